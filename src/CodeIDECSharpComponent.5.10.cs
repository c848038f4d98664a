/*
 * Static helpers of the C# script component, each doing one small step on values passed by
 * reference and then writing an integer code into a (or b, and in one case c) that depends on a
 * check. The checks include whether a script object is present, whether a file exists, whether an
 * enumerator has more items, how a string splits on '@', what access kind a parameter has, and
 * whether a name is already listed. The helpers share state only through their ref arguments and
 * the component instance passed in, so the order in which a caller runs them decides which locals
 * are filled. For example, a list enumerator must be advanced with MoveNext before the step that
 * reads its Current, and a separate step disposes it.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using Grasshopper.Documentation;
using Grasshopper.Kernel.Parameters;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using NuGet.Configuration;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using Rhino.ApplicationSettings;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Resets the bounding box, tries to read the component's script object, and picks a code
        /// in a from whether that worked. The bool result is the default, false.
        /// </summary>
        private static bool StatGetHostSuppliedAssemblyEvidenceTypes(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, ref Rhino.Geometry.BoundingBox e, CodeIDECSharpComponent f)
        {
            // BoundingBox.Empty is Rhino's invalid box, so the caller gets an invalid box back
            // until some other assignment replaces it.
            e = Rhino.Geometry.BoundingBox.Empty;
            // The as cast gives null rather than throwing when RestGetTypeForObject is null or is
            // not a CodeIDEScriptBase.
            d = f.RestGetTypeForObject as CodeIDEScriptBase;
            // A script object that was found gives 0*1+224 = 224; a null one gives 1*1+224 = 225.
            a = ((d != null) ? 0 : 1) * 1 + 224;
            return default;
        }
 
        /// <summary>
        /// Writes fixed codes 1 and 293 into b and c and leaves a as it was.
        /// </summary>
        private static string SafeWaitHandleObjectInherit(ref int a, ref int b, ref int c, Exception d, ref EUCJPEncodingopLessThanOrEqual e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            b = 1;
            c = 293;
            // The default of string is null, so the caller gets no text from this step.
            return default;
        }

        /// <summary>
        /// Prepares empty values: g receives a zero-length char array as an object, w becomes the
        /// empty string built from that same array, x is reset to 0, and a is set to 341.
        /// </summary>
        private static void AreTextualReferencesEqualRemovePermission(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> j, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> k, ref string l, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator m, ref ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION n, ref ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref Microsoft.CodeAnalysis.Compilation ay, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            // new char[0] has length zero, so new string(empty) below is a string of length 0,
            // equal to "" by value.
            char[] empty = new char[0];
            g = empty;
            w = new string(empty);
            x = 0;
            a = 341;
        }

        /// <summary>
        /// Stores 43 in a when the path held in q names an existing file, and 42 otherwise.
        /// </summary>
        private static void CultureAwareRandomizedComparerExitCode(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref string aa, ref Guid ab, ref string ac, ref string ad, ref string ae, ref string af, string ag, string ah, CodeIDECSharpComponent ai)
        {
            // File.Exists returns false rather than throwing for a null, empty or malformed path,
            // and for a file the process may not read, so all of those give 42.
            a = (File.Exists(q) ? 1 : 0) * 1 + 42;
        }
 
        /// <summary>
        /// Sets a to 406 and returns false, the default bool.
        /// </summary>
        private static bool ArgumentOutOfRangeListInsertFileSize(ref int a, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Microsoft.CodeAnalysis.Scripting.Script<object> g, ref Microsoft.CodeAnalysis.Compilation i, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> j, ref string k, ref bool l, ref CancellationToken m, ref ScriptState<object> n, ref MethodInfo o, CodeIDECSharpComponent p, GH_IReader q)
        {
            a = 406;
            return default;
        }

        /// <summary>
        /// Compares u with an empty string and stores the outcome in a; d receives the zero-length
        /// char array as an object.
        /// </summary>
        private static void CheckedOverloadedManualResetEvent(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref string aa, ref Guid ab, ref string ac, ref string ad, ref string ae, ref string af, string ag, string ah, CodeIDECSharpComponent ai)
        {
            char[] empty = new char[0];
            d = empty;
            // Because the multiplier is 2, the two outcomes are 35 when u equals "" and 33
            // otherwise. A null u is not equal to "" under string ==, so null also gives 33.
            a = ((u == new string(empty)) ? 1 : 0) * 2 + 33;
        }
 
        /// <summary>
        /// Ends use of the list enumerator k, sets b to 3 and returns null.
        /// </summary>
        private static string UseUserProtectedKeygetFile(ref int a, ref int b, ref int c, Exception d, ref EUCJPEncodingopLessThanOrEqual e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // k is a struct enumerator passed by ref, so the caller's own enumerator value is the
            // one disposed, not a copy.
            k.Dispose();
            b = 3;
            return default;
        }
 
        /// <summary>
        /// Advances the non-generic enumerator o and codes the result in a.
        /// </summary>
        private static void setOwnerEventLevel(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool n, ref System.Collections.IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
        {
            // Another element gives 1*-6+475 = 469, and the end of the sequence gives 475.
            // MoveNext moves o forward as a side effect, so calling this step twice for one
            // element would skip the next one.
            a = (o.MoveNext() ? 1 : 0) * -6 + 475;
        }
 
        /// <summary>
        /// Reads every line of the file named by k.Current into n, creates fresh lists l and m,
        /// resets o to 0 alongside n, and sets a to 268.
        /// </summary>
        private static string DefinePInvokeMethodAttachedToParent(ref int a, ref int b, ref int c, Exception d, ref EUCJPEncodingopLessThanOrEqual e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // ReadAllLines throws for a missing or unreadable file, and nothing here catches that
            // exception. k must already be positioned on an element by MoveNext so that Current is
            // a path.
            string[] aa = System.IO.File.ReadAllLines(k.Current);
            // New lists are made on every call, so entries gathered for an earlier file do not
            // carry over into this one.
            l = new List<string>();
            m = new List<string>();
            n = aa;
            o = 0;
            a = 268;
            return default;
        }
 
        /// <summary>
        /// Codes the component's RegisteredChannelEncoderFallback flag: true gives 1*1+225 = 226
        /// and false gives 225. The bool result is false.
        /// </summary>
        private static bool ObjectModeAsSeason(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, ref Rhino.Geometry.BoundingBox e, CodeIDECSharpComponent f)
        {
            a = (f.RegisteredChannelEncoderFallback ? 1 : 0) * 1 + 225;
            return default;
        }
 
        /// <summary>
        /// Splits f on '@' into l, keeps the first piece in j, and codes in a whether there was
        /// more than one piece.
        /// </summary>
        private static void CMSSECTIONIDTypedByRef(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string[] l, ref string m, ref string n, ref string o, ref Exception p, CodeIDECSharpComponent q)
        {
            // Split on a non-null string always returns at least one element, so l[0] exists.
            // "abc" gives ["abc"] and a = 448, while "a@b" gives ["a","b"] and a = 449. A null f
            // throws NullReferenceException before any of this.
            string[] array = f.Split(new char[1] { '@' });
            l = array;
            j = l[0];
            a = (l.Length > 1 ? 1 : 0) * 1 + 448;
        }
 
        /// <summary>
        /// Clears u to null, sets a to 133 and returns false.
        /// </summary>
        private static bool ValueCollectionSetScopeRange(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode i, ref Microsoft.CodeAnalysis.MetadataReferenceProperties j, ref Microsoft.CodeAnalysis.SemanticModel k, ref Microsoft.CodeAnalysis.INamedTypeSymbol l, ref bool m, ref bool n, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref Microsoft.CodeAnalysis.INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
            u = null;
            a = 133;
            return default;
        }

        private static void GetFieldTypeAndNameFromXmlElementgetIsCallback(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> j, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> k, ref string l, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator m, ref ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION n, ref ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref Microsoft.CodeAnalysis.Compilation ay, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            // @as is an interface reference, so a null enumerator throws NullReferenceException
            // here. Disposing releases whatever the enumerator holds open.
            @as.Dispose();
            b = 6;
        }
        
        /// <summary>
        /// Sets a to 124 and returns null as its list result.
        /// </summary>
        private static List<string> GenericAceCMSSECTIONIDFILEASSOCIATIONSECTION(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            a = 124;
            return default;
        }

        /// <summary>
        /// Sets b to 0; every other argument keeps the value the caller passed.
        /// </summary>
        private static void ReleaseTypeLibTypeFlags(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, CodeIDECSharpComponent q)
        {
            b = 0;
        }

        /// <summary>
        /// Appends p to the list l and sets a to 267.
        /// </summary>
        private static string BindingFlagsGetMonthsInYear(ref int a, ref int b, ref int c, Exception d, ref EUCJPEncodingopLessThanOrEqual e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // l must already refer to a list, for example the one
            // DefinePInvokeMethodAttachedToParent assigns in this position. A null l throws here.
            l.Add(p);
            a = 267;
            return default;
        }

        /// <summary>
        /// Compares the counter ac with the number of items in the component's
        /// getCompressedStackEnumApplicationPrivateFiles collection and codes the result in a.
        /// </summary>
        private static void CodeGroupPositionMarkerByteEqualityComparer(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> j, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> k, ref string l, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator m, ref ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION n, ref ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref Microsoft.CodeAnalysis.Compilation ay, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            // ac below Count gives 1*-5+351 = 346, otherwise 351. With 3 items, ac values 0, 1 and
            // 2 give 346, and ac = 3 gives 351.
            a = (ac < bf.getCompressedStackEnumApplicationPrivateFiles.Count ? 1 : 0) * -5 + 351;
        }

        /// <summary>
        /// Takes the current parameter from the syntax enumerator s, reads its name and its
        /// declared type through the semantic model m, starts its access kind at item, and codes in
        /// a whether the type is a named type.
        /// </summary>
        private static List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> ConsolePutRefDispProperty(ref int a, ref int b, ref int c, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> d, ref string e, ref string[] f, ref object g, ref CancellationToken i, ref Microsoft.CodeAnalysis.SyntaxTree j, ref Microsoft.CodeAnalysis.SyntaxNode k, ref Microsoft.CodeAnalysis.MetadataReferenceProperties l, ref Microsoft.CodeAnalysis.SemanticModel m, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref XDocument q, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> r, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator s, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax t, ref Microsoft.CodeAnalysis.SyntaxToken u, ref string v, ref Microsoft.CodeAnalysis.ITypeSymbol w, ref Grasshopper.Kernel.GH_ParamAccess x, ref Microsoft.CodeAnalysis.INamedTypeSymbol y, ref ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
        {
            // s must have been advanced with MoveNext before this step so that Current is a real
            // parameter of the method.
            t = s.Current;
            u = t.Identifier;
            // u.Text is the identifier token's text exactly as written in the source.
            v = u.Text;
            // A default CancellationToken can never be cancelled, so the symbol lookup below is
            // never stopped early.
            i = default(CancellationToken);
            // GetDeclaredSymbol on a ParameterSyntax gives the parameter's symbol, and its Type is
            // the declared type. For example, a parameter written List<int> x yields List<int>.
            w = Microsoft.CodeAnalysis.CSharp.CSharpExtensions.GetDeclaredSymbol(m, t, i).Type;
            // Access starts as item before the type has been examined.
            x = Grasshopper.Kernel.GH_ParamAccess.item;
            // Array, pointer and type-parameter types are not INamedTypeSymbol, so y is null for
            // int[] or T. A type such as double or List<int> gives a non-null y.
            y = w as Microsoft.CodeAnalysis.INamedTypeSymbol;
            // A named type gives 168; any other type gives 169.
            a = ((y != null) ? 0 : 1) * 1 + 168;
            return default;
        }

        /// <summary>
        /// Sets b to 0 and returns false, leaving d as the caller passed it.
        /// </summary>
        private static bool CMSASSEMBLYREFERENCEFLAGVISIBLEPropSet(ref int a, ref int b, ref int c, ref MethodInfo d, Type e, string f)
        {
            b = 0;
            return false;
        }

        /// <summary>
        /// Codes the flag n into a: true gives 481 and false gives 480.
        /// </summary>
        private static void SizeOfgetOffsetLow(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool n, ref System.Collections.IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
        {
            a = (n ? 1 : 0) * 1 + 480;
        }

        /// <summary>
        /// Checks whether the list ad already holds ai and codes the answer in a.
        /// </summary>
        private static void GetNumericValueLunisolarCalendar(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> j, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> k, ref string l, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator m, ref ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION n, ref ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref Microsoft.CodeAnalysis.Compilation ay, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            // List.Contains scans the list in order, using string equality, which is ordinal and
            // case-sensitive, so "Foo" and "foo" count as different names. Present gives 358,
            // absent gives 357, and a null ad throws.
            a = (ad.Contains(ai) ? 1 : 0) * 1 + 357;
        }
        
        /// <summary>
        /// Codes whether the component holds script code: a non-null ScriptCode gives 300, null
        /// gives 301.
        /// </summary>
        private static void OleAutBinderToShortTimeString(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> j, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> k, ref string l, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator m, ref ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION n, ref ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref Microsoft.CodeAnalysis.Compilation ay, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            // Only null selects 301; an empty string still counts as present and gives 300.
            a = ((bf.ScriptCode != null) ? 0 : 1) * 1 + 300;
        }

        /// <summary>
        /// Reads the access kind of entry x in list w into z and codes it in a.
        /// </summary>
        private static void DigestValueSizeGetFolderPath(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, Grasshopper.Kernel.IGH_DataAccess ad)
        {
            // x must be a valid index into w, otherwise w[x] throws ArgumentOutOfRangeException.
            // item gives 209, and list, tree or any other access kind gives 210.
            z = w[x].Access;
            a = ((z == Grasshopper.Kernel.GH_ParamAccess.item) ? 0 : 1) * 1 + 209;
        }
 
        /// <summary>
        /// Sets b to 0 and returns d as the result, so the caller gets back whatever list it passed
        /// in d, null included.
        /// </summary>
        private static List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> getInstalledUICultureShouldOverrideFieldName(ref int a, ref int b, ref int c, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> d, ref string e, ref string[] f, ref object g, ref CancellationToken i, ref Microsoft.CodeAnalysis.SyntaxTree j, ref Microsoft.CodeAnalysis.SyntaxNode k, ref Microsoft.CodeAnalysis.MetadataReferenceProperties l, ref Microsoft.CodeAnalysis.SemanticModel m, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref XDocument q, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> r, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator s, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax t, ref Microsoft.CodeAnalysis.SyntaxToken u, ref string v, ref Microsoft.CodeAnalysis.ITypeSymbol w, ref Grasshopper.Kernel.GH_ParamAccess x, ref Microsoft.CodeAnalysis.INamedTypeSymbol y, ref ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
        {
            b = 0;
            return d;
        }

        /// <summary>
        /// Codes whether the component's DefineDynamicAssemblyContextAttributes string has content.
        /// Null or empty gives 417, and any other text, even a single space, gives 418. The bool
        /// result is false.
        /// </summary>
        private static bool AllowTrailingSignStrongNameSignatureGeneration(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e, GH_IWriter f)
        {
            a = (string.IsNullOrEmpty(e.DefineDynamicAssemblyContextAttributes) ? 0 : 1) * 1 + 417;
            return default;
        }
    }
}
