/*
 * Runs the steps of a script component's pipeline as separate static handlers that share working
 * state through long lists of ref parameters, so each handler reads and writes the caller's locals
 * directly. Most handlers turn a condition into 0 or 1 and apply a fixed multiplier and offset to
 * write the next step number into `ini`, which lets one expression pick between two successor
 * steps. Other handlers only store fixed values in `ssi` or `rti`. The steps cover splitting
 * script parameters into inputs and outputs, registering input parameters, branching on access
 * kind and output flags, filtering compiler errors, and collecting assembly locations. The caller
 * must run them in the order the step numbers give, because later handlers read ref values such as
 * `inputs`, `paramIndex`, `namedType` or `classEnumerator` that earlier handlers fill in.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

using Grasshopper.Kernel;

using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using CompilerScript = Microsoft.CodeAnalysis.Scripting.Script<object>;
using ThreadToken = System.Threading.CancellationToken;
using Diagnostics = System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic>;

namespace GhostWriter
{
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Only sets `ssi` to 3 and leaves `ini`, `rti` and every other ref value untouched. The
        /// long parameter list is the signature shared by the Solve handlers, so most parameters
        /// are unused here.
        /// </summary>
        private static void SolveSetHandlerState(ref int ini, ref int ssi, ref int rti, Exception error, ref string scriptFolderPath, ref Exception exception, ref object buffer, ref bool success, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref string code, ref List<ScriptParameter>.Enumerator inputEnumerator,
            ref ScriptParameter input, ref ScriptParameter output, ref string inputCode, ref int inputIndex, ref string scriptReferences, ref string scriptUsings, ref string scriptLocals, ref string preCode, ref string inputHintText, ref string inputNickName, ref int inputDirIdx, ref GH_ParamAccess inputDirAccess, ref string inputDirNickName, ref int inputFileIdx, ref string inputFileHintText, ref int inputFileCount, ref List<string> inputHintTexts, ref List<string> inputNickNames, ref string[] args, ref int argsCount,
            ref string solutionPath, ref string referencesListPath, ref string codeListPath, ref string csprojPath, ref (int CurWidth, int CurHeight) size, ref string solutionFile, ref string projectFile, ref XDocument csproj, ref IEnumerator<string> packageEnumerator, ref string packageRef, ref string packageInclude, ref IEnumerator<(string Name, string Version)> packageEnum, ref (string Name, string Version) package,
            ref string scriptCode, ref Exception debugLastException, ref ScriptOptions scriptOptions, ref CompilerScript compScript, ref ThreadToken cancellationToken, ref Diagnostics diagnostics, ref string absolutePath, ref ScriptState<object> state, ref MethodInfo entryInfo, ref Exception exc,
            CodeIDECSharpComponent @this)
        {
            ssi = 3;
        }

        /// <summary>
        /// Has the same effect as SolveSetHandlerState: `ssi` becomes 3. The `error` argument is
        /// accepted but not read, so the resulting state does not depend on which exception
        /// arrived.
        /// </summary>
        private static void SolveSetHandlerStateOnError(ref int ini, ref int ssi, ref int rti, Exception error, ref string scriptFolderPath, ref Exception exception, ref object buffer, ref bool success, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref string code, ref List<ScriptParameter>.Enumerator inputEnumerator,
            ref ScriptParameter input, ref ScriptParameter output, ref string inputCode, ref int inputIndex, ref string scriptReferences, ref string scriptUsings, ref string scriptLocals, ref string preCode, ref string inputHintText, ref string inputNickName, ref int inputDirIdx, ref GH_ParamAccess inputDirAccess, ref string inputDirNickName, ref int inputFileIdx, ref string inputFileHintText, ref int inputFileCount, ref List<string> inputHintTexts, ref List<string> inputNickNames, ref string[] args, ref int argsCount,
            ref string solutionPath, ref string referencesListPath, ref string codeListPath, ref string csprojPath, ref (int CurWidth, int CurHeight) size, ref string solutionFile, ref string projectFile, ref XDocument csproj, ref IEnumerator<string> packageEnumerator, ref string packageRef, ref string packageInclude, ref IEnumerator<(string Name, string Version)> packageEnum, ref (string Name, string Version) package,
            ref string scriptCode, ref Exception debugLastException, ref ScriptOptions scriptOptions, ref CompilerScript compScript, ref ThreadToken cancellationToken, ref Diagnostics diagnostics, ref string absolutePath, ref ScriptState<object> state, ref MethodInfo entryInfo, ref Exception exc,
            CodeIDECSharpComponent @this)
        {
            ssi = 3;
        }

        /// <summary>
        /// Decides whether the walk over `inputs` continues. `inputs` must already be set, as
        /// SolveSplitParameters does; a null list throws here.
        /// </summary>
        private static void SolveCheckInputLoop(ref int ini, ref int ssi, ref int rti, Exception error, ref string scriptFolderPath, ref Exception exception, ref object buffer, ref bool success, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref string code, ref List<ScriptParameter>.Enumerator inputEnumerator,
            ref ScriptParameter input, ref ScriptParameter output, ref string inputCode, ref int inputIndex, ref string scriptReferences, ref string scriptUsings, ref string scriptLocals, ref string preCode, ref string inputHintText, ref string inputNickName, ref int inputDirIdx, ref GH_ParamAccess inputDirAccess, ref string inputDirNickName, ref int inputFileIdx, ref string inputFileHintText, ref int inputFileCount, ref List<string> inputHintTexts, ref List<string> inputNickNames, ref string[] args, ref int argsCount,
            ref string solutionPath, ref string referencesListPath, ref string codeListPath, ref string csprojPath, ref (int CurWidth, int CurHeight) size, ref string solutionFile, ref string projectFile, ref XDocument csproj, ref IEnumerator<string> packageEnumerator, ref string packageRef, ref string packageInclude, ref IEnumerator<(string Name, string Version)> packageEnum, ref (string Name, string Version) package,
            ref string scriptCode, ref Exception debugLastException, ref ScriptOptions scriptOptions, ref CompilerScript compScript, ref ThreadToken cancellationToken, ref Diagnostics diagnostics, ref string absolutePath, ref ScriptState<object> state, ref MethodInfo entryInfo, ref Exception exc,
            CodeIDECSharpComponent @this)
        {
            int entityIdx = inputIndex < inputs.Count ? 1 : 0;
            // Worked example: with 2 inputs and `inputIndex` 1 the flag is 1, so `ini` = 318 - 16
            // = 302; once `inputIndex` reaches 2 the flag is 0 and `ini` = 318. An empty `inputs`
            // list goes straight to 318.
            ini = entityIdx * -16 + 318;
        }

        /// <summary>
        /// Static handlers cannot use `base`, so this one calls the instance helper ReadThroughBase
        /// to run the parent class's Read. It then resets `ssi` to 0 and returns the parent's
        /// result unchanged. `ini` and `rti` are left as they were.
        /// </summary>
        private static bool ReadBase(ref int ini, ref int ssi, ref int rti, Exception error, ref object buffer, ref ScriptOptions scriptOption, ref CompilerScript compScript, ref ThreadToken cancellationToken, ref Diagnostics diagnostics, ref string absolutePath, ref bool success, ref ScriptState<object> state, ref MethodInfo entryInfo, CodeIDECSharpComponent cmd, GH_IReader reader)
        {
            bool inRange = cmd.ReadThroughBase(reader);
            ssi = 0;
            return inRange;
        }

        /// <summary>
        /// Forwards the reader to the parent class's Read and returns its bool. This instance
        /// member exists because `base.Read` can only be reached from an instance member of this
        /// class.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// Splits `scriptParameters` into two new lists with FindAll, one of the entries whose
        /// IsOutput is false and one of those whose IsOutput is true. Each list keeps the original
        /// order. `scriptParameters` must be non-null. An empty list yields two empty lists, so a
        /// later loop over `inputs` ends at once. The step then sets `ini` to 288.
        /// </summary>
        private static void SolveSplitParameters(ref int ini, ref int ssi, ref int rti, Exception error, ref string scriptFolderPath, ref Exception exception, ref object buffer, ref bool success, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref string code, ref List<ScriptParameter>.Enumerator inputEnumerator,
            ref ScriptParameter input, ref ScriptParameter output, ref string inputCode, ref int inputIndex, ref string scriptReferences, ref string scriptUsings, ref string scriptLocals, ref string preCode, ref string inputHintText, ref string inputNickName, ref int inputDirIdx, ref GH_ParamAccess inputDirAccess, ref string inputDirNickName, ref int inputFileIdx, ref string inputFileHintText, ref int inputFileCount, ref List<string> inputHintTexts, ref List<string> inputNickNames, ref string[] args, ref int argsCount,
            ref string solutionPath, ref string referencesListPath, ref string codeListPath, ref string csprojPath, ref (int CurWidth, int CurHeight) size, ref string solutionFile, ref string projectFile, ref XDocument csproj, ref IEnumerator<string> packageEnumerator, ref string packageRef, ref string packageInclude, ref IEnumerator<(string Name, string Version)> packageEnum, ref (string Name, string Version) package,
            ref string scriptCode, ref Exception debugLastException, ref ScriptOptions scriptOptions, ref CompilerScript compScript, ref ThreadToken cancellationToken, ref Diagnostics diagnostics, ref string absolutePath, ref ScriptState<object> state, ref MethodInfo entryInfo, ref Exception exc,
            CodeIDECSharpComponent @this)
        {
            List<ScriptParameter> list = @this.scriptParameters.FindAll(parameter => !parameter.IsOutput);
            inputs = list;
            List<ScriptParameter> list2 = @this.scriptParameters.FindAll(parameter => parameter.IsOutput);
            outputs = list2;
            // The same empty array goes into `buffer` and builds the empty string that starts
            // `code`, so `code` begins with no text rather than null.
            char[] empty = new char[0];
            buffer = empty;
            code = new string(empty);
            // List<T>.Enumerator is a mutable struct that starts before the first element. It is
            // stored in the caller's ref variable so that MoveNext calls made through that same
            // variable advance it. A copy would advance on its own and leave the caller's
            // enumerator unchanged.
            inputEnumerator = inputs.GetEnumerator();
            ini = 288;
        }

        /// <summary> Creates and registers an input parameter for the current script parameter. </summary>
        private static void RegisterInputParameter(ref int ini, ref int ssi, ref int rti, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref int inputCount, ref int paramIndex, ref Type inputType, ref IGH_Param existingInput, ref object buffer, ref IGH_Param param, ref int outputCount, ref int outputIndex, ref Type outputType, ref IGH_Param existingOutput, ref IGH_Param outputParam, CodeIDECSharpComponent compScriptCode)
        {
            // Activator.CreateInstance needs `inputType` to have a public parameterless
            // constructor, and the cast needs the new object to implement IGH_Param. Otherwise
            // this throws before anything is registered.
            IGH_Param param4 = (IGH_Param)Activator.CreateInstance(inputType);
            param = param4;
            param.Name = compScriptCode.scriptParameters[paramIndex].Name;
            // The nickname is copied from the script parameter's Name, not from any separate
            // nickname, so Name and NickName start out identical.
            param.NickName = compScriptCode.scriptParameters[paramIndex].Name;
            string nickName;
            // A null description is replaced with an empty string built from an empty char array.
            // This way the registered parameter's Description is never set from a null value.
            if (compScriptCode.scriptParameters[paramIndex].Description == null)
            {
                char[] value = new char[0];
                buffer = value;
                nickName = new string(value);
            }
            else nickName = compScriptCode.scriptParameters[paramIndex].Description;
            param.Description = nickName;
            // Access (item, list or tree) and optionality come straight from the script parameter,
            // so the registered input matches how the script declared it.
            param.Access = compScriptCode.scriptParameters[paramIndex].Access;
            param.Optional = compScriptCode.scriptParameters[paramIndex].IsOptional;
            // Registration adds the parameter to the component's input list. Running this twice
            // for the same index therefore adds a second input.
            compScriptCode.Params.RegisterInputParam(param);
            // `inputCount` counts registered inputs, while `paramIndex` indexes all of
            // `scriptParameters`, outputs included. The two diverge as soon as an output entry is
            // skipped.
            inputCount += 1;
            paramIndex += 1;
            // Worked example: with 3 script parameters, `paramIndex` rising to 2 gives flag 1 and
            // `ini` = 184 - 9 = 175. Rising to 3 gives flag 0 and `ini` = 184, which ends the
            // walk.
            ini = (paramIndex < compScriptCode.scriptParameters.Count ? 1 : 0) * -9 + 184;
        }

        /// <summary>
        /// Branches on the access kind of `scriptParameters[paramIndex]`, indexing the full
        /// parameter list. Item access leads to step 205, and list or tree access leads to 205 + 3
        /// = 208.
        /// </summary>
        private static void SolveCheckInputAccess(ref int ini, ref int ssi, ref int rti, Exception error, ref object buffer, ref object[] inputValues, ref object[] args, ref int paramIndex, ref int argIndex, ref object value, ref Type dataType, ref object data, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo genericGetData, ref object result, ref Type listType, ref object list, ref MethodInfo getDataListMethod, ref object[] listArgs, ref object[] treeArgs, ref List<ScriptParameter> inputs, ref int inputIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception exception, CodeIDECSharpComponent @this, IGH_DataAccess dataAccess)
        {
            int isNotItem = @this.scriptParameters[paramIndex].Access == GH_ParamAccess.item ? 0 : 1;
            ini = isNotItem * 3 + 205;
        }

        /// <summary>
        /// Fetches the script folder path into the caller's `scriptFolderPath`. It sets `ini` to 15
        /// when that directory exists and to 14 when it does not. Directory.Exists also returns
        /// false for null or invalid paths instead of throwing. The bool result is always false, so
        /// the outcome is carried only by `ini`.
        /// </summary>
        private static bool CheckScriptFolder(ref int ini, ref int ssi, ref int rti, Exception error, ref string scriptFolderPath, ref string scriptPath, ref string folderPath, ref bool transform, ref string solutionFilePath, ref object buffer, CodeIDECSharpComponent @this, string name)
        {
            scriptFolderPath = @this.GetScriptFolderPath();
            ini = (Directory.Exists(scriptFolderPath) ? 1 : 0) + 14;
            return default(bool);
        }

        /// <summary>
        /// Clears the per-input text accumulator `inputCode` and rewinds `inputIndex` to 0 before a
        /// pass over the inputs. Without this, a second pass would append to the previous text and
        /// start past the first input.
        /// </summary>
        private static void SolveResetCode(ref int ini, ref int ssi, ref int rti, Exception error, ref string scriptFolderPath, ref Exception exception, ref object buffer, ref bool success, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref string code, ref List<ScriptParameter>.Enumerator inputEnumerator,
            ref ScriptParameter input, ref ScriptParameter output, ref string inputCode, ref int inputIndex, ref string scriptReferences, ref string scriptUsings, ref string scriptLocals, ref string preCode, ref string inputHintText, ref string inputNickName, ref int inputDirIdx, ref GH_ParamAccess inputDirAccess, ref string inputDirNickName, ref int inputFileIdx, ref string inputFileHintText, ref int inputFileCount, ref List<string> inputHintTexts, ref List<string> inputNickNames, ref string[] args, ref int argsCount,
            ref string solutionPath, ref string referencesListPath, ref string codeListPath, ref string csprojPath, ref (int CurWidth, int CurHeight) size, ref string solutionFile, ref string projectFile, ref XDocument csproj, ref IEnumerator<string> packageEnumerator, ref string packageRef, ref string packageInclude, ref IEnumerator<(string Name, string Version)> packageEnum, ref (string Name, string Version) package,
            ref string scriptCode, ref Exception debugLastException, ref ScriptOptions scriptOptions, ref CompilerScript compScript, ref ThreadToken cancellationToken, ref Diagnostics diagnostics, ref string absolutePath, ref ScriptState<object> state, ref MethodInfo entryInfo, ref Exception exc,
            CodeIDECSharpComponent @this)
        {
            char[] value = new char[0];
            buffer = value;
            inputCode = new string(value);
            inputIndex = 0;
            ini = 317;
        }

        /// <summary>
        /// Branches on whether any package references exist. A non-empty `packageReferences` gives
        /// `ini` = 45, and an empty one gives 0 + 1 * 2 + 45 = 47. A null collection throws here.
        /// </summary>
        private static void CheckPackages(ref int ini, ref int ssi, ref int rti, ref object buffer, CodeIDECSharpComponent @this)
        {
            int noPackages = @this.packageReferences.Count > 0 ? 0 : 1;
            ini = noPackages * 2 + 45;
        }

        /// <summary>
        /// Unlike SolveCheckInputAccess, this handler indexes the filtered `inputs` list by
        /// `inputIndex`, not `scriptParameters` by `paramIndex`. It also writes the access kind
        /// back to the caller's `access`. Item access leads to 223, and list or tree access leads
        /// to 224. `inputIndex` must be below `inputs.Count`.
        /// </summary>
        private static void SolveCheckParameterAccess(ref int ini, ref int ssi, ref int rti, Exception error, ref object buffer, ref object[] inputValues, ref object[] args, ref int paramIndex, ref int argIndex, ref object value, ref Type dataType, ref object data, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo genericGetData, ref object result, ref Type listType, ref object list, ref MethodInfo getDataListMethod, ref object[] listArgs, ref object[] treeArgs, ref List<ScriptParameter> inputs, ref int inputIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception exception, CodeIDECSharpComponent @this, IGH_DataAccess dataAccess)
        {
            access = inputs[inputIndex].Access;
            int isNotItem = access == GH_ParamAccess.item ? 0 : 1;
            ini = isNotItem + 223;
        }

        /// <summary>
        /// Only resets `ssi` to 0. All the message and diagnostic strings passed in are left as
        /// they are.
        /// </summary>
        private static void ResetHandlerState(ref int ini, ref int ssi, ref int rti, Exception error, ref object buffer, ref string condition, ref string exceptionMessage, ref string compilerDiagnostics, ref string typeName, ref string argument, ref string[] args, ref string number, ref string programStart, ref string message, ref Exception protectedException, CodeIDECSharpComponent @this)
        {
            ssi = 0;
        }

        /// <summary>
        /// Keeps only Error-severity diagnostics, so warnings, info and hidden diagnostics are
        /// dropped. ToList enumerates `diagnostics` once and stores a new list in the caller's
        /// `errors`. No errors gives `ini` = 238, and one or more gives 239. The returned string is
        /// always null, so callers must read `errors` and `ini`.
        /// </summary>
        private static string FilterErrors(ref int ini, ref int ssi, ref int rti, ref List<Diagnostic> errors, ref object buffer, ref string message, IEnumerable<Diagnostic> diagnostics)
        {
            errors = diagnostics.Where(diagnostic => diagnostic.Severity == DiagnosticSeverity.Error).ToList();
            ini = (errors.Count == 0 ? 0 : 1) + 238;
            return default(string);
        }

        /// <summary>
        /// Branches on the stored source code before writing. A null or empty `sourceCode` gives
        /// `ini` = 401, and any text gives 402. The writer is not used in this step, and the
        /// returned bool is always false.
        /// </summary>
        private static bool WriteCheckCode(ref int ini, ref int ssi, ref int rti, ref object buffer, CodeIDECSharpComponent @this, GH_IWriter writer)
        {
            ini = (string.IsNullOrEmpty(@this.sourceCode) ? 0 : 1) + 401;
            return default(bool);
        }

        /// <summary>
        /// A null `scriptParameters` gives `ini` = 167 and a non-null one gives 168. The list is
        /// checked only for null, so an empty list takes the non-null branch.
        /// </summary>
        private static void CheckParametersExist(ref int ini, ref int ssi, ref int rti, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref int inputCount, ref int paramIndex, ref Type inputType, ref IGH_Param existingInput, ref object buffer, ref IGH_Param param, ref int outputCount, ref int outputIndex, ref Type outputType, ref IGH_Param existingOutput, ref IGH_Param outputParam, CodeIDECSharpComponent @this)
        {
            ini = (@this.scriptParameters == null ? 0 : 1) + 167;
        }

        /// <summary>
        /// Branches on whether an entry method has been resolved. A null `entryMethod` gives `ini`
        /// = 220, and any MethodInfo gives 221.
        /// </summary>
        private static void SolveCheckEntryMethod(ref int ini, ref int ssi, ref int rti, Exception error, ref object buffer, ref object[] inputValues, ref object[] args, ref int paramIndex, ref int argIndex, ref object value, ref Type dataType, ref object data, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo genericGetData, ref object result, ref Type listType, ref object list, ref MethodInfo getDataListMethod, ref object[] listArgs, ref object[] treeArgs, ref List<ScriptParameter> inputs, ref int inputIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception exception, CodeIDECSharpComponent @this, IGH_DataAccess dataAccess)
        {
            ini = (@this.entryMethod == null ? 0 : 1) + 220;
        }

        /// <summary>
        /// Worked example: if `scriptParameters[paramIndex]` is an output, `ini` = 9 + 204 = 213;
        /// if it is an input, `ini` = 204. `paramIndex` must be a valid index into
        /// `scriptParameters`.
        /// </summary>
        private static void SolveCheckOutput(ref int ini, ref int ssi, ref int rti, Exception error, ref object buffer, ref object[] inputValues, ref object[] args, ref int paramIndex, ref int argIndex, ref object value, ref Type dataType, ref object data, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo genericGetData, ref object result, ref Type listType, ref object list, ref MethodInfo getDataListMethod, ref object[] listArgs, ref object[] treeArgs, ref List<ScriptParameter> inputs, ref int inputIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception exception, CodeIDECSharpComponent @this, IGH_DataAccess dataAccess)
        {
            ini = (@this.scriptParameters[paramIndex].IsOutput ? 1 : 0) * 9 + 204;
        }

        /// <summary>
        /// `namedType` must already hold a symbol, because a null value throws here. Generic types
        /// give `ini` = 155 and non-generic types give 154. The returned list is always null, so
        /// the result lives only in `ini`.
        /// </summary>
        private static List<ScriptParameter> CheckGenericType(ref int ini, ref int ssi, ref int rti, ref List<ScriptParameter> parameters, ref string code, ref string[] lines, ref object buffer, ref ThreadToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> typeAliases, ref string typeName, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> methodParameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOptional, ref string description, ref bool isOutput, ref bool isValid, CodeIDECSharpComponent @this)
        {
            ini = (namedType.IsGenericType ? 1 : 0) + 154;
            return default(List<ScriptParameter>);
        }

        /// <summary>
        /// Disposes the dictionary entry enumerator and then sets `ssi` to 1. The enumerator must
        /// not be used again after this step.
        /// </summary>
        private static void DisposeEnumerator(ref int ini, ref int ssi, ref int rti, Exception error, ref string applicationId, ref object buffer, ref string binPath, ref string keepAlive, ref ThreadToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string relativePath, ref string startType, ref string pattern, ref string projectContent, CodeIDECSharpComponent @this)
        {
            entryEnumerator.Dispose();
            ssi = 1;
        }

        /// <summary>
        /// Reads `classEnumerator.Current`, so the caller must already have had MoveNext return
        /// true. The token is reset to the default, non-cancellable value before the lookup, so the
        /// symbol lookup cannot be cancelled through it. A resolved class symbol gives `ini` = 121,
        /// and a null symbol gives 11 + 121 = 132.
        /// </summary>
        private static bool GetDeclaredClassSymbol(ref int ini, ref int ssi, ref int rti, Exception error, ref object buffer, ref ThreadToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool hasBaseType, ref bool found, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentType, ref bool derives, ref Exception exception, ref string typeName, string code)
        {
            classDeclaration = classEnumerator.Current;
            SemanticModel model = semanticModel;
            ClassDeclarationSyntax declaration = classDeclaration;
            cancellationToken = default(ThreadToken);
            classSymbol = model.GetDeclaredSymbol(declaration, cancellationToken);
            int isNull = classSymbol != null ? 0 : 1;
            ini = isNull * 11 + 121;
            return default(bool);
        }

        /// <summary>
        /// Output parameters give `ini` = 6 + 176 = 182 and input parameters give 176. This lets
        /// the registration walk treat outputs and inputs differently for the same `paramIndex`.
        /// </summary>
        private static void CheckParameterIsOutput(ref int ini, ref int ssi, ref int rti, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref int inputCount, ref int paramIndex, ref Type inputType, ref IGH_Param existingInput, ref object buffer, ref IGH_Param param, ref int outputCount, ref int outputIndex, ref Type outputType, ref IGH_Param existingOutput, ref IGH_Param outputParam, CodeIDECSharpComponent @this)
        {
            ini = (@this.scriptParameters[paramIndex].IsOutput ? 1 : 0) * 6 + 176;
        }

        /// <summary>
        /// Stores fixed values without reading any argument: `ssi` becomes 6 and `rti` becomes 236.
        /// `ini` is unchanged.
        /// </summary>
        private static void SetErrorState(ref int ini, ref int ssi, ref int rti, Exception error, ref object buffer, ref object[] inputValues, ref object[] args, ref int paramIndex, ref int argIndex, ref object value, ref Type dataType, ref object data, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo genericGetData, ref object result, ref Type listType, ref object list, ref MethodInfo getDataListMethod, ref object[] listArgs, ref object[] treeArgs, ref List<ScriptParameter> inputs, ref int inputIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception exception, CodeIDECSharpComponent @this, IGH_DataAccess dataAccess)
        {
            ssi = 6;
            rti = 236;
        }

        /// <summary>
        /// Finds the files of the assemblies that define RhinoCommon's Curve, Grasshopper's
        /// GH_Component, GH_IO's GH_ISerializable and CodeIDEScriptBase. It writes each location
        /// into the caller's ref strings, which gives later steps usable reference paths.
        /// </summary>
        private static void CollectAssemblyLocations(ref int ini, ref int ssi, ref int rti, ref object buffer, ref string scriptFolderPath, ref string assemblyName, ref string outputPath, ref string tmpAssemblyLocation, ref string assemblyLocation, ref string packageList, ref string localPkgRef, ref string referencePath, ref string reference1, ref string reference2, ref string reference3, ref string reference4, ref string reference5, ref string reference6, ref string reference7, ref string assemblyPath, ref string grasshopperPath, ref string ghIoPath, ref string scriptBasePath, ref string projectPath, ref string projectName, ref Guid projectGuid, ref string appFolder, ref string projectContent, ref string preCode, ref string projectFile, ref string solutionFile, string packagesPath, string tmpName, CodeIDECSharpComponent @this)
        {
            string settingText = typeof(Rhino.Geometry.Curve).Assembly.Location;
            assemblyPath = settingText;
            string obj2 = typeof(GH_Component).Assembly.Location;
            grasshopperPath = obj2;
            string systemIoAssemblyFileLocation2 = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            ghIoPath = systemIoAssemblyFileLocation2;
            string systemIoAssemblyFileLocation3 = typeof(CodeIDEScriptBase).Assembly.Location;
            scriptBasePath = systemIoAssemblyFileLocation3;
            string scriptBaseLocation = scriptBasePath;
            char[] value = new char[0];
            buffer = value;
            // Assembly.Location is empty for an assembly loaded from a byte array. An empty
            // `scriptBasePath` gives flag 1 and `ini` = 2 + 27 = 29, and a real path gives 27.
            // Only the script-base location is checked here, not the other three.
            int isEmpty = scriptBaseLocation == new string(value) ? 1 : 0;
            ini = isEmpty * 2 + 27;
        }
    }
}
