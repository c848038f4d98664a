/*
 * Static step routines for the component, each doing one small action and reporting the next step
 * as an integer code written into ref parameter a, or into b and c in some cases. Each routine
 * takes the whole working set of a larger routine by reference, so the filtered lists,
 * enumerators, paths and flags it writes stay visible to whichever routine runs next. Some steps
 * form chains: one filters the component's detail list and starts an enumerator in l, another
 * advances l and picks a code from the result, and others read the current item of az, check a
 * file, or test the parameter access kind. Return values carry no result except for the join
 * routine and the routine that hands back d; the outcome is in the codes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Text.Json;
using System.Xml.Linq;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Buffers.Text;

using Eto.Drawing;
using Eto.Forms;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Types.Transforms;
using GH = Grasshopper.Kernel;
using GH_IO;
using Microsoft.CSharp;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using M = Microsoft.CodeAnalysis;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Versioning;
using NuGet.Protocol.Core.Types;
using NuGet.Configuration;
using NuGet.Protocol;
using NuGet.Common;
using Python.Runtime;
using Rhino;
using RGB = Rhino.Geometry;
using Rhino.FileIO;
using Rhino.Geometry;
using Rhino.Runtime;
using Timer = System.Timers.Timer;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Splits the component's detail list into two filtered lists, i and j, starts enumerating
        /// i, and hands off with code 304. The caller must run this before any step that reads i, j
        /// or l.
        /// </summary>
        private static void WriteExtendedAttributesgetAllInternalsVisible(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref List<FaultCodeMachineName.viewgetDetail> i, ref List<FaultCodeMachineName.viewgetDetail> j, ref string k, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator l, ref FaultCodeMachineName.viewgetDetail m, ref FaultCodeMachineName.viewgetDetail n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int ErrorCount, int WarningCount) au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string ArtifactId, string VersionNumber)> bc, ref (string ArtifactId, string VersionNumber) bd, ref string be, ref System.Exception bf, ref M.Scripting.ScriptOptions bg, ref M.Scripting.Script<object> bh, ref M.Compilation bi, ref IEnumerable<M.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref M.Scripting.ScriptState<object> bm, ref MethodInfo bn, ref System.Exception bo, CodeIDECSharpComponent bp)
        {
            // The predicate is created once and kept in a static field through ??=, so repeated
            // runs reuse the same delegate. FindAll returns a new list of the matching entries, so
            // later changes to i do not touch the component's own list.
            var b1 = bp.SafeIsolatedStorageFileHandleICompatibleFrameworksMetadataEntry.FindAll(POLICYCREATEACCOUNTMakePointerType.ProgressAccountDomainUsersSid ??= new Predicate<FaultCodeMachineName.viewgetDetail>(POLICYCREATEACCOUNTMakePointerType.IsEnabledOpaqueLength.FrameworkEventSourceRuntimeTypeHandle));
            i = b1;
            // Uses the second cached predicate on the same source list. An entry can match both
            // predicates, in which case it lands in both i and j.
            var b2 = bp.SafeIsolatedStorageFileHandleICompatibleFrameworksMetadataEntry.FindAll(POLICYCREATEACCOUNTMakePointerType.DTSubStringLUNARETOCHN ??= new Predicate<FaultCodeMachineName.viewgetDetail>(POLICYCREATEACCOUNTMakePointerType.IsEnabledOpaqueLength.removeDomainUnloadValueFixupEnum));
            j = b2;
            // Builds a char array with no elements and keeps it boxed in g, then makes k from it,
            // so g and k are both set before the loop that follows.
            var c1 = new char[] { };
            object a1 = c1;
            g = a1;
            var c2 = new string(c1);
            k = c2;
            // l holds List<T>.Enumerator, which is a struct. Because l is passed by ref, later
            // calls to MoveNext on it advance this same enumerator rather than a copy. If i is
            // changed before l is read again, the next MoveNext throws InvalidOperationException.
            var b3 = i.GetEnumerator();
            l = b3;


            // Fixed follow-on code: this step has no branch.
            a = 304;
        }

        /// <summary>
        /// Picks the next step by whether the tuple enumerator bc has been created.
        /// </summary>
        private static void UserApplicationTrustshaveWrittenPreamble(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref List<FaultCodeMachineName.viewgetDetail> i, ref List<FaultCodeMachineName.viewgetDetail> j, ref string k, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator l, ref FaultCodeMachineName.viewgetDetail m, ref FaultCodeMachineName.viewgetDetail n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int ErrorCount, int WarningCount) au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string ArtifactId, string VersionNumber)> bc, ref (string ArtifactId, string VersionNumber) bd, ref string be, ref System.Exception bf, ref M.Scripting.ScriptOptions bg, ref M.Scripting.Script<object> bh, ref M.Compilation bi, ref IEnumerable<M.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref M.Scripting.ScriptState<object> bm, ref MethodInfo bn, ref System.Exception bo, CodeIDECSharpComponent bp)
        {
            // Worked codes: bc set gives 0*1+385 = 385, bc null gives 1*1+385 = 386.
            if (bc != null)
                a = 0 * 1 + 385;
            else
                a = 1 * 1 + 385;
        }

        /// <summary>
        /// Branches on whether the path held in q names an existing file.
        /// </summary>
        private static void IsDefaultAttributeStrongNameKeyGenEx(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref string aa, ref Guid ab, ref string ac, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ad, ref string ae, ref string af, ref string ag, string ah, string ai, CodeIDECSharpComponent aj)
        {
            // File.Exists returns false for a null, empty or malformed path and for a path the
            // process may not read, so all of those take code 44. Only a file that is present and
            // readable gives 45.
            if (File.Exists(q) == true)
                a = 1 * 1 + 44;
            else
                a = 0 * 1 + 44;
        }

        /// <summary>
        /// Moves on to code 113 with no other work. It returns null, and the caller gets its
        /// outcome only through a.
        /// </summary>
        private static List<string> IsRemotelyActivatedClientTypeIObjectReference(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref IEnumerator<(string ArtifactId, string VersionNumber)> n, ref (string, string) o, ref string p, ref System.Exception q, string r, CodeIDECSharpComponent s)
        {
            a = 113;
            return default(List<string>);
        }

        /// <summary>
        /// Checks whether the path k is already in the list e, so that it is not added twice.
        /// </summary>
        private static List<string> MetadataEnumResultBrfalse(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref IEnumerator<(string ArtifactId, string VersionNumber)> n, ref (string, string) o, ref string p, ref System.Exception q, string r, CodeIDECSharpComponent s)
        {
            // Contains uses ordinal string equality, so paths that differ only in case or
            // separators count as different. Found gives 1+110 = 111, not found gives 110. e must
            // not be null.
            a = (((e.Contains(k)) ? 1 : 0) * 1) + 110;
            return default(List<string>);
        }

        /// <summary>
        /// Reads the current string from az and branches on whether it starts with a two-character
        /// prefix. MoveNext must have returned true before this runs, or Current has no defined
        /// value.
        /// </summary>
        private static void EndChildrenOther(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref List<FaultCodeMachineName.viewgetDetail> i, ref List<FaultCodeMachineName.viewgetDetail> j, ref string k, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator l, ref FaultCodeMachineName.viewgetDetail m, ref FaultCodeMachineName.viewgetDetail n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int ErrorCount, int WarningCount) au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string ArtifactId, string VersionNumber)> bc, ref (string ArtifactId, string VersionNumber) bd, ref string be, ref System.Exception bf, ref M.Scripting.ScriptOptions bg, ref M.Scripting.Script<object> bh, ref M.Compilation bi, ref IEnumerable<M.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref M.Scripting.ScriptState<object> bm, ref MethodInfo bn, ref System.Exception bo, CodeIDECSharpComponent bp)
        {
            // Copies the current item into both ba and bb, so later steps can read it after az
            // moves on.
            ba = az.Current;
            bb = ba;
            // Builds the prefix characters at run time and keeps the array boxed in g. The
            // StartsWith test on the next line casts g back to char[].
            g = new char[] { (char)(113 ^ 95), (char)(247 ^ 217) };
            // StartsWith(string) with no comparison argument compares using the current culture. A
            // match gives 0+366 = 366, no match gives 1+366 = 367. bb must not be null.
            if (bb.StartsWith(new string((char[])g)) == true)
                a = 0 * 1 + 366;
            else
                a = 1 * 1 + 366;
        }

        /// <summary>
        /// Writes b = 3 and c = 293 for the caller to read, and returns null. None of the other
        /// arguments are touched.
        /// </summary>
        private static string AssemblyError(ref int a, ref int b, ref int c, System.Exception d, ref RemoteOnlyEventInfo e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            b = 3;
            c = 293;
            return default(string);
        }

        /// <summary>
        /// Releases the string-list enumerator held in q once the loop over it is done, then
        /// reports b = 4.
        /// </summary>
        private static string ConcurrentQueueThreadTransferReceiveObj(ref int a, ref int b, ref int c, System.Exception d, ref RemoteOnlyEventInfo e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            // Disposing a List<string>.Enumerator releases no resources. It is called through the
            // ref so the caller's own copy is the one that is disposed.
            q.Dispose();
            b = 4;
            return default(string);
        }

        /// <summary>
        /// Chooses the next step by whether the parameter access kind in y is a list.
        /// </summary>
        private static void EqualMuiResourceTypeIdStringIntegerIds(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<FaultCodeMachineName.viewgetDetail> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref System.Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            // GH_ParamAccess.list gives 0+211 = 211. Any other kind, such as item or tree, gives
            // 212.
            a = ((y == GH_ParamAccess.list) ? 0 : 1) + 211;
        }

        /// <summary>
        /// Starts a loop over the parameters of the method declaration m and hands off with code
        /// 179. Returns null, so the list result comes from a later step.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> SuppressFlowWindowsIdentityEventPayload(ref int a, ref int b, ref int c, ref List<FaultCodeMachineName.viewgetDetail> d, ref string e, ref string[] f, ref object g, ref CancellationToken h, ref SyntaxTree i, ref SyntaxNode j, ref MetadataReferenceProperties k, ref SemanticModel l, ref MethodDeclarationSyntax m, ref Dictionary<string, string> n, ref string o, ref XDocument p, ref SeparatedSyntaxList<ParameterSyntax> q, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator r, ref ParameterSyntax s, ref SyntaxToken t, ref string u, ref ITypeSymbol v, ref GH_ParamAccess w, ref INamedTypeSymbol x, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad)
        {
            // m must not be null. ParameterList is read through its base type, and Parameters is a
            // SeparatedSyntaxList, so separators are skipped and only ParameterSyntax nodes are
            // listed.
            q = ((m.ParameterList) as BaseParameterListSyntax).Parameters;
            // r is a struct enumerator passed by ref, so the step that moves through the
            // parameters advances this instance.
            r = q.GetEnumerator();
            a = 179;
            return default(List<FaultCodeMachineName.viewgetDetail>);
        }

        /// <summary>
        /// Final step of the parameter routine: returns the list built up in d and sets b = 0.
        /// </summary>
        private static List<FaultCodeMachineName.viewgetDetail> IteratorToEnumeratorAdapterLPStruct(ref int a, ref int b, ref int c, ref List<FaultCodeMachineName.viewgetDetail> d, ref string e, ref string[] f, ref object g, ref CancellationToken h, ref SyntaxTree i, ref SyntaxNode j, ref MetadataReferenceProperties k, ref SemanticModel l, ref MethodDeclarationSyntax m, ref Dictionary<string, string> n, ref string o, ref XDocument p, ref SeparatedSyntaxList<ParameterSyntax> q, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator r, ref ParameterSyntax s, ref SyntaxToken t, ref string u, ref ITypeSymbol v, ref GH_ParamAccess w, ref INamedTypeSymbol x, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad)
        {
            // Returns the same list instance held in d, not a copy, so later changes through d
            // show in the returned value.
            List<FaultCodeMachineName.viewgetDetail> o2 = d;
            b = 0;
            return o2;
        }

        /// <summary>
        /// Writes one result value to the component output with index x, then moves on with code
        /// 214.
        /// </summary>
        private static void StoreLocationCopyToAsync(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<FaultCodeMachineName.viewgetDetail> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref System.Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            // f must hold at least x+1 values, or the index throws IndexOutOfRangeException. x
            // must also be a valid output index for ac.
            ac.SetData(x, f[x]);
            a = 214;
        }

        /// <summary>
        /// Collects the script's file, folder and project paths and branches on whether a project
        /// file path exists.
        /// </summary>
        private static void CBCDNNd(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref List<FaultCodeMachineName.viewgetDetail> i, ref List<FaultCodeMachineName.viewgetDetail> j, ref string k, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator l, ref FaultCodeMachineName.viewgetDetail m, ref FaultCodeMachineName.viewgetDetail n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int ErrorCount, int WarningCount) au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string ArtifactId, string VersionNumber)> bc, ref (string ArtifactId, string VersionNumber) bd, ref string be, ref System.Exception bf, ref M.Scripting.ScriptOptions bg, ref M.Scripting.Script<object> bh, ref M.Compilation bi, ref IEnumerable<M.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref M.Scripting.ScriptState<object> bm, ref MethodInfo bn, ref System.Exception bo, CodeIDECSharpComponent bp)
        {
            // The script file path result is discarded here; the call is made only for any effect
            // it has inside the component.
            bp.GetScriptFilePath();
            aw = bp.GetScriptFolderPath();
            ax = bp.GetCsprojFilePath();
            // ax must not be null. A non-empty project path gives 0+363 = 363, an empty one gives
            // 24+363 = 387.
            a = ((ax.Length > 0) ? 0 : 24) + 363;
        }

        /// <summary>
        /// Joins the lines collected in x into one text block, one entry per line, and ends with b
        /// = 0.
        /// </summary>
        private static string AsynchronousGetSigOfMethodDef(ref int a, ref int b, ref int c, System.Exception d, ref RemoteOnlyEventInfo e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            // Environment.NewLine is CRLF on Windows and LF elsewhere. An empty list gives an
            // empty string, null entries become empty lines, and a null x throws
            // ArgumentNullException.
            var h2 = String.Join(Environment.NewLine, x);
            b = 0;
            return h2;
        }

        /// <summary>
        /// Records in k the file path of the assembly that defines GH_ISerializable, then moves on
        /// with code 106.
        /// </summary>
        private static List<string> MoveBufferAreaEncodeHexString(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref IEnumerator<(string ArtifactId, string VersionNumber)> n, ref (string, string) o, ref string p, ref System.Exception q, string r, CodeIDECSharpComponent s)
        {
            // Assembly.Location is an empty string for an assembly loaded from bytes rather than
            // from a file, so the step that uses k may need to handle that.
            k = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            a = 106;
            return default(List<string>);
        }

        /// <summary>
        /// Advances the detail-list enumerator l and picks the next step from the result.
        /// </summary>
        private static void TraceGuidQueryInfocharLen(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref List<FaultCodeMachineName.viewgetDetail> i, ref List<FaultCodeMachineName.viewgetDetail> j, ref string k, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator l, ref FaultCodeMachineName.viewgetDetail m, ref FaultCodeMachineName.viewgetDetail n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int ErrorCount, int WarningCount) au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string ArtifactId, string VersionNumber)> bc, ref (string ArtifactId, string VersionNumber) bd, ref string be, ref System.Exception bf, ref M.Scripting.ScriptOptions bg, ref M.Scripting.Script<object> bh, ref M.Compilation bi, ref IEnumerable<M.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref M.Scripting.ScriptState<object> bm, ref MethodInfo bn, ref System.Exception bo, CodeIDECSharpComponent bp)
        {
            // A further item gives 1*-2+313 = 311. The end of the list gives 0+313 = 313, which
            // leaves the loop.
            a = (((l.MoveNext()) ? 1 : 0) * -2) + 313;
        }

        /// <summary>
        /// Branches on whether the string u equals the string built from a char array with no
        /// elements, which is kept in d.
        /// </summary>
        private static void GetArrayType(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref string aa, ref Guid ab, ref string ac, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ad, ref string ae, ref string af, ref string ag, string ah, string ai, CodeIDECSharpComponent aj)
        {
            d = new char[] { };
            // == on strings compares their content by ordinal comparison. Equal gives 1+34 = 35,
            // otherwise 34. A null u is not equal, so it gives 34.
            a = ((u == new string((char[])d)) ? 1 : 0) + 34;
        }

        /// <summary>
        /// Reports an error on the component, with text read from the component's own
        /// IsRetvalEnumNestedTypes member, and sets b = 0.
        /// </summary>
        private static void VTBYREFRemoveMemoryPressure(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<FaultCodeMachineName.viewgetDetail> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref System.Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            // The message is added at Error level, so the component shows an error state on the
            // canvas.
            ab.AddRuntimeMessage(GH.GH_RuntimeMessageLevel.Error, ab.IsRetvalEnumNestedTypes);
            b = 0;
        }

        /// <summary>
        /// Looks up the getter of a public instance property named f on type e, stores it in d and
        /// branches on whether one exists. The bool it returns is false and is not a result.
        /// </summary>
        private static bool CurrentUserOne(ref int a, ref int b, ref int c, ref MethodInfo d, Type e, string f)
        {
            {
                // The lookup gives null when there is no such property or its getter is not
                // public. GetProperty throws AmbiguousMatchException if e has more than one public
                // instance property named f. Found gives 0*2+245 = 245, not found gives 1*2+245 =
                // 247.
                MethodInfo f2 = e.GetProperty(f, BindingFlags.Instance|BindingFlags.Public)?.GetGetMethod(); d = f2; a = (((f2 != null) ? 0 : 1) * 2) + 245;
            }
            return default(bool);
        }

        /// <summary>
        /// Writes b = 3 and c = 275 for the caller to read and returns null, the same pattern as
        /// the routine above that writes 3 and 293.
        /// </summary>
        private static string EndExceptionBlockValueFixup(ref int a, ref int b, ref int c, System.Exception d, ref RemoteOnlyEventInfo e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            b = 3;
            c = 275;
            return default(string);
        }
    }
}
