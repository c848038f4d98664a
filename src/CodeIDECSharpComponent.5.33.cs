/*
 * Static helpers of the C# script component, each doing one small step on values the caller passes
 * by reference, plus a few readers of the component's own state. Most of them write a number into
 * the first ref argument or the second one; the first is often picked by one test, such as an
 * index against a count, a bool, a collection's size or an enumerator's MoveNext. Where such a
 * helper is typed bool or returns a reference, the value returned is just the default, so the
 * caller learns the outcome through the ref arguments. Because the arguments are ref, changes to
 * enumerators, counters and strings land in the caller's variables, and struct enumerators must be
 * passed this way so that MoveNext and Dispose act on the caller's copy. The heavier steps swap an
 * output parameter in place from a descriptor list, forward reading of saved state to the base
 * class, and derive a folder path, joined text and the component's exposure.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using GhostWriter.src.UnmanagedMemoryAccessorURL;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using static GhostWriter.ResolvePerform;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Replaces the output parameter in slot l with a new instance of type n, copying name,
        /// nickname, description and access from entry m of q.GetMachineStoreForAssemblysetAsUint.
        /// Only a, o and j are written. The other ref arguments are passed but never read.
        /// </summary>
        private static void getEventChannelTypeexceptionQ(ref int a, ref int b, ref int c, ref List<AppendObjmodel> d, ref List<AppendObjmodel> e, ref int f, ref int g, ref Type h, ref IGH_Param i, ref object j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, CodeIDECSharpComponent q)
        {
            // Removes the old output first, so the RegisterOutputParam call below can put the
            // replacement back at the same index l. The index l must be valid for q.Params.Output,
            // or the indexer throws before anything changes.
            q.Params.UnregisterOutputParameter(q.Params.Output[l], true);
            // Activator.CreateInstance needs n to be a concrete type with a public parameterless
            // constructor, and the cast needs it to implement IGH_Param. Otherwise this line
            // throws and the old output is already gone. The new object goes both into the local
            // and into the caller's o.
            var outputParam = (IGH_Param)Activator.CreateInstance(n); o = outputParam;
            // Name and NickName both come from the same descriptor, so the wire label and the full
            // name match. The index m must be in range for the descriptor list.
            o.Name = q.GetMachineStoreForAssemblysetAsUint[m].Name;
            o.NickName = q.GetMachineStoreForAssemblysetAsUint[m].Name;
            string description;
            // A null description becomes an empty string, so the new parameter never carries null
            // there. The empty char array used to build it is also handed back through j.
            if (q.GetMachineStoreForAssemblysetAsUint[m].Description == null)
            {
                var emptyChars = new char[0];
                j = emptyChars;
                description = new string(emptyChars);
            }
            else description = q.GetMachineStoreForAssemblysetAsUint[m].Description;
            o.Description = description;
            o.Access = q.GetMachineStoreForAssemblysetAsUint[m].Access;
            // Registers at index l rather than appending, which keeps the output order the same as
            // before the swap. For example, replacing slot 1 of three outputs leaves the new one
            // second.
            q.Params.RegisterOutputParam(o, l);
            // Written only after the swap finishes, so the caller sees 191 only when unregister,
            // create and register all succeeded.
            a = 191;

        }
        /// <summary>
        /// Only resets b to 0. None of the XML, string or exception arguments is read or changed.
        /// </summary>
        private static void ReleaseThreadCacheWaitingForActivation(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref XmlDocument j, ref XmlNode k, ref string l, ref bool m, ref System.Collections.IEnumerator n, ref XmlNode o, ref XmlAttribute p, ref XmlNode q, ref IDisposable r, ref XmlElement s, ref XmlAttribute t, ref XmlElement u, ref XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent y)
        {
            b = 0;
        }
        /// <summary>
        /// Returns f unchanged and resets b to 0. The diagnostics in h are not looked at.
        /// </summary>
        private static string getIsMarshalByRefsetFormatterAlgorithm(ref int a, ref int b, ref int c, ref List<Diagnostic> d, ref object e, ref string f, ref DefaultInterpolatedStringHandler g, IEnumerable<Diagnostic> h)
        {
            var result = f; b = 0;
            return result;

        }
        /// <summary>
        /// Picks 131 when l is true and 132 when it is false. The bool returned is always false.
        /// </summary>
        private static bool GetFunctionPointerForDelegateArgumentOutOfRangeNeedNonNegNum(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol k, ref bool l, ref bool m, ref List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax o, ref INamedTypeSymbol p, ref INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u)
        {
            a = l ? 131 : 132;

            return default!;
        }
        /// <summary>
        /// Sets a to 371 when be is already in bp.LegalKeySizesOPTIL and to 369 when it is not. The
        /// collection is only queried, not changed.
        /// </summary>
        private static void SEPSpaceEndBufferedArray(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<AppendObjmodel> i, ref List<AppendObjmodel> j, ref string k, ref List<AppendObjmodel>.Enumerator l, ref AppendObjmodel m, ref AppendObjmodel n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            a = bp.LegalKeySizesOPTIL.Contains(be) ? 371 : 369;
        }
        /// <summary>
        /// Sets a to 45 when IntTypeInfoSuppressMergeCheckAttribute holds at least one item and to
        /// 47 when it is empty.
        /// </summary>
        private static void setSafeWaitHandleWhenAll(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
            a = e.IntTypeInfoSuppressMergeCheckAttribute.Count > 0 ? 45 : 47;
        }
        /// <summary>
        /// Resets b to 0 and returns false. All other arguments are left as they were.
        /// </summary>
        private static bool DefineLiteralgetApplicationManifestBytes(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref DllNotFoundExceptionSoapAction h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDECSharpComponent m)
        {
            b = 0;
            return default!;
        }
        /// <summary>
        /// Picks 406 when SafeCspHashHandlesetLastAccessTime is null or "" and 407 otherwise, so
        /// null and empty are treated alike. The writer f is not used, and the result is always
        /// false.
        /// </summary>
        private static bool IObserverCustomAttributeCtorParameter(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e, GH_IWriter f)
        {
            a = string.IsNullOrEmpty(e.SafeCspHashHandlesetLastAccessTime) ? 406 : 407;
            return default!;
        }
        /// <summary>
        /// Resets the text in ac to an empty string and the counter ad to 0, then sets a to 330.
        /// The same empty char array is also stored in g.
        /// </summary>
        private static void IsAccountSidICustomPropertyProviderProxy(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<AppendObjmodel> i, ref List<AppendObjmodel> j, ref string k, ref List<AppendObjmodel>.Enumerator l, ref AppendObjmodel m, ref AppendObjmodel n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            var emptyChars = new char[0]; g = emptyChars;
            var emptyText = new string(emptyChars); ac = emptyText;
            ad = 0;
            a = 330;

        }
        /// <summary>
        /// Asks the component for its script folder through GetScriptFolderPath and returns that
        /// path as given, resetting b to 0.
        /// </summary>
        private static string CurrentCultureIgnoreCasegetAceFlags(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
            var folderPath = e.GetScriptFolderPath(); b = 0;
            return folderPath;

        }
        /// <summary>
        /// Like the helper above it, this resets b to 0 and returns false without touching anything
        /// else.
        /// </summary>
        private static bool AddPathListSin(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref DllNotFoundExceptionSoapAction h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDECSharpComponent m)
        {
            b = 0;
            return default!;
        }
        /// <summary>
        /// Only resets b to 0. The enumerator j and the string arguments are not touched.
        /// </summary>
        private static void SZArrayHelperThreadPoolBoundHandleOverlapped(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string h, ref CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, ref DefaultInterpolatedStringHandler p, CodeIDECSharpComponent q)
        {
            b = 0;
        }
        /// <summary>
        /// Advances r, a struct enumerator over a parameter list. Since it is passed by ref, the
        /// caller's enumerator moves too. The result is 152 while another parameter is available
        /// and 165 once the list is exhausted; an empty list gives 165 on the first call. The
        /// returned list is always null.
        /// </summary>
        private static List<AppendObjmodel> AddDiscretionaryAclFileSystemInfoResultHandler(ref int a, ref int b, ref int c, ref List<AppendObjmodel> d, ref string e, ref string[] f, ref object g, ref CancellationToken h, ref SyntaxTree i, ref SyntaxNode j, ref MetadataReferenceProperties k, ref SemanticModel l, ref MethodDeclarationSyntax m, ref Dictionary<string, string> n, ref string o, ref XDocument p, ref SeparatedSyntaxList<ParameterSyntax> q, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator r, ref ParameterSyntax s, ref SyntaxToken t, ref string u, ref ITypeSymbol v, ref GH_ParamAccess w, ref INamedTypeSymbol x, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad)
        {
            a = r.MoveNext() ? 152 : 165;
            return default!;
        }
        /// <summary>
        /// Picks 130 when l is true and 128 when it is false. The bool returned is always false.
        /// </summary>
        private static bool IsObjectOutOfContextSTATSTG(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol k, ref bool l, ref bool m, ref List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax o, ref INamedTypeSymbol p, ref INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u)
        {
            a = l ? 130 : 128;
            return default!;
        }
        /// <summary>
        /// Disposes the key/value enumerator i and then sets b to 4. The returned list is always
        /// null, and i must be non-null here.
        /// </summary>
        private static List<string> AppDomainInitializerInfoConsoleStream(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            i.Dispose(); b = 4;

            return default!;
        }
        /// <summary>
        /// Disposes the struct enumerator l through the ref, so the caller's own enumerator is the
        /// one released. Then b is set to 3.
        /// </summary>
        private static void TaskCompletedFindSystemTimeZoneById(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<AppendObjmodel> i, ref List<AppendObjmodel> j, ref string k, ref List<AppendObjmodel>.Enumerator l, ref AppendObjmodel m, ref AppendObjmodel n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            l.Dispose(); b = 3;
        }
        /// <summary>
        /// Sets b to 1 rather than 0 and returns false.
        /// </summary>
        private static bool GetTimeOfLastChangegetIsDiscretionaryAclCanonical(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref DllNotFoundExceptionSoapAction h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDECSharpComponent m)
        {
            b = 1;
            return default!;
        }
        /// <summary>
        /// A static method cannot use base, so the read is routed through the instance method
        /// ReadThroughBase on o.
        /// </summary>
        private static bool ASSEMBLYFLAGSBaseChannelSinkWithProperties(ref int a, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation h, ref IEnumerable<Diagnostic> i, ref string j, ref bool k, ref CancellationToken l, ref ScriptState<object> m, ref MethodInfo n, CodeIDECSharpComponent o, GH_IReader p)
        {
            // Passes the reader to the base class's Read through the helper and returns its result, which reports
            // whether the saved state loaded.
            var readResult = o.ReadThroughBase(p); b = 0;
            return readResult;

        }
        /// <summary>
        /// Exists because base is only reachable from an instance member. It calls
        /// CodeIDEBaseComponent's Read, not any override in this class, so calling it from an
        /// override of Read here does not recurse.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }
        /// <summary>
        /// Returns the full path of the folder holding the path in
        /// AssemblyContentTypeEndInvokeCalled. For example, C:\plugins\tool.dll gives C:\plugins.
        /// </summary>
        private static string IsGenericMethodDefinitionPermissionSetEnumeratorInternal(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
            var parentPath = System.IO.Directory.GetParent(e.AssemblyContentTypeEndInvokeCalled).FullName; b = 0;
            return parentPath;

        }
        /// <summary>
        /// Returns GH_Exposure.tertiary, which places the component in the third group of its
        /// Grasshopper panel. b is reset to 0.
        /// </summary>
        private static GH_Exposure CreateMessageSinkFileSystemInfo(ref int a, ref int b, ref int c)
        {
            var exposure = GH_Exposure.tertiary; b = 0;
            return exposure;

        }
        /// <summary>
        /// Sets a to 222 while w is still a valid index into v and to 230 once w reaches v.Count.
        /// For example, with three entries, w = 2 gives 222 and w = 3 gives 230.
        /// </summary>
        private static void IsAppEarlierThanWindowsPhoneUTFEncodingSealed(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref List<AppendObjmodel> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            a = w < v.Count ? 222 : 230;
        }
        /// <summary>
        /// Sets a to 395 whatever the inputs are and returns false. The reader p is not used.
        /// </summary>
        private static bool EnabledForAnyListenergetTraceLevel(ref int a, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation h, ref IEnumerable<Diagnostic> i, ref string j, ref bool k, ref CancellationToken l, ref ScriptState<object> m, ref MethodInfo n, CodeIDECSharpComponent o, GH_IReader p)
        {
            a = 395;
            return default!;
        }
        /// <summary>
        /// Joins the lines in x with Environment.NewLine. For example, ["a", "b"] becomes "a", a
        /// newline, then "b", with no trailing newline, and an empty list gives "". b is reset to
        /// 0.
        /// </summary>
        private static string UnsafeOnCompletedIsByRef(ref int a, ref int b, ref int c, Exception d, ref ClassPropertyWriterHaveDay e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            var joined = string.Join(Environment.NewLine, x); b = 0; return joined;
        }
        /// <summary>
        /// Sets a to 317 when the descriptor at index q has tree access and to 320 for item or list
        /// access. The index q must be valid for i.
        /// </summary>
        private static void SafeArrayTypeMismatchExceptionGetSortKey(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<AppendObjmodel> i, ref List<AppendObjmodel> j, ref string k, ref List<AppendObjmodel>.Enumerator l, ref AppendObjmodel m, ref AppendObjmodel n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            a = i[q].Access == GH_ParamAccess.tree ? 317 : 320;
        }
        /// <summary>
        /// Resets the text in ak to an empty string and the counter al to 0, then sets a to 339.
        /// The empty char array is also stored in g.
        /// </summary>
        private static void BlackIntersect(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<AppendObjmodel> i, ref List<AppendObjmodel> j, ref string k, ref List<AppendObjmodel>.Enumerator l, ref AppendObjmodel m, ref AppendObjmodel n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            var emptyChars = new char[0]; g = emptyChars;
            var emptyText = new string(emptyChars); ak = emptyText;
            al = 0;
            a = 339;

        }
        /// <summary>
        /// Sets a to 252 while n is still a valid index into m and to 258 once n reaches m.Length;
        /// an empty array gives 258 straight away. The returned string is always null.
        /// </summary>
        private static string CopyToAsyncgetCheckId(ref int a, ref int b, ref int c, Exception d, ref ClassPropertyWriterHaveDay e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            a = n < m.Length ? 252 : 258;
            return default!;
        }
    }
}
