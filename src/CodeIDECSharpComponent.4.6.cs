/*
 * Small static steps of a state machine that assembles, checks and runs C# script source for this
 * Grasshopper component. Each step gets the machine's locals by ref, does one action, and then
 * writes the next state number, or an exit kind and resume state, for the driving loop to read. A
 * write to a ref local is therefore seen by every later step. The component instance passed in
 * carries state that outlives one run. Branches map a 0/1 condition onto a pair of adjacent state
 * numbers with a multiply and an add.
 */
using System;
using System.Collections.Generic;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Rhino.Geometry;
using System.Xml.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Threading;
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI;
using System.IO;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using System.Collections.Immutable;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Python.Runtime;
using Microsoft.CodeAnalysis.CSharp;
using NuGet.Protocol.Core.Types;
using NuGet.Configuration;
using NuGet.Protocol;
using NuGet.Versioning;
using NuGet.Common;
using System.Runtime.Versioning;
using GH_IO.Serialization;
using NuGet.Packaging;
using System.Runtime.InteropServices;
using Microsoft.CodeAnalysis.Emit;
using System.Text.Json;
using Microsoft.CodeAnalysis.Text;
using Microsoft.CodeAnalysis.Operations;
using Eto.Forms;
using ParamSpec = Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType;
namespace GhostWriter;

