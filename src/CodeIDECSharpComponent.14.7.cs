using GH_IO.Serialization;
using Grasshopper.Kernel;
using Rhino.Geometry;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using ReplacementCulturesEmitCalli = GhostWriter.ParamInfo;
using SqrtSoapTime = GhostWriter.src.Ignore.IgnoreRules;

#pragma warning disable CS0169
#pragma warning disable SA1513
#pragma warning disable SA1400
#pragma warning disable SA1507

namespace GhostWriter
{

    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Resolves the RhinoCommon assembly location into assemblyPath and always returns null;
        /// the caller continues from state 98 and builds the reference list through later states,
        /// not from this return value.
        /// </summary>
        private static List<String> PutDispPropertyReadOnlyDictionary(ref Int32 stateA, ref Int32 stateB, ref Int32 stateC, Exception caughtException, ref List<String> result, ref Object syncRoot, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<String, String>> pairEnumerator, ref KeyValuePair<String, String> currentPair, ref String assemblyPath, ref String referenceName, ref DefaultInterpolatedStringHandler messageBuilder, ref IEnumerator<(String, String)> tupleEnumerator, ref (String, String) currentTuple, ref String packageName, ref Exception lastException, String directory, CodeIDECSharpComponent component)
        {
            // typeof(Curve).Assembly.Location gives the on-disk path of the assembly that defines
            // Rhino geometry, so scripts compile against the same RhinoCommon that the host has
            // loaded.
            String rhinoCommonPath = typeof(Curve).Assembly.Location;
            assemblyPath = rhinoCommonPath;
            stateA = 98;
            List<String> references = default;
            return references;
        }

        /// <summary>
        /// Splits one package entry of the form "name@version" and picks the next state depending
        /// on whether a version part is present.
        /// </summary>
        private static void PrincipalglobalQueueTail(ref Int32 stateA, ref Int32 stateB, ref Int32 stateC, Exception caughtException, ref Object syncRoot, ref String entry, ref String filePath, ref String executableName, ref String packageName, ref String packageVersion, ref String[] parts, ref String assemblyPath, ref String referenceName, ref String targetPath, ref Exception lastException, CodeIDECSharpComponent component)
        {
            // Only the first '@' separates name from version in practice, but Split breaks at
            // every '@', so parts can have more than two items; only parts[0] and, after that,
            // parts[1] are expected to be read.
            String[] pieces = entry.Split('@');
            parts = pieces;
            // parts[0] is always present because Split never returns an empty array, so an entry
            // with no '@' still gives the whole string as the package name.
            String name = parts[0];
            packageName = name;
            Int32 next = (parts.Length > 1 ? 1 : 0) * 1 + 440;
            stateA = next;
        }

        /// <summary>
        /// Stores the Grasshopper assembly path so that GH_Component and the kernel types resolve
        /// in the compiled script.
        /// </summary>
        private static void StindRMeta(ref Int32 stateA, ref Int32 stateB, ref Int32 stateC, Exception caughtException, ref String sourceCode, ref Object syncRoot, ref String scriptName, ref String scriptPath, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<String, String>> pairEnumerator, ref KeyValuePair<String, String> currentPair, ref String key, ref String assemblyPath, ref String value, ref String line, ref DefaultInterpolatedStringHandler messageBuilder, CodeIDECSharpComponent component)
        {
            String grasshopperPath = typeof(GH_Component).Assembly.Location;
            assemblyPath = grasshopperPath;
            stateA = 71;
        }

        /// <summary>
        /// Releases the name enumerator at the end of a loop over names; stateB = 1 tells the
        /// caller this step has finished, and the return value means nothing.
        /// </summary>
        private static Boolean AdjustToUniversalObjectWithMapTypedAssemId(ref Int32 stateA, ref Int32 stateB, ref Int32 stateC, Exception caughtException, ref String sourceCode, ref Object syncRoot, ref HashSet<String> seenNames, ref SqrtSoapTime settings, ref IEnumerator<String> nameEnumerator, ref String currentName, ref String trimmedName, ref Boolean found, CodeIDECSharpComponent component)
        {
            nameEnumerator.Dispose();
            stateB = 1;
            return default;
        }

