/*
 * Static step functions for CodeIDECSharpComponent, each doing one small piece of work: checking
 * class symbols from a parsed script, resolving a reference assembly path, registering output
 * parameters, testing list access, checking for a template file and reporting errors. Every step
 * receives a long list of shared locals by ref and changes only the few it needs, so values set by
 * one step are seen by the next. Control passes through the ref int state, which each step sets to
 * the number of the step that should follow. A step ends the sequence by setting exit instead, and
 * some also return a value. Branches are chosen by turning a condition into 0 or 1 and scaling it
 * into a state number, rather than by if/else jumps.
 */
using System.Collections.Generic;
using System;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System.Xml.Linq;
using System.Threading;
using ScriptParameter = GhostWriter.Properties.ScriptParameters.ScriptParameter;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Takes the error text from component.ErrorMessage, not from the exception argument, and
        /// shows it on the Grasshopper component as an Error runtime message. It sets exit to 5 and
        /// stores 236 in resumeState, so whatever runs afterwards can tell this error path from the
        /// other exit codes used here (0, 1 and 3). All other ref parameters are left untouched.
        /// </summary>
        private static void ReportError(ref int state, ref int exit, ref int resumeState, Exception exception, ref object boxed, ref object[] inputValues, ref object[] outputValues, ref int inputIndex, ref int outputIndex, ref object instance, ref Type instanceType, ref object target, ref MethodInfo method, ref object[] arguments, ref MethodInfo genericMethod, ref object listValue, ref Type itemType, ref object result, ref MethodInfo addMethod, ref object[] addArguments, ref object[] methodArguments, ref List<ScriptParameter> parameters, ref int parameterIndex, ref int count, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception innerException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, component.ErrorMessage);
            exit = 5;
            resumeState = 236;
        }

        private static bool MoveToNextClass(ref int state, ref int exit, ref int resumeState, Exception exception, ref object boxed, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseSymbol, ref bool found, ref bool hasClasses, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol declaredSymbol, ref INamedTypeSymbol classSymbol, ref bool result, ref Exception error, ref string message, string source)
        {
            // Advances the class enumerator and picks the next state from the result. If another
            // class exists, 1 * -13 + 133 gives 120. When the list is exhausted, 0 * -13 + 133
            // gives 133.
            int next = (classEnumerator.MoveNext() ? 1 : 0) * -13 + 133;
            state = next;
            // The outcome lives in state; the bool returned is only the default false.
            bool value = default; return value;
        }

        private static List<string> SetGhIoReference(ref int state, ref int exit, ref int resumeState, Exception exception, ref List<string> references, ref object boxed, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string referencePath, ref string name, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<ValueTuple<string, string>> tupleEnumerator, ref ValueTuple<string, string> tuple, ref string path, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            // Location is the file path of the loaded assembly that defines
            // GH_IO.GH_ISerializable, so the reference always matches the copy Grasshopper has
            // loaded.
            string location = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            referencePath = location;
            // State 91 follows; referencePath now holds that assembly path for the null and
            // File.Exists checks further down.
            state = 91;
            List<string> value = default; return value;
        }

        private static bool CheckBaseType(ref int state, ref int exit, ref int resumeState, Exception exception, ref object boxed, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseSymbol, ref bool found, ref bool hasClasses, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol declaredSymbol, ref INamedTypeSymbol classSymbol, ref bool result, ref Exception error, ref string message, string source)
        {
            int branch;
            // SymbolEqualityComparer.Default compares the symbols without regard to nullable
            // annotations. Only the direct BaseType is checked, so a class that derives from
            // baseSymbol through an intermediate class gives branch 1.
            if (SymbolEqualityComparer.Default.Equals(classSymbol.BaseType, baseSymbol)) branch = 0; else { branch = 1; }
            // A matching base type gives 0 + 124 = 124, and any other base type gives 1 + 124 =
            // 125.
            int next = branch * 1 + 124;
            state = next;
            bool value = default; return value;
        }

        private static List<string> ExitReferences(ref int state, ref int exit, ref int resumeState, Exception exception, ref List<string> references, ref object boxed, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string referencePath, ref string name, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<ValueTuple<string, string>> tupleEnumerator, ref ValueTuple<string, string> tuple, ref string path, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            // Exit code 1 stops the reference-collecting sequence. The list returned here is the
            // default null, not the references list being built.
            exit = 1;
            List<string> value = default; return value;
        }

        private static List<ScriptParameter> ReturnParameters(ref int state, ref int exit, ref int resumeState, ref List<ScriptParameter> parameters, ref string code, ref string[] lines, ref object boxed, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> descriptions, ref string documentation, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string typeName, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            // Returns the parameters list that earlier steps filled, as the same list object
            // rather than a copy, and marks a normal finish with exit 0.
            List<ScriptParameter> result = parameters;
            exit = 0;
            return result;
        }

        private static void SetGenerateState(ref int state, ref int exit, ref int resumeState, Exception exception, ref string code, ref Exception error, ref object boxed, ref bool succeeded, ref List<ScriptParameter> parameters, ref List<ScriptParameter> outputs, ref string className, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter, ref ScriptParameter outputParameter, ref DefaultInterpolatedStringHandler headerBuilder, ref string header, ref int inputIndex, ref string inputName, ref string inputType, ref string declaration, ref string outputName, ref DefaultInterpolatedStringHandler declarationBuilder, ref DefaultInterpolatedStringHandler assignmentBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref string assignment, ref DefaultInterpolatedStringHandler signatureBuilder, ref DefaultInterpolatedStringHandler argumentBuilder, ref DefaultInterpolatedStringHandler callBuilder, ref string signature, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler typeBuilder, ref string argumentText, ref int argumentIndex, ref DefaultInterpolatedStringHandler bodyBuilder, ref string body, ref int lineIndex, ref List<string> usingLines, ref List<string> codeLines, ref string[] lineArray, ref int lineCount, ref string line, ref string trimmedLine, ref string usings, ref string wrapped, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler wrapperBuilder, ref string namespaceText, ref string usingLine, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string referenceLine, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> tupleEnumerator, ref ValueTuple<string, string> tuple, ref string diagnosticText, ref Exception compileError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // Jumps the code-generation sequence straight to state 360 without touching any other
            // shared local.
            state = 360;
        }

        private static void RegisterNextOutputParam(ref int state, ref int exit, ref int resumeState, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref int inputIndex, ref int inputCount, ref Type inputParamType, ref IGH_Param inputParam, ref object emptyDescription, ref IGH_Param createdInput, ref int registeredCount, ref int outputIndex, ref Type outputParamType, ref IGH_Param existingOutput, ref IGH_Param outputParam, CodeIDECSharpComponent component)
        {
            // Activator.CreateInstance needs outputParamType to have a public parameterless
            // constructor, and the cast fails unless the created object implements IGH_Param.
            IGH_Param created = (IGH_Param)Activator.CreateInstance(outputParamType);
            outputParam = created;
            // Name and NickName both come from the same ScriptParameter Name, so the short label
            // shown on the component matches the full name.
            outputParam.Name = component.OutputParameters[outputIndex].Name;
            outputParam.NickName = component.OutputParameters[outputIndex].Name;
            IGH_Param described = outputParam;
            object empty;
            string description;
            // A null description is replaced by an empty string built from a zero-length char
            // array. The same array is also kept in emptyDescription, so the parameter never gets
            // a null Description.
            if (component.OutputParameters[outputIndex].Description == null)
            {
                char[] chars = new char[0];
                empty = chars;
                emptyDescription = empty;
                description = new string(chars);
            }
            else description = component.OutputParameters[outputIndex].Description;
            described.Description = description;
            outputParam.Access = component.OutputParameters[outputIndex].Access;
            // Registration adds the parameter to the component's outputs in call order, so outputs
            // appear in the order of OutputParameters.
            component.Params.RegisterOutputParam(outputParam);
            int registered = registeredCount + 1;
            registeredCount = registered;
            int nextIndex = outputIndex + 1;
            outputIndex = nextIndex;
            // The index was already advanced, so this tests whether more outputs remain. With
            // three outputs and outputIndex going from 0 to 1, 1 < 3 gives 1 * -9 + 194 = 185,
            // which loops. Once outputIndex reaches 3 the result is 0, giving 194.
            int next = (outputIndex < component.OutputParameters.Count ? 1 : 0) * -9 + 194;
            state = next;
        }

        private static List<string> CheckReferenceExists(ref int state, ref int exit, ref int resumeState, Exception exception, ref List<string> references, ref object boxed, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string referencePath, ref string name, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<ValueTuple<string, string>> tupleEnumerator, ref ValueTuple<string, string> tuple, ref string path, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            int branch;
            // When the path exists, branch is 0 and state becomes 94. A missing file gives 3 + 94
            // = 97, the same state that CheckReferencePath picks for a null path, so both failure
            // cases follow one route.
            if (File.Exists(referencePath)) branch = 0; else { branch = 1; }
            int next = branch * 3 + 94;
            state = next;
            List<string> value = default; return value;
        }

        private static void CheckListAccess(ref int state, ref int exit, ref int resumeState, Exception exception, ref object boxed, ref object[] inputValues, ref object[] outputValues, ref int inputIndex, ref int outputIndex, ref object instance, ref Type instanceType, ref object target, ref MethodInfo method, ref object[] arguments, ref MethodInfo genericMethod, ref object listValue, ref Type itemType, ref object result, ref MethodInfo addMethod, ref object[] addArguments, ref object[] methodArguments, ref List<ScriptParameter> parameters, ref int parameterIndex, ref int count, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception innerException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // The arithmetic flips the flag before scaling it. List access gives (1 - 1) * -1 = 0,
            // so state is 225. Item or tree access gives (0 - 1) * -1 = 1, so state is 226.
            int next = ((access == GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 1 + 225;
            state = next;
        }

        private static void CheckTemplateFile(ref int state, ref int exit, ref int resumeState, ref object boxed, ref string scriptFolder, ref string sourceFolder, ref string systemFolder, ref string userFolder, ref string venvFolder, ref string logsFolder, ref string assemblyFolder, ref string referenceFolder, ref string packagesFolder, ref string samplesFolder, ref string cacheFolder, ref string templatePath, ref string versionPath, ref string settingsPath, ref string logPath, ref string scriptPath, ref string projectPath, ref string solutionPath, ref string launchPath, ref string debugPath, ref DefaultInterpolatedStringHandler projectBuilder, ref string projectText, ref Guid projectGuid, ref string solutionText, ref DefaultInterpolatedStringHandler solutionBuilder, ref string launchText, ref string settingsText, ref string workspaceText, ref string readmeText, string name, string alias, CodeIDECSharpComponent component)
        {
            // An existing template file gives 1 + 38 = 39. A missing one gives 38. Most other ref
            // parameters here are folder and file paths that this step only passes along.
            int next = (File.Exists(templatePath) ? 1 : 0) * 1 + 38;
            state = next;
        }

        private static void ExitPackageSearch(ref int state, ref int exit, ref int resumeState, Exception exception, ref string result, ref object boxed, ref string packagesFolder, ref string targetFramework, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string packageName, ref string packageVersion, ref string packagePath, ref string libPath, ref DefaultInterpolatedStringHandler handler, CodeIDECSharpComponent component)
        {
            // Ends the package search with exit code 3 and leaves result and the other shared
            // values as they are.
            exit = 3;
        }

        private static bool CheckClassSymbolNull(ref int state, ref int exit, ref int resumeState, Exception exception, ref object boxed, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseSymbol, ref bool found, ref bool hasClasses, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol declaredSymbol, ref INamedTypeSymbol classSymbol, ref bool result, ref Exception error, ref string message, string source)
        {
            int branch;
            // A class whose symbol could not be resolved gives branch 0, so 0 * -5 + 127 = 127. A
            // resolved symbol gives -5 + 127 = 122, the step that continues with that class.
            if (classSymbol == null) branch = 0; else { branch = 1; }
            int next = branch * -5 + 127;
            state = next;
            bool value = default; return value;
        }

        private static string ReadScriptFolderPath(ref int state, ref int exit, ref int resumeState, ref object boxed, CodeIDECSharpComponent component)
        {
            // Asks the component for its script folder path and returns it unchanged, with exit 0
            // marking a normal finish.
            string path = component.GetScriptFolderPath();
            exit = 0;
            return path;
        }

        private static List<string> CheckReferencePath(ref int state, ref int exit, ref int resumeState, Exception exception, ref List<string> references, ref object boxed, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string referencePath, ref string name, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<ValueTuple<string, string>> tupleEnumerator, ref ValueTuple<string, string> tuple, ref string path, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            int branch;
            // A non-null path gives 92, the step that goes on to check the file. A null path gives
            // 1 * 5 + 92 = 97.
            if (referencePath != null) branch = 0; else { branch = 1; }
            int next = branch * 5 + 92;
            state = next;
            List<string> value = default; return value;
        }

        /// <summary>
        /// The static constructor runs InitializeStatics once, before any static step above or any
        /// instance of the class is used.
        /// </summary>
        static CodeIDECSharpComponent() => InitializeStatics();
    }

}
