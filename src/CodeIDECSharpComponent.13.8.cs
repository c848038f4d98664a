/*
 * Holds step functions of CodeIDECSharpComponent. Each step does one small piece of work and then
 * chooses what runs next by writing a number into the shared state register. Every step receives
 * state, action and resumeState by reference, along with long lists of ref slots that carry
 * locals. A value one step stores, such as a script path, a parameter list or a struct enumerator,
 * is therefore what a later step reads. Branches are encoded as flag times a stride plus a base,
 * with flag 0 or 1, and all value-returning steps except the line-joining one return their type's
 * default.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Starts the parameter scan. It installs a fresh empty list in parameterInfos, asks the
        /// component for its script file path, stores that path in scriptPath, and then branches on
        /// whether the file exists on disk. The returned list is always null, so callers see the
        /// new list only through the parameterInfos slot.
        /// </summary>
        private static List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> IsCOMObjectXmlElementName(ref int state, ref int action, ref int resumeState, ref List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> parameterInfos, ref string scriptPath, ref string[] f, ref object g, ref System.Threading.CancellationToken h, ref SyntaxTree i, ref SyntaxNode j, ref MetadataReferenceProperties k, ref SemanticModel l, ref MethodDeclarationSyntax m, ref Dictionary<string, string> n, ref string o, ref XDocument p, ref SeparatedSyntaxList<ParameterSyntax> q, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator r, ref ParameterSyntax s, ref SyntaxToken t, ref string u, ref ITypeSymbol v, ref Grasshopper.Kernel.GH_ParamAccess w, ref INamedTypeSymbol x, ref ImmutableArray<ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent component)
        {
            // A new list replaces any list already held in parameterInfos, so entries from an
            // earlier run do not carry over into this one.
            List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> newList = new List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>();
            parameterInfos = newList;
            string path = component.GetScriptFilePath();
            scriptPath = path;
            // File.Exists gives 1 or 0, so an existing script leads to 1 * 1 + 162 = 163 and a
            // missing one to 162. File.Exists returns false rather than throwing for a null, empty
            // or inaccessible path, so those cases also land on 162.
            int next = (File.Exists(scriptPath) ? 1 : 0) * 1 + 162;
            state = next;
            // The default null is what gets returned; the useful output is the state value plus
            // the two ref slots written above.
            List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> result = default;
            return result;
        }

        /// <summary>
        /// Branches on whether a System.Type was supplied: a null type leads to state 243 and any
        /// other type to 244. The bool result is always false.
        /// </summary>
        private static bool StoreOperationUnpinDeploymentIsGenericTypeDefinition(ref int state, ref int action, ref int resumeState, ref MethodInfo d, System.Type type, string f)
        {
            int flag;
            if (type == null) flag = 0; else { flag = 1; }
            // Worked example: a non-null type gives flag 1, so 1 * 1 + 243 = 244.
            int next = flag * 1 + 243;
            state = next;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Resolves the script folder path and the csproj path from the component into their ref
        /// slots, then tests whether the text slot already contains the folder path. The text slot
        /// must be non-null, and a null folder path would make string.Contains throw
        /// ArgumentNullException.
        /// </summary>
        private static void ListDirectoryIHashCodeProvider(ref int state, ref int action, ref int resumeState, System.Exception d, ref object e, ref string f, ref string text, ref string scriptFolderPath, ref string csprojPath, ref XmlDocument j, ref XmlNode k, ref string l, ref bool m, ref IEnumerator n, ref XmlNode o, ref XmlAttribute p, ref XmlNode q, ref IDisposable r, ref XmlElement s, ref XmlAttribute t, ref XmlElement u, ref XmlElement v, ref string w, ref System.Exception x, CodeIDECSharpComponent component)
        {
            component.GetScriptFilePath();
            // Stored in scriptFolderPath so that the check below and any later step read the same
            // value.
            string folder = component.GetScriptFolderPath();
            scriptFolderPath = folder;
            // The csproj path only fills csprojPath for later steps and plays no part in the
            // branch below.
            string csproj = component.GetCsprojFilePath();
            csprojPath = csproj;
            int flag;
            // A match gives flag 0 and state 464; text that lacks the folder path gives flag 1 and
            // state 465. string.Contains compares ordinally, so a difference in letter case counts
            // as no match.
            if (text.Contains(scriptFolderPath)) flag = 0; else { flag = 1; }
            int next = flag * 1 + 464;
            state = next;
        }

        /// <summary>
        /// Begins iterating parameterInfos by placing its enumerator in parameterEnumerator and
        /// jumping unconditionally to state 310. parameterInfos must already hold a list, since
        /// calling GetEnumerator on a null reference throws NullReferenceException.
        /// </summary>
        private static void SecurityExceptionopBitwiseOr(ref int state, ref int action, ref int resumeState, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> i, ref List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> parameterInfos, ref string k, ref List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator parameterEnumerator, ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute m, ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref Grasshopper.Kernel.GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int width, int height) au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string Key, string Value)> bc, ref (string Key, string Value) bd, ref string be, ref System.Exception bf, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref System.Exception bo, CodeIDECSharpComponent component)
        {
            // List<T>.Enumerator is a struct, so it is written back through the ref slot. A later
            // MoveNext must act on that slot rather than a copy, or the position would start over.
            // The list must not change while this enumerator is in use, or MoveNext throws
            // InvalidOperationException.
            List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator enumerator = parameterInfos.GetEnumerator();
            parameterEnumerator = enumerator;
            state = 310;
        }

        /// <summary>
        /// Moves unconditionally to state 406 and returns false.
        /// </summary>
        private static bool NamedPermissionSetsgetGenericParameterPosition(ref int state, ref int action, ref int resumeState, System.Exception d, ref object e, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions f, ref Microsoft.CodeAnalysis.Scripting.Script<object> g, ref Microsoft.CodeAnalysis.Compilation h, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> i, ref string j, ref bool k, ref System.Threading.CancellationToken l, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> m, ref System.Reflection.MethodInfo n, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            state = 406;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Branches on the XmlNode held in node with a stride of 3: a present node gives 0 * 3 +
        /// 471 = 471, and a null node gives 1 * 3 + 471 = 474.
        /// </summary>
        private static void SetGetMethodIsFinal(ref int state, ref int action, ref int resumeState, System.Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref XmlDocument j, ref XmlNode k, ref string l, ref bool m, ref IEnumerator n, ref XmlNode o, ref XmlAttribute p, ref XmlNode node, ref IDisposable r, ref XmlElement s, ref XmlAttribute t, ref XmlElement u, ref XmlElement v, ref string w, ref System.Exception x, CodeIDECSharpComponent component) 
        {
            int flag;
            if (node != null) flag = 0; else { flag = 1; }
            int next = flag * 3 + 471;
            state = next;
        }

        /// <summary>
        /// Sets the found flag to true and then branches on it. The flag is assigned true just
        /// before the test, so flag is 0 and the next state is 146 on every call. The bool result
        /// is false.
        /// </summary>
        private static bool getRedirectedGuidsetStripAfterObfuscation(ref int state, ref int action, ref int resumeState, System.Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode h, ref Microsoft.CodeAnalysis.MetadataReferenceProperties i, ref Microsoft.CodeAnalysis.SemanticModel j, ref Microsoft.CodeAnalysis.INamedTypeSymbol k, ref bool found, ref bool m, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator n, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax o, ref Microsoft.CodeAnalysis.INamedTypeSymbol p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref bool r, ref System.Exception s, ref string t, string u)
        {
            bool value = true;
            // found is a ref slot, so the true value persists for the step that reads it next.
            found = value;
            int flag;
            if (found) flag = 0; else { flag = 1; }
            int next = flag * 1 + 146;
            state = next;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Chooses the next state by parameter access kind: GH_ParamAccess.tree leads to state 213,
        /// and item or list access leads to 214.
        /// </summary>
        private static void GetIDispatchForObjectInContextSDQ(ref int state, ref int action, ref int resumeState, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref System.Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref System.Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> v, ref int w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException z, ref System.Exception aa, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // Trace: tree gives (1 - 1) * -1 = 0, so 213; any other access gives (0 - 1) * -1 = 1,
            // so 214. The two sign flips make the non-tree case the higher state.
            int next = ((access == Grasshopper.Kernel.GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 1 + 213;
            state = next;
        }

        /// <summary>
        /// Tests whether filePath names an existing file: an existing file leads to state 28 and a
        /// missing one to 27. A null or empty filePath counts as missing, because File.Exists
        /// returns false instead of throwing.
        /// </summary>
        private static void CdeclBodyName(ref int state, ref int action, ref int resumeState, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string filePath, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref string aa, ref Guid ab, ref string ac, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ad, ref string ae, ref string af, ref string ag, string ah, string ai, CodeIDECSharpComponent component)
        {
            int next = (File.Exists(filePath) ? 1 : 0) * 1 + 27;
            state = next;
        }

        /// <summary>
        /// Loop guard over items at position index: while index is below items.Length the next
        /// state is 281, and once index reaches the length it is 287. With three items, index 0, 1
        /// and 2 go to 281 and index 3 goes to 287, while an empty array goes straight to 287.
        /// items must be non-null.
        /// </summary>
        private static string ToSByteNotSupportedInComparableType(ref int state, ref int action, ref int resumeState, System.Exception d, ref CodeIDECSharpComponent.VTNULLIServerFormatterSinkProvider e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] items, ref int index, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            // The negative stride makes the in-range case the lower state: 1 * -6 + 287 = 281.
            int next = (index < items.Length ? 1 : 0) * -6 + 287;
            state = next;
            string result = default;
            return result;
        }

        private static string ReflectionRestrictedMemberAccessGetSignatureFromToken(ref int state, ref int action, ref int resumeState, System.Exception d, ref CodeIDECSharpComponent.VTNULLIServerFormatterSinkProvider e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> lines, string y)
        {
            // Each entry in lines becomes one line, with no trailing separator. An empty list
            // yields an empty string, and null entries are joined as empty.
            string text = string.Join(Environment.NewLine, lines);
            // action is set to 0 while state is left as it was. This is the only step here that
            // returns a computed value instead of a default.
            action = 0;
            return text;
        }

        /// <summary>
        /// Branches on whether a named type symbol was resolved: a null symbol gives 0 * -5 + 142 =
        /// 142, and a resolved one gives 1 * -5 + 142 = 137. The bool result is false.
        /// </summary>
        private static bool DoubleQuotegetKeyPair(ref int state, ref int action, ref int resumeState, System.Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode h, ref Microsoft.CodeAnalysis.MetadataReferenceProperties i, ref Microsoft.CodeAnalysis.SemanticModel j, ref Microsoft.CodeAnalysis.INamedTypeSymbol k, ref bool l, ref bool m, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator n, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax o, ref Microsoft.CodeAnalysis.INamedTypeSymbol p, ref Microsoft.CodeAnalysis.INamedTypeSymbol symbol, ref bool r, ref System.Exception s, ref string t, string u)
        {
            int flag;
            if (symbol == null) flag = 0; else { flag = 1; }
            int next = flag * -5 + 142;
            state = next;
            bool result = default;
            return result;
        }

        private static void FormKCCLRIReferenceArrayImpl(ref int state, ref int action, ref int resumeState, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> i, ref List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> j, ref string k, ref List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator l, ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute m, ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref Grasshopper.Kernel.GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref System.Exception bf, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref System.Exception bo, CodeIDECSharpComponent component) 
        {
            // Unconditional jump to state 382; no other slot is written.
            state = 382;
        }

        /// <summary>
        /// Advances the shared List&lt;string&gt; enumerator and branches on the result. If another
        /// element is available the next state is 1 * -2 + 291 = 289; if the enumerator is
        /// exhausted it is 291.
        /// </summary>
        private static string NameIdentifierOtherNumber(ref int state, ref int action, ref int resumeState, System.Exception d, ref CodeIDECSharpComponent.VTNULLIServerFormatterSinkProvider e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator enumerator, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            // The enumerator is a struct held by ref, so the advance is kept in the caller's slot.
            // Once MoveNext has returned false, further calls keep returning false, so the branch
            // stays at 291.
            int next = (enumerator.MoveNext() ? 1 : 0) * -2 + 291;
            state = next;
            string result = default;
            return result;
        }

        /// <summary>
        /// Tests the value slot against a string built from a zero-length char array: an unequal
        /// value leads to state 108 and an equal one to 112. A null value counts as unequal, since
        /// != compares string contents and null differs from any string instance, so it also goes
        /// to 108.
        /// </summary>
        private static List<string> FullTypeNamegetKeyPair(ref int state, ref int action, ref int resumeState, System.Exception d, ref List<string> e, ref object scratch, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string value, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref IEnumerator<ValueTuple<string, string>> n, ref ValueTuple<string, string> o, ref string p, ref System.Exception q, string r, CodeIDECSharpComponent component)
        {
            string current = value;
            char[] emptyChars = new char[0];
            object boxed = emptyChars;
            // The char array is boxed into the scratch slot, replacing whatever object that slot
            // held before.
            scratch = boxed;
            int flag;
            if (current != new string(emptyChars)) flag = 0; else { flag = 1; }
            // flag is 0 when the strings differ, giving 0 * 4 + 108 = 108; a match gives 1 * 4 +
            // 108 = 112.
            int next = flag * 4 + 108;
            state = next;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Only sets action to 0; state and resumeState keep whatever values earlier steps left in
        /// them.
        /// </summary>
        private static void SUPPORTEDVARFLAGFDEFAULTBIND(ref int state, ref int action, ref int resumeState)
        {
            action = 0;
        }

        /// <summary>
        /// Branches on whether the resolved named type is generic: a type such as List&lt;int&gt;
        /// leads to state 170, and a non-generic type such as string leads to 169. namedType must
        /// be non-null here, because reading IsGenericType on null throws NullReferenceException.
        /// </summary>
        private static List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> ReadDataMonth(ref int state, ref int action, ref int resumeState, ref List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> d, ref string e, ref string[] f, ref object g, ref System.Threading.CancellationToken h, ref Microsoft.CodeAnalysis.SyntaxTree i, ref Microsoft.CodeAnalysis.SyntaxNode j, ref Microsoft.CodeAnalysis.MetadataReferenceProperties k, ref Microsoft.CodeAnalysis.SemanticModel l, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax m, ref Dictionary<string, string> n, ref string o, ref System.Xml.Linq.XDocument p, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> q, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator r, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax s, ref Microsoft.CodeAnalysis.SyntaxToken t, ref string u, ref Microsoft.CodeAnalysis.ITypeSymbol v, ref Grasshopper.Kernel.GH_ParamAccess w, ref Microsoft.CodeAnalysis.INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent component)
        {
            int next = (namedType.IsGenericType ? 1 : 0) * 1 + 169;
            state = next;
            List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> result = default;
            return result;
        }

        /// <summary>
        /// Reads the parameter list from the method declaration syntax, stores both the list and
        /// its enumerator in ref slots, and jumps to state 179. A method with no parameters yields
        /// an empty list whose enumerator has nothing to visit.
        /// </summary>
        private static List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> ResIdsetAlgorithm(ref int state, ref int action, ref int resumeState, ref List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> d, ref string e, ref string[] f, ref object g, ref System.Threading.CancellationToken h, ref Microsoft.CodeAnalysis.SyntaxTree i, ref Microsoft.CodeAnalysis.SyntaxNode j, ref Microsoft.CodeAnalysis.MetadataReferenceProperties k, ref Microsoft.CodeAnalysis.SemanticModel l, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax method, ref Dictionary<string, string> n, ref string o, ref System.Xml.Linq.XDocument p, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> parameterList, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator parameterEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax s, ref Microsoft.CodeAnalysis.SyntaxToken t, ref string u, ref Microsoft.CodeAnalysis.ITypeSymbol v, ref Grasshopper.Kernel.GH_ParamAccess w, ref Microsoft.CodeAnalysis.INamedTypeSymbol x, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent component)
        {
            Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> parameters = method.ParameterList.Parameters;
            parameterList = parameters;
            // The SeparatedSyntaxList enumerator is a struct, so the copy stored in
            // parameterEnumerator is the one later steps must advance.
            Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator enumerator = parameterList.GetEnumerator();
            parameterEnumerator = enumerator;
            state = 179;
            List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> result = default;
            return result;
        }

        /// <summary>
        /// Sets action to 3 and records 309 in resumeState without changing state, so the value to
        /// continue from is held apart from the current state.
        /// </summary>
        private static void ManifestHashStandalone(ref int state, ref int action, ref int resumeState, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> i, ref System.Collections.Generic.List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> j, ref string k, ref System.Collections.Generic.List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator l, ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute m, ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref Grasshopper.Kernel.GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int width, int height) au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref System.Collections.Generic.IEnumerator<(string Key, string Value)> bc, ref (string Key, string Value) bd, ref string be, ref System.Exception bf, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref System.Exception bo, CodeIDECSharpComponent component)
        {
            action = 3;
            resumeState = 309;
        }

        /// <summary>
        /// Makes the same comparison as the value test in FullTypeNamegetKeyPair, but with its own
        /// states. A value equal to the string built from the zero-length array gives 1 * 2 + 33 =
        /// 35, and anything else, null included, gives 33.
        /// </summary>
        private static void getIsRightToLeftWriterSeqNum(ref int state, ref int action, ref int resumeState, ref object scratch, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string value, ref string u, ref string v, ref string w, ref string x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref string aa, ref System.Guid ab, ref string ac, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ad, ref string ae, ref string af, ref string ag, string ah, string ai, CodeIDECSharpComponent component)
        {
            string current = value;
            char[] emptyChars = new char[0];
            object boxed = emptyChars;
            // As in the other comparison step, the boxed char array overwrites the scratch slot
            // before the test runs.
            scratch = boxed;
            int next = (current == new string(emptyChars) ? 1 : 0) * 2 + 33;
            state = next;
        }

    }
}
