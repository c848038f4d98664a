/*
 * Splits the C# script component's work into small static steps. Each step reads and writes one
 * shared set of locals, passed by reference, and then says where control goes next. The steps
 * cover loading script parameters and source, preparing generated code, walking the parameter,
 * reference and package enumerators, running a Roslyn script, routing Grasshopper inputs by access
 * kind, and reading serialized state. A step either writes a number into nextState or sets
 * exitMode together with resumeState, for the caller to act on. Results travel mostly through the
 * ref arguments and component fields, so many return values are just defaults, and a step that
 * reads a ref relies on an earlier step having filled it.
 */
using GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using NuGet;
using Rhino.PlugIns;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using System.Threading;
using System.Xml.Linq;

namespace GhostWriter
{
    /// <summary>
    /// All members here are private static step helpers except the one instance wrapper around the
    /// base read. Each helper receives the component as an explicit parameter instead of using
    /// this, so component fields are always reached as component.X.
    /// </summary>
    public class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        private static void BranchOnCachedMethod(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref object syncRoot, ref object[] inputValues, ref object[] invokeArgs, ref int paramIndex, ref int outputIndex, ref object value, ref Type valueType, ref object list, ref System.Reflection.MethodInfo getDataMethod, ref object[] methodArgs, ref System.Reflection.MethodInfo genericMethod, ref object tree, ref Type treeType, ref object result, ref System.Reflection.MethodInfo setDataMethod, ref object[] setArgs, ref object[] outputArgs, ref List<ListIsEqualOrSupersetOf> outputParams, ref int inputCount, ref int outputCount, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationException, ref Exception caughtException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // The flag is zero when the cached member is null and one when it is set; only the
            // state arithmetic below uses it.
            int methodFlag;
            if (component.GetIndexedPropertyaddResourceResolve == null) { methodFlag = 0; } else {
                methodFlag = 1;
            }
            // Maps the flag onto two adjacent states: a null member gives 0*1+220 = 220, and a
            // non-null member gives 1*1+220 = 221.
            int state = methodFlag * 1 + 220;
            nextState = state;
        }

        private static void BranchOnAssemblyLocation(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref string result, ref object syncRoot, ref string directory, ref string fileName, ref System.Threading.CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string assemblyLocation, ref string assemblyDirectory, ref string candidatePath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            // Takes the on-disk location of the assembly that defines CodeIDEScriptBase and keeps
            // it in assemblyLocation for the later lookup steps.
            string location = typeof(CodeIDEScriptBase).Assembly.Location;
            assemblyLocation = location;
            int locationFlag;
            // The flag is inverted here: a location that is present yields 0 and a null location
            // yields 1.
            if ((object)assemblyLocation != null) { locationFlag = 0; } else {
                locationFlag = 1;
            }
            // A present location gives 0*3+66 = 66, and a null location gives 1*3+66 = 69.
            int state = locationFlag * 3 + 66;
            nextState = state;
        }

