/*
 * Static step helpers for the C# scripting component. Each takes the component and a shared set of
 * locals by reference, does one small step, and writes the next step number into a. Some helpers
 * also set b and c. The steps include fetching the icon, parsing script parameters, building
 * paths, running a compiled Roslyn script, invoking a method on its result and reporting runtime
 * errors. Most branches are arithmetic: a condition becomes 0 or 1, is multiplied by an offset and
 * added to a base, so one helper picks between two step numbers. Steps must run in order, because
 * later ones read locals and component fields that earlier ones filled.
 */
using Python.Runtime;
using GhostWriter.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using Microsoft.CodeAnalysis.Scripting;
using Grasshopper.Kernel;
using System.Reflection;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using GhostWriter.src;
using static GhostWriter.src.eventMessageControlCHooker;
using Rhino.Geometry;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using System.Drawing;
using Microsoft.CodeAnalysis.CSharp;

namespace GhostWriter
{
    /// <summary>
    /// C# editor with advanced scripting capabilities for Grasshopper.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Get the component icon from embedded resources.
        /// </summary>
        private static Bitmap ParameterTypePermissionTokenKeyComparer(ref int a, ref int b, ref int c)
        {
            // The bitmap comes from the project resources. Only b is reset to 0; a and c keep
            // whatever the caller passed in.
            var d = Resources.CsCartoon2;
            b = 0;
            return d;
        }

        private static bool HashSizeBeginBuffered(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
            // When m is false, a becomes 147, and when it is true, a becomes 146. The bool return
            // value is always default (false) and carries nothing; the outcome lives only in a.
            a = (!m ? 1 : 0) * 1 + 146;
            return default;
        }

        private static void SendCommandSetLengthToFirstNull(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<NumberNegativePatternObjectCloneHelper> j, ref List<NumberNegativePatternObjectCloneHelper> k, ref string l, ref List<NumberNegativePatternObjectCloneHelper>.Enumerator m, ref NumberNegativePatternObjectCloneHelper n, ref NumberNegativePatternObjectCloneHelper o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            // Builds a two-character string from XOR'd character codes at run time. The char array
            // is parked in g, the object-typed scratch slot, before it is used.
            g = new char[] { (char)(13 ^ 35), (char)(16 ^ 62) };
            // Replaces every occurrence of that two-character sequence in bb with ax, giving the
            // path bc that the existence test below checks.
            bc = bb.Replace(new string((char[])g), ax);
            // A missing file gives a = 370, and an existing file gives a = 368.
            a = (!File.Exists(bc) ? 1 : 0) * 2 + 368;
        }

        private static void dwHelpContextIsStateAvailable(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<NumberNegativePatternObjectCloneHelper> j, ref List<NumberNegativePatternObjectCloneHelper> k, ref string l, ref List<NumberNegativePatternObjectCloneHelper>.Enumerator m, ref NumberNegativePatternObjectCloneHelper n, ref NumberNegativePatternObjectCloneHelper o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            // Parses the script's parameters into the component's list. Later steps filter and
            // index that list, so this must run before them.
            bq.NonCanonicalDataGetSystemTimeZones = bq.ParseScriptParams();
            // The script file path is passed to MemberHolderCreateInstanceAndUnwrap, and its
            // string result is kept in e. Here a is left unchanged while b and c are set below.
            e = bq.MemberHolderCreateInstanceAndUnwrap(bq.GetScriptFilePath());
            b = 4;
            c = 299;
        }

        private static void FrameworkNameCompletionNotification(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string[] l, ref string m, ref string n, ref string o, ref Exception p, CodeIDECSharpComponent q)
        {
            // Only b is reset to 0; a and c are left as they came in.
            b = 0;
        }

        private static bool GetComponentStringTableStringsgetMode(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, IGH_PreviewArgs f)
        {
            // When getRootDirectoryAlloc is true, a becomes 230, and otherwise it becomes 229.
            a = (e.getRootDirectoryAlloc ? 1 : 0) * 1 + 229;
            return default;
        }

        private static void getMinutevt(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool n, ref IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
        {
            // An attribute value that differs from m gives a = 474, and an equal value gives a =
            // 472. The attribute q must be non-null before this step.
            a = (q.Value != m ? 1 : 0) * 2 + 472;
        }

        private static void OpenStandardInputThreadPoolWorkQueueThreadLocals(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<NumberNegativePatternObjectCloneHelper> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // Reports the component's stored message text as an error-level runtime message on the
            // component, then resets b to 0.
            ac.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, ac.ActivationArgumentsgetThreeLetterWindowsRegionName);
            b = 0;
        }

        private static string getIsSystemAclCanonicalGetImplTypeFlags(ref int a, ref int b, ref int c, Exception d, ref SEPUnksetCodeBase e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // List<string>.Enumerator is a struct, so it is passed by ref; that keeps the advance
            // made by MoveNext in the caller's copy. Another element gives a = 289, and an
            // exhausted list gives a = 291.
            a = (k.MoveNext() ? 1 : 0) * -2 + 291;
            return default;
        }

