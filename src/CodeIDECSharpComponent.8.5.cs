/*
 * Helper steps for a Grasshopper component that hosts C# script code, each doing one small action
 * and then writing a step number into the ref integer a, or fixed values into b and c, for the
 * caller to act on. The actions include copying the script text to the clipboard, walking lists by
 * index or enumerator, reading a parameter's access mode, raising an error message, finding where
 * the Grasshopper assemblies live and reading saved state through the base class. Helpers that
 * share a parameter list take the same set of ref locals, so a counter or enumerator one helper
 * sets up is the one another advances. Any returned value other than the last helper's is a
 * default placeholder, and the real outcome is in the ref integers.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Loader;
using System.Text.Json;
using System.Threading;
using System.Xml.Linq;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Special;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Text;
using GH_IO;
using GH_IO.Serialization;
using Application = System.Windows.Forms.Application;
using Clipboard = System.Windows.Forms.Clipboard;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
// ReSharper disable InconsistentNaming

namespace GhostWriter
{
    using viewgetDetail = FaultCodeMachineName.viewgetDetail;

    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Puts the component's current script text on the Windows clipboard and sets b to 0.
        /// Clipboard.SetText throws ArgumentNullException for a null or empty string and needs a
        /// single-threaded apartment thread, so this step fails when there is no script text or
        /// when it runs off the UI thread.
        /// </summary>
        private static void ApplicationSecurityInfoDarkYellow(ref int a,ref int b,ref int c,CodeIDECSharpComponent d)
        {
            Clipboard.SetText(d.ScriptCode);
            b = 0;
        }

        /// <summary>
        /// Advances the index al over the component's
        /// SafeIsolatedStorageFileHandleICompatibleFrameworksMetadataEntry list and picks the next
        /// step from whether items remain.
        /// </summary>
        private static void OpenFilegetSyncRoot(ref int a,ref int b,ref int c,Exception d,ref string e,ref Exception f,ref object g,ref bool h,
            ref List<viewgetDetail> i,ref List<viewgetDetail> j,ref string k,ref List<viewgetDetail>.Enumerator l,
            ref viewgetDetail m,ref viewgetDetail n,
            ref DefaultInterpolatedStringHandler o,
            ref string p,
            ref int q,
            ref string r,ref string s,ref string t,ref string u,
            ref DefaultInterpolatedStringHandler v,
            ref DefaultInterpolatedStringHandler w,
            ref DefaultInterpolatedStringHandler x,
            ref string y,
            ref DefaultInterpolatedStringHandler z,
            ref DefaultInterpolatedStringHandler aa,
            ref DefaultInterpolatedStringHandler ab,
            ref string ac,
            ref int ad,
            ref GH_ParamAccess ae,
            ref DefaultInterpolatedStringHandler af,
            ref DefaultInterpolatedStringHandler ag,
            ref string ah,
            ref int ai,
            ref DefaultInterpolatedStringHandler aj,
            ref string ak,
            ref int al,
            ref List<string> am,ref List<string> an,ref string[] ao,ref int ap,ref string aq,ref string ar,ref string @as,ref string at,ref ValueTuple<int,int> au,
            ref DefaultInterpolatedStringHandler av,ref string aw,ref string ax,ref XDocument ay,ref IEnumerator<string> az,ref string ba,ref string bb,ref IEnumerator<ValueTuple<string,string>> bc,
            ref ValueTuple<string,string> bd,
            ref string be,
            ref Exception bf,
            ref ScriptOptions bg,
            ref Script<object> bh,ref Compilation bi,ref IEnumerable<Diagnostic> bj,
            ref string bk,
            ref CancellationToken bl,ref ScriptState<object> bm,
            ref MethodInfo bn,ref Exception bo,CodeIDECSharpComponent bp)
        {
            // The index is incremented before the bounds test, so the test covers the item after
            // the one just handled.
            int qq = al + 1;
            al = qq;
            // With a list of 3 and al at 1, al becomes 2, 2 < 3 gives 1, and a = 1 * -5 + 351 =
            // 346; when al reaches 3 the test gives 0 and a = 351.
            int bq = (al < bp.SafeIsolatedStorageFileHandleICompatibleFrameworksMetadataEntry.Count)?1:0;
            a = (bq)*(-5)+351;
        }


        /// <summary>
        /// Chooses the next step from ContainsNonScriptFiles, writing nothing through the writer f.
        /// The bool it returns is always false.
        /// </summary>
        private static bool GetTypeArrayClientWellKnownEntry(ref int a,ref int b,ref int c,ref object d,CodeIDECSharpComponent e,GH_IO.Serialization.GH_IWriter f)
        {
            int aa = (e.ContainsNonScriptFiles())?1:0;
            // a becomes 418 when the component holds files that are not script files, and 416
            // otherwise.
            a = (aa)*2+416;
            bool z = default;
            return z;
        }

        /// <summary>
        /// Starts enumerating list k and hands the enumerator back through q, then sets a to 270.
        /// The returned string is always null.
        /// </summary>
        private static string DemandTypeLibTypeAttribute(ref int a,ref int b,ref int c,Exception d,ref RemoteOnlyEventInfo e,ref object f,ref string g,ref HashSet<string> h,
            ref List<string> i,ref List<string>.Enumerator j,ref List<string> k,ref List<string> l,ref string[] m,ref int n,ref string o,
            ref string p,ref List<string>.Enumerator q,ref string r,
            ref List<string> s,ref List<string> t,ref string u,ref string v,ref string w,ref List<string> x,string y)
        {
            // List<string>.Enumerator is a struct, so q holds its own enumeration position; later
            // MoveNext calls must go through q for the walk to advance. Changing k after this
            // point makes the next MoveNext throw InvalidOperationException.
            List<string>.Enumerator z = k.GetEnumerator();
            q = z;
            a = 270;
            string aa = default;
            return aa;
        }

        /// <summary>
        /// Compares SerializationSetValueRunningContinuation with getFirstDayOfWeekNow and stores
        /// in h whether they differ.
        /// </summary>
        private static void WindowClassSectionsetParentWindowHandle(ref int a,ref int b,ref int c,Exception d,ref string e,ref Exception f,ref object g,ref bool h,
            ref List<viewgetDetail> i,ref List<viewgetDetail> j,ref string k,ref List<viewgetDetail>.Enumerator l,
            ref viewgetDetail m,ref viewgetDetail n,
            ref DefaultInterpolatedStringHandler o,
            ref string p,
            ref int q,
            ref string r,ref string s,ref string t,ref string u,
            ref DefaultInterpolatedStringHandler v,
            ref DefaultInterpolatedStringHandler w,
            ref DefaultInterpolatedStringHandler x,
            ref string y,
            ref DefaultInterpolatedStringHandler z,
            ref DefaultInterpolatedStringHandler aa,
            ref DefaultInterpolatedStringHandler ab,
            ref string ac,
            ref int ad,
            ref GH_ParamAccess ae,
            ref DefaultInterpolatedStringHandler af,
            ref DefaultInterpolatedStringHandler ag,
            ref string ah,
            ref int ai,
            ref DefaultInterpolatedStringHandler aj,
            ref string ak,
            ref int al,
            ref List<string> am,ref List<string> an,ref string[] ao,ref int ap,ref string aq,ref string ar,ref string @as,ref string at,ref ValueTuple<int,int> au,
            ref DefaultInterpolatedStringHandler av,ref string aw,ref string ax,ref XDocument ay,ref IEnumerator<string> az,ref string ba,ref string bb,ref IEnumerator<ValueTuple<string,string>> bc,
            ref ValueTuple<string,string> bd,
            ref string be,
            ref Exception bf,
            ref ScriptOptions bg,
            ref Script<object> bh,ref Compilation bi,ref IEnumerable<Diagnostic> bj,
            ref string bk,
            ref CancellationToken bl,ref ScriptState<object> bm,
            ref MethodInfo bn,ref Exception bo,CodeIDECSharpComponent bp)
        {
            bool bs = true;
            // Ordinal comparison is case-sensitive and ignores culture, so strings that differ
            // only in case count as different and h becomes true.
            bool bq = !string.Equals(bp.SerializationSetValueRunningContinuation,bp.getFirstDayOfWeekNow,StringComparison.Ordinal);
            h = bq;
            int a1;
            // bs is true, so bs | h is true whatever h holds; a1 is 0 and a is 0 * 94 + 302 = 302.
            // The result of the comparison survives only in h.
            if (bs|h) a1 = 0; else
            {
                a1 = 1;
            }
            int br = a1*94+302;
            a = br;
        }

        /// <summary>
        /// Advances the enumerator n over class declaration syntax nodes and picks the next step
        /// from whether another node was reached. The returned bool is always false.
        /// </summary>
        private static bool getThreadStateSurrogate(ref int a,ref int b,ref int c,Exception d,ref object e,ref CancellationToken f,ref SyntaxTree g,ref SyntaxNode h,ref MetadataReferenceProperties i,
            ref SemanticModel j,ref INamedTypeSymbol k,ref bool l,ref bool m,
            ref List<ClassDeclarationSyntax>.Enumerator n,ref ClassDeclarationSyntax o,
            ref INamedTypeSymbol p,ref INamedTypeSymbol q,ref bool r,
            ref Exception s,ref string t,string u)
        {
            // n is passed by ref, so MoveNext moves the caller's enumerator rather than a copy. A
            // move to a next node gives 1 * -13 + 148 = 135; an exhausted enumerator gives 148.
            int v = (n.MoveNext()?1:0)*(-13)+148;
            a = v;
            bool w = default;
            return w;
        }

        /// <summary>
        /// Picks the next step from whether list l holds any items. The returned string is always
        /// null.
        /// </summary>
        private static string getCodeBasegetUtcDateTime(ref int a,ref int b,ref int c,Exception d,ref RemoteOnlyEventInfo e,ref object f,ref string g,ref HashSet<string> h,
            ref List<string> i,ref List<string>.Enumerator j,ref List<string> k,ref List<string> l,ref string[] m,ref int n,ref string o,
            ref string p,ref List<string>.Enumerator q,ref string r,
            ref List<string> s,ref List<string> t,ref string u,ref string v,ref string w,ref List<string> x,string y)
        {
            // A non-empty list gives (1 - 1) * -1 + 276 = 276; an empty list gives (0 - 1) * -1 +
            // 276 = 277. Passing a null l throws NullReferenceException.
            int z = ((l.Count>0?1:0) + -1)*-1*1+276;
            a = z;
            string aa = default;
            return aa;
        }

        /// <summary>
        /// Tries to see the component's ComputeHashPositiveInfinity value as a CodeIDEScriptBase
        /// and passes the result out through d. The returned bool is always false.
        /// </summary>
        private static bool ExactBindingUsingNamespace(ref int a,ref int b,ref int c,ref CodeIDEScriptBase d,CodeIDECSharpComponent e,IGH_PreviewArgs f)
        {
            // The as cast yields null both when the value is null and when it is some other type,
            // so both cases take the same branch and d is null.
            CodeIDEScriptBase g = e.ComputeHashPositiveInfinity as CodeIDEScriptBase;
            d = g;
            int h;
            if (d != null) h = 0; else
            {
                h = 1;
            }
            // A usable script object gives a = 232; a null d gives a = 233.
            int i = h*1+232;
            a = i;
            bool j = default;
            return j;
        }

        /// <summary>
        /// Returns the string already held in f, leaving the diagnostics h and the list d
        /// untouched, and sets b to 0.
        /// </summary>
        private static string MEMORYSTATUSEXHashElementDigestValueSize(ref int a,ref int b,ref int c,ref List<Diagnostic> d,ref object e,ref string f,
            ref DefaultInterpolatedStringHandler g,IEnumerable<Diagnostic> h)
        {
            string i = f;
            b = 0;
            return i;
        }

        /// <summary>
        /// Resets the locals g, p and q to fresh starting values before the step numbered 333.
        /// </summary>
        private static void IEnumerablegetUnwind(ref int a,ref int b,ref int c,Exception d,ref string e,ref Exception f,ref object g,ref bool h,
            ref List<viewgetDetail> i,ref List<viewgetDetail> j,ref string k,ref List<viewgetDetail>.Enumerator l,
            ref viewgetDetail m,ref viewgetDetail n,
            ref DefaultInterpolatedStringHandler o,
            ref string p,
            ref int q,
            ref string r,ref string s,ref string t,ref string u,
            ref DefaultInterpolatedStringHandler v,
            ref DefaultInterpolatedStringHandler w,
            ref DefaultInterpolatedStringHandler x,
            ref string y,
            ref DefaultInterpolatedStringHandler z,
            ref DefaultInterpolatedStringHandler aa,
            ref DefaultInterpolatedStringHandler ab,
            ref string ac,
            ref int ad,
            ref GH_ParamAccess ae,
            ref DefaultInterpolatedStringHandler af,
            ref DefaultInterpolatedStringHandler ag,
            ref string ah,
            ref int ai,
            ref DefaultInterpolatedStringHandler aj,
            ref string ak,
            ref int al,
            ref List<string> am,ref List<string> an,ref string[] ao,ref int ap,ref string aq,ref string ar,ref string @as,ref string at,ref ValueTuple<int,int> au,
            ref DefaultInterpolatedStringHandler av,ref string aw,ref string ax,ref XDocument ay,ref IEnumerator<string> az,ref string ba,ref string bb,ref IEnumerator<ValueTuple<string,string>> bc,
            ref ValueTuple<string,string> bd,
            ref string be,
            ref Exception bf,
            ref ScriptOptions bg,
            ref Script<object> bh,ref Compilation bi,ref IEnumerable<Diagnostic> bj,
            ref string bk,
            ref CancellationToken bl,ref ScriptState<object> bm,
            ref MethodInfo bn,ref Exception bo,CodeIDECSharpComponent bp)
        {
            // One new zero-length char array is both stored as the object g and used to build p,
            // so p has length 0 and g refers to that same array instance.
            char[] bt = new char[0];
            object bq = bt;
            g = bq;
            string br = new string(bt);
            p = br;
            int bs = 0;
            q = bs;
            a = 333;
        }


        /// <summary>
        /// Sets b to 3 and returns null without touching any other argument.
        /// </summary>
        private static List<string> EuropeanNumberMetadataSectionCdfIdentity(ref int a,ref int b,ref int c,Exception d,ref List<string> e,
            ref object f,ref CancellationToken g,ref XDocument h,ref IEnumerator<KeyValuePair<string,string>> i,
            ref KeyValuePair<string,string> j,ref string k,ref string l,
            ref DefaultInterpolatedStringHandler m,ref IEnumerator<ValueTuple<string,string>> n,
            ref ValueTuple<string,string> o,ref string p,ref Exception q,
            string r,CodeIDECSharpComponent s)
        {
            b = 3;
            List<string> t = default;
            return t;
        }

        /// <summary>
        /// Sets b to 0 and returns false without touching any other argument.
        /// </summary>
        private static bool EnumEqualityComparerCrossAppDomainString(ref int a,ref int b,ref int c,Exception d,ref string e,ref object f,ref HashSet<string> g,
            ref GhostWriter.src.XmlStringToSecurityObjectAcquire.TasksTimeSpanParse h,ref IEnumerator<string> i,
            ref string j,
            ref string k,
            ref bool l,CodeIDECSharpComponent m)
        {
            bool z = false;
            b = 0;
            return z;
        }

        /// <summary>
        /// Stores in m the file path of the assembly that defines GH_ISerializable, then goes to
        /// step 77.
        /// </summary>
        private static void setControlAppDomainGetDeclaredMethod(ref int a,ref int b,ref int c,Exception d,ref string e,ref object f,ref string g,ref string h,ref CancellationToken i,
            ref IEnumerator<KeyValuePair<string,string>> j,ref KeyValuePair<string,string> k,ref string l,ref string m,ref string n,
            ref string o,ref DefaultInterpolatedStringHandler p,CodeIDECSharpComponent q)
        {
            // Assembly.Location gives the path the assembly was loaded from, and an empty string
            // for an assembly loaded from a byte array.
            string r = typeof(GH_ISerializable).Assembly.Location;
            m = r;
            a = 77;
        }

        /// <summary>
        /// Picks the next step from whether list e already holds the value of the current key-value
        /// pair j. The returned list is always null.
        /// </summary>
        private static List<string> FileOptionsAccountSchemaAdminsSid(ref int a,ref int b,ref int c,Exception d,ref List<string> e,
            ref object f,ref CancellationToken g,ref XDocument h,ref IEnumerator<KeyValuePair<string,string>> i,
            ref KeyValuePair<string,string> j,ref string k,ref string l,
            ref DefaultInterpolatedStringHandler m,ref IEnumerator<ValueTuple<string,string>> n,
            ref ValueTuple<string,string> o,ref string p,ref Exception q,
            string r,CodeIDECSharpComponent s)
        {
            // List.Contains uses the string's default equality, which is ordinal and
            // case-sensitive. A match gives 1 * 20 + 93 = 113, and no match gives 93.
            int t = (e.Contains(j.Value)?1:0)*20+93;
            a = t;
            List<string> u = default;
            return u;
        }

        /// <summary>
        /// Stores in m the file path of the assembly that defines GH_Component, then goes to step
        /// 77, the same step setControlAppDomainGetDeclaredMethod leads to, so that step sees
        /// whichever path was written last.
        /// </summary>
        private static void getUIComObject(ref int a,ref int b,ref int c,Exception d,ref string e,ref object f,ref string g,ref string h,ref CancellationToken i,
            ref IEnumerator<KeyValuePair<string,string>> j,ref KeyValuePair<string,string> k,ref string l,ref string m,ref string n,
            ref string o,ref DefaultInterpolatedStringHandler p,CodeIDECSharpComponent q)
        {
            string r = typeof(GH_Component).Assembly.Location;
            m = r;
            a = 77;
        }

        /// <summary>
        /// Appends aq to list an, then moves the index ap over array ao and picks the next step
        /// from whether entries remain.
        /// </summary>
        private static void TriggersActivityTrackingIdentification(ref int a,ref int b,ref int c,Exception d,ref string e,ref Exception f,ref object g,ref bool h,
            ref List<viewgetDetail> i,ref List<viewgetDetail> j,ref string k,ref List<viewgetDetail>.Enumerator l,
            ref viewgetDetail m,ref viewgetDetail n,
            ref DefaultInterpolatedStringHandler o,
            ref string p,
            ref int q,
            ref string r,ref string s,ref string t,ref string u,
            ref DefaultInterpolatedStringHandler v,
            ref DefaultInterpolatedStringHandler w,
            ref DefaultInterpolatedStringHandler x,
            ref string y,
            ref DefaultInterpolatedStringHandler z,
            ref DefaultInterpolatedStringHandler aa,
            ref DefaultInterpolatedStringHandler ab,
            ref string ac,
            ref int ad,
            ref GH_ParamAccess ae,
            ref DefaultInterpolatedStringHandler af,
            ref DefaultInterpolatedStringHandler ag,
            ref string ah,
            ref int ai,
            ref DefaultInterpolatedStringHandler aj,
            ref string ak,
            ref int al,
            ref List<string> am,ref List<string> an,ref string[] ao,ref int ap,ref string aq,ref string ar,ref string @as,ref string at,ref ValueTuple<int,int> au,
            ref DefaultInterpolatedStringHandler av,ref string aw,ref string ax,ref XDocument ay,ref IEnumerator<string> az,ref string ba,ref string bb,ref IEnumerator<ValueTuple<string,string>> bc,
            ref ValueTuple<string,string> bd,
            ref string be,
            ref Exception bf,
            ref ScriptOptions bg,
            ref Script<object> bh,ref Compilation bi,ref IEnumerable<Diagnostic> bj,
            ref string bk,
            ref CancellationToken bl,ref ScriptState<object> bm,
            ref MethodInfo bn,ref Exception bo,CodeIDECSharpComponent bp)
        {
            // The add comes before the increment, so each entry reaches the list before the index
            // moves past it.
            an.Add(aq);
            int bq = ap+1;
            ap = bq;
            // With ao of length 2 and ap at 0, ap becomes 1 and a = 1 * -7 + 361 = 354; on the
            // next pass ap becomes 2, the test gives 0 and a = 361.
            int br = (ap<ao.Length)?1:0;
            a = (br)*(-7)+361;
        }

        /// <summary>
        /// Sets b to 3 and returns null, leaving every other argument as it was.
        /// </summary>
        private static List<string> CausalityTracergetClaims(ref int a,ref int b,ref int c,Exception d,ref List<string> e,
            ref object f,ref CancellationToken g,ref XDocument h,ref IEnumerator<KeyValuePair<string,string>> i,
            ref KeyValuePair<string,string> j,ref string k,ref string l,
            ref DefaultInterpolatedStringHandler m,ref IEnumerator<ValueTuple<string,string>> n,
            ref ValueTuple<string,string> o,ref string p,ref Exception q,
            string r,CodeIDECSharpComponent s)
        {
            b = 3;
            List<string> t = default;
            return t;
        }


        /// <summary>
        /// Picks the next step from whether the component's IsRetvalEnumNestedTypes text is null or
        /// empty: empty or null gives 187, any text gives 186.
        /// </summary>
        private static void AsReadOnlyCharSetAnsi(ref int a,ref int b,ref int c,Exception d,ref object e,ref object[] f,ref object[] g,
            ref int h,ref int i,ref object j,ref Type k,ref object l,ref MethodInfo m,ref object[] n,ref MethodInfo o,
            ref object p,ref Type q,ref object r,ref MethodInfo s,ref object[] t,ref object[] u,ref List<viewgetDetail> v,
            ref int w,ref int x,
            ref GH_ParamAccess y,
            ref TargetInvocationException z,
            ref Exception aa,
            CodeIDECSharpComponent ab,IGH_DataAccess ac)
        {
            int ad = (string.IsNullOrEmpty(ab.IsRetvalEnumNestedTypes)?1:0)*1+186;
            a = ad;
        }


        /// <summary>
        /// Disposes the tuple enumerator bc and sets b to 4. After this, bc must not be used again;
        /// a null bc throws NullReferenceException here.
        /// </summary>
        private static void getExceptionFallbackgetMaxGeneration(ref int a,ref int b,ref int c,Exception d,ref string e,ref Exception f,ref object g,ref bool h,
            ref List<viewgetDetail> i,ref List<viewgetDetail> j,ref string k,ref List<viewgetDetail>.Enumerator l,
            ref viewgetDetail m,ref viewgetDetail n,
            ref DefaultInterpolatedStringHandler o,
            ref string p,
            ref int q,
            ref string r,ref string s,ref string t,ref string u,
            ref DefaultInterpolatedStringHandler v,
            ref DefaultInterpolatedStringHandler w,
            ref DefaultInterpolatedStringHandler x,
            ref string y,
            ref DefaultInterpolatedStringHandler z,
            ref DefaultInterpolatedStringHandler aa,
            ref DefaultInterpolatedStringHandler ab,
            ref string ac,
            ref int ad,
            ref GH_ParamAccess ae,
            ref DefaultInterpolatedStringHandler af,
            ref DefaultInterpolatedStringHandler ag,
            ref string ah,
            ref int ai,
            ref DefaultInterpolatedStringHandler aj,
            ref string ak,
            ref int al,
            ref List<string> am,ref List<string> an,ref string[] ao,ref int ap,ref string aq,ref string ar,ref string @as,ref string at,ref ValueTuple<int,int> au,
            ref DefaultInterpolatedStringHandler av,ref string aw,ref string ax,ref XDocument ay,ref IEnumerator<string> az,ref string ba,ref string bb,ref IEnumerator<ValueTuple<string,string>> bc,
            ref ValueTuple<string,string> bd,
            ref string be,
            ref Exception bf,
            ref ScriptOptions bg,
            ref Script<object> bh,ref Compilation bi,ref IEnumerable<Diagnostic> bj,
            ref string bk,
            ref CancellationToken bl,ref ScriptState<object> bm,
            ref MethodInfo bn,ref Exception bo,CodeIDECSharpComponent bp)
        {
            bc.Dispose();
            b = 4;
        }


        /// <summary>
        /// Moves two counters forward together and picks the next step from whether the component's
        /// SafeIsolatedStorageFileHandleICompatibleFrameworksMetadataEntry list has more entries.
        /// </summary>
        private static void StackOverflowExceptionLayoutMask(ref int a,ref int b,ref int c,Exception d,ref object e,ref object[] f,ref object[] g,
            ref int h,ref int i,ref object j,ref Type k,ref object l,ref MethodInfo m,ref object[] n,ref MethodInfo o,
            ref object p,ref Type q,ref object r,ref MethodInfo s,ref object[] t,ref object[] u,ref List<viewgetDetail> v,
            ref int w,ref int x,
            ref GH_ParamAccess y,
            ref TargetInvocationException z,
            ref Exception aa,
            CodeIDECSharpComponent ab,IGH_DataAccess ac)
        {
            // i and h both grow by one on every call. Only h is checked against the list count, so
            // i can serve as a second count that runs in step with it.
            int ad = i+1;
            i = ad;
            int ae = h+1;
            h = ae;
            // With a list of 4 and h at 2, h becomes 3, 3 < 4 gives 1 and a = 1 * -12 + 201 = 189;
            // once h reaches 4, a = 201.
            int af = (h<ab.SafeIsolatedStorageFileHandleICompatibleFrameworksMetadataEntry.Count)?1:0;
            a = (af)*(-12)+201;
        }

        /// <summary>
        /// Reads the access mode of entry w in list v into y and picks the next step from it.
        /// </summary>
        private static void EnumAttributesVolatileRead(ref int a,ref int b,ref int c,Exception d,ref object e,ref object[] f,ref object[] g,
            ref int h,ref int i,ref object j,ref Type k,ref object l,ref MethodInfo m,ref object[] n,ref MethodInfo o,
            ref object p,ref Type q,ref object r,ref MethodInfo s,ref object[] t,ref object[] u,ref List<viewgetDetail> v,
            ref int w,ref int x,
            ref GH_ParamAccess y,
            ref TargetInvocationException z,
            ref Exception aa,
            CodeIDECSharpComponent ab,IGH_DataAccess ac)
        {
            // Indexing v throws ArgumentOutOfRangeException when w is negative or not less than
            // v.Count.
            GH_ParamAccess ad = v[w].Access;
            y = ad;
            int af;
            // Item access gives 0 * 1 + 209 = 209. List, tree and any other access value all give
            // 210.
            if (y == GH_ParamAccess.item) af = 0; else
            {
                af = 1;
            }
            int ae = af*1+209;
            a = ae;
        }

        /// <summary>
        /// Shows the component's IsRetvalEnumNestedTypes text as an error message, the same text
        /// AsReadOnlyCharSetAnsi tests for emptiness, then sets b to 3 and c to 222.
        /// </summary>
        private static void IsReaderLockHeldIsIn(ref int a,ref int b,ref int c,Exception d,ref object e,ref object[] f,ref object[] g,
            ref int h,ref int i,ref object j,ref Type k,ref object l,ref MethodInfo m,ref object[] n,ref MethodInfo o,
            ref object p,ref Type q,ref object r,ref MethodInfo s,ref object[] t,ref object[] u,ref List<viewgetDetail> v,
            ref int w,ref int x,
            ref GH_ParamAccess y,
            ref TargetInvocationException z,
            ref Exception aa,
            CodeIDECSharpComponent ab,IGH_DataAccess ac)
        {
            ab.AddRuntimeMessage(GH_RuntimeMessageLevel.Error,ab.IsRetvalEnumNestedTypes);
            b = 3;
            c = 222;
        }

        /// <summary>
        /// Sets a to 15 and returns false, leaving every other argument as it was.
        /// </summary>
        private static bool HashValuesetUI(ref int a,ref int b,ref int c,Exception d,ref string e,ref string f,ref string g,ref bool h,
            ref string i,
            ref object j,CodeIDECSharpComponent k,string l)
        {
            a = 15;
            bool m = default;
            return m;
        }


        /// <summary>
        /// Picks the next step from whether list am already holds ar: present gives 358, absent
        /// gives 357. The test is ordinal and case-sensitive, so keys that differ only in case
        /// count as different.
        /// </summary>
        private static void getWindowsCodePageMAJORVERSION(ref int a,ref int b,ref int c,Exception d,ref string e,ref Exception f,ref object g,ref bool h,
            ref List<viewgetDetail> i,ref List<viewgetDetail> j,ref string k,ref List<viewgetDetail>.Enumerator l,
            ref viewgetDetail m,ref viewgetDetail n,
            ref DefaultInterpolatedStringHandler o,
            ref string p,
            ref int q,
            ref string r,ref string s,ref string t,ref string u,
            ref DefaultInterpolatedStringHandler v,
            ref DefaultInterpolatedStringHandler w,
            ref DefaultInterpolatedStringHandler x,
            ref string y,
            ref DefaultInterpolatedStringHandler z,
            ref DefaultInterpolatedStringHandler aa,
            ref DefaultInterpolatedStringHandler ab,
            ref string ac,
            ref int ad,
            ref GH_ParamAccess ae,
            ref DefaultInterpolatedStringHandler af,
            ref DefaultInterpolatedStringHandler ag,
            ref string ah,
            ref int ai,
            ref DefaultInterpolatedStringHandler aj,
            ref string ak,
            ref int al,
            ref List<string> am,ref List<string> an,ref string[] ao,ref int ap,ref string aq,ref string ar,ref string @as,ref string at,ref ValueTuple<int,int> au,
            ref DefaultInterpolatedStringHandler av,ref string aw,ref string ax,ref XDocument ay,ref IEnumerator<string> az,ref string ba,ref string bb,ref IEnumerator<ValueTuple<string,string>> bc,
            ref ValueTuple<string,string> bd,
            ref string be,
            ref Exception bf,
            ref ScriptOptions bg,
            ref Script<object> bh,ref Compilation bi,ref IEnumerable<Diagnostic> bj,
            ref string bk,
            ref CancellationToken bl,ref ScriptState<object> bm,
            ref MethodInfo bn,ref Exception bo,CodeIDECSharpComponent bp)
        {
            int bq = (am.Contains(ar)?1:0)*1+357;
            a = bq;
        }

        /// <summary>
        /// Reads saved state from reader p through the base class's Read, returns what it reports
        /// and sets b to 0. The other ref arguments are left as they were.
        /// </summary>
        private static bool AccountPolicyAdminsSidSimple(ref int a,ref int b,ref int c,Exception d,ref object e,ref ScriptOptions f,ref Script<object> g,ref Compilation h,ref IEnumerable<Diagnostic> i,
            ref string j,
            ref bool k,ref CancellationToken l,ref ScriptState<object> m,ref MethodInfo n,
            CodeIDECSharpComponent o,GH_IReader p)
        {
            bool q = o.ReadThroughBase(p);
            b = 0;
            return q;
        }

        /// <summary>
        /// A static method cannot use base, so this instance method lets static helpers reach
        /// CodeIDEBaseComponent.Read directly rather than any Read defined on this component.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }

    }
}
