/*
 * Single steps of a Grasshopper C# script component: reading the script and project paths,
 * splitting script and folder files into using and body lines, compiling the script with Roslyn
 * scripting to gather error text, testing project XML and package assembly files, and writing
 * results to list or tree outputs. Each static method does one small piece of work on variables it
 * receives by ref, then stores the next step number in state or sets branch and loopState.
 * Counters such as lineIndex, outputIndex and outputSlot live only in those ref variables, so one
 * run must pass the same ones to every step.
 */
using System;
using System.IO;
using System.Threading;
using System.Security;
using System.Reflection;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Linq;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using GH_IO.Serialization;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Scripting.Hosting;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.CSharp;

using Rhino;
using Rhino.Geometry;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Chooses the next step from the access kind of an output parameter. It reads only access
        /// and writes only state, leaving every other ref argument as it was.
        /// </summary>
        private static void YearSpaceCreateComInstanceFrom(ref int state, ref int branch, ref int loopState, Exception caught, ref Object boxed, ref Object[] outputValues, ref Object[] inputValues, ref int inputIndex, ref int inputCount, ref Object instance, ref Type scriptType, ref Object scriptInstance, ref MethodInfo runMethod, ref Object[] arguments, ref MethodInfo setupMethod, ref Object setupResult, ref Type helperType, ref Object helperInstance, ref MethodInfo helperMethod, ref Object[] helperArguments, ref Object[] outputArguments, ref List<ParamInfo> outputParams, ref int outputIndex, ref int outputSlot, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception exception, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {

            // With tree access the flag is 1, so (1 - 1) * -1 * 1 + 213 gives 213. With item or
            // list access the flag is 0, so (0 - 1) * -1 * 1 + 213 gives 214.
            int nextState = ((access == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 1 + 213;

            state = nextState;

        }

        /// <summary>
        /// Picks the next step from whether the component's KOREANLUNISOLARGetHashFromHandle text
        /// is set. None of the string or handler arguments is read or changed here.
        /// </summary>
        private static void UnmgdSeekOrigin(ref int state, ref int branch, ref int loopState, ref Object boxed, ref String code, ref String header, ref String usings, ref String body, ref String footer, ref String scriptFolder, ref String scriptPath, ref String csprojPath, ref String projectName, ref String namespaceName, ref String className, ref String methodSignature, ref String inputDeclarations, ref String outputDeclarations, ref String outputAssignments, ref String template, ref String content, ref String directory, ref String fileName, ref String extension, ref String line, ref DefaultInterpolatedStringHandler handler1, ref String formatted, ref Guid guid, ref String guidText, ref DefaultInterpolatedStringHandler handler2, ref String result1, ref String result2, ref String result3, String argument1, String argument2, CodeIDECSharpComponent component)
        {

            // A null or empty value gives flag 1 and step 1 * 2 + 26 = 28. Any other text gives
            // flag 0 and step 26. String.IsNullOrEmpty treats null and "" alike, so both reach 28.
            int nextState = (String.IsNullOrEmpty(component.KOREANLUNISOLARGetHashFromHandle) ? 1 : 0) * 2 + 26;
            state = nextState;
        }

        /// <summary>
        /// Writes one tree-access output and moves both output counters forward together. It then
        /// decides whether another output remains.
        /// </summary>
        private static void GetDoublegetObjectAceType(ref int state, ref int branch, ref int loopState, Exception caught, ref Object boxed, ref Object[] outputValues, ref Object[] inputValues, ref int inputIndex, ref int inputCount, ref Object instance, ref Type scriptType, ref Object scriptInstance, ref MethodInfo runMethod, ref Object[] arguments, ref MethodInfo setupMethod, ref Object setupResult, ref Type helperType, ref Object helperInstance, ref MethodInfo helperMethod, ref Object[] helperArguments, ref Object[] outputArguments, ref List<ParamInfo> outputParams, ref int outputIndex, ref int outputSlot, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception exception, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // The explicit cast to IGH_DataTree throws InvalidCastException if the stored value is
            // a non-null object of another kind; a null entry passes the cast as null. outputSlot
            // selects both the output on dataAccess and the entry in outputValues, so the two must
            // stay aligned.
            dataAccess.SetDataTree(outputSlot, (IGH_DataTree)outputValues[outputSlot]);
            // outputIndex is compared against outputParams, while outputSlot addresses dataAccess
            // and outputValues. Incrementing both keeps them in step for the next output.
            int nextOutputIndex = ++outputIndex;
            int nextOutputSlot = ++outputSlot;
            // With two outputs, after the first write outputIndex is 1; 1 < 2 gives 1 * -8 + 216 =
            // 208, another round. After the second write, 2 < 2 is false and the step is 216.
            int nextState = (outputIndex < outputParams.Count ? 1 : 0) * -8 + 216;
            int stateValue = nextState;
            state = stateValue;

        }

        /// <summary>
        /// Tests whether the component holds files other than script files and records the answer
        /// only as a step number. The writer is not touched here.
        /// </summary>
        private static bool IsSingleByteResolveFieldHandle(ref int state, ref int branch, ref int loopState, ref Object boxed, CodeIDECSharpComponent component, GH_IWriter writer)
        {

            // Non-script files present gives 1 * 2 + 416 = 418; none gives 416.
            int nextState = (component.ContainsNonScriptFiles() ? 1 : 0) * 2 + 416;

            state = nextState;

            // The returned bool is its default, false, so the outcome of this step is carried only
            // by state.
            bool result = default;

            return result;

        }

        /// <summary>
        /// Only resets branch to 0. state and loopState keep whatever values an earlier step left
        /// in them.
        /// </summary>
        private static void DESCryptoServiceProviderSETDEFAULTVALUES(ref int state, ref int branch, ref int loopState)
        {
            branch = 0;
        }

        /// <summary>
        /// Sets branch to 3 and loopState to 118 and returns null for the reference list. No
        /// project file or package is read here, so the step's effect lies entirely in those two
        /// values.
        /// </summary>
        private static List<string> oVftAceFlags(ref int state, ref int branch, ref int loopState, Exception caught, ref List<string> references, ref Object boxed, ref CancellationToken cancellationToken, ref XDocument project, ref IEnumerator<KeyValuePair<String, String>> packageEnumerator, ref KeyValuePair<String, String> package, ref String packageName, ref String packageVersion, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<ValueTuple<String, String>> referenceEnumerator, ref ValueTuple<String, String> reference, ref String referencePath, ref Exception exception, String projectPath, CodeIDECSharpComponent component)
        {

            branch = 3;

            loopState = 118;

            return default;

        }

        /// <summary>
        /// Sets the next step to 474 unconditionally. This is the same number
        /// DisconnectedObjectEpsilon gives when an XML child's text differs from the expected
        /// value.
        /// </summary>
        private static void getOrderAppDomainHandle(ref int state, ref int branch, ref int loopState, Exception caught, ref Object boxed, ref String projectPath, ref String expectedValue, ref String directory, ref String content, ref XmlDocument document, ref XmlNode root, ref String namespaceUri, ref Boolean found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode childNode, ref IDisposable disposable, ref XmlElement itemGroup, ref XmlAttribute includeAttribute, ref XmlElement element, ref XmlElement childElement, ref String result, ref Exception exception, CodeIDECSharpComponent component)
        {

            state = 474;
        }

        /// <summary>
        /// Sets branch to 0 and returns null without reading diagnostics or building a message, so
        /// no error text comes from this step.
        /// </summary>
        private static string AsyncProcessMessageFilterTypeName(ref int state, ref int branch, ref int loopState, ref List<Diagnostic> errors, ref Object boxed, ref String message, ref DefaultInterpolatedStringHandler handler, IEnumerable<Diagnostic> diagnostics)
        {
            branch = 0;
            return null;
        }

        /// <summary>
        /// Appends the current bodyLine to the merged body lines, advances lineIndex, and checks it
        /// against lines.Length.
        /// </summary>
        private static string TryAddCountsetLevel(ref int state, ref int branch, ref int loopState, Exception caught, ref CodeIDECSharpComponent.guidAtRequired closure, ref Object boxed, ref String folder, ref HashSet<String> seenUsings, ref List<String> files, ref List<String>.Enumerator fileEnumerator, ref List<String> usingLines, ref List<String> bodyLines, ref String[] lines, ref Int32 lineIndex, ref String line, ref String trimmedLine, ref List<String>.Enumerator lineEnumerator, ref String current, ref List<String> allUsings, ref List<String> allBodyLines, ref String bodyLine, ref String usingsText, ref String bodyText, ref List<String> result, String path)
        {
            allBodyLines.Add(bodyLine);
            int nextLineIndex = ++lineIndex;
            // A remaining line gives 1 * -6 + 287 = 281. Once lineIndex reaches lines.Length the
            // step is 287. For a three-line array, after the third call lineIndex is 3 and 3 < 3
            // is false, giving 287.
            int nextState = (lineIndex < lines.Length ? 1 : 0) * -6 + 287;
            state = nextState;
            return default;
        }

        /// <summary>
        /// Sets branch to 5 and loopState to 280 and returns null. Nothing from the file or line
        /// lists is read.
        /// </summary>
        private static string getDeploymentManifestBytesControlCDelegateData(ref int state, ref int branch, ref int loopState, Exception caught, ref CodeIDECSharpComponent.guidAtRequired closure, ref Object boxed, ref String folder, ref HashSet<String> seenUsings, ref List<String> files, ref List<String>.Enumerator fileEnumerator, ref List<String> usingLines, ref List<String> bodyLines, ref String[] lines, ref Int32 lineIndex, ref String line, ref String trimmedLine, ref List<String>.Enumerator lineEnumerator, ref String current, ref List<String> allUsings, ref List<String> allBodyLines, ref String bodyLine, ref String usingsText, ref String bodyText, ref List<String> result, String path)
        {
            branch = 5;
            loopState = 280;
            return default;
        }

        /// <summary>
        /// Keeps a line as body text for the current file, then moves lineIndex forward and tests
        /// for the end of lines.
        /// </summary>
        private static string setInheritedReuseSlot(ref int state, ref int branch, ref int loopState, Exception caught, ref CodeIDECSharpComponent.guidAtRequired closure, ref Object boxed, ref String folder, ref HashSet<String> seenUsings, ref List<String> files, ref List<String>.Enumerator fileEnumerator, ref List<String> usingLines, ref List<String> bodyLines, ref String[] lines, ref Int32 lineIndex, ref String line, ref String trimmedLine, ref List<String>.Enumerator lineEnumerator, ref String current, ref List<String> allUsings, ref List<String> allBodyLines, ref String bodyLine, ref String usingsText, ref String bodyText, ref List<String> result, String path)
        {

            // The value held in line is added, not trimmedLine, so the body keeps the line's own
            // spacing.
            bodyLines.Add(line);

            int nextLineIndex = ++lineIndex;

            // This uses the same test as setFeedbackSizesetLevel: a remaining line gives 1 * -6 +
            // 269 = 263, and the end gives 269.
            int nextState = (lineIndex < lines.Length ? 1 : 0) * -6 + 269;

            state = nextState;

            return default;

        }

        /// <summary>
        /// Branches on whether the package assembly path exists on disk: present gives 1 * 17 + 65
        /// = 82, missing gives 65. File.Exists returns false rather than throwing for a null, empty
        /// or inaccessible path, so each of those also takes step 65.
        /// </summary>
        private static void ByteTokenEncodingRC(ref int state, ref int branch, ref int loopState, Exception caught, ref String projectPath, ref Object boxed, ref String directory, ref String content, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<String, String>> packageEnumerator, ref KeyValuePair<String, String> package, ref String assemblyPath, ref String packageName, ref String packageVersion, ref String message, ref DefaultInterpolatedStringHandler handler, CodeIDECSharpComponent component)
        {

            int nextState = (File.Exists(assemblyPath) ? 1 : 0) * 17 + 65;
            state = nextState;
        }

        /// <summary>
        /// Loop test over inputs. While inputIndex is below the count of the component's
        /// FieldTokenSetCallContext the step is 1 * -12 + 201 = 189, otherwise 201. With three
        /// entries, indexes 0, 1 and 2 lead to 189 and index 3 leads to 201.
        /// </summary>
        private static void CLAIMSECURITYATTRIBUTEOCTETSTRINGVALUECurrencyWrapper(ref int state, ref int branch, ref int loopState, Exception caught, ref Object boxed, ref Object[] outputValues, ref Object[] inputValues, ref int inputIndex, ref int inputCount, ref Object instance, ref Type scriptType, ref Object scriptInstance, ref MethodInfo runMethod, ref Object[] arguments, ref MethodInfo setupMethod, ref Object setupResult, ref Type helperType, ref Object helperInstance, ref MethodInfo helperMethod, ref Object[] helperArguments, ref Object[] outputArguments, ref List<ParamInfo> outputParams, ref int outputIndex, ref int outputSlot, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception exception, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {

            int nextState = (inputIndex < component.FieldTokenSetCallContext.Count ? 1 : 0) * -12 + 201;

            state = nextState;

        }



        /// <summary>
        /// Finishes the argument list and starts splitting the script source into lines. It
        /// replaces the using and body line lists with new empty ones, so nothing carries over from
        /// a previous pass.
        /// </summary>
        private static void MethodInfoDependentOSMetadataEntry(ref int state, ref int branch, ref int loopState, Exception caught, ref String source, ref Exception error, ref Object boxed, ref Boolean hasErrors, ref List<ParamInfo> inputParams, ref List<ParamInfo> outputParams, ref String message, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo currentParam, ref ParamInfo outputParam, ref DefaultInterpolatedStringHandler handler1, ref String declaration, ref Int32 index, ref String inputsText, ref String outputsText, ref String assignmentsText, ref String signature, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref String typeName, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref String paramName, ref Int32 paramIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref String outputName, ref Int32 outputIndex, ref DefaultInterpolatedStringHandler handler10, ref String argumentList, ref Int32 argumentIndex, ref List<String> usingLines, ref List<String> bodyLines, ref String[] lines, ref Int32 lineIndex, ref String line, ref String trimmedLine, ref String usingsText, ref String bodyText, ref ValueTuple<Int32, Int32> lineRange, ref DefaultInterpolatedStringHandler handler11, ref String scriptFolder, ref String csprojPath, ref XDocument project, ref IEnumerator<String> referenceEnumerator, ref String reference, ref String referencePath, ref IEnumerator<ValueTuple<String, String>> packageEnumerator, ref ValueTuple<String, String> package, ref String packagePath, ref Exception exception, ref ScriptOptions options, ref Script<Object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref String errorText, ref CancellationToken cancellationToken, ref ScriptState<Object> scriptState, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent component)
        {

            // Drops the last two characters, for example turning "a, b, " into "a, b". Substring
            // throws ArgumentOutOfRangeException when argumentList is shorter than two characters,
            // so this step needs at least two there.
            string trimmedArguments = argumentList.Substring(0, argumentList.Length - 2);
            argumentList = trimmedArguments;
            List<String> newUsingLines = new List<String>();
            usingLines = newUsingLines;
            List<String> newBodyLines = new List<String>();
            bodyLines = newBodyLines;
            string text = source;
            // Both "\r\n" and "\n" are separators, so sources with either line ending yield lines
            // without a trailing carriage return. A lone "\r" is not split on.
            String[] separators = new String[2];
            char[] carriageReturnLineFeed = new char[2] { '\r', '\n' };
            // boxed only holds each character array briefly; its final value is the LF array.
            boxed = carriageReturnLineFeed;
            separators[0] = new string(carriageReturnLineFeed);
            char[] lineFeed = new char[1] { '\n' };
            boxed = lineFeed;
            separators[1] = new string(lineFeed);
            // StringSplitOptions.None keeps empty entries, so blank lines keep their place. For
            // example, "a\r\n\nb\n" splits into "a", "", "b" and "".
            String[] splitLines = text.Split(separators, StringSplitOptions.None);
            lines = splitLines;
            // Line scanning restarts at index 0 before moving to step 360.
            lineIndex = 0;
            state = 360;
        }
        /// <summary>
        /// Takes step 386 when packageEnumerator is null and 385 otherwise.
        /// </summary>
        private static void getKeyContainerNameSameProcess(ref int state, ref int branch, ref int loopState, Exception caught, ref String source, ref Exception error, ref Object boxed, ref Boolean hasErrors, ref List<ParamInfo> inputParams, ref List<ParamInfo> outputParams, ref String message, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo currentParam, ref ParamInfo outputParam, ref DefaultInterpolatedStringHandler handler1, ref String declaration, ref Int32 index, ref String inputsText, ref String outputsText, ref String assignmentsText, ref String signature, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref String typeName, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref String paramName, ref Int32 paramIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref String outputName, ref Int32 outputIndex, ref DefaultInterpolatedStringHandler handler10, ref String argumentList, ref Int32 argumentIndex, ref List<String> usingLines, ref List<String> bodyLines, ref String[] lines, ref Int32 lineIndex, ref String line, ref String trimmedLine, ref String usingsText, ref String bodyText, ref ValueTuple<Int32, Int32> lineRange, ref DefaultInterpolatedStringHandler handler11, ref String scriptFolder, ref String csprojPath, ref XDocument project, ref IEnumerator<String> referenceEnumerator, ref String reference, ref String referencePath, ref IEnumerator<ValueTuple<String, String>> packageEnumerator, ref ValueTuple<String, String> package, ref String packagePath, ref Exception exception, ref ScriptOptions options, ref Script<Object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref String errorText, ref CancellationToken cancellationToken, ref ScriptState<Object> scriptState, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            int nextState = (packageEnumerator == null ? 1 : 0) * 1 + 385;
            state = nextState;
        }
        /// <summary>
        /// Loop check for the per-file line scan that does not consume a line: 263 while lines
        /// remain, 269 after the last. With lineIndex 0 and an empty lines array, 0 &lt; 0 is
        /// false, giving 269.
        /// </summary>
        private static string setFeedbackSizesetLevel(ref int state, ref int branch, ref int loopState, Exception caught, ref CodeIDECSharpComponent.guidAtRequired closure, ref Object boxed, ref String folder, ref HashSet<String> seenUsings, ref List<String> files, ref List<String>.Enumerator fileEnumerator, ref List<String> usingLines, ref List<String> bodyLines, ref String[] lines, ref Int32 lineIndex, ref String line, ref String trimmedLine, ref List<String>.Enumerator lineEnumerator, ref String current, ref List<String> allUsings, ref List<String> allBodyLines, ref String bodyLine, ref String usingsText, ref String bodyText, ref List<String> result, String path)
        {
            int nextState = (lineIndex < lines.Length ? 1 : 0) * -6 + 269;
            state = nextState;
            return default;

        }
        /// <summary>
        /// Releases the reference enumerator and sets branch to 3. Dispose is called directly, so
        /// referenceEnumerator must be non-null on arrival or a NullReferenceException is thrown.
        /// </summary>
        private static void BeginChildrenIntern(ref int state, ref int branch, ref int loopState, Exception caught, ref String source, ref Exception error, ref Object boxed, ref Boolean hasErrors, ref List<ParamInfo> inputParams, ref List<ParamInfo> outputParams, ref String message, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo currentParam, ref ParamInfo outputParam, ref DefaultInterpolatedStringHandler handler1, ref String declaration, ref Int32 index, ref String inputsText, ref String outputsText, ref String assignmentsText, ref String signature, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref String typeName, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref String paramName, ref Int32 paramIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref String outputName, ref Int32 outputIndex, ref DefaultInterpolatedStringHandler handler10, ref String argumentList, ref Int32 argumentIndex, ref List<String> usingLines, ref List<String> bodyLines, ref String[] lines, ref Int32 lineIndex, ref String line, ref String trimmedLine, ref String usingsText, ref String bodyText, ref ValueTuple<Int32, Int32> lineRange, ref DefaultInterpolatedStringHandler handler11, ref String scriptFolder, ref String csprojPath, ref XDocument project, ref IEnumerator<String> referenceEnumerator, ref String reference, ref String referencePath, ref IEnumerator<ValueTuple<String, String>> packageEnumerator, ref ValueTuple<String, String> package, ref String packagePath, ref Exception exception, ref ScriptOptions options, ref Script<Object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref String errorText, ref CancellationToken cancellationToken, ref ScriptState<Object> scriptState, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            referenceEnumerator.Dispose();
            branch = 3;
        }
        /// <summary>
        /// Starts collecting parameter information. It creates an empty parameter list, resolves
        /// the script file path through the component, and selects step 163 if that file exists or
        /// 162 if not. The return value is null; the list is handed back through parameters.
        /// </summary>
        private static List<ParamInfo> setSecurityZoneAssemblyRequestpermissionSetID(ref int state, ref int branch, ref int loopState, ref List<ParamInfo> parameters, ref String scriptPath, ref String[] lines, ref Object boxed, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax runMethod, ref Dictionary<String, String> typeAliases, ref String code, ref XDocument project, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref String name, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref String typeName, ref Boolean isRef, ref Boolean isOut, CodeIDECSharpComponent component)
        {
            List<ParamInfo> newParameters = new List<ParamInfo>();
            parameters = newParameters;
            var filePath = component.GetScriptFilePath();
            scriptPath = filePath;
            int nextState = (System.IO.File.Exists(scriptPath) ? 1 : 0) * 1 + 162;
            state = nextState;
            return default;
        }



        /// <summary>
        /// Compiles the script source without running it and turns the resulting diagnostics into
        /// error text.
        /// </summary>
        private static void FaultCodeRuntimeAssembly(ref int state, ref int branch, ref int loopState, Exception caught, ref String source, ref Exception error, ref Object boxed, ref Boolean hasErrors, ref List<ParamInfo> inputParams, ref List<ParamInfo> outputParams, ref String message, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo currentParam, ref ParamInfo outputParam, ref DefaultInterpolatedStringHandler handler1, ref String declaration, ref Int32 index, ref String inputsText, ref String outputsText, ref String assignmentsText, ref String signature, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref String typeName, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref String paramName, ref Int32 paramIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref String outputName, ref Int32 outputIndex, ref DefaultInterpolatedStringHandler handler10, ref String argumentList, ref Int32 argumentIndex, ref List<String> usingLines, ref List<String> bodyLines, ref String[] lines, ref Int32 lineIndex, ref String line, ref String trimmedLine, ref String usingsText, ref String bodyText, ref ValueTuple<Int32, Int32> lineRange, ref DefaultInterpolatedStringHandler handler11, ref String scriptFolder, ref String csprojPath, ref XDocument project, ref IEnumerator<String> referenceEnumerator, ref String reference, ref String referencePath, ref IEnumerator<ValueTuple<String, String>> packageEnumerator, ref ValueTuple<String, String> package, ref String packagePath, ref Exception exception, ref ScriptOptions options, ref Script<Object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref String errorText, ref CancellationToken cancellationToken, ref ScriptState<Object> scriptState, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent component)
        {

            // The component's CSlocalsBackgroundRed collection is passed as strings, so references
            // are given by name or path and resolved through Roslyn's scripting options.
            ScriptOptions scriptOptions = ScriptOptions.Default.WithReferences((IEnumerable<string>)component.CSlocalsBackgroundRed);
            options = scriptOptions;
            // No globals type and no assembly loader are passed, so the script has no host object
            // and uses the default loader. Creating the Script object does not compile anything
            // yet.
            Script<object> createdScript = CSharpScript.Create<object>(component.ReferenceCountValueShortDatePattern, options, (Type)null, (InteractiveAssemblyLoader)null);
            script = createdScript;
            // GetCompilation builds a Roslyn Compilation for inspection; it neither emits nor
            // executes the script.
            Compilation scriptCompilation = ((Script)script).GetCompilation();
            compilation = scriptCompilation;
            IEnumerable<Diagnostic> compilationDiagnostics = component.getXmlNsForClrTypeAnsiClass(compilation);
            diagnostics = compilationDiagnostics;
            // component.FRestricteddwLowDateTime reduces the chosen diagnostics to one string. A
            // null or empty result is read as success by the next line.
            string errors = component.FRestricteddwLowDateTime(diagnostics);
            errorText = errors;
            // No error text gives 1 * 1 + 390 = 391; any error text gives 390.
            state = (String.IsNullOrEmpty(errorText) ? 1 : 0) * 1 + 390;
        }

        /// <summary>
        /// Returns false and sets branch to 0 without reading filePath or any of the ref path
        /// parts, so the result does not depend on the file passed in.
        /// </summary>
        private static bool UnsafeNativeMethodsDynamicTypeUsage(ref int state, ref int branch, ref int loopState, Exception caught, ref String path, ref String extension, ref String fileName, ref Boolean isScript, ref String directory, ref Object boxed, CodeIDECSharpComponent component, String filePath)
        {
            bool result = false;
            branch = 0;
            return result;
        }

        /// <summary>
        /// Writes one list-access output. The cast to IEnumerable throws InvalidCastException for a
        /// stored object that is not enumerable; a null entry casts to null. The next step is fixed
        /// at 214, the same number YearSpaceCreateComInstanceFrom picks for non-tree access.
        /// </summary>
        private static void setCurrencyPositivePatterngrfFlags(ref int state, ref int branch, ref int loopState, Exception caught, ref Object boxed, ref Object[] outputValues, ref Object[] inputValues, ref int inputIndex, ref int inputCount, ref Object instance, ref Type scriptType, ref Object scriptInstance, ref MethodInfo runMethod, ref Object[] arguments, ref MethodInfo setupMethod, ref Object setupResult, ref Type helperType, ref Object helperInstance, ref MethodInfo helperMethod, ref Object[] helperArguments, ref Object[] outputArguments, ref List<ParamInfo> outputParams, ref int outputIndex, ref int outputSlot, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception exception, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            dataAccess.SetDataList(outputSlot, (IEnumerable)outputValues[outputSlot]);
            state = 214;
        }
        /// <summary>
        /// Loads the file the enumerator currently points at and starts a fresh line scan: new
        /// using and body lists for this file, lines set to its contents, lineIndex reset to 0,
        /// then step 268. File.ReadAllLines throws if the file is missing or unreadable. It strips
        /// "\r\n", "\n" and "\r" line ends itself, unlike the Split used on source text.
        /// </summary>
        private static string GetDeploymentComponentManifestTooManyArgs(ref int state, ref int branch, ref int loopState, Exception caught, ref CodeIDECSharpComponent.guidAtRequired closure, ref Object boxed, ref String folder, ref HashSet<String> seenUsings, ref List<String> files, ref List<String>.Enumerator fileEnumerator, ref List<String> usingLines, ref List<String> bodyLines, ref String[] lines, ref Int32 lineIndex, ref String line, ref String trimmedLine, ref List<String>.Enumerator lineEnumerator, ref String current, ref List<String> allUsings, ref List<String> allBodyLines, ref String bodyLine, ref String usingsText, ref String bodyText, ref List<String> result, String path)
        {
            String[] fileLines = File.ReadAllLines(fileEnumerator.Current); usingLines = new List<String>(); bodyLines = new List<String>(); lines = fileLines; lineIndex = 0; state = 268;
            return default;
        }
        /// <summary>
        /// Resolves the script folder and the project file path through the component. The result
        /// of the first GetScriptFilePath call is discarded.
        /// </summary>
        private static void ISOEncoderInnerExceptions(ref int state, ref int branch, ref int loopState, Exception caught, ref String source, ref Exception error, ref Object boxed, ref Boolean hasErrors, ref List<ParamInfo> inputParams, ref List<ParamInfo> outputParams, ref String message, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo currentParam, ref ParamInfo outputParam, ref DefaultInterpolatedStringHandler handler1, ref String declaration, ref Int32 index, ref String inputsText, ref String outputsText, ref String assignmentsText, ref String signature, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref String typeName, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref String paramName, ref Int32 paramIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref String outputName, ref Int32 outputIndex, ref DefaultInterpolatedStringHandler handler10, ref String argumentList, ref Int32 argumentIndex, ref List<String> usingLines, ref List<String> bodyLines, ref String[] lines, ref Int32 lineIndex, ref String line, ref String trimmedLine, ref String usingsText, ref String bodyText, ref ValueTuple<Int32, Int32> lineRange, ref DefaultInterpolatedStringHandler handler11, ref String scriptFolder, ref String csprojPath, ref XDocument project, ref IEnumerator<String> referenceEnumerator, ref String reference, ref String referencePath, ref IEnumerator<ValueTuple<String, String>> packageEnumerator, ref ValueTuple<String, String> package, ref String packagePath, ref Exception exception, ref ScriptOptions options, ref Script<Object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref String errorText, ref CancellationToken cancellationToken, ref ScriptState<Object> scriptState, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent component)
        {

            component.GetScriptFilePath();

            string folderPath = scriptFolder = component.GetScriptFolderPath();

            string projectFilePath = csprojPath = component.GetCsprojFilePath();

            // A non-empty csprojPath gives (1 - 1) * -1 * 24 + 363 = 363, and an empty one gives
            // (0 - 1) * -1 * 24 + 363 = 387. A null csprojPath throws NullReferenceException on
            // Length.
            int nextState = ((csprojPath.Length > 0 ? 1 : 0) + -1) * -1 * 24 + 363;

            state = nextState;

        }



        /// <summary>
        /// Compares an XML child node's text with the expected value by character code, ignoring
        /// case. "Foo" and "FOO" match and lead to 473; any other difference leads to 474.
        /// Culture-specific casing rules play no part.
        /// </summary>
        private static void DisconnectedObjectEpsilon(ref int state, ref int branch, ref int loopState, Exception caught, ref Object boxed, ref string projectPath, ref string expectedValue, ref string directory, ref string content, ref XmlDocument document, ref XmlNode root, ref string namespaceUri, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode childNode, ref IDisposable disposable, ref XmlElement itemGroup, ref XmlAttribute includeAttribute, ref XmlElement element, ref XmlElement childElement, ref string result, ref Exception exception, CodeIDECSharpComponent component)
        {

            state = (string.Equals(childNode.InnerText, expectedValue, StringComparison.OrdinalIgnoreCase) ? 0 : 1) * 1 + 473;

        }


    }
}
