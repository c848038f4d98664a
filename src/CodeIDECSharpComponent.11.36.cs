/*
 * Holds single-step helpers for a component's state-driven routines. Each static method takes the
 * routine's working values by ref, does one small action, and writes the number of the next step
 * into a. The actions include reading a file, adding to a list, advancing an index or enumerator,
 * and calling a component member. A few methods set b or c instead of a. Branches are arithmetic:
 * a condition becomes 0 or 1, is scaled and added to a base, so one assignment picks one of two
 * successor numbers. Because progress lives in the ref parameters, a caller must pass the same
 * variables on each call for indices, lists and enumerators to carry from step to step.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.IO.Compression;
using System.Xml;
using System.Xml.Serialization;


using GhostWriter.src;
using Python.Runtime;
using Microsoft.CSharp;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Special;

using Rhino;
using GhostWriter.Theme;
using GhostWriter;
using System.Linq.Expressions;
using System.Collections;
using System.Collections.Generic;
using static GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission;


namespace GhostWriter
   
{
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        static System.Drawing.Bitmap GetFieldMarshalStringReader(ref int a, ref int b, ref int c)
        {
            // Loads the CsCartoon2 bitmap from the project resources and returns it. It sets b to
            // 0 and leaves a and c as they were.
            var instance0 = GhostWriter.Properties.Resources.CsCartoon2;
            b = 0;
            return instance0;
        }
        static void GetDomainIDIManifestParseErrorCallback(ref int a, ref int b, ref int c, Exception d, ref Object e, ref String f, ref String g, ref String h, ref String i, ref System.Xml.XmlDocument j,
ref System.Xml.XmlNode k, ref String l, ref bool m, ref System.Collections.IEnumerator n, ref System.Xml.XmlNode o, ref System.Xml.XmlAttribute p, ref System.Xml.XmlNode q, ref IDisposable r, ref System.Xml.XmlElement s, ref System.Xml.XmlAttribute t, ref System.Xml.XmlElement u, ref System.Xml.XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent y)
        {
            // Compares the attribute p's value with l. A match gives 0 * 2 + 456 = 456, and a
            // mismatch gives 1 * 2 + 456 = 458. p must not be null here, or reading Value throws a
            // NullReferenceException.
            a = (p.Value == l ? 0 : 1) * 2 + 456;
        }
        static void setPublicKeyRemovePermission(ref int a, ref int b, ref int c, ref Object d, ref String e, ref String f, ref String g, ref String h, ref String i, ref String j, ref String k, ref String l, ref String m, ref String n, ref String o, ref String p, ref String q, ref String r, ref String s, ref String t, ref String u, ref String v, ref String w, ref String x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref String z, ref Guid aa, ref String ab, ref string ac, ref string ad, ref string ae, ref string af, string ag, string ah, GhostWriter.CodeIDECSharpComponent ai)
        {
            // File.Exists returns false rather than throwing for a null, empty or invalid path. An
            // existing file at m gives a = 31, and anything else gives a = 26.
            a = (File.Exists(m) ? 1 : 0) * 5 + 26;
        }
        static void getIsWriterLockHeldToSerializedString(ref int a, ref int b, ref int c, Exception d, ref string e, ref Object f, ref string g, ref string h, ref System.Threading.CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> j,
ref KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, CodeIDECSharpComponent q)
        {
            // Assembly.Location gives the file path of the loaded assembly that defines
            // Rhino.Geometry.Curve. The path is stored in m so later steps can use it, and the
            // routine then continues at step 65.
            string instance1 = typeof(Rhino.Geometry.Curve).Assembly.Location;
            m = instance1;
            a = 65;
        }
        static bool getIsClassoptions(ref int a, ref int b, ref int c, Exception d, ref Object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode h, ref Microsoft.CodeAnalysis.MetadataReferenceProperties i,
ref Microsoft.CodeAnalysis.SemanticModel j, ref Microsoft.CodeAnalysis.INamedTypeSymbol k, ref bool l, ref bool m, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator n, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax o, ref Microsoft.CodeAnalysis.INamedTypeSymbol p,
ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref bool r, ref System.Exception s, ref string t, string u)
        {
            // Passes the flag r straight back as the result and sets b to 0. None of the other
            // parameters are read.
            bool instance2 = r;
            b = 0;
            return instance2;
        }
        static void BarrierPhaseFinishedAppDomainPauseManager(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref List<ListIsEqualOrSupersetOf> v, ref int w, ref int x, ref GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            // Only b and c change here, to 4 and 236. a keeps whatever value the caller passed.
            b = 4;
            c = 236;
        }
        static void BranchgetTypeId(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<ListIsEqualOrSupersetOf> i, ref List<ListIsEqualOrSupersetOf> j, ref string k,
ref List<ListIsEqualOrSupersetOf>.Enumerator l, ref ListIsEqualOrSupersetOf m, ref ListIsEqualOrSupersetOf n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u,
ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al,
ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref System.Exception av, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw,
ref Microsoft.CodeAnalysis.Scripting.Script<Object> ax, ref System.Threading.CancellationToken ay, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<Object> bb, ref System.Reflection.MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            // Advances the index into af before testing it. While ag is still inside the array, a
            // = -7 + 345 = 338. Once it passes the end, a = 345. For example, with af.Length of 3,
            // moving ag from 2 to 3 selects 345.
            int instance3 = ag + 1;
            ag = instance3;
            a = (ag < af.Length ? 1 : 0) * -7 + 345;
        }
        static List<string> CountedMbcsJsonStreamWrapper(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref Object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument h, ref IEnumerator<KeyValuePair<string, string>> i,
ref KeyValuePair<string, string> j, ref string k, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            // List.Contains scans e linearly using string equality. If j.Value is already present,
            // a = 17 + 81 = 98; otherwise a = 81. The return value is only the list default, null.
            a = (e.Contains(j.Value) ? 1 : 0) * 17 + 81;
            return default;
        }
        static string removeDomainUnloadFinalize(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.EnumUIntTypeInfoGetModules e, ref Object f, ref string g, ref HashSet<string> h, ref List<string> i,
ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w,
ref List<string> x, String y)
        {
            // Appends u to s without checking for duplicates, so a value seen twice is stored
            // twice. Then step 269 is chosen.
            s.Add(u);
            a = 269;
            return default;
        }
        static void getIsSingleByteEmitCall(ref int a, ref int b, ref int c, Exception d, ref Object e, ref String f, ref String g, ref String h, ref String i, ref System.Xml.XmlDocument j, ref System.Xml.XmlNode k, ref String l, ref bool m,
ref System.Collections.IEnumerator n, ref System.Xml.XmlNode o, ref System.Xml.XmlAttribute p, ref System.Xml.XmlNode q, ref IDisposable r, ref System.Xml.XmlElement s, ref System.Xml.XmlAttribute t, ref System.Xml.XmlElement u, ref System.Xml.XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent y)
        {
            // The as cast yields null when the enumerator n does not implement IDisposable. The
            // result is kept in r so a later step can dispose it. A disposable enumerator gives a
            // = 461, and a null r gives a = 462.
            IDisposable instance4 = (n as IDisposable);
            r = instance4;
            a = (r != null ? 0 : 1) * 1 + 461;
        }
        static void SoapTypeSystemCollectionsConcurrentProducerConsumerCollectionDebugView(ref int a, ref int b, ref int c, Exception d, ref Object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k,
ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref List<ListIsEqualOrSupersetOf> v, ref int w,
ref int x, ref GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            // Tests the index h against the count of the component's DeclaredMembersCultureInfo
            // collection. While h is in range, a = -12 + 215 = 203; at or past the count, a = 215.
            a = (h < ab.DeclaredMembersCultureInfo.Count ? 1 : 0) * -12 + 215;
        }
        static void CFBXdrString(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<ListIsEqualOrSupersetOf> i, ref List<ListIsEqualOrSupersetOf> j, ref string k, ref List<ListIsEqualOrSupersetOf>.Enumerator l, ref ListIsEqualOrSupersetOf m, ref ListIsEqualOrSupersetOf n,
ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac,
ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as,
ref (string, string) at, ref string au, ref System.Exception av, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<Object> ax, ref System.Threading.CancellationToken ay, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba,
ref Microsoft.CodeAnalysis.Scripting.ScriptState<Object> bb, ref System.Reflection.MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            // Reads the access mode of the x-th entry in j and keeps it in y. The list indexer
            // throws ArgumentOutOfRangeException if x is outside j.
            GH_ParamAccess instance5 = j[x].Access;
            y = instance5;
            int instance6 = (int)y;
            // Acts as a switch over the GH_ParamAccess value, whose item, list and tree members
            // are 0, 1 and 2. For 0 to 2 the unsigned test is false, so a = value + 381, giving
            // 381, 382 or 383. Any other value, including a negative one, becomes a huge number
            // under the uint cast. The formula then reduces to 3 + 381 = 384, which serves as a
            // single fallback step.
            a = instance6 - (((uint)instance6 > 2u ? 1 : 0) * (instance6 - 3)) + 381;
        }
        static string AsyncCallbackGetLineNumber(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.EnumUIntTypeInfoGetModules e, ref Object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j,
ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, String y)
        {
            // Appends the current line u to t and then moves the line index n forward.
            t.Add(u);
            int instance7 = n + 1;
            n = instance7;
            // While lines remain in m, a = -6 + 271 = 265; after the last line, a = 271. With a
            // three-line file, n moving from 2 to 3 selects 271.
            a = (n < m.Length ? 1 : 0) * -6 + 271;
            return default;
        }
        static void WindowObjectBgeUn(ref int a, ref int b, ref int c, Exception d, ref Object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n,
ref System.Reflection.MethodInfo o, ref object p, ref Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref List<ListIsEqualOrSupersetOf> v, ref int w, ref int x, ref GH_ParamAccess y, ref System.Reflection.TargetInvocationException z,
ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            // Increments h and then applies the same range test used by the other step over
            // DeclaredMembersCultureInfo. The loop continues at 203 while h is below the count and
            // leaves at 215 once h reaches it.
            int instance8 = h + 1;
            h = instance8;
            a = (h < ab.DeclaredMembersCultureInfo.Count ? 1 : 0) * -12 + 215;
        }
        static bool DeclareLocalSecureStringToBSTR(ref int a, ref int b, ref int c, ref Object d, CodeIDECSharpComponent e, GH_IO.Serialization.GH_IWriter f)
        {
            // Branches on whether the component holds non-script files: true gives a = 402, false
            // gives a = 400. The writer f is not used in this step.
            a = (e.ContainsNonScriptFiles() ? 1 : 0) * 2 + 400;
            return default;
        }
        static bool UtfStringSendCommand(ref int a, ref int b, ref int c, Exception d, ref string e, ref Object f, ref HashSet<string> g, ref ExternalProcessMgmtPartialTrustVisibleAssemblies h,
ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDECSharpComponent m)
        {
            // Branches on whether the component's script folder exists: true gives a = 405, false
            // gives a = 404. The result is passed only through a, and the return value is the bool
            // default.
            a = (m.ScriptFolderPathExist() ? 1 : 0) * 1 + 404;
            return default;
        }
        static bool CountryOtherArray(ref int a, ref int b, ref int c, Exception d, ref Object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode h, ref Microsoft.CodeAnalysis.MetadataReferenceProperties i,
ref Microsoft.CodeAnalysis.SemanticModel j, ref Microsoft.CodeAnalysis.INamedTypeSymbol k, ref bool l, ref bool m, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator n, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax o, ref Microsoft.CodeAnalysis.INamedTypeSymbol p,
ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref bool r, ref System.Exception s, ref string t, string u)
        {
            // List<T>.Enumerator is a struct, and it is passed by ref so that MoveNext advances
            // the caller's copy rather than a local one. Another item gives a = -13 + 133 = 120,
            // and the end of the list gives a = 133. MoveNext throws InvalidOperationException if
            // the list was changed during enumeration.
            a = (n.MoveNext() ? 1 : 0) * -13 + 133;
            return default;
        }
        static string IEnumVARIANTgetAccessRightType(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.EnumUIntTypeInfoGetModules e, ref Object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j,
ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, String y)
        {
            // Reads every line of the file named by the current entry of j. File.ReadAllLines
            // throws if the file is missing or unreadable. Fresh lists k and l are created, so
            // output from a previous file does not carry over.
            string[] instance9 = System.IO.File.ReadAllLines(j.Current);
            k = new List<string>();
            l = new List<string>();
            string[] instance10 = instance9;
            // Stores the lines in m and starts the index n at 0. Step 252 can then walk the file
            // line by line.
            m = instance10;
            int instance11 = 0;
            n = instance11;
            a = 252;
            return default;
        }
        static List<ListIsEqualOrSupersetOf> FromAsyncTrimPromiseCngSignatureID(ref int a, ref int b, ref int c, ref List<ListIsEqualOrSupersetOf> d, ref string e, ref string[] f, ref Object g, ref System.Threading.CancellationToken h, ref Microsoft.CodeAnalysis.SyntaxTree i,
ref Microsoft.CodeAnalysis.SyntaxNode j, ref Microsoft.CodeAnalysis.MetadataReferenceProperties k, ref Microsoft.CodeAnalysis.SemanticModel l, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax m, ref System.Collections.Generic.Dictionary<String, String> n,
ref String o, ref System.Xml.Linq.XDocument p, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> q, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator r,
ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax s, ref Microsoft.CodeAnalysis.SyntaxToken t, ref String u, ref Microsoft.CodeAnalysis.ITypeSymbol v, ref GH_ParamAccess w, ref Microsoft.CodeAnalysis.INamedTypeSymbol x,
ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad)
        {
            // Takes the parameter list of the method declaration m. The cast to the base list type
            // only widens, so it does not yield null for a ParameterListSyntax.
            Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> instance12 = (m.ParameterList as Microsoft.CodeAnalysis.CSharp.Syntax.BaseParameterListSyntax).Parameters;
            q = instance12;
            Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator instance13 = q.GetEnumerator();
            // The struct enumerator over the parameters is stored in the ref slot r, so later
            // steps advance this shared copy. Enumeration then starts at step 164.
            r = instance13;
            a = 164;
            return default;
        }
        static void HasShutdownStartedHasEmbeddedSource(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<ListIsEqualOrSupersetOf> i, ref List<ListIsEqualOrSupersetOf> j, ref string k, ref List<ListIsEqualOrSupersetOf>.Enumerator l, ref ListIsEqualOrSupersetOf m, ref ListIsEqualOrSupersetOf n,
ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac,
ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as,
ref (string, string) at, ref string au, ref System.Exception av, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<Object> ax, ref System.Threading.CancellationToken ay, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba,
ref Microsoft.CodeAnalysis.Scripting.ScriptState<Object> bb, ref System.Reflection.MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            int instance14;
            // Looks up the ac-th declared member and checks whether it is an output. An output
            // gives a = 331, and any other member gives a = 332.
            if (be.DeclaredMembersCultureInfo[ac].IsOutput) instance14 = 0; else instance14 = 1;
            a = instance14 * 1 + 331;
        }
        static List<string> messagegetModuleVersionId(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref Object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument h, ref IEnumerator<KeyValuePair<string, string>> i,
ref KeyValuePair<string, string> j, ref string k, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            // Changes only b, to 1, and returns null. a keeps its incoming value.
            b = 1;
            return default;
        }
        static List<string> DecoderFallbackaddFirstChanceException(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref Object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument h, ref IEnumerator<KeyValuePair<string, string>> i,
ref KeyValuePair<string, string> j, ref string k, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            // Appends p to the list e, with no duplicate check at this point, and continues at
            // step 109.
            e.Add(p);
            a = 109;
            return default;
        }
        static bool getCompatibleFrameworksSectionResourceManagerNeutralResourceAttributeMissing(ref int a, ref int b, ref int c, Exception d, ref Object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g,
ref Microsoft.CodeAnalysis.SyntaxNode h, ref Microsoft.CodeAnalysis.MetadataReferenceProperties i, ref Microsoft.CodeAnalysis.SemanticModel j, ref Microsoft.CodeAnalysis.INamedTypeSymbol k, ref bool l, ref bool m,
ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator n, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax o, ref Microsoft.CodeAnalysis.INamedTypeSymbol p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q,
ref bool r, ref System.Exception s, ref string t, string u)
        {
            // A non-null symbol q gives a = -5 + 127 = 122. A null q gives a = 127.
            a = ((q != null) ? 1 : 0) * -5 + 127;
            return default;
        }
        static void OnDeserializationIsProperty(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n,
ref System.Reflection.MethodInfo o, ref object p, ref Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref List<ListIsEqualOrSupersetOf> v, ref int w, ref int x, ref GH_ParamAccess y, ref System.Reflection.TargetInvocationException z,
ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            // A tree access gives ((1 - 1) * -1) + 227 = 227. Item or list access gives ((0 - 1) *
            // -1) + 227 = 228.
            int instance15 = ((y == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 1 + 227;
            a = instance15;
        }
        static void getIsReaderLockHeldLPStruct(ref int a, ref int b, ref int c, ref Object d, CodeIDECSharpComponent e)
        {
            // Arguments are evaluated left to right, so GetScriptFolderPath runs before the
            // GetComponentIdentifier property is read. The file is then written, and b is set to
            // 0.
            e.WriteScriptFile(e.GetScriptFolderPath(), e.GetComponentIdentifier);
            b = 0;
        }
        static List<ListIsEqualOrSupersetOf> ResourceTypeResourcesDependencyMatch(ref int a, ref int b, ref int c, ref List<ListIsEqualOrSupersetOf> d, ref string e, ref string[] f, ref Object g, ref System.Threading.CancellationToken h, ref Microsoft.CodeAnalysis.SyntaxTree i,
ref Microsoft.CodeAnalysis.SyntaxNode j, ref Microsoft.CodeAnalysis.MetadataReferenceProperties k, ref Microsoft.CodeAnalysis.SemanticModel l, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax m, ref Dictionary<string, string> n,
ref string o, ref System.Xml.Linq.XDocument p, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> q, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator r,
ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax s, ref Microsoft.CodeAnalysis.SyntaxToken t, ref String u, ref Microsoft.CodeAnalysis.ITypeSymbol v, ref GH_ParamAccess w, ref Microsoft.CodeAnalysis.INamedTypeSymbol x,
ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad)
        {
            // Resets the component member to a string built from a zero-length char array, so it
            // has no characters. The array itself is left in g. This reset must come before the
            // parameters are walked.
            ad.PlatformNotSupportedExceptionChangeExtension = new string((char[])(g = Array.Empty<char>()));
            Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> instance16 = (m.ParameterList as Microsoft.CodeAnalysis.CSharp.Syntax.BaseParameterListSyntax).Parameters;
            q = instance16;
            // The parameter enumerator is kept in r as a shared struct so later steps advance it.
            // Like the other setup step, this one continues at step 164.
            Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator instance17 = q.GetEnumerator();
            r = instance17;
            a = 164;
            return default;
        }
        static bool BuiltinPerformanceMonitoringUsersSidBuiltinAdministratorsSid(ref int a, ref int b, ref int c, Exception d, ref string e, ref Object f, ref HashSet<string> g, ref ExternalProcessMgmtPartialTrustVisibleAssemblies h,
ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDECSharpComponent m)
        {
            // IEnumerator<string> is an interface, so the ref slot holds one enumerator object
            // that MoveNext advances in place. Another string gives a = -4 + 411 = 407, and the
            // end of the sequence gives a = 411.
            a = (i.MoveNext() ? 1 : 0) * -4 + 411;
            return default;
        }
    }
}
