/*
 * These are single steps of several larger routines of the C# script component, each written as a
 * static method that gets the routine's shared locals through ref parameters. The routines cover
 * reading a method's parameters from a syntax tree, checking a script class's base types,
 * splitting package references, building and compiling code, and moving values between component
 * inputs and outputs. A step does one small piece of work, such as advancing an enumerator,
 * testing a value or bumping an index, then writes nextState to choose the step that runs next.
 * Steps that end a routine set exitMode instead; only a step that sets exitMode to 0 returns a
 * computed value, and the others return their type's default as a placeholder.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Xml.Linq;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using GH_IO.Serialization;
using NuGet.Versioning;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Rhino;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent
        : CodeIDEBaseComponent
    {
        /// <summary>
        /// Loop step of the parameter-reading routine that advances through the parsed method's
        /// parameter list. The other ref arguments pass through unchanged, so the steps that follow
        /// see the same tree, model and descriptions this step received.
        /// </summary>
        private static List<ParamInfo> TotalChunksBindReferenceToAssemblyManifest(
            ref int nextState,
            ref int exitMode,
            ref int exitTarget,
            ref List<ParamInfo> result,
            ref string code,
            ref string[] lines,
            ref object temp,
            ref CancellationToken token,
            ref SyntaxTree tree,
            ref SyntaxNode root,
            ref MetadataReferenceProperties referenceProperties,
            ref SemanticModel model,
            ref MethodDeclarationSyntax method,
            ref Dictionary<string, string> descriptions,
            ref string description,
            ref XDocument document,
            ref SeparatedSyntaxList<ParameterSyntax> parameters,
            ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator,
            ref ParameterSyntax parameter,
            ref SyntaxToken identifier,
            ref string parameterName,
            ref ITypeSymbol typeSymbol,
            ref GH_ParamAccess access,
            ref INamedTypeSymbol namedType,
            ref ImmutableArray<ITypeSymbol> typeArguments,
            ref bool isList,
            ref string typeName,
            ref bool isTree,
            ref bool isOptional,
            CodeIDECSharpComponent component)
        {
            // SeparatedSyntaxList<T>.Enumerator is a struct, so MoveNext advances only the copy
            // held in the shared ref slot, which is why that slot is passed by ref. If another
            // parameter is available the target is 1 * -13 + 180 = 167; if the list is exhausted
            // it is 0 * -13 + 180 = 180.
            int target = (parameterEnumerator.MoveNext() ? 1 : 0) * -13 + 180;
            nextState = target;
            // This null list is only a placeholder. The routine's real list travels in the result
            // ref and is returned by the step that sets exitMode.
            List<ParamInfo> none = default;
            return none;
        }

        /// <summary>
        /// Final step that returns the text stored in the embedded def_AGENTS resource.
        /// </summary>
        private static string MultiSeparateSin(
            ref int nextState,
            ref int exitMode,
            ref int exitTarget)
        {
            // The resource bytes are decoded as UTF-8 and then trimmed, so whitespace or line
            // breaks at either end of the stored file are removed from the returned text.
            string text = Encoding.UTF8.GetString(GhostWriter.Properties.Resources.def_AGENTS).Trim();
            // exitMode 0 marks the returned text as the routine's result, so no further state is
            // chosen.
            exitMode = 0;
            return text;
        }

        /// <summary>
        /// Step of the reference-resolving routine that splits a reference string on '@' into a
        /// name and any trailing parts.
        /// </summary>
        private static void NullInputgetCompatibleFrameworksSection(
            ref int nextState,
            ref int exitMode,
            ref int exitTarget,
            Exception caught,
            ref object temp,
            ref string reference,
            ref string version,
            ref string folder,
            ref string name,
            ref string resolvedPath,
            ref string[] parts,
            ref string packageId,
            ref string packageVersion,
            ref string assemblyPath,
            ref Exception error,
            CodeIDECSharpComponent component)
        {
            string[] split = reference.Split('@');
            parts = split;
            string first = parts[0];
            name = first;
            // Two or more parts give 1 * 1 + 448 = 449, and a single part gives 448. References
            // with and without an '@' suffix therefore continue in different states.
            int target = (parts.Length > 1 ? 1 : 0) * 1 + 448;
            nextState = target;
        }

        /// <summary>
        /// Step of the code-building routine that branches on whether the using enumerator has been
        /// created yet.
        /// </summary>
        private static void PreviousValueComUnregisterFunctionAttribute(
            ref int nextState,
            ref int exitMode,
            ref int exitTarget,
            Exception caught,
            ref string code,
            ref Exception error,
            ref object temp,
            ref bool success,
            ref List<ParamInfo> inputs,
            ref List<ParamInfo> outputs,
            ref string header,
            ref List<ParamInfo>.Enumerator paramEnumerator,
            ref ParamInfo input,
            ref ParamInfo output,
            ref DefaultInterpolatedStringHandler builder1,
            ref string line1,
            ref int index1,
            ref string text1,
            ref string text2,
            ref string text3,
            ref string text4,
            ref DefaultInterpolatedStringHandler builder2,
            ref DefaultInterpolatedStringHandler builder3,
            ref DefaultInterpolatedStringHandler builder4,
            ref string text5,
            ref DefaultInterpolatedStringHandler builder5,
            ref DefaultInterpolatedStringHandler builder6,
            ref DefaultInterpolatedStringHandler builder7,
            ref string text6,
            ref int count1,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler builder8,
            ref DefaultInterpolatedStringHandler builder9,
            ref string text7,
            ref int count2,
            ref DefaultInterpolatedStringHandler builder10,
            ref string text8,
            ref int count3,
            ref List<string> lines1,
            ref List<string> lines2,
            ref string[] lineArray,
            ref int lineIndex,
            ref string text9,
            ref string text10,
            ref string text11,
            ref string text12,
            ref ValueTuple<int, int> range,
            ref DefaultInterpolatedStringHandler builder11,
            ref string text13,
            ref string text14,
            ref XDocument document,
            ref IEnumerator<string> usingEnumerator,
            ref string text15,
            ref string text16,
            ref IEnumerator<ValueTuple<string, string>> pairEnumerator,
            ref ValueTuple<string, string> pair,
            ref string text17,
            ref Exception innerError,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string errorText,
            ref CancellationToken token,
            ref ScriptState<object> state,
            ref MethodInfo method,
            ref Exception compileError,
            CodeIDECSharpComponent component)
        {
            // Testing for null here lets the routine branch on the enumerator's existence without
            // dereferencing a null reference in a later step.
            int branch;
            if (usingEnumerator != null) branch = 0; else {
                branch = 1;
            }
            // A non-null enumerator gives 0 * 1 + 374 = 374, and a null one gives 375.
            int target = branch * 1 + 374;
            nextState = target;
        }

        /// <summary>
        /// Final step of the parameter-reading routine. It hands back the list built up in the
        /// shared result ref, which may be null or empty if earlier steps added nothing.
        /// </summary>
        private static List<ParamInfo> ContextMarshalExceptionStream(
            ref int nextState,
            ref int exitMode,
            ref int exitTarget,
            ref List<ParamInfo> result,
            ref string code,
            ref string[] lines,
            ref object temp,
            ref CancellationToken token,
            ref SyntaxTree tree,
            ref SyntaxNode root,
            ref MetadataReferenceProperties referenceProperties,
            ref SemanticModel model,
            ref MethodDeclarationSyntax method,
            ref Dictionary<string, string> descriptions,
            ref string description,
            ref XDocument document,
            ref SeparatedSyntaxList<ParameterSyntax> parameters,
            ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator,
            ref ParameterSyntax parameter,
            ref SyntaxToken identifier,
            ref string parameterName,
            ref ITypeSymbol typeSymbol,
            ref GH_ParamAccess access,
            ref INamedTypeSymbol namedType,
            ref ImmutableArray<ITypeSymbol> typeArguments,
            ref bool isList,
            ref string typeName,
            ref bool isTree,
            ref bool isOptional,
            CodeIDECSharpComponent component)
        {
            List<ParamInfo> list = result;
            // exitMode 0 marks the list as the routine's actual result, unlike the placeholder
            // nulls returned by the loop steps.
            exitMode = 0;
            return list;
        }

        /// <summary>
        /// Step of the script-class check that records a match in found and then branches on that
        /// flag.
        /// </summary>
        private static bool MLangCodePageEncodinggetAccess(
            ref int nextState,
            ref int exitMode,
            ref int exitTarget,
            Exception caught,
            ref object temp,
            ref CancellationToken token,
            ref SyntaxTree tree,
            ref SyntaxNode root,
            ref MetadataReferenceProperties referenceProperties,
            ref SemanticModel model,
            ref INamedTypeSymbol scriptBaseSymbol,
            ref bool found,
            ref bool result,
            ref List<ClassDeclarationSyntax>.Enumerator classEnumerator,
            ref ClassDeclarationSyntax classDeclaration,
            ref INamedTypeSymbol classSymbol,
            ref INamedTypeSymbol baseType,
            ref bool derives,
            ref Exception error,
            ref string message,
            string code)
        {
            // found is written through the ref so that later steps and the routine's result see
            // the match.
            bool value = true;
            found = value;
            int branch;
            if (found) branch = 0; else {
                branch = 1;
            }
            // With found just set to true, branch is 0 and the target is 0 * 1 + 146 = 146. A
            // false flag would give 147.
            int target = branch * 1 + 146;
            nextState = target;
            bool none = default;
            return none;
        }

        /// <summary>
        /// Step that begins an enumeration over list4 and stores the enumerator in the shared
        /// enumerator1 slot.
        /// </summary>
        private static string GetFramesDiscretionaryAclAutoInherited(
            ref int nextState,
            ref int exitMode,
            ref int exitTarget,
            Exception caught,
            ref guidAtRequired closure,
            ref object temp,
            ref string text1,
            ref HashSet<string> seen,
            ref List<string> list1,
            ref List<string>.Enumerator enumerator1,
            ref List<string> list2,
            ref List<string> list3,
            ref string[] parts,
            ref int index,
            ref string text2,
            ref string text3,
            ref List<string>.Enumerator enumerator2,
            ref string text4,
            ref List<string> list4,
            ref List<string> list5,
            ref string text5,
            ref string text6,
            ref string text7,
            ref List<string> list6,
            string source)
        {
            // List<T>.Enumerator is a struct, so the copy kept in the ref slot is the one later
            // steps must advance. If list4 is changed after this point, a later MoveNext throws
            // InvalidOperationException. A null list4 throws here.
            List<string>.Enumerator enumerator = list4.GetEnumerator();
            enumerator1 = enumerator;
            // This is a fixed transition to 288 with no branch, because the enumerator is only
            // created here and not yet advanced.
            nextState = 288;
            string none = default;
            return none;
        }

        /// <summary>
        /// Final step that reports false with exitMode 0. It writes neither script nor box, so the
        /// bounding box keeps whatever value the caller passed in.
        /// </summary>
        private static bool getAllowUnassignedTryGetValue(
            ref int nextState,
            ref int exitMode,
            ref int exitTarget,
            ref CodeIDEScriptBase script,
            ref Rhino.Geometry.BoundingBox box,
            CodeIDECSharpComponent component)
        {
            bool result = false;
            exitMode = 0;
            return result;
        }

        /// <summary>
        /// Step of the script-class check that branches on whether the script base type symbol was
        /// obtained.
        /// </summary>
        private static bool IClientChannelSinkProviderGroup(
            ref int nextState,
            ref int exitMode,
            ref int exitTarget,
            Exception caught,
            ref object temp,
            ref CancellationToken token,
            ref SyntaxTree tree,
            ref SyntaxNode root,
            ref MetadataReferenceProperties referenceProperties,
            ref SemanticModel model,
            ref INamedTypeSymbol scriptBaseSymbol,
            ref bool found,
            ref bool result,
            ref List<ClassDeclarationSyntax>.Enumerator classEnumerator,
            ref ClassDeclarationSyntax classDeclaration,
            ref INamedTypeSymbol classSymbol,
            ref INamedTypeSymbol baseType,
            ref bool derives,
            ref Exception error,
            ref string message,
            string code)
        {
            int branch;
            if (scriptBaseSymbol != null) branch = 0; else {
                branch = 1;
            }
            // A non-null symbol gives 0 * 2 + 138 = 138, and a null one gives 1 * 2 + 138 = 140.
            // The null case therefore never reaches steps that would dereference the symbol.
            int target = branch * 2 + 138;
            nextState = target;
            bool none = default;
            return none;
        }

        /// <summary>
        /// Final step of the method-lookup routine. It reports whether method is
        /// CodeIDEScriptBase's own member or an override of one of its virtual members.
        /// </summary>
        private static bool NodeEnumeratorLASTCALENDAR(
            ref int nextState,
            ref int exitMode,
            ref int exitTarget,
            ref MethodInfo method,
            Type type,
            string methodName)
        {
            // GetBaseDefinition follows overrides back to the first declaration. An override in a
            // script class therefore resolves to CodeIDEScriptBase and yields true. A method
            // hidden with new, or one first declared in the script class, is its own base
            // definition and yields false. A null method throws here.
            bool result = method.GetBaseDefinition().DeclaringType == typeof(CodeIDEScriptBase);
            exitMode = 0;
            return result;
        }

        /// <summary>
        /// Step that moves one level up the inheritance chain of the class being checked and then
        /// tests whether the top has been passed.
        /// </summary>
        private static bool GetCreationTimeFaultString(
            ref int nextState,
            ref int exitMode,
            ref int exitTarget,
            Exception caught,
            ref object temp,
            ref CancellationToken token,
            ref SyntaxTree tree,
            ref SyntaxNode root,
            ref MetadataReferenceProperties referenceProperties,
            ref SemanticModel model,
            ref INamedTypeSymbol scriptBaseSymbol,
            ref bool found,
            ref bool result,
            ref List<ClassDeclarationSyntax>.Enumerator classEnumerator,
            ref ClassDeclarationSyntax classDeclaration,
            ref INamedTypeSymbol classSymbol,
            ref INamedTypeSymbol baseType,
            ref bool derives,
            ref Exception error,
            ref string message,
            string code)
        {
            // baseType must be non-null on entry, or this line throws. BaseType is null above
            // System.Object and for interfaces, which is what ends the walk.
            INamedTypeSymbol parent = baseType.BaseType;
            baseType = parent;
            int branch;
            if (baseType == null) branch = 0; else {
                branch = 1;
            }
            // A null parent gives 0 * -5 + 142 = 142, which leaves the walk. Any further ancestor
            // gives 1 * -5 + 142 = 137, which continues it.
            int target = branch * -5 + 142;
            nextState = target;
            bool none = default;
            return none;
        }

        /// <summary>
        /// Step that releases the dictionary entry enumerator and leaves the routine with exitMode
        /// 4.
        /// </summary>
        private static List<string> SparseFileCallerLineNumberAttribute(
            ref int nextState,
            ref int exitMode,
            ref int exitTarget,
            Exception caught,
            ref List<string> result,
            ref object temp,
            ref CancellationToken token,
            ref XDocument document,
            ref IEnumerator<KeyValuePair<string, string>> entryEnumerator,
            ref KeyValuePair<string, string> entry,
            ref string key,
            ref string value,
            ref DefaultInterpolatedStringHandler builder,
            ref IEnumerator<ValueTuple<string, string>> pairEnumerator,
            ref ValueTuple<string, string> pair,
            ref string text,
            ref Exception error,
            string path,
            CodeIDECSharpComponent component)
        {
            // The enumerator is disposed before leaving so it is not left open. It must be
            // non-null on entry.
            entryEnumerator.Dispose();
            exitMode = 4;
            // The null return is a placeholder. The value the routine reports is whatever is held
            // in the result ref, not this null.
            List<string> none = default;
            return none;
        }

        /// <summary>
        /// Step of the solve routine that branches on the access kind of the input currently
        /// indexed by inputIndex.
        /// </summary>
        private static void ConsistencyProtectedResources(
            ref int nextState,
            ref int exitMode,
            ref int exitTarget,
            Exception caught,
            ref object temp,
            ref object[] inputValues,
            ref object[] outputValues,
            ref int inputIndex,
            ref int valueIndex,
            ref object value,
            ref Type valueType,
            ref object instance,
            ref MethodInfo method,
            ref object[] arguments,
            ref MethodInfo methodB,
            ref object instanceB,
            ref Type typeB,
            ref object instanceC,
            ref MethodInfo methodC,
            ref object[] argumentsB,
            ref object[] argumentsC,
            ref List<ParamInfo> outputInfos,
            ref int outputIndex,
            ref int outputSlot,
            ref GH_ParamAccess access,
            ref TargetInvocationException invocationError,
            ref Exception error,
            CodeIDECSharpComponent component,
            IGH_DataAccess dataAccess)
        {
            int branch;
            // inputIndex must be a valid index into component.FieldTokenSetCallContext. Item
            // access gives 0 * 3 + 191 = 191. Any other access, list or tree, gives 1 * 3 + 191 =
            // 194.
            if (component.FieldTokenSetCallContext[inputIndex].Access == GH_ParamAccess.item) branch = 0; else {
                branch = 1;
            }
            int target = branch * 3 + 191;
            nextState = target;
        }

        /// <summary>
        /// Loop step over the output descriptions. It advances both counters and decides whether
        /// another output remains.
        /// </summary>
        private static void GetManifestResourceStreamcbSizeInstance(
            ref int nextState,
            ref int exitMode,
            ref int exitTarget,
            Exception caught,
            ref object temp,
            ref object[] inputValues,
            ref object[] outputValues,
            ref int inputIndex,
            ref int valueIndex,
            ref object value,
            ref Type valueType,
            ref object instance,
            ref MethodInfo method,
            ref object[] arguments,
            ref MethodInfo methodB,
            ref object instanceB,
            ref Type typeB,
            ref object instanceC,
            ref MethodInfo methodC,
            ref object[] argumentsB,
            ref object[] argumentsC,
            ref List<ParamInfo> outputInfos,
            ref int outputIndex,
            ref int outputSlot,
            ref GH_ParamAccess access,
            ref TargetInvocationException invocationError,
            ref Exception error,
            CodeIDECSharpComponent component,
            IGH_DataAccess dataAccess)
        {
            int nextIndex = outputIndex + 1;
            outputIndex = nextIndex;
            // outputSlot moves in step with outputIndex, so the gap between them set before the
            // loop stays constant.
            int nextSlot = outputSlot + 1;
            outputSlot = nextSlot;
            // With outputInfos.Count equal to 3, moving from index 1 to 2 gives 1 * -8 + 216 =
            // 208, which continues the loop. Moving from 2 to 3 gives 216, which ends it.
            int target = (outputIndex < outputInfos.Count ? 1 : 0) * -8 + 216;
            nextState = target;
        }

        /// <summary>
        /// Step that reads the access kind of the current output into the shared access slot, so
        /// later steps can use it without indexing outputInfos again.
        /// </summary>
        private static void XMLSnippetIsSubsetOf(
            ref int nextState,
            ref int exitMode,
            ref int exitTarget,
            Exception caught,
            ref object temp,
            ref object[] inputValues,
            ref object[] outputValues,
            ref int inputIndex,
            ref int valueIndex,
            ref object value,
            ref Type valueType,
            ref object instance,
            ref MethodInfo method,
            ref object[] arguments,
            ref MethodInfo methodB,
            ref object instanceB,
            ref Type typeB,
            ref object instanceC,
            ref MethodInfo methodC,
            ref object[] argumentsB,
            ref object[] argumentsC,
            ref List<ParamInfo> outputInfos,
            ref int outputIndex,
            ref int outputSlot,
            ref GH_ParamAccess access,
            ref TargetInvocationException invocationError,
            ref Exception error,
            CodeIDECSharpComponent component,
            IGH_DataAccess dataAccess)
        {
            GH_ParamAccess current = outputInfos[outputIndex].Access;
            access = current;
            int branch;
            // Item access gives 0 * 1 + 209 = 209, and list or tree access gives 210.
            if (access == GH_ParamAccess.item) branch = 0; else {
                branch = 1;
            }
            int target = branch * 1 + 209;
            nextState = target;
        }

        /// <summary>
        /// Final preview step that returns false with exitMode 0. It leaves script and args
        /// unchanged.
        /// </summary>
        private static bool StdCallgetDeploymentData(
            ref int nextState,
            ref int exitMode,
            ref int exitTarget,
            ref CodeIDEScriptBase script,
            CodeIDECSharpComponent component,
            IGH_PreviewArgs args)
        {
            bool result = false;
            exitMode = 0;
            return result;
        }

        /// <summary>
        /// Loop step over the component's inputs. It advances inputIndex and checks it against the
        /// input count.
        /// </summary>
        private static void CryptoStreamSerializationFieldInfo(
            ref int nextState,
            ref int exitMode,
            ref int exitTarget,
            Exception caught,
            ref object temp,
            ref object[] inputValues,
            ref object[] outputValues,
            ref int inputIndex,
            ref int valueIndex,
            ref object value,
            ref Type valueType,
            ref object instance,
            ref MethodInfo method,
            ref object[] arguments,
            ref MethodInfo methodB,
            ref object instanceB,
            ref Type typeB,
            ref object instanceC,
            ref MethodInfo methodC,
            ref object[] argumentsB,
            ref object[] argumentsC,
            ref List<ParamInfo> outputInfos,
            ref int outputIndex,
            ref int outputSlot,
            ref GH_ParamAccess access,
            ref TargetInvocationException invocationError,
            ref Exception error,
            CodeIDECSharpComponent component,
            IGH_DataAccess dataAccess)
        {
            int nextIndex = inputIndex + 1;
            inputIndex = nextIndex;
            // With two inputs, moving from 0 to 1 gives 1 * -12 + 201 = 189, which handles the
            // next input. Moving from 1 to 2 gives 201, which leaves the loop.
            int target = (inputIndex < component.FieldTokenSetCallContext.Count ? 1 : 0) * -12 + 201;
            nextState = target;
        }

        /// <summary>
        /// Step that marks the message as handled and leaves with exitMode 5. exitTarget is set to
        /// 21 alongside that mode.
        /// </summary>
        private static bool IStateManagerSmuggledMethodCallMessage(
            ref int nextState,
            ref int exitMode,
            ref int exitTarget,
            Exception caught,
            ref string text1,
            ref string text2,
            ref string text3,
            ref bool handled,
            ref string text4,
            ref object temp,
            CodeIDECSharpComponent component,
            string message)
        {
            bool value = true;
            // The outcome is carried in the handled ref. The false returned below is only a
            // placeholder.
            handled = value;
            exitMode = 5;
            exitTarget = 21;
            bool none = default;
            return none;
        }

        /// <summary>
        /// Same test as in GetCreationTimeFaultString, but baseType is not advanced first. A null
        /// type goes straight to 142 and a non-null one to 137.
        /// </summary>
        private static bool getMaxSupportedDateTimeHostExecutionContextSwitcher(
            ref int nextState,
            ref int exitMode,
            ref int exitTarget,
            Exception caught,
            ref object temp,
            ref CancellationToken token,
            ref SyntaxTree tree,
            ref SyntaxNode root,
            ref MetadataReferenceProperties referenceProperties,
            ref SemanticModel model,
            ref INamedTypeSymbol scriptBaseSymbol,
            ref bool found,
            ref bool result,
            ref List<ClassDeclarationSyntax>.Enumerator classEnumerator,
            ref ClassDeclarationSyntax classDeclaration,
            ref INamedTypeSymbol classSymbol,
            ref INamedTypeSymbol baseType,
            ref bool derives,
            ref Exception error,
            ref string message,
            string code)
        {
            int branch;
            if (baseType == null) branch = 0; else {
                branch = 1;
            }
            // A null baseType gives 0 * -5 + 142 = 142, and a non-null one gives 1 * -5 + 142 =
            // 137.
            int target = branch * -5 + 142;
            nextState = target;
            bool none = default;
            return none;
        }

        /// <summary>
        /// Step that branches on whether the current input uses list access.
        /// </summary>
        private static void SecurityRuleSetCreationTime(
            ref int nextState,
            ref int exitMode,
            ref int exitTarget,
            Exception caught,
            ref object temp,
            ref object[] inputValues,
            ref object[] outputValues,
            ref int inputIndex,
            ref int valueIndex,
            ref object value,
            ref Type valueType,
            ref object instance,
            ref MethodInfo method,
            ref object[] arguments,
            ref MethodInfo methodB,
            ref object instanceB,
            ref Type typeB,
            ref object instanceC,
            ref MethodInfo methodC,
            ref object[] argumentsB,
            ref object[] argumentsC,
            ref List<ParamInfo> outputInfos,
            ref int outputIndex,
            ref int outputSlot,
            ref GH_ParamAccess access,
            ref TargetInvocationException invocationError,
            ref Exception error,
            CodeIDECSharpComponent component,
            IGH_DataAccess dataAccess)
        {
            // The expression turns the match into 0 or 1. List access gives (1 - 1) * -1 + 195 =
            // 195. Item or tree access gives (0 - 1) * -1 + 195 = 196.
            int target = ((component.FieldTokenSetCallContext[inputIndex].Access == GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 1 + 195;
            nextState = target;
        }

        /// <summary>
        /// Step that disposes the class enumerator and leaves the script-class check with exitMode
        /// 3.
        /// </summary>
        private static bool ToXmlTokenRestrictedSids(
            ref int nextState,
            ref int exitMode,
            ref int exitTarget,
            Exception caught,
            ref object temp,
            ref CancellationToken token,
            ref SyntaxTree tree,
            ref SyntaxNode root,
            ref MetadataReferenceProperties referenceProperties,
            ref SemanticModel model,
            ref INamedTypeSymbol scriptBaseSymbol,
            ref bool found,
            ref bool result,
            ref List<ClassDeclarationSyntax>.Enumerator classEnumerator,
            ref ClassDeclarationSyntax classDeclaration,
            ref INamedTypeSymbol classSymbol,
            ref INamedTypeSymbol baseType,
            ref bool derives,
            ref Exception error,
            ref string message,
            string code)
        {
            // The enumerator is a struct held in the shared ref slot, so it is the routine's own
            // copy that gets disposed.
            classEnumerator.Dispose();
            exitMode = 3;
            bool none = default;
            return none;
        }

        /// <summary>
        /// Step that branches on whether a file already exists at filePath.
        /// </summary>
        private static void SoapNcNameDarkRed(
            ref int nextState,
            ref int exitMode,
            ref int exitTarget,
            ref object temp,
            ref string text1,
            ref string text2,
            ref string text3,
            ref string text4,
            ref string text5,
            ref string text6,
            ref string text7,
            ref string text8,
            ref string filePath,
            ref string text9,
            ref string text10,
            ref string text11,
            ref string text12,
            ref string text13,
            ref string text14,
            ref string text15,
            ref string text16,
            ref string text17,
            ref string text18,
            ref string text19,
            ref string text20,
            ref DefaultInterpolatedStringHandler builder1,
            ref string text21,
            ref Guid id,
            ref string text22,
            ref DefaultInterpolatedStringHandler builder2,
            ref string text23,
            ref string text24,
            ref string text25,
            string name,
            string source,
            CodeIDECSharpComponent component)
        {
            // File.Exists returns false rather than throwing for a null, empty or malformed path,
            // or when access is denied. All of those cases take the same path as a missing file: a
            // missing file gives 31 and an existing one gives 1 * 6 + 31 = 37.
            int target = (File.Exists(filePath) ? 1 : 0) * 6 + 31;
            nextState = target;
        }

        /// <summary>
        /// Step of the method-lookup routine that guards against a null type before any reflection
        /// is done on it.
        /// </summary>
        private static bool ExclusiveSchedulerDigitSubstitution(
            ref int nextState,
            ref int exitMode,
            ref int exitTarget,
            ref MethodInfo method,
            Type type,
            string methodName)
        {
            int branch;
            if (type == null) branch = 0; else {
                branch = 1;
            }
            // A null type gives 0 * 1 + 243 = 243, and a non-null one gives 244.
            int target = branch * 1 + 243;
            nextState = target;
            bool none = default;
            return none;
        }

        /// <summary>
        /// Final step of the read routine. The script, compilation and options refs pass through
        /// untouched.
        /// </summary>
        private static bool EventChannelTypeRevisionVersion(
            ref int nextState,
            ref int exitMode,
            ref int exitTarget,
            Exception caught,
            ref object temp,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string errorText,
            ref bool success,
            ref CancellationToken token,
            ref ScriptState<object> state,
            ref MethodInfo method,
            CodeIDECSharpComponent component,
            GH_IReader reader)
        {
            // Restoring state is handed to the base class's Read through the helper, and its result is passed
            // straight back.
            bool result = component.ReadThroughBase(reader);
            // exitMode 0 makes the base result the routine's result, so a false from the base read
            // is reported as is.
            exitMode = 0;
            return result;
        }

        /// <summary>
        /// A static step cannot use base access, so this instance wrapper makes the call on its
        /// behalf. Because base.Read is a non-virtual call to CodeIDEBaseComponent's
        /// implementation, it does not re-enter any Read override on this class.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// Loop condition step that checks whether any entries of lineArray are left to process.
        /// </summary>
        private static void GetGenericParamPropsCreateFixedDateRule(
            ref int nextState,
            ref int exitMode,
            ref int exitTarget,
            Exception caught,
            ref string code,
            ref Exception error,
            ref object temp,
            ref bool success,
            ref List<ParamInfo> inputs,
            ref List<ParamInfo> outputs,
            ref string header,
            ref List<ParamInfo>.Enumerator paramEnumerator,
            ref ParamInfo input,
            ref ParamInfo output,
            ref DefaultInterpolatedStringHandler builder1,
            ref string line1,
            ref int index1,
            ref string text1,
            ref string text2,
            ref string text3,
            ref string text4,
            ref DefaultInterpolatedStringHandler builder2,
            ref DefaultInterpolatedStringHandler builder3,
            ref DefaultInterpolatedStringHandler builder4,
            ref string text5,
            ref DefaultInterpolatedStringHandler builder5,
            ref DefaultInterpolatedStringHandler builder6,
            ref DefaultInterpolatedStringHandler builder7,
            ref string text6,
            ref int count1,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler builder8,
            ref DefaultInterpolatedStringHandler builder9,
            ref string text7,
            ref int count2,
            ref DefaultInterpolatedStringHandler builder10,
            ref string text8,
            ref int count3,
            ref List<string> lines1,
            ref List<string> lines2,
            ref string[] lineArray,
            ref int lineIndex,
            ref string text9,
            ref string text10,
            ref string text11,
            ref string text12,
            ref ValueTuple<int, int> range,
            ref DefaultInterpolatedStringHandler builder11,
            ref string text13,
            ref string text14,
            ref XDocument document,
            ref IEnumerator<string> usingEnumerator,
            ref string text15,
            ref string text16,
            ref IEnumerator<ValueTuple<string, string>> pairEnumerator,
            ref ValueTuple<string, string> pair,
            ref string text17,
            ref Exception innerError,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string errorText,
            ref CancellationToken token,
            ref ScriptState<object> state,
            ref MethodInfo method,
            ref Exception compileError,
            CodeIDECSharpComponent component)
        {
            // With three lines, index 2 gives 1 * -7 + 361 = 354, which processes that line. Index
            // 3 gives 361, which leaves the loop. An empty array goes straight to 361.
            int target = (lineIndex < lineArray.Length ? 1 : 0) * -7 + 361;
            nextState = target;
        }

        /// <summary>
        /// Pure transition step that moves to state 290 without reading or writing any shared
        /// state.
        /// </summary>
        private static string FormatWithParameterControlThread(
            ref int nextState,
            ref int exitMode,
            ref int exitTarget,
            Exception caught,
            ref guidAtRequired closure,
            ref object temp,
            ref string text1,
            ref HashSet<string> seen,
            ref List<string> list1,
            ref List<string>.Enumerator enumerator1,
            ref List<string> list2,
            ref List<string> list3,
            ref string[] parts,
            ref int index,
            ref string text2,
            ref string text3,
            ref List<string>.Enumerator enumerator2,
            ref string text4,
            ref List<string> list4,
            ref List<string> list5,
            ref string text5,
            ref string text6,
            ref string text7,
            ref List<string> list6,
            string source)
        {
            nextState = 290;
            string none = default;
            return none;
        }

        /// <summary>
        /// Step that takes the enumerator's current string and tests it against text through the
        /// filter.
        /// </summary>
        private static bool getStackBehaviourPopAssemblyDirectory(
            ref int nextState,
            ref int exitMode,
            ref int exitTarget,
            Exception caught,
            ref string text,
            ref object temp,
            ref HashSet<string> seen,
            ref AreAccessRulesCanonicalActivatorLevel.GetTypeAndMethodNameFromSoapActionsetDecoderFallback filter,
            ref IEnumerator<string> enumerator,
            ref string current,
            ref string text2,
            ref bool result,
            CodeIDECSharpComponent component)
        {
            // Current is only valid after a MoveNext that returned true, so this step must run
            // after such a call.
            string item = enumerator.Current;
            current = item;
            // A true result from BinaryCompatibilityMapSMC gives 1 * 2 + 424 = 426, and a false
            // result gives 424.
            int target = (filter.BinaryCompatibilityMapSMC(text, current) ? 1 : 0) * 2 + 424;
            nextState = target;
            bool none = default;
            return none;
        }

        /// <summary>
        /// Same check as NodeEnumeratorLASTCALENDAR. It returns true only when method's base
        /// definition is declared on CodeIDEScriptBase, and a null method throws.
        /// </summary>
        private static bool getMillisecondObjectInherit(
            ref int nextState,
            ref int exitMode,
            ref int exitTarget,
            ref MethodInfo method,
            Type type,
            string methodName)
        {
            bool result = method.GetBaseDefinition().DeclaringType == typeof(CodeIDEScriptBase);
            exitMode = 0;
            return result;
        }

        /// <summary>
        /// Step that branches on whether method is declared directly on CodeIDEScriptBase.
        /// </summary>
        private static bool CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGStackTrace(
            ref int nextState,
            ref int exitMode,
            ref int exitTarget,
            ref MethodInfo method,
            Type type,
            string methodName)
        {
            int branch;
            // DeclaringType is the class that declares this MethodInfo. An override in a script
            // class has that class as its declaring type and gives 246. A method inherited
            // unchanged from CodeIDEScriptBase gives 0 + 247 = 247.
            if (method.DeclaringType != typeof(CodeIDEScriptBase)) branch = 0; else {
                branch = 1;
            }
            int target = branch * 1 + 246;
            nextState = target;
            bool none = default;
            return none;
        }

        /// <summary>
        /// Step that resets text6 to an empty string and count1 to zero, so the steps from 341
        /// start from fresh values.
        /// </summary>
        private static void BiasToBinary(
            ref int nextState,
            ref int exitMode,
            ref int exitTarget,
            Exception caught,
            ref string code,
            ref Exception error,
            ref object temp,
            ref bool success,
            ref List<ParamInfo> inputs,
            ref List<ParamInfo> outputs,
            ref string header,
            ref List<ParamInfo>.Enumerator paramEnumerator,
            ref ParamInfo input,
            ref ParamInfo output,
            ref DefaultInterpolatedStringHandler builder1,
            ref string line1,
            ref int index1,
            ref string text1,
            ref string text2,
            ref string text3,
            ref string text4,
            ref DefaultInterpolatedStringHandler builder2,
            ref DefaultInterpolatedStringHandler builder3,
            ref DefaultInterpolatedStringHandler builder4,
            ref string text5,
            ref DefaultInterpolatedStringHandler builder5,
            ref DefaultInterpolatedStringHandler builder6,
            ref DefaultInterpolatedStringHandler builder7,
            ref string text6,
            ref int count1,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler builder8,
            ref DefaultInterpolatedStringHandler builder9,
            ref string text7,
            ref int count2,
            ref DefaultInterpolatedStringHandler builder10,
            ref string text8,
            ref int count3,
            ref List<string> lines1,
            ref List<string> lines2,
            ref string[] lineArray,
            ref int lineIndex,
            ref string text9,
            ref string text10,
            ref string text11,
            ref string text12,
            ref ValueTuple<int, int> range,
            ref DefaultInterpolatedStringHandler builder11,
            ref string text13,
            ref string text14,
            ref XDocument document,
            ref IEnumerator<string> usingEnumerator,
            ref string text15,
            ref string text16,
            ref IEnumerator<ValueTuple<string, string>> pairEnumerator,
            ref ValueTuple<string, string> pair,
            ref string text17,
            ref Exception innerError,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string errorText,
            ref CancellationToken token,
            ref ScriptState<object> state,
            ref MethodInfo method,
            ref Exception compileError,
            CodeIDECSharpComponent component)
        {
            // new string over a zero-length array produces an empty string. The array is also kept
            // boxed in temp.
            char[] chars = new char[0];
            object boxed = chars;
            temp = boxed;
            string empty = new string(chars);
            text6 = empty;
            int zero = 0;
            count1 = zero;
            nextState = 341;
        }

        /// <summary>
        /// Final step that always returns an empty string with exitMode 0. The text ref is not
        /// read.
        /// </summary>
        private static string AccountDomainAdminsSidCreateDefaultTypeInfo(
            ref int nextState,
            ref int exitMode,
            ref int exitTarget,
            ref string text,
            ref object temp)
        {
            char[] chars = new char[0];
            object boxed = chars;
            temp = boxed;
            string empty = new string(chars);
            exitMode = 0;
            return empty;
        }

        /// <summary>
        /// Final step that reports the component's exposure.
        /// </summary>
        private static GH_Exposure RelatedActivityIdIsUsedUp(
            ref int nextState,
            ref int exitMode,
            ref int exitTarget)
        {
            // GH_Exposure.tertiary places the component in the third section of its Grasshopper
            // ribbon panel.
            GH_Exposure exposure = GH_Exposure.tertiary;
            exitMode = 0;
            return exposure;
        }

        /// <summary>
        /// Pure transition step that moves to state 406 without touching the reader or any shared
        /// state.
        /// </summary>
        private static bool setCurrentUICulturePolicyLevelType(
            ref int nextState,
            ref int exitMode,
            ref int exitTarget,
            Exception caught,
            ref object temp,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string errorText,
            ref bool success,
            ref CancellationToken token,
            ref ScriptState<object> state,
            ref MethodInfo method,
            CodeIDECSharpComponent component,
            GH_IReader reader)
        {
            nextState = 406;
            bool none = default;
            return none;
        }
    }
}
