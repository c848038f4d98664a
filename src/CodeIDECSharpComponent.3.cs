/*
 * Holds single-step static helpers for a C# script component in Grasshopper. Each takes the
 * component and, often, a long set of ref locals, so values one step stores, such as enumerators,
 * filtered ParamInfo lists, argument arrays and strings, stay visible to the next. A step does one
 * small job, such as sizing argument arrays from the component's ParamInfo list, advancing a
 * Roslyn parameter enumerator, cleaning a path and testing for the file, looking up a preview
 * method by reflection, or merging string lists. It then writes a number into one or more of its
 * first three ref integers a, b and c, and where a condition decides that number it is folded in
 * arithmetically, as in (flag ? 1 : 0) * 1 + 240. Every method with a return type returns its
 * default or false, so results travel only through the ref parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Threading;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using System.Collections.Immutable;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
  public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// None of the many ref locals is read or written; the step only stores 6 in b and 389 in c,
    /// and the long parameter list is the same one used by several steps below.
    /// </summary>
    private static void RegistryPermissionAccessgetIsCanceled(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref String e, ref Exception f, ref Object g, ref Boolean i, ref List<GhostWriter.ParamInfo> m, ref List<GhostWriter.ParamInfo> p, ref String r, ref List<GhostWriter.ParamInfo>.Enumerator s, ref GhostWriter.ParamInfo t, ref GhostWriter.ParamInfo x, ref String y, ref Int32 aj, ref String ak, ref String al, ref String am, ref String an, ref String ao, ref String ap, ref Int32 aq, ref GH_ParamAccess ar, ref String @as, ref Int32 at, ref String au, ref Int32 av, ref List<String> aw, ref List<String> ax, ref String[] ay, ref Int32 az, ref String ba, ref String bb, ref String bc, ref String bd, ref (Int32, Int32) be, ref String bf, ref String bg, ref XDocument bh, ref IEnumerator<System.String> bi, ref String bj, ref String bk, ref IEnumerator<(String, String)> bl, ref (String, String) bm, ref String bn, ref Exception bo, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bp, ref Script<Object> bq, ref Compilation br, ref IEnumerable<Diagnostic> bs, ref String bt, ref CancellationToken bu, ref ScriptState<Object> bv, ref System.Reflection.MethodInfo bw, ref Exception bx, CodeIDECSharpComponent by)
    {
        b = 6;
        c = 389;
    }
    private static void CharSetgetChannelName(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref Object e, ref Object[] f, ref Object[] g, ref Int32 i, ref Int32 m, ref Object p, ref System.Type r, ref Object s, ref System.Reflection.MethodInfo t, ref Object[] x, ref System.Reflection.MethodInfo y, ref Object aj, ref System.Type ak, ref Object al, ref System.Reflection.MethodInfo am, ref Object[] an, ref Object[] ao, ref List<GhostWriter.ParamInfo> ap, ref Int32 aq, ref Int32 ar, ref GH_ParamAccess @as, ref System.Reflection.TargetInvocationException at, ref Exception au, CodeIDECSharpComponent av, Grasshopper.Kernel.IGH_DataAccess aw)
    {
        // Two different predicates filter the same ParamInfo list held on the component. bd keeps
        // the entries that pass the first predicate, and its count later sizes g.
        List<GhostWriter.ParamInfo> bd = ((IEnumerable<GhostWriter.ParamInfo>)av.SECURITYIMPERSONATIONLEVELDefineUnmanagedResource).Where(new Func<GhostWriter.ParamInfo, Boolean>(SoapMessageParallelFor.SerializedStreamHeaderEndputCodebase.RegistryKeyPermissionCheckCertFile)).ToList();
        // The list filtered by the second predicate is built only for its Count, which sizes f.
        // For example, with three entries of which two pass the first predicate and one passes the
        // second, g gets length 2 and f gets length 1. An empty source list gives zero-length
        // arrays, not null.
        Object[] ax = new Object[((IEnumerable<GhostWriter.ParamInfo>)av.SECURITYIMPERSONATIONLEVELDefineUnmanagedResource).Where(new Func<GhostWriter.ParamInfo, Boolean>(SoapMessageParallelFor.SerializedStreamHeaderEndputCodebase.ArgumentOutOfRangeExceptiongetIsSpecialName)).ToList().Count];
        f = ax;
        Object[] ay = new Object[bd.Count];
        g = ay;
        // i and m are reset to zero, so running this step again restarts both counters instead of
        // continuing from earlier values.
        Int32 az = 0;
        i = az;
        Int32 ba = 0;
        m = ba;
        // The value of a does not depend on any condition; it is always 200 after the arrays are
        // allocated.
        a = 200;
    }
    private static void HStringICustomPropertyProviderProxy(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref Object e, ref String f, ref String g, ref String i, ref String m, ref String p, ref String[] r, ref String s, ref String t, ref String x, ref Exception y, CodeIDECSharpComponent aj)
    {
        // Apart from setting b to 0, none of the ref parameters change.
        b = 0;
    }
    /// <summary>
    /// Only d is read; e and f are unused. d must be non-null, because DeclaringType is read from
    /// it directly.
    /// </summary>
    private static Boolean AsyncProcessRequestTryRemove(ref Int32 a, ref Int32 b, ref Int32 c, ref System.Reflection.MethodInfo d, System.Type e, String f)
    {
        Boolean m;
        // The test is exact type identity. A method overridden in a subclass reports that subclass
        // as DeclaringType, so only a method declared on CodeIDEScriptBase itself makes m true.
        m = (d.DeclaringType == typeof(GhostWriter.CodeIDEScriptBase));
        // A method declared on the base type gives 1 * 1 + 240 = 241; any other declaring type
        // gives 240.
        Int32 g = (m ? 1 : 0) * 1 + 240;
        a = g;
        // The returned Boolean is always false; the outcome of the check is carried only by a.
        Boolean i = default;
        return i;
    }
    private static List<GhostWriter.ParamInfo> StringSerializerDYNd(ref Int32 a, ref Int32 b, ref Int32 c, ref List<GhostWriter.ParamInfo> d, ref String e, ref String[] f, ref Object g, ref CancellationToken i, ref SyntaxTree m, ref SyntaxNode p, ref Microsoft.CodeAnalysis.MetadataReferenceProperties r, ref Microsoft.CodeAnalysis.SemanticModel s, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax t, ref Dictionary<String, String> x, ref String y, ref XDocument aj, ref SeparatedSyntaxList<ParameterSyntax> ak, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator al, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax am, ref SyntaxToken an, ref String ao, ref Microsoft.CodeAnalysis.ITypeSymbol ap, ref GH_ParamAccess aq, ref Microsoft.CodeAnalysis.INamedTypeSymbol ar, ref ImmutableArray<ITypeSymbol> @as, ref Boolean at, ref String au, ref Boolean av, ref Boolean aw, CodeIDECSharpComponent ax)
    {
        // MoveNext returning true gives 1 * -13 + 180 = 167, and reaching the end of the parameter
        // list gives 180. Because al is a struct enumerator passed by ref, the advance is kept in
        // the caller's copy rather than in a temporary.
        Int32 ay = (al.MoveNext() ? 1 : 0) * -13 + 180;
        a = ay;
        // The returned list is always null; the enumerator position and a are the only effects.
        List<GhostWriter.ParamInfo> az = default;
        return az;
    }
    private static void ParsedMonthNameGetRuntimeMethods(ref Int32 a, ref Int32 b, ref Int32 c)
    {
        // The step only resets b to 0.
        b = 0;
    }
    private static Boolean SetCursorPositionIsAppEarlierThanWindowsPhoneMango(ref Int32 a, ref Int32 b, ref Int32 c, ref CodeIDEScriptBase d, ref Rhino.Geometry.BoundingBox e, CodeIDECSharpComponent f)
    {
        // e is reset to BoundingBox.Empty before the test, so it is Empty on both branches.
        e = Rhino.Geometry.BoundingBox.Empty;
        // The as cast yields null both when the field is null and when it holds some other type,
        // so both cases take the same path.
        d = f.getNamedArgumentsCompleting as CodeIDEScriptBase;
        // A successful cast gives 0 * 1 + 224 = 224; a failed one gives 225.
        Int32 g = (d != null ? 0 : 1) * 1 + 224;
        a = g;
        Boolean i = default;
        return i;
    }
    private static void NewKeysetFormatProvider(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref Object e, ref String f, ref String g, ref String i, ref String m, ref System.Xml.XmlDocument p, ref System.Xml.XmlNode r, ref String s, ref Boolean t, ref System.Collections.IEnumerator x, ref System.Xml.XmlNode y, ref System.Xml.XmlAttribute aj, ref System.Xml.XmlNode ak, ref System.IDisposable al, ref System.Xml.XmlElement am, ref System.Xml.XmlAttribute an, ref System.Xml.XmlElement ao, ref System.Xml.XmlElement ap, ref String aq, ref Exception ar, CodeIDECSharpComponent @as)
    {
        // f must be non-null, since Trim is called on it directly; leading and trailing whitespace
        // is removed first, and the result goes into g.
        g = f.Trim();
        // This is a one-element char array whose single character is computed from an XOR of two
        // constants; the string built from it is the text removed below.
        char[] au = new char[] { unchecked((char)(254u ^ 220u)) };
        // The empty array, also stored in e, supplies the replacement text, so Replace deletes
        // every occurrence of the character instead of substituting another.
        char[] aw = new char[0];
        e = aw;
        g = g.Replace(new String(au), new String(aw));
        // File.Exists returns false instead of throwing for empty, malformed or inaccessible
        // paths. A missing or bad path therefore gives 462, and an existing file gives 463.
        Int32 at = (System.IO.File.Exists(g) ? 1 : 0) * 1 + 462;
        a = at;
    }
    private static void TaskWaitEndFileIOAccess(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref String e, ref Exception f, ref Object g, ref Boolean i, ref List<GhostWriter.ParamInfo> m, ref List<GhostWriter.ParamInfo> p, ref String r, ref List<GhostWriter.ParamInfo>.Enumerator s, ref GhostWriter.ParamInfo t, ref GhostWriter.ParamInfo x, ref String y, ref Int32 aj, ref String ak, ref String al, ref String am, ref String an, ref String ao, ref String ap, ref Int32 aq, ref GH_ParamAccess ar, ref String @as, ref Int32 at, ref String au, ref Int32 av, ref List<String> aw, ref List<String> ax, ref String[] ay, ref Int32 az, ref String ba, ref String bb, ref String bc, ref String bd, ref (Int32, Int32) be, ref String bf, ref String bg, ref XDocument bh, ref IEnumerator<System.String> bi, ref String bj, ref String bk, ref IEnumerator<(String, String)> bl, ref (String, String) bm, ref String bn, ref Exception bo, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bp, ref Script<Object> bq, ref Compilation br, ref IEnumerable<Diagnostic> bs, ref String bt, ref CancellationToken bu, ref ScriptState<Object> bv, ref System.Reflection.MethodInfo bw, ref Exception bx, CodeIDECSharpComponent by)
    {
        // s is a List enumerator struct passed by ref, so Dispose is called on the caller's copy;
        // b is set to 4 afterwards.
        s.Dispose();
        b = 4;
    }
    private static void AttributeTypegetMaxSize(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref String e, ref Exception f, ref Object g, ref Boolean i, ref List<GhostWriter.ParamInfo> m, ref List<GhostWriter.ParamInfo> p, ref String r, ref List<GhostWriter.ParamInfo>.Enumerator s, ref GhostWriter.ParamInfo t, ref GhostWriter.ParamInfo x, ref String y, ref Int32 aj, ref String ak, ref String al, ref String am, ref String an, ref String ao, ref String ap, ref Int32 aq, ref GH_ParamAccess ar, ref String @as, ref Int32 at, ref String au, ref Int32 av, ref List<String> aw, ref List<String> ax, ref String[] ay, ref Int32 az, ref String ba, ref String bb, ref String bc, ref String bd, ref (Int32, Int32) be, ref String bf, ref String bg, ref XDocument bh, ref IEnumerator<System.String> bi, ref String bj, ref String bk, ref IEnumerator<(String, String)> bl, ref (String, String) bm, ref String bn, ref Exception bo, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bp, ref Script<Object> bq, ref Compilation br, ref IEnumerable<Diagnostic> bs, ref String bt, ref CancellationToken bu, ref ScriptState<Object> bv, ref System.Reflection.MethodInfo bw, ref Exception bx, CodeIDECSharpComponent by)
    {
        (String, String) bz = bl.Current;
        // Current is only meaningful after a MoveNext on bl has returned true. The pair is kept in
        // bm, so later steps see the same tuple.
        bm = bz;
        // Both halves of the pair are passed to the helper as two strings, Item1 first and Item2
        // second, and the string result is stored in bn.
        String ca = GhostWriter.src.CancellationTokenRegistrationstringBuilder.GetConnectionPointContainerHashElementTransformMetadata.DecoderFallbackBufferNoFreeBuffers(bm.Item1, bm.Item2);
        bn = ca;
        // A non-null result gives 0 * 2 + 379 = 379, and a null result gives 1 * 2 + 379 = 381.
        Int32 cb = (bn != null ? 0 : 1) * 2 + 379;
        a = cb;
    }
    private static String IsUdtReturnAnyWritersSince(ref Int32 a, ref Int32 b, ref Int32 c, ref Object d, ref String e, CodeIDECSharpComponent f)
    {
        // Only the string field of f is read; the e parameter is left untouched.
        String p = f.NoMangleVTBYREF;
        char[] r = new char[0];
        d = r;
        // String != compares contents, so only an empty field gives 1 * 1 + 9 = 10. Any non-empty
        // value gives 9, and so does null, because null != "" is true.
        Int32 i = ((p != new String(r)) ? 0 : 1) * 1 + 9;
        a = i;
        String m = default;
        return m;
    }
    private static String FieldTokenAssemblyReferenceDependentAssemblyHashElements(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref CodeIDECSharpComponent.MacOSXgetCharUnknownHigh e, ref Object f, ref String g, ref HashSet<String> i, ref List<String> m, ref List<String>.Enumerator p, ref List<String> r, ref List<String> s, ref String[] t, ref Int32 x, ref String y, ref String aj, ref List<String>.Enumerator ak, ref String al, ref List<String> am, ref List<String> an, ref String ao, ref String ap, ref String aq, ref List<String> ar, String @as)
    {
        // The step sets a to 272 and returns null, leaving every other ref parameter untouched.
        a = 272;
        String at = default;
        return at;
    }
    private static void AbsTimeOfDay(ref Int32 a, ref Int32 b, ref Int32 c, ref Object d, ref String e, ref String f, ref String g, ref String i, ref String m, ref String p, ref String r, ref String s, ref String t, ref String x, ref String y, ref String aj, ref String ak, ref String al, ref String am, ref String an, ref String ao, ref String ap, ref String aq, ref String ar, ref String @as, ref String at, ref Guid au, ref String av, ref String aw, ref String ax, ref String ay, String az, String ba, CodeIDECSharpComponent bb)
    {
        // The flag is set only after RestoreDependencies returns, so an exception thrown from that
        // call leaves the flag unchanged.
        bb.RestoreDependencies();
        bb.SafeHandleZeroOrMinusOneIsInvalidgetAssemblyIdentity = true;
        b = 0;
    }
    private static void getYearMonthPatternGetIssuerName(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref String e, ref Exception f, ref Object g, ref Boolean i, ref List<GhostWriter.ParamInfo> m, ref List<GhostWriter.ParamInfo> p, ref String r, ref List<GhostWriter.ParamInfo>.Enumerator s, ref GhostWriter.ParamInfo t, ref GhostWriter.ParamInfo x, ref String y, ref Int32 aj, ref String ak, ref String al, ref String am, ref String an, ref String ao, ref String ap, ref Int32 aq, ref GH_ParamAccess ar, ref String @as, ref Int32 at, ref String au, ref Int32 av, ref List<String> aw, ref List<String> ax, ref String[] ay, ref Int32 az, ref String ba, ref String bb, ref String bc, ref String bd, ref (Int32, Int32) be, ref String bf, ref String bg, ref XDocument bh, ref IEnumerator<System.String> bi, ref String bj, ref String bk, ref IEnumerator<(String, String)> bl, ref (String, String) bm, ref String bn, ref Exception bo, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bp, ref Script<Object> bq, ref Compilation br, ref IEnumerable<Diagnostic> bs, ref String bt, ref CancellationToken bu, ref ScriptState<Object> bv, ref System.Reflection.MethodInfo bw, ref Exception bx, CodeIDECSharpComponent by)
    {
        // As with the first step, this one only writes constants: 6 into b and 376 into c.
        b = 6;
        c = 376;
    }
    private static List<String> CDBurningSecurityRuntime(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref List<String> e, ref Object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<String, String>> m, ref KeyValuePair<String, String> p, ref String r, ref String s, ref IEnumerator<(String, String)> t, ref (String, String) x, ref String y, ref Exception aj, String ak, CodeIDECSharpComponent al)
    {
        // The step returns null and sets a to 113; none of the list, document or enumerator
        // parameters are touched.
        a = 113;
        List<String> am = default;
        return am;
    }
    private static void FORMATFLAGSPushi(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref String e, ref Object f, ref String g, ref String i, ref CancellationToken m, ref IEnumerator<KeyValuePair<String, String>> p, ref KeyValuePair<String, String> r, ref String s, ref String t, ref String x, ref String y, CodeIDECSharpComponent aj)
    {
        // A non-null t gives 0 * 3 + 78 = 78, and a null t gives 1 * 3 + 78 = 81.
        Int32 al = (t != null ? 0 : 1) * 3 + 78;
        a = al;
    }
    private static List<String> WriteLinemreadOnlySystemTimeZones(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref List<String> e, ref Object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<String, String>> m, ref KeyValuePair<String, String> p, ref String r, ref String s, ref IEnumerator<(String, String)> t, ref (String, String) x, ref String y, ref Exception aj, String ak, CodeIDECSharpComponent al)
    {
        // Only b and c change, to 1 and 131, and the returned list is null.
        b = 1;
        c = 131;
        List<String> am = default;
        return am;
    }
    private static void SimpleMissingSatelliteAssemblyException(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref String e, ref Exception f, ref Object g, ref Boolean i, ref List<GhostWriter.ParamInfo> m, ref List<GhostWriter.ParamInfo> p, ref String r, ref List<GhostWriter.ParamInfo>.Enumerator s, ref GhostWriter.ParamInfo t, ref GhostWriter.ParamInfo x, ref String y, ref Int32 aj, ref String ak, ref String al, ref String am, ref String an, ref String ao, ref String ap, ref Int32 aq, ref GH_ParamAccess ar, ref String @as, ref Int32 at, ref String au, ref Int32 av, ref List<String> aw, ref List<String> ax, ref String[] ay, ref Int32 az, ref String ba, ref String bb, ref String bc, ref String bd, ref (Int32, Int32) be, ref String bf, ref String bg, ref XDocument bh, ref IEnumerator<System.String> bi, ref String bj, ref String bk, ref IEnumerator<(String, String)> bl, ref (String, String) bm, ref String bn, ref Exception bo, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bp, ref Script<Object> bq, ref Compilation br, ref IEnumerable<Diagnostic> bs, ref String bt, ref CancellationToken bu, ref ScriptState<Object> bv, ref System.Reflection.MethodInfo bw, ref Exception bx, CodeIDECSharpComponent by)
    {
        // The name is read from the result through ?., so a null result from
        // StartDocumentOperationCompleted gives a null name for the null check on the name.
        String bz = CMSASSEMBLYDEPLOYMENTFLAGINSTALLExtendedNormalizationForms.IsFixedDateRuleInternalCall.StartDocumentOperationCompleted(al)?.Name;
        ao = bz;
        // A present name gives 329 and a missing one gives 330; the name itself is kept in ao.
        Int32 ca = (ao != null ? 0 : 1) * 1 + 329;
        a = ca;
    }
    private static void RelaxedSignatureStaticArrayInitTypeSize(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref String e, ref Exception f, ref Object g, ref Boolean i, ref List<GhostWriter.ParamInfo> m, ref List<GhostWriter.ParamInfo> p, ref String r, ref List<GhostWriter.ParamInfo>.Enumerator s, ref GhostWriter.ParamInfo t, ref GhostWriter.ParamInfo x, ref String y, ref Int32 aj, ref String ak, ref String al, ref String am, ref String an, ref String ao, ref String ap, ref Int32 aq, ref GH_ParamAccess ar, ref String @as, ref Int32 at, ref String au, ref Int32 av, ref List<String> aw, ref List<String> ax, ref String[] ay, ref Int32 az, ref String ba, ref String bb, ref String bc, ref String bd, ref (Int32, Int32) be, ref String bf, ref String bg, ref XDocument bh, ref IEnumerator<System.String> bi, ref String bj, ref String bk, ref IEnumerator<(String, String)> bl, ref (String, String) bm, ref String bn, ref Exception bo, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bp, ref Script<Object> bq, ref Compilation br, ref IEnumerable<Diagnostic> bs, ref String bt, ref CancellationToken bu, ref ScriptState<Object> bv, ref System.Reflection.MethodInfo bw, ref Exception bx, CodeIDECSharpComponent by)
    {
        by.SECURITYIMPERSONATIONLEVELDefineUnmanagedResource = by.ParseScriptParams();
        // The script parameters are parsed into the component field before the script file path is
        // resolved and passed through TYPEFLAGFLICENSEDNumberFormatInfo, so that field is already
        // refreshed when the path is handled. The resulting string lands in e.
        String bz = by.TYPEFLAGFLICENSEDNumberFormatInfo(by.GetScriptFilePath());
        e = bz;
        b = 6;
        c = 299;
    }
    private static List<String> PCDataBooleanTypeInfo(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref List<String> e, ref Object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<String, String>> m, ref KeyValuePair<String, String> p, ref String r, ref String s, ref IEnumerator<(String, String)> t, ref (String, String) x, ref String y, ref Exception aj, String ak, CodeIDECSharpComponent al)
    {
        // The helper takes no arguments; its string result is kept in r, while the method itself
        // returns null and sets a to 106.
        String am = ClassSemanticsMaskStartup();
        r = am;
        a = 106;
        List<String> an = default;
        return an;
    }
    private static Boolean ResponseXmlNamespaceGetTempFileName(ref Int32 a, ref Int32 b, ref Int32 c, ref System.Reflection.MethodInfo d, System.Type e, String f)
    {
        // The lookup matches a public instance method named f whose only parameter is
        // IGH_PreviewArgs, and GetMethod returns null when nothing matches. Because GetMethod also
        // returns inherited public methods, a match can be declared on a base class;
        // AsyncProcessRequestTryRemove, which has the same signature, tests that DeclaringType
        // against CodeIDEScriptBase.
        System.Reflection.MethodInfo g = e.GetMethod(f, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(Grasshopper.Kernel.IGH_PreviewArgs)}, null);
        d = g;
        // A found method gives 0 * 2 + 239 = 239, and no match gives 1 * 2 + 239 = 241.
        Int32 i = (d != null ? 0 : 1) * 2 + 239;
        a = i;
        Boolean m = default;
        return m;
    }
    private static void HashElementDigestValueSizeSpinLock(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref String e, ref Exception f, ref Object g, ref Boolean i, ref List<GhostWriter.ParamInfo> m, ref List<GhostWriter.ParamInfo> p, ref String r, ref List<GhostWriter.ParamInfo>.Enumerator s, ref GhostWriter.ParamInfo t, ref GhostWriter.ParamInfo x, ref String y, ref Int32 aj, ref String ak, ref String al, ref String am, ref String an, ref String ao, ref String ap, ref Int32 aq, ref GH_ParamAccess ar, ref String @as, ref Int32 at, ref String au, ref Int32 av, ref List<String> aw, ref List<String> ax, ref String[] ay, ref Int32 az, ref String ba, ref String bb, ref String bc, ref String bd, ref (Int32, Int32) be, ref String bf, ref String bg, ref XDocument bh, ref IEnumerator<System.String> bi, ref String bj, ref String bk, ref IEnumerator<(String, String)> bl, ref (String, String) bm, ref String bn, ref Exception bo, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bp, ref Script<Object> bq, ref Compilation br, ref IEnumerable<Diagnostic> bs, ref String bt, ref CancellationToken bu, ref ScriptState<Object> bv, ref System.Reflection.MethodInfo bw, ref Exception bx, CodeIDECSharpComponent by)
    {
        // Unlike the step with the ?. operator, this one reads Name directly from the helper's
        // result, so that result must be non-null here. A present Name gives 325 and a null Name
        // gives 326.
        Int32 ca = (CMSASSEMBLYDEPLOYMENTFLAGINSTALLExtendedNormalizationForms.IsFixedDateRuleInternalCall.HashElementTransformUsagePatterns(al).Name != null ? 0 : 1) * 1 + 325;
        a = ca;
    }
    private static Boolean getOffsetToStringDataLdfld(ref Int32 a, ref Int32 b, ref Int32 c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, Grasshopper.Kernel.IGH_PreviewArgs f)
    {
        // Only the component's Boolean field is read; d and the preview arguments f are unused.
        // True gives 230 and false gives 229.
        Int32 g = (e.SystemOperatorAllocateDataSlot ? 1 : 0) * 1 + 229;
        a = g;
        Boolean i = default;
        return i;
    }
    private static String RecentResourceManager(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref CodeIDECSharpComponent.MacOSXgetCharUnknownHigh e, ref Object f, ref String g, ref HashSet<String> i, ref List<String> m, ref List<String>.Enumerator p, ref List<String> r, ref List<String> s, ref String[] t, ref Int32 x, ref String y, ref String aj, ref List<String>.Enumerator ak, ref String al, ref List<String> am, ref List<String> an, ref String ao, ref String ap, ref String aq, ref List<String> ar, String @as)
    {
        // A fresh list is created each time, so entries from an earlier run are not carried into
        // ar.
        ar = new List<String>();
        // HashSet enumeration order is not specified, so the order of these leading entries in ar
        // is not guaranteed to match the order in which they were added.
        ar.AddRange(i);
        char[] ay = new char[0];
        f = ay;
        // An empty string is placed between the set's entries and those of an. For example, i =
        // {x, y} and an = [z] give [x, y, "", z], with the set's part possibly in another order.
        // an must be non-null for the AddRange that follows.
        ar.Add(new String(ay));
        ar.AddRange(an);
        // A non-empty m gives (1 - 1) * -1 + 294 = 294, and an empty m gives (0 - 1) * -1 + 294 =
        // 295. m must be non-null.
        Int32 av = ((m.Count > 0 ? 1 : 0) + -1) * -1 * 1 + 294;
        a = av;
        String aw = default;
        return aw;
    }
    private static void ISymbolMethodArguments(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref String e, ref Exception f, ref Object g, ref Boolean i, ref List<GhostWriter.ParamInfo> m, ref List<GhostWriter.ParamInfo> p, ref String r, ref List<GhostWriter.ParamInfo>.Enumerator s, ref GhostWriter.ParamInfo t, ref GhostWriter.ParamInfo x, ref String y, ref Int32 aj, ref String ak, ref String al, ref String am, ref String an, ref String ao, ref String ap, ref Int32 aq, ref GH_ParamAccess ar, ref String @as, ref Int32 at, ref String au, ref Int32 av, ref List<String> aw, ref List<String> ax, ref String[] ay, ref Int32 az, ref String ba, ref String bb, ref String bc, ref String bd, ref (Int32, Int32) be, ref String bf, ref String bg, ref XDocument bh, ref IEnumerator<System.String> bi, ref String bj, ref String bk, ref IEnumerator<(String, String)> bl, ref (String, String) bm, ref String bn, ref Exception bo, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bp, ref Script<Object> bq, ref Compilation br, ref IEnumerable<Diagnostic> bs, ref String bt, ref CancellationToken bu, ref ScriptState<Object> bv, ref System.Reflection.MethodInfo bw, ref Exception bx, CodeIDECSharpComponent by)
    {
        // aj must be a valid index into m, or the indexer throws. An entry with list access gives
        // (1 - 1) * -1 * 3 + 324 = 324, and any other access gives (0 - 1) * -1 * 3 + 324 = 327.
        Int32 bz = ((m[aj].Access == GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 3 + 324;
        a = bz;
    }
    private static String TrackResurrectiongetCompressedStack(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref CodeIDECSharpComponent.MacOSXgetCharUnknownHigh e, ref Object f, ref String g, ref HashSet<String> i, ref List<String> m, ref List<String>.Enumerator p, ref List<String> r, ref List<String> s, ref String[] t, ref Int32 x, ref String y, ref String aj, ref List<String>.Enumerator ak, ref String al, ref List<String> am, ref List<String> an, ref String ao, ref String ap, ref String aq, ref List<String> ar, String @as)
    {
        // The step writes 3 into b and 275 into c and returns null; it ignores its string
        // argument.
        b = 3;
        c = 275;
        String at = default;
        return at;
    }
    private static Boolean getCheckIdIDisposableToIClosableAdapter(ref Int32 a, ref Int32 b, ref Int32 c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, Grasshopper.Kernel.IGH_PreviewArgs f)
    {
        // The result is always false, and b is reset to 0 without reading d, e or f.
        Boolean g = false;
        b = 0;
        return g;
    }
    private static Boolean AllFilesIsObjectOutOfAppDomain(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref Object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref Microsoft.CodeAnalysis.MetadataReferenceProperties m, ref Microsoft.CodeAnalysis.SemanticModel p, ref Microsoft.CodeAnalysis.INamedTypeSymbol r, ref Boolean s, ref Boolean t, ref List<ClassDeclarationSyntax>.Enumerator x, ref ClassDeclarationSyntax y, ref Microsoft.CodeAnalysis.INamedTypeSymbol aj, ref Microsoft.CodeAnalysis.INamedTypeSymbol ak, ref Boolean al, ref Exception am, ref String an, String ao)
    {
        // A true t gives 154 and a false t gives 153, and the method always returns false.
        Int32 ap = (t ? 1 : 0) * 1 + 153;
        a = ap;
        Boolean aq = default;
        return aq;
    }
  }
}
