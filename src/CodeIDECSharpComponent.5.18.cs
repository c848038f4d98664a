/*
 * Each static method here is one step of a larger routine. That routine's local variables are
 * passed in by reference, so a step reads and writes the shared state directly. It then either
 * stores the number of the next step in nextBlock, or leaves the routine by setting exitKind, and
 * sometimes resumeBlock as well. The steps fall into a few groups: reading a script method's
 * parameters through Roslyn to pick a Grasshopper access mode, writing output trees through
 * IGH_DataAccess, walking XML nodes, checking files and assemblies, and restoring the component's
 * stored state through the base class's Read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using GH_IO;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {

		/// <summary>
		/// This step disposes the line enumerator and exits with kind 1. Disposing before leaving
		/// releases the enumerator even when the loop over lines stops early.
		/// </summary>
		private static void getTryLengthcbStruct(ref int a, ref int exitKind, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> i, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> j, ref string k, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator l, ref Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError m, ref Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> lineEnumerator, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
		{
			lineEnumerator.Dispose();
			// Exit kind 1 is the code this step hands back to the caller. None of the other
			// parameters are touched, so every other shared local keeps its value.
			exitKind = 1;
		}
		/// <summary>
		/// This step handles the current method parameter from the syntax enumerator. It records
		/// the parameter's name and its declared type from the semantic model, and provisionally
		/// marks it as a single item. It then branches on whether the type is a named type. It
		/// returns null so that the caller carries on to the next step.
		/// </summary>
		private static List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> setWindowHeightPlatformHelper(ref int nextBlock, ref int b, ref int c, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> d, ref string e, ref string[] f, ref object g, ref CancellationToken cancellationToken, ref SyntaxTree i, ref SyntaxNode j, ref MetadataReferenceProperties k, ref SemanticModel semanticModel, ref MethodDeclarationSyntax m, ref Dictionary<string, string> n, ref string o, ref XDocument p, ref SeparatedSyntaxList<ParameterSyntax> q, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifierToken, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad)
		{
			ParameterSyntax parameterSyntax = parameterEnumerator.Current;
			parameter = parameterSyntax;
			SyntaxToken identifier = parameter.Identifier;
			identifierToken = identifier;
			string text = identifierToken.Text;
			parameterName = text;
			cancellationToken = default;
			// Passing the default token means this symbol lookup cannot be cancelled. Type is read
			// from the declared parameter symbol, so aliases and usings are already resolved by
			// the semantic model.
			parameterType = semanticModel.GetDeclaredSymbol(parameter, cancellationToken).Type;
			// Item access is the starting assumption. A later step (the one that reads
			// TypeArguments) can widen it to tree access.
			access = GH_ParamAccess.item;
			namedType = parameterType as INamedTypeSymbol;
			// When the type is a named type, such as a class, struct or generic instance, control
			// goes to step 160. When the cast gives null, for example for an array or type
			// parameter, it goes to step 161.
			nextBlock = 160 + ((namedType == null) ? 1 : 0);
			return null;
		}
		/// <summary>
		/// This step chooses between step 317 and step 318 from a lookup on typeName. Only the Name
		/// property of the result is checked for null; the result itself is not.
		/// </summary>
		private static void LoadHintgetReferenceIdentity(ref int nextBlock, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> i, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> j, ref string k, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator l, ref Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError m, ref Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string typeName, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
		{
			// A non-null Name goes to step 317 and a null Name to step 318. The result of the
			// lookup is dereferenced without a null check, so this step expects the lookup to
			// return an object.
			nextBlock = (Properties.getMaximumConcurrencyLevelRegisteredChannels.SqmgetFileSection.SafeLsaMemoryHandleSwitchStructure(typeName).Name != null) ? 317 : 318;
		}
		/// <summary>
		/// This step branches on whether the entry at paramIndex in the component's parameter list
		/// is an output. paramIndex must be a valid index into that list.
		/// </summary>
		private static void LazyHelpersConditionString(ref int nextBlock, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int paramIndex, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent component, IGH_DataAccess ac)
		{
			// An input goes to step 182 and an output goes to step 191.
			int num = (!component.InitOnlyWriteAllText[paramIndex].IsOutput) ? 182 : 191;
			nextBlock = num;
		}
		/// <summary>
		/// This step is one pass of the loop that writes results. It publishes the current output
		/// as a data tree, then moves both counters forward together so that loopIndex and
		/// outputIndex stay in step.
		/// </summary>
		private static void getPriorityBrtrue(ref int nextBlock, ref int b, ref int c, Exception d, ref object e, ref object[] results, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> parameters, ref int loopIndex, ref int outputIndex, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess dataAccess)
		{
			// results[outputIndex] must hold an IGH_DataTree. This is a direct cast, so any other
			// object raises InvalidCastException instead of being skipped.
			dataAccess.SetDataTree(outputIndex, (IGH_DataTree)results[outputIndex]);
			loopIndex++;
			outputIndex++;
			// The loop continues at step 200 while loopIndex is below the parameter count, and
			// ends at step 208. For example, with 3 parameters, when loopIndex reaches 3 the
			// expression is 208 - 0 and the loop ends.
			nextBlock = 208 - ((loopIndex < parameters.Count) ? 1 : 0) * 8;
		}
		/// <summary>
		/// This step handles a generic parameter type such as a tree wrapper. It replaces the type
		/// with its first type argument and switches the access mode to tree.
		/// </summary>
		private static List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> tbuilderResourceManagerMediator(ref int nextBlock, ref int b, ref int c, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> d, ref string e, ref string[] f, ref object g, ref CancellationToken h, ref SyntaxTree i, ref SyntaxNode j, ref MetadataReferenceProperties k, ref SemanticModel l, ref MethodDeclarationSyntax m, ref Dictionary<string, string> n, ref string o, ref XDocument p, ref SeparatedSyntaxList<ParameterSyntax> q, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator r, ref ParameterSyntax s, ref SyntaxToken t, ref string u, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad)
		{
			typeArguments = namedType.TypeArguments;
			// This needs namedType to be non-null with at least one type argument. With none,
			// indexing [0] on the ImmutableArray throws.
			parameterType = typeArguments[0];
			// This overrides the item access that was set when the parameter was first read. Step
			// 167 then works with the unwrapped element type.
			access = GH_ParamAccess.tree;
			nextBlock = 167;
			return null;
		}
		/// <summary>
		/// This step checks whether filePath exists on disk. A null or empty path makes File.Exists
		/// return false, so that case takes the missing-file branch.
		/// </summary>
		private static void getObjectNameLCID(ref int nextBlock, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string filePath, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref DefaultInterpolatedStringHandler y, ref string z, ref Guid aa, ref string ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref string ae, ref string af, string ag, string ah, CodeIDECSharpComponent ai)
		{
			// An existing file goes to step 30 and a missing file to step 29.
			nextBlock = File.Exists(filePath) ? 30 : 29;
		}
		/// <summary>
		/// This step resolves typeName through a lookup that may return null, and keeps the Name of
		/// the result. The null-conditional operator turns a missing result into a null
		/// resolvedName instead of an exception.
		/// </summary>
		private static void GetLastWriteTimeUtcgetEventSection(ref int nextBlock, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> i, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> j, ref string k, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator l, ref Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError m, ref Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string typeName, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string resolvedName, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
		{
			resolvedName = Properties.getMaximumConcurrencyLevelRegisteredChannels.SqmgetFileSection.getAttributesDefineGlobalMethod(typeName)?.Name;
			// A resolved name goes to step 321 and an unresolved name to step 322.
			nextBlock = ((resolvedName != null) ? 321 : 322);
		}
		/// <summary>
		/// This step disposes the key/value entry enumerator and exits with kind 4. It returns
		/// null, which the caller receives as the list result for this exit.
		/// </summary>
		private static List<string> ActivationDatagetUseMachineKeyStore(ref int a, ref int exitKind, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> j, ref string k, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<ValueTuple<string, string>> n, ref ValueTuple<string, string> o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
		{
			entryEnumerator.Dispose();
			exitKind = 4;
			return null;
		}
		/// <summary>
		/// This step reports whether a method belongs to the CodeIDEScriptBase contract. It always
		/// exits with kind 0.
		/// </summary>
		private static bool setRenewalTimeIManifestInformation(ref int a, ref int exitKind, ref int c, ref MethodInfo method, Type e, string f)
		{
			// GetBaseDefinition walks back to the first declaration in the override chain. The
			// result is therefore true both for CodeIDEScriptBase's own virtual methods and for
			// overrides of them. A method declared with new, or one that is not virtual, counts as
			// its own base definition.
			bool result = method.GetBaseDefinition().DeclaringType == typeof(CodeIDEScriptBase);
			exitKind = 0;
			return result;
		}
		/// <summary>
		/// This exit with kind 4 disposes nothing, unlike the step that exits after disposing the
		/// entry enumerator.
		/// </summary>
		private static List<string> GetDoubleArrayUnspecifiedTypeSize(ref int a, ref int exitKind, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<ValueTuple<string, string>> n, ref ValueTuple<string, string> o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
		{
			exitKind = 4;
			return null;
		}
		/// <summary>
		/// This step disposes the string list enumerator and exits with kind 4, giving a null
		/// string. Disposing a List&lt;T&gt;.Enumerator does not change the list.
		/// </summary>
		private static string NotHandledIComparer(ref int a, ref int exitKind, ref int c, Exception d, ref TargetSiteUnknownWrapper e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator itemEnumerator, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
		{
			itemEnumerator.Dispose();
			exitKind = 4;
			return null;
		}
		/// <summary>
		/// This step stores the on-disk path of the assembly that defines GH_ISerializable and goes
		/// to step 98.
		/// </summary>
		private static List<string> getMinorVersionWriteAsyncInternald(ref int nextBlock, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string assemblyPath, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<ValueTuple<string, string>> n, ref ValueTuple<string, string> o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
		{
			// Location can be an empty string for an assembly that was loaded from bytes rather
			// than from a file.
			string location = typeof(GH_ISerializable).Assembly.Location;
			assemblyPath = location;
			nextBlock = 98;
			return null;
		}
		/// <summary>
		/// This is the normal end of the parameter-reading routine. It exits with kind 0 and hands
		/// back the accumulated parameters list unchanged. That list may be empty if no parameters
		/// were added.
		/// </summary>
		private static List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> SessionInfoPrepareMethod(ref int a, ref int exitKind, ref int c, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> parameters, ref string e, ref string[] f, ref object g, ref CancellationToken h, ref SyntaxTree i, ref SyntaxNode j, ref MetadataReferenceProperties k, ref SemanticModel l, ref MethodDeclarationSyntax m, ref Dictionary<string, string> n, ref string o, ref XDocument p, ref SeparatedSyntaxList<ParameterSyntax> q, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator r, ref ParameterSyntax s, ref SyntaxToken t, ref string u, ref ITypeSymbol v, ref GH_ParamAccess w, ref INamedTypeSymbol x, ref ImmutableArray<ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad)
		{
			exitKind = 0;
			return parameters;
		}
		/// <summary>
		/// This step advances the XML node enumerator. Because the enumerator is non-generic, each
		/// Current value later has to be cast to XmlNode.
		/// </summary>
		private static void WIDeleteDirectory(ref int nextBlock, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref XmlDocument j, ref XmlNode k, ref string l, ref bool m, ref IEnumerator nodeEnumerator, ref XmlNode o, ref XmlAttribute p, ref XmlNode q, ref IDisposable r, ref XmlElement s, ref XmlAttribute t, ref XmlElement u, ref XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent y)
		{
			// If another node exists, control goes to step 461 to process it. When the nodes run
			// out, it goes to step 467.
			nextBlock = 467 - ((nodeEnumerator.MoveNext() ? 1 : 0) * 6);
		}
		/// <summary>
		/// This step exits with kind 5 and sets resumeBlock to 381. Of all the exit steps shown,
		/// only this kind of exit also records a block to resume at.
		/// </summary>
		private static void getInnerExceptionsReferencedAssembly(ref int a, ref int exitKind, ref int resumeBlock, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> i, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> j, ref string k, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator l, ref Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError m, ref Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
		{
			exitKind = 5;
			resumeBlock = 381;
		}
		/// <summary>
		/// This step is the exit for the XML routine. It uses kind 3 and records step 471 as the
		/// place to resume.
		/// </summary>
		private static void CanBeOrphangetShouldExitCurrentIteration(ref int a, ref int exitKind, ref int resumeBlock, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref XmlDocument j, ref XmlNode k, ref string l, ref bool m, ref IEnumerator n, ref XmlNode o, ref XmlAttribute p, ref XmlNode q, ref IDisposable r, ref XmlElement s, ref XmlAttribute t, ref XmlElement u, ref XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent y)
		{
			exitKind = 3;
			resumeBlock = 471;
		}
		/// <summary>
		/// This step skips an entry without writing any data. It still advances loopIndex and
		/// outputIndex together and checks the loop the same way the data-writing step does, so the
		/// two counters stay aligned with the parameter list.
		/// </summary>
		private static void InstalledWinCulturesKeyProperty(ref int nextBlock, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> parameters, ref int loopIndex, ref int outputIndex, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
		{
			loopIndex++;
			outputIndex++;
			// This continues at step 200 while parameters remain and ends at step 208 after the
			// last one.
			nextBlock = 208 - ((loopIndex < parameters.Count) ? 1 : 0) * 8;
		}
		/// <summary>
		/// This step branches on whether a base type was found for the class being examined. It
		/// returns false, which the caller treats only as a placeholder and not as a result.
		/// </summary>
		private static bool getIsArraygetIdentityAuthority(ref int nextBlock, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol baseType, ref bool l, ref bool m, ref List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax o, ref INamedTypeSymbol p, ref INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u)
		{
			// A non-null baseType goes to step 130. A null baseType adds 1 * 2 and goes to step
			// 132.
			nextBlock = 130 + ((baseType == null) ? 1 : 0) * 2;
			return false;
		}
		/// <summary>
		/// This step restores a component from a GH_IReader by going through the base
		/// implementation. It then exits with kind 0 and passes on that call's success flag.
		/// </summary>
		private static bool DarkGraygetCreationTimeUtc(ref int a, ref int exitKind, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation h, ref IEnumerable<Diagnostic> i, ref string j, ref bool k, ref CancellationToken l, ref ScriptState<object> m, ref MethodInfo n, CodeIDECSharpComponent component, GH_IReader reader)
		{
			// The helper selects CodeIDEBaseComponent's Read, so only the state the base class
			// stores is restored here.
			bool result = component.ReadThroughBase(reader);
			// Exit kind 0 marks a normal return, so the caller uses result as the outcome of the
			// read.
			exitKind = 0;
			return result;
		}
		/// <summary>
		/// A static method cannot use base, so this instance method gives the static steps a way to
		/// reach CodeIDEBaseComponent's Read. Calling component.Read directly would instead
		/// dispatch to the most-derived override.
		/// </summary>
		private bool ReadThroughBase(GH_IReader reader)
		{
			// Whatever the base Read returns, true or false, comes back unchanged. Any exception
			// it throws also passes through to the caller.
			return base.Read(reader);
		}
    }
}
