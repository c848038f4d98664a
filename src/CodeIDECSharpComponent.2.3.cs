/*
 * Static step functions for a state-machine version of a C# script component, where each function
 * runs one short step and then chooses the next by writing a number into `state`. All working data
 * lives in `ref` parameters owned by the caller, so locals like enumerators, indices and arrays
 * carry over from one step to the next. Some functions end a run by setting `exitKind`, and one
 * also sets `resumeState`; functions that return values may hand back only `default` and report
 * results through their `ref` parameters. The steps cover several jobs: reading Grasshopper inputs
 * into an array and writing outputs back, checking script syntax with Roslyn, running the compiled
 * script, and resolving project and script file paths.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        private static void OpenSaveGetTypeFromAssembly(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object scratch, ref object[] outputValues, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object value, ref Type valueType, ref object valueObject, ref MethodInfo valueMethod, ref object[] valueArgs, ref MethodInfo listMethod, ref object listObject, ref Type itemType, ref object tree, ref MethodInfo getDataTreeMethod, ref object[] invokeArgs, ref object[] treeArgs, ref List<ParamInfo> parameters, ref int outputCount, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception solveError, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Sends the already computed value for output `outputIndex` to Grasshopper, then moves
            // to step 214. `outputValues` must have been filled before this step.
            dataAccess.SetData(outputIndex, outputValues[outputIndex]);

            // Step 214 comes next, whatever happened here.
            state = 214;
        }
        private static void IClrStrongNameUsingIntPtrRng(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object scratch, ref object[] outputValues, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object value, ref Type valueType, ref object valueObject, ref MethodInfo valueMethod, ref object[] valueArgs, ref MethodInfo listMethod, ref object listObject, ref Type itemType, ref object tree, ref MethodInfo getDataTreeMethod, ref object[] invokeArgs, ref object[] treeArgs, ref List<ParamInfo> parameters, ref int outputCount, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception solveError, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Reads one tree-access input. The item type comes from passing the current
            // parameter's declared `Type` through `getApplicationManifestBytesByValArray`, and
            // that runtime type drives all the generic calls below.
            Type resolvedType = GhostWriter.getFilterOffsetbytesAlreadySatisfied.FoundMonthPatternFlagaddReflectionOnlyNamespaceResolve.getApplicationManifestBytesByValArray(component.FieldTokenSetCallContext[paramIndex].Type);
            itemType = resolvedType;
            // The element type is only known at runtime, so an empty `GH_Structure<T>` is built
            // through `MakeGenericType` and `Activator`, not a generic call.
            object createdTree = Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(new Type[] { itemType }));
            tree = createdTree;
            // Finds the generic `GetDataTree` method on `IGH_DataAccess` and closes it over the
            // item type, so the call matches what the parameter declares.
            MethodInfo treeMethod = typeof(IGH_DataAccess).GetMethods().FirstOrDefault((MethodInfo candidate) => candidate.Name == "GetDataTree" && candidate.IsGenericMethod).MakeGenericMethod(new Type[] { itemType });
            getDataTreeMethod = treeMethod;
            // The tree is passed in slot 1 because reflection writes a by-ref or out argument back
            // into the argument array, not into the local `tree` variable.
            object[] args = new object[] { inputIndex, tree };
            invokeArgs = args;
            // The success flag is ignored. The result is taken from slot 1 of the array on the
            // next line, which holds the tree `GetDataTree` produced.
            bool _ = (bool)getDataTreeMethod.Invoke(dataAccess, invokeArgs);
            inputValues[inputIndex] = invokeArgs[1];

            // The two indices move separately. `inputIndex` counts only inputs and indexes
            // `inputValues` and the Grasshopper input slots, while `paramIndex` walks the full
            // parameter list, outputs included.
            int nextInput = inputIndex + 1;
            inputIndex = nextInput;
            paramIndex++;

            // With parameters left this gives 1 * -12 + 201 = 189, so the loop reads the next
            // parameter. With none left it gives 201. Example: 3 parameters and `paramIndex` now 3
            // gives 201.
            state = (paramIndex < component.FieldTokenSetCallContext.Count ? 1 : 0) * -12 + 201;
        }
        private static string TPurgeAudit(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref CodeIDECSharpComponent.guidAtRequired closure, ref object scratch, ref string result, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usings, ref List<string> remaining, ref string[] parts, ref int index, ref string line, ref string trimmed, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> before, ref List<string> after, ref string header, ref string body, ref string joined, ref List<string> output, string source)
        {
            // `List<string>.Enumerator` is a struct, so keeping it in the `ref` field means later
            // steps advance the same position, not a copy. After that it moves to step 270.
            List<string>.Enumerator enumerator = usings.GetEnumerator();
            usingEnumerator = enumerator;

            state = 270;
            // The string return is a placeholder; the state machine continues from 270.
            return default;
        }
        private static void WindowsSubAuthorityRegisterInteropXmlType(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string message, ref Exception error, ref object scratch, ref bool hasChanged, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref string signature, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo inputParam, ref ParamInfo outputParam, ref DefaultInterpolatedStringHandler inputHandler, ref string inputText, ref int inputIndex, ref string typeName, ref string paramName, ref string accessText, ref string defaultValue, ref DefaultInterpolatedStringHandler itemHandler, ref DefaultInterpolatedStringHandler listHandler, ref DefaultInterpolatedStringHandler treeHandler, ref string outputText, ref DefaultInterpolatedStringHandler outputItemHandler, ref DefaultInterpolatedStringHandler outputListHandler, ref DefaultInterpolatedStringHandler outputTreeHandler, ref string outputName, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler descriptionHandler, ref DefaultInterpolatedStringHandler nicknameHandler, ref string description, ref int lineOffset, ref DefaultInterpolatedStringHandler headerHandler, ref string header, ref int lineCount, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string wrappedCode, ref string scriptCode, ref (int startLine, int endLine) lineRange, ref DefaultInterpolatedStringHandler errorHandler, ref string errorText, ref string projectPath, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string code, string description)> packageEnumerator, ref (string code, string description) package, ref string packageText, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // Only a jump to step 340, with no other effect.
            state = 340;
        }
        private static List<string> SidGetTypeLibLcid(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> result, ref object scratch, ref CancellationToken cancellation, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string path, ref string fullPath, ref DefaultInterpolatedStringHandler messageHandler, ref IEnumerator<(string code, string description)> packageEnumerator, ref (string code, string description) package, ref string message, ref Exception error, string projectFolder, CodeIDECSharpComponent component)
        {
            // Chooses the branch by whether `path` exists on disk. A missing file gives 1 * 3 +
            // 109 = 112, an existing file gives 109.
            state = (!File.Exists(path) ? 1 : 0) * 3 + 109;
            return default;
        }
        private static bool getStatusgetEnvoySinks(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string text, ref object scratch, ref HashSet<string> names, ref AreAccessRulesCanonicalActivatorLevel.GetTypeAndMethodNameFromSoapActionsetDecoderFallback closure, ref IEnumerator<string> nameEnumerator, ref string name, ref string candidate, ref bool found, CodeIDECSharpComponent component)
        {
            // Moves on to step 426 and returns `false`, leaving `found` and the other `ref` values
            // as they were.
            state = 426;
            return default;
        }
        private static void IdentityObjectsetUserQuota(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object scratch, ref object[] outputValues, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object value, ref Type valueType, ref object valueObject, ref MethodInfo valueMethod, ref object[] valueArgs, ref MethodInfo listMethod, ref object listObject, ref Type itemType, ref object tree, ref MethodInfo getDataTreeMethod, ref object[] invokeArgs, ref object[] treeArgs, ref List<ParamInfo> parameters, ref int outputCount, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception solveError, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Chooses by access kind. Tree access gives (1 - 1) * -1 + 197 = 197, and any other
            // access gives (0 - 1) * -1 + 197 = 198. Step 197 matches the tree-reading path seen
            // in `IClrStrongNameUsingIntPtrRng`.
            state = ((component.FieldTokenSetCallContext[paramIndex].Access == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 1 + 197;
        }
        private static void AssemblyQualifiedNameRangeWorker(ref int state, ref int exitKind, ref int resumeState, ref object scratch, ref string code, ref string className, ref string namespaceName, ref string usings, ref string body, ref string members, ref string header, ref string footer, ref string wrapped, ref string template, ref string scriptFolder, ref string scriptPath, ref string projectPath, ref string projectText, ref string solutionPath, ref string assemblyName, ref string targetFramework, ref string references, ref string packages, ref string rootNamespace, ref string itemGroup, ref DefaultInterpolatedStringHandler projectHandler, ref string projectGuidText, ref Guid projectGuid, ref string solutionText, ref DefaultInterpolatedStringHandler solutionHandler, ref string folder, ref string fileName, ref string content, string source, string name, CodeIDECSharpComponent component)
        {
            // `scratch` is reset to an empty char array; the next line builds its own empty string
            // to compare with.
            scratch = new char[0];

            // A non-empty `rootNamespace` leads to step 36, and an empty one to step 35, so the
            // namespace wrapper is added only when a name exists.
            state = (rootNamespace != new string(new char[0]) ? 1 : 0) * 1 + 35;
        }
        private static void CanBeCanceledCMSENTRYPOINTFLAG(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object scratch, ref string scriptPath, ref string scriptFolder, ref string projectPath, ref string projectText, ref Exception error, CodeIDECSharpComponent component)
        {
            // Sets `exitKind` to 0 and leaves `state` alone, so the caller stops driving this
            // routine.
            exitKind = 0;
        }
        private static bool DangerousAddRefCMSUSAGEPATTERNSCOPEPROCESS(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object scratch, ref CancellationToken cancellation, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool isScript, ref bool hasBase, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool derives, ref Exception error, ref string className, string code)
        {
            // Goes to 144 when the class has a base list with at least one base written as a plain
            // identifier, like `: Foo`. Otherwise it goes to 145, which covers no base list and
            // bases written only as qualified or generic names, like `: A.B` or `: List<int>`.
            state = ((classDeclaration.BaseList == null ? false : classDeclaration.BaseList.Types.Any((BaseTypeSyntax bt) => bt.Type is IdentifierNameSyntax)) ? 0 : 1) * 1 + 144;
            return default;
        }
        private static void InheritedNop(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string scriptFolder, ref object scratch, ref string projectText, ref string currentHash, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string filePath, ref string fileText, ref string existingText, ref string relativePath, ref DefaultInterpolatedStringHandler messageHandler, CodeIDECSharpComponent component)
        {
            // Compares the hash stored on the component with `currentHash`. A difference gives 60,
            // which leads to the path that rewrites files, and equal hashes give 59.
            state = (component.KOREANLUNISOLARGetHashFromHandle != currentHash ? 1 : 0) * 1 + 59;
        }
        private static void EncodeOIDTwoLetterISORegionName(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string scriptFolder, ref object scratch, ref string projectText, ref string currentHash, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string filePath, ref string fileText, ref string existingText, ref string relativePath, ref DefaultInterpolatedStringHandler messageHandler, CodeIDECSharpComponent component)
        {
            // Resets the scratch buffer before the empty-text test below.
            scratch = new char[0];

            // When `fileText` is empty this gives 2 + 79 = 81; otherwise it gives 79, so empty
            // content gets its own branch.
            state = (fileText == new string(new char[0]) ? 1 : 0) * 2 + 79;
        }
        private static List<ParamInfo> CreateActContextFromCategoryInstancegetIsOptional(ref int state, ref int exitKind, ref int resumeState, ref List<ParamInfo> parameters, ref string code, ref string[] lines, ref object scratch, ref CancellationToken cancellation, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> descriptions, ref string docComment, ref XDocument documentation, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken modifier, ref string name, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string description, ref bool isOptional, ref bool isTree, CodeIDECSharpComponent component)
        {
            // Branches on whether `SetFlagsgetScheduledExclusive` has any text. Null or empty
            // leads to 182, and anything else to 181.
            state = (string.IsNullOrEmpty(component.SetFlagsgetScheduledExclusive) ? 1 : 0) * 1 + 181;
            return default;
        }
        private static List<ParamInfo> ParametersCrossAppDomainChannel(ref int state, ref int exitKind, ref int resumeState, ref List<ParamInfo> parameters, ref string code, ref string[] lines, ref object scratch, ref CancellationToken cancellation, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> descriptions, ref string docComment, ref XDocument documentation, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken modifier, ref string name, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string description, ref bool isOptional, ref bool isTree, CodeIDECSharpComponent component)
        {
            // Returns the list collected so far without copying it, so the caller gets the same
            // `List<ParamInfo>` instance the earlier steps filled.
            List<ParamInfo> result = parameters;;

            exitKind = 0;
            return result;
        }
        private static void SafeSubWindowsSetEntryPoint(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object scratch, ref object[] outputValues, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object value, ref Type valueType, ref object valueObject, ref MethodInfo valueMethod, ref object[] valueArgs, ref MethodInfo listMethod, ref object listObject, ref Type itemType, ref object tree, ref MethodInfo getDataTreeMethod, ref object[] invokeArgs, ref object[] treeArgs, ref List<ParamInfo> parameters, ref int outputCount, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception solveError, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Splits the parameter list: only inputs are kept for sizing `inputValues`, and
            // `outputValues` gets one slot per output. Example: 2 inputs and 1 output give arrays
            // of lengths 2 and 1.
            List<ParamInfo> inputs = component.FieldTokenSetCallContext.Where(param => !param.IsOutput).ToList();;
            outputValues = new object[component.FieldTokenSetCallContext.Where(param => param.IsOutput).ToList().Count];;
            inputValues = new object[inputs.Count];;

            // Both indices start at zero before the read loop at step 200 goes through the
            // parameters in their declared order.
            paramIndex = 0;
            inputIndex = 0;

            state = 200;
        }
        private static bool getDateTimeFormatgetAssertion(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object scratch, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref bool succeeded, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo runMethod, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            // Uses a default token, so the script run below cannot be cancelled.
            cancellation = default(CancellationToken);
            // `.Result` blocks this thread until the asynchronous script run finishes. If the run
            // throws, the exception comes out here wrapped in an `AggregateException`.
            scriptState = script.RunAsync((object)null, (Func<Exception, bool>)null, cancellation).Result;
            // The script's return value is kept on the component, and the next line checks it for
            // null.
            component.AsyncStatemdata = scriptState.ReturnValue;

            // A null return value gives 2 + 409 = 411; any other value continues at 409.
            state = (component.AsyncStatemdata == null ? 1 : 0) * 2 + 409;
            return default;
        }
        private static bool LayoutKindIsDiscretionaryAclCanonical(ref int state, ref int exitKind, ref int resumeState, ref MethodInfo method, Type type, string methodName)
        {
            // Always returns `false` and leaves `method` as it was.
            bool result = false;;

            exitKind = 0;
            return result;
        }
        private static bool ParseDisplayNameArraySortHelper(ref int state, ref int exitKind, ref int resumeState, ref CodeIDEScriptBase script, ref BoundingBox clippingBox, CodeIDECSharpComponent component)
        {
            // Passes the running script's clipping box back through the `ref` parameter and
            // returns `true`.
            clippingBox = script.ClippingBox;
            bool result = true;;

            exitKind = 0;
            return result;
        }
        private static List<string> AsymmetricKeyExchangeDeformattergetAlgorithmId(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> result, ref object scratch, ref CancellationToken cancellation, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string path, ref string fullPath, ref DefaultInterpolatedStringHandler messageHandler, ref IEnumerator<(string code, string description)> packageEnumerator, ref (string code, string description) package, ref string message, ref Exception error, string projectFolder, CodeIDECSharpComponent component)
        {
            // Releases the package enumerator before leaving with exit kind 4, so a finished or
            // interrupted loop does not leave it open.
            packageEnumerator.Dispose();

            exitKind = 4;
            return default;
        }
        private static void IServerChannelSinkProvidergetTickCount(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string scriptFolder, ref object scratch, ref string projectText, ref string currentHash, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string filePath, ref string fileText, ref string existingText, ref string relativePath, ref DefaultInterpolatedStringHandler messageHandler, CodeIDECSharpComponent component)
        {
            // Builds a two-character token from XOR'd character codes and replaces every copy of
            // it in the entry's value with the script folder, which turns a stored path into a
            // concrete one.
            string entryValue = entry.Value;
            char[] separatorChars = new char[2];

            scratch = separatorChars;

            ((char[])scratch)[0] = unchecked((char)(83u ^ 125u));

            ((char[])scratch)[1] = unchecked((char)(199u ^ 233u));

            string resolvedPath = entryValue.Replace(new string(separatorChars), scriptFolder);
            filePath = resolvedPath;

            // An existing file gives 17 + 65 = 82, which leads to the step that compares its
            // contents. A missing file gives 65.
            state = (File.Exists(filePath) ? 1 : 0) * 17 + 65;
        }
        private static void CreateLocalDataStoreAssemblyIsolationByRoamingUser(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object scratch, ref string scriptPath, ref string projectText, ref string scriptFolder, ref string csprojPath, ref XmlDocument projectDocument, ref XmlNode rootNode, ref string includePath, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute includeAttribute, ref XmlNode itemGroup, ref IDisposable enumeratorDisposable, ref XmlElement compileElement, ref XmlAttribute newIncludeAttribute, ref XmlElement itemGroupElement, ref XmlElement propertyElement, ref string xmlText, ref Exception error, CodeIDECSharpComponent component)
        {
            // Stores 479 as the resume point and sets exit kind 5. The caller reads both of these,
            // since `state` itself is not changed here.
            resumeState = 479;
            exitKind = 5;
        }
        private static bool TaskStartedgetOriginalIssuer(ref int state, ref int exitKind, ref int resumeState, ref MethodInfo method, Type type, string methodName)
        {
            // Returns `false` every time without assigning `method`, just like
            // `LayoutKindIsDiscretionaryAclCanonical`.
            bool result = false;;

            exitKind = 0;
            return result;
        }

        private static void setCreateSEPUnk(ref int state, ref int exitKind, ref int resumeState, ref object scratch, ref string code, ref string className, ref string namespaceName, ref string usings, ref string body, ref string members, ref string header, ref string footer, ref string wrapped, ref string template, ref string scriptFolder, ref string scriptPath, ref string projectPath, ref string projectText, ref string solutionPath, ref string assemblyName, ref string targetFramework, ref string references, ref string packages, ref string rootNamespace, ref string itemGroup, ref DefaultInterpolatedStringHandler projectHandler, ref string projectGuidText, ref Guid projectGuid, ref string solutionText, ref DefaultInterpolatedStringHandler solutionHandler, ref string folder, ref string fileName, ref string content, string source, string name, CodeIDECSharpComponent component)
        {
            // Restores dependencies first, then sets the component flag. This order means the flag
            // is set only after `RestoreDependencies` returns without throwing.
            component.RestoreDependencies();
            component.TaskStartedgetIsFamilyOrAssembly = true;

            // A normal finish: `exitKind` 0 with no further state.
            exitKind = 0;
        }


        private static void AssemblyRegistrationFlagsFromAsyncTrimPromise(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object scratch, ref object[] outputValues, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object value, ref Type valueType, ref object valueObject, ref MethodInfo valueMethod, ref object[] valueArgs, ref MethodInfo listMethod, ref object listObject, ref Type itemType, ref object tree, ref MethodInfo getDataTreeMethod, ref object[] invokeArgs, ref object[] treeArgs, ref List<ParamInfo> parameters, ref int outputCount, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception solveError, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // `value` is cleared first so that a failed `GetData` does not leave the previous
            // input's object behind.
            value = null;
            dataAccess.GetData<object>(inputIndex, ref value);

            // Values that already implement `IGH_Goo` go to 192, where they can be unwrapped. Any
            // other object, or null, goes to 193.
            state = (value is IGH_Goo ? 0 : 1) * 1 + 192;
        }

        private static void MulticastDelegateSurname(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string scriptFolder, ref object scratch, ref string projectText, ref string currentHash, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string filePath, ref string fileText, ref string existingText, ref string relativePath, ref DefaultInterpolatedStringHandler messageHandler, CodeIDECSharpComponent component)
        {
            // A missing enumerator gives 86 and skips the entry loop; otherwise the loop goes on
            // at 85.
            state = (entryEnumerator == null ? 1 : 0) * 1 + 85;
        }
        private static bool EncodedArgumentSynchronizedServerContextSink(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object scratch, ref CancellationToken cancellation, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool isScript, ref bool hasBase, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool derives, ref Exception error, ref string className, string code)
        {
            // Marks the code as a script through `isScript`. The `bool` returned is only a
            // placeholder, and the real result is read from the `ref` parameter at step 142.
            bool result = true;;
            isScript = result;

            state = 142;
            return default;
        }

        private static void ThrowExceptionIfDisposedCancellationTokenSourceStrongNameTokenFromAssembly(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object scratch, ref string scriptPath, ref string projectText, ref string scriptFolder, ref string csprojPath, ref XmlDocument projectDocument, ref XmlNode rootNode, ref string includePath, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute includeAttribute, ref XmlNode itemGroup, ref IDisposable enumeratorDisposable, ref XmlElement compileElement, ref XmlAttribute newIncludeAttribute, ref XmlElement itemGroupElement, ref XmlElement propertyElement, ref string xmlText, ref Exception error, CodeIDECSharpComponent component)
        {
            // The script file path returned here is thrown away; only the folder and project paths
            // are kept for the test below.
            component.GetScriptFilePath();
            scriptFolder = component.GetScriptFolderPath();
            csprojPath = component.GetCsprojFilePath();

            // When the project text does not yet mention the script folder this gives 465, so the
            // project is updated. When it already does, it gives 464.
            state = (!projectText.Contains(scriptFolder) ? 1 : 0) * 1 + 464;
        }
    }
}
