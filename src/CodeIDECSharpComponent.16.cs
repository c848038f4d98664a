/*
 * Holds single steps of the component's multi-step routines: compiling the script, collecting
 * references and packages, gathering source files, matching namespaces, moving data to outputs and
 * drawing previews. Most methods are static and receive a routine's working locals by ref. Each
 * does one small piece of work, then either writes the next step number into nextState or sets
 * action, sometimes with target, and returns a value. Methods with the same ref parameter list
 * belong to the same routine and share data only through those refs. So a step can rely only on
 * locals that earlier steps have set, such as the enumerators, the current line index or the
 * per-file line lists.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Xml.Linq;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Rhino;
using Rhino.Geometry;
using GH_IO.Serialization;
using System.Reflection;
using GhostWriter.Properties;
using System.Linq;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using System.Runtime.CompilerServices;





namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Loads parameters and script text for the compile routine. Of its many ref locals only
        /// scriptCode, action and target are written, and control leaves through action 3 with
        /// target 299 rather than through nextState.
        /// </summary>
        private static void CompileLoadSourceStep(ref int nextState, ref int action, ref int target, System.Exception pendingException, ref string scriptCode, ref System.Exception caughtError, ref object lockObject, ref bool success, ref System.Collections.Generic.List<ScriptParamParser.ScriptParam> parsedParams, ref System.Collections.Generic.List<ScriptParamParser.ScriptParam> scriptParams, ref string paramName, ref System.Collections.Generic.List<ScriptParamParser.ScriptParam>.Enumerator paramEnumerator, ref ScriptParamParser.ScriptParam currentParam, ref ScriptParamParser.ScriptParam paramCopy, ref string paramDescription, ref int paramIndex, ref string typeHint, ref string nickName, ref string description, ref string inputName, ref string typeName, ref string accessText, ref int inputIndex, ref GH_ParamAccess access, ref string outputName, ref int outputIndex, ref string outputTypeName, ref int outputCount, ref System.Collections.Generic.List<string> usingLines, ref System.Collections.Generic.List<string> bodyLines, ref string[] sourceLines, ref int lineIndex, ref string line, ref string trimmedLine, ref string wrappedCode, ref string header, ref (int, int) lineOffsets, ref string template, ref string projectPath, ref XDocument projectDocument, ref System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string referenceName, ref string referencePath, ref System.Collections.Generic.IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref System.Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref System.Collections.Generic.IEnumerable<Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref System.Exception compileError, CodeIDECSharpComponent component)
        {
            // ParseScriptParams runs before the file is read, so component.ScriptParams is already
            // replaced even if reading the source below throws.
            component.ScriptParams = component.ParseScriptParams();
            // Whatever ReadScriptSource returns is stored in scriptCode without any check here, so
            // a null or empty source passes on to the steps that follow.
            string source = component.ReadScriptSource(component.GetScriptFilePath());
            scriptCode = source;
            // The action and target pair is the only thing that moves control on from this step;
            // nextState keeps whatever value it had before.
            action = 3;
            target = 299;
        }
        /// <summary>
        /// Releases the reference enumerator in the references routine and sets action 3. The null
        /// it returns is only a placeholder; the routine's list is kept in the ref result, which
        /// this step does not touch.
        /// </summary>
        private static List<string> ReferencesDisposeStep(ref int nextState, ref int action, ref int target, System.Exception pendingException, ref List<string> result, ref object lockObject, ref System.Threading.CancellationToken cancellationToken, ref XDocument projectDocument, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> referenceEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> reference, ref string referenceName, ref string referencePath, ref System.Collections.Generic.IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref System.Exception error, string projectPath, CodeIDECSharpComponent component)
        {
            // referenceEnumerator must be non-null when this step runs, or this call throws
            // instead of disposing.
            referenceEnumerator.Dispose();
            action = 3;
            System.Collections.Generic.List<string> none = default;
            return none;
        }
        /// <summary>
        /// Compares the namespace at the enumerator's current position with name, using the shared
        /// matcher, and branches on the result.
        /// </summary>
        private static bool MatchNamespaceStep(ref int nextState, ref int action, ref int target, System.Exception pendingException, ref string name, ref object lockObject, ref HashSet<string> namespaces, ref NamespaceMatching.Matcher matcher, ref System.Collections.Generic.IEnumerator<string> namespaceEnumerator, ref string candidate, ref string match, ref bool found, CodeIDECSharpComponent component)
        {
            // Current is read without calling MoveNext, so an earlier step must already have moved
            // the enumerator onto an element.
            string current = namespaceEnumerator.Current;
            candidate = current;
            // A match gives 1 * 2 + 424 = 426 and no match gives 424. The candidate is stored in
            // either case, so it is still available after this step.
            int state = ((matcher.Matches(name, candidate) ? 1 : 0) * 2 + 424);
            nextState = state;
            bool none = default;
            return none;
        }
        /// <summary>
        /// Prepares the clipping box query. box is reset to BoundingBox.Empty first, so the empty
        /// box is the value left when there is no usable script instance.
        /// </summary>
        private static bool GetClippingBoxStep(ref int nextState, ref int action, ref int target, ref CodeIDEScriptBase script, ref BoundingBox box, CodeIDECSharpComponent component)
        {
            box = BoundingBox.Empty;
            // The as cast gives null instead of throwing when ScriptInstance is missing or is not
            // a CodeIDEScriptBase.
            CodeIDEScriptBase instance = component.ScriptInstance as CodeIDEScriptBase;
            script = instance;
            int branch;
            if (script != null) branch = 0; else { branch = 1; }
            // A script instance leads to 0 + 224 = 224, and a null one leads to 1 + 224 = 225.
            int state = (branch * 1 + 224);
            nextState = state;
            bool none = default;
            return none;
        }
        /// <summary>
        /// Starts work on the file the file enumerator points at. It reads all of its lines and
        /// gives the file new using and code lists, so lines from an earlier file never mix with
        /// this one.
        /// </summary>
        private static string ReadSourceFileStep(ref int nextState, ref int action, ref int target, System.Exception pendingException, ref SourceCollection collection, ref object lockObject, ref string sourceFolder, ref HashSet<string> seenUsings, ref System.Collections.Generic.List<string> sources, ref System.Collections.Generic.List<string>.Enumerator fileEnumerator, ref System.Collections.Generic.List<string> usingLines, ref System.Collections.Generic.List<string> codeLines, ref string[] lines, ref int lineIndex, ref string usingLine, ref string trimmedLine, ref System.Collections.Generic.List<string>.Enumerator usingEnumerator, ref string usingEntry, ref System.Collections.Generic.List<string> files, ref System.Collections.Generic.List<string> lineBuffer, ref string codeLine, ref string combined, ref string result, ref System.Collections.Generic.List<string> collected, string folder)
        {
            // ReadAllLines throws if the file is missing or cannot be read. An empty file gives a
            // zero-length array, which the line loop then has to handle.
            string[] fileLines = File.ReadAllLines(fileEnumerator.Current);
            List<string> newUsingLines = new List<string>();
            usingLines = newUsingLines;
            List<string> newCodeLines = new List<string>();
            codeLines = newCodeLines;
            string[] readLines = fileLines;
            lines = readLines;
            int start = 0;
            // lineIndex goes back to 0 so the scan of each new file starts at its first line, and
            // control then moves to step 268.
            lineIndex = start;
            nextState = 268;
            string none = default;
            return none;
        }
        /// <summary>
        /// Begins walking the using lines collected for the current file. List&lt;T&gt;.Enumerator
        /// is a struct, so it is stored in the ref usingEnumerator to keep one copy whose position
        /// later steps can move forward.
        /// </summary>
        private static string EnumerateUsingsStep(ref int nextState, ref int action, ref int target, System.Exception pendingException, ref SourceCollection collection, ref object lockObject, ref string sourceFolder, ref HashSet<string> seenUsings, ref System.Collections.Generic.List<string> sources, ref System.Collections.Generic.List<string>.Enumerator fileEnumerator, ref System.Collections.Generic.List<string> usingLines, ref System.Collections.Generic.List<string> codeLines, ref string[] lines, ref int lineIndex, ref string usingLine, ref string trimmedLine, ref System.Collections.Generic.List<string>.Enumerator usingEnumerator, ref string usingEntry, ref System.Collections.Generic.List<string> files, ref System.Collections.Generic.List<string> lineBuffer, ref string codeLine, ref string combined, ref string result, ref System.Collections.Generic.List<string> collected, string folder)
        {
            // The enumerator is taken over usingLines as the list stands now. Adding to that list
            // while it is being enumerated would make the next MoveNext throw
            // InvalidOperationException.
            System.Collections.Generic.List<string>.Enumerator enumerator = usingLines.GetEnumerator();
            usingEnumerator = enumerator;
            nextState = 270;
            string none = default;
            return none;
        }
        /// <summary>
        /// Moves the package enumerator forward. Another package gives 1 * -21 + 83 = 62, and the
        /// end of the sequence gives 83.
        /// </summary>
        private static void PackagesMoveNextStep(ref int nextState, ref int action, ref int target, System.Exception pendingException, ref string projectPath, ref object lockObject, ref string packageName, ref string version, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> packageEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> package, ref string packageId, ref string packageVersion, ref string packageFolder, ref string dllPath, CodeIDECSharpComponent component)
        {
            int state = ((packageEnumerator.MoveNext() ? 1 : 0) * -21 + 83);
            nextState = state;
        }
        /// <summary>
        /// Ends the method lookup with false through action 0; method, type and methodName are left
        /// as they are.
        /// </summary>
        private static bool MethodNotFoundStep(ref int nextState, ref int action, ref int target, ref MethodInfo method, Type type, string methodName)
        {
            bool result = false;
            action = 0;
            return result;
        }
        /// <summary>
        /// Leaves the compile routine's current block by setting action 6 alone, with no target and
        /// no other change.
        /// </summary>
        private static void CompileLeaveStep(ref int nextState, ref int action, ref int target, System.Exception pendingException, ref string scriptCode, ref System.Exception caughtError, ref object lockObject, ref bool success, ref System.Collections.Generic.List<ScriptParamParser.ScriptParam> parsedParams, ref System.Collections.Generic.List<ScriptParamParser.ScriptParam> scriptParams, ref string paramName, ref System.Collections.Generic.List<ScriptParamParser.ScriptParam>.Enumerator paramEnumerator, ref ScriptParamParser.ScriptParam currentParam, ref ScriptParamParser.ScriptParam paramCopy, ref string paramDescription, ref int paramIndex, ref string typeHint, ref string nickName, ref string description, ref string inputName, ref string typeName, ref string accessText, ref int inputIndex, ref GH_ParamAccess access, ref string outputName, ref int outputIndex, ref string outputTypeName, ref int outputCount, ref System.Collections.Generic.List<string> usingLines, ref System.Collections.Generic.List<string> bodyLines, ref string[] sourceLines, ref int lineIndex, ref string line, ref string trimmedLine, ref string wrappedCode, ref string header, ref (int, int) lineOffsets, ref string template, ref string projectPath, ref XDocument projectDocument, ref System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string referenceName, ref string referencePath, ref System.Collections.Generic.IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref System.Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref System.Collections.Generic.IEnumerable<Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref System.Exception compileError, CodeIDECSharpComponent component)
        {
            action = 6;
        }
        /// <summary>
        /// Checks whether method traces back to CodeIDEScriptBase. GetBaseDefinition follows
        /// overrides back to the first declaration, so the check is true for overrides of
        /// CodeIDEScriptBase members and for members declared on CodeIDEScriptBase itself. It is
        /// false for methods that first appear in the script class or elsewhere, including ones
        /// hidden with new. method must be non-null.
        /// </summary>
        private static bool IsScriptBaseOverrideStep(ref int nextState, ref int action, ref int target, ref MethodInfo method, Type type, string methodName)
        {
            bool result = method.GetBaseDefinition().DeclaringType == typeof(CodeIDEScriptBase);
            action = 0;
            return result;
        }
        /// <summary>
        /// Jumps straight back to step 77 in the packages routine without reading or changing any
        /// package state.
        /// </summary>
        private static void PackagesLoopStep(ref int nextState, ref int action, ref int target, System.Exception pendingException, ref string projectPath, ref object lockObject, ref string packageName, ref string version, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> packageEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> package, ref string packageId, ref string packageVersion, ref string packageFolder, ref string dllPath, CodeIDECSharpComponent component)
        {
            nextState = 77;
        }
        /// <summary>
        /// Closes one source file. Its code lines are joined with Environment.NewLine into a single
        /// entry in sources, so sources gets exactly one string per file, for example ["a", "b"]
        /// becomes "a" + NewLine + "b". A file with no code lines adds an empty string. More files
        /// then give 278 - 16 = 262, and the last file gives 278.
        /// </summary>
        private static string JoinFileCodeStep(ref int nextState, ref int action, ref int target, System.Exception pendingException, ref SourceCollection collection, ref object lockObject, ref string sourceFolder, ref HashSet<string> seenUsings, ref System.Collections.Generic.List<string> sources, ref System.Collections.Generic.List<string>.Enumerator fileEnumerator, ref System.Collections.Generic.List<string> usingLines, ref System.Collections.Generic.List<string> codeLines, ref string[] lines, ref int lineIndex, ref string usingLine, ref string trimmedLine, ref System.Collections.Generic.List<string>.Enumerator usingEnumerator, ref string usingEntry, ref System.Collections.Generic.List<string> files, ref System.Collections.Generic.List<string> lineBuffer, ref string codeLine, ref string combined, ref string result, ref System.Collections.Generic.List<string> collected, string folder)
        {
            sources.Add(string.Join(Environment.NewLine, (System.Collections.Generic.IEnumerable<string>)codeLines));
            int state = ((fileEnumerator.MoveNext() ? 1 : 0) * -16 + 278);
            nextState = state;
            string none = default;
            return none;
        }
        /// <summary>
        /// Leaves the current block of the references routine with action 3. The null return is a
        /// placeholder and result is left unchanged.
        /// </summary>
        private static List<string> ReferencesLeaveStep(ref int nextState, ref int action, ref int target, System.Exception pendingException, ref List<string> result, ref object lockObject, ref System.Threading.CancellationToken cancellationToken, ref XDocument projectDocument, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> referenceEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> reference, ref string referenceName, ref string referencePath, ref System.Collections.Generic.IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref System.Exception error, string projectPath, CodeIDECSharpComponent component)
        {
            action = 3;
            System.Collections.Generic.List<string> none = default;
            return none;
        }
        /// <summary>
        /// Only sends the replace routine to step 15; text, pattern, replacement and changed are
        /// not read or written.
        /// </summary>
        private static bool ReplaceTextStep(ref int nextState, ref int action, ref int target, System.Exception pendingException, ref string text, ref string pattern, ref string replacement, ref bool changed, ref string result, ref object lockObject, CodeIDECSharpComponent component, string input)
        {
            nextState = 15;
            bool none = default;
            return none;
        }
        /// <summary>
        /// Branches on the found flag that MarkClassFoundStep sets: found goes to 0 + 146 = 146,
        /// not found goes to 147.
        /// </summary>
        private static bool CheckClassFoundStep(ref int nextState, ref int action, ref int target, System.Exception pendingException, ref object lockObject, ref System.Threading.CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool found, ref bool derives, ref System.Collections.Generic.List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool result, ref System.Exception error, ref string message, string code)
        {
            int branch;
            if (found) branch = 0; else { branch = 1; }
            int state = (branch * 1 + 146);
            nextState = state;
            bool none = default;
            return none;
        }
        /// <summary>
        /// Branches on the component's error text. A null or empty ErrorMessage gives 204 and any
        /// other text gives 203, even if it is only whitespace.
        /// </summary>
        private static void CheckErrorMessageStep(ref int nextState, ref int action, ref int target, System.Exception pendingException, ref object lockObject, ref object[] inputs, ref object[] outputs, ref int paramIndex, ref int outputIndex, ref object value, ref System.Type valueType, ref object instance, ref System.Reflection.MethodInfo method, ref object[] arguments, ref System.Reflection.MethodInfo getter, ref object result, ref System.Type resultType, ref object item, ref System.Reflection.MethodInfo converter, ref object[] callArguments, ref object[] convertArguments, ref System.Collections.Generic.List<ScriptParamParser.ScriptParam> outputParams, ref int index, ref int count, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            int state = ((string.IsNullOrEmpty(component.ErrorMessage) ? 1 : 0) * 1 + 203);
            nextState = state;
        }
        /// <summary>
        /// Takes the current reference entry and tests whether its Value names an existing file.
        /// File.Exists returns false rather than throwing for null, empty or invalid paths and for
        /// directories. An existing file leads to 0 * 2 + 92 = 92 and anything else to 94.
        /// </summary>
        private static List<string> ReferencesCheckFileStep(ref int nextState, ref int action, ref int target, System.Exception pendingException, ref List<string> result, ref object lockObject, ref System.Threading.CancellationToken cancellationToken, ref XDocument projectDocument, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> referenceEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> reference, ref string referenceName, ref string referencePath, ref System.Collections.Generic.IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref System.Exception error, string projectPath, CodeIDECSharpComponent component)
        {
            System.Collections.Generic.KeyValuePair<string, string> current = referenceEnumerator.Current;
            reference = current;
            int branch;
            if (File.Exists(reference.Value)) branch = 0; else { branch = 1; }
            int state = (branch * 2 + 92);
            nextState = state;
            System.Collections.Generic.List<string> none = default;
            return none;
        }
        /// <summary>
        /// Leaves the source collection block with action 4 and target 275; the collected lists are
        /// left as they are.
        /// </summary>
        private static string CollectSourcesLeaveStep(ref int nextState, ref int action, ref int target, System.Exception pendingException, ref SourceCollection collection, ref object lockObject, ref string sourceFolder, ref HashSet<string> seenUsings, ref System.Collections.Generic.List<string> sources, ref System.Collections.Generic.List<string>.Enumerator fileEnumerator, ref System.Collections.Generic.List<string> usingLines, ref System.Collections.Generic.List<string> codeLines, ref string[] lines, ref int lineIndex, ref string usingLine, ref string trimmedLine, ref System.Collections.Generic.List<string>.Enumerator usingEnumerator, ref string usingEntry, ref System.Collections.Generic.List<string> files, ref System.Collections.Generic.List<string> lineBuffer, ref string codeLine, ref string combined, ref string result, ref System.Collections.Generic.List<string> collected, string folder)
        {
            action = 4;
            target = 275;
            string none = default;
            return none;
        }
        /// <summary>
        /// Branches on IsScriptChanged: a changed script goes to 56 and an unchanged one to 55.
        /// </summary>
        private static void CheckScriptChangedStep(ref int nextState, ref int action, ref int target, ref object lockObject, CodeIDECSharpComponent component)
        {
            int state = ((component.IsScriptChanged ? 1 : 0) * 1 + 55);
            nextState = state;
        }
        /// <summary>
        /// Routes by the access kind of the parameter at paramIndex, which must be a valid index
        /// into ScriptParams. For list access (1 - 1) * -1 + 195 = 195; for item or tree access (0
        /// - 1) * -1 + 195 = 196.
        /// </summary>
        private static void CheckListAccessStep(ref int nextState, ref int action, ref int target, System.Exception pendingException, ref object lockObject, ref object[] inputs, ref object[] outputs, ref int paramIndex, ref int outputIndex, ref object value, ref System.Type valueType, ref object instance, ref System.Reflection.MethodInfo method, ref object[] arguments, ref System.Reflection.MethodInfo getter, ref object result, ref System.Type resultType, ref object item, ref System.Reflection.MethodInfo converter, ref object[] callArguments, ref object[] convertArguments, ref System.Collections.Generic.List<ScriptParamParser.ScriptParam> outputParams, ref int index, ref int count, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            int state = ((component.ScriptParams[paramIndex].Access == GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 1 + 195;
            nextState = state;
        }
        /// <summary>
        /// Appends the current code line to lineBuffer and moves to the next source line. With
        /// lines.Length 3 and lineIndex 1, the index becomes 2 and the step goes to 1 * -6 + 287 =
        /// 281 to keep scanning. From lineIndex 2 it becomes 3 and the step goes to 287, ending the
        /// scan.
        /// </summary>
        private static string AddCodeLineStep(ref int nextState, ref int action, ref int target, System.Exception pendingException, ref SourceCollection collection, ref object lockObject, ref string sourceFolder, ref HashSet<string> seenUsings, ref System.Collections.Generic.List<string> sources, ref System.Collections.Generic.List<string>.Enumerator fileEnumerator, ref System.Collections.Generic.List<string> usingLines, ref System.Collections.Generic.List<string> codeLines, ref string[] lines, ref int lineIndex, ref string usingLine, ref string trimmedLine, ref System.Collections.Generic.List<string>.Enumerator usingEnumerator, ref string usingEntry, ref System.Collections.Generic.List<string> files, ref System.Collections.Generic.List<string> lineBuffer, ref string codeLine, ref string combined, ref string result, ref System.Collections.Generic.List<string> collected, string folder)
        {
            lineBuffer.Add(codeLine);
            int next = lineIndex + 1;
            lineIndex = next;
            int state = ((lineIndex < lines.Length ? 1 : 0) * -6 + 287);
            nextState = state;
            string none = default;
            return none;
        }
        /// <summary>
        /// Starts enumerating the files list and moves to step 288. As with the using enumerator,
        /// the struct enumerator is stored in the ref local so that later MoveNext calls advance
        /// this same copy.
        /// </summary>
        private static string EnumerateFilesStep(ref int nextState, ref int action, ref int target, System.Exception pendingException, ref SourceCollection collection, ref object lockObject, ref string sourceFolder, ref HashSet<string> seenUsings, ref System.Collections.Generic.List<string> sources, ref System.Collections.Generic.List<string>.Enumerator fileEnumerator, ref System.Collections.Generic.List<string> usingLines, ref System.Collections.Generic.List<string> codeLines, ref string[] lines, ref int lineIndex, ref string usingLine, ref string trimmedLine, ref System.Collections.Generic.List<string>.Enumerator usingEnumerator, ref string usingEntry, ref System.Collections.Generic.List<string> files, ref System.Collections.Generic.List<string> lineBuffer, ref string codeLine, ref string combined, ref string result, ref System.Collections.Generic.List<string> collected, string folder)
        {
            System.Collections.Generic.List<string>.Enumerator enumerator = files.GetEnumerator();
            fileEnumerator = enumerator;
            nextState = 288;
            string none = default;
            return none;
        }
        /// <summary>
        /// Adds usingLine to the current file's using list and moves to step 267. Nothing here
        /// checks for duplicates, and seenUsings is not touched.
        /// </summary>
        private static string AddUsingLineStep(ref int nextState, ref int action, ref int target, System.Exception pendingException, ref SourceCollection collection, ref object lockObject, ref string sourceFolder, ref HashSet<string> seenUsings, ref System.Collections.Generic.List<string> sources, ref System.Collections.Generic.List<string>.Enumerator fileEnumerator, ref System.Collections.Generic.List<string> usingLines, ref System.Collections.Generic.List<string> codeLines, ref string[] lines, ref int lineIndex, ref string usingLine, ref string trimmedLine, ref System.Collections.Generic.List<string>.Enumerator usingEnumerator, ref string usingEntry, ref System.Collections.Generic.List<string> files, ref System.Collections.Generic.List<string> lineBuffer, ref string codeLine, ref string combined, ref string result, ref System.Collections.Generic.List<string> collected, string folder)
        {
            usingLines.Add(usingLine);
            nextState = 267;
            string none = default;
            return none;
        }
        /// <summary>
        /// Branches on whether templatePath names an existing file: it goes to 30 if it does and to
        /// 29 otherwise, which includes a null or empty path.
        /// </summary>
        private static void CheckTemplateFileStep(ref int nextState, ref int action, ref int target, ref object lockObject, ref string templateName, ref string templateFolder, ref string folderPath, ref string baseName, ref string className, ref string namespaceName, ref string fileName, ref string templatePath, ref string templateText, ref string scriptName, ref string inputsText, ref string outputsText, ref string solveText, ref string previewText, ref string usingsText, ref string membersText, ref string headerText, ref string footerText, ref string guidText, ref string componentName, ref string category, ref string subCategory, ref Guid componentGuid, ref string iconPath, ref string description, ref string nickName, ref string result, string name, string folder, CodeIDECSharpComponent component)
        {
            int state = ((System.IO.File.Exists(templatePath) ? 1 : 0) * 1 + 29);
            nextState = state;
        }
        /// <summary>
        /// Bounds check for the output loop. With outputParams.Count 2, an index of 0 or 1 goes to
        /// 1 * -8 + 216 = 208, and an index of 2 goes to 216 and leaves the loop.
        /// </summary>
        private static void CheckOutputIndexStep(ref int nextState, ref int action, ref int target, System.Exception pendingException, ref object lockObject, ref object[] inputs, ref object[] outputs, ref int paramIndex, ref int outputIndex, ref object value, ref System.Type valueType, ref object instance, ref System.Reflection.MethodInfo method, ref object[] arguments, ref System.Reflection.MethodInfo getter, ref object result, ref System.Type resultType, ref object item, ref System.Reflection.MethodInfo converter, ref object[] callArguments, ref object[] convertArguments, ref System.Collections.Generic.List<ScriptParamParser.ScriptParam> outputParams, ref int index, ref int count, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            int state = ((index < outputParams.Count ? 1 : 0) * -8 + 216);
            nextState = state;
        }
        /// <summary>
        /// Finishes the preview call with false through action 0 without touching the script or the
        /// preview args.
        /// </summary>
        private static bool NoPreviewStep(ref int nextState, ref int action, ref int target, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            bool result = false;
            action = 0;
            return result;
        }
        /// <summary>
        /// Reads the same found flag as CheckClassFoundStep but sends it elsewhere: found goes to 1
        /// * 2 + 143 = 145 and not found goes to 143.
        /// </summary>
        private static bool CheckClassFoundBranchStep(ref int nextState, ref int action, ref int target, System.Exception pendingException, ref object lockObject, ref System.Threading.CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool found, ref bool derives, ref System.Collections.Generic.List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool result, ref System.Exception error, ref string message, string code)
        {
            int state = ((found ? 1 : 0) * 2 + 143);
            nextState = state;
            bool none = default;
            return none;
        }
        /// <summary>
        /// Records one resolved reference path on the component, then moves to step 371. This step
        /// does no duplicate or existence check before adding.
        /// </summary>
        private static void CompileAddReferenceStep(ref int nextState, ref int action, ref int target, System.Exception pendingException, ref string scriptCode, ref System.Exception caughtError, ref object lockObject, ref bool success, ref System.Collections.Generic.List<ScriptParamParser.ScriptParam> parsedParams, ref System.Collections.Generic.List<ScriptParamParser.ScriptParam> scriptParams, ref string paramName, ref System.Collections.Generic.List<ScriptParamParser.ScriptParam>.Enumerator paramEnumerator, ref ScriptParamParser.ScriptParam currentParam, ref ScriptParamParser.ScriptParam paramCopy, ref string paramDescription, ref int paramIndex, ref string typeHint, ref string nickName, ref string description, ref string inputName, ref string typeName, ref string accessText, ref int inputIndex, ref GH_ParamAccess access, ref string outputName, ref int outputIndex, ref string outputTypeName, ref int outputCount, ref System.Collections.Generic.List<string> usingLines, ref System.Collections.Generic.List<string> bodyLines, ref string[] sourceLines, ref int lineIndex, ref string line, ref string trimmedLine, ref string wrappedCode, ref string header, ref (int, int) lineOffsets, ref string template, ref string projectPath, ref XDocument projectDocument, ref System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string referenceName, ref string referencePath, ref System.Collections.Generic.IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref System.Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref System.Collections.Generic.IEnumerable<Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref System.Exception compileError, CodeIDECSharpComponent component)
        {
            component.ReferencePaths.Add(referencePath);
            nextState = 371;
        }
        /// <summary>
        /// Builds the script file path. The component identifier is joined to a three-character
        /// suffix whose characters come from XOR of constant pairs, and the result goes inside
        /// GetScriptFolderPath. nameChars holds the same array as chars, so the writes made through
        /// the cast fill the array that new string(chars) then reads. The result is returned
        /// directly through action 0.
        /// </summary>
        private static string BuildScriptFilePath(ref int nextState, ref int action, ref int target, ref object nameChars, ref string fileName, CodeIDECSharpComponent component)
        {
            string identifier = component.GetComponentIdentifier;
            char[] chars = new char[3];
            object charsObject = chars;
            nameChars = charsObject;
            ((char[])nameChars)[0] = unchecked((char)(20u ^ 58u));
            ((char[])nameChars)[1] = unchecked((char)(163u ^ 192u));
            ((char[])nameChars)[2] = unchecked((char)(47u ^ 92u));
            // new string(chars) copies the array only after all three characters have been
            // written, so changes to nameChars after this line do not affect name.
            string name = string.Concat(identifier, new string(chars));
            fileName = name;
            // Path.Combine puts a separator between folder and file name only when the folder does
            // not already end with one.
            string path = Path.Combine(component.GetScriptFolderPath(), fileName);
            action = 0;
            return path;
        }
        /// <summary>
        /// Hands deserialization to ReadFromBase and returns its result through action 0, so
        /// failure is reported as the base read's false.
        /// </summary>
        private static bool ReadBaseStep(ref int nextState, ref int action, ref int target, System.Exception pendingException, ref object lockObject, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref System.Collections.Generic.IEnumerable<Diagnostic> diagnostics, ref string errorText, ref bool success, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
        {
            bool result = component.ReadFromBase(reader);
            action = 0;
            return result;
        }
        /// <summary>
        /// Gives the static ReadBaseStep access to base.Read, because base calls can only be made
        /// from instance members of this class.
        /// </summary>
        private bool ReadFromBase(GH_IReader reader)
        {
            return base.Read(reader);
        }
        /// <summary>
        /// Draws the script's viewport meshes and returns true. script must already be non-null
        /// from an earlier step, because it is used here without a check.
        /// </summary>
        private static bool DrawMeshesStep(ref int nextState, ref int action, ref int target, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            script.DrawViewportMeshes(args);
            bool result = true;
            action = 0;
            return result;
        }
        /// <summary>
        /// Leaves the packages block with action 4 and target 87.
        /// </summary>
        private static void PackagesLeaveStep(ref int nextState, ref int action, ref int target, System.Exception pendingException, ref string projectPath, ref object lockObject, ref string packageName, ref string version, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> packageEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> package, ref string packageId, ref string packageVersion, ref string packageFolder, ref string dllPath, CodeIDECSharpComponent component)
        {
            action = 4;
            target = 87;
        }
        /// <summary>
        /// Sets found to true and returns to step 142, where the class check reads the flag again.
        /// </summary>
        private static bool MarkClassFoundStep(ref int nextState, ref int action, ref int target, System.Exception pendingException, ref object lockObject, ref System.Threading.CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool found, ref bool derives, ref System.Collections.Generic.List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool result, ref System.Exception error, ref string message, string code)
        {
            bool isFound = true;
            found = isFound;
            nextState = 142;
            bool none = default;
            return none;
        }
        /// <summary>
        /// Chooses the next step from the access kind of the input at inputIndex, with 397 as the
        /// base. Item (0) gives 397, list (1) gives 398 and tree (2) gives 399. Any value that is
        /// negative or above 2 fails the unsigned check and is reduced to 3, for example 5 - (5 -
        /// 3) = 3, which gives 400.
        /// </summary>
        private static void CompileParamAccessStep(ref int nextState, ref int action, ref int target, System.Exception pendingException, ref string scriptCode, ref System.Exception caughtError, ref object lockObject, ref bool success, ref System.Collections.Generic.List<ScriptParamParser.ScriptParam> parsedParams, ref System.Collections.Generic.List<ScriptParamParser.ScriptParam> scriptParams, ref string paramName, ref System.Collections.Generic.List<ScriptParamParser.ScriptParam>.Enumerator paramEnumerator, ref ScriptParamParser.ScriptParam currentParam, ref ScriptParamParser.ScriptParam paramCopy, ref string paramDescription, ref int paramIndex, ref string typeHint, ref string nickName, ref string description, ref string inputName, ref string typeName, ref string accessText, ref int inputIndex, ref GH_ParamAccess access, ref string outputName, ref int outputIndex, ref string outputTypeName, ref int outputCount, ref System.Collections.Generic.List<string> usingLines, ref System.Collections.Generic.List<string> bodyLines, ref string[] sourceLines, ref int lineIndex, ref string line, ref string trimmedLine, ref string wrappedCode, ref string header, ref (int, int) lineOffsets, ref string template, ref string projectPath, ref XDocument projectDocument, ref System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string referenceName, ref string referencePath, ref System.Collections.Generic.IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref System.Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref System.Collections.Generic.IEnumerable<Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref System.Exception compileError, CodeIDECSharpComponent component)
        {
            GH_ParamAccess paramAccess = scriptParams[inputIndex].Access;
            access = paramAccess;
            int state = (int)access;
            state = (state - (((uint)state > 2u) ? 1 : 0) * (state - 3) + 397);
            nextState = state;
        }
    }
}
