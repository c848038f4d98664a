/*
 * Holds single steps of the component's larger procedures. Each step is a static method that reads
 * and writes the procedure's working variables through ref parameters, then assigns `state` to
 * pick the step that runs next. Branching steps derive that value from a bool, in the form `1 *
 * (flag ? 1 : 0) * k + base`, so one expression yields one of two target states. Steps that end a
 * procedure set `exitCode` instead, either 0 alongside a returned value or 4 alongside
 * `nextState`. Values a later step needs, such as struct enumerators and counters, persist between
 * calls only through these ref slots.
 */
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis.Scripting;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Windows.Forms;
using System.Xml.Linq;
using ScriptParameter = GhostWriter.Properties.ScriptSettings.ParameterSettings.ScriptParameter;

namespace GhostWriter

{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Appends the resolved reference to the component's ScriptEntries and continues at state
        /// 385. CollectImportStep writes to the same list, so references and imported namespaces
        /// end up mixed in the order these steps run.
        /// </summary>
        static void CollectReferenceStep(ref int state, ref int exitCode, ref int nextState, Exception pendingException, ref string scriptPath, ref Exception lastError, ref object boxed, ref bool hasChanged, ref List<ScriptParameter> inputParameters, ref List<ScriptParameter> parameters, ref string source, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter currentParameter, ref ScriptParameter previousParameter, ref string parameterName, ref int parameterIndex, ref string typeName, ref string description, ref string nickName, ref string defaultValue, ref string accessText, ref string typeHint, ref int outputIndex, ref GH_ParamAccess access, ref string displayName, ref int index, ref string line, ref int parameterSlot, ref List<string> lines, ref List<string> usings, ref string[] splitLines, ref int lineIndex, ref string trimmedLine, ref string directive, ref string argument, ref string referencePath, ref (int, int) position, ref string header, ref string body, ref XDocument settingsDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string resolvedReference, ref IEnumerator<(string, string)> importEnumerator, ref (string, string) import, ref string importedNamespace, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string message, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo entryMethod, ref Exception invokeError, CodeIDECSharpComponent component)
        {
            // Nothing here checks for an existing entry, so a reference reached twice is added
            // twice.
            component.ScriptEntries.Add(resolvedReference);
            state = 385;
        }

        /// <summary>
        /// Picks one of two successors depending on whether pairEnumerator has been created yet. It
        /// returns default (null) rather than a list, so the choice is made only through state.
        /// </summary>
        static List<string> CheckPairEnumeratorStep(ref int state, ref int exitCode, ref int nextState, Exception pendingException, ref List<string> assemblyFiles, ref object boxed, ref System.Threading.CancellationToken cancellationToken, ref XDocument settingsDocument, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string filePath, ref Exception loadError, string scriptPath, CodeIDECSharpComponent component)
        {
            // A non-null enumerator gives 0 + 112 = 112, and a null one gives 1 + 112 = 113.
            state = 1 * (pairEnumerator != null ? 0 : 1) + 112;
            return default;
        }

        /// <summary>
        /// Appends the current entry to the collected list and continues at state 299. It returns
        /// default rather than text.
        /// </summary>
        static string CollectEntryStep(ref int state, ref int exitCode, ref int nextState, Exception pendingException, ref CodeIDECSharpComponent.ScriptSection section, ref object boxed, ref string text, ref HashSet<string> seen, ref List<string> blocks, ref List<string>.Enumerator blockEnumerator, ref List<string> currentBlock, ref List<string> blockLines, ref string[] splitLines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator lineEnumerator, ref string currentLine, ref List<string> collected, ref List<string> pending, ref string entry, ref string key, ref string value, ref List<string> result, string source)
        {
            // The entry is added as it stands and the seen set is not consulted, so order and
            // duplicates follow whatever earlier steps produced.
            collected.Add(entry);
            state = 299;
            return default;
        }

