/*
 * Static step methods of a partial component class, each carrying out one small piece of a longer
 * procedure. Each step takes nextState, exitCode and resumeState by ref, along with the locals of
 * its procedure. Most steps also take the component. A value one step writes (an array, an
 * enumerator, Roslyn script state, a parameter list) is therefore what a later step in the same
 * procedure reads. A step does its work and then writes either a number into nextState, or
 * exitCode and sometimes resumeState, instead of calling another step. The parameter lists fall
 * into groups: source-text building, syntax inspection, reflective invocation through
 * IGH_DataAccess, XML handling and input/output parameter syncing.
 */
using Grasshopper.Kernel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis;
using Grasshopper.Kernel.Data;
using Rhino;
using Rhino.Commands;
using NuGet.Versioning;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using GH_IO.Serialization;
using Grasshopper.Kernel.Special;
using Grasshopper.GUI.HTML;
using System.Text.Json;
using Microsoft.CodeAnalysis.Text;
using Rhino.UI;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Ends the text-building procedure with exitCode 4 once the parameter enumerator is no
        /// longer needed. It does not touch nextState, so the step number left from the previous
        /// step stays as it was.
        /// </summary>
        static void getManifestFlagsAwaitUnsafeOnCompleted(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref string text, ref Exception error, ref object boxed, ref bool flag, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> inputs, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> outputs, ref string typeName, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext>.Enumerator enumerator, ref NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext current, ref NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext other, ref DefaultInterpolatedStringHandler builder, ref string name, ref int index, ref string description, ref string accessText, ref string nickName, ref string typeText, ref DefaultInterpolatedStringHandler messageBuilder, ref DefaultInterpolatedStringHandler headerBuilder, ref DefaultInterpolatedStringHandler bodyBuilder, ref string code, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler typeBuilder, ref string label, ref int count, ref GH_ParamAccess paramAccess, ref DefaultInterpolatedStringHandler paramBuilder, ref DefaultInterpolatedStringHandler descriptionBuilder, ref string prefix, ref int indent, ref DefaultInterpolatedStringHandler errorBuilder, ref string line, ref int lineCount, ref List<string> usings, ref List<string> lines, ref string[] parts, ref int partIndex, ref string part, ref string header, ref string body, ref string footer, ref (int max, int min) range, ref DefaultInterpolatedStringHandler summaryBuilder, ref string source, ref string path, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string key, ref string value, ref IEnumerator<(string, string)> pairEnumerator, ref (string Symbol, string Symbol2) symbols, ref string message, ref Exception innerError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // The enumerator is a List<T>.Enumerator struct passed by ref, so Dispose acts on the
            // caller's copy rather than a local duplicate. This step assumes a later step will not
            // advance that enumerator again.
            enumerator.Dispose();
            // Exit code 4 is also written by CeqStringFormatMask. The two steps belong to
            // different procedures, so the same number does not tie them together.
            exitCode = 4;
        }
        /// <summary>
        /// Finishes the syntax-inspection procedure and hands back the parameter list that earlier
        /// steps built, with exitCode 0. If no earlier step assigned parameters, null is returned
        /// as is, since nothing here checks it.
        /// </summary>
        static List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> setFilterIChannelSinkBase(ref int nextState, ref int exitCode, ref int resumeState, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> parameters, ref string source, ref string[] lines, ref object boxed, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref MethodDeclarationSyntax methodDeclaration, ref Dictionary<string, string> documentation, ref string summary, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> typeArguments, ref bool isOptional, ref string description, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            // The list is returned by reference, not copied. Later changes to parameters through
            // the ref local also show in the returned object.
            List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> result = parameters;
            exitCode = 0;
            return result;
        }
        /// <summary>
        /// Moves the base-class check straight to step 132 and returns false. The bool result is a
        /// placeholder here; the outcome travels through nextState and the ref flags such as found
        /// and isDerived.
        /// </summary>
        private static bool OpenNamespaceReturnValueInline(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref object boxed, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool found, ref bool isDerived, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool matches, ref Exception error, ref string message, string source)
        {
            // 132 is the same number LongPathDirectoryExceptionTypeToken chooses when found is
            // false. Reaching this step therefore lands on the same path as a failed match.
            nextState = 132;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Sets up the reflective-invocation procedure by sizing its input and output buffers from
        /// the component's parameter definitions and resetting both cursors before step 214.
        /// </summary>
        static void WriteAllTextSetAddOnMethod(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref object boxed, ref object[] inputValues, ref object[] outputValues, ref int outputIndex, ref int inputIndex, ref object value, ref Type type, ref object instance, ref MethodInfo method, ref object[] arguments, ref MethodInfo invokeMethod, ref object target, ref Type targetType, ref object result, ref MethodInfo resultMethod, ref object[] callArguments, ref object[] results, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> parameters, ref int count, ref int position, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // The output buffer length is the number of definitions for which
            // GetNamedArgumentPermissionValues() returns true. The input buffer length is the
            // number whose SystemException flag is true. With three definitions, two passing the
            // first test and one the second, outputValues gets length 2 and inputValues length 1.
            // A null definition list would throw here, because Where is called on it directly.
            var outputParameters = component.ConnectorPunctuationReflectionOnlyLoad.Where(parameter => parameter.GetNamedArgumentPermissionValues()).ToList(); inputValues = new object[component.ConnectorPunctuationReflectionOnlyLoad.Where(parameter => parameter.SystemException).ToList().Count]; outputValues = new object[outputParameters.Count]; outputIndex = 0; inputIndex = 0; nextState = 214;
        }
        /// <summary>
        /// Pauses the text-building procedure with exitCode 5 and resumeState 323. Later work
        /// continues from that recorded number rather than from nextState.
        /// </summary>
        static void ConvertHexDigitgetCurrentSize(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref string text, ref Exception error, ref object boxed, ref bool flag, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> inputs, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> outputs, ref string typeName, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext>.Enumerator enumerator, ref NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext current, ref NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext other, ref DefaultInterpolatedStringHandler builder, ref string name, ref int index, ref string description, ref string accessText, ref string nickName, ref string typeText, ref DefaultInterpolatedStringHandler messageBuilder, ref DefaultInterpolatedStringHandler headerBuilder, ref DefaultInterpolatedStringHandler bodyBuilder, ref string code, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler typeBuilder, ref string label, ref int count, ref GH_ParamAccess paramAccess, ref DefaultInterpolatedStringHandler paramBuilder, ref DefaultInterpolatedStringHandler descriptionBuilder, ref string prefix, ref int indent, ref DefaultInterpolatedStringHandler errorBuilder, ref string line, ref int lineCount, ref List<string> usings, ref List<string> lines, ref string[] parts, ref int partIndex, ref string part, ref string header, ref string body, ref string footer, ref (int max, int min) range, ref DefaultInterpolatedStringHandler summaryBuilder, ref string source, ref string path, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string key, ref string value, ref IEnumerator<(string, string)> pairEnumerator, ref (string Symbol, string Symbol2) symbols, ref string message, ref Exception innerError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // GetHostEvidencesetBootstrapContext uses the same exit code with resumeState 329.
            // Only the resume number tells these two suspension points apart.
            exitCode = 5; resumeState = 323;
        }
        /// <summary>
        /// Ends the reflective-invocation procedure with exitCode 4 and records 236 in resumeState.
        /// The buffers and indices are left as they are, for whatever reads them afterwards.
        /// </summary>
        static void CeqStringFormatMask(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref object boxed, ref object[] inputValues, ref object[] outputValues, ref int outputIndex, ref int inputIndex, ref object value, ref Type type, ref object instance, ref MethodInfo method, ref object[] arguments, ref MethodInfo invokeMethod, ref object target, ref Type targetType, ref object result, ref MethodInfo resultMethod, ref object[] callArguments, ref object[] results, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> parameters, ref int count, ref int position, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            exitCode = 4; resumeState = 236;
        }
        /// <summary>
        /// Runs the compiled script, keeps its return value on the component, and chooses the next
        /// step by whether that value is null. It takes a GH_IReader but never reads from it.
        /// </summary>
        private static bool mactivityFiltercPropertiesToSet(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref object boxed, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref bool hasErrors, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
        {
            // The script is copied into a local before running, so the call uses the instance held
            // at this moment even though script is a ref parameter.
            Script<object> currentScript = script;
            // RunAsync().Result blocks the calling thread until the script completes. A fault
            // inside the script comes out of Result wrapped in an AggregateException, not as the
            // script's own exception type. Resetting token to default means no cancellation is
            // passed along after this point.
            token = default; ScriptState<object> state = currentScript.RunAsync().Result; scriptState = state; component.GetParamCustDatasetAlgorithm = scriptState.ReturnValue;
            // A null return value gives branch 1, so next is 1*2+423 = 425. Any non-null value
            // gives branch 0 and next 423. The false return value is never the meaningful result.
            int branch; if (component.GetParamCustDatasetAlgorithm == null) branch = 1; else { branch = 0; } int next = branch * 2 + 423; nextState = next; bool result = default;
            return result;
        }
        /// <summary>
        /// Turns the found flag from the class search into a step number, so the match outcome
        /// selects which step follows.
        /// </summary>
        private static bool LongPathDirectoryExceptionTypeToken(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref object boxed, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool found, ref bool isDerived, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool matches, ref Exception error, ref string message, string source)
        {
            // found true gives branch 0 and step 131. found false gives branch 1 and step 132, the
            // same step OpenNamespaceReturnValueInline jumps to.
            int branch; if (found) branch = 0; else { branch = 1; } int next = branch * 1 + 131; nextState = next; bool result = default; return result;
        }
        /// <summary>
        /// Ends the XML procedure with exitCode 1 after releasing the disposable that an earlier
        /// step stored.
        /// </summary>
        static void GetRuntimeResourceStringsetFirstDayOfWeek(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref object boxed, ref string path, ref string content, ref string name, ref string value, ref XmlDocument xml, ref XmlNode root, ref string attributeName, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode child, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement parentElement, ref XmlElement childElement, ref string text, ref Exception error, CodeIDECSharpComponent component)
        {
            // Dispose is called without a null check. The step needs an earlier step to have
            // assigned disposable, or it throws a NullReferenceException.
            disposable.Dispose();
            exitCode = 1;
        }
        /// <summary>
        /// Resets the indentation state for text building, so the next generated text starts at
        /// column zero with no prefix, then moves to step 358.
        /// </summary>
        static void CharSetNotSpecUriMarshaler(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref string text, ref Exception error, ref object boxed, ref bool flag, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> inputs, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> outputs, ref string typeName, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext>.Enumerator enumerator, ref NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext current, ref NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext other, ref DefaultInterpolatedStringHandler builder, ref string name, ref int index, ref string description, ref string accessText, ref string nickName, ref string typeText, ref DefaultInterpolatedStringHandler messageBuilder, ref DefaultInterpolatedStringHandler headerBuilder, ref DefaultInterpolatedStringHandler bodyBuilder, ref string code, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler typeBuilder, ref string label, ref int count, ref GH_ParamAccess paramAccess, ref DefaultInterpolatedStringHandler paramBuilder, ref DefaultInterpolatedStringHandler descriptionBuilder, ref string prefix, ref int indent, ref DefaultInterpolatedStringHandler errorBuilder, ref string line, ref int lineCount, ref List<string> usings, ref List<string> lines, ref string[] parts, ref int partIndex, ref string part, ref string header, ref string body, ref string footer, ref (int max, int min) range, ref DefaultInterpolatedStringHandler summaryBuilder, ref string source, ref string path, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string key, ref string value, ref IEnumerator<(string, string)> pairEnumerator, ref (string Symbol, string Symbol2) symbols, ref string message, ref Exception innerError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // The empty string comes from a zero-length char array, which also ends up in boxed.
            // After this step prefix is "" and indent is 0, regardless of what an earlier pass
            // left in them.
            char[] empty = new char[0]; object boxedEmpty = empty; boxed = boxedEmpty; string emptyText = new string(empty); prefix = emptyText; int start = 0; indent = start; nextState = 358;
        }
        /// <summary>
        /// Reads one input value at the current input cursor and branches on whether Grasshopper
        /// delivered it wrapped in a goo type.
        /// </summary>
        static void IdIFormatter(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref object boxed, ref object[] inputValues, ref object[] outputValues, ref int outputIndex, ref int inputIndex, ref object value, ref Type type, ref object instance, ref MethodInfo method, ref object[] arguments, ref MethodInfo invokeMethod, ref object target, ref Type targetType, ref object result, ref MethodInfo resultMethod, ref object[] callArguments, ref object[] results, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> parameters, ref int count, ref int position, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // value is set to null before GetData, so the type test only sees what this call
            // writes and never a value left over from an earlier index. The bool that GetData
            // returns is ignored. A value implementing IGH_Goo goes to step 206, anything else,
            // including null, to step 207.
            object emptyValue = null; value = emptyValue; dataAccess.GetData(inputIndex, ref value); int branch; if(value is Grasshopper.Kernel.Types.IGH_Goo) branch = 0; else { branch = 1; } int next = branch * 1 + 206; nextState = next;
        }
        /// <summary>
        /// Picks the next preview step from a component flag. The script argument and previewArgs
        /// are not used in this step.
        /// </summary>
        private static bool TKINDMODULEThreadingModel(ref int nextState, ref int exitCode, ref int resumeState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_PreviewArgs previewArgs)
        {
            // ReleaseFuncDescSetOnCountdownMres true gives 1*1+247 = 248, false gives 247.
            int next = (component.ReleaseFuncDescSetOnCountdownMres ? 1 : 0) * 1 + 247; nextState = next;bool result = default; return result;
        }
        /// <summary>
        /// Ends the key/value matching procedure with exitCode 0 and returns whether an earlier
        /// step set matched. If none did, it returns the matched value it was given.
        /// </summary>
        private static bool IApplicationContextSetPermission(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pendingException, ref string text, ref string key, ref string value, ref bool matched, ref string name, ref object boxed, CodeIDECSharpComponent component, string input)
        {
            // The result is exactly matched as passed in by ref. Nothing is checked again here.
            bool result = matched; exitCode = 0; return result;
        }
        /// <summary>
        /// Starts collecting reference entries for the given path by giving the shared references
        /// local a new, empty list, then continues at step 77.
        /// </summary>
        static List<string> LocalizedResourcesgetCompletedSynchronously(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref List<string> references, ref object boxed, ref CancellationToken token, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string key, ref string value, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string, string)> tupleEnumerator, ref (string, string) tuple, ref string entry, ref Exception error, string path, CodeIDECSharpComponent component)
        {
            // The method returns null at this step. The real collection lives in references, which
            // later steps fill through the same ref local.
            List<string> list = new List<string>(); references = list; nextState = 77; List<string> result = default;
            return result;
        }
        /// <summary>
        /// Guards the reflective-invocation procedure against a missing parameter-definition list
        /// before any buffers are sized from it.
        /// </summary>
        static void MixedPermissionTokenKeyComparer(ref int nextState, ref int exitCode, ref int resumeState, System.Exception pendingException, ref object boxed, ref object[] inputValues, ref object[] outputValues, ref int outputIndex, ref int inputIndex, ref object value, ref Type type, ref object instance, ref MethodInfo method, ref object[] arguments, ref MethodInfo invokeMethod, ref object target, ref Type targetType, ref object result, ref MethodInfo resultMethod, ref object[] callArguments, ref object[] results, ref System.Collections.Generic.List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> parameters, ref int count, ref int position, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // A null definition list gives branch 0 and step 199. A present list gives branch 1
            // and step 1*3+199 = 202. This check has to happen before the step that calls Where on
            // that list.
            int branch; if (component.ConnectorPunctuationReflectionOnlyLoad == null) branch = 0; else { branch = 1; } int next = branch * 3 + 199; nextState = next;
        }
        /// <summary>
        /// Ends the XML procedure with exitCode 0. Unlike
        /// GetRuntimeResourceStringsetFirstDayOfWeek, it disposes nothing, so any open disposable
        /// or enumerator stays as it is.
        /// </summary>
        static void QuestionmarkgetCommandLine(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref object boxed, ref string path, ref string content, ref string name, ref string value, ref XmlDocument xml, ref XmlNode root, ref string attributeName, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode child, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement parentElement, ref XmlElement childElement, ref string text, ref Exception error, CodeIDECSharpComponent component)
        {
            // Code 0 sets this ending apart from the exitCode 1 ending used after disposal.
            exitCode = 0;
        }

        /// <summary>
        /// Copies one parameter definition onto an existing input parameter. Name goes into both
        /// Name and NickName. A null description becomes an empty string so the parameter's
        /// Description is never set to null. Access and IsOptional are copied as they are.
        /// OnParametersChanged is then raised before step 181. The step needs inputIndex to be
        /// valid in Params.Input and definitionIndex valid in the definition list, or indexing
        /// throws. It raises the change notification once per synced input.
        /// </summary>
        static void getIsInitOnlygetCurrencyNegativePattern(ref int nextState, ref int exitCode, ref int resumeState, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> inputs, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> outputs, ref int inputIndex, ref int definitionIndex, ref Type inputType, ref IGH_Param inputParam, ref object boxed, ref IGH_Param newInput, ref int outputIndex, ref int outputDefinitionIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutput, CodeIDECSharpComponent component)
        {
            ((Grasshopper.Kernel.IGH_InstanceDescription)component.Params.Input[inputIndex]).Name = component.ConnectorPunctuationReflectionOnlyLoad[definitionIndex].Name; ((Grasshopper.Kernel.IGH_InstanceDescription)component.Params.Input[inputIndex]).NickName = component.ConnectorPunctuationReflectionOnlyLoad[definitionIndex].Name; Grasshopper.Kernel.IGH_Param param = component.Params.Input[inputIndex]; string description; if(component.ConnectorPunctuationReflectionOnlyLoad[definitionIndex].Description == null) { char[] empty = new char[0]; object boxedEmpty = empty; boxed = boxedEmpty; description = new string(empty); } else description = component.ConnectorPunctuationReflectionOnlyLoad[definitionIndex].Description; ((Grasshopper.Kernel.IGH_InstanceDescription)param).Description = description; component.Params.Input[inputIndex].Access = component.ConnectorPunctuationReflectionOnlyLoad[definitionIndex].Access; component.Params.Input[inputIndex].Optional = component.ConnectorPunctuationReflectionOnlyLoad[definitionIndex].IsOptional; component.Params.OnParametersChanged(); nextState = 181;
        }

        /// <summary>
        /// Pauses the text-building procedure with exitCode 5 and resumeState 329. This is the same
        /// exit code as ConvertHexDigitgetCurrentSize, with a different resume point.
        /// </summary>
        static void GetHostEvidencesetBootstrapContext(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref string text, ref Exception error, ref object boxed, ref bool flag, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> inputs, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> outputs, ref string typeName, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext>.Enumerator enumerator, ref NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext current, ref NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext other, ref DefaultInterpolatedStringHandler builder, ref string name, ref int index, ref string description, ref string accessText, ref string nickName, ref string typeText, ref DefaultInterpolatedStringHandler messageBuilder, ref DefaultInterpolatedStringHandler headerBuilder, ref DefaultInterpolatedStringHandler bodyBuilder, ref string code, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler typeBuilder, ref string label, ref int count, ref GH_ParamAccess paramAccess, ref DefaultInterpolatedStringHandler paramBuilder, ref DefaultInterpolatedStringHandler descriptionBuilder, ref string prefix, ref int indent, ref DefaultInterpolatedStringHandler errorBuilder, ref string line, ref int lineCount, ref List<string> usings, ref List<string> lines, ref string[] parts, ref int partIndex, ref string part, ref string header, ref string body, ref string footer, ref (int max, int min) range, ref DefaultInterpolatedStringHandler summaryBuilder, ref string source, ref string path, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string key, ref string value, ref IEnumerator<(string, string)> pairEnumerator, ref (string Symbol, string Symbol2) symbols, ref string message, ref Exception innerError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // Only resumeState differs from the other code-5 pause, so any later reader has to
            // tell the two apart by 329 versus 323.
            exitCode = 5; resumeState = 329;
        }

        /// <summary>
        /// Removes the last output parameter and checks whether the component still has more
        /// outputs than there are output definitions.
        /// </summary>
        static void opLessThanOrEqualSignedFile(ref int nextState, ref int exitCode, ref int resumeState, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> inputs, ref List<NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext> outputs, ref int inputIndex, ref int definitionIndex, ref Type inputType, ref IGH_Param inputParam, ref object boxed, ref IGH_Param newInput, ref int outputIndex, ref int outputDefinitionIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutput, CodeIDECSharpComponent component)
        {
            // The parameter at Count - 1 is removed, so the step trims from the end and keeps the
            // earlier outputs in their positions. With no outputs at all, the index is -1 and the
            // call throws, so the step relies on at least one output being present.
            component.Params.UnregisterOutputParameter(component.Params.Output[component.Params.Output.Count - 1], true);
            // More outputs than definitions gives 1*-2+174 = 172, otherwise 174. With five outputs
            // and three definitions, the first removal leaves four, and 4 > 3 chooses 172. A
            // second removal leaves three, and 3 > 3 is false, which chooses 174.
            int next = (component.Params.Output.Count > outputs.Count ? 1 : 0) * -2 + 174;nextState = next;
        }
    }

}
