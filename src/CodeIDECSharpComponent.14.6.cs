using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Text;
using Rhino;
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Xml;
using System.Xml.Linq;

namespace GhostWriter
{
    /// <summary>
    /// Component that enables users to write a c# scripting code
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
                /// <summary>
                /// Step of the run routine that reads and writes no data and only advances. Every
                /// ref local passes through unchanged and the routine continues at state 371. The
                /// long parameter list is the run routine's shared working set, which every run
                /// step takes in the same order so that any step can be called with the same
                /// arguments.
                /// </summary>
                private static void RunStepContinue(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref string text1, ref System.Exception exception1, ref object syncState, ref bool codeChanged, ref System.Collections.Generic.List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> attributes, ref System.Collections.Generic.List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> parameters, ref string text2, ref System.Collections.Generic.List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator attributeEnumerator, ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute attribute1, ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute attribute2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string text3, ref int number1, ref string text4, ref string text5, ref string text6, ref string text7, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string text8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string text9, ref int parameterIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string text10, ref int number2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10, ref string text11, ref int number3, ref System.Collections.Generic.List<string> list1, ref System.Collections.Generic.List<string> list2, ref string[] lines, ref int lineIndex, ref string text12, ref string text13, ref string text14, ref string text15, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string text16, ref string text17, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> textEnumerator, ref string text18, ref string text19, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string text20, ref System.Exception exception2, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string text21, ref System.Threading.CancellationToken cancellation, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception exception3, CodeIDECSharpComponent component)
        {
            nextState = 371;
        }

        /// <summary>
        /// Resolve step that hands the source text to the component and lets it fill resolved
        /// through an out argument.
        /// </summary>
        private static void ResolveStepTryResolve(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref object syncState, ref string text1, ref string source, ref string resolved, ref string text2, ref System.Exception error, CodeIDECSharpComponent component)
        {
            // The bool from ErrorWrapperRemotingAssert picks the next state: true gives 1 * 1 +
            // 439 = 440, false gives 439. Because resolved is an out argument, it is overwritten
            // on both paths, even when the call reports false.
            int state = (component.ErrorWrapperRemotingAssert(source, out resolved) ? 1 : 0) * 1 + 439;            nextState = state;

        }

        /// <summary>
        /// Reference-collection step that records where the GH_IO assembly lives on disk, so that
        /// later steps can add it as a reference.
        /// </summary>
        private static System.Collections.Generic.List<string> CollectReferencesStepLocateSerializationAssembly(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref System.Collections.Generic.List<string> result, ref object syncState, ref System.Threading.CancellationToken cancellation, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref string location, ref string text1, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string text2, ref System.Exception error, string input, CodeIDECSharpComponent component)
        {
            // The location comes from the assembly that declares GH_ISerializable, read through
            // reflection at call time rather than from a fixed path. The value is stored in the
            // shared location local, which the location check step tests next.
            string path = typeof(GH_IO.GH_ISerializable).Assembly.Location;            location = path;
            nextState = 106;
            // The returned list is null. Callers must read the step's effect from location and
            // nextState, not from the return value.
            System.Collections.Generic.List<string> none = default;            return none;
        }

