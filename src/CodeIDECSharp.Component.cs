/*
 * Defines a Grasshopper component for C# scripts as a set of small static steps, each of which
 * moves a shared state number forward instead of running a whole routine. Every step receives the
 * state variables by ref. It either writes the number of the step to run next into nextState, or
 * ends the sequence by setting running to 0. Branching steps encode the choice as (condition ? 1 :
 * 0) * offset + base, so a false condition gives base and a true one gives base + offset. A
 * negative offset jumps back to an earlier step, which is how the loops over inputs, outputs,
 * classes, files and lines are formed, with their counters and enumerators passed by ref so
 * progress survives between steps.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Collections.Concurrent;
using GhostWriter.Parameters;
namespace GhostWriter
{
    /// <summary>
    /// Holds only static step methods. Instance state such as InputParameters, ScriptInstance,
    /// TryResolvePackagePath and the restore methods is reached through the component argument, so
    /// each step works on whichever component it is handed.
    /// </summary>
    public sealed class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Branches on whether a reference path is present. Only referencePath is read, and the
        /// List&lt;string&gt; result is always default, that is null.
        /// </summary>
        private static List<string> CheckReferencePathStep(ref int nextState, ref int running, ref int c, System.Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string referencePath, ref string m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref System.Collections.Generic.IEnumerator<(string Path, string Content)> o, ref (string Path, string Content) p, ref string q, ref System.Exception r, string s, CodeIDECSharpComponent component)
        {
            // A non-null path gives 0 * 5 + 94 = 94 and a null path gives 1 * 5 + 94 = 99, so here
            // the present case lands on the lower number.
            nextState = ((referencePath is not null) ? 0 : 1) * 5 + 94;
            return default;
        }
        /// <summary>
        /// Tries to locate a package on disk. packagePath is filled through the out argument of
        /// TryResolvePackagePath and reaches later steps through the ref.
        /// </summary>
        private static void TryResolvePackageStep(ref int nextState, ref int running, ref int c, System.Exception d, ref object e, ref string f, ref string packageName, ref string packagePath, ref string j, ref System.Exception k, CodeIDECSharpComponent component)
        {
            // Success gives 1 * 1 + 426 = 427 and failure gives 426. On failure packagePath still
            // holds whatever TryResolvePackagePath assigned to its out parameter.
            nextState = ((component.TryResolvePackagePath(packageName, out packagePath)) ? 1 : 0) * 1 + 426;
        }
        /// <summary>
        /// Branches on the isScriptClass flag, which this step reads but does not compute. The bool
        /// result is always false.
        /// </summary>
        private static bool ScriptClassCheckStep(ref int nextState, ref int running, ref int c, System.Exception d, ref object e, ref CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode i, ref Microsoft.CodeAnalysis.MetadataReferenceProperties j, ref Microsoft.CodeAnalysis.SemanticModel k, ref Microsoft.CodeAnalysis.INamedTypeSymbol l, ref bool m, ref bool isScriptClass, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref Microsoft.CodeAnalysis.INamedTypeSymbol r, ref bool s, ref System.Exception t, ref string u, string v)
        {
            // A script class gives 1 * 1 + 140 = 141; anything else gives 140.
            nextState = ((isScriptClass) ? 1 : 0) * 1 + 140;
            return default;
        }
        /// <summary>
        /// Entry step of source generation. It reads none of its inputs and only points control at
        /// step 299.
        /// </summary>
        private static void GenerateSourceStartStep(ref int nextState, ref int running, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref List<ScriptParameter> j, ref List<ScriptParameter> k, ref string l, ref List<ScriptParameter>.Enumerator m, ref ScriptParameter n, ref ScriptParameter o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int start, int length) av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref System.Collections.Generic.IEnumerator<(string Path, string Content)> bd, ref (string Path, string Content) be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent component)
        {
            nextState = 299;
        }
        /// <summary>
        /// Checks for a project file at projectPath. This step only reads the path, so it must
        /// already hold the intended value.
        /// </summary>
        private static void ProjectFileExistsStep(ref int nextState, ref int running, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string projectPath, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref string aa, ref System.Guid ab, ref string ac, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ad, ref string ae, ref string af, ref string ag, string ah, string ai, CodeIDECSharpComponent component)
        {
            // An existing file gives 43 and a missing one gives 42. File.Exists returns false
            // rather than throwing for null, empty or invalid paths and when access is denied, so
            // all of those take the 42 branch.
            nextState = ((File.Exists(projectPath)) ? 1 : 0) * 1 + 42;
        }
        /// <summary>
        /// Loop tail for the inputs: advances inputIndex, then decides whether to run the loop body
        /// again.
        /// </summary>
        private static void NextInputStep(ref int nextState, ref int running, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int inputIndex, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref List<ScriptParameter> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref System.Exception ab, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // The increment comes before the test, so the index compared is the one the next pass
            // will use.
            inputIndex += 1;
            // With three inputs, moving inputIndex from 1 to 2 gives 2 < 3, so 1 * -12 + 188 = 176
            // and the body runs again. Moving from 2 to 3 fails the test and gives 188, leaving
            // the loop. Count is re-read on each pass, so resizing InputParameters mid-loop moves
            // the bound.
            nextState = ((inputIndex < component.InputParameters.Count) ? 1 : 0) * -12 + 188;
        }
        /// <summary>
        /// Terminal step: it clears running and leaves nextState as it was.
        /// </summary>
        private static void EndStep(ref int nextState, ref int running, ref int c)
        {
            running = 0;
        }
        /// <summary>
        /// Loop tail for the outputs. outputIndex and paramIndex advance together, so the gap
        /// between them stays fixed across passes.
        /// </summary>
        private static void NextOutputStep(ref int nextState, ref int running, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref List<ScriptParameter> outputs, ref int outputIndex, ref int paramIndex, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref System.Exception ab, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            outputIndex += 1;
            paramIndex += 1;
            // While outputIndex < outputs.Count the result is 1 * -8 + 203 = 195, repeating the
            // body; once the list is exhausted it is 203. An empty outputs list also gives 203
            // after the first increment.
            nextState = ((outputIndex < outputs.Count) ? 1 : 0) * -8 + 203;
        }
        /// <summary>
        /// Final restore step: it runs both restore calls, marks the component restored and stops
        /// the sequence.
        /// </summary>
        private static void RestoreStateStep(ref int nextState, ref int running, ref int c, ref object d, CodeIDECSharpComponent component)
        {
            // File content is restored first, then dependencies.
            component.RestoreDeserialisedFileContent();
            component.RestoreDependencies();
            // The flag is set only after both calls return. If either call throws, IsRestored
            // keeps its previous value and this step does not clear running.
            component.IsRestored = true;
            running = 0;
        }
        /// <summary>
        /// Splits a package string at '@'. The text before the first '@' becomes packageName, and
        /// the full split stays in parts for later steps.
        /// </summary>
        private static void SplitPackageVersionStep(ref int nextState, ref int running, ref int c, System.Exception d, ref object e, ref string package, ref string g, ref string i, ref string packageName, ref string k, ref string[] parts, ref string m, ref string n, ref string o, ref System.Exception p, CodeIDECSharpComponent component)
        {
            parts = package.Split('@');
            packageName = parts[0];
            nextState = ((parts.Length > 1) ? 1 : 0) * 1 + 435;
        }
        /// <summary>
        /// Starts source generation from empty text: buffer and source both begin empty and index
        /// starts at 0 before control moves to step 320.
        /// </summary>
        private static void InitSourceBuilderStep(ref int nextState, ref int running, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object buffer, ref bool i, ref List<ScriptParameter> j, ref List<ScriptParameter> k, ref string l, ref List<ScriptParameter>.Enumerator m, ref ScriptParameter n, ref ScriptParameter o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string source, ref int index, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int start, int length) av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref System.Collections.Generic.IEnumerator<(string Path, string Content)> bd, ref (string Path, string Content) be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent component)
        {
            // A zero-length char array; buffer keeps a reference to it typed as object.
            char[] chars = new char[0];
            buffer = chars;
            // A string built from an empty array is the empty string.
            source = new string(chars);
            index = 0;
            nextState = 320;
        }
        /// <summary>
        /// Fetches the script instance for preview. The as cast yields null when ScriptInstance is
        /// not a CodeIDEScriptBase instead of throwing.
        /// </summary>
        private static bool PreviewScriptCheckStep(ref int nextState, ref int running, ref int c, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_PreviewArgs args)
        {
            // script is assigned inside the condition, so it is always written, possibly with
            // null, before the branch. A non-null instance goes to 219 and a null one to 220.
            nextState = (((script = component.ScriptInstance as CodeIDEScriptBase) is not null) ? 0 : 1) * 1 + 219;
            return default;
        }
        /// <summary>
        /// Advances the class-declaration enumerator by one position. The bool result is always
        /// false.
        /// </summary>
        private static bool NextClassStep(ref int nextState, ref int running, ref int c, System.Exception d, ref object e, ref CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode i, ref Microsoft.CodeAnalysis.MetadataReferenceProperties j, ref Microsoft.CodeAnalysis.SemanticModel k, ref Microsoft.CodeAnalysis.INamedTypeSymbol l, ref bool m, ref bool n, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classes, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref Microsoft.CodeAnalysis.INamedTypeSymbol r, ref bool s, ref System.Exception t, ref string u, string v)
        {
            // List<T>.Enumerator is a struct, so the ref is what carries MoveNext's progress back
            // to the caller's copy; a by-value copy would restart from the same position every
            // time. A next element gives 1 * -13 + 135 = 122, back into the body, and exhaustion
            // gives 135.
            nextState = ((classes.MoveNext()) ? 1 : 0) * -13 + 135;
            return default;
        }
        /// <summary>
        /// Finds the RhinoCommon assembly file by taking the assembly that defines
        /// Rhino.Geometry.Curve.
        /// </summary>
        private static void RhinoCommonPathStep(ref int nextState, ref int running, ref int c, System.Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref System.Collections.Generic.IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string rhinoCommonPath, ref string o, ref string p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, CodeIDECSharpComponent component)
        {
            // Location is the file path of the assembly actually loaded in this process, not a
            // path looked up by name.
            rhinoCommonPath = typeof(Rhino.Geometry.Curve).Assembly.Location;
            nextState = 67;
        }
        /// <summary>
        /// Checks whether the found method is declared on a type other than CodeIDEScriptBase.
        /// </summary>
        private static bool DeclaringTypeCheckStep(ref int nextState, ref int running, ref int c, ref System.Reflection.MethodInfo method, System.Type type, string name)
        {
            // Any other declaring type gives 233, and CodeIDEScriptBase itself gives 1 * 1 + 233 =
            // 234. DeclaringType names the type that declares the method, so a method inherited
            // unchanged from CodeIDEScriptBase reports the base type and takes 234.
            nextState = ((method.DeclaringType != typeof(CodeIDEScriptBase)) ? 0 : 1) * 1 + 233;
            return default;
        }
        /// <summary>
        /// Terminal step: only running is cleared.
        /// </summary>
        private static void CompleteStep(ref int nextState, ref int running, ref int c)
        {
            running = 0;
        }
        /// <summary>
        /// Branches on whether the parameter's type symbol is generic. namedType must be non-null
        /// here, or reading IsGenericType throws.
        /// </summary>
        private static List<ScriptParameter> GenericTypeCheckStep(ref int nextState, ref int running, ref int c, ref List<ScriptParameter> d, ref string e, ref string[] f, ref object g, ref CancellationToken i, ref Microsoft.CodeAnalysis.SyntaxTree j, ref Microsoft.CodeAnalysis.SyntaxNode k, ref Microsoft.CodeAnalysis.MetadataReferenceProperties l, ref Microsoft.CodeAnalysis.SemanticModel m, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax n, ref System.Collections.Generic.Dictionary<string, string> o, ref string p, ref System.Xml.Linq.XDocument q, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> r, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator s, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax t, ref Microsoft.CodeAnalysis.SyntaxToken u, ref string v, ref Microsoft.CodeAnalysis.ITypeSymbol w, ref Grasshopper.Kernel.GH_ParamAccess x, ref Microsoft.CodeAnalysis.INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent component)
        {
            // A generic type gives 1 * 1 + 156 = 157, otherwise 156.
            nextState = ((namedType.IsGenericType) ? 1 : 0) * 1 + 156;
            return default;
        }
        /// <summary>
        /// Terminal step for package splitting. It leaves packageName and parts as the splitting
        /// step set them.
        /// </summary>
        private static void SplitPackageVersionEndStep(ref int nextState, ref int running, ref int c, System.Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string[] l, ref string m, ref string n, ref string o, ref System.Exception p, CodeIDECSharpComponent component)
        {
            running = 0;
        }
        /// <summary>
        /// Advances the enumerator over source files. IEnumerator&lt;string&gt; is an interface
        /// reference, so MoveNext acts on the enumerator object the caller holds.
        /// </summary>
        private static void NextSourceFileStep(ref int nextState, ref int running, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref List<ScriptParameter> j, ref List<ScriptParameter> k, ref string l, ref List<ScriptParameter>.Enumerator m, ref ScriptParameter n, ref ScriptParameter o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int start, int length) av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref System.Collections.Generic.IEnumerator<string> files, ref string bb, ref string bc, ref System.Collections.Generic.IEnumerator<(string Path, string Content)> bd, ref (string Path, string Content) be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent component)
        {
            // A next file gives 1 * -7 + 359 = 352, back into the loop body, and exhaustion gives
            // 359.
            nextState = ((files.MoveNext()) ? 1 : 0) * -7 + 359;
        }
        /// <summary>
        /// Terminal step that stops the sequence and reports false.
        /// </summary>
        private static bool DeclaringTypeEndStep(ref int nextState, ref int running, ref int c, ref System.Reflection.MethodInfo method, System.Type type, string name)
        {
            running = 0;
            return false;
        }
        /// <summary>
        /// Chooses the code path for one parameter by its access mode. index must lie inside
        /// parameters, because the List indexer throws ArgumentOutOfRangeException otherwise.
        /// </summary>
        private static void InputAccessCheckStep(ref int nextState, ref int running, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref List<ScriptParameter> parameters, ref List<ScriptParameter> k, ref string l, ref List<ScriptParameter>.Enumerator m, ref ScriptParameter n, ref ScriptParameter o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int index, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int start, int length) av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref System.Collections.Generic.IEnumerator<(string Path, string Content)> bd, ref (string Path, string Content) be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent component)
        {
            // The expression inverts the usual sense. List access gives (1 - 1) * -1 * 3 + 311 =
            // 311, while item or tree access gives (0 - 1) * -1 * 3 + 311 = 314.
            nextState = (((parameters[index].Access == Grasshopper.Kernel.GH_ParamAccess.list) ? 1 : 0) + -1) * -1 * 3 + 311;
        }
        /// <summary>
        /// Loop test over lines. It reads lineIndex but does not change it.
        /// </summary>
        private static void NextLineStep(ref int nextState, ref int running, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref List<ScriptParameter> j, ref List<ScriptParameter> k, ref string l, ref List<ScriptParameter>.Enumerator m, ref ScriptParameter n, ref ScriptParameter o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] lines, ref int lineIndex, ref string ar, ref string @as, ref string at, ref string au, ref (int start, int length) av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref System.Collections.Generic.IEnumerator<(string Path, string Content)> bd, ref (string Path, string Content) be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent component)
        {
            // While lineIndex < lines.Length the result is 1 * -7 + 348 = 341, into the body;
            // otherwise it is 348. An empty array goes straight to 348.
            nextState = ((lineIndex < lines.Length) ? 1 : 0) * -7 + 348;
        }
        /// <summary>
        /// Loop test over input parameters, using inputIndex as the counter and re-reading
        /// component.InputParameters.Count on every pass.
        /// </summary>
        private static void NextParameterCheckStep(ref int nextState, ref int running, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref List<ScriptParameter> j, ref List<ScriptParameter> k, ref string l, ref List<ScriptParameter>.Enumerator m, ref ScriptParameter n, ref ScriptParameter o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int inputIndex, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int start, int length) av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref System.Collections.Generic.IEnumerator<(string Path, string Content)> bd, ref (string Path, string Content) be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent component)
        {
            // While inputIndex < Count the result is 1 * -5 + 338 = 333; with no inputs the test
            // fails at once and gives 338.
            nextState = ((inputIndex < component.InputParameters.Count) ? 1 : 0) * -5 + 338;
        }
        /// <summary>
        /// Advances the enumerator over (Path, Content) reference files. The List&lt;string&gt;
        /// result is always null.
        /// </summary>
        private static List<string> NextReferenceFileStep(ref int nextState, ref int running, ref int c, System.Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref System.Collections.Generic.IEnumerator<(string Path, string Content)> files, ref (string Path, string Content) p, ref string q, ref System.Exception r, string s, CodeIDECSharpComponent component)
        {
            // A next file gives 1 * -5 + 112 = 107, back into the body, and exhaustion gives 112.
            nextState = ((files.MoveNext()) ? 1 : 0) * -5 + 112;
            return default;
        }
        /// <summary>
        /// Terminal step that stops the sequence and reports false.
        /// </summary>
        private static bool ResolveEndStep(ref int nextState, ref int running, ref int c, System.Exception d, ref string e, ref string f, ref string g, ref bool i, ref string j, ref object k, CodeIDECSharpComponent component, string m)
        {
            running = 0;
            return false;
        }
    }
}
