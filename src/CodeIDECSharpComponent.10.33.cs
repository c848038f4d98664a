/*
 * Step functions for several state machines on CodeIDECSharpComponent, each doing one small unit
 * of work and then writing the number of the step to run next into state, or into nextState and
 * resumeState. Methods that share an identical list of ref parameters belong to the same machine.
 * Every local of that machine lives in those shared ref variables, so a caller must pass the same
 * variables to each step for progress to carry over. The steps check files and folders, walk
 * enumerators and index counters, classify parameter access, parse an XML settings file, and
 * inspect Roslyn parameter symbols. Most steps return default, so the dispatcher follows the state
 * fields rather than the return value; the one exception returns storedValue.
 */
using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        static private void SafeArrayAsSystemArrayLeapYear(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object frame, ref object[] values, ref object[] arguments, ref int parameterIndex, ref int argumentIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo getMethod, ref object data, ref Type dataType, ref object target, ref MethodInfo castMethod, ref object[] castArguments, ref object[] results, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> outputs, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception innerException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            arguments[argumentIndex] = value;

            state = 212;
        }

        /// <summary>
        /// Clears access back to the enum's zero value and jumps to state 160. The returned list is
        /// always default (null), so the caller must not take it as the machine's result; the real
        /// result stays in the ref variable result.
        /// </summary>
        static private List<SignalSpaceSeparator.setTreatControlCAsInputAudit> VTRIsFixedDateRule(ref int state, ref int nextState, ref int resumeState, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> result, ref string code, ref string[] references, ref object frame, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> typeMap, ref string typeName, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isGeneric, ref string mappedName, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            access = default;

            state = 160;
            return default;
        }

        /// <summary>
        /// Branch test for the loop over outputs that picks the next state from outputIndex against
        /// outputs.Count.
        /// </summary>
        static private void ObjectFlagsEvidenceTypeDescriptor(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object frame, ref object[] values, ref object[] arguments, ref int parameterIndex, ref int argumentIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo getMethod, ref object data, ref Type dataType, ref object target, ref MethodInfo castMethod, ref object[] castArguments, ref object[] results, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> outputs, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception innerException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // The boolean becomes 1 or 0, is scaled by -8 and offset by 230. With outputs.Count 3
            // and outputIndex 2 the result is 1*-8+230 = 222, which continues the loop; once
            // outputIndex reaches 3 it is 0*-8+230 = 230. A null outputs list throws
            // NullReferenceException here.
            int next = (outputIndex < outputs.Count ? 1 : 0) * -8 + 230;
            state = next;
            return;
        }

        /// <summary>
        /// Chooses between two states by whether a file exists at assemblyPath.
        /// </summary>
        static private void IsReaderLockHeldResourceScope(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string code, ref object frame, ref string folderPath, ref string fileName, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string entryKey, ref string assemblyPath, ref string entryValue, ref string outputPath, CodeIDECSharpComponent component)
        {
            // File.Exists returns false for a null, empty or unreadable path instead of throwing,
            // so each of those lands on the same branch as a missing file.
            if (File.Exists(assemblyPath)) state = 0;
            else
            {
                state = 1;
            }

            state *= 1;
            // The 0 or 1 from the existence check is offset by 68, so an existing file yields
            // state 68 and a missing one yields 69.
            state += 68;
        }

        /// <summary>
        /// Returns storedValue as the machine's answer and sets nextState to 0; state is left as it
        /// was, so the dispatcher must act on nextState after this step.
        /// </summary>
        static private bool SatelliteContractVersionAttributeCurrencyGroupSizes(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object frame, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref bool storedValue, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            var result = storedValue;
            nextState = 0;
            return result;
        }

        static private void OpenReadArgumentInvalidRegistryKeyPermissionCheck(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string code, ref object frame, ref string folderPath, ref string fileName, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string entryKey, ref string assemblyPath, ref string entryValue, ref string outputPath, CodeIDECSharpComponent component)
        {

            string location = typeof(Rhino.Geometry.Curve).Assembly.Location;
            assemblyPath = location;
            state = 65;
            return;
        }

        /// <summary>
        /// Prepares indentation for text generation and continues at state 330.
        /// </summary>
        static private void DXNMStoreCategoryEnumeration(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string errorMessage, ref Exception caughtException, ref object frame, ref bool hasErrors, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> parameters, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> outputs, ref string code, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit>.Enumerator parameterEnumerator, ref SignalSpaceSeparator.setTreatControlCAsInputAudit currentParameter, ref SignalSpaceSeparator.setTreatControlCAsInputAudit lastParameter, ref string parameterName, ref int parameterIndex, ref string typeName, ref string defaultValue, ref string description, ref string nickName, ref string prefix, ref string indent, ref int indentLevel, ref GH_ParamAccess access, ref string inputLine, ref int lineIndex, ref string outputLine, ref int outputIndex, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineCount, ref string currentLine, ref string usingLine, ref string referenceLine, ref string body, ref (int, int) range, ref string settingsKey, ref string settingsPath, ref XDocument settings, ref IEnumerator<string> nameEnumerator, ref string name, ref string value, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string assemblyName, ref Exception compileException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            // One zero-length char array serves twice: it is kept in frame and used to build the
            // indent string, so indent starts with no characters while indentLevel starts at zero.
            char[] emptyChars = new char[0];
            frame = emptyChars;
            indent = new string(emptyChars);
            indentLevel = 0;
            state = 330;
            return;
        }

        /// <summary>
        /// Sets nextState to 0 and returns null; it does not inspect diagnostics or errors, and it
        /// leaves state untouched.
        /// </summary>
        static private string ConstructionLevelActivatorAddEventHandler(ref int state, ref int nextState, ref int resumeState, ref List<Diagnostic> errors, ref object frame, ref string message, System.Collections.Generic.IEnumerable<Diagnostic> diagnostics)
        {
            nextState = 0;
            return default;
        }

        /// <summary>
        /// Loop body over items: records the current item, then advances the same enumerator.
        /// </summary>
        static private string AnonymousSidgetHashSize(ref int state, ref int nextState, ref int resumeState, Exception exception, ref CodeIDECSharpComponent.FaultActorgetRootScope scope, ref object frame, ref string text, ref HashSet<string> seen, ref List<string> items, ref List<string>.Enumerator itemEnumerator, ref List<string> results, ref List<string> pending, ref string[] parts, ref int partIndex, ref string part, ref string trimmed, ref List<string>.Enumerator pendingEnumerator, ref string pendingItem, ref List<string> names, ref List<string> extras, ref string first, ref string second, ref string current, ref List<string> collected, string input)
        {
            // List<string>.Enumerator is a struct passed by ref, so Current and the MoveNext below
            // act on the caller's copy; a by-value copy would lose the advance and repeat the same
            // item.
            string item = itemEnumerator.Current;
            current = item;
            // HashSet.Add ignores duplicates, so an item that appears twice in items is recorded
            // in seen once.
            seen.Add(current);
            // Picks 278 while more items remain and 280 once the list is exhausted. If the list
            // changes during the walk, MoveNext throws InvalidOperationException.
            state = itemEnumerator.MoveNext() ? 278 : 280;
            return default;
        }

        static private void ShadowCopyDirectoriessetKeySize(ref int state, ref int nextState, ref int resumeState, ref object frame, ref string name, ref string nickName, ref string description, ref string category, ref string subCategory, ref string guidText, ref string iconPath, ref string code, ref string header, ref string footer, ref string usingBlock, ref string classBlock, ref string methodBlock, ref string folderPath, ref string fileName, ref string filePath, ref string backupPath, ref string projectPath, ref string templateText, ref string resultText, ref string outputText, ref Guid componentGuid, ref string assemblyName, ref string assemblyPath, ref string libraryFolder, ref string libraryPath, ref string message, string sourceCode, string targetName, CodeIDECSharpComponent component)
        {
            // Selects state 41 when a file already exists at filePath and state 40 otherwise; a
            // null or empty filePath counts as missing.
            state = File.Exists(filePath) ? 41 : 40;
        }

        /// <summary>
        /// Branches on component.LPWStrUnregisterAssembly: null or empty gives state 394, any other
        /// text gives 392. The bool returned is always false, so the branch is carried only by
        /// state.
        /// </summary>
        static private bool LSAREFERENCEDDOMAINLISTDeleteValue(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object frame, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref bool storedValue, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            state = string.IsNullOrEmpty(component.LPWStrUnregisterAssembly) ? 394 : 392;
            bool result = default;

            return result;
        }

        static private void MutexCleanupInfogetProtectedResources(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object frame, ref object[] values, ref object[] arguments, ref int parameterIndex, ref int argumentIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo getMethod, ref object data, ref Type dataType, ref object target, ref MethodInfo castMethod, ref object[] castArguments, ref object[] results, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> outputs, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception innerException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            state = component.InvokeMethodgetTotalDays[parameterIndex].Access == GH_ParamAccess.tree ? 211 : 212;
        }

        /// <summary>
        /// Leaves state unchanged and sets two fields instead: nextState to 5 and resumeState to
        /// 468, so the dispatcher gets both where to go now and where to resume afterwards.
        /// </summary>
        static private void varkindgetDeclaringMethod(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object frame, ref string filePath, ref string folderPath, ref string fileName, ref string content, ref XmlDocument xmlDocument, ref XmlNode rootNode, ref string nodeName, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode matchNode, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement newElement, ref XmlElement parentElement, ref string outputPath, ref Exception xmlException, CodeIDECSharpComponent component)
        {
            nextState = 5;
            resumeState = 468;
        }

        /// <summary>
        /// Stores the folder from component.GetScriptFolderPath() in folderPath for later steps to
        /// use.
        /// </summary>
        static private bool BStrWrapperEnumByteTypeInfo(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string folderPath, ref string filePath, ref string fileName, ref bool exists, ref string content, ref object frame, CodeIDECSharpComponent component, string name)
        {
            
            folderPath = component.GetScriptFolderPath();
            // Maps an existing directory to 1*1+14 = 15 and a missing one to 14; Directory.Exists
            // returns false for a null or empty path rather than throwing.
            state = (Directory.Exists(folderPath) ? 1 : 0) * 1 + 14;
            return default;
        }

        /// <summary>
        /// Advances the input loop: inputIndex and parameterIndex are raised together and stay
        /// equal while this loop runs.
        /// </summary>
        static private void OpenExistingResultAmbiguousMatchException(ref int state, ref int nextState, ref int resumeState, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> inputs, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> outputs, ref int inputIndex, ref int parameterIndex, ref System.Type parameterType, ref IGH_Param parameter, ref object frame, ref IGH_Param existingParameter, ref int outputIndex, ref int outputCount, ref System.Type outputType, ref IGH_Param outputParameter, ref IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            inputIndex++;
            parameterIndex++;
            // With a collection of 2 entries, the first increment gives 1 < 2 and returns to 175,
            // and the second gives 2, which exits to 184.
            state = parameterIndex < component.InvokeMethodgetTotalDays.Count ? 175 : 184;
            return;
        }

        static private string SubstringEqualsIUnknown(ref int state, ref int nextState, ref int resumeState, Exception exception, ref CodeIDECSharpComponent.FaultActorgetRootScope scope, ref object frame, ref string text, ref HashSet<string> seen, ref List<string> items, ref List<string>.Enumerator itemEnumerator, ref List<string> results, ref List<string> pending, ref string[] parts, ref int partIndex, ref string part, ref string trimmed, ref List<string>.Enumerator pendingEnumerator, ref string pendingItem, ref List<string> names, ref List<string> extras, ref string first, ref string second, ref string current, ref List<string> collected, string input)
        {
            // Pure jump to state 261 with no other effect.
            state = 261;
            return default;
        }

        static private string setMonthGenitiveNamesGCHandle(ref int state, ref int nextState, ref int resumeState, Exception exception, ref CodeIDECSharpComponent.FaultActorgetRootScope scope, ref object frame, ref string text, ref HashSet<string> seen, ref List<string> items, ref List<string>.Enumerator itemEnumerator, ref List<string> results, ref List<string> pending, ref string[] parts, ref int partIndex, ref string part, ref string trimmed, ref List<string>.Enumerator pendingEnumerator, ref string pendingItem, ref List<string> names, ref List<string> extras, ref string first, ref string second, ref string current, ref List<string> collected, string input)
        {
            int next = itemEnumerator.MoveNext() ? 278 : 280;
            state = next;
            return default;
        }

        static private void UnlockRegionSpecialKey(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string errorMessage, ref Exception caughtException, ref object frame, ref bool hasErrors, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> parameters, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> outputs, ref string code, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit>.Enumerator parameterEnumerator, ref SignalSpaceSeparator.setTreatControlCAsInputAudit currentParameter, ref SignalSpaceSeparator.setTreatControlCAsInputAudit lastParameter, ref string parameterName, ref int parameterIndex, ref string typeName, ref string defaultValue, ref string description, ref string nickName, ref string prefix, ref string indent, ref int indentLevel, ref GH_ParamAccess access, ref string inputLine, ref int lineIndex, ref string outputLine, ref int outputIndex, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineCount, ref string currentLine, ref string usingLine, ref string referenceLine, ref string body, ref (int, int) range, ref string settingsKey, ref string settingsPath, ref XDocument settings, ref IEnumerator<string> nameEnumerator, ref string name, ref string value, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string assemblyName, ref Exception compileException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            // Branches on whether component.EventSourceAttributeAssemblyName contains
            // assemblyName: a match gives 371 and no match gives 369. What counts as a match
            // depends on that member's own Contains.
            state =
                component.EventSourceAttributeAssemblyName.Contains(assemblyName) ? 371 : 369;
        }

        static private void MscorlibDictionaryKeyCollectionDebugViewGetMemberRefProps(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string errorMessage, ref Exception caughtException, ref object frame, ref bool hasErrors, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> parameters, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> outputs, ref string code, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit>.Enumerator parameterEnumerator, ref SignalSpaceSeparator.setTreatControlCAsInputAudit currentParameter, ref SignalSpaceSeparator.setTreatControlCAsInputAudit lastParameter, ref string parameterName, ref int parameterIndex, ref string typeName, ref string defaultValue, ref string description, ref string nickName, ref string prefix, ref string indent, ref int indentLevel, ref GH_ParamAccess access, ref string inputLine, ref int lineIndex, ref string outputLine, ref int outputIndex, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineCount, ref string currentLine, ref string usingLine, ref string referenceLine, ref string body, ref (int, int) range, ref string settingsKey, ref string settingsPath, ref XDocument settings, ref IEnumerator<string> nameEnumerator, ref string name, ref string value, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string assemblyName, ref Exception compileException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            // Appends the line under inspection to usings and continues at 348. The list must
            // already exist, and no duplicate check happens here, so a repeated line is added
            // again.
            usings.Add(currentLine);
            state = 348;
        }

        /// <summary>
        /// Loads the settings file and prepares to walk the names it yields.
        /// </summary>
        static private void XmlElementMultiDomain(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string errorMessage, ref Exception caughtException, ref object frame, ref bool hasErrors, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> parameters, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> outputs, ref string code, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit>.Enumerator parameterEnumerator, ref SignalSpaceSeparator.setTreatControlCAsInputAudit currentParameter, ref SignalSpaceSeparator.setTreatControlCAsInputAudit lastParameter, ref string parameterName, ref int parameterIndex, ref string typeName, ref string defaultValue, ref string description, ref string nickName, ref string prefix, ref string indent, ref int indentLevel, ref GH_ParamAccess access, ref string inputLine, ref int lineIndex, ref string outputLine, ref int outputIndex, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineCount, ref string currentLine, ref string usingLine, ref string referenceLine, ref string body, ref (int, int) range, ref string settingsKey, ref string settingsPath, ref XDocument settings, ref IEnumerator<string> nameEnumerator, ref string name, ref string value, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string assemblyName, ref Exception compileException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            // The whole file is read into memory and parsed. A missing file or malformed XML
            // throws here, and settings keeps its previous value because the assignment on the
            // next line is never reached.
            XDocument document = XDocument.Parse(File.ReadAllText(settingsPath));
            settings = document;
            setWrapNonExceptionThrowsGetHashFromBlob.getEnforceJapaneseEraYearRangesTop.BinaryCompatibilityMapDelegateSerializationHolder(settings);
            // Takes the Values of what the helper returns for settingsKey and keeps only its
            // enumerator. This step does not dispose the enumerator, which stays in nameEnumerator
            // for state 353 onward.
            IEnumerator<string> names = setWrapNonExceptionThrowsGetHashFromBlob.getEnforceJapaneseEraYearRangesTop.getOptionssetOffsetHigh(settings, settingsKey, true).Values.GetEnumerator();
            nameEnumerator = names;
            state = 353;
            return;
        }

        /// <summary>
        /// Advances through the method's declared parameters, using nextState as scratch before
        /// copying it into state.
        /// </summary>
        static private List<SignalSpaceSeparator.setTreatControlCAsInputAudit> PolicyRightsgetHash(ref int state, ref int nextState, ref int resumeState, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> result, ref string code, ref string[] references, ref object frame, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> typeMap, ref string typeName, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isGeneric, ref string mappedName, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            nextState = parameterEnumerator.MoveNext() ? 1 : 0;
            // The 1 or 0 from MoveNext is scaled by -13 and offset by 165: a remaining parameter
            // gives 1*-13+165 = 152, and an exhausted list gives 165.
            nextState *= -13;
            nextState += 165;

            state = nextState;
            return default;
        }

        static private void SerializedCertsetControlThread(ref int state, ref int nextState, ref int resumeState, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> inputs, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> outputs, ref int inputIndex, ref int parameterIndex, ref Type parameterType, ref IGH_Param parameter, ref object frame, ref IGH_Param existingParameter, ref int outputIndex, ref int outputCount, ref Type outputType, ref IGH_Param outputParameter, ref IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            inputIndex = 0;
            parameterIndex = 0;
            state = 183;
        }

        static private void RemoveAccessRuleSpecificCollectionCount(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string code, ref object frame, ref string folderPath, ref string fileName, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string entryKey, ref string assemblyPath, ref string entryValue, ref string outputPath, CodeIDECSharpComponent component)
        {

            string location = typeof(Grasshopper.Kernel.GH_Component).Assembly.Location;
            assemblyPath = location;
            state = 65;
        }

        /// <summary>
        /// Ends an enumeration over strings by disposing enumerator and setting nextState to 4; the
        /// bool returned is always false. A null enumerator throws here.
        /// </summary>
        static private bool IActContextAtEntity(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string prefix, ref object frame, ref HashSet<string> seen, ref SEPSecondSuffFileOptions.DeclaredOnlyGetInterfaceMap options, ref IEnumerator<string> enumerator, ref string current, ref string candidate, ref bool matches, CodeIDECSharpComponent component)
        {
            enumerator.Dispose();
            nextState = 4;
            return default;
        }

        /// <summary>
        /// Reads one parameter from the Roslyn syntax list and resolves its declared type through
        /// the semantic model.
        /// </summary>
        private static List<SignalSpaceSeparator.setTreatControlCAsInputAudit> PercentDecimalDigitsVtableLayoutMask(ref int state, ref int nextState, ref int resumeState, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> result, ref string code, ref string[] references, ref object frame, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> typeMap, ref string typeName, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isGeneric, ref string mappedName, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            ParameterSyntax currentParameter = parameterEnumerator.Current;
            parameter = currentParameter;

            SyntaxToken token = parameter.Identifier;
            identifier = token;
            // identifier.Text is the name as written in source, so a verbatim name such as @class
            // keeps its @ prefix.
            string ident = identifier.Text;
            parameterName = ident;
            cancellationToken = default;
            // GetDeclaredSymbol on a ParameterSyntax yields the parameter symbol, whose Type is
            // kept. If the parameter is not part of the model's tree, the symbol is null and
            // reading Type throws.
            parameterType = semanticModel.GetDeclaredSymbol(parameter, cancellationToken).Type;
            access = default;
            // Only named types pass this cast. For example, List<int> x leads to 153, while int[]
            // x, a pointer or a generic type parameter T is not an INamedTypeSymbol and leads to
            // 154.
            INamedTypeSymbol handle = parameterType as INamedTypeSymbol;
            namedType = handle;
            state = namedType != null ? 153 : 154;
            return default;
        }

        private static void IsResourcegetLongLength(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object frame, ref object[] values, ref object[] arguments, ref int parameterIndex, ref int argumentIndex, ref object value, ref Type valueType, ref object instance, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo getMethod, ref object data, ref Type dataType, ref object target, ref MethodInfo castMethod, ref object[] castArguments, ref object[] results, ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> outputs, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception innerException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            state = component.InvokeMethodgetTotalDays[parameterIndex].Access == GH_ParamAccess.list ? 209 : 210;
            return;
        }

        private static void StringArrayStageComponentFile(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object frame, ref string filePath, ref string folderPath, ref string fileName, ref string content, ref XmlDocument xmlDocument, ref XmlNode rootNode, ref string nodeName, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode matchNode, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement newElement, ref XmlElement parentElement, ref string outputPath, ref Exception xmlException, CodeIDECSharpComponent component)
        {
            // A found matchNode gives 0*3+460 = 460, and a null one gives 1*3+460 = 463.
            state =
                (matchNode != null ? 0 : 1) * 3 + 460
                
                
                ;
        }
    }
}