        /// <summary>
        /// Run step that works out whether the code text has changed and stores the answer in
        /// codeChanged for later run steps.
        /// </summary>
        private static void RunStepCheckCodeChanged(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref string text1, ref System.Exception exception1, ref object syncState, ref bool codeChanged, ref System.Collections.Generic.List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> attributes, ref System.Collections.Generic.List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> parameters, ref string text2, ref System.Collections.Generic.List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator attributeEnumerator, ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute attribute1, ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute attribute2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string text3, ref int number1, ref string text4, ref string text5, ref string text6, ref string text7, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string text8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string text9, ref int parameterIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string text10, ref int number2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10, ref string text11, ref int number3, ref System.Collections.Generic.List<string> list1, ref System.Collections.Generic.List<string> list2, ref string[] lines, ref int lineIndex, ref string text12, ref string text13, ref string text14, ref string text15, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string text16, ref string text17, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> textEnumerator, ref string text18, ref string text19, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string text20, ref System.Exception exception2, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string text21, ref System.Threading.CancellationToken cancellation, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception exception3, CodeIDECSharpComponent component)
        {
            bool always = true;
            // The two component strings are compared with ordinal comparison, so a difference in
            // letter case alone counts as a change. Two nulls compare equal, while null against an
            // empty string counts as changed.
            bool changed = !string.Equals(component.ClearShadowCopyPathCustomAttributeCtorParameter, component.ComponentGuaranteesAttributeIsThreadOwnerTrackingEnabled, System.StringComparison.Ordinal);
            codeChanged = changed;



            int branch;
            if (always | codeChanged) branch = 0; else
            {
                branch = 1;
            }

            // The branch maps to a state as branch * 94 + 302: branch 0 continues at 302 and
            // branch 1 at 396.
            int state = branch * 94 + 302;
            nextState = state;

        }

        /// <summary>
        /// Source-building step that closes the current block: its collected lines become one
        /// string in blocks, and the block enumerator moves on.
        /// </summary>
        private static string BuildSourceStepJoinBlock(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref CodeIDECSharpComponent.VTNULLIServerFormatterSinkProvider closure, ref object syncState, ref string text1, ref System.Collections.Generic.HashSet<string> usings, ref System.Collections.Generic.List<string> blocks, ref System.Collections.Generic.List<string>.Enumerator blockEnumerator, ref System.Collections.Generic.List<string> list1, ref System.Collections.Generic.List<string> blockLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref System.Collections.Generic.List<string>.Enumerator usingEnumerator, ref string usingLine, ref System.Collections.Generic.List<string> list2, ref System.Collections.Generic.List<string> list3, ref string text2, ref string text3, ref string text4, ref System.Collections.Generic.List<string> list4, string code)
        {
            // Lines are joined with the platform newline, so a block read as three lines becomes
            // one string with two line breaks. An empty blockLines adds an empty string rather
            // than skipping the block.
            blocks.Add(string.Join(System.Environment.NewLine, blockLines));
            // If another block remains, MoveNext gives 1 and the state becomes 1 * -16 + 278 =
            // 262. When the enumerator is exhausted, the state is 278. The enumerator is a struct
            // held by ref, so its advance is visible to the next step.
            int state = (blockEnumerator.MoveNext() ? 1 : 0) * -16 + 278;            nextState = state;
            string none = default;            return none;
        }

        /// <summary>
        /// Loop test of the run routine's walk over the parsed parameters.
        /// </summary>
        private static void RunStepCheckParameterIndex(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref string text1, ref System.Exception exception1, ref object syncState, ref bool codeChanged, ref System.Collections.Generic.List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> attributes, ref System.Collections.Generic.List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> parameters, ref string text2, ref System.Collections.Generic.List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator attributeEnumerator, ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute attribute1, ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute attribute2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string text3, ref int number1, ref string text4, ref string text5, ref string text6, ref string text7, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string text8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string text9, ref int parameterIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string text10, ref int number2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10, ref string text11, ref int number3, ref System.Collections.Generic.List<string> list1, ref System.Collections.Generic.List<string> list2, ref string[] lines, ref int lineIndex, ref string text12, ref string text13, ref string text14, ref string text15, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string text16, ref string text17, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> textEnumerator, ref string text18, ref string text19, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string text20, ref System.Exception exception2, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string text21, ref System.Threading.CancellationToken cancellation, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception exception3, CodeIDECSharpComponent component)
        {
            // While parameterIndex is still below parameters.Count, the state is 1 * -7 + 342 =
            // 335. Once the index reaches the count, the loop ends at 342. With three parameters,
            // indexes 0 to 2 go to 335 and index 3 goes to 342. A null parameters list throws
            // here.
            int state = (parameterIndex < parameters.Count ? 1 : 0) * -7 + 342;            nextState = state;

        }

