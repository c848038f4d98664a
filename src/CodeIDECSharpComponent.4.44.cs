/*
 * Holds single steps of CodeIDECSharpComponent's state machines. Most methods are static: each
 * does one small piece of work on locals that the caller passes by ref, writes the next step's
 * number into state, subState or loopState, and returns. The flows shown here include walking
 * class declarations, locating the Rhino, Grasshopper, GH_IO and script-base assemblies, reading
 * persisted data through the base Read, grouping source lines into blocks, filtering compiler
 * diagnostics, matching Grasshopper input parameters to declared variables, and passing values to
 * a script method called by reflection. A two-way choice is encoded as branch * step + base.
 * Because the locals live with the caller, a step can rely only on values that earlier steps left
 * behind.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using GH_IO;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Rhino.Geometry;

namespace GhostWriter
{
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Chooses the next step from the access mode of the variable at variableIndex.
        /// variableIndex must be a valid index into inputVariables, or the List indexer throws
        /// ArgumentOutOfRangeException before any state is written.
        /// </summary>
        private static void IPersistFiledepHnd(ref int state, ref int subState, ref int loopState, Exception pendingException, ref string resultText, ref Exception lastError, ref object boxedValue, ref bool succeeded, ref List<ListIsEqualOrSupersetOf> inputVariables, ref List<ListIsEqualOrSupersetOf> outputVariables, ref string variableName, ref List<ListIsEqualOrSupersetOf>.Enumerator variableEnumerator, ref ListIsEqualOrSupersetOf variable, ref ListIsEqualOrSupersetOf currentVariable, ref DefaultInterpolatedStringHandler messageBuilder, ref string message, ref int variableIndex, ref string scriptPath, ref string errorText, ref string rhinoPath, ref string grasshopperPath, ref string serializationPath, ref string scriptBasePath, ref int paramIndex, ref GH_ParamAccess paramAccess, ref string typeName, ref int lineIndex, ref string line, ref int lineCount, ref List<string> headerLines, ref List<string> bodyLines, ref string[] lines, ref int index, ref string headerLine, ref string bodyText, ref string projectPath, ref string projectText, ref (int, int) span, ref string packageName, ref string packageVersion, ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception packageError, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string code, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            int branch;
            // Only GH_ParamAccess.list takes branch 0. Item, tree and any other access mode all
            // share branch 1.
            if (inputVariables[variableIndex].Access == GH_ParamAccess.list) branch = 0;
            else branch = 1;
            // List access gives 0 * 3 + 308 = 308. Every other access mode gives 1 * 3 + 308 =
            // 311.
            state = branch * 3 + 308;
        }
        /// <summary>
        /// Records in derives that the current class derives, then hands control on through
        /// subState 2 and loopState 141. It returns false and writes nothing else.
        /// </summary>
        private static bool FUNCFLAGFBINDABLEServiceSid(ref int state, ref int subState, ref int loopState, Exception pendingException, ref object boxedValue, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool succeeded, ref bool found, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool derives, ref Exception error, ref string errorText, string code)
        {
            // The flag is set unconditionally here. The checks that lead to this step run earlier
            // in the chain.
            var isDerived = true;
            derives = isDerived;
            subState = 2;
            loopState = 141;
            return false;
        }
        /// <summary>
        /// Releases the class-declaration enumerator once the loop over classes ends, then moves
        /// the inner machine to subState 4.
        /// </summary>
        private static bool StelemIExecutionContext(ref int state, ref int subState, ref int loopState, Exception pendingException, ref object boxedValue, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool succeeded, ref bool found, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool derives, ref Exception error, ref string errorText, string code)
        {
            // List<T>.Enumerator is a struct. Because it is passed by ref, this call disposes the
            // caller's copy and not a temporary one.
            classEnumerator.Dispose();
            subState = 4;
            return false;
        }
        /// <summary>
        /// Stores the file location of the assembly that defines GH_Component in assemblyPath, then
        /// continues at step 65.
        /// </summary>
        private static void AddAlgorithmJitImmediate(ref int state, ref int subState, ref int loopState, Exception pendingException, ref string resultText, ref object boxedValue, ref string scriptPath, ref string directory, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string entryName, ref string assemblyPath, ref string targetPath, ref string content, ref DefaultInterpolatedStringHandler messageBuilder, CodeIDECSharpComponent component)
        {
            // Assembly.Location is an empty string, not null, when an assembly was loaded from
            // bytes instead of from a file. The later null test on assemblyPath does not catch
            // that case.
            var grasshopperLocation = typeof(GH_Component).Assembly.Location;
            assemblyPath = grasshopperLocation;
            state = 65;
        }
        /// <summary>
        /// Branches on whether the component's declared-variable list exists at all. A null list
        /// goes to 199, so later steps can skip indexing or filtering it.
        /// </summary>
        private static void FormatStubInfoFixedElementField(ref int state, ref int subState, ref int loopState, Exception pendingException, ref object boxedValue, ref object[] outputValues, ref object[] inputValues, ref int variableIndex, ref int paramIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo getMethod, ref object[] invokeArguments, ref MethodInfo setMethod, ref object result, ref Type resultType, ref object converted, ref MethodInfo convertMethod, ref object[] parameters, ref object[] arguments, ref List<ListIsEqualOrSupersetOf> outputVariables, ref int outputIndex, ref int outputParamIndex, ref GH_ParamAccess paramAccess, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            int branch;
            if (component.DeclaredMembersCultureInfo == null) branch = 0;
            else branch = 1;
            // A null list gives 199. A list that exists, even an empty one, gives 202.
            state = branch * 3 + 199;
        }
        /// <summary>
        /// Tests whether a package enumerator was ever created before the flow tries to step or
        /// dispose it. Non-null continues at 369 and null at 370.
        /// </summary>
        private static void getDeclaredFieldsSyncStream(ref int state, ref int subState, ref int loopState, Exception pendingException, ref string resultText, ref Exception lastError, ref object boxedValue, ref bool succeeded, ref List<ListIsEqualOrSupersetOf> inputVariables, ref List<ListIsEqualOrSupersetOf> outputVariables, ref string variableName, ref List<ListIsEqualOrSupersetOf>.Enumerator variableEnumerator, ref ListIsEqualOrSupersetOf variable, ref ListIsEqualOrSupersetOf currentVariable, ref DefaultInterpolatedStringHandler messageBuilder, ref string message, ref int variableIndex, ref string scriptPath, ref string errorText, ref string rhinoPath, ref string grasshopperPath, ref string serializationPath, ref string scriptBasePath, ref int paramIndex, ref GH_ParamAccess paramAccess, ref string typeName, ref int lineIndex, ref string line, ref int lineCount, ref List<string> headerLines, ref List<string> bodyLines, ref string[] lines, ref int index, ref string headerLine, ref string bodyText, ref string projectPath, ref string projectText, ref (int, int) span, ref string packageName, ref string packageVersion, ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception packageError, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string code, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            int branch;
            if (packageEnumerator != null) branch = 0;
            else branch = 1;
            state = branch * 1 + 369;
        }
        /// <summary>
        /// Exit step of the diagnostics formatter. It returns whatever message earlier steps built
        /// and resets subState to 0, so a reused machine starts from its first inner step.
        /// </summary>
        private static string SecurityRuntimeCurrentEncoding(ref int state, ref int subState, ref int loopState, ref List<Diagnostic> errors, ref object boxedValue, ref string message, ref DefaultInterpolatedStringHandler messageBuilder, IEnumerable<Diagnostic> diagnostics)
        {
            var result = message;
            subState = 0;
            return result;
        }
        /// <summary>
        /// Compares the number of input parameters already on the component with the number of
        /// declared input variables. This decides whether surplus parameters must be handled first.
        /// </summary>
        private static void RunContinuationsAsynchronouslyRelaxedSignature(ref int state, ref int subState, ref int loopState, ref List<ListIsEqualOrSupersetOf> inputVariables, ref List<ListIsEqualOrSupersetOf> outputVariables, ref int inputIndex, ref int outputIndex, ref Type paramType, ref IGH_Param inputParam, ref object boxedValue, ref IGH_Param newInputParam, ref int removeIndex, ref int outputCount, ref Type outputParamType, ref IGH_Param outputParam, ref IGH_Param newOutputParam, CodeIDECSharpComponent component)
        {
            // For example, 4 parameters and 3 variables give 1, so state becomes 1 * -2 + 171 =
            // 169. Equal counts, or fewer parameters, give 0 and state 171.
            var hasExtraInputs = (component.Params.Input.Count > inputVariables.Count) ? 1 : 0;
            state = hasExtraInputs * -2 + 171;
        }
        /// <summary>
        /// Resets the inner state of the project-file step machine to its first sub-step and leaves
        /// every other local as it is.
        /// </summary>
        private static void ThreadTransferGetConnectionInterface(ref int state, ref int subState, ref int loopState, Exception pendingException, ref object boxedValue, ref string projectPath, ref string errorText, ref string packagePath, ref string projectText, ref XmlDocument document, ref XmlNode projectNode, ref string version, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode itemGroup, ref IDisposable disposable, ref XmlElement group, ref XmlAttribute includeAttribute, ref XmlElement reference, ref XmlElement versionElement, ref string output, ref Exception error, CodeIDECSharpComponent component)
        {
            subState = 0;
        }
        /// <summary>
        /// Checks whether the input parameter at inputIndex has exactly the expected parameter
        /// type. A mismatch leads to 178, a match to 179.
        /// </summary>
        private static void CanWriteremoveDesignerNamespaceResolve(ref int state, ref int subState, ref int loopState, ref List<ListIsEqualOrSupersetOf> inputVariables, ref List<ListIsEqualOrSupersetOf> outputVariables, ref int inputIndex, ref int outputIndex, ref Type paramType, ref IGH_Param inputParam, ref object boxedValue, ref IGH_Param newInputParam, ref int removeIndex, ref int outputCount, ref Type outputParamType, ref IGH_Param outputParam, ref IGH_Param newOutputParam, CodeIDECSharpComponent component)
        {
            int branch;
            // GetType() != paramType compares exact runtime types, so a parameter whose class
            // derives from paramType still counts as a mismatch. inputIndex must be below
            // Params.Input.Count.
            if (component.Params.Input[inputIndex].GetType() != paramType) branch = 0; else branch = 1;
            state = branch * 1 + 178;
        }
        /// <summary>
        /// Follows the step that filled assemblyPath. A non-null path continues at 66 and a null
        /// path goes to 69.
        /// </summary>
        private static void ByteLengthSerializationName(ref int state, ref int subState, ref int loopState, Exception pendingException, ref string resultText, ref object boxedValue, ref string scriptPath, ref string directory, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string entryName, ref string assemblyPath, ref string targetPath, ref string content, ref DefaultInterpolatedStringHandler messageBuilder, CodeIDECSharpComponent component)
        {
            int branch;
            // An empty string passes this test, because only null selects branch 1.
            if (assemblyPath != null) branch = 0; else branch = 1;
            state = branch * 3 + 66;
        }
        /// <summary>
        /// Decides whether a reference path resolved to a file on disk. Existing files go to 352,
        /// everything else to 354.
        /// </summary>
        private static void ObjectArrayResolveMember(ref int state, ref int subState, ref int loopState, Exception pendingException, ref string resultText, ref Exception lastError, ref object boxedValue, ref bool succeeded, ref List<ListIsEqualOrSupersetOf> inputVariables, ref List<ListIsEqualOrSupersetOf> outputVariables, ref string variableName, ref List<ListIsEqualOrSupersetOf>.Enumerator variableEnumerator, ref ListIsEqualOrSupersetOf variable, ref ListIsEqualOrSupersetOf currentVariable, ref DefaultInterpolatedStringHandler messageBuilder, ref string message, ref int variableIndex, ref string scriptPath, ref string errorText, ref string rhinoPath, ref string grasshopperPath, ref string serializationPath, ref string scriptBasePath, ref int paramIndex, ref GH_ParamAccess paramAccess, ref string typeName, ref int lineIndex, ref string line, ref int lineCount, ref List<string> headerLines, ref List<string> bodyLines, ref string[] lines, ref int index, ref string headerLine, ref string bodyText, ref string projectPath, ref string projectText, ref (int, int) span, ref string packageName, ref string packageVersion, ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception packageError, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string code, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            int branch;
            // File.Exists returns false instead of throwing for null, empty or malformed paths, so
            // those all take the 354 branch.
            if (File.Exists(referencePath)) branch = 0;
            else branch = 1;
            state = branch * 2 + 352;
        }
        /// <summary>
        /// Closes the current block of source lines by joining them into one string and adding it
        /// to blocks, then advances the block enumerator. The string return is always null here,
        /// because only state carries the outcome.
        /// </summary>
        private static string getUrimculture(ref int state, ref int subState, ref int loopState, Exception pendingException, ref EnumUIntTypeInfoGetModules section, ref object boxedValue, ref string resultText, ref HashSet<string> usings, ref List<string> blocks, ref List<string>.Enumerator blockEnumerator, ref List<string> headerLines, ref List<string> currentLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> classLines, ref List<string> memberLines, ref string errorText, ref string packagePath, ref string code, ref List<string> resultLines, string source)
        {
            // Environment.NewLine is the platform line break, so on Windows a block of lines "a"
            // and "b" becomes "a\r\nb".
            blocks.Add(string.Join(Environment.NewLine, currentLines));
            // blockEnumerator is a struct enumerator passed by ref, so MoveNext advances the
            // caller's position. If it were passed by value, the same element would be seen again
            // on every visit.
            var hasNext = (blockEnumerator.MoveNext()) ? 1 : 0;
            // Another block gives 1 * -16 + 262 = 246, which loops back. The end of the sequence
            // gives 262.
            state = hasNext * -16 + 262;
            return default;
        }
        /// <summary>
        /// Reads persisted component data. It first passes the script code held in the local to
        /// setKeyPasswordWINFILEATTRIBUTEDATA, then clears three component members, then runs the
        /// base Read. The base result is stored in readResult, and the machine moves on through
        /// subState 5 and loopState 398.
        /// </summary>
        private static bool ContractExceptionIsCanceled(ref int state, ref int subState, ref int loopState, Exception pendingException, ref object boxedValue, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string scriptCode, ref bool readResult, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, CodeIDECSharpComponent component, GH_IReader reader)
        {
            // This uses the local scriptCode and not component.ScriptCode, which is set to null
            // two lines later.
            component.setKeyPasswordWINFILEATTRIBUTEDATA(scriptCode);
            component.StoreOperationPinDeploymentgetIsAssemblyNameSetExplicit = null;
            component.ScriptCode = null;
            component.getCharSetsetMethodName = null;

            // The base Read cannot be reached from a static method, so the call goes through the
            // instance helper below.
            var result = component.ReadThroughBase(reader);
            readResult = result;
            subState = 5;
            loopState = 398;
            return false;
        }
        /// <summary>
        /// C# allows base access only inside an instance member of the derived class. This wrapper
        /// lets the static step methods run GH_Component's own Read on a given instance.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }
        /// <summary>
        /// Calls the script's entry method by reflection with the input and output arrays as its
        /// two arguments. It then collects the output variables and sets both output counters to 0
        /// before the loop that copies results out, which starts at 229.
        /// </summary>
        private static void PublicKeyAlgorithmIHashElementEntry(ref int state, ref int subState, ref int loopState, Exception pendingException, ref object boxedValue, ref object[] outputValues, ref object[] inputValues, ref int variableIndex, ref int paramIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo getMethod, ref object[] invokeArguments, ref MethodInfo setMethod, ref object result, ref Type resultType, ref object converted, ref MethodInfo convertMethod, ref object[] parameters, ref object[] arguments, ref List<ListIsEqualOrSupersetOf> outputVariables, ref int outputIndex, ref int outputParamIndex, ref GH_ParamAccess paramAccess, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            var callArguments = new object[] { inputValues, outputValues };
            arguments = callArguments;//传参
            // MethodInfo.Invoke passes the array references themselves, so elements the script
            // writes into outputValues are visible here after the call. An exception thrown inside
            // the script arrives wrapped in TargetInvocationException.
            component.GetIndexedPropertyaddResourceResolve.Invoke(component.ReadToEndSustainedLowLatency, arguments);

            // FindAll keeps the declaration order, so outputIndex 0 is the first output variable
            // as it appears in DeclaredMembersCultureInfo.
            var outputs = component.DeclaredMembersCultureInfo.FindAll(item => item.IsOutput);
            outputVariables = outputs;

            var firstOutput = 0;
            outputIndex = firstOutput;

            var firstParam = 0;
            outputParamIndex = firstParam;
            state = 229;
        }
        /// <summary>
        /// Advances the non-generic XML node enumerator. A further node gives 1 * -6 + 459 = 453,
        /// which continues the loop, and the end of the nodes gives 459.
        /// </summary>
        private static void RsaSigngetSetActorAsReferenceWhenCopyingClaimsIdentity(ref int state, ref int subState, ref int loopState, Exception pendingException, ref object boxedValue, ref string projectPath, ref string errorText, ref string packagePath, ref string projectText, ref XmlDocument document, ref XmlNode projectNode, ref string version, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode itemGroup, ref IDisposable disposable, ref XmlElement group, ref XmlAttribute includeAttribute, ref XmlElement reference, ref XmlElement versionElement, ref string output, ref Exception error, CodeIDECSharpComponent component)
        {
            var hasNext = (nodeEnumerator.MoveNext()) ? 1 : 0;
            state = hasNext * -6 + 459;
        }
        /// <summary>
        /// Splits the declared variables into inputs and outputs and sizes one value array for
        /// each. It then resets the variable and parameter cursors to 0 and starts the
        /// input-gathering loop at 214.
        /// </summary>
        private static void SByteArrayTypeInfoMaxDegreeOfParallelism(ref int state, ref int subState, ref int loopState, Exception pendingException, ref object boxedValue, ref object[] outputValues, ref object[] inputValues, ref int variableIndex, ref int paramIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo getMethod, ref object[] invokeArguments, ref MethodInfo setMethod, ref object result, ref Type resultType, ref object converted, ref MethodInfo convertMethod, ref object[] parameters, ref object[] arguments, ref List<ListIsEqualOrSupersetOf> outputVariables, ref int outputIndex, ref int outputParamIndex, ref GH_ParamAccess paramAccess, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // The two filters are complementary, so every declared variable falls in exactly one
            // list. For example, 3 inputs and 2 outputs give inputValues a length of 3 and
            // outputValues a length of 2.
            var inputs = component.DeclaredMembersCultureInfo.Where(item => !item.IsOutput).ToList();
            var outputs = component.DeclaredMembersCultureInfo.Where(item => item.IsOutput).ToList();

            /////////////////初始化变量/////////
            outputValues = new object[outputs.Count];

            //////////建立数据容器////////////////
            inputValues = new object[inputs.Count];

            // variableIndex walks all declared variables, while paramIndex counts Grasshopper
            // parameters. Both must start at zero together, or values land in the wrong slots.
            int firstVariable = 0;
            variableIndex = firstVariable;
            int firstParam = 0;
            paramIndex = firstParam;
            state = 214;
        }
        /// <summary>
        /// Resets the parameter-sync machine's inner state to its first sub-step.
        /// </summary>
        private static void MetadataTokenTypeRemoveNamedPermissionSet(ref int state, ref int subState, ref int loopState, ref List<ListIsEqualOrSupersetOf> inputVariables, ref List<ListIsEqualOrSupersetOf> outputVariables, ref int inputIndex, ref int outputIndex, ref Type paramType, ref IGH_Param inputParam, ref object boxedValue, ref IGH_Param newInputParam, ref int removeIndex, ref int outputCount, ref Type outputParamType, ref IGH_Param outputParam, ref IGH_Param newOutputParam, CodeIDECSharpComponent component)
        {
            subState = 0;
        }
        /// <summary>
        /// Entry step of the diagnostics formatter. It keeps only diagnostics of Error severity, so
        /// warnings and infos never appear in the message.
        /// </summary>
        private static string ConsoleKeyInfosetUnmanagedCode(ref int state, ref int subState, ref int loopState, ref List<Diagnostic> errors, ref object boxedValue, ref string message, ref DefaultInterpolatedStringHandler messageBuilder, IEnumerable<Diagnostic> diagnostics)
        {
            // ToList takes a snapshot, so errors.Count stays fixed even if the diagnostics source
            // is lazy.
            var errorList = diagnostics.Where(diagnostic => diagnostic.Severity == DiagnosticSeverity.Error).ToList();
            errors = errorList;
            int branch;
            if (errors.Count == 0) branch = 0; else branch = 1;
            // No errors gives 238 and one or more errors gives 239. The method returns null here,
            // and the real text comes from the exit step.
            state = branch * 1 + 238;
            return default;
        }
        /// <summary>
        /// Sends an output variable to 213 and an input variable to 204. This lets the gathering
        /// loop skip outputs while it walks the full declared list.
        /// </summary>
        private static void setLongTimePatternUIntPtr(ref int state, ref int subState, ref int loopState, Exception pendingException, ref object boxedValue, ref object[] outputValues, ref object[] inputValues, ref int variableIndex, ref int paramIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo getMethod, ref object[] invokeArguments, ref MethodInfo setMethod, ref object result, ref Type resultType, ref object converted, ref MethodInfo convertMethod, ref object[] parameters, ref object[] arguments, ref List<ListIsEqualOrSupersetOf> outputVariables, ref int outputIndex, ref int outputParamIndex, ref GH_ParamAccess paramAccess, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // variableIndex must be below the declared-variable count, which the surrounding loop
            // has to check before it reaches this step.
            var isOutput = (component.DeclaredMembersCultureInfo[variableIndex].IsOutput) ? 1 : 0;
            state = isOutput * 9 + 204;
        }
        /// <summary>
        /// Collects the file locations of the assemblies that a generated project needs to
        /// reference, including Rhino geometry via Curve, GH_IO via GH_ISerializable and the script
        /// base class. It then branches on whether the script-base location is empty.
        /// </summary>
        private static void FromXmlGuest(ref int state, ref int subState, ref int loopState, ref object boxedValue, ref string resultText, ref string template, ref string header, ref string usingBlock, ref string classBlock, ref string memberBlock, ref string bodyBlock, ref string footer, ref string scriptName, ref string className, ref string namespaceName, ref string inputText, ref string outputText, ref string codeText, ref string folder, ref string rhinoPath, ref string grasshopperPath, ref string serializationPath, ref string scriptBasePath, ref string referenceText, ref DefaultInterpolatedStringHandler messageBuilder, ref string filePath, ref Guid id, ref string projectPath, ref string projectText, ref string packageText, ref string buildPath, ref string outputPath, string code, string name, CodeIDECSharpComponent component)
        {
            // 获取程序集位置
            var rhinoLocation = typeof(Curve).Assembly.Location;
            // This is the assembly that defines Curve, which is the Rhino geometry library
            // referenced by generated code.
            rhinoPath = rhinoLocation;

            // 获取程序集位置
            var grasshopperLocation = typeof(GH_Component).Assembly.Location;
            grasshopperPath = grasshopperLocation;

            // 获取程序集位置
            var serializationLocation = typeof(GH_ISerializable).Assembly.Location;
            serializationPath = serializationLocation;

            // 获取程序集位置
            var scriptBaseLocation = typeof(CodeIDEScriptBase).Assembly.Location;
            scriptBasePath = scriptBaseLocation;

            // Only the script-base path is tested. An empty Rhino or Grasshopper location passes
            // through unchecked.
            var location = scriptBasePath;
            var emptyChars = new char[] { };
            // boxedValue is a scratch slot that all steps share. Whatever it held before is
            // overwritten here.
            boxedValue = emptyChars;
            // A char array of length zero builds an empty string, so this is an ordinary equality
            // test against empty text. An assembly loaded from bytes has an empty Location.
            var isEmpty = (location == new string(emptyChars)) ? 1 : 0;
            // An empty location gives 1 * 2 + 27 = 29 and a real path gives 27.
            state = isEmpty * 2 + 27;
        }
        /// <summary>
        /// Resets the inner state of a machine that carries no locals of its own.
        /// </summary>
        private static void ErasPercentSymbol(ref int state, ref int subState, ref int loopState)
        {
            subState = 0;
        }
        /// <summary>
        /// Jumps unconditionally to step 366 without reading or changing any shared local.
        /// </summary>
        private static void HashtableSetOwner(ref int state, ref int subState, ref int loopState, Exception pendingException, ref string resultText, ref Exception lastError, ref object boxedValue, ref bool succeeded, ref List<ListIsEqualOrSupersetOf> inputVariables, ref List<ListIsEqualOrSupersetOf> outputVariables, ref string variableName, ref List<ListIsEqualOrSupersetOf>.Enumerator variableEnumerator, ref ListIsEqualOrSupersetOf variable, ref ListIsEqualOrSupersetOf currentVariable, ref DefaultInterpolatedStringHandler messageBuilder, ref string message, ref int variableIndex, ref string scriptPath, ref string errorText, ref string rhinoPath, ref string grasshopperPath, ref string serializationPath, ref string scriptBasePath, ref int paramIndex, ref GH_ParamAccess paramAccess, ref string typeName, ref int lineIndex, ref string line, ref int lineCount, ref List<string> headerLines, ref List<string> bodyLines, ref string[] lines, ref int index, ref string headerLine, ref string bodyText, ref string projectPath, ref string projectText, ref (int, int) span, ref string packageName, ref string packageVersion, ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception packageError, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string code, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            state = 366;
        }
        /// <summary>
        /// Appends the current line to the block being built, moves to the next line, and loops
        /// while lines remain.
        /// </summary>
        private static string MCMkeysFaultDisallowCodeDownload(ref int state, ref int subState, ref int loopState, Exception pendingException, ref EnumUIntTypeInfoGetModules section, ref object boxedValue, ref string resultText, ref HashSet<string> usings, ref List<string> blocks, ref List<string>.Enumerator blockEnumerator, ref List<string> headerLines, ref List<string> currentLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> classLines, ref List<string> memberLines, ref string errorText, ref string packagePath, ref string code, ref List<string> resultLines, string source)
        {
            currentLines.Add(line);
            var nextIndex = lineIndex + 1;
            lineIndex = nextIndex;
            // With lines.Length 5, moving from index 3 to 4 gives 1 * -6 + 253 = 247, which
            // continues the loop. Moving from 4 to 5 gives 253, which ends it.
            var hasMore = (lineIndex < lines.Length) ? 1 : 0;
            // An empty lines array does not stop the first append, because the bound is tested
            // only after one line has been added. Any path into this step must ensure lineIndex is
            // valid.
            state = hasMore * -6 + 253;
            return default;
        }
        /// <summary>
        /// Checks whether a package path is already among the collected references, so that a path
        /// is added at most once.
        /// </summary>
        private static List<string> TypeRefElementDecl(ref int state, ref int subState, ref int loopState, Exception pendingException, ref List<string> references, ref object boxedValue, ref CancellationToken cancellationToken, ref XDocument projectDocument, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string projectPath, ref string buildPath, ref DefaultInterpolatedStringHandler messageBuilder, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception packageError, string source, CodeIDECSharpComponent component)
        {
            // List<string>.Contains uses ordinal, case-sensitive string equality. Two paths that
            // differ only in letter case or separator style therefore both count as new.
            var isKnown = (references.Contains(packagePath)) ? 1 : 0;
            // A path already listed gives 109 and a new path gives 107.
            state = isKnown * 2 + 107;

            return default;
        }
    }
}
