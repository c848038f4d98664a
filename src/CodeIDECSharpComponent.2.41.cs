/*
 * Small step functions that each do one piece of the component's work. Between them they check a
 * parsed class's base type, gather and de-duplicate text items, scan lines and parameters,
 * register Grasshopper input parameters, run a compiled Roslyn script, and write or save component
 * state. Every step takes its working variables by ref, so a value one step writes is what the
 * next step reads, and the steps depend on receiving the same variables each time. A step tells
 * its caller where control goes by setting state to the next step's number, or by setting
 * exitCode, sometimes with a resumeState. Branch steps turn a condition into 0 or 1 and map it
 * arithmetically onto one of two state numbers.
 */
namespace GhostWriter
{
    using Grasshopper.Kernel;
    using Microsoft.CodeAnalysis;
    using Microsoft.CodeAnalysis.CSharp.Syntax;
    using Microsoft.CodeAnalysis.Scripting;
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Threading;
    using System.Xml.Linq;

    /// <summary>
    /// Compiled version of C# textfile code from code editor panel.
    /// </summary>
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Gives its answer through the ref result, not through the return value, which is always
        /// default(bool); callers must read result after this step. No other variable besides the
        /// three it sets is changed.
        /// </summary>
        private static bool MarkScriptClassValid(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseTypeSymbol, ref bool hasClass, ref bool hasBaseType, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol typeSymbol, ref bool result, ref Exception error, ref string message, string code)
        {
            bool isValid = true;
            result = isValid;
            // Instead of moving state, this step sets exitCode 4 and records 141 as the
            // resumeState, so the caller stops here with a place to pick up again.
            exitCode = 4;
            resumeState = 141;
            return default;
        }

        /// <summary>
        /// Moves control to state 216 and touches nothing else, so every argument, index and
        /// reflection handle reaches the next step as it was.
        /// </summary>
        private static void ContinueToInvoke(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref object scratch, ref object[] arguments, ref object[] values, ref int index, ref int count, ref object instance, ref Type instanceType, ref object value, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo setterMethod, ref object result, ref Type resultType, ref object output, ref MethodInfo getterMethod, ref object[] setArguments, ref object[] getArguments, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> parameters, ref int inputIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            state = 216;
        }

        /// <summary>
        /// Appends current to collected with no duplicate check, so repeated lines stay in order.
        /// collected must already be a list, or Add throws. The returned string is default and
        /// carries no result.
        /// </summary>
        private static string CollectLine(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref getCreationOptionsCriticalHandleZeroOrMinusOneIsInvalid closure, ref object scratch, ref string result, ref HashSet<string> seenItems, ref List<string> usings, ref List<string>.Enumerator usingEnumerator, ref List<string> lines, ref List<string> bodyLines, ref string[] splitLines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator itemEnumerator, ref string item, ref List<string> collected, ref List<string> remaining, ref string current, ref string trimmedLine, ref string text, ref List<string> output, string source)
        {
            collected.Add(current);
            state = 269;
            return default;
        }

        /// <summary>
        /// Decides whether trimmedLine ends with a one-character terminator and branches on it.
        /// trimmedLine must be non-null, or EndsWith throws.
        /// </summary>
        private static string BranchOnStatementEnd(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref getCreationOptionsCriticalHandleZeroOrMinusOneIsInvalid closure, ref object scratch, ref string result, ref HashSet<string> seenItems, ref List<string> usings, ref List<string>.Enumerator usingEnumerator, ref List<string> lines, ref List<string> bodyLines, ref string[] splitLines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator itemEnumerator, ref string item, ref List<string> collected, ref List<string> remaining, ref string current, ref string trimmedLine, ref string text, ref List<string> output, string source)
        {
            // The terminator is built at run time from two character constants, as a one-element
            // array that is wrapped in a string for EndsWith.
            char[] terminator = new char[] { (char)('c' ^ 'X') };
            // scratch is overwritten here, so nothing an earlier step left in it survives this
            // step.
            scratch = terminator;
            int notTerminated = trimmedLine.EndsWith(new string(terminator)) ? 0 : 1;
            // A line that ends with the terminator gives 0 * 1 + 267 = 267. Any other line,
            // including an empty one, gives 1 * 1 + 267 = 268.
            int next = notTerminated * 1 + 267;
            state = next;
            return default;
        }

