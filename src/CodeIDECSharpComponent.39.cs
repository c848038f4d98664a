/*
 * These are static helpers of CodeIDECSharpComponent that take the component instance and a block
 * of ref locals. Each one does a single small step, such as normalizing paths, loading an XML
 * file, trimming input parameters, filtering compiler diagnostics or reading a preview clipping
 * box. Each then writes a chosen integer to a, and a few write to b or c instead. Most conditions
 * are turned into a number with the pattern (condition ? 1 : 0) * k + base, so each such helper
 * yields one of exactly two values. Several helpers share component fields.
 * SparselyPopulatedArraySecurityContext is cleared in CompleteDeserializationIsOptional and read
 * in SetSymAttributeSend. RecordThrowExceptionIfDisposedCancellationTokenSource is read both by
 * RuntimeFeatureNumberGroupSeparator and by EventLogClassicTraceGuidQueryProcess.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Grasshopper.Kernel;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Of its ref arguments, only n is read and only a is written. The other arguments come
        /// back exactly as they went in.
        /// </summary>
        private static void GetParametersZAP(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref System.Xml.XmlDocument k, ref System.Xml.XmlNode l, ref string m, ref bool n, ref System.Collections.IEnumerator o, ref System.Xml.XmlNode p, ref System.Xml.XmlAttribute q, ref System.Xml.XmlNode r, ref System.IDisposable s, ref System.Xml.XmlElement t, ref System.Xml.XmlAttribute u, ref System.Xml.XmlElement v, ref System.Xml.XmlElement w, ref string x, ref System.Exception y, CodeIDECSharpComponent z)
        {
           // The flag picks one of two values. With n true, a is 1 * 1 + 494 = 495. With n false,
           // a is 494.
           int aa = (n ? 1 : 0) * 1 + 494;
            a = aa;
        }

        /// <summary>
        /// Builds two normalized full paths and tests whether file path m sits directly inside
        /// folder e. It reports the outcome only through a, and it always returns false.
        /// </summary>
        private static bool MLangEncoderEventData(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref string g, ref bool i, ref string j, ref object k, CodeIDECSharpComponent l, string m)
        {
            // Trailing separators are trimmed so that "C:\Scripts\" and "C:\Scripts" both become
            // "C:\Scripts". Path.GetFullPath throws on a null or empty e, and that exception
            // propagates to the caller.
            string n = System.IO.Path.GetFullPath(e)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            f = n;
            string o = System.IO.Path.GetFullPath(m);
            g = o;
            // Both sides are trimmed the same way, so a trailing separator cannot spoil the match.
            // The match ignores case. For example, e = "C:\Scripts\" and m = "c:\scripts\a.cs"
            // give a parent of "c:\scripts", which matches, so a = 18. A file in a subfolder gives
            // 17. A root path has no directory name, so the null-conditional yields null, the
            // comparison fails and a = 17.
            int p = (string.Equals(Path.GetDirectoryName(g)?.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar), f, StringComparison.OrdinalIgnoreCase) ? 1 : 0) * 1 + 17;
            a = p;
            bool q = default;
            return q;
        }

        /// <summary>
        /// Resets the three cached component fields to null and sets a to 317 unconditionally.
        /// After this runs, SetSymAttributeSend finds SparselyPopulatedArraySecurityContext null
        /// and picks 243.
        /// </summary>
        private static void CompleteDeserializationIsOptional(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> j, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> k, ref string l, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator m, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated n, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int min, int max) av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref System.Collections.Generic.IEnumerator<(string Alias, string F)> bd, ref (string Alias, string F) be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent bq)
        {
            bq.SparselyPopulatedArraySecurityContext = null;
            bq.getSecurityZoneAptca = null;
            bq.StateManagerRunningStateUnSafeCharBuffer = null;
            a = 317;
        }

        /// <summary>
        /// Sets only b, to 1. The value of a is left as the caller had it.
        /// </summary>
        private static void oVftImpersonate(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref string g, ref string i, ref System.Threading.CancellationToken j, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> k, ref System.Collections.Generic.KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
        {
           b = 1;
        }

        /// <summary>
        /// Tests whether list e already holds string q and writes 109 if so, or 107 if not. The
        /// method always returns null.
        /// </summary>
        private static List<string> ShrGetInteropTypeFromXmlType(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref System.Collections.Generic.IEnumerator<(string Alias, string F)> o, ref (string Alias, string F) p, ref string q, ref System.Exception r, string s, CodeIDECSharpComponent t)
        {
            // List.Contains uses the default string equality, which is ordinal and case-sensitive,
            // so "Foo" does not match "foo". A null e throws NullReferenceException here.
            int u = (e.Contains(q) ? 1 : 0) * 2 + 107;
            a = u;
            List<string> v = default;
            return v;
        }

        /// <summary>
        /// Removes the last input parameter of component r, then reports whether r still has more
        /// inputs than d has entries.
        /// </summary>
        private static void ProcessMessageISTOREENUMASSEMBLIESFLAGMATCHSERVICING(ref int a, ref int b, ref int c, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> d, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> e, ref int f, ref int g, ref System.Type i, ref Grasshopper.Kernel.IGH_Param j, ref object k, ref Grasshopper.Kernel.IGH_Param l, ref int m, ref int n, ref System.Type o, ref Grasshopper.Kernel.IGH_Param p, ref Grasshopper.Kernel.IGH_Param q, CodeIDECSharpComponent r)
        {
            // Input[^1] indexes from the end, so an empty input list throws
            // ArgumentOutOfRangeException. Callers must make sure at least one input exists before
            // calling.
            r.Params.UnregisterInputParameter(r.Params.Input[^1], true);
            // The count is taken after the removal. For example, with d.Count = 2 and four inputs
            // before the call, three remain, 3 > 2 holds, and a = -2 + 171 = 169. Starting from
            // three inputs leaves two, and a = 171. Repeating the call while the result is 169
            // trims the inputs down to d.Count.
            int s = (r.Params.Input.Count > d.Count ? 1 : 0) * -2 + 171;
            a = s;
        }

        /// <summary>
        /// Tests whether enumerator k is null. Null gives a = 74, and any instance gives 73.
        /// </summary>
        private static void IsOptionalIVectorViewToIBindableVectorViewAdapter(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref string g, ref string i, ref System.Threading.CancellationToken j, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> k, ref System.Collections.Generic.KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
        {
            int s = (k == null ? 1 : 0) * 1 + 73;
            a = s;
        }

        /// <summary>
        /// Writes b = 3 and c = 236, and leaves a as it was. None of the reflection arguments are
        /// read.
        /// </summary>
        private static void setFilterLevelShutdown(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> w, ref int x, ref int y, ref GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref System.Exception ab, CodeIDECSharpComponent ac, Grasshopper.Kernel.IGH_DataAccess ad)
        {
           b = 3;
           c = 236;
        }

        /// <summary>
        /// Resolves a System.Type for entry n of r.DependentOSMetadataServicePackMinorRFCPattern
        /// into o. It then compares index m with the output count.
        /// </summary>
        private static void BestFitUseAssemgrfFlags(ref int a, ref int b, ref int c, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> d, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> e, ref int f, ref int g, ref System.Type i, ref Grasshopper.Kernel.IGH_Param j, ref object k, ref Grasshopper.Kernel.IGH_Param l, ref int m, ref int n, ref System.Type o, ref Grasshopper.Kernel.IGH_Param p, ref Grasshopper.Kernel.IGH_Param q, CodeIDECSharpComponent r)
        {
            // n must be a valid index into DependentOSMetadataServicePackMinorRFCPattern,
            // otherwise the indexer throws before o is written.
            System.Type s = EmptyReadOnlyDictionaryInternalEnvironmentPermission.LockApplicationPathCapacity.CopyFilewParamFlags(r.DependentOSMetadataServicePackMinorRFCPattern[n].Type);
            o = s;
            // Once m has reached or passed Params.Output.Count, a = 3 + 187 = 190. For example, m
            // = 2 with two outputs gives 190, while m = 1 gives 187.
            int t = (m >= r.Params.Output.Count ? 1 : 0) * 3 + 187;
            a = t;
        }

        /// <summary>
        /// Loads the XML file named by ay, hands the document to two helpers of
        /// matchCustomFormatMask, and leaves an enumerator over the second helper's Values in ba.
        /// It then sets a = 378.
        /// </summary>
        private static void FoundMonthPatternFlagUserClaims(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> j, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> k, ref string l, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator m, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated n, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int min, int max) av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref System.Collections.Generic.IEnumerator<(string Alias, string F)> bd, ref (string Alias, string F) be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent bq)
        {
            // The whole file is read into memory before parsing. A missing file throws
            // FileNotFoundException, and malformed XML throws XmlException. Neither exception is
            // caught here, and in both cases az and ba keep their previous values.
            var doc = System.Xml.Linq.XDocument.Parse(System.IO.File.ReadAllText(ay));
            az = doc;
            // This call runs before the lookup on the next line, so the lookup sees the document
            // after getAsyncStategetDigestAlgorithm has been given it.
            GREGORIANMEFRENCHMarshalAsAttribute.matchCustomFormatMask.getAsyncStategetDigestAlgorithm(az);
            // The enumerator is created but not advanced or disposed here, so the caller must call
            // MoveNext before reading Current.
            System.Collections.Generic.IEnumerator<string> bs = GREGORIANMEFRENCHMarshalAsAttribute.matchCustomFormatMask.smallResulteFixedBufferTaskSchedulerAwaitTaskContinuation(az, ax, true).Values.GetEnumerator();
            ba = bs;
            a = 378;
        }

        /// <summary>
        /// Sets a to 320 unconditionally and touches nothing else.
        /// </summary>
        private static void CriticalFinalizerObjectSetSwitch(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> j, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> k, ref string l, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator m, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated n, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int min, int max) av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref System.Collections.Generic.IEnumerator<(string Alias, string F)> bd, ref (string Alias, string F) be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent bq)
        {
            a = 320;
        }

        /// <summary>
        /// Tests the symbol in r. A non-null r gives a = -5 + 127 = 122, and a null r gives 127.
        /// The method always returns false.
        /// </summary>
        private static bool CryptoAPITransformPermissionSetName(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode i, ref Microsoft.CodeAnalysis.MetadataReferenceProperties j, ref Microsoft.CodeAnalysis.SemanticModel k, ref Microsoft.CodeAnalysis.INamedTypeSymbol l, ref bool m, ref bool n, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref Microsoft.CodeAnalysis.INamedTypeSymbol r, ref bool s, ref System.Exception t, ref string u, string v)
        {
            int w = (r != null ? 1 : 0) * -5 + 127;
            a = w;
            bool x = default;
            return x;
        }

        /// <summary>
        /// Tests whether string n is null. Null gives a = 3 + 66 = 69, and any string, including an
        /// empty one, gives 66.
        /// </summary>
        private static void FromMillisecondsEndsWith(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref string g, ref string i, ref System.Threading.CancellationToken j, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> k, ref System.Collections.Generic.KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
        {
            int s = (n == null ? 1 : 0) * 3 + 66;
            a = s;
        }

        /// <summary>
        /// Advances enumerator o by one step and reports whether an element was found. The method
        /// always returns false.
        /// </summary>
        private static bool GetInstancegetDomainManager(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode i, ref Microsoft.CodeAnalysis.MetadataReferenceProperties j, ref Microsoft.CodeAnalysis.SemanticModel k, ref Microsoft.CodeAnalysis.INamedTypeSymbol l, ref bool m, ref bool n, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref Microsoft.CodeAnalysis.INamedTypeSymbol r, ref bool s, ref System.Exception t, ref string u, string v)
        {
            // List<T>.Enumerator is a struct, and o is passed by ref, so this MoveNext moves the
            // caller's enumerator and not a copy. If another element is found, a = -13 + 133 =
            // 120. At the end a = 133. If the list was modified since enumeration began, MoveNext
            // throws InvalidOperationException.
            int w = (o.MoveNext() ? 1 : 0) * -13 + 133;
            a = w;
            bool x = default;
            return x;
        }

        /// <summary>
        /// Checks whether the component holds any script text in ScriptCode.
        /// </summary>
        private static void CMSSECTIONIDPROGIDREDIRECTIONSECTIONDSAParameters(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> j, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> k, ref string l, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator m, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated n, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int min, int max) av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref System.Collections.Generic.IEnumerator<(string Alias, string F)> bd, ref (string Alias, string F) be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent bq)
        {
            // A null ScriptCode gives a = 315, and any string gives 314.
            int br = (bq.ScriptCode is null ? 1 : 0) * 1 + 314;
            a = br;
        }

        /// <summary>
        /// Stores a zero-length char array into d as an object and compares v against a string
        /// built from that same array.
        /// </summary>
        private static void MuiResourceTypeIdStringIntegerIdsSizeWaitSleepJoin(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref string aa, ref System.Guid ab, ref string ac, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ad, ref string ae, ref string af, ref string ag, ref string ah, string ai, string aj, CodeIDECSharpComponent ak)
        {
            string an = v;
            char[] ao = new char[0];
            object al = ao;
            d = al;
            // The != operator on strings compares contents, not references. The result depends
            // only on the characters in v, not on the fact that a new string instance was built.
            int ap = an != new string(ao) ? 1 : 0;
            // The comparison result is offset by 29, so a is either 30 or 29.
            int am = ap * 1 + 29;
            a = am;
        }

        /// <summary>
        /// Passes flag m straight back as the return value and sets b = 0.
        /// </summary>
        private static bool PropertyTypeArgRegKeyStrLenBug(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref HashSet<string> g, ref AddPathListCurrentEncoding.setHeadersIMethodMessage i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
        {
            bool o = m;
            b = 0;
            return o;
        }

        /// <summary>
        /// Records in n the file location of the assembly that defines Rhino.Geometry.Curve, then
        /// sets a = 65.
        /// </summary>
        private static void GetKeySafeFindHandle(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref string g, ref string i, ref System.Threading.CancellationToken j, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> k, ref System.Collections.Generic.KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
        {
            // Assembly.Location is the path the assembly was loaded from. It is taken from
            // whichever Rhino geometry assembly is loaded in the current process.
            string s = typeof(Rhino.Geometry.Curve).Assembly.Location;
            n = s;
            a = 65;
        }

        /// <summary>
        /// Returns the current value of RecordThrowExceptionIfDisposedCancellationTokenSource and
        /// sets b = 0. The same field is tested for null or empty in
        /// EventLogClassicTraceGuidQueryProcess.
        /// </summary>
        private static string RuntimeFeatureNumberGroupSeparator(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDECSharpComponent f)
        {
            string g = f.RecordThrowExceptionIfDisposedCancellationTokenSource;
            b = 0;
            return g;
        }

        /// <summary>
        /// Turns flag n into a = 139 when it is true, or 138 when it is false. The method always
        /// returns false.
        /// </summary>
        private static bool ICustomPropertyMaximumAllowed(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode i, ref Microsoft.CodeAnalysis.MetadataReferenceProperties j, ref Microsoft.CodeAnalysis.SemanticModel k, ref Microsoft.CodeAnalysis.INamedTypeSymbol l, ref bool m, ref bool n, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref Microsoft.CodeAnalysis.INamedTypeSymbol r, ref bool s, ref System.Exception t, ref string u, string v)
        {
            int w = (n ? 1 : 0) * 1 + 138;
            a = w;
            bool x = default;
            return x;
        }

        /// <summary>
        /// Tests whether string l is null. Null gives a = 5 + 92 = 97, and any value gives 92. The
        /// method always returns null.
        /// </summary>
        private static List<string> FILETIMEgetDateEnd(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref System.Collections.Generic.IEnumerator<(string Alias, string F)> o, ref (string Alias, string F) p, ref string q, ref System.Exception r, string s, CodeIDECSharpComponent t)
        {
            int u = (l == null ? 1 : 0) * 5 + 92;
            a = u;
            List<string> v = default;
            return v;
        }

        /// <summary>
        /// Sets b = 3 and always returns false, leaving every other argument untouched.
        /// </summary>
        private static bool SetCOMIUnknownSetGenericParameterAttributes(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref HashSet<string> g, ref AddPathListCurrentEncoding.setHeadersIMethodMessage i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
        {
           b = 3;
            bool o = default;
            return o;
        }

        /// <summary>
        /// Keeps only the diagnostics with severity Error, stores them in d, and reports through a
        /// whether any were found. The method always returns null.
        /// </summary>
        private static string MixedDependentOSMetadataServicePackMinor(ref int a, ref int b, ref int c, ref List<Microsoft.CodeAnalysis.Diagnostic> d, ref object e, ref string f, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler g, System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> i)
        {
            // Warnings, info and hidden diagnostics are dropped. A null i makes Where throw
            // ArgumentNullException.
            var k = i
                .Where(static diagnostic => diagnostic.Severity == Microsoft.CodeAnalysis.DiagnosticSeverity.Error);

            // ToList runs the deferred filter once and fixes the result. This lets d be counted
            // and enumerated later without filtering i again.
            d = k.ToList();
            // For example, one error among five diagnostics gives d.Count = 1 and a = 269. No
            // errors gives an empty d and a = 268.
            int l = (d.Count != 0 ? 1 : 0) * 1 + 268;
            a = l;
            string m = default;
            return m;
        }

        /// <summary>
        /// Disposes enumerator k in place through the ref, then sets b = 3. The method always
        /// returns null.
        /// </summary>
        private static string GetComObjectDataBinaryMethodReturnMessage(ref int a, ref int b, ref int c, System.Exception d, ref CodeIDECSharpComponent.GetEventTokenCheckSubTreePermission e, ref object f, ref string g, ref HashSet<string> i, ref System.Collections.Generic.List<string> j, ref System.Collections.Generic.List<string>.Enumerator k, ref System.Collections.Generic.List<string> l, ref System.Collections.Generic.List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref System.Collections.Generic.List<string>.Enumerator r, ref string s, ref System.Collections.Generic.List<string> t, ref System.Collections.Generic.List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            k.Dispose();
            b = 3;
            string aa = default;
            return aa;
        }

        /// <summary>
        /// Starts an enumeration over list l and hands the struct enumerator back through r, then
        /// sets a = 284.
        /// </summary>
        private static string AnySchemeIChannelSender(ref int a, ref int b, ref int c, System.Exception d, ref CodeIDECSharpComponent.GetEventTokenCheckSubTreePermission e, ref object f, ref string g, ref HashSet<string> i, ref System.Collections.Generic.List<string> j, ref System.Collections.Generic.List<string>.Enumerator k, ref System.Collections.Generic.List<string> l, ref System.Collections.Generic.List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref System.Collections.Generic.List<string>.Enumerator r, ref string s, ref System.Collections.Generic.List<string> t, ref System.Collections.Generic.List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // A null l throws NullReferenceException here. Adding to or removing from l afterwards
            // makes the next MoveNext on r throw.
            System.Collections.Generic.List<string>.Enumerator aa = l.GetEnumerator();
            // The caller must keep advancing r by ref, because advancing a copy would leave this
            // stored enumerator where it is.
            r = aa;
            a = 284;
            string ab = default;
            return ab;
        }

        /// <summary>
        /// Copies the ClippingBox of script instance d into e, sets b = 0 and returns true.
        /// </summary>
        private static bool getThreeLetterISORegionNameComparisonComparer(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, ref Rhino.Geometry.BoundingBox e, CodeIDECSharpComponent f)
        {
            // d must not be null here, or this line throws NullReferenceException.
            // SetSymAttributeSend fills d and signals the null case by writing 243 to a.
            e = d.ClippingBox;
            bool g = true;
            b = 0;
            return g;
        }

        /// <summary>
        /// Reads the component's cached script object as a CodeIDEScriptBase into d. It reports in
        /// a whether one is available, and it always returns false.
        /// </summary>
        private static bool SetSymAttributeSend(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, Grasshopper.Kernel.IGH_PreviewArgs f)
        {
            // The as cast yields null instead of throwing when the field holds an object of
            // another type. The field is also null after CompleteDeserializationIsOptional has
            // run.
            CodeIDEScriptBase g = e.SparselyPopulatedArraySecurityContext as CodeIDEScriptBase;
            d = g;
            // A null d gives a = 243, and a usable d gives 242.
            int i = (d == null ? 1 : 0) * 1 + 242;
            a = i;
            bool j = default;
            return j;
        }

        /// <summary>
        /// Checks whether the component has a non-empty
        /// RecordThrowExceptionIfDisposedCancellationTokenSource string. It always returns false
        /// and does not read the GH_IReader argument q.
        /// </summary>
        private static bool EventLogClassicTraceGuidQueryProcess(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions f, ref Microsoft.CodeAnalysis.Scripting.Script<object> g, ref Microsoft.CodeAnalysis.Compilation i, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> j, ref string k, ref bool l, ref System.Threading.CancellationToken m, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> n, ref MethodInfo o, CodeIDECSharpComponent p, GH_IO.Serialization.GH_IReader q)
        {
            // Null and empty are treated alike. Either one gives a = 2 + 417 = 419, while any
            // other string, even one of only spaces, gives 417.
            int r = (string.IsNullOrEmpty(p.RecordThrowExceptionIfDisposedCancellationTokenSource) ? 1 : 0) * 2 + 417;
            a = r;
            bool s = default;
            return s;
        }
    }
}
