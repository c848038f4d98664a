/*
 * Holds single steps of several state machines for the C# script component. Each static method
 * gets its machine's full set of locals by reference and advances it either by writing a new
 * `state` code or by setting `action`, sometimes together with `target`. Methods with the same
 * parameter list belong to the same machine, so an enumerator, index or flag that one step stores
 * in a ref slot is what a later step reads from that slot. Conditional steps turn a true/false
 * test into 1 or 0 and compute the next state code arithmetically instead of branching. Most steps
 * return `default`; only the reader, folder-path, parent-directory and preview steps return a
 * computed value. Instance data reaches the static steps only through the `component` argument.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System.Xml.Linq;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using AsAnyFromCurrentSynchronizationContext = System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Reader step that loads saved data by running the inherited Read through
        /// `ReadThroughBase`, then sets `action` to 0 and returns the base result unchanged. A base
        /// read that reports failure therefore reaches the caller as false rather than being
        /// hidden. None of the other ref locals are read or written here, so the script,
        /// compilation and diagnostics slots keep whatever values they had before this step.
        /// </summary>
        private static bool DefineTypeInitializerCancellationTokenRegistration(
            ref int state,
            ref int action,
            ref int target,
            Exception exception,
            ref object boxed,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string message,
            ref bool succeeded,
            ref CancellationToken token,
            ref ScriptState<object> scriptState,
            ref MethodInfo method,
            CodeIDECSharpComponent component,
            GH_IReader reader)
        {
            // A static method has no `base` access, so the inherited Read has to be reached
            // through the instance helper below; calling `component.Read` here would dispatch to
            // this class's own override instead of the base one.
            bool result = component.ReadThroughBase(reader);

            // `action` 0 is written alongside a real return value, as in the folder-path,
            // parent-directory and preview steps below; `state` and `target` are left untouched.
            action = 0;
            return result;
        }

        /// <summary>
        /// Instance bridge that exposes the base class Read to the static reader step; it adds no
        /// logic and returns exactly what the base implementation returns.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// Path-search step that reads none of its locals and only records an instruction for the
        /// caller: `action` 2 with `target` 294. The returned `default` is null for a string, so it
        /// must not be taken as a found path. Every search local (visited set, directory lists,
        /// enumerators, candidates) passes through unchanged.
        /// </summary>
        private static string CATEGORYResponseXmlNamespace(
            ref int state,
            ref int action,
            ref int target,
            Exception exception,
            ref CMSHASHDIGESTMETHODDateTimeFormatInfoScanner scanner,
            ref object boxed,
            ref string result,
            ref HashSet<string> visited,
            ref List<string> searchDirectories,
            ref List<string>.Enumerator searchEnumerator,
            ref List<string> folders,
            ref List<string> paths,
            ref string[] entries,
            ref int index,
            ref string entry,
            ref string path,
            ref List<string>.Enumerator folderEnumerator,
            ref string folder,
            ref List<string> matches,
            ref List<string> parts,
            ref string part,
            ref string directory,
            ref string fileName,
            ref List<string> candidates,
            string name)
        {
            // Both fields are written before returning, so a caller that inspects them after the
            // call always sees the pair 2 and 294 together, never one without the other.
            action = 2;
            target = 294;

            return default;
        }

        /// <summary>
        /// Parameter-parsing step that begins a walk over the parameters of the method declaration
        /// held in `method`. It stores the parameter list and a fresh enumerator in their ref
        /// slots, then moves to state 164. `method` must already be set by an earlier step; a null
        /// declaration throws a NullReferenceException on the first line.
        /// </summary>
        private static List<AsAnyFromCurrentSynchronizationContext> GetConnectionPointContainersetActivator(
            ref int state,
            ref int action,
            ref int target,
            ref List<AsAnyFromCurrentSynchronizationContext> parameters,
            ref string source,
            ref string[] lines,
            ref object boxed,
            ref CancellationToken token,
            ref SyntaxTree tree,
            ref SyntaxNode root,
            ref MetadataReferenceProperties referenceProperties,
            ref SemanticModel model,
            ref MethodDeclarationSyntax method,
            ref Dictionary<string, string> documentation,
            ref string summary,
            ref XDocument xml,
            ref SeparatedSyntaxList<ParameterSyntax> parameterList,
            ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator,
            ref ParameterSyntax parameter,
            ref SyntaxToken modifier,
            ref string parameterName,
            ref ITypeSymbol typeSymbol,
            ref GH_ParamAccess access,
            ref INamedTypeSymbol namedType,
            ref ImmutableArray<ITypeSymbol> typeArguments,
            ref bool isOutput,
            ref string description,
            ref bool isList,
            ref bool isTree,
            CodeIDECSharpComponent component)
        {
            // SeparatedSyntaxList is a struct, so this stores the list value itself in the shared
            // slot, where later steps can read it without going back to the declaration.
            parameterList = method.ParameterList.Parameters;

            // The enumerator starts before the first element; a later step must call MoveNext
            // before reading Current. Because it is a struct, its position survives between steps
            // only through this ref slot, and a copy would advance independently.
            parameterEnumerator = parameterList.GetEnumerator();
            state = 164;

            return default;
        }

        /// <summary>
        /// Path-search step that starts iterating `folders`, storing the enumerator in
        /// `folderEnumerator` and moving to state 284. `folders` must be non-null by now, or
        /// GetEnumerator throws.
        /// </summary>
        private static string RijndaelManagedTransformModeremoveUnobservedTaskException(
            ref int state,
            ref int action,
            ref int target,
            Exception exception,
            ref CMSHASHDIGESTMETHODDateTimeFormatInfoScanner scanner,
            ref object boxed,
            ref string result,
            ref HashSet<string> visited,
            ref List<string> searchDirectories,
            ref List<string>.Enumerator searchEnumerator,
            ref List<string> folders,
            ref List<string> paths,
            ref string[] entries,
            ref int index,
            ref string entry,
            ref string path,
            ref List<string>.Enumerator folderEnumerator,
            ref string folder,
            ref List<string> matches,
            ref List<string> parts,
            ref string part,
            ref string directory,
            ref string fileName,
            ref List<string> candidates,
            string name)
        {
            // A List<T>.Enumerator is a struct tied to the list's version, so if `folders` is
            // changed between steps, a later MoveNext throws InvalidOperationException; its
            // position is only kept through this ref slot.
            folderEnumerator = folders.GetEnumerator();
            state = 284;

            return default;
        }

        /// <summary>
        /// Path-search loop test over `searchDirectories`, advancing `searchEnumerator` by one
        /// directory per call.
        /// </summary>
        private static string IsBrowserDisplayReadPermissions(
            ref int state,
            ref int action,
            ref int target,
            Exception exception,
            ref CMSHASHDIGESTMETHODDateTimeFormatInfoScanner scanner,
            ref object boxed,
            ref string result,
            ref HashSet<string> visited,
            ref List<string> searchDirectories,
            ref List<string>.Enumerator searchEnumerator,
            ref List<string> folders,
            ref List<string> paths,
            ref string[] entries,
            ref int index,
            ref string entry,
            ref string path,
            ref List<string>.Enumerator folderEnumerator,
            ref string folder,
            ref List<string> matches,
            ref List<string> parts,
            ref string part,
            ref string directory,
            ref string fileName,
            ref List<string> candidates,
            string name)
        {
            // Example: when MoveNext finds another directory, 1 * -2 + 305 gives 303; when the
            // list is exhausted, 0 * -2 + 305 gives 305. The enumerator's position is stored back
            // through the ref slot either way.
            state = (searchEnumerator.MoveNext() ? 1 : 0) * -2 + 305;

            return default;
        }

        /// <summary>
        /// Method-lookup step that only tests whether a type was supplied. A null `type` gives 0 *
        /// 1 + 251 = 251, and any other type gives 252. Neither `method` nor `methodName` is read
        /// or written here, and the returned `default` is false.
        /// </summary>
        private static bool RoundFullName(
            ref int state,
            ref int action,
            ref int target,
            ref MethodInfo method,
            Type type,
            string methodName)
        {
            state = ((type == null ? 0 : 1) * 1 + 251);

            return default;
        }

        /// <summary>
        /// Returns the full path of the directory that contains the path held in the component's
        /// `GetInvalidPathCharsgetApplicationUrl`, for example "/x/y/z" gives "/x/y", and sets
        /// `action` to 0. Directory.GetParent returns null for a root path, so `.FullName` would
        /// then throw; an empty or null path makes GetParent throw instead.
        /// </summary>
        private static string IUnrestrictedPermissiongetProperties(
            ref int state,
            ref int action,
            ref int target,
            ref object boxed,
            CodeIDECSharpComponent component)
        {
            string parentPath = Directory.GetParent(component.GetInvalidPathCharsgetApplicationUrl).FullName;
            action = 0;

            return parentPath;
        }

        /// <summary>
        /// Code-generation step that checks whether `currentLine` ends with a one-character
        /// separator and sets `state` to 370 if it does or 372 if it does not. The separator array
        /// is also left in `boxed`, so it stays available to later steps through that slot. A null
        /// `currentLine` throws on the EndsWith call.
        /// </summary>
        private static void CountersignatureBackgroundGreen(
            ref int state,
            ref int action,
            ref int target,
            Exception exception,
            ref string code,
            ref Exception error,
            ref object boxed,
            ref bool changed,
            ref List<AsAnyFromCurrentSynchronizationContext> oldParameters,
            ref List<AsAnyFromCurrentSynchronizationContext> newParameters,
            ref string header,
            ref List<AsAnyFromCurrentSynchronizationContext>.Enumerator parameterEnumerator,
            ref AsAnyFromCurrentSynchronizationContext parameter,
            ref AsAnyFromCurrentSynchronizationContext match,
            ref DefaultInterpolatedStringHandler headerHandler,
            ref string line,
            ref int count,
            ref string typeName,
            ref string accessName,
            ref string declaration,
            ref string signature,
            ref DefaultInterpolatedStringHandler inputHandler,
            ref DefaultInterpolatedStringHandler typeHandler,
            ref DefaultInterpolatedStringHandler accessHandler,
            ref string text,
            ref DefaultInterpolatedStringHandler declarationHandler,
            ref DefaultInterpolatedStringHandler defaultHandler,
            ref DefaultInterpolatedStringHandler assignHandler,
            ref string argument,
            ref int parameterIndex,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler outputHandler,
            ref DefaultInterpolatedStringHandler returnHandler,
            ref string output,
            ref int outputIndex,
            ref DefaultInterpolatedStringHandler bodyHandler,
            ref string body,
            ref int lineIndex,
            ref List<string> usings,
            ref List<string> bodyLines,
            ref string[] lines,
            ref int index,
            ref string trimmedLine,
            ref string currentLine,
            ref string usingLine,
            ref string scriptCode,
            ref ValueTuple<int, int> span,
            ref DefaultInterpolatedStringHandler errorHandler,
            ref string xmlPath,
            ref string xmlText,
            ref XDocument xml,
            ref IEnumerator<string> nameEnumerator,
            ref string assemblyName,
            ref string reference,
            ref IEnumerator<ValueTuple<string, string>> referenceEnumerator,
            ref ValueTuple<string, string> referencePair,
            ref string referencePath,
            ref Exception referenceError,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string message,
            ref CancellationToken token,
            ref ScriptState<object> scriptState,
            ref MethodInfo method,
            ref Exception runError,
            CodeIDECSharpComponent component)
        {
            string lineText = currentLine;
            // A new one-element char array holds '\0' until its only slot is filled below; the
            // fill has to happen before the array becomes a string, or the test would look for
            // '\0'.
            char[] separator = new char[1];

            // `boxed` and `separator` refer to the same array, so the next line's write through
            // `boxed` is what sets the character that `new string(separator)` later reads.
            boxed = separator;
            ((char[])boxed)[0] = (unchecked((char)(228u ^ 223u)));

            // Example: if the line ends with the separator, 0 * 2 + 370 gives 370; otherwise 1 * 2
            // + 370 gives 372. An empty line can never end with a one-character string, so it
            // always gives 372.
            state = (lineText.EndsWith(new string(separator)) ? 0 : 1) * 2 + 370;
        }

        /// <summary>
        /// Reader-machine step with the same locals as the base-read step above. It does no work on
        /// them and only records `action` 4 with `target` 427. The returned `default` is false, so
        /// it is not a read result.
        /// </summary>
        private static bool getDigestMethodValidKeySize(
            ref int state,
            ref int action,
            ref int target,
            Exception exception,
            ref object boxed,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string message,
            ref bool succeeded,
            ref CancellationToken token,
            ref ScriptState<object> scriptState,
            ref MethodInfo method,
            CodeIDECSharpComponent component,
            GH_IReader reader)
        {
            action = 4;
            target = 427;
            return default;
        }

        /// <summary>
        /// Parameter-parsing step that splits on whether the parameter's named type is generic. A
        /// generic type such as List&lt;int&gt; gives 1 * 1 + 154 = 155; a non-generic type gives
        /// 154. `namedType` must be non-null here, or the property access throws; `typeArguments`
        /// is not touched by this step.
        /// </summary>
        private static List<AsAnyFromCurrentSynchronizationContext> GetLastAccessTimeElement(
            ref int state,
            ref int action,
            ref int target,
            ref List<AsAnyFromCurrentSynchronizationContext> parameters,
            ref string source,
            ref string[] lines,
            ref object boxed,
            ref CancellationToken token,
            ref SyntaxTree tree,
            ref SyntaxNode root,
            ref MetadataReferenceProperties referenceProperties,
            ref SemanticModel model,
            ref MethodDeclarationSyntax method,
            ref Dictionary<string, string> documentation,
            ref string summary,
            ref XDocument xml,
            ref SeparatedSyntaxList<ParameterSyntax> parameterList,
            ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator,
            ref ParameterSyntax parameter,
            ref SyntaxToken modifier,
            ref string parameterName,
            ref ITypeSymbol typeSymbol,
            ref GH_ParamAccess access,
            ref INamedTypeSymbol namedType,
            ref ImmutableArray<ITypeSymbol> typeArguments,
            ref bool isOutput,
            ref string description,
            ref bool isList,
            ref bool isTree,
            CodeIDECSharpComponent component)
        {
            state = ((namedType.IsGenericType ? 1 : 0) * 1 + 154);

            return default;
        }

        /// <summary>
        /// Name-collection step that checks whether `key` is already in `names`, giving state 96
        /// for a duplicate and 95 for a new name. List.Contains uses the default string equality,
        /// which is ordinal and case-sensitive, so "Key" and "key" count as two different names.
        /// Each check scans the whole list, so the cost grows linearly with the number of names.
        /// </summary>
        private static List<string> VTUSERDEFINEDsetWindowHeight(
            ref int state,
            ref int action,
            ref int target,
            Exception exception,
            ref List<string> names,
            ref object boxed,
            ref CancellationToken token,
            ref XDocument document,
            ref IEnumerator<KeyValuePair<string, string>> pairEnumerator,
            ref KeyValuePair<string, string> pair,
            ref string key,
            ref string value,
            ref DefaultInterpolatedStringHandler handler,
            ref IEnumerator<ValueTuple<string, string>> tupleEnumerator,
            ref ValueTuple<string, string> tuple,
            ref string text,
            ref Exception error,
            string path,
            CodeIDECSharpComponent component)
        {
            state = (names.Contains(key) ? 1 : 0) * 1 + 95;

            return default;
        }

        /// <summary>
        /// Method-lookup step that only sets `action` to 0 and returns `default` (false). It leaves
        /// `method` as it was, so the lookup produces no MethodInfo at this point.
        /// </summary>
        private static bool SetCheckSumEventProviderWriter(
            ref int state,
            ref int action,
            ref int target,
            ref MethodInfo method,
            Type type,
            string methodName)
        {
            action = 0;

            return default;
        }

        /// <summary>
        /// Parameter-syncing step that branches on whether the component's entry at `otherIndex` in
        /// `ConnectorPunctuationReflectionOnlyLoad` is an output.
        /// </summary>
        private static void getChannelGetParamCustData(
            ref int state,
            ref int action,
            ref int target,
            ref List<AsAnyFromCurrentSynchronizationContext> oldParameters,
            ref List<AsAnyFromCurrentSynchronizationContext> newParameters,
            ref int count,
            ref int index,
            ref Type type,
            ref IGH_Param param,
            ref object boxed,
            ref IGH_Param existingParam,
            ref int otherCount,
            ref int otherIndex,
            ref Type otherType,
            ref IGH_Param otherParam,
            ref IGH_Param replacementParam,
            CodeIDECSharpComponent component)
        {
            // Example: an output entry gives 0 * 6 + 186 = 186, and a non-output entry gives 1 * 6
            // + 186 = 192. `otherIndex` must be a valid position in that collection when this step
            // runs.
            state = (component.ConnectorPunctuationReflectionOnlyLoad[otherIndex].IsOutput ? 0 : 1) * 6 + 186;
        }

        /// <summary>
        /// Name-lookup step that releases the string enumerator and sets `action` to 4, returning
        /// false. Dispose is called without a null check, so this step needs a non-null
        /// `enumerator`; the step below that compares `enumerator` with null is the null test in
        /// this machine.
        /// </summary>
        private static bool ResolveRefThreadPoolEnqueueWork(
            ref int state,
            ref int action,
            ref int target,
            Exception exception,
            ref string text,
            ref object boxed,
            ref HashSet<string> names,
            ref InteractiveSidKoreanLunisolarCalendar.ArithmeticExceptionitem item,
            ref IEnumerator<string> enumerator,
            ref string current,
            ref string name,
            ref bool found,
            CodeIDECSharpComponent component)
        {
            enumerator.Dispose();
            action = 4;
            return default;
        }

        /// <summary>
        /// Returns the component's script folder path exactly as `GetScriptFolderPath` reports it
        /// and sets `action` to 0; the other ref slots are left unchanged.
        /// </summary>
        private static string MemberAccessExceptionDebuggingModes(
            ref int state,
            ref int action,
            ref int target,
            ref object boxed,
            CodeIDECSharpComponent component)
        {
            string folderPath = component.GetScriptFolderPath();
            action = 0;
            return folderPath;
        }

        /// <summary>
        /// Parameter-syncing loop test that compares `index` with the length of the component's
        /// `ConnectorPunctuationReflectionOnlyLoad`.
        /// </summary>
        private static void RootCodeGroupResourceManagerStreamNotFound(
            ref int state,
            ref int action,
            ref int target,
            ref List<AsAnyFromCurrentSynchronizationContext> oldParameters,
            ref List<AsAnyFromCurrentSynchronizationContext> newParameters,
            ref int count,
            ref int index,
            ref Type type,
            ref IGH_Param param,
            ref object boxed,
            ref IGH_Param existingParam,
            ref int otherCount,
            ref int otherIndex,
            ref Type otherType,
            ref IGH_Param otherParam,
            ref IGH_Param replacementParam,
            CodeIDECSharpComponent component)
        {
            // Example with Count 3: indexes 0, 1 and 2 give 1 * -9 + 184 = 175, and index 3 gives
            // 184. An empty collection goes to 184 at once. `index` is only read here, so the step
            // that moves it forward must run before this test again.
            state = ((index < component.ConnectorPunctuationReflectionOnlyLoad.Count ? 1 : 0) * -9 + 184);
        }

        /// <summary>
        /// Name-collection loop test over key/value pairs. Each call advances `pairEnumerator` by
        /// one pair.
        /// </summary>
        private static List<string> GetRandomizedEqualityComparerUnbox(
            ref int state,
            ref int action,
            ref int target,
            Exception exception,
            ref List<string> names,
            ref object boxed,
            ref CancellationToken token,
            ref XDocument document,
            ref IEnumerator<KeyValuePair<string, string>> pairEnumerator,
            ref KeyValuePair<string, string> pair,
            ref string key,
            ref string value,
            ref DefaultInterpolatedStringHandler handler,
            ref IEnumerator<ValueTuple<string, string>> tupleEnumerator,
            ref ValueTuple<string, string> tuple,
            ref string text,
            ref Exception error,
            string path,
            CodeIDECSharpComponent component)
        {
            // Example: when another pair exists, 1 * -20 + 99 gives 79; when the pairs are
            // exhausted, MoveNext returns false and the result is 99. `pairEnumerator` must be
            // non-null here.
            state = (pairEnumerator.MoveNext()? 1 : 0) * -20 + 99;

            return default;
        }

        /// <summary>
        /// Code-generation loop test over the new parameter list, indexed by `parameterIndex`.
        /// </summary>
        private static void CountdownEventFaulted(
            ref int state,
            ref int action,
            ref int target,
            Exception exception,
            ref string code,
            ref Exception error,
            ref object boxed,
            ref bool changed,
            ref List<AsAnyFromCurrentSynchronizationContext> oldParameters,
            ref List<AsAnyFromCurrentSynchronizationContext> newParameters,
            ref string header,
            ref List<AsAnyFromCurrentSynchronizationContext>.Enumerator parameterEnumerator,
            ref AsAnyFromCurrentSynchronizationContext parameter,
            ref AsAnyFromCurrentSynchronizationContext match,
            ref DefaultInterpolatedStringHandler headerHandler,
            ref string line,
            ref int count,
            ref string typeName,
            ref string accessName,
            ref string declaration,
            ref string signature,
            ref DefaultInterpolatedStringHandler inputHandler,
            ref DefaultInterpolatedStringHandler typeHandler,
            ref DefaultInterpolatedStringHandler accessHandler,
            ref string text,
            ref DefaultInterpolatedStringHandler declarationHandler,
            ref DefaultInterpolatedStringHandler defaultHandler,
            ref DefaultInterpolatedStringHandler assignHandler,
            ref string argument,
            ref int parameterIndex,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler outputHandler,
            ref DefaultInterpolatedStringHandler returnHandler,
            ref string output,
            ref int outputIndex,
            ref DefaultInterpolatedStringHandler bodyHandler,
            ref string body,
            ref int lineIndex,
            ref List<string> usings,
            ref List<string> bodyLines,
            ref string[] lines,
            ref int index,
            ref string trimmedLine,
            ref string currentLine,
            ref string usingLine,
            ref string scriptCode,
            ref ValueTuple<int, int> span,
            ref DefaultInterpolatedStringHandler errorHandler,
            ref string xmlPath,
            ref string xmlText,
            ref XDocument xml,
            ref IEnumerator<string> nameEnumerator,
            ref string assemblyName,
            ref string reference,
            ref IEnumerator<ValueTuple<string, string>> referenceEnumerator,
            ref ValueTuple<string, string> referencePair,
            ref string referencePath,
            ref Exception referenceError,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string message,
            ref CancellationToken token,
            ref ScriptState<object> scriptState,
            ref MethodInfo method,
            ref Exception runError,
            CodeIDECSharpComponent component)
        {
            // Example with three new parameters: `parameterIndex` 0 to 2 gives 1 * -7 + 356 = 349,
            // and 3 gives 356. An empty list goes straight to 356. `newParameters` must be
            // non-null, or Count throws.
            state = (parameterIndex < newParameters.Count ? 1 : 0) * -7 + 356;
        }

        /// <summary>
        /// Code-generation step that records in `changed` whether the component's `ResetPort` and
        /// `NativeOverlappedIsSubsetOfPathDiscovery` texts differ, then picks the next state.
        /// </summary>
        private static void ActivationAttributeStackThreadPoolDequeueWork(
            ref int state,
            ref int action,
            ref int target,
            Exception exception,
            ref string code,
            ref Exception error,
            ref object boxed,
            ref bool changed,
            ref List<AsAnyFromCurrentSynchronizationContext> oldParameters,
            ref List<AsAnyFromCurrentSynchronizationContext> newParameters,
            ref string header,
            ref List<AsAnyFromCurrentSynchronizationContext>.Enumerator parameterEnumerator,
            ref AsAnyFromCurrentSynchronizationContext parameter,
            ref AsAnyFromCurrentSynchronizationContext match,
            ref DefaultInterpolatedStringHandler headerHandler,
            ref string line,
            ref int count,
            ref string typeName,
            ref string accessName,
            ref string declaration,
            ref string signature,
            ref DefaultInterpolatedStringHandler inputHandler,
            ref DefaultInterpolatedStringHandler typeHandler,
            ref DefaultInterpolatedStringHandler accessHandler,
            ref string text,
            ref DefaultInterpolatedStringHandler declarationHandler,
            ref DefaultInterpolatedStringHandler defaultHandler,
            ref DefaultInterpolatedStringHandler assignHandler,
            ref string argument,
            ref int parameterIndex,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler outputHandler,
            ref DefaultInterpolatedStringHandler returnHandler,
            ref string output,
            ref int outputIndex,
            ref DefaultInterpolatedStringHandler bodyHandler,
            ref string body,
            ref int lineIndex,
            ref List<string> usings,
            ref List<string> bodyLines,
            ref string[] lines,
            ref int index,
            ref string trimmedLine,
            ref string currentLine,
            ref string usingLine,
            ref string scriptCode,
            ref ValueTuple<int, int> span,
            ref DefaultInterpolatedStringHandler errorHandler,
            ref string xmlPath,
            ref string xmlText,
            ref XDocument xml,
            ref IEnumerator<string> nameEnumerator,
            ref string assemblyName,
            ref string reference,
            ref IEnumerator<ValueTuple<string, string>> referenceEnumerator,
            ref ValueTuple<string, string> referencePair,
            ref string referencePath,
            ref Exception referenceError,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string message,
            ref CancellationToken token,
            ref ScriptState<object> scriptState,
            ref MethodInfo method,
            ref Exception runError,
            CodeIDECSharpComponent component)
        {
            // The ordinal comparison is exact and case-sensitive. Two nulls compare equal, giving
            // false, while a null against any string gives true.
            changed = !string.Equals(component.ResetPort, component.NativeOverlappedIsSubsetOfPathDiscovery, StringComparison.Ordinal);

            // Because the condition is `true | changed`, it is true for either value of `changed`,
            // so the expression always gives 0 * 94 + 316 = 316. The computed flag still reaches
            // later steps through its ref slot.
            state = ((true | changed) ? 0 : 1) * 94 + 316;
        }

        /// <summary>
        /// Name-lookup step that tests whether the string enumerator exists: a non-null
        /// `enumerator` gives 0 * 1 + 443 = 443, and null gives 444. Nothing is advanced or
        /// disposed here.
        /// </summary>
        private static bool EagerlyGenerateRandomAsymmKeyscAlternateFileNameeFixedBuffer(
            ref int state,
            ref int action,
            ref int target,
            Exception exception,
            ref string text,
            ref object boxed,
            ref HashSet<string> names,
            ref InteractiveSidKoreanLunisolarCalendar.ArithmeticExceptionitem item,
            ref IEnumerator<string> enumerator,
            ref string current,
            ref string name,
            ref bool found,
            CodeIDECSharpComponent component)
        {
            state = ((enumerator != null ? 0 : 1) * 1 + 443);

            return default;
        }

        /// <summary>
        /// Writer step that branches on whether the component's
        /// `UnregisterJapaneseLunisolarCalendar` holds text. A null or empty value gives 431, and
        /// any other string gives 432. `writer` is not used by this step, so nothing is written
        /// yet.
        /// </summary>
        private static bool LunarCalendarIUnrestricted(
            ref int state,
            ref int action,
            ref int target,
            ref object boxed,
            CodeIDECSharpComponent component,
            GH_IWriter writer)
        {
            state = ((string.IsNullOrEmpty(component.UnregisterJapaneseLunisolarCalendar) ? 0 : 1) * 1 + 431);

            return default;
        }

        /// <summary>
        /// Path-search loop step over `entries`, moving `index` forward by one.
        /// </summary>
        private static string HandlerOffsetInputRecord(
            ref int state,
            ref int action,
            ref int target,
            Exception exception,
            ref CMSHASHDIGESTMETHODDateTimeFormatInfoScanner scanner,
            ref object boxed,
            ref string result,
            ref HashSet<string> visited,
            ref List<string> searchDirectories,
            ref List<string>.Enumerator searchEnumerator,
            ref List<string> folders,
            ref List<string> paths,
            ref string[] entries,
            ref int index,
            ref string entry,
            ref string path,
            ref List<string>.Enumerator folderEnumerator,
            ref string folder,
            ref List<string> matches,
            ref List<string> parts,
            ref string part,
            ref string directory,
            ref string fileName,
            ref List<string> candidates,
            string name)
        {
            // The increment comes before the bounds test, so the test checks the position of the
            // next entry rather than the one just handled.
            index++;

            // Example with two entries: when `index` goes from 0 to 1, 1 < 2 and 1 * -6 + 283
            // gives 277; when it goes from 1 to 2, the result is 283. A null `entries` throws on
            // Length.
            state = (index < entries.Length ? 1 : 0) * -6 + 283;

            return default;
        }

        /// <summary>
        /// Code-generation loop test that advances the enumerator over the parameter list built for
        /// the script header.
        /// </summary>
        private static void setPrimaryIdentitySelectorCLRSurrogateEntry(
            ref int state,
            ref int action,
            ref int target,
            Exception exception,
            ref string code,
            ref Exception error,
            ref object boxed,
            ref bool changed,
            ref List<AsAnyFromCurrentSynchronizationContext> oldParameters,
            ref List<AsAnyFromCurrentSynchronizationContext> newParameters,
            ref string header,
            ref List<AsAnyFromCurrentSynchronizationContext>.Enumerator parameterEnumerator,
            ref AsAnyFromCurrentSynchronizationContext parameter,
            ref AsAnyFromCurrentSynchronizationContext match,
            ref DefaultInterpolatedStringHandler headerHandler,
            ref string line,
            ref int count,
            ref string typeName,
            ref string accessName,
            ref string declaration,
            ref string signature,
            ref DefaultInterpolatedStringHandler inputHandler,
            ref DefaultInterpolatedStringHandler typeHandler,
            ref DefaultInterpolatedStringHandler accessHandler,
            ref string text,
            ref DefaultInterpolatedStringHandler declarationHandler,
            ref DefaultInterpolatedStringHandler defaultHandler,
            ref DefaultInterpolatedStringHandler assignHandler,
            ref string argument,
            ref int parameterIndex,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler outputHandler,
            ref DefaultInterpolatedStringHandler returnHandler,
            ref string output,
            ref int outputIndex,
            ref DefaultInterpolatedStringHandler bodyHandler,
            ref string body,
            ref int lineIndex,
            ref List<string> usings,
            ref List<string> bodyLines,
            ref string[] lines,
            ref int index,
            ref string trimmedLine,
            ref string currentLine,
            ref string usingLine,
            ref string scriptCode,
            ref ValueTuple<int, int> span,
            ref DefaultInterpolatedStringHandler errorHandler,
            ref string xmlPath,
            ref string xmlText,
            ref XDocument xml,
            ref IEnumerator<string> nameEnumerator,
            ref string assemblyName,
            ref string reference,
            ref IEnumerator<ValueTuple<string, string>> referenceEnumerator,
            ref ValueTuple<string, string> referencePair,
            ref string referencePath,
            ref Exception referenceError,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string message,
            ref CancellationToken token,
            ref ScriptState<object> scriptState,
            ref MethodInfo method,
            ref Exception runError,
            CodeIDECSharpComponent component)
        {
            // Example: another parameter gives 1 * -2 + 321 = 319, and the end of the list gives
            // 321. Since this is a List<T>.Enumerator, changing the list between steps makes
            // MoveNext throw InvalidOperationException.
            state = (parameterEnumerator.MoveNext() ? 1 : 0) * -2 + 321;
        }

        /// <summary>
        /// Path-search step that reads no locals and jumps to state 304 every time; the returned
        /// `default` (null) is not a search result.
        /// </summary>
        private static string IClosablesetParameters(
            ref int state,
            ref int action,
            ref int target,
            Exception exception,
            ref CMSHASHDIGESTMETHODDateTimeFormatInfoScanner scanner,
            ref object boxed,
            ref string result,
            ref HashSet<string> visited,
            ref List<string> searchDirectories,
            ref List<string>.Enumerator searchEnumerator,
            ref List<string> folders,
            ref List<string> paths,
            ref string[] entries,
            ref int index,
            ref string entry,
            ref string path,
            ref List<string>.Enumerator folderEnumerator,
            ref string folder,
            ref List<string> matches,
            ref List<string> parts,
            ref string part,
            ref string directory,
            ref string fileName,
            ref List<string> candidates,
            string name)
        {
            state = 304;

            return default;
        }

        /// <summary>
        /// Preview step that asks the compiled script object to draw its viewport meshes with the
        /// given preview arguments, then sets `action` to 0 and returns true. A null `script`
        /// throws before `action` is written. If drawing throws, the step neither returns true nor
        /// updates `action`.
        /// </summary>
        private static bool NoInliningQualifiedAce(
            ref int state,
            ref int action,
            ref int target,
            ref CodeIDEScriptBase script,
            CodeIDECSharpComponent component,
            IGH_PreviewArgs args)
        {
            script.DrawViewportMeshes(args);

            action = 0;

            return true;
        }
    }
}
