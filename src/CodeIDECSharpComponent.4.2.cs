/*
 * Holds the step routines of the C# script component's state-machine logic. Most static steps do
 * one check or action on working values passed by reference, then write the number of the next
 * step into state. Because of this, a run of these calls shares all its data through the ref
 * parameters rather than through fields. The steps cover checking where a script method is
 * declared, testing whether a compiled member and parameter indexes are present, reporting a
 * stored error, preparing and scanning generated text, resolving names and the Rhino assembly
 * path, and walking class declarations through a Roslyn semantic model. A branching step turns a
 * bool into 0 or 1 and scales it into a step number. Only the read step and the error-report step
 * touch resumeState or handlerState, and neither of them writes state.
 */
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;

namespace GhostWriter
{
  public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {
		/// <summary>
		/// Branches on whether the reflected method is declared directly on CodeIDEScriptBase. A
		/// method that a subclass declares or overrides reports that subclass as its DeclaringType,
		/// so it takes the other branch. scriptType and methodName are accepted but not read.
		/// </summary>
		private static bool CheckScriptMethodDeclaringType(ref int state, ref int resumeState, ref int handlerState, ref MethodInfo method, Type scriptType, string methodName)
		{
			int isScriptBase;
			// This compares Type objects by reference, so only CodeIDEScriptBase itself matches; a
			// type derived from it does not.
			if (method.DeclaringType != typeof(CodeIDEScriptBase)) isScriptBase = 0; else {
				isScriptBase = 1;
			}

			// A method declared on CodeIDEScriptBase gives 1*1+240 = 241. Any other declaring type
			// gives 0*1+240 = 240.
			int nextState = isScriptBase * 1 + 240;
			state = nextState;
			// The bool return is always false, so the outcome of this step travels only through
			// state.
			bool result = default;
			return result;
		}

		/// <summary>
		/// Tests whether the component's MemoryStreamGetAssemblyEvidence member is set. dataAccess
		/// and the many ref values are carried along without being read.
		/// </summary>
		private static void CheckCompiledInstance(ref int state, ref int resumeState, ref int handlerState, Exception exception, ref object marker, ref object[] inputs, ref object[] outputs, ref int index, ref int count, ref object value, ref Type valueType, ref object target, ref MethodInfo method, ref object[] arguments, ref MethodInfo getter, ref object result, ref Type resultType, ref object instance, ref MethodInfo setter, ref object[] setArguments, ref object[] values, ref List<ParamInfo> parameters, ref int paramIndex, ref int paramCount, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
		{
			int isMissing;
			if (component.MemoryStreamGetAssemblyEvidence != null) isMissing = 0; else {
				isMissing = 1;
			}

			// Null gives 1*1+205 = 206. Any non-null value gives 205.
			int nextState = isMissing * 1 + 205;
			state = nextState;
		}

		/// <summary>
		/// This step calls the base class's Read on the reader through the helper and hands its result straight back.
		/// It clears resumeState to 0, so no pending resume target carries over from earlier steps.
		/// </summary>
		private static bool ReadBase(ref int state, ref int resumeState, ref int handlerState, Exception exception, ref object marker, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref bool success, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
		{
			bool result = component.ReadThroughBase(reader);
			resumeState = 0;
			return result;
		}

		/// <summary>
		/// A static step cannot use base, so this instance wrapper is how ReadBase reaches the
		/// inherited Read.
		/// </summary>
		private bool ReadThroughBase(GH_IReader reader)
		{
			// Whatever base.Read returns or throws reaches ReadBase unchanged.
			return base.Read(reader);
		}

		/// <summary>
		/// Branches on whether the pending list holds any entries. The closure, source and the
		/// other collections are passed through unread. Count is read directly, so a null pending
		/// list throws NullReferenceException.
		/// </summary>
		private static string CheckPendingItems(ref int state, ref int resumeState, ref int handlerState, Exception exception, ref getPositiveInfinitySymbolSynchronousAsyncResult closure, ref object marker, ref string line, ref HashSet<string> seen, ref List<string> entries, ref List<string>.Enumerator entryEnumerator, ref List<string> results, ref List<string> pending, ref string[] parts, ref int partIndex, ref string part, ref string entry, ref List<string>.Enumerator pendingEnumerator, ref string item, ref List<string> found, ref List<string> missing, ref string key, ref string value, ref string current, ref List<string> collected, string source)
		{
			// The subtract-and-negate inverts the test. With 3 pending entries, ((1-1)*-1)*1+276 =
			// 276. With an empty list, ((0-1)*-1)*1+276 = 277.
			int nextState = ((pending.Count > 0 ? 1 : 0) + -1) * -1 * 1 + 276;
			state = nextState;
			string result = default;
			return result;
		}

		/// <summary>
		/// Posts the text held in ReadSubTreeTrimCheck as an Error-level runtime message on the
		/// component. It then sets the resume and handler targets and leaves state unchanged.
		/// </summary>
		private static void ReportErrorMessage(ref int state, ref int resumeState, ref int handlerState, Exception exception, ref object marker, ref object[] inputs, ref object[] outputs, ref int index, ref int count, ref object value, ref Type valueType, ref object target, ref MethodInfo method, ref object[] arguments, ref MethodInfo getter, ref object result, ref Type resultType, ref object instance, ref MethodInfo setter, ref object[] setArguments, ref object[] values, ref List<ParamInfo> parameters, ref int paramIndex, ref int paramCount, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
		{
			// CheckErrorMessage tests this same member with string.IsNullOrEmpty, so the text
			// posted here is the same value that step branches on.
			component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, component.ReadSubTreeTrimCheck);
			// resumeState 4 and handlerState 222 are fixed values, written whatever the message
			// text was.
			resumeState = 4;
			handlerState= 222;
		}

		/// <summary>
		/// Resets the text scan so that text is an empty string and textIndex is 0, then moves to
		/// step 344 unconditionally.
		/// </summary>
		private static void InitializeEmptyText(ref int state, ref int resumeState, ref int handlerState, Exception exception, ref string code, ref Exception error, ref object marker, ref bool changed, ref List<ParamInfo> inputParams, ref List<ParamInfo> outputParams, ref string header, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo inputParam, ref ParamInfo outputParam, ref DefaultInterpolatedStringHandler nameBuilder, ref string name, ref int nameIndex, ref string typeName, ref string accessName, ref string description, ref string declaration, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler listBuilder, ref string inputText, ref DefaultInterpolatedStringHandler treeBuilder, ref DefaultInterpolatedStringHandler itemBuilder, ref DefaultInterpolatedStringHandler assignBuilder, ref string outputText, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler setBuilder, ref DefaultInterpolatedStringHandler valueBuilder, ref string text, ref int textIndex, ref DefaultInterpolatedStringHandler lineBuilder, ref string line, ref int lineIndex, ref List<string> knownNames, ref List<string> usings, ref string[] lines, ref int lineCount, ref string trimmed, ref string candidate, ref string prefix, ref string suffix, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler messageBuilder, ref string message, ref string projectText, ref XDocument project, ref IEnumerator<string> nameEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageName, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception compileError, CodeIDECSharpComponent component)
		{
			// The zero-length array is boxed into marker. No other line of this step reads marker
			// after that.
			char[] empty = new char[0];
			object boxed = empty;
			marker = boxed;
			// A string built from an empty array is empty, not null, so later steps that read text
			// see Length 0 rather than a null reference.
			string emptyText = new string(empty);
			text = emptyText;
			int start = 0;
			textIndex = start;
			state = 344;
		}

		/// <summary>
		/// Asks the component to resolve name. The result is written through the out argument
		/// straight into the ref resolved. Because an out argument must be assigned, resolved is
		/// overwritten on both success and failure. input, message and error are not read.
		/// </summary>
		private static void CheckTryResolve(ref int state, ref int resumeState, ref int handlerState, Exception exception, ref object marker, ref string input, ref string name, ref string resolved, ref string message, ref Exception error, CodeIDECSharpComponent component)
		{
			// A successful lookup gives 1*1+439 = 440, and a failed one gives 439.
			int nextState = (component.ChannelServicesGetInvocationList(name, out resolved) ? 1 : 0) * 1 + 439;
			state = nextState;
		}

		/// <summary>
		/// Records the file path of the assembly that defines Rhino.Geometry.Curve into rhinoPath,
		/// then moves on to step 106. The references list is untouched, and the returned list is
		/// always null.
		/// </summary>
		private static List<string> StoreRhinoAssemblyLocation(ref int state, ref int resumeState, ref int handlerState, Exception exception, ref List<string> references, ref object marker, ref CancellationToken token, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> settingEnumerator, ref KeyValuePair<string, string> setting, ref string rhinoPath, ref string directory, ref DefaultInterpolatedStringHandler pathBuilder, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string path, ref Exception error, string source, CodeIDECSharpComponent component)
		{
			string location = typeof(Rhino.Geometry.Curve).Assembly.Location;
			rhinoPath = location;
			state = 106;
			List<string> result = default;
			return result;
		}

		/// <summary>
		/// Decides how to continue from the captured Rhino path. The references list and the
		/// project document pass through unchanged, and the returned list is always null.
		/// </summary>
		private static List<string> CheckAssemblyLocation(ref int state, ref int resumeState, ref int handlerState, Exception exception, ref List<string> references, ref object marker, ref CancellationToken token, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> settingEnumerator, ref KeyValuePair<string, string> setting, ref string rhinoPath, ref string directory, ref DefaultInterpolatedStringHandler pathBuilder, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string path, ref Exception error, string source, CodeIDECSharpComponent component)
		{
			int isMissing;
			if (rhinoPath != null) isMissing = 0; else {
				isMissing = 1;
			}

			// Null gives 1*5+107 = 112. Any non-null string, including an empty one, gives 107.
			int nextState = isMissing * 5 + 107;
			state = nextState;
			List<string> result = default;
			return result;
		}

		/// <summary>
		/// Tests whether a base type symbol was obtained for the class currently being examined.
		/// The ref result and found flags are not changed here.
		/// </summary>
		private static bool CheckBaseTypeSymbol(ref int state, ref int resumeState, ref int handlerState, Exception exception, ref object marker, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol scriptBaseType, ref bool found, ref bool valid, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseType, ref bool result, ref Exception error, ref string message, string code)
		{
			int hasBaseType;
			if (baseType == null) hasBaseType = 0; else {
				hasBaseType = 1;
			}

			// The negative multiplier moves a found base type to a lower number: non-null gives
			// 1*-5+142 = 137, and null gives 142. The returned bool is always false.
			int nextState = hasBaseType * -5 + 142;
			state = nextState;
			bool returnValue = default;
			return returnValue;
		}

		/// <summary>
		/// A pure jump to step 312. Every ref value passes through unchanged.
		/// </summary>
		private static void ContinueGeneration(ref int state, ref int resumeState, ref int handlerState, Exception exception, ref string code, ref Exception error, ref object marker, ref bool changed, ref List<ParamInfo> inputParams, ref List<ParamInfo> outputParams, ref string header, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo inputParam, ref ParamInfo outputParam, ref DefaultInterpolatedStringHandler nameBuilder, ref string name, ref int nameIndex, ref string typeName, ref string accessName, ref string description, ref string declaration, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler listBuilder, ref string inputText, ref DefaultInterpolatedStringHandler treeBuilder, ref DefaultInterpolatedStringHandler itemBuilder, ref DefaultInterpolatedStringHandler assignBuilder, ref string outputText, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler setBuilder, ref DefaultInterpolatedStringHandler valueBuilder, ref string text, ref int textIndex, ref DefaultInterpolatedStringHandler lineBuilder, ref string line, ref int lineIndex, ref List<string> knownNames, ref List<string> usings, ref string[] lines, ref int lineCount, ref string trimmed, ref string candidate, ref string prefix, ref string suffix, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler messageBuilder, ref string message, ref string projectText, ref XDocument project, ref IEnumerator<string> nameEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageName, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception compileError, CodeIDECSharpComponent component)
		{
			state = 312;
		}

		/// <summary>
		/// Guards an index-driven pass by comparing index with the Count of the component's
		/// EventBuilderDoNotExpandEnvironmentNames list.
		/// </summary>
		private static void CheckParamIndex(ref int state, ref int resumeState, ref int handlerState, Exception exception, ref object marker, ref object[] inputs, ref object[] outputs, ref int index, ref int count, ref object value, ref Type valueType, ref object target, ref MethodInfo method, ref object[] arguments, ref MethodInfo getter, ref object result, ref Type resultType, ref object instance, ref MethodInfo setter, ref object[] setArguments, ref object[] values, ref List<ParamInfo> parameters, ref int paramIndex, ref int paramCount, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
		{
			// An index in range gives 1*-12+201 = 189. For example, index 2 of 5 continues at 189,
			// while index 5 of 5 goes to 201. A negative index still counts as in range because
			// only the upper bound is tested.
			int nextState = (index < component.EventBuilderDoNotExpandEnvironmentNames.Count ? 1 : 0) * -12 + 201;
			state = nextState;
		}

		/// <summary>
		/// Checks whether value is an empty string. The == comparison is against a freshly built
		/// empty string, so it compares contents and a null value does not match.
		/// </summary>
		private static void CheckEmptyValue(ref int state, ref int resumeState, ref int handlerState, ref object marker, ref string template, ref string header, ref string usings, ref string className, ref string baseName, ref string fields, ref string inputs, ref string outputs, ref string members, ref string body, ref string footer, ref string indent, ref string namespaceName, ref string typeName, ref string methodName, ref string signature, ref string value, ref string prefix, ref string suffix, ref string line, ref string result, ref DefaultInterpolatedStringHandler builder, ref string idText, ref Guid id, ref string idName, ref DefaultInterpolatedStringHandler codeBuilder, ref string code, ref string fileName, ref string path, string source, string name, CodeIDECSharpComponent component)
		{
			string current = value;
			char[] empty = new char[0];
			object boxed = empty;
			marker = boxed;
			// An empty value gives 1*1+34 = 35. Null or any non-empty text gives 34. marker again
			// receives the boxed empty array.
			int nextState = (current == new string(empty) ? 1 : 0) * 1 + 34;
			state = nextState;
		}

		/// <summary>
		/// Decides whether there is any error text in ReadSubTreeTrimCheck to act on.
		/// </summary>
		private static void CheckErrorMessage(ref int state, ref int resumeState, ref int handlerState, Exception exception, ref object marker, ref object[] inputs, ref object[] outputs, ref int index, ref int count, ref object value, ref Type valueType, ref object target, ref MethodInfo method, ref object[] arguments, ref MethodInfo getter, ref object result, ref Type resultType, ref object instance, ref MethodInfo setter, ref object[] setArguments, ref object[] values, ref List<ParamInfo> parameters, ref int paramIndex, ref int paramCount, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
		{
			// string.IsNullOrEmpty treats null and empty alike, so either one gives 187 and any
			// actual text gives 186.
			int nextState = (string.IsNullOrEmpty(component.ReadSubTreeTrimCheck) ? 1 : 0) * 1 + 186;
			state = nextState;
		}

		/// <summary>
		/// Moves the output-parameter index forward and decides whether another output remains in
		/// outputParams.
		/// </summary>
		private static void AdvanceOutputIndex(ref int state, ref int resumeState, ref int handlerState, Exception exception, ref string code, ref Exception error, ref object marker, ref bool changed, ref List<ParamInfo> inputParams, ref List<ParamInfo> outputParams, ref string header, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo inputParam, ref ParamInfo outputParam, ref DefaultInterpolatedStringHandler nameBuilder, ref string name, ref int nameIndex, ref string typeName, ref string accessName, ref string description, ref string declaration, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler listBuilder, ref string inputText, ref DefaultInterpolatedStringHandler treeBuilder, ref DefaultInterpolatedStringHandler itemBuilder, ref DefaultInterpolatedStringHandler assignBuilder, ref string outputText, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler setBuilder, ref DefaultInterpolatedStringHandler valueBuilder, ref string text, ref int textIndex, ref DefaultInterpolatedStringHandler lineBuilder, ref string line, ref int lineIndex, ref List<string> knownNames, ref List<string> usings, ref string[] lines, ref int lineCount, ref string trimmed, ref string candidate, ref string prefix, ref string suffix, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler messageBuilder, ref string message, ref string projectText, ref XDocument project, ref IEnumerator<string> nameEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageName, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception compileError, CodeIDECSharpComponent component)
		{
			// The increment happens before the test, so the index that was just handled is never
			// tested again.
			int next = outputIndex + 1;
			outputIndex = next;
			// With two outputs, moving from 0 to 1 gives 1*-7+342 = 335 to handle output 1. Moving
			// from 1 to 2 gives 342, which leaves the loop.
			int nextState = (outputIndex < outputParams.Count ? 1 : 0) * -7 + 342;
			state = nextState;
		}

		/// <summary>
		/// Looks up candidate in knownNames. List.Contains scans linearly with the default string
		/// comparison, which is case-sensitive and ordinal.
		/// </summary>
		private static void CheckKnownName(ref int state, ref int resumeState, ref int handlerState, Exception exception, ref string code, ref Exception error, ref object marker, ref bool changed, ref List<ParamInfo> inputParams, ref List<ParamInfo> outputParams, ref string header, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo inputParam, ref ParamInfo outputParam, ref DefaultInterpolatedStringHandler nameBuilder, ref string name, ref int nameIndex, ref string typeName, ref string accessName, ref string description, ref string declaration, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler listBuilder, ref string inputText, ref DefaultInterpolatedStringHandler treeBuilder, ref DefaultInterpolatedStringHandler itemBuilder, ref DefaultInterpolatedStringHandler assignBuilder, ref string outputText, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler setBuilder, ref DefaultInterpolatedStringHandler valueBuilder, ref string text, ref int textIndex, ref DefaultInterpolatedStringHandler lineBuilder, ref string line, ref int lineIndex, ref List<string> knownNames, ref List<string> usings, ref string[] lines, ref int lineCount, ref string trimmed, ref string candidate, ref string prefix, ref string suffix, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler messageBuilder, ref string message, ref string projectText, ref XDocument project, ref IEnumerator<string> nameEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageName, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception compileError, CodeIDECSharpComponent component)
		{
			// A name already known gives 1*1+357 = 358, and an unknown one gives 357. A null
			// knownNames list throws.
			int nextState = (knownNames.Contains(candidate) ? 1 : 0) * 1 + 357;
			state = nextState;
		}

		/// <summary>
		/// Reads the component's LinkedSlotVolatilegetScope flag while previewing. script and args
		/// are passed but unused. True gives 234 and false gives 233, and the returned bool is
		/// always false.
		/// </summary>
		private static bool CheckPreviewFlag(ref int state, ref int resumeState, ref int handlerState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
		{
			int nextState = (component.LinkedSlotVolatilegetScope ? 1 : 0) * 1 + 233;
			state = nextState;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Checks that nameEnumerator exists before any attempt to move through it.
		/// </summary>
		private static void CheckNameEnumerator(ref int state, ref int resumeState, ref int handlerState, Exception exception, ref string code, ref Exception error, ref object marker, ref bool changed, ref List<ParamInfo> inputParams, ref List<ParamInfo> outputParams, ref string header, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo inputParam, ref ParamInfo outputParam, ref DefaultInterpolatedStringHandler nameBuilder, ref string name, ref int nameIndex, ref string typeName, ref string accessName, ref string description, ref string declaration, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler listBuilder, ref string inputText, ref DefaultInterpolatedStringHandler treeBuilder, ref DefaultInterpolatedStringHandler itemBuilder, ref DefaultInterpolatedStringHandler assignBuilder, ref string outputText, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler setBuilder, ref DefaultInterpolatedStringHandler valueBuilder, ref string text, ref int textIndex, ref DefaultInterpolatedStringHandler lineBuilder, ref string line, ref int lineIndex, ref List<string> knownNames, ref List<string> usings, ref string[] lines, ref int lineCount, ref string trimmed, ref string candidate, ref string prefix, ref string suffix, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler messageBuilder, ref string message, ref string projectText, ref XDocument project, ref IEnumerator<string> nameEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageName, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception compileError, CodeIDECSharpComponent component)
		{
			int isMissing;
			if (nameEnumerator != null) isMissing = 0; else {
				isMissing = 1;
			}

			// Null gives 1*1+375 = 375... corrected: null gives 1*1+374 = 375, and an existing
			// enumerator gives 374.
			int nextState = isMissing * 1 + 374;
			state = nextState;
		}

		/// <summary>
		/// Takes the class declaration at the enumerator's current position and asks the semantic
		/// model which type symbol it declares.
		/// </summary>
		private static bool ReadNextClassSymbol(ref int state, ref int resumeState, ref int handlerState, Exception exception, ref object marker, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol scriptBaseType, ref bool found, ref bool valid, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseType, ref bool result, ref Exception error, ref string message, string code)
		{
			// Current is meaningful only after a MoveNext call that returned true, so this step
			// depends on that call having been made first.
			ClassDeclarationSyntax current = classEnumerator.Current;
			classDeclaration = current;
			SemanticModel semanticModel = model;
			ClassDeclarationSyntax declaration = classDeclaration;
			// token is reset to default, and a default token can never be cancelled, so this
			// lookup cannot be aborted partway.
			token = default(CancellationToken);
			// Calling the CSharpExtensions overload explicitly, with a ClassDeclarationSyntax,
			// yields an INamedTypeSymbol directly with no cast.
			INamedTypeSymbol symbol = Microsoft.CodeAnalysis.CSharp.CSharpExtensions.GetDeclaredSymbol(semanticModel, declaration, token);
			classSymbol = symbol;
			int isMissing;
			if (classSymbol != null) isMissing = 0; else {
				isMissing = 1;
			}

			// No symbol gives 1*11+136 = 147, and a resolved symbol gives 136. The returned bool
			// is always false.
			int nextState = isMissing * 11 + 136;
			state = nextState;
			bool returnValue = default;
			return returnValue;
		}

		/// <summary>
		/// Checks whether the component's ScriptCode is set.
		/// </summary>
		private static void CheckScriptCode(ref int state, ref int resumeState, ref int handlerState, Exception exception, ref string code, ref Exception error, ref object marker, ref bool changed, ref List<ParamInfo> inputParams, ref List<ParamInfo> outputParams, ref string header, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo inputParam, ref ParamInfo outputParam, ref DefaultInterpolatedStringHandler nameBuilder, ref string name, ref int nameIndex, ref string typeName, ref string accessName, ref string description, ref string declaration, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler listBuilder, ref string inputText, ref DefaultInterpolatedStringHandler treeBuilder, ref DefaultInterpolatedStringHandler itemBuilder, ref DefaultInterpolatedStringHandler assignBuilder, ref string outputText, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler setBuilder, ref DefaultInterpolatedStringHandler valueBuilder, ref string text, ref int textIndex, ref DefaultInterpolatedStringHandler lineBuilder, ref string line, ref int lineIndex, ref List<string> knownNames, ref List<string> usings, ref string[] lines, ref int lineCount, ref string trimmed, ref string candidate, ref string prefix, ref string suffix, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler messageBuilder, ref string message, ref string projectText, ref XDocument project, ref IEnumerator<string> nameEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageName, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception compileError, CodeIDECSharpComponent component)
		{
			int isMissing;
			if (component.ScriptCode != null) isMissing = 0; else {
				isMissing = 1;
			}

			// Null gives 1*1+300 = 301. Any other value, including an empty string, gives 300.
			int nextState = isMissing * 1 + 300;
			state = nextState;
		}

		/// <summary>
		/// An unconditional move to step 290. The closure, source and all collection state pass
		/// through unchanged, and the string result is always null.
		/// </summary>
		private static string ContinueCollecting(ref int state, ref int resumeState, ref int handlerState, Exception exception, ref getPositiveInfinitySymbolSynchronousAsyncResult closure, ref object marker, ref string line, ref HashSet<string> seen, ref List<string> entries, ref List<string>.Enumerator entryEnumerator, ref List<string> results, ref List<string> pending, ref string[] parts, ref int partIndex, ref string part, ref string entry, ref List<string>.Enumerator pendingEnumerator, ref string item, ref List<string> found, ref List<string> missing, ref string key, ref string value, ref string current, ref List<string> collected, string source)
		{
			state = 290;
			string result = default;
			return result;
		}

		/// <summary>
		/// Reads COMServerEntryFieldIdGetShortestDayName and branches on whether it is exactly the
		/// empty string. The ref code parameter is not read.
		/// </summary>
		private static string CheckEmptyCode(ref int state, ref int resumeState, ref int handlerState, ref object marker, ref string code, CodeIDECSharpComponent component)
		{
			string scriptText = component.COMServerEntryFieldIdGetShortestDayName;
			char[] empty = new char[0];
			object boxed = empty;
			marker = boxed;
			int isEmpty;
			// The != comparison compares contents, so null counts as not empty here.
			if (scriptText != new string(empty)) isEmpty = 0; else {
				isEmpty = 1;
			}

			// Null or any non-empty text gives 0*1+6 = 6, and an empty string gives 7. The
			// returned string is always null.
			int nextState = isEmpty * 1 + 6;
			state = nextState;
			string result = default;
			return result;
		}

		/// <summary>
		/// Jumps to step 106, the same target StoreRhinoAssemblyLocation uses after it captures the
		/// Rhino path. rhinoPath and references are left unchanged, and the returned list is always
		/// null.
		/// </summary>
		private static List<string> ContinueReferences(ref int state, ref int resumeState, ref int handlerState, Exception exception, ref List<string> references, ref object marker, ref CancellationToken token, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> settingEnumerator, ref KeyValuePair<string, string> setting, ref string rhinoPath, ref string directory, ref DefaultInterpolatedStringHandler pathBuilder, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string path, ref Exception error, string source, CodeIDECSharpComponent component)
		{
			state = 106;
			List<string> result = default;
			return result;
		}
	}
}