        /// <summary>
        /// Tests whether a class found in the parsed source derives directly from the expected base
        /// type symbol.
        /// </summary>
        static bool CompareBaseTypeStep(ref int state, ref int exitCode, ref int nextState, Exception pendingException, ref object boxed, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseTypeSymbol, ref bool found, ref bool isValid, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol declaredSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref bool result, ref Exception error, ref string message, string source)
        {
            // SymbolEqualityComparer.Default is Roslyn's comparer for symbols. BaseType is only
            // the immediate base, so a class that inherits through an intermediate class does not
            // match. A match gives 0 + 124 = 124 and a mismatch gives 125. classSymbol is
            // dereferenced, so it must be non-null when this step runs.
            state = 1 * (Microsoft.CodeAnalysis.SymbolEqualityComparer.Default.Equals(classSymbol.BaseType, baseTypeSymbol) ? 0 : 1) + 124;
            return default;
        }

        /// <summary>
        /// Decides whether the reflected method is declared somewhere other than CodeIDEScriptBase,
        /// for example in the script's own class.
        /// </summary>
        static bool CheckDeclaringTypeStep(ref int state, ref int exitCode, ref int nextState, ref MethodInfo method, Type scriptType, string methodName)
        {
            // A declaring type other than CodeIDEScriptBase gives 0 + 254 = 254, and
            // CodeIDEScriptBase itself gives 255. The method is dereferenced, so it must already
            // hold a non-null MethodInfo.
            state = 1 * (method.DeclaringType != typeof(CodeIDEScriptBase) ? 0 : 1) + 254;
            return default;
        }