        /// <summary>
        /// Only moves to state 109. The result list, the XML document and both enumerators pass
        /// through unchanged, and the return value is default.
        /// </summary>
        private static List<string> ContinueReferenceLoading(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref List<string> result, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string key, ref string value, ref IEnumerator<(string, string)> tupleEnumerator, ref (string, string) tuple, ref string text, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            state = 109;
            return default;
        }

        private static void BranchOnRemainingLines(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref string scriptText, ref Exception error, ref object scratch, ref bool flag, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputs, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputs, ref string text, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator parameterEnumerator, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType currentParameter, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType nextParameter, ref string buffer, ref int index, ref string name, ref string typeName, ref string nickName, ref string description, ref string accessText, ref string defaultText, ref int count, ref GH_ParamAccess access, ref string line, ref int lineNumber, ref string lineText, ref int lineCount, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string currentLine, ref string trimmedLine, ref string prefix, ref string suffix, ref ValueTuple<int, int> range, ref string header, ref string footer, ref XDocument document, ref IEnumerator<string> stringEnumerator, ref string key, ref string value, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string message, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref System.Collections.Immutable.ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // lines must be non-null. When lineIndex equals lines.Length the scan is finished, so
            // an empty array goes straight to the end branch.
            int hasMore = lineIndex < lines.Length ? 1 : 0;
            // While lines remain, 1 * -7 + 345 = 338. Once lineIndex reaches lines.Length, 0 * -7
            // + 345 = 345.
            int next = hasMore * -7 + 345;
            state = next;
        }

        /// <summary>
        /// Only exitCode is written; state and resumeState are left as they came in.
        /// </summary>
        private static bool WriteBaseState(ref int state, ref int exitCode, ref int resumeState, ref object scratch, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IWriter writer)
        {
            // The outcome of the base class's Write, called through the helper, is passed straight back, and exitCode 0 marks this as
            // a finishing step.
            bool result = component.WriteThroughBase(writer);
            exitCode = 0;
            return result;
        }

        /// <summary>
        /// A static step cannot use base, so this instance helper lets WriteBaseState reach the
        /// base class's Write instead of this class's own override.
        /// </summary>
        private bool WriteThroughBase(GH_IO.Serialization.GH_IWriter writer)
        {
            return base.Write(writer);
        }

        /// <summary>
        /// Ends this path with exitCode 4 and resumeState 463 but leaves state alone. Any open XML
        /// objects or disposable held in the ref variables are not closed here.
        /// </summary>
        private static void LeaveXmlUpdate(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref object scratch, ref string path, ref string folder, ref string fileName, ref string content, ref System.Xml.XmlDocument xmlDocument, ref System.Xml.XmlNode rootNode, ref string value, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute attribute, ref System.Xml.XmlNode childNode, ref IDisposable disposable, ref System.Xml.XmlElement element, ref System.Xml.XmlAttribute newAttribute, ref System.Xml.XmlElement newElement, ref System.Xml.XmlElement childElement, ref string text, ref Exception error, CodeIDECSharpComponent component)
        {
            exitCode = 4;
            resumeState = 463;
        }

        /// <summary>
        /// Works like LeaveXmlUpdate but records resumeState 371. No script, text or parameter
        /// variable is changed.
        /// </summary>
        private static void LeaveScriptUpdate(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref string scriptText, ref Exception error, ref object scratch, ref bool flag, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputs, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputs, ref string text, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator parameterEnumerator, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType currentParameter, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType nextParameter, ref string buffer, ref int index, ref string name, ref string typeName, ref string nickName, ref string description, ref string accessText, ref string defaultText, ref int count, ref GH_ParamAccess access, ref string line, ref int lineNumber, ref string lineText, ref int lineCount, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string currentLine, ref string trimmedLine, ref string prefix, ref string suffix, ref (int, int) range, ref string header, ref string footer, ref XDocument document, ref IEnumerator<string> stringEnumerator, ref string key, ref string value, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string message, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref System.Collections.Immutable.ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            exitCode = 4;
            resumeState = 371;
        }

