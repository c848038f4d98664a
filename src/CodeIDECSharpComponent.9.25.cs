/*
 * Static step helpers for a Grasshopper component that compiles C# source with Roslyn. Each helper
 * moves one small piece of work forward: reading a parameter's declared type, calling a reflected
 * method on a compilation, walking lists and enumerators, filtering file extensions, comparing
 * base types, or forwarding viewport drawing and serialization. All state arrives by ref; the
 * component itself is passed as the last argument so its fields can be read. A helper reports what
 * comes next by writing an integer into a, and some also set b and c. Helpers that set b to 0
 * return a computed value; the rest return default or nothing.
 */
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using System;
using System.IO;
using System.Reflection;
namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    { private static void CancelInternalAssemblyBuilder(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref string g, ref string h, ref System.Threading.CancellationToken i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, CodeIDECSharpComponent p)
        { b = 3; }

        /// <summary>
        /// Handles a parameter whose declared type is a named generic type. Its first type argument
        /// becomes the element type v, and access is switched to tree. For a declared type with one
        /// type argument, v is that argument. x must carry at least one type argument, or reading
        /// y[0] throws.
        /// </summary>
        private static System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> LifetimeServicesPointArray(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> d, ref string e, ref string[] f, ref object g, ref System.Threading.CancellationToken h, ref Microsoft.CodeAnalysis.SyntaxTree i, ref Microsoft.CodeAnalysis.SyntaxNode j, ref Microsoft.CodeAnalysis.MetadataReferenceProperties k, ref Microsoft.CodeAnalysis.SemanticModel l, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax m, ref System.Collections.Generic.Dictionary<string, string> n, ref string o, ref System.Xml.Linq.XDocument p, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> q, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator r, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax s, ref Microsoft.CodeAnalysis.SyntaxToken t, ref string u, ref Microsoft.CodeAnalysis.ITypeSymbol v, ref Grasshopper.Kernel.GH_ParamAccess w, ref Microsoft.CodeAnalysis.INamedTypeSymbol x, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad)
        { y = x.TypeArguments;
            v = y[0];
            w = Grasshopper.Kernel.GH_ParamAccess.tree;
            // 160 is written only after v and w are set, so whatever runs next sees the tree
            // mapping already applied.
            a = 160;
            ;return default; }

        /// <summary>
        /// Calls the reflected method g on compilation h with CancellationToken.None as its only
        /// argument, and casts the result to a diagnostics sequence. g must accept exactly one
        /// CancellationToken, or Invoke throws. A return value of another type makes the cast throw
        /// InvalidCastException. Exceptions raised inside g arrive wrapped in
        /// TargetInvocationException. Setting b to 0 goes with returning a real result.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> GetAttributegetIsSystemAclCanonical(ref int a, ref int b, ref int c, ref System.Type d, ref object e, ref System.Reflection.MethodInfo f, ref System.Reflection.MethodInfo g, Microsoft.CodeAnalysis.Compilation h)
        { var result = (System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic>)g.Invoke(h, new object[] { System.Threading.CancellationToken.None });
            b = 0;
            return result; }

        /// <summary>
        /// Forwards viewport wire drawing to the script instance d with the same preview arguments.
        /// d must be non-null. It always reports true with b set to 0.
        /// </summary>
        private static bool AllowEventSourceOverrideCrossAppDomainData(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, Grasshopper.Kernel.IGH_PreviewArgs f)
        { d.DrawViewportWires(f); var result = true;
            b = 0;
            return result; }

        /// <summary>
        /// Loop test over the component's CurrencyWrapperResourceTypeIdInt list, using ab as the
        /// index. It picks 331 while ab is still a valid index and 336 once ab reaches Count. With
        /// an empty list it goes to 336 at once.
        /// </summary>
        private static void PrincipalPolicyConcurrentQueue(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> i, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> j, ref string k, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator l, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName m, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref Grasshopper.Kernel.GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref System.Collections.Generic.List<string> ac, ref System.Collections.Generic.List<string> ad, ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref System.ValueTuple<int, int> ak, ref string al, ref string am, ref System.Xml.Linq.XDocument an, ref System.Collections.Generic.IEnumerator<string> ao, ref string ap, ref string aq, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> ar, ref System.ValueTuple<string, string> @as, ref string at, ref System.Exception au, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions av, ref Microsoft.CodeAnalysis.Scripting.Script<object> aw, ref Microsoft.CodeAnalysis.Compilation ax, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> ay, ref string az, ref System.Threading.CancellationToken ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref System.Exception bd, CodeIDECSharpComponent be)
        { a = (ab < be.CurrencyWrapperResourceTypeIdInt.Count) ? 331 : 336; }

        /// <summary>
        /// Appends o to e and moves to 109. HostCanGenerateEnumerableDropIndices also picks 109
        /// when o is already in e, so the adding path and the skipping path meet at the same step.
        /// </summary>
        private static System.Collections.Generic.List<string> GuidPropertySetMetadataSectionRequestedExecutionLevel(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument h, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> i, ref System.Collections.Generic.KeyValuePair<string, string> j, ref string k, ref string l, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> m, ref System.ValueTuple<string, string> n, ref string o, ref System.Exception p, string q, CodeIDECSharpComponent r)
        { e.Add(o);
            a = 109;
            ;return default; }

        /// <summary>
        /// Branches on the component flag SingleArrayDateTimeStyles: 219 when it is set, 218
        /// otherwise. The return value is always default; only a carries the outcome.
        /// </summary>
        private static bool CreateActContextFromCategoryInstancegetLevel(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, Grasshopper.Kernel.IGH_PreviewArgs f)
        { a = e.SingleArrayDateTimeStyles ? 219 : 218;
            ;return default; }

        /// <summary>
        /// Leaves a untouched and writes only b = 5 and c = 103.
        /// </summary>
        private static System.Collections.Generic.List<string> GetTypeInfoOfGuidPrivilegeNotHeldException(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument h, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> i, ref System.Collections.Generic.KeyValuePair<string, string> j, ref string k, ref string l, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> m, ref System.ValueTuple<string, string> n, ref string o, ref System.Exception p, string q, CodeIDECSharpComponent r)
        { b = 5;
            c = 103;
        ;return default; }

        /// <summary>
        /// Serialization goes through the base component's Write, so the base state is always
        /// stored. The helper selects the base implementation explicitly.
        /// </summary>
        private static bool IsMethodSpecMicrosoftTelemetry(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e, GH_IO.Serialization.GH_IWriter f)
        { var result = e.WriteThroughBase(f);
            b = 0;
            return result; }

        /// <summary>
        /// Needed because the static helper above cannot use the base keyword. This instance method
        /// makes a non-virtual call to the base class's Write, so any Write override in this class
        /// is skipped. The base state is written into the given writer, and the base call's success
        /// flag is passed back unchanged.
        /// </summary>
        private bool WriteThroughBase(GH_IO.Serialization.GH_IWriter writer)
        {
            return base.Write(writer);
        }

        /// <summary>
        /// Branches on AccessRuleFactoryCompleted: 189 when it is null or empty, 188 when it holds
        /// any text.
        /// </summary>
        private static void FileSecurityLdargS(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref System.Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref System.Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> v, ref int w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref System.Exception aa, CodeIDECSharpComponent ab, Grasshopper.Kernel.IGH_DataAccess ac)
        { a = string.IsNullOrEmpty(ab.AccessRuleFactoryCompleted) ? 189 : 188; }

        /// <summary>
        /// Looks up a public instance method named f on type e whose only parameter is
        /// IGH_PreviewArgs. Static methods, non-public methods, and overloads with any other
        /// parameter list are not matched. The MethodInfo found, or null, is stored in d for a
        /// later invoke.
        /// </summary>
        private static bool getScheduledTasksDTSubString(ref int a, ref int b, ref int c, ref System.Reflection.MethodInfo d, System.Type e, string f)
        { d = e.GetMethod(f, BindingFlags.Instance | BindingFlags.Public, null, new[] { typeof(Grasshopper.Kernel.IGH_PreviewArgs) }, null);
            // Picks 224 when a matching method was found and 226 when the lookup returned null.
            a = (d != null) ? 224 : 226; ;return default; }

        /// <summary>
        /// Null test on m: 66 when m holds a string (even an empty one), 69 when it is null.
        /// </summary>
        private static void MonthNameStylesCORESERVER(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref string g, ref string h, ref System.Threading.CancellationToken i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, CodeIDECSharpComponent p)
        { a = (m != null) ? 66 : 69; }

        /// <summary>
        /// Starts enumerating s and stores the enumerator in j, then moves to 273.
        /// List&lt;string&gt;.Enumerator is a struct, so it must live in the ref variable.
        /// SizedArrayXdrString later calls MoveNext on that same variable, and a copy would lose
        /// the position. The list must not change while j is in use, or MoveNext throws.
        /// </summary>
        private static string TryCodegetContextProperties(ref int a, ref int b, ref int c, System.Exception d, ref CodeIDECSharpComponent.getSubjectDeleteValue e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> h, ref System.Collections.Generic.List<string> i, ref System.Collections.Generic.List<string>.Enumerator j, ref System.Collections.Generic.List<string> k, ref System.Collections.Generic.List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref System.Collections.Generic.List<string>.Enumerator q, ref string r, ref System.Collections.Generic.List<string> s, ref System.Collections.Generic.List<string> t, ref string u, ref string v, ref string w, ref System.Collections.Generic.List<string> x, string y)
        { j = s.GetEnumerator();
            a = 273;
            ;return default; }

        /// <summary>
        /// One pass of an index loop over m. It appends o to l and advances n. It picks 248 while n
        /// is still inside m and 254 after the last element. Example: with m of length 3 and n
        /// starting at 0, the third call raises n to 3 and picks 254.
        /// </summary>
        private static string setDescriptionIsDS(ref int a, ref int b, ref int c, System.Exception d, ref CodeIDECSharpComponent.getSubjectDeleteValue e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> h, ref System.Collections.Generic.List<string> i, ref System.Collections.Generic.List<string>.Enumerator j, ref System.Collections.Generic.List<string> k, ref System.Collections.Generic.List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref System.Collections.Generic.List<string>.Enumerator q, ref string r, ref System.Collections.Generic.List<string> s, ref System.Collections.Generic.List<string> t, ref string u, ref string v, ref string w, ref System.Collections.Generic.List<string> x, string y)
        { l.Add(o);
            n = n + 1;
            a = (n < m.Length) ? 248 : 254;
            ;return default; }

        /// <summary>
        /// Tests the extension of path j against the set g: 411 when it is in the set, 410 when it
        /// is not. Path.GetExtension keeps the leading dot, so "a.cs" yields ".cs". A name with no
        /// extension yields an empty string. Whether letter case matters depends on the comparer g
        /// was built with.
        /// </summary>
        private static bool CMSCOMSERVERFLAGgetPreviousApplicationIdentity(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref System.Runtime.CompilerServices.SetMethodBodyToTicks.IDLDESCgetEnforceLegacyJapaneseDateParsing h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDECSharpComponent m)
        { k = Path.GetExtension(j);
            a = (g.Contains(k)) ? 411 : 410;
            ;return default; }

        private static void getRandomlyGeneratedgetNewEnum(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref System.Xml.XmlDocument j, ref System.Xml.XmlNode k, ref string l, ref bool m, ref System.Collections.IEnumerator n, ref System.Xml.XmlNode o, ref System.Xml.XmlAttribute p, ref System.Xml.XmlNode q, ref System.IDisposable r, ref System.Xml.XmlElement s, ref System.Xml.XmlAttribute t, ref System.Xml.XmlElement u, ref System.Xml.XmlElement v, ref string w, ref System.Exception x, CodeIDECSharpComponent y)
        { b = 2; }

        /// <summary>
        /// Copies NotImpersonatedRecursive into the component's Description, through the
        /// GH_InstanceDescription view of the component, then moves to 168.
        /// </summary>
        private static System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> getGenericParameterPositionTargetException(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> d, ref string e, ref string[] f, ref object g, ref System.Threading.CancellationToken h, ref Microsoft.CodeAnalysis.SyntaxTree i, ref Microsoft.CodeAnalysis.SyntaxNode j, ref Microsoft.CodeAnalysis.MetadataReferenceProperties k, ref Microsoft.CodeAnalysis.SemanticModel l, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax m, ref System.Collections.Generic.Dictionary<string, string> n, ref string o, ref System.Xml.Linq.XDocument p, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> q, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator r, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax s, ref Microsoft.CodeAnalysis.SyntaxToken t, ref string u, ref Microsoft.CodeAnalysis.ITypeSymbol v, ref Grasshopper.Kernel.GH_ParamAccess w, ref Microsoft.CodeAnalysis.INamedTypeSymbol x, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad)
        { ((Grasshopper.Kernel.GH_InstanceDescription)ad).Description = ad.NotImpersonatedRecursive;
            a = 168;
            ;return default; }

        /// <summary>
        /// Leaves a untouched and writes only b = 4 and c = 471.
        /// </summary>
        private static void TOKENSOURCECurrentEncoding(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref System.Xml.XmlDocument j, ref System.Xml.XmlNode k, ref string l, ref bool m, ref System.Collections.IEnumerator n, ref System.Xml.XmlNode o, ref System.Xml.XmlAttribute p, ref System.Xml.XmlNode q, ref System.IDisposable r, ref System.Xml.XmlElement s, ref System.Xml.XmlAttribute t, ref System.Xml.XmlElement u, ref System.Xml.XmlElement v, ref string w, ref System.Exception x, CodeIDECSharpComponent y)
        { b = 4;
            c = 471;
        }

        /// <summary>
        /// Loop step over CurrencyWrapperResourceTypeIdInt. It advances both counters, h and i,
        /// together. It picks 174 while h is still a valid index and 186 once h reaches Count.
        /// Example: with Count 2 and h at 1, h becomes 2 and 186 is chosen.
        /// </summary>
        private static void CreateFileBasedResourceManagerShortestDayNames(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref System.Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref System.Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> v, ref int w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref System.Exception aa, CodeIDECSharpComponent ab, Grasshopper.Kernel.IGH_DataAccess ac)
        { i = i + 1;
            h = h + 1;
            a = (h < ab.CurrencyWrapperResourceTypeIdInt.Count) ? 174 : 186;
        }

        /// <summary>
        /// Tests whether the direct base type of q is k under SymbolEqualityComparer.Default: 124
        /// on a match, 125 otherwise. Only the immediate base is compared, so a class two levels
        /// below k picks 125. A symbol without a base type also picks 125 unless k is null.
        /// </summary>
        private static bool TimeSpanArrayCMSASSEMBLYREFERENCEFLAG(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode h, ref Microsoft.CodeAnalysis.MetadataReferenceProperties i, ref Microsoft.CodeAnalysis.SemanticModel j, ref Microsoft.CodeAnalysis.INamedTypeSymbol k, ref bool l, ref bool m, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator n, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax o, ref Microsoft.CodeAnalysis.INamedTypeSymbol p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref bool r, ref System.Exception s, ref string t, string u)
        { a = SymbolEqualityComparer.Default.Equals(q.BaseType, k) ? 124 : 125;
            ;return default; }

        /// <summary>
        /// Closes one group of lines. It joins l with Environment.NewLine and adds the result to i.
        /// For example, l = ["a", "b"] gives "a" + NewLine + "b". It then advances the shared
        /// enumerator j: 247 when another element exists, 263 when the list is exhausted.
        /// </summary>
        private static string SizedArrayXdrString(ref int a, ref int b, ref int c, System.Exception d, ref CodeIDECSharpComponent.getSubjectDeleteValue e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> h, ref System.Collections.Generic.List<string> i, ref System.Collections.Generic.List<string>.Enumerator j, ref System.Collections.Generic.List<string> k, ref System.Collections.Generic.List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref System.Collections.Generic.List<string>.Enumerator q, ref string r, ref System.Collections.Generic.List<string> s, ref System.Collections.Generic.List<string> t, ref string u, ref string v, ref string w, ref System.Collections.Generic.List<string> x, string y)
        { i.Add(string.Join(Environment.NewLine, l));
            a = (j.MoveNext()) ? 247 : 263;
            ;return default; }

        /// <summary>
        /// Null test on the component's SystemAuditObjectPlatformID: 190 when it is set, 191 when
        /// it is null.
        /// </summary>
        private static void DefaultConstructorConstraintSpecifyKind(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref System.Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref System.Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> v, ref int w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref System.Exception aa, CodeIDECSharpComponent ab, Grasshopper.Kernel.IGH_DataAccess ac)
        { a = (ab.SystemAuditObjectPlatformID != null) ? 190 : 191; }

        /// <summary>
        /// Reads one method parameter from the enumerator r: its name, and its declared type
        /// through the semantic model l. h is reset to a default token inline for that call. Access
        /// starts as item, and x holds the type only if it is a named type. Array types are not
        /// named types in Roslyn, so a parameter such as int[] picks 154. Types like int or generic
        /// types pick 153. r must already have been advanced with MoveNext before Current is read.
        /// </summary>
        private static System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> getFallbackBufferTNt(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> d, ref string e, ref string[] f, ref object g, ref System.Threading.CancellationToken h, ref Microsoft.CodeAnalysis.SyntaxTree i, ref Microsoft.CodeAnalysis.SyntaxNode j, ref Microsoft.CodeAnalysis.MetadataReferenceProperties k, ref Microsoft.CodeAnalysis.SemanticModel l, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax m, ref System.Collections.Generic.Dictionary<string, string> n, ref string o, ref System.Xml.Linq.XDocument p, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> q, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator r, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax s, ref Microsoft.CodeAnalysis.SyntaxToken t, ref string u, ref Microsoft.CodeAnalysis.ITypeSymbol v, ref Grasshopper.Kernel.GH_ParamAccess w, ref Microsoft.CodeAnalysis.INamedTypeSymbol x, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad)
        { s = r.Current;
            t = s.Identifier;
            u = t.Text;
            v = l.GetDeclaredSymbol(s, h = default(System.Threading.CancellationToken)).Type;
            w = Grasshopper.Kernel.GH_ParamAccess.item;
            x = v as Microsoft.CodeAnalysis.INamedTypeSymbol;
            a = (x == null) ? 154 : 153;
            ;return default; }

        /// <summary>
        /// Leaves a untouched and writes only b = 4 and c = 300.
        /// </summary>
        private static void SyncTextWriterMuiResourceTypeIdStringStringIdsSize(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> i, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> j, ref string k, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator l, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName m, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref Grasshopper.Kernel.GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref System.Collections.Generic.List<string> ac, ref System.Collections.Generic.List<string> ad, ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref System.ValueTuple<int, int> ak, ref string al, ref string am, ref System.Xml.Linq.XDocument an, ref System.Collections.Generic.IEnumerator<string> ao, ref string ap, ref string aq, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> ar, ref System.ValueTuple<string, string> @as, ref string at, ref System.Exception au, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions av, ref Microsoft.CodeAnalysis.Scripting.Script<object> aw, ref Microsoft.CodeAnalysis.Compilation ax, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> ay, ref string az, ref System.Threading.CancellationToken ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref System.Exception bd, CodeIDECSharpComponent be)
        { b = 4;
            c = 300;
        }

        /// <summary>
        /// Leaves a untouched and writes only b = 5 and c = 416, returning default.
        /// </summary>
        private static bool GetUniqueObjectForIUnknownReadSubTree(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref System.Runtime.CompilerServices.SetMethodBodyToTicks.IDLDESCgetEnforceLegacyJapaneseDateParsing h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDECSharpComponent m)
        { b = 5;
            c = 416;
        ;return default; }

        /// <summary>
        /// Duplicate guard for e: when o is already in the list it jumps straight to 109, skipping
        /// the append; otherwise it picks 107. Contains scans the list linearly with ordinal string
        /// equality.
        /// </summary>
        private static System.Collections.Generic.List<string> HostCanGenerateEnumerableDropIndices(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument h, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> i, ref System.Collections.Generic.KeyValuePair<string, string> j, ref string k, ref string l, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> m, ref System.ValueTuple<string, string> n, ref string o, ref System.Exception p, string q, CodeIDECSharpComponent r)
        { a = (e.Contains(o)) ? 109 : 107;
            ;return default; }

        /// <summary>
        /// Appends o to k, with no duplicate check, and moves to 252.
        /// </summary>
        private static string DigestValueObfuscateAssemblyAttribute(ref int a, ref int b, ref int c, System.Exception d, ref CodeIDECSharpComponent.getSubjectDeleteValue e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> h, ref System.Collections.Generic.List<string> i, ref System.Collections.Generic.List<string>.Enumerator j, ref System.Collections.Generic.List<string> k, ref System.Collections.Generic.List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref System.Collections.Generic.List<string>.Enumerator q, ref string r, ref System.Collections.Generic.List<string> s, ref System.Collections.Generic.List<string> t, ref string u, ref string v, ref string w, ref System.Collections.Generic.List<string> x, string y)
        { k.Add(o);
            a = 252;
            ;return default; }

        /// <summary>
        /// Gives false for every input and sets b to 0; neither the script instance nor the
        /// bounding box is read.
        /// </summary>
        private static bool TwoLevelFileEnumeratorSTOREASSEMBLYSTATUSPAYLOADRESIDENT(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, ref Rhino.Geometry.BoundingBox e, CodeIDECSharpComponent f)
        { var result = false;
            b = 0;
            return result; }

        /// <summary>
        /// Uses p as the symbol q that later steps inspect, then moves to 126.
        /// TimeSpanArrayCMSASSEMBLYREFERENCEFLAG reads q's base type, so q must be set first.
        /// </summary>
        private static bool MinusOneIsTerminating(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode h, ref Microsoft.CodeAnalysis.MetadataReferenceProperties i, ref Microsoft.CodeAnalysis.SemanticModel j, ref Microsoft.CodeAnalysis.INamedTypeSymbol k, ref bool l, ref bool m, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator n, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax o, ref Microsoft.CodeAnalysis.INamedTypeSymbol p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref bool r, ref System.Exception s, ref string t, string u)
        { q = p;
            a = 126;
            ;return default; }

        /// <summary>
        /// Branches on the access kind of entry p in list i: 313 for tree access, 316 for item or
        /// list. p must be a valid index into i, or the indexer throws ArgumentOutOfRangeException.
        /// </summary>
        private static void getDefaultThreadCurrentUICultureDelegate(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> i, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> j, ref string k, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator l, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName m, ref SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref Grasshopper.Kernel.GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref System.Collections.Generic.List<string> ac, ref System.Collections.Generic.List<string> ad, ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref System.ValueTuple<int, int> ak, ref string al, ref string am, ref System.Xml.Linq.XDocument an, ref System.Collections.Generic.IEnumerator<string> ao, ref string ap, ref string aq, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> ar, ref System.ValueTuple<string, string> @as, ref string at, ref System.Exception au, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions av, ref Microsoft.CodeAnalysis.Scripting.Script<object> aw, ref Microsoft.CodeAnalysis.Compilation ax, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> ay, ref string az, ref System.Threading.CancellationToken ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref System.Exception bd, CodeIDECSharpComponent be)
        { a = (i[p].Access == Grasshopper.Kernel.GH_ParamAccess.tree) ? 313 : 316; }

        /// <summary>
        /// Ignores every input and always moves to 16.
        /// </summary>
        private static bool SecuritySerializationwCode(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref string g, ref bool h, ref string i, ref object j, CodeIDECSharpComponent k, string l)
        { a = 16;
            ;return default; }
    }
}
