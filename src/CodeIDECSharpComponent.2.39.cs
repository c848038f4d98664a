/*
 * Static step functions for a Grasshopper component that turns C# source into a script with
 * Roslyn, registers its input and output parameters, and reads its settings. Each step receives
 * the caller's locals by reference, does a small piece of work on them and writes the next step
 * number into state, or a finishing code into exitState, before returning. Because all working
 * data lives in those ref slots, steps cooperate only through them: one step stores an enumerator
 * or index and a later step advances or reads it. The return values of the non-void steps are
 * defaults except where a step ends the sequence, so progress has to be read from state and
 * exitState.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Reflection;
using Rhino;
using Rhino.Geometry;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using INFO;
using System.IO;
using GH_IO.Serialization;
using Grasshopper.Kernel.Parameters;
using Eto.Forms;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;
using Grasshopper.Kernel.Attributes;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CSharp;
using System.Reflection.Metadata;
using Microsoft.CodeAnalysis.Text;
using static GhostWriter.src.AvailableWaitHandleNumLocalTimeMark;
using System.Runtime.Intrinsics.Arm;
using GhostWriter.src;
using Python.Runtime;
using static GhostWriter.src.getInstancesgetUnicodeEncoded;
using Eto.Forms.ThemedControls;

namespace GhostWriter {
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent {

        /// <summary>
        /// Advances the reference-pair enumerator held in the caller's slot, so repeated calls walk
        /// the pairs one at a time.
        /// </summary>
        private static void StepReferencePairs(ref int state, ref int exitState, ref int handlerState, Exception caught, ref string message, ref Exception error, ref object scratch, ref bool success, ref List<GuestMemberAccessMask> inputs, ref List<GuestMemberAccessMask> outputs, ref string code, ref List<GuestMemberAccessMask>.Enumerator inputEnumerator, ref GuestMemberAccessMask currentInput, ref GuestMemberAccessMask currentOutput, ref DefaultInterpolatedStringHandler headerBuilder, ref string header, ref int inputIndex, ref string typeName, ref string paramName, ref string hint, ref string line, ref DefaultInterpolatedStringHandler lineBuilder, ref DefaultInterpolatedStringHandler argumentBuilder, ref DefaultInterpolatedStringHandler assignmentBuilder, ref string declaration, ref DefaultInterpolatedStringHandler declarationBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler returnBuilder, ref string outputLine, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler itemBuilder, ref DefaultInterpolatedStringHandler listBuilder, ref string itemLine, ref int lineCount, ref DefaultInterpolatedStringHandler treeBuilder, ref string treeLine, ref int usingIndex, ref List<string> usings, ref List<string> references, ref string[] sourceLines, ref int lineIndex, ref string sourceLine, ref string trimmed, ref string usingName, ref string body, ref ValueTuple<int, int> offsets, ref DefaultInterpolatedStringHandler scriptBuilder, ref string assemblyFolder, ref string projectPath, ref XDocument project, ref IEnumerator<string> includes, ref string referencePath, ref string resolvedPath, ref IEnumerator<ValueTuple<string, string>> referencePairs, ref ValueTuple<string, string> referencePair, ref string referenceName, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component) {
            
                        // The branch is arithmetic: a true MoveNext gives 372 + 1 * -5 = 367 to
                        // handle the current pair, and exhaustion gives 372 to move past the loop.
                        state =372 + (((referencePairs.MoveNext()) ? 1 : 0) * (-5));
        }

        /// <summary>
        /// Moves to the next split part and tests whether any parts remain.
        /// </summary>
        private static string NextUsingPart(ref int state, ref int exitState, ref int handlerState, Exception caught, ref CodeIDECSharpComponent.setAsUiOtherArray closure, ref object scratch, ref string result, ref HashSet<string> seen, ref List<string> collected, ref List<string>.Enumerator enumerator, ref List<string> namespaces, ref List<string> lines, ref string[] parts, ref int partIndex, ref string part, ref string entry, ref List<string>.Enumerator namespaceEnumerator, ref string name, ref List<string> sorted, ref List<string> extra, ref string prefix, ref string suffix, ref string text, ref List<string> output, string source) {

	// Incrementing before the bounds test means the part that was just handled is never revisited.
	partIndex++;
                        // With parts.Length 3 and partIndex now 2, the test holds and state
                        // becomes 258 - 6 = 252, the next part's step; at partIndex 3 the state
                        // stays 258, ending the part loop.
                        state = 258 + (((partIndex<parts.Length) ? 1 : 0) * (-6));
	return default(string);
        }

        /// <summary>
        /// Ends the settings walk by releasing its enumerator.
        /// </summary>
        private static List<string> DisposeSettingsEnumerator(ref int state, ref int exitState, ref int handlerState, Exception caught, ref List<string> result, ref object scratch, ref CancellationToken token, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> settingsEnumerator, ref KeyValuePair<string, string> setting, ref string key, ref string value, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string path, ref Exception error, string folder, CodeIDECSharpComponent component) {

            // Disposal happens here rather than in the loop step, so it has to run once the
            // enumerator is no longer needed, including after MoveNext has returned false.
            settingsEnumerator.Dispose();
                        // The finishing code 3 tells the caller this sequence is over; the default
                        // list returned on the next line carries no data.
                        exitState =3;
	return default(List<string>);
        }

        /// <summary>
        /// Chooses the code-generation path for the current input by its access mode.
        /// </summary>
        private static void BranchOnInputAccess(ref int state, ref int exitState, ref int handlerState, Exception caught, ref string message, ref Exception error, ref object scratch, ref bool success, ref List<GuestMemberAccessMask> inputs, ref List<GuestMemberAccessMask> outputs, ref string code, ref List<GuestMemberAccessMask>.Enumerator inputEnumerator, ref GuestMemberAccessMask currentInput, ref GuestMemberAccessMask currentOutput, ref DefaultInterpolatedStringHandler headerBuilder, ref string header, ref int inputIndex, ref string typeName, ref string paramName, ref string hint, ref string line, ref DefaultInterpolatedStringHandler lineBuilder, ref DefaultInterpolatedStringHandler argumentBuilder, ref DefaultInterpolatedStringHandler assignmentBuilder, ref string declaration, ref DefaultInterpolatedStringHandler declarationBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler returnBuilder, ref string outputLine, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler itemBuilder, ref DefaultInterpolatedStringHandler listBuilder, ref string itemLine, ref int lineCount, ref DefaultInterpolatedStringHandler treeBuilder, ref string treeLine, ref int usingIndex, ref List<string> usings, ref List<string> references, ref string[] sourceLines, ref int lineIndex, ref string sourceLine, ref string trimmed, ref string usingName, ref string body, ref ValueTuple<int, int> offsets, ref DefaultInterpolatedStringHandler scriptBuilder, ref string assemblyFolder, ref string projectPath, ref XDocument project, ref IEnumerator<string> includes, ref string referencePath, ref string resolvedPath, ref IEnumerator<ValueTuple<string, string>> referencePairs, ref ValueTuple<string, string> referencePair, ref string referenceName, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component) {
                        // Item access gives 311 + 0 = 311 and any other mode, list or tree, gives
                        // 312; inputIndex must already be a valid index into inputs, or the
                        // indexer throws ArgumentOutOfRangeException.
                        state =311 + (((inputs[inputIndex].Access == GH_ParamAccess.item)?0:1) * 1);
        }

        /// <summary>
        /// Clears the component's NumberDecimalSeparatorgetResourceManagerControl field and
        /// finishes with exitState 0.
        /// </summary>
        private static void ClearEditorReference(ref int state, ref int exitState, ref int handlerState, CodeIDECSharpComponent component) {

component.NumberDecimalSeparatorgetResourceManagerControl=null;
                exitState=0;
        }

        /// <summary>
        /// Tests whether the class declaration currently held by the caller lists a base type that
        /// matches the predicate.
        /// </summary>
        private static bool CheckClassBaseList(ref int state, ref int exitState, ref int handlerState, Exception caught, ref object scratch, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol baseSymbol, ref bool found, ref bool isDerived, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool isMatch, ref Exception error, ref string message, string code) {

            // BaseList is null for a class written without a colon clause, so it is checked before
            // its Types are read.
            var baseList = classDeclaration.BaseList;
            // Any stops at the first base type the predicate accepts, and a null list
            // short-circuits to false without calling it.
            var hasMatchingBase = baseList != null && baseList.Types.Any(DevicesetFirstPermissionThatFailed.ITypeLibExporterNameProviderLSATRANSLATEDSID.GetConsoleFallbackUICultureTOKENPRIMARYGROUP);
                        // A match gives state 129 and no match gives 130.
                        state =129 + (((hasMatchingBase)?0:1) * 1);
	return default(bool);
        }

        /// <summary>
        /// Loop guard for the output registration pass, used to re-enter or leave that loop.
        /// </summary>
        private static void ContinueOutputLoop(ref int state, ref int exitState, ref int handlerState, ref List<GuestMemberAccessMask> inputs, ref List<GuestMemberAccessMask> outputs, ref int registeredCount, ref int inputIndex, ref Type paramType, ref IGH_Param existing, ref object scratch, ref IGH_Param param, ref int outputCount, ref int outputIndex, ref Type outputType, ref IGH_Param existingOutput, ref IGH_Param outputParam, CodeIDECSharpComponent component) {
                        // While outputIndex is below the definition count the state is 194 - 9 =
                        // 185, the body step; once it reaches the count, 194 ends the loop, so an
                        // empty definition list skips the body entirely.
                        state =194 + (((outputIndex<component.FromFileTimeUtcRSAPKCSSignatureDescription.Count)?1:0) * (-9));
        }

        /// <summary>
        /// Checks whether the current entry ends with a one-character terminator built at run time.
        /// </summary>
        private static string CheckEntryTerminator(ref int state, ref int exitState, ref int handlerState, Exception caught, ref CodeIDECSharpComponent.setAsUiOtherArray closure, ref object scratch, ref string result, ref HashSet<string> seen, ref List<string> collected, ref List<string>.Enumerator enumerator, ref List<string> namespaces, ref List<string> lines, ref string[] parts, ref int partIndex, ref string part, ref string entry, ref List<string>.Enumerator namespaceEnumerator, ref string name, ref List<string> sorted, ref List<string> extra, ref string prefix, ref string suffix, ref string text, ref List<string> output, string source) {

                        // The terminator is assembled from a one-element char array rather than
                        // taken from a literal, and the array is also kept in scratch.
                        var terminator = new char[1];
                        scratch = terminator;
                        terminator[0] = (char)(130u ^ 185u);
                        // When entry ends with the terminator the state is 254, otherwise 255; a
                        // null entry would throw NullReferenceException before either branch.
                        state =254 + (((entry.EndsWith(new string(terminator)))?0:1) * 1);
	return default(string);
        }

        /// <summary>
        /// Expands a placeholder token in a project reference path to the assembly folder, then
        /// tests whether the file exists.
        /// </summary>
        private static void ResolveReferencePath(ref int state, ref int exitState, ref int handlerState, Exception caught, ref string message, ref Exception error, ref object scratch, ref bool success, ref List<GuestMemberAccessMask> inputs, ref List<GuestMemberAccessMask> outputs, ref string code, ref List<GuestMemberAccessMask>.Enumerator inputEnumerator, ref GuestMemberAccessMask currentInput, ref GuestMemberAccessMask currentOutput, ref DefaultInterpolatedStringHandler headerBuilder, ref string header, ref int inputIndex, ref string typeName, ref string paramName, ref string hint, ref string line, ref DefaultInterpolatedStringHandler lineBuilder, ref DefaultInterpolatedStringHandler argumentBuilder, ref DefaultInterpolatedStringHandler assignmentBuilder, ref string declaration, ref DefaultInterpolatedStringHandler declarationBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler returnBuilder, ref string outputLine, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler itemBuilder, ref DefaultInterpolatedStringHandler listBuilder, ref string itemLine, ref int lineCount, ref DefaultInterpolatedStringHandler treeBuilder, ref string treeLine, ref int usingIndex, ref List<string> usings, ref List<string> references, ref string[] sourceLines, ref int lineIndex, ref string sourceLine, ref string trimmed, ref string usingName, ref string body, ref ValueTuple<int, int> offsets, ref DefaultInterpolatedStringHandler scriptBuilder, ref string assemblyFolder, ref string projectPath, ref XDocument project, ref IEnumerator<string> includes, ref string referencePath, ref string resolvedPath, ref IEnumerator<ValueTuple<string, string>> referencePairs, ref ValueTuple<string, string> referencePair, ref string referenceName, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component) {
                        // The two-character token is built into a char array at run time, and that
                        // array is also stored in scratch.
                        var placeholder = new char[2];
                        scratch = placeholder;
                        placeholder[0] = (char)(228u ^ 202u);
                        placeholder[1] = (char)(225u ^ 207u);
                           // Replace changes every occurrence of the token, and a path without it
                           // is returned unchanged, so resolvedPath is always set even for
                           // absolute paths.
                           resolvedPath = referencePath.Replace(new string(placeholder),assemblyFolder);
                        // An existing file gives 357 and a missing one gives 359, a step of 2
                        // rather than 1, so one step number between them is skipped.
                        state =357 + (((File.Exists(resolvedPath))?0:1) * 2);
        }

        /// <summary>
        /// Decides whether the script path field on the component has been set.
        /// </summary>
        private static string CheckScriptPathSet(ref int state, ref int exitState, ref int handlerState, ref object scratch, ref string result, CodeIDECSharpComponent component) {

                        var empty = new char[0];
                        scratch = empty;
                        // The field is compared by value with a string made from a zero-length
                        // char array: any other content leads to state 7, and an equal value leads
                        // to 8.
                        state =7 + (((component.setInitializationFlagsSmuggledMethodCallMessage!=new string(empty))?0:1) * 1);
	return default(string);
        }

        /// <summary>
        /// One pass of the input registration loop, which creates, configures and registers a
        /// parameter for the definition at inputIndex.
        /// </summary>
        private static void RegisterNextInputParam(ref int state, ref int exitState, ref int handlerState, ref List<GuestMemberAccessMask> inputs, ref List<GuestMemberAccessMask> outputs, ref int registeredCount, ref int inputIndex, ref Type paramType, ref IGH_Param existing, ref object scratch, ref IGH_Param param, ref int outputCount, ref int outputIndex, ref Type outputType, ref IGH_Param existingOutput, ref IGH_Param outputParam, CodeIDECSharpComponent component) {

      // paramType must name a type with a public parameterless constructor that implements
      // IGH_Param; otherwise CreateInstance throws or the cast raises InvalidCastException.
      param = (IGH_Param)Activator.CreateInstance(paramType);
                        // The definition name is used for both Name and NickName, so the parameter
                        // shows the same text in both display modes.
                        param.Name = component.FromFileTimeUtcRSAPKCSSignatureDescription[inputIndex].Name;
                        param.NickName = component.FromFileTimeUtcRSAPKCSSignatureDescription[inputIndex].Name;
                        // A missing description is replaced with a string built from an empty char
                        // array, so the parameter never receives a null Description.
                        if (component.FromFileTimeUtcRSAPKCSSignatureDescription[inputIndex].Description == null) {
                            var emptyDescription = new char[0];
                            scratch = emptyDescription;
                            param.Description = new string(emptyDescription);
                        } else param.Description = component.FromFileTimeUtcRSAPKCSSignatureDescription[inputIndex].Description;
                        // Access and Optional are copied directly, so item, list or tree handling
                        // and the optional flag follow the definition.
                        param.Access = component.FromFileTimeUtcRSAPKCSSignatureDescription[inputIndex].Access;
                        param.Optional = component.FromFileTimeUtcRSAPKCSSignatureDescription[inputIndex].IsOptional;
                        // Registration appends the parameter after any that already exist, so the
                        // order of the definitions becomes the order of the inputs.
                        component.Params.RegisterInputParam(param);
                        // registeredCount and inputIndex advance together, so after the loop
                        // registeredCount is the number of parameters added in this pass.
                        registeredCount++;
                        inputIndex++;
                        // With 3 definitions and inputIndex now 2 the state is 184 - 9 = 175, and
                        // this step runs again; at inputIndex 3 it becomes 184, leaving the loop.
                        state =184 + (((inputIndex<component.FromFileTimeUtcRSAPKCSSignatureDescription.Count)?1:0) * (-9));
        }

        /// <summary>
        /// Sizes the argument buffers for a solve and resets both cursors before filling begins at
        /// step 214.
        /// </summary>
        private static void PrepareArgumentArrays(ref int state, ref int exitState, ref int handlerState, Exception caught, ref object scratch, ref object[] requiredValues, ref object[] values, ref int argIndex, ref int inputIndex, ref object instance, ref Type scriptType, ref object value, ref MethodInfo method, ref object[] parameters, ref MethodInfo getter, ref object data, ref Type dataType, ref object item, ref MethodInfo setter, ref object[] getArgs, ref object[] setArgs, ref List<GuestMemberAccessMask> inputs, ref int count, ref int index, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess) {
                        // Only definitions that are not optional are counted; for example 4
                        // definitions with 1 optional give lists and arrays of length 3.
                        var requiredInputs = component.FromFileTimeUtcRSAPKCSSignatureDescription.Where(definition=>!definition.IsOptional).ToList();
                        // The filter runs a second time here, so requiredValues and values are two
                        // distinct arrays of equal length, and writing into one does not change
                        // the other.
                        var requiredArguments = new object[component.FromFileTimeUtcRSAPKCSSignatureDescription.Where(definition=>!definition.IsOptional).ToList().Count];
                        requiredValues = requiredArguments;
                        var arguments = new object[requiredInputs.Count];
                        values = arguments;
                        // argIndex and inputIndex both restart at 0, so a new solve never
                        // continues from positions left by an earlier one.
                        var firstArgument = 0;
                        argIndex = firstArgument;
                        var firstInput = 0;
                        inputIndex = firstInput;
                        state = 214;
        }

        /// <summary>
        /// Marks the settings sequence as finished with code 4, leaving all other slots as they
        /// are.
        /// </summary>
        private static void EndSettingsLoad(ref int state, ref int exitState, ref int handlerState, Exception caught, ref string result, ref object scratch, ref string folder, ref string path, ref CancellationToken token, ref IEnumerator<KeyValuePair<string, string>> settingsEnumerator, ref KeyValuePair<string, string> setting, ref string key, ref string grasshopperPath, ref string value, ref string line, ref DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component) {

                        exitState =4;
        }

        /// <summary>
        /// Records where the Grasshopper assembly is loaded from, by way of the assembly that
        /// defines GH_Component.
        /// </summary>
        private static void LocateGrasshopperAssembly(ref int state, ref int exitState, ref int handlerState, Exception caught, ref string result, ref object scratch, ref string folder, ref string path, ref CancellationToken token, ref IEnumerator<KeyValuePair<string, string>> settingsEnumerator, ref KeyValuePair<string, string> setting, ref string key, ref string grasshopperPath, ref string value, ref string line, ref DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component) {
                        
                        // The location is taken from the loaded assembly itself, so it follows the
                        // Grasshopper installation actually in use rather than a fixed path.
                        grasshopperPath = typeof(GH_Component).Assembly.Location;
                        // Control moves on to step 65 with no condition.
                        state =65;
        }

        /// <summary>
        /// Re-entry guard for the input registration loop, with the same arithmetic as the
        /// registration step.
        /// </summary>
        private static void ContinueInputLoop(ref int state, ref int exitState, ref int handlerState, ref List<GuestMemberAccessMask> inputs, ref List<GuestMemberAccessMask> outputs, ref int registeredCount, ref int inputIndex, ref Type paramType, ref IGH_Param existing, ref object scratch, ref IGH_Param param, ref int outputCount, ref int outputIndex, ref Type outputType, ref IGH_Param existingOutput, ref IGH_Param outputParam, CodeIDECSharpComponent component) {
                        // A remaining definition gives 184 - 9 = 175, the body step, and none left
                        // gives 184; called with inputIndex 0 and no definitions, the loop is
                        // skipped.
                        state =184 + (((inputIndex<component.FromFileTimeUtcRSAPKCSSignatureDescription.Count)?1:0) * (-9));
        }

        /// <summary>
        /// Advances the input-definition enumerator that the caller keeps by reference.
        /// </summary>
        private static void StepInputDefinitions(ref int state, ref int exitState, ref int handlerState, Exception caught, ref string message, ref Exception error, ref object scratch, ref bool success, ref List<GuestMemberAccessMask> inputs, ref List<GuestMemberAccessMask> outputs, ref string code, ref List<GuestMemberAccessMask>.Enumerator inputEnumerator, ref GuestMemberAccessMask currentInput, ref GuestMemberAccessMask currentOutput, ref DefaultInterpolatedStringHandler headerBuilder, ref string header, ref int inputIndex, ref string typeName, ref string paramName, ref string hint, ref string line, ref DefaultInterpolatedStringHandler lineBuilder, ref DefaultInterpolatedStringHandler argumentBuilder, ref DefaultInterpolatedStringHandler assignmentBuilder, ref string declaration, ref DefaultInterpolatedStringHandler declarationBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler returnBuilder, ref string outputLine, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler itemBuilder, ref DefaultInterpolatedStringHandler listBuilder, ref string itemLine, ref int lineCount, ref DefaultInterpolatedStringHandler treeBuilder, ref string treeLine, ref int usingIndex, ref List<string> usings, ref List<string> references, ref string[] sourceLines, ref int lineIndex, ref string sourceLine, ref string trimmed, ref string usingName, ref string body, ref ValueTuple<int, int> offsets, ref DefaultInterpolatedStringHandler scriptBuilder, ref string assemblyFolder, ref string projectPath, ref XDocument project, ref IEnumerator<string> includes, ref string referencePath, ref string resolvedPath, ref IEnumerator<ValueTuple<string, string>> referencePairs, ref ValueTuple<string, string> referencePair, ref string referenceName, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component) {
                        // List enumerators are value types, so only the ref slot carries position
                        // from one call to the next; a true result gives 294 and the end of the
                        // list gives 296. Changing inputs during the walk makes MoveNext throw
                        // InvalidOperationException.
                        state =296 + (((inputEnumerator.MoveNext())?1:0) * (-2));
        }

        /// <summary>
        /// Starts the walk over the collected namespaces by storing a fresh enumerator for later
        /// steps.
        /// </summary>
        private static string BeginNamespaceEnumeration(ref int state, ref int exitState, ref int handlerState, Exception caught, ref CodeIDECSharpComponent.setAsUiOtherArray closure, ref object scratch, ref string result, ref HashSet<string> seen, ref List<string> collected, ref List<string>.Enumerator enumerator, ref List<string> namespaces, ref List<string> lines, ref string[] parts, ref int partIndex, ref string part, ref string entry, ref List<string>.Enumerator namespaceEnumerator, ref string name, ref List<string> sorted, ref List<string> extra, ref string prefix, ref string suffix, ref string text, ref List<string> output, string source) {

	// GetEnumerator returns a struct positioned before the first item, so the loop step has to
	// call MoveNext before Current is read.
	var namespacesEnumerator = namespaces.GetEnumerator();
                        // The enumerator is kept in the caller's slot, because advancing a copy
                        // would leave the stored position where it was.
                        namespaceEnumerator = namespacesEnumerator;
                        state =259;
	return default(string);
        }

        /// <summary>
        /// Shrinks the component's inputs to the number of definitions by removing the last one on
        /// each pass.
        /// </summary>
        private static void RemoveSurplusInput(ref int state, ref int exitState, ref int handlerState, ref List<GuestMemberAccessMask> inputs, ref List<GuestMemberAccessMask> outputs, ref int registeredCount, ref int inputIndex, ref Type paramType, ref IGH_Param existing, ref object scratch, ref IGH_Param param, ref int outputCount, ref int outputIndex, ref Type outputType, ref IGH_Param existingOutput, ref IGH_Param outputParam, CodeIDECSharpComponent component) {

                        // Removing from the end keeps the earlier inputs, and any connections they
                        // have, in place; at least one input must exist, or the index Count-1 is
                        // -1.
                        component.Params.UnregisterInputParameter(component.Params.Input[component.Params.Input.Count-1], true);
                        // With 5 inputs and 3 definitions, the first removal leaves 4 > 3, giving
                        // 171 - 2 = 169 and another pass; the second removal leaves 3, giving 171
                        // and ending the loop.
                        state =171 + (((component.Params.Input.Count>inputs.Count)?1:0) * (-2));
        }

        /// <summary>
        /// Advances the file enumerator while scanning the script folder.
        /// </summary>
        private static bool StepFolderEntries(ref int state, ref int exitState, ref int handlerState, Exception caught, ref string folder, ref object scratch, ref HashSet<string> names, ref GetOrCreateEventRegistrationTokenTableGetTypeAndMethodNameFromSoapAction closure, ref IEnumerator<string> fileEnumerator, ref string file, ref string name, ref bool result, CodeIDECSharpComponent component) {
                        // Another file gives 416 - 4 = 412, the step that handles it, and the end
                        // of the listing gives 416.
                        state =416 + (((fileEnumerator.MoveNext())?1:0) * (-4));
	return default(bool);
        }

        /// <summary>
        /// Ends a sequence by returning the result that earlier steps stored.
        /// </summary>
        private static bool ReturnResultFlag(ref int state, ref int exitState, ref int handlerState, Exception caught, ref string path, ref string folder, ref string text, ref bool result, ref string message, ref object scratch, CodeIDECSharpComponent component, string name) {

// The ref result is copied into a local before exitState is set, so the value returned is the one
// held at that moment.
bool flag = result;
                        exitState =0;
                        return flag;
        }

        /// <summary>
        /// Gates the folder scan on whether the component's script folder exists.
        /// </summary>
        private static bool CheckScriptFolder(ref int state, ref int exitState, ref int handlerState, Exception caught, ref string folder, ref object scratch, ref HashSet<string> names, ref GetOrCreateEventRegistrationTokenTableGetTypeAndMethodNameFromSoapAction closure, ref IEnumerator<string> fileEnumerator, ref string file, ref string name, ref bool result, CodeIDECSharpComponent component) {

                        // An existing folder gives 409 + 1 = 410, and a missing one gives 409, so
                        // the scan branch is reached only when the folder is present.
                        state =409 + (((component.ScriptFolderPathExist())?1:0) * 1);
	return default(bool);
        }

        /// <summary>
        /// Chooses how a project is built depending on whether the template file is present.
        /// </summary>
        private static void CheckTemplateFile(ref int state, ref int exitState, ref int handlerState, ref object scratch, ref string root, ref string folder, ref string projectName, ref string projectFolder, ref string scriptFile, ref string projectFile, ref string settingsFile, ref string sourceFile, ref string templateFolder, ref string templatePath, ref string template, ref string header, ref string body, ref string footer, ref string className, ref string namespaceName, ref string usings, ref string references, ref string content, ref string projectText, ref DefaultInterpolatedStringHandler pathBuilder, ref string text, ref System.Guid projectGuid, ref string guidText, ref DefaultInterpolatedStringHandler guidBuilder, ref string solutionPath, ref string solutionText, ref string launchPath, ref string launchText, string name, string code, CodeIDECSharpComponent component) {

                        // An existing templatePath gives 33 and a missing one gives 32;
                        // File.Exists returns false for a null or unreadable path instead of
                        // throwing.
                        state =32 + (((File.Exists(templatePath)?1:0) * (1)));}

        /// <summary>
        /// Gets a compilation's diagnostics through a reflected method and ends the sequence.
        /// </summary>
        private static IEnumerable<Diagnostic> InvokeDiagnosticsMethod(ref int state, ref int exitState, ref int handlerState, ref Type compilationType, ref object scratch, ref MethodInfo getter, ref MethodInfo getDiagnostics, Compilation compilation) {

	// CancellationToken.None is passed as the single argument, so the call cannot be cancelled,
	// and the cast expects the method to return IEnumerable<Diagnostic>. An exception thrown
	// inside the method arrives wrapped in TargetInvocationException.
	var diagnostics = (IEnumerable<Diagnostic>)getDiagnostics.Invoke(compilation, new object[] {CancellationToken.None});
                        // exitState 0 marks a normal finish, and the diagnostics are passed
                        // straight back to the caller.
                        exitState =0;
	return diagnostics;
        }
    }
}
