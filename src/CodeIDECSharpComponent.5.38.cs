/*
 * Each static step here performs one small action for the state machines that run this component's
 * C# script. The locals live in ref parameters: a step reads what earlier steps left there,
 * updates them, and either sets `state` to the next step number or sets `control` (0, 2 or 4) and
 * sometimes `resumeState` to leave the current run. The steps cover finding the script folder, the
 * stored text and the RhinoCommon assembly, and reading key/value entries from an XDocument. They
 * also choose parameter access from Roslyn type symbols, keep the parameter lists in step with the
 * component's inputs and outputs, and call the stored script method. The last group pushes its
 * results back through IGH_DataAccess and scans XML nodes for a text match. Because all locals are
 * passed by ref, reordering steps or changing a state number changes which values the next step
 * sees.
 */
using GhostWriter.Properties;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Rhino.Geometry;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Error exit for a run. It clears the two members StepInvokeScript uses as the invocation
        /// target and method, records the message, and raises a Grasshopper error.
        /// </summary>
        private static void StepReportError(ref int state, ref int control, ref int resumeState, CodeIDECSharpComponent component, string message)
        {
            // The message is kept on the component as well as shown as a runtime message, so code
            // that reads this member after the run can find the text.
            component.TraceLoggingTypeInfoCanTimeout = message;
            // Clearing the target and the method together keeps StepInvokeScript from pairing one
            // of them with a stale counterpart.
            component.StringReaderEnumCategoryInstances = null;
            component.CryptoKeyAccessRulesetPriority = null;
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, message);
            // 0 is the same value StepReturn and StepExitXmlUpdate set to end their runs.
            control = 0;
        }
        /// <summary>
        /// Branches on whether the path left by StepGetRhinoCommonPath names an existing file. An
        /// existing file goes to 94; a missing file or an empty path goes to 97.
        /// </summary>
        private static List<string> StepCheckRhinoCommonPath(ref int state, ref int control, ref int resumeState, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string rhinoCommonPath, ref string m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            state = File.Exists(rhinoCommonPath) ? 94 : 97;
            return default;
        }
        /// <summary>
        /// Builds the sequence object by passing -2 to its constructor, then attaches the component
        /// as its owner before returning it. Enumeration happens later, when the caller iterates
        /// the returned object.
        /// </summary>
        private static IEnumerable<string> GetStringSequence(ref int state, ref int control, ref int resumeState, CodeIDECSharpComponent component)
        {
            var sequence = new CodeIDECSharpComponent.SecurityUnmngdCodeAccessDisallowCodeDownload(-2);
            sequence.opEqualitygetIV = component;
            // The sequence is handed back as the result, so this run ends here.
            control = 0;
            return sequence;
        }
        /// <summary>
        /// On the write path, chooses 407 when the component reports files other than script files
        /// and 405 otherwise. The writer is not used in this step.
        /// </summary>
        private static bool StepWriteCheckNonScriptFiles(ref int state, ref int control, ref int resumeState, ref object d, CodeIDECSharpComponent component, GH_IWriter f)
        {
            state = component.ContainsNonScriptFiles() ? 407 : 405;
            return default;
        }
        /// <summary>
        /// Turns the document into a sequence of string pairs through the helper and keeps its
        /// enumerator in a ref local. State 104 is where the iteration over the entries starts. The
        /// enumerator stays open across later steps until the leave path runs.
        /// </summary>
        private static List<string> StepBeginReadEntries(ref int state, ref int control, ref int resumeState, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string, string)> entries, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            entries = Properties.getAlgorithmIdEventSourceSettings.IResourceGrovelerBias.NumAmpmsetNextActivator(document).GetEnumerator();
            state = 104;
            return default;
        }
        /// <summary>
        /// Branches on a file at filePath: 70 if it exists, 56 if not. File.Exists returns false
        /// rather than throwing for a null, empty or malformed path.
        /// </summary>
        private static void StepCheckFileExists(ref int state, ref int control, ref int resumeState, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string filePath, ref string n, ref string o, ref string p, CodeIDECSharpComponent q) => state = File.Exists(filePath) ? 70 : 56;
        /// <summary>
        /// Records item access, one value per solve, as the parameter's access kind. It then
        /// continues at 160 without touching any other local.
        /// </summary>
        private static List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> StepSetItemAccess(ref int state, ref int control, ref int resumeState, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> d, ref string e, ref string[] f, ref object g, ref CancellationToken i, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l, ref SemanticModel m, ref MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref XDocument q, ref SeparatedSyntaxList<ParameterSyntax> r, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator s, ref ParameterSyntax t, ref SyntaxToken u, ref string v, ref ITypeSymbol w, ref GH_ParamAccess access, ref INamedTypeSymbol y, ref ImmutableArray<ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
        {
            access = GH_ParamAccess.item;
            state = 160;
            return default;
        }
        /// <summary>
        /// Routes on whether the parameter's named type symbol is generic. For example, a
        /// List&lt;double&gt; parameter is generic and goes to 155, while a plain double goes to
        /// 154. namedType must be non-null, or the property read throws.
        /// </summary>
        private static List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped>
    StepCheckGenericType(ref int state, ref int control, ref int resumeState,
        ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> d, ref string e,
        ref string[] f,
        ref object g,
        ref CancellationToken i,
        ref SyntaxTree j,
        ref SyntaxNode k,
        ref MetadataReferenceProperties l,
        ref SemanticModel m,
        ref MethodDeclarationSyntax n,
        ref Dictionary<string, string> o,
        ref string p,
        ref XDocument q,
        ref SeparatedSyntaxList<ParameterSyntax> r,
        ref SeparatedSyntaxList<ParameterSyntax>.Enumerator s,
        ref ParameterSyntax t,
        ref SyntaxToken u,
        ref string v,
        ref ITypeSymbol w,
        ref GH_ParamAccess x,
        ref INamedTypeSymbol namedType,
        ref ImmutableArray<ITypeSymbol> z,
        ref bool aa,
        ref string ab,
        ref bool ac,
        ref bool ad,
        CodeIDECSharpComponent ae)
        {
            // IsGenericType is also true for a constructed type such as List<double>, not only for
            // an open definition.
            state = namedType.IsGenericType ? 155 : 154;
            return default;
        }
        /// <summary>
        /// Pushes one output value to Grasshopper, then continues at 228.
        /// </summary>
        private static void StepSetOutputData(ref int state, ref int control, ref int resumeState, Exception d, ref object e, ref object[] outputs, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> w, ref int x, ref int outputIndex, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess dataAccess)
        {
            // The same index selects both the Grasshopper output slot and the entry in the outputs
            // array. The array must therefore be ordered like the component's outputs.
            dataAccess.SetData(outputIndex, outputs[outputIndex]);
            state = 228;
        }
        private static void StepReturn(ref int state, ref int control, ref int resumeState, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string[] l, ref string m, ref string n, ref string o, ref Exception p, CodeIDECSharpComponent q)
        {
            control = 0;
        }
        /// <summary>
        /// Marks that a matching XML node was seen and continues at 464. The flag is held in a ref
        /// local, so later steps of the same run can test it.
        /// </summary>
        private static void StepMarkNodeFound(ref int state, ref int control, ref int resumeState, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool found, ref System.Collections.IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
        {
            found = true;
            state = 464;
        }
        /// <summary>
        /// Reads one input parameter as a data tree. It resolves the parameter's element type and
        /// creates an empty GH_Structure of that type through reflection. It then closes the chosen
        /// generic IGH_DataAccess method over that type and invokes it.
        /// </summary>
        private static void StepReadTreeInput(ref int state, ref int control, ref int resumeState, Exception d, ref object e, ref object[] f, ref object[] inputs, ref int paramIndex, ref int inputIndex, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type itemType, ref object tree, ref MethodInfo getMethod, ref object[] arguments, ref object[] v, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            itemType = Properties.getFilterOffsetGetEventToken.CustomErrorsModeExceptionTypeToken.RemoveFullTrustAssemblyIL(component.EnumInstallationReferencesSafeProvHandle[paramIndex].Type);
            // The tree type is built at run time because the element type is only known from the
            // parameter's declared Type.
            tree = Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(itemType));
            getMethod = typeof(IGH_DataAccess).GetMethods().FirstOrDefault(CodeIDECSharpComponent.VtableLayoutMaskBuiltinNetworkConfigurationOperatorsSid.AsymmetricAlgorithmSecurityPermission.AsDateBCLDebug).MakeGenericMethod(itemType);
            arguments = new object[] { inputIndex, tree };
            // Reflection copies out and ref arguments back into the argument array after the call.
            // That is why the filled tree is read from arguments[1] below rather than from the
            // tree local. The bool result is ignored, so the tree is stored even when the read
            // reports failure.
            _ = (bool)getMethod.Invoke(dataAccess, arguments);
            inputs[inputIndex] = arguments[1];
            // inputIndex counts the slots filled in the inputs array, and paramIndex walks the
            // parameter list. Both advance together here.
            inputIndex++;
            paramIndex++;
            // Loops while parameters remain. For example, with 3 parameters, paramIndex going from
            // 2 to 3 fails the test and moves on to 215.
            state = paramIndex < component.EnumInstallationReferencesSafeProvHandle.Count ? 203 : 215;
        }
        /// <summary>
        /// Starts a fresh text-building pass. The text is reset to an empty string and the count to
        /// zero, then the run continues at 339.
        /// </summary>
        private static void StepResetText(ref int state, ref int control, ref int resumeState, Exception d, ref string e, ref Exception f, ref object scratch, ref bool i, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> j, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> k, ref string l, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped>.Enumerator m, ref Properties.iTrimToSize.LogSwitchObjectWithMapTyped n, ref Properties.iTrimToSize.LogSwitchObjectWithMapTyped o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string text, ref int count, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            char[] emptyChars = new char[0];
            // The zero-length array is also left in the shared scratch local, which is how these
            // steps pass temporary objects along.
            scratch = emptyChars;
            text = new string(emptyChars);
            count = 0;
            state = 339;
        }
        /// <summary>
        /// Zeros both the counter and the parameter index before the parameter sync loop that
        /// starts at 193. Any earlier values from the same run are discarded.
        /// </summary>
        private static void StepResetParamIndices(ref int state, ref int control, ref int resumeState, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> d, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int counter, ref int paramIndex, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            counter = 0; paramIndex = 0; state = 193;
        }
        /// <summary>
        /// Asks the component for its script folder path and keeps it in a ref local for later
        /// steps. The run goes to 15 if the directory exists and to 14 if not.
        /// </summary>
        private static bool StepCheckScriptFolder(ref int state, ref int control, ref int resumeState, Exception d, ref string folderPath, ref string f, ref string g, ref bool i, ref string j, ref object k, CodeIDECSharpComponent component, string m)
        {
            folderPath = component.GetScriptFolderPath();
            state = Directory.Exists(folderPath) ? 15 : 14;
            return default;
        }
        /// <summary>
        /// Tests whether the component's stored text is non-empty. Non-empty goes to 10 and empty
        /// goes to 11. A null value is not equal to the empty string, so null also takes the 10
        /// branch.
        /// </summary>
        private static string StepCheckStoredText(ref int state, ref int control, ref int resumeState, ref object scratch, ref string e, CodeIDECSharpComponent component)
        {
            string storedText = component.CastclassRC;
            char[] emptyChars = new char[0];
            scratch = emptyChars;
            state = storedText != new string(emptyChars) ? 10 : 11;
            return default;
        }
        /// <summary>
        /// Disposes the parameter list enumerator at the end of its loop. It then sets control to
        /// 4, the same leave signal used on the entry-reading path. resumeState is left unchanged
        /// here.
        /// </summary>
        private static void StepDisposeParamEnumerator(ref int state, ref int control, ref int resumeState, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> j, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> k, ref string l, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped>.Enumerator parameters, ref Properties.iTrimToSize.LogSwitchObjectWithMapTyped n, ref Properties.iTrimToSize.LogSwitchObjectWithMapTyped o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            parameters.Dispose();
            control = 4;
        }
        /// <summary>
        /// Finds the on-disk location of the assembly that defines Curve, which is RhinoCommon, and
        /// hands it to the existence check at 91.
        /// </summary>
        private static List<string> StepGetRhinoCommonPath(ref int state, ref int control, ref int resumeState, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string rhinoCommonPath, ref string m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            // Assembly.Location is an empty string for an assembly loaded from bytes. In that case
            // the file check reports no file.
            rhinoCommonPath = typeof(Curve).Assembly.Location;
            state = 91;
            return default;
        }
        /// <summary>
        /// Loop test for the parameter sync pass. It continues at 185 while paramIndex is below the
        /// component's parameter count, and moves to 194 once it reaches the count.
        /// </summary>
        private static void StepCheckParamIndex(ref int state, ref int control, ref int resumeState, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> d, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int paramIndex, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent component)
        {
            state = paramIndex < component.EnumInstallationReferencesSafeProvHandle.Count ? 185 : 194;
        }
        /// <summary>
        /// Plain jump that rejoins the parameter sync flow at 173.
        /// </summary>
        private static void StepContinueParamSync(ref int state, ref int control, ref int resumeState, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> d, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            state = 173;
        }
        /// <summary>
        /// Leaves the entry-reading region with control 4. It sets resumeState to 114 so the run
        /// picks up there once the leave handling has finished.
        /// </summary>
        private static List<string> StepLeaveEntryRead(ref int state, ref int control, ref int resumeState, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            control = 4;
            resumeState = 114;
            return default;
        }
        /// <summary>
        /// Leaves the solve region with control 2 and records 236 as the step to resume at
        /// afterwards.
        /// </summary>
        private static void StepLeaveSolve(ref int state, ref int control, ref int resumeState, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            control = 2;
            resumeState = 236;
        }
        /// <summary>
        /// Tree-access outputs take the extra step at 227; item and list outputs go straight to
        /// 228.
        /// </summary>
        private static void StepCheckTreeAccess(ref int state, ref int control, ref int resumeState, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> w, ref int x, ref int y, ref GH_ParamAccess access, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad) => state = access == GH_ParamAccess.tree ? 227 : 228;
        /// <summary>
        /// Plain jump to 463, the same place StepMatchNodeText sends a node that does not match.
        /// </summary>
        private static void StepContinueXmlScan(ref int state, ref int control, ref int resumeState, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool n, ref System.Collections.IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
        {
            state = 463;
        }
        /// <summary>
        /// Advances the parameter index and loops. The arithmetic gives 307 while more parameters
        /// remain and 323 when they are done. For example, with Count 3 and an index going from 2
        /// to 3, the result is 0 × -16 + 323 = 323.
        /// </summary>
        private static void StepNextParameter(ref int state, ref int control, ref int resumeState, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> parameters, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> k, ref string l, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped>.Enumerator m, ref Properties.iTrimToSize.LogSwitchObjectWithMapTyped n, ref Properties.iTrimToSize.LogSwitchObjectWithMapTyped o, ref string p, ref int index, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            index++;
            state = (index < parameters.Count ? 1 : 0) * -16 + 323;
        }
        /// <summary>
        /// Compares the component's stored value with the given value using ordinary ordinal string
        /// equality. Equal goes to 50 and different goes to 51.
        /// </summary>
        private static void StepCompareStoredValue(ref int state, ref int control, ref int resumeState, Exception d, ref string e, ref object f, ref string g, ref string value, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, CodeIDECSharpComponent component) => state = component.FileSystemAuditRuleCondition == value ? 50 : 51;
        /// <summary>
        /// Sends an empty value to 29 and any other value to 28. A null value is not equal to the
        /// empty string, so null takes the 28 branch.
        /// </summary>
        private static void StepCheckEmptyValue(ref int state, ref int control, ref int resumeState, ref object scratch, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string value, ref string v, ref string w, ref string x, ref string y, ref string z, ref Guid aa, ref string ab, ref string ac, ref string ad, ref string ae, ref string af, string ag, string ah, CodeIDECSharpComponent ai)
        {
            string currentValue = value;
            char[] emptyChars = new char[0];
            scratch = emptyChars;
            state = currentValue == new string(emptyChars) ? 29 : 28;
        }
        /// <summary>
        /// Checks whether the component has more output parameters than the parsed output list. For
        /// example, 4 outputs against 3 entries goes to 172, while equal or fewer goes to 174.
        /// </summary>
        private static void StepCheckOutputCount(ref int state, ref int control, ref int resumeState, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> d, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> outputs, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent component) => state = component.Params.Output.Count > outputs.Count ? 172 : 174;
        /// <summary>
        /// Ends the XML update run by setting control to 0, without changing the state.
        /// </summary>
        private static void StepExitXmlUpdate(ref int state, ref int control, ref int resumeState, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool n, ref System.Collections.IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
        {
            control = 0;
        }
        /// <summary>
        /// Calls the stored script method on the stored target. It passes the inputs and outputs
        /// arrays as its two arguments, then selects the output parameters for the write-back loop.
        /// </summary>
        private static void StepInvokeScript(ref int state, ref int control, ref int resumeState, Exception d, ref object e, ref object[] outputs, ref object[] inputs, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] arguments, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> outputParams, ref int outputCounter, ref int outputIndex, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent component, IGH_DataAccess ad)
        {
            // Arrays are passed by reference, so any values the script writes into outputs are
            // seen by StepSetOutputData afterwards.
            arguments = new object[] { inputs, outputs };
            component.CryptoKeyAccessRulesetPriority.Invoke(component.StringReaderEnumCategoryInstances, arguments);
            // FindAll keeps the parameter entries matching the predicate in their original order.
            // That order must match the indices used in outputs.
            outputParams = component.EnumInstallationReferencesSafeProvHandle.FindAll(CodeIDECSharpComponent.VtableLayoutMaskBuiltinNetworkConfigurationOperatorsSid.AsymmetricAlgorithmSecurityPermission.ArgumentExceptionSecurityElementType);
            // Both output counters start at zero before the write-back loop at 229.
            outputCounter = 0;
            outputIndex = 0;
            state = 229;
        }
        /// <summary>
        /// Compares the node's inner text with the expected text ignoring case, so "Foo" and "FOO"
        /// match. A match goes to 462 and anything else goes to 463.
        /// </summary>
        private static void StepMatchNodeText(ref int state, ref int control, ref int resumeState, Exception d, ref object e, ref string f, ref string expected, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool n, ref System.Collections.IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode node, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z) => state = string.Equals(node.InnerText, expected, StringComparison.OrdinalIgnoreCase) ? 462 : 463;
    }
}
