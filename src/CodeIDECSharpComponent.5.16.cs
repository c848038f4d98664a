/*
 * Static helpers for the component class. Each helper does one small piece of work on values
 * passed by reference, then records an outcome in the ref integers a, b or c. Most compute a as a
 * base number plus a 0-or-1 flag times a step, so a single condition picks between two values.
 * Others set b, and sometimes c, to fixed numbers instead. The work covers Grasshopper data
 * access, walking enumerators over parameter lists, strings and syntax nodes, checking assembly
 * paths and files, and setting the description. All state is shared through ref parameters, so an
 * enumerator or index moved in one helper is seen by the next helper given the same variable.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using GH_IO;
using GhostWriter.Properties;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CSharp;
using NuGet.Common;
using Rhino;
using Rhino.Geometry;
using SignalRequireParenthesis = GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis;

namespace GhostWriter
{
	public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
	{
		/// <summary>
		/// Reads input j as a plain object into k. k starts as null, so it stays null if GetData
		/// fills nothing. Afterwards a is 184 when k is an IGH_Goo and 185 otherwise, so a null k
		/// also gives 185.
		/// </summary>
		private static void WindowsPrincipalGetLowerBound(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
		{
			object @object = null;
			k = @object;
			// The bool returned by GetData is ignored; only what ends up in k decides the outcome.
			ad.GetData<object>(j, ref k);
			a = ((k is IGH_Goo) ? 0 : 1) * 1 + 184;
		}

		/// <summary>
		/// Only sets b to 0; none of the XML arguments, strings or the component are read or
		/// changed.
		/// </summary>
		private static void TransparentsetListSeparator(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool n, ref IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
		{
			b = 0;
		}

		/// <summary>
		/// Always returns false and never touches d or f. a is 229 when e is null and 230 when a
		/// type is given: the flag is 1 for non-null, times 1, plus 229.
		/// </summary>
		private static bool GetInArgNameComponentGuaranteesOptions(ref int a, ref int b, ref int c, ref MethodInfo d, Type e, string f)
		{
			a = ((e == null) ? 0 : 1) * 1 + 229;
			return default(bool);
		}

		/// <summary>
		/// Stores the file path of the assembly that defines GH_ISerializable into l, so later
		/// steps given the same l can use it. Sets a to 98 and returns null without filling e.
		/// </summary>
		private static List<string> IsByValueChannelServicesData(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<ValueTuple<string, string>> n, ref ValueTuple<string, string> o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
		{
			l = typeof(GH_ISerializable).Assembly.Location;
			a = 98;
			return default(List<string>);
		}

		/// <summary>
		/// Sets b to 0 and returns null without reading the diagnostics in g or the list in d.
		/// </summary>
		private static string IsLiteralGREGORIANUS(ref int a, ref int b, ref int c, ref List<Diagnostic> d, ref object e, ref string f, IEnumerable<Diagnostic> g)
		{
			b = 0;
			return null;
		}

		/// <summary>
		/// Builds a zero-length char array, keeps it in f and turns it into a string for comparison
		/// with l. a is 104 when l equals that string and 100 otherwise, and a null l also gives
		/// 100. Returns null.
		/// </summary>
		private static List<string> AsyncVoidMethodBuilderCryptDeriveKey(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<ValueTuple<string, string>> n, ref ValueTuple<string, string> o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
		{
			object obj = new char[0];
			f = obj;
			a = ((l != new string(obj as char[])) ? 0 : 1) * 4 + 100;
			return default(List<string>);
		}

		/// <summary>
		/// Sets a to 269 and returns null; every other argument is left as it was.
		/// </summary>
		private static string AwaitUnsafeOnCompletedGetOrCreateEventRegistrationTokenTable(ref int a, ref int b, ref int c, Exception d, ref getCoClasssetPercentPositivePattern e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
		{
			a = 269;
			return default(string);
		}

		/// <summary>
		/// a is 76 when a file exists at path m (1 * 15 + 61) and 61 when it does not. File.Exists
		/// returns false for a null or empty path rather than throwing, so those inputs also give
		/// 61.
		/// </summary>
		private static void CreateActContextParametersNativeSectionOffset(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, CodeIDECSharpComponent q)
		{
			a = ((File.Exists(m) ? 1 : 0) * 15 + 61);
		}

		/// <summary>
		/// Copies the component's ArgsIsArrayUseDllDirectoryForDependencies value into its
		/// Description. Then sets a to 175 and returns null without building the list in d.
		/// </summary>
		private static List<SignalRequireParenthesis> creationOptionsForReplicasArabic(ref int a, ref int b, ref int c, ref List<SignalRequireParenthesis> d, ref string e, ref string[] f, ref object g, ref CancellationToken i, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l, ref SemanticModel m, ref MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref XDocument q, ref SeparatedSyntaxList<ParameterSyntax> r, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator s, ref ParameterSyntax t, ref SyntaxToken u, ref string v, ref ITypeSymbol w, ref GH_ParamAccess x, ref INamedTypeSymbol y, ref ImmutableArray<ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
		{
			ae.Description = ae.ArgsIsArrayUseDllDirectoryForDependencies;
			a = 175;
			return default(List<SignalRequireParenthesis>);
		}

		/// <summary>
		/// Stores the result of NoOptimizationGetGlobalVariables for input value k into slot j of
		/// g, then sets a to 190. g must already have at least j + 1 entries, or the assignment
		/// throws IndexOutOfRangeException.
		/// </summary>
		private static void MetadataSectionEntryTraceLevel(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
		{
			g[j] = UIntArrayTypeInfogetEncodedType.EnabledForAnyListenerAPPXFLAGSAPPXNGEN.NoOptimizationGetGlobalVariables(k);
			a = 190;
		}

		/// <summary>
		/// Sets b to 5 and c to 123, leaves a unchanged and returns null.
		/// </summary>
		private static List<string> CyanFixupHolder(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<ValueTuple<string, string>> n, ref ValueTuple<string, string> o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
		{
			b = 5;
			c = 123;
			return default(List<string>);
		}

		/// <summary>
		/// Advances the parameter-list enumerator m. It is a struct passed by ref, so the caller's
		/// copy moves as well; a by-value copy would restart or repeat elements. a is 297 while an
		/// element remains (1 * -2 + 299) and 299 once the list is exhausted.
		/// </summary>
		private static void WindowsFoundationEventHandlerThrowExceptionForHR(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<SignalRequireParenthesis> j, ref List<SignalRequireParenthesis> k, ref string l, ref List<SignalRequireParenthesis>.Enumerator m, ref SignalRequireParenthesis n, ref SignalRequireParenthesis o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> @as, ref ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
		{
			a = ((m.MoveNext() ? 1 : 0) * -2 + 299);
		}

		/// <summary>
		/// Moves the input index j and the loop counter i forward together. Then i is compared with
		/// the count of the component's CreatorsSecurityInfoMissingMethodException list. a is 181
		/// while i is below the count and 193 once it reaches it. For example, with 3 entries and i
		/// going from 2 to 3, a becomes 193.
		/// </summary>
		private static void PreLoadEntryOFB(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
		{
			int i2 = j;
			j = i2 + 1;
			int i3 = i;
			i = i3 + 1;
			a = ((i < ac.CreatorsSecurityInfoMissingMethodException.Count) ? 1 : 0) * -12 + 193;
		}

		/// <summary>
		/// Same null test as the helper above it, with a different base. Always returns false; a is
		/// 235 for a null type and 236 otherwise.
		/// </summary>
		private static bool MultitargetingHelpersHasFlag(ref int a, ref int b, ref int c, ref MethodInfo d, Type e, string f)
		{
			a = ((e == null) ? 0 : 1) * 1 + 235;
			return default(bool);
		}

		/// <summary>
		/// Reads the access mode of entry i, so i must be a valid index into the list. (flag - 1) *
		/// -1 turns the tree flag around. For GH_ParamAccess.tree the flag is 1, giving 0, so a is
		/// 189. For item or list access the flag is 0, giving 1, so a is 190.
		/// </summary>
		private static void SingleCallSetLocalSymInfo(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
		{
			a = (((ac.CreatorsSecurityInfoMissingMethodException[i].Access == GH_ParamAccess.tree) ? 1 : 0) + -1) * -1 * 1 + 189;
		}

		/// <summary>
		/// Disposes the shared class-declaration enumerator o through the ref, so the caller's
		/// enumerator is the one released. Sets b to 4 and returns false.
		/// </summary>
		private static bool GetLowerBoundCodeAccessSecurityAttribute(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
		{
			o.Dispose();
			b = 4;
			return default(bool);
		}

		/// <summary>
		/// Hands back the flag in s as the result and sets b to 0; s itself is unchanged.
		/// </summary>
		private static bool GetTimeOfLastChangeIgnoreSyncCtx(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
		{
			bool result = s;
			b = 0;
			return result;
		}

		/// <summary>
		/// Stores the location of the assembly that defines CodeIDEScriptBase into n for later
		/// steps. a is 72 when that path is non-null and 75 when it is null (1 * 3 + 72).
		/// </summary>
		private static void getGUIDAllowHexPrefix(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, CodeIDECSharpComponent q)
		{
			n = typeof(CodeIDEScriptBase).Assembly.Location;
			a = ((n != null) ? 0 : 1) * 3 + 72;
		}

		/// <summary>
		/// Advances the key/value enumerator j. a is 85 while a pair remains (1 * -21 + 106) and
		/// 106 once it is done. Returns null.
		/// </summary>
		private static List<string> IEntryPointEntrySerializationEventHandler(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<ValueTuple<string, string>> n, ref ValueTuple<string, string> o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
		{
			a = ((j.MoveNext() ? 1 : 0) * -21 + 106);
			return default(List<string>);
		}

		/// <summary>
		/// Writes the tree in f[y] to output y; f[y] must be an IGH_DataTree or the cast throws
		/// InvalidCastException. Then x and y move forward together. a is 200 while x is still
		/// below w.Count and 208 after the last parameter. For example, with w.Count 2 and x going
		/// from 1 to 2, a is 208.
		/// </summary>
		private static void ObjectManagergetHelpLink(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
		{
			ad.SetDataTree(y, (IGH_DataTree)f[y]);
			int i2 = x;
			x = i2 + 1;
			int i3 = y;
			y = i3 + 1;
			a = ((x < w.Count) ? 1 : 0) * -8 + 208;
		}

		/// <summary>
		/// Disposes the string-list enumerator k through the ref, sets b to 6 and returns null.
		/// </summary>
		private static string EndExceptionBlockOpenMethod(ref int a, ref int b, ref int c, Exception d, ref getCoClasssetPercentPositivePattern e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
		{
			k.Dispose();
			b = 6;
			return default(string);
		}

		/// <summary>
		/// Returns false and sets b to 0 without reading the script object d or the bounding box e.
		/// </summary>
		private static bool IsComObjectEnvironmentStringExpressionSet(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, ref BoundingBox e, CodeIDECSharpComponent f)
		{
			bool result = false;
			b = 0;
			return result;
		}

		/// <summary>
		/// Disposes the parameter-list enumerator m through the ref and sets b to 3, leaving a
		/// unchanged.
		/// </summary>
		private static void VoidTaskResultTYPEDESC(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<SignalRequireParenthesis> j, ref List<SignalRequireParenthesis> k, ref string l, ref List<SignalRequireParenthesis>.Enumerator m, ref SignalRequireParenthesis n, ref SignalRequireParenthesis o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> @as, ref ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
		{
			m.Dispose();
			b = 3;
		}

		/// <summary>
		/// Advances the class-declaration enumerator o. a is 127 while another declaration remains
		/// (1 * -13 + 140) and 140 at the end. Returns false.
		/// </summary>
		private static bool getActionGetRectArray(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
		{
			a = ((o.MoveNext() ? 1 : 0) * -13 + 140);
			return default(bool);
		}

		/// <summary>
		/// Advances string enumerator k. a is 254 while another string remains (1 * -16 + 270) and
		/// 270 after the last one. Returns null.
		/// </summary>
		private static string MajorPopDirectionIsolate(ref int a, ref int b, ref int c, Exception d, ref getCoClasssetPercentPositivePattern e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
		{
			a = ((k.MoveNext() ? 1 : 0) * -16 + 270);
			return default(string);
		}

		/// <summary>
		/// Gives a the same value, 98, as the assembly-location helper above, but leaves l
		/// untouched. Returns null.
		/// </summary>
		private static List<string> PopulateObjectMembersAddSeconds(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<ValueTuple<string, string>> n, ref ValueTuple<string, string> o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
		{
			a = 98;
			return default(List<string>);
		}

		/// <summary>
		/// Looks up s through ExportedTypeRegisterObjectBound and tests the Name of the result. a
		/// is 317 when Name is non-null and 318 when it is null. A null result would throw
		/// NullReferenceException before the test.
		/// </summary>
		private static void RandomizedStringEqualityComparerNumberNegativePattern(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<SignalRequireParenthesis> j, ref List<SignalRequireParenthesis> k, ref string l, ref List<SignalRequireParenthesis>.Enumerator m, ref SignalRequireParenthesis n, ref SignalRequireParenthesis o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> @as, ref ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
		{
			a = ((UIntArrayTypeInfogetEncodedType.EnabledForAnyListenerAPPXFLAGSAPPXNGEN.ExportedTypeRegisterObjectBound(s).Name != null) ? 0 : 1) * 1 + 317;
		}

		/// <summary>
		/// Sets b to 3 and c to 478, leaving a unchanged and reading no XML state.
		/// </summary>
		private static void LcidCreateLocalDataStore(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool n, ref IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
		{
			b = 3;
			c = 478;
		}

		/// <summary>
		/// Reads the current string of j into k without advancing j, so j must already have been
		/// moved by a successful MoveNext. a is 418 when
		/// InvalidOperationEnumNotStartedTokenizerShortBlock returns true for e and k, and 416
		/// otherwise. Returns false.
		/// </summary>
		private static bool DiscretionaryAclPresentIActContext(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref GhostWriter.Properties.SystemAclProtectedSoapNmtokens.getCallingConventionDefaultInterfaceAttribute i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
		{
			string current = j.Current;
			k = current;
			a = ((i.InvalidOperationEnumNotStartedTokenizerShortBlock(e, k) ? 1 : 0) * 2 + 416);
			return default(bool);
		}

		/// <summary>
		/// a is 473 when flag n is set and 472 when it is clear.
		/// </summary>
		private static void GetArrayMethodDebugOutChnl(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool n, ref IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
		{
			a = ((n ? 1 : 0) * 1 + 472);
		}

		/// <summary>
		/// a is 180 when the component's CreatorsSecurityInfoMissingMethodException list exists (1
		/// * 3 + 177) and 177 when it is null.
		/// </summary>
		private static void JScriptInstallerReference(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
		{
			a = ((ac.CreatorsSecurityInfoMissingMethodException != null) ? 1 : 0) * 3 + 177;
		}
	}
}
