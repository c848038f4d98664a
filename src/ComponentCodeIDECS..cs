/*
 * Each method here carries out one step of a step-driven run: it reads and writes the caller's
 * locals through ref parameters, does a small piece of work on a CodeIDECSharpComponent, and then
 * either writes the next state number or sets exitFlag (and sometimes resumeState) to leave.
 * Branching steps turn a boolean into a state by arithmetic, so a condition picks one of two
 * adjacent or fixed-offset state numbers. The shared data are the component's
 * InvokeMethodgetTotalDays parameter list, its Grasshopper Params.Output collection, the
 * IGH_DataAccess passed to solve-time steps, and index counters such as parameterIndex, inputIndex
 * and outputIndex. Index counters are reset to zero before index-driven steps run, and enumerators
 * are advanced by ref so progress persists between steps. Other steps compare code and settings,
 * restore saved content, gather lines into lists, and derive parameter access kinds from Roslyn
 * type symbols.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;


namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Picks the next state from whether entryValue holds a string; every other argument passes
        /// through unchanged.
        /// </summary>
        private static void GetFolderPathGetKeyAlgorithmParameters(ref int state, ref int exitFlag, ref int resumeState, System.Exception d, ref string e, ref object f, ref string g, ref string h, ref System.Threading.CancellationToken i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string entryValue, ref string n, ref string o, CodeIDECSharpComponent p)
        {
            // A non-null entryValue gives branch 0 and a null one gives branch 1.
            int branch = entryValue is not null ? 0 : 1;
            // Worked values: branch 0 gives 0 * 3 + 66 = 66, branch 1 gives 1 * 3 + 66 = 69.
            state = branch * 3 + 66;
        }

        /// <summary>
        /// Restores saved file content, then dependencies, and only then enables
        /// WritesetUsageAllowed before zeroing exitFlag. If either restore call throws, the flag
        /// and exitFlag stay as they were, because the later lines never run.
        /// </summary>
        private static void CalendarInterlocked(ref int state, ref int exitFlag, ref int resumeState, ref object d, CodeIDECSharpComponent component)
        {
            component.RestoreDeserialisedFileContent();
            component.RestoreDependencies();
            component.WritesetUsageAllowed = true;
            exitFlag = 0;
        }

        /// <summary>
        /// Branches on whether the parameter at parameterIndex takes list access; parameterIndex
        /// must be a valid index into parameters or the indexer throws.
        /// </summary>
        private static void ResourceManagerCaseInsensitiveResourceStreamLookupSucceededSpinLock(ref int state, ref int exitFlag, ref int resumeState, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<SignalSpaceSeparator.setTreatControlCAsInputAudit> parameters, ref System.Collections.Generic.List<SignalSpaceSeparator.setTreatControlCAsInputAudit> j, ref string k, ref System.Collections.Generic.List<SignalSpaceSeparator.setTreatControlCAsInputAudit>.Enumerator l, ref SignalSpaceSeparator.setTreatControlCAsInputAudit m, ref SignalSpaceSeparator.setTreatControlCAsInputAudit n, ref string o, ref int parameterIndex, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref Grasshopper.Kernel.GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref System.Collections.Generic.List<string> ac, ref System.Collections.Generic.List<string> ad, ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref (int, int) ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<(string, string)> ar, ref (string, string) @as, ref string at, ref Exception au, ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Diagnostic> ay, ref string az, ref CancellationToken ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            // Trace: list access gives (1 - 1) * -1 * 3 + 313 = 313; item or tree access gives (0
            // - 1) * -1 * 3 + 313 = 316.
            int next = ((parameters[parameterIndex].Access == GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 3 + 313;
            state = next;
        }

        /// <summary>
        /// Sends one computed result to the Grasshopper output slot with the same number, then
        /// moves to state 228.
        /// </summary>
        private static void SetPublicKeygetRequestedPermissions(ref int state, ref int exitFlag, ref int resumeState, System.Exception d, ref object e, ref object[] results, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> v, ref int w, ref int outputIndex, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess access)
        {
            // The same outputIndex selects both the array element and the output slot, so results
            // must hold at least outputIndex + 1 entries and their order must match the outputs.
            access.SetData(outputIndex, results[outputIndex]);
            state = 228;
        }

        /// <summary>
        /// Ends the run with the boolean collected in result; state is left as is and exitFlag is
        /// cleared.
        /// </summary>
        private static bool AddHourstype(ref int state, ref int exitFlag, ref int resumeState, System.Exception d, ref string e, ref object f, ref HashSet<string> g, ref SEPSecondSuffFileOptions.DeclaredOnlyGetInterfaceMap h, ref IEnumerator<string> i, ref string j, ref string k, ref bool result, CodeIDECSharpComponent m)
        {
            bool value = result;
            exitFlag = 0;
            return value;
        }

        /// <summary>
        /// Branches on the access kind of the parameter at parameterIndex in the component's
        /// parameter list.
        /// </summary>
        private static void SolarCalendarContextInArray(ref int state, ref int exitFlag, ref int resumeState, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int parameterIndex, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent component, IGH_DataAccess ac)
        {
            // Only item access gives 0; list and tree both give 1, so the two non-item kinds share
            // one path.
            int next = component.InvokeMethodgetTotalDays[parameterIndex].Access == GH_ParamAccess.item ? 0 : 1;
            // Trace: item gives 0 * 3 + 205 = 205; list or tree gives 1 * 3 + 205 = 208.
            state = next * 3 + 205;
        }

        /// <summary>
        /// Decides whether anything that needs re-handling has changed since the previous code was
        /// captured, and leaves settingChanged set for later steps.
        /// </summary>
        private static void LongToStringMutexCleanupInfo(ref int state, ref int exitFlag, ref int resumeState, System.Exception d, ref string previousCode, ref System.Exception f, ref object g, ref bool settingChanged, ref System.Collections.Generic.List<SignalSpaceSeparator.setTreatControlCAsInputAudit> i, ref System.Collections.Generic.List<SignalSpaceSeparator.setTreatControlCAsInputAudit> j, ref string k, ref System.Collections.Generic.List<SignalSpaceSeparator.setTreatControlCAsInputAudit>.Enumerator l, ref SignalSpaceSeparator.setTreatControlCAsInputAudit m, ref SignalSpaceSeparator.setTreatControlCAsInputAudit n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref Grasshopper.Kernel.GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref System.Collections.Generic.List<string> ac, ref System.Collections.Generic.List<string> ad, ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref (int, int) ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<(string, string)> ar, ref (string, string) @as, ref string at, ref System.Exception au, ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Diagnostic> ay, ref string az, ref CancellationToken ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref System.Exception bd, CodeIDECSharpComponent component)
        {
            // ScriptCode is the receiver of Equals, so it must be non-null; a null previousCode
            // simply compares unequal and counts as a change.
            bool codeChanged = !component.ScriptCode.Equals(previousCode);
            // string.Equals with Ordinal is null-safe and exact: two nulls count as equal, while
            // values that differ only in case count as different.
            settingChanged = !string.Equals(component.SetLengthToFirstNullTokenIntegrityLevel, component.getActionLoaderMaximum, StringComparison.Ordinal);
            // Trace: a change in either code or setting gives 0 * 94 + 291 = 291; no change in
            // either gives 1 * 94 + 291 = 385.
            int next = (codeChanged | settingChanged ? 0 : 1) * 94 + 291;
            state = next;
        }

        /// <summary>
        /// Advances the line enumerator one step and branches on whether an element was reached.
        /// </summary>
        private static void FromDaysISection(ref int state, ref int exitFlag, ref int resumeState, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<SignalSpaceSeparator.setTreatControlCAsInputAudit> i, ref System.Collections.Generic.List<SignalSpaceSeparator.setTreatControlCAsInputAudit> j, ref string k, ref System.Collections.Generic.List<SignalSpaceSeparator.setTreatControlCAsInputAudit>.Enumerator l, ref SignalSpaceSeparator.setTreatControlCAsInputAudit m, ref SignalSpaceSeparator.setTreatControlCAsInputAudit n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref Grasshopper.Kernel.GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref System.Collections.Generic.List<string> ac, ref System.Collections.Generic.List<string> ad, ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref (int, int) ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> lineEnumerator, ref string ap, ref string aq, ref IEnumerator<(string, string)> ar, ref (string, string) @as, ref string at, ref System.Exception au, ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Diagnostic> ay, ref string az, ref System.Threading.CancellationToken ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref System.Exception bd, CodeIDECSharpComponent be)
        {
            int next = lineEnumerator.MoveNext() ? 1 : 0;
            // Trace: another line gives 1 * -7 + 361 = 354; an exhausted enumerator gives 0 * -7 +
            // 361 = 361.
            state = next * -7 + 361;
        }

        /// <summary>
        /// Copies one script parameter's metadata onto the Grasshopper output at outputIndex;
        /// parameterIndex selects the source entry, and the two indexes may differ.
        /// </summary>
        private static void GetReferencedAssembliesBox(ref int state, ref int exitFlag, ref int resumeState, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> d, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> e, ref int f, ref int g, ref Type h, ref IGH_Param i, ref object scratch, ref IGH_Param k, ref int outputIndex, ref int parameterIndex, ref Type n, ref IGH_Param o, ref IGH_Param p, CodeIDECSharpComponent component)
        {
            // Name and NickName both take the parameter's Name, so the short label shown on the
            // component equals the full name.
            component.Params.Output[outputIndex].Name = component.InvokeMethodgetTotalDays[parameterIndex].Name;
            component.Params.Output[outputIndex].NickName = component.InvokeMethodgetTotalDays[parameterIndex].Name;
            string description = component.InvokeMethodgetTotalDays[parameterIndex].Description;
            // A missing description is replaced with an empty string so the output never receives
            // null.
            if (description == null)
            {
                // The empty array is also stored in scratch, which keeps it reachable from the
                // caller's locals.
                char[] empty = new char[0];
                scratch = empty;
                description = new string(empty);
            }
            component.Params.Output[outputIndex].Description = description;
            // Access is copied after the text properties, and OnParametersChanged is raised once
            // after all four assignments rather than after each one.
            component.Params.Output[outputIndex].Access = component.InvokeMethodgetTotalDays[parameterIndex].Access;
            component.Params.OnParametersChanged();
            state = 191;
        }

        /// <summary>
        /// Restores dependencies and enables WritesetUsageAllowed, then clears exitFlag; unlike the
        /// full restore step, this path does not restore deserialised file content.
        /// </summary>
        private static void CMSSECTIONIDEVENTMAPSECTIONInternalImpl(ref int state, ref int exitFlag, ref int resumeState, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref Guid z, ref string aa, ref string ab, ref string ac, ref string ad, ref string ae, string af, string ag, CodeIDECSharpComponent component)
        {
            component.RestoreDependencies();
            component.WritesetUsageAllowed = true;
            exitFlag = 0;
        }

        /// <summary>
        /// Tests whether the current line ends with a one-character marker and branches on the
        /// answer. Null is returned, and the decision is carried only by state.
        /// </summary>
        private static string MTAVisibilityMask(ref int state, ref int exitFlag, ref int resumeState, System.Exception d, ref CodeIDECSharpComponent.FaultActorgetRootScope e, ref object scratch, ref string g, ref System.Collections.Generic.HashSet<string> h, ref System.Collections.Generic.List<string> i, ref System.Collections.Generic.List<string>.Enumerator j, ref System.Collections.Generic.List<string> k, ref System.Collections.Generic.List<string> l, ref string[] m, ref int n, ref string o, ref string line, ref System.Collections.Generic.List<string>.Enumerator q, ref string r, ref System.Collections.Generic.List<string> s, ref System.Collections.Generic.List<string> t, ref string u, ref string v, ref string w, ref System.Collections.Generic.List<string> x, string y)
        {
            // The marker character is built at run time from two constants and also kept in
            // scratch.
            char[] suffix = { (char)(185u ^ 130u) };
            scratch = suffix;
            // string.EndsWith with a string argument uses culture-sensitive comparison under the
            // current culture.
            int next = line.EndsWith(new string(suffix)) ? 0 : 1;
            // Trace: a line ending with the marker gives 0 * 1 + 254 = 254; any other line gives
            // 255.
            state = next * 1 + 254;
            return null;
        }

        /// <summary>
        /// Assembles a fresh list of head entries, one empty separator line, and then the tail
        /// lines, stores it in result, and branches on whether body has any lines.
        /// </summary>
        private static string AnsiBaseOctet(ref int state, ref int exitFlag, ref int resumeState, System.Exception d, ref CodeIDECSharpComponent.FaultActorgetRootScope e, ref object scratch, ref string g, ref System.Collections.Generic.HashSet<string> head, ref System.Collections.Generic.List<string> body, ref System.Collections.Generic.List<string>.Enumerator j, ref System.Collections.Generic.List<string> k, ref System.Collections.Generic.List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref System.Collections.Generic.List<string>.Enumerator q, ref string r, ref System.Collections.Generic.List<string> s, ref System.Collections.Generic.List<string> tail, ref string u, ref string v, ref string w, ref System.Collections.Generic.List<string> result, string y)
        {
            List<string> lines = new List<string>();
            result = lines;
            // head is a HashSet, so this block follows the set's enumeration order rather than
            // insertion order, and duplicates are already gone.
            result.AddRange(head);
            char[] empty = new char[0];
            scratch = empty;
            // The blank separator goes between head and tail even when one of them is empty.
            // Example: head {a, b} and tail [c] give [a, b, "", c].
            result.Add(new string(empty));
            // body is not added here; the state chosen below decides what happens with it.
            result.AddRange(tail);
            // Trace: a non-empty body gives (1 - 1) * -1 * 1 + 283 = 283; an empty body gives (0 -
            // 1) * -1 * 1 + 283 = 284.
            int next = ((body.Count > 0 ? 1 : 0) + -1) * -1 * 1 + 283;
            state = next;
            return null;
        }

        /// <summary>
        /// Clears exitFlag and leaves state, resumeState and every ref local untouched.
        /// </summary>
        private static void BaseCodePageEncodinggetWindowHeight(ref int state, ref int exitFlag, ref int resumeState, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> d, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> e, ref int f, ref int g, ref System.Type h, ref Grasshopper.Kernel.IGH_Param i, ref object j, ref Grasshopper.Kernel.IGH_Param k, ref int l, ref int m, ref System.Type n, ref Grasshopper.Kernel.IGH_Param o, ref Grasshopper.Kernel.IGH_Param p, CodeIDECSharpComponent q)
        {
            exitFlag = 0;
        }

        /// <summary>
        /// Clears exitFlag and changes nothing else.
        /// </summary>
        private static void RSAOAEPKeyExchangeFormatterFindTypes(ref int state, ref int exitFlag, ref int resumeState, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> i, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> j, ref string k, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit>.Enumerator l, ref Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit m, ref Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref Grasshopper.Kernel.GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref System.Collections.Generic.List<string> ac, ref System.Collections.Generic.List<string> ad, ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref (int, int) ak, ref string al, ref string am, ref System.Xml.Linq.XDocument an, ref System.Collections.Generic.IEnumerator<string> ao, ref string ap, ref string aq, ref System.Collections.Generic.IEnumerator<(string, string)> ar, ref (string, string) @as, ref string at, ref System.Exception au, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions av, ref Microsoft.CodeAnalysis.Scripting.Script<object> aw, ref Microsoft.CodeAnalysis.Compilation ax, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> ay, ref string az, ref System.Threading.CancellationToken ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref System.Exception bd, CodeIDECSharpComponent be)
        {
            exitFlag = 0;
        }

        /// <summary>
        /// Branches on whether the parameter at parameterIndex is an output rather than an input.
        /// </summary>
        private static void DXYNNDS(ref int state, ref int exitFlag, ref int resumeState, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> i, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> j, ref string k, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit>.Enumerator l, ref Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit m, ref Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref Grasshopper.Kernel.GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int parameterIndex, ref System.Collections.Generic.List<string> ac, ref System.Collections.Generic.List<string> ad, ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref (int, int) ak, ref string al, ref string am, ref System.Xml.Linq.XDocument an, ref System.Collections.Generic.IEnumerator<string> ao, ref string ap, ref string aq, ref System.Collections.Generic.IEnumerator<(string, string)> ar, ref (string, string) @as, ref string at, ref System.Exception au, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions av, ref Microsoft.CodeAnalysis.Scripting.Script<object> aw, ref Microsoft.CodeAnalysis.Compilation ax, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> ay, ref string az, ref System.Threading.CancellationToken ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref System.Exception bd, CodeIDECSharpComponent component)
        {
            int next = component.InvokeMethodgetTotalDays[parameterIndex].IsOutput ? 0 : 1;
            // Trace: an output gives 0 * 1 + 336 = 336; an input gives 337.
            state = next * 1 + 336;
        }

        /// <summary>
        /// Branches on matched, and the returned false carries no decision.
        /// </summary>
        private static bool OemCommaIsNumericScalar(ref int state, ref int exitFlag, ref int resumeState, System.Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode h, ref Microsoft.CodeAnalysis.MetadataReferenceProperties i, ref Microsoft.CodeAnalysis.SemanticModel j, ref Microsoft.CodeAnalysis.INamedTypeSymbol k, ref bool l, ref bool matched, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator n, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax o, ref Microsoft.CodeAnalysis.INamedTypeSymbol p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref bool r, ref System.Exception s, ref string t, string u)
        {
            // Trace: matched gives 139; not matched gives 138.
            int next = (matched ? 1 : 0) * 1 + 138;
            state = next;
            return false;
        }

        /// <summary>
        /// Resets both walk indexes to zero before the loop at state 193 begins. Without this, the
        /// index-driven steps that copy parameter metadata would start at leftover positions.
        /// </summary>
        private static void RootSetObjectDataMacCodePage(ref int state, ref int exitFlag, ref int resumeState, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> d, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> e, ref int f, ref int g, ref System.Type h, ref Grasshopper.Kernel.IGH_Param i, ref object j, ref Grasshopper.Kernel.IGH_Param k, ref int outputIndex, ref int parameterIndex, ref System.Type n, ref Grasshopper.Kernel.IGH_Param o, ref Grasshopper.Kernel.IGH_Param p, CodeIDECSharpComponent q)
        {
            outputIndex = 0;
            parameterIndex = 0;
            state = 193;
        }

        /// <summary>
        /// Records that the scan has run by setting scanned, then moves to state 127; the false
        /// return value is not the outcome.
        /// </summary>
        private static bool GenericPrincipalCOREIO(ref int state, ref int exitFlag, ref int resumeState, System.Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode h, ref Microsoft.CodeAnalysis.MetadataReferenceProperties i, ref Microsoft.CodeAnalysis.SemanticModel j, ref Microsoft.CodeAnalysis.INamedTypeSymbol k, ref bool scanned, ref bool m, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator n, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax o, ref Microsoft.CodeAnalysis.INamedTypeSymbol p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref bool r, ref System.Exception s, ref string t, string u)
        {
            scanned = true;
            state = 127;
            return false;
        }

        /// <summary>
        /// Adds the element the enumerator currently sits on to names, then advances the
        /// enumerator. Current is read before MoveNext, so the enumerator must already be
        /// positioned on an element.
        /// </summary>
        private static string ISymbolWritergetSetActorAsReferenceWhenCopyingClaimsIdentity(ref int state, ref int exitFlag, ref int resumeState, System.Exception d, ref CodeIDECSharpComponent.FaultActorgetRootScope e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> names, ref System.Collections.Generic.List<string> i, ref System.Collections.Generic.List<string>.Enumerator j, ref System.Collections.Generic.List<string> k, ref System.Collections.Generic.List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref System.Collections.Generic.List<string>.Enumerator enumerator, ref string current, ref System.Collections.Generic.List<string> s, ref System.Collections.Generic.List<string> t, ref string u, ref string v, ref string w, ref System.Collections.Generic.List<string> x, string y)
        {
            // List<string>.Enumerator is a struct, so it is passed by ref so that the advance
            // below is kept in the caller's copy rather than in a throwaway copy.
            string item = enumerator.Current;
            current = item;
            // HashSet.Add ignores a name that is already present, so repeated names are kept once.
            names.Add(item);
            // Trace: another element gives 1 * -2 + 262 = 260; the end of the list gives 262.
            int next = (enumerator.MoveNext() ? 1 : 0) * -2 + 262;
            state = next;
            return null;
        }

        /// <summary>
        /// Requests exit code 4 and records 75 as the state to resume at, leaving state itself
        /// unchanged.
        /// </summary>
        private static void DateTimeTypeInfoCodePage(ref int state, ref int exitFlag, ref int resumeState, System.Exception d, ref string e, ref object f, ref string g, ref string h, ref System.Threading.CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, CodeIDECSharpComponent p)
        {
            exitFlag = 4;
            resumeState = 75;
        }

        /// <summary>
        /// Reads one input into a Grasshopper data tree whose element type comes from the
        /// parameter's declared Type, stores it in values, and loops over the parameter list.
        /// </summary>
        private static void SetOnInvokeMresDeploymentMetadataMaximumAgeUnit(ref int state, ref int exitFlag, ref int resumeState, System.Exception d, ref object e, ref object[] f, ref object[] values, ref int parameterIndex, ref int inputIndex, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type elementType, ref object structure, ref MethodInfo getter, ref object[] arguments, ref object[] u, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent component, IGH_DataAccess access)
        {
            // The element type is resolved from the parameter's Type and decides which
            // GH_Structure<T> is created and which generic accessor is built.
            elementType = SignalSpaceSeparator.IdOpssetNumberDecimalSeparator.AppDomainInitializerArgumentsGetPrimaryAndSecondary(component.InvokeMethodgetTotalDays[parameterIndex].Type);
            // The structure is created by reflection because T is known only at run time.
            structure = Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(elementType));
            // The predicate is cached in a static field by ??= on first use, so later passes reuse
            // it; the selected IGH_DataAccess method is then closed over elementType.
            getter = typeof(IGH_DataAccess).GetMethods()
                .FirstOrDefault(GetComObjectDataObjectWithMapTyped.getTimeSeparatorReorderArgumentArray ??=
                                    GetComObjectDataObjectWithMapTyped.ExceptionResourceEnterprisePolicyLevel.GeneratedTypeNamePostfixIBindableVectorView)
                .MakeGenericMethod(elementType);
            // The arguments array is kept in a variable because reflection writes by-ref parameter
            // results back into it.
            arguments = new object[] { inputIndex, structure };
            // The call's boolean result is discarded; what the step keeps is the second argument.
            _ = (bool)getter.Invoke(access, arguments);
            // arguments[1] is read instead of structure, so any replacement object the called
            // method assigns to a by-ref parameter is what lands in values.
            values[inputIndex] = arguments[1];
            // inputIndex and parameterIndex advance together, so each pass pairs the next input
            // slot with the next parameter entry.
            inputIndex++;
            parameterIndex++;
            // Trace with 2 parameters: after the first pass parameterIndex is 1, giving 1 * -12 +
            // 215 = 203 (loop again); after the second it is 2, giving 215 (loop done).
            state = (parameterIndex < component.InvokeMethodgetTotalDays.Count ? 1 : 0) * -12 + 215;
        }

        /// <summary>
        /// Marks that a matching XML node was found, then jumps to state 464.
        /// </summary>
        private static void getLoadFromsetPreviousApplicationIdentity(ref int state, ref int exitFlag, ref int resumeState, System.Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref XmlDocument j, ref XmlNode k, ref string l, ref bool found, ref System.Collections.IEnumerator n, ref XmlNode o, ref XmlAttribute p, ref XmlNode q, ref IDisposable r, ref XmlElement s, ref XmlAttribute t, ref XmlElement u, ref XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent y)
        {
            bool value = true;
            found = value;
            state = 464;
        }

        /// <summary>
        /// Advances the enumerator of string pairs and branches on whether another pair exists;
        /// null is returned and the result travels in state.
        /// </summary>
        private static List<string> GetTagForElementGuidAttribute(ref int state, ref int exitFlag, ref int resumeState, System.Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref IEnumerator<(string, string)> entries, ref (string, string) n, ref string o, ref Exception p, string q, CodeIDECSharpComponent r)
        {
            int next = entries.MoveNext() ? 1 : 0;
            // Trace: another pair gives 1 * -5 + 110 = 105; no pairs left gives 110.
            state = next * -5 + 110;
            return null;
        }

        /// <summary>
        /// Branches on whether key is already in items, which keeps a key from being handled twice.
        /// </summary>
        private static List<string> CreatorAuthorityopAddition(ref int state, ref int exitFlag, ref int resumeState, System.Exception d, ref List<string> items, ref object f, ref System.Threading.CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string key, ref string l, ref IEnumerator<(string, string)> m, ref (string, string) n, ref string o, ref Exception p, string q, CodeIDECSharpComponent r)
        {
            // List.Contains is a linear scan with ordinal string equality, and a null key is
            // allowed.
            int next = items.Contains(key) ? 1 : 0;
            // Trace: already present gives 96; new key gives 95.
            state = next * 1 + 95;
            return null;
        }

        /// <summary>
        /// Handles a generic named type: its first type argument becomes elementType and access is
        /// set to tree, then it moves to state 160.
        /// </summary>
        private static List<SignalSpaceSeparator.setTreatControlCAsInputAudit> AllowHexPrefixsetAppend(ref int state, ref int exitFlag, ref int resumeState, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> d, ref string e, ref string[] f, ref object g, ref CancellationToken h, ref SyntaxTree i, ref SyntaxNode j, ref MetadataReferenceProperties k, ref SemanticModel l, ref MethodDeclarationSyntax m, ref Dictionary<string, string> n, ref string o, ref XDocument p, ref SeparatedSyntaxList<ParameterSyntax> q, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator r, ref ParameterSyntax s, ref SyntaxToken t, ref string u, ref ITypeSymbol elementType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> typeArguments, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad)
        {
            System.Collections.Immutable.ImmutableArray<ITypeSymbol> arguments = namedType.TypeArguments;
            typeArguments = arguments;
            // Indexing element 0 requires at least one type argument, and any further type
            // arguments are ignored.
            ITypeSymbol firstArgument = typeArguments[0];
            elementType = firstArgument;
            GH_ParamAccess treeAccess = GH_ParamAccess.tree;
            access = treeAccess;
            state = 160;
            return null;
        }
    }
}
