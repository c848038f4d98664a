/*
 * Static helpers of the partial component class each run one small piece of work on variables the
 * caller owns and passes by ref. The pieces include bounds checks of counters against list counts,
 * a file-existence test, a path comparison, disposing enumerators, clearing cached fields,
 * reflection result handling, and delegating Read and Write to the base component. Most steps
 * report their outcome by writing a number into a, picked from a condition. The rest set b, and
 * sometimes c, and return a value that is often just the type's default. Counters such as q and
 * enumerators such as m only persist between calls because the caller keeps passing the same ref
 * variables.
 */
using GhostWriter.Properties;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using SignalRequireParenthesis = GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Tests whether index x still falls inside list w and writes the result into a; only x, w
        /// and a are touched, and a null w throws.
        /// </summary>
        private static void THAIgetAuditFlags(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<SignalRequireParenthesis> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // The boolean becomes 1 or 0, times -8, plus 208. For example, x = 2 with w.Count = 3
            // gives 200, and x = 3 gives 208.
            int ae = (x < w.Count ? 1 : 0) * -8 + 208;
            a = ae;
        }

        /// <summary>
        /// Only the path in m is read. a becomes 25 when a file exists there and 24 otherwise.
        /// </summary>
        private static void LOADFROMSystemMaxDBCSCharSize(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref Guid aa, ref string ab, ref string ac, ref string ad, ref string ae, string af, string ag, CodeIDECSharpComponent ah)
        {
            // File.Exists returns false rather than throwing for a null, empty or inaccessible
            // path, so those cases also give 24.
            int ai = (File.Exists(m) ? 1 : 0) * 1 + 24;
            a = ai;
        }

        /// <summary>
        /// Decides whether file path m sits directly inside folder e. The answer is carried in a
        /// (17 for yes, 16 for no), while the returned bool is always false.
        /// </summary>
        private static bool getKeyExchangeAlgorithmExpandPrime(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref string g, ref bool i, ref string j, ref object k, CodeIDECSharpComponent l, string m)
        {
            // Separators are trimmed so that a folder written with or without a trailing slash
            // compares the same. GetFullPath throws on a null, empty or malformed path.
            string n = Path.GetFullPath(e).TrimEnd(new[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar });
            f = n;
            string o = Path.GetFullPath(m);
            g = o;
            // Example: e = C:\Scripts\ and m = C:\Scripts\a.cs give a = 17, but a file in
            // C:\Scripts\Sub gives 16. The comparison ignores case, and a null directory name from
            // a root path never matches.
            int p = (string.Equals(Path.GetDirectoryName(g)?.TrimEnd(new[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar }), f, StringComparison.OrdinalIgnoreCase) ? 1 : 0) * 1 + 16;
            a = p;
            return default;
        }

        /// <summary>
        /// Drops three cached references on the component, then sets a to 295 unconditionally.
        /// </summary>
        private static void CultureTypesSerializationName(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<SignalRequireParenthesis> j, ref List<SignalRequireParenthesis> k, ref string l, ref List<SignalRequireParenthesis>.Enumerator m, ref SignalRequireParenthesis n, ref SignalRequireParenthesis o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> @as, ref ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            bf.LocalApplicationDataHashCollisionThreshold = null;
            bf.ArraySegmentEnumeratorThreadTransferReceiveHandled = null;
            bf.LockTypeMyVideos = null;
            a = 295;
        }

        private static bool ComCompatibleVersionAttributeAccessRuleFactory(ref int a, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation i, ref IEnumerable<Diagnostic> j, ref string k, ref bool l, ref CancellationToken m, ref ScriptState<object> n, ref MethodInfo o, CodeIDECSharpComponent p, GH_IO.Serialization.GH_IReader q)
        {
            // Delegates deserialisation to the base class's Read through the helper. Setting b to 0 marks the step
            // finished, and the bool from Read is passed back to the caller unchanged.
            bool r = p.ReadThroughBase(q);
            b = 0;
            return r;
        }

        /// <summary>
        /// base.Read cannot be reached from a static method, so this instance wrapper exposes it to
        /// the static Read steps.
        /// </summary>
        private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// Hands back the flag m as the result and sets b to 0; none of the other parameters is
        /// read or changed.
        /// </summary>
        private static bool TrimgetStringSection(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref SystemAclProtectedSoapNmtokens.getCallingConventionDefaultInterfaceAttribute i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
        {
            bool o = m;
            b = 0;
            return o;
        }

        /// <summary>
        /// Moves to the next entry of list j and records whether one exists.
        /// </summary>
        private static void YearWorkItem(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<SignalRequireParenthesis> j, ref List<SignalRequireParenthesis> k, ref string l, ref List<SignalRequireParenthesis>.Enumerator m, ref SignalRequireParenthesis n, ref SignalRequireParenthesis o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> @as, ref ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            // The increment comes before the bounds test, so the test judges the new position, not
            // the one just handled.
            int bg = q + 1;
            q = bg;
            // Gives 310 while q is still a valid index and 326 once it reaches j.Count. For
            // example, with Count = 2, q going from 1 to 2 yields 326.
            int bh = (q < j.Count ? 1 : 0) * -16 + 326;
            a = bh;
        }

        /// <summary>
        /// o is a non-generic IEnumerator, which may or may not also be IDisposable.
        /// </summary>
        private static void getHashNameObfuscationAttribute(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool n, ref IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
        {
            // The as-cast yields null instead of throwing when o is not disposable. In that case s
            // stays null, so any later disposal through s has to check it first.
            IDisposable aa = o as IDisposable;
            s = aa;
            int ac;
            if (s != null) ac = 0; else {
                ac = 1;
            }
            // a becomes 469 when the enumerator can be disposed and 470 when it cannot.
            int ab = ac * 1 + 469;
            a = ab;
        }

        /// <summary>
        /// Checks whether string v has zero length. The zero-length char array used for the test is
        /// also stored in d.
        /// </summary>
        private static void SetPathListVARFLAGFDISPLAYBIND(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref Guid aa, ref string ab, ref string ac, ref string ad, ref string ae, string af, string ag, CodeIDECSharpComponent ah)
        {
            string ak = v;
            char[] al = new char[0];
            object ai = al;
            d = ai;
            int am;
            // The == operator compares string contents, so a null v counts as different from the
            // zero-length string.
            if (ak == new string(al)) am = 0; else {
                am = 1;
            }
            // Example: a zero-length v gives 34, and any other value, null included, gives 35.
            int aj = am * 1 + 34;
            a = aj;
        }

        /// <summary>
        /// Calls the reflected method f on compilation i with no arguments and returns its result
        /// as a diagnostics sequence. It also sets b to 0.
        /// </summary>
        private static IEnumerable<Diagnostic> AclRevisionDSAceQualifier(ref int a, ref int b, ref int c, ref Type d, ref object e, ref MethodInfo f, ref MethodInfo g, Compilation i)
        {
            // An exception thrown inside the invoked method surfaces wrapped in
            // TargetInvocationException. A result that is not an IEnumerable<Diagnostic> makes the
            // cast throw, while a null result passes through as null.
            IEnumerable<Diagnostic> j = (IEnumerable<Diagnostic>)f.Invoke(i, null);
            b = 0;
            return j;
        }

        /// <summary>
        /// Releases the key/value enumerator j, sets b to 4 and returns a null list; j must not be
        /// null.
        /// </summary>
        private static List<string> DeleteColor(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<ValueTuple<string, string>> n, ref ValueTuple<string, string> o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            j.Dispose();
            b = 4;
            List<string> t = default;
            return t;
        }

        /// <summary>
        /// Clears flag i and sets b to 4 and c to 21; the returned bool is always false.
        /// </summary>
        private static bool DecimalConstantAttributeCurrentCultureIgnoreCase(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref string g, ref bool i, ref string j, ref object k, CodeIDECSharpComponent l, string m)
        {
            bool n = false;
            i = n;
            b = 4;
            c = 21;
            return default;
        }

        /// <summary>
        /// Always returns false and sets b to 0; the preview arguments and script instance are not
        /// used.
        /// </summary>
        private static bool WindowClassfVersionedLeave(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, IGH_PreviewArgs f)
        {
            bool g = false;
            b = 0;
            return g;
        }

        /// <summary>
        /// Writes 264 into a and returns null; no other parameter is read or changed.
        /// </summary>
        private static string FileAsyncVoidMethodBuilder(ref int a, ref int b, ref int c, Exception d, ref getCoClasssetPercentPositivePattern e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            a = 264;
            return default;
        }

        /// <summary>
        /// Differs from the step above by setting b to 1 and c to 267 instead of touching a; it
        /// also returns null.
        /// </summary>
        private static string StoreOperationScavengeIsLiteral(ref int a, ref int b, ref int c, Exception d, ref getCoClasssetPercentPositivePattern e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            b = 1;
            c = 267;
            return default;
        }

        /// <summary>
        /// Sorts a reflection failure by whether it carries an underlying cause, writing 210 or 211
        /// into a.
        /// </summary>
        private static void GetGenericTypeDefinitionDefineManifestResource(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<SignalRequireParenthesis> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // The cast throws if d is some other exception type. A null d casts to null and then
            // fails on the InnerException read below.
            TargetInvocationException ae = (TargetInvocationException)d;
            aa = ae;
            int ag;
            // Reflection puts the real error in InnerException, so its presence gives 210 and its
            // absence gives 211.
            if (aa.InnerException != null) ag = 0; else {
                ag = 1;
            }
            int af = ag * 1 + 210;
            a = af;
        }

        /// <summary>
        /// Sets a to 363 unconditionally and reads nothing else.
        /// </summary>
        private static void ITypeCompIDLFLAGNONE(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<SignalRequireParenthesis> j, ref List<SignalRequireParenthesis> k, ref string l, ref List<SignalRequireParenthesis>.Enumerator m, ref SignalRequireParenthesis n, ref SignalRequireParenthesis o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> @as, ref ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            a = 363;
        }

        /// <summary>
        /// Sets flag s to true, b to 2 and c to 148; the returned bool is always false.
        /// </summary>
        private static bool getContextPropertiesToUnixTimeSeconds(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
            bool w = true;
            s = w;
            b = 2;
            c = 148;
            return default;
        }

        /// <summary>
        /// m is a struct enumerator passed by ref, so Dispose acts on the caller's own copy rather
        /// than on a throwaway copy.
        /// </summary>
        private static void AdviseUseArchivableKey(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<SignalRequireParenthesis> j, ref List<SignalRequireParenthesis> k, ref string l, ref List<SignalRequireParenthesis>.Enumerator m, ref SignalRequireParenthesis n, ref SignalRequireParenthesis o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> @as, ref ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            m.Dispose();
            b = 3;
        }

        private static void bodyWithStateAndIndexFRestricted(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<SignalRequireParenthesis> j, ref List<SignalRequireParenthesis> k, ref string l, ref List<SignalRequireParenthesis>.Enumerator m, ref SignalRequireParenthesis n, ref SignalRequireParenthesis o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> @as, ref ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            // s is passed to a static lookup and only the Name of the result is kept. The
            // null-conditional leaves v null when the lookup returns null.
            string bg = UIntArrayTypeInfogetEncodedType.EnabledForAnyListenerAPPXFLAGSAPPXNGEN.ArrayListEnumeratorSimpleHashElementXml(s)?.Name;
            v = bg;
            int bi;
            if (v != null) bi = 0; else {
                bi = 1;
            }
            // A found name gives 321 and a null name gives 322.
            int bh = bi * 1 + 321;
            a = bh;
        }

        private static bool FromBaseTransformgetCursorSize(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e, GH_IO.Serialization.GH_IWriter f)
        {
            // Serialisation goes through the helper to the base class's Write. Its bool result is returned as
            // is, and b = 0 ends the step.
            bool g = e.WriteThroughBase(f);
            b = 0;
            return g;
        }

        /// <summary>
        /// This is the write-side counterpart of ReadThroughBase; it lets static steps reach
        /// base.Write, which they cannot call directly.
        /// </summary>
        private bool WriteThroughBase(GH_IO.Serialization.GH_IWriter writer)
        {
            return base.Write(writer);
        }

        /// <summary>
        /// Has the same body as the other Read step, so both routes reach the base deserialiser
        /// through the single ReadThroughBase wrapper.
        /// </summary>
        private static bool ParallelLoopStateCurrencyWrapper(ref int a, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation i, ref IEnumerable<Diagnostic> j, ref string k, ref bool l, ref CancellationToken m, ref ScriptState<object> n, ref MethodInfo o, CodeIDECSharpComponent p, GH_IO.Serialization.GH_IReader q)
        {
            bool r = p.ReadThroughBase(q);
            b = 0;
            return r;
        }

        /// <summary>
        /// Decides whether anything has changed, comparing ScriptCode with e and two string fields
        /// with each other, and records the field result in i.
        /// </summary>
        private static void RestoreFlowsetInitLocals(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<SignalRequireParenthesis> j, ref List<SignalRequireParenthesis> k, ref string l, ref List<SignalRequireParenthesis>.Enumerator m, ref SignalRequireParenthesis n, ref SignalRequireParenthesis o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> @as, ref ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            // Equals is called on ScriptCode, so that field must not be null; a null e counts as
            // different.
            bool bi = !bf.ScriptCode.Equals(e);
            // The ordinal comparison is case-sensitive, and two nulls compare equal. It runs
            // before the || below, so i is updated even when the script code already differs.
            bool bg = !string.Equals(bf.TokenAuditPolicysetPreviousApplicationIdentity, bf.GetSessionIdForMethodMessageaddEventSourceCreated, StringComparison.Ordinal);
            i = bg;
            int bj;
            if (bi || i) bj = 0; else {
                bj = 1;
            }
            // Either difference gives 0*94+294 = 294; no difference gives 1*94+294 = 388.
            int bh = bj * 94 + 294;
            a = bh;
        }

        /// <summary>
        /// Always returns false and sets b to 0; the type and name arguments are not examined.
        /// </summary>
        private static bool AtIdrefTaskContinuation(ref int a, ref int b, ref int c, ref MethodInfo d, Type e, string f)
        {
            bool g = false;
            b = 0;
            return g;
        }

        /// <summary>
        /// Same bounds-test pattern as above, with counter ac against a list field of the
        /// component.
        /// </summary>
        private static void NestedFamANDAssemLoadDriver(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<SignalRequireParenthesis> j, ref List<SignalRequireParenthesis> k, ref string l, ref List<SignalRequireParenthesis>.Enumerator m, ref SignalRequireParenthesis n, ref SignalRequireParenthesis o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> @as, ref ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            // Example: ac = 0 with a list count of 4 gives -5+343 = 338, and ac equal to the count
            // gives 343.
            int bg = (ac < bf.CreatorsSecurityInfoMissingMethodException.Count ? 1 : 0) * -5 + 343;
            a = bg;
        }

        /// <summary>
        /// Reads the access mode of parameter entry q in list j; q must be a valid index or the
        /// indexer throws.
        /// </summary>
        private static void PublicKeyGetMonth(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<SignalRequireParenthesis> j, ref List<SignalRequireParenthesis> k, ref string l, ref List<SignalRequireParenthesis>.Enumerator m, ref SignalRequireParenthesis n, ref SignalRequireParenthesis o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> @as, ref ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            // Tree access gives (1-1)*-1*3+320 = 320. Any other access gives (0-1)*-1*3+320 = 323.
            int bg = ((j[q].Access == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 3 + 320;
            a = bg;
        }

        /// <summary>
        /// Only sets b to 0; a and c are left as they were.
        /// </summary>
        private static void IsLastFrameFromForeignExceptionStackTraceLIBFLAGFCONTROL(ref int a, ref int b, ref int c)
        {
            b = 0;
        }

        /// <summary>
        /// Only sets b to 4; none of the XML values is read or changed.
        /// </summary>
        private static void CompatibilityFlagLog(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool n, ref IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
        {
            b = 4;
        }
    }
}
