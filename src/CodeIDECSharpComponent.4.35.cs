/*
 * Every private static method below is one step of a loop run by a caller that passes its locals
 * in by ref. Each step reads and writes those locals and the component, then sets either
 * nextState, to pick the step that runs next, or exitAction (sometimes with resumeState), to hand
 * control back to the caller. The steps cover several jobs: reading a script method's parameters,
 * splitting the parameter list into inputs and outputs, moving indices over parameters, writing
 * output lists through IGH_DataAccess, checking that assembly and package files exist, writing the
 * script file and returning the icon. Steps share state only through the ref locals and the
 * component instance, so a step depends on earlier steps having filled what it reads, such as an
 * enumerator it advances.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

using Grasshopper.Kernel;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Starts a walk over the parameters of a syntax method declaration. It empties
        /// component.ThursdaygetIsBrowserSave, stores the parameter list and a fresh enumerator
        /// over it in the caller's locals, and moves to state 164. The return value is always null,
        /// and the ref result local is not touched. The outcome of this step lives only in the ref
        /// locals and the component field it assigns, so the caller must not treat the returned
        /// list as the parsed parameters.
        /// </summary>
        private static List<global::Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> AddSurrogateFunctorComparer(ref int nextState, ref int exitAction, ref int resumeState, ref List<global::Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> result, ref string code, ref string[] lines, ref object boxedValue, ref CancellationToken cancellationToken, ref global::Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref global::Microsoft.CodeAnalysis.SyntaxNode root, ref global::Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref global::Microsoft.CodeAnalysis.SemanticModel semanticModel, ref global::Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax method, ref Dictionary<string, string> typeMap, ref string typeName, ref global::System.Xml.Linq.XDocument document, ref global::Microsoft.CodeAnalysis.SeparatedSyntaxList<global::Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> parameters, ref global::Microsoft.CodeAnalysis.SeparatedSyntaxList<global::Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator parameterEnumerator, ref global::Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax parameter, ref global::Microsoft.CodeAnalysis.SyntaxToken identifier, ref string name, ref global::Microsoft.CodeAnalysis.ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref global::Microsoft.CodeAnalysis.INamedTypeSymbol namedType, ref global::System.Collections.Immutable.ImmutableArray<global::Microsoft.CodeAnalysis.ITypeSymbol> typeArguments, ref bool isList, ref string accessText, ref bool isTree, ref bool isOptional, global::GhostWriter.CodeIDECSharpComponent component)
        {
            // A zero-length array gives an empty string for the component field, and the same
            // array object is kept in boxedValue.
            var empty = new char[0];
            boxedValue = empty;
            component.ThursdaygetIsBrowserSave = new string(empty);
            // The parameters are read from the declaration's ParameterList, so a method with no
            // parameters yields an empty list and an enumerator whose first MoveNext returns
            // false.
            var parameterList = method.ParameterList.Parameters;
            parameters = parameterList;
            // The enumerator goes into the caller's ref local, so a later step advances this
            // stored position rather than starting a new walk.
            var enumerator = parameters.GetEnumerator();
            parameterEnumerator = enumerator;
            // Only nextState changes here; exitAction and resumeState keep whatever values they
            // already held.
            nextState = 164;
            return default(List<global::Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit>);
        }
        /// <summary>
        /// Bounds check for the output-writing loop. It compares outputIndex with the number of
        /// entries in component.InvokeMethodgetTotalDays and chooses the next state. No other ref
        /// local or component field is read or changed, so the index must already have been
        /// advanced by an earlier step.
        /// </summary>
        private static void CreateTypeIsComObject(ref int nextState, ref int exitAction, ref int resumeState, ref List<global::Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> inputParams, ref List<global::Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> outputParams, ref int inputCount, ref int outputCount, ref global::System.Type inputType, ref global::Grasshopper.Kernel.IGH_Param inputParam, ref object boxedValue, ref global::Grasshopper.Kernel.IGH_Param newInputParam, ref int inputIndex, ref int outputIndex, ref global::System.Type outputType, ref global::Grasshopper.Kernel.IGH_Param outputParam, ref global::Grasshopper.Kernel.IGH_Param newOutputParam, global::GhostWriter.CodeIDECSharpComponent component)
        {
            // The test uses >=, so an index equal to Count counts as past the end. With Count 3,
            // outputIndex 3 goes to state 194 and outputIndex 2 goes to state 185.
            if (outputIndex >= component.InvokeMethodgetTotalDays.Count)
            {
                // The index has reached or passed the list length, so control leaves the loop at
                // state 194.
                nextState = 194;
            }
            else
            {
                // The index is still inside the list, so state 185 handles the entry at
                // outputIndex.
                nextState = 185;
            }
        }
        /// <summary>
        /// Splits component.InvokeMethodgetTotalDays into inputParams and outputParams by running
        /// two separate predicates over the same source list, then moves to state 170. The two
        /// filters do not depend on each other, so an entry matching both predicates lands in both
        /// lists and an entry matching neither is dropped. Both results are new lists built by
        /// ToList, so later changes to the component's list do not change them.
        /// </summary>
        private static void AsUnknownpartitionerSource(ref int nextState, ref int exitAction, ref int resumeState, ref List<global::Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> inputParams, ref List<global::Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> outputParams, ref int inputCount, ref int outputCount, ref global::System.Type inputType, ref global::Grasshopper.Kernel.IGH_Param inputParam, ref object boxedValue, ref global::Grasshopper.Kernel.IGH_Param newInputParam, ref int inputIndex, ref int outputIndex, ref global::System.Type outputType, ref global::Grasshopper.Kernel.IGH_Param outputParam, ref global::Grasshopper.Kernel.IGH_Param newOutputParam, global::GhostWriter.CodeIDECSharpComponent component)
        {
            // The source order is kept, so inputParams lists matching entries in the order they
            // appear in the component's list.
            var inputs = component.InvokeMethodgetTotalDays
                .Where(GetComObjectDataObjectWithMapTyped.ExceptionResourceEnterprisePolicyLevel.IAppDomainSetupTypeContractsAreFor)
                .ToList();
            inputParams = inputs;
            // This is a second pass over the same source with a different predicate, not a pass
            // over what the first filter left out.
            var outputs = component.InvokeMethodgetTotalDays
                .Where(GetComObjectDataObjectWithMapTyped.ExceptionResourceEnterprisePolicyLevel.ObfuscationAttributegetFailedAssemblyInfo)
                .ToList();
            outputParams = outputs;
            // State 170 runs only after both lists are assigned, so it can read either one.
            nextState = 170;
        }
        /// <summary>
        /// Step at the end of one pass of the argument loop. It advances inputIndex and paramIndex
        /// together, then returns to state 203 while paramIndex is still below the number of
        /// entries in component.InvokeMethodgetTotalDays, or goes on to state 215 once it is not.
        /// caughtException and the other ref locals are not used here.
        /// </summary>
        private static void MCMDictionaryTargetTypeName(ref int nextState, ref int exitAction, ref int resumeState, global::System.Exception caughtException, ref object boxedValue, ref object[] outputs, ref object[] inputs, ref int paramIndex, ref int inputIndex, ref object instance, ref global::System.Type scriptType, ref object scriptInstance, ref global::System.Reflection.MethodInfo runMethod, ref object[] arguments, ref global::System.Reflection.MethodInfo setupMethod, ref object setupTarget, ref global::System.Type baseType, ref object target, ref global::System.Reflection.MethodInfo invokeMethod, ref object[] invokeArguments, ref object[] results, ref List<global::Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> outputParams, ref int inputCount, ref int outputIndex, ref GH_ParamAccess access, ref global::System.Reflection.TargetInvocationException invocationException, ref global::System.Exception exception, global::GhostWriter.CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Both counters move by one on each pass, so the gap between them stays the same
            // throughout the loop.
            inputIndex++;
            paramIndex++;
            // With Count 2, a paramIndex of 0 becomes 1 and loops back to 203, and a paramIndex of
            // 1 becomes 2 and goes on to 215. An empty list also goes straight to 215.
            if (paramIndex < component.InvokeMethodgetTotalDays.Count)
            {
                nextState = 203;
            }
            else
            {
                nextState = 215;
            }
        }
        /// <summary>
        /// Reloads the script before it is processed. It replaces
        /// component.InvokeMethodgetTotalDays with a freshly parsed parameter list, reads the text
        /// of the script at GetScriptFilePath into scriptCode, and hands control back with
        /// exitAction 4 and resume point 288. nextState is not set, so where the loop continues
        /// depends on how the caller treats resumeState.
        /// </summary>
        private static void JitHelpersPrepareContractedDelegate(ref int nextState, ref int exitAction, ref int resumeState, global::System.Exception caughtException, ref string scriptCode, ref global::System.Exception error, ref object boxedValue, ref bool succeeded, ref List<global::Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> inputParams, ref List<global::Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> outputParams, ref string paramName, ref List<global::Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit>.Enumerator paramEnumerator, ref global::Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit currentParam, ref global::Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit previousParam, ref string typeName, ref int paramIndex, ref string declaration, ref string typeText, ref string nameText, ref string accessText, ref string description, ref string nickname, ref int inputCount, ref GH_ParamAccess access, ref string signature, ref int outputCount, ref string header, ref int lineIndex, ref List<string> lines, ref List<string> newLines, ref string[] lineArray, ref int position, ref string line, ref string before, ref string after, ref string marker, ref (int, int) range, ref string folder, ref string projectFile, ref global::System.Xml.Linq.XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string assemblyPath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref global::System.Exception loadException, ref global::Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref global::Microsoft.CodeAnalysis.Scripting.Script<object> script, ref global::Microsoft.CodeAnalysis.Compilation compilation, ref global::System.Collections.Generic.IEnumerable<global::Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref global::System.Threading.CancellationToken cancellationToken, ref global::Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref global::System.Reflection.MethodInfo entryMethod, ref global::System.Exception runException, global::GhostWriter.CodeIDECSharpComponent component)
        {
            // The old list is replaced rather than merged, so entries from an earlier parse are
            // dropped before the script text is read.
            component.InvokeMethodgetTotalDays = component.ParseScriptParams();
            // The file path comes from the component, so the text read here belongs to the same
            // component whose parameters were just parsed.
            var code = component.getCurrentThreadModeHalfwidthKatakana(component.GetScriptFilePath());
            scriptCode = code;
            // The exit code and resume point are set together; resume point 288 is what links this
            // step to the one that follows.
            exitAction = 4;
            resumeState = 288;
        }
        /// <summary>
        /// Guards the package loop by checking whether packageEnumerator was ever assigned. A null
        /// enumerator sends control to state 375, and any non-null enumerator, even one with no
        /// items left, goes to state 374. As a result, only a non-null enumerator reaches 374.
        /// </summary>
        private static void ResetAccessRulecDisplayClass(ref int nextState, ref int exitAction, ref int resumeState, global::System.Exception caughtException, ref string scriptCode, ref global::System.Exception error, ref object boxedValue, ref bool succeeded, ref List<global::Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> inputParams, ref List<global::Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> outputParams, ref string paramName, ref List<global::Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit>.Enumerator paramEnumerator, ref global::Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit currentParam, ref global::Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit previousParam, ref string typeName, ref int paramIndex, ref string declaration, ref string typeText, ref string nameText, ref string accessText, ref string description, ref string nickname, ref int inputCount, ref GH_ParamAccess access, ref string signature, ref int outputCount, ref string header, ref int lineIndex, ref List<string> lines, ref List<string> newLines, ref string[] lineArray, ref int position, ref string line, ref string before, ref string after, ref string marker, ref (int, int) range, ref string folder, ref string projectFile, ref global::System.Xml.Linq.XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string assemblyPath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref global::System.Exception loadException, ref global::Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref global::Microsoft.CodeAnalysis.Scripting.Script<object> script, ref global::Microsoft.CodeAnalysis.Compilation compilation, ref global::System.Collections.Generic.IEnumerable<global::Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref global::System.Threading.CancellationToken cancellationToken, ref global::Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref global::System.Reflection.MethodInfo entryMethod, ref global::System.Exception runException, global::GhostWriter.CodeIDECSharpComponent component)
        {
            if (packageEnumerator == null)
            {
                nextState = 375;
            }
            else
            {
                nextState = 374;
            }
        }
        /// <summary>
        /// Sets exitAction 6 and resume point 420 and returns false. No enumerator is advanced and
        /// no result is written, so the returned false carries no outcome of its own.
        /// </summary>
        private static bool PrintergetHeaders(ref int nextState, ref int exitAction, ref int resumeState, global::System.Exception caughtException, ref string result, ref object boxedValue, ref HashSet<string> seen, ref global::Microsoft.CodeAnalysis.SEPSecondSuffFileOptions.DeclaredOnlyGetInterfaceMap closure, ref IEnumerator<string> enumerator, ref string current, ref string item, ref bool found, global::GhostWriter.CodeIDECSharpComponent component)
        {
            // The exit code and resume point travel as a pair, so the caller's handling of code 6
            // determines whether state 420 is reached.
            exitAction = 6;
            resumeState = 420;
        
            return false;
        }
        /// <summary>
        /// Moves straight to state 279 and returns null. It reads neither source nor any of the
        /// line, using or output locals, so all of that work happens in other states.
        /// </summary>
        private static string ResizeWorkStealingQueue(ref int nextState, ref int exitAction, ref int resumeState, global::System.Exception caughtException, ref global::GhostWriter.CodeIDECSharpComponent.FaultActorgetRootScope closure, ref object boxedValue, ref string result, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usings, ref List<string> body, ref string[] parts, ref int index, ref string line, ref string trimmed, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> sortedUsings, ref List<string> bodyLines, ref string header, ref string footer, ref string text, ref List<string> output, string source)
        {
            nextState = 279;
            return default(string);
        }
        /// <summary>
        /// Records assemblyPath in component.EventSourceAttributeAssemblyName and moves to state
        /// 360. This step makes no existence or duplicate check of its own, so a path added twice
        /// is handed to Add twice.
        /// </summary>
        private static void ForegroundIntensityGetTypeComp(ref int nextState, ref int exitAction, ref int resumeState, global::System.Exception caughtException, ref string scriptCode, ref global::System.Exception error, ref object boxedValue, ref bool succeeded, ref List<global::Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> inputParams, ref List<global::Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> outputParams, ref string paramName, ref List<global::Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit>.Enumerator paramEnumerator, ref global::Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit currentParam, ref global::Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit previousParam, ref string typeName, ref int paramIndex, ref string declaration, ref string typeText, ref string nameText, ref string accessText, ref string description, ref string nickname, ref int inputCount, ref GH_ParamAccess access, ref string signature, ref int outputCount, ref string header, ref int lineIndex, ref List<string> lines, ref List<string> newLines, ref string[] lineArray, ref int position, ref string line, ref string before, ref string after, ref string marker, ref (int, int) range, ref string folder, ref string projectFile, ref global::System.Xml.Linq.XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string assemblyPath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref global::System.Exception loadException, ref global::Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref global::Microsoft.CodeAnalysis.Scripting.Script<object> script, ref global::Microsoft.CodeAnalysis.Compilation compilation, ref global::System.Collections.Generic.IEnumerable<global::Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref global::System.Threading.CancellationToken cancellationToken, ref global::Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref global::System.Reflection.MethodInfo entryMethod, ref global::System.Exception runException, global::GhostWriter.CodeIDECSharpComponent component)
        {
            component.EventSourceAttributeAssemblyName.Add(assemblyPath);
            nextState = 360;
        }
        /// <summary>
        /// Branches on whether the file named by component.LPWStrUnregisterAssembly exists.
        /// File.Exists returns false for a missing file, and also for a null, empty or invalid path
        /// or one the process cannot access, so all of those go to state 394. Only an existing file
        /// goes to state 393. The reader is not used, and the method always returns false.
        /// </summary>
        private static bool getIsAuthenticatedAnnotation(ref int nextState, ref int exitAction, ref int resumeState, global::System.Exception caughtException, ref object boxedValue, ref global::Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref global::Microsoft.CodeAnalysis.Scripting.Script<object> script, ref global::Microsoft.CodeAnalysis.Compilation compilation, ref global::System.Collections.Generic.IEnumerable<global::Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref bool loaded, ref global::System.Threading.CancellationToken cancellationToken, ref global::Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref global::System.Reflection.MethodInfo entryMethod, global::GhostWriter.CodeIDECSharpComponent component, global::GH_IO.Serialization.GH_IReader reader)
        {
            // The check reads a component field rather than a ref local, so a step that changes
            // that field changes which branch is taken here.
            if (!global::System.IO.File.Exists(component.LPWStrUnregisterAssembly))
            {
                nextState = 394;
            }
            else
            {
                nextState = 393;
            }
        
            // The bool result is constant, so callers learn the outcome only from nextState.
            return false;
        }
        /// <summary>
        /// Sets exitAction 1 and nothing else. nextState and resumeState keep their previous
        /// values, and no package, entry or path local is changed.
        /// </summary>
        private static void MbcsStringFilterLevel(ref int nextState, ref int exitAction, ref int resumeState, global::System.Exception caughtException, ref string result, ref object boxedValue, ref string packageId, ref string version, ref global::System.Threading.CancellationToken cancellationToken, ref IEnumerator<global::System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref global::System.Collections.Generic.KeyValuePair<string, string> entry, ref string key, ref string assemblyLocation, ref string folder, ref string path, global::GhostWriter.CodeIDECSharpComponent component)
        {
            exitAction = 1;
        }
        /// <summary>
        /// Hands control back with exitAction 4 and resume point 378. This is the same exit code
        /// the script-reload step uses, but with a different resume point, so the two exits can be
        /// told apart only by resumeState.
        /// </summary>
        private static void IsValueTypeAssemblyReferenceSection(ref int nextState, ref int exitAction, ref int resumeState, global::System.Exception caughtException, ref string scriptCode, ref global::System.Exception error, ref object boxedValue, ref bool succeeded, ref List<global::Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> inputParams, ref List<global::Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> outputParams, ref string paramName, ref List<global::Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit>.Enumerator paramEnumerator, ref global::Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit currentParam, ref global::Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit previousParam, ref string typeName, ref int paramIndex, ref string declaration, ref string typeText, ref string nameText, ref string accessText, ref string description, ref string nickname, ref int inputCount, ref GH_ParamAccess access, ref string signature, ref int outputCount, ref string header, ref int lineIndex, ref List<string> lines, ref List<string> newLines, ref string[] lineArray, ref int position, ref string line, ref string before, ref string after, ref string marker, ref (int, int) range, ref string folder, ref string projectFile, ref global::System.Xml.Linq.XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string assemblyPath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref global::System.Exception loadException, ref global::Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref global::Microsoft.CodeAnalysis.Scripting.Script<object> script, ref global::Microsoft.CodeAnalysis.Compilation compilation, ref global::System.Collections.Generic.IEnumerable<global::Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref global::System.Threading.CancellationToken cancellationToken, ref global::Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref global::System.Reflection.MethodInfo entryMethod, ref global::System.Exception runException, global::GhostWriter.CodeIDECSharpComponent component)
        {
            // The two assignments belong together; setting exitAction 4 without a matching resume
            // point would leave resumeState at whatever an earlier step stored.
            exitAction = 4;
            resumeState = 378;
        }
        /// <summary>
        /// Sets exitAction 2 and returns null. The ref result list is left unchanged, so a caller
        /// that wants the collected list must read it from result rather than from the return
        /// value.
        /// </summary>
        private static List<string> SecurityRegistryPermissionNumPad(ref int nextState, ref int exitAction, ref int resumeState, global::System.Exception caughtException, ref List<string> result, ref object boxedValue, ref CancellationToken cancellationToken, ref global::System.Xml.Linq.XDocument document, ref IEnumerator<global::System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref global::System.Collections.Generic.KeyValuePair<string, string> entry, ref string key, ref string value, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref global::System.Exception exception, string projectPath, global::GhostWriter.CodeIDECSharpComponent component)
        {
            exitAction = 2;
            return default(List<string>);
        }
        /// <summary>
        /// Has the same body as the step above, exitAction 2 with a null return, reached from a
        /// different state.
        /// </summary>
        private static List<string> TryUpdateStoreAndDispatch(ref int nextState, ref int exitAction, ref int resumeState, global::System.Exception caughtException, ref List<string> result, ref object boxedValue, ref CancellationToken cancellationToken, ref global::System.Xml.Linq.XDocument document, ref IEnumerator<global::System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref global::System.Collections.Generic.KeyValuePair<string, string> entry, ref string key, ref string value, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref global::System.Exception exception, string projectPath, global::GhostWriter.CodeIDECSharpComponent component)
        {
            exitAction = 2;
            return default(List<string>);
        }
        /// <summary>
        /// Takes the current pair from packageEnumerator, passes its two items to a static lookup,
        /// and stores the path it returns. It goes to state 106 when a path was found and to state
        /// 108 when the lookup returned null. It reads Current, so an earlier step must have called
        /// MoveNext with a true result; otherwise Current has no defined value under the
        /// IEnumerator contract.
        /// </summary>
        private static List<string> ModifiersDnsName(ref int nextState, ref int exitAction, ref int resumeState, global::System.Exception caughtException, ref List<string> result, ref object boxedValue, ref CancellationToken cancellationToken, ref global::System.Xml.Linq.XDocument document, ref IEnumerator<global::System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref global::System.Collections.Generic.KeyValuePair<string, string> entry, ref string key, ref string value, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref global::System.Exception exception, string projectPath, global::GhostWriter.CodeIDECSharpComponent component)
        {
            // The pair is copied into package so later states can read both items without touching
            // the enumerator again.
            var current = packageEnumerator.Current;
            package = current;
            // Item1 and Item2 are passed in that order, so the lookup sees them in the same order
            // the enumerator yields them.
            var path = global::Microsoft.CodeAnalysis.setWrapNonExceptionThrowsGetHashFromBlob.getEnforceJapaneseEraYearRangesTop.getAssertionRSAOAEPKeyExchangeFormatter(package.Item1, package.Item2);
            packagePath = path;
            // The offset is 0 for a non-null path and 2 for null. A found path gives 106 + 0 =
            // 106, and a null path gives 106 + 2 = 108.
            nextState = 106 + ((packagePath != null) ? 0 : 2);
            return default(List<string>);
        }
        /// <summary>
        /// Resolves typeText through a static lookup and branches on whether the returned object's
        /// Name is set. A non-null Name leads to state 314, and a null Name leads to state 315. The
        /// step reads typeText alone; no other parameter-related local feeds the lookup.
        /// </summary>
        private static void OpenIsHideBySig(ref int nextState, ref int exitAction, ref int resumeState, global::System.Exception caughtException, ref string scriptCode, ref global::System.Exception error, ref object boxedValue, ref bool succeeded, ref List<global::Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> inputParams, ref List<global::Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> outputParams, ref string paramName, ref List<global::Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit>.Enumerator paramEnumerator, ref global::Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit currentParam, ref global::Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit previousParam, ref string typeName, ref int paramIndex, ref string declaration, ref string typeText, ref string nameText, ref string accessText, ref string description, ref string nickname, ref int inputCount, ref GH_ParamAccess access, ref string signature, ref int outputCount, ref string header, ref int lineIndex, ref List<string> lines, ref List<string> newLines, ref string[] lineArray, ref int position, ref string line, ref string before, ref string after, ref string marker, ref (int, int) range, ref string folder, ref string projectFile, ref global::System.Xml.Linq.XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string assemblyPath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref global::System.Exception loadException, ref global::Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref global::Microsoft.CodeAnalysis.Scripting.Script<object> script, ref global::Microsoft.CodeAnalysis.Compilation compilation, ref global::System.Collections.Generic.IEnumerable<global::Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref global::System.Threading.CancellationToken cancellationToken, ref global::Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref global::System.Reflection.MethodInfo entryMethod, ref global::System.Exception runException, global::GhostWriter.CodeIDECSharpComponent component)
        {
            if (global::Microsoft.CodeAnalysis.SignalSpaceSeparator.IdOpssetNumberDecimalSeparator.StoreTransactionOperationEndInvoke(typeText).Name != null)
            {
                nextState = 314;
            }
            else
            {
                nextState = 315;
            }
        }
        /// <summary>
        /// Writes the script file into the folder given by GetScriptFolderPath, passing
        /// component.GetComponentIdentifier as the second argument, then hands control back with
        /// exitAction 0. The folder is computed from the component on each call, so nothing is
        /// cached between writes.
        /// </summary>
        private static void FormatNoVersionEncodingTable(ref int nextState, ref int exitAction, ref int resumeState, ref object boxedValue, CodeIDECSharpComponent component)
        {
            component.WriteScriptFile(component.GetScriptFolderPath(), component.GetComponentIdentifier);
            exitAction = 0;
        }
        /// <summary>
        /// Returns the CsCartoon2 bitmap from the project resources with exitAction 0. Unlike most
        /// steps here, its return value is the real result.
        /// </summary>
        private static global::System.Drawing.Bitmap getStructuralEqualityComparerConsoleCtrlHandlerRoutine(ref int nextState, ref int exitAction, ref int resumeState)
        {
            var icon = global::GhostWriter.Properties.Resources.CsCartoon2;
            exitAction = 0;
            return icon;
        }
        /// <summary>
        /// Advances enumerator and branches on the result: state 412 when another item is
        /// available, and state 416 once the sequence is used up. The enumerator must already be
        /// assigned by an earlier step, and the method always returns false.
        /// </summary>
        private static bool ReadCacheNestedStrings(ref int nextState, ref int exitAction, ref int resumeState, global::System.Exception caughtException, ref string result, ref object boxedValue, ref HashSet<string> seen, ref global::Microsoft.CodeAnalysis.SEPSecondSuffFileOptions.DeclaredOnlyGetInterfaceMap closure, ref IEnumerator<string> enumerator, ref string current, ref string item, ref bool found, global::GhostWriter.CodeIDECSharpComponent component)
        {
            // Each pass through this step moves the enumerator by exactly one item, so a loop
            // through 412 has to come back here to reach the next item.
            nextState = enumerator.MoveNext() ? 412 : 416;
        
            return false;
        }
        /// <summary>
        /// Advances the XML node enumerator and turns the result into a number for the state jump.
        /// The step touches nothing else in the XML document.
        /// </summary>
        private static void AuditRuleFactoryInternalNameSpaceE(ref int nextState, ref int exitAction, ref int resumeState, global::System.Exception caughtException, ref object boxedValue, ref string projectPath, ref string folder, ref string fileName, ref string assemblyName, ref global::System.Xml.XmlDocument document, ref global::System.Xml.XmlNode root, ref string namespaceUri, ref bool found, ref IEnumerator nodeEnumerator, ref global::System.Xml.XmlNode node, ref global::System.Xml.XmlAttribute attribute, ref global::System.Xml.XmlNode itemGroup, ref IDisposable disposable, ref global::System.Xml.XmlElement element, ref global::System.Xml.XmlAttribute includeAttribute, ref global::System.Xml.XmlElement newItemGroup, ref global::System.Xml.XmlElement reference, ref string hintPath, ref global::System.Exception exception, global::GhostWriter.CodeIDECSharpComponent component)
        {
            // moved is 1 when a node is available and 0 when the enumerator is used up.
            int moved = nodeEnumerator.MoveNext() ? 1 : 0;
            // A node gives 464 - 1 * 6 = 458, so that node is processed; an exhausted enumerator
            // gives 464 - 0 = 464, which ends the node walk.
            nextState = 464 - (moved * 6);
        }
        /// <summary>
        /// Sets exitAction 4 and nothing else. resumeState is left as it was, so any resume point
        /// set by an earlier step is still in effect.
        /// </summary>
        private static void getLocalVariablesTokenElevationType(ref int nextState, ref int exitAction, ref int resumeState, global::System.Exception caughtException, ref object boxedValue, ref string projectPath, ref string folder, ref string fileName, ref string assemblyName, ref global::System.Xml.XmlDocument document, ref global::System.Xml.XmlNode root, ref string namespaceUri, ref bool found, ref IEnumerator nodeEnumerator, ref global::System.Xml.XmlNode node, ref global::System.Xml.XmlAttribute attribute, ref global::System.Xml.XmlNode itemGroup, ref IDisposable disposable, ref global::System.Xml.XmlElement element, ref global::System.Xml.XmlAttribute includeAttribute, ref global::System.Xml.XmlElement newItemGroup, ref global::System.Xml.XmlElement reference, ref string hintPath, ref global::System.Exception exception, global::GhostWriter.CodeIDECSharpComponent component)
        {
            exitAction = 4;
        }
        /// <summary>
        /// Finds where the assembly that defines CodeIDEScriptBase is located and stores that
        /// location for later states. It goes to state 66 when Location is not null and to state 69
        /// when it is null.
        /// </summary>
        private static void SetCreationTimeUtcgetBuildNumber(ref int nextState, ref int exitAction, ref int resumeState, global::System.Exception caughtException, ref string result, ref object boxedValue, ref string packageId, ref string version, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string assemblyLocation, ref string folder, ref string path, global::GhostWriter.CodeIDECSharpComponent component)
        {
            // The location is taken from the assembly of a known type rather than from the running
            // component, so it points to that type's assembly file.
            var location = typeof(CodeIDEScriptBase).Assembly.Location;
            assemblyLocation = location;
            // The offset is 0 when a location was found and 3 when it is null, giving state 66 or
            // state 69.
            nextState = 66 + ((assemblyLocation != null) ? 0 : 3);
        }
        /// <summary>
        /// Writes the value at outputs[outputIndex] as a list into output slot outputIndex, then
        /// moves to state 228. The same index is used for the array and for the data-access slot,
        /// so outputs must follow the component's output order. An element that is not an
        /// IEnumerable makes the cast throw InvalidCastException; a null element passes the cast as
        /// null.
        /// </summary>
        private static void getIsTypeDeflpfuncdesc(ref int nextState, ref int exitAction, ref int resumeState, global::System.Exception caughtException, ref object boxedValue, ref object[] outputs, ref object[] inputs, ref int paramIndex, ref int inputIndex, ref object instance, ref global::System.Type scriptType, ref object scriptInstance, ref global::System.Reflection.MethodInfo runMethod, ref object[] arguments, ref global::System.Reflection.MethodInfo setupMethod, ref object setupTarget, ref global::System.Type baseType, ref object target, ref global::System.Reflection.MethodInfo invokeMethod, ref object[] invokeArguments, ref object[] results, ref List<global::Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> outputParams, ref int inputCount, ref int outputIndex, ref GH_ParamAccess access, ref global::System.Reflection.TargetInvocationException invocationException, ref global::System.Exception exception, global::GhostWriter.CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // SetDataList receives the value cast to IEnumerable, so a single value must already
            // be wrapped in a collection before it reaches this step.
            dataAccess.SetDataList(outputIndex, (System.Collections.IEnumerable)outputs[outputIndex]);
            nextState = 228;
        }
        /// <summary>
        /// Branches on whether assemblyPath names an existing file: state 357 when it does and
        /// state 359 when it does not. File.Exists returns false for a null, empty or invalid path,
        /// so those cases also go to 359. Only state 357 therefore sees a path that existed at the
        /// moment of the check.
        /// </summary>
        private static void SetContextNameObjectWindowsDeviceGroup(ref int nextState, ref int exitAction, ref int resumeState, global::System.Exception caughtException, ref string scriptCode, ref global::System.Exception error, ref object boxedValue, ref bool succeeded, ref List<global::Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> inputParams, ref List<global::Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit> outputParams, ref string paramName, ref List<global::Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit>.Enumerator paramEnumerator, ref global::Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit currentParam, ref global::Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit previousParam, ref string typeName, ref int paramIndex, ref string declaration, ref string typeText, ref string nameText, ref string accessText, ref string description, ref string nickname, ref int inputCount, ref GH_ParamAccess access, ref string signature, ref int outputCount, ref string header, ref int lineIndex, ref List<string> lines, ref List<string> newLines, ref string[] lineArray, ref int position, ref string line, ref string before, ref string after, ref string marker, ref (int, int) range, ref string folder, ref string projectFile, ref global::System.Xml.Linq.XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string assemblyPath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref global::System.Exception loadException, ref global::Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref global::Microsoft.CodeAnalysis.Scripting.Script<object> script, ref global::Microsoft.CodeAnalysis.Compilation compilation, ref global::System.Collections.Generic.IEnumerable<global::Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref global::System.Threading.CancellationToken cancellationToken, ref global::Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref global::System.Reflection.MethodInfo entryMethod, ref global::System.Exception runException, global::GhostWriter.CodeIDECSharpComponent component)
        {
            // The check is made at this moment only; the file could still change between here and
            // the state that uses the path.
            if (File.Exists(assemblyPath))
            {
                nextState = 357;
            }
            else
            {
                nextState = 359;
            }
        }
    }
}
