/*
 * Static step functions for a Grasshopper component that compiles and runs C# script code with
 * Roslyn scripting. The steps collect assembly locations, build ScriptOptions from the component's
 * reference list, create and compile the script, turn its diagnostics into one error string, run
 * it, keep its return value, and write lists to output parameters. Each step gets its working
 * variables by ref along with the component instance. The instance fields carry the shared state:
 * the script text, the last error message and the last run result. A step reports its outcome by
 * writing numbers into the ref integers a, b and c; its return value is often just default.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using GhostWriter.ReturnMessagegetProduceLegacyHmacValues;
using Grasshopper.Kernel.Parameters;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.IO;
using GH_IO;
using GH_IO.Serialization;
using Rhino.Geometry;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Returns a null list, so the outcome is carried only by a.
        /// </summary>
        static List<FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> getAccessMaskFailedAssemblyInfo(ref Int32 a, ref Int32 b, ref Int32 c, ref List<FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> d, ref String e, ref String[] f, ref Object g, ref CancellationToken i, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l, ref SemanticModel m, ref MethodDeclarationSyntax n, ref Dictionary<String, String> o, ref String p, ref XDocument q,ref SeparatedSyntaxList<ParameterSyntax> r, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator s, ref ParameterSyntax t, ref SyntaxToken u, ref String v, ref ITypeSymbol w, ref GH_ParamAccess x, ref INamedTypeSymbol y, ref ImmutableArray<ITypeSymbol> z, ref Boolean aa, ref String ab, ref Boolean ac, ref Boolean ad, CodeIDECSharpComponent ae)
        {
            // A parameter without a default clause, such as "int x", has a null Default and writes
            // 177. One with a default, such as "int x = 5", writes 178. If t itself is null, this
            // throws NullReferenceException.
            a = t.Default == null ? 177 : 178;
            return default;
        }

        /// <summary>
        /// Returns the incoming flag i unchanged and resets b to 0. The exception d and the string
        /// m are not consulted.
        /// </summary>
        static Boolean EncodedEnumTypeLowercaseLetter(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref String e, ref String f, ref String g, ref Boolean i, ref String j, ref Object k, CodeIDECSharpComponent l, String m)
        {
            Boolean n = i;
            b = 0;
            return n;
        }

        /// <summary>
        /// Prepares the component for deserialization, then delegates to the base class. It first
        /// passes k to PARAMFLAGFOPTgetNow, then nulls three cached fields, then performs the base
        /// read. The step itself returns false (default), so the success of the read is visible
        /// only through l.
        /// </summary>
        static Boolean RestrictedMemberAccessgetAssemblyName(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref Object e, ref ScriptOptions f, ref Microsoft.CodeAnalysis.Scripting.Script<Object> g, ref Compilation i, ref IEnumerable<Diagnostic> j, ref String k, ref Boolean l, ref CancellationToken m, ref ScriptState<Object> n, ref MethodInfo o, CodeIDECSharpComponent p, GH_IReader q)
        {
            p.PARAMFLAGFOPTgetNow(k);
            // These three fields are nulled before base.Read runs, so the base read starts with
            // them already empty.
            p.getUIFamilyCodePagegetWorkingSet = null;
            p.ScriptCode = null;
            p.SupportUrlgetDateStart = null;
            // A static method has no access to base, so the read goes through the instance helper
            // ReadThroughBase.
            Boolean r = p.ReadThroughBase(q);
            l = r;
            // b and c get 6 and 414 after every read, whether l came back true or false.
            b = 6;
            c = 414;
            return default;
        }

        /// <summary>
        /// Lets the static steps of this class call the base class Read, which the language allows
        /// only from an instance member.
        /// </summary>
        private Boolean ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// Sends the value in slot y of f to output parameter y as a list. For example, y = 2
        /// writes f[2] to the third output. f[y] must implement IEnumerable or the cast throws
        /// InvalidCastException; a null f[y] passes the cast as null. Afterwards a becomes 214.
        /// </summary>
        static void charPosConfiguredGuid(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref Object e, ref Object[] f, ref Object[] g, ref Int32 i, ref Int32 j, ref Object k, ref Type l, ref Object m, ref MethodInfo n, ref Object[] o, ref MethodInfo p, ref Object q, ref Type r, ref Object s, ref MethodInfo t, ref Object[] u, ref Object[] v, ref List<FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> w, ref Int32 x, ref Int32 y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            ad.SetDataList(y, (IEnumerable) f[y]);
            a = 214;
        }

        static void getAttributeTypeCOREPATHTOOLONG(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref Object e, ref String f, ref String g, ref String i, ref String j, ref System.Xml.XmlDocument k, ref System.Xml.XmlNode l, ref String m, ref Boolean n, ref IEnumerator o, ref System.Xml.XmlNode p, ref System.Xml.XmlAttribute q, ref System.Xml.XmlNode r, ref IDisposable s, ref System.Xml.XmlElement t, ref System.Xml.XmlAttribute u, ref System.Xml.XmlElement v, ref System.Xml.XmlElement w, ref String x, ref Exception y, CodeIDECSharpComponent z)
        {
            // The as-cast leaves s null when the non-generic enumerator o has no Dispose. This
            // matches the test a foreach over a non-generic IEnumerator makes before disposing it.
            s = o as IDisposable;
            // 477 means s can be disposed; 478 means there is nothing to dispose.
            a = s != null ? 477 : 478;
        }

        static void getDeviceClaimsdHidden(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref Object e, ref Object[] f, ref Object[] g, ref Int32 i, ref Int32 j, ref Object k, ref Type l, ref Object m, ref MethodInfo n, ref Object[] o, ref MethodInfo p, ref Object q, ref Type r, ref Object s, ref MethodInfo t, ref Object[] u, ref Object[] v, ref List<FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> w, ref Int32 x, ref Int32 y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // Shows the error text that HoursGetLastAccessTimeUtc stores. PreviousValuecbStruct
            // tests the same field for null or empty.
            ac.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, ac.DefineDynamicAssemblyContextAttributes);
            // b and c are set to 3 and 222 after the message is added.
            b = 3;
            c = 222;
        }

        /// <summary>
        /// Runs the compiled script and stores its return value on the component. a becomes 392
        /// when that value is non-null, and 394 when the script produced null or no final
        /// expression.
        /// </summary>
        static void TakeOwnershipGetTempFileName(ref int a, ref int b, ref int c, Exception d, ref String e, ref Exception f, ref Object g, ref Boolean i, ref List<FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> j, ref List<FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> k, ref String l, ref List<FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator m, ref FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION n, ref FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION o, ref String p, ref Int32 q, ref String r, ref String s, ref String t, ref String u, ref String v, ref String w, ref Int32 x, ref GH_ParamAccess y, ref String z, ref Int32 aa, ref String ab, ref Int32 ac, ref List<String> ad, ref List<String> ae, ref String[] af, ref Int32 ag, ref String ah, ref String ai, ref String aj, ref String ak, ref ValueTuple<Int32, Int32> al, ref String am, ref String an, ref XDocument ao, ref IEnumerator<String> ap, ref String aq, ref String ar, ref IEnumerator<ValueTuple<String, String>> @as, ref ValueTuple<String, String> at, ref String au, ref Exception av, ref ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<Object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref String ba, ref CancellationToken bb, ref ScriptState<Object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            Microsoft.CodeAnalysis.Scripting.Script<Object> bi = ax;
            // A default token can never be cancelled, so the run below cannot be stopped through
            // this token.
            bb = default(CancellationToken);
            // Globals and the catch filter are null, so the script sees no host object. Result
            // blocks the current thread until the script finishes, and an exception thrown inside
            // the script arrives wrapped in an AggregateException.
            ScriptState<Object> bg = bi.RunAsync(null, null, bb).Result;
            bc = bg;
            bf.RestGetTypeForObject = bc.ReturnValue;
            a = bf.RestGetTypeForObject != null ? 392 : 394;
        }

        static List<String> getSHAOperational(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref List<String> e, ref Object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<String, String>> j, ref KeyValuePair<String, String> k, ref String l, ref String m, ref IEnumerator<ValueTuple<String, String>> n, ref ValueTuple<String, String> o, ref String p, ref Exception q, String r, CodeIDECSharpComponent s)
        {
            // List.Add accepts null, so a null p becomes a null entry. e must already hold a list,
            // or this throws NullReferenceException.
            e.Add(p);
            a = 124;
            return default;
        }

        static void INVOKEKINDPropertyType(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref Object e, ref String f, ref String g, ref String i, ref String j, ref System.Xml.XmlDocument k, ref System.Xml.XmlNode l, ref String m, ref Boolean n, ref IEnumerator o, ref System.Xml.XmlNode p, ref System.Xml.XmlAttribute q, ref System.Xml.XmlNode r, ref IDisposable s, ref System.Xml.XmlElement t, ref System.Xml.XmlAttribute u, ref System.Xml.XmlElement v, ref System.Xml.XmlElement w, ref String x, ref Exception y, CodeIDECSharpComponent z)
        {
            // The comparison is ordinal and ignores case. For example, InnerText "TRUE" against g
            // = "true" matches and writes 473, while "yes" against "true" writes 474.
            a = String.Equals(r.InnerText, g, StringComparison.OrdinalIgnoreCase) ? 473 : 474;
        }

        static void PreviousValuecbStruct(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref Object e, ref Object[] f, ref Object[] g, ref Int32 i, ref Int32 j, ref Object k, ref Type l, ref Object m, ref MethodInfo n, ref Object[] o, ref MethodInfo p, ref Object q, ref Type r, ref Object s, ref MethodInfo t, ref Object[] u, ref Object[] v, ref List<FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> w, ref Int32 x, ref Int32 y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // Writes 187 when no error text is stored (null or ""), and 186 when there is a
            // message to report.
            a = String.IsNullOrEmpty(ac.DefineDynamicAssemblyContextAttributes) ? 187 : 186;
        }

        static List<String> GetITypeInfoForTypeIteratorStateMachineAttribute(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref List<String> e, ref Object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<String, String>> j, ref KeyValuePair<String, String> k, ref String l, ref String m, ref IEnumerator<ValueTuple<String, String>> n, ref ValueTuple<String, String> o, ref String p, ref Exception q, String r, CodeIDECSharpComponent s)
        {
            // Replaces whatever list e held with a new empty one before a is set to 89. Entries in
            // the earlier list are not carried over.
            List<String> t = new List<String>();
            e = t;
            a = 89;
            return default;
        }

        static void TimeSpanFormatRuntimeFieldInfo(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref String e, ref Exception f, ref Object g, ref Boolean i, ref List<FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> j, ref List<FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> k, ref String l, ref List<FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator m, ref FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION n, ref FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION o, ref String p, ref Int32 q, ref String r, ref String s, ref String t, ref String u, ref String v, ref String w, ref Int32 x, ref GH_ParamAccess y, ref String z, ref Int32 aa, ref String ab, ref Int32 ac, ref List<String> ad, ref List<String> ae, ref String[] af, ref Int32 ag, ref String ah, ref String ai, ref String aj, ref String ak, ref ValueTuple<Int32, Int32> al, ref String am, ref String an, ref XDocument ao, ref IEnumerator<String> ap, ref String aq, ref String ar, ref IEnumerator<ValueTuple<String, String>> @as, ref ValueTuple<String, String> at, ref String au, ref Exception av, ref ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<Object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref String ba, ref CancellationToken bb, ref ScriptState<Object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            // The cast expects TRACEGUIDINFOMainAssembly to be a sequence of strings.
            // WithReferences then treats each entry as an assembly path or name for the scripting
            // resolver.
            ScriptOptions bg = ScriptOptions.Default.WithReferences((IEnumerable<String>) bf.TRACEGUIDINFOMainAssembly);
            aw = bg;
            // Script<Object> makes the value of the script's last expression its return value.
            // Create only parses; the Compilation below is what exposes errors before anything
            // runs.
            Microsoft.CodeAnalysis.Scripting.Script<Object> bh = CSharpScript.Create<Object>(bf.getUIFamilyCodePagegetWorkingSet, aw, null, null);
            ax = bh;
            Compilation bi = ((Microsoft.CodeAnalysis.Scripting.Script) ax).GetCompilation();
            ay = bi;
            // Diagnostics come from the Compilation through StackCrawlMarkOtherLetter.
            // ThreadTransferReceiveHandledOptionalParamBinding then joins them into the single
            // string ba.
            IEnumerable<Diagnostic> bj = bf.StackCrawlMarkOtherLetter(ay);
            az = bj;
            String bk =  bf.ThreadTransferReceiveHandledOptionalParamBinding(az);
            ba = bk;
            // An empty or null ba writes 391, meaning no errors were reported. Any text writes
            // 390.
            a = String.IsNullOrEmpty(ba) ? 391 : 390;
        }

        static void SystemAlarmCallbackObjectTKINDMAX(ref Int32 a, ref Int32 b, ref Int32 c, ref Object d,CodeIDECSharpComponent e)
        {
            // Writes 56 when the component's EndGetResponseSetMethodBody flag is set, and 55 when
            // it is clear.
            a = e.EndGetResponseSetMethodBody ? 56 : 55;
        }

        static IEnumerable<Diagnostic> BinaryMethodCallTargetFrameworkId(ref Int32 a, ref Int32 b, ref Int32 c, ref Type d, ref Object e, ref MethodInfo f, ref MethodInfo g, Compilation i)
        {
            // Invokes g on compilation i with CancellationToken.None as its only argument. g must
            // take exactly one parameter that accepts a CancellationToken, or Invoke throws. An
            // exception raised inside g comes back wrapped in TargetInvocationException. A result
            // that is not an IEnumerable<Diagnostic> fails the cast.
            IEnumerable<Diagnostic> j = (IEnumerable<Diagnostic>) g.Invoke(i, new Object[]{CancellationToken.None});
            // b is reset to 0 after a successful call; a and c are left as they were.
            b = 0;
            return j;
        }

        static void DeclaringTypeSignatureDescription(ref Int32 a, ref Int32 b, ref Int32 c, ref Object d, ref String e, ref String f, ref String g, ref String i, ref String j, ref String k, ref String l, ref String m, ref String n, ref String o, ref String p, ref String q, ref String r, ref String s, ref String t, ref String u, ref String v, ref String w, ref String x, ref String y, ref String z, ref String aa, ref Guid ab, ref String ac, ref String ad, ref String ae, ref String af, String ag, String ah, CodeIDECSharpComponent ai)
        {
            // Each Assembly.Location below is the file path of the assembly that defines the named
            // type. These paths are stored in u, v, w and x in that order.
            String aj = typeof(Curve).Assembly.Location;
            u = aj;
            String ak = typeof(GH_Component).Assembly.Location;
            v = ak;
            String al = typeof(GH_ISerializable).Assembly.Location;
            w = al;
            String am = typeof(CodeIDEScriptBase).Assembly.Location;
            x = am;
            // y receives the string built by FieldDefAppDomainUnloadedException. ag and ah are
            // left untouched.
            String an = FieldDefAppDomainUnloadedException();
            y = an;
            String aq = x;
            // new String over an empty char array is "", so the test below is x == "".
            // Assembly.Location is empty for an assembly loaded from a byte array, and in that
            // case a becomes 35. Otherwise it becomes 32.
            Char[] ar = new Char[0];
            Object ao = ar;
            // d keeps a reference to the empty char array.
            d = ao;
            a = aq == new String(ar) ? 35 : 32;
        }

        static List<String> UnmanagedEventTagsMask(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref List<String> e, ref Object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<String, String>> j, ref KeyValuePair<String, String> k, ref String l, ref String m, ref IEnumerator<ValueTuple<String, String>> n, ref ValueTuple<String, String> o, ref String p, ref Exception q, String r, CodeIDECSharpComponent s)
        {
            // Sets b to 2 and returns null, leaving a and c unchanged.
            b = 2;
            return default;
        }

        static void ByteCapacityIsLeapMonth(ref Int32 a, ref Int32 b, ref Int32 c, ref Object d, CodeIDECSharpComponent e)
        {
            // One or more entries in DTSubStringPercentDecimalDigits writes 54. An empty
            // collection writes 56, the same value SystemAlarmCallbackObjectTKINDMAX writes when
            // its flag is set.
            a = e.DTSubStringPercentDecimalDigits.Count > 0 ? 54 : 56;
        }
        
        static List<String> getActivationContextNegativeSign(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref List<String> e, ref Object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<String, String>> j, ref KeyValuePair<String, String> k, ref String l, ref String m, ref IEnumerator<ValueTuple<String, String>> n, ref ValueTuple<String, String> o, ref String p, ref Exception q, String r, CodeIDECSharpComponent s)
        {
            // Current is only defined after MoveNext on n has returned true. Reading it before
            // then, or after the end, does not give a valid pair.
            ValueTuple<String, String> t = n.Current;
            o = t;
            // Both strings of the pair go to MemoryBarriergetAccessToken, and its result is kept
            // in p.
            String u = NotSupportedKeyCollectionSetMethodReturn.SecurityCriticalScopeSuspended.MemoryBarriergetAccessToken(o.Item1, o.Item2);
            p = u;
            // A non-null p writes 121, and a null p writes 123. The method always returns null.
            a = p != null ? 121 : 123;
            return default;
        }
        
        static void HoursGetLastAccessTimeUtc(ref Int32 a, ref Int32 b, ref Int32 c, CodeIDECSharpComponent d, String e)
        {
            // e becomes the stored error text that PreviousValuecbStruct and
            // getDeviceClaimsdHidden later read.
            d.DefineDynamicAssemblyContextAttributes = e;
            // Nulling the run result and SubKeyCountAssemblyRequestEntryFieldId leaves these
            // fields with no values from an earlier run once the error is recorded.
            d.RestGetTypeForObject = null;
            d.SubKeyCountAssemblyRequestEntryFieldId = null;
            d.FrameworkDisplayNameDisableReplacementCustomCulture();
            // The same text e is also shown at once as an Error runtime message, after
            // FrameworkDisplayNameDisableReplacementCustomCulture has run.
            d.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, e);
            b = 0;
        }

        static void getOwnerThreadIDCustomQueryInterfaceMode(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref String e, ref Exception f, ref Object g, ref Boolean i, ref List<FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> j, ref List<FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> k, ref String l, ref List<FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator m, ref FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION n, ref FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION o, ref String p, ref Int32 q, ref String r, ref String s, ref String t, ref String u, ref String v, ref String w, ref Int32 x, ref GH_ParamAccess y, ref String z, ref Int32 aa, ref String ab, ref Int32 ac, ref List<String> ad, ref List<String> ae, ref String[] af, ref Int32 ag, ref String ah, ref String ai, ref String aj, ref String ak, ref ValueTuple<Int32, Int32> al, ref String am, ref String an, ref XDocument ao, ref IEnumerator<String> ap, ref String aq, ref String ar, ref IEnumerator<ValueTuple<String, String>> @as, ref ValueTuple<String, String> at, ref String au, ref Exception av, ref ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<Object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref String ba, ref CancellationToken bb, ref ScriptState<Object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            // The null-conditional means a null lookup result gives v = null instead of throwing.
            // A found result puts its Name into v.
            v = GhostWriter.ReadBytesIsJITOptimizerDisabled.ConsoleStreamNameInfo.ScheduledTasksCallerLineNumberAttribute(s)?.Name;
            // 329 means a name was found for s, and 330 means it was not.
            a = v != null ? 329 : 330;
        }

        static bool getMaxDegreeOfParallelismFrameworkCultures(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref Object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref Boolean m, ref Boolean n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref Boolean s, ref Exception t, ref String u, String v)
        {
            // Writes 147 into a and returns false.
            a = 147;
            return default;
        }

        static Boolean LeftToRightIsolateNewPermissionElement(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref String e, ref String f, ref String g, ref Boolean i, ref String j, ref Object k, CodeIDECSharpComponent l, String m)
        {
            // Writes 15 into a and returns false.
            a = 15;
            return default;
        }

        static List<String> getIdgetSecurityIdentifier(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref List<String> e, ref Object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<String, String>> j, ref KeyValuePair<String, String> k, ref String l, ref String m, ref IEnumerator<ValueTuple<String, String>> n, ref ValueTuple<String, String> o, ref String p, ref Exception q, String r, CodeIDECSharpComponent s)
        {
            // Sets b to 4 and c to 131 and returns null.
            b = 4;
            c = 131;
            return default;
        }

        static void XsdTypeIncludeSect(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref String e, ref Exception f, ref Object g, ref Boolean i, ref List<FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> j, ref List<FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> k, ref String l, ref List<FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator m, ref FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION n, ref FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION o, ref String p, ref Int32 q, ref String r, ref String s, ref String t, ref String u, ref String v, ref String w, ref Int32 x, ref GH_ParamAccess y, ref String z, ref Int32 aa, ref String ab, ref Int32 ac, ref List<String> ad, ref List<String> ae, ref String[] af, ref Int32 ag, ref String ah, ref String ai, ref String aj, ref String ak, ref ValueTuple<Int32, Int32> al, ref String am, ref String an, ref XDocument ao, ref IEnumerator<String> ap, ref String aq, ref String ar, ref IEnumerator<ValueTuple<String, String>> @as, ref ValueTuple<String, String> at, ref String au, ref Exception av, ref ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<Object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref String ba, ref CancellationToken bb, ref ScriptState<Object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            // The only effect is writing 371 into a.
            a = 371;
        }

        static void ReleaseWriterLockTokenSessionReference(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref String e, ref Exception f, ref Object g, ref Boolean i, ref List<FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> j, ref List<FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> k, ref String l, ref List<FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator m, ref FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION n, ref FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION o, ref String p, ref Int32 q, ref String r, ref String s, ref String t, ref String u, ref String v, ref String w, ref Int32 x, ref GH_ParamAccess y, ref String z, ref Int32 aa, ref String ab, ref Int32 ac, ref List<String> ad, ref List<String> ae, ref String[] af, ref Int32 ag, ref String ah, ref String ai, ref String aj, ref String ak, ref ValueTuple<Int32, Int32> al, ref String am, ref String an, ref XDocument ao, ref IEnumerator<String> ap, ref String aq, ref String ar, ref IEnumerator<ValueTuple<String, String>> @as, ref ValueTuple<String, String> at, ref String au, ref Exception av, ref ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<Object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref String ba, ref CancellationToken bb, ref ScriptState<Object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            // ah may be null and is still added. ad must already hold a list, or this throws
            // NullReferenceException.
            ad.Add(ah);
            a = 359;
        }

        static Boolean SafeHandleZeroOrMinusOneIsInvalidScheme(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref String e, ref Object f, ref HashSet<String> g, ref NotSupportedKeyCollectionSetMethodReturn.BackupOperatorCommonObjectSecurity.IgnoreReturnOSDescription i, ref IEnumerator<String> j, ref String k, ref String l, ref Boolean m, CodeIDECSharpComponent n)
        {
            // Always returns false and resets b to 0.
            Boolean o = false;
            b = 0;
            return o;
        }
        
        
    }
}