        /// <summary>
        /// Parameter-parsing step that checks whether the component has source text to parse before
        /// any syntax work starts.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> ParseParametersStepCheckSource(ref int nextState, ref int exitKind, ref int exitTarget, ref System.Collections.Generic.List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> result, ref string text1, ref string[] lines, ref object syncState, ref System.Threading.CancellationToken cancellation, ref Microsoft.CodeAnalysis.SyntaxTree tree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties properties, ref Microsoft.CodeAnalysis.SemanticModel model, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax methodDeclaration, ref System.Collections.Generic.Dictionary<string, string> descriptions, ref string text2, ref System.Xml.Linq.XDocument document, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> parameterList, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator parameterEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax parameter, ref Microsoft.CodeAnalysis.SyntaxToken identifier, ref string name, ref Microsoft.CodeAnalysis.ITypeSymbol type, ref Grasshopper.Kernel.GH_ParamAccess access, ref Microsoft.CodeAnalysis.INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> typeArguments, ref bool flag1, ref string text3, ref bool flag2, ref bool flag3, CodeIDECSharpComponent component)
        {
            // A null or empty OrdinalHopToThreadPoolAwaitable gives 1 * 1 + 181 = 182, and any
            // other text gives 181. The step returns a null list; the parsed result is built by
            // later steps in result.
            int state = (string.IsNullOrEmpty(component.OrdinalHopToThreadPoolAwaitable) ? 1 : 0) * 1 + 181;            nextState = state;
            System.Collections.Generic.List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> none = default;            return none;

        }

        /// <summary>
        /// Script-class search step reached once a matching class is seen. It records the match and
        /// leaves the search.
        /// </summary>
        private static bool FindScriptClassStepMarkFoundAndLeave(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref object syncState, ref System.Threading.CancellationToken cancellation, ref Microsoft.CodeAnalysis.SyntaxTree tree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties properties, ref Microsoft.CodeAnalysis.SemanticModel model, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseType, ref bool isDerived, ref bool flag, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol currentBase, ref bool found, ref System.Exception error, ref string text, string code)
        {
            bool value = true;            found = value;
            // Instead of naming a next state, the step sets exitKind 5 with target 156. This lets
            // the caller leave the class loop through its exit handling rather than jumping
            // straight on.
            exitKind = 5;
            exitTarget = 156;
            // The bool returned here is false, the type's default. The search result is carried in
            // found, which has just been set to true.
            bool none = default;            return none;

        }

        /// <summary>
        /// Reference-collection step that checks whether a location has been recorded for the
        /// assembly.
        /// </summary>
        private static System.Collections.Generic.List<string> CollectReferencesStepCheckLocation(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref System.Collections.Generic.List<string> result, ref object syncState, ref System.Threading.CancellationToken cancellation, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref string location, ref string text1, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string text2, ref System.Exception error, string input, CodeIDECSharpComponent component)
        {
            int isMissing;

            if (location != null) isMissing = 0;
            else
            {
                isMissing = 1;
            }
            // A non-null location gives 0 * 5 + 107 = 107, and a null one gives 1 * 5 + 107 = 112.
            // Only null is tested, so any non-null string, including an empty one, takes the 107
            // path.
            int state = isMissing * 5 + 107;

            nextState = state;
            System.Collections.Generic.List<string> none = default;            return none;
        }

        /// <summary>
        /// Source-building step that moves to the next block without adding anything to blocks. It
        /// uses the same state arithmetic as the join step: 262 while blocks remain, 278 once they
        /// run out.
        /// </summary>
        private static string BuildSourceStepNextBlock(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref CodeIDECSharpComponent.VTNULLIServerFormatterSinkProvider closure, ref object syncState, ref string text1, ref System.Collections.Generic.HashSet<string> usings, ref System.Collections.Generic.List<string> blocks, ref System.Collections.Generic.List<string>.Enumerator blockEnumerator, ref System.Collections.Generic.List<string> list1, ref System.Collections.Generic.List<string> blockLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref System.Collections.Generic.List<string>.Enumerator usingEnumerator, ref string usingLine, ref System.Collections.Generic.List<string> list2, ref System.Collections.Generic.List<string> list3, ref string text2, ref string text3, ref string text4, ref System.Collections.Generic.List<string> list4, string code)
        {
            int state = (blockEnumerator.MoveNext() ? 1 : 0) * -16 + 278;            nextState = state;
            string none = default;            return none;
        }

