/*
 * Static step methods of the Grasshopper C# script component carry out one small action each and
 * then hand back a step number. The actions are advancing or resetting a loop index, testing an
 * enumerator, reading a field of the component, collecting assembly paths, or drawing preview
 * meshes. Every method writes either state, or control together with an optional result. Locals
 * are passed in by ref, so values set in one step, such as parameterIndex, fileIndex or a struct
 * enumerator, are still there for the next step. Methods with the same long parameter list share
 * one set of locals, and the step that sets parameterIndex to zero must run before the step that
 * increments it.
 */
#pragma warning disable
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Rhino.Geometry;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using GH_IO;
using GH_IO.Serialization;
using Grasshopper.Kernel;

namespace GhostWriter {
public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent {

	/// <summary>
	/// Advances the parameter loop by incrementing parameterIndex and picks the next step from the
	/// new index. When the index has reached parameters.Count the step is -16 + 342 = 326.
	/// Otherwise the inner test is 1, giving 326 - 16 = 310. For example, with three parameters and
	/// parameterIndex at 2, the index becomes 3, 3 &gt;= 3 holds, and state becomes 326. An empty
	/// list sends the first increment, from 0 to 1, straight to 326.
	/// </summary>
	private static void AsyncCallbackFLicensed(ref int state, ref int control, ref int target, Exception exception, ref string message, ref Exception error, ref object boxed, ref bool succeeded, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> parameters, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> previousParameters, ref string parameterName, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>.Enumerator parameterEnumerator, ref src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli parameter, ref src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli previousParameter, ref DefaultInterpolatedStringHandler messageBuilder, ref string text, ref int parameterIndex, ref string inputName, ref string outputName, ref string typeName, ref string description, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler typeBuilder, ref string accessName, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler hintBuilder, ref DefaultInterpolatedStringHandler warningBuilder, ref string hintName, ref int inputCount, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler countBuilder, ref DefaultInterpolatedStringHandler indexBuilder, ref string sourceName, ref int outputCount, ref DefaultInterpolatedStringHandler sourceBuilder, ref string fileName, ref int fileIndex, ref List<string> knownNames, ref List<string> newNames, ref string[] lines, ref int lineIndex, ref string line, ref string name, ref string trimmedLine, ref string usingName, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler rangeBuilder, ref string packageId, ref string packageVersion, ref XDocument settings, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component) {
		int nextIndex = parameterIndex + 1;
		parameterIndex = nextIndex;
		int nextState = ((parameterIndex >= parameters.Count) ? (-16 + 342) : (326 + ((parameterIndex < parameters.Count) ? 1 : 0) * -16));
		state = nextState;
	}

	private static void getIsGenericParametersetVersionCompatibility(ref int state, ref int control, ref int target, ref object boxed, ref string source, ref string code, ref string header, ref string usings, ref string body, ref string footer, ref string className, ref string methodName, ref string signature, ref string baseName, ref string namespaceName, ref string folder, ref string file, ref string assemblyName, ref string outputPath, ref string rhinoPath, ref string grasshopperPath, ref string ioPath, ref string basePath, ref string projectText, ref DefaultInterpolatedStringHandler projectBuilder, ref string projectPath, ref Guid id, ref string idText, ref DefaultInterpolatedStringHandler referenceBuilder, ref string referenceText, ref string directory, ref string fullPath, string defaultText, string name, CodeIDECSharpComponent component) {
		// Branches on whether the component's getEncodingNameSetLatencyModeStatus string has any
		// content. Both null and "" count as missing and give (2 + 24) + 2 = 28. Any other value,
		// whitespace included, gives 26.
		int nextState = (string.IsNullOrEmpty(component.getEncodingNameSetLatencyModeStatus) ? (2 + 24) + 2 : 26);
		state = nextState;
	}

	private static bool TimeZoneUsedResourceManagerStreamFound(ref int state, ref int control, ref int target, Exception exception, ref string path, ref string directory, ref string fileName, ref bool found, ref string message, ref object boxed, CodeIDECSharpComponent component, string name) {
		// Sets found to false through the ref before leaving, so the reference holds a defined
		// answer. The bool returned here is only the default, which is also false. This step
		// writes control 4 and target 21 rather than state.
		found = false;
		control = 4;
		target = 21;
		return default(bool);
	}

	private static List<string> BinaryMethodReturnMessageBinaryMethodReturnMessage(ref int state, ref int control, ref int target, Exception exception, ref List<string> result, ref object boxed, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageName, ref Exception error, string name, CodeIDECSharpComponent component) {
		// Hands back the result list exactly as the earlier steps left it, without copying it, and
		// sets control to 0. If no earlier step assigned result, the return is null.
		control = 0;
		return result;
	}

	private static string setRootCodeGroupgetCurrencyDecimalSeparator(ref int state, ref int control, ref int target, Exception exception, ref CodeIDECSharpComponent.setProcessorArchitectureWdiDiagnostic closure, ref object boxed, ref string text, ref HashSet<string> seen, ref List<string> found, ref List<string>.Enumerator firstEnumerator, ref List<string> candidates, ref List<string> results, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator secondEnumerator, ref string candidate, ref List<string> names, ref List<string> extra, ref string prefix, ref string suffix, ref string entry, ref List<string> output, string name) {
		// Starts the second pass over candidates by storing its enumerator in the ref local.
		// List<string>.Enumerator is a struct, so later steps must advance this same stored value.
		// A copy would restart or lose the position. Changing candidates while this enumerator is
		// in use makes its next MoveNext throw. The step then moves to 262.
		secondEnumerator = candidates.GetEnumerator();
		state = 262;
		return default(string);
	}

	private static string getTimeSeparatorgetRevision(ref int state, ref int control, ref int target, ref object boxed, ref string text, CodeIDECSharpComponent component) {
		// Returns the component's BinaryLengthTrim value unchanged and sets control to 0. A null
		// field is passed through as null.
		string result = component.BinaryLengthTrim;
		control = 0;
		return result;
	}

	private static List<string> getCurrentCountAccessAllowed(ref int state, ref int control, ref int target, Exception exception, ref List<string> result, ref object boxed, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageName, ref Exception error, string name, CodeIDECSharpComponent component) {
		// Moves to step 116 and returns null as the default List<string>. Callers of this step
		// must not read the return value as a result.
		state = 116;
		return default(List<string>);
	}

	private static void getIsExceptionalAddFullTrustAssembly(ref int state, ref int control, ref int target, Exception exception, ref object boxed, ref string path, ref string directory, ref string fileName, ref string content, ref XmlDocument document, ref XmlNode root, ref string xml, ref bool changed, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode existing, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute include, ref XmlElement group, ref XmlElement reference, ref string result, ref Exception error, CodeIDECSharpComponent component) {
		// Calls MoveNext on the XML node enumerator, which both advances it and reports whether a
		// node is available. A node means step 467 - 6 = 461, and exhaustion means 467. The call
		// must happen once per loop pass, because calling it again here would skip a node.
		int nextState = (nodeEnumerator.MoveNext() ? (467 - 6) : 467);
		state = nextState;
	}

	private static void LocalSigAttributeTargets(ref int state, ref int control, ref int target, Exception exception, ref string result, ref object boxed, ref string text, ref string path, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref string line, ref string message, ref DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component) {
		// Only sets control to 0 and leaves state, the result and the other refs as they were.
		control = 0;
	}

	private static void BleSEmbedAll(ref int state, ref int control, ref int target, Exception exception, ref string message, ref Exception error, ref object boxed, ref bool succeeded, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> parameters, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> previousParameters, ref string parameterName, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>.Enumerator parameterEnumerator, ref src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli parameter, ref src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli previousParameter, ref DefaultInterpolatedStringHandler messageBuilder, ref string text, ref int parameterIndex, ref string inputName, ref string outputName, ref string typeName, ref string description, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler typeBuilder, ref string accessName, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler hintBuilder, ref DefaultInterpolatedStringHandler warningBuilder, ref string hintName, ref int inputCount, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler countBuilder, ref DefaultInterpolatedStringHandler indexBuilder, ref string sourceName, ref int outputCount, ref DefaultInterpolatedStringHandler sourceBuilder, ref string fileName, ref int fileIndex, ref List<string> knownNames, ref List<string> newNames, ref string[] lines, ref int lineIndex, ref string line, ref string name, ref string trimmedLine, ref string usingName, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler rangeBuilder, ref string packageId, ref string packageVersion, ref XDocument settings, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component) {
		boxed = new char[0];
		text = new string(new char[0]);
		parameterIndex = 0;
		state = 325;
	}

	private static string RsaFullTryDequeue(ref int state, ref int control, ref int target, Exception exception, ref CodeIDECSharpComponent.setProcessorArchitectureWdiDiagnostic closure, ref object boxed, ref string text, ref HashSet<string> seen, ref List<string> found, ref List<string>.Enumerator firstEnumerator, ref List<string> candidates, ref List<string> results, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator secondEnumerator, ref string candidate, ref List<string> names, ref List<string> extra, ref string prefix, ref string suffix, ref string entry, ref List<string> output, string name) {
		// Advances the first pass over the found names. While firstEnumerator yields an item the
		// step is -2 + 283 = 281, and when it is exhausted the step is 283. Because the enumerator
		// is a struct held by ref, the advance is visible to the next step.
		int nextState = (firstEnumerator.MoveNext() ? (-2 + 283) : 283);
		state = nextState;
		return default(string);
	}

	private static string PercentSymbolgetHostContext(ref int state, ref int control, ref int target, Exception exception, ref CodeIDECSharpComponent.setProcessorArchitectureWdiDiagnostic closure, ref object boxed, ref string text, ref HashSet<string> seen, ref List<string> found, ref List<string>.Enumerator firstEnumerator, ref List<string> candidates, ref List<string> results, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator secondEnumerator, ref string candidate, ref List<string> names, ref List<string> extra, ref string prefix, ref string suffix, ref string entry, ref List<string> output, string name) {
		// Tests the line loop bound. While lineIndex is below lines.Length the next step is 279 -
		// 6 = 273, and when it reaches the length the step is 279. With an empty lines array, 0 <
		// 0 is false and the loop body is never entered. This step does not change lineIndex.
		int nextState = ((lineIndex < lines.Length) ? (279 - 6) : 279);
		state = nextState;
		return default(string);
	}

	private static void RegisterWellKnownServiceTypeGetFileSystemInfos(ref int state, ref int control, ref int target, ref object boxed, ref string source, ref string code, ref string header, ref string usings, ref string body, ref string footer, ref string className, ref string methodName, ref string signature, ref string baseName, ref string namespaceName, ref string folder, ref string file, ref string assemblyName, ref string outputPath, ref string rhinoPath, ref string grasshopperPath, ref string ioPath, ref string basePath, ref string projectText, ref DefaultInterpolatedStringHandler projectBuilder, ref string projectPath, ref Guid id, ref string idText, ref DefaultInterpolatedStringHandler referenceBuilder, ref string referenceText, ref string directory, ref string fullPath, string defaultText, string name, CodeIDECSharpComponent component) {
		// Records the file locations of the assemblies that define Curve (RhinoCommon),
		// GH_Component (Grasshopper), GH_ISerializable (GH_IO) and CodeIDEScriptBase, into
		// rhinoPath, grasshopperPath, ioPath and basePath.
		string location = typeof(Curve).Assembly.Location;
		rhinoPath = location;
		string location2 = typeof(GH_Component).Assembly.Location;
		grasshopperPath = location2;
		string location3 = typeof(GH_ISerializable).Assembly.Location;
		ioPath = location3;
		string location4 = typeof(CodeIDEScriptBase).Assembly.Location;
		basePath = location4;
		// boxed is set to a new char array. basePath is then compared with a string built from an
		// empty char array. Assembly.Location is the empty string for an assembly loaded from a
		// byte array, so that case goes to step 2 + 32 = 34, and a real path goes to 32.
		boxed = new char[0];
		state = ((basePath == new string(new char[0])) ? (2 + 32) : 32);
	}

	private static void FailureKindGetApplicationStateFilesystemLocation(ref int state, ref int control, ref int target, Exception exception, ref string message, ref Exception error, ref object boxed, ref bool succeeded, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> parameters, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> previousParameters, ref string parameterName, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>.Enumerator parameterEnumerator, ref src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli parameter, ref src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli previousParameter, ref DefaultInterpolatedStringHandler messageBuilder, ref string text, ref int parameterIndex, ref string inputName, ref string outputName, ref string typeName, ref string description, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler typeBuilder, ref string accessName, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler hintBuilder, ref DefaultInterpolatedStringHandler warningBuilder, ref string hintName, ref int inputCount, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler countBuilder, ref DefaultInterpolatedStringHandler indexBuilder, ref string sourceName, ref int outputCount, ref DefaultInterpolatedStringHandler sourceBuilder, ref string fileName, ref int fileIndex, ref List<string> knownNames, ref List<string> newNames, ref string[] lines, ref int lineIndex, ref string line, ref string name, ref string trimmedLine, ref string usingName, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler rangeBuilder, ref string packageId, ref string packageVersion, ref XDocument settings, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component) {
		// Sets state to 304 and changes none of the shared locals.
		state = 304;
	}

	private static GH_Exposure FromEventKeywordsStringSerializer(ref int state, ref int control, ref int target) {
		// Returns GH_Exposure.tertiary, which places the component in the third group of its
		// Grasshopper toolbar panel, and sets control to 0.
		GH_Exposure result = GH_Exposure.tertiary;
		control = 0;
		return result;
	}

	private static void GetNumericValueCreateInstanceAndUnwrap(ref int state, ref int control, ref int target, Exception exception, ref string message, ref Exception error, ref object boxed, ref bool succeeded, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> parameters, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> previousParameters, ref string parameterName, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>.Enumerator parameterEnumerator, ref src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli parameter, ref src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli previousParameter, ref DefaultInterpolatedStringHandler messageBuilder, ref string text, ref int parameterIndex, ref string inputName, ref string outputName, ref string typeName, ref string description, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler typeBuilder, ref string accessName, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler hintBuilder, ref DefaultInterpolatedStringHandler warningBuilder, ref string hintName, ref int inputCount, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler countBuilder, ref DefaultInterpolatedStringHandler indexBuilder, ref string sourceName, ref int outputCount, ref DefaultInterpolatedStringHandler sourceBuilder, ref string fileName, ref int fileIndex, ref List<string> knownNames, ref List<string> newNames, ref string[] lines, ref int lineIndex, ref string line, ref string name, ref string trimmedLine, ref string usingName, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler rangeBuilder, ref string packageId, ref string packageVersion, ref XDocument settings, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component) {
		// Advances the file loop by incrementing fileIndex and compares it with the count of
		// component.FileSourceNameLocked. While files remain the step is 343 - 5 = 338, and once
		// past the end it is 343. The count is read again on every pass, so a list that grows or
		// shrinks between steps changes where the loop stops.
		int nextIndex = fileIndex + 1;
		fileIndex = nextIndex;
		int nextState = ((fileIndex < component.FileSourceNameLocked.Count) ? (343 + (-5)) : 343);
		state = nextState;
	}

	private static void AddOnLogMessageLogMessageEventHandler(ref int state, ref int control, ref int target, Exception exception, ref string message, ref Exception error, ref object boxed, ref bool succeeded, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> parameters, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> previousParameters, ref string parameterName, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>.Enumerator parameterEnumerator, ref src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli parameter, ref src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli previousParameter, ref DefaultInterpolatedStringHandler messageBuilder, ref string text, ref int parameterIndex, ref string inputName, ref string outputName, ref string typeName, ref string description, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler typeBuilder, ref string accessName, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler hintBuilder, ref DefaultInterpolatedStringHandler warningBuilder, ref string hintName, ref int inputCount, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler countBuilder, ref DefaultInterpolatedStringHandler indexBuilder, ref string sourceName, ref int outputCount, ref DefaultInterpolatedStringHandler sourceBuilder, ref string fileName, ref int fileIndex, ref List<string> knownNames, ref List<string> newNames, ref string[] lines, ref int lineIndex, ref string line, ref string name, ref string trimmedLine, ref string usingName, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler rangeBuilder, ref string packageId, ref string packageVersion, ref XDocument settings, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component) {
		// Checks whether name is already in knownNames: present gives 349 + 1 = 350, new gives
		// 349. List.Contains scans the list linearly with the default string equality, so the
		// check is ordinal and case-sensitive, and names differing only in case count as
		// different.
		int nextState = (knownNames.Contains(name) ? (349 + 1) : 349);
		state = nextState;
	}

	private static bool IsValueCreatedKeyHandle(ref int state, ref int control, ref int target, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs previewArgs) {
		// Passes the viewport preview arguments to the script instance's DrawViewportMeshes, sets
		// control to 0 and returns true. script must already be assigned, because a null instance
		// throws here before control is set.
		script.DrawViewportMeshes(previewArgs);
		control = 0;
		return true;
	}

	private static List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> PropGetReadCache(ref int state, ref int control, ref int target, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> parameters, ref string code, ref string[] lines, ref object boxed, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties metadataReferenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodDeclarationSyntax, ref Dictionary<string, string> hints, ref string hint, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameterSyntax, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedTypeSymbol, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOptional, ref string typeName, ref bool isList, ref bool isTree, CodeIDECSharpComponent component) {
		// Branches on whether component.MembergetFileSystemRights has content. Null or "" gives
		// 173 + 1 = 174, and anything else gives 173. The returned list is only the default null,
		// and the real parameter list is built in the parameters ref.
		int nextState = (string.IsNullOrEmpty(component.MembergetFileSystemRights) ? (173 + 1) : 173);
		state = nextState;
		return default(List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>);
	}

	private static bool BinaryFormatterFromUnixTimeMilliseconds(ref int state, ref int control, ref int target, ref object boxed, CodeIDECSharpComponent component, GH_IWriter writer) {
		// Asks the component whether it holds files other than script files. If so the next step
		// is 408 + 2 = 410, and otherwise 408. The returned bool is only the default, false.
		int nextState = (component.ContainsNonScriptFiles() ? (408 + 2) : 408);
		state = nextState;
		return default(bool);
	}

	private static List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> NativeObjectSecurityPseudoCustomAttribute(ref int state, ref int control, ref int target, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> parameters, ref string code, ref string[] lines, ref object boxed, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties metadataReferenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodDeclarationSyntax, ref Dictionary<string, string> hints, ref string hint, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameterSyntax, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedTypeSymbol, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOptional, ref string typeName, ref bool isList, ref bool isTree, CodeIDECSharpComponent component) {
		// Advances the enumerator over the method's declared parameters. This SeparatedSyntaxList
		// enumerator is a struct kept by ref so that the position survives between steps. A
		// further parameter leads to 172 - 13 = 159, and the end of the list leads to 172. A
		// method with no parameters goes straight to 172.
		int nextState = (parameterEnumerator.MoveNext() ? (172 - 13) : 172);
		state = nextState;
		return default(List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>);
	}

	private static void LdlenCCPASCAL(ref int state, ref int control, ref int target, Exception exception, ref object boxed, ref object[] values, ref object[] arguments, ref int index, ref int count, ref object value, ref Type type, ref object instance, ref MethodInfo methodInfo, ref object[] methodArguments, ref MethodInfo getter, ref object item, ref Type itemType, ref object converted, ref MethodInfo setter, ref object[] setterArguments, ref object[] results, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> parameters, ref int inputIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess) {
		// Chooses the next step from the parameter's Grasshopper access mode. GH_ParamAccess.list
		// goes to 203, and both item and tree access go to 203 + 1 = 204.
		int nextState = ((access == GH_ParamAccess.list) ? 203 : (203 + 1));
		state = nextState;
	}
}
}
