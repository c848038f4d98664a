/*
 * Static step methods carry out reading, writing, script-parameter parsing, using-line collection,
 * XML attribute lookup and solving for a Grasshopper C# script component, one small step per
 * method. Each step gets the locals of its routine by ref, so anything it assigns is seen by the
 * steps that run after it. A step names its successor by setting state to a step number. Where
 * control must leave or pass through a region, it sets flow to a small code, usually together with
 * a jumpTarget step number. ResetFlow, WriteBase and SolveReportErrorAndExit clear flow back to 0.
 * The instance wrappers let these static steps reach the base class's Read and Write.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

using Grasshopper.Kernel;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using ScriptParam = GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem;

namespace GhostWriter
{
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        #region IO
        private static List<string> CollectReferencesExit(ref int state, ref int flow, ref int jumpTarget, Exception pendingException, ref List<string> references, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string assemblyPath, ref string text, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string path, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            // Sets flow to 4 without a jumpTarget and returns a default, null list, so this step
            // produces no reference list of its own. Whatever the caller holds in references by
            // ref is left as it is.
            flow = 4;
            return default;
        }

        private static List<string> CollectRhinoCommonPath(ref int state, ref int flow, ref int jumpTarget, Exception pendingException, ref List<string> references, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string assemblyPath, ref string text, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string path, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            // Takes the on-disk location of the assembly that defines Rhino.Geometry.Curve, so the
            // RhinoCommon assembly in use can be added as a script reference. The step after it is
            // 91.
            assemblyPath = typeof(Rhino.Geometry.Curve).Assembly.Location;
            state = 91;
            return default;
        }

        private static void SolveReportErrorAndContinue(ref int state, ref int flow, ref int jumpTarget, Exception pendingException, ref object scratch, ref object[] arguments, ref object[] values, ref int index, ref int count, ref object instance, ref Type type, ref object target, ref MethodInfo method, ref object[] inputs, ref MethodInfo getter, ref object result, ref Type resultType, ref object output, ref MethodInfo setter, ref object[] outputs, ref object[] setterArguments, ref List<ScriptParam> parameters, ref int inputIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Reports an error whose text comes from the component's
            // FixupDataIIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGEXACTMATCHREQUIRED
            // property. Unlike SolveReportErrorAndExit, this step goes on to set flow 3 with
            // jumpTarget 236, so control passes to step 236 rather than ending with flow cleared.
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, component.FixupDataIIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGEXACTMATCHREQUIRED);
            flow = 3;
            jumpTarget = 236;
        }

        private static void SolveReportErrorAndExit(ref int state, ref int flow, ref int jumpTarget, Exception pendingException, ref object scratch, ref object[] arguments, ref object[] values, ref int index, ref int count, ref object instance, ref Type type, ref object target, ref MethodInfo method, ref object[] inputs, ref MethodInfo getter, ref object result, ref Type resultType, ref object output, ref MethodInfo setter, ref object[] outputs, ref object[] setterArguments, ref List<ScriptParam> parameters, ref int inputIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Adds the same error message as SolveReportErrorAndContinue. It then clears flow to 0
            // and sets no jumpTarget, so no pending jump is carried forward from this step.
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, component.FixupDataIIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGEXACTMATCHREQUIRED);
            flow = 0;
        }

        /// <summary>
        /// The step returns whatever the base class's Write, called through the helper, reports and resets flow to 0. Callers should
        /// treat a false result as a failed write.
        /// </summary>
        private static bool WriteBase(ref int state, ref int flow, ref int jumpTarget, ref object scratch, CodeIDECSharpComponent component, GH_IWriter writer)
        {
            // Goes through the instance wrapper because a static method cannot use base access on
            // the component.
            bool written = component.WriteThroughBase(writer);
            flow = 0;
            return written;
        }

        private bool WriteThroughBase(GH_IWriter writer)
        {
            // C# allows base access only inside instance members, so this wrapper is the only way
            // the static WriteBase step can reach the inherited Write and skip any override in
            // this class.
            return base.Write(writer);
        }

        private static string CheckTextIsEmpty(ref int state, ref int flow, ref int jumpTarget, ref object scratch, ref string result, CodeIDECSharpComponent component)
        {
            // Reads the component's SEPDateTypeUnion text for the comparison below.
            string text = component.SEPDateTypeUnion;
            char[] emptyChars = new char[0];
            scratch = emptyChars;
            // Compares the text with a string built from a zero-length char array. Different text
            // leads to step 7, and equal text leads to step 8. Because string inequality treats
            // null as different from any non-null string, a null SEPDateTypeUnion also goes to
            // step 7. The char array is left in scratch after the step.
            state = text != new string(emptyChars) ? 7 : 8;
            return default;
        }

        private static void RunCheckLineEnumerator(ref int state, ref int flow, ref int jumpTarget, Exception pendingException, ref string message, ref Exception error, ref object scratch, ref bool succeeded, ref List<ScriptParam> parameters, ref List<ScriptParam> inputParameters, ref string scriptPath, ref List<ScriptParam>.Enumerator parameterEnumerator, ref ScriptParam parameter, ref ScriptParam currentParameter, ref DefaultInterpolatedStringHandler messageBuilder, ref string text, ref int index, ref string name, ref string typeName, ref string declaration, ref string code, ref string header, ref string body, ref int parameterIndex, ref GH_ParamAccess access, ref string accessText, ref int lineCount, ref string line, ref int lineIndex, ref List<string> usings, ref List<string> lines, ref string[] splitLines, ref int offset, ref string usingBlock, ref string methodBlock, ref string scriptText, ref string wrapped, ref (int, int) span, ref string before, ref string after, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string currentLine, ref string trimmedLine, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string pairKey, ref Exception caught, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string diagnosticText, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception invocationError, CodeIDECSharpComponent component)
        {
            // The line enumerator may never have been created, so this null check picks the path.
            // A non-null enumerator leads to step 358 and a null one leads to step 359, which
            // keeps any later use of the enumerator off the null path.
            state = lineEnumerator != null ? 358 : 359;
        }

        private static void RunMoveNextLine(ref int state, ref int flow, ref int jumpTarget, Exception pendingException, ref string message, ref Exception error, ref object scratch, ref bool succeeded, ref List<ScriptParam> parameters, ref List<ScriptParam> inputParameters, ref string scriptPath, ref List<ScriptParam>.Enumerator parameterEnumerator, ref ScriptParam parameter, ref ScriptParam currentParameter, ref DefaultInterpolatedStringHandler messageBuilder, ref string text, ref int index, ref string name, ref string typeName, ref string declaration, ref string code, ref string header, ref string body, ref int parameterIndex, ref GH_ParamAccess access, ref string accessText, ref int lineCount, ref string line, ref int lineIndex, ref List<string> usings, ref List<string> lines, ref string[] splitLines, ref int offset, ref string usingBlock, ref string methodBlock, ref string scriptText, ref string wrapped, ref (int, int) span, ref string before, ref string after, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string currentLine, ref string trimmedLine, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string pairKey, ref Exception caught, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string diagnosticText, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception invocationError, CodeIDECSharpComponent component)
        {
            // Advances the line enumerator by one. When there is another line, control goes to
            // step 349 to handle it; when the lines run out, it goes to step 356. The current line
            // itself is read from lineEnumerator.Current, not in this step.
            state = lineEnumerator.MoveNext() ? 349 : 356;
        }

        private static void RunCheckPairEnumerator(ref int state, ref int flow, ref int jumpTarget, Exception pendingException, ref string message, ref Exception error, ref object scratch, ref bool succeeded, ref List<ScriptParam> parameters, ref List<ScriptParam> inputParameters, ref string scriptPath, ref List<ScriptParam>.Enumerator parameterEnumerator, ref ScriptParam parameter, ref ScriptParam currentParameter, ref DefaultInterpolatedStringHandler messageBuilder, ref string text, ref int index, ref string name, ref string typeName, ref string declaration, ref string code, ref string header, ref string body, ref int parameterIndex, ref GH_ParamAccess access, ref string accessText, ref int lineCount, ref string line, ref int lineIndex, ref List<string> usings, ref List<string> lines, ref string[] splitLines, ref int offset, ref string usingBlock, ref string methodBlock, ref string scriptText, ref string wrapped, ref (int, int) span, ref string before, ref string after, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string currentLine, ref string trimmedLine, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string pairKey, ref Exception caught, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string diagnosticText, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception invocationError, CodeIDECSharpComponent component)
        {
            // Works like the line-enumerator check, but for the enumerator of string pairs:
            // non-null leads to step 369, and null leads to step 370.
            state = pairEnumerator != null ? 369 : 370;
        }

        private static void RunSwitchAccess(ref int state, ref int flow, ref int jumpTarget, Exception pendingException, ref string message, ref Exception error, ref object scratch, ref bool succeeded, ref List<ScriptParam> parameters, ref List<ScriptParam> inputParameters, ref string scriptPath, ref List<ScriptParam>.Enumerator parameterEnumerator, ref ScriptParam parameter, ref ScriptParam currentParameter, ref DefaultInterpolatedStringHandler messageBuilder, ref string text, ref int index, ref string name, ref string typeName, ref string declaration, ref string code, ref string header, ref string body, ref int parameterIndex, ref GH_ParamAccess access, ref string accessText, ref int lineCount, ref string line, ref int lineIndex, ref List<string> usings, ref List<string> lines, ref string[] splitLines, ref int offset, ref string usingBlock, ref string methodBlock, ref string scriptText, ref string wrapped, ref (int, int) span, ref string before, ref string after, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string currentLine, ref string trimmedLine, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string pairKey, ref Exception caught, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string diagnosticText, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception invocationError, CodeIDECSharpComponent component)
        {
            // The indexer throws ArgumentOutOfRangeException unless parameterIndex lies between 0
            // and inputParameters.Count minus 1, so the caller must keep the index inside the
            // input list.
            access = inputParameters[parameterIndex].Access;
            // Each access kind gets its own step: item leads to 381, list to 382 and tree to 383.
            // Any other enum value, such as one cast from an out-of-range integer, falls to step
            // 384.
            switch (access)
            {
                case GH_ParamAccess.item:
                    state = 381;
                    break;
                case GH_ParamAccess.list:
                    state = 382;
                    break;
                case GH_ParamAccess.tree:
                    state = 383;
                    break;
                default:
                    state = 384;
                    break;
            }
        }

        private static void RunNext(ref int state, ref int flow, ref int jumpTarget, Exception pendingException, ref string message, ref Exception error, ref object scratch, ref bool succeeded, ref List<ScriptParam> parameters, ref List<ScriptParam> inputParameters, ref string scriptPath, ref List<ScriptParam>.Enumerator parameterEnumerator, ref ScriptParam parameter, ref ScriptParam currentParameter, ref DefaultInterpolatedStringHandler messageBuilder, ref string text, ref int index, ref string name, ref string typeName, ref string declaration, ref string code, ref string header, ref string body, ref int parameterIndex, ref GH_ParamAccess access, ref string accessText, ref int lineCount, ref string line, ref int lineIndex, ref List<string> usings, ref List<string> lines, ref string[] splitLines, ref int offset, ref string usingBlock, ref string methodBlock, ref string scriptText, ref string wrapped, ref (int, int) span, ref string before, ref string after, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string currentLine, ref string trimmedLine, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string pairKey, ref Exception caught, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string diagnosticText, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception invocationError, CodeIDECSharpComponent component)
        {
            // Sends control back to step 366 without changing any local, which closes the per-item
            // loop of the run routine.
            state = 366;
        }

        private static List<ScriptParam> ParseStart(ref int state, ref int flow, ref int jumpTarget, ref List<ScriptParam> parameters, ref string scriptPath, ref string[] lines, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> descriptions, ref string documentation, ref XDocument xml, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string name, ref ITypeSymbol type, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOptional, ref string description, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            // Starts with a new, empty parameter list, so a parse always returns a fresh list
            // rather than adding to an earlier one.
            parameters = new List<ScriptParam>();
            scriptPath = component.GetScriptFilePath();
            // File.Exists returns false rather than throwing for a null or empty path, an invalid
            // path or a file the process cannot check. All of these take the step-147 path, and
            // only an existing script file goes on to step 148.
            state = File.Exists(scriptPath) ? 148 : 147;
            return default;
        }

        private static List<ScriptParam> ParseBeginParameters(ref int state, ref int flow, ref int jumpTarget, ref List<ScriptParam> parameters, ref string scriptPath, ref string[] lines, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> descriptions, ref string documentation, ref XDocument xml, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string name, ref ITypeSymbol type, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOptional, ref string description, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            // The method local must already hold the parsed method declaration; a null method here
            // throws when its ParameterList is read.
            parameterList = method.ParameterList.Parameters;
            // SeparatedSyntaxList's enumerator is a struct. Because it is kept in a by-ref local,
            // each later MoveNext advances the caller's copy and the position survives from step
            // to step. A copied enumerator would restart at the first parameter. Step 164 runs
            // next.
            parameterEnumerator = parameterList.GetEnumerator();
            state = 164;
            return default;
        }

        private static string UsingsCheckLineEnd(ref int state, ref int flow, ref int jumpTarget, Exception pendingException, ref StringToHGlobalAutoContextMarshalException closure, ref object scratch, ref string text, ref HashSet<string> seen, ref List<string> usings, ref List<string>.Enumerator usingEnumerator, ref List<string> lines, ref List<string> usingLines, ref string[] splitLines, ref int index, ref string line, ref string trimmed, ref List<string>.Enumerator lineEnumerator, ref string current, ref List<string> result, ref List<string> others, ref string entry, ref string prefix, ref string suffix, ref List<string> collected, string source)
        {
            // Works on the trimmed line, so trailing whitespace does not hide the final character.
            string value = trimmed;
            char[] endChars = new char[1];
            scratch = endChars;
            ((char[])scratch)[0] = unchecked((char)(244u ^ 207u));
            // Builds a one-character string from the constant written into scratch and tests
            // whether the trimmed line ends with it. A match leads to step 249 and no match to
            // step 250. EndsWith with a string argument uses the current culture's comparison
            // rules.
            state = value.EndsWith(new string(endChars)) ? 249 : 250;
            return default;
        }

        private static string UsingsCheckAny(ref int state, ref int flow, ref int jumpTarget, Exception pendingException, ref StringToHGlobalAutoContextMarshalException closure, ref object scratch, ref string text, ref HashSet<string> seen, ref List<string> usings, ref List<string>.Enumerator usingEnumerator, ref List<string> lines, ref List<string> usingLines, ref string[] splitLines, ref int index, ref string line, ref string trimmed, ref List<string>.Enumerator lineEnumerator, ref string current, ref List<string> result, ref List<string> others, ref string entry, ref string prefix, ref string suffix, ref List<string> collected, string source)
        {
            // When at least one line was gathered into usingLines, control goes to step 260; when
            // the list is empty, it goes to step 261.
            state = usingLines.Count > 0 ? 260 : 261;
            return default;
        }

        private static string UsingsJumpEnd(ref int state, ref int flow, ref int jumpTarget, Exception pendingException, ref StringToHGlobalAutoContextMarshalException closure, ref object scratch, ref string text, ref HashSet<string> seen, ref List<string> usings, ref List<string>.Enumerator usingEnumerator, ref List<string> lines, ref List<string> usingLines, ref string[] splitLines, ref int index, ref string line, ref string trimmed, ref List<string>.Enumerator lineEnumerator, ref string current, ref List<string> result, ref List<string> others, ref string entry, ref string prefix, ref string suffix, ref List<string> collected, string source)
        {
            // Records a pending transfer to step 259 under flow code 6 instead of setting state
            // directly, so control leaves the current region before it reaches 259.
            flow = 6;
            jumpTarget = 259;
            return default;
        }

        private static string UsingsBeginEnumeration(ref int state, ref int flow, ref int jumpTarget, Exception pendingException, ref StringToHGlobalAutoContextMarshalException closure, ref object scratch, ref string text, ref HashSet<string> seen, ref List<string> usings, ref List<string>.Enumerator usingEnumerator, ref List<string> lines, ref List<string> usingLines, ref string[] splitLines, ref int index, ref string line, ref string trimmed, ref List<string>.Enumerator lineEnumerator, ref string current, ref List<string> result, ref List<string> others, ref string entry, ref string prefix, ref string suffix, ref List<string> collected, string source)
        {
            // Takes a struct enumerator over result and keeps it in a by-ref local, so its
            // position persists between steps. Adding to or removing from result while this
            // enumerator is in use makes its next MoveNext throw InvalidOperationException. Step
            // 272 runs next.
            usingEnumerator = result.GetEnumerator();
            state = 272;
            return default;
        }

        private static string UsingsAddLine(ref int state, ref int flow, ref int jumpTarget, Exception pendingException, ref StringToHGlobalAutoContextMarshalException closure, ref object scratch, ref string text, ref HashSet<string> seen, ref List<string> usings, ref List<string>.Enumerator usingEnumerator, ref List<string> lines, ref List<string> usingLines, ref string[] splitLines, ref int index, ref string line, ref string trimmed, ref List<string>.Enumerator lineEnumerator, ref string current, ref List<string> result, ref List<string> others, ref string entry, ref string prefix, ref string suffix, ref List<string> collected, string source)
        {
            // Appends the entry to result as it is; List allows duplicates, so the same entry
            // added twice appears twice. Control then returns to step 269.
            result.Add(entry);
            state = 269;
            return default;
        }

        private static bool ReadResetAndBase(ref int state, ref int flow, ref int jumpTarget, Exception pendingException, ref object scratch, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string code, ref bool result, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
        {
            // Hands the code local to the component first, before the three fields below are
            // cleared.
            component.RightAltPressedsetPMDesignator(code);
            // The component's dependent-assembly and script-code fields are set to null before
            // base.Read runs, so none of their earlier values carries into the newly read state.
            component.getUriAssemblyReferenceDependentAssemblySize = null;
            component.ScriptCode = null;
            component.getHashElementsAssemblyReferenceDependentAssemblyHashValue = null;
            // The base class's Read result becomes the routine's result, with a false value passed
            // through unchanged. Flow 4 with jumpTarget 398 then moves control to step 398.
            result = component.ReadThroughBase(reader);
            flow = 4;
            jumpTarget = 398;
            return default;
        }

        private bool ReadThroughBase(GH_IReader reader)
        {
            // This exists for the same reason as WriteThroughBase: a static step cannot use base
            // access, so the inherited Read is reached through this instance method.
            return base.Read(reader);
        }

        private static void XmlCompareAttribute(ref int state, ref int flow, ref int jumpTarget, Exception pendingException, ref object scratch, ref string path, ref string name, ref string value, ref string text, ref XmlDocument xmlDocument, ref XmlNode root, ref string key, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode child, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement newElement, ref XmlElement container, ref string result, ref Exception error, CodeIDECSharpComponent component)
        {
            // The string == operator compares ordinally and is case-sensitive, so "Key" and "key"
            // do not match. A match leads to step 456 and anything else to step 458. A null
            // attribute throws here, so the step that sets attribute must have found one.
            state = attribute.Value == key ? 456 : 458;
        }

        private static void XmlJumpEnd(ref int state, ref int flow, ref int jumpTarget, Exception pendingException, ref object scratch, ref string path, ref string name, ref string value, ref string text, ref XmlDocument xmlDocument, ref XmlNode root, ref string key, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode child, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement newElement, ref XmlElement container, ref string result, ref Exception error, CodeIDECSharpComponent component)
        {
            flow = 5;
            // Records a pending transfer to step 470 under flow code 5 instead of moving on to the
            // next attribute.
            jumpTarget = 470;
        }

        private static void XmlJumpNext(ref int state, ref int flow, ref int jumpTarget, Exception pendingException, ref object scratch, ref string path, ref string name, ref string value, ref string text, ref XmlDocument xmlDocument, ref XmlNode root, ref string key, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode child, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement newElement, ref XmlElement container, ref string result, ref Exception error, CodeIDECSharpComponent component)
        {
            flow = 5;
            // Also uses flow code 5, but targets step 463. This step and XmlJumpEnd differ only in
            // the step that control reaches once the pending transfer is carried out.
            jumpTarget = 463;
        }

        private static void ParamsAdvanceIndex(ref int state, ref int flow, ref int jumpTarget, ref List<ScriptParam> parameters, ref List<ScriptParam> previous, ref int inputIndex, ref int index, ref Type type, ref IGH_Param param, ref object scratch, ref IGH_Param existing, ref int outputIndex, ref int count, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            // Moves the input index and the loop index together, so both keep counting the same
            // parameters.
            inputIndex = inputIndex + 1;
            index = index + 1;
            // Loops while index is below the SetFaultPtr count: going from 1 to 2 with a count of
            // 3 continues at step 175, and going from 2 to 3 ends the loop at step 184. A null
            // SetFaultPtr throws here, which is why ParamsCheckListNull runs before any use of
            // Count.
            state = index < component.SetFaultPtr.Count ? 175 : 184;
        }

        private static void ParamsCheckListNull(ref int state, ref int flow, ref int jumpTarget, ref List<ScriptParam> parameters, ref List<ScriptParam> previous, ref int inputIndex, ref int index, ref Type type, ref IGH_Param param, ref object scratch, ref IGH_Param existing, ref int outputIndex, ref int count, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            // A null SetFaultPtr leads to step 167, and a non-null one leads to step 168, which
            // keeps the null path away from the later Count comparison.
            state = component.SetFaultPtr == null ? 167 : 168;
        }

        private static void ParamsSetDescription(ref int state, ref int flow, ref int jumpTarget, ref List<ScriptParam> parameters, ref List<ScriptParam> previous, ref int inputIndex, ref int index, ref Type type, ref IGH_Param param, ref object scratch, ref IGH_Param existing, ref int outputIndex, ref int count, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            // Copies the component's ObjectReaderPInvokeAttributes text into Description, so a
            // null value clears the description. Control then moves to step 197.
            component.Description = component.ObjectReaderPInvokeAttributes;
            state = 197;
        }

        private static bool WriteFileStart(ref int state, ref int flow, ref int jumpTarget, Exception pendingException, ref string path, ref string directory, ref string content, ref bool saved, ref string text, ref object scratch, CodeIDECSharpComponent component, string source)
        {
            // Goes straight to step 16 and returns the default false. The outcome of the write is
            // carried by the saved local, not by this return value.
            state = 16;
            return default;
        }

        private static bool WriteFileFail(ref int state, ref int flow, ref int jumpTarget, Exception pendingException, ref string path, ref string directory, ref string content, ref bool saved, ref string text, ref object scratch, CodeIDECSharpComponent component, string source)
        {
            // Marks the save as failed and leaves by flow code 3 toward step 22, so callers
            // reading saved see false even though no exception is passed on from this step.
            saved = false;
            flow = 3;
            jumpTarget = 22;
            return default;
        }

        private static void ResetFlow(ref int state, ref int flow, ref int jumpTarget)
        {
            // Clears only flow. State and jumpTarget keep their values, so a stale jumpTarget
            // remains but is paired with flow 0.
            flow = 0;
        }
        #endregion
    }
}
