using Eto.Drawing;
using Eto.Forms;
using GH_IO.Serialization;
using GhostWriter.src;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Special;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using NuGet.Versioning;
using Rhino.Geometry;
using static GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Windows.Forms;

namespace GhostWriter
{
public sealed partial class CodeIDECSharpComponent
    : CodeIDEBaseComponent
{
    /// <summary>
    /// Branch step on the matched flag: true gives branch 0 and state 138, false gives branch 1 and
    /// state 139. The bool it returns is always the default false, so callers should read only
    /// nextState.
    /// </summary>
    private static bool BITONLYSha(ref int nextState, ref int b, ref int c, Exception d, ref object e, ref System.Threading.CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool matched, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
    {
        // Each step of a state machine that runs a C# script component lives here as a small
        // static method. The machine's locals arrive as ref parameters, and the component arrives
        // by value. A step does one action, such as advancing an enumerator, checking a file,
        // running a script or parsing a project file. It then writes the next state number into
        // its first ref int, or writes an exit kind (with a resume state for kind 4) into the
        // second. Most two-way branches are encoded as flag * stride + base, so the driver must
        // know which state numbers follow each step. Values pass between steps only through the
        // shared ref locals and the component's fields.
        int branch;
        if (matched) branch = 0; else
            branch = 1;
        int next = branch * 1 + 138;
        nextState = next;
        bool result = default;
        return result;
    }

    /// <summary>
    /// Exit step that hands back the found flag unchanged as the result and sets exitKind to 0, the
    /// plain return kind also used by the other exit steps here.
    /// </summary>
    private static bool MoveDirectoryrgdispidNamedArgs(ref int a, ref int exitKind, ref int c, Exception d, ref string e, ref string f, ref string g, ref bool found, ref string j, ref object k, CodeIDECSharpComponent l, string m)
    {
        bool result = found;
        exitKind = 0;
        return result;
    }
    /// <summary>
    /// Unconditional jump to state 269 with a null result. None of the ref locals are touched, so
    /// whatever earlier steps stored in them carries over.
    /// </summary>
    private static string MinorRevisionActor(ref int nextState, ref int b, ref int c, Exception d, ref setProcessorArchitectureWdiDiagnostic e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
    {
        nextState = 269;
        string result = default;
        return result;
    }
    /// <summary>
    /// Loop-head step over the parameter list: moving to another element jumps back to 303 (1 * -2
    /// + 305); reaching the end falls through to 305.
    /// </summary>
    private static void ToStringArrayTRACEGUIDINFO(ref int nextState, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ReplacementCulturesEmitCalli> j, ref List<ReplacementCulturesEmitCalli> k, ref string l, ref List<ReplacementCulturesEmitCalli>.Enumerator paramEnumerator, ref ReplacementCulturesEmitCalli n, ref ReplacementCulturesEmitCalli o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<System.ValueTuple<string, string>> bd, ref System.ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
    {
        // MoveNext is called on the caller's enumerator through ref, so the advance persists for
        // later steps that read Current; a copy would restart or freeze the iteration.
        int next = (paramEnumerator.MoveNext() ? 1 : 0) * -2 + 305;
        nextState = next;
    }

    /// <summary>
    /// Exit step of kind 4 that records 285 as the state to resume at, so the driver can suspend
    /// here and later continue from 285. The result is null.
    /// </summary>
    private static string searchOptionTypeLibImporterFlags(ref int a, ref int exitKind, ref int resumeState, Exception d, ref setProcessorArchitectureWdiDiagnostic e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
    {
        exitKind = 4;
        resumeState = 285;
        string result = default;
        return result;
    }
    /// <summary>
    /// Membership test of the ref name against the component's
    /// PositiveInfinitySerializationInfoEnumerator collection: present gives 363 (1 * 2 + 361),
    /// absent gives 361.
    /// </summary>
    private static void InteropTripleDESCryptoServiceProvider(ref int nextState, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ReplacementCulturesEmitCalli> j, ref List<ReplacementCulturesEmitCalli> k, ref string l, ref List<ReplacementCulturesEmitCalli>.Enumerator m, ref ReplacementCulturesEmitCalli n, ref ReplacementCulturesEmitCalli o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string name, ref IEnumerator<System.ValueTuple<string, string>> bd, ref System.ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref Exception bp, CodeIDECSharpComponent component)
    {
        int next = (component.PositiveInfinitySerializationInfoEnumerator.Contains(name) ? 1 : 0) * 2 + 361;
        nextState = next;
    }
    /// <summary>
    /// Returns true when the method's root declaration (GetBaseDefinition) belongs to
    /// CodeIDEScriptBase. That holds for a method declared there or for an override of one. A
    /// method that only hides a base member by name does not count, because its base definition is
    /// itself.
    /// </summary>
    private static bool PrelinkIsFullTypeNameSetExplicit(ref int a, ref int exitKind, ref int c, ref System.Reflection.MethodInfo method, Type e, string f)
    {
        bool result = method.GetBaseDefinition().DeclaringType == typeof (CodeIDEScriptBase);
        exitKind = 0;
        return result;
    }

    /// <summary>
    /// Exit step that always returns false with exitKind 0, whatever the locals hold.
    /// </summary>
    private static bool getTryOffsetThreadTransferReceiveHandled(ref int a, ref int exitKind, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref getCanReuseTransformgetImplementedInterfaces.SqrtSoapTime i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
    {
        bool result = false;
        exitKind = 0;
        return result;
    }
    /// <summary>
    /// One pass of a loop that gathers strings into the names set.
    /// </summary>
    private static string SwallowUnhandledExceptionsCLRConfig(ref int nextState, ref int b, ref int c, Exception d, ref setProcessorArchitectureWdiDiagnostic e, ref object f, ref string g, ref HashSet<string> names, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator enumerator, ref string current, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
    {
        // Current is read before MoveNext, so the caller must already have advanced the enumerator
        // once, for example with a loop-head step, before entering this state.
        string item = enumerator.Current;
        current = item;
        // HashSet.Add ignores a value already present, so duplicate strings from the list are kept
        // only once.
        names.Add(current);
        // When another element exists the machine re-enters at 263 (1 * -2 + 265); at the end it
        // moves on to 265.
        int next = (enumerator.MoveNext() ? 1 : 0) * -2 + 265;
        nextState = next;
        string result = default;
        return result;
    }
    /// <summary>
    /// Runs the compiled script and stores its return value on the component. The step then
    /// branches on whether that value is null.
    /// </summary>
    private static bool HasElementTypeIFileAssociationEntry(ref int nextState, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> script, ref Compilation i, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> j, ref string k, ref bool l, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> state, ref System.Reflection.MethodInfo o, CodeIDECSharpComponent component, GH_IReader q)
    {
        Script<object> currentScript = script;
        // A default token can never be cancelled, so this run cannot be stopped through the token.
        cancellationToken = default(System.Threading.CancellationToken);
        // Waiting on Result blocks the calling thread until the script finishes. An exception
        // thrown by the script surfaces here wrapped in an AggregateException.
        ScriptState<object> runState = currentScript.RunAsync(null, null, cancellationToken).Result;
        state = runState;
        // The stored value replaces any earlier one, so a null return also clears what a previous
        // run left behind.
        component.ApplicationWriteLineAsync = state.ReturnValue;
        int branch;
        if (component.ApplicationWriteLineAsync != null) branch = 0; else
            branch = 1;
        // A non-null return value leads to state 401, and a null one leads to 403.
        int next = branch * 2 + 401;
        nextState = next;
        bool result = default;
        return result;
    }
    /// <summary>
    /// Loads the project file found by the earlier path step. The parsed document is handed to two
    /// helpers, and the step keeps an enumerator over the Values of the second helper's result for
    /// the loop that starts at state 356.
    /// </summary>
    private static void sUseRandomizedStringHashingAnd(ref int nextState, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ReplacementCulturesEmitCalli> j, ref List<ReplacementCulturesEmitCalli> k, ref string l, ref List<ReplacementCulturesEmitCalli>.Enumerator m, ref ReplacementCulturesEmitCalli n, ref ReplacementCulturesEmitCalli o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string folderPath, ref string projectPath, ref XDocument projectDocument, ref IEnumerator<string> valueEnumerator, ref string bb, ref string bc, ref IEnumerator<System.ValueTuple<string, string>> bd, ref System.ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
    {
        // The whole file is read into memory and then parsed. A missing file or malformed XML
        // throws here instead of producing a state.
        XDocument document = System.Xml.Linq.XDocument.Parse(System.IO.File.ReadAllText(projectPath));
        projectDocument = document;
        // The document is passed to TaskSchedulerTransformer before values are taken from it, so
        // anything that call changes in the document is visible to the next call.
        getCanReuseTransformgetImplementedInterfaces.ReplicatorEventMapSection.TaskSchedulerTransformer(projectDocument);
        // The enumerator is created but not advanced; the step at 356 has to call MoveNext before
        // reading Current.
        IEnumerator<string> values = getCanReuseTransformgetImplementedInterfaces.ReplicatorEventMapSection.GenerateAppDomainEvidenceGetTypeAndMethodNameFromSoapAction(projectDocument, folderPath, true).Values.GetEnumerator();
        valueEnumerator = values;
        nextState = 356;
    }
    /// <summary>
    /// Resolves the script folder and project file paths from the component and branches on whether
    /// a project path was found.
    /// </summary>
    private static void ReasonFUNCVIRTUAL(ref int nextState, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ReplacementCulturesEmitCalli> j, ref List<ReplacementCulturesEmitCalli> k, ref string l, ref List<ReplacementCulturesEmitCalli>.Enumerator m, ref ReplacementCulturesEmitCalli n, ref ReplacementCulturesEmitCalli o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string folderPath, ref string projectPath, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<System.ValueTuple<string, string>> bd, ref System.ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref Exception bp, CodeIDECSharpComponent component)
    {
        // The returned script file path is discarded; only the call itself happens here.
        component.GetScriptFilePath();
        string folder = component.GetScriptFolderPath();
        folderPath = folder;
        string project = component.GetCsprojFilePath();
        projectPath = project;
        // Non-empty path: ((1 + -1) * -1 * 24) + 355 = 355, which leads on to the project-loading
        // step. Empty path: ((0 + -1) * -1 * 24) + 355 = 379, which skips it. A null path would
        // throw on Length.
        int next = ((projectPath.Length > 0 ? 1 : 0) + -1) * -1 * 24 + 355;
        nextState = next;
    }
    /// <summary>
    /// Branches on the component's EmitWriteLinegetApplicationId field: null gives 198, and any
    /// value gives 199.
    /// </summary>
    private static void getDigestValueAssemblyIsolationByRoamingUser(ref int nextState, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref List<ReplacementCulturesEmitCalli> w, ref int x, ref int y, ref GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent component, IGH_DataAccess ad)
    {
        int branch;
        if (component.EmitWriteLinegetApplicationId == null) branch = 0; else
            branch = 1;
        int next = branch * 1 + 198;
        nextState = next;
    }
    /// <summary>
    /// Text check: text that differs from the empty string goes to 100 (0 * 4 + 100), and empty
    /// text goes to 104. The result is always null.
    /// </summary>
    private static List<string> RegisterWaitForSingleObjectgetStart(ref int nextState, ref int b, ref int c, Exception d, ref List<string> e, ref object emptyChars, ref System.Threading.CancellationToken g, ref XDocument i, ref IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string text, ref string m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref IEnumerator<System.ValueTuple<string, string>> o, ref System.ValueTuple<string, string> p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
    {
        string value = text;
        // new string over a zero-length array is the empty string, so the comparison below is the
        // same as value != "". A null value also counts as different and goes to 100.
        char[] chars = new char[0];
        object boxed = chars;
        // The boxed empty array is written back into a shared local that later steps can see.
        emptyChars = boxed;
        int branch;
        if (value != new string(chars)) branch = 0; else
            branch = 1;
        int next = branch * 4 + 100;
        nextState = next;
        List<string> result = default;
        return result;
    }
    /// <summary>
    /// Branch on the found flag: true gives 146 (1 * 1 + 145), false gives 145. The returned bool
    /// is always false and carries no meaning.
    /// </summary>
    private static bool getOSArchitectureRegistryKeyPermissionCheck(ref int nextState, ref int b, ref int c, Exception d, ref object e, ref System.Threading.CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool found, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
    {
        int next = (found ? 1 : 0) * 1 + 145;
        nextState = next;
        bool result = default;
        return result;
    }
    /// <summary>
    /// Looks up the access mode of the parameter at the current index and branches on it: item
    /// access gives 201, and any other mode, such as list or tree, gives 202.
    /// </summary>
    private static void ZAPSizedArray(ref int nextState, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref List<ReplacementCulturesEmitCalli> parameters, ref int index, ref int y, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
    {
        // An index outside the parameters list throws ArgumentOutOfRangeException. The caller's
        // loop must keep index below parameters.Count.
        GH_ParamAccess currentAccess = parameters[index].Access;
        // The access is also stored in the shared local, so later steps can reuse it without
        // indexing the list again.
        access = currentAccess;
        int branch;
        if (access == GH_ParamAccess.item) branch = 0; else
            branch = 1;
        int next = branch * 1 + 201;
        nextState = next;
    }
    /// <summary>
    /// File check on filePath: an existing file gives 46 (1 * 1 + 45), and a missing one gives 45.
    /// File.Exists returns false instead of throwing for null or invalid paths, so those also lead
    /// to 45.
    /// </summary>
    private static void OngetScheduler(ref int nextState, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string filePath, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref string aa, ref System.Guid ab, ref string ac, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ad, ref string ae, ref string af, ref string ag, string ah, string ai, CodeIDECSharpComponent aj)
    {
        int next = (System.IO.File.Exists(filePath) ? 1 : 0) * 1 + 45;
        nextState = next;
    }
    /// <summary>
    /// Exit step that always returns false with exitKind 0. The script instance and preview
    /// arguments passed in are not used.
    /// </summary>
    private static bool FunctionPtrGetFieldName(ref int a, ref int exitKind, ref int c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, IGH_PreviewArgs f)
    {
        bool result = false;
        exitKind = 0;
        return result;
    }
    /// <summary>
    /// Cleanup exit for the string loop. It disposes the shared list enumerator and leaves with
    /// exitKind 3 and a null result.
    /// </summary>
    private static string CausalityTraceLevelTypeLibFuncAttribute(ref int a, ref int exitKind, ref int c, Exception d, ref setProcessorArchitectureWdiDiagnostic e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator enumerator, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
    {
        enumerator.Dispose();
        exitKind = 3;
        string result = default;
        return result;
    }

    /// <summary>
    /// Branches on whether the component has script code: non-null ScriptCode gives 292, and null
    /// gives 293. An empty string still counts as present here.
    /// </summary>
    private static void ApplicationPathLockOffsetToStringData(ref int nextState, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ReplacementCulturesEmitCalli> j, ref List<ReplacementCulturesEmitCalli> k, ref string l, ref List<ReplacementCulturesEmitCalli>.Enumerator m, ref ReplacementCulturesEmitCalli n, ref ReplacementCulturesEmitCalli o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<System.ValueTuple<string, string>> bd, ref System.ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref Exception bp, CodeIDECSharpComponent component)
    {
        int branch;
        if (component.ScriptCode != null) branch = 0; else
            branch = 1;
        int next = branch * 1 + 292;
        nextState = next;
    }
    /// <summary>
    /// Exit step of kind 4 that records 451 as the state to resume at. No other local changes.
    /// </summary>
    private static void getMacCodePageCRYPTOIDINFO(ref int a, ref int exitKind, ref int resumeState, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string[] l, ref string m, ref string n, ref string o, ref Exception p, CodeIDECSharpComponent q)
    {
        exitKind = 4;
        resumeState = 451;
    }
    /// <summary>
    /// Checks the component's BinaryLengthTrim string: anything other than the empty string, null
    /// included, gives 48, and an empty string gives 49.
    /// </summary>
    private static void RunContinuationsAsynchronouslygetTargetedPatchBand(ref int nextState, ref int b, ref int c, ref object emptyChars, CodeIDECSharpComponent component)
    {
        string value = component.BinaryLengthTrim;
        char[] chars = new char[0];
        object boxed = chars;
        // The same boxed empty array is written to the shared local as in the other empty-text
        // check, so both paths leave that local in the same shape.
        emptyChars = boxed;
        int branch;
        if (value != new string(chars)) branch = 0; else
            branch = 1;
        int next = branch * 1 + 48;
        nextState = next;
    }
    /// <summary>
    /// Error exit that puts the component into a failed state. It records the message, clears the
    /// stored script result and the EmitWriteLinegetApplicationId field, and then calls
    /// CreateActContextParametersSourcegetAllData. Finally it adds the message to the component as
    /// an error before returning with exitKind 0.
    /// </summary>
    private static void getScopeNameLeaseState(ref int a, ref int exitKind, ref int c, CodeIDECSharpComponent component, string message)
    {
        component.GetCreationTimeRemotingConfigHandler = message;
        // Both fields are cleared before the call below, so that call sees no result from an
        // earlier run.
        component.ApplicationWriteLineAsync = null;
        component.EmitWriteLinegetApplicationId = null;
        component.CreateActContextParametersSourcegetAllData();
        // The same text is stored in a field and also shown as a Grasshopper error message, so it
        // stays on the component as well as appearing on its runtime message list.
        component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, message);
        exitKind = 0;
    }
}
}