        /// <summary>
        /// Branches on whether filePath already names an existing file. All the template and naming
        /// parameters pass through untouched.
        /// </summary>
        static void CheckFileExistsStep(ref int state, ref int exitCode, ref int nextState, ref object boxed, ref string folder, ref string fileName, ref string extension, ref string templatePath, ref string templateText, ref string header, ref string body, ref string footer, ref string className, ref string namespaceName, ref string filePath, ref string backupPath, ref string content, ref string usings, ref string members, ref string inputs, ref string outputs, ref string code, ref string summary, ref string category, ref string subcategory, ref System.Guid guid, ref string guidText, ref string name, ref string nickName, ref string description, ref string iconPath, string directory, string scriptName, CodeIDECSharpComponent component)
        {
            // An existing file gives 1 + 34 = 35 and a missing one gives 34. File.Exists returns
            // false rather than throwing for null, empty or invalid paths and for inaccessible
            // locations, so those paths all take the 34 branch.
            state = 1 * (File.Exists(filePath) ? 1 : 0) + 34;
        }
        /// <summary>
        /// Checks whether the script parameter at parameterSlot is an output.
        /// </summary>
        static void CheckOutputParameterStep(ref int state, ref int exitCode, ref int nextState, Exception pendingException, ref string scriptPath, ref Exception lastError, ref object boxed, ref bool hasChanged, ref List<ScriptParameter> inputParameters, ref List<ScriptParameter> parameters, ref string source, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter currentParameter, ref ScriptParameter previousParameter, ref string parameterName, ref int parameterIndex, ref string typeName, ref string description, ref string nickName, ref string defaultValue, ref string accessText, ref string typeHint, ref int outputIndex, ref GH_ParamAccess access, ref string displayName, ref int index, ref string line, ref int parameterSlot, ref List<string> lines, ref List<string> usings, ref string[] splitLines, ref int lineIndex, ref string trimmedLine, ref string directive, ref string argument, ref string referencePath, ref (int, int) position, ref string header, ref string body, ref XDocument settingsDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string resolvedReference, ref IEnumerator<(string, string)> importEnumerator, ref (string, string) import, ref string importedNamespace, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string message, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo entryMethod, ref Exception invokeError, CodeIDECSharpComponent component)
        {
            // An output gives 0 + 361 = 361 and an input gives 362. parameterSlot indexes
            // component.ScriptParameters directly, so it must lie in 0..Count-1 or the list
            // indexer throws.
            state = 1 * (component.ScriptParameters[parameterSlot].IsOutput ? 0 : 1) + 361;
        }
        /// <summary>
        /// Stores the on-disk path of the assembly that defines Rhino.Geometry.Curve in
        /// rhinoAssemblyPath, then continues at state 65.
        /// </summary>
        static void ResolveRhinoAssemblyStep(ref int state, ref int exitCode, ref int nextState, Exception pendingException, ref string scriptPath, ref object boxed, ref string directory, ref string fileName, ref System.Threading.CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string rhinoAssemblyPath, ref string value, ref string resolvedPath, CodeIDECSharpComponent component)
        {
            // Asking a type for its assembly gives the location of the copy already loaded into
            // the process.
            string location = typeof(Rhino.Geometry.Curve).Assembly.Location;
            rhinoAssemblyPath = location;
            state = 65;
        }
        /// <summary>
        /// Prepares to walk the parameters declared on runMethod. Like the other steps of this
        /// procedure, it returns default rather than a list.
        /// </summary>
        static List<ScriptParameter> BeginParameterListStep(ref int state, ref int exitCode, ref int nextState, ref List<ScriptParameter> parameters, ref string scriptPath, ref string[] lines, ref object boxed, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax runMethod, ref Dictionary<string, string> descriptions, ref string descriptionXml, ref XDocument documentation, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> parameterList, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator parameterEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax parameter, ref Microsoft.CodeAnalysis.SyntaxToken identifier, ref string parameterName, ref Microsoft.CodeAnalysis.ITypeSymbol parameterType, ref GH_ParamAccess access, ref Microsoft.CodeAnalysis.INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> typeArguments, ref bool isOutput, ref string description, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            // ParseResult is cleared to an empty string before any parameter is examined, so text
            // from an earlier parse does not remain. boxed keeps the char array that built it.
            char[] emptyChars = new char[0];
            boxed = emptyChars;
            component.ParseResult = new string(emptyChars);
            // runMethod must be non-null. ParameterList.Parameters yields the declared parameters
            // in source order, without the comma separators.
            parameterList = runMethod.ParameterList.Parameters;
            // The enumerator is a struct and is kept in a ref slot, so later steps that call
            // MoveNext advance this same instance; a local copy would advance only the copy.
            parameterEnumerator = parameterList.GetEnumerator();
            state = 164;
            return default;
        }
        static void CheckParameterLoopStep(ref int state, ref int exitCode, ref int nextState, Exception pendingException, ref string scriptPath, ref Exception lastError, ref object boxed, ref bool hasChanged, ref List<ScriptParameter> inputParameters, ref List<ScriptParameter> parameters, ref string source, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter currentParameter, ref ScriptParameter previousParameter, ref string parameterName, ref int parameterIndex, ref string typeName, ref string description, ref string nickName, ref string defaultValue, ref string accessText, ref string typeHint, ref int outputIndex, ref GH_ParamAccess access, ref string displayName, ref int index, ref string line, ref int parameterSlot, ref List<string> lines, ref List<string> usings, ref string[] splitLines, ref int lineIndex, ref string trimmedLine, ref string directive, ref string argument, ref string referencePath, ref (int, int) position, ref string header, ref string body, ref XDocument settingsDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string resolvedReference, ref IEnumerator<(string, string)> importEnumerator, ref (string, string) import, ref string importedNamespace, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string message, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo entryMethod, ref Exception invokeError, CodeIDECSharpComponent component)
        {
            // index < parameters.Count gives 1 * -2 + 359 = 357, otherwise 359. An empty list
            // therefore goes straight to 359, for example with index 0 and Count 0.
            state = 1 * (index < parameters.Count ? 1 : 0) * -2 + 359;
        }
        /// <summary>
        /// Finishes one block of lines and moves to the next block.
        /// </summary>
        static string JoinBlockLinesStep(ref int state, ref int exitCode, ref int nextState, Exception pendingException, ref CodeIDECSharpComponent.ScriptSection section, ref object boxed, ref string text, ref HashSet<string> seen, ref List<string> blocks, ref List<string>.Enumerator blockEnumerator, ref List<string> currentBlock, ref List<string> blockLines, ref string[] splitLines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator lineEnumerator, ref string currentLine, ref List<string> collected, ref List<string> pending, ref string entry, ref string key, ref string value, ref List<string> result, string source)
        {
            // The lines are joined with Environment.NewLine, so ["a", "b"] becomes "a\r\nb" on
            // Windows. A block with no lines still adds an empty string.
            blocks.Add(string.Join(Environment.NewLine, blockLines));
            // Another block gives 1 * -16 + 292 = 276 and the end of the list gives 292. The
            // struct enumerator is passed by ref, so the advance persists for later steps.
            state = 1 * (blockEnumerator.MoveNext() ? 1 : 0) * -16 + 292;
            return default;
        }
        /// <summary>
        /// Advances the input loop over component.ScriptParameters.
        /// </summary>
        static void NextInputStep(ref int state, ref int exitCode, ref int nextState, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref int inputSlot, ref int inputIndex, ref Type inputType, ref IGH_Param newInput, ref object boxed, ref IGH_Param oldInput, ref int outputSlot, ref int outputIndex, ref Type outputType, ref IGH_Param newOutput, ref IGH_Param oldOutput, CodeIDECSharpComponent component)
        {
            // inputIndex is incremented before the comparison, so it equals Count once the loop
            // ends. With Count 3, inputIndex 1 becomes 2 and 2 < 3 gives 184 - 9 = 175; inputIndex
            // 2 becomes 3 and gives 184.
            state = (++inputIndex < component.ScriptParameters.Count ? 1 : 0) * -9 + 184;
        }

