/*
 * Static helpers for the code component, each doing one small step and reporting back through the
 * integer references a, b and c. Many helpers take the same long list of references, so lists,
 * enumerators, strings and compiler objects set in one call are still there in the next. Several
 * helpers only fill in a, b and c, or return their input unchanged. Others do real work: walking
 * enumerators and string arrays, running a reflected method on a Roslyn compilation, or putting
 * the component into an error state. When there is a choice, a is set by a small formula that
 * turns a true or false test into one of two integers.
 */
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using GH_IO.Serialization;
using Grasshopper.Special;
using Eto.Forms;
using Eto.Drawing;
using Microsoft.CodeAnalysis.Scripting;
using System;
using System.Reflection;
using System.Collections;
using System.Collections.Generic;
using System.Text.Json;
using Rhino;
using Rhino.Geometry;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.CSharp;





namespace GhostWriter
{
  public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {
        /// <summary>
        /// Takes the current pair from bc and stores it in bd. It passes both items to
        /// GetYearRaiseMethod, keeps the result in be, and sets a from whether be is null. bc must
        /// already sit on an element, meaning its MoveNext returned true, or Current is not
        /// defined. No other reference is read or written.
        /// </summary>
        private static void GetStringBuilderAssignPrimary(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> i, ref List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> j, ref string k, ref List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator l, ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute m, ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<System.ValueTuple<string, string>> bc, ref System.ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            var current = bc.Current;
            bd = current;
            var resolved = GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.DynDataNetwork.NoDefineVersionResourceResourceLocator.GetYearRaiseMethod(bd.Item1, bd.Item2);
            be = resolved;
            // The cast to object makes this a plain reference test against null. A non-null be
            // gives 0 * 2 + 379 = 379, and a null be gives 1 * 2 + 379 = 381, so the two outcomes
            // always differ by 2.
            a = ((object)be != null ? 0 : 1) * 2 + 379;
        }
        
        /// <summary>
        /// Only the parameter access kind y affects the result. Every other argument, including the
        /// data access object ac and the component ab, is left as it was.
        /// </summary>
        private static void ObjRefNodeEnumerator(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref System.Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref System.Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, Grasshopper.Kernel.IGH_DataAccess ac)
        {
            // List access gives (1 - 1) * -1 * 1 + 211 = 211. Item or tree access gives (0 - 1) *
            // -1 * 1 + 211 = 212. Any access value other than list falls into the second case.
            var nextState = (((y == GH_ParamAccess.list) ? 1 : 0) - 1) * -1 * 1 + 211;
            a = nextState;
        }
        
        /// <summary>
        /// Calls the reflected method f on compilation h with a null argument array, so f must take
        /// no parameters. The result is cast to a sequence of diagnostics, and b is set to 0. A
        /// null f throws NullReferenceException. An exception inside the called method comes back
        /// wrapped in TargetInvocationException. A result that is not such a sequence fails the
        /// cast with InvalidCastException.
        /// </summary>
        private static IEnumerable<Microsoft.CodeAnalysis.Diagnostic> ErrorSubcategoryMembershipCategoryMembershipData(ref int a, ref int b, ref int c, ref System.Type d, ref object e, ref MethodInfo f, ref MethodInfo g, Microsoft.CodeAnalysis.Compilation h)
        {
            var diagnostics = (IEnumerable<Microsoft.CodeAnalysis.Diagnostic>)f.Invoke(h, null);
            b = 0;
            return diagnostics;
        }
        
        /// <summary>
        /// Reads none of its inputs, including the reader p. It only writes b = 5 and c = 413 and
        /// returns false, so it always reports the same outcome.
        /// </summary>
        private static bool getServicePackMinorAssemblyNameFlags(ref int a, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Microsoft.CodeAnalysis.Compilation h, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> i, ref string j, ref bool k, ref System.Threading.CancellationToken l, ref ScriptState<object> m, ref MethodInfo n, CodeIDECSharpComponent o, GH_IReader p)
        {
            b = 5;
            c = 413;
            return false;
        }
        
        /// <summary>
        /// Returns the list d itself, the same reference rather than a copy, so later changes
        /// through either handle affect both. It also sets b to 0. None of the Roslyn syntax or
        /// symbol references are touched.
        /// </summary>
        private static List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> WaitAsyncsetHijriAdjustment(ref int a, ref int b, ref int c, ref List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> d, ref string e, ref string[] f, ref object g, ref CancellationToken h, ref Microsoft.CodeAnalysis.SyntaxTree i, ref SyntaxNode j, ref Microsoft.CodeAnalysis.MetadataReferenceProperties k, ref Microsoft.CodeAnalysis.SemanticModel l, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax m, ref Dictionary<string, string> n, ref string o, ref XDocument p, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> q, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator r, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax s, ref Microsoft.CodeAnalysis.SyntaxToken t, ref string u, ref Microsoft.CodeAnalysis.ITypeSymbol v, ref GH_ParamAccess w, ref Microsoft.CodeAnalysis.INamedTypeSymbol x, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad)
        {
            b = 0;
            return d;
        }
        
        /// <summary>
        /// Builds ak from an empty char array, so ak is always an empty string of length zero. g
        /// holds that same array object, al is reset to 0 and a is set to 350. Nothing else is
        /// read.
        /// </summary>
        private static void getParameterTypesetLabel(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> i, ref List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> j, ref string k, ref List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator l, ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute m, ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<System.ValueTuple<string, string>> bc, ref System.ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            var emptyChars = new char[0];
            g = emptyChars;
            ak = new string(emptyChars);
            al = 0;
            a = 350;
            return;
        }
        
        /// <summary>
        /// Only sets b to 0. None of the XML document, node, attribute or element references are
        /// read or changed.
        /// </summary>
        private static void SEPLocalTimeMarkArraySingleObject(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref System.Xml.XmlDocument j, ref System.Xml.XmlNode k, ref string l, ref bool m, ref IEnumerator n, ref System.Xml.XmlNode o, ref System.Xml.XmlAttribute p, ref System.Xml.XmlNode q, ref System.IDisposable r, ref System.Xml.XmlElement s, ref System.Xml.XmlAttribute t, ref System.Xml.XmlElement u, ref System.Xml.XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent y)
        {
            b = 0;
            return;
        }
        
        /// <summary>
        /// Sets b to 0 and returns null, whatever diagnostics h contains. The diagnostic list d and
        /// the string f are left alone.
        /// </summary>
        private static string NativeVersionInfoFormatProvider(ref int a, ref int b, ref int c, ref List<Microsoft.CodeAnalysis.Diagnostic> d, ref object e, ref string f, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler g, IEnumerable<Microsoft.CodeAnalysis.Diagnostic> h)
        {
            b = 0;
            return null;
        }
        
        /// <summary>
        /// Appends o to l, moves the index n forward and sets a from whether entries of m remain.
        /// It returns null.
        /// </summary>
        private static string FormatSignatureGenericTypeParameters(ref int a, ref int b, ref int c, Exception d, ref VTNULLIServerFormatterSinkProvider e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            l.Add(o);
            // n is increased before the compare. With m.Length 3 and n at 1, n becomes 2, and
            // since 2 < 3, a = 1 * -6 + 269 = 263. On the next call n becomes 3, the test fails
            // and a = 269. n has already gone past the last index by then.
            a = ((++n < m.Length) ? 1 : 0) * -6 + 269;
            return null;
        }
        
        /// <summary>
        /// Only writes b = 3 and c = 376. It reads none of its many shared references.
        /// </summary>
        private static void ConfiguredTaskAwaitableReflectionExtensions(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> i, ref List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> j, ref string k, ref List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator l, ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute m, ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<System.ValueTuple<string, string>> bc, ref System.ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            b = 3;
            c = 376;
            return;
        }
        
        /// <summary>
        /// Sets a from whether the type symbol k was found, and always returns false. A non-null k
        /// gives 0 * 2 + 138 = 138, and a null k gives 1 * 2 + 138 = 140.
        /// </summary>
        private static bool ClipboardFromBaseString(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref SyntaxNode h, ref Microsoft.CodeAnalysis.MetadataReferenceProperties i, ref Microsoft.CodeAnalysis.SemanticModel j, ref Microsoft.CodeAnalysis.INamedTypeSymbol k, ref bool l, ref bool m, ref List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax o, ref Microsoft.CodeAnalysis.INamedTypeSymbol p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u)
        {
            a = ((k != null) ? 0 : 1) * 2 + 138;
            return false;
        }
        
        /// <summary>
        /// Returns the string f unchanged and sets b to 0. The diagnostics h and the list d are not
        /// looked at.
        /// </summary>
        private static string getIsPublicNumUTCTimeMark(ref int a, ref int b, ref int c, ref List<Microsoft.CodeAnalysis.Diagnostic> d, ref object e, ref string f, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler g, IEnumerable<Microsoft.CodeAnalysis.Diagnostic> h)
        {
            var result = f;
            b = 0;
            return result;
        }
        
        /// <summary>
        /// Checks whether bb is already in the component's PreviousValueIsControl collection. If it
        /// is, a = 1 * 2 + 369 = 371. If it is not, a = 369. The collection itself is not changed
        /// here.
        /// </summary>
        private static void FontsObjectAceTypePresent(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> i, ref List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> j, ref string k, ref List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator l, ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute m, ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<System.ValueTuple<string, string>> bc, ref System.ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            var nextState = (bp.PreviousValueIsControl.Contains(bb) ? 1 : 0) * 2 + 369;
            a = nextState;
        }
        
        /// <summary>
        /// Only sets b to 0. The key/value enumerator j and the strings around it keep their
        /// current values.
        /// </summary>
        private static void actionIndexgetLanguageVendor(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string h, ref System.Threading.CancellationToken i, ref IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, CodeIDECSharpComponent q)
        {
            b = 0;
        }
        /// <summary>
        /// Writes b = 3 and c = 275 and returns null. None of its list, set or enumerator
        /// references are read.
        /// </summary>
        private static string PoprefpopipoprefMutexRights(ref int a, ref int b, ref int c, Exception d, ref VTNULLIServerFormatterSinkProvider e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            b = 3;
            c = 275;
            return null;
        }
        /// <summary>
        /// Sets a to 312 and changes nothing else.
        /// </summary>
        private static void EnumNamesetInheritedObjectAceType(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> i, ref List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> j, ref string k, ref List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator l, ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute m, ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<System.ValueTuple<string, string>> bc, ref System.ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            a = 312;
            return;
        }
        
        /// <summary>
        /// Puts component d into an error state with message e. It stores e in
        /// IStoreBindingResultEphemeralKeySet, sets two other fields to null, calls
        /// FinishIsPrimitive and then reports e. Because the two fields are cleared first,
        /// FinishIsPrimitive runs with both of them already null.
        /// </summary>
        private static void GuidResultgetSkipVerification(ref int a, ref int b, ref int c, CodeIDECSharpComponent d, string e)
        {
            d.IStoreBindingResultEphemeralKeySet = e;
            d.setOpcodegetActivityOptions = null;
            d.AllowHexPrefixidldescType = null;
            d.FinishIsPrimitive();
            // Grasshopper's AddRuntimeMessage at Error level attaches e to the component as an
            // error. That error is shown on the canvas.
            d.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, e);
            b = 0;
            return;
        }
        
