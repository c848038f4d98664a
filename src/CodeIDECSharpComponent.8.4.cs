/*
 * Provides the step routines for a C# scripting component in Grasshopper. Each static method takes
 * the component instance and a long row of by-ref locals, does one small action, and writes a
 * next-step code into its first by-ref int `a`. Actions include probing a file or folder, reading
 * a parameter's access mode, pulling typed input through reflection, reading a Roslyn symbol, or
 * reporting an error. All working state lives in the caller's variables, so a step only sees what
 * earlier steps stored. Some steps also set `b` to 0, 3 or 5, and one sets `c`. Most return
 * `default`; a few return a real value.
 */
using GhostWriter;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using GhostWriter.Properties;
using getUtcDateTime = System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc;


namespace GhostWriter
{    
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        private static void getmessageReduce(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<getUtcDateTime> i, ref List<getUtcDateTime> j, ref string k, ref List<getUtcDateTime>.Enumerator l, ref getUtcDateTime m, ref getUtcDateTime n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref String[] ae, ref int af, ref String ag, ref String ah, ref String ai, ref String aj, ref ValueTuple<int, int> ak, ref String al, ref String am, ref XDocument an, ref IEnumerator<string> ao, ref String ap, ref String aq, ref IEnumerator<(string, string)> ar, ref (string, string) @as, ref String at, ref Exception au, ref ScriptOptions av, ref Script<Object> aw, ref Compilation ax, ref IEnumerable<Diagnostic> ay, ref string az, ref CancellationToken ba, ref ScriptState<Object> bb, ref MethodInfo bc, ref System.Exception bd, CodeIDECSharpComponent be)
        {
            // Advances the index `af` first, so the bounds test below sees the new position. If
            // `ae.Length` is 3 and `af` was 1, it becomes 2; 2 < 3 gives 1 * -7 + 361 = 354. From
            // 2 it becomes 3, the test fails and the code is 361.
            int bf = af + 1;
            af = bf;
            int bg = (af < ae.Length ? 1 : 0) * -7 + 361;

            a = bg;
        }

        private static bool GetWeekOfYeargetValues(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref string g, ref bool h, ref string i, ref object j, CodeIDECSharpComponent k, string l)
        {
            // Stores the script folder path into `e` for later steps. The next code is 14 when
            // that directory exists and 13 when it does not. The bool result is always `false`.
            string m = k.GetScriptFolderPath();

            e = m;
            int n = (System.IO.Directory.Exists(e) ? 1 : 0) * 1 + 13;

            a = n;

            bool o = default;

            return o;
        }
        private static List<string> CollectionBasePOLICYSERVERADMIN(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref IEnumerator<ValueTuple<string, string>> m, ref (string, string) n, ref string o, ref Exception p, string q, CodeIDECSharpComponent r)
        {
            // Releases the tuple enumerator `m` and sets `b` to 3. The returned list is always
            // null.
            m.Dispose();
            b = 3;

            List<string> s = default;

            return s;
        }

        private static bool FReverseBindTarget(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e, GH_IO.Serialization.GH_IWriter f)
        {
            // Selects 418 when the component reports files other than scripts, otherwise 416. The
            // result is always `false`.
            int g = (e.ContainsNonScriptFiles() ? 1 : 0) * 2 + 416;

            a = g;

            bool h = default;

            return h;
        }       

        private static void EncoderFallbackCodePageEncoding(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<getUtcDateTime> i, ref List<getUtcDateTime> j, ref string k, ref List<getUtcDateTime>.Enumerator l, ref getUtcDateTime m, ref getUtcDateTime n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref String[] ae, ref int af, ref String ag, ref String ah, ref String ai, ref String aj, ref ValueTuple<int, int> ak, ref String al, ref String am, ref XDocument an, ref IEnumerator<string> ao, ref String ap, ref String aq, ref IEnumerator<(string, string)> ar, ref (string, string) @as, ref String at, ref Exception au, ref ScriptOptions av, ref Script<Object> aw, ref Compilation ax, ref IEnumerable<Diagnostic> ay, ref string az, ref CancellationToken ba, ref ScriptState<Object> bb, ref MethodInfo bc, ref System.Exception bd, CodeIDECSharpComponent be)
        {
            // Only sets the next-step code to 312; no other variable changes.
            a = 312;
        }

        private static bool getCodeBaseResourceTableMappingFinalStringMapped(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref ScriptOptions f, ref Script<Object> g, ref Compilation h, ref IEnumerable<Diagnostic> i, ref string j, ref bool k, ref System.Threading.CancellationToken l, ref ScriptState<Object> m, ref MethodInfo n, CodeIDECSharpComponent o, GH_IO.Serialization.GH_IReader p)
        {
            // Passes the caller's flag `k` back unchanged and sets `b` to 0.
            bool q = k;
            b = 0;

            return q;
        }

