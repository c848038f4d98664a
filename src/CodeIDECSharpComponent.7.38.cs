/*
 * Splits the work of a Grasshopper C# script component into small static steps that together parse
 * script source with Roslyn, collect and compare parameter lists, keep the component's input and
 * output params in line with them, invoke code through reflection, and read or write text, XML and
 * files. Each step takes the shared locals of its sequence by ref, so a value set in one step is
 * what the next step sees. A step either picks the next step by storing a number in state, or ends
 * with exitKind, sometimes with resumeState as well, and may return a value. Branch steps turn a 0
 * or 1 choice into a state number as choice times a stride plus a base.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Text.Json;
using Rhino.Geometry;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Options;
using Microsoft.CodeAnalysis.Emit;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using GhostWriter.Properties;
using System.Security.Cryptography;
using GH_IO.Serialization;
using System.Linq.Expressions;
using System.Reflection;


namespace GhostWriter;

/// <summary>
/// C# Component inside GhostWriter
/// </summary>
public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
{
	/// <summary>
	/// Marks the class check as successful by setting inherits to true, then records exit kind 4
	/// with resume state 141 instead of choosing a new state. The returned false is not the
	/// inherits flag, so the outcome must be read through the inherits ref.
	/// </summary>
	private static bool MarkBaseTypeFound(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object boxed, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseSymbol, ref bool isValid, ref bool found, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool inherits, ref Exception error, ref string message, string code)
	{
		bool matched = true;
		inherits = matched;
		exitKind = 4;
		resumeState = 141;
		return false;
	}

	/// <summary>
	/// Joins the collected outputLines with Environment.NewLine and returns the text with exit kind
	/// 0. For ["a", "b"] the result is "a", a line break, then "b", where the break is CRLF on
	/// Windows. An empty list gives an empty string, and a null list makes string.Join throw
	/// ArgumentNullException.
	/// </summary>
	private static string JoinOutputLines(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref getLengthInTextElementsGetOrAdd closure, ref object boxed, ref string text, ref HashSet<string> seen, ref List<string> result, ref List<string>.Enumerator lineEnumerator, ref List<string> usings, ref List<string> body, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> before, ref List<string> after, ref string header, ref string footer, ref string joined, ref List<string> outputLines, string source)
	{
		string joinedText = string.Join(Environment.NewLine, outputLines);
		exitKind = 0;
		return joinedText;
	}

	/// <summary>
	/// Handles a caught TargetInvocationException by checking whether it carries an inner
	/// exception, and keeps it in invocationError for later steps. pendingException must be of that
	/// type, because the cast throws InvalidCastException for anything else.
	/// </summary>
	private static void CheckInnerException(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object boxed, ref object[] inputValues, ref object[] outputValues, ref int index, ref int count, ref object instance, ref Type type, ref object value, ref MethodInfo method, ref object[] arguments, ref MethodInfo getter, ref object target, ref Type valueType, ref object item, ref MethodInfo setter, ref object[] setterArguments, ref object[] results, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> parameters, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
	{
		TargetInvocationException invocationException = (TargetInvocationException)pendingException;
		invocationError = invocationException;
		int next;
		// With an inner exception the index is 0 and the state becomes 0 + 232 = 232. Without one
		// the state becomes 1 + 232 = 233.
		if (invocationError.InnerException != null)
		{
			next = 0;
		}
		else
		{
			next = 1;
		}
		next *= 1;
		next += 232;
		state = next;
	}

	/// <summary>
	/// Ends the entry sequence with exit kind 0 and changes no other local.
	/// </summary>
	private static void FinishEntryStep(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string code, ref object boxed, ref string xml, ref string name, ref CancellationToken token, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref string attribute, ref string text, CodeIDECSharpComponent component)
	{
		exitKind = 0;
	}

	/// <summary>
	/// Disposes whatever object an earlier step stored in disposable, then leaves with exit kind 3.
	/// That local must already be set, since a null value throws NullReferenceException at the
	/// Dispose call.
	/// </summary>
	private static void DisposeNodeEnumerator(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object boxed, ref string path, ref string directory, ref string fileName, ref string content, ref XmlDocument document, ref XmlNode root, ref string xpath, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode child, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement parent, ref XmlElement entry, ref string result, ref Exception error, CodeIDECSharpComponent component)
	{
		disposable.Dispose();
		exitKind = 3;
	}

	/// <summary>
	/// Adds an Error-level runtime message to the component, taking its text from the
	/// TraceLoggingTypeInfoCanTimeout member. It then records exit kind 2 with resume state 236.
	/// </summary>
	private static void ReportCancellation(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object boxed, ref object[] inputValues, ref object[] outputValues, ref int index, ref int count, ref object instance, ref Type type, ref object value, ref MethodInfo method, ref object[] arguments, ref MethodInfo getter, ref object target, ref Type valueType, ref object item, ref MethodInfo setter, ref object[] setterArguments, ref object[] results, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> parameters, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
	{
		component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, component.TraceLoggingTypeInfoCanTimeout);
		exitKind = 2;
		resumeState = 236;
	}

	/// <summary>
	/// Tests whether the current ParameterSyntax declares a default value, as in int n = 5. No
	/// default gives state 162 and a default gives 163. The returned null is not a list; the step's
	/// outcome lies only in state.
	/// </summary>
	private static List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> CheckParameterDefault(ref int state, ref int exitKind, ref int resumeState, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> parameters, ref string code, ref string[] lines, ref object boxed, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax methodDeclaration, ref Dictionary<string, string> descriptions, ref string documentation, ref XDocument documentationXml, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken modifier, ref string parameterName, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isList, ref string description, ref bool isTree, ref bool isOutput, CodeIDECSharpComponent component)
	{
		int next;
		if (parameter.Default == null)
		{
			next = 0;
		}
		else
		{
			next = 1;
		}
		next *= 1;
		next += 162;
		state = next;
		return null;
	}

	/// <summary>
	/// Branches on the IsOutput flag of the entry at outputSourceIndex in
	/// component.EnumInstallationReferencesSafeProvHandle, using a stride of 6. An output gives 0 ×
	/// 6 + 186 = 186, and any other entry gives 1 × 6 + 186 = 192. outputSourceIndex must lie
	/// within that collection.
	/// </summary>
	private static void CheckOutputDirection(ref int state, ref int exitKind, ref int resumeState, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> inputs, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> outputs, ref int inputIndex, ref int inputSourceIndex, ref Type inputType, ref IGH_Param inputParam, ref object boxed, ref IGH_Param newInputParam, ref int outputIndex, ref int outputSourceIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutputParam, CodeIDECSharpComponent component)
	{
		int next;
		if (component.EnumInstallationReferencesSafeProvHandle[outputSourceIndex].IsOutput)
		{
			next = 0;
		}
		else
		{
			next = 1;
		}
		next *= 6;
		next += 186;
		state = next;
	}

	/// <summary>
	/// Branches on whether targetPath names an existing file. If it does, File.Exists gives 1 and
	/// the state is 41; otherwise the state is 40. File.Exists returns false for a null or invalid
	/// path, or one the process cannot access, so those cases also take the 40 branch.
	/// </summary>
	private static void CheckTargetFileExists(ref int state, ref int exitKind, ref int resumeState, ref object boxed, ref string name, ref string nickname, ref string description, ref string category, ref string subcategory, ref string folder, ref string projectFolder, ref string projectFile, ref string sourceFile, ref string assemblyName, ref string outputFolder, ref string templateFolder, ref string templateName, ref string targetPath, ref string targetText, ref string iconPath, ref string iconText, ref string references, ref string usings, ref string className, ref string namespaceName, ref Guid componentGuid, ref string guidText, ref string header, ref string body, ref string footer, ref string result, string sourceCode, string outputPath, CodeIDECSharpComponent component)
	{
		int next = (File.Exists(targetPath) ? 1 : 0);
		next *= 1;
		next += 40;
		state = next;
	}

	/// <summary>
	/// Ends this short sequence with exit kind 0; nothing else is changed.
	/// </summary>
	private static void FinishTypeStep(ref int state, ref int exitKind, ref int resumeState, ref object boxed, CodeIDECSharpComponent component)
	{
		exitKind = 0;
	}

	/// <summary>
	/// Passes the Type of the entry at inputSourceIndex to LinuxgetWantsToListen and stores the
	/// returned Type in inputType. It then checks whether inputIndex has reached the component's
	/// current input count. Example: with 2 inputs and inputIndex 2 the test is true and the state
	/// is 1 × 3 + 177 = 180, while inputIndex 1 stays at 177.
	/// </summary>
	private static void ResolveInputType(ref int state, ref int exitKind, ref int resumeState, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> inputs, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> outputs, ref int inputIndex, ref int inputSourceIndex, ref Type inputType, ref IGH_Param inputParam, ref object boxed, ref IGH_Param newInputParam, ref int outputIndex, ref int outputSourceIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutputParam, CodeIDECSharpComponent component)
	{
		Type resolvedType = GhostWriter.Properties.getFilterOffsetGetEventToken.CustomErrorsModeExceptionTypeToken.LinuxgetWantsToListen(component.EnumInstallationReferencesSafeProvHandle[inputSourceIndex].Type);
		inputType = resolvedType;
		int next = ((inputIndex >= component.Params.Input.Count) ? 1 : 0);
		next *= 3;
		next += 177;
		state = next;
	}

	/// <summary>
	/// Branches on the access kind of parameters[parameterIndex]. Item access gives state 311, and
	/// list or tree access gives 312. parameterIndex must be a valid index into parameters, or the
	/// indexer throws ArgumentOutOfRangeException.
	/// </summary>
	private static void CheckItemAccess(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string code, ref Exception error, ref object boxed, ref bool settingsChanged, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> parameters, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> previousParameters, ref string header, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped>.Enumerator parameterEnumerator, ref GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped parameter, ref GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped previousParameter, ref string parameterName, ref int parameterIndex, ref string typeName, ref string accessName, ref string declaration, ref string argument, ref string prefix, ref string suffix, ref int position, ref GH_ParamAccess access, ref string lineText, ref int lineStart, ref string usingText, ref int lineCount, ref List<string> usings, ref List<string> lines, ref string[] lineArray, ref int lineIndex, ref string line, ref string trimmedLine, ref string directive, ref string namespaceName, ref ValueTuple<int, int> range, ref string source, ref string xml, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string name, ref string value, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string message, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string output, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
	{
		int next;
		if (parameters[parameterIndex].Access == GH_ParamAccess.item)
		{
			next = 0;
		}
		else
		{
			next = 1;
		}
		next *= 1;
		next += 311;
		state = next;
	}

	/// <summary>
	/// Advances the parameter enumerator with a negative stride, so a successful MoveNext gives 1 ×
	/// -2 + 296 = 294 and the end of the list gives 296. List enumerators are structs, so passing
	/// it by ref is what lets the advance persist in the shared local between steps; a by-value
	/// copy would lose the progress.
	/// </summary>
	private static void AdvanceParameterEnumerator(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string code, ref Exception error, ref object boxed, ref bool settingsChanged, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> parameters, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> previousParameters, ref string header, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped>.Enumerator parameterEnumerator, ref GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped parameter, ref GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped previousParameter, ref string parameterName, ref int parameterIndex, ref string typeName, ref string accessName, ref string declaration, ref string argument, ref string prefix, ref string suffix, ref int position, ref GH_ParamAccess access, ref string lineText, ref int lineStart, ref string usingText, ref int lineCount, ref List<string> usings, ref List<string> lines, ref string[] lineArray, ref int lineIndex, ref string line, ref string trimmedLine, ref string directive, ref string namespaceName, ref ValueTuple<int, int> range, ref string source, ref string xml, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string name, ref string value, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string message, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string output, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
	{
		int next = (parameterEnumerator.MoveNext() ? 1 : 0);
		next *= -2;
		next += 296;
		state = next;
	}

	/// <summary>
	/// Invokes the MethodInfo held in getDiagnosticsMethod on compilation, passing
	/// CancellationToken.None as its only argument, and casts the result to
	/// IEnumerable&lt;Diagnostic&gt; with exit kind 0. The method must take exactly one
	/// CancellationToken and return a compatible sequence, or Invoke or the cast throws. Exceptions
	/// raised inside the target arrive wrapped in TargetInvocationException.
	/// </summary>
	private static IEnumerable<Diagnostic> GetDiagnosticsByReflection(ref int state, ref int exitKind, ref int resumeState, ref Type compilationType, ref object boxed, ref MethodInfo lookupMethod, ref MethodInfo getDiagnosticsMethod, Compilation compilation)
	{
		IEnumerable<Diagnostic> diagnostics = (IEnumerable<Diagnostic>)getDiagnosticsMethod.Invoke(compilation, new object[1] { CancellationToken.None });
		exitKind = 0;
		return diagnostics;
	}

	/// <summary>
	/// Starts a fresh line scan: lineText becomes a string built from a zero-length char array,
	/// which is also kept in boxed, lineStart returns to 0, and control moves to state 333.
	/// </summary>
	private static void ResetLineText(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string code, ref Exception error, ref object boxed, ref bool settingsChanged, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> parameters, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> previousParameters, ref string header, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped>.Enumerator parameterEnumerator, ref GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped parameter, ref GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped previousParameter, ref string parameterName, ref int parameterIndex, ref string typeName, ref string accessName, ref string declaration, ref string argument, ref string prefix, ref string suffix, ref int position, ref GH_ParamAccess access, ref string lineText, ref int lineStart, ref string usingText, ref int lineCount, ref List<string> usings, ref List<string> lines, ref string[] lineArray, ref int lineIndex, ref string line, ref string trimmedLine, ref string directive, ref string namespaceName, ref ValueTuple<int, int> range, ref string source, ref string xml, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string name, ref string value, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string message, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string output, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
	{
		char[] emptyChars = new char[0];
		boxed = emptyChars;
		lineText = new string(emptyChars);
		lineStart = 0;
		state = 333;
	}

	/// <summary>
	/// Branches on whether the path in component.CastclassRC names an existing file: present gives
	/// state 393, absent gives 394. The returned false is fixed, and only state carries the result
	/// of the check.
	/// </summary>
	private static bool CheckScriptFileExists(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object boxed, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref bool success, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
	{
		int next;
		if (File.Exists(component.CastclassRC))
		{
			next = 0;
		}
		else
		{
			next = 1;
		}
		next *= 1;
		next += 393;
		state = next;
		return false;
	}

	/// <summary>
	/// Advances pairEnumerator through the ref so that the shared enumerator itself moves forward.
	/// A new pair gives 1 × -5 + 372 = 367, and running out of pairs gives 372.
	/// </summary>
	private static void AdvancePairEnumerator(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string code, ref Exception error, ref object boxed, ref bool settingsChanged, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> parameters, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> previousParameters, ref string header, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped>.Enumerator parameterEnumerator, ref GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped parameter, ref GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped previousParameter, ref string parameterName, ref int parameterIndex, ref string typeName, ref string accessName, ref string declaration, ref string argument, ref string prefix, ref string suffix, ref int position, ref GH_ParamAccess access, ref string lineText, ref int lineStart, ref string usingText, ref int lineCount, ref List<string> usings, ref List<string> lines, ref string[] lineArray, ref int lineIndex, ref string line, ref string trimmedLine, ref string directive, ref string namespaceName, ref ValueTuple<int, int> range, ref string source, ref string xml, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string name, ref string value, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string message, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string output, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
	{
		int next = (pairEnumerator.MoveNext() ? 1 : 0);
		next *= -5;
		next += 372;
		state = next;
	}

	/// <summary>
	/// Unregisters the component's last output param, passing true as the second argument, then
	/// compares the remaining output count with the outputs list. Example: 4 params against 2
	/// outputs leaves 3, which is still more, so the state is 1 × -2 + 174 = 172; 3 against 2
	/// leaves 2 and gives 174. At least one output must exist, because index Count - 1 is -1 on an
	/// empty list and throws.
	/// </summary>
	private static void RemoveLastOutput(ref int state, ref int exitKind, ref int resumeState, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> inputs, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> outputs, ref int inputIndex, ref int inputSourceIndex, ref Type inputType, ref IGH_Param inputParam, ref object boxed, ref IGH_Param newInputParam, ref int outputIndex, ref int outputSourceIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutputParam, CodeIDECSharpComponent component)
	{
		component.Params.UnregisterOutputParameter(component.Params.Output[component.Params.Output.Count - 1], true);
		int next = ((component.Params.Output.Count > outputs.Count) ? 1 : 0);
		next *= -2;
		next += 174;
		state = next;
	}

	/// <summary>
	/// Records exit kind 4 with resume state 103 and returns null. The results local is not
	/// touched, so any list built earlier stays in the ref.
	/// </summary>
	private static List<string> LeaveWithEmptyList(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> results, ref object boxed, ref CancellationToken token, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text, ref Exception error, string path, CodeIDECSharpComponent component)
	{
		exitKind = 4;
		resumeState = 103;
		return null;
	}

	/// <summary>
	/// Puts a new, empty list into the shared results local and moves on to state 77. The returned
	/// null is not that list, so later steps must read the ref local.
	/// </summary>
	private static List<string> CreateResultList(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> results, ref object boxed, ref CancellationToken token, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text, ref Exception error, string path, CodeIDECSharpComponent component)
	{
		results = new List<string>();
		state = 77;
		return null;
	}

	/// <summary>
	/// Branches on whether baseSymbol was found. A symbol gives 0 × 2 + 123 = 123 and null gives 1
	/// × 2 + 123 = 125. The returned false is fixed and carries no result.
	/// </summary>
	private static bool CheckBaseSymbol(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object boxed, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseSymbol, ref bool isValid, ref bool found, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool inherits, ref Exception error, ref string message, string code)
	{
		int next;
		if (baseSymbol != null)
		{
			next = 0;
		}
		else
		{
			next = 1;
		}
		next *= 2;
		next += 123;
		state = next;
		return false;
	}

	/// <summary>
	/// Branches on the IsOutput flag of the entry at index in
	/// component.EnumInstallationReferencesSafeProvHandle, using a stride of 9. An output gives 1 ×
	/// 9 + 204 = 213, and any other entry gives 204. index must lie within that collection.
	/// </summary>
	private static void CheckIsOutput(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object boxed, ref object[] inputValues, ref object[] outputValues, ref int index, ref int count, ref object instance, ref Type type, ref object value, ref MethodInfo method, ref object[] arguments, ref MethodInfo getter, ref object target, ref Type valueType, ref object item, ref MethodInfo setter, ref object[] setterArguments, ref object[] results, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> parameters, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
	{
		int next = ((component.EnumInstallationReferencesSafeProvHandle[index].IsOutput) ? 1 : 0);
		next *= 9;
		next += 204;
		state = next;
	}

	/// <summary>
	/// Compares the component's ScriptCode with code, and compares FORMATFLAGSTupleExtensions with
	/// FileSystemAuditRuleCondition by ordinal rules. The second result is kept in settingsChanged
	/// for later steps. Either difference gives 0 × 94 + 291 = 291, and both equal gives 385.
	/// ScriptCode must be non-null because Equals is called on it.
	/// </summary>
	private static void CheckCodeChanged(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string code, ref Exception error, ref object boxed, ref bool settingsChanged, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> parameters, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> previousParameters, ref string header, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped>.Enumerator parameterEnumerator, ref GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped parameter, ref GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped previousParameter, ref string parameterName, ref int parameterIndex, ref string typeName, ref string accessName, ref string declaration, ref string argument, ref string prefix, ref string suffix, ref int position, ref GH_ParamAccess access, ref string lineText, ref int lineStart, ref string usingText, ref int lineCount, ref List<string> usings, ref List<string> lines, ref string[] lineArray, ref int lineIndex, ref string line, ref string trimmedLine, ref string directive, ref string namespaceName, ref ValueTuple<int, int> range, ref string source, ref string xml, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string name, ref string value, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string message, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string output, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
	{
		bool codeChanged = !component.ScriptCode.Equals(code);
		// Ordinal comparison is case-sensitive, so unchanged code with values "a" and "A" still
		// counts as changed and goes to 291. Two null values count as equal.
		bool settingsDiffer = !string.Equals(component.FORMATFLAGSTupleExtensions, component.FileSystemAuditRuleCondition, StringComparison.Ordinal);
		settingsChanged = settingsDiffer;
		int next;
		if (codeChanged | settingsChanged)
		{
			next = 0;
		}
		else
		{
			next = 1;
		}
		next *= 94;
		next += 291;
		state = next;
	}

	/// <summary>
	/// Branches on whether component.EnumInstallationReferencesSafeProvHandle is set. Null gives
	/// state 167 and a collection gives 168.
	/// </summary>
	private static void CheckParameterList(ref int state, ref int exitKind, ref int resumeState, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> inputs, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> outputs, ref int inputIndex, ref int inputSourceIndex, ref Type inputType, ref IGH_Param inputParam, ref object boxed, ref IGH_Param newInputParam, ref int outputIndex, ref int outputSourceIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutputParam, CodeIDECSharpComponent component)
	{
		int next;
		if (component.EnumInstallationReferencesSafeProvHandle == null)
		{
			next = 0;
		}
		else
		{
			next = 1;
		}
		next *= 1;
		next += 167;
		state = next;
	}

	/// <summary>
	/// Writes the C# component to GH_IWriter
	/// </summary>
	private static bool WriteComponent(ref int state, ref int exitKind, ref int resumeState, ref object boxed, CodeIDECSharpComponent component, GH_IWriter writer)
	{
		// Returns exactly what the base Write returns, with exit kind 0.
		bool result = component.WriteThroughBase(writer);
		exitKind = 0;
		return result;
	}

	/// <summary>
	/// Exposes the base class Write to the static step above, because base access is allowed only
	/// inside instance members.
	/// </summary>
	private bool WriteThroughBase(GH_IWriter writer)
	{
		return base.Write(writer);
	}

	/// <summary>
	/// Ends with exit kind 3 and returns false, leaving result, names and every other ref local as
	/// they were.
	/// </summary>
	private static bool LeaveWithFalse(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string text, ref object boxed, ref HashSet<string> names, ref GhostWriter.Properties.getFilterOffsetGetEventToken.getBlockSizeValueGetFactorySuppliedEvidence info, ref IEnumerator<string> nameEnumerator, ref string name, ref string value, ref bool result, CodeIDECSharpComponent component)
	{
		exitKind = 3;
		return false;
	}

	/// <summary>
	/// Moves to the next entry of lineArray and checks the bound, using a stride of -7. For a
	/// 3-line array, stepping from index 1 to 2 stays in range and gives 1 × -7 + 350 = 343.
	/// Stepping from 2 to 3 reaches the end and gives 350.
	/// </summary>
	private static void AdvanceLineIndex(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string code, ref Exception error, ref object boxed, ref bool settingsChanged, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> parameters, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> previousParameters, ref string header, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped>.Enumerator parameterEnumerator, ref GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped parameter, ref GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped previousParameter, ref string parameterName, ref int parameterIndex, ref string typeName, ref string accessName, ref string declaration, ref string argument, ref string prefix, ref string suffix, ref int position, ref GH_ParamAccess access, ref string lineText, ref int lineStart, ref string usingText, ref int lineCount, ref List<string> usings, ref List<string> lines, ref string[] lineArray, ref int lineIndex, ref string line, ref string trimmedLine, ref string directive, ref string namespaceName, ref ValueTuple<int, int> range, ref string source, ref string xml, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string name, ref string value, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string message, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string output, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
	{
		int nextIndex = lineIndex + 1;
		lineIndex = nextIndex;
		int next = ((lineIndex < lineArray.Length) ? 1 : 0);
		next *= -7;
		next += 350;
		state = next;
	}
}
