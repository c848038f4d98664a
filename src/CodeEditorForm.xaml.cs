/*
 * Runs the work of a Grasshopper C# scripting component as a chain of small static steps. Each
 * step takes the counters nextState, exitState and resumeState by reference, along with the
 * working values it touches. A step does one small action and then writes a new counter value.
 * Examples of those actions are copying a Roslyn class symbol, comparing base types, advancing or
 * disposing an enumerator, appending to a list, resolving a string pair or restoring component
 * content. Branching steps turn a condition into 0 or 1, scale it and add a base number, so each
 * one picks exactly one of two numbers. Values persist only through the ref parameters, so a
 * symbol stored or an enumerator advanced in one step is what another step reads.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Stores the current candidate symbol as the class symbol that the base-type test works
        /// on, then moves unconditionally to state 141.
        /// </summary>
        private static bool LocalDataStoreElementGetReader(
            ref int nextState, ref int exitState, ref int resumeState,
            Exception d, ref object e,
            ref System.Threading.CancellationToken f,
            ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode h, ref Microsoft.CodeAnalysis.MetadataReferenceProperties i, ref Microsoft.CodeAnalysis.SemanticModel j, ref Microsoft.CodeAnalysis.INamedTypeSymbol k, ref bool l, ref bool m, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator n, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax o, ref Microsoft.CodeAnalysis.INamedTypeSymbol candidate, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref bool r,
            ref Exception s, ref string t, string u)
        {
            // candidate itself is left untouched. Only its value is copied into classSymbol.
            var symbol = candidate;
            // classSymbol is a ref parameter, so this writes the caller's variable. That same slot
            // is what ArgsInArraygetElementCount receives as classSymbol and reads BaseType from.
            classSymbol = symbol;
            nextState = 141;
            // The false return carries no decision. The outcome of this step is the counter value
            // written above.
            return false;
        }

        /// <summary>
        /// Chooses the next state from the hasNext flag the step receives, without advancing any
        /// enumerator itself.
        /// </summary>
        private static void ReturnMessageStandardTaskContinuation(
            ref int nextState, ref int exitState, ref int resumeState,
            Exception d, ref object e,
            ref string f, ref string g, ref string h, ref string i,
            ref System.Xml.XmlDocument j, ref System.Xml.XmlNode k, ref string l,
            ref bool hasNext, ref System.Collections.IEnumerator n, ref System.Xml.XmlNode o, ref System.Xml.XmlAttribute p, ref System.Xml.XmlNode q, ref System.IDisposable r,
            ref System.Xml.XmlElement s, ref System.Xml.XmlAttribute t, ref System.Xml.XmlElement u, ref System.Xml.XmlElement v, ref string w, ref Exception x,
            CodeIDECSharpComponent y)
        {
            // A true hasNext gives 1 * 1 + 480 = 481, and a false one gives 0 * 1 + 480 = 480.
            // exitState and resumeState are left exactly as they came in.
            var branch = (hasNext ? 1 : 0) * 1 + 480;
            nextState = branch;
        }

        /// <summary>
        /// Chooses the next state from the access kind of a component parameter, separating list
        /// access from every other kind.
        /// </summary>
        private static void EventItfInfoVTINT(
            ref int nextState, ref int exitState, ref int resumeState,
            Exception d, ref object e,
            ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref System.Reflection.MethodInfo m,
            ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u,
            ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> v, ref int w, ref int x,
            ref Grasshopper.Kernel.GH_ParamAccess access,
            ref System.Reflection.TargetInvocationException z, ref Exception aa,
            CodeIDECSharpComponent ab, Grasshopper.Kernel.IGH_DataAccess ac)
        {
            // For GH_ParamAccess.list the inner term is (1 - 1) = 0, so 0 * -1 * 1 + 211 = 211.
            // For any other access value it is (0 - 1) = -1, and -1 * -1 = 1 gives 212. List
            // access therefore leads to 211 and everything else, item or tree, to 212.
            var branch = ((access == Grasshopper.Kernel.GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 1 + 211;
            nextState = branch;
        }

        /// <summary>
        /// Releases the enumerator over the reference list and sets exitState to 3, touching
        /// nothing else.
        /// </summary>
        private static void ISectionEntryCLRIReferenceImpl(
            ref int nextState, ref int exitState, ref int resumeState,
            Exception d, ref string e,
            ref Exception f, ref object g, ref bool h,
            ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> i, ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> j, ref string k, ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator referenceEnumerator, ref GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference m,
            ref GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref Grasshopper.Kernel.GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad,
            ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref ValueTuple<int, int> ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<ValueTuple<string, string>> ar, ref ValueTuple<string, string> @as, ref string at, ref Exception au,
            ref Microsoft.CodeAnalysis.Scripting.ScriptOptions av, ref Microsoft.CodeAnalysis.Scripting.Script<object> aw, ref Microsoft.CodeAnalysis.Compilation ax, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> ay, ref string az, ref System.Threading.CancellationToken ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref Exception bd,
            CodeIDECSharpComponent be)
        {
            // List<T>.Enumerator is a struct. Because it arrives by ref, Dispose acts on the
            // caller's own enumerator rather than on a copy of it.
            referenceEnumerator.Dispose();
            // nextState is not written here, so it keeps whatever value it had on entry. Only
            // exitState changes.
            exitState = 3;
        }

        /// <summary>
        /// Clears exitState to 0 and leaves nextState and resumeState as they were. It takes no
        /// working values at all.
        /// </summary>
        private static void SqrtGetRunningObjectTable(
            ref int nextState, ref int exitState, ref int resumeState)
        {
            exitState = 0;
        }

        /// <summary>
        /// Releases the string line enumerator and sets exitState to 3, in the same way as
        /// ISectionEntryCLRIReferenceImpl does for the reference list.
        /// </summary>
        private static void getServicePackMajorEnsures(
            ref int nextState, ref int exitState, ref int resumeState,
            Exception d, ref string e,
            ref Exception f, ref object g, ref bool h,
            ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> i, ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> j, ref string k, ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator l, ref GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference m,
            ref GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref Grasshopper.Kernel.GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad,
            ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref ValueTuple<int, int> ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> lineEnumerator, ref string ap, ref string aq, ref IEnumerator<ValueTuple<string, string>> ar, ref ValueTuple<string, string> @as, ref string at, ref Exception au,
            ref Microsoft.CodeAnalysis.Scripting.ScriptOptions av, ref Microsoft.CodeAnalysis.Scripting.Script<object> aw, ref Microsoft.CodeAnalysis.Compilation ax, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> ay, ref string az, ref System.Threading.CancellationToken ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref Exception bd,
            CodeIDECSharpComponent be)
        {
            // IEnumerator<string> is an interface, so Dispose reaches the object the caller holds.
            // A null lineEnumerator would throw NullReferenceException, so this step is only valid
            // once the enumerator has been created.
            lineEnumerator.Dispose();
            exitState = 3;
        }

        /// <summary>
        /// Records the file location of the assembly that defines GH_IO.GH_ISerializable, then
        /// moves unconditionally to state 106.
        /// </summary>
        private static List<string> IsMulticastLegacyEvidenceList(
            ref int nextState, ref int exitState, ref int resumeState,
            Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g,
            ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string ioAssemblyPath, ref string l, ref IEnumerator<ValueTuple<string, string>> m,
            ref ValueTuple<string, string> n, ref string o, ref Exception p,
            string q, CodeIDECSharpComponent r)
        {
            // Assembly.Location gives the full path of the loaded assembly file. It is an empty
            // string for an assembly loaded from bytes rather than from disk, so ioAssemblyPath is
            // not guaranteed to name a file.
            ioAssemblyPath = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            nextState = 106;
            // The null return is not a list result. The step's effect is the path stored in
            // ioAssemblyPath and the value in nextState.
            return null;
        }

        /// <summary>
        /// Releases the List&lt;string&gt; enumerator passed as pathEnumerator, sets exitState to 3
        /// and returns null.
        /// </summary>
        private static string getTotalSecondsgetIsClosed(
            ref int nextState, ref int exitState, ref int resumeState, Exception d,
            ref CodeIDECSharpComponent.getIsConsoleEnabledLockCookie e,
            ref object f, ref string g, ref System.Collections.Generic.HashSet<string> h, ref List<string> i, ref List<string>.Enumerator pathEnumerator,
            ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q,
            ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            // As with the other struct enumerators, passing by ref means the caller's instance is
            // the one disposed.
            pathEnumerator.Dispose();
            exitState = 3;
            return null;
        }

        /// <summary>
        /// Sets exitState to 3 without disposing anything and without changing nextState or
        /// resumeState.
        /// </summary>
        private static void POLICYAUDITLOGADMINVolumeSeparatorChar(
            ref int nextState, ref int exitState, ref int resumeState,
            Exception d, ref string e,
            ref Exception f, ref object g, ref bool h,
            ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> i, ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> j, ref string k, ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator l, ref GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference m,
            ref GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref Grasshopper.Kernel.GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad,
            ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref ValueTuple<int, int> ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<ValueTuple<string, string>> ar, ref ValueTuple<string, string> @as, ref string at, ref Exception au,
            ref Microsoft.CodeAnalysis.Scripting.ScriptOptions av, ref Microsoft.CodeAnalysis.Scripting.Script<object> aw, ref Microsoft.CodeAnalysis.Compilation ax, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> ay, ref string az, ref System.Threading.CancellationToken ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref Exception bd,
            CodeIDECSharpComponent be)
        {
            exitState = 3;
        }

        /// <summary>
        /// Releases the key/value enumerator and sets exitState to 4.
        /// </summary>
        private static void CodeTypeMaskgetAllowMultiple(
            ref int nextState, ref int exitState, ref int resumeState,
            Exception d, ref string e,
            ref object f, ref string g, ref string h, ref System.Threading.CancellationToken i,
            ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o,
            CodeIDECSharpComponent p)
        {
            // The call goes through IEnumerator<KeyValuePair<string, string>>, so entryEnumerator
            // must be non-null here or the call throws. IsAuthenticatedGetChannelData is the step
            // that tests this enumerator for null.
            entryEnumerator.Dispose();
            exitState = 4;
        }

        /// <summary>
        /// Sets exitState to 4 and stores 315 in resumeState. Of the steps shown, it is the only
        /// one that writes resumeState.
        /// </summary>
        private static void WinRTTypeNameConverterTYPEFLAGFAPPOBJECT(
            ref int nextState, ref int exitState, ref int resumeState,
            Exception d, ref string e,
            ref Exception f, ref object g, ref bool h,
            ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> i, ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> j, ref string k, ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator l, ref GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference m,
            ref GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref Grasshopper.Kernel.GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad,
            ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref ValueTuple<int, int> ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<ValueTuple<string, string>> ar, ref ValueTuple<string, string> @as, ref string at, ref Exception au,
            ref Microsoft.CodeAnalysis.Scripting.ScriptOptions av, ref Microsoft.CodeAnalysis.Scripting.Script<object> aw, ref Microsoft.CodeAnalysis.Compilation ax, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> ay, ref string az, ref System.Threading.CancellationToken ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref Exception bd,
            CodeIDECSharpComponent be)
        {
            exitState = 4;
            // nextState is left as it came in, so the number 315 is held only in resumeState.
            resumeState = 315;
        }

        /// <summary>
        /// Moves unconditionally to state 306 and leaves exitState and resumeState alone.
        /// </summary>
        private static void CryptAcquireContextFlagsRuntimeCompatibilityAttribute(
            ref int nextState, ref int exitState, ref int resumeState,
            Exception d, ref string e,
            ref Exception f, ref object g, ref bool h,
            ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> i, ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> j, ref string k, ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator l, ref GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference m,
            ref GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref Grasshopper.Kernel.GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad,
            ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref ValueTuple<int, int> ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<ValueTuple<string, string>> ar, ref ValueTuple<string, string> @as, ref string at, ref Exception au,
            ref Microsoft.CodeAnalysis.Scripting.ScriptOptions av, ref Microsoft.CodeAnalysis.Scripting.Script<object> aw, ref Microsoft.CodeAnalysis.Compilation ax, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> ay, ref string az, ref System.Threading.CancellationToken ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref Exception bd,
            CodeIDECSharpComponent be)
        {
            nextState = 306;
        }

        /// <summary>
        /// Tests whether the stored class symbol derives directly from the given base type.
        /// </summary>
        private static bool ArgsInArraygetElementCount(
            ref int nextState, ref int exitState, ref int resumeState,
            Exception d, ref object e,
            ref System.Threading.CancellationToken f,
            ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode h, ref Microsoft.CodeAnalysis.MetadataReferenceProperties i, ref Microsoft.CodeAnalysis.SemanticModel j, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseType, ref bool l, ref bool m, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator n, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax o, ref Microsoft.CodeAnalysis.INamedTypeSymbol p, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref bool r,
            ref Exception s, ref string t, string u)
        {
            // SymbolEqualityComparer.Default compares the symbols without regard to nullable
            // annotations. A match gives 0 * 1 + 139 = 139, and a mismatch gives 1 * 1 + 139 =
            // 140. Only the immediate BaseType is checked, so a class two levels below baseType
            // counts as a mismatch. classSymbol must be non-null, or reading BaseType throws.
            var branch = (Microsoft.CodeAnalysis.SymbolEqualityComparer.Default.Equals(classSymbol.BaseType, baseType) ? 0 : 1) * 1 + 139;
            nextState = branch;
            // The false return is constant. The comparison result travels only through nextState.
            return false;
        }

        /// <summary>
        /// Runs one pass of a loop that appends item to collected and advances index through items.
        /// </summary>
        private static string INVOCATIONFLAGSFIELDSPECIALCASTAssemblyFormat(
            ref int nextState, ref int exitState, ref int resumeState, Exception d,
            ref CodeIDECSharpComponent.getIsConsoleEnabledLockCookie e,
            ref object f, ref string g, ref System.Collections.Generic.HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j,
            ref List<string> k, ref List<string> collected, ref string[] items, ref int index, ref string item, ref string p, ref List<string>.Enumerator q,
            ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            // item is appended exactly as received; this step does not read items[index] itself.
            // If the step is entered with an empty items array, item is still appended once,
            // because the add comes before the bounds test.
            collected.Add(item);
            var next = index + 1;
            index = next;
            // While index is still below items.Length the branch is 1 * -6 + 269 = 263; once it
            // reaches the length it is 269. For example, with three items: raising index from 1 to
            // 2 gives 2 < 3 and picks 263. Raising it to 3 fails the test and picks 269.
            var branch = (index < items.Length ? 1 : 0) * -6 + 269;
            nextState = branch;
            return null;
        }

        /// <summary>
        /// Clears exitState to 0 and changes no other value.
        /// </summary>
        private static void ExceptionMessageGeneratedTypeNamePostfix(
            ref int nextState, ref int exitState, ref int resumeState,
            Exception d, ref object e,
            ref string f, ref string g, ref string h, ref string i,
            ref System.Xml.XmlDocument j, ref System.Xml.XmlNode k, ref string l,
            ref bool m, ref System.Collections.IEnumerator n, ref System.Xml.XmlNode o, ref System.Xml.XmlAttribute p, ref System.Xml.XmlNode q, ref System.IDisposable r,
            ref System.Xml.XmlElement s, ref System.Xml.XmlAttribute t, ref System.Xml.XmlElement u, ref System.Xml.XmlElement v, ref string w, ref Exception x,
            CodeIDECSharpComponent y)
        {
            exitState = 0;
        }

        /// <summary>
        /// Branches on whether the component currently holds any files other than scripts.
        /// </summary>
        private static bool SequencePointCountCustomAttributeCtorParameter(
            ref int nextState, ref int exitState, ref int resumeState,
            ref object d,
            CodeIDECSharpComponent component, GH_IO.Serialization.GH_IWriter f)
        {
            // ContainsNonScriptFiles returning true gives 1 * 2 + 416 = 418, and false gives 416.
            // The number 417 cannot be chosen by this step.
            var branch = (component.ContainsNonScriptFiles() ? 1 : 0) * 2 + 416;
            nextState = branch;
            return false;
        }

        /// <summary>
        /// Hands the accumulated references list back as the step's result and sets exitState to 0.
        /// </summary>
        private static List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> GetTypeForITypeInfoAsAnyMarshaler(
            ref int nextState, ref int exitState, ref int resumeState,
            ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> references,
            ref string e, ref string[] f, ref object g, ref System.Threading.CancellationToken h, ref Microsoft.CodeAnalysis.SyntaxTree i, ref Microsoft.CodeAnalysis.SyntaxNode j, ref Microsoft.CodeAnalysis.MetadataReferenceProperties k, ref Microsoft.CodeAnalysis.SemanticModel l, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax m, ref System.Collections.Generic.Dictionary<string, string> n, ref string o, ref System.Xml.Linq.XDocument p,
            ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> q, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator r, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax s, ref Microsoft.CodeAnalysis.SyntaxToken t, ref string u, ref Microsoft.CodeAnalysis.ITypeSymbol v, ref Grasshopper.Kernel.GH_ParamAccess w, ref Microsoft.CodeAnalysis.INamedTypeSymbol x, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac,
            CodeIDECSharpComponent ad)
        {
            // This returns the same list instance the caller passed by ref. No copy is made, so
            // later changes to either reference affect both.
            var result = references;
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Reads the current pair of strings, resolves it through VARPERINSTANCESetAt, and branches
        /// on whether a value came back.
        /// </summary>
        private static List<string> exceptionQGetWeekOfYear(
            ref int nextState, ref int exitState, ref int resumeState,
            Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g,
            ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref IEnumerator<ValueTuple<string, string>> pairEnumerator,
            ref ValueTuple<string, string> pair, ref string resolved, ref Exception p,
            string q, CodeIDECSharpComponent r)
        {
            // Current is read without a MoveNext in this step, so pairEnumerator must already be
            // positioned on an element.
            pair = pairEnumerator.Current;
            resolved = GhostWriter.FormKCDisallowUnassignedSetWindowPosition.getAreAccessRulesCanonicalConvOvfUUn.VARPERINSTANCESetAt(pair.Item1, pair.Item2);
            int branch;
            if (resolved != null) branch = 0;
            else branch = 1;
            // A non-null resolved gives 0 * 2 + 121 = 121, and null gives 1 * 2 + 121 = 123.
            // resolved is written through the ref in both cases, so a null result also replaces
            // any earlier value.
            nextState = branch * 2 + 121;
            return null;
        }

        /// <summary>
        /// Checks whether name is already present in the component's MbcsStringPrivateBinPath
        /// collection.
        /// </summary>
        private static void CreateIdentityPermissionTraceLoggingDataType(
            ref int nextState, ref int exitState, ref int resumeState,
            Exception d, ref string e,
            ref Exception f, ref object g, ref bool h,
            ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> i, ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> j, ref string k, ref List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator l, ref GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference m,
            ref GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref Grasshopper.Kernel.GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad,
            ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref ValueTuple<int, int> ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<ValueTuple<string, string>> ar, ref ValueTuple<string, string> @as, ref string name, ref Exception au,
            ref Microsoft.CodeAnalysis.Scripting.ScriptOptions av, ref Microsoft.CodeAnalysis.Scripting.Script<object> aw, ref Microsoft.CodeAnalysis.Compilation ax, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> ay, ref string az, ref System.Threading.CancellationToken ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref Exception bd,
            CodeIDECSharpComponent component)
        {
            // When name is present the branch is 1 * 2 + 380 = 382, and when absent it is 380.
            // name must be whatever the earlier steps stored in that ref slot.
            var branch = (component.MbcsStringPrivateBinPath.Contains(name) ? 1 : 0) * 2 + 380;
            nextState = branch;
        }

        /// <summary>
        /// Finds the folder holding the assembly that defines Grasshopper.Kernel.GH_Component, and
        /// branches on whether one was found.
        /// </summary>
        private static string SetRaiseMethodTokenAuditPolicy(
            ref int nextState, ref int exitState, ref int resumeState,
            ref string grasshopperFolder, ref object e)
        {
            // GetDirectoryName removes the last path segment. A location ending in
            // \Grasshopper.dll therefore yields its parent folder.
            grasshopperFolder = System.IO.Path.GetDirectoryName(typeof(Grasshopper.Kernel.GH_Component).Assembly.Location);
            // A null or empty folder gives 0 * 1 + 49 = 49, and any other value gives 50.
            // grasshopperFolder keeps the computed value either way.
            var branch = (string.IsNullOrEmpty(grasshopperFolder) ? 0 : 1) * 1 + 49;
            nextState = branch;
            return null;
        }

        /// <summary>
        /// Advances the XML node enumerator by one position and picks the next state from the
        /// result.
        /// </summary>
        private static void MovePropagationFlags(
            ref int nextState, ref int exitState, ref int resumeState,
            Exception d, ref object e,
            ref string f, ref string g, ref string h, ref string i,
            ref System.Xml.XmlDocument j, ref System.Xml.XmlNode k, ref string l,
            ref bool m, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode o, ref System.Xml.XmlAttribute p, ref System.Xml.XmlNode q, ref System.IDisposable r,
            ref System.Xml.XmlElement s, ref System.Xml.XmlAttribute t, ref System.Xml.XmlElement u, ref System.Xml.XmlElement v, ref string w, ref Exception x,
            CodeIDECSharpComponent y)
        {
            // When MoveNext reaches another node the branch is 1 * -6 + 475 = 469; when the nodes
            // are exhausted it is 0 + 475 = 475. The non-generic enumerator is advanced in place,
            // so a later read of Current sees the node just reached.
            var branch = (nodeEnumerator.MoveNext() ? 1 : 0) * -6 + 475;
            nextState = branch;
        }

        /// <summary>
        /// Branches on whether the key/value enumerator exists before any step uses it.
        /// </summary>
        private static List<string> IsAuthenticatedGetChannelData(
            ref int nextState, ref int exitState, ref int resumeState,
            Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g,
            ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> j, ref string k, ref string l, ref IEnumerator<ValueTuple<string, string>> m,
            ref ValueTuple<string, string> n, ref string o, ref Exception p,
            string q, CodeIDECSharpComponent r)
        {
            int branch;
            // A non-null entryEnumerator gives 0 * 1 + 116 = 116, and null gives 1 * 1 + 116 =
            // 117. The enumerator is not advanced or disposed here.
            if (entryEnumerator != null) branch = 0;
            else branch = 1;
            nextState = branch * 1 + 116;
            return null;
        }

        /// <summary>
        /// Moves unconditionally to state 124 and leaves exitState and resumeState as they were.
        /// </summary>
        private static List<string> IEnumDefinitionIdentityMethodAttributes(
            ref int nextState, ref int exitState, ref int resumeState,
            Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g,
            ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref IEnumerator<ValueTuple<string, string>> m,
            ref ValueTuple<string, string> n, ref string o, ref Exception p,
            string q, CodeIDECSharpComponent r)
        {
            nextState = 124;
            return null;
        }

        /// <summary>
        /// Restores the component's file content and then its dependencies, sets AppendLinePointer
        /// to true, and finishes with exitState 0.
        /// </summary>
        private static void getParamNamesInverse(
            ref int nextState, ref int exitState, ref int resumeState,
            ref object d, CodeIDECSharpComponent component)
        {
            // If RestoreDeserialisedFileContent throws, the dependency restore and the flag
            // assignment are skipped and exitState is not set. The calls run strictly in the order
            // written.
            component.RestoreDeserialisedFileContent();
            component.RestoreDependencies();
            component.AppendLinePointer = true;
            // nextState is not written here; the step ends by setting exitState alone.
            exitState = 0;
        }

        /// <summary>
        /// Branches on the found flag that it receives by reference.
        /// </summary>
        private static bool getSortIdStandalone(
            ref int nextState, ref int exitState, ref int resumeState,
            Exception d, ref object e,
            ref System.Threading.CancellationToken f,
            ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode h, ref Microsoft.CodeAnalysis.MetadataReferenceProperties i, ref Microsoft.CodeAnalysis.SemanticModel j, ref Microsoft.CodeAnalysis.INamedTypeSymbol k, ref bool found, ref bool m, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator n, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax o, ref Microsoft.CodeAnalysis.INamedTypeSymbol p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref bool r,
            ref Exception s, ref string t, string u)
        {
            // A true found gives 1 * 2 + 143 = 145, and false gives 143. The number 144 cannot be
            // chosen by this step.
            var branch = (found ? 1 : 0) * 2 + 143;
            nextState = branch;
            // The false return is constant. The decision is carried only by nextState.
            return false;
        }
    }
}