        /// <summary>
        /// The enumerator must already sit on a valid item, from an earlier MoveNext that returned
        /// true; otherwise Current is undefined. List&lt;string&gt;.Enumerator is a struct, so it
        /// has to travel by ref; a copy would advance and the caller's would not.
        /// </summary>
        private static string CollectUniqueItem(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref getCreationOptionsCriticalHandleZeroOrMinusOneIsInvalid closure, ref object scratch, ref string result, ref HashSet<string> seenItems, ref List<string> usings, ref List<string>.Enumerator usingEnumerator, ref List<string> lines, ref List<string> bodyLines, ref string[] splitLines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator itemEnumerator, ref string item, ref List<string> collected, ref List<string> remaining, ref string current, ref string trimmedLine, ref string text, ref List<string> output, string source)
        {
            item = itemEnumerator.Current;
            // HashSet.Add ignores an item that is already present, so repeated items are kept
            // once. Its true or false result is thrown away.
            seenItems.Add(item);
            // MoveNext throws InvalidOperationException if the underlying list changed since
            // enumeration began.
            int hasMore = itemEnumerator.MoveNext() ? 1 : 0;
            // Another item gives 1 * -2 + 257 = 255; once the enumerator runs out, 0 * -2 + 257 =
            // 257.
            int next = hasMore * -2 + 257;
            state = next;
            return default;
        }

        /// <summary>
        /// Gets the parameter scan ready: buffer becomes an empty string, index returns to 0, and
        /// control goes to 317.
        /// </summary>
        private static void ResetParameterScan(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref string scriptText, ref Exception error, ref object scratch, ref bool flag, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputs, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputs, ref string text, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator parameterEnumerator, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType currentParameter, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType nextParameter, ref string buffer, ref int index, ref string name, ref string typeName, ref string nickName, ref string description, ref string accessText, ref string defaultText, ref int count, ref GH_ParamAccess access, ref string line, ref int lineNumber, ref string lineText, ref int lineCount, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string currentLine, ref string trimmedLine, ref string prefix, ref string suffix, ref (int, int) range, ref string header, ref string footer, ref XDocument document, ref IEnumerator<string> stringEnumerator, ref string key, ref string value, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string message, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref System.Collections.Immutable.ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // A string made from a zero-length char array is the empty string, never null, so
            // later appends to buffer are safe to start from it.
            char[] empty = new char[0];
            scratch = empty;
            buffer = new string(empty);
            index = 0;
            state = 317;
        }

        /// <summary>
        /// Passes back whatever list the earlier steps left in result, and exitCode 0 ends the
        /// sequence. If no step assigned result, null is returned.
        /// </summary>
        private static List<string> ReturnReferences(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref List<string> result, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string key, ref string value, ref IEnumerator<(string, string)> tupleEnumerator, ref (string, string) tuple, ref string text, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            List<string> references = result;
            exitCode = 0;
            return references;
        }

        /// <summary>
        /// index is the counter that ResetParameterScan sets to 0, and inputs must be non-null.
        /// With inputs of Count 2, index 0 or 1 gives 1 * -16 + 318 = 302, while index 2 gives 318.
        /// </summary>
        private static void BranchOnRemainingInputs(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref string scriptText, ref Exception error, ref object scratch, ref bool flag, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputs, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputs, ref string text, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator parameterEnumerator, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType currentParameter, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType nextParameter, ref string buffer, ref int index, ref string name, ref string typeName, ref string nickName, ref string description, ref string accessText, ref string defaultText, ref int count, ref GH_ParamAccess access, ref string line, ref int lineNumber, ref string lineText, ref int lineCount, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string currentLine, ref string trimmedLine, ref string prefix, ref string suffix, ref (int, int) range, ref string header, ref string footer, ref XDocument document, ref IEnumerator<string> stringEnumerator, ref string key, ref string value, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string message, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref System.Collections.Immutable.ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            int hasMore = index < inputs.Count ? 1 : 0;
            int next = hasMore * -16 + 318;
            state = next;
        }

        /// <summary>
        /// Sets exitCode 5, a different code from the exit-4 steps, with resumeState 116. result is
        /// not touched, and the return value is default.
        /// </summary>
        private static List<string> LeaveReferenceLoading(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref List<string> result, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string key, ref string value, ref IEnumerator<(string, string)> tupleEnumerator, ref (string, string) tuple, ref string text, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            exitCode = 5;
            resumeState = 116;
            return default;
        }

        /// <summary>
        /// Returns message exactly as earlier steps left it in the ref variable. diagnosticList and
        /// diagnostics are not read here, and exitCode 0 ends the sequence.
        /// </summary>
        private static string ReturnDiagnosticText(ref int state, ref int exitCode, ref int resumeState, ref List<Diagnostic> diagnosticList, ref object scratch, ref string message, IEnumerable<Diagnostic> diagnostics)
        {
            string result = message;
            exitCode = 0;
            return result;
        }