        private static bool SetSecurityDescriptorSddlFormAssemblyVersionAttribute(ref int a, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation i, ref IEnumerable<Diagnostic> j, ref string k, ref bool l, ref CancellationToken m, ref ScriptState<object> n, ref MethodInfo o, CodeIDECSharpComponent p, GH_IReader q)
        {
            // The compiled script in g is copied to a local before it is run with no globals and
            // no exception filter.
            Script<object> u = g;
            m = default;
            // Blocking on .Result waits for the script to finish on this thread. The default token
            // means the run cannot be cancelled, and a failure surfaces as an AggregateException
            // from Task.Result.
            ScriptState<object> r = u.RunAsync((object)null, (Func<Exception, bool>)null, m).Result;
            n = r;
            // The value of the script's final expression is stored on the component. Later steps
            // invoke a method on it, so it has to be set before those steps run.
            p.HostDetermineApplicationTrustCMSSCHEMAVERSIONV = n.ReturnValue;
            // A null return value gives a = 411, and a non-null one gives a = 409.
            a = (p.HostDetermineApplicationTrustCMSSCHEMAVERSIONV == null ? 1 : 0) * 2 + 409;
            return default;
        }

        private static void OptimizeDefaultCasegetStart(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<NumberNegativePatternObjectCloneHelper> j, ref List<NumberNegativePatternObjectCloneHelper> k, ref string l, ref List<NumberNegativePatternObjectCloneHelper>.Enumerator m, ref NumberNegativePatternObjectCloneHelper n, ref NumberNegativePatternObjectCloneHelper o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            // A null tuple enumerator in bd gives a = 386, and otherwise a = 385.
            a = (bd == null ? 1 : 0) * 1 + 385;
        }

