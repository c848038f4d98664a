/*
 * Holds the individual steps of several resumable routines for a Grasshopper C# script component.
 * Each step is a static method that receives its routine's locals by reference and writes the
 * number of the step to run next into `state`, so values survive between steps because they live
 * in the caller's storage. The routines cover reading script parameters through Roslyn, rebuilding
 * input parameters, compiling and running a script, walking base types, and checking paths.
 * Branches are chosen arithmetically: a 0/1 flag times an offset plus a base gives the next step,
 * so the two possible targets always differ by the offset. Some steps set `catchState` and
 * `finallyState` instead, naming the steps that handle a failure or run on leaving a guarded
 * region.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using GhostWriter.src.DSACspObjectIOException;
using GhostWriter.src.mallSystemTimeZonesReadIsAnonymous;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Handles a parameter whose declared type is a generic named type. It takes that type's
        /// first type argument as the element type and marks the parameter as list access, then
        /// continues at step 160. It assumes at least one type argument exists, because indexing an
        /// empty ImmutableArray throws. The return value is always the default (null), so the
        /// result travels only through the ref locals and `state`.
        /// </summary>
        private static List<BothParameters>
        ResourceManagerNotCreatingResourceSetMul(ref int state, ref int catchState, ref int finallyState, ref List<BothParameters> parameters, ref string code, ref string[] lines, ref object temp, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> descriptions, ref string xml, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string argument_name, ref ITypeSymbol type_symbol, ref GH_ParamAccess param_access, ref INamedTypeSymbol namedTypeSymbol, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOptional, ref string description, ref bool hasDefault, ref bool isOut, CodeIDECSharpComponent component)
        {
            var arguments = namedTypeSymbol.TypeArguments;  // Get the type of the parameter from the generic type argument, ie IEnumerable<int>
            // Keeps the full argument array in the routine's locals so later steps can read it,
            // not just the first element.
            typeArguments = arguments;
            var firstArgument = typeArguments[0];
            type_symbol = firstArgument;
            // List access makes Grasshopper pass the input as a whole collection rather than
            // calling the script once per item, which suits an IEnumerable-style parameter.
            var listAccess = GH_ParamAccess.list;
            param_access = listAccess;
            // Step 160 is reached whether or not the generic branch ran, so both paths rejoin
            // there with `type_symbol` and `param_access` filled in.
            state = 160;
            return default;
        }

        /// <summary>
        /// Runs the compiled script to completion and stores its return value on the component. The
        /// next step depends on whether that value is null. The method always returns false, so its
        /// result carries no information and only `state` matters.
        /// </summary>
        private static bool
        SuppressMessageAttributeAllowTrailingSign(ref int state, ref int catchState, ref int finallyState, Exception exception, ref object temp, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref bool hasErrors, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, CodeIDECSharpComponent component, GH_IReader reader)
        {
            var ip = script;
            // A default token can never be cancelled, so the run cannot be stopped from here once
            // it starts.
            cancellationToken = default;
            // `.Result` blocks the calling thread until the script finishes. An exception thrown
            // inside the script comes out wrapped in an AggregateException, for whatever catch
            // step is registered to handle.
            var result = ip.RunAsync(null, null, cancellationToken).Result;
            scriptState = result;
            // Kept on the component rather than in a local, so the value outlives this routine and
            // other routines can read it.
            component.NestedPrivateMemberReference = scriptState.ReturnValue;
            var isNull = component.NestedPrivateMemberReference != null ? 0 : 1;
            // A non-null value gives 0*2+423 = 423, and a null value gives 1*2+423 = 425.
            var next = isNull * 2 + 423;
            state = next;
            return false;
        }

        /// <summary>
        /// Checks whether `path` names an existing file and branches on the result. Only `path` is
        /// read, and every other ref argument passes through unchanged.
        /// </summary>
        private static void
        AppIdgetDetail(ref int state, ref int catchState, ref int finallyState, Exception exception, ref string text, ref object boxed, ref string key, ref string value, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string name, ref string path, ref string folder, ref string content, ref DefaultInterpolatedStringHandler pathBuilder, CodeIDECSharpComponent component)
        {
            // `File.Exists` returns false both for a missing file and for a null, empty or
            // inaccessible path, so all of these take the "missing" branch.
            int missing = File.Exists(path) ? 0 : 1;
            // An existing file gives 0+68 = 68, and a missing one gives 1+68 = 69.
            int next = missing * 1 + 68;
            state = next;
        }

        /// <summary>
        /// Resets three component fields to null and continues at step 317. Clearing them means
        /// values from an earlier compile or run cannot leak into the one that follows.
        /// </summary>
        private static void
        GetDateTimeFormatssetMessage(ref int state, ref int catchState, ref int finallyState, Exception exception, ref string source, ref Exception compileError, ref object temp, ref bool changed, ref List<BothParameters> parameters, ref List<BothParameters> previousParameters, ref string summary, ref List<BothParameters>.Enumerator parameterEnumerator, ref BothParameters parameter, ref BothParameters previousParameter, ref DefaultInterpolatedStringHandler messageBuilder, ref string typeName, ref int lineNumber, ref string inputName, ref string inputDescription, ref string accessName, ref string defaultValue, ref DefaultInterpolatedStringHandler descriptionBuilder, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler defaultBuilder, ref string optionalText, ref DefaultInterpolatedStringHandler signatureBuilder, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref string wrapperName, ref int parameterIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler callBuilder, ref DefaultInterpolatedStringHandler castBuilder, ref string castText, ref int argumentIndex, ref DefaultInterpolatedStringHandler returnBuilder, ref string returnText, ref int usingCount, ref List<string> usings, ref List<string> lines, ref string[] lineArray, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingText, ref string namespaceName, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler errorBuilder, ref string errorText, ref string documentation, ref XDocument documentXml, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string type_str, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageName, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            // Dropping the stored return value here also decides the null branch of the script-run
            // step if the script is not run again.
            component.NestedPrivateMemberReference = null;
            component.NNgetUnwind = null;
            component.IClrStrongNameUsingIntPtrBuiltinAdministratorsSid = null;
            state = 317;
        }

        /// <summary>
        /// Replaces the input parameter at `param_index` with a fresh instance of `typeFromArray`.
        /// The new instance takes its settings from entry `index` of the component's parameter
        /// list, and the step then continues at 181. It removes the old parameter first and
        /// registers the new one at the same index, so the input order is kept.
        /// </summary>
        private static void
        ReadSubTreeFormC(ref int state, ref int catchState, ref int finallyState, ref List<BothParameters> parameters, ref List<BothParameters> oldParameters, ref int param_index, ref int index, ref Type typeFromArray, ref IGH_Param param, ref object boxed, ref IGH_Param oldParam, ref int inputCount, ref int currentset, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param oldOutputParam, CodeIDECSharpComponent component)
        {
            // Unregistering first frees the slot, and the new parameter is then inserted at the
            // same position rather than appended at the end.
            component.Params.UnregisterInputParameter(component.Params.Input[param_index], true);
            // `typeFromArray` needs a public parameterless constructor, and the instance must
            // implement IGH_Param, otherwise this throws.
            param = (IGH_Param)Activator.CreateInstance(typeFromArray);
            param.Name        = component.XmlTypeNameFileSystemEnumerableFactory[index].Name;
            // The nickname is set to the full name, so the label shown on the component matches
            // the script's argument name.
            param.NickName    = component.XmlTypeNameFileSystemEnumerableFactory[index].Name;
            string paramDescription;
            // A null description is turned into an empty string so the parameter never carries a
            // null description.
            if (component.XmlTypeNameFileSystemEnumerableFactory[index].Description == null)
            {
                // The empty array is also stored in `boxed`, which leaves that local holding it
                // for any later step that reads `boxed`.
                char[] emptyChars = new char[0];
                boxed = emptyChars;
                paramDescription = new string(emptyChars);
            }
            else
            {
                paramDescription = component.XmlTypeNameFileSystemEnumerableFactory[index].Description;
            }
            param.Description = paramDescription;
            param.Access      = component.XmlTypeNameFileSystemEnumerableFactory[index].Access;
            param.Optional    = component.XmlTypeNameFileSystemEnumerableFactory[index].IsOptional;
            // Registering at `param_index` puts the replacement back exactly where the removed
            // parameter was.
            component.Params.RegisterInputParam(param, param_index);
            state       = 181;
        }

        /// <summary>
        /// Opens a guarded region by naming step 6 as its failure handler and step 445 as its exit
        /// step. It changes neither `state` nor anything else, and it always returns false.
        /// </summary>
        private static bool
        ReadOnlyArrayListgetAsError(ref int state, ref int catchState, ref int finallyState, Exception exception, ref string text, ref object temp, ref HashSet<string> names, ref BgeUnSystemDefinedImpl helper, ref IEnumerator<string> nameEnumerator, ref string name, ref string value, ref bool result, CodeIDECSharpComponent component)
        {
            catchState = 6;
            finallyState = 445;
            return false;
        }

        /// <summary>
        /// Checks whether the parameter's type string is in the component's
        /// `MoveBufferAreaVTCARRAY` collection and branches on the result. A type found there goes
        /// to 1*2+383 = 385, and any other type goes to 383.
        /// </summary>
        private static void
        IIDGuidTransliteratedEnglish(ref int state, ref int catchState, ref int finallyState, Exception exception, ref string source, ref Exception compileError, ref object temp, ref bool changed, ref List<BothParameters> parameters, ref List<BothParameters> previousParameters, ref string summary, ref List<BothParameters>.Enumerator parameterEnumerator, ref BothParameters parameter, ref BothParameters previousParameter, ref DefaultInterpolatedStringHandler messageBuilder, ref string typeName, ref int lineNumber, ref string inputName, ref string inputDescription, ref string accessName, ref string defaultValue, ref DefaultInterpolatedStringHandler descriptionBuilder, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler defaultBuilder, ref string optionalText, ref DefaultInterpolatedStringHandler signatureBuilder, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref string wrapperName, ref int parameterIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler callBuilder, ref DefaultInterpolatedStringHandler castBuilder, ref string castText, ref int argumentIndex, ref DefaultInterpolatedStringHandler returnBuilder, ref string returnText, ref int usingCount, ref List<string> usings, ref List<string> lines, ref string[] lineArray, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingText, ref string namespaceName, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler errorBuilder, ref string errorText, ref string documentation, ref XDocument documentXml, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string type_str, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageName, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            int next   = (component.MoveBufferAreaVTCARRAY.Contains(type_str) ? 1 : 0) * 2 + 383;
            state  = next;
        }

        /// <summary>
        /// Opens a guarded region for the compile-and-run routine, with step 4 handling failures
        /// and step 401 running on exit. `state` is left untouched.
        /// </summary>
        private static void
        SupportUrlRSAPKCSSignatureDescription(ref int state, ref int catchState, ref int finallyState, Exception exception, ref string source, ref Exception compileError, ref object temp, ref bool changed, ref List<BothParameters> parameters, ref List<BothParameters> previousParameters, ref string summary, ref List<BothParameters>.Enumerator parameterEnumerator, ref BothParameters parameter, ref BothParameters previousParameter, ref DefaultInterpolatedStringHandler messageBuilder, ref string typeName, ref int lineNumber, ref string inputName, ref string inputDescription, ref string accessName, ref string defaultValue, ref DefaultInterpolatedStringHandler descriptionBuilder, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler defaultBuilder, ref string optionalText, ref DefaultInterpolatedStringHandler signatureBuilder, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref string wrapperName, ref int parameterIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler callBuilder, ref DefaultInterpolatedStringHandler castBuilder, ref string castText, ref int argumentIndex, ref DefaultInterpolatedStringHandler returnBuilder, ref string returnText, ref int usingCount, ref List<string> usings, ref List<string> lines, ref string[] lineArray, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingText, ref string namespaceName, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler errorBuilder, ref string errorText, ref string documentation, ref XDocument documentXml, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string type_str, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageName, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            catchState = 4;
            finallyState = 401;
        }

        /// <summary>
        /// Releases the name enumerator and switches the failure handler to step 3. Together this
        /// ends the iteration's guarded region. The null return means no result string is produced
        /// by this step.
        /// </summary>
        private static string
        getCategoryMembershipDataAsyncState(ref int state, ref int catchState, ref int finallyState, Exception exception, ref getNewLineAny info, ref object temp, ref string text, ref HashSet<string> seen, ref List<string> names, ref List<string>.Enumerator names_enum, ref List<string> firstList, ref List<string> secondList, ref string[] parts, ref int partIndex, ref string part, ref string trimmedPart, ref List<string>.Enumerator itemEnumerator, ref string item, ref List<string> filtered, ref List<string> sorted, ref string key, ref string value, ref string result, ref List<string> output, string input)
        {
            names_enum.Dispose();
            // From here on a failure goes to handler 3 instead of the handler that guarded the
            // loop.
            catchState = 3;
            return null;
        }

        /// <summary>
        /// Advances `counter` and decides whether to handle another entry of the component's
        /// parameter list. This is the increment and test of a loop over that list.
        /// </summary>
        private static void
        getItemEnumProperties(ref int state, ref int catchState, ref int finallyState, Exception exception, ref object temp, ref object[] inputs, ref object[] wrappedParameters, ref int counter, ref int wrapIndex, ref object wrappedValue, ref Type valueType, ref object value, ref MethodInfo getMethod, ref object[] arguments, ref MethodInfo method, ref object target, ref Type targetType, ref object result, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref object[] outputs, ref List<BothParameters> parameters, ref int nItems, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception innerException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            var incremented = counter + 1;
            counter = incremented;
            // While entries remain, the step goes to 1*-12+215 = 203. For example, with 3 entries
            // a counter of 2 goes to 203, and a counter of 3 goes to 215, which ends the loop.
            var next = (counter < component.XmlTypeNameFileSystemEnumerableFactory.Count ? 1 : 0) * -12 + 215;
            state = next;
        }

        /// <summary>
        /// Branches on whether `path` is empty. It compares against a newly built empty string, so
        /// a null path counts as non-empty and takes the non-empty branch.
        /// </summary>
        private static void
        FoundEndOfHebrewNumbergetFile(ref int state, ref int catchState, ref int finallyState, Exception exception, ref string text, ref object boxed, ref string key, ref string value, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string name, ref string path, ref string folder, ref string content, ref DefaultInterpolatedStringHandler pathBuilder, CodeIDECSharpComponent component)
        {
            char[] emptyChars = new char[0];
            boxed = emptyChars;
            // `!=` on strings compares their contents, so any zero-length string counts as empty
            // whatever its origin.
            bool   hasPath   = path != new string(emptyChars);
            int    isEmpty   = hasPath ? 0 : 1;
            // A non-empty path gives 67, and an empty one gives 1*2+67 = 69.
            int    next      = isEmpty * 2 + 67;
            state     = next;
        }

        /// <summary>
        /// Loop test over the component's parameter list using `currentset` as the index. While
        /// `currentset` is below the count it goes to 1*-9+194 = 185, otherwise it goes to 194. The
        /// index is not advanced here, so another step must increment it to make progress.
        /// </summary>
        private static void
        AddMethodOpenFile(ref int state, ref int catchState, ref int finallyState, ref List<BothParameters> parameters, ref List<BothParameters> oldParameters, ref int param_index, ref int index, ref Type typeFromArray, ref IGH_Param param, ref object boxed, ref IGH_Param oldParam, ref int inputCount, ref int currentset, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param oldOutputParam, CodeIDECSharpComponent component)
        {
            int   next = (currentset < component.XmlTypeNameFileSystemEnumerableFactory.Count ? 1 : 0) * -9 + 194;
            state    = next;
        }

        /// <summary>
        /// Moves `type` one level up its base-type chain and decides whether to keep walking.
        /// Roslyn gives null as the base type of System.Object and of interfaces, so the walk
        /// always ends. It always returns false.
        /// </summary>
        private static bool
        getIsAnonymousTokenOrigin(ref int state, ref int catchState, ref int finallyState, Exception exception, ref object temp, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseSymbol, ref bool found, ref bool isComponent, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classNode, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol type, ref bool matches, ref Exception error, ref string message, string code)
        {
            var baseType     = type.BaseType;
            type          = baseType;
            // With a remaining base type the next step is 1*-5+127 = 122, which continues the
            // walk. With none it goes to 127, which ends it.
            var hasBase  = type == null ? 0 : 1;
            var next = hasBase * -5 + 127;
            state         = next;
            return false;
        }

        /// <summary>
        /// Stores the prepared value in slot `wrapIndex` of the argument array, then continues at
        /// 212. `wrapIndex` must be within the array's bounds, and a value already in that slot is
        /// overwritten.
        /// </summary>
        private static void
        XsdStringCodeAccessSecurityAttribute(ref int state, ref int catchState, ref int finallyState, Exception exception, ref object temp, ref object[] inputs, ref object[] wrappedParameters, ref int counter, ref int wrapIndex, ref object wrappedValue, ref Type valueType, ref object value, ref MethodInfo getMethod, ref object[] arguments, ref MethodInfo method, ref object target, ref Type targetType, ref object result, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref object[] outputs, ref List<BothParameters> parameters, ref int nItems, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception innerException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            wrappedParameters[wrapIndex]     = wrappedValue;
            state              = 212;
        }

        /// <summary>
        /// Passes straight on to step 320 without touching any local. It acts only as a join point
        /// between two parts of the routine.
        /// </summary>
        private static void
        CompareToFrameworkName(ref int state, ref int catchState, ref int finallyState, Exception exception, ref string source, ref Exception compileError, ref object temp, ref bool changed, ref List<BothParameters> parameters, ref List<BothParameters> previousParameters, ref string summary, ref List<BothParameters>.Enumerator parameterEnumerator, ref BothParameters parameter, ref BothParameters previousParameter, ref DefaultInterpolatedStringHandler messageBuilder, ref string typeName, ref int lineNumber, ref string inputName, ref string inputDescription, ref string accessName, ref string defaultValue, ref DefaultInterpolatedStringHandler descriptionBuilder, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler defaultBuilder, ref string optionalText, ref DefaultInterpolatedStringHandler signatureBuilder, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref string wrapperName, ref int parameterIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler callBuilder, ref DefaultInterpolatedStringHandler castBuilder, ref string castText, ref int argumentIndex, ref DefaultInterpolatedStringHandler returnBuilder, ref string returnText, ref int usingCount, ref List<string> usings, ref List<string> lines, ref string[] lineArray, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingText, ref string namespaceName, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler errorBuilder, ref string errorText, ref string documentation, ref XDocument documentXml, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string type_str, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageName, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            state = 320;
        }

        /// <summary>
        /// Reads the current script parameter from the enumerator. It records the parameter's name
        /// and its declared type through the semantic model, and starts with item access as the
        /// default. It then branches on whether that type is a named type. It assumes the
        /// enumerator's MoveNext has just returned true.
        /// </summary>
        private static List<BothParameters>
        DefineSafeArraysetSharedState(ref int state, ref int catchState, ref int finallyState, ref List<BothParameters> parameters, ref string code, ref string[] lines, ref object temp, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> descriptions, ref string xml, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string argument_name, ref ITypeSymbol type_symbol, ref GH_ParamAccess param_access, ref INamedTypeSymbol namedTypeSymbol, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOptional, ref string description, ref bool hasDefault, ref bool isOut, CodeIDECSharpComponent component)
        {
            var current            = parameterEnumerator.Current;
            parameter       = current;
            var token      = parameter.Identifier;
            identifier = token;
            // The identifier's text is the argument name as written in source, with no `@` prefix.
            var text       = identifier.Text;
            argument_name    = text;
            cancellationToken = default;
            // `GetDeclaredSymbol` on a parameter node gives the parameter symbol, and `.Type` is
            // its declared type, for example `List<int>` for `List<int> x`.
            var declaredType        = semanticModel.GetDeclaredSymbol(parameter, cancellationToken).Type;
            type_symbol = declaredType;
            // Item access is the default. A later generic-type step can change it to list access.
            var itemAccess     = GH_ParamAccess.item;
            param_access = itemAccess;
            // Array types and type parameters are not INamedTypeSymbol, so for them this cast
            // yields null.
            var named      = type_symbol as INamedTypeSymbol;
            namedTypeSymbol = named;
            {
                int isNull = namedTypeSymbol != null ? 0 : 1;
                // A named type such as `List<int>` goes to 153, where its type arguments can be
                // examined. An array such as `int[]` goes to 154.
                int next      = isNull * 1 + 153;
                state     = next;
                return default;
            }
        }

        /// <summary>
        /// Loop test over the output parameters. While `nItems` is below `parameters.Count` the
        /// next step is 1*-8+230 = 222. Once all are handled it goes to 230.
        /// </summary>
        private static void
        RestoreLockUppercaseLetter(ref int state, ref int catchState, ref int finallyState, Exception exception, ref object temp, ref object[] inputs, ref object[] wrappedParameters, ref int counter, ref int wrapIndex, ref object wrappedValue, ref Type valueType, ref object value, ref MethodInfo getMethod, ref object[] arguments, ref MethodInfo method, ref object target, ref Type targetType, ref object result, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref object[] outputs, ref List<BothParameters> parameters, ref int nItems, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception innerException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            int next         = (nItems < parameters.Count ? 1 : 0) * -8 + 230;
            state        = next;
        }

        /// <summary>
        /// Checks whether the current class lists `JSONObject` among its base types and branches on
        /// the result. It always returns false.
        /// </summary>
        private static bool
        WindowActivationTypeName(ref int state, ref int catchState, ref int finallyState, Exception exception, ref object temp, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseSymbol, ref bool found, ref bool isComponent, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classNode, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol type, ref bool matches, ref Exception error, ref string message, string code)
        {
            var baseList         = classNode.BaseList;
            // The check compares source text, so only the exact spelling matches. A
            // namespace-qualified or aliased name is a different string, and a class with no base
            // list counts as no match.
            bool hasMatch       = baseList == null ? false : (from x in baseList.Types
                where x.Type.ToString()      == "JSONObject"
                select x).Any();
            int notMatched       = hasMatch ? 0 : 1;
            // A match gives 0+129 = 129, and no match gives 1+129 = 130.
            int next      = notMatched * 1 + 129;
            state     = next;
            return false;
        }

    }
}
