/*
 * Each static method here is one step of a state machine that runs the C# script component: it
 * receives the machine's shared locals by reference, does one small action, then writes the number
 * of the step to run next. Loop indices, list and line enumerators, collected strings, Roslyn
 * symbols and found flags all live in those ref parameters, so a value written by one step is what
 * a later step reads. A step picks its successor from a 0/1 flag as flag times a stride plus a
 * base, or assigns a fixed number. A few steps instead set exitKind, sometimes with resumeState,
 * and leave state as it is. The bool and string return values are always default or fixed, so the
 * next step is decided by state and exitKind, not by what a step returns.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.Runtime.CompilerServices;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Decides whether two string properties of the component differ and records the answer in
        /// hasChanged for later steps; the branch it takes does not depend on that answer.
        /// </summary>
        private static void GenericsProgIdRedirectionSection(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool hasChanged, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> j, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> k, ref string l, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>.Enumerator m, ref BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask n, ref BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref System.Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref System.Exception be, CodeIDECSharpComponent component)
        {
            // Because alwaysTaken is true, the OR below is always true, so branch is always 0
            // whatever hasChanged holds.
            bool alwaysTaken = true;
            // The comparison is ordinal: only differences in the raw characters count, with no
            // culture or case folding, and two nulls compare equal.
            bool differs = !string.Equals(component.AssemblyEvidenceInitialCount, component.SendOrPostCallbackOnlyGACDomainNeutral, StringComparison.Ordinal);
            // Stored even though it does not steer this step, so steps further on can still act on
            // whether the two values differ.
            hasChanged = differs;
            int branch;
            if (alwaysTaken | hasChanged) branch = 0;
            else
            {
                branch = 1;
            }
            // With branch 0 the next state is 0*94+292 = 292; branch 1 would give 1*94+292 = 386,
            // which this code never reaches while alwaysTaken is true.
            int nextState = branch * 94 + 292;
            state = nextState;
        }
        /// <summary>
        /// Passes value to the component's ExtractNameSpaceOnValueChanged, then leaves by exit kind
        /// instead of choosing a next state.
        /// </summary>
        private static void TargetExceptionBuiltinAuthorizationAccessSid(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref object e, ref string f, ref string g, ref string value, ref string j, ref System.Exception k, CodeIDECSharpComponent component)
        {
            component.ExtractNameSpaceOnValueChanged(value);
            // Exit kind 6, with 434 recorded as the state to resume at; state itself is left as it
            // was.
            exitKind = 6;
            resumeState = 434;
        }
        /// <summary>
        /// Finishes a pass over lines by releasing the line enumerator and setting exit kind 1.
        /// </summary>
        private static void EnumAssemblyFilesFlagsEnhancedKey(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> j, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> k, ref string l, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>.Enumerator m, ref BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask n, ref BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref IEnumerator<string> lineEnumerator, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref System.Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref System.Exception be, CodeIDECSharpComponent bf)
        {
            // After Dispose the enumerator must not be advanced or read again, so this step has to
            // come after the last use of lineEnumerator.
            lineEnumerator.Dispose();
            exitKind = 1;
        }
        /// <summary>
        /// Unconditional jump to state 192; none of the other parameters are read or written.
        /// </summary>
        private static void TokenOwnersetNumberDecimalDigits(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref System.Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref System.Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            state = 192;
        }
        /// <summary>
        /// Sets exit kind 4 with 469 as the resume state and leaves state unchanged.
        /// </summary>
        private static void ValidKeySizeIsNestedFamORAssem(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool n, ref IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref System.Exception y, CodeIDECSharpComponent z)
        {
            exitKind = 4;
            resumeState = 469;
        }
        /// <summary>
        /// Checks whether a class symbol was resolved and branches on it; the returned bool is
        /// always false and carries no result.
        /// </summary>
        private static bool getInheritedObjectTypeCreateType(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol classSymbol, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref System.Exception t, ref string u, string v)
        {
            int branch;
            // Casting to object makes this a plain reference test against null, with no operator
            // of the symbol type involved.
            if ((object)classSymbol != null) branch = 0;
            else
            {
                branch = 1;
            }
            // A resolved symbol gives branch 0 and state 128; null gives branch 1 and state
            // 1*2+128 = 130.
            int nextState = branch * 2 + 128;
            state = nextState;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Unconditional jump to state 330.
        /// </summary>
        private static void ASCIIEncodingCreateConstructionReturnMessage(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> j, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> k, ref string l, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>.Enumerator m, ref BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask n, ref BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref System.Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref System.Exception be, CodeIDECSharpComponent bf)
        {
            state = 330;
        }
        /// <summary>
        /// Advances index over the component's SecurityPermissionFindName list and chooses between
        /// running the loop body again and leaving the loop.
        /// </summary>
        private static void PublisherArray(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int index, ref int j, ref object k, ref System.Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref System.Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref System.Exception ab, CodeIDECSharpComponent component, IGH_DataAccess ad)
        {
            // The increment comes before the bound test, so the test below sees the index of the
            // element to visit next.
            int nextIndex = index + 1;
            index = nextIndex;
            // Example with a list of 3: after index goes from 1 to 2, 2 < 3 gives 1*-12+191 = 179
            // to run the body again; after it reaches 3 the flag is 0 and state 191 leaves the
            // loop.
            int nextState = (index < component.SecurityPermissionFindName.Count ? 1 : 0) * -12 + 191;
            state = nextState;
        }
        /// <summary>
        /// Records the file path of the assembly that defines GH_Component in assemblyLocation and
        /// moves to state 70.
        /// </summary>
        private static void GuaranteesTokenBasedSet(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string assemblyLocation, ref string o, ref string p, CodeIDECSharpComponent q)
        {
            string location = typeof(GH_Component).Assembly.Location;
            assemblyLocation = location;
            state = 70;
        }
        /// <summary>
        /// Loop step that adds the enumerator's current item to a set and then advances the
        /// enumerator.
        /// </summary>
        private static string CORESERVERsetPathDiscovery(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref addEventWrittenHeaderVersionNumber e, ref object f, ref string g, ref HashSet<string> collected, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator itemEnumerator, ref string item, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // Current is only meaningful after a MoveNext call that returned true, so this step
            // must follow one.
            string current = itemEnumerator.Current;
            item = current;
            // HashSet.Add ignores an item already present, so repeated items end up in collected
            // only once.
            collected.Add(item);
            // If another item exists, state is 1*-2+263 = 261 to repeat this step; at the end of
            // the list state is 263.
            int nextState = (itemEnumerator.MoveNext() ? 1 : 0) * -2 + 263;
            state = nextState;
            string result = default;
            return result;
        }
        /// <summary>
        /// Calls the component's SafeLibraryHandlegetLinux in try-pattern form with input, writing
        /// its out value into output, and branches on the bool it returns.
        /// </summary>
        private static void IsEqualLdflda(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref object e, ref string f, ref string input, ref string output, ref string j, ref System.Exception k, CodeIDECSharpComponent component)
        {
            // A true result gives 1*1+429 = 430 and false gives 429; output is assigned by the out
            // parameter in both cases.
            int nextState = (component.SafeLibraryHandlegetLinux(input, out output) ? 1 : 0) * 1 + 429;
            state = nextState;
        }
        /// <summary>
        /// Loop guard alone: it tests index against items.Count without changing index, so another
        /// step must do the increment.
        /// </summary>
        private static void LocalSystemSidManagedMask(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref System.Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> items, ref int index, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref System.Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // While index < items.Count the state is 1*-8+206 = 198 (the body); otherwise it is
            // 206 (after the loop). For example, with 2 items, index 2 leads to 206.
            int nextState = (index < items.Count ? 1 : 0) * -8 + 206;
            state = nextState;
        }
        /// <summary>
        /// Advances the list enumerator. List&lt;T&gt;.Enumerator.MoveNext throws
        /// InvalidOperationException if the list was changed after the enumeration began.
        /// </summary>
        private static void SelectPropertyManageVolume(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> j, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> k, ref string l, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>.Enumerator itemEnumerator, ref BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask n, ref BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref System.Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref System.Exception be, CodeIDECSharpComponent bf)
        {
            // A further element gives 1*-2+297 = 295; the end of the list gives 297.
            int nextState = (itemEnumerator.MoveNext() ? 1 : 0) * -2 + 297;
            state = nextState;
        }
        /// <summary>
        /// Appends the current line to the lines list and jumps to state 257; the returned string
        /// is always null.
        /// </summary>
        private static string ShrUnAcquireReaderLock(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref addEventWrittenHeaderVersionNumber e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> lines, ref List<string> m, ref string[] n, ref int o, ref string line, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            lines.Add(line);
            state = 257;
            string result = default;
            return result;
        }
        /// <summary>
        /// Marks the search as successful by setting found to true, then jumps to state 132.
        /// </summary>
        private static bool getLockedPrelinkAll(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool found, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref System.Exception t, ref string u, string v)
        {
            bool value = true;
            found = value;
            state = 132;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Branches on whether a base type symbol is present.
        /// </summary>
        private static bool ServiceSidDenyChildAttach(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol baseSymbol, ref bool s, ref System.Exception t, ref string u, string v)
        {
            int branch;
            if ((object)baseSymbol == null) branch = 0;
            else
            {
                branch = 1;
            }
            // A null base symbol gives branch 0 and state 132, the same target the found step
            // uses; a non-null base gives 1*-5+132 = 127.
            int nextState = branch * -5 + 132;
            state = nextState;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Final step that hands message back as the result and sets exit kind 0; the diagnostics
        /// argument is not read.
        /// </summary>
        private static string CreateServerChannelSinkChainIsValueFaulted(ref int state, ref int exitKind, ref int resumeState, ref List<Diagnostic> d, ref object e, ref string message, IEnumerable<Diagnostic> g)
        {
            string result = message;
            exitKind = 0;
            return result;
        }
        /// <summary>
        /// Checks whether the parameter at paramIndex in SecurityPermissionFindName is an output.
        /// paramIndex must be inside the list's range, or the indexer throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static void GetEraNameToLongDateString(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> j, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> k, ref string l, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>.Enumerator m, ref BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask n, ref BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int paramIndex, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref System.Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref System.Exception be, CodeIDECSharpComponent component)
        {
            int branch;
            if (component.SecurityPermissionFindName[paramIndex].IsOutput) branch = 0;
            else
            {
                branch = 1;
            }
            // An output parameter gives 0*1+337 = 337; an input gives 338.
            int nextState = branch * 1 + 337;
            state = nextState;
        }
        /// <summary>
        /// Advances partIndex across the parts array and chooses between the next element and
        /// leaving the loop.
        /// </summary>
        private static void TrackingServicesResolveTypeHandle(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> j, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> k, ref string l, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>.Enumerator m, ref BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask n, ref BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] parts, ref int partIndex, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref System.Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref System.Exception be, CodeIDECSharpComponent bf)
        {
            int nextIndex = partIndex + 1;
            partIndex = nextIndex;
            // Example with parts of length 4: index 3 gives 1*-7+351 = 344 to process that part;
            // index 4 gives 351 and ends the loop.
            int nextState = (partIndex < parts.Length ? 1 : 0) * -7 + 351;
            state = nextState;
        }
        /// <summary>
        /// Joins the lines collected for one block into a single string with Environment.NewLine
        /// between them, adds it to blocks, then moves to the next block.
        /// </summary>
        private static string InvalidOperationRegRemoveSubKeygetFormatJapaneseFirstYearAsANumber(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref addEventWrittenHeaderVersionNumber e, ref object f, ref string g, ref HashSet<string> i, ref List<string> blocks, ref List<string>.Enumerator blockEnumerator, ref List<string> l, ref List<string> blockLines, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // Joining one line returns that line unchanged; a separator appears only between two
            // lines, never after the last one.
            blocks.Add(string.Join(Environment.NewLine, blockLines));
            // If another block exists, state is 1*-16+268 = 252 to handle it; otherwise it is 268.
            int nextState = (blockEnumerator.MoveNext() ? 1 : 0) * -16 + 268;
            state = nextState;
            string result = default;
            return result;
        }
        /// <summary>
        /// Unconditional jump to state 18; the returned bool is always false.
        /// </summary>
        private static bool GetMachineStoreForDomainIDispatch(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref string e, ref string f, ref string g, ref bool i, ref string j, ref object k, CodeIDECSharpComponent l, string m)
        {
            state = 18;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Clears the component's PulseAllSZGenericArrayEnumerator reference and sets exit kind 0,
        /// with no next state chosen.
        /// </summary>
        private static void getCryptoKeyRightsLazyCancellation(ref int state, ref int exitKind, ref int resumeState, CodeIDECSharpComponent component)
        {
            component.PulseAllSZGenericArrayEnumerator = null;
            exitKind = 0;
        }
        /// <summary>
        /// Tests whether text ends with a fixed two-character suffix and branches on the result.
        /// </summary>
        private static void ArgRegSetStrArrNullIsClosed(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref string e, ref System.Exception f, ref object buffer, ref bool i, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> j, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> k, ref string text, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>.Enumerator m, ref BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask n, ref BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref System.Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref System.Exception be, CodeIDECSharpComponent bf)
        {
            string current = text;
            // The same array serves as the shared buffer and as the source of the suffix string.
            // Its two characters are set below from constant expressions, so the string is built
            // only after both are written.
            char[] suffixChars = new char[2];
            object suffixBuffer = suffixChars;
            buffer = suffixBuffer;
            ((char[])buffer)[0] = unchecked((char)(45u ^ 1u));
            ((char[])buffer)[1] = unchecked((char)(245u ^ 213u));
            int branch;
            // string.EndsWith(string) compares using the current culture, and it throws
            // NullReferenceException if text is null.
            if (current.EndsWith(new string(suffixChars))) branch = 0;
            else
            {
                branch = 1;
            }
            // A match gives 0*1+306 = 306; no match gives 307.
            int nextState = branch * 1 + 306;
            state = nextState;
        }
        /// <summary>
        /// Branches on the component's ScriptFolderPathExist check; the returned bool is always
        /// false.
        /// </summary>
        private static bool SecurityContextIMPLTYPEFLAGFDEFAULT(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref string e, ref object f, ref HashSet<string> g, ref getIsEmptyUInteger.PropertyKeyValuePairComparator i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent component)
        {
            // If the folder exists, state is 1*1+410 = 411; otherwise it is 410.
            int nextState = (component.ScriptFolderPathExist() ? 1 : 0) * 1 + 410;
            state = nextState;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Compares the component's TraceLoggingDataCollectorIConvertible string with a string
        /// built from a zero-length char array, which is also stored in buffer.
        /// </summary>
        private static string ContractGenericParameter(ref int state, ref int exitKind, ref int resumeState, ref object buffer, CodeIDECSharpComponent component)
        {
            string current = component.TraceLoggingDataCollectorIConvertible;
            char[] emptyChars = new char[0];
            object emptyBuffer = emptyChars;
            buffer = emptyBuffer;
            int branch;
            // For strings, != compares characters, not references, so a separately built string
            // with equal content counts as equal.
            if (current != new string(emptyChars)) branch = 0;
            else
            {
                branch = 1;
            }
            // Unequal strings give 0*1+6 = 6; equal strings give 7. The returned string is always
            // null.
            int nextState = branch * 1 + 6;
            state = nextState;
            string result = default;
            return result;
        }
        /// <summary>
        /// Keeps only files whose extension belongs to the extensions set, using the comparer the
        /// set was built with.
        /// </summary>
        private static bool EventMetadatasetMessageId(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref string e, ref object f, ref HashSet<string> extensions, ref getIsEmptyUInteger.PropertyKeyValuePairComparator i, ref IEnumerator<string> j, ref string filePath, ref string extension, ref bool m, CodeIDECSharpComponent n)
        {
            // Path.GetExtension returns the extension with its leading dot, so the set entries
            // must carry the dot to match.
            string fileExtension = Path.GetExtension(filePath);
            extension = fileExtension;
            // A known extension gives 1*1+415 = 416; any other gives 415.
            int nextState = (extensions.Contains(extension) ? 1 : 0) * 1 + 415;
            state = nextState;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Always returns false and sets exit kind 0 without reading the script, component or
        /// preview arguments.
        /// </summary>
        private static bool CreateDefaultTypeInfoPtrToStringUni(ref int state, ref int exitKind, ref int resumeState, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, IGH_PreviewArgs f)
        {
            bool result = false;
            exitKind = 0;
            return result;
        }
        /// <summary>
        /// Loop guard over entries that tests entryIndex against entries.Length; the index is
        /// advanced elsewhere.
        /// </summary>
        private static string HasExtensionDynamicPartitionerForArray(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref addEventWrittenHeaderVersionNumber e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] entries, ref int entryIndex, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // While entryIndex < entries.Length the state is 1*-6+277 = 271; once the index
            // reaches the length it is 277. For example, 0 entries go straight to 277.
            int nextState = (entryIndex < entries.Length ? 1 : 0) * -6 + 277;
            state = nextState;
            string result = default;
            return result;
        }
    }
}