        /// <summary>
        /// Keeps only the diagnostics that pass the cached error filter and branches on whether any
        /// are left.
        /// </summary>
        private static String FileFlagsRefusedSet(ref Int32 stateA, ref Int32 stateB, ref Int32 stateC, ref List<Diagnostic> errors, ref Object syncRoot, ref String message, ref DefaultInterpolatedStringHandler messageBuilder, IEnumerable<Diagnostic> diagnostics)
        {
            // The predicate delegate is created once and cached through ??=, so repeated compiles
            // do not allocate a new delegate every time.
            List<Diagnostic> errorList = Enumerable.ToList(Enumerable.Where(diagnostics, BrowserForwardGetPublicKeyString.NestedFamORAssemFindComponentsByReference ??= BrowserForwardGetPublicKeyString.ArabicGetFieldFromHandle.ComposedOfNoPublicMembersLockRecursionException));
            errors = errorList;
            Int32 next = 0;
            // An empty error list gives state 246 and any errors give state 247. With 3 errors
            // this is 1*1+246 = 247.
            next = (errors.Count == 0 ? 0 : 1) * 1 + 246;
            stateA = next;
            return default;
        }

        /// <summary>
        /// Checks whether the method is declared on CodeIDEScriptBase itself and not on a derived
        /// script type.
        /// </summary>
        private static Boolean removeResourceResolveWeak(ref Int32 stateA, ref Int32 stateB, ref Int32 stateC, ref MethodInfo method, Type baseType, String methodName)
        {
            // Gives 233 when the method comes straight from CodeIDEScriptBase and 232 when a
            // subclass declares it.
            stateA = (method.DeclaringType == typeof(CodeIDEScriptBase) ? 1 : 0) * 1 + 232;
            return default;
        }

        private static String CMSHASHDIGESTMETHODSHAgetSelfAffectingProcessMgmt(ref Int32 stateA, ref Int32 stateB, ref Int32 stateC, Exception caughtException, ref setProcessorArchitectureWdiDiagnostic closure, ref Object syncRoot, ref String directory, ref HashSet<String> seenFiles, ref List<String> files, ref List<String>.Enumerator fileEnumerator, ref List<String> references, ref List<String> usings, ref String[] lines, ref Int32 lineIndex, ref String line, ref String trimmedLine, ref List<String>.Enumerator referenceEnumerator, ref String reference, ref List<String> resolvedReferences, ref List<String> missingReferences, ref String assemblyName, ref String assemblyPath, ref String header, ref List<String> headerLines, String sourceCode)
        {
            stateB = 4;
            stateC = 272;
            return default;
        }

        /// <summary>
        /// Sets up the input and output value arrays for one solve. Their sizes come from the
        /// component's parameter list split by direction, and both indexes start at zero before the
        /// copy loop begins.
        /// </summary>
        private static void getFileSystemRightsMinorVersion(ref Int32 stateA, ref Int32 stateB, ref Int32 stateC, Exception caughtException, ref Object syncRoot, ref Object[] inputValues, ref Object[] outputValues, ref Int32 inputIndex, ref Int32 outputIndex, ref Object script, ref Type scriptType, ref Object inputValue, ref MethodInfo getDataMethod, ref Object[] getDataArguments, ref MethodInfo runMethod, ref Object runResult, ref Type outputType, ref Object outputValue, ref MethodInfo setDataMethod, ref Object[] setDataArguments, ref Object[] runArguments, ref List<ReplacementCulturesEmitCalli> outputParams, ref Int32 paramIndex, ref Int32 argumentIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception lastException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // selectedParams and the array built on the next line use different cached filters, so
            // inputValues and outputValues each get a length that matches their own parameter
            // subset. If a subset is empty, its array has length zero.
            List<ReplacementCulturesEmitCalli> selectedParams = Enumerable.ToList(Enumerable.Where(component.ScriptParameters, BrowserForwardGetPublicKeyString.KeyboardLayoutIdExecuteSynchronously ??= BrowserForwardGetPublicKeyString.ArabicGetFieldFromHandle.IsNestedPrivateScopeName));
            Object[] firstArray = new Object[Enumerable.ToList(Enumerable.Where(component.ScriptParameters, BrowserForwardGetPublicKeyString.ThreadAbortExceptionCurrentContext ??= BrowserForwardGetPublicKeyString.ArabicGetFieldFromHandle.getEBCDICCodePageTaskAwaiter)).Count];
            inputValues = firstArray;
            Object[] secondArray = new Object[selectedParams.Count];
            outputValues = secondArray;
            Int32 firstIndex = 0;
            inputIndex = firstIndex;
            Int32 secondIndex = 0;
            outputIndex = secondIndex;
            stateA = 192;
        }

