/*
 * Breaks several resumable routines of a Grasshopper component into single steps, one step per
 * static method. Each step receives the routine's locals by ref, plus the component as self and
 * sometimes the IGH_DataAccess object. It does one small action and then writes the number of the
 * next state into stateMachine. The actions include filtering the component's parameter list,
 * testing whether a file exists, comparing a path or setting with the empty string, and merging
 * name lists. Some steps set pendingAction instead, sometimes with resumeState, and leave
 * stateMachine as it was. Methods with identical parameter lists share one set of locals, so a
 * list or enumerator position written by one step is what a later step in that group reads. Any
 * string, bool or list a step returns is a fixed value; real results travel only through the ref
 * parameters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading;
using System.Xml.Linq;
using Eto.Forms;
using GhostWriter.src.MDPOLICYCREATESECRET.ConfigurationFilegetUserDomainName;
using GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Sets up a pass over the component's parameter list. It builds two filtered copies of
        /// self.GregorianCalendarHelperEventData and clears commandArgs to the empty string. It
        /// then opens an enumerator over the first copy and moves to state 294. The steps that
        /// follow read restoredVars, setVarsToNull and varEnumerator through the same refs.
        /// </summary>
        private static void ThisAssemblyStringSort(
            ref int stateMachine,
            ref int pendingAction,
            ref int resumeState,
            Exception caughtException,
            ref string varFull,
            ref Exception ex,
            ref object varWithMs,
            ref bool shouldRestore,
            ref List<DependentOSDataThreadPriority> restoredVars,
            ref List<DependentOSDataThreadPriority> setVarsToNull,
            ref string commandArgs,
            ref List<
                DependentOSDataThreadPriority
            >.Enumerator varEnumerator,
            ref DependentOSDataThreadPriority activeVar,
            ref DependentOSDataThreadPriority varToSet,
            ref DefaultInterpolatedStringHandler restoreMessage,
            ref string result,
            ref int varIndex,
            ref string exePath,
            ref string targetDir,
            ref string depsDestPath,
            ref string targetName,
            ref DefaultInterpolatedStringHandler copyMessage,
            ref DefaultInterpolatedStringHandler depsMessage,
            ref DefaultInterpolatedStringHandler targetMessage,
            ref string depsFileName,
            ref DefaultInterpolatedStringHandler depsCopyMessage,
            ref DefaultInterpolatedStringHandler depsWarnMessage,
            ref DefaultInterpolatedStringHandler depsErrorMessage,
            ref string shortFolderName,
            ref int shortIndex,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler accessMessage,
            ref DefaultInterpolatedStringHandler accessWarnMessage,
            ref string shortName,
            ref int nameIndex,
            ref DefaultInterpolatedStringHandler folderMessage,
            ref string fullFolderName,
            ref int folderIndex,
            ref List<string> namesList,
            ref List<string> fullNamesList,
            ref string[] args,
            ref int argIndex,
            ref string revitPath,
            ref string sourceDepsPath,
            ref string localDepsPath,
            ref string finalDeps,
            ref (int Major, int Minor) version,
            ref DefaultInterpolatedStringHandler versionMessage,
            ref string appLocalDotnetPath,
            ref string hostVersion,
            ref XDocument doc,
            ref IEnumerator<string> elementEnumerator,
            ref string element,
            ref string key,
            ref IEnumerator<(string Name, string Note)> noteEnumerator,
            ref (string Name, string Note) note,
            ref string proc,
            ref Exception exc,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation newComp,
            ref IEnumerable<Diagnostic> newErrors,
            ref string newDoc,
            ref CancellationToken ct,
            ref ScriptState<object> state,
            ref MethodInfo mi,
            ref Exception exception,
            CodeIDECSharpComponent self)
        {
            // FindAll returns a new List, so restoredVars holds its own snapshot of the matching
            // items in source order. Later changes to the component's list do not show up in it.
            // The predicate is a static member used as it stands.
            restoredVars = self.GregorianCalendarHelperEventData.FindAll(
                errremoveEventWritten.getFormatFileAssociationDefaultIcon.DynamicBaseGetRuntimeDirectory
            );
            // The second FindAll runs independently of the first over the same source list. An
            // item that satisfies both predicates therefore appears in both restoredVars and
            // setVarsToNull, and an item that satisfies neither appears in neither. An empty
            // source list gives two empty lists.
            setVarsToNull = self.GregorianCalendarHelperEventData.FindAll(
                errremoveEventWritten.getFormatFileAssociationDefaultIcon.setIsSecuredGetObjRefForProxy
            );
            varWithMs = new char[0];
            // commandArgs starts as the empty string, not null, so later steps can append to it or
            // compare it without a null check.
            commandArgs = string.Empty;
            // The enumerator must be created after restoredVars has been assigned, otherwise it
            // would walk the old list. List<T>.Enumerator is a struct, and passing it by ref lets
            // later steps advance this same instance; a copy would keep its own position. If
            // restoredVars is modified after this point, its next MoveNext throws
            // InvalidOperationException.
            varEnumerator = restoredVars.GetEnumerator();
            // MoveNext has not been called yet, so the enumerator sits before the first element.
            // The step at state 294 must call MoveNext before it reads Current.
            stateMachine = 294;
        }

        /// <summary>
        /// Branches on whether path is the empty string. Every other ref is passed through
        /// unchanged, apart from the shared object slot.
        /// </summary>
        private static void SingleCallsetAsR(
            ref int stateMachine,
            ref int pendingAction,
            ref int resumeState,
            Exception caughtException,
            ref string varFull,
            ref object varWithMs,
            ref string shortFolderName,
            ref string fullFolderName,
            ref CancellationToken ct,
            ref IEnumerator<
                KeyValuePair<string, string>
            > pairEnumerator,
            ref KeyValuePair<string, string> item,
            ref string key,
            ref string path,
            ref string lam,
            ref string varExe,
            ref DefaultInterpolatedStringHandler exeMessage,
            CodeIDECSharpComponent self
        )
        {
            // Copies the ref into a local so the comparison reads one value.
            string currentPath = path;
            varWithMs = new char[0];
            // The test is against string.Empty only. A null path compares unequal and goes to
            // state 72 together with real paths, and only the exact empty string goes to 74. For
            // example, "" gives 74, while null or "C:\\x" gives 72.
            stateMachine = currentPath != string.Empty ? 72 : 74;
        }

        /// <summary>
        /// Fills path with the on-disk location of the assembly that defines
        /// GH_IO.GH_ISerializable, then moves to state 70.
        /// </summary>
        private static void BoolgetCallSiteActivationAttributes(
            ref int stateMachine,
            ref int pendingAction,
            ref int resumeState,
            Exception caughtException,
            ref string varFull,
            ref object varWithMs,
            ref string shortFolderName,
            ref string fullFolderName,
            ref CancellationToken ct,
            ref IEnumerator<
                KeyValuePair<string, string>
            > pairEnumerator,
            ref KeyValuePair<string, string> item,
            ref string key,
            ref string path,
            ref string lam,
            ref string varExe,
            ref DefaultInterpolatedStringHandler exeMessage,
            CodeIDECSharpComponent self
        )
        {
            // Assembly.Location is the full file path of the loaded assembly. It is the empty
            // string when the assembly was loaded from a byte array rather than from a file, so
            // path can legitimately end up empty here.
            path = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            // The jump is unconditional. The empty case is not tested in this step.
            stateMachine = 70;
        }

        /// <summary>
        /// Chooses the next state from the access mode of one parameter of the component, using the
        /// parameter list on self and the index paramIndex.
        /// </summary>
        private static void InstanceCountQueryChangeID(
            ref int stateMachine,
            ref int pendingAction,
            ref int resumeState,
            Exception caughtException,
            ref object result,
            ref object[] inputs,
            ref object[] outputs,
            ref int paramIndex,
            ref int outputIndex,
            ref object instance,
            ref Type instanceType,
            ref object property,
            ref MethodInfo getter,
            ref object[] getterArgs,
            ref MethodInfo setter,
            ref object target,
            ref Type targetType,
            ref object value,
            ref MethodInfo method,
            ref object[] methodArgs,
            ref object[] callArgs,
            ref List<DependentOSDataThreadPriority> parameters,
            ref int inputIndex,
            ref int itemIndex,
            ref GH_ParamAccess access,
            ref TargetInvocationException tex,
            ref Exception ex,
            CodeIDECSharpComponent self,
            IGH_DataAccess DA
        )
        {
            // Only GH_ParamAccess.tree goes to 187; item and list access both go to 188.
            // paramIndex must be between 0 and Count minus 1, otherwise the List indexer throws
            // ArgumentOutOfRangeException. For example, a parameter with list access at index 2
            // moves the machine to 188.
            stateMachine = self.GregorianCalendarHelperEventData[paramIndex].Access == GH_ParamAccess.tree ? 187 : 188;
        }

        /// <summary>
        /// Records a deferred action instead of advancing stateMachine. The pair it writes tells
        /// the caller what to do next and where to continue.
        /// </summary>
        private static void getTaskSchedulerImportAsItanium(
            ref int stateMachine,
            ref int pendingAction,
            ref int resumeState,
            Exception caughtException,
            ref string varFull,
            ref Exception ex,
            ref object varWithMs,
            ref bool shouldRestore,
            ref List<DependentOSDataThreadPriority> restoredVars,
            ref List<DependentOSDataThreadPriority> setVarsToNull,
            ref string commandArgs,
            ref List<
                DependentOSDataThreadPriority
            >.Enumerator varEnumerator,
            ref DependentOSDataThreadPriority activeVar,
            ref DependentOSDataThreadPriority varToSet,
            ref DefaultInterpolatedStringHandler restoreMessage,
            ref string result,
            ref int varIndex,
            ref string exePath,
            ref string targetDir,
            ref string depsDestPath,
            ref string targetName,
            ref DefaultInterpolatedStringHandler copyMessage,
            ref DefaultInterpolatedStringHandler depsMessage,
            ref DefaultInterpolatedStringHandler targetMessage,
            ref string depsFileName,
            ref DefaultInterpolatedStringHandler depsCopyMessage,
            ref DefaultInterpolatedStringHandler depsWarnMessage,
            ref DefaultInterpolatedStringHandler depsErrorMessage,
            ref string shortFolderName,
            ref int shortIndex,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler accessMessage,
            ref DefaultInterpolatedStringHandler accessWarnMessage,
            ref string shortName,
            ref int nameIndex,
            ref DefaultInterpolatedStringHandler folderMessage,
            ref string fullFolderName,
            ref int folderIndex,
            ref List<string> namesList,
            ref List<string> fullNamesList,
            ref string[] args,
            ref int argIndex,
            ref string revitPath,
            ref string sourceDepsPath,
            ref string localDepsPath,
            ref string finalDeps,
            ref (int Major, int Minor) version,
            ref DefaultInterpolatedStringHandler versionMessage,
            ref string appLocalDotnetPath,
            ref string hostVersion,
            ref XDocument doc,
            ref IEnumerator<string> elementEnumerator,
            ref string element,
            ref string key,
            ref IEnumerator<(string Name, string Note)> noteEnumerator,
            ref (string Name, string Note) note,
            ref string proc,
            ref Exception exc,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation newComp,
            ref IEnumerable<Diagnostic> newErrors,
            ref string newDoc,
            ref CancellationToken ct,
            ref ScriptState<object> state,
            ref MethodInfo mi,
            ref Exception exception,
            CodeIDECSharpComponent self
        )
        {
            // pendingAction code 5 is also written by indexSyncIList; the two steps differ only in
            // the resumeState they store.
            pendingAction = 5;
            // resumeState 305 is the state the routine continues from once the pending action has
            // been handled. stateMachine keeps its current value until then.
            resumeState = 305;
        }

        /// <summary>
        /// Records one name from nameEnumerator into seenNames and then advances the enumerator. It
        /// returns null, because the running result stays in the ref locals.
        /// </summary>
        private static string GetTypeFromAssemblyGetFuncCustData(
            ref int stateMachine,
            ref int pendingAction,
            ref int resumeState,
            Exception caughtException,
            ref VolumeLabelArgMapper mapper,
            ref object varWithMs,
            ref string source,
            ref HashSet<string> seenNames,
            ref List<string> originalNamesOrder,
            ref List<string>.Enumerator nameEnumerator,
            ref List<string> lines,
            ref List<string> usings,
            ref string[] parts,
            ref int index,
            ref string line,
            ref string trimmed,
            ref List<string>.Enumerator extraEnumerator,
            ref string extra,
            ref List<string> additions,
            ref List<string> remainingNames,
            ref string current,
            ref string candidate,
            ref string name,
            ref List<string> ordered,
            string code
        )
        {
            // Current is read before MoveNext is called. An earlier step must therefore already
            // have positioned the enumerator on an element with a successful MoveNext, or Current
            // holds the default value.
            name = nameEnumerator.Current;
            // HashSet.Add ignores duplicates by returning false, so a name that occurs twice in
            // the sequence is stored once.
            seenNames.Add(name);
            // True means another name is waiting, and state 279 repeats this step. False means the
            // list is exhausted and leads to 281. Trace for ["A","B","A"]: A is added and the step
            // goes to 279; B is added and it goes to 279; A is skipped as a duplicate and it goes
            // to 281, leaving seenNames as {A, B}.
            stateMachine = nameEnumerator.MoveNext() ? 279 : 281;
            // The returned string is always null. Callers read the outcome from seenNames and
            // stateMachine, not from the return value.
            return default;
        }

        /// <summary>
        /// Branches on the access mode of the current item in restoredVars, addressed by varIndex
        /// rather than through varEnumerator.
        /// </summary>
        private static void WeakProcessingConcurrentTasks(
            ref int stateMachine,
            ref int pendingAction,
            ref int resumeState,
            Exception caughtException,
            ref string varFull,
            ref Exception ex,
            ref object varWithMs,
            ref bool shouldRestore,
            ref List<DependentOSDataThreadPriority> restoredVars,
            ref List<DependentOSDataThreadPriority> setVarsToNull,
            ref string commandArgs,
            ref List<
                DependentOSDataThreadPriority
            >.Enumerator varEnumerator,
            ref DependentOSDataThreadPriority activeVar,
            ref DependentOSDataThreadPriority varToSet,
            ref DefaultInterpolatedStringHandler restoreMessage,
            ref string result,
            ref int varIndex,
            ref string exePath,
            ref string targetDir,
            ref string depsDestPath,
            ref string targetName,
            ref DefaultInterpolatedStringHandler copyMessage,
            ref DefaultInterpolatedStringHandler depsMessage,
            ref DefaultInterpolatedStringHandler targetMessage,
            ref string depsFileName,
            ref DefaultInterpolatedStringHandler depsCopyMessage,
            ref DefaultInterpolatedStringHandler depsWarnMessage,
            ref DefaultInterpolatedStringHandler depsErrorMessage,
            ref string shortFolderName,
            ref int shortIndex,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler accessMessage,
            ref DefaultInterpolatedStringHandler accessWarnMessage,
            ref string shortName,
            ref int nameIndex,
            ref DefaultInterpolatedStringHandler folderMessage,
            ref string fullFolderName,
            ref int folderIndex,
            ref List<string> namesList,
            ref List<string> fullNamesList,
            ref string[] args,
            ref int argIndex,
            ref string revitPath,
            ref string sourceDepsPath,
            ref string localDepsPath,
            ref string finalDeps,
            ref (int Major, int Minor) version,
            ref DefaultInterpolatedStringHandler versionMessage,
            ref string appLocalDotnetPath,
            ref string hostVersion,
            ref XDocument doc,
            ref IEnumerator<string> elementEnumerator,
            ref string element,
            ref string key,
            ref IEnumerator<(string Name, string Note)> noteEnumerator,
            ref (string Name, string Note) note,
            ref string proc,
            ref Exception exc,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation newComp,
            ref IEnumerable<Diagnostic> newErrors,
            ref string newDoc,
            ref CancellationToken ct,
            ref ScriptState<object> state,
            ref MethodInfo mi,
            ref Exception exception,
            CodeIDECSharpComponent self
        )
        {
            // Tree access leads to state 318; item and list access both lead to 321. varIndex must
            // lie within restoredVars, otherwise the indexer throws ArgumentOutOfRangeException.
            // restoredVars is the filtered copy built at the start of the pass, not the
            // component's full list.
            stateMachine = restoredVars[varIndex].Access == GH_ParamAccess.tree ? 318 : 321;
        }

        /// <summary>
        /// Defers the same action code as getTaskSchedulerImportAsItanium but resumes at a
        /// different state.
        /// </summary>
        private static void indexSyncIList(
            ref int stateMachine,
            ref int pendingAction,
            ref int resumeState,
            Exception caughtException,
            ref string varFull,
            ref Exception ex,
            ref object varWithMs,
            ref bool shouldRestore,
            ref List<DependentOSDataThreadPriority> restoredVars,
            ref List<DependentOSDataThreadPriority> setVarsToNull,
            ref string commandArgs,
            ref List<
                DependentOSDataThreadPriority
            >.Enumerator varEnumerator,
            ref DependentOSDataThreadPriority activeVar,
            ref DependentOSDataThreadPriority varToSet,
            ref DefaultInterpolatedStringHandler restoreMessage,
            ref string result,
            ref int varIndex,
            ref string exePath,
            ref string targetDir,
            ref string depsDestPath,
            ref string targetName,
            ref DefaultInterpolatedStringHandler copyMessage,
            ref DefaultInterpolatedStringHandler depsMessage,
            ref DefaultInterpolatedStringHandler targetMessage,
            ref string depsFileName,
            ref DefaultInterpolatedStringHandler depsCopyMessage,
            ref DefaultInterpolatedStringHandler depsWarnMessage,
            ref DefaultInterpolatedStringHandler depsErrorMessage,
            ref string shortFolderName,
            ref int shortIndex,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler accessMessage,
            ref DefaultInterpolatedStringHandler accessWarnMessage,
            ref string shortName,
            ref int nameIndex,
            ref DefaultInterpolatedStringHandler folderMessage,
            ref string fullFolderName,
            ref int folderIndex,
            ref List<string> namesList,
            ref List<string> fullNamesList,
            ref string[] args,
            ref int argIndex,
            ref string revitPath,
            ref string sourceDepsPath,
            ref string localDepsPath,
            ref string finalDeps,
            ref (int Major, int Minor) version,
            ref DefaultInterpolatedStringHandler versionMessage,
            ref string appLocalDotnetPath,
            ref string hostVersion,
            ref XDocument doc,
            ref IEnumerator<string> elementEnumerator,
            ref string element,
            ref string key,
            ref IEnumerator<(string Name, string Note)> noteEnumerator,
            ref (string Name, string Note) note,
            ref string proc,
            ref Exception exc,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation newComp,
            ref IEnumerable<Diagnostic> newErrors,
            ref string newDoc,
            ref CancellationToken ct,
            ref ScriptState<object> state,
            ref MethodInfo mi,
            ref Exception exception,
            CodeIDECSharpComponent self
        )
        {
            // Action code 5 with resume state 377. stateMachine is not written, so the caller
            // decides when to jump.
            pendingAction = 5;
            resumeState = 377;
        }

        /// <summary>
        /// Requests pending action 4 and reports false. It writes neither resumeState nor
        /// stateMachine.
        /// </summary>
        private static bool UnloadInlineType(
            ref int stateMachine,
            ref int pendingAction,
            ref int resumeState,
            Exception caughtException,
            ref string varFull,
            ref object varWithMs,
            ref HashSet<string> shorted,
            ref ProcessorArchitectureChars data,
            ref IEnumerator<string> keyEnumerator,
            ref string key,
            ref string first,
            ref bool second,
            CodeIDECSharpComponent self
        )
        {
            // No resumeState is stored here, so whatever resume target an earlier step left in
            // place remains in effect for this action.
            pendingAction = 4;
            // The return value is always false. The request itself is carried in pendingAction.
            return false;
        }

        /// <summary>
        /// Copies the containing type symbol into resolvedType and moves on to state 131.
        /// </summary>
        private static bool CheckIdFileSystemAuditRule(
            ref int stateMachine,
            ref int pendingAction,
            ref int resumeState,
            Exception caughtException,
            ref object varWithMs,
            ref CancellationToken ct,
            ref SyntaxTree tree,
            ref SyntaxNode root,
            ref MetadataReferenceProperties props,
            ref SemanticModel semModel,
            ref INamedTypeSymbol runtimeType,
            ref bool found,
            ref bool hasType,
            ref List<ClassDeclarationSyntax>.Enumerator classEnumerator,
            ref ClassDeclarationSyntax cls,
            ref INamedTypeSymbol containingType,
            ref INamedTypeSymbol resolvedType,
            ref bool isStatic,
            ref Exception ex,
            ref string failuresString,
            string varString
        )
        {
            // Only the reference is copied, so both locals name the same INamedTypeSymbol. A null
            // containingType gives a null resolvedType.
            resolvedType = containingType;
            // The jump is unconditional, and the false return carries no information.
            stateMachine = 131;
            return false;
        }

        /// <summary>
        /// Branches on whether installDir is empty, in the path-resolution routine that also
        /// receives hostName and hostVersion.
        /// </summary>
        private static void DigestValueReadToEndAsyncInternald(
            ref int stateMachine,
            ref int pendingAction,
            ref int resumeState,
            ref object varWithMs,
            ref string varFull,
            ref string shortFolderName,
            ref string fullFolderName,
            ref string rhinoExe,
            ref string rhinoPath,
            ref string assemblyDir,
            ref string grasshopperDir,
            ref string runtimeDir,
            ref string utilPath,
            ref string repoPath,
            ref string cachePath,
            ref string timestampPath,
            ref string dataPath,
            ref string settingsPath,
            ref string ghDocPath,
            ref string installDir,
            ref string pythonPath,
            ref string combination,
            ref string appDataDir,
            ref string cacheDir,
            ref DefaultInterpolatedStringHandler pathMessage,
            ref string bundlePath,
            ref Guid cacheId,
            ref string cacheName,
            ref DefaultInterpolatedStringHandler cacheMessage,
            ref string trackerPath,
            ref string logPath,
            ref string configPath,
            string hostName,
            string hostVersion,
            CodeIDECSharpComponent self
        )
        {
            // The branch sense is the reverse of the path check in SingleCallsetAsR: here the
            // empty string takes the higher state, 34.
            string currentDir = installDir;
            varWithMs = new char[0];
            // Only the exact empty string goes to 34. Both null and any real directory go to 33.
            stateMachine = currentDir == string.Empty ? 34 : 33;
        }

        /// <summary>
        /// Branches on whether a file exists at the path held in key.
        /// </summary>
        private static void getChannelSchemeH(
            ref int stateMachine,
            ref int pendingAction,
            ref int resumeState,
            Exception caughtException,
            ref string varFull,
            ref Exception ex,
            ref object varWithMs,
            ref bool shouldRestore,
            ref List<DependentOSDataThreadPriority> restoredVars,
            ref List<DependentOSDataThreadPriority> setVarsToNull,
            ref string commandArgs,
            ref List<
                DependentOSDataThreadPriority
            >.Enumerator varEnumerator,
            ref DependentOSDataThreadPriority activeVar,
            ref DependentOSDataThreadPriority varToSet,
            ref DefaultInterpolatedStringHandler restoreMessage,
            ref string result,
            ref int varIndex,
            ref string exePath,
            ref string targetDir,
            ref string depsDestPath,
            ref string targetName,
            ref DefaultInterpolatedStringHandler copyMessage,
            ref DefaultInterpolatedStringHandler depsMessage,
            ref DefaultInterpolatedStringHandler targetMessage,
            ref string depsFileName,
            ref DefaultInterpolatedStringHandler depsCopyMessage,
            ref DefaultInterpolatedStringHandler depsWarnMessage,
            ref DefaultInterpolatedStringHandler depsErrorMessage,
            ref string shortFolderName,
            ref int shortIndex,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler accessMessage,
            ref DefaultInterpolatedStringHandler accessWarnMessage,
            ref string shortName,
            ref int nameIndex,
            ref DefaultInterpolatedStringHandler folderMessage,
            ref string fullFolderName,
            ref int folderIndex,
            ref List<string> namesList,
            ref List<string> fullNamesList,
            ref string[] args,
            ref int argIndex,
            ref string revitPath,
            ref string sourceDepsPath,
            ref string localDepsPath,
            ref string finalDeps,
            ref (int Major, int Minor) version,
            ref DefaultInterpolatedStringHandler versionMessage,
            ref string appLocalDotnetPath,
            ref string hostVersion,
            ref XDocument doc,
            ref IEnumerator<string> elementEnumerator,
            ref string element,
            ref string key,
            ref IEnumerator<(string Name, string Note)> noteEnumerator,
            ref (string Name, string Note) note,
            ref string proc,
            ref Exception exc,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation newComp,
            ref IEnumerable<Diagnostic> newErrors,
            ref string newDoc,
            ref CancellationToken ct,
            ref ScriptState<object> state,
            ref MethodInfo mi,
            ref Exception exception,
            CodeIDECSharpComponent self
        )
        {
            // File.Exists does not throw. It returns false for null, empty or malformed paths, for
            // a directory, and when the caller lacks permission to read the path. All of these
            // cases lead to 360, and only an existing readable file leads to 358.
            stateMachine = System.IO.File.Exists(key) ? 358 : 360;
        }

        /// <summary>
        /// Clears the pending action and returns false. Like the other steps, it leaves shorted,
        /// data and keyEnumerator untouched.
        /// </summary>
        private static bool AssemblyReferenceDependentAssemblyHashElementspartitionerSource(
            ref int stateMachine,
            ref int pendingAction,
            ref int resumeState,
            Exception caughtException,
            ref string varFull,
            ref object varWithMs,
            ref HashSet<string> shorted,
            ref ProcessorArchitectureChars data,
            ref IEnumerator<string> keyEnumerator,
            ref string key,
            ref string first,
            ref bool second,
            CodeIDECSharpComponent self
        )
        {
            bool result = false;
            // Code 0 is the value several steps in this document write to close out a pending
            // request, and it is written here without a resume state.
            pendingAction = 0;
            return result;
        }

        /// <summary>
        /// Moves the key-set routine to state 416 and returns false.
        /// </summary>
        private static bool IsWellKnownEqualityComparerCapsLock(
            ref int stateMachine,
            ref int pendingAction,
            ref int resumeState,
            Exception caughtException,
            ref string varFull,
            ref object varWithMs,
            ref HashSet<string> shorted,
            ref ProcessorArchitectureChars data,
            ref IEnumerator<string> keyEnumerator,
            ref string key,
            ref string first,
            ref bool second,
            CodeIDECSharpComponent self
        )
        {
            // The jump is unconditional, and the false return is not the routine's answer.
            stateMachine = 416;
            return false;
        }

        /// <summary>
        /// Jumps unconditionally to state 192 in the data-access routine, where the tree-access
        /// check chooses 187 or 188.
        /// </summary>
        private static void getHasElementTypeProvideAppDomainEvidence(
            ref int stateMachine,
            ref int pendingAction,
            ref int resumeState,
            Exception caughtException,
            ref object result,
            ref object[] inputs,
            ref object[] outputs,
            ref int paramIndex,
            ref int outputIndex,
            ref object instance,
            ref Type instanceType,
            ref object property,
            ref MethodInfo getter,
            ref object[] getterArgs,
            ref MethodInfo setter,
            ref object target,
            ref Type targetType,
            ref object value,
            ref MethodInfo method,
            ref object[] methodArgs,
            ref object[] callArgs,
            ref List<DependentOSDataThreadPriority> parameters,
            ref int inputIndex,
            ref int itemIndex,
            ref GH_ParamAccess access,
            ref TargetInvocationException tex,
            ref Exception ex,
            CodeIDECSharpComponent self,
            IGH_DataAccess DA
        )
        {
            // No parameter or output index is changed, so state 192 sees the same paramIndex and
            // outputIndex this step received.
            stateMachine = 192;
        }

        /// <summary>
        /// Builds the final name order: the names already seen, then one empty entry, then the
        /// names still remaining. It then branches on whether an original order was recorded.
        /// </summary>
        private static string setCreationTimeNullInput(
            ref int stateMachine,
            ref int pendingAction,
            ref int resumeState,
            Exception caughtException,
            ref VolumeLabelArgMapper mapper,
            ref object varWithMs,
            ref string source,
            ref HashSet<string> seenNames,
            ref List<string> originalNamesOrder,
            ref List<string>.Enumerator nameEnumerator,
            ref List<string> lines,
            ref List<string> usings,
            ref string[] parts,
            ref int index,
            ref string line,
            ref string trimmed,
            ref List<string>.Enumerator extraEnumerator,
            ref string extra,
            ref List<string> additions,
            ref List<string> remainingNames,
            ref string current,
            ref string candidate,
            ref string name,
            ref List<string> ordered,
            string code
        )
        {
            // A fresh list is created on every call, so earlier contents of ordered are discarded
            // rather than appended to.
            ordered = new List<string>();
            // seenNames is enumerated in the order the HashSet yields it, with duplicates already
            // removed by the earlier Add calls.
            ordered.AddRange(seenNames);
            varWithMs = new char[0];
            // The empty string is added unconditionally as a separator between the two groups. It
            // is present even when both groups are empty: empty seenNames and remainingNames give
            // exactly [""].
            ordered.Add(string.Empty);
            // remainingNames must not be null, because AddRange throws ArgumentNullException.
            // Example: seenNames {System, Linq} and remainingNames ["Foo"] give ["System", "Linq",
            // "", "Foo"].
            ordered.AddRange(remainingNames);
            // A non-empty originalNamesOrder goes to state 284 and an empty one to 285. The branch
            // depends only on the count, not on the contents of ordered.
            stateMachine = originalNamesOrder.Count > 0 ? 284 : 285;
            return default;
        }

        /// <summary>
        /// Clears pendingAction to 0 in the data-access routine. It touches nothing else, including
        /// stateMachine.
        /// </summary>
        private static void ReadLineAsyncMetadataSectionRequestedExecutionLevelUIAccess(
            ref int stateMachine,
            ref int pendingAction,
            ref int resumeState,
            Exception caughtException,
            ref object result,
            ref object[] inputs,
            ref object[] outputs,
            ref int paramIndex,
            ref int outputIndex,
            ref object instance,
            ref Type instanceType,
            ref object property,
            ref MethodInfo getter,
            ref object[] getterArgs,
            ref MethodInfo setter,
            ref object target,
            ref Type targetType,
            ref object value,
            ref MethodInfo method,
            ref object[] methodArgs,
            ref object[] callArgs,
            ref List<DependentOSDataThreadPriority> parameters,
            ref int inputIndex,
            ref int itemIndex,
            ref GH_ParamAccess access,
            ref TargetInvocationException tex,
            ref Exception ex,
            CodeIDECSharpComponent self,
            IGH_DataAccess DA
        )
        {
            pendingAction = 0;
        }

        /// <summary>
        /// Moves the XML-processing routine to state 114 and returns null. The list result lives in
        /// the ref varFull, not in the return value.
        /// </summary>
        private static List<string> IOSetThreadPrincipal(
            ref int stateMachine,
            ref int pendingAction,
            ref int resumeState,
            Exception caughtException,
            ref List<string> varFull,
            ref object varWithMs,
            ref CancellationToken ct,
            ref XDocument doc,
            ref IEnumerator<KeyValuePair<string, string>> pairEnumerator,
            ref KeyValuePair<string, string> pair,
            ref string name,
            ref string value,
            ref DefaultInterpolatedStringHandler message,
            ref IEnumerator<(string Name, string Note)> noteEnumerator,
            ref (string Name, string Note) note,
            ref string proc,
            ref Exception exc,
            string source,
            CodeIDECSharpComponent self
        )
        {
            // The return is always null. Any caller that uses it directly must treat null as no
            // result.
            stateMachine = 114;
            return null;
        }

        /// <summary>
        /// Branches on whether the file named by settingsPath is present.
        /// </summary>
        private static void getHandleMapAssembly(
            ref int stateMachine,
            ref int pendingAction,
            ref int resumeState,
            ref object varWithMs,
            ref string varFull,
            ref string shortFolderName,
            ref string fullFolderName,
            ref string rhinoExe,
            ref string rhinoPath,
            ref string assemblyDir,
            ref string grasshopperDir,
            ref string runtimeDir,
            ref string utilPath,
            ref string repoPath,
            ref string cachePath,
            ref string timestampPath,
            ref string dataPath,
            ref string settingsPath,
            ref string ghDocPath,
            ref string installDir,
            ref string pythonPath,
            ref string combination,
            ref string appDataDir,
            ref string cacheDir,
            ref DefaultInterpolatedStringHandler pathMessage,
            ref string bundlePath,
            ref Guid cacheId,
            ref string cacheName,
            ref DefaultInterpolatedStringHandler cacheMessage,
            ref string trackerPath,
            ref string logPath,
            ref string configPath,
            string hostName,
            string hostVersion,
            CodeIDECSharpComponent self
        )
        {
            // The existing case takes the higher state, 46. A null, empty or unreachable
            // settingsPath makes File.Exists return false and leads to 45 without throwing.
            stateMachine = System.IO.File.Exists(settingsPath) ? 46 : 45;
        }

        /// <summary>
        /// Clears pendingAction in the diagnostics-formatting routine and returns null. Any message
        /// text built so far stays in the ref message.
        /// </summary>
        private static string PolicyStatementIAssemblyReferenceEntry(
            ref int stateMachine,
            ref int pendingAction,
            ref int resumeState,
            ref List<Diagnostic> errors,
            ref object varWithMs,
            ref string message,
            ref DefaultInterpolatedStringHandler builder,
            IEnumerable<Diagnostic> diagnostics
        )
        {
            pendingAction = 0;
            return null;
        }

        /// <summary>
        /// Moves the name-ordering routine to state 262 and returns null. None of the lists or
        /// enumerators are changed.
        /// </summary>
        private static string DependentOSMetadataSupportUrlAccessViolationException(
            ref int stateMachine,
            ref int pendingAction,
            ref int resumeState,
            Exception caughtException,
            ref VolumeLabelArgMapper mapper,
            ref object varWithMs,
            ref string source,
            ref HashSet<string> seenNames,
            ref List<string> originalNamesOrder,
            ref List<string>.Enumerator nameEnumerator,
            ref List<string> lines,
            ref List<string> usings,
            ref string[] parts,
            ref int index,
            ref string line,
            ref string trimmed,
            ref List<string>.Enumerator extraEnumerator,
            ref string extra,
            ref List<string> additions,
            ref List<string> remainingNames,
            ref string current,
            ref string candidate,
            ref string name,
            ref List<string> ordered,
            string code
        )
        {
            stateMachine = 262;
            return default;
        }

        /// <summary>
        /// Branches on whether the component's setting string is empty.
        /// </summary>
        private static string getPersistKeyInCspFileDialogPermissionAttribute(
            ref int stateMachine,
            ref int pendingAction,
            ref int resumeState,
            ref object varWithMs,
            ref string varFull,
            CodeIDECSharpComponent self
        )
        {
            // The value is read once from self into a local. Only the snapshot taken here drives
            // the branch, even if the member changes later in the same routine.
            string setting = self.getUseNewMaxArraySizeSetting;
            varWithMs = new char[0];
            // A non-empty setting goes to state 12 and the exact empty string to 13. A null
            // setting compares unequal to string.Empty and therefore also takes 12.
            stateMachine = setting != string.Empty ? 12 : 13;
            return default;
        }

        /// <summary>
        /// Stores true in second, requests pending action 1 and records 422 as the resume state.
        /// </summary>
        private static bool ResourceExposureAttributeAddArray(
            ref int stateMachine,
            ref int pendingAction,
            ref int resumeState,
            Exception caughtException,
            ref string varFull,
            ref object varWithMs,
            ref HashSet<string> shorted,
            ref ProcessorArchitectureChars data,
            ref IEnumerator<string> keyEnumerator,
            ref string key,
            ref string first,
            ref bool second,
            CodeIDECSharpComponent self
        )
        {
            bool result = true;
            // The flag is delivered through the ref second, which stays true here even though the
            // method itself returns false.
            second = result;
            // Code 1 is written only by this step among those shown here. It is paired with its
            // own resume target.
            pendingAction = 1;
            // resumeState must be written together with pendingAction so that the caller returns
            // to 422 after handling action 1.
            resumeState = 422;
            // The false return does not match the flag written to second. Callers must read
            // second, not this return value, to learn the step's outcome.
            return false;
        }
    }
}