        /// <summary>
        /// Script-class step that records that the class under inspection derives from the base
        /// type being searched for.
        /// </summary>
        private static bool FindScriptClassStepMarkDerived(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref object syncState, ref System.Threading.CancellationToken cancellation, ref Microsoft.CodeAnalysis.SyntaxTree tree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties properties, ref Microsoft.CodeAnalysis.SemanticModel model, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseType, ref bool isDerived, ref bool flag, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol currentBase, ref bool found, ref System.Exception error, ref string text, string code)
        {
            bool value = true;            isDerived = value;
            // The routine continues at state 142, with isDerived now true. Nothing else is
            // changed, so the class and symbol locals still describe the same class.
            nextState = 142;
            bool none = default;            return none;

        }
        /// <summary>
        /// Reference-collection step that leaves the routine with exit kind 5 aimed at state 129.
        /// It returns null; the collected references are carried in the shared result local.
        /// </summary>
        private static System.Collections.Generic.List<string> CollectReferencesStepLeave(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref System.Collections.Generic.List<string> result, ref object syncState, ref System.Threading.CancellationToken cancellation, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref string location, ref string text1, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string text2, ref System.Exception error, string input, CodeIDECSharpComponent component)
        {
            exitKind = 5;
            exitTarget = 129;
            System.Collections.Generic.List<string> none = default;            return none;
        }

        /// <summary>
        /// Loop test of the run routine's walk over the lines array.
        /// </summary>
        private static void RunStepCheckLineIndex(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref string text1, ref System.Exception exception1, ref object syncState, ref bool codeChanged, ref System.Collections.Generic.List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> attributes, ref System.Collections.Generic.List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> parameters, ref string text2, ref System.Collections.Generic.List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator attributeEnumerator, ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute attribute1, ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute attribute2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string text3, ref int number1, ref string text4, ref string text5, ref string text6, ref string text7, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string text8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string text9, ref int parameterIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string text10, ref int number2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10, ref string text11, ref int number3, ref System.Collections.Generic.List<string> list1, ref System.Collections.Generic.List<string> list2, ref string[] lines, ref int lineIndex, ref string text12, ref string text13, ref string text14, ref string text15, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string text16, ref string text17, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> textEnumerator, ref string text18, ref string text19, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string text20, ref System.Exception exception2, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string text21, ref System.Threading.CancellationToken cancellation, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception exception3, CodeIDECSharpComponent component)
        {
            // While lineIndex is below lines.Length, the state is 1 * -7 + 361 = 354, otherwise
            // 361. For a two-line array, indexes 0 and 1 go to 354 and index 2 goes to 361. A null
            // lines array throws here.
            int state = (lineIndex < lines.Length ? 1 : 0) * -7 + 361;            nextState = state;

        }

        /// <summary>
        /// Script-class step that branches on the isDerived flag set by earlier steps.
        /// </summary>
        private static bool FindScriptClassStepCheckDerived(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref object syncState, ref System.Threading.CancellationToken cancellation, ref Microsoft.CodeAnalysis.SyntaxTree tree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties properties, ref Microsoft.CodeAnalysis.SemanticModel model, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseType, ref bool isDerived, ref bool flag, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol currentBase, ref bool found, ref System.Exception error, ref string text, string code)
        {
            // A derived class gives 1 * 2 + 143 = 145, and a non-derived one gives 143. The flag
            // must be set, or left false, before this step runs, because the step only reads it.
            int state = (isDerived ? 1 : 0) * 2 + 143;            nextState = state;
            bool none = default;            return none;

        }

