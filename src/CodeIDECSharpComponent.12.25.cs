/*
 * Static helpers of the C# code-IDE component, each carrying out one small step: testing a
 * condition, starting, advancing or closing an iteration, reading an assembly's location, clearing
 * fields or loading an XML file. Every helper receives its working values as ref parameters, so
 * any change it makes is seen directly by the code that called it. Helpers share state only
 * through those refs and the component instance passed in. A step reports its outcome by writing
 * integer codes into a, b and c, often by turning a boolean into 0 or 1 and then scaling and
 * offsetting it. Apart from two helpers, the declared return value is always the type's default.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Special;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Python.Runtime;
using Rhino;
using Rhino.Collections;
using Rhino.Commands;
using Rhino.Input;

namespace GhostWriter
{
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Ends a walk over the list enumerator m by disposing it, then sets b to 3. Every other
        /// ref parameter is passed through unchanged.
        /// </summary>
        private static void ConsoleColorListToBindableVectorViewAdapter(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> j, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> k, ref string l, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>.Enumerator m, ref getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure n, ref getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int Width, int Height) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string Key, string Value)> @as, ref (string Key, string Value) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref System.Threading.CancellationToken ay, ref System.Collections.Immutable.ImmutableArray<Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            m.Dispose();
            b = 3;
        }

        /// <summary>
        /// Begins iterating list t and keeps the enumerator in k so that later steps can advance
        /// it, then stores 272 in a. The returned string is always null.
        /// </summary>
        private static string AllowUnassignedDebuggerStepThroughAttribute(ref int a, ref int b, ref int c, Exception d, ref ReadCacheMutexAuditRule e, ref object f, ref string h, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // List<string>.Enumerator is a struct, so k receives a copy. Advancing k later does
            // not move the local aa.
            List<string>.Enumerator aa = t.GetEnumerator();
            k = aa;
            a = 272;
            string ab = default;
            return ab;
        }

        private static string RemotePropertyHolderAttributeInternalEncoderBestFitFallback(ref int a, ref int b, ref int c, Exception d, ref ReadCacheMutexAuditRule e, ref object f, ref string h, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // Tests whether list m has any element without changing it. With m.Count = 3 the sum
            // is ((1 - 1) * -1) + 260 = 260; with an empty m it is ((0 - 1) * -1) + 260 = 261. A
            // null m throws here.
            int aa = ((0 < m.Count ? 1 : 0) - 1) * -1 * 1 + 260;
            a = aa;
            string ab = default;
            return ab;
        }

        /// <summary>
        /// Writes only b and c (3 and 75). The token, enumerator and string refs are left as they
        /// were.
        /// </summary>
        private static void getCurrencyDecimalDigitsTransliteratedEnglish(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string h, ref string i, ref System.Threading.CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, CodeIDECSharpComponent q)
        {
            b = 3;
            c = 75;
        }

        /// <summary>
        /// Writes only b, to 0. The reflection, array and parameter refs stay untouched.
        /// </summary>
        private static void IRuntimeFieldInfogetUtcTicks(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            b = 0;
        }

        /// <summary>
        /// Disposes the list enumerator r and sets b to 3. Returns null and reads no other
        /// parameter.
        /// </summary>
        private static string ExecuteAssemblygetContextID(ref int a, ref int b, ref int c, Exception d, ref ReadCacheMutexAuditRule e, ref object f, ref string h, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            r.Dispose();
            b = 3;
            string aa = default;
            return aa;
        }

        /// <summary>
        /// Hands back the current value of flag i as the result and sets b to 0. This is one of the
        /// two helpers whose return value carries data. ParseFailureKindEncoderFallback takes the
        /// same parameter list and is the one that sets this flag to true.
        /// </summary>
        private static bool GuidParseThrowStyleTypeForwardedToAttribute(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref string h, ref bool i, ref string j, ref object k, CodeIDECSharpComponent l, string m)
        {
            bool n = i;
            b = 0;
            return n;
        }

        /// <summary>
        /// Sets b to 5 and c to 415 and returns false. No set, enumerator or string ref is read or
        /// written.
        /// </summary>
        private static bool SynchronizedAddAttribute(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> h, ref getExceptionMessagesetParameter.CharUnknownAggressiveInlining.ForegroundRedCreateFallbackBuffer i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
        {
            b = 5;
            c = 415;
            bool o = default;
            return o;
        }

        /// <summary>
        /// Sets b to 1 and c to 264 and returns null. The string and list refs are not touched.
        /// </summary>
        private static string SpinUntilAssertFailure(ref int a, ref int b, ref int c, Exception d, ref ReadCacheMutexAuditRule e, ref object f, ref string h, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            b = 1;
            c = 264;
            string aa = default;
            return aa;
        }

        /// <summary>
        /// Looks up the file path of the assembly that defines Rhino.Geometry.Curve, which is
        /// RhinoCommon. It stores the path in l and then sets a to 91. The declared list result is
        /// always null, so the path is passed back only through l.
        /// </summary>
        private static List<string> FullTrustZoneMyComputerReadOnlyCollectionBase(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken h, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string Key, string Value)> n, ref (string Key, string Value) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            string t = typeof(Rhino.Geometry.Curve).Assembly.Location;
            l = t;
            a = 91;
            List<string> u = default;
            return u;
        }

        private static void IgnoreReturnRaiseOnSerializedEvent(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref Guid aa, ref string ab, ref string ac, ref string ad, ref string ae, ref string af, string ag, string ah, CodeIDECSharpComponent ai)
        {
            // Checks whether the path in q names an existing file: an existing file gives 1 * 1 +
            // 36 = 37, otherwise the result is 36. File.Exists returns false rather than throwing
            // for a null or malformed path, so those cases also give 36.
            int aj = (File.Exists(q) ? 1 : 0) * 1 + 36;
            a = aj;
        }

        private static bool ParseFailureKindEncoderFallback(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref string h, ref bool i, ref string j, ref object k, CodeIDECSharpComponent l, string m)
        {
            // The true value leaves only through i. The method still returns false, and b and c
            // become 5 and 22.
            bool n = true;
            i = n;
            b = 5;
            c = 22;
            bool o = default;
            return o;
        }

        private static bool WriteAllBytesResourceScope(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref string h, ref bool i, ref string j, ref object k, CodeIDECSharpComponent l, string m)
        {
            // Sets a to 16 and returns false, with no other effect.
            a = 16;
            bool n = default;
            return n;
        }

        private static void CompletionNotificationGetMethodBase(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
            // Maps the component's JavaStoreLocation flag onto a: true gives 47, false gives 46.
            int f = (e.JavaStoreLocation ? 1 : 0) * 1 + 46;
            a = f;
        }

        private static void ReadAsyncInternaldXUtils(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string h, ref string i, ref System.Threading.CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, CodeIDECSharpComponent q)
        {
            // Follows the same pattern as the RhinoCommon lookup, but for the assembly that
            // defines GH_IO.GH_ISerializable. That path is stored in n and a becomes 65.
            string r = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            n = r;
            a = 65;
        }

        private static List<string> getTargetFrameworkNameIsGenericMethodDefinition(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken h, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string Key, string Value)> n, ref (string Key, string Value) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            // Writes only b and c (5 and 114) and returns a null list.
            b = 5;
            c = 114;
            List<string> t = default;
            return t;
        }

        private static bool MonthMbcsXml(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Threading.CancellationToken f, ref SyntaxTree h, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
            // Of all the syntax and symbol refs, only flag n is read: true gives 139 and false
            // gives 138. The method returns false either way.
            int w = (n ? 1 : 0) * 1 + 138;
            a = w;
            bool x = default;
            return x;
        }

        private static bool ReadOnlyArrayAttributeIChannelDataStore(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> h, ref getExceptionMessagesetParameter.CharUnknownAggressiveInlining.ForegroundRedCreateFallbackBuffer i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
        {
            // Asks the component whether its script folder exists: yes gives 405, no gives 404.
            // The method returns false regardless.
            int o = (n.ScriptFolderPathExist() ? 1 : 0) * 1 + 404;
            a = o;
            bool p = default;
            return p;
        }

        private static List<string> SequentialScanHashtableEnumerator(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken h, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string Key, string Value)> n, ref (string Key, string Value) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            // List.Contains compares strings with default equality, which is ordinal and
            // case-sensitive. A match of l in e gives 96 and no match gives 95.
            int t = (e.Contains(l) ? 1 : 0) * 1 + 95;
            a = t;
            List<string> u = default;
            return u;
        }

        /// <summary>
        /// Prepares a walk over the parameters of the method declaration n. It resets a component
        /// field to an empty string, takes the declaration's parameter list, stores an enumerator
        /// over it in s and sets a to 164. The declared list result is always null.
        /// </summary>
        private static List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> DTTgetCompressedStack(ref int a, ref int b, ref int c, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> d, ref string e, ref string[] f, ref object h, ref System.Threading.CancellationToken i, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l, ref SemanticModel m, ref MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref XDocument q, ref SeparatedSyntaxList<ParameterSyntax> r, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator s, ref ParameterSyntax t, ref SyntaxToken u, ref string v, ref ITypeSymbol w, ref GH_ParamAccess x, ref INamedTypeSymbol y, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
        {
            CodeIDECSharpComponent aj = ae;
            // One zero-length char array serves two uses: boxed, it is written to h, and passed to
            // new string, it becomes the empty text assigned to the component field.
            char[] ak = new char[0];
            object af = ak;
            h = af;
            aj.AssemblyDelaySignAttributeStoreOperationUninstallDeployment = new string(ak);
            // The casts only widen to Roslyn base syntax types. Parameters yields the
            // declaration's parameters in source order, and a null n throws here.
            SeparatedSyntaxList<ParameterSyntax> ag = ((BaseParameterListSyntax)((BaseMethodDeclarationSyntax)n).ParameterList).Parameters;
            r = ag;
            // SeparatedSyntaxList's enumerator is a struct. s therefore holds its own copy,
            // positioned before the first parameter, and MoveNext must be called before reading
            // Current.
            SeparatedSyntaxList<ParameterSyntax>.Enumerator ah = r.GetEnumerator();
            s = ah;
            a = 164;
            List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> ai = default;
            return ai;
        }

        private static void ExportedTypesTrim(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> j, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> k, ref string l, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>.Enumerator m, ref getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure n, ref getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int Width, int Height) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string Key, string Value)> @as, ref (string Key, string Value) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref System.Threading.CancellationToken ay, ref System.Collections.Immutable.ImmutableArray<Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            // File.ReadAllText throws if the file at an is missing, and XDocument.Parse throws on
            // malformed XML. Neither exception is caught here, so both reach the caller.
            XDocument bf = XDocument.Parse(File.ReadAllText(an));
            ao = bf;
            getExceptionMessagesetParameter.LastWriteTimegetHResult.YeartoGetStream.GetIUnknownForObjectSetCOMIUnknown(ao);
            // Takes an enumerator over the Values of the object that the helper returns for the
            // parsed document, am and true. The enumerator is kept in ap for later steps to
            // advance.
            IEnumerator<string> bg = getExceptionMessagesetParameter.LastWriteTimegetHResult.YeartoGetStream.getPlatformNullableComparer(ao, am, true).Values.GetEnumerator();
            ap = bg;
            a = 348;
        }

        private static string VARDISPATCHgetFlags(ref int a, ref int b, ref int c, Exception d, ref ReadCacheMutexAuditRule e, ref object f, ref string h, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            int aa = o + 1;
            o = aa;
            // Advances index o and then checks it against array n. With n.Length = 3, moving o
            // from 1 to 2 gives 1 * -6 + 253 = 247, while moving it from 2 to 3 gives 253, which
            // marks the end of the array.
            int ab = (o < n.Length ? 1 : 0) * -6 + 253;
            a = ab;
            string ac = default;
            return ac;
        }

        private static void FormatWithParameterSyncSortedList(ref int a, ref int b, ref int c, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> d, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> e, ref int f, ref int h, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            int s = f + 1;
            f = s;
            int t = h + 1;
            h = t;
            // Counters f and h are advanced together, but only h is checked against the count of
            // the component's getReferencedAssemblyLastEvent collection. With a count of 2, h
            // going from 0 to 1 gives -9 + 184 = 175, and h going from 1 to 2 gives 184.
            int u = (h < r.getReferencedAssemblyLastEvent.Count ? 1 : 0) * -9 + 184;
            a = u;
        }

        private static void SignedFileBuiltinSystemOperatorsSid(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> j, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> k, ref string l, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>.Enumerator m, ref getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure n, ref getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int Width, int Height) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string Key, string Value)> @as, ref (string Key, string Value) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref System.Threading.CancellationToken ay, ref System.Collections.Immutable.ImmutableArray<Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            // Clears three component fields to null and then sets a to 287. Any later reader of
            // these fields must cope with null.
            be.PurgecParams = null;
            be.IndexerGetDelegategetIsAppEarlierThanWindowsPhoneMango = null;
            be.ConsoleCancelEventArgsAsyncRenewal = null;
            a = 287;
        }

        private static string FromTicksLPWStr(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDECSharpComponent f)
        {
            string g = f.ServerFaultgetIsSecured;
            char[] empty = new char[0];
            object boxed = empty;
            d = boxed;
            int h;
            // A null ServerFaultgetIsSecured is unequal to the empty string, so it takes the same
            // branch as non-empty text. Either case gives a = 10, and only an empty value gives
            // 11.
            if (g != new string(empty)) h = 0; else {
                h = 1;
            }
            int i = h * 1 + 10;
            a = i;
            string j = default;
            return j;
        }

        private static void RegistryOptionsExpandString(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string h, ref string i, ref System.Threading.CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, CodeIDECSharpComponent q)
        {
            int s;
            // String == compares by value, ordinal, and treats two nulls as equal. Equal values
            // give 50 and different ones give 51.
            if (q.OpenBaseKeyRegistryView == i) s = 0; else {
                s = 1;
            }
            int r = s * 1 + 50;
            a = r;
        }

        private static string IsSubsetOfPathDiscoverygetMethodImplementationFlags(ref int a, ref int b, ref int c, Exception d, ref ReadCacheMutexAuditRule e, ref object f, ref string h, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // Appends v to list u before advancing, and duplicates are kept because u is a plain
            // list. The bounds test then mirrors VARDISPATCHgetFlags with a base of 271: with
            // n.Length = 4, o moving from 2 to 3 gives 265, and o moving from 3 to 4 gives 271.
            u.Add(v);
            int aa = o + 1;
            o = aa;
            int ab = (o < n.Length ? 1 : 0) * -6 + 271;
            a = ab;
            string ac = default;
            return ac;
        }

        private static void getInitialCountGetLineNumber(ref int a, ref int b, ref int c, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> d, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> e, ref int f, ref int h, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            int s = h + 1;
            h = s;
            // Uses the same bounds test as FormatWithParameterSyncSortedList but advances only h.
            // With a count of 3, h moving from 1 to 2 gives 175, and h moving from 2 to 3 gives
            // 184.
            int t = (h < r.getReferencedAssemblyLastEvent.Count ? 1 : 0) * -9 + 184;
            a = t;
        }

        private static string getUsageAllowedEscape(ref int a, ref int b, ref int c, Exception d, ref ReadCacheMutexAuditRule e, ref object f, ref string h, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // Writes only b and c (1 and 277) and returns null.
            b = 1;
            c = 277;
            string aa = default;
            return aa;
        }

        private static string LoadDrivergetOriginalException(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
            // Returns the component's script folder path as the result, which makes this the
            // second helper whose return value carries data. It also sets b to 0.
            string f = e.GetScriptFolderPath();
            b = 0;
            return f;
        }

        private static bool getControlFlagsColor(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e, GH_IO.Serialization.GH_IWriter f)
        {
            // The boolean is scaled by 2, so the outcomes are 402 when the component contains
            // files other than scripts and 400 when it does not. The method returns false.
            int g = (e.ContainsNonScriptFiles() ? 1 : 0) * 2 + 400;
            a = g;
            bool h = default;
            return h;
        }

        private static void StringToHGlobalAnsiVarEnum(ref int a, ref int b, ref int c)
        {
            // Writes b as 0 and nothing else.
            b = 0;
        }

        private static bool JustificationSizedArray(ref int a, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> h, ref System.Threading.CancellationToken i, ref System.Collections.Immutable.ImmutableArray<Diagnostic> j, ref string k, ref bool l, ref ScriptState<object> m, ref MethodInfo n, CodeIDECSharpComponent o, GH_IO.Serialization.GH_IReader p)
        {
            // Writes b and c (3 and 397) and returns false. None of the script, diagnostic or
            // reader refs is touched.
            b = 3;
            c = 397;
            bool q = default;
            return q;
        }

        private static void CCMAXSetCompressedStack(ref int a, ref int b, ref int c, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> d, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> e, ref int f, ref int h, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            int s = n + 1;
            n = s;
            // Advances counter n against the same collection count as the h checks, but starts
            // from base 194. With a count of 2, n moving from 0 to 1 gives 185, and n moving from
            // 1 to 2 gives 194, so its codes differ from the 175 and 184 of the h checks.
            int t = (n < r.getReferencedAssemblyLastEvent.Count ? 1 : 0) * -9 + 194;
            a = t;
        }

        private static bool DateTimeFormatFlagsgetOSDescription(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> h, ref getExceptionMessagesetParameter.CharUnknownAggressiveInlining.ForegroundRedCreateFallbackBuffer i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
        {
            // Matches SynchronizedAddAttribute's parameter list but also sets flag m to true and
            // writes c as 416 instead of 415. It returns false either way.
            bool o = true;
            m = o;
            b = 5;
            c = 416;
            bool p = default;
            return p;
        }

        private static void DivUnQueuedByRuntime(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string h, ref string i, ref string j, ref System.Xml.XmlDocument k, ref System.Xml.XmlNode l, ref string m, ref bool n, ref System.Collections.IEnumerator o, ref System.Xml.XmlNode p, ref System.Xml.XmlAttribute q, ref System.Xml.XmlNode r, ref IDisposable s, ref System.Xml.XmlElement t, ref System.Xml.XmlAttribute u, ref System.Xml.XmlElement v, ref System.Xml.XmlElement w, ref string x, ref System.Exception y, CodeIDECSharpComponent z)
        {
            // Only b is written, to 0. The XML document, node, attribute and enumerator refs are
            // left as they were.
            b = 0;
        }
    }
}
