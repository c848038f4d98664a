/*
 * Each private static method is one step of a larger routine whose locals are passed in by
 * reference, so consecutive steps share state by writing through those refs instead of returning
 * it. A step does one small action and then either writes nextState to pick the following step, or
 * writes exitKind and returns the routine's real result. In every method shown, exitKind 0 comes
 * with a meaningful return value, while steps that only set nextState return default, which
 * callers should ignore. Steps that share an identical parameter list belong to the same routine:
 * filtering and joining lines, reading parameters and compiling a script, locating an assembly and
 * reading a document, drawing a preview, checking a file, and returning diagnostics. Some steps
 * set exitKind with handlerState, which records a separate continuation point.
 */
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System;
using System.IO;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Runtime.Loader;
using System.Linq;
using System.Xml.Linq;
using Rhino.Geometry;
using GhostWriter.Properties;
using static GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Starts walking the kept list by storing its enumerator in keptEnumerator, then moves on
        /// to step 0x106 (262), which presumably reads items from it. The string result is default
        /// because this step does not finish the routine.
        /// </summary>
        private static string BeginKeptLinesEnumeration(ref int nextState, ref int exitKind, ref int handlerState, Exception exception, ref TargetSiteUnknownWrapper closure, ref object buffer, ref string text, ref HashSet<string> seen, ref List<string> items, ref List<string>.Enumerator itemEnumerator, ref List<string> kept, ref List<string> extra, ref string[] lines, ref int index, ref string line, ref string trimmed, ref List<string>.Enumerator keptEnumerator, ref string current, ref List<string> first, ref List<string> second, ref string part1, ref string part2, ref string part3, ref List<string> output, string source)
        {
            // List<string>.Enumerator is a struct, so it is copied into the ref local so that
            // later steps advance the same cursor. Adding to or removing from kept while this
            // enumerator is live makes its next MoveNext throw InvalidOperationException.
            List<string>.Enumerator enumerator = kept.GetEnumerator();
            keptEnumerator = enumerator;
            nextState = 0x106;
            string result = default;
            return result;
        }

        /// <summary>
        /// Final step of the diagnostics-message routine: it hands back whatever message earlier
        /// steps built and ignores diagnosticList and the handler.
        /// </summary>
        private static string ReturnDiagnosticMessage(ref int nextState, ref int exitKind, ref int handlerState, ref List<Diagnostic> diagnosticList, ref object buffer, ref string message, ref DefaultInterpolatedStringHandler handler, IEnumerable<Diagnostic> diagnostics)
        {
            string result = message;
            // exitKind 0 marks a normal return, so the caller takes this method's return value as
            // the routine's result; message may be null if no earlier step assigned it.
            exitKind = 0x0;
            return result;
        }

        /// <summary>
        /// Drawing step of the preview routine, run after GetPreviewScript has stored the
        /// component's script in the shared script local.
        /// </summary>
        private static bool DrawScriptWires(ref int nextState, ref int exitKind, ref int handlerState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            // script is dereferenced without a check, so this step must only be reached on the
            // non-null branch chosen by GetPreviewScript; otherwise it throws
            // NullReferenceException.
            script.DrawViewportWires(args);
            bool result = true;
            exitKind = 0x0;
            return result;
        }

        /// <summary>
        /// First action of the assembly/document routine: it records where the loaded Grasshopper
        /// assembly lives so later steps can use that path.
        /// </summary>
        private static List<string> LocateGrasshopperAssembly(ref int nextState, ref int exitKind, ref int handlerState, Exception exception, ref List<string> result, ref object buffer, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string assemblyPath, ref string text, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text2, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            // Assembly.Location is the file path the GH_Component assembly was loaded from, which
            // ties the path to the running host rather than to a configured folder.
            string location = typeof(GH_Component).Assembly.Location;
            assemblyPath = location;
            // The path is kept only in the shared assemblyPath ref; step 0x62 (98) continues with
            // it, and the default list returned here is not a result.
            nextState = 0x62;
            List<string> value = default;
            return value;
        }

        /// <summary>
        /// Branches on whether pairEnumerator holds an enumerator, so the following step can act on
        /// it only when one was actually obtained.
        /// </summary>
        private static void CheckPairEnumerator(ref int nextState, ref int exitKind, ref int handlerState, Exception exception, ref string code, ref Exception error, ref object buffer, ref bool flag, ref List<CerHashtableSetError> parameters, ref List<CerHashtableSetError> outputs, ref string name, ref List<CerHashtableSetError>.Enumerator parameterEnumerator, ref CerHashtableSetError parameter, ref CerHashtableSetError output, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int count1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text6, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text7, ref int count2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text8, ref int count3, ref DefaultInterpolatedStringHandler handler10, ref string signature, ref int parameterIndex, ref List<string> firstLines, ref List<string> secondLines, ref string[] lines, ref int lineIndex, ref string line, ref string text9, ref string text10, ref string text11, ref (int, int) range, ref DefaultInterpolatedStringHandler handler11, ref string text12, ref string text13, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string text14, ref string text15, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string pairName, ref Exception error2, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken cancellation, ref ScriptState<object> state, ref MethodInfo method, ref Exception error3, CodeIDECSharpComponent component)
        {
            int offset;
            // offset is 0 for a live enumerator and 1 for null; no other values occur.
            if (pairEnumerator != null) offset = 0x0; else
            {
                offset = 0x1;
            }
            // Worked values: non-null gives 0*1 + 0x179 = 0x179 (377); null gives 1*1 + 0x179 =
            // 0x17A (378), the adjacent step.
            int target = offset * 0x1 + 0x179;
            nextState = target;
        }

        /// <summary>
        /// Releases the (string, string) pair enumerator opened by BeginDocumentPairs, so whatever
        /// resources it holds are freed before this routine exits.
        /// </summary>
        private static List<string> DisposePairEnumerator(ref int nextState, ref int exitKind, ref int handlerState, Exception exception, ref List<string> result, ref object buffer, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string assemblyPath, ref string text, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text2, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            // Dispose is called without a null check, so this step must only be reached after
            // BeginDocumentPairs stored an enumerator; with null it throws NullReferenceException.
            pairEnumerator.Dispose();
            // exitKind 4 is set instead of nextState, so this step leaves the step chain through a
            // different exit kind from the 0 used by steps that return a result.
            exitKind = 0x4;
            List<string> value = default;
            return value;
        }

        /// <summary>
        /// Records the current pair's name on the component, so the name stays available after this
        /// routine's locals are gone.
        /// </summary>
        private static void AddPairName(ref int nextState, ref int exitKind, ref int handlerState, Exception exception, ref string code, ref Exception error, ref object buffer, ref bool flag, ref List<CerHashtableSetError> parameters, ref List<CerHashtableSetError> outputs, ref string name, ref List<CerHashtableSetError>.Enumerator parameterEnumerator, ref CerHashtableSetError parameter, ref CerHashtableSetError output, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int count1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text6, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text7, ref int count2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text8, ref int count3, ref DefaultInterpolatedStringHandler handler10, ref string signature, ref int parameterIndex, ref List<string> firstLines, ref List<string> secondLines, ref string[] lines, ref int lineIndex, ref string line, ref string text9, ref string text10, ref string text11, ref (int, int) range, ref DefaultInterpolatedStringHandler handler11, ref string text12, ref string text13, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string text14, ref string text15, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string pairName, ref Exception error2, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken cancellation, ref ScriptState<object> state, ref MethodInfo method, ref Exception error3, CodeIDECSharpComponent component)
        {
            // pairName comes from the shared ref filled by an earlier step; whether a repeated
            // name is stored twice depends on the collection type of IsImpersonatingSharedState.
            component.IsImpersonatingSharedState.Add(pairName);
            // Step 0x176 (374) follows, which lies next to the 0x179/0x17A branch targets used by
            // CheckPairEnumerator.
            nextState = 0x176;
        }

        /// <summary>
        /// Prepares line-by-line processing of code: it trims signature, creates two empty line
        /// lists, splits code into lines, and resets lineIndex to 0 for the loop at step 0x160
        /// (352).
        /// </summary>
        private static void SplitCodeLines(ref int nextState, ref int exitKind, ref int handlerState, Exception exception, ref string code, ref Exception error, ref object buffer, ref bool flag, ref List<CerHashtableSetError> parameters, ref List<CerHashtableSetError> outputs, ref string name, ref List<CerHashtableSetError>.Enumerator parameterEnumerator, ref CerHashtableSetError parameter, ref CerHashtableSetError output, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int count1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text6, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text7, ref int count2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text8, ref int count3, ref DefaultInterpolatedStringHandler handler10, ref string signature, ref int parameterIndex, ref List<string> firstLines, ref List<string> secondLines, ref string[] lines, ref int lineIndex, ref string line, ref string text9, ref string text10, ref string text11, ref (int, int) range, ref DefaultInterpolatedStringHandler handler11, ref string text12, ref string text13, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string text14, ref string text15, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string pairName, ref Exception error2, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken cancellation, ref ScriptState<object> state, ref MethodInfo method, ref Exception error3, CodeIDECSharpComponent component)
        {
            // Drops the last two characters of signature; for example a length-10 string keeps
            // characters 0 to 7. A signature shorter than two characters makes Substring throw
            // ArgumentOutOfRangeException, and null throws NullReferenceException.
            string trimmed = signature.Substring(0x0, signature.Length - 0x2);
            signature = trimmed;
            // Both lists start empty here, so every run of this loop fills firstLines and
            // secondLines from scratch instead of adding to leftovers.
            List<string> first = new List<string>();
            firstLines = first;
            List<string> second = new List<string>();
            secondLines = second;
            // Split works on a local copy of the reference; code itself is not changed.
            string source = code;
            // Two separators are used: a two-character one at index 0 and a one-character one at
            // index 1. Split tries the separators in array order at each position, so the
            // two-character entry is matched before its single-character one could be.
            string[] separators = new string[0x2];
            string[] target = separators;
            int slot = 0x0;
            // Each separator's characters are written into a fresh char array through the shared
            // buffer, and new string copies them out, so reusing buffer afterwards does not change
            // the separators.
            char[] pairChars = new char[0x2];
            object boxed = pairChars;
            buffer = boxed;
            ((char[])buffer)[0x0] = (char)(0xf9 ^ 0xf4);
            ((char[])buffer)[0x1] = (char)(0xc8 ^ 0xc2);
            // The first separator string is built from the two characters just written.
            target[slot] = new string(pairChars);
            string[] target2 = separators;
            int slot2 = 0x1;
            // The second separator is a one-character string made the same way.
            char[] singleChars = new char[0x1];
            boxed = singleChars;
            buffer = boxed;
            ((char[])buffer)[0x0] = (char)(0xd0 ^ 0xda);
            target2[slot2] = new string(singleChars);
            // StringSplitOptions.None keeps empty entries, so blank lines and a trailing separator
            // each give an empty string, and the line count equals separators found plus one; an
            // empty code gives a single empty line.
            string[] split = source.Split(separators, StringSplitOptions.None);
            lines = split;
            // lineIndex restarts at 0 so the loop at step 0x160 visits lines from the first one.
            int start = 0x0;
            lineIndex = start;
            nextState = 0x160;
        }

        /// <summary>
        /// Inside the per-parameter loop, picks the next step depending on whether the parameter at
        /// parameterIndex is flagged as an output.
        /// </summary>
        private static void CheckParameterIsOutput(ref int nextState, ref int exitKind, ref int handlerState, Exception exception, ref string code, ref Exception error, ref object buffer, ref bool flag, ref List<CerHashtableSetError> parameters, ref List<CerHashtableSetError> outputs, ref string name, ref List<CerHashtableSetError>.Enumerator parameterEnumerator, ref CerHashtableSetError parameter, ref CerHashtableSetError output, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int count1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text6, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text7, ref int count2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text8, ref int count3, ref DefaultInterpolatedStringHandler handler10, ref string signature, ref int parameterIndex, ref List<string> firstLines, ref List<string> secondLines, ref string[] lines, ref int lineIndex, ref string line, ref string text9, ref string text10, ref string text11, ref (int, int) range, ref DefaultInterpolatedStringHandler handler11, ref string text12, ref string text13, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string text14, ref string text15, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string pairName, ref Exception error2, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken cancellation, ref ScriptState<object> state, ref MethodInfo method, ref Exception error3, CodeIDECSharpComponent component)
        {
            int offset;
            // The indexer is read with the shared parameterIndex, so that index must be within the
            // component's collection or the lookup fails.
            if (component.InitOnlyWriteAllText[parameterIndex].IsOutput) offset = 0x0; else
            {
                offset = 0x1;
            }
            // Worked values: an output gives 0x153 (339), anything else gives 0x154 (340).
            int target = offset * 0x1 + 0x153;
            nextState = target;
        }

        /// <summary>
        /// Entry step of the path check: it does no work of its own and only hands control to step
        /// 0xF (15), where the real test on path begins.
        /// </summary>
        private static bool EnterPathCheck(ref int nextState, ref int exitKind, ref int handlerState, Exception exception, ref string text1, ref string text2, ref string text3, ref bool flag, ref string text4, ref object buffer, CodeIDECSharpComponent component, string path)
        {
            nextState = 0xf;
            // The returned bool is a placeholder; the routine's answer comes from a later step
            // that sets exitKind.
            bool result = default;
            return result;
        }

        /// <summary>
        /// Body of the line-filter loop for a line that passed the earlier tests: it appends line
        /// to kept and goes back to step 0x103 (259).
        /// </summary>
        private static string AddKeptLine(ref int nextState, ref int exitKind, ref int handlerState, Exception exception, ref TargetSiteUnknownWrapper closure, ref object buffer, ref string text, ref HashSet<string> seen, ref List<string> items, ref List<string>.Enumerator itemEnumerator, ref List<string> kept, ref List<string> extra, ref string[] lines, ref int index, ref string line, ref string trimmed, ref List<string>.Enumerator keptEnumerator, ref string current, ref List<string> first, ref List<string> second, ref string part1, ref string part2, ref string part3, ref List<string> output, string source)
        {
            // Lines keep their original order in kept, and no duplicate check happens here; the
            // seen set in this routine is not consulted in this step.
            kept.Add(line);
            nextState = 0x103;
            string result = default;
            return result;
        }

        /// <summary>
        /// Fetches the component's script object for previewing and branches on whether there is
        /// one, so DrawScriptWires is only useful on the non-null path.
        /// </summary>
        private static bool GetPreviewScript(ref int nextState, ref int exitKind, ref int handlerState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            // The as cast yields null both when the field is null and when it holds an object of
            // another type, so either case takes the null branch.
            CodeIDEScriptBase instance = component.FileDialogPermissionSafeLsaPolicyHandle as CodeIDEScriptBase;
            script = instance;
            int offset;
            // offset is 0 when a script exists and 1 when it does not.
            if (script != null) offset = 0x0; else
            {
                offset = 0x1;
            }
            // Worked values: a script gives 0xDC (220) and no script gives 0xDD (221).
            int target = offset * 0x1 + 0xdc;
            nextState = target;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Tests whether value is the empty string to choose between two steps.
        /// </summary>
        private static void CheckValueIsEmpty(ref int nextState, ref int exitKind, ref int handlerState, ref object buffer, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string filePath, ref string text9, ref string text10, ref string text11, ref string text12, ref string text13, ref string text14, ref string value, ref string text15, ref string text16, ref string text17, ref string text18, ref DefaultInterpolatedStringHandler handler1, ref string text19, ref Guid id, ref string text20, ref DefaultInterpolatedStringHandler handler2, ref string text21, ref string text22, ref string text23, string name, string description, CodeIDECSharpComponent component)
        {
            string current = value;
            // A zero-length char array makes new string return the empty string, so the comparison
            // below is an ordinal test against "".
            char[] emptyChars = new char[0x0];
            object boxed = emptyChars;
            buffer = boxed;
            // Worked values: value equal to "" gives 1*1 + 0x21 = 0x22 (34); any other text gives
            // 0x21 (33). A null value compares unequal to "", so it also goes to 0x21.
            int target = (current == new string(emptyChars) ? 0x1 : 0x0) * 0x1 + 0x21;
            nextState = target;
        }

        /// <summary>
        /// Branches on whether filePath names an existing file.
        /// </summary>
        private static void CheckFileExists(ref int nextState, ref int exitKind, ref int handlerState, ref object buffer, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string filePath, ref string text9, ref string text10, ref string text11, ref string text12, ref string text13, ref string text14, ref string value, ref string text15, ref string text16, ref string text17, ref string text18, ref DefaultInterpolatedStringHandler handler1, ref string text19, ref Guid id, ref string text20, ref DefaultInterpolatedStringHandler handler2, ref string text21, ref string text22, ref string text23, string name, string description, CodeIDECSharpComponent component)
        {
            // Worked values: an existing file gives 1*5 + 0x1F = 0x24 (36), anything else gives
            // 0x1F (31). File.Exists also returns false for null, empty or invalid paths, for
            // directories, and when access is denied, so those cases all take step 31.
            int target = (File.Exists(filePath) ? 0x1 : 0x0) * 0x5 + 0x1f;
            nextState = target;
        }

        /// <summary>
        /// Last step of the parameter-reading routine: it returns the parameters list filled by
        /// earlier steps, with exitKind 0 marking a normal return.
        /// </summary>
        private static List<CerHashtableSetError> ReturnParameters(ref int nextState, ref int exitKind, ref int handlerState, ref List<CerHashtableSetError> parameters, ref string code, ref string[] lines, ref object buffer, ref CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax methodDeclaration, ref Dictionary<string, string> typeMap, ref string text, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameterSyntax, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol type, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool flag1, ref string typeName, ref bool flag2, ref bool flag3, CodeIDECSharpComponent component)
        {
            List<CerHashtableSetError> result = parameters;
            exitKind = 0x0;
            return result;
        }

        /// <summary>
        /// Opens the sequence of (string, string) pairs derived from document and stores its
        /// enumerator, so later steps can iterate it and DisposePairEnumerator can release it.
        /// </summary>
        private static List<string> BeginDocumentPairs(ref int nextState, ref int exitKind, ref int handlerState, Exception exception, ref List<string> result, ref object buffer, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string assemblyPath, ref string text, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text2, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            // The helper receives the document loaded by an earlier step; the enumerator is kept
            // in a ref local because iteration spans several steps starting at 0x6F (111).
            IEnumerator<(string, string)> enumerator = Properties.EnumEqualityComparerCallContextSecurityData.LoaderOptimizationDirectoryString.ErrorNotSupportedInComparableType(document).GetEnumerator();
            pairEnumerator = enumerator;
            nextState = 0x6f;
            List<string> value = default;
            return value;
        }

        /// <summary>
        /// Produces the routine's result by joining the collected output lines.
        /// </summary>
        private static string JoinOutputLines(ref int nextState, ref int exitKind, ref int handlerState, Exception exception, ref TargetSiteUnknownWrapper closure, ref object buffer, ref string text, ref HashSet<string> seen, ref List<string> items, ref List<string>.Enumerator itemEnumerator, ref List<string> kept, ref List<string> extra, ref string[] lines, ref int index, ref string line, ref string trimmed, ref List<string>.Enumerator keptEnumerator, ref string current, ref List<string> first, ref List<string> second, ref string part1, ref string part2, ref string part3, ref List<string> output, string source)
        {
            // The platform newline goes between lines and not after the last one; for example
            // ["a", "b"] becomes "a\r\nb" on Windows. An empty list gives "", and a null output
            // throws ArgumentNullException.
            string result = string.Join(Environment.NewLine, output);
            exitKind = 0x0;
            return result;
        }

        /// <summary>
        /// Leaves the step chain through exit kind 3 and records where handling continues, without
        /// setting nextState.
        /// </summary>
        private static string LeaveToCleanup(ref int nextState, ref int exitKind, ref int handlerState, Exception exception, ref TargetSiteUnknownWrapper closure, ref object buffer, ref string text, ref HashSet<string> seen, ref List<string> items, ref List<string>.Enumerator itemEnumerator, ref List<string> kept, ref List<string> extra, ref string[] lines, ref int index, ref string line, ref string trimmed, ref List<string>.Enumerator keptEnumerator, ref string current, ref List<string> first, ref List<string> second, ref string part1, ref string part2, ref string part3, ref List<string> output, string source)
        {
            // handlerState 0x10B (267) is stored for the continuation point, and it lies right
            // before the 0x10C/0x10D targets chosen by CheckExtraLines.
            exitKind = 0x3;
            handlerState = 0x10b;
            string result = default;
            return result;
        }

        /// <summary>
        /// Same exit pattern as LeaveToCleanup, but for the parameter and compilation routine.
        /// </summary>
        private static void LeaveToHandler(ref int nextState, ref int exitKind, ref int handlerState, Exception exception, ref string code, ref Exception error, ref object buffer, ref bool flag, ref List<CerHashtableSetError> parameters, ref List<CerHashtableSetError> outputs, ref string name, ref List<CerHashtableSetError>.Enumerator parameterEnumerator, ref CerHashtableSetError parameter, ref CerHashtableSetError output, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int count1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text6, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text7, ref int count2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text8, ref int count3, ref DefaultInterpolatedStringHandler handler10, ref string signature, ref int parameterIndex, ref List<string> firstLines, ref List<string> secondLines, ref string[] lines, ref int lineIndex, ref string line, ref string text9, ref string text10, ref string text11, ref (int, int) range, ref DefaultInterpolatedStringHandler handler11, ref string text12, ref string text13, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string text14, ref string text15, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string pairName, ref Exception error2, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken cancellation, ref ScriptState<object> state, ref MethodInfo method, ref Exception error3, CodeIDECSharpComponent component)
        {
            // Exit kind 5 with handlerState 0x133 (307) names where control resumes; nextState
            // stays unchanged.
            exitKind = 0x5;
            handlerState = 0x133;
        }

        /// <summary>
        /// Gets compilation diagnostics by calling a MethodInfo found by earlier steps through
        /// reflection, instead of through a typed call.
        /// </summary>
        private static IEnumerable<Diagnostic> InvokeDiagnosticsMethod(ref int nextState, ref int exitKind, ref int handlerState, ref Type type, ref object buffer, ref MethodInfo method, ref MethodInfo method2, Compilation compilation)
        {
            // Invoke with null arguments requires a method without parameters. An exception thrown
            // inside it arrives wrapped in TargetInvocationException, and a return value that is
            // not an IEnumerable<Diagnostic> makes the cast throw InvalidCastException.
            IEnumerable<Diagnostic> result = (IEnumerable<Diagnostic>)method.Invoke(compilation, null);
            exitKind = 0x0;
            return result;
        }

        /// <summary>
        /// Picks the next step depending on whether any extra lines were collected.
        /// </summary>
        private static string CheckExtraLines(ref int nextState, ref int exitKind, ref int handlerState, Exception exception, ref TargetSiteUnknownWrapper closure, ref object buffer, ref string text, ref HashSet<string> seen, ref List<string> items, ref List<string>.Enumerator itemEnumerator, ref List<string> kept, ref List<string> extra, ref string[] lines, ref int index, ref string line, ref string trimmed, ref List<string>.Enumerator keptEnumerator, ref string current, ref List<string> first, ref List<string> second, ref string part1, ref string part2, ref string part3, ref List<string> output, string source)
        {
            // Worked values: Count > 0 gives ((1 - 1) * -1) + 0x10C = 0x10C (268); an empty list
            // gives ((0 - 1) * -1) + 0x10C = 0x10D (269). A null extra throws
            // NullReferenceException.
            int target = ((extra.Count > 0 ? 0x1 : 0x0) + -1) * -1 * 1 + 0x10c;
            nextState = target;
            string result = default;
            return result;
        }

        /// <summary>
        /// Final step of the reading routine: it returns the success flag set by earlier steps.
        /// </summary>
        private static bool ReturnReadResult(ref int nextState, ref int exitKind, ref int handlerState, Exception exception, ref object buffer, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref bool success, ref CancellationToken cancellation, ref ScriptState<object> state, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
        {
            // success keeps whatever earlier steps wrote, so it reports false if no step set it to
            // true.
            bool result = success;
            exitKind = 0x0;
            return result;
        }

    }
}
