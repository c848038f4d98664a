/*
 * Holds step bodies for a state-driven process on the Grasshopper C# script component, where each
 * static method runs one small step and then sets `state` to choose the step that follows. The
 * steps share their working values through long lists of `ref` parameters, so a change one step
 * makes to a list, an enumerator, a counter or a string is seen by the next. Besides `state`, some
 * steps set `exitKind` and `resumeState` together, and one returns a real value, the base class
 * read result. The steps touch reading the script file, walking `AuditEntry` lists, looping over
 * lines and parameter indices, trimming and resetting strings, and reporting errors on the
 * component.
 */
using Grasshopper.Kernel;
using GH_IO.Serialization;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using AuditEntry = Microsoft.CodeAnalysis.SignalSpaceSeparator.setTreatControlCAsInputAudit;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Moves to no next `state` and only records the pair `exitKind` 4 and `resumeState` 298,
        /// so whatever runs after it must read those two values rather than `state`.
        /// </summary>
        private static void BinaryObjectWithMapPaused(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref string text, ref Exception error, ref object boxed, ref bool succeeded, ref List<AuditEntry> items, ref List<AuditEntry> entries, ref string source, ref List<AuditEntry>.Enumerator entryEnumerator, ref AuditEntry currentEntry, ref AuditEntry entry, ref string name, ref int position, ref string prefix, ref string suffix, ref string typeName, ref string paramName, ref string description, ref string nickname, ref int paramIndex, ref GH_ParamAccess access, ref string line, ref int lineIndex, ref string output, ref int outputLength, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineNumber, ref string first, ref string second, ref string third, ref string fourth, ref ValueTuple<int, int> range, ref string header, ref string body, ref XDocument document, ref IEnumerator<string> nodeNames, ref string nodeName, ref string nodeValue, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string pairKey, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception lastError, CodeIDECSharpComponent component)
        {
            exitKind = 4;
            resumeState = 298;
        }

        /// <summary>
        /// Starts a pass over the script file with a fresh, empty `AuditEntry` list and the
        /// component's script path, then branches on whether that file exists.
        /// </summary>
        private static List<AuditEntry> BuiltInPermissionIndexSecurityControlFlags(ref int state, ref int exitKind, ref int resumeState, ref List<AuditEntry> entries, ref string scriptPath, ref string[] lines, ref object boxed, ref CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax methodDeclaration, ref Dictionary<string, string> typeMap, ref string typeName, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isList, ref string hint, ref bool isTree, ref bool isOptional, CodeIDECSharpComponent component)
        {
            // Assigns a new list through the `ref`, so the caller's `entries` is replaced and any
            // entries gathered in an earlier pass are dropped.
            entries = new List<AuditEntry>();
            scriptPath = component.GetScriptFilePath();
            // `File.Exists` returns false rather than throwing for a null, empty or unreachable
            // path, so a missing path also takes the 147 branch; only an existing file leads to
            // 148.
            state = File.Exists(scriptPath) ? 148 : 147;
            // The null return carries no result; the step's whole effect is in `entries`,
            // `scriptPath` and `state`.
            return null;
        }

        /// <summary>
        /// Does no work on `code` here and only moves on to state 266, returning null.
        /// </summary>
        private static string CreateInstanceClassSemanticsMask(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref FaultActorgetRootScope scope, ref object boxed, ref string text, ref HashSet<string> seen, ref List<string> names, ref List<string>.Enumerator nameEnumerator, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineNumber, ref string line, ref string trimmed, ref List<string>.Enumerator usingEnumerator, ref string usingName, ref List<string> resolved, ref List<string> missing, ref string directive, ref string assemblyName, ref string assemblyPath, ref List<string> results, string code)
        {
            state = 266;
            return null;
        }

        /// <summary>
        /// Advances the shared `AuditEntry` enumerator one item and branches on whether an item was
        /// found.
        /// </summary>
        private static void XmlStringToSecurityObjectUIFamilyCodePage(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref string text, ref Exception error, ref object boxed, ref bool succeeded, ref List<AuditEntry> items, ref List<AuditEntry> entries, ref string source, ref List<AuditEntry>.Enumerator entryEnumerator, ref AuditEntry currentEntry, ref AuditEntry entry, ref string name, ref int position, ref string prefix, ref string suffix, ref string typeName, ref string paramName, ref string description, ref string nickname, ref int paramIndex, ref GH_ParamAccess access, ref string line, ref int lineIndex, ref string output, ref int outputLength, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineNumber, ref string first, ref string second, ref string third, ref string fourth, ref ValueTuple<int, int> range, ref string header, ref string body, ref XDocument document, ref IEnumerator<string> nodeNames, ref string nodeName, ref string nodeValue, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string pairKey, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception lastError, CodeIDECSharpComponent component)
        {
            // `List<T>.Enumerator` is a struct, so `MoveNext` must run on the `ref` parameter for
            // the caller's enumerator to advance; on a copy it would restart every time. True goes
            // to 294 with `Current` now valid, false (end of list or empty list) goes to 296. If
            // the list was changed since the enumerator was made, `MoveNext` throws
            // `InvalidOperationException`.
            state = entryEnumerator.MoveNext() ? 294 : 296;
        }

        /// <summary>
        /// Advances the paired input and output indices of a parameter loop and decides whether the
        /// loop continues.
        /// </summary>
        private static void getDebuggingFlagsDNd(ref int state, ref int exitKind, ref int resumeState, ref List<AuditEntry> entries, ref List<AuditEntry> results, ref int count, ref int offset, ref Type paramType, ref IGH_Param inputParam, ref object boxed, ref IGH_Param outputParam, ref int inputIndex, ref int outputIndex, ref Type valueType, ref IGH_Param sourceParam, ref IGH_Param targetParam, CodeIDECSharpComponent component)
        {
            // Both indices grow by one each pass, so they keep whatever fixed gap they started
            // with.
            inputIndex = inputIndex + 1;
            outputIndex = outputIndex + 1;
            // Only `outputIndex` is checked against `component.InvokeMethodgetTotalDays.Count`.
            // For example, with a Count of 3 and `outputIndex` at 2, it becomes 3, 3 < 3 is false,
            // and the loop leaves to 194.
            state = outputIndex < component.InvokeMethodgetTotalDays.Count ? 185 : 194;
        }

        /// <summary>
        /// Sets only the `exitKind` and `resumeState` pair (4 and 116) and leaves `state` and the
        /// path list as they are.
        /// </summary>
        private static List<string> ParameterAttributessetAllInternalsVisible(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref List<string> paths, ref object boxed, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pathEnumerator, ref KeyValuePair<string, string> pathEntry, ref string name, ref string path, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string pairKey, ref Exception error, string code, CodeIDECSharpComponent component)
        {
            exitKind = 4;
            resumeState = 116;
            return null;
        }

        /// <summary>
        /// Takes the current path entry from the dictionary enumerator and branches on whether the
        /// file at its value exists.
        /// </summary>
        private static List<string> CompactingGetProperty(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref List<string> paths, ref object boxed, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pathEnumerator, ref KeyValuePair<string, string> pathEntry, ref string name, ref string path, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string pairKey, ref Exception error, string code, CodeIDECSharpComponent component)
        {
            // `Current` is only meaningful after a `MoveNext` that returned true, so this step
            // must come after such a call. The copy is kept in `pathEntry` so later steps can use
            // its key and value.
            pathEntry = pathEnumerator.Current;
            // Only the value, the path, is checked; the key plays no part in choosing 80 over 82,
            // and a null or empty path counts as missing.
            state = File.Exists(pathEntry.Value) ? 80 : 82;
            return null;
        }

        /// <summary>
        /// Returns false and leaves `state` alone, recording `exitKind` 5 and `resumeState` 402
        /// instead; the false is not the read result.
        /// </summary>
        private static bool AtNmTokensResolveEvent(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref object boxed, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref bool succeeded, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
        {
            exitKind = 5;
            resumeState = 402;
            return false;
        }

        /// <summary>
        /// Produces the real outcome of the read step by running the base class `Read` on the given
        /// reader.
        /// </summary>
        private static bool HasTrueValueSetLocalSymInfo(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref object boxed, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref bool succeeded, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
        {
            // A static method cannot use `base`, and outside code cannot call a base
            // implementation past an override, so the call goes through the instance helper
            // `ReadThroughBase`.
            bool result = component.ReadThroughBase(reader);
            // `exitKind` 0 goes out together with the real result, unlike the steps that return a
            // placeholder false.
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Gives the static steps a way to reach `base.Read`, which they could not call on a
        /// component reference themselves.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            // Calls the base implementation directly, skipping any override of `Read` on this
            // class, so it cannot call back into the component's own read logic.
            return base.Read(reader);
        }

        /// <summary>
        /// Changes no data and only moves on to state 360.
        /// </summary>
        private static void GetAssemblyNameGetDigitValue(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref string text, ref Exception error, ref object boxed, ref bool succeeded, ref List<AuditEntry> items, ref List<AuditEntry> entries, ref string source, ref List<AuditEntry>.Enumerator entryEnumerator, ref AuditEntry currentEntry, ref AuditEntry entry, ref string name, ref int position, ref string prefix, ref string suffix, ref string typeName, ref string paramName, ref string description, ref string nickname, ref int paramIndex, ref GH_ParamAccess access, ref string line, ref int lineIndex, ref string output, ref int outputLength, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineNumber, ref string first, ref string second, ref string third, ref string fourth, ref ValueTuple<int, int> range, ref string header, ref string body, ref XDocument document, ref IEnumerator<string> nodeNames, ref string nodeName, ref string nodeValue, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string pairKey, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception lastError, CodeIDECSharpComponent component)
        {
            state = 360;
        }

        /// <summary>
        /// Moves on to state 395 and returns false as a placeholder; the reader is not touched.
        /// </summary>
        private static bool CompleteOnInvokePromiseICustomFactory(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref object boxed, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref bool succeeded, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
        {
            state = 395;
            return false;
        }

        /// <summary>
        /// Cuts the last two characters off `source`, then resets `name` to a zero-length string
        /// and `position` to 0 before going on to 322.
        /// </summary>
        private static void StackOverflowExceptionIsNullToken(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref string text, ref Exception error, ref object boxed, ref bool succeeded, ref List<AuditEntry> items, ref List<AuditEntry> entries, ref string source, ref List<AuditEntry>.Enumerator entryEnumerator, ref AuditEntry currentEntry, ref AuditEntry entry, ref string name, ref int position, ref string prefix, ref string suffix, ref string typeName, ref string paramName, ref string description, ref string nickname, ref int paramIndex, ref GH_ParamAccess access, ref string line, ref int lineIndex, ref string output, ref int outputLength, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineNumber, ref string first, ref string second, ref string third, ref string fourth, ref ValueTuple<int, int> range, ref string header, ref string body, ref XDocument document, ref IEnumerator<string> nodeNames, ref string nodeName, ref string nodeValue, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string pairKey, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception lastError, CodeIDECSharpComponent component)
        {
            // For a 6-character `source` this keeps the first 4 characters. A `source` shorter
            // than 2 makes `Substring` throw `ArgumentOutOfRangeException`, and a null one throws
            // `NullReferenceException`, so callers must make sure at least two characters are
            // present.
            source = source.Substring(0, source.Length - 2);
            // The empty array is both turned into `name` and kept in `boxed`, so `boxed` ends up
            // holding a `char[]` rather than whatever it held before.
            char[] chars = new char[0];
            boxed = chars;
            name = new string(chars);
            // `position` restarts at 0 together with `name`, so the next build of `name` starts
            // from the beginning.
            position = 0;
            state = 322;
        }

        /// <summary>
        /// Clears `className` before anything else and goes to 118 with a false placeholder, so no
        /// class name from an earlier pass can remain.
        /// </summary>
        private static bool RegistrySecurityStringMaker(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref object boxed, ref CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool found, ref bool isDerived, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol candidate, ref bool matched, ref Exception error, ref string className, string code)
        {
            className = null;
            state = 118;
            return false;
        }

        /// <summary>
        /// Copies the text in `ThursdaygetIsBrowserSave` into the component's `Description`, then
        /// goes to 197.
        /// </summary>
        private static void RootSecurityPermissionAttribute(ref int state, ref int exitKind, ref int resumeState, ref List<AuditEntry> entries, ref List<AuditEntry> results, ref int count, ref int offset, ref Type paramType, ref IGH_Param inputParam, ref object boxed, ref IGH_Param outputParam, ref int inputIndex, ref int outputIndex, ref Type valueType, ref IGH_Param sourceParam, ref IGH_Param targetParam, CodeIDECSharpComponent component)
        {
            component.Description = component.ThursdaygetIsBrowserSave;
            state = 197;
        }

        /// <summary>
        /// Moves the line loop on by one line and decides whether another line remains.
        /// </summary>
        private static void HMACMDIsNewContextOK(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref string text, ref Exception error, ref object boxed, ref bool succeeded, ref List<AuditEntry> items, ref List<AuditEntry> entries, ref string source, ref List<AuditEntry>.Enumerator entryEnumerator, ref AuditEntry currentEntry, ref AuditEntry entry, ref string name, ref int position, ref string prefix, ref string suffix, ref string typeName, ref string paramName, ref string description, ref string nickname, ref int paramIndex, ref GH_ParamAccess access, ref string line, ref int lineIndex, ref string output, ref int outputLength, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineNumber, ref string first, ref string second, ref string third, ref string fourth, ref ValueTuple<int, int> range, ref string header, ref string body, ref XDocument document, ref IEnumerator<string> nodeNames, ref string nodeName, ref string nodeValue, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string pairKey, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception lastError, CodeIDECSharpComponent component)
        {
            // The increment comes before the bound test, so `lineNumber` always names the line the
            // next step will read.
            lineNumber = lineNumber + 1;
            // With a 5-line array, `lineNumber` going from 4 to 5 fails 5 < 5 and leaves to 350.
            // Values 0 to 4 go to 343, which keeps `lines[lineNumber]` in range.
            state = lineNumber < lines.Length ? 343 : 350;
        }

        /// <summary>
        /// Runs the same bound test as the step above but without the increment, so it can start
        /// the loop. An empty `lines` array goes straight to 350 and no line is read.
        /// </summary>
        private static void FieldAccessMaskResolveMatchingCodeGroups(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref string text, ref Exception error, ref object boxed, ref bool succeeded, ref List<AuditEntry> items, ref List<AuditEntry> entries, ref string source, ref List<AuditEntry>.Enumerator entryEnumerator, ref AuditEntry currentEntry, ref AuditEntry entry, ref string name, ref int position, ref string prefix, ref string suffix, ref string typeName, ref string paramName, ref string description, ref string nickname, ref int paramIndex, ref GH_ParamAccess access, ref string line, ref int lineIndex, ref string output, ref int outputLength, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineNumber, ref string first, ref string second, ref string third, ref string fourth, ref ValueTuple<int, int> range, ref string header, ref string body, ref XDocument document, ref IEnumerator<string> nodeNames, ref string nodeName, ref string nodeValue, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string pairKey, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception lastError, CodeIDECSharpComponent component)
        {
            state = lineNumber < lines.Length ? 343 : 350;
        }

        /// <summary>
        /// Starts walking the collected `usings` list and hands the new enumerator to the steps
        /// that follow.
        /// </summary>
        private static string GetTypeForITypeInfoTopLevelAssemblyTypeResolver(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref FaultActorgetRootScope scope, ref object boxed, ref string text, ref HashSet<string> seen, ref List<string> names, ref List<string>.Enumerator nameEnumerator, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineNumber, ref string line, ref string trimmed, ref List<string>.Enumerator usingEnumerator, ref string usingName, ref List<string> resolved, ref List<string> missing, ref string directive, ref string assemblyName, ref string assemblyPath, ref List<string> results, string code)
        {
            // The enumerator is stored through `ref` so the looping steps share one position.
            // `usings` must not be null, and the list must not change while the walk is under way,
            // or `MoveNext` will throw.
            usingEnumerator = usings.GetEnumerator();
            state = 259;
            return null;
        }

        /// <summary>
        /// Resets the output text and its length so a later step can build the output again, then
        /// goes to 339.
        /// </summary>
        private static void SetSynchronizationContextMultiProducerMultiConsumerQueue(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref string text, ref Exception error, ref object boxed, ref bool succeeded, ref List<AuditEntry> items, ref List<AuditEntry> entries, ref string source, ref List<AuditEntry>.Enumerator entryEnumerator, ref AuditEntry currentEntry, ref AuditEntry entry, ref string name, ref int position, ref string prefix, ref string suffix, ref string typeName, ref string paramName, ref string description, ref string nickname, ref int paramIndex, ref GH_ParamAccess access, ref string line, ref int lineIndex, ref string output, ref int outputLength, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineNumber, ref string first, ref string second, ref string third, ref string fourth, ref ValueTuple<int, int> range, ref string header, ref string body, ref XDocument document, ref IEnumerator<string> nodeNames, ref string nodeName, ref string nodeValue, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string pairKey, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception lastError, CodeIDECSharpComponent component)
        {
            // As in the trimming step above, the zero-length array is left in `boxed` while
            // `output` gets an empty string made from it.
            char[] chars = new char[0];
            boxed = chars;
            output = new string(chars);
            // `outputLength` is set back to 0 along with `output`, so the two start out in
            // agreement.
            outputLength = 0;
            state = 339;
        }

        /// <summary>
        /// Shows the text of `IsVerifiedSorterGenericArray` as an error-level runtime message on
        /// the component, then records `exitKind` 4 and `resumeState` 236.
        /// </summary>
        private static void BeginCriticalRegionPrimaryGroupSid(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref object boxed, ref object[] inputs, ref object[] outputs, ref int inputIndex, ref int outputIndex, ref object instance, ref Type instanceType, ref object value, ref MethodInfo getter, ref object[] arguments, ref MethodInfo setter, ref object result, ref Type resultType, ref object item, ref MethodInfo invoker, ref object[] callArguments, ref object[] returnValues, ref List<AuditEntry> entries, ref int entryIndex, ref int paramIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // The message is taken from the same field that the next step tests with
            // `string.IsNullOrEmpty`.
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, component.IsVerifiedSorterGenericArray);
            exitKind = 4;
            resumeState = 236;
        }

        /// <summary>
        /// Decides whether there is an error text to report: a null or empty
        /// `IsVerifiedSorterGenericArray` goes to 201, and any other text goes to 200.
        /// </summary>
        private static void ObjectAceFlagsNativeVersionInfo(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref object boxed, ref object[] inputs, ref object[] outputs, ref int inputIndex, ref int outputIndex, ref object instance, ref Type instanceType, ref object value, ref MethodInfo getter, ref object[] arguments, ref MethodInfo setter, ref object result, ref Type resultType, ref object item, ref MethodInfo invoker, ref object[] callArguments, ref object[] returnValues, ref List<AuditEntry> entries, ref int entryIndex, ref int paramIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            state = string.IsNullOrEmpty(component.IsVerifiedSorterGenericArray) ? 201 : 200;
        }

        /// <summary>
        /// Sets `exitKind` to 0 and changes nothing else, not even `state`.
        /// </summary>
        private static void RecordFixupgetPropertyToken(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref object boxed, ref string path, ref string folder, ref string message, ref string fileName, ref Exception error, CodeIDECSharpComponent component)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Passes the current `message` to the component's `NumEndTraceLoggingTypeInfo` and then
        /// records `exitKind` 3 and `resumeState` 433.
        /// </summary>
        private static void BaseCodePageEncodingBinaryCrossAppDomainMap(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref object boxed, ref string path, ref string folder, ref string message, ref string fileName, ref Exception error, CodeIDECSharpComponent component)
        {
            // The message is handed on before the exit values are set, so it is dealt with
            // whatever the next step does.
            component.NumEndTraceLoggingTypeInfo(message);
            exitKind = 3;
            resumeState = 433;
        }

        /// <summary>
        /// Tests the parameter loop bound and goes to 324 while `paramIndex` is below
        /// `entries.Count`, otherwise to 331. With an empty `entries` list, any `paramIndex` of 0
        /// or more leaves at once, and a negative index would still count as inside the loop.
        /// </summary>
        private static void GetUIntDefineDynamicModule(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref string text, ref Exception error, ref object boxed, ref bool succeeded, ref List<AuditEntry> items, ref List<AuditEntry> entries, ref string source, ref List<AuditEntry>.Enumerator entryEnumerator, ref AuditEntry currentEntry, ref AuditEntry entry, ref string name, ref int position, ref string prefix, ref string suffix, ref string typeName, ref string paramName, ref string description, ref string nickname, ref int paramIndex, ref GH_ParamAccess access, ref string line, ref int lineIndex, ref string output, ref int outputLength, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineNumber, ref string first, ref string second, ref string third, ref string fourth, ref ValueTuple<int, int> range, ref string header, ref string body, ref XDocument document, ref IEnumerator<string> nodeNames, ref string nodeName, ref string nodeValue, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string pairKey, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception lastError, CodeIDECSharpComponent component)
        {
            state = paramIndex < entries.Count ? 324 : 331;
        }
    }
}
