/*
 * Holds static step routines for CodeIDECSharpComponent that share their working variables through
 * ref parameters, so a value one step writes into a slot can be read by a later step that takes
 * the same parameter list. Each step does one small piece of work, such as reading a component
 * field, checking that a file exists, starting or advancing an enumerator, reading file lines or
 * joining text. It then either writes an integer into a, chosen by arithmetic on a 0/1 flag, or
 * writes fixed values into b and sometimes c. The component instance comes in as a trailing
 * argument, and several steps read its fields and path helpers. Many return values are just
 * default; the results travel through the ref slots.
 */
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Sizes two object arrays from the component's list and resets the indices i and j. f gets
        /// one slot per element that passes the POLICY… predicate, and g gets one slot per element
        /// that passes the Ldloca… predicate. For example, with five elements of which three pass
        /// the first filter and two pass the second, f has length 3 and g has length 2. Both arrays
        /// start with all elements null, and a is set to 200. Each call builds new arrays, so
        /// anything stored in the earlier f and g is no longer referenced through these slots.
        /// </summary>
        private static void URIClassSemanticsMask(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref List<src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> w, ref int x, ref int y, ref GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // ToList fixes the filtered set, so its Count stays stable for sizing g even if the
            // source changes later.
            List<src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> ak = ac.NonCanonicalDataGetSystemTimeZones.Where(GenericTypeParameterBuilderEncrypt.GetConstantValueCallContext.LdlocaSgetActivationData).ToList();
            // This filter uses a different predicate from ak, so f and g can differ in length;
            // only the count is kept and the filtered list is discarded.
            object[] ae = new object[ac.NonCanonicalDataGetSystemTimeZones.Where(GenericTypeParameterBuilderEncrypt.GetConstantValueCallContext.POLICYGETPRIVATEINFORMATIONTokenIntegrityLevel).ToList().Count];
            f = ae;
            object[] af = new object[ak.Count];
            g = af;
            // i is later used to index the component's list (see InstanceCountMarkUsed), so it has
            // to start at the first element.
            int ag = default;
            i = ag;
            int ah = default;
            j = ah;
            a = 200;
        }
        /// <summary>
        /// Returns the component's RequestMinimumTimeZoneInfoResult field unchanged and sets b to
        /// 0. a, c, d and e are left as passed in.
        /// </summary>
        private static string iSetting(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDECSharpComponent f)
        {
            string g = f.RequestMinimumTimeZoneInfoResult;
            b = 0;
            return g;
        }
        /// <summary>
        /// Casts the component's HostDetermineApplicationTrustCMSSCHEMAVERSIONV value with as, so a
        /// value of another type gives null instead of throwing, and stores the result in d. a
        /// becomes 232 when the cast succeeds and 233 when d is null. The returned bool is always
        /// false; the outcome is carried by a and d.
        /// </summary>
        private static bool RemotingXmlConfigFileParserIEnumConnectionPoints(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, IGH_PreviewArgs f)
        {
            CodeIDEScriptBase g = e.HostDetermineApplicationTrustCMSSCHEMAVERSIONV as CodeIDEScriptBase;
            d = g;
            int k;
            if (d != null)
            {
                k = 0;
            }
            else
            {
                k = 1;
            }

            // Worked values: a non-null script gives k = 0, so a = 232; a null script gives k = 1,
            // so a = 233.
            int i = k * 1 + 232;
            a = i;
            bool j = default;
            return j;
        }
        /// <summary>
        /// Only sets b to 0. Every other ref argument, including a and the exception d, is left as
        /// the caller passed it.
        /// </summary>
        private static void ExclusiveMuiResourceTypeIdStringIntegerIdsSize(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref Exception k, CodeIDECSharpComponent l)
        {
            b = 0;
        }
        /// <summary>
        /// Joins the lines in y with Environment.NewLine, so ["x", "y"] becomes "x" followed by the
        /// platform line break and then "y". An empty list gives an empty result, and a null list
        /// makes string.Join throw ArgumentNullException. b is set to 0 and a is untouched.
        /// </summary>
        private static string UIDefinitionIdentity(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.SEPUnksetCodeBase e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            string aa = string.Join(Environment.NewLine, y);
            b = 0;
            return aa;
        }
        /// <summary>
        /// Reads the pair at the enumerator k's current position, so k must already have been
        /// advanced by a MoveNext that returned true. It stores the pair in l and its value in m. a
        /// becomes 63 when the value starts with a two-character prefix and 64 otherwise. A null
        /// value would throw when StartsWith is called.
        /// </summary>
        private static void ReplaceAllEnum(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
        {
            KeyValuePair<string, string> s = k.Current;
            l = s;
            string t = l.Value;
            m = t;
            string w = m;
            // The prefix is assembled at runtime by XOR-ing character pairs rather than written as
            // a literal; the char array is also kept in f.
            char[] x = new char[2];
            f = x;
            x[0] = (char)('J' ^ 'd');
            x[1] = (char)('\u001f' ^ '1');

            int y;
            // StartsWith(string) with no comparison argument uses the current culture's rules, not
            // an ordinal match.
            if (w.StartsWith(new string(x)))
            {
                y = 0;
            }
            else
            {
                y = 1;
            }
            // Worked values: a match gives y = 0, so a = 63; no match gives y = 1, so a = 64.
            int v = y * 1 + 63;
            a = v;
        }
        /// <summary>
        /// Gathers the script's path information: it stores the folder path in ax and the csproj
        /// path in ay. a becomes 363 when ay is non-empty and 387 when ay has length zero. A null
        /// ay would throw when its Length is read.
        /// </summary>
        private static void EventSourceAsymmetricKeyExchangeFormatter(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> j, ref List<src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> k, ref string l, ref List<src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator m, ref src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper n, ref src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int Row, int Col) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string Clr, string Xml)> bd, ref (string Clr, string Xml) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            // The script file path's return value is not kept; only the folder and csproj paths
            // are carried forward.
            bq.GetScriptFilePath();
            string br = bq.GetScriptFolderPath();
            ax = br;
            string bs = bq.GetCsprojFilePath();
            ay = bs;
            // Traced: with a non-empty ay, (1 - 1) * -1 * 24 = 0, so a = 363; with a zero-length
            // ay, (0 - 1) * -1 * 24 = 24, so a = 387.
            int bt = ((ay.Length > 0 ? 1 : 0) + -1) * -1 * 24 + 363;
            a = bt;
        }
        /// <summary>
        /// Compares the component's RequestMinimumTimeZoneInfoResult field with a string built from
        /// a zero-length char array and keeps the array in d. a becomes 52 when the two differ and
        /// 53 when they are equal. Because != on strings compares values and treats null as unequal
        /// to any non-null string, a null field also gives 52.
        /// </summary>
        private static void getIsPropertyPreferredBit(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
            string i = e.RequestMinimumTimeZoneInfoResult;
            char[] j = new char[0];
            object f = j;
            d = f;
            int k;
            if (i != new string(j))
            {
                k = 0;
            }
            else
            {
                k = 1;
            }
            int g = k * 1 + 52;
            a = g;
        }
        /// <summary>
        /// Tests whether a file exists at path n. a becomes 80 when it exists and 81 otherwise.
        /// File.Exists returns false instead of throwing for null, empty or malformed paths and for
        /// paths the caller cannot access, so all of those cases take the 81 route.
        /// </summary>
        private static void GenericEqualityComparerInTypeCountMask(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
        {
            int t;
            if (File.Exists(path: n))
            {
                t = 0;
            }
            else
            {
                t = 1;
            }
            int s = t * 1 + 80;
            a = s;
        }
        /// <summary>
        /// Only sets b to 0. a, the arrays and the indices are left unchanged.
        /// </summary>
        private static void DictionaryEnumeratorVARFLAGFRESTRICTED(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref List<src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> w, ref int x, ref int y, ref GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            b = 0;
        }
        /// <summary>
        /// Tests whether a file exists at path n. The polarity is the reverse of
        /// GenericEqualityComparerInTypeCountMask: an existing file adds 1, so a becomes 28 when n
        /// exists and 27 when it does not or cannot be checked.
        /// </summary>
        private static void IsLeapYearPersistKeyInCsp(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref DefaultInterpolatedStringHandler aa, ref string ab, ref Guid ac, ref string ad, ref DefaultInterpolatedStringHandler ae, ref string af, ref string ag, ref string ah, string ai, string aj, CodeIDECSharpComponent ak)
        {
            int al = (File.Exists(n) ? 1 : 0) * 1 + 27;
            a = al;
        }
        /// <summary>
        /// Returns the list held in d, as the same reference and not a copy, and sets b to 0.
        /// Paired with CMSASSEMBLYDEPLOYMENTFLAGMAPFILEEXTENSIONSgetXmlTypeName, which takes the
        /// same parameters and places a new list in d.
        /// </summary>
        private static List<src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> SyncTextReaderReadString(ref int a, ref int b, ref int c, ref List<src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> d, ref string e, ref string[] f, ref object g, ref CancellationToken i, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l, ref SemanticModel m, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref XDocument q, ref SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> r, ref SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator s, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax t, ref SyntaxToken u, ref string v, ref ITypeSymbol w, ref GH_ParamAccess x, ref Microsoft.CodeAnalysis.INamedTypeSymbol y, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
        {
            List<src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> af = d;
            b = 0;
            return af;
        }
        /// <summary>
        /// Only sets a to 202. All other slots are left as they are.
        /// </summary>
        private static void ToBooleanIChannelInfo(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref List<src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> w, ref int x, ref int y, ref GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            a = 202;
        }
        /// <summary>
        /// Sets a to 147 and returns false. None of the Roslyn slots are read or written here.
        /// </summary>
        private static bool AccountDomainUsersSidDP(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref Microsoft.CodeAnalysis.INamedTypeSymbol l, ref bool m, ref bool n, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref Microsoft.CodeAnalysis.INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
            a = 147;
            bool w = default;
            return w;
        }
        /// <summary>
        /// a becomes 206 when the component's setPrimaryIdentitySelectorFloat is null and 207 when
        /// it holds a value. No other slot changes.
        /// </summary>
        private static void CustomAttributeNamedArgumentMessageId(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref List<src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> w, ref int x, ref int y, ref GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            int af;
            if (ac.setPrimaryIdentitySelectorFloat == null)
            {
                af = 0;
            }
            else
            {
                af = 1;
            }
            int ae = af * 1 + 206;
            a = ae;
        }
        /// <summary>
        /// Advances the enumerator j. a becomes 91 (114 - 23) when another pair is available and
        /// 114 when the sequence is exhausted. The return value is always null. Each call moves j
        /// forward, so calling this twice without reading j.Current in between skips an element.
        /// </summary>
        private static List<string> FileSystemAccessRulePrivateBinPathProbeValue(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string Clr, string Xml)> o, ref (string Clr, string Xml) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
            int u = (j.MoveNext() ? 1 : 0) * -23 + 114;
            a = u;
            List<string> v = default;
            return v;
        }
        /// <summary>
        /// Starts an enumeration over the list l, stores the enumerator in r, sets a to 270 and
        /// returns null. List&lt;string&gt;.Enumerator is a struct, so r must be advanced through
        /// its ref slot; a copy taken elsewhere would move on its own. Changing l while r is in use
        /// makes a later MoveNext throw InvalidOperationException.
        /// </summary>
        private static string LeaseSameProcess(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.SEPUnksetCodeBase e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            List<string>.Enumerator aa = l.GetEnumerator();
            r = aa;
            a = 270;
            string ab = default;
            return ab;
        }
        /// <summary>
        /// Compares the component's LeaseExecuteFile with i. a becomes 59 when they are equal and
        /// 60 otherwise.
        /// </summary>
        private static void ExportParametersMessageEnd(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
        {
            int t;
            if (r.LeaseExecuteFile == i)
            {
                t = 0;
            }
            else
            {
                t = 1;
            }
            int s = t * 1 + 59;
            a = s;
        }
        /// <summary>
        /// Asks the component whether it contains non-script files. a becomes 418 (416 + 2) when it
        /// does and 416 when it does not. The writer f is not used here, and the returned bool is
        /// always false.
        /// </summary>
        private static bool getAsDecimalBinaryCrossAppDomainMap(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e, GH_IO.Serialization.GH_IWriter f)
        {
            int g = (e.ContainsNonScriptFiles() ? 1 : 0) * 2 + 416;
            a = g;
            bool i = default;
            return i;
        }
        /// <summary>
        /// Sets i to true, b to 4 and c to 21, and returns false. a and the string slots are not
        /// touched.
        /// </summary>
        private static bool IndexerNameAttributeEpsilon(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref string g, ref bool i, ref string j, ref object k, CodeIDECSharpComponent l, string m)
        {
            bool n = true;
            i = n;
            b = 4;
            c = 21;
            bool o = default;
            return o;
        }
        /// <summary>
        /// Puts a new empty list in d and the script file path in e. a becomes 163 when that file
        /// exists and 162 otherwise. The method returns null; the new list reaches later steps
        /// through d, which SyncTextReaderReadString returns.
        /// </summary>
        private static List<src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> CMSASSEMBLYDEPLOYMENTFLAGMAPFILEEXTENSIONSgetXmlTypeName(ref int a, ref int b, ref int c, ref List<src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> d, ref string e, ref string[] f, ref object g, ref CancellationToken i, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l, ref SemanticModel m, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref XDocument q, ref SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> r, ref SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator s, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax t, ref SyntaxToken u, ref string v, ref ITypeSymbol w, ref GH_ParamAccess x, ref Microsoft.CodeAnalysis.INamedTypeSymbol y, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
        {
            List<src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> af = new List<src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>();
            d = af;
            string ag = ae.GetScriptFilePath();
            e = ag;
            int ah = (File.Exists(path: e) ? 1 : 0) * 1 + 162;
            a = ah;
            List<src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> ai = default;
            return ai;
        }
        /// <summary>
        /// Looks up the element at index i in the component's list. a becomes 197 when that
        /// element's Access is GH_ParamAccess.tree and 198 for any other access. Traced: tree gives
        /// (1 - 1) * -1 = 0, so a = 197; item or list gives (0 - 1) * -1 = 1, so a = 198.
        /// </summary>
        private static void InstanceCountMarkUsed(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref List<src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> w, ref int x, ref int y, ref GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            int ae = ((ac.NonCanonicalDataGetSystemTimeZones[index: i].Access == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 1 + 197;
            a = ae;
        }
        /// <summary>
        /// Returns the string held in f unchanged and sets b to 0. The diagnostics argument i is
        /// not read here.
        /// </summary>
        private static string getAuthenticatedGetSourceRange(ref int a, ref int b, ref int c, ref List<Microsoft.CodeAnalysis.Diagnostic> d, ref object e, ref string f, ref DefaultInterpolatedStringHandler g, IEnumerable<Microsoft.CodeAnalysis.Diagnostic> i)
        {
            string j = f;
            b = 0;
            return j;
        }
        /// <summary>
        /// Stores in i whether the component's IsStaticgetIllogicalCallContext and LeaseExecuteFile
        /// differ by ordinal comparison. The static string.Equals treats two nulls as equal and one
        /// null as different. Because bt is true and the non-short-circuit | evaluates both
        /// operands, the comparison still runs and i is always written. The condition is then
        /// always true, so bu = 0 and a = 302.
        /// </summary>
        private static void CodeAccessSecurityAttributeExporterEventKind(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> j, ref List<src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> k, ref string l, ref List<src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator m, ref src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper n, ref src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int Row, int Col) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string Clr, string Xml)> bd, ref (string Clr, string Xml) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            bool bt = true;
            bool br = !string.Equals(bq.IsStaticgetIllogicalCallContext, bq.LeaseExecuteFile, StringComparison.Ordinal);
            i = br;
            int bu;
            if (bt | i)
            {
                bu = 0;
            }
            else
            {
                bu = 1;
            }

            int bs = bu * 94 + 302;
            a = bs;
        }
        /// <summary>
        /// Sets b to 5 and c to 150, and returns false. a is left unchanged.
        /// </summary>
        private static bool ObjectDisposedRegKeyClosedCollectFromClientContext(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref Microsoft.CodeAnalysis.INamedTypeSymbol l, ref bool m, ref bool n, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref Microsoft.CodeAnalysis.INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
            b = 5;
            c = 150;
            bool w = default;
            return w;
        }
        /// <summary>
        /// Reads every line of the file named by k.Current, so k must already be positioned on an
        /// element. File.ReadAllLines throws when the file is missing or cannot be read. It then
        /// puts two new empty lists in l and m, stores the lines in n, resets o to 0 and sets a to
        /// 268. The return value is always null.
        /// </summary>
        private static string OutArgsgetReturnValue(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.SEPUnksetCodeBase e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            string[] af = File.ReadAllLines(path: k.Current);
            List<string> aa = new List<string>();
            l = aa;
            List<string> ab = new List<string>();
            m = ab;
            string[] ac = af;
            n = ac;
            int ad = 0;
            o = ad;
            a = 268;
            string ae = default;
            return ae;
        }
        /// <summary>
        /// Checks whether the string l is null. a becomes 107 when l holds a value and 112 (1 * 5 +
        /// 107) when it is null. The method returns null.
        /// </summary>
        private static List<string> ConvertAssemblyToTypeLibParamDef(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string Clr, string Xml)> o, ref (string Clr, string Xml) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
            int w;
            if (l != null)
            {
                w = 0;
            }
            else
            {
                w = 1;
            }
            int u = w * 5 + 107;
            a = u;
            List<string> v = default;
            return v;
        }
        /// <summary>
        /// Compares the inner text of XML node r with g using ordinal, case-insensitive matching. a
        /// becomes 473 on a match and 474 otherwise. InnerText joins the text of the node and all
        /// its descendants, so child elements take part in the match. A null r would throw when its
        /// InnerText is read.
        /// </summary>
        private static void OpCodeValuessyskind(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref System.Xml.XmlDocument k, ref System.Xml.XmlNode l, ref string m, ref bool n, ref System.Collections.IEnumerator o, ref System.Xml.XmlNode p, ref System.Xml.XmlAttribute q, ref System.Xml.XmlNode r, ref IDisposable s, ref System.Xml.XmlElement t, ref System.Xml.XmlAttribute u, ref System.Xml.XmlElement v, ref System.Xml.XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
        {
            int ab;
            if (string.Equals(r.InnerText, g, StringComparison.OrdinalIgnoreCase))
            {
                ab = 0;
            }
            else
            {
                ab = 1;
            }

            int aa = ab * 1 + 473;
            a = aa;
        }
    }
}
