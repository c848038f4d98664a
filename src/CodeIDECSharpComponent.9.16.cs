/*
 * Holds one class's work as many small static steps, each a single move in a larger state machine.
 * The steps cover running a compiled script, reading the Run method's parameters with Roslyn,
 * walking reference and settings entries, splitting script text into lines, building the script,
 * and copying code to the clipboard. The static steps take every working variable of their routine
 * by ref, so a value one step writes is what the next step reads. They report where control goes
 * through three integers: state names the next step, while exitMode and resumeState are set by
 * steps that end the routine or leave a region, so a caller must read all three after each call.
 * Two-way branches are written as (condition ? 1 : 0) * k + base, which gives base when the
 * condition is false and base + k when it is true.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using System.IO;
using System.Text.Json;
using System.Xml.Linq;
using System.Threading;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;

using GH_IO;
using GH_IO.Serialization;

using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;

using Rhino.Geometry;

namespace GhostWriter
{
    /// <summary>
    /// Component that allows users to build and modify script logic interactively,
    /// using live-updated compiled C# code.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Branch step of the solve routine that only reads the component's RunScriptMethod. It
        /// writes no ref variable except state, so every other argument passes through unchanged.
        /// </summary>
        private static void SolveCheckRunMethod(
            ref int state, ref int exitMode, ref int resumeState, Exception error, ref object boxed, ref object[] inputValues, ref object[] outputValues, ref int inputIndex, ref int outputIndex, ref object scriptObject, 
            ref Type scriptType, ref object instance, ref MethodInfo runMethod, ref object[] runArgs, ref MethodInfo propertySetter, ref object propertyValue, ref Type propertyType, ref object outputValue, ref MethodInfo propertyGetter, 
            ref object[] setterArgs, ref object[] getterArgs, ref List<Properties.ScriptParameters.ScriptParameter> parameters, ref int parameterCount, 
            ref int itemIndex, ref GH_ParamAccess access, 
            ref TargetInvocationException invocationError, ref Exception caught, CodeIDECSharpComponent component, IGH_DataAccess DA) 
        { 
            // A non-null RunScriptMethod gives 1 * 1 + 198 = 199, and a null one gives 198.
            state = (component.RunScriptMethod != null ? 1 : 0) * 1 + 198;
        }

        /// <summary>
        /// Parameter-parsing step that gives the current parameter single-item access. Like every
        /// parse step that sets state, it returns the default null list, so the caller must follow
        /// state and not treat this return value as the parsed result.
        /// </summary>
        private static List<Properties.ScriptParameters.ScriptParameter> ParseSetItemAccess(ref int state, ref int exitMode, ref int resumeState, ref List<Properties.ScriptParameters.ScriptParameter> result, ref string code, ref string[] lines, ref object boxed, ref CancellationToken cancellationToken, 
            ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> typeAliases, ref string typeName, ref XDocument document, 
            ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, 
            ref INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> typeArguments, ref bool isOptional, ref string description, ref bool isOutput, ref bool isRef, CodeIDECSharpComponent component) 
        {
            access = GH_ParamAccess.item;
            // ParseSetTreeAccess also continues at step 167, so item and tree access rejoin the
            // same path after being chosen.
            state = 167;
            return default(List<Properties.ScriptParameters.ScriptParameter>);
        }

        /// <summary>
        /// Save-routine step that raises the shared changed flag and moves on. It leaves the XML
        /// document, nodes and attributes untouched.
        /// </summary>
        private static void SaveMarkChanged(
            ref int state, ref int exitMode, ref int resumeState, Exception error, ref object boxed, ref string folderPath, ref string fileName, ref string filePath, ref string content, ref System.Xml.XmlDocument document, 
            ref System.Xml.XmlNode rootNode, ref string attributeValue, ref bool changed, ref IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute attribute, ref System.Xml.XmlNode childNode, ref IDisposable disposable, ref System.Xml.XmlElement element, 
            ref System.Xml.XmlAttribute newAttribute, ref System.Xml.XmlElement settingsElement, ref System.Xml.XmlElement itemElement, ref string text, ref Exception caught, CodeIDECSharpComponent component)
        { 
            changed = true;
            state = 467; return;
        }

        /// <summary>
        /// Handles a generic parameter type by replacing parameterType with its first type argument
        /// and marking tree access. For example, a parameter whose named type has the single
        /// argument T leaves this step with parameterType equal to T. It requires namedType to be
        /// non-null and to have at least one type argument, because indexing an empty
        /// ImmutableArray throws.
        /// </summary>
        private static List<Properties.ScriptParameters.ScriptParameter> ParseSetTreeAccess(ref int state, ref int exitMode, ref int resumeState, ref List<Properties.ScriptParameters.ScriptParameter> result, ref string code, ref string[] lines, ref object boxed, ref CancellationToken cancellationToken, 
            ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> typeAliases, ref string typeName, ref XDocument document, 
            ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, 
            ref INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> typeArguments, ref bool isOptional, ref string description, ref bool isOutput, ref bool isRef, CodeIDECSharpComponent component) 
        {
            // Only the first type argument is read, so any further type arguments have no effect
            // on the parameter's element type.
            typeArguments = namedType.TypeArguments;
       		parameterType = typeArguments[0];
        	// Setting tree access after replacing the type means later steps see both the element
        	// type and its access kind together.
        	access = GH_ParamAccess.tree;
            state = 167;
            return default(List<Properties.ScriptParameters.ScriptParameter>);
        }

        /// <summary>
        /// Loop step over the Run method's parameter list. parameterEnumerator must already come
        /// from that list, and because it is a struct passed by ref, MoveNext advances the caller's
        /// copy.
        /// </summary>
        private static List<Properties.ScriptParameters.ScriptParameter> ParseNextParameter(ref int state, ref int exitMode, ref int resumeState, ref List<Properties.ScriptParameters.ScriptParameter> result, ref string code, ref string[] lines, ref object boxed, ref CancellationToken cancellationToken, 
            ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> typeAliases, ref string typeName, ref XDocument document, 
            ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, 
            ref INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> typeArguments, ref bool isOptional, ref string description, ref bool isOutput, ref bool isRef, CodeIDECSharpComponent component) 
        {
            // When another parameter exists the value is 1 * -13 + 172 = 159. When the list is
            // exhausted, including an empty list on the first call, it is 172.
            state = (parameterEnumerator.MoveNext() ? 1 : 0) * -13 + 172;
            return default(List<Properties.ScriptParameters.ScriptParameter>);
        }

        /// <summary>
        /// Entry step of the reference-collecting routine, which only moves state to 105.
        /// </summary>
        private static List<string> ReferencesEnterLoop(
            ref int state, ref int exitMode, ref int resumeState, Exception error, ref List<string> paths, ref object boxed, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, 
            ref KeyValuePair<string, string> entry, ref string name, ref string version, ref IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string resolvedPath, ref Exception caught, 
            string scriptName, CodeIDECSharpComponent component) 
        { 
            state = 105;
            return default(List<string>);
        }

        /// <summary>
        /// Tests whether the found method is declared directly on CodeIDEScriptBase. method must be
        /// non-null here, since its DeclaringType is read without a check.
        /// </summary>
        private static bool FindCheckDeclaringType(ref int state, ref int exitMode, ref int resumeState, ref MethodInfo method, Type type, string methodName) 
        { 
            // A method declared on CodeIDEScriptBase gives 239, and any other declaring type gives
            // 238.
            state = (method.DeclaringType == typeof(CodeIDEScriptBase) ? 1 : 0) * 1 + 238;
            return default(bool);
        }

        /// <summary>
        /// Line-loop step of the build routine. It advances lineIndex and decides whether another
        /// line of lines remains.
        /// </summary>
        private static void BuildNextLine(
            ref int state, ref int exitMode, ref int resumeState, Exception error, ref string message, ref Exception compileError, ref object boxed, ref bool success, ref List<Properties.ScriptParameters.ScriptParameter> inputs, 
            ref List<Properties.ScriptParameters.ScriptParameter> outputs, ref string source, ref List<Properties.ScriptParameters.ScriptParameter>.Enumerator parameterEnumerator, ref Properties.ScriptParameters.ScriptParameter parameter, ref Properties.ScriptParameters.ScriptParameter output, 
            ref string typeName, ref int index, ref string paramName, ref string fieldDeclaration, ref string conversion, ref string assignment, ref string outputAssignment, ref string typeText, ref int outputIndex, ref GH_ParamAccess access, 
            ref string header, ref int headerLength, ref string body, ref int bodyOffset, ref List<String> usingLines, ref List<String> codeLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, 
            ref string usingName, ref string wrapped, ref ValueTuple<int,int> lineOffsets, ref string fullCode, ref string scriptPath, ref XDocument document, ref IEnumerator<string> namespaceEnumerator, ref string namespaceName, ref string importLine, 
            ref IEnumerator<System.ValueTuple<string,string>> referenceEnumerator, ref System.ValueTuple<string, string> reference, ref string referencePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, 
            ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, 
            ref Exception caught, CodeIDECSharpComponent component) 
        {
            // The index is raised before the test, so the next step already sees the new position.
            // For example, with 3 lines and lineIndex 1, the index becomes 2 and 2 < 3 gives 1 *
            // -7 + 353 = 346. From lineIndex 2 it becomes 3, which fails and gives 353.
            state = (++lineIndex < lines.Length ? 1 : 0) * -7 + 353;
        }

        /// <summary>
        /// Split-routine step that only moves state to 282 and returns the default null string.
        /// </summary>
        private static string SplitContinue(
            ref int state, ref int exitMode, ref int resumeState, Exception error, ref CodeIDECSharpComponent.CodeParts parts, ref object boxed, ref string code, ref HashSet<string> seen, ref List<string> lines, 
            ref List<string>.Enumerator lineEnumerator, ref List<string> usings, ref List<string> body, ref string[] rawLines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> usingLines, 
            ref List<string> bodyLines, ref string joinedUsings, ref string joinedBody, ref string result, ref List<string> distinctUsings, string scriptCode) 
        {
        	state = 282;
            return default(string);
        }

        /// <summary>
        /// Ends the folder routine with a false answer. The local is always false and exitMode 0
        /// goes with the actually returned value.
        /// </summary>
        private static bool FolderReturnFalse(
            ref int state, ref int exitMode, ref int resumeState, Exception error, ref string folderPath, ref string filePath, ref string fileName, ref bool result, ref string content, ref object boxed, 
            CodeIDECSharpComponent component, string name) 
        {
            bool found = false; exitMode = 0; return found;
        }

        /// <summary>
        /// Ends the split routine by disposing the line enumerator. Because the List enumerator is
        /// a struct passed by ref, Dispose acts on the caller's variable and not on a copy.
        /// </summary>
        private static string SplitDisposeEnumerator(
            ref int state, ref int exitMode, ref int resumeState, Exception error, ref CodeIDECSharpComponent.CodeParts parts, ref object boxed, ref string code, ref HashSet<string> seen, ref List<string> lines, 
            ref List<string>.Enumerator lineEnumerator, ref List<string> usings, ref List<string> body, ref string[] rawLines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> usingLines, 
            ref List<string> bodyLines, ref string joinedUsings, ref string joinedBody, ref string result, ref List<string> distinctUsings, string scriptCode) 
        { 
            // Exit mode 6 is set together with a null return, so the routine's string result is
            // not this return value.
            lineEnumerator.Dispose(); exitMode = 6; return null;
        }

        /// <summary>
        /// Checks the access kind of the input at inputIndex. inputIndex must be inside
        /// ScriptInputs, or the indexer throws.
        /// </summary>
        private static void SolveCheckItemAccess(
            ref int state, ref int exitMode, ref int resumeState, Exception error, ref object boxed, ref object[] inputValues, ref object[] outputValues, ref int inputIndex, ref int outputIndex, ref object scriptObject, 
            ref Type scriptType, ref object instance, ref MethodInfo runMethod, ref object[] runArgs, ref MethodInfo propertySetter, ref object propertyValue, ref Type propertyType, ref object outputValue, ref MethodInfo propertyGetter, 
            ref object[] setterArgs, ref object[] getterArgs, ref List<Properties.ScriptParameters.ScriptParameter> parameters, ref int parameterCount, 
            ref int itemIndex, ref GH_ParamAccess access, 
            ref TargetInvocationException invocationError, ref Exception caught, CodeIDECSharpComponent component, IGH_DataAccess DA) 
        { 
            // Item access gives 183. List or tree access gives 1 * 3 + 183 = 186.
            state = (component.ScriptInputs[inputIndex].Access != GH_ParamAccess.item ? 1 : 0) * 3 + 183;
        }

        /// <summary>
        /// Records a true answer in the shared result and leaves with exitMode 4 and resumeState
        /// 21. The method's own return value is false, so the caller must take the answer from
        /// result.
        /// </summary>
        private static bool FolderSetResult(
            ref int state, ref int exitMode, ref int resumeState, Exception error, ref string folderPath, ref string filePath, ref string fileName, ref bool result, ref string content, ref object boxed, 
            CodeIDECSharpComponent component, string name) 
        {
            bool value = true; result = value; exitMode = 4; resumeState = 21; return default(bool);
        }

        /// <summary>
        /// Ends the reference-path routine by setting exitMode to 0 and changing no other variable.
        /// </summary>
        private static void ReferencePathsFinish(
            ref int state, ref int exitMode, ref int resumeState, Exception error, ref string path, ref object boxed, ref string folder, ref string file, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, 
            ref KeyValuePair<string, string> entry, ref string key, ref string ioAssemblyPath, ref string value, ref string line, CodeIDECSharpComponent component) 
        { 
            exitMode = 0; return;
        }

        /// <summary>
        /// Ends the clipboard routine by setting exitMode to 0.
        /// </summary>
        private static void ClipboardFinish(
            ref int state, ref int exitMode, ref int resumeState, ref object boxed, CodeIDECSharpComponent component) 
        { 
            exitMode = 0; return;
        }

        /// <summary>
        /// Checks whether the input at index uses list access while the script source is being
        /// built. index must be inside inputs.
        /// </summary>
        private static void BuildCheckListAccess(
            ref int state, ref int exitMode, ref int resumeState, Exception error, ref string message, ref Exception compileError, ref object boxed, ref bool success, ref List<Properties.ScriptParameters.ScriptParameter> inputs, 
            ref List<Properties.ScriptParameters.ScriptParameter> outputs, ref string source, ref List<Properties.ScriptParameters.ScriptParameter>.Enumerator parameterEnumerator, ref Properties.ScriptParameters.ScriptParameter parameter, ref Properties.ScriptParameters.ScriptParameter output, 
            ref string typeName, ref int index, ref string paramName, ref string fieldDeclaration, ref string conversion, ref string assignment, ref string outputAssignment, ref string typeText, ref int outputIndex, ref GH_ParamAccess access, 
            ref string header, ref int headerLength, ref string body, ref int bodyOffset, ref List<String> usingLines, ref List<String> codeLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, 
            ref string usingName, ref string wrapped, ref ValueTuple<int,int> lineOffsets, ref string fullCode, ref string scriptPath, ref XDocument document, ref IEnumerator<string> namespaceEnumerator, ref string namespaceName, ref string importLine, 
            ref IEnumerator<System.ValueTuple<string,string>> referenceEnumerator, ref System.ValueTuple<string, string> reference, ref string referencePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, 
            ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, 
            ref Exception caught, CodeIDECSharpComponent component) 
        {
            // List access gives 316, and item or tree access gives 1 * 3 + 316 = 319.
            state = (inputs[index].Access != GH_ParamAccess.list ? 1 : 0) * 3 + 316;
        }

        /// <summary>
        /// Does the same as ReferencePathsFinish, setting only exitMode to 0, so both end points
        /// leave the shared variables as they found them.
        /// </summary>
        private static void ReferencePathsEnd(
            ref int state, ref int exitMode, ref int resumeState, Exception error, ref string path, ref object boxed, ref string folder, ref string file, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, 
            ref KeyValuePair<string, string> entry, ref string key, ref string ioAssemblyPath, ref string value, ref string line, CodeIDECSharpComponent component) 
        { 
            exitMode = 0; return;
        }

        /// <summary>
        /// Loop step over the reference-path entries. entryEnumerator must be set and non-null
        /// before this step runs.
        /// </summary>
        private static void ReferencePathsNext(
            ref int state, ref int exitMode, ref int resumeState, Exception error, ref string path, ref object boxed, ref string folder, ref string file, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, 
            ref KeyValuePair<string, string> entry, ref string key, ref string ioAssemblyPath, ref string value, ref string line, CodeIDECSharpComponent component) 
        { 
            // Another entry gives 1 * -19 + 77 = 58. An exhausted enumerator gives 77.
            state = (entryEnumerator.MoveNext() ? 1 : 0) * -19 + 77;
        }

        /// <summary>
        /// Stores true in the shared result and leaves with exitMode 4 and resumeState 424. As in
        /// FolderSetResult, the returned value is the default false and is not the answer.
        /// </summary>
        private static bool SettingsSetResult(
            ref int state, ref int exitMode, ref int resumeState, Exception error, ref string settingsPath, ref object boxed, ref HashSet<string> names, ref GhostWriter.Properties.ScriptSettings.SettingsData settings, ref IEnumerator<string> nameEnumerator, ref string name, ref string line, ref bool result, CodeIDECSharpComponent component) 
        { 
        	bool value = true; result = value; exitMode = 4; resumeState = 424; return default(bool);
        }

        /// <summary>
        /// Read step that drops the current script before running the base class's Read. The base
        /// Read's answer is passed on through result, and the step leaves with exitMode 5 and
        /// resumeState 406.
        /// </summary>
        private static bool ReadResetScript(
            ref int state, ref int exitMode, ref int resumeState, Exception error, ref object boxed, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, 
            ref bool result, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, CodeIDECSharpComponent component, GH_IReader reader) 
        { 
            // UnloadScript receives the routine's code variable, not component.ScriptCode, so the
            // later clearing of ScriptCode does not change what is unloaded.
            component.UnloadScript(code);
            component.CompiledScript = null;
            component.ScriptCode = null;
            component.ScriptInstance = null;
            // The base read runs only after all three fields are null, so it starts from a
            // component with no compiled script, code or instance.
            bool read = component.ReadThroughBase(reader);
            result = read;
            exitMode = 5; resumeState = 406; return default(bool);
        }

        /// <summary>
        /// Gives the static steps access to the base class's Read, since the base keyword is only
        /// usable inside an instance member.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// Reference-path step that records the file location of the assembly defining
        /// GH_ISerializable.
        /// </summary>
        private static void ReferencePathsGetIoLocation(
            ref int state, ref int exitMode, ref int resumeState, Exception error, ref string path, ref object boxed, ref string folder, ref string file, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, 
            ref KeyValuePair<string, string> entry, ref string key, ref string ioAssemblyPath, ref string value, ref string line, CodeIDECSharpComponent component) 
        { 
            // Assembly.Location is an empty string for an assembly loaded from bytes rather than
            // from a file, so ioAssemblyPath can be empty.
            string location = typeof(GH_ISerializable).Assembly.Location;
            ioAssemblyPath = location;
            state = 71; return;
        }

        /// <summary>
        /// Takes the current pair from the enumerator and asks ReferenceLocator.Resolver for a path
        /// built from its two strings. pairEnumerator must already be positioned on an element by a
        /// successful MoveNext.
        /// </summary>
        private static List<string> ReferencesResolveCurrent(
            ref int state, ref int exitMode, ref int resumeState, Exception error, ref List<string> paths, ref object boxed, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, 
            ref KeyValuePair<string, string> entry, ref string name, ref string version, ref IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string resolvedPath, ref Exception caught, 
            string scriptName, CodeIDECSharpComponent component) 
        { 
            System.ValueTuple<string, string> current = pairEnumerator.Current; pair = current;
            string located = Properties.ReferenceLocator.Resolver.ResolveReference(pair.Item1, pair.Item2);
            resolvedPath = located;
            // An unresolved pair gives 1 * 2 + 113 = 115, and a found path gives 113.
            state = (resolvedPath == null ? 1 : 0) * 2 + 113;
            return default(List<string>);
        }

        /// <summary>
        /// Hands back the shared paths list object itself, so later changes to paths through the
        /// caller remain visible in the returned list.
        /// </summary>
        private static List<string> ReferencesReturnList(
            ref int state, ref int exitMode, ref int resumeState, Exception error, ref List<string> paths, ref object boxed, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, 
            ref KeyValuePair<string, string> entry, ref string name, ref string version, ref IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string resolvedPath, ref Exception caught, 
            string scriptName, CodeIDECSharpComponent component) 
        { 
            List<string> list = paths; exitMode = 0; return list;
        }

        /// <summary>
        /// Leaves with exitMode 4 without setting resumeState, so whatever value an earlier step
        /// stored there is kept.
        /// </summary>
        private static List<string> ReferencesLeave(
            ref int state, ref int exitMode, ref int resumeState, Exception error, ref List<string> paths, ref object boxed, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, 
            ref KeyValuePair<string, string> entry, ref string name, ref string version, ref IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string resolvedPath, ref Exception caught, 
            string scriptName, CodeIDECSharpComponent component) 
        { 
            exitMode = 4; return default(List<string>);
        }

        /// <summary>
        /// Disposes the shared disposable and leaves with exitMode 4. disposable must be non-null
        /// at this point.
        /// </summary>
        private static void SaveDisposeEnumerator(
            ref int state, ref int exitMode, ref int resumeState, Exception error, ref object boxed, ref string folderPath, ref string fileName, ref string filePath, ref string content, ref System.Xml.XmlDocument document, 
            ref System.Xml.XmlNode rootNode, ref string attributeValue, ref bool changed, ref IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute attribute, ref System.Xml.XmlNode childNode, ref IDisposable disposable, ref System.Xml.XmlElement element, 
            ref System.Xml.XmlAttribute newAttribute, ref System.Xml.XmlElement settingsElement, ref System.Xml.XmlElement itemElement, ref string text, ref Exception caught, CodeIDECSharpComponent component) 
        { 
            disposable.Dispose(); exitMode = 4;
        }

        /// <summary>
        /// Puts the component's ScriptCode on the Windows clipboard. Clipboard.SetText throws on
        /// null or empty text and needs a single-threaded apartment thread.
        /// </summary>
        private static void CopyCodeToClipboard(
            ref int state, ref int exitMode, ref int resumeState, CodeIDECSharpComponent component) 
        { 
            Clipboard.SetText(component.ScriptCode); exitMode = 0;
        }

        /// <summary>
        /// Folder-routine step that asks the component for its script folder and branches on
        /// whether that folder exists.
        /// </summary>
        private static bool FolderGetPath(
            ref int state, ref int exitMode, ref int resumeState, Exception error, ref string folderPath, ref string filePath, ref string fileName, ref bool result, ref string content, ref object boxed, 
            CodeIDECSharpComponent component, string name) 
        { 
            string path = component.GetScriptFolderPath(); folderPath = path;
            // An existing folder gives 14 and a missing one gives 13. Directory.Exists returns
            // false rather than throwing for a null or invalid path, so such a path also leads to
            // 13.
            state = (Directory.Exists(folderPath) ? 1 : 0) * 1 + 13; return default(bool);
        }

        /// <summary>
        /// Reads the parameter the enumerator is on: its name from the identifier token and its
        /// type from the semantic model's declared symbol. semanticModel must belong to the syntax
        /// tree that contains the parameter.
        /// </summary>
        private static List<Properties.ScriptParameters.ScriptParameter> ParseReadParameter(ref int state, ref int exitMode, ref int resumeState, ref List<Properties.ScriptParameters.ScriptParameter> result, ref string code, ref string[] lines, ref object boxed, ref CancellationToken cancellationToken, 
            ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> typeAliases, ref string typeName, ref XDocument document, 
            ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, 
            ref INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> typeArguments, ref bool isOptional, ref string description, ref bool isOutput, ref bool isRef, CodeIDECSharpComponent component) 
        {
            parameter = parameterEnumerator.Current;
            identifier = parameter.Identifier;
            parameterName = identifier.Text;
            // A default token cannot be cancelled, so the symbol lookup always runs to completion.
            cancellationToken = default(CancellationToken);
            parameterType = semanticModel.GetDeclaredSymbol(parameter, cancellationToken).Type;
        	// Item access is set as the default before the type is inspected, so any path that
        	// does not change access leaves the parameter as single-item.
        	access = GH_ParamAccess.item;
            // Roslyn represents arrays as IArrayTypeSymbol, so an array parameter fails this cast
            // and leaves namedType null.
            namedType = parameterType as INamedTypeSymbol;
            // A null namedType gives 161, and a named type such as a generic list gives 160.
            state = (namedType == null ? 1 : 0) * 1 + 160;
            return default(List<Properties.ScriptParameters.ScriptParameter>);
        }

        /// <summary>
        /// First step of the split routine. It breaks the code into raw lines and prepares empty
        /// collections for the using lines and body lines.
        /// </summary>
        private static string SplitLines(
            ref int state, ref int exitMode, ref int resumeState, Exception error, ref CodeIDECSharpComponent.CodeParts parts, ref object boxed, ref string code, ref HashSet<string> seen, ref List<string> lines, 
            ref List<string>.Enumerator lineEnumerator, ref List<string> usings, ref List<string> body, ref string[] rawLines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> usingLines, 
            ref List<string> bodyLines, ref string joinedUsings, ref string joinedBody, ref string result, ref List<string> distinctUsings, string scriptCode) 
        { 
        	string text = code; 
        	// Both separators are built from character codes at run time, and the two-character
        	// one is listed first in the Split call.
        	boxed = new char[2]; ((char[])boxed)[0] = (char)(54^59); ((char[])boxed)[1] = (char)(178^184); string firstSeparator = new string((char[])boxed);
        	boxed = new char[1]; ((char[])boxed)[0] = (char)(188^182); string secondSeparator = new string((char[])boxed); 
        	// StringSplitOptions.None keeps empty entries, so blank lines stay in rawLines at
        	// their original positions.
        	string[] split = text.Split(new[] { firstSeparator, secondSeparator }, StringSplitOptions.None);
        	usingLines = new List<string>(); bodyLines = new List<string>();
        	// lineIndex restarts at 0 on every call, so a split always walks rawLines from the
        	// first entry.
        	rawLines = split; lineIndex = 0; 
            state = 278;
            return default(string);
        }

        /// <summary>
        /// Only moves state to 116 and returns the default null list.
        /// </summary>
        private static List<string> ReferencesContinue(
            ref int state, ref int exitMode, ref int resumeState, Exception error, ref List<string> paths, ref object boxed, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, 
            ref KeyValuePair<string, string> entry, ref string name, ref string version, ref IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string resolvedPath, ref Exception caught, 
            string scriptName, CodeIDECSharpComponent component) 
        { 
            state = 116; return default(List<string>);
        }

        /// <summary>
        /// Guards the settings loop against a missing name enumerator before any MoveNext is made.
        /// </summary>
        private static bool SettingsCheckEnumerator(
            ref int state, ref int exitMode, ref int resumeState, Exception error, ref string settingsPath, ref object boxed, ref HashSet<string> names, ref GhostWriter.Properties.ScriptSettings.SettingsData settings, ref IEnumerator<string> nameEnumerator, ref string name, ref string line, ref bool result, CodeIDECSharpComponent component) 
        { 
            // A null nameEnumerator gives 422, and an existing one gives 421.
            state = (nameEnumerator == null ? 1 : 0) * 1 + 421; return default(bool);
        }
    }

}
