/*
 * Holds single-step helpers for a state-driven flow inside the Grasshopper C# script component.
 * Each static helper takes a large set of working locals by reference, does one small action, and
 * writes the next step number into a, or a value into b or c. Typical actions are advancing an
 * enumerator, reading a base type, invoking a reflected method or checking a file. Many helpers
 * share the same long parameter list, so they act on the same locals, and several return default
 * or a constant. Their real output is the ref locals they update plus the integers a, b and c.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis;
using static GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection;
using File = System.IO.File;

namespace GhostWriter;

public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
{
    /// <summary>
    /// Picks the next step by whether the enumerator of (Id, RequestedVersion) pairs in bd exists.
    /// A non-null bd gives 0 + 375 = 375 and a null bd gives 1 + 375 = 376. Only a is written.
    /// </summary>
    private static void DivideCCRESERVED(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref List<DependentOSDataThreadPriority> j, ref List<DependentOSDataThreadPriority> k, ref string l, ref List<DependentOSDataThreadPriority>.Enumerator m, ref DependentOSDataThreadPriority n, ref DependentOSDataThreadPriority o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int Added, int Removed) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string Id, string RequestedVersion)> bd, ref (string Id, string RequestedVersion) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
    {
        var state = (bd != null ? 0 : 1) + 375;
        a = state;
    }

    /// <summary>
    /// Unconditional transition: a is always set to 361 and no other ref is touched.
    /// </summary>
    private static void InProcessHandlerPostcondition(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref List<DependentOSDataThreadPriority> j, ref List<DependentOSDataThreadPriority> k, ref string l, ref List<DependentOSDataThreadPriority>.Enumerator m, ref DependentOSDataThreadPriority n, ref DependentOSDataThreadPriority o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int Added, int Removed) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string Id, string RequestedVersion)> bd, ref (string Id, string RequestedVersion) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
    {
        a = 361;
    }

    /// <summary>
    /// Starts a walk over list l by storing its enumerator in r, then sets a to 260. The string
    /// return is always default, so the useful result is r. List&lt;T&gt;.Enumerator is a struct,
    /// so MoveNext has to be called on r itself; a fresh GetEnumerator from l would start over.
    /// </summary>
    static string SIDANDATTRIBUTESgetIsField(ref int a, ref int b, ref int c, System.Exception d, ref CodeIDECSharpComponent.VolumeLabelArgMapper e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
    {
        var enumerator = l.GetEnumerator();
        r = enumerator;
        a = 260;
        return default;
    }

    /// <summary>
    /// Branches on whether a file exists at path p: present gives 1 + 39 = 40, absent gives 39.
    /// File.Exists returns false for a null or empty path, so such a p takes the 39 branch.
    /// </summary>
    static void SubstringByTextElementssetLevel(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref DefaultInterpolatedStringHandler z, ref string aa, ref Guid ab, ref string ac, ref DefaultInterpolatedStringHandler ad, ref string ae, ref string af, ref string ag, string ah, string ai, CodeIDECSharpComponent aj)
    {
        var state = (File.Exists(p) ? 1 : 0) + 39;
        a = state;
    }

    /// <summary>
    /// Calls ProcessingConcurrentTasksDigitValues on component l with g and receives its out value
    /// in i. On true, a becomes 430; on false it becomes 429. An out argument is always assigned,
    /// so i is overwritten even when the call returns false.
    /// </summary>
    static void getTargetTypeNameFlowControl(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref Exception k, CodeIDECSharpComponent l)
    {
        var state = (l.ProcessingConcurrentTasksDigitValues(g, out i) ? 1 : 0) + 429;
        a = state;
    }

    /// <summary>
    /// Advances bd. If another pair exists, a becomes 373 - 5 = 368, otherwise 373. This step only
    /// moves the enumerator; be is not refreshed here. A null bd would throw, unlike the null check
    /// made by the step above.
    /// </summary>
    private static void MdaHelperBuiltinAccountOperatorsSid(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref List<DependentOSDataThreadPriority> j, ref List<DependentOSDataThreadPriority> k, ref string l, ref List<DependentOSDataThreadPriority>.Enumerator m, ref DependentOSDataThreadPriority n, ref DependentOSDataThreadPriority o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int Added, int Removed) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string Id, string RequestedVersion)> bd, ref (string Id, string RequestedVersion) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
    {
        var state = (bd.MoveNext() ? -5 : 0) + 373;
        a = state;
    }

    /// <summary>
    /// Invokes reflected method g on compilation i, passing only CancellationToken.None, so the
    /// call cannot be cancelled. The returned object is cast to IEnumerable&lt;Diagnostic&gt;, and
    /// b is set to 0.
    /// </summary>
    private static IEnumerable<Diagnostic> EventTagsMaskHostDll(ref int a, ref int b, ref int c, ref Type d, ref object e, ref MethodInfo f, ref MethodInfo g, Compilation i)
    {
        // The cast throws InvalidCastException if g returns another type. Exceptions thrown inside
        // the target reach the caller wrapped in TargetInvocationException.
        var diagnostics = (IEnumerable<Diagnostic>) g.Invoke(i, [CancellationToken.None]);
        b = 0;
        return diagnostics;
    }

    /// <summary>
    /// Unconditional transition: a is always set to 464.
    /// </summary>
    private static void InverseObjectCloneHelper(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref System.Xml.XmlDocument k, ref System.Xml.XmlNode l, ref string m, ref bool n, ref System.Collections.IEnumerator o, ref System.Xml.XmlNode p, ref System.Xml.XmlAttribute q, ref System.Xml.XmlNode r, ref System.IDisposable s, ref System.Xml.XmlElement t, ref System.Xml.XmlAttribute u, ref System.Xml.XmlElement v, ref System.Xml.XmlElement w, ref string x, ref System.Exception y, CodeIDECSharpComponent z)
    {
        a = 464;
    }

    /// <summary>
    /// Writes only b, to 4; a and c keep whatever values they had.
    /// </summary>
    private static void ArrayListDebugViewCapture(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> k, ref System.Collections.Generic.KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
    {
        b = 4;
    }

    /// <summary>
    /// Runs the base-class Read on reader q through p.ReadThroughBase and returns its success flag,
    /// with b set to 0.
    /// </summary>
    private static bool getWindowClassSectionTooManyArgs(ref int a, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation i, ref IEnumerable<Diagnostic> j, ref string k, ref bool l, ref CancellationToken m, ref ScriptState<object> n, ref MethodInfo o, CodeIDECSharpComponent p, GH_IReader q)
    {
        var result = p.ReadThroughBase(q);
        b = 0;
        return result;
    }

    /// <summary>
    /// A static method cannot use base, so this instance wrapper exposes base.Read. Calling Read on
    /// the component directly would dispatch virtually to the most-derived override rather than the
    /// base implementation.
    /// </summary>
    private bool ReadThroughBase(GH_IReader reader)
    {
        return base.Read(reader);
    }

    /// <summary>
    /// Records the found flag in s as true, then sets b to 3 and c to 146. The returned bool is
    /// default (false), so callers have to read s, not the return value.
    /// </summary>
    private static bool ReadArrayFqbn(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
    {
        var found = true;
        s = found;
        b = 3;
        c = 146;
        return default;
    }

    /// <summary>
    /// Climbs one level of the type hierarchy by replacing r with its BaseType. When no base type
    /// remains (after System.Object, or for an interface), r is null and a becomes 132. Otherwise a
    /// becomes 132 - 5 = 127, so the next ancestor can be examined.
    /// </summary>
    private static bool SetAuditRulegetOutputEncoding(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
    {
        var baseType = r.BaseType;
        r = baseType;
        a = (r == null ? 0 : -5) + 132;
        return default;
    }

    /// <summary>
    /// Always returns false and sets b to 0; d and a are left unchanged.
    /// </summary>
    static private bool DeploymentProviderCodebaseUTFEncoding(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, IGH_PreviewArgs f)
    {
        const bool result = false;
        b = 0;
        return result;
    }

    /// <summary>
    /// Advances two counters together: x indexes list w and y is a parallel parameter index, so
    /// their difference never changes here. While x &lt; w.Count, a is 206 - 8 = 198, otherwise
    /// 206. Example: with w.Count 3 and x 1, x becomes 2, and 2 &lt; 3 gives 198. On the next call
    /// x becomes 3, which gives 206.
    /// </summary>
    private static void GetCachedSoapAttributeDependentOSMetadataEntry(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<DependentOSDataThreadPriority> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
    {
        var nextIndex = x + 1;
        x = nextIndex;
        var nextParamIndex = y + 1;
        y = nextParamIndex;
        var state = (x < w.Count ? -8 : 0) + 206;
        a = state;
    }

    /// <summary>
    /// Branches on whether the key/value enumerator j exists: non-null gives 106 and null gives
    /// 107. The List&lt;string&gt; return is always default.
    /// </summary>
    private static List<string> InteractivegetSortableDateTimePattern(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string Id, string RequestedVersion)> o, ref (string Id, string RequestedVersion) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
    {
        var state = (j != null ? 0 : 1) + 106;
        a = state;
        return default;
    }

    /// <summary>
    /// Sets b to 4 and c to 283 without touching a. The string return is default.
    /// </summary>
    static string LabelGetInterface(ref int a, ref int b, ref int c, System.Exception d, ref CodeIDECSharpComponent.VolumeLabelArgMapper e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
    {
        b = 4;
        c = 283;
        return default;
    }

    /// <summary>
    /// Advances the string enumerator ba. Another element gives 362 - 7 = 355 and the end of the
    /// sequence gives 362. A null ba would throw NullReferenceException.
    /// </summary>
    private static void StrongNamegetFirstDayOfWeek(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<DependentOSDataThreadPriority> j, ref List<DependentOSDataThreadPriority> k, ref string l, ref List<DependentOSDataThreadPriority>.Enumerator m, ref DependentOSDataThreadPriority n, ref DependentOSDataThreadPriority o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int Added, int Removed) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string Id, string RequestedVersion)> bd, ref (string Id, string RequestedVersion) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
    {
        var state = (ba.MoveNext() ? -7 : 0) + 362;
        a = state;
    }

    /// <summary>
    /// Reads the component's InteropXmlElementEntryPropertyAttributes into d with an as-cast, so a
    /// null value or any other type yields null instead of throwing. Then a becomes 218 when d is
    /// set, or 219 when it is null.
    /// </summary>
    static private bool getMaximumSizeIsRemotelyActivatedClientType(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, IGH_PreviewArgs f)
    {
        var script = e.InteropXmlElementEntryPropertyAttributes as CodeIDEScriptBase;
        d = script;
        a = (d != null ? 0 : 1) + 218;
        return default;
    }

    /// <summary>
    /// Writes only b, to 0.
    /// </summary>
    private static void CheckAccessOnOverridegetTotalMilliseconds(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref System.Exception k, CodeIDECSharpComponent l)
    {
        b = 0;
    }

    /// <summary>
    /// Tests whether the component's GregorianCalendarHelperEventData is set: set gives 3 + 175 =
    /// 178 and null gives 175.
    /// </summary>
    private static void FindReferenceInContextDarkBlue(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<DependentOSDataThreadPriority> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
    {
        var state = (ac.GregorianCalendarHelperEventData != null ? 3 : 0) + 175;
        a = state;
    }

    /// <summary>
    /// Appends the current string ar to ao, then moves index aq through array ap. While aq &lt;
    /// ap.Length, a is 351 - 7 = 344, otherwise 351. Example: with ap.Length 2 and aq 0, ar is
    /// added, aq becomes 1 and a becomes 344. The next call adds again, aq becomes 2 and a becomes
    /// 351. This step appends ar as given and does not read ap[aq] itself.
    /// </summary>
    private static void BgeSgetCallingConvention(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<DependentOSDataThreadPriority> j, ref List<DependentOSDataThreadPriority> k, ref string l, ref List<DependentOSDataThreadPriority>.Enumerator m, ref DependentOSDataThreadPriority n, ref DependentOSDataThreadPriority o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int Added, int Removed) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string Id, string RequestedVersion)> bd, ref (string Id, string RequestedVersion) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
    {
        ao.Add(ar);
        var nextIndex = aq + 1;
        aq = nextIndex;
        var state = (aq < ap.Length ? -7 : 0) + 351;
        a = state;
    }

    /// <summary>
    /// Checks whether class declaration p names a matching type in its base list. A declaration
    /// with no base clause has a null BaseList, which counts as no match and gives 1 + 134 = 135. A
    /// match gives 134, and the bool return is always default.
    /// </summary>
    private static bool IMapViewgetEnumName(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
    {
        var baseList = p.BaseList;
        // ??= fills the static predicate field from another static member only on first use, so
        // later calls reuse the same delegate. Any stops at the first base type that satisfies it.
        var hasMatch = baseList is null ? false : baseList.Types.Any(errremoveEventWritten.GetSymAttributeSoapInteger ??= errremoveEventWritten.getFormatFileAssociationDefaultIcon.SerializableCLRIReferenceArrayImpl);
        a = (hasMatch ? 0 : 1) + 134;
        return default;
    }
}
