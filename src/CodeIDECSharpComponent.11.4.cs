/*
 * Holds single steps of the C# script component's work. These steps read parameter declarations
 * from the script file, gather references from a project file and its package entries, test file
 * extensions and a class's base type, and walk source lines. Others compile and run a script, read
 * input data and choose how preview is drawn. Each step is a static method that gets the shared
 * locals of its routine by ref, so a value written in one step is what the following step of that
 * routine reads. Most steps choose what runs next by writing a number into state, often as
 * (condition ? 1 : 0) * k + base, so the true and false outcomes land on two numbers k apart. The
 * rest end a routine by setting flow, returning a value with flow 0 or setting flow 4 together
 * with a resume number.
 */
#nullable disable

using GhostWriter.Properties;
using GhostWriter.src;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace GhostWriter
{
    /// <summary>
    /// Represents a Grasshopper component that allows writing and executing C# scripts.
    /// Inherits from the CodeIDEBaseComponent class.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Branch step of the parameter-reading routine that tests whether the component's
        /// LevelFinalT string holds any text.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> ParseParametersCheckName(ref int state, ref int flow, ref int resume, ref List<FaultCodeMachineName.viewgetDetail> parameters, ref string scriptPath, ref string[] lines, ref object scratch, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax method, ref Dictionary<string, string> typeMap, ref string projectPath, ref XDocument project, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isList, ref string typeName, ref bool isTree, ref bool isOptional, CodeIDECSharpComponent component)
        {
            // A null or empty LevelFinalT gives 1 * 1 + 181 = 182, and any other value gives 181.
            // The default return value carries no result, because the outcome travels in state.
            state = (string.IsNullOrEmpty(component.LevelFinalT) ? 1 : 0) * 1 + 181;
            return default;
        }
        /// <summary>
        /// Ends the reference-gathering routine through flow rather than state.
        /// CollectReferencesExitSecond does the same and differs only in the number it leaves in
        /// resume.
        /// </summary>
        private static List<string> CollectReferencesExitFirst(ref int state, ref int flow, ref int resume, Exception exception, ref List<string> references, ref object scratch, ref CancellationToken token, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> packageEnumerator, ref KeyValuePair<string, string> package, ref string value, ref string path, ref DefaultInterpolatedStringHandler pathBuilder, ref IEnumerator<(string, string)> itemEnumerator, ref (string, string) item, ref string itemPath, ref Exception error, string folder, CodeIDECSharpComponent component)
        {
            flow = 4;
            // Stores 131 in resume together with flow 4, where the second exit stores 118 instead.
            resume = 131;
            return default;
        }

        /// <summary>
        /// Hands back the CsCartoon2 bitmap from the project resources and sets flow to 0 alongside
        /// it, so this step ends its routine with a value.
        /// </summary>
        private static Bitmap GetIconStep(ref int state, ref int flow, ref int resume)
        {
            Bitmap icon = Resources.CsCartoon2;
            flow = 0;
            return icon;
        }
        /// <summary>
        /// Branch step inside the file-scanning routine that tests one file against the set of
        /// accepted extensions.
        /// </summary>
        private static bool CheckFileExtension(ref int state, ref int flow, ref int resume, Exception exception, ref string folder, ref object scratch, ref HashSet<string> extensions, ref XmlStringToSecurityObjectAcquire.TasksTimeSpanParse watcher, ref IEnumerator<string> fileEnumerator, ref string file, ref string extension, ref bool changed, CodeIDECSharpComponent component)
        {
            // Path.GetExtension keeps the leading dot, so the set must hold entries such as ".cs"
            // to match. A file with no extension yields an empty string. The extension is also
            // kept in the shared local for later steps. A match gives 426 and a miss gives 425.
            state = (extensions.Contains(extension = Path.GetExtension(file)) ? 1 : 0) * 1 + 425;
            return default;
        }
        /// <summary>
        /// First of two preview flag tests, taking the script and preview arguments only so it
        /// shares the routine's signature.
        /// </summary>
        private static bool DrawPreviewCheckFirstFlag(ref int state, ref int flow, ref int resume, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            // MarshaledObjectFPreDeclId being true gives 230, and false gives 229.
            state = (component.MarshaledObjectFPreDeclId ? 1 : 0) * 1 + 229;
            return default;
        }
        /// <summary>
        /// Loop step of the line-walking routine that advances to the next source line.
        /// </summary>
        private static string AdvanceLineIndex(ref int state, ref int flow, ref int resume, Exception exception, ref CodeIDECSharpComponent.RemoteOnlyEventInfo info, ref object scratch, ref string code, ref HashSet<string> seen, ref List<string> usings, ref List<string>.Enumerator usingEnumerator, ref List<string> body, ref List<string> members, ref string[] lines, ref int index, ref string line, ref string trimmed, ref List<string>.Enumerator memberEnumerator, ref string member, ref List<string> header, ref List<string> footer, ref string usingText, ref string bodyText, ref string memberText, ref List<string> output, string source)
        {
            // The pre-increment moves index before the bound check, so index must start one below
            // the first line to read. With three lines and index 2, ++index makes 3, the test
            // fails and state becomes 269. While lines remain, the factor -6 gives 263.
            state = (++index < lines.Length ? 1 : 0) * -6 + 269;
            return default;
        }
        /// <summary>
        /// Second exit of the reference-gathering routine, identical to the first except that it
        /// records 118 in resume.
        /// </summary>
        private static List<string> CollectReferencesExitSecond(ref int state, ref int flow, ref int resume, Exception exception, ref List<string> references, ref object scratch, ref CancellationToken token, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> packageEnumerator, ref KeyValuePair<string, string> package, ref string value, ref string path, ref DefaultInterpolatedStringHandler pathBuilder, ref IEnumerator<(string, string)> itemEnumerator, ref (string, string) item, ref string itemPath, ref Exception error, string folder, CodeIDECSharpComponent component)
        {
            flow = 4;
            resume = 118;
            return default;
        }
        /// <summary>
        /// Trims entry, then removes every occurrence of a single character built from the XOR
        /// expression before testing the path. Both assignments target path, so it ends holding the
        /// cleaned text. File.Exists returns false instead of throwing for an invalid or
        /// unreachable path. An existing file gives 438, and anything else gives 437.
        /// </summary>
        private static void CheckCleanedPathExists(ref int state, ref int flow, ref int resume, Exception exception, ref object scratch, ref string entry, ref string path, ref string name, ref string version, ref Exception error, CodeIDECSharpComponent component) => state = (File.Exists(path = (path = entry.Trim()).Replace(new string(new char[1] { (char)(148 ^ 182) }), new string(new char[0]))) ? 1 : 0) * 1 + 437;
        /// <summary>
        /// Entry step of the project-file update routine. It only jumps to 474, and the many ref
        /// locals are there so every step of that routine shares one signature.
        /// </summary>
        private static void UpdateProjectFileStart(ref int state, ref int flow, ref int resume, Exception exception, ref object scratch, ref string folder, ref string projectPath, ref string projectName, ref string content, ref XmlDocument document, ref XmlNode rootNode, ref string targetName, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode itemGroup, ref IDisposable disposable, ref XmlElement groupElement, ref XmlAttribute includeAttribute, ref XmlElement referenceElement, ref XmlElement hintElement, ref string xml, ref Exception error, CodeIDECSharpComponent component) => state = 474;
        /// <summary>
        /// While index is below parameters.Count, the factor -16 gives 318. Once index reaches the
        /// count, for example 3 of 3, state becomes 334. An empty list goes straight to 334.
        /// </summary>
        private static void CheckParameterIndex(ref int state, ref int flow, ref int resume, Exception exception, ref string code, ref Exception error, ref object scratch, ref bool success, ref List<FaultCodeMachineName.viewgetDetail> parameters, ref List<FaultCodeMachineName.viewgetDetail> outputs, ref string header, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator parameterEnumerator, ref FaultCodeMachineName.viewgetDetail parameter, ref FaultCodeMachineName.viewgetDetail output, ref DefaultInterpolatedStringHandler messageBuilder, ref string declaration, ref int index, ref string name, ref string typeName, ref string accessName, ref string hintName, ref DefaultInterpolatedStringHandler declarationBuilder, ref DefaultInterpolatedStringHandler nameBuilder, ref DefaultInterpolatedStringHandler typeBuilder, ref string line, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler hintBuilder, ref DefaultInterpolatedStringHandler inputBuilder, ref string text, ref int count, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler assignBuilder, ref string body, ref int outputIndex, ref DefaultInterpolatedStringHandler usingBuilder, ref string usingBlock, ref int lineIndex, ref List<string> usings, ref List<string> lines, ref string[] sourceLines, ref int sourceIndex, ref string sourceLine, ref string trimmed, ref string member, ref string wrapped, ref (int, int) position, ref DefaultInterpolatedStringHandler wrapBuilder, ref string projectFolder, ref string projectPath, ref XDocument project, ref IEnumerator<string> packageEnumerator, ref string package, ref string reference, ref IEnumerator<(string, string)> itemEnumerator, ref (string, string) item, ref string itemPath, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component) => state = (index < parameters.Count ? 1 : 0) * -16 + 334;
        /// <summary>
        /// Step of the compile routine that loads the project file and prepares to walk its package
        /// entries.
        /// </summary>
        private static void LoadProjectPackageReferences(ref int state, ref int flow, ref int resume, Exception exception, ref string code, ref Exception error, ref object scratch, ref bool success, ref List<FaultCodeMachineName.viewgetDetail> parameters, ref List<FaultCodeMachineName.viewgetDetail> outputs, ref string header, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator parameterEnumerator, ref FaultCodeMachineName.viewgetDetail parameter, ref FaultCodeMachineName.viewgetDetail output, ref DefaultInterpolatedStringHandler messageBuilder, ref string declaration, ref int index, ref string name, ref string typeName, ref string accessName, ref string hintName, ref DefaultInterpolatedStringHandler declarationBuilder, ref DefaultInterpolatedStringHandler nameBuilder, ref DefaultInterpolatedStringHandler typeBuilder, ref string line, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler hintBuilder, ref DefaultInterpolatedStringHandler inputBuilder, ref string text, ref int count, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler assignBuilder, ref string body, ref int outputIndex, ref DefaultInterpolatedStringHandler usingBuilder, ref string usingBlock, ref int lineIndex, ref List<string> usings, ref List<string> lines, ref string[] sourceLines, ref int sourceIndex, ref string sourceLine, ref string trimmed, ref string member, ref string wrapped, ref (int, int) position, ref DefaultInterpolatedStringHandler wrapBuilder, ref string projectFolder, ref string projectPath, ref XDocument project, ref IEnumerator<string> packageEnumerator, ref string package, ref string reference, ref IEnumerator<(string, string)> itemEnumerator, ref (string, string) item, ref string itemPath, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // Reads the whole project file and parses it as XML. A missing file or malformed XML
            // throws here, before any package is looked at.
            project = XDocument.Parse(File.ReadAllText(projectPath));
            // The parsed project is handed to BraceFormatsetAllInternalsVisible before the
            // packages are read from that same document.
            FaultCodeMachineName.GetHashFromFileWRead.BraceFormatsetAllInternalsVisible(project);
            // Keeps only an enumerator over the Values of the dictionary that
            // setFormatterAlgorithmIsFirstRun returns for this project and folder. Step 364 goes
            // on to walk it, and nothing in this step disposes it.
            packageEnumerator = FaultCodeMachineName.GetHashFromFileWRead.setFormatterAlgorithmIsFirstRun(project, projectFolder, true).Values.GetEnumerator();
            state = 364;
        }
        /// <summary>
        /// Calls the compilation's GetDiagnostics through reflection, passing
        /// CancellationToken.None so the call cannot be cancelled.
        /// </summary>
        private static IEnumerable<Diagnostic> InvokeGetDiagnostics(ref int state, ref int flow, ref int resume, ref Type type, ref object scratch, ref MethodInfo method, ref MethodInfo getDiagnostics, Compilation compilation)
        {
            // An exception thrown inside the call arrives wrapped in TargetInvocationException.
            // The result is cast to IEnumerable<Diagnostic>, so a different return type throws
            // InvalidCastException here.
            IEnumerable<Diagnostic> diagnostics = (IEnumerable<Diagnostic>)getDiagnostics.Invoke(compilation, new object[] { CancellationToken.None });
            flow = 0;
            return diagnostics;
        }
        /// <summary>
        /// Branch step of the reference-gathering routine that tests whether the current package
        /// value is empty.
        /// </summary>
        private static List<string> CheckReferenceValueEmpty(ref int state, ref int flow, ref int resume, Exception exception, ref List<string> references, ref object scratch, ref CancellationToken token, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> packageEnumerator, ref KeyValuePair<string, string> package, ref string value, ref string path, ref DefaultInterpolatedStringHandler pathBuilder, ref IEnumerator<(string, string)> itemEnumerator, ref (string, string) item, ref string itemPath, ref Exception error, string folder, CodeIDECSharpComponent component)
        {
            scratch = new char[0];
            // scratch holds an empty char array, so value is compared with an empty string. String
            // == compares by content, and a null value does not match. An empty value gives 112,
            // while any other value, null included, gives 108.
            state = (value == new string((char[])scratch) ? 1 : 0) * 4 + 108;
            return default;
        }
        /// <summary>
        /// Branch step that tests whether a candidate class derives directly from the wanted base
        /// symbol.
        /// </summary>
        private static bool CheckBaseType(ref int state, ref int flow, ref int resume, Exception exception, ref object scratch, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseSymbol, ref bool found, ref bool hasClass, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol candidate, ref bool isMatch, ref Exception error, ref string message, string code)
        {
            // SymbolEqualityComparer.Default ignores nullable annotations when comparing. Only the
            // direct base is checked, so a class that derives through an intermediate class, or a
            // symbol whose BaseType is null, counts as no match. A match gives 139 and a miss
            // gives 140.
            state = (SymbolEqualityComparer.Default.Equals(((ITypeSymbol)candidate).BaseType, baseSymbol) ? 0 : 1) * 1 + 139;
            return default;
        }
        /// <summary>
        /// Entry step of the reference-resolution routine, which only jumps to 82.
        /// </summary>
        private static void ResolveReferencesStart(ref int state, ref int flow, ref int resume, Exception exception, ref string folder, ref object scratch, ref string rhinoPath, ref string grasshopperPath, ref CancellationToken token, ref IEnumerator<KeyValuePair<string, string>> packageEnumerator, ref KeyValuePair<string, string> package, ref string packageName, ref string rhinoCommonPath, ref string packagePath, ref string line, ref DefaultInterpolatedStringHandler lineBuilder, CodeIDECSharpComponent component) => state = 82;
        /// <summary>
        /// Second preview flag test, with the same shape as the first one.
        /// </summary>
        private static bool DrawPreviewCheckSecondFlag(ref int state, ref int flow, ref int resume, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            // GetBooleancollection being true gives 234, and false gives 233.
            state = (component.GetBooleancollection ? 1 : 0) * 1 + 233;
            return default;
        }
        /// <summary>
        /// Entry step of the parameter-reading routine.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> ParseParametersStart(ref int state, ref int flow, ref int resume, ref List<FaultCodeMachineName.viewgetDetail> parameters, ref string scriptPath, ref string[] lines, ref object scratch, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax method, ref Dictionary<string, string> typeMap, ref string projectPath, ref XDocument project, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isList, ref string typeName, ref bool isTree, ref bool isOptional, CodeIDECSharpComponent component)
        {
            // A fresh list is made on every run, so parameters found by an earlier run never carry
            // over.
            parameters = new List<FaultCodeMachineName.viewgetDetail>();
            scriptPath = component.GetScriptFilePath();
            // An existing script file at the path from GetScriptFilePath gives 163, and a missing
            // one gives 162.
            state = (File.Exists(scriptPath) ? 1 : 0) * 1 + 162;
            return default;
        }
        /// <summary>
        /// Entry step of the routine that compiles and runs the script after reading, which only
        /// jumps to 406.
        /// </summary>
        private static bool ReadCompileStart(ref int state, ref int flow, ref int resume, Exception exception, ref object scratch, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref bool hasErrors, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
        {
            state = 406;
            return default;
        }
        /// <summary>
        /// Puts back the deserialised file content and then the dependencies, and sets
        /// getUniversalSortableDateTimePatterngetLargestWindowWidth to true. Flow 0 then ends the
        /// routine.
        /// </summary>
        private static void RestoreState(ref int state, ref int flow, ref int resume, ref object scratch, CodeIDECSharpComponent component)
        {
            component.RestoreDeserialisedFileContent();
            component.RestoreDependencies();
            component.getUniversalSortableDateTimePatterngetLargestWindowWidth = true;
            flow = 0;
        }
        /// <summary>
        /// Runs the compiled script with no globals and no catch filter.
        /// </summary>
        private static bool RunScriptStep(ref int state, ref int flow, ref int resume, Exception exception, ref object scratch, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref bool hasErrors, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
        {
            // A default CancellationToken can never be cancelled, so the run goes to completion.
            token = default(CancellationToken);
            // Reading .Result blocks the calling thread until the script finishes. A failure
            // inside the script surfaces as an AggregateException.
            scriptState = script.RunAsync((object)null, (Func<Exception, bool>)null, token).Result;
            // The script's return value is stored on the component, so it outlives this routine.
            component.ComputeHashPositiveInfinity = scriptState.ReturnValue;
            // A non-null return value gives 409. A null one gives 1 * 2 + 409 = 411, skipping 410.
            state = (component.ComputeHashPositiveInfinity != null ? 0 : 1) * 2 + 409;
            return default;
        }
        /// <summary>
        /// Step of the input-reading routine that fetches one input value by inputIndex and tests
        /// its kind.
        /// </summary>
        private static void ReadInputData(ref int state, ref int flow, ref int resume, Exception exception, ref object scratch, ref object[] args, ref object[] values, ref int count, ref int inputIndex, ref object data, ref Type type, ref object instance, ref MethodInfo method, ref object[] callArgs, ref MethodInfo setter, ref object result, ref Type valueType, ref object value, ref MethodInfo converter, ref object[] convertArgs, ref object[] outputs, ref List<FaultCodeMachineName.viewgetDetail> parameters, ref int outputIndex, ref int parameterIndex, ref GH_ParamAccess paramAccess, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // data is reset first, so a read that sets nothing leaves null instead of the value
            // from the previous input.
            data = null;
            dataAccess.GetData<object>(inputIndex, ref data);
            // Grasshopper goo wrappers give 192. Null and any other value give 193.
            state = (data is IGH_Goo ? 0 : 1) * 1 + 192;
        }
        /// <summary>
        /// Step of the reference-resolution routine that finds where RhinoCommon lives on disk.
        /// </summary>
        private static void LocateRhinoCommon(ref int state, ref int flow, ref int resume, Exception exception, ref string folder, ref object scratch, ref string rhinoPath, ref string grasshopperPath, ref CancellationToken token, ref IEnumerator<KeyValuePair<string, string>> packageEnumerator, ref KeyValuePair<string, string> package, ref string packageName, ref string rhinoCommonPath, ref string packagePath, ref string line, ref DefaultInterpolatedStringHandler lineBuilder, CodeIDECSharpComponent component)
        {
            // Takes the file location of the assembly that defines Rhino.Geometry.Curve.
            // Assembly.Location is empty for an assembly loaded from bytes, then moves on to 77.
            rhinoCommonPath = typeof(Rhino.Geometry.Curve).Assembly.Location;
            state = 77;
        }
        /// <summary>
        /// Ends the parameter-walking part of the compile routine with flow 0 and changes no other
        /// local.
        /// </summary>
        private static void CheckParameterIndexExit(ref int state, ref int flow, ref int resume, Exception exception, ref string code, ref Exception error, ref object scratch, ref bool success, ref List<FaultCodeMachineName.viewgetDetail> parameters, ref List<FaultCodeMachineName.viewgetDetail> outputs, ref string header, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator parameterEnumerator, ref FaultCodeMachineName.viewgetDetail parameter, ref FaultCodeMachineName.viewgetDetail output, ref DefaultInterpolatedStringHandler messageBuilder, ref string declaration, ref int index, ref string name, ref string typeName, ref string accessName, ref string hintName, ref DefaultInterpolatedStringHandler declarationBuilder, ref DefaultInterpolatedStringHandler nameBuilder, ref DefaultInterpolatedStringHandler typeBuilder, ref string line, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler hintBuilder, ref DefaultInterpolatedStringHandler inputBuilder, ref string text, ref int count, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler assignBuilder, ref string body, ref int outputIndex, ref DefaultInterpolatedStringHandler usingBuilder, ref string usingBlock, ref int lineIndex, ref List<string> usings, ref List<string> lines, ref string[] sourceLines, ref int sourceIndex, ref string sourceLine, ref string trimmed, ref string member, ref string wrapped, ref (int, int) position, ref DefaultInterpolatedStringHandler wrapBuilder, ref string projectFolder, ref string projectPath, ref XDocument project, ref IEnumerator<string> packageEnumerator, ref string package, ref string reference, ref IEnumerator<(string, string)> itemEnumerator, ref (string, string) item, ref string itemPath, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component) => flow = 0;
        /// <summary>
        /// Final step of the parameter-reading routine.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> ParseParametersReturn(ref int state, ref int flow, ref int resume, ref List<FaultCodeMachineName.viewgetDetail> parameters, ref string scriptPath, ref string[] lines, ref object scratch, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax method, ref Dictionary<string, string> typeMap, ref string projectPath, ref XDocument project, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isList, ref string typeName, ref bool isTree, ref bool isOptional, CodeIDECSharpComponent component)
        {
            // Returns the list that earlier steps filled in parameters, which is empty if none
            // were added.
            List<FaultCodeMachineName.viewgetDetail> result = parameters;
            flow = 0;
            return result;
        }
        /// <summary>
        /// Step of the package-resolution routine that splits an entry written as name@version.
        /// </summary>
        private static void SplitPackageVersion(ref int state, ref int flow, ref int resume, Exception exception, ref object scratch, ref string entry, ref string path, ref string name, ref string packageName, ref string packageVersion, ref string[] parts, ref string versionText, ref string folder, ref string reference, ref Exception error, CodeIDECSharpComponent component)
        {
            parts = entry.Split('@');
            packageName = parts[0];
            state = (parts.Length > 1 ? 1 : 0) * 1 + 448;
        }
        /// <summary>
        /// Branch step that tests where a looked-up method was declared.
        /// </summary>
        private static bool CheckDeclaringType(ref int state, ref int flow, ref int resume, ref MethodInfo method, Type type, string name)
        {
            // Only methods declared on CodeIDEScriptBase itself give 247. A method declared or
            // overridden in a subclass reports that subclass as DeclaringType and gives 246.
            state = (method.DeclaringType == typeof(CodeIDEScriptBase) ? 1 : 0) * 1 + 246;
            return default;
        }
        /// <summary>
        /// Clears any earlier message, returns false and jumps to 133, so the base-type check
        /// starts with no error text set.
        /// </summary>
        private static bool ClearErrorMessage(ref int state, ref int flow, ref int resume, Exception exception, ref object scratch, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseSymbol, ref bool found, ref bool hasClass, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol candidate, ref bool isMatch, ref Exception error, ref string message, string code)
        {
            message = null;
            state = 133;
            return false;
        }
    }
}
