/*
 * Implements steps of a Grasshopper C# script component as static methods. Each step does one
 * piece of a larger routine and passes control on by writing the shared `state`, `mode` and
 * `target` integers. The routine's locals are passed by `ref`, so every step reads and writes the
 * same variables, and a value set in one step, such as an enumerator or a counter, is what the
 * next step sees. The steps rebuild output parameters from the component's
 * `ApplicationTrustISOEncoder` descriptors. They also test methods and Roslyn class symbols
 * against `CodeIDEScriptBase`, choose item or non-item handling from a parameter's access, run a
 * compiled script, restore dependencies and supply the icon.
 */
using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using Microsoft.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using GhostWriter.src;
using System.Reflection;
using System.Threading;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis.Scripting;
using System.Drawing;

namespace GhostWriter
{
    // Component ------------------------------------------------------------------------------------------------------
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Appends one new output parameter built from the descriptor at `outputIndex`, then loops
        /// until every descriptor has been handled. For example, with 3 descriptors and
        /// `outputIndex` 1, the index becomes 2, which is below 3, so state is 0xB9 and the step
        /// repeats. From 2 it becomes 3, which is not below 3, so state is 0xC2 and the loop ends.
        /// </summary>
        static void ToTupleEventAttributes(ref int state, ref int mode, ref int target,
    ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> inputs, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs,
    ref int inputIndex, ref int inputPosition, ref Type inputType, ref IGH_Param inputParam, ref object buffer, ref IGH_Param existingInput,
    ref int outputPosition, ref int outputIndex, ref Type outputType, ref IGH_Param replacementParam, ref IGH_Param paramOutput,
    CodeIDECSharpComponent @this)
        {
            // `outputType` must be a concrete type with a public parameterless constructor that
            // implements `IGH_Param`; otherwise the creation or the cast throws before anything is
            // registered.
            paramOutput = (IGH_Param)Activator.CreateInstance(outputType);
            // The descriptor has a single name, and it is used for both the full name and the
            // nickname.
            paramOutput.Name = @this.ApplicationTrustISOEncoder[outputIndex].Name;
            paramOutput.NickName = @this.ApplicationTrustISOEncoder[outputIndex].Name;
            var description = @this.ApplicationTrustISOEncoder[outputIndex].Description;
            // A null description becomes an empty string, so the parameter never receives null.
            // The shared `buffer` local is overwritten with the empty char array as a side effect.
            if (description == null)
            {
                var empty = new char[0];
                buffer = empty;
                description = new string(empty);
            }
            paramOutput.Description = description;
            paramOutput.Access = @this.ApplicationTrustISOEncoder[outputIndex].Access;

            // Register the new output parameter
            @this.Params.RegisterOutputParam(paramOutput);

            // Update counters
            outputPosition++;
            // `outputPosition` counts parameter slots and `outputIndex` counts descriptors. They
            // advance together, so the next pass reads the next descriptor for the next slot.
            outputIndex++;

            // State machine transition
            state = outputIndex < @this.ApplicationTrustISOEncoder.Count ? 0xB9 : 0xC2;
        }
        /// <summary>
        /// Records, as the next state, whether `method` is declared on `CodeIDEScriptBase` itself:
        /// 0x105 if it is, 0x104 if not. Only the declaring type is compared, so a method that
        /// overrides a base method in a subclass gives 0x104. The `false` return value carries
        /// nothing; the result lives in `state`.
        /// </summary>
        static bool CLAIMVALUESATTRIBUTEVSystemAlarmCallbackObject(ref int state, ref int mode, ref int target, ref MethodInfo method, Type type, string name)
        {
            var k = method.DeclaringType == typeof(CodeIDEScriptBase) ? 1 : 0;
            state = k + 0x104;
            return default;
        }
        /// <summary>
        /// Ignores all of its inputs and moves straight to state 0x1B8, returning `false`.
        /// </summary>
        static bool PerformanceDataMLangEncoder(
    ref int state, ref int mode, ref int target, Exception caught,
    ref string methodName, ref object buffer, ref HashSet<string> names,
    ref getIsCompliantLUNARETOCHN.DynamicPartitionerForArrayInvalidCultureName partitioner, ref IEnumerator<string> nameEnumerator,
    ref string code, ref string line,
    ref bool found, CodeIDECSharpComponent component)
        {
            state = 0x1B8;
            return default;
        }
        /// <summary>
        /// Handles an exception caught by the surrounding routine by showing its message as an
        /// Error runtime message on the component. `caught` must be non-null, because reading
        /// `Message` on null would throw inside the handler.
        /// </summary>
        static void getindexAssemblyDescriptionAttribute(
    ref int state, ref int mode, ref int target,
    Exception caught,
    ref object instance, ref object[] arguments, ref object[] values,
    ref int paramIndex, ref int paramCount,
    ref object data, ref Type dataType, ref object item, ref MethodInfo getDataMethod, ref object[] getDataArguments,
    ref MethodInfo getListMethod, ref object list, ref Type listType, ref object tree,
    ref MethodInfo getTreeMethod,
    ref object[] getListArguments, ref object[] getTreeArguments,
    ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> inputs, ref int inputIndex, ref int resultIndex,
    ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error,
    CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // The exception is copied into the shared `error` local so that later steps can still
            // inspect it after this handler returns.
            var k = caught;
            error = k;
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, error.Message);
            // Instead of choosing a next state, the handler records mode 5 together with target
            // 0xec for the caller to act on.
            mode = 0x5;
            target = 0xec;
        }
        /// <summary>
        /// Begins generating code text from the descriptors. It splits them into input and output
        /// lists, prepares an empty string, and starts an enumerator over the inputs that a later
        /// step advances with `MoveNext`.
        /// </summary>
        static void GetNumberOfFramesgetDynamicDirectory(
    ref int state, ref int mode, ref int target, Exception caught,
    ref string message, ref Exception error, ref object buffer, ref bool handled,
    ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> inputs, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs,
    ref string emptyText, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS>.Enumerator inputEnumerator,
    ref CaseInsensitiveHashCodeProviderCreated.HasIdDS input, ref CaseInsensitiveHashCodeProviderCreated.HasIdDS output,
    ref DefaultInterpolatedStringHandler inputBuilder, ref string inputTypeName, ref int index,
    ref string inputName, ref string inputLine, ref string inputDescription, ref string inputDeclaration,
    ref DefaultInterpolatedStringHandler nameBuilder, ref DefaultInterpolatedStringHandler typeBuilder, ref DefaultInterpolatedStringHandler accessBuilder,
    ref string outputTypeName,
    ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler outputNameBuilder, ref DefaultInterpolatedStringHandler outputTypeBuilder,
    ref string outputLine, ref int outputIndex, ref GH_ParamAccess access,
    ref DefaultInterpolatedStringHandler setterBuilder, ref DefaultInterpolatedStringHandler getterBuilder,
    ref string parameterList, ref int parameterCount, ref DefaultInterpolatedStringHandler signatureBuilder, ref string signature, ref int lineIndex,
    ref List<string> usingLines, ref List<string> bodyLines, ref string[] codeLines, ref int codeLineIndex,
    ref string codeLine, ref string usings, ref string body, ref string fullCode, ref (int, int) bodyRange,
    ref DefaultInterpolatedStringHandler codeBuilder, ref string settingsPath, ref string settingsText, ref XDocument settings,
    ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath,
    ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath,
    ref Exception referenceError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation,
    ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken token,
    ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // `FindAll` tests each descriptor against each predicate separately and returns new
            // lists. Later changes to `ApplicationTrustISOEncoder` therefore do not disturb the
            // enumerator, and a descriptor that matches neither predicate appears in neither list.
            var foundInputs = component.ApplicationTrustISOEncoder.FindAll(WritersetCustomErrorsMode.SetSystemAclProtectiongetExceptionState.URLStringFromEventKeywords);
            inputs = foundInputs;
            var foundOutputs = component.ApplicationTrustISOEncoder.FindAll(WritersetCustomErrorsMode.SetSystemAclProtectiongetExceptionState.EUCJPEncodingDuplicateWaitObjectException);
            outputs = foundOutputs;
            var empty = new char[0];
            buffer = empty;
            emptyText = new string(empty);
            // `List<T>.Enumerator` is a struct. Keeping it in a `ref` local means the `MoveNext`
            // calls in later steps advance this same instance; a copy would start over from the
            // beginning.
            inputEnumerator = foundInputs.GetEnumerator();
            
            state = 0x13e;
        }
        /// <summary>
        /// Checks whether the class found in the parsed code derives directly from the script base
        /// class. If the symbols are equal the next state is 0x7c, otherwise 0x7d. `classSymbol`
        /// must be non-null.
        /// </summary>
        static bool FromIntPtrgetCurrentDirectory(ref int state, ref int mode, ref int target, Exception caught,
    ref object buffer, ref CancellationToken token, ref SyntaxTree syntaxTree,
    ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel,
    ref INamedTypeSymbol scriptBaseSymbol, ref bool hasScriptClass,
    ref bool moved, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator,
    ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol typeSymbol, ref INamedTypeSymbol classSymbol, ref bool found, ref Exception error, ref string message, string code)
        {
            
            // Only the immediate `BaseType` is compared, so a class that inherits from the script
            // base through an intermediate class gives 0x7d. `SymbolEqualityComparer.Default`
            // compares the symbols themselves rather than their references.
            state = (SymbolEqualityComparer.Default.Equals((ISymbol)classSymbol.BaseType, (ISymbol)scriptBaseSymbol) ? 0 : 1) * 0x1 + 0x7c;
            return default;
        }
        /// <summary>
        /// Removes surplus output parameters one at a time from the end until no more outputs
        /// remain than there are output descriptors.
        /// </summary>
        static void cbAlignmentgetIdentifier(
    ref int state, ref int mode, ref int target,
    ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> inputs,
    ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs,
    ref int inputIndex,
    ref int inputPosition,
    ref Type inputType,
    ref IGH_Param inputParam,
    ref object buffer,
    ref IGH_Param existingInput,
    ref int outputPosition,
    ref int outputIndex,
    ref Type outputType,
    ref IGH_Param replacementParam, ref IGH_Param paramOutput,
    CodeIDECSharpComponent @this)
        {
            // The last output is removed with `true` passed as the second argument. At least one
            // output must exist, because an empty list would make the index -1 and throw.
            @this.Params.UnregisterOutputParameter(@this.Params.Output[@this.Params.Output.Count - 1], true);
            // For example, with 5 outputs and 3 descriptors, removing one leaves 4, which is more
            // than 3, so state is 0xac and the step repeats. Removing another leaves 3, so state
            // is 0xae and the loop stops.
            state = (@this.Params.Output.Count > outputs.Count ? 0 : 1) * 0x2 + 0xac;
        }
        /// <summary>
        /// Runs after data has been read back. It restores the component's dependencies and then
        /// raises `WinNTGetObjectParam`; all the other parameters are left untouched.
        /// </summary>
        static void getIsBackgroundImpl(
    ref int state, ref int mode, ref int target, ref object buffer,
    ref string version, ref string code, ref string usings, ref string references,
    ref string packages, ref string inputs, ref string outputs, ref string name,
    ref string nickName, ref string description, ref string category, ref string subcategory,
    ref string typeName, ref string access, ref string key, ref string value,
    ref string path, ref string folder, ref string fileName, ref string content,
    ref DefaultInterpolatedStringHandler builder, ref string idText, ref Guid id, ref string idKey,
    ref DefaultInterpolatedStringHandler keyBuilder, ref string entry, ref string entryName, ref string entryValue, ref string entryPath,
    string itemKey, string chunkName, CodeIDECSharpComponent component)
        {
            // If `RestoreDependencies` throws, the next line is never reached, so the flag is only
            // set once the restore has finished.
            component.RestoreDependencies();
            component.WinNTGetObjectParam = true;
            mode = 0x0;
        }
        /// <summary>
        /// Only clears `mode` to zero and leaves `state` and `target` as they were.
        /// </summary>
        static void UnsafeToStringNodeKeyValueCollection(ref int state, ref int mode, ref int target)
        {
            mode = 0x0;
        }

        static void IStackWalkgetLastWriteTimeUtc(
    ref int state, ref int mode, ref int target, Exception caught,
    ref string message, ref Exception error, ref object buffer, ref bool handled,
    ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> inputs, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs,
    ref string emptyText, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS>.Enumerator inputEnumerator,
    ref CaseInsensitiveHashCodeProviderCreated.HasIdDS input, ref CaseInsensitiveHashCodeProviderCreated.HasIdDS output,
    ref DefaultInterpolatedStringHandler inputBuilder, ref string inputTypeName, ref int index,
    ref string inputName, ref string inputLine, ref string inputDescription, ref string inputDeclaration,
    ref DefaultInterpolatedStringHandler nameBuilder, ref DefaultInterpolatedStringHandler typeBuilder, ref DefaultInterpolatedStringHandler accessBuilder,
    ref string outputTypeName,
    ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler outputNameBuilder, ref DefaultInterpolatedStringHandler outputTypeBuilder,
    ref string outputLine, ref int outputIndex, ref GH_ParamAccess access,
    ref DefaultInterpolatedStringHandler setterBuilder, ref DefaultInterpolatedStringHandler getterBuilder,
    ref string parameterList, ref int parameterCount, ref DefaultInterpolatedStringHandler signatureBuilder, ref string signature, ref int lineIndex,
    ref List<string> usingLines, ref List<string> bodyLines, ref string[] codeLines, ref int codeLineIndex,
    ref string codeLine, ref string usings, ref string body, ref string fullCode, ref (int, int) bodyRange,
    ref DefaultInterpolatedStringHandler codeBuilder, ref string settingsPath, ref string settingsText, ref XDocument settings,
    ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath,
    ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath,
    ref Exception referenceError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation,
    ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken token,
    ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            state = (inputEnumerator.MoveNext() ? 0x0 : 0x1) * 0x2 + 0x13f;
        }
        /// <summary>
        /// Supplies the component icon from the embedded resource `CsCartoon2` and clears `mode`
        /// while returning it.
        /// </summary>
        static Bitmap ResourceManagerNeutralResourcesSufficientIterationCount(ref int state, ref int mode, ref int target)
        {
            var icon = Properties.Resources.CsCartoon2;
            mode = 0x0;
            return icon;
        }
        /// <summary>
        /// Finds the file path of the RhinoCommon assembly by taking the assembly that defines
        /// `Rhino.Geometry.Curve`, and stores it in `rhinoCommonPath` for later steps that work
        /// with paths. The next state is 0x41.
        /// </summary>
        static void TextElementEnumeratorgetObjectUrl(ref int state, ref int mode, ref int target, Exception caught, ref string folder,
        ref object buffer,
        ref string assemblyFolder,
        ref string pluginFolder,
        ref CancellationToken token,
        ref IEnumerator<KeyValuePair<string, string>> fileEnumerator,
        ref KeyValuePair<string, string> file,
        ref string fileName, ref string rhinoCommonPath,
        ref string sourcePath, ref string targetPath,
        ref DefaultInterpolatedStringHandler pathBuilder, CodeIDECSharpComponent component)
        {
            var source = typeof(Rhino.Geometry.Curve).Assembly.Location;
            rhinoCommonPath = source;
            state = 0x41;
        }
        /// <summary>
        /// Marks that a matching class was found and then, like the error handler, records mode 5
        /// with target 0x8d instead of choosing a next state.
        /// </summary>
        static bool GetMinThreadsITransportHeaders(
    ref int state, ref int mode, ref int target, Exception caught,
    ref object buffer, ref CancellationToken token, ref SyntaxTree syntaxTree,
    ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel,
    ref INamedTypeSymbol scriptBaseSymbol, ref bool hasScriptClass, ref bool moved,
    ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration,
    ref INamedTypeSymbol typeSymbol, ref INamedTypeSymbol classSymbol, ref bool found, ref Exception error, ref string message, string code)
        {

            var flag = true;
            found = flag;

            mode = 0x5;

            target = 0x8d;
            return default;
        }
        /// <summary>
        /// Runs the compiled script and keeps the value it returns on the component.
        /// </summary>
        static bool DivRemAsyncTaskCache(
    ref int state, ref int mode, ref int target,
    Exception caught, ref object buffer,
    ref ScriptOptions options, ref Script<object> script, ref Compilation compilation,
    ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref bool hasErrors,
    ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method,
    CodeIDECSharpComponent component, GH_IReader reader)
        {
            // A default token cannot be cancelled, so once the script starts it runs to
            // completion.
            token = default(CancellationToken);
            // Blocking on `.Result` runs the script synchronously, with no globals and no prior
            // state. An exception thrown by the script reaches the caller wrapped in an
            // `AggregateException`.
            var result = script.RunAsync(null, null, token).Result;
            scriptState = result;

            component.CMSCOMSERVERFLAGSetCompressedStack = scriptState.ReturnValue;
            // A non-null return value gives 0x1a7 and a null one gives 0x1a9, so null results take
            // a separate path.
            var isNull = component.CMSCOMSERVERFLAGSetCompressedStack != null ? 0x0 : 0x1;

            state = isNull * 0x2 + 0x1a7;
            return default;
        }
        static bool getCodebasegetHResult(ref int state, ref int mode, ref int target, ref MethodInfo method, Type type, string name)
        {
                var isMatch = method.DeclaringType == typeof(CodeIDEScriptBase) ? 1 : 0;
                state = isMatch + 0xfe;
                return default;
        }
        /// <summary>
        /// Chooses the branch for the `missing` list: 0x122 when it has any entries, 0x123 when it
        /// is empty. The string it returns is null and is not the step's result.
        /// </summary>
        static string setLengthResourceTableMappingFinalStringMapped(ref int state, ref int mode, ref int target, Exception caught, ref LoaderExceptionsStreamWriter writer, ref object buffer, ref string code,
            ref HashSet<string> seen,
            ref List<string> usings,
            ref List<string>.Enumerator usingEnumerator,
            ref List<string> found,
            ref List<string> missing,
            ref string[] lines,
            ref int lineIndex, ref string line,
            ref string trimmed, ref List<string>.Enumerator missingEnumerator,
            ref string name,
            ref List<string> added, ref List<string> kept,
            ref string text,
            ref string result,
            ref string joined, ref List<string> output, string source)
        {

            state = (missing.Count > 0 ? 0x0 : 0x1) + 0x122;
            return default;
        }
        /// <summary>
        /// Chooses how the input at `paramIndex` is read from `dataAccess`: 0xcd for item access,
        /// 0xd0 for list or tree access. `paramIndex` indexes the component's full descriptor list,
        /// not the `inputs` subset, so it must be valid there.
        /// </summary>
        static void IsAliveIEnumSTORECATEGORY(
    ref int state, ref int mode, ref int target,
    Exception caught,
    ref object instance, ref object[] arguments,
    ref object[] values, ref int paramIndex,
    ref int paramCount,
    ref object data, ref Type dataType, ref object item, ref MethodInfo getDataMethod,
    ref object[] getDataArguments, ref MethodInfo getListMethod,
    ref object list, ref Type listType, ref object tree,
    ref MethodInfo getTreeMethod,
    ref object[] getListArguments, ref object[] getTreeArguments,
    ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> inputs, ref int inputIndex, ref int resultIndex,
    ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error,
    CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {

            state = (component.ApplicationTrustISOEncoder[paramIndex].Access == GH_ParamAccess.item ? 0x0 : 0x1) * 0x3 + 0xcd;
        }
        /// <summary>
        /// Handles a parameter whose declared type is generic. Its first type argument becomes the
        /// parameter type and its access is set to tree. For example, if the type has a single type
        /// argument T, `parameterType` becomes T. The next state is 0xa0.
        /// </summary>
        static List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> SingleUseUseDllDirectoryForDependencies(
    ref int state, ref int mode, ref int target,
    ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> parameters, ref string code,
    ref string[] lines, ref object buffer, ref CancellationToken token,
    ref SyntaxTree syntaxTree, ref SyntaxNode root,
    ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel,
    ref MethodDeclarationSyntax runMethod, ref Dictionary<string, string> descriptions,
    ref string documentation, ref XDocument documentationXml, ref SeparatedSyntaxList<ParameterSyntax> parameterList,
    ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator,
    ref ParameterSyntax parameter, ref SyntaxToken identifier,
    ref string parameterName, ref ITypeSymbol parameterType,
    ref GH_ParamAccess access, ref INamedTypeSymbol namedType,
    ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isGeneric,
    ref string description,
    ref bool isOutput,
    ref bool isRef, CodeIDECSharpComponent component)
        {
            var arguments = namedType.TypeArguments;
            typeArguments = arguments;
            // `namedType` must be non-null and have at least one type argument; otherwise indexing
            // the `ImmutableArray` at 0 throws.
            var item = typeArguments[0];
            parameterType = item;
            var treeAccess = GH_ParamAccess.tree;
            access = treeAccess;

            state = 0xa0;
            return default;
        }
        /// <summary>
        /// Returns the message that earlier steps have already built in the shared `message` local,
        /// unchanged, and clears `mode`.
        /// </summary>
        static string IAPPIDAUTHORITYAREREFERENCESEQUALFLAGSConsoleColor(ref int state, ref int mode, ref int target, ref List<Microsoft.CodeAnalysis.Diagnostic> errors, ref object buffer, ref string message, ref DefaultInterpolatedStringHandler builder, IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics)
        {
            var result = message;
            mode = 0;
            return result;
        }
        /// <summary>
        /// Resets the signature accumulator before parameters are appended, so the text starts
        /// empty and the count starts at zero rather than carrying over values from the shared
        /// locals. The next state is 0x166.
        /// </summary>
        static void IEnumDefinitionIdentityIsReaderLockHeld(
    ref int state, ref int mode, ref int target, Exception caught,
    ref string message, ref Exception error, ref object buffer, ref bool handled,
    ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> inputs, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs,
    ref string emptyText, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS>.Enumerator inputEnumerator,
    ref CaseInsensitiveHashCodeProviderCreated.HasIdDS input, ref CaseInsensitiveHashCodeProviderCreated.HasIdDS output,
    ref DefaultInterpolatedStringHandler inputBuilder, ref string inputTypeName, ref int index,
    ref string inputName, ref string inputLine, ref string inputDescription, ref string inputDeclaration,
    ref DefaultInterpolatedStringHandler nameBuilder, ref DefaultInterpolatedStringHandler typeBuilder, ref DefaultInterpolatedStringHandler accessBuilder,
    ref string outputTypeName,
    ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler outputNameBuilder, ref DefaultInterpolatedStringHandler outputTypeBuilder,
    ref string outputLine, ref int outputIndex, ref GH_ParamAccess access,
    ref DefaultInterpolatedStringHandler setterBuilder, ref DefaultInterpolatedStringHandler getterBuilder,
    ref string parameterList, ref int parameterCount, ref DefaultInterpolatedStringHandler signatureBuilder, ref string signature, ref int lineIndex,
    ref List<string> usingLines, ref List<string> bodyLines, ref string[] codeLines, ref int codeLineIndex,
    ref string codeLine, ref string usings, ref string body, ref string fullCode, ref (int, int) bodyRange,
    ref DefaultInterpolatedStringHandler codeBuilder, ref string settingsPath, ref string settingsText, ref XDocument settings,
    ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath,
    ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath,
    ref Exception referenceError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation,
    ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken token,
    ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            var empty = new char[0];
            buffer = empty;
            parameterList = new string(empty);
            parameterCount = 0;

            state = 0x166;
        }
        static void getAssemblyDynamicILInfo(
    ref int state, ref int mode, ref int target, Exception caught,
    ref string message, ref Exception error, ref object buffer, ref bool handled,
    ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> inputs, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs,
    ref string emptyText, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS>.Enumerator inputEnumerator,
    ref CaseInsensitiveHashCodeProviderCreated.HasIdDS input, ref CaseInsensitiveHashCodeProviderCreated.HasIdDS output,
    ref DefaultInterpolatedStringHandler inputBuilder, ref string inputTypeName, ref int index,
    ref string inputName, ref string inputLine, ref string inputDescription, ref string inputDeclaration,
    ref DefaultInterpolatedStringHandler nameBuilder, ref DefaultInterpolatedStringHandler typeBuilder, ref DefaultInterpolatedStringHandler accessBuilder,
    ref string outputTypeName,
    ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler outputNameBuilder, ref DefaultInterpolatedStringHandler outputTypeBuilder,
    ref string outputLine, ref int outputIndex, ref GH_ParamAccess access,
    ref DefaultInterpolatedStringHandler setterBuilder, ref DefaultInterpolatedStringHandler getterBuilder,
    ref string parameterList, ref int parameterCount, ref DefaultInterpolatedStringHandler signatureBuilder, ref string signature, ref int lineIndex,
    ref List<string> usingLines, ref List<string> bodyLines, ref string[] codeLines, ref int codeLineIndex,
    ref string codeLine, ref string usings, ref string body, ref string fullCode, ref (int, int) bodyRange,
    ref DefaultInterpolatedStringHandler codeBuilder, ref string settingsPath, ref string settingsText, ref XDocument settings,
    ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath,
    ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath,
    ref Exception referenceError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation,
    ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken token,
    ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            var inputAccess = inputs[index].Access;

            state = (inputAccess == GH_ParamAccess.item ? 0x0 : 0x1) + 0x150;
        }
        static bool LongPathHelperFormatDecimal(ref int state, ref int mode, ref int target, ref MethodInfo method, Type type, string name)
        {
            var flag = method.GetBaseDefinition().DeclaringType == typeof(CodeIDEScriptBase);

            mode = 0x0;
            return flag;
        }

        /// <summary>
        /// Replaces the existing output at `outputPosition` with a freshly created parameter of
        /// `outputType` built from the descriptor at `outputIndex`, keeping its place in the output
        /// order. The next state is 0xbf.
        /// </summary>
        static void GetTimeOfLastChangeSearchData(
    ref int state, ref int mode, ref int target,
    ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> inputs, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs,
    ref int inputIndex, ref int inputPosition,
    ref Type inputType, ref IGH_Param inputParam,
    ref object buffer, ref IGH_Param existingInput,
    ref int outputPosition, ref int outputIndex, ref Type outputType,
    ref IGH_Param replacementParam, ref IGH_Param paramOutput, CodeIDECSharpComponent component)
        {
            // The old parameter is removed first, so the output count is one lower until the
            // replacement is inserted into the freed slot.
            component.Params.UnregisterOutputParameter(component.Params.Output[outputPosition], true);
            var created = (IGH_Param)Activator.CreateInstance(outputType);
            replacementParam = created;
            replacementParam.Name = component.ApplicationTrustISOEncoder[outputIndex].Name;
            replacementParam.NickName = component.ApplicationTrustISOEncoder[outputIndex].Name;
            var description = component.ApplicationTrustISOEncoder[outputIndex].Description;
            if (description == null)
            {
                var empty = new char[0];
                buffer = empty;
                description = new string(empty);
            }
            replacementParam.Description = description;
            replacementParam.Access = component.ApplicationTrustISOEncoder[outputIndex].Access;
            // Inserting at `outputPosition`, rather than appending, puts the new parameter back
            // where the old one was, so the other outputs keep their order.
            component.Params.RegisterOutputParam(replacementParam, outputPosition);


            state = 0xbf;
        }
    }
}
