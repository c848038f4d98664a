/*
 * These are the step methods of a state machine that run a C# script inside a Grasshopper
 * component: they build its parameter lists, sync the component's inputs and outputs with them,
 * check the files an IDE project needs, and gather the script's values. Each step gets the whole
 * set of working variables by ref. It reads or writes them and then sets `state` to the number of
 * the step that runs next, so all values carry over between steps through these shared refs. A
 * yes/no test is stored as 0 or 1 and folded into that number, so each check picks one of two next
 * steps. Steps that end a protected block set `exitKind`, and some also set `continuation` to say
 * where to resume.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Rhino;
using GhostWriter.Properties;
using static GhostWriter.Properties.DarkMagentaArrayWithSize;
using System.Xml.Linq;
using GH_IO.Serialization;
using System.CodeDom;
using Microsoft.CSharp;
using System.CodeDom.Compiler;

namespace GhostWriter
{
    /// <summary>
    /// A Grasshopper component whose parameters come from the entries of `SetFaultPtr`. Each entry
    /// has a Role, Name, Description, Access and IsOptional. The static steps below change the
    /// component's `Params` and call its own members through the `component` argument rather than
    /// through instance state.
    /// </summary>
    public class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Sets up the arrays for a solve and then moves on to step 214. Both index counters start
        /// at zero, so the loop that fills the arrays always begins at the first entry.
        /// </summary>
        private static void PrepareSolveArrays(ref int state, ref int exitKind, ref int continuation, Exception error, ref object result, ref object[] invokeArgs, ref object[] values, ref int argIndex, ref int valueIndex, ref object value, ref Type valueType, ref object list, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo genericGetData, ref object tree, ref Type treeType, ref object treeValue, ref MethodInfo runMethod, ref object[] runArgs, ref object[] outputValues, ref List<AsUintOem> outputInfos, ref int outputIndex, ref int infoIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception innerError, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // `infos` keeps every entry whose Role is not `EnumeratorAbortException`, in the order
            // of `SetFaultPtr`. The `values` array below has one slot per entry in this list.
            List<AsUintOem> infos = component.SetFaultPtr.Where(p => p.Role != AsUintOem.EnumeratorAbortException).ToList();
            // The argument array is sized by a different filter, which leaves out the
            // `ReplaceMenuText` role. The two arrays can therefore differ in length. For example,
            // with three entries where one has role `ReplaceMenuText` and none has
            // `EnumeratorAbortException`, `invokeArgs` gets 2 slots and `values` gets 3.
            object[] argArray = new object[component.SetFaultPtr.Where(p => p.Role != AsUintOem.ReplaceMenuText).ToList().Count];
            invokeArgs = argArray;
            object[] valueArray = new object[infos.Count];
            values = valueArray;
            int firstArg = 0;
            argIndex = firstArg;
            int firstValue = 0;
            valueIndex = firstValue;
            state = 214;
        }

        /// <summary>
        /// Starts the step that syncs parameters without touching any variable and always goes on
        /// to step 173.
        /// </summary>
        private static void EnterParameterSync(ref int state, ref int exitKind, ref int continuation, ref List<AsUintOem> inputInfos, ref List<AsUintOem> outputInfos, ref int inputIndex, ref int inputInfoIndex, ref Type inputType, ref IGH_Param inputParam, ref object scratch, ref IGH_Param newInputParam, ref int outputIndex, ref int outputInfoIndex, ref Type outputType, ref IGH_Param newOutputParam, ref IGH_Param outputParam, CodeIDECSharpComponent component)
        {
            state = 173;
        }

        /// <summary>
        /// Branches on whether the parameter being read from the syntax tree declares a default
        /// value.
        /// </summary>
        private static void CheckParameterDefault(ref int state, ref int exitKind, ref int continuation, ref List<AsUintOem> infos, ref string code, ref string[] lines, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> parameterDocs, ref string docText, ref XDocument docXml, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string name, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOptional, ref string description, ref bool isOutput, ref bool isRef, CodeIDECSharpComponent component)
        {
            // A parameter with a default (`= value` in its declaration) goes to step 163, and one
            // without goes to step 162. A default usually marks the parameter as optional further
            // on, though that step is not part of this code.
            int next = (parameter.Default != null ? 1 : 0) * 1 + 162;

            state = next;
        }

        /// <summary>
        /// Clears the pending exit kind so that leaving the script block does not jump anywhere
        /// else. State and continuation stay as they are.
        /// </summary>
        private static void ClearScriptExit(ref int state, ref int exitKind, ref int continuation, Exception error, ref string message, ref Exception caughtError, ref object scratch, ref bool succeeded, ref List<AsUintOem> inputInfos, ref List<AsUintOem> outputInfos, ref string usingsText, ref List<AsUintOem>.Enumerator infoEnumerator, ref AsUintOem info, ref AsUintOem outputInfo, ref DefaultInterpolatedStringHandler builder, ref string line, ref int inputIndex, ref string typeName, ref string typeText, ref string paramName, ref string declaration, ref string defaultValue, ref string description, ref int outputIndex, ref GH_ParamAccess access, ref string signature, ref int position, ref string bodyText, ref int infoIndex, ref List<string> codeLines, ref List<string> referenceLines, ref string[] splitLines, ref int lineIndex, ref string currentLine, ref string trimmedLine, ref string prefix, ref string suffix, ref ValueTuple<int, int> span, ref string wrapped, ref string scriptText, ref XDocument docXml, ref IEnumerator<string> lineEnumerator, ref string reference, ref string importName, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string scriptCode, ref Exception scriptError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Refreshes an output parameter in place when its type already matches, so wires attached
        /// to it stay connected. It then rejoins the output loop at step 191, the same step the
        /// replacing path goes to.
        /// </summary>
        private static void UpdateOutputParameter(ref int state, ref int exitKind, ref int continuation, ref List<AsUintOem> inputInfos, ref List<AsUintOem> outputInfos, ref int inputIndex, ref int inputInfoIndex, ref Type inputType, ref IGH_Param inputParam, ref object scratch, ref IGH_Param newInputParam, ref int outputIndex, ref int outputInfoIndex, ref Type outputType, ref IGH_Param newOutputParam, ref IGH_Param outputParam, CodeIDECSharpComponent component)
        {
            // `outputIndex` indexes the component's outputs and `outputInfoIndex` indexes
            // `SetFaultPtr`. These are separate counters, and both must be in range or the
            // indexers throw. Name and NickName both take the entry's Name.
            component.Params.Output[outputIndex].Name = component.SetFaultPtr[outputInfoIndex].Name;
            component.Params.Output[outputIndex].NickName = component.SetFaultPtr[outputInfoIndex].Name;
            // A null description is turned into an empty string, so the parameter never ends up
            // with a null Description.
            component.Params.Output[outputIndex].Description = component.SetFaultPtr[outputInfoIndex].Description ?? string.Empty;
            component.Params.Output[outputIndex].Access = component.SetFaultPtr[outputInfoIndex].Access;
            // Tells Grasshopper the parameter layout changed so the component's display and
            // attributes update after the edits above.
            component.Params.OnParametersChanged();

            state = 191;
        }

        /// <summary>
        /// Refreshes an input parameter in place, which is the input version of the output refresh
        /// above. It also copies IsOptional, because inputs can be optional and outputs cannot. The
        /// loop then continues at step 181.
        /// </summary>
        private static void UpdateInputParameter(ref int state, ref int exitKind, ref int continuation, ref List<AsUintOem> inputInfos, ref List<AsUintOem> outputInfos, ref int inputIndex, ref int inputInfoIndex, ref Type inputType, ref IGH_Param inputParam, ref object scratch, ref IGH_Param newInputParam, ref int outputIndex, ref int outputInfoIndex, ref Type outputType, ref IGH_Param newOutputParam, ref IGH_Param outputParam, CodeIDECSharpComponent component)
        {
            component.Params.Input[inputIndex].Name = component.SetFaultPtr[inputInfoIndex].Name;
            component.Params.Input[inputIndex].NickName = component.SetFaultPtr[inputInfoIndex].Name;
            component.Params.Input[inputIndex].Description = component.SetFaultPtr[inputInfoIndex].Description ?? string.Empty;
            component.Params.Input[inputIndex].Access = component.SetFaultPtr[inputInfoIndex].Access;
            component.Params.Input[inputIndex].Optional = component.SetFaultPtr[inputInfoIndex].IsOptional;
            // This is raised after every single-parameter update, not once per pass. As a result,
            // each changed input triggers its own layout refresh.
            component.Params.OnParametersChanged();

            state = 181;
        }

        /// <summary>
        /// Replaces an output parameter whose Grasshopper type no longer matches the entry. The old
        /// one is removed, and a new one of `outputType` is built and registered at the same index.
        /// </summary>
        private static void ReplaceOutputParameter(ref int state, ref int exitKind, ref int continuation, ref List<AsUintOem> inputInfos, ref List<AsUintOem> outputInfos, ref int inputIndex, ref int inputInfoIndex, ref Type inputType, ref IGH_Param inputParam, ref object scratch, ref IGH_Param newInputParam, ref int outputIndex, ref int outputInfoIndex, ref Type outputType, ref IGH_Param newOutputParam, ref IGH_Param outputParam, CodeIDECSharpComponent component)
        {
            // The old output is unregistered before the new one is made, so that registering at
            // `outputIndex` puts the new parameter in the same place rather than next to the old
            // one.
            component.Params.UnregisterOutputParameter(component.Params.Output[outputIndex], true);

            // `outputType` needs a public parameterless constructor and must implement
            // `IGH_Param`. Otherwise the call or the cast throws.
            newOutputParam = (IGH_Param)Activator.CreateInstance(outputType);
            newOutputParam.Name = component.SetFaultPtr[outputInfoIndex].Name;
            newOutputParam.NickName = component.SetFaultPtr[outputInfoIndex].Name;
            newOutputParam.Description = component.SetFaultPtr[outputInfoIndex].Description ?? string.Empty;
            newOutputParam.Access = component.SetFaultPtr[outputInfoIndex].Access;
            // Inserting at `outputIndex` keeps the order of outputs the same as the order of the
            // entries they come from.
            component.Params.RegisterOutputParam(newOutputParam, outputIndex);

            state = 191;
        }

        /// <summary>
        /// Ends the project step by restoring the component's dependencies and then raising the
        /// `MinutesPercentDecimalDigits` flag. The order matters: the flag is set only after the
        /// restore has returned without throwing. `exitKind` is cleared so the enclosing block
        /// exits normally.
        /// </summary>
        private static void RestoreAndMarkDependencies(ref int state, ref int exitKind, ref int continuation, ref object scratch, ref string message, ref string baseFolder, ref string workFolder, ref string projectFolder, ref string projectName, ref string projectPath, ref string codePath, ref string usingsPath, ref string referencesPath, ref string codeFilePath, ref string projectFilePath, ref string template, ref string projectText, ref string codeText, ref string usingsText, ref string referencesText, ref string launchText, ref string settingsText, ref string idePath, ref string arguments, ref DefaultInterpolatedStringHandler builder, ref string formatted, ref Guid projectGuid, ref string guidText, ref string solutionPath, ref string solutionText, ref string command, ref string fileName, string code, string title, CodeIDECSharpComponent component)
        {
            component.RestoreDependencies();
            component.MinutesPercentDecimalDigits = true;
            exitKind = 0;
        }

        /// <summary>
        /// Step 33 runs if the code file already exists and step 32 if it does not, so an existing
        /// file can be handled differently from one that still has to be made.
        /// </summary>
        private static void CheckCodeFileExists(ref int state, ref int exitKind, ref int continuation, ref object scratch, ref string message, ref string baseFolder, ref string workFolder, ref string projectFolder, ref string projectName, ref string projectPath, ref string codePath, ref string usingsPath, ref string referencesPath, ref string codeFilePath, ref string projectFilePath, ref string template, ref string projectText, ref string codeText, ref string usingsText, ref string referencesText, ref string launchText, ref string settingsText, ref string idePath, ref string arguments, ref DefaultInterpolatedStringHandler builder, ref string formatted, ref Guid projectGuid, ref string guidText, ref string solutionPath, ref string solutionText, ref string command, ref string fileName, string code, string title, CodeIDECSharpComponent component)
        {
            state = 32 + ((File.Exists(codeFilePath) ? 1 : 0) * 1);
        }

        /// <summary>
        /// Leaves the script block by requesting exit kind 4 and recording step 299 as the place
        /// where control resumes once the block's cleanup has run.
        /// </summary>
        private static void LeaveScriptBlock(ref int state, ref int exitKind, ref int continuation, Exception error, ref string message, ref Exception caughtError, ref object scratch, ref bool succeeded, ref List<AsUintOem> inputInfos, ref List<AsUintOem> outputInfos, ref string usingsText, ref List<AsUintOem>.Enumerator infoEnumerator, ref AsUintOem info, ref AsUintOem outputInfo, ref DefaultInterpolatedStringHandler builder, ref string line, ref int inputIndex, ref string typeName, ref string typeText, ref string paramName, ref string declaration, ref string defaultValue, ref string description, ref int outputIndex, ref GH_ParamAccess access, ref string signature, ref int position, ref string bodyText, ref int infoIndex, ref List<string> codeLines, ref List<string> referenceLines, ref string[] splitLines, ref int lineIndex, ref string currentLine, ref string trimmedLine, ref string prefix, ref string suffix, ref ValueTuple<int, int> span, ref string wrapped, ref string scriptText, ref XDocument docXml, ref IEnumerator<string> lineEnumerator, ref string reference, ref string importName, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string scriptCode, ref Exception scriptError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            exitKind = 4;
            continuation = 299;
        }

        /// <summary>
        /// Looks up the type text through `setKeyPasswordASCIIByteArray`. A result whose Name is
        /// null goes to step 310, and any other result goes to step 309.
        /// </summary>
        private static void CheckTypeLookup(ref int state, ref int exitKind, ref int continuation, Exception error, ref string message, ref Exception caughtError, ref object scratch, ref bool succeeded, ref List<AsUintOem> inputInfos, ref List<AsUintOem> outputInfos, ref string usingsText, ref List<AsUintOem>.Enumerator infoEnumerator, ref AsUintOem info, ref AsUintOem outputInfo, ref DefaultInterpolatedStringHandler builder, ref string line, ref int inputIndex, ref string typeName, ref string typeText, ref string paramName, ref string declaration, ref string defaultValue, ref string description, ref int outputIndex, ref GH_ParamAccess access, ref string signature, ref int position, ref string bodyText, ref int infoIndex, ref List<string> codeLines, ref List<string> referenceLines, ref string[] splitLines, ref int lineIndex, ref string currentLine, ref string trimmedLine, ref string prefix, ref string suffix, ref ValueTuple<int, int> span, ref string wrapped, ref string scriptText, ref XDocument docXml, ref IEnumerator<string> lineEnumerator, ref string reference, ref string importName, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string scriptCode, ref Exception scriptError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            state = 309 + ((TraceOperationCompletionApplyPolicy.HashMembershipConditionSendOrPostCallback.setKeyPasswordASCIIByteArray(typeText).Name == null ? 1 : 0) * 1);
        }

        /// <summary>
        /// Finds the file path of the assembly that defines `GH_ISerializable`, so it can be
        /// written as a reference for the generated project. It then goes on to step 65, where that
        /// path is tested.
        /// </summary>
        private static void GetSerializationAssemblyLocation(ref int state, ref int exitKind, ref int continuation, Exception error, ref string message, ref object scratch, ref string referencesText, ref string packageName, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string assemblyLocation, ref string value, ref string line, ref DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            assemblyLocation = typeof(GH_IO.GH_ISerializable).Assembly.Location;

            state = 65;
        }

        /// <summary>
        /// Splits value reading by access kind: tree access goes to step 227, and item or list
        /// access goes to step 228.
        /// </summary>
        private static void CheckTreeAccess(ref int state, ref int exitKind, ref int continuation, Exception error, ref object result, ref object[] invokeArgs, ref object[] values, ref int argIndex, ref int valueIndex, ref object value, ref Type valueType, ref object list, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo genericGetData, ref object tree, ref Type treeType, ref object treeValue, ref MethodInfo runMethod, ref object[] runArgs, ref object[] outputValues, ref List<AsUintOem> outputInfos, ref int outputIndex, ref int infoIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception innerError, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // The arithmetic turns the test into an offset. For tree access, (1 + -1) * -1 = 0
            // gives 227. For any other access, (0 + -1) * -1 = 1 gives 228.
            state = 227 + (((access == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 1);
        }

        /// <summary>
        /// Sorts the entries of `SetFaultPtr` into inputs (role `Writeable`) and outputs (role
        /// `ReplaceSubMenuText`), keeping their order, and then goes on to step 170.
        /// </summary>
        private static void SplitParameterInfos(ref int state, ref int exitKind, ref int continuation, ref List<AsUintOem> inputInfos, ref List<AsUintOem> outputInfos, ref int inputIndex, ref int inputInfoIndex, ref Type inputType, ref IGH_Param inputParam, ref object scratch, ref IGH_Param newInputParam, ref int outputIndex, ref int outputInfoIndex, ref Type outputType, ref IGH_Param newOutputParam, ref IGH_Param outputParam, CodeIDECSharpComponent component)
        {
            inputInfos = component.SetFaultPtr.Where(p => p.Role == AsUintOem.Writeable).ToList();
            // Entries with any other role land in neither list, so they never become a Grasshopper
            // parameter in this sync.
            outputInfos = component.SetFaultPtr.Where(p => p.Role == AsUintOem.ReplaceSubMenuText).ToList();

            state = 170;
        }

        /// <summary>
        /// Resets the variables used to build a method signature before the text is put together,
        /// so nothing is left over from an earlier pass. It then goes to step 328.
        /// </summary>
        private static void ResetSignatureBuilder(ref int state, ref int exitKind, ref int continuation, Exception error, ref string message, ref Exception caughtError, ref object scratch, ref bool succeeded, ref List<AsUintOem> inputInfos, ref List<AsUintOem> outputInfos, ref string usingsText, ref List<AsUintOem>.Enumerator infoEnumerator, ref AsUintOem info, ref AsUintOem outputInfo, ref DefaultInterpolatedStringHandler builder, ref string line, ref int inputIndex, ref string typeName, ref string typeText, ref string paramName, ref string declaration, ref string defaultValue, ref string description, ref int outputIndex, ref GH_ParamAccess access, ref string signature, ref int position, ref string bodyText, ref int infoIndex, ref List<string> codeLines, ref List<string> referenceLines, ref string[] splitLines, ref int lineIndex, ref string currentLine, ref string trimmedLine, ref string prefix, ref string suffix, ref ValueTuple<int, int> span, ref string wrapped, ref string scriptText, ref XDocument docXml, ref IEnumerator<string> lineEnumerator, ref string reference, ref string importName, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string scriptCode, ref Exception scriptError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            scratch = new char[0];
            signature = string.Empty;
            position = 0;

            state = 328;
        }

        /// <summary>
        /// Tests the loop bound for the output pass over every entry in `SetFaultPtr`. It is not
        /// bounded by the count of the output list.
        /// </summary>
        private static void CheckOutputInfoIndex(ref int state, ref int exitKind, ref int continuation, ref List<AsUintOem> inputInfos, ref List<AsUintOem> outputInfos, ref int inputIndex, ref int inputInfoIndex, ref Type inputType, ref IGH_Param inputParam, ref object scratch, ref IGH_Param newInputParam, ref int outputIndex, ref int outputInfoIndex, ref Type outputType, ref IGH_Param newOutputParam, ref IGH_Param outputParam, CodeIDECSharpComponent component)
        {
            // While `outputInfoIndex` is still within `SetFaultPtr`, control goes back to step 185
            // (194 - 9) to handle the next entry. Once the index reaches the count, it goes to
            // step 194 and the loop ends. An empty `SetFaultPtr` goes straight to 194.
            state = 194 + (((outputInfoIndex < component.SetFaultPtr.Count) ? 1 : 0) * -9);
        }

        /// <summary>
        /// Step 35 runs if the project file already exists and step 34 if it does not. This mirrors
        /// the check on the code file.
        /// </summary>
        private static void CheckProjectFileExists(ref int state, ref int exitKind, ref int continuation, ref object scratch, ref string message, ref string baseFolder, ref string workFolder, ref string projectFolder, ref string projectName, ref string projectPath, ref string codePath, ref string usingsPath, ref string referencesPath, ref string codeFilePath, ref string projectFilePath, ref string template, ref string projectText, ref string codeText, ref string usingsText, ref string referencesText, ref string launchText, ref string settingsText, ref string idePath, ref string arguments, ref DefaultInterpolatedStringHandler builder, ref string formatted, ref Guid projectGuid, ref string guidText, ref string solutionPath, ref string solutionText, ref string command, ref string fileName, string code, string title, CodeIDECSharpComponent component)
        {
            state = 34 + ((File.Exists(projectFilePath) ? 1 : 0) * 1);
        }

        /// <summary>
        /// A null location goes to step 69 (66 + 3), and any other location goes to step 66, so no
        /// reference line is written for a location that could not be found.
        /// </summary>
        private static void CheckAssemblyLocation(ref int state, ref int exitKind, ref int continuation, Exception error, ref string message, ref object scratch, ref string referencesText, ref string packageName, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string assemblyLocation, ref string value, ref string line, ref DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            state = ((assemblyLocation == null ? 1 : 0) * 3) + 66;
        }

        /// <summary>
        /// Clears the pending exit kind for the file-writing block so that it ends normally.
        /// </summary>
        private static void ClearFileExit(ref int state, ref int exitKind, ref int continuation, Exception error, ref object scratch, ref string folderPath, ref string filePath, ref string text, ref string name, ref Exception caughtError, CodeIDECSharpComponent component)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Advances to the next entry and checks whether the loop should go on.
        /// </summary>
        private static void AdvanceInfoIndex(ref int state, ref int exitKind, ref int continuation, Exception error, ref string message, ref Exception caughtError, ref object scratch, ref bool succeeded, ref List<AsUintOem> inputInfos, ref List<AsUintOem> outputInfos, ref string usingsText, ref List<AsUintOem>.Enumerator infoEnumerator, ref AsUintOem info, ref AsUintOem outputInfo, ref DefaultInterpolatedStringHandler builder, ref string line, ref int inputIndex, ref string typeName, ref string typeText, ref string paramName, ref string declaration, ref string defaultValue, ref string description, ref int outputIndex, ref GH_ParamAccess access, ref string signature, ref int position, ref string bodyText, ref int infoIndex, ref List<string> codeLines, ref List<string> referenceLines, ref string[] splitLines, ref int lineIndex, ref string currentLine, ref string trimmedLine, ref string prefix, ref string suffix, ref ValueTuple<int, int> span, ref string wrapped, ref string scriptText, ref XDocument docXml, ref IEnumerator<string> lineEnumerator, ref string reference, ref string importName, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string scriptCode, ref Exception scriptError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            infoIndex++;
            // The increment comes before the test. For example, with 3 entries, an index of 2
            // becomes 3, which is not less than 3, so control goes to step 335. An index of 1
            // becomes 2, which goes back to step 330 (335 - 5).
            state = 335 + (((infoIndex < component.SetFaultPtr.Count) ? 1 : 0) * -5);
        }

        /// <summary>
        /// Checks how the current input is accessed. `inputIndex` must be within `inputInfos`,
        /// which holds only the input entries. Item access goes to step 306, and list or tree
        /// access goes to step 307 so it can be handled as a collection.
        /// </summary>
        private static void CheckItemAccess(ref int state, ref int exitKind, ref int continuation, Exception error, ref string message, ref Exception caughtError, ref object scratch, ref bool succeeded, ref List<AsUintOem> inputInfos, ref List<AsUintOem> outputInfos, ref string usingsText, ref List<AsUintOem>.Enumerator infoEnumerator, ref AsUintOem info, ref AsUintOem outputInfo, ref DefaultInterpolatedStringHandler builder, ref string line, ref int inputIndex, ref string typeName, ref string typeText, ref string paramName, ref string declaration, ref string defaultValue, ref string description, ref int outputIndex, ref GH_ParamAccess access, ref string signature, ref int position, ref string bodyText, ref int infoIndex, ref List<string> codeLines, ref List<string> referenceLines, ref string[] splitLines, ref int lineIndex, ref string currentLine, ref string trimmedLine, ref string prefix, ref string suffix, ref ValueTuple<int, int> span, ref string wrapped, ref string scriptText, ref XDocument docXml, ref IEnumerator<string> lineEnumerator, ref string reference, ref string importName, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string scriptCode, ref Exception scriptError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            state = 306 + ((inputInfos[inputIndex].Access != GH_ParamAccess.item ? 1 : 0) * 1);
        }
    }
}
