/*
 * Step methods of a state machine for a Grasshopper C# script component. The caller holds the
 * shared locals and passes them in by ref; each step does one small piece of work, then records
 * where control goes next. Most steps write the next state number into `state`. Some instead set
 * `exceptionState` and `resumeState` and leave the next move to the caller. The steps cover
 * several jobs: splitting the component's `NormalIMethodReturnMessage` entries by access kind,
 * registering output params, and sizing value arrays. Others compile the script text with Roslyn
 * and gather its diagnostics, walk class declarations or names, write through the base class, and
 * copy the script to the clipboard.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Emit;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Text;
using Microsoft.CSharp;
using Python.Runtime;
using Rhino;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Loop test over `listParams`. While `listIndex` is still inside the list, control goes to
        /// 332; once it reaches `listParams.Count`, it goes to 334. For example, with 2 list params
        /// and `listIndex` 2, the next state is 334. `listIndex` is not advanced here, so the loop
        /// body must advance it or the loop never ends.
        /// </summary>
        private static void CMSASSEMBLYDEPLOYMENTFLAGCREATEDESKTOPSHORTCUTNoCustomMarshal(
            ref int state, ref int exceptionState, ref int resumeState, Exception pendingException, ref string scriptText, ref Exception caughtException, ref object scratch, ref bool succeeded, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> itemParams, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> listParams, ref string header, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding>.Enumerator paramEnumerator, ref Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding currentParam, ref Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding previousParam, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int index1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int index2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text8, ref int listIndex, ref DefaultInterpolatedStringHandler builder10, ref string typeName, ref int index3, ref List<string> lines1, ref List<string> lines2, ref string[] parts, ref int partIndex, ref string text9, ref string text10, ref string text11, ref string text12, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler builder11, ref string text13, ref string text14, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string text15, ref string text16, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text17, ref Exception innerException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception lastException, CodeIDECSharpComponent component)
        {
            state = ((listIndex < listParams.Count) ? 332 : 334);
        }

        /// <summary>
        /// Ends the walk over the param list by disposing `paramEnumerator`, then records exception
        /// state 4. `state` is not touched, so the caller decides what runs next.
        /// </summary>
        private static void ManifestEnvelopeDecoderReplacementFallbackBuffer(
            ref int state, ref int exceptionState, ref int resumeState, Exception pendingException, ref string scriptText, ref Exception caughtException, ref object scratch, ref bool succeeded, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> itemParams, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> listParams, ref string header, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding>.Enumerator paramEnumerator, ref Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding currentParam, ref Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding previousParam, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int index1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int index2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text8, ref int listIndex, ref DefaultInterpolatedStringHandler builder10, ref string typeName, ref int index3, ref List<string> lines1, ref List<string> lines2, ref string[] parts, ref int partIndex, ref string text9, ref string text10, ref string text11, ref string text12, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler builder11, ref string text13, ref string text14, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string text15, ref string text16, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text17, ref Exception innerException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception lastException, CodeIDECSharpComponent component)
        {
            paramEnumerator.Dispose();
            exceptionState = 4;
        }

        /// <summary>
        /// Records exception state 3 and resume state 269 for the caller. The returned null is only
        /// a placeholder: the real string result is produced by whatever step runs at the resume
        /// state. `code` is not read here.
        /// </summary>
        private static string AllMembershipConditionPrivilege(
            ref int state, ref int exceptionState, ref int resumeState, Exception pendingException, ref MLangEncoderRangeWorker worker, ref object scratch, ref string text, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usings, ref List<string> body, ref string[] parts, ref int partIndex, ref string line, ref string trimmed, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> header, ref List<string> footer, ref string prefix, ref string suffix, ref string result, ref List<string> output, string code)
        {
            exceptionState = 3;
            resumeState = 269;
            return default;
        }

        /// <summary>
        /// Advances the walk over class declarations. When another declaration is available,
        /// control goes to 120 to process `classEnumerator.Current`; when the list is exhausted, it
        /// goes to 133. The returned false is a placeholder; `state` carries the control flow.
        /// </summary>
        private static bool UseNewMaxArraySizeOriginScheme(
            ref int state, ref int exceptionState, ref int resumeState, Exception pendingException, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool found, ref bool isMatch, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool result, ref Exception caughtException, ref string message, string code)
        {
            state = (classEnumerator.MoveNext() ? 120 : 133);
            return default;
        }

        /// <summary>
        /// Asks the component to resolve `name`, writing the outcome into the shared `result`
        /// through the out argument. A true answer sends control to 429 and false to 428. `result`
        /// should only be relied on along the path that follows.
        /// </summary>
        private static void TraceOperationRelationgetAsyncWaitHandle(
            ref int state, ref int exceptionState, ref int resumeState, Exception pendingException, ref object scratch, ref string text, ref string name, ref string result, ref string message, ref Exception caughtException, CodeIDECSharpComponent component)
        {
            bool flag = component.getDefaultThreadCurrentUICultureComRegisterFunctionAttribute(name, out result);
            state = flag ? 429 : 428;
        }

        /// <summary>
        /// Loop test for creating input params, driven by the count of `NormalIMethodReturnMessage`
        /// rather than by `inputCount`. While `inputIndex` is below that count, control goes to
        /// 175; otherwise it goes to 184.
        /// </summary>
        private static void ProfileSingleProcessReverse(
            ref int state, ref int exceptionState, ref int resumeState, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> itemParams, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> listParams, ref int inputCount, ref int inputIndex, ref Type inputType, ref IGH_Param inputParam, ref object scratch, ref IGH_Param pendingInput, ref int outputCount, ref int outputIndex, ref Type outputType, ref IGH_Param pendingOutput, ref IGH_Param outputParam, CodeIDECSharpComponent component)
        {
            bool flag = inputIndex < component.NormalIMethodReturnMessage.Count;
            state = flag ? 175 : 184;
        }

        private static void TreatAsSafeLookForThread(
            ref int state, ref int exceptionState, ref int resumeState, Exception pendingException, ref string scriptText, ref Exception caughtException, ref object scratch, ref bool succeeded, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> itemParams, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> listParams, ref string header, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding>.Enumerator paramEnumerator, ref Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding currentParam, ref Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding previousParam, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int index1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int index2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text8, ref int listIndex, ref DefaultInterpolatedStringHandler builder10, ref string typeName, ref int index3, ref List<string> lines1, ref List<string> lines2, ref string[] parts, ref int partIndex, ref string text9, ref string text10, ref string text11, ref string text12, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler builder11, ref string text13, ref string text14, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string text15, ref string text16, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text17, ref Exception innerException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception lastException, CodeIDECSharpComponent component)
        {
            bool flag = typeName.EndsWith(", ");
            state = (flag ? 341 : 342);
        }

        /// <summary>
        /// Creates and registers one output param from the entry at `outputIndex`, then runs its
        /// own loop test. `outputType` must have a public parameterless constructor, and the
        /// created object must implement `IGH_Param`, otherwise the cast throws. Name and NickName
        /// both take the entry's Name. A null Description becomes an empty string, and the entry's
        /// Access is copied across. `outputCount` counts registrations, while `outputIndex` walks
        /// the entries. For example, with 3 entries and `outputIndex` moving from 2 to 3, the test
        /// 3 &lt; 3 fails and control goes to 194; otherwise it goes back to 185.
        /// </summary>
        private static void MovePreviousgetCanRead(
            ref int state, ref int exceptionState, ref int resumeState, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> itemParams, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> listParams, ref int inputCount, ref int inputIndex, ref Type inputType, ref IGH_Param inputParam, ref object scratch, ref IGH_Param pendingInput, ref int outputCount, ref int outputIndex, ref Type outputType, ref IGH_Param pendingOutput, ref IGH_Param outputParam, CodeIDECSharpComponent component)
        {
            IGH_Param param = (IGH_Param)Activator.CreateInstance(outputType);
            outputParam = param;
            outputParam.Name = component.NormalIMethodReturnMessage[outputIndex].Name;
            outputParam.NickName = component.NormalIMethodReturnMessage[outputIndex].Name;
            outputParam.Description = component.NormalIMethodReturnMessage[outputIndex].Description ?? string.Empty;
            outputParam.Access = component.NormalIMethodReturnMessage[outputIndex].Access;
            component.Params.RegisterOutputParam(outputParam);
            outputCount++;
            outputIndex++;
            bool flag = outputIndex < component.NormalIMethodReturnMessage.Count;
            state = flag ? 185 : 194;
        }

        /// <summary>
        /// Records exception state 4 and resume state 135. The false return is a placeholder; the
        /// caller continues from the resume state.
        /// </summary>
        private static bool VectorToCollectionAdapterStarg(
            ref int state, ref int exceptionState, ref int resumeState, Exception pendingException, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool found, ref bool isMatch, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool result, ref Exception caughtException, ref string message, string code)
        {
            exceptionState = 4;
            resumeState = 135;
            return default;
        }

        /// <summary>
        /// Chooses a branch by the access kind of the entry at `paramIndex`: tree access goes to
        /// 211, item and list access go to 212. `paramIndex` must be a valid index into
        /// `NormalIMethodReturnMessage`, or the indexer throws.
        /// </summary>
        private static void CriticalHandleMinusOneIsInvalidKeyValuePairTypeInfo(
            ref int state, ref int exceptionState, ref int resumeState, Exception pendingException, ref object scratch, ref object[] inputValues, ref object[] outputValues, ref int paramIndex, ref int valueIndex, ref object instance, ref Type scriptType, ref object value, ref MethodInfo method, ref object[] arguments, ref MethodInfo secondMethod, ref object result, ref Type valueType, ref object secondResult, ref MethodInfo thirdMethod, ref object[] secondArguments, ref object[] thirdArguments, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> outputParams, ref int outputIndex, ref int outputSlot, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception caughtException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            state = ((component.NormalIMethodReturnMessage[paramIndex].Access == GH_ParamAccess.tree) ? 211 : 212);
        }

        /// <summary>
        /// Sizes both value arrays from the entries with item access only; list and tree entries
        /// get no slot. Both arrays have the same length because both counts come from the same
        /// filter. For example, with entries item, list, item, `inputValues` and `outputValues`
        /// each get length 2. Both indexes are reset to 0 before control moves to 214, so a rerun
        /// starts from the first slot.
        /// </summary>
        private static void RightToLeftEmbeddingsetIsApplicationTrustedToRun(
            ref int state, ref int exceptionState, ref int resumeState, Exception pendingException, ref object scratch, ref object[] inputValues, ref object[] outputValues, ref int paramIndex, ref int valueIndex, ref object instance, ref Type scriptType, ref object value, ref MethodInfo method, ref object[] arguments, ref MethodInfo secondMethod, ref object result, ref Type valueType, ref object secondResult, ref MethodInfo thirdMethod, ref object[] secondArguments, ref object[] thirdArguments, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> outputParams, ref int outputIndex, ref int outputSlot, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception caughtException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> list = component.NormalIMethodReturnMessage.Where((Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding parameter) => parameter.Access == GH_ParamAccess.item).ToList();
            object[] array = new object[component.NormalIMethodReturnMessage.Where((Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding parameter) => parameter.Access == GH_ParamAccess.item).ToList().Count];
            inputValues = array;
            object[] array2 = new object[list.Count];
            outputValues = array2;
            paramIndex = 0;
            valueIndex = 0;
            state = 214;
        }

        /// <summary>
        /// Records exception state 3 and resume state 114 for the caller. The null return is a
        /// placeholder for the list that a later step builds.
        /// </summary>
        private static List<string> getBaseStreamLessThan(
            ref int state, ref int exceptionState, ref int resumeState, Exception pendingException, ref List<string> results, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text, ref Exception caughtException, string path, CodeIDECSharpComponent component)
        {
            exceptionState = 3;
            resumeState = 114;
            return default;
        }

        /// <summary>
        /// Copies the current `ScriptCode` to the Windows clipboard. `Clipboard.SetText` throws
        /// `ArgumentNullException` for null or empty text, and it needs an STA thread.
        /// `exceptionState` is cleared to 0 only after the copy succeeds.
        /// </summary>
        private static void VTRClientChannelSinkStack(ref int state, ref int exceptionState, ref int resumeState, CodeIDECSharpComponent component)
        {
            Clipboard.SetText(component.ScriptCode);
            exceptionState = 0;
        }

        /// <summary>
        /// Moves control to 279 and returns a placeholder null; the string result comes from later
        /// steps.
        /// </summary>
        private static string GetUniqueObjectForIUnknowngetCancellationToken(
            ref int state, ref int exceptionState, ref int resumeState, Exception pendingException, ref MLangEncoderRangeWorker worker, ref object scratch, ref string text, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usings, ref List<string> body, ref string[] parts, ref int partIndex, ref string line, ref string trimmed, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> header, ref List<string> footer, ref string prefix, ref string suffix, ref string result, ref List<string> output, string code)
        {
            state = 279;
            return default;
        }

        /// <summary>
        /// Runs the base class serialization through `WriteThroughBase`, clears `exceptionState`
        /// only if that call returns without throwing, and passes the base result back unchanged.
        /// </summary>
        private static bool IReflectConsoleModifiers(ref int state, ref int exceptionState, ref int resumeState, ref object scratch, CodeIDECSharpComponent component, GH_IWriter writer)
        {
            bool result = component.WriteThroughBase(writer);
            exceptionState = 0;
            return result;
        }

        /// <summary>
        /// Gives the static step methods a route to the base class `Write`, since a static method
        /// cannot use `base` itself.
        /// </summary>
        private bool WriteThroughBase(GH_IWriter writer)
        {
            return base.Write(writer);
        }

        /// <summary>
        /// Reads the current name from `enumerator`, so `MoveNext` must already have returned true.
        /// It then tests that name against `source` with the shared matcher. A match sends control
        /// to 415; no match goes to 413.
        /// </summary>
        private static bool StringReaderGetByteCount(
            ref int state, ref int exceptionState, ref int resumeState, Exception pendingException, ref string source, ref object scratch, ref HashSet<string> seen, ref Properties.GetMethodBodyGetSerializedString.IEnumerableprocessorCount matcher, ref IEnumerator<string> enumerator, ref string current, ref string text, ref bool found, CodeIDECSharpComponent component)
        {
            string item = enumerator.Current;
            current = item;
            state = (matcher.TXNUTF(source, current) ? 415 : 413);
            return default;
        }

        /// <summary>
        /// Splits the entries by access kind, keeping their order. Entries with tree access land in
        /// neither list. For example, entries item, tree, list, item give 2 item params and 1 list
        /// param. Control then moves to 170.
        /// </summary>
        private static void SorterObjectArrayGenerateManifest(
            ref int state, ref int exceptionState, ref int resumeState, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> itemParams, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> listParams, ref int inputCount, ref int inputIndex, ref Type inputType, ref IGH_Param inputParam, ref object scratch, ref IGH_Param pendingInput, ref int outputCount, ref int outputIndex, ref Type outputType, ref IGH_Param pendingOutput, ref IGH_Param outputParam, CodeIDECSharpComponent component)
        {
            itemParams = (from parameter in component.NormalIMethodReturnMessage
                          where parameter.Access == GH_ParamAccess.item
                          select parameter).ToList();
            listParams = (from parameter in component.NormalIMethodReturnMessage
                          where parameter.Access == GH_ParamAccess.list
                          select parameter).ToList();
            state = 170;
        }

        private static void getHeaderNamegetDefaultIcon(
            ref int state, ref int exceptionState, ref int resumeState, Exception pendingException, ref string scriptText, ref Exception caughtException, ref object scratch, ref bool succeeded, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> itemParams, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> listParams, ref string header, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding>.Enumerator paramEnumerator, ref Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding currentParam, ref Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding previousParam, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int index1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int index2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text8, ref int listIndex, ref DefaultInterpolatedStringHandler builder10, ref string typeName, ref int index3, ref List<string> lines1, ref List<string> lines2, ref string[] parts, ref int partIndex, ref string text9, ref string text10, ref string text11, ref string text12, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler builder11, ref string text13, ref string text14, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string text15, ref string text16, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text17, ref Exception innerException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception lastException, CodeIDECSharpComponent component)
        {
            // Builds script options whose references come from the component's reference
            // collection, so the compiled script can only bind to those assemblies.
            options = ScriptOptions.Default.WithReferences(component.TryOffsetEncodedType);
            script = CSharpScript.Create<object>(component.SymbolMethodIsSoapActionValidForMethodBase, options);
            // `GetCompilation` builds the Roslyn compilation for the script text without running
            // it. Errors are therefore found before any user code executes.
            compilation = script.GetCompilation();
            diagnostics = component.IMuiResourceTypeIdIntEntrysetCheckExecutionRights(compilation);
            // The component turns the diagnostics into one error text. Null or empty text means
            // there is nothing to report, which sends control to 380; any text sends it to 379.
            errorText = component.OperationStartedopGreaterThan(diagnostics);
            state = (string.IsNullOrEmpty(errorText) ? 380 : 379);
        }
    }
}