public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
{
    /// <summary>
    /// Builds the full source as a new list: every entry of usings, then one empty separator line,
    /// then every body line. It also picks the next state from whether extraLines has entries. It
    /// returns null on every path, so callers act on merged and state, not on the return value.
    /// </summary>
    private static string MergeHeaderAndBody(ref int state, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.TokenOrigingetIsRetval e, ref object boxed, ref string g, ref HashSet<string> usings, ref List<string> extraLines, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> bodyLines, ref string u, ref string v, ref string w, ref List<string> merged, string y)
    {
        // The new list is stored in merged before anything is added. The caller's ref local then
        // points at the list being filled, not at any earlier list.
        var mergedLines = new List<string>(); merged = mergedLines;
        // Usings go first so they come before any body code. A HashSet keeps no order, so the
        // order of the using lines follows the set's enumeration, not the order they were found
        // in. The zero-length char array is also left in boxed for later steps.
        merged.AddRange(usings); char[] emptyChars = new char[0]{}; object boxedChars = emptyChars; boxed = boxedChars;
        // A string built from zero chars is empty, so this adds one blank line between the usings
        // and the body.
        merged.Add(new string(emptyChars));
        merged.AddRange(bodyLines);
        // When extraLines has any entry the condition is 1, giving (1 - 1) * -1 + 294 = 294. With
        // none it is 0, giving (0 - 1) * -1 + 294 = 295. So 294 means extra lines remain to be
        // handled and 295 means there are none.
        state = ((extraLines.Count > 0 ? 1 : 0) + -1) * -1 * 1 + 294;
        return null;
    }
    /// <summary>
    /// Releases the key/value pair enumerator and reports exit kind 4 to the driver. No resume
    /// state is set, so the caller's current resume value stands.
    /// </summary>
    private static void DisposePairEnumerator(ref int a, ref int exitKind, ref int c, Exception d, ref string e, ref object f, ref string g, ref string h, ref CancellationToken i, ref IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> enumerator, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, CodeIDECSharpComponent q)
    {
        // Dispose is called on the ref local itself. Later steps must not call MoveNext or Current
        // on this enumerator after this point.
        enumerator.Dispose();
        exitKind = 4;
    }
    /// <summary>
    /// Branches on whether a base type symbol was resolved. It always returns false, so only the
    /// state write matters.
    /// </summary>
    private static bool BranchOnBaseTypeSymbol(ref int state, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol baseType, ref bool l, ref bool m, ref List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax o, ref INamedTypeSymbol p, ref INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u)
    {
        // A null baseType gives 1 * 2 + 138 = 140 and a resolved one gives 0 * 2 + 138 = 138, so
        // the two targets are two states apart.
        var isMissing = baseType != null ? 0 : 1; state = isMissing * 2 + 138;
        return false;
    }
    /// <summary>
    /// Appends the current line to a list held on the component and then goes straight to state
    /// 382, with no branch. The component's list keeps its entries after this machine returns, so
    /// lines gather across iterations.
    /// </summary>
    private static void AddToCollectedLines(ref int state, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<ParamSpec> i, ref List<ParamSpec> j, ref string k, ref List<ParamSpec>.Enumerator l, ref ParamSpec m, ref ParamSpec n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string, string) bd, ref string line, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent component)
    {
        // The list is a member of the component, so any other code that holds the same instance
        // sees this line. The same line may be added more than once.
        component.getScopeCommonAdminTools.Add(line);
        state = 382;
    }
    /// <summary>
    /// Picks one of four states from the access kind of the parameter at paramIndex, and copies
    /// that kind into access for later steps. paramIndex must be inside paramSpecs, or the list
    /// indexer throws ArgumentOutOfRangeException.
    /// </summary>
    private static void BranchOnParamAccess(ref int state, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<ParamSpec> i, ref List<ParamSpec> paramSpecs, ref string k, ref List<ParamSpec>.Enumerator l, ref ParamSpec m, ref ParamSpec n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int paramIndex, ref GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
    {
        // The access enum is cast to int so it can take part in the state arithmetic below.
        var currentAccess = paramSpecs[paramIndex].Access; access = currentAccess; int nextState = (int)access;
        // For values up to 2 the product term is 0, so item (0), list (1) and tree (2) give 397,
        // 398 and 399. For any value above 2, for example 5, the result is 5 - (5 - 3) + 397 =
        // 400. Every larger value therefore falls into one state.
        nextState = nextState - (nextState - 3) * (nextState > 2 ? 1 : 0) + 397;
        state = nextState;
    }
    /// <summary>
    /// Moves the line cursor forward by one and loops or leaves. It always returns null.
    /// </summary>
    private static string AdvanceLineIndex(ref int state, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.TokenOrigingetIsRetval e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] lines, ref int index, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
    {
        // Index is incremented first and then compared. With three lines and index 1, the new
        // index 2 is below 3, giving 1 * -6 + 287 = 281 to handle another line. When index goes
        // from 2 to 3 the test fails and the state is 287, which ends the loop.
        int nextIndex = index + 1; index = nextIndex; int nextState = (index < lines.Length ? 1 : 0) * -6 + 287;
        state = nextState;
        return null;
    }
    /// <summary>
    /// Passes message to the component's getParentFieldgetAuthenticated, then sets exit kind 5 and
    /// resume state 396. The driver reads both values to leave the current block and later continue
    /// at 396.
    /// </summary>
    private static void HandleMessageAndLeave(ref int a, ref int exitKind, ref int resumeState, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<ParamSpec> i, ref List<ParamSpec> j, ref string k, ref List<ParamSpec>.Enumerator l, ref ParamSpec m, ref ParamSpec n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string message, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent component)
    {
        // The component call comes before the exit values are set. If it throws, exitKind and
        // resumeState keep whatever they held before.
        component.getParentFieldgetAuthenticated(message); exitKind = 5; resumeState = 396;
    }
    /// <summary>
    /// Branches on whether text is exactly the empty string. The zero-length char array used to
    /// build that string is also stored in boxed.
    /// </summary>
    private static void BranchOnEmptyText(ref int state, ref int b, ref int c, ref object boxed, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string text, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref string aa, ref Guid ab, ref string ac, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ad, ref string ae, ref string af, ref string ag, string ah, string ai, CodeIDECSharpComponent aj)
    {
        char[] emptyChars = new char[0]{}; object boxedChars = emptyChars; boxed = boxedChars;
        // The comparison is string equality with "", so a null text counts as not empty and goes
        // to 36 along with any real content. Only "" itself goes to 35.
        var isNotEmpty = text == new string(emptyChars) ? 0 : 1; int nextState = isNotEmpty * 1 + 35;
        state = nextState;
    }
    /// <summary>
    /// Sets exit kind 5 and resume state 413 for the driver and returns false. The return value
    /// carries no result on this path.
    /// </summary>
    private static bool LeaveReadStep(ref int a, ref int exitKind, ref int resumeState, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation h, ref IEnumerable<Diagnostic> i, ref string j, ref bool k, ref CancellationToken l, ref ScriptState<object> m, ref MethodInfo n, CodeIDECSharpComponent o, GH_IReader p)
    {
        exitKind = 5; resumeState = 413;
        return false;
    }
    /// <summary>
    /// Goes to 47 when a file exists at path and to 46 otherwise.
    /// </summary>
    private static void BranchOnFileExists(ref int state, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string path, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref string aa, ref Guid ab, ref string ac, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ad, ref string ae, ref string af, ref string ag, string ah, string ai, CodeIDECSharpComponent aj)
    {
        // File.Exists returns false rather than throwing for a null, empty or malformed path and
        // for a path the caller may not read. All of those cases take state 46, the same as a
        // missing file.
        var fileExists = System.IO.File.Exists(path) ? 1 : 0; int nextState = fileExists * 1 + 46;
        state = nextState;
    }
    /// <summary>
    /// Clears the ref flag and leaves the block with exit kind 5 and resume state 21. The false
    /// return matches the cleared flag.
    /// </summary>
    private static bool ClearFlagAndLeave(ref int a, ref int exitKind, ref int resumeState, Exception d, ref string e, ref string f, ref string g, ref bool flag, ref string i, ref object j, CodeIDECSharpComponent k, string l)
    {
        // The flag is reset before leaving so that code resuming at 21, or a later ReturnFlag,
        // sees false.
        bool cleared = false; flag = cleared; exitKind = 5; resumeState = 21;
        return false;
    }
    /// <summary>
    /// Branches on whether the component already holds a non-null IsGrantedsetKeySpec. A non-null
    /// value gives 1 * 3 + 185 = 188, and null gives 185.
    /// </summary>
    private static void BranchOnScriptInstance(ref int state, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<ParamSpec> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent component, IGH_DataAccess ac)
    {
        var hasInstance = component.IsGrantedsetKeySpec != null ? 1 : 0; int nextState = hasInstance * 3 + 185;
        state = nextState;
    }
    /// <summary>
    /// One pass of a loop that copies using lines into the usings set. It reads Current before
    /// calling MoveNext, so the enumerator must already be on a valid element when this step is
    /// entered.
    /// </summary>
    private static string AddCurrentUsing(ref int state, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.TokenOrigingetIsRetval e, ref object f, ref string g, ref HashSet<string> usings, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator usingEnumerator, ref string current, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
    {
        var currentUsing = usingEnumerator.Current; current = currentUsing;
        // Adding to a HashSet ignores a value that is already present, so a using that appears
        // twice is kept once. If MoveNext finds another element the state is 1 * -2 + 273 = 271 to
        // repeat this step; at the end it is 273.
        usings.Add(current); int nextState = (usingEnumerator.MoveNext() ? 1 : 0) * -2 + 273;
        state = nextState;
        return null;
    }
    /// <summary>
    /// Branches on flag and always returns false. A set flag gives 0 * 1 + 146 = 146 and a cleared
    /// flag gives 147.
    /// </summary>
    private static bool BranchOnFlag(ref int state, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol k, ref bool flag, ref bool m, ref List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax o, ref INamedTypeSymbol p, ref INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u)
    {
        var isUnset = flag ? 0 : 1; state = isUnset * 1 + 146;
        return false;
    }
    /// <summary>
    /// Resets the text accumulator to empty and the counter to zero, then moves to state 333. Both
    /// are ref locals, so the step that follows starts from a clean value even on a repeat pass.
    /// </summary>
    private static void ResetTextAndCounter(ref int state, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object boxed, ref bool h, ref List<ParamSpec> i, ref List<ParamSpec> j, ref string k, ref List<ParamSpec>.Enumerator l, ref ParamSpec m, ref ParamSpec n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string text, ref int counter, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
    {
        // The empty char array is kept in boxed, and the same array builds the empty string on the
        // next line.
        char[] emptyChars = new char[0]{}; object boxedChars = emptyChars; boxed = boxedChars;
        text = new string(emptyChars);
        counter = 0;
        state = 333;
    }
    /// <summary>
    /// Ends the machine with exit kind 0 and hands back the current flag as its result.
    /// </summary>
    private static bool ReturnFlag(ref int a, ref int exitKind, ref int c, Exception d, ref string e, ref string f, ref string g, ref bool flag, ref string i, ref object j, CodeIDECSharpComponent k, string l)
    {
        bool result = flag; exitKind = 0; return result;
    }
    /// <summary>
    /// Sets exit kind 3 with resume state 87 and touches nothing else.
    /// </summary>
    private static void LeaveEnvironmentStep(ref int a, ref int exitKind, ref int resumeState, Exception d, ref string e, ref object f, ref string g, ref string h, ref CancellationToken i, ref IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, CodeIDECSharpComponent q)
    {
        {
            exitKind = 3;
            resumeState = 87;
        }
    }
    /// <summary>
    /// Converts value and stores the result at arguments[index], then always moves to state 198.
    /// index must be inside the arguments array, or the store throws IndexOutOfRangeException.
    /// </summary>
    private static void ConvertArgument(ref int state, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] arguments, ref int h, ref int index, ref object value, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<ParamSpec> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
    {
        // The converted value, not the raw input, is what ends up in the argument array used for
        // the later call.
        arguments[index] = Microsoft.CodeAnalysis.ConvertTimeFromUtcArgumentInvalidType.StrongNamePublicKeyBlobMakeByRefType.CalendarTyperemoveUnhandledException(value); state = 198;
    }
    /// <summary>
    /// Branches on whether path was set. It returns null on every path; state carries the outcome.
    /// </summary>
    private static List<string> BranchOnPath(ref int state, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> i, ref System.Collections.Generic.KeyValuePair<string, string> j, ref string path, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
    {
        // A null path gives 1 * 5 + 107 = 112 and a non-null path gives 107. An empty string is
        // not null, so it takes 107.
        var isMissing = path != null ? 0 : 1; int nextState = isMissing * 5 + 107;
        state = nextState;
        return default(List<string>);
    }
    /// <summary>
    /// Sets exit kind 5 and resume state 376 so the driver leaves the current block and later
    /// continues at 376.
    /// </summary>
    private static void LeaveCompileStep(ref int a, ref int exitKind, ref int resumeState, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<ParamSpec> i, ref List<ParamSpec> j, ref string k, ref List<ParamSpec>.Enumerator l, ref ParamSpec m, ref ParamSpec n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
    {
        {
            exitKind = 5;
            resumeState = 376;
        }
    }
    /// <summary>
    /// Branches on the component's GetTypeInfoOfGuidTypeSpec flag: true gives 226 and false gives
    /// 225. It always returns false.
    /// </summary>
    private static bool BranchOnPreviewFlag(ref int state, ref int b, ref int c, ref CodeIDEScriptBase d, ref BoundingBox e, CodeIDECSharpComponent component)
    {
        int nextState = (component.GetTypeInfoOfGuidTypeSpec ? 1 : 0) * 1 + 225;
        state = nextState;
        return false;
    }
    /// <summary>
    /// Stores the on-disk location of the assembly that defines CodeIDEScriptBase in path, then
    /// branches on it the same way as BranchOnPath.
    /// </summary>
    private static List<string> ReadScriptAssemblyLocation(ref int state, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> i, ref System.Collections.Generic.KeyValuePair<string, string> j, ref string path, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
    {
        // Assembly.Location is an empty string rather than null for an assembly loaded from bytes.
        // That case still passes the null test below and goes to 107 like a real path.
        var assemblyLocation = typeof(CodeIDEScriptBase).Assembly.Location; path = assemblyLocation;
        // Only null goes to 112; every other value, including empty, goes to 107.
        var isMissing = path != null ? 0 : 1; int nextState = isMissing * 5 + 107;
        state = nextState;
        return default(List<string>);
    }
}
