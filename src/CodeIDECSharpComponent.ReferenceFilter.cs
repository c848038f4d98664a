#pragma warning disable 1591

using GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Text;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;

namespace GhostWriter
{
    /// <summary>
    /// Represents a component that allows users to write and execute C# scripts within the Rhino and Grasshopper environment.
    /// </summary>
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        // Security: the component steps below name members and types that no file declares, the
        // component's one static constructor is in src/CodeIDECSharpComponent.StaticConstructor.cs, and Lambdas
        // repeats the one built from .Lambdas.cs; they are not built.
#if COMPONENT_STEPS_LEFT_OUT
        /// <summary>
        /// The static constructor runs once per AppDomain, before the first instance is created or
        /// any static member is used.
        /// </summary>
        static CodeIDECSharpComponent() => getXMLWhenAllPromise();

        /// <summary>
        /// Turns any exception caught during solving into an error balloon on the component that
        /// carries the exception's own message. It then sets the handler to 4 and the resume point
        /// to 236.
        /// </summary>
        private static void ReportSolveError(ref int state, ref int handlerState, ref int resumeState, Exception caught, ref object result, ref object[] arguments, ref object[] values, ref int index, ref int count, ref object scratch, ref Type type, ref object instance, ref MethodInfo method, ref object[] callArguments, ref MethodInfo setMethod, ref object value, ref Type valueType, ref object target, ref MethodInfo getMethod, ref object[] getArguments, ref object[] setArguments, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> declarations, ref int declarationIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            Exception exception = caught;
            error = exception;
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, error.Message);
            handlerState = 4;
            resumeState = 236;
        }
        private static void ContinueAfterXmlError(ref int state, ref int handlerState, ref int resumeState, Exception caught, ref object scratch, ref string path, ref string xml, ref string name, ref string value, ref System.Xml.XmlDocument document, ref System.Xml.XmlNode root, ref string text, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute attribute, ref System.Xml.XmlNode child, ref IDisposable disposable, ref System.Xml.XmlElement element, ref System.Xml.XmlAttribute newAttribute, ref System.Xml.XmlElement parentElement, ref System.Xml.XmlElement childElement, ref string result, ref Exception failure, CodeIDECSharpComponent component)
        {
            state = 458;
        }
        private static void EnterFinallyState(ref int state, ref int handlerState, ref int resumeState, Exception caught, ref string source, ref Exception failure, ref Object scratch, ref bool succeeded, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> parameters, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> inputParameters, ref string signature, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>.Enumerator parameterEnumerator, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf parameter, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf outputParameter, ref DefaultInterpolatedStringHandler builder, ref string fragment, ref int fragmentLength, ref string paramName, ref string paramNickName, ref string paramDescription, ref string paramTypeName, ref string typeHint, ref string accessName, ref int paramIndex, ref GH_ParamAccess access, ref string outputName, ref int outputIndex, ref string outputTypeName, ref int memberIndex, ref List<string> usingLines, ref List<string> referenceLines, ref string[] sourceLines, ref int lineIndex, ref string line, ref string trimmedLine, ref string directiveName, ref string directiveValue, ref (int sup, int main) version, ref string packageName, ref string packageVersion, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string currentLine, ref string referencePath, ref IEnumerator<(string Key, string Value)> packageEnumerator, ref (string Key, string Value) package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            handlerState = 3;
        }
        private static List<string> CheckEntryKnown(ref int state, ref int handlerState, ref int resumeState, Exception caught, ref List<string> entries, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string entry, ref string value, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref IEnumerator<(string, string)> tupleEnumerator, ref (string, string) tuple, ref string path, ref Exception failure, string source, CodeIDECSharpComponent component)
        {
            // Chooses 96 when the entry is already in the list and 95 when it is not.
            // List.Contains compares strings by ordinal value, so matching is case-sensitive.
            state = entries.Contains(entry) ? 1 + 95 : 0 + 95;
            return default;
        }
        private static void RemoveLastInput(ref int state, ref int handlerState, ref int resumeState, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> inputs, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> outputs, ref int inputTotal, ref int outputTotal, ref Type inputType, ref IGH_Param inputParam, ref Object scratch, ref IGH_Param newInput, ref int outputIndex, ref int inputIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutput, CodeIDECSharpComponent component)
        {
            // Drops the last input parameter and lets the method's second argument decide whether
            // its wires are removed too. Stale inputs are therefore always trimmed from the end,
            // and the leading parameters keep their wires.
            component.Params.UnregisterInputParameter(component.Params.Input[component.Params.Input.Count - 1], true);
            // Stays at 169 while the component still has more inputs than declarations and moves
            // to 171 once they are equal. For example, with 5 inputs and 3 declarations the first
            // pass leaves 4, which is still more than 3, so it loops again.
            state = component.Params.Input.Count > inputs.Count ? 171 - 2 : 171 - 0;
        }
        private static void CheckOutputType(ref int state, ref int handlerState, ref int resumeState, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> inputs, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> outputs, ref int inputTotal, ref int outputTotal, ref Type inputType, ref IGH_Param inputParam, ref Object scratch, ref IGH_Param newInput, ref int outputIndex, ref int inputIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutput, CodeIDECSharpComponent component)
        {
            // Compares exact runtime types, so a subclass of the expected parameter type counts as
            // a mismatch. A match goes to 189 and a mismatch to 188.
            state = component.Params.Output[outputIndex].GetType() == outputType ? 188 + 1 : 188 - 0;
        }
        private static void ClearHandlerState(ref int state, ref int handlerState, ref int resumeState, Exception caught, ref string source, ref Object scratch, ref string directory, ref string assemblyName, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> referenceEnumerator, ref KeyValuePair<string, string> reference, ref string referenceName, ref string assemblyPath, ref string referencePath, ref string message, ref DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            handlerState = 0;
        }
        private static void CheckLineEnumerator(ref int state, ref int handlerState, ref int resumeState, Exception caught, ref string source, ref Exception failure, ref Object scratch, ref bool succeeded, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> parameters, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> inputParameters, ref string signature, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>.Enumerator parameterEnumerator, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf parameter, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf outputParameter, ref DefaultInterpolatedStringHandler builder, ref string fragment, ref int fragmentLength, ref string paramName, ref string paramNickName, ref string paramDescription, ref string paramTypeName, ref string typeHint, ref string accessName, ref int paramIndex, ref GH_ParamAccess access, ref string outputName, ref int outputIndex, ref string outputTypeName, ref int memberIndex, ref List<string> usingLines, ref List<string> referenceLines, ref string[] sourceLines, ref int lineIndex, ref string line, ref string trimmedLine, ref string directiveName, ref string directiveValue, ref (int sup, int main) version, ref string packageName, ref string packageVersion, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string currentLine, ref string referencePath, ref IEnumerator<(string Key, string Value)> packageEnumerator, ref (string Key, string Value) package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // Goes to 358 when a line enumerator exists and to 359 when it is null.
            state = lineEnumerator != null ? 358 - 0 : 358 + 1;
        }
        private static void ResetHandlerState(ref int state, ref int handlerState, ref int resumeState)
        {
            handlerState = 0;
        }
        private static void CheckTypeNameEmpty(ref int state, ref int handlerState, ref int resumeState, ref Object scratch, ref string header, ref string usings, ref string className, ref string baseClass, ref string fields, ref string properties, ref string methods, ref string body, ref string inputs, ref string outputs, ref string solveBody, ref string readBody, ref string writeBody, ref string guidText, ref string categoryName, ref string subcategoryName, ref string typeName, ref string nickName, ref string description, ref string iconName, ref DefaultInterpolatedStringHandler builder, ref string generated, ref Guid componentId, ref string componentName, ref string componentNickName, ref string componentDescription, ref string category, ref string subcategory, string code, string name, CodeIDECSharpComponent component)
        {
            char[] empty = new char[] { };
            scratch = empty;
            // The comparison is by value against a zero-length string. A zero-length typeName goes
            // to 29, while a null typeName is not equal to it and goes to 30.
            state = typeName == new string(empty) ? 29 + 0 : 29 + 1;
        }
        private static bool CheckBaseTypes(ref int state, ref int handlerState, ref int resumeState, Exception caught, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol componentType, ref bool found, ref bool isComponent, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseSymbol, ref bool derives, ref Exception failure, ref string typeName, string code)
        {
            // When the class has no base list, the null-conditional makes the result null. Null is
            // not equal to true, so such a class goes to 130. AcceptBaseType always returns true,
            // so any class that has at least one base type goes to 129.
            state = classDeclaration.BaseList?.Types.Any(Lambdas.getTypeContainingContractsStaticIndexRangePartitionerForIList ?? (Lambdas.getTypeContainingContractsStaticIndexRangePartitionerForIList = new Func<BaseTypeSyntax, bool>(Lambdas.NativeRegistersetNumberNegativePattern.ICategoryMembershipEntrygetUseAttribute))) == true ? 129 + 0 : 129 + 1;
            return default;
        }
        private static void AdvanceIndices(ref int state, ref int handlerState, ref int resumeState, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> inputs, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> outputs, ref int inputTotal, ref int outputTotal, ref Type inputType, ref IGH_Param inputParam, ref Object scratch, ref IGH_Param newInput, ref int outputIndex, ref int inputIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutput, CodeIDECSharpComponent component) 
        {
            // The input and output indices always advance together, which keeps the two walks in
            // step.
            int outputCount = outputIndex += 1;
            int inputCount = inputIndex += 1;
            // Loops back to 185 while the input index is below the number of declared members and
            // goes to 194 once it reaches it. With 3 members the indices 0, 1 and 2 are visited.
            state = inputCount < component.DeclaredMembersCultureInfo.Count ? 194 - 9 : 194 - 0;
        }
        private static List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> ReturnDeclarations(ref int state, ref int handlerState, ref int resumeState, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> declarations, ref string code, ref string[] lines, ref Object scratch, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref MethodDeclarationSyntax method, ref Dictionary<string, string> descriptions, ref string summary, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string description, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            var result = declarations;
            handlerState = 0;

            return result;
        }
        private static void AdvanceMemberIndex(ref int state, ref int handlerState, ref int resumeState, Exception caught, ref string source, ref Exception failure, ref Object scratch, ref bool succeeded, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> parameters, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> inputParameters, ref string signature, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>.Enumerator parameterEnumerator, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf parameter, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf outputParameter, ref DefaultInterpolatedStringHandler builder, ref string fragment, ref int fragmentLength, ref string paramName, ref string paramNickName, ref string paramDescription, ref string paramTypeName, ref string typeHint, ref string accessName, ref int paramIndex, ref GH_ParamAccess access, ref string outputName, ref int outputIndex, ref string outputTypeName, ref int memberIndex, ref List<string> usingLines, ref List<string> referenceLines, ref string[] sourceLines, ref int lineIndex, ref string line, ref string trimmedLine, ref string directiveName, ref string directiveValue, ref (int sup, int main) version, ref string packageName, ref string packageVersion, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string currentLine, ref string referencePath, ref IEnumerator<(string Key, string Value)> packageEnumerator, ref (string Key, string Value) package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            int nextIndex = memberIndex += 1;
            // Continues at 330 while the member index is below the declared member count and
            // leaves at 335 otherwise.
            state = nextIndex < component.DeclaredMembersCultureInfo.Count ? 335 - 5 : 335 - 0;            
        }
        private static bool RunScript(ref int state, ref int handlerState, ref int resumeState, Exception caught, ref object scratch, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string errors, ref bool succeeded, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
        {
            // A default token can never be cancelled, so a script that does not return blocks
            // here.
            cancellationToken = default;
            // Reading .Result blocks the calling thread until the script finishes. Any exception
            // the script throws arrives wrapped in an AggregateException.
            scriptState = script.RunAsync(null, null, cancellationToken).Result;
            component.ReadToEndSustainedLowLatency = scriptState.ReturnValue;
            // A null return value goes to 395 and any other value goes to 393.
            state = component.ReadToEndSustainedLowLatency == null ? 393 + 2 : 393 - 0;
            return default;
        }
        private static void LocateSerializationAssembly(ref int state, ref int handlerState, ref int resumeState, Exception caught, ref string source, ref Object scratch, ref string directory, ref string assemblyName, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> referenceEnumerator, ref KeyValuePair<string, string> reference, ref string referenceName, ref string assemblyPath, ref string referencePath, ref string message, ref DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            // Assembly.Location is an empty string for assemblies that were loaded from a byte
            // array rather than from a file.
            string location = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            assemblyPath = location;
            state = 65;
        }
        private static void TrimSignature(ref int state, ref int handlerState, ref int resumeState, Exception caught, ref string source, ref Exception failure, ref Object scratch, ref bool succeeded, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> parameters, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> inputParameters, ref string signature, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>.Enumerator parameterEnumerator, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf parameter, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf outputParameter, ref DefaultInterpolatedStringHandler builder, ref string fragment, ref int fragmentLength, ref string paramName, ref string paramNickName, ref string paramDescription, ref string paramTypeName, ref string typeHint, ref string accessName, ref int paramIndex, ref GH_ParamAccess access, ref string outputName, ref int outputIndex, ref string outputTypeName, ref int memberIndex, ref List<string> usingLines, ref List<string> referenceLines, ref string[] sourceLines, ref int lineIndex, ref string line, ref string trimmedLine, ref string directiveName, ref string directiveValue, ref (int sup, int main) version, ref string packageName, ref string packageVersion, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string currentLine, ref string referencePath, ref IEnumerator<(string Key, string Value)> packageEnumerator, ref (string Key, string Value) package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component) 
        {
            // Removes the last two characters of the signature. Substring throws
            // ArgumentOutOfRangeException when the signature is shorter than two characters. For
            // example, "a, b, " becomes "a, b".
            signature = signature.Substring(0, signature.Length - 2);
            scratch = new char[] { };
            fragment = new string(new char[] { });
            fragmentLength = 0;
            state = 317;
        }
        private static string BeginCandidateEnumeration(ref int state, ref int handlerState, ref int resumeState, Exception caught, ref ReferenceFilter filter, ref object scratch, ref string directory, ref HashSet<string> seen, ref List<string> paths, ref List<string>.Enumerator pathEnumerator, ref List<string> candidates, ref List<string> results, ref string[] files, ref int fileIndex, ref string file, ref string fileName, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref List<string> found, ref List<string> missing, ref string path, ref string name, ref string extension, ref List<string> resolved, string assemblyName)
        {
            // List enumerators are structs. Storing one through the ref parameter is what lets
            // later steps advance the caller's copy instead of a discarded one.
            candidateEnumerator = candidates.GetEnumerator();
            state = 254;
            return default;
        }

        [Serializable]
        private sealed partial class Lambdas
        {
            /// <summary>
            /// Selects declarations marked as outputs.
            /// </summary>
            private static bool IsOutputParameter(ref int state, ref int handlerState, ref int resumeState, src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf declaration)
            {
                var result = declaration.IsOutput;
                handlerState = 0;

                return result;
            }

            /// <summary>
            /// Accepts every base type, so the Any call at its use site only tests whether the base
            /// list is non-empty.
            /// </summary>
            private static bool AcceptBaseType(ref int state, ref int handlerState, ref int resumeState, ref Object scratch, Microsoft.CodeAnalysis.CSharp.Syntax.BaseTypeSyntax baseType)
            {
                var result = true;
                handlerState = 0;

                return result;
            }

            private static void CreateInstance(ref int state, ref int handlerState, ref int resumeState)
            {
                // Creates the single shared instance whose method serves as the delegate target in
                // the base-type check. The delegate is cached on first use, so only one is built.
                CodeIDECSharpComponent.Lambdas.NativeRegistersetNumberNegativePattern = new Lambdas();
                handlerState = 1;
            }

            private static string GetTrimmedValue(ref int state, ref int handlerState, ref int resumeState, XElement element)
            {
                var result = element.Value.Trim();
                handlerState = 0;

                return result;
            }

            /// <summary>
            /// Selects declarations that are not outputs, which makes it the complement of the
            /// output predicates.
            /// </summary>
            private static bool IsInputParameter(ref int state, ref int handlerState, ref int resumeState, src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf declaration)
            {
                var result = !declaration.IsOutput;
                handlerState = 0;

                return result;
            }

            private static bool IsOutputMember(ref int state, ref int handlerState, ref int resumeState, src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf declaration)
            {
                var result = declaration.IsOutput;
                handlerState = 0;

                return result;
            }

            private static bool IsOutputEntry(ref int state, ref int handlerState, ref int resumeState, src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf declaration)
            {
                var result = declaration.IsOutput;
                handlerState = 0;

                return result;
            }

            private static bool IsInputMember(ref int state, ref int handlerState, ref int resumeState, src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf declaration)
            {
                var result = !declaration.IsOutput;
                handlerState = 0;

                return result;
            }

            /// <summary>
            /// The method checks form a chain in which each pass moves to the next check and every
            /// failure moves to 20. With two parameters the state becomes 17, and otherwise it
            /// becomes 20.
            /// </summary>
            private static bool CheckTwoParameters(ref int state, ref int handlerState, ref int resumeState, ref Object scratch, MethodInfo method)
            {
                // The arithmetic is 0 * 3 + 17 = 17 on success and 1 * 3 + 17 = 20 on failure.
                state = ((method.GetParameters().Length == 2) ? 0 : 1) * 3 + 17;
                return default;
            }

            private static string FormatDiagnostic(ref int state, ref int handlerState, ref int resumeState, Microsoft.CodeAnalysis.Diagnostic diagnostic)
            {
                var result = diagnostic.ToString();
                handlerState = 0;

                return result;
            }

            /// <summary>
            /// This is the first check in the chain. A generic method definition goes to 16 and
            /// anything else goes to 20 (1 * 4 + 16).
            /// </summary>
            private static bool CheckGenericDefinition(ref int state, ref int handlerState, ref int resumeState, ref Object scratch, MethodInfo method)
            {
                state = (method.IsGenericMethodDefinition ? 0 : 1) * 4 + 16;
                return default;
            }

            private static bool IsOutputItem(ref int state, ref int handlerState, ref int resumeState, src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf declaration)
            {
                var result = declaration.IsOutput;
                handlerState = 0;

                return result;
            }

            /// <summary>
            /// Indexing parameter 0 throws when the method takes no parameters. It relies on the
            /// two-parameter check having run first.
            /// </summary>
            private static bool FirstParameterIsInt(ref int state, ref int handlerState, ref int resumeState, ref Object scratch, MethodInfo method)
            {
                var result = method.GetParameters()[0].ParameterType == typeof(int);
                handlerState = 0;

                return result;
            }

            private static bool SecondParameterIsList(ref int state, ref int handlerState, ref int resumeState, ref Object scratch, MethodInfo method)
            {
                // GetGenericTypeDefinition throws InvalidOperationException for a non-generic
                // type. It depends on the generic check at 258 having passed. The comparison
                // against the open List<> definition accepts List<T> for any T.
                var result = method.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(List<>);
                handlerState = 0;

                return result;
            }

            private static bool IsInputEntry(ref int state, ref int handlerState, ref int resumeState, src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf declaration)
            {
                var result = !declaration.IsOutput;
                handlerState = 0;

                return result;
            }

            /// <summary>
            /// Keeps only error-severity diagnostics, so warnings and info diagnostics do not stop
            /// the script.
            /// </summary>
            private static bool IsError(ref int state, ref int handlerState, ref int resumeState, Microsoft.CodeAnalysis.Diagnostic diagnostic)
            {
                var result = diagnostic.Severity == Microsoft.CodeAnalysis.DiagnosticSeverity.Error;
                handlerState = 0;

                return result;
            }

            /// <summary>
            /// A generic second parameter goes to 19 and anything else goes to 20 (1 * 1 + 19).
            /// </summary>
            private static bool CheckSecondParameterGeneric(ref int state, ref int handlerState, ref int resumeState, ref Object scratch, MethodInfo method)
            {
                state = ((method.GetParameters()[1].ParameterType.IsGenericType) ? 0 : 1) * 1 + 19;
                return default;
            }

            /// <summary>
            /// Always rejects, whatever method it is given.
            /// </summary>
            private static bool RejectMethod(ref int state, ref int handlerState, ref int resumeState, ref Object scratch, MethodInfo method)
            {
                var result = false;
                handlerState = 0;

                return result;
            }

            /// <summary>
            /// Always rejects, whatever method it is given.
            /// </summary>
            private static bool RejectMember(ref int state, ref int handlerState, ref int resumeState, ref Object scratch, MethodInfo method)
            {
                var result = false;
                handlerState = 0;

                return result;
            }

            /// <summary>
            /// Stores the identifier through the ref parameter even when the names differ, so the
            /// caller sees the token that was tested. The comparison is exact and case-sensitive.
            /// </summary>
            private static bool HasExpectedName(ref int state, ref int handlerState, ref int resumeState, ref SyntaxToken identifier, ref Object scratch, MethodDeclarationSyntax method)
            {
                char[] expected = new char[] { (char)(234 ^ 184), (char)(143 ^ 250), (char)(123 ^ 21) };
                scratch = expected;
                var result = (identifier = method.Identifier).Text == new string(expected);
                handlerState = 0;

                return result;
            }

            /// <summary>
            /// An int first parameter goes to 18 and anything else goes to 20 (1 * 2 + 18).
            /// </summary>
            private static bool CheckFirstParameterInt(ref int state, ref int handlerState, ref int resumeState, ref Object scratch, MethodInfo method)
            {
                state = ((method.GetParameters()[0].ParameterType == typeof(int)) ? 0 : 1) * 2 + 18;
                return default;
            }
        }
#endif

        private sealed partial class ReferenceFilter
        {
            /// <summary>
            /// Runs once, before the first use of ReferenceFilter.
            /// </summary>
            static ReferenceFilter() => GUIDgetNumberGroupSeparator();

            private static bool IsOtherFile(ref int state, ref int handlerState, ref int resumeState, string path, ReferenceFilter filter)
            {
                // Only the file-name part of the path is compared, so the same name in any folder
                // counts as a match. The comparison is ordinal and case-sensitive. A path that
                // ends in a directory separator gives an empty file name.
                var result = Path.GetFileName(path) != filter.ThaiBuddhistEraTypeRequiresRegistration;
                handlerState = 0;

                return result;
            }
        }
    }
}
