/*
 * Static step helpers for a partial Grasshopper C# script component. Each helper does one small
 * job, such as appending a parameter's type and name to a string, testing a component field or a
 * parameter, running a compiled script, or disposing an enumerator. Each then writes integer codes
 * into the ref arguments a, b and c. Where a step must choose between two codes, it turns a test
 * into a 0/1 flag and computes flag times a step plus a base, so one expression yields either
 * value. The component passed as the last argument is the shared state these helpers read and
 * write, along with the by-ref locals they pass along.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.IO;
using IO = System.IO;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using System.Reflection;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Grasshopper.Kernel.Parameters;
using System.Windows.Forms;
using Eto.Forms;
using Eto.Drawing;
using System.Collections.Concurrent;
using System.Xml.Linq;
using Path = System.IO.Path;
using Label = Eto.Forms.Label;
using GH_IO.Serialization;

namespace GhostWriter
{
    using IdentityHoldergetCompareInfo = IsRunningGetAttributes.IdentityHoldergetCompareInfo;

    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Only resets b to zero. Every other ref argument, including the parameter and type slots,
        /// is left exactly as the caller passed it.
        /// </summary>
        private static void CurrentValuegetVisualizerTypeName(ref int a, ref int b, ref int c, ref List<IdentityHoldergetCompareInfo> d, ref List<IdentityHoldergetCompareInfo> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            b = 0;
        }

        /// <summary>
        /// Appends one entry to the accumulated text w and then sets a to 329. The entry is the old
        /// w, then the Type of k[x], a one-character separator, the Name of k[x], and a
        /// two-character tail. x must be a valid index into k, or the list indexer throws before w
        /// changes.
        /// </summary>
        private static void ForegroundBluesetHostCanGenerate(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<IdentityHoldergetCompareInfo> j, ref List<IdentityHoldergetCompareInfo> k, ref string l, ref List<IdentityHoldergetCompareInfo>.Enumerator m, ref IdentityHoldergetCompareInfo n, ref IdentityHoldergetCompareInfo o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int sizeBytes, int offsetBytes) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string executablePath, string resourceFilePath)> @as, ref (string executablePath, string resourceFilePath) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            // The five slots are filled in order and concatenated at the end, so the slot index
            // fixes where each piece lands in the result.
            string[] bi = new string[5];
            bi[0] = w;
            bi[1] = k[x].Type;
            string[] bj = bi;
            int bk = 2;
            // The separator buffer is also stored into the shared object slot g, and the character
            // is written through g; bl and g point to the same array, so new string(bl) sees that
            // write.
            char[] bl = new char[1];
            object bg = bl;
            g = bg;
            ((char[])g)[0] = unchecked((char)(209u ^ 241u));
            bj[bk] = new string(bl);
            bi[3] = k[x].Name;
            string[] bm = bi;
            int bn = 4;
            // Same pattern as the first separator, but with a two-element buffer, so this piece is
            // two characters long and is placed after the name.
            char[] bo = new char[2];
            bg = bo;
            g = bg;
            ((char[])g)[0] = unchecked((char)(166u ^ 157u));
            ((char[])g)[1] = unchecked((char)(30u ^ 20u));
            bm[bn] = new string(bo);
            // string.Concat treats a null element as empty, so a null w at entry still yields a
            // string that starts with the type text.
            string bh = string.Concat(bi);
            w = bh;
            a = 329;
        }

        /// <summary>
        /// Sets b to 5 and c to 378 and leaves a unchanged. Here only the secondary codes move
        /// forward.
        /// </summary>
        private static void FailContinueFiltergetHResult(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<IdentityHoldergetCompareInfo> j, ref List<IdentityHoldergetCompareInfo> k, ref string l, ref List<IdentityHoldergetCompareInfo>.Enumerator m, ref IdentityHoldergetCompareInfo n, ref IdentityHoldergetCompareInfo o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int sizeBytes, int offsetBytes) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string executablePath, string resourceFilePath)> @as, ref (string executablePath, string resourceFilePath) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            b = 5;
            c = 378;
        }

        /// <summary>
        /// Writes 91 to a and returns null, so a caller using the return value gets no list from
        /// this step.
        /// </summary>
        private static List<string> EventCommandGetSafeUninitializedObject(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string executablePath, string resourceFilePath)> n, ref (string executablePath, string resourceFilePath) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            a = 91;
            return null;
        }


        /// <summary>
        /// Chooses a code from whether entry g of the component's LimitSizeHeaderName list is an
        /// output. An output gives 1*6+176 = 182, anything else gives 176. g must index an existing
        /// entry.
        /// </summary>
        private static void IsOutEntryPoint(ref int a, ref int b, ref int c, ref List<IdentityHoldergetCompareInfo> d, ref List<IdentityHoldergetCompareInfo> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            int s = (r.LimitSizeHeaderName[g].IsOutput ? 1 : 0) * 6 + 176;
            a = s;
        }

        /// <summary>
        /// Disposes the class-declaration enumerator o, sets b to 3 and returns false. o is a
        /// struct enumerator passed by ref, so it is the caller's own enumerator that gets
        /// disposed, not a copy.
        /// </summary>
        private static bool AssemblyTitleAttributeSetObjectData(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
            o.Dispose();
            b = 3;
            return default(bool);
        }

        /// <summary>
        /// Checks whether the string enumerator j exists. A non-null j gives 0*1+418 = 418 and a
        /// null j gives 419. Always returns false.
        /// </summary>
        private static bool setKeyMemberRef(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref getFormatJapaneseFirstYearAsANumbergetPrincipal.EncoderFallbackBufferSetKey i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
        {
            int q;
            if (j != null) q = 0; else { q = 1; }
            int o = q * 1 + 418;
            a = o;
            return default(bool);
        }

        /// <summary>
        /// Takes the parameter list of the method declaration n, keeps it in r and its struct
        /// enumerator in s, then sets a to 164 and returns null. Because r and s are ref, the
        /// caller can iterate the parameters later through s. n must not be null.
        /// </summary>
        private static List<IdentityHoldergetCompareInfo> MarkUsedLocalMachine(ref int a, ref int b, ref int c, ref List<IdentityHoldergetCompareInfo> d, ref string e, ref string[] f, ref object g, ref CancellationToken i, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l, ref SemanticModel m, ref MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref XDocument q, ref SeparatedSyntaxList<ParameterSyntax> r, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator s, ref ParameterSyntax t, ref SyntaxToken u, ref string v, ref ITypeSymbol w, ref GH_ParamAccess x, ref INamedTypeSymbol y, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
        {
            r = n.ParameterList.Parameters;
            s = r.GetEnumerator();
            a = 164;
            return default(List<IdentityHoldergetCompareInfo>);
        }

        /// <summary>
        /// Returns false and resets b to zero; none of the string arguments are read.
        /// </summary>
        private static bool BuiltInPermissionIndexAddTask(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref string g, ref bool i, ref string j, ref object k, CodeIDECSharpComponent l, string m)
        {
            bool n = false;
            b = 0;
            return n;
        }

        /// <summary>
        /// Sets b to 2 and c to 282 and returns null without touching the list arguments.
        /// </summary>
        private static string MarkSequencePointgetSafeFileHandle(ref int a, ref int b, ref int c, Exception d, ref IResourceGrovelerPermissionState e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            b = 2;
            c = 282;
            return default(string);
        }

        /// <summary>
        /// Resets b to zero; nothing else changes.
        /// </summary>
        private static void FontsGetTypeFromHandle(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, CodeIDECSharpComponent q)
        {
            b = 0;
        }

        /// <summary>
        /// Reads the component's boolean flag and writes 47 to a when it is true and 46 when it is
        /// false.
        /// </summary>
        private static void IAPPIDAUTHORITYAREDEFINITIONSEQUALFLAGSVarArgs(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
            int f = (e.CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGALLOWDELAYEDBINDINGmetwSessionId ? 1 : 0) * 1 + 46;
            a = f;
        }

        /// <summary>
        /// Tests whether au is contained in the component's DictionaryEnumeratorByKeysUnmanagedCode
        /// collection. If it is, a gets 1*2+369 = 371, otherwise 369.
        /// </summary>
        private static void PreserveSigAttributeUnmanagedMemoryAccessor(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<IdentityHoldergetCompareInfo> j, ref List<IdentityHoldergetCompareInfo> k, ref string l, ref List<IdentityHoldergetCompareInfo>.Enumerator m, ref IdentityHoldergetCompareInfo n, ref IdentityHoldergetCompareInfo o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int sizeBytes, int offsetBytes) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string executablePath, string resourceFilePath)> @as, ref (string executablePath, string resourceFilePath) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            int bg = (bf.DictionaryEnumeratorByKeysUnmanagedCode.Contains(au) ? 1 : 0) * 2 + 369;
            a = bg;
        }

        /// <summary>
        /// A null or empty IServerChannelSinkProviderDefaultAlias on the component gives 196; any
        /// other value gives 195.
        /// </summary>
        private static void CodePageDataItemSetHashAlgorithm(ref int a, ref int b, ref int c, ref List<IdentityHoldergetCompareInfo> d, ref List<IdentityHoldergetCompareInfo> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            int s = (string.IsNullOrEmpty(r.IServerChannelSinkProviderDefaultAlias) ? 1 : 0) * 1 + 195;
            a = s;
        }

        /// <summary>
        /// Compares the component's input count with the size of d. For example, 3 inputs and 2
        /// entries in d give 1*-2+171 = 169. Equal or fewer inputs give 171.
        /// </summary>
        private static void InterfaceIsIUnknownSortVersion(ref int a, ref int b, ref int c, ref List<IdentityHoldergetCompareInfo> d, ref List<IdentityHoldergetCompareInfo> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            int s = (r.Params.Input.Count > d.Count ? 1 : 0) * -2 + 171;
            a = s;
        }

        /// <summary>
        /// Joins the lines in y with Environment.NewLine and returns the result after setting b to
        /// zero. An empty y gives an empty string; a null y makes string.Join throw.
        /// </summary>
        private static string BaseCodePageEncodingGetFunctionPointer(ref int a, ref int b, ref int c, Exception d, ref IResourceGrovelerPermissionState e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            string aa = string.Join(Environment.NewLine, y);
            b = 0;
            return aa;
        }

        /// <summary>
        /// Disposes the key/value enumerator k and sets b to 1. k is an interface reference, so a
        /// null k would throw before b is set.
        /// </summary>
        private static void GetGuidCallingConvention(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, CodeIDECSharpComponent q)
        {
            k.Dispose();
            b = 1;
        }

        /// <summary>
        /// Runs the compiled script g with no globals and a default token, so the run cannot be
        /// cancelled. It blocks on Result until the run finishes, and failures surface wrapped in
        /// an AggregateException. The resulting state goes into n, and its return value is stored
        /// on the component. A null return value gives 400 and a non-null one gives 398. Always
        /// returns false.
        /// </summary>
        private static bool PoprefgetRequestedPermissions(ref int a, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation i, ref IEnumerable<Diagnostic> j, ref string k, ref bool l, ref CancellationToken m, ref ScriptState<object> n, ref MethodInfo o, CodeIDECSharpComponent p, GH_IReader q)
        {
            Script<object> u = g;
            m = default(CancellationToken);
            ScriptState<object> r = u.RunAsync(null, null, m)
                                              .Result;
            n = r;
            // This component field is what
            // WaitSleepJoinInvalidOperationCannotRemoveFromStackOrQueue later checks for null, so
            // that check sees the value written here.
            p.SetFlagsFImmediateBind = n.ReturnValue;
            int v;
            if (p.SetFlagsFImmediateBind != null) v = 0; else { v = 1; }
            int s = v * 2 + 398;
            a = s;
            return default(bool);
        }

        /// <summary>
        /// Sets w to an empty string, built from a zero-length array that is also parked in g, and
        /// sets x to 0, then sets a to 330. These are the empty text and first index that the
        /// appending in ForegroundBluesetHostCanGenerate can start from.
        /// </summary>
        private static void RefreshPreLoad(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<IdentityHoldergetCompareInfo> j, ref List<IdentityHoldergetCompareInfo> k, ref string l, ref List<IdentityHoldergetCompareInfo>.Enumerator m, ref IdentityHoldergetCompareInfo n, ref IdentityHoldergetCompareInfo o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int sizeBytes, int offsetBytes) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string executablePath, string resourceFilePath)> @as, ref (string executablePath, string resourceFilePath) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            char[] bj = new char[0];
            object bg = bj;
            g = bg;
            string bh = new string(bj);
            w = bh;
            int bi = 0;
            x = bi;
            a = 330;
        }

        /// <summary>
        /// Sets b to 1 and returns false; every other argument is left as it came in.
        /// </summary>
        private static bool GetResultBlack(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref getFormatJapaneseFirstYearAsANumbergetPrincipal.EncoderFallbackBufferSetKey i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
        {
            b = 1;
            return default(bool);
        }

        /// <summary>
        /// Compares the runtime type of input f with the expected type i exactly, so a subclass of
        /// i counts as different. A matching type gives 179 and any other type gives 178. f must be
        /// a valid input index.
        /// </summary>
        private static void EventDispatcherServerException(ref int a, ref int b, ref int c, ref List<IdentityHoldergetCompareInfo> d, ref List<IdentityHoldergetCompareInfo> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            int t;
            if (r.Params.Input[f].GetType() != i) t = 0; else { t = 1; }
            int s = t * 1 + 178;
            a = s;
        }

        /// <summary>
        /// A null or empty AppDomainInitializerArgumentsGetHostEnumerator gives 201; any other
        /// value gives 200.
        /// </summary>
        private static void ConstructorArgumentssetKeepAlive(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<IdentityHoldergetCompareInfo> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            int ae = (string.IsNullOrEmpty(ac.AppDomainInitializerArgumentsGetHostEnumerator) ? 1 : 0) * 1 + 200;
            a = ae;
        }

        /// <summary>
        /// Disposes the struct list enumerator k through its ref, so the caller's enumerator is the
        /// one released, then sets b to 5 and returns null.
        /// </summary>
        private static string MarkSequencePointgetCurrent(ref int a, ref int b, ref int c, Exception d, ref IResourceGrovelerPermissionState e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            k.Dispose();
            b = 5;
            return default(string);
        }

        /// <summary>
        /// Sets b to 5 and c to 103 and returns null without reading the XML or path arguments.
        /// </summary>
        private static List<string> PartialTrustVisibleAssembliesAccountComputersSid(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string executablePath, string resourceFilePath)> n, ref (string executablePath, string resourceFilePath) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            b = 5;
            c = 103;
            return default(List<string>);
        }

        /// <summary>
        /// Only resets b to zero.
        /// </summary>
        private static void PublisherMembershipConditionIsInterned(ref int a, ref int b, ref int c)
        {
            b = 0;
        }

        /// <summary>
        /// Copies the component's ScriptName into Message, the short text Grasshopper shows under a
        /// component, then resets b to zero. A null ScriptName simply clears the message.
        /// </summary>
        private static void getIsFullTypeNameSetExplicitAsyncCausalityTracer(ref int a, ref int b, ref int c, ref List<IdentityHoldergetCompareInfo> d, ref List<IdentityHoldergetCompareInfo> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            r.Message = r.ScriptName;
            b = 0;
        }

        private static void tickNowAssemblyReferenceDependentAssemblyFlags(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<IdentityHoldergetCompareInfo> j, ref List<IdentityHoldergetCompareInfo> k, ref string l, ref List<IdentityHoldergetCompareInfo>.Enumerator m, ref IdentityHoldergetCompareInfo n, ref IdentityHoldergetCompareInfo o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int sizeBytes, int offsetBytes) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string executablePath, string resourceFilePath)> @as, ref (string executablePath, string resourceFilePath) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            int bg = (@as.MoveNext() ? 1 : 0) * -5 + 372;
            a = bg;
        }

        /// <summary>
        /// Writes 279 to a and returns null; all list and string arguments stay as they were.
        /// </summary>
        private static string MuiResourceTypeIdStringEntryFieldIdReliabilityContractAttribute(ref int a, ref int b, ref int c, Exception d, ref IResourceGrovelerPermissionState e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            a = 279;
            return default(string);
        }

        /// <summary>
        /// Checks the script result stored on the component by PoprefgetRequestedPermissions. A
        /// null result gives 220 and a non-null one gives 219.
        /// </summary>
        private static void WaitSleepJoinInvalidOperationCannotRemoveFromStackOrQueue(ref int a, ref int b, ref int c, Exception d, ref object e, ref Object[] f, ref Object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref Object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref Object[] u, ref Object[] v, ref List<IdentityHoldergetCompareInfo> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            int af;
            if (ac.SetFlagsFImmediateBind != null) af = 0; else { af = 1; }
            int ae = af * 1 + 219;
            a = ae;
        }

        /// <summary>
        /// Tests whether q ends with a one-character string whose buffer is also held in f. A match
        /// gives 254 and no match gives 255. The string overload of EndsWith compares using the
        /// current culture, and a null q throws. Always returns null.
        /// </summary>
        private static string getHandledDefineSequencePoints(ref int a, ref int b, ref int c, Exception d, ref IResourceGrovelerPermissionState e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            string ad = q;
            char[] ae = new char[1];
            object aa = ae;
            f = aa;
            ((char[])f)[0] = unchecked((char)(183u ^ 140u));
            int af;
            if (ad.EndsWith(new string(ae))) af = 0; else { af = 1; }
            int ab = af * 1 + 254;
            a = ab;
            return default(string);
        }
    }
}
