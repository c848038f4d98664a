using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CSharp;
using Rhino;
using Rhino.Geometry;

namespace GhostWriter
{
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        private sealed partial class ExcludedFileClosure
		{
			private static bool IsOtherFile(ref int state, ref int action, ref int target, string path, CodeIDECSharpComponent.ExcludedFileClosure closure)
			{
				// Compares only the file name, not the whole path, so a file with the same name in
				// any folder counts as the excluded one. The comparison is ordinal and
				// case-sensitive.
				bool isOther = Path.GetFileName(path) != closure.FileName;
				action = 0;
				return isOther;
			}

			static ExcludedFileClosure()
			{
				InitializeStaticData();
			}
		}

		// Security: the component steps below name members that no file declares, the component's
		// one static constructor is in src/CodeIDECSharpComponent.StaticConstructor.cs, and Lambdas,
		// ClassNameClosure and ScriptFileIterator repeat the ones built from .Lambdas.cs and .StaticConstructor.cs; they
		// are not built.
#if COMPONENT_STEPS_LEFT_OUT
		private static bool LeaveClassCheck(ref int state, ref int action, ref int target, Exception caught, ref object temp, ref System.Threading.CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool hasBaseType, ref bool hasClasses, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentType, ref bool result, ref Exception error, ref string className, string code)
		{
			// Exits through target 135 without setting the result, so the caller keeps whatever
			// value it already had.
			action = 5;
			target = 135;
			bool value = default(bool);
			return value;
		}

		private static List<ScriptParameter> SetTreeAccess(ref int state, ref int action, ref int target, ref List<ScriptParameter> parameters, ref string code, ref string[] lines, ref object temp, ref System.Threading.CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax method, ref Dictionary<string, string> descriptions, ref string settingsPath, ref XDocument settings, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string name, ref ITypeSymbol valueType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string description, ref bool isOptional, ref bool hasDefault, CodeIDECSharpComponent component)
		{
			System.Collections.Immutable.ImmutableArray<ITypeSymbol> arguments = namedType.TypeArguments;
			typeArguments = arguments;
			// Tree access uses the first type argument as the item type, so a tree parameter needs
			// at least one type argument; with none, this index throws.
			ITypeSymbol argument = typeArguments[0];
			valueType = argument;
			GH_ParamAccess treeAccess = GH_ParamAccess.tree;
			access = treeAccess;
			state = 160;
			List<ScriptParameter> value = default(List<ScriptParameter>);
			return value;
		}

		private static string CheckPathSeparator(ref int state, ref int action, ref int target, Exception caught, ref CodeIDECSharpComponent.ExcludedFileClosure closure, ref object temp, ref string folder, ref HashSet<string> seen, ref List<string> paths, ref List<string>.Enumerator pathEnumerator, ref List<string> files, ref List<string> folders, ref string[] entries, ref int entryIndex, ref string entry, ref string path, ref List<string>.Enumerator folderEnumerator, ref string folderPath, ref List<string> found, ref List<string> result, ref string normalized, ref string fileName, ref string fullPath, ref List<string> ordered, string pathList)
		{
			string current = path;
			char[] separator = new char[1];
			object boxed = separator;
			temp = boxed;
			((char[])temp)[0] = ';';
			int offset;
			// Jumps to step 249 when the path already ends in ';' and to step 250 otherwise, so a
			// separator is added only when one is needed and the list never gets ";;".
			if (current.EndsWith(new string(separator)))
			{
				offset = 0;
			}
			else
			{
				offset = 1;
			}
			int nextState = offset * 1 + 249;
			state = nextState;
			string value = default(string);
			return value;
		}

		private static List<ScriptParameter> CheckDefaultValue(ref int state, ref int action, ref int target, ref List<ScriptParameter> parameters, ref string code, ref string[] lines, ref object temp, ref System.Threading.CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax method, ref Dictionary<string, string> descriptions, ref string settingsPath, ref XDocument settings, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string name, ref ITypeSymbol valueType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string description, ref bool isOptional, ref bool hasDefault, CodeIDECSharpComponent component)
		{
			int offset;
			// A parameter with a default value goes to step 163 and one without goes to step 162.
			// This split decides whether the input is treated as optional.
			if (parameter.Default == null)
			{
				offset = 0;
			}
			else
			{
				offset = 1;
			}
			int nextState = offset * 1 + 162;
			state = nextState;
			List<ScriptParameter> value = default(List<ScriptParameter>);
			return value;
		}

