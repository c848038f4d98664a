/*
 * Helper steps for the C# script component, each a static method that receives its working values
 * by ref and the component instance as its last argument. Each step does one small piece of work,
 * such as creating or advancing an enumerator, checking a file, reading project paths, testing a
 * Roslyn symbol or a reflected method, or drawing meshes. It then writes a number into a, and
 * sometimes into b or c, that decides which step runs next. No values are kept in fields between
 * steps; they pass only through the ref parameters, so every step depends on the values earlier
 * steps left there. Ordering matters: an enumerator has to be created and advanced before its
 * Current is read, and disposed only after the loop over it ends.
 */
using GhostWriter.Properties;
using GhostWriter.src;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Emit;
using Microsoft.CodeAnalysis.Scripting;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace GhostWriter
{
    /// <summary>
    /// Represents a C# component in the CodeIDE environment.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        private static void getDaylightNameview(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> j, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> k, ref string l, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator m, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool n, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            // Makes a zero-length char array and stores that same array in g. The string built
            // from it is therefore empty, so ai starts as "" and never as null. The counter aj is
            // reset to 0 before a moves on to 344.
            var emptyChars = new char[0];
            g = emptyChars;
            ai = new string(emptyChars);
            aj = 0;
            a = 344;
        }

        private static bool DefineTypeInitializerreserved(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref src.setFaultCodeSegmentState.ParsedMonthNameCMSASSEMBLYREFERENCEFLAGOPTIONAL i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
        {
            // Returns false with no other work. Setting b to 0 is the only side effect, and the
            // step leaves a untouched.
            var result = false;
            b = 0;
            return result;

        }

        private static void TokenUserkey(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> j, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> k, ref string l, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator m, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool n, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            // Disposes the List enumerator held in m. Because List<T>.Enumerator is a struct
            // passed by ref, this disposes the caller's copy and not a temporary one. It should
            // run only after the loop over that list is finished, because m.Current is not
            // reliable after this call.
            m.Dispose();
            // b becomes 3 and a is left as it was, so whatever step a already names runs next.
            b = 3;
        }

        private static string COMRedirectionSectionbufferSize(ref int a, ref int b, ref int c, Exception d, ref ReflectedTypeCreateMethodBody e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // Takes a fresh enumerator over list t and stores it in k. The enumerator is a struct,
            // so keeping it in the ref slot is what lets later steps continue from the same
            // position. It starts before the first element, and MoveNext has to be called before
            // Current is read.
            k = t.GetEnumerator();
            // The return value is always null, so only the state written to k and a matters to
            // whoever calls this step.
            a = 288;
            return default(string);
        }

        private static void SetURIIntegrityStream(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> j, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> k, ref string l, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator m, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool n, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            // Sets a to 312 and nothing else; all other ref values pass through unchanged.
            a = 312;
        }

        private static void ImportConvertTimeFromUtc(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
            // Branches on whether the component's CMSENTRYPOINTFLAGSystemAuditCallbackObject
            // collection is empty. For example, a Count of 3 gives 54 and a Count of 0 gives 56.
            // The collection itself must not be null.
            a = e.CMSENTRYPOINTFLAGSystemAuditCallbackObject.Count > 0 ? 54 : 56;
        }

        private static string SecurityContextRunDataStringIds(ref int a, ref int b, ref int c, Exception d, ref ReflectedTypeCreateMethodBody e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // Reads r.Current before calling MoveNext. This assumes an earlier step has already
            // advanced r and that the call returned true; otherwise the value read is not a list
            // element. The element is copied to s and then added to the set i.
            s = r.Current;
            // HashSet.Add ignores a value already in the set, so when the list holds duplicates
            // each distinct string is kept only once.
            i.Add(s);
            // Advances the enumerator. If another element exists, a becomes 271 and this loop step
            // can run again. At the end of the list, a becomes 273.
            a = r.MoveNext() ? 271 : 273;
            return default(string);
        }

        private static void setXCertificateVectorToCollectionAdapter(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref DefaultInterpolatedStringHandler aa, ref string ab, ref Guid ac, ref string ad, ref DefaultInterpolatedStringHandler ae, ref string af, ref string ag, ref string ah, string ai, string aj, CodeIDECSharpComponent ak)
        {
            // File.Exists returns false rather than throwing when r is null, empty or malformed,
            // or when the file cannot be accessed. All of those cases select 44, and only an
            // existing readable file selects 45.
            a = File.Exists(r) ? 45 : 44;
        }

        private static List<string> TryGetValueRCCryptoServiceProvider(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string, string)> o, ref (string, string) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
            // Maps the null test on l to two values. A null l gives 1 * 5 + 107 = 112, and a
            // non-null l gives 0 * 5 + 107 = 107. The returned list is always null.
            a = (l == null ? 1 : 0) * 5 + 107;
            return default(List<string>);
        }

        private static bool MonthTokenCOMServerEntry(ref int a, ref int b, ref int c, ref MethodInfo d, Type e, string f)
        {
            // Compares the method's own DeclaringType with CodeIDEScriptBase. A method declared
            // directly on that base type gives 241. Any other method gives 240, including an
            // override written in a subclass, because its DeclaringType is the subclass.
            a = (d.DeclaringType == typeof(CodeIDEScriptBase) ? 1 : 0)*1 + 240;
            return default(bool);
        }

        private static string FailDebugClearPrivatePath(ref int a, ref int b, ref int c)
        {
            // Decodes the embedded def_AGENTS resource bytes as UTF-8 and trims leading and
            // trailing whitespace. The trimmed text is returned directly, and b is cleared to 0.
            var agentsText = Encoding.UTF8.GetString(Resources.def_AGENTS).Trim();
            b = 0;
            return agentsText;
        }
        private static void getHashValueToFourDigitYear(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> j, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> k, ref string l, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator m, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool n, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            // The script file path returned here is discarded; only the folder and csproj paths
            // below are kept.
            bq.GetScriptFilePath();

            ax = bq.GetScriptFolderPath();
            ay = bq.GetCsprojFilePath();
            // ay must be non-null at this point, because reading Length on null throws. A csproj
            // path of any length greater than 0, such as "a.csproj", gives 363, and an empty
            // string gives 387.
            a = ay.Length > 0 ? 363 : 387;
        }

        private static bool ApplicationIsolationByMachineNoFlags(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, Grasshopper.Kernel.IGH_PreviewArgs f)
        {
            // Forwards the viewport preview arguments to the script instance's DrawViewportMeshes.
            // d must already hold a script object. The step then always reports true and sets b to
            // 0.
            d.DrawViewportMeshes(f);
            var handled = true;
            b = 0;
            return handled;
        }

        private static bool getIsReadOnlygetReturnValue(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
            // Branches on whether the named-type symbol l was resolved: null gives 140, any symbol
            // gives 138. The bool returned is always false, so only a carries the result.
            a = l == null ? 140 : 138;
            return default(bool);
        }

        private static bool ImportPathCdfIdentity(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
            // m is set to true just before the test, so a always becomes 146 from this step.
            var flag = true;
            m = flag;
            a = m ? 146 : 147;
            return default(bool);
        }
        private static void VisualizerObjectSourceTypeNamecoreNewLine(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> j, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> k, ref string l, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator m, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool n, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            // Looks up the string bf in the component's getAreAuditRulesCanonicalBaseConfigHandler
            // collection. When bf is present a becomes 382, otherwise 380, and bf itself is not
            // changed.
            a = bq.getAreAuditRulesCanonicalBaseConfigHandler.Contains(bf) ? 382 : 380;
        }

        private static bool setXmlTypeNamespaceResolveType(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref string g, ref bool i, ref string j, ref object k, CodeIDECSharpComponent l, string m)
        {
            // Clears i to false and sets b to 5 and c to 21. The returned bool is always false,
            // and a is left as it was.
            var flag = false;
            i = flag;
            b = 5;
            c = 21;
            return default(bool);
        }

        private static bool CORESERVERCMSSECTIONIDCOUNTERSETSECTION(ref int a, ref int b, ref int c, ref MethodInfo d, Type e, string f)
        {
            // GetBaseDefinition follows an override back to the method that first declared it. As
            // a result, an override written in a subclass still matches CodeIDEScriptBase here,
            // even though the DeclaringType test in MonthTokenCOMServerEntry gives 240 for it. The
            // boolean is returned directly and b is cleared to 0.
            var isScriptBaseMethod = d.GetBaseDefinition().DeclaringType == typeof(CodeIDEScriptBase);
            b = 0;
            return isScriptBaseMethod;
        }

        private static void DefaultIconIChannel(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, Grasshopper.Kernel.IGH_DataAccess ad)
        {
            // j and i are both incremented on every pass through this step, so they keep the same
            // distance between them.
            var nextJ = j + 1;
            j = nextJ;
            var nextI = i + 1;
            i = nextI;
            // Loop test after the increment. If i was 2 and ANSICodePageNumDatesep holds 3 items,
            // i becomes 3; since 3 < 3 is false, a becomes 201 and the loop ends. With i at 1, the
            // new value 2 is still below 3, so a becomes 189 and the loop continues.
            a = i < ac.ANSICodePageNumDatesep.Count ? 189 : 201;
        }

        private static void CMSENTRYPOINTFLAGHOSTINBROWSEROpenExistingResult(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool n, ref IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
        {
            // Advances the non-generic enumerator o. A further item selects 469, and reaching the
            // end selects 475. Nothing is read from o.Current in this step.
            a = o.MoveNext() ? 469 : 475;
        }

        private static void AddPermissionThreadTransferReceive(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> j, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> k, ref string l, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator m, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool n, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            // Builds a sequence of string pairs from the XDocument az and stores only its
            // enumerator in bd. The enumerator starts before the first pair, so later steps have
            // to call MoveNext before reading it. a becomes 377.
            bd = src.tickNowAlgorithmType.getIsBitProcessMarkSequencePoint.TraceLoggingChannelFieldNames(az).GetEnumerator();
            a = 377;
        }
    }
}
