/*
 * Each static method here performs one small step of a state machine. It receives the machine's
 * locals by ref, does one action, and writes the next step number into state; a few steps instead
 * write nextState and resumeState and leave state as it is. The actions include advancing an
 * index, moving an enumerator, running a compiled script, testing a file or reporting an error.
 * Two-way branches are computed arithmetically: a 0 or 1 flag is multiplied by a stride and added
 * to a base, which yields one of two state numbers. Every method with a return type returns its
 * default, so results leave only through the ref parameters. Methods sharing a parameter list pass
 * data to each other only through those ref locals.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Eto.Forms;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Text;
using Rhino.Geometry;
using Rhino.Geometry.Collections;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Advances paramIndex over declaredParams and picks the next state. It keeps looping while
        /// the incremented index is still inside the list and leaves the loop once the index
        /// reaches Count.
        /// </summary>
        private static void getAceFlagsgetCLRSurrogateSection(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref string scriptPath, ref Exception caughtException, ref object boxedValue, ref bool changed, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> declaredParams, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> existingParams, ref string source, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc>.Enumerator paramEnumerator, ref IsInterfacegetUtcDateTime.setCurrencySymbolStloc declaredParam, ref IsInterfacegetUtcDateTime.setCurrencySymbolStloc existingParam, ref string paramName, ref int paramIndex, ref string paramType, ref string paramDescription, ref string paramNickName, ref string typeHint, ref string accessText, ref string defaultText, ref int outputIndex, ref GH_ParamAccess access, ref string accessName, ref int lineIndex, ref string line, ref int inputIndex, ref List<string> lines, ref List<string> names, ref string[] tokens, ref int tokenIndex, ref string token, ref string trimmed, ref string key, ref string value, ref (int, int) span, ref string header, ref string body, ref XDocument document, ref IEnumerator<string> elementEnumerator, ref string elementText, ref string attributeText, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string resolved, ref Exception loadException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            int nextIndex = paramIndex + 1;
            // The increment is written back through the ref parameter, so the bound check below
            // and any later step that reads paramIndex both see the new value.
            paramIndex = nextIndex;
            // For example, with declaredParams.Count 3 and paramIndex going from 1 to 2, 2 < 3
            // gives 1 * -16 + 334 = 318. On the next call 2 becomes 3, 3 < 3 is false, and the
            // result is 0 * -16 + 334 = 334. An empty list also yields 334 on the first increment.
            int next = ((paramIndex < declaredParams.Count) ? 1 : 0) * -16 + 334;
            state = next;
        }

        /// <summary>
        /// Walks one level up the Roslyn base-type chain held in baseType. The branch depends on
        /// whether a further ancestor exists. The bool return value is always default and carries
        /// no meaning.
        /// </summary>
        private static bool ConstructorNamePadding(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref object boxedValue, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol componentSymbol, ref bool found, ref bool isComponent, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseType, ref bool inheritsBase, ref Exception caughtException, ref string className, string variableName)
        {
            // baseType must be non-null on entry, or this line throws. The walk ends because
            // Roslyn reports a null BaseType above the root of a class hierarchy, for example for
            // object.
            INamedTypeSymbol nextBase = baseType.BaseType;
            baseType = nextBase;
            int hasBase;
            if (baseType == null) hasBase = 0; else
            { hasBase = 1; }
            // A further base gives 1 * -5 + 142 = 137, so the walk continues. Reaching the top
            // gives 0 * -5 + 142 = 142.
            int next = hasBase * -5 + 142;
            state = next;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Steps the shared parameter enumerator once and chooses between the element-handling
        /// state and the exit state.
        /// </summary>
        private static void NowgetFrameworkName(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref string scriptPath, ref Exception caughtException, ref object boxedValue, ref bool changed, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> declaredParams, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> existingParams, ref string source, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc>.Enumerator paramEnumerator, ref IsInterfacegetUtcDateTime.setCurrencySymbolStloc declaredParam, ref IsInterfacegetUtcDateTime.setCurrencySymbolStloc existingParam, ref string paramName, ref int paramIndex, ref string paramType, ref string paramDescription, ref string paramNickName, ref string typeHint, ref string accessText, ref string defaultText, ref int outputIndex, ref GH_ParamAccess access, ref string accessName, ref int lineIndex, ref string line, ref int inputIndex, ref List<string> lines, ref List<string> names, ref string[] tokens, ref int tokenIndex, ref string token, ref string trimmed, ref string key, ref string value, ref (int, int) span, ref string header, ref string body, ref XDocument document, ref IEnumerator<string> elementEnumerator, ref string elementText, ref string attributeText, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string resolved, ref Exception loadException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            int hasMore;
            // List<T>.Enumerator is a struct, so it must be advanced through the ref parameter.
            // Calling MoveNext on a copy would leave the caller's enumerator where it was and the
            // loop would never progress. MoveNext also throws if the list was changed since
            // enumeration began.
            if (paramEnumerator.MoveNext()) hasMore = 1; else
            { hasMore = 0; }
            // An element gives 1 * -2 + 307 = 305. Exhaustion gives 0 * -2 + 307 = 307.
            int next = hasMore * -2 + 307;
            state = next;
        }

        /// <summary>
        /// Tests the component's entry at inputIndex and branches on whether it is marked as an
        /// output. inputIndex must lie within that collection's range, or the indexer fails before
        /// state is set.
        /// </summary>
        private static void ServerSecuritygetCanSeek(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref string scriptPath, ref Exception caughtException, ref object boxedValue, ref bool changed, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> declaredParams, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> existingParams, ref string source, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc>.Enumerator paramEnumerator, ref IsInterfacegetUtcDateTime.setCurrencySymbolStloc declaredParam, ref IsInterfacegetUtcDateTime.setCurrencySymbolStloc existingParam, ref string paramName, ref int paramIndex, ref string paramType, ref string paramDescription, ref string paramNickName, ref string typeHint, ref string accessText, ref string defaultText, ref int outputIndex, ref GH_ParamAccess access, ref string accessName, ref int lineIndex, ref string line, ref int inputIndex, ref List<string> lines, ref List<string> names, ref string[] tokens, ref int tokenIndex, ref string token, ref string trimmed, ref string key, ref string value, ref (int, int) span, ref string header, ref string body, ref XDocument document, ref IEnumerator<string> elementEnumerator, ref string elementText, ref string attributeText, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string resolved, ref Exception loadException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            int isOutput;
            // The local is 1 when the entry is not an output and 0 when it is, so the flag reads
            // inverted relative to its name.
            if (component.CopyToAsyncInternaldTypeLibTypeAttribute[inputIndex].IsOutput) isOutput = 0; else
            { isOutput = 1; }
            // An output entry gives 0 + 347 = 347. Any other entry gives 1 + 347 = 348.
            int next = isOutput * 1 + 347;
            state = next;
        }

        /// <summary>
        /// Marks the request as handled and exits through nextState 4 and resumeState 21. This step
        /// does not touch state, and it returns a default bool that carries no result.
        /// </summary>
        private static bool RemoteAppEntryFileAssociationEntryFieldId(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref string firstText, ref string secondText, ref string thirdText, ref bool handled, ref string name, ref object boxedValue, CodeIDECSharpComponent component, string prefix)
        {
            bool isHandled = true;
            handled = isHandled;
            nextState = 4;
            resumeState = 21;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Converts one raw argument with getSiteUI and stores it at argumentIndex. The step then
        /// moves unconditionally to state 198.
        /// </summary>
        private static void RemotingConfigurationInterfaceForwardingSupport(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref object instance, ref object[] arguments, ref object[] convertedArguments, ref int argumentCount, ref int argumentIndex, ref object rawArgument, ref Type instanceType, ref object returnValue, ref MethodInfo runMethod, ref object[] runArguments, ref MethodInfo setMethod, ref object outputValue, ref Type outputType, ref object convertedOutput, ref MethodInfo setDataMethod, ref object[] setDataArguments, ref object[] outputArguments, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> parameters, ref int parameterIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception caughtException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // argumentIndex must be below convertedArguments.Length. The converted value replaces
            // whatever was in that slot, and rawArgument itself is left unchanged.
            convertedArguments[argumentIndex] = BaseOctetApplicationIsolationByUser.TypedReferenceConcurrentScheduler.getSiteUI(rawArgument);
            state = 198;
        }

        /// <summary>
        /// Starts the parameter-collection sequence by giving result a fresh empty list, resolving
        /// the script path and branching on whether that file exists. The list is built in the ref
        /// result, and the method's own return value is always default.
        /// </summary>
        private static List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> PropertyAttributesSerializationMask(ref int state, ref int nextState, ref int resumeState, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> result, ref string scriptPath, ref string[] lines, ref object boxedValue, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax runMethod, ref Dictionary<string, string> docs, ref string paramName, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string identifierText, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isList, ref string typeName, ref bool isOptional, ref bool isOutput, CodeIDECSharpComponent component)
        {
            List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> newList = new List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc>();
            // The previous contents of result are dropped here, before any file check, so the list
            // begins empty whichever branch follows.
            result = newList;
            string path = component.GetScriptFilePath();
            scriptPath = path;
            // File.Exists returns false rather than throwing for a null, empty or malformed path,
            // or for a directory, so such a scriptPath takes the 162 branch. An existing file
            // gives 1 + 162 = 163.
            int next = ((File.Exists(scriptPath)) ? 1 : 0) * 1 + 162;
            state = next;
            List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> returned = default;
            return returned;
        }

        /// <summary>
        /// Runs the prepared script to completion and stores its return value on the component. It
        /// then branches on whether that value is null. The bool it returns is always default.
        /// </summary>
        private static bool UpnNamegetKeepAlive(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref object boxedValue, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref bool failed, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            Script<object> current = script;
            // A default CancellationToken can never be cancelled, so once the run starts it cannot
            // be stopped through this token.
            cancellationToken = default(CancellationToken);
            // Blocking on Result makes the step synchronous, so the calling thread waits until the
            // script finishes. An exception thrown by the script, or by a failed compilation,
            // reaches the caller wrapped in an AggregateException before state is assigned.
            ScriptState<object> ranState = current.RunAsync(null, null, cancellationToken).Result;
            scriptState = ranState;
            // The field is overwritten on every run, including with null, so a value from an
            // earlier run does not survive a run that returns nothing.
            component.setAccessMaskAlways = scriptState.ReturnValue;
            int hasValue;
            if (component.setAccessMaskAlways != null) hasValue = 0; else
            { hasValue = 1; }
            // A non-null return gives 0 * 2 + 409 = 409. A null return gives 1 * 2 + 409 = 411.
            int next = hasValue * 2 + 409;
            state = next;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Exit step that writes 0 to nextState and leaves state and resumeState untouched.
        /// </summary>
        private static void SetAllDateTimePatternsForegroundColor(ref int state, ref int nextState, ref int resumeState)
        {
            nextState = 0;
        }

        /// <summary>
        /// One iteration of splitting parts into references. It appends the current part, advances
        /// partIndex, and loops until every part has been visited. The string return value is
        /// always default.
        /// </summary>
        private static string MinBinaryLengthOpenMethod(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref CodeIDECSharpComponent.GuidResultContractPublicPropertyNameAttribute settings, ref object boxedValue, ref string text, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usings, ref List<string> references, ref string[] parts, ref int partIndex, ref string part, ref string trimmed, ref List<string>.Enumerator referenceEnumerator, ref string reference, ref List<string> imported, ref List<string> resolvedReferences, ref string path, ref string fileName, ref string directory, ref List<string> results, string code)
        {
            // references is a plain List and this step does not consult seen, so a part that
            // occurs twice is appended twice.
            references.Add(part);
            int nextIndex = partIndex + 1;
            partIndex = nextIndex;
            int hasMore;
            if (partIndex < parts.Length) hasMore = 1; else
            { hasMore = 0; }
            // With parts.Length 2 and partIndex going from 0 to 1, 1 < 2 gives 1 * -6 + 269 = 263.
            // The next pass takes 1 to 2 and gives 0 * -6 + 269 = 269.
            int next = hasMore * -6 + 269;
            state = next;
            string result = default;
            return result;
        }

        /// <summary>
        /// Takes the enumerator's current pair, hands both halves to UserProfileDesktop, and
        /// branches on whether it produced a value.
        /// </summary>
        private static void EuropeanNumberTerminatorLetterNumber(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref string scriptPath, ref Exception caughtException, ref object boxedValue, ref bool changed, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> declaredParams, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> existingParams, ref string source, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc>.Enumerator paramEnumerator, ref IsInterfacegetUtcDateTime.setCurrencySymbolStloc declaredParam, ref IsInterfacegetUtcDateTime.setCurrencySymbolStloc existingParam, ref string paramName, ref int paramIndex, ref string paramType, ref string paramDescription, ref string paramNickName, ref string typeHint, ref string accessText, ref string defaultText, ref int outputIndex, ref GH_ParamAccess access, ref string accessName, ref int lineIndex, ref string line, ref int inputIndex, ref List<string> lines, ref List<string> names, ref string[] tokens, ref int tokenIndex, ref string token, ref string trimmed, ref string key, ref string value, ref (int, int) span, ref string header, ref string body, ref XDocument document, ref IEnumerator<string> elementEnumerator, ref string elementText, ref string attributeText, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string resolved, ref Exception loadException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            // Current is meaningful only after MoveNext has returned true. This step assumes an
            // earlier step has already advanced pairEnumerator.
            ValueTuple<string, string> currentPair = pairEnumerator.Current;
            pair = currentPair;
            string found = BaseOctetApplicationIsolationByUser.DecoderExceptionFallbackFailDebug.UserProfileDesktop(pair.Item1, pair.Item2);
            resolved = found;
            int hasResolved;
            if (resolved != null) hasResolved = 0; else
            { hasResolved = 1; }
            // A non-null resolved gives 0 * 2 + 379 = 379. A null gives 1 * 2 + 379 = 381.
            int next = hasResolved * 2 + 379;
            state = next;
        }

        /// <summary>
        /// Releases the dictionary-entry enumerator and leaves through nextState 3. After Dispose,
        /// entryEnumerator must not be advanced or read again.
        /// </summary>
        private static void IsWellKnownUnregister(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref string text, ref object boxedValue, ref string key, ref string value, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string name, ref string path, ref string fullPath, ref string content, CodeIDECSharpComponent component)
        {
            entryEnumerator.Dispose();
            nextState = 3;
        }

        /// <summary>
        /// Stores the folder returned by AbbreviatedMonthGenitiveNamesgetCurrentContext and moves
        /// on to state 106. MethodImplOptionsMemberFilter shares this parameter list and branches
        /// on whether folder is null. The List return value is always default.
        /// </summary>
        private static List<string> GetDirectoryNamesIBindableIterable(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref List<string> results, ref object boxedValue, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string folder, ref string resolved, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string resolvedPath, ref Exception caughtException, string name, CodeIDECSharpComponent component)
        {
            string currentFolder = AbbreviatedMonthGenitiveNamesgetCurrentContext();
            folder = currentFolder;
            state = 106;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Clears className and moves to state 133. Later reads of className therefore see null
        /// unless another step assigns it. The bool return value is always default.
        /// </summary>
        private static bool IdentityReferenceInvariant(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref object boxedValue, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol componentSymbol, ref bool found, ref bool isComponent, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseType, ref bool inheritsBase, ref Exception caughtException, ref string className, string variableName)
        {
            string noName = null;
            className = noName;
            state = 133;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Branches on the folder stored earlier in this sequence. The List return value is always
        /// default.
        /// </summary>
        private static List<string> MethodImplOptionsMemberFilter(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref List<string> results, ref object boxedValue, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string folder, ref string resolved, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string resolvedPath, ref Exception caughtException, string name, CodeIDECSharpComponent component)
        {
            int hasFolder;
            if (folder != null) hasFolder = 0; else
            { hasFolder = 1; }
            // A non-null folder gives 0 * 5 + 107 = 107. A null folder gives 1 * 5 + 107 = 112.
            int next = hasFolder * 5 + 107;
            state = next;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Has the component ensure its script files and then moves to state 297.
        /// </summary>
        private static void GetRuntimeInterfaceAsIntPtrNormalize(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref string scriptPath, ref Exception caughtException, ref object boxedValue, ref bool changed, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> declaredParams, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> existingParams, ref string source, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc>.Enumerator paramEnumerator, ref IsInterfacegetUtcDateTime.setCurrencySymbolStloc declaredParam, ref IsInterfacegetUtcDateTime.setCurrencySymbolStloc existingParam, ref string paramName, ref int paramIndex, ref string paramType, ref string paramDescription, ref string paramNickName, ref string typeHint, ref string accessText, ref string defaultText, ref int outputIndex, ref GH_ParamAccess access, ref string accessName, ref int lineIndex, ref string line, ref int inputIndex, ref List<string> lines, ref List<string> names, ref string[] tokens, ref int tokenIndex, ref string token, ref string trimmed, ref string key, ref string value, ref (int, int) span, ref string header, ref string body, ref XDocument document, ref IEnumerator<string> elementEnumerator, ref string elementText, ref string attributeText, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string resolved, ref Exception loadException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            // If this call throws, the exception leaves before state is written, so state still
            // holds the value from the previous step.
            component.EnsureScriptFiles();
            state = 297;
        }

        /// <summary>
        /// Advances the Roslyn parameter-list enumerator once and branches between processing the
        /// next parameter and leaving the loop.
        /// </summary>
        private static List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> DllImportSearchPathAtCData(ref int state, ref int nextState, ref int resumeState, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> result, ref string scriptPath, ref string[] lines, ref object boxedValue, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax runMethod, ref Dictionary<string, string> docs, ref string paramName, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string identifierText, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isList, ref string typeName, ref bool isOptional, ref bool isOutput, CodeIDECSharpComponent component)
        {
            // SeparatedSyntaxList<T>.Enumerator is a struct, so it too only progresses through the
            // ref parameter. Another parameter gives 1 * -13 + 180 = 167, and the end of the list
            // gives 180.
            int next = (parameterEnumerator.MoveNext() ? 1 : 0) * -13 + 180;
            state = next;
            List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> returned = default;
            return returned;
        }

        /// <summary>
        /// Branches on the access mode of the current parameter. List access and every other mode,
        /// item or tree, lead to separate states.
        /// </summary>
        private static void FromMinutesgetTypes(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref object instance, ref object[] arguments, ref object[] convertedArguments, ref int argumentCount, ref int argumentIndex, ref object rawArgument, ref Type instanceType, ref object returnValue, ref MethodInfo runMethod, ref object[] runArguments, ref MethodInfo setMethod, ref object outputValue, ref Type outputType, ref object convertedOutput, ref MethodInfo setDataMethod, ref object[] setDataArguments, ref object[] outputArguments, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> parameters, ref int parameterIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception caughtException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // List access gives (1 - 1) * -1 + 211 = 211. Any other mode gives (0 - 1) * -1 + 211
            // = 212.
            int next = ((access == GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 1 + 211;
            state = next;
        }

        /// <summary>
        /// Advances outputIndex over existingParams, looping while the index stays in range.
        /// </summary>
        private static void VTUNKNOWNUnitySerializationHolder(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref string scriptPath, ref Exception caughtException, ref object boxedValue, ref bool changed, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> declaredParams, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> existingParams, ref string source, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc>.Enumerator paramEnumerator, ref IsInterfacegetUtcDateTime.setCurrencySymbolStloc declaredParam, ref IsInterfacegetUtcDateTime.setCurrencySymbolStloc existingParam, ref string paramName, ref int paramIndex, ref string paramType, ref string paramDescription, ref string paramNickName, ref string typeHint, ref string accessText, ref string defaultText, ref int outputIndex, ref GH_ParamAccess access, ref string accessName, ref int lineIndex, ref string line, ref int inputIndex, ref List<string> lines, ref List<string> names, ref string[] tokens, ref int tokenIndex, ref string token, ref string trimmed, ref string key, ref string value, ref (int, int) span, ref string header, ref string body, ref XDocument document, ref IEnumerator<string> elementEnumerator, ref string elementText, ref string attributeText, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string resolved, ref Exception loadException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            int nextIndex = outputIndex + 1;
            outputIndex = nextIndex;
            int hasMore;
            if (outputIndex < existingParams.Count) hasMore = 1; else
            { hasMore = 0; }
            // With existingParams.Count 2 and outputIndex going from 0 to 1, the result is 1 * -7
            // + 342 = 335. Going from 1 to 2 gives 0 * -7 + 342 = 342. An empty list exits at 342
            // straight away.
            int next = hasMore * -7 + 342;
            state = next;
        }

        /// <summary>
        /// Unconditional jump to state 306 with no other effect on the shared locals.
        /// </summary>
        private static void DecoderNLSRectangularOffset(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref string scriptPath, ref Exception caughtException, ref object boxedValue, ref bool changed, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> declaredParams, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> existingParams, ref string source, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc>.Enumerator paramEnumerator, ref IsInterfacegetUtcDateTime.setCurrencySymbolStloc declaredParam, ref IsInterfacegetUtcDateTime.setCurrencySymbolStloc existingParam, ref string paramName, ref int paramIndex, ref string paramType, ref string paramDescription, ref string paramNickName, ref string typeHint, ref string accessText, ref string defaultText, ref int outputIndex, ref GH_ParamAccess access, ref string accessName, ref int lineIndex, ref string line, ref int inputIndex, ref List<string> lines, ref List<string> names, ref string[] tokens, ref int tokenIndex, ref string token, ref string trimmed, ref string key, ref string value, ref (int, int) span, ref string header, ref string body, ref XDocument document, ref IEnumerator<string> elementEnumerator, ref string elementText, ref string attributeText, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string resolved, ref Exception loadException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            state = 306;
        }

        /// <summary>
        /// Reports message through the component's DefaultIcongetAsError and then exits via
        /// nextState 6 and resumeState 444. state is left unchanged. message is passed exactly as
        /// held, with no null or empty check here.
        /// </summary>
        private static void CustomMarshalerAllFlags(ref int state, ref int nextState, ref int resumeState, Exception pendingException, ref object boxedValue, ref string text, ref string title, ref string message, ref string detail, ref Exception caughtException, CodeIDECSharpComponent component)
        {
            component.DefaultIcongetAsError(message);
            nextState = 6;
            resumeState = 444;
        }

        private static void AddChildResourceManagerAuthority(ref int state, ref int nextState, ref int resumeState, ref object boxedValue, ref string text, ref string code, ref string usings, ref string header, ref string footer, ref string className, ref string namespaceName, ref string folder, ref string fileName, ref string projectName, ref string projectFolder, ref string projectPath, ref string sourcePath, ref string content, ref string escaped, ref string line, ref string body, ref string members, ref string runBody, ref string preamble, ref string outputs, ref string inputs, ref Guid guid, ref string guidText, ref string project, ref string assemblyName, ref string outputPath, string name, string prefix, CodeIDECSharpComponent component)
        {
            // The negated test maps an existing project file to 1 and a missing one to 0, giving
            // 43 and 42 respectively. File.Exists reports false for a null or invalid projectPath,
            // so such a path takes the 42 branch without throwing.
            int next = ((!File.Exists(projectPath)) ? 0 : 1) * 1 + 42;
            state = next;
        }
    }
}
