/*
 * Static step methods of CodeIDECSharpComponent, each running one small piece of a larger routine
 * whose locals are all passed in by ref, so values written here are seen by whichever step runs
 * next. A step either tests something and writes the next step number into state, or sets action
 * and resumeState, or simply stores a value and moves on. Branches are computed arithmetically: a
 * 0/1 flag is multiplied by a step size and added to a base, so one expression yields both
 * targets. The steps cover several stages visible in their parameter lists: walking script input
 * and output parameters and source lines, reading project XML and package lists, scanning files by
 * extension, inspecting Roslyn syntax for classes and method parameters, filling a code template,
 * and reporting run errors on the component. Several steps share charBuffer, a boxed char array
 * that holds the characters of a short comparison string while it is built.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using NuGet.Protocol;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace GhostWriter
{
    using System.Linq;
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
    /// <summary>
    /// Chooses the next step from the access kind of the input parameter at parameterIndex.
    /// parameterIndex must lie within inputParameters, or the List indexer throws
    /// ArgumentOutOfRangeException. Only state is changed; every other ref argument is left as it
    /// came in.
    /// </summary>
    private static void PARAMDESCObjectNullMultiple(ref int state, ref int action, ref int resumeState, System.Exception pendingException, ref string scriptCode, ref System.Exception caughtException, ref object charBuffer, ref bool hasErrors, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> inputParameters, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> outputParameters, ref string typeName, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator parameterEnumerator, ref System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION parameter, ref System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION outputParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputHandler, ref string messageText, ref int parameterIndex, ref string inputName, ref string inputType, ref string inputAccess, ref string inputDeclaration, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler typeHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler accessHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler listHandler, ref string outputName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler treeHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler itemHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputHandler, ref string outputText, ref int outputCount, ref GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler resultHandler, ref string outputLine, ref int outputIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler lineHandler, ref string wrapperCode, ref int lineOffset, ref System.Collections.Generic.List<string> usingLines, ref System.Collections.Generic.List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingLine, ref string codeLine, ref System.ValueTuple<int, int> lineSpan, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorHandler, ref string referencePath, ref string packageReference, ref System.Xml.Linq.XDocument projectDocument, ref System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string reference, ref string referenceName, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packagePath, ref System.Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, ref System.Exception runException, CodeIDECSharpComponent component){
    // Item access gives flag 0; list, tree or any other access value gives 1.
    int accessFlag; if(inputParameters[parameterIndex].Access == GH_ParamAccess.item) accessFlag = 0;else
    {
        accessFlag = 1;
    }

    // Item access leads to 0 * 1 + 322 = 322, and every other access leads to 1 * 1 + 322 = 323.
    int nextState = accessFlag * 1+322;
    state = nextState;
    }

    /// <summary>
    /// Advances the XML node enumerator by one and branches on whether a node was available. node
    /// is not assigned by this step, so the current element is only reachable through
    /// nodeEnumerator.Current.
    /// </summary>
    private static void CMSSCHEMAVERSIONVAddOvf(ref int state, ref int action, ref int resumeState, System.Exception pendingException, ref object charBuffer, ref string projectPath, ref string projectText, ref string elementName, ref string attributeName, ref System.Xml.XmlDocument document, ref System.Xml.XmlNode root, ref string packageName, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute includeAttribute, ref System.Xml.XmlNode itemGroup, ref IDisposable enumeratorDisposable, ref System.Xml.XmlElement packageElement, ref System.Xml.XmlAttribute versionAttribute, ref System.Xml.XmlElement newItemGroup, ref System.Xml.XmlElement newReference, ref string version, ref System.Exception xmlException, CodeIDECSharpComponent component){
    // A further node gives 1 * -6 + 475 = 469. An exhausted enumerator gives 0 * -6 + 475 = 475,
    // the step taken once no nodes remain.
    int nextState = (nodeEnumerator.MoveNext() ? 1 : 0) * -6+475;
    state = nextState;
    }

    /// <summary>
    /// Moves straight to step 290 without reading code or any ref local. The string it returns is
    /// always null, so the step's only effect is the new state.
    /// </summary>
    private static string CorElementTypeISerializationSurrogate(ref int state, ref int action, ref int resumeState, System.Exception pendingException, ref ElementRank rank, ref object charBuffer, ref string directory, ref HashSet<string> extensions, ref List<string> files, ref List<string>.Enumerator fileEnumerator, ref List<string> sources, ref List<string> references, ref string[] parts, ref int partIndex, ref string file, ref string extension, ref List<string>.Enumerator referenceEnumerator, ref string reference, ref List<string> usings, ref List<string> lines, ref string line, ref string trimmed, ref string text, ref List<string> output, string code){
    state = 290;
    string result = default;
    return result;
    }

    /// <summary>
    /// Advances packageEnumerator, which yields pairs of strings, and picks the next step from the
    /// result. The returned list is always null, so only state carries the outcome.
    /// </summary>
    private static List<string> ActivationServicesGetEnvironmentVariables(ref int state, ref int action, ref int resumeState, System.Exception pendingException, ref List<string> references, ref object charBuffer, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument projectDocument, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> settingEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> setting, ref string settingKey, ref string settingValue, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler pathHandler, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packagePath, ref System.Exception loadException, string projectPath, CodeIDECSharpComponent component){
    // Another pair gives 1 * -5 + 125 = 120, and no more pairs gives 125. package is not assigned
    // by this step; the pair is still only in packageEnumerator.Current.
    int nextState = (packageEnumerator.MoveNext() ? 1 : 0) * -5+125;
    state = nextState;
    List<string> result = default;
    return result;
    }

    /// <summary>
    /// Advances classEnumerator over the collected class declarations and branches on the result.
    /// The bool returned is always false, so the outcome lives in state alone.
    /// </summary>
    private static bool NotFiniteNumberExceptionJitOnDemand(ref int state, ref int action, ref int resumeState, System.Exception pendingException, ref object charBuffer, ref System.Threading.CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol componentType, ref bool isValid, ref bool hasMethod, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseType, ref bool isDerived, ref System.Exception compileException, ref string errorText, string code){
    // List<T>.Enumerator is a struct, so passing it by ref is what lets this MoveNext advance the
    // position the caller holds; a by-value copy would advance only the copy. True gives 1 * -13 +
    // 148 = 135, and false gives 148.
    int nextState = (classEnumerator.MoveNext() ? 1 : 0) * -13+148;
    state = nextState;
    bool result = default;
    return result;
    }

    /// <summary>
    /// Sets action to 5 and resumeState to 389 and leaves state untouched. This step hands control
    /// back through action and resumeState instead of choosing the next step through state.
    /// </summary>
    private static void RegistryRightsCollectionBase(ref int state, ref int action, ref int resumeState, System.Exception pendingException, ref string scriptCode, ref System.Exception caughtException, ref object charBuffer, ref bool hasErrors, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> inputParameters, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> outputParameters, ref string typeName, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator parameterEnumerator, ref System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION parameter, ref System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION outputParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputHandler, ref string messageText, ref int parameterIndex, ref string inputName, ref string inputType, ref string inputAccess, ref string inputDeclaration, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler typeHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler accessHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler listHandler, ref string outputName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler treeHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler itemHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputHandler, ref string outputText, ref int outputCount, ref GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler resultHandler, ref string outputLine, ref int outputIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler lineHandler, ref string wrapperCode, ref int lineOffset, ref System.Collections.Generic.List<string> usingLines, ref System.Collections.Generic.List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingLine, ref string codeLine, ref System.ValueTuple<int, int> lineSpan, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorHandler, ref string referencePath, ref string packageReference, ref System.Xml.Linq.XDocument projectDocument, ref System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string reference, ref string referenceName, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packagePath, ref System.Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, ref System.Exception runException, CodeIDECSharpComponent component){
    action = 5;
    resumeState = 389;
    }

    /// <summary>
    /// Tests whether trimmed ends with a one-character string whose character is computed from two
    /// constants, and picks the next step from that. The returned string is always null.
    /// </summary>
    private static string setPermissionSetFindTypes(ref int state, ref int action, ref int resumeState, System.Exception pendingException, ref ElementRank rank, ref object charBuffer, ref string directory, ref HashSet<string> extensions, ref List<string> files, ref List<string>.Enumerator fileEnumerator, ref List<string> sources, ref List<string> references, ref string[] parts, ref int partIndex, ref string file, ref string extension, ref List<string>.Enumerator referenceEnumerator, ref string reference, ref List<string> usings, ref List<string> lines, ref string line, ref string trimmed, ref string text, ref List<string> output, string code){
    string trimmedText = trimmed;
    // One-element array that becomes the comparison string. Its element starts as the default char
    // and is overwritten through charBuffer below.
    char[] terminator = new char[1];
    object boxedTerminator = terminator;
    // charBuffer receives the same array object, not a copy. The write through the cast on the
    // next line therefore lands in terminator as well, and new string(terminator) sees it.
    charBuffer = boxedTerminator;
    ((char[])charBuffer)[0] = unchecked((char)(23u ^ 44u));
    int endsWithFlag;
    // new string(terminator) copies the array at call time, so it must come after the character is
    // written. This EndsWith overload compares using the current culture, and trimmed must be
    // non-null or the call throws NullReferenceException.
    if(trimmedText.EndsWith(new string(terminator))) endsWithFlag = 0;else
    {
        endsWithFlag = 1;
    }

    // Ending in the character gives 0 * 1 + 283 = 283, and any other text gives 284.
    int nextState = endsWithFlag * 1+283;
    state = nextState;
    string result = default;
    return result;
    }

    /// <summary>
    /// One step of the template routine: it checks whether userUsings equals a string built from a
    /// zero-length char array and branches on that. Only charBuffer and state change; userCode,
    /// componentName and the other template strings are not read here.
    /// </summary>
    private static void getIsInputRedirectedActivationType(ref int state, ref int action, ref int resumeState, ref object charBuffer, ref string template, ref string header, ref string usings, ref string className, ref string classBody, ref string fields, ref string inputs, ref string outputs, ref string runSignature, ref string runBody, ref string assignments, ref string returns, ref string indent, ref string newline, ref string namespaceName, ref string baseClass, ref string attributes, ref string properties, ref string methods, ref string userUsings, ref string combinedUsings, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler usingHandler, ref string guidText, ref System.Guid guid, ref string typeName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler classHandler, ref string source, ref string footer, ref string result, string userCode, string componentName, CodeIDECSharpComponent component){
    string usingText = userUsings;
    // Zero-length array, so new string(emptyChars) below produces a string with no characters.
    char[] emptyChars = new char[0];
    object boxedChars = emptyChars;
    // Stored in charBuffer in the same way as the other comparison buffers, although nothing is
    // written into it.
    charBuffer = boxedChars;
    int isEmptyFlag;
    // String == compares contents, so any userUsings with no characters matches. A null userUsings
    // is not equal to a zero-length string and takes the other branch.
    if(usingText == new string(emptyChars)) isEmptyFlag = 0;else
    {
        isEmptyFlag = 1;
    }

    // No characters gives 0 * 1 + 35 = 35; any text, or null, gives 36.
    int nextState = isEmptyFlag * 1+35;
    state = nextState;
    }

    /// <summary>
    /// Returns false and sets action to 0 without touching state or any other ref argument. path,
    /// fileName and name are not read here.
    /// </summary>
    private static bool SafeArrayAsSystemArraySetMaxThreads(ref int state, ref int action, ref int resumeState, System.Exception pendingException, ref string path, ref string directory, ref string fileName, ref bool exists, ref string fullPath, ref object charBuffer, CodeIDECSharpComponent component, string name){
    bool result = false;
    action = 0;
    return result;
    }

    /// <summary>
    /// Disposes packageEnumerator, sets action to 1 and returns null, leaving state as it was.
    /// </summary>
    private static List<string> KeyCollectionThreadStaticAttribute(ref int state, ref int action, ref int resumeState, System.Exception pendingException, ref List<string> references, ref object charBuffer, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument projectDocument, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> settingEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> setting, ref string settingKey, ref string settingValue, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler pathHandler, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packagePath, ref System.Exception loadException, string projectPath, CodeIDECSharpComponent component){
    // After this call the enumerator must not be advanced or read again. Any later walk over
    // packages needs a fresh enumerator.
    packageEnumerator.Dispose();
    action = 1;
    List<string> result = default;
    return result;
    }

    /// <summary>
    /// Resets the output accumulators before moving to step 341. outputText becomes a zero-length
    /// string and outputCount becomes 0, so values already held in these ref locals do not carry
    /// into the steps that follow.
    /// </summary>
    private static void getExceptionFallbacksetAppend(ref int state, ref int action, ref int resumeState, System.Exception pendingException, ref string scriptCode, ref System.Exception caughtException, ref object charBuffer, ref bool hasErrors, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> inputParameters, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> outputParameters, ref string typeName, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator parameterEnumerator, ref System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION parameter, ref System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION outputParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputHandler, ref string messageText, ref int parameterIndex, ref string inputName, ref string inputType, ref string inputAccess, ref string inputDeclaration, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler typeHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler accessHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler listHandler, ref string outputName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler treeHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler itemHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputHandler, ref string outputText, ref int outputCount, ref GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler resultHandler, ref string outputLine, ref int outputIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler lineHandler, ref string wrapperCode, ref int lineOffset, ref System.Collections.Generic.List<string> usingLines, ref System.Collections.Generic.List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingLine, ref string codeLine, ref System.ValueTuple<int, int> lineSpan, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorHandler, ref string referencePath, ref string packageReference, ref System.Xml.Linq.XDocument projectDocument, ref System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string reference, ref string referenceName, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packagePath, ref System.Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, ref System.Exception runException, CodeIDECSharpComponent component){
    // The zero-length array is boxed into charBuffer before the string is built from it, matching
    // the pattern of the other comparison steps.
    char[] emptyChars = new char[0];
    object boxedChars = emptyChars;
    charBuffer = boxedChars;
    string emptyText = new string(emptyChars);
    outputText = emptyText;
    int zero = 0;
    outputCount = zero;
    // Unconditional move; unlike the branching steps, no flag is involved here.
    state = 341;
    }

    /// <summary>
    /// Finds the file location of the assembly that defines Rhino.Geometry.Curve, keeps it in
    /// rhinoCommonPath, and then moves to step 77. grasshopperPath and referencePath are not set
    /// here.
    /// </summary>
    private static void OemPeriodStackBasedReturnMessage(ref int state, ref int action, ref int resumeState, System.Exception pendingException, ref string projectText, ref object charBuffer, ref string projectPath, ref string outputDirectory, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> settingEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> setting, ref string settingValue, ref string rhinoCommonPath, ref string grasshopperPath, ref string referencePath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler pathHandler, CodeIDECSharpComponent component){
    // Assembly.Location is the path the loaded assembly came from, so this follows whichever
    // RhinoCommon assembly the host process actually loaded, rather than a fixed folder.
    string rhinoCommonLocation = typeof(Rhino.Geometry.Curve).Assembly.Location;
    rhinoCommonPath = rhinoCommonLocation;
    state = 77;
    }

    /// <summary>
    /// Reports an error on the component using the text held in component.getIsClassStelemI, then
    /// sets action to 3 and resumeState to 222. state is unchanged, and nothing is written to
    /// dataAccess.
    /// </summary>
    private static void DefineLPArrayCallConvStdcall(ref int state, ref int action, ref int resumeState, System.Exception pendingException, ref object charBuffer, ref object[] arguments, ref object[] invokeArguments, ref int inputCount, ref int outputCount, ref object instance, ref System.Type instanceType, ref object returnValue, ref System.Reflection.MethodInfo runMethod, ref object[] runArguments, ref System.Reflection.MethodInfo setMethod, ref object value, ref System.Type valueType, ref object output, ref System.Reflection.MethodInfo getMethod, ref object[] getArguments, ref object[] setArguments, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> parameters, ref int parameterIndex, ref int outputIndex, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationException, ref System.Exception runException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess){
    // GH_RuntimeMessageLevel.Error adds the message at error level, so Grasshopper shows the
    // component in its error state for this solution.
    component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, component.getIsClassStelemI);
    action = 3;
    resumeState = 222;
    }

    /// <summary>
    /// Tests whether classDeclaration has at least one method member accepted by a shared predicate
    /// and stores the answer in hasMethod. The returned bool is always false, so state and
    /// hasMethod carry the outcome.
    /// </summary>
    private static bool AddClassAttributeUseNetCoreTimer(ref int state, ref int action, ref int resumeState, System.Exception pendingException, ref object charBuffer, ref System.Threading.CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol componentType, ref bool isValid, ref bool hasMethod, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseType, ref bool isDerived, ref System.Exception compileException, ref string errorText, string code){
    // OfType keeps only MethodDeclarationSyntax members, skipping fields, properties and nested
    // types. The predicate delegate is created on first use and stored in a static field through
    // ??, so later calls reuse that instance instead of allocating a new one. classDeclaration
    // must be non-null, or reading Members throws.
    bool hasRunMethod = System.Linq.Enumerable.Any<Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax>(System.Linq.Enumerable.OfType<Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax>(classDeclaration.Members), CodeIDECSharpComponent.removeResourceResolveJitHelpers.CMSASSEMBLYREFERENCEFLAGPREREQUISITEGetTypeInfoInstance?? (CodeIDECSharpComponent.removeResourceResolveJitHelpers.CMSASSEMBLYREFERENCEFLAGPREREQUISITEGetTypeInfoInstance = new System.Func<Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax, bool>(CodeIDECSharpComponent.removeResourceResolveJitHelpers.getLastWriteTimeUtcOemPeriod.setChannelDataINVOCATIONFLAGSUNKNOWN)));
    hasMethod = hasRunMethod;
    // A matching method gives 1 * 1 + 147 = 148, and none gives 147.
    int nextState = (hasMethod ? 1 : 0) * 1+147;
    state = nextState;
    bool result = default;
    return result;
    }

    /// <summary>
    /// Chooses the next step from whether the input parameter at parameterIndex has tree access. As
    /// with the item test, parameterIndex must be within inputParameters.
    /// </summary>
    private static void getFullyQualifiedNameArgumentNull(ref int state, ref int action, ref int resumeState, System.Exception pendingException, ref string scriptCode, ref System.Exception caughtException, ref object charBuffer, ref bool hasErrors, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> inputParameters, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> outputParameters, ref string typeName, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator parameterEnumerator, ref System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION parameter, ref System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION outputParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputHandler, ref string messageText, ref int parameterIndex, ref string inputName, ref string inputType, ref string inputAccess, ref string inputDeclaration, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler typeHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler accessHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler listHandler, ref string outputName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler treeHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler itemHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputHandler, ref string outputText, ref int outputCount, ref GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler resultHandler, ref string outputLine, ref int outputIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler lineHandler, ref string wrapperCode, ref int lineOffset, ref System.Collections.Generic.List<string> usingLines, ref System.Collections.Generic.List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingLine, ref string codeLine, ref System.ValueTuple<int, int> lineSpan, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorHandler, ref string referencePath, ref string packageReference, ref System.Xml.Linq.XDocument projectDocument, ref System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string reference, ref string referenceName, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packagePath, ref System.Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, ref System.Exception runException, CodeIDECSharpComponent component){
    // The flag is 1 for tree and 0 otherwise; adding -1 and multiplying by -1 flips it, and the
    // result is then scaled by 3. Tree gives (1 - 1) * -1 * 3 + 328 = 328, while item or list
    // gives (0 - 1) * -1 * 3 + 328 = 331.
    int nextState = ((inputParameters[parameterIndex].Access == GH_ParamAccess.tree ? 1 : 0)+-1)*-1*3+328;
    state = nextState;
    }

    /// <summary>
    /// Reads the extension of file, stores it in extension for later steps, and branches on whether
    /// it is in extensions. The returned bool is always false.
    /// </summary>
    private static bool CustomAttributeGetSortKey(ref int state, ref int action, ref int resumeState, System.Exception pendingException, ref string directory, ref object charBuffer, ref HashSet<string> extensions, ref System.Runtime.CompilerServices.MagicVTUI.countInterrupt searchOption, ref System.Collections.Generic.IEnumerator<string> fileEnumerator, ref string file, ref string extension, ref bool found, CodeIDECSharpComponent component){
    // Path.GetExtension keeps the leading period, so "Part.cs" gives ".cs". Entries in extensions
    // have to be written in that form to match.
    string fileExtension = System.IO.Path.GetExtension(file);
    extension = fileExtension;
    // Contains uses the comparer the set was built with, so whether ".CS" matches ".cs" depends on
    // how extensions was created. An extension in the set gives 1 * 1 + 425 = 426; otherwise the
    // result is 425.
    int nextState = (extensions.Contains(extension) ? 1 : 0) * 1+425;
    state = nextState;
    bool result = default;
    return result;
    }

    /// <summary>
    /// Branches on whether the current parameterSyntax declares a default value. The returned list
    /// is always null, so only state carries the outcome.
    /// </summary>
    private static List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> removeDesignerNamespaceResolveDefaultInvariant(ref int state, ref int action, ref int resumeState, ref List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> parameters, ref string code, ref string[] lines, ref object charBuffer, ref System.Threading.CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax runMethod, ref Dictionary<string, string> descriptions, ref string description, ref System.Xml.Linq.XDocument documentation, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameterSyntax, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> typeArguments, ref bool isOptional, ref string typeName, ref bool isOut, ref bool isRef, CodeIDECSharpComponent component){
    // Default is the "= value" clause of a parameter and is null when none is written, so "int a"
    // takes the first branch and "int a = 1" the second. The object cast makes this a plain
    // reference check that no operator overload can change.
    int hasDefaultFlag; if((object)parameterSyntax.Default == null) hasDefaultFlag = 0;else
    {
        hasDefaultFlag = 1;
    }

    // No default gives 0 * 1 + 177 = 177, and a default gives 178.
    int nextState = hasDefaultFlag * 1+177;
    state = nextState;
    List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> result = default;
    return result;
    }

    /// <summary>
    /// Reads the current key/value pair from settingEnumerator and keeps the pair and its value in
    /// setting and settingValue. It then tests whether the value starts with a two-character prefix
    /// computed from constants.
    /// </summary>
    private static void EncoderFallbackExceptionUTFEncodingSealed(ref int state, ref int action, ref int resumeState, System.Exception pendingException, ref string projectText, ref object charBuffer, ref string projectPath, ref string outputDirectory, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> settingEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> setting, ref string settingValue, ref string rhinoCommonPath, ref string grasshopperPath, ref string referencePath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler pathHandler, CodeIDECSharpComponent component){
    // Current is only meaningful after MoveNext has returned true, so this step relies on
    // settingEnumerator having already been advanced successfully.
    System.Collections.Generic.KeyValuePair<string, string> current = (settingEnumerator.Current);
    setting = current;
    string value = setting.Value;
    settingValue = value;
    string settingText = settingValue;
    // Two-element array filled through charBuffer below. charBuffer and prefixChars are the same
    // object, so both writes reach the string built from prefixChars.
    char[] prefixChars = new char[2];
    object boxedPrefix = prefixChars;
    charBuffer = boxedPrefix;
    ((char[])charBuffer)[0] = unchecked((char)(221u ^ 243u));
    ((char[])charBuffer)[1] = unchecked((char)(144u ^ 190u));
    int startsWithFlag;
    // StartsWith is called on settingValue, so a null setting value throws NullReferenceException
    // here. This overload compares using the current culture.
    if(settingText.StartsWith(new string(prefixChars))) startsWithFlag = 0;else
    {
        startsWithFlag = 1;
    }

    // Starting with the prefix gives 0 * 1 + 63 = 63, and anything else gives 64.
    int nextState = startsWithFlag * 1+63;
    state = nextState;
    }

    /// <summary>
    /// Tests whether trimmedLine ends with a single character computed from two constants. Unlike
    /// the similar test on trimmed, this branch uses a step size of 2.
    /// </summary>
    private static void AssemblyDelaySignAttributeIMPALWAYSFLOW(ref int state, ref int action, ref int resumeState, System.Exception pendingException, ref string scriptCode, ref System.Exception caughtException, ref object charBuffer, ref bool hasErrors, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> inputParameters, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> outputParameters, ref string typeName, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator parameterEnumerator, ref System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION parameter, ref System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION outputParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputHandler, ref string messageText, ref int parameterIndex, ref string inputName, ref string inputType, ref string inputAccess, ref string inputDeclaration, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler typeHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler accessHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler listHandler, ref string outputName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler treeHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler itemHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputHandler, ref string outputText, ref int outputCount, ref GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignHandler, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler resultHandler, ref string outputLine, ref int outputIndex, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler lineHandler, ref string wrapperCode, ref int lineOffset, ref System.Collections.Generic.List<string> usingLines, ref System.Collections.Generic.List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingLine, ref string codeLine, ref System.ValueTuple<int, int> lineSpan, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler errorHandler, ref string referencePath, ref string packageReference, ref System.Xml.Linq.XDocument projectDocument, ref System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string reference, ref string referenceName, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packagePath, ref System.Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, ref System.Exception runException, CodeIDECSharpComponent component){
    string text = trimmedLine;
    // Filled through charBuffer just below, which refers to this same array, so the string built
    // from terminator contains that character.
    char[] terminator = new char[1];
    object boxedTerminator = terminator;
    charBuffer = boxedTerminator;
    ((char[])charBuffer)[0] = unchecked((char)(64u ^ 123u));
    int endsWithFlag;
    // trimmedLine must be non-null here, or EndsWith throws NullReferenceException.
    if(text.EndsWith(new string(terminator))) endsWithFlag = 0;else
    {
        endsWithFlag = 1;
    }

    // Ending in the character gives 0 * 2 + 356 = 356. Otherwise the result is 1 * 2 + 356 = 358,
    // which skips 357.
    int nextState = endsWithFlag * 2+356;
    state = nextState;
    }
}
}
