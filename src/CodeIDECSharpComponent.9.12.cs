/*
 * Implements the separate steps of one larger state machine for a C# script component. Each static
 * method is a single step: it reads and writes the machine's locals through ref parameters, and
 * then it either stores the next step number in `state` or sets `exitState` and returns a result.
 * The steps cover several jobs: reading a script method's parameters through a Roslyn semantic
 * model, filling an argument array and advancing the matching indexes, resolving path templates
 * and checking whether files exist, filtering compiler diagnostics, and collecting lines. The
 * dispatcher must pass the same variables to every step, because a value written in one step is
 * read only by later steps. A two-way branch is encoded as `flag * k + base`, so a true test
 * selects `base + k` and a false test selects `base`.
 */
using Eto.Drawing;
using Grasshopper;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Text;
using Python.Runtime;
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Resets the text scratch locals before a later step fills them: `buffer` and `text` both
        /// come from one zero-length char array, `position` returns to 0, and control moves on to
        /// step 333.
        /// </summary>
        private static void getEncodingNameZeroFreeGlobalAllocAnsi(ref int state, ref int exitState, ref int reserved, Exception d, ref string e, ref Exception f, ref object buffer, ref bool i, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> j, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> k, ref string l, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator m, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId n, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId o, ref DefaultInterpolatedStringHandler p, ref string text, ref int position, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref global::Grasshopper.Kernel.GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int Start, int End) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref global::System.Xml.Linq.XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string Value, string Line)> bd, ref (string Value, string Line) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref global::Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref global::Microsoft.CodeAnalysis.Compilation bj, ref global::System.Collections.Generic.IEnumerable<global::Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref global::System.Threading.CancellationToken bm, ref global::Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref global::System.Reflection.MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            // A zero-length array is used so that `buffer` and `text` start out consistent; any
            // later code that indexes from `position` begins at the start of an empty text.
            char[] emptyChars = new char[0];
            buffer = emptyChars;
            text = new string(emptyChars);
            position = 0;
            state = 333;
        }
        /// <summary>
        /// Checks whether a line enumerator is present: a non-null `lineEnumerator` goes to step
        /// 374 and a null one goes to step 375, so any step that walks the enumerator must be
        /// reached only through 374.
        /// </summary>
        private static void STORECATEGORYINSTANCEUIntPtr(ref int state, ref int exitState, ref int reserved, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> j, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> k, ref string l, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator m, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId n, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref global::Grasshopper.Kernel.GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int Start, int End) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref global::System.Xml.Linq.XDocument az, ref IEnumerator<string> lineEnumerator, ref string bb, ref string bc, ref IEnumerator<(string Value, string Line)> bd, ref (string Value, string Line) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref global::Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref global::Microsoft.CodeAnalysis.Compilation bj, ref global::System.Collections.Generic.IEnumerable<global::Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref global::System.Threading.CancellationToken bm, ref global::Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref global::System.Reflection.MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            int missing;
            if (lineEnumerator != null) missing = 0; else
            {
                missing = 1;
            }
            // The offset is 0 when the enumerator exists and 1 when it is null, so the target is
            // 374 or 375.
            state = missing + 374;
        }
        /// <summary>
        /// Returns the embedded `def_AGENTS` resource, decoded as UTF-8 with surrounding whitespace
        /// trimmed, and sets `exitState` to 0 to show that this step ends the run with a value
        /// rather than naming another step.
        /// </summary>
        private static string FixupDatagetHostContext(ref int state, ref int exitState, ref int reserved)
        {
            // Trim removes leading and trailing whitespace and newlines from the resource text, so
            // callers never see padding around the content.
            string agents = System.Text.Encoding.UTF8.GetString(GhostWriter.Properties.Resources.def_AGENTS).Trim();
            exitState = 0;
            return agents;
        }
        /// <summary>
        /// Records the file path of the assembly that defines `GH_Component` in
        /// `grasshopperLocation` and then moves to step 77; later steps can use this value to
        /// locate files next to the loaded Grasshopper assembly.
        /// </summary>
        private static void TypedValueAppIdAuthority(ref int state, ref int exitState, ref int reserved, Exception d, ref string e, ref object f, ref string g, ref string i, ref System.Threading.CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string grasshopperLocation, ref string o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
        {
            grasshopperLocation = typeof(Grasshopper.Kernel.GH_Component).Assembly.Location;
            state = 77;
        }
        /// <summary>
        /// Handles one script parameter: it takes the enumerator's current `ParameterSyntax`, reads
        /// its identifier text as the name, and resolves its declared type through the semantic
        /// model. It sets the Grasshopper access mode to `item` by default and branches on whether
        /// the type is an `INamedTypeSymbol`. The enumerator must already have been advanced with
        /// `MoveNext`, and `semanticModel` must belong to the tree that contains the parameter.
        /// </summary>
        private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> MessageSurrogateGetEncoder(ref int state, ref int exitState, ref int reserved, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> d, ref string e, ref string[] f, ref object g, ref CancellationToken cancellationToken, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l, ref SemanticModel semanticModel, ref MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref global::System.Xml.Linq.XDocument q, ref SeparatedSyntaxList<ParameterSyntax> r, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref global::Grasshopper.Kernel.GH_ParamAccess access, ref global::Microsoft.CodeAnalysis.INamedTypeSymbol namedType, ref global::System.Collections.Immutable.ImmutableArray<ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
        {
            parameter = parameterEnumerator.Current;
            identifier = parameter.Identifier;
            parameterName = identifier.Text;
            // A default token cannot be cancelled, so the symbol lookup always runs to completion.
            cancellationToken = default;
            parameterType = semanticModel.GetDeclaredSymbol(parameter, cancellationToken).Type;
            // `item` is only the starting value; a later step that sees a collection type can
            // replace it before the parameter is registered.
            access = global::Grasshopper.Kernel.GH_ParamAccess.item;
            // Array types and type parameters are not `INamedTypeSymbol`, so for them `namedType`
            // is null and generic type arguments cannot be inspected.
            namedType = parameterType as INamedTypeSymbol;
            int notNamed;
            if (namedType != null) notNamed = 0; else
            {
                notNamed = 1;
            }
            // A named type goes to step 168, where its type arguments can be examined, and any
            // other type goes to step 169.
            state = notNamed + 168;
            return null;
        }
        /// <summary>
        /// Adds the current `line` to `collected` and steps `lineIndex` forward. This step never
        /// reads `lines[lineIndex]` itself, so an earlier step must have placed the line to add
        /// into `line`.
        /// </summary>
        private static string SetLastWriteTimeUtcgetDefaultString(ref int state, ref int exitState, ref int reserved, Exception d, ref DigestValueSizeUsedSize e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] lines, ref int lineIndex, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> collected, ref string line, ref string w, ref string x, ref List<string> y, string z)
        {
            collected.Add(line);
            lineIndex = lineIndex + 1;
            // If more lines remain, the target is 287 - 6 = 281, which continues the loop;
            // otherwise it is 287. Example: with `lines.Length` of 3, index 1 becomes 2, 2 < 3, so
            // the target is 281; index 2 becomes 3, 3 < 3 is false, so the target is 287.
            state = (lineIndex < lines.Length ? 1 : 0) * -6 + 287;
            return null;
        }

        /// <summary>
        /// Resolves one path template from a key/value entry: it replaces a fixed two-character
        /// placeholder in `entry.Value` with `replacement` and stores the result in `resolvedPath`.
        /// It then branches on whether that file exists on disk.
        /// </summary>
        private static void getPercentPositivePatterngetIsTypeRef(ref int state, ref int exitState, ref int reserved, Exception d, ref string replacement, ref object buffer, ref string g, ref string i, ref System.Threading.CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> entry, ref string resolvedPath, ref string n, ref string o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
        {
            string value = entry.Value;
            // The placeholder is built one character at a time in a local array, and that array is
            // also kept in the shared `buffer` local.
            char[] placeholder = new char[2];
            buffer = placeholder;
            placeholder[0] = (char)(18 ^ 60);
            placeholder[1] = (char)(190 ^ 144);
            // `string.Replace` replaces every occurrence, so a template that repeats the
            // placeholder has each occurrence set to `replacement`.
            resolvedPath = value.Replace(new string(placeholder), replacement);
            // An existing file leads to step 65 + 17 = 82 and a missing one to step 65, so only
            // resolved paths that exist go on to the step that uses them.
            state = (File.Exists(resolvedPath) ? 1 : 0) * 17 + 65;
        }
        /// <summary>
        /// Unconditional jump: moves to step 382 without touching any local, which joins two paths
        /// of the machine at one step.
        /// </summary>
        private static void UndefinedConcurrentBagTryTakeSteals(ref int state, ref int exitState, ref int reserved, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> j, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> k, ref string l, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator m, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId n, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref global::Grasshopper.Kernel.GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int Start, int End) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref global::System.Xml.Linq.XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string Value, string Line)> bd, ref (string Value, string Line) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref global::Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref global::Microsoft.CodeAnalysis.Compilation bj, ref global::System.Collections.Generic.IEnumerable<global::Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref global::System.Threading.CancellationToken bm, ref global::Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref global::System.Reflection.MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            state = 382;
        }

        /// <summary>
        /// Ends the run with `exitState` 5 and a null list; the exit code, not the return value, is
        /// what the dispatcher reads from this step.
        /// </summary>
        private static List<string> IsTokenProperlyAssignedDestination(ref int state, ref int exitState, ref int reserved, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref global::System.Xml.Linq.XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string Value, string Line)> o, ref (string Value, string Line) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
            exitState = 5;
            return null;
        }

        /// <summary>
        /// Branches on whether the file at `filePath` exists: an existing file goes to step 109 and
        /// a missing one to step 112.
        /// </summary>
        private static List<string> SoapTypeAttributeModuleRef(ref int state, ref int exitState, ref int reserved, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref global::System.Xml.Linq.XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string filePath, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string Value, string Line)> o, ref (string Value, string Line) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
            int missing;
            if (File.Exists(filePath)) missing = 0; else
            {
                missing = 1;
            }
            // The flag is 1 only when the file is missing, so the target is 109 + 3 = 112 in that
            // case and 109 otherwise.
            state = missing * 3 + 109;
            return null;
        }
        /// <summary>
        /// Advances `valueEnumerator`, whose items pair a value with the line it came from. When an
        /// item is available the target is 383 - 5 = 378, where `Current` can be read; when the
        /// sequence is exhausted the target is 383, which leaves the loop.
        /// </summary>
        private static void CharSetsetPercentSymbol(ref int state, ref int exitState, ref int reserved, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> j, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> k, ref string l, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator m, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId n, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref global::Grasshopper.Kernel.GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int Start, int End) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref global::System.Xml.Linq.XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string Value, string Line)> valueEnumerator, ref (string Value, string Line) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref global::Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref global::Microsoft.CodeAnalysis.Compilation bj, ref global::System.Collections.Generic.IEnumerable<global::Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref global::System.Threading.CancellationToken bm, ref global::Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref global::System.Reflection.MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            state = (valueEnumerator.MoveNext() ? 1 : 0) * -5 + 383;
        }
        /// <summary>
        /// Ends this path at once with `exitState` 0 and a false result, without reading the
        /// preview arguments or the script instance.
        /// </summary>
        private static bool OutOfMemoryReflectionPermissionFlag(ref int state, ref int exitState, ref int reserved, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, Grasshopper.Kernel.IGH_PreviewArgs f)
        {
            exitState = 0;
            return false;
        }

        /// <summary>
        /// Tests whether the parameter at `paramIndex` in the component's
        /// `setSurrogateSelectorXmlAttribute` list is an output. Outputs go to step 347 and
        /// everything else goes to step 348. `paramIndex` must be in range for the list, which the
        /// increment step ensures before it loops back.
        /// </summary>
        private static void PopDirectionalFormatlptcomp(ref int state, ref int exitState, ref int reserved, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> j, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> k, ref string l, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator m, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId n, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref global::Grasshopper.Kernel.GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int paramIndex, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int Start, int End) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref global::System.Xml.Linq.XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string Value, string Line)> bd, ref (string Value, string Line) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref global::Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref global::Microsoft.CodeAnalysis.Compilation bj, ref global::System.Collections.Generic.IEnumerable<global::Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref global::System.Threading.CancellationToken bm, ref global::Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref global::System.Reflection.MethodInfo bo, ref Exception bp, CodeIDECSharpComponent component)
        {
            int notOutput;
            if (component.setSurrogateSelectorXmlAttribute[paramIndex].IsOutput) notOutput = 0; else
            {
                notOutput = 1;
            }
            state = notOutput + 347;
        }
        /// <summary>
        /// Acts as the loop increment over `setSurrogateSelectorXmlAttribute`. It moves
        /// `paramIndex` forward and, while entries remain, goes to step 351 - 5 = 346; once the
        /// list is finished it goes to step 351. Example: with a count of 2, index 0 becomes 1, 1
        /// &lt; 2, so the target is 346; index 1 becomes 2, so the target is 351.
        /// </summary>
        private static void ReplicatorsetIsConsoleEnabled(ref int state, ref int exitState, ref int reserved, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> j, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> k, ref string l, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator m, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId n, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref global::Grasshopper.Kernel.GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int paramIndex, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int Start, int End) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref global::System.Xml.Linq.XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string Value, string Line)> bd, ref (string Value, string Line) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref global::Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref global::Microsoft.CodeAnalysis.Compilation bj, ref global::System.Collections.Generic.IEnumerable<global::Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref global::System.Threading.CancellationToken bm, ref global::Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref global::System.Reflection.MethodInfo bo, ref Exception bp, CodeIDECSharpComponent component)
        {
            paramIndex = paramIndex + 1;
            state = (paramIndex < component.setSurrogateSelectorXmlAttribute.Count ? 1 : 0) * -5 + 351;
        }
        /// <summary>
        /// Moves `paramIndex` and `argIndex` forward together, so the parameter list and the
        /// argument array stay in step. The loop goes back to step 216 - 8 = 208 while parameters
        /// remain and exits to step 216 after the last one.
        /// </summary>
        private static void BinaryFormatterMainAssembly(ref int state, ref int exitState, ref int reserved, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> parameters, ref int paramIndex, ref int argIndex, ref global::Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, Grasshopper.Kernel.IGH_DataAccess ad)
        {
            paramIndex = paramIndex + 1;
            argIndex = argIndex + 1;
            // Example: with 3 parameters, paramIndex 2 becomes 3, and 3 < 3 is false, so the
            // machine exits to step 216; by then `argIndex` has advanced the same number of times.
            state = (paramIndex < parameters.Count ? 1 : 0) * -8 + 216;
        }
        /// <summary>
        /// Branches on whether the file at `filePath` exists: an existing file goes to step 45 and
        /// a missing one to step 44.
        /// </summary>
        private static void getKeyPasswordsetSystemAcl(ref int state, ref int exitState, ref int reserved, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string filePath, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref DefaultInterpolatedStringHandler aa, ref string ab, ref Guid ac, ref string ad, ref DefaultInterpolatedStringHandler ae, ref string af, ref string ag, ref string ah, string ai, string aj, CodeIDECSharpComponent ak)
        {
            state = (File.Exists(filePath) ? 1 : 0) + 44;
        }
        /// <summary>
        /// Filters compiler diagnostics down to the entries the cached predicate accepts, stores
        /// them in `errors`, and branches on whether any remain: an empty list goes to step 254 and
        /// a non-empty one to step 255. The method always returns null, because the result is
        /// carried by `state` and `errors`.
        /// </summary>
        private static string CreateTypegetIsOut(ref int state, ref int exitState, ref int reserved, ref List<global::Microsoft.CodeAnalysis.Diagnostic> errors, ref object e, ref string f, ref DefaultInterpolatedStringHandler g, System.Collections.Generic.IEnumerable<global::Microsoft.CodeAnalysis.Diagnostic> diagnostics)
        {
            // The predicate delegate is created on first use and kept in a static field, so later
            // runs reuse it instead of allocating a new one. `ToList` runs the filter once, so the
            // count check and any later reporting see the same entries.
            errors = System.Linq.Enumerable.ToList(Enumerable.Where(diagnostics, CodeIDECSharpComponent.SByteTaskFactory.RegisterAssemblyRemotingConfiguration ?? (CodeIDECSharpComponent.SByteTaskFactory.RegisterAssemblyRemotingConfiguration = new Func<Diagnostic, bool>(CodeIDECSharpComponent.SByteTaskFactory.ActivationTypeSafeCspKeyHandle.GetArgumentConsoleKeyInfo))));
            int hasErrors;
            if (errors.Count == 0) hasErrors = 0; else
            {
                hasErrors = 1;
            }
            // Zero matching diagnostics gives a flag of 0 and step 254; one or more gives step
            // 255.
            state = hasErrors + 254;
            return null;
        }

        /// <summary>
        /// Stores the value read for the current parameter into the argument array at `argIndex`
        /// and goes to step 198. `argIndex` must be less than `arguments.Length`, and the paired
        /// index advance keeps it aligned with the parameter being handled.
        /// </summary>
        private static void randomDescriptionData(ref int state, ref int exitState, ref int reserved, Exception d, ref object e, ref object[] f, ref object[] arguments, ref int i, ref int argIndex, ref object value, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> w, ref int x, ref int y, ref global::Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, Grasshopper.Kernel.IGH_DataAccess ad)
        {
            arguments[argIndex] = value;
            state = 198;
        }
        /// <summary>
        /// Branches on whether the file at `filePath` exists: an existing file goes to step 41 and
        /// a missing one to step 40. This mirrors the check at steps 44 and 45 but reads a
        /// different path local.
        /// </summary>
        private static void getCreationTimeAccessRightType(ref int state, ref int exitState, ref int reserved, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string filePath, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref DefaultInterpolatedStringHandler aa, ref string ab, ref Guid ac, ref string ad, ref DefaultInterpolatedStringHandler ae, ref string af, ref string ag, ref string ah, string ai, string aj, CodeIDECSharpComponent ak)
        {
            state = (File.Exists(filePath) ? 1 : 0) + 40;
        }
    }
}
