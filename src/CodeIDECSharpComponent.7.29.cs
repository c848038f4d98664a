/*
 * Carries out the steps of several flows for a Grasshopper component that hosts C# scripts, one
 * small static method per step, each ending by writing the number of the next step into state.
 * Every step in a flow receives the same set of locals by ref, so a value one step writes
 * (lineIndex, outputType, access, an enumerator) is exactly what a later step reads; a change to
 * one step's parameter list or target number breaks its handoff with the others. The flows covered
 * here check and rebuild output parameters, collect using lines from script text, walk dependency
 * paths, prepare script files, read diagnostics and start a clipping-box result. Steps that end a
 * flow set exitKind: 0 with a returned result, 3 together with a resumeState, and 4 after
 * disposing an enumerator. Branch targets are computed arithmetically from a 0 or 1 condition
 * value, so each step leads to one of a small fixed set of step numbers.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting.Hosting;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Emit;

using Grasshopper.Kernel;

using Rhino;
using Rhino.Geometry;


namespace GhostWriter
{
	public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
	{
		/// <summary>
		/// Chooses the next step by whether the script parameter at scriptParameterIndex is an
		/// output. Only scriptParameterIndex and component are read; the other ref locals pass
		/// through untouched so the step keeps the shared signature. An index outside
		/// ScriptParameters makes the list indexer throw before state is written.
		/// </summary>
		private static void CheckParameterIsOutput(ref int state, ref int exitKind, ref int resumeState, System.Exception exception, ref string text, ref System.Exception caught, ref object scratch, ref bool flag, ref System.Collections.Generic.List<ScriptParameter> inputs, ref System.Collections.Generic.List<ScriptParameter> parameters, ref string name, ref System.Collections.Generic.List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter current, ref ScriptParameter parameter, ref string typeName, ref int inputIndex, ref string paramName, ref string nickName, ref string description, ref string accessName, ref string defaultValue, ref string argumentText, ref int parameterIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref string outputName, ref int outputIndex, ref string line, ref int scriptParameterIndex, ref System.Collections.Generic.List<string> bodyLines, ref System.Collections.Generic.List<string> usings, ref string[] lines, ref int lineIndex, ref string currentLine, ref string header, ref string body, ref string footer, ref System.ValueTuple<int, int> lineOffsets, ref string sourceCode, ref string documentPath, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> pathEnumerator, ref string path, ref string reference, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> aliasEnumerator, ref System.ValueTuple<string, string> alias, ref string aliasName, ref System.Exception loadException, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken token, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runException, CodeIDECSharpComponent component)
		{
			// An output parameter gives branch 0 and an input gives branch 1.
			int branch; if (component.ScriptParameters[scriptParameterIndex].IsOutput) branch = 0; else { branch = 1; }
			// Output leads to step 361 and input to step 362, since the target is 361 plus the
			// branch value.
			int next = branch * 1 + 361; state = next;
		}
		/// <summary>
		/// Ends a flow that walks pathEnumerator by disposing it and signalling the exit.
		/// </summary>
		private static string DisposePathEnumerator(ref int state, ref int exitKind, ref int resumeState, System.Exception exception, ref CodeIDECSharpComponent.DependencyContext context, ref object scratch, ref string name, ref System.Collections.Generic.HashSet<string> seen, ref System.Collections.Generic.List<string> paths, ref System.Collections.Generic.List<string>.Enumerator pathEnumerator, ref System.Collections.Generic.List<string> resolved, ref System.Collections.Generic.List<string> missing, ref string[] parts, ref int partIndex, ref string part, ref string path, ref System.Collections.Generic.List<string>.Enumerator referenceEnumerator, ref string reference, ref System.Collections.Generic.List<string> references, ref System.Collections.Generic.List<string> found, ref string fileName, ref string directory, ref string candidate, ref System.Collections.Generic.List<string> results, string source)
		{
			// pathEnumerator is a List<string>.Enumerator struct passed by ref, so Dispose acts on
			// the caller's own enumerator rather than on a copy. exitKind 4 marks this exit, and
			// the returned string is always null because only the exit kind matters here.
			pathEnumerator.Dispose(); exitKind = 4; string value = default; return value;
		}
		/// <summary>
		/// Loop test for walking the lines array of the script text one index at a time.
		/// </summary>
		private static void CheckUsingLoop(ref int state, ref int exitKind, ref int resumeState, System.Exception exception, ref string text, ref System.Exception caught, ref object scratch, ref bool flag, ref System.Collections.Generic.List<ScriptParameter> inputs, ref System.Collections.Generic.List<ScriptParameter> parameters, ref string name, ref System.Collections.Generic.List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter current, ref ScriptParameter parameter, ref string typeName, ref int inputIndex, ref string paramName, ref string nickName, ref string description, ref string accessName, ref string defaultValue, ref string argumentText, ref int parameterIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref string outputName, ref int outputIndex, ref string line, ref int scriptParameterIndex, ref System.Collections.Generic.List<string> bodyLines, ref System.Collections.Generic.List<string> usings, ref string[] lines, ref int lineIndex, ref string currentLine, ref string header, ref string body, ref string footer, ref System.ValueTuple<int, int> lineOffsets, ref string sourceCode, ref string documentPath, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> pathEnumerator, ref string path, ref string reference, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> aliasEnumerator, ref System.ValueTuple<string, string> alias, ref string aliasName, ref System.Exception loadException, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken token, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runException, CodeIDECSharpComponent component)
		{
			// While lineIndex is inside lines the condition is 1, giving 1 * -7 + 375 = 368; once
			// lineIndex reaches lines.Length it is 0 and control goes to 375. With three lines,
			// indices 0, 1 and 2 lead to 368 and index 3 leads to 375.
			int next = (lineIndex < lines.Length ? 1 : 0) * -7 + 375; state = next;
		}
		/// <summary>
		/// Ends its flow the same way as the disposal step above.
		/// </summary>
		private static string DisposeReferencePathEnumerator(ref int state, ref int exitKind, ref int resumeState, System.Exception exception, ref CodeIDECSharpComponent.DependencyContext context, ref object scratch, ref string name, ref System.Collections.Generic.HashSet<string> seen, ref System.Collections.Generic.List<string> paths, ref System.Collections.Generic.List<string>.Enumerator pathEnumerator, ref System.Collections.Generic.List<string> resolved, ref System.Collections.Generic.List<string> missing, ref string[] parts, ref int partIndex, ref string part, ref string path, ref System.Collections.Generic.List<string>.Enumerator referenceEnumerator, ref string reference, ref System.Collections.Generic.List<string> references, ref System.Collections.Generic.List<string> found, ref string fileName, ref string directory, ref string candidate, ref System.Collections.Generic.List<string> results, string source)
		{
			// Like that step, this disposes pathEnumerator in place, sets exitKind 4 and returns
			// null.
			pathEnumerator.Dispose(); exitKind = 4; string value = default; return value;
		}
		/// <summary>
		/// Jumps unconditionally to step 291 without touching any other local.
		/// </summary>
		private static string GoToReferenceLoopEnd(ref int state, ref int exitKind, ref int resumeState, System.Exception exception, ref CodeIDECSharpComponent.DependencyContext context, ref object scratch, ref string name, ref System.Collections.Generic.HashSet<string> seen, ref System.Collections.Generic.List<string> paths, ref System.Collections.Generic.List<string>.Enumerator pathEnumerator, ref System.Collections.Generic.List<string> resolved, ref System.Collections.Generic.List<string> missing, ref string[] parts, ref int partIndex, ref string part, ref string path, ref System.Collections.Generic.List<string>.Enumerator referenceEnumerator, ref string reference, ref System.Collections.Generic.List<string> references, ref System.Collections.Generic.List<string> found, ref string fileName, ref string directory, ref string candidate, ref System.Collections.Generic.List<string> results, string source)
		{
			// The returned string is always null; only the new state value carries meaning.
			state = 291; string value = default; return value;
		}
		/// <summary>
		/// Makes sure the component's script files are in place before the flow goes on.
		/// </summary>
		private static void EnsureFilesStep(ref int state, ref int exitKind, ref int resumeState, System.Exception exception, ref string text, ref System.Exception caught, ref object scratch, ref bool flag, ref System.Collections.Generic.List<ScriptParameter> inputs, ref System.Collections.Generic.List<ScriptParameter> parameters, ref string name, ref System.Collections.Generic.List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter current, ref ScriptParameter parameter, ref string typeName, ref int inputIndex, ref string paramName, ref string nickName, ref string description, ref string accessName, ref string defaultValue, ref string argumentText, ref int parameterIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref string outputName, ref int outputIndex, ref string line, ref int scriptParameterIndex, ref System.Collections.Generic.List<string> bodyLines, ref System.Collections.Generic.List<string> usings, ref string[] lines, ref int lineIndex, ref string currentLine, ref string header, ref string body, ref string footer, ref System.ValueTuple<int, int> lineOffsets, ref string sourceCode, ref string documentPath, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> pathEnumerator, ref string path, ref string reference, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> aliasEnumerator, ref System.ValueTuple<string, string> alias, ref string aliasName, ref System.Exception loadException, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken token, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runException, CodeIDECSharpComponent component)
		{
			// State is written only after EnsureScriptFiles returns, so if that call throws, state
			// keeps its old value instead of moving to 311.
			component.EnsureScriptFiles(); state = 311;
		}
		/// <summary>
		/// Tells whether method traces back to a declaration on CodeIDEScriptBase.
		/// </summary>
		private static bool IsScriptBaseOverride(ref int state, ref int exitKind, ref int resumeState, ref System.Reflection.MethodInfo method, System.Type type, string name)
		{
			// GetBaseDefinition follows the override chain to the first declaration, so the result
			// is true for a method CodeIDEScriptBase declares or any override of it, and false for
			// a method first declared in a derived type, whose base definition is the method
			// itself. exitKind 0 signals that the value is returned.
			bool isOverride = method.GetBaseDefinition().DeclaringType == typeof(CodeIDEScriptBase); exitKind = 0; return isOverride;
		}
		/// <summary>
		/// Works out which IGH_Param type the script parameter at scriptIndex needs and whether an
		/// output already exists at outputIndex.
		/// </summary>
		private static void ResolveOutputParamType(ref int state, ref int exitKind, ref int resumeState, ref System.Collections.Generic.List<ScriptParameter> inputs, ref System.Collections.Generic.List<ScriptParameter> outputs, ref int inputIndex, ref int parameterIndex, ref System.Type inputType, ref Grasshopper.Kernel.IGH_Param inputParam, ref object scratch, ref Grasshopper.Kernel.IGH_Param newInput, ref int outputIndex, ref int scriptIndex, ref System.Type outputType, ref Grasshopper.Kernel.IGH_Param newOutput, ref Grasshopper.Kernel.IGH_Param oldOutput, CodeIDECSharpComponent component)
		{
			// The resolved type is kept in outputType for the later comparison and replacement
			// steps. With outputIndex inside Params.Output the target is (1 - 1) * -1 * 3 + 187 =
			// 187; past the end it is (0 - 1) * -1 * 3 + 187 = 190. For example, with two existing
			// outputs, outputIndex 2 goes to 190.
			System.Type paramType = ParamTypeResolver.GetParamType(component.ScriptParameters[scriptIndex].Type); outputType = paramType; int next = ((outputIndex < component.Params.Output.Count ? 1 : 0) + -1) * -1 * 3 + 187; state = next;
		}
		/// <summary>
		/// Records currentLine as a using line, then runs the same loop test as the line-walking
		/// check.
		/// </summary>
		private static void AddUsingLine(ref int state, ref int exitKind, ref int resumeState, System.Exception exception, ref string text, ref System.Exception caught, ref object scratch, ref bool flag, ref System.Collections.Generic.List<ScriptParameter> inputs, ref System.Collections.Generic.List<ScriptParameter> parameters, ref string name, ref System.Collections.Generic.List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter current, ref ScriptParameter parameter, ref string typeName, ref int inputIndex, ref string paramName, ref string nickName, ref string description, ref string accessName, ref string defaultValue, ref string argumentText, ref int parameterIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref string outputName, ref int outputIndex, ref string line, ref int scriptParameterIndex, ref System.Collections.Generic.List<string> bodyLines, ref System.Collections.Generic.List<string> usings, ref string[] lines, ref int lineIndex, ref string currentLine, ref string header, ref string body, ref string footer, ref System.ValueTuple<int, int> lineOffsets, ref string sourceCode, ref string documentPath, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> pathEnumerator, ref string path, ref string reference, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> aliasEnumerator, ref System.ValueTuple<string, string> alias, ref string aliasName, ref System.Exception loadException, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken token, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runException, CodeIDECSharpComponent component)
		{
			// lineIndex is advanced before the test, so with five lines, adding the line at index
			// 4 moves lineIndex to 5 and control goes to 375 instead of back to 368.
			usings.Add(currentLine); int nextIndex = lineIndex + 1; lineIndex = nextIndex; int next = (lineIndex < lines.Length ? 1 : 0) * -7 + 375; state = next;
		}
		/// <summary>
		/// Jumps unconditionally to step 286, leaving every other local unchanged.
		/// </summary>
		private static string GoToDependencyLoopEnd(ref int state, ref int exitKind, ref int resumeState, System.Exception exception, ref CodeIDECSharpComponent.DependencyContext context, ref object scratch, ref string name, ref System.Collections.Generic.HashSet<string> seen, ref System.Collections.Generic.List<string> paths, ref System.Collections.Generic.List<string>.Enumerator pathEnumerator, ref System.Collections.Generic.List<string> resolved, ref System.Collections.Generic.List<string> missing, ref string[] parts, ref int partIndex, ref string part, ref string path, ref System.Collections.Generic.List<string>.Enumerator referenceEnumerator, ref string reference, ref System.Collections.Generic.List<string> references, ref System.Collections.Generic.List<string> found, ref string fileName, ref string directory, ref string candidate, ref System.Collections.Generic.List<string> results, string source)
		{
			// The null return value is ignored; only state drives the flow.
			state = 286; string value = default; return value;
		}
		/// <summary>
		/// Reads diagnostics from compilation through a MethodInfo found elsewhere rather than a
		/// direct call.
		/// </summary>
		private static System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> InvokeGetDiagnostics(ref int state, ref int exitKind, ref int resumeState, ref System.Type type, ref object scratch, ref System.Reflection.MethodInfo getDiagnostics, ref System.Reflection.MethodInfo method, Microsoft.CodeAnalysis.Compilation compilation)
		{
			// Invoke is called with no arguments, so getDiagnostics must be a parameterless
			// instance method usable on compilation's runtime type. An exception inside it arrives
			// wrapped in TargetInvocationException, and a return value of another type makes the
			// cast throw InvalidCastException.
			System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics = (System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic>)getDiagnostics.Invoke(compilation, null); exitKind = 0; return diagnostics;
		}
		/// <summary>
		/// Checks whether existingPath is empty to pick between steps 29 and 30.
		/// </summary>
		private static void CheckEmptyPath(ref int state, ref int exitKind, ref int resumeState, ref object scratch, ref string name, ref string nickName, ref string description, ref string category, ref string subCategory, ref string folder, ref string scriptFolder, ref string scriptName, ref string scriptFile, ref string filePath, ref string iconFile, ref string backupPath, ref string content, ref string header, ref string extension, ref string template, ref string existingPath, ref string targetPath, ref string fileName, ref string directory, ref string tempPath, ref System.Guid id, ref string idText, ref string settingsPath, ref string projectPath, ref string projectFile, ref string projectContent, string language, string root, CodeIDECSharpComponent component)
		{
			// The comparison is against a string built from a zero-length char array, which equals
			// "" by value. A null existingPath does not compare equal to it, so null and non-empty
			// paths both take branch 1 and go to 30, while only an empty path goes to 29. The
			// zero-length array is also left in scratch.
			string checkedPath = existingPath; char[] emptyChars = new char[0]; object emptyValue = emptyChars; scratch = emptyValue; int branch; if (checkedPath == new string(emptyChars)) branch = 0; else { branch = 1; } int next = branch * 1 + 29; state = next;
		}
		/// <summary>
		/// Decides whether the existing output at outputIndex has the type outputType calls for.
		/// </summary>
		private static void CheckOutputParamType(ref int state, ref int exitKind, ref int resumeState, ref System.Collections.Generic.List<ScriptParameter> inputs, ref System.Collections.Generic.List<ScriptParameter> outputs, ref int inputIndex, ref int parameterIndex, ref System.Type inputType, ref Grasshopper.Kernel.IGH_Param inputParam, ref object scratch, ref Grasshopper.Kernel.IGH_Param newInput, ref int outputIndex, ref int scriptIndex, ref System.Type outputType, ref Grasshopper.Kernel.IGH_Param newOutput, ref Grasshopper.Kernel.IGH_Param oldOutput, CodeIDECSharpComponent component)
		{
			// GetType compares exact runtime types, so an output of a subclass still counts as
			// different. A mismatch goes to 188 and a match goes to 189.
			int branch; if (component.Params.Output[outputIndex].GetType() != outputType) branch = 0; else { branch = 1; } int next = branch * 1 + 188; state = next;
		}
		/// <summary>
		/// Ends the parameter-parsing flow by handing back its list.
		/// </summary>
		private static System.Collections.Generic.List<ScriptParameter> ReturnParsedParameters(ref int state, ref int exitKind, ref int resumeState, ref System.Collections.Generic.List<ScriptParameter> parameters, ref string code, ref string[] lines, ref object scratch, ref System.Threading.CancellationToken token, ref Microsoft.CodeAnalysis.SyntaxTree tree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties properties, ref Microsoft.CodeAnalysis.SemanticModel model, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax runMethod, ref System.Collections.Generic.Dictionary<string, string> docs, ref string xml, ref System.Xml.Linq.XDocument document, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> parameterList, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator parameterEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax parameterSyntax, ref Microsoft.CodeAnalysis.SyntaxToken identifier, ref string parameterName, ref Microsoft.CodeAnalysis.ITypeSymbol typeSymbol, ref Grasshopper.Kernel.GH_ParamAccess access, ref Microsoft.CodeAnalysis.INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> typeArguments, ref bool isOut, ref string description, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
		{
			// The same list instance that earlier steps filled is returned, not a copy; exitKind 0
			// marks a normal return.
			System.Collections.Generic.List<ScriptParameter> result = parameters; exitKind = 0; return result;
		}
		/// <summary>
		/// Starts a bounding-box result for the hosted script instance.
		/// </summary>
		private static bool BeginClippingBox(ref int state, ref int exitKind, ref int resumeState, ref CodeIDEScriptBase script, ref Rhino.Geometry.BoundingBox box, CodeIDECSharpComponent component)
		{
			// box starts as BoundingBox.Empty, so if no later step fills it the result stays
			// empty. The as cast yields null when ScriptInstance is not a CodeIDEScriptBase,
			// sending control to 239 instead of 238. The bool returned here is always false; the
			// real answer comes from later steps.
			box = Rhino.Geometry.BoundingBox.Empty; CodeIDEScriptBase instance = component.ScriptInstance as CodeIDEScriptBase; script = instance; int branch; if (script != null) branch = 0; else { branch = 1; } int next = branch * 1 + 238; state = next; bool result = default; return result;
		}
		/// <summary>
		/// Leaves state as it is and records where the flow resumes.
		/// </summary>
		private static string EnterDependencyCatch(ref int state, ref int exitKind, ref int resumeState, System.Exception exception, ref CodeIDECSharpComponent.DependencyContext context, ref object scratch, ref string name, ref System.Collections.Generic.HashSet<string> seen, ref System.Collections.Generic.List<string> paths, ref System.Collections.Generic.List<string>.Enumerator pathEnumerator, ref System.Collections.Generic.List<string> resolved, ref System.Collections.Generic.List<string> missing, ref string[] parts, ref int partIndex, ref string part, ref string path, ref System.Collections.Generic.List<string>.Enumerator referenceEnumerator, ref string reference, ref System.Collections.Generic.List<string> references, ref System.Collections.Generic.List<string> found, ref string fileName, ref string directory, ref string candidate, ref System.Collections.Generic.List<string> results, string source)
		{
			// exitKind 3 goes together with resumeState 289, the step at which control continues
			// afterwards; the string returned is null.
			exitKind = 3; resumeState = 289; string value = default; return value;
		}
		/// <summary>
		/// Branches on whether filePath names an existing file.
		/// </summary>
		private static void CheckFileExists(ref int state, ref int exitKind, ref int resumeState, ref object scratch, ref string name, ref string nickName, ref string description, ref string category, ref string subCategory, ref string folder, ref string scriptFolder, ref string scriptName, ref string scriptFile, ref string filePath, ref string iconFile, ref string backupPath, ref string content, ref string header, ref string extension, ref string template, ref string existingPath, ref string targetPath, ref string fileName, ref string directory, ref string tempPath, ref System.Guid id, ref string idText, ref string settingsPath, ref string projectPath, ref string projectFile, ref string projectContent, string language, string root, CodeIDECSharpComponent component)
		{
			// An existing file leads to 33 and a missing one to 32. File.Exists returns false
			// rather than throwing for a null, empty or invalid path or one the process cannot
			// access, so those cases also go to 32.
			int next = (System.IO.File.Exists(filePath) ? 1 : 0) * 1 + 32; state = next;
		}
		/// <summary>
		/// Picks the next step by the access kind of the script parameter at index.
		/// </summary>
		private static void CheckListAccess(ref int state, ref int exitKind, ref int resumeState, System.Exception exception, ref object scratch, ref object[] arguments, ref object[] values, ref int index, ref int count, ref object value, ref System.Type type, ref object target, ref System.Reflection.MethodInfo getDataMethod, ref object[] getArgs, ref System.Reflection.MethodInfo setDataMethod, ref object output, ref System.Type outputType, ref object instance, ref System.Reflection.MethodInfo runMethod, ref object[] runArgs, ref object[] outArgs, ref System.Collections.Generic.List<ScriptParameter> parameters, ref int outputIndex, ref int argumentIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationException, ref System.Exception caught, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess data)
		{
			// List access gives ((1 - 1) * -1) * 1 + 209 = 209, and item or tree access gives ((0
			// - 1) * -1) * 1 + 209 = 210.
			int next = ((component.ScriptParameters[index].Access == Grasshopper.Kernel.GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 1 + 209; state = next;
		}
		/// <summary>
		/// Looks at the current key/value entry and branches on whether its value is an existing
		/// file.
		/// </summary>
		private static System.Collections.Generic.List<string> CheckEntryFileExists(ref int state, ref int exitKind, ref int resumeState, System.Exception exception, ref System.Collections.Generic.List<string> paths, ref object scratch, ref System.Threading.CancellationToken token, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref string key, ref string value, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> aliasEnumerator, ref System.ValueTuple<string, string> alias, ref string aliasPath, ref System.Exception loadException, string xml, CodeIDECSharpComponent component)
		{
			// entryEnumerator must already have been advanced with MoveNext, since Current is read
			// directly; the entry is saved for later steps. An existing file leads to 80 and a
			// missing one to 82, because the target is branch * 2 + 80. The returned list is null
			// here.
			System.Collections.Generic.KeyValuePair<string, string> currentEntry = entryEnumerator.Current; entry = currentEntry; int branch; if (System.IO.File.Exists(entry.Value)) branch = 0; else { branch = 1; } int next = branch * 2 + 80; state = next; System.Collections.Generic.List<string> result = default; return result;
		}
		/// <summary>
		/// Decides whether the script parameter at parameterIndex is an input or an output.
		/// </summary>
		private static void CheckInputParameter(ref int state, ref int exitKind, ref int resumeState, ref System.Collections.Generic.List<ScriptParameter> inputs, ref System.Collections.Generic.List<ScriptParameter> outputs, ref int inputIndex, ref int parameterIndex, ref System.Type inputType, ref Grasshopper.Kernel.IGH_Param inputParam, ref object scratch, ref Grasshopper.Kernel.IGH_Param newInput, ref int outputIndex, ref int scriptIndex, ref System.Type outputType, ref Grasshopper.Kernel.IGH_Param newOutput, ref Grasshopper.Kernel.IGH_Param oldOutput, CodeIDECSharpComponent component)
		{
			// An input leads to 176 and an output to 1 * 6 + 176 = 182.
			int next = (component.ScriptParameters[parameterIndex].IsOutput ? 1 : 0) * 6 + 176; state = next;
		}
		/// <summary>
		/// Restores saved state on the component.
		/// </summary>
		private static void RestoreState(ref int state, ref int exitKind, ref int resumeState, ref object scratch, CodeIDECSharpComponent component)
		{
			// File content is restored before dependencies, and IsRestored is set only after both
			// calls return, so an exception in either leaves the flag at its earlier value.
			component.RestoreDeserialisedFileContent(); component.RestoreDependencies(); component.IsRestored = true; exitKind = 0;
		}
		/// <summary>
		/// Swaps the output at outputIndex for a fresh parameter of outputType.
		/// </summary>
		private static void ReplaceOutputParam(ref int state, ref int exitKind, ref int resumeState, ref System.Collections.Generic.List<ScriptParameter> inputs, ref System.Collections.Generic.List<ScriptParameter> outputs, ref int inputIndex, ref int parameterIndex, ref System.Type inputType, ref Grasshopper.Kernel.IGH_Param inputParam, ref object scratch, ref Grasshopper.Kernel.IGH_Param newInput, ref int outputIndex, ref int scriptIndex, ref System.Type outputType, ref Grasshopper.Kernel.IGH_Param newOutput, ref Grasshopper.Kernel.IGH_Param oldOutput, CodeIDECSharpComponent component)
		{
			// Activator.CreateInstance needs a public parameterless constructor, and the cast
			// needs the type to implement IGH_Param. Name and NickName both take the script
			// parameter's Name, and a null Description is replaced by an empty string. Registering
			// at outputIndex puts the new parameter in the position of the one just removed, and
			// control then goes to 191.
			component.Params.UnregisterOutputParameter(component.Params.Output[outputIndex], true); Grasshopper.Kernel.IGH_Param created = (Grasshopper.Kernel.IGH_Param)System.Activator.CreateInstance(outputType); newOutput = created; newOutput.Name = component.ScriptParameters[scriptIndex].Name; newOutput.NickName = component.ScriptParameters[scriptIndex].Name; Grasshopper.Kernel.IGH_Param described = newOutput; string outputDescription; if (component.ScriptParameters[scriptIndex].Description == null) { char[] emptyChars = new char[0]; object emptyValue = emptyChars; scratch = emptyValue; outputDescription = new string(emptyChars); } else outputDescription = component.ScriptParameters[scriptIndex].Description; described.Description = outputDescription; newOutput.Access = component.ScriptParameters[scriptIndex].Access; component.Params.RegisterOutputParam(newOutput, outputIndex); state = 191;
		}
		/// <summary>
		/// Maps the access kind of parameters[parameterIndex] to one of four steps.
		/// </summary>
		private static void SelectAccessBranch(ref int state, ref int exitKind, ref int resumeState, System.Exception exception, ref string text, ref System.Exception caught, ref object scratch, ref bool flag, ref System.Collections.Generic.List<ScriptParameter> inputs, ref System.Collections.Generic.List<ScriptParameter> parameters, ref string name, ref System.Collections.Generic.List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter current, ref ScriptParameter parameter, ref string typeName, ref int inputIndex, ref string paramName, ref string nickName, ref string description, ref string accessName, ref string defaultValue, ref string argumentText, ref int parameterIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref string outputName, ref int outputIndex, ref string line, ref int scriptParameterIndex, ref System.Collections.Generic.List<string> bodyLines, ref System.Collections.Generic.List<string> usings, ref string[] lines, ref int lineIndex, ref string currentLine, ref string header, ref string body, ref string footer, ref System.ValueTuple<int, int> lineOffsets, ref string sourceCode, ref string documentPath, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> pathEnumerator, ref string path, ref string reference, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> aliasEnumerator, ref System.ValueTuple<string, string> alias, ref string aliasName, ref System.Exception loadException, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken token, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runException, CodeIDECSharpComponent component)
		{
			// The unsigned comparison catches both negative values and values above 2, turning
			// them into branch - (branch - 3) = 3. Item (0) leads to 411, list (1) to 412, tree
			// (2) to 413, and any other value to 414; for example 7 becomes 7 - 4 = 3 and goes to
			// 414.
			Grasshopper.Kernel.GH_ParamAccess parameterAccess = parameters[parameterIndex].Access; access = parameterAccess; int branch = (int)access; branch = branch - (branch - 3) * ((uint)branch > 2u ? 1 : 0) + 411; state = branch;
		}
		/// <summary>
		/// Checks whether the component has a script parameter list at all.
		/// </summary>
		private static void CheckParametersExist(ref int state, ref int exitKind, ref int resumeState, ref System.Collections.Generic.List<ScriptParameter> inputs, ref System.Collections.Generic.List<ScriptParameter> outputs, ref int inputIndex, ref int parameterIndex, ref System.Type inputType, ref Grasshopper.Kernel.IGH_Param inputParam, ref object scratch, ref Grasshopper.Kernel.IGH_Param newInput, ref int outputIndex, ref int scriptIndex, ref System.Type outputType, ref Grasshopper.Kernel.IGH_Param newOutput, ref Grasshopper.Kernel.IGH_Param oldOutput, CodeIDECSharpComponent component)
		{
			// A null list leads to 167; any non-null list, including an empty one, leads to 168.
			int branch; if (component.ScriptParameters == null) branch = 0; else { branch = 1; } int next = branch * 1 + 167; state = next;
		}
	}
}
