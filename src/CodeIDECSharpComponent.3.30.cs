/*
 * Each method here is one step of a larger state-driven routine of the component: it gets that
 * routine's locals by reference, along with the component instance and sometimes the Grasshopper
 * data access. It does a small piece of work, such as a file check, an enumerator advance, a list
 * add, an invoke or an output write. It then writes the number of the next step into a, usually as
 * a boolean choice times a multiplier plus a base. Several methods share the same parameter list,
 * so a slot reset in one step, such as al or x, is the index another step later reads. Every
 * method with a return type returns default, so the result of a step lies in the ref slots it
 * writes, not in its return value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using System.Xml.Linq;
using Grasshopper.Kernel;
using GhostWriter.src.mallSystemTimeZonesReadIsAnonymous;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        private static void ResourceExposureLevelEndOfStreamException(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<BothParameters> i, ref List<BothParameters> j, ref string k, ref List<BothParameters>.Enumerator l, ref BothParameters m, ref BothParameters n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            // The base 361 plus a 0 or 1 offset keeps both targets adjacent; the multiplier 1
            // fixes the gap between them.
            a = (bp.XmlTypeNameFileSystemEnumerableFactory[al].IsOutput ? 0 : 1) * 1 + 361;
        }

        /// <summary>
        /// Branches on whether the path in slot p exists on disk: 36+1 = 37 when it does, 36 when
        /// it does not. File.Exists returns false rather than throwing for a null or empty path, so
        /// those cases also lead to 36.
        /// </summary>
        private static void FileExistsgetDefaultGrantSet(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Guid aa, ref string ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref string ae, ref string af, ref string ag, string ah, string ai, CodeIDECSharpComponent aj)
        {
            a = (File.Exists(p) ? 1 : 0) * 1 + 36;
        }

        /// <summary>
        /// Appends u to list s and moves on to step 299. List.Add keeps duplicates, so repeated
        /// values of u are stored each time. The returned null is not the step's result.
        /// </summary>
        private static string CalendarWeekRuleLoggerId(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.getNewLineAny e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            s.Add(u);
            a = 299;
            return default;
        }

        /// <summary>
        /// Checks whether the component's parameter list has been created. A null list gives
        /// 0*3+199 = 199; any list, even an empty one, gives 202.
        /// </summary>
        private static void mreadOnlySystemTimeZonesITypeLibImporterNotifySink(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref List<BothParameters> v, ref int w, ref int x, ref GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            a = (ab.XmlTypeNameFileSystemEnumerableFactory == null ? 0 : 1) * 3 + 199;
        }

        /// <summary>
        /// Clears t and sends control to step 118. The false returned by default is not a decision;
        /// the next step is chosen by a alone.
        /// </summary>
        private static bool getCanReuseTransformgetLastWriteTimeUtc(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode h, ref Microsoft.CodeAnalysis.MetadataReferenceProperties i, ref Microsoft.CodeAnalysis.SemanticModel j, ref Microsoft.CodeAnalysis.INamedTypeSymbol k, ref bool l, ref bool m, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator n, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax o, ref Microsoft.CodeAnalysis.INamedTypeSymbol p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u)
        {
            t = null;
            a = 118;
            return default;
        }

        /// <summary>
        /// Advances the tuple enumerator n. If another item exists the step is 1*-5+110 = 105, so
        /// the loop body sits below the exit; when n is exhausted control goes to 110. The current
        /// item must be read after this call, because MoveNext changes what Current returns.
        /// </summary>
        private static List<string> MetadataSectionDependentOSDataFORMATFLAGS(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            a = (n.MoveNext() ? 1 : 0) * -5 + 110;
            return default;
        }

        /// <summary>
        /// Bounds test of an index loop over array m. While n &lt; m.Length the next step is 301-6
        /// = 295; once n reaches the length, including at once for an empty array, it is 301. Slot
        /// n has to be advanced by another step, or the loop would not end.
        /// </summary>
        private static string FromAsyncTrimPromisesetClipboard(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.getNewLineAny e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            a = (n < m.Length ? 1 : 0) * -6 + 301;
            return default;
        }

        /// <summary>
        /// Releases the tuple enumerator bc and sets b to 2 without touching a. The same enumerator
        /// must not be used after this point.
        /// </summary>
        private static void TooManyArgsLdloc(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<BothParameters> i, ref List<BothParameters> j, ref string k, ref List<BothParameters>.Enumerator l, ref BothParameters m, ref BothParameters n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref Grasshopper.Kernel.GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            bc.Dispose();
            b = 2;
        }

        private static List<string> GetReturnValueRSAPKCSSignatureFormatter(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            a = (File.Exists(k) ? 0 : 1) * 3 + 94;
            return default;
        }

        private static void CreateEncryptorMajor(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<BothParameters> i, ref List<BothParameters> j, ref string k, ref List<BothParameters>.Enumerator l, ref BothParameters m, ref BothParameters n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref Grasshopper.Kernel.GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            g = new char[] { };
            ak = new string((char[])g);
            al = 0;
            a = 364;
        }

        private static List<string> IMPLTYPEFLAGFDEFAULTToCharArray(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            f = new char[] { };
            a = (k != new string((char[])f) ? 0 : 1) * 4 + 93;
            return default;
        }

        /// <summary>
        /// Advances the string list enumerator q. While items remain the step is 287-2 = 285; when
        /// the list is done it is 287. List&lt;T&gt;.Enumerator is a struct, so it is passed by ref
        /// to keep its position between calls.
        /// </summary>
        private static string SendToC(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.getNewLineAny e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            a = (q.MoveNext() ? 1 : 0) * -2 + 287;
            return default;
        }

        private static void VariantTypeKerbSULogon(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref List<BothParameters> v, ref int w, ref int x, ref GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            ac.SetDataList(x, (IEnumerable)f[x]);
            a = 228;
        }

        /// <summary>
        /// Compares the component's EntryPointNotFoundExceptionHostProtectionPermission with a
        /// zero-length string. A non-empty or null value leads to 10 and an empty value to 11.
        /// </summary>
        private static string getXmlNsForClrTypeWithNsSecurityAssert(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDECSharpComponent f)
        {
            d = new char[] { };
            a = (f.EntryPointNotFoundExceptionHostProtectionPermission != new string((char[])d) ? 0 : 1) * 1 + 10;
            return default;
        }

        private static void EventSectionscheduler(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref List<BothParameters> v, ref int w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            a = (ab.NNgetUnwind == null ? 0 : 1) * 1 + 220;
        }

        /// <summary>
        /// Packs g then f into one argument array. The order matters because the invoked member
        /// receives them by position.
        /// </summary>
        private static void IndexerNameAttributeInheritedObjectAceTypePresent(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref List<BothParameters> v, ref int w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            u = new object[] { g, f };
            // Calls NNgetUnwind on the NestedPrivateMemberReference object with that array;
            // whatever it produces is not kept by this step.
            ab.NNgetUnwind.Invoke(ab.NestedPrivateMemberReference, u);
            // Filters the component's parameter list with a predicate that is built once and
            // cached in a static field through ??=; later runs reuse the same delegate. FindAll
            // returns a new list, so v does not change when the source list changes.
            v = ab.XmlTypeNameFileSystemEnumerableFactory.FindAll(CLRIPropertyValueImplISOEncoder.IsLongAddIdentities ??= new Predicate<BothParameters>(CLRIPropertyValueImplISOEncoder.DequeuegetOwner.SingleArraysetMonitoringIsEnabled));
            w = 0;
            x = 0;
            a = 229;
        }

        private static void ModifiersFUNCFLAGFRESTRICTED(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Guid aa, ref string ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref string ae, ref string af, ref string ag, string ah, string ai, CodeIDECSharpComponent aj)
        {
            a = (File.Exists(q) ? 1 : 0) * 1 + 38;
        }

        /// <summary>
        /// Disposes string enumerator i and sets b to 4, leaving a as it was. The false return
        /// carries no meaning.
        /// </summary>
        private static bool getSoapOptionsheadLow(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref src.DSACspObjectIOException.BgeUnSystemDefinedImpl h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDECSharpComponent m)
        {
            i.Dispose();
            b = 4;
            return default;
        }

        /// <summary>
        /// Saves the script file in the folder from GetScriptFolderPath, under the
        /// GetComponentIdentifier value. The arguments are evaluated left to right, so the folder
        /// path is fetched first. Then b is set to 0.
        /// </summary>
        private static void ServerProcessingParsingInfo(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
            e.WriteScriptFile(e.GetScriptFolderPath(), e.GetComponentIdentifier);
            b = 0;
        }

        /// <summary>
        /// Only sets b to 4. No work is done and a is left unchanged.
        /// </summary>
        private static List<string> CommandLineOther(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            b = 4;
            return default;
        }

        /// <summary>
        /// Reads the access mode of parameter entry h. Item access gives 205 and list or tree
        /// access gives 0*... 1*3+205 = 208. h must be a valid index into the parameter list.
        /// </summary>
        private static void getAsDispatchAnyWritersSince(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref List<BothParameters> v, ref int w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            a = (ab.XmlTypeNameFileSystemEnumerableFactory[h].Access == GH_ParamAccess.item ? 0 : 1) * 3 + 205;
        }
        
        private static void SupportsDaylightSavingTimeJulianCalendar(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref List<BothParameters> v, ref int w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            a = ((y == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 1 + 227;
        }
        
        /// <summary>
        /// Casts the nested object to CodeIDEScriptBase with as. A null reference and an object of
        /// another type both give 247; only a real CodeIDEScriptBase gives 246. The cast result
        /// stays in d for the next step.
        /// </summary>
        private static bool SponsorStateInfoTargetMethods(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, Grasshopper.Kernel.IGH_PreviewArgs f)
        {
            d = e.NestedPrivateMemberReference as CodeIDEScriptBase;
            a = (d != null ? 0 : 1) * 1 + 246;
            return default;
        }

        /// <summary>
        /// Checks that the component has script code: present gives 314, null gives 315. An empty
        /// string counts as present here because only null is tested.
        /// </summary>
        private static void ToDateTimeAllowEventSourceOverride(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<BothParameters> i, ref List<BothParameters> j, ref string k, ref List<BothParameters>.Enumerator l, ref BothParameters m, ref BothParameters n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref Grasshopper.Kernel.GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            a = (bp.ScriptCode is not null ? 0 : 1) * 1 + 314;
        }

        /// <summary>
        /// Searches list e for p with a linear Contains. A match gives 1*2+107 = 109 and no match
        /// gives 107, which lets the caller skip duplicates before adding.
        /// </summary>
        private static List<string> GetNamessetHashAlgorithm(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            a = (e.Contains(p) ? 1 : 0) * 2 + 107;
            return default;
        }

        /// <summary>
        /// Compares the runtime type of output parameter l with type n by exact identity. A derived
        /// type counts as different, so a mismatch gives 188 and only an exact match gives 189. l
        /// must be a valid index into Params.Output.
        /// </summary>
        private static void AtIdrefspValue(ref int a, ref int b, ref int c, ref List<BothParameters> d, ref List<BothParameters> e, ref int f, ref int g, ref Type h, ref Grasshopper.Kernel.IGH_Param i, ref object j, ref Grasshopper.Kernel.IGH_Param k, ref int l, ref int m, ref Type n, ref Grasshopper.Kernel.IGH_Param o, ref Grasshopper.Kernel.IGH_Param p, CodeIDECSharpComponent q)
        {
            a = (q.Params.Output[l].GetType() != n ? 0 : 1) * 1 + 188;
        }
    }
}