        /// <summary>
        /// Error step of the solve routine. It turns the exception pending from the protected
        /// region into an error message on the component, then leaves.
        /// </summary>
        private static void SolveInstanceStepReportError(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref object syncState, ref object[] values1, ref object[] values2, ref int index1, ref int index2, ref object value1, ref System.Type type1, ref object value2, ref System.Reflection.MethodInfo method1, ref object[] values3, ref System.Reflection.MethodInfo method2, ref object value3, ref System.Type type2, ref object value4, ref System.Reflection.MethodInfo method3, ref object[] values4, ref object[] values5, ref System.Collections.Generic.List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> parameters, ref int index3, ref int index4, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // The pending exception is copied into the shared error local so that later steps can
            // still see it. pendingException must not be null here, or reading its Message throws.
            System.Exception caught = pendingException;            error = caught;
            // The message appears as an Error-level runtime message on the component. Only the
            // top-level Message is shown; inner exceptions are not unwrapped by this step.
            component.AddRuntimeMessage(Grasshopper.Kernel.GH_RuntimeMessageLevel.Error, error.Message);
            // Exit kind 5 with target 222 ends the error path through the caller's exit handling,
            // not through nextState.
            exitKind = 5;
            exitTarget = 222;
        }

        /// <summary>
        /// File-scan step that tests the current file's extension against the set of accepted
        /// extensions.
        /// </summary>
        private static bool ScanFilesStepCheckExtension(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref string text, ref object syncState, ref System.Collections.Generic.HashSet<string> extensions, ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.ContractFailedEventArgsNotAPortableExecutableImage closure, ref System.Collections.Generic.IEnumerator<string> fileEnumerator, ref string file, ref string extension, ref bool result, CodeIDECSharpComponent component)
        {
            // Path.GetExtension includes the leading dot, so "Main.cs" yields ".cs" and a name
            // without a dot yields an empty string. The entries in extensions must therefore carry
            // the dot to match.
            string ext = System.IO.Path.GetExtension(file);            extension = ext;
            // A listed extension gives 426, an unlisted one gives 425. Whether case matters
            // depends on the comparer the extensions set was created with. The returned bool is
            // false; the scan result lives in the ref result local.
            int state = (extensions.Contains(extension) ? 1 : 0) * 1 + 425;            nextState = state;
            bool none = default;            return none;
        }

        /// <summary>
        /// Source-building step that copies one using line into the usings set and advances through
        /// the list of using lines.
        /// </summary>
        private static string BuildSourceStepAddUsing(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref CodeIDECSharpComponent.VTNULLIServerFormatterSinkProvider closure, ref object syncState, ref string text1, ref System.Collections.Generic.HashSet<string> usings, ref System.Collections.Generic.List<string> blocks, ref System.Collections.Generic.List<string>.Enumerator blockEnumerator, ref System.Collections.Generic.List<string> list1, ref System.Collections.Generic.List<string> blockLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref System.Collections.Generic.List<string>.Enumerator usingEnumerator, ref string usingLine, ref System.Collections.Generic.List<string> list2, ref System.Collections.Generic.List<string> list3, ref string text2, ref string text3, ref string text4, ref System.Collections.Generic.List<string> list4, string code)
        {
            string current = usingEnumerator.Current;            usingLine = current;
            // usings is a HashSet, so a line already added from an earlier block is kept once. For
            // example, two blocks that both open with the same using line contribute a single
            // entry.
            usings.Add(usingLine);
            // If more lines remain, the state is 1 * -2 + 273 = 271, so this step repeats. When
            // the list is exhausted, the routine goes on at 273.
            int state = (usingEnumerator.MoveNext() ? 1 : 0) * -2 + 273;            nextState = state;
            string none = default;            return none;
        }