        private static bool EventMetadataUCOMIMoniker(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Threading.CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol k, ref bool l, ref bool m, ref List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax o, ref INamedTypeSymbol p, ref INamedTypeSymbol q, ref bool r, ref System.Exception s, ref String t, string u)
        {
            // Takes the class the enumerator `n` currently points at and records it in `o`. This
            // assumes `MoveNext` already returned true.
            ClassDeclarationSyntax v = n.Current;
            o = v;
            SemanticModel z = j;
            ClassDeclarationSyntax aa = o;
            // A freshly constructed `CancellationToken` can never be cancelled, so the symbol
            // lookup below cannot be stopped early.
            f = new System.Threading.CancellationToken();
            // Asks the semantic model `j` for the type symbol that the class declaration
            // introduces.
            INamedTypeSymbol w = Microsoft.CodeAnalysis.CSharp.CSharpExtensions.GetDeclaredSymbol(z, (Microsoft.CodeAnalysis.CSharp.Syntax.BaseTypeDeclarationSyntax)aa, f);
            p = w;
            int ab;

            // A symbol that was found leads to code 136. A null symbol leads to 1 * 11 + 136 =
            // 147.
            if ((Object)p != null) ab = 0; else
            {
                ab = 1;
            }

            int x = ab * 11 + 136;
            a = x;

            bool y = default;

            return y;
        }

        private static bool ConstructorCommonStartup(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref ScriptOptions f, ref Script<Object> g, ref Compilation h, ref IEnumerable<Diagnostic> i, ref string j, ref bool k, ref System.Threading.CancellationToken l, ref ScriptState<Object> m, ref MethodInfo n, CodeIDECSharpComponent o, GH_IO.Serialization.GH_IReader p)
        {
            // Reads the component's saved state through the base class and returns that success
            // flag, with `b` set to 0.
            bool q = o.ReadThroughBase(p);
            b = 0;

            return q;
        }

