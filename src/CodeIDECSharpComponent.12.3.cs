/*
 * Runs, one small step per static method, the work of a Grasshopper component that takes a C#
 * script: file existence checks on script paths, gathering strings into lists, walking the
 * component's parameter list by index and reading each entry's output flag and access kind,
 * comparing XML attribute values, and picking a parameter access kind. No method keeps local
 * state. Every working value, and the component itself, comes in by reference, so what one step
 * writes is what the next step reads. Most steps end by writing the number of the step to run next
 * into a, often computed as (condition ? 0 : 1) * k + base. Some steps instead write b and c.
 * Declared return values are default, so results travel only through the ref parameters.
 */
using GhostWriter.otherExtensions.otherExtensions;
using GhostWriter.src;
using GhostWriter.src.XmlProcessing;
using GhostWriter.src.XmlProcessing.XML;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using GhostWriter.src.XmlStringToSecurityObjectAcquire;
using System.Xml.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using System.Collections.Immutable;
using GhostWriter.src.ConnectionJsonXml;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Checks whether the path held in bb names an existing file and picks the next step from
        /// that result.
        /// </summary>
        private static void setAppDomainManagerAssemblygetLocalVariables(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<FaultCodeMachineName.viewgetDetail> i, ref List<FaultCodeMachineName.viewgetDetail> j, ref string k, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator l, ref FaultCodeMachineName.viewgetDetail m, ref FaultCodeMachineName.viewgetDetail n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            // An existing file gives 0*2+368 = 368 and a missing file gives 1*2+368 = 370.
            // File.Exists returns false instead of throwing for null, empty or malformed paths, so
            // those also lead to 370.
            int bq = (File.Exists(bb) ? 0 : 1) * 2 + 368;
            a = bq;
        }
        /// <summary>
        /// Appends one string to the list e and continues at step 124. The List&lt;string&gt;
        /// return is always default, so callers must read e and not the return value.
        /// </summary>
        private static List<string> AreAccessRulesCanonicalToIntPtr(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            // p is added as it stands, so a null p or a repeat of an existing entry is stored as
            // well.
            e.Add(p);

            a = 124;
            return default;
        }
        /// <summary>
        /// Fetches a string from BelowNormalAddAuditRule into k, then selects step 106. The return
        /// value is default.
        /// </summary>
        private static List<string> UTFBufferMarshalerInverseQ(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            string ns = BelowNormalAddAuditRule();
            k = ns;
            a = 106;
            return default;
        }
        /// <summary>
        /// Resolves a name through GBDecodersetPMDesignator on the string s and branches on whether
        /// one was found.
        /// </summary>
        private static void PartialTrustVisibilityLevelNextDouble(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<FaultCodeMachineName.viewgetDetail> i, ref List<FaultCodeMachineName.viewgetDetail> j, ref string k, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator l, ref FaultCodeMachineName.viewgetDetail m, ref FaultCodeMachineName.viewgetDetail n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            // The ?. operator turns a null result from GBDecodersetPMDesignator into a null name
            // instead of an exception.
            string name = getMajorRevisiongetAreAccessRulesProtected.getTypeHandleVerificationException.GBDecodersetPMDesignator(s)?.Name;
            y = name;
            // A name gives 0*1+329 = 329, and null gives 330.
            a = (y is not null ? 0 : 1) * 1 + 329;
        }
        /// <summary>
        /// Appends u to the list s and continues at step 285. The return value is default.
        /// </summary>
        private static string IStringableHelperCanSeek(ref int a, ref int b, ref int c, Exception d, ref RemoteOnlyEventInfo e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            // If an enumerator taken from s, as in ProgIdRedirectionEntryTryPop, is still being
            // used, this Add invalidates it and its next MoveNext throws
            // InvalidOperationException.
            s.Add(u);

            a = 285;
            return default;
        }
        /// <summary>
        /// Stores a new zero-length char array in f, then branches on how m compares with the
        /// string built from that array.
        /// </summary>
        private static void ThreeLetterWindowsRegionNameTraceLoggingDataCollector(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string h, ref CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, ref DefaultInterpolatedStringHandler p, CodeIDECSharpComponent q)
        {
            string mm = m;
            char[] mmm = new char[0];
            // The array is kept in f as an object, so the caller sees the same instance that the
            // comparison is built from.
            object result = mmm;
            f = result;
            // m unequal to new string(mmm) gives 0*2+79 = 79, and equal gives 81. A null m
            // compares unequal under string's != operator, so it also leads to 79.
            int mmmm = (mm != new string(mmm) ? 0 : 1) * 2 + 79;
            a = mmmm;
        }
        /// <summary>
        /// Advances the index h over the component's
        /// SafeIsolatedStorageFileHandleICompatibleFrameworksMetadataEntry list and decides from
        /// the new index which step follows.
        /// </summary>
        private static void AddIdentitiesFailIgnore(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<FaultCodeMachineName.viewgetDetail> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            // The increment is written back through h before the test, so both the test and later
            // steps use the new index.
            int increment = h + 1;
            h = increment;
            // With Count = 3, h going from 1 to 2 gives 1*-12+201 = 189, and h going from 2 to 3
            // gives 0*-12+201 = 201. On an empty list the first increment already gives 201.
            int ad = (h < ab.SafeIsolatedStorageFileHandleICompatibleFrameworksMetadataEntry.Count ? 1 : 0) * -12 + 201;
            a = ad;
        }
        /// <summary>
        /// Branches on whether the XmlNode q is present.
        /// </summary>
        private static void DXNNDSLookForMyCaller(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref XmlDocument j, ref XmlNode k, ref string l, ref bool m, ref IEnumerator n, ref XmlNode o, ref XmlAttribute p, ref XmlNode q, ref IDisposable r, ref XmlElement s, ref XmlAttribute t, ref XmlElement u, ref XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent y)
        {
            // A null q gives 1*3+471 = 474, and a node gives 471.
            int z = (q is null ? 1 : 0) * 3 + 471;
            a = z;
        }
        /// <summary>
        /// Tests the entry at index h of the same parameter list for IsOutput.
        /// </summary>
        private static void VerifyDataSoapQName(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<FaultCodeMachineName.viewgetDetail> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            // An output entry gives 9+190 = 199, otherwise 190. h must lie in 0..Count-1 or the
            // List indexer throws ArgumentOutOfRangeException. That is the range the comparison in
            // AddIdentitiesFailIgnore keeps to the 189 branch.
            int ad = (ab.SafeIsolatedStorageFileHandleICompatibleFrameworksMetadataEntry[h].IsOutput ? 1 : 0) * 9 + 190;
            a = ad;
        }
        /// <summary>
        /// Chooses the next step by whether the string enumerator i has been assigned. The bool
        /// return is default.
        /// </summary>
        private static bool queueLimitExceeded(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref TasksTimeSpanParse h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDECSharpComponent m)
        {
            // A null i gives 430, otherwise 429.
            int n = (i is null ? 1 : 0) * 1 + 429;
            a = n;
            return default;
        }
        /// <summary>
        /// Starts an enumeration over s, keeps the enumerator in j, and moves to step 288.
        /// </summary>
        private static string ProgIdRedirectionEntryTryPop(ref int a, ref int b, ref int c, Exception d, ref RemoteOnlyEventInfo e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            // List<string>.Enumerator is a struct. Storing it through the ref j is what lets later
            // steps, such as setTargetFrameworkNameIsVerified, advance this same enumerator and
            // not a copy.
            List<string>.Enumerator get = s.GetEnumerator();
            j = get;

            a = 288;
            return default;
        }
        /// <summary>
        /// Looks up the parameter detail at index q in the list i and branches on its access kind.
        /// </summary>
        private static void TotalSizeReflectionPermission(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<FaultCodeMachineName.viewgetDetail> i, ref List<FaultCodeMachineName.viewgetDetail> j, ref string k, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator l, ref FaultCodeMachineName.viewgetDetail m, ref FaultCodeMachineName.viewgetDetail n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            // GH_ParamAccess.item gives 0*1+322 = 322, and list or tree access gives 323. A q
            // outside the list's range throws from the indexer.
            int bq = (i[q].Access == GH_ParamAccess.item ? 0 : 1) * 1 + 322;
            a = bq;
        }
        /// <summary>
        /// Builds a string from a zero-length char array and hands that array back through e. It
        /// writes 0 into b and leaves a and c untouched.
        /// </summary>
        private static string OemCommaObjectInherit(ref int a, ref int b, ref int c, ref string d, ref object e)
        {
            char[] arrayFile = new char[0];
            object result = arrayFile;
            e = result;
            string s = new string(arrayFile);
            b = 0;
            return s;
        }
        /// <summary>
        /// Only writes 0 into b. Every other parameter is left as received.
        /// </summary>
        private static void AFSingleDomain(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string[] k, ref string l, ref string m, ref string n, ref Exception o, CodeIDECSharpComponent p)
        {
            b = 0;
        }
        /// <summary>
        /// Branches on whether the path m names an existing file.
        /// </summary>
        private static void ConsoleCtrlHandlerRoutineRuntimeParameterInfo(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref DefaultInterpolatedStringHandler z, ref string aa, ref Guid ab, ref string ac, ref DefaultInterpolatedStringHandler ad, ref string ae, ref string af, ref string ag, string ah, string ai, CodeIDECSharpComponent aj)
        {
            // An existing file gives 1*1+27 = 28, otherwise 27. Null or malformed paths, for which
            // File.Exists returns false, also give 27.
            int ak = (File.Exists(m) ? 1 : 0) * 1 + 27;
            a = ak;
        }
        /// <summary>
        /// Sets the flag l to true, then derives the next step from it. The bool return is default
        /// (false).
        /// </summary>
        private static bool FUNCFLAGFIMMEDIATEBINDNlsVersionInfoEx(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol k, ref bool l, ref bool m, ref List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax o, ref INamedTypeSymbol p, ref INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u)
        {
            bool v = true;
            l = v;
            // Because l was just set to true, this always yields 0*1+146 = 146.
            int w = (l ? 0 : 1) * 1 + 146;
            a = w;
            return default;
        }
        /// <summary>
        /// Writes 6 into b and 479 into c without touching a.
        /// </summary>
        private static void getTextgetOptionalPermissions(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref XmlDocument j, ref XmlNode k, ref string l, ref bool m, ref IEnumerator n, ref XmlNode o, ref XmlAttribute p, ref XmlNode q, ref IDisposable r, ref XmlElement s, ref XmlAttribute t, ref XmlElement u, ref XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent y)
        {
            b = 6;
            c = 479;
        }
        /// <summary>
        /// Writes 4 into b and 129 into c. The returned list is default (null).
        /// </summary>
        private static List<string> ContinuationTaskFromResultTaskNativeRegisterRelative(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            b = 4;
            c = 129;
            return default;
        }
        /// <summary>
        /// Branches on whether the component's ISOEncoderStatics member is set.
        /// </summary>
        private static void TypeNamegetDescriptionData(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<FaultCodeMachineName.viewgetDetail> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            // Null gives 1*0+206... that is, null gives 206 and any value gives 207.
            int ad = (ab.ISOEncoderStatics is null ? 0 : 1) * 1 + 206;
            a = ad;
        }
        /// <summary>
        /// Asks the component whether its script folder path exists and picks the step from the
        /// answer.
        /// </summary>
        private static bool NTAuthorityRSAPKCSSignatureFormatter(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref TasksTimeSpanParse h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDECSharpComponent m)
        {
            // True gives 421 and false gives 420. The bool return is default.
            int n = (m.ScriptFolderPathExist() ? 1 : 0) * 1 + 420;
            a = n;
            return default;
        }
        /// <summary>
        /// Writes 4 into b only.
        /// </summary>
        private static void WeekRunningContinuationList(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref XmlDocument j, ref XmlNode k, ref string l, ref bool m, ref IEnumerator n, ref XmlNode o, ref XmlAttribute p, ref XmlNode q, ref IDisposable r, ref XmlElement s, ref XmlAttribute t, ref XmlElement u, ref XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent y)
        {
            b = 4;
        }
        /// <summary>
        /// Writes 0 into b only.
        /// </summary>
        private static void FlagsAttributeToLongDateString(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref Exception j, CodeIDECSharpComponent k)
        {
            b = 0;
        }
        /// <summary>
        /// Records the path held in bb in the component's
        /// NullableEqualityComparerSetConfigurationBytes collection and moves on to step 371.
        /// </summary>
        private static void TrySetApartmentStateAgileAsyncWorkerItem(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<FaultCodeMachineName.viewgetDetail> i, ref List<FaultCodeMachineName.viewgetDetail> j, ref string k, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator l, ref FaultCodeMachineName.viewgetDetail m, ref FaultCodeMachineName.viewgetDetail n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            // bb is added as it stands; this step does not test it first.
            bp.NullableEqualityComparerSetConfigurationBytes.Add(bb);

            a = 371;
        }
        /// <summary>
        /// Like SafeArrayTypeMismatchExceptionDigitSubstitution below, it takes only the three step
        /// values and writes 0 into b.
        /// </summary>
        private static void OwnerInfo(ref int a, ref int b, ref int c)
        {
            b = 0;
        }
        private static void SafeArrayTypeMismatchExceptionDigitSubstitution(ref int a, ref int b, ref int c)
        {
            b = 0;
        }
        /// <summary>
        /// Writes 0 into b only. The XML-related references it receives are not read.
        /// </summary>
        private static void getApplicationTrustDictionaryToMapAdapter(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref XmlDocument j, ref XmlNode k, ref string l, ref bool m, ref IEnumerator n, ref XmlNode o, ref XmlAttribute p, ref XmlNode q, ref IDisposable r, ref XmlElement s, ref XmlAttribute t, ref XmlElement u, ref XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent y)
        {
            b = 0;
        }
        /// <summary>
        /// Sets the access kind w to GH_ParamAccess.item and continues at step 175. The returned
        /// list is default (null), so the result arrives only through w.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> InternetCacheXmlFieldOrderOption(ref int a, ref int b, ref int c, ref List<FaultCodeMachineName.viewgetDetail> d, ref string e, ref string[] f, ref object g, ref CancellationToken h, ref SyntaxTree i, ref SyntaxNode j, ref MetadataReferenceProperties k, ref SemanticModel l, ref MethodDeclarationSyntax m, ref Dictionary<string, string> n, ref string o, ref XDocument p, ref SeparatedSyntaxList<ParameterSyntax> q, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator r, ref ParameterSyntax s, ref SyntaxToken t, ref string u, ref ITypeSymbol v, ref GH_ParamAccess w, ref INamedTypeSymbol x, ref ImmutableArray<ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad)
        {
            GH_ParamAccess get = GH_ParamAccess.item;
            w = get;
            a = 175;
            return default;
        }
        private static void setSerializationFormatterDivUn(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string h, ref CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, ref DefaultInterpolatedStringHandler p, CodeIDECSharpComponent q)
        {
            string ns = BelowNormalAddAuditRule();
            m = ns;
            a = 77;
        }
        /// <summary>
        /// Appends the lines of l, joined with Environment.NewLine, to i as one string, then
        /// advances the enumerator j to pick the next step.
        /// </summary>
        private static string setTargetFrameworkNameIsVerified(ref int a, ref int b, ref int c, Exception d, ref RemoteOnlyEventInfo e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            // An empty l still adds one entry to i. A null l makes string.Join throw
            // ArgumentNullException.
            i.Add($"{string.Join(Environment.NewLine, l)}");
            // MoveNext acts on the caller's enumerator through ref j. Another element gives
            // 1*-16+278 = 262, and the end of the list gives 278.
            int z = (j.MoveNext() ? 1 : 0) * -16 + 278;
            a = z;
            return default;
        }
        /// <summary>
        /// Compares the value of the attribute p with the string l and branches on the outcome.
        /// </summary>
        private static void WriterNullTextWriter(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref XmlDocument j, ref XmlNode k, ref string l, ref bool m, ref IEnumerator n, ref XmlNode o, ref XmlAttribute p, ref XmlNode q, ref IDisposable r, ref XmlElement s, ref XmlAttribute t, ref XmlElement u, ref XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent y)
        {
            // Equal gives 472. Different gives 474, the same step that a null q leads to in
            // DXNNDSLookForMyCaller. p must not be null, since reading p.Value would throw
            // NullReferenceException.
            int z = (p.Value == l ? 0 : 1) * 2 + 472;
            a = z;
        }
        /// <summary>
        /// Returns false and writes 0 into b. None of its other inputs are read.
        /// </summary>
        private static bool ShasetSkipVerification(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref string g, ref bool h, ref string i, ref object j, CodeIDECSharpComponent k, string l)
        {
            bool result = false;
            b = 0;
            return result;
        }
        /// <summary>
        /// Writes 0 into b only.
        /// </summary>
        private static void EventOpcodeObjectInherit(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
            b = 0;
        }
    }
}
