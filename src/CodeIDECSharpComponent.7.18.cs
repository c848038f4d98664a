/*
 * Static step helpers for a partial component class that runs its larger routines as numbered
 * steps. Each helper receives that routine's locals by reference, does one small action or test,
 * and writes the next step number into `a`; a few write `b` and `c` instead. A branch is encoded
 * as a 0/1 flag multiplied by a stride and added to a base, so the two outcomes land on nearby
 * step numbers. The steps cover Roslyn syntax and symbols, parameter lists, file paths, reflection
 * results and XML project data. Every return value is the language default, so results reach the
 * caller only through the by-reference arguments.
 */
using Grasshopper.Kernel;
using Grasshopper;
using Grasshopper.Kernel.Data;
using Rhino;
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.Display;
using System.IO;
using System.Text.Json;
using System.Xml.Linq;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using System.Threading;
using System.Runtime.CompilerServices;

using System.Windows.Forms;
using Eto.Forms;
using Guid = System.Guid;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CSharp.RuntimeBinder;
using System.Runtime.InteropServices;
using Python.Runtime;
using System.Xml;
using GhostWriter.Properties;


namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        private static void AlreadyInstalledgetCurrentCulture(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>  i, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>  j, ref string k, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> .Enumerator l, ref EnumEqualityComparerCallContextSecurityData.CerHashtableSetError m, ref EnumEqualityComparerCallContextSecurityData.CerHashtableSetError n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string>  am, ref List<string>  an, ref string[]  ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string>  az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>>  bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object>  bh, ref Compilation bi, ref IEnumerable<Diagnostic>  bj, ref string bk, ref CancellationToken bl, ref ScriptState<object>  bm, ref System.Reflection.MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            // Reads the current item of the string enumerator `az`, so `az` must already have been
            // advanced with a successful MoveNext; the value is mirrored into `ba` and `bb` for
            // later steps.
            var bq = az.Current;
ba = bq;
var br = ba;
bb = br;

var bu = bb;
// Builds a two-character prefix at run time; the same array is also published through `g`, so
// later steps see the filled characters.
char[] bv = new char[2];

object bs = bv;

g = bs;
((char[])g)[0] = (char)((uint)(16u ^ 62u));
((char[])g)[1] = (char)((uint)(36u ^ 10u));
int bw;
// The prefix test picks the flag: a match gives 0, any other string gives 1.
if (bu.StartsWith(new string((char[])bv)))
{
bw = 0;
}
else
{
    bw = 1;
}

// Maps the flag to the next step: a prefixed item gives 358, any other item gives 359.
int bt = bw * 1 + 358;
a = bt;
        }

        private static bool StaticIndexRangePartitionForIListThreadTransferSendObj(ref int a, ref int b, ref int c, ref System.Reflection.MethodInfo d, Type e, string f)
        {
            // Decides the next step from where the reflected method `d` is declared, so `d` must
            // not be null.
            int i;

// A method declared on CodeIDEScriptBase itself sets the flag to 1; a method from any other type,
// including a subclass override, sets it to 0.
if (d.DeclaringType != typeof(CodeIDEScriptBase))
{
i = 0;
}
else
{
    i = 1;
}


// For example, a base-class method gives 1 * 1 + 238 = 239, and any other method gives 238.
int g = i * 1 + 238;
a = g;
return default(bool);
        }

        private static void GetDoubleArraygetProcessId(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[]  f, ref object[]  g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[]  n, ref System.Reflection.MethodInfo o, ref object p, ref Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[]  t, ref object[]  u, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>  v, ref int w, ref int x, ref GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            int ae;
// Branches on whether the component's FileDialogPermissionSafeLsaPolicyHandle field is set:
// non-null continues at step 197 and null at step 198.
if (ab.FileDialogPermissionSafeLsaPolicyHandle != null)
{
ae = 0;
}
else
{
    ae = 1;
}


int ad = ae * 1 + 197;
a = ad;
        }

        private static bool BuiltinGuestsSidApplicationActivator(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol k, ref bool l, ref bool m, ref List<ClassDeclarationSyntax> .Enumerator n, ref ClassDeclarationSyntax o, ref INamedTypeSymbol p, ref INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u)
        {
            // `l` is set to true before it is tested, so the flag is 0 and the next step is always
            // 0 * 1 + 138 = 138; the write to `l` also stays visible to the caller.
            var v = true;
l = v;

int y;
if (l)
{
y = 0;
}
else
{
    y = 1;
}

int w = y * 1 + 138;
a = w;
return default(bool);
        }

        private static void GetAssemblyManifestFILETIME(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[]  f, ref object[]  g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[]  n, ref System.Reflection.MethodInfo o, ref object p, ref Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[]  t, ref object[]  u, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>  v, ref int w, ref int x, ref GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            // Jumps to step 194 unconditionally, whatever the arguments hold.
            a = 194;
        }

        private static void getHasValueBleUn(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[]  f, ref object[]  g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[]  n, ref System.Reflection.MethodInfo o, ref object p, ref Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[]  t, ref object[]  u, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>  v, ref int w, ref int x, ref GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            // Index-loop test over `v` using counter `w`: while `w` < Count the step is 1 * -8 +
            // 208 = 200, and once `w` reaches Count (or `v` is empty) it is 208.
            int ad = (w < v.Count ? 1 : 0) * -8 + 208;
a = ad;
        }

        private static List<string>  RemoveAccessByteArray(ref int a, ref int b, ref int c, Exception d, ref List<string>  e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>>  i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<ValueTuple<string, string>>  n, ref ValueTuple<string, string> o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            // Advances the tuple enumerator `n` as a side effect; a further element gives 1 * -5 +
            // 117 = 112 and an exhausted enumerator gives 117, so `n.Current` is only meaningful
            // on the 112 path.
            int t = (n.MoveNext() ? 1 : 0) * -5 + 117;
a = t;
return default(List<string>);
        }

        private static void GetProxiedTypesetPercentGroupSeparator(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>  i, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>  j, ref string k, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> .Enumerator l, ref EnumEqualityComparerCallContextSecurityData.CerHashtableSetError m, ref EnumEqualityComparerCallContextSecurityData.CerHashtableSetError n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string>  am, ref List<string>  an, ref string[]  ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string>  az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>>  bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object>  bh, ref Compilation bi, ref IEnumerable<Diagnostic>  bj, ref string bk, ref CancellationToken bl, ref ScriptState<object>  bm, ref System.Reflection.MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            // Looks up parameter `q` in list `i`, so `q` must be a valid index. A tree access
            // gives (1 - 1) * -1 * 3 = 0 and step 320; item or list access gives (0 - 1) * -1 * 3
            // = 3 and step 323.
            int bq = ((i[q].Access == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 3 + 320;
a = bq;
        }

        private static bool CFBPredicate(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref string g, ref bool h, ref string i, ref object j, CodeIDECSharpComponent k, string l)
        {
            // Always sets `h` to true, then sets `b` to 3 and `c` to 21 instead of a next step in
            // `a`.
            var m = true;
h = m;
b = 3;
c = 21;
return default(bool);
        }

        private static void AddrOfPinnedObjectStatics(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[]  f, ref object[]  g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[]  n, ref System.Reflection.MethodInfo o, ref object p, ref Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[]  t, ref object[]  u, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>  v, ref int w, ref int x, ref GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            // Treats the caught exception `d` as a TargetInvocationException; any other exception
            // type throws InvalidCastException here, and a null `d` fails when InnerException is
            // read.
            System.Reflection.TargetInvocationException ad = (System.Reflection.TargetInvocationException)d;
z = ad;

int af;
// A wrapped inner exception gives flag 0 and step 210; a missing one gives flag 1 and step 211.
if (z.InnerException != null)
{
af = 0;
}
else
{
    af = 1;
}


int ae = af * 1 + 210;
a = ae;
        }

        private static bool setAppDomainInitializerAddHostEvidence(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e, GH_IO.Serialization.GH_IWriter f)
        {
            int i;

// Branches on the component's ShortInlineVarSpecificCultures string: null or empty gives 0 * 1 +
// 409 = 409, and any text gives 410.
if (string.IsNullOrEmpty(e.ShortInlineVarSpecificCultures))
{
i = 0;
}
else
{
    i = 1;
}


int g = i * 1 + 409;
a = g;
return default(bool);
        }

        private static void WinRTSynchronizationContextFactoryBaseShared(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[]  f, ref object[]  g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[]  n, ref System.Reflection.MethodInfo o, ref object p, ref Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[]  t, ref object[]  u, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>  v, ref int w, ref int x, ref GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            // Sets `b` to 4 and `c` to 214 instead of choosing a step in `a`.
            b = 4;
c = 214;
        }

        private static void ContinueWhenAllResetAbort(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref Exception j, CodeIDECSharpComponent k)
        {
            // Calls GCSetLatencyModeStatus with `g` and writes its out value into `h` on both
            // branches; a true result gives step 432 and false gives 431.
            int l = (k.GCSetLatencyModeStatus(g, out h) ? 1 : 0) * 1 + 431;
a = l;
        }

        private static string ModulesNTAuthority(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.TargetSiteUnknownWrapper e, ref object f, ref string g, ref HashSet<string>  h, ref List<string>  i, ref List<string>.Enumerator j, ref List<string>  k, ref List<string>  l, ref string[]  m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string>  s, ref List<string>  t, ref string u, ref string v, ref string w, ref List<string>  x, string y)
        {
            // Advances the string list enumerator `q`; another element gives 1 * -2 + 265 = 263
            // and the end of the list gives 265.
            int z = (q.MoveNext() ? 1 : 0) * -2 + 265;
a = z;
return default(string);
        }

        private static List<string>  getCerILogicalThreadAffinative(ref int a, ref int b, ref int c, Exception d, ref List<string>  e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>>  i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<ValueTuple<string, string>>  n, ref ValueTuple<string, string> o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            // Duplicate check of the current pair's value `j.Value` against list `e`: already
            // present gives 1 * 18 + 87 = 105, new gives 87.
            int t = (e.Contains(j.Value) ? 1 : 0) * 18 + 87;
a = t;
return default(List<string>);
        }

        private static void GetDeclaredMethodgetReason(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref System.Xml.XmlDocument j, ref System.Xml.XmlNode k, ref string l, ref bool m, ref System.Collections.IEnumerator n, ref System.Xml.XmlNode o, ref System.Xml.XmlAttribute p, ref System.Xml.XmlNode q, ref IDisposable r, ref System.Xml.XmlElement s, ref System.Xml.XmlAttribute t, ref System.Xml.XmlElement u, ref System.Xml.XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent y)
        {
            // Sets `b` to 3 and `c` to 478 and leaves `a` unchanged.
            b = 3;
c = 478;
        }

        private static List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>  AMDAuthenticode(ref int a, ref int b, ref int c, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>  d, ref string e, ref string[]  f, ref object g, ref CancellationToken h, ref SyntaxTree i, ref SyntaxNode j, ref MetadataReferenceProperties k, ref SemanticModel l, ref MethodDeclarationSyntax m, ref Dictionary<string, string>  n, ref string o, ref XDocument p, ref SeparatedSyntaxList<ParameterSyntax>  q, ref SeparatedSyntaxList<ParameterSyntax> .Enumerator r, ref ParameterSyntax s, ref SyntaxToken t, ref string u, ref ITypeSymbol v, ref GH_ParamAccess w, ref INamedTypeSymbol x, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad)
        {
            // Branches on the component's GetChannelKeywordTimeZoneInfoResult string: null or
            // empty gives step 174, and any text gives 173.
            int ae = (string.IsNullOrEmpty(ad.GetChannelKeywordTimeZoneInfoResult) ? 1 : 0) * 1 + 173;
a = ae;
return default(List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> );
        }

        private static bool AssemblyCultureAttributeCdecl(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string>  g, ref getTryOffsetLdsflda.HebrewValueIClientFormatterSink h, ref IEnumerator<string>  i, ref string j, ref string k, ref bool l, CodeIDECSharpComponent m)
        {
            // Sets `b` to 0 and returns false without touching `a`.
            bool n = false;
b = 0;
return n;
        }

        private static bool CustomAttributeNamedParameterShadowCopyDirectoriesValue(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol k, ref bool l, ref bool m, ref List<ClassDeclarationSyntax> .Enumerator n, ref ClassDeclarationSyntax o, ref INamedTypeSymbol p, ref INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u)
        {
            // Copies the symbol in `p` into `q` and moves on to step 133 without any test.
            Microsoft.CodeAnalysis.INamedTypeSymbol v = p;
q = v;
a = 133;
return default(bool);
        }

        private static void SetCurrentDirectoryremoveEventCommandExecuted(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string h, ref CancellationToken i, ref IEnumerator<KeyValuePair<string, string>>  j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, ref DefaultInterpolatedStringHandler p, CodeIDECSharpComponent q)
        {
            // Takes the value of the current key/value pair `k` as a path template.
            string u = k.Value;
            // Builds a two-character token at run time, also exposed through `f`.
            char[] v = new char[2];
            

            object r = v;
f = r;
((char[])f)[0] = (char)((uint)(247u ^ 217u));
((char[])f)[1] = (char)((uint)(202u ^ 228u));

// Replaces every occurrence of that token in the template with the string in `e`, and keeps the
// resolved path in `l` for later steps.
string s = u.Replace(new string((char[])v), (string)e);
l = s;
// An existing file at the resolved path gives 1 * 15 + 61 = 76 and a missing one gives 61.
int t = (File.Exists(l) ? 1 : 0) * 15 + 61;
a = t;
        }

        private static void EventFileMuiMapping(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string h, ref CancellationToken i, ref IEnumerator<KeyValuePair<string, string>>  j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, ref DefaultInterpolatedStringHandler p, CodeIDECSharpComponent q)
        {
            string t = m;
// A zero-length array, so the string built from it is empty and the comparison below is a test
// against the empty string.
char[] u = new char[0];

            object r = u;
f = r;

int v;
// Any `m` that differs from the empty string, null included, gives flag 0; only an exactly empty
// `m` gives flag 1.
if (t != new string((char[])u))
{
v = 0;
}
else
{
    v = 1;
}

// For example, "abc" gives 0 * 2 + 73 = 73 and an empty `m` gives 75.
int s = v * 2 + 73;
a = s;
        }

        private static bool getRevisionVersionStandardTaskContinuation(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref string g, ref bool h, ref string i, ref object j, CodeIDECSharpComponent k, string l)
        {
            // Sets `b` to 0 and returns false; `a` is left as the caller had it.
            bool m = false;
b = 0;
return m;
        }

        private static void EnvironmentPermissionAttributeImportCspBlob(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref DefaultInterpolatedStringHandler y, ref string z, ref System.Guid aa, ref string ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref string ae, ref string af, string ag, string ah, CodeIDECSharpComponent ai)
        {
            // Checks the path held in `m`: an existing file gives step 28 and a missing one gives
            // step 27.
            int aj = (File.Exists(m) ? 1 : 0) * 1 + 27;
a = aj;
        }

        private static void InsufficientExecutionStackExceptionTripleDES(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string[]  k, ref string l, ref string m, ref string n, ref Exception o, CodeIDECSharpComponent p)
        {
            // Splits `f` on '@'. Split always returns at least one element, so `k[0]` exists for
            // any non-null `f`, and `i` gets the text before the first '@'.
            string[] q = f.Split('@');
k = q;
string r = k[0];
i = r;

int s = (k.Length > 1 ? 1 : 0) * 1 + 440;
a = s;
        }

        private static bool BlobDataCreateCopy(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, IGH_PreviewArgs f)
        {
            // Sets `b` to 0 and returns false without choosing a step in `a`.
            bool g = false;
b = 0;
return g;
        }

        private static void TaskExceptionHolderTXNNN(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref System.Xml.XmlDocument j, ref System.Xml.XmlNode k, ref string l, ref bool m, ref System.Collections.IEnumerator n, ref System.Xml.XmlNode o, ref System.Xml.XmlAttribute p, ref System.Xml.XmlNode q, ref IDisposable r, ref System.Xml.XmlElement s, ref System.Xml.XmlAttribute t, ref System.Xml.XmlElement u, ref System.Xml.XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent y)
        {
            // The script file path result is discarded; the folder and project paths are kept in
            // `h` and `i` for later steps.
            y.GetScriptFilePath();
string z = y.GetScriptFolderPath();
h = z;
string aa = y.GetCsprojFilePath();
i = aa;



int ac;
// Checks whether the string in `g` contains the script folder path, so `g` must not be null:
// contained gives step 456 and not contained gives 457.
if (g.Contains(h))
{
ac = 0;
}
else
{
    ac = 1;
}


int ab = ac * 1 + 456;
a = ab;
        }

        private static List<string>  opDivisionNumberBufferToDecimal(ref int a, ref int b, ref int c, Exception d, ref List<string>  e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>>  i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<ValueTuple<string, string>>  n, ref ValueTuple<string, string> o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            // Appends the string held in `p` to the result list `e` with no duplicate check here,
            // then continues at step 116.
            e.Add((string)p);
a = 116;
return default(List<string>);
        }

        private static List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>  DisableFilterTaskScheduler(ref int a, ref int b, ref int c, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>  d, ref string e, ref string[]  f, ref object g, ref CancellationToken h, ref SyntaxTree i, ref SyntaxNode j, ref MetadataReferenceProperties k, ref SemanticModel l, ref MethodDeclarationSyntax m, ref Dictionary<string, string>  n, ref string o, ref XDocument p, ref SeparatedSyntaxList<ParameterSyntax>  q, ref SeparatedSyntaxList<ParameterSyntax> .Enumerator r, ref ParameterSyntax s, ref SyntaxToken t, ref string u, ref ITypeSymbol v, ref GH_ParamAccess w, ref INamedTypeSymbol x, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad)
        {
            // Takes the parameter list of method declaration `m`, which must not be null, and
            // stores both the list in `q` and a fresh enumerator over it in `r` for the parameter
            // loop that follows at step 171.
            Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> ae = ((Microsoft.CodeAnalysis.CSharp.Syntax.BaseParameterListSyntax)((Microsoft.CodeAnalysis.CSharp.Syntax.BaseMethodDeclarationSyntax)m).ParameterList).Parameters;
q = ae;
Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator af = q.GetEnumerator();
r = af;
a = 171;
return default(List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> );
        }

        private static bool ConditionStringEagerlyGenerateRandomAsymmKeys(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string>  g, ref getTryOffsetLdsflda.HebrewValueIClientFormatterSink h, ref IEnumerator<string>  i, ref string j, ref string k, ref bool l, CodeIDECSharpComponent m)
        {
            // Takes the current string of enumerator `i` into `j`, so a successful MoveNext must
            // come first.
            var n = i.Current;
j = n;

// Tests `j` against `e` with the helper object `h`: true gives 1 * 2 + 416 = 418 and false gives
// 416.
int o = (h.TopDirectoryOnlyPARSEDISPLAYNAME(e, j) ? 1 : 0) * 2 + 416;
a = o;
return default(bool);
        }

        private static void DemandedUnaligned(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref DefaultInterpolatedStringHandler y, ref string z, ref System.Guid aa, ref string ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref string ae, ref string af, string ag, string ah, CodeIDECSharpComponent ai)
        {
            // Restores dependencies first and only then sets the getAsyncStateDYNd flag, so if the
            // restore throws the flag keeps its old value; it ends by setting `b` to 0.
            ai.RestoreDependencies();
ai.getAsyncStateDYNd = true;
b = 0;
        }

        private static List<string>  AccountAdministratorSidStackTrace(ref int a, ref int b, ref int c, Exception d, ref List<string>  e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>>  i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<ValueTuple<string, string>>  n, ref ValueTuple<string, string> o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            // Advances the key/value enumerator `i`; another pair gives 1 * -21 + 106 = 85 and the
            // end gives 106, so `i.Current` is only valid on the 85 path.
            int t = (i.MoveNext() ? 1 : 0) * -21 + 106;
a = t;
return default(List<string>);
        }
    }
}
