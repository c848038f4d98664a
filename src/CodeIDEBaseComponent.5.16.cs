/*
 * Static step functions that each do one small piece of the component's work and then say where
 * control goes next. The work covers script-file watching, loading stored files from a folder,
 * writing them back, parsing JSON, choosing the clipping box and rebuilding input and output
 * parameters from a parsed script. Each step takes the working variables of its routine by ref, so
 * a value set in one step is read by a later one; the steps of a routine must therefore share the
 * same variables. A step either writes a successor number into state, usually as a boolean offset
 * times a stride plus a base, or sets exitCode, sometimes with a resume point in resumeAt. State
 * shared across calls lives on the component, mainly the stored-file list, the watcher field and
 * the parsed parameter specs.
 */
using GH_IO.Serialization;
using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Windows.Forms;

namespace GhostWriter
{
    /// <summary>
    /// Base component for IDE-like functionality
    /// </summary>
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Terminal step of the watcher setup: it only sets exitCode to 0 and leaves the path, lock
        /// and both handler references as the earlier steps left them.
        /// </summary>
        private static void WatcherSetupExit(ref int state, ref int exitCode, ref int resumeAt, ref string watchPath, ref object lockObject, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
    { 
         exitCode = 0; 
    }

        /// <summary>
        /// Builds the iterator object with the constructor argument -2, attaches the component to
        /// it and returns it at once; nothing is enumerated here, so any file work happens only
        /// when the caller iterates the result.
        /// </summary>
        private static IEnumerable<string> CreateScriptFileIterator(ref int state, ref int exitCode, ref int resumeAt, CodeIDEBaseComponent component)
    { IsSamePublicationOnly iterator = new IsSamePublicationOnly(-2); iterator.HasIdentitiesgetDeploymentManifestBytes = component;
         exitCode = 0; return iterator;
    }
        /// <summary>
        /// Derives the folder of filePath and branches on whether that folder already exists on
        /// disk.
        /// </summary>
        private static void CheckScriptDirectoryExists(ref int state, ref int exitCode, ref int resumeAt, ref string filePath, ref string fileName, ref string directory, CodeIDEBaseComponent component, string extension)
    { string parent = Path.GetDirectoryName(filePath);
         // Path.GetDirectoryName returns null for a root path, and Directory.Exists(null) is
         // false, so a root path takes the missing branch. Existing folder: 1*1+183 = 184; missing
         // folder: 183.
         directory = parent; int nextState = (Directory.Exists(directory) ? 1 : 0) * 1 + 183;
         state = nextState;
    }
        /// <summary>
        /// Pure branch on the loaded flag; the script path, notify flag and script reference pass
        /// through untouched.
        /// </summary>
        private static void BranchOnScriptLoaded(ref int state, ref int exitCode, ref int resumeAt, ref string scriptPath, ref bool notify, ref bool loaded, ref Properties.UserAlphaBool.AllCulturesgetFullVersion script, CodeIDEBaseComponent component)
    { int nextState = (loaded ? 1 : 0) * 1 + 311;
         // Loaded gives 312, not loaded gives 311.
         state = nextState;
    }
        /// <summary>
        /// Chooses the next step from the changed flag alone; the parameter lists and the index
        /// array are not read here.
        /// </summary>
        private static void BranchOnParamsChanged(ref int state, ref int exitCode, ref int resumeAt, ref GetTypedObjectForIUnknowngetFieldTypes closure, ref List<IGH_Param> currentParams, ref bool changed, ref int index, ref int[] indices, ref object lockObject, List<IGH_Param> newParams, bool isOutput, CodeIDEBaseComponent component)
    { int offset; if( changed ) offset = 0; else { offset = 1; }
         // The offset is inverted relative to the flag: changed gives 0*1+415 = 415, unchanged
         // gives 416.
         int nextState = offset * 1 + 415;
         state = nextState;
    }
        /// <summary>
        /// Walks a flat argument array two entries at a time, as name and value pairs, and stops
        /// once the index runs past the end.
        /// </summary>
        private static string AdvanceArgumentIndex(ref int state, ref int exitCode, ref int resumeAt, ref string[] args, ref int index, ref string value, string name)
    { int next = index + 2; index = next; int nextState;
         // Example with args.Length 4: index 0 becomes 2, 2 < 4, so the state is 1*-4+454 = 450;
         // index 2 becomes 4, 4 < 4 is false, so the state is 454. The returned null is a
         // placeholder; the real outcome travels through the ref values.
         nextState = (index < args.Length ? 1 : 0) * -4 + 454; state = nextState; return default;
    }
        /// <summary>
        /// Cleanup step for the file dialog: it disposes the dialog and ends with exitCode 3,
        /// whether or not error is set.
        /// </summary>
        private static string DisposeOpenFileDialog(ref int state, ref int exitCode, ref int resumeAt, Exception error, ref OpenFileDialog dialog, ref string path, string filter, string title)
    { dialog.Dispose();
         // The null return carries no path; a chosen path would have to come through the path ref.
         exitCode = 3; return default;
    }
        /// <summary>
        /// Loop test for writing stored files: it compares the ref index with the size of the
        /// component's stored-file list.
        /// </summary>
        private static bool CheckWriteLoopBound(ref int state, ref int exitCode, ref int resumeAt, Exception error, ref object lockObject, ref Guid id, ref string[] files, ref string folder, ref int index, ref FileContentInfo file, ref Exception writeError, ref int count, ref Properties.SystemAclProtectedSoapNmtokens.getCallingConventionDefaultInterfaceAttribute folderInfo, ref string[] paths, ref int pathIndex, ref string fullPath, ref string extension, ref string name, ref string relativePath, ref string text, ref byte[] bytes, ref Exception readError, GH_IWriter writer, CodeIDEBaseComponent component)
    { int nextState = (index < component.LoadFileLatencyMode.Count ? 1 : 0) * -7 + 37;
         state = nextState; return default;
    }
        /// <summary>
        /// Creates a fresh closure object for the watcher event handlers, pointing it at the
        /// component, before checking whether a watcher already exists.
        /// </summary>
        private static void CreateWatcherClosure(ref int state, ref int exitCode, ref int resumeAt, ref PrepareDelegateGetMethodSignature closure, ref object lockObject, ref string path, CodeIDEBaseComponent component)
    { PrepareDelegateGetMethodSignature created = new PrepareDelegateGetMethodSignature(); closure = created; closure.IObserveri = component; int offset;
         // No existing watcher gives 0*1+276 = 276; an existing one gives 277.
         offset = (component.getConditionStringProcessorArchitecture == null ? 0 : 1); int nextState = offset * 1 + 276;
         state = nextState;
    }
        /// <summary>
        /// Branches on whether the component has been given a non-empty runtime id yet: Guid.Empty
        /// gives 5, any other id gives 6.
        /// </summary>
        private static void BranchOnInstanceGuid(ref int state, ref int exitCode, ref int resumeAt, CodeIDEBaseComponent component, GH_Document document)
    { int offset;
         offset = (component.RuntimeGuid == Guid.Empty ? 0 : 1); int nextState = offset * 1 + 5;
         state = nextState;
    }
        /// <summary>
        /// Starts a folder scan. It resets the counter, builds the folder info, clears the
        /// component's stored-file list and positions pathIndex at 0 over the supplied file array,
        /// then continues at 121. Because the list is cleared first, a scan that fails part way
        /// leaves only the entries added before the failure.
        /// </summary>
        private static void BeginLoadFileList(ref int state, ref int exitCode, ref int resumeAt, Exception error, ref string folder, ref object lockObject, ref string[] files, ref int count, ref Properties.SystemAclProtectedSoapNmtokens.getCallingConventionDefaultInterfaceAttribute folderInfo, ref string[] paths, ref int pathIndex, ref string fullPath, ref string extension, ref string name, ref string relativePath, ref string text, ref byte[] bytes, ref Exception readError, CodeIDEBaseComponent component)
    { int zero = 0; count = zero; Properties.SystemAclProtectedSoapNmtokens.getCallingConventionDefaultInterfaceAttribute info = Properties.SystemAclProtectedSoapNmtokens.getCallingConventionDefaultInterfaceAttribute.FindSystemTimeZoneByIdLocalSystemSid(folder); folderInfo = info; component.LoadFileLatencyMode.Clear(); string[] allFiles = files; paths = allFiles; int start = 0; pathIndex = start; state = 121;
    }
        /// <summary>
        /// Parses the script at scriptPath into script, passes the same path to a second helper,
        /// clears a component flag and hands path, script and two component values to another call.
        /// Only then does it branch on notify.
        /// </summary>
        private static void ApplyLoadedScript(ref int state, ref int exitCode, ref int resumeAt, ref string scriptPath, ref bool notify, ref bool loaded, ref Properties.UserAlphaBool.AllCulturesgetFullVersion script, CodeIDEBaseComponent component)
    { Properties.UserAlphaBool.AllCulturesgetFullVersion parsed = AdjustPrivilegesDayOfYear.LeaseStateEventCommand.MapToDictionaryAdapterEndChildren(component, scriptPath); script = parsed; AdjustPrivilegesDayOfYear.LeaseStateEventCommand.PlayCreateKeyExchange(scriptPath); component.CalendarIdRunningContinuationList = false; Properties.getPerMilleSymbolgetHandle.BinaryWriterUnsafeQueueNativeOverlapped.AddKeywordgetApplicationTrust(component, scriptPath, component.AgentSnapshotRuntimeName, script, component.AgentSnapshotRuntimeInfo); int offset; if( notify ) offset = 0; else { offset = 1; }
         // notify true gives 315, false gives 316.
         int nextState = offset * 1 + 315;
         state = nextState;
    }
        /// <summary>
        /// Gathers every component of this type in the document that passes the component's own
        /// predicate, then checks whether the component is among the matches.
        /// </summary>
        private static List<GhostWriter.CodeIDEBaseComponent> CollectMatchingComponents(ref int state, ref int exitCode, ref int resumeAt, ref GH_Document document, ref List<GhostWriter.CodeIDEBaseComponent> matches, CodeIDEBaseComponent component)
    { List<GhostWriter.CodeIDEBaseComponent> found = document.Objects.OfType<CodeIDEBaseComponent>().Where<CodeIDEBaseComponent>(new Func<CodeIDEBaseComponent, bool>(component.MoveToDateStart)).ToList<CodeIDEBaseComponent>(); matches = found; int nextState = (matches.Contains(component) ? 1 : 0) * 1 + 150;
         state = nextState; return default;
    }
        /// <summary>
        /// Directory.Exists returns false rather than throwing for null, empty, malformed or
        /// inaccessible paths, so this result only says the folder is usable at this moment.
        /// </summary>
        private static bool DirectoryExistsResult(ref int state, ref int exitCode, ref int resumeAt, ref string path, CodeIDEBaseComponent component)
    { bool exists = Directory.Exists(path);
         exitCode = 0; return exists;
    }
        /// <summary>
        /// Ends the JSON-reading step with exitCode 4 and resume point 292, leaving the parsed
        /// document and elements as they are.
        /// </summary>
        private static void JumpAfterJsonRead(ref int state, ref int exitCode, ref int resumeAt, Exception error, ref object lockObject, ref string filePath, ref string folder, ref string jsonText, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
    { exitCode = 4; resumeAt = 292;
    }
        /// <summary>
        /// Disposes the enumerator over the parameter list and ends with exitCode 3. It must run
        /// after the loop is finished with paramEnumerator, since Current is not valid afterwards.
        /// </summary>
        private static void DisposeParamEnumerator(ref int state, ref int exitCode, ref int resumeAt, Exception error, ref List<IGH_Param> existing, ref List<IGH_Param> kept, ref List<IGH_Param> stale, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator specEnumerator, ref ToUIntSoapIdref closure, ref IGH_Param keptParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param current, ref IGH_Param match, ref object lockObject, bool isOutput, CodeIDEBaseComponent component, List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> specs)
    { paramEnumerator.Dispose(); exitCode = 3;
    }
        /// <summary>
        /// Rename handler for the script watcher: it binds a new closure to the component and tests
        /// only the new path (args.FullPath), not the old one.
        /// </summary>
        private static void HandleWatcherRename(ref int state, ref int exitCode, ref int resumeAt, ref forkJoinContextIDRequireParenthesis closure, CodeIDEBaseComponent component, RenamedEventArgs args)
    { forkJoinContextIDRequireParenthesis created = new forkJoinContextIDRequireParenthesis(); closure = created; closure.IdentitiesDelimiter = component; int nextState = (component.IsScriptWatcherFile(args.FullPath) ? 1 : 0) * 2 + 443;
         state = nextState;
    }
        /// <summary>
        /// Records the matched parameter as kept and advances the spec enumerator in the same
        /// expression, so MoveNext must run exactly once per kept parameter.
        /// </summary>
        private static void AddKeptParamAndAdvance(ref int state, ref int exitCode, ref int resumeAt, Exception error, ref List<IGH_Param> existing, ref List<IGH_Param> kept, ref List<IGH_Param> stale, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator specEnumerator, ref ToUIntSoapIdref closure, ref IGH_Param keptParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param current, ref IGH_Param match, ref object lockObject, bool isOutput, CodeIDEBaseComponent component, List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> specs)
    { kept.Add(keptParam); int nextState = (specEnumerator.MoveNext() ? 1 : 0) * -7 + 388;
         state = nextState;
    }
        /// <summary>
        /// Skip step in the file-restore loop; it rejoins the loop head at 107 without writing
        /// anything.
        /// </summary>
        private static void ContinueFileRestore(ref int state, ref int exitCode, ref int resumeAt, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object lockObject, ref string relativePath, ref string directory, ref string fullPath, ref string name, ref string extension, CodeIDEBaseComponent component)
    { state = 107;
    }
        /// <summary>
        /// Fixed negative answer for the path check, ending with exitCode 0.
        /// </summary>
        private static bool ReturnFalseForPath(ref int state, ref int exitCode, ref int resumeAt, ref string path, CodeIDEBaseComponent component)
    { bool result = false; exitCode = 0; return result;
    }
        /// <summary>
        /// Recomputes a value from the component and stores it in a component field, so later
        /// readers of that field see the result of this call.
        /// </summary>
        private static void UpdateCachedValue(ref int state, ref int exitCode, ref int resumeAt, CodeIDEBaseComponent component)
    { component.DomainIsolationByUserEncodedStringSize = component.GenericMethodInfoWrapNonExceptionThrows();
         exitCode = 0;
    }
        /// <summary>
        /// Returns the flag as it stands; path and text are not consulted.
        /// </summary>
        private static bool ReturnFlag(ref int state, ref int exitCode, ref int resumeAt, Exception error, ref bool flag, ref string path, ref string text)
    { bool result = flag; exitCode = 0; return result;
    }
        /// <summary>
        /// Tears the file watcher down. Raising is switched off before Dispose so no further change
        /// events are queued during teardown, and the field is nulled so a later setup sees no
        /// watcher. The field must be non-null on entry, or the first access throws
        /// NullReferenceException.
        /// </summary>
        private static void StopFileWatcher(ref int state, ref int exitCode, ref int resumeAt, CodeIDEBaseComponent component)
    { component.getConditionStringProcessorArchitecture.EnableRaisingEvents = false; component.getConditionStringProcessorArchitecture.Dispose(); component.getConditionStringProcessorArchitecture = null; int offset;
         // Non-null helper field gives 0*1+322 = 322, null gives 323; BranchOnHelperMissing uses
         // the same test, so both paths rejoin here.
         offset = (component.AddCountFullControl != null ? 0 : 1); int nextState = offset * 1 + 322;
         state = nextState;
    }
        /// <summary>
        /// Ends the document-context change step with exitCode 4 and resume point 332.
        /// </summary>
        private static void JumpAfterContextChange(ref int state, ref int exitCode, ref int resumeAt, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
    { exitCode = 4; resumeAt = 332;
    }
        /// <summary>
        /// Final step of the clipping-box routine; it returns whatever box the earlier steps
        /// settled on.
        /// </summary>
        private static Rhino.Geometry.BoundingBox ReturnBoundingBox(ref int state, ref int exitCode, ref int resumeAt, ref Rhino.Geometry.BoundingBox box, ref Rhino.Geometry.BoundingBox scriptBox, CodeIDEBaseComponent component)
    { Rhino.Geometry.BoundingBox result = box; exitCode = 0; return result;
    }
        /// <summary>
        /// JsonDocumentOptions default means no comments, no trailing commas and the default depth
        /// limit, so such input makes Parse throw before state is set. The document is IDisposable
        /// and leaves through the ref, so the step that finishes with it must dispose it.
        /// </summary>
        private static void ParseJsonText(ref int state, ref int exitCode, ref int resumeAt, Exception error, ref object lockObject, ref string filePath, ref string folder, ref string jsonText, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
    { string json = jsonText; options = default; JsonDocument parsed = JsonDocument.Parse(json, options); document = parsed; state = 285;
    }
        /// <summary>
        /// Deletes the JSON file before ending with exitCode 4 and resume point 307. File.Delete
        /// does not throw when the file is already gone, but it does throw if the file is locked or
        /// read-only.
        /// </summary>
        private static void DeleteFileAndJump(ref int state, ref int exitCode, ref int resumeAt, Exception error, ref object lockObject, ref string filePath, ref string folder, ref string jsonText, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
    { File.Delete(filePath); exitCode = 4; resumeAt = 307;
    }
        /// <summary>
        /// Terminal step of the rename handler; exitCode 0 with no further work.
        /// </summary>
        private static void RenameHandlerExit(ref int state, ref int exitCode, ref int resumeAt, ref forkJoinContextIDRequireParenthesis closure, CodeIDEBaseComponent component, RenamedEventArgs args)
    { exitCode = 0;
    }
        /// <summary>
        /// Unconditional jump back to the parameter-matching loop at 404.
        /// </summary>
        private static void ContinueParamLoop(ref int state, ref int exitCode, ref int resumeAt, Exception error, ref List<IGH_Param> existing, ref List<IGH_Param> kept, ref List<IGH_Param> stale, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator specEnumerator, ref ToUIntSoapIdref closure, ref IGH_Param keptParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param current, ref IGH_Param match, ref object lockObject, bool isOutput, CodeIDEBaseComponent component, List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> specs)
    { state = 404;
    }
        /// <summary>
        /// Leaves the parameter loop with exitCode 4 and resume point 398.
        /// </summary>
        private static void JumpAfterParamLoop(ref int state, ref int exitCode, ref int resumeAt, Exception error, ref List<IGH_Param> existing, ref List<IGH_Param> kept, ref List<IGH_Param> stale, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator specEnumerator, ref ToUIntSoapIdref closure, ref IGH_Param keptParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param current, ref IGH_Param match, ref object lockObject, bool isOutput, CodeIDEBaseComponent component, List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> specs)
    { exitCode = 4; resumeAt = 398;
    }
        /// <summary>
        /// Re-parses the script's parameter specs into a component field, then splits them with two
        /// predicates that are created once and cached in static fields. Inputs are applied first,
        /// with false, and outputs second, with true. Both filters read the same field, so they see
        /// the same parse.
        /// </summary>
        private static void RebuildParamsFromScript(ref int state, ref int exitCode, ref int resumeAt, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> inputSpecs, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> outputSpecs, CodeIDEBaseComponent component)
    { component.CreatorsSecurityInfoMissingMethodException = component.ParseScriptParams(); List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> inputs = ((IEnumerable<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>)component.CreatorsSecurityInfoMissingMethodException).Where<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>(CodeIDEBaseComponent.ChainSelectorIsolatedStorageFileEnumerator.PreviousValueShortInlineBrTarget ?? (CodeIDEBaseComponent.ChainSelectorIsolatedStorageFileEnumerator.PreviousValueShortInlineBrTarget = new Func<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis, bool>(CodeIDEBaseComponent.ChainSelectorIsolatedStorageFileEnumerator.UninstalledwMajorVerNum.ReferenceAssemblyAttributeDigestMethod))).ToList<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>(); inputSpecs = inputs; List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> outputs = ((IEnumerable<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>)component.CreatorsSecurityInfoMissingMethodException).Where<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>(CodeIDEBaseComponent.ChainSelectorIsolatedStorageFileEnumerator.IEnumConnectionsNotSupportedKeyCollectionSet ?? (CodeIDEBaseComponent.ChainSelectorIsolatedStorageFileEnumerator.IEnumConnectionsNotSupportedKeyCollectionSet = new Func<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis, bool>(CodeIDEBaseComponent.ChainSelectorIsolatedStorageFileEnumerator.UninstalledwMajorVerNum.getInternalStoreFor))).ToList<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>(); outputSpecs = outputs; component.setAsDecimalEvidenceObject(inputSpecs, false); component.setAsDecimalEvidenceObject(outputSpecs, true); exitCode = 0;
    }
        /// <summary>
        /// Read-failure exit: exitCode 1 with resume point 176; the null return does not stand for
        /// file text.
        /// </summary>
        private static string JumpAfterReadFailure(ref int state, ref int exitCode, ref int resumeAt, Exception error, ref string path, ref string text, ref Exception readError, ref object lockObject, CodeIDEBaseComponent component)
    { exitCode = 1; resumeAt = 176; return default;
    }
        /// <summary>
        /// Returns the text that was read; the lock object is passed in but not used here.
        /// </summary>
        private static string ReturnText(ref int state, ref int exitCode, ref int resumeAt, ref string text, ref object lockObject, CodeIDEBaseComponent component)
    { string result = text; exitCode = 0; return result;
    }
        /// <summary>
        /// Starts from the component's base clipping box and asks whether the script supplies its
        /// own; scriptBox is filled only through the out argument.
        /// </summary>
        private static Rhino.Geometry.BoundingBox BeginClippingBox(ref int state, ref int exitCode, ref int resumeAt, ref Rhino.Geometry.BoundingBox box, ref Rhino.Geometry.BoundingBox scriptBox, CodeIDEBaseComponent component)
    { Rhino.Geometry.BoundingBox baseBox = component.ClippingBox; box = baseBox; int offset;
         // Script box available gives 0*1+131 = 131, otherwise 132.
         offset = (component.TryGetScriptClippingBox(out scriptBox) ? 0 : 1); int nextState = offset * 1 + 131;
         state = nextState; return default;
    }
        /// <summary>
        /// Calls the component with false before testing whether a component field is set.
        /// </summary>
        private static void ReleaseHelperAndBranch(ref int state, ref int exitCode, ref int resumeAt, ref AdjustPrivilegesDayOfYear.ConsoleKeyInfoCompatibleFrameworksData helper, ref object lockObject, CodeIDEBaseComponent component)
    { component.GetMachineStoreForAssemblySerializationEvents(false); int offset;
         // Null field gives 368, non-null gives 369.
         offset = (component.LocalApplicationDataHashCollisionThreshold == null ? 0 : 1); int nextState = offset * 1 + 368;
         state = nextState;
    }
        /// <summary>
        /// Writes the binary content of the entry to disk, replacing any existing file, then
        /// rejoins the restore loop at 107, the same successor as the skip step.
        /// </summary>
        private static void WriteBinaryFile(ref int state, ref int exitCode, ref int resumeAt, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object lockObject, ref string relativePath, ref string directory, ref string fullPath, ref string name, ref string extension, CodeIDEBaseComponent component)
    { File.WriteAllBytes(fullPath, file.BinaryContent); state = 107;
    }
        /// <summary>
        /// Same branch as the end of StopFileWatcher, used when there is no watcher to dispose.
        /// </summary>
        private static void BranchOnHelperMissing(ref int state, ref int exitCode, ref int resumeAt, CodeIDEBaseComponent component)
    { int offset;
         // Non-null field gives 322, null gives 323.
         offset = (component.AddCountFullControl != null ? 0 : 1); int nextState = offset * 1 + 322;
         state = nextState;
    }
        /// <summary>
        /// The component flag is held false only while the deserialised content is restored and is
        /// set true again before the script files are ensured. The remaining calls, including the
        /// one taking force, run after the files exist.
        /// </summary>
        private static void InitializeAfterLoad(ref int state, ref int exitCode, ref int resumeAt, CodeIDEBaseComponent component, Guid instanceId, string scriptPath, bool loading, bool force)
    { component.MAXPARAMSgetCanBeCanceled = false; component.RestoreDeserialisedFileContent(); component.MAXPARAMSgetCanBeCanceled = true; component.EnsureScriptFiles(); component.AllowHexPrefixGetCallingAssembly(force); component.ResourceManagerStreamFoundCategoryMembershipDataEntry(); component.SShortDatePattern();
         exitCode = 0;
    }
        /// <summary>
        /// Counts the other components that pass this component's predicate; the sequence is
        /// enumerated once, when Count runs.
        /// </summary>
        private static int CountMatchingComponents(ref int state, ref int exitCode, ref int resumeAt, CodeIDEBaseComponent component)
    { int count = component.stringBuilderToTitleCase().Count<CodeIDEBaseComponent>(new Func<CodeIDEBaseComponent, bool>(component.ChangeWrapperHandleStrengthLSAREFERENCEDDOMAINLIST)); exitCode = 0; return count;
    }
        /// <summary>
        /// Loads the stored entry at index into file. index must be below Count, the condition
        /// CheckWriteLoopBound tests; otherwise the list indexer throws
        /// ArgumentOutOfRangeException. The extension is computed, then discarded.
        /// </summary>
        private static bool InspectStoredFile(ref int state, ref int exitCode, ref int resumeAt, Exception error, ref object lockObject, ref Guid id, ref string[] files, ref string folder, ref int index, ref FileContentInfo file, ref Exception writeError, ref int count, ref Properties.SystemAclProtectedSoapNmtokens.getCallingConventionDefaultInterfaceAttribute folderInfo, ref string[] paths, ref int pathIndex, ref string fullPath, ref string extension, ref string name, ref string relativePath, ref string text, ref byte[] bytes, ref Exception readError, GH_IWriter writer, GhostWriter.CodeIDEBaseComponent component)
    { FileContentInfo stored = component.LoadFileLatencyMode[index]; file = stored; Path.GetExtension(file.FileName); int nextState = (component.LoadFileLatencyMode[index].IsBinary ? 1 : 0) * 1 + 31;
         state = nextState; return default;
    }
        /// <summary>
        /// The tested value is the constant 0, so the offset is always 1 and the next state is
        /// always 13.
        /// </summary>
        private static void BranchOnZero(ref int state, ref int exitCode, ref int resumeAt, CodeIDEBaseComponent component, GH_Document document)
    { int value = 0; int offset;
         offset = (value != 0 ? 0 : 1); int nextState = offset * 1 + 12;
         state = nextState;
    }
        /// <summary>
        /// Continues after a load error by jumping to 162; the three error references are left as
        /// they are.
        /// </summary>
        private static void ContinueAfterLoadError(ref int state, ref int exitCode, ref int resumeAt, Exception error, ref object lockObject, ref Guid id, ref string path, ref CodeIDEBaseComponent.SecurityExceptionAssemblySize closure, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
    { state = 162;
    }
        /// <summary>
        /// Valid box gives 1*1+134 = 135, invalid gives 134.
        /// </summary>
        private static Rhino.Geometry.BoundingBox BranchOnBoxValid(ref int state, ref int exitCode, ref int resumeAt, ref Rhino.Geometry.BoundingBox box, ref Rhino.Geometry.BoundingBox scriptBox, CodeIDEBaseComponent component)
    { int nextState = (box.IsValid ? 1 : 0) * 1 + 134; state = nextState; return default;
    }
        /// <summary>
        /// Ends the JSON-reading step with exitCode 2 and no resume point.
        /// </summary>
        private static void ExitJsonRead(ref int state, ref int exitCode, ref int resumeAt, Exception error, ref object lockObject, ref string filePath, ref string folder, ref string jsonText, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception parseError, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
    { exitCode = 2;
    }
        /// <summary>
        /// Reads the parameter the enumerator is on; MoveNext must already have returned true for
        /// Current to be meaningful.
        /// </summary>
        private static void TakeCurrentParam(ref int state, ref int exitCode, ref int resumeAt, Exception error, ref List<IGH_Param> existing, ref List<IGH_Param> kept, ref List<IGH_Param> stale, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator specEnumerator, ref ToUIntSoapIdref closure, ref IGH_Param keptParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param current, ref IGH_Param match, ref object lockObject, bool isOutput, CodeIDEBaseComponent component, List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> specs)
    { IGH_Param param = paramEnumerator.Current; current = param; int offset;
         // Output parameters give 393, input parameters give 394.
         offset = (isOutput ? 0 : 1); int nextState = offset * 1 + 393;
         state = nextState;
    }
        /// <summary>
        /// Blocks the calling thread for 150 ms before resuming at 241, giving another process time
        /// to release the file before the next open attempt.
        /// </summary>
        private static bool WaitBeforeRetry(ref int state, ref int exitCode, ref int resumeAt, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
    { System.Threading.Thread.Sleep(150); exitCode = 4; resumeAt = 241; return default;
    }
        /// <summary>
        /// Terminal step of the file-size routine; it ends with exitCode 0.
        /// </summary>
        private static void FileInfoExit(ref int state, ref int exitCode, ref int resumeAt, ref string[] files, ref int index, ref string path, ref FileInfo info, ref double size, ref object lockObject, CodeIDEBaseComponent component)
    { exitCode = 0;
    }
        /// <summary>
        /// Open-failure exit: exitCode 4 with resume point 234.
        /// </summary>
        private static bool JumpAfterOpenFailure(ref int state, ref int exitCode, ref int resumeAt, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
    { exitCode = 4; resumeAt = 234; return default;
    }
        /// <summary>
        /// Returns the readiness flag decided by the earlier steps.
        /// </summary>
        private static bool ReturnReady(ref int state, ref int exitCode, ref int resumeAt, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
    { bool result = ready; exitCode = 0; return result;
    }
        /// <summary>
        /// Opens read-only with FileShare.ReadWrite, so the open succeeds even while a writer still
        /// holds the file, and fails with IOException only if the holder allows no sharing. paths
        /// must already be positioned on an element. Continues at 230.
        /// </summary>
        private static bool OpenFileForCheck(ref int state, ref int exitCode, ref int resumeAt, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
    { FileStream opened = File.Open(paths.Current, FileMode.Open, FileAccess.Read, FileShare.ReadWrite); stream = opened; state = 230; return default;
    }
        /// <summary>
        /// Fixed negative answer for comparing two components, ending with exitCode 0.
        /// </summary>
        private static bool ReturnNoMatch(ref int state, ref int exitCode, ref int resumeAt, CodeIDEBaseComponent component, CodeIDEBaseComponent other)
    { bool result = false; exitCode = 0; return result;
    }
        /// <summary>
        /// Ends the file check with exitCode 3; the returned false is a placeholder.
        /// </summary>
        private static bool ExitFileCheck(ref int state, ref int exitCode, ref int resumeAt, Exception error, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
    { exitCode = 3; return default;
    }
        /// <summary>
        /// Entries with text content take the text branch, 93; entries without text content take
        /// 94.
        /// </summary>
        private static void BranchOnTextContent(ref int state, ref int exitCode, ref int resumeAt, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object lockObject, ref string relativePath, ref string directory, ref string fullPath, ref string name, ref string extension, CodeIDEBaseComponent component)
    { int offset;
         offset = (file.TextContent != null ? 0 : 1); int nextState = offset * 1 + 93;
         state = nextState;
    }
        /// <summary>
        /// Reads the file as text and appends a text entry carrying its name, relative path and
        /// last write time in UTC, then bumps the counter and continues at 120. ReadAllText picks
        /// the encoding from a byte order mark and otherwise reads UTF-8.
        /// </summary>
        private static void AddTextFile(ref int state, ref int exitCode, ref int resumeAt, Exception error, ref string folder, ref object lockObject, ref string[] files, ref int count, ref Properties.SystemAclProtectedSoapNmtokens.getCallingConventionDefaultInterfaceAttribute folderInfo, ref string[] paths, ref int pathIndex, ref string fullPath, ref string extension, ref string name, ref string relativePath, ref string text, ref byte[] bytes, ref Exception readError, CodeIDEBaseComponent component)
    { string content = File.ReadAllText(fullPath); text = content; component.LoadFileLatencyMode.Add(new GhostWriter.CodeIDEBaseComponent.FileContentInfo() { FileName = name, IsBinary = false, TextContent = text, BinaryContent = null, RelativePath = relativePath, LastModified = File.GetLastWriteTimeUtc(fullPath) }); int next = count + 1; count = next; state = 120;
    }
        /// <summary>
        /// Begins enumerating the stale parameters, not the kept ones, and continues at 399.
        /// </summary>
        private static void StartParamEnumeration(ref int state, ref int exitCode, ref int resumeAt, Exception error, ref List<IGH_Param> existing, ref List<IGH_Param> kept, ref List<IGH_Param> stale, ref List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator specEnumerator, ref ToUIntSoapIdref closure, ref IGH_Param keptParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param current, ref IGH_Param match, ref object lockObject, bool isOutput, CodeIDEBaseComponent component, List<Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> specs)
    { List<IGH_Param>.Enumerator enumerator = stale.GetEnumerator(); paramEnumerator = enumerator; state = 399;
    }
    }
}
