/*
 * These are single steps of several state machines inside CodeIDECSharpComponent, one step per
 * static method. Each step reads and writes locals passed by ref and stores the number of the next
 * step in state. Steps that end a run also set exitKind, and sometimes resumeState, and may return
 * a value. The steps cover several jobs: building a parameter signature string, checking using
 * names against a known list, finding assembly locations for project references, walking class
 * declarations, building string lists, checking a folder match and getting a preview script
 * instance. Because every step shares the same ref locals, a value written in one step is what the
 * next step reads, so the order in which states chain matters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using GhostWriter.src;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using System.Threading;
using System.Xml.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Grasshopper.Kernel.Data;
using Microsoft.CodeAnalysis.Emit;
using Microsoft.CodeAnalysis.Text;
using HasIdDS = GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS;
using DynamicPartitionerForArrayInvalidCultureName = GhostWriter.src.getIsCompliantLUNARETOCHN.DynamicPartitionerForArrayInvalidCultureName;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Branch step for the using-name check: it decides between two next states depending on
        /// whether usingName is already in knownUsings.
        /// </summary>
        private static void SelectUsingBranch(ref int state, ref int exitKind, ref int resumeState, Exception pending, ref string scriptText, ref Exception error, ref object charBuffer, ref bool handled, ref List<HasIdDS> inputParams, ref List<HasIdDS> outputParams, ref string signature, ref List<HasIdDS>.Enumerator paramEnumerator, ref HasIdDS currentParam, ref HasIdDS otherParam, ref DefaultInterpolatedStringHandler messageBuilder, ref string paramName, ref int paramIndex, ref string paramType, ref string nickName, ref string description, ref string defaultValue, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler typeBuilder, ref string accessName, ref DefaultInterpolatedStringHandler warningBuilder, ref DefaultInterpolatedStringHandler errorBuilder, ref DefaultInterpolatedStringHandler infoBuilder, ref string hint, ref int inputCount, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler inputMessage, ref DefaultInterpolatedStringHandler outputMessage, ref string outputName, ref int outputCount, ref DefaultInterpolatedStringHandler logBuilder, ref string logText, ref int lineNumber, ref List<string> knownUsings, ref List<string> missingUsings, ref string[] lines, ref int lineIndex, ref string line, ref string usingName, ref string trimmedLine, ref string namespaceName, ref (int Start, int Length) span, ref DefaultInterpolatedStringHandler usingBuilder, ref string projectPath, ref string projectText, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string Key, string Value)> packageEnumerator, ref (string Key, string Value) package, ref string packageText, ref Exception projectError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // List<string>.Contains is a linear, ordinal, case-sensitive search, so a name that
            // differs only in letter case counts as unknown.
            int isKnown = knownUsings.Contains(usingName) ? 1 : 0;
            // Known names go to 372 and unknown ones to 371, for example 1 * 1 + 371 = 372.
            state = isKnown * 1 + 371;
        }

        /// <summary>
        /// Loop body that appends one parameter to signature and then advances paramEnumerator; the
        /// enumerator must already be positioned on a valid element by an earlier MoveNext.
        /// </summary>
        private static void AppendParameterSignature(ref int state, ref int exitKind, ref int resumeState, Exception pending, ref string scriptText, ref Exception error, ref object charBuffer, ref bool handled, ref List<HasIdDS> inputParams, ref List<HasIdDS> outputParams, ref string signature, ref List<HasIdDS>.Enumerator paramEnumerator, ref HasIdDS currentParam, ref HasIdDS otherParam, ref DefaultInterpolatedStringHandler messageBuilder, ref string paramName, ref int paramIndex, ref string paramType, ref string nickName, ref string description, ref string defaultValue, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler typeBuilder, ref string accessName, ref DefaultInterpolatedStringHandler warningBuilder, ref DefaultInterpolatedStringHandler errorBuilder, ref DefaultInterpolatedStringHandler infoBuilder, ref string hint, ref int inputCount, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler inputMessage, ref DefaultInterpolatedStringHandler outputMessage, ref string outputName, ref int outputCount, ref DefaultInterpolatedStringHandler logBuilder, ref string logText, ref int lineNumber, ref List<string> knownUsings, ref List<string> missingUsings, ref string[] lines, ref int lineIndex, ref string line, ref string usingName, ref string trimmedLine, ref string namespaceName, ref (int Start, int Length) span, ref DefaultInterpolatedStringHandler usingBuilder, ref string projectPath, ref string projectText, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string Key, string Value)> packageEnumerator, ref (string Key, string Value) package, ref string packageText, ref Exception projectError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // The current element is copied into currentParam so that later steps can still see
            // the parameter that was just appended.
            HasIdDS current = paramEnumerator.Current;
            currentParam = current;
            // charBuffer is reused as scratch space to build short literal strings; each use
            // replaces its previous contents.
            charBuffer = new char[] { (char)(49 ^ 17) };
            string space = new string((char[])charBuffer);
            charBuffer = new char[] { (char)(21 ^ 57), (char)(128 ^ 160) };
            // Each pass adds Type, a one-character separator, Name and then a two-character
            // suffix, so signature grows by one "Type Name" entry per parameter, each followed by
            // that suffix.
            string combined = signature + currentParam.Type + space + currentParam.Name + new string((char[])charBuffer);
            signature = combined;
            // If more parameters remain the state is 1 * -2 + 321 = 319, which repeats this body;
            // after the last one it is 321. An empty list never reaches this step unless MoveNext
            // was true beforehand.
            state = (paramEnumerator.MoveNext() ? 1 : 0) * -2 + 321;
        }

        /// <summary>
        /// Step in the reference scan that does no work and only jumps to the shared state 65.
        /// </summary>
        private static void ContinueReferenceScan(ref int state, ref int exitKind, ref int resumeState, Exception pending, ref string projectPath, ref object charBuffer, ref string projectDir, ref string assemblyName, ref CancellationToken token, ref IEnumerator<KeyValuePair<string, string>> referenceEnumerator, ref KeyValuePair<string, string> reference, ref string referenceName, ref string assemblyPath, ref string hintPath, ref string referenceText, ref DefaultInterpolatedStringHandler referenceBuilder, CodeIDECSharpComponent component)
        {
            // 65 is also where ResolveGrasshopperLocation goes and where ResolveScriptBaseLocation
            // goes when it finds a non-null path, so these paths rejoin there.
            state = 65;
        }

        /// <summary>
        /// Parses the script's parameters, then gets the script text and ends this run with a
        /// resume point.
        /// </summary>
        private static void ParseParamsAndReadScript(ref int state, ref int exitKind, ref int resumeState, Exception pending, ref string scriptText, ref Exception error, ref object charBuffer, ref bool handled, ref List<HasIdDS> inputParams, ref List<HasIdDS> outputParams, ref string signature, ref List<HasIdDS>.Enumerator paramEnumerator, ref HasIdDS currentParam, ref HasIdDS otherParam, ref DefaultInterpolatedStringHandler messageBuilder, ref string paramName, ref int paramIndex, ref string paramType, ref string nickName, ref string description, ref string defaultValue, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler typeBuilder, ref string accessName, ref DefaultInterpolatedStringHandler warningBuilder, ref DefaultInterpolatedStringHandler errorBuilder, ref DefaultInterpolatedStringHandler infoBuilder, ref string hint, ref int inputCount, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler inputMessage, ref DefaultInterpolatedStringHandler outputMessage, ref string outputName, ref int outputCount, ref DefaultInterpolatedStringHandler logBuilder, ref string logText, ref int lineNumber, ref List<string> knownUsings, ref List<string> missingUsings, ref string[] lines, ref int lineIndex, ref string line, ref string usingName, ref string trimmedLine, ref string namespaceName, ref (int Start, int Length) span, ref DefaultInterpolatedStringHandler usingBuilder, ref string projectPath, ref string projectText, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string Key, string Value)> packageEnumerator, ref (string Key, string Value) package, ref string packageText, ref Exception projectError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // The result of ParseScriptParams is stored on the component rather than in a local,
            // so it outlives this state machine run.
            component.ApplicationTrustISOEncoder = component.ParseScriptParams();
            // scriptText is whatever PolicyStatementKeyList returns for the path from
            // GetScriptFilePath; later steps, such as the ScriptCode check, work from that state.
            scriptText = component.PolicyStatementKeyList(component.GetScriptFilePath());
            // exitKind 4 together with resumeState 313 records where the machine continues, here
            // at 313, rather than returning a final value.
            exitKind = 4;
            resumeState = 313;
        }

        /// <summary>
        /// Decides the path based on whether nameEnumerator has been created: a non-null enumerator
        /// goes to 443 and null goes to 444.
        /// </summary>
        private static bool CheckEnumeratorAssigned(ref int state, ref int exitKind, ref int resumeState, Exception pending, ref string text, ref object charBuffer, ref HashSet<string> names, ref DynamicPartitionerForArrayInvalidCultureName partitioner, ref IEnumerator<string> nameEnumerator, ref string name, ref string trimmedName, ref bool found, CodeIDECSharpComponent component)
        {
            // The null test keeps a later MoveNext or Dispose from being called on a missing
            // enumerator.
            state = ((nameEnumerator != null) ? 0 : 1) * 1 + 443;
            return default(bool);
        }

        /// <summary>
        /// Loop body that copies each source name into the seen set.
        /// </summary>
        private static string CollectNextName(ref int state, ref int exitKind, ref int resumeState, Exception pending, ref LoaderExceptionsStreamWriter writer, ref object charBuffer, ref string lineText, ref HashSet<string> seen, ref List<string> sourceList, ref List<string>.Enumerator sourceEnumerator, ref List<string> uniqueList, ref List<string> pendingList, ref string[] pieces, ref int pieceIndex, ref string piece, ref string trimmedPiece, ref List<string>.Enumerator pendingEnumerator, ref string pendingItem, ref List<string> mergedList, ref List<string> extraList, ref string prefix, ref string suffix, ref string current, ref List<string> result, string input)
        {
            current = sourceEnumerator.Current;
            // HashSet.Add ignores duplicates, so repeated source names leave seen with one entry
            // each.
            seen.Add(current);
            // With another element the state is -2 + 305 = 303, which repeats the loop; at the end
            // it is 305. The string return is a placeholder default.
            state = (sourceEnumerator.MoveNext() ? 1 : 0) * -2 + 305;
            return default(string);
        }

        /// <summary>
        /// Gets the location of the assembly that defines CodeIDEScriptBase as a reference path.
        /// </summary>
        private static void ResolveScriptBaseLocation(ref int state, ref int exitKind, ref int resumeState, Exception pending, ref string projectPath, ref object charBuffer, ref string projectDir, ref string assemblyName, ref CancellationToken token, ref IEnumerator<KeyValuePair<string, string>> referenceEnumerator, ref KeyValuePair<string, string> reference, ref string referenceName, ref string assemblyPath, ref string hintPath, ref string referenceText, ref DefaultInterpolatedStringHandler referenceBuilder, CodeIDECSharpComponent component)
        {
            // Assembly.Location can be an empty string for assemblies loaded without a file, and
            // that value is non-null here.
            assemblyPath = typeof(CodeIDEScriptBase).Assembly.Location;
            // A non-null path goes to 66; null goes to 3 + 66 = 69.
            state = (((object)assemblyPath != null) ? 0 : 1) * 3 + 66;
        }

        /// <summary>
        /// Branch on whether a Type was supplied before a method is looked up on it.
        /// </summary>
        private static bool CheckTypeMissing(ref int state, ref int exitKind, ref int resumeState, ref MethodInfo method, Type type, string methodName)
        {
            // A null type goes to 257 and any other type to 258, so a lookup is never attempted on
            // a missing type.
            state = ((type == (Type)null) ? 0 : 1) * 1 + 257;
            return default(bool);
        }

        /// <summary>
        /// Branch on the component's WinNTGetObjectParam flag: true goes to 47 and false to 46.
        /// </summary>
        private static void BranchOnObjectParamFlag(ref int state, ref int exitKind, ref int resumeState, ref object charBuffer, CodeIDECSharpComponent component)
        {
            state = (component.WinNTGetObjectParam ? 1 : 0) * 1 + 46;
        }

        /// <summary>
        /// Final step of the parameter parse: it hands back the collected parameters list as the
        /// result of the whole run.
        /// </summary>
        private static List<HasIdDS> ReturnParameters(ref int state, ref int exitKind, ref int resumeState, ref List<HasIdDS> parameters, ref string source, ref string[] lines, ref object charBuffer, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref MethodDeclarationSyntax methodDeclaration, ref Dictionary<string, string> typeMap, ref string typeName, ref XDocument project, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> typeArguments, ref bool isList, ref string elementName, ref bool isTree, ref bool isOptional, CodeIDECSharpComponent component)
        {
            // exitKind 0 goes with returning a value, as it does in InvokeDiagnosticsGetter and
            // ReturnNoPreview.
            exitKind = 0;
            return parameters;
        }

        /// <summary>
        /// Checks whether the component has any ScriptCode before continuing.
        /// </summary>
        private static void CheckScriptCodePresent(ref int state, ref int exitKind, ref int resumeState, Exception pending, ref string scriptText, ref Exception error, ref object charBuffer, ref bool handled, ref List<HasIdDS> inputParams, ref List<HasIdDS> outputParams, ref string signature, ref List<HasIdDS>.Enumerator paramEnumerator, ref HasIdDS currentParam, ref HasIdDS otherParam, ref DefaultInterpolatedStringHandler messageBuilder, ref string paramName, ref int paramIndex, ref string paramType, ref string nickName, ref string description, ref string defaultValue, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler typeBuilder, ref string accessName, ref DefaultInterpolatedStringHandler warningBuilder, ref DefaultInterpolatedStringHandler errorBuilder, ref DefaultInterpolatedStringHandler infoBuilder, ref string hint, ref int inputCount, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler inputMessage, ref DefaultInterpolatedStringHandler outputMessage, ref string outputName, ref int outputCount, ref DefaultInterpolatedStringHandler logBuilder, ref string logText, ref int lineNumber, ref List<string> knownUsings, ref List<string> missingUsings, ref string[] lines, ref int lineIndex, ref string line, ref string usingName, ref string trimmedLine, ref string namespaceName, ref (int Start, int Length) span, ref DefaultInterpolatedStringHandler usingBuilder, ref string projectPath, ref string projectText, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string Key, string Value)> packageEnumerator, ref (string Key, string Value) package, ref string packageText, ref Exception projectError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // Non-null ScriptCode goes to 314 and null goes to 315. An empty string still counts
            // as present, because only null is tested.
            state = (((object)component.ScriptCode != null) ? 0 : 1) * 1 + 314;
        }

        /// <summary>
        /// Uses the assembly that contains GH_Component as the reference path, then rejoins the
        /// shared state 65 without a null check.
        /// </summary>
        private static void ResolveGrasshopperLocation(ref int state, ref int exitKind, ref int resumeState, Exception pending, ref string projectPath, ref object charBuffer, ref string projectDir, ref string assemblyName, ref CancellationToken token, ref IEnumerator<KeyValuePair<string, string>> referenceEnumerator, ref KeyValuePair<string, string> reference, ref string referenceName, ref string assemblyPath, ref string hintPath, ref string referenceText, ref DefaultInterpolatedStringHandler referenceBuilder, CodeIDECSharpComponent component)
        {
            assemblyPath = typeof(GH_Component).Assembly.Location;
            state = 65;
        }

        /// <summary>
        /// Calls a diagnostics getter found by reflection on the given compilation and returns what
        /// it produces.
        /// </summary>
        private static IEnumerable<Diagnostic> InvokeDiagnosticsGetter(ref int state, ref int exitKind, ref int resumeState, ref Type type, ref object charBuffer, ref MethodInfo getter, ref MethodInfo fallback, Compilation compilation)
        {
            // Invoke passes null for the arguments, so getter must take no parameters. The cast
            // throws if the returned object is not an IEnumerable<Diagnostic>, and any exception
            // the getter throws arrives wrapped in TargetInvocationException.
            IEnumerable<Diagnostic> diagnostics = (IEnumerable<Diagnostic>)getter.Invoke(compilation, null);
            exitKind = 0;
            return diagnostics;
        }

        /// <summary>
        /// Advances the loop over class declarations.
        /// </summary>
        private static bool AdvanceClassEnumerator(ref int state, ref int exitKind, ref int resumeState, Exception pending, ref object charBuffer, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool found, ref bool matched, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool derives, ref Exception error, ref string className, string source)
        {
            // MoveNext must be called before Current is read. A true result moves the enumerator
            // onto the next class.
            int hasNext = classEnumerator.MoveNext() ? 1 : 0;
            // With another class the state is -13 + 133 = 120, which processes it; when the list
            // is done the state is 133.
            state = hasNext * -13 + 133;
            return default(bool);
        }

        /// <summary>
        /// Leaves the class loop and disposes the List enumerator, then signals exit kind 3.
        /// </summary>
        private static bool DisposeClassEnumerator(ref int state, ref int exitKind, ref int resumeState, Exception pending, ref object charBuffer, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool found, ref bool matched, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool derives, ref Exception error, ref string className, string source)
        {
            // Dispose must come after the last MoveNext, because the enumerator is not used again
            // once this step runs.
            classEnumerator.Dispose();
            exitKind = 3;
            return default(bool);
        }

        /// <summary>
        /// Fetches the script folder and project file paths, resets the tracking locals and
        /// branches on a character in source.
        /// </summary>
        private static void ResolveProjectPaths(ref int state, ref int exitKind, ref int resumeState, Exception pending, ref object charBuffer, ref string source, ref string folder, ref string csprojPath, ref string sourceCopy, ref string previous, ref string[] lines, ref string line, ref string target, ref string content, ref Exception error, CodeIDECSharpComponent component)
        {
            // The return value of GetScriptFilePath is discarded; only the folder and csproj paths
            // are kept.
            component.GetScriptFilePath();
            folder = component.GetScriptFolderPath();
            csprojPath = component.GetCsprojFilePath();
            // sourceCopy keeps the original text, and previous starts at null for whatever
            // comparison later steps make.
            sourceCopy = source;
            previous = null;
            // A single-character string is built in charBuffer for the Contains test that follows.
            charBuffer = new char[] { (char)(0x05 ^ 0x45) };
            // If source contains that character the state is 461, otherwise 3 + 461 = 464. A null
            // source throws NullReferenceException here.
            state = (source.Contains(new string((char[])charBuffer)) ? 0 : 1) * 3 + 461;
        }

        /// <summary>
        /// Tests whether path lies directly inside folder, ignoring letter case and trailing
        /// separators.
        /// </summary>
        private static bool CheckSameFolder(ref int state, ref int exitKind, ref int resumeState, Exception pending, ref string folder, ref string normalizedFolder, ref string fullPath, ref bool same, ref string name, ref object charBuffer, CodeIDECSharpComponent component, string path)
        {
            // Path.GetFullPath resolves relative segments, and TrimEnd strips both separator
            // kinds, so "/work/scripts/" and "/work/scripts" compare as the same folder.
            normalizedFolder = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            // GetFullPath throws on null, empty or malformed input, so both folder and path must
            // be valid before this step.
            fullPath = Path.GetFullPath(path);
            // For example, folder "/work/scripts/" and path "/work/scripts/a.cs" match and go to
            // 18. A file in a subfolder, or a root path whose GetDirectoryName is null, goes to
            // 17.
            state = (string.Equals(Path.GetDirectoryName(fullPath)?.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar), normalizedFolder, StringComparison.OrdinalIgnoreCase) ? 1 : 0) * 1 + 17;
            return default(bool);
        }

        /// <summary>
        /// Appends the current item to the result list and jumps to 109; items must already exist,
        /// which CreateResultList ensures.
        /// </summary>
        private static List<string> AddCollectedItem(ref int state, ref int exitKind, ref int resumeState, Exception pending, ref List<string> items, ref object charBuffer, ref CancellationToken token, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> propertyEnumerator, ref KeyValuePair<string, string> property, ref string value, ref string key, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string Key, string Value)> pairEnumerator, ref (string Key, string Value) pair, ref string item, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            items.Add(item);
            state = 109;
            return null;
        }

        /// <summary>
        /// Checks whether signature ends with a two-character string that is rebuilt into
        /// charBuffer on each call.
        /// </summary>
        private static void CheckSignatureSeparator(ref int state, ref int exitKind, ref int resumeState, Exception pending, ref string scriptText, ref Exception error, ref object charBuffer, ref bool handled, ref List<HasIdDS> inputParams, ref List<HasIdDS> outputParams, ref string signature, ref List<HasIdDS>.Enumerator paramEnumerator, ref HasIdDS currentParam, ref HasIdDS otherParam, ref DefaultInterpolatedStringHandler messageBuilder, ref string paramName, ref int paramIndex, ref string paramType, ref string nickName, ref string description, ref string defaultValue, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler typeBuilder, ref string accessName, ref DefaultInterpolatedStringHandler warningBuilder, ref DefaultInterpolatedStringHandler errorBuilder, ref DefaultInterpolatedStringHandler infoBuilder, ref string hint, ref int inputCount, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler inputMessage, ref DefaultInterpolatedStringHandler outputMessage, ref string outputName, ref int outputCount, ref DefaultInterpolatedStringHandler logBuilder, ref string logText, ref int lineNumber, ref List<string> knownUsings, ref List<string> missingUsings, ref string[] lines, ref int lineIndex, ref string line, ref string usingName, ref string trimmedLine, ref string namespaceName, ref (int Start, int Length) span, ref DefaultInterpolatedStringHandler usingBuilder, ref string projectPath, ref string projectText, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string Key, string Value)> packageEnumerator, ref (string Key, string Value) package, ref string packageText, ref Exception projectError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // If the signature does not end with that string the state is 331; if it does the
            // state is 330. EndsWith with a string argument compares using the current culture.
            state = ((!signature.EndsWith(new string((char[])(charBuffer = new char[] { (char)(154 ^ 182), (char)(74 ^ 106) })))) ? 1 : 0) * 1 + 330;
        }

        /// <summary>
        /// Creates the empty list that AddCollectedItem fills and that the list builder returns,
        /// then moves to 77.
        /// </summary>
        private static List<string> CreateResultList(ref int state, ref int exitKind, ref int resumeState, Exception pending, ref List<string> items, ref object charBuffer, ref CancellationToken token, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> propertyEnumerator, ref KeyValuePair<string, string> property, ref string value, ref string key, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string Key, string Value)> pairEnumerator, ref (string Key, string Value) pair, ref string item, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            items = new List<string>();
            state = 77;
            return null;
        }

        /// <summary>
        /// Preview step that returns false as the result with exitKind 0; CastScriptInstance sets
        /// up a branch to it or to another step.
        /// </summary>
        private static bool ReturnNoPreview(ref int state, ref int exitKind, ref int resumeState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            bool current = false;
            exitKind = 0;
            return current;
        }

        /// <summary>
        /// Exits the list builder with exitKind 4 and without a list; the null return is not the
        /// built list.
        /// </summary>
        private static List<string> LeaveListBuilder(ref int state, ref int exitKind, ref int resumeState, Exception pending, ref List<string> items, ref object charBuffer, ref CancellationToken token, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> propertyEnumerator, ref KeyValuePair<string, string> property, ref string value, ref string key, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string Key, string Value)> pairEnumerator, ref (string Key, string Value) pair, ref string item, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            exitKind = 4;
            return null;
        }

        /// <summary>
        /// Reads the component's stored instance as a CodeIDEScriptBase for preview handling.
        /// </summary>
        private static bool CastScriptInstance(ref int state, ref int exitKind, ref int resumeState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            // The as cast gives null both when nothing is stored and when the stored object is
            // another type.
            script = component.CMSCOMSERVERFLAGSetCompressedStack as CodeIDEScriptBase;
            // A valid script goes to 246; null goes to 247.
            state = ((script != null) ? 0 : 1) * 1 + 246;
            return default(bool);
        }

        /// <summary>
        /// Branch on whether value is empty before it is used.
        /// </summary>
        private static List<string> CheckValueNotEmpty(ref int state, ref int exitKind, ref int resumeState, Exception pending, ref List<string> items, ref object charBuffer, ref CancellationToken token, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> propertyEnumerator, ref KeyValuePair<string, string> property, ref string value, ref string key, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string Key, string Value)> pairEnumerator, ref (string Key, string Value) pair, ref string item, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            // Any value other than the string built from a zero-length char array, including null,
            // goes to 93; an equal value goes to 4 + 93 = 97.
            state = ((value != new string((char[])(charBuffer = new char[0]))) ? 0 : 1) * 4 + 93;
            return null;
        }
    }
}
