/*
 * Holds the single steps of state machines behind a Grasshopper C# script component. Each step
 * does one small piece of work, such as reading a project or package name, walking script lines,
 * running a Roslyn script or pushing output data trees, and then reports where control goes next
 * through its ref arguments. A step either writes the next state index into state, often as a 0/1
 * test times a step plus a base, or sets returnState (and sometimes resumeState) and returns its
 * value. The enclosing routine's locals are passed by ref into every step, so a counter or result
 * one step writes is what the next step reads.
 */
#pragma warning disable 168  // never used exception var
#pragma warning disable 8600 // CS8600: assigning null literal
#pragma warning disable 8603 // CS8603: possible null return
#pragma warning disable 8604 // CS8604: possible null argument

using System;
using System.IO;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System.Collections.Immutable;
using System.Threading;
using System.Reflection;
using ScriptParameter = Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Yields the component's exposure level as the step's value; tertiary places the component
        /// in the third exposure group of its Grasshopper panel. It writes returnState 0 and leaves
        /// state and resumeState untouched.
        /// </summary>
        private static GH_Exposure GetExposureStep(ref int state, ref int returnState, ref int resumeState)
        {
            var result = GH_Exposure.tertiary;
            returnState = 0;
            return result;
        }

        /// <summary>
        /// Final step of the parameter-reading routine: hands back the parameters list that earlier
        /// steps filled, as the routine's value. The list is returned by reference, so the caller
        /// shares it with the locals. Every other ref argument is ignored here; they are passed
        /// only so all steps of this routine share one signature.
        /// </summary>
        private static List<ScriptParameter> ReturnParametersStep(ref int state, ref int returnState, ref int resumeState, ref List<ScriptParameter> parameters, ref string code, ref string[] lines, ref object buffer, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> descriptions, ref string documentation, ref XDocument documentationXml, ref SeparatedSyntaxList<ParameterSyntax> methodParameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameterSyntax, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string description, ref bool isRef, ref bool isOut, CodeIDECSharpComponent component)
        {
            var result = parameters;
            returnState = 0;
            return result;
        }
        /// <summary>
        /// Branch step that tests whether the component's ConvertHexDigitGetIndexParameters string
        /// holds any text before parameters are read from it. The null return is not a result: the
        /// step only sets state, and returnState is left as it was.
        /// </summary>
        private static List<ScriptParameter> CheckGeneratedCodeStep(ref int state, ref int returnState, ref int resumeState, ref List<ScriptParameter> parameters, ref string code, ref string[] lines, ref object buffer, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> descriptions, ref string documentation, ref XDocument documentationXml, ref SeparatedSyntaxList<ParameterSyntax> methodParameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameterSyntax, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string description, ref bool isRef, ref bool isOut, CodeIDECSharpComponent component)
        {
            // IsNullOrEmpty treats null and a zero-length string alike, so both take the same
            // branch.
            var result = string.IsNullOrEmpty(component.ConvertHexDigitGetIndexParameters) ? 1 : 0;
            // Worked values: an empty or null string gives 1 * 1 + 181 = 182, and any text gives 0
            // + 181 = 181.
            state = result * 1 + 181;
            return null;
        }
        /// <summary>
        /// Final step of the class-validation routine: returns the validationResult that earlier
        /// steps computed. It writes returnState 0 and does not touch found, isValid or the class
        /// enumerator.
        /// </summary>
        private static bool ReturnValidationResultStep(ref int state, ref int returnState, ref int resumeState, Exception pendingError, ref dynamic buffer, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool found, ref bool isValid, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool validationResult, ref Exception error, ref string errorText, string code)
        {
            var result = validationResult;
            returnState = 0;
            return result;
        }
        /// <summary>
        /// Records that a matching class was met during the walk over class declarations, then
        /// moves on to state 142.
        /// </summary>
        private static bool MarkScriptClassFoundStep(ref int state, ref int returnState, ref int resumeState, Exception pendingError, ref dynamic buffer, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool found, ref bool isValid, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool validationResult, ref Exception error, ref string errorText, string code)
        {
            var result = true;
            found = result;
            state = 142;
            // The false returned here is not the validation outcome; only found and state carry
            // information out of this step.
            return false;
        }
        /// <summary>
        /// Clears the saved flag before a save attempt, so a failure later in the routine leaves
        /// saved false.
        /// </summary>
        private static bool ResetSaveFlagStep(ref int state, ref int returnState, ref int resumeState, Exception pendingError, ref string path, ref string folder, ref string fileName, ref bool saved, ref string content, ref dynamic buffer, CodeIDECSharpComponent component, string source)
        {
            var result = false;
            saved = result;
            // Unlike the steps that finish with returnState 0, this one sets returnState 1 and
            // resumeState 21, handing control out while naming the state to continue from; the
            // false it returns matches the cleared flag.
            returnState = 1;
            resumeState = 21;
            return result;
        }
        /// <summary>
        /// Reads the diagnostics of a compilation through a reflected method instead of a direct
        /// call. diagnosticsMethod must already be resolved by an earlier step; a null value here
        /// throws a NullReferenceException.
        /// </summary>
        private static IEnumerable<Diagnostic> GetDiagnosticsStep(ref int state, ref int returnState, ref int resumeState, ref Type scriptType, ref dynamic buffer, ref MethodInfo diagnosticsMethod, ref MethodInfo runMethod, Microsoft.CodeAnalysis.Compilation compilation)
        {
            // Invoke with a null argument array suits only a parameterless method. Exceptions
            // thrown inside it arrive wrapped in a TargetInvocationException, and a value that is
            // not an IEnumerable<Diagnostic> makes the cast throw an InvalidCastException.
            var result = (IEnumerable<Diagnostic>)diagnosticsMethod.Invoke(compilation, null);
            returnState = 0;
            return result;
        }
        /// <summary>
        /// Branch step that checks whether an enumerator over the reference set exists before the
        /// loop over references starts.
        /// </summary>
        private static bool CheckReferenceEnumeratorStep(ref int state, ref int returnState, ref int resumeState, Exception pendingError, ref string projectPath, ref dynamic buffer, ref HashSet<string> references, ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.IDispatchConstantAttributeKeySizes source, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref bool checkResult, CodeIDECSharpComponent component)
        {
            var result = referenceEnumerator == null ? 1 : 0;
            // Worked values: a null enumerator gives 1 + 429 = 430, and an existing one gives 429.
            // The false returned is only a placeholder for the step signature.
            state = result * 1 + 429;
            return false;
        }
        /// <summary>
        /// Ends the reference check with a negative answer: checkResult is set to false and the
        /// same false is returned with returnState 0, so the stored flag and the returned value
        /// agree.
        /// </summary>
        private static bool ReturnNoReferencesStep(ref int state, ref int returnState, ref int resumeState, Exception pendingError, ref string projectPath, ref dynamic buffer, ref HashSet<string> references, ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.IDispatchConstantAttributeKeySizes source, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref bool checkResult, CodeIDECSharpComponent component)
        {
            var result = false;
            checkResult = result;
            returnState = 0;
            return result;
        }
        /// <summary>
        /// Runs the prepared Roslyn script and branches on whether it produced a value. script must
        /// already be built by an earlier step.
        /// </summary>
        private static void RunScriptStep(ref int state, ref int returnState, ref int resumeState, Exception pendingError, ref string message, ref Exception caughtError, ref object buffer, ref bool hasErrors, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref string header, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter, ref ScriptParameter currentParameter, ref string parameterName, ref int parameterIndex, ref string typeName, ref string nickName, ref string description, ref string accessText, ref string defaultValue, ref string indent, ref int indentLevel, ref GH_ParamAccess access, ref string outputName, ref int outputIndex, ref string outputType, ref int inputCount, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string prefix, ref string suffix, ref (int startLine, int startChar) position, ref string wrappedCode, ref string projectPath, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string usingLine, ref IEnumerator<(string key, string value)> packageEnumerator, ref (string key, string value) package, ref string packageName, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // A default CancellationToken can never be cancelled, so the run goes on until the
            // script finishes or throws.
            cancellationToken = default(CancellationToken);
            // RunAsync is called with no globals object, and .Result blocks this thread until the
            // task ends. A failure inside the script therefore surfaces here as an
            // AggregateException rather than as the bare exception.
            scriptState = script.RunAsync(null, null, cancellationToken).Result;
            // The script's return value is kept on the component so later steps can read it after
            // this routine's locals are gone.
            component.DebugActivityIddwReserved = scriptState.ReturnValue;
            // Worked values: a non-null return value gives 0 * 2 + 392 = 392, and null gives 1 * 2
            // + 392 = 394.
            var result = component.DebugActivityIddwReserved != null ? 0 : 1; 
            state = result * 2 + 392;
        }
        /// <summary>
        /// Puts the component's current ScriptCode on the Windows clipboard and ends with
        /// returnState 0.
        /// </summary>
        private static void CopyScriptToClipboardStep(ref int state, ref int returnState, ref int resumeState, CodeIDECSharpComponent component)
        {
            // Clipboard.SetText throws an ArgumentNullException when the text is null or empty,
            // and it needs a thread in the single-threaded apartment.
            System.Windows.Forms.Clipboard.SetText(component.ScriptCode);
            returnState = 0;
        }
        /// <summary>
        /// Pure control step: it changes no data and only passes control on toward the compile part
        /// of the routine.
        /// </summary>
        private static void JumpToCompileStep(ref int state, ref int returnState, ref int resumeState, Exception pendingError, ref string message, ref Exception caughtError, ref object buffer, ref bool hasErrors, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref string header, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter, ref ScriptParameter currentParameter, ref string parameterName, ref int parameterIndex, ref string typeName, ref string nickName, ref string description, ref string accessText, ref string defaultValue, ref string indent, ref int indentLevel, ref GH_ParamAccess access, ref string outputName, ref int outputIndex, ref string outputType, ref int inputCount, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string prefix, ref string suffix, ref (int startLine, int startChar) position, ref string wrappedCode, ref string projectPath, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string usingLine, ref IEnumerator<(string key, string value)> packageEnumerator, ref (string key, string value) package, ref string packageName, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // returnState 4 with resumeState 389 hands control out and names 389 as the state to
            // continue from. state itself is not written, so it keeps the value the dispatcher
            // last set.
            returnState = 4;
            resumeState = 389;
        }
        /// <summary>
        /// Appends the current using line and goes back to state 371.
        /// </summary>
        private static void AddUsingLineStep(ref int state, ref int returnState, ref int resumeState, Exception pendingError, ref string message, ref Exception caughtError, ref object buffer, ref bool hasErrors, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref string header, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter, ref ScriptParameter currentParameter, ref string parameterName, ref int parameterIndex, ref string typeName, ref string nickName, ref string description, ref string accessText, ref string defaultValue, ref string indent, ref int indentLevel, ref GH_ParamAccess access, ref string outputName, ref int outputIndex, ref string outputType, ref int inputCount, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string prefix, ref string suffix, ref (int startLine, int startChar) position, ref string wrappedCode, ref string projectPath, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string usingLine, ref IEnumerator<(string key, string value)> packageEnumerator, ref (string key, string value) package, ref string packageName, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // The line is added to the component's outCharsNativeOffset list, not to the local
            // usings list passed by ref, so it outlives this routine and collects duplicates if
            // the same line is met twice.
            component.outCharsNativeOffset.Add(usingLine);
            state = 371;
        }
        /// <summary>
        /// Forwards mesh drawing for the viewport to the script instance, then reports true with
        /// returnState 0. A null script throws a NullReferenceException before any flag is written.
        /// </summary>
        private static bool DrawScriptMeshesStep(ref int state, ref int returnState, ref int resumeState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            script.DrawViewportMeshes(args);
            var result = true;
            returnState = 0;
            return result;
        }
        /// <summary>
        /// Starts indentation from nothing before the lines of generated code are written, then
        /// moves to state 341.
        /// </summary>
        private static void ResetIndentStep(ref int state, ref int returnState, ref int resumeState, Exception pendingError, ref string message, ref Exception caughtError, ref object buffer, ref bool hasErrors, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref string header, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter, ref ScriptParameter currentParameter, ref string parameterName, ref int parameterIndex, ref string typeName, ref string nickName, ref string description, ref string accessText, ref string defaultValue, ref string indent, ref int indentLevel, ref GH_ParamAccess access, ref string outputName, ref int outputIndex, ref string outputType, ref int inputCount, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string prefix, ref string suffix, ref (int startLine, int startChar) position, ref string wrappedCode, ref string projectPath, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string usingLine, ref IEnumerator<(string key, string value)> packageEnumerator, ref (string key, string value) package, ref string packageName, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // buffer keeps the empty array, and the string built from it has length zero, so
            // indent adds no spaces until indentLevel grows.
            buffer = new char[] { };
            indent = new string((char[])buffer);
            indentLevel = 0;
            state = 341;
        }
        /// <summary>
        /// Branch step that checks whether a reflected method is declared on CodeIDEScriptBase
        /// itself. DeclaringType names the class that declares the member, so an override in a
        /// subclass reports the subclass instead of the base.
        /// </summary>
        private static bool CheckDeclaringTypeStep(ref int state, ref int returnState, ref int resumeState, ref MethodInfo method, Type scriptType, string methodName)
        {
            // Worked values: declared on CodeIDEScriptBase gives 1 + 240 = 241, and declared
            // elsewhere gives 240.
            var result = method.DeclaringType == typeof(CodeIDEScriptBase) ? 1 : 0;
            state = result * 1 + 240;
            return false;
        }
        /// <summary>
        /// Resolves the script and project locations on the component, then branches on whether the
        /// script folder already appears in existingPaths.
        /// </summary>
        private static void ReadProjectPathsStep(ref int state, ref int returnState, ref int resumeState, Exception pendingError, ref object buffer, ref string fileName, ref string existingPaths, ref string scriptFolder, ref string csprojPath, ref XmlDocument document, ref XmlNode root, ref string namespaceUri, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode itemGroup, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute includeAttribute, ref XmlElement itemGroupElement, ref XmlElement compileElement, ref string errorText, ref Exception error, CodeIDECSharpComponent component)
        {
            // The returned path is discarded; only any effect the call has on the component
            // matters here.
            component.GetScriptFilePath();
            scriptFolder = component.GetScriptFolderPath();
            csprojPath = component.GetCsprojFilePath();
            // string.Contains looks for a substring, not a whole entry, so a folder that is part
            // of a longer listed path also counts as present. Worked values: found gives 0 + 464 =
            // 464, and missing gives 465.
            var result = existingPaths.Contains(scriptFolder) ? 0 : 1;
            state = result * 1 + 464;
        }
        /// <summary>
        /// First of two package-name checks: it tests only for null and leaves the empty-string
        /// case to the step that follows.
        /// </summary>
        private static List<string> CheckPackageNameStep(ref int state, ref int returnState, ref int resumeState, Exception pendingError, ref List<string> packages, ref dynamic buffer, ref CancellationToken cancellationToken, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string packageName, ref string packageVersion, ref IEnumerator<(string key, string value)> referenceEnumerator, ref (string key, string value) reference, ref string errorText, ref Exception error, string projectPath, CodeIDECSharpComponent component)
        {
            var result = packageName == null ? 1 : 0;
            // Worked values: a null name gives 1 * 5 + 107 = 112, and any other name gives 107,
            // where the empty check runs.
            state = result * 5 + 107;
            return null;
        }
        /// <summary>
        /// Loop body of a line walk: appends bodyLine to the body and steps lineIndex forward.
        /// </summary>
        private static string AddLineStep(ref int state, ref int returnState, ref int resumeState, Exception pendingError, ref getAppDomainInitializerArgumentssetMembershipCondition settings, ref dynamic buffer, ref string code, ref HashSet<string> usingSet, ref List<string> usings, ref List<string>.Enumerator usingEnumerator, ref List<string> sortedUsings, ref List<string> remainingLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref List<string>.Enumerator lineEnumerator, ref string current, ref List<string> headerLines, ref List<string> bodyLines, ref string bodyLine, ref string usingLine, ref string resultText, ref List<string> resultLines, string source)
        {
            bodyLines.Add(bodyLine);
            var result = lineIndex + 1;
            lineIndex = result;
            // The test uses the index after the increment. A true test gives 1 * -6 + 287 = 281
            // and loops again, and a false one gives 287 and leaves the loop. With three lines,
            // lineIndex 2 becomes 3, which is not below 3, so the state is 287.
            state = (result < lines.Length ? 1 : 0) * -6 + 287;
            return null;
        }
        /// <summary>
        /// Second package-name check; a null name was already sent to 112 by the previous step, so
        /// only the empty case remains to test.
        /// </summary>
        private static List<string> CheckEmptyPackageNameStep(ref int state, ref int returnState, ref int resumeState, Exception pendingError, ref List<string> packages, ref dynamic buffer, ref CancellationToken cancellationToken, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string packageName, ref string packageVersion, ref IEnumerator<(string key, string value)> referenceEnumerator, ref (string key, string value) reference, ref string errorText, ref Exception error, string projectPath, CodeIDECSharpComponent component)
        {
            // The empty array is also left in buffer, and the string built from it has length
            // zero.
            var emptyChars = new char[] { };
            buffer = emptyChars;
            // string == compares contents, so any zero-length packageName matches. Worked values:
            // an empty name gives 1 * 4 + 108 = 112, the same state as a null name, and any other
            // name gives 108.
            var result = packageName == new string(emptyChars) ? 1 : 0;
            state = result * 4 + 108;
            return null;
        }
        /// <summary>
        /// Branch step on whether the template file is present before generated code is built from
        /// it.
        /// </summary>
        private static void CheckTemplateFileStep(ref int state, ref int returnState, ref int resumeState, ref object buffer, ref string name, ref string nickName, ref string description, ref string category, ref string subCategory, ref string scriptFolder, ref string scriptPath, ref string projectPath, ref string templatePath, ref string templateText, ref string className, ref string namespaceName, ref string usingsText, ref string inputsText, ref string outputsText, ref string bodyText, ref string code, ref string header, ref string footer, ref string indent, ref string line, ref string resultText, ref Guid componentId, ref string idText, ref string iconPath, ref string errorText, ref string backupPath, string folder, string fileName, CodeIDECSharpComponent component)
        {
            // File.Exists returns false instead of throwing for a null, empty or invalid path, so
            // such a templatePath takes the missing branch. Worked values: present gives 6 + 31 =
            // 37, and missing gives 31.
            var result = File.Exists(templatePath) ? 1 : 0;
            state = result * 6 + 31;
        }
        /// <summary>
        /// Unconditional jump to state 77, the package loop; it reads and writes nothing else.
        /// </summary>
        private static void JumpToPackageLoopStep(ref int state, ref int returnState, ref int resumeState, Exception pendingError, ref string header, ref dynamic buffer, ref string packageName, ref string packageVersion, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string entryKey, ref string entryValue, ref string folder, ref string errorText, CodeIDECSharpComponent component)
        {
            state = 77;
        }
        /// <summary>
        /// Loop test over the outputs: it checks whether another output remains to be written.
        /// </summary>
        private static void CheckOutputIndexStep(ref int state, ref int returnState, ref int resumeState, Exception pendingError, ref dynamic scriptInstance, ref object[] arguments, ref object[] results, ref int argumentCount, ref int inputIndex, ref dynamic value, ref Type scriptType, ref dynamic scriptObject, ref MethodInfo runMethod, ref dynamic[] runArguments, ref MethodInfo setupMethod, ref dynamic? tree, ref Type treeType, ref dynamic? converted, ref MethodInfo? convertMethod, ref object?[]? convertArguments, ref object[]? outputValues, ref List<ScriptParameter> outputs, ref int outputPosition, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            var result = outputPosition < outputs.Count ? 1 : 0;
            // Worked values: with a position below outputs.Count the state is 1 * -8 + 216 = 208,
            // the loop body; otherwise 216 ends the loop. An empty outputs list goes straight to
            // 216.
            state = result * -8 + 216;
        }
        /// <summary>
        /// Writes one output and then performs the loop test itself, so control can return to the
        /// body without passing through CheckOutputIndexStep.
        /// </summary>
        private static void SetOutputTreeStep(ref int state, ref int returnState, ref int resumeState, Exception pendingError, ref dynamic scriptInstance, ref object[] arguments, ref object[] results, ref int argumentCount, ref int inputIndex, ref dynamic value, ref Type scriptType, ref dynamic scriptObject, ref MethodInfo runMethod, ref dynamic[] runArguments, ref MethodInfo setupMethod, ref dynamic? tree, ref Type treeType, ref dynamic? converted, ref MethodInfo? convertMethod, ref object?[]? convertArguments, ref object[]? outputValues, ref List<ScriptParameter> outputs, ref int outputPosition, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // arguments[outputIndex] must hold an IGH_DataTree, or the cast throws an
            // InvalidCastException. The same index picks both the output slot and the argument.
            dataAccess.SetDataTree(outputIndex, (Grasshopper.Kernel.Data.IGH_DataTree)arguments[outputIndex]);
            // Both counters advance together, so position and index stay aligned while the loop
            // runs.
            outputPosition = outputPosition + 1;
            outputIndex = outputIndex + 1;
            // Worked values: with two outputs, position 1 becomes 2, the test fails, and the state
            // is 216; from position 0 it becomes 1 and the state is 208.
            var result = outputPosition < outputs.Count ? 1 : 0;
            state = result * -8 + 216;
        }
        /// <summary>
        /// Branch step on whether any lines are left over after the using and header lines have
        /// been taken out.
        /// </summary>
        private static string CheckRemainingLinesStep(ref int state, ref int returnState, ref int resumeState, Exception pendingError, ref getAppDomainInitializerArgumentssetMembershipCondition settings, ref dynamic buffer, ref string code, ref HashSet<string> usingSet, ref List<string> usings, ref List<string>.Enumerator usingEnumerator, ref List<string> sortedUsings, ref List<string> remainingLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref List<string>.Enumerator lineEnumerator, ref string current, ref List<string> headerLines, ref List<string> bodyLines, ref string bodyLine, ref string usingLine, ref string resultText, ref List<string> resultLines, string source)
        {
            // The 0/1 test is shifted by -1 so the offsets come out as 0 or -1.
            var result = (remainingLines.Count > 0 ? 1 : 0) + -1;
            // Worked values: leftover lines give (1 - 1) * -1 + 276 = 276, and none give -1 * -1 +
            // 276 = 277.
            state = result * -1 + 276;
            return null;
        }
        /// <summary>
        /// Advances to the next script line and tests whether one remains.
        /// </summary>
        private static void NextLineStep(ref int state, ref int returnState, ref int resumeState, Exception pendingError, ref string message, ref Exception caughtError, ref object buffer, ref bool hasErrors, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref string header, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter, ref ScriptParameter currentParameter, ref string parameterName, ref int parameterIndex, ref string typeName, ref string nickName, ref string description, ref string accessText, ref string defaultValue, ref string indent, ref int indentLevel, ref GH_ParamAccess access, ref string outputName, ref int outputIndex, ref string outputType, ref int inputCount, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string prefix, ref string suffix, ref (int startLine, int startChar) position, ref string wrappedCode, ref string projectPath, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string usingLine, ref IEnumerator<(string key, string value)> packageEnumerator, ref (string key, string value) package, ref string packageName, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            var result = lineIndex + 1;
            lineIndex = result;
            // Worked values: an index still below lines.Length gives -7 + 361 = 354, the loop
            // body, and running past the end gives 361. With five lines, index 4 becomes 5 and the
            // state is 361.
            state = (result < lines.Length ? 1 : 0) * -7 + 361;
        }
        /// <summary>
        /// Pure control step like the compile jump: it touches no data and only passes control
        /// toward cleanup.
        /// </summary>
        private static void JumpToCleanupStep(ref int state, ref int returnState, ref int resumeState, Exception pendingError, ref string message, ref Exception caughtError, ref object buffer, ref bool hasErrors, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref string header, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter, ref ScriptParameter currentParameter, ref string parameterName, ref int parameterIndex, ref string typeName, ref string nickName, ref string description, ref string accessText, ref string defaultValue, ref string indent, ref int indentLevel, ref GH_ParamAccess access, ref string outputName, ref int outputIndex, ref string outputType, ref int inputCount, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string prefix, ref string suffix, ref (int startLine, int startChar) position, ref string wrappedCode, ref string projectPath, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string usingLine, ref IEnumerator<(string key, string value)> packageEnumerator, ref (string key, string value) package, ref string packageName, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // returnState 4 is the same as in the compile jump, but resumeState 315 names a
            // different state to continue from; state itself is left as it was.
            returnState = 4;
            resumeState = 315;
        }
    }
}