        private static void PowDomainPolicy(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<NumberNegativePatternObjectCloneHelper> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // The exception passed in as d is copied into slot ab, and its Message is reported as
            // an error on the component. Then b and c are set to 4 and 222.
            ab = d;
            ac.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, ab.Message);
            b = 4;
            c = 222;
        }

        private static void IsPersistentPM(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
        {
            // Only b changes, to 3; a and c are untouched.
            b = 3;
        }

        private static bool GetAccessControlCriticalFinalizerObject(ref int a, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation i, ref IEnumerable<Diagnostic> j, ref string k, ref bool l, ref CancellationToken m, ref ScriptState<object> n, ref MethodInfo o, CodeIDECSharpComponent p, GH_IReader q)
        {
            // Sets b to 4 and c to 413, and returns default (false).
            b = 4;
            c = 413;
            return default;
        }

        private static bool SUPPORTEDSerialNumber(ref int a, ref int b, ref int c, ref MethodInfo d, Type e, string f)
        {
            // Compares the method's declaring type with CodeIDEScriptBase: an exact match gives a
            // = 241, and any other type gives 240. A subclass does not count as a match. The
            // method d must be non-null.
            a = (d.DeclaringType == typeof(CodeIDEScriptBase) ? 1 : 0) * 1 + 240;
            return default;
        }

        private static void GetYearSpecialFolder(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<NumberNegativePatternObjectCloneHelper> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // The argument array is built in the order g, then f. That order has to match the
            // parameter order of the stored method.
            v = [g, f];
            // Invokes the stored method by reflection on the script's return value object. An
            // exception thrown inside the method arrives wrapped in a TargetInvocationException.
            ac.setPrimaryIdentitySelectorFloat.Invoke(ac.HostDetermineApplicationTrustCMSSCHEMAVERSIONV, v);
            // Filters the parsed parameter list with a predicate. The ??= creates the delegate on
            // first use and reuses it on every later call.
            w = ac.NonCanonicalDataGetSystemTimeZones.FindAll(GenericTypeParameterBuilderEncrypt.NotOnFaultedDefaultValue ??= new Predicate<NumberNegativePatternObjectCloneHelper>(GenericTypeParameterBuilderEncrypt.GetConstantValueCallContext.SizedReferenceCMSSECTIONIDEVENTSECTION));
            // Resets the counters x and y to 0 before the loop at step 215 walks the filtered
            // list.
            x = 0;
            y = 0;
            a = 215;
        }

        private static string getCreationTimeUtcArguments(ref int a, ref int b, ref int c, Exception d, ref SEPUnksetCodeBase e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // Another element gives a = 262, and an exhausted list gives a = 278. As above, the
            // ref keeps the enumerator's advance.
            a = (k.MoveNext() ? 1 : 0) * -16 + 278;
            return default;
        }

        private static bool RuntimeMethodInfoFinalizationHelper(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref AreTextualReferencesEqualNonPublic.RemovePermissiongetBestFitMapping i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
        {
            // A null enumerator in j gives a = 430, and otherwise a = 429.
            a = (j == null ? 1 : 0) * 1 + 429;
            return default;
        }

        private static void ThreadAllocCoTaskMem(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
            int q;
            // Turns the presence of items in PushrefsetFlags into a 0/1 flag.
            if (e.PushrefsetFlags.Count > 0) q = 1; else {
                q = 0;
            }
            // For q = 1, the expression is ((1 - 1) * -1 * 2) + 54 = 54. For q = 0, it is ((0 - 1)
            // * -1 * 2) + 54 = 56. So a non-empty collection leads to 54 and an empty one leads to
            // 56.
            a = (((q & 1) + -1) * -1 * 2) + 54;
        }

        private static void getHostContextArgumentOutOfRangeNeedNonNegNum(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string[] l, ref string m, ref string n, ref string o, ref Exception p, CodeIDECSharpComponent q)
        {
            q.GetScriptFilePath();
            // Loads the script folder and project file paths into g and i for the steps that
            // follow.
            g = q.GetScriptFolderPath();
            i = q.GetCsprojFilePath();
            // j starts as the whole input f and k starts as null, so later steps that split f can
            // overwrite them.
            j = f;
            k = null;

            // Builds a one-character string from an XOR'd character code. The char array is kept
            // in e.
            e = new char[] { (char)(72 ^ 8) };
            // If f does not contain that character, a becomes 450; if it does, a becomes 447.
            a = (!f.Contains(new string((char[])e)) ? 1 : 0) * 3 + 447;
        }

        private static void SymmetricAlgorithmFirstFourDayWeek(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string[] l, ref string m, ref string n, ref string o, ref Exception p, CodeIDECSharpComponent q)
        {
            // Splits f on '@' and keeps the part before the first '@' in j. For "abc@def", l is
            // ["abc", "def"], j is "abc" and a becomes 449. With no '@', l has one element, j is
            // all of f and a becomes 448. An empty f gives [""], so j is "" and a is 448.
            l = f.Split('@');
            j = l[0];
            a = (l.Length > 1 ? 1 : 0) * 1 + 448;
        }

        private static List<string> AddChannelIntegrityStream(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string, string)> o, ref (string, string) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
            // List.Contains uses default string equality, which is ordinal and case-sensitive.
            // When l is already in e, a becomes 111, and otherwise it becomes 110. The return
            // value is always default (null).
            a = (e.Contains(l) ? 1 : 0) * 1 + 110;
            return default;
        }

        private static void UrlValueGetFormat(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<NumberNegativePatternObjectCloneHelper> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // A parameter with list access gives ((1 - 1) * -1) + 195 = 195, and any other access
            // gives ((0 - 1) * -1) + 195 = 196. Index i must be within the parameter list.
            a = (((ac.NonCanonicalDataGetSystemTimeZones[i].Access == GH_ParamAccess.list ? 1 : 0) - 1) * -1 * 1) + 195;
        }

        private static List<NumberNegativePatternObjectCloneHelper> CMSASSEMBLYDEPLOYMENTFLAGBEFOREAPPLICATIONSTARTUPNormal(ref int a, ref int b, ref int c, ref List<NumberNegativePatternObjectCloneHelper> d, ref string e, ref string[] f, ref object g, ref CancellationToken i, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l, ref SemanticModel m, ref MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref XDocument q, ref SeparatedSyntaxList<ParameterSyntax> r, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator s, ref ParameterSyntax t, ref SyntaxToken u, ref string v, ref ITypeSymbol w, ref GH_ParamAccess x, ref INamedTypeSymbol y, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
        {
            // Reads the type arguments of the generic symbol y, which must have at least one, or
            // z[0] throws.
            System.Collections.Immutable.ImmutableArray<ITypeSymbol> af = y.TypeArguments;
            z = af;
            // The first type argument becomes the element type w, and the access mode is set to
            // tree. The helper then jumps unconditionally to step 175 and returns default (null).
            Microsoft.CodeAnalysis.ITypeSymbol ag = z[0];
            w = ag;
            GH_ParamAccess ah = GH_ParamAccess.tree;
            x = ah;
            a = 175;
            return default;
        }

        private static void getAccessTokenSetPathList(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<NumberNegativePatternObjectCloneHelper> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // Advances the parameter index i by one. The ref write-back carries the new index into
            // the next pass.
            int ae = i + 1;
            i = ae;
            // While i is still below the parameter count, a = -12 + 201 = 189 and the loop
            // continues. Once i reaches the count, a = 201. For example, with 3 parameters, moving
            // from i = 2 to i = 3 gives 201 and ends the loop.
            a = (i < ac.NonCanonicalDataGetSystemTimeZones.Count ? 1 : 0) * -12 + 201;
        }
    }
}
