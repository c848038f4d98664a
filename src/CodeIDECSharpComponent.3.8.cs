/*
 * Each static method is one step of a state machine: it reads and writes the machine's shared
 * locals, all passed by ref, and reports where to go next. Most steps write the next state number
 * into a, while some write b, or b and c together, for the dispatcher to act on. The steps cover
 * several jobs of the component: compiling its C# script with Roslyn and checking the diagnostics,
 * walking its parameter list and testing each parameter's access mode, reloading from a serialized
 * reader, drawing preview wires, and preparing the script folder and files. Branching steps turn a
 * condition into 0 or 1 and scale and offset it, so each test yields one of two fixed state
 * numbers.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Compiles the component's script source without running it and branches on whether any
        /// error text comes back. The option, script, compilation, diagnostic and text objects are
        /// also written back into bh, bi, bj, bk and bl, so later steps can reuse the compiled
        /// script instead of building it again.
        /// </summary>
        private static void BestFitMappingAttributesetCreationTime(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> j, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> k, ref string l, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator m, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool n, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            // The references are given as strings, which ScriptOptions.WithReferences resolves as
            // assembly names or file paths, so every assembly the script uses must appear in that
            // list.
            var options = global::Microsoft.CodeAnalysis.Scripting.ScriptOptions.Default
                .WithReferences((IEnumerable<string>)bq.getAreAuditRulesCanonicalBaseConfigHandler);
            bh = options;
            // The null globals type means the script runs with no host object whose members it can
            // see, and the null loader leaves Roslyn to use its default interactive assembly
            // loader.
            var script = global::Microsoft.CodeAnalysis.CSharp.Scripting.CSharpScript.Create(bq.EditAndContinueHelpersetApplicationUrl, (Microsoft.CodeAnalysis.Scripting.ScriptOptions)bh, (Type)null, (Microsoft.CodeAnalysis.Scripting.Hosting.InteractiveAssemblyLoader)null);
            bi = script;
            // GetCompilation only builds the semantic compilation, so compile errors are found
            // here before any code from the script runs.
            var compilation = ((Microsoft.CodeAnalysis.Scripting.Script)bi).GetCompilation();
            bj = compilation;
            // Diagnostics are picked from the compilation by a member of the component, so which
            // severities count is decided there rather than in this step.
            var diagnostics = bq.MiddayAtPersianObservationSiteRequireBraces((Microsoft.CodeAnalysis.Compilation)bj);
            bk = diagnostics;
            // The chosen diagnostics are formatted into one string. This step treats a null or
            // empty result as a clean compile, so the formatter must return empty text whenever
            // nothing should block the run.
            var errorText = bq.BuildNumberSetHashAlgorithm((System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic>)bk);
            bl = errorText;
            int hasNoErrors;
            if (string.IsNullOrEmpty(bl))
                hasNoErrors = 1;
            else {
                hasNoErrors = 0;
            }
            // A clean compile gives 1 * 1 + 390 = 391, and any error text gives 0 * 1 + 390 = 390.
            int nextState = ((int)hasNoErrors) * 1 + 390;
            a = nextState;
        }

        /// <summary>
        /// Chooses the next state from the access mode held in z. For list access the flag is 1, so
        /// (1 - 1) * -1 + 211 = 211. For item or tree access the flag is 0, so (0 - 1) * -1 + 211 =
        /// 212. Convert.ToInt32 gets an int here and returns it unchanged.
        /// </summary>
        private static void ApplicationTrustManagerRuntimeType(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, Grasshopper.Kernel.IGH_DataAccess ad)
        {
            var nextState = Convert.ToInt32(((z == Grasshopper.Kernel.GH_ParamAccess.list
                ? 1 : 0) + -1) * -1 * 1 + 211);
            a = nextState;
        }

        /// <summary>
        /// Reloads the component from a serialized reader. It passes the string in k to a member of
        /// the component, then clears three members so stale script state does not outlive the
        /// load. Only after that does it run the base class's Read. The read result goes into l,
        /// and the method itself always returns false, so callers must take the outcome from l.
        /// </summary>
        private static bool NaNSymbolApplicationSecurityInfo(ref int a, ref int b, ref int c, Exception d, ref object e, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions f, ref Microsoft.CodeAnalysis.Scripting.Script<object> g, ref Microsoft.CodeAnalysis.Compilation i, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> j, ref string k, ref bool l, ref System.Threading.CancellationToken m, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> n, ref MethodInfo o, CodeIDECSharpComponent p, GH_IO.Serialization.GH_IReader q)
        {
            p.InitializeLifetimeServiceUseExisting(k);
            p.EditAndContinueHelpersetApplicationUrl = null;
            p.ScriptCode = null;
            p.StartEventAsyncVoidMethodBuilder = null;
            var readResult = p.ReadThroughBase(q);
            l = readResult;
            // Writing b = 4 together with c = 414 hands the dispatcher an exit code and a
            // follow-on state as a pair, not a plain next state in a.
            int exitState = 4;
            int nextState = 414;
            b = exitState;
            c = nextState;
            return default(bool);
        }

        /// <summary>
        /// Static step methods cannot use base access on the instance they are given, so this
        /// instance wrapper exposes the inherited Read to them.
        /// </summary>
        private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// Advances the parameter index am before testing it, so the first pass through this step
        /// moves from -1 or 0 to the next slot. It then checks the new index against the count of
        /// the component's parameter list.
        /// </summary>
        private static void setNewLineFromDefaultContext(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> j, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> k, ref string l, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator m, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool n, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            var nextIndex = ++am;
            int hasMore;
            if (nextIndex < bq.ANSICodePageNumDatesep.Count)
                hasMore = 1;
            else {
                hasMore = 0;
            }
            // When the index is still in range the state is 1 * -5 + 351 = 346; when the list is
            // used up it is 351. For example, with am at 2 and three parameters, the new index 3
            // is not below 3, so the walk ends at 351.
            int nextState = ((int)hasMore) * -5 + 351;
            a = nextState;
        }

        /// <summary>
        /// Draws the script object's viewport wires with the preview arguments, then sets b = 0 and
        /// returns true, so this step ends the walk instead of choosing another state.
        /// </summary>
        private static bool HighestCancellationCallbackInfo(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, Grasshopper.Kernel.IGH_PreviewArgs f)
        {
            d.DrawViewportWires(f);
            b = 0;
            return true;
        }

        /// <summary>
        /// Returns no list and only moves the machine on to state 113; any list the caller needs is
        /// built in other steps and passed through e.
        /// </summary>
        private static List<string> SoapMethodAttributegetPositionPointer(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref IEnumerator<ValueTuple<string, string>> o, ref ValueTuple<string, string> p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
            a = 113;
            return default(List<string>);
        }

        /// <summary>
        /// Sets only b = 3, leaving a untouched, so the dispatcher acts on that code instead of
        /// moving to another state.
        /// </summary>
        private static void ThreadStateExceptionDenyOnlyPrimarySid(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> j, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> k, ref string l, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator m, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool n, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            b = 3;
        }

        /// <summary>
        /// Starts an enumeration over the list in l. List&lt;T&gt;.Enumerator is a struct, so it is
        /// kept through the ref r; a local copy would be advanced while the stored one stayed at
        /// the start. The machine then goes to 270.
        /// </summary>
        private static string IStructuralEquatablegetUIFamilyCodePage(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.ReflectedTypeCreateMethodBody e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            var enumerator = l.GetEnumerator();
            r = enumerator;
            a = 270;
            return default(string);
        }

        /// <summary>
        /// Branches on whether the script folder exists: 1 * 1 + 420 = 421 if it does, 420 if it
        /// does not. The bool return value is always false and is not the result.
        /// </summary>
        private static bool HostGetIUnknownForObjectInContext(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref src.setFaultCodeSegmentState.ParsedMonthNameCMSASSEMBLYREFERENCEFLAGOPTIONAL i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
        {
            int folderExists;
            if (n.ScriptFolderPathExist())
                folderExists = 1;
            else {
                folderExists = 0;
            }
            int nextState = ((int)folderExists) * 1 + 420;
            a = nextState;
            return default(bool);
        }

        /// <summary>
        /// Tests the access mode of the parameter at index i, which the earlier range check keeps
        /// below the list count. Tree access gives (1 - 1) * -1 + 197 = 197, and any other mode
        /// gives (0 - 1) * -1 + 197 = 198.
        /// </summary>
        private static void PrelinkPrepareContractedDelegate(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, Grasshopper.Kernel.IGH_DataAccess ad)
        {
            var nextState = Convert.ToInt32(((int)(ac.ANSICodePageNumDatesep[i].Access == Grasshopper.Kernel.GH_ParamAccess.tree
                ? 1 : 0) + -1) * -1 * 1 + 197);
            a = nextState;
        }

        /// <summary>
        /// Looks up a definition for the string in t and keeps its Name in z. The cast to object
        /// makes the null test a plain reference comparison. A missing name gives 1 * 1 + 329 =
        /// 330, and a present one gives 329.
        /// </summary>
        private static void UtfXmlTrustManagerContext(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> j, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> k, ref string l, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator m, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool n, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            var definitionName = global::GhostWriter.src.setFaultCodeSegmentState.InsertLineBreaksopDivision.DoesDefinitionMatchReferenceSystemConfigurationFile(t).Name;
            z = definitionName;
            int isMissing;
            if ((object)z != null) isMissing = 0; else {
                isMissing = 1;
            }
            int nextState = ((int)isMissing) * 1 + 329;
            a = nextState;
        }

        /// <summary>
        /// Inverts the flag m: m false gives 1 * 1 + 146 = 147, and m true gives 146. The step that
        /// follows tests the same flag the other way round, so both outcomes of m have their own
        /// state numbers.
        /// </summary>
        private static bool PermissionSetEntryAccountDomainSid(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode i, ref Microsoft.CodeAnalysis.MetadataReferenceProperties j, ref Microsoft.CodeAnalysis.SemanticModel k, ref Microsoft.CodeAnalysis.INamedTypeSymbol l, ref bool m, ref bool n, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref Microsoft.CodeAnalysis.INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
            int notFlag;
            if (m)
                notFlag = 0;
            else {
                notFlag = 1;
            }
            int nextState = ((int)notFlag) * 1 + 146;
            a = nextState;
            return default(bool);
        }

        /// <summary>
        /// Branches on m directly: true gives 1 * 1 + 151 = 152, false gives 151. The returned bool
        /// is always false, and the decision travels only through a.
        /// </summary>
        private static bool getMajorVersiongetBinaryLength(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode i, ref Microsoft.CodeAnalysis.MetadataReferenceProperties j, ref Microsoft.CodeAnalysis.SemanticModel k, ref Microsoft.CodeAnalysis.INamedTypeSymbol l, ref bool m, ref bool n, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref Microsoft.CodeAnalysis.INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
            int nextState = ((int)(m
                ? 1 : 0)) * 1 + 151;
            a = nextState;
            return default(bool);
        }

        /// <summary>
        /// Advances the key and value enumerator k one element. While there is an element, the
        /// state is 1 * -21 + 83 = 62, the step that handles it; when the enumerator is exhausted,
        /// the state is 83. The current pair is read from k in later steps, so MoveNext must run
        /// here before each use.
        /// </summary>
        private static void getCanTimeoutgetInvariantCulture(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref System.Threading.CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
        {
            int hasNext;
            if (k.MoveNext())
                hasNext = 1;
            else {
                hasNext = 0;
            }
            int nextState = ((int)hasNext) * -21 + 83;
            a = nextState;
        }

        /// <summary>
        /// Makes sure the script files are in place before moving to 297, so the steps after 297
        /// can expect those files to exist.
        /// </summary>
        private static void getSecurityInfrastructureAtRequired(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> j, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> k, ref string l, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator m, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool n, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            bq.EnsureScriptFiles();
            int nextState = 297;
            a = nextState;
        }

        /// <summary>
        /// Only moves the machine to state 277; the returned string is always null and callers must
        /// not use it.
        /// </summary>
        private static string MapNameToOIDThreadTransferSend(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.ReflectedTypeCreateMethodBody e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            a = 277;
            return default(string);
        }

        /// <summary>
        /// Keeps the file path of the assembly that defines Rhino's Curve type in l, from which
        /// later steps can add it as a script reference, then moves to 106. The list return value
        /// is always null.
        /// </summary>
        private static List<string> DefineLPArrayEventWaitHandle(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref IEnumerator<ValueTuple<string, string>> o, ref ValueTuple<string, string> p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
            string rhinoAssemblyLocation = typeof(Rhino.Geometry.Curve).Assembly.Location;
            l = rhinoAssemblyLocation;
            a = 106;
            return default(List<string>);
        }

        /// <summary>
        /// Writes the same exit code 4 as the reload step, but with follow-on state 413 instead of
        /// 414, and it performs no read. The two paths are told apart only by c.
        /// </summary>
        private static bool CerUnauthenticatedPrincipal(ref int a, ref int b, ref int c, Exception d, ref object e, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions f, ref Microsoft.CodeAnalysis.Scripting.Script<object> g, ref Microsoft.CodeAnalysis.Compilation i, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> j, ref string k, ref bool l, ref System.Threading.CancellationToken m, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> n, ref MethodInfo o, CodeIDECSharpComponent p, GH_IO.Serialization.GH_IReader q)
        {
            int exitState = 4;
            int nextState = 413;
            b = exitState;
            c = nextState;
            return default(bool);
        }

        /// <summary>
        /// Disposes the list enumerator held in k, which ends that enumeration, then sets b = 4 to
        /// leave the machine. The returned string is always null.
        /// </summary>
        private static string HostExecutionContextgetLocalIndex(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.ReflectedTypeCreateMethodBody e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            k.Dispose();
            b = 4;
            return default(string);
        }

        /// <summary>
        /// Clears u before moving to 133, so that step and the ones after it do not see a string
        /// left over from an earlier pass. The returned bool is always false.
        /// </summary>
        private static bool CreateMDForegroundGreen(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode i, ref Microsoft.CodeAnalysis.MetadataReferenceProperties j, ref Microsoft.CodeAnalysis.SemanticModel k, ref Microsoft.CodeAnalysis.INamedTypeSymbol l, ref bool m, ref bool n, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref Microsoft.CodeAnalysis.INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
            u = null;
            a = 133;
            return default(bool);
        }
    }
}
