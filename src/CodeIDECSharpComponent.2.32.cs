/*
 * Holds step methods for CodeIDECSharpComponent. Each does one small piece of a larger routine and
 * reports where that routine continues by writing integers into the ref parameters a, b and c. All
 * working variables arrive by ref, so each step reads and updates state that outlives the call,
 * including struct enumerators whose position must carry over to the next step. The steps check
 * files on disk, resolve script and project paths, filter Roslyn diagnostics, collect strings into
 * a set, and sync the component's Grasshopper inputs and outputs with entries in
 * LimitSizeHeaderName. Where a step returns a value it is usually default, so the real result lies
 * in the ref values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Sets no branch in a. It clears the flag i and writes 6 into b and 22 into c. The bool it
        /// returns is default, which is false, so a caller can't tell this step apart from a failed
        /// one by its return value.
        /// </summary>
        private static bool callbackConfigNodeSubType(
            ref int a, ref int b, ref int c, Exception d, ref string e, ref string f,
            ref string g, ref bool i, ref string j, ref object k, CodeIDECSharpComponent l, string m)
        {
            // The flag is cleared before the state values change, so any step that reads i
            // afterwards sees false no matter what it held before.
            i = false;
            b = 6;
            c = 22;
            return default;
        }

        /// <summary>
        /// Resets b to 0 and hands back the list d that the caller passed in, unchanged. The same
        /// instance is returned, not a copy, so later edits to the result also show up through d.
        /// </summary>
        private static List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> FUNCFLAGFHIDDENGetCustomAttribute(
            ref int a, ref int b, ref int c, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> d,
            ref string e, ref string[] f, ref object g, ref CancellationToken i, ref SyntaxTree j, ref SyntaxNode k,
            ref MetadataReferenceProperties l, ref SemanticModel m, ref MethodDeclarationSyntax n,
            ref Dictionary<string, string> o, ref string p, ref XDocument q,
            ref SeparatedSyntaxList<ParameterSyntax> r, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator s,
            ref ParameterSyntax t, ref SyntaxToken u, ref string v, ref ITypeSymbol w, ref GH_ParamAccess x,
            ref INamedTypeSymbol y, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> z, ref bool aa,
            ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
        {
            // Only b changes here; a and c keep whatever the previous step left in them.
            b = 0;
            return d;
        }

        /// <summary>
        /// Picks the next state from whether l equals a string built from an empty char array. The
        /// method returns default, so its real output is the value written into a.
        /// </summary>
        private static List<string> getConcurrentSchedulerMemoryFailPoint(
            ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f,
            ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j,
            ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string, string)> n,
            ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            // f is typed object, so the array is cast back to char[] on the next line before it is
            // turned into a string.
            f = new char[] { };
            // Uses string equality by value, not reference: a becomes 97 on a match and 93
            // otherwise. A null l does not throw here, because == on strings accepts null.
            a = l == new string((char[])f) ? 97 : 93;
            return default;
        }
        /// <summary>
        /// Sets m and then derives a from it, so this step always leads to the same next state.
        /// </summary>
        private static bool NtlmAuthenticationSidFinalize(
            ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f,
            ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k,
            ref INamedTypeSymbol l, ref bool m, ref bool n,
            ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p,
            ref INamedTypeSymbol q, ref INamedTypeSymbol r,
            ref bool s, ref Exception t, ref string u, string v)
        {
            // m is still set to true for later steps that read it.
            m = true;
            // Because m was set to true just above, a is always 131; the 132 branch can't be
            // reached from this step.
            a = m ? 131 : 132;
            return default;
        }

        /// <summary>
        /// Chooses between 39 and 38 from whether the path in r names an existing file. All other
        /// ref strings pass through untouched.
        /// </summary>
        private static void CustomAttributeEncodinggetIsSpecialName(
            ref int a, ref int b, ref int c, ref object d, ref string e, ref string f,
            ref string g, ref string i, ref string j, ref string k, ref string l, ref string m,
            ref string n, ref string o, ref string p, ref string q, ref string r,
            ref string s, ref string t, ref string u, ref string v, ref string w,
            ref string x, ref string y, ref string z, ref Guid aa, ref string ab, ref string ac,
            ref string ad, ref string ae, ref string af, string ag, string ah, CodeIDECSharpComponent ai)
        {
            // File.Exists returns false instead of throwing for a null, empty or malformed path,
            // or one the process can't read, so each of those cases leads to 38.
            a = File.Exists(r) ? 39 : 38;
        }



        /// <summary>
        /// Resets b to 0 and returns the flag i as it stands, so its result depends on whatever an
        /// earlier step stored in i.
        /// </summary>
        private static bool PrivateUseFixupData(
            ref int a, ref int b, ref int c, Exception d, ref string e, ref string f,
            ref string g, ref bool i, ref string j, ref object k, CodeIDECSharpComponent l, string m)
        {
            b = 0;
            return i;
        }

        /// <summary>
        /// Sets a to the fixed state 463 and touches nothing else, so all of the XML-related ref
        /// parameters pass through unchanged.
        /// </summary>
        private static void DenyOnlyPrimaryGroupSidPreserveSigAttribute(
            ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g,
            ref string i, ref string j, ref System.Xml.XmlDocument k, ref System.Xml.XmlNode l,
            ref string m, ref bool n, ref System.Collections.IEnumerator o, ref System.Xml.XmlNode p,
            ref System.Xml.XmlAttribute q, ref System.Xml.XmlNode r, ref IDisposable s, ref System.Xml.XmlElement t,
            ref System.Xml.XmlAttribute u, ref System.Xml.XmlElement v, ref System.Xml.XmlElement w, ref string x,
            ref Exception y, CodeIDECSharpComponent z)
        {
            a = 463;
        }

        /// <summary>
        /// Moves unconditionally to state 415 and returns false (default). The set, enumerator and
        /// strings passed in are left as they were.
        /// </summary>
        private static bool FirstChanceExceptionEventArgsUtils(
            ref int a, ref int b, ref int c, Exception d, ref string e, ref object f,
            ref System.Collections.Generic.HashSet<string> g, ref getFormatJapaneseFirstYearAsANumbergetPrincipal.EncoderFallbackBufferSetKey i,
            ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
        {
            a = 415;
            return default;
        }

        /// <summary>
        /// Branches on whether the type symbol l was resolved.
        /// </summary>
        private static bool TanAutoLayout(
            ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f,
            ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k,
            ref INamedTypeSymbol l, ref bool m, ref bool n,
            ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p,
            ref INamedTypeSymbol q, ref INamedTypeSymbol r,
            ref bool s, ref Exception t, ref string u, string v)
        {
            // A non-null l leads to 123 and a null one to 125, so later steps on the 123 path can
            // rely on l being present.
            a = l != null ? 123 : 125;
            return default;
        }

        /// <summary>
        /// Sets a to 360 and does nothing else. The long list of ref parameters is simply handed
        /// through to the next step.
        /// </summary>
        private static void getIsSecurityCriticalGetNestedTypes(
            ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g,
            ref bool i, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> j,
            ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> k, ref string l,
            ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>.Enumerator m,
            ref IsRunningGetAttributes.IdentityHoldergetCompareInfo n, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo o,
            ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v,
            ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac,
            ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai,
            ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao,
            ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as,
            ref (string, string) at, ref string au, ref Exception av,
            ref ScriptOptions aw, ref Script<object> ax, ref Microsoft.CodeAnalysis.Compilation ay,
            ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb,
            ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            a = 360;
        }
        /// <summary>
        /// Narrows the diagnostics g to those matching a cached predicate, stores them in d, and
        /// branches on whether any remain.
        /// </summary>
        private static string PositiveInfinityRefusedSet(ref int a, ref int b, ref int c, ref List<Diagnostic> d,
            ref object e, ref string f, IEnumerable<Diagnostic> g)
        {
            // The predicate delegate is created once and kept in a static field through the ??=
            // pattern written out with ??, so later calls reuse it. ToList makes g enumerate a
            // single time and gives d a stable snapshot that later steps can count and index.
            d = g.Where(CodeIDECSharpComponent.TopDirectoryOnlyCustomErrorsMode.IsValidTagReferenceToText ?? (CodeIDECSharpComponent.TopDirectoryOnlyCustomErrorsMode.IsValidTagReferenceToText = CodeIDECSharpComponent.TopDirectoryOnlyCustomErrorsMode.ToTicksGenerateAssemblyEvidence.ADEraComEventsHelper)).ToList();
            // No matching diagnostics gives 243; one or more gives 244. An empty g therefore takes
            // the 243 path.
            a = d.Count == 0 ? 243 : 244;
            return default;
        }

        /// <summary>
        /// Branches on whether the component holds files other than script files. The GH_IWriter f
        /// is not used in this step.
        /// </summary>
        private static bool ToEventKeywordsEventMetadata(
            ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e,
            GH_IO.Serialization.GH_IWriter f)
        {
            // 407 when e.ContainsNonScriptFiles() is true, otherwise 405.
            a = e.ContainsNonScriptFiles() ? 407 : 405;
            return default;
        }

        /// <summary>
        /// Advances the enumerator r and picks 260 while items remain or 262 once it is exhausted.
        /// </summary>
        private static string ReflectionPermissionAttributeRequires(
            ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.IResourceGrovelerPermissionState e, ref object f,
            ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l,
            ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s,
            ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // List<string>.Enumerator is a struct, so r must come in by ref. Without ref, MoveNext
            // would move a copy and the caller's enumerator would never advance. MoveNext also
            // throws if the list was changed after the enumerator was taken.
            a = r.MoveNext() ? 260 : 262;
            return default;
        }

        /// <summary>
        /// Resolves the script folder and the csproj path into i and j, then checks whether g
        /// contains the folder path.
        /// </summary>
        private static void TimeSpanFormatFrameworkDescription(
            ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g,
            ref string i, ref string j, ref System.Xml.XmlDocument k, ref System.Xml.XmlNode l,
            ref string m, ref bool n, ref System.Collections.IEnumerator o, ref System.Xml.XmlNode p,
            ref System.Xml.XmlAttribute q, ref System.Xml.XmlNode r, ref IDisposable s, ref System.Xml.XmlElement t,
            ref System.Xml.XmlAttribute u, ref System.Xml.XmlElement v, ref System.Xml.XmlElement w, ref string x,
            ref Exception y, CodeIDECSharpComponent z)
        {
            // The script file path is computed but its value is thrown away; only the call itself
            // happens here.
            z.GetScriptFilePath();
            i = z.GetScriptFolderPath();
            j = z.GetCsprojFilePath();
            // string.Contains is an ordinal, case-sensitive substring test, so a g that differs
            // only in letter case or path separators goes to 454 rather than 453. It throws if i
            // is null.
            a = g.Contains(i) ? 453 : 454;
        }

        /// <summary>
        /// Writes 1 into b and 475 into c and leaves a alone. The next state is carried in c rather
        /// than a here.
        /// </summary>
        private static void CodePageDataItemGregorianEra(
            ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g,
            ref string i, ref string j, ref System.Xml.XmlDocument k, ref System.Xml.XmlNode l,
            ref string m, ref bool n, ref System.Collections.IEnumerator o, ref System.Xml.XmlNode p,
            ref System.Xml.XmlAttribute q, ref System.Xml.XmlNode r, ref IDisposable s, ref System.Xml.XmlElement t,
            ref System.Xml.XmlAttribute u, ref System.Xml.XmlElement v, ref System.Xml.XmlElement w, ref string x,
            ref Exception y, CodeIDECSharpComponent z)
        {
            b = 1;
            c = 475;
        }

        /// <summary>
        /// Tests whether ai ends with a one-character string built by XOR-ing two char constants,
        /// giving 345 on a match and 347 otherwise.
        /// </summary>
        private static void RemoveEmptyEntriesIsNewCapture(
            ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g,
            ref bool i, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> j,
            ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> k, ref string l,
            ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>.Enumerator m,
            ref IsRunningGetAttributes.IdentityHoldergetCompareInfo n, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo o,
            ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v,
            ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac,
            ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai,
            ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao,
            ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as,
            ref (string, string) at, ref string au, ref Exception av,
            ref ScriptOptions aw, ref Script<object> ax, ref Microsoft.CodeAnalysis.Compilation ay,
            ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb,
            ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            // The char array goes through object g, so the next line casts it back to char[]
            // before building the string.
            g = new char[] { unchecked((char)(('p') ^ ('K'))) };
            // EndsWith(string) without a StringComparison argument uses the current culture. It
            // throws if ai is null.
            a = ai.EndsWith(new string((char[])g)) ? 345 : 347;
        }

        /// <summary>
        /// Chooses the next state from the access kind of the LimitSizeHeaderName entry at index i.
        /// </summary>
        private static void IMuiResourceMapEntryByRef(
            ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g,
            ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o,
            ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v,
            ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> w, ref int x, ref int y, ref GH_ParamAccess z,
            ref System.Reflection.TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // i must be a valid index into LimitSizeHeaderName. List access gives 209; item, tree
            // or any other access gives 210.
            a = ac.LimitSizeHeaderName[i].Access == GH_ParamAccess.list ? 209 : 210;
        }

        /// <summary>
        /// Resets z to a string built from an empty char array and aa to 0, then moves to state
        /// 333. This clears both before the step that follows reads them.
        /// </summary>
        private static void EndGetResponseNoWindows(
            ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g,
            ref bool i, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> j,
            ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> k, ref string l,
            ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>.Enumerator m,
            ref IsRunningGetAttributes.IdentityHoldergetCompareInfo n, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo o,
            ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v,
            ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac,
            ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai,
            ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao,
            ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as,
            ref (string, string) at, ref string au, ref Exception av,
            ref ScriptOptions aw, ref Script<object> ax, ref Microsoft.CodeAnalysis.Compilation ay,
            ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb,
            ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            g = new char[] { };
            z = new string((char[])g);
            aa = 0;
            a = 333;
        }

        /// <summary>
        /// Restores the component after it has been read back. The file content is restored first,
        /// then the dependencies, and only then is the flag set.
        /// </summary>
        private static void ProtectedgetFaultActor(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
            e.RestoreDeserialisedFileContent();
            e.RestoreDependencies();
            // Sets this flag only once both restore calls have returned; if either throws, the
            // flag stays as it was.
            e.CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGALLOWDELAYEDBINDINGmetwSessionId = true;
            // b is reset to 0 after the flag is set; a and c are left unchanged.
            b = 0;
        }

        /// <summary>
        /// Passes s to a static helper and branches on whether the returned object has a Name.
        /// </summary>
        private static void AggressiveInlininggetSchemaVersion(
            ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g,
            ref bool i, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> j,
            ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> k, ref string l,
            ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>.Enumerator m,
            ref IsRunningGetAttributes.IdentityHoldergetCompareInfo n, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo o,
            ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v,
            ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac,
            ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai,
            ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao,
            ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as,
            ref (string, string) at, ref string au, ref Exception av,
            ref ScriptOptions aw, ref Script<object> ax, ref Microsoft.CodeAnalysis.Compilation ay,
            ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb,
            ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            // A non-null Name gives 314 and a null one gives 315. If the helper itself returns
            // null, reading Name throws before any branch is chosen.
            a = IsBrowserSavegetPermissionSet.FeedbackSizeBitConverter.ThreadPoolBoundHandleAutoResetEvent(s).Name != null ? 314 : 315;
        }

        /// <summary>
        /// Maps the flag n to the next state: true gives 139 and false gives 138.
        /// </summary>
        private static bool LoaderOptimizationRunSynchronously(
            ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f,
            ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k,
            ref INamedTypeSymbol l, ref bool m, ref bool n,
            ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p,
            ref INamedTypeSymbol q, ref INamedTypeSymbol r,
            ref bool s, ref Exception t, ref string u, string v)
        {
            a = n ? 139 : 138;
            return default;
        }

        /// <summary>
        /// Ends the enumeration over r by disposing the enumerator and then writes 5 into b.
        /// </summary>
        private static string DomainManagerCopyTo(
            ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.IResourceGrovelerPermissionState e, ref object f,
            ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l,
            ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s,
            ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // Once r is disposed, later steps must not call MoveNext on it; a fresh enumerator
            // would have to be taken from the list instead.
            r.Dispose();
            b = 5;
            return default;
        }

        /// <summary>
        /// Copies one LimitSizeHeaderName entry (index g) onto the Grasshopper input parameter at
        /// index f. Both indices must be in range.
        /// </summary>
        private static void IsDSIsUnknownSurrogate(
            ref int a, ref int b, ref int c, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> d,
            ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> e, ref int f, ref int g, ref Type i,
            ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p,
            ref IGH_Param q, CodeIDECSharpComponent r)
        {
            r.Params.Input[f].Name = r.LimitSizeHeaderName[g].Name;
            // NickName is taken from the entry's Name as well, because the entry supplies no
            // separate short name here.
            r.Params.Input[f].NickName = r.LimitSizeHeaderName[g].Name;
            // A null entry Description is replaced by a string built from an empty char array, so
            // the parameter's Description is never null.
            r.Params.Input[f].Description = r.LimitSizeHeaderName[g].Description != null ? r.LimitSizeHeaderName[g].Description : new string(new char[] { });
            r.Params.Input[f].Access = r.LimitSizeHeaderName[g].Access;
            r.Params.Input[f].Optional = r.LimitSizeHeaderName[g].IsOptional;
            // OnParametersChanged runs only after all five properties are set, so Grasshopper sees
            // the finished parameter in a single update rather than after each edit.
            r.Params.OnParametersChanged();
            a = 181;
        }
        /// <summary>
        /// One pass of a collect loop: it reads the enumerator k's current string into x, adds it
        /// to the set i, and then advances k.
        /// </summary>
        private static string addProcessExitSYSMAC(
            ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.IResourceGrovelerPermissionState e,
            ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l,
            ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s,
            ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            x = k.Current;
            // HashSet.Add skips a value that is already present, so repeated strings end up in i
            // only once.
            i.Add(x);
            // k is a struct enumerator passed by ref, so its position carries over to the next
            // pass. 278 means another item is waiting and 280 means the list is exhausted.
            a = k.MoveNext() ? 278 : 280;
            return default;
        }

        /// <summary>
        /// Branches on whether the path in n exists as a file: 68 when it does, 69 when it doesn't.
        /// </summary>
        private static void ASSEMBLYFLAGSControlCHooker(
            ref int a, ref int b, ref int c, Exception d, ref string e, ref object f,
            ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k,
            ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, CodeIDECSharpComponent q)
        {
            // As with File.Exists elsewhere, a null or invalid n gives false rather than an
            // exception, so it leads to 69.
            a = File.Exists(n) ? 68 : 69;
        }

        /// <summary>
        /// Removes the last output parameter and then checks whether more outputs remain than there
        /// are entries in e.
        /// </summary>
        private static void ILegacyEvidenceAdapterSetType(
            ref int a, ref int b, ref int c, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> d,
            ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> e, ref int f, ref int g, ref Type i,
            ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p,
            ref IGH_Param q, CodeIDECSharpComponent r)
        {
            // Removal always starts from the end, so outputs at lower indices keep their
            // positions. This throws if Output is empty, because the index would be -1.
            r.Params.UnregisterOutputParameter(r.Params.Output[r.Params.Output.Count - 1], true);
            // With 5 outputs and e.Count 3, one removal leaves 4 > 3, so a is 172. A second
            // removal leaves 3, which is not greater than 3, so a becomes 174.
            a = (r.Params.Output.Count > e.Count) ? 172 : 174;
        }

        /// <summary>
        /// Picks the next state from whether the path in q names an existing file.
        /// </summary>
        private static void getEntryPointDisallowPublisherPolicyValue(
            ref int a, ref int b, ref int c, ref object d, ref string e, ref string f,
            ref string g, ref string i, ref string j, ref string k, ref string l, ref string m,
            ref string n, ref string o, ref string p, ref string q, ref string r, ref string s,
            ref string t, ref string u, ref string v, ref string w, ref string x, ref string y,
            ref string z, ref Guid aa, ref string ab, ref string ac, ref string ad,
            ref string ae, ref string af, string ag, string ah, CodeIDECSharpComponent ai)
        {
            // An existing file gives 37; a missing, null or unreadable path gives 36.
            a = File.Exists(q) ? 37 : 36;
        }

        /// <summary>
        /// Writes 5 into b and 365 into c and leaves a alone, so the next state is again carried
        /// through c.
        /// </summary>
        private static void MVIDgetExceptionMessage(
            ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f,
            ref object g, ref bool i, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> j,
            ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> k, ref string l,
            ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>.Enumerator m,
            ref IsRunningGetAttributes.IdentityHoldergetCompareInfo n, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo o,
            ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v,
            ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac,
            ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai,
            ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao,
            ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as,
            ref (string, string) at, ref string au, ref Exception av,
            ref ScriptOptions aw, ref Script<object> ax, ref Microsoft.CodeAnalysis.Compilation ay,
            ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb,
            ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            b = 5;
            c = 365;
        }


    }
}
