/*
 * Static step helpers for the C# script component share their working state through long lists of
 * ref parameters and, in most cases, the component instance. Each helper does one small piece of
 * work and writes its outcome back through those references; the value it returns is only default,
 * apart from two methods. The work includes reading a file extension, resolving script and project
 * paths, disposing an enumerator, removing an output parameter, reading an input item or setting
 * the component message. Most helpers store an integer step code in a, chosen from a condition by
 * turning a boolean into 0 or 1 and scaling it. A few set b, and one sets c, instead of a or as
 * well.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Rhino.Geometry;

namespace GhostWriter
{
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Takes the extension of path j, including its leading dot, and keeps it in k. It then
        /// sets a to 410 when set g already holds that extension and to 409 when it does not. For
        /// example, "main.cs" gives ".cs", and the step code is 410 only if ".cs" is in g.
        /// HashSet.Contains is exact here unless g was built with a different comparer. The bool it
        /// returns is always false.
        /// </summary>
        private static bool IsSortableSecurityState(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ExternalProcessMgmtPartialTrustVisibleAssemblies h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDECSharpComponent m)
        {
            string extension = System.IO.Path.GetExtension(j);
            k = extension;
            int x = (g.Contains(k) ? 1 : 0) * 1 + 409;
            a = x;
            bool y = default;
            return y;
        }

        private static string ITupleStandardDate(ref int a, ref int b, ref int c, Exception d, ref EnumUIntTypeInfoGetModules e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            // List<string>.Enumerator is a struct, and it is passed by ref so that Dispose acts on
            // the caller's own enumerator rather than on a copy. After disposing it, the method
            // sets b to 3 and leaves a unchanged.
            j.Dispose();
            b = 3;
            string z = default;
            return z;
        }

        private static string BaseDirectoryDisallowPublisherPolicy(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDECSharpComponent f)
        {
            // Sets a to 10 when CompilationRelaxationswFuncFlags differs from the empty string,
            // and to 11 when it is exactly empty. A null value counts as different, so it also
            // gives 10. The empty char array used to build "" is stored in d as well.
            string compilationRelaxationswFuncFlags = f.CompilationRelaxationswFuncFlags;
            char[] chArray = new char[0];
            object local1 = chArray;
            d = local1;
            int num;
            if (compilationRelaxationswFuncFlags != new string(chArray)) num = 0; else
            {
                num = 1;
            }
            int x = num * 1 + 10;
            a = x;
            string y = default;
            return y;
        }

        private static List<string> UnloadTimeSpan(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            // Advances enumerator n by one and turns the result into a step code. When another
            // item is present, 1 * -5 + 110 gives 105 and o is not read here. When the sequence is
            // done, 0 * -5 + 110 gives 110.
            int x = (n.MoveNext() ? 1 : 0) * -5 + 110;
            a = x;
            List<string> y = default;
            return y;
        }

        private static void getDeltaWaitUntilCountOrTimeoutAsyncd(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> i, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> j, ref string k, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>.Enumerator l, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf m, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int minWidth, int minHeight) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref CancellationToken ay, ref System.Collections.Immutable.ImmutableArray<Diagnostic> az, ref string ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            // Resets p to the empty string and q to 0, then sets a to 317. The empty char array
            // used to build the string is also kept in g.
            char[] chArray = new char[0];
            object local1 = chArray;
            g = local1;
            string str = new string(chArray);
            p = str;
            int num = 0;
            q = num;
            a = 317;
        }

        private static void TraceLoggingTypeInfoDefaultInterface(ref int a, ref int b, ref int c, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> d, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref int f, ref int g, ref Type h, ref IGH_Param i, ref object j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, CodeIDECSharpComponent q)
        {
            // Removes the last output parameter of the component and then compares the output
            // count with the count of list e. Unregistering it with true also drops the wires
            // (sources) of that parameter. If outputs still outnumber e's entries, a becomes 172;
            // otherwise it becomes 174. The output list must hold at least one parameter, because
            // index Count - 1 is read first.
            q.Params.UnregisterOutputParameter(q.Params.Output[q.Params.Output.Count - 1], true);
            int x = (q.Params.Output.Count > e.Count ? 1 : 0) * -2 + 174;
            a = x;
        }

        private static List<string> GetApplicationPropertiesgetResourceTypeResourcesDependency(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            // Stores in k the file location of the assembly that defines Rhino.Geometry.Curve and
            // sets a to 91. List e is not touched.
            string location = typeof(Curve).Assembly.Location;
            k = location;
            a = 91;
            List<string> x = default;
            return x;
        }

        private static void CachePathFileSystemEnumerableIterator(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref System.Xml.XmlDocument j, ref System.Xml.XmlNode k, ref string l, ref bool m, ref System.Collections.IEnumerator n, ref System.Xml.XmlNode o, ref System.Xml.XmlAttribute p, ref System.Xml.XmlNode q, ref IDisposable r, ref System.Xml.XmlElement s, ref System.Xml.XmlAttribute t, ref System.Xml.XmlElement u, ref System.Xml.XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent y)
        {
            // The script file path is fetched, but its value is not kept. The script folder goes
            // into h and the .csproj path into i. Because g is a string, Contains here is an
            // ordinal substring test. If g already includes the folder text, a becomes 448;
            // otherwise it becomes 449.
            y.GetScriptFilePath();
            string scriptFolderPath = y.GetScriptFolderPath();
            h = scriptFolderPath;
            string csprojFilePath = y.GetCsprojFilePath();
            i = csprojFilePath;
            int num;
            if (g.Contains(h)) num = 0; else
            {
                num = 1;
            }
            int next = num * 1 + 448;
            a = next;
        }

        private static void TokenVirtualizationAllowedDivUn(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> i, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> j, ref string k, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>.Enumerator l, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf m, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int minWidth, int minHeight) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref CancellationToken ay, ref System.Collections.Immutable.ImmutableArray<Diagnostic> az, ref string ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            // Disposes the enumerator l in place through the ref and sets b to 3. Like the other
            // disposing step, it leaves a unchanged.
            l.Dispose();
            b = 3;
        }

        private static void SetCheckSumsetUseSalt(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> i, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> j, ref string k, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>.Enumerator l, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf m, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int minWidth, int minHeight) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref CancellationToken ay, ref System.Collections.Immutable.ImmutableArray<Diagnostic> az, ref string ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            // h ends up true when getMessageIdgetHostEvidence and getCharSetsetMethodName differ
            // under an ordinal, case-sensitive comparison. If either that or the difference
            // between ScriptCode and e holds, a is 286. Only when both match is a 380, from 1 * 94
            // + 286. Both tests are evaluated, because the non-short-circuit | is used.
            bool bh = !be.ScriptCode.Equals(e);
            bool bf = !string.Equals(be.getMessageIdgetHostEvidence, be.getCharSetsetMethodName, StringComparison.Ordinal);
            h = bf;
            int bi;
            if (bh | h) bi = 0; else
            {
                bi = 1;
            }
            int bg = bi * 94 + 286;
            a = bg;
        }

        private static List<string> ReleaseTLibAttrFileIOAccess(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            // Puts a fresh empty list in e and sets a to 77. The list it returns is always null.
            List<string> list = new List<string>();
            e = list;
            a = 77;
            List<string> x = default;
            return x;
        }

        private static string SourcePathInternalSink(ref int a, ref int b, ref int c, Exception d, ref EnumUIntTypeInfoGetModules e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            // Builds a new list x that holds every item of h, then one empty string, then every
            // item of t, in that order. The step code depends on whether list i has items. With
            // items, ((1 + -1) * -1) is 0, so a is 278. With no items, ((0 + -1) * -1) is 1, so a
            // is 279. The empty char array is also stored in f.
            List<string> list = new List<string>();
            x = list;
            x.AddRange(h);
            List<string> local1 = x;
            char[] chArray = new char[0];
            object local2 = chArray;
            f = local2;
            local1.Add(new string(chArray));
            x.AddRange(t);
            int num = ((i.Count > 0 ? 1 : 0) + -1) * -1 * 1 + 278;
            a = num;
            string z = default;
            return z;
        }

        private static string RuntimeResourceSetgetIdentifier(ref int a, ref int b, ref int c, Exception d, ref EnumUIntTypeInfoGetModules e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            // Does no work on the other references. It only sets b to 4 and c to 264, and leaves a
            // as it was.
            b = 4;
            c = 264;
            string z = default;
            return z;
        }

        private static bool getAssemblyIdentityInitialized(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref string g, ref bool h, ref string i, ref object j, CodeIDECSharpComponent k, string l)
        {
            // Returns the flag h unchanged and sets b to 0. The other references are not read.
            bool result = h;
            b = 0;
            return result;
        }

        private static void getDeltaIsNeutralCulture(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> i, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> j, ref string k, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>.Enumerator l, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf m, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int minWidth, int minHeight) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref CancellationToken ay, ref System.Collections.Immutable.ImmutableArray<Diagnostic> az, ref string ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            be.GetScriptFilePath();
            string scriptFolderPath = be.GetScriptFolderPath();
            am = scriptFolderPath;
            string csprojFilePath = be.GetCsprojFilePath();
            an = csprojFilePath;
            // Resolves the script file, folder and .csproj paths, and keeps the folder in am and
            // the project path in an. The script file path itself is discarded. A non-empty
            // project path gives a = 347. An empty one gives (0 - 1) * -1 * 24 + 347 = 371. an
            // must not be null, because its Length is read.
            int num = ((an.Length > 0 ? 1 : 0) + -1) * -1 * 24 + 347;
            a = num;
        }

        private static string GetSingleArrayNumPad(ref int a, ref int b, ref int c, Exception d, ref EnumUIntTypeInfoGetModules e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            // Only sets a to 261 and returns null.
            a = 261;
            string z = default;
            return z;
        }

        private static void SetHostExecutionContextMaxBinaryLength(ref int a, ref int b, ref int c, CodeIDECSharpComponent d)
        {
            // Sets the component's IMembershipConditionZAP field to null and then sets b to 0.
            d.IMembershipConditionZAP = null;
            b = 0;
        }

        private static List<string> setMonitoringIsEnabledgetPercentNegativePattern(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            // Stores in k the location of the assembly that defines CodeIDEScriptBase. The step
            // code is 92 when that location is non-null and 97 when it is null, from 1 * 5 + 92.
            string location = typeof(CodeIDEScriptBase).Assembly.Location;
            k = location;
            int num;
            if (k != null) num = 0; else
            {
                num = 1;
            }
            int x = num * 5 + 92;
            a = x;
            List<string> y = default;
            return y;
        }

        private static void setWriteTimeoutAddAlgorithm(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref DefaultInterpolatedStringHandler y, ref string z, ref Guid aa, ref string ab, ref string ac, ref string ad, ref string ae, ref string af, string ag, string ah, CodeIDECSharpComponent ai)
        {
            // Checks whether a file exists at path q. If it does, a is 39; if it does not, a is
            // 38. File.Exists also returns false for a null or empty path and for paths it cannot
            // access, so those cases give 38 as well.
            int aj = (File.Exists(q) ? 1 : 0) * 1 + 38;
            a = aj;
        }

        private static void EventWrittenEventArgsgetInvocationList(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> i, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> j, ref string k, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>.Enumerator l, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf m, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int minWidth, int minHeight) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref CancellationToken ay, ref System.Collections.Immutable.ImmutableArray<Diagnostic> az, ref string ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            // Calls EnsureScriptFiles on the component and then sets a to 281. No result is
            // checked here.
            be.EnsureScriptFiles();
            a = 281;
        }

        private static string InternalParseStateEgetChannelData(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
            // Returns the full path of the parent directory of the path held in
            // CompilationRelaxationswFuncFlags and sets b to 0. For example, a value of
            // "C:\work\script.cs" yields "C:\work".
            string fullName = Directory.GetParent(e.CompilationRelaxationswFuncFlags).FullName;
            b = 0;
            return fullName;
        }

        private static void RemoveAuditSpecificGetOptionalCustomModifiers(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> v, ref int w, ref int x, ref GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            // j is set to null before the call so that no value from an earlier input can be
            // mistaken for the current one. GetData then fills j from input index i, and the type
            // check picks the step code: 206 for a Grasshopper goo wrapper, 207 for any other
            // object or for null.
            object local = null;
            j = local;
            ac.GetData(i, ref j);
            int num;
            if (j is IGH_Goo) num = 0; else
            {
                num = 1;
            }
            int next = num * 1 + 206;
            a = next;
        }

        private static bool setRefusedSetgetCanBeCanceled(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol k, ref bool l, ref bool m, ref List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax o, ref INamedTypeSymbol p, ref INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u)
        {
            int num;
            // Sets a to 131 when flag l is true and to 132 when it is false. The bool it returns
            // is always false.
            if (l) num = 0; else
            {
                num = 1;
            }
            int x = num * 1 + 131;
            a = x;
            bool y = default;
            return y;
        }

        private static List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> StoppedAreAccessRulesProtected(ref int a, ref int b, ref int c, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> d, ref string e, ref string[] f, ref object g, ref CancellationToken h, ref SyntaxTree i, ref SyntaxNode j, ref MetadataReferenceProperties k, ref SemanticModel l, ref MethodDeclarationSyntax m, ref Dictionary<string, string> n, ref string o, ref XDocument p, ref SeparatedSyntaxList<ParameterSyntax> q, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator r, ref ParameterSyntax s, ref SyntaxToken t, ref string u, ref ITypeSymbol v, ref GH_ParamAccess w, ref INamedTypeSymbol x, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad)
        {
            // Sets a to 155 when named type symbol x is generic and to 154 otherwise. For example,
            // List<T> gives 155 and string gives 154. x must be non-null, and the list it returns
            // is always null.
            int num = (x.IsGenericType ? 1 : 0) * 1 + 154;
            a = num;
            List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> hashSet = default;
            return hashSet;
        }

        private static List<string> MRMDictionaryGuidArray(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            int num;
            // Tests only whether enumerator n exists, without advancing it. A non-null enumerator
            // gives a = 112 and a null one gives 113.
            if (n != null) num = 0; else
            {
                num = 1;
            }
            int x = num * 1 + 112;
            a = x;
            List<string> y = default;
            return y;
        }

        private static void CompareOrdinalTransformFinalBlock(ref int a, ref int b, ref int c, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> d, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref int f, ref int g, ref Type h, ref IGH_Param i, ref object j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, CodeIDECSharpComponent q)
        {
            // Shows the script name as the component's message text and then sets b to 0.
            q.Message = q.ScriptName;
            b = 0;
        }
    }
}
