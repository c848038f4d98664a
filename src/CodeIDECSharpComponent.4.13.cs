/*
 * Each private static method here is one step of a state machine that builds, validates and runs
 * C# scripts for a Grasshopper component. The locals of the whole run are passed in by ref, so
 * every step reads and writes one shared set of values. A step does one small action, such as a
 * file existence check, an assembly location lookup, an enumerator advance or a source split. It
 * then writes the number of the next step into state, or records an exit from a protected region
 * in leaveKind and leaveTarget. Methods with the same name prefix share one parameter list. Apart
 * from DiagnosticsReturnMessage, each non-void step returns default, so its real output is
 * whatever it leaves in the ref locals.
 */
using System;
using System.Xml.Linq;
using System.Threading;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis.PreLoadReadInt;
using Arc = Microsoft.CodeAnalysis;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Reads the tuple the package enumerator points at, so it is only meaningful after
        /// packages.MoveNext() has returned true, as tested in ReferencesMoveNextPackage; before
        /// that, or after MoveNext returns false, Current holds no usable package.
        /// </summary>
        private static List<string> ReferencesResolvePackagePath(ref int state, ref int leaveKind, ref int leaveTarget, Exception pending, ref List<string> result, ref object buffer, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry, ref string path, ref string name, ref IEnumerator<ValueTuple<string, string>> packages, ref ValueTuple<string, string> package, ref string packagePath, ref Exception error, string source, CodeIDECSharpComponent component) { package = packages.Current;
        // Both tuple items go to
        // Arc::setWindowLeftAsymmetricKeyExchangeFormatter.SetSignatureClassType.RangeFileNotFoundException,
        // and its result is stored in packagePath, replacing the value from the previous package.
        packagePath = Arc::setWindowLeftAsymmetricKeyExchangeFormatter.SetSignatureClassType.RangeFileNotFoundException(package.Item1, package.Item2);
        // A null packagePath sends the run to 123 and any non-null result to 121. For example, a
        // package the lookup cannot place ends up at 123, with packagePath left null.
        state = packagePath is null ? 123 : 121;
        return default; }
        /// <summary>
        /// Picks 43 when the project file is already on disk and 42 when it is not. File.Exists
        /// returns false instead of throwing for a null, empty or inaccessible path, so those cases
        /// also take the 42 branch.
        /// </summary>
        private static void ProjectCheckProjectFile(ref int state, ref int leaveKind, ref int leaveTarget, ref object buffer, ref string projectName, ref string projectFolder, ref string scriptName, ref string className, ref string namespaceName, ref string header, ref string body, ref string footer, ref string template, ref string content, ref string scriptFilePath, ref string projectFilePath, ref string settingsFilePath, ref string outputFolder, ref string targetFramework, ref string rhinoCommonPath, ref string grasshopperPath, ref string ghIoPath, ref string scriptBasePath, ref string runtimePath, ref string hintPath, ref string referenceXml, ref Guid projectGuid, ref string rootNamespace, ref string assemblyName, ref string platform, ref string configuration, string source, string title, CodeIDECSharpComponent component) { state = System.IO.File.Exists(projectFilePath) ? 43 : 42;
        }
        /// <summary>
        /// Only tree access leads to 328; item and list access both lead to 331. index must be
        /// below inputs.Count, the bound BuildCheckInputIndex tests, or the list indexer throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static void BuildCheckInputAccess(ref int state, ref int leaveKind, ref int leaveTarget, Exception pending, ref string source, ref Exception error, ref object buffer, ref bool success, ref List<FileAssociationDescriptionInternalCodePageDataItem> inputs, ref List<FileAssociationDescriptionInternalCodePageDataItem> outputs, ref string className, ref List<FileAssociationDescriptionInternalCodePageDataItem>.Enumerator itemEnumerator, ref FileAssociationDescriptionInternalCodePageDataItem input, ref FileAssociationDescriptionInternalCodePageDataItem output, ref string typeName, ref int index, ref string paramName, ref string paramType, ref string accessText, ref string declaration, ref string description, ref string nickName, ref int count, ref GH_ParamAccess access, ref string line, ref int lineIndex, ref string parameterList, ref int offset, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineNumber, ref string trimmed, ref string wrapped, ref string scriptCode, ref string header, ref ValueTuple<int, int> lineOffsets, ref string scriptFolderPath, ref string csprojFilePath, ref XDocument project, ref IEnumerator<string> includes, ref string include, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packages, ref ValueTuple<string, string> package, ref string packagePath, ref Exception packageError, ref Arc::Scripting.ScriptOptions options, ref Arc::Scripting.Script<object> script, ref Arc::Compilation compilation, ref IEnumerable<Arc::Diagnostic> diagnostics, ref string message, ref CancellationToken cancellation, ref Arc::Scripting.ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        { state = inputs[index].Access == GH_ParamAccess.tree ? 328 : 331;
        }
        /// <summary>
        /// Moves to 124 without reading or changing package or packagePath, so the current package
        /// adds nothing to result at this step.
        /// </summary>
        private static List<string> ReferencesSkipPackage(ref int state, ref int leaveKind, ref int leaveTarget, Exception pending, ref List<string> result, ref object buffer, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry, ref string path, ref string name, ref IEnumerator<ValueTuple<string, string>> packages, ref ValueTuple<string, string> package, ref string packagePath, ref Exception error, string source, CodeIDECSharpComponent component) { state = 124;
        return default; }
        /// <summary>
        /// Leaves state unchanged and records leave kind 3 with target 150, so the destination
        /// after the protected region travels only in leaveTarget.
        /// </summary>
        private static bool ValidateLeaveTry(ref int state, ref int leaveKind, ref int leaveTarget, Exception pending, ref object buffer, ref CancellationToken cancellation, ref Arc::SyntaxTree tree, ref Arc::SyntaxNode root, ref Arc::MetadataReferenceProperties referenceProperties, ref Arc::SemanticModel model, ref Arc::INamedTypeSymbol baseType, ref bool found, ref bool valid, ref List<Arc::CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Arc::CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Arc::INamedTypeSymbol classSymbol, ref Arc::INamedTypeSymbol baseSymbol, ref bool result, ref Exception error, ref string message, string source) { leaveKind = 3; leaveTarget = 150;
        return default; }
        /// <summary>
        /// Sets leaveKind back to 0 and changes nothing else, clearing any leave kind an earlier
        /// step recorded for the package code.
        /// </summary>
        private static void PackagesResetLeave(ref int state, ref int leaveKind, ref int leaveTarget, Exception pending, ref string packageFolder, ref object buffer, ref string configPath, ref string content, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry, ref string packagePath, ref string packageName, ref string packageVersion, ref string message, CodeIDECSharpComponent component)
        { leaveKind = 0; }
        /// <summary>
        /// Disposes the line enumerator before recording leave kind 4. lines must be non-null here,
        /// because Dispose is called on it directly. state is not changed, and the bool result
        /// stays default.
        /// </summary>
        private static bool UsingsDisposeLines(ref int state, ref int leaveKind, ref int leaveTarget, Exception pending, ref string source, ref object buffer, ref HashSet<string> usings, ref Arc::SetSystemAclProtectionStartListening.IDispatchConstantAttributeKeySizes tree, ref IEnumerator<string> lines, ref string line, ref string trimmed, ref bool result, CodeIDECSharpComponent component)
        { lines.Dispose(); leaveKind = 4;
        return default; }
        /// <summary>
        /// Stores the file location of the assembly that defines GH_ISerializable in path.
        /// ReferencesAddPath and ReferencesUseGrasshopperPath also go to 106, so 106 is the common
        /// continuation once a path has been chosen.
        /// </summary>
        private static List<string> ReferencesUseGhIoPath(ref int state, ref int leaveKind, ref int leaveTarget, Exception pending, ref List<string> result, ref object buffer, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry, ref string path, ref string name, ref IEnumerator<ValueTuple<string, string>> packages, ref ValueTuple<string, string> package, ref string packagePath, ref Exception error, string source, CodeIDECSharpComponent component) { path = typeof(GH_IO.GH_ISerializable).Assembly.Location; state = 106;
        return default; }
        /// <summary>
        /// Advances the package enumerator, going to 120 while packages remain and to 125 once it
        /// is exhausted. An empty sequence goes straight to 125 on the first call.
        /// </summary>
        private static List<string> ReferencesMoveNextPackage(ref int state, ref int leaveKind, ref int leaveTarget, Exception pending, ref List<string> result, ref object buffer, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry, ref string path, ref string name, ref IEnumerator<ValueTuple<string, string>> packages, ref ValueTuple<string, string> package, ref string packagePath, ref Exception error, string source, CodeIDECSharpComponent component) { state = packages.MoveNext() ? 120 : 125;
        return default; }
        /// <summary>
        /// Builds a one-character separator from an XOR of two constants, keeps it in buffer, and
        /// tests whether pathVariable ends with it: 265 if it does, 266 if not. pathVariable must
        /// be non-null, or EndsWith throws.
        /// </summary>
        private static string SearchCheckTrailingSeparator(ref int state, ref int leaveKind, ref int leaveTarget, Exception pending, ref getAppDomainInitializerArgumentssetMembershipCondition context, ref object buffer, ref string result, ref HashSet<string> seen, ref List<string> folders, ref List<string>.Enumerator folderEnumerator, ref List<string> candidates, ref List<string> paths, ref string[] parts, ref int partIndex, ref string part, ref string pathVariable, ref List<string>.Enumerator pathEnumerator, ref string path, ref List<string> files, ref List<string> directories, ref string folder, ref string fileName, ref string extension, ref List<string> found, string name) { buffer = new char[] { (char)(47 ^ 20) }; state = pathVariable.EndsWith(new string((char[])buffer)) ? 265 : 266;
        return default; }
        /// <summary>
        /// The value returned by GetScriptFilePath is not kept. Only the script folder path and the
        /// csproj path are stored for later steps.
        /// </summary>
        private static void BuildResolvePaths(ref int state, ref int leaveKind, ref int leaveTarget, Exception pending, ref string source, ref Exception error, ref object buffer, ref bool success, ref List<FileAssociationDescriptionInternalCodePageDataItem> inputs, ref List<FileAssociationDescriptionInternalCodePageDataItem> outputs, ref string className, ref List<FileAssociationDescriptionInternalCodePageDataItem>.Enumerator itemEnumerator, ref FileAssociationDescriptionInternalCodePageDataItem input, ref FileAssociationDescriptionInternalCodePageDataItem output, ref string typeName, ref int index, ref string paramName, ref string paramType, ref string accessText, ref string declaration, ref string description, ref string nickName, ref int count, ref GH_ParamAccess access, ref string line, ref int lineIndex, ref string parameterList, ref int offset, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineNumber, ref string trimmed, ref string wrapped, ref string scriptCode, ref string header, ref ValueTuple<int, int> lineOffsets, ref string scriptFolderPath, ref string csprojFilePath, ref XDocument project, ref IEnumerator<string> includes, ref string include, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packages, ref ValueTuple<string, string> package, ref string packagePath, ref Exception packageError, ref Arc::Scripting.ScriptOptions options, ref Arc::Scripting.Script<object> script, ref Arc::Compilation compilation, ref IEnumerable<Arc::Diagnostic> diagnostics, ref string message, ref CancellationToken cancellation, ref Arc::Scripting.ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component) { component.GetScriptFilePath();
        scriptFolderPath = component.GetScriptFolderPath();
        csprojFilePath = component.GetCsprojFilePath();
        // A csproj path of at least one character leads to 363 and an empty one leads to 387. A
        // null value would throw on .Length, so GetCsprojFilePath has to return a string.
        state = csprojFilePath.Length > 0 ? 363 : 387;
        }
        /// <summary>
        /// Bounds the loop over inputs. With three inputs, index values 0, 1 and 2 go to 318, and
        /// index 3 ends the loop at 334.
        /// </summary>
        private static void BuildCheckInputIndex(ref int state, ref int leaveKind, ref int leaveTarget, Exception pending, ref string source, ref Exception error, ref object buffer, ref bool success, ref List<FileAssociationDescriptionInternalCodePageDataItem> inputs, ref List<FileAssociationDescriptionInternalCodePageDataItem> outputs, ref string className, ref List<FileAssociationDescriptionInternalCodePageDataItem>.Enumerator itemEnumerator, ref FileAssociationDescriptionInternalCodePageDataItem input, ref FileAssociationDescriptionInternalCodePageDataItem output, ref string typeName, ref int index, ref string paramName, ref string paramType, ref string accessText, ref string declaration, ref string description, ref string nickName, ref int count, ref GH_ParamAccess access, ref string line, ref int lineIndex, ref string parameterList, ref int offset, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineNumber, ref string trimmed, ref string wrapped, ref string scriptCode, ref string header, ref ValueTuple<int, int> lineOffsets, ref string scriptFolderPath, ref string csprojFilePath, ref XDocument project, ref IEnumerator<string> includes, ref string include, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packages, ref ValueTuple<string, string> package, ref string packagePath, ref Exception packageError, ref Arc::Scripting.ScriptOptions options, ref Arc::Scripting.Script<object> script, ref Arc::Compilation compilation, ref IEnumerable<Arc::Diagnostic> diagnostics, ref string message, ref CancellationToken cancellation, ref Arc::Scripting.ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        { state = index < inputs.Count ? 318 : 334;
        }
        /// <summary>
        /// Makes the same tree-access test as BuildCheckInputAccess, but reads
        /// component.MaxStackSizeSoapParameterAttribute at index instead of the inputs local: tree
        /// goes to 197, and item or list goes to 198.
        /// </summary>
        private static void SolveCheckInputAccess(ref int state, ref int leaveKind, ref int leaveTarget, Exception pending, ref object buffer, ref object[] arguments, ref object[] values, ref int index, ref int count, ref object instance, ref Type scriptType, ref object value, ref MethodInfo method, ref object[] parameters, ref MethodInfo setter, ref object output, ref Type outputType, ref object converted, ref MethodInfo getter, ref object[] invokeArgs, ref object[] results, ref List<FileAssociationDescriptionInternalCodePageDataItem> inputs, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        { state = component.MaxStackSizeSoapParameterAttribute[index].Access == GH_ParamAccess.tree ? 197 : 198;
        }
        /// <summary>
        /// Fills the reference path locals from the loaded assemblies that define Curve,
        /// GH_Component, GH_ISerializable and CodeIDEScriptBase, so each path points at the file
        /// that is actually loaded in the host process.
        /// </summary>
        private static void ProjectCollectAssemblyPaths(ref int state, ref int leaveKind, ref int leaveTarget, ref object buffer, ref string projectName, ref string projectFolder, ref string scriptName, ref string className, ref string namespaceName, ref string header, ref string body, ref string footer, ref string template, ref string content, ref string scriptFilePath, ref string projectFilePath, ref string settingsFilePath, ref string outputFolder, ref string targetFramework, ref string rhinoCommonPath, ref string grasshopperPath, ref string ghIoPath, ref string scriptBasePath, ref string runtimePath, ref string hintPath, ref string referenceXml, ref Guid projectGuid, ref string rootNamespace, ref string assemblyName, ref string platform, ref string configuration, string source, string title, CodeIDECSharpComponent component)
        { rhinoCommonPath = typeof(Rhino.Geometry.Curve).Assembly.Location;
        grasshopperPath = typeof(Grasshopper.Kernel.GH_Component).Assembly.Location;
        ghIoPath = typeof(GH_IO.GH_ISerializable).Assembly.Location;
        // runtimePath comes from getFileNameRegisterObjectCreationCallback, and the script base
        // location is tested just after.
        scriptBasePath = typeof(CodeIDEScriptBase).Assembly.Location; runtimePath = getFileNameRegisterObjectCreationCallback();
        buffer = new char[] { };
        // An empty char array produces an empty string, so this comparison is true only when
        // scriptBasePath is empty, which leads to 35. Any non-empty location continues at 32.
        state = scriptBasePath == new string((char[])buffer) ? 35 : 32;
        }
        /// <summary>
        /// Goes to 106 without assigning path, so the continuation sees whatever path already holds
        /// from an earlier step.
        /// </summary>
        private static List<string> ReferencesAddPath(ref int state, ref int leaveKind, ref int leaveTarget, Exception pending, ref List<string> result, ref object buffer, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry, ref string path, ref string name, ref IEnumerator<ValueTuple<string, string>> packages, ref ValueTuple<string, string> package, ref string packagePath, ref Exception error, string source, CodeIDECSharpComponent component) { state = 106;
        return default; }
        /// <summary>
        /// A missing base symbol goes to 142, and a resolved one goes to 137.
        /// </summary>
        private static bool ValidateCheckBaseSymbol(ref int state, ref int leaveKind, ref int leaveTarget, Exception pending, ref object buffer, ref CancellationToken cancellation, ref Arc::SyntaxTree tree, ref Arc::SyntaxNode root, ref Arc::MetadataReferenceProperties referenceProperties, ref Arc::SemanticModel model, ref Arc::INamedTypeSymbol baseType, ref bool found, ref bool valid, ref List<Arc::CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Arc::CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Arc::INamedTypeSymbol classSymbol, ref Arc::INamedTypeSymbol baseSymbol, ref bool result, ref Exception error, ref string message, string source) { state = baseSymbol is null ? 142 : 137;
        return default; }
        /// <summary>
        /// Branches on whether the package file at packagePath exists: present goes to 82 and
        /// absent goes to 65. A null packagePath counts as absent, because File.Exists does not
        /// throw.
        /// </summary>
        private static void PackagesCheckFile(ref int state, ref int leaveKind, ref int leaveTarget, Exception pending, ref string packageFolder, ref object buffer, ref string configPath, ref string content, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry, ref string packagePath, ref string packageName, ref string packageVersion, ref string message, CodeIDECSharpComponent component)
        { state = System.IO.File.Exists(packagePath) ? 82 : 65;
        }
        /// <summary>
        /// Records leave kind 5 with target 129 and leaves state as it is, so the exit from the
        /// reference collection is described only by these two fields.
        /// </summary>
        private static List<string> ReferencesLeaveTry(ref int state, ref int leaveKind, ref int leaveTarget, Exception pending, ref List<string> result, ref object buffer, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry, ref string path, ref string name, ref IEnumerator<ValueTuple<string, string>> packages, ref ValueTuple<string, string> package, ref string packagePath, ref Exception error, string source, CodeIDECSharpComponent component)
        { leaveKind = 5; leaveTarget = 129;
        return default; }
        /// <summary>
        /// A null or empty UniversalSortableDateTimePatterngetExportable on the component goes to
        /// 204, and any other text goes to 203.
        /// </summary>
        private static void SolveCheckSource(ref int state, ref int leaveKind, ref int leaveTarget, Exception pending, ref object buffer, ref object[] arguments, ref object[] values, ref int index, ref int count, ref object instance, ref Type scriptType, ref object value, ref MethodInfo method, ref object[] parameters, ref MethodInfo setter, ref object output, ref Type outputType, ref object converted, ref MethodInfo getter, ref object[] invokeArgs, ref object[] results, ref List<FileAssociationDescriptionInternalCodePageDataItem> inputs, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        { state = string.IsNullOrEmpty(component.UniversalSortableDateTimePatterngetExportable) ? 204 : 203;
        }
        /// <summary>
        /// found is set to true just before the test, so the ternary below always yields 146, and
        /// 147 cannot be reached through this step.
        /// </summary>
        private static bool ValidateMarkFound(ref int state, ref int leaveKind, ref int leaveTarget, Exception pending, ref object buffer, ref CancellationToken cancellation, ref Arc::SyntaxTree tree, ref Arc::SyntaxNode root, ref Arc::MetadataReferenceProperties referenceProperties, ref Arc::SemanticModel model, ref Arc::INamedTypeSymbol baseType, ref bool found, ref bool valid, ref List<Arc::CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Arc::CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Arc::INamedTypeSymbol classSymbol, ref Arc::INamedTypeSymbol baseSymbol, ref bool result, ref Exception error, ref string message, string source) { found = true;
        state = found ? 146 : 147;
        return default; }
        /// <summary>
        /// Clears leaveKind and returns the message local as the result. Neither errors nor
        /// diagnostics are read here, so message must already be built by earlier steps.
        /// </summary>
        private static string DiagnosticsReturnMessage(ref int state, ref int leaveKind, ref int leaveTarget, ref List<Arc::Diagnostic> errors, ref object buffer, ref string message, IEnumerable<Arc::Diagnostic> diagnostics) { leaveKind = 0; return message;
        }
        /// <summary>
        /// Handles a generic parameter type by taking its first type argument as the item type and
        /// marking the parameter as tree access. namedType must be non-null and have at least one
        /// type argument. Indexing an empty ImmutableArray throws, so a non-generic type would fail
        /// here.
        /// </summary>
        private static List<FileAssociationDescriptionInternalCodePageDataItem> ParametersUseTreeAccess(ref int state, ref int leaveKind, ref int leaveTarget, ref List<FileAssociationDescriptionInternalCodePageDataItem> parameters, ref string source, ref string[] lines, ref object buffer, ref CancellationToken cancellation, ref Arc::SyntaxTree tree, ref Arc::SyntaxNode root, ref Arc::MetadataReferenceProperties referenceProperties, ref Arc::SemanticModel model, ref Arc::CSharp.Syntax.MethodDeclarationSyntax method, ref Dictionary<string, string> descriptions, ref string description, ref XDocument document, ref Arc::SeparatedSyntaxList<Arc::CSharp.Syntax.ParameterSyntax> parameterList, ref Arc::SeparatedSyntaxList<Arc::CSharp.Syntax.ParameterSyntax>.Enumerator parameterEnumerator, ref Arc::CSharp.Syntax.ParameterSyntax parameter, ref Arc::SyntaxToken identifier, ref string parameterName, ref Arc::ITypeSymbol itemType, ref GH_ParamAccess access, ref Arc::INamedTypeSymbol namedType, ref ImmutableArray<Arc::ITypeSymbol> typeArguments, ref bool isOutput, ref string typeName, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        { typeArguments = namedType.TypeArguments;
        itemType = typeArguments[0];
        access = GH_ParamAccess.tree;
        // Goes to 175 after typeArguments, itemType and access are all set. For a type with the
        // single argument X, itemType becomes X and access becomes tree.
        state = 175;
        return default; }
        /// <summary>
        /// Goes to 277 and changes nothing else in the search context.
        /// </summary>
        private static string SearchContinue(ref int state, ref int leaveKind, ref int leaveTarget, Exception pending, ref getAppDomainInitializerArgumentssetMembershipCondition context, ref object buffer, ref string result, ref HashSet<string> seen, ref List<string> folders, ref List<string>.Enumerator folderEnumerator, ref List<string> candidates, ref List<string> paths, ref string[] parts, ref int partIndex, ref string part, ref string pathVariable, ref List<string>.Enumerator pathEnumerator, ref string path, ref List<string> files, ref List<string> directories, ref string folder, ref string fileName, ref string extension, ref List<string> found, string name) { state = 277;
        return default; }
        /// <summary>
        /// Cuts the last two characters from parameterList. For example, "x, y, " has length 6, and
        /// Substring(0, 4) gives "x, y". parameterList must be at least two characters long, or
        /// Substring throws ArgumentOutOfRangeException. Fresh usings and bodyLines lists are then
        /// started for the split that follows.
        /// </summary>
        private static void BuildSplitSourceLines(ref int state, ref int leaveKind, ref int leaveTarget, Exception pending, ref string source, ref Exception error, ref object buffer, ref bool success, ref List<FileAssociationDescriptionInternalCodePageDataItem> inputs, ref List<FileAssociationDescriptionInternalCodePageDataItem> outputs, ref string className, ref List<FileAssociationDescriptionInternalCodePageDataItem>.Enumerator itemEnumerator, ref FileAssociationDescriptionInternalCodePageDataItem input, ref FileAssociationDescriptionInternalCodePageDataItem output, ref string typeName, ref int index, ref string paramName, ref string paramType, ref string accessText, ref string declaration, ref string description, ref string nickName, ref int count, ref GH_ParamAccess access, ref string line, ref int lineIndex, ref string parameterList, ref int offset, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineNumber, ref string trimmed, ref string wrapped, ref string scriptCode, ref string header, ref ValueTuple<int, int> lineOffsets, ref string scriptFolderPath, ref string csprojFilePath, ref XDocument project, ref IEnumerator<string> includes, ref string include, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packages, ref ValueTuple<string, string> package, ref string packagePath, ref Exception packageError, ref Arc::Scripting.ScriptOptions options, ref Arc::Scripting.Script<object> script, ref Arc::Compilation compilation, ref IEnumerable<Arc::Diagnostic> diagnostics, ref string message, ref CancellationToken cancellation, ref Arc::Scripting.ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        { parameterList = parameterList.Substring(0, parameterList.Length - 2); usings = new List<string>();
        bodyLines = new List<string>();
        buffer = new char[] { (char)(47 ^ 37) };
        // Splits source on a two-character separator and a one-character separator, both built
        // from XOR constants. StringSplitOptions.None keeps empty entries, so blank lines keep
        // their place and lines lines up with the source. lineNumber starts at 0 before the scan
        // at 360.
        lines = source.Split(new string[] { new string(new char[] { (char)(82 ^ 95), (char)(88 ^ 82) }), new string((char[])buffer) }, StringSplitOptions.None); lineNumber = 0; state = 360;
        }
        /// <summary>
        /// Branches on whether the script file is already on disk: present goes to 41 and absent
        /// goes to 40.
        /// </summary>
        private static void ProjectCheckScriptFile(ref int state, ref int leaveKind, ref int leaveTarget, ref object buffer, ref string projectName, ref string projectFolder, ref string scriptName, ref string className, ref string namespaceName, ref string header, ref string body, ref string footer, ref string template, ref string content, ref string scriptFilePath, ref string projectFilePath, ref string settingsFilePath, ref string outputFolder, ref string targetFramework, ref string rhinoCommonPath, ref string grasshopperPath, ref string ghIoPath, ref string scriptBasePath, ref string runtimePath, ref string hintPath, ref string referenceXml, ref Guid projectGuid, ref string rootNamespace, ref string assemblyName, ref string platform, ref string configuration, string source, string title, CodeIDECSharpComponent component){ state = System.IO.File.Exists(scriptFilePath) ? 41: 40;
        }
        /// <summary>
        /// Stores the location of the assembly that defines GH_Component in path and joins the
        /// shared continuation at 106.
        /// </summary>
        private static List<string> ReferencesUseGrasshopperPath(ref int state, ref int leaveKind, ref int leaveTarget, Exception pending, ref List<string> result, ref object buffer, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry, ref string path, ref string name, ref IEnumerator<ValueTuple<string, string>> packages, ref ValueTuple<string, string> package, ref string packagePath, ref Exception error, string source, CodeIDECSharpComponent component) { path = typeof(Grasshopper.Kernel.GH_Component).Assembly.Location; state = 106;
        return default; }
        /// <summary>
        /// A valid result leads to 154 and an invalid one leads to 153. This step does not compute
        /// valid; it only reads the flag left by earlier steps.
        /// </summary>
        private static bool ValidateCheckValid(ref int state, ref int leaveKind, ref int leaveTarget, Exception pending, ref object buffer, ref CancellationToken cancellation, ref Arc::SyntaxTree tree, ref Arc::SyntaxNode root, ref Arc::MetadataReferenceProperties referenceProperties, ref Arc::SemanticModel model, ref Arc::INamedTypeSymbol baseType, ref bool found, ref bool valid, ref List<Arc::CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Arc::CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Arc::INamedTypeSymbol classSymbol, ref Arc::INamedTypeSymbol baseSymbol, ref bool result, ref Exception error, ref string message, string source) { state = valid ? 154 : 153;
        return default; }
    }
}
