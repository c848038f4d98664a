/*
 * Each static method here is one step of a larger routine on CodeIDECSharpComponent, run as a
 * state machine. The steps share their working data through ref parameters rather than fields. A
 * step reads and writes those shared locals, then picks the next step by writing a number into
 * state. Some steps finish instead by setting exitKind, sometimes with exitTarget. Branches are
 * written as arithmetic on a 0/1 flag rather than as if/else, so the two possible next states can
 * be read off each formula. Steps with the same long parameter list belong to the same routine and
 * see one another's values, so a maintainer must keep their order of calls intact.
 */
using Eto.Forms;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CSharp;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Loader;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Attribute = System.Attribute;
using ComboBox = Eto.Forms.ComboBox;
using ContextMenu = Eto.Forms.ContextMenu;
using CSharpCompilationOptions = Microsoft.CodeAnalysis.CSharp.CSharpCompilationOptions;
using Diagnostic = Microsoft.CodeAnalysis.Diagnostic;
using Dialog = Eto.Forms.Dialog;
using HasIdDS = GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS;
using XmlReader = System.Xml.XmlReader;

namespace GhostWriter
{
	public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
	{
        /// <summary>
        /// Looks for errors among the compiler diagnostics and records them in errors. It then
        /// routes the machine according to whether the list is empty. The string it returns is
        /// always null; the real outcome is the state it writes and the list left in errors.
        /// </summary>
        private static string CheckForCompileErrors(ref int state, ref int exitKind, ref int exitTarget, ref List<Diagnostic> errors, ref object scratch, ref string message, ref DefaultInterpolatedStringHandler messageBuilder, IEnumerable<Diagnostic> diagnostics)
        {
            int hasErrors;
            int nextState;
            List<Diagnostic> filtered;
            
            // Only diagnostics accepted by the predicate
            // WritersetCustomErrorsMode.SetSystemAclProtectiongetExceptionState.JitHelpersWindowsAccountName
            // are kept. ToList forces the filter to run once here, so later steps reuse a fixed
            // list instead of re-enumerating diagnostics.
            filtered = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(diagnostics, WritersetCustomErrorsMode.SetSystemAclProtectiongetExceptionState.JitHelpersWindowsAccountName));
            errors = filtered;
            {
                // An empty filtered list gives flag 0 and any entry gives 1, so an empty
                // diagnostics sequence counts as no errors.
                if (errors.Count == 0) hasErrors = 0; else {
                    hasErrors = 1;
                }
                // Flag 0 leads to state 268 and flag 1 to 269. For example, two filtered errors
                // give 1 * 1 + 268 = 269.
                nextState = hasErrors * 1 + 268;
                state = nextState;
                string result = default;
                return result;
            }
        }
        /// <summary>
        /// Opens the reference-resolution routine by jumping to state 304. None of its many ref
        /// locals are touched here; they exist so every step of that routine can share the same
        /// set.
        /// </summary>
        private static string BeginReferenceResolution(ref int state, ref int exitKind, ref int exitTarget, Exception pendingException, ref LoaderExceptionsStreamWriter writer, ref object scratch, ref string result, ref HashSet<string> seenAssemblies, ref List<string> assemblyNames, ref List<string>.Enumerator nameEnumerator, ref List<string> resolvedNames, ref List<string> missingNames, ref string[] parts, ref int partIndex, ref string part, ref string currentName, ref List<string>.Enumerator missingEnumerator, ref string missingName, ref List<string> loadedNames, ref List<string> failedNames, ref string assemblyPath, ref string fileName, ref string logLine, ref List<string> logLines, string source)
        {
            // The returned null is a placeholder; callers go by the new state, not the return
            // value.
            state = 304;
            string value = default;
            return value;
        }
        /// <summary>
        /// Final step of a routine working over input and output parameter lists. It only updates
        /// the component caption and signals that the routine has finished.
        /// </summary>
        private static void ShowScriptNameMessage(ref int state, ref int exitKind, ref int exitTarget, ref List<HasIdDS> inputs, ref List<HasIdDS> outputs, ref int inputIndex, ref int inputCount, ref Type inputParamType, ref IGH_Param inputParam, ref object scratch, ref IGH_Param existingInput, ref int outputIndex, ref int outputCount, ref Type outputParamType, ref IGH_Param outputParam, ref IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            // Message is the short text Grasshopper draws under the component, so the canvas shows
            // the current ScriptName. exitKind 0 is the value the finishing steps in this file set
            // when the routine ends normally.
            component.Message = component.ScriptName;           exitKind = 0;
        }
        /// <summary>
        /// Moves the shared parameter enumerator one item forward and branches on whether an item
        /// was found.
        /// </summary>
        private static void AdvanceParamEnumerator(ref int state, ref int exitKind, ref int exitTarget, Exception pendingException, ref string errorText, ref Exception caughtException, ref object scratch, ref bool succeeded, ref List<HasIdDS> inputParams, ref List<HasIdDS> parsedParams, ref string paramName, ref List<HasIdDS>.Enumerator paramEnumerator, ref HasIdDS currentParam, ref HasIdDS matchedParam, ref DefaultInterpolatedStringHandler logBuilder, ref string logText, ref int paramIndex, ref string inputName, ref string inputType, ref string outputName, ref string outputType, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler typeBuilder, ref string typeText, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler hintBuilder, ref DefaultInterpolatedStringHandler descriptionBuilder, ref string descriptionText, ref int index, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler nameBuilder, ref DefaultInterpolatedStringHandler signatureBuilder, ref string signatureText, ref int outputIndex, ref DefaultInterpolatedStringHandler summaryBuilder, ref string summaryText, ref int lineIndex, ref List<string> usingLines, ref List<string> bodyLines, ref string[] sourceLines, ref int sourceLineIndex, ref string sourceLine, ref string trimmedLine, ref string usingLine, ref string bodyLine, ref (int, int) lineRange, ref DefaultInterpolatedStringHandler wrapperBuilder, ref string wrapperSource, ref string docText, ref XDocument docXml, ref IEnumerator<string> referenceEnumerator, ref string currentReference, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) currentPackage, ref string packagePath, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorMessage, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            // MoveNext true gives 1 * -2 + 327 = 325, the state that handles the current item.
            // False gives 327, the state that runs once the list is exhausted. Because
            // paramEnumerator is a struct passed by ref, MoveNext advances the caller's stored
            // copy; copying it to a local first would lose the position.
            int nextState = (paramEnumerator.MoveNext() ? 1 : 0) * -2 + 327;
            state = nextState;
        }
        /// <summary>
        /// Entry step of the package-restore routine; it touches none of the shared locals and
        /// simply starts the machine at state 70.
        /// </summary>
        private static void EnterPackageRestore(ref int state, ref int exitKind, ref int exitTarget, Exception pendingException, ref string result, ref object scratch, ref string packageId, ref string packageVersion, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> packageEnumerator, ref KeyValuePair<string, string> currentPackage, ref string name, ref string version, ref string installPath, ref string message, ref DefaultInterpolatedStringHandler messageBuilder, CodeIDECSharpComponent component)
        {
                   // State 70 is the routine's first working step; changing this number reroutes
                   // the whole restore.
                   state = 70;
        }
        /// <summary>
        /// Sends the reference-resolution routine to state 286, shares the same signature as
        /// BeginReferenceResolution, and likewise returns only null.
        /// </summary>
        private static string RetryReferenceResolution(ref int state, ref int exitKind, ref int exitTarget, Exception pendingException, ref LoaderExceptionsStreamWriter writer, ref object scratch, ref string result, ref HashSet<string> seenAssemblies, ref List<string> assemblyNames, ref List<string>.Enumerator nameEnumerator, ref List<string> resolvedNames, ref List<string> missingNames, ref string[] parts, ref int partIndex, ref string part, ref string currentName, ref List<string>.Enumerator missingEnumerator, ref string missingName, ref List<string> loadedNames, ref List<string> failedNames, ref string assemblyPath, ref string fileName, ref string logLine, ref List<string> logLines, string source)
        {
            state = 286;
            string value = default;
            return value;
        }
        /// <summary>
        /// Creates the enumerable object that yields reference strings and hands it back at once.
        /// Nothing is enumerated during this step, so any work inside it runs only when the caller
        /// iterates.
        /// </summary>
        private static IEnumerable<string> CreateReferenceIterator(ref int state, ref int exitKind, ref int exitTarget, CodeIDECSharpComponent component)
        {
            // The constructor argument -2 is passed as given; the object's own code decides what
            // it means.
            DefaultIconCrossAppDomainData iterator = new DefaultIconCrossAppDomainData(-2);
            // The component is stored on the object so that iteration can reach the component's
            // data later.
            iterator.ErrorWrapperIIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGS = component;
            exitKind = 0;
            return iterator;
        }
        /// <summary>
        /// Advances the positional index over parsedParams and checks whether it is still in range.
        /// </summary>
        private static void AdvanceParamIndex(ref int state, ref int exitKind, ref int exitTarget, Exception pendingException, ref string errorText, ref Exception caughtException, ref object scratch, ref bool succeeded, ref List<HasIdDS> inputParams, ref List<HasIdDS> parsedParams, ref string paramName, ref List<HasIdDS>.Enumerator paramEnumerator, ref HasIdDS currentParam, ref HasIdDS matchedParam, ref DefaultInterpolatedStringHandler logBuilder, ref string logText, ref int paramIndex, ref string inputName, ref string inputType, ref string outputName, ref string outputType, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler typeBuilder, ref string typeText, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler hintBuilder, ref DefaultInterpolatedStringHandler descriptionBuilder, ref string descriptionText, ref int index, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler nameBuilder, ref DefaultInterpolatedStringHandler signatureBuilder, ref string signatureText, ref int outputIndex, ref DefaultInterpolatedStringHandler summaryBuilder, ref string summaryText, ref int lineIndex, ref List<string> usingLines, ref List<string> bodyLines, ref string[] sourceLines, ref int sourceLineIndex, ref string sourceLine, ref string trimmedLine, ref string usingLine, ref string bodyLine, ref (int, int) lineRange, ref DefaultInterpolatedStringHandler wrapperBuilder, ref string wrapperSource, ref string docText, ref XDocument docXml, ref IEnumerator<string> referenceEnumerator, ref string currentReference, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) currentPackage, ref string packagePath, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorMessage, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            int nextState;
            // The increment happens before the bounds check, so the index must sit one below the
            // next element to visit when this step runs.
            index++;
            {
                // While index < parsedParams.Count the machine goes to 7 * -1 + 356 = 349 for
                // another item; otherwise it goes to 356. For example, index 2 with Count 3
                // becomes 3, fails the test and leads to 356. An empty list always leads to 356.
                nextState = (index < parsedParams.Count ? 1 : 0) * -7 + 356;
                state = nextState;
            }
        }
        /// <summary>
        /// Must run before AdvanceParamEnumerator, which calls MoveNext on the enumerator stored
        /// here.
        /// </summary>
        private static void StartParamEnumeration(ref int state, ref int exitKind, ref int exitTarget, Exception pendingException, ref string errorText, ref Exception caughtException, ref object scratch, ref bool succeeded, ref List<HasIdDS> inputParams, ref List<HasIdDS> parsedParams, ref string paramName, ref List<HasIdDS>.Enumerator paramEnumerator, ref HasIdDS currentParam, ref HasIdDS matchedParam, ref DefaultInterpolatedStringHandler logBuilder, ref string logText, ref int paramIndex, ref string inputName, ref string inputType, ref string outputName, ref string outputType, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler typeBuilder, ref string typeText, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler hintBuilder, ref DefaultInterpolatedStringHandler descriptionBuilder, ref string descriptionText, ref int index, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler nameBuilder, ref DefaultInterpolatedStringHandler signatureBuilder, ref string signatureText, ref int outputIndex, ref DefaultInterpolatedStringHandler summaryBuilder, ref string summaryText, ref int lineIndex, ref List<string> usingLines, ref List<string> bodyLines, ref string[] sourceLines, ref int sourceLineIndex, ref string sourceLine, ref string trimmedLine, ref string usingLine, ref string bodyLine, ref (int, int) lineRange, ref DefaultInterpolatedStringHandler wrapperBuilder, ref string wrapperSource, ref string docText, ref XDocument docXml, ref IEnumerator<string> referenceEnumerator, ref string currentReference, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) currentPackage, ref string packagePath, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorMessage, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            // The enumerator is taken from parsedParams, so that list must not be changed while
            // later steps enumerate it.
            List<HasIdDS>.Enumerator enumerator = parsedParams.GetEnumerator();
            paramEnumerator = enumerator;
            // State 324 is the next step, which goes on to advance the new enumerator.
            state = 324;
        }
        /// <summary>
        /// Advances the shared package enumerator over name/path pairs and branches on the result.
        /// </summary>
        private static void AdvancePackageEnumerator(ref int state, ref int exitKind, ref int exitTarget, Exception pendingException, ref string errorText, ref Exception caughtException, ref object scratch, ref bool succeeded, ref List<HasIdDS> inputParams, ref List<HasIdDS> parsedParams, ref string paramName, ref List<HasIdDS>.Enumerator paramEnumerator, ref HasIdDS currentParam, ref HasIdDS matchedParam, ref DefaultInterpolatedStringHandler logBuilder, ref string logText, ref int paramIndex, ref string inputName, ref string inputType, ref string outputName, ref string outputType, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler typeBuilder, ref string typeText, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler hintBuilder, ref DefaultInterpolatedStringHandler descriptionBuilder, ref string descriptionText, ref int index, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler nameBuilder, ref DefaultInterpolatedStringHandler signatureBuilder, ref string signatureText, ref int outputIndex, ref DefaultInterpolatedStringHandler summaryBuilder, ref string summaryText, ref int lineIndex, ref List<string> usingLines, ref List<string> bodyLines, ref string[] sourceLines, ref int sourceLineIndex, ref string sourceLine, ref string trimmedLine, ref string usingLine, ref string bodyLine, ref (int, int) lineRange, ref DefaultInterpolatedStringHandler wrapperBuilder, ref string wrapperSource, ref string docText, ref XDocument docXml, ref IEnumerator<string> referenceEnumerator, ref string currentReference, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) currentPackage, ref string packagePath, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorMessage, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            // MoveNext true gives 1 * -5 + 397 = 392, the state that processes the current
            // package; false gives 397, the state after the loop. Unlike the struct list
            // enumerators, this one is an interface reference.
            int nextState = (packageEnumerator.MoveNext() ? 1 : 0) * -5 + 397;
            state = nextState;
        }
        /// <summary>
        /// Calls the compilation's diagnostics method through reflection, using a MethodInfo found
        /// earlier, and ends the routine with that sequence as its result.
        /// </summary>
        private static IEnumerable<Diagnostic> InvokeGetDiagnostics(ref int state, ref int exitKind, ref int exitTarget, ref Type compilationType, ref object scratch, ref MethodInfo emitMethod, ref MethodInfo getDiagnosticsMethod, Compilation compilation)
        {
            // The single argument CancellationToken.None means the call cannot be cancelled. If
            // the method returns something not assignable to IEnumerable<Diagnostic>, the cast
            // throws InvalidCastException. An exception thrown inside the invoked method reaches
            // the caller wrapped in TargetInvocationException.
            IEnumerable<Diagnostic> result = (IEnumerable<Diagnostic>)getDiagnosticsMethod.Invoke(compilation, new object[] { CancellationToken.None });
            exitKind = 0;
            return result;
        }
        /// <summary>
        /// One step of walking up a type's inheritance chain, letting another step test each
        /// ancestor in turn. The bool it returns is always false; the walk's result is carried by
        /// state and the shared found/isComponent flags.
        /// </summary>
        private static bool StepToBaseType(ref int state, ref int exitKind, ref int exitTarget, Exception pendingException, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseComponentSymbol, ref bool found, ref bool isComponent, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentType, ref bool result, ref Exception caughtException, ref string errorText, string source)
        {
            // currentType is replaced by its base type, so repeated calls climb from the class
            // through each ancestor until the chain ends.
            INamedTypeSymbol baseType = currentType.BaseType;
            currentType = baseType;
            int hasBase;
            if (currentType == null) hasBase = 0; else {
                hasBase = 1;
            }
            // A base type gives 1 * -5 + 127 = 122, the state that checks this ancestor. Reaching
            // the top of the chain, where BaseType is null, gives 127 and stops the walk.
            int nextState = hasBase * -5 + 127;
            state = nextState;
            bool value = default;
            return value;
        }
        /// <summary>
        /// Takes the reference the enumerator is positioned on and branches on whether it begins
        /// with a fixed two-character prefix. Current is read without calling MoveNext, so an
        /// earlier step must already have advanced referenceEnumerator and found an item.
        /// </summary>
        private static void CheckReferencePrefix(ref int state, ref int exitKind, ref int exitTarget, Exception pendingException, ref string errorText, ref Exception caughtException, ref object scratch, ref bool succeeded, ref List<HasIdDS> inputParams, ref List<HasIdDS> parsedParams, ref string paramName, ref List<HasIdDS>.Enumerator paramEnumerator, ref HasIdDS currentParam, ref HasIdDS matchedParam, ref DefaultInterpolatedStringHandler logBuilder, ref string logText, ref int paramIndex, ref string inputName, ref string inputType, ref string outputName, ref string outputType, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler typeBuilder, ref string typeText, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler hintBuilder, ref DefaultInterpolatedStringHandler descriptionBuilder, ref string descriptionText, ref int index, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler nameBuilder, ref DefaultInterpolatedStringHandler signatureBuilder, ref string signatureText, ref int outputIndex, ref DefaultInterpolatedStringHandler summaryBuilder, ref string summaryText, ref int lineIndex, ref List<string> usingLines, ref List<string> bodyLines, ref string[] sourceLines, ref int sourceLineIndex, ref string sourceLine, ref string trimmedLine, ref string usingLine, ref string bodyLine, ref (int, int) lineRange, ref DefaultInterpolatedStringHandler wrapperBuilder, ref string wrapperSource, ref string docText, ref XDocument docXml, ref IEnumerator<string> referenceEnumerator, ref string currentReference, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) currentPackage, ref string packagePath, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorMessage, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            // The value is copied into both currentReference and referencePath so that later steps
            // can use either name.
            string current = referenceEnumerator.Current;
            currentReference = current;
            referencePath = currentReference;
            string path = referencePath;
            // The prefix is assembled character by character at run time into an array that is
            // also kept in scratch.
            char[] prefix = new char[2];
            scratch = prefix;
            prefix[0] = unchecked((char)(203u ^ 229u));
            prefix[1] = unchecked((char)(158u ^ 176u));
            int isOther;
            // The flag is 0 when the path begins with the prefix and 1 when it does not.
            if (path.StartsWith(new string(prefix))) isOther = 0; else {
                isOther = 1;
            }
            // A matching prefix leads to state 380 and any other path to 381.
            int nextState = isOther * 1 + 380;
            state = nextState;
        }
        /// <summary>
        /// Ends the package-restore routine with exit kind 4, a value distinct from the normal
        /// finish (0) in FinishPackageRestore. No shared locals are changed.
        /// </summary>
        private static void LeavePackageRestore(ref int state, ref int exitKind, ref int exitTarget, Exception pendingException, ref string result, ref object scratch, ref string packageId, ref string packageVersion, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> packageEnumerator, ref KeyValuePair<string, string> currentPackage, ref string name, ref string version, ref string installPath, ref string message, ref DefaultInterpolatedStringHandler messageBuilder, CodeIDECSharpComponent component)
        {
            exitKind = 4;
        }
        /// <summary>
        /// Leaves the project-file update routine with exit kind 5 and continues at state 500. The
        /// dispatcher reading these refs decides what happens in between.
        /// </summary>
        private static void LeaveProjectUpdate(ref int state, ref int exitKind, ref int exitTarget, Exception pendingException, ref object scratch, ref string projectPath, ref string projectText, ref string packageId, ref string packageVersion, ref XmlDocument document, ref XmlNode itemGroup, ref string existingVersion, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute includeAttribute, ref XmlNode versionNode, ref IDisposable enumeratorDisposable, ref XmlElement referenceElement, ref XmlAttribute versionAttribute, ref XmlElement newItemGroup, ref XmlElement projectElement, ref string savedText, ref Exception caughtException, CodeIDECSharpComponent component)
        {
            // Exit kind 5 is the kind that carries an explicit target; the same kind is used by
            // LeaveProjectUpdateEarly with a different target.
            exitKind = 5;
            exitTarget = 500;
        }
        /// <summary>
        /// Finishing step of parameter parsing: it hands back the list built by earlier steps.
        /// </summary>
        private static List<HasIdDS> ReturnParsedParameters(ref int state, ref int exitKind, ref int exitTarget, ref List<HasIdDS> parameters, ref string source, ref string[] lines, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> descriptions, ref string documentation, ref XDocument docXml, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string description, ref bool isOptional, ref bool isList, CodeIDECSharpComponent component)
        {
            // The same list instance is returned, not a copy, so later changes by the caller show
            // up in the shared parameters local too.
            List<HasIdDS> result = parameters;
            exitKind = 0;
            return result;
        }
        /// <summary>
        /// Records one source line as a using line while splitting script source into usings and
        /// body.
        /// </summary>
        private static void AddUsingLine(ref int state, ref int exitKind, ref int exitTarget, Exception pendingException, ref string errorText, ref Exception caughtException, ref object scratch, ref bool succeeded, ref List<HasIdDS> inputParams, ref List<HasIdDS> parsedParams, ref string paramName, ref List<HasIdDS>.Enumerator paramEnumerator, ref HasIdDS currentParam, ref HasIdDS matchedParam, ref DefaultInterpolatedStringHandler logBuilder, ref string logText, ref int paramIndex, ref string inputName, ref string inputType, ref string outputName, ref string outputType, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler typeBuilder, ref string typeText, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler hintBuilder, ref DefaultInterpolatedStringHandler descriptionBuilder, ref string descriptionText, ref int index, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler nameBuilder, ref DefaultInterpolatedStringHandler signatureBuilder, ref string signatureText, ref int outputIndex, ref DefaultInterpolatedStringHandler summaryBuilder, ref string summaryText, ref int lineIndex, ref List<string> usingLines, ref List<string> bodyLines, ref string[] sourceLines, ref int sourceLineIndex, ref string sourceLine, ref string trimmedLine, ref string usingLine, ref string bodyLine, ref (int, int) lineRange, ref DefaultInterpolatedStringHandler wrapperBuilder, ref string wrapperSource, ref string docText, ref XDocument docXml, ref IEnumerator<string> referenceEnumerator, ref string currentReference, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) currentPackage, ref string packagePath, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorMessage, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            int nextState;
            // The untrimmed sourceLine is stored, not trimmedLine, so the using lines keep their
            // original spacing when they are written out again.
            usingLines.Add(sourceLine);
            // State 373 continues the line loop after the line is filed.
            nextState = 373;
            {
                state = nextState;
            }
        }
        /// <summary>
        /// Normal end of the package-restore routine, with exit kind 0; compare
        /// LeavePackageRestore, which ends it with kind 4.
        /// </summary>
        private static void FinishPackageRestore(ref int state, ref int exitKind, ref int exitTarget, Exception pendingException, ref string result, ref object scratch, ref string packageId, ref string packageVersion, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> packageEnumerator, ref KeyValuePair<string, string> currentPackage, ref string name, ref string version, ref string installPath, ref string message, ref DefaultInterpolatedStringHandler messageBuilder, CodeIDECSharpComponent component)
        {
            exitKind = 0;
        }
        /// <summary>
        /// Second way out of the project-file update: the same exit kind 5 as LeaveProjectUpdate,
        /// but it resumes at state 493 instead of 500, so the two exits land at different points.
        /// </summary>
        private static void LeaveProjectUpdateEarly(ref int state, ref int exitKind, ref int exitTarget, Exception pendingException, ref object scratch, ref string projectPath, ref string projectText, ref string packageId, ref string packageVersion, ref XmlDocument document, ref XmlNode itemGroup, ref string existingVersion, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute includeAttribute, ref XmlNode versionNode, ref IDisposable enumeratorDisposable, ref XmlElement referenceElement, ref XmlAttribute versionAttribute, ref XmlElement newItemGroup, ref XmlElement projectElement, ref string savedText, ref Exception caughtException, CodeIDECSharpComponent component)
        {
            // Keep exitTarget paired with exitKind 5; the target is the state the machine resumes
            // in after leaving.
            exitKind = 5;
            exitTarget = 493;
        }
    }
}