        /// <summary>
        /// Hands deserialisation to the base component; its success flag is passed back unchanged,
        /// so a failed read is not hidden.
        /// </summary>
        private static Boolean ValueGetByteCount(ref Int32 stateA, ref Int32 stateB, ref Int32 stateC, Exception caughtException, ref Object syncRoot, ref ScriptOptions options, ref Script<Object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref String sourceCode, ref Boolean hasErrors, ref CancellationToken cancellationToken, ref ScriptState<Object> state, ref MethodInfo runMethod, CodeIDECSharpComponent component, GH_IReader reader)
        {
            Boolean readResult = component.ReadThroughBase(reader);
            stateB = 0;
            return readResult;
        }

        private Boolean ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }

        private static void getNameClaimTypeIsolatedStoragePermission(ref Int32 stateA, ref Int32 stateB, ref Int32 stateC, Exception caughtException, ref String sourceCode, ref Object syncRoot, ref String scriptName, ref String scriptPath, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<String, String>> pairEnumerator, ref KeyValuePair<String, String> currentPair, ref String key, ref String assemblyPath, ref String value, ref String line, ref DefaultInterpolatedStringHandler messageBuilder, CodeIDECSharpComponent component)
        {
            stateA = 76;
        }

        private static void workStealingQueueNonEventAttribute(ref Int32 stateA, ref Int32 stateB, ref Int32 stateC, Exception caughtException, ref String sourceCode, ref Exception lastError, ref Object syncRoot, ref Boolean hasChanges, ref List<ReplacementCulturesEmitCalli> inputParams, ref List<ReplacementCulturesEmitCalli> outputParams, ref String paramName, ref List<ReplacementCulturesEmitCalli>.Enumerator paramEnumerator, ref ReplacementCulturesEmitCalli currentParam, ref ReplacementCulturesEmitCalli previousParam, ref DefaultInterpolatedStringHandler nameBuilder, ref String typeName, ref Int32 paramIndex, ref String accessText, ref String defaultValue, ref String declaration, ref String description, ref DefaultInterpolatedStringHandler declarationBuilder, ref DefaultInterpolatedStringHandler signatureBuilder, ref DefaultInterpolatedStringHandler callBuilder, ref String outputName, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler assignBuilder, ref DefaultInterpolatedStringHandler castBuilder, ref String hintName, ref Int32 outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler listBuilder, ref DefaultInterpolatedStringHandler treeBuilder, ref String wrapperName, ref Int32 lineOffset, ref DefaultInterpolatedStringHandler headerBuilder, ref String header, ref Int32 headerLineCount, ref List<String> usingLines, ref List<String> codeLines, ref String[] lines, ref Int32 lineIndex, ref String line, ref String trimmedLine, ref String className, ref String methodName, ref (Int32, Int32) lineRange, ref DefaultInterpolatedStringHandler errorBuilder, ref String errorMessage, ref String projectPath, ref XDocument projectDocument, ref IEnumerator<String> referenceEnumerator, ref String reference, ref String packageVersion, ref IEnumerator<(String, String)> packageEnumerator, ref (String, String) currentPackage, ref String packagePath, ref Exception packageException, ref ScriptOptions options, ref Script<Object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref String scriptText, ref CancellationToken cancellationToken, ref ScriptState<Object> state, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            stateB = 3;
            stateC = 301;
        }

        /// <summary>
        /// GetBaseDefinition follows overrides back to the first declaration, so an override in a
        /// script subclass still counts as a CodeIDEScriptBase method.
        /// </summary>
        private static Boolean NaNGetLocalVarSigHelper(ref Int32 stateA, ref Int32 stateB, ref Int32 stateC, ref MethodInfo method, Type baseType, String methodName)
        {
            Boolean isScriptBaseMethod = method.GetBaseDefinition().DeclaringType == typeof(CodeIDEScriptBase) && method.DeclaringType != typeof(CodeIDEScriptBase);
            stateB = 0;
            return isScriptBaseMethod;
        }

        /// <summary>
        /// Gives 473 when the project file already exists and 472 when it has to be created.
        /// </summary>
        private static void MiddayAtPersianObservationSitegetSignedFile(ref Int32 stateA, ref Int32 stateB, ref Int32 stateC, Exception caughtException, ref Object syncRoot, ref String projectPath, ref String projectName, ref String rootName, ref String content, ref XmlDocument document, ref XmlNode rootNode, ref String output, ref Boolean exists, ref IEnumerator nodeEnumerator, ref XmlNode currentNode, ref XmlAttribute includeAttribute, ref XmlNode itemGroup, ref IDisposable disposable, ref XmlElement itemElement, ref XmlAttribute versionAttribute, ref XmlElement referenceElement, ref XmlElement hintElement, ref String hintPath, ref Exception lastException, CodeIDECSharpComponent component)
        {
            stateA = (exists ? 1 : 0) * 1 + 472;
        }

        /// <summary>
        /// Fetches the compilation diagnostics through reflection with a MethodInfo the caller has
        /// already resolved. A null diagnosticsMethod would throw here, and any exception thrown by
        /// the target is wrapped in TargetInvocationException.
        /// </summary>
        private static IEnumerable<Diagnostic> PreventClassMembersIGetProxyTarget(ref Int32 stateA, ref Int32 stateB, ref Int32 stateC, ref Type compilationType, ref Object syncRoot, ref MethodInfo emitMethod, ref MethodInfo diagnosticsMethod, Compilation compilation)
        {
            // CancellationToken.None means the diagnostics pass cannot be cancelled once it has
            // started.
            IEnumerable<Diagnostic> diagnostics = (IEnumerable<Diagnostic>)diagnosticsMethod.Invoke(compilation, [CancellationToken.None]);
            stateB = 0;
            return diagnostics;
        }

        /// <summary>
        /// The preview path runs only when the current script instance is a CodeIDEScriptBase. Any
        /// other object, or no script at all, gives 225 and skips drawing.
        /// </summary>
        private static Boolean opSubtractionnumberOfElements(ref Int32 stateA, ref Int32 stateB, ref Int32 stateC, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            script = component.ScriptInstance as CodeIDEScriptBase;
            stateA = (script is not null ? 0 : 1) * 1 + 224;
            return default;
        }

        /// <summary>
        /// Picks the next state based on whether the script file already exists on disk: 30 if it
        /// exists, 29 if not.
        /// </summary>
        private static void MakeGenericMethodMTAThreadAttribute(ref Int32 stateA, ref Int32 stateB, ref Int32 stateC, ref Object syncRoot, ref String code, ref String scriptName, ref String url, ref String fileUrl, ref String escapedDataString, ref String unescapedDataString, ref String directory, ref String filePath, ref String fileName, ref String extension, ref String tempDirectory, ref String tempPath, ref String backupPath, ref String editorPath, ref String arguments, ref String workingDirectory, ref String header, ref String footer, ref String content, ref String existingContent, ref DefaultInterpolatedStringHandler pathBuilder, ref String sessionId, ref Guid sessionGuid, ref String sessionName, ref DefaultInterpolatedStringHandler nameBuilder, ref String projectDirectory, ref String projectPath, ref String projectFile, String rootDirectory, String language, CodeIDECSharpComponent component)
        {
            Int32 exists = File.Exists(filePath) ? 1 : 0;
            stateA = exists * 1 + 29;
        }

        /// <summary>
        /// Puts the stored error text on the component as an Error-level runtime message, so
        /// Grasshopper marks the component red, and then moves on to the next state.
        /// </summary>
        private static void GenerateIVFullTrustAssemblies(ref Int32 stateA, ref Int32 stateB, ref Int32 stateC, Exception caughtException, ref Object syncRoot, ref Object[] inputValues, ref Object[] outputValues, ref Int32 inputIndex, ref Int32 outputIndex, ref Object script, ref Type scriptType, ref Object inputValue, ref MethodInfo getDataMethod, ref Object[] getDataArguments, ref MethodInfo runMethod, ref Object runResult, ref Type outputType, ref Object outputValue, ref MethodInfo setDataMethod, ref Object[] setDataArguments, ref Object[] runArguments, ref List<ReplacementCulturesEmitCalli> outputParams, ref Int32 paramIndex, ref Int32 argumentIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception lastException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            ((GH_ActiveObject)component).AddRuntimeMessage(GH_RuntimeMessageLevel.Error, component.LastErrorMessage);
            stateB = 4;
            stateC = 214;
        }

        private static void GetBinaryFormAssemblyKeyFileAttribute(ref Int32 stateA, ref Int32 stateB, ref Int32 stateC, Exception caughtException, ref String sourceCode, ref Exception lastError, ref Object syncRoot, ref Boolean hasChanges, ref List<ReplacementCulturesEmitCalli> inputParams, ref List<ReplacementCulturesEmitCalli> outputParams, ref String paramName, ref List<ReplacementCulturesEmitCalli>.Enumerator paramEnumerator, ref ReplacementCulturesEmitCalli currentParam, ref ReplacementCulturesEmitCalli previousParam, ref DefaultInterpolatedStringHandler nameBuilder, ref String typeName, ref Int32 paramIndex, ref String accessText, ref String defaultValue, ref String declaration, ref String description, ref DefaultInterpolatedStringHandler declarationBuilder, ref DefaultInterpolatedStringHandler signatureBuilder, ref DefaultInterpolatedStringHandler callBuilder, ref String outputName, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler assignBuilder, ref DefaultInterpolatedStringHandler castBuilder, ref String hintName, ref Int32 outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler listBuilder, ref DefaultInterpolatedStringHandler treeBuilder, ref String wrapperName, ref Int32 lineOffset, ref DefaultInterpolatedStringHandler headerBuilder, ref String header, ref Int32 headerLineCount, ref List<String> usingLines, ref List<String> codeLines, ref String[] lines, ref Int32 lineIndex, ref String line, ref String trimmedLine, ref String className, ref String methodName, ref (Int32, Int32) lineRange, ref DefaultInterpolatedStringHandler errorBuilder, ref String errorMessage, ref String projectPath, ref XDocument projectDocument, ref IEnumerator<String> referenceEnumerator, ref String reference, ref String packageVersion, ref IEnumerator<(String, String)> packageEnumerator, ref (String, String) currentPackage, ref String packagePath, ref Exception packageException, ref ScriptOptions options, ref Script<Object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref String scriptText, ref CancellationToken cancellationToken, ref ScriptState<Object> state, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            // The step here is -5. When the package enumerator has another item the next state is
            // 370; when it is exhausted the next state is 375.
            Int32 next = (packageEnumerator.MoveNext() ? 1 : 0) * -5 + 375;
            stateA = next;
        }

        private static List<String> SafeBuffergetTransformMetadata(ref Int32 stateA, ref Int32 stateB, ref Int32 stateC, Exception caughtException, ref List<String> result, ref Object syncRoot, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<String, String>> pairEnumerator, ref KeyValuePair<String, String> currentPair, ref String assemblyPath, ref String referenceName, ref DefaultInterpolatedStringHandler messageBuilder, ref IEnumerator<(String, String)> tupleEnumerator, ref (String, String) currentTuple, ref String packageName, ref Exception lastException, String directory, CodeIDECSharpComponent component)
        {
            stateB = 4;
            stateC = 123;
            return default;
        }

        private static Boolean GetRegisteredActivatedServiceTypesViewAndModify(ref Int32 stateA, ref Int32 stateB, ref Int32 stateC, Exception caughtException, ref String sourceCode, ref Object syncRoot, ref HashSet<String> seenNames, ref SqrtSoapTime settings, ref IEnumerator<String> nameEnumerator, ref String currentName, ref String trimmedName, ref Boolean found, CodeIDECSharpComponent component)
        {
            stateB = 4;
            stateC = 423;
            return default;
        }

        private static String IMethodReturnMessagesetHashName(ref Int32 stateA, ref Int32 stateB, ref Int32 stateC, Exception caughtException, ref setProcessorArchitectureWdiDiagnostic closure, ref Object syncRoot, ref String directory, ref HashSet<String> seenFiles, ref List<String> files, ref List<String>.Enumerator fileEnumerator, ref List<String> references, ref List<String> usings, ref String[] lines, ref Int32 lineIndex, ref String line, ref String trimmedLine, ref List<String>.Enumerator referenceEnumerator, ref String reference, ref List<String> resolvedReferences, ref List<String> missingReferences, ref String assemblyName, ref String assemblyPath, ref String header, ref List<String> headerLines, String sourceCode)
        {
            stateA = 282;
            return default;
        }

        private static List<String> GetThreadFromFiberCookieBuiltinSystemOperatorsSid(ref Int32 stateA, ref Int32 stateB, ref Int32 stateC, Exception caughtException, ref List<String> result, ref Object syncRoot, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<String, String>> pairEnumerator, ref KeyValuePair<String, String> currentPair, ref String assemblyPath, ref String referenceName, ref DefaultInterpolatedStringHandler messageBuilder, ref IEnumerator<(String, String)> tupleEnumerator, ref (String, String) currentTuple, ref String packageName, ref Exception lastException, String directory, CodeIDECSharpComponent component)
        {
            stateA = 105;
            return default;
        }

        private static Boolean SystemThreadingTasksTaskDebugViewDisallowBindingRedirectsValue(ref Int32 stateA, ref Int32 stateB, ref Int32 stateC, ref MethodInfo method, Type baseType, String methodName)
        {
            stateA = (method.DeclaringType == typeof(CodeIDEScriptBase) ? 1 : 0) * 1 + 238;
            return default;
        }

        /// <summary>
        /// The script base assembly has to be a reference, or user scripts could not derive from
        /// CodeIDEScriptBase.
        /// </summary>
        private static List<String> CodeGroupDeviceClaims(ref Int32 stateA, ref Int32 stateB, ref Int32 stateC, Exception caughtException, ref List<String> result, ref Object syncRoot, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<String, String>> pairEnumerator, ref KeyValuePair<String, String> currentPair, ref String assemblyPath, ref String referenceName, ref DefaultInterpolatedStringHandler messageBuilder, ref IEnumerator<(String, String)> tupleEnumerator, ref (String, String) currentTuple, ref String packageName, ref Exception lastException, String directory, CodeIDECSharpComponent component)
        {
            String scriptBasePath = typeof(CodeIDEScriptBase).Assembly.Location;
            assemblyPath = scriptBasePath;
            // A non-null path goes to 99; a null Location goes to 104. An assembly loaded from
            // bytes reports an empty string, not null, so it still takes 99.
            stateA = (assemblyPath is not null ? 0 : 1) * 5 + 99;
            return default;
        }

        /// <summary>
        /// Bounds start as BoundingBox.Empty so that components with no script report nothing to
        /// zoom to, instead of a stale box.
        /// </summary>
        private static Boolean SearchDatagetWindowHeight(ref Int32 stateA, ref Int32 stateB, ref Int32 stateC, ref CodeIDEScriptBase script, ref BoundingBox bounds, CodeIDECSharpComponent component)
        {
            bounds = BoundingBox.Empty;
            script = component.ScriptInstance as CodeIDEScriptBase;
            stateA = (script is not null ? 0 : 1) * 1 + 216;
            return default;
        }

        /// <summary>
        /// The static constructor runs the one-time setup of shared tables before the first
        /// instance of the component is used.
        /// </summary>
        // Security: the component's one static constructor is in src/CodeIDECSharpComponent.StaticConstructor.cs.