        /// <summary>
        /// String != compares values. An exactly empty IsFromThisProcessSyncSortedList gives 1 * 1
        /// + 6 = 7. Any other value, including null, gives 0 * 1 + 6 = 6. d gets a fresh empty char
        /// array, and the method returns null.
        /// </summary>
        private static string NativegetLowestBreakIteration(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDECSharpComponent f)
        {
            a = ((f.IsFromThisProcessSyncSortedList != new string(new char[0])) ? 0 : 1) * 1 + 6;
            d = new char[0];
            return null;
        }
        /// <summary>
        /// Starts walking list k by storing its enumerator in q and sets a to 270.
        /// List&lt;string&gt;.Enumerator is a struct, so its position lives only in q. Copying it
        /// into another variable and advancing that copy would leave q where it was.
        /// </summary>
        private static string BeginFinallyBlockReferenceAssemblyAttribute(ref int a, ref int b, ref int c, Exception d, ref VTNULLIServerFormatterSinkProvider e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            q = k.GetEnumerator();
            a = 270;
            return null;
        }
        
        /// <summary>
        /// Appends o to k and sets a to 267. Adding to k while its enumerator q is being advanced
        /// makes the next MoveNext on q throw InvalidOperationException.
        /// </summary>
        private static string DuplicateWaitObjectExceptionopUnaryNegation(ref int a, ref int b, ref int c, Exception d, ref VTNULLIServerFormatterSinkProvider e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            k.Add(o);
            a = 267;
            return null;
        }
        
        /// <summary>
        /// Ignores all inputs, including the string r and the component s. It writes b = 5 and c =
        /// 118 and returns null instead of a list.
        /// </summary>
        private static List<string> YCATEGORYINSTANCE(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> i, ref System.Collections.Generic.KeyValuePair<string, string> j, ref string k, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref IEnumerator<System.ValueTuple<string, string>> n, ref System.ValueTuple<string, string> o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            b = 5;
            c = 118;
            return null;
        }
  }
}