        /// <summary>
        /// Replaces the Grasshopper output at outputSlot with a new parameter of outputType, built
        /// from the script parameter at outputIndex, then continues at state 191.
        /// </summary>
        static void ReplaceOutputParameterStep(ref int state, ref int exitCode, ref int nextState, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref int inputSlot, ref int inputIndex, ref Type inputType, ref IGH_Param newInput, ref object boxed, ref IGH_Param oldInput, ref int outputSlot, ref int outputIndex, ref Type outputType, ref IGH_Param newOutput, ref IGH_Param oldOutput, CodeIDECSharpComponent component)
        {
            // The old output is removed before the new one is created. Activator.CreateInstance
            // requires outputType to have a public parameterless constructor, and the cast
            // requires it to implement IGH_Param. Name and NickName both take the script
            // parameter's Name.
            component.Params.UnregisterOutputParameter(component.Params.Output[outputSlot], true);
            (newOutput = (IGH_Param)Activator.CreateInstance(outputType)).Name = component.ScriptParameters[outputIndex].Name;
            newOutput.NickName = component.ScriptParameters[outputIndex].Name;
            // A null description becomes an empty string, so the new parameter never gets a null
            // description.
            if (component.ScriptParameters[outputIndex].Description == null)
            {
                char[] emptyChars = new char[0];
                boxed = emptyChars;
                newOutput.Description = new string(emptyChars);
            }
            else
            {
                newOutput.Description = component.ScriptParameters[outputIndex].Description;
            }
            // Access (item, list or tree) is copied so the output delivers data in the same shape
            // the script declares.
            newOutput.Access = component.ScriptParameters[outputIndex].Access;
            // Registering at outputSlot instead of appending puts the replacement in the old
            // output's position and keeps the output order.
            component.Params.RegisterOutputParam(newOutput, outputSlot);
            state = 191;
        }

