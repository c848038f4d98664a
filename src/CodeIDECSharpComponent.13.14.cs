using System;
using System.Collections;
using System.Collections.Generic; 
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Reflection;
using System.Threading;
using Rhino;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino.Collections;
using GH_IO;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Eto.Forms;
using Eto.Drawing;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using EntityRefgetPermissionSetSection = GhostWriter.ParamInfo;


namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        // Security: the component steps below name members and types that no file declares, and
        // the component's one static constructor is in src/CodeIDECSharpComponent.StaticConstructor.cs; they are
        // not built.
#if COMPONENT_STEPS_LEFT_OUT
        private static void TryPopRangeString(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref dynamic g, ref bool i, ref List<EntityRefgetPermissionSetSection> j, ref List<EntityRefgetPermissionSetSection> k, ref string l, ref List<EntityRefgetPermissionSetSection>.Enumerator m, ref EntityRefgetPermissionSetSection n, ref EntityRefgetPermissionSetSection o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> @as, ref ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            string bg = LdarggetReturnXmlElementName.setShortTimePatterngetMethodName.SwitchWrappersgetPath(s)?.Name;
            v = bg;
            int bi;
            if ((object)v != null) bi = 0; else {
                bi = 1;
            }
            // v holds the name taken from path s. A non-null name continues at state 343 and a
            // null name at 344.
            int bh = (int)bi * 1 + 343;
            a = bh;
        }

        private static string DynamicInvokeAnsiCharMarshaler(ref int a, ref int b, ref int c, Exception d, ref DisallowApplicationBaseProbingKOREANLUNISOLAR e, ref dynamic f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            m.Add(p);
            int aa = o + 1;
            o = aa;
            // Advances the index after appending p to m. The next state is 277 while o is still
            // inside n (283 - 6), and 283 once every element of n has been consumed. An empty n
            // therefore goes straight to 283 after this step.
            int ab = (int)(((o < n.Length) ? 1 : 0) * -6 + 283);
            a = ab;
            string ac = default;
            return ac;
        }

        private static void NTAuthoritySidFPreDeclId(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref dynamic g, ref bool i, ref List<EntityRefgetPermissionSetSection> j, ref List<EntityRefgetPermissionSetSection> k, ref string l, ref List<EntityRefgetPermissionSetSection>.Enumerator m, ref EntityRefgetPermissionSetSection n, ref EntityRefgetPermissionSetSection o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> @as, ref ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            int bh;
            if (@as != null) bh = 0; else {
                bh = 1;
            }
            // A non-null enumerator continues at 399 and a null one at 400. This keeps the later
            // MoveNext from running on null.
            int bg = (int)bh * 1 + 399;
            a = bg;
        }

        private static void FileNotFoundExceptionBuiltInPermissionSets(ref int a, ref int b, ref int c, Exception d, ref dynamic e, ref string f, ref string g, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool n, ref IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
        {
            // Sets b to 5 and c to 493 to leave the current block for that handler state.
            b = 5;
            c = 493;
        }

        private static string LocalDataStoreSlotArgument(ref int a, ref int b, ref int c, ref dynamic d, CodeIDECSharpComponent e)
        {
            // Resolves the script folder through the component. b = 0 then marks the step as
            // complete.
            string f = e.GetScriptFolderPath();
            b = 0;
            return f;
        }

        private static void offsetConfiguredTaskAwaitable(ref int a, ref int b, ref int c, ref List<EntityRefgetPermissionSetSection> d, ref List<EntityRefgetPermissionSetSection> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref dynamic k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            // Resets both loop counters to zero before the parameter loop starts at state 183.
            int s = 0;
            f = s;
            int t = 0;
            g = t;
            a = 183;
        }

        private static bool getKeyInfoElementINVOCATIONFLAGSSPECIALFIELD(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, IGH_PreviewArgs f)
        {
            // The flag chooses 248 when set and 247 when clear. The returned bool is only a
            // placeholder; callers must read the state in a.
            int g = ((e.CreateDecryptorBaseAddressFilePath) ? 1 : 0) * 1 + 247;
            a = g;
            bool i = default;
            return i;
        }

        private static void XmlNsForClrTypeWithAssemblyPermissionSetEnumerator(ref int a, ref int b, ref int c, ref List<EntityRefgetPermissionSetSection> d, ref List<EntityRefgetPermissionSetSection> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref dynamic k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            // Loops over the parameter list: state 175 while g is below the count and 184 once g
            // reaches it. An empty list goes directly to 184.
            int s = (int)((g < r.getIsGenericMethodBackgroundYellow.Count ? 1 : 0) * -9 + 184);
            a = s;
        }

        private static bool getWriterSeqNumKeyPair(ref int a, ref int b, ref int c, ref MethodInfo d, Type e, string f)
        {
            int j;
            if (d.DeclaringType != typeof(CodeIDEScriptBase)) j = 0; else {
                j = 1;
            }
            // Methods declared directly on CodeIDEScriptBase lead to 255 and all others to 254.
            // This separates members of the base class from those the script itself defines.
            int g = (int)((int)j * 1 + 254); 
            a = g;
            bool i = default;
            return i;
        }

        private static void AppIdAccessAllowedObject(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref dynamic g, ref bool i, ref List<EntityRefgetPermissionSetSection> j, ref List<EntityRefgetPermissionSetSection> k, ref string l, ref List<EntityRefgetPermissionSetSection>.Enumerator m, ref EntityRefgetPermissionSetSection n, ref EntityRefgetPermissionSetSection o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> @as, ref ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            bool bi = !bf.ScriptCode.Equals(e);
            // The comparison is ordinal, so it is case-sensitive and ignores culture. Two null
            // strings count as equal here.
            bool bg = !string.Equals(bf.setNamespaceFromEventKeywords, bf.CreateDigestDynamicPartitionerForIndexRangeAbstract, StringComparison.Ordinal);
            i = bg;
            int bj;
            if (bi | i) bj = 0; else {
                bj = 1;
            }
            // Chooses state 316 when the script text differs from e or the two ordinal strings
            // differ, and 410 only when both match. The non-short-circuit | evaluates both
            // comparisons, so i is always refreshed even when the code already differs.
            int bh = (int)((int)bj * 94 + 316); 
            a = bh;
        }

        private static void KoreanCalendarTryLength(ref int a, ref int b, ref int c, Exception d, ref dynamic e, ref string f, ref string g, ref string i, ref string j, ref Exception k, CodeIDECSharpComponent l)
        {
            // The attempt's result picks 454 on success and 453 on failure. i is written through
            // the out argument whatever the result.
            int m = (l.ClearPrivatePathMustFlush(g, out i) ? 1 : 0) * 1 + 453;
            a = m;
        }

        private static void SimpleXmlFormatFlushWriteAsyncd(ref int a, ref int b, ref int c)
        {
            b = 0;
        }

        private static void SequencePointCountLdindR(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref dynamic g, ref bool i, ref List<EntityRefgetPermissionSetSection> j, ref List<EntityRefgetPermissionSetSection> k, ref string l, ref List<EntityRefgetPermissionSetSection>.Enumerator m, ref EntityRefgetPermissionSetSection n, ref EntityRefgetPermissionSetSection o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> @as, ref ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            // Picks the next state from the access mode of the input at index q. A list input
            // gives 338 and any other access gives 341. q must be a valid index into j, otherwise
            // the indexer throws.
            int bg = (int)(((j[q].Access == GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 3 + 338); 
            a = bg;
        }

        private static List<string> ThursdaygetTicks(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref dynamic f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<ValueTuple<string, string>> n, ref ValueTuple<string, string> o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            // Records the location of the Grasshopper kernel assembly, used as a reference path.
            string t = typeof(GH_Component).Assembly.Location;
            l = t;
            a = 91;
            List<string> u = default;
            return u;
        }

        private static void AsCyFromBaseCharArray(ref int a, ref int b, ref int c, Exception d, ref dynamic e, ref dynamic[] f, ref dynamic[] g, ref int i, ref int j, ref dynamic k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref dynamic s, ref MethodInfo t, ref dynamic[] u, ref dynamic[] v, ref List<EntityRefgetPermissionSetSection> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)        {
            int af;
            // A non-null MoveFileJ continues at 219 and a null one at 220.
            if (ac.MoveFileJ != null) af = 0; else {
                af = 1;
            }
            int ae = (int)af * 1 + 219;
            a = ae;
        }

        private static bool UtfJsonSpecialName(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, IGH_PreviewArgs f)
        {
            // Same pattern as the flag check above: 244 when set, 243 when clear. The return value
            // carries no meaning.
            int g = ((e.OaepSHAEnumerateDirectories) ? 1 : 0) * 1 + 243;
            a = g;
            bool i = default;
            return i;
        }

        private static void OpenTextCCMPWPASCAL(ref int a, ref int b, ref int c, Exception d, ref string e, ref dynamic[] f, ref object[] g, ref int i, ref int j, ref dynamic k, ref Type l, ref dynamic m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref dynamic s, ref MethodInfo t, ref dynamic[] u, ref dynamic[] v, ref List<EntityRefgetPermissionSetSection> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // Tree access leads to state 227 and every other access mode leads to 228. The
            // arithmetic maps true to 0 and false to 1 before adding the base.
            int ae = (int)(((z == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 1 + 227);
            a = ae;
        }

        private static List<string> setScopeParseFailureKind(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref dynamic f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<ValueTuple<string, string>> n, ref ValueTuple<string, string> o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            // MoveNext both advances the enumerator and selects the state. It gives 105 while
            // items remain and 110 when the sequence is exhausted, so the call must run exactly
            // once per step.
            int t = (int)((n.MoveNext() ? 1 : 0) * -5 + 110);
            a = t;
            List<string> u = default;
            return u;
        }

        private static void ISOModesPermitOnlySetInstance(ref int a, ref int b, ref int c, ref List<EntityRefgetPermissionSetSection> d, ref List<EntityRefgetPermissionSetSection> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref dynamic k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            // Splits the parameters into two lists, each filtered by its own cached predicate. The
            // order of the original collection is kept in both lists.
            List<EntityRefgetPermissionSetSection> s = r.getIsGenericMethodBackgroundYellow.Where(HeadersSwitchWrappers.IntranetIReadOnlyList ?? (HeadersSwitchWrappers.IntranetIReadOnlyList = HeadersSwitchWrappers.ComputeICLRSurrogateEntry.StelemStackEnumerator)).ToList();
            d = s;
            List<EntityRefgetPermissionSetSection> t = r.getIsGenericMethodBackgroundYellow.Where(HeadersSwitchWrappers.CALLCONVMaxCapacity ?? (HeadersSwitchWrappers.CALLCONVMaxCapacity = HeadersSwitchWrappers.ComputeICLRSurrogateEntry.GetIdInputEncoding)).ToList();
            e = t;
            a = 170;
        }

        private static bool getScopeNameNumParamBytes(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref string g, ref bool i, ref string j, ref dynamic k, CodeIDECSharpComponent l, string m)
        {
            a = 16;
            bool n = default;
            return n;
        }

        private static bool AdjustGroupsCMSFILEWRITABLETYPE(ref int a, ref int b, ref int c, Exception d, ref dynamic e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
            BaseListSyntax y = ((BaseTypeDeclarationSyntax)p).BaseList;
            bool ab;
            // A class with no base list counts as having no matching base type. It then takes
            // state 130 instead of 129, and Any is never called on null.
            if ((object)y == null) {
                ab = false;
            } else ab = y.Types.Any(HeadersSwitchWrappers.IsNumberAccountKrbtgtSid ?? (HeadersSwitchWrappers.IsNumberAccountKrbtgtSid = HeadersSwitchWrappers.ComputeICLRSurrogateEntry.AllowParenthesisCheckSubTreeReadWritePermission));
            int ac;
            if (ab) ac = 0; else {
                ac = 1;
            }
            int w = (int)((int)ac * 1 + 129); 
            a = w;
            bool x = default;
            return x;
        }

        private static List<string> UnboxSolarCalendar(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref dynamic f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<ValueTuple<string, string>> n, ref ValueTuple<string, string> o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            // Records the location of the assembly that holds CodeIDEScriptBase, so scripts can
            // compile against the base class.
            string t = typeof(CodeIDEScriptBase).Assembly.Location;
            l = t;
            int w;
            // A located assembly path continues at 92 and a missing one at 97.
            if ((object)l != null) w = 0; else {
                w = 1;
            }
            int u = (int)((int)w * 5 + 92); 
            a = u;
            List<string> v = default;
            return v;
        }

        private static void PostalCodeObjectMode(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref dynamic g, ref bool i, ref List<EntityRefgetPermissionSetSection> j, ref List<EntityRefgetPermissionSetSection> k, ref string l, ref List<EntityRefgetPermissionSetSection>.Enumerator m, ref EntityRefgetPermissionSetSection n, ref EntityRefgetPermissionSetSection o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> @as, ref ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            // Adds ar to the collection without checking for duplicates, so a repeated value is
            // stored twice.
            bf.KerbInteractiveLogonFileHashValue.Add(ar);
            a = 385;
        }

        /// <summary>
        /// Builds the static state once, before the type is first used.
        /// </summary>
        static CodeIDECSharpComponent() => setMinimumLevelICloneable();
#endif

        [Serializable]
        private sealed partial class HeadersSwitchWrappers
        {
            static bool ComposedOfNoStaticMembersAccessControlActions(ref int a, ref int b, ref int c, ref dynamic d, MethodInfo e) {
                int i;
                // Reads the first parameter, so e must take at least one parameter, otherwise
                // indexing throws. An int first parameter gives 18 and any other type gives 20.
                if (e.GetParameters()[0].ParameterType == typeof(int)) i = 0; else {
                    i = 1;
                }
                int f = i * 2 + 18; 
                a = f;
                bool g = default;
                return g;
            }

            static bool IsInteropXmlElementLeaseState(ref int a, ref int b, ref int c, ref dynamic d, MethodInfo e) {
                int i;
                // A generic method definition gives 16 and a non-generic method gives 20.
                if (e.IsGenericMethodDefinition) i = 0; else {
                    i = 1;
                }
                int f = i * 4 + 16; 
                a = f;
                bool g = default;
                return g;
            }

            static bool IsFullTypeNameSetExplicitGetEnumeratord(ref int a, ref int b, ref int c, EntityRefgetPermissionSetSection d) {
                // Keeps only parameters that are not outputs, that is, the inputs.
                bool e = !d.IsOutput;
                b = 0;
                return e;
            }

            static bool CausalitySourceVTSTREAM(ref int a, ref int b, ref int c, ref dynamic d, MethodInfo e) {
                bool f = false;
                b = 0;
                return f;
            }

            static string TBStrgetIsConstructor(ref int a, ref int b, ref int c, Diagnostic d) {
                // Formats the diagnostic with its location and message for display.
                string e = d.ToString();
                b = 0;
                return e;
            }

            static void IsFinalIsolatedStorageFileEnumerator(ref int a, ref int b, ref int c) {
                // Creates the single shared instance whose methods serve as the cached delegates.
                ComputeICLRSurrogateEntry = new HeadersSwitchWrappers();
                b = 1;
            }

            static bool DisablePrivateReflectionAttributeReadCache(ref int a, ref int b, ref int c, ref dynamic d, MethodInfo e) {
                bool f = false;
                b = 0;
                return f;
            }

            static bool RegisterAssemblyControlBreak(ref int a, ref int b, ref int c, EntityRefgetPermissionSetSection d) {
                bool e = !d.IsOutput;
                b = 0;
                return e;
            }

            static bool setApplicationTrustKeyedCollection(ref int a, ref int b, ref int c, Diagnostic d) {
                // Only error severity passes; warnings and info diagnostics are dropped.
                bool e = d.Severity == DiagnosticSeverity.Error;
                b = 0;
                return e;
            }

            static bool GetSecondWhenAllPromise(ref int a, ref int b, ref int c, EntityRefgetPermissionSetSection d) {
                bool e = !d.IsOutput;
                b = 0;
                return e;
            }
        }
    }
}
