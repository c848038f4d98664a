/*
 * Static helpers of the C# script component each carry out one small step of a larger routine:
 * reading the base class's stored data, locating the Grasshopper and script-base assemblies,
 * parsing an XML file, walking the parameters of a parsed method, matching output parameter types,
 * and converting or checking invoked results. None of them keeps state of its own. Working data
 * such as enumerators, documents, symbols and lists passes in and out through ref parameters, so
 * consecutive calls share it. Each helper records its outcome as a number written to the ref
 * integers a, b or c, often chosen by a single condition.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;

using Eto.Drawing;
using Eto.Forms;
using GH_IO;
using GH_IO.Serialization;

using GhostWriter.Properties;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Python.Runtime;
using Rhino.DocObjects;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Treats the exception d as a TargetInvocationException, keeps it in aa and sets a from
        /// whether it wraps an inner exception. d must be a TargetInvocationException, because an
        /// exception of any other type makes the cast throw InvalidCastException.
        /// </summary>
        static void getIsLiteralIsSeparator(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f,
            ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n,
            ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t,
            ref object[] u, ref object[] v, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> w,
            ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab,
            CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            TargetInvocationException ae = (TargetInvocationException)d;
            aa = ae;
            // Example: when the invoked target threw, the wrapper carries an inner exception, so a
            // = 0 + 232 = 232. Without an inner exception, a = 1 + 232 = 233.
            a = (aa.InnerException != null ? 0 : 1) + 232;
        }

        /// <summary>
        /// Records the file location of the assembly that defines GH_ISerializable in l and sets a
        /// to 91. The returned list is always null (default), so callers must read l rather than
        /// the return value.
        /// </summary>
        static List<string> CreateRangesdgetSkipVerificationInFullTrust(ref int a, ref int b, ref int c, Exception d,
            ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j,
            ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string namesp, string alias)> n,
            ref (string namesp, string alias) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            // Assembly.Location is an empty string for assemblies loaded from a byte array, so l
            // is not guaranteed to be a usable path.
            l = typeof(GH_ISerializable).Assembly.Location;
            a = 91;

            return default;
        }

        /// <summary>
        /// Returns the list passed in e by reference, without copying it, and clears b to 0. Later
        /// changes to the returned list are also visible through e.
        /// </summary>
        static List<string> InlineIgetAbbreviatedDayNames(ref int a, ref int b, ref int c, Exception d, ref List<string> e,
            ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j,
            ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string namesp, string alias)> n,
            ref (string namesp, string alias) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            List<string> monochrome = e;

            b = 0;

            return monochrome;
        }

        /// <summary>
        /// Sets b to 1 and c to 236 and changes no other parameter. Its signature matches
        /// getIsLiteralIsSeparator and getBufferEncode.
        /// </summary>
        static void CMSASSEMBLYREFERENCEFLAGFOLLOWDayOfWeekToken(ref int a, ref int b, ref int c, Exception d, ref object e,
            ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n,
            ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u,
            ref object[] v, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> w,
            ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac,
            IGH_DataAccess ad)
        {
            b = 1;
            c = 236;
        }

        /// <summary>
        /// Resets the string w to empty and the counter x to 0, leaves the zero-length char array
        /// in g and then sets a to 355. SafeFileMappingHandleEventHandle follows the same pattern
        /// for z and aa.
        /// </summary>
        static void BlockSizeFUNCFLAGFRESTRICTED(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g,
            ref bool i, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> j,
            ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> k, ref string l,
            ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>.Enumerator m,
            ref DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor n,
            ref DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor o, ref string p, ref int q, ref string r, ref string s,
            ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa,
            ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah,
            ref string ai, ref string aj, ref string ak, ref (int atom, int key) al, ref string am, ref string an, ref XDocument ao,
            ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string namesp, string alias)> @as, ref (string namesp, string alias) at,
            ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay,
            ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd,
            ref Exception be, CodeIDECSharpComponent bf)
        {
            char[] empty = new char[0];
            g = empty;
            w = new string(empty);
            x = 0;

            a = 355;
        }
        /// <summary>
        /// Sets a to 109 when the list e already contains the string p and to 107 otherwise. The
        /// return value is always null. List.Contains uses default string equality, which is
        /// case-sensitive and ordinal. Example: e = ["System"] with p = "System" gives 109, while p
        /// = "system" gives 107.
        /// </summary>
        static List<string> APPXFLAGSAPPXMODELSelfAffectingThreading(ref int a, ref int b, ref int c, Exception d, ref List<string> e,
            ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j,
            ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string namesp, string alias)> n,
            ref (string namesp, string alias) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            a = e.Contains(p) ? 109 : 107;

            return default;
        }

        /// <summary>
        /// Looks up a public instance method named f on type e that takes exactly one
        /// IGH_PreviewArgs parameter and stores it in d. It then sets a to 253 if such a method was
        /// found and to 255 if not. The returned false is constant and carries no information.
        /// </summary>
        static bool StartMenuIDispatch(ref int a, ref int b, ref int c, ref MethodInfo d, Type e, string f)
        {
            // Static or non-public methods are not matched, and neither are overloads with other
            // parameter lists. A null e or f throws before anything is stored.
            MethodInfo g = e.GetMethod(
                f,
                    BindingFlags.Instance | BindingFlags.Public,
                    null, new Type[]
                    { typeof(IGH_PreviewArgs)
                    },
                    null
                );

            d = g;

            a = d != null ? 253 : 255;

            return false;
        }

        /// <summary>
        /// Parses the XML file at path an into ao and hands the document to a helper. It then
        /// keeps, in ap, an enumerator over the Values of the collection that a second helper
        /// builds from ao, am and true. Finally it sets a to 378.
        /// </summary>
        static void PermitOnlyGetEntryAssembly(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f,
            ref object g, ref bool i, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> j,
            ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> k, ref string l,
            ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>.Enumerator m,
            ref DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor n,
            ref DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor o,
            ref string p, ref int q, ref string r, ref string s,ref string t, ref string u, ref string v, ref string w, ref int x,
            ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae,
            ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int atom, int key) al,
            ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap,
            ref string aq, ref string ar, ref IEnumerator<(string namesp, string alias)> @as, ref (string namesp, string alias) at,
            ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay,
            ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd,
            ref Exception be, CodeIDECSharpComponent bf)
        {
            // File.ReadAllText throws if the file is missing or unreadable, and XDocument.Parse
            // throws XmlException on malformed content. In either case ao, ap and a keep their
            // previous values.
            ao = XDocument.Parse(File.ReadAllText(an));

            Microsoft.CodeAnalysis.POLICYNOTIFICATIONPositiveInfinity.NotSetContractHelper.AddressKindGetApplicationProperties(ao);

            // Only the enumerator is kept. MoveNext must be called before Current is read, and the
            // underlying collection must not change while ap walks it.
            ap = Microsoft.CodeAnalysis.POLICYNOTIFICATIONPositiveInfinity.NotSetContractHelper.getSubKeyCountOnlyOnFaulted(ao, am, true).Values.GetEnumerator();

            a = 378;
        }

        /// <summary>
        /// Forces b to 0 by multiplication, whatever its previous value. No other parameter is
        /// touched.
        /// </summary>
        static void FHiddengetApplyToMembers(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i,
            ref string j, ref Exception k, CodeIDECSharpComponent l)
        { 
            b *= 0;
        }

        /// <summary>
        /// Reads the parameter at the current position of enumerator s: its syntax node goes to t,
        /// its identifier token to u and its name text to v. It asks the semantic model m for that
        /// parameter's declared symbol to obtain its type w, and sets the access mode x to item as
        /// a starting value. Named types are kept in y, and a becomes 153 for them and 154 for
        /// anything else. The return value is always null.
        /// </summary>
        static List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> MetadataSectionEntrygetMember(ref int a, ref int b, ref int c, 

            ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> d,
            ref string e, ref string[] f, ref object g, ref CancellationToken i, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l,
            ref SemanticModel m, ref MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref XDocument q,
            ref SeparatedSyntaxList<ParameterSyntax> r, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator s, ref ParameterSyntax t,
            ref SyntaxToken u, ref string v, ref ITypeSymbol w, ref GH_ParamAccess x, ref INamedTypeSymbol y, ref ImmutableArray<ITypeSymbol> z,
            ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
        {
            t = s.Current;
            u = t.Identifier;
            v = u.Text;
            // i is reset to default, meaning no cancellation, before it is passed to
            // GetDeclaredSymbol.
            i = default;
            w = m.GetDeclaredSymbol(t, i).Type;
            x = GH_ParamAccess.item;
            // Example: int[] is an array type symbol, not a named type, so y is null and a becomes
            // 154. List<int> is named, so y holds it and a becomes 153.
            y = w as INamedTypeSymbol;

            a = y != null ? 153 : 154;

            return default;
        }

        /// <summary>
        /// Sets b to 4 and c to 323 and leaves every other parameter unchanged.
        /// </summary>
        static void setObjectAceTypeVersionAdded(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f,
            ref object g, ref bool i, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> j,
            ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> k, ref string l,
            ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>.Enumerator m,
            ref DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor n,
            ref DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor o,
            ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x,
            ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae,
            ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int atom, int key) al,
            ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap,
            ref string aq, ref string ar, ref IEnumerator<(string namesp, string alias)> @as, ref (string namesp, string alias) at,
            ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay,
            ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd,
            ref Exception be, CodeIDECSharpComponent bf)
        {
            b = 4;

            c = 323;
        }

        /// <summary>
        /// Resets the string z to empty and the integer aa to 0, leaves the zero-length char array
        /// in g and then sets a to 358. It mirrors BlockSizeFUNCFLAGFRESTRICTED but clears z and aa
        /// instead of w and x.
        /// </summary>
        static void SafeFileMappingHandleEventHandle(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f,
            ref object g, ref bool i, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> j,
            ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> k, ref string l,
            ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>.Enumerator m,
            ref DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor n,
            ref DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor o,
            ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x,
            ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae,
            ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int atom, int key) al,
            ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap,
            ref string aq, ref string ar, ref IEnumerator<(string namesp, string alias)> @as, ref (string namesp, string alias) at,
            ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay,
            ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd,
            ref Exception be, CodeIDECSharpComponent bf)
        {
            char[] empty = new char[0];
            g = empty;
            z = new string(empty);

            aa = 0;

            a = 358;
        }

        /// <summary>
        /// Passes reading to the base class's Read through the helper, with the given GH_IReader, and returns its
        /// result unchanged.
        /// </summary>
        static bool CrossAppDomainAssemblyRefreshed(ref int a, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f,
            ref Script<object> g, ref Compilation i, ref IEnumerable<Diagnostic> j, ref string k, ref bool l,
            ref CancellationToken m, ref ScriptState<object> n, ref MethodInfo o, CodeIDECSharpComponent p, GH_IReader q)
        {
            bool result = p.ReadThroughBase(q);

            // b is cleared only after Read returns, whether the result is true or false. If Read
            // throws, b keeps its previous value.
            b = 0;

            return result;
        }

        /// <summary>
        /// Instance wrapper around base.Read. A base-class call can only be written inside an
        /// instance member of the derived class, so the static helper above reaches the base
        /// implementation through this method.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// Compares the runtime type of the output parameter at index m with the expected type o
        /// and sets a to 189 when they are identical, 188 otherwise. The comparison is exact, so a
        /// subclass of o counts as a mismatch. m must be a valid index into Params.Output, or the
        /// indexer throws.
        /// </summary>
        static void SimpleXmlFormatsetAssemblyFormat(ref int a, ref int b, ref int c,

            ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> d,
            ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> e,
            ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l,
            ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            a = r.Params.Output[m].GetType() == o ? 189 : 188;
        }
        /// <summary>
        /// Derives the expected parameter type o from the Type of entry n in setWindowTopBr through
        /// a conversion helper. It then sets a to 187 while m is below the number of output
        /// parameters and to 190 once m reaches it. Example: with three outputs, m = 0, 1 or 2
        /// gives 187 and m = 3 gives 190.
        /// </summary>
        static void ApplicationTrustEventDataAttribute(ref int a, ref int b, ref int c,

            ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> d,
            ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> e,
            ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l,
            ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            // o is computed before the bounds check on m. Index n must therefore be valid in
            // setWindowTopBr even when m has already passed the last output.
            o = IsNetFxLegacyManagedDeflateStreamHIJRI.getKeyContainerNamegetLowestBreakIteration.TokenSessionIdGetFormat(r.setWindowTopBr[n].Type);

            a = m < r.Params.Output.Count ? 187 : 190;
        }

        /// <summary>
        /// Sets a to 91 and returns null without doing anything else. It ends in the same a value
        /// as CreateRangesdgetSkipVerificationInFullTrust but records no assembly path.
        /// </summary>
        static List<string> SuppressFinalizeWindowsImpersonationContext(ref int a, ref int b, ref int c, Exception d,
            ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j,
            ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string namesp, string alias)> n,
            ref (string namesp, string alias) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            a = 91;

            return default;
        }

        /// <summary>
        /// Passes the string i to the instance method IReferenceTraceOperationBegin on l, then sets
        /// b to 5 and c to 458. If that call throws, b and c keep their previous values.
        /// </summary>
        static void GetConstructorDecrement(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f,
            ref string g, ref string i, ref string j, ref Exception k, CodeIDECSharpComponent l)
        {
            l.IReferenceTraceOperationBegin(i);
            b = 5;
            c = 458;
        }

        static void AlgorithmSubIdMultiply(ref int a, ref int b, ref int c,

            ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> d,
            ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> e,
            ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l,
            ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            // The expression is constant, so a is always 265 - 92 = 173.
            a = +265 - 92;
        }

        /// <summary>
        /// Begins an enumeration over list l by storing its enumerator in r, sets a to 284 and
        /// returns null. List&lt;T&gt;.Enumerator is a struct, so progress is only kept when
        /// MoveNext is called on r itself through the ref, not on a copy. Adding items to l or
        /// removing them afterwards makes the next MoveNext throw InvalidOperationException.
        /// </summary>
        static string IContributeServerContextSinksetObjectMode(ref int a, ref int b, ref int c,
            Exception d, ref CriticalFinalizerObjectEnumerateSubKeys e,
            ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k,
            ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q,
            ref List<string>.Enumerator r, ref string s, ref List<string> t,
            ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y,
            string z)
        {
            r = l.GetEnumerator();

            a = 284;

            return default;
        }

        static void IsAuthenticatedTrimCheck(ref int a, ref int b, ref int c, Exception d,
            ref string e, ref object f, ref string g, ref string i,
            ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k,
            ref KeyValuePair<string, string> l,
            ref string m, ref string n, ref string o, ref string p, CodeIDECSharpComponent q)
        {
            // Clears b to 0. Every other parameter, including the exception d, is ignored.
            b = 0;
        }

        static void optionsNativeRegister(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f,
            ref object g, ref bool i, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> j,
            ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> k,
            ref string l,
            ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>.Enumerator m,
            ref DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor n,
            ref DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor o,
            ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x,
            ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae,
            ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int atom, int key) al,
            ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap,
            ref string aq, ref string ar, ref IEnumerator<(string namesp, string alias)> @as, ref (string namesp, string alias) at,
            ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay,
            ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd,
            ref Exception be, CodeIDECSharpComponent bf)
        {
            // Sets b to 4, written in hexadecimal, and c to 390. No other parameter is touched.
            b = 0x04;
            c = 390;
        }

        /// <summary>
        /// Converts the object k through a helper and stores the result in slot j of array g, then
        /// sets a to 212. j must lie within the bounds of g, or the assignment throws
        /// IndexOutOfRangeException and a keeps its previous value.
        /// </summary>
        static void getBufferEncode(ref int a, ref int b, ref int c, Exception d,
            ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n,
            ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v,
            ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> w,
            ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab,
            CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            g[j] = IsNetFxLegacyManagedDeflateStreamHIJRI.getKeyContainerNamegetLowestBreakIteration.PublicKeyAlgorithmAddMinutes(k);

            a = 212;
        }

        /// <summary>
        /// Stores the file location of the assembly containing CodeIDEScriptBase in n and sets a to
        /// 66 when that location is non-null, 69 otherwise. An empty location string still counts
        /// as non-null and takes the 66 branch.
        /// </summary>
        static void getCommandInteger(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f,
            ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k,
            ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, CodeIDECSharpComponent q)
        {
            n = typeof(CodeIDEScriptBase).Assembly.Location;

            a = n != null ? 66 : 69;
        }

        /// <summary>
        /// Copies the current pair of enumerator j into k, then checks whether its value names an
        /// existing file. The return value is always null. File.Exists does not throw: it returns
        /// false for null, empty, malformed or inaccessible paths, so all of these give 82, and
        /// only an existing file gives 80.
        /// </summary>
        static List<string> FUsesGetLastErrorMultiProducerMultiConsumerQueue(ref int a, ref int b, ref int c, Exception d,
            ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j,
            ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string namesp, string alias)> n,
            ref (string namesp, string alias) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            k = j.Current;

            a = File.Exists(k.Value) ? 80 : 82;

            return default;
        }

        /// <summary>
        /// Disposes the enumerator k, sets b to 3 and returns null. Because k is passed by ref,
        /// Dispose acts on the shared enumerator rather than on a copy, and k should not be
        /// advanced afterwards.
        /// </summary>
        static string NormalizationDMNd(ref int a, ref int b, ref int c, Exception d, ref CriticalFinalizerObjectEnumerateSubKeys e,
            ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k,
            ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q,
            ref List<string>.Enumerator r,
            ref string s, ref List<string> t,
            ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y,
            string z)
        {
            k.Dispose();
            b = 3;
            return default;
        }
    }
}
