/*
 * Splits a script component's work into small static steps. Each step receives its working
 * variables by reference, does one piece of work on a CodeIDECSharpComponent, and then records
 * where to go next. It writes a step number into state, or into outerState and outerStep for an
 * enclosing level. Values such as partIndex, inputIndex, outputIndex and the struct enumerators
 * persist between steps only because the caller passes the same variables back in each time. The
 * steps cover several jobs: splitting the component's masks into input and output lists, scanning
 * a method's parameters with Roslyn, comparing existing output parameters with an expected type,
 * collecting text parts, and reading through the base component. Two-way branches are computed as
 * (condition ? 1 : 0) * delta + base, so a true condition selects base + delta and a false one
 * selects base.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Divides component.FromFileTimeUtcRSAPKCSSignatureDescription into inputMasks and
        /// outputMasks, sets emptyText to an empty string and opens an enumerator over inputMasks
        /// before handing off to step 293.
        /// </summary>
        private static void FilterParameterMasks(ref int state, ref int outerState, ref int outerStep, Exception exception, ref string sourceText, ref Exception caughtException, ref object? boxedValue, ref bool succeeded, ref List<src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask> inputMasks, ref List<src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask> outputMasks, ref string emptyText, ref List<src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask>.Enumerator maskEnumerator, ref src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask currentMask, ref src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask otherMask, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int inputIndex, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text6, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text7, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text8, ref int count1, ref DefaultInterpolatedStringHandler handler10, ref string text9, ref int count2, ref List<string> lines, ref List<string> collectedParts, ref string[] parts, ref int partIndex, ref string part, ref string text10, ref string text11, ref string text12, ref (int, int) range, ref DefaultInterpolatedStringHandler handler11, ref string text13, ref string text14, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string text15, ref string text16, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text17, ref Exception otherException, ref ScriptOptions scriptOptions, ref Script<object?> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text18, ref CancellationToken cancellationToken, ref ScriptState<object?> scriptState, ref MethodInfo? entryMethod, ref Exception? runException, CodeIDECSharpComponent component)
        {
            // The ??= stores the predicate in a static field the first time it runs, so later
            // calls reuse the same delegate instead of reading UpgradeImpersonation again. FindAll
            // returns a new list, which leaves the source collection unchanged.
            List<src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask> list12 = component.FromFileTimeUtcRSAPKCSSignatureDescription.FindAll(DevicesetFirstPermissionThatFailed.getResourceFallbackCultureIProducerConsumerQueue ??= DevicesetFirstPermissionThatFailed.ITypeLibExporterNameProviderLSATRANSLATEDSID.UpgradeImpersonation);
            inputMasks = list12;
            // Uses a second cached predicate (HexBinarygetControlPolicy) for the output list.
            // Whether a mask can land in both lists depends only on the two predicates.
            List<src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask> list13 = component.FromFileTimeUtcRSAPKCSSignatureDescription.FindAll(DevicesetFirstPermissionThatFailed.IEnumSTORECATEGORYSUBCATEGORYRightToLeftEmbedding ??= DevicesetFirstPermissionThatFailed.ITypeLibExporterNameProviderLSATRANSLATEDSID.HexBinarygetControlPolicy);
            outputMasks = list13;
            // A zero-length char array produces an empty string. The array itself is kept in
            // boxedValue.
            char[] chars = new char[0];
            object? obj = chars;
            boxedValue = obj;
            emptyText = new string(chars);
            // List<T>.Enumerator is a struct, so its position lives in the caller's maskEnumerator
            // variable. Adding to or removing from inputMasks after this point makes the next
            // MoveNext throw InvalidOperationException.
            var enumerator = inputMasks.GetEnumerator();
            maskEnumerator = enumerator;
            state = 293;
        }

        /// <summary>
        /// Appends the current part to collectedParts, advances partIndex and picks the next step
        /// depending on whether parts remain.
        /// </summary>
        private static void CollectNextPart(ref int state, ref int outerState, ref int outerStep, Exception exception, ref string sourceText, ref Exception caughtException, ref object? boxedValue, ref bool succeeded, ref List<src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask> inputMasks, ref List<src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask> outputMasks, ref string emptyText, ref List<src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask>.Enumerator maskEnumerator, ref src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask currentMask, ref src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask otherMask, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int inputIndex, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text6, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text7, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text8, ref int count1, ref DefaultInterpolatedStringHandler handler10, ref string text9, ref int count2, ref List<string> lines, ref List<string> collectedParts, ref string[] parts, ref int partIndex, ref string part, ref string text10, ref string text11, ref string text12, ref (int, int) range, ref DefaultInterpolatedStringHandler handler11, ref string text13, ref string text14, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string text15, ref string text16, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text17, ref Exception otherException, ref ScriptOptions scriptOptions, ref Script<object?> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text18, ref CancellationToken cancellationToken, ref ScriptState<object?> scriptState, ref MethodInfo? entryMethod, ref Exception? runException, CodeIDECSharpComponent component)
        {
            collectedParts.Add(part);
            int num = partIndex + 1;
            partIndex = num;
            // While parts remain this gives 350 - 7 = 343, and once they run out it gives 350. For
            // example, with three parts, partIndex 2 leads to 343, and partIndex 3 leads to 350.
            int num2 = (partIndex < parts.Length ? 1 : 0) * -7 + 350;
            state = num2;
        }

        /// <summary>
        /// Hands tokenText to the component's CommonDesktopDirectoryGetSignatureToken, then moves
        /// the enclosing level to outerState 3, step 433. The inner state is left as it was.
        /// </summary>
        private static void ApplySignatureToken(ref int state, ref int outerState, ref int outerStep, Exception exception, ref object? boxedValue, ref string sourceText, ref string name, ref string tokenText, ref string otherText, ref Exception caughtException, CodeIDECSharpComponent component)
        {
            component.CommonDesktopDirectoryGetSignatureToken(tokenText);
            outerState = 3;
            outerStep = 433;
        }

        /// <summary>
        /// Prepares the parameter scan for method. It clears component.LoopLinkedSlot to an empty
        /// string, stores the parameter list and starts its enumerator. The returned list is always
        /// the default (null), so callers must follow state rather than the return value.
        /// </summary>
        private static List<src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask> BeginParameterScan(ref int state, ref int outerState, ref int outerStep, ref List<src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask> masks, ref string code, ref string[] codeLines, ref object? boxedValue, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> descriptions, ref string description, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken modifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string typeName, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            CodeIDECSharpComponent target = component;
            char[] obj = new char[0];
            object? boxed = obj;
            boxedValue = boxed;
            // Resets LoopLinkedSlot before the scan so that nothing from a previous scan carries
            // over into this one.
            target.LoopLinkedSlot = new string(obj);
            // The cast to BaseMethodDeclarationSyntax reaches ParameterList. The chained
            // assignment keeps a copy of the list in the caller's parameters variable alongside
            // the enumerator.
            SeparatedSyntaxList<ParameterSyntax> separatedSyntaxList = (parameters = ((BaseMethodDeclarationSyntax)method).ParameterList.Parameters);
            // SeparatedSyntaxList<T>.Enumerator is a struct, so it is stored by reference for step
            // 164 to advance.
            parameterEnumerator = separatedSyntaxList.GetEnumerator();
            state = 164;
            return default;
        }

        /// <summary>
        /// Only redirects the enclosing level to outerState 6, step 75. None of the other
        /// references are touched.
        /// </summary>
        private static void EnterSettingsStep(ref int state, ref int outerState, ref int outerStep, Exception exception, ref string sourceText, ref object? boxedValue, ref string name, ref string value, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string entryValue, ref string text1, ref string text2, ref DefaultInterpolatedStringHandler handler, CodeIDECSharpComponent component)
        {
            outerState = 6;
            outerStep = 75;
        }

        /// <summary>
        /// Only redirects the enclosing level to outerState 4, step 304. The inner state and all
        /// working variables are left unchanged.
        /// </summary>
        private static void EnterRunStep(ref int state, ref int outerState, ref int outerStep, Exception exception, ref string sourceText, ref Exception caughtException, ref object? boxedValue, ref bool succeeded, ref List<src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask> inputMasks, ref List<src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask> outputMasks, ref string emptyText, ref List<src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask>.Enumerator maskEnumerator, ref src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask currentMask, ref src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask otherMask, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int inputIndex, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text6, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text7, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text8, ref int count1, ref DefaultInterpolatedStringHandler handler10, ref string text9, ref int count2, ref List<string> lines, ref List<string> collectedParts, ref string[] parts, ref int partIndex, ref string part, ref string text10, ref string text11, ref string text12, ref (int, int) range, ref DefaultInterpolatedStringHandler handler11, ref string text13, ref string text14, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string text15, ref string text16, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text17, ref Exception otherException, ref ScriptOptions scriptOptions, ref Script<object?> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text18, ref CancellationToken cancellationToken, ref ScriptState<object?> scriptState, ref MethodInfo? entryMethod, ref Exception? runException, CodeIDECSharpComponent component)
        {
            outerState = 4;
            outerStep = 304;
        }

        /// <summary>
        /// Branches on whether component.setInitializationFlagsSmuggledMethodCallMessage is empty.
        /// It always returns null, so the result is carried by state alone.
        /// </summary>
        private static string CheckMessageEmpty(ref int state, ref int outerState, ref int outerStep, ref object? boxedValue, ref string text, CodeIDECSharpComponent component)
        {
            string? message = component.setInitializationFlagsSmuggledMethodCallMessage;
            char[] obj = new char[0];
            boxedValue = obj;
            // Uses ordinary string equality against an empty string. A non-empty message goes to
            // step 10, an empty one to step 11, and a null message also goes to step 10 because
            // null does not equal an empty string.
            if (!(message == new string(obj)))
            {
                state = 10;
            }
            else
            {
                state = 11;
            }
            return null;
        }

        /// <summary>
        /// Performs the base class's deserialisation through ReadThroughBase, resets outerState to
        /// 0 and passes on whatever the base Read returns.
        /// </summary>
        private static bool ReadBase(ref int state, ref int outerState, ref int outerStep, Exception exception, ref object? boxedValue, ref ScriptOptions scriptOptions, ref Script<object?> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text, ref bool succeeded, ref CancellationToken cancellationToken, ref ScriptState<object?> scriptState, ref MethodInfo? entryMethod, CodeIDECSharpComponent component, GH_IReader reader)
        {
            // A static method cannot use base, so it goes through the instance wrapper below.
            bool result = component.ReadThroughBase(reader);
            outerState = 0;
            return result;
        }

        /// <summary>
        /// Exists only so static steps can reach CodeIDEBaseComponent.Read on a given instance. It
        /// adds no logic of its own.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// Treats namedType as a generic collection. Its first type argument becomes the
        /// parameter's element type and access is set to list, so for List&lt;double&gt;
        /// parameterType becomes double. The step then continues at 160 and returns default.
        /// </summary>
        private static List<src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask> ResolveListTypeArgument(ref int state, ref int outerState, ref int outerStep, ref List<src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask> masks, ref string code, ref string[] codeLines, ref object? boxedValue, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> descriptions, ref string description, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken modifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string typeName, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            ImmutableArray<ITypeSymbol> arguments = (typeArguments = namedType.TypeArguments);
            // namedType must have at least one type argument, otherwise the ImmutableArray indexer
            // throws.
            ITypeSymbol val = arguments[0];
            parameterType = val;
            GH_ParamAccess listAccess = GH_ParamAccess.list;
            access = listAccess;
            state = 160;
            return default;
        }

        /// <summary>
        /// Decides whether the existing output parameter at outputIndex can stay by comparing its
        /// runtime type with expectedType.
        /// </summary>
        private static void CheckOutputType(ref int state, ref int outerState, ref int outerStep, ref List<src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask> inputMasks, ref List<src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask> outputMasks, ref int inputCount, ref int outputCount, ref Type inputType, ref IGH_Param inputParam, ref object? boxedValue, ref IGH_Param newParam, ref int outputIndex, ref int inputIndex, ref Type expectedType, ref IGH_Param oldParam, ref IGH_Param outputParam, CodeIDECSharpComponent component)
        {
            int matches;
            // The exact GetType comparison treats a subclass of expectedType as a mismatch.
            // outputIndex must be below Params.Output.Count or the indexer throws.
            if (!(component.Params.Output[outputIndex].GetType() == expectedType)) matches = 0; else matches = 1;
            // A mismatch gives step 188 and a match gives step 189.
            int num = matches * 1 + 188;
            state = num;
        }

        /// <summary>
        /// Loop test over outputMasks. Another output mask gives 331 - 7 = 324, and the end of the
        /// list gives 331.
        /// </summary>
        private static void CheckOutputIndex(ref int state, ref int outerState, ref int outerStep, Exception exception, ref string sourceText, ref Exception caughtException, ref object? boxedValue, ref bool succeeded, ref List<src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask> inputMasks, ref List<src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask> outputMasks, ref string emptyText, ref List<src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask>.Enumerator maskEnumerator, ref src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask currentMask, ref src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask otherMask, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int inputIndex, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text6, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text7, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text8, ref int count1, ref DefaultInterpolatedStringHandler handler10, ref string text9, ref int count2, ref List<string> lines, ref List<string> collectedParts, ref string[] parts, ref int partIndex, ref string part, ref string text10, ref string text11, ref string text12, ref (int, int) range, ref DefaultInterpolatedStringHandler handler11, ref string text13, ref string text14, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string text15, ref string text16, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text17, ref Exception otherException, ref ScriptOptions scriptOptions, ref Script<object?> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text18, ref CancellationToken cancellationToken, ref ScriptState<object?> scriptState, ref MethodInfo? entryMethod, ref Exception? runException, CodeIDECSharpComponent component)
        {
            // For example, with two output masks, outputIndex 0 and 1 lead to 324, and outputIndex
            // 2 leads to 331.
            int num = (outputIndex < outputMasks.Count ? 1 : 0) * -7 + 331;
            state = num;
        }

        /// <summary>
        /// Advances the class enumerator and chooses between processing the next class and
        /// finishing the class search.
        /// </summary>
        private static bool MoveNextClass(ref int state, ref int outerState, ref int outerStep, Exception exception, ref object? boxedValue, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol? baseType, ref bool found, ref bool isDerived, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol? classSymbol, ref INamedTypeSymbol? currentBase, ref bool matches, ref Exception caughtException, ref string className, string code)
        {
            // When another class declaration exists the step is 133 - 13 = 120, and when the
            // enumeration is exhausted it is 133. The enumerator is a struct passed by reference,
            // so the advance sticks.
            int num = (classEnumerator.MoveNext() ? 1 : 0) * -13 + 133;
            state = num;
            return default;
        }

        /// <summary>
        /// Always reports GH_Exposure.tertiary and resets outerState to 0, which finishes the
        /// enclosing level.
        /// </summary>
        private static Grasshopper.Kernel.GH_Exposure GetExposure(ref int state, ref int outerState, ref int outerStep)
        {
            Grasshopper.Kernel.GH_Exposure gH_Exposure = Grasshopper.Kernel.GH_Exposure.tertiary;
            outerState = 0;
            return gH_Exposure;
        }

        /// <summary>
        /// Sets outerState to 0 and leaves every other variable, including state, unchanged.
        /// </summary>
        private static void ResetOuterState(ref int state, ref int outerState, ref int outerStep, Exception exception, ref string sourceText, ref Exception caughtException, ref object? boxedValue, ref bool succeeded, ref List<src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask> inputMasks, ref List<src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask> outputMasks, ref string emptyText, ref List<src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask>.Enumerator maskEnumerator, ref src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask currentMask, ref src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask otherMask, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int inputIndex, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text6, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text7, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text8, ref int count1, ref DefaultInterpolatedStringHandler handler10, ref string text9, ref int count2, ref List<string> lines, ref List<string> collectedParts, ref string[] parts, ref int partIndex, ref string part, ref string text10, ref string text11, ref string text12, ref (int, int) range, ref DefaultInterpolatedStringHandler handler11, ref string text13, ref string text14, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string text15, ref string text16, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text17, ref Exception otherException, ref ScriptOptions scriptOptions, ref Script<object?> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text18, ref CancellationToken cancellationToken, ref ScriptState<object?> scriptState, ref MethodInfo? entryMethod, ref Exception? runException, CodeIDECSharpComponent component)
        {
            outerState = 0;
        }

        /// <summary>
        /// Loop test over inputMasks. Another input mask gives 323 - 16 = 307, and the end of the
        /// list gives 323.
        /// </summary>
        private static void CheckInputIndex(ref int state, ref int outerState, ref int outerStep, Exception exception, ref string sourceText, ref Exception caughtException, ref object? boxedValue, ref bool succeeded, ref List<src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask> inputMasks, ref List<src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask> outputMasks, ref string emptyText, ref List<src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask>.Enumerator maskEnumerator, ref src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask currentMask, ref src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask otherMask, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int inputIndex, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text6, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text7, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text8, ref int count1, ref DefaultInterpolatedStringHandler handler10, ref string text9, ref int count2, ref List<string> lines, ref List<string> collectedParts, ref string[] parts, ref int partIndex, ref string part, ref string text10, ref string text11, ref string text12, ref (int, int) range, ref DefaultInterpolatedStringHandler handler11, ref string text13, ref string text14, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string text15, ref string text16, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text17, ref Exception otherException, ref ScriptOptions scriptOptions, ref Script<object?> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text18, ref CancellationToken cancellationToken, ref ScriptState<object?> scriptState, ref MethodInfo? entryMethod, ref Exception? runException, CodeIDECSharpComponent component)
        {
            // For example, with one input mask, inputIndex 0 leads to 307, and inputIndex 1 leads
            // to 323.
            int num = (inputIndex < inputMasks.Count ? 1 : 0) * -16 + 323;
            state = num;
        }

        /// <summary>
        /// Redirects the enclosing level to outerState 5, step 114. The returned list is always
        /// null, so callers must take the result from the later steps.
        /// </summary>
        private static List<string> EnterDocumentStep(ref int state, ref int outerState, ref int outerStep, Exception exception, ref List<string> result, ref object? boxedValue, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text, ref Exception caughtException, string path, CodeIDECSharpComponent component)
        {
            outerState = 5;
            outerStep = 114;
            List<string> list = default;
            return list;
        }

        /// <summary>
        /// Redirects the enclosing level to outerState 4, step 282, and returns null. Any real
        /// string result is produced in the steps that follow.
        /// </summary>
        private static string EnterSetsStep(ref int state, ref int outerState, ref int outerStep, Exception exception, ref setAsUiOtherArray controlFlowInfo, ref object? boxedValue, ref string problemsDescription, ref HashSet<string> seen, ref List<string> firstList, ref List<string>.Enumerator firstEnumerator, ref List<string> secondList, ref List<string> thirdList, ref string[] parts, ref int partIndex, ref string part, ref string currentItem, ref List<string>.Enumerator secondEnumerator, ref string item, ref List<string> fourthList, ref List<string> fifthList, ref string text1, ref string text2, ref string text3, ref List<string> additional, string time)
        {
            outerState = 4;
            outerStep = 282;
            string result = default;
            return result;
        }
    }
}
