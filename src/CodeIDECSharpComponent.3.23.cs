/*
 * Static helpers on the Grasshopper component each do one small step: append to a list, bump a
 * counter, advance or dispose an enumerator, compare paths, test for a file, or check a
 * parameter's access mode. Each step's outcome is written as an integer into a, or as a pair of
 * integers into b and c. Most branching helpers turn a bool into one of two codes with (test ? 1 :
 * 0) * step + base, so the two results differ by the step. All working data is passed by ref, so
 * changes to lists, counters, enumerators and strings made here stay visible to the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using System.Threading;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using Rhino;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Chooses a code from whether index r is still inside list j; none of the other ref
        /// arguments are read or changed.
        /// </summary>
        private static void NoArgsStarting(ref int a, ref int b, ref int c, System.Exception? d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> j, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> k, ref string l, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator m, ref GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle n, ref GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref System.Collections.Generic.List<string> an, ref System.Collections.Generic.List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bd, ref System.ValueTuple<string, string> be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent bq)
        {
            // When r < j.Count the factor is 1, giving 321 - 16 = 305; once r reaches j.Count the
            // factor is 0 and the result is 321. For example, with j.Count 3, r values 0 to 2 give
            // 305 and r = 3 gives 321.
            int br = (r < j.Count ? 1 : 0) * -16 + 321;
            a = br;
        }

        /// <summary>
        /// Appends the current item p to list m, then moves index o on by one and sets a according
        /// to whether o still addresses an element of n. The string result is always null.
        /// </summary>
        private static string AdapterMetadataSectionSchemaVersion(ref int a, ref int b, ref int c, System.Exception? d, ref RijndaelManagedTransformModeGetData e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> i, ref System.Collections.Generic.List<string> j, ref System.Collections.Generic.List<string>.Enumerator k, ref System.Collections.Generic.List<string> l, ref System.Collections.Generic.List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref System.Collections.Generic.List<string>.Enumerator r, ref string s, ref System.Collections.Generic.List<string> t, ref System.Collections.Generic.List<string> u, ref string v, ref string w, ref string x, ref System.Collections.Generic.List<string> y, string z)
        {
            // The append comes before the increment, so p is the item at the old index. A null m
            // would throw here, before o changes.
            m.Add(p);
            int aa = o + 1;
            o = aa;
            // If o is still below n.Length after the increment the result is 256 - 6 = 250,
            // otherwise 256. For example, with n of length 3, o going from 1 to 2 gives 250, and
            // from 2 to 3 gives 256.
            int ab = (o < n.Length ? 1 : 0) * -6 + 256;
            a = ab;
            string ac = default;
            return ac;
        }

        /// <summary>
        /// Returns the string held in f unchanged and sets b to 0. It writes nothing to a or c.
        /// </summary>
        private static string ProviderDefinedContextID(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.Diagnostic> d, ref object e, ref string f, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler g, System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> i)
        {
            string j = f;
            b = 0;
            return j;
        }

        /// <summary>
        /// Sets a to 52 when the component's AddAuditCreateOaep equals i under ==, and to 53
        /// otherwise.
        /// </summary>
        private static void DMNgetPartialTrustVisibilityLevel(ref int a, ref int b, ref int c, System.Exception? d, ref string e, ref object f, ref string g, ref string i, ref System.Threading.CancellationToken j, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> k, ref System.Collections.Generic.KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
        {
            int t;
            // The equality test gives t = 0 and the mismatch gives t = 1, so with the multiplier
            // of 1 the two codes are adjacent: 52 and 53.
            if (r.AddAuditCreateOaep == i) t = 0; else t = 1;
            int s = t * 1 + 52;
            a = s;
        }

        /// <summary>
        /// Records true in i and writes the pair b = 3, c = 24. The returned bool is always false;
        /// the meaningful flag is the one stored in i.
        /// </summary>
        private static bool MethodBuilderInstantiationProduceLegacyHmacValues(ref int a, ref int b, ref int c, System.Exception? d, ref string e, ref string f, ref string g, ref bool i, ref string j, ref object k, CodeIDECSharpComponent l, string m)
        {
            bool n = true;
            // The true value reaches the caller only through the ref parameter i, because the
            // return value is the default.
            i = n;
            b = 3;
            c = 24;
            bool o = default;
            return o;
        }

        /// <summary>
        /// Writes the pair b = 4, c = 116 and returns a null list. It does not change a.
        /// </summary>
        private static System.Collections.Generic.List<string> DictionaryNodeGetComponentStringTableStrings(ref int a, ref int b, ref int c, System.Exception? d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> o, ref System.ValueTuple<string, string> p, ref string q, ref System.Exception r, string s, CodeIDECSharpComponent t)
        {
            b = 4;
            c = 116;
            System.Collections.Generic.List<string> u = default;
            return u;
        }

        /// <summary>
        /// Writes the pair b = 6, c = 446 and nothing else.
        /// </summary>
        private static void DangerousReleaseInternalObjectPositionE(ref int a, ref int b, ref int c, System.Exception? d, ref object e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string[] l, ref string m, ref string n, ref string o, ref System.Exception p, CodeIDECSharpComponent q)
        {
            b = 6;
            c = 446;
        }

        /// <summary>
        /// Sets a from the component's ContainsNonScriptFiles() result: 405 when it returns true
        /// and 403 when it returns false. The returned bool is always false.
        /// </summary>
        private static bool TimeoutExceptionAssemblyRequestpermissionSetID(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e, GH_IO.Serialization.GH_IWriter f)
        {
            // The multiplier of 2 keeps the two codes two apart, 403 and 405.
            int g = (e.ContainsNonScriptFiles() ? 1 : 0) * 2 + 403;
            a = g;
            bool i = default;
            return i;
        }

        /// <summary>
        /// Reads the access mode of element r of list j. Tree access gives 315, and item or list
        /// access gives 318.
        /// </summary>
        private static void CrossAppDomainAssemblyUI(ref int a, ref int b, ref int c, System.Exception? d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> j, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> k, ref string l, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator m, ref GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle n, ref GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref System.Collections.Generic.List<string> an, ref System.Collections.Generic.List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bd, ref System.ValueTuple<string, string> be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent bq)
        {
            // r must be a valid index into j, or the List indexer throws
            // ArgumentOutOfRangeException. NoArgsStarting tests the same r against j.Count.
            int br = (j[r].Access == GH_ParamAccess.tree ? 0 : 1) * 3 + 315;
            a = br;
        }

        /// <summary>
        /// Sets a to the fixed value 93 and returns a null list, with no test involved.
        /// </summary>
        private static System.Collections.Generic.List<string> EventMethodBase(ref int a, ref int b, ref int c, System.Exception? d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> o, ref System.ValueTuple<string, string> p, ref string q, ref System.Exception r, string s, CodeIDECSharpComponent t)
        {
            a = 93;
            System.Collections.Generic.List<string> u = default;
            return u;
        }

        /// <summary>
        /// Decides whether file path m lies directly inside folder e, comparing both as absolute
        /// paths without regard to case. It stores the normalized folder in f, the absolute file
        /// path in g, and the outcome code in a.
        /// </summary>
        private static bool StelemITraceLoggingDataCollector(ref int a, ref int b, ref int c, System.Exception? d, ref string e, ref string f, ref string g, ref bool i, ref string j, ref object k, CodeIDECSharpComponent l, string m)
        {
            // Path.GetFullPath makes e absolute, and trailing separators of either kind are then
            // trimmed. This lets "C:\proj\" and "C:\proj" both become "C:\proj". GetFullPath
            // throws on a null, empty or invalid path.
            string n = Path.GetFullPath(e).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            f = n;
            string o = Path.GetFullPath(m);
            g = o;
            // Compares the file's parent folder, trimmed the same way, with f using
            // OrdinalIgnoreCase: a match gives 20, a mismatch 19. For example, with e "C:\proj\",
            // m "C:\proj\a.cs" gives 20 but "C:\proj\sub\a.cs" gives 19, because only the direct
            // parent counts. A root path makes GetDirectoryName return null, and the ?. then turns
            // the comparison into a mismatch.
            int p = (string.Equals(Path.GetDirectoryName(g)?.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar), f, StringComparison.OrdinalIgnoreCase)?1:0) * 1 + 19;
            a = p;
            bool q = default;
            return q;
        }

        /// <summary>
        /// Advances enumerator j one step and codes the result: 81 when another pair is available,
        /// 101 when it is exhausted. The list result is always null.
        /// </summary>
        private static System.Collections.Generic.List<string> GetChannelgetVisualizerObjectSourceTypeName(ref int a, ref int b, ref int c, System.Exception? d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> o, ref System.ValueTuple<string, string> p, ref string q, ref System.Exception r, string s, CodeIDECSharpComponent t)
        {
            // MoveNext is called for its side effect as well as its result. Calling this helper
            // twice skips an element.
            int u = (j.MoveNext()?1:0) * -20 + 101;
            a = u;
            System.Collections.Generic.List<string> v = default;
            return v;
        }

        /// <summary>
        /// Builds a DelegateEntryCMSENTRYPOINTFLAGHOSTINBROWSER tied to component d, sets b to 0,
        /// and hands the object back as an IEnumerable&lt;string&gt;. Nothing is enumerated inside
        /// this method.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<string> getInvalidCultureNameINotifyCompletion(ref int a, ref int b, ref int c, CodeIDECSharpComponent d)
        {
            var v = new DelegateEntryCMSENTRYPOINTFLAGHOSTINBROWSER(-2);
            // The component is stored on the new object before it is returned, so any later
            // enumeration can reach d.
            v.TimeZoneNotFoundExceptionStfld = d;
            b = 0;
            return v;
        }

        /// <summary>
        /// Sets a from whether type e is present: 230 for null and 231 otherwise. The returned bool
        /// is always false, and d and f are left as they are.
        /// </summary>
        private static bool DictionaryToMapAdapterIsHighSurrogate(ref int a, ref int b, ref int c, ref System.Reflection.MethodInfo d, System.Type e, string f)
        {
            int h;
            if (e == null) h = 0; else h = 1;
            int i = h * 1 + 230;
            a = i;
            bool j = default;
            return j;
        }

        /// <summary>
        /// Passes string bl to the component's wCodeAllowDecimalPoint, then writes b = 4 and c =
        /// 383.
        /// </summary>
        private static void RemaindersetOutputEncoding(ref int a, ref int b, ref int c, System.Exception? d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> j, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> k, ref string l, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator m, ref GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle n, ref GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref System.Collections.Generic.List<string> an, ref System.Collections.Generic.List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bd, ref System.ValueTuple<string, string> be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent bq)
        {
            bq.wCodeAllowDecimalPoint(bl);
            // Because the codes are written after the call, an exception thrown from
            // wCodeAllowDecimalPoint leaves b and c with their previous values.
            b = 4;
            c = 383;
        }

        /// <summary>
        /// Sets a to 49 when the component's NumParamBytesReadBlockAsyncInternald flag is true, and
        /// to 48 when it is false.
        /// </summary>
        private static void SetAccessControlRootCodeGroup(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
            int g = (e.NumParamBytesReadBlockAsyncInternald ? 1 : 0) * 1 + 48;
            a = g;
        }

        /// <summary>
        /// Disposes enumerator j, sets b to 2, and returns a null list.
        /// </summary>
        private static System.Collections.Generic.List<string> RuntimeFieldHandleInternalClassesRoot(ref int a, ref int b, ref int c, System.Exception? d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> o, ref System.ValueTuple<string, string> p, ref string q, ref System.Exception r, string s, CodeIDECSharpComponent t)
        {
            // After this call j should not be advanced again. The helpers that call MoveNext on
            // enumerators of this type rely on the enumerator still being live.
            j.Dispose();
            b = 2;
            System.Collections.Generic.List<string> u = default;
            return u;
        }

        /// <summary>
        /// Sets a from whether a file exists at path bc: 355 when it exists, 357 when it does not.
        /// </summary>
        private static void SendStringFreezingAttribute(ref int a, ref int b, ref int c, System.Exception? d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> j, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> k, ref string l, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator m, ref GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle n, ref GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref System.Collections.Generic.List<string> an, ref System.Collections.Generic.List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bd, ref System.ValueTuple<string, string> be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent bq)
        {
            int br;
            // File.Exists returns false rather than throwing for a null, empty or malformed path,
            // or one the process cannot access. All of these give 357.
            if(File.Exists(bc)) br = 0; else br = 1;
            int bs = br * 2 + 355;
            a = bs;
        }

        /// <summary>
        /// Reads the access mode of entry i in the component's
        /// StoreOperationStageComponentReadSubTree. List access gives 182 and anything else gives
        /// 183.
        /// </summary>
        private static void TYPEDESCIsNotPublic(ref int a, ref int b, ref int c, System.Exception? d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref System.Exception ab, CodeIDECSharpComponent ac, Grasshopper.Kernel.IGH_DataAccess ad)
        {
            int ae;
            // i must be a valid index, and the collection must not be null;
            // DemandedTYPEFLAGFAPPOBJECT tests for the null case.
            if(ac.StoreOperationStageComponentReadSubTree[i].Access==GH_ParamAccess.list) ae = 0; else ae = 1;
            int af = ae * 1 + 182;
            a = af;
        }

        /// <summary>
        /// Sets b to 1 and changes no other argument.
        /// </summary>
        private static void getPropertyNamesetAllFiles(ref int a, ref int b, ref int c, System.Exception? d, ref string e, ref object f, ref string g, ref string i, ref System.Threading.CancellationToken j, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> k, ref System.Collections.Generic.KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
        {
            b = 1;
        }

        /// <summary>
        /// Sets a to 369 when the component's NTAuthoritySidDirectoryName collection contains bf,
        /// and to 367 when it does not.
        /// </summary>
        private static void FormatterAlgorithmParallelInvoke(ref int a, ref int b, ref int c, System.Exception? d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> j, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> k, ref string l, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator m, ref GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle n, ref GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref System.Collections.Generic.List<string> an, ref System.Collections.Generic.List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bd, ref System.ValueTuple<string, string> be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent bq)
        {
            int bs = (bq.NTAuthoritySidDirectoryName.Contains(bf) ? 1 : 0) * 2 + 367;
            a = bs;
        }

        /// <summary>
        /// Copies the component's TimerQueueGetStartComSlot into j and stores a zero-length char
        /// array in d. It then sets a from a comparison against a string built from that array: 7
        /// when they are equal, 6 when they differ. The string result is always null.
        /// </summary>
        private static string AllocateBufferAgedIsNotPublic(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
            string j = e.TimerQueueGetStartComSlot;
            char[] k = new char[0];
            object f = k;
            d = f;
            int l;
            // String != compares values, not references, so a null j counts as different and gives
            // 6.
            if(j!=new string(k)) l = 0; else l = 1;
            int g = l * 1 + 6;
            a = g;
            string i = default;
            return i;
        }

        /// <summary>
        /// Separates the case where the component's StoreOperationStageComponentReadSubTree is
        /// null, which gives 172, from the case where it is set, which gives 175.
        /// </summary>
        private static void DemandedTYPEFLAGFAPPOBJECT(ref int a, ref int b, ref int c, System.Exception? d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref System.Exception ab, CodeIDECSharpComponent ac, Grasshopper.Kernel.IGH_DataAccess ad)
        {
            int af;
            // TYPEDESCIsNotPublic indexes this same member and would throw NullReferenceException
            // on null. This test is what tells the two situations apart.
            if(ac.StoreOperationStageComponentReadSubTree==null) af = 0; else af = 1;
            int ae = af * 3 + 172;
            a = ae;
        }

        /// <summary>
        /// Advances enumerator k one step: 55 when another pair is available, 73 when it is
        /// exhausted.
        /// </summary>
        private static void TickCountsetLastAccessTimeUtc(ref int a, ref int b, ref int c, System.Exception? d, ref string e, ref object f, ref string g, ref string i, ref System.Threading.CancellationToken j, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> k, ref System.Collections.Generic.KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
        {
            // As with the other MoveNext helpers, each call consumes an element, so the pair now
            // current must be read before this helper runs again.
            int t = (k.MoveNext() ? 1 : 0) * -18 + 73;
            a = t;
        }

        /// <summary>
        /// Moves index o on by one and sets a according to whether o still addresses an element of
        /// n, without adding anything to a list. The string result is always null.
        /// </summary>
        private static string ToFileTimeUtcIsPrimitive(ref int a, ref int b, ref int c, System.Exception? d, ref RijndaelManagedTransformModeGetData e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> i, ref System.Collections.Generic.List<string> j, ref System.Collections.Generic.List<string>.Enumerator k, ref System.Collections.Generic.List<string> l, ref System.Collections.Generic.List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref System.Collections.Generic.List<string>.Enumerator r, ref string s, ref System.Collections.Generic.List<string> t, ref System.Collections.Generic.List<string> u, ref string v, ref string w, ref string x, ref System.Collections.Generic.List<string> y, string z)
        {
            int aa = o + 1;
            o = aa;
            // The same rule as in AdapterMetadataSectionSchemaVersion: 250 while o < n.Length,
            // otherwise 256. For example, with n of length 2, o going from 0 to 1 gives 250, and
            // from 1 to 2 gives 256.
            int ac = (o < n.Length ? 1 : 0) * -6 + 256;
            a = ac;
            string ad = default;
            return ad;
        }

        /// <summary>
        /// Writes the pair b = 4, c = 466 and nothing else.
        /// </summary>
        private static void getDefaultEnableCount(ref int a, ref int b, ref int c, System.Exception? d, ref object e, ref string f, ref string g, ref string i, ref string j, ref System.Xml.XmlDocument k, ref System.Xml.XmlNode l, ref string m, ref bool n, ref System.Collections.IEnumerator o, ref System.Xml.XmlNode p, ref System.Xml.XmlAttribute q, ref System.Xml.XmlNode r, ref System.IDisposable s, ref System.Xml.XmlElement t, ref System.Xml.XmlAttribute u, ref System.Xml.XmlElement v, ref System.Xml.XmlElement w, ref string x, ref System.Exception y, CodeIDECSharpComponent z)
        {
            b = 4;
            c = 466;
        }

        /// <summary>
        /// Records true in m and sets a to 129. The returned bool is always false, so the flag
        /// reaches the caller through m.
        /// </summary>
        private static bool MondaygetAlgorithm(ref int a, ref int b, ref int c, System.Exception? d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode i, ref Microsoft.CodeAnalysis.MetadataReferenceProperties j, ref Microsoft.CodeAnalysis.SemanticModel k, ref Microsoft.CodeAnalysis.INamedTypeSymbol l, ref bool m, ref bool n, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref Microsoft.CodeAnalysis.INamedTypeSymbol r, ref bool s, ref System.Exception t, ref string u, string v)
        {
            bool w = true;
            m = w;
            a = 129;
            bool x = default;
            return x;
        }

        /// <summary>
        /// Sets b to 3 and changes no other argument.
        /// </summary>
        private static void CORINFOEHCLAUSEGetUnicodeCategory(ref int a, ref int b, ref int c, System.Exception? d, ref object e, ref string f, ref string g, ref string i, ref string j, ref System.Xml.XmlDocument k, ref System.Xml.XmlNode l, ref string m, ref bool n, ref System.Collections.IEnumerator o, ref System.Xml.XmlNode p, ref System.Xml.XmlAttribute q, ref System.Xml.XmlNode r, ref System.IDisposable s, ref System.Xml.XmlElement t, ref System.Xml.XmlAttribute u, ref System.Xml.XmlElement v, ref System.Xml.XmlElement w, ref string x, ref System.Exception y, CodeIDECSharpComponent z)
        {
            b = 3;
        }
    }
}