        private static void BranchOnListAccess(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref object scratch, ref object[] arguments, ref object[] values, ref int index, ref int count, ref object instance, ref Type instanceType, ref object value, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo setterMethod, ref object result, ref Type resultType, ref object output, ref MethodInfo getterMethod, ref object[] setArguments, ref object[] getArguments, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> parameters, ref int inputIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Only GH_ParamAccess.list counts as a list here; item and tree access both give 0.
            int isList = access == GH_ParamAccess.list ? 1 : 0;
            // For list access, (1 - 1) * -1 + 225 = 225. For any other access, (0 - 1) * -1 + 225
            // = 226.
            int next = (isList - 1) * -1 * 1 + 225;
            state = next;
        }

        /// <summary>
        /// Builds one Grasshopper input parameter from entry index of AsyncTaskCachesetOffsetHigh,
        /// registers it, and decides whether to loop. index must be below that collection's Count
        /// on entry. paramType must be a concrete type that implements IGH_Param and has a public
        /// parameterless constructor, or CreateInstance or the cast throws.
        /// </summary>
        private static void RegisterNextInputParam(ref int state, ref int exitCode, ref int resumeState, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputs, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputs, ref int registeredCount, ref int index, ref Type paramType, ref IGH_Param existingParam, ref object scratch, ref IGH_Param inputParam, ref int outputCount, ref int outputIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param removedParam, CodeIDECSharpComponent component)
        {
            inputParam = (IGH_Param)Activator.CreateInstance(paramType);
            // The entry's Name fills both Name and NickName, so the two always match.
            inputParam.Name = component.AsyncTaskCachesetOffsetHigh[index].Name;
            inputParam.NickName = component.AsyncTaskCachesetOffsetHigh[index].Name;
            // A missing description becomes an empty string rather than null.
            if (component.AsyncTaskCachesetOffsetHigh[index].Description == null)
            {
                char[] empty = new char[0];
                scratch = empty;
                inputParam.Description = new string(empty);
            }
            else
            {
                inputParam.Description = component.AsyncTaskCachesetOffsetHigh[index].Description;
            }
            inputParam.Access = component.AsyncTaskCachesetOffsetHigh[index].Access;
            inputParam.Optional = component.AsyncTaskCachesetOffsetHigh[index].IsOptional;
            // Each call registers exactly one parameter and then moves index on by one, so inputs
            // appear in the same order as the entries.
            component.Params.RegisterInputParam(inputParam);
            int nextCount = registeredCount + 1;
            registeredCount = nextCount;
            int nextIndex = index + 1;
            index = nextIndex;
            // The check uses index after it has been incremented. With Count 3, a call at index 0
            // leaves index 1, giving 1 * -9 + 184 = 175; the call at index 2 leaves index 3,
            // giving 184.
            int hasMore = index < component.AsyncTaskCachesetOffsetHigh.Count ? 1 : 0;
            int next = hasMore * -9 + 184;
            state = next;
        }

        private static void BranchOnEmptyScript(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref object scratch, ref object[] arguments, ref object[] values, ref int index, ref int count, ref object instance, ref Type instanceType, ref object value, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo setterMethod, ref object result, ref Type resultType, ref object output, ref MethodInfo getterMethod, ref object[] setArguments, ref object[] getArguments, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> parameters, ref int inputIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // null and "" both count as empty, but text that is only whitespace does not.
            int isEmpty = string.IsNullOrEmpty(component.EndGetRequestStreamSyncStack) ? 1 : 0;
            // No script text gives 1 * 1 + 200 = 201; any text gives 200.
            int next = isEmpty * 1 + 200;
            state = next;
        }

        /// <summary>
        /// Sets exitCode 3 with no resumeState and no change to state. Unlike LeaveScriptUpdate,
        /// nothing is recorded for resuming.
        /// </summary>
        private static void FinishScriptUpdate(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref string scriptText, ref Exception error, ref object scratch, ref bool flag, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputs, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputs, ref string text, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator parameterEnumerator, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType currentParameter, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType nextParameter, ref string buffer, ref int index, ref string name, ref string typeName, ref string nickName, ref string description, ref string accessText, ref string defaultText, ref int count, ref GH_ParamAccess access, ref string line, ref int lineNumber, ref string lineText, ref int lineCount, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string currentLine, ref string trimmedLine, ref string prefix, ref string suffix, ref (int, int) range, ref string header, ref string footer, ref XDocument document, ref IEnumerator<string> stringEnumerator, ref string key, ref string value, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string message, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref System.Collections.Immutable.ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            exitCode = 3;
        }