        /// <summary>
        /// Returns true with exitCode 0 and hands back the script's clipping box. script must be
        /// non-null. BoundingBox is a struct, so the caller receives its own copy.
        /// </summary>
        static bool GetClippingBoxStep(ref int state, ref int exitCode, ref int nextState, ref CodeIDEScriptBase script, ref Rhino.Geometry.BoundingBox clippingBox, CodeIDECSharpComponent component)
        {
            clippingBox = script.ClippingBox;
            bool result = true;
            exitCode = 0;
            return result;
        }

        /// <summary>
        /// Appends the imported namespace to ScriptEntries, the same list CollectReferenceStep
        /// fills, then continues at state 396.
        /// </summary>
        static void CollectImportStep(ref int state, ref int exitCode, ref int nextState, Exception pendingException, ref string scriptPath, ref Exception lastError, ref object boxed, ref bool hasChanged, ref List<ScriptParameter> inputParameters, ref List<ScriptParameter> parameters, ref string source, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter currentParameter, ref ScriptParameter previousParameter, ref string parameterName, ref int parameterIndex, ref string typeName, ref string description, ref string nickName, ref string defaultValue, ref string accessText, ref string typeHint, ref int outputIndex, ref GH_ParamAccess access, ref string displayName, ref int index, ref string line, ref int parameterSlot, ref List<string> lines, ref List<string> usings, ref string[] splitLines, ref int lineIndex, ref string trimmedLine, ref string directive, ref string argument, ref string referencePath, ref (int, int) position, ref string header, ref string body, ref XDocument settingsDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string resolvedReference, ref IEnumerator<(string, string)> importEnumerator, ref (string, string) import, ref string importedNamespace, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string message, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo entryMethod, ref Exception invokeError, CodeIDECSharpComponent component)
        {
            component.ScriptEntries.Add(importedNamespace);
            state = 396;
        }

        /// <summary>
        /// Chooses the path for running the script according to whether the component has a
        /// parameter list.
        /// </summary>
        static void CheckScriptParametersStep(ref int state, ref int exitCode, ref int nextState, Exception pendingException, ref object boxed, ref object[] inputValues, ref object[] outputValues, ref int inputIndex, ref int outputIndex, ref object instance, ref Type instanceType, ref object result, ref System.Reflection.MethodInfo solveMethod, ref object[] solveArguments, ref System.Reflection.MethodInfo setterMethod, ref object setterTarget, ref Type valueType, ref object value, ref System.Reflection.MethodInfo getterMethod, ref object[] getterArguments, ref object[] setterArguments, ref List<ScriptParameter> parameters, ref int index, ref int count, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // A non-null ScriptParameters gives 1 * 3 + 199 = 202, and null gives 199.
            state = 1 * (component.ScriptParameters != null ? 1 : 0) * 3 + 199;
        }

        /// <summary>
        /// Tests whether the current Run parameter carries a default value clause.
        /// </summary>
        static List<ScriptParameter> CheckDefaultValueStep(ref int state, ref int exitCode, ref int nextState, ref List<ScriptParameter> parameters, ref string scriptPath, ref string[] lines, ref object boxed, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax runMethod, ref Dictionary<string, string> descriptions, ref string descriptionXml, ref XDocument documentation, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> parameterList, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator parameterEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax parameter, ref Microsoft.CodeAnalysis.SyntaxToken identifier, ref string parameterName, ref Microsoft.CodeAnalysis.ITypeSymbol parameterType, ref GH_ParamAccess access, ref Microsoft.CodeAnalysis.INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> typeArguments, ref bool isOutput, ref string description, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            // parameter.Default is the `= value` syntax clause, so this tests that the clause is
            // present, not what the value is. For `int n = 5` the result is 163; without a default
            // it is 162.
            state = 1 * (parameter.Default != null ? 1 : 0) + 162;
            return default;
        }

