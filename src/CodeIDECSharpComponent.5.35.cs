/*
 * Runs single steps of the C# script handling for a Grasshopper component, with each step written
 * as a small static method inside one larger state machine. Every step receives the machine's
 * locals by reference, reads or updates them, and then either writes the number of the next step
 * to nextState or sets exitKind (and sometimes continuation) to leave the machine. Branches are
 * encoded as arithmetic on a 0/1 flag, so a condition picks one of two step numbers. State is
 * shared in two places: the ref locals, such as enumerators over templates, dictionary entries,
 * method parameters and split source lines, and the component's fields. Enumerators opened in one
 * step are advanced, read and disposed in later steps, so the steps must run in the order their
 * numbers chain.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.CodeAnalysis;                    // Basic Roslyn
using Microsoft.CodeAnalysis.CSharp;             // C# Roslyn
using Microsoft.CodeAnalysis.CSharp.Syntax;      // C# Roslyn Syntax
using Microsoft.CodeAnalysis.Scripting;          // Used for CSX Scripts
using GH_IO.Serialization;
using Grasshopper.Kernel;
using System.Xml.Linq;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent: CodeIDEBaseComponent
    {
        /// <summary>
        /// One step that makes sure the component's script files exist and then continues at step
        /// 286; all other ref locals pass through untouched.
        /// </summary>
        private static void AsyncVoidMethodBuilderSuppressMessageAttribute(ref int nextState, ref int exitKind, ref int continuation, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> i, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> j, ref string k, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit>.Enumerator l, ref SignalSpaceSeparator.setTreatControlCAsInputAudit m, ref SignalSpaceSeparator.setTreatControlCAsInputAudit n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref (int, int) ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<(string, string)> ar, ref (string, string) @as, ref string at, ref Exception au, ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> ay, ref string az, ref System.Threading.CancellationToken ba, ref ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref Exception bd, CodeIDECSharpComponent component)
        {
            // Delegates file creation to the component, so step 286 may assume the files are
            // present.
            component.EnsureScriptFiles();
            nextState = 286;
        }
        /// <summary>
        /// Opens the template sequence read from the XML document and parks its enumerator in a ref
        /// local, because later steps in the list-building machine advance and read it. It returns
        /// null because the finished list is only returned by the step that sets exitKind to 0.
        /// </summary>
        private static List<string> CCMACPASCALContractArgumentValidatorAttribute(ref int nextState, ref int exitKind, ref int continuation, System.Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref XDocument document, ref IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> i, ref System.Collections.Generic.KeyValuePair<string, string> j, ref string k, ref string l, ref IEnumerator<(string, string)> templateEnumerator, ref (string, string) n, ref string o, ref Exception p, string q, CodeIDECSharpComponent r)
        {
            // GetEnumerator is called once here; the enumerator is not advanced, so the first
            // MoveNext must come from a later step.
            IEnumerator<(string, string)> enumerator = setWrapNonExceptionThrowsGetHashFromBlob.getEnforceJapaneseEraYearRangesTop.ReplacementCulturesCommonTemplates(document).GetEnumerator();
            templateEnumerator = enumerator;
            // Step 104 resolves the assembly location next, before any template is read.
            nextState = 104;
            List<string> result = null;
            return result;
        }
        /// <summary>
        /// Branches on whether the script file at scriptPath exists on disk.
        /// </summary>
        private static void LatinEncodingYield(ref int nextState, ref int exitKind, ref int continuation, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string scriptPath, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref System.Guid z, ref string aa, ref string ab, ref string ac, ref string ad, ref string ae, string af, string ag, CodeIDECSharpComponent ah)
        {
            // The flag is multiplied by 1 and added to 34: an existing file gives 1*1+34 = 35, and
            // a missing file gives 0+34 = 34.
            int next = ((System.IO.File.Exists(scriptPath) ? 1 : 0) * 1 + 34);
            nextState = next;
        }
        /// <summary>
        /// Appends the current dictionary entry's value to the result list being built, then loops
        /// back to step 98.
        /// </summary>
        private static List<string> EnumSubcategoriesResourceTableMappingFinalStringMapped(ref int nextState, ref int exitKind, ref int continuation, System.Exception d, ref List<string> result, ref object f, ref System.Threading.CancellationToken g, ref XDocument h, ref IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> i, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref string k, ref string l, ref IEnumerator<(string, string)> m, ref (string, string) n, ref string o, ref Exception p, string q, CodeIDECSharpComponent r)
        {
            // Only the Value is kept; the entry's Key is dropped, so two entries with equal values
            // produce duplicates in the list.
            result.Add(entry.Value);
            // Step 98 is the point the loop returns to, where the entry enumerator is presumably
            // advanced again.
            nextState = 98;
            // A null return means the list is not finished yet; the caller only takes the result
            // when exitKind is 0.
            List<string> none = null;
            return none;
        }
        /// <summary>
        /// Serialisation step that branches on whether the component's IsVerifiedSorterGenericArray
        /// field holds text; the writer is passed in but not touched here.
        /// </summary>
        private static bool SetMarshalHResult(ref int nextState, ref int exitKind, ref int continuation, ref object d, CodeIDECSharpComponent component, GH_IWriter writer)
        {
            // Null or empty text gives 0*1+406 = 406; any non-empty text gives 1+406 = 407.
            nextState = ((string.IsNullOrEmpty(component.IsVerifiedSorterGenericArray) ? 0 : 1) * 1 + 406);
            // The false return is a placeholder while the machine keeps running; only nextState
            // matters here.
            bool result = false;
            return result;
        }
        /// <summary>
        /// Leaves the current step with exit kind 4 and records 376 as the continuation, instead of
        /// setting nextState, so the dispatching loop decides what runs next.
        /// </summary>
        private static void PermissionSetAttributeDTDSubset(ref int nextState, ref int exitKind, ref int continuation, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> i, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> j, ref string k, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit>.Enumerator l, ref SignalSpaceSeparator.setTreatControlCAsInputAudit m, ref SignalSpaceSeparator.setTreatControlCAsInputAudit n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref (int, int) ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<(string, string)> ar, ref (string, string) @as, ref string at, ref Exception au, ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> ay, ref string az, ref System.Threading.CancellationToken ba, ref ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            exitKind = 4;
            continuation = 376;
        }
        /// <summary>
        /// Checks whether the parameter description at index in InvokeMethodgetTotalDays is an
        /// output, so outputs and inputs go down different paths.
        /// </summary>
        private static void RemCI(ref int nextState, ref int exitKind, ref int continuation, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> d, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> e, ref int f, ref int index, ref System.Type h, ref IGH_Param i, ref object j, ref IGH_Param k, ref int l, ref int m, ref System.Type n, ref IGH_Param o, ref IGH_Param p, CodeIDECSharpComponent component)
        {
            // An output gives 1*6+176 = 182; an input gives 176. An index outside the list throws
            // ArgumentOutOfRangeException before nextState is written.
            int next = (component.InvokeMethodgetTotalDays[index].IsOutput? 1 : 0) * 6 + 176;
            nextState = next;
        }
        /// <summary>
        /// Advances the template enumerator opened by the template-opening step and picks the loop
        /// body or the loop exit.
        /// </summary>
        private static void getStructuralEqualityComparerEnumAppPath(ref int nextState, ref int exitKind, ref int continuation, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> i, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> j, ref string k, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit>.Enumerator l, ref SignalSpaceSeparator.setTreatControlCAsInputAudit m, ref SignalSpaceSeparator.setTreatControlCAsInputAudit n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref (int, int) ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<(string, string)> templateEnumerator, ref (string, string) @as, ref string at, ref Exception au, ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> ay, ref string az, ref System.Threading.CancellationToken ba, ref ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            // The factor -5 reverses the usual order: a further template gives -5+372 = 367, and
            // an exhausted enumerator gives 372.
            int next = ((templateEnumerator.MoveNext() ? 1 : 0) * -5 + 372);
            nextState = next;
        }
        /// <summary>
        /// Finishes the audit-list enumeration by disposing its enumerator and leaving with exit
        /// kind 3.
        /// </summary>
        private static void pAttributeVJulianEra(ref int nextState, ref int exitKind, ref int continuation, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> i, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> j, ref string k, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit>.Enumerator auditEnumerator, ref SignalSpaceSeparator.setTreatControlCAsInputAudit m, ref SignalSpaceSeparator.setTreatControlCAsInputAudit n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref (int, int) ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<(string, string)> ar, ref (string, string) @as, ref string at, ref Exception au, ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> ay, ref string az, ref System.Threading.CancellationToken ba, ref ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            // The List enumerator is a struct held by ref, so Dispose acts on the caller's shared
            // copy and not on a local copy.
            auditEnumerator.Dispose();
            exitKind = 3;
        }
        /// <summary>
        /// Chooses the next step from whether the component's getInvalidHandleITypeLib collection
        /// has any items.
        /// </summary>
        private static void setExceptiongetParameter(ref int nextState, ref int exitKind, ref int continuation, ref object d, CodeIDECSharpComponent component)
        {
            // With items, ((1-1)*-1)*2+45 = 45; when empty, ((0-1)*-1)*2+45 = 47.
            nextState = ((((component.getInvalidHandleITypeLib.Count > 0) ? 1 : 0) + -1) * -1 * 2 + 45);
        }
        /// <summary>
        /// Branches on whether the component's GetAllDateTimePatternssetInitLocals field is set
        /// before the solve work goes on with the data access object.
        /// </summary>
        private static void GetTempPathEqualTo(ref int nextState, ref int exitKind, ref int continuation, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref System.Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref System.Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> v, ref int w, ref int x, ref GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Null gives 0*1+220 = 220 and any object gives 221; the outer *1 does not change the
            // value.
            int next = ((((component.GetAllDateTimePatternssetInitLocals == null) ? 0 : 1) * 1 + 220) * 1);
            nextState = next;
        }
        /// <summary>
        /// Clears IsVerifiedSorterGenericArray and ends with exit kind 0, so the next serialisation
        /// check at 406/407 sees null.
        /// </summary>
        private static void setLockedGetAllImplTypeCustData(ref int nextState, ref int exitKind, ref int continuation, CodeIDECSharpComponent component)
        {
            component.IsVerifiedSorterGenericArray = null;
            exitKind = 0;
        }
        /// <summary>
        /// A terminal step that only sets exit kind 0 and changes no shared state.
        /// </summary>
        private static void PolicyLevelThreadHelper(ref int nextState, ref int exitKind, ref int continuation)
        {
            exitKind = 0;
        }
        /// <summary>
        /// Reads the current template pair from the enumerator advanced at 60, turns its two parts
        /// into text, and branches on whether that text exists.
        /// </summary>
        private static void StringExpressionSetSystemAcl(ref int nextState, ref int exitKind, ref int continuation, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> i, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> j, ref string k, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit>.Enumerator l, ref SignalSpaceSeparator.setTreatControlCAsInputAudit m, ref SignalSpaceSeparator.setTreatControlCAsInputAudit n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref (int, int) ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<(string, string)> templateEnumerator, ref (string, string) template, ref string templateText, ref Exception au, ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> ay, ref string az, ref System.Threading.CancellationToken ba, ref ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            (string, string) current = templateEnumerator.Current;
            // The pair is copied into the shared template local, because the enumerator's Current
            // is only valid until the next MoveNext.
            template = current;
            // Item1 and Item2 of the pair are passed as two separate strings.
            string text = setWrapNonExceptionThrowsGetHashFromBlob.getEnforceJapaneseEraYearRangesTop.getAssertionRSAOAEPKeyExchangeFormatter(template.Item1, template.Item2);
            templateText = text;
            // The cast to object forces a reference null check; text (even empty) gives 368, and
            // null gives 1*2+368 = 370.
            int next = ((((object)templateText != null) ? 0 : 1) * 2 + 368);
            nextState = next;
        }
        /// <summary>
        /// Tests whether the shared text local is empty and stores a boxed empty char array in
        /// scratch for later steps.
        /// </summary>
        private static void GetFileNamegetLength(ref int nextState, ref int exitKind, ref int continuation, ref object scratch, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string text, ref string u, ref string v, ref string w, ref string x, ref string y, ref System.Guid z, ref string aa, ref string ab, ref string ac, ref string ad, ref string ae, string af, string ag, CodeIDECSharpComponent ah)
        {
            string value = text;
            // The zero-length array serves both as the scratch value and as the source of the
            // empty string it is compared against.
            char[] emptyChars = new char[0];
            object boxed = emptyChars;
            scratch = boxed;
            // The string == operator compares by value, so "" gives 1+28 = 29, while any other
            // text or null gives 28.
            int next = (((value == new string(emptyChars)) ? 1 : 0) * 1 + 28);
            nextState = next;
        }
        /// <summary>
        /// Resolves the file location of the assembly that defines CodeIDEScriptBase and branches
        /// on whether a path came back.
        /// </summary>
        private static List<string> XConstantsSMC(ref int nextState, ref int exitKind, ref int continuation, System.Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref XDocument h, ref IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> i, ref System.Collections.Generic.KeyValuePair<string, string> j, ref string assemblyPath, ref string l, ref IEnumerator<(string, string)> m, ref (string, string) n, ref string o, ref Exception p, string q, CodeIDECSharpComponent r)
        {
            // Assembly.Location depends on how the assembly was loaded; only null is tested below,
            // so an empty path still takes the non-null branch.
            string location = typeof(CodeIDEScriptBase).Assembly.Location;
            assemblyPath = location;
            // A non-null path gives 0*5+92 = 92; null gives 1*5+92 = 97.
            int next = ((((object)assemblyPath != null) ? 0 : 1) * 5 + 92);
            nextState = next;
            List<string> result = null;
            return result;
        }
        /// <summary>
        /// Repeats the null test on assemblyPath without fetching the location again, so it relies
        /// on an earlier step having filled the shared local.
        /// </summary>
        private static List<string> FindIndexSetApartmentState(ref int nextState, ref int exitKind, ref int continuation, System.Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref XDocument h, ref IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> i, ref System.Collections.Generic.KeyValuePair<string, string> j, ref string assemblyPath, ref string l, ref IEnumerator<(string, string)> m, ref (string, string) n, ref string o, ref Exception p, string q, CodeIDECSharpComponent r)
        {
            // Same mapping as the fetching step: a path gives 92 and null gives 97.
            int next = ((((object)assemblyPath != null) ? 0 : 1) * 5 + 92);
            nextState = next;
            List<string> result = null;
            return result;
        }
        /// <summary>
        /// Advances the string list enumerator held in the shared locals and picks the loop body or
        /// the loop exit.
        /// </summary>
        private static string DispatchWrapperNativeBuffer(ref int nextState, ref int exitKind, ref int continuation, System.Exception d, ref CodeIDECSharpComponent.FaultActorgetRootScope e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator itemEnumerator, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            // A further item gives -16+267 = 251, and the end of the list gives 267.
            int next = ((itemEnumerator.MoveNext() ? 1 : 0) * -16 + 267);
            nextState = next;
            string result = null;
            return result;
        }
        /// <summary>
        /// Splits the source text into lines and prepares two empty lists and a line counter for
        /// the line loop at step 275.
        /// </summary>
        private static string getAsBstrGetChildrenPositionForElement(ref int nextState, ref int exitKind, ref int continuation, System.Exception d, ref CodeIDECSharpComponent.FaultActorgetRootScope e, ref object f, ref string source, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] lines, ref int lineIndex, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> firstList, ref List<string> secondList, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            // "\r\n" is listed before "\n", so a Windows line break counts as one break.
            // StringSplitOptions.None keeps empty lines, so "a\r\nb\n" gives "a", "b", "".
            string[] split = source.Split(new string[]{ "\r\n", "\n" }, StringSplitOptions.None);
            // Both lists start empty here, so each run of the line loop fills them from scratch
            // rather than adding to earlier results.
            firstList = new List<string>();
            secondList = new List<string>();
            lines = split;
            lineIndex = 0;
            nextState = 275;
            string result = null;
            return result;
        }
        /// <summary>
        /// Ends the dictionary-entry loop by disposing its enumerator and leaving with exit kind 2.
        /// </summary>
        private static List<string> ProvidedSecurityInfoErrorReportUrl(ref int nextState, ref int exitKind, ref int continuation, System.Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref XDocument h, ref IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> j, ref string k, ref string l, ref IEnumerator<(string, string)> m, ref (string, string) n, ref string o, ref Exception p, string q, CodeIDECSharpComponent r)
        {
            // The enumerator has to be released here because the machine leaves through exitKind
            // and not through a using block.
            entryEnumerator.Dispose();
            exitKind = 2;
            List<string> result = null;
            return result;
        }
        /// <summary>
        /// Starts enumerating the parameters of the method syntax node held in the shared locals;
        /// step 164 walks them.
        /// </summary>
        private static List<SignalSpaceSeparator.setTreatControlCAsInputAudit> IsSpecialNameMessageSmuggler(ref int nextState, ref int exitKind, ref int continuation, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> d, ref string e, ref string[] f, ref object g, ref System.Threading.CancellationToken h, ref SyntaxTree i, ref SyntaxNode j, ref MetadataReferenceProperties k, ref SemanticModel l, ref MethodDeclarationSyntax method, ref Dictionary<string, string> n, ref string o, ref XDocument p, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax s, ref SyntaxToken t, ref string u, ref ITypeSymbol v, ref GH_ParamAccess w, ref INamedTypeSymbol x, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad)
        {
            // The parameter list is stored too, not only its enumerator, because
            // SeparatedSyntaxList's enumerator is a struct whose list must stay reachable.
            parameters = method.ParameterList.Parameters;
            parameterEnumerator = parameters.GetEnumerator();
            nextState = 164;
            List<SignalSpaceSeparator.setTreatControlCAsInputAudit> result = null;
            return result;
        }
        /// <summary>
        /// Moves straight on to step 16 with no check; none of the locals change.
        /// </summary>
        private static bool SafeTopLevelWindowsgetCOMRedirectionSection(ref int nextState, ref int exitKind, ref int continuation, System.Exception d, ref string e, ref string f, ref string g, ref bool h, ref string i, ref object j, CodeIDECSharpComponent k, string l)
        {
            nextState = 16;
            bool result = false;
            return result;
        }
        /// <summary>
        /// Final step of the list-building machine: it returns the accumulated result and sets exit
        /// kind 0, which marks that return value as the real one.
        /// </summary>
        private static List<string> GetDecimalIAPPIDAUTHORITYAREDEFINITIONSEQUALFLAGIGNOREVERSION(ref int nextState, ref int exitKind, ref int continuation, System.Exception d, ref List<string> result, ref object f, ref System.Threading.CancellationToken g, ref XDocument h, ref IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> i, ref System.Collections.Generic.KeyValuePair<string, string> j, ref string k, ref string l, ref IEnumerator<(string, string)> m, ref (string, string) n, ref string o, ref Exception p, string q, CodeIDECSharpComponent r)
        {
            // The list is read from the shared ref local before exiting, so every Add made by
            // earlier steps is included.
            List<string> value = result;
            exitKind = 0;
            return value;
        }
        /// <summary>
        /// Replaces the existing input parameter at inputIndex with a new instance of paramType
        /// built from the description at index, keeping the same position among the inputs.
        /// </summary>
        private static void GivenNameTriggerFailure(ref int nextState, ref int exitKind, ref int continuation, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> d, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> e, ref int inputIndex, ref int index, ref System.Type paramType, ref IGH_Param param, ref object j, ref IGH_Param k, ref int l, ref int m, ref System.Type n, ref IGH_Param o, ref IGH_Param p, CodeIDECSharpComponent component)
        {
            // The old parameter is unregistered first, so the new one can be inserted at the same
            // slot without a duplicate.
            component.Params.UnregisterInputParameter(component.Params.Input[inputIndex], true);
            // paramType needs a public parameterless constructor and must implement IGH_Param;
            // otherwise creation fails or the cast throws InvalidCastException.
            param = (IGH_Param)Activator.CreateInstance(paramType);
            // Name and NickName both take the description's Name, so the short label on the canvas
            // matches the full name.
            param.Name = component.InvokeMethodgetTotalDays[index].Name;
            param.NickName = component.InvokeMethodgetTotalDays[index].Name;
            // A null description becomes a zero-length string, so the parameter never carries a
            // null Description.
            param.Description = component.InvokeMethodgetTotalDays[index].Description == null? new string(new char[0]) : component.InvokeMethodgetTotalDays[index].Description;
            param.Access = component.InvokeMethodgetTotalDays[index].Access;
            param.Optional = component.InvokeMethodgetTotalDays[index].IsOptional;
            // Inserting at inputIndex puts the new parameter back in the order the old one had.
            component.Params.RegisterInputParam(param, inputIndex);
            nextState = 181;
        }
        /// <summary>
        /// Terminal step that only reports exit kind 0.
        /// </summary>
        private static void precisionStringFormatMask(ref int nextState, ref int exitKind, ref int continuation, ref object d, CodeIDECSharpComponent e)
        {
            exitKind = 0;
        }
        /// <summary>
        /// Sets the shared flag to true and leaves with exit kind 6 and continuation 421, returning
        /// false as a placeholder.
        /// </summary>
        private static bool INVOCATIONFLAGSCONTAINSSTACKPOINTERSInvalidOperationRegRemoveSubKey(ref int nextState, ref int exitKind, ref int continuation, System.Exception d, ref string e, ref object f, ref HashSet<string> g, ref SEPSecondSuffFileOptions.DeclaredOnlyGetInterfaceMap h, ref IEnumerator<string> i, ref string j, ref string k, ref bool flag, CodeIDECSharpComponent m)
        {
            // Assigning through the ref parameter makes the true value visible to the caller even
            // though the method returns false.
            bool value = (flag = true);
            exitKind = 6;
            continuation = 421;
            bool result = false;
            return result;
        }
        /// <summary>
        /// Checks whether the shared text ends with a semicolon and stores the one-character array
        /// in scratch.
        /// </summary>
        private static void setLengthlprgelemdescParam(ref int nextState, ref int exitKind, ref int continuation, System.Exception d, ref string e, ref System.Exception f, ref object scratch, ref bool h, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> i, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> j, ref string k, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit>.Enumerator l, ref SignalSpaceSeparator.setTreatControlCAsInputAudit m, ref SignalSpaceSeparator.setTreatControlCAsInputAudit n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref string[] ae, ref int af, ref string ag, ref string text, ref string ai, ref string aj, ref (int, int) ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<(string, string)> ar, ref (string, string) @as, ref string at, ref Exception au, ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> ay, ref string az, ref System.Threading.CancellationToken ba, ref ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            string value = text;
            char[] semicolon = new char[]{ ';' };
            object boxed = semicolon;
            scratch = boxed;
            // Text that ends with ';' gives 0*2+345 = 345; otherwise 1*2+345 = 347, and a null
            // text throws NullReferenceException at EndsWith.
            int next = ((value.EndsWith(new string(semicolon)) ? 0 : 1) * 2 + 345);
            nextState = next;
        }
    }
}
