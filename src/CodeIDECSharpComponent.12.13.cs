/*
 * Runs one small step of a larger flow per method: each static method takes the shared working
 * variables by reference, does one action, and writes the number of the next step into state or
 * nextState. Because the variables are passed by ref, a value written in one step is what the
 * following step reads, so the variables act as shared state across calls. Branching steps compute
 * the next number without an if, as (condition ? 1 : 0) * offset + base, so one multiply picks
 * between two step numbers. The steps shown cover several areas: reading Roslyn parameter syntax
 * into Grasshopper access kinds, collecting using lines and code text, running a compiled script,
 * walking parts of a text, filling an argument array and editing project XML. Methods that return
 * a value return only a default such as null or false; their real output is the by-ref writes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using GhostWriter.Properties;

namespace GhostWriter
{
    // --------------------------- The actual component ---------------------------

    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent

    {
        /// <summary>
        /// Moves on without any test: it writes 105 into state and returns a null list. The project
        /// text, the enumerators, the message builder and result are all passed through untouched.
        /// </summary>
        private static List<string> AggressiveInliningSymDocumentType(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref List<string> result, ref object emptyChars, ref CancellationToken cancellationToken, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> propertyEnumerator, ref KeyValuePair<string, string> property, ref string propertyName, ref string propertyValue, ref DefaultInterpolatedStringHandler messageBuilder, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageName, ref Exception caughtException, string projectText, CodeIDECSharpComponent component)
        {
            state = 105;
            return default;
        }
        /// <summary>
        /// Chooses between two follow-up steps by whether the current parameter syntax has a
        /// default value clause. Every other by-ref variable is left as it was, and the returned
        /// list is always null.
        /// </summary>
        private static List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> TrueTuple(ref int state, ref int nextState, ref int resumeState, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> parameters, ref string code, ref string[] lines, ref object emptyChars, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> typeMap, ref string typeName, ref XDocument project, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string description, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            // No default clause gives 0 * 1 + 169 = 169; a clause such as "= 5" gives 1 * 1 + 169
            // = 170. The step reads parameter.Default, so parameter must already have been set by
            // an earlier step or this line throws a NullReferenceException.
            state = (parameter.Default == null ? 0 : 1) * 1 + 169;
            return default;
        }
        /// <summary>
        /// Advances a loop over parameterList: it moves the shared index forward, then picks
        /// between running the loop body again and leaving the loop.
        /// </summary>
        private static void NonEventAttributeXMLSnippet(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref string sourceText, ref Exception caughtException, ref object emptyChars, ref bool hasErrors, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> parameters, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> parameterList, ref string parameterName, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator parameterEnumerator, ref EnumEqualityComparerCallContextSecurityData.CerHashtableSetError currentParameter, ref EnumEqualityComparerCallContextSecurityData.CerHashtableSetError nextParameter, ref DefaultInterpolatedStringHandler messageBuilder, ref string typeName, ref int parameterCount, ref string inputName, ref string outputName, ref string description, ref string nickName, ref DefaultInterpolatedStringHandler messageBuilder2, ref DefaultInterpolatedStringHandler messageBuilder3, ref DefaultInterpolatedStringHandler messageBuilder4, ref string accessName, ref DefaultInterpolatedStringHandler messageBuilder5, ref DefaultInterpolatedStringHandler messageBuilder6, ref DefaultInterpolatedStringHandler messageBuilder7, ref string paramTypeName, ref int parameterIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler messageBuilder8, ref DefaultInterpolatedStringHandler messageBuilder9, ref string header, ref int headerIndex, ref DefaultInterpolatedStringHandler messageBuilder10, ref string code, ref int lineIndex, ref List<string> knownUsings, ref List<string> usings, ref string[] lines, ref int index, ref string line, ref string usingLine, ref string trimmedLine, ref string body, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler messageBuilder11, ref string wrappedCode, ref string projectPath, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception compileException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            // The increment comes before the test so the comparison sees the next position; since
            // parameterIndex is by ref, later steps read the new value as well.
            parameterIndex = parameterIndex + 1;
            // With three entries and parameterIndex going from 1 to 2, 2 < 3 gives 1 * -7 + 334 =
            // 327 and the loop runs again; going from 2 to 3 gives 0 * -7 + 334 = 334 and the loop
            // ends. The negative factor puts the continue step seven below the exit step.
            state = (parameterIndex < parameterList.Count ? 1 : 0) * -7 + 334;
        }
        /// <summary>
        /// Belongs to the project XML edit and only tests whether an item group node is at hand.
        /// The document, nodes and attributes are passed through unchanged.
        /// </summary>
        private static void CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGINSTALLNotifyEvent(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref object emptyChars, ref string projectPath, ref string projectText, ref string packageName, ref string packageVersion, ref XmlDocument document, ref XmlNode root, ref string namespaceUri, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute includeAttribute, ref XmlNode itemGroup, ref IDisposable disposable, ref XmlElement reference, ref XmlAttribute versionAttribute, ref XmlElement newItemGroup, ref XmlElement newReference, ref string saveText, ref Exception caughtException, 
            CodeIDECSharpComponent component)
        {
            // A non-null itemGroup gives 0 * 3 + 463 = 463; a null one gives 1 * 3 + 463 = 466, so
            // the two outcomes lead to separate steps.
            state = (itemGroup != null ? 0 : 1) * 3 + 463;
        }
        /// <summary>
        /// Executes the prepared script, stores its return value on the component, then branches on
        /// whether that value is null.
        /// </summary>
        private static void ReadOnlyListSetPermission(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref string sourceText, ref Exception caughtException, ref object emptyChars, ref bool hasErrors, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> parameters, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> parameterList, ref string parameterName, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator parameterEnumerator, ref EnumEqualityComparerCallContextSecurityData.CerHashtableSetError currentParameter, ref EnumEqualityComparerCallContextSecurityData.CerHashtableSetError nextParameter, ref DefaultInterpolatedStringHandler messageBuilder, ref string typeName, ref int parameterCount, ref string inputName, ref string outputName, ref string description, ref string nickName, ref DefaultInterpolatedStringHandler messageBuilder2, ref DefaultInterpolatedStringHandler messageBuilder3, ref DefaultInterpolatedStringHandler messageBuilder4, ref string accessName, ref DefaultInterpolatedStringHandler messageBuilder5, ref DefaultInterpolatedStringHandler messageBuilder6, ref DefaultInterpolatedStringHandler messageBuilder7, ref string paramTypeName, ref int parameterIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler messageBuilder8, ref DefaultInterpolatedStringHandler messageBuilder9, ref string header, ref int headerIndex, ref DefaultInterpolatedStringHandler messageBuilder10, ref string code, ref int lineIndex, ref List<string> knownUsings, ref List<string> usings, ref string[] lines, ref int index, ref string line, ref string usingLine, ref string trimmedLine, ref string body, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler messageBuilder11, ref string wrappedCode, ref string projectPath, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception compileException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            // The script is copied to a local before the call; the shared script variable itself
            // is not changed here.
            Script<object> runningScript = script;
            // A default token can never be cancelled, so once started the run lasts until the
            // script finishes or throws. The token is also written back to the shared
            // cancellationToken.
            cancellationToken = default(CancellationToken);
            // RunAsync gets null globals and a null exception filter, so an exception thrown by
            // the script is not kept in the returned state. Reading .Result blocks the calling
            // thread until the run is done, and a failure comes out of this line as an
            // AggregateException.
            scriptState = runningScript.RunAsync(null, null, cancellationToken).Result;
            // The return value is kept in a component field, so it outlives this step and stays
            // readable by other code on the same component. It is null when the script ends
            // without producing a value.
            component.FileDialogPermissionSafeLsaPolicyHandle = scriptState.ReturnValue;
            // A non-null return value gives 0 * 2 + 384 = 384; a null one gives 1 * 2 + 384 = 386.
            state = (component.FileDialogPermissionSafeLsaPolicyHandle != null ? 0 : 1) * 2 + 384;
        }
        /// <summary>
        /// Tests whether the component's TopLevelAssemblyTypeResolversetAsInt holds any text and
        /// picks the next step from the answer. The returned string is always null and result is
        /// not written.
        /// </summary>
        private static string haveWrittenPreambleRegistryPermission(ref int state, ref int nextState, ref int resumeState, ref object emptyChars, ref string result, CodeIDECSharpComponent component)
        {
            string current = component.TopLevelAssemblyTypeResolversetAsInt;
            // A zero-length char array turns into an empty string below; the array itself is also
            // kept in the shared emptyChars slot.
            char[] chars = new char[0];
            emptyChars = chars;
            // The != operator on strings compares by value: "abc" gives 0 * 1 + 9 = 9, "" gives 1
            // * 1 + 9 = 10. A null value also differs from the empty string, so null leads to 9 as
            // well.
            state = (current != new string(chars) ? 0 : 1) * 1 + 9;
            return default;
        }
        /// <summary>
        /// Writes 0 into nextState and nothing else; every other by-ref variable, state included,
        /// keeps its value.
        /// </summary>
        private static void SetResultgetHasEmbeddedSource(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref string result, ref object emptyChars, ref string source, ref string target, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> propertyEnumerator, ref KeyValuePair<string, string> property, ref string key, ref string value, ref string line, ref string text, ref DefaultInterpolatedStringHandler messageBuilder, CodeIDECSharpComponent component)
        {
            nextState = 0;
        }
        /// <summary>
        /// Tests whether the current property name is empty and picks the next step from it. The
        /// returned list is always null.
        /// </summary>
        private static List<string> NewSlotbodyWithLocal(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref List<string> result, ref object emptyChars, ref CancellationToken cancellationToken, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> propertyEnumerator, ref KeyValuePair<string, string> property, ref string propertyName, ref string propertyValue, ref DefaultInterpolatedStringHandler messageBuilder, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageName, ref Exception caughtException, string projectText, CodeIDECSharpComponent component)
        {
            // Reading into a local means the test uses the name as it stands at this step.
            string name = propertyName;
            char[] chars = new char[0];
            emptyChars = chars;
            // A name such as "Version" gives 0 * 4 + 100 = 100; an empty name gives 1 * 4 + 100 =
            // 104. A null name is not equal to the empty string, so it also leads to 100.
            state = (name != new string(chars) ? 0 : 1) * 4 + 100;
            return default;
        }
        /// <summary>
        /// Advances a loop over the parts array, one index per call. The input string and the other
        /// lists are left alone, and the returned string is always null.
        /// </summary>
        private static string FreeNativeOverlappedByValTStr(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref TargetSiteUnknownWrapper context, ref object emptyChars, ref string text, ref HashSet<string> seen, ref List<string> items, ref List<string>.Enumerator itemEnumerator, ref List<string> first, ref List<string> second, ref string[] parts, ref int partIndex, ref string part, ref string trimmed, ref List<string>.Enumerator secondEnumerator, ref string name, ref List<string> found, ref List<string> missing, ref string line, ref string joined, ref string result, ref List<string> output, 
            string input)
        {
            // Incrementing first means the bound check below applies to the position the next step
            // will read.
            partIndex = partIndex + 1;
            // With four parts and partIndex going from 2 to 3, 3 < 4 gives 1 * -6 + 279 = 273 and
            // the loop goes on; going from 3 to 4 gives 0 * -6 + 279 = 279 and it stops. A null
            // parts array throws here.
            state = (partIndex < parts.Length ? 1 : 0) * -6 + 279;
            return default;
        }
        /// <summary>
        /// Writes 0 into nextState and leaves every other by-ref variable, including state,
        /// unchanged.
        /// </summary>
        private static void FieldOffsetAttributegetRegisteredHandlers(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref string result, ref object emptyChars, ref string source, ref string target, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> propertyEnumerator, ref KeyValuePair<string, string> property, ref string key, ref string value, ref string line, ref string text, ref DefaultInterpolatedStringHandler messageBuilder, CodeIDECSharpComponent component)
        {
            nextState = 0;
        }
        /// <summary>
        /// Clears className and moves to step 125, returning false without touching found, isMatch
        /// or any syntax or symbol variable.
        /// </summary>
        private static bool TryUpdateFindTokenByIndex(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref object emptyChars, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool isDerived, ref bool found, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol classBase, ref bool isMatch, ref Exception caughtException, ref string className, 
            string code)
        {
            // Resetting to null drops any class name left over from an earlier pass through these
            // steps.
            className = null;
            state = 125;
            return default;
        }
        /// <summary>
        /// Moves straight to step 374 with no test and no other write; all shared variables pass
        /// through as they are.
        /// </summary>
        private static void StrongNameGetPublicKeyTemplate(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref string sourceText, ref Exception caughtException, ref object emptyChars, ref bool hasErrors, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> parameters, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> parameterList, ref string parameterName, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator parameterEnumerator, ref EnumEqualityComparerCallContextSecurityData.CerHashtableSetError currentParameter, ref EnumEqualityComparerCallContextSecurityData.CerHashtableSetError nextParameter, ref DefaultInterpolatedStringHandler messageBuilder, ref string typeName, ref int parameterCount, ref string inputName, ref string outputName, ref string description, ref string nickName, ref DefaultInterpolatedStringHandler messageBuilder2, ref DefaultInterpolatedStringHandler messageBuilder3, ref DefaultInterpolatedStringHandler messageBuilder4, ref string accessName, ref DefaultInterpolatedStringHandler messageBuilder5, ref DefaultInterpolatedStringHandler messageBuilder6, ref DefaultInterpolatedStringHandler messageBuilder7, ref string paramTypeName, ref int parameterIndex, ref GH_ParamAccess access, 
            ref DefaultInterpolatedStringHandler messageBuilder8, ref DefaultInterpolatedStringHandler messageBuilder9, ref string header, ref int headerIndex, ref DefaultInterpolatedStringHandler messageBuilder10, ref string code, ref int lineIndex, ref List<string> knownUsings, ref List<string> usings, ref string[] lines, ref int index, ref string line, ref string usingLine, ref string trimmedLine, ref string body, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler messageBuilder11, ref string wrappedCode, ref string projectPath, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception compileException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            state = 374;
        }
        /// <summary>
        /// Checks whether the current using line is already in knownUsings, so a line seen before
        /// and a new one lead to different steps.
        /// </summary>
        private static void EventArgsPoprefpopipop(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref string sourceText, ref Exception caughtException, ref object emptyChars, ref bool hasErrors, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> parameters, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> parameterList, ref string parameterName, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator parameterEnumerator, ref EnumEqualityComparerCallContextSecurityData.CerHashtableSetError currentParameter, ref EnumEqualityComparerCallContextSecurityData.CerHashtableSetError nextParameter, ref DefaultInterpolatedStringHandler messageBuilder, ref string typeName, ref int parameterCount, ref string inputName, ref string outputName, ref string description, ref string nickName, ref DefaultInterpolatedStringHandler messageBuilder2, ref DefaultInterpolatedStringHandler messageBuilder3, ref DefaultInterpolatedStringHandler messageBuilder4, ref string accessName, ref DefaultInterpolatedStringHandler messageBuilder5, ref DefaultInterpolatedStringHandler messageBuilder6, ref DefaultInterpolatedStringHandler messageBuilder7, ref string paramTypeName, ref int parameterIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler messageBuilder8, ref DefaultInterpolatedStringHandler messageBuilder9, ref string header, ref int headerIndex, ref DefaultInterpolatedStringHandler messageBuilder10, ref string code, ref int lineIndex, ref List<string> knownUsings, ref List<string> usings, ref string[] lines, ref int index, ref string line, ref string usingLine, ref string trimmedLine, ref string body, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler messageBuilder11, ref string wrappedCode, ref string projectPath, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception compileException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            // List.Contains compares strings by value: a line already in knownUsings gives 1 * 1 +
            // 349 = 350, a new one gives 0 * 1 + 349 = 349. A null knownUsings throws a
            // NullReferenceException.
            state = (knownUsings.Contains(usingLine) ? 1 : 0) * 1 + 349;
        }
        /// <summary>
        /// Moves straight to step 76 with no test; nextState and every other shared variable are
        /// left unchanged.
        /// </summary>
        private static void getManagedThreadIdEqual(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref string result, ref object emptyChars, ref string source, ref string target, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> propertyEnumerator, ref KeyValuePair<string, string> property, ref string key, ref string value, ref string line, ref string text, ref DefaultInterpolatedStringHandler messageBuilder, CodeIDECSharpComponent component)
        {
            state = 76;
        }
        /// <summary>
        /// Places one input value into the argument array at the current argument position, then
        /// moves to step 190.
        /// </summary>
        private static void VerifyContextReadBytes(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref object emptyChars, ref object[] inputs, ref object[] arguments, ref int argumentCount, ref int argumentIndex, ref object value, ref Type listType, ref object list, ref MethodInfo addMethod, ref object[] addArguments, ref MethodInfo getDataMethod, ref object data, ref Type treeType, ref object tree, ref MethodInfo getTreeMethod, ref object[] treeArguments, ref object[] dataArguments, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> parameters, ref int inputIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception caughtException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // argumentIndex must lie between 0 and arguments.Length - 1, or this line throws an
            // IndexOutOfRangeException; an existing entry at that slot is overwritten.
            arguments[argumentIndex] = value;
            state = 190;
        }
        /// <summary>
        /// Handles a generic parameter type by using its element type and marking the parameter as
        /// list access. The returned list is always null.
        /// </summary>
        private static List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> SelfSidGetObjectForNativeVariant(ref int state, ref int nextState, ref int resumeState, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> parameters, ref string code, ref string[] lines, ref object emptyChars, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> typeMap, ref string typeName, ref XDocument project, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string description, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            // For List<double>, TypeArguments is [double], so parameterType becomes double. A type
            // with no type arguments leaves the array empty, and reading index 0 then throws.
            typeArguments = namedType.TypeArguments;
            parameterType = typeArguments[0];
            // List access makes Grasshopper pass the whole list to one call instead of one item
            // per call; a later step can still change access.
            access = GH_ParamAccess.list;
            state = 167;
            return default;
        }
        /// <summary>
        /// Prepares to build code text line by line, starting from an empty string at the first
        /// line, then moves to step 342.
        /// </summary>
        private static void GetEnvironmentVariablesGetUserStoreForDomain(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref string sourceText, ref Exception caughtException, ref object emptyChars, ref bool hasErrors, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> parameters, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> parameterList, ref string parameterName, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator parameterEnumerator, ref EnumEqualityComparerCallContextSecurityData.CerHashtableSetError currentParameter, ref EnumEqualityComparerCallContextSecurityData.CerHashtableSetError nextParameter, ref DefaultInterpolatedStringHandler messageBuilder, ref string typeName, ref int parameterCount, ref string inputName, ref string outputName, ref string description, ref string nickName, ref DefaultInterpolatedStringHandler messageBuilder2, ref DefaultInterpolatedStringHandler messageBuilder3, ref DefaultInterpolatedStringHandler messageBuilder4, ref string accessName, ref DefaultInterpolatedStringHandler messageBuilder5, ref DefaultInterpolatedStringHandler messageBuilder6, ref DefaultInterpolatedStringHandler messageBuilder7, ref string paramTypeName, ref int parameterIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler messageBuilder8, ref DefaultInterpolatedStringHandler messageBuilder9, ref string header, ref int headerIndex, ref DefaultInterpolatedStringHandler messageBuilder10, ref string code, ref int lineIndex, ref List<string> knownUsings, ref List<string> usings, ref string[] lines, ref int index, ref string line, ref string usingLine, ref string trimmedLine, ref string body, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler messageBuilder11, ref string wrappedCode, ref string projectPath, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception compileException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            // The empty char array is kept in emptyChars as well as being turned into the empty
            // starting string.
            char[] chars = new char[0];
            emptyChars = chars;
            // Clearing code and setting lineIndex to 0 together keep text or a position from an
            // earlier build from carrying over into this one.
            code = new string(chars);
            lineIndex = 0;
            state = 342;
        }
        /// <summary>
        /// Returns false and writes 0 into nextState; type and methodName are never read, and the
        /// by-ref method is left as it was.
        /// </summary>
        private static bool FUNCPUREVIRTUALGetParameters(ref int state, ref int nextState, ref int resumeState, ref MethodInfo method, Type type, string methodName)
        {
            bool found = false;
            nextState = 0;
            return found;
        }
        /// <summary>
        /// Ends the walk over packages by releasing the package enumerator and writing 1 into
        /// nextState.
        /// </summary>
        private static void OpenStandardOutputOpenDelegateOnly(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref string sourceText, ref Exception caughtException, ref object emptyChars, ref bool hasErrors, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> parameters, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> parameterList, ref string parameterName, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator parameterEnumerator, ref EnumEqualityComparerCallContextSecurityData.CerHashtableSetError currentParameter, ref EnumEqualityComparerCallContextSecurityData.CerHashtableSetError nextParameter, ref DefaultInterpolatedStringHandler messageBuilder, ref string typeName, ref int parameterCount, ref string inputName, ref string outputName, ref string description, ref string nickName, ref DefaultInterpolatedStringHandler messageBuilder2, ref DefaultInterpolatedStringHandler messageBuilder3, ref DefaultInterpolatedStringHandler messageBuilder4, ref string accessName, ref DefaultInterpolatedStringHandler messageBuilder5, ref DefaultInterpolatedStringHandler messageBuilder6, ref DefaultInterpolatedStringHandler messageBuilder7, ref string paramTypeName, ref int parameterIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler messageBuilder8, 
            ref DefaultInterpolatedStringHandler messageBuilder9, ref string header, ref int headerIndex, ref DefaultInterpolatedStringHandler messageBuilder10, ref string code, ref int lineIndex, ref List<string> knownUsings, ref List<string> usings, ref string[] lines, ref int index, ref string line, ref string usingLine, ref string trimmedLine, ref string body, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler messageBuilder11, ref string wrappedCode, ref string projectPath, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception compileException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, 
            ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            // Dispose frees what the enumerator holds; a null packageEnumerator makes this line
            // throw a NullReferenceException before nextState is set.
            packageEnumerator.Dispose();
            // Only nextState is written here, so state keeps the value it had when this step
            // began.
            nextState = 1;
        }
    }
}
