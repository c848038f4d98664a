/*
 * Step functions for a routine driven by a numeric state: each static method receives the
 * routine's whole working context by reference, reads or updates a few of those variables, and
 * chooses the next step. The next step is chosen either by assigning `state` a step number or by
 * setting `control` (and sometimes `target`) for the caller to act on. The methods fall into
 * groups by shared signature. One group prepares script parameters, their text and their access
 * kinds. One uses a Roslyn semantic model to test class declarations against a base type symbol.
 * Others merge source files line by line, scan references, and check files for a generated
 * project.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Branches on an output's access kind. List access continues at step 225, and item, tree
        /// or any other value continues at step 226. Only `state` is written.
        /// </summary>
        private static void SelectAccessState(ref int state, ref int control, ref int target, Exception caught, ref object scratch, ref object[] arguments, ref object[] values, ref int argumentIndex, ref int valueIndex, ref object instance, ref Type instanceType, ref object result, ref MethodInfo runMethod, ref object[] runArguments, ref MethodInfo setMethod, ref object output, ref Type outputType, ref object value, ref MethodInfo getMethod, ref object[] getArguments, ref object[] setArguments, ref List<ScriptParameter> parameters, ref int parameterIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent owner, IGH_DataAccess dataAccess)
        {
            state = access == GH_ParamAccess.list ? 225 : 226;
        }

        /// <summary>
        /// Handles the current class declaration in the loop over collected classes.
        /// `classEnumerator` must already have been advanced successfully, or `Current` is not a
        /// valid declaration. A resolved symbol leads to step 121 and a null symbol leads to step
        /// 132. The bool return is always false, so the outcome is carried only by `state`.
        /// </summary>
        private static bool ResolveDeclaredSymbolState(ref int state, ref int control, ref int target, Exception caught, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseSymbol, ref bool found, ref bool derives, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol declaredSymbol, ref INamedTypeSymbol typeSymbol, ref bool matched, ref Exception error, ref string message, string code)
        {
            classDeclaration = classEnumerator.Current;
            // The token is reset to default, so the `GetDeclaredSymbol` call below cannot be
            // cancelled, whatever token an earlier step held.
            cancellationToken = default(CancellationToken);
            declaredSymbol = semanticModel.GetDeclaredSymbol(classDeclaration, cancellationToken);
            state = declaredSymbol != null ? 121 : 132;
            return false;
        }

        /// <summary>
        /// Gates the base-type comparison. Without a resolved base symbol the flow jumps to step
        /// 125, the same step `CompareBaseTypeState` uses for a mismatch, so a missing base symbol
        /// and a non-matching class end up on one path.
        /// </summary>
        private static bool CheckBaseSymbolState(ref int state, ref int control, ref int target, Exception caught, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseSymbol, ref bool found, ref bool derives, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol declaredSymbol, ref INamedTypeSymbol typeSymbol, ref bool matched, ref Exception error, ref string message, string code)
        {
            state = baseSymbol != null ? 123 : 125;
            return false;
        }

        /// <summary>
        /// Returns the owner's current `Code` and sets `control` to 0. It leaves `state` and `text`
        /// as they were, so the caller decides what follows from the returned text.
        /// </summary>
        private static string ReadCodeState(ref int state, ref int control, ref int target, ref object scratch, ref string text, CodeIDECSharpComponent owner)
        {
            string code = owner.Code;
            control = 0;
            return code;
        }

        /// <summary>
        /// Routes the parameter at `parameterIndex` to one of four steps by its access kind. The
        /// `List` indexer throws if `parameterIndex` is outside `parameters`.
        /// </summary>
        private static void DispatchParameterAccess(ref int state, ref int control, ref int target, Exception caught, ref string code, ref Exception error, ref object scratch, ref bool success, ref List<ScriptParameter> inputs, ref List<ScriptParameter> parameters, ref string name, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter, ref ScriptParameter currentParameter, ref string text, ref int textIndex, ref string prefix, ref string suffix, ref string declaration, ref string signature, ref string typeName, ref string hint, ref int parameterIndex, ref GH_ParamAccess access, ref string accessText, ref int lineIndex, ref string line, ref int loopIndex, ref List<string> knownNames, ref List<string> collected, ref string[] lines, ref int lineCursor, ref string currentLine, ref string candidate, ref string assemblyName, ref string referencePath, ref ValueTuple<int, int> range, ref string packageId, ref string packageVersion, ref XDocument projectDocument, ref IEnumerator<string> pathEnumerator, ref string path, ref string resolvedPath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent owner)
        {
            access = parameters[parameterIndex].Access;
            int accessIndex = (int)access;
            // The unsigned cast folds negative values into large numbers, so values 0, 1 and 2 map
            // to steps 386, 387 and 388. Any other value, for example 5 or -1, maps to step 389.
            state = ((uint)accessIndex > 2u ? 3 : accessIndex) + 386;
        }

        /// <summary>
        /// Starts a fresh piece of text by setting `text` to a string built from a zero-length
        /// array and resetting `textIndex` to 0, then continues at step 322. `scratch` keeps a
        /// reference to that array.
        /// </summary>
        private static void ResetTextState(ref int state, ref int control, ref int target, Exception caught, ref string code, ref Exception error, ref object scratch, ref bool success, ref List<ScriptParameter> inputs, ref List<ScriptParameter> parameters, ref string name, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter, ref ScriptParameter currentParameter, ref string text, ref int textIndex, ref string prefix, ref string suffix, ref string declaration, ref string signature, ref string typeName, ref string hint, ref int parameterIndex, ref GH_ParamAccess access, ref string accessText, ref int lineIndex, ref string line, ref int loopIndex, ref List<string> knownNames, ref List<string> collected, ref string[] lines, ref int lineCursor, ref string currentLine, ref string candidate, ref string assemblyName, ref string referencePath, ref ValueTuple<int, int> range, ref string packageId, ref string packageVersion, ref XDocument projectDocument, ref IEnumerator<string> pathEnumerator, ref string path, ref string resolvedPath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent owner)
        {
            char[] empty = new char[0];
            scratch = empty;
            text = new string(empty);
            textIndex = 0;
            state = 322;
        }

        /// <summary>
        /// Exits the parameter loop by setting `control` 4 with `target` 304 instead of a new
        /// `state`. Other steps that leave a loop the same way use a different target.
        /// </summary>
        private static void LeaveParameterLoop(ref int state, ref int control, ref int target, Exception caught, ref string code, ref Exception error, ref object scratch, ref bool success, ref List<ScriptParameter> inputs, ref List<ScriptParameter> parameters, ref string name, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter, ref ScriptParameter currentParameter, ref string text, ref int textIndex, ref string prefix, ref string suffix, ref string declaration, ref string signature, ref string typeName, ref string hint, ref int parameterIndex, ref GH_ParamAccess access, ref string accessText, ref int lineIndex, ref string line, ref int loopIndex, ref List<string> knownNames, ref List<string> collected, ref string[] lines, ref int lineCursor, ref string currentLine, ref string candidate, ref string assemblyName, ref string referencePath, ref ValueTuple<int, int> range, ref string packageId, ref string packageVersion, ref XDocument projectDocument, ref IEnumerator<string> pathEnumerator, ref string path, ref string resolvedPath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent owner)
        {
            control = 4;
            target = 304;
        }

        /// <summary>
        /// Appends `currentLine` to `collected` and advances `lineCursor`. It goes back to step 343
        /// while lines remain and moves to step 350 after the last one. For example, with three
        /// lines and a cursor at 2, the cursor becomes 3, which is not below 3, so the next step is
        /// 350. `collected` must already exist.
        /// </summary>
        private static void CollectLineState(ref int state, ref int control, ref int target, Exception caught, ref string code, ref Exception error, ref object scratch, ref bool success, ref List<ScriptParameter> inputs, ref List<ScriptParameter> parameters, ref string name, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter, ref ScriptParameter currentParameter, ref string text, ref int textIndex, ref string prefix, ref string suffix, ref string declaration, ref string signature, ref string typeName, ref string hint, ref int parameterIndex, ref GH_ParamAccess access, ref string accessText, ref int lineIndex, ref string line, ref int loopIndex, ref List<string> knownNames, ref List<string> collected, ref string[] lines, ref int lineCursor, ref string currentLine, ref string candidate, ref string assemblyName, ref string referencePath, ref ValueTuple<int, int> range, ref string packageId, ref string packageVersion, ref XDocument projectDocument, ref IEnumerator<string> pathEnumerator, ref string path, ref string resolvedPath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent owner)
        {
            collected.Add(currentLine);
            lineCursor = lineCursor + 1;
            state = lineCursor < lines.Length ? 343 : 350;
        }

        /// <summary>
        /// Tests whether the current class names a qualifying base type syntactically, before any
        /// symbol lookup. A class with no base list has a null `BaseList` and goes to step 130, as
        /// does one whose listed types all fail `IsComponentBaseType`. A class with at least one
        /// match goes to step 129.
        /// </summary>
        private static bool CheckBaseListState(ref int state, ref int control, ref int target, Exception caught, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseSymbol, ref bool found, ref bool derives, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol declaredSymbol, ref INamedTypeSymbol typeSymbol, ref bool matched, ref Exception error, ref string message, string code)
        {
            BaseListSyntax baseList = classDeclaration.BaseList;
            bool hasBase = baseList != null && baseList.Types.Any(IsComponentBaseType);
            state = hasBase ? 129 : 130;
            return false;
        }

        /// <summary>
        /// Unconditional hop to step 295; nothing else in the context changes.
        /// </summary>
        private static void ContinueBuildState(ref int state, ref int control, ref int target, Exception caught, ref string code, ref Exception error, ref object scratch, ref bool success, ref List<ScriptParameter> inputs, ref List<ScriptParameter> parameters, ref string name, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter, ref ScriptParameter currentParameter, ref string text, ref int textIndex, ref string prefix, ref string suffix, ref string declaration, ref string signature, ref string typeName, ref string hint, ref int parameterIndex, ref GH_ParamAccess access, ref string accessText, ref int lineIndex, ref string line, ref int loopIndex, ref List<string> knownNames, ref List<string> collected, ref string[] lines, ref int lineCursor, ref string currentLine, ref string candidate, ref string assemblyName, ref string referencePath, ref ValueTuple<int, int> range, ref string packageId, ref string packageVersion, ref XDocument projectDocument, ref IEnumerator<string> pathEnumerator, ref string path, ref string resolvedPath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent owner)
        {
            state = 295;
        }

        /// <summary>
        /// Branches on whether the parameter syntax declares a default value. Parameters without `=
        /// value` continue at step 162 and those with one at step 163. The return value is always
        /// null, and `result` is not touched here.
        /// </summary>
        private static List<ScriptParameter> CheckDefaultValueState(ref int state, ref int control, ref int target, ref List<ScriptParameter> result, ref string code, ref string[] lines, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> descriptions, ref string documentation, ref XDocument documentationXml, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameterSyntax, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string description, ref bool isOptional, ref bool hasDefault, CodeIDECSharpComponent owner)
        {
            state = parameterSyntax.Default == null ? 162 : 163;
            return null;
        }

        /// <summary>
        /// Ends the reference scan with a false result and `control` 0. `found` and the other
        /// context variables keep whatever earlier steps left in them.
        /// </summary>
        private static bool FinishReferenceScan(ref int state, ref int control, ref int target, Exception caught, ref string code, ref object scratch, ref HashSet<string> seen, ref ReferenceLookup lookup, ref IEnumerator<string> nameEnumerator, ref string referenceName, ref string referencePath, ref bool found, CodeIDECSharpComponent owner)
        {
            bool result = false;
            control = 0;
            return result;
        }

        /// <summary>
        /// `List.Contains` compares strings with default equality, which is ordinal and
        /// case-sensitive. A candidate already in `knownNames` goes to step 347, and any new or
        /// differently cased name goes to step 346.
        /// </summary>
        private static void CheckKnownNameState(ref int state, ref int control, ref int target, Exception caught, ref string code, ref Exception error, ref object scratch, ref bool success, ref List<ScriptParameter> inputs, ref List<ScriptParameter> parameters, ref string name, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter, ref ScriptParameter currentParameter, ref string text, ref int textIndex, ref string prefix, ref string suffix, ref string declaration, ref string signature, ref string typeName, ref string hint, ref int parameterIndex, ref GH_ParamAccess access, ref string accessText, ref int lineIndex, ref string line, ref int loopIndex, ref List<string> knownNames, ref List<string> collected, ref string[] lines, ref int lineCursor, ref string currentLine, ref string candidate, ref string assemblyName, ref string referencePath, ref ValueTuple<int, int> range, ref string packageId, ref string packageVersion, ref XDocument projectDocument, ref IEnumerator<string> pathEnumerator, ref string path, ref string resolvedPath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent owner)
        {
            state = knownNames.Contains(candidate) ? 347 : 346;
        }

        /// <summary>
        /// Only sets `control` to 0. `output` and the replacement enumerator keep their current
        /// values for whatever the caller does next.
        /// </summary>
        private static void FinishReplacementLoop(ref int state, ref int control, ref int target, Exception caught, ref string code, ref object scratch, ref string source, ref string replaced, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> replacementEnumerator, ref KeyValuePair<string, string> replacement, ref string key, ref string value, ref string pattern, ref string output, CodeIDECSharpComponent owner)
        {
            control = 0;
        }

        /// <summary>
        /// Leaves the file loop through `control` 4 and `target` 264, the same mechanism
        /// `LeaveParameterLoop` uses. The returned string is always null, so the merged result must
        /// be read from the context variables, not from this return.
        /// </summary>
        private static string LeaveFileLoop(ref int state, ref int control, ref int target, Exception caught, ref SourceScope scope, ref object scratch, ref string rootPath, ref HashSet<string> visited, ref List<string> files, ref List<string>.Enumerator fileEnumerator, ref List<string> directives, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator includeEnumerator, ref string includePath, ref List<string> includedDirectives, ref List<string> includedBody, ref string directive, ref string statement, ref string result, ref List<string> merged, string path)
        {
            control = 4;
            target = 264;
            return null;
        }

        /// <summary>
        /// Advances the loop counter and bounds it by `owner.Parameters.Count`, read afresh on each
        /// pass rather than cached. The loop goes back to step 335 while parameters remain and
        /// moves on to step 340 after the last one. For example, with two parameters and
        /// `loopIndex` at 1, the index becomes 2 and the next step is 340.
        /// </summary>
        private static void NextParameterState(ref int state, ref int control, ref int target, Exception caught, ref string code, ref Exception error, ref object scratch, ref bool success, ref List<ScriptParameter> inputs, ref List<ScriptParameter> parameters, ref string name, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter, ref ScriptParameter currentParameter, ref string text, ref int textIndex, ref string prefix, ref string suffix, ref string declaration, ref string signature, ref string typeName, ref string hint, ref int parameterIndex, ref GH_ParamAccess access, ref string accessText, ref int lineIndex, ref string line, ref int loopIndex, ref List<string> knownNames, ref List<string> collected, ref string[] lines, ref int lineCursor, ref string currentLine, ref string candidate, ref string assemblyName, ref string referencePath, ref ValueTuple<int, int> range, ref string packageId, ref string packageVersion, ref XDocument projectDocument, ref IEnumerator<string> pathEnumerator, ref string path, ref string resolvedPath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent owner)
        {
            loopIndex = loopIndex + 1;
            state = loopIndex < owner.Parameters.Count ? 335 : 340;
        }

        /// <summary>
        /// Checks whether the project file already exists and picks step 31 if it does, step 26 if
        /// not. `File.Exists` returns false instead of throwing for a null, empty or invalid path,
        /// so those cases also take step 26.
        /// </summary>
        private static void CheckProjectFileState(ref int state, ref int control, ref int target, ref object scratch, ref string componentName, ref string nickname, ref string description, ref string category, ref string subcategory, ref string namespaceName, ref string className, ref string outputFolder, ref string projectPath, ref string projectText, ref string assemblyInfoPath, ref string assemblyInfoText, ref string infoPath, ref string infoText, ref string sourcePath, ref string sourceText, ref string iconPath, ref string buildCommand, ref string buildOutput, ref string outputPath, ref string targetPath, ref Guid componentGuid, ref string guidText, ref string versionText, ref string templateText, ref string resultPath, ref string message, string folder, string title, CodeIDECSharpComponent owner)
        {
            state = File.Exists(projectPath) ? 31 : 26;
        }

        /// <summary>
        /// Checks whether the accumulated statement ends with a single terminator character, and
        /// continues at step 272 if so, otherwise step 273. A null `statement` throws here. The
        /// string overload of `EndsWith` compares using the current culture.
        /// </summary>
        private static string CheckStatementEndState(ref int state, ref int control, ref int target, Exception caught, ref SourceScope scope, ref object scratch, ref string rootPath, ref HashSet<string> visited, ref List<string> files, ref List<string>.Enumerator fileEnumerator, ref List<string> directives, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator includeEnumerator, ref string includePath, ref List<string> includedDirectives, ref List<string> includedBody, ref string directive, ref string statement, ref string result, ref List<string> merged, string path)
        {
            string current = statement;
            char[] terminator = new char[1];
            scratch = terminator;
            // The terminator character is computed from an XOR of two constants instead of a
            // literal. It is stored in a one-element array that `scratch` also references.
            terminator[0] = (char)(156 ^ 167);
            state = current.EndsWith(new string(terminator)) ? 272 : 273;
            return null;
        }

        /// <summary>
        /// Records the on-disk location of the assembly that defines `GH_IO.GH_ISerializable` and
        /// continues at step 91. `Assembly.Location` is an empty string for an assembly loaded from
        /// memory. The method returns null and leaves `references` as it was.
        /// </summary>
        private static List<string> LocateSerializationAssembly(ref int state, ref int control, ref int target, Exception caught, ref List<string> references, ref object scratch, ref CancellationToken cancellationToken, ref XDocument projectDocument, ref IEnumerator<KeyValuePair<string, string>> referenceEnumerator, ref KeyValuePair<string, string> reference, ref string assemblyPath, ref string assemblyName, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception error, string code, CodeIDECSharpComponent owner)
        {
            assemblyPath = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            state = 91;
            return null;
        }

        /// <summary>
        /// Reads the owner's code and branches on emptiness. Code that differs from a string built
        /// from a zero-length array goes to step 4, and otherwise the flow goes to step 5. A null
        /// `Code` also counts as different and takes step 4.
        /// </summary>
        private static string CheckCodeEmptyState(ref int state, ref int control, ref int target, ref object scratch, CodeIDECSharpComponent owner)
        {
            string code = owner.Code;
            char[] empty = new char[0];
            scratch = empty;
            state = code != new string(empty) ? 4 : 5;
            return null;
        }

        /// <summary>
        /// Compares only the direct `BaseType` of `typeSymbol` with `baseSymbol`, so a class that
        /// reaches the base through an intermediate class does not match. A match goes to step 124
        /// and anything else to step 125. `SymbolEqualityComparer.Default` ignores nullable
        /// annotations, and `typeSymbol` must be non-null.
        /// </summary>
        private static bool CompareBaseTypeState(ref int state, ref int control, ref int target, Exception caught, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseSymbol, ref bool found, ref bool derives, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol declaredSymbol, ref INamedTypeSymbol typeSymbol, ref bool matched, ref Exception error, ref string message, string code)
        {
            state = SymbolEqualityComparer.Default.Equals(typeSymbol.BaseType, baseSymbol) ? 124 : 125;
            return false;
        }

        /// <summary>
        /// Loads every line of the file the enumerator currently points at. It gives that file
        /// fresh `directives` and `bodyLines` lists and resets `lineIndex`, so no file's content
        /// carries over into the next. It then continues at step 257. `File.ReadAllLines` throws if
        /// the path cannot be read.
        /// </summary>
        private static string ReadSourceFileState(ref int state, ref int control, ref int target, Exception caught, ref SourceScope scope, ref object scratch, ref string rootPath, ref HashSet<string> visited, ref List<string> files, ref List<string>.Enumerator fileEnumerator, ref List<string> directives, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator includeEnumerator, ref string includePath, ref List<string> includedDirectives, ref List<string> includedBody, ref string directive, ref string statement, ref string result, ref List<string> merged, string path)
        {
            string[] fileLines = File.ReadAllLines(fileEnumerator.Current);
            directives = new List<string>();
            bodyLines = new List<string>();
            lines = fileLines;
            lineIndex = 0;
            state = 257;
            return null;
        }
    }
}
