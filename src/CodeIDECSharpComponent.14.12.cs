using System;
using System.Collections.Immutable;
using System.Collections.Concurrent;
using System.Reflection;
using System.IO;
using System.Threading;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Collections;
using System.Xml.Linq;
using System.Collections.Generic;
using Rhino;
using Rhino.UI;
using Rhino.DocObjects;
using Rhino.Geometry;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI;
using GH_IO.Serialization;
using Grasshopper.Kernel.Parameters;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using IOPath = System.IO.Path;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Text;

using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// One step of a state machine that resolves an entry's value into a file path. Steps like
        /// this return the next state through a, and b and c carry extra control values.
        /// </summary>
        private static void LastWriteTimeUtcgetResourceTypeManifestResourcesDependency(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
        {
            // Builds a two-character token at run time and replaces every occurrence of it in the
            // entry's value with e. The next state is 70 when the resulting path names an existing
            // file and 56 when it does not.
            string v = l.Value; char[] w = new char[2]; object s = w; f = s; ((char[])f)[0] = (char)(102u ^ 72u); ((char[])f)[1] = (char)(45u ^ 3u); string t = v.Replace(new string(w), e); m = t; int u = (File.Exists(m) ? 1 : 0) * 14 + 56; a = u;
        }
        private static bool NoClipboardgetRequestingAssembly(ref int a, ref int b, ref int c, ref MethodInfo d, Type e, string f)
        {
            // The next state is 252 when the type is non-null and 251 when it is null. The return
            // value is always false, so callers must rely on a alone.
            int j; if (e == null) j = 0; else { j = 1; } int g = j * 1 + 251; a = g; bool i = default; return i;
        }
        /// <summary>
        /// Step of the main compile-and-run state machine. Almost all of its arguments are by-ref
        /// state shared across steps.
        /// </summary>
        private static void TaskWaitBeginGetSourceRange(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ParamInfo> j, ref List<ParamInfo> k, ref string l, ref List<ParamInfo>.Enumerator m, ref ParamInfo n, ref ParamInfo o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<System.ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            // Drops the last two characters of l, which throws ArgumentOutOfRangeException if l
            // has fewer than two. It also clears the text accumulator q and resets the counter r
            // to 0 before jumping to state 347.
            string br = l.Substring(0, l.Length - 2); l = br; char[] bv = new char[0]; object bs = bv; g = bs; string bt = new string(bv); q = bt; int bu = 0; r = bu; a = 347;
        }
        private static bool FileDialogPermissionDXYNN(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode i, ref Microsoft.CodeAnalysis.MetadataReferenceProperties j, ref Microsoft.CodeAnalysis.SemanticModel k, ref Microsoft.CodeAnalysis.INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref Microsoft.CodeAnalysis.INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
            // Sets the flag m and moves to state 127. The returned false is not a result.
            bool w = true; m = w; a = 127; bool x = default; return x;
        }
        private static void LongPathDirectoryRefreshed(ref int a, ref int b, ref int c, ref List<ParamInfo> d, ref List<ParamInfo> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            // The next state is 196 when the component's setInitLocalsUnmanagedMarshal field is
            // null or empty, and 195 otherwise.
            int s = (string.IsNullOrEmpty(r.ScriptDescription) ? 1 : 0) * 1 + 195; a = s;
        }
        private static List<string> SymLanguageTypeAddWeeks(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref IEnumerator<System.ValueTuple<string, string>> o, ref ValueTuple<string, string> p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
            // Only sets the control values b and c. The null return is a placeholder, and the real
            // list travels through e.
            b = 5; c = 116; List<string> u = default; return u;
        }
        private static List<string> AlwaysResWriterData(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref IEnumerator<System.ValueTuple<string, string>> o, ref ValueTuple<string, string> p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
            // Advances the enumerator o. The next state is 105 when an item is available and 110
            // when the sequence is exhausted, so MoveNext must run exactly once per pass.
            int u = (o.MoveNext() ? 1 : 0) * -5 + 110; a = u; List<string> v = default; return v;
        }
        private static List<string> getNegativeInfinitySymbolToIntPtr(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref IEnumerator<System.ValueTuple<string, string>> o, ref ValueTuple<string, string> p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
            // Appends the current pair's value as-is, so a null value is added as a null entry.
            e.Add(k.Value); a = 98; List<string> u = default; return u;
        }
        private static void RestrictedCodeSidFromDefaultContext(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
        {
            // The next state is 69 when n equals a freshly built zero-length string and 67
            // otherwise.
            string u = n; char[] v = new char[0]; object s = v; f = s; int w; if (u != new string(v)) w = 0; else { w = 1; } int t = w * 2 + 67; a = t;
        }
        private static string setTypeInformationgetDelta(ref int a, ref int b, ref int c, System.Exception d, ref CodeIDECSharpComponent.LoaderExceptionsStreamWriter e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // Disposes the list enumerator k before leaving the loop. Skipping this step on early
            // exit would leave the enumerator undisposed.
            k.Dispose(); b = 4; string aa = default; return aa;
        }
        private static void setSoapOptionsgetIsAssemblyNameSetExplicit(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ParamInfo> j, ref List<ParamInfo> k, ref string l, ref List<ParamInfo>.Enumerator m, ref ParamInfo n, ref ParamInfo o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<System.ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            // Same reset as the trimming step but leaves l untouched: it clears q, zeroes r and
            // jumps to state 347.
            char[] bu = new char[0]; object br = bu; g = br; string bs = new string(bu); q = bs; int bt = 0; r = bt; a = 347;
        }
        private static bool ManifestErrorBindableVectorToListAdapter(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref string g, ref bool i, ref string j, ref object k, CodeIDECSharpComponent l, string m)
        {
            // Raises the flag i. The values b = 4 and c = 22 route control, and the return value
            // is ignored.
            bool n = true; i = n; b = 4; c = 22; bool o = default; return o;
        }
        private static void SpacingCombiningMarkContainedInAnotherAssembly(ref int a, ref int b, ref int c, ref List<ParamInfo> d, ref List<ParamInfo> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            // Compares runtime types exactly, so a subclass of o counts as different. The next
            // state is 189 on an exact match and 188 otherwise. Indexing Output throws if m is out
            // of range.
            int t; if (r.Params.Output[m].GetType() != o) t = 0; else { t = 1; } int s = t * 1 + 188; a = s;
        }
        private static bool SzArrayObjectAceFlags(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode i, ref Microsoft.CodeAnalysis.MetadataReferenceProperties j, ref Microsoft.CodeAnalysis.SemanticModel k, ref Microsoft.CodeAnalysis.INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref Microsoft.CodeAnalysis.INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
            // Keeps q as the selected symbol r before moving to state 126.
            Microsoft.CodeAnalysis.INamedTypeSymbol w = q; r = w; a = 126; bool x = default; return x;
        }
        /// <summary>
        /// The type initializer runs this setup once, before the first use of any static member.
        /// </summary>
        // Security: the component's one static constructor is in src/CodeIDECSharpComponent.StaticConstructor.cs.
#if REPEATS_LEFT_OUT
        static CodeIDECSharpComponent() => TypeContractsAreForFastResourceComparer();
#endif
        [Serializable] private sealed partial class WritersetCustomErrorsMode
        {
            /// <summary>
            /// True for input entries, meaning any entry whose IsOutput is false.
            /// </summary>
            private static bool ReadIntgetUnicode(ref int a, ref int b, ref int c, ParamInfo d)
            { bool e = !d.IsOutput; b = 0; return e; }
            /// <summary>
            /// Trims the element text, so whitespace around paths or names in the XML is ignored.
            /// </summary>
            private static string setDetailWellKnownClientTypeEntry(ref int a, ref int b, ref int c, XElement d)
            { string e = d.Value.Trim(); b = 0; return e; }
            /// <summary>
            /// Requires at least two parameters. GetGenericTypeDefinition throws
            /// InvalidOperationException when the second parameter's type is not generic, so a
            /// genericity check must come first.
            /// </summary>
            private static bool getIsNestedFamANDAssemWriter(ref int a, ref int b, ref int c, ref object d, MethodInfo e)
            { bool f = e.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(List<>); b = 0; return f; }
            /// <summary>
            /// The next state is 16 for a generic method definition and 20 otherwise.
            /// </summary>
            private static bool getIconFileGenerateHash(ref int a, ref int b, ref int c, ref object d, MethodInfo e)
            { int i; if (e.IsGenericMethodDefinition) i = 0; else { i = 1; } int f = i * 4 + 16; a = f; bool g = default; return g; }
            /// <summary>
            /// Matches the method name against a three-character string built at run time. The ==
            /// comparison is ordinal and case-sensitive.
            /// </summary>
            private static bool HResultsFileSystemEnumerableIterator(ref int a, ref int b, ref int c, ref SyntaxToken d, ref object e, MethodDeclarationSyntax f)
            { SyntaxToken g = f.Identifier; d = g; string j = d.Text; char[] k = new char[3]; object i = k; e = i; ((char[])e)[0] = (char)(157u ^ 207u); ((char[])e)[1] = (char)(37u ^ 80u); ((char[])e)[2] = (char)(79u ^ 33u); bool l = j == new string(k); b = 0; return l; }
            /// <summary>
            /// Uses the diagnostic's default text, which includes location, id and message.
            /// </summary>
            private static string ComparerReleaseAssemblyPath(ref int a, ref int b, ref int c, Diagnostic d) { string e = (d).ToString(); b = 0; return e; }
            private static bool KeyContainerPermissionAccessEntryWriteAttributes(ref int a, ref int b, ref int c, ParamInfo d)
            { bool e = d.IsOutput; b = 0; return e; }
            private static bool DateOfBirthPrefix(ref int a, ref int b, ref int c, ParamInfo d)
            { bool e = !d.IsOutput; b = 0; return e; }
            /// <summary>
            /// True only when the first parameter is exactly int, not another integral type.
            /// </summary>
            private static bool DarkYellowSoapTime(ref int a, ref int b, ref int c, ref object d, MethodInfo e)
            { bool f = e.GetParameters()[0].ParameterType == typeof(int); b = 0; return f; }
            /// <summary>
            /// Accepts every base type.
            /// </summary>
            private static bool BrSsetOrder(ref int a, ref int b, ref int c, ref object d, BaseTypeSyntax e)
            { bool f = true; b = 0; return f; }
            private static bool UseSpacesInDayNamesGetSignatureFromToken(ref int a, ref int b, ref int c, ref object d, MethodInfo e)
            { bool f = false; b = 0; return f; }
            /// <summary>
            /// The next state is 19 when the second parameter's type is generic and 20 otherwise.
            /// </summary>
            private static bool cFuncsResourceManagerLookupStarted(ref int a, ref int b, ref int c, ref object d, MethodInfo e)
            { int i; if (e.GetParameters()[1].ParameterType.IsGenericType) i = 0; else { i = 1; } int f = i * 1 + 19; a = f; bool g = default; return g; }
            private static bool ZoneDebugOut(ref int a, ref int b, ref int c, ref object d, MethodInfo e)
            { bool f = false; b = 0; return f; }
            /// <summary>
            /// The next state is 17 for exactly two parameters and 20 for any other count, for
            /// example (0 - 1) * -1 * 3 + 17 = 20.
            /// </summary>
            private static bool RSAOAEPKeyExchangeDeformatterGetFuncDesc(ref int a, ref int b, ref int c, ref object d, MethodInfo e)
            { int f = ((e.GetParameters().Length == 2 ? 1 : 0) + -1) * -1 * 3 + 17; a = f; bool g = default; return g; }
            /// <summary>
            /// Only errors pass this filter, so warnings and infos never count as failures.
            /// </summary>
            private static bool getFeedbackSizeReply(ref int a, ref int b, ref int c, Diagnostic d)
            { bool e = d.Severity == Microsoft.CodeAnalysis.DiagnosticSeverity.Error; b = 0; return e; }
            private static bool TYPEFLAGFRESTRICTEDTKINDUNION(ref int a, ref int b, ref int c, ParamInfo d)
            { bool e = d.IsOutput; b = 0; return e; }
            /// <summary>
            /// Creates the shared instance that the other lambdas are bound to.
            /// </summary>
            private static void EnumInstallationReferencesDSASignatureDeformatter(ref int a, ref int b, ref int c)
            { SetSystemAclProtectiongetExceptionState = new CodeIDECSharpComponent.WritersetCustomErrorsMode(); b = 1; }
            private static bool OperationCanceledExceptionInheritanceFlags(ref int a, ref int b, ref int c, ParamInfo d)
            { bool e = !d.IsOutput; b = 0; return e; }
            /// <summary>
            /// The next state is 18 when the first parameter is int and 20 otherwise.
            /// </summary>
            private static bool MutexAuditRuleContextForm(ref int a, ref int b, ref int c, ref object d, MethodInfo e)
            { int i; if (e.GetParameters()[0].ParameterType == typeof(int)) i = 0; else { i = 1; } int f = i * 2 + 18; a = f; bool g = default; return g; }
            private static bool LoopOFFSETUNKNOWN(ref int a, ref int b, ref int c, ParamInfo d)
            { bool e = d.IsOutput; b = 0; return e; }
            private static bool LifetimeEntryTail(ref int a, ref int b, ref int c, ParamInfo d)
            { bool e = d.IsOutput; b = 0; return e; }
        }
        private sealed partial class LoaderExceptionsStreamWriter
        {
            /// <summary>
            /// Compares only the file-name part of the path, ordinally and case-sensitively. The
            /// result is true for every file except the one named in SetShadowCopyFilesIDictionary.
            /// </summary>
            private static bool UninstalledCreateFromName(ref int a, ref int b, ref int c, string d, CodeIDECSharpComponent.LoaderExceptionsStreamWriter e)
            { bool f = IOPath.GetFileName(d) != e.SetShadowCopyFilesIDictionary; b = 0; return f; }
            static LoaderExceptionsStreamWriter() => TokenLinkedTokenLocalPush();
        }
        private sealed partial class AreComObjectsAvailableForCleanupMAXPARAMS
        {
            /// <summary>
            /// Selects a class declaration whose identifier text equals
            /// TokenRestrictedSidsContravariant exactly, using an ordinal, case-sensitive
            /// comparison.
            /// </summary>
            private static bool DateTimeOffsetvt(ref int a, ref int b, ref int c, ref Microsoft.CodeAnalysis.SyntaxToken d, Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax e, CodeIDECSharpComponent.AreComObjectsAvailableForCleanupMAXPARAMS f)
            { Microsoft.CodeAnalysis.SyntaxToken g = (e).Identifier; d = g; bool i = d.Text == f.TokenRestrictedSidsContravariant; b = 0; return i; }
            static AreComObjectsAvailableForCleanupMAXPARAMS() => UnalignedRawSecurityDescriptor();
        }
        private sealed partial class DefaultIconCrossAppDomainData : IEnumerable<string>, IEnumerable, IEnumerator<string>, IEnumerator, IDisposable
        {
            /// <summary>
            /// Non-generic Current, returning the same string as the typed Current.
            /// </summary>
            private static object DynamicPropertyHoldergetSynchronization(ref int a, ref int b, ref int c, CodeIDECSharpComponent.DefaultIconCrossAppDomainData d)
            { string e = d.getIsFullTypeNameSetExplicitRestore; b = 0; return e; }
            /// <summary>
            /// The next state is 25 when the iterator state is -2 and 23 otherwise.
            /// </summary>
            private static IEnumerator<string> RegistryPermissionAttributeCommonMusic(ref int a, ref int b, ref int c, ref CodeIDECSharpComponent.DefaultIconCrossAppDomainData d, CodeIDECSharpComponent.DefaultIconCrossAppDomainData e)
            { int f = ((e.getResponseXmlElementNameChannelSinkChain == -2 ? 1 : 0) + -1) * -1 * 2 + 23; a = f; IEnumerator<string> g = default; return g; }
            /// <summary>
            /// Marks the state as running (-1) and advances the index. The next state is 11 while
            /// the index is still inside the array and 14 once it passes the end.
            /// </summary>
            private static bool SEPDateOrOffsetCrossMachine(ref int a, ref int b, ref int c, ref int d, ref CodeIDECSharpComponent e, ref object f, ref string g, ref string i, CodeIDECSharpComponent.DefaultIconCrossAppDomainData j)
            { j.getResponseXmlElementNameChannelSinkChain = -1; j.QueryInterfaceAlgorithmID = j.QueryInterfaceAlgorithmID + 1; int k = (j.QueryInterfaceAlgorithmID < j.SecurityRulesAttributegetThreeLetterWindowsRegionName.Length ? 1 : 0) * -3 + 14; a = k; bool l = default; return l; }
            /// <summary>
            /// Publishes the element as Current, records the resume state 1 and reports that an
            /// item exists.
            /// </summary>
            private static bool IsOutputRedirectedMemberCount(ref int a, ref int b, ref int c, ref int d, ref CodeIDECSharpComponent e, ref object f, ref string g, ref string i, CodeIDECSharpComponent.DefaultIconCrossAppDomainData j)
            { string k = j.SecurityRulesAttributegetThreeLetterWindowsRegionName[j.QueryInterfaceAlgorithmID]; g = k; j.getIsFullTypeNameSetExplicitRestore = g; j.getResponseXmlElementNameChannelSinkChain = 1; bool l = true; b = 0; return l; }
            /// <summary>
            /// Same as the state-1 yield, but records the resume state 2 so the next MoveNext
            /// resumes at the other loop.
            /// </summary>
            private static bool DebugOutRuleSet(ref int a, ref int b, ref int c, ref int d, ref CodeIDECSharpComponent e, ref object f, ref string g, ref string i, CodeIDECSharpComponent.DefaultIconCrossAppDomainData j)
            { string k = j.SecurityRulesAttributegetThreeLetterWindowsRegionName[j.QueryInterfaceAlgorithmID]; i = k; j.getIsFullTypeNameSetExplicitRestore = i; j.getResponseXmlElementNameChannelSinkChain = 2; bool l = true; b = 0; return l; }
            /// <summary>
            /// Each enumeration gets a fresh instance in state 0 that shares the owning component,
            /// so two enumerations never share an index.
            /// </summary>
            private static IEnumerator<string> GenerateProgIdForTypeParentWindowHandle(ref int a, ref int b, ref int c, ref CodeIDECSharpComponent.DefaultIconCrossAppDomainData d, CodeIDECSharpComponent.DefaultIconCrossAppDomainData e)
            { CodeIDECSharpComponent.DefaultIconCrossAppDomainData f = new CodeIDECSharpComponent.DefaultIconCrossAppDomainData(0); d = f; d.ErrorWrapperIIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGS = e.ErrorWrapperIIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGS; CodeIDECSharpComponent.DefaultIconCrossAppDomainData g = d; b = 0; return g; }
            /// <summary>
            /// Bounds check without advancing: the next state is 11 inside the array and 14 past
            /// the end.
            /// </summary>
            private static bool ConcurrentSchedulergetZone(ref int a, ref int b, ref int c, ref int d, ref CodeIDECSharpComponent e, ref object f, ref string g, ref string i, CodeIDECSharpComponent.DefaultIconCrossAppDomainData j)
            { int k = (j.QueryInterfaceAlgorithmID < j.SecurityRulesAttributegetThreeLetterWindowsRegionName.Length ? 1 : 0) * -3 + 14; a = k; bool l = default; return l; }
            /// <summary>
            /// Advances the index for the second loop. The next state is 7 while it is in range and
            /// 10 at the end.
            /// </summary>
            private static bool LocalTypeIsInvalidTime(ref int a, ref int b, ref int c, ref int d, ref CodeIDECSharpComponent e, ref object f, ref string g, ref string i, CodeIDECSharpComponent.DefaultIconCrossAppDomainData j)
            { j.getResponseXmlElementNameChannelSinkChain = -1; j.QueryInterfaceAlgorithmID = j.QueryInterfaceAlgorithmID + 1; int k = (j.QueryInterfaceAlgorithmID < j.SecurityRulesAttributegetThreeLetterWindowsRegionName.Length ? 1 : 0) * -3 + 10; a = k; bool l = default; return l; }
            /// <summary>
            /// Reuses this object as its own enumerator by resetting the state to 0. This is valid
            /// only on the creating thread before enumeration starts.
            /// </summary>
            private static IEnumerator<string> SerializedCertExpiration(ref int a, ref int b, ref int c, ref CodeIDECSharpComponent.DefaultIconCrossAppDomainData d, CodeIDECSharpComponent.DefaultIconCrossAppDomainData e)
            { e.getResponseXmlElementNameChannelSinkChain = 0; CodeIDECSharpComponent.DefaultIconCrossAppDomainData f = e; d = f; a = 26; IEnumerator<string> g = default; return g; }
            /// <summary>
            /// Reset is not supported, so enumerate again through GetEnumerator instead.
            /// </summary>
            private static void ILgetApplicationBase(ref int a, ref int b, ref int c)
                => throw new System.NotSupportedException();
            /// <summary>
            /// Reads the script folder once. The next state is 6 when the folder exists and 5
            /// otherwise, so a missing folder yields no items.
            /// </summary>
            private static bool IsRelativeFileUrlUseStdAsciiRules(ref int a, ref int b, ref int c, ref int d, ref CodeIDECSharpComponent e, ref object f, ref string g, ref string i, CodeIDECSharpComponent.DefaultIconCrossAppDomainData j)
            { j.getResponseXmlElementNameChannelSinkChain = -1; j.PercentDecimalSeparatorMarkAborted = e.GetScriptFolderPath(); int k = (Directory.Exists(j.PercentDecimalSeparatorMarkAborted) ? 1 : 0) * 1 + 5; a = k; bool l = default; return l; }
            private static bool CollectsetSkipVerificationInFullTrust(ref int a, ref int b, ref int c, ref int d, ref CodeIDECSharpComponent e, ref object f, ref string g, ref string i, CodeIDECSharpComponent.DefaultIconCrossAppDomainData j)
            { int k = (j.QueryInterfaceAlgorithmID < j.SecurityRulesAttributegetThreeLetterWindowsRegionName.Length ? 1 : 0) * -3 + 10; a = k; bool l = default; return l; }
            /// <summary>
            /// The next state is 24 when called on the thread that created the object and 25
            /// otherwise, which decides whether the instance can be reused.
            /// </summary>
            private static IEnumerator<string> messageIServerChannelSinkStack(ref int a, ref int b, ref int c, ref CodeIDECSharpComponent.DefaultIconCrossAppDomainData d, CodeIDECSharpComponent.DefaultIconCrossAppDomainData e)
            { int f = ((e.GetFrameSyncStream == System.Environment.CurrentManagedThreadId ? 1 : 0) + -1) * -1 * 1 + 24; a = f; IEnumerator<string> g = default; return g; }
            /// <summary>
            /// Dispatches on the saved state. The values 0, 1 and 2 map to 15, 16 and 17, and any
            /// other value, including -1 through the unsigned cast, maps to 18. For example, state
            /// -1 gives 3 + 15 = 18.
            /// </summary>
            private static bool IVControlKeyState(ref int a, ref int b, ref int c, ref int d, ref CodeIDECSharpComponent e, ref object f, ref string g, ref string i, CodeIDECSharpComponent.DefaultIconCrossAppDomainData j)
            { int k = j.getResponseXmlElementNameChannelSinkChain; d = k; CodeIDECSharpComponent l = j.ErrorWrapperIIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGS; e = l; int m = d; m = m - (m - 3) * ((uint)m > 2u ? 1 : 0) + 15; a = m; bool n = default; return n; }
            /// <summary>
            /// Typed Current. Its value is the last element yielded, or null before the first
            /// MoveNext.
            /// </summary>
            private static string ConstArrayIsLong(ref int a, ref int b, ref int c, CodeIDECSharpComponent.DefaultIconCrossAppDomainData d)
            { string e = d.getIsFullTypeNameSetExplicitRestore; b = 0; return e; }
        }
    }
}
