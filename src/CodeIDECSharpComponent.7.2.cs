/*
 * Static helpers on the partial CodeIDECSharpComponent each carry out one small step of a larger
 * routine. They read inputs and write results only through their ref parameters and the component
 * instance passed last, so the values and enumerators they share live in the caller's variables.
 * Each helper writes at least one of the integers a, b or c. Helpers that branch pick one of two
 * constants for a from a test such as MoveNext, File.Exists or a null check. Helpers with a return
 * type always return the default value, so results reach the caller through the ref parameters and
 * those integers.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Grasshopper.Kernel;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Only writes 1 into b; every other argument is left as it was, and the List&lt;string&gt;
        /// result is always null.
        /// </summary>
        private static List<string> FileSystemEnumerableIteratorUpdateTimer(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> m, ref KeyValuePair<string, string> p, ref string r, ref string s, ref DefaultInterpolatedStringHandler t, ref IEnumerator<(string Key, string Value)> u, ref (string Key, string Value) v, ref string y, ref Exception z, string aa, CodeIDECSharpComponent ab)
        {
            b = 1;
            // The returned list is always null; anything built up travels back through the ref
            // list parameter e instead.
            return default(List<string>);
        }

        /// <summary>
        /// Sets b and c to fixed values and touches nothing else, so the caller's symbols, tree and
        /// enumerator stay untouched.
        /// </summary>
        private static bool IsEnumDefinedNumberGroupSeparator(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties m, ref SemanticModel p, ref INamedTypeSymbol r, ref bool s, ref bool t, ref List<ClassDeclarationSyntax>.Enumerator u, ref ClassDeclarationSyntax v, ref INamedTypeSymbol y, ref INamedTypeSymbol z, ref bool aa, ref Exception ab, ref string ac, string ad)
        {
            b = 5;
            c = 150;
            // Always returns false, the default for bool.
            return default(bool);
        }

        /// <summary>
        /// Handles the parameter that the enumerator r currently points at: it records its syntax,
        /// name and resolved type into the ref slots and defaults its access kind to item.
        /// </summary>
        private static List<ParamInfo> getTagsICustomPropertyProvider(ref int a, ref int b, ref int c, ref List<ParamInfo> d, ref string e, ref string[] f, ref object g, ref CancellationToken h, ref SyntaxTree i, ref SyntaxNode j, ref MetadataReferenceProperties k, ref SemanticModel l, ref MethodDeclarationSyntax m, ref Dictionary<string, string> n, ref string o, ref XDocument p, ref SeparatedSyntaxList<ParameterSyntax> q, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator r, ref ParameterSyntax s, ref SyntaxToken t, ref string u, ref ITypeSymbol v, ref GH_ParamAccess w, ref INamedTypeSymbol x, ref ImmutableArray<ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad)
        {
            // Reads r.Current without advancing it, so the caller must already have called
            // MoveNext and seen it return true.
            var cs = r.Current;
            s = cs;
            // The identifier token is kept in t and its plain text in u, so later steps can use
            // either the token or the string name.
            var lead = cs.Identifier;
            t = lead;
            var identt = lead.Text;
            u = identt;
            var prip = l;
            var os = cs;
            // A default token is passed to the semantic query, so this lookup cannot be cancelled.
            h = default(CancellationToken);
            // The semantic model l maps the parameter syntax to its declared symbol, and that
            // symbol's Type is the parameter's type as the compiler resolved it, not as it is
            // spelled in the source.
            var traillist = prip.GetDeclaredSymbol(os, h).Type;
            v = traillist;
            // Access starts as item; this helper never changes it, whatever the type turns out to
            // be.
            var pent = GH_ParamAccess.item;
            w = pent;
            // The as cast gives null when the type is not a named type, for example an array or a
            // type parameter, and x is left null in that case.
            var formater = traillist as INamedTypeSymbol;
            x = formater;
            // A named type sends a to 168 and any other type sends it to 169, so the two kinds of
            // parameter type go to different next steps.
            a = ((formater != null) ? 168 : 168 + 1);
            // The returned list is always null; the gathered data stays in the ref parameters.
            return default(List<ParamInfo>);
        }

        /// <summary>
        /// Turns the flag s into the next value of a without reading any other argument.
        /// </summary>
        private static bool getContextAttributesCreateAggregatedObject(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties m, ref SemanticModel p, ref INamedTypeSymbol r, ref bool s, ref bool t, ref List<ClassDeclarationSyntax>.Enumerator u, ref ClassDeclarationSyntax v, ref INamedTypeSymbol y, ref INamedTypeSymbol z, ref bool aa, ref Exception ab, ref string ac, string ad)
        {
            // A true s gives 146 and a false s gives 147.
            a = (s ? 146 : 147);
            return default(bool);
        }

        /// <summary>
        /// Cleans up the path text in f and records whether a file exists at the cleaned path.
        /// </summary>
        private static void IStructuralEquatableGetManifestResourceInfo(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string m, ref System.Xml.XmlDocument p, ref System.Xml.XmlNode r, ref string s, ref bool t, ref System.Collections.IEnumerator u, ref System.Xml.XmlNode v, ref System.Xml.XmlAttribute y, ref System.Xml.XmlNode z, ref IDisposable aa, ref System.Xml.XmlElement ab, ref System.Xml.XmlAttribute ac, ref System.Xml.XmlElement ad, ref System.Xml.XmlElement ae, ref string af, ref Exception ag, CodeIDECSharpComponent ah)
        {
            // Trimming first removes leading and trailing spaces, so a value pasted with padding
            // still matches a real file.
            var empt = f.Trim();
            g = empt;
            var tail2 = g;
            // Builds a one-character string holding a double quote, to be used as the search text
            // for Replace below.
            var c3 = new char[1];
            object ansplit = c3;
            e = ansplit;
            c3[0] = '"';
            var transmm = new string(c3);
            // An empty char array gives an empty string, so the Replace call deletes every double
            // quote instead of swapping it for something else.
            var echarch = new char[0];
            ansplit = echarch;
            e = ansplit;
            // Example: the text ` "x.cs" ` trims to `"x.cs"` and then loses both quotes, which
            // leaves x.cs in g.
            var remesplit = tail2.Replace(transmm, new string(echarch));
            empt = remesplit;
            g = empt;
            // File.Exists returns false rather than throwing for an empty or malformed path, so a
            // bad value only takes the false branch.
            var remorem2 = File.Exists(g);
            // An existing file gives 463 and a missing one gives 462.
            a = 462 + (remorem2 ? 1 : 0);
        }

        /// <summary>
        /// Advances the non-generic enumerator u by one position and chooses the next value of a
        /// from the result.
        /// </summary>
        private static void OverlappedResolveMember(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string m, ref System.Xml.XmlDocument p, ref System.Xml.XmlNode r, ref string s, ref bool t, ref System.Collections.IEnumerator u, ref System.Xml.XmlNode v, ref System.Xml.XmlAttribute y, ref System.Xml.XmlNode z, ref IDisposable aa, ref System.Xml.XmlElement ab, ref System.Xml.XmlAttribute ac, ref System.Xml.XmlElement ad, ref System.Xml.XmlElement ae, ref string af, ref Exception ag, CodeIDECSharpComponent ah)
        {
            var codm2 = u.MoveNext();
            // When MoveNext returns true, a = 475 - 6 = 469; when the sequence is used up, a =
            // 475.
            a = 475 + (codm2 ? 1 : 0) * -6;
        }

        /// <summary>
        /// Clears the string slot ac and moves on unconditionally.
        /// </summary>
        private static bool SecurityDocumentAddScalar(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties m, ref SemanticModel p, ref INamedTypeSymbol r, ref bool s, ref bool t, ref List<ClassDeclarationSyntax>.Enumerator u, ref ClassDeclarationSyntax v, ref INamedTypeSymbol y, ref INamedTypeSymbol z, ref bool aa, ref Exception ab, ref string ac, string ad)
        {
            ac = null;
            // No condition is tested here; a is always set to 133.
            a = 133;
            return default(bool);
        }

        /// <summary>
        /// Records where the Rhino geometry library is loaded from.
        /// </summary>
        private static void GetUnderlyingTypePCData(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken m, ref IEnumerator<KeyValuePair<string, string>> p, ref KeyValuePair<string, string> r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, CodeIDECSharpComponent x)
        {
            // Assembly.Location gives the file path of the assembly that defines
            // Rhino.Geometry.Curve, which the caller can use to locate that library on disk.
            var power1 = typeof(Rhino.Geometry.Curve).Assembly.Location;
            t = power1;
            // The sum is a fixed 77; nothing in this helper branches.
            a = 72 + 5;
        }

        /// <summary>
        /// Splits the component's ParamInfo list EventBuilderDoNotExpandEnvironmentNames into two
        /// filtered lists, resets a string and starts an enumeration over the first list.
        /// </summary>
        private static void RijndaelManagedTargetException(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ParamInfo> m, ref List<ParamInfo> p, ref string r, ref List<ParamInfo>.Enumerator s, ref ParamInfo t, ref ParamInfo x, ref DefaultInterpolatedStringHandler y, ref string aj, ref int ak, ref string al, ref string am, ref string an, ref string ao, ref DefaultInterpolatedStringHandler ap, ref DefaultInterpolatedStringHandler aq, ref DefaultInterpolatedStringHandler ar, ref string @as, ref DefaultInterpolatedStringHandler at, ref DefaultInterpolatedStringHandler au, ref DefaultInterpolatedStringHandler av, ref string aw, ref int ax, ref GH_ParamAccess ay, ref DefaultInterpolatedStringHandler az, ref DefaultInterpolatedStringHandler ba, ref string bb, ref int bc, ref DefaultInterpolatedStringHandler bd, ref string be, ref int bf, ref List<string> bg, ref List<string> bh, ref string[] bi, ref int bj, ref string bk, ref string bl, ref string bm, ref string bn, ref (int, int) bo, ref DefaultInterpolatedStringHandler bp, ref string bq, ref string br, ref XDocument bs, ref IEnumerator<string> bt, ref string bu, ref string bv, ref IEnumerator<(string Key, string Value)> bw, ref (string Key, string Value) bx, ref string by, ref Exception bz, ref ScriptOptions ca, ref Script<object> cb, ref Compilation cc, ref IEnumerable<Diagnostic> cd, ref string ce, ref CancellationToken cf, ref ScriptState<object> cg, ref MethodInfo ch, ref Exception ci, CodeIDECSharpComponent cj)
        {
            // The predicate delegate is created once and cached in a static field through ??, so
            // later calls reuse it instead of allocating a new one. FindAll returns a new list and
            // leaves the source list unchanged.
            var nopar = cj.EventBuilderDoNotExpandEnvironmentNames.FindAll(CodeIDECSharpComponent.getChannelDataHostEvidence.DefineGlobalVariableLIBFLAGS ?? (CodeIDECSharpComponent.getChannelDataHostEvidence.DefineGlobalVariableLIBFLAGS = new Predicate<ParamInfo>(CodeIDECSharpComponent.getChannelDataHostEvidence.AddClaimsGetMachineStoreForApplication.GetComponentManifestCMSASSEMBLYDEPLOYMENTFLAGRUNAFTERINSTALL)));
            m = nopar;
            // The second filter works in the same way with its own cached predicate, and its
            // result goes to p, separate from m.
            var instcont = cj.EventBuilderDoNotExpandEnvironmentNames.FindAll(CodeIDECSharpComponent.getChannelDataHostEvidence.HashElementTransformMetadataSizeContainedInAnotherAssembly ?? (CodeIDECSharpComponent.getChannelDataHostEvidence.HashElementTransformMetadataSizeContainedInAnotherAssembly = new Predicate<ParamInfo>(CodeIDECSharpComponent.getChannelDataHostEvidence.AddClaimsGetMachineStoreForApplication.DTStringIsolatedStorageContainment)));
            p = instcont;
            var rametilde = new char[0];
            object emodMet = rametilde;
            g = emodMet;
            // A string built from an empty char array is the empty string, so r starts out empty
            // before any text is added to it.
            var rparatilde = new string(rametilde);
            r = rparatilde;
            // List<T>.Enumerator is a struct, so it is kept in the ref slot s; later steps that
            // call MoveNext on s then move this same enumerator, whereas a copy would not keep its
            // position. Changing m while s is in use makes the next MoveNext throw.
            var instarchitec = m.GetEnumerator();
            s = instarchitec;
            a = 304;
        }

        /// <summary>
        /// Only sets b and c; none of the list, string or script slots are read or changed.
        /// </summary>
        private static void ShaForNonSecretPurposesDeleteSubKey(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ParamInfo> m, ref List<ParamInfo> p, ref string r, ref List<ParamInfo>.Enumerator s, ref ParamInfo t, ref ParamInfo x, ref DefaultInterpolatedStringHandler y, ref string aj, ref int ak, ref string al, ref string am, ref string an, ref string ao, ref DefaultInterpolatedStringHandler ap, ref DefaultInterpolatedStringHandler aq, ref DefaultInterpolatedStringHandler ar, ref string @as, ref DefaultInterpolatedStringHandler at, ref DefaultInterpolatedStringHandler au, ref DefaultInterpolatedStringHandler av, ref string aw, ref int ax, ref GH_ParamAccess ay, ref DefaultInterpolatedStringHandler az, ref DefaultInterpolatedStringHandler ba, ref string bb, ref int bc, ref DefaultInterpolatedStringHandler bd, ref string be, ref int bf, ref List<string> bg, ref List<string> bh, ref string[] bi, ref int bj, ref string bk, ref string bl, ref string bm, ref string bn, ref (int, int) bo, ref DefaultInterpolatedStringHandler bp, ref string bq, ref string br, ref XDocument bs, ref IEnumerator<string> bt, ref string bu, ref string bv, ref IEnumerator<(string Key, string Value)> bw, ref (string Key, string Value) bx, ref string by, ref Exception bz, ref ScriptOptions ca, ref Script<object> cb, ref Compilation cc, ref IEnumerable<Diagnostic> cd, ref string ce, ref CancellationToken cf, ref ScriptState<object> cg, ref MethodInfo ch, ref Exception ci, CodeIDECSharpComponent cj)
        {
            b = 5;
            c = 309;
        }

        /// <summary>
        /// Advances the string-list enumerator p and picks the next value of a.
        /// </summary>
        private static string DefineTypeInitializerGetInterfaceMap(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.getPositiveInfinitySymbolSynchronousAsyncResult e, ref object f, ref string g, ref HashSet<string> i, ref List<string> m, ref List<string>.Enumerator p, ref List<string> r, ref List<string> s, ref string[] t, ref int u, ref string v, ref string w, ref List<string>.Enumerator x, ref string y, ref List<string> z, ref List<string> aa, ref string ab, ref string ac, ref string ad, ref List<string> ae, string af)
        {
            var presp = p.MoveNext();
            // A further element gives 291 - 2 = 289; an exhausted list gives 291.
            a = 291 + (presp ? 1 : 0) * -2;
            // Always returns null; output goes through the ref parameters.
            return default(string);
        }

        /// <summary>
        /// Clears the component's ReadSubTreeTrimCheck field and sets b to 0.
        /// </summary>
        private static void AsyncDelegateBrfalseS(ref int a, ref int b, ref int c, CodeIDECSharpComponent d)
        {
            d.ReadSubTreeTrimCheck = null;
            b = 0;
        }

        /// <summary>
        /// Picks the next value of a depending on whether the component's
        /// ZeroFreeGlobalAllocAnsiSynchronizationContextAwaitTaskContinuation collection has any
        /// items.
        /// </summary>
        private static void StopListeningsetNewLine(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
            var concrta = e.ZeroFreeGlobalAllocAnsiSynchronizationContextAwaitTaskContinuation.Count;
            // A count above zero gives 54; an empty collection gives 56.
            a = 54 + ((concrta > 0) ? 0 : 2);
        }

        /// <summary>
        /// Resets the flag i to false, sets b and c, and returns false without reading s or the
        /// component.
        /// </summary>
        private static bool SubstringEXCEPINFO(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref string g, ref bool i, ref string m, ref object p, CodeIDECSharpComponent r, string s)
        {
            i = false;
            b = 4;
            c = 21;
            return default(bool);
        }

        /// <summary>
        /// Checks whether the path held in t names an existing file.
        /// </summary>
        private static void SurrogateForCyclicalReferenceInlineType(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string m, ref string p, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref string aa, ref string ab, ref string ac, ref string ad, ref string ae, ref string af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref Guid ai, ref string aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref string am, ref string an, string ao, string ap, CodeIDECSharpComponent aq)
        {
            var corr = File.Exists(t);
            // An existing file gives 31 + 6 = 37; a missing file gives 31. The path is used as it
            // is, without trimming.
            a = 31 + (corr ? 1 : 0) * 6;
        }

        /// <summary>
        /// Fills one entry of the argument array g from the value p.
        /// </summary>
        private static void MatchExactVersionGetRefTypeOfImplType(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int m, ref object p, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref MethodInfo v, ref object w, ref Type x, ref object y, ref MethodInfo z, ref object[] aa, ref object[] ab, ref List<ParamInfo> ac, ref int ad, ref int ae, ref GH_ParamAccess af, ref TargetInvocationException ag, ref Exception ah, CodeIDECSharpComponent ai, IGH_DataAccess aj)
        {
            // Stores at index m the result of passing p to the helper
            // GenericAllgetAttributeString; m must lie inside g, or the store throws
            // IndexOutOfRangeException.
            g[m] = GhostWriter.getModulesReleaseSharedStringMaker.ImportAsXHaveDay.GenericAllgetAttributeString(p);
            // Moves on to 198 whatever value was stored.
            a = 198;
        }

        /// <summary>
        /// Advances the ClassDeclarationSyntax enumerator x. Because x is a ref to a struct
        /// enumerator, the caller's enumerator moves with it.
        /// </summary>
        private static bool getLoaderOptimizationGetStubData(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties m, ref SemanticModel p, ref INamedTypeSymbol r, ref bool s, ref bool t, ref List<ClassDeclarationSyntax>.Enumerator x, ref ClassDeclarationSyntax y, ref INamedTypeSymbol aj, ref INamedTypeSymbol ak, ref bool al, ref Exception am, ref string an, string ao)
        {
            var anst = x.MoveNext();
            // Another class gives 148 - 13 = 135; no more classes gives 148.
            a = 148 + (anst ? 1 : 0) * -13;
            return default(bool);
        }

        /// <summary>
        /// Compares the index u with the length of the array t and picks the next value of a.
        /// </summary>
        private static string precisiongetShortDatePattern(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.getPositiveInfinitySymbolSynchronousAsyncResult e, ref object f, ref string g, ref HashSet<string> i, ref List<string> m, ref List<string>.Enumerator p, ref List<string> r, ref List<string> s, ref string[] t, ref int u, ref string v, ref string w, ref List<string>.Enumerator x, ref string y, ref List<string> z, ref List<string> aa, ref string ab, ref string ac, ref string ad, ref List<string> ae, string af)
        {
            var sicom = u < t.Length;
            // While u < t.Length, a = 269 - 6 = 263; once u reaches the end, a = 269. With t of
            // length 3, u values 0, 1 and 2 give 263 and u = 3 gives 269.
            a = 269 + (sicom ? 1 : 0) * -6;
            return default(string);
        }

        /// <summary>
        /// Closes the current block of lines and advances the outer enumerator p.
        /// </summary>
        private static string RemotingTracegetCurrentLeaseTime(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.getPositiveInfinitySymbolSynchronousAsyncResult e, ref object f, ref string g, ref HashSet<string> i, ref List<string> m, ref List<string>.Enumerator p, ref List<string> r, ref List<string> s, ref string[] t, ref int u, ref string v, ref string w, ref List<string>.Enumerator x, ref string y, ref List<string> z, ref List<string> aa, ref string ab, ref string ac, ref string ad, ref List<string> ae, string af)
        {
            // The gathered lines in s are joined with the platform newline into one string and
            // added to m. Example: ["a", "b"] becomes "a" + Environment.NewLine + "b". An empty s
            // adds an empty string.
            m.Add(string.Join(Environment.NewLine, s.ToArray()));
            var sign = p.MoveNext();
            // Another item gives 278 - 16 = 262; an exhausted enumerator gives 278.
            a = 278 + (sign ? 1 : 0) * -16;
            return default(string);
        }

        /// <summary>
        /// Tests whether the current class v lists any base type that meets a cached predicate.
        /// </summary>
        private static bool ModifierLettergetInheritedObjectType(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties m, ref SemanticModel p, ref INamedTypeSymbol r, ref bool s, ref bool t, ref List<ClassDeclarationSyntax>.Enumerator u, ref ClassDeclarationSyntax v, ref INamedTypeSymbol y, ref INamedTypeSymbol z, ref bool aa, ref Exception ab, ref string ac, string ad)
        {
            // BaseList is null when the class declares no base class or interfaces, and that case
            // is handled apart from the Any call.
            var multspel = v.BaseList;
            bool omit;
            if (multspel == null)
            {
                // A class with no base list counts as not matching.
                omit = false;
            }
            else
                omit = System.Linq.Enumerable.Any(multspel.Types, CodeIDECSharpComponent.getChannelDataHostEvidence.SynchronizedListOid ?? (CodeIDECSharpComponent.getChannelDataHostEvidence.SynchronizedListOid = new Func<BaseTypeSyntax, bool>(CodeIDECSharpComponent.getChannelDataHostEvidence.AddClaimsGetMachineStoreForApplication.getInArgsDigitShapes)));
            // A match gives 144; no match or no base list gives 145.
            a = omit ? 144 : 145;
            return default(bool);
        }

        /// <summary>
        /// Tests whether the component's GetFileSystemInfosDeploymentId collection contains the
        /// string by.
        /// </summary>
        private static void SaveEventManifestOptions(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ParamInfo> m, ref List<ParamInfo> p, ref string r, ref List<ParamInfo>.Enumerator s, ref ParamInfo t, ref ParamInfo x, ref DefaultInterpolatedStringHandler y, ref string aj, ref int ak, ref string al, ref string am, ref string an, ref string ao, ref DefaultInterpolatedStringHandler ap, ref DefaultInterpolatedStringHandler aq, ref DefaultInterpolatedStringHandler ar, ref string @as, ref DefaultInterpolatedStringHandler at, ref DefaultInterpolatedStringHandler au, ref DefaultInterpolatedStringHandler av, ref string aw, ref int ax, ref GH_ParamAccess ay, ref DefaultInterpolatedStringHandler az, ref DefaultInterpolatedStringHandler ba, ref string bb, ref int bc, ref DefaultInterpolatedStringHandler bd, ref string be, ref int bf, ref List<string> bg, ref List<string> bh, ref string[] bi, ref int bj, ref string bk, ref string bl, ref string bm, ref string bn, ref (int, int) bo, ref DefaultInterpolatedStringHandler bp, ref string bq, ref string br, ref XDocument bs, ref IEnumerator<string> bt, ref string bu, ref string bv, ref IEnumerator<(string Key, string Value)> bw, ref (string Key, string Value) bx, ref string by, ref Exception bz, ref ScriptOptions ca, ref Script<object> cb, ref Compilation cc, ref IEnumerable<Diagnostic> cd, ref string ce, ref CancellationToken cf, ref ScriptState<object> cg, ref MethodInfo ch, ref Exception ci, CodeIDECSharpComponent cj)
        {
            var equasysm = cj.GetFileSystemInfosDeploymentId.Contains(by);
            // Present gives 380 + 2 = 382; absent gives 380.
            a = 380 + (equasysm ? 1 : 0) * 2;
        }

        /// <summary>
        /// Adds the value half of the current key/value pair p to the list e; the key is not used.
        /// </summary>
        private static List<string> ToUIntSafeLsaLogonProcessHandle(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> m, ref KeyValuePair<string, string> p, ref string r, ref string s, ref DefaultInterpolatedStringHandler t, ref IEnumerator<(string Key, string Value)> u, ref (string Key, string Value) v, ref string y, ref Exception z, string aa, CodeIDECSharpComponent ab)
        {
            var bpo = p.Value;
            // e must already exist in the caller, because this line appends to it and does not
            // create it.
            e.Add(bpo);
            // The next value is always 113.
            a = 110 + 3;
            return default(List<string>);
        }

        /// <summary>
        /// Appends the current string bk to bh and steps the index bj through the array bi.
        /// </summary>
        private static void StlocSToOADate(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ParamInfo> m, ref List<ParamInfo> p, ref string r, ref List<ParamInfo>.Enumerator s, ref ParamInfo t, ref ParamInfo x, ref DefaultInterpolatedStringHandler y, ref string aj, ref int ak, ref string al, ref string am, ref string an, ref string ao, ref DefaultInterpolatedStringHandler ap, ref DefaultInterpolatedStringHandler aq, ref DefaultInterpolatedStringHandler ar, ref string @as, ref DefaultInterpolatedStringHandler at, ref DefaultInterpolatedStringHandler au, ref DefaultInterpolatedStringHandler av, ref string aw, ref int ax, ref GH_ParamAccess ay, ref DefaultInterpolatedStringHandler az, ref DefaultInterpolatedStringHandler ba, ref string bb, ref int bc, ref DefaultInterpolatedStringHandler bd, ref string be, ref int bf, ref List<string> bg, ref List<string> bh, ref string[] bi, ref int bj, ref string bk, ref string bl, ref string bm, ref string bn, ref (int, int) bo, ref DefaultInterpolatedStringHandler bp, ref string bq, ref string br, ref XDocument bs, ref IEnumerator<string> bt, ref string bu, ref string bv, ref IEnumerator<(string Key, string Value)> bw, ref (string Key, string Value) bx, ref string by, ref Exception bz, ref ScriptOptions ca, ref Script<object> cb, ref Compilation cc, ref IEnumerable<Diagnostic> cd, ref string ce, ref CancellationToken cf, ref ScriptState<object> cg, ref MethodInfo ch, ref Exception ci, CodeIDECSharpComponent cj)
        {
            bh.Add(bk);
            // The index is increased before the bounds test, so the test below refers to the next
            // element.
            ++bj;
            // If bj is still below bi.Length, a = 361 - 7 = 354; otherwise a = 361. With bi of
            // length 2, the first call gives bj = 1 and 354, and the second gives bj = 2 and 361.
            a = 361 + (bj < bi.Length ? 1 : 0) * -7;
        }

        /// <summary>
        /// Picks the next value of a depending on whether the component's
        /// COMServerEntryFieldIdGetShortestDayName string is empty.
        /// </summary>
        private static void ExportWritableType(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
            var substies = e.COMServerEntryFieldIdGetShortestDayName;
            var surempse = new char[0];
            d = surempse;
            // The field is compared by value with the empty string. A non-empty value gives 52,
            // while an empty one gives 53. A null value also differs from the empty string, so
            // null gives 52 as well.
            a = 52 + ((substies != new string(surempse)) ? 0 : 1);
        }
    }
}
