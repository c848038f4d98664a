/*
 * Each static method is one step of a routine driven by a dispatcher. The step receives the
 * routine's shared locals by reference, does a small piece of work, and then either writes the
 * next step's number into block or sets exitKind (sometimes with resumeBlock) to hand control back
 * out. Branches are encoded arithmetically: a condition becomes 0 or 1, which is scaled and offset
 * into a block number. The steps shown check reference and package files, reset a header, read
 * Grasshopper input trees through reflection, keep outputs in line with the script's parameters,
 * test parameter defaults and base types, and report errors. All state lives in the caller's
 * variables, so a step sees only what earlier steps wrote, and the dispatcher's order matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using GhostWriter.Parsing;
using ScriptParameter = GhostWriter.Parsing.ScriptSignature.ScriptParameter;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Releases the enumerator over (string, string) package pairs and sets exitKind to 1
        /// without choosing a next block, so control returns to the caller instead of continuing
        /// the step sequence.
        /// </summary>
        private static void DisposePackageEnumerator(ref int block, ref int exitKind, ref int resumeBlock, Exception exception, ref string code, ref Exception caughtError, ref object boxed, ref bool success, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref string className, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter, ref ScriptParameter currentParameter, ref string parameterName, ref int parameterIndex, ref string typeName, ref string description, ref string accessName, ref string defaultValue, ref string declaration, ref string argumentList, ref int index, ref GH_ParamAccess access, ref string line, ref int lineIndex, ref string header, ref int offset, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineNumber, ref string wrapperCode, ref string scriptCode, ref string templateName, ref string templatePath, ref (int, int) lineOffsets, ref string assemblyPath, ref string projectPath, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception compileError, CodeIDECSharpComponent component)
        {
            // The enumerator is disposed here rather than by a using block, because the loop over
            // it is spread across several step methods.
            packageEnumerator.Dispose();
            exitKind = 1;
        }

        /// <summary>
        /// Branches on whether the file at referencePath exists on disk, so the next step either
        /// uses the reference or handles its absence.
        /// </summary>
        private static void CheckReferenceExists(ref int block, ref int exitKind, ref int resumeBlock, Exception exception, ref string code, ref Exception caughtError, ref object boxed, ref bool success, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref string className, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter, ref ScriptParameter currentParameter, ref string parameterName, ref int parameterIndex, ref string typeName, ref string description, ref string accessName, ref string defaultValue, ref string declaration, ref string argumentList, ref int index, ref GH_ParamAccess access, ref string line, ref int lineIndex, ref string header, ref int offset, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineNumber, ref string wrapperCode, ref string scriptCode, ref string templateName, ref string templatePath, ref (int, int) lineOffsets, ref string assemblyPath, ref string projectPath, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception compileError, CodeIDECSharpComponent component)
        {
            int missing;
            if (System.IO.File.Exists(referencePath)) { missing = 0; } else { missing = 1; }
            // An existing file gives missing = 0 and block 0*2+382 = 382; a missing file gives
            // 1*2+382 = 384.
            block = missing * 2 + 382;
        }

        /// <summary>
        /// Reads one tree-access input. The parameter's type name is resolved to a CLR type T, an
        /// empty GH_Structure&lt;T&gt; is built, and IGH_DataAccess.GetDataTree&lt;T&gt; is called
        /// through reflection to fill it. The result is stored in the arguments slot for this
        /// input. parameterIndex walks component.ScriptParameters and inputIndex walks the
        /// Grasshopper inputs and argument slots; this step advances both by one.
        /// </summary>
        private static void ReadTreeInput(ref int block, ref int exitKind, ref int resumeBlock, Exception exception, ref object boxed, ref object[] inputValues, ref object[] arguments, ref int parameterIndex, ref int inputIndex, ref object boxedValue, ref Type itemType, ref object item, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getDataListMethod, ref object list, ref Type treeType, ref object tree, ref MethodInfo getDataTreeMethod, ref object[] getDataTreeArgs, ref object[] outputValues, ref List<ScriptParameter> outputParameters, ref int outputIndex, ref int argumentIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            treeType = TypeMapping.Resolver.ResolveType(component.ScriptParameters[parameterIndex].Type);
            // The concrete structure type has to be built at run time because T is only known from
            // the script signature, so a generic call cannot be written directly.
            tree = Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(new Type[] { treeType }));
            // The first public IGH_DataAccess method accepted by IsGetDataTreeMethod is taken as
            // the open generic and closed over T.
            getDataTreeMethod = typeof(IGH_DataAccess).GetMethods().FirstOrDefault(IsGetDataTreeMethod).MakeGenericMethod(new Type[] { treeType });
            getDataTreeArgs = new object[] { inputIndex, tree };
            // The bool returned by GetDataTree is discarded, so the tree is passed on even if the
            // call reports failure.
            _ = (bool)getDataTreeMethod.Invoke(dataAccess, getDataTreeArgs);
            // MethodInfo.Invoke writes ref/out results back into the argument array, not into the
            // tree variable, so the filled structure is read from getDataTreeArgs[1].
            arguments[inputIndex] = getDataTreeArgs[1];
            inputIndex++;
            parameterIndex++;
            // More parameters left gives 1*-12+215 = 203, which continues the input loop.
            // Otherwise it gives 215. For example, with 3 script parameters and parameterIndex now
            // 3, the loop ends at 215.
            block = (parameterIndex < component.ScriptParameters.Count ? 1 : 0) * -12 + 215;
        }

        /// <summary>
        /// Ends the preview step with a false result and exitKind 0; script and args are not read.
        /// </summary>
        private static bool EndDrawPreview(ref int block, ref int exitKind, ref int resumeBlock, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            bool result = false;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Advances the enumerator over package key/value pairs. An available item gives -20+99 =
        /// 79; an exhausted enumerator gives 99. The null return is not the routine's list, which
        /// is built up in result.
        /// </summary>
        private static List<string> MoveNextPackage(ref int block, ref int exitKind, ref int resumeBlock, Exception exception, ref List<string> result, ref object boxed, ref CancellationToken cancellationToken, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> packageEnumerator, ref KeyValuePair<string, string> package, ref string packageName, ref string packageVersion, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string path, ref Exception error, string projectPath, CodeIDECSharpComponent component)
        {
            block = (packageEnumerator.MoveNext() ? 1 : 0) * -20 + 99;
            return default;
        }

        /// <summary>
        /// Finishes the step sequence with exitKind 0 and leaves block unchanged.
        /// </summary>
        private static void ExitPackageRestore(ref int block, ref int exitKind, ref int resumeBlock, Exception exception, ref string packageId, ref object boxed, ref string version, ref string folder, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> packageEnumerator, ref KeyValuePair<string, string> package, ref string packagePath, ref string directory, ref string fileName, ref string result, CodeIDECSharpComponent component)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Branches on whether the file at packagePath is already present.
        /// </summary>
        private static void CheckPackageFileExists(ref int block, ref int exitKind, ref int resumeBlock, Exception exception, ref string packageId, ref object boxed, ref string version, ref string folder, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> packageEnumerator, ref KeyValuePair<string, string> package, ref string packagePath, ref string directory, ref string fileName, ref string result, CodeIDECSharpComponent component)
        {
            // A present file gives 1*14+56 = 70; a missing file gives 56.
            block = (System.IO.File.Exists(packagePath) ? 1 : 0) * 14 + 56;
        }

        /// <summary>
        /// Returns the text already built in the shared text variable; neither errors nor
        /// diagnostics are read here, so the message must be complete before this step runs.
        /// </summary>
        private static string ReturnDiagnosticText(ref int block, ref int exitKind, ref int resumeBlock, ref List<Diagnostic> errors, ref object boxed, ref string text, IEnumerable<Diagnostic> diagnostics)
        {
            string result = text;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Moves to the next output. outputIndex (position in outputParameters) and argumentIndex
        /// (slot in the argument array) advance together, so output i stays paired with its
        /// argument slot.
        /// </summary>
        private static void AdvanceOutput(ref int block, ref int exitKind, ref int resumeBlock, Exception exception, ref object boxed, ref object[] inputValues, ref object[] arguments, ref int parameterIndex, ref int inputIndex, ref object boxedValue, ref Type itemType, ref object item, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getDataListMethod, ref object list, ref Type treeType, ref object tree, ref MethodInfo getDataTreeMethod, ref object[] getDataTreeArgs, ref object[] outputValues, ref List<ScriptParameter> outputParameters, ref int outputIndex, ref int argumentIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            outputIndex++;
            argumentIndex++;
            // Outputs left gives -8+230 = 222, which handles the next output; otherwise 230. This
            // uses the same test as CheckOutputLoop.
            block = (outputIndex < outputParameters.Count ? 1 : 0) * -8 + 230;
        }

        /// <summary>
        /// Advances through component.ScriptParameters during parameter syncing. Outputs left gives
        /// -9+184 = 175, which processes the next parameter; otherwise 184.
        /// </summary>
        private static void AdvanceParameter(ref int block, ref int exitKind, ref int resumeBlock, ref List<ScriptParameter> inputParameters, ref List<ScriptParameter> outputParameters, ref int inputIndex, ref int parameterIndex, ref Type inputType, ref IGH_Param newInput, ref object boxed, ref IGH_Param oldInput, ref int outputIndex, ref int outputParameterIndex, ref Type outputType, ref IGH_Param newOutput, ref IGH_Param oldOutput, CodeIDECSharpComponent component)
        {
            parameterIndex++;
            block = (parameterIndex < component.ScriptParameters.Count ? 1 : 0) * -9 + 184;
        }

        /// <summary>
        /// Leaves the reference-scan region with exitKind 4, recording 445 in resumeBlock as the
        /// block to run next; the return value is not meaningful.
        /// </summary>
        private static bool LeaveReferenceScan(ref int block, ref int exitKind, ref int resumeBlock, Exception exception, ref string code, ref object boxed, ref HashSet<string> names, ref ReferenceScanner.ReferenceSet referenceSet, ref IEnumerator<string> nameEnumerator, ref string name, ref string path, ref bool found, CodeIDECSharpComponent component)
        {
            exitKind = 4;
            resumeBlock = 445;
            return default;
        }

        /// <summary>
        /// Puts the component into a failed state. The message is stored in LastError, the compiled
        /// script and runner are dropped, the other compiled state is cleared, and a Grasshopper
        /// error message is shown. Clearing happens before the message is added, so nothing
        /// compiled earlier remains usable after an error.
        /// </summary>
        private static void ReportError(ref int block, ref int exitKind, ref int resumeBlock, CodeIDECSharpComponent component, string message)
        {
            component.LastError = message;
            component.CompiledScript = null;
            component.ScriptRunner = null;
            component.ClearCompiledState();
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, message);
            exitKind = 0;
        }

        /// <summary>
        /// Shows the script's name as the component's message beneath the component and ends the
        /// sequence with exitKind 0.
        /// </summary>
        private static void ShowScriptNameAndExit(ref int block, ref int exitKind, ref int resumeBlock, ref List<ScriptParameter> inputParameters, ref List<ScriptParameter> outputParameters, ref int inputIndex, ref int parameterIndex, ref Type inputType, ref IGH_Param newInput, ref object boxed, ref IGH_Param oldInput, ref int outputIndex, ref int outputParameterIndex, ref Type outputType, ref IGH_Param newOutput, ref IGH_Param oldOutput, CodeIDECSharpComponent component)
        {
            component.Message = component.ScriptName;
            exitKind = 0;
        }

        /// <summary>
        /// Copies one script parameter onto an existing Grasshopper output. The parameter's Name
        /// becomes both Name and NickName, and its description and access are copied too.
        /// outputIndex indexes Params.Output and outputParameterIndex indexes ScriptParameters; the
        /// two are separate counters. Afterwards the step goes on to block 191.
        /// </summary>
        private static void UpdateOutputDescription(ref int block, ref int exitKind, ref int resumeBlock, ref List<ScriptParameter> inputParameters, ref List<ScriptParameter> outputParameters, ref int inputIndex, ref int parameterIndex, ref Type inputType, ref IGH_Param newInput, ref object boxed, ref IGH_Param oldInput, ref int outputIndex, ref int outputParameterIndex, ref Type outputType, ref IGH_Param newOutput, ref IGH_Param oldOutput, CodeIDECSharpComponent component)
        {
            component.Params.Output[outputIndex].Name = component.ScriptParameters[outputParameterIndex].Name;
            component.Params.Output[outputIndex].NickName = component.ScriptParameters[outputParameterIndex].Name;
            IGH_Param output = component.Params.Output[outputIndex];
            string description;
            // A null description is replaced by the empty string, since new string over a
            // zero-length char array is "". The array is also left in boxed, which this step does
            // not read.
            if (component.ScriptParameters[outputParameterIndex].Description == null)
            {
                char[] empty = new char[0];
                boxed = empty;
                description = new string(empty);
            }
            else description = component.ScriptParameters[outputParameterIndex].Description;
            output.Description = description;
            component.Params.Output[outputIndex].Access = component.ScriptParameters[outputParameterIndex].Access;
            // Change notification is raised once per updated output, so Grasshopper picks up the
            // new name, description and access straight away.
            component.Params.OnParametersChanged();
            block = 191;
        }

        /// <summary>
        /// Clears the header text to empty and sets offset to 0 before continuing at block 364.
        /// Later steps then start from a blank header and zero offset instead of values from an
        /// earlier pass.
        /// </summary>
        private static void ResetHeader(ref int block, ref int exitKind, ref int resumeBlock, Exception exception, ref string code, ref Exception caughtError, ref object boxed, ref bool success, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref string className, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter, ref ScriptParameter currentParameter, ref string parameterName, ref int parameterIndex, ref string typeName, ref string description, ref string accessName, ref string defaultValue, ref string declaration, ref string argumentList, ref int index, ref GH_ParamAccess access, ref string line, ref int lineIndex, ref string header, ref int offset, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineNumber, ref string wrapperCode, ref string scriptCode, ref string templateName, ref string templatePath, ref (int, int) lineOffsets, ref string assemblyPath, ref string projectPath, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception compileError, CodeIDECSharpComponent component)
        {
            char[] empty = new char[0];
            boxed = empty;
            header = new string(empty);
            offset = 0;
            block = 364;
        }

        /// <summary>
        /// Branches on whether the current ParameterSyntax has a default value. No default gives
        /// 0*1+162 = 162; a default gives 163. The null return is unused; the results are collected
        /// in result.
        /// </summary>
        private static List<ScriptParameter> CheckParameterDefault(ref int block, ref int exitKind, ref int resumeBlock, ref List<ScriptParameter> result, ref string code, ref string[] lines, ref object boxed, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> documentation, ref string summary, ref XDocument xml, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string name, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> typeArguments, ref bool isOptional, ref string description, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            int hasDefault;
            if (parameter.Default == null) { hasDefault = 0; } else { hasDefault = 1; }
            block = hasDefault * 1 + 162;
            return default;
        }

        /// <summary>
        /// Leaves the compile region with exitKind 3 and sets resumeBlock to 401, the block to
        /// continue at afterwards; block itself is not changed.
        /// </summary>
        private static void LeaveCompileTry(ref int block, ref int exitKind, ref int resumeBlock, Exception exception, ref string code, ref Exception caughtError, ref object boxed, ref bool success, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref string className, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter, ref ScriptParameter currentParameter, ref string parameterName, ref int parameterIndex, ref string typeName, ref string description, ref string accessName, ref string defaultValue, ref string declaration, ref string argumentList, ref int index, ref GH_ParamAccess access, ref string line, ref int lineIndex, ref string header, ref int offset, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineNumber, ref string wrapperCode, ref string scriptCode, ref string templateName, ref string templatePath, ref (int, int) lineOffsets, ref string assemblyPath, ref string projectPath, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception compileError, CodeIDECSharpComponent component)
        {
            exitKind = 3;
            resumeBlock = 401;
        }

        /// <summary>
        /// Calls the reflected diagnostics method on the compilation with a single
        /// CancellationToken.None argument and casts the result to IEnumerable&lt;Diagnostic&gt;.
        /// getDiagnosticsMethod must accept exactly one CancellationToken-compatible parameter, or
        /// Invoke throws. Any exception from the method itself arrives wrapped in
        /// TargetInvocationException.
        /// </summary>
        private static IEnumerable<Diagnostic> InvokeGetDiagnostics(ref int block, ref int exitKind, ref int resumeBlock, ref Type compilationType, ref object boxed, ref MethodInfo emitMethod, ref MethodInfo getDiagnosticsMethod, Compilation compilation)
        {
            IEnumerable<Diagnostic> diagnostics = (IEnumerable<Diagnostic>)getDiagnosticsMethod.Invoke(compilation, new object[] { CancellationToken.None });
            exitKind = 0;
            return diagnostics;
        }

        /// <summary>
        /// Sets exitKind to 1 with no next block, which hands control to the dispose handling that
        /// follows in the caller.
        /// </summary>
        private static void ExitToDispose(ref int block, ref int exitKind, ref int resumeBlock, Exception exception, ref object boxed, ref string path, ref string name, ref string value, ref string text, ref XmlDocument document, ref XmlNode root, ref string key, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode child, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement group, ref XmlElement item, ref string result, ref Exception error, CodeIDECSharpComponent component)
        {
            exitKind = 1;
        }

        /// <summary>
        /// Checks whether the existing input at inputIndex is exactly inputType. The comparison
        /// uses the runtime type with !=, so a subclass of inputType counts as different.
        /// </summary>
        private static void CheckInputType(ref int block, ref int exitKind, ref int resumeBlock, ref List<ScriptParameter> inputParameters, ref List<ScriptParameter> outputParameters, ref int inputIndex, ref int parameterIndex, ref Type inputType, ref IGH_Param newInput, ref object boxed, ref IGH_Param oldInput, ref int outputIndex, ref int outputParameterIndex, ref Type outputType, ref IGH_Param newOutput, ref IGH_Param oldOutput, CodeIDECSharpComponent component)
        {
            int sameType;
            if (component.Params.Input[inputIndex].GetType() != inputType) { sameType = 0; } else { sameType = 1; }
            // A different type gives 0*1+178 = 178; a matching type gives 179.
            block = sameType * 1 + 178;
        }

        /// <summary>
        /// Jumps unconditionally to block 98 to continue the package loop; the null return is
        /// unused.
        /// </summary>
        private static List<string> ContinuePackageLoop(ref int block, ref int exitKind, ref int resumeBlock, Exception exception, ref List<string> result, ref object boxed, ref CancellationToken cancellationToken, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> packageEnumerator, ref KeyValuePair<string, string> package, ref string packageName, ref string packageVersion, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string path, ref Exception error, string projectPath, CodeIDECSharpComponent component)
        {
            block = 98;
            return default;
        }

        /// <summary>
        /// Ends input reading with exitKind 0.
        /// </summary>
        private static void ExitReadInputs(ref int block, ref int exitKind, ref int resumeBlock, Exception exception, ref object boxed, ref object[] inputValues, ref object[] arguments, ref int parameterIndex, ref int inputIndex, ref object boxedValue, ref Type itemType, ref object item, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getDataListMethod, ref object list, ref Type treeType, ref object tree, ref MethodInfo getDataTreeMethod, ref object[] getDataTreeArgs, ref object[] outputValues, ref List<ScriptParameter> outputParameters, ref int outputIndex, ref int argumentIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Marks the operation as failed in the shared success flag, then leaves with exitKind 6
        /// and resumeBlock 22; the caller's result comes from success, not from this return value.
        /// </summary>
        private static bool LeaveWithFailure(ref int block, ref int exitKind, ref int resumeBlock, Exception exception, ref string code, ref string path, ref string name, ref bool success, ref string text, ref object boxed, CodeIDECSharpComponent component, string source)
        {
            success = false;
            exitKind = 6;
            resumeBlock = 22;
            return default;
        }

        /// <summary>
        /// Tests the output loop condition without advancing the counters. Outputs left gives 222;
        /// otherwise 230, the same targets that AdvanceOutput uses.
        /// </summary>
        private static void CheckOutputLoop(ref int block, ref int exitKind, ref int resumeBlock, Exception exception, ref object boxed, ref object[] inputValues, ref object[] arguments, ref int parameterIndex, ref int inputIndex, ref object boxedValue, ref Type itemType, ref object item, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getDataListMethod, ref object list, ref Type treeType, ref object tree, ref MethodInfo getDataTreeMethod, ref object[] getDataTreeArgs, ref object[] outputValues, ref List<ScriptParameter> outputParameters, ref int outputIndex, ref int argumentIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            block = (outputIndex < outputParameters.Count ? 1 : 0) * -8 + 230;
        }

        /// <summary>
        /// Branches on whether the current class symbol has a base type. A null baseType gives
        /// 0*-5+127 = 127; a non-null one gives 1*-5+127 = 122, where the base type is examined.
        /// </summary>
        private static bool CheckBaseType(ref int block, ref int exitKind, ref int resumeBlock, Exception exception, ref object boxed, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol scriptBaseType, ref bool found, ref bool isValid, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseType, ref bool matches, ref Exception error, ref string message, string code)
        {
            int hasBase;
            if (baseType == null) { hasBase = 0; } else { hasBase = 1; }
            block = hasBase * -5 + 127;
            return default;
        }
    }
}
