/*
 * Holds single-step helpers of CodeIDECSharpComponent, each doing one small action of a larger
 * stepwise process and then reporting the next move through the shared ref integers: state
 * receives a step number, while exitCode and target are set together when a step hands off or
 * ends. The steps touch the component's script source, restoration flag, written-file list and
 * parameters, read an embedded text resource, walk Roslyn parameter syntax, call compilation
 * diagnostics by reflection, and test files and XML nodes. Steps of one process take the same long
 * list of ref locals so each sees the same variables, and the order of execution is carried
 * entirely by the state values they write.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using GhostWriter.Properties;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Rhino.Geometry;

namespace GhostWriter;

public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
{
    /// <summary>
    /// Pushes scriptSource into the component through UpdateSource, then writes exitCode 4 with
    /// target 388 rather than a new state, leaving state as it was. It takes the same long ref
    /// signature as CheckOutputFileExists, AddWrittenFile and MoveNextFile, so all of them work on
    /// the same set of variables.
    /// </summary>
    private static void ApplyScriptSource(ref int state, ref int exitCode, ref int target, Exception error, ref string source, ref Exception lastError, ref object buffer, ref bool handled, ref List<ScriptIO.Parameter> inputs, ref List<ScriptIO.Parameter> outputs, ref string name, ref List<ScriptIO.Parameter>.Enumerator parameterEnumerator, ref ScriptIO.Parameter parameter, ref ScriptIO.Parameter currentParameter, ref string text, ref int index, ref string line, ref string prefix, ref string suffix, ref string code, ref string message, ref string fileName, ref int count, ref GH_ParamAccess access, ref string emptyText, ref int position, ref string header, ref int lineNumber, ref List<string> lines, ref List<string> files, ref string[] parts, ref int partIndex, ref string directory, ref string folder, ref string path, ref string targetPath, ref ValueTuple<int, int> range, ref string inputText, ref string content, ref XDocument document, ref IEnumerator<string> fileEnumerator, ref string currentFile, ref string outputFile, ref IEnumerator<ValueTuple<string, string>> namespaceEnumerator, ref ValueTuple<string, string> namespaceEntry, ref string result, ref Exception scriptError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string scriptSource, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception innerError, CodeIDECSharpComponent component)
    {
        component.UpdateSource(scriptSource);
        // The pair of exitCode 4 and a target number is also written by LoadSourceText; here the
        // target is 388.
        exitCode = 4;
        target = 388;
    }

    /// <summary>
    /// Decodes the embedded def_AGENTS resource bytes as UTF-8 and trims leading and trailing
    /// whitespace, including blank lines, before returning the text with exitCode 0; state and
    /// target are untouched.
    /// </summary>
    private static string ReadAgentsResource(ref int state, ref int exitCode, ref int target)
    {
        string agents = Encoding.UTF8.GetString(Resources.def_AGENTS).Trim();
        exitCode = 0;
        return agents;
    }

    /// <summary>
    /// Appends the current entry to the resolved list and moves to step 277; the string return is
    /// always null, so only state and the list carry the outcome. List.Add does not check for
    /// duplicates, and this step does not consult the seen set, so an entry reaching this step
    /// twice is stored twice.
    /// </summary>
    private static string AddResolvedEntry(ref int state, ref int exitCode, ref int target, Exception error, ref ReferenceState referenceState, ref object buffer, ref string name, ref HashSet<string> seen, ref List<string> references, ref List<string>.Enumerator referenceEnumerator, ref List<string> assemblies, ref List<string> packages, ref string[] parts, ref int partIndex, ref string part, ref string reference, ref List<string>.Enumerator packageEnumerator, ref string package, ref List<string> resolved, ref List<string> unresolved, ref string entry, ref string version, ref string location, ref List<string> results, string input)
    {
        resolved.Add(entry);
        state = 277;
        return default;
    }

    /// <summary>
    /// Opens an enumerator over the string pairs that XmlTools.NamespaceReader finds in document,
    /// keeps it in the shared namespaceEnumerator, and goes to step 111. MoveNext has not been
    /// called yet, so namespaceEntry means nothing until a later step advances the enumerator.
    /// </summary>
    private static List<string> BeginNamespaceEnumeration(ref int state, ref int exitCode, ref int target, Exception error, ref List<string> result, ref object buffer, ref CancellationToken token, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string key, ref string value, ref IEnumerator<ValueTuple<string, string>> namespaceEnumerator, ref ValueTuple<string, string> namespaceEntry, ref string prefix, ref Exception lastError, string input, CodeIDECSharpComponent component)
    {
        namespaceEnumerator = XmlTools.NamespaceReader.GetNamespaces(document).GetEnumerator();
        state = 111;
        return default;
    }

    /// <summary>
    /// Reports whether method ultimately overrides a member first declared on CodeIDEScriptBase.
    /// GetBaseDefinition follows the override chain back to the first declaration, so an override
    /// in a script class gives true even through intermediate overrides. A method hidden with new,
    /// or a non-virtual method declared on another class, returns itself and gives false. The
    /// answer comes back with exitCode 0.
    /// </summary>
    private static bool IsScriptBaseOverride(ref int state, ref int exitCode, ref int target, ref MethodInfo method, Type type, string name)
    {
        bool isOverride = method.GetBaseDefinition().DeclaringType == typeof(CodeIDEScriptBase);
        exitCode = 0;
        return isOverride;
    }

    /// <summary>
    /// Copies the access mode of the parameter at parameterIndex into the shared access variable
    /// and branches: item access goes to step 201, and list, tree or any other mode goes to 202.
    /// parameterIndex must lie within parameters, or the list indexer throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    private static void SelectByAccess(ref int state, ref int exitCode, ref int target, Exception error, ref object instance, ref object[] inputValues, ref object[] outputValues, ref int index, ref int outputIndex, ref object value, ref Type type, ref object targetObject, ref MethodInfo method, ref object[] arguments, ref MethodInfo getMethod, ref object list, ref Type listType, ref object item, ref MethodInfo addMethod, ref object[] addArguments, ref object[] results, ref List<ScriptIO.Parameter> parameters, ref int parameterIndex, ref int total, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception lastError, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
        access = parameters[parameterIndex].Access;
        state = access == GH_ParamAccess.item ? 201 : 202;
    }

    /// <summary>
    /// Takes the parameter list from methodDeclaration's syntax and stores both the list and a
    /// fresh enumerator in shared variables, then goes to step 171. The enumerator is a struct
    /// positioned before the first parameter, so later steps must call MoveNext on this same ref
    /// variable, because a copy would advance separately.
    /// </summary>
    private static List<ScriptIO.Parameter> BeginParameterEnumeration(ref int state, ref int exitCode, ref int target, ref List<ScriptIO.Parameter> parameters, ref string source, ref string[] lines, ref object buffer, ref CancellationToken token, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax methodDeclaration, ref Dictionary<string, string> descriptions, ref string description, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameterSyntax, ref SyntaxToken modifier, ref string parameterName, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string typeName, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
    {
        parameterList = methodDeclaration.ParameterList.Parameters;
        parameterEnumerator = parameterList.GetEnumerator();
        state = 171;
        return default;
    }

    /// <summary>
    /// Invokes the MethodInfo held in getDiagnostics on compilation through reflection, passing
    /// CancellationToken.None so the call cannot be cancelled, and casts the result to
    /// IEnumerable&lt;Diagnostic&gt;. An exception thrown inside the target arrives wrapped in
    /// TargetInvocationException, and a return value of any other type makes the cast throw
    /// InvalidCastException.
    /// </summary>
    private static IEnumerable<Diagnostic> InvokeGetDiagnostics(ref int state, ref int exitCode, ref int target, ref Type compilationType, ref object instance, ref MethodInfo method, ref MethodInfo getDiagnostics, Compilation compilation)
    {
        IEnumerable<Diagnostic> diagnostics = (IEnumerable<Diagnostic>)getDiagnostics.Invoke(compilation, new object[] { CancellationToken.None });
        exitCode = 0;
        return diagnostics;
    }

    /// <summary>
    /// Tests only whether the key/value pair enumerator has been created: a non-null one goes to 79
    /// and null goes to 80. The enumerator is not advanced here.
    /// </summary>
    private static void CheckPairEnumerator(ref int state, ref int exitCode, ref int target, Exception error, ref string source, ref object buffer, ref string name, ref string value, ref CancellationToken token, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string key, ref string text, ref string prefix, ref string suffix, CodeIDECSharpComponent component)
    {
        state = pairEnumerator != null ? 79 : 80;
    }

    /// <summary>
    /// Hands back the shared parameters list itself rather than a copy, with exitCode 0, so anyone
    /// holding the result and the shared variable sees the same list.
    /// </summary>
    private static List<ScriptIO.Parameter> ReturnParameters(ref int state, ref int exitCode, ref int target, ref List<ScriptIO.Parameter> parameters, ref string source, ref string[] lines, ref object buffer, ref CancellationToken token, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax methodDeclaration, ref Dictionary<string, string> descriptions, ref string description, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameterSyntax, ref SyntaxToken modifier, ref string parameterName, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string typeName, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
    {
        List<ScriptIO.Parameter> result = parameters;
        exitCode = 0;
        return result;
    }

    /// <summary>
    /// Compares the child node's InnerText with name using ordinal, case-insensitive rules, so
    /// "Name" and "NAME" match but culture-specific equivalents do not. A match goes to 465 and
    /// anything else goes to 466. InnerText joins the text of all descendants, so a child with
    /// nested elements is compared on their combined text, and a null child throws
    /// NullReferenceException.
    /// </summary>
    private static void CompareNodeText(ref int state, ref int exitCode, ref int target, Exception error, ref object buffer, ref string path, ref string name, ref string value, ref string text, ref XmlDocument document, ref XmlNode root, ref string xpath, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode child, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement parent, ref XmlElement newElement, ref string result, ref Exception lastError, CodeIDECSharpComponent component)
    {
        state = string.Equals(child.InnerText, name, StringComparison.OrdinalIgnoreCase) ? 465 : 466;
    }

    /// <summary>
    /// Tests filePath on disk: an existing file goes to 44 and an absent one to 43. File.Exists
    /// returns false instead of throwing for null, empty or malformed paths and for paths the
    /// process may not read, so all of those take the absent branch.
    /// </summary>
    private static void CheckFileExists(ref int state, ref int exitCode, ref int target, ref object buffer, ref string name, ref string title, ref string description, ref string category, ref string subcategory, ref string iconPath, ref string version, ref string folder, ref string directory, ref string projectFile, ref string templatePath, ref string templateText, ref string filePath, ref string content, ref string header, ref string footer, ref string nameSpace, ref string className, ref string code, ref string outputPath, ref string backupPath, ref Guid id, ref string source, ref string targetPath, ref string extension, ref string result, string input, string output, CodeIDECSharpComponent component)
    {
        state = File.Exists(filePath) ? 44 : 43;
    }

    /// <summary>
    /// Copies the script's ClippingBox into box and returns true with exitCode 0. BoundingBox is a
    /// struct, so box holds a snapshot that later changes to the script do not alter.
    /// </summary>
    private static bool GetClippingBox(ref int state, ref int exitCode, ref int target, ref CodeIDEScriptBase script, ref BoundingBox box, CodeIDECSharpComponent component)
    {
        box = script.ClippingBox;
        exitCode = 0;
        return true;
    }

    /// <summary>
    /// Ends the text process with exitCode 0 and leaves state, target and every shared text
    /// variable as earlier steps left them.
    /// </summary>
    private static void FinishText(ref int state, ref int exitCode, ref int target, Exception error, ref object buffer, ref string path, ref string name, ref string text, ref string content, ref Exception lastError, CodeIDECSharpComponent component)
    {
        exitCode = 0;
    }

    /// <summary>
    /// Serves as the loop test over parts. While partIndex is below parts.Length the body at step
    /// 255 runs, and once it reaches the length control leaves for step 261. With three parts,
    /// indices 0, 1 and 2 go to 255 and index 3 goes to 261, while an empty array goes straight to
    /// 261. A null parts throws.
    /// </summary>
    private static string CheckPartIndex(ref int state, ref int exitCode, ref int target, Exception error, ref ReferenceState referenceState, ref object buffer, ref string name, ref HashSet<string> seen, ref List<string> references, ref List<string>.Enumerator referenceEnumerator, ref List<string> assemblies, ref List<string> packages, ref string[] parts, ref int partIndex, ref string part, ref string reference, ref List<string>.Enumerator packageEnumerator, ref string package, ref List<string> resolved, ref List<string> unresolved, ref string entry, ref string version, ref string location, ref List<string> results, string input)
    {
        state = partIndex < parts.Length ? 255 : 261;
        return default;
    }

    /// <summary>
    /// Returns the component's current SourceCode with exitCode 0; the shared result variable is
    /// not written.
    /// </summary>
    private static string GetSourceCode(ref int state, ref int exitCode, ref int target, ref object buffer, ref string result, CodeIDECSharpComponent component)
    {
        string sourceCode = component.SourceCode;
        exitCode = 0;
        return sourceCode;
    }

    /// <summary>
    /// Returns GH_Exposure.tertiary with exitCode 0, placing the component in the third group of
    /// its Grasshopper panel.
    /// </summary>
    private static GH_Exposure GetExposure(ref int state, ref int exitCode, ref int target)
    {
        GH_Exposure exposure = GH_Exposure.tertiary;
        exitCode = 0;
        return exposure;
    }

    /// <summary>
    /// Passes the shared text to the component's LoadSource, then hands off with exitCode 4 and
    /// target 436 in the same way as ApplyScriptSource, without changing state.
    /// </summary>
    private static void LoadSourceText(ref int state, ref int exitCode, ref int target, Exception error, ref object buffer, ref string path, ref string name, ref string text, ref string content, ref Exception lastError, CodeIDECSharpComponent component)
    {
        component.LoadSource(text);
        exitCode = 4;
        target = 436;
    }

    /// <summary>
    /// Restores deserialised file content first and dependencies second, then sets IsRestored and
    /// exitCode 0. The flag is written only after both calls return, so an exception in either call
    /// leaves IsRestored unchanged.
    /// </summary>
    private static void RestoreAll(ref int state, ref int exitCode, ref int target, ref object buffer, CodeIDECSharpComponent component)
    {
        component.RestoreDeserialisedFileContent();
        component.RestoreDependencies();
        component.IsRestored = true;
        exitCode = 0;
    }

    /// <summary>
    /// Ends the line-processing run with exitCode 0 and writes nothing else; lines and result keep
    /// whatever earlier steps put in them.
    /// </summary>
    private static void FinishLines(ref int state, ref int exitCode, ref int target, Exception error, ref object buffer, ref string path, ref string name, ref string text, ref string content, ref string line, ref string[] lines, ref string prefix, ref string suffix, ref string result, ref Exception lastError, CodeIDECSharpComponent component)
    {
        exitCode = 0;
    }

    /// <summary>
    /// Branches on whether outputFile exists: yes goes to 360 and no goes to 362. As with
    /// File.Exists in CheckFileExists, a null or malformed path counts as absent instead of
    /// throwing.
    /// </summary>
    private static void CheckOutputFileExists(ref int state, ref int exitCode, ref int target, Exception error, ref string source, ref Exception lastError, ref object buffer, ref bool handled, ref List<ScriptIO.Parameter> inputs, ref List<ScriptIO.Parameter> outputs, ref string name, ref List<ScriptIO.Parameter>.Enumerator parameterEnumerator, ref ScriptIO.Parameter parameter, ref ScriptIO.Parameter currentParameter, ref string text, ref int index, ref string line, ref string prefix, ref string suffix, ref string code, ref string message, ref string fileName, ref int count, ref GH_ParamAccess access, ref string emptyText, ref int position, ref string header, ref int lineNumber, ref List<string> lines, ref List<string> files, ref string[] parts, ref int partIndex, ref string directory, ref string folder, ref string path, ref string targetPath, ref ValueTuple<int, int> range, ref string inputText, ref string content, ref XDocument document, ref IEnumerator<string> fileEnumerator, ref string currentFile, ref string outputFile, ref IEnumerator<ValueTuple<string, string>> namespaceEnumerator, ref ValueTuple<string, string> namespaceEntry, ref string result, ref Exception scriptError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string scriptSource, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception innerError, CodeIDECSharpComponent component)
    {
        state = File.Exists(outputFile) ? 360 : 362;
    }

    /// <summary>
    /// Records outputFile in the component's WrittenFiles collection and moves to step 363, so this
    /// state is shared with the component after the step returns.
    /// </summary>
    private static void AddWrittenFile(ref int state, ref int exitCode, ref int target, Exception error, ref string source, ref Exception lastError, ref object buffer, ref bool handled, ref List<ScriptIO.Parameter> inputs, ref List<ScriptIO.Parameter> outputs, ref string name, ref List<ScriptIO.Parameter>.Enumerator parameterEnumerator, ref ScriptIO.Parameter parameter, ref ScriptIO.Parameter currentParameter, ref string text, ref int index, ref string line, ref string prefix, ref string suffix, ref string code, ref string message, ref string fileName, ref int count, ref GH_ParamAccess access, ref string emptyText, ref int position, ref string header, ref int lineNumber, ref List<string> lines, ref List<string> files, ref string[] parts, ref int partIndex, ref string directory, ref string folder, ref string path, ref string targetPath, ref ValueTuple<int, int> range, ref string inputText, ref string content, ref XDocument document, ref IEnumerator<string> fileEnumerator, ref string currentFile, ref string outputFile, ref IEnumerator<ValueTuple<string, string>> namespaceEnumerator, ref ValueTuple<string, string> namespaceEntry, ref string result, ref Exception scriptError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string scriptSource, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception innerError, CodeIDECSharpComponent component)
    {
        component.WrittenFiles.Add(outputFile);
        state = 363;
    }

    /// <summary>
    /// Null test on the current key: a non-null key goes to 99 and a null key goes to 104. Only
    /// null is checked here, and the key's content is not examined.
    /// </summary>
    private static List<string> CheckKey(ref int state, ref int exitCode, ref int target, Exception error, ref List<string> result, ref object buffer, ref CancellationToken token, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string key, ref string value, ref IEnumerator<ValueTuple<string, string>> namespaceEnumerator, ref ValueTuple<string, string> namespaceEntry, ref string prefix, ref Exception lastError, string input, CodeIDECSharpComponent component)
    {
        state = key != null ? 99 : 104;
        return default;
    }

    /// <summary>
    /// Sets found to true and moves to step 134. The bool return is always false and carries no
    /// information, so the result is read from found, not from the return value.
    /// </summary>
    private static bool MarkFound(ref int state, ref int exitCode, ref int target, Exception error, ref object buffer, ref CancellationToken token, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool found, ref bool isValid, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool derives, ref Exception lastError, ref string message, string source)
    {
        found = true;
        state = 134;
        return default;
    }

    /// <summary>
    /// Jumps unconditionally to step 298 without touching any other shared variable.
    /// </summary>
    private static void Advance(ref int state, ref int exitCode, ref int target, Exception error, ref string source, ref Exception lastError, ref object buffer, ref bool handled, ref List<ScriptIO.Parameter> inputs, ref List<ScriptIO.Parameter> outputs, ref string name, ref List<ScriptIO.Parameter>.Enumerator parameterEnumerator, ref ScriptIO.Parameter parameter, ref ScriptIO.Parameter currentParameter, ref string text, ref int index, ref string line, ref string prefix, ref string suffix, ref string code, ref string message, ref string fileName, ref int count, ref GH_ParamAccess access, ref string emptyText, ref int position, ref string header, ref int lineNumber, ref List<string> lines, ref List<string> files, ref string[] parts, ref int partIndex, ref string directory, ref string folder, ref string path, ref string targetPath, ref ValueTuple<int, int> range, ref string inputText, ref string content, ref XDocument document, ref IEnumerator<string> fileEnumerator, ref string currentFile, ref string outputFile, ref IEnumerator<ValueTuple<string, string>> namespaceEnumerator, ref ValueTuple<string, string> namespaceEntry, ref string result, ref Exception scriptError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string scriptSource, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception innerError, CodeIDECSharpComponent component)
    {
        state = 298;
    }

    /// <summary>
    /// Works like RestoreAll without restoring deserialised file content: it restores dependencies,
    /// then sets IsRestored and exitCode 0. If RestoreDependencies throws, the flag stays
    /// unchanged.
    /// </summary>
    private static void RestoreDependenciesOnly(ref int state, ref int exitCode, ref int target, ref object buffer, ref string name, ref string title, ref string description, ref string category, ref string subcategory, ref string iconPath, ref string version, ref string folder, ref string directory, ref string projectFile, ref string templatePath, ref string templateText, ref string filePath, ref string content, ref string header, ref string footer, ref string nameSpace, ref string className, ref string code, ref string outputPath, ref string backupPath, ref Guid id, ref string source, ref string targetPath, ref string extension, ref string result, string input, string output, CodeIDECSharpComponent component)
    {
        component.RestoreDependencies();
        component.IsRestored = true;
        exitCode = 0;
    }

    /// <summary>
    /// Builds a string from a zero-length char array, keeping the array in buffer and the string in
    /// emptyText, resets position to 0 and moves to step 336.
    /// </summary>
    private static void ResetText(ref int state, ref int exitCode, ref int target, Exception error, ref string source, ref Exception lastError, ref object buffer, ref bool handled, ref List<ScriptIO.Parameter> inputs, ref List<ScriptIO.Parameter> outputs, ref string name, ref List<ScriptIO.Parameter>.Enumerator parameterEnumerator, ref ScriptIO.Parameter parameter, ref ScriptIO.Parameter currentParameter, ref string text, ref int index, ref string line, ref string prefix, ref string suffix, ref string code, ref string message, ref string fileName, ref int count, ref GH_ParamAccess access, ref string emptyText, ref int position, ref string header, ref int lineNumber, ref List<string> lines, ref List<string> files, ref string[] parts, ref int partIndex, ref string directory, ref string folder, ref string path, ref string targetPath, ref ValueTuple<int, int> range, ref string inputText, ref string content, ref XDocument document, ref IEnumerator<string> fileEnumerator, ref string currentFile, ref string outputFile, ref IEnumerator<ValueTuple<string, string>> namespaceEnumerator, ref ValueTuple<string, string> namespaceEntry, ref string result, ref Exception scriptError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string scriptSource, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception innerError, CodeIDECSharpComponent component)
    {
        char[] characters = new char[0];
        buffer = characters;
        emptyText = new string(characters);
        position = 0;
        state = 336;
    }

    /// <summary>
    /// Branches on whether component.Parameters at index is an output: outputs go to 191 and inputs
    /// go to 182. This step reads component.Parameters with index, whereas SelectByAccess reads the
    /// shared parameters list with parameterIndex, so the two counters must not be confused.
    /// </summary>
    private static void CheckIsOutput(ref int state, ref int exitCode, ref int target, Exception error, ref object instance, ref object[] inputValues, ref object[] outputValues, ref int index, ref int outputIndex, ref object value, ref Type type, ref object targetObject, ref MethodInfo method, ref object[] arguments, ref MethodInfo getMethod, ref object list, ref Type listType, ref object item, ref MethodInfo addMethod, ref object[] addArguments, ref object[] results, ref List<ScriptIO.Parameter> parameters, ref int parameterIndex, ref int total, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception lastError, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
        state = component.Parameters[index].IsOutput ? 191 : 182;
    }

    /// <summary>
    /// Branches on the component's HidePreview flag: hidden goes to 222 and shown goes to 221. The
    /// bool return is always false, so the answer travels only in state.
    /// </summary>
    private static bool CheckPreviewHidden(ref int state, ref int exitCode, ref int target, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
    {
        state = component.HidePreview ? 222 : 221;
        return default;
    }

    /// <summary>
    /// Compares SourceCode with a string built from a zero-length array held in buffer. The !=
    /// operator compares contents, so a source with any characters, or a null source, goes to 48,
    /// and only a source with no characters goes to 49.
    /// </summary>
    private static void CheckSourceEmpty(ref int state, ref int exitCode, ref int target, ref object buffer, CodeIDECSharpComponent component)
    {
        string sourceCode = component.SourceCode;
        char[] characters = new char[0];
        buffer = characters;
        state = sourceCode != new string(characters) ? 48 : 49;
    }

    /// <summary>
    /// Advances the shared file enumerator. While another file remains, control goes to 357, where
    /// Current is valid; once the files are exhausted it goes to 364. A null fileEnumerator throws
    /// NullReferenceException.
    /// </summary>
    private static void MoveNextFile(ref int state, ref int exitCode, ref int target, Exception error, ref string source, ref Exception lastError, ref object buffer, ref bool handled, ref List<ScriptIO.Parameter> inputs, ref List<ScriptIO.Parameter> outputs, ref string name, ref List<ScriptIO.Parameter>.Enumerator parameterEnumerator, ref ScriptIO.Parameter parameter, ref ScriptIO.Parameter currentParameter, ref string text, ref int index, ref string line, ref string prefix, ref string suffix, ref string code, ref string message, ref string fileName, ref int count, ref GH_ParamAccess access, ref string emptyText, ref int position, ref string header, ref int lineNumber, ref List<string> lines, ref List<string> files, ref string[] parts, ref int partIndex, ref string directory, ref string folder, ref string path, ref string targetPath, ref ValueTuple<int, int> range, ref string inputText, ref string content, ref XDocument document, ref IEnumerator<string> fileEnumerator, ref string currentFile, ref string outputFile, ref IEnumerator<ValueTuple<string, string>> namespaceEnumerator, ref ValueTuple<string, string> namespaceEntry, ref string result, ref Exception scriptError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string scriptSource, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception innerError, CodeIDECSharpComponent component)
    {
        state = fileEnumerator.MoveNext() ? 357 : 364;
    }
}
