/*
 * Static step methods of the partial CodeIDECSharpComponent class, each doing one small piece of
 * work for a larger routine. The routines include finding a script class in a syntax tree, reading
 * a Grasshopper input, syncing component parameters, loading settings, collecting project
 * references, composing compile-time declarations, reporting compile errors, scanning the script
 * folder, matching XML package references and building using lists. Every step gets that routine's
 * working variables by ref, so values written here are seen by whichever step runs next. A step
 * picks its successor by writing an integer into state, or sets exitKind (often with exitState)
 * instead. The return values of the bool, string and List methods are only the type's default;
 * results travel through the ref parameters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using HasIdDS = GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS;
using DynamicPartitionerForArrayInvalidCultureName = GhostWriter.src.getIsCompliantLUNARETOCHN.DynamicPartitionerForArrayInvalidCultureName;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Branch step in the script-class search: it reads the found flag and chooses the next
        /// step from it. No other ref parameter is read or written, and code is unused here.
        /// </summary>
        private static bool FindScriptClassTestFound(ref int state, ref int exitKind, ref int exitState, Exception pendingException, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseSymbol, ref bool found, ref bool matched, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool isDerived, ref Exception caughtException, ref string result, string code)
        {
            // Worked values: found true gives 1 * 2 + 128 = 130, found false gives 0 * 2 + 128 =
            // 128.
            int nextState = (found ? 1 : 0) * 2 + 128;
            state = nextState;
            // The bool returned is just default(bool); callers of this step must use state, not
            // the return value, to learn the branch.
            return default;
        }

        /// <summary>
        /// Reads the input at the current index from the Grasshopper data access into the shared
        /// input slot, then branches on whether the value arrived as a Grasshopper goo wrapper.
        /// </summary>
        private static void SolveReadInput(ref int state, ref int exitKind, ref int exitState, Exception pendingException, ref object scratch, ref object[] arguments, ref object[] values, ref int count, ref int index, ref object input, ref Type inputType, ref object instance, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo setter, ref object target, ref Type targetType, ref object output, ref MethodInfo getter, ref object[] getterArguments, ref object[] results, ref List<HasIdDS> outputs, ref int outputCount, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception caughtException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Clearing input first means that if GetData writes nothing, the type test below sees
            // null rather than a value left over from an earlier index.
            object emptyInput = null;
            input = emptyInput;
            // The bool result of GetData is discarded; a failed read is handled only through the
            // type test on input that follows.
            dataAccess.GetData(index, ref input);
            // Goo values (IGH_Goo) give 0 * 1 + 206 = 206; anything else, including null, gives
            // 207.
            int nextState = (input is IGH_Goo ? 0 : 1) * 1 + 206;
            state = nextState;
        }

        /// <summary>
        /// Compares how many input parameters the component currently has with the length of the
        /// inputs list, to decide whether surplus parameters need handling.
        /// </summary>
        private static void SyncParamsCheckInputCount(ref int state, ref int exitKind, ref int exitState, ref List<HasIdDS> inputs, ref List<HasIdDS> outputs, ref int inputIndex, ref int outputIndex, ref Type inputType, ref IGH_Param inputParam, ref object scratch, ref IGH_Param existingInput, ref int inputCount, ref int outputCount, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            // More component inputs than list entries gives 1 * -2 + 171 = 169; an equal or
            // smaller count gives 171. Both inputs and component.Params must be non-null here.
            int nextState = (component.Params.Input.Count > inputs.Count ? 1 : 0) * -2 + 171;
            state = nextState;
        }

        /// <summary>
        /// Attempts to read the settings file at settingsPath into content through the component's
        /// getPackingSizeStackBasedReturnMessage method, and branches on its success.
        /// </summary>
        private static void LoadSettingsTryRead(ref int state, ref int exitKind, ref int exitState, Exception pendingException, ref object scratch, ref string folder, ref string settingsPath, ref string content, ref string text, ref Exception caughtException, CodeIDECSharpComponent component)
        {
            // Success gives 1 * 1 + 453 = 454, failure gives 453. content is assigned by the out
            // parameter in both cases, so later steps must not trust it on the 453 path.
            int nextState = (component.getPackingSizeStackBasedReturnMessage(settingsPath, out content) ? 1 : 0) * 1 + 453;
            state = nextState;
        }

        /// <summary>
        /// Second test of the found flag in the script-class search, used at a later point than
        /// FindScriptClassTestFound and leading to different successors.
        /// </summary>
        private static bool FindScriptClassRetestFound(ref int state, ref int exitKind, ref int exitState, Exception pendingException, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseSymbol, ref bool found, ref bool matched, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool isDerived, ref Exception caughtException, ref string result, string code)
        {
            // found true gives 137, false gives 136; the step differs from the earlier test only
            // in multiplier and base.
            int nextState = (found ? 1 : 0) * 1 + 136;
            state = nextState;
            // As in the other search steps, the returned bool is a placeholder default.
            return default;
        }

        /// <summary>
        /// Loop-body step over a project's reference pairs: takes the current pair and checks
        /// whether the file named by its value exists on disk.
        /// </summary>
        private static List<string> CollectReferencesCheckFile(ref int state, ref int exitKind, ref int exitState, Exception pendingException, ref List<string> paths, ref object scratch, ref CancellationToken cancellationToken, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> referenceEnumerator, ref KeyValuePair<string, string> reference, ref string name, ref string path, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception caughtException, string projectFile, CodeIDECSharpComponent component)
        {
            // Current is read before any test, so this step is only valid after a MoveNext on
            // referenceEnumerator has returned true; the pair is kept in reference for the steps
            // that follow.
            reference = referenceEnumerator.Current;
            // The pair's Value is treated as a file path. An existing file gives 0 * 2 + 80 = 80,
            // a missing one gives 82.
            int nextState = (File.Exists(reference.Value) ? 0 : 1) * 2 + 80;
            state = nextState;
            // The List<string> return is default (null); gathered paths live in the ref paths list
            // instead.
            return default;
        }

        /// <summary>
        /// Unconditional step in the compile routine that sends control straight to 396 without
        /// touching any shared variable.
        /// </summary>
        private static void CompileJumpToEnd(ref int state, ref int exitKind, ref int exitState, Exception pendingException, ref string message, ref Exception error, ref object scratch, ref bool hasErrors, ref List<HasIdDS> inputs, ref List<HasIdDS> parameters, ref string code, ref List<HasIdDS>.Enumerator inputEnumerator, ref HasIdDS input, ref HasIdDS output, ref DefaultInterpolatedStringHandler builder1, ref string typeName, ref int inputIndex, ref string header, ref string body, ref string footer, ref string source, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string inputName, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string declarations, ref int parameterIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string outputName, ref int outputIndex, ref DefaultInterpolatedStringHandler builder10, ref string outputType, ref int lineOffset, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string usingName, ref string fullCode, ref ValueTuple<int, int> position, ref DefaultInterpolatedStringHandler builder11, ref string packagesPath, ref string projectPath, ref XDocument project, ref IEnumerator<string> assemblyEnumerator, ref string assemblyPath, ref string assemblyName, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageFile, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            state = 396;
        }

        /// <summary>
        /// Error path of the compile routine: hands the collected error text to the component, then
        /// records an exit rather than a plain next state.
        /// </summary>
        private static void CompileReportError(ref int state, ref int exitKind, ref int exitState, Exception pendingException, ref string message, ref Exception error, ref object scratch, ref bool hasErrors, ref List<HasIdDS> inputs, ref List<HasIdDS> parameters, ref string code, ref List<HasIdDS>.Enumerator inputEnumerator, ref HasIdDS input, ref HasIdDS output, ref DefaultInterpolatedStringHandler builder1, ref string typeName, ref int inputIndex, ref string header, ref string body, ref string footer, ref string source, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string inputName, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string declarations, ref int parameterIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string outputName, ref int outputIndex, ref DefaultInterpolatedStringHandler builder10, ref string outputType, ref int lineOffset, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string usingName, ref string fullCode, ref ValueTuple<int, int> position, ref DefaultInterpolatedStringHandler builder11, ref string packagesPath, ref string projectPath, ref XDocument project, ref IEnumerator<string> assemblyEnumerator, ref string assemblyPath, ref string assemblyName, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageFile, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // errorText is passed as it stands; whatever formatting the diagnostics need must
            // already have been done by earlier steps.
            component.TopDirectoryOnlygetDefaultIcon(errorText);
            // state is left unchanged here; the pair exitKind 4 and exitState 410 carries where
            // control goes next.
            exitKind = 4;
            exitState = 410;
        }

        /// <summary>
        /// Exit step of the package-resolution routine, recording exit kind 6 with resume state 75
        /// and changing nothing else.
        /// </summary>
        private static void ResolvePackagesLeave(ref int state, ref int exitKind, ref int exitState, Exception pendingException, ref string result, ref object scratch, ref string name, ref string version, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> packageEnumerator, ref KeyValuePair<string, string> package, ref string packageName, ref string packageVersion, ref string folder, ref string path, ref DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            exitKind = 6;
            exitState = 75;
        }

        /// <summary>
        /// Tests whether the component's script folder path exists before the folder scan goes on.
        /// </summary>
        private static bool ScanScriptFolderCheckExists(ref int state, ref int exitKind, ref int exitState, Exception pendingException, ref string folder, ref object scratch, ref HashSet<string> seen, ref DynamicPartitionerForArrayInvalidCultureName watcher, ref IEnumerator<string> fileEnumerator, ref string file, ref string name, ref bool changed, CodeIDECSharpComponent component)
        {
            // An existing folder gives 1 * 1 + 434 = 435, otherwise 434.
            int nextState = (component.ScriptFolderPathExist() ? 1 : 0) * 1 + 434;
            state = nextState;
            // The returned bool is a default placeholder; the outcome is only in state.
            return default;
        }

        /// <summary>
        /// Appends one parameter declaration to the running declarations text, taking type and name
        /// from the parameters entry at parameterIndex, then returns to the shared loop point 354.
        /// </summary>
        private static void CompileAppendDeclaration(ref int state, ref int exitKind, ref int exitState, Exception pendingException, ref string message, ref Exception error, ref object scratch, ref bool hasErrors, ref List<HasIdDS> inputs, ref List<HasIdDS> parameters, ref string code, ref List<HasIdDS>.Enumerator inputEnumerator, ref HasIdDS input, ref HasIdDS output, ref DefaultInterpolatedStringHandler builder1, ref string typeName, ref int inputIndex, ref string header, ref string body, ref string footer, ref string source, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string inputName, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string declarations, ref int parameterIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string outputName, ref int outputIndex, ref DefaultInterpolatedStringHandler builder10, ref string outputType, ref int lineOffset, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string usingName, ref string fullCode, ref ValueTuple<int, int> position, ref DefaultInterpolatedStringHandler builder11, ref string packagesPath, ref string projectPath, ref XDocument project, ref IEnumerator<string> assemblyEnumerator, ref string assemblyPath, ref string assemblyName, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageFile, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // Five pieces are joined in order: the text so far, the parameter's Type, a
            // one-character piece, its Name, and a two-character piece; the short pieces are each
            // made from a character code. parameterIndex must be within parameters or the indexer
            // throws ArgumentOutOfRangeException.
            string[] array = new string[5]
            {
                declarations,
                parameters[parameterIndex].Type,
                ((char)(199u ^ 231u)).ToString(),
                parameters[parameterIndex].Name,
                ((char)(32u ^ 27u)).ToString() + ((char)(40u ^ 34u)).ToString()
            };
            // string.Concat treats null array elements as empty strings, so a null declarations or
            // a null Type or Name adds nothing instead of throwing.
            declarations = string.Concat(array);
            // Same target as CompileContinue, so appending and skipping a parameter join at 354.
            state = 354;
        }

        /// <summary>
        /// Advances the input loop of the compile routine and decides whether another input
        /// remains.
        /// </summary>
        private static void CompileNextInput(ref int state, ref int exitKind, ref int exitState, Exception pendingException, ref string message, ref Exception error, ref object scratch, ref bool hasErrors, ref List<HasIdDS> inputs, ref List<HasIdDS> parameters, ref string code, ref List<HasIdDS>.Enumerator inputEnumerator, ref HasIdDS input, ref HasIdDS output, ref DefaultInterpolatedStringHandler builder1, ref string typeName, ref int inputIndex, ref string header, ref string body, ref string footer, ref string source, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string inputName, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string declarations, ref int parameterIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string outputName, ref int outputIndex, ref DefaultInterpolatedStringHandler builder10, ref string outputType, ref int lineOffset, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string usingName, ref string fullCode, ref ValueTuple<int, int> position, ref DefaultInterpolatedStringHandler builder11, ref string packagesPath, ref string projectPath, ref XDocument project, ref IEnumerator<string> assemblyEnumerator, ref string assemblyPath, ref string assemblyName, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageFile, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // The index is bumped before the comparison, so the test below concerns the next
            // input, not the one just handled.
            inputIndex++;
            // Example with three inputs: inputIndex 1 becomes 2, 2 < 3 gives 1 * -16 + 348 = 332
            // and the loop continues; inputIndex 2 becomes 3, 3 < 3 is false and gives 348,
            // leaving the loop.
            int num = (inputIndex < inputs.Count ? 1 : 0) * -16 + 348;
            state = num;
        }

        /// <summary>
        /// Leave step of a method lookup that reports failure: returns false, sets exitKind to 0
        /// and leaves method, type and name untouched.
        /// </summary>
        private static bool TryFindMethodLeave(ref int state, ref int exitKind, ref int exitState, ref MethodInfo method, Type type, string name)
        {
            bool result = false;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Starts a walk over the candidates list within the using-list builder, storing its
        /// enumerator in the shared usingEnumerator slot.
        /// </summary>
        private static string BuildUsingsStartEnumeration(ref int state, ref int exitKind, ref int exitState, Exception pendingException, ref LoaderExceptionsStreamWriter writer, ref object scratch, ref string result, ref HashSet<string> seen, ref List<string> usings, ref List<string>.Enumerator usingEnumerator, ref List<string> lines, ref List<string> body, ref string[] split, ref int index, ref string line, ref string trimmed, ref List<string>.Enumerator lineEnumerator, ref string current, ref List<string> candidates, ref List<string> remaining, ref string header, ref string joined, ref string text, ref List<string> ordered, string code)
        {
            // List<string>.Enumerator is a struct, so the enumerator lives in the caller's ref
            // slot; later steps must advance that slot itself, not a copy. candidates must be
            // non-null here.
            usingEnumerator = candidates.GetEnumerator();
            state = 302;
            // The string returned is default (null); the built text is kept in the ref result and
            // text slots.
            return default(string);
        }

        /// <summary>
        /// Branches on whether the component's ApplicationTrustISOEncoder collection is present
        /// before the output parameters are synced.
        /// </summary>
        private static void SyncParamsCheckOutputs(ref int state, ref int exitKind, ref int exitState, ref List<HasIdDS> inputs, ref List<HasIdDS> outputs, ref int inputIndex, ref int outputIndex, ref Type inputType, ref IGH_Param inputParam, ref object scratch, ref IGH_Param existingInput, ref int inputCount, ref int outputCount, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            // A null collection gives 167, a present one gives 168; this guards
            // SyncParamsNextOutput, which reads its Count.
            int nextState = ((component.ApplicationTrustISOEncoder == null) ? 0 : 1) * 1 + 167;
            state = nextState;
        }

        /// <summary>
        /// Leave step of the script-class search: records exit kind 5 with resume state 135 and
        /// returns a default bool.
        /// </summary>
        private static bool FindScriptClassLeave(ref int state, ref int exitKind, ref int exitState, Exception pendingException, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseSymbol, ref bool found, ref bool matched, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool isDerived, ref Exception caughtException, ref string result, string code)
        {
            exitKind = 5;
            exitState = 135;
            return default;
        }

        /// <summary>
        /// Skip path in the compile routine that goes straight to 354, the same point
        /// CompileAppendDeclaration reaches after appending.
        /// </summary>
        private static void CompileContinue(ref int state, ref int exitKind, ref int exitState, Exception pendingException, ref string message, ref Exception error, ref object scratch, ref bool hasErrors, ref List<HasIdDS> inputs, ref List<HasIdDS> parameters, ref string code, ref List<HasIdDS>.Enumerator inputEnumerator, ref HasIdDS input, ref HasIdDS output, ref DefaultInterpolatedStringHandler builder1, ref string typeName, ref int inputIndex, ref string header, ref string body, ref string footer, ref string source, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string inputName, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string declarations, ref int parameterIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string outputName, ref int outputIndex, ref DefaultInterpolatedStringHandler builder10, ref string outputType, ref int lineOffset, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string usingName, ref string fullCode, ref ValueTuple<int, int> position, ref DefaultInterpolatedStringHandler builder11, ref string packagesPath, ref string projectPath, ref XDocument project, ref IEnumerator<string> assemblyEnumerator, ref string assemblyPath, ref string assemblyName, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageFile, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            state = 354;
        }

        /// <summary>
        /// Advances both the input and output indices of the parameter sync together and decides
        /// whether another output remains.
        /// </summary>
        private static void SyncParamsNextOutput(ref int state, ref int exitKind, ref int exitState, ref List<HasIdDS> inputs, ref List<HasIdDS> outputs, ref int inputIndex, ref int outputIndex, ref Type inputType, ref IGH_Param inputParam, ref object scratch, ref IGH_Param existingInput, ref int inputCount, ref int outputCount, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            // inputIndex moves with outputIndex, so the two stay in step while outputs are
            // processed.
            inputIndex++;
            outputIndex++;
            // Example with two entries in ApplicationTrustISOEncoder: outputIndex 0 becomes 1, 1 <
            // 2 gives 1 * -9 + 184 = 175 and the loop repeats; outputIndex 1 becomes 2, which
            // gives 184 and ends it. The collection must be non-null, as checked in
            // SyncParamsCheckOutputs.
            int num = (outputIndex < component.ApplicationTrustISOEncoder.Count ? 1 : 0) * -9 + 184;
            state = num;
        }

        /// <summary>
        /// Advances the XML node enumerator in the project-file update and branches on whether
        /// another node exists.
        /// </summary>
        private static void UpdateXmlMoveNext(ref int state, ref int exitKind, ref int exitState, Exception pendingException, ref object scratch, ref string filePath, ref string folder, ref string packageName, ref string packageVersion, ref XmlDocument document, ref XmlNode itemGroup, ref string include, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute includeAttribute, ref XmlNode root, ref IDisposable disposable, ref XmlElement packageReference, ref XmlAttribute versionAttribute, ref XmlElement newReference, ref XmlElement newItemGroup, ref string xml, ref Exception caughtException, CodeIDECSharpComponent component)
        {
            // Another node gives 1 * -6 + 489 = 483; an exhausted enumerator gives 489.
            int num = (nodeEnumerator.MoveNext() ? 1 : 0) * -6 + 489;
            state = num;
        }

        /// <summary>
        /// Leave step of the settings reader that only sets exitKind to 0, keeping state and
        /// exitState as they were.
        /// </summary>
        private static void ReadSettingsLeave(ref int state, ref int exitKind, ref int exitState, Exception pendingException, ref object scratch, ref string folder, ref string settingsPath, ref string content, ref string key, ref string value, ref string[] parts, ref string line, ref string name, ref string path, ref Exception caughtException, CodeIDECSharpComponent component)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Copies the component's setInitLocalsUnmanagedMarshal value into its Description, then
        /// moves to 197.
        /// </summary>
        private static void SyncParamsSetDescription(ref int state, ref int exitKind, ref int exitState, ref List<HasIdDS> inputs, ref List<HasIdDS> outputs, ref int inputIndex, ref int outputIndex, ref Type inputType, ref IGH_Param inputParam, ref object scratch, ref IGH_Param existingInput, ref int inputCount, ref int outputCount, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            component.Description = component.setInitLocalsUnmanagedMarshal;
            state = 197;
        }

        /// <summary>
        /// Exit step of the package-resolution routine that only sets exitKind to 0.
        /// </summary>
        private static void ResolvePackagesExit(ref int state, ref int exitKind, ref int exitState, Exception pendingException, ref string result, ref object scratch, ref string name, ref string version, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> packageEnumerator, ref KeyValuePair<string, string> package, ref string packageName, ref string packageVersion, ref string folder, ref string path, ref DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Releases the line enumerator of the using-list builder and records exit kind 4.
        /// </summary>
        private static string BuildUsingsDisposeEnumerator(ref int state, ref int exitKind, ref int exitState, Exception pendingException, ref LoaderExceptionsStreamWriter writer, ref object scratch, ref string result, ref HashSet<string> seen, ref List<string> usings, ref List<string>.Enumerator usingEnumerator, ref List<string> lines, ref List<string> body, ref string[] split, ref int index, ref string line, ref string trimmed, ref List<string>.Enumerator lineEnumerator, ref string current, ref List<string> candidates, ref List<string> remaining, ref string header, ref string joined, ref string text, ref List<string> ordered, string code)
        {
            // lineEnumerator is a struct kept in the caller's slot; it is disposed there so the
            // same instance the walk advanced is the one released.
            lineEnumerator.Dispose();
            // exitState is not written here, so whatever an earlier step stored in it remains in
            // effect.
            exitKind = 4;
            return default(string);
        }

        /// <summary>
        /// Inside the XML node loop, compares the current node's include attribute with the package
        /// include being looked for.
        /// </summary>
        private static void UpdateXmlCompareAttribute(ref int state, ref int exitKind, ref int exitState, Exception pendingException, ref object scratch, ref string filePath, ref string folder, ref string packageName, ref string packageVersion, ref XmlDocument document, ref XmlNode itemGroup, ref string include, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute includeAttribute, ref XmlNode root, ref IDisposable disposable, ref XmlElement packageReference, ref XmlAttribute versionAttribute, ref XmlElement newReference, ref XmlElement newItemGroup, ref string xml, ref Exception caughtException, CodeIDECSharpComponent component)
        {
            // The string == operator is an ordinal, case-sensitive comparison. A match gives 0 * 2
            // + 486 = 486, a mismatch gives 488; includeAttribute must be non-null or reading
            // Value throws.
            int num = ((!(includeAttribute.Value == include)) ? 1 : 0) * 2 + 486;
            state = num;
        }

        /// <summary>
        /// Checks whether the package enumerator exists before it is used or disposed.
        /// </summary>
        private static void ResolvePackagesCheckEnumerator(ref int state, ref int exitKind, ref int exitState, Exception pendingException, ref string result, ref object scratch, ref string name, ref string version, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> packageEnumerator, ref KeyValuePair<string, string> package, ref string packageName, ref string packageVersion, ref string folder, ref string path, ref DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            // A null enumerator gives 1 * 1 + 73 = 74, a non-null one gives 73.
            int num = ((packageEnumerator == null) ? 1 : 0) * 1 + 73;
            state = num;
        }

        /// <summary>
        /// Path-check step that clears the shared exists flag and records exit kind 4 with resume
        /// state 22.
        /// </summary>
        private static bool CheckPathResetFlag(ref int state, ref int exitKind, ref int exitState, Exception pendingException, ref string path, ref string folder, ref string name, ref bool exists, ref string content, ref object scratch, CodeIDECSharpComponent component, string fileName)
        {
            bool flag = false;
            // exists is set to false before the exit, so any step reading it afterwards sees the
            // negative result unless a later step sets it again.
            exists = flag;

            exitKind = 4;
            exitState = 22;

            // The bool returned is default(bool), which matches exists but is not how the result
            // is passed on; the ref flag is.
            return default(bool);
        }
    }
}
