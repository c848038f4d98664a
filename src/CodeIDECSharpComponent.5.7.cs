/*
 * Static step functions that advance a state-machine procedure one small action at a time: reading
 * project references, walking script parameters, collecting source lines, checking script classes
 * and routing preview and output handling. Each function receives the running variables of its
 * procedure by reference, updates the ones it touches, and then either writes the next step number
 * into state or writes exitKind (and sometimes resumeState) instead. The functions share no fields
 * and depend only on those ref variables and the component, so the order of calls sets up each
 * step's preconditions, such as an enumerator already positioned on an element or a semantic model
 * already built. The return values are constant placeholders (null or false), so results travel
 * only through the ref parameters.
 */
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;


namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Precondition: pairEnumerator must already have returned true from MoveNext, because
        /// Current has no defined value before the first MoveNext or after the last one. The
        /// current pair is copied into currentPair for the steps that follow. The branch then
        /// depends only on whether the pair's value names an existing file; File.Exists also
        /// returns false for invalid paths and for paths the process may not see, so those take the
        /// same branch as a missing file.
        /// </summary>
        private static List<string> CheckReferencePathExists(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> result, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> currentPair, ref string key, ref string path, ref IEnumerator<(string, string)> tupleEnumerator, ref (string, string) currentTuple, ref string tuplePath, ref Exception caughtException, string input, CodeIDECSharpComponent component)
        {
            var kvp = pairEnumerator.Current; currentPair = kvp;
            state = File.Exists(currentPair.Value) ? 92 : 94;
            return null;
        }
        /// <summary>
        /// Pre-increments before comparing, so the step after it sees the next index. For example,
        /// with three script parameters and outputIndex at 2, the index becomes 3, which is not
        /// less than 3, so control takes the loop-exit branch. Count is read on every pass, so the
        /// bound follows the current contents of ScriptParameters rather than a count captured when
        /// the loop started.
        /// </summary>
        private static void AdvanceOutputIndex(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string errorText, ref Exception error, ref object scratch, ref bool flag, ref List<ScriptSignature.ParameterDefinition> inputDefinitions, ref List<ScriptSignature.ParameterDefinition> outputDefinitions, ref string parameterName, ref List<ScriptSignature.ParameterDefinition>.Enumerator definitionEnumerator, ref ScriptSignature.ParameterDefinition currentDefinition, ref ScriptSignature.ParameterDefinition definition, ref string typeName, ref int inputIndex, ref string header, ref string signature, ref string body, ref string footer, ref string indent, ref string buffer, ref int definitionIndex, ref GH_ParamAccess access, ref string accessText, ref int count, ref string outputName, ref int outputIndex, ref List<string> usingLines, ref List<string> codeLines, ref string[] sourceLines, ref int lineIndex, ref string line, ref string trimmedLine, ref string prefix, ref string suffix, ref (int, int) lineRange, ref string source, ref string projectPath, ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string referencePath, ref string referenceName, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception compileError, CodeIDECSharpComponent component)
        {
            ++outputIndex;
            state = outputIndex < component.ScriptParameters.Count ? 346 : 351;
        }
        /// <summary>
        /// Only PreviewSuppressed is read here. The return value is always false and carries no
        /// meaning; the branch choice lives in state. The non-suppressed target is the same step
        /// that ResolveScriptInstance picks when no script instance is available, so both checks
        /// lead into one shared path.
        /// </summary>
        private static bool CheckPreviewSuppressed(ref int state, ref int exitKind, ref int resumeState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            state = component.PreviewSuppressed ? 234 : 233;
            return false;
        }
        /// <summary>
        /// Relies on currentPair having been filled in by CheckReferencePathExists. List.Contains
        /// on strings compares ordinally and is case-sensitive, so two paths that differ only in
        /// letter case both count as new and can both be added to result. The check scans the whole
        /// list, so each call costs time in proportion to the number of references already
        /// collected.
        /// </summary>
        private static List<string> CheckReferenceAlreadyAdded(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> result, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> currentPair, ref string key, ref string path, ref IEnumerator<(string, string)> tupleEnumerator, ref (string, string) currentTuple, ref string tuplePath, ref Exception caughtException, string input, CodeIDECSharpComponent component)
        {
            state = result.Contains(currentPair.Value) ? 113 : 93;
            return null;
        }
        /// <summary>
        /// Both counters move together, so parameterIndex keeps the same offset from
        /// definitionIndex that it had when the loop started. Only definitionIndex is checked
        /// against the bound. For example, with two definitions and definitionIndex at 1, the index
        /// reaches 2 and the loop ends, whatever value parameterIndex now holds.
        /// </summary>
        private static void AdvanceOutputCounters(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object scratch, ref object[] arguments, ref object[] invokeArguments, ref int argumentIndex, ref int argumentCount, ref object value, ref Type valueType, ref object converted, ref MethodInfo getDataMethod, ref object[] getDataArguments, ref MethodInfo setDataMethod, ref object output, ref Type outputType, ref object outputValue, ref MethodInfo castMethod, ref object[] castArguments, ref object[] setDataArguments, ref List<ScriptSignature.ParameterDefinition> definitions, ref int definitionIndex, ref int parameterIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            ++definitionIndex; ++parameterIndex;
            state = definitionIndex < definitions.Count ? 208 : 216;
        }
        /// <summary>
        /// Always returns false and sets exitKind to 0. The method, type and name arguments are
        /// never read, and state is left unchanged.
        /// </summary>
        private static bool RejectMethodCandidate(ref int state, ref int exitKind, ref int resumeState, ref MethodInfo method, Type type, string name)
        {
            bool result = false;
            exitKind = 0;
            return result;
        }
        /// <summary>
        /// Behaves exactly like RejectMethodCandidate: the result is always false, exitKind is 0,
        /// and none of the other arguments are read or changed.
        /// </summary>
        private static bool RejectOverrideCandidate(ref int state, ref int exitKind, ref int resumeState, ref MethodInfo method, Type type, string name) 
        {
            bool result = false;
            exitKind = 0;
            return result;
        }
        /// <summary>
        /// The zero-length char array is kept in scratch, and buffer starts as a string built from
        /// it, so the loop that follows begins with nothing accumulated. definitionIndex is reset
        /// to 0 so that loop starts at the first definition, even if an earlier loop left the
        /// shared index at a later position.
        /// </summary>
        private static void ResetParameterBuffer(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string errorText, ref Exception error, ref object scratch, ref bool flag, ref List<ScriptSignature.ParameterDefinition> inputDefinitions, ref List<ScriptSignature.ParameterDefinition> outputDefinitions, ref string parameterName, ref List<ScriptSignature.ParameterDefinition>.Enumerator definitionEnumerator, ref ScriptSignature.ParameterDefinition currentDefinition, ref ScriptSignature.ParameterDefinition definition, ref string typeName, ref int inputIndex, ref string header, ref string signature, ref string body, ref string footer, ref string indent, ref string buffer, ref int definitionIndex, ref GH_ParamAccess access, ref string accessText, ref int count, ref string outputName, ref int outputIndex, ref List<string> usingLines, ref List<string> codeLines, ref string[] sourceLines, ref int lineIndex, ref string line, ref string trimmedLine, ref string prefix, ref string suffix, ref (int, int) lineRange, ref string source, ref string projectPath, ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string referencePath, ref string referenceName, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception compileError, CodeIDECSharpComponent component)
        {
            char[] chars = new char[0]; scratch = chars;
            buffer = new string(chars); definitionIndex = 0;
            state = 341;
        }
        /// <summary>
        /// Precondition: parameterEnumerator must be positioned on a parameter, and model must be
        /// the semantic model of the tree that contains that parameter. Token.Text returns the
        /// identifier as written in the source, so a verbatim name keeps its @ prefix. The token is
        /// reset to default, so the symbol lookup cannot be cancelled. Access starts as item and is
        /// changed only by later steps. The namedType check separates types such as List&lt;T&gt;
        /// or DataTree&lt;T&gt;, whose type arguments can be inspected, from array and
        /// type-parameter symbols, which are not INamedTypeSymbol and go to the other branch.
        /// </summary>
        private static List<ScriptSignature.ParameterDefinition> ReadParameterSymbol(ref int state, ref int exitKind, ref int resumeState, ref List<ScriptSignature.ParameterDefinition> result, ref string code, ref string[] lines, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax method, ref Dictionary<string, string> comments, ref string comment, ref XDocument documentation, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string name, ref ITypeSymbol type, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string description, ref bool isOptional, ref bool isList, CodeIDECSharpComponent component)
        {
            parameter = parameterEnumerator.Current; identifier = parameter.Identifier;
            name = identifier.Text;
            cancellationToken = default(CancellationToken);
            type = model.GetDeclaredSymbol(parameter, cancellationToken).Type;
            access = GH_ParamAccess.item;
            namedType = type as INamedTypeSymbol;
            state = namedType != null ? 168 : 169;
            return null;
        }
        /// <summary>
        /// Reads the enumerator's current file in a single call, so the whole file is in memory
        /// before any line is classified. Fresh using and code lists are made for every file, so
        /// one file's lines never mix into the next file's lists. lineIndex starts at 0 to match
        /// the fresh lines array.
        /// </summary>
        private static string BeginReadingSourceFile(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref CodeIDECSharpComponent.SourceCollector collector, ref object scratch, ref string directory, ref HashSet<string> seenFiles, ref List<string> files, ref List<string>.Enumerator fileEnumerator, ref List<string> usingLines, ref List<string> codeLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator lineEnumerator, ref string currentLine, ref List<string> allUsings, ref List<string> allCode, ref string usings, ref string code, ref string combined, ref List<string> result, string rootPath)
        {
            string[] fileLines = File.ReadAllLines(fileEnumerator.Current);
            usingLines = new List<string>(); codeLines = new List<string>();
            lines = fileLines; lineIndex = 0;
            state = 268;
            return null;
        }
        /// <summary>
        /// Branches on whether a RunMethod has been resolved. This check comes before any argument
        /// gathering, so a missing method is routed away before invocation is attempted.
        /// </summary>
        private static void CheckRunMethodMissing(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object scratch, ref object[] arguments, ref object[] invokeArguments, ref int argumentIndex, ref int argumentCount, ref object value, ref Type valueType, ref object converted, ref MethodInfo getDataMethod, ref object[] getDataArguments, ref MethodInfo setDataMethod, ref object output, ref Type outputType, ref object outputValue, ref MethodInfo castMethod, ref object[] castArguments, ref object[] setDataArguments, ref List<ScriptSignature.ParameterDefinition> definitions, ref int definitionIndex, ref int parameterIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            state = component.RunMethod == null ? 206 : 207;
        }
        /// <summary>
        /// Builds the enumerator over the (string, string) reference pairs that
        /// ProjectFile.ReferenceReader reads from the project document, and stores it in
        /// tupleEnumerator so later steps can call MoveNext on it. The jump is unconditional;
        /// whether any pairs exist is decided only when later steps advance the enumerator.
        /// </summary>
        private static List<string> BeginProjectReferenceEnumeration(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> result, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> currentPair, ref string key, ref string path, ref IEnumerator<(string, string)> tupleEnumerator, ref (string, string) currentTuple, ref string tuplePath, ref Exception caughtException, string input, CodeIDECSharpComponent component)
        {
            var enumerator = ProjectFile.ReferenceReader.GetReferences(document).GetEnumerator(); tupleEnumerator = enumerator;
            state = 119;
            return null;
        }
        /// <summary>
        /// Unlike MarkScriptClassFound, this step sets isMatch and then writes exitKind and
        /// resumeState instead of a next state. It does not move on to another class, and
        /// resumeState records the step to continue from.
        /// </summary>
        private static bool MarkScriptClassFoundAndLeave(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool found, ref bool derivesFromBase, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool isMatch, ref Exception error, ref string message, string code)
        {
            isMatch = true;
            exitKind = 5; resumeState = 156; return false;
        }
        /// <summary>
        /// Checks only whether the file at TempScriptPath exists, and the branch depends on that.
        /// The reader and compilation variables are passed through untouched.
        /// </summary>
        private static bool CheckTempScriptFileExists(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object scratch, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref bool succeeded, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            state = File.Exists(component.TempScriptPath) ? 404 : 405;
            return false;
        }
        /// <summary>
        /// Writes only exitKind and resumeState. The file enumerator and the per-file lists are
        /// left as they are, so anything the resume step reads still holds the last file's data.
        /// </summary>
        private static string LeaveSourceFileLoop(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref CodeIDECSharpComponent.SourceCollector collector, ref object scratch, ref string directory, ref HashSet<string> seenFiles, ref List<string> files, ref List<string>.Enumerator fileEnumerator, ref List<string> usingLines, ref List<string> codeLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator lineEnumerator, ref string currentLine, ref List<string> allUsings, ref List<string> allCode, ref string usings, ref string code, ref string combined, ref List<string> result, string rootPath)
        {
            exitKind = 4; resumeState = 280; return null;
        }
        /// <summary>
        /// Sets found and continues through state instead of leaving. isMatch is not touched, so
        /// the two flags can hold different values after this step.
        /// </summary>
        private static bool MarkScriptClassFound(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool found, ref bool derivesFromBase, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool isMatch, ref Exception error, ref string message, string code)
        {
            found = true;
            state = 142; return false;
        }
        /// <summary>
        /// Writes an exit kind together with the step to resume at, and nothing else, so every
        /// argument and output variable keeps the value it had on entry.
        /// </summary>
        private static void LeaveSolveStep(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object scratch, ref object[] arguments, ref object[] invokeArguments, ref int argumentIndex, ref int argumentCount, ref object value, ref Type valueType, ref object converted, ref MethodInfo getDataMethod, ref object[] getDataArguments, ref MethodInfo setDataMethod, ref object output, ref Type outputType, ref object outputValue, ref MethodInfo castMethod, ref object[] castArguments, ref object[] setDataArguments, ref List<ScriptSignature.ParameterDefinition> definitions, ref int definitionIndex, ref int parameterIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            exitKind = 5; resumeState = 222;
        }
        /// <summary>
        /// Pre-increments before the bound check. For example, a four-line file with lineIndex at 3
        /// moves to 4, which is not less than 4, so the per-line loop ends and control moves on to
        /// the next phase.
        /// </summary>
        private static string AdvanceSourceLineIndex(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref CodeIDECSharpComponent.SourceCollector collector, ref object scratch, ref string directory, ref HashSet<string> seenFiles, ref List<string> files, ref List<string>.Enumerator fileEnumerator, ref List<string> usingLines, ref List<string> codeLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator lineEnumerator, ref string currentLine, ref List<string> allUsings, ref List<string> allCode, ref string usings, ref string code, ref string combined, ref List<string> result, string rootPath)
        {
            ++lineIndex;
            state = lineIndex < lines.Length ? 281 : 287;
            return null;
        }
        /// <summary>
        /// List&lt;T&gt;.Enumerator is a struct, so calling Dispose on the ref parameter disposes
        /// the caller's stored enumerator and not a copy of it. exitKind is set without
        /// resumeState, so any resume step recorded earlier stays in place.
        /// </summary>
        private static bool DisposeClassEnumerator(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool found, ref bool derivesFromBase, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool isMatch, ref Exception error, ref string message, string code)
        {
            classEnumerator.Dispose(); exitKind = 3;
            return false;
        }
        /// <summary>
        /// Exit signal only: the template, usings, code and result strings are passed back
        /// unchanged for the step recorded in resumeState.
        /// </summary>
        private static void LeaveTemplateStep(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object scratch, ref string template, ref string className, ref string usings, ref string code, ref string members, ref string[] lines, ref string header, ref string body, ref string result, ref Exception error, CodeIDECSharpComponent component)
        {
            exitKind = 3; resumeState = 459;
        }
        /// <summary>
        /// Posts LastErrorMessage as it is currently stored, with error level, so whatever message
        /// an earlier step recorded is what the user sees. exitKind 0 follows, and state is not
        /// changed.
        /// </summary>
        private static void ReportErrorMessage(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object scratch, ref object[] arguments, ref object[] invokeArguments, ref int argumentIndex, ref int argumentCount, ref object value, ref Type valueType, ref object converted, ref MethodInfo getDataMethod, ref object[] getDataArguments, ref MethodInfo setDataMethod, ref object output, ref Type outputType, ref object outputValue, ref MethodInfo castMethod, ref object[] castArguments, ref object[] setDataArguments, ref List<ScriptSignature.ParameterDefinition> definitions, ref int definitionIndex, ref int parameterIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, component.LastErrorMessage);
            exitKind = 0;
        }
        /// <summary>
        /// Reflection reports the class that contains the code for a method, so a method inherited
        /// unchanged from CodeIDEScriptBase reports that class, while an override in a script class
        /// reports the script class. For example, a script that overrides the method takes the
        /// first branch, and one that only inherits it takes the second.
        /// </summary>
        private static bool CheckMethodDeclaredOutsideBase(ref int state, ref int exitKind, ref int resumeState, ref MethodInfo method, Type type, string name)
        {
            state = method.DeclaringType != typeof(CodeIDEScriptBase) ? 240 : 241;
            return false;
        }
        /// <summary>
        /// Unconditional jump. None of the shared variables change here, so the next step sees them
        /// exactly as the previous step left them.
        /// </summary>
        private static void GoToCompileStep(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string errorText, ref Exception error, ref object scratch, ref bool flag, ref List<ScriptSignature.ParameterDefinition> inputDefinitions, ref List<ScriptSignature.ParameterDefinition> outputDefinitions, ref string parameterName, ref List<ScriptSignature.ParameterDefinition>.Enumerator definitionEnumerator, ref ScriptSignature.ParameterDefinition currentDefinition, ref ScriptSignature.ParameterDefinition definition, ref string typeName, ref int inputIndex, ref string header, ref string signature, ref string body, ref string footer, ref string indent, ref string buffer, ref int definitionIndex, ref GH_ParamAccess access, ref string accessText, ref int count, ref string outputName, ref int outputIndex, ref List<string> usingLines, ref List<string> codeLines, ref string[] sourceLines, ref int lineIndex, ref string line, ref string trimmedLine, ref string prefix, ref string suffix, ref (int, int) lineRange, ref string source, ref string projectPath, ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string referencePath, ref string referenceName, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception compileError, CodeIDECSharpComponent component)
        {
            state = 371;
        }
        /// <summary>
        /// The as cast gives null both when no instance exists and when the instance is of another
        /// type, so both cases take the same fallback branch as a suppressed preview.
        /// </summary>
        private static bool ResolveScriptInstance(ref int state, ref int exitKind, ref int resumeState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            script = component.ScriptInstance as CodeIDEScriptBase;
            state = script != null ? 232 : 233;
            return false;
        }
        /// <summary>
        /// Precondition: definitionIndex must be below outputDefinitions.Count, or the indexer
        /// throws. The default case catches any value outside the three named access kinds, so an
        /// unexpected enum value still moves the machine forward instead of leaving state
        /// unchanged.
        /// </summary>
        private static void SelectAccessBranch(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string errorText, ref Exception error, ref object scratch, ref bool flag, ref List<ScriptSignature.ParameterDefinition> inputDefinitions, ref List<ScriptSignature.ParameterDefinition> outputDefinitions, ref string parameterName, ref List<ScriptSignature.ParameterDefinition>.Enumerator definitionEnumerator, ref ScriptSignature.ParameterDefinition currentDefinition, ref ScriptSignature.ParameterDefinition definition, ref string typeName, ref int inputIndex, ref string header, ref string signature, ref string body, ref string footer, ref string indent, ref string buffer, ref int definitionIndex, ref GH_ParamAccess access, ref string accessText, ref int count, ref string outputName, ref int outputIndex, ref List<string> usingLines, ref List<string> codeLines, ref string[] sourceLines, ref int lineIndex, ref string line, ref string trimmedLine, ref string prefix, ref string suffix, ref (int, int) lineRange, ref string source, ref string projectPath, ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string referencePath, ref string referenceName, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception compileError, CodeIDECSharpComponent component)
        {
            access = outputDefinitions[definitionIndex].Access;
            switch (access)
            {
                case GH_ParamAccess.item: state = 397; break;
                case GH_ParamAccess.list: state = 398; break;
                case GH_ParamAccess.tree: state = 399; break;
                default: state = 400; break;
            }
        }
        /// <summary>
        /// WinForms clipboard calls must run on an STA thread, so this step depends on the thread
        /// that drives it. The text placed on the clipboard is the component's current ScriptCode,
        /// unmodified.
        /// </summary>
        private static void CopyScriptToClipboard(ref int state, ref int exitKind, ref int resumeState, CodeIDECSharpComponent component)
        {
            System.Windows.Forms.Clipboard.SetText(component.ScriptCode);
            exitKind = 0;
        }
        /// <summary>
        /// The first MoveNext positions the enumerator on the first file. A false result, whether
        /// the sequence is empty or used up, takes the second branch, so the step after a true
        /// result can read Current safely.
        /// </summary>
        private static bool MoveToNextScriptFile(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string directory, ref object scratch, ref HashSet<string> loadedFiles, ref ScriptLibrary.FileReader reader, ref IEnumerator<string> fileEnumerator, ref string filePath, ref string scriptName, ref bool loaded, CodeIDECSharpComponent component)
        {
            state = fileEnumerator.MoveNext() ? 423 : 427;
            return false;
        }
        /// <summary>
        /// Tests the path variable as it stands, so an earlier step must have filled it in. As with
        /// any File.Exists check, an invalid or inaccessible path takes the same branch as a
        /// missing file.
        /// </summary>
        private static void CheckCachedPathExists(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string key, ref object scratch, ref string directory, ref string cacheFile, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> currentPair, ref string name, ref string path, ref string targetPath, ref string result, CodeIDECSharpComponent component)
        {
            state = File.Exists(path) ? 80 : 81;
        }
        /// <summary>
        /// A null pairEnumerator means no enumerator was ever built. The check sends that case to
        /// its own branch so that MoveNext is never called on null.
        /// </summary>
        private static void CheckPairEnumeratorCreated(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string key, ref object scratch, ref string directory, ref string cacheFile, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> currentPair, ref string name, ref string path, ref string targetPath, ref string result, CodeIDECSharpComponent component)
        {
            state = pairEnumerator != null ? 85 : 86;
        }
        /// <summary>
        /// Always returns false and sets exitKind to 0. The script and box arguments are passed by
        /// reference but never read or changed.
        /// </summary>
        private static bool RejectClippingBox(ref int state, ref int exitKind, ref int resumeState, ref CodeIDEScriptBase script, ref Rhino.Geometry.BoundingBox box, CodeIDECSharpComponent component)
        {
            bool result = false;
            exitKind = 0;
            return result;
        }
    }
}
