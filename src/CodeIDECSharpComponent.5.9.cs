/*
 * Static helpers of CodeIDECSharpComponent each carry out one small step of larger routines. The
 * steps include walking a method declaration's parameter list, choosing a parameter's Grasshopper
 * access mode, reading and writing the component through its base class, saving the script file,
 * comparing XML node text, fetching diagnostics by reflection, and advancing list indexes and
 * enumerators. Every helper receives ref integers a, b and c, and its effect shows up as integers
 * written into one or two of them, usually computed from a single condition. The typed return
 * value is mostly default. Loop indexes and struct enumerators are passed by ref, so an increment
 * or MoveNext in one helper is visible to the next helper that receives the same variable.
 */
namespace GhostWriter
{
public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
{
	/// <summary>
	/// Starts enumeration over the parameters of method declaration n. It leaves the parameter list
	/// in r and a fresh enumerator in s, writes 179 into a, and returns a null list. The result
	/// list d and the remaining ref arguments are left as they were.
	/// </summary>
	private static System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> setFeedbackSizeReadBlockAsync(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> d, ref string e, ref string[] f, ref object g, ref System.Threading.CancellationToken i, ref Microsoft.CodeAnalysis.SyntaxTree j, ref Microsoft.CodeAnalysis.SyntaxNode k, ref Microsoft.CodeAnalysis.MetadataReferenceProperties l, ref Microsoft.CodeAnalysis.SemanticModel m, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax n, ref System.Collections.Generic.Dictionary<string, string> o, ref string p, ref System.Xml.Linq.XDocument q, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> r, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator s, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax t, ref Microsoft.CodeAnalysis.SyntaxToken u, ref string v, ref Microsoft.CodeAnalysis.ITypeSymbol w, ref Grasshopper.Kernel.GH_ParamAccess x, ref Microsoft.CodeAnalysis.INamedTypeSymbol y, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
	{
		// The casts reach ParameterList through the base declaration types, which works for any
		// MethodDeclarationSyntax. If n is null, this throws NullReferenceException before
		// anything is written back.
		Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> af = ((Microsoft.CodeAnalysis.CSharp.Syntax.BaseParameterListSyntax)((Microsoft.CodeAnalysis.CSharp.Syntax.BaseMethodDeclarationSyntax)n).ParameterList).Parameters;
		r = af;
		// SeparatedSyntaxList's enumerator is a struct positioned before the first parameter, so
		// MoveNext must be called before Current is read.
		Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator ag = r.GetEnumerator();
		// Storing the enumerator in the ref slot s, rather than in a copy, lets later steps
		// advance the caller's own enumerator. Advancing a copied struct would leave s stuck at
		// the start.
		s = ag;
		a = 179;
		// The returned list is always null here. Anything collected belongs in d, which this step
		// does not touch.
		System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> ah = default;
		return ah;
	}

	/// <summary>
	/// Tests whether the component's FileInfoResultHandlerConverter string has content. It writes 9
	/// or 10 into a and returns null.
	/// </summary>
	private static string TypeForwardedFromAttributeBeginThreadAffinity(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDECSharpComponent f)
	{
		string k = f.FileInfoResultHandlerConverter;
		// l is a zero-length char array. It serves both as the comparison text below and as the
		// object handed back through d.
		char[] l = new char[0];
		object g = l;
		d = g;
		int m;
		// String inequality compares contents, so a null field also counts as different here and
		// takes the m = 0 path.
		if (k != new string(l))
			m = 0;
		else
		{
			m = 1;
		}

		// Example: a non-empty field gives m = 0, so a = 0 * 1 + 9 = 9. A field equal to the
		// zero-length string gives m = 1, so a = 10.
		int i = m * 1 + 9;
		a = i;
		string j = default;
		return j;
	}

	/// <summary>
	/// Writes 77 into a and nothing else. The exception d and the string, enumerator and
	/// interpolation-handler slots are neither read nor changed.
	/// </summary>
	private static void LocalSigArgumentInvalidType(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref string g, ref string i, ref System.Threading.CancellationToken j, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> k, ref System.Collections.Generic.KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
	{
		a = 77;
	}

	/// <summary>
	/// Reloads the component from a Grasshopper reader. It first passes k to
	/// PARSEDISPLAYNAMEgetTitle and clears three instance fields, then delegates to the base class
	/// Read.
	/// </summary>
	private static bool RSAPKCSKeyExchangeDeformatterDecimalConstantAttribute(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions f, ref Microsoft.CodeAnalysis.Scripting.Script<object> g, ref Microsoft.CodeAnalysis.Compilation i, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> j, ref string k, ref bool l, ref System.Threading.CancellationToken m, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> n, ref System.Reflection.MethodInfo o, CodeIDECSharpComponent p, GH_IO.Serialization.GH_IReader q)
	{
		p.PARSEDISPLAYNAMEgetTitle(k);
		// These three fields are nulled before the base read, so the base Read runs with no cached
		// values left from the previous state.
		p.getReturnParameterPtrToStringHString = null;
		p.ScriptCode = null;
		p.TYPEFLAGFNONEXTENSIBLEPCData = null;
		// The outcome of the base read is kept only in l. The method's own return value below is
		// the default false regardless of whether the read succeeded.
		bool r = p.ReadThroughBase(q);
		l = r;
		// After a successful read, b becomes 1 and c becomes 414. If ReadThroughBase throws,
		// neither is written.
		b = 1;
		c = 414;
		bool s = default;
		return s;
	}

	/// <summary>
	/// Static helpers cannot use the base keyword, so this instance wrapper exposes the base class
	/// Read to them. An override of Read in this class is therefore bypassed.
	/// </summary>
	private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader)
	{
		return base.Read(reader);
	}

	/// <summary>
	/// Writes 4 into b and 87 into c. All other arguments, including the exception d, are ignored.
	/// </summary>
	private static void GetEraSecurityRulesAttribute(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref string g, ref string i, ref System.Threading.CancellationToken j, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> k, ref System.Collections.Generic.KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
	{
		b = 4;
		c = 87;
	}

	/// <summary>
	/// Saves the script file into the folder from GetScriptFolderPath, passing
	/// e.GetComponentIdentifier as the second argument. b is set to 0 only after the write returns,
	/// so a throwing write leaves b unchanged.
	/// </summary>
	private static void getEvidenceObjectUTFEncoding(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
	{
		e.WriteScriptFile(e.GetScriptFolderPath(), e.GetComponentIdentifier);
		b = 0;
	}

	/// <summary>
	/// Reads the access mode of the parameter entry w[x] and keeps it in z. It then writes 209 into
	/// a for item access and 210 for any other mode.
	/// </summary>
	private static void getCompanyDomainManager(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref System.Exception ab, CodeIDECSharpComponent ac, Grasshopper.Kernel.IGH_DataAccess ad)
	{
		// x must be a valid index into w. An out-of-range x throws ArgumentOutOfRangeException,
		// and a null list throws NullReferenceException.
		Grasshopper.Kernel.GH_ParamAccess ae = w[x].Access;
		z = ae;
		int ag;
		if (z == Grasshopper.Kernel.GH_ParamAccess.item)
			ag = 0;
		else
		{
			ag = 1;
		}

		// Example: an item parameter gives ag = 0, so a = 209. A list or tree parameter gives ag =
		// 1, so a = 210.
		int af = ag * 1 + 209;
		a = af;
	}

	/// <summary>
	/// Writes 0 into b and leaves every other slot, including the script, compilation and
	/// enumerator state, untouched.
	/// </summary>
	private static void IsPunctuationObjectWithMapTypedAssemId(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> j, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> k, ref string l, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator m, ref System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION n, ref System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref System.Collections.Generic.List<string> an, ref System.Collections.Generic.List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bd, ref System.ValueTuple<string, string> be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent bq)
	{
		b = 0;
	}

	/// <summary>
	/// Writes the component through the base class Write. It returns that call's result directly,
	/// unlike the read path above, and then sets b to 0.
	/// </summary>
	private static bool UnicodeEncodedIteratorStateMachineAttribute(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e, GH_IO.Serialization.GH_IWriter f)
	{
		bool g = e.WriteThroughBase(f);
		b = 0;
		return g;
	}

	/// <summary>
	/// Instance wrapper giving static helpers access to the base class Write, which they cannot
	/// reach through the base keyword themselves.
	/// </summary>
	private bool WriteThroughBase(GH_IO.Serialization.GH_IWriter writer)
	{
		return base.Write(writer);
	}

	/// <summary>
	/// Bounds check for the array walk over n using index o. When o is below n.Length, a receives 1
	/// * -6 + 269 = 263, otherwise 269. n must not be null.
	/// </summary>
	private static string VisibleToAllHostsBlack(ref int a, ref int b, ref int c, System.Exception d, ref CodeIDECSharpComponent.ElementRank e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> i, ref System.Collections.Generic.List<string> j, ref System.Collections.Generic.List<string>.Enumerator k, ref System.Collections.Generic.List<string> l, ref System.Collections.Generic.List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref System.Collections.Generic.List<string>.Enumerator r, ref string s, ref System.Collections.Generic.List<string> t, ref System.Collections.Generic.List<string> u, ref string v, ref string w, ref string x, ref System.Collections.Generic.List<string> y, string z)
	{
		int aa = (o < n.Length ? 1 : 0) * -6 + 269;
		a = aa;
		string ab = default;
		return ab;
	}

	/// <summary>
	/// Defaults the current parameter's access mode x to item, writes 175 into a, and returns a
	/// null list.
	/// </summary>
	private static System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> getLongDatePatternJmp(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> d, ref string e, ref string[] f, ref object g, ref System.Threading.CancellationToken i, ref Microsoft.CodeAnalysis.SyntaxTree j, ref Microsoft.CodeAnalysis.SyntaxNode k, ref Microsoft.CodeAnalysis.MetadataReferenceProperties l, ref Microsoft.CodeAnalysis.SemanticModel m, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax n, ref System.Collections.Generic.Dictionary<string, string> o, ref string p, ref System.Xml.Linq.XDocument q, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> r, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator s, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax t, ref Microsoft.CodeAnalysis.SyntaxToken u, ref string v, ref Microsoft.CodeAnalysis.ITypeSymbol w, ref Grasshopper.Kernel.GH_ParamAccess x, ref Microsoft.CodeAnalysis.INamedTypeSymbol y, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
	{
		Grasshopper.Kernel.GH_ParamAccess af = Grasshopper.Kernel.GH_ParamAccess.item;
		x = af;
		a = 175;
		System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> ag = default;
		return ag;
	}

	/// <summary>
	/// Calls the MethodInfo g on compilation i through reflection, passing CancellationToken.None
	/// as the only argument. It returns the resulting diagnostics and sets b to 0.
	/// </summary>
	private static System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> ResourceManagerCultureNotFoundInConfigFileInitializeServerObject(ref int a, ref int b, ref int c, ref System.Type d, ref object e, ref System.Reflection.MethodInfo f, ref System.Reflection.MethodInfo g, Microsoft.CodeAnalysis.Compilation i)
	{
		// Reflection wraps any exception thrown by the target in TargetInvocationException. A
		// result that is not an IEnumerable of Diagnostic makes the cast throw
		// InvalidCastException, while a null result passes through as null.
		System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> j = (System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic>)g.Invoke((object)i, new object[] { System.Threading.CancellationToken.None });
		b = 0;
		return j;
	}

	/// <summary>
	/// Checks the component's getIsClassStelemI string. Null or empty gives 1 * 1 + 203 = 204 in a,
	/// and any other text gives 203.
	/// </summary>
	private static void PersonalSetPublicKey(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref System.Exception ab, CodeIDECSharpComponent ac, Grasshopper.Kernel.IGH_DataAccess ad)
	{
		int ae = (string.IsNullOrEmpty(ac.getIsClassStelemI) ? 1 : 0) * 1 + 203;
		a = ae;
	}

	/// <summary>
	/// Checks whether type e was found. It writes 243 into a for a null type and 244 otherwise,
	/// always returns false, and leaves d and f unchanged.
	/// </summary>
	private static bool RegisteredWaitHandlecbStruct(ref int a, ref int b, ref int c, ref System.Reflection.MethodInfo d, System.Type e, string f)
	{
		int j;
		if (e == (System.Type)null)
			j = 0;
		else
		{
			j = 1;
		}

		int g = j * 1 + 243;
		a = g;
		return default;
	}

	/// <summary>
	/// Advances index i, then compares it with the count of the component's
	/// EmitWriteLineRuntimeReflectionExtensions collection.
	/// </summary>
	private static void MutexAuditRulegetCount(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref System.Exception ab, CodeIDECSharpComponent ac, Grasshopper.Kernel.IGH_DataAccess ad)
	{
		// The increment happens before the comparison, so the test looks at the next position.
		// Example: with Count 3 and i at 2, i becomes 3, 3 < 3 is false, and a is 201. With i at
		// 1, i becomes 2 and a is 189.
		int ae = i + 1;
		i = ae;
		int af = (i < ac.EmitWriteLineRuntimeReflectionExtensions.Count ? 1 : 0) * -12 + 201;
		a = af;
	}

	/// <summary>
	/// Advances the list enumerator r in place, since it is a ref to a struct. a becomes 271 when
	/// another element exists and 273 when the list is exhausted. MoveNext throws
	/// InvalidOperationException if the list changed during enumeration.
	/// </summary>
	private static string getThreadStateNumUTCTimeMark(ref int a, ref int b, ref int c, System.Exception d, ref CodeIDECSharpComponent.ElementRank e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> i, ref System.Collections.Generic.List<string> j, ref System.Collections.Generic.List<string>.Enumerator k, ref System.Collections.Generic.List<string> l, ref System.Collections.Generic.List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref System.Collections.Generic.List<string>.Enumerator r, ref string s, ref System.Collections.Generic.List<string> t, ref System.Collections.Generic.List<string> u, ref string v, ref string w, ref string x, ref System.Collections.Generic.List<string> y, string z)
	{
		int aa = (r.MoveNext() ? 1 : 0) * -2 + 273;
		a = aa;
		string ab = default;
		return ab;
	}

	/// <summary>
	/// Appends q to the list e, writes 124 into a, and returns null. List.Add accepts duplicates
	/// and null, so no filtering happens here.
	/// </summary>
	private static System.Collections.Generic.List<string> TYPEFLAGSDefineGenericParameters(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> o, ref System.ValueTuple<string, string> p, ref string q, ref System.Exception r, string s, CodeIDECSharpComponent t)
	{
		// e must already exist. A null list throws NullReferenceException before a is written.
		e.Add(q);
		a = 124;
		System.Collections.Generic.List<string> u = default;
		return u;
	}

	/// <summary>
	/// Collects the current string p into m, then advances index o over array n and repeats the
	/// bounds check used elsewhere for this walk.
	/// </summary>
	private static string setLeaseTimegetIllogicalCallContext(ref int a, ref int b, ref int c, System.Exception d, ref CodeIDECSharpComponent.ElementRank e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> i, ref System.Collections.Generic.List<string> j, ref System.Collections.Generic.List<string>.Enumerator k, ref System.Collections.Generic.List<string> l, ref System.Collections.Generic.List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref System.Collections.Generic.List<string>.Enumerator r, ref string s, ref System.Collections.Generic.List<string> t, ref System.Collections.Generic.List<string> u, ref string v, ref string w, ref string x, ref System.Collections.Generic.List<string> y, string z)
	{
		m.Add(p);
		int aa = o + 1;
		o = aa;
		// Example: with n.Length 2 and o at 1, o becomes 2, the check fails, and a is 269. With o
		// at 0, o becomes 1 and a is 263.
		int ab = (o < n.Length ? 1 : 0) * -6 + 269;
		a = ab;
		string ac = default;
		return ac;
	}

	/// <summary>
	/// Disposes the tuple enumerator bd, which releases its underlying sequence, then writes 3 into
	/// b. A null bd throws NullReferenceException.
	/// </summary>
	private static void DoNotVerifyMul(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> j, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> k, ref string l, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator m, ref System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION n, ref System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref System.Collections.Generic.List<string> an, ref System.Collections.Generic.List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bd, ref System.ValueTuple<string, string> be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent bq)
	{
		bd.Dispose();
		b = 3;
	}

	/// <summary>
	/// Writes 0 into b. a and c keep their values.
	/// </summary>
	private static void setTaskEnableDelegation(ref int a, ref int b, ref int c)
	{
		b = 0;
	}

	/// <summary>
	/// Compares the inner text of XML node r with g using ordinal, case-insensitive matching. Equal
	/// text puts 473 in a and any difference puts 474.
	/// </summary>
	private static void ProcessorArchitectureIsVolatile(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref System.Xml.XmlDocument k, ref System.Xml.XmlNode l, ref string m, ref bool n, ref System.Collections.IEnumerator o, ref System.Xml.XmlNode p, ref System.Xml.XmlAttribute q, ref System.Xml.XmlNode r, ref System.IDisposable s, ref System.Xml.XmlElement t, ref System.Xml.XmlAttribute u, ref System.Xml.XmlElement v, ref System.Xml.XmlElement w, ref string x, ref System.Exception y, CodeIDECSharpComponent z)
	{
		int ab;
		// The static string.Equals accepts null on either side, so a null g only matches null
		// text. A null node r throws NullReferenceException when InnerText is read.
		if (string.Equals(r.InnerText, g, System.StringComparison.OrdinalIgnoreCase))
			ab = 0;
		else
		{
			ab = 1;
		}

		int aa = ab * 1 + 473;
		a = aa;
	}

	/// <summary>
	/// Looks up bc in the component's VARFLAGFHIDDENsetAction collection. a becomes 371 when bc is
	/// present and 369 when it is not.
	/// </summary>
	private static void HeaderNamespaceNonPublic(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> j, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> k, ref string l, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator m, ref System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION n, ref System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref System.Collections.Generic.List<string> an, ref System.Collections.Generic.List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bd, ref System.ValueTuple<string, string> be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent bq)
	{
		int br = (bq.VARFLAGFHIDDENsetAction.Contains(bc) ? 1 : 0) * 2 + 369;
		a = br;
	}

	/// <summary>
	/// Disposes the list enumerator m through its ref slot, so the caller's own enumerator is the
	/// one disposed, and then writes 3 into b.
	/// </summary>
	private static void getObjRefControlEvidence(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> j, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> k, ref string l, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator m, ref System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION n, ref System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref System.Collections.Generic.List<string> an, ref System.Collections.Generic.List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bd, ref System.ValueTuple<string, string> be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent bq)
	{
		m.Dispose();
		b = 3;
	}

	/// <summary>
	/// Writes 1 into b and returns a null list. The collected list in e is neither read nor
	/// replaced.
	/// </summary>
	private static System.Collections.Generic.List<string> DelaySignAdministerIsolatedStorageByUser(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> o, ref System.ValueTuple<string, string> p, ref string q, ref System.Exception r, string s, CodeIDECSharpComponent t)
	{
		b = 1;
		System.Collections.Generic.List<string> u = default;
		return u;
	}

	/// <summary>
	/// Hands back the string f unchanged and sets b to 0. The diagnostics sequence i is not
	/// enumerated, and the list d is not touched.
	/// </summary>
	private static string GetChannelKeywordRemoveSurrogate(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.Diagnostic> d, ref object e, ref string f, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler g, System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> i)
	{
		string j = f;
		b = 0;
		return j;
	}
}
}
