/*
 * Holds single-step routines for several of the component's multi-step routines: checking project
 * and reference files, splitting input parameters and generating code from them, compiling the
 * script, and leaving read and manifest blocks. Each step receives the routine's working variables
 * by reference, does one small piece of work, and records where control goes next. Most steps
 * write the next step number into state. Exit steps instead set flowKind and targetState and leave
 * state alone. Two-way branches are encoded arithmetically as (condition ? 1 : 0) * k + base, so a
 * false condition gives base and a true one gives base + k.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using GH_IO.Serialization;
using GhostWriter.Helpers;
using GhostWriter.src.Parameters;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Chooses the next step by whether filePath names an existing file: 44 if it does, 43 if
        /// it does not. File.Exists returns false rather than throwing for a null, empty or
        /// malformed path, so those cases also take 43. None of the other by-reference values are
        /// read or changed.
        /// </summary>
        private static void CheckProjectFileStep(ref int state, ref int flowKind, ref int targetState, ref object obj, ref string componentName, ref string nickname, ref string description, ref string category, ref string subcategory, ref string projectName, ref string projectFolder, ref string projectFile, ref string sourceFolder, ref string sourceFile, ref string outputFolder, ref string assemblyName, ref string filePath, ref string hashFile, ref string hash, ref string storedHash, ref string content, ref string extension, ref string tempPath, ref string backupPath, ref DefaultInterpolatedStringHandler pathBuilder, ref string fileName, ref Guid componentGuid, ref string guidText, ref DefaultInterpolatedStringHandler messageBuilder, ref string message, ref string warning, ref string logText, string rootFolder, string language, CodeIDECSharpComponent component)
        {
            state = (File.Exists(filePath) ? 1 : 0) * 1 + 43;
        }

        /// <summary>
        /// Moves unconditionally to step 15 and returns false. The exception, strings, flag and
        /// input it is given are left untouched, so any value they carry passes through to the
        /// later steps unchanged.
        /// </summary>
        private static bool SetInitialStateStep(ref int state, ref int flowKind, ref int targetState, Exception exception, ref string s, ref string ss, ref string sss, ref bool b, ref string ssss, ref object obj, CodeIDECSharpComponent component, string input)
        {
            state = 15;
            return false;
        }

        /// <summary>
        /// Requires kvpEnumerator to be positioned on an element by a successful MoveNext;
        /// otherwise Current has no defined value. The current pair is copied into kvp so that
        /// later steps can use its key and value after the enumerator moves on.
        /// </summary>
        private static List<string> CheckReferenceFileStep(ref int state, ref int flowKind, ref int targetState, Exception exception, ref List<string> list, ref object obj, ref CancellationToken cancel, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> kvpEnumerator, ref KeyValuePair<string, string> kvp, ref string filePath, ref string errorMessage, ref DefaultInterpolatedStringHandler describer, ref IEnumerator<(string Type, string Version)> versionEnumerator, ref (string Type, string Version) versionInfo, ref string nameInfo, ref Exception e, string input, CodeIDECSharpComponent component)
        {
            KeyValuePair<string, string> current = kvpEnumerator.Current;
            kvp = current;
            // The existence test is inverted relative to the other steps: an existing file gives 0
            // * 2 + 86 = 86, and a missing one gives 1 * 2 + 86 = 88. A null or invalid path
            // counts as missing because File.Exists returns false for it. The method always
            // returns null; it advances the routine only through state.
            int num = (File.Exists(kvp.Value) ? 0 : 1) * 2 + 86;
            state = num;
            return null;
        }

        /// <summary>
        /// Jumps straight to step 363 without reading or changing any of its other arguments, so
        /// every generated text, list and enumerator value carries over unchanged.
        /// </summary>
        private static void AdvanceGenerationStep(ref int state, ref int flowKind, ref int targetState, Exception pendingException, ref string message, ref Exception caughtException, ref object buffer, ref bool flag, ref List<InputParameterInfo> primaryParameters, ref List<InputParameterInfo> secondaryParameters, ref string generatedText, ref List<InputParameterInfo>.Enumerator parameterEnumerator, ref InputParameterInfo currentParameter, ref InputParameterInfo parameter, ref DefaultInterpolatedStringHandler nameBuilder, ref string parameterName, ref int parameterIndex, ref string typeName, ref string accessName, ref string defaultValue, ref string declaration, ref DefaultInterpolatedStringHandler typeBuilder, ref DefaultInterpolatedStringHandler signatureBuilder, ref DefaultInterpolatedStringHandler bodyBuilder, ref string outputName, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler callBuilder, ref string outputType, ref int secondaryIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler warningBuilder, ref string indexName, ref int position, ref DefaultInterpolatedStringHandler indexBuilder, ref string replacement, ref int offset, ref List<string> usings, ref List<string> collectedLines, ref string[] lines, ref int lineIndex, ref string currentLine, ref string trimmedLine, ref string firstPart, ref string secondPart, ref (int, int) range, ref DefaultInterpolatedStringHandler headerBuilder, ref string header, ref string pattern, ref XDocument document, ref IEnumerator<string> stringEnumerator, ref string currentString, ref string referencePath, ref IEnumerator<(string Type, string Version)> versionEnumerator, ref (string Type, string Version) versionInfo, ref string prefix, ref Exception innerException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancel, ref ScriptState<object> result, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            state = 363;
        }

        /// <summary>
        /// Releases the reference enumerator, so it must not be used after this step. It sets
        /// flowKind to 3 but leaves state and targetState as they were, so where control goes next
        /// depends on that flow kind and on whatever targetState already holds. kvpEnumerator must
        /// be non-null, or Dispose throws a NullReferenceException.
        /// </summary>
        private static List<string> DisposeReferenceEnumeratorStep(ref int state, ref int flowKind, ref int targetState, Exception exception, ref List<string> list, ref object obj, ref CancellationToken cancel, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> kvpEnumerator, ref KeyValuePair<string, string> kvp, ref string filePath, ref string errorMessage, ref DefaultInterpolatedStringHandler describer, ref IEnumerator<(string Type, string Version)> versionEnumerator, ref (string Type, string Version) versionInfo, ref string nameInfo, ref Exception e, string input, CodeIDECSharpComponent component)
        {
            kvpEnumerator.Dispose();
            flowKind = 3;
            return null;
        }

        /// <summary>
        /// Does not touch state. It sets flowKind to 4 and targetState to 405, and the pair of
        /// values decides where control continues. It returns false, and the reader and the
        /// compiled script objects are left unchanged.
        /// </summary>
        private static bool LeaveReadStep(ref int state, ref int flowKind, ref int targetState, Exception exception, ref object obj, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string joinedErrors, ref bool flag, ref CancellationToken cancel, ref ScriptState<object> result, ref MethodInfo invoke, CodeIDECSharpComponent component, GH_IReader reader)
        {
            flowKind = 4;
            targetState = 405;
            return false;
        }

        /// <summary>
        /// Copies the component's DescriptionText into its Description property before continuing
        /// at step 175. The copy takes the text as it is at this moment, so a later change to
        /// DescriptionText is not picked up until this step runs again. The return value is always
        /// null.
        /// </summary>
        private static List<InputParameterInfo> ApplyDescriptionStep(ref int state, ref int flowKind, ref int targetState, ref List<InputParameterInfo> methodsWithComponentInputParams, ref string projAssembliesPath, ref string[] referenceAssemblies, ref object buildLockObj, ref CancellationToken cancel, ref SyntaxTree tree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties metadataRef, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> aliasReplacementHash, ref string id, ref XDocument xdoc, ref SeparatedSyntaxList<ParameterSyntax> sepParams, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator sepParamsEnumerator, ref ParameterSyntax param, ref SyntaxToken identifier, ref string typeName, ref ITypeSymbol parameterType, ref GH_ParamAccess value, ref INamedTypeSymbol returnTypeSymbol, ref ImmutableArray<ITypeSymbol> typeArgSymbols, ref bool remove, ref string c, ref bool lockFlag, ref bool flag2, CodeIDECSharpComponent component)
        {
            component.Description = component.DescriptionText;
            state = 175;
            return null;
        }

        /// <summary>
        /// Branches on how the parameter at parameterIndex in primaryParameters receives data. Item
        /// access gives 0 * 1 + 314 = 314. Any other access, such as list or tree, gives 315.
        /// parameterIndex must lie in the range 0 to primaryParameters.Count - 1, or the indexer
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        private static void CheckParameterAccessStep(ref int state, ref int flowKind, ref int targetState, Exception pendingException, ref string message, ref Exception caughtException, ref object buffer, ref bool flag, ref List<InputParameterInfo> primaryParameters, ref List<InputParameterInfo> secondaryParameters, ref string generatedText, ref List<InputParameterInfo>.Enumerator parameterEnumerator, ref InputParameterInfo currentParameter, ref InputParameterInfo parameter, ref DefaultInterpolatedStringHandler nameBuilder, ref string parameterName, ref int parameterIndex, ref string typeName, ref string accessName, ref string defaultValue, ref string declaration, ref DefaultInterpolatedStringHandler typeBuilder, ref DefaultInterpolatedStringHandler signatureBuilder, ref DefaultInterpolatedStringHandler bodyBuilder, ref string outputName, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler callBuilder, ref string outputType, ref int secondaryIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler warningBuilder, ref string indexName, ref int position, ref DefaultInterpolatedStringHandler indexBuilder, ref string replacement, ref int offset, ref List<string> usings, ref List<string> collectedLines, ref string[] lines, ref int lineIndex, ref string currentLine, ref string trimmedLine, ref string firstPart, ref string secondPart, ref (int, int) range, ref DefaultInterpolatedStringHandler headerBuilder, ref string header, ref string pattern, ref XDocument document, ref IEnumerator<string> stringEnumerator, ref string currentString, ref string referencePath, ref IEnumerator<(string Type, string Version)> versionEnumerator, ref (string Type, string Version) versionInfo, ref string prefix, ref Exception innerException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancel, ref ScriptState<object> result, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            state = ((primaryParameters[parameterIndex].Access != GH_ParamAccess.item) ? 1 : 0) * 1 + 314;
        }

        /// <summary>
        /// Like the other exit steps, it leaves state untouched. It sets flowKind to 3 and
        /// targetState to 478, so flow continues at 478 once the pending exit completes. The XML
        /// objects, enumerator and disposable it receives are neither read nor released here.
        /// </summary>
        private static void LeaveManifestStep(ref int state, ref int flowKind, ref int targetState, Exception exception, ref object obj, ref string value, ref string doc, ref string stream, ref string scriptContent, ref XmlDocument manifest, ref XmlNode entryRoot, ref string publicKeyString, ref bool @default, ref IEnumerator enumerator, ref XmlNode current, ref XmlAttribute attribute, ref XmlNode xmlNode, ref IDisposable disposable, ref XmlElement xmlElement, ref XmlAttribute xmlAttribute, ref XmlElement parentElement, ref XmlElement childElement, ref string xmlString, ref Exception ex, CodeIDECSharpComponent component)
        {
            flowKind = 3;
            targetState = 478;
        }

        /// <summary>
        /// Splits component.InputParameters into two new lists with FindAll, one per predicate.
        /// Each list keeps the source order, and a parameter that both predicates accept appears in
        /// both lists. InputParameters must be non-null, or FindAll cannot be called and a
        /// NullReferenceException results.
        /// </summary>
        private static void SplitParametersStep(ref int state, ref int flowKind, ref int targetState, Exception pendingException, ref string message, ref Exception caughtException, ref object buffer, ref bool flag, ref List<InputParameterInfo> primaryParameters, ref List<InputParameterInfo> secondaryParameters, ref string generatedText, ref List<InputParameterInfo>.Enumerator parameterEnumerator, ref InputParameterInfo currentParameter, ref InputParameterInfo parameter, ref DefaultInterpolatedStringHandler nameBuilder, ref string parameterName, ref int parameterIndex, ref string typeName, ref string accessName, ref string defaultValue, ref string declaration, ref DefaultInterpolatedStringHandler typeBuilder, ref DefaultInterpolatedStringHandler signatureBuilder, ref DefaultInterpolatedStringHandler bodyBuilder, ref string outputName, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler callBuilder, ref string outputType, ref int secondaryIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler warningBuilder, ref string indexName, ref int position, ref DefaultInterpolatedStringHandler indexBuilder, ref string replacement, ref int offset, ref List<string> usings, ref List<string> collectedLines, ref string[] lines, ref int lineIndex, ref string currentLine, ref string trimmedLine, ref string firstPart, ref string secondPart, ref (int, int) range, ref DefaultInterpolatedStringHandler headerBuilder, ref string header, ref string pattern, ref XDocument document, ref IEnumerator<string> stringEnumerator, ref string currentString, ref string referencePath, ref IEnumerator<(string Type, string Version)> versionEnumerator, ref (string Type, string Version) versionInfo, ref string prefix, ref Exception innerException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancel, ref ScriptState<object> result, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            primaryParameters = component.InputParameters.FindAll(IsPrimaryParameter);
            secondaryParameters = component.InputParameters.FindAll(IsSecondaryParameter);
            // generatedText starts with no characters, and later generation steps build on it. The
            // backing char array is also kept in buffer.
            char[] characters = new char[0];
            buffer = characters;
            generatedText = new string(characters);
            // The enumerator over primaryParameters is created here and stored by reference, so
            // the loop steps that follow can share its position. It walks the list as filtered at
            // this moment, not a later one.
            parameterEnumerator = primaryParameters.GetEnumerator();
            state = 296;
        }

        /// <summary>
        /// Guards the parameter-reading path against a missing parameter list. A null
        /// InputParameters gives 0 * 3 + 177 = 177; a non-null list, including an empty one, gives
        /// 180. The data access object and the argument arrays are not touched here.
        /// </summary>
        private static void CheckInputParametersStep(ref int state, ref int flowKind, ref int targetState, Exception exception, ref object obj, ref object[] arguments, ref object[] values, ref int inputIndex, ref int outputIndex, ref object target, ref Type targetType, ref object targetInstance, ref MethodInfo targetMethod, ref object[] callArguments, ref MethodInfo getterMethod, ref object getterResult, ref Type resultType, ref object convertedValue, ref MethodInfo convertMethod, ref object[] convertArguments, ref object[] outputValues, ref List<InputParameterInfo> parameters, ref int index, ref int count, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            state = ((component.InputParameters != null) ? 1 : 0) * 3 + 177;
        }

        /// <summary>
        /// Path.GetExtension returns the final extension including its leading dot, for example
        /// ".cs" for "script.cs". It returns an empty string when the name has no extension and
        /// null when the name itself is null. The result is also stored in extension so that later
        /// steps can report or use it.
        /// </summary>
        private static bool CheckExtensionStep(ref int state, ref int flowKind, ref int targetState, Exception exception, ref string s, ref object obj, ref HashSet<string> extensions, ref ExtensionLookup lookup, ref IEnumerator<string> enumerator, ref string parameter, ref string extension, ref bool flag, CodeIDECSharpComponent component)
        {
            extension = Path.GetExtension(parameter);
            // Step 418 is taken when the extension is in the extensions set and 417 when it is
            // not. Whether letter case matters depends on the comparer the set was built with. The
            // method always returns false.
            state = (extensions.Contains(extension) ? 1 : 0) * 1 + 417;
            return false;
        }

        /// <summary>
        /// Appends the current line to collectedLines and advances lineIndex, then loops while
        /// lines remain. For example, with lines.Length = 3 and lineIndex going from 1 to 2, the
        /// test 2 &lt; 3 gives 1 * -7 + 353 = 346. After the next pass lineIndex is 3, and 3 &lt; 3
        /// gives 353, leaving the loop. collectedLines must already exist before the first pass.
        /// </summary>
        private static void CollectLineStep(ref int state, ref int flowKind, ref int targetState, Exception pendingException, ref string message, ref Exception caughtException, ref object buffer, ref bool flag, ref List<InputParameterInfo> primaryParameters, ref List<InputParameterInfo> secondaryParameters, ref string generatedText, ref List<InputParameterInfo>.Enumerator parameterEnumerator, ref InputParameterInfo currentParameter, ref InputParameterInfo parameter, ref DefaultInterpolatedStringHandler nameBuilder, ref string parameterName, ref int parameterIndex, ref string typeName, ref string accessName, ref string defaultValue, ref string declaration, ref DefaultInterpolatedStringHandler typeBuilder, ref DefaultInterpolatedStringHandler signatureBuilder, ref DefaultInterpolatedStringHandler bodyBuilder, ref string outputName, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler callBuilder, ref string outputType, ref int secondaryIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler warningBuilder, ref string indexName, ref int position, ref DefaultInterpolatedStringHandler indexBuilder, ref string replacement, ref int offset, ref List<string> usings, ref List<string> collectedLines, ref string[] lines, ref int lineIndex, ref string currentLine, ref string trimmedLine, ref string firstPart, ref string secondPart, ref (int, int) range, ref DefaultInterpolatedStringHandler headerBuilder, ref string header, ref string pattern, ref XDocument document, ref IEnumerator<string> stringEnumerator, ref string currentString, ref string referencePath, ref IEnumerator<(string Type, string Version)> versionEnumerator, ref (string Type, string Version) versionInfo, ref string prefix, ref Exception innerException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancel, ref ScriptState<object> result, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            collectedLines.Add(currentLine);
            lineIndex = lineIndex + 1;
            state = ((lineIndex < lines.Length) ? 1 : 0) * -7 + 353;
        }

        /// <summary>
        /// Compiles the script source without running it. The default script options are extended
        /// with the component's ReferencePaths so that the script can resolve types from those
        /// assemblies. The Compilation is then taken from the script so that diagnostics can be
        /// inspected before any execution is attempted.
        /// </summary>
        private static void CompileScriptStep(ref int state, ref int flowKind, ref int targetState, Exception pendingException, ref string message, ref Exception caughtException, ref object buffer, ref bool flag, ref List<InputParameterInfo> primaryParameters, ref List<InputParameterInfo> secondaryParameters, ref string generatedText, ref List<InputParameterInfo>.Enumerator parameterEnumerator, ref InputParameterInfo currentParameter, ref InputParameterInfo parameter, ref DefaultInterpolatedStringHandler nameBuilder, ref string parameterName, ref int parameterIndex, ref string typeName, ref string accessName, ref string defaultValue, ref string declaration, ref DefaultInterpolatedStringHandler typeBuilder, ref DefaultInterpolatedStringHandler signatureBuilder, ref DefaultInterpolatedStringHandler bodyBuilder, ref string outputName, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler callBuilder, ref string outputType, ref int secondaryIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler warningBuilder, ref string indexName, ref int position, ref DefaultInterpolatedStringHandler indexBuilder, ref string replacement, ref int offset, ref List<string> usings, ref List<string> collectedLines, ref string[] lines, ref int lineIndex, ref string currentLine, ref string trimmedLine, ref string firstPart, ref string secondPart, ref (int, int) range, ref DefaultInterpolatedStringHandler headerBuilder, ref string header, ref string pattern, ref XDocument document, ref IEnumerator<string> stringEnumerator, ref string currentString, ref string referencePath, ref IEnumerator<(string Type, string Version)> versionEnumerator, ref (string Type, string Version) versionInfo, ref string prefix, ref Exception innerException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancel, ref ScriptState<object> result, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            options = ScriptOptions.Default.WithReferences(component.ReferencePaths);
            script = CSharpScript.Create<object>(component.ScriptSource, options);
            compilation = script.GetCompilation();
            // The component filters the compilation's diagnostics to errors and turns them into
            // one text. options, script, compilation, diagnostics and errorText are all stored by
            // reference so that later steps can reuse the compiled script or report the errors.
            diagnostics = component.GetErrorDiagnostics(compilation);
            errorText = component.FormatDiagnostics(diagnostics);
            // A null or empty error text means the script compiled cleanly, which gives 1 * 1 +
            // 382 = 383. Any error text gives 382.
            state = (string.IsNullOrEmpty(errorText) ? 1 : 0) * 1 + 382;
        }

        private static void CheckSecondaryIndexStep(ref int state, ref int flowKind, ref int targetState, Exception pendingException, ref string message, ref Exception caughtException, ref object buffer, ref bool flag, ref List<InputParameterInfo> primaryParameters, ref List<InputParameterInfo> secondaryParameters, ref string generatedText, ref List<InputParameterInfo>.Enumerator parameterEnumerator, ref InputParameterInfo currentParameter, ref InputParameterInfo parameter, ref DefaultInterpolatedStringHandler nameBuilder, ref string parameterName, ref int parameterIndex, ref string typeName, ref string accessName, ref string defaultValue, ref string declaration, ref DefaultInterpolatedStringHandler typeBuilder, ref DefaultInterpolatedStringHandler signatureBuilder, ref DefaultInterpolatedStringHandler bodyBuilder, ref string outputName, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler callBuilder, ref string outputType, ref int secondaryIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler warningBuilder, ref string indexName, ref int position, ref DefaultInterpolatedStringHandler indexBuilder, ref string replacement, ref int offset, ref List<string> usings, ref List<string> collectedLines, ref string[] lines, ref int lineIndex, ref string currentLine, ref string trimmedLine, ref string firstPart, ref string secondPart, ref (int, int) range, ref DefaultInterpolatedStringHandler headerBuilder, ref string header, ref string pattern, ref XDocument document, ref IEnumerator<string> stringEnumerator, ref string currentString, ref string referencePath, ref IEnumerator<(string Type, string Version)> versionEnumerator, ref (string Type, string Version) versionInfo, ref string prefix, ref Exception innerException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancel, ref ScriptState<object> result, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            // Keeps looping over secondaryParameters while secondaryIndex is in range. For
            // example, with 2 secondary parameters, indices 0 and 1 give 1 * -7 + 334 = 327, and
            // index 2 gives 334, which ends the loop. An empty list goes straight to 334.
            state = ((secondaryIndex < secondaryParameters.Count) ? 1 : 0) * -7 + 334;
        }
    }
}
