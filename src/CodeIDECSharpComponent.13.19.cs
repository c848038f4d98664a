/*
 * Holds single steps of larger routines in the component, each written as a static method that
 * receives its routine's working values by reference. Most steps advance their routine by storing
 * the number of the next step in state. Branches are computed arithmetically: a condition becomes
 * 0 or 1, or an enum becomes a small index, which is scaled and added to a base step number. Steps
 * that share one parameter list pass data through those ref values, so what one step writes
 * (inputParameters, pathEnumerator, diagnosticText) is what a later step reads. Some steps instead
 * set returnState and continueState and leave state untouched.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Rhino;
using Rhino.Geometry;
using System.Windows.Forms;
using System.IO;
using Grasshopper.Kernel.Types;
using IO = System.IO;
using System.Xml.Linq;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using System.Reflection;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using System.Threading;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting;

namespace GhostWriter
{
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Begins a routine over the component's parameter list. It splits
        /// component.DestroyStructureN into two new lists by two separate flags, clears
        /// generatedCode, positions an enumerator before the first input, and then moves to step
        /// 288. The two filters are independent, so one entry can land in both lists or in neither.
        /// Each list keeps the order of DestroyStructureN.
        /// </summary>
        private static void CharSizeLunarCalendar(ref int state, ref int returnState, ref int continueState, Exception exception, ref string text1, ref Exception caughtException, ref object scratch, ref bool flag, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> inputParameters, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputParameters, ref string generatedCode, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>.Enumerator inputEnumerator, ref Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap currentInput, ref Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap currentOutput, ref DefaultInterpolatedStringHandler handler1, ref string text2, ref int number1, ref string text3, ref string text4, ref string text5, ref string text6, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text7, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text8, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text9, ref int number2, ref DefaultInterpolatedStringHandler handler10, ref string text10, ref int number3, ref List<string> lines1, ref List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text11, ref string text12, ref string text13, ref string text14, ref (int, int) range, ref DefaultInterpolatedStringHandler handler11, ref string sectionName, ref string xmlPath, ref XDocument document, ref IEnumerator<string> valueEnumerator, ref string text15, ref string filePath, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text16, ref Exception innerException, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string diagnosticText, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            // FindAll returns a fresh list, so later changes to inputParameters or
            // outputParameters do not alter DestroyStructureN. An empty source gives empty lists,
            // not null.
            List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> inputs = component.DestroyStructureN.FindAll((Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap parameter) => parameter.EventDescriptorGuidAttributeMonitorMissing);
            inputParameters = inputs;
            List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputs = component.DestroyStructureN.FindAll((Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap parameter) => parameter.EventDescriptorGuidWithinDomainStarted);
            outputParameters = outputs;
            generatedCode = string.Empty;
            // The enumerator starts before the first element, so a later step must call MoveNext
            // before reading Current. List<T>.Enumerator is a struct, so it keeps its position
            // across steps only because it is stored through the ref parameter and not in a local
            // copy.
            inputEnumerator = inputParameters.GetEnumerator();
            state = 288;
        }
        /// <summary>
        /// Branches on whether filePath names an existing file: an existing file leads to step 352
        /// and a missing one to 354. File.Exists returns false rather than throwing for null, empty
        /// or invalid paths, and for paths the process cannot access, so all of those take the
        /// missing branch.
        /// </summary>
        private static void ConvIKoreanCalendar(ref int state, ref int returnState, ref int continueState, Exception exception, ref string text1, ref Exception caughtException, ref object scratch, ref bool flag, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> inputParameters, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputParameters, ref string generatedCode, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>.Enumerator inputEnumerator, ref Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap currentInput, ref Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap currentOutput, ref DefaultInterpolatedStringHandler handler1, ref string text2, ref int number1, ref string text3, ref string text4, ref string text5, ref string text6, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text7, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text8, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text9, ref int number2, ref DefaultInterpolatedStringHandler handler10, ref string text10, ref int number3, ref List<string> lines1, ref List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text11, ref string text12, ref string text13, ref string text14, ref (int, int) range, ref DefaultInterpolatedStringHandler handler11, ref string sectionName, ref string xmlPath, ref XDocument document, ref IEnumerator<string> valueEnumerator, ref string text15, ref string filePath, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text16, ref Exception innerException, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string diagnosticText, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            int missing;
            if (File.Exists(filePath)) missing = 0; else { missing = 1; }
            // Example: missing = 1 gives 1 * 2 + 352 = 354, and missing = 0 gives 352.
            int nextState = missing * 2 + 352;
            state = nextState;
        }
        /// <summary>
        /// Loads the XML file at xmlPath and passes the parsed document to
        /// AddSentinelgetIdentityObject. It then opens an enumerator over the Values of the
        /// collection that ConstructorNamegetInfrastructure returns for sectionName, with true as
        /// the third argument, and moves to step 348.
        /// </summary>
        private static void RegisterWaitForSingleObjectThreeLetterISOLanguageName(ref int state, ref int returnState, ref int continueState, Exception exception, ref string text1, ref Exception caughtException, ref object scratch, ref bool flag, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> inputParameters, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputParameters, ref string generatedCode, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>.Enumerator inputEnumerator, ref Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap currentInput, ref Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap currentOutput, ref DefaultInterpolatedStringHandler handler1, ref string text2, ref int number1, ref string text3, ref string text4, ref string text5, ref string text6, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text7, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text8, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text9, ref int number2, ref DefaultInterpolatedStringHandler handler10, ref string text10, ref int number3, ref List<string> lines1, ref List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text11, ref string text12, ref string text13, ref string text14, ref (int, int) range, ref DefaultInterpolatedStringHandler handler11, ref string sectionName, ref string xmlPath, ref XDocument document, ref IEnumerator<string> valueEnumerator, ref string text15, ref string filePath, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text16, ref Exception innerException, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string diagnosticText, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            // The whole file is read into memory before parsing. A missing file makes
            // File.ReadAllText throw, and malformed XML makes XDocument.Parse throw XmlException,
            // so neither case reaches step 348.
            XDocument parsedDocument = XDocument.Parse(File.ReadAllText(xmlPath));
            document = parsedDocument;
            // Called before the section lookup below, which receives the same document instance.
            ComputeHashgetOrdinal.CompleteOnCountdownPromiseNeutralCultures.AddSentinelgetIdentityObject(document);
            // Only the values are enumerated and the keys of the returned collection are dropped.
            // The enumerator starts before the first value, so a later step must call MoveNext
            // first.
            valueEnumerator = ComputeHashgetOrdinal.CompleteOnCountdownPromiseNeutralCultures.ConstructorNamegetInfrastructure(document, sectionName, true).Values.GetEnumerator();
            state = 348;
        }
        /// <summary>
        /// Picks one of four next steps from the access mode of the output at outputIndex.
        /// </summary>
        private static void UniqueKeyContainerNameremoveDomainUnload(ref int state, ref int returnState, ref int continueState, Exception exception, ref string text1, ref Exception caughtException, ref object scratch, ref bool flag, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> inputParameters, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputParameters, ref string generatedCode, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>.Enumerator inputEnumerator, ref Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap currentInput, ref Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap currentOutput, ref DefaultInterpolatedStringHandler handler1, ref string text2, ref int number1, ref string text3, ref string text4, ref string text5, ref string text6, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text7, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text8, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text9, ref int number2, ref DefaultInterpolatedStringHandler handler10, ref string text10, ref int number3, ref List<string> lines1, ref List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text11, ref string text12, ref string text13, ref string text14, ref (int, int) range, ref DefaultInterpolatedStringHandler handler11, ref string sectionName, ref string xmlPath, ref XDocument document, ref IEnumerator<string> valueEnumerator, ref string text15, ref string filePath, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text16, ref Exception innerException, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string diagnosticText, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            // outputIndex must lie in 0..outputParameters.Count - 1, or the List indexer throws
            // ArgumentOutOfRangeException.
            access = outputParameters[outputIndex].Access;
            int nextState = (int)access;
            // Clamps the access value into 0..3 without a branch. Casting to uint turns negatives
            // into large values, so any value outside 0..2 makes n - (n - 3) equal 3.
            // GH_ParamAccess.item (0), list (1) and tree (2) map to steps 381, 382 and 383, and
            // any other value maps to 384. Example: n = 7 gives 7 - 4 * 1 + 381 = 384, and n = 1
            // gives 1 - 0 + 381 = 382.
            nextState = nextState - (nextState - 3) * ((uint)nextState > 2 ? 1 : 0) + 381;
            state = nextState;
        }
        /// <summary>
        /// Creates a RuntimeFeatureSealed object with -2 passed to its constructor and stores the
        /// component on it. It returns that object as the IEnumerable&lt;string&gt; result with
        /// returnState set to 0, leaving state unchanged.
        /// </summary>
        private static IEnumerable<string> TokenSandBoxInertPrinterShortcuts(ref int state, ref int returnState, ref int continueState, CodeIDECSharpComponent component)
        {
            var iterator = new RuntimeFeatureSealed(-2);
            iterator.ArabicDefineProperty = component;
            returnState = 0;
            return iterator;
        }
        /// <summary>
        /// Only moves the routine to step 274. The returned string is the default null and carries
        /// no result.
        /// </summary>
        private static string FindFirstModuleResolveEventHandler(ref int state, ref int returnState, ref int continueState, Exception exception, ref InputEncodingCtorDelegate callback, ref object scratch, ref string text1, ref HashSet<string> collectedPaths, ref List<string> paths, ref List<string>.Enumerator pathEnumerator, ref List<string> keptLines, ref List<string> addedLines, ref string[] fileLines, ref int lineIndex, ref string line, ref string text2, ref List<string>.Enumerator itemEnumerator, ref string text3, ref List<string> list1, ref List<string> list2, ref string text4, ref string text5, ref string currentPath, ref List<string> result, string source)
        {
            state = 274;
            return default;
        }
        /// <summary>
        /// Advances the path enumerator. If another path exists the routine goes to step 246 (1 *
        /// -16 + 262); once the paths are exhausted it goes to 262.
        /// </summary>
        private static string CrossThreadDependencyNotificationErrorCallback(ref int state, ref int returnState, ref int continueState, Exception exception, ref InputEncodingCtorDelegate callback, ref object scratch, ref string text1, ref HashSet<string> collectedPaths, ref List<string> paths, ref List<string>.Enumerator pathEnumerator, ref List<string> keptLines, ref List<string> addedLines, ref string[] fileLines, ref int lineIndex, ref string line, ref string text2, ref List<string>.Enumerator itemEnumerator, ref string text3, ref List<string> list1, ref List<string> list2, ref string text4, ref string text5, ref string currentPath, ref List<string> result, string source)
        {
            int nextState = (pathEnumerator.MoveNext() ? 1 : 0) * -16 + 262;
            state = nextState;
            return default;
        }
        /// <summary>
        /// Returns component.EmbeddedSurrogateForCyclicalReference as it is, with returnState set
        /// to 0 and state untouched.
        /// </summary>
        private static string setCursorSizeIndexRange(ref int state, ref int returnState, ref int continueState, ref object scratch, ref string text, CodeIDECSharpComponent component)
        {
            string result = component.EmbeddedSurrogateForCyclicalReference;
            returnState = 0;
            return result;
        }
        /// <summary>
        /// Reads the file named by the current path into an array of lines, prepares two empty
        /// lists and a line index of 0, and then moves to step 252.
        /// </summary>
        private static string SetTypeAuditRuleType(ref int state, ref int returnState, ref int continueState, Exception exception, ref InputEncodingCtorDelegate callback, ref object scratch, ref string text1, ref HashSet<string> collectedPaths, ref List<string> paths, ref List<string>.Enumerator pathEnumerator, ref List<string> keptLines, ref List<string> addedLines, ref string[] fileLines, ref int lineIndex, ref string line, ref string text2, ref List<string>.Enumerator itemEnumerator, ref string text3, ref List<string> list1, ref List<string> list2, ref string text4, ref string text5, ref string currentPath, ref List<string> result, string source)
        {
            // pathEnumerator.Current is valid only after MoveNext returned true. File.ReadAllLines
            // throws if the file is missing or cannot be read.
            string[] allLines = File.ReadAllLines(pathEnumerator.Current);
            // keptLines and addedLines are new lists for each file, so nothing from the previous
            // path carries over into this one.
            List<string> lines = new List<string>();
            keptLines = lines;
            List<string> keyAdditions = new List<string>();
            addedLines = keyAdditions;
            var sourceLines = allLines;
            fileLines = sourceLines;
            int startIndex = 0;
            lineIndex = startIndex;
            state = 252;
            return default;
        }
        /// <summary>
        /// Clears errorMessage so a message from an earlier run cannot survive into this one, then
        /// moves to step 118. The returned bool is the default false and carries no result.
        /// </summary>
        private static bool EventManifestOptionsForegroundRed(ref int state, ref int returnState, ref int continueState, Exception exception, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseSymbol, ref bool isValid, ref bool found, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool matches, ref Exception caughtException, ref string errorMessage, string code)
        {
            errorMessage = null;
            state = 118;
            return default;
        }
        /// <summary>
        /// Compiles, without running, the C# script text in component.capacityAddAudit against the
        /// references in component.getIsSpecialNameToOACurrency. It turns the compiler diagnostics
        /// into text through component.cbAlignmentNewobj and branches on whether that text is
        /// empty.
        /// </summary>
        private static void ArchivegetPermissionSetName(ref int state, ref int returnState, ref int continueState, Exception exception, ref string text1, ref Exception caughtException, ref object scratch, ref bool flag, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> inputParameters, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputParameters, ref string generatedCode, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>.Enumerator inputEnumerator, ref Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap currentInput, ref Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap currentOutput, ref DefaultInterpolatedStringHandler handler1, ref string text2, ref int number1, ref string text3, ref string text4, ref string text5, ref string text6, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text7, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text8, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text9, ref int number2, ref DefaultInterpolatedStringHandler handler10, ref string text10, ref int number3, ref List<string> lines1, ref List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text11, ref string text12, ref string text13, ref string text14, ref (int, int) range, ref DefaultInterpolatedStringHandler handler11, ref string sectionName, ref string xmlPath, ref XDocument document, ref IEnumerator<string> valueEnumerator, ref string text15, ref string filePath, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text16, ref Exception innerException, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string diagnosticText, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            // WithReferences replaces the reference set of ScriptOptions.Default with the given
            // names or paths rather than adding to it. The cast makes the IEnumerable<string>
            // overload apply.
            ScriptOptions options = ScriptOptions.Default.WithReferences((IEnumerable<string>)component.getIsSpecialNameToOACurrency);
            scriptOptions = options;
            // CSharpScript.Create only builds the script object. GetCompilation below compiles it,
            // and nothing in this step executes the code.
            Script<object> createdScript = CSharpScript.Create(component.capacityAddAudit, scriptOptions);
            script = createdScript;
            // A default token can never be cancelled, so the diagnostics call always runs to
            // completion.
            cancellationToken = default;
            // GetDiagnostics returns every diagnostic of the compilation, warnings included, not
            // only errors.
            diagnostics = script.GetCompilation().GetDiagnostics(cancellationToken);
            string errors = component.cbAlignmentNewobj(diagnostics);
            diagnosticText = errors;
            // Null or empty diagnostic text leads to step 375 and any other text to 374. Example:
            // "" gives 1 * 1 + 374 = 375.
            int nextState = (string.IsNullOrEmpty(diagnosticText) ? 1 : 0) * 1 + 374;
            state = nextState;
        }
        /// <summary>
        /// Branches on whether entryEnumerator has been created: a non-null enumerator leads to
        /// step 73 and a null one to 74.
        /// </summary>
        private static void DispatchChannelSinkTypeNameKind(ref int state, ref int returnState, ref int continueState, Exception exception, ref string result, ref object scratch, ref string text1, ref string text2, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler handler, CodeIDECSharpComponent component)
        {
            int missing;
            if (entryEnumerator != null) missing = 0; else { missing = 1; }
            int nextState = missing * 1 + 73;
            state = nextState;
        }
        /// <summary>
        /// Records the current path in collectedPaths and advances. Another path leads to step 273
        /// (1 * -2 + 275), and the end of the list leads to 275. HashSet.Add ignores a path already
        /// present, so a repeated path is collected once.
        /// </summary>
        private static string CBCRfcDeriveBytes(ref int state, ref int returnState, ref int continueState, Exception exception, ref InputEncodingCtorDelegate callback, ref object scratch, ref string text1, ref HashSet<string> collectedPaths, ref List<string> paths, ref List<string>.Enumerator pathEnumerator, ref List<string> keptLines, ref List<string> addedLines, ref string[] fileLines, ref int lineIndex, ref string line, ref string text2, ref List<string>.Enumerator itemEnumerator, ref string text3, ref List<string> list1, ref List<string> list2, ref string text4, ref string text5, ref string currentPath, ref List<string> result, string source)
        {
            currentPath = pathEnumerator.Current;
            collectedPaths.Add(currentPath);
            int nextState = (pathEnumerator.MoveNext() ? 1 : 0) * -2 + 275;
            state = nextState;
            return default;
        }
        /// <summary>
        /// Sets result to false, so false stands unless a later step changes it. It then sets
        /// returnState to 3 and continueState to 22, leaves state as it is, and returns the default
        /// false.
        /// </summary>
        private static bool SizeParamIndexgetEncodedType(ref int state, ref int returnState, ref int continueState, Exception exception, ref string text1, ref string text2, ref string text3, ref bool result, ref string text4, ref object scratch, CodeIDECSharpComponent component, string input)
        {
            result = false;
            returnState = 3;
            continueState = 22;
            return default;
        }
        /// <summary>
        /// Only moves the routine to step 91. The returned list is the default null and carries no
        /// result.
        /// </summary>
        private static List<string> VTSTREAMgetGenerated(ref int state, ref int returnState, ref int continueState, Exception exception, ref List<string> results, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text, ref Exception caughtException, string path, CodeIDECSharpComponent component)
        {
            state = 91;
            return default;
        }
        /// <summary>
        /// Tests whether the current file's extension is in the extensions set: a match leads to
        /// step 410 and anything else to 409.
        /// </summary>
        private static bool DoubleQuoteAddDays(ref int state, ref int returnState, ref int continueState, Exception exception, ref string text, ref object scratch, ref HashSet<string> extensions, ref TraceSynchronousWorkBeginPercentGroupSeparator.stateAssemblyTrademarkAttribute iteratorState, ref IEnumerator<string> fileEnumerator, ref string currentFile, ref string extension, ref bool found, CodeIDECSharpComponent component)
        {
            // Path.GetExtension includes the leading dot and returns an empty string for a name
            // without one. For example, "a.cs" yields ".cs", so set entries must include the dot
            // to match.
            string ext = IO.Path.GetExtension(currentFile);
            extension = ext;
            // Contains uses the set's own comparer, so whether ".CS" matches ".cs" depends on how
            // extensions was created.
            int nextState = (extensions.Contains(extension) ? 1 : 0) * 1 + 409;
            state = nextState;
            return default;
        }
        /// <summary>
        /// Branches on the component's ManifestRunnerEnumerableToBindableIterableAdapter string:
        /// null or empty leads to step 218 and any other text to 217.
        /// </summary>
        private static void CMSFILEFLAGCanBeCanceled(ref int state, ref int returnState, ref int continueState, Exception exception, ref object scratch, ref object[] inputValues, ref object[] outputValues, ref int index1, ref int index2, ref object instance, ref Type instanceType, ref object value1, ref MethodInfo method1, ref object[] arguments1, ref MethodInfo method2, ref object value2, ref Type type2, ref object value3, ref MethodInfo method3, ref object[] arguments2, ref object[] arguments3, ref List<Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> parameters, ref int parameterIndex, ref int count, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception caughtException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            int nextState = (string.IsNullOrEmpty(component.ManifestRunnerEnumerableToBindableIterableAdapter) ? 1 : 0) * 1 + 217;
            state = nextState;
        }
        /// <summary>
        /// Sets returnState to 4 and continueState to 277 and leaves state unchanged. The returned
        /// string is the default null.
        /// </summary>
        private static string DefineMethodOverrideNumberListCodes(ref int state, ref int returnState, ref int continueState, Exception exception, ref InputEncodingCtorDelegate callback, ref object scratch, ref string text1, ref HashSet<string> collectedPaths, ref List<string> paths, ref List<string>.Enumerator pathEnumerator, ref List<string> keptLines, ref List<string> addedLines, ref string[] fileLines, ref int lineIndex, ref string line, ref string text2, ref List<string>.Enumerator itemEnumerator, ref string text3, ref List<string> list1, ref List<string> list2, ref string text4, ref string text5, ref string currentPath, ref List<string> result, string source)
        {
            returnState = 4;
            continueState = 277;
            return default;
        }
        /// <summary>
        /// Sets isValid and branches on it: true leads to step 131 and false to 132. Because
        /// isValid is set to true just before the test, invalid is 0 and this step goes to 131.
        /// </summary>
        private static bool InheritanceFlagscbAlignment(ref int state, ref int returnState, ref int continueState, Exception exception, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseSymbol, ref bool isValid, ref bool found, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool matches, ref Exception caughtException, ref string errorMessage, string code)
        {
            bool valid = true;
            isValid = valid;
            int invalid;
            if (isValid) invalid = 0; else { invalid = 1; }
            int nextState = invalid * 1 + 131;
            state = nextState;
            return default;
        }
    }
}