        private static bool BranchOnBaseType(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseTypeSymbol, ref bool hasClass, ref bool hasBaseType, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol typeSymbol, ref bool result, ref Exception error, ref string message, string code)
        {
            // Only the direct base type is compared, so a class that inherits baseTypeSymbol
            // through an intermediate class still counts as different.
            // SymbolEqualityComparer.Default ignores nullability annotations. BaseType is null for
            // interfaces, which then differ from any non-null baseTypeSymbol.
            int differs = !SymbolEqualityComparer.Default.Equals(typeSymbol.BaseType, baseTypeSymbol) ? 1 : 0;
            // A matching base gives 0 * 1 + 124 = 124; a different one gives 125.
            int next = differs * 1 + 124;
            state = next;
            return default;
        }

        private static bool RunCompiledScript(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref object scratch, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref System.Collections.Immutable.ImmutableArray<Diagnostic> diagnostics, ref string message, ref bool success, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            // The assignment inside the argument resets the ref cancellationToken to default
            // before the run, so nothing can cancel it through that variable. Result blocks until
            // the script ends and wraps a thrown exception in an AggregateException. No globals
            // object is supplied.
            scriptState = script.RunAsync(default, default, cancellationToken = default).Result;
            component.ExitCodeCOMServerFlags = scriptState.ReturnValue;
            // The script's return value is stored on the component before the null check, so even
            // a null result replaces what was there before.
            int isMissing = component.ExitCodeCOMServerFlags != null ? 0 : 1;
            // A non-null return value gives 0 * 2 + 393 = 393; null gives 395.
            int next = isMissing * 2 + 393;
            state = next;
            return default;
        }

        /// <summary>
        /// Returns the parameters list as earlier steps filled it, or null if they never set it.
        /// exitCode 0 ends the sequence; every other ref variable is left alone.
        /// </summary>
        private static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> ReturnParameterInfos(ref int state, ref int exitCode, ref int resumeState, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> parameters, ref string source, ref string[] lines, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodDeclaration, ref Dictionary<string, string> descriptions, ref string description, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string name, ref Microsoft.CodeAnalysis.ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> typeArguments, ref bool isOptional, ref string parameterDescription, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            exitCode = 0;
            return parameters;
        }

        private static void BranchOnResolvedType(ref int state, ref int exitCode, ref int resumeState, Exception pendingException, ref string scriptText, ref Exception error, ref object scratch, ref bool flag, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> inputs, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> outputs, ref string text, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator parameterEnumerator, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType currentParameter, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType nextParameter, ref string buffer, ref int index, ref string name, ref string typeName, ref string nickName, ref string description, ref string accessText, ref string defaultText, ref int count, ref GH_ParamAccess access, ref string line, ref int lineNumber, ref string lineText, ref int lineCount, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string currentLine, ref string trimmedLine, ref string prefix, ref string suffix, ref (int, int) range, ref string header, ref string footer, ref XDocument document, ref IEnumerator<string> stringEnumerator, ref string key, ref string value, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string message, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref System.Collections.Immutable.ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // typeName is passed to setAssemblyFormatDeclaredNestedTypes, and the Name of what
            // comes back decides the branch. If that call itself returns null, reading Name
            // throws.
            int isUnresolved = Microsoft.CodeAnalysis.UserEntryPointInvokeMethod.CMSCOMSERVERFLAGISCLRCLASSClassInterfaceAttribute.setAssemblyFormatDeclaredNestedTypes(typeName).Name != null ? 0 : 1;
            // A non-null Name gives 0 * 1 + 309 = 309; a null Name gives 310.
            int next = isUnresolved * 1 + 309;
            state = next;
        }

        private static void SaveScriptFile(ref int state, ref int exitCode, ref int resumeState, ref object scratch, CodeIDECSharpComponent component)
        {
            // C# evaluates arguments left to right, so GetScriptFolderPath runs before
            // GetComponentIdentifier is read. Afterwards exitCode 0 ends the sequence; this step
            // returns no value and does not change state.
            component.WriteScriptFile(component.GetScriptFolderPath(), component.GetComponentIdentifier);
            exitCode = 0;
        }
    }
}
