/*
 * Holds the private static step methods of CodeIDECSharpComponent. Each step does one small action
 * on the component or on its ref arguments, then writes the number of the next step into the
 * shared state variable. Working values live in ref parameters, so they persist from one step to
 * the next through the caller. callState and returnState record a nested call and the state to
 * resume at once it finishes. Branching steps turn a bool into 0 or 1 and scale it, so one
 * expression yields either of two state numbers.
 */
using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Reflection;
using System.Xml.Linq;
using Microsoft.CodeAnalysis.Scripting;
using System.Collections.Immutable;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using GhostWriter.IssueManager;
using GhostWriter.ScriptManager;
using GhostWriter.Properties;
using GhostWriter.CopilotManager;
using MCPServerNamespace;
using GhostWriter.OnnxManager;
using Grasshopper.Kernel.Special;
using Microsoft.CodeAnalysis;
using static GhostWriter.Converters;
using System.Runtime.CompilerServices;
using Microsoft.CodeAnalysis.Scripting.Hosting;
using GH_IO;
using GH_IO.Serialization;



namespace GhostWriter
{
    /// <summary>
    /// Every member here is static and takes the component as an argument instead of using this, so
    /// a step reads and changes only what is passed to it.
    /// </summary>
    public sealed class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Resolves the script file, script folder and project file paths
        /// and picks the next step depending on whether a project file exists.
        /// </summary>
        private static void ResolveScriptPathsStep(ref int state, ref int callState, ref int returnState, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> j, ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> k, ref string l, ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>.Enumerator m, ref getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated n, ref getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string scriptFolderPath, ref string csprojFilePath, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent component)
        {
            // The result is discarded, so this call runs only for whatever it does inside the
            // component; the file path itself is not kept by this step.
            component.GetScriptFilePath();
            var folderPath = component.GetScriptFolderPath();
            // Stored through the ref parameter so that later steps sharing the same argument list
            // can read the folder without resolving it again.
            scriptFolderPath = folderPath;
            var projectPath = component.GetCsprojFilePath();
            csprojFilePath = projectPath;
            // Maps the project path length to a state: a non-empty path gives ((1 - 1) * -1) * 24
            // + 352 = 352, and an empty path gives ((0 - 1) * -1) * 24 + 352 = 376. A null path
            // would throw on Length, so GetCsprojFilePath must return a string.
            var nextState = ((csprojFilePath.Length > 0 ? 1 : 0) + -1) * -1 * 24 + 352;
            state = nextState;
        }
        private static List<string> FindReferencesEntryStep(ref int state, ref int callState, ref int returnState, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string, string)> o, ref (string, string) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
            // Only moves to state 98; the returned list is always null, and the real reference
            // list travels through ref parameters in the other steps.
            state = 98;
            List<string> u = default;
            return u;
        }
        private static List<string> FindReferencesCallStep(ref int state, ref int callState, ref int returnState, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string, string)> o, ref (string, string) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
            // Sets up a nested call in slot 5 and records 114 as the state to resume at
            // afterwards; state itself is left unchanged here.
            callState = 5;
            returnState = 114;
            List<string> u = default;
            return u;
        }
        /// <summary>
        /// Resolves the location of the GH_IO assembly.
        /// </summary>
        private static void ResolveGhIoAssemblyStep(ref int state, ref int callState, ref int returnState, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string ghIoAssemblyPath, ref string o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
        {
            // Uses the assembly that defines GH_ISerializable as the GH_IO assembly, so the path
            // follows whichever copy of that library is actually loaded.
            var assemblyLocation = typeof(GH_ISerializable).Assembly.Location;
            ghIoAssemblyPath = assemblyLocation;
            // The path is returned through ghIoAssemblyPath and the flow continues at state 65.
            state = 65;
        }
        private static bool WriteCheckNonScriptFilesStep(ref int state, ref int callState, ref int returnState, ref object d, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IWriter writer)
        {
            // Picks state 407 when the component reports non-script files and 405 otherwise. The
            // writer is not touched in this step, and the bool result is always false.
            var nextState = (component.ContainsNonScriptFiles() ? 1 : 0) * 2 + 405;
            state = nextState;
            bool i = default;
            return i;
        }
        private static void BranchOnComponentFlagStep(ref int state, ref int callState, ref int returnState, ref object d, CodeIDECSharpComponent component)
        {
            // A true flag gives 1 * 1 + 46 = 47, a false flag gives 46, so the two branches sit in
            // adjacent states.
            var nextState = (component.TimeZoneInformationCheckOpenSubKeyWithWritablePermission ? 1 : 0) * 1 + 46;
            state = nextState;
        }
        private static void CheckEmptyValueStep(ref int state, ref int callState, ref int returnState, ref object buffer, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string value, ref string v, ref string w, ref string x, ref string y, ref DefaultInterpolatedStringHandler z, ref string aa, ref Guid ab, ref string ac, ref DefaultInterpolatedStringHandler ad, ref string ae, ref string af, ref string ag, ref string ah, string ai, string aj, CodeIDECSharpComponent component)
        {
            var currentValue = value;
            var emptyChars = new char[0];
            // The zero-length array is also stored in the shared buffer argument, so later steps
            // that read buffer see this array and not an earlier one.
            buffer = emptyChars;
            // Compares value, read before the buffer is replaced, with a string built from that
            // zero-length array. A match gives state 29, anything else gives 28.
            var nextState = (currentValue == new string(emptyChars) ? 1 : 0) * 1 + 28;
            state = nextState;
        }
        private static void CopyScriptToClipboardStep(ref int state, ref int callState, ref int returnState, CodeIDECSharpComponent component)
        {
            // Puts the component's current ScriptCode on the Windows clipboard. Windows Forms
            // clipboard access needs an STA thread, so this step must run on the UI thread.
            Clipboard.SetText(component.ScriptCode);
            // Resets callState to 0 and leaves state as it was, so the next step is chosen by the
            // caller's current state.
            callState = 0;
        }
        private static List<string> CheckReferenceValueStep(ref int state, ref int callState, ref int returnState, Exception d, ref List<string> references, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> entry, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string, string)> o, ref (string, string) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
            // Checks whether the current key-value entry's value is already in the reference list.
            // Already present gives 98, new gives 81, which keeps duplicate paths out. references
            // must already exist, which CreateReferenceListStep ensures.
            var nextState = (references.Contains(entry.Value) ? 1 : 0) * 17 + 81;
            state = nextState;
            List<string> u = default;
            return u;
        }
        private static void CheckInputIndexStep(ref int state, ref int callState, ref int returnState, Exception d, ref object e, ref object[] f, ref object[] g, ref int index, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // The loop test for inputs: an index below the PushpushgetHasInfo count gives 1 * -12
            // + 215 = 203 (handle this input), and the end of the list gives 215. The count is
            // read on every pass, so it must not change during the loop.
            var nextState = (index < component.PushpushgetHasInfo.Count ? 1 : 0) * -12 + 215;
            state = nextState;
        }
        /// <summary>
        /// Compares the current content with the saved content.
        /// </summary>
        private static void CompareContentStep(ref int state, ref int callState, ref int returnState, Exception d, ref string e, ref Exception f, ref object g, ref bool isModified, ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> j, ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> k, ref string l, ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>.Enumerator m, ref getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated n, ref getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent component)
        {
            bool forceContinue = true;
            // Uses an ordinal comparison, so any difference in case or culture-equivalent
            // characters counts as a change; two null values count as equal.
            var modified = !String.Equals(component.UnboxAnyNotEscaped, component.ModeInvalidEscapegetCompany, StringComparison.Ordinal);
            // The result is kept in the ref flag so that later steps can use it without comparing
            // again.
            isModified = modified;
            int branch;
            if (forceContinue | isModified) branch =0; else
            {
                branch = 1;
            }
            // Branch 0 leads to state 291 and branch 1 to 94 + 291 = 385.
            var nextState = branch * 94 + 291;
            state = nextState;
        }
        private static List<string> CreateReferenceListStep(ref int state, ref int callState, ref int returnState, Exception d, ref List<string> references, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string, string)> o, ref (string, string) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
            // Creates a fresh, empty list and replaces any earlier one, so references from a
            // previous pass are not carried over; the loop then starts at state 77.
            List<string> u = new();
            references = u;
            state = 77;
            List<string> v = default;
            return v;
        }
        private static void AdvanceParameterIndexStep(ref int state, ref int callState, ref int returnState, ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> d, ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> e, ref int f, ref int parameterIndex, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent component)
        {
            // Increments first and tests afterwards, so with three bindings the indices 1 and 2
            // lead back to 175 and reaching 3 ends the loop at 184.
            var nextIndex = parameterIndex + 1;
            parameterIndex = nextIndex;
            // Below the count gives 1 * -9 + 184 = 175, and the end of the list gives 184.
            var nextState = (parameterIndex < component.PushpushgetHasInfo.Count ? 1 : 0) * -9 + 184;
            state = nextState;
        }
        private static bool ReadCompileCallStep(ref int state, ref int callState, ref int returnState, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation i, ref IEnumerable<Diagnostic> j, ref string k, ref bool l, ref CancellationToken m, ref ScriptState<object> n, ref MethodInfo o, CodeIDECSharpComponent component, GH_IReader reader)
        {
            // Registers nested call 2 with 402 as the state to resume at; the reader is not used
            // in this step, and the returned bool is always false.
            callState = 2;
            returnState = 402;
            bool r = default;
            return r;
        }
        private static void SplitBindingsStep(ref int state, ref int callState, ref int returnState, ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> otherBindings, ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> sliderBindings, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent component)
        {
            // Both queries keep the order of PushpushgetHasInfo, and every binding lands in
            // exactly one of the two lists, depending on whether its Binding is a NumberSlider. A
            // null Binding fails the type test, so it goes with the others.
            var others = (from dbm in component.PushpushgetHasInfo where (!(dbm.Binding is NumberSlider)) select dbm).ToList();
            otherBindings = others;
            var sliders = (from key in component.PushpushgetHasInfo
                      where key.Binding is NumberSlider
                      select key).ToList();
            sliderBindings = sliders;
            // Both lists are ready before the flow moves on to state 170.
            state = 170;
        }
        /// <summary>
        /// Builds the declaration text and type of the parameter at the given index.
        /// </summary>
        private static void BuildParameterDeclarationStep(ref int state, ref int callState, ref int returnState, Exception d, ref string e, ref Exception f, ref object charBuffer, ref bool i, ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> parameters, ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> k, ref string l, ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>.Enumerator m, ref getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated n, ref getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated o, ref DefaultInterpolatedStringHandler p, ref string q, ref int index, ref string declaration, ref string typeName, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent component)
        {
            // index must be within the list's range, or the indexer throws; the loop steps before
            // this one compare it to the count.
            var name = parameters[index].Name;
            var suffix = new char[5];
            // The array is also exposed through the shared buffer argument, so it stays reachable
            // after this step returns.
            charBuffer = suffix;
            ((char[])charBuffer)[0] = unchecked((char)(187 ^ 228));
            ((char[])charBuffer)[1] = unchecked((char)(57 ^ 90));
            ((char[])charBuffer)[2] = unchecked((char)(113 ^ 16));
            ((char[])charBuffer)[3] = unchecked((char)(40 ^ 91));
            ((char[])charBuffer)[4] = unchecked((char)(34 ^ 86));
            // The declaration text is the parameter's Name followed by the five characters
            // assembled above.
            var declarationText = string.Concat(name, new string(suffix));
            declaration = declarationText;
            var parameterType = parameters[index].Type;
            typeName = parameterType;
            // A default value that is null, empty or whitespace only counts as absent, which gives
            // state 308. Any other text gives 309.
            var hasDefault = string.IsNullOrWhiteSpace(parameters[index].DefaultValue) ? 0 : 1;
            var nextState = hasDefault * 1 + 308;
            state = nextState;
        }
        private static bool DetectEventsCallStep(ref int state, ref int callState, ref int returnState, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
            // Starts nested call 5 and resumes at 135 when it returns. The returned bool is a
            // placeholder of false, and the real result comes through the ref arguments.
            callState = 5;
            returnState = 135;
            bool w = default;
            return w;
        }
        private static void ParameterSetupStep(ref int state, ref int callState, ref int returnState, ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> d, ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            // A pure pass-through step that only redirects the flow to state 173.
            state = 173;
        }
        private static void CheckLineIndexStep(ref int state, ref int callState, ref int returnState, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> j, ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> k, ref string l, ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>.Enumerator m, ref getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated n, ref getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] lines, ref int lineIndex, ref string ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent component)
        {
            // While lineIndex is inside the array the result is 1 * -7 + 350 = 343 (process the
            // line), and past the end it is 350. lines must not be null.
            var nextState = (lineIndex < lines.Length ? 1 : 0) * -7 + 350;
            state = nextState;
        }
        private static bool NextEntryStep(ref int state, ref int callState, ref int returnState, Exception d, ref string e, ref object f, ref HashSet<string> g, ref getIsServerGCLeave.ConfigureOptional i, ref IEnumerator<string> enumerator, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
        {
            // MoveNext advances the enumerator as a side effect, so running this step twice skips
            // an element. An element gives 1 * -4 + 416 = 412, and an exhausted sequence gives
            // 416.
            var nextState = (enumerator.MoveNext() ? 1 : 0) * -4 + 416;
            state = nextState;
            bool p = default;
            return p;
        }
    }
}