#if REPEATS_LEFT_OUT
        static CodeIDECSharpComponent() => WaitOrTimerCallbackPermissionTokenKeyComparer();
#endif

        [Serializable]
        private sealed partial class BrowserForwardGetPublicKeyString
        {

            /// <summary>
            /// Input filter: every parameter that is not an output counts as an input.
            /// </summary>
            private static Boolean RequestedPermissionssetPersist(ref Int32 stateA, ref Int32 stateB, ref Int32 stateC, ReplacementCulturesEmitCalli param)
            {
                stateB = 0;
                return param.IsOutput == false;
            }

            /// <summary>
            /// Checks whether parameter 1 is generic. This assumes at least two parameters, and an
            /// earlier check on Length == 2 has to run first or indexing [1] throws.
            /// </summary>
            private static Boolean GetNativeDataSizeEnsures(ref Int32 stateA, ref Int32 stateB, ref Int32 stateC, ref Object syncRoot, MethodInfo method)
            {
                Int32 next = 0;
                // A generic parameter 1 gives 17 and a non-generic one gives 18.
                next = (method.GetParameters()[1].ParameterType.IsGenericType ? 0 : 1) * 1 + 17;
                stateA = next;
                return default;
            }

            private static String GetDeclaredNestedTypeFamANDAssem(ref Int32 stateA, ref Int32 stateB, ref Int32 stateC, Diagnostic diagnostic)
            {
                stateB = 0;
                return ((Object)diagnostic).ToString();
            }

            private static Boolean CollectgetHostCanGenerate(ref Int32 stateA, ref Int32 stateB, ref Int32 stateC, ref Object syncRoot, MethodInfo method)
            {
                stateB = 0;
                return false;
            }

            /// <summary>
            /// Creates the singleton instance that holds the cached filter delegates; the lambdas
            /// used in the ??= lines above are bound to it.
            /// </summary>
            private static void ConstructorReturnMessageStackOverflowException(ref Int32 stateA, ref Int32 stateB, ref Int32 stateC)
            {
                ArabicGetFieldFromHandle = new BrowserForwardGetPublicKeyString();
                stateB = 1;
            }

            private static Boolean NotEscapedSystemAcl(ref Int32 stateA, ref Int32 stateB, ref Int32 stateC, ref Object syncRoot, BaseTypeSyntax baseType)
            {
                stateB = 0;
                return true;
            }

            private static Boolean setDefaultGrantSetInternalArrayTypeE(ref Int32 stateA, ref Int32 stateB, ref Int32 stateC, ref Object syncRoot, MethodInfo method)
            {
                stateB = 0;
                return false;
            }

            private static Boolean XmlNsForClrTypeStrongNameTokenFromAssemblyEx(ref Int32 stateA, ref Int32 stateB, ref Int32 stateC, ref Object syncRoot, MethodInfo method)
            {
                // A method with exactly two parameters gives 15; any other count gives 18. With
                // two parameters this is (1-1)*-1*3+15 = 15, and with three it is (0-1)*-1*3+15 =
                // 18.
                stateA = ((method.GetParameters().Length == 2 ? 1 : 0) - 1) * -1 * 3 + 15;
                return default;
            }

            private static Boolean AccessDeniedCallbackObjectGetEnumNames(ref Int32 stateA, ref Int32 stateB, ref Int32 stateC, ref Object syncRoot, MethodInfo method)
            {
                // An Int32 first parameter, such as an index overload, gives 16; any other type
                // gives 18.
                stateA = (method.GetParameters()[0].ParameterType == typeof(Int32) ? 0 : 1) * 2 + 16;
                return default;
            }

            private static Boolean AssemblyNameZeroFreeGlobalAllocAnsi(ref Int32 stateA, ref Int32 stateB, ref Int32 stateC, ref Object syncRoot, MethodInfo method)
            {
                Boolean takesIndex = method.GetParameters()[0].ParameterType == typeof(Int32);
                stateB = 0;
                return takesIndex;
            }

            private static Boolean LPArrayThisCall(ref Int32 stateA, ref Int32 stateB, ref Int32 stateC, ReplacementCulturesEmitCalli param)
            {

                stateB = 0;
                return param.IsOutput == false;
            }

            private static Boolean MatchgetCultureInfo(ref Int32 stateA, ref Int32 stateB, ref Int32 stateC, ReplacementCulturesEmitCalli param)
            {
                stateB = 0;
                return param.IsOutput == true;
            }

            private static Boolean getFieldNamesParallelLoopResult(ref Int32 stateA, ref Int32 stateB, ref Int32 stateC, ref Object syncRoot, MethodInfo method)
            {
                // A generic method definition gives 14 and a closed or non-generic method gives
                // 18.
                stateA = 4 * (method.IsGenericMethodDefinition ? 0 : 1) + 14;
                return default;
            }

            /// <summary>
            /// GetGenericTypeDefinition throws for non-generic types, so the caller has to confirm
            /// IsGenericType on parameter 1 before it calls this.
            /// </summary>
            private static Boolean InlineTokRevoke(ref Int32 stateA, ref Int32 stateB, ref Int32 stateC, ref Object syncRoot, MethodInfo method)
            {
                stateB = 0;
                return method.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(List<>);
            }

            private static Boolean MakeArrayTypegetIsNotPublic(ref Int32 stateA, ref Int32 stateB, ref Int32 stateC, ReplacementCulturesEmitCalli param)
            {
                stateB = 0;
                return param.IsOutput == true;
            }

            /// <summary>
            /// Whitespace around the XML element text is trimmed so that values spread across lines
            /// in a project file still compare and resolve as paths.
            /// </summary>
            private static String setFirstPermissionThatFailedIsFixedSize(ref Int32 stateA, ref Int32 stateB, ref Int32 stateC, XElement element)
            {
                stateB = 0;
                return element.Value.Trim();
            }

            /// <summary>
            /// Only Error severity counts. Warnings and info diagnostics do not stop a compile;
            /// they are only reported.
            /// </summary>
            private static Boolean PlaySetAll(ref Int32 stateA, ref Int32 stateB, ref Int32 stateC, Diagnostic diagnostic)
            {
                stateB = 0;
                return diagnostic.Severity == DiagnosticSeverity.Error;
            }

            private static Boolean ReferenceIdentityVARFLAGFUIDEFAULT(ref Int32 stateA, ref Int32 stateB, ref Int32 stateC, ReplacementCulturesEmitCalli param)
            {
                stateB = 0;
                return param.IsOutput == true;
            }
        }

        private sealed partial class setProcessorArchitectureWdiDiagnostic
        {

            /// <summary>
            /// Drops the entry whose file name equals the one held by the closure. The comparison
            /// is ordinal and case-sensitive, so files that differ only in letter case are both
            /// kept.
            /// </summary>
            private static Boolean getThreadingModelResourceManager(ref Int32 stateA, ref Int32 stateB, ref Int32 stateC, String path, setProcessorArchitectureWdiDiagnostic closure)
            {
                stateB = 0;
                return Path.GetFileName(path) != closure.getReferenceIdentityEnforceLegacyJapaneseDateParsing;
            }

            static setProcessorArchitectureWdiDiagnostic() => getChannelDataGetInteropFieldTypeAndNameFromXmlAttribute();
        }
    }
}
