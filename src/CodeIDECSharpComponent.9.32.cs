/*
 * Each static method here is one step of a larger routine on the script component. Values that
 * must last from one step to the next are passed by ref, so every step reads and updates one
 * shared set of locals. A step either writes the number of the following step into state, usually
 * choosing between two numbers with a condition, or sets exitKind to end the routine, sometimes
 * with a return value. The steps cover keeping the component's input and output parameters in line
 * with parameter infos, reading script method parameters through a Roslyn semantic model,
 * compiling and running the script with C# scripting, scanning file lists, and walking reference
 * and package enumerators.
 */
#nullable enable

using Grasshopper.Kernel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using System.Threading;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using GH_IO.Serialization;
using System.Xml;
using System.Xml.Linq;

namespace GhostWriter
{

   public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Ends the routine with exitKind 0 and the result of the base class's Write for the given
        /// writer. A static method cannot use base access, so the call goes through the instance
        /// helper below.
        /// </summary>
        private static bool WriteBase(ref int state, ref int exitKind, ref int flags, ref object scratch, CodeIDECSharpComponent component, GH_IWriter writer)
        {
            // The result is captured before exitKind is set, so an exception from the base write
            // leaves exitKind unchanged.
            var written = component.WriteThroughBase(writer);
            exitKind = 0;
            return written;
        }
        /// <summary>
        /// Exists only so the static steps can reach the base class's Write, because the base
        /// keyword is allowed only inside instance members.
        /// </summary>
        private bool WriteThroughBase(GH_IWriter writer)
        {
            return base.Write(writer);
        }
        /// <summary>
        /// Chooses a branch by comparing the component's current output parameter count with the
        /// number of output infos in the ref list.
        /// </summary>
        private static void CheckOutputCount(ref int state, ref int exitKind, ref int flags, ref List<ScriptParameters.ParameterInfo> inputInfos, ref List<ScriptParameters.ParameterInfo> outputInfos, ref int inputIndex, ref int inputInfoIndex, ref Type inputType, ref IGH_Param newInput, ref object scratch, ref IGH_Param oldInput, ref int outputIndex, ref int outputInfoIndex, ref Type outputType, ref IGH_Param oldOutput, ref IGH_Param newOutput, CodeIDECSharpComponent component)
        {
            // More outputs than infos gives 1 * -2 + 174 = 172. Equal or fewer gives 174. For
            // example, 3 outputs against 2 infos leads to step 172.
            var next = (component.Params.Output.Count > outputInfos.Count ? 1 : 0) * -2 + 174;
            state = next;
        }
        /// <summary>
        /// Ends the routine with exitKind 5 and changes nothing else. The caught exception and the
        /// XML locals are accepted only so the signature matches the other steps of this routine.
        /// </summary>
        private static void LeaveXmlBlock(ref int state, ref int exitKind, ref int flags, Exception caught, ref object scratch, ref string path, ref string directory, ref string fileName, ref string content, ref XmlDocument document, ref XmlNode root, ref string key, ref bool found, ref IEnumerator nodes, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode child, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement newElement, ref XmlElement parentElement, ref string value, ref Exception exception, CodeIDECSharpComponent component)
        {
            exitKind = 5;
        }
        /// <summary>
        /// Branches on whether StoredCode is empty, comparing it by value with a string built from
        /// a zero-length char array.
        /// </summary>
        private static string CheckStoredCodeEmpty(ref int state, ref int exitKind, ref int flags, ref object scratch, ref string result, CodeIDECSharpComponent component)
        {
            char[] empty = new char[0];
            // The array is kept in scratch so later steps can reach it. The comparison itself does
            // not depend on scratch.
            scratch = empty;
            // string equality compares contents. An empty StoredCode gives 1 * 1 + 7 = 8, and any
            // other value gives 7. A null StoredCode is not equal to the empty string, so it also
            // goes to step 7.
            var next = (component.StoredCode == new string(empty)
                ? 1
                : 0) * 1 + 7;
            state = next;
            // This step only branches, so the return value is the default (null). The step number
            // written above is what matters.
            return default(string);
        }
        /// <summary>
        /// Branches on whether the current package name has been set. The name is tested only for
        /// null, so an empty name counts as present.
        /// </summary>
        private static List<string>? CheckPackageName(ref int state, ref int exitKind, ref int flags, Exception caught, ref List<string> references, ref object scratch, ref CancellationToken cancellation, ref XDocument projectDocument, ref IEnumerator<KeyValuePair<string,string>> packageEnumerator, ref KeyValuePair<string,string> package, ref string packageName, ref string packageVersion, ref IEnumerator<ValueTuple<string,string>> referenceEnumerator, ref ValueTuple<string,string> referencePair, ref string referencePath, ref Exception exception, string projectPath, CodeIDECSharpComponent component)
        {
            // A non-null name gives 0 * 5 + 92 = 92, and a null name gives 97.
            var next = (packageName != null ? 0 : 1) * 5 + 92;
            state = next;
            return default(List<string>);
        }
        /// <summary>
        /// Branches on the access mode of the parameter being handled. Only tree access takes the
        /// first branch. Item and list access share the other branch.
        /// </summary>
        private static void CheckAccessIsTree(ref int state, ref int exitKind, ref int flags, Exception caught, ref object scratch, ref object[] inputValues, ref object[] outputValues, ref int inputIndex, ref int outputIndex, ref object value, ref Type listType, ref object list, ref MethodInfo addMethod, ref object[] addArguments, ref MethodInfo getMethod, ref object tree, ref Type treeType, ref object item, ref MethodInfo invokeMethod, ref object[] invokeArguments, ref object[] results, ref List<ScriptParameters.ParameterInfo> infos, ref int infoIndex, ref int paramIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception exception, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Tree access gives 0 * -1 * 1 + 227 = 227. Any other access gives (-1) * (-1) + 227 =
            // 228.
            var next = (access == GH_ParamAccess.tree ? 0 : -1) * -1 * 1 + 227;
            state = next;
        }
        /// <summary>
        /// Disposes the enumerator over the parameter info list and ends the routine with exitKind
        /// 3.
        /// </summary>
        private static void DisposeInfoEnumerator(ref int state, ref int exitKind, ref int flags, Exception caught, ref string code, ref Exception error, ref object scratch, ref bool changed, ref List<ScriptParameters.ParameterInfo> inputInfos, ref List<ScriptParameters.ParameterInfo> outputInfos, ref string header, ref List<ScriptParameters.ParameterInfo>.Enumerator infoEnumerator, ref ScriptParameters.ParameterInfo info, ref ScriptParameters.ParameterInfo previousInfo, ref string paramName, ref int paramIndex, ref string typeName, ref string description, ref string accessText, ref string optionalText, ref string defaultText, ref string line, ref int lineIndex, ref GH_ParamAccess access, ref string indent, ref int depth, ref string body, ref int bodyIndex, ref List<string> usings, ref List<string> extraUsings, ref string[] lines, ref int lineNumber, ref string trimmed, ref string usingLine, ref string wrapped, ref string footer, ref (int,int) span, ref string prefix, ref string suffix, ref XDocument projectDocument, ref IEnumerator<string>? referenceEnumerator, ref string? referencePath, ref string? referenceName, ref IEnumerator<ValueTuple<string,string>>? packageEnumerator, ref ValueTuple<string,string> package, ref string? packagePath, ref Exception? loadError, ref ScriptOptions? options, ref Script<object>? script, ref Compilation? compilation, ref IEnumerable<Diagnostic>? diagnostics, ref string? errorText, ref CancellationToken cancellation, ref ScriptState<object>? scriptState, ref MethodInfo? entryMethod, ref Exception exception, CodeIDECSharpComponent component)
        {

            // List<T>.Enumerator is a struct. Because it arrives by ref, Dispose acts on the
            // caller's own enumerator and not on a copy.
            infoEnumerator.Dispose();
            exitKind = 3;
        }
        /// <summary>
        /// Advances the file index and branches on whether any files are left in the array. It is
        /// the loop-back step of a scan over files.
        /// </summary>
        private static string? AdvanceFileIndex(ref int state, ref int exitKind, ref int flags, Exception caught, ref IReferenceResolution? resolution, ref object scratch, ref string directory, ref HashSet<string> seen, ref List<string> candidates, ref List<string>.Enumerator candidateEnumerator, ref List<string> found, ref List<string> missing, ref string[] files, ref int fileIndex, ref string file, ref string? resolved, ref List<string>.Enumerator resolvedEnumerator, ref string entry, ref List<string> sorted, ref List<string> filtered, ref string name, ref string extension, ref string fullPath, ref List<string> result, string? searchRoot)
        {
            // The index is written back through the ref parameter first, so the bound check and
            // later steps see the new value.
            var nextIndex = fileIndex + 1;
            fileIndex = nextIndex;
            // Files left give 1 * -6 + 276 = 270, and none left gives 276. For example, with
            // files.Length 3, going from index 1 to 2 leads to 270, and going from 2 to 3 leads to
            // 276.
            object next = (fileIndex < files.Length ? 1 : 0) * -6 + 276;
            state = (int)next;
            string? nothing = null;
            // This step only branches, so it returns null.
            return nothing;
        }
        /// <summary>
        /// Ends the routine with exitKind 0 and the result of the base class's Read for the given
        /// reader. It mirrors WriteBase and uses an instance helper for the same reason.
        /// </summary>
        private static bool ReadBase(ref int state, ref int exitKind, ref int flags, Exception caught, ref object scratch, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string? errorText, ref bool success, ref CancellationToken cancellation, ref ScriptState<object>? scriptState, ref MethodInfo? entryMethod, CodeIDECSharpComponent component, GH_IReader reader)
        {
            var read = component.ReadThroughBase(reader);
            exitKind = 0;
            return read;
        }
        /// <summary>
        /// Lets the static step call the base class's Read, because base access is only allowed in
        /// instance members.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }
        /// <summary>
        /// Runs the compiled script, stores its return value on the component, and branches on
        /// whether that value is null.
        /// </summary>
        private static void RunScript(ref int state, ref int exitKind, ref int flags, Exception caught, ref string code, ref Exception error, ref object scratch, ref bool changed, ref List<ScriptParameters.ParameterInfo> inputInfos, ref List<ScriptParameters.ParameterInfo> outputInfos, ref string header, ref List<ScriptParameters.ParameterInfo>.Enumerator infoEnumerator, ref ScriptParameters.ParameterInfo info, ref ScriptParameters.ParameterInfo previousInfo, ref string paramName, ref int paramIndex, ref string typeName, ref string description, ref string accessText, ref string optionalText, ref string defaultText, ref string line, ref int lineIndex, ref GH_ParamAccess access, ref string indent, ref int depth, ref string body, ref int bodyIndex, ref List<string> usings, ref List<string> extraUsings, ref string[] lines, ref int lineNumber, ref string trimmed, ref string usingLine, ref string wrapped, ref string footer, ref (int,int) span, ref string prefix, ref string suffix, ref XDocument projectDocument, ref IEnumerator<string>? referenceEnumerator, ref string? referencePath, ref string? referenceName, ref IEnumerator<ValueTuple<string,string>>? packageEnumerator, ref ValueTuple<string,string> package, ref string? packagePath, ref Exception? loadError, ref ScriptOptions? options, ref Script<object>? script, ref Compilation? compilation, ref IEnumerable<Diagnostic>? diagnostics, ref string? errorText, ref CancellationToken cancellation, ref ScriptState<object>? scriptState, ref MethodInfo? entryMethod, ref Exception exception, CodeIDECSharpComponent component)
        {
            // A default CancellationToken can never be cancelled, so the run cannot be stopped
            // through this token.
            cancellation = default(CancellationToken);
            // RunAsync gets null globals and a null catch predicate. Reading .Result blocks the
            // calling thread until the script finishes. A failure in the script surfaces here
            // wrapped in an AggregateException.
            scriptState = script.RunAsync(null, null, cancellation).Result;
            // ScriptResult is overwritten on every run, including with null when the script
            // returns nothing.
            component.ScriptResult = scriptState.ReturnValue;
            // A null result gives 1 * 2 + 381 = 383, and a non-null result gives 381.
            var next = (component.ScriptResult == null ? 1 : 0) * 2 + 381;
            state = next;
        }
        /// <summary>
        /// Tests the loop bound of the file scan without advancing the index. It serves as the
        /// loop's entry check, while AdvanceFileIndex handles later passes.
        /// </summary>
        private static string? CheckFileIndex(ref int state, ref int exitKind, ref int flags, Exception caught, ref IReferenceResolution? resolution, ref object scratch, ref string directory, ref HashSet<string> seen, ref List<string> candidates, ref List<string>.Enumerator candidateEnumerator, ref List<string> found, ref List<string> missing, ref string[] files, ref int fileIndex, ref string file, ref string? resolved, ref List<string>.Enumerator resolvedEnumerator, ref string entry, ref List<string> sorted, ref List<string> filtered, ref string name, ref string extension, ref string fullPath, ref List<string> result, string? searchRoot)
        {
            // An index inside the array gives 1 * -6 + 258 = 252, and an index at or past the end
            // gives 258. An empty files array therefore goes straight to 258 when the index starts
            // at 0.
            object next = (fileIndex < files.Length ? 1 : 0) * -6 + 258;
            state = (int)next;
            string? nothing = null;
            return nothing;
        }
        /// <summary>
        /// Moves the reference enumerator forward once and branches on whether an element is
        /// available.
        /// </summary>
        private static List<string>? MoveNextReference(ref int state, ref int exitKind, ref int flags, Exception caught, ref List<string> references, ref object scratch, ref CancellationToken cancellation, ref XDocument projectDocument, ref IEnumerator<KeyValuePair<string,string>> packageEnumerator, ref KeyValuePair<string,string> package, ref string packageName, ref string packageVersion, ref IEnumerator<ValueTuple<string,string>> referenceEnumerator, ref ValueTuple<string,string> referencePair, ref string referencePath, ref Exception exception, string projectPath, CodeIDECSharpComponent component)
        {
            // MoveNext returning true gives 1 * -5 + 110 = 105, and false gives 110. The call
            // changes the enumerator's position, so this step must not run twice for one element.
            var next = (referenceEnumerator.MoveNext() ? 1 : 0) * -5 + 110;
            state = next;
            return default(List<string>);
        }
        /// <summary>
        /// Disposes the package enumerator and ends the routine with exitKind 3.
        /// </summary>
        private static void DisposePackageEnumerator(ref int state, ref int exitKind, ref int flags, Exception caught, ref string code, ref Exception error, ref object scratch, ref bool changed, ref List<ScriptParameters.ParameterInfo> inputInfos, ref List<ScriptParameters.ParameterInfo> outputInfos, ref string header, ref List<ScriptParameters.ParameterInfo>.Enumerator infoEnumerator, ref ScriptParameters.ParameterInfo info, ref ScriptParameters.ParameterInfo previousInfo, ref string paramName, ref int paramIndex, ref string typeName, ref string description, ref string accessText, ref string optionalText, ref string defaultText, ref string line, ref int lineIndex, ref GH_ParamAccess access, ref string indent, ref int depth, ref string body, ref int bodyIndex, ref List<string> usings, ref List<string> extraUsings, ref string[] lines, ref int lineNumber, ref string trimmed, ref string usingLine, ref string wrapped, ref string footer, ref (int,int) span, ref string prefix, ref string suffix, ref XDocument projectDocument, ref IEnumerator<string>? referenceEnumerator, ref string? referencePath, ref string? referenceName, ref IEnumerator<ValueTuple<string,string>>? packageEnumerator, ref ValueTuple<string,string> package, ref string? packagePath, ref Exception? loadError, ref ScriptOptions? options, ref Script<object>? script, ref Compilation? compilation, ref IEnumerable<Diagnostic>? diagnostics, ref string? errorText, ref CancellationToken cancellation, ref ScriptState<object>? scriptState, ref MethodInfo? entryMethod, ref Exception exception, CodeIDECSharpComponent component)
        {

            packageEnumerator.Dispose();
            exitKind = 3;
        }
        /// <summary>
        /// Starts the handling of one script method parameter taken from the parameter enumerator.
        /// It records the parameter's syntax node, name and semantic type, and resets the access
        /// mode to item before later steps inspect the type.
        /// </summary>
        private static List<ScriptParameters.ParameterInfo> ReadParameterSymbol(ref int state, ref int exitKind, ref int flags, ref List<ScriptParameters.ParameterInfo> infos, ref string code, ref string[] lines, ref object scratch, ref CancellationToken cancellation, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string,string> descriptions, ref string summary, ref XDocument documentation, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax currentParameter, ref SyntaxToken currentIdentifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess parameterAccess, ref INamedTypeSymbol namedParameterType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOptional, ref string description, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            // Current is only valid after a MoveNext that returned true on this enumerator.
            ParameterSyntax parameter = parameterEnumerator.Current;
            currentParameter = parameter;
            SyntaxToken identifier = currentParameter.Identifier;
            currentIdentifier = identifier;
            // The name is the identifier's source text, so a verbatim identifier such as @params
            // keeps its @ sign.
            string name = currentIdentifier.Text;
            parameterName = name;
            cancellation = default(CancellationToken);
            // The semantic model gives the declared parameter symbol, and its Type is the resolved
            // type. For example, List<Curve> becomes a named type whose type argument is Curve.
            ITypeSymbol declaredType = semanticModel.GetDeclaredSymbol(currentParameter, cancellation).Type;
            parameterType = declaredType;
            // Item access is the default. Later steps can change it to list or tree once they have
            // checked the type.
            GH_ParamAccess defaultAccess = GH_ParamAccess.item;
            parameterAccess = defaultAccess;
            // Array types and type parameters are not INamedTypeSymbol, so the cast gives null for
            // them.
            INamedTypeSymbol namedTypeSymbol = parameterType as INamedTypeSymbol;
            namedParameterType = namedTypeSymbol;
            // A null named type gives 1 * 1 + 153 = 154, and a named type gives 153.
            object next = (namedParameterType == null ? 1 : 0) * 1 + 153;
            state = (int)next;
            return default(List<ScriptParameters.ParameterInfo>);
        }
        /// <summary>
        /// Compiles the component's script source against its reference paths and branches on
        /// whether any error text was produced. The script is built but not run here.
        /// </summary>
        private static void CompileScript(ref int state, ref int exitKind, ref int flags, Exception caught, ref string code, ref Exception error, ref object scratch, ref bool changed, ref List<ScriptParameters.ParameterInfo> inputInfos, ref List<ScriptParameters.ParameterInfo> outputInfos, ref string header, ref List<ScriptParameters.ParameterInfo>.Enumerator infoEnumerator, ref ScriptParameters.ParameterInfo info, ref ScriptParameters.ParameterInfo previousInfo, ref string paramName, ref int paramIndex, ref string typeName, ref string description, ref string accessText, ref string optionalText, ref string defaultText, ref string line, ref int lineIndex, ref GH_ParamAccess access, ref string indent, ref int depth, ref string body, ref int bodyIndex, ref List<string> usings, ref List<string> extraUsings, ref string[] lines, ref int lineNumber, ref string trimmed, ref string usingLine, ref string wrapped, ref string footer, ref (int,int) span, ref string prefix, ref string suffix, ref XDocument projectDocument, ref IEnumerator<string>? referenceEnumerator, ref string? referencePath, ref string? referenceName, ref IEnumerator<ValueTuple<string,string>>? packageEnumerator, ref ValueTuple<string,string> package, ref string? packagePath, ref Exception? loadError, ref ScriptOptions? options, ref Script<object>? script, ref Compilation? compilation, ref IEnumerable<Diagnostic>? diagnostics, ref string? errorText, ref CancellationToken cancellation, ref ScriptState<object>? scriptState, ref MethodInfo? entryMethod, ref Exception exception, CodeIDECSharpComponent component)
        {
            // References are added by file path, on top of the default script options.
            options = ScriptOptions.Default.WithReferences((IEnumerable<string>)component.ReferencePaths);
            // No globals type and no assembly loader are passed, so the script cannot reference
            // host globals.
            script = Microsoft.CodeAnalysis.CSharp.Scripting.CSharpScript.Create<object>(component.ScriptSource, options, null, null);
            // GetCompilation builds a compilation for analysis without emitting or running
            // anything.
            compilation = ((Microsoft.CodeAnalysis.Scripting.Script)script).GetCompilation();
            diagnostics = component.GetErrorDiagnostics(compilation);
            // The diagnostics pass through GetErrorDiagnostics and then FormatDiagnostics, and the
            // result is a single error text.
            errorText = component.FormatDiagnostics(diagnostics);
            // Null or empty text gives 1 * 1 + 379 = 380, so a clean compile goes to step 380. Any
            // text gives 379.
            var next = (string.IsNullOrEmpty(errorText) ? 1 : 0) * 1 + 379;
            state = next;
        }
        /// <summary>
        /// Reads the current file's extension and branches on whether it is in the extension set.
        /// </summary>
        private static bool CheckExtension(ref int state, ref int exitKind, ref int flags, Exception caught, ref string directory, ref object scratch, ref HashSet<string> extensions, ref ExtensionScan.ScanState scanState, ref IEnumerator<string>? fileEnumerator, ref string file, ref string? extension, ref bool matched, CodeIDECSharpComponent component)
        {
            // Path.GetExtension includes the leading dot and returns an empty string when the name
            // has none. For example, "a.dll" gives ".dll".
            string fileExtension = Path.GetExtension(file);
            extension = fileExtension;
            // The set's own comparer decides whether case matters. A match gives 1 * 1 + 414 =
            // 415, and no match gives 414.
            object next = (extensions.Contains(extension) ? 1 : 0) * 1 + 414;
            state = (int)next;
            bool result = default(bool);
            return result;
        }
        /// <summary>
        /// Branches on whether the current parameter declares a default value in its syntax.
        /// </summary>
        private static List<ScriptParameters.ParameterInfo> CheckDefaultValue(ref int state, ref int exitKind, ref int flags, ref List<ScriptParameters.ParameterInfo> infos, ref string code, ref string[] lines, ref object scratch, ref CancellationToken cancellation, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string,string> descriptions, ref string summary, ref XDocument documentation, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax currentParameter, ref SyntaxToken currentIdentifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess parameterAccess, ref INamedTypeSymbol namedParameterType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOptional, ref string description, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            // Only a default value written in the source counts, such as int n = 3. A declared
            // default gives 163, and none gives 162.
            var next = (currentParameter.Default != null
                ? 1
                : 0) * 1 + 162;
            state = next;
            return default(List<ScriptParameters.ParameterInfo>);
        }
        /// <summary>
        /// Ends the routine with exitKind 0 and returns a ReferencePathIterator whose Owner is the
        /// component. The constructor argument -2 is passed as given.
        /// </summary>
        private static IEnumerable<string> EnumerateReferences(ref int state, ref int exitKind, ref int flags, CodeIDECSharpComponent component)
        {
            var iterator = new ReferencePathIterator(-2)
            {
                Owner = component
            };
            exitKind = 0;
            return iterator;
        }
        /// <summary>
        /// Branches on whether a file exists at the candidate path.
        /// </summary>
        private static void CheckFileExists(ref int state, ref int exitKind, ref int flags, Exception caught, ref string result, ref object scratch, ref string folder, ref string projectPath, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string,string>> packageEnumerator, ref KeyValuePair<string,string> package, ref string candidatePath, ref string rhinoCommonPath, ref string packageName, ref string packageVersion, CodeIDECSharpComponent component)
        {
            // File.Exists returns false for a null, empty or inaccessible path instead of
            // throwing. An existing file gives 1 * 14 + 56 = 70, and otherwise 56.
            var next = (File.Exists(candidatePath) ? 1 : 0) * 14 + 56;
            state = next;
        }
        /// <summary>
        /// Updates an existing output parameter in place from the info at outputInfoIndex, then
        /// goes to step 191. The parameter object is kept, so its place in the output list is kept
        /// too.
        /// </summary>
        private static void UpdateOutputParam(ref int state, ref int exitKind, ref int flags, ref List<ScriptParameters.ParameterInfo> inputInfos, ref List<ScriptParameters.ParameterInfo> outputInfos, ref int inputIndex, ref int inputInfoIndex, ref Type inputType, ref IGH_Param newInput, ref object scratch, ref IGH_Param oldInput, ref int outputIndex, ref int outputInfoIndex, ref Type outputType, ref IGH_Param oldOutput, ref IGH_Param newOutput, CodeIDECSharpComponent component)
        {
            // Name and NickName both take the info's name.
            component.Params.Output[outputIndex].Name = component.ParameterInfos[outputInfoIndex].Name;
            component.Params.Output[outputIndex].NickName = component.ParameterInfos[outputInfoIndex].Name;
            string description;
            // A null description is replaced by an empty string, so the parameter never receives
            // null.
            if (component.ParameterInfos[outputInfoIndex].Description == null)
            {
                char[] empty = new char[0];
                scratch = empty;
                description = new string(empty);
            }
            else
            {
                description = component.ParameterInfos[outputInfoIndex].Description;
            }
            component.Params.Output[outputIndex].Description = description;
            // The access mode comes from the info, which lets an output change between item, list
            // and tree.
            component.Params.Output[outputIndex].Access = component.ParameterInfos[outputInfoIndex].Access;
            // The change is announced after each parameter rather than once after the whole loop.
            component.Params.OnParametersChanged();
            state = 191;
        }
        /// <summary>
        /// Records the file location of the assembly that defines Rhino.Geometry.Curve, then goes
        /// to step 65. An assembly loaded from memory reports an empty Location.
        /// </summary>
        private static void GetRhinoCommonLocation(ref int state, ref int exitKind, ref int flags, Exception caught, ref string result, ref object scratch, ref string folder, ref string projectPath, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string,string>> packageEnumerator, ref KeyValuePair<string,string> package, ref string candidatePath, ref string rhinoCommonPath, ref string packageName, ref string packageVersion, CodeIDECSharpComponent component)
        {
            string location = typeof(Rhino.Geometry.Curve).Assembly.Location;
            rhinoCommonPath = location;
            state = 65;
        }
        /// <summary>
        /// Replaces the input parameter at inputIndex with a new instance of inputType that is
        /// configured from the info at inputInfoIndex, then goes to step 181.
        /// </summary>
        private static void ReplaceInputParam(ref int state, ref int exitKind, ref int flags, ref List<ScriptParameters.ParameterInfo> inputInfos, ref List<ScriptParameters.ParameterInfo> outputInfos, ref int inputIndex, ref int inputInfoIndex, ref Type inputType, ref IGH_Param newInput, ref object scratch, ref IGH_Param oldInput, ref int outputIndex, ref int outputInfoIndex, ref Type outputType, ref IGH_Param oldOutput, ref IGH_Param newOutput, CodeIDECSharpComponent component)
        {
            // The old parameter is removed first, so inserting the new one at the same index
            // leaves the other inputs in their places.
            component.Params.UnregisterInputParameter(component.Params.Input[inputIndex], true);
            // inputType needs a public parameterless constructor and must implement IGH_Param.
            // Otherwise this creation or the cast throws.
            newInput = (IGH_Param)Activator.CreateInstance(inputType);
            newInput.Name = component.ParameterInfos[inputInfoIndex].Name;
            newInput.NickName = component.ParameterInfos[inputInfoIndex].Name;
            string description;
            // A null description becomes an empty string, as it does for outputs.
            if (component.ParameterInfos[inputInfoIndex].Description == null)
            {
                char[] empty = new char[0];
                scratch = empty;
                description = new string(empty);
            }
            else
            {
                description = component.ParameterInfos[inputInfoIndex].Description;
            }
            newInput.Description = description;
            newInput.Access = component.ParameterInfos[inputInfoIndex].Access;
            // Unlike the output steps, inputs also copy the optional flag from the info.
            newInput.Optional = component.ParameterInfos[inputInfoIndex].IsOptional;
            // Registering at inputIndex puts the new parameter back where the old one was.
            component.Params.RegisterInputParam(newInput, inputIndex);
            state = 181;
        }
        /// <summary>
        /// Creates and appends a new output parameter from the info at outputInfoIndex, advances
        /// both indices, and loops while infos are left.
        /// </summary>
        private static void AddOutputParam(ref int state, ref int exitKind, ref int flags, ref List<ScriptParameters.ParameterInfo> inputInfos, ref List<ScriptParameters.ParameterInfo> outputInfos, ref int inputIndex, ref int inputInfoIndex, ref Type inputType, ref IGH_Param newInput, ref object scratch, ref IGH_Param oldInput, ref int outputIndex, ref int outputInfoIndex, ref Type outputType, ref IGH_Param oldOutput, ref IGH_Param newOutput, CodeIDECSharpComponent component)
        {
            newOutput = (IGH_Param)Activator.CreateInstance(outputType);
            newOutput.Name = component.ParameterInfos[outputInfoIndex].Name;
            newOutput.NickName = component.ParameterInfos[outputInfoIndex].Name;
            string description;
            // A null description becomes an empty string before it is assigned.
            if (component.ParameterInfos[outputInfoIndex].Description == null)
            {
                char[] empty = new char[0];
                scratch = empty;
                description = new string(empty);
            }
            else
            {
                description = component.ParameterInfos[outputInfoIndex].Description;
            }
            newOutput.Description = description;
            newOutput.Access = component.ParameterInfos[outputInfoIndex].Access;
            // RegisterOutputParam without an index appends to the end, so new outputs follow the
            // existing ones in info order.
            component.Params.RegisterOutputParam(newOutput);
            // Both indices move together, so the next output created lines up with the next info.
            outputIndex++;
            outputInfoIndex++;
            // The bound is the component's ParameterInfos count. For example, with 4 infos, moving
            // outputInfoIndex to 3 gives 1 * -9 + 194 = 185 and repeats the step, and moving it to
            // 4 gives 194.
            object next = (outputInfoIndex < component.ParameterInfos.Count ? 1 : 0) * -9 + 194;
            state = (int)next;
        }
        /// <summary>
        /// Branches on whether the using line being considered is already in the usings list, so
        /// that the same using is not added twice.
        /// </summary>
        private static void CheckUsingPresent(ref int state, ref int exitKind, ref int flags, Exception caught, ref string code, ref Exception error, ref object scratch, ref bool changed, ref List<ScriptParameters.ParameterInfo> inputInfos, ref List<ScriptParameters.ParameterInfo> outputInfos, ref string header, ref List<ScriptParameters.ParameterInfo>.Enumerator infoEnumerator, ref ScriptParameters.ParameterInfo info, ref ScriptParameters.ParameterInfo previousInfo, ref string paramName, ref int paramIndex, ref string typeName, ref string description, ref string accessText, ref string optionalText, ref string defaultText, ref string line, ref int lineIndex, ref GH_ParamAccess access, ref string indent, ref int depth, ref string body, ref int bodyIndex, ref List<string> usings, ref List<string> extraUsings, ref string[] lines, ref int lineNumber, ref string trimmed, ref string usingLine, ref string wrapped, ref string footer, ref (int,int) span, ref string prefix, ref string suffix, ref XDocument projectDocument, ref IEnumerator<string>? referenceEnumerator, ref string? referencePath, ref string? referenceName, ref IEnumerator<ValueTuple<string,string>>? packageEnumerator, ref ValueTuple<string,string> package, ref string? packagePath, ref Exception? loadError, ref ScriptOptions? options, ref Script<object>? script, ref Compilation? compilation, ref IEnumerable<Diagnostic>? diagnostics, ref string? errorText, ref CancellationToken cancellation, ref ScriptState<object>? scriptState, ref MethodInfo? entryMethod, ref Exception exception, CodeIDECSharpComponent component)
        {
            // List.Contains compares whole strings exactly, so a difference in spacing or case
            // counts as a different line. Present gives 347, and absent gives 346.
            object next = (usings.Contains(usingLine)
                ? 1
                : 0) * 1 + 346;
            state = (int)next;
        }
    }
}
