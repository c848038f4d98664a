/*
 * Static step methods of the partial CodeIDECSharpComponent class, which uses Roslyn and the C#
 * scripting API to work with script code inside a Grasshopper component. Each method does one
 * small piece of work on values the caller passes by reference. It then writes a number, chosen by
 * a test where there is one, into a, or sometimes into b or c. Because locals such as enumerators,
 * strings, syntax nodes and symbols travel by ref, any change here, such as advancing an
 * enumerator or trimming a string, is what the caller sees next. The shown steps walk class
 * declarations and resolve their symbols, advance a parameter-syntax enumerator, copy metadata
 * from ConnectorPunctuationReflectionOnlyLoad entries onto output parameters, raise error messages
 * and test strings.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Parameters;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;

namespace GhostWriter
{    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {        private static void StoreListValidgetResourceTypeIdInt(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> i, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> j, ref string k, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext>.Enumerator l, ref System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext m, ref System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            // Membership test of bb against the component's getIsNeutralCultureFilter collection:
            // a becomes 385 when bb is in it and 383 otherwise. A null bb is passed straight to
            // Contains, so how it is handled depends on that collection's type.
            a = bp.getIsNeutralCultureFilter.Contains(bb) ? 385 : 383;
        }
        /// <summary>
        /// Touches only b and c. It ignores every other argument, including the string r and the
        /// component s, and hands back the default value of List&lt;string&gt;, which is null.
        /// </summary>
        private static List<string> WindowWidthCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAG(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref System.Xml.Linq.XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            b = 5;
            // The difference is computed at compile time: 464 - 348 gives 116, so c always ends up
            // as 116.
            c = 464 - 348;
            // The caller receives null here, not an empty list, so it must not enumerate or add to
            // this return value without a null check.
            return default;
        }
        /// <summary>
        /// Does nothing but set a to 291 and return a null string. The many ref lists, enumerators
        /// and strings it receives are left exactly as they came in.
        /// </summary>
        private static string WriteIntMovePrevious(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.CMSHASHDIGESTMETHODDateTimeFormatInfoScanner e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            a = 291;
            return default;
        }
        /// <summary>
        /// Same signature as WriteIntMovePrevious, but it also records o into the list k before
        /// setting a.
        /// </summary>
        private static string EndGetRequestStreamRegisteredWaitHandleSafe(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.CMSHASHDIGESTMETHODDateTimeFormatInfoScanner e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            // List.Add keeps duplicates and accepts a null o, so repeated calls with the same
            // string add it again. If k itself is null, this line throws NullReferenceException
            // before a is changed.
            k.Add(o);
            // a is only updated after the add has succeeded, so an exception from the line above
            // leaves a at its previous value.
            a = 281;
            return default;
        }
        /// <summary>
        /// Removes the last two characters of k and then resets p and q so that later steps begin
        /// from an empty string and a zero count.
        /// </summary>
        private static void SyncTextReaderLdargaS(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> i, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> j, ref string k, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext>.Enumerator l, ref System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext m, ref System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            // The range k[..^2] keeps everything except the final two characters: "x, y, " becomes
            // "x, y". When k is shorter than two characters, Substring throws
            // ArgumentOutOfRangeException. A null k throws NullReferenceException.
            k = k[..^2];
            g = Array.Empty<char>();
            // new string over an empty char array yields a zero-length string, so p is reset to
            // empty rather than null.
            p = new string(Array.Empty<char>());
            q = 0;
            a = 347;
        }
        /// <summary>
        /// Only sets b to 0 and returns false. The HashSet, enumerator and string arguments are
        /// left as they are.
        /// </summary>
        private static bool YearFieldTypes(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref System.Runtime.CompilerServices.InteractiveSidKoreanLunisolarCalendar.ArithmeticExceptionitem h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDECSharpComponent m)
        {
            b = 0;
            return default;
        }
        /// <summary>
        /// Bounds check for an index-based loop over the string array ao, with ap as the current
        /// position.
        /// </summary>
        private static void UrlMembershipConditionStartsWith(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> i, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> j, ref string k, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext>.Enumerator l, ref System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext m, ref System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            // While ap is still a valid index, a becomes 368. Once ap reaches ao.Length, a becomes
            // 375. For example, with three elements ap values 0, 1 and 2 give 368 and 3 gives 375.
            // A null ao throws NullReferenceException.
            a = ap < ao.Length ? 368 : 375;
        }
        /// <summary>
        /// Starts enumeration of list j by storing a fresh List enumerator into l.
        /// </summary>
        private static void MkrefanyAsync(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> i, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> j, ref string k, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext>.Enumerator l, ref System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext m, ref System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            // List<T>.Enumerator is a struct, so the caller keeps its position only because l is
            // passed by ref and later advanced through that same reference. Adding to or removing
            // from j after this point makes the next MoveNext on l throw
            // InvalidOperationException.
            l = j.GetEnumerator();
            a = 324;
        }
        /// <summary>
        /// Handles the current class declaration from enumerator n: it resolves that declaration to
        /// its type symbol through semantic model j and records the result in p.
        /// </summary>
        private static bool setExtraInfoReflectionOnlyGetType(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol k, ref bool l, ref bool m, ref List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax o, ref INamedTypeSymbol p, ref INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u)
        {
            // n.Current is valid only after a MoveNext that returned true. Before that, or after
            // the end, the struct enumerator yields its default value, which is null here.
            o = n.Current;
            // The token is reset to default, so the symbol lookup below runs with a token that can
            // never be cancelled.
            f = default;
            // GetDeclaredSymbol returns null when the model has no symbol for the declaration, for
            // example when o does not belong to the syntax tree that j was built from.
            p = CSharpExtensions.GetDeclaredSymbol(j, o, f);
            // a becomes 132 for an unresolved class (null p) and 121 when a symbol was found. The
            // method's own return value is always false.
            a = p is null ? 132 : 121;

            return default;
        }
        private static bool lprgscodeputCodebase(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol k, ref bool l, ref bool m, ref List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax o, ref INamedTypeSymbol p, ref INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u)
        {
            // Copies the symbol just resolved into p over to q, so it survives when p is
            // overwritten for the next class declaration.
            q = p;
            a = 126;
            return default;
        }
        /// <summary>
        /// Null test on the XML node q: a becomes 485 when q exists and 488 when it is null.
        /// </summary>
        private static void LegacyEvidenceListSponsorState(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref System.Xml.XmlDocument j, ref System.Xml.XmlNode k, ref string l, ref bool m, ref System.Collections.IEnumerator n, ref System.Xml.XmlNode o, ref System.Xml.XmlAttribute p, ref System.Xml.XmlNode q, ref IDisposable r, ref System.Xml.XmlElement s, ref System.Xml.XmlAttribute t, ref System.Xml.XmlElement u, ref System.Xml.XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent y)
        {

            // The 0 * 3 term always contributes nothing, so the non-null branch is exactly 485.
            a = q is not null ? 485 + 0 * 3 : 488;
        }
        /// <summary>
        /// Turns the flag m into one of two adjacent numbers: 494 when m is false and 495 when it
        /// is true, because the true case adds 1 * 1.
        /// </summary>
        private static void SetFaultAddrOfPinnedObject(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref System.Xml.XmlDocument j, ref System.Xml.XmlNode k, ref string l, ref bool m, ref System.Collections.IEnumerator n, ref System.Xml.XmlNode o, ref System.Xml.XmlAttribute p, ref System.Xml.XmlNode q, ref IDisposable r, ref System.Xml.XmlElement s, ref System.Xml.XmlAttribute t, ref System.Xml.XmlElement u, ref System.Xml.XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent y)
        {
            a = 494 + (m ? 1 : 0) * 1;
        }
        /// <summary>
        /// Checks whether the string enumerator az has been created.
        /// </summary>
        private static void MonthGenitiveNamesObjectHandle(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> i, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> j, ref string k, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext>.Enumerator l, ref System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext m, ref System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            // a is 388 when az is set and 389 when az is null. Only the reference is tested, and
            // az is not advanced.
            a = 388 + (az is null ? 1 : 0);
        }
        /// <summary>
        /// Advances the enumerator r over a separated list of parameter syntax nodes. Because r is
        /// a struct passed by ref, the move is kept for the caller.
        /// </summary>
        private static List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> TlsContentsCRMDictionary(ref int a, ref int b, ref int c, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> d, ref string e, ref string[] f, ref object g, ref CancellationToken h, ref SyntaxTree i, ref SyntaxNode j, ref MetadataReferenceProperties k, ref SemanticModel l, ref MethodDeclarationSyntax m, ref Dictionary<string, string> n, ref string o, ref System.Xml.Linq.XDocument p, ref SeparatedSyntaxList<ParameterSyntax> q, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator r, ref ParameterSyntax s, ref SyntaxToken t, ref string u, ref ITypeSymbol v, ref GH_ParamAccess w, ref INamedTypeSymbol x, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad)
        {
            // a is 152 while another parameter is available and 165 once the list is exhausted.
            // Reading r.Current is meaningful only in the 152 case. The method always returns
            // null.
            a = r.MoveNext() ? 152 : 165;
            return default;
        }
        /// <summary>
        /// Copies the definition at index m of ConnectorPunctuationReflectionOnlyLoad onto the
        /// existing output parameter at index l, then notifies the component that its parameters
        /// changed.
        /// </summary>
        private static void RemoveEventHandlerDelegation(ref int a, ref int b, ref int c, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> d, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> e, ref int f, ref int g, ref Type h, ref IGH_Param i, ref object j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, CodeIDECSharpComponent q)
        {
            // Nothing here checks l against Params.Output.Count. BeginBufferedArrayNotHebrewDigit
            // performs that comparison, and an out-of-range l throws ArgumentOutOfRangeException
            // on this line.
            q.Params.Output[l].Name = q.ConnectorPunctuationReflectionOnlyLoad[m].Name;
            // Name and nickname are both set from the definition's Name, so the short label on the
            // component matches the full name.
            q.Params.Output[l].NickName = q.ConnectorPunctuationReflectionOnlyLoad[m].Name;
            string description = q.ConnectorPunctuationReflectionOnlyLoad[m].Description;
            // A missing description is replaced with an empty string, so the output parameter's
            // Description is never set to null from this path.
            if (description is null)
            {
                j = Array.Empty<char>();
                description = string.Empty;
            }
            q.Params.Output[l].Description = description;
            // Access, whether item, list or tree, is copied as well, so the output's data
            // structure follows the definition.
            q.Params.Output[l].Access = q.ConnectorPunctuationReflectionOnlyLoad[m].Access;
            // OnParametersChanged runs once, after all four properties are set, so listeners see
            // the finished state and not a half-updated parameter.
            q.Params.OnParametersChanged();
            a = 191;

        }
        /// <summary>
        /// Reports a failure by adding an Error-level runtime message whose text comes from the
        /// component's UnregisterJapaneseLunisolarCalendar member, then sets b to 0. It does not
        /// touch a, so a keeps whatever value it had before the call.
        /// </summary>
        private static void IsUdtReturnIsApplicationTrustedToRun(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            ab.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, ab.UnregisterJapaneseLunisolarCalendar);
            b = 0;

        }
        /// <summary>
        /// Compares the component's NativeOverlappedIsSubsetOfPathDiscovery value with h.
        /// </summary>
        private static void AddXmlAttributePermitOnlySetInstance(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string h, ref CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, ref DefaultInterpolatedStringHandler p, CodeIDECSharpComponent q)
        {
            // When both sides are strings, == compares their contents ordinally, and two nulls
            // count as equal. A match gives a = 50 and anything else gives 51. The 50 + 0 is just
            // 50.
            a=q.NativeOverlappedIsSubsetOfPathDiscovery == h ? 50 + 0 : 51;
        }
        /// <summary>
        /// Prepares the copy done in RemoveEventHandlerDelegation. It converts the Type of
        /// definition m through ReadSubTreeSustainedLowLatency into n, then checks whether output
        /// index l exists.
        /// </summary>
        private static void BeginBufferedArrayNotHebrewDigit(ref int a, ref int b, ref int c, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> d, ref List<System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> e, ref int f, ref int g, ref Type h, ref IGH_Param i, ref object j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, CodeIDECSharpComponent q)
        {
       // Indexing ConnectorPunctuationReflectionOnlyLoad with m happens before any bounds test on
       // m, so an invalid m throws here.
       n = System.Runtime.CompilerServices.InteractiveSidKoreanLunisolarCalendar.FormatUIntIsHighSurrogate.ReadSubTreeSustainedLowLatency(q.ConnectorPunctuationReflectionOnlyLoad[m].Type);
// An existing output (l < Output.Count) gives 187 + 0 = 187. A missing one gives 187 + 1 * 3 =
// 190. For example, l = 2 with two outputs yields 190.
a = 187 + (l < q.Params.Output.Count ? 0 : 1) * 3;
        }
    }
}