        /// <summary>
        /// Solve step that checks whether the component holds a value in
        /// setOpcodegetActivityOptions before using it.
        /// </summary>
        private static void SolveInstanceStepCheckInstance(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref object syncState, ref object[] values1, ref object[] values2, ref int index1, ref int index2, ref object value1, ref System.Type type1, ref object value2, ref System.Reflection.MethodInfo method1, ref object[] values3, ref System.Reflection.MethodInfo method2, ref object value3, ref System.Type type2, ref object value4, ref System.Reflection.MethodInfo method3, ref object[] values4, ref object[] values5, ref System.Collections.Generic.List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> parameters, ref int index3, ref int index4, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            int isMissing;
            if (component.setOpcodegetActivityOptions != null) isMissing = 0; else
            {
                isMissing = 1;
            }
            // A present value gives 0 * 1 + 205 = 205, and a null one gives 206. This routes the
            // null case to its own state before any member of the value is touched.
            int state = isMissing * 1 + 205;            nextState = state;

        }

        /// <summary>
        /// Step that checks whether the component's NotHandledgetMethodBase collection has entries.
        /// </summary>
        private static void StepCheckPendingItems(ref int nextState, ref int exitKind, ref int exitTarget, ref object syncState, CodeIDECSharpComponent component)
        {
            // The arithmetic inverts the test: with items, ((1 - 1) * -1) * 2 + 54 = 54. With
            // none, ((0 - 1) * -1) * 2 + 54 = 56. A null collection throws when Count is read.
            int state = ((component.NotHandledgetMethodBase.Count > 0 ? 1 : 0) + -1) * -1 * 2 + 54;            nextState = state;
        }

        /// <summary>
        /// Settings step that leaves the routine with exit kind 5 aimed at state 87. Its ref locals
        /// keep whatever earlier steps left in them.
        /// </summary>
        private static void SettingsStepLeave(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref string text1, ref object syncState, ref string text2, ref string text3, ref System.Threading.CancellationToken cancellation, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref string text4, ref string text5, ref string text6, ref string text7, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            exitKind = 5;
            exitTarget = 87;
        }

        /// <summary>
        /// XML step that records that the node being searched for was found and continues at state
        /// 475. The found flag stays true for the remaining steps, so later steps can tell a match
        /// was seen.
        /// </summary>
        private static void XmlStepMarkFound(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref object syncState, ref string text1, ref string text2, ref string text3, ref string text4, ref System.Xml.XmlDocument document, ref System.Xml.XmlNode root, ref string text5, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute attribute1, ref System.Xml.XmlNode parent, ref System.IDisposable disposable, ref System.Xml.XmlElement element1, ref System.Xml.XmlAttribute attribute2, ref System.Xml.XmlElement element2, ref System.Xml.XmlElement element3, ref string text6, ref System.Exception error, CodeIDECSharpComponent component)
        {
            bool value = true;            found = value;
            nextState = 475;

        }

        /// <summary>
        /// Preview step that passes the viewport arguments to the script object so the script can
        /// draw its meshes. script must be non-null, or the call throws before anything is
        /// reported.
        /// </summary>
        private static bool DrawMeshesStepDraw(ref int nextState, ref int exitKind, ref int exitTarget, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_PreviewArgs args)
        {            script.DrawViewportMeshes(args);
            // The step returns true with exit kind 0, which tells the caller that drawing was
            // handled and that no further state needs to run.
            bool handled = true;
            exitKind = 0;            return handled;
        }

        /// <summary>
        /// Path step that checks whether the file named by filePath exists on disk.
        /// </summary>
        private static void PathsStepCheckFileExists(ref int nextState, ref int exitKind, ref int exitTarget, ref object syncState, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string filePath, ref string text9, ref string text10, ref string text11, ref string text12, ref string text13, ref string text14, ref string text15, ref string text16, ref string text17, ref string text18, ref string text19, ref string text20, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string text21, ref System.Guid id, ref string text22, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref string text23, ref string text24, ref string text25, string name, string folder, CodeIDECSharpComponent component)
        {
            // An existing file gives 1 * 6 + 31 = 37, and a missing one gives 31. File.Exists also
            // returns false for a null or empty path and when the file cannot be accessed, so all
            // of those cases go to 31 rather than throwing.
            int state = (System.IO.File.Exists(filePath) ? 1 : 0) * 6 + 31;            nextState = state;

        }
    }
}
