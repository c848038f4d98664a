/*
 * Holds single steps of several larger routines of the Grasshopper C# script component, each
 * written as a static method that receives its routine's locals by ref so that whatever it writes
 * is seen by the step that runs after it. A step either picks what comes next by writing an
 * integer into nextState, often from one test such as a MoveNext call or a flag, or finishes by
 * writing exitState. Return values are mostly default or false placeholders, and the real results
 * travel in the ref locals; only ReturnErrorMessage and ReadAgentsTemplate hand back a real
 * string. The steps cover checking a parsed script for its class, walking method parameters with
 * Roslyn, assembling source files and search paths, moving values in and out through
 * IGH_DataAccess, restoring state after a read, and loading a text template from the resources.
 * Because locals are shared by reference, the enumerator steps need a live enumerator in the slot
 * they advance or dispose.
 */
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

using MethodEntry = GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage;
using ParameterIndex = GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.IsFaultedgetLocalIndex;
using PathScope = GhostWriter.CodeIDECSharpComponent.BaseUtcOffsetTOKENUSER;


namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Adds no setup of its own; all initialisation comes from the CodeIDEBaseComponent
        /// constructor it chains to.
        /// </summary>
        public CodeIDECSharpComponent() : base()
        { }

        #region Diagnostics
        /// <summary>
        /// Final step of a diagnostics routine: it hands back whatever text is already in
        /// errorMessage and writes 0 to exitState. The diagnostics sequence and the other ref
        /// locals are neither read nor changed, so the message has to be built by earlier steps
        /// before this one runs.
        /// </summary>
        private static string ReturnErrorMessage(
            ref int nextState,
            ref int exitState,
            ref int resumeState,
            ref List<Diagnostic> errors,
            ref object boxedValue,
            ref string errorMessage,
            ref DefaultInterpolatedStringHandler messageText,
            IEnumerable<Diagnostic> diagnostics)
        {
            string message = errorMessage;
            exitState = 0;
            return message;
        }

        /// <summary>
        /// Branch step after a scan of class declarations: classFound, which this step only reads,
        /// decides between the found path (146) and the not-found path (147). Nothing is read from
        /// source, tree or model here.
        /// </summary>
        private static bool CheckScriptClassFound(
            ref int nextState,
            ref int exitState,
            ref int resumeState,
            Exception pendingException,
            ref object boxedValue,
            ref CancellationToken cancellation,
            ref SyntaxTree tree,
            ref SyntaxNode root,
            ref MetadataReferenceProperties referenceProperties,
            ref SemanticModel model,
            ref INamedTypeSymbol baseType,
            ref bool classFound,
            ref bool isDerived,
            ref List<ClassDeclarationSyntax>.Enumerator classEnumerator,
            ref ClassDeclarationSyntax classDeclaration,
            ref INamedTypeSymbol classSymbol,
            ref INamedTypeSymbol currentBase,
            ref bool hasErrors,
            ref Exception error,
            ref string className,
            string source)
        {
            nextState = classFound ? 146 : 147;
            // Returning false does not mean that no class was found; the outcome is carried only
            // by nextState.
            return false;
        }
        #endregion

        #region Source Files
        /// <summary>
        /// Cleanup step of the source-assembly routine: it releases pairEnumerator, the enumerator
        /// over (string, string) pairs, and ends with exitState 3. The pairEnumerator slot must
        /// hold a live enumerator; a null there throws NullReferenceException before exitState is
        /// set.
        /// </summary>
        private static void DisposePairEnumerator(
            ref int nextState,
            ref int exitState,
            ref int resumeState,
            Exception pendingException,
            ref string scriptSource,
            ref Exception caughtError,
            ref object boxedValue,
            ref bool hasErrors,
            ref List<MethodEntry> methods,
            ref List<MethodEntry> selectedMethods,
            ref string methodName,
            ref List<MethodEntry>.Enumerator methodEnumerator,
            ref MethodEntry method,
            ref MethodEntry currentMethod,
            ref DefaultInterpolatedStringHandler signatureText,
            ref string signature,
            ref int parameterCount,
            ref string parameterName,
            ref string parameterType,
            ref string accessName,
            ref string defaultValue,
            ref DefaultInterpolatedStringHandler inputText,
            ref DefaultInterpolatedStringHandler outputText,
            ref DefaultInterpolatedStringHandler typeText,
            ref string inputName,
            ref DefaultInterpolatedStringHandler registerText,
            ref DefaultInterpolatedStringHandler assignText,
            ref DefaultInterpolatedStringHandler callText,
            ref string outputName,
            ref int outputIndex,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler getterText,
            ref DefaultInterpolatedStringHandler setterText,
            ref string getterCall,
            ref int inputIndex,
            ref DefaultInterpolatedStringHandler wrapperText,
            ref string wrapperCode,
            ref int lineIndex,
            ref List<string> usings,
            ref List<string> bodyLines,
            ref string[] lines,
            ref int lineCount,
            ref string line,
            ref string trimmedLine,
            ref string directive,
            ref string reference,
            ref (int, int) span,
            ref DefaultInterpolatedStringHandler messageText,
            ref string projectPath,
            ref string projectFile,
            ref XDocument project,
            ref IEnumerator<string> includeEnumerator,
            ref string include,
            ref string includePath,
            ref IEnumerator<(string, string)> pairEnumerator,
            ref (string, string) pair,
            ref string sourceFileName,
            ref Exception loadError,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string errorMessage,
            ref CancellationToken cancellation,
            ref ScriptState<object> scriptState,
            ref MethodInfo entryMethod,
            ref Exception runError,
            CodeIDECSharpComponent component)
        {
            // Dispose runs before exitState is written, so if disposing throws, exit code 3 is
            // never recorded.
            pairEnumerator.Dispose();
            exitState = 3;
        }

        /// <summary>
        /// Loop head for walking a method's parameter list with Roslyn: each call advances
        /// parameterEnumerator by one parameter and sends control to 167 while parameters remain,
        /// or to 180 once the list is used up. Example: for a method with two parameters, three
        /// calls go to 167, 167, then 180.
        /// </summary>
        private static List<MethodEntry> MoveToNextParameter(
            ref int nextState,
            ref int exitState,
            ref int resumeState,
            ref List<MethodEntry> result,
            ref string source,
            ref string[] lines,
            ref object boxedValue,
            ref CancellationToken cancellation,
            ref SyntaxTree tree,
            ref SyntaxNode root,
            ref MetadataReferenceProperties referenceProperties,
            ref SemanticModel model,
            ref MethodDeclarationSyntax declaration,
            ref Dictionary<string, string> documentation,
            ref string documentationXml,
            ref XDocument documentationDocument,
            ref SeparatedSyntaxList<ParameterSyntax> parameters,
            ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator,
            ref ParameterSyntax parameter,
            ref SyntaxToken identifier,
            ref string parameterName,
            ref ITypeSymbol parameterType,
            ref GH_ParamAccess access,
            ref INamedTypeSymbol namedType,
            ref ImmutableArray<ITypeSymbol> typeArguments,
            ref bool isOutput,
            ref string typeName,
            ref bool isRef,
            ref bool isOptional,
            CodeIDECSharpComponent component)
        {
            // SeparatedSyntaxList<T>.Enumerator is a struct, so taking it by ref is what lets
            // MoveNext advance the caller's enumerator; a copy taken from the same starting state
            // would land on the first parameter on every call and never reach 180.
            nextState = parameterEnumerator.MoveNext() ? 167 : 180;
            // result is left untouched; the returned null is only a placeholder.
            return default;
        }

        /// <summary>
        /// Step of the source-assembly routine that makes the component run EnsureScriptFiles, then
        /// continues at 297.
        /// </summary>
        private static void EnsureScriptFilesStep(
            ref int nextState,
            ref int exitState,
            ref int resumeState,
            Exception pendingException,
            ref string scriptSource,
            ref Exception caughtError,
            ref object boxedValue,
            ref bool hasErrors,
            ref List<MethodEntry> methods,
            ref List<MethodEntry> selectedMethods,
            ref string methodName,
            ref List<MethodEntry>.Enumerator methodEnumerator,
            ref MethodEntry method,
            ref MethodEntry currentMethod,
            ref DefaultInterpolatedStringHandler signatureText,
            ref string signature,
            ref int parameterCount,
            ref string parameterName,
            ref string parameterType,
            ref string accessName,
            ref string defaultValue,
            ref DefaultInterpolatedStringHandler inputText,
            ref DefaultInterpolatedStringHandler outputText,
            ref DefaultInterpolatedStringHandler typeText,
            ref string inputName,
            ref DefaultInterpolatedStringHandler registerText,
            ref DefaultInterpolatedStringHandler assignText,
            ref DefaultInterpolatedStringHandler callText,
            ref string outputName,
            ref int outputIndex,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler getterText,
            ref DefaultInterpolatedStringHandler setterText,
            ref string getterCall,
            ref int inputIndex,
            ref DefaultInterpolatedStringHandler wrapperText,
            ref string wrapperCode,
            ref int lineIndex,
            ref List<string> usings,
            ref List<string> bodyLines,
            ref string[] lines,
            ref int lineCount,
            ref string line,
            ref string trimmedLine,
            ref string directive,
            ref string reference,
            ref (int, int) span,
            ref DefaultInterpolatedStringHandler messageText,
            ref string projectPath,
            ref string projectFile,
            ref XDocument project,
            ref IEnumerator<string> includeEnumerator,
            ref string include,
            ref string includePath,
            ref IEnumerator<(string, string)> pairEnumerator,
            ref (string, string) pair,
            ref string sourceFileName,
            ref Exception loadError,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string errorMessage,
            ref CancellationToken cancellation,
            ref ScriptState<object> scriptState,
            ref MethodInfo entryMethod,
            ref Exception runError,
            CodeIDECSharpComponent component)
        {
            component.EnsureScriptFiles();
            // nextState is written only after EnsureScriptFiles returns, so an exception from it
            // leaves the previous next-step value in place.
            nextState = 297;
        }

        /// <summary>
        /// Changes nothing but the next-step value, jumping to 382; AddSourceFileName jumps to the
        /// same 382 after recording a file name, so both branches meet there.
        /// </summary>
        private static void ContinueAfterSource(
            ref int nextState,
            ref int exitState,
            ref int resumeState,
            Exception pendingException,
            ref string scriptSource,
            ref Exception caughtError,
            ref object boxedValue,
            ref bool hasErrors,
            ref List<MethodEntry> methods,
            ref List<MethodEntry> selectedMethods,
            ref string methodName,
            ref List<MethodEntry>.Enumerator methodEnumerator,
            ref MethodEntry method,
            ref MethodEntry currentMethod,
            ref DefaultInterpolatedStringHandler signatureText,
            ref string signature,
            ref int parameterCount,
            ref string parameterName,
            ref string parameterType,
            ref string accessName,
            ref string defaultValue,
            ref DefaultInterpolatedStringHandler inputText,
            ref DefaultInterpolatedStringHandler outputText,
            ref DefaultInterpolatedStringHandler typeText,
            ref string inputName,
            ref DefaultInterpolatedStringHandler registerText,
            ref DefaultInterpolatedStringHandler assignText,
            ref DefaultInterpolatedStringHandler callText,
            ref string outputName,
            ref int outputIndex,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler getterText,
            ref DefaultInterpolatedStringHandler setterText,
            ref string getterCall,
            ref int inputIndex,
            ref DefaultInterpolatedStringHandler wrapperText,
            ref string wrapperCode,
            ref int lineIndex,
            ref List<string> usings,
            ref List<string> bodyLines,
            ref string[] lines,
            ref int lineCount,
            ref string line,
            ref string trimmedLine,
            ref string directive,
            ref string reference,
            ref (int, int) span,
            ref DefaultInterpolatedStringHandler messageText,
            ref string projectPath,
            ref string projectFile,
            ref XDocument project,
            ref IEnumerator<string> includeEnumerator,
            ref string include,
            ref string includePath,
            ref IEnumerator<(string, string)> pairEnumerator,
            ref (string, string) pair,
            ref string sourceFileName,
            ref Exception loadError,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string errorMessage,
            ref CancellationToken cancellation,
            ref ScriptState<object> scriptState,
            ref MethodInfo entryMethod,
            ref Exception runError,
            CodeIDECSharpComponent component)
        {
            nextState = 382;
        }
        #endregion

        #region Search Paths
        /// <summary>
        /// Cleanup step of the search-path routine: it releases referenceEnumerator, ends with
        /// exitState 3 and returns null in place of a path list.
        /// </summary>
        private static string DisposeReferenceEnumerator(
            ref int nextState,
            ref int exitState,
            ref int resumeState,
            Exception pendingException,
            ref PathScope scope,
            ref object boxedValue,
            ref string projectDirectory,
            ref HashSet<string> knownPaths,
            ref List<string> references,
            ref List<string>.Enumerator referenceEnumerator,
            ref List<string> resolved,
            ref List<string> unresolved,
            ref string[] parts,
            ref int partIndex,
            ref string reference,
            ref string resolvedPath,
            ref List<string>.Enumerator pathEnumerator,
            ref string path,
            ref List<string> searchPaths,
            ref List<string> extraPaths,
            ref string fileName,
            ref string directory,
            ref string fullPath,
            ref List<string> combined,
            string basePath)
        {
            // List<string>.Enumerator is a struct held by ref, so the caller's own enumerator is
            // disposed here rather than a copy of it.
            referenceEnumerator.Dispose();
            exitState = 3;
            return default;
        }

        /// <summary>
        /// Loop tail for moving values between the script and IGH_DataAccess: it steps to the next
        /// entry and either loops back to 208 while entries remain or leaves for 216. Example: with
        /// entries.Count 3 and entryIndex 2 on entry, entryIndex becomes 3, 3 &lt; 3 is false, and
        /// control goes to 216.
        /// </summary>
        private static void MoveToNextEntry(
            ref int nextState,
            ref int exitState,
            ref int resumeState,
            Exception pendingException,
            ref object boxedValue,
            ref object[] inputs,
            ref object[] outputs,
            ref int inputIndex,
            ref int outputIndex,
            ref object instance,
            ref Type scriptType,
            ref object result,
            ref MethodInfo method,
            ref object[] invokeArguments,
            ref MethodInfo getter,
            ref object value,
            ref Type valueType,
            ref object converted,
            ref MethodInfo setter,
            ref object[] getterArguments,
            ref object[] setterArguments,
            ref List<MethodEntry> entries,
            ref int entryIndex,
            ref int position,
            ref GH_ParamAccess access,
            ref TargetInvocationException invocationError,
            ref Exception error,
            CodeIDECSharpComponent component,
            IGH_DataAccess dataAccess)
        {
            entryIndex = entryIndex + 1;
            // position advances together with entryIndex, so the gap between the two stays
            // whatever it was when the loop started.
            position = position + 1;
            // The test runs after the increment, so it decides only whether another iteration
            // follows, never whether the first one runs.
            nextState = entryIndex < entries.Count ? 208 : 216;
        }

        /// <summary>
        /// Opening step of the read routine: it moves on to 406 without touching reader, options or
        /// the script locals; the false return is a placeholder, not a read result.
        /// </summary>
        private static bool BeginRead(
            ref int nextState,
            ref int exitState,
            ref int resumeState,
            Exception pendingException,
            ref object boxedValue,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string source,
            ref bool hasErrors,
            ref CancellationToken cancellation,
            ref ScriptState<object> scriptState,
            ref MethodInfo entryMethod,
            CodeIDECSharpComponent component,
            GH_IReader reader)
        {
            nextState = 406;
            return false;
        }

        /// <summary>
        /// Cleanup step of the project-file routine: it disposes the object in the disposable slot,
        /// not nodeEnumerator itself, and ends with exitState 4. That slot must hold a non-null
        /// object when this runs, or the call throws NullReferenceException and exitState is not
        /// written.
        /// </summary>
        private static void DisposeNodeEnumerator(
            ref int nextState,
            ref int exitState,
            ref int resumeState,
            Exception pendingException,
            ref object boxedValue,
            ref string projectPath,
            ref string projectDirectory,
            ref string projectName,
            ref string projectText,
            ref XmlDocument document,
            ref XmlNode rootNode,
            ref string namespaceUri,
            ref bool changed,
            ref IEnumerator nodeEnumerator,
            ref XmlNode node,
            ref XmlAttribute includeAttribute,
            ref XmlNode itemGroup,
            ref IDisposable disposable,
            ref XmlElement element,
            ref XmlAttribute attribute,
            ref XmlElement reference,
            ref XmlElement hintPath,
            ref string path,
            ref Exception error,
            CodeIDECSharpComponent component)
        {
            disposable.Dispose();
            // Exit code 4 differs from the 3 written by DisposePairEnumerator and
            // DisposeReferenceEnumerator.
            exitState = 4;
        }

        /// <summary>
        /// Loop head over candidate paths: each call advances pathEnumerator and goes to 423 for
        /// the next path or to 427 when none remain. Example: with paths a and b, three calls go to
        /// 423, 423, then 427.
        /// </summary>
        private static bool MoveToNextPath(
            ref int nextState,
            ref int exitState,
            ref int resumeState,
            Exception pendingException,
            ref string path,
            ref object boxedValue,
            ref HashSet<string> knownPaths,
            ref ParameterIndex index,
            ref IEnumerator<string> pathEnumerator,
            ref string currentPath,
            ref string expandedPath,
            ref bool found,
            CodeIDECSharpComponent component)
        {
            // pathEnumerator is an interface reference, so MoveNext moves the same enumerator
            // object the caller holds.
            nextState = pathEnumerator.MoveNext() ? 423 : 427;
            return false;
        }

        /// <summary>
        /// Builds the ordered search-path list: knownPaths first, then a single entry made from a
        /// zero-length char array, then extraPaths, and branches on whether references has any
        /// items (294) or none (295). Example: knownPaths {A, B} and extraPaths [C] give a
        /// four-item list of A, B, the entry from the zero-length array, then C.
        /// </summary>
        private static string CombineSearchPaths(
            ref int nextState,
            ref int exitState,
            ref int resumeState,
            Exception pendingException,
            ref PathScope scope,
            ref object boxedValue,
            ref string projectDirectory,
            ref HashSet<string> knownPaths,
            ref List<string> references,
            ref List<string>.Enumerator referenceEnumerator,
            ref List<string> resolved,
            ref List<string> unresolved,
            ref string[] parts,
            ref int partIndex,
            ref string reference,
            ref string resolvedPath,
            ref List<string>.Enumerator pathEnumerator,
            ref string path,
            ref List<string> searchPaths,
            ref List<string> extraPaths,
            ref string fileName,
            ref string directory,
            ref string fullPath,
            ref List<string> combined,
            string basePath)
        {
            // A new list is made on every call, so any list already in combined is replaced, not
            // added to.
            combined = new List<string>();
            // knownPaths is a HashSet, so its paths arrive in the set's enumeration order, not
            // necessarily the order they were added, and without repeats.
            combined.AddRange(knownPaths);
            char[] emptyChars = new char[0];
            // boxedValue is overwritten with the char array, so whatever an earlier step left
            // there is lost.
            boxedValue = emptyChars;
            combined.Add(new string(emptyChars));
            // extraPaths is not checked against knownPaths, so a path present in both appears
            // twice in combined.
            combined.AddRange(extraPaths);
            nextState = references.Count > 0 ? 294 : 295;
            // The null return is a placeholder; the list built here is passed on through combined.
            return default;
        }
        #endregion

        #region Setup
        /// <summary>
        /// Step of the source-assembly routine that records sourceFileName in the component's
        /// FileSourceNameProcessorValid collection, then continues at 382, the same place
        /// ContinueAfterSource leads to.
        /// </summary>
        private static void AddSourceFileName(
            ref int nextState,
            ref int exitState,
            ref int resumeState,
            Exception pendingException,
            ref string scriptSource,
            ref Exception caughtError,
            ref object boxedValue,
            ref bool hasErrors,
            ref List<MethodEntry> methods,
            ref List<MethodEntry> selectedMethods,
            ref string methodName,
            ref List<MethodEntry>.Enumerator methodEnumerator,
            ref MethodEntry method,
            ref MethodEntry currentMethod,
            ref DefaultInterpolatedStringHandler signatureText,
            ref string signature,
            ref int parameterCount,
            ref string parameterName,
            ref string parameterType,
            ref string accessName,
            ref string defaultValue,
            ref DefaultInterpolatedStringHandler inputText,
            ref DefaultInterpolatedStringHandler outputText,
            ref DefaultInterpolatedStringHandler typeText,
            ref string inputName,
            ref DefaultInterpolatedStringHandler registerText,
            ref DefaultInterpolatedStringHandler assignText,
            ref DefaultInterpolatedStringHandler callText,
            ref string outputName,
            ref int outputIndex,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler getterText,
            ref DefaultInterpolatedStringHandler setterText,
            ref string getterCall,
            ref int inputIndex,
            ref DefaultInterpolatedStringHandler wrapperText,
            ref string wrapperCode,
            ref int lineIndex,
            ref List<string> usings,
            ref List<string> bodyLines,
            ref string[] lines,
            ref int lineCount,
            ref string line,
            ref string trimmedLine,
            ref string directive,
            ref string reference,
            ref (int, int) span,
            ref DefaultInterpolatedStringHandler messageText,
            ref string projectPath,
            ref string projectFile,
            ref XDocument project,
            ref IEnumerator<string> includeEnumerator,
            ref string include,
            ref string includePath,
            ref IEnumerator<(string, string)> pairEnumerator,
            ref (string, string) pair,
            ref string sourceFileName,
            ref Exception loadError,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string errorMessage,
            ref CancellationToken cancellation,
            ref ScriptState<object> scriptState,
            ref MethodInfo entryMethod,
            ref Exception runError,
            CodeIDECSharpComponent component)
        {
            component.FileSourceNameProcessorValid.Add(sourceFileName);
            // If Add throws, nextState is not advanced to 382.
            nextState = 382;
        }

        /// <summary>
        /// Branch step of the preview routine: the component's RequestedExecutionLevelgetEncoding
        /// flag sends control to 234 when true and to 233 when false. scriptInstance and
        /// previewArgs are not looked at, and false is a placeholder return.
        /// </summary>
        private static bool CheckPreviewFlag(
            ref int nextState,
            ref int exitState,
            ref int resumeState,
            ref CodeIDEScriptBase scriptInstance,
            CodeIDECSharpComponent component,
            IGH_PreviewArgs previewArgs)
        {
            nextState = component.RequestedExecutionLevelgetEncoding ? 234 : 233;
            return false;
        }

        /// <summary>
        /// Ends a method lookup with a not-found result: it returns false and writes exitState 0,
        /// leaving method holding whatever it held before rather than a match for methodName.
        /// </summary>
        private static bool MethodNotFound(
            ref int nextState,
            ref int exitState,
            ref int resumeState,
            ref MethodInfo method,
            Type scriptType,
            string methodName)
        {
            bool found = false;
            // Exit code 0 is also what ReturnErrorMessage, RestoreScriptState and
            // ReadAgentsTemplate write when they finish.
            exitState = 0;
            return found;
        }
        #endregion

        #region Invocation
        /// <summary>
        /// Branch step per entry: list access goes to 211, while item, tree and any other access
        /// value all go to 212.
        /// </summary>
        private static void CheckListAccess(
            ref int nextState,
            ref int exitState,
            ref int resumeState,
            Exception pendingException,
            ref object boxedValue,
            ref object[] inputs,
            ref object[] outputs,
            ref int inputIndex,
            ref int outputIndex,
            ref object instance,
            ref Type scriptType,
            ref object result,
            ref MethodInfo method,
            ref object[] invokeArguments,
            ref MethodInfo getter,
            ref object value,
            ref Type valueType,
            ref object converted,
            ref MethodInfo setter,
            ref object[] getterArguments,
            ref object[] setterArguments,
            ref List<MethodEntry> entries,
            ref int entryIndex,
            ref int position,
            ref GH_ParamAccess access,
            ref TargetInvocationException invocationError,
            ref Exception error,
            CodeIDECSharpComponent component,
            IGH_DataAccess dataAccess)
        {
            nextState = access == GH_ParamAccess.list ? 211 : 212;
        }

        /// <summary>
        /// Only jumps to 202; no other value changes.
        /// </summary>
        private static void ContinueInvocation(
            ref int nextState,
            ref int exitState,
            ref int resumeState,
            Exception pendingException,
            ref object boxedValue,
            ref object[] inputs,
            ref object[] outputs,
            ref int inputIndex,
            ref int outputIndex,
            ref object instance,
            ref Type scriptType,
            ref object result,
            ref MethodInfo method,
            ref object[] invokeArguments,
            ref MethodInfo getter,
            ref object value,
            ref Type valueType,
            ref object converted,
            ref MethodInfo setter,
            ref object[] getterArguments,
            ref object[] setterArguments,
            ref List<MethodEntry> entries,
            ref int entryIndex,
            ref int position,
            ref GH_ParamAccess access,
            ref TargetInvocationException invocationError,
            ref Exception error,
            CodeIDECSharpComponent component,
            IGH_DataAccess dataAccess)
        {
            nextState = 202;
        }

        /// <summary>
        /// Final step after a read: it calls RestoreDeserialisedFileContent and then
        /// RestoreDependencies on the component, in that order, then sets the
        /// GetIndexParametersTicks flag and ends with exitState 0.
        /// </summary>
        private static void RestoreScriptState(
            ref int nextState,
            ref int exitState,
            ref int resumeState,
            ref object boxedValue,
            CodeIDECSharpComponent component)
        {
            component.RestoreDeserialisedFileContent();
            component.RestoreDependencies();
            // The flag is set only after both restore calls return; if either throws,
            // GetIndexParametersTicks keeps its earlier value and exitState is not written.
            component.GetIndexParametersTicks = true;
            exitState = 0;
        }

        /// <summary>
        /// Branch step while typing a parameter: a generic named type such as List&lt;double&gt;
        /// goes to 170, and a non-generic one such as double goes to 169. namedType must be
        /// non-null here, or reading IsGenericType throws NullReferenceException.
        /// </summary>
        private static List<MethodEntry> CheckGenericType(
            ref int nextState,
            ref int exitState,
            ref int resumeState,
            ref List<MethodEntry> result,
            ref string source,
            ref string[] lines,
            ref object boxedValue,
            ref CancellationToken cancellation,
            ref SyntaxTree tree,
            ref SyntaxNode root,
            ref MetadataReferenceProperties referenceProperties,
            ref SemanticModel model,
            ref MethodDeclarationSyntax declaration,
            ref Dictionary<string, string> documentation,
            ref string documentationXml,
            ref XDocument documentationDocument,
            ref SeparatedSyntaxList<ParameterSyntax> parameters,
            ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator,
            ref ParameterSyntax parameter,
            ref SyntaxToken identifier,
            ref string parameterName,
            ref ITypeSymbol parameterType,
            ref GH_ParamAccess access,
            ref INamedTypeSymbol namedType,
            ref ImmutableArray<ITypeSymbol> typeArguments,
            ref bool isOutput,
            ref string typeName,
            ref bool isRef,
            ref bool isOptional,
            CodeIDECSharpComponent component)
        {
            nextState = namedType.IsGenericType ? 170 : 169;
            return default;
        }

        /// <summary>
        /// Sets up the invocation buffers: it filters the component's
        /// GetMethodFromDocumentPositionAggregateDictionary once with IsOutputEntry and once with
        /// IsInputEntry, sizes inputs and outputs to those counts and resets both cursors before
        /// control goes to 200. Example: three input entries and two output entries give inputs of
        /// length 3 and outputs of length 2, with every slot null.
        /// </summary>
        private static void PrepareArgumentArrays(
            ref int nextState,
            ref int exitState,
            ref int resumeState,
            Exception pendingException,
            ref object boxedValue,
            ref object[] inputs,
            ref object[] outputs,
            ref int inputIndex,
            ref int outputIndex,
            ref object instance,
            ref Type scriptType,
            ref object result,
            ref MethodInfo method,
            ref object[] invokeArguments,
            ref MethodInfo getter,
            ref object value,
            ref Type valueType,
            ref object converted,
            ref MethodInfo setter,
            ref object[] getterArguments,
            ref object[] setterArguments,
            ref List<MethodEntry> entries,
            ref int entryIndex,
            ref int position,
            ref GH_ParamAccess access,
            ref TargetInvocationException invocationError,
            ref Exception error,
            CodeIDECSharpComponent component,
            IGH_DataAccess dataAccess)
        {
            // The output entries are kept as a list, while the input list is built only so it can
            // be counted.
            List<MethodEntry> outputEntries = component.GetMethodFromDocumentPositionAggregateDictionary.Where(IsOutputEntry).ToList();
            // Each filter enumerates the collection separately, so an entry that passes both
            // filters gets a slot in both arrays, and one that passes neither gets a slot in
            // neither.
            inputs = new object[component.GetMethodFromDocumentPositionAggregateDictionary.Where(IsInputEntry).ToList().Count];
            outputs = new object[outputEntries.Count];
            // Both cursors restart at 0 on every call, so positions left over from an earlier run
            // of these steps are not carried over.
            inputIndex = 0;
            outputIndex = 0;
            nextState = 200;
        }
        #endregion

        #region Resources
        /// <summary>
        /// Loads the def_AGENTS resource bytes, decodes them as UTF-8 and returns the text with its
        /// outer whitespace trimmed, ending with exitState 0. It uses no component state. Example:
        /// a resource holding two spaces, then text, then a newline comes back as just the text.
        /// </summary>
        private static string ReadAgentsTemplate(
            ref int nextState,
            ref int exitState,
            ref int resumeState)
        {
            // Trim removes only leading and trailing whitespace; blank lines and indentation
            // inside the text are kept.
            string template = Encoding.UTF8.GetString(GhostWriter.Properties.Resources.def_AGENTS).Trim();
            exitState = 0;
            return template;
        }
        #endregion
    }
}
