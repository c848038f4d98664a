/*
 * Holds static step helpers for the C# script component. Each takes its working values by
 * reference, so one step can read what an earlier step left and write what a later step needs. The
 * steps cover reading Grasshopper inputs, walking Roslyn parameter syntax for declared types,
 * gathering strings into lists and hash sets, writing data through the base class, and building
 * typed GH_Structure trees by reflection. Every static helper ends by writing an integer into a,
 * or fixed integers into b and c, telling the calling code which step follows. Most non-void
 * helpers return default; only the bitmap and base-write helpers return a real result.
 */
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using GhostWriter.Properties;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Appends the string in aq to the list am, then sets a to 346 whatever the input. List.Add
        /// does no duplicate check, so a string already in am is stored again, and a null aq
        /// becomes a null entry.
        /// </summary>
        private static void KeyStoreTryGetSwitch(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> i, ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> j, ref string k, ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator l, ref getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD m, ref getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            am.Add(aq);
            a = 346;
        }

        /// <summary>
        /// Does nothing with its inputs: it writes 7 to b and 400 to c and returns false, the
        /// default bool, so the return value carries no result.
        /// </summary>
        private static bool NonBlockinggetAsDispatch(ref int a, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation h, ref IEnumerable<Diagnostic> i, ref string j, ref bool k, ref CancellationToken l, ref ScriptState<object> m, ref MethodInfo n, CodeIDECSharpComponent o, GH_IO.Serialization.GH_IReader p)
        {
            b = 7;
            c = 400;
            bool q = default;
            return q;
        }

        /// <summary>
        /// Only tests whether the string enumerator i exists and picks the next code from that; it
        /// neither advances nor disposes i, and it always returns false.
        /// </summary>
        private static bool GetPropertiesStindR(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref DXNDSgetCurrent.CountdownEventHResult h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDECSharpComponent m)
        {
            int p;
            
            if (i != null) p = 0; else
            {
                p = 1;
            }
            
            // A non-null i gives p = 0 and a = 416; a null i gives p = 1 and a = 417.
            int n = p * 1 + 416;
            a = n;
            bool o = default;
            return o;
        }

        /// <summary>
        /// Fixed codes only: b becomes 6 and c becomes 209, with every other argument left
        /// untouched.
        /// </summary>
        private static void dwHelpContextsetInheritedObjectAceType(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            b = 6;
            c = 209;
        }

        /// <summary>
        /// Fixed codes only: b becomes 4 and c becomes 446.
        /// </summary>
        private static void ReflectionOnlyImageFileMachine(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string[] k, ref string l, ref string m, ref string n, ref Exception o, CodeIDECSharpComponent p)
        {
            b = 4;
            c = 446;
        }

        /// <summary>
        /// Reads input i of the data access into j as a plain object, then sets a according to
        /// whether the value arrived wrapped as Grasshopper goo.
        /// </summary>
        private static void KeyContainerPermissionAttributesetAbbreviatedMonthNames(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            // j is reset to null before the read, so the test below starts from this input rather
            // than a value left by an earlier one.
            object ad = null;
            j = ad;
            ac.GetData(i, ref j);
            int af;
            
            // A null j is not IGH_Goo, so null and unwrapped .NET objects both give af = 1 and a =
            // 180, while a goo value gives a = 179.
            if (j is IGH_Goo) af = 0; else
            {
                af = 1;
            }
            
            int ae = af * 1 + 179;
            a = ae;
        }

        /// <summary>
        /// Handles the parameter that enumerator r currently points at. r must already be
        /// positioned on an element by a successful MoveNext. The helper stores its syntax in s,
        /// its name text in u, and its declared type in v. It then checks whether that type is a
        /// named type. The list it returns is always default.
        /// </summary>
        private static List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> AsyncStateMultitargetingHelpers(ref int a, ref int b, ref int c, ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> d, ref string e, ref string[] f, ref object g, ref CancellationToken h, ref SyntaxTree i, ref SyntaxNode j, ref MetadataReferenceProperties k, ref SemanticModel l, ref MethodDeclarationSyntax m, ref Dictionary<string, string> n, ref string o, ref XDocument p, ref SeparatedSyntaxList<ParameterSyntax> q, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator r, ref ParameterSyntax s, ref SyntaxToken t, ref string u, ref ITypeSymbol v, ref GH_ParamAccess w, ref INamedTypeSymbol x, ref ImmutableArray<ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad)
        {
            ParameterSyntax ae = r.Current;
            s = ae;
            SyntaxToken af = s.Identifier;
            t = af;
            string ag = t.Text;
            u = ag;
            SemanticModel am = l;
            ParameterSyntax an = s;
            // h is reset to the default token, so the symbol lookup below cannot be cancelled.
            h = default;
            // GetDeclaredSymbol maps the parameter syntax to its parameter symbol through the
            // semantic model l, and .Type gives that parameter's declared type.
            ITypeSymbol ah = CSharpExtensions.GetDeclaredSymbol(am, an, h).Type;
            v = ah;
            // Every parameter starts with item access here; this helper never changes w
            // afterwards.
            GH_ParamAccess ai = GH_ParamAccess.item;
            w = ai;
            // The as-cast leaves x null for types that are not INamedTypeSymbol, such as Roslyn
            // array types (IArrayTypeSymbol) or type parameters.
            INamedTypeSymbol aj = v as INamedTypeSymbol;
            x = aj;
            int ao;
            
            if (x != null) ao = 0; else
            {
                ao = 1;
            }
            
            // A named type such as List<int> gives ao = 0 and a = 155; an int[] parameter gives ao
            // = 1 and a = 156.
            int ak = ao * 1 + 155;
            a = ak;
            List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> al = default;
            return al;
        }

        /// <summary>
        /// Adds the element q currently points at to the hash set h, then advances q. q.Current is
        /// read before MoveNext, so q must already sit on a valid element when this runs.
        /// </summary>
        private static string getModuleHandleFieldMetadata(ref int a, ref int b, ref int c, Exception d, ref DateTimeFormatInfoScannergetCatchType e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            string z = q.Current;
            r = z;
            // HashSet.Add ignores a string already present, so repeated entries in the source list
            // end up once in h.
            h.Add(r);
            // When MoveNext finds another element, a = 1 * -2 + 260 = 258; at the end of the list,
            // a = 260.
            int aa = (q.MoveNext() ? 1 : 0) * -2 + 260;
            a = aa;
            string ab = default;
            return ab;
        }

        private static void TitlecaseLetterTYPEFLAGFHIDDEN(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> i, ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> j, ref string k, ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator l, ref getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD m, ref getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            // Passes the XDocument in ay to an external helper, which returns a sequence of string
            // pairs. Only the enumerator is stored in bc. It stays positioned before the first
            // pair, so MoveNext must be called before bc.Current is read.
            IEnumerator<ValueTuple<string, string>> bq = src.TRACEPROVIDERINSTANCEINFOgetAsUi.CurrentValuesetLocked.ReparsePointRuntimePropertyInfo(ay).GetEnumerator();
            bc = bq;
            a = 364;
        }

        /// <summary>
        /// Starts an enumeration over list k and stores it in q, ready for the reading step in
        /// getModuleHandleFieldMetadata; a becomes 257 and the return is default.
        /// </summary>
        private static string CLAIMSECURITYATTRIBUTESINFORMATIONsetParamNames(ref int a, ref int b, ref int c, Exception d, ref DateTimeFormatInfoScannergetCatchType e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            // List<string>.Enumerator is a struct, so it is kept in the ref slot q. Each later
            // MoveNext then advances that one shared copy instead of a local duplicate.
            List<string>.Enumerator z = k.GetEnumerator();
            q = z;
            a = 257;
            string aa = default;
            return aa;
        }

        private static Bitmap HOSTEDSurrogate(ref int a, ref int b, ref int c)
        {
            // Returns the component's icon image from the project resources and writes 0 to b; a
            // and c are left unchanged.
            Bitmap d = Resources.CsCartoon2;
            b = 0;
            return d;
        }

        private static bool ISCIIDecoderwMinorVerNum(ref int a, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation h, ref IEnumerable<Diagnostic> i, ref string j, ref bool k, ref CancellationToken l, ref ScriptState<object> m, ref MethodInfo n, CodeIDECSharpComponent o, GH_IO.Serialization.GH_IReader p)
        {
            // Only sets a to 393 and returns false; the reader p and the script objects are not
            // touched.
            a = 393;
            bool q = default;
            return q;
        }

        private static void TaskStartedASSEMBLYFLAGSFRAMEWORK(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            // Compares index w with the count of list v. While w < v.Count the code is 1 * -8 +
            // 203 = 195; with three entries and w = 3 it is 203.
            int ad = (w < v.Count ? 1 : 0) * -8 + 203;
            a = ad;
        }

        private static void ParallelJoinStructLayoutAttribute(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> i, ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> j, ref string k, ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator l, ref getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD m, ref getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            // Hands the string in bk to an instance method of the component, then writes the fixed
            // codes 5 to b and 383 to c.
            bp.MicrosoftTelemetryGetNumberOfFrames(bk);
            b = 5;
            c = 383;
        }

        private static bool ImportParametersgetExceptionMessage(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol k, ref bool l, ref bool m, ref List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax o, ref INamedTypeSymbol p, ref INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u)
        {
            // Advances the class-declaration enumerator n. If another class exists, a = -13 + 135
            // = 122; once the list is exhausted, a = 135. The bool returned is always false.
            int v = (n.MoveNext() ? 1 : 0) * -13 + 135;
            a = v;
            bool w = default;
            return w;
        }

        private static void NonSpacingMarkDigestValue(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            // Sends slot x of the array f to output x as a list. The cast requires f[x] to be
            // IEnumerable, and a null entry is passed on as null. a becomes 201.
            ac.SetDataList(x, (IEnumerable)f[x]);
            a = 201;
        }

        private static void OpenTextgetMonitoringSurvivedProcessMemorySize(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            int ae;
            
            // Chooses the code from whether the component's getHasFlushedFinalBlockViewAcl list
            // exists at all.
            if (ab.getHasFlushedFinalBlockViewAcl == null) ae = 0; else
            {
                ae = 1;
            }
            
            // A null list gives ae = 0 and a = 172; an existing list gives ae = 3 and a = 175.
            int ad = ae * 3 + 172;
            a = ad;
        }

        private static void CCSTDCALLGetDecoder(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string h, ref CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, ref DefaultInterpolatedStringHandler p, CodeIDECSharpComponent q)
        {
            int s;
            
            // Checks only whether the key/value enumerator j has been created; it does not advance
            // it.
            if (j != null) s = 0; else
            {
                s = 1;
            }
            
            // A non-null j gives a = 75, a null j gives a = 76.
            int r = s * 1 + 75;
            a = r;
        }

        private static void ClearShadowCopyPathExponent(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> i, ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> j, ref string k, ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator l, ref getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD m, ref getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            // Writes 4 to b and nothing else; a and c keep whatever values the caller had in them.
            b = 4;
        }

        private static List<string> setStackTracecoreNewLine(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<ValueTuple<string, string>> n, ref ValueTuple<string, string> o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            // Tests whether the string in k is already in list e, using the default case-sensitive
            // string equality. Found gives a = 98, absent gives a = 97; the return is always
            // default.
            int t = (e.Contains(k) ? 1 : 0) * 1 + 97;
            a = t;
            List<string> u = default;
            return u;
        }

        private static bool BaseOctetHandleRef(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e, GH_IO.Serialization.GH_IWriter f)
        {
            // Goes through WriteThroughBase so the serialization performed is the base
            // component's, and hands back its success flag unchanged while setting b to 0.
            bool g = e.WriteThroughBase(f);
            b = 0;
            return g;
        }

        /// <summary>
        /// Static helpers cannot use base, so this instance method exposes the base class Write.
        /// Calling e.Write instead would dispatch to this class's own override if it has one.
        /// </summary>
        private bool WriteThroughBase(GH_IO.Serialization.GH_IWriter writer)
        {
            return base.Write(writer);
        }

        private static bool DeniedPermissionssetNumberGroupSeparator(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e, GH_IO.Serialization.GH_IWriter f)
        {
            // Asks the component whether it holds files other than scripts. True gives a = 1 * 2 +
            // 403 = 405, false gives a = 403. The bool returned is always false.
            int g = (e.ContainsNonScriptFiles() ? 1 : 0) * 2 + 403;
            a = g;
            bool h = default;
            return h;
        }

        /// <summary>
        /// Reads one tree input per call and moves on. h indexes the component's
        /// getHasFlushedFinalBlockViewAcl list and i the input slot. Both are incremented together
        /// below, so the list entry and the input number stay paired.
        /// </summary>
        private static void GenerateHashSetSize(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            // Turns the type recorded for entry h into a runtime Type through an external helper,
            // then uses it below to close the generic types and methods.
            Type ad = CopyFromSecurityContextDisableFlow.MAJORVERSIONAllClipboard.SRegisterWellKnownClientType(ab.getHasFlushedFinalBlockViewAcl[h].Type);
            q = ad;
            // Builds an empty GH_Structure<T> for that type by reflection. This is needed because
            // T is only known at run time and cannot be written as a type argument in code.
            object ae = Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(new Type[]{q}));
            r = ae;
            // Picks the first IGH_DataAccess method that matches a cached predicate, then closes
            // it over q. The ?? assignment stores the predicate in a static field on first use, so
            // later calls reuse the same delegate.
            MethodInfo af = Enumerable.FirstOrDefault(typeof(IGH_DataAccess).GetMethods(), ReadOnlyArrayListCOMServerHostFile.CryptographicExceptiongetPermissionSetName ?? (ReadOnlyArrayListCOMServerHostFile.CryptographicExceptiongetPermissionSetName = ReadOnlyArrayListCOMServerHostFile.SubOvfTryPeek.IStateManagergetErrorCode)).MakeGenericMethod(new Type[]{q});
            s = af;
            object[] ag = new object[]{i, r};
            t = ag;
            // Calls the closed method on the data access with input index i and the structure. Its
            // bool result is discarded, so a failed read is not reported here.
            _ = (bool)s.Invoke(ac, t);
            // The value is taken back from t[1], not r. MethodInfo.Invoke copies ref and out
            // results back into the argument array, so only t[1] reflects what the call wrote.
            g[i] = t[1];
            int ah = i + 1;
            i = ah;
            int ai = h + 1;
            h = ai;
            // With a three-entry list, after the reads for h = 0 and h = 1 the code is 188 - 12 =
            // 176. After h becomes 3 it is 188.
            int aj = (h < ab.getHasFlushedFinalBlockViewAcl.Count ? 1 : 0) * -12 + 188;
            a = aj;
        }
    }
}
