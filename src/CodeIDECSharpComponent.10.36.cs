/*
 * These static methods are single steps of larger state-driven routines on the Grasshopper C#
 * script component. Each step receives the routine's working variables by reference, does one
 * small piece of work, and then either writes the number of the next step into state or sets
 * nextState to hand control back to the caller. The work includes walking source lines, reading
 * Roslyn syntax and semantic models, loading an XML documentation file, copying script code to the
 * clipboard, and copying parameter details onto the component's Grasshopper outputs. No step keeps
 * its own state between calls: everything that survives from one step to the next lives in the ref
 * arguments or on the component. Every step of one run must therefore be passed the same
 * variables, and steps in the same family share one parameter list. Branches pick their next step
 * from a 0/1 flag times a constant plus an offset.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.Concurrent;
using System.Linq;
using System.Runtime;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Threading;
using System.Security;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Parameters;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;


namespace GhostWriter
{
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Starts the class-checking routine. It clears errorMessage and moves to step 118. The
        /// bool it returns is only the default false. The routine's real answer is kept in result
        /// and returned by the step that sets nextState to 0 (see GetInvalidFileNameCharsMethod),
        /// so callers must not treat this return value as the outcome.
        /// </summary>
        private static bool BeginChildrenImport(ref int state, ref int nextState, ref int depth, Exception pending, ref object scratch, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool hasBase, ref bool found, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool result, ref Exception error, ref string errorMessage, string code)
        {
            // Cleared at the start so that a message left in the caller's variable from an earlier
            // run is not mistaken for an error in this one.
            errorMessage = null;
            state = 118;
            bool outcome = default;
            return outcome;
        }

        /// <summary>
        /// A pass-through step in the long routine that covers code lines, documentation and
        /// scripting. It does no work on its many ref arguments and only sends control to step 290.
        /// </summary>
        private static void wVarFlagsTime(ref int state, ref int nextState, ref int depth, Exception pending, ref string message, ref Exception error, ref object scratch, ref bool handled, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputInfos, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputInfos, ref string code, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator infoEnumerator, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType info, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType otherInfo, ref string paramName, ref int paramCount, ref string typeName, ref string nickName, ref string description, ref string typeHint, ref string defaultValue, ref string label, ref int labelIndex, ref GH_ParamAccess access, ref string accessName, ref int inputIndex, ref string outputName, ref int outputIndex, ref List<string> sourceLines, ref List<string> keptLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingLine, ref string referenceLine, ref (int, int) span, ref string docMember, ref string docPath, ref XDocument document, ref IEnumerator<string> docEntries, ref string docEntry, ref string docText, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string pairText, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken token, ref ImmutableArray<Diagnostic> diagnostics, ref string diagnosticText, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            state = 290;
        }

        /// <summary>
        /// One turn of a loop over lines. It keeps the current line in keptLines, advances
        /// lineIndex and then picks the next step from whether any lines remain. Because the index
        /// is advanced before the bound check, the step that reads lines[lineIndex] is only reached
        /// while the index is still valid.
        /// </summary>
        private static void ISectionEntryCaselessMatching(ref int state, ref int nextState, ref int depth, Exception pending, ref string message, ref Exception error, ref object scratch, ref bool handled, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputInfos, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputInfos, ref string code, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator infoEnumerator, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType info, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType otherInfo, ref string paramName, ref int paramCount, ref string typeName, ref string nickName, ref string description, ref string typeHint, ref string defaultValue, ref string label, ref int labelIndex, ref GH_ParamAccess access, ref string accessName, ref int inputIndex, ref string outputName, ref int outputIndex, ref List<string> sourceLines, ref List<string> keptLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingLine, ref string referenceLine, ref (int, int) span, ref string docMember, ref string docPath, ref XDocument document, ref IEnumerator<string> docEntries, ref string docEntry, ref string docText, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string pairText, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken token, ref ImmutableArray<Diagnostic> diagnostics, ref string diagnosticText, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // The line is added before the index moves, so the line appended is the one at the old
            // lineIndex.
            keptLines.Add(line);
            int nextIndex = (lineIndex + 1);
            lineIndex = nextIndex;
            // For example, with lines.Length 3 and lineIndex now 2, the flag is 1 and target is 1
            // * -7 + 345 = 338, so the loop continues. When lineIndex reaches 3, the flag is 0 and
            // target is 345, which leaves the loop. An empty lines array goes straight to 345 on
            // the first check.
            int target = (((lineIndex < lines.Length) ? (1) : (0)) * -7 + 345);
            state = target;
        }

        /// <summary>
        /// Loop test over the component's AsyncTaskCachesetOffsetHigh list. While outputIndex is
        /// below its Count, the next step is 1 * -9 + 194 = 185; otherwise it is 194. For example,
        /// with Count 2, outputIndex values 0 and 1 lead to 185 and value 2 leads to 194. An empty
        /// list goes directly to 194.
        /// </summary>
        private static void MuiResourceMapResourceTypeIdStringSizeLongEnumEqualityComparer(ref int state, ref int nextState, ref int depth, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputInfos, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputInfos, ref int inputIndex, ref int inputCount, ref Type inputType, ref IGH_Param inputParam, ref object scratch, ref IGH_Param newInputParam, ref int outputParamIndex, ref int outputIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutputParam, CodeIDECSharpComponent component)
        {
            int target = (((outputIndex < component.AsyncTaskCachesetOffsetHigh.Count) ? (1) : (0)) * -9 + 194);
            state = target;
        }

        /// <summary>
        /// Copies the name, description and access of the entry at outputIndex onto the output
        /// parameter at outputParamIndex, then announces the change and moves to step 191. Both
        /// indices must be in range for their lists. The caller keeps them in step, typically with
        /// the loop test in the step above.
        /// </summary>
        private static void SecurityStateConstructorInfo(ref int state, ref int nextState, ref int depth, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputInfos, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputInfos, ref int inputIndex, ref int inputCount, ref Type inputType, ref IGH_Param inputParam, ref object scratch, ref IGH_Param newInputParam, ref int outputParamIndex, ref int outputIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param newOutputParam, CodeIDECSharpComponent component)
        {
            component.Params.Output[outputParamIndex].Name = component.AsyncTaskCachesetOffsetHigh[outputIndex].Name;
            // NickName is set from Name as well, so the output shows the same text whichever of
            // the two the canvas displays.
            component.Params.Output[outputParamIndex].NickName = component.AsyncTaskCachesetOffsetHigh[outputIndex].Name;
            IGH_Param targetParam = component.Params.Output[outputParamIndex];
            string descriptionText;
            // A null description is replaced by an empty string built from a zero-length char
            // array, so the parameter is never given a null Description.
            if ((object)component.AsyncTaskCachesetOffsetHigh[outputIndex].Description == null)
            {
                char[] emptyChars = new char[0];
                // The char array is also left in scratch, which later steps share. Nothing here
                // reads it back.
                scratch = emptyChars;
                descriptionText = new string(emptyChars);
            }
            else
            {
                descriptionText = component.AsyncTaskCachesetOffsetHigh[outputIndex].Description;
            }
            targetParam.Description = descriptionText;
            // Access is copied as is, so item, list or tree access on the output follows the
            // entry's setting.
            component.Params.Output[outputParamIndex].Access = component.AsyncTaskCachesetOffsetHigh[outputIndex].Access;
            // Raised once for every output updated by this step, so N outputs trigger N
            // notifications.
            component.Params.OnParametersChanged();
            state = 191;
        }

        /// <summary>
        /// Part of the routine that reads a script method's parameters. It sets access to item as
        /// the starting value for the parameter being examined and moves to step 160. It returns
        /// the list type's default, null. The parsed list is carried in parsedParams and handed
        /// back by a later step.
        /// </summary>
        private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> getEnabledSinkProviderData(ref int state, ref int nextState, ref int depth, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> parsedParams, ref string code, ref string[] codeLines, ref object scratch, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax method, ref Dictionary<string, string> paramDocs, ref string docPath, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string description, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            access = GH_ParamAccess.item;
            state = 160;
            return default;
        }

        /// <summary>
        /// Takes the parameter list of the method declaration found earlier and stores both the
        /// list and an enumerator over it in the shared variables, then moves to step 164. The
        /// enumerator is a struct, so later steps must advance it through parameterEnumerator
        /// itself. A local copy would not move the shared position. method must be non-null here or
        /// the property access throws.
        /// </summary>
        private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> HeaderNamespaceAppendString(ref int state, ref int nextState, ref int depth, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> parsedParams, ref string code, ref string[] codeLines, ref object scratch, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax method, ref Dictionary<string, string> paramDocs, ref string docPath, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string description, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            SeparatedSyntaxList<ParameterSyntax> methodParameters = method.ParameterList.Parameters;
            parameters = methodParameters;
            SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator = parameters.GetEnumerator();
            parameterEnumerator = enumerator;
            state = 164;
            return default;
        }

        /// <summary>
        /// Loads the XML documentation file named by docPath and parses it in full. It passes the
        /// document to a helper, then looks up the entries for docMember and keeps an enumerator
        /// over their values so later steps can walk them, starting from step 348. A missing file
        /// or malformed XML throws from File.ReadAllText or XDocument.Parse. That exception leaves
        /// this step without a state change, so the caller's handling decides what follows.
        /// </summary>
        private static void ServicePackMinorAppendAllLines(ref int state, ref int nextState, ref int depth, Exception pending, ref string message, ref Exception error, ref object scratch, ref bool handled, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputInfos, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputInfos, ref string code, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator infoEnumerator, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType info, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType otherInfo, ref string paramName, ref int paramCount, ref string typeName, ref string nickName, ref string description, ref string typeHint, ref string defaultValue, ref string label, ref int labelIndex, ref GH_ParamAccess access, ref string accessName, ref int inputIndex, ref string outputName, ref int outputIndex, ref List<string> sourceLines, ref List<string> keptLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingLine, ref string referenceLine, ref (int, int) span, ref string docMember, ref string docPath, ref XDocument document, ref IEnumerator<string> docEntries, ref string docEntry, ref string docText, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string pairText, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken token, ref ImmutableArray<Diagnostic> diagnostics, ref string diagnosticText, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            XDocument loaded = XDocument.Parse(File.ReadAllText(docPath));
            // Stored in the shared document variable so that steps after this one work on the same
            // parsed tree.
            document = loaded;
            Microsoft.CodeAnalysis.UserEntryPointInvokeMethod.getHandleProgId.getUseNewMaxArraySizegetThreeLetterISOLanguageName(document);
            IEnumerator<string> entries = Microsoft.CodeAnalysis.UserEntryPointInvokeMethod.getHandleProgId.ExecutionContextITupleInternal(document, docMember, true).Values.GetEnumerator();
            docEntries = entries;
            state = 348;
        }

        /// <summary>
        /// Closing step of the routine that merges using lines with body lines. It disposes the
        /// line enumerator and sets nextState to 2 so the caller leaves the loop. The string it
        /// returns is null. The merged text is carried in result and the other shared variables.
        /// </summary>
        private static string ManualResetEventgetName(ref int state, ref int nextState, ref int depth, Exception pending, ref getCreationOptionsCriticalHandleZeroOrMinusOneIsInvalid closure, ref object scratch, ref string code, ref HashSet<string> seen, ref List<string> usings, ref List<string>.Enumerator usingEnumerator, ref List<string> bodyLines, ref List<string> resultLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator lineEnumerator, ref string current, ref List<string> headerLines, ref List<string> otherLines, ref string header, ref string body, ref string result, ref List<string> merged, string source)
        {
            // Disposal comes before the hand-back so that no enumerator over the list stays open
            // once control returns.
            lineEnumerator.Dispose();
            nextState = 2;
            return default;
        }

        /// <summary>
        /// A pass-through step in the line-merging routine that only moves to step 261. Its null
        /// return value is not the routine's output.
        /// </summary>
        private static string ThreadPoolBoundHandleOverlappedOperational(ref int state, ref int nextState, ref int depth, Exception pending, ref getCreationOptionsCriticalHandleZeroOrMinusOneIsInvalid closure, ref object scratch, ref string code, ref HashSet<string> seen, ref List<string> usings, ref List<string>.Enumerator usingEnumerator, ref List<string> bodyLines, ref List<string> resultLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator lineEnumerator, ref string current, ref List<string> headerLines, ref List<string> otherLines, ref string header, ref string body, ref string result, ref List<string> merged, string source)
        {
            state = 261;
            return default;
        }

        /// <summary>
        /// Final step of the class-checking routine. It returns the value built up in result and
        /// sets nextState to 0 to end the run, so this is where the bool outcome leaves the state
        /// machine.
        /// </summary>
        private static bool GetInvalidFileNameCharsMethod(ref int state, ref int nextState, ref int depth, Exception pending, ref object scratch, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool hasBase, ref bool found, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool result, ref Exception error, ref string errorMessage, string code)
        {
            bool outcome = result;
            nextState = 0;
            return outcome;
        }

        /// <summary>
        /// Puts the component's current script code on the Windows clipboard and ends with
        /// nextState 0. Clipboard.SetText needs a single-threaded apartment thread and rejects null
        /// or empty text, so ScriptCode must hold text when this runs.
        /// </summary>
        private static void getIsReEntrantGetUrlsForObject(ref int state, ref int nextState, ref int depth, CodeIDECSharpComponent component)
        {
            Clipboard.SetText(component.ScriptCode);
            nextState = 0;
        }

        /// <summary>
        /// Loop test over AsyncTaskCachesetOffsetHigh in the long routine. While outputIndex is
        /// below Count, the target is 1 * -5 + 335 = 330; otherwise it is 335. For example, three
        /// entries send outputIndex 0, 1 and 2 to 330 and outputIndex 3 to 335.
        /// </summary>
        private static void getFormatterAlgorithmSecurityInfos(ref int state, ref int nextState, ref int depth, Exception pending, ref string message, ref Exception error, ref object scratch, ref bool handled, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputInfos, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputInfos, ref string code, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator infoEnumerator, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType info, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType otherInfo, ref string paramName, ref int paramCount, ref string typeName, ref string nickName, ref string description, ref string typeHint, ref string defaultValue, ref string label, ref int labelIndex, ref GH_ParamAccess access, ref string accessName, ref int inputIndex, ref string outputName, ref int outputIndex, ref List<string> sourceLines, ref List<string> keptLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingLine, ref string referenceLine, ref (int, int) span, ref string docMember, ref string docPath, ref XDocument document, ref IEnumerator<string> docEntries, ref string docEntry, ref string docText, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string pairText, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken token, ref ImmutableArray<Diagnostic> diagnostics, ref string diagnosticText, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            int target = (((outputIndex < component.AsyncTaskCachesetOffsetHigh.Count) ? (1) : (0)) * -5 + 335);
            state = target;
        }

        /// <summary>
        /// Branches on the component's YearMonthPatternPOLICYGETPRIVATEINFORMATION flag. When the
        /// flag is true the next step is 1 * 1 + 46 = 47; when it is false the next step is 46.
        /// </summary>
        private static void EventIdgetRevisionVersion(ref int state, ref int nextState, ref int depth, ref object scratch, CodeIDECSharpComponent component)
        {
            state = (((component.YearMonthPatternPOLICYGETPRIVATEINFORMATION) ? (1) : (0)) * 1 + 46);
        }

        /// <summary>
        /// Resets the label being built to an empty string and labelIndex to 0 before moving to
        /// step 325. This way each label is assembled from scratch and not appended to text left
        /// over from the previous parameter.
        /// </summary>
        private static void JDevice(ref int state, ref int nextState, ref int depth, Exception pending, ref string message, ref Exception error, ref object scratch, ref bool handled, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputInfos, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputInfos, ref string code, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator infoEnumerator, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType info, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType otherInfo, ref string paramName, ref int paramCount, ref string typeName, ref string nickName, ref string description, ref string typeHint, ref string defaultValue, ref string label, ref int labelIndex, ref GH_ParamAccess access, ref string accessName, ref int inputIndex, ref string outputName, ref int outputIndex, ref List<string> sourceLines, ref List<string> keptLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingLine, ref string referenceLine, ref (int, int) span, ref string docMember, ref string docPath, ref XDocument document, ref IEnumerator<string> docEntries, ref string docEntry, ref string docText, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string pairText, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken token, ref ImmutableArray<Diagnostic> diagnostics, ref string diagnosticText, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            char[] emptyChars = new char[0];
            scratch = emptyChars;
            string emptyText = new string(emptyChars);
            label = emptyText;
            int startIndex = 0;
            labelIndex = startIndex;
            state = 325;
        }

        /// <summary>
        /// Ends the replacement routine by setting nextState to 0. It touches none of its other ref
        /// variables, so any result is whatever earlier steps left in result.
        /// </summary>
        private static void MyComputerAccessEntries(ref int state, ref int nextState, ref int depth, Exception pending, ref string message, ref object scratch, ref string key, ref string value, ref CancellationToken token, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string entryKey, ref string entryValue, ref string replacement, ref string result, CodeIDECSharpComponent component)
        {
            nextState = 0;
        }

        /// <summary>
        /// One pass of the loop over class declarations. It reads the enumerator's current class
        /// and asks the semantic model for the symbol it declares, then branches on whether a
        /// symbol came back. The cast to BaseTypeDeclarationSyntax selects the GetDeclaredSymbol
        /// overload that returns an INamedTypeSymbol. The default token means the lookup cannot be
        /// cancelled. classEnumerator must already have been advanced with MoveNext before this
        /// step runs.
        /// </summary>
        private static bool setLeaseManagerPollTimeIncrement(ref int state, ref int nextState, ref int depth, Exception pending, ref object scratch, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool hasBase, ref bool found, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool result, ref Exception error, ref string errorMessage, string code)
        {
            ClassDeclarationSyntax currentClass = classEnumerator.Current;
            classDeclaration = currentClass;
            SemanticModel semanticModel = model;
            ClassDeclarationSyntax declaration = classDeclaration;
            // Also written back to the shared token variable, so later steps that reuse token get
            // the same non-cancellable value.
            token = default(CancellationToken);
            INamedTypeSymbol declaredSymbol = semanticModel.GetDeclaredSymbol((BaseTypeDeclarationSyntax)declaration, token);
            classSymbol = declaredSymbol;
            int missing;
            if ((object)classSymbol != null) missing = 0; else {
                missing = 1;
            }
            // A symbol was found, so missing is 0 and the target is 0 * 11 + 121 = 121. No symbol
            // was found, so missing is 1 and the target is 1 * 11 + 121 = 132.
            int target = (missing * 11 + 121);
            state = target;
            // Returns default false. The routine's answer travels in result, not in this return
            // value.
            bool outcome = default;
            return outcome;
        }

        /// <summary>
        /// Splits an entry on '@' and takes the first piece as the name, then branches on whether
        /// more pieces follow. For example, "Radius@double" gives parts ["Radius", "double"], name
        /// "Radius", and target 1 * 1 + 432 = 433. "Radius" alone gives one part, the whole entry
        /// as the name, and target 432. An empty entry yields a name that is an empty string. A
        /// null entry throws before any state is set.
        /// </summary>
        private static void SyncProcessMessageRuntimeParameterInfo(ref int state, ref int nextState, ref int depth, Exception pending, ref object scratch, ref string entry, ref string first, ref string second, ref string name, ref string suffix, ref string[] parts, ref string typeText, ref string accessText, ref string descriptionText, ref Exception error, CodeIDECSharpComponent component)
        {
            string[] split = entry.Split('@');
            // The parts are kept in the shared array so that later steps can read the pieces after
            // the first without splitting again.
            parts = split;
            string head = parts[0];
            name = head;
            int target = (((parts.Length > 1) ? (1) : (0)) * 1 + 432);
            state = target;
        }

        /// <summary>
        /// Releases the enumerator over string pairs and sets nextState to 3 so the caller leaves
        /// the pair loop. The enumerator is an IEnumerator that may wrap an iterator, so disposing
        /// it lets any cleanup in that iterator run.
        /// </summary>
        private static void setSandboxInteropEditAndContinueHelper(ref int state, ref int nextState, ref int depth, Exception pending, ref string message, ref Exception error, ref object scratch, ref bool handled, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputInfos, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputInfos, ref string code, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator infoEnumerator, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType info, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType otherInfo, ref string paramName, ref int paramCount, ref string typeName, ref string nickName, ref string description, ref string typeHint, ref string defaultValue, ref string label, ref int labelIndex, ref GH_ParamAccess access, ref string accessName, ref int inputIndex, ref string outputName, ref int outputIndex, ref List<string> sourceLines, ref List<string> keptLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingLine, ref string referenceLine, ref (int, int) span, ref string docMember, ref string docPath, ref XDocument document, ref IEnumerator<string> docEntries, ref string docEntry, ref string docText, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string pairText, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken token, ref ImmutableArray<Diagnostic> diagnostics, ref string diagnosticText, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            pairEnumerator.Dispose();
            nextState = 3;
        }

        /// <summary>
        /// A pass-through step in the long routine. It changes none of the shared variables and
        /// only sends control to step 366.
        /// </summary>
        private static void getDecoderFallbackAddOrUpdate(ref int state, ref int nextState, ref int depth, Exception pending, ref string message, ref Exception error, ref object scratch, ref bool handled, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputInfos, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputInfos, ref string code, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator infoEnumerator, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType info, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType otherInfo, ref string paramName, ref int paramCount, ref string typeName, ref string nickName, ref string description, ref string typeHint, ref string defaultValue, ref string label, ref int labelIndex, ref GH_ParamAccess access, ref string accessName, ref int inputIndex, ref string outputName, ref int outputIndex, ref List<string> sourceLines, ref List<string> keptLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingLine, ref string referenceLine, ref (int, int) span, ref string docMember, ref string docPath, ref XDocument document, ref IEnumerator<string> docEntries, ref string docEntry, ref string docText, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string pairText, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken token, ref ImmutableArray<Diagnostic> diagnostics, ref string diagnosticText, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            state = 366;
        }
    }
}
