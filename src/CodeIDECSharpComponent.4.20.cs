/*
 * Static step routines for a Grasshopper component that runs a C# script. They read and write the
 * script file, parse its parameters, invoke the script's method with input and output arrays, push
 * outputs to Grasshopper and forward viewport drawing to the script object. Each step does one
 * small piece of work and then reports what follows through its ref state, action and target
 * integers instead of calling another step. State receives a step number, often chosen from a
 * condition by arithmetic; action 0 is set, with no state change, by steps that end their work;
 * action 4 is set with or without a target number. The long ref parameter lists let consecutive
 * steps share locals such as enumerators, index counters and argument arrays, so a value one step
 * stores is what the next step reads. Component fields are shared too, such as the parsed
 * parameter list that the invocation step filters and the loop steps index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Rhino.Geometry;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using System.Xml;
using System.Reflection;
using Grasshopper.GUI.Canvas;
using Microsoft.CodeAnalysis.CSharp.Scripting.Hosting;
using System.Data;
using Microsoft.CodeAnalysis.Text;
using Rhino.DocObjects;
using System.Collections;
using Microsoft.CodeAnalysis.FlowAnalysis;
using Microsoft.CodeAnalysis.Operations;
using Microsoft.CodeAnalysis.Scripting.Hosting;
using Rhino;
using System.Reflection.Emit;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Only clears action to 0. State and target keep whatever earlier steps stored in them.
        /// </summary>
        private static void IDynamicMessageSinkCompleted(ref int state, ref int action, ref int target, ref object d, CodeIDECSharpComponent component)
        {
            action = 0;
        }
        /// <summary>
        /// Resolves a type name from the input string and picks the next step depending on whether
        /// a name was found.
        /// </summary>
        private static void getSavePermission(ref int state, ref int action, ref int target, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> j, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> k, ref string l, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator m, ref Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany n, ref Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string input, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string name, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref Exception bp, CodeIDECSharpComponent component)
        {
            string typeName;
            // The lookup result is reduced to its Name. When the lookup yields null, the ?.
            // operator gives a null name instead of throwing.
            typeName = Properties.ProvidedSecurityInfoGetIndexParameters.MulticastDelegateLogLevel.GenerateHashProgIdRedirectionEntryFieldId(input)?.Name;
            // The name is stored in the shared ref slot so a later step can read it after routing.
            name = typeName;
            // A found name sends control to step 319 and a missing one to 320. For name == null
            // the expression is 1 * 1 + 319 = 320.
            state = (name != null ? 0 : 1) * 1 + 319;
        }
        /// <summary>
        /// Only routes on the matched flag. The false return carries no result; the next step is
        /// chosen through state.
        /// </summary>
        private static bool getIsAnonymousCngSignatureID(ref int state, ref int action, ref int target, Exception d, ref object e, ref System.Threading.CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool matched, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
            // matched true gives 1 * 2 + 133 = 135 and false gives 0 * 2 + 133 = 133, so the two
            // outcomes are two step numbers apart.
            state = (matched ? 1 : 0) * 2 + 133;
            return false;
        }
        /// <summary>
        /// Starts walking the items list and hands the cursor to the following step through the
        /// shared ref slot.
        /// </summary>
        private static string getCompatibleFrameworksDataImportPath(ref int state, ref int action, ref int target, Exception d, ref NotFiniteNumberExceptionsetLastAccessTimeUtc e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> items, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator itemEnumerator, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // List<string>.Enumerator is a struct, so it is stored through the ref parameter to
            // keep one shared cursor. Progress made on a local copy would not be seen by other
            // steps. No MoveNext has run yet, so Current is not valid until a later step calls it.
            // A null items list throws NullReferenceException here.
            itemEnumerator = items.GetEnumerator();
            // Goes to step 260 and returns null. The useful output of this step is the enumerator,
            // not the return value.
            state = 260;
            return null;
        }
        /// <summary>
        /// Persists the current script to disk, using the component's script folder and its
        /// identifier, and sets no next state.
        /// </summary>
        private static void TokenPrimaryGroupHasProperties(ref int state, ref int action, ref int target, ref object d, CodeIDECSharpComponent component)
        {
            // WRITE SCRIPT FILE
            component.WriteScriptFile(component.GetScriptFolderPath(), component.GetComponentIdentifier);
            action = 0;
        }

        /// <summary>
        /// Branches on whether value holds text; the returned null is not a result.
        /// </summary>
        private static List<string> GetCharArrayXmlDecl(ref int state, ref int action, ref int target, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string value, ref string m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref IEnumerator<(string, string)> o, ref (string, string) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent component)
        {
            // A non-null value leads to step 97. A null value gives 1 * 5 + 97 = 102.
            state = ((value != null) ? 0 : 1) * 5 + 97;
            return null;
        }
        /// <summary>
        /// Hands back the result flag that earlier steps left in the shared ref slot; it does not
        /// compute the flag itself.
        /// </summary>
        private static bool MachineKeyStoresetUseMachineKeyStore(ref int state, ref int action, ref int target, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation i, ref IEnumerable<Diagnostic> j, ref string k, ref bool result, ref System.Threading.CancellationToken m, ref ScriptState<object> n, ref System.Reflection.MethodInfo o, CodeIDECSharpComponent component, GH_IReader reader)
        {
            action = 0;
            return result;
        }
        /// <summary>
        /// Runs the script's entry point and prepares the counters for the output loop.
        /// </summary>
        private static void AuditFailurelpvarValue(ref int state, ref int action, ref int target, Exception d, ref object e, ref object[] outputs, ref object[] inputs, ref int paramIndex, ref int inputIndex, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] arguments, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> outputParams, ref int counter, ref int outputIndex, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // inputs and outputs travel as two elements of one argument array. Because arrays are
            // references, element writes the callee makes into outputs are visible here
            // afterwards.
            arguments = new object[] { inputs, outputs };
            // Invoke receives DoFixupsWebpage as its first argument and the two-array argument
            // list as its second.
            component.ManualResetEventSlimEnforceLegacyJapaneseDateParsing.Invoke(component.DoFixupsWebpage, arguments);
            // Keeps the parameters whose nested value differs from the empty string. A null value
            // also passes the != test and is kept.
            outputParams = component.WriteAllTextTupleElementNamesAttribute.FindAll(param => param.SecureStringToGlobalAllocAnsi.DecodeAbsoluteQuery != "");
            // Both counters restart at zero before step 205 walks the outputs, so a repeated run
            // does not continue from an earlier position.
            counter = 0;
            outputIndex = 0;
            state = 205;
        }
        /// <summary>
        /// Copies one computed output value into the Grasshopper output slot with the same index.
        /// </summary>
        private static void StringTypeInternalDecoderBestFitFallbackBuffer(ref int state, ref int action, ref int target, Exception d, ref object e, ref object[] outputs, ref object[] inputs, ref int paramIndex, ref int inputIndex, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] arguments, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> outputParams, ref int counter, ref int outputIndex, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // outputs and the component's output slots must line up one to one by index. An
            // outputIndex at or past outputs.Length throws IndexOutOfRangeException.
            dataAccess.SetData(outputIndex, outputs[outputIndex]);
            // Moves to step 204. outputIndex is not advanced in this step.
            state = 204;
        }
        /// <summary>
        /// Ignores all of its inputs, moves to step 18 and returns false.
        /// </summary>
        private static bool BeginFinallyBlockgetKeyAlgorithm(ref int state, ref int action, ref int target, Exception d, ref string e, ref string f, ref string g, ref bool i, ref string j, ref object k, CodeIDECSharpComponent component, string m)
        {
            state = 18;
            return false;
        }
        /// <summary>
        /// Chooses the next step from the access kind of the current parameter.
        /// </summary>
        private static void WindowsAccountNamenumberOfElements(ref int state, ref int action, ref int target, Exception d, ref object e, ref object[] outputs, ref object[] inputs, ref int paramIndex, ref int inputIndex, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] arguments, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> outputParams, ref int counter, ref int outputIndex, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // List access gives (1 - 1) * -1 + 185 = 185, and item or tree access gives (0 - 1) *
            // -1 + 185 = 186. paramIndex must be below the list's Count, or the indexer throws
            // ArgumentOutOfRangeException.
            state = (((component.WriteAllTextTupleElementNamesAttribute[paramIndex].Access == GH_ParamAccess.list) ? 1 : 0) + -1) * -1 * 1 + 185;
        }
        /// <summary>
        /// Advances the paired input and parameter indices and decides whether the per-parameter
        /// loop runs again.
        /// </summary>
        private static void ReadBufferAsyncdgetInheritanceFlags(ref int state, ref int action, ref int target, Exception d, ref object e, ref object[] outputs, ref object[] inputs, ref int paramIndex, ref int inputIndex, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] arguments, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> outputParams, ref int counter, ref int outputIndex, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // inputIndex = ++inputIndex adds exactly one, because the assignment stores the
            // already incremented value.
            inputIndex = ++inputIndex;
            // paramIndex moves in step with inputIndex, so the two stay the same distance apart
            // across iterations.
            paramIndex = ++paramIndex;
            // While paramIndex is still below Count the result is 1 * -12 + 191 = 179, which
            // revisits the per-parameter steps. Once it reaches Count the result is 191. With 3
            // parameters, paramIndex 2 gives 179 and paramIndex 3 gives 191.
            state = (paramIndex < component.WriteAllTextTupleElementNamesAttribute.Count ? 1 : 0) * -12 + 191;
        }
        /// <summary>
        /// Gathers the script folder and project file paths, then branches on whether text already
        /// mentions the folder.
        /// </summary>
        private static void DNNdGetArgName(ref int state, ref int action, ref int target, Exception d, ref object e, ref string f, ref string text, ref string folderPath, ref string csprojPath, ref XmlDocument k, ref XmlNode l, ref string m, ref bool n, ref IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent component)
        {
            // ASSIGN PATHS
            component.GetScriptFilePath();
            // The return value of the GetScriptFilePath call above is not kept. Only the folder
            // path and the csproj path go into shared ref slots.
            var scriptFolder = component.GetScriptFolderPath();
            folderPath = scriptFolder;

            var csprojFile = component.GetCsprojFilePath();
            csprojPath = csprojFile;

            // string.Contains is ordinal and case sensitive, so a folder path that differs only in
            // letter case counts as absent. Found gives step 454 and absent gives 455. A null
            // folderPath throws ArgumentNullException, and a null text throws
            // NullReferenceException.
            state = ((text.Contains(folderPath) ? 0 : 1) * 1 + 454);
        }
        /// <summary>
        /// Returns false and sets action 4 with target 403, leaving state as it was.
        /// </summary>
        private static bool PinvokeImplStateManagerRunningState(ref int state, ref int action, ref int target, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation i, ref IEnumerable<Diagnostic> j, ref string k, ref bool l, ref System.Threading.CancellationToken m, ref ScriptState<object> n, ref System.Reflection.MethodInfo o, CodeIDECSharpComponent component, GH_IReader reader)
        {
            action = 4;
            target = 403;
            return false;
        }

        /// <summary>
        /// Routes on whether a pair enumerator has been obtained; the returned null is not a
        /// result.
        /// </summary>
        private static List<string> StaticIndexRangePartitionerConstruction(ref int state, ref int action, ref int target, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent component)
        {
            // A non-null enumerator leads to step 117, and a null one gives 1 * 1 + 117 = 118.
            state = ((pairEnumerator != null) ? 0 : 1) * 1 + 117;
            return null;
        }
        /// <summary>
        /// Sets action 4 only. target keeps the value a prior step stored there.
        /// </summary>
        private static void LocalActivatorGetNames(ref int state, ref int action, ref int target, Exception d, ref string e, ref object f, ref string g, ref string i, ref System.Threading.CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, CodeIDECSharpComponent component)
        {
            action = 4;
        }
        /// <summary>
        /// Supplies the default text bundled with the component.
        /// </summary>
        private static string FileWritableTypeStoreAndDispatch(ref int state, ref int action, ref int target)
        {
            // Decodes the embedded def_AGENTS resource bytes as UTF-8 and trims leading and
            // trailing whitespace before returning the text.
            var str = Encoding.UTF8.GetString(Properties.Resources.def_AGENTS).Trim();
            action = 0;
            return str;
        }
        /// <summary>
        /// Refreshes the parsed parameter list and loads the script source for the following steps.
        /// </summary>
        private static void RoamingToXmlString(ref int state, ref int action, ref int target, Exception d, ref string scriptText, ref Exception f, ref object g, ref bool i, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> j, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> k, ref string l, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator m, ref Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany n, ref Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref Exception bp, CodeIDECSharpComponent component)
        {
            // The parameter list is replaced before the script text is read, so later steps that
            // filter or index it see the fresh set.
            component.WriteAllTextTupleElementNamesAttribute = component.ParseScriptParams();
            // The script text read from the path given by GetScriptFilePath goes into the shared
            // scriptText slot.
            scriptText = component.CryptoAPITransformOutArgCount(component.GetScriptFilePath());
            // Sets action 4 with target 289. state is left unchanged.
            action = 4;
            target = 289;
        }
        /// <summary>
        /// Builds one text block from the collected lines and returns it with action 0.
        /// </summary>
        private static string CreateRangesdEVENTINFOCLASS(ref int state, ref int action, ref int target, Exception d, ref NotFiniteNumberExceptionsetLastAccessTimeUtc e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> lines, string z)
        {
            // Joins with Environment.NewLine, so on Windows ["a", "b"] becomes "a\r\nb". An empty
            // list gives an empty string, and a null list throws ArgumentNullException.
            var text = string.Join(Environment.NewLine, lines);
            action = 0;
            return text;
        }
        /// <summary>
        /// Forwards viewport wire drawing to the script object and reports success with true.
        /// </summary>
        private static bool ReadDoublesetPositionPointer(ref int state, ref int action, ref int target, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            // A null script throws NullReferenceException here, before action is set.
            script.DrawViewportWires(args);
            action = 0;
            return true;
        }
        /// <summary>
        /// Returns the result flag that earlier steps stored and ends with action 0.
        /// </summary>
        private static bool PrevStackEventManifestOptions(ref int state, ref int action, ref int target, Exception d, ref object e, ref System.Threading.CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool result, ref Exception t, ref string u, string v)
        {
            action = 0;
            return result;
        }
        /// <summary>
        /// Records the current entry in the component's collection, then continues at step 372.
        /// </summary>
        private static void RequestedPermissionsSymAddressKind(ref int state, ref int action, ref int target, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> j, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> k, ref string l, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator m, ref Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany n, ref Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string entry, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref Exception bp, CodeIDECSharpComponent component)
        {
            component.ExecutiongetResponseXmlNamespace.Add(entry);
            state = 372;
        }
        /// <summary>
        /// Branches on whether the component's stored text is present; the false return is not the
        /// outcome.
        /// </summary>
        private static bool mlockWasTakenResolveRef(ref int state, ref int action, ref int target, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation i, ref IEnumerable<Diagnostic> j, ref string k, ref bool l, ref System.Threading.CancellationToken m, ref ScriptState<object> n, ref System.Reflection.MethodInfo o, CodeIDECSharpComponent component, GH_IReader reader)
        {
            // A null or empty value gives 1 * 2 + 393 = 395, and any other text gives 393.
            state = ((string.IsNullOrEmpty(component.GetRemoveMethodgetDataPointer)) ? 1 : 0) * 2 + 393;
            return false;
        }
        /// <summary>
        /// Publishes the accumulated text as the component description.
        /// </summary>
        private static List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> InitializedgetTotalHours(ref int state, ref int action, ref int target, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> d, ref string e, ref string[] f, ref object g, ref System.Threading.CancellationToken i, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l, ref SemanticModel m, ref MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref XDocument q, ref SeparatedSyntaxList<ParameterSyntax> r, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator s, ref ParameterSyntax t, ref SyntaxToken u, ref string v, ref ITypeSymbol w, ref GH_ParamAccess x, ref INamedTypeSymbol y, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent component)
        {
            // Description receives the field's value as it stands when this step runs. The step
            // below resets that field to an empty string before the parameters are enumerated.
            component.Description = component.UserPolicyLevelBuiltinUsersSid;

            // Moves to step 173 and returns null. The list result is produced elsewhere.
            state = 173;
            return null;
        }
        /// <summary>
        /// Clears the text field and starts enumerating the declared method's parameters.
        /// </summary>
        private static List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> getHashElementsMarkLabel(ref int state, ref int action, ref int target, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> d, ref string e, ref string[] f, ref object buffer, ref System.Threading.CancellationToken i, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l, ref SemanticModel m, ref MethodDeclarationSyntax method, ref Dictionary<string, string> o, ref string p, ref XDocument q, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax t, ref SyntaxToken u, ref string v, ref ITypeSymbol w, ref GH_ParamAccess x, ref INamedTypeSymbol y, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent component)
        {
            // buffer keeps the zero-length char array itself. A string built from it is empty, so
            // the next line clears UserPolicyLevelBuiltinUsersSid.
            buffer = new char[0];
            component.UserPolicyLevelBuiltinUsersSid = new string((char[])buffer);

            // ParameterListSyntax derives from BaseParameterListSyntax, so the as cast yields null
            // only when ParameterList itself is null. method must be non-null.
            parameters = (method.ParameterList as BaseParameterListSyntax).Parameters;
            // SeparatedSyntaxList<ParameterSyntax>.Enumerator is a struct. Keeping it in the ref
            // slot lets the step chosen by state 169 advance the same position.
            parameterEnumerator = parameters.GetEnumerator();

            state = 169;
            return null;
        }
        /// <summary>
        /// Returns false with action 2, touching neither state nor target.
        /// </summary>
        private static bool ITransportHeadersSetAt(ref int state, ref int action, ref int target, Exception d, ref string e, ref object f, ref HashSet<string> g, ref Properties.AddDiscretionaryAclAccountOperator.getCreategetTypeFormat i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent component)
        {
            action = 2;
            return false;
        }
    }
}