		private static void SetOutputTree(ref int state, ref int action, ref int target, Exception caught, ref object temp, ref object[] outputValues, ref object[] inputValues, ref int inputIndex, ref int inputCount, ref object inputValue, ref Type valueType, ref object instance, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo genericMethod, ref object result, ref Type listType, ref object list, ref MethodInfo runMethod, ref object[] runArguments, ref object[] arguments, ref List<ScriptParameter> outputs, ref int outputIndex, ref int paramIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
		{
			// Output slots are indexed by paramIndex, so outputValues must line up one to one with
			// the output parameters. The cast throws unless the value is an IGH_DataTree.
			dataAccess.SetDataTree(paramIndex, (Grasshopper.Kernel.Data.IGH_DataTree)outputValues[paramIndex]);
			int nextOutput = outputIndex + 1;
			outputIndex = nextOutput;
			int nextParam = paramIndex + 1;
			paramIndex = nextParam;
			// Loops back to step 222 while outputs remain and goes to 230 once all are set.
			int nextState = (((outputIndex < outputs.Count) ? 1 : 0) * -8 + 230);
			state = nextState;
		}

		private static void SetOutputItem(ref int state, ref int action, ref int target, Exception caught, ref object temp, ref object[] outputValues, ref object[] inputValues, ref int inputIndex, ref int inputCount, ref object inputValue, ref Type valueType, ref object instance, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo genericMethod, ref object result, ref Type listType, ref object list, ref MethodInfo runMethod, ref object[] runArguments, ref object[] arguments, ref List<ScriptParameter> outputs, ref int outputIndex, ref int paramIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
		{
			// Unlike the tree path, this step does not advance the indexes itself; step 228 does
			// that.
			dataAccess.SetData(paramIndex, outputValues[paramIndex]);
			state = 228;
		}

		private static void DisposeReplacementEnumerator(ref int state, ref int action, ref int target, Exception caught, ref string code, ref Exception error, ref object temp, ref bool success, ref List<ScriptParameter> inputParameters, ref List<ScriptParameter> outputParameters, ref string header, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter inputParameter, ref ScriptParameter outputParameter, ref string parameterName, ref int parameterIndex, ref string typeName, ref string accessText, ref string declarationLine, ref string assignmentLine, ref string argumentText, ref string resultLine, ref int outputIndex, ref GH_ParamAccess access, ref string outputName, ref int lineIndex, ref string line, ref int lineCount, ref List<string> usingLines, ref List<string> bodyLines, ref string[] lines, ref int position, ref string trimmedLine, ref string usingName, ref string referencePath, ref string referenceName, ref ValueTuple<int, int> lineRange, ref string folderPath, ref string settingsPath, ref XDocument settings, ref IEnumerator<string> fileEnumerator, ref string fileName, ref string fileText, ref IEnumerator<ValueTuple<string, string>> replacementEnumerator, ref ValueTuple<string, string> replacement, ref string scriptSource, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
		{
			// Disposing here releases the enumerator even when the replacement loop ends early.
			replacementEnumerator.Dispose();
			action = 3;
		}

		private static bool MarkClassFound(ref int state, ref int action, ref int target, Exception caught, ref object temp, ref System.Threading.CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool hasBaseType, ref bool hasClasses, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentType, ref bool result, ref Exception error, ref string className, string code)
		{
			// Marks the result as found, then leaves through target 141 so the class enumerator is
			// disposed on the way out.
			bool found = true;
			result = found;
			action = 5;
			target = 141;
			bool value = default(bool);
			return value;
		}

		static CodeIDECSharpComponent()
		{
			InitializeStaticData();
		}

		[Serializable]
		private sealed partial class Lambdas
		{
			private static bool SelectOutputs(ref int state, ref int action, ref int target, ScriptParameter parameter)
			{
				bool result = parameter.IsOutput;
				action = 0;
				return result;
			}

			private static bool CheckParameterCount(ref int state, ref int action, ref int target, ref object temp, MethodInfo method)
			{
				// Sends the walk to step 20 when the method has exactly two parameters and to step
				// 17 otherwise, so the index and list checks that follow only run on two-parameter
				// methods.
				int nextState = ((((method.GetParameters().Length == 2) ? 1 : 0) + -1) * -1 * 3 + 17);
				state = nextState;
				bool value = default(bool);
				return value;
			}

			private static bool IsError(ref int state, ref int action, ref int target, Microsoft.CodeAnalysis.Diagnostic diagnostic)
			{
				// Only errors count; warnings and info messages do not block the run.
				bool result = diagnostic.Severity == DiagnosticSeverity.Error;
				action = 0;
				return result;
			}

			private static bool FilterOutputs(ref int state, ref int action, ref int target, ScriptParameter parameter)
			{
				bool result = parameter.IsOutput;
				action = 0;
				return result;
			}

			private static bool CountOutputs(ref int state, ref int action, ref int target, ScriptParameter parameter)
			{
				bool result = parameter.IsOutput;
				action = 0;
				return result;
			}

			private static bool AcceptBaseType(ref int state, ref int action, ref int target, ref object temp, BaseTypeSyntax baseType)
			{
				// Any base type is accepted, so this test passes for every class that declares
				// one.
				bool result = true;
				action = 0;
				return result;
			}

			private static bool SelectInputs(ref int state, ref int action, ref int target, ScriptParameter parameter)
			{
				bool result = !parameter.IsOutput;
				action = 0;
				return result;
			}

			private static bool CheckIndexParameter(ref int state, ref int action, ref int target, ref object temp, MethodInfo method)
			{
				int offset;
				if (method.GetParameters()[0].ParameterType == typeof(int))
				{
					offset = 0;
				}
				else
				{
					offset = 1;
				}
				// An int first parameter moves on to step 18 and any other type to step 20. The
				// match is exact, so long or short indexes take the other branch.
				int nextState = offset * 2 + 18;
				state = nextState;
				bool value = default(bool);
				return value;
			}

			private static string FormatDiagnostic(ref int state, ref int action, ref int target, Microsoft.CodeAnalysis.Diagnostic diagnostic)
			{
				// Diagnostic.ToString includes the location along with the message, so each
				// reported line shows where the problem is.
				string result = diagnostic.ToString();
				action = 0;
				return result;
			}

			private static bool AnyOutputs(ref int state, ref int action, ref int target, ScriptParameter parameter)
			{
				bool result = parameter.IsOutput;
				action = 0;
				return result;
			}

			private static bool CheckGenericDefinition(ref int state, ref int action, ref int target, ref object temp, MethodInfo method)
			{
				int offset;
				if (method.IsGenericMethodDefinition)
				{
					offset = 0;
				}
				else
				{
					offset = 1;
				}
				// A generic method definition moves on to step 16 and any other method to step 20.
				// Changing the multiplier or the base changes which step each outcome reaches.
				int nextState = offset * 4 + 16;
				state = nextState;
				bool value = default(bool);
				return value;
			}

			private static bool CheckGenericArgument(ref int state, ref int action, ref int target, ref object temp, MethodInfo method)
			{
				int offset;
				if (method.GetParameters()[1].ParameterType.IsGenericType)
				{
					offset = 0;
				}
				else
				{
					offset = 1;
				}
				// A generic second parameter leads to step 19, where its generic definition is
				// checked; any other type goes to step 20. The GetGenericTypeDefinition call in
				// HasListParameter throws on a non-generic type, so this check has to run first.
				int nextState = offset * 1 + 19;
				state = nextState;
				bool value = default(bool);
				return value;
			}

			private static bool RejectListMethod(ref int state, ref int action, ref int target, ref object temp, MethodInfo method)
			{
				bool result = false;
				action = 0;
				return result;
			}

			private static bool FilterInputs(ref int state, ref int action, ref int target, ScriptParameter parameter)
			{
				bool result = !parameter.IsOutput;
				action = 0;
				return result;
			}

			private static bool RejectIndexMethod(ref int state, ref int action, ref int target, ref object temp, MethodInfo method)
			{
				bool result = false;
				action = 0;
				return result;
			}

			private static string GetTrimmedValue(ref int state, ref int action, ref int target, XElement element)
			{
				// Leading and trailing whitespace is trimmed from the setting text, so values with
				// stray whitespace still match.
				string result = element.Value.Trim();
				action = 0;
				return result;
			}

			private static void CreateInstance(ref int state, ref int action, ref int target)
			{
				Instance = new CodeIDECSharpComponent.Lambdas();
				action = 1;
			}

			private static bool HasIndexParameter(ref int state, ref int action, ref int target, ref object temp, MethodInfo method)
			{
				bool result = method.GetParameters()[0].ParameterType == typeof(int);
				action = 0;
				return result;
			}

			private static bool HasListParameter(ref int state, ref int action, ref int target, ref object temp, MethodInfo method)
			{
				// Only an open List<> counts here; IList<> or arrays fail. This throws when the
				// second parameter is not generic, so it depends on CheckGenericArgument having
				// run first.
				bool result = method.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(List<>);
				action = 0;
				return result;
			}

			private static bool CountInputs(ref int state, ref int action, ref int target, ScriptParameter parameter)
			{
				bool result = !parameter.IsOutput;
				action = 0;
				return result;
			}
		}

		private sealed partial class ClassNameClosure
		{
			private static bool HasClassName(ref int state, ref int action, ref int target, ref SyntaxToken identifier, ClassDeclarationSyntax declaration, CodeIDECSharpComponent.ClassNameClosure closure)
			{
				SyntaxToken token = declaration.Identifier;
				identifier = token;
				// Matches on the identifier text alone, so a generic class with the same name also
				// matches.
				bool result = identifier.Text == closure.ClassName;
				action = 0;
				return result;
			}

			static ClassNameClosure()
			{
				InitializeStaticData();
			}
		}

		private sealed partial class ScriptFileIterator : IEnumerable<string>, System.Collections.IEnumerable, IEnumerator<string>, IDisposable, System.Collections.IEnumerator
		{
			private static object GetCurrentObject(ref int state, ref int action, ref int target, CodeIDECSharpComponent.ScriptFileIterator iterator)
			{
				string result = iterator.currentFile;
				action = 0;
				return result;
			}

			private static bool MoveNextStart(ref int state, ref int action, ref int target, ref int currentState, ref CodeIDECSharpComponent component, ref object temp, ref string firstFile, ref string secondFile, CodeIDECSharpComponent.ScriptFileIterator iterator)
			{
				// Set to -1 so the iterator is marked as running; if the folder lookup throws, a
				// later MoveNext lands on the finished branch.
				iterator.iteratorState = -1;
				iterator.folderPath = component.GetScriptFolderPath();
				// Steps 5 and 6 tell a missing script folder apart from one that exists. The
				// folder path is read once, each time enumeration starts from state 0.
				int nextState = (Directory.Exists(iterator.folderPath) ? 1 : 0) * 1 + 5;
				state = nextState;
				bool value = default(bool);
				return value;
			}

			private static bool MoveNextCheckFirst(ref int state, ref int action, ref int target, ref int currentState, ref CodeIDECSharpComponent component, ref object temp, ref string firstFile, ref string secondFile, CodeIDECSharpComponent.ScriptFileIterator iterator)
			{
				// A remaining file goes to step 7, where it is yielded; when the index passes the
				// end the walk goes to step 10. For example, with two files, index 2 gives 1*-3+10
				// skipped and lands on 10.
				int nextState = (((iterator.index < iterator.files.Length) ? 1 : 0) * -3 + 10);
				state = nextState;
				bool value = default(bool);
				return value;
			}

			private static bool MoveNextEndFirst(ref int state, ref int action, ref int target, ref int currentState, ref CodeIDECSharpComponent component, ref object temp, ref string firstFile, ref string secondFile, CodeIDECSharpComponent.ScriptFileIterator iterator)
			{
				bool result = false;
				action = 0;
				return result;
			}

			private static bool MoveNextYieldFirst(ref int state, ref int action, ref int target, ref int currentState, ref CodeIDECSharpComponent component, ref object temp, ref string firstFile, ref string secondFile, CodeIDECSharpComponent.ScriptFileIterator iterator)
			{
				string file = iterator.files[iterator.index];
				firstFile = file;
				iterator.currentFile = firstFile;
				// State 1 is the point the first loop resumes from; MoveNextDispatch reads it on
				// the next call.
				iterator.iteratorState = 1;
				bool result = true;
				action = 0;
				return result;
			}

			private static bool MoveNextDispatch(ref int state, ref int action, ref int target, ref int currentState, ref CodeIDECSharpComponent component, ref object temp, ref string firstFile, ref string secondFile, CodeIDECSharpComponent.ScriptFileIterator iterator)
			{
				int current = iterator.iteratorState;
				currentState = current;
				CodeIDECSharpComponent source = iterator.owner;
				component = source;
				int nextState = currentState;
				// Maps iteratorState to the next step: states 0, 1 and 2 go to 15, 16 and 17; any
				// other value, including -1 and -2, gives 18. The cast to uint sends negative
				// states to the same branch as values above 2.
				nextState = nextState - ((nextState - 3) * (((uint)nextState > 2u) ? 1 : 0)) + 15;
				state = nextState;
				bool value = default(bool);
				return value;
			}

			private static IEnumerator<string> GetEnumeratorCheckState(ref int state, ref int action, ref int target, ref CodeIDECSharpComponent.ScriptFileIterator result, CodeIDECSharpComponent.ScriptFileIterator iterator)
			{
				// Only a disposed iterator (-2) can go on to the thread check at step 24; any
				// other state sends the call to 23, which creates a fresh iterator.
				int nextState = (((iterator.iteratorState == -2) ? 1 : 0) + -1) * -1 * 2 + 23;
				state = nextState;
				IEnumerator<string> value = default(IEnumerator<string>);
				return value;
			}

			private static IEnumerator<string> GetEnumeratorReuse(ref int state, ref int action, ref int target, ref CodeIDECSharpComponent.ScriptFileIterator result, CodeIDECSharpComponent.ScriptFileIterator iterator)
			{
				// Setting state 0 restarts the walk at the top of MoveNext, which reads the folder
				// again.
				iterator.iteratorState = 0;
				CodeIDECSharpComponent.ScriptFileIterator self = iterator;
				result = self;
				state = 26;
				IEnumerator<string> value = default(IEnumerator<string>);
				return value;
			}

			private static void Reset(ref int state, ref int action, ref int target)
			{

				// Resetting is not supported; calling GetEnumerator again gives a new walk.
				throw new NotSupportedException();
			}

			private static IEnumerator<string> GetEnumeratorCreate(ref int state, ref int action, ref int target, ref CodeIDECSharpComponent.ScriptFileIterator result, CodeIDECSharpComponent.ScriptFileIterator iterator)
			{
				CodeIDECSharpComponent.ScriptFileIterator created = new ScriptFileIterator(0);
				result = created;
				// The copy holds only the owner; its folder, files and index are filled in by its
				// first MoveNext call.
				result.owner = iterator.owner;
				CodeIDECSharpComponent.ScriptFileIterator value = result;
				action = 0;
				return value;
			}

			private static bool MoveNextAdvanceFirst(ref int state, ref int action, ref int target, ref int currentState, ref CodeIDECSharpComponent component, ref object temp, ref string firstFile, ref string secondFile, CodeIDECSharpComponent.ScriptFileIterator iterator)
			{
				iterator.iteratorState = -1;
				iterator.index = iterator.index + 1;
				// Sets the state to -1 before advancing, so a throw while the index is moved never
				// leaves the iterator claiming a yielded file. The jump then matches
				// MoveNextCheckFirst.
				int nextState = (((iterator.index < iterator.files.Length) ? 1 : 0) * -3 + 10);
				state = nextState;
				bool value = default(bool);
				return value;
			}

			private static bool MoveNextFinish(ref int state, ref int action, ref int target, ref int currentState, ref CodeIDECSharpComponent component, ref object temp, ref string firstFile, ref string secondFile, CodeIDECSharpComponent.ScriptFileIterator iterator)
			{
				// The file array is dropped once it has been walked, so a later MoveNext call
				// cannot index into it again.
				iterator.files = null;
				bool result = false;
				action = 0;
				return result;
			}

			private static IEnumerator<string> GetEnumeratorReturn(ref int state, ref int action, ref int target, ref CodeIDECSharpComponent.ScriptFileIterator result, CodeIDECSharpComponent.ScriptFileIterator iterator)
			{
				CodeIDECSharpComponent.ScriptFileIterator value = result;
				action = 0;
				return value;
			}

			private static bool MoveNextEndSecond(ref int state, ref int action, ref int target, ref int currentState, ref CodeIDECSharpComponent component, ref object temp, ref string firstFile, ref string secondFile, CodeIDECSharpComponent.ScriptFileIterator iterator)
			{
				bool result = false;
				action = 0;
				return result;
			}

			private static bool MoveNextAdvanceSecond(ref int state, ref int action, ref int target, ref int currentState, ref CodeIDECSharpComponent component, ref object temp, ref string firstFile, ref string secondFile, CodeIDECSharpComponent.ScriptFileIterator iterator)
			{
				iterator.iteratorState = -1;
				iterator.index = iterator.index + 1;
				// Same bounds test as the first loop, but its targets are 11 and 14, so the second
				// loop keeps its own yield and end steps.
				int nextState = (((iterator.index < iterator.files.Length) ? 1 : 0) * -3 + 14);
				state = nextState;
				bool value = default(bool);
				return value;
			}

			private static string GetCurrent(ref int state, ref int action, ref int target, CodeIDECSharpComponent.ScriptFileIterator iterator)
			{
				string result = iterator.currentFile;
				action = 0;
				return result;
			}

			private static System.Collections.IEnumerator GetUntypedEnumerator(ref int state, ref int action, ref int target, CodeIDECSharpComponent.ScriptFileIterator iterator)
			{
				IEnumerator<string> result = iterator.GetTypedEnumerator();
				action = 0;
				return result;
			}

			private static void DisposeIterator(ref int state, ref int action, ref int target, CodeIDECSharpComponent.ScriptFileIterator iterator)
			{
				iterator.folderPath = null;
				iterator.files = null;
				// State -2 marks the iterator as disposed. Only in that state can GetEnumerator
				// hand back this same object on its creating thread.
				iterator.iteratorState = -2;
				action = 0;
			}

			private static bool MoveNextYieldSecond(ref int state, ref int action, ref int target, ref int currentState, ref CodeIDECSharpComponent component, ref object temp, ref string firstFile, ref string secondFile, CodeIDECSharpComponent.ScriptFileIterator iterator)
			{
				string file = iterator.files[iterator.index];
				secondFile = file;
				iterator.currentFile = secondFile;
				// State 2 resumes the second loop; the first and second loops must keep states 1
				// and 2 apart.
				iterator.iteratorState = 2;
				bool result = true;
				action = 0;
				return result;
			}

			private static IEnumerator<string> GetEnumeratorCheckThread(ref int state, ref int action, ref int target, ref CodeIDECSharpComponent.ScriptFileIterator result, CodeIDECSharpComponent.ScriptFileIterator iterator)
			{
				// Reuse is allowed only on the thread that built the iterator; other threads go to
				// step 24, which makes a copy. This keeps two enumerations from sharing index and
				// state.
				int nextState = (((iterator.initialThreadId == System.Environment.CurrentManagedThreadId) ? 1 : 0) + -1) * -1 * 1 + 24;
				state = nextState;
				IEnumerator<string> value = default(IEnumerator<string>);
				return value;
			}

			private static bool MoveNextCheckSecond(ref int state, ref int action, ref int target, ref int currentState, ref CodeIDECSharpComponent component, ref object temp, ref string firstFile, ref string secondFile, CodeIDECSharpComponent.ScriptFileIterator iterator)
			{
				int nextState = (((iterator.index < iterator.files.Length) ? 1 : 0) * -3 + 14);
				state = nextState;
				bool value = default(bool);
				return value;
			}

			static ScriptFileIterator()
			{
				InitializeStaticData();
			}
		}
#endif
    }
}
