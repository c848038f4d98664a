/*
 * Holds single steps of several state machines for a Grasshopper component that reads, wraps,
 * compiles and runs C# scripts with Roslyn. Each step is a static method that receives all working
 * variables of its machine by reference. It performs one small action, then either writes the next
 * step number into state or writes exitMode, and sometimes exitState, to leave. Steps with the
 * same parameter list belong to the same machine: reading script method parameters, filling an
 * argument array from component inputs, cleaning a file path, building wrapped script source,
 * scanning classes and collecting lines. Each step assumes that earlier steps already set the
 * locals it reads.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Emit;
using Microsoft.CodeAnalysis.Scripting;
using NuGet.Common;
using NuGet.Versioning;
using Rhino.Geometry;
using Microsoft.CSharp;
using Microsoft.CSharp.RuntimeBinder;
using NuGet.Configuration;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Packaging.Core;
using NuGet.Packaging;
using Rhino;
using System.Xml.Linq;
using System.Security.Cryptography;
using NuGet.Packaging.Signing;
using Microsoft.CodeAnalysis.Text;
using System.Threading;
using Python.Runtime;
using System.ComponentModel;
using Grasshopper;
using System.Buffers;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Undo;
using System.Security.Policy;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.CompilerServices;

#pragma warning disable CS0618 // Type or member is obsolete.

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Copies the component's GetArrayMethodNoCustomMarshal value into its Grasshopper
        /// Description and continues at step 197. Every other ref parameter is left untouched and
        /// is present only so that all steps of this machine share one signature.
        /// </summary>
        private static void ApplyStoredDescription(ref int state, ref int exitMode, ref int exitState, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> inputParams, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputParams, ref int inputIndex, ref int inputCount, ref Type inputType, ref IGH_Param inputParam, ref object scratch, ref IGH_Param newInput, ref int outputIndex, ref int outputCount, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutput, CodeIDECSharpComponent component)
        {
            component.Description = component.GetArrayMethodNoCustomMarshal;
            state = 197;
        }
        /// <summary>
        /// Input-loop step that moves to the next input but leaves argumentIndex where it is.
        /// AdvanceInputAndArgumentIndex, by contrast, advances both indices.
        /// </summary>
        private static void AdvanceInputIndex(ref int state, ref int exitMode, ref int exitState, Exception exception, ref object scratch, ref object[] inputValues, ref object[] arguments, ref int inputIndex, ref int argumentIndex, ref object value, ref Type valueType, ref object item, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo genericMethod, ref object instance, ref Type instanceType, ref object result, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref object[] outputValues, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputParams, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            inputIndex++;
            // Loop test against the input list: with three entries, inputIndex 1 becomes 2 and
            // returns to 203, while 2 becomes 3 and leaves the loop through 215.
            state = inputIndex < component.DependentOSMetadataServicePackMinorRFCPattern.Count ? 203 : 215;
        }
        /// <summary>
        /// Leaves state as it is and writes only the exit pair, exit mode 3 with target 236.
        /// </summary>
        private static void ExitToInputState(ref int state, ref int exitMode, ref int exitState, Exception exception, ref object scratch, ref object[] inputValues, ref object[] arguments, ref int inputIndex, ref int argumentIndex, ref object value, ref Type valueType, ref object item, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo genericMethod, ref object instance, ref Type instanceType, ref object result, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref object[] outputValues, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputParams, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            exitMode = 3;
            exitState = 236;
        }
        /// <summary>
        /// Ends the preview machine with the result false and exitMode 0; script is not consulted.
        /// Among the steps here, exitMode 0 goes with handing back a final value.
        /// </summary>
        private static bool ReturnNoPreview(ref int state, ref int exitMode, ref int exitState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs previewArgs)
        {
            bool g = false;
            exitMode = 0;
            return g;
        }
        /// <summary>
        /// Path-cleaning step. rawPath must be non-null, because Trim is called on it directly.
        /// </summary>
        private static void NormalizeScriptPath(ref int state, ref int exitMode, ref int exitState, Exception exception, ref object scratch, ref string rawPath, ref string path, ref string directory, ref string fileName, ref Exception error, CodeIDECSharpComponent component)
        {
            // Surrounding whitespace is removed first, so a character that sits just inside
            // trailing spaces is still removed by the replacement below.
            path = rawPath.Trim();
            // The one character to strip is built from a constant expression rather than written
            // as a literal.
            char[] quote = new char[] { (char)(26u ^ 56u) };
            char[] empty = new char[0];
            // The zero-length array is also parked in scratch, the machine's shared temporary
            // slot.
            scratch = empty;
            // Replacing with a string made from a zero-length array deletes every occurrence of
            // the character rather than substituting anything for it.
            path = path.Replace(new string(quote), new string(empty));
            // File.Exists returns false instead of throwing for empty or malformed paths. Only a
            // file actually present on disk takes branch 452; everything else goes to 451.
            state = File.Exists(path) ? 452 : 451;
        }
        /// <summary>
        /// Final step of the file check: it returns the exists flag computed by earlier steps and
        /// sets exitMode 0. input, path and text are ignored here.
        /// </summary>
        private static bool ReturnFileCheckResult(ref int state, ref int exitMode, ref int exitState, Exception exception, ref string path, ref string directory, ref string fileName, ref bool exists, ref string text, ref object scratch, CodeIDECSharpComponent component, string input)
        {
            bool n = exists;
            exitMode = 0;
            return n;
        }
        /// <summary>
        /// Branches on whether the current ParameterSyntax has a default value clause. Roslyn
        /// leaves Default null when there is none, so double x goes to 162 and double x = 1.0 goes
        /// to 163. The returned list is default because this step only chooses the next state.
        /// </summary>
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> CheckParameterDefault(ref int state, ref int exitMode, ref int exitState, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> parameters, ref string code, ref string[] lines, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> documentation, ref string summary, ref XDocument documentationXml, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isList, ref string description, ref bool isOptional, ref bool isOutput, CodeIDECSharpComponent component)
        {
            state = parameter.Default == null ? 162 : 163;
            return default;
        }
        /// <summary>
        /// Class-scan step that asks whether the current class declaration contains any method
        /// accepted by a predicate delegate.
        /// </summary>
        private static bool CheckClassHasMatchingMethod(ref int state, ref int exitMode, ref int exitState, Exception exception, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool found, ref bool hasMethod, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol classBaseType, ref bool isDerived, ref Exception error, ref string className, string code)
        {
            // The delegate is created only on first use and stored in a static field through the
            // null-coalescing check, so every later scan reuses the same instance. Any stops at
            // the first method the predicate accepts.
            bool w = classDeclaration.Members.OfType<MethodDeclarationSyntax>().Any(CodeIDECSharpComponent.ResourceManagerNotCreatingResourceSetJustification.BuiltinReplicatorSidImporterEventKind ?? (CodeIDECSharpComponent.ResourceManagerNotCreatingResourceSetJustification.BuiltinReplicatorSidImporterEventKind = new Func<MethodDeclarationSyntax, bool>(CodeIDECSharpComponent.ResourceManagerNotCreatingResourceSetJustification.TypeUnionAuthorizationDecision.ModeNOOPNumLocalTimeMark)));
            hasMethod = w;
            // 133 when such a method exists, 132 otherwise. A class with no method members makes
            // Any return false and goes to 132.
            state = hasMethod ? 133 : 132;
            return default;
        }
        /// <summary>
        /// Loop step over the parts array. It returns default because it only moves the index and
        /// picks the next state.
        /// </summary>
        private static string AdvanceLineIndex(ref int state, ref int exitMode, ref int exitState, Exception exception, ref GetEventTokenCheckSubTreePermission closure, ref object scratch, ref string result, ref HashSet<string> seen, ref List<string> sourceLines, ref List<string>.Enumerator lineEnumerator, ref List<string> output, ref List<string> pending, ref string[] parts, ref int partIndex, ref string part, ref string current, ref List<string>.Enumerator pendingEnumerator, ref string pendingLine, ref List<string> extra, ref List<string> remaining, ref string first, ref string second, ref string joined, ref List<string> finalLines, string source)
        {
            partIndex += 1;
            // For three parts, partIndex 0 becomes 1 and 1 becomes 2, both going back to 277; 2
            // becomes 3 and leaves for 283.
            state = partIndex < parts.Length ? 277 : 283;
            return default;
        }
        /// <summary>
        /// Ends the name-building machine with exitMode 0 and no value, since the method is void.
        /// Whatever fileName and fullPath hold at this point comes from earlier steps.
        /// </summary>
        private static void ReturnFromNameBuild(ref int state, ref int exitMode, ref int exitState, Exception exception, ref object scratch, ref string name, ref string prefix, ref string suffix, ref string folder, ref string extension, ref string[] parts, ref string first, ref string fileName, ref string fullPath, ref Exception error, CodeIDECSharpComponent component)
        {
            exitMode = 0;
        }
        /// <summary>
        /// Compile-machine step that records exit mode 4 with target 390 without changing state.
        /// ExitToCompileState401 does the same with 401, so the two differ only in the recorded
        /// target.
        /// </summary>
        private static void ExitToCompileState390(ref int state, ref int exitMode, ref int exitState, Exception exception, ref string code, ref Exception compileError, ref object scratch, ref bool succeeded, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> inputParams, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputParams, ref string parameterText, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator paramEnumerator, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated inputParam, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated outputParam, ref DefaultInterpolatedStringHandler builder1, ref string text, ref int index, ref string typeName, ref string paramName, ref string declaration, ref string line, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string inputSignature, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string outputSignature, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string assignment, ref int assignmentIndex, ref DefaultInterpolatedStringHandler builder10, ref string body, ref int lineCount, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string currentLine, ref string trimmedLine, ref string usingName, ref string fullCode, ref (int, int) lineOffsets, ref DefaultInterpolatedStringHandler builder11, ref string wrappedCode, ref string projectText, ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> usingEnumerator, ref (string, string) usingPair, ref string usingText, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            exitMode = 4;
            exitState = 390;
        }
        /// <summary>
        /// Handles a generic parameter type such as List&lt;Point3d&gt;. The first type argument,
        /// Point3d, replaces the type symbol and the access becomes list before control joins step
        /// 160.
        /// </summary>
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> UseListAccessForGenericType(ref int state, ref int exitMode, ref int exitState, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> parameters, ref string code, ref string[] lines, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> documentation, ref string summary, ref XDocument documentationXml, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isList, ref string description, ref bool isOptional, ref bool isOutput, CodeIDECSharpComponent component)
        {
            typeArguments = namedType.TypeArguments;
            // namedType must have at least one type argument; otherwise indexing position 0
            // throws.
            typeSymbol = typeArguments[0];
            access = GH_ParamAccess.list;
            state = 160;
            return default;
        }
        /// <summary>
        /// Branches on whether RecordThrowExceptionIfDisposedCancellationTokenSource holds any
        /// text.
        /// </summary>
        private static void CheckRecordedSource(ref int state, ref int exitMode, ref int exitState, ref object scratch, CodeIDECSharpComponent component)
        {
            // A zero-length char array yields the empty string that the field is compared with;
            // the array is also kept in scratch.
            char[] empty = new char[0];
            scratch = empty;
            // String inequality compares by value, so a null field also differs from the empty
            // string and goes to 43. Only an exactly empty value reaches 44.
            state = (component.RecordThrowExceptionIfDisposedCancellationTokenSource != new string(empty)) ? 43 : 44;
        }
        /// <summary>
        /// Advancing both indices keeps the next stored value going into the next argument slot.
        /// AdvanceInputIndex, by contrast, leaves argumentIndex unchanged.
        /// </summary>
        private static void AdvanceInputAndArgumentIndex(ref int state, ref int exitMode, ref int exitState, Exception exception, ref object scratch, ref object[] inputValues, ref object[] arguments, ref int inputIndex, ref int argumentIndex, ref object value, ref Type valueType, ref object item, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo genericMethod, ref object instance, ref Type instanceType, ref object result, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref object[] outputValues, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputParams, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            argumentIndex++;
            inputIndex++;
            // Same loop test as AdvanceInputIndex: 203 while inputs remain, 215 once inputIndex
            // reaches the count.
            state = inputIndex < component.DependentOSMetadataServicePackMinorRFCPattern.Count ? 203 : 215;
        }
        /// <summary>
        /// Writes exit mode 4 with target 401 and leaves state unchanged; the step otherwise
        /// matches ExitToCompileState390.
        /// </summary>
        private static void ExitToCompileState401(ref int state, ref int exitMode, ref int exitState, Exception exception, ref string code, ref Exception compileError, ref object scratch, ref bool succeeded, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> inputParams, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputParams, ref string parameterText, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator paramEnumerator, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated inputParam, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated outputParam, ref DefaultInterpolatedStringHandler builder1, ref string text, ref int index, ref string typeName, ref string paramName, ref string declaration, ref string line, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string inputSignature, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string outputSignature, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string assignment, ref int assignmentIndex, ref DefaultInterpolatedStringHandler builder10, ref string body, ref int lineCount, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string currentLine, ref string trimmedLine, ref string usingName, ref string fullCode, ref (int, int) lineOffsets, ref DefaultInterpolatedStringHandler builder11, ref string wrappedCode, ref string projectText, ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> usingEnumerator, ref (string, string) usingPair, ref string usingText, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            exitMode = 4;
            exitState = 401;
        }
        /// <summary>
        /// Marks that a matching class was found and continues at 127. This step only sets found
        /// and never clears it.
        /// </summary>
        private static bool MarkClassFound(ref int state, ref int exitMode, ref int exitState, Exception exception, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool found, ref bool hasMethod, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol classBaseType, ref bool isDerived, ref Exception error, ref string className, string code)
        {
            found = true;
            state = 127;
            return default;
        }
        /// <summary>
        /// Supplies GH_Exposure.tertiary, the Grasshopper toolbar exposure tier for the component,
        /// and ends with exitMode 0.
        /// </summary>
        private static GH_Exposure ReturnTertiaryExposure(ref int state, ref int exitMode, ref int exitState)
        {
            GH_Exposure d = GH_Exposure.tertiary;
            exitMode = 0;
            return d;
        }
        /// <summary>
        /// Guards the loop over using pairs. A null enumerator means there is nothing to iterate,
        /// so control goes to 400 instead of entering the loop body at 399.
        /// </summary>
        private static void CheckUsingEnumerator(ref int state, ref int exitMode, ref int exitState, Exception exception, ref string code, ref Exception compileError, ref object scratch, ref bool succeeded, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> inputParams, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputParams, ref string parameterText, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator paramEnumerator, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated inputParam, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated outputParam, ref DefaultInterpolatedStringHandler builder1, ref string text, ref int index, ref string typeName, ref string paramName, ref string declaration, ref string line, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string inputSignature, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string outputSignature, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string assignment, ref int assignmentIndex, ref DefaultInterpolatedStringHandler builder10, ref string body, ref int lineCount, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string currentLine, ref string trimmedLine, ref string usingName, ref string fullCode, ref (int, int) lineOffsets, ref DefaultInterpolatedStringHandler builder11, ref string wrappedCode, ref string projectText, ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> usingEnumerator, ref (string, string) usingPair, ref string usingText, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            state = usingEnumerator != null ? 399 : 400;
        }
        /// <summary>
        /// Reads the Access of the input at inputIndex, which must be within the list's range.
        /// </summary>
        private static void CheckTreeAccess(ref int state, ref int exitMode, ref int exitState, Exception exception, ref object scratch, ref object[] inputValues, ref object[] arguments, ref int inputIndex, ref int argumentIndex, ref object value, ref Type valueType, ref object item, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo genericMethod, ref object instance, ref Type instanceType, ref object result, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref object[] outputValues, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputParams, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Tree-access inputs go to 211; item and list inputs go to 212.
            state = component.DependentOSMetadataServicePackMinorRFCPattern[inputIndex].Access == GH_ParamAccess.tree ? 211 : 212;
        }
        /// <summary>
        /// Stores the value gathered for the current input into the argument array.
        /// </summary>
        private static void StoreArgument(ref int state, ref int exitMode, ref int exitState, Exception exception, ref object scratch, ref object[] inputValues, ref object[] arguments, ref int inputIndex, ref int argumentIndex, ref object value, ref Type valueType, ref object item, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo genericMethod, ref object instance, ref Type instanceType, ref object result, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref object[] outputValues, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputParams, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // The slot is chosen by argumentIndex, not inputIndex, because the two indices can
            // advance separately.
            arguments[argumentIndex] = value;
            // 3 + 209 is 212, the same step that the non-tree branch of CheckTreeAccess reaches,
            // so a stored value rejoins that path.
            state = 3 + 209;
        }
        /// <summary>
        /// Appends the current part to the output list and continues at 281. It returns default
        /// because only state and output change.
        /// </summary>
        private static string AddLine(ref int state, ref int exitMode, ref int exitState, Exception exception, ref GetEventTokenCheckSubTreePermission closure, ref object scratch, ref string result, ref HashSet<string> seen, ref List<string> sourceLines, ref List<string>.Enumerator lineEnumerator, ref List<string> output, ref List<string> pending, ref string[] parts, ref int partIndex, ref string part, ref string current, ref List<string>.Enumerator pendingEnumerator, ref string pendingLine, ref List<string> extra, ref List<string> remaining, ref string first, ref string second, ref string joined, ref List<string> finalLines, string source)
        {
            output.Add(part);
            state = 281;
            return default;
        }
        /// <summary>
        /// Step of the code-building machine that finishes the parameter text and prepares the next
        /// loop.
        /// </summary>
        private static void TrimTrailingSeparator(ref int state, ref int exitMode, ref int exitState, Exception exception, ref string code, ref Exception compileError, ref object scratch, ref bool succeeded, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> inputParams, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputParams, ref string parameterText, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator paramEnumerator, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated inputParam, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated outputParam, ref DefaultInterpolatedStringHandler builder1, ref string text, ref int index, ref string typeName, ref string paramName, ref string declaration, ref string line, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string inputSignature, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string outputSignature, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string assignment, ref int assignmentIndex, ref DefaultInterpolatedStringHandler builder10, ref string body, ref int lineCount, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string currentLine, ref string trimmedLine, ref string usingName, ref string fullCode, ref (int, int) lineOffsets, ref DefaultInterpolatedStringHandler builder11, ref string wrappedCode, ref string projectText, ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> usingEnumerator, ref (string, string) usingPair, ref string usingText, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // Drops the last two characters of the accumulated parameter text; for instance 'int
            // a, int b, ' becomes 'int a, int b'. Text shorter than two characters makes Substring
            // throw ArgumentOutOfRangeException.
            parameterText = parameterText.Substring(0, parameterText.Length - 2);
            char[] empty = new char[0];
            scratch = empty;
            // text and index are reset together so that step 347 starts with a blank string and a
            // zero position.
            text = new string(empty);
            index = 0;
            state = 347;
        }
    }
}
