/*
 * Holds step routines for the component as static methods. Each one reads and writes its working
 * values through a long list of ref parameters. Most write an integer into ref a, usually computed
 * from one condition as flag times factor plus offset, and the caller reads that value back after
 * the call. A few steps do real work: one passes a collected list to a Grasshopper output, one
 * sizes two object arrays from filtered item lists, and one restores the component through the
 * base class's Read. Every declared return value is its type's default, except where the result of
 * Read is passed on.
 */
using System;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Tests whether enumerator n has another element and reports the answer only through a.
        /// This step does not copy n.Current into o or any other slot. Because n is an interface
        /// reference, MoveNext advances the shared enumerator object, and the move stays in effect
        /// after return.
        /// </summary>
        private static System.Collections.Generic.List<string> setUnrestrictedIApplicationTrustManager(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument h, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> i, ref System.Collections.Generic.KeyValuePair<string, string> j, ref string k, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> n, ref System.ValueTuple<string, string> o, ref string p, ref System.Exception q, string r, CodeIDECSharpComponent s) 
        {
            // Worked: with another element, 1 * -5 + 125 = 120; once the sequence is exhausted, 0
            // * -5 + 125 = 125.
            int t = (n.MoveNext() ? 1 : 0) * -5 + 125;
            // a is the only output of this step; apart from the advance of n, the other ref
            // parameters pass through untouched.
            a = t;
            System.Collections.Generic.List<string> u = default;
            // The declared list return is always null here; nothing about the enumeration is
            // returned through it.
            return u;
		}

		/// <summary>
		/// Sets b and c to fixed values and leaves a exactly as received. y and the list, set and
		/// enumerator references are neither read nor changed, and the returned string is null.
		/// </summary>
		private static string getLongLengthCSharp(ref int a, ref int b, ref int c, System.Exception d, ref CodeIDECSharpComponent.TokenOrigingetIsRetval e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> h, ref System.Collections.Generic.List<string> i, ref System.Collections.Generic.List<string>.Enumerator j, ref System.Collections.Generic.List<string> k, ref System.Collections.Generic.List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref System.Collections.Generic.List<string>.Enumerator q, ref string r, ref System.Collections.Generic.List<string> s, ref System.Collections.Generic.List<string> t, ref string u, ref string v, ref string w, ref System.Collections.Generic.List<string> x, string y) 
        {
            // b gets 4 and c gets 275 whatever the input, so calling this step twice has the same
            // effect as calling it once.
            b = 4;
            c = 275;
            string z = default;
            return z;
		}

		/// <summary>
		/// Reports through a whether parameter syntax node s declares a default value. s has to be
		/// non-null; otherwise reading Default throws NullReferenceException before a is touched.
		/// </summary>
		private static System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> GetAccessRulesHashElementTransformMetadataSize(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> d, ref string e, ref string[] f, ref object g, ref System.Threading.CancellationToken h, ref Microsoft.CodeAnalysis.SyntaxTree i, ref Microsoft.CodeAnalysis.SyntaxNode j, ref Microsoft.CodeAnalysis.MetadataReferenceProperties k, ref Microsoft.CodeAnalysis.SemanticModel l, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax m, ref System.Collections.Generic.Dictionary<string, string> n, ref string o, ref System.Xml.Linq.XDocument p, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> q, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator r, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax s, ref Microsoft.CodeAnalysis.SyntaxToken t, ref string u, ref Microsoft.CodeAnalysis.ITypeSymbol v, ref Grasshopper.Kernel.GH_ParamAccess w, ref Microsoft.CodeAnalysis.INamedTypeSymbol x, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad) 
        {
			// Default is the equals-value clause of the parameter, null when the parameter has no
			// "= value" part. Worked: for "int n = 3" the clause exists, giving 1 * 1 + 177 = 178;
			// for "int n" it is null, giving 0 * 1 + 177 = 177.
			int ae = ((null == s.Default) ? 0 : 1) * 1 + 177;
			a = ae;
			// The returned list is always null; the default-value test is reported only in a.
			System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> af = default;
			return af;
		}

		/// <summary>
		/// Bound test for walking list i with index q. a becomes 318 while q still points inside
		/// the list and 334 once q reaches the end. i must be non-null, and an empty list gives 334
		/// at q = 0 straight away.
		/// </summary>
		private static void TransitionTimeUnaligned(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> i, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> j, ref string k, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator l, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType m, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref Grasshopper.Kernel.GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bc, ref System.ValueTuple<string, string> bd, ref string be, ref System.Exception bf, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref System.Exception bo, CodeIDECSharpComponent bp) 
        {
			// Worked with i.Count = 3: q = 2 gives 1 * -16 + 334 = 318, and q = 3 gives 0 * -16 +
			// 334 = 334. Only the upper bound is tested.
			int bq = ((q < i.Count) ? 1 : 0) * -16 + 334;
            a = bq;
		}

		/// <summary>
		/// Hands one collected list to Grasshopper: slot x of array f goes to output parameter x,
		/// so f has to be laid out in the same order as the component's outputs. f and x sit at the
		/// same positions and have the same types as in scaleDsaKeyValue, which allocates f.
		/// </summary>
		private static void SetAddOnMethodKeyContainerPermission(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref System.Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref System.Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> v, ref int w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref System.Exception aa, CodeIDECSharpComponent ab, Grasshopper.Kernel.IGH_DataAccess ac) 
        {
            // The cast to IEnumerable makes SetDataList take f[x] as a list of items. A
            // non-enumerable element throws InvalidCastException, and an x outside f throws
            // IndexOutOfRangeException, both before a is set.
            ac.SetDataList(x, (System.Collections.IEnumerable)f[x]);
            // a gets 214 only after SetDataList returns, so a call that throws leaves a unchanged.
            a = 214;
		}

		/// <summary>
		/// Null test on symbol q: a becomes 142 when q is null and 137 when it holds a type symbol.
		/// r, s, t and u are not used, and the returned bool is always false.
		/// </summary>
		private static bool GetClassLayoutDSAParameters(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode h, ref Microsoft.CodeAnalysis.MetadataReferenceProperties i, ref Microsoft.CodeAnalysis.SemanticModel j, ref Microsoft.CodeAnalysis.INamedTypeSymbol k, ref bool l, ref bool m, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator n, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax o, ref Microsoft.CodeAnalysis.INamedTypeSymbol p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref bool r, ref System.Exception s, ref string t, string u) 
        {
			// Worked: null gives 0 * -5 + 142 = 142; any symbol gives 1 * -5 + 142 = 137.
			int v = ((null == q) ? 0 : 1) * -5 + 142;
			a = v;
            bool w = default;
            return w;
		}

		/// <summary>
		/// Allocates two object arrays, f and g, sized from the items of ab.IsGrantedsetKeySpec,
		/// and zeroes counters h and i. Every slot in both new arrays starts as null. A null
		/// IsGrantedsetKeySpec makes Enumerable.Where throw ArgumentNullException before anything
		/// is assigned.
		/// </summary>
		private static void scaleDsaKeyValue(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref System.Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref System.Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> v, ref int w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref System.Exception aa, CodeIDECSharpComponent ab, Grasshopper.Kernel.IGH_DataAccess ac) 
        {
			// Each filter delegate is created on first use and stored in a static field, so later
			// calls reuse that instance instead of allocating a new one. The list aj built with
			// this first filter is kept only for its Count, which later sizes g.
			var aj = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(ab.IsGrantedsetKeySpec, (CodeIDECSharpComponent.GetAllCustDatafromInclusive.PfxCMSASSEMBLYDEPLOYMENTFLAGDISALLOWURLACTIVATION ?? (CodeIDECSharpComponent.GetAllCustDatafromInclusive.PfxCMSASSEMBLYDEPLOYMENTFLAGDISALLOWURLACTIVATION = new System.Func<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType, bool>(CodeIDECSharpComponent.GetAllCustDatafromInclusive.IBindableVectorViewDiscretionaryAclAutoInheritRequired.NodeEnumeratorGetTimeOfLastChange)))));
			// The second filter is applied the same way, and only its number of matches is used,
			// as the length of f. Worked: with five items, of which three pass this filter and two
			// pass the first, f gets length 3 and g gets length 2.
			var ad = new object[System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(ab.IsGrantedsetKeySpec, (CodeIDECSharpComponent.GetAllCustDatafromInclusive.DefineFieldRfcName ?? (CodeIDECSharpComponent.GetAllCustDatafromInclusive.DefineFieldRfcName = new System.Func<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType, bool>(CodeIDECSharpComponent.GetAllCustDatafromInclusive.IBindableVectorViewDiscretionaryAclAutoInheritRequired.ContractArgumentValidatorAttributeZeroFreeGlobalAllocAnsi))))).Count];
			f = ad;
			var ae = new object[aj.Count];
            g = ae;
			// Both counters start at zero and are written through h and i, so the caller sees them
			// reset whatever values it passed in.
			int af = 0;
            h = af;
			int ag = 0;
            i = ag;
            // a is set to 200 only after both arrays and counters are in place, so an exception in
            // either Where call leaves a as passed in.
            a = 200;
		}
        
		/// <summary>
		/// Compares e.AllowBracesIClosable with a freshly built empty string. It also hands the
		/// empty char array back through d, boxed as an object.
		/// </summary>
		private static void getThreeLetterWindowsRegionNamesetExclude(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e) 
        {
			var h = e.AllowBracesIClosable;
			var i = new char[0] {};
			// d receives a zero-length char array typed as System.Array; casting d back yields a
			// char[] of Length 0.
			object f = (System.Array) i;
			d = f;
            // Worked: 1 * 1 + 52 = 53 when the value compares equal to the empty string, and 0 * 1
            // + 52 = 52 otherwise.
            int j = ((h == new string(i)) ? 1 : 0) * 1 + 52;
            a = j;
		}

		/// <summary>
		/// Advances the parameter-list enumerator r and reports through a whether another parameter
		/// was reached. The returned list is always null.
		/// </summary>
		private static System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> ChannelPriorityTimerCallback(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> d, ref string e, ref string[] f, ref object g, ref System.Threading.CancellationToken h, ref Microsoft.CodeAnalysis.SyntaxTree i, ref Microsoft.CodeAnalysis.SyntaxNode j, ref Microsoft.CodeAnalysis.MetadataReferenceProperties k, ref Microsoft.CodeAnalysis.SemanticModel l, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax m, ref System.Collections.Generic.Dictionary<string, string> n, ref string o, ref System.Xml.Linq.XDocument p, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> q, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator r, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax s, ref Microsoft.CodeAnalysis.SyntaxToken t, ref string u, ref Microsoft.CodeAnalysis.ITypeSymbol v, ref Grasshopper.Kernel.GH_ParamAccess w, ref Microsoft.CodeAnalysis.INamedTypeSymbol x, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad) 
        {
			// r is a struct enumerator, so it has to come in by ref; a by-value copy would advance
			// only the copy, and the caller would see the same position on every call. Worked: 1 *
			// -13 + 180 = 167 while parameters remain, and 0 * -13 + 180 = 180 at the end.
			int ae = ((r.MoveNext() ? 1 : 0) * -13 + 180);
			a = ae;
			System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> af = default;
			return af;
		}

		/// <summary>
		/// Reads the Access mode of item q in list i and sets a to 328 when that mode equals the
		/// enum value 2, and to 331 for any other mode.
		/// </summary>
		private static void IFormatterConverterStrongNameSignatureGeneration(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> i, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> j, ref string k, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator l, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType m, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref Grasshopper.Kernel.GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bc, ref System.ValueTuple<string, string> bd, ref string be, ref System.Exception bf, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref System.Exception bo, CodeIDECSharpComponent bp) 
        {
			// Worked: equal gives (1 - 1) * -3 + 328 = 328; not equal gives (0 - 1) * -3 + 328 =
			// 331. q must index into i; the q < i.Count check on the same values is in
			// TransitionTimeUnaligned, and an index at or past the end throws
			// ArgumentOutOfRangeException here.
			int bq = ((((Grasshopper.Kernel.GH_ParamAccess)2 == i[q].Access) ? 1 : 0) - 1) * (-1 * 3) + 328;
            a = bq;
		}

		/// <summary>
		/// Restores the component from reader p through the base class and returns the result that
		/// read reports. b is then reset to 0, while a and c keep the values passed in.
		/// </summary>
		private static bool TokenIntegrityLevelgetMinorVersion(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions f, ref Microsoft.CodeAnalysis.Scripting.Script<object> g, ref Microsoft.CodeAnalysis.Compilation h, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> i, ref string j, ref bool k, ref System.Threading.CancellationToken l, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> m, ref System.Reflection.MethodInfo n, CodeIDECSharpComponent o, GH_IO.Serialization.GH_IReader p) 
        {
			// The read goes through ReadThroughBase because a static method cannot use base
			// itself. If Read throws, b keeps its old value, since it is set only afterwards.
			bool q = o.ReadThroughBase(p);
			b = 0;
            return q;
		}

		/// <summary>
		/// Instance wrapper so that static step methods can run the inherited Read. The base call
		/// runs the CodeIDEBaseComponent implementation directly, without virtual dispatch to a
		/// more-derived override.
		/// </summary>
		private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader)
		{
			return base.Read(reader);
		}

		private static System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> getEventHandleIntPtrContractInvariantMethodAttribute(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> d, ref string e, ref string[] f, ref object g, ref System.Threading.CancellationToken h, ref Microsoft.CodeAnalysis.SyntaxTree i, ref Microsoft.CodeAnalysis.SyntaxNode j, ref Microsoft.CodeAnalysis.MetadataReferenceProperties k, ref Microsoft.CodeAnalysis.SemanticModel l, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax m, ref System.Collections.Generic.Dictionary<string, string> n, ref string o, ref System.Xml.Linq.XDocument p, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> q, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator r, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax s, ref Microsoft.CodeAnalysis.SyntaxToken t, ref string u, ref Microsoft.CodeAnalysis.ITypeSymbol v, ref Grasshopper.Kernel.GH_ParamAccess w, ref Microsoft.CodeAnalysis.INamedTypeSymbol x, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad) 
        {
			// Worked: a null or "" value gives 1 * 1 + 181 = 182, and any other text gives 181.
			// Whitespace-only text such as " " counts as present here, because IsNullOrEmpty does
			// not trim. The returned list is always null.
			int ae = ((string.IsNullOrEmpty(ad.UltimateResourceFallbackLocationPublicKeyAlgorithm) ? 1 : 0) * 1 + 181);
			a = ae;
			System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> af = default;
			return af;
		}

		private static void IsBrowserDisplaygetStringValue(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> i, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> j, ref string k, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator l, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType m, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref Grasshopper.Kernel.GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bc, ref System.ValueTuple<string, string> bd, ref string be, ref System.Exception bf, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref System.Exception bo, CodeIDECSharpComponent bp) 
        {
			// File.Exists returns false instead of throwing for a null, empty or malformed path,
			// for a path the process cannot access, and for a directory, so all of these take the
			// missing branch. Worked: an existing file gives 0 * 2 + 368 = 368; otherwise 1 * 2 +
			// 368 = 370.
			int br = ((System.IO.File.Exists(bb) ? 0 : 1) * 2 + 368);
			a = br;
		}

		private static void SuspendedgetScopeName(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> i, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> j, ref string k, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator l, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType m, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref Grasshopper.Kernel.GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bc, ref System.ValueTuple<string, string> bd, ref string be, ref System.Exception bf, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref System.Exception bo, CodeIDECSharpComponent bp) 
        {
            // Unconditional step: a is set to 382 and every other argument passes through
            // unchanged.
            a = 382;
		}

		/// <summary>
		/// Sets flag r to true and fixes b at 3 and c at 156. a is left unchanged and the returned
		/// bool is false, so the true value reaches the caller only through r.
		/// </summary>
		private static bool BindingFlagsIMPNOFLOW(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode h, ref Microsoft.CodeAnalysis.MetadataReferenceProperties i, ref Microsoft.CodeAnalysis.SemanticModel j, ref Microsoft.CodeAnalysis.INamedTypeSymbol k, ref bool l, ref bool m, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator n, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax o, ref Microsoft.CodeAnalysis.INamedTypeSymbol p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref bool r, ref System.Exception s, ref string t, string u) 
        {
			bool v = true;
			r = v;
			b = 3;
			c = 156;
            bool w = default;
            return w;
		}

		private static void EnumInstallationReferencesMscorlibDictionaryDebugView(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref string g, ref string h, ref System.Threading.CancellationToken i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, CodeIDECSharpComponent q) 
        {
			// Worked: a match gives 0 * 1 + 59 = 59, and any difference gives 1 * 1 + 59 = 60. The
			// test uses whatever == the type of ReadWriteUnmanaged defines for the comparison with
			// h.
			int r = ((q.ReadWriteUnmanaged == h) ? 0 : 1) * 1 + 59;
			a = r;
		}
    }
}
