/*
 * Holds small static step routines of the C# script component, and they all work the same way.
 * Each one receives the running values of a larger routine through ref parameters and does one
 * piece of work. It then hands control back by writing the next step number into a, or by setting
 * b and c. A branch becomes arithmetic: a condition is turned into 0 or 1, scaled and added to a
 * base, so one assignment picks between two successor numbers. Routines with identical parameter
 * lists share the same locals, such as a loop index that one step tests and another advances. Most
 * return values are default placeholders, and the real outputs are the ref writes.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Eto.Drawing;
using Eto.Forms;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Special;
using GhostWriter.src;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using NuGet.Protocol.Core.Types;
using Python.Runtime;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using PointF = System.Drawing.PointF;
using ReplacementCulturesEmitCalli = GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli;
using SqrtSoapTime = GhostWriter.getCanReuseTransformgetImplementedInterfaces.SqrtSoapTime;

#nullable enable
namespace GhostWriter;

public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
{
    /// <summary>
    /// Chooses the next step from the access kind of the parameter at index r in list j. The list
    /// must hold an entry at r, or the indexer throws.
    /// </summary>
    private static void TokenizerRegisteredWaitHandle(ref int a, ref int b, ref int c, Exception d, ref string e,
        ref Exception f, ref object g, ref bool i, ref List<ReplacementCulturesEmitCalli> j,
        ref List<ReplacementCulturesEmitCalli> k, ref string l, ref List<ReplacementCulturesEmitCalli>.Enumerator m,
        ref ReplacementCulturesEmitCalli n, ref ReplacementCulturesEmitCalli o, ref DefaultInterpolatedStringHandler p,
        ref string q, ref int r, ref string s, ref string t, ref string u, ref string v,
        ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x,
        ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa,
        ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae,
        ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah,
        ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am,
        ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as,
        ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax,
        ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc,
        ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg,
        ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl,
        ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp,
        CodeIDECSharpComponent bq)
    {
        // The tree test gives 1 or 0, and subtracting 1 and negating maps tree to 0 and anything
        // else to 1, so the step is 320 + 3 × that. Worked: access tree gives (1 - 1) × -1 × 3 +
        // 320 = 320, while item or list gives (0 - 1) × -1 × 3 + 320 = 323.
        a = ((j[r].Access == GH_ParamAccess.tree ? 1 : 0) - 1) * -1 * 3 + 320;
    }

    /// <summary>
    /// Handles a parameter whose type symbol y is generic. It records that type's first type
    /// argument as the element type and marks the parameter as list access.
    /// </summary>
    private static List<ReplacementCulturesEmitCalli> SyncSortedListSecurityInfos(ref int a, ref int b, ref int c,
        ref List<ReplacementCulturesEmitCalli> d, ref string e, ref string[] f, ref object g,
        ref CancellationToken i, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l,
        ref SemanticModel m, ref MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p,
        ref XDocument q, ref SeparatedSyntaxList<ParameterSyntax> r, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator s,
        ref ParameterSyntax t, ref SyntaxToken u, ref string v, ref ITypeSymbol w, ref GH_ParamAccess x,
        ref INamedTypeSymbol y, ref ImmutableArray<ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac,
        ref bool ad, CodeIDECSharpComponent ae)
    {
        // Indexing element 0 assumes y has at least one type argument; on an empty ImmutableArray
        // the indexer throws. For a type such as List<double>, w becomes double.
        var immutableArray = y.TypeArguments;
        z = immutableArray;
        var type = z[0];
        w = type;
        // The list access is written back through x, so later steps that build the parameter
        // description see list rather than the default access.
        var gHParamAccess = GH_ParamAccess.list;
        x = gHParamAccess;
        a = 167;
        // The returned list is a placeholder; the caller reads the outcome from w, x and the next
        // step number 167.
        return default!;
    }

    /// <summary>
    /// Stores one value into the argument array g at slot j, then moves to step 190. The index j
    /// and the value k are prepared by earlier steps that share these ref locals.
    /// </summary>
    private static void VtableLayoutMaskFrameworkDisplayName(ref int a, ref int b, ref int c, Exception d, ref object e,
        ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n,
        ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u,
        ref object[] v, ref List<ReplacementCulturesEmitCalli> w, ref int x, ref int y, ref GH_ParamAccess z,
        ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
    {
        g[j] = k;
        a = 190;
    }

    /// <summary>
    /// Ends a pass over a List&lt;string&gt; enumerator by disposing it. Disposal releases the
    /// enumerator; the list itself is unchanged.
    /// </summary>
    private static string? getCurrentStateAddPathList(ref int a, ref int b, ref int c, Exception d,
        ref setProcessorArchitectureWdiDiagnostic e, ref object f, ref string g, ref HashSet<string> i,
        ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n,
        ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t,
        ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
    {
        k.Dispose();
        // b = 3 is the signal handed back to the caller here, with no next step written to a; the
        // returned null is not a result.
        b = 3;
        return default;
    }

    /// <summary>
    /// Writes no data, only control values: b becomes 4 and c becomes 121, and the returned list is
    /// a placeholder.
    /// </summary>
    private static List<string> DocumentTypegetUseMachineKeyStore(ref int a, ref int b, ref int c, Exception d,
        ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i,
        ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m,
        ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string, string)> o, ref (string, string) p, ref string q,
        ref Exception r, string s, CodeIDECSharpComponent t)
    {
        b = 4;
        c = 121;
        return default!;
    }

    /// <summary>
    /// Always reports false and sets b to 0, ignoring the MethodInfo, type and name it is given.
    /// </summary>
    private static bool MachineKeysetMarkAborted(ref int a, ref int b, ref int c, ref MethodInfo d, Type e,
        string f)
    {
        var result = false;
        b = 0;
        return result;
    }

    /// <summary>
    /// Builds the enumerable that the component hands out for a string sequence. The object is
    /// created with -2 and then linked back to component d, so enumeration can read that
    /// component's state.
    /// </summary>
    private static IEnumerable<string> GetPublicKeyBlock(ref int a, ref int b, ref int c,
        CodeIDECSharpComponent d)
    {
        var codeIDECSharpComponent =
            new AssemblyAttributesGoHereSMicrosoftTelemetry(-2);
        codeIDECSharpComponent.TargetedPatchBandFileWritableType = d;
        // b = 0 is set before returning; here the returned object is the real result, unlike most
        // steps.
        b = 0;
        return codeIDECSharpComponent;
    }

    /// <summary>
    /// Branches on whether the path held in p exists on disk: 40 when the file is there, 39 when it
    /// is not.
    /// </summary>
    private static void getInternalStoreResourceManagerAddingCultureFromConfigFile(ref int a, ref int b, ref int c,
        ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l,
        ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t,
        ref string u, ref string v, ref string w, ref string x, ref string y, ref DefaultInterpolatedStringHandler z,
        ref string aa, ref Guid ab, ref string ac, ref DefaultInterpolatedStringHandler ad, ref string ae, ref string af,
        ref string ag, string ah, string ai, CodeIDECSharpComponent aj)
    {
        a = (File.Exists(p) ? 1 : 0) * 1 + 39;
    }

    /// <summary>
    /// Loop test over the string array n with index o. While o &lt; n.Length the step is 261 - 6 =
    /// 255 (the body); once the index reaches the end it is 261.
    /// </summary>
    private static string? SetCanceledwReserved(ref int a, ref int b, ref int c, Exception d,
        ref setProcessorArchitectureWdiDiagnostic e, ref object f, ref string g, ref HashSet<string> i,
        ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n,
        ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t,
        ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
    {
        a = (o < n.Length ? 1 : 0) * -6 + 261;
        return default;
    }

    /// <summary>
    /// Decides whether the component's script or its tracked text has changed. i keeps the second
    /// comparison for later steps.
    /// </summary>
    private static void ISecurityElementFactorygetForegroundColor(ref int a, ref int b, ref int c, Exception d,
        ref string e, ref Exception f, ref object g, ref bool i, ref List<ReplacementCulturesEmitCalli> j,
        ref List<ReplacementCulturesEmitCalli> k, ref string l, ref List<ReplacementCulturesEmitCalli>.Enumerator m,
        ref ReplacementCulturesEmitCalli n, ref ReplacementCulturesEmitCalli o, ref DefaultInterpolatedStringHandler p,
        ref string q, ref int r, ref string s, ref string t, ref string u, ref string v,
        ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x,
        ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa,
        ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae,
        ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah,
        ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am,
        ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as,
        ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax,
        ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc,
        ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg,
        ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl,
        ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp,
        CodeIDECSharpComponent bq)
    {
        // Compares the component's ScriptCode with the string e, so flag is true when the script
        // differs from e.
        var flag = !bq.ScriptCode.Equals(e);
        // The ordinal comparison is a case-sensitive, culture-free character match between the two
        // component strings, so any single differing character counts as a change.
        var flag2 = !string.Equals(bq.CurrentLeaseTimeNativeBuffer, bq.getEncodingNameSetLatencyModeStatus,
            StringComparison.Ordinal);
        i = flag2;
        // num is 1 only when neither check found a difference. Worked: nothing changed gives 1 ×
        // 94 + 294 = 388, and any change gives 294.
        var num = flag ? 0 : (flag2 ? 0 : 1);
        a = num * 94 + 294;
    }

    /// <summary>
    /// Sets m to true, so num is 0 and the next step is 0 × 1 + 138 = 138; the false branch leading
    /// to 139 is not taken from here.
    /// </summary>
    private static bool SqrtAssemblyHash(ref int a, ref int b, ref int c, Exception d, ref object e,
        ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j,
        ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o,
        ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t,
        ref string u, string v)
    {
        var flag = true;
        m = flag;
        var num = m ? 0 : 1;
        a = num * 1 + 138;
        return default;
    }

    /// <summary>
    /// Branches on whether the component's string field is null or empty: 179 when it is empty or
    /// null, 178 when it holds text.
    /// </summary>
    private static void EmptyStructgetCurrencyGroupSizes(ref int a, ref int b, ref int c, Exception d, ref object e,
        ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n,
        ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u,
        ref object[] v, ref List<ReplacementCulturesEmitCalli> w, ref int x, ref int y, ref GH_ParamAccess z,
        ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
    {
        var flag = string.IsNullOrEmpty(ac.GetCreationTimeRemotingConfigHandler);
        a = (flag ? 1 : 0) * 1 + 178;
    }

    /// <summary>
    /// Reads the embedded resource as UTF-8 text and trims surrounding whitespace, including any
    /// trailing newline. b is set to 0 and the trimmed text is returned as the real result.
    /// </summary>
    private static string WinNTContextBoundObject(ref int a, ref int b, ref int c)
    {
        var text = Encoding.UTF8.GetString(Properties.Resources.def_AGENTS).Trim();
        b = 0;
        return text;
    }

    /// <summary>
    /// Only control values change here: b = 3 and c = 368. No data is touched.
    /// </summary>
    private static void setApplyToMembersQueryInterface(ref int a, ref int b, ref int c, Exception d, ref string e,
        ref Exception f, ref object g, ref bool i, ref List<ReplacementCulturesEmitCalli> j,
        ref List<ReplacementCulturesEmitCalli> k, ref string l, ref List<ReplacementCulturesEmitCalli>.Enumerator m,
        ref ReplacementCulturesEmitCalli n, ref ReplacementCulturesEmitCalli o, ref DefaultInterpolatedStringHandler p,
        ref string q, ref int r, ref string s, ref string t, ref string u, ref string v,
        ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x,
        ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa,
        ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae,
        ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah,
        ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am,
        ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as,
        ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax,
        ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc,
        ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg,
        ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl,
        ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp,
        CodeIDECSharpComponent bq)
    {
        b = 3;
        c = 368;
    }

    /// <summary>
    /// Marks s as true and hands back b = 5 and c = 148; the returned false is a placeholder.
    /// </summary>
    private static bool getDigestAlgorithmNoPrompt(ref int a, ref int b, ref int c, Exception d, ref object e,
        ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j,
        ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o,
        ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t,
        ref string u, string v)
    {
        var flag = true;
        s = flag;
        b = 5;
        c = 148;
        return default;
    }

    /// <summary>
    /// Sets m to true and hands back b = 4 and c = 424 to the caller; the return value is default.
    /// </summary>
    private static bool UCOMIExpandoIgnoreWidth(ref int a, ref int b, ref int c, Exception d, ref string e,
        ref object f, ref HashSet<string> g, ref SqrtSoapTime i, ref IEnumerator<string> j, ref string k, ref string l,
        ref bool m, CodeIDECSharpComponent n)
    {
        var flag = true;
        m = flag;
        b = 4;
        c = 424;
        return default;
    }

    /// <summary>
    /// Tests one XML attribute against the string m: an equal value leads to 464, a different or
    /// null value to 2 + 464 = 466.
    /// </summary>
    private static void TemplategetAll(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f,
        ref string g, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool n,
        ref IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t,
        ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
    {
        // q must be non-null here, because reading Value from a null attribute would throw before
        // the comparison.
        a = (q.Value == m ? 0 : 1) * 2 + 464;
    }

    /// <summary>
    /// Disposes the class-declaration enumerator o to close a loop over class syntax nodes, then
    /// returns control with b = 3.
    /// </summary>
    private static bool OpenNamespacegetLongTimePattern(ref int a, ref int b, ref int c, Exception d, ref object e,
        ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j,
        ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o,
        ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t,
        ref string u, string v)
    {
        o.Dispose();
        b = 3;
        return default;
    }

    /// <summary>
    /// Same existence test as the earlier file step but on path o, with lower numbers: 38 when the
    /// file exists, 37 when it does not.
    /// </summary>
    private static void AssemblyReferenceFlagsIAssemblyEnum(ref int a, ref int b, ref int c, ref object d, ref string e,
        ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n,
        ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v,
        ref string w, ref string x, ref string y, ref DefaultInterpolatedStringHandler z, ref string aa, ref Guid ab,
        ref string ac, ref DefaultInterpolatedStringHandler ad, ref string ae, ref string af, ref string ag, string ah,
        string ai, CodeIDECSharpComponent aj)
    {
        a = (File.Exists(o) ? 1 : 0) * 1 + 37;
    }

    /// <summary>
    /// Prepares a new round of text building. It trims the accumulated string and resets the shared
    /// character buffer, string and counter.
    /// </summary>
    private static void setMessageIdgetApartmentState(ref int a, ref int b, ref int c, Exception d, ref string e,
        ref Exception f, ref object g, ref bool i, ref List<ReplacementCulturesEmitCalli> j,
        ref List<ReplacementCulturesEmitCalli> k, ref string l, ref List<ReplacementCulturesEmitCalli>.Enumerator m,
        ref ReplacementCulturesEmitCalli n, ref ReplacementCulturesEmitCalli o, ref DefaultInterpolatedStringHandler p,
        ref string q, ref int r, ref string s, ref string t, ref string u, ref string v,
        ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x,
        ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa,
        ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae,
        ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah,
        ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am,
        ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as,
        ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax,
        ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc,
        ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg,
        ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl,
        ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp,
        CodeIDECSharpComponent bq)
    {
        // The range ..^2 drops the last two characters, for example a trailing separator such as
        // ", ". A string shorter than two characters would make the slice throw.
        var text = l[..^2];
        l = text;
        // An empty char array replaces the shared object g, and q becomes the empty string built
        // from it, so later appends start from nothing.
        char[] array = [];
        object obj = array;
        g = obj;
        var text2 = new string(array);
        q = text2;
        var num = 0;
        // The counter r restarts at 0 before jumping to step 325.
        r = num;
        a = 325;
    }

    /// <summary>
    /// Body of the array loop tested above: it appends the current entry p to list m, advances o,
    /// and re-evaluates the bound. Worked: with n of length 2 and o = 1, o becomes 2 and the step
    /// is 261, leaving the loop.
    /// </summary>
    private static string? getNextSinkKeyboardLayoutId(ref int a, ref int b, ref int c, Exception d,
        ref setProcessorArchitectureWdiDiagnostic e, ref object f, ref string g, ref HashSet<string> i,
        ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n,
        ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t,
        ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
    {
        m.Add(p);
        var num = o + 1;
        o = num;
        a = (o < n.Length ? 1 : 0) * -6 + 261;
        return default;
    }

    private static void DMNdSeekOrigin(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f,
        ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k,
        ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p,
        ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
    {
        // String == compares contents, not references, so num is 0 when the component field equals
        // i (step 55) and 1 otherwise (step 56).
        var num = r.getEncodingNameSetLatencyModeStatus == i ? 0 : 1;
        a = num * 1 + 55;
    }

    private static void IgnoreNonSpaceGetZoneAndOrigin(ref int a, ref int b, ref int c, Exception d, ref object e,
        ref string f, ref string g, ref string i, ref string j, ref Exception k, CodeIDECSharpComponent l)
    {
        // The component helper returns its result through i as an out value. The step is 432 when
        // the helper reports success and 431 when it does not, and i is overwritten either way.
        a = (l.getTwoLetterISORegionNameAsyncProcessMessage(g, out i) ? 1 : 0) * 1 + 431;
    }
}
