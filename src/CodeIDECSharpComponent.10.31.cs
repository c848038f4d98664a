/*
 * Compiles and checks a C# script and sets up the component around it: it builds a Roslyn script,
 * collects its diagnostics, reads an XML file, walks files line by line, matches output parameters
 * by runtime type, and handles reflection exceptions. Each static method does one step of a longer
 * routine. That routine's locals are passed in by `ref`, so a value one step writes (an
 * enumerator, a list, a compilation) is what the next step reads. Most steps end by writing the
 * number of the next step into `a`, and branching steps compute it as a base plus a 0/1 condition
 * times an offset. The order of calls therefore comes from those numbers and not from the order of
 * the methods here.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Grasshopper.Kernel.Parameters.Hints;
using Grasshopper.Kernel;
using System.Linq;
using GhostWriter.CategoryCreateOriginSchemeAccess;
using Grasshopper.GUI;
using GhostWriter.CategoryConvertSecureStringToBinaryString;
using GhostWriter.CategoryAccumulateOwnership;

using GhostWriter.src.UnmanagedMemoryAccessorURL;
using Grasshopper;
using System.Collections;
using GhostWriter.CategoryChineseIdeographicPunctuationConverterInvalidElseWhich;
using System.Reflection;
using System.Threading;
using System.Runtime.CompilerServices;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis;
using System.Xml.Linq;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Grasshopper.GUI.Canvas;
using GhostWriter.CategoryInheritedFormattingEntrySameInvalidOpcode;
using Grasshopper.Kernel.Attributes;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Disposes the string enumerator `az` that was created from the parsed XML document,
        /// releasing it before the routine moves on. This step sets `b` to 3 and leaves `a`
        /// unchanged.
        /// </summary>
        private static void getEndKOREANLUNISOLAR(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<AppendObjmodel> i, ref List<AppendObjmodel> j, ref string k, ref List<AppendObjmodel>.Enumerator l, ref AppendObjmodel m, ref AppendObjmodel n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            az.Dispose();
            b = 3;
        }

        private static void InProcessHandlerPm(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<AppendObjmodel> i, ref List<AppendObjmodel> j, ref string k, ref List<AppendObjmodel>.Enumerator l, ref AppendObjmodel m, ref AppendObjmodel n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            // Script references are given as strings (assembly names or paths) taken from the
            // component, so the script can resolve the same libraries the host supplies.
            bg = ScriptOptions.Default.WithReferences((IEnumerable<string>)bp.LegalKeySizesOPTIL);

            // `CSharpScript.Create` only prepares the script from the component's source text with
            // these options. Nothing is executed here.
            bh = CSharpScript.Create<object>(bp.EndContractBlockTokenCapabilities, bg);

            // Building the Roslyn compilation makes diagnostics available before any run, so
            // errors can be found without executing user code.
            bi = bh.GetCompilation();

            // The component turns the compilation into a sequence of diagnostics, and the next
            // line reduces that sequence to a single message string.
            bj = bp.WriteMetadataSourceName(bi);

            bk = bp.MessageSinkProviderEntry(bj);

            // An empty or null message means no reportable diagnostics. For example, "" gives 379
            // + 1 = 380, while any text gives 379, which sends control to the error-handling path.
            a = 379 + (((string.IsNullOrEmpty(bk) ? 1 : 0) * 1) + 0);
        }

        /// <summary>
        /// Always returns default, so the caller gets nothing through the return value. This step
        /// sets `b` to 5 and `c` to 103 and leaves `a` untouched.
        /// </summary>
        private static List<string> VTBLOBgetTarget(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<ValueTuple<string, string>> n, ref ValueTuple<string, string> o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            b = 5;

            c = 103;
            return default;
        }

        private static void PtrToStructurePrefixref(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<AppendObjmodel> i, ref List<AppendObjmodel> j, ref string k, ref List<AppendObjmodel>.Enumerator l, ref AppendObjmodel m, ref AppendObjmodel n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            // Unconditional move to step 371, with no other state changed.
            a = 371;
        }

        /// <summary>
        /// Writes the script file into the folder the component reports, named by the component's
        /// identifier. It then resets `b` to 0 without choosing a next step in `a`.
        /// </summary>
        private static void EventCacheEntryFindIndex(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
            e.WriteScriptFile(e.GetScriptFolderPath(), e.GetComponentIdentifier);

            b = 0;
        }

        /// <summary>
        /// The double negation picks the step from whether `l` holds collected lines. A count above
        /// 0 gives ((1 - 1) * -1) = 0, so step 265. An empty `l` gives ((0 - 1) * -1) = 1, so step
        /// 266. The return value is always default.
        /// </summary>
        private static string ElementTypeGetEnvoyChainForProxy(ref int a, ref int b, ref int c, Exception d, ref ClassPropertyWriterHaveDay e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            a = 265 + (((((l.Count > 0 ? 1 : 0) + -1) * -1) * 1) + 0);
            return default;
        }

        /// <summary>
        /// A non-generic `IEnumerator` may or may not also implement `IDisposable`, so it is cast
        /// with `as` to decide whether a dispose step is needed.
        /// </summary>
        private static void CMSFILEWRITABLETYPENOTWRITABLEoutStringBuilder(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref System.Xml.XmlDocument j, ref System.Xml.XmlNode k, ref string l, ref bool m, ref IEnumerator n, ref System.Xml.XmlNode o, ref System.Xml.XmlAttribute p, ref System.Xml.XmlNode q, ref IDisposable r, ref System.Xml.XmlElement s, ref System.Xml.XmlAttribute t, ref System.Xml.XmlElement u, ref System.Xml.XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent y)
        {
            r = n as IDisposable;

            // If the enumerator is disposable the result is 466, and 467 if not. This lets the
            // next step dispose it only when there is something to dispose.
            a = 466 + (((r != null ? 0 : 1) * 1) + 0);
        }

        private static void getSourceASMNAME(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<AppendObjmodel> i, ref List<AppendObjmodel> j, ref string k, ref List<AppendObjmodel>.Enumerator l, ref AppendObjmodel m, ref AppendObjmodel n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            // Reads the whole file at path `ax` and parses it as XML in one go. A missing file or
            // malformed XML throws here.
            ay = XDocument.Parse(File.ReadAllText(ax));

            DeclaringMethodResolveNamespace.CompatibilitySwitchgetForegroundColor(ay);

            // Takes the values of the lookup built from the document and keys `aw`, and keeps an
            // enumerator over them. Step 34 disposes that enumerator later.
            az = DeclaringMethodResolveNamespace.PrepareConstrainedRegionsNoOPremoveUnobservedTaskException(ay, aw, true).Values.GetEnumerator();
            a = 353;
        }

        /// <summary>
        /// Receives the caught exception in `d`. Methods invoked through reflection wrap their own
        /// exceptions in `TargetInvocationException`, which this step unwraps.
        /// </summary>
        private static void EnumAttributesCoClass(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<AppendObjmodel> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            TargetInvocationException e2 = d as TargetInvocationException;
            z = e2;

            // With an inner exception present the next step is 232, which can report the real
            // error. Without one it is 233.
            a = 232 + (((z.InnerException != null ? 0 : 1) * 1) + 0);
        }

        /// <summary>
        /// Each time this runs, the lines gathered in `l` become one newline-joined string in `i`,
        /// one string per file visited.
        /// </summary>
        private static string NOTIFCONVERTWARNINGResetConnectAccess(ref int a, ref int b, ref int c, Exception d, ref ClassPropertyWriterHaveDay e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            i.Add(string.Join(Environment.NewLine, l));

            // `MoveNext` advances the caller's list enumerator through the `ref`. If another file
            // remains, 267 - 16 gives step 251. If the list is exhausted, the step is 267. The
            // return value is always default.
            a = 267 + (((j.MoveNext() ? 1 : 0) * -16) + 0);
            return default;
        }

        private static void getResolvedAssemblyFilesOpenStandardInput(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<AppendObjmodel> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            // Stores the converted form of `j` in slot `i` of the argument array `g`, filling the
            // array one element per pass before it is used.
            g[i] = UnregisterDynamicPropertyMidday.QgetPathDiscovery.IncreaseQuotaForApplicationTokenRestrictedDeviceClaimAttributes(j);

            // Unconditional move to step 212 once the slot is filled.
            a = 212;
        }

        /// <summary>
        /// Starts a walk over the parameters of the method declaration `m`. Every value is passed
        /// back through the `ref` locals, so the return value is always default.
        /// </summary>
        private static List<AppendObjmodel> threadLocalsIsLeapDay(ref int a, ref int b, ref int c, ref List<AppendObjmodel> d, ref string e, ref string[] f, ref object g, ref CancellationToken h, ref SyntaxTree i, ref SyntaxNode j, ref MetadataReferenceProperties k, ref SemanticModel l, ref MethodDeclarationSyntax m, ref Dictionary<string, string> n, ref string o, ref XDocument p, ref SeparatedSyntaxList<ParameterSyntax> q, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator r, ref ParameterSyntax s, ref SyntaxToken t, ref string u, ref ITypeSymbol v, ref GH_ParamAccess w, ref INamedTypeSymbol x, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad)
        {
            q = m.ParameterList.Parameters;
            // The syntax-list enumerator is a struct kept in the `ref` local `r`, so later steps
            // keep advancing this same position rather than a copy.
            r = q.GetEnumerator();

            a = 164;
            return default;
        }

        private static void GetCachedSoapAttributegetIsSystemAclCanonical(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<AppendObjmodel> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            // Branches on whether the component has a value set for that member. Non-null gives
            // 221 and null gives 220.
            a = 220 + (((ab.FullyQualifiedNameMaxValue != null ? 1 : 0) * 1) + 0);
        }

        /// <summary>
        /// Only resets `b` to 0. It neither reads any other state nor sets a next step.
        /// </summary>
        private static void FrameSecurityDescriptorItem(ref int a, ref int b, ref int c)
        {
            b = 0;
        }

        /// <summary>
        /// Reads the current key/value pair of a string dictionary enumerator, whose value is used
        /// as a file path. The return value is always default.
        /// </summary>
        private static List<string> IsConsoleEnabledClientChannelSinkStack(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<ValueTuple<string, string>> n, ref ValueTuple<string, string> o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            j = i.Current;

            // An existing file gives step 80. A missing file gives 80 + 1 * 2 = 82, so paths that
            // are absent on disk take a separate branch.
            a = 80 + (((File.Exists(j.Value) ? 0 : 1) * 2) + 0);
            return default;
        }

        /// <summary>
        /// Records where the Grasshopper assembly is loaded from on disk, so it can be referenced
        /// later by path.
        /// </summary>
        private static void ErrorReportUrlOffline(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string h, ref CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, ref DefaultInterpolatedStringHandler p, CodeIDECSharpComponent q)
        {
            m = typeof(Grasshopper.Kernel.GH_Component).Assembly.Location;
            a = 65;
        }

        /// <summary>
        /// Unconditional move to step 301, with no other state changed.
        /// </summary>
        private static void primesEventArgs(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<AppendObjmodel> i, ref List<AppendObjmodel> j, ref string k, ref List<AppendObjmodel>.Enumerator l, ref AppendObjmodel m, ref AppendObjmodel n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            a = 301;
        }

        /// <summary>
        /// Loop test over the output list: while index `g` is below the list's count, 184 - 9 gives
        /// step 175 for the loop body. Once `g` reaches the count, the step is 184.
        /// </summary>
        private static void COREIOLdvirtftn(ref int a, ref int b, ref int c, ref List<AppendObjmodel> d, ref List<AppendObjmodel> e, ref int f, ref int g, ref Type h, ref IGH_Param i, ref object j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, CodeIDECSharpComponent q)
        {
            a = 184 + (((g < q.GetMachineStoreForAssemblysetAsUint.Count ? 1 : 0) * -9) + 0);
        }

        /// <summary>
        /// Compares the runtime type of output parameter `l` with the expected type `n`. A mismatch
        /// gives 188 and a match gives 189, so an existing parameter can be kept only when its type
        /// already fits.
        /// </summary>
        private static void ActivatorLevelgetIsRelativeFileUrl(ref int a, ref int b, ref int c, ref List<AppendObjmodel> d, ref List<AppendObjmodel> e, ref int f, ref int g, ref Type h, ref IGH_Param i, ref object j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, CodeIDECSharpComponent q)
        {
            a = 188 + (((((object)q.Params.Output[l]).GetType() != n ? 0 : 1) * 1) + 0);
        }

        /// <summary>
        /// Reads every line of the file named by the current path, starting fresh `k` and `l` lists
        /// and resetting index `n` to 0. Later steps walk the array `m` from its first line. The
        /// return value is always default.
        /// </summary>
        private static string getIsFamilyAndAssemblyIClientFormatterSink(ref int a, ref int b, ref int c, Exception d, ref ClassPropertyWriterHaveDay e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            string[] array = File.ReadAllLines(j.Current);

            k = [];

            l = [];

            m = array;

            n = 0;
            a = 257;
            return default;
        }

        /// <summary>
        /// Records where the assembly that defines `Rhino.Geometry.Curve` is loaded from, and then
        /// moves to step 91. The return value is always default.
        /// </summary>
        private static List<string> LoaderAllocatorSoapDay(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<ValueTuple<string, string>> n, ref ValueTuple<string, string> o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            k = typeof(Rhino.Geometry.Curve).Assembly.Location;
            a = 91;

            return default;
        }
    }
}
