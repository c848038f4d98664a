/*
 * Each static method here performs one step of a larger routine of the Grasshopper C# script
 * component, and takes that routine's locals by ref so that enumerators, lists, strings and flags
 * keep their values from one step to the next. The component instance, and for one routine the
 * IGH_DataAccess, is passed by value. A step chooses what follows by writing nextState, often as
 * (condition ? 1 : 0) * stride + base, or by writing action and sometimes targetState instead.
 * Steps with the same parameter list share one set of locals: one set holds Roslyn script,
 * compilation and diagnostic objects, one holds invocation arguments and outputs, one holds text
 * lines and blocks, and one holds XML nodes. Non-void steps return a placeholder unless they hand
 * back the routine's result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.CSharp;
using Rhino;
using Rhino.Geometry;
using Rhino.Runtime;
using System.Reflection;
using Microsoft.CodeAnalysis.Scripting;
using System.Runtime.CompilerServices;
using Eto.Forms;
using Script = Microsoft.CodeAnalysis.Scripting.Script;
using System.Threading;
using System.Runtime.InteropServices;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Step of the routine whose locals include the script options, Script&lt;object&gt;,
        /// Compilation, diagnostics and ScriptState. It closes the loop over reference strings and
        /// does not set nextState, so it reports only through action.
        /// </summary>
        static void ControlPolicyCMSSECTIONIDFILESECTION(ref int nextState, ref int action, ref int targetState, Exception exception, ref string code, ref Exception error, ref object scratch, ref bool succeeded, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> parameters, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> previousParameters, ref string typeName, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator parameterEnumerator, ref GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany parameter, ref GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany previous, ref DefaultInterpolatedStringHandler builder1, ref string name, ref int index, ref string description, ref string typeText, ref string text1, ref string text2, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text3, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text4, ref int count, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text5, ref int outputCount, ref DefaultInterpolatedStringHandler builder10, ref string text6, ref int lineCount, ref List<string> headerLines, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string text7, ref string text8, ref string text9, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler builder11, ref string text10, ref string text11, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string text12, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string text13, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string text14, ref CancellationToken cancellationToken, ref ScriptState<object> state, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // Disposes the reference enumerator once the loop over it is finished; the enumerator
            // is shared by ref, so this releases the one instance every loop step advanced.
            referenceEnumerator.Dispose();
            // Action 3 is the only signal this step gives; nextState and targetState keep whatever
            // values earlier steps left in them.
            action = 3;
            return;
        }
        /// <summary>
        /// Step of the routine that fills invocation arguments from the data access and writes
        /// outputs. It reports an error on the component and then leaves through action and
        /// targetState rather than nextState.
        /// </summary>
        static void InternAccountGuestSid(ref int nextState, ref int action, ref int targetState, Exception exception, ref object instance, ref object[] inputs, ref object[] arguments, ref int index, ref int argumentIndex, ref object value, ref Type type, ref object target, ref MethodInfo method, ref object[] parameters, ref MethodInfo method2, ref object result, ref Type type2, ref object item, ref MethodInfo method3, ref object[] arguments3, ref object[] arguments4, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> inputParameters, ref int count, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // AddRuntimeMessage at Error level attaches the text held in
            // component.RemoveAceBeginInvoke to the component, so the message appears on the
            // Grasshopper canvas for this solve.
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, component.RemoveAceBeginInvoke);
            // The error is not thrown. The step sets action 1 and targetState 212 together, so the
            // caller receives both values at once instead of a plain nextState transition.
            action = 1;
            targetState = 212;
            return;
        }
        /// <summary>
        /// Step of the routine whose locals are many strings, a file path and a Guid. It branches
        /// on whether the file named by filePath exists on disk.
        /// </summary>
        static void ExportedTypeUnsafeOnCompleted(ref int nextState, ref int action, ref int targetState, ref object scratch, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref string text10, ref string text11, ref string filePath, ref string text13, ref string text14, ref string text15, ref string text16, ref string text17, ref string text18, ref string text19, ref string text20, ref DefaultInterpolatedStringHandler builder1, ref string text21, ref Guid id, ref string text22, ref DefaultInterpolatedStringHandler builder2, ref string text23, ref string text24, ref string text25, string input1, string input2, CodeIDECSharpComponent component)
        {
            // File.Exists returns false for a null or empty path and for any path it cannot check,
            // so those cases take the same branch as a missing file. Traced: an existing file
            // gives 1 * 1 + 41 = 42 and a missing one gives 41.
            nextState = (File.Exists(filePath) ? 1 : 0) * 1 + 41;
        }
        /// <summary>
        /// Step of the routine that enumerates string key/value entries with a CancellationToken in
        /// scope. It only moves on to another step.
        /// </summary>
        static void ExSelForegroundRed(ref int nextState, ref int action, ref int targetState, Exception exception, ref string text1, ref object scratch, ref string text2, ref string text3, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string text4, ref string text5, ref string text6, ref string text7, ref DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            // This transition is unconditional; every call of this step continues at state 75.
            nextState = 75;
            return;
        }
        /// <summary>
        /// Step of the file-path routine that tests whether text16 holds no characters before
        /// choosing the next state.
        /// </summary>
        static void IClientFormatterSinkISOEncoding(ref int nextState, ref int action, ref int targetState, ref object scratch, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref string text10, ref string text11, ref string filePath, ref string text13, ref string text14, ref string text15, ref string text16, ref string text17, ref string text18, ref string text19, ref string text20, ref DefaultInterpolatedStringHandler builder1, ref string text21, ref Guid id, ref string text22, ref DefaultInterpolatedStringHandler builder2, ref string text23, ref string text24, ref string text25, string input1, string input2, CodeIDECSharpComponent component)
        {
            // Stores a zero-length char array in the shared scratch slot so that the next line can
            // build the comparison string from it. Other steps may later overwrite scratch with
            // unrelated values.
            scratch = new char[0];
            // The string built from scratch has length zero, so the test is true only when text16
            // is empty. It is false for null, because string equality treats null and empty as
            // different. Traced: empty text16 gives 34 and any other value gives 33.
            nextState = (text16 == new string((char[])scratch) ? 1 : 0) * 1 + 33;
        }
        /// <summary>
        /// Step of the argument-filling routine that chooses a branch from the access mode of the
        /// parameter at position index.
        /// </summary>
        static void RemoveMethodAssemblyRegistrationFlags(ref int nextState, ref int action, ref int targetState, Exception exception, ref object instance, ref object[] inputs, ref object[] arguments, ref int index, ref int argumentIndex, ref object value, ref Type type, ref object target, ref MethodInfo method, ref object[] parameters, ref MethodInfo method2, ref object result, ref Type type2, ref object item, ref MethodInfo method3, ref object[] arguments3, ref object[] arguments4, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> inputParameters, ref int count, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // index must lie inside WriteAllTextTupleElementNamesAttribute, or the indexer throws.
            // The doubled conditional reduces to this: item access maps to 0 and gives state 181,
            // while list or tree access maps to 1 and gives 1 * 3 + 181 = 184.
            nextState = ((((component.WriteAllTextTupleElementNamesAttribute[index].Access == GH_ParamAccess.item) ? 0 : 1) == 1) ? 1 : 0) * 3 + 181;
        }
        /// <summary>
        /// Step of the text-block routine, whose locals hold the source text, split lines, the
        /// current block, the finished blocks and a seen set. It starts a new pass over the pending
        /// lines.
        /// </summary>
        static string EmptyArraygetStatus(ref int nextState, ref int action, ref int targetState, Exception exception, ref NotFiniteNumberExceptionsetLastAccessTimeUtc closure, ref object scratch, ref string source, ref HashSet<string> seen, ref List<string> blocks, ref List<string>.Enumerator lineEnumerator, ref List<string> allLines, ref List<string> currentBlock, ref string[] splitLines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator blockEnumerator, ref string blockText, ref List<string> pending, ref List<string> collected, ref string text1, ref string text2, ref string text3, ref List<string> result, string input)
        {
            // List<string>.Enumerator is a struct, and the shared ref slot is rebound to a fresh
            // enumerator over pending. MoveNext in later steps advances this stored copy, which
            // would not happen if the enumerator were copied into a local. pending must not be
            // modified while this pass runs, or MoveNext throws.
            lineEnumerator = pending.GetEnumerator();
            // The enumerator starts before the first element, so the step at 278 must call
            // MoveNext before reading Current.
            nextState = 278;
            return null;
        }
        /// <summary>
        /// Step of the routine that checks classes in a syntax tree against a base symbol. It
        /// climbs one level up the current type's inheritance chain.
        /// </summary>
        static bool MethodSignaturegetChannelScheme(ref int nextState, ref int action, ref int targetState, Exception exception, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol baseSymbol, ref bool found, ref bool matched, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol symbol, ref INamedTypeSymbol current, ref bool isMatch, ref Exception error, ref string name, string input)
        {
            // In Roslyn, BaseType is null for System.Object, for interfaces and for some other
            // type kinds, so repeated steps end the climb after a bounded number of levels.
            current = current.BaseType;
            // A null current stops the climb: 0 * -5 + 132 = 132. A non-null current gives 1 * -5
            // + 132 = 127, the step that presumably compares it with the base symbol again. The
            // false return is a placeholder, because the routine's real answer is held in the
            // found and matched flags.
            nextState = ((current == null) ? 0 : 1) * -5 + 132;
            return false;
        }
        /// <summary>
        /// Step of the script routine that chooses a branch from the type text of the parameter
        /// being described.
        /// </summary>
        static void NullReferenceExceptionIAssemblyReferenceEntry(ref int nextState, ref int action, ref int targetState, Exception exception, ref string code, ref Exception error, ref object scratch, ref bool succeeded, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> parameters, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> previousParameters, ref string typeName, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator parameterEnumerator, ref GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany parameter, ref GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany previous, ref DefaultInterpolatedStringHandler builder1, ref string name, ref int index, ref string description, ref string typeText, ref string text1, ref string text2, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text3, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text4, ref int count, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text5, ref int outputCount, ref DefaultInterpolatedStringHandler builder10, ref string text6, ref int lineCount, ref List<string> headerLines, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string text7, ref string text8, ref string text9, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler builder11, ref string text10, ref string text11, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string text12, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string text13, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string text14, ref CancellationToken cancellationToken, ref ScriptState<object> state, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // The helper is given typeText, and its result must not be null, because Name is read
            // from it directly. Traced: a non-null Name gives 0 * 1 + 315 = 315 and a null Name
            // gives 316.
            nextState = (GhostWriter.Properties.ProvidedSecurityInfoGetIndexParameters.MulticastDelegateLogLevel.ReservedgetMaximumAgeUnit(typeText).Name != null ? 0 : 1) * 1 + 315;
        }
        /// <summary>
        /// Step of the XML routine, whose locals include an XmlDocument, a root node, a node
        /// enumerator and created elements. It branches on whether the search produced a target
        /// node.
        /// </summary>
        static void ArgumentTypeNextBytes(ref int nextState, ref int action, ref int targetState, Exception exception, ref object scratch, ref string text1, ref string text2, ref string text3, ref string text4, ref XmlDocument document, ref XmlNode rootNode, ref string text5, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode targetNode, ref IDisposable disposable, ref XmlElement element1, ref XmlAttribute attribute2, ref XmlElement element2, ref XmlElement element3, ref string text6, ref Exception error, CodeIDECSharpComponent component)
        {
            // Found node: 0 * 3 + 461 = 461. No node: 464, where the elements held in element1 to
            // element3 can be created or attached.
            nextState = (targetNode != null ? 0 : 1) * 3 + 461;
        }
        /// <summary>
        /// Step of the argument-filling routine that checks whether the component's parameter list
        /// exists before it is indexed.
        /// </summary>
        static void IsFaultedEras(ref int nextState, ref int action, ref int targetState, Exception exception, ref object instance, ref object[] inputs, ref object[] arguments, ref int index, ref int argumentIndex, ref object value, ref Type type, ref object target, ref MethodInfo method, ref object[] parameters, ref MethodInfo method2, ref object result, ref Type type2, ref object item, ref MethodInfo method3, ref object[] arguments3, ref object[] arguments4, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> inputParameters, ref int count, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // A null WriteAllTextTupleElementNamesAttribute maps to 0 and gives state 175. A
            // present list maps to 1 and gives 1 * 3 + 175 = 178, so the indexing in later steps
            // happens only on the non-null branch.
            nextState = ((((component.WriteAllTextTupleElementNamesAttribute == null) ? 0 : 1) == 1) ? 1 : 0) * 3 + 175;
        }
        /// <summary>
        /// Step of a routine over a string enumerator, a seen set and a format value. It ends that
        /// routine with a false answer.
        /// </summary>
        static bool EventChannelPrincipalPolicy(ref int nextState, ref int action, ref int targetState, Exception exception, ref string text1, ref object scratch, ref HashSet<string> seen, ref GhostWriter.Properties.AddDiscretionaryAclAccountOperator.getCreategetTypeFormat format, ref IEnumerator<string> enumerator, ref string text2, ref string text3, ref bool result, CodeIDECSharpComponent component)
        {
            // Action 0 together with a returned false ends this routine with a negative result,
            // whatever the result local holds.
            action = 0;
            return false;
        }
        /// <summary>
        /// Step of the text-block routine that closes the block being built and moves on to the
        /// next source line.
        /// </summary>
        static string CleanUpManagedDataCheckSubKeyCreatePermission(ref int nextState, ref int action, ref int targetState, Exception exception, ref NotFiniteNumberExceptionsetLastAccessTimeUtc closure, ref object scratch, ref string source, ref HashSet<string> seen, ref List<string> blocks, ref List<string>.Enumerator lineEnumerator, ref List<string> allLines, ref List<string> currentBlock, ref string[] splitLines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator blockEnumerator, ref string blockText, ref List<string> pending, ref List<string> collected, ref string text1, ref string text2, ref string text3, ref List<string> result, string input)
        {
            // Joins the lines of currentBlock with Environment.NewLine, so the separator depends
            // on the platform. For example, ["a","b"] becomes "a\r\nb" on Windows. currentBlock
            // itself is not cleared here, so a later step must reset it before new lines are added
            // to it.
            blocks.Add(string.Join(Environment.NewLine, currentBlock));
            // A further line makes MoveNext return true, which gives -16 + 268 = 252, the step
            // that reads that line. End of input gives 268.
            nextState = (lineEnumerator.MoveNext() ? 1 : 0) * -16 + 268;
            return null;
        }
        /// <summary>
        /// Step of a routine that collects error diagnostics into a list and formats them with an
        /// interpolated string builder. It ends with no text.
        /// </summary>
        static string ChangeIdlprgscode(ref int nextState, ref int action, ref int targetState, ref List<Microsoft.CodeAnalysis.Diagnostic> errors, ref object scratch, ref string text, ref DefaultInterpolatedStringHandler builder, IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics)
        {
            // Action 0 with a null return ends the routine without a formatted message; the caller
            // gets null, not an empty string.
            action = 0;
            return null;
        }
        /// <summary>
        /// Builds the IEnumerable&lt;string&gt; value for the component and hands it back at once,
        /// without running any other step.
        /// </summary>
        static IEnumerable<string> InheritanceDemandGetUpperBound(ref int nextState, ref int action, ref int targetState, CodeIDECSharpComponent component)
        {
            // The enumerable is an instance of the nested
            // TriggersActivityTrackingResponseXmlNamespace type, built with the constructor
            // argument -2.
            CodeIDECSharpComponent.TriggersActivityTrackingResponseXmlNamespace e = new CodeIDECSharpComponent.TriggersActivityTrackingResponseXmlNamespace(-2);
            // Stores the component in the new object, so that enumerating it later can read that
            // component's state. Each call gets its own object.
            e.SkipSizeHostExecutionContext = component;
            // Action 0 ends the routine, and the object is returned as its result.
            action = 0;
            return e;
        }
        /// <summary>
        /// Step of a routine with XDocument, key/value entry and package enumerators. It ends with
        /// a null list.
        /// </summary>
        static List<string> DispIdAttributeIsByRef(ref int nextState, ref int action, ref int targetState, Exception exception, ref List<string> result, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string text1, ref string text2, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string text3, ref Exception error, string input, CodeIDECSharpComponent component)
        {
            // Action 1 with a null return gives no list, so callers of this routine must handle
            // null as well as an empty list.
            action = 1;
            return null;
        }
        /// <summary>
        /// Step of the script routine that always continues at state 361 without touching any other
        /// local.
        /// </summary>
        static void TypeInitializationExceptionsetLongDatePattern(ref int nextState, ref int action, ref int targetState, Exception exception, ref string code, ref Exception error, ref object scratch, ref bool succeeded, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> parameters, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> previousParameters, ref string typeName, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator parameterEnumerator, ref GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany parameter, ref GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany previous, ref DefaultInterpolatedStringHandler builder1, ref string name, ref int index, ref string description, ref string typeText, ref string text1, ref string text2, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text3, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text4, ref int count, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text5, ref int outputCount, ref DefaultInterpolatedStringHandler builder10, ref string text6, ref int lineCount, ref List<string> headerLines, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string text7, ref string text8, ref string text9, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler builder11, ref string text10, ref string text11, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string text12, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string text13, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string text14, ref CancellationToken cancellationToken, ref ScriptState<object> state, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            nextState = 361;
            return;
        }
        /// <summary>
        /// Step of the key/value entry routine that exits through action 2, naming state 80 as its
        /// target.
        /// </summary>
        static void LdsfldEnumAssemblyInstallReferenceFlags(ref int nextState, ref int action, ref int targetState, Exception exception, ref string text1, ref object scratch, ref string text2, ref string text3, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string text4, ref string text5, ref string text6, ref string text7, ref DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            // Both action and targetState are set so that the routine can continue at state 80
            // under that action; nextState is left unchanged.
            action = 2;
            targetState = 80;
            return;
        }
        /// <summary>
        /// Step of the script routine that always continues at state 302.
        /// </summary>
        static void MetadataTokensetExecution(ref int nextState, ref int action, ref int targetState, Exception exception, ref string code, ref Exception error, ref object scratch, ref bool succeeded, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> parameters, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> previousParameters, ref string typeName, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator parameterEnumerator, ref GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany parameter, ref GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany previous, ref DefaultInterpolatedStringHandler builder1, ref string name, ref int index, ref string description, ref string typeText, ref string text1, ref string text2, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text3, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text4, ref int count, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text5, ref int outputCount, ref DefaultInterpolatedStringHandler builder10, ref string text6, ref int lineCount, ref List<string> headerLines, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string text7, ref string text8, ref string text9, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler builder11, ref string text10, ref string text11, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string text12, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string text13, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string text14, ref CancellationToken cancellationToken, ref ScriptState<object> state, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            nextState = 302;
            return;
        }
        /// <summary>
        /// Step of the routine that reads a method declaration from a syntax tree and turns its
        /// parameters into the component's parameter descriptions, using access mode, list and tree
        /// flags, and output detection. This step starts the loop over the declared parameters.
        /// </summary>
        static List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> NotifyOfCrossThreadDependencyVARFLAGFREPLACEABLE(ref int nextState, ref int action, ref int targetState, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> result, ref string code, ref string[] lines, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref MethodDeclarationSyntax methodDeclaration, ref Dictionary<string, string> descriptions, ref string text1, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string name, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string description, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            // methodDeclaration must already be set by an earlier step, because its ParameterList
            // is read directly here. The list is stored in a shared slot so that it stays
            // reachable while it is enumerated.
            parameterList = methodDeclaration.ParameterList.Parameters;
            // The SeparatedSyntaxList enumerator is a struct that is kept by ref, so the step at
            // 169 advances this same instance through the parameters in declaration order.
            parameterEnumerator = parameterList.GetEnumerator();
            // The null return is a placeholder; the parameter list is built in result over later
            // steps.
            nextState = 169;
            return null;
        }
        /// <summary>
        /// Step of the text-block routine that always continues at state 280.
        /// </summary>
        static string cancellationTokenIsLeapMonth(ref int nextState, ref int action, ref int targetState, Exception exception, ref NotFiniteNumberExceptionsetLastAccessTimeUtc closure, ref object scratch, ref string source, ref HashSet<string> seen, ref List<string> blocks, ref List<string>.Enumerator lineEnumerator, ref List<string> allLines, ref List<string> currentBlock, ref string[] splitLines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator blockEnumerator, ref string blockText, ref List<string> pending, ref List<string> collected, ref string text1, ref string text2, ref string text3, ref List<string> result, string input)
        {
            nextState = 280;
            return null;
        }
        /// <summary>
        /// Step of the text-block routine that ends the pass over the line enumerator.
        /// </summary>
        static string LunisolarCalendarsetCodeBase(ref int nextState, ref int action, ref int targetState, Exception exception, ref NotFiniteNumberExceptionsetLastAccessTimeUtc closure, ref object scratch, ref string source, ref HashSet<string> seen, ref List<string> blocks, ref List<string>.Enumerator lineEnumerator, ref List<string> allLines, ref List<string> currentBlock, ref string[] splitLines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator blockEnumerator, ref string blockText, ref List<string> pending, ref List<string> collected, ref string text1, ref string text2, ref string text3, ref List<string> result, string input)
        {
            // Disposing the enumerator finishes the shared pass. Any later pass must rebind
            // lineEnumerator first, as the step that starts a pass over pending does.
            lineEnumerator.Dispose();
            // Action 1 with a null return; the routine's output is held in the result and blocks
            // locals, not in this return value.
            action = 1;
            return null;
        }
        /// <summary>
        /// Step of the string-enumerator routine that ends the routine with its accumulated answer.
        /// </summary>
        static bool getRestrictedMemberAccessPrivateProcessMessage(ref int nextState, ref int action, ref int targetState, Exception exception, ref string text1, ref object scratch, ref HashSet<string> seen, ref GhostWriter.Properties.AddDiscretionaryAclAccountOperator.getCreategetTypeFormat format, ref IEnumerator<string> enumerator, ref string text2, ref string text3, ref bool result, CodeIDECSharpComponent component)
        {
            // Unlike the step that always answers false, this one returns whatever result holds,
            // so earlier steps decide the outcome.
            action = 0;
            return result;
        }
        /// <summary>
        /// Step of the text-block routine that checks whether any lines are waiting in
        /// currentBlock.
        /// </summary>
        static string UpgradeMuiResourceTypeIdStringStringIdsSize(ref int nextState, ref int action, ref int targetState, Exception exception, ref NotFiniteNumberExceptionsetLastAccessTimeUtc closure, ref object scratch, ref string source, ref HashSet<string> seen, ref List<string> blocks, ref List<string>.Enumerator lineEnumerator, ref List<string> allLines, ref List<string> currentBlock, ref string[] splitLines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator blockEnumerator, ref string blockText, ref List<string> pending, ref List<string> collected, ref string text1, ref string text2, ref string text3, ref List<string> result, string input)
        {
            // The expression reduces to 1 for an empty block and 0 otherwise. Traced: Count 3
            // gives (1 - 1) * -1 = 0, so state 266; Count 0 gives (0 - 1) * -1 = 1, so state 267.
            // An empty block therefore goes down its own path, and no empty entry is joined into
            // blocks.
            nextState = ((((currentBlock.Count > 0 ? 1 : 0) + -1) * -1) * 1) + 266;
            return null;
        }
        /// <summary>
        /// Step of the argument-filling routine that stores one converted input in the argument
        /// array.
        /// </summary>
        static void IsGlobalTypeDefTokengetException(ref int nextState, ref int action, ref int targetState, Exception exception, ref object instance, ref object[] inputs, ref object[] arguments, ref int index, ref int argumentIndex, ref object value, ref Type type, ref object target, ref MethodInfo method, ref object[] parameters, ref MethodInfo method2, ref object result, ref Type type2, ref object item, ref MethodInfo method3, ref object[] arguments3, ref object[] arguments4, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> inputParameters, ref int count, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // argumentIndex must be smaller than arguments.Length, or the store throws
            // IndexOutOfRangeException. A null value is stored as null, and the matching parameter
            // of the invoked method then receives null.
            arguments[argumentIndex] = value;
            // After the store the routine always continues at state 188, which presumably advances
            // the indices to the next input.
            nextState = 188;
            return;
        }
    }
}