        private static void AdvanceParamEnumerator(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref string scriptSource, ref Exception caughtException, ref object syncRoot, ref bool lockTaken, ref List<ListIsEqualOrSupersetOf> scriptParams, ref List<ListIsEqualOrSupersetOf> paramsSnapshot, ref string paramName, ref List<ListIsEqualOrSupersetOf>.Enumerator paramEnumerator, ref ListIsEqualOrSupersetOf currentParam, ref ListIsEqualOrSupersetOf param, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref string header, ref int paramIndex, ref string typeName, ref string accessName, ref string declaration, ref string assignment, ref string prefix, ref string suffix, ref int position, ref GH_ParamAccess access, ref string body, ref int offset, ref string generatedCode, ref int lineOffset, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string usingLine, ref string namespaceName, ref (int index, int length) span, ref string before, ref string after, ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string Index, string Value)> packageEnumerator, ref (string Index, string Value) package, ref string packagePath, ref Exception loadException, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref System.Collections.Immutable.ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            // paramEnumerator is a struct enumerator held by ref, so MoveNext advances the
            // caller's copy and later steps see the new Current. When an element is available the
            // step gives 1*-2+297 = 295 and the loop body continues there; an exhausted enumerator
            // gives 297.
            int state = (paramEnumerator.MoveNext() ? 1 : 0) * -2 + 297;
            nextState = state;
        }

        private static List<ListIsEqualOrSupersetOf> BeginParseScriptParams(ref int nextState, ref int exitMode, ref int resumeState, ref List<ListIsEqualOrSupersetOf> parameters, ref string scriptPath, ref string[] referencePaths, ref object syncRoot, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> typeMap, ref string source, ref XDocument projectDocument, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string name, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> typeArguments, ref bool isList, ref string typeName, ref bool isTree, ref bool isOutput, CodeIDECSharpComponent component)
        {
            // Publishes a fresh, empty parameter list through the parameters ref. The method's own
            // return value stays null, so callers must read the ref, not the result.
            List<ListIsEqualOrSupersetOf> created = new List<ListIsEqualOrSupersetOf>();
            parameters = created;
            // The script path is resolved once and kept in scriptPath so later parsing steps reuse
            // the same value.
            string path = component.GetScriptFilePath();
            scriptPath = path;
            // An existing script file gives 1*1+147 = 148. A missing file gives 147, and
            // parameters stays empty at that point.
            int state = (System.IO.File.Exists(scriptPath) ? 1 : 0) * 1 + 147;
            nextState = state;
            List<ListIsEqualOrSupersetOf> result = default(List<ListIsEqualOrSupersetOf>);
            return result;
        }

        private static List<string> CheckReferenceEntryExists(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref List<string> references, ref object syncRoot, ref System.Threading.CancellationToken cancellationToken, ref XDocument projectDocument, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref IEnumerator<(string Index, string Value)> packageEnumerator, ref (string Index, string Value) package, ref string packagePath, ref Exception caughtException, string projectPath, CodeIDECSharpComponent component)
        {
            // Copies the current dictionary entry into entry. An earlier step must already have
            // called MoveNext with a true result, or Current has no defined value.
            System.Collections.Generic.KeyValuePair<string, string> current = entryEnumerator.Current;
            entry = current;
            int existsFlag;
            // The existence test uses the entry's value as a file path, not its key.
            if (System.IO.File.Exists(entry.Value)) { existsFlag = 0; } else {
                existsFlag = 1;
            }
            // An existing file gives 0*2+80 = 80, and a missing file gives 1*2+80 = 82.
            int state = existsFlag * 2 + 80;
            nextState = state;
            // The returned list is always null; collected references live in the references ref.
            List<string> result = default(List<string>);
            return result;
        }

        private static void ResumeProjectUpdate(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref object syncRoot, ref string projectPath, ref string assemblyName, ref string outputPath, ref string rootNamespace, ref System.Xml.XmlDocument document, ref System.Xml.XmlNode root, ref string text, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute attribute, ref System.Xml.XmlNode propertyGroup, ref System.IDisposable disposable, ref System.Xml.XmlElement element, ref System.Xml.XmlAttribute newAttribute, ref System.Xml.XmlElement itemGroup, ref System.Xml.XmlElement reference, ref string xml, ref Exception caughtException, CodeIDECSharpComponent component)
        {
            // Writes exitMode 3 with resumeState 463 instead of a nextState, so the caller decides
            // how to continue the project update.
            exitMode = 3;
            resumeState = 463;
        }

        private static void EnterLocationLookup(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref string result, ref object syncRoot, ref string directory, ref string fileName, ref System.Threading.CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string assemblyLocation, ref string assemblyDirectory, ref string candidatePath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            // An unconditional move to state 70 that leaves every other ref untouched.
            nextState = 70;
        }

        private static void InitializeScriptBuild(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref string scriptSource, ref Exception caughtException, ref object syncRoot, ref bool lockTaken, ref List<ListIsEqualOrSupersetOf> scriptParams, ref List<ListIsEqualOrSupersetOf> paramsSnapshot, ref string paramName, ref List<ListIsEqualOrSupersetOf>.Enumerator paramEnumerator, ref ListIsEqualOrSupersetOf currentParam, ref ListIsEqualOrSupersetOf param, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref string header, ref int paramIndex, ref string typeName, ref string accessName, ref string declaration, ref string assignment, ref string prefix, ref string suffix, ref int position, ref GH_ParamAccess access, ref string body, ref int offset, ref string generatedCode, ref int lineOffset, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string usingLine, ref string namespaceName, ref (int index, int length) span, ref string before, ref string after, ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string Index, string Value)> packageEnumerator, ref (string Index, string Value) package, ref string packagePath, ref Exception loadException, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref System.Collections.Immutable.ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            // One zero-length array serves twice: it becomes the lock object stored in syncRoot
            // and the character source for the initial generatedCode.
            char[] emptyChars = new char[0];
            object lockObject = emptyChars;
            syncRoot = lockObject;
            string emptyCode = new string(emptyChars);
            generatedCode = emptyCode;
            // The line offset starts at zero before any code has been generated. State 334 then
            // enters the build.
            int startOffset = 0;
            lineOffset = startOffset;
            nextState = 334;
        }

        private static bool CheckNextPackage(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref string targetPath, ref object syncRoot, ref HashSet<string> installed, ref ExternalProcessMgmtPartialTrustVisibleAssemblies processManager, ref IEnumerator<string> packageEnumerator, ref string package, ref string output, ref bool succeeded, CodeIDECSharpComponent component)
        {
            // Current is only meaningful after an earlier step has had MoveNext return true on
            // packageEnumerator.
            string current = packageEnumerator.Current;
            package = current;
            // A true result from the process manager check on targetPath and package gives 1*2+408
            // = 410, and false gives 408.
            int state = (processManager.SerializationBindergetIsAutoLayout(targetPath, package) ? 1 : 0) * 2 + 408;
            nextState = state;
            // The returned bool is always false here; the check's outcome is carried only by
            // nextState.
            bool result = default(bool);
            return result;
        }

        private static bool BeginFindScriptClass(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref object syncRoot, ref System.Threading.CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool found, ref bool isDerived, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentType, ref bool matched, ref Exception caughtException, ref string className, string source)
        {
            // Clears className before the search, so a search that finds nothing leaves it null
            // rather than holding a name from an earlier run. The returned false carries no
            // result.
            className = null;
            nextState = 118;
            bool result = default(bool);
            return result;
        }

        private static void LoadScriptParamsAndSource(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref string scriptSource, ref Exception caughtException, ref object syncRoot, ref bool lockTaken, ref List<ListIsEqualOrSupersetOf> scriptParams, ref List<ListIsEqualOrSupersetOf> paramsSnapshot, ref string paramName, ref List<ListIsEqualOrSupersetOf>.Enumerator paramEnumerator, ref ListIsEqualOrSupersetOf currentParam, ref ListIsEqualOrSupersetOf param, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref string header, ref int paramIndex, ref string typeName, ref string accessName, ref string declaration, ref string assignment, ref string prefix, ref string suffix, ref int position, ref GH_ParamAccess access, ref string body, ref int offset, ref string generatedCode, ref int lineOffset, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string usingLine, ref string namespaceName, ref (int index, int length) span, ref string before, ref string after, ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string Index, string Value)> packageEnumerator, ref (string Index, string Value) package, ref string packagePath, ref Exception loadException, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref System.Collections.Immutable.ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            // Replaces the component's parameter list wholesale with a freshly parsed one before
            // the source text is read.
            component.DeclaredMembersCultureInfo = component.ParseScriptParams();
            // The source text is read from the script file path through the component's own helper
            // and kept in scriptSource for the code-building steps.
            string source = component.BeqSResourceManagerManifestResourceAccessDenied(component.GetScriptFilePath());
            scriptSource = source;
            // Exit mode 4 with resume state 283 hands control back to the caller once parameters
            // and source are loaded.
            exitMode = 4;
            resumeState = 283;
        }

        private static void BranchOnScriptError(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref object syncRoot, ref object[] inputValues, ref object[] invokeArgs, ref int paramIndex, ref int outputIndex, ref object value, ref Type valueType, ref object list, ref System.Reflection.MethodInfo getDataMethod, ref object[] methodArgs, ref System.Reflection.MethodInfo genericMethod, ref object tree, ref Type treeType, ref object result, ref System.Reflection.MethodInfo setDataMethod, ref object[] setArgs, ref object[] outputArgs, ref List<ListIsEqualOrSupersetOf> outputParams, ref int inputCount, ref int outputCount, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationException, ref Exception caughtException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // A null or empty message gives 1*1+217 = 218, and any text gives 0*1+217 = 217.
            int state = (string.IsNullOrEmpty(component.IMembershipConditionZAP) ? 1 : 0) * 1 + 217;
            nextState = state;
        }

        private static void AdvanceParamIndex(ref int nextState, ref int exitMode, ref int resumeState, ref List<ListIsEqualOrSupersetOf> oldParams, ref List<ListIsEqualOrSupersetOf> newParams, ref int inputCount, ref int index, ref Type paramType, ref IGH_Param existingParam, ref object instance, ref IGH_Param newParam, ref int outputIndex, ref int outputCount, ref Type outputType, ref IGH_Param existingOutput, ref IGH_Param newOutput, CodeIDECSharpComponent component)
        {
            // Increments the index first and then tests it, so the test always sees the next
            // parameter's position. With three parameters, index 1 becomes 2 and 2 < 3 gives
            // 1*-9+184 = 175, which loops back. Index 2 becomes 3, fails the test and gives 184.
            int incremented = index + 1;
            index = incremented;
            int state = (index < component.DeclaredMembersCultureInfo.Count ? 1 : 0) * -9 + 184;
            nextState = state;
        }

        private static void BranchOnProjectFileExists(ref int nextState, ref int exitMode, ref int resumeState, ref object syncRoot, ref string baseDirectory, ref string projectDirectory, ref string projectName, ref string projectPath, ref string sourcePath, ref string targetFramework, ref string rhinoPath, ref string grasshopperPath, ref string ioPath, ref string projectFilePath, ref string content, ref string referencesXml, ref string packagesXml, ref string compileXml, ref string propertiesXml, ref string header, ref string footer, ref string launchSettings, ref string settingsPath, ref string propertiesDirectory, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref string assemblyName, ref Guid projectGuid, ref string guidText, ref string solutionPath, ref string solutionContent, ref string configurations, ref string result, string scriptName, string scriptDirectory, CodeIDECSharpComponent component)
        {
            // An existing project file gives 1*1+32 = 33, and a missing one gives 32.
            int state = (System.IO.File.Exists(projectFilePath) ? 1 : 0) * 1 + 32;
            nextState = state;
        }

        private static bool ReturnPackageFailure(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref string targetPath, ref object syncRoot, ref HashSet<string> installed, ref ExternalProcessMgmtPartialTrustVisibleAssemblies processManager, ref IEnumerator<string> packageEnumerator, ref string package, ref string output, ref bool succeeded, CodeIDECSharpComponent component)
        {
            // Reports failure as false with exit mode 0, so the package routine ends with this
            // value as its result.
            bool result = false;
            exitMode = 0;
            return result;
        }

        private static string ReturnStoredCode(ref int nextState, ref int exitMode, ref int resumeState, ref object syncRoot, ref string result, CodeIDECSharpComponent component)
        {
            // Returns the stored code string unchanged and finishes with exit mode 0; the result
            // ref is not written.
            string code = component.CompilationRelaxationswFuncFlags;
            exitMode = 0;
            return code;
        }

        private static void BranchOnTreeAccess(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref object syncRoot, ref object[] inputValues, ref object[] invokeArgs, ref int paramIndex, ref int outputIndex, ref object value, ref Type valueType, ref object list, ref System.Reflection.MethodInfo getDataMethod, ref object[] methodArgs, ref System.Reflection.MethodInfo genericMethod, ref object tree, ref Type treeType, ref object result, ref System.Reflection.MethodInfo setDataMethod, ref object[] setArgs, ref object[] outputArgs, ref List<ListIsEqualOrSupersetOf> outputParams, ref int inputCount, ref int outputCount, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationException, ref Exception caughtException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Tree access gives (1-1)*-1*1+211 = 211, and item or list access gives (0-1)*-1*1+211
            // = 212. paramIndex must be a valid index into DeclaredMembersCultureInfo, or the list
            // indexer throws ArgumentOutOfRangeException.
            int state = ((component.DeclaredMembersCultureInfo[paramIndex].Access == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 1 + 211;
            nextState = state;
        }

        private static void ReportScriptError(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref object syncRoot, ref object[] inputValues, ref object[] invokeArgs, ref int paramIndex, ref int outputIndex, ref object value, ref Type valueType, ref object list, ref System.Reflection.MethodInfo getDataMethod, ref object[] methodArgs, ref System.Reflection.MethodInfo genericMethod, ref object tree, ref Type treeType, ref object result, ref System.Reflection.MethodInfo setDataMethod, ref object[] setArgs, ref object[] outputArgs, ref List<ListIsEqualOrSupersetOf> outputParams, ref int inputCount, ref int outputCount, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationException, ref Exception caughtException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Shows the text held in IMembershipConditionZAP as an Error-level runtime message on
            // the component, the same field that BranchOnScriptError tests, and then ends with
            // exit mode 0.
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, component.IMembershipConditionZAP);
            exitMode = 0;
        }

        private static bool ReadBaseState(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref object syncRoot, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref System.Collections.Immutable.ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref bool success, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo entryMethod, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            // A static method cannot use base, so the base read goes through the instance wrapper
            // below. Its result becomes this step's return value, with exit mode 0.
            bool result = component.ReadThroughBase(reader);
            exitMode = 0;
            return result;
        }

        private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader)
        {
            // base.Read binds to the base component's implementation without virtual dispatch, so
            // any Read override in this class is skipped.
            return base.Read(reader);
        }

        private static List<string> ResumeReferenceCollection(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref List<string> references, ref object syncRoot, ref System.Threading.CancellationToken cancellationToken, ref XDocument projectDocument, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref IEnumerator<(string Index, string Value)> packageEnumerator, ref (string Index, string Value) package, ref string packagePath, ref Exception caughtException, string projectPath, CodeIDECSharpComponent component)
        {
            // Exit mode 5 with resume state 114 hands control back; the null return carries
            // nothing, and the references gathered so far stay in the references ref.
            exitMode = 5;
            resumeState = 114;
            List<string> result = default(List<string>);
            return result;
        }

        private static void AddPackagePath(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref string scriptSource, ref Exception caughtException, ref object syncRoot, ref bool lockTaken, ref List<ListIsEqualOrSupersetOf> scriptParams, ref List<ListIsEqualOrSupersetOf> paramsSnapshot, ref string paramName, ref List<ListIsEqualOrSupersetOf>.Enumerator paramEnumerator, ref ListIsEqualOrSupersetOf currentParam, ref ListIsEqualOrSupersetOf param, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref string header, ref int paramIndex, ref string typeName, ref string accessName, ref string declaration, ref string assignment, ref string prefix, ref string suffix, ref int position, ref GH_ParamAccess access, ref string body, ref int offset, ref string generatedCode, ref int lineOffset, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string usingLine, ref string namespaceName, ref (int index, int length) span, ref string before, ref string after, ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string Index, string Value)> packageEnumerator, ref (string Index, string Value) package, ref string packagePath, ref Exception loadException, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref System.Collections.Immutable.ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            // Appends the resolved package path to the component's
            // ConsoleCancelEventHandlerNULLCUSTOM collection, then moves to state 366 to continue
            // the package walk.
            component.ConsoleCancelEventHandlerNULLCUSTOM.Add(packagePath);
            nextState = 366;
        }

        private static void RunCompiledScript(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref string scriptSource, ref Exception caughtException, ref object syncRoot, ref bool lockTaken, ref List<ListIsEqualOrSupersetOf> scriptParams, ref List<ListIsEqualOrSupersetOf> paramsSnapshot, ref string paramName, ref List<ListIsEqualOrSupersetOf>.Enumerator paramEnumerator, ref ListIsEqualOrSupersetOf currentParam, ref ListIsEqualOrSupersetOf param, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref string header, ref int paramIndex, ref string typeName, ref string accessName, ref string declaration, ref string assignment, ref string prefix, ref string suffix, ref int position, ref GH_ParamAccess access, ref string body, ref int offset, ref string generatedCode, ref int lineOffset, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string usingLine, ref string namespaceName, ref (int index, int length) span, ref string before, ref string after, ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string Index, string Value)> packageEnumerator, ref (string Index, string Value) package, ref string packagePath, ref Exception loadException, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref System.Collections.Immutable.ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            // Reads the script that earlier steps stored in the script ref; this step does not
            // create it.
            Microsoft.CodeAnalysis.Scripting.Script<object> compiled = script;
            // A default token means this run cannot be cancelled from here.
            cancellationToken = default(CancellationToken);
            // Runs with no globals object and no exception filter, and blocks on Result. A failure
            // inside the run therefore surfaces here wrapped in an AggregateException, not as the
            // script's own exception type.
            Microsoft.CodeAnalysis.Scripting.ScriptState<object> runState = compiled.RunAsync((object)null, (Func<Exception, bool>)null, cancellationToken).Result;
            scriptState = runState;
            // The script's return value always overwrites the component's stored value, even when
            // it is null.
            component.ReadToEndSustainedLowLatency = scriptState.ReturnValue;
            int resultFlag;
            if (component.ReadToEndSustainedLowLatency != null) { resultFlag = 0; } else {
                resultFlag = 1;
            }
            // A non-null return value gives 0*2+376 = 376, and null gives 1*2+376 = 378.
            int state = resultFlag * 2 + 376;
            nextState = state;
        }

        private static bool DisposePackageEnumerator(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref string targetPath, ref object syncRoot, ref HashSet<string> installed, ref ExternalProcessMgmtPartialTrustVisibleAssemblies processManager, ref IEnumerator<string> packageEnumerator, ref string package, ref string output, ref bool succeeded, CodeIDECSharpComponent component)
        {
            // Disposes the package enumerator before leaving with exit mode 3; the returned false
            // carries no result.
            packageEnumerator.Dispose();
            exitMode = 3;
            bool result = default(bool);
            return result;
        }

        private static void ResumeEditorLaunch(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref object syncRoot, ref string scriptPath, ref string directory, ref string fileName, ref string editorPath, ref string arguments, ref string[] candidates, ref string candidate, ref string command, ref string errorText, ref Exception caughtException, CodeIDECSharpComponent component)
        {
            // Exit mode 1 with resume state 443 hands control back to the caller during the editor
            // launch.
            exitMode = 1;
            resumeState = 443;
        }
    }
}
