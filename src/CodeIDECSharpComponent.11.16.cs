/*
 * Carries out single steps of a C# scripting component for Grasshopper, covering input parameters,
 * the script file, reference files, a base-class check and a stored file path. Each static method
 * takes the component and a long list of shared locals by ref, so a value written by one step is
 * the value the next step reads. Each step does one check or assignment, then writes an integer
 * step number into nextState, or resume and return numbers into resumeState and returnState.
 * Branches become a 0 or 1 flag that is scaled and offset, so each outcome maps to a fixed number
 * and the numbers must stay in step with whatever reads them.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Linq;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using static GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData;

namespace GhostWriter
{
    /// <summary>
    /// Sealed component whose steps are static methods. Each step gets its instance through the
    /// component argument instead of this, so every step has the same shape and can be called with
    /// the same shared argument list.
    /// </summary>
    public sealed class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Loop test over inputParameters. It reads index and the list count and only writes
        /// nextState, so index has to be set and advanced by other steps for the loop to end.
        /// </summary>
        private static void CheckParameterIndex(ref int nextState, ref int resumeState, ref int returnState, Exception exception, ref string scriptCode, ref Exception error, ref object buffer, ref bool success, ref List<CerHashtableSetError> parameters, ref List<CerHashtableSetError> inputParameters, ref string text, ref List<CerHashtableSetError>.Enumerator parameterEnumerator, ref CerHashtableSetError parameter, ref CerHashtableSetError currentParameter, ref DefaultInterpolatedStringHandler handler1, ref string parameterName, ref int parameterIndex, ref string typeName, ref string accessName, ref string hintName, ref string declaration, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string line, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string code, ref int index, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string emptyText, ref int counter, ref DefaultInterpolatedStringHandler handler10, ref string source, ref int count, ref List<string> usings, ref List<string> references, ref string[] lines, ref int position, ref string header, ref string body, ref string footer, ref string fullText, ref (int, int) range, ref DefaultInterpolatedStringHandler handler11, ref string directory, ref string projectPath, ref XDocument project, ref IEnumerator<string> packageEnumerator, ref string package, ref string filePath, ref IEnumerator<(string, string)> referenceEnumerator, ref (string, string) reference, ref string referencePath, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // The flag is 1 while index is below the count and 0 once it is not. For example, with
            // index 2 and 5 inputs, 1 * -7 + 334 = 327, and with index 5 it is 0 * -7 + 334 = 334.
            // An empty list goes straight to 334. A null inputParameters throws here before any
            // number is written.
            int state = (index < inputParameters.Count ? 1 : 0) * -7 + 334;
            nextState = state;
        }
        /// <summary>
        /// Unconditional jump step. It touches nothing but nextState, so all shared locals keep the
        /// values the previous step left.
        /// </summary>
        private static void AdvanceToNextStep(ref int nextState, ref int resumeState, ref int returnState, Exception exception, ref string scriptCode, ref Exception error, ref object buffer, ref bool success, ref List<CerHashtableSetError> parameters, ref List<CerHashtableSetError> inputParameters, ref string text, ref List<CerHashtableSetError>.Enumerator parameterEnumerator, ref CerHashtableSetError parameter, ref CerHashtableSetError currentParameter, ref DefaultInterpolatedStringHandler handler1, ref string parameterName, ref int parameterIndex, ref string typeName, ref string accessName, ref string hintName, ref string declaration, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string line, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string code, ref int index, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string emptyText, ref int counter, ref DefaultInterpolatedStringHandler handler10, ref string source, ref int count, ref List<string> usings, ref List<string> references, ref string[] lines, ref int position, ref string header, ref string body, ref string footer, ref string fullText, ref (int, int) range, ref DefaultInterpolatedStringHandler handler11, ref string directory, ref string projectPath, ref XDocument project, ref IEnumerator<string> packageEnumerator, ref string package, ref string filePath, ref IEnumerator<(string, string)> referenceEnumerator, ref (string, string) reference, ref string referencePath, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // Fixed target with no branch. Changing this number moves where control goes after
            // this step without any other visible effect.
            nextState = 298;
        }
        /// <summary>
        /// First check in the reference-gathering steps. It takes the location of the assembly that
        /// holds CodeIDEScriptBase and stores it in the shared location local for the steps that
        /// follow.
        /// </summary>
        private static List<string> CheckScriptBaseAssemblyLocation(ref int nextState, ref int resumeState, ref int returnState, Exception exception, ref List<string> result, ref object buffer, ref System.Threading.CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string location, ref string directory, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<(string, string)> referenceEnumerator, ref (string, string) reference, ref string referencePath, ref Exception error, string scriptPath, CodeIDECSharpComponent component)
        {
            // Assembly.Location is read through the type's assembly, so the path belongs to
            // wherever CodeIDEScriptBase is loaded from, not to the calling component.
            string assemblyLocation = typeof(CodeIDEScriptBase).Assembly.Location;
            location = assemblyLocation;
            int missing;
            if (location != null) missing = 0; else {
                missing = 1;
            }
            // Only null counts as missing here, so an empty location still takes the found branch.
            // A non-null location gives 0 * 5 + 99 = 99, and null gives 1 * 5 + 99 = 104.
            int state = missing * 5 + 99;
            nextState = state;

            // The return value is always the default (null). The real outcome travels through
            // location and nextState, so callers must not read the returned list from this step.
            return default;
        }
        /// <summary>
        /// Step used by the XML-editing steps. It clears resumeState only and leaves the document,
        /// node, enumerator and result locals exactly as they were.
        /// </summary>
        private static void ResetXmlState(ref int nextState, ref int resumeState, ref int returnState, Exception exception, ref object buffer, ref string path, ref string name, ref string value, ref string content, ref XmlDocument document, ref XmlNode root, ref string attributeName, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode child, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement group, ref XmlElement item, ref string result, ref Exception error, CodeIDECSharpComponent component)
        {
            // Zero is the value written here. Any pending resume number from an earlier step is
            // dropped, so this has to run only after that number is no longer needed.
            resumeState = 0;
        }
        /// <summary>
        /// Checks the shared filePath that an earlier step has set, and turns the result into one
        /// of two step numbers.
        /// </summary>
        private static void CheckFileExists(ref int nextState, ref int resumeState, ref int returnState, Exception exception, ref string scriptCode, ref Exception error, ref object buffer, ref bool success, ref List<CerHashtableSetError> parameters, ref List<CerHashtableSetError> inputParameters, ref string text, ref List<CerHashtableSetError>.Enumerator parameterEnumerator, ref CerHashtableSetError parameter, ref CerHashtableSetError currentParameter, ref DefaultInterpolatedStringHandler handler1, ref string parameterName, ref int parameterIndex, ref string typeName, ref string accessName, ref string hintName, ref string declaration, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string line, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string code, ref int index, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string emptyText, ref int counter, ref DefaultInterpolatedStringHandler handler10, ref string source, ref int count, ref List<string> usings, ref List<string> references, ref string[] lines, ref int position, ref string header, ref string body, ref string footer, ref string fullText, ref (int, int) range, ref DefaultInterpolatedStringHandler handler11, ref string directory, ref string projectPath, ref XDocument project, ref IEnumerator<string> packageEnumerator, ref string package, ref string filePath, ref IEnumerator<(string, string)> referenceEnumerator, ref (string, string) reference, ref string referencePath, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            int missing;
            // File.Exists returns false instead of throwing for null, empty or malformed paths and
            // for paths the process cannot reach, so all of those cases follow the missing branch.
            if (File.Exists(filePath)) missing = 0;
            else
            {
                missing = 1;
            }
            // Steps of two leave one number between the outcomes. An existing file gives 0 * 2 +
            // 360 = 360, and a missing file gives 1 * 2 + 360 = 362.
            int state = missing * 2 + 360;
            nextState = state;
        }
        /// <summary>
        /// Resets the text accumulator and counter before a pass that builds text. It then sends
        /// control to step 336 without any branch.
        /// </summary>
        private static void InitEmptyText(ref int nextState, ref int resumeState, ref int returnState, Exception exception, ref string scriptCode, ref Exception error, ref object buffer, ref bool success, ref List<CerHashtableSetError> parameters, ref List<CerHashtableSetError> inputParameters, ref string text, ref List<CerHashtableSetError>.Enumerator parameterEnumerator, ref CerHashtableSetError parameter, ref CerHashtableSetError currentParameter, ref DefaultInterpolatedStringHandler handler1, ref string parameterName, ref int parameterIndex, ref string typeName, ref string accessName, ref string hintName, ref string declaration, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string line, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string code, ref int index, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string emptyText, ref int counter, ref DefaultInterpolatedStringHandler handler10, ref string source, ref int count, ref List<string> usings, ref List<string> references, ref string[] lines, ref int position, ref string header, ref string body, ref string footer, ref string fullText, ref (int, int) range, ref DefaultInterpolatedStringHandler handler11, ref string directory, ref string projectPath, ref XDocument project, ref IEnumerator<string> packageEnumerator, ref string package, ref string filePath, ref IEnumerator<(string, string)> referenceEnumerator, ref (string, string) reference, ref string referencePath, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // The zero-length array is also stored in buffer, so buffer holds this array after the
            // step instead of any earlier scratch value.
            char[] chars = new char[0];

            buffer = chars;

            // emptyText is built from the zero-length array, which gives a string of length zero
            // that later steps can append to or compare against.
            emptyText = new string(chars);
            // counter goes back to zero here, so any count kept by a later loop starts from the
            // beginning each time this step runs.
            counter = 0;
            nextState = 336;
        }
        /// <summary>
        /// Tests whether the shared text ends with a fixed two-character suffix and branches on the
        /// answer. A null text throws on the EndsWith call before nextState is written.
        /// </summary>
        private static void CheckPathSuffix(ref int nextState, ref int resumeState, ref int returnState, Exception exception, ref string scriptCode, ref Exception error, ref object buffer, ref bool success, ref List<CerHashtableSetError> parameters, ref List<CerHashtableSetError> inputParameters, ref string text, ref List<CerHashtableSetError>.Enumerator parameterEnumerator, ref CerHashtableSetError parameter, ref CerHashtableSetError currentParameter, ref DefaultInterpolatedStringHandler handler1, ref string parameterName, ref int parameterIndex, ref string typeName, ref string accessName, ref string hintName, ref string declaration, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string line, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string code, ref int index, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string emptyText, ref int counter, ref DefaultInterpolatedStringHandler handler10, ref string source, ref int count, ref List<string> usings, ref List<string> references, ref string[] lines, ref int position, ref string header, ref string body, ref string footer, ref string fullText, ref (int, int) range, ref DefaultInterpolatedStringHandler handler11, ref string directory, ref string projectPath, ref XDocument project, ref IEnumerator<string> packageEnumerator, ref string package, ref string filePath, ref IEnumerator<(string, string)> referenceEnumerator, ref (string, string) reference, ref string referencePath, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            string current = text;

            // The suffix characters are built one at a time from XOR-combined constants rather
            // than written as a literal. The array is kept in buffer as the latest scratch object.
            char[] suffix = new char[2];
            buffer = suffix;
            // Each character is the XOR of two constants, narrowed to char, and only the
            // combination of both constants matters for the result.
            suffix[0] = (char)(77u ^ 97u);
            suffix[1] = (char)(75u ^ 107u);

            int missing;
            // EndsWith(string) with no comparison argument uses culture-sensitive comparison under
            // the current culture, so the match can depend on the thread's culture settings.
            if (current.EndsWith(new string(suffix))) missing = 0;
            else
            {
                missing = 1;
            }
            // Here the raw flag is used with no scaling. Text that ends with the suffix gives 308,
            // and text that does not gives 309.
            nextState = missing + 308;
        }
        /// <summary>
        /// Writes a fixed resume and return pair without touching nextState. Where control goes
        /// next therefore depends on how these two numbers are used after the step.
        /// </summary>
        private static void SetResumeStates(ref int nextState, ref int resumeState, ref int returnState, Exception exception, ref string scriptCode, ref Exception error, ref object buffer, ref bool success, ref List<CerHashtableSetError> parameters, ref List<CerHashtableSetError> inputParameters, ref string text, ref List<CerHashtableSetError>.Enumerator parameterEnumerator, ref CerHashtableSetError parameter, ref CerHashtableSetError currentParameter, ref DefaultInterpolatedStringHandler handler1, ref string parameterName, ref int parameterIndex, ref string typeName, ref string accessName, ref string hintName, ref string declaration, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string line, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string code, ref int index, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string emptyText, ref int counter, ref DefaultInterpolatedStringHandler handler10, ref string source, ref int count, ref List<string> usings, ref List<string> references, ref string[] lines, ref int position, ref string header, ref string body, ref string footer, ref string fullText, ref (int, int) range, ref DefaultInterpolatedStringHandler handler11, ref string directory, ref string projectPath, ref XDocument project, ref IEnumerator<string> packageEnumerator, ref string package, ref string filePath, ref IEnumerator<(string, string)> referenceEnumerator, ref (string, string) reference, ref string referencePath, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // Resume number 5 is also written by LoadScriptParameters. The return numbers, 301
            // here and 291 there, are what tell the two call sites apart.
            resumeState = 5;

            // The return target is 301. Changing this number alone moves where control lands once
            // the resumed work finishes.
            returnState = 301;
        }
        /// <summary>
        /// One iteration of the loop over key/value entries. It copies the enumerator's current
        /// entry into entry and tests whether that entry's value names an existing file.
        /// </summary>
        private static List<string> CheckReferenceFileExists(ref int nextState, ref int resumeState, ref int returnState, Exception exception, ref List<string> result, ref object buffer, ref System.Threading.CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string location, ref string directory, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<(string, string)> referenceEnumerator, ref (string, string) reference, ref string referencePath, ref Exception error, string scriptPath, CodeIDECSharpComponent component)
        {
            // Current is only meaningful after a MoveNext call on entryEnumerator has returned
            // true, so this step has to run after that advance and before the next one.
            KeyValuePair<string, string> current = entryEnumerator.Current;

            entry = current;

            int missing;
            // The Value of the pair is what gets treated as a path, not the Key. A null or invalid
            // value simply counts as missing.
            if (File.Exists(entry.Value)) missing = 0; else {
                missing = 1;
            }
            // An existing file gives 0 * 2 + 86 = 86, and a missing file gives 1 * 2 + 86 = 88.
            // The entry is copied into entry in both cases, so later steps can still read it after
            // a miss.
            int state = missing * 2 + 86;
            nextState = state;

            // As with the other list-returning steps, the return value is default. The outcome is
            // carried only by entry and nextState.
            return default;
        }
        /// <summary>
        /// Branches on the access kind of the parameter at parameterIndex. It reads parameters, not
        /// inputParameters, so parameterIndex has to be a valid index into that list.
        /// </summary>
        private static void CheckParameterAccess(ref int nextState, ref int resumeState, ref int returnState, Exception exception, ref string scriptCode, ref Exception error, ref object buffer, ref bool success, ref List<CerHashtableSetError> parameters, ref List<CerHashtableSetError> inputParameters, ref string text, ref List<CerHashtableSetError>.Enumerator parameterEnumerator, ref CerHashtableSetError parameter, ref CerHashtableSetError currentParameter, ref DefaultInterpolatedStringHandler handler1, ref string parameterName, ref int parameterIndex, ref string typeName, ref string accessName, ref string hintName, ref string declaration, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string line, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string code, ref int index, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string emptyText, ref int counter, ref DefaultInterpolatedStringHandler handler10, ref string source, ref int count, ref List<string> usings, ref List<string> references, ref string[] lines, ref int position, ref string header, ref string body, ref string footer, ref string fullText, ref (int, int) range, ref DefaultInterpolatedStringHandler handler11, ref string directory, ref string projectPath, ref XDocument project, ref IEnumerator<string> packageEnumerator, ref string package, ref string filePath, ref IEnumerator<(string, string)> referenceEnumerator, ref (string, string) reference, ref string referencePath, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            int notList;
            // Only GH_ParamAccess.list counts as a list here, so item and tree access both take
            // the same branch. An index outside the list throws ArgumentOutOfRangeException.
            if (parameters[parameterIndex].Access == GH_ParamAccess.list) notList = 0;
            else
            {
                notList = 1;
            }
            // List access gives 0 * 3 + 316 = 316, and any other access gives 1 * 3 + 316 = 319.
            int state = notList * 3 + 316;

            nextState = state;
        }
        /// <summary>
        /// Loads parameter data and script text from the component into shared state, then sets a
        /// resume and return pair instead of nextState.
        /// </summary>
        private static void LoadScriptParameters(ref int nextState, ref int resumeState, ref int returnState, Exception exception, ref string scriptCode, ref Exception error, ref object buffer, ref bool success, ref List<CerHashtableSetError> parameters, ref List<CerHashtableSetError> inputParameters, ref string text, ref List<CerHashtableSetError>.Enumerator parameterEnumerator, ref CerHashtableSetError parameter, ref CerHashtableSetError currentParameter, ref DefaultInterpolatedStringHandler handler1, ref string parameterName, ref int parameterIndex, ref string typeName, ref string accessName, ref string hintName, ref string declaration, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string line, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string code, ref int index, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string emptyText, ref int counter, ref DefaultInterpolatedStringHandler handler10, ref string source, ref int count, ref List<string> usings, ref List<string> references, ref string[] lines, ref int position, ref string header, ref string body, ref string footer, ref string fullText, ref (int, int) range, ref DefaultInterpolatedStringHandler handler11, ref string directory, ref string projectPath, ref XDocument project, ref IEnumerator<string> packageEnumerator, ref string package, ref string filePath, ref IEnumerator<(string, string)> referenceEnumerator, ref (string, string) reference, ref string referencePath, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // The result of ParseScriptParams is stored on the component itself, not in a local,
            // so it lasts beyond this run of steps and is seen by anything else that reads that
            // property.
            component.InitOnlyWriteAllText = component.ParseScriptParams();

            // The script text is read using the path that GetScriptFilePath returns. This runs
            // after the parameter assignment above, so that assignment has already happened if the
            // read fails.
            scriptCode = component.getHasInfoFileInfoResultHandler(component.GetScriptFilePath());

            // Resume 5 with return 291 is what separates this step from SetResumeStates, which
            // uses 5 and 301.
            resumeState = 5;
            returnState = 291;
        }
        /// <summary>
        /// Compares the base type of one class from the syntax walk with a target base-type symbol.
        /// Both classSymbol and baseType must already be set by earlier steps, and a null
        /// classSymbol throws.
        /// </summary>
        private static bool CheckBaseType(ref int nextState, ref int resumeState, ref int returnState, Exception exception, ref object buffer, ref System.Threading.CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool found, ref bool isValid, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol symbol, ref INamedTypeSymbol classSymbol, ref bool result, ref Exception error, ref string message, string code)
        {
            int differs;
            // SymbolEqualityComparer.Default compares symbols while ignoring nullable annotations.
            // A null BaseType, as for System.Object, equals only a null baseType.
            if (SymbolEqualityComparer.Default.Equals(classSymbol.BaseType, baseType)) differs = 0;
            else {
                differs = 1;
            }
            // A matching base type gives 131, and any other base type gives 132.
            nextState = differs + 131;

            // The bool return is always false here. The real result is in nextState, with found
            // and result left for other steps to set.
            return default;
        }
        /// <summary>
        /// Checks whether the path stored on the component in TopLevelAssemblyTypeResolversetAsInt
        /// points to an existing file. The reader argument is accepted but not used in this step.
        /// </summary>
        private static bool CheckStoredFileExists(ref int nextState, ref int resumeState, ref int returnState, Exception exception, ref object buffer, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref bool success, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
        {
            int missing;
            // The path is read from the component, not from a shared local, so its value is
            // whatever that property holds when this step runs.
            if (File.Exists(component.TopLevelAssemblyTypeResolversetAsInt)) missing = 0;
            else {
                missing = 1;
            }
            // An existing file gives 396, and a missing one gives 397. The bool return stays at
            // its default value of false.
            nextState = missing + 396;
            return default;
        }
        /// <summary>
        /// Existence check on the shared filePath used by the steps that generate output files.
        /// </summary>
        private static void CheckOutputFileExists(ref int nextState, ref int resumeState, ref int returnState, ref object buffer, ref string directory, ref string fileName, ref string className, ref string namespaceName, ref string header, ref string usings, ref string body, ref string footer, ref string template, ref string code, ref string scriptPath, ref string projectPath, ref string projectName, ref string filePath, ref string content, ref string existing, ref string line, ref string prefix, ref string suffix, ref string result, ref DefaultInterpolatedStringHandler handler1, ref string id, ref Guid guid, ref string guidText, ref DefaultInterpolatedStringHandler handler2, ref string output, ref string error, ref string message, string sourcePath, string targetName, CodeIDECSharpComponent component)
        {
            // This mapping is the reverse of the other checks: an existing file gives 1 + 45 = 46,
            // and a missing file gives 0 + 45 = 45. The lower number is the missing case here.
            int state = (File.Exists(filePath) ? 1 : 0) + 45;
            nextState = state;
        }
    }
}
