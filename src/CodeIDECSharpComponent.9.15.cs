/*
 * Static step helpers for the C# script component, run in a sequence driven by the ref int a,
 * which each helper sets to the code of the next step (some instead reset b to 0 or set b and c).
 * All working variables are passed by reference, so values one helper writes are visible to the
 * helpers that run after it. Several helpers turn a condition into 0 or 1 and scale and offset it,
 * so that one arithmetic expression picks between two step codes. The actions include locating the
 * Grasshopper assembly, walking string pairs taken from an XML document, restoring dependencies,
 * reading persisted data through the base component, testing whether a method derives from a
 * CodeIDEScriptBase member, building a script file path, and clearing three fields.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.DynDataNetwork;
using GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Stores in n an enumerator over the string pairs that IsClassSoapLanguage produces from
        /// the XDocument h. NoManglegetStatus then advances n, so this step must run before it.
        /// Step code 0x77 comes next, and the null return means this step hands no list back to its
        /// caller.
        /// </summary>
        private static List<string> UrlIdentityPermissionAttributegetBuildNumber(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref System.Xml.Linq.XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<ValueTuple<string, string>> n, ref ValueTuple<string, string> o, ref string p, ref Exception? q, string r, CodeIDECSharpComponent s)
        {
            n = NoDefineVersionResourceResourceLocator.IsClassSoapLanguage(h).GetEnumerator();
            a = 0x77;
            return null;
        }

        /// <summary>
        /// Puts in k the file path of the assembly that defines Grasshopper's GH_Component, i.e.
        /// where the loaded Grasshopper library sits on disk, then selects step 0x6a. The return
        /// value is null and carries nothing.
        /// </summary>
        private static List<string> setNumberDecimalSeparatorsetConfigurationFile(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref System.Xml.Linq.XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<ValueTuple<string, string>> n, ref ValueTuple<string, string> o, ref string p, ref Exception? q, string r, CodeIDECSharpComponent s)
        {
            k = typeof(Grasshopper.Kernel.GH_Component).Assembly.Location;
            a = 0x6a;
            return null;
        }

        /// <summary>
        /// The flag is set only after RestoreDependencies returns, so if restoring throws,
        /// AssemblyReferenceSectionIMPLTYPEFLAGS keeps its previous value. Resetting b to 0 is this
        /// step's only change to the state integers.
        /// </summary>
        private static void CMSFILEFLAGOPTIONALIterableToEnumerableAdapter(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref DefaultInterpolatedStringHandler z, ref string aa, ref Guid ab, ref string ac, ref DefaultInterpolatedStringHandler ad, ref string ae, ref string af, ref string ag, string ah, string ai, CodeIDECSharpComponent aj)
        {
            aj.RestoreDependencies();
            aj.AssemblyReferenceSectionIMPLTYPEFLAGS = true;
            b = 0;
        }

        /// <summary>
        /// Hands back the bool already held in l as this step's result and resets b to 0. Nothing
        /// else in the shared state is changed.
        /// </summary>
        private static bool getInputEncodingEntryPointEntry(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref ReferenceIdentityManifestHash.ContractFailedEventArgsNotAPortableExecutableImage h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDECSharpComponent m)
        {
            bool n = l;
            b = 0;
            return n;
        }

        /// <summary>
        /// Selects the next step from the component's TransformCryptoKeyAccessRule flag: false
        /// gives 0 * 1 + 0xe5 = 0xe5, and true gives 0xe6. The returned false is not the flag's
        /// value.
        /// </summary>
        private static bool ReplicatorGCHandleCookieTable(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, Grasshopper.Kernel.IGH_PreviewArgs f)
        {
            a = ((e.TransformCryptoKeyAccessRule ? 1 : 0) * 1 + 0xe5);
            return false;
        }

        private static string SoapCheckEnabledOtherArray(ref int a, ref int b, ref int c, Exception d, ref VTNULLIServerFormatterSinkProvider e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            // Branches on whether list l has items. With Count 3, (1 + -1) * -1 = 0, giving 0x114.
            // With an empty list, (0 + -1) * -1 = 1, giving 0x115. The return value is null.
            a = ((l.Count > 0 ? 1 : 0) + -1) * -1 * 1 + 0x114;
            return null;
        }

        /// <summary>
        /// Only sets b to 4. The many by-ref parameters are left untouched, so their values pass
        /// through unchanged to whatever runs next.
        /// </summary>
        private static void EventKeywordsForEach(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> i, ref List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> j, ref string k, ref List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator l, ref ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute m, ref ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref Grasshopper.Kernel.GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception? bf, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            b = 0x4;
        }

        /// <summary>
        /// Returns the bool held in r and resets b to 0, leaving every Roslyn object passed in as
        /// it was.
        /// </summary>
        private static bool setSecurityInfrastructuregetValue(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode h, ref Microsoft.CodeAnalysis.MetadataReferenceProperties i, ref Microsoft.CodeAnalysis.SemanticModel j, ref Microsoft.CodeAnalysis.INamedTypeSymbol k, ref bool l, ref bool m, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator n, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax o, ref Microsoft.CodeAnalysis.INamedTypeSymbol p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref bool r, ref Exception? s, ref string t, string u)
        {
            bool v = r;
            b = 0;
            return v;
        }

        /// <summary>
        /// h is set to true, but the method itself returns false, so callers must read h rather
        /// than the return value to get that flag. It then sets b to 3 and c to 0x15.
        /// </summary>
        private static bool IsApplicationTrustedToRunOpenFile(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref string g, ref bool h, ref string i, ref object j, CodeIDECSharpComponent k, string l)
        {
            bool m = true;
            h = m;
            b = 0x3;
            c = 0x15;
            return false;
        }

        /// <summary>
        /// Loop test on index ai against j.Count. While ai &lt; Count, 1 * -2 + 0x159 gives 0x157.
        /// Once ai reaches Count, the result is 0x159, which leaves the loop.
        /// </summary>
        private static void ICustomMarshalerAsyncCausalityRelation(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> i, ref List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> j, ref string k, ref List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator l, ref ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute m, ref ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref Grasshopper.Kernel.GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception? bf, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            a = (ai < j.Count ? 1 : 0) * -2 + 0x159;
        }

        /// <summary>
        /// Reads persisted component data from reader p by going through the instance helper
        /// ReadThroughBase, since a static method cannot use base access. The success bool from the
        /// base Read becomes this step's result, and b is reset to 0.
        /// </summary>
        private static bool UrtSystemInlineField(ref int a, ref int b, ref int c, Exception d, ref object e, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions f, ref Microsoft.CodeAnalysis.Scripting.Script<object> g, ref Microsoft.CodeAnalysis.Compilation h, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> i, ref string j, ref bool k, ref CancellationToken l, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> m, ref MethodInfo n, CodeIDECSharpComponent o, GH_IO.Serialization.GH_IReader p)
        {
            bool q = o.ReadThroughBase(p);
            b = 0;
            return q;
        }

        /// <summary>
        /// The base keyword is only allowed inside an instance member. This wrapper lets static
        /// helpers reach CodeIDEBaseComponent's Read implementation directly, rather than any
        /// override in this class.
        /// </summary>
        private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// GetBaseDefinition walks an override chain back to the method's first declaration. So the
        /// result is true when d is declared on CodeIDEScriptBase itself or overrides a method
        /// first declared there. It is false for methods first introduced by a derived script
        /// class.
        /// </summary>
        private static bool SEPHourSuffIMPDEFAULT(ref int a, ref int b, ref int c, ref MethodInfo d, Type e, string f)
        {
            bool g = d.GetBaseDefinition().DeclaringType == typeof(CodeIDEScriptBase);
            b = 0;
            return g;
        }

        private static void ReadBooleanImportAsX(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> i, ref List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> j, ref string k, ref List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator l, ref ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute m, ref ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref Grasshopper.Kernel.GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception? bf, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            // A zero-length array gives the empty string, so p starts empty. The array is also
            // kept in g.
            char[] bt = new char[0];
            g = bt;
            p = new string(bt);
            // q is reset to 0 as the starting index for the parameter walk in
            // InternalStoresetAppDomainManagerType, which indexes i[q]. Step 0x14d follows.
            q = 0;
            a = 0x14d;
        }

        private static void InternalStoresetAppDomainManagerType(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> i, ref List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> j, ref string k, ref List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator l, ref ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute m, ref ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref Grasshopper.Kernel.GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception? bf, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            // Chooses the next step from the access mode of parameter i[q]. GH_ParamAccess.list
            // gives (1 + -1) * -1 * 3 = 0, so 0x144. Any other access gives (0 + -1) * -1 * 3 = 3,
            // so 0x147. A q outside the list's range makes the List indexer throw
            // ArgumentOutOfRangeException.
            a = ((i[q].Access == Grasshopper.Kernel.GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 3 + 0x144;
        }

        private static List<string> NoManglegetStatus(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref System.Xml.Linq.XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<ValueTuple<string, string>> n, ref ValueTuple<string, string> o, ref string p, ref Exception? q, string r, CodeIDECSharpComponent s)
        {
            // Advances the pair enumerator that UrlIdentityPermissionAttributegetBuildNumber
            // stored in n. While an element remains, MoveNext gives 1 * -5 + 0x7d = 0x78. At the
            // end it gives 0x7d.
            a = (n.MoveNext() ? 1 : 0) * -5 + 0x7d;
            return null;
        }

        private static string GetTimeSpanArrayLPStr(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDECSharpComponent f)
        {
            // Builds the script file's full path. The file name is the component identifier
            // followed by a fixed seven-character suffix, and it goes into e. Path.Combine then
            // places that name under the script folder.
            string folder = f.GetScriptFolderPath();
            string identifier = f.GetComponentIdentifier;
            // The seven suffix characters are each produced by an XOR of two constants when this
            // line runs. The array is also stored in d.
            char[] k = new char[] { (char)(0x56 ^ 0x78), (char)(0x9f ^ 0xfc), (char)(0xb3 ^ 0xc0), (char)(0x7b ^ 0xb), (char)(0x14 ^ 0x66), (char)(0x8c ^ 0xe3), (char)(0x95 ^ 0xff) };
            d = k;
            e = identifier + new string(k);
            string path = System.IO.Path.Combine(folder, e);
            b = 0;
            return path;
        }

        /// <summary>
        /// Creates an IEnumerable&lt;string&gt; object with a constructor argument of -2 and links
        /// it to component d before returning it. The sequence's items come from that type's own
        /// code, not from this method.
        /// </summary>
        private static IEnumerable<string> LUIDGetUserStoreForSite(ref int a, ref int b, ref int c, CodeIDECSharpComponent d)
        {
            SparselyPopulatedArrayAddInfogetAlgorithmType e = new SparselyPopulatedArrayAddInfogetAlgorithmType(-2);
            e.getCurrencyGroupSizesgetLCID = d;
            b = 0;
            return e;
        }

        /// <summary>
        /// Nulls three of the component's fields together, so that later steps do not see stale
        /// values from an earlier run. Step 0x12f follows.
        /// </summary>
        private static void LoadedAssemblyGetElement(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> i, ref List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> j, ref string k, ref List<ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator l, ref ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute m, ref ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref Grasshopper.Kernel.GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception? bf, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            bp.setOpcodegetActivityOptions = null;
            bp.AllowHexPrefixidldescType = null;
            bp.IStoreBindingResultEphemeralKeySet = null;
            a = 0x12f;
        }

        private static bool UnboxgetLastAccessTime(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode h, ref Microsoft.CodeAnalysis.MetadataReferenceProperties i, ref Microsoft.CodeAnalysis.SemanticModel j, ref Microsoft.CodeAnalysis.INamedTypeSymbol k, ref bool l, ref bool m, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator n, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax o, ref Microsoft.CodeAnalysis.INamedTypeSymbol p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref bool r, ref Exception? s, ref string t, string u)
        {
            // Branches on l: true gives 1 * 1 + 0x97 = 0x98, and false gives 0x97. The returned
            // false is not l.
            a = ((l ? 1 : 0) * 1 + 0x97);
            return false;
        }
    }
}
