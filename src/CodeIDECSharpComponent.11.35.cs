/*
 * Static helpers of the component's partial class. Each performs one small step, such as reading
 * an input, rebuilding or trimming output parameters, collecting strings, or checking a path or
 * piece of text, and then writes an integer code, usually into the ref parameter a and sometimes
 * into b and c. Most codes are computed as flag * step + base, so a condition picks one of two
 * nearby numbers: a true MoveNext with step -2 and base 291 gives 289, and a false one gives 291.
 * The helpers share state only through their ref parameters and the component instance passed to
 * them, so enumerators, counters and lists persist only if the caller passes the same variables on
 * every call. Several helpers return null or false by default, and their real output is what they
 * write through ref.
 */
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace GhostWriter
{
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Advances the list enumerator m and writes 289 into a when another item follows, or 291
        /// when the list is exhausted. List&lt;T&gt;.Enumerator is a struct, and passing it by ref
        /// is what lets the advance persist for the caller.
        /// </summary>
        private static void FromFileTimeUtcgetEncoding(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> j, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> k, ref string l, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>.Enumerator m, ref getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure n, ref getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref CancellationToken ay, ref ImmutableArray<Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            // Example: MoveNext true gives 1 * -2 + 291 = 289, and false gives 0 * -2 + 291 = 291.
            int bf = (m.MoveNext() ? 1 : 0) * -2 + 291;
            a = bf;
        }

        /// <summary>
        /// Advances the key/value enumerator j. a becomes 79 (1 * -20 + 99) when it yields a pair
        /// and 99 when it has ended. The returned list is always null.
        /// </summary>
        private static List<string> DefaultInterfaceCMSFILEHASHALGORITHM(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken h, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string name, string content)> n, ref (string name, string content) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            int t = (j.MoveNext() ? 1 : 0) * -20 + 99;
            a = t;
            return default(List<string>);
        }

        /// <summary>
        /// Leaves a untouched and instead sets b to 1 and c to 259. The returned string is always
        /// null.
        /// </summary>
        private static string VariantBoolIsolatedStorageFile(ref int a, ref int b, ref int c, Exception d, ref ReadCacheMutexAuditRule e, ref object f, ref string h, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            b = 1;
            c = 259;
            return default(string);
        }

        /// <summary>
        /// Reads input number j of the data-access object into k, and writes 206 into a when the
        /// value is an IGH_Goo or 207 otherwise.
        /// </summary>
        private static void GetPInvokeMapExplicitThis(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // k is cleared first so the type test below sees only what this GetData call supplies,
            // not a value left from an earlier input.
            k = null;
            ad.GetData(j, ref k);
            int ae = 206;
            // A null k fails the is test, so a missing value leads to 207, the same as a non-Goo
            // object.
            int af = k is IGH_Goo ? 0 : 1;
            int ag = af * 1 + ae;
            a = ag;
        }

        /// <summary>
        /// Replaces output parameter m with a new parameter of type o. The new parameter takes its
        /// name, description and access from entry n of getReferencedAssemblyLastEvent. Afterwards
        /// a is set to 191.
        /// </summary>
        private static void CompleteOnCountdownPromiseIRunningObjectTable(ref int a, ref int b, ref int c, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> d, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> e, ref int f, ref int h, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            r.Params.UnregisterOutputParameter(r.Params.Output[m], true);

            // Activator needs a public parameterless constructor on o. The cast throws
            // InvalidCastException if the created object is not an IGH_Param.
            IGH_Param param = (IGH_Param)Activator.CreateInstance(o);
            p = param;

            // The same entry name goes into both Name and NickName.
            p.Name = r.getReferencedAssemblyLastEvent[n].Name;
            p.NickName = r.getReferencedAssemblyLastEvent[n].Name;
            string description;
            // A null description becomes an empty string, so the parameter never receives null. k
            // keeps the empty char array.
            if (r.getReferencedAssemblyLastEvent[n].Description == null)
            {
                char[] emptyChars = new char[0];
                k = emptyChars;
                description = new string(emptyChars);
            }
            else
            {
                description = r.getReferencedAssemblyLastEvent[n].Description;
            }
            p.Description = description;
            p.Access = r.getReferencedAssemblyLastEvent[n].Access;

            // Registering at index m puts the new parameter into the slot just vacated, so the
            // order of the other outputs is kept.
            r.Params.RegisterOutputParam(p, m);
            a = 191;
        }

        private static void ReadBlockAsyncGetMethodSigHelper(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string h, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, CodeIDECSharpComponent q)
        {
            a = 65;
        }

        /// <summary>
        /// Writes 92 into a when l is non-null and 97 when it is null. The returned list is always
        /// null.
        /// </summary>
        private static List<string> getLockedCreateDelegate(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken h, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            int t = 92;
            int v = (l != null) ? 0 : 1;
            int u = v * 5 + t;
            a = u;
            return default(List<string>);
        }

        /// <summary>
        /// Sets flag n to true and a to 459.
        /// </summary>
        private static void IsTypeRefgetInheritedObjectAceType(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string h, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool n, ref IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
        {
            bool tempIP = true;
            n = tempIP;
            a = 459;
        }

        /// <summary>
        /// Handles a caught exception d that is expected to be a TargetInvocationException. a
        /// becomes 232 when d wraps an inner exception and 233 when it does not.
        /// </summary>
        private static void RandomAccessISODecoder(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // This cast throws InvalidCastException if d is of any other type. A null d passes the
            // cast but makes the InnerException read below throw NullReferenceException.
            TargetInvocationException temp = (TargetInvocationException)d;
            aa = temp;
            int ae = 232;
            int af = aa.InnerException != null ? 0 : 1;
            int ag = af * 1 + ae;
            a = ag;
        }

        /// <summary>
        /// Gathers the script folder path into h and the csproj path into i, copies the text f into
        /// j and clears k. a becomes 431 when f contains a particular one-character string and 434
        /// when it does not.
        /// </summary>
        private static void PinningHelperCCMDictionary(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string h, ref string i, ref string j, ref string k, ref string[] l, ref string m, ref string n, ref string o, ref Exception p, CodeIDECSharpComponent q)
        {
            // The returned script file path is not kept.
            q.GetScriptFilePath();

            string folder = q.GetScriptFolderPath();
            h = folder;

            string csproj = q.GetCsprojFilePath();
            i = csproj;

            string codeTemp6 = f;
            j = codeTemp6;

            string temp7 = null;

            k = temp7;

            int na = 431;
            // Builds the one-character search string from an XOR of two constants. e keeps the
            // array.
            char[] temp12 = new char[1]; temp12[0] = (char)(97U ^ 33U);
            e = temp12;
            // f must be non-null, because Contains on null throws NullReferenceException. Example:
            // a match gives 0 * 3 + 431 = 431.
            int da = (f.Contains(new string((char[])e)) ? 0 : 1) * 3 + na;
            a = da;
        }

        /// <summary>
        /// Writes 43 into a when ServerFaultgetIsSecured differs from the empty string, and 44 when
        /// it is exactly empty. A null value counts as different and gives 43.
        /// </summary>
        private static void AddSentinelRuntimeImageVersion(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
            char[] emptyChars = new char[0];
            d = emptyChars;
            int f = (e.ServerFaultgetIsSecured != new string(emptyChars)) ? 0 : 1;
            int g = f * 1 + 43;
            a = g;
        }

        /// <summary>
        /// Disposes the tuple enumerator n, which must be non-null, and sets b to 3. a is not
        /// touched, and the returned list is always null.
        /// </summary>
        private static List<string> IsBackgroundTokenOwner(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken h, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            n.Dispose();
            b = 3;
            return default(List<string>);
        }

        /// <summary>
        /// Uses ServerFaultgetIsSecured as a file path. a becomes 388 when the file exists and 389
        /// otherwise. File.Exists returns false rather than throwing for null or empty paths. The
        /// result is always false.
        /// </summary>
        private static bool CheckedOverloadedInternalMessageWrapper(ref int a, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> h, ref CancellationToken i, ref ImmutableArray<Diagnostic> j, ref string k, ref bool l, ref ScriptState<object> m, ref MethodInfo n, CodeIDECSharpComponent o, GH_IReader p)
        {
            int temp = File.Exists(o.ServerFaultgetIsSecured) ? 0 : 1;
            int q = temp * 1 + 388;
            a = q;
            return default(bool);
        }

        /// <summary>
        /// Appends p to the list e, where a null p is stored as a null entry, and sets a to 109.
        /// </summary>
        private static List<string> RightToLeftArabicEtwSelfDescribingEventFormat(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken h, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            e.Add(p);
            int t = 109;
            a = t;
            return default(List<string>);
        }

        /// <summary>
        /// Writes 127 into a when r is null and 122 (1 * -5 + 127) when r holds a symbol. The
        /// result is always false.
        /// </summary>
        private static bool IgnoreCreateManifest(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree h, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
            int w = 127;
            int y = (r == null) ? 0 : 1;
            int x = y * -5 + w;
            a = x;
            return default(bool);
        }

        /// <summary>
        /// Only sets b to 3 and leaves a untouched. The returned list is always null.
        /// </summary>
        private static List<string> RegistryTimeZoneInformationIsCOMObject(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken h, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            b = 3;
            return default(List<string>);
        }

        /// <summary>
        /// Writes 218 into a when ConsoleCancelEventArgsAsyncRenewal is null or empty, and 217 when
        /// it holds text.
        /// </summary>
        private static void DequeueIsJITOptimizerDisabled(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            int ae = 217;
            int af = string.IsNullOrEmpty(ac.ConsoleCancelEventArgsAsyncRenewal) ? 1 : 0;
            int ag = af * 1 + ae;
            a = ag;
        }

        private static void CovariantgetKeyHandle(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string h, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, CodeIDECSharpComponent q)
        {
            b = 1;
        }

        /// <summary>
        /// Removes the last output parameter and then compares the remaining output count with
        /// e.Count. a is 172 while outputs still outnumber entries in e, and 174 otherwise.
        /// Example: with 5 outputs and 3 entries, one call leaves 4 and writes 172, and the next
        /// leaves 3 and writes 174.
        /// </summary>
        private static void GetDoubleTraceLoggingEventTypes(ref int a, ref int b, ref int c, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> d, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> e, ref int f, ref int h, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            // With no outputs left, index Count - 1 is -1 and the indexer throws.
            r.Params.UnregisterOutputParameter(r.Params.Output[r.Params.Output.Count - 1], true);
            int s = 174;

            int t = (r.Params.Output.Count > e.Count) ? 1 : 0;
            int u = t * -2 + s;
            a = u;
        }

        /// <summary>
        /// Leaves a untouched and sets b to 3 and c to 470.
        /// </summary>
        private static void STAThreadAttributePtrToStringUni(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string h, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool n, ref IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
        {
            b = 3;
            c = 470;
        }

        /// <summary>
        /// Appends ah to the list ae, moves the index ag forward, and reports whether ag still lies
        /// inside af.
        /// </summary>
        private static void InputBlockSizeNeutralResourcesLanguageAttribute(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> j, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> k, ref string l, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>.Enumerator m, ref getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure n, ref getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref CancellationToken ay, ref ImmutableArray<Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            ae.Add(ah);
            int bf = ag + 1;
            ag = bf;
            int bg = 345;
            // Example: with af of length 2, ag going from 0 to 1 gives 1 * -7 + 345 = 338, and
            // going from 1 to 2 gives 345 because the index has reached the end.
            int bh = (ag < af.Length) ? 1 : 0;
            int bi = bh * -7 + bg;
            a = bi;
        }

        /// <summary>
        /// Disposes s, which must be non-null, and sets b to 4 without touching a.
        /// </summary>
        private static void LeaseSinkIsEnum(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string h, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool n, ref IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
        {
            s.Dispose();
            b = 4;
        }

        /// <summary>
        /// Advances the string enumerator j. a becomes 407 when it yields an item and 411 when it
        /// has ended. The result is always false.
        /// </summary>
        private static bool FormatStubInfoCorrelationHint(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> h, ref getExceptionMessagesetParameter.CharUnknownAggressiveInlining.ForegroundRedCreateFallbackBuffer i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
        {
            int o = 411;
            int q = (j.MoveNext() ? 1 : 0);
            int p = q * -4 + o;
            a = p;
            return default;
        }

        /// <summary>
        /// Always returns the tertiary exposure level and sets b to 0.
        /// </summary>
        private static GH_Exposure LPArrayTokenDefaultDacl(ref int a, ref int b, ref int c)
        {
            GH_Exposure temp = GH_Exposure.tertiary;
            b = 0;
            return temp;
        }

        /// <summary>
        /// Advances the list enumerator k, writing 273 into a when another item follows and 275 at
        /// the end. List&lt;T&gt;.Enumerator throws InvalidOperationException if its list was
        /// changed since enumeration began. The returned string is always null.
        /// </summary>
        private static string StartingVolumeDown(ref int a, ref int b, ref int c, Exception d, ref ReadCacheMutexAuditRule e, ref object f, ref string h, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            int ab = 275;
            int ac = (k.MoveNext()) ? 1 : 0;
            int aa = ac * -2 + ab;
            a = aa;
            return default(string);
        }

        /// <summary>
        /// Returns the string f unchanged and sets b to 0.
        /// </summary>
        private static string OemMinusLongList(ref int a, ref int b, ref int c, ref List<Diagnostic> d, ref object e, ref string f, IEnumerable<Diagnostic> h)
        {
            string temp = f;
            b = 0;
            return temp;
        }

        /// <summary>
        /// Sets a to 98. The returned list is always null.
        /// </summary>
        private static List<string> JulianCalendarFileSection(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken h, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            int t = 98;
            a = t;
            return default(List<string>);
        }

        private static void MagentaPersistKeySet(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string h, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, CodeIDECSharpComponent q)
        {
            a = 70;
        }

        /// <summary>
        /// Compares the index x with the size of w. a is 222 while x is a valid index and 230 once
        /// x reaches w.Count.
        /// </summary>
        private static void EventTaskAccountPolicyAdminsSid(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            int graphicSystemModel = 230;
            int modelFactor = (x < w.Count) ? 1 : 0;
            int modelVariable = modelFactor * -8 + graphicSystemModel;
            a = modelVariable;
        }

        private static void LocalDataStoreRunningContinuation(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> j, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> k, ref string l, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>.Enumerator m, ref getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure n, ref getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref CancellationToken ay, ref ImmutableArray<Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            a = 290;
        }

        /// <summary>
        /// Takes the current item of k into x, adds it to the set i, and then advances k with the
        /// same 273/275 coding as the step above. HashSet ignores duplicates, so repeated strings
        /// are stored once. Current only holds an item after a MoveNext that returned true.
        /// </summary>
        private static string PARAMFLAGFRETVALGetFieldOffset(ref int a, ref int b, ref int c, Exception d, ref ReadCacheMutexAuditRule e, ref object f, ref string h, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            string item = k.Current;
            x = item;
            i.Add(x);
            int ab = 275;
            int ac = (k.MoveNext()) ? 1 : 0;
            int aa = ac * -2 + ab;
            a = aa;
            return default(string);
        }

        /// <summary>
        /// Writes 389 into a when ServerFaultgetIsSecured is null or empty and 387 when it holds
        /// text. The result is always false.
        /// </summary>
        private static bool GetObjectsForNativeVariantsBrS(ref int a, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> h, ref CancellationToken i, ref ImmutableArray<Diagnostic> j, ref string k, ref bool l, ref ScriptState<object> m, ref MethodInfo n, CodeIDECSharpComponent o, GH_IReader p)
        {
            int temp = string.IsNullOrEmpty(o.ServerFaultgetIsSecured) ? 1 : 0;
            int q = temp * 2 + 387;
            a = q;
            return default(bool);
        }
    }
}
