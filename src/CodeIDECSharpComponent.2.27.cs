/*
 * Runs one step of a numbered step sequence for a Grasshopper C# scripting component and picks the
 * step that follows. Each static method receives the running state as ref parameters, changes a
 * few of them, and then either writes nextState or sets exitMode (sometimes with exitTarget) to
 * leave the sequence. The steps handle several jobs: reading tree inputs through IGH_DataAccess by
 * reflection, resolving the RhinoCommon and GH_IO assembly paths, splitting package specs,
 * branching on Roslyn symbol checks, and walking enumerators. Because the enumerators and locals
 * are shared by ref, a step's effects persist only if the caller passes the same variables into
 * the next step.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;
using GH_IO;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Advances the shared reference enumerator by one item. It goes to state 379 while items
        /// remain and to state 386 once the sequence is exhausted. The enumerator is passed by ref
        /// so that later steps can read its Current and reach the same enumerator to dispose it.
        /// </summary>
        private static void AdvanceReferences(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException,
            ref string message, ref Exception caughtException, ref object scratch, ref bool hasErrors,
            ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> parameterInfos,
            ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputInfos,
            ref string parameterName,
            ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator parameterEnumerator,
            ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated currentParameter,
            ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated previousParameter,
            ref DefaultInterpolatedStringHandler headerBuilder, ref string typeName, ref int parameterIndex,
            ref string inputName, ref string outputName, ref string accessText, ref string declaration,
            ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder,
            ref DefaultInterpolatedStringHandler accessBuilder, ref string signature,
            ref DefaultInterpolatedStringHandler signatureBuilder, ref DefaultInterpolatedStringHandler bodyBuilder,
            ref DefaultInterpolatedStringHandler wrapperBuilder, ref string body, ref int index, ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler messageBuilder, ref DefaultInterpolatedStringHandler warningBuilder,
            ref string line, ref int lineIndex, ref DefaultInterpolatedStringHandler lineBuilder,
            ref string prefix, ref int prefixLength, ref List<string> usingLines, ref List<string> bodyLines,
            ref string[] lines, ref int lineNumber, ref string directive, ref string packageSource,
            ref string packageName, ref string packageVersion, ref (int, int) range,
            ref DefaultInterpolatedStringHandler errorBuilder, ref string assemblyPath, ref string fullCode,
            ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference,
            ref string referenceName, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package,
            ref string packageReference, ref Exception loadException, ref ScriptOptions options,
            ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics,
            ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState,
            ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            // MoveNext returns false once the sequence is exhausted, and that is the only way this
            // step leaves the 379 branch.
            nextState = referenceEnumerator.MoveNext() ? 379 : 386;
        }

        /// <summary>
        /// Chooses between two follow-up steps, depending on whether ghIoPath already holds text.
        /// SetGhIoPath is one step that fills it, and it then continues at state 65.
        /// </summary>
        private static void CheckGhIoPath(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException,
            ref string projectPath, ref object scratch, ref string rhinoCommonPath, ref string grasshopperPath,
            ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> referenceEnumerator,
            ref KeyValuePair<string, string> reference, ref string referenceName, ref string ghIoPath,
            ref string referenceText, ref string projectText, ref DefaultInterpolatedStringHandler builder,
            CodeIDECSharpComponent component)
        {
            // A zero-length array is built here and also kept in scratch, so the shared scratch
            // slot points at the same array used for the comparison.
            char[] empty = new char[0];
            scratch = empty;
            // String inequality here compares contents, not references. Any path with at least one
            // character goes to 67, and the zero-length string built just above goes to 69. If
            // ghIoPath is null, it is unequal as well and also takes the 67 branch.
            nextState = ghIoPath != new string(empty) ? 67 : 69;
        }

        /// <summary>
        /// Ends the sequence with a false result. It leaves scriptInstance, clippingBox and
        /// nextState exactly as they were.
        /// </summary>
        private static bool ExitWithoutClippingBox(ref int nextState, ref int exitMode, ref int exitTarget,
            ref CodeIDEScriptBase scriptInstance, ref Rhino.Geometry.BoundingBox clippingBox, CodeIDECSharpComponent component)
        {
            // exitMode 0 is the plain-exit value that several other steps in this file also use.
            // No exitTarget is written.
            exitMode = 0;
            return false;
        }

        /// <summary>
        /// Restores the component's dependencies and then raises a component flag before exiting
        /// the sequence. Most of the ref parameters are carried through untouched.
        /// </summary>
        private static void RestoreDependenciesOnOpen(ref int nextState, ref int exitMode, ref int exitTarget, ref object scratch,
            ref string templatePath, ref string templateText, ref string projectName, ref string projectFolder,
            ref string scriptFolder, ref string projectPath, ref string codePath, ref string className,
            ref string namespaceName, ref string componentName, ref string nickname, ref string description,
            ref string category, ref string subcategory, ref string iconPath, ref string guidText,
            ref string inputsText, ref string outputsText, ref string usingsText, ref string bodyText,
            ref DefaultInterpolatedStringHandler projectBuilder, ref string projectText, ref Guid componentId,
            ref string solutionPath, ref DefaultInterpolatedStringHandler solutionBuilder, ref string solutionText,
            ref string launchPath, ref string arguments, ref string editorPath, string folderPath, string fileName,
            CodeIDECSharpComponent component)
        {
            // RestoreDependencies runs before the flag is set. If it throws, the flag keeps its
            // earlier value and exitMode is not written.
            component.RestoreDependencies();
            // This instance field persists on the component after the step returns, so later calls
            // see it as true.
            component.getIsHeldByCurrentThreadsetXmlNameSpace = true;
            exitMode = 0;
        }

        /// <summary>
        /// Reads one tree-access input by reflection. It builds a GH_Structure of the parameter's
        /// item type, calls a generic IGH_DataAccess method closed over that type, and stores the
        /// result in dataValues. It then moves both counters on and loops back while parameters
        /// remain.
        /// </summary>
        private static void ReadTreeInput(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException,
            ref object scratch, ref object[] inputValues, ref object[] dataValues, ref int parameterIndex, ref int inputIndex,
            ref object value, ref Type valueType, ref object listValue, ref MethodInfo getDataMethod,
            ref object[] getDataArguments, ref MethodInfo getListMethod, ref object list, ref Type itemType,
            ref object tree, ref MethodInfo getTreeMethod, ref object[] treeArguments, ref object[] outputValues,
            ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> parameterInfos,
            ref int outputIndex, ref int outputCount, ref GH_ParamAccess access,
            ref TargetInvocationException invocationException, ref Exception exception,
            CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // The item type comes from the parameter descriptor's Type, passed through
            // TokenStatisticsGetMops. It must be a type that GH_Structure<> accepts as its generic
            // argument.
            itemType = EmptyReadOnlyDictionaryInternalEnvironmentPermission.LockApplicationPathCapacity.TokenStatisticsGetMops(
                component.DependentOSMetadataServicePackMinorRFCPattern[parameterIndex].Type);
            // Activator creates an empty structure of the closed generic type. It serves as the
            // initial argument for the reflected call.
            tree = Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(itemType));
            // The predicate delegate is created only on first use and then cached in the static
            // field TXNFormKC, so later calls reuse it. If no method matches, FirstOrDefault
            // yields null and MakeGenericMethod throws NullReferenceException.
            getTreeMethod = typeof(IGH_DataAccess).GetMethods()
                .FirstOrDefault(ResourceManagerNotCreatingResourceSetJustification.TXNFormKC
                    ?? (ResourceManagerNotCreatingResourceSetJustification.TXNFormKC = new Func<MethodInfo, bool>(
                        ResourceManagerNotCreatingResourceSetJustification.TypeUnionAuthorizationDecision.getChannelSchemeCurrentManagedThreadId)))
                .MakeGenericMethod(itemType);
            // Argument order is the input index first, then the structure, matching the reflected
            // method's parameter list.
            treeArguments = new object[] { inputIndex, tree };
            // The boolean result is discarded. Unboxing it with a cast still requires the
            // reflected method to return bool.
            _ = (bool)getTreeMethod.Invoke(dataAccess, treeArguments);
            // Invoke writes ref and out results back into the argument array, not into the tree
            // local. So the filled structure has to be read from treeArguments[1].
            dataValues[inputIndex] = treeArguments[1];
            // inputIndex and parameterIndex are separate counters, and both advance by one for
            // this tree input.
            inputIndex++;
            parameterIndex++;
            // The loop returns to 203 while parameters remain. For example, with a list of three
            // descriptors and parameterIndex moving from 2 to 3, 3 < 3 is false and control goes
            // to 215.
            nextState = parameterIndex < component.DependentOSMetadataServicePackMinorRFCPattern.Count ? 203 : 215;
        }

        /// <summary>
        /// Branches on whether the Roslyn symbol for a parameter's type is generic. That lets later
        /// steps inspect its type arguments. The return value is the default for the list type, so
        /// it is null.
        /// </summary>
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> CheckGenericParameterType(
            ref int nextState, ref int exitMode, ref int exitTarget,
            ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> parameterInfos,
            ref string code, ref string[] usings, ref object scratch, ref CancellationToken cancellationToken,
            ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties,
            ref SemanticModel semanticModel, ref MethodDeclarationSyntax runMethod,
            ref Dictionary<string, string> descriptions, ref string description, ref XDocument documentation,
            ref SeparatedSyntaxList<ParameterSyntax> parameters,
            ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter,
            ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType,
            ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments,
            ref bool isOutput, ref string typeName, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            // Generic named types go to 155 and all others to 154. namedType must already be
            // assigned, because a null symbol throws here.
            nextState = namedType.IsGenericType ? 155 : 154;
            return default;
        }

        /// <summary>
        /// Leaves the current step run without writing nextState. It records exit mode 4 together
        /// with target state 329 for the caller to act on.
        /// </summary>
        private static void LeaveToFinally(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException,
            ref string message, ref Exception caughtException, ref object scratch, ref bool hasErrors,
            ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> parameterInfos,
            ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputInfos,
            ref string parameterName,
            ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator parameterEnumerator,
            ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated currentParameter,
            ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated previousParameter,
            ref DefaultInterpolatedStringHandler headerBuilder, ref string typeName, ref int parameterIndex,
            ref string inputName, ref string outputName, ref string accessText, ref string declaration,
            ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder,
            ref DefaultInterpolatedStringHandler accessBuilder, ref string signature,
            ref DefaultInterpolatedStringHandler signatureBuilder, ref DefaultInterpolatedStringHandler bodyBuilder,
            ref DefaultInterpolatedStringHandler wrapperBuilder, ref string body, ref int index, ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler messageBuilder, ref DefaultInterpolatedStringHandler warningBuilder,
            ref string line, ref int lineIndex, ref DefaultInterpolatedStringHandler lineBuilder,
            ref string prefix, ref int prefixLength, ref List<string> usingLines, ref List<string> bodyLines,
            ref string[] lines, ref int lineNumber, ref string directive, ref string packageSource,
            ref string packageName, ref string packageVersion, ref (int, int) range,
            ref DefaultInterpolatedStringHandler errorBuilder, ref string assemblyPath, ref string fullCode,
            ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference,
            ref string referenceName, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package,
            ref string packageReference, ref Exception loadException, ref ScriptOptions options,
            ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics,
            ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState,
            ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            exitMode = 4;
            // exitTarget is only meaningful alongside the mode set just above. Both must be
            // written in the same step.
            exitTarget = 329;
        }

        /// <summary>
        /// Decides whether the parameter at parameterIndex is an output. Outputs go to state 213
        /// and inputs to 204.
        /// </summary>
        private static void CheckOutputParameter(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException,
            ref object scratch, ref object[] inputValues, ref object[] dataValues, ref int parameterIndex, ref int inputIndex,
            ref object value, ref Type valueType, ref object listValue, ref MethodInfo getDataMethod,
            ref object[] getDataArguments, ref MethodInfo getListMethod, ref object list, ref Type itemType,
            ref object tree, ref MethodInfo getTreeMethod, ref object[] treeArguments, ref object[] outputValues,
            ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> parameterInfos,
            ref int outputIndex, ref int outputCount, ref GH_ParamAccess access,
            ref TargetInvocationException invocationException, ref Exception exception,
            CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // parameterIndex must be below the descriptor count. The loop test in ReadTreeInput
            // only sends control back while that holds.
            nextState = component.DependentOSMetadataServicePackMinorRFCPattern[parameterIndex].IsOutput ? 213 : 204;
        }

        /// <summary>
        /// Resets the prefix text and its length together, then continues at state 364.
        /// </summary>
        private static void ResetPrefix(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException,
            ref string message, ref Exception caughtException, ref object scratch, ref bool hasErrors,
            ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> parameterInfos,
            ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputInfos,
            ref string parameterName,
            ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator parameterEnumerator,
            ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated currentParameter,
            ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated previousParameter,
            ref DefaultInterpolatedStringHandler headerBuilder, ref string typeName, ref int parameterIndex,
            ref string inputName, ref string outputName, ref string accessText, ref string declaration,
            ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder,
            ref DefaultInterpolatedStringHandler accessBuilder, ref string signature,
            ref DefaultInterpolatedStringHandler signatureBuilder, ref DefaultInterpolatedStringHandler bodyBuilder,
            ref DefaultInterpolatedStringHandler wrapperBuilder, ref string body, ref int index, ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler messageBuilder, ref DefaultInterpolatedStringHandler warningBuilder,
            ref string line, ref int lineIndex, ref DefaultInterpolatedStringHandler lineBuilder,
            ref string prefix, ref int prefixLength, ref List<string> usingLines, ref List<string> bodyLines,
            ref string[] lines, ref int lineNumber, ref string directive, ref string packageSource,
            ref string packageName, ref string packageVersion, ref (int, int) range,
            ref DefaultInterpolatedStringHandler errorBuilder, ref string assemblyPath, ref string fullCode,
            ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference,
            ref string referenceName, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package,
            ref string packageReference, ref Exception loadException, ref ScriptOptions options,
            ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics,
            ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState,
            ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            // As in CheckGhIoPath, the zero-length array is also placed in scratch.
            char[] empty = new char[0];
            scratch = empty;
            // prefix and prefixLength are assigned as a pair here, so the text and its counted
            // length agree: zero characters, length 0.
            prefix = new string(empty);
            prefixLength = 0;
            nextState = 364;
        }

        /// <summary>
        /// Puts the component's current script source on the Windows clipboard and exits the
        /// sequence.
        /// </summary>
        private static void CopyScriptToClipboard(ref int nextState, ref int exitMode, ref int exitTarget, CodeIDECSharpComponent component)
        {
            // Clipboard.SetText requires an STA thread, otherwise it throws ThreadStateException.
            // It also throws ArgumentNullException for null or zero-length text. In either case
            // exitMode below is not set.
            System.Windows.Forms.Clipboard.SetText(component.ScriptCode);
            exitMode = 0;
        }

        /// <summary>
        /// Advances the enumerator over the collected using lines. It goes to 303 while lines
        /// remain and to 305 when done, and the return value is null.
        /// </summary>
        private static string AdvanceUsingLines(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException,
            ref CodeIDECSharpComponent.GetEventTokenCheckSubTreePermission context, ref object scratch, ref string result,
            ref HashSet<string> seen, ref List<string> usingLines, ref List<string>.Enumerator usingEnumerator,
            ref List<string> bodyLines, ref List<string> otherLines, ref string[] lines, ref int lineIndex,
            ref string line, ref string trimmed, ref List<string>.Enumerator bodyEnumerator, ref string usingLine,
            ref List<string> orderedUsings, ref List<string> remaining, ref string current, ref string joinedUsings,
            ref string joinedBody, ref List<string> output, string code)
        {
            // List<string>.Enumerator is a struct. Passing it by ref is what makes this MoveNext
            // move the caller's enumerator rather than a copy. It throws InvalidOperationException
            // if usingLines was changed since enumeration began.
            nextState = usingEnumerator.MoveNext() ? 303 : 305;
            return default;
        }

        /// <summary>
        /// Branches on the found flag set by earlier class-search steps: 131 when a class was
        /// found, 132 otherwise. The returned bool is always false.
        /// </summary>
        private static bool CheckClassFound(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException,
            ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root,
            ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel,
            ref INamedTypeSymbol baseType, ref bool found, ref bool isValid,
            ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration,
            ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool inherits,
            ref Exception exception, ref string errorMessage, string code)
        {
            nextState = found ? 131 : 132;
            return default;
        }

        /// <summary>
        /// Returns the component's script folder path and exits the sequence in the same step.
        /// </summary>
        private static string ReturnScriptFolderPath(ref int nextState, ref int exitMode, ref int exitTarget, ref object scratch,
            CodeIDECSharpComponent component)
        {
            // The path is fetched before exitMode is set. If GetScriptFolderPath throws, the step
            // ends without marking an exit.
            string folderPath = component.GetScriptFolderPath();
            exitMode = 0;
            return folderPath;
        }

        /// <summary>
        /// Continues a read step with state 420 and returns false. It leaves the script,
        /// compilation and reader state unchanged.
        /// </summary>
        private static bool ContinueReadAfterCompile(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException,
            ref object scratch, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref bool success,
            ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod,
            CodeIDECSharpComponent component, GH_IReader reader)
        {
            nextState = 420;
            return default;
        }

        /// <summary>
        /// Marks a plain exit with mode 0. It does not touch nextState or exitTarget.
        /// </summary>
        private static void ExitState(ref int nextState, ref int exitMode, ref int exitTarget)
        {
            exitMode = 0;
        }

        /// <summary>
        /// Records the file location of the assembly that defines Rhino.Geometry.Curve as the
        /// RhinoCommon path, then continues at state 91.
        /// </summary>
        private static List<string> SetRhinoCommonPath(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException,
            ref List<string> references, ref object scratch, ref CancellationToken cancellationToken,
            ref XDocument projectDocument, ref IEnumerator<KeyValuePair<string, string>> assemblyEnumerator,
            ref KeyValuePair<string, string> assembly, ref string rhinoCommonPath, ref string grasshopperPath,
            ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string, string)> packageEnumerator,
            ref (string, string) package, ref string packageReference, ref Exception exception,
            string projectPath, CodeIDECSharpComponent component)
        {
            // Assembly.Location gives the loaded file's path on disk. That keeps the reference
            // pointing at the same assembly the host has already loaded.
            rhinoCommonPath = typeof(Rhino.Geometry.Curve).Assembly.Location;
            nextState = 91;
            return default;
        }

        /// <summary>
        /// Splits a package spec at '@' into a name and an optional remainder. Specs with a
        /// remainder go to 463 and bare names to 462.
        /// </summary>
        private static void SplitPackageSpec(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException,
            ref object scratch, ref string packageSpec, ref string line, ref string trimmed, ref string packageName,
            ref string packageVersion, ref string[] parts, ref string packageSource, ref string packageFolder,
            ref string message, ref Exception exception, CodeIDECSharpComponent component)
        {
            parts = packageSpec.Split('@', StringSplitOptions.None);
            // Split always returns at least one element, so parts[0] is safe to read.
            packageName = parts[0];
            // Any second piece picks 463, even an empty one or one followed by more '@' pieces.
            // Only a spec with no '@' at all reaches 462.
            nextState = parts.Length > 1 ? 463 : 462;
        }

        /// <summary>
        /// Reports the component's stored message text as an Error runtime message. It then leaves
        /// with exit mode 3 and target state 236.
        /// </summary>
        private static void ReportInputError(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException,
            ref object scratch, ref object[] inputValues, ref object[] dataValues, ref int parameterIndex, ref int inputIndex,
            ref object value, ref Type valueType, ref object listValue, ref MethodInfo getDataMethod,
            ref object[] getDataArguments, ref MethodInfo getListMethod, ref object list, ref Type itemType,
            ref object tree, ref MethodInfo getTreeMethod, ref object[] treeArguments, ref object[] outputValues,
            ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> parameterInfos,
            ref int outputIndex, ref int outputCount, ref GH_ParamAccess access,
            ref TargetInvocationException invocationException, ref Exception exception,
            CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // The error text comes from the component field
            // StateManagerRunningStateUnSafeCharBuffer, so it must be filled before this step
            // runs.
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, component.StateManagerRunningStateUnSafeCharBuffer);
            exitMode = 3;
            exitTarget = 236;
        }

        /// <summary>
        /// Leaves the reference-collection steps with exit mode 4 and returns null as the list
        /// result.
        /// </summary>
        private static List<string> LeaveReferenceCollection(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException,
            ref List<string> references, ref object scratch, ref CancellationToken cancellationToken,
            ref XDocument projectDocument, ref IEnumerator<KeyValuePair<string, string>> assemblyEnumerator,
            ref KeyValuePair<string, string> assembly, ref string rhinoCommonPath, ref string grasshopperPath,
            ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string, string)> packageEnumerator,
            ref (string, string) package, ref string packageReference, ref Exception exception,
            string projectPath, CodeIDECSharpComponent component)
        {
            // No exitTarget is written here, so whatever value an earlier step stored in
            // exitTarget remains in effect.
            exitMode = 4;
            return default;
        }

        /// <summary>
        /// Branches on the access kind of the current parameter descriptor. Tree access goes to
        /// 342, while item and list access both go to 345.
        /// </summary>
        private static void CheckTreeAccess(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException,
            ref string message, ref Exception caughtException, ref object scratch, ref bool hasErrors,
            ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> parameterInfos,
            ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputInfos,
            ref string parameterName,
            ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator parameterEnumerator,
            ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated currentParameter,
            ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated previousParameter,
            ref DefaultInterpolatedStringHandler headerBuilder, ref string typeName, ref int parameterIndex,
            ref string inputName, ref string outputName, ref string accessText, ref string declaration,
            ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder,
            ref DefaultInterpolatedStringHandler accessBuilder, ref string signature,
            ref DefaultInterpolatedStringHandler signatureBuilder, ref DefaultInterpolatedStringHandler bodyBuilder,
            ref DefaultInterpolatedStringHandler wrapperBuilder, ref string body, ref int index, ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler messageBuilder, ref DefaultInterpolatedStringHandler warningBuilder,
            ref string line, ref int lineIndex, ref DefaultInterpolatedStringHandler lineBuilder,
            ref string prefix, ref int prefixLength, ref List<string> usingLines, ref List<string> bodyLines,
            ref string[] lines, ref int lineNumber, ref string directive, ref string packageSource,
            ref string packageName, ref string packageVersion, ref (int, int) range,
            ref DefaultInterpolatedStringHandler errorBuilder, ref string assemblyPath, ref string fullCode,
            ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference,
            ref string referenceName, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package,
            ref string packageReference, ref Exception loadException, ref ScriptOptions options,
            ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics,
            ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState,
            ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            // parameterIndex must be a valid index into parameterInfos, otherwise List indexing
            // throws ArgumentOutOfRangeException.
            nextState = parameterInfos[parameterIndex].Access == GH_ParamAccess.tree ? 342 : 345;
        }

        /// <summary>
        /// Disposes the class-declaration enumerator and exits with mode 3. It returns false and
        /// writes no exitTarget.
        /// </summary>
        private static bool DisposeClassEnumerator(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException,
            ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root,
            ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel,
            ref INamedTypeSymbol baseType, ref bool found, ref bool isValid,
            ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration,
            ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool inherits,
            ref Exception exception, ref string errorMessage, string code)
        {
            // Dispose is called on the caller's struct enumerator through the ref, so the disposal
            // applies to the very enumerator the search steps used.
            classEnumerator.Dispose();
            exitMode = 3;
            return default;
        }

        /// <summary>
        /// Fills ghIoPath with the file location of the assembly that defines GH_ISerializable,
        /// then continues at state 65.
        /// </summary>
        private static void SetGhIoPath(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException,
            ref string projectPath, ref object scratch, ref string rhinoCommonPath, ref string grasshopperPath,
            ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> referenceEnumerator,
            ref KeyValuePair<string, string> reference, ref string referenceName, ref string ghIoPath,
            ref string referenceText, ref string projectText, ref DefaultInterpolatedStringHandler builder,
            CodeIDECSharpComponent component)
        {
            // After this assignment, ghIoPath holds a path of the host's GH_IO assembly. When
            // CheckGhIoPath compares it, that step takes its 67 branch as long as Location has
            // characters.
            ghIoPath = typeof(GH_ISerializable).Assembly.Location;
            nextState = 65;
        }

        /// <summary>
        /// Continues code generation at state 326 without touching any other shared state.
        /// </summary>
        private static void ContinueCodeGeneration(ref int nextState, ref int exitMode, ref int exitTarget, Exception pendingException,
            ref string message, ref Exception caughtException, ref object scratch, ref bool hasErrors,
            ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> parameterInfos,
            ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputInfos,
            ref string parameterName,
            ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator parameterEnumerator,
            ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated currentParameter,
            ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated previousParameter,
            ref DefaultInterpolatedStringHandler headerBuilder, ref string typeName, ref int parameterIndex,
            ref string inputName, ref string outputName, ref string accessText, ref string declaration,
            ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder,
            ref DefaultInterpolatedStringHandler accessBuilder, ref string signature,
            ref DefaultInterpolatedStringHandler signatureBuilder, ref DefaultInterpolatedStringHandler bodyBuilder,
            ref DefaultInterpolatedStringHandler wrapperBuilder, ref string body, ref int index, ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler messageBuilder, ref DefaultInterpolatedStringHandler warningBuilder,
            ref string line, ref int lineIndex, ref DefaultInterpolatedStringHandler lineBuilder,
            ref string prefix, ref int prefixLength, ref List<string> usingLines, ref List<string> bodyLines,
            ref string[] lines, ref int lineNumber, ref string directive, ref string packageSource,
            ref string packageName, ref string packageVersion, ref (int, int) range,
            ref DefaultInterpolatedStringHandler errorBuilder, ref string assemblyPath, ref string fullCode,
            ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference,
            ref string referenceName, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package,
            ref string packageReference, ref Exception loadException, ref ScriptOptions options,
            ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics,
            ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState,
            ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            nextState = 326;
        }
    }
}
