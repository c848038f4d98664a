/*
 * Holds single steps of a larger step-driven routine for a Grasshopper C# script component. Each
 * static method receives the routine's working variables by reference, does one small piece of
 * work, and then writes either the number of the next step into its first int argument or a value
 * into its second. Two-way branches are computed as (condition ? 1 : 0) * k + base, so a true or
 * false test picks between two nearby step numbers. The steps check a syntax tree's class
 * declarations, read files and key/value entries, check that paths exist, run a compiled Roslyn
 * script and keep its return value on the component, and filter and walk the component's parameter
 * entries. Values pass between steps only through the ref arguments, so a step works only when
 * earlier steps have already filled the arguments it reads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;
using System.Collections.Immutable;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Inspects one class declaration, p, that an enumeration over the tree's classes has
        /// reached, and records in n whether it has a matching method.
        /// </summary>
        private static bool MultiplyTKINDDISPATCH(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Threading.CancellationToken f, ref SyntaxTree h, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
            // Checks whether any method declared in class p satisfies the predicate
            // IsRightToLeftIServerChannelSink; Any stops at the first match, and a class with no
            // methods gives false.
            bool flag = ((TypeDeclarationSyntax)p).Members.OfType<MethodDeclarationSyntax>().Any(CatchTypeDomain.MillisecondsJson.IsRightToLeftIServerChannelSink);
            n = flag;
            // A match gives next step 133 (1 * 1 + 132) and no match gives 132. The method always
            // returns false, so the caller must branch on a, not on the return value.
            int num = (n ? 1 : 0) * 1 + 132;
            a = num;
            return false;
        }

        /// <summary>
        /// Calls a stored method through reflection on the script's result object, then prepares
        /// the filtered parameter list and its two counters.
        /// </summary>
        private static void IsObjectOutOfContextGetIDispatchForObject(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {

            // Packs h first and f second as the argument array; the invoked method receives them
            // in this order, so swapping them would swap its parameters.
            object[] array = new object[2] { h, f };
            v = array;
            // PurgecParams is the object the script run in RightToLeftEmbeddingCookiePath stores,
            // so that step must come before this one for the call to have its target.
            ac.IndexerGetDelegategetIsAppEarlierThanWindowsPhoneMango.Invoke(ac.PurgecParams, v);
            // FindAll builds a new list of the component's parameter entries that pass the
            // predicate and leaves the stored list unchanged; when nothing matches the result is
            // an empty list, not null.
            List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> list = ac.getReferencedAssemblyLastEvent.FindAll(CatchTypeDomain.MillisecondsJson.setControlPrincipalStoreOperationScavenge);
            w = list;
            // Zeroes both counters x and y, so the step that follows, numbered 229, starts from
            // the first entry of w.
            int num = 0;
            x = num;
            int num2 = 0;
            y = num2;
            a = 229;
        }

        /// <summary>
        /// One of several steps that share the same long signature; here only the null test on j is
        /// made.
        /// </summary>
        private static List<string> RSAPKCSKeyExchangeDeformatterChannelScheme(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken h, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            // A null enumerator j gives next step 102 and a present one gives 101, so the routine
            // never calls members on a missing enumerator.
            int num = ((j != null) ? 0 : 1) * 1 + 101;
            a = num;
            return null;
        }

        private static void IsBitProcessGetRuntimeProperty(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string h, ref string i, ref System.Threading.CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, CodeIDECSharpComponent q)
        {
            // Reads the pair that enumerator k currently points at; the caller must already have
            // called MoveNext and got true, because Current has no defined value before that.
            KeyValuePair<string, string> current = k.Current;
            l = current;
            string value = l.Value;
            m = value;
            string text = m;
            // Builds a two-character prefix from XOR'd character constants in the shared scratch
            // object f, which later steps overwrite freely.
            char[] array = new char[2];
            f = array;
            ((char[])f)[0] = (char)('\u00cc' ^ '\u00e2');
            ((char[])f)[1] = (char)('f' ^ 'H');
            // A value that starts with the prefix gives step 54 and any other value gives 55.
            // StartsWith(string) compares using the current culture, and a null m would throw
            // here.
            int num = (text.StartsWith(new string((char[])f)) ? 0 : 1) * 1 + 54;
            a = num;
        }

        /// <summary>
        /// Loop test over the file lines that NDataIncrementStructFieldCount stores in n, using o
        /// as the running index.
        /// </summary>
        private static string getOrdinalVTLPSTR(ref int a, ref int b, ref int c, Exception d, ref ReadCacheMutexAuditRule e, ref object f, ref string h, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // While o is still inside n the next step is 265 (1 * -6 + 271); once o reaches
            // n.Length it is 271. An empty file makes the very first test go to 271.
            int num = ((o < n.Length) ? 1 : 0) * -6 + 271;
            a = num;
            return null;
        }

        private static System.Drawing.Bitmap AssemblyReferenceDependentAssemblyGroupDictionaryToMapAdapter(ref int a, ref int b, ref int c)
        {
            // Returns the CsCartoon2 image from the project resources and writes 0 into b, not a
            // next step into a.
            System.Drawing.Bitmap bitmap = Properties.Resources.CsCartoon2;
            b = 0;
            return bitmap;
        }

        private static void getTotalFreeSpaceSecureStringToGlobalAllocAnsi(ref int a, ref int b, ref int c, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> d, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> e, ref int f, ref int h, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            // Does nothing but write 0 into b; all list, index and parameter arguments keep the
            // values the caller passed in.
            b = 0;
            return;
        }

        private static List<string> PageDownsetTypeFormat(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken h, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            // Creates the result list e that later steps fill. The list reaches the caller through
            // e, because this step returns null and continues at step 77.
            List<string> list = new List<string>();
            e = list;
            a = 77;
            return null;
        }

        private static string NonGenericToGenericEnumeratorBoxed(ref int a, ref int b, ref int c, Exception d, ref ReadCacheMutexAuditRule e, ref object f, ref string h, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // Chooses step 256 and touches nothing else.
            a = 256;
            return null;
        }

        private static List<string> ReleaseMutexWriteByte(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken h, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            // If p is already in e the next step is 109 (1 * 2 + 107); otherwise it is 107.
            // Contains compares strings by ordinal value, so entries that differ only in case
            // count as different.
            int num = (e.Contains(p) ? 1 : 0) * 2 + 107;
            a = num;
            return null;
        }

        private static void GetRealObjectCastclass(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> j, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> k, ref string l, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>.Enumerator m, ref getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure n, ref getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref System.Threading.CancellationToken ay, ref ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            // Resets z to an empty string built from a zero-length char array and resets counter
            // aa to 0, then continues at step 328; h keeps the empty array.
            object empty = new char[0];
            h = empty;
            string text = new string((char[])empty);
            z = text;
            int num = 0;
            aa = num;
            a = 328;
        }

        private static void FreeBufferStillTooYoungGetEnumName(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref Guid aa, ref string ab, ref string ac, ref string ad, ref string ae, ref string af, string ag, string ah, CodeIDECSharpComponent ai)
        {
            // A file at path p gives step 35 and anything else gives 34. File.Exists returns false
            // for null, empty or inaccessible paths instead of throwing, so no step here guards p.
            int num = (File.Exists(p) ? 1 : 0) * 1 + 34;
            a = num;
        }

        private static void AsAnyAppDomain(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> j, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> k, ref string l, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>.Enumerator m, ref getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure n, ref getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref System.Threading.CancellationToken ay, ref ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            // Loop test over the component's parameter entries: while ac is below Count the next
            // step is 330 (1 * -5 + 335), and at Count it is 335. An empty list goes straight to
            // 335, so setTagsGetArrayMethodToken only sees a valid ac.
            int num = (ac < be.getReferencedAssemblyLastEvent.Count ? 1 : 0) * -5 + 335;
            a = num;
        }

        private static List<string> IServiceProviderIsCOMObject(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken h, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            (string, string) current = n.Current;
            o = current;
            // Turns the tuple's two strings into one resolved string; a null result means the
            // entry could not be resolved.
            string resolved = getExceptionMessagesetParameter.LastWriteTimegetHResult.YeartoGetStream.FReverseBindLSATRANSLATEDNAME(o.Item1, o.Item2);
            p = resolved;
            // A null result gives step 108 (1 * 2 + 106) and a non-null one gives 106, so only
            // resolved strings reach the steps that use p, such as the Contains check in
            // ReleaseMutexWriteByte.
            int num = (p != null ? 0 : 1) * 2 + 106;
            a = num;
            return null;
        }

        private static void getPropertyNameGetHashFromAssemblyFileW(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string h, ref string i, ref System.Threading.CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, CodeIDECSharpComponent q)
        {
            int num = ((k != null) ? 0 : 1) * 1 + 73;
            a = num;
        }

        private static string DataAvailablesetPreviousApplicationIdentity(ref int a, ref int b, ref int c, Exception d, ref ReadCacheMutexAuditRule e, ref object f, ref string h, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // Disposes the list enumerator k. List<string>.Enumerator is a struct passed by ref,
            // so the caller's own copy is the one disposed. The step then writes 3 into b.
            k.Dispose();
            b = 3;
            return null;
        }

        private static string EnumgetEventSection(ref int a, ref int b, ref int c, Exception d, ref ReadCacheMutexAuditRule e, ref object f, ref string h, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // Appends v to t with no duplicate check and continues at step 269.
            t.Add(v);
            a = 269;
            return null;
        }

        private static void TryGetSwitchObject(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> j, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> k, ref string l, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>.Enumerator m, ref getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure n, ref getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref System.Threading.CancellationToken ay, ref ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            // Chooses step 296 and touches nothing else.
            a = 296;
        }

        private static void getRenewalTimeContextAttribute(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref Guid aa, ref string ab, ref string ac, ref string ad, ref string ae, ref string af, string ag, string ah, CodeIDECSharpComponent ai)
        {
            // u equal to the empty string gives step 29, and any other value, null included, gives
            // 28, because == between strings returns false for null against "".
            string text = u;
            char[] array = new char[0];
            d = array;
            int num = (text == new string(array) ? 1 : 0) * 1 + 28;
            a = num;
        }

        private static string GetAllDateTimePatternssetUseAttribute(ref int a, ref int b, ref int c, ref List<Microsoft.CodeAnalysis.Diagnostic> d, ref object e, ref string f, IEnumerable<Microsoft.CodeAnalysis.Diagnostic> h)
        {
            // Writes 0 into b and returns null; neither the diagnostics h nor the list d is read.
            b = 0;
            return null;
        }

        private static string TimeSpanParsegetMergeLogic(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDECSharpComponent f)
        {
            // Reads the component's ServerFaultgetIsSecured string and compares it with an empty
            // string built from a zero-length array.
            string value = f.ServerFaultgetIsSecured;
            object empty = new char[0];
            d = empty;
            // A non-empty or null value gives step 7 (0 * 1 + 7) and an empty value gives 8, so
            // null and non-empty values take the same path.
            int num = (value != new string((char[])empty) ? 0 : 1) * 1 + 7;
            a = num;
            // The returned string is null, since default for a reference type is null; the result
            // travels through a, not the return value.
            string text = default;
            return text;
        }

        private static List<string> setKeepAliveroot(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken h, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            // Chooses step 109 and touches nothing else.
            a = 109;
            return null;
        }

        private static void MngdNativeArrayMarshalerAsUint(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string h, ref string i, ref string j, ref Exception k, CodeIDECSharpComponent l)
        {
            // Trims surrounding whitespace from the path text in f; f must not be null.
            string text = f.Trim();
            h = text;
            string path = h;
            char[] array = new char[1];
            e = array;
            ((char[])e)[0] = (char)('\r' ^ '/');
            string oldValue = new string((char[])e);
            char[] array2 = new char[0];
            object obj = array2;
            e = obj;
            text = path.Replace(oldValue, new string((char[])e));
            h = text;
            // An existing file at the cleaned path gives step 422 and a missing one gives 421, so
            // only an existing path reaches the steps that read it.
            int num = (File.Exists(h) ? 1 : 0) * 1 + 421;
            a = num;
        }

        private static string NDataIncrementStructFieldCount(ref int a, ref int b, ref int c, Exception d, ref ReadCacheMutexAuditRule e, ref object f, ref string h, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // Reads all lines of the file named by the list enumerator's current entry at once;
            // File.ReadAllLines throws if the file is missing or cannot be opened.
            string[] array = File.ReadAllLines(k.Current);
            // Creates two empty lists, l and m, stores the lines in n and sets index o to 0, so
            // the loop test in getOrdinalVTLPSTR begins at the first line.
            List<string> firstList = new List<string>();
            l = firstList;
            List<string> secondList = new List<string>();
            m = secondList;
            string[] lines = array;
            n = lines;
            int num = 0;
            o = num;
            a = 252;
            return null;
        }

        private static void RightToLeftEmbeddingCookiePath(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> j, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> k, ref string l, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>.Enumerator m, ref getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure n, ref getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref System.Threading.CancellationToken ay, ref ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            // Runs the prepared script with no globals and a default, never-cancelled token, and
            // blocks the calling thread on Result; if the task faults, Result throws an
            // AggregateException that wraps the original error.
            Script<object> script = ax;
            ay = default(System.Threading.CancellationToken);
            ScriptState<object> state = script.RunAsync(null, null, ay).Result;
            bb = state;
            // Stores the script's returned value on the component as PurgecParams, the target that
            // IsObjectOutOfContextGetIDispatchForObject later invokes against.
            be.PurgecParams = bb.ReturnValue;
            // A null return value gives step 378 (1 * 2 + 376) and a non-null one gives 376, so
            // the reflective call path can be skipped when the script returns nothing.
            int num = (be.PurgecParams != null ? 0 : 1) * 2 + 376;
            a = num;
        }

        private static void setTagsGetArrayMethodToken(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> j, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> k, ref string l, ref List<getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>.Enumerator m, ref getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure n, ref getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref System.Threading.CancellationToken ay, ref ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            int num = (!be.getReferencedAssemblyLastEvent[ac].IsOutput ? 1 : 0) * 1 + 331;
            a = num;
        }
    }
}