        /// <summary>
        /// Starts a new parameter list on every run, so results from earlier parses are never
        /// merged in.
        /// </summary>
        static List<ScriptParameter> LocateScriptFileStep(ref int state, ref int exitCode, ref int nextState, ref List<ScriptParameter> parameters, ref string scriptPath, ref string[] lines, ref object boxed, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax runMethod, ref Dictionary<string, string> descriptions, ref string descriptionXml, ref XDocument documentation, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> parameterList, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator parameterEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax parameter, ref Microsoft.CodeAnalysis.SyntaxToken identifier, ref string parameterName, ref Microsoft.CodeAnalysis.ITypeSymbol parameterType, ref GH_ParamAccess access, ref Microsoft.CodeAnalysis.INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> typeArguments, ref bool isOutput, ref string description, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            parameters = new List<ScriptParameter>();
            // The path comes from the component, and the next line checks whether it exists.
            scriptPath = component.GetScriptFilePath();
            // An existing file gives 148. A missing file, or a path that File.Exists rejects,
            // gives 147.
            state = 1 * (File.Exists(scriptPath) ? 1 : 0) + 147;
            return default;
        }
        static bool CheckClassSymbolStep(ref int state, ref int exitCode, ref int nextState, Exception pendingException, ref object boxed, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseTypeSymbol, ref bool found, ref bool isValid, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol declaredSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref bool result, ref Exception error, ref string message, string source)
        {
            // A non-null class symbol gives 1 * -5 + 127 = 122, and null gives 127.
            state = 1 * (classSymbol != null ? 1 : 0) * -5 + 127;
            return default;
        }

        static bool CheckBaseTypeSymbolStep(ref int state, ref int exitCode, ref int nextState, Exception pendingException, ref object boxed, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseTypeSymbol, ref bool found, ref bool isValid, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol declaredSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref bool result, ref Exception error, ref string message, string source)
        {
            // A found base type gives 123, and a null one gives 2 + 123 = 125; the factor of 2
            // steps over 124.
            state = 2 * (baseTypeSymbol != null ? 0 : 1) + 123;
            return default;
        }

        /// <summary>
        /// Advances the output loop, moving outputSlot and outputIndex together.
        /// </summary>
        static void NextOutputStep(ref int state, ref int exitCode, ref int nextState, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref int inputSlot, ref int inputIndex, ref Type inputType, ref IGH_Param newInput, ref object boxed, ref IGH_Param oldInput, ref int outputSlot, ref int outputIndex, ref Type outputType, ref IGH_Param newOutput, ref IGH_Param oldOutput, CodeIDECSharpComponent component)
        {
            // outputSlot is increased on every call, so it stays aligned with outputIndex as both
            // move.
            outputSlot++;
            // A further parameter gives 194 - 9 = 185, and reaching Count gives 194. As with
            // inputs, the increment happens before the comparison.
            state = 1 * (++outputIndex < component.ScriptParameters.Count ? 1 : 0) * -9 + 194;
        }

        /// <summary>
        /// Returns GH_Exposure.tertiary, which places the component in the tertiary band of its
        /// Grasshopper panel. exitCode 0 accompanies the returned value.
        /// </summary>
        static GH_Exposure GetExposureStep(ref int state, ref int exitCode, ref int nextState)
        {
            GH_Exposure exposure = GH_Exposure.tertiary;
            exitCode = 0;
            return exposure;
        }

        /// <summary>
        /// Ends the reference-resolution steps without changing state.
        /// </summary>
        static void ExitReferenceResolutionStep(ref int state, ref int exitCode, ref int nextState, Exception pendingException, ref string scriptPath, ref object boxed, ref string directory, ref string fileName, ref System.Threading.CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string rhinoAssemblyPath, ref string value, ref string resolvedPath, CodeIDECSharpComponent component)
        {
            // exitCode 4 is paired with nextState 75, unlike the steps that only assign state.
            exitCode = 4;
            nextState = 75;
        }





    }



}
