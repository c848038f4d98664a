/*
 * Holds small static step methods of the C# script component that share their working values with
 * the caller through ref parameters, so whatever one step writes is what the next step reads. Each
 * step does at most one action: it checks a file, folder or collection, calls a component method,
 * runs or inspects a compiled script, or disposes an enumerator. It then writes integer codes into
 * a, b or c. Branching steps turn a test into one of two codes with the pattern (test ? 1 : 0) * k
 * + base. All value-returning steps except the diagnostics one return false or default, so their
 * outcome travels only through a, b and c.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using Grasshopper;
using Grasshopper.Kernel;
using Rhino.Geometry;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using System.Net.NetworkInformation;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using GH_IO.Serialization;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.CodeAnalysis.Emit;
using Microsoft.CodeAnalysis.Text;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using System.IO.Compression;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Passes ba to the component's PARAMFLAGFOPTgetNow, then sets b to 3 and c to 396. Because
        /// a is not written here, the caller's a comes back unchanged. If the call throws, b and c
        /// keep their earlier values, since they are written only after it returns.
        /// </summary>
        private static void SoapEntitiesIsObjectOutOfAppDomain(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> j, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> k, ref string l, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator m, ref ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION n, ref ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> @as, ref ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref System.Threading.CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            bf.PARAMFLAGFOPTgetNow(ba);
            b = 3;
            c = 396;
        }

        /// <summary>
        /// Bounds test for index q over list j. While q &lt; j.Count the code is 1 * -16 + 334 =
        /// 318; once q reaches j.Count it is 0 * -16 + 334 = 334. With an empty j the first check
        /// already gives 334. The step that resets q to 0 must run before this test for the walk to
        /// start at the first element, and j must be non-null or reading Count throws.
        /// </summary>
        private static void AccessGetManifestResourceNames(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> j, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> k, ref string l, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator m, ref ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION n, ref ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> @as, ref ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref System.Threading.CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            a = (q < j.Count ? 1 : 0) * -16 + 334;
        }

        /// <summary>
        /// Makes sure the component's script files are in place before a is set to 297. The call
        /// comes first on purpose: if EnsureScriptFiles throws, a keeps its previous code instead
        /// of moving on.
        /// </summary>
        private static void CodePageDataItemCMSASSEMBLYDEPLOYMENTFLAGDISALLOWURLACTIVATION(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> j, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> k, ref string l, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator m, ref ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION n, ref ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> @as, ref ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref System.Threading.CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            bf.EnsureScriptFiles();
            a = 297;
        }

        /// <summary>
        /// Existence check on the path held in o, giving a = 39 when the file exists and 38 when it
        /// does not. File.Exists does not throw: a null, empty, malformed or inaccessible path
        /// simply counts as missing and yields 38.
        /// </summary>
        private static void FieldBuilderHashtable(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref string aa, ref Guid ab, ref string ac, ref string ad, ref string ae, ref string af, string ag, string ah, CodeIDECSharpComponent ai)
        {
            a = (File.Exists(o) ? 1 : 0) * 1 + 38;
        }

        /// <summary>
        /// Membership test of au in the component's TRACEGUIDINFOMainAssembly collection. When au
        /// is present, a = 1 * 2 + 380 = 382; when it is absent, a = 380. The collection must be
        /// non-null for Contains to run.
        /// </summary>
        private static void getAccountDomainSidAppDomainInitializerInfo(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> j, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> k, ref string l, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator m, ref ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION n, ref ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> @as, ref ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref System.Threading.CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            a = (bf.TRACEGUIDINFOMainAssembly.Contains(au) ? 1 : 0) * 2 + 380;
        }

        /// <summary>
        /// Releases the string enumerator ap and sets b to 6. ap must be non-null here, and after
        /// Dispose it must not be advanced again. Any later step that reads ap has to assign a
        /// fresh enumerator first.
        /// </summary>
        private static void OpcodesKerbSmartCardUnlockLogon(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> j, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> k, ref string l, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator m, ref ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION n, ref ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> @as, ref ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref System.Threading.CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            ap.Dispose();
            b = 6;
        }

        /// <summary>
        /// Reads the file location of the assembly that defines Grasshopper's GH_Component and
        /// stores it in l, then sets a to 106. The list return is always default (null); the useful
        /// output is only the path left in l.
        /// </summary>
        private static List<string> MiddayAtPersianObservationSiteIncreaseQuotaTo(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<ValueTuple<string, string>> n, ref ValueTuple<string, string> o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
             string coreAssemblyPath = typeof(Grasshopper.Kernel.GH_Component).Assembly.Location;
              l = coreAssemblyPath;
               a = 106;
               return default(List<string>);
        }

        /// <summary>
        /// Cuts the last two characters from l, so a value "abcd" becomes "ab". If l is shorter
        /// than two characters, Substring gets a negative length and throws
        /// ArgumentOutOfRangeException before any of the later assignments run.
        /// </summary>
        private static void setEndInvokeCalledRegistryView(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> j, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> k, ref string l, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator m, ref ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION n, ref ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> @as, ref ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref System.Threading.CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            l = l.Substring(0, l.Length - 2);
            // Puts an empty char array into g and an empty string into p, so later steps start
            // from empty values rather than leftovers.
            g = new char[0];
            p = new string(new char[0]);
            // Resets q to 0, which restarts the q < j.Count walk tested in
            // AccessGetManifestResourceNames. Without this reset, a stale q would skip elements or
            // end the walk at once.
            q = 0;
            a = 333;
        }

        /// <summary>
        /// Bounds test for index o over array n: o &lt; n.Length gives 1 * -6 + 287 = 281, and o ==
        /// n.Length gives 287. The string return is always default (null). n must be non-null.
        /// </summary>
        private static string ClearShadowCopyPathTypeRef(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.EUCJPEncodingopLessThanOrEqual e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            a = (o < n.Length ? 1 : 0) * -6 + 287;
            return default(string);
        }

        /// <summary>
        /// Stores k into slot j of array g and sets a to 198. j must lie in 0 to g.Length - 1, or
        /// the store throws IndexOutOfRangeException and a stays unchanged.
        /// </summary>
        private static void ReadBlockAsyncgetLocalPath(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            g[j] = k;
            a = 198;
        }

        /// <summary>
        /// Returns false and sets b to 0, leaving a and c as the caller passed them.
        /// </summary>
        private static bool TimeoutExceptionEndfilter(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, IGH_PreviewArgs f)
        {
            bool result = false;
            b = 0;
            return result;
        }

        /// <summary>
        /// Calls the reflected method f on the compilation i with no arguments and treats the
        /// result as a diagnostics sequence. Any exception thrown inside the target comes out
        /// wrapped in TargetInvocationException. A result that is not an
        /// IEnumerable&lt;Diagnostic&gt; makes the cast throw InvalidCastException, while a null
        /// result passes through as null. b is set to 0 only after a successful call.
        /// </summary>
        private static IEnumerable<Diagnostic> EventWaitHandleRightsVTDECIMAL(ref int a, ref int b, ref int c, ref Type d, ref object e, ref MethodInfo f, ref MethodInfo g, Compilation i)
        {
            IEnumerable<Diagnostic> diagnostics = ((IEnumerable<Diagnostic>)f.Invoke((object)i, null));
            b = 0;
            return diagnostics;
        }

        /// <summary>
        /// Asks the component for its script folder path and keeps it in e, so later steps can
        /// reuse it. a becomes 14 when that folder exists and 13 otherwise; Directory.Exists
        /// reports a null or invalid path as missing instead of throwing. The bool return is always
        /// default (false).
        /// </summary>
        private static bool GetProxiedTypeCMSTIMEUNITTYPEMONTHS(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref string g, ref bool i, ref string j, ref object k, CodeIDECSharpComponent l, string m)
        {
            e = l.GetScriptFolderPath();
            a = (Directory.Exists(e) ? 1 : 0) * 1 + 13;
            return default(bool);
        }

        /// <summary>
        /// Handles a parameter whose type y is a generic named type. Its first type argument
        /// becomes the element type w, and the access mode becomes list, then a is set to 175. If y
        /// has no type arguments, z[0] throws, so this step fits only types with at least one
        /// argument, such as a List&lt;T&gt;.
        /// </summary>
        private static List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> ContractReferenceAssemblyAttributeSiteIdentityPermission(ref int a, ref int b, ref int c, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> d, ref string e, ref string[] f, ref object g, ref System.Threading.CancellationToken i, ref Microsoft.CodeAnalysis.SyntaxTree j, ref Microsoft.CodeAnalysis.SyntaxNode k, ref Microsoft.CodeAnalysis.MetadataReferenceProperties l, ref Microsoft.CodeAnalysis.SemanticModel m, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref System.Xml.Linq.XDocument q, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> r, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator s, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax t, ref Microsoft.CodeAnalysis.SyntaxToken u, ref string v, ref Microsoft.CodeAnalysis.ITypeSymbol w, ref GH_ParamAccess x, ref Microsoft.CodeAnalysis.INamedTypeSymbol y, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
        {
            z = y.TypeArguments;
            w = z[0];
            x = GH_ParamAccess.list;
            a = 175;
            return default(List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>);
        }

        /// <summary>
        /// Existence check with reversed weights: when the file named by CurrencySymbolParsingInfo
        /// exists, a = 0 * 1 + 404 = 404; when it is missing, a = 405. That 405 is the same code
        /// setUseAttributeGetMethodSigHelper gives for a null or empty name, so a missing file and
        /// an absent name lead to the same next code.
        /// </summary>
        private static bool wIDLFlagsBestFitMapping(ref int a, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation i, ref IEnumerable<Diagnostic> j, ref string k, ref bool l, ref System.Threading.CancellationToken m, ref ScriptState<object> n, ref MethodInfo o, CodeIDECSharpComponent p, GH_IReader q)
        {
             a = (File.Exists(p.CurrencySymbolParsingInfo) ? 0 : 1) * 1 + 404;
             return default(bool);
        }

        /// <summary>
        /// Returns false and sets b to 0, leaving a and c as passed, in the same way as
        /// TimeoutExceptionEndfilter.
        /// </summary>
        private static bool BadDataSEPLocalTimeMark(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, IGH_PreviewArgs f)
        {
            bool result = false;
            b = 0;
            return result;
        }

        /// <summary>
        /// Sets b to 3 and returns false without reading or writing any of the other references.
        /// </summary>
        private static bool StringComparisonEnumUIntTypeInfo(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref NotSupportedKeyCollectionSetMethodReturn.BackupOperatorCommonObjectSecurity.IgnoreReturnOSDescription i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
        {
            b = 3;
            return false;
        }

        /// <summary>
        /// Turns the component's RuntimeFieldInfoGetItem flag into a = 230 when it is true and 229
        /// when it is false. The bool return is always default (false).
        /// </summary>
        private static bool IsMethodDefLeftCtrlPressed(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, IGH_PreviewArgs f)
        {
            a = (e.RuntimeFieldInfoGetItem ? 1 : 0) * 1 + 229;
            return default(bool);
        }

        /// <summary>
        /// Sets b to 3 and c to 150 and returns false. None of the syntax, semantic or symbol
        /// references passed in are touched.
        /// </summary>
        private static bool WinCECleanUpManagedData(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode i, ref Microsoft.CodeAnalysis.MetadataReferenceProperties j, ref Microsoft.CodeAnalysis.SemanticModel k, ref Microsoft.CodeAnalysis.INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref Microsoft.CodeAnalysis.INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
            b = 3;
            c = 150;
            return default(bool);
        }

        /// <summary>
        /// Empty check on CurrencySymbolParsingInfo: a null or empty value gives a = 1 * 2 + 403 =
        /// 405, and any other value gives 403. This test is the one that guards against a null
        /// name, because File.Exists in wIDLFlagsBestFitMapping would quietly report a null name as
        /// missing rather than throw.
        /// </summary>
        private static bool setUseAttributeGetMethodSigHelper(ref int a, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation i, ref IEnumerable<Diagnostic> j, ref string k, ref bool l, ref System.Threading.CancellationToken m, ref ScriptState<object> n, ref MethodInfo o, CodeIDECSharpComponent p, GH_IReader q)
        {
             a = (string.IsNullOrEmpty(p.CurrencySymbolParsingInfo) ? 1 : 0) * 2 + 403;
             return default(bool);
        }

        /// <summary>
        /// Bounds test for index ag over array af: ag &lt; af.Length gives 1 * -7 + 361 = 354, and
        /// ag == af.Length gives 361. af must be non-null.
        /// </summary>
        private static void HasClaimsFullControl(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> j, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> k, ref string l, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator m, ref ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION n, ref ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> @as, ref ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref System.Threading.CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            a = (ag < af.Length ? 1 : 0) * -7 + 361;
        }

        /// <summary>
        /// Only sets b to 0; a, c and d come back unchanged.
        /// </summary>
        private static void DemandedReleaseVarDesc(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
            b = 0;
        }

        /// <summary>
        /// Runs the script g and saves its return value on the component, then sets a to 409 when
        /// that value is non-null and 411 when it is null.
        /// </summary>
        private static bool ContextCallbackVTERROR(ref int a, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation i, ref IEnumerable<Diagnostic> j, ref string k, ref bool l, ref System.Threading.CancellationToken m, ref ScriptState<object> n, ref MethodInfo o, CodeIDECSharpComponent p, GH_IReader q)
        {
             // A default CancellationToken can never be canceled, so the run goes on until the
             // script finishes or throws.
             m = default(System.Threading.CancellationToken);
             // Runs with no globals and no exception filter. .Result blocks the calling thread
             // until the script ends, and a failure inside the script is thrown here as an
             // AggregateException, leaving p.RestGetTypeForObject and a unchanged.
             n = g.RunAsync(null, null, m).Result;
              p.RestGetTypeForObject = n.ReturnValue;
               a = (p.RestGetTypeForObject != null ? 0 : 1) * 2 + 409;
               return default(bool);
        }

        /// <summary>
        /// Existence check on the path held in m, giving a = 25 when the file exists and 24 when it
        /// does not. As in FieldBuilderHashtable, a null or invalid path counts as missing rather
        /// than throwing.
        /// </summary>
        private static void IRuntimeEvidenceFactoryCreateSink(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref string aa, ref Guid ab, ref string ac, ref string ad, ref string ae, ref string af, string ag, string ah, CodeIDECSharpComponent ai)
        {
            a = (File.Exists(m) ? 1 : 0) * 1 + 24;
        }
    }
}
