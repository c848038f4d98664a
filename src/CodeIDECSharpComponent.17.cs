/*
 * Small static steps of a state machine inside the C# script component. Each step gets the
 * machine's locals by reference, does one unit of work, and then either writes the next step
 * number into state or sets exitKind, and sometimes resumeState, to leave the machine. Steps that
 * share one parameter shape work on one shared set of locals. For example, VTBSTRLength zeroes
 * paramIndex and outputIndex over a filtered list, and DictionaryValueEnumeratorGetMaxCharCount
 * advances them. LogicalCallContextCrossAppDomainString raises found, and
 * MethodBasegetResourceLocation branches on it. The work covered includes parsing script
 * parameters, resolving the script path and folder, walking string parts and key/value pairs,
 * reading compilation diagnostics through reflection, and picking the component's exposure level.
 * Because every local travels by ref, a change made in one step is seen by every later step, so
 * the order in which the machine calls them matters.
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
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Closes a key/value pass. It disposes the pair enumerator and exits with exitKind 3.
        /// Unlike the other exit-3 steps, it does not touch resumeState, so whatever value earlier
        /// steps left there stays in place.
        /// </summary>
        private static void FromMinutesSetRange(ref int state, ref int exitKind, ref int resumeState, Exception exception,
            ref string result, ref object boxed, ref string name, ref string value, ref CancellationToken cancellationToken,
            ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair,
            ref string textA, ref string textB, ref string textC, ref string textD, ref DefaultInterpolatedStringHandler handler,
            CodeIDECSharpComponent component)
        {
            // pairEnumerator is an interface reference, so it must be non-null here, or the call
            // throws NullReferenceException. Disposing before the exit releases the enumerator
            // even though no further MoveNext will be made.
            pairEnumerator.Dispose();
            exitKind = 3;
        }

        /// <summary>
        /// Loop tail for the matched-parameter walk. It moves paramIndex and outputIndex forward
        /// together, so the two indexes always stay equal after VTBSTRLength zeroes them.
        /// </summary>
        private static void DictionaryValueEnumeratorGetMaxCharCount(ref int state, ref int exitKind, ref int resumeState,
            Exception exception, ref object boxed, ref object[] secondArgs, ref object[] firstArgs, ref int inputIndex,
            ref int count, ref object instance, ref Type scriptType, ref object value, ref MethodInfo method,
            ref object[] methodArgs, ref MethodInfo setupMethod, ref object setupResult, ref Type valueType,
            ref object converted, ref MethodInfo converter, ref object[] converterArgs, ref object[] invokeArgs,
            ref List<FaultCodeMachineName.viewgetDetail> matchingParams, ref int paramIndex, ref int outputIndex,
            ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception innerException,
            CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            paramIndex++;
            outputIndex++;
            // Loops back to 208 while items remain and goes to 216 once the list is exhausted.
            // With three matching parameters and paramIndex at 2, the increment makes it 3, 3 < 3
            // is false, and the machine moves to 216. An empty list would exit on the first pass.
            state = paramIndex < matchingParams.Count ? 208 : 216;
        }

        /// <summary>
        /// Only moves the machine to step 147. None of its ref arguments or the code argument is
        /// read or changed, and the false it returns is just the default of bool, so callers must
        /// rely on the state change rather than the return value.
        /// </summary>
        private static bool IManagedActivationFactoryGetSigOfFieldDef(ref int state, ref int exitKind, ref int resumeState,
            Exception exception, ref object boxed, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree,
            ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel,
            ref INamedTypeSymbol baseType, ref bool found, ref bool inherits,
            ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration,
            ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentType, ref bool result,
            ref Exception caughtException, ref string message, string code)
        {
            state = 147;
            return default(bool);
        }

        /// <summary>
        /// Returns the component's PortableExecutableKindsReflectionRestrictedMemberAccess value
        /// unchanged. exitKind 0 is the code every value-returning step in this code sets when it
        /// hands its return value back, so the returned string is the result of the whole run.
        /// </summary>
        private static string GetCultureInfoDeletedAccount(ref int state, ref int exitKind, ref int resumeState,
            ref object boxed, ref string result, CodeIDECSharpComponent component)
        {
            string value = component
                .PortableExecutableKindsReflectionRestrictedMemberAccess;
            exitKind = 0;
            return value;
        }

        /// <summary>
        /// Prepares a script run. It refreshes the component's parsed parameter list, resolves the
        /// script file path into scriptPath, and exits with exitKind 3 and resumeState 299 so the
        /// machine later continues from step 299.
        /// </summary>
        private static void DelegatesetControlPolicy(ref int state, ref int exitKind, ref int resumeState, Exception exception,
            ref string scriptPath, ref Exception caughtException, ref object boxed, ref bool flag,
            ref List<FaultCodeMachineName.viewgetDetail> inputParams, ref List<FaultCodeMachineName.viewgetDetail> outputParams,
            ref string paramText, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator paramEnumerator,
            ref FaultCodeMachineName.viewgetDetail param, ref FaultCodeMachineName.viewgetDetail previousParam,
            ref DefaultInterpolatedStringHandler handlerA, ref string segment, ref int segmentIndex, ref string textA,
            ref string textB, ref string textC, ref string textD, ref DefaultInterpolatedStringHandler handlerB,
            ref DefaultInterpolatedStringHandler handlerC, ref DefaultInterpolatedStringHandler handlerD, ref string textE,
            ref DefaultInterpolatedStringHandler handlerE, ref DefaultInterpolatedStringHandler handlerF,
            ref DefaultInterpolatedStringHandler handlerG, ref string textF, ref int indexA, ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler handlerH, ref DefaultInterpolatedStringHandler handlerI, ref string textG,
            ref int indexB, ref DefaultInterpolatedStringHandler handlerJ, ref string buffer, ref int bufferIndex,
            ref List<string> lines, ref List<string> otherLines, ref string[] parts, ref int partIndex, ref string part,
            ref string textH, ref string textI, ref string textJ, ref ValueTuple<int, int> range,
            ref DefaultInterpolatedStringHandler handlerK, ref string textK, ref string textL, ref XDocument document,
            ref IEnumerator<string> stringEnumerator, ref string textM, ref string textN,
            ref IEnumerator<ValueTuple<string, string>> tupleEnumerator, ref ValueTuple<string, string> tuple,
            ref string textO, ref Exception exceptionB, ref ScriptOptions scriptOptions, ref Script<object> script,
            ref Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string textP,
            ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method,
            ref Exception exceptionC, CodeIDECSharpComponent component)
        {
            // Replaces the stored parameter list on each call rather than adding to it. Any step
            // that later reads SafeIsolatedStorageFileHandleICompatibleFrameworksMetadataEntry,
            // such as the FindAll in VTBSTRLength, sees only this freshly parsed list.
            component.SafeIsolatedStorageFileHandleICompatibleFrameworksMetadataEntry = component.ParseScriptParams();
            // The path from GetScriptFilePath is passed through
            // DnsNameAssemblyReferenceDependentAssemblyFlags before it is stored. Later steps
            // should use scriptPath rather than calling GetScriptFilePath again.
            string scriptFilePath = component.DnsNameAssemblyReferenceDependentAssemblyFlags(component.GetScriptFilePath());
            scriptPath = scriptFilePath;
            // exitKind 3 together with resumeState 299 leaves the machine with a known place to
            // come back to; GetTokenHMACMD uses the same pattern with 376.
            exitKind = 3;
            resumeState = 299;
        }

        /// <summary>
        /// Reads diagnostics from a Roslyn Compilation by calling diagnosticsMethod through
        /// reflection rather than through a direct call.
        /// </summary>
        private static IEnumerable<Microsoft.CodeAnalysis.Diagnostic> IIDENTITYAUTHORITYDEFINITIONIDENTITYTOTEXTFLAGSArgumentOutOfRangeListInsert(
            ref int state, ref int exitKind, ref int resumeState, ref Type compilationType, ref object boxed,
            ref MethodInfo diagnosticsMethod, ref MethodInfo otherMethod, Compilation compilation)
        {
            // A null argument array means the target method must take no parameters, or reflection
            // throws TargetParameterCountException. An exception raised inside the method arrives
            // wrapped in TargetInvocationException. A null return passes the cast and comes back
            // as null, and any other return type throws InvalidCastException.
            IEnumerable<Microsoft.CodeAnalysis.Diagnostic> enumerable =
                (IEnumerable<Microsoft.CodeAnalysis.Diagnostic>)diagnosticsMethod.Invoke(compilation, null);
            // exitKind 0 hands the enumerable back as the step's result.
            exitKind = 0;
            return enumerable;
        }

        /// <summary>
        /// Returns the Grasshopper exposure level as a fixed value. GH_Exposure.tertiary places the
        /// component in the third group of its toolbar panel rather than the primary or secondary
        /// group.
        /// </summary>
        private static GH_Exposure CCMAXtaskReplicaDelegate(ref int state, ref int exitKind, ref int resumeState)
        {
            GH_Exposure result = GH_Exposure.tertiary;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Collects the current split piece into lines and jumps to 359. Duplicates and empty
        /// strings are kept as they are, so lines mirrors parts in order for every piece that
        /// reaches this step.
        /// </summary>
        private static void FUNCFLAGFREPLACEABLECAPTCASearcher(ref int state, ref int exitKind, ref int resumeState,
            Exception exception, ref string scriptPath, ref Exception caughtException, ref object boxed, ref bool flag,
            ref List<FaultCodeMachineName.viewgetDetail> inputParams, ref List<FaultCodeMachineName.viewgetDetail> outputParams,
            ref string paramText, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator paramEnumerator,
            ref FaultCodeMachineName.viewgetDetail param, ref FaultCodeMachineName.viewgetDetail previousParam,
            ref DefaultInterpolatedStringHandler handlerA, ref string segment, ref int segmentIndex, ref string textA,
            ref string textB, ref string textC, ref string textD, ref DefaultInterpolatedStringHandler handlerB,
            ref DefaultInterpolatedStringHandler handlerC, ref DefaultInterpolatedStringHandler handlerD, ref string textE,
            ref DefaultInterpolatedStringHandler handlerE, ref DefaultInterpolatedStringHandler handlerF,
            ref DefaultInterpolatedStringHandler handlerG, ref string textF, ref int indexA, ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler handlerH, ref DefaultInterpolatedStringHandler handlerI, ref string textG,
            ref int indexB, ref DefaultInterpolatedStringHandler handlerJ, ref string buffer, ref int bufferIndex,
            ref List<string> lines, ref List<string> otherLines, ref string[] parts, ref int partIndex, ref string part,
            ref string textH, ref string textI, ref string textJ, ref ValueTuple<int, int> range,
            ref DefaultInterpolatedStringHandler handlerK, ref string textK, ref string textL, ref XDocument document,
            ref IEnumerator<string> stringEnumerator, ref string textM, ref string textN,
            ref IEnumerator<ValueTuple<string, string>> tupleEnumerator, ref ValueTuple<string, string> tuple,
            ref string textO, ref Exception exceptionB, ref ScriptOptions scriptOptions, ref Script<object> script,
            ref Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string textP,
            ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method,
            ref Exception exceptionC, CodeIDECSharpComponent component)
        {
            lines.Add(part);
            state = 359;
        }

        /// <summary>
        /// Advances the entry walk. It goes to 271 while an entry is available and to 273 once the
        /// list is exhausted. The returned null is only the default of string.
        /// </summary>
        private static string MarkUsedSetCompressedStack(ref int state, ref int exitKind, ref int resumeState,
            Exception exception, ref RemoteOnlyEventInfo closure, ref object boxed, ref string text,
            ref HashSet<string> seen, ref List<string> items, ref List<string>.Enumerator itemEnumerator,
            ref List<string> listA, ref List<string> listB, ref string[] parts, ref int partIndex, ref string part,
            ref string trimmed, ref List<string>.Enumerator entryEnumerator, ref string entry, ref List<string> listC,
            ref List<string> listD, ref string textA, ref string textB, ref string textC, ref List<string> result,
            string source)
        {
            // List<string>.Enumerator is a struct, and it is passed by ref so that MoveNext
            // advances the caller's copy. A copy passed by value would never move forward.
            // MoveNext throws InvalidOperationException if the underlying list was changed after
            // enumeration began.
            state = entryEnumerator.MoveNext() ? 271 : 273;
            return default(string);
        }

        /// <summary>
        /// Returns false immediately with exitKind 0 and reads none of its other arguments, so this
        /// exit always reports a negative result.
        /// </summary>
        private static bool setFormatCos(ref int state, ref int exitKind, ref int resumeState, Exception exception,
            ref string text, ref object boxed, ref HashSet<string> names,
            ref src.XmlStringToSecurityObjectAcquire.TasksTimeSpanParse settings, ref IEnumerator<string> nameEnumerator,
            ref string name, ref string value, ref bool found, CodeIDECSharpComponent component)
        {
            bool result = false;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Calls the script through reflection and then selects the parameters this run should
        /// walk. It stores the filtered list and resets both indexes before handing off to step
        /// 215.
        /// </summary>
        private static void VTBSTRLength(ref int state, ref int exitKind, ref int resumeState, Exception exception,
            ref object boxed, ref object[] secondArgs, ref object[] firstArgs, ref int inputIndex, ref int count,
            ref object instance, ref Type scriptType, ref object value, ref MethodInfo method, ref object[] methodArgs,
            ref MethodInfo setupMethod, ref object setupResult, ref Type valueType, ref object converted,
            ref MethodInfo converter, ref object[] converterArgs, ref object[] invokeArgs,
            ref List<FaultCodeMachineName.viewgetDetail> matchingParams, ref int paramIndex, ref int outputIndex,
            ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception innerException,
            CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // The object array holds firstArgs and secondArgs as two separate arguments, so the
            // invoked method must accept exactly two parameters. The same array is kept in
            // invokeArgs for later steps.
            object[] args = (invokeArgs = [firstArgs, secondArgs]);
            // Invokes ISOEncoderStatics with ComputeHashPositiveInfinity as the target instance.
            // Exceptions raised by the invoked code arrive wrapped in TargetInvocationException,
            // which is why the step set carries invocationException and innerException locals.
            component.ISOEncoderStatics.Invoke(component.ComputeHashPositiveInfinity, args);
            // The predicate delegate is built once and cached in a static field through ??=, so
            // later runs reuse it instead of allocating a new one. FindAll returns a new list and
            // leaves the component's stored list untouched. If nothing matches, the result is an
            // empty list, not null.
            List<FaultCodeMachineName.viewgetDetail> list = component.SafeIsolatedStorageFileHandleICompatibleFrameworksMetadataEntry.FindAll(
                CodeIDECSharpComponent.POLICYCREATEACCOUNTMakePointerType.COMServerTypeLibrarysetControlEvidence ??=
                    new Predicate<FaultCodeMachineName.viewgetDetail>(
                        CodeIDECSharpComponent.POLICYCREATEACCOUNTMakePointerType.IsEnabledOpaqueLength
                            .ComConversionLossAttributegetHasElementType));
            matchingParams = list;
            // Both indexes start at zero together; DictionaryValueEnumeratorGetMaxCharCount then
            // advances them in step until paramIndex reaches matchingParams.Count.
            paramIndex = 0;
            outputIndex = 0;
            state = 215;
        }

        /// <summary>
        /// Starts a pass that builds a list of strings. A new empty list is placed in result, so
        /// each run begins with no leftover entries, and the machine moves to 89. The null return
        /// is only the default of the type; the list travels through result.
        /// </summary>
        private static List<string> StringComparerConstructorCall(ref int state, ref int exitKind, ref int resumeState,
            Exception exception, ref List<string> result, ref object boxed, ref CancellationToken cancellationToken,
            ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator,
            ref KeyValuePair<string, string> pair, ref string key, ref string value, ref DefaultInterpolatedStringHandler handler,
            ref IEnumerator<ValueTuple<string, string>> tupleEnumerator, ref ValueTuple<string, string> tuple,
            ref string entry, ref Exception caughtException, string path, CodeIDECSharpComponent component)
        {
            List<string> list = new List<string>();
            result = list;
            state = 89;
            return default(List<string>);
        }

        private static void getPortAvailableWaitHandle(ref int state, ref int exitKind, ref int resumeState, Exception exception,
            ref string result, ref object boxed, ref string name, ref string value, ref CancellationToken cancellationToken,
            ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair,
            ref string textA, ref string textB, ref string textC, ref string textD, ref DefaultInterpolatedStringHandler handler,
            CodeIDECSharpComponent component)
        {
            // Branches on whether component.getFirstDayOfWeekNow equals the current value, going
            // to 59 on a match and to 60 otherwise.
            state = ((component.getFirstDayOfWeekNow == value) ? 59 : 60);
        }

        /// <summary>
        /// Drives the key/value loop. It goes to 91 for each available pair and to 114 when the
        /// enumerator is exhausted. The null return is only the default; the collected list lives
        /// in result.
        /// </summary>
        private static List<string> setCurrentPrincipalControlPrincipal(ref int state, ref int exitKind, ref int resumeState,
            Exception exception, ref List<string> result, ref object boxed, ref CancellationToken cancellationToken,
            ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator,
            ref KeyValuePair<string, string> pair, ref string key, ref string value, ref DefaultInterpolatedStringHandler handler,
            ref IEnumerator<ValueTuple<string, string>> tupleEnumerator, ref ValueTuple<string, string> tuple,
            ref string entry, ref Exception caughtException, string path, CodeIDECSharpComponent component)
        {
            state = pairEnumerator.MoveNext() ? 91 : 114;
            return default(List<string>);
        }

        /// <summary>
        /// Branches on found, going to 481 when it is set and 480 when it is not. found is raised
        /// by LogicalCallContextCrossAppDomainString, so this test only sees true if that step ran
        /// earlier in the same pass.
        /// </summary>
        private static void MethodBasegetResourceLocation(ref int state, ref int exitKind, ref int resumeState,
            Exception exception, ref object boxed, ref string path, ref string folder, ref string name, ref string content,
            ref XmlDocument document, ref XmlNode root, ref string text, ref bool found, ref IEnumerator nodeEnumerator,
            ref XmlNode node, ref XmlAttribute attribute, ref XmlNode parent, ref IDisposable disposable,
            ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement elementA, ref XmlElement elementB,
            ref string result, ref Exception caughtException, CodeIDECSharpComponent component)
        {
            state = (found ? 481 : 480);
        }

        /// <summary>
        /// Loop guard over the split parts. It goes to 354 while partIndex is inside the array and
        /// to 361 once it has run past the end. With three parts, indexes 0, 1 and 2 go to 354 and
        /// index 3 goes to 361. An empty array goes straight to 361, and a null array throws
        /// NullReferenceException.
        /// </summary>
        private static void SetHashAlgorithmIsLayoutSequential(ref int state, ref int exitKind, ref int resumeState,
            Exception exception, ref string scriptPath, ref Exception caughtException, ref object boxed, ref bool flag,
            ref List<FaultCodeMachineName.viewgetDetail> inputParams, ref List<FaultCodeMachineName.viewgetDetail> outputParams,
            ref string paramText, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator paramEnumerator,
            ref FaultCodeMachineName.viewgetDetail param, ref FaultCodeMachineName.viewgetDetail previousParam,
            ref DefaultInterpolatedStringHandler handlerA, ref string segment, ref int segmentIndex, ref string textA,
            ref string textB, ref string textC, ref string textD, ref DefaultInterpolatedStringHandler handlerB,
            ref DefaultInterpolatedStringHandler handlerC, ref DefaultInterpolatedStringHandler handlerD, ref string textE,
            ref DefaultInterpolatedStringHandler handlerE, ref DefaultInterpolatedStringHandler handlerF,
            ref DefaultInterpolatedStringHandler handlerG, ref string textF, ref int indexA, ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler handlerH, ref DefaultInterpolatedStringHandler handlerI, ref string textG,
            ref int indexB, ref DefaultInterpolatedStringHandler handlerJ, ref string buffer, ref int bufferIndex,
            ref List<string> lines, ref List<string> otherLines, ref string[] parts, ref int partIndex, ref string part,
            ref string textH, ref string textI, ref string textJ, ref ValueTuple<int, int> range,
            ref DefaultInterpolatedStringHandler handlerK, ref string textK, ref string textL, ref XDocument document,
            ref IEnumerator<string> stringEnumerator, ref string textM, ref string textN,
            ref IEnumerator<ValueTuple<string, string>> tupleEnumerator, ref ValueTuple<string, string> tuple,
            ref string textO, ref Exception exceptionB, ref ScriptOptions scriptOptions, ref Script<object> script,
            ref Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string textP,
            ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method,
            ref Exception exceptionC, CodeIDECSharpComponent component)
        {
            state = (partIndex < parts.Length) ? 354 : 361;
        }

        /// <summary>
        /// Picks 241 when the method is declared by CodeIDEScriptBase itself and 240 otherwise.
        /// DeclaringType names the type that declares the member, so an override in a derived
        /// script class reports the derived type and takes 240. A null method throws
        /// NullReferenceException here.
        /// </summary>
        private static bool SyncAgentGetTempFileName(ref int state, ref int exitKind, ref int resumeState,
            ref MethodInfo method, Type type, string name)
        {
            state = ((method.DeclaringType == typeof(CodeIDEScriptBase)) ? 241 : 240);
            return default(bool);
        }

        /// <summary>
        /// Goes to 204 when IsRetvalEnumNestedTypes is null or empty and to 203 otherwise, so a
        /// null value and an empty string take the same path.
        /// </summary>
        private static void EventWaitHandleAccessRuleRequiredBit(ref int state, ref int exitKind, ref int resumeState,
            Exception exception, ref object boxed, ref object[] secondArgs, ref object[] firstArgs, ref int inputIndex,
            ref int count, ref object instance, ref Type scriptType, ref object value, ref MethodInfo method,
            ref object[] methodArgs, ref MethodInfo setupMethod, ref object setupResult, ref Type valueType,
            ref object converted, ref MethodInfo converter, ref object[] converterArgs, ref object[] invokeArgs,
            ref List<FaultCodeMachineName.viewgetDetail> matchingParams, ref int paramIndex, ref int outputIndex,
            ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception innerException,
            CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            state = ((string.IsNullOrEmpty(component.IsRetvalEnumNestedTypes)) ? 204 : 203);
        }

        /// <summary>
        /// Resolves the script folder into folder and branches on whether it exists, going to 14 if
        /// it does and 13 if not. Directory.Exists returns false rather than throwing for a null,
        /// empty or inaccessible path, so those cases also take the 13 branch. The false return is
        /// only the default of bool.
        /// </summary>
        private static bool UndockBake(ref int state, ref int exitKind, ref int resumeState, Exception exception,
            ref string folder, ref string path, ref string fileName, ref bool exists, ref string text, ref object boxed,
            CodeIDECSharpComponent component, string name)
        {
            string scriptFolder = component.GetScriptFolderPath();
            folder = scriptFolder;
            state = (Directory.Exists(folder) ? 14 : 13);
            return default(bool);
        }

        /// <summary>
        /// Goes to 238 when a type was supplied and to 237 when it is null, so any later step that
        /// reads type's members only runs with a non-null type.
        /// </summary>
        private static bool DefineSafeArrayDeclaringType(ref int state, ref int exitKind, ref int resumeState,
            ref MethodInfo method, Type type,
            string name)
        {
            state = ((type != null) ? 238 : 237);
            return default(bool);
        }

        /// <summary>
        /// Resets the character buffer to an empty string and its index to zero before the loop at
        /// step 350. This keeps text from an earlier pass out of the new one.
        /// </summary>
        private static void MoveFileGetMethodToken(ref int state, ref int exitKind, ref int resumeState, Exception exception,
            ref string scriptPath, ref Exception caughtException, ref object boxed, ref bool flag,
            ref List<FaultCodeMachineName.viewgetDetail> inputParams, ref List<FaultCodeMachineName.viewgetDetail> outputParams,
            ref string paramText, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator paramEnumerator,
            ref FaultCodeMachineName.viewgetDetail param, ref FaultCodeMachineName.viewgetDetail previousParam,
            ref DefaultInterpolatedStringHandler handlerA, ref string segment, ref int segmentIndex, ref string textA,
            ref string textB, ref string textC, ref string textD, ref DefaultInterpolatedStringHandler handlerB,
            ref DefaultInterpolatedStringHandler handlerC, ref DefaultInterpolatedStringHandler handlerD, ref string textE,
            ref DefaultInterpolatedStringHandler handlerE, ref DefaultInterpolatedStringHandler handlerF,
            ref DefaultInterpolatedStringHandler handlerG, ref string textF, ref int indexA, ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler handlerH, ref DefaultInterpolatedStringHandler handlerI, ref string textG,
            ref int indexB, ref DefaultInterpolatedStringHandler handlerJ, ref string buffer, ref int bufferIndex,
            ref List<string> lines, ref List<string> otherLines, ref string[] parts, ref int partIndex, ref string part,
            ref string textH, ref string textI, ref string textJ, ref ValueTuple<int, int> range,
            ref DefaultInterpolatedStringHandler handlerK, ref string textK, ref string textL, ref XDocument document,
            ref IEnumerator<string> stringEnumerator, ref string textM, ref string textN,
            ref IEnumerator<ValueTuple<string, string>> tupleEnumerator, ref ValueTuple<string, string> tuple,
            ref string textO, ref Exception exceptionB, ref ScriptOptions scriptOptions, ref Script<object> script,
            ref Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string textP,
            ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method,
            ref Exception exceptionC, CodeIDECSharpComponent component)
        {
            // new string over a zero-length char array yields an empty string. The array itself is
            // kept in boxed.
            char[] chars = [];
            boxed = chars;
            buffer = new string(chars);
            bufferIndex = 0;
            state = 350;
        }

        /// <summary>
        /// Finishes building the parameter text and resets the segment scan that starts at step
        /// 333.
        /// </summary>
        private static void NumberStylesWindowsBuiltInRole(ref int state, ref int exitKind, ref int resumeState,
            Exception exception, ref string scriptPath, ref Exception caughtException, ref object boxed, ref bool flag,
            ref List<FaultCodeMachineName.viewgetDetail> inputParams, ref List<FaultCodeMachineName.viewgetDetail> outputParams,
            ref string paramText, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator paramEnumerator,
            ref FaultCodeMachineName.viewgetDetail param, ref FaultCodeMachineName.viewgetDetail previousParam,
            ref DefaultInterpolatedStringHandler handlerA, ref string segment, ref int segmentIndex, ref string textA,
            ref string textB, ref string textC, ref string textD, ref DefaultInterpolatedStringHandler handlerB,
            ref DefaultInterpolatedStringHandler handlerC, ref DefaultInterpolatedStringHandler handlerD, ref string textE,
            ref DefaultInterpolatedStringHandler handlerE, ref DefaultInterpolatedStringHandler handlerF,
            ref DefaultInterpolatedStringHandler handlerG, ref string textF, ref int indexA, ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler handlerH, ref DefaultInterpolatedStringHandler handlerI, ref string textG,
            ref int indexB, ref DefaultInterpolatedStringHandler handlerJ, ref string buffer, ref int bufferIndex,
            ref List<string> lines, ref List<string> otherLines, ref string[] parts, ref int partIndex, ref string part,
            ref string textH, ref string textI, ref string textJ, ref ValueTuple<int, int> range,
            ref DefaultInterpolatedStringHandler handlerK, ref string textK, ref string textL, ref XDocument document,
            ref IEnumerator<string> stringEnumerator, ref string textM, ref string textN,
            ref IEnumerator<ValueTuple<string, string>> tupleEnumerator, ref ValueTuple<string, string> tuple,
            ref string textO, ref Exception exceptionB, ref ScriptOptions scriptOptions, ref Script<object> script,
            ref Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string textP,
            ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method,
            ref Exception exceptionC, CodeIDECSharpComponent component)
        {
            // Drops the last two characters of paramText. For example, "x, y, " becomes "x, y".
            // paramText must be at least two characters long, or Substring throws
            // ArgumentOutOfRangeException, and a null value throws NullReferenceException.
            paramText = paramText.Substring(0, paramText.Length - 2);
            char[] chars = [];
            boxed = chars;
            // The segment starts empty, and segmentIndex starts at zero, so the next scan begins
            // at the start of its text.
            segment = new string(chars);
            segmentIndex = 0;
            state = 333;
        }

        /// <summary>
        /// Exits with exitKind 3 and sets resumeState to 376 so the machine continues from step
        /// 376. No locals are changed.
        /// </summary>
        private static void GetTokenHMACMD(ref int state, ref int exitKind, ref int resumeState, Exception exception,
            ref string scriptPath, ref Exception caughtException, ref object boxed, ref bool flag,
            ref List<FaultCodeMachineName.viewgetDetail> inputParams, ref List<FaultCodeMachineName.viewgetDetail> outputParams,
            ref string paramText, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator paramEnumerator,
            ref FaultCodeMachineName.viewgetDetail param, ref FaultCodeMachineName.viewgetDetail previousParam,
            ref DefaultInterpolatedStringHandler handlerA, ref string segment, ref int segmentIndex, ref string textA,
            ref string textB, ref string textC, ref string textD, ref DefaultInterpolatedStringHandler handlerB,
            ref DefaultInterpolatedStringHandler handlerC, ref DefaultInterpolatedStringHandler handlerD, ref string textE,
            ref DefaultInterpolatedStringHandler handlerE, ref DefaultInterpolatedStringHandler handlerF,
            ref DefaultInterpolatedStringHandler handlerG, ref string textF, ref int indexA, ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler handlerH, ref DefaultInterpolatedStringHandler handlerI, ref string textG,
            ref int indexB, ref DefaultInterpolatedStringHandler handlerJ, ref string buffer, ref int bufferIndex,
            ref List<string> lines, ref List<string> otherLines, ref string[] parts, ref int partIndex, ref string part,
            ref string textH, ref string textI, ref string textJ, ref ValueTuple<int, int> range,
            ref DefaultInterpolatedStringHandler handlerK, ref string textK, ref string textL, ref XDocument document,
            ref IEnumerator<string> stringEnumerator, ref string textM, ref string textN,
            ref IEnumerator<ValueTuple<string, string>> tupleEnumerator, ref ValueTuple<string, string> tuple,
            ref string textO, ref Exception exceptionB, ref ScriptOptions scriptOptions, ref Script<object> script,
            ref Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string textP,
            ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method,
            ref Exception exceptionC, CodeIDECSharpComponent component)
        {
            exitKind = 3;
            resumeState = 376;
        }

        /// <summary>
        /// Marks that a match was found and moves to 475. The flag stays set for the rest of the
        /// pass, and MethodBasegetResourceLocation's 481 branch depends on it.
        /// </summary>
        private static void LogicalCallContextCrossAppDomainString(ref int state, ref int exitKind, ref int resumeState,
            Exception exception, ref object boxed, ref string path, ref string folder, ref string name, ref string content,
            ref XmlDocument document, ref XmlNode root, ref string text, ref bool found, ref IEnumerator nodeEnumerator,
            ref XmlNode node, ref XmlAttribute attribute, ref XmlNode parent, ref IDisposable disposable,
            ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement elementA, ref XmlElement elementB,
            ref string result, ref Exception caughtException, CodeIDECSharpComponent component)
        {
            found = true;
            state = 475;
        }
    }
}