        private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader)
        {
            // `base.Read` can only be reached from an instance member of this class. This wrapper
            // therefore lets the static step above run the inherited reader on the instance it was
            // given.
            return base.Read(reader);
        }

        private static bool getDriveTypeResourceTypeResourcesDependency(ref int a, ref int b, ref int c, ref MethodInfo d, Type e, string f)
        {
            int i;

            // A null type `e` gives code 237 and a non-null type gives 238. The result is always
            // `false`.
            if (e == null) i = 0; else
            {
                i = 1;
            }

            int g = i * 1 + 237;
            a = g;

            bool h = default;

            return h;
        }
        private static void GetDateTimeArraygetFailure(ref int a, ref int b, ref int c, System.Exception d, ref Object e, ref Object[] f, ref Object[] g, ref System.Int32 h, ref System.Int32 i, ref Object j, ref System.Type k, ref Object l, ref MethodInfo m, ref Object[] n, ref MethodInfo o, ref Object p, ref System.Type q, ref Object r, ref MethodInfo s, ref Object[] t, ref Object[] u, ref List<getUtcDateTime> v, ref System.Int32 w, ref System.Int32 x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            // Resolves a data type from entry `h` of the component's list
            // `CopyToAsyncInternaldTypeLibTypeAttribute`. That type then parameterises both the
            // structure and the accessor below.
            System.Type ad = System.Runtime.CompilerServices.BaseOctetApplicationIsolationByUser.TypedReferenceConcurrentScheduler.XmlFieldOrderOptiongetCompletion(ab.CopyToAsyncInternaldTypeLibTypeAttribute[h].Type);
            q = ad;
            // Builds an instance of `GH_Structure<T>` for the resolved type, so the input can be
            // filled into a typed tree without knowing `T` at compile time.
            object ae = System.Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(q));
            r = ae;
            // Picks the first `IGH_DataAccess` method whose name matches the given string and
            // closes it over the same type. If no method matches, `FirstOrDefault` returns null
            // and `MakeGenericMethod` throws.
            MethodInfo af = typeof(IGH_DataAccess).GetMethods().FirstOrDefault(info => info.Name.Equals("iÿÿÿÿoÿÿÿÿnÿÿÿÿnÿÿÿÿeÿÿÿÿdPÿÿÿÿaÿÿÿÿwÿÿÿÿeÿÿÿÿnÿÿÿÿtÿÿÿÿiÿÿÿÿoÿÿÿÿnÿÿÿÿEÿÿÿÿtÿÿÿÿmÿÿÿÿrÿÿÿÿmÿÿÿÿeÿÿÿÿiÿÿÿÿdToByteÿÿÿÿsÿÿÿÿiÿÿÿÿgÿÿÿÿnÿÿÿÿaÿÿÿÿuÿÿÿÿrÿÿÿÿeÿÿÿÿTiÿÿÿÿmÿÿÿÿrÿÿÿÿoÿÿÿÿÿÿÿÿRiÿÿÿÿdÿÿÿÿgÿÿÿÿeÿÿÿÿoÿÿÿÿnÿÿÿÿsÿÿÿÿtÿÿÿÿaÿÿÿÿÿÿÿÿSaÿÿÿÿfÿÿÿÿeÿÿÿÿGÿÿÿÿeÿÿÿÿtÿÿÿÿ")).MakeGenericMethod(q);
            s = af;
            object[] ag = new object[] { i, r };
            t = ag;
            // Calls the accessor on `ac` with the argument array `{ i, structure }`. Reflection
            // copies by-ref and out results back into the array, which is why the filled value is
            // read from `t[1]` instead of `r`.
            _ = (bool)s.Invoke(ac, t);
            // Stores the filled structure in slot `i` of `g`. Then both the slot index `i` and the
            // list index `h` move forward by one.
            g[i] = t[1];
            int ah = i + 1;
            i = ah;
            int ai = h + 1;
            h = ai;
            // Decides whether to repeat for the next entry. With a list count of 2 and `h` now 1,
            // the test holds and the code is 201 - 12 = 189. Once `h` reaches 2 the code is 201.
            int aj = (h < ab.CopyToAsyncInternaldTypeLibTypeAttribute.Count ? 1 : 0) * -12 + 201;

            a = aj;
        }        
        private static IEnumerable<Diagnostic> EntryPointIdentityAllocateBuffer(ref int a, ref int b, ref int c, ref Type d, ref Object e, ref MethodInfo f, ref MethodInfo g, Compilation h)
        {
            // Invokes the method held in `f` on the compilation `h` with no arguments and casts
            // the result to diagnostics. `b` is set to 0; a wrong cast throws
            // `InvalidCastException`.
            IEnumerable<Diagnostic> i = (IEnumerable<Diagnostic>)f.Invoke(h, null);
            b = 0;

            return i;
        }

        private static bool DuplicateIdentityOptiongetHashAlgorithm(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref string g, ref bool h, ref string i, ref object j, CodeIDECSharpComponent k, string l)
        {
            // Returns the caller's flag `h` unchanged and sets `b` to 0.
            bool m = h;
            b = 0;

            return m;
        }   
        
        private static string TotalDaysDynamicTimeZoneInformation(ref int a, ref int b, ref int c, System.Exception d, ref GuidResultContractPublicPropertyNameAttribute e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            // Moves the string enumerator `j` forward. It selects 289 when another item is
            // available and 291 when the sequence is exhausted. The returned string is always
            // null.
            int z = (j.MoveNext() ? 1 : 0) * -2 + 291;

            a = z;

            string aa = default;

            return aa;
        }
       
        private static bool RuntimeModuleAllowTrailingSign(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref HashSet<string> g, ref GhostWriter.Properties.MaximumSizeGetGenericParameterConstraints.setUIStringParser h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDECSharpComponent m)
        {
            // Only sets the next-step code to 426 and returns `false`.
            a = 426;

            bool n = default;

            return n;
        }

        private static void JapaneseLunisolarCalendarNullStreamReader(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref Guid aa, ref string ab, ref string ac, ref string ad, ref string ae, string af, string ag, CodeIDECSharpComponent ah)
        {
            // Selects 28 when a file exists at the path in `m`, otherwise 27.
            int ai = (File.Exists(m) ? 1 : 0) * 1 + 27;

            a = ai;
        }

        private static void SetRootObjectEndChildren(ref int a, ref int b, ref int c, System.Exception d, ref Object e, ref Object[] f, ref Object[] g, ref System.Int32 h, ref System.Int32 i, ref Object j, ref System.Type k, ref Object l, ref MethodInfo m, ref Object[] n, ref MethodInfo o, ref Object p, ref System.Type q, ref Object r, ref MethodInfo s, ref Object[] t, ref Object[] u, ref List<getUtcDateTime> v, ref System.Int32 w, ref System.Int32 x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            int ae;

            // Selects 207 when the component's `UniversalTimeArgumentNull` value is set, and 206
            // when it is null.
            if (ab.UniversalTimeArgumentNull == null) ae = 0; else
            {
                ae = 1;
            }

            int ad = ae * 1 + 206;

            a = ad;
        }

        private static void IReadOnlyListGCInduced(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref string g, ref string h, ref System.Threading.CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, CodeIDECSharpComponent p)
        {
            int r;

            // The test here is reversed compared with the neighbouring file checks. An existing
            // file at `m` gives 80, and a missing one gives 1 * 1 + 80 = 81.
            if (File.Exists(m)) r = 0; else
            {
                r = 1;
            }

            int q = r * 1 + 80;

            a = q;
        }

        private static void MakeByRefTypeOnDeserialization(ref int a, ref int b, ref int c, ref Object d, ref string e, ref string f, ref string g, ref String h, ref String i, ref String j, ref String k, ref String l, ref String m, ref String n, ref String o, ref String p, ref String q, ref String r, ref String s, ref String t, ref String u, ref string v, ref String w, ref string x, ref string y, ref string z, ref Guid aa, ref String ab, ref String ac, ref String ad, ref String ae, string af, string ag, CodeIDECSharpComponent ah)
        {
            // Selects 39 when a file exists at the path in `n`, otherwise 38.
            int ai = (File.Exists(n) ? 1 : 0) * 1 + 38;

            a = ai;
        }        
        private static void getChannelURIHelpLink(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref System.Int32 h, ref System.Int32 i, ref object j, ref System.Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref System.Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<getUtcDateTime> v, ref System.Int32 w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref System.Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            // Handles a caught exception. The exception is kept in `aa`, and its message is shown
            // on the component as an error-level runtime message.
            Exception ad = d;
            aa = ad;
            ab.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, aa.Message);
            // Sets `b` to 5 and `c` to 222. The next-step code `a` is left as it was.
            b = 5;
            c = 222;
        }

        private static bool EnvelopeCurrencyEnglishName(ref int a, ref int b, ref int c, ref MethodInfo d, Type e, string f)
        {
            int i;

            // Selects 246 when the method in `d` is declared outside `CodeIDEScriptBase`, and 247
            // when it is declared on that base class itself. The result is always `false`.
            if (d.DeclaringType != typeof(CodeIDEScriptBase)) i = 0; else
            {
                i = 1;
            }

            int g = i * 1 + 246;
            a = g;

            bool h = default;

            return h;
        }

        private static void setSkipVerificationInFullTrustsetSecurityEnabled(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
            string h = e.MulticastDelegateSid;

            // The zero-length char array is kept in `d` and also used to build the string compared
            // against below.
            char[] i = new char[] { };
            object f = i;
            d = f;
            int j;

            // A `MulticastDelegateSid` value equal to the string built from that array gives 53.
            // Any other value, null included, gives 52.
            if (h != new string(i)) j = 0; else
            {
                j = 1;
            }

            int g = j * 1 + 52;
            a = g;
        }        
        private static List<string> NonPublicGetIssuerName(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref IEnumerator<ValueTuple<string, string>> m, ref (string, string) n, ref string o, ref Exception p, string q, CodeIDECSharpComponent r)
        {
            // Appends `o` to the list `e` and sets the next-step code to 124. The returned list is
            // always null.
            e.Add(o);
            a = 124;

            List<string> s = default;

            return s;
        }        
        private static bool GetFileNameWithoutExtensionCorElementType(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Threading.CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol k, ref bool l, ref bool m, ref List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax o, ref INamedTypeSymbol p, ref INamedTypeSymbol q, ref bool r, ref System.Exception s, ref String t, string u)
        {
            // Releases the class-declaration enumerator `n` and sets `b` to 3. The result is
            // always `false`.
            n.Dispose();
            b = 3;

            bool v = default;

            return v;
        }
       
        private static void DoubleArrayTypeInfoFUNCFLAGFREPLACEABLE(ref int a, ref int b, ref int c, System.Exception d, ref Object e, ref Object[] f, ref Object[] g, ref System.Int32 h, ref System.Int32 i, ref Object j, ref System.Type k, ref Object l, ref MethodInfo m, ref Object[] n, ref MethodInfo o, ref Object p, ref System.Type q, ref Object r, ref MethodInfo s, ref Object[] t, ref Object[] u, ref List<getUtcDateTime> v, ref System.Int32 w, ref System.Int32 x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            // Reads the access mode of parameter `w` in list `v`. Item access leads to 209, and
            // list or tree access leads to 210.
            GH_ParamAccess ad = v[w].Access;
            y = ad;
            int af;

            if (y == GH_ParamAccess.item) af = 0; else
            {
                af = 1;
            }

            int ae = af * 1 + 209;

            a = ae;
        }
        private static void getDateStartgetNaNSymbol(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<getUtcDateTime> i, ref List<getUtcDateTime> j, ref string k, ref List<getUtcDateTime>.Enumerator l, ref getUtcDateTime m, ref getUtcDateTime n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref String[] ae, ref int af, ref String ag, ref String ah, ref String ai, ref String aj, ref ValueTuple<int, int> ak, ref String al, ref String am, ref XDocument an, ref IEnumerator<string> ao, ref String ap, ref String aq, ref IEnumerator<(string, string)> ar, ref (string, string) @as, ref String at, ref Exception au, ref ScriptOptions av, ref Script<Object> aw, ref Compilation ax, ref IEnumerable<Diagnostic> ay, ref string az, ref CancellationToken ba, ref ScriptState<Object> bb, ref MethodInfo bc, ref System.Exception bd, CodeIDECSharpComponent be)
        {
            // Turns the XML document `an` into a sequence of string pairs through a helper and
            // keeps its enumerator in `ar` for later steps. It then sets the code to 377.
            IEnumerator<(string, string)> bf = System.Runtime.CompilerServices.BaseOctetApplicationIsolationByUser.DecoderExceptionFallbackFailDebug.getObservedDefaultInterface(an).GetEnumerator();

            ar = bf;

            a = 377;
        }

        private static void IsOptionalCreateDirectory(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<getUtcDateTime> i, ref List<getUtcDateTime> j, ref string k, ref List<getUtcDateTime>.Enumerator l, ref getUtcDateTime m, ref getUtcDateTime n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref String[] ae, ref int af, ref String ag, ref String ah, ref String ai, ref String aj, ref ValueTuple<int, int> ak, ref String al, ref String am, ref XDocument an, ref IEnumerator<string> ao, ref String ap, ref String aq, ref IEnumerator<(string, string)> ar, ref (string, string) @as, ref String at, ref Exception au, ref ScriptOptions av, ref Script<Object> aw, ref Compilation ax, ref IEnumerable<Diagnostic> ay, ref string az, ref CancellationToken ba, ref ScriptState<Object> bb, ref MethodInfo bc, ref System.Exception bd, CodeIDECSharpComponent be)
        {
            // Computes the script file path but discards it. Only the folder path and the
            // project-file path are kept, in `al` and `am`.
            be.GetScriptFilePath();
            string bf = be.GetScriptFolderPath();
            al = bf;
            string bg = be.GetCsprojFilePath();
            am = bg;
            // A non-empty project path gives (1 - 1) * -1 * 24 + 363 = 363. An empty path gives (0
            // - 1) * -1 * 24 + 363 = 387. A null `am` throws at `Length`.
            int bh = ((am.Length > 0 ? 1 : 0) + -1) * -1 * 24 + 363;

            a = bh;
        }

        private static void MCMkeysMapType(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref System.Int32 h, ref System.Int32 i, ref object j, ref System.Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref System.Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<getUtcDateTime> v, ref System.Int32 w, ref System.Int32 x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            // Repeats the loop test of the typed-input step without advancing any index. It gives
            // 189 while `h` is below the list count and 201 otherwise.
            int ad = (h < ab.CopyToAsyncInternaldTypeLibTypeAttribute.Count ? 1 : 0) * -12 + 201;

            a = ad;
        }

        private static void ByteArraysetRestrictedMemberAccess(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<getUtcDateTime> i, ref List<getUtcDateTime> j, ref string k, ref List<getUtcDateTime>.Enumerator l, ref getUtcDateTime m, ref getUtcDateTime n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref String[] ae, ref int af, ref String ag, ref String ah, ref String ai, ref String aj, ref ValueTuple<int, int> ak, ref String al, ref String am, ref XDocument an, ref IEnumerator<string> ao, ref String ap, ref String aq, ref IEnumerator<(string, string)> ar, ref (string, string) @as, ref String at, ref Exception au, ref ScriptOptions av, ref Script<Object> aw, ref Compilation ax, ref IEnumerable<Diagnostic> ay, ref string az, ref CancellationToken ba, ref ScriptState<Object> bb, ref MethodInfo bc, ref System.Exception bd, CodeIDECSharpComponent be)
        {
            // Resets shared locals. `g` gets the zero-length char array, `v` gets the string built
            // from it, and `w` is set to 0. The next-step code is 341.
            char[] bi = new char[] { };
            object bf = bi;
            g = bf;
            string bg = new string(bi);
            v = bg;
            int bh = 0;
            w = bh;
            a = 341;
        }
    }
}
