/*
 * Static step routines for the C# script component. Each one receives the whole working state as
 * ref parameters, does one small piece of work and writes the number of the next step into a, so
 * state carries from one call to the next only through those references. The steps walk component
 * parameters by index, fill one input data tree per parameter through generic reflection on
 * IGH_DataAccess, scan syntax for the script entry methods, collect strings into a set and resolve
 * the script, folder and project paths. Loop steps increment a counter and then pick one of two
 * step numbers from a bounds check, so each counter must stay in range of the collection it
 * indexes. Methods with a return type hand back only default values; the real outcome lives in the
 * refs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Picks the next step from the flag l alone as 128 + 2·l, so true gives 130 and false
        /// gives 128. The returned bool is always false; only a carries the outcome, and none of
        /// the syntax, semantic-model or symbol references are read.
        /// </summary>
        private static bool CustomPropertyImplWhite(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode h, ref Microsoft.CodeAnalysis.MetadataReferenceProperties i, ref Microsoft.CodeAnalysis.SemanticModel j, ref Microsoft.CodeAnalysis.INamedTypeSymbol k, ref bool l, ref bool m, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator n, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax o, ref Microsoft.CodeAnalysis.INamedTypeSymbol p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u)
        {
            int v = (l ? 1 : 0) * 2 + 128;
            a = v;
            bool w = default;
            return w;
        }
        /// <summary>
        /// Sets b to 0 and touches nothing else; a keeps whatever step number it already held.
        /// </summary>
        private static void getBuildNumberContinueWith(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string[] k, ref string l, ref string m, ref string n, ref Exception o, CodeIDECSharpComponent p)
        {
            b = 0;
        }
        private static void IsDefaultAppDomainProgIdRedirectionRedirectedGuid(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> d, ref System.Collections.Generic.List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref int f, ref int g, ref Type h, ref Grasshopper.Kernel.IGH_Param i, ref object j, ref Grasshopper.Kernel.IGH_Param k, ref int l, ref int m, ref Type n, ref Grasshopper.Kernel.IGH_Param o, ref Grasshopper.Kernel.IGH_Param p, CodeIDECSharpComponent q)
        {
            // Compares the component's output parameter count with the size of list e. More
            // outputs than entries gives 174 − 2 = 172, otherwise 174; for example 3 outputs
            // against 2 entries lands on 172, while 2 against 2 lands on 174.
            int r = (q.Params.Output.Count > e.Count ? 1 : 0) * -2 + 174;
            a = r;
        }
        private static void CustomEnumerator(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> i, ref System.Collections.Generic.List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> j, ref string k, ref System.Collections.Generic.List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters>.Enumerator l, ref src.mallSystemTimeZonesReadIsAnonymous.BothParameters m, ref src.mallSystemTimeZonesReadIsAnonymous.BothParameters n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref Grasshopper.Kernel.GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bc, ref System.ValueTuple<string, string> bd, ref string be, ref Exception bf, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            // The index q is incremented before it is tested, so it must sit one below the next
            // position to check. While q is still below i.Count the step is 348 − 16 = 332, and
            // once it reaches the end it is 348; with i.Count = 2, q going from 1 to 2 yields 348.
            int bq = q + 1;
            q = bq;
            int br = (q < i.Count ? 1 : 0) * -16 + 348;
            a = br;
        }
        private static void FindTypesManifestEtw(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref System.Collections.Generic.List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> v, ref int w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, Grasshopper.Kernel.IGH_DataAccess ac)
        {
            // Both counters move forward together: i is the slot in the per-input arrays and h the
            // position in XmlTypeNameFileSystemEnumerableFactory. The next step is 215 − 12 = 203
            // while h is still inside that collection and 215 once it has run past the end, e.g.
            // Count 4 with h becoming 4 gives 215.
            int ad = i + 1;
            i = ad;
            int ae = h + 1;
            h = ae;
            int af = (h < ab.XmlTypeNameFileSystemEnumerableFactory.Count ? 1 : 0) * -12 + 215;
            a = af;
        }
        private static bool RemotingConfigHandlerTrustManagerUIContext(ref int a, ref int b, ref int c, Exception d, ref object e, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions f, ref Microsoft.CodeAnalysis.Scripting.Script<object> g, ref Microsoft.CodeAnalysis.Compilation h, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> i, ref string j, ref bool k, ref System.Threading.CancellationToken l, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> m, ref System.Reflection.MethodInfo n, CodeIDECSharpComponent o, GH_IO.Serialization.GH_IReader p)
        {
            // Writes the fixed step 420 into a and returns false; none of the script, compilation
            // or reader arguments are read.
            a = 420;
            bool q = default;
            return q;
        }
        private static bool SetMessageCtrlERROR(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref src.DSACspObjectIOException.BgeUnSystemDefinedImpl h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDECSharpComponent m)
        {
            // Sets b to 4 and returns false, leaving a and every other reference untouched.
            b = 4;
            bool n = default;
            return n;
        }
        private static string CLSCompliantAttributeIsolatedStorageSecurityState(ref int a, ref int b, ref int c, Exception d, ref getNewLineAny e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> h, ref System.Collections.Generic.List<string> i, ref System.Collections.Generic.List<string>.Enumerator j, ref System.Collections.Generic.List<string> k, ref System.Collections.Generic.List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref System.Collections.Generic.List<string>.Enumerator q, ref string r, ref System.Collections.Generic.List<string> s, ref System.Collections.Generic.List<string> t, ref string u, ref string v, ref string w, ref System.Collections.Generic.List<string> x, string y)
        {
            // Current is read before MoveNext, so the enumerator must already stand on an element
            // when this step runs. The string is stored in w and added to set h, where a repeated
            // string is dropped by HashSet.Add without error. Another element gives 305 − 2 = 303,
            // an exhausted list gives 305. Returns null.
            string z = j.Current;
            w = z;
            h.Add(w);
            int aa = (j.MoveNext() ? 1 : 0) * -2 + 305;
            a = aa;
            string ab = default;
            return ab;
        }
        private static void DayVerifySignature(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref Exception j, CodeIDECSharpComponent k)
        {
            // Sets b to 0 only.
            b = 0;
        }
        /// <summary>
        /// Fills one input tree. For the entry at position h it resolves a Type, builds an empty
        /// GH_Structure of that type and calls the generic two-argument GetDataTree on the data
        /// access object through reflection, passing input index i. The same bounds test as the
        /// plain advance step then picks 203 or 215.
        /// </summary>
        private static void GetOrCreateValuegetStart(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref System.Collections.Generic.List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> v, ref int w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, Grasshopper.Kernel.IGH_DataAccess ac)
        {
            Type ad = System.Runtime.CompilerServices.CheckLevelAttention.MACTripleDESGetDayOfYear.IgnorePersistedDecisionXMLSpace(ab.XmlTypeNameFileSystemEnumerableFactory[h].Type);
            q = ad;
            // GH_Structure<T> is closed over the resolved type at run time because the element
            // type is only known as a Type value here, so a statically typed generic call cannot
            // be written.
            object ae = Activator.CreateInstance(typeof(Grasshopper.Kernel.Data.GH_Structure<>).MakeGenericType(new Type[] { q }));
            r = ae;
            // GetDataTree is selected by name, by being generic and by having exactly two
            // parameters, which separates it from other overloads. It is then closed over the same
            // type so that it matches the structure built above.
            System.Reflection.MethodInfo af = typeof(Grasshopper.Kernel.IGH_DataAccess).GetMethods().FirstOrDefault((System.Reflection.MethodInfo m) => m.Name == "GetDataTree" && m.IsGenericMethod && m.GetParameters().Length == 2).MakeGenericMethod(new Type[] { q });
            s = af;
            object[] ag = new object[] { i, r };
            t = ag;
            // Reflection copies the out argument back into the argument array, which is why the
            // filled tree is read from t[1] rather than from r; the returned success flag is kept
            // only in ah.
            bool ah = (bool)s.Invoke(ac, t);
            // g is indexed by i, so g needs at least as many slots as there are inputs walked.
            g[i] = t[1];
            int ai = i + 1;
            i = ai;
            int ak = h + 1;
            h = ak;
            // Same loop test as the advance-only step: 203 while h indexes a valid entry, 215
            // after the last one.
            int aj = (h < ab.XmlTypeNameFileSystemEnumerableFactory.Count ? 1 : 0) * -12 + 215;
            a = aj;
        }
        private static void CODEBASEURLAutoClass(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref System.Collections.Generic.List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> v, ref int w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, Grasshopper.Kernel.IGH_DataAccess ac)
        {
            // Routes on access mode. List access gives (1 − 1)·(−1) + 225 = 225; any other access,
            // item or tree alike, gives (0 − 1)·(−1) + 225 = 226.
            int ad = ((y == Grasshopper.Kernel.GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 1 + 225;
            a = ad;
        }
        private static bool GetServerTypeForUriCompilerGlobalScopeAttribute(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref string g, ref bool h, ref string i, ref object j, CodeIDECSharpComponent k, string l)
        {
            // Writes step 16 into a and returns false without reading its string arguments.
            a = 16;
            bool m = default;
            return m;
        }
        private static void setAMDesignatorOriginalException(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref Guid aa, ref string ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref string ae, ref string af, ref string ag, string ah, string ai, CodeIDECSharpComponent aj)
        {
            // RestoreDependencies runs first and ValuesAndNamesF is raised only after it returns.
            // If the restore throws, the flag keeps its previous value. b is then set to 0.
            aj.RestoreDependencies();
            aj.ValuesAndNamesF = true;
            b = 0;
        }
        private static void setIsApplicationTrustedToRunInternalPrimitiveTypeE(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> i, ref System.Collections.Generic.List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> j, ref string k, ref System.Collections.Generic.List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters>.Enumerator l, ref src.mallSystemTimeZonesReadIsAnonymous.BothParameters m, ref src.mallSystemTimeZonesReadIsAnonymous.BothParameters n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref Grasshopper.Kernel.GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bc, ref System.ValueTuple<string, string> bd, ref string be, ref Exception bf, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            // Resolves the type for name s through IgnorePersistedDecisionXMLSpace and keeps only
            // its Name. The null-conditional turns an unresolved type into a null name instead of
            // an exception.
            string bq = System.Runtime.CompilerServices.CheckLevelAttention.MACTripleDESGetDayOfYear.IgnorePersistedDecisionXMLSpace(s)?.Name;
            y = bq;
            int bs;
            // A resolved name leads to step 343 and a missing one to 344.
            if (y != null) bs = 0; else bs = 1;
            int br = bs * 1 + 343;
            a = br;
        }
        private static System.Collections.Generic.List<string> DebuggableAttributegetModule(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument h, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> i, ref System.Collections.Generic.KeyValuePair<string, string> j, ref string k, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> n, ref System.ValueTuple<string, string> o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            // Sets b to 4 and returns a null list; none of the XML or enumeration state is
            // touched.
            b = 4;
            System.Collections.Generic.List<string> t = default;
            return t;
        }
        private static bool wLibFlagsPrefixCode(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode h, ref Microsoft.CodeAnalysis.MetadataReferenceProperties i, ref Microsoft.CodeAnalysis.SemanticModel j, ref Microsoft.CodeAnalysis.INamedTypeSymbol k, ref bool l, ref bool m, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator n, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax o, ref Microsoft.CodeAnalysis.INamedTypeSymbol p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u)
        {
            // Looks only at direct method members of the class declaration o, matching the
            // identifiers RunScript, BeforeRunScript or AfterRunScript by exact, case-sensitive
            // text. Properties and methods of nested types are not searched, and a single match is
            // enough.
            bool v = ((Microsoft.CodeAnalysis.CSharp.Syntax.TypeDeclarationSyntax)o).Members.OfType<Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax>().Any((Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax m) => m.Identifier.Text == "RunScript" || m.Identifier.Text == "BeforeRunScript" || m.Identifier.Text == "AfterRunScript");
            m = v;
            // A matching entry method gives 132 + 1 = 133, no match gives 132.
            int w = (m ? 1 : 0) * 1 + 132;
            a = w;
            bool x = default;
            return x;
        }
        private static void WriteEventErrorCodeAppContextSwitches(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> i, ref System.Collections.Generic.List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> j, ref string k, ref System.Collections.Generic.List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters>.Enumerator l, ref src.mallSystemTimeZonesReadIsAnonymous.BothParameters m, ref src.mallSystemTimeZonesReadIsAnonymous.BothParameters n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref Grasshopper.Kernel.GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bc, ref System.ValueTuple<string, string> bd, ref string be, ref Exception bf, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            // Sets b to 0 only.
            b = 0;
        }
        private static void getCanTimeoutReadKey(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> d, ref System.Collections.Generic.List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref int f, ref int g, ref Type h, ref Grasshopper.Kernel.IGH_Param i, ref object j, ref Grasshopper.Kernel.IGH_Param k, ref int l, ref int m, ref Type n, ref Grasshopper.Kernel.IGH_Param o, ref Grasshopper.Kernel.IGH_Param p, CodeIDECSharpComponent q)
        {
            // Increments g and compares it against XmlTypeNameFileSystemEnumerableFactory.Count.
            // While g is in range the step is 184 − 9 = 175, and after the last entry it is 184;
            // with Count 3, g reaching 3 gives 184.
            int r = g + 1;
            g = r;
            int s = (g < q.XmlTypeNameFileSystemEnumerableFactory.Count ? 1 : 0) * -9 + 184;
            a = s;
        }
        private static string CounterSectionThrowException(ref int a, ref int b, ref int c, Exception d, ref getNewLineAny e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> h, ref System.Collections.Generic.List<string> i, ref System.Collections.Generic.List<string>.Enumerator j, ref System.Collections.Generic.List<string> k, ref System.Collections.Generic.List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref System.Collections.Generic.List<string>.Enumerator q, ref string r, ref System.Collections.Generic.List<string> s, ref System.Collections.Generic.List<string> t, ref string u, ref string v, ref string w, ref System.Collections.Generic.List<string> x, string y)
        {
            // Steps n through array m. While n is a valid index the step is 301 − 6 = 295, and
            // once n equals m.Length it is 301; with m.Length 2, n moving from 1 to 2 gives 301.
            // Returns null.
            int z = n + 1;
            n = z;
            int aa = (n < m.Length ? 1 : 0) * -6 + 301;
            a = aa;
            string ab = default;
            return ab;
        }
        private static void CheckTypeSecurityRunImpersonated(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> i, ref System.Collections.Generic.List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> j, ref string k, ref System.Collections.Generic.List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters>.Enumerator l, ref src.mallSystemTimeZonesReadIsAnonymous.BothParameters m, ref src.mallSystemTimeZonesReadIsAnonymous.BothParameters n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref Grasshopper.Kernel.GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bc, ref System.ValueTuple<string, string> bd, ref string be, ref Exception bf, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            // GetScriptFilePath is called only for its effect, and its return value is not kept.
            // The folder path is stored in aw and the project file path in ax.
            bp.GetScriptFilePath();
            string bq = bp.GetScriptFolderPath();
            aw = bq;
            string br = bp.GetCsprojFilePath();
            ax = br;
            // An empty project path gives (0 − 1)·(−1)·24 + 377 = 401 and a non-empty one gives
            // 377. ax must not be null here, since Length is read directly.
            int bs = ((ax.Length > 0 ? 1 : 0) + -1) * -1 * 24 + 377;
            a = bs;
        }
        private static System.Collections.Generic.List<string> GetStartComSlotReleaseComObject(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument h, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> i, ref System.Collections.Generic.KeyValuePair<string, string> j, ref string k, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> n, ref System.ValueTuple<string, string> o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            // Checks whether the current pair's value is already in list e. Present gives 81 + 17
            // = 98 and absent gives 81. List.Contains scans linearly with case-sensitive string
            // equality. Returns null.
            int t = (e.Contains(j.Value) ? 1 : 0) * 17 + 81;
            a = t;
            System.Collections.Generic.List<string> u = default;
            return u;
        }
        private static void IRunningObjectTableWaitingForActivation(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> d, ref System.Collections.Generic.List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref int f, ref int g, ref Type h, ref Grasshopper.Kernel.IGH_Param i, ref object j, ref Grasshopper.Kernel.IGH_Param k, ref int l, ref int m, ref Type n, ref Grasshopper.Kernel.IGH_Param o, ref Grasshopper.Kernel.IGH_Param p, CodeIDECSharpComponent q)
        {
            // Sets b to 0 only.
            b = 0;
        }
        private static bool getIndexCompute(ref int a, ref int b, ref int c, ref System.Reflection.MethodInfo d, Type e, string f)
        {
            // True when the method's base definition is declared on CodeIDEScriptBase. That covers
            // a method declared there and any override of one of its virtual methods. A method
            // hidden with new in a derived type has its own base definition, so it gives false. b
            // is set to 0 and a is left untouched.
            bool g = d.GetBaseDefinition().DeclaringType == typeof(CodeIDEScriptBase);
            b = 0;
            return g;
        }
        private static bool WriteArrayRightArrow(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref src.DSACspObjectIOException.BgeUnSystemDefinedImpl h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDECSharpComponent m)
        {
            // Writes step 440 and returns false.
            a = 440;
            bool n = default;
            return n;
        }
        private static void AttributeUsageAttributeGetPEKind(ref int a, ref int b, ref int c)
        {
            // Sets b to 0 and changes no other state.
            b = 0;
        }
        private static void ConsoleSpecialKeyICOMServerEntry(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string h, ref System.Threading.CancellationToken i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, CodeIDECSharpComponent q)
        {
            // Advances the key-value enumerator j. Another pair gives 71 − 18 = 53 and an
            // exhausted enumerator gives 71. Only the position moves: k is not assigned here.
            int r = (j.MoveNext() ? 1 : 0) * -18 + 71;
            a = r;
        }
    }
}
