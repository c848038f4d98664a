/*
 * Static step methods for the C# script component, each doing one small piece of a larger routine
 * that walks parameter lists, enumerates key/value entries and text lines, checks file paths and
 * extensions, reads Roslyn type symbols to choose item or list access, and looks up preview
 * methods by reflection. Every step receives the whole routine's locals by ref, so a value one
 * step writes is what the next step reads. Control passes back by writing nextState, or by setting
 * action and resumeState, which the calling loop uses to pick the next step. Branches take the
 * form (condition ? 1 : 0) * delta + base, giving one of two target states. Steps that share a
 * routine share an identical parameter list, so the order of arguments must stay the same across
 * them.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;

using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Special;

using Rhino;
using Rhino.Geometry;

using GH_IO.Serialization;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Text;

using NuGet.Versioning;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Branch step inside the parameter routine. It tests whether the entry at parameterIndex
        /// in the component's NodeKeyValueEnumeratorConstructorCallMessage list is an output.
        /// parameterIndex must already be a valid index into that list, because the indexer throws
        /// on an out-of-range value and no bounds check happens here.
        /// </summary>
        private static void SelectStateForOutputParameter(ref int nextState, ref int action, ref int resumeState, Exception caughtException, ref string errorText, ref Exception lastError, ref object boxed, ref bool succeeded, ref List<FinalUnsafeAddrOfPinnedArrayElement . EvidenceCollectionIsInRole . ReferenceIdentityManifestHash . AssemblyIsPrivateAttribute> parameters, ref List<FinalUnsafeAddrOfPinnedArrayElement . EvidenceCollectionIsInRole . ReferenceIdentityManifestHash . AssemblyIsPrivateAttribute> previousParameters, ref string code, ref List<FinalUnsafeAddrOfPinnedArrayElement . EvidenceCollectionIsInRole . ReferenceIdentityManifestHash . AssemblyIsPrivateAttribute>.Enumerator parameterEnumerator, ref FinalUnsafeAddrOfPinnedArrayElement . EvidenceCollectionIsInRole . ReferenceIdentityManifestHash . AssemblyIsPrivateAttribute parameter, ref FinalUnsafeAddrOfPinnedArrayElement . EvidenceCollectionIsInRole . ReferenceIdentityManifestHash . AssemblyIsPrivateAttribute previousParameter, ref DefaultInterpolatedStringHandler builder1, ref string name, ref int index, ref string text1, ref string text2, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text5, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text6, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text7, ref int count2, ref DefaultInterpolatedStringHandler builder10, ref string text8, ref int parameterIndex, ref List<string> lines1, ref List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text9, ref string text10, ref string text11, ref string text12, ref (int x, int y) position, ref DefaultInterpolatedStringHandler builder11, ref string text13, ref string text14, ref XDocument document, ref IEnumerator<string> textEnumerator, ref string text15, ref string text16, ref IEnumerator<(string Key, string Value)> pairEnumerator, ref (string Key, string Value) pair, ref string text17, ref Exception innerError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text18, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref System . Reflection . MethodInfo method, ref Exception scriptError, CodeIDECSharpComponent component)
        {
            // An output gives 0 * 1 + 347 = 347, and any other entry gives 1 * 1 + 347 = 348, so
            // outputs and inputs continue in neighbouring states.
            nextState = (component.NodeKeyValueEnumeratorConstructorCallMessage [parameterIndex].IsOutput ? 0 : 1) * 1 + 347;
        }

        /// <summary>
        /// Loop-head step for the key/value entry routine. Each call advances entryEnumerator by
        /// one entry, so calling it again moves past an entry. The enumerator must have been
        /// created by an earlier step.
        /// </summary>
        private static List<string> SelectStateForNextEntry (ref int nextState, ref int action, ref int resumeState, Exception caughtException, ref List<string> result, ref object boxed, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string path, ref string text1, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string Key, string Value)> pairEnumerator, ref (string Key, string Value) pair, ref string text2, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            // When another entry exists, the state is 1 * -23 + 114 = 91, which handles that
            // entry. When the sequence is exhausted, the state is 0 * -23 + 114 = 114, which
            // leaves the loop.
            nextState = (entryEnumerator.MoveNext() ? 1 : 0) * -23 + 114;
            // The returned list is always default here. Only the step that finishes this routine
            // supplies the real result.
            return default;
        }

        /// <summary>
        /// Exit step for the solve routine. It moves no data and only sets the two codes that tell
        /// the driver how to leave the current block.
        /// </summary>
        private static void LeaveSolveBlock(ref int nextState, ref int action, ref int resumeState, Exception caughtException, ref object boxed, ref object [ ] values1, ref object [ ] values2, ref int index, ref int index2, ref object instance, ref Type type1, ref object target1, ref System.Reflection.MethodInfo method1, ref object [ ] arguments1, ref System.Reflection.MethodInfo method2, ref object target2, ref Type type2, ref object target3, ref System.Reflection.MethodInfo method3, ref object [ ] arguments2, ref object [ ] arguments3, ref List<FinalUnsafeAddrOfPinnedArrayElement . EvidenceCollectionIsInRole . ReferenceIdentityManifestHash . AssemblyIsPrivateAttribute> parameters, ref int count1, ref int count2, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Action 5 together with resumeState 222 is the same pair LeaveSolveHandler writes, so
            // leaving the block normally and leaving through the handler continue at the same
            // state.
            action = 5;
            resumeState = 222;
        }

        /// <summary>
        /// Two-way branch on the component's AssemblyReferenceSectionIMPLTYPEFLAGS boolean.
        /// </summary>
        private static void SelectStateForFlag(ref int nextState, ref int action, ref int resumeState, ref object boxed, CodeIDECSharpComponent component)
        {
            // True gives 1 * 1 + 55 = 56 and false gives 55. The flag is read at this moment, so a
            // change made later in the routine does not alter this choice.
            nextState = (component.AssemblyReferenceSectionIMPLTYPEFLAGS ? 1 : 0) * 1 + 55;
        }

        /// <summary>
        /// Extension test in the file-check routine. It works on the path local filled by an
        /// earlier step, not on the file argument.
        /// </summary>
        private static bool SelectStateForCSharpExtension(ref int nextState, ref int action, ref int resumeState, Exception caughtException, ref string text1, ref string text2, ref string path, ref bool result, ref string extension, ref object boxed, CodeIDECSharpComponent component, string file)
        {
            // Path.GetExtension keeps the leading dot. It returns an empty string when the path
            // has no extension and null when path is null, and neither of those matches the
            // three-character string below.
            extension = Path.GetExtension(path);
            // Each character is built by XOR-ing two integer constants, so the expected extension
            // text does not appear as a literal.
            char[] chars = new char[3]{ (char)(51 ^ 29), (char)(100 ^ 7), (char)(122 ^ 9), };
            // The array is also kept in boxed, which later steps can read.
            boxed = chars;
            // The comparison uses OrdinalIgnoreCase, so upper- and lower-case spellings of the
            // extension both match. A match gives 19 and anything else gives 18.
            nextState = (string.Equals(extension, new string(chars), StringComparison.OrdinalIgnoreCase) ? 1 : 0) * 1 + 18;
            return default;
        }

        /// <summary>
        /// Final step of the file-check routine. It is the only step in this routine that returns a
        /// real value, namely the result local that earlier steps set.
        /// </summary>
        private static bool ReturnResult(ref int nextState, ref int action, ref int resumeState, Exception caughtException, ref string text1, ref string text2, ref string path, ref bool result, ref string extension, ref object boxed, CodeIDECSharpComponent component, string file)
        {
            // Action 0 tells the driver to return this value instead of dispatching another state.
            action = 0;
            return result;
        }

        /// <summary>
        /// Checks whether the component's setOpcodegetActivityOptions object can be used as a
        /// CodeIDEScriptBase.
        /// </summary>
        private static bool SelectStateForScriptInstance(ref int nextState, ref int action, ref int resumeState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs previewArgs)
        {
            // The as cast yields null both when the field is null and when it holds some other
            // type, so both cases take the same branch below.
            script = component.setOpcodegetActivityOptions as CodeIDEScriptBase;
            // A usable script instance gives 0 * 1 + 228 = 228, and a null result gives 229.
            nextState = (script != null ? 0 : 1) * 1 + 228;
            return default;
        }

        /// <summary>
        /// Cleanup step for the entry routine. It runs once the entry loop ends, including when it
        /// ends by an exception.
        /// </summary>
        private static List<string> DisposeEntryEnumerator(ref int nextState, ref int action, ref int resumeState, Exception caughtException, ref List<string> result, ref object boxed, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string path, ref string text1, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string Key, string Value)> pairEnumerator, ref (string Key, string Value) pair, ref string text2, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            // The enumerator is disposed before leaving, so whatever resources it holds are
            // released whether the loop finished or failed.
            entryEnumerator.Dispose();
            // Action 3 hands control back to the driver after cleanup. No resume state is set
            // here, so the driver relies on the value already stored in resumeState.
            action = 3;
            return default;
        }

        /// <summary>
        /// Exit step for the loop over the parts array in the text-splitting routine.
        /// </summary>
        private static string LeavePartLoop(ref int nextState, ref int action, ref int resumeState, Exception caughtException, ref VTNULLIServerFormatterSinkProvider state, ref object boxed, ref string text1, ref HashSet<string> seen, ref List<string> list1, ref List<string>.Enumerator enumerator1, ref List<string> list2, ref List<string> list3, ref string[] parts, ref int partIndex, ref string part, ref string text2, ref List<string>.Enumerator enumerator2, ref string text3, ref List<string> list4, ref List<string> list5, ref string text4, ref string text5, ref string text6, ref List<string> list6, string source)
        {
            // Action 3 with resumeState 293 lets the driver run any pending cleanup for this loop
            // and then continue at state 293.
            action = 3;
            resumeState = 293;
            return default;
        }

        /// <summary>
        /// Exit step for the loop over the parameter list. It writes only the two codes the driver
        /// uses to leave the loop.
        /// </summary>
        private static void LeaveParameterLoop(ref int nextState, ref int action, ref int resumeState, Exception caughtException, ref string errorText, ref Exception lastError, ref object boxed, ref bool succeeded, ref List<FinalUnsafeAddrOfPinnedArrayElement . EvidenceCollectionIsInRole . ReferenceIdentityManifestHash . AssemblyIsPrivateAttribute> parameters, ref List<FinalUnsafeAddrOfPinnedArrayElement . EvidenceCollectionIsInRole . ReferenceIdentityManifestHash . AssemblyIsPrivateAttribute> previousParameters, ref string code, ref List<FinalUnsafeAddrOfPinnedArrayElement . EvidenceCollectionIsInRole . ReferenceIdentityManifestHash . AssemblyIsPrivateAttribute>.Enumerator parameterEnumerator, ref FinalUnsafeAddrOfPinnedArrayElement . EvidenceCollectionIsInRole . ReferenceIdentityManifestHash . AssemblyIsPrivateAttribute parameter, ref FinalUnsafeAddrOfPinnedArrayElement . EvidenceCollectionIsInRole . ReferenceIdentityManifestHash . AssemblyIsPrivateAttribute previousParameter, ref DefaultInterpolatedStringHandler builder1, ref string name, ref int index, ref string text1, ref string text2, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text5, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text6, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text7, ref int count2, ref DefaultInterpolatedStringHandler builder10, ref string text8, ref int parameterIndex, ref List<string> lines1, ref List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text9, ref string text10, ref string text11, ref string text12, ref (int x, int y) position, ref DefaultInterpolatedStringHandler builder11, ref string text13, ref string text14, ref XDocument document, ref IEnumerator<string> textEnumerator, ref string text15, ref string text16, ref IEnumerator<(string Key, string Value)> pairEnumerator, ref (string Key, string Value) pair, ref string text17, ref Exception innerError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text18, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref System . Reflection . MethodInfo method, ref Exception scriptError, CodeIDECSharpComponent component)
        {
            // Action 3 with resumeState 389, following the same leave-then-resume pattern as
            // LeavePartLoop but with this routine's target state.
            action = 3;
            resumeState = 389;
        }

        /// <summary>
        /// Used when a parameter's type symbol is a generic named type whose element type should
        /// become the parameter's data type.
        /// </summary>
        private static List<FinalUnsafeAddrOfPinnedArrayElement . EvidenceCollectionIsInRole . ReferenceIdentityManifestHash . AssemblyIsPrivateAttribute> UseListItemType(ref int nextState, ref int action, ref int resumeState, ref List<FinalUnsafeAddrOfPinnedArrayElement . EvidenceCollectionIsInRole . ReferenceIdentityManifestHash . AssemblyIsPrivateAttribute> parameters, ref string code, ref string[] lines, ref object boxed, ref CancellationToken cancellation, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodSyntax, ref Dictionary<string, string> descriptions, ref string text1, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameterSyntax, ref SyntaxToken identifier, ref string name, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArgumentList, ref bool flag1, ref string text2, ref bool flag2, ref bool flag3, CodeIDECSharpComponent component)
        {
            // The type arguments are copied into typeArgumentList so later steps can still read
            // them.
            System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> typeArguments = namedType.TypeArguments;
            typeArgumentList = typeArguments;
            // Only the first type argument is used. namedType must have at least one type
            // argument, since indexing an empty ImmutableArray throws.
            ITypeSymbol itemType = typeArgumentList[0];
            typeSymbol = itemType;
            // A parameter handled by this step is set to list access. For a one-argument generic
            // such as a list of Point3d, typeSymbol becomes Point3d and access becomes list.
            GH_ParamAccess listAccess = GH_ParamAccess.list;
            access = listAccess;
            // State 175 is also where UseItemAccess goes, so both access kinds continue through
            // the same following code once typeSymbol and access are set.
            nextState = 175;
            return default;
        }

        /// <summary>
        /// Loop-advance step for the per-parameter pass in the solve routine.
        /// </summary>
        private static void AdvanceParameterIndex(ref int nextState, ref int action, ref int resumeState, Exception caughtException, ref object boxed, ref object [ ] values1, ref object [ ] values2, ref int index, ref int index2, ref object instance, ref Type type1, ref object target1, ref System.Reflection.MethodInfo method1, ref object [ ] arguments1, ref System.Reflection.MethodInfo method2, ref object target2, ref Type type2, ref object target3, ref System.Reflection.MethodInfo method3, ref object [ ] arguments2, ref object [ ] arguments3, ref List<FinalUnsafeAddrOfPinnedArrayElement . EvidenceCollectionIsInRole . ReferenceIdentityManifestHash . AssemblyIsPrivateAttribute> parameters, ref int count1, ref int count2, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            int num;
            // The index is increased before the comparison, so the test is on the next position.
            index = (num = index + 1);
            // With Count = 3 and index 1, the new index is 2, and 2 < 3 gives 1 * -12 + 201 = 189,
            // another pass through the loop. With index 2, the new index is 3, which gives 201 and
            // ends the loop. An empty list also gives 201.
            nextState = (num < component.NodeKeyValueEnumeratorConstructorCallMessage.Count ? 1 : 0) * -12 + 201;
        }

        /// <summary>
        /// Reflection check on which type declares a found method.
        /// </summary>
        private static bool SelectStateForDeclaringType(ref int nextState, ref int action, ref int resumeState, ref System.Reflection.MethodInfo method, Type type, string name)
        {
            // A method declared directly on CodeIDEScriptBase gives 241. One declared on a derived
            // type, or an override, reports a different DeclaringType and gives 240.
            nextState = (method.DeclaringType == typeof(CodeIDEScriptBase) ? 1 : 0) * 1 + 240;
            return default;
        }

        private static List<string> SelectStateForMissingFile(ref int nextState, ref int action, ref int resumeState, Exception caughtException, ref List<string> result, ref object boxed, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string path, ref string text1, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string Key, string Value)> pairEnumerator, ref (string Key, string Value) pair, ref string text2, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            nextState = (!File.Exists(path) ? 1 : 0) * 3 + 109;
            return default;
        }

        private static void SelectStateForExistingFile(ref int nextState, ref int action, ref int resumeState, ref object boxed, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref string text10, ref string candidatePath, ref string text11, ref string text12, ref string text13, ref string text14, ref string text15, ref string text16, ref string text17, ref string text18, ref string text19, ref string text20, ref DefaultInterpolatedStringHandler builder1, ref string text21, ref Guid id, ref string text22, ref DefaultInterpolatedStringHandler builder2, ref string text23, ref string text24, ref string text25, string source1, string source2, CodeIDECSharpComponent component)
        {
            nextState = (File.Exists(candidatePath) ? 1 : 0) * 1 + 40;
        }

        private static void SelectStateForNextText(ref int nextState, ref int action, ref int resumeState, Exception caughtException, ref string errorText, ref Exception lastError, ref object boxed, ref bool succeeded, ref List<FinalUnsafeAddrOfPinnedArrayElement . EvidenceCollectionIsInRole . ReferenceIdentityManifestHash . AssemblyIsPrivateAttribute> parameters, ref List<FinalUnsafeAddrOfPinnedArrayElement . EvidenceCollectionIsInRole . ReferenceIdentityManifestHash . AssemblyIsPrivateAttribute> previousParameters, ref string code, ref List<FinalUnsafeAddrOfPinnedArrayElement . EvidenceCollectionIsInRole . ReferenceIdentityManifestHash . AssemblyIsPrivateAttribute>.Enumerator parameterEnumerator, ref FinalUnsafeAddrOfPinnedArrayElement . EvidenceCollectionIsInRole . ReferenceIdentityManifestHash . AssemblyIsPrivateAttribute parameter, ref FinalUnsafeAddrOfPinnedArrayElement . EvidenceCollectionIsInRole . ReferenceIdentityManifestHash . AssemblyIsPrivateAttribute previousParameter, ref DefaultInterpolatedStringHandler builder1, ref string name, ref int index, ref string text1, ref string text2, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text5, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text6, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text7, ref int count2, ref DefaultInterpolatedStringHandler builder10, ref string text8, ref int parameterIndex, ref List<string> lines1, ref List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text9, ref string text10, ref string text11, ref string text12, ref (int x, int y) position, ref DefaultInterpolatedStringHandler builder11, ref string text13, ref string text14, ref XDocument document, ref IEnumerator<string> textEnumerator, ref string text15, ref string text16, ref IEnumerator<(string Key, string Value)> pairEnumerator, ref (string Key, string Value) pair, ref string text17, ref Exception innerError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text18, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref System . Reflection . MethodInfo method, ref Exception scriptError, CodeIDECSharpComponent component)
        {
            nextState = (textEnumerator.MoveNext() ? 1 : 0) * -7 + 372;
        }

        /// <summary>
        /// The alternative to UseListItemType. It leaves typeSymbol as it is, so the parameter's
        /// own type is used, and sets item access.
        /// </summary>
        private static List<FinalUnsafeAddrOfPinnedArrayElement . EvidenceCollectionIsInRole . ReferenceIdentityManifestHash . AssemblyIsPrivateAttribute> UseItemAccess(ref int nextState, ref int action, ref int resumeState, ref List<FinalUnsafeAddrOfPinnedArrayElement . EvidenceCollectionIsInRole . ReferenceIdentityManifestHash . AssemblyIsPrivateAttribute> parameters, ref string code, ref string[] lines, ref object boxed, ref CancellationToken cancellation, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodSyntax, ref Dictionary<string, string> descriptions, ref string text1, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameterSyntax, ref SyntaxToken identifier, ref string name, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArgumentList, ref bool flag1, ref string text2, ref bool flag2, ref bool flag3, CodeIDECSharpComponent component)
        {
            GH_ParamAccess itemAccess = GH_ParamAccess.item;
            access = itemAccess;
            // It joins UseListItemType at state 175, so the code that follows sees the same locals
            // no matter which access was chosen.
            nextState = 175;
            return default;
        }

        /// <summary>
        /// Guard that runs before reflection lookups.
        /// </summary>
        private static bool SelectStateForType(ref int nextState, ref int action, ref int resumeState, ref System.Reflection.MethodInfo method, Type type, string name)
        {
            // A null type gives 237 and a non-null type gives 238. This keeps FindPreviewMethod
            // from calling GetMethod on a null type.
            nextState = (type == null ? 0 : 1) * 1 + 237;
            return default;
        }

        /// <summary>
        /// Reflection lookup of a preview method on the script type.
        /// </summary>
        private static bool FindPreviewMethod(ref int nextState, ref int action, ref int resumeState, ref System.Reflection.MethodInfo method, Type type, string name)
        {
            // Only a public instance method with the given name and exactly one IGH_PreviewArgs
            // parameter matches. Static, non-public and differently shaped overloads are skipped,
            // and GetMethod returns null when nothing matches.
            method = type.GetMethod(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[1] { typeof(IGH_PreviewArgs), }, null);
            // No match gives 1 * 2 + 239 = 241, which is also the target
            // SelectStateForDeclaringType uses for a method declared on CodeIDEScriptBase. A match
            // gives 239.
            nextState = (method == null ? 1 : 0) * 2 + 239;
            return default;
        }

        /// <summary>
        /// Early check in the restore routine that runs with a GH_IReader, made before any script
        /// options or compilation are built.
        /// </summary>
        private static bool SelectStateForEmptySource(ref int nextState, ref int action, ref int resumeState, Exception caughtException, ref object boxed, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text, ref bool succeeded, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
        {
            // IsNullOrEmpty treats null and "" alike, and both give 405. Any non-empty
            // IsFromThisProcessSyncSortedList gives 403, the path that goes on to build the
            // script.
            nextState = (string.IsNullOrEmpty(component.IsFromThisProcessSyncSortedList) ? 1 : 0) * 2 + 403;
            return default;
        }

        /// <summary>
        /// Loop-head step for walking the parts array by position.
        /// </summary>
        private static string SelectStateForNextPart(ref int nextState, ref int action, ref int resumeState, Exception caughtException, ref VTNULLIServerFormatterSinkProvider state, ref object boxed, ref string text1, ref HashSet<string> seen, ref List<string> list1, ref List<string>.Enumerator enumerator1, ref List<string> list2, ref List<string> list3, ref string[] parts, ref int partIndex, ref string part, ref string text2, ref List<string>.Enumerator enumerator2, ref string text3, ref List<string> list4, ref List<string> list5, ref string text4, ref string text5, ref string text6, ref List<string> list6, string source)
        {
            // While partIndex < parts.Length the state is 1 * -6 + 269 = 263, which processes
            // parts[partIndex]. Otherwise it is 269, which leaves the loop. An empty parts array
            // goes straight to 269. This step does not change partIndex.
            nextState = (partIndex < parts.Length ? 1 : 0) * -6 + 269;
            return default;
        }

        /// <summary>
        /// Ends the handler routine by setting action 0 and nothing else.
        /// </summary>
        private static void ReturnFromHandler(ref int nextState, ref int action, ref int resumeState, Exception caughtException, ref object boxed, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string[] lines, ref string text6, ref string text7, ref string text8, ref Exception error, CodeIDECSharpComponent component)
        {
            // Action 0 is the same code ReturnResult uses. Here no value is returned, so the
            // driver just finishes.
            action = 0;
        }

        /// <summary>
        /// Handler-side exit for the solve routine. The caught exception is not used here, and the
        /// step only writes the exit codes.
        /// </summary>
        private static void LeaveSolveHandler(ref int nextState, ref int action, ref int resumeState, Exception caughtException, ref object boxed, ref object [ ] values1, ref object [ ] values2, ref int index, ref int index2, ref object instance, ref Type type1, ref object target1, ref System.Reflection.MethodInfo method1, ref object [ ] arguments1, ref System.Reflection.MethodInfo method2, ref object target2, ref Type type2, ref object target3, ref System.Reflection.MethodInfo method3, ref object [ ] arguments2, ref object [ ] arguments3, ref List<FinalUnsafeAddrOfPinnedArrayElement . EvidenceCollectionIsInRole . ReferenceIdentityManifestHash . AssemblyIsPrivateAttribute> parameters, ref int count1, ref int count2, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // It uses the same action 5 / resumeState 222 pair as LeaveSolveBlock, so execution
            // after a failure inside the block joins the normal exit path at state 222.
            action = 5;
            resumeState = 222;
        }
    }
}
