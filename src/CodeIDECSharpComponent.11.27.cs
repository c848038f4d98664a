/*
 * Holds single-step static helpers for a C# script component, each doing one small action on ref
 * locals and on the component, then writing the number of the following step into nextState or
 * setting returnState and handlerState. The steps cover several jobs: matching script parameters
 * to the component's Grasshopper inputs and outputs, filling input and output arrays and calling
 * the script's run method by reflection, walking code lines, gathering using lines into a set,
 * splitting package specs, and passing preview, clipboard and read calls through. Steps of one job
 * share the same long ref parameter list, so a value set in one step is what the next step of that
 * job reads.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Grasshopper.Kernel;
using Rhino.Geometry;
using GhostWriter.src;
using Grasshopper.Kernel.Special;
using Grasshopper;
using Rhino.UI;
using Rhino.PlugIns;
using Python.Runtime;
using Rhino;
using System.Xml;
using System.Collections;
using System.Xml.Linq;
using Rhino.DocObjects;
using System.Linq;
using System.Xml.XPath;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System.Threading;
using System.Reflection;

using Microsoft.CodeAnalysis.Emit;


namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Resolves the CLR type for the script parameter at outputParamIndex and chooses the next
        /// step by whether the component already has an output slot at outputIndex.
        /// </summary>
        private static void ResolveOutputTypeStep(ref int nextState, ref int returnState, ref int handlerState, ref List<ScriptSignature.ParamInfo> inputParams, ref List<ScriptSignature.ParamInfo> outputParams, ref int inputIndex, ref int paramIndex, ref System.Type inputType, ref Grasshopper.Kernel.IGH_Param inputParam, ref object paramInstance, ref Grasshopper.Kernel.IGH_Param existingInput, ref int outputIndex, ref int outputParamIndex, ref System.Type outputType, ref Grasshopper.Kernel.IGH_Param outputParam, ref Grasshopper.Kernel.IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            // TypeMapping.Resolver maps the parameter's type text to a System.Type, and the result
            // is kept in outputType for later steps of the same job.
            System.Type resolved = TypeMapping.Resolver.ResolveType(component.ScriptParams[outputParamIndex].Type); outputType = resolved;
            // The condition is 1 when outputIndex is below Params.Output.Count. Then (1 - 1) * -1
            // * 3 + 187 gives 187. When it is 0, (0 - 1) * -1 * 3 + 187 gives 190. For example,
            // with two existing outputs and outputIndex 2, the result is 190.
            int branch = ((outputIndex < component.Params.Output.Count ? 1 : 0) + -1) * -1 * 3 + 187; nextState = branch;
        }

        /// <summary>
        /// Loop test for copying returned values out. It compares outputIndex with the list that
        /// InvokeScriptStep filled with IsReturnedParam parameters.
        /// </summary>
        private static void CheckOutputLoopStep(ref int nextState, ref int returnState, ref int handlerState, System.Exception pendingException, ref object lockObject, ref object[] outputValues, ref object[] inputValues, ref int paramIndex, ref int inputSlot, ref object value, ref System.Type valueType, ref object listValue, ref System.Reflection.MethodInfo listMethod, ref object[] listArgs, ref System.Reflection.MethodInfo treeMethod, ref object treeValue, ref System.Type treeType, ref object instance, ref System.Reflection.MethodInfo method, ref object[] methodArgs, ref object[] invokeArgs, ref List<ScriptSignature.ParamInfo> outputs, ref int outputIndex, ref int outputSlot, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationException, ref System.Exception exception, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // While outputIndex < outputs.Count the result is 1 * -8 + 230 = 222. Once the index
            // reaches the count, the result is 230. An empty outputs list goes straight to 230.
            int branch = (outputIndex < outputs.Count ? 1 : 0) * -8 + 230; nextState = branch;
        }

        /// <summary>
        /// Moves to the next entry of codeLines, the split script source, and tests whether any
        /// lines remain.
        /// </summary>
        private static void NextCodeLineStep(ref int nextState, ref int returnState, ref int handlerState, System.Exception pendingException, ref string code, ref System.Exception exception, ref object lockObject, ref bool codeChanged, ref List<ScriptSignature.ParamInfo> inputs, ref List<ScriptSignature.ParamInfo> outputs, ref string signature, ref List<ScriptSignature.ParamInfo>.Enumerator paramEnumerator, ref ScriptSignature.ParamInfo currentParam, ref ScriptSignature.ParamInfo param, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler paramBuilder, ref string typeName, ref int index, ref string accessText, ref string declaration, ref string prefix, ref string suffix, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignBuilder, ref string line, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler listBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler treeBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler itemBuilder, ref string text, ref int count, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler castBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler returnBuilder, ref string name, ref int position, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler usingBuilder, ref string usingLine, ref int lineIndex, ref System.Collections.Generic.List<string> usings, ref System.Collections.Generic.List<string> lines, ref string[] codeLines, ref int codeLineIndex, ref string codeLine, ref string trimmed, ref string namespaceName, ref string alias, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler headerBuilder, ref string header, ref string footer, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref System.Exception packageException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken cancellationToken, ref ScriptState<object> state, ref MethodInfo runMethod, ref System.Exception compileException, CodeIDECSharpComponent component)
        {
            // The index is raised before the bounds test, so after the last line codeLineIndex
            // equals codeLines.Length and must not be used to index the array.
            int nextIndex = codeLineIndex + 1; codeLineIndex = nextIndex;
            // While lines remain the result is -7 + 375 = 368; past the end it is 375. For a
            // three-line source, index 3 gives 375.
            int branch = (codeLineIndex < codeLines.Length ? 1 : 0) * -7 + 375; nextState = branch;
        }

        /// <summary>
        /// Sets the state pair used on the path that leaves the reference-gathering routine. The
        /// returned list is only a null placeholder.
        /// </summary>
        private static List<string> EnterReferenceHandlerStep(ref int nextState, ref int returnState, ref int handlerState, System.Exception pendingException, ref System.Collections.Generic.List<string> references, ref object lockObject, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref System.Exception exception, string path, CodeIDECSharpComponent component)
        {
            // returnState 5 and handlerState 103 are set together and nextState is left untouched.
            // The null result is not a gathered reference list.
            returnState = 5; handlerState = 103; List<string> result = default(List<string>); return result;
        }

        /// <summary>
        /// Checks whether the last compile produced an error message before the solve path goes on.
        /// </summary>
        private static void CheckCompileErrorStep(ref int nextState, ref int returnState, ref int handlerState, System.Exception pendingException, ref object lockObject, ref object[] outputValues, ref object[] inputValues, ref int paramIndex, ref int inputSlot, ref object value, ref System.Type valueType, ref object listValue, ref System.Reflection.MethodInfo listMethod, ref object[] listArgs, ref System.Reflection.MethodInfo treeMethod, ref object treeValue, ref System.Type treeType, ref object instance, ref System.Reflection.MethodInfo method, ref object[] methodArgs, ref object[] invokeArgs, ref List<ScriptSignature.ParamInfo> outputs, ref int outputIndex, ref int outputSlot, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationException, ref System.Exception exception, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // string.IsNullOrEmpty treats null and "" alike. No error leads to 1 + 217 = 218, and
            // any error text leads to 217.
            int branch = (string.IsNullOrEmpty(component.CompileError) ? 1 : 0) * 1 + 217; nextState = branch;
        }

        /// <summary>
        /// Finds where the GH_IO assembly is on disk, for use as a compile reference path alongside
        /// the other paths this job gathers.
        /// </summary>
        private static void LocateGhIoStep(ref int nextState, ref int returnState, ref int handlerState, System.Exception pendingException, ref String folder, ref object lockObject, ref String rhinoPath, ref String grasshopperPath, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<String, String>> entryEnumerator, ref KeyValuePair<String, String> entry, ref String rhinoCommonPath, ref String ghIoPath, ref String systemPath, ref String projectPath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            // Assembly.Location gives the file path of the assembly that defines GH_ISerializable,
            // and that path is stored in ghIoPath.
            String location = typeof(GH_IO.GH_ISerializable).Assembly.Location; ghIoPath = location;
            // The following step is fixed at 65; this step has no branch.
            nextState = 65;
        }

        /// <summary>
        /// Calls the compiled script and then prepares the loop that reads its returned values.
        /// </summary>
        private static void InvokeScriptStep(ref int nextState, ref int returnState, ref int handlerState, System.Exception pendingException, ref object lockObject, ref object[] outputValues, ref object[] inputValues, ref int paramIndex, ref int inputSlot, ref object value, ref System.Type valueType, ref object listValue, ref System.Reflection.MethodInfo listMethod, ref object[] listArgs, ref System.Reflection.MethodInfo treeMethod, ref object treeValue, ref System.Type treeType, ref object instance, ref System.Reflection.MethodInfo method, ref object[] methodArgs, ref object[] invokeArgs, ref List<ScriptSignature.ParamInfo> outputs, ref int outputIndex, ref int outputSlot, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationException, ref System.Exception exception, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // Both arrays go in as the two arguments of RunScriptMethod on ScriptInstance. Arrays
            // are reference objects, so entries the method writes into outputValues are visible
            // here afterward. An exception thrown inside the script comes out of MethodInfo.Invoke
            // wrapped in a TargetInvocationException.
            object[] args = new object[] { inputValues, outputValues }; invokeArgs = args; component.RunScriptMethod.Invoke(component.ScriptInstance, invokeArgs);
            // FindAll keeps the original order of ScriptParams, so output slots are read in the
            // order the parameters were declared.
            List<ScriptSignature.ParamInfo> returned = component.ScriptParams.FindAll(ParamFilters.IsReturnedParam); outputs = returned;
            // Both counters start at zero, so CheckOutputLoopStep begins with the first returned
            // parameter and the first value slot.
            int firstOutput = 0; outputIndex = firstOutput; int firstSlot = 0; outputSlot = firstSlot;
            nextState = 229;
        }

        /// <summary>
        /// Sets the state pair for the exception-handling path of the solve routine without
        /// choosing a nextState.
        /// </summary>
        private static void EnterSolveHandlerStep(ref int nextState, ref int returnState, ref int handlerState, System.Exception pendingException, ref object lockObject, ref object[] outputValues, ref object[] inputValues, ref int paramIndex, ref int inputSlot, ref object value, ref System.Type valueType, ref object listValue, ref System.Reflection.MethodInfo listMethod, ref object[] listArgs, ref System.Reflection.MethodInfo treeMethod, ref object treeValue, ref System.Type treeType, ref object instance, ref System.Reflection.MethodInfo method, ref object[] methodArgs, ref object[] invokeArgs, ref List<ScriptSignature.ParamInfo> outputs, ref int outputIndex, ref int outputSlot, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationException, ref System.Exception exception, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // returnState 5 and handlerState 236 are written as a pair. Any pendingException
            // passed in is not inspected here.
            returnState = 5; handlerState = 236;
        }

        /// <summary>
        /// Moves to the next script parameter while syncing component parameters, and decides
        /// whether to keep looping.
        /// </summary>
        private static void NextParamStep(ref int nextState, ref int returnState, ref int handlerState, ref List<ScriptSignature.ParamInfo> inputParams, ref List<ScriptSignature.ParamInfo> outputParams, ref int inputIndex, ref int paramIndex, ref System.Type inputType, ref Grasshopper.Kernel.IGH_Param inputParam, ref object paramInstance, ref Grasshopper.Kernel.IGH_Param existingInput, ref int outputIndex, ref int outputParamIndex, ref System.Type outputType, ref Grasshopper.Kernel.IGH_Param outputParam, ref Grasshopper.Kernel.IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            // The increment comes before the test, so paramIndex equals ScriptParams.Count once
            // every parameter has been visited.
            int nextIndex = paramIndex + 1; paramIndex = nextIndex;
            // In range, the result is -9 + 184 = 175; at the end it is 184. With four parameters,
            // paramIndex 4 gives 184.
            int branch = (paramIndex < component.ScriptParams.Count ? 1 : 0) * -9 + 184; nextState = branch;
        }

        /// <summary>
        /// Passes a wire-preview request to the script object and reports it as handled.
        /// </summary>
        private static bool DrawWiresStep(ref int nextState, ref int returnState, ref int handlerState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_PreviewArgs args)
        {
            // Returns true with returnState 0. A null script would throw at the call, since
            // nothing is checked first.
            script.DrawViewportWires(args); bool handled = true; returnState = 0; return handled;
        }

        /// <summary>
        /// Takes the using line at the enumerator's current position, records it, and advances. The
        /// enumerator must already sit on a valid element when this step runs.
        /// </summary>
        private static String CollectUsingStep(ref int nextState, ref int returnState, ref int handlerState, System.Exception pendingException, ref CodeMergeScope scope, ref object lockObject, ref String result, ref HashSet<String> seen, ref List<String> lines, ref List<String>.Enumerator lineEnumerator, ref List<String> usings, ref List<String> body, ref String[] parts, ref int partIndex, ref String part, ref String line, ref List<String>.Enumerator usingEnumerator, ref String usingLine, ref List<String> uniqueUsings, ref List<String> otherLines, ref String header, ref String footer, ref String joined, ref List<String> resultLines, String code)
        {
            // HashSet.Add ignores a line that is already present, so two copies of "using System;"
            // leave one entry in seen.
            String current = usingEnumerator.Current; usingLine = current; seen.Add(usingLine);
            // MoveNext is called after Current is read. If another element exists the result is -2
            // + 287 = 285; otherwise it is 287. The returned null is a placeholder, not the merged
            // code.
            int branch = (usingEnumerator.MoveNext() ? 1 : 0) * -2 + 287; nextState = branch;
            string none = default(string); return none;
        }

        /// <summary>
        /// Copies the component's current script source to the Windows clipboard.
        /// </summary>
        private static void CopyCodeStep(ref int nextState, ref int returnState, ref int handlerState, CodeIDECSharpComponent component)
        {
            // Clipboard.SetText throws for a null or empty string and needs an STA thread, so
            // ScriptCode must hold text when this runs. returnState 0 ends the routine.
            Clipboard.SetText(component.ScriptCode); returnState = 0;
        }

        /// <summary>
        /// Decides whether the parameter at outputParamIndex takes part in the output-sync pass.
        /// </summary>
        private static void CheckOutputParamStep(ref int nextState, ref int returnState, ref int handlerState, ref List<ScriptSignature.ParamInfo> inputParams, ref List<ScriptSignature.ParamInfo> outputParams, ref int inputIndex, ref int paramIndex, ref System.Type inputType, ref Grasshopper.Kernel.IGH_Param inputParam, ref object paramInstance, ref Grasshopper.Kernel.IGH_Param existingInput, ref int outputIndex, ref int outputParamIndex, ref System.Type outputType, ref Grasshopper.Kernel.IGH_Param outputParam, ref Grasshopper.Kernel.IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            // An output parameter gives 0 * 6 + 186 = 186. A non-output parameter gives 6 + 186 =
            // 192, so it takes a different step.
            int branch = (component.ScriptParams[outputParamIndex].IsOutput ? 0 : 1) * 6 + 186; nextState = branch;
        }

        /// <summary>
        /// Releases the entry enumerator used while reading key and value pairs for references,
        /// then leaves with returnState 4.
        /// </summary>
        private static List<string> DisposeEntriesStep(ref int nextState, ref int returnState, ref int handlerState, System.Exception pendingException, ref System.Collections.Generic.List<string> references, ref object lockObject, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref System.Exception exception, string path, CodeIDECSharpComponent component)
        {
            // Dispose runs before the state change, so the enumerator is released on this path
            // whatever state follows. The null result is a placeholder.
            entryEnumerator.Dispose(); returnState = 4; List<string> result = default(List<string>); return result;
        }

        /// <summary>
        /// Passes a shaded-mesh preview request to the script object and reports it as handled.
        /// </summary>
        private static bool DrawMeshesStep(ref int nextState, ref int returnState, ref int handlerState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_PreviewArgs args)
        {
            // Same shape as DrawWiresStep: the call is made on script unchecked, then true is
            // returned with returnState 0.
            script.DrawViewportMeshes(args); bool handled = true; returnState = 0; return handled;
        }

        /// <summary>
        /// Moves to the next script parameter while collecting input values for a solve.
        /// </summary>
        private static void NextInputStep(ref int nextState, ref int returnState, ref int handlerState, System.Exception pendingException, ref object lockObject, ref object[] outputValues, ref object[] inputValues, ref int paramIndex, ref int inputSlot, ref object value, ref System.Type valueType, ref object listValue, ref System.Reflection.MethodInfo listMethod, ref object[] listArgs, ref System.Reflection.MethodInfo treeMethod, ref object treeValue, ref System.Type treeType, ref object instance, ref System.Reflection.MethodInfo method, ref object[] methodArgs, ref object[] invokeArgs, ref List<ScriptSignature.ParamInfo> outputs, ref int outputIndex, ref int outputSlot, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationException, ref System.Exception exception, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // The index is raised first, so the test below sees the new position. Unlike the sync
            // loop in NextParamStep, this loop uses 215 and -12.
            int nextIndex = paramIndex + 1; paramIndex = nextIndex;
            // In range, the result is -12 + 215 = 203; at the end it is 215. This matches
            // CheckInputLoopStep, so both entry and continuation land on the same targets.
            int branch = (paramIndex < component.ScriptParams.Count ? 1 : 0) * -12 + 215; nextState = branch;
        }

        /// <summary>
        /// Loop entry test for input collection. It runs once paramIndex and inputSlot have been
        /// reset by PrepareValueArraysStep.
        /// </summary>
        private static void CheckInputLoopStep(ref int nextState, ref int returnState, ref int handlerState, System.Exception pendingException, ref object lockObject, ref object[] outputValues, ref object[] inputValues, ref int paramIndex, ref int inputSlot, ref object value, ref System.Type valueType, ref object listValue, ref System.Reflection.MethodInfo listMethod, ref object[] listArgs, ref System.Reflection.MethodInfo treeMethod, ref object treeValue, ref System.Type treeType, ref object instance, ref System.Reflection.MethodInfo method, ref object[] methodArgs, ref object[] invokeArgs, ref List<ScriptSignature.ParamInfo> outputs, ref int outputIndex, ref int outputSlot, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationException, ref System.Exception exception, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // With no script parameters at all, the first test already yields 215 and no input is
            // read.
            int branch = (paramIndex < component.ScriptParams.Count ? 1 : 0) * -12 + 215; nextState = branch;
        }

        /// <summary>
        /// Chooses the read path for the current parameter from its declared Grasshopper access.
        /// </summary>
        private static void CheckInputAccessStep(ref int nextState, ref int returnState, ref int handlerState, System.Exception pendingException, ref object lockObject, ref object[] outputValues, ref object[] inputValues, ref int paramIndex, ref int inputSlot, ref object value, ref System.Type valueType, ref object listValue, ref System.Reflection.MethodInfo listMethod, ref object[] listArgs, ref System.Reflection.MethodInfo treeMethod, ref object treeValue, ref System.Type treeType, ref object instance, ref System.Reflection.MethodInfo method, ref object[] methodArgs, ref object[] invokeArgs, ref List<ScriptSignature.ParamInfo> outputs, ref int outputIndex, ref int outputSlot, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationException, ref System.Exception exception, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // For list access the condition is 1, so (1 - 1) * -1 * 1 + 209 = 209. For item or
            // tree access it is 0, so (0 - 1) * -1 + 209 = 210. Tree and item share that second
            // target here.
            int branch = ((component.ScriptParams[paramIndex].Access == Grasshopper.Kernel.GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 1 + 209; nextState = branch;
        }

        /// <summary>
        /// Sends the current script parameter to the input or output sync branch.
        /// </summary>
        private static void CheckParamDirectionStep(ref int nextState, ref int returnState, ref int handlerState, ref List<ScriptSignature.ParamInfo> inputParams, ref List<ScriptSignature.ParamInfo> outputParams, ref int inputIndex, ref int paramIndex, ref System.Type inputType, ref Grasshopper.Kernel.IGH_Param inputParam, ref object paramInstance, ref Grasshopper.Kernel.IGH_Param existingInput, ref int outputIndex, ref int outputParamIndex, ref System.Type outputType, ref Grasshopper.Kernel.IGH_Param outputParam, ref Grasshopper.Kernel.IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            // An output parameter gives 1 * 6 + 176 = 182; an input parameter gives 176.
            int branch = (component.ScriptParams[paramIndex].IsOutput ? 1 : 0) * 6 + 176; nextState = branch;
        }

        /// <summary>
        /// Sizes the argument arrays for one script call and resets the input loop counters.
        /// </summary>
        private static void PrepareValueArraysStep(ref int nextState, ref int returnState, ref int handlerState, System.Exception pendingException, ref object lockObject, ref object[] outputValues, ref object[] inputValues, ref int paramIndex, ref int inputSlot, ref object value, ref System.Type valueType, ref object listValue, ref System.Reflection.MethodInfo listMethod, ref object[] listArgs, ref System.Reflection.MethodInfo treeMethod, ref object treeValue, ref System.Type treeType, ref object instance, ref System.Reflection.MethodInfo method, ref object[] methodArgs, ref object[] invokeArgs, ref List<ScriptSignature.ParamInfo> outputs, ref int outputIndex, ref int outputSlot, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationException, ref System.Exception exception, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // The input list is built once here, and its Count decides how many slots the input
            // array gets.
            List<ScriptSignature.ParamInfo> inputParams = component.ScriptParams.Where(ParamFilters.IsInputParam).ToList();
            // The output array is sized by IsOutputParam. That is a different filter from the
            // IsReturnedParam list that InvokeScriptStep uses to read values back.
            object[] outputArray = new object[component.ScriptParams.Where(ParamFilters.IsOutputParam).ToList().Count]; outputValues = outputArray;
            // For example, three inputs and two outputs give inputValues of length 3 and
            // outputValues of length 2, with every slot null until it is filled.
            object[] inputArray = new object[inputParams.Count]; inputValues = inputArray;
            // paramIndex walks all ScriptParams while inputSlot counts only filled input
            // positions, so the two can differ once outputs are skipped.
            int firstParam = 0; paramIndex = firstParam; int firstSlot = 0; inputSlot = firstSlot;
            nextState = 214;
        }

        /// <summary>
        /// Read path that defers to the base class reader when no script-specific handling applies.
        /// </summary>
        private static bool ReadBaseStep(ref int nextState, ref int returnState, ref int handlerState, System.Exception pendingException, ref object lockObject, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref String errors, ref bool result, ref CancellationToken cancellationToken, ref ScriptState<object> state, ref MethodInfo runMethod, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            // A static step cannot use base directly, so the call goes through the instance helper
            // below. Its result is returned as is, with returnState 0.
            bool read = component.ReadBaseImplementation(reader); returnState = 0; return read;
        }

        /// <summary>
        /// Exposes base.Read to the static steps. It adds no checks, so any read failure or false
        /// result comes from the base class.
        /// </summary>
        private bool ReadBaseImplementation(GH_IO.Serialization.GH_IReader reader)
        {
            return base.Read(reader);
        }

        private static void SplitPackageSpecStep(ref int nextState, ref int returnState, ref int handlerState, System.Exception pendingException, ref object lockObject, ref String packageSpec, ref String source, ref String packagesFolder, ref String packageId, ref String version, ref String[] specParts, ref String packageFolder, ref String libFolder, ref String dllPath, ref System.Exception exception, CodeIDECSharpComponent component)
        {
            String[] parts = packageSpec.Split('@'); specParts = parts; String id = specParts[0]; packageId = id;
            // More than one part gives 1 + 462 = 463, the path where a version is present; a bare
            // id gives 462. A spec like "a@b@c" still counts as having a version, since only
            // Length > 1 is checked.
            int branch = (specParts.Length > 1 ? 1 : 0) * 1 + 462; nextState = branch;
        }

        /// <summary>
        /// Starts classifying one run-method parameter by setting its access to item before list or
        /// tree checks refine it.
        /// </summary>
        private static List<ScriptSignature.ParamInfo> ResetAccessStep(ref int nextState, ref int returnState, ref int handlerState, ref List<ScriptSignature.ParamInfo> parameters, ref string code, ref string[] usings, ref object lockObject, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax runMethod, ref Dictionary<string, string> typeAliases, ref string docPath, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken modifier, ref string typeName, ref ITypeSymbol typeSymbol, ref Grasshopper.Kernel.GH_ParamAccess access, ref INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string paramName, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            // access is shared through a ref across parameters. Resetting it here stops a list or
            // tree result from the previous parameter carrying over.
            Grasshopper.Kernel.GH_ParamAccess itemAccess = Grasshopper.Kernel.GH_ParamAccess.item; access = itemAccess;
            // Continues at step 160. The null list is a placeholder, not the parameter list being
            // built.
            nextState = 160; List<ScriptSignature.ParamInfo> none = default(List<ScriptSignature.ParamInfo>); return none;
        }

        /// <summary>
        /// Gets the semantic symbol for the class declaration at the enumerator's current position,
        /// so later steps can check what it derives from.
        /// </summary>
        private static bool ResolveClassSymbolStep(ref int nextState, ref int returnState, ref int handlerState, System.Exception pendingException, ref object lockObject, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseSymbol, ref bool found, ref bool isValid, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool derives, ref System.Exception exception, ref String message, String code)
        {
            // GetDeclaredSymbol is given a default token, so it cannot be cancelled. It can return
            // null when no symbol is found for the declaration.
            ClassDeclarationSyntax current = classEnumerator.Current; classDeclaration = current; SemanticModel model = semanticModel; ClassDeclarationSyntax declaration = classDeclaration; cancellationToken = default(CancellationToken); INamedTypeSymbol symbol = model.GetDeclaredSymbol(declaration, cancellationToken); classSymbol = symbol;
            // A symbol found gives 0 * 11 + 121 = 121; a null symbol gives 132. The bool returned
            // is only a placeholder.
            int branch = (classSymbol != null ? 0 : 1) * 11 + 121; nextState = branch; bool result = default(bool); return result;
        }

        /// <summary>
        /// Compares the current source with the last compiled source and picks the next step.
        /// </summary>
        private static void CheckCodeChangedStep(ref int nextState, ref int returnState, ref int handlerState, System.Exception pendingException, ref string code, ref System.Exception exception, ref object lockObject, ref bool codeChanged, ref List<ScriptSignature.ParamInfo> inputs, ref List<ScriptSignature.ParamInfo> outputs, ref string signature, ref List<ScriptSignature.ParamInfo>.Enumerator paramEnumerator, ref ScriptSignature.ParamInfo currentParam, ref ScriptSignature.ParamInfo param, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler paramBuilder, ref string typeName, ref int index, ref string accessText, ref string declaration, ref string prefix, ref string suffix, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignBuilder, ref string line, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler listBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler treeBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler itemBuilder, ref string text, ref int count, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler castBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler returnBuilder, ref string name, ref int position, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler usingBuilder, ref string usingLine, ref int lineIndex, ref System.Collections.Generic.List<string> usings, ref System.Collections.Generic.List<string> lines, ref string[] codeLines, ref int codeLineIndex, ref string codeLine, ref string trimmed, ref string namespaceName, ref string alias, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler headerBuilder, ref string header, ref string footer, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref System.Exception packageException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken cancellationToken, ref ScriptState<object> state, ref MethodInfo runMethod, ref System.Exception compileException, CodeIDECSharpComponent component)
        {
            // The static string.Equals is ordinal and null-tolerant, so two nulls count as
            // unchanged. codeChanged records the result for later steps.
            bool always = true; bool changed = !string.Equals(component.CurrentSource, component.CompiledSource); codeChanged = changed; int flag;
            // Because always is true, the OR is true whatever codeChanged holds, so flag is 0 and
            // nextState becomes 316. The 410 result, from 1 * 94 + 316, is reached only if that OR
            // is false.
            if (always | codeChanged) flag = 0;
            else { flag = 1; } int branch = flag * 94 + 316; nextState = branch;
        }

        /// <summary>
        /// Step that ends the using-collection loop and moves on to assembling the result.
        /// </summary>
        private static String FinishUsingsStep(ref int nextState, ref int returnState, ref int handlerState, System.Exception pendingException, ref CodeMergeScope scope, ref object lockObject, ref String result, ref HashSet<String> seen, ref List<String> lines, ref List<String>.Enumerator lineEnumerator, ref List<String> usings, ref List<String> body, ref String[] parts, ref int partIndex, ref String part, ref String line, ref List<String>.Enumerator usingEnumerator, ref String usingLine, ref List<String> uniqueUsings, ref List<String> otherLines, ref String header, ref String footer, ref String joined, ref List<String> resultLines, String code)
        {
            // Only nextState 291 is set. The returned null is not the merged source text.
            nextState = 291; string none = default(string); return none;
        }

        /// <summary>
        /// Sets the return state on the exception path of the project XML update that adds package
        /// references.
        /// </summary>
        private static void EnterXmlHandlerStep(ref int nextState, ref int returnState, ref int handlerState, System.Exception pendingException, ref object lockObject, ref String projectPath, ref String packageId, ref String version, ref String include, ref XmlDocument project, ref XmlNode itemGroup, ref String existingVersion, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute includeAttribute, ref XmlNode itemNode, ref System.IDisposable disposable, ref XmlElement newItemGroup, ref XmlAttribute versionAttribute, ref XmlElement reference, ref XmlElement packageReference, ref String xml, ref System.Exception exception, CodeIDECSharpComponent component)
        {
            // Only returnState is changed. The pendingException and exception parameters are left
            // as they are.
            returnState = 4;
        }
    }
}
