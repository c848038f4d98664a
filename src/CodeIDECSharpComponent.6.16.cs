/*
 * Holds single steps of several step-driven routines of the C# script component. Each static
 * method receives the routine's working variables by reference, performs one small action, and
 * hands back control. The actions include cleaning a file path, walking a parameter or file list,
 * testing a reference list and finding a property getter. Most steps write the number of the next
 * step into state, turning a condition into 0 or 1 and then scaling and offsetting it into a step
 * number. A few finish by setting nextState to 0 and returning a result, and two set nextState
 * together with resumeState. Because every local lives in the caller's ref variables, an
 * enumerator, path or list set by one step is exactly what a later step reads, so steps depend on
 * running in state order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using GhostWriter.Properties;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
	public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
	{
		/// <summary>
		/// Starts the walk over a method declaration's parameters: clears one component string,
		/// stores the parameter list and its enumerator in the shared refs, then moves on to step
		/// 171 without branching.
		/// </summary>
		private static List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> ExceptionHandlingClauseOptionsDynamicPartitionEnumeratorAbstract(ref int state, ref int nextState, ref int resumeState, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> inputs, ref string typeName, ref string[] parts, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> typeMap, ref string parameterName, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string description, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOptional, ref string typeHint, ref bool isRef, ref bool isOut, CodeIDECSharpComponent component)
		{
			// An empty char array gives an empty string, so the component's
			// ArgsIsArrayUseDllDirectoryForDependencies is reset before any parameter is looked
			// at; scratch keeps a reference to the same array.
			char[] emptyChars = new char[0];
			scratch = emptyChars;
			component.ArgsIsArrayUseDllDirectoryForDependencies = new string(emptyChars);
			// The list and its enumerator are both kept in refs so later steps can resume the
			// walk; a fresh enumerator sits before the first parameter, so MoveNext must be called
			// before Current is meaningful.
			SeparatedSyntaxList<ParameterSyntax> parameters = method.ParameterList.Parameters;
			parameterList = parameters;
			SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator = parameterList.GetEnumerator();
			parameterEnumerator = enumerator;
			// No condition here, so control always goes to step 171; the null return value carries
			// no result.
			state = 171;
			return default(List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>);
		}

		/// <summary>
		/// Cleans a user-supplied path and picks the next step by whether the cleaned path names an
		/// existing file.
		/// </summary>
		private static void NumLockOnBinaryFormatter(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object scratch, ref string rawPath, ref string path, ref string configPath, ref string configText, ref XmlDocument document, ref XmlNode root, ref string name, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode child, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement newElement, ref XmlElement itemElement, ref string value, ref Exception caughtException, CodeIDECSharpComponent component)
		{
			// Trimming first removes spaces or line breaks around the text, e.g. '  "a.cs" '
			// becomes '"a.cs"'.
			string text = rawPath.Trim();
			path = text;
			string current = path;
			// The one-element array is written through scratch, which points at the same array, so
			// text2 is built from a string holding a single double quote.
			char[] array = new char[1];
			scratch = array;
			((char[])scratch)[0] = '"';
			string text2 = new string(array);
			char[] array2 = new char[0];
			scratch = array2;
			// Replace with an empty string removes every double quote anywhere in the path, not
			// only at its ends; '"a.cs"' becomes 'a.cs'.
			text = current.Replace(text2, new string(array2));
			path = text;
			// An existing file gives 1*1+454 = 455 and a missing one 454; a path that is empty
			// after cleaning fails File.Exists and takes 454.
			int num = (File.Exists(path) ? 1 : 0) * 1 + 454;
			state = num;
		}

		private static bool GetLastWriteEventErrorCspProviderFlags(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object scratch, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref bool succeeded, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
		{
			// Unconditional move to step 398; no other ref value is read or changed.
			state = 398;
			return default(bool);
		}

		private static List<string> HasVarArgsExactSpelling(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<string> references, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string assemblyLocation, ref string directory, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string resolvedPath, ref Exception caughtException, string code, CodeIDECSharpComponent component)
		{
			// A resolvedPath already present in references gives 1*2+114 = 116, an absent one 114,
			// so repeated paths and new paths take different steps.
			int num = (references.Contains(resolvedPath) ? 1 : 0) * 2 + 114;
			state = num;
			return default(List<string>);
		}

		private static string PersistItems(ref int state, ref int nextState, ref int resumeState, Exception exception, ref CodeIDECSharpComponent.getCoClasssetPercentPositivePattern frame, ref object scratch, ref string folder, ref HashSet<string> seenFiles, ref List<string> files, ref List<string>.Enumerator fileEnumerator, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator pathEnumerator, ref string path, ref List<string> pending, ref List<string> results, ref string directory, ref string searchPath, ref string fileName, ref List<string> output, string rootPath)
		{
			// Chooses a step by how the search path ends, using a one-character ';' string built
			// through scratch like the quote above.
			string value = searchPath;
			char[] array = new char[1];
			scratch = array;
			((char[])scratch)[0] = ';';
			int num;
			if (value.EndsWith(new string(array)))
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			// A trailing semicolon gives 275 and anything else 276; e.g. 'lib;' → 0*1+275 = 275,
			// 'lib' → 276.
			int num2 = num * 1 + 275;
			state = num2;
			return default(string);
		}

		private static List<string> ISponsorSetOnInvokeMres(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<string> references, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string assemblyLocation, ref string directory, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string resolvedPath, ref Exception caughtException, string code, CodeIDECSharpComponent component)
		{
			// Takes the file location of the assembly defining CodeIDEScriptBase and keeps it in
			// assemblyLocation for later steps.
			string location = typeof(CodeIDEScriptBase).Assembly.Location;
			assemblyLocation = location;
			int num;
			if (assemblyLocation != null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			// Scale 5 spreads the two cases apart: a non-null location gives 99 and a null one
			// 1*5+99 = 104.
			int num2 = num * 5 + 99;
			state = num2;
			return default(List<string>);
		}

		private static bool TSAddSerializedState(ref int state, ref int nextState, ref int resumeState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
		{
			// The as-cast gives null both when nothing is stored and when the stored object is
			// another type, so both cases take 225 and only a real CodeIDEScriptBase takes 224.
			CodeIDEScriptBase scriptBase = component.LocalApplicationDataHashCollisionThreshold as CodeIDEScriptBase;
			script = scriptBase;
			int num;
			if (script != null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int num2 = num * 1 + 224;
			state = num2;
			return default(bool);
		}

		private static string FallbackBufferGetRegisteredActivatedClientTypes(ref int state, ref int nextState, ref int resumeState, Exception exception, ref CodeIDECSharpComponent.getCoClasssetPercentPositivePattern frame, ref object scratch, ref string folder, ref HashSet<string> seenFiles, ref List<string> files, ref List<string>.Enumerator fileEnumerator, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator pathEnumerator, ref string path, ref List<string> pending, ref List<string> results, ref string directory, ref string searchPath, ref string fileName, ref List<string> output, string rootPath)
		{
			// Records the current path before advancing; HashSet.Add ignores a repeat, so a path
			// met twice is kept once in seenFiles.
			string text = pathEnumerator.Current;
			path = text;
			seenFiles.Add(path);
			// The negative scale puts the true case lower: another path gives 1*-2+265 = 263, an
			// exhausted enumerator 265. The enumerator is a struct passed by ref, so this MoveNext
			// is seen by whichever step reads Current next.
			int num = (pathEnumerator.MoveNext() ? 1 : 0) * -2 + 265;
			state = num;
			return default(string);
		}

		private static bool IsSealedProgressStatics(ref int state, ref int nextState, ref int resumeState, ref object scratch, CodeIDECSharpComponent component, GH_IWriter writer)
		{
			// ContainsNonScriptFiles true gives 410, false 408.
			int num = (component.ContainsNonScriptFiles() ? 1 : 0) * 2 + 408;
			state = num;
			return default(bool);
		}

		private static bool CONSOLESCREENBUFFERINFOTakeOwnership(ref int state, ref int nextState, ref int resumeState, ref MethodInfo method, Type type, string propertyName)
		{
			// Finishing step: sets nextState to 0 and returns false, leaving method and the other
			// refs as they are.
			bool flag = false;
			nextState = 0;
			return flag;
		}

		private static void PositiveSignGetShortestDayName(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string message, ref Exception caughtException, ref object scratch, ref bool succeeded, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> inputs, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> outputs, ref string source, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator parameterEnumerator, ref IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis currentParameter, ref IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis outputParameter, ref string parameterName, ref int parameterIndex, ref string typeName, ref string description, ref string nickName, ref string defaultValue, ref string typeHint, ref string header, ref int outputIndex, ref GH_ParamAccess access, ref string accessText, ref int itemIndex, ref string line, ref int startIndex, ref List<string> sourceLines, ref List<string> generatedLines, ref string[] lines, ref int position, ref string indent, ref string prefix, ref string suffix, ref string declaration, ref ValueTuple<int, int> range, ref string insertion, ref string filePath, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string entryLine, ref string packageText, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string resolvedPath, ref Exception packageException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
		{
			// Each package entry is a pair of strings passed straight to RequiredgetBaseStream;
			// its answer is stored in resolvedPath for the checks that follow.
			ValueTuple<string, string> current = packageEnumerator.Current;
			package = current;
			string path = setPersistRightCtrlPressed.PeekChannelSinkChain.RequiredgetBaseStream(package.Item1, package.Item2);
			resolvedPath = path;
			int num;
			if (resolvedPath != null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			// A non-null resolvedPath gives 371 and a null one 1*2+371 = 373.
			int num2 = num * 2 + 371;
			state = num2;
		}

		private static void PushpushFilterTasksFromWorkItemsd(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string message, ref Exception caughtException, ref object scratch, ref bool succeeded, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> inputs, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> outputs, ref string source, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator parameterEnumerator, ref IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis currentParameter, ref IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis outputParameter, ref string parameterName, ref int parameterIndex, ref string typeName, ref string description, ref string nickName, ref string defaultValue, ref string typeHint, ref string header, ref int outputIndex, ref GH_ParamAccess access, ref string accessText, ref int itemIndex, ref string line, ref int startIndex, ref List<string> sourceLines, ref List<string> generatedLines, ref string[] lines, ref int position, ref string indent, ref string prefix, ref string suffix, ref string declaration, ref ValueTuple<int, int> range, ref string insertion, ref string filePath, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string entryLine, ref string packageText, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string resolvedPath, ref Exception packageException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
		{
			// Loop test over outputs with a negative scale: while itemIndex is below outputs.Count
			// the step is 335, and once it reaches the count it is 337; e.g. 3 outputs with
			// itemIndex 3 → 337.
			int num = (itemIndex < outputs.Count ? 1 : 0) * -2 + 337;
			state = num;
		}

		private static string setHostCanGenerateNotOnCanceled(ref int state, ref int nextState, ref int resumeState, Exception exception, ref CodeIDECSharpComponent.getCoClasssetPercentPositivePattern frame, ref object scratch, ref string folder, ref HashSet<string> seenFiles, ref List<string> files, ref List<string>.Enumerator fileEnumerator, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator pathEnumerator, ref string path, ref List<string> pending, ref List<string> results, ref string directory, ref string searchPath, ref string fileName, ref List<string> output, string rootPath)
		{
			// Advances the file enumerator held by ref: another file gives 281, the end of the
			// list 283, and the later read of Current sees this move.
			int num = (fileEnumerator.MoveNext() ? 1 : 0) * -2 + 283;
			state = num;
			return default(string);
		}

		private static bool streamMETHODSTOSKIP(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object scratch, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref bool succeeded, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
		{
			// Finishing step that returns whatever succeeded holds at this point; earlier steps
			// decide that value.
			bool result = succeeded;
			nextState = 0;
			return result;
		}

		private static bool BrowserForwardLongToString(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool found, ref bool hasErrors, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool derives, ref Exception caughtException, ref string errorText, string code)
		{
			int num;
			// found true gives 138 and false 139.
			if (found)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int num2 = num * 1 + 138;
			state = num2;
			return default(bool);
		}

		private static bool AllowMultipleRemoveChild(ref int state, ref int nextState, ref int resumeState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
		{
			// Finishing step that returns false with nextState 0 and changes nothing else.
			bool result = false;
			nextState = 0;
			return result;
		}

		private static void VarEnumAddHours(ref int state, ref int nextState, ref int resumeState, ref object scratch, CodeIDECSharpComponent component)
		{
			int num;
			// A non-empty LoadFileLatencyMode collection gives 50 and an empty one 52.
			if (component.LoadFileLatencyMode.Count > 0)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int num2 = num * 2 + 50;
			state = num2;
		}

		private static void AssemblyIsolationByRoamingUserRemUn(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object scratch, ref string reference, ref string path, ref string directory, ref string packageName, ref string packageVersion, ref string[] parts, ref string fileName, ref string fullPath, ref string message, ref Exception caughtException, CodeIDECSharpComponent component)
		{
			string[] features = reference.Split(new char[]
			{
				'@'
			});
			parts = features;
			string name = parts[0];
			packageName = name;
			// Any text after an '@' gives 441 and a bare name 440; more than one '@' also yields
			// more than one part and takes 441.
			int num = (parts.Length > 1 ? 1 : 0) * 1 + 440;
			state = num;
		}

		private static string getBaseDirectoryAwaitOnCompleted(ref int state, ref int nextState, ref int resumeState, ref List<Diagnostic> errors, ref object scratch, ref string message, IEnumerable<Diagnostic> diagnostics)
		{
			// The ?? assignment builds the filter delegate only on first use and reuses the static
			// field afterwards; ToList runs the filter once here so errors can be counted and read
			// again later.
			List<Diagnostic> list = diagnostics.Where(ThreadStartExceptionVARFLAGFNONBROWSABLE.flushStreamTypeKind ?? (ThreadStartExceptionVARFLAGFNONBROWSABLE.flushStreamTypeKind = ThreadStartExceptionVARFLAGFNONBROWSABLE.MarkUsedObjectUser.InlineValueIsByRefLikeAttribute)).ToList();
			errors = list;
			int num;
			if (errors.Count == 0)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			// No matching diagnostics gives 246 and at least one gives 247.
			int num2 = num * 1 + 246;
			state = num2;
			return default(string);
		}

		private static bool RandomlyGeneratedAllowBraces(ref int state, ref int nextState, ref int resumeState, ref MethodInfo method, Type type, string propertyName)
		{
			// Looks up a public instance property by name and takes its public get accessor; the
			// ?. makes both a missing property and one without a public getter give null.
			MethodInfo getter = type.GetProperty(propertyName, BindingFlags.Instance | BindingFlags.Public)?.GetGetMethod();
			method = getter;
			int num;
			if (method != null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			// A found getter gives 237 and null gives 1*2+237 = 239.
			int num2 = num * 2 + 237;
			state = num2;
			return default(bool);
		}

		private static IEnumerable<string> setAccessPoprefpopipopref(ref int state, ref int nextState, ref int resumeState, CodeIDECSharpComponent component)
		{
			// Returns a new iterator object made with -2 and bound to the component, and finishes
			// at once with nextState 0.
			CodeIDECSharpComponent.getResourceFallbackCultureExecuteFile iterator = new CodeIDECSharpComponent.getResourceFallbackCultureExecuteFile(-2);
			iterator.EventIgnoreAttributeDSObjectAll = component;
			nextState = 0;
			return iterator;
		}

		private static void CompatibleComparerEndRead(ref int state, ref int nextState, ref int resumeState)
		{
			// Does nothing but finish the routine; no ref value other than nextState is touched.
			nextState = 0;
		}

		private static void SynchronousSuppressMessageAttribute(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string message, ref Exception caughtException, ref object scratch, ref bool succeeded, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> inputs, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> outputs, ref string source, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator parameterEnumerator, ref IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis currentParameter, ref IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis outputParameter, ref string parameterName, ref int parameterIndex, ref string typeName, ref string description, ref string nickName, ref string defaultValue, ref string typeHint, ref string header, ref int outputIndex, ref GH_ParamAccess access, ref string accessText, ref int itemIndex, ref string line, ref int startIndex, ref List<string> sourceLines, ref List<string> generatedLines, ref string[] lines, ref int position, ref string indent, ref string prefix, ref string suffix, ref string declaration, ref ValueTuple<int, int> range, ref string insertion, ref string filePath, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string entryLine, ref string packageText, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string resolvedPath, ref Exception packageException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
		{
			// Same duplicate test as the references check, but against the component-level
			// getDefaultThreadCurrentCultureStrongNamePublicKeyBlob list: present gives 374,
			// absent 372.
			int num = (component.getDefaultThreadCurrentCultureStrongNamePublicKeyBlob.Contains(resolvedPath) ? 1 : 0) * 2 + 372;
			state = num;
		}

		private static bool FromDaysINVOKEFUNC(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object scratch, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref bool succeeded, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
		{
			int num;
			// An existing file at the component's MetadataSectionDependentOSDataDeleteKeyset path
			// gives 396 and a missing one 397.
			if (File.Exists(component.MetadataSectionDependentOSDataDeleteKeyset))
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int num2 = num * 1 + 396;
			state = num2;
			return default(bool);
		}

		private static void CrossAppDomainStringAssemblyReferenceDependentAssemblyHashElements(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string message, ref Exception caughtException, ref object scratch, ref bool succeeded, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> inputs, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> outputs, ref string source, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator parameterEnumerator, ref IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis currentParameter, ref IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis outputParameter, ref string parameterName, ref int parameterIndex, ref string typeName, ref string description, ref string nickName, ref string defaultValue, ref string typeHint, ref string header, ref int outputIndex, ref GH_ParamAccess access, ref string accessText, ref int itemIndex, ref string line, ref int startIndex, ref List<string> sourceLines, ref List<string> generatedLines, ref string[] lines, ref int position, ref string indent, ref string prefix, ref string suffix, ref string declaration, ref ValueTuple<int, int> range, ref string insertion, ref string filePath, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string entryLine, ref string packageText, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string resolvedPath, ref Exception packageException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
		{
			// Reads the access mode of the output at outputIndex; an index outside outputs throws
			// here.
			GH_ParamAccess paramAccess = outputs[outputIndex].Access;
			access = paramAccess;
			int num = (int)access;
			// Values 0, 1 and 2 (item, list, tree) keep themselves and land on 389, 390 and 391,
			// and any other value is clamped to 3 and gives 392; e.g. 5 → 5-(5-3)*1 = 3 → 392. The
			// uint cast makes negative values count as above 2 as well.
			num = num - (num - 3) * ((uint)num > 2u ? 1 : 0) + 389;
			state = num;
		}

		private static void AllowPartiallyTrustedCallersAttributeITransportHeaders(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string message, ref Exception caughtException, ref object scratch, ref bool succeeded, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> inputs, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> outputs, ref string source, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator parameterEnumerator, ref IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis currentParameter, ref IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis outputParameter, ref string parameterName, ref int parameterIndex, ref string typeName, ref string description, ref string nickName, ref string defaultValue, ref string typeHint, ref string header, ref int outputIndex, ref GH_ParamAccess access, ref string accessText, ref int itemIndex, ref string line, ref int startIndex, ref List<string> sourceLines, ref List<string> generatedLines, ref string[] lines, ref int position, ref string indent, ref string prefix, ref string suffix, ref string declaration, ref ValueTuple<int, int> range, ref string insertion, ref string filePath, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string entryLine, ref string packageText, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string resolvedPath, ref Exception packageException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
		{
			// Leaves state alone and sets nextState to 4 with resumeState 307, the paired form
			// also used with 2 and 142 below.
			nextState = 4;
			resumeState = 307;
		}

		private static bool getControlPrincipalEscape(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool found, ref bool hasErrors, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool derives, ref Exception caughtException, ref string errorText, string code)
		{
			// Same paired form as above: nextState 2 with resumeState 142, and the bool returned
			// carries no result.
			nextState = 2;
			resumeState = 142;
			return default(bool);
		}

		private static string SecurityAttributeWriteIntPtr(ref int state, ref int nextState, ref int resumeState, Exception exception, ref CodeIDECSharpComponent.getCoClasssetPercentPositivePattern frame, ref object scratch, ref string folder, ref HashSet<string> seenFiles, ref List<string> files, ref List<string>.Enumerator fileEnumerator, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator pathEnumerator, ref string path, ref List<string> pending, ref List<string> results, ref string directory, ref string searchPath, ref string fileName, ref List<string> output, string rootPath)
		{
			// Reads the current file whole, so a missing or locked file throws here; fresh using
			// and body lists are created for each file so lines from one file don't mix into
			// another.
			string[] fileLines = File.ReadAllLines(fileEnumerator.Current);
			usings = new List<string>();
			bodyLines = new List<string>();
			string[] array = fileLines;
			lines = array;
			int num = 0;
			// lineIndex starts at 0 so the line loop beginning at step 260 reads from the first
			// line.
			lineIndex = num;
			state = 260;
			return default(string);
		}

		private static void ICustomPropertyCancellationTokenSource(ref int state, ref int nextState, ref int resumeState, ref object scratch, ref string name, ref string title, ref string description, ref string company, ref string product, ref string copyright, ref string trademark, ref string culture, ref string version, ref string fileVersion, ref string informationalVersion, ref string configuration, ref string rootNamespace, ref string outputPath, ref string targetFramework, ref string platform, ref string language, ref string author, ref string keyFile, ref string template, ref string content, ref Guid projectGuid, ref string projectText, ref string assemblyInfoText, ref string projectPath, ref string assemblyInfoPath, string targetFolder, string projectName, CodeIDECSharpComponent component)
		{
			// A null or empty GetSessionIdForMethodMessageaddEventSourceCreated gives 1*2+26 = 28
			// and a set value 26.
			int num = (string.IsNullOrEmpty(component.GetSessionIdForMethodMessageaddEventSourceCreated) ? 1 : 0) * 2 + 26;
			state = num;
		}
	}
}
