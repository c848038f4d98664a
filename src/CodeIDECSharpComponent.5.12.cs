/*
 * These are single-step methods for several resumable routines of this component, each able to be
 * called over and over by a driver. Each call receives all of its routine's locals by ref. It does
 * one small piece of work and writes the number of the next step into state. Examples are reading
 * a file's lines, resolving a class symbol with Roslyn, branching on a parameter's access kind, or
 * fetching a Grasshopper input. Methods with the same parameter list belong to one routine and
 * pass enumerators, lists and flags to each other only through those ref slots, so the caller must
 * keep the same variables alive across calls. A few steps set exitCode and resumeState instead of
 * state, and most return default, leaving their real output in the ref slots.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using NuGet.Packaging.Core;
using Rhino;
using Rhino.Runtime;
using Control = System.Windows.Forms.Control;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Advances the loop over the collected files. The next step is 289 while a file remains
        /// and 291 once the list is exhausted. List&lt;string&gt;.Enumerator is a struct, so it
        /// must arrive by ref: advancing a copy would leave the caller's enumerator on the same
        /// element and the loop would never end.
        /// </summary>
        private static string SetApplicationRunningStateCleanupUnusedObjectsInCurrentContext(
        ref int state,
        ref int exitCode,
        ref int resumeState,
        Exception pendingException,
        ref CodeIDECSharpComponent.DigestValueSizeUsedSize sizeInfo,
        ref object boxed,
        ref string result,
        ref HashSet<string> seenNames,
        ref List<string> files,
        ref List<string>.Enumerator fileEnumerator,
        ref List<string> collectedLines,
        ref List<string> otherLines,
        ref string[] lines,
        ref int lineIndex,
        ref string line,
        ref string trimmedLine,
        ref List<string>.Enumerator nameEnumerator,
        ref string currentName,
        ref List<string> names,
        ref List<string> otherNames,
        ref string prefix,
        ref string suffix,
        ref string remainder,
        ref List<string> resultNames,
        string source)
        {
            // An empty file list makes the first MoveNext false, so the routine goes straight to
            // 291 without reading any file.
            state = fileEnumerator.MoveNext() ? 289 : 291;
            return default;
        }

        /// <summary>
        /// Starts the per-file pass. It reads the current file fully into memory and resets the
        /// line buffers and the cursor, so the line loop at step 268 begins fresh for every file.
        /// For a three-line file, lines ends up with length 3 and lineIndex at 0.
        /// </summary>
        private static string getExclusiveSchedulerMVar(
        ref int state,
        ref int exitCode,
        ref int resumeState,
        Exception pendingException,
        ref CodeIDECSharpComponent.DigestValueSizeUsedSize sizeInfo,
        ref object boxed,
        ref string result,
        ref HashSet<string> seenNames,
        ref List<string> files,
        ref List<string>.Enumerator fileEnumerator,
        ref List<string> collectedLines,
        ref List<string> otherLines,
        ref string[] lines,
        ref int lineIndex,
        ref string line,
        ref string trimmedLine,
        ref List<string>.Enumerator nameEnumerator,
        ref string currentName,
        ref List<string> names,
        ref List<string> otherNames,
        ref string prefix,
        ref string suffix,
        ref string remainder,
        ref List<string> resultNames,
        string source)
        {
            // Valid only after MoveNext has returned true. File.ReadAllLines throws if the path is
            // missing or unreadable, and nothing here catches that.
            string[] fileLines = File.ReadAllLines(fileEnumerator.Current);
            // Fresh lists per file keep lines gathered from one file from leaking into the next
            // file's result.
            collectedLines = new List<string>();
            otherLines = new List<string>();
            lines = fileLines;
            // The cursor must be reset here as well. Otherwise it would start past the end of a
            // shorter second file and skip it entirely.
            lineIndex = 0;
            state = 268;
            return default;
        }

        /// <summary>
        /// Branches on whether the key/value pair enumerator was ever created: 85 when it exists
        /// and 86 when it is null. The step returns nothing; the driver reads only the new state.
        /// </summary>
        private static void SuppressFlowWindowsIdentityHasExtension(
        ref int state,
        ref int exitCode,
        ref int resumeState,
        Exception pendingException,
        ref string path,
        ref object boxed,
        ref string result,
        ref string content,
        ref CancellationToken cancellationToken,
        ref IEnumerator<KeyValuePair<string, string>> pairEnumerator,
        ref KeyValuePair<string, string> pair,
        ref string key,
        ref string value,
        ref string replacement,
        ref string formatted,
        ref DefaultInterpolatedStringHandler builder,
        CodeIDECSharpComponent component)
        {
            state = pairEnumerator != null ? 85 : 86;
        }

        /// <summary>
        /// Takes the class declaration the enumerator now points at and asks the semantic model for
        /// its declared symbol. Step 136 goes on with a resolved symbol, and a null symbol drops
        /// the class and moves to 147.
        /// </summary>
        private static bool NextActivatorThreeLetterISOLanguageName(
        ref int state,
        ref int exitCode,
        ref int resumeState,
        Exception pendingException,
        ref object boxed,
        ref CancellationToken cancellationToken,
        ref SyntaxTree syntaxTree,
        ref SyntaxNode root,
        ref MetadataReferenceProperties referenceProperties,
        ref SemanticModel semanticModel,
        ref INamedTypeSymbol baseSymbol,
        ref bool isMatch,
        ref bool found,
        ref List<ClassDeclarationSyntax>.Enumerator classEnumerator,
        ref ClassDeclarationSyntax classDeclaration,
        ref INamedTypeSymbol classSymbol,
        ref INamedTypeSymbol baseType,
        ref bool isValid,
        ref Exception error,
        ref string message,
        string source)
        {
            // Reading Current is meaningful only right after a MoveNext that returned true, which
            // is the step that branches to here.
            classDeclaration = classEnumerator.Current;
            // A default token can never be cancelled, so the symbol lookup always runs to
            // completion.
            cancellationToken = default;
            classSymbol = semanticModel.GetDeclaredSymbol(classDeclaration, cancellationToken);
            state = classSymbol != null ? 136 : 147;
            return default;
        }

        /// <summary>
        /// Tests whether the current class lists any base types that satisfy the predicate held in
        /// a static field. Step 144 follows on a match and 145 otherwise.
        /// </summary>
        private static bool ICLRSurrogateEntryType(
        ref int state,
        ref int exitCode,
        ref int resumeState,
        Exception pendingException,
        ref object boxed,
        ref CancellationToken cancellationToken,
        ref SyntaxTree syntaxTree,
        ref SyntaxNode root,
        ref MetadataReferenceProperties referenceProperties,
        ref SemanticModel semanticModel,
        ref INamedTypeSymbol baseSymbol,
        ref bool isMatch,
        ref bool found,
        ref List<ClassDeclarationSyntax>.Enumerator classEnumerator,
        ref ClassDeclarationSyntax classDeclaration,
        ref INamedTypeSymbol classSymbol,
        ref INamedTypeSymbol baseType,
        ref bool isValid,
        ref Exception error,
        ref string message,
        string source)
        {
            // If the class has no base list, the pattern fails before the predicate is consulted,
            // so the result is false. The ??= style assignment creates the delegate once on first
            // use and reuses the cached instance on every later call.
            bool hasBaseTypes = classDeclaration.BaseList is { } baseList &&
                baseList.Types.Any(SByteTaskFactory.setSoapActionGetRuntimeResourceString ?? (SByteTaskFactory.setSoapActionGetRuntimeResourceString = SByteTaskFactory.ActivationTypeSafeCspKeyHandle.LongRunninggetExceptionType));
            state = hasBaseTypes ? 144 : 145;
            return default;
        }

        /// <summary>
        /// An unconditional hop to step 406; nothing else is read or written.
        /// </summary>
        private static bool ConsoleKeygetTypeContainingContracts(
        ref int state,
        ref int exitCode,
        ref int resumeState,
        Exception pendingException,
        ref object boxed,
        ref ScriptOptions scriptOptions,
        ref Script<object> script,
        ref Compilation compilation,
        ref IEnumerable<Diagnostic> diagnostics,
        ref string errorText,
        ref bool hasErrors,
        ref CancellationToken cancellationToken,
        ref ScriptState<object> scriptState,
        ref MethodInfo method,
        CodeIDECSharpComponent component,
        GH_IReader reader)
        {
            state = 406;
            return default;
        }

        /// <summary>
        /// Records exitCode 0 and leaves state untouched, so whatever decides the next move has
        /// only exitCode to go on.
        /// </summary>
        private static void getLocalSignatureMetadataTokenEscaped(
        ref int state,
        ref int exitCode,
        ref int resumeState,
        Exception pendingException,
        ref string path,
        ref object boxed,
        ref string result,
        ref string content,
        ref CancellationToken cancellationToken,
        ref IEnumerator<KeyValuePair<string, string>> pairEnumerator,
        ref KeyValuePair<string, string> pair,
        ref string key,
        ref string value,
        ref string replacement,
        ref string formatted,
        ref DefaultInterpolatedStringHandler builder,
        CodeIDECSharpComponent component)
        {
            exitCode = 0;
        }

        /// <summary>
        /// Sets exitCode to 6 and resumeState to 389 without touching state. The driver therefore
        /// has to act on those two values rather than continue the normal chain.
        /// </summary>
        private static void ReadBytegetBackgroundColor(
        ref int state,
        ref int exitCode,
        ref int resumeState,
        Exception pendingException,
        ref string scriptPath,
        ref Exception error,
        ref object boxed,
        ref bool succeeded,
        ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> inputs,
        ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> parameters,
        ref string code,
        ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator parameterEnumerator,
        ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId parameter,
        ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId existingParameter,
        ref DefaultInterpolatedStringHandler messageBuilder,
        ref string message,
        ref int count,
        ref string name,
        ref string typeName,
        ref string description,
        ref string nickName,
        ref DefaultInterpolatedStringHandler nameBuilder,
        ref DefaultInterpolatedStringHandler typeBuilder,
        ref DefaultInterpolatedStringHandler descriptionBuilder,
        ref string accessName,
        ref DefaultInterpolatedStringHandler accessBuilder,
        ref DefaultInterpolatedStringHandler hintBuilder,
        ref DefaultInterpolatedStringHandler itemBuilder,
        ref string hintName,
        ref int parameterIndex,
        ref GH_ParamAccess access,
        ref DefaultInterpolatedStringHandler listBuilder,
        ref DefaultInterpolatedStringHandler treeBuilder,
        ref string typeHint,
        ref int optionalIndex,
        ref DefaultInterpolatedStringHandler optionalBuilder,
        ref string usingLine,
        ref int lineIndex,
        ref List<string> usings,
        ref List<string> lines,
        ref string[] sourceLines,
        ref int sourceIndex,
        ref string sourceLine,
        ref string usingName,
        ref string namespaceName,
        ref string alias,
        ref ValueTuple<int, int> range,
        ref DefaultInterpolatedStringHandler rangeBuilder,
        ref string header,
        ref string footer,
        ref XDocument document,
        ref IEnumerator<string> nameEnumerator,
        ref string packageName,
        ref string packageVersion,
        ref IEnumerator<ValueTuple<string, string>> packageEnumerator,
        ref ValueTuple<string, string> package,
        ref string packagePath,
        ref Exception packageError,
        ref ScriptOptions scriptOptions,
        ref Script<object> script,
        ref Compilation compilation,
        ref IEnumerable<Diagnostic> diagnostics,
        ref string errorText,
        ref CancellationToken cancellationToken,
        ref ScriptState<object> scriptState,
        ref MethodInfo method,
        ref Exception runError,
        CodeIDECSharpComponent component)
        {
            exitCode = 6;
            resumeState = 389;
        }

        /// <summary>
        /// Checks whether the path stored on the component names an existing file, going to 404 if
        /// so and 405 if not. File.Exists returns false rather than throwing for a null, empty or
        /// malformed path, so those cases also take 405.
        /// </summary>
        private static bool listDescriptionMetadataIconFile(
        ref int state,
        ref int exitCode,
        ref int resumeState,
        Exception pendingException,
        ref object boxed,
        ref ScriptOptions scriptOptions,
        ref Script<object> script,
        ref Compilation compilation,
        ref IEnumerable<Diagnostic> diagnostics,
        ref string errorText,
        ref bool hasErrors,
        ref CancellationToken cancellationToken,
        ref ScriptState<object> scriptState,
        ref MethodInfo method,
        CodeIDECSharpComponent component,
        GH_IReader reader)
        {
            state = File.Exists(component.IsValidTextRangeWorker) ? 404 : 405;
            return default;
        }

        /// <summary>
        /// Drives the loop over the collected class declarations: step 135 handles the next class
        /// and 148 follows once none are left. The enumerator is a struct passed by ref so that the
        /// advance persists between calls.
        /// </summary>
        private static bool RoamingWindowsSubAuthority(
        ref int state,
        ref int exitCode,
        ref int resumeState,
        Exception pendingException,
        ref object boxed,
        ref CancellationToken cancellationToken,
        ref SyntaxTree syntaxTree,
        ref SyntaxNode root,
        ref MetadataReferenceProperties referenceProperties,
        ref SemanticModel semanticModel,
        ref INamedTypeSymbol baseSymbol,
        ref bool isMatch,
        ref bool found,
        ref List<ClassDeclarationSyntax>.Enumerator classEnumerator,
        ref ClassDeclarationSyntax classDeclaration,
        ref INamedTypeSymbol classSymbol,
        ref INamedTypeSymbol baseType,
        ref bool isValid,
        ref Exception error,
        ref string message,
        string source)
        {
            state =
                 classEnumerator.MoveNext() ? 135 : 148;
            return default;
        }

        /// <summary>
        /// Dispatches on how the parameter at parameterIndex receives its data, so each later step
        /// can emit text for one access kind. parameterIndex must lie within parameters; an index
        /// past the end throws ArgumentOutOfRangeException.
        /// </summary>
        private static void UsedSizegetKeyChar(
        ref int state,
        ref int exitCode,
        ref int resumeState,
        Exception pendingException,
        ref string scriptPath,
        ref Exception error,
        ref object boxed,
        ref bool succeeded,
        ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> inputs,
        ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> parameters,
        ref string code,
        ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator parameterEnumerator,
        ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId parameter,
        ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId existingParameter,
        ref
        DefaultInterpolatedStringHandler messageBuilder,
        ref string message,
        ref int count,
        ref string name,
        ref string typeName,
        ref string description,
        ref string nickName,
        ref
        DefaultInterpolatedStringHandler nameBuilder,
        ref
        DefaultInterpolatedStringHandler typeBuilder,
        ref
        DefaultInterpolatedStringHandler descriptionBuilder,
        ref string accessName,
        ref
        DefaultInterpolatedStringHandler accessBuilder,
        ref
        DefaultInterpolatedStringHandler hintBuilder,
        ref
        DefaultInterpolatedStringHandler itemBuilder,
        ref string hintName,
        ref int parameterIndex,
        ref GH_ParamAccess access,
        ref
        DefaultInterpolatedStringHandler listBuilder,
        ref
        DefaultInterpolatedStringHandler treeBuilder,
        ref string typeHint,
        ref int optionalIndex,
        ref
        DefaultInterpolatedStringHandler optionalBuilder,
        ref string usingLine,
        ref int lineIndex,
        ref List<string> usings,
        ref List<string> lines,
        ref string[] sourceLines,
        ref int sourceIndex,
        ref string sourceLine,
        ref string usingName,
        ref string namespaceName,
        ref string alias,
        ref ValueTuple<int, int> range,
        ref
        DefaultInterpolatedStringHandler rangeBuilder,
        ref string header,
        ref string footer,
        ref XDocument document,
        ref IEnumerator<string> nameEnumerator,
        ref string packageName,
        ref string packageVersion,
        ref IEnumerator<ValueTuple<string,string>> packageEnumerator,
        ref ValueTuple<string, string> package,
        ref string packagePath,
        ref Exception packageError,
        ref ScriptOptions scriptOptions,
        ref Script<object> script,
        ref Compilation compilation,
        ref IEnumerable<Diagnostic> diagnostics,
        ref string errorText,
        ref CancellationToken cancellationToken,
        ref ScriptState<object> scriptState,
        ref MethodInfo method,
        ref Exception runError,
        CodeIDECSharpComponent component)
        {
            // The access value is stored into the ref slot as part of the switch, so later steps
            // can still see which kind was chosen. For a list parameter, access becomes list and
            // the next step is 398.
            switch (access = parameters[parameterIndex].Access)
            {
                case GH_ParamAccess.item:
                    state = 397;
                    break;
                case GH_ParamAccess.list:
                    state = 398;
                    break;
                case GH_ParamAccess.tree:
                    state = 399;
                    break;
                // GH_ParamAccess is an enum, so it can hold a value outside its three named
                // members. Such a value lands on 400 instead of being mistaken for item.
                default:
                    state = 400;
                    break;
            }
        }

        /// <summary>
        /// An unconditional move to step 106. The default return is null and is not the routine's
        /// result.
        /// </summary>
        private static List<string> HasDefaultEnsureInitialized(
        ref int state,
        ref int exitCode,
        ref int resumeState,
        Exception pendingException,
        ref List<string> result,
        ref object boxed,
        ref CancellationToken cancellationToken,
        ref XDocument document,
        ref IEnumerator<KeyValuePair<string, string>> pairEnumerator,
        ref KeyValuePair<string, string> pair,
        ref string key,
        ref string value,
        ref DefaultInterpolatedStringHandler builder,
        ref IEnumerator<ValueTuple<string, string>> packageEnumerator,
        ref ValueTuple<string, string> package,
        ref string packageName,
        ref Exception error,
        string source,
        CodeIDECSharpComponent component)
        {
            state = 106;
            return default;
        }

        /// <summary>
        /// Avoids duplicate using lines: 358 when the name is already in the collected list and 357
        /// when it still has to be added. List.Contains compares strings ordinally and
        /// case-sensitively, so "System.Linq" and "system.linq" count as different entries.
        /// </summary>
        private static void WindowsDeviceClaimContinueWhenAny(
        ref int state,
        ref int exitCode,
        ref int resumeState,
        Exception pendingException,
        ref string scriptPath,
        ref Exception error,
        ref object boxed,
        ref bool succeeded,
        ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> inputs,
        ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> parameters,
        ref string code,
        ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator parameterEnumerator,
        ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId parameter,
        ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId existingParameter,
        ref
        DefaultInterpolatedStringHandler messageBuilder,
        ref string message,
        ref int count,
        ref string name,
        ref string typeName,
        ref string description,
        ref string nickName,
        ref
        DefaultInterpolatedStringHandler nameBuilder,
        ref
        DefaultInterpolatedStringHandler typeBuilder,
        ref
        DefaultInterpolatedStringHandler descriptionBuilder,
        ref string accessName,
        ref
        DefaultInterpolatedStringHandler accessBuilder,
        ref
        DefaultInterpolatedStringHandler hintBuilder,
        ref
        DefaultInterpolatedStringHandler itemBuilder,
        ref string hintName,
        ref int parameterIndex,
        ref GH_ParamAccess access,
        ref
        DefaultInterpolatedStringHandler listBuilder,
        ref
        DefaultInterpolatedStringHandler treeBuilder,
        ref string typeHint,
        ref int optionalIndex,
        ref
        DefaultInterpolatedStringHandler optionalBuilder,
        ref string usingLine,
        ref int lineIndex,
        ref List<string> usings,
        ref List<string> lines,
        ref string[] sourceLines,
        ref int sourceIndex,
        ref string sourceLine,
        ref string usingName,
        ref string namespaceName,
        ref string alias,
        ref ValueTuple<int, int> range,
        ref
        DefaultInterpolatedStringHandler rangeBuilder,
        ref string header,
        ref string footer,
        ref XDocument document,
        ref IEnumerator<string> nameEnumerator,
        ref string packageName,
        ref string packageVersion,
        ref IEnumerator<ValueTuple<string,string>> packageEnumerator,
        ref ValueTuple<string, string> package,
        ref string packagePath,
        ref Exception packageError,
        ref ScriptOptions scriptOptions,
        ref Script<object> script,
        ref Compilation compilation,
        ref IEnumerable<Diagnostic> diagnostics,
        ref string errorText,
        ref CancellationToken cancellationToken,
        ref ScriptState<object> scriptState,
        ref MethodInfo method,
        ref Exception runError,
        CodeIDECSharpComponent component)
        {
            state = usings.Contains(usingName) ? 358 : 357;
        }

        /// <summary>
        /// Routes on the result of the earlier base-type comparison: 146 for a match and 147
        /// otherwise. Step 147 is also where a class with no resolvable symbol goes, so both paths
        /// give up on the current class the same way.
        /// </summary>
        private static bool FireStackOverflowException(
        ref int state,
        ref int exitCode,
        ref int resumeState,
        Exception pendingException,
        ref object boxed,
        ref CancellationToken cancellationToken,
        ref SyntaxTree syntaxTree,
        ref SyntaxNode root,
        ref MetadataReferenceProperties referenceProperties,
        ref SemanticModel semanticModel,
        ref INamedTypeSymbol baseSymbol,
        ref bool isMatch,
        ref bool found,
        ref List<ClassDeclarationSyntax>.Enumerator classEnumerator,
        ref ClassDeclarationSyntax classDeclaration,
        ref INamedTypeSymbol classSymbol,
        ref INamedTypeSymbol baseType,
        ref bool isValid,
        ref Exception error,
        ref string message,
        string source)
        {
            state = isMatch ? 146 : 147;
            return default;
        }

        /// <summary>
        /// Chooses between two paths based on a string setting on the component. Both null and an
        /// empty string take 204, and any text with at least one character takes 203.
        /// </summary>
        private static void ArgumentTypeLIBFLAGFHASDISKIMAGE(
        ref int state,
        ref int exitCode,
        ref int resumeState,
        Exception pendingException,
        ref object boxed,
        ref object[] arguments,
        ref object[] values,
        ref int index,
        ref int inputIndex,
        ref object data,
        ref Type type,
        ref object instance,
        ref MethodInfo method,
        ref object[] invokeArguments,
        ref MethodInfo secondMethod,
        ref object secondInstance,
        ref Type secondType,
        ref object thirdInstance,
        ref MethodInfo thirdMethod,
        ref object[] callArguments,
        ref object[] outputValues,
        ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>
            parameters,
        ref int outputIndex,
        ref int loopIndex,
        ref GH_ParamAccess access,
        ref TargetInvocationException invocationError,
        ref Exception error,
        CodeIDECSharpComponent component,
        IGH_DataAccess dataAccess)
        {
            // Even a single space counts as non-empty here and takes 203.
            state =
                string.IsNullOrEmpty(component.SharedLongEvidenceObject) ? 204 : 203;
        }

        /// <summary>
        /// Prepares the walk over the parsed method's parameters. It keeps the list and its
        /// enumerator in the ref slots and hands off to 179, which advances through them.
        /// methodDeclaration must already be set by an earlier step; a null there throws.
        /// </summary>
        private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> ParallelForGetInt(
        ref int state,
        ref int exitCode,
        ref int resumeState,
        ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> parameters,
        ref string scriptPath,
        ref string[] lines,
        ref object boxed,
        ref CancellationToken cancellationToken,
        ref SyntaxTree syntaxTree,
        ref SyntaxNode root,
        ref MetadataReferenceProperties referenceProperties,
        ref SemanticModel semanticModel,
        ref MethodDeclarationSyntax methodDeclaration,
        ref Dictionary<string, string> descriptions,
        ref string xmlText,
        ref XDocument document,
        ref SeparatedSyntaxList<ParameterSyntax> parameterList,
        ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator,
        ref ParameterSyntax parameter,
        ref SyntaxToken identifier,
        ref string name,
        ref ITypeSymbol type,
        ref GH_ParamAccess access,
        ref INamedTypeSymbol namedType,
        ref ImmutableArray<ITypeSymbol> typeArguments,
        ref bool isOptional,
        ref string typeName,
        ref bool isOut,
        ref bool isRef,
        CodeIDECSharpComponent component)
        {
            SeparatedSyntaxList<ParameterSyntax> methodParameters =
                methodDeclaration.ParameterList.Parameters;
            // Both the list and the enumerator are stored. The enumerator is a struct that later
            // steps advance by ref, and the list remains available to them as well.
            parameterEnumerator =
                (parameterList = methodParameters).GetEnumerator();
            state = 179;
            return default;
        }

        /// <summary>
        /// Finishes the diagnostics-formatting routine by returning whatever text result has
        /// gathered, which may be null if nothing was written. exitCode 0 goes with this return
        /// value.
        /// </summary>
        private static string FullTrustZoneInternetTimeZoneInfo(
        ref int state,
        ref int exitCode,
        ref int resumeState,
        ref List<Diagnostic> diagnosticList,
        ref object boxed,
        ref string result,
        ref DefaultInterpolatedStringHandler builder,
        IEnumerable<Diagnostic> diagnostics)
        {
            string text =
               result;

            exitCode = 0;
            return text;
        }

        /// <summary>
        /// Checks whether the component's stored path is set, sending the routine to 6 or 7. The
        /// zero-length char array is also parked in the boxed slot.
        /// </summary>
        private static string RightToLeftEmbeddingIsInfinity(
        ref int state,
        ref int exitCode,
        ref int resumeState,
        ref object boxed,
        ref string result,
        CodeIDECSharpComponent component)
        {
            char[] emptyChars = new char[0];
            boxed = emptyChars;
            // A string built from a zero-length char array has no characters, so only a path with
            // at least one character, or a null one, differs from it and reaches step 6. Because
            // != is a value comparison, null also differs and takes 6.
            state =
                component.IsValidTextRangeWorker != new string(emptyChars) ? 6 : 7;
            return default;
        }

        /// <summary>
        /// Adds the current name to the set of seen names, then advances to the next one: 271 while
        /// names remain and 273 when done. HashSet.Add ignores repeats, so a name sequence a, b, a
        /// leaves just {a, b}.
        /// </summary>
        private static string SecurityPermissionStringFreezingAttribute(
        ref int state,
        ref int exitCode,
        ref int resumeState,
        Exception pendingException,
        ref CodeIDECSharpComponent.DigestValueSizeUsedSize sizeInfo,
        ref object boxed,
        ref string result,
        ref HashSet<string> seenNames,
        ref List<string> files,
        ref List<string>.Enumerator fileEnumerator,
        ref List<string> collectedLines,
        ref List<string> otherLines,
        ref string[] lines,
        ref int lineIndex,
        ref string line,
        ref string trimmedLine,
        ref List<string>.Enumerator nameEnumerator,
        ref string currentName,
        ref List<string> names,
        ref List<string> otherNames,
        ref string prefix,
        ref string suffix,
        ref string remainder,
        ref List<string> resultNames,
        string source)
        {
            // Current is read before MoveNext. The routine must therefore arrive here positioned
            // on a valid element, that is, right after a successful MoveNext.
            currentName = nameEnumerator.Current;
            seenNames.Add(currentName);
            state =
                 nameEnumerator.MoveNext() ? 271 : 273;
            return default;
        }

        /// <summary>
        /// Starts parameter discovery with an empty list and the component's script path. Step 163
        /// parses the file when it exists, and step 162 handles a missing one, in which case
        /// parameters stays empty rather than null.
        /// </summary>
        private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> GetCurFilesetDiscretionaryAcl(
        ref int state,
        ref int exitCode,
        ref int resumeState,
        ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> parameters,
        ref string scriptPath,
        ref string[] lines,
        ref object boxed,
        ref CancellationToken cancellationToken,
        ref SyntaxTree syntaxTree,
        ref SyntaxNode root,
        ref MetadataReferenceProperties referenceProperties,
        ref SemanticModel semanticModel,
        ref MethodDeclarationSyntax methodDeclaration,
        ref Dictionary<string,string> descriptions,
        ref string xmlText,
        ref XDocument document,
        ref SeparatedSyntaxList<ParameterSyntax> parameterList,
        ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator,
        ref ParameterSyntax parameter,
        ref SyntaxToken identifier,
        ref string name,
        ref ITypeSymbol type,
        ref GH_ParamAccess access,
        ref INamedTypeSymbol namedType,
        ref ImmutableArray<ITypeSymbol> typeArguments,
        ref bool isOptional,
        ref string typeName,
        ref bool isOut,
        ref bool isRef,
        CodeIDECSharpComponent component)
        {
            // The fresh list replaces any earlier contents, so a rerun never piles new parameters
            // on top of old ones.
            List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> newParameters =
                new List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>();
            parameters = newParameters;
            scriptPath =
                component.GetScriptFilePath();

            state =
                File.Exists(scriptPath) ? 163 : 162;
            return default;
        }

        /// <summary>
        /// Fetches the item at inputIndex from the Grasshopper data access. It then branches on
        /// whether the value arrived still wrapped as Grasshopper goo (192) or as a plain object
        /// (193).
        /// </summary>
        private static void OnlyOnFaultedFrameCount(
        ref int state,
        ref int exitCode,
        ref int resumeState,
        Exception pendingException,
        ref object boxed,
        ref object[] arguments,
        ref object[] values,
        ref int index,
        ref int inputIndex,
        ref object data,
        ref Type type,
        ref object instance,
        ref MethodInfo method,
        ref object[] invokeArguments,
        ref MethodInfo secondMethod,
        ref object secondInstance,
        ref Type secondType,
        ref object thirdInstance,
        ref MethodInfo thirdMethod,
        ref object[] callArguments,
        ref object[] outputValues,
        ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>
            parameters,
        ref int outputIndex,
        ref int loopIndex,
        ref GH_ParamAccess access,
        ref TargetInvocationException invocationError,
        ref Exception error,
        CodeIDECSharpComponent component,
        IGH_DataAccess dataAccess)
        {
            // Clearing data first means that if GetData leaves the ref unchanged, for example with
            // no data at that index, the step sees null rather than the value read for the
            // previous input.
            data = null;

            // GetData is the generic form with object as the type argument, so no conversion is
            // asked for and the raw stored value comes through.
            dataAccess.GetData(inputIndex,
                ref data);

            state = data is Grasshopper.Kernel.Types.IGH_Goo
                        ? 192
                        : 193;
        }

        /// <summary>
        /// Ends the class validation routine with isValid true. It signals completion through
        /// exitCode 4 and resumeState 156 rather than through state.
        /// </summary>
        private static bool ProgressNotificationHasSameRules(
        ref int state,
        ref int exitCode,
        ref int resumeState,
        Exception pendingException,
        ref object boxed,
        ref CancellationToken cancellationToken,
        ref SyntaxTree syntaxTree,
        ref SyntaxNode root,
        ref MetadataReferenceProperties referenceProperties,
        ref SemanticModel semanticModel,
        ref INamedTypeSymbol baseSymbol,
        ref bool isMatch,
        ref bool found,
        ref List<ClassDeclarationSyntax>.Enumerator classEnumerator,
        ref ClassDeclarationSyntax classDeclaration,
        ref INamedTypeSymbol classSymbol,
        ref INamedTypeSymbol baseType,
        ref bool isValid,
        ref Exception error,
        ref string message,
        string source)
        {
            bool valid =
                true;

            isValid = valid;
            exitCode = 4;
            resumeState = 156;
            return default;
        }
    }
}
