/*
 * Holds single steps of step-numbered routines on the C# script component. Each static method
 * receives the routine's locals by reference and does one piece of work, such as checking a file,
 * parsing XML, walking a class's base types or invoking a reflected method. It then either writes
 * the next step number into state, or writes action (sometimes with target) for the caller to act
 * on. Most branches pick the next step arithmetically from a true/false test, so one condition
 * maps onto two step numbers. Data moves between steps only through the ref locals and the
 * component instance, so one routine's steps must share the same variables and run in the order
 * their state numbers give.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Reflection;
using System.Xml.Linq;
using System.IO;
using System.Threading;
using Rhino;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using Rhino.Geometry.Collections;
using Rhino.DocObjects;
using Rhino.Collections;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI;
using GH_IO;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;
using Microsoft.CodeAnalysis;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
	{
        /// <summary>
        /// Runs CreateRangesdIFormatter once, before any static member or instance of the component
        /// is first used.
        /// </summary>
        static CodeIDECSharpComponent() => CreateRangesdIFormatter();

        /// <summary>
        /// Hands back the routine's flag local as its result, and sets action to 0 alongside it, as
        /// the other value-returning steps here do.
        /// </summary>
        private static bool GCLatencyModeIsOutputRedirected(ref int state, ref int action, ref int target, Exception exception, ref object scratch, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref bool flag, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, CodeIDECSharpComponent component, GH_IReader reader)
		{
			bool result = flag;
			action = 0;
			return result;
		}

		private static bool MemberListTypeGetRemainingCount(ref int state, ref int action, ref int target, Exception exception, ref object scratch, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref bool flag, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, CodeIDECSharpComponent component, GH_IReader reader)
		{
			// File.Exists gives 389 when a file is present at the stored path and 390 when it is
			// missing. File.Exists returns false rather than throwing for a null, empty or
			// malformed path, so those cases also lead to 390.
			state = (File.Exists(component.StrongNameKeyGenExMuiResourceMapResourceTypeIdString) ? 0 : 1) + 389;
			return false;
		}

		private static void BindableIterableToEnumerableAdapterRequestRefuse(ref int state, ref int action, ref int target, Exception exception, ref object scratch, ref object[] arguments, ref object[] values, ref int inputIndex, ref int outputIndex, ref object instance, ref Type type, ref object instance2, ref MethodInfo methodInfo, ref object[] array, ref MethodInfo methodInfo2, ref object instance3, ref Type type2, ref object instance4, ref MethodInfo methodInfo3, ref object[] array2, ref object[] array3, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> parameters, ref int parameterIndex, ref int index2, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
		{
			// Reports the component's AccessRuleFactoryCompleted text as an error-level runtime
			// message on the component, then sets action 0.
			component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, component.AccessRuleFactoryCompleted);
			action = 0;
		}

		private static string CustomErrorsEnabledDescriptionMetadataEntry(ref int state, ref int action, ref int target, Exception exception, ref getSubjectDeleteValue closure, ref object scratch, ref string value, ref HashSet<string> hashSet, ref List<string> list, ref List<string>.Enumerator enumerator, ref List<string> list2, ref List<string> list3, ref string[] array, ref int index, ref string str, ref string text, ref List<string>.Enumerator enumerator3, ref string str5, ref List<string> list4, ref List<string> list5, ref string str7, ref string str8, ref string str2, ref List<string> list6, string path)
		{
			// Advances the string list enumerator. Because List<string>.Enumerator is a struct
			// passed by ref, the advance is kept in the caller's copy. Another element gives 1 *
			// -16 + 263 = 247, and an exhausted list gives 263, so loop body and loop exit are
			// separate steps.
			state = (enumerator.MoveNext() ? 1 : 0) * -16 + 263;
			return null;
		}

		private static bool DeformatterAlgorithmParallelLoopBegin(ref int state, ref int action, ref int target, Exception exception, ref string text, ref object scratch, ref HashSet<string> names, ref SetMethodBodyToTicks.IDLDESCgetEnforceLegacyJapaneseDateParsing entry, ref IEnumerator<string> enumerator, ref string str3, ref string str5, ref bool flag, CodeIDECSharpComponent component)
		{
			// ScriptFolderPathExist decides the branch: an existing script folder gives 406,
			// otherwise 405.
			state = (component.ScriptFolderPathExist() ? 1 : 0) + 405;
			return false;
		}

		private static void getDefaultAliasBeginThreadAffinity(ref int state, ref int action, ref int target, Exception exception, ref object scratch, ref object[] arguments, ref object[] values, ref int inputIndex, ref int outputIndex, ref object instance, ref Type type, ref object instance2, ref MethodInfo methodInfo, ref object[] array, ref MethodInfo methodInfo2, ref object instance3, ref Type type2, ref object instance4, ref MethodInfo methodInfo3, ref object[] array2, ref object[] array3, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> parameters, ref int parameterIndex, ref int index2, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
		{
			// Looks up the parameter entry at inputIndex, which must lie within the collection. An
			// output entry gives 1 * 9 + 175 = 184, and an input entry gives 175.
			state = (component.CurrencyWrapperResourceTypeIdInt[inputIndex].IsOutput ? 1 : 0) * 9 + 175;
		}

		private static void WindowsDangerousAddRef(ref int state, ref int action, ref int target, Exception exception, ref string text, ref Exception error, ref object scratch, ref bool flag, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> parameters, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> declaredParameters, ref string str4, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator parameterEnumerator, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName currentParameter, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName parameter, ref string str5, ref int count, ref string str6, ref string str2, ref string str3, ref string str7, ref string str8, ref string str9, ref int index2, ref GH_ParamAccess access, ref string str10, ref int index3, ref string str16, ref int skip, ref List<string> list, ref List<string> list2, ref string[] lines, ref int index, ref string str11, ref string str12, ref string str13, ref string str15, ref ValueTuple<int, int> valueTuple, ref string key, ref string filePath, ref XDocument document, ref IEnumerator<string> valueEnumerator, ref string str14, ref string str18, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string str20, ref Exception error3, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception error2, CodeIDECSharpComponent component)
		{
			// Asks the component to ensure its script files exist, then continues unconditionally
			// at step 282.
			component.EnsureScriptFiles();
			state = 282;
		}

		private static bool AuthenticatedliveSessionList(ref int state, ref int action, ref int target, Exception exception, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties properties, ref SemanticModel semanticModel, ref INamedTypeSymbol namedTypeSymbol, ref bool flag, ref bool flag2, ref List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseType, ref bool flag3, ref Exception error, ref string message, string source)
		{
			// Climbs one level up the inheritance chain. baseType must be non-null on entry, or
			// reading BaseType throws. A further base type gives 1 * -5 + 127 = 122, so the walk
			// repeats; null means the top was passed, giving 127.
			baseType = baseType.BaseType;
			state = (baseType == null ? 0 : 1) * -5 + 127;
			return false;
		}

		private static IEnumerable<Diagnostic> IsDirtyFromFileTimeUtc(ref int state, ref int action, ref int target, ref Type type, ref object instance, ref MethodInfo methodInfo, ref MethodInfo methodInfo2, Compilation compilation)
		{
			// Invokes the method held in methodInfo on the compilation with no arguments and casts
			// its result to a diagnostic sequence. The method must be a parameterless member of
			// the compilation's type returning something assignable to IEnumerable<Diagnostic>, or
			// Invoke or the cast throws. Exceptions raised inside it arrive wrapped in
			// TargetInvocationException.
			IEnumerable<Diagnostic> result = (IEnumerable<Diagnostic>)methodInfo.Invoke((object)compilation, null);
			action = 0;
			return result;
		}

		private static void BasicAdjustmentRule(ref int state, ref int action, ref int target, Exception exception, ref string text, ref Exception error, ref object scratch, ref bool flag, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> parameters, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> declaredParameters, ref string str4, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator parameterEnumerator, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName currentParameter, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName parameter, ref string str5, ref int count, ref string str6, ref string str2, ref string str3, ref string str7, ref string str8, ref string str9, ref int index2, ref GH_ParamAccess access, ref string str10, ref int index3, ref string str16, ref int skip, ref List<string> list, ref List<string> list2, ref string[] lines, ref int index, ref string str11, ref string str12, ref string str13, ref string str15, ref ValueTuple<int, int> valueTuple, ref string key, ref string filePath, ref XDocument document, ref IEnumerator<string> valueEnumerator, ref string str14, ref string str18, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string str20, ref Exception error3, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception error2, CodeIDECSharpComponent component)
		{
			// Ends the enumeration over parameters before setting action 3, the same action code
			// the other enumerator-disposing steps here set.
			parameterEnumerator.Dispose();
			action = 3;
		}

		private static bool ParallelInvokeEndIAssemblyReferenceDependentAssemblyEntry(ref int state, ref int action, ref int target, Exception exception, ref string text, ref string str2, ref string str3, ref bool flag, ref string str4, ref object scratch, CodeIDECSharpComponent component, string configuration)
		{
			// Sets flag, then pairs action 6 with target 22 as the destination step.
			flag = true;
			action = 6;
			target = 22;
			return false;
		}

		private static List<string> AssemblyReferenceFlagsPropagationFlags(ref int state, ref int action, ref int target, Exception exception, ref List<string> values, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string str13, ref string text, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text2, ref Exception error, string path, CodeIDECSharpComponent component)
		{
			// Releases the key/value enumerator before setting action 3; unlike a struct
			// enumerator, this interface may hold resources, so disposing matters.
			entryEnumerator.Dispose();
			action = 3;
			return null;
		}

		private static void ISoapMessageNoClipboard(ref int state, ref int action, ref int target, Exception exception, ref object scratch, ref object[] arguments, ref object[] values, ref int inputIndex, ref int outputIndex, ref object instance, ref Type type, ref object instance2, ref MethodInfo methodInfo, ref object[] array, ref MethodInfo methodInfo2, ref object instance3, ref Type type2, ref object instance4, ref MethodInfo methodInfo3, ref object[] array2, ref object[] array3, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> parameters, ref int parameterIndex, ref int index2, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
		{
			// Copies the access kind of the parameter at parameterIndex into the shared access
			// local. Item access leads to 194; list or tree access leads to 195.
			GH_ParamAccess parameterAccess = parameters[parameterIndex].Access;
			access = parameterAccess;
			state = (access == GH_ParamAccess.item ? 0 : 1) + 194;
		}

		private static void ResourceManagerLookupFailedSearchData(ref int state, ref int action, ref int target, ref object scratch, CodeIDECSharpComponent component)
		{
			// Compares the stored path with a string built from a zero-length char array, which is
			// also kept in scratch. Inequality leads to 43 and equality to 44.
			string path = component.StrongNameKeyGenExMuiResourceMapResourceTypeIdString;
			char[] chars = new char[0];
			scratch = chars;
			state = (path != new string(chars) ? 0 : 1) + 43;
		}

		private static bool getEffectiveKeySizeConfigurationBytesValue(ref int state, ref int action, ref int target, ref object scratch, CodeIDECSharpComponent component, GH_IWriter writer)
		{
			// ContainsNonScriptFiles true gives 1 * 2 + 401 = 403, false gives 401. The writer is
			// not touched in this step.
			state = (component.ContainsNonScriptFiles() ? 1 : 0) * 2 + 401;
			return false;
		}

		private static void ReflectionEmitF(ref int state, ref int action, ref int target, Exception exception, ref object scratch, ref string text, ref string str5, ref string str11, ref string str12, ref Exception error, CodeIDECSharpComponent component)
		{
			// Only sets action 0; none of the passed locals change.
			action = 0;
		}

		private static List<string> BindToMethodModuleBuilder(ref int state, ref int action, ref int target, Exception exception, ref List<string> values, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string str13, ref string text, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text2, ref Exception error, string path, CodeIDECSharpComponent component)
		{
			// Disposes the pair enumerator before setting action 3, matching the other exit steps
			// that end a loop.
			pairEnumerator.Dispose();
			action = 3;
			return null;
		}

		private static List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> FullNamePROCESSORIDARRAY(ref int state, ref int action, ref int target, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> parameters, ref string text, ref string[] lines, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties properties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodDeclaration, ref Dictionary<string, string> dictionary, ref string text2, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator, ref ParameterSyntax parameterSyntax, ref SyntaxToken syntaxToken, ref string name, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedTypeSymbol, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool flag, ref string text3, ref bool flag2, ref bool flag3, CodeIDECSharpComponent component)
		{
			// Sets the parameter's access to item, then continues at 160.
			GH_ParamAccess itemAccess = GH_ParamAccess.item;
			access = itemAccess;
			state = 160;
			return null;
		}

		private static bool pwcsNamesetPercentDecimalSeparator(ref int state, ref int action, ref int target, Exception exception, ref string folder, ref string trimmedFolder, ref string fullPath, ref bool flag, ref string text, ref object scratch, CodeIDECSharpComponent component, string path)
		{
			// Normalises the folder to an absolute path and strips trailing separators of both
			// kinds, so C:\Scripts\ and C:\Scripts end up identical. GetFullPath throws on null or
			// empty input.
			string folderPath = Path.GetFullPath(folder);
			trimmedFolder = folderPath.TrimEnd(new char[2]
			{
				Path.DirectorySeparatorChar,
				Path.AltDirectorySeparatorChar
			});
			// The file path is normalised the same way, and its parent directory, also trimmed, is
			// compared with the folder ignoring case. Folder C:\Scripts\ with path c:\scripts\a.cs
			// gives 18. A file in a subfolder such as C:\Scripts\sub\a.cs gives 17, as does a root
			// path, whose GetDirectoryName is null.
			string filePath = Path.GetFullPath(path);
			fullPath = filePath;
			state = (string.Equals(Path.GetDirectoryName(fullPath)?.TrimEnd(new char[2]
			{
				Path.DirectorySeparatorChar,
				Path.AltDirectorySeparatorChar
			}), trimmedFolder, StringComparison.OrdinalIgnoreCase) ? 1 : 0) + 17;
			return false;
		}

		private static bool EnumCategoriesGuaranteeSize(ref int state, ref int action, ref int target, ref MethodInfo methodInfo, Type type, string name)
		{
			// Answers false whatever method, type or name it is given.
			bool result = false;
			action = 0;
			return result;
		}

		private static bool GREGORIANXLITENGLISHDefineVersionInfoResource(ref int state, ref int action, ref int target, ref MethodInfo methodInfo, Type type, string name)
		{
			// GetBaseDefinition follows overrides back to the first declaration. The result is
			// true for a method declared on CodeIDEScriptBase or overriding one first declared
			// there, and false for a method that only shares a name or is declared elsewhere.
			bool result = methodInfo.GetBaseDefinition().DeclaringType == typeof(CodeIDEScriptBase);
			action = 0;
			return result;
		}

		private static void RSAPKCSKeyExchangeDeformatterGetSecurityDescriptorBinaryForm(ref int state, ref int action, ref int target, Exception exception, ref string text, ref Exception error, ref object scratch, ref bool flag, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> parameters, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> declaredParameters, ref string str4, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator parameterEnumerator, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName currentParameter, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName parameter, ref string str5, ref int count, ref string str6, ref string str2, ref string str3, ref string str7, ref string str8, ref string str9, ref int index2, ref GH_ParamAccess access, ref string str10, ref int index3, ref string str16, ref int skip, ref List<string> list, ref List<string> list2, ref string[] lines, ref int index, ref string str11, ref string str12, ref string str13, ref string str15, ref ValueTuple<int, int> valueTuple, ref string key, ref string filePath, ref XDocument document, ref IEnumerator<string> valueEnumerator, ref string str14, ref string str18, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string str20, ref Exception error3, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception error2, CodeIDECSharpComponent component)
		{
			// Only sets action 3, the same code used by the steps that dispose an enumerator.
			action = 3;
		}

		private static void ArgumentNullRTDynamicMethod(ref int state, ref int action, ref int target, Exception exception, ref string text, ref object scratch, ref string text2, ref string text3, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string str13, ref string text4, ref string text5, ref string str7, CodeIDECSharpComponent component)
		{
			// Pairs action 4 with target 75 and leaves state unchanged.
			action = 4;
			target = 75;
		}

		private static List<string> OpenMethodgetDeclaredMethods(ref int state, ref int action, ref int target, Exception exception, ref List<string> values, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string str13, ref string text, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text2, ref Exception error, string path, CodeIDECSharpComponent component)
		{
			// The interface enumerator is a reference, so advancing it through ref persists for
			// later steps. Another entry gives 1 * -20 + 99 = 79, and an exhausted one gives 99.
			state = (entryEnumerator.MoveNext() ? 1 : 0) * -20 + 99;
			return null;
		}

		private static void IBindableIterableOrIIterableSafeTypeNameParserHandle(ref int state, ref int action, ref int target, Exception exception, ref string text, ref Exception error, ref object scratch, ref bool flag, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> parameters, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> declaredParameters, ref string str4, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator parameterEnumerator, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName currentParameter, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName parameter, ref string str5, ref int count, ref string str6, ref string str2, ref string str3, ref string str7, ref string str8, ref string str9, ref int index2, ref GH_ParamAccess access, ref string str10, ref int index3, ref string str16, ref int skip, ref List<string> list, ref List<string> list2, ref string[] lines, ref int index, ref string str11, ref string str12, ref string str13, ref string str15, ref ValueTuple<int, int> valueTuple, ref string key, ref string filePath, ref XDocument document, ref IEnumerator<string> valueEnumerator, ref string str14, ref string str18, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string str20, ref Exception error3, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception error2, CodeIDECSharpComponent component)
		{
			// Reads the whole file at filePath and parses it as XML. A missing file, an unreadable
			// file or malformed XML throws here.
			XDocument xDocument = XDocument.Parse(File.ReadAllText(filePath));
			document = xDocument;
			// The parsed document goes through DTSubStringRelaxedSignature before any lookup, so
			// that call always runs ahead of reading values.
			PolicyExceptionTargetInvocationException.WindowClassHostDlletwLog.DTSubStringRelaxedSignature(document);
			// Looks up the document by key with true as the third argument, and keeps an
			// enumerator over the Values of the result for the loop that starts at 349.
			IEnumerator<string> enumerator = PolicyExceptionTargetInvocationException.WindowClassHostDlletwLog.SleepWINFILEATTRIBUTEDATA(document, key, true).Values.GetEnumerator();
			valueEnumerator = enumerator;
			state = 349;
		}

		private static bool JmpDynamicPartitionerForIndexRangeAbstract(ref int state, ref int action, ref int target, Exception exception, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties properties, ref SemanticModel semanticModel, ref INamedTypeSymbol namedTypeSymbol, ref bool flag, ref bool flag2, ref List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseType, ref bool flag3, ref Exception error, ref string message, string source)
		{
			// Moves to step 132 unconditionally.
			state = 132;
			return false;
		}
	}
}
