/*
 * Holds static step routines for CodeIDECSharpComponent that share work through a long list of ref
 * parameters and the component passed as the last or next-to-last argument. Each routine does one
 * small task: it checks an output parameter's type, splits a name at '@', keeps only error
 * diagnostics, invokes a stored MethodInfo, collects strings from an enumerator into a set, or
 * sets the component's message. Most routines end by writing an integer code into a. The code
 * comes from a 0/1 flag times a step plus a base, so each test has exactly two possible codes. The
 * others set b, and sometimes c, and return a value or default. The same variables must be passed
 * on every call, because the results live only in those ref slots.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
  public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {
	/// <summary>
	/// The runtime type of output parameter m is compared with o by exact Type identity, so a
	/// subclass of o counts as a mismatch. A match gives a = 0*1+188 = 188 and a mismatch gives
	/// 189. m must be a valid index into Params.Output.
	/// </summary>
	private static void ConfigureAwaitSetOnCountdownMres(ref int a, ref int b, ref int c, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> d, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
	{
		int t;
		if (((object)r.Params.Output[m]).GetType() != o) t = 0; else
		{
			t = 1;
		}
		int s = t * 1 + 188;
		a = s;
	}
	/// <summary>
	/// Splits f at each '@'. The parts are stored in l and the text before the first '@' in j. For
	/// "Name@2", l is ["Name","2"], j is "Name" and a = 1*1+437 = 438. For "Name" or an empty
	/// string, l has one element, j equals f and a = 437. A null f throws before anything is
	/// written.
	/// </summary>
	private static void FilterTypeNameResourceTypeIdIntSize(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string[] l, ref string m, ref string n, ref string o, ref Exception p, CodeIDECSharpComponent q)
	{
		string[] r = f.Split('@');
		l = r;
		string s = l[0];
		j = s;
		int t = (l.Length > 1 ? 1 : 0) * 1 + 437;
		a = t;
	}
	private static void StoreIsTokenProperlyAssigned(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> j, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> k, ref string l, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask>.Enumerator m, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask n, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
	{
		int bs;
		// Reads IsOutput of port am. An output port yields a = 336 and any other port yields 337.
		// am must index an existing entry.
		if (bq.IsCanceledMachine[am].IsOutput) bs = 0; else
		{
			bs = 1;
		}
		int br = bs * 1 + 336;
		a = br;
	}
	private static void getResponseXmlNamespacedigits(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
	{
		// Reports an error on the component using the text held in FormatSignatureEvidenceObject.
		// The routine then sets b = 4 and c = 236 and leaves a unchanged.
		ac.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, ac.FormatSignatureEvidenceObject);
		b = 4;
		c = 236;
	}
	/// <summary>
	/// Passes the list in d through unchanged as the return value and marks b = 0. Every other
	/// parameter is left untouched.
	/// </summary>
	private static List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> getServicePackMajorAssemblyIdentity(ref int a, ref int b, ref int c, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> d, ref string e, ref string[] f, ref object g, ref CancellationToken i, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l, ref SemanticModel m, ref MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref XDocument q, ref SeparatedSyntaxList<ParameterSyntax> r, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator s, ref ParameterSyntax t, ref SyntaxToken u, ref string v, ref ITypeSymbol w, ref GH_ParamAccess x, ref INamedTypeSymbol y, ref ImmutableArray<ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
	{
		List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> af = d;
		b = 0;
		return af;
	}
	private static void SecurityCriticalAttributeGetPublicKeyToken(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> j, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> k, ref string l, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask>.Enumerator m, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask n, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
	{
		int bs;
		// The cast to object makes this a plain reference null test. A non-null ScriptCode gives a
		// = 289 and a null one gives 290.
		if ((object)bq.ScriptCode != null) bs = 0; else
		{
			bs = 1;
		}
		int br = bs * 1 + 289;
		a = br;
	}
	/// <summary>
	/// Uses only the null state of the symbol l. Non-null gives a = 123 and null gives 1*2+123 =
	/// 125. The bool return is always false.
	/// </summary>
	private static bool IAssemblyRequestEntryTimeSpanTypeInfo(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
	{
		int y;
		if ((object)l != null) y = 0; else
		{
			y = 1;
		}
		int w = y * 2 + 123;
		a = w;
		bool x = default;
		return x;
	}
	/// <summary>
	/// Always returns false and sets b = 0. None of the other arguments are read.
	/// </summary>
	private static bool INVOCATIONFLAGSFIELDSPECIALCASTToXml(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref string g, ref bool i, ref string j, ref object k, CodeIDECSharpComponent l, string m)
	{
		bool n = false;
		b = 0;
		return n;
	}
	/// <summary>
	/// Sets b = 6 and c = 402 and returns false. a and the script, compilation and state references
	/// are left as they were.
	/// </summary>
	private static bool PrivateBinPathProbeValueWmiGuidObject(ref int a, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation i, ref IEnumerable<Diagnostic> j, ref string k, ref bool l, ref CancellationToken m, ref ScriptState<object> n, ref MethodInfo o, CodeIDECSharpComponent p, GH_IReader q)
	{
		b = 6;
		c = 402;
		bool r = default;
		return r;
	}
	private static bool FUNCFLAGFREQUESTEDITImpersonationQueryResult(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref string g, ref bool i, ref string j, ref object k, CodeIDECSharpComponent l, string m)
	{
		// Clears the flag i before setting b = 4 and c = 22. The return value is false whatever
		// the input.
		bool n = false;
		i = n;
		b = 4;
		c = 22;
		bool o = default;
		return o;
	}
	private static List<string> InternalApplicationIdentityHelperAttributeUsageAttribute(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string, string)> o, ref (string, string) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
	{
		// Tests whether the string l is non-null. Non-null gives a = 92 and null gives 1*5+92 =
		// 97. The returned list is always null.
		int w;
		if ((object)l != null) w = 0; else
		{
			w = 1;
		}
		int u = w * 5 + 92;
		a = u;
		List<string> v = default;
		return v;
	}
	private static string ExpandStringgetMethodName(ref int a, ref int b, ref int c, ref List<Diagnostic> d, ref object e, ref string f, ref DefaultInterpolatedStringHandler g, IEnumerable<Diagnostic> i)
	{
		// Only diagnostics with Error severity are kept, so warnings and info messages are dropped
		// before counting. The filtered list is stored in d for later steps.
		List<Diagnostic> j = Enumerable.Where(i, static (Diagnostic diagnostic) => diagnostic.Severity == DiagnosticSeverity.Error).ToList();
		d = j;
		int o;
		// No errors, including an empty input, gives a = 243. One or more errors gives 244. The
		// string return is always null.
		if (d.Count == 0) o = 0; else
		{
			o = 1;
		}
		int k = o * 1 + 243;
		a = k;
		string l = default;
		return l;
	}
	private static string IEqualityComparerPadding(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDECSharpComponent f)
	{
		// Returns the component's AssemblyRequestEntryFieldIdHMACRIPEMD string with b = 0.
		string g = f.AssemblyRequestEntryFieldIdHMACRIPEMD;
		b = 0;
		return g;
	}
	private static List<string> SoapMethodAttributeFlattenHierarchy(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string, string)> o, ref (string, string) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
	{
		int w;
		// File.Exists returns false for null, empty or malformed paths as well as missing files.
		// All of those give a = 97. An existing file gives 94.
		if (File.Exists(l)) w = 0; else
		{
			w = 1;
		}
		int u = w * 3 + 94;
		a = u;
		List<string> v = default;
		return v;
	}
	private static string getKeywordssetFilterLevel(ref int a, ref int b, ref int c, Exception d, ref SetAllInternalMemberValueE e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
	{
		// k is a List<string>.Enumerator, which is a struct. It is passed by ref so the caller's
		// copy sees Current and MoveNext advance. Adding to the HashSet ignores duplicates.
		string aa = k.Current;
		x = aa;
		i.Add(x);
		// If another item follows, a = 1*-2+280 = 278. When the list is exhausted, a = 280.
		int ab = (k.MoveNext() ? 1 : 0) * -2 + 280;
		a = ab;
		string ac = default;
		return ac;
	}
	private static void PersistIFormatterConverter(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> j, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> k, ref string l, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask>.Enumerator m, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask n, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
	{
		// Two checks decide the code. The first compares ScriptCode with e and throws if
		// ScriptCode is null. The second is an ordinal, case-sensitive comparison of
		// TrueStringStindI with SinkD, and its result is kept in i.
		bool bt = !bq.ScriptCode.Equals(e);
		bool br = !string.Equals(bq.TrueStringStindI, bq.SinkD, StringComparison.Ordinal);
		i = br;
		int bu;
		// Both operands are already computed, so the non-short-circuit | changes nothing. If
		// either check found a difference, a = 291. If both matched, a = 1*94+291 = 385.
		if (bt | i) bu = 0; else
		{
			bu = 1;
		}
		int bs = bu * 94 + 291;
		a = bs;
	}
	private static void GetNativeDataSizePercentGroupSizes(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
	{
		// The argument array holds g first and f second. This order must match the parameter order
		// of the method in ScavengeConfigurationFile.
		object[] ae = new object[]{g, f};
		v = ae;
		// The stored method runs on LastCalledTypeAtIdref. MethodInfo.Invoke wraps any exception
		// the target throws in a TargetInvocationException, which matches the aa slot.
		ac.ScavengeConfigurationFile.Invoke(ac.LastCalledTypeAtIdref, v);
		// Keeps only the ports whose Note equals IgnoreCase.Functiongets.Ausbildung. x and y then
		// restart at zero, and a is set to 229.
		List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> af = ac.IsCanceledMachine.FindAll(static (getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask port) => port.Note == IgnoreCase.Functiongets.Ausbildung);
		w = af;
		int ag = 0;
		x = ag;
		int ah = 0;
		y = ah;
		a = 229;
	}
	private static string AlphaBoolFavorites(ref int a, ref int b, ref int c, Exception d, ref SetAllInternalMemberValueE e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
	{
		// Advances the same enumerator without recording the current item. As in
		// getKeywordssetFilterLevel, more items give a = 278 and the end of the list gives 280.
		int aa = (k.MoveNext() ? 1 : 0) * -2 + 280;
		a = aa;
		string ab = default;
		return ab;
	}
	private static List<string> RemoveAuditSpecificExchange(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string, string)> o, ref (string, string) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
	{
		int w;
		// Tests whether the tuple enumerator o exists. Non-null gives a = 112 and null gives 113.
		if (o != null) w = 0; else
		{
			w = 1;
		}
		int u = w * 1 + 112;
		a = u;
		List<string> v = default;
		return v;
	}
	private static bool FixedgetAsDate(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
	{
		// A class with no base list at all counts as no match. Otherwise only simple base types
		// are passed to RegisterOutputExists.InexpressibleEndianVideoRoot, and any one accepted
		// type is enough.
		var baseList = p.BaseList;
		bool ab;
		if ((object)baseList == null)
		{
			ab = false;
		}
		else ab = baseList.Types.Any(static (BaseTypeSyntax baseType) => baseType is SimpleBaseTypeSyntax simpleBase && RegisterOutputExists.InexpressibleEndianVideoRoot(simpleBase.Type));
		int ac;
		// A match gives a = 129 and no match gives 130. The bool return is always false.
		if (ab) ac = 0; else
		{
			ac = 1;
		}
		int w = ac * 1 + 129;
		a = w;
		bool x = default;
		return x;
	}
	private static bool SafeThreadHandlePoppop(ref int a, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation i, ref IEnumerable<Diagnostic> j, ref string k, ref bool l, ref CancellationToken m, ref ScriptState<object> n, ref MethodInfo o, CodeIDECSharpComponent p, GH_IReader q)
	{
		// Returns the flag l unchanged with b = 0.
		bool r = l;
		b = 0;
		return r;
	}
	private static List<string> setSaltGeoId(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string, string)> o, ref (string, string) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
	{
		// Stores a fresh empty list in e and sets a = 77. The returned list is null, so callers
		// must use e.
		List<string> u = new List<string>();
		e = u;
		a = 77;
		List<string> v = default;
		return v;
	}
	private static void PersistKeyInCspgetRegistryKeySection(ref int a, ref int b, ref int c, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> d, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
	{
		// Shows ScriptName as the component's message text and sets b = 0.
		r.Message = r.ScriptName;
		b = 0;
	}
	private static void FirstPermissionThatFailedApartmentState(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
	{
		int af;
		// Checks whether the port list IsCanceledMachine exists. If it is null, a = 199. Otherwise
		// a = 1*3+199 = 202.
		if (ac.IsCanceledMachine == null) af = 0; else
		{
			af = 1;
		}
		int ae = af * 3 + 199;
		a = ae;
	}
}
}
