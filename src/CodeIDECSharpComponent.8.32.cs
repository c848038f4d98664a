/*
 * Static step helpers for a Grasshopper C# script component. Each helper performs one small action
 * on locals passed by ref, then picks what comes next, either by writing a step number to state or
 * by setting branch, sometimes with returnState. The helpers fall into families that share one
 * signature: script reading and compiling, solving with IGH_DataAccess, reading lists of strings
 * from configuration, building parameters, saving XML settings, and filling templates. The
 * component instance is passed in explicitly and carries the shared state: LimitSizeHeaderName,
 * the parsed parameter list, which later steps index by paramIndex, plus
 * DictionaryEnumeratorByKeysUnmanagedCode and ScriptCode. Several conditional steps compute the
 * next state arithmetically as (condition ? 1 : 0) * k + base, so a true and a false test lead to
 * two fixed step numbers.
 */
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Disposes the line enumerator and sets branch to 3 instead of writing a new state. The
        /// other helpers in this script-reading family use the same long ref signature, so any of
        /// them can be swapped in without copying locals.
        /// </summary>
        private static void PurgeAccessRulesGetMethodSigHelper(ref int state, ref int branch, ref int returnState, Exception caughtException, ref string scriptSource, ref Exception readError, ref object result, ref bool hasErrors, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputParams, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputParams, ref string line, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>.Enumerator paramEnumerator, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo currentParam, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo matchedParam, ref string trimmedLine, ref int colonIndex, ref string paramName, ref string typeName, ref string accessText, ref string description, ref string direction, ref string defaultText, ref int paramIndex, ref GH_ParamAccess access, ref string hintName, ref int bracketDepth, ref string body, ref int bodyStart, ref List<string> usingLines, ref List<string> referenceLines, ref string[] lines, ref int lineIndex, ref string header, ref string signature, ref string prefix, ref string suffix, ref ValueTuple<int, int> bodyRange, ref string wrappedCode, ref string configPath, ref XDocument config, ref IEnumerator<string> lineEnumerator, ref string usingLine, ref string referenceName, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> reference, ref string referencePath, ref Exception referenceError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // Dispose is called without a null check, so this step relies on lineEnumerator having
            // been assigned. A separate step tests it for null before choosing between 363 and
            // 364.
            lineEnumerator.Dispose();
            branch = 3;
        }

        /// <summary>
        /// Advances the output loop for the solve family. It bumps outputIndex and setCount
        /// together, so setCount tracks how many outputs have been stepped past along with the
        /// index.
        /// </summary>
        private static void IdentifierAuthorityRuntimeEventInfo(ref int state, ref int branch, ref int returnState, Exception caughtException, ref object scriptInstance, ref object[] invokeArgs, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object inputValue, ref Type scriptType, ref object target, ref MethodInfo runMethod, ref object[] runArgs, ref MethodInfo setupMethod, ref object setupTarget, ref Type globalsType, ref object globals, ref MethodInfo outputMethod, ref object[] outputArgs, ref object[] outputValues, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> parameters, ref int outputIndex, ref int setCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // The increment comes before the bound test below, so the test always sees the index
            // of the next output rather than the one just handled.
            int nextIndex = outputIndex + 1;
            outputIndex = nextIndex;
            int nextCount = setCount + 1;
            setCount = nextCount;
            // When outputs remain, the value is 1 * -8 + 230 = 222, which loops back. When they
            // don't, it is 0 * -8 + 230 = 230. For example, with parameters.Count 3 and
            // outputIndex moving from 2 to 3, the test 3 < 3 is false, so state becomes 230.
            int nextState = (outputIndex < parameters.Count ? 1 : 0) * -8 + 230;
            state = nextState;
        }

        /// <summary>
        /// Template-filling step that only sets branch to 0. None of its ref locals (html,
        /// template, entry, placeholder) are touched here, so they keep whatever earlier steps left
        /// in them.
        /// </summary>
        private static void SystemAclDefaultedGuidTypeInfo(ref int state, ref int branch, ref int returnState, Exception caughtException, ref string result, ref object syncRoot, ref string html, ref string template, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref string placeholder, ref string replacement, CodeIDECSharpComponent component)
        {
            branch = 0;
        }

        /// <summary>
        /// Handles a parameter whose declared type is a generic named type. It takes the first type
        /// argument as the element type and marks the parameter for tree access.
        /// </summary>
        private static List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> NoResourceLookupPredicate(ref int state, ref int branch, ref int returnState, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> parameters, ref string code, ref string[] lines, ref object syncRoot, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax method, ref Dictionary<string, string> descriptions, ref string description, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken modifier, ref string name, ref ITypeSymbol elementType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string typeName, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            // Indexing TypeArguments[0] requires at least one type argument. An ImmutableArray
            // with none throws IndexOutOfRangeException, so this step must only be reached for
            // generic types. For a parameter declared as SomeType<double>, elementType becomes the
            // double symbol.
            ImmutableArray<ITypeSymbol> arguments = namedType.TypeArguments;
            typeArguments = arguments;
            ITypeSymbol firstArgument = typeArguments[0];
            elementType = firstArgument;
            GH_ParamAccess treeAccess = GH_ParamAccess.tree;
            access = treeAccess;
            // After access is set to tree, control moves to step 160. The parameter list itself is
            // built through the ref locals, not through the return value.
            state = 160;
            // The null return is not a result. Callers of this family read state to continue, and
            // a real list is only produced by a step that returns the ref result.
            List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> result = default;
            return result;
        }

        /// <summary>
        /// Calls EnsureScriptFiles on the component before moving to step 286. Steps that read the
        /// script path therefore run after the files it handles have been prepared.
        /// </summary>
        private static void Detaillptcomp(ref int state, ref int branch, ref int returnState, Exception caughtException, ref string scriptSource, ref Exception readError, ref object result, ref bool hasErrors, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputParams, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputParams, ref string line, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>.Enumerator paramEnumerator, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo currentParam, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo matchedParam, ref string trimmedLine, ref int colonIndex, ref string paramName, ref string typeName, ref string accessText, ref string description, ref string direction, ref string defaultText, ref int paramIndex, ref GH_ParamAccess access, ref string hintName, ref int bracketDepth, ref string body, ref int bodyStart, ref List<string> usingLines, ref List<string> referenceLines, ref string[] lines, ref int lineIndex, ref string header, ref string signature, ref string prefix, ref string suffix, ref ValueTuple<int, int> bodyRange, ref string wrappedCode, ref string configPath, ref XDocument config, ref IEnumerator<string> lineEnumerator, ref string usingLine, ref string referenceName, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> reference, ref string referencePath, ref Exception referenceError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            component.EnsureScriptFiles();
            state = 286;
        }

        /// <summary>
        /// Drives the enumeration of configuration entries. MoveNext both tests and advances, so
        /// each pass through this step consumes exactly one entry.
        /// </summary>
        private static List<string> getZonegetFallback(ref int state, ref int branch, ref int returnState, Exception caughtException, ref List<string> result, ref object syncRoot, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string path, ref Exception loadError, string configPath, CodeIDECSharpComponent component)
        {
            // If an entry is available, the next state is 1 * -20 + 99 = 79, which handles that
            // entry. When the enumerator is exhausted, it is 0 * -20 + 99 = 99.
            int nextState = (entryEnumerator.MoveNext() ? 1 : 0) * -20 + 99;
            state = nextState;
            List<string> none = default;
            return none;
        }

        /// <summary>
        /// Finishing step of the configuration-reading family. It returns the list accumulated in
        /// result and signals branch 0. This is the only step of that family shown here that
        /// returns a non-default value.
        /// </summary>
        private static List<string> StreamingContextStatesMarkUsed(ref int state, ref int branch, ref int returnState, Exception caughtException, ref List<string> result, ref object syncRoot, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string path, ref Exception loadError, string configPath, CodeIDECSharpComponent component)
        {
            // result is read into a local before branch is set. The returned reference is
            // therefore the same list object that earlier steps filled, not a copy.
            List<string> collected = result;
            branch = 0;
            return collected;
        }

        /// <summary>
        /// Error handler for the solve family. It stores the caught exception in error, reports its
        /// Message as an Error-level runtime message on the component, then sets branch 4 with
        /// returnState 236. Only the message text is reported, not the stack trace or any inner
        /// exception.
        /// </summary>
        private static void InsufficientMemoryExceptionDefaultConstructorConstraint(ref int state, ref int branch, ref int returnState, Exception caughtException, ref object scriptInstance, ref object[] invokeArgs, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object inputValue, ref Type scriptType, ref object target, ref MethodInfo runMethod, ref object[] runArgs, ref MethodInfo setupMethod, ref object setupTarget, ref Type globalsType, ref object globals, ref MethodInfo outputMethod, ref object[] outputArgs, ref object[] outputValues, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> parameters, ref int outputIndex, ref int setCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // caughtException arrives as a plain parameter rather than by ref. Copying it into the
            // ref error slot keeps it available to any step that runs after this one.
            Exception exception = caughtException;
            error = exception;
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, error.Message);
            branch = 4;
            returnState = 236;
        }

        /// <summary>
        /// Sets branch 5 with returnState 114 and returns null. Like the other default returns in
        /// this family, the null carries no data.
        /// </summary>
        private static List<string> PublicKeyTokenComCompatibleVersionAttribute(ref int state, ref int branch, ref int returnState, Exception caughtException, ref List<string> result, ref object syncRoot, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string path, ref Exception loadError, string configPath, CodeIDECSharpComponent component)
        {
            branch = 5;
            returnState = 114;
            return default;
        }

        /// <summary>
        /// Refreshes the parsed parameter list and reads the script source. It then sets branch 5
        /// with returnState 288.
        /// </summary>
        private static void BackgroundGreenToLongDateString(ref int state, ref int branch, ref int returnState, Exception caughtException, ref string scriptSource, ref Exception readError, ref object result, ref bool hasErrors, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputParams, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputParams, ref string line, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>.Enumerator paramEnumerator, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo currentParam, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo matchedParam, ref string trimmedLine, ref int colonIndex, ref string paramName, ref string typeName, ref string accessText, ref string description, ref string direction, ref string defaultText, ref int paramIndex, ref GH_ParamAccess access, ref string hintName, ref int bracketDepth, ref string body, ref int bodyStart, ref List<string> usingLines, ref List<string> referenceLines, ref string[] lines, ref int lineIndex, ref string header, ref string signature, ref string prefix, ref string suffix, ref ValueTuple<int, int> bodyRange, ref string wrappedCode, ref string configPath, ref XDocument config, ref IEnumerator<string> lineEnumerator, ref string usingLine, ref string referenceName, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> reference, ref string referencePath, ref Exception referenceError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // LimitSizeHeaderName is replaced first. Later steps index it by paramIndex and check
            // its Access, so they must see the list parsed in this pass. If ParseScriptParams
            // yields null, the solve-side null check leads to step 199 instead of indexing.
            component.LimitSizeHeaderName = component.ParseScriptParams();
            // The path from GetScriptFilePath is passed through
            // InternalOptionsMaskEndOfStreamException, and the string it returns becomes
            // scriptSource for the steps that follow.
            string source = component.InternalOptionsMaskEndOfStreamException(component.GetScriptFilePath());
            scriptSource = source;
            branch = 5;
            returnState = 288;
        }


        /// <summary>
        /// Parameter-building step that does nothing but jump to step 173.
        /// </summary>
        private static void GetSizesetLargeObjectHeapCompactionMode(ref int state, ref int branch, ref int returnState, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputParams, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputParams, ref int inputCount, ref int outputCount, ref Type paramType, ref IGH_Param inputParam, ref object paramInstance, ref IGH_Param outputParam, ref int inputIndex, ref int paramIndex, ref Type outputType, ref IGH_Param existingInput, ref IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            state = 173;
        }

        /// <summary>
        /// Tests whether referenceName is already present in the component's
        /// DictionaryEnumeratorByKeysUnmanagedCode collection, which decides between two
        /// continuations.
        /// </summary>
        private static void StringResultHandlerVectorToCollectionAdapter(ref int state, ref int branch, ref int returnState, Exception caughtException, ref string scriptSource, ref Exception readError, ref object result, ref bool hasErrors, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputParams, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputParams, ref string line, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>.Enumerator paramEnumerator, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo currentParam, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo matchedParam, ref string trimmedLine, ref int colonIndex, ref string paramName, ref string typeName, ref string accessText, ref string description, ref string direction, ref string defaultText, ref int paramIndex, ref GH_ParamAccess access, ref string hintName, ref int bracketDepth, ref string body, ref int bodyStart, ref List<string> usingLines, ref List<string> referenceLines, ref string[] lines, ref int lineIndex, ref string header, ref string signature, ref string prefix, ref string suffix, ref ValueTuple<int, int> bodyRange, ref string wrappedCode, ref string configPath, ref XDocument config, ref IEnumerator<string> lineEnumerator, ref string usingLine, ref string referenceName, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> reference, ref string referencePath, ref Exception referenceError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // If it is present, the next state is 1 * 2 + 358 = 360. If it is absent, it is 358.
            // The Contains call uses the collection's own equality rules for strings.
            int nextState = (component.DictionaryEnumeratorByKeysUnmanagedCode.Contains(referenceName) ? 1 : 0) * 2 + 358;
            state = nextState;
        }

        /// <summary>
        /// Guards the solve path against a missing parameter list before any step indexes it.
        /// </summary>
        private static void getManifestHashICloneable(ref int state, ref int branch, ref int returnState, Exception caughtException, ref object scriptInstance, ref object[] invokeArgs, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object inputValue, ref Type scriptType, ref object target, ref MethodInfo runMethod, ref object[] runArgs, ref MethodInfo setupMethod, ref object setupTarget, ref Type globalsType, ref object globals, ref MethodInfo outputMethod, ref object[] outputArgs, ref object[] outputValues, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> parameters, ref int outputIndex, ref int setCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // The multiplier is inverted here: a null LimitSizeHeaderName gives 0 * 3 + 199 = 199,
            // and a non-null list gives 1 * 3 + 199 = 202.
            int nextState = (component.LimitSizeHeaderName == null ? 0 : 1) * 3 + 199;
            state = nextState;
        }

        /// <summary>
        /// Null test on lineEnumerator.
        /// </summary>
        private static void getPositionSoapOption(ref int state, ref int branch, ref int returnState, Exception caughtException, ref string scriptSource, ref Exception readError, ref object result, ref bool hasErrors, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputParams, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputParams, ref string line, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>.Enumerator paramEnumerator, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo currentParam, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo matchedParam, ref string trimmedLine, ref int colonIndex, ref string paramName, ref string typeName, ref string accessText, ref string description, ref string direction, ref string defaultText, ref int paramIndex, ref GH_ParamAccess access, ref string hintName, ref int bracketDepth, ref string body, ref int bodyStart, ref List<string> usingLines, ref List<string> referenceLines, ref string[] lines, ref int lineIndex, ref string header, ref string signature, ref string prefix, ref string suffix, ref ValueTuple<int, int> bodyRange, ref string wrappedCode, ref string configPath, ref XDocument config, ref IEnumerator<string> lineEnumerator, ref string usingLine, ref string referenceName, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> reference, ref string referencePath, ref Exception referenceError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // A non-null enumerator gives 0 * 1 + 363 = 363. A null one gives 1 * 1 + 363 = 364.
            // The 0 and 1 are swapped relative to most of the other steps, so the true case here
            // takes the base value.
            int nextState = (lineEnumerator != null ? 0 : 1) * 1 + 363;
            state = nextState;
        }

        /// <summary>
        /// Loop test over the split script lines.
        /// </summary>
        private static void ReferenceIdentityServerSecurity(ref int state, ref int branch, ref int returnState, Exception caughtException, ref string scriptSource, ref Exception readError, ref object result, ref bool hasErrors, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputParams, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputParams, ref string line, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>.Enumerator paramEnumerator, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo currentParam, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo matchedParam, ref string trimmedLine, ref int colonIndex, ref string paramName, ref string typeName, ref string accessText, ref string description, ref string direction, ref string defaultText, ref int paramIndex, ref GH_ParamAccess access, ref string hintName, ref int bracketDepth, ref string body, ref int bodyStart, ref List<string> usingLines, ref List<string> referenceLines, ref string[] lines, ref int lineIndex, ref string header, ref string signature, ref string prefix, ref string suffix, ref ValueTuple<int, int> bodyRange, ref string wrappedCode, ref string configPath, ref XDocument config, ref IEnumerator<string> lineEnumerator, ref string usingLine, ref string referenceName, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> reference, ref string referencePath, ref Exception referenceError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // While lineIndex is within lines, the next state is 1 * -7 + 350 = 343. Once it
            // reaches lines.Length, it is 350. For example, with three lines, index 2 gives 343
            // and index 3 gives 350.
            int nextState = (lineIndex < lines.Length ? 1 : 0) * -7 + 350;
            state = nextState;
        }

        /// <summary>
        /// Reads one input value by inputIndex and branches on whether it is already a Grasshopper
        /// goo wrapper.
        /// </summary>
        private static void SecurityContextSourceExpiration(ref int state, ref int branch, ref int returnState, Exception caughtException, ref object scriptInstance, ref object[] invokeArgs, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object inputValue, ref Type scriptType, ref object target, ref MethodInfo runMethod, ref object[] runArgs, ref MethodInfo setupMethod, ref object setupTarget, ref Type globalsType, ref object globals, ref MethodInfo outputMethod, ref object[] outputArgs, ref object[] outputValues, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> parameters, ref int outputIndex, ref int setCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // inputValue is reset to null before GetData. If the read fails or leaves the ref
            // untouched, the slot therefore holds null, not the value from the previous input.
            object emptyValue = null;
            inputValue = emptyValue;
            // GetData<object> is called with the shared inputIndex, so inputIndex must be a valid
            // input position at this point.
            dataAccess.GetData<object>(inputIndex, ref inputValue);
            // An IGH_Goo value gives 0 * 1 + 206 = 206. Any other value gives 207. A null value
            // also gives 207, because the is test is false for null.
            int nextState = (inputValue is IGH_Goo ? 0 : 1) * 1 + 206;
            state = nextState;
        }

        /// <summary>
        /// Settings step that marks isSet as true and jumps to step 464. It sets a flag only and
        /// writes no XML itself.
        /// </summary>
        private static void LaunchMediaSelectcParamsOpt(ref int state, ref int branch, ref int returnState, Exception caughtException, ref object syncRoot, ref string version, ref string lowerName, ref string section, ref string settingValue, ref XmlDocument document, ref XmlNode rootNode, ref string fileName, ref bool isSet, ref IEnumerator children, ref XmlNode childNode, ref XmlAttribute attrName, ref XmlNode valueNode, ref IDisposable childDisposable, ref XmlElement element, ref XmlAttribute attrFlag, ref XmlElement nameElement, ref XmlElement valueElement, ref string xmlText, ref Exception saveError, CodeIDECSharpComponent component)
        {
            bool found = true;
            isSet = found;
            state = 464;
        }

        /// <summary>
        /// Takes only the three control values and sets branch to 0, so it can serve any family
        /// without touching its locals.
        /// </summary>
        private static void SealedValueFixupEnum(ref int state, ref int branch, ref int returnState)
        {
            branch = 0;
        }

        /// <summary>
        /// Chooses how the current parameter is read from its declared access.
        /// </summary>
        private static void CgtsetMessageId(ref int state, ref int branch, ref int returnState, Exception caughtException, ref object scriptInstance, ref object[] invokeArgs, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object inputValue, ref Type scriptType, ref object target, ref MethodInfo runMethod, ref object[] runArgs, ref MethodInfo setupMethod, ref object setupTarget, ref Type globalsType, ref object globals, ref MethodInfo outputMethod, ref object[] outputArgs, ref object[] outputValues, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> parameters, ref int outputIndex, ref int setCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // paramIndex must be within LimitSizeHeaderName, or the list indexer throws. Item
            // access gives 0 * 3 + 205 = 205. List and tree access both give 208.
            int nextState = (component.LimitSizeHeaderName[paramIndex].Access == GH_ParamAccess.item ? 0 : 1) * 3 + 205;
            state = nextState;
        }

        /// <summary>
        /// Configuration-family step that sets branch 3 and returns null. It carries no data of its
        /// own.
        /// </summary>
        private static List<string> ConfigureAwaitgetByteLength(ref int state, ref int branch, ref int returnState, Exception caughtException, ref List<string> result, ref object syncRoot, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string path, ref Exception loadError, string configPath, CodeIDECSharpComponent component)
        {
            branch = 3;
            return default;
        }

        /// <summary>
        /// Stores the value just read into inputValues at inputIndex, then moves to step 212.
        /// </summary>
        private static void FlushEvidenceUpgradeLockHolder(ref int state, ref int branch, ref int returnState, Exception caughtException, ref object scriptInstance, ref object[] invokeArgs, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object inputValue, ref Type scriptType, ref object target, ref MethodInfo runMethod, ref object[] runArgs, ref MethodInfo setupMethod, ref object setupTarget, ref Type globalsType, ref object globals, ref MethodInfo outputMethod, ref object[] outputArgs, ref object[] outputValues, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> parameters, ref int outputIndex, ref int setCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // inputValues must have been sized to cover inputIndex. Otherwise the array store
            // throws IndexOutOfRangeException.
            inputValues[inputIndex] = inputValue;
            state = 212;
        }

        /// <summary>
        /// Enumerates the parameter list. MoveNext advances paramEnumerator in place, so each pass
        /// through this step consumes exactly one parameter.
        /// </summary>
        private static void StringValueCryptAcquireContextFlags(ref int state, ref int branch, ref int returnState, Exception caughtException, ref string scriptSource, ref Exception readError, ref object result, ref bool hasErrors, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputParams, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputParams, ref string line, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>.Enumerator paramEnumerator, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo currentParam, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo matchedParam, ref string trimmedLine, ref int colonIndex, ref string paramName, ref string typeName, ref string accessText, ref string description, ref string direction, ref string defaultText, ref int paramIndex, ref GH_ParamAccess access, ref string hintName, ref int bracketDepth, ref string body, ref int bodyStart, ref List<string> usingLines, ref List<string> referenceLines, ref string[] lines, ref int lineIndex, ref string header, ref string signature, ref string prefix, ref string suffix, ref ValueTuple<int, int> bodyRange, ref string wrappedCode, ref string configPath, ref XDocument config, ref IEnumerator<string> lineEnumerator, ref string usingLine, ref string referenceName, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> reference, ref string referencePath, ref Exception referenceError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // With another parameter available, the next state is 1 * -2 + 296 = 294. At the end
            // of the list it is 296.
            int nextState = (paramEnumerator.MoveNext() ? 1 : 0) * -2 + 296;
            state = nextState;
        }

        /// <summary>
        /// Loop test over the component's parameter list while building parameters.
        /// </summary>
        private static void CrossAppDomainChannelCMSHASHTRANSFORMMANIFESTINVARIANT(ref int state, ref int branch, ref int returnState, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputParams, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputParams, ref int inputCount, ref int outputCount, ref Type paramType, ref IGH_Param inputParam, ref object paramInstance, ref IGH_Param outputParam, ref int inputIndex, ref int paramIndex, ref Type outputType, ref IGH_Param existingInput, ref IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            // While paramIndex is below LimitSizeHeaderName.Count, the next state is 1 * -9 + 194
            // = 185. Once the count is reached, it is 194. An empty or just-cleared list goes
            // straight to 194. A null list throws on Count.
            int nextState = (paramIndex < component.LimitSizeHeaderName.Count ? 1 : 0) * -9 + 194;
            state = nextState;
        }

        /// <summary>
        /// Restore step for the compile-and-cache family. It returns the base Read result directly
        /// as this step's result and sets branch to 0.
        /// </summary>
        private static bool CreateInstanceFromAndUnwrapFindIndex(ref int state, ref int branch, ref int returnState, Exception caughtException, ref object syncRoot, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref bool compiled, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, CodeIDECSharpComponent component, GH_IReader reader)
        {
            // The helper calls the base Read, so any state the base restores is loaded
            // before the caller continues.
            bool readResult = component.ReadThroughBaseComponent(reader);
            // The base result is returned as it stands, so a false from the base read reaches the
            // caller unchanged.
            branch = 0;
            return readResult;
        }

        /// <summary>
        /// Calls the base class Read without virtual dispatch.
        /// </summary>
        private bool ReadThroughBaseComponent(GH_IReader reader)
        {
            // A static helper has no base access, so the static step above calls this instance
            // method instead. Here, base binds to the implementation inherited from
            // CodeIDEBaseComponent.
            return base.Read(reader);
        }

        /// <summary>
        /// Copies the component's ScriptCode to the Windows clipboard and sets branch to 0.
        /// </summary>
        private static void removeEventSourceCreatedgetGenericParameterAttributes(ref int state, ref int branch, ref int returnState, CodeIDECSharpComponent component)
        {
            // Clipboard.SetText throws ArgumentNullException for a null or empty string, so this
            // step needs ScriptCode to hold text. Like all WinForms clipboard calls, it must also
            // run on a single-threaded apartment thread.
            Clipboard.SetText(component.ScriptCode);
            branch = 0;
        }

        /// <summary>
        /// Advances the output parameter loop in the script-reading family and tests whether more
        /// outputs remain.
        /// </summary>
        private static void BinaryMethodCallMessageRemotingConfigHandler(ref int state, ref int branch, ref int returnState, Exception caughtException, ref string scriptSource, ref Exception readError, ref object result, ref bool hasErrors, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputParams, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputParams, ref string line, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>.Enumerator paramEnumerator, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo currentParam, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo matchedParam, ref string trimmedLine, ref int colonIndex, ref string paramName, ref string typeName, ref string accessText, ref string description, ref string direction, ref string defaultText, ref int paramIndex, ref GH_ParamAccess access, ref string hintName, ref int bracketDepth, ref string body, ref int bodyStart, ref List<string> usingLines, ref List<string> referenceLines, ref string[] lines, ref int lineIndex, ref string header, ref string signature, ref string prefix, ref string suffix, ref ValueTuple<int, int> bodyRange, ref string wrappedCode, ref string configPath, ref XDocument config, ref IEnumerator<string> lineEnumerator, ref string usingLine, ref string referenceName, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> reference, ref string referencePath, ref Exception referenceError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // The increment happens before the comparison, so the bound is checked against the
            // next index to be handled.
            paramIndex++;
            // With outputParams.Count 2, moving paramIndex from 0 to 1 gives 1 * -7 + 331 = 324,
            // which continues the loop. Moving from 1 to 2 gives 331, which leaves it.
            int nextState = (paramIndex < outputParams.Count ? 1 : 0) * -7 + 331;
            state = nextState;
        }
    }
}
