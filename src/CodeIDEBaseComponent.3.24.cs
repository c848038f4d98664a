/*
 * Holds the separate steps of CodeIDEBaseComponent's longer routines as static methods: syncing
 * and reordering input parameters, reading and writing script files, checking file sizes and
 * locks, reading JSON, building a menu and refreshing from scripts. Each step receives all of its
 * routine's locals by reference, so values one step sets, such as an enumerator, a counter or a
 * path, carry over to later steps of the same routine. A step does one piece of work and then
 * either writes the number of the next step into state or sets flow, and sometimes target,
 * instead. Branches are encoded arithmetically as (test ? 1 : 0) * k + base, so each test picks
 * one of two step numbers. Most return values are defaults, and results travel through the ref
 * parameters.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper.Kernel;

namespace GhostWriter
{

    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Removes one input that has been marked for removal, then moves on through the list of
        /// inputs to remove. It shares its signature with the other input-sync steps so that both
        /// enumerators and the kept and removed lists persist between them.
        /// </summary>
        private static void UnregisterObsoleteInput(ref int state, ref int flow, ref int target, Exception exception, ref List<IGH_Param> currentInputs, ref List<IGH_Param> keptInputs, ref List<IGH_Param> removedInputs, ref List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator definitionEnumerator, ref EventPayloadCancellationCallbackCoreWorkArguments closure, ref IGH_Param currentParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param paramToRemove, ref IGH_Param paramToAdd, ref object lockObject, bool recompute, CodeIDEBaseComponent component, List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> definitions)
        {
            // paramToRemove must already hold the parameter chosen for removal, because this call
            // takes it from the component's inputs.
            component.Params.UnregisterInputParameter(paramToRemove, true);
            // Advances the parameter enumerator. With another entry the next step is 368 (1 * -4 +
            // 372), and when the list is exhausted it is 372.
            int nextState = (paramEnumerator.MoveNext() ? 1 : 0) * -4 + 372;
            state = nextState;
        }

        /// <summary>
        /// Builds the index array used to reorder inputs. It maps each ordered input to an int
        /// through the closure delegate, then tests the array with a predicate to choose the next
        /// step.
        /// </summary>
        private static void CollectInputOrder(ref int state, ref int flow, ref int target, ref RealErrorObjectFixupHolder closure, ref List<IGH_Param> orderedInputs, ref bool changed, ref int index, ref int[] order, ref object lockObject, List<IGH_Param> inputs, bool recompute, CodeIDEBaseComponent component)
        {
            // The array keeps orderedInputs' sequence, so its position i holds the value the
            // closure returns for the i-th ordered input.
            int[] indices = System.Linq.Enumerable.ToArray<int>(System.Linq.Enumerable.Select<IGH_Param, int>((IEnumerable<IGH_Param>)orderedInputs, new Func<IGH_Param, int>(closure.EmptyHandleStoreOperationMetadataProperty)));
            order = indices;
            int branch;
            // The predicate delegate is created once and cached in a static field through ??=, so
            // later calls reuse it and do not allocate a new one.
            if (System.Linq.Enumerable.Any<int>((IEnumerable<int>)order, DefaultParseCombiningCharacters.RunningTrimToSize ?? (DefaultParseCombiningCharacters.RunningTrimToSize = new Func<int, bool>(DefaultParseCombiningCharacters.PulseScheme.setSafeWaitHandleInvalid)))) branch = 0; else
            {
                branch = 1;
            }

            // If any element matches, the next step is 393, otherwise 394.
            int nextState = branch * 1 + 393;
            state = nextState;
        }

        /// <summary>
        /// Configures the already created open-file dialog and shows it modally. The chosen file is
        /// not returned here, and only the next step number reflects whether the user confirmed.
        /// </summary>
        private static string ConfigureFileDialog(ref int state, ref int flow, ref int target, Exception exception, ref OpenFileDialog dialog, ref string selectedPath, string filter, string title)
        {
            ((FileDialog)dialog).Filter = filter;
            ((FileDialog)dialog).Title = title;
            ((FileDialog)dialog).RestoreDirectory = true;
            // The expression gives 326 when ShowDialog returns OK ((1 - 1) * -1 + 326) and 327 for
            // Cancel or any other result ((0 - 1) * -1 + 326).
            int nextState = ((((CommonDialog)dialog).ShowDialog() == DialogResult.OK ? 1 : 0) + -1) * -1 * 1 + 326;
            state = nextState;
            // Always returns null, and the real outcome is the state just written.
            return default(string);
        }

        /// <summary>
        /// Starts the loop that writes the pending files. It resets the running count, loads
        /// settings for the folder and points the loop at the first file, and AdvanceWriteLoop
        /// later moves the index forward.
        /// </summary>
        private static bool StartWriteFileLoop(ref int state, ref int flow, ref int target, Exception exception, ref object lockObject, ref Guid instanceId, ref string[] files, ref string folder, ref int fileIndex, ref FileContentInfo fileInfo, ref DefaultInterpolatedStringHandler keyBuilder1, ref DefaultInterpolatedStringHandler keyBuilder2, ref DefaultInterpolatedStringHandler keyBuilder3, ref DefaultInterpolatedStringHandler keyBuilder4, ref DefaultInterpolatedStringHandler keyBuilder5, ref DefaultInterpolatedStringHandler keyBuilder6, ref DefaultInterpolatedStringHandler keyBuilder7, ref DefaultInterpolatedStringHandler keyBuilder8, ref DefaultInterpolatedStringHandler keyBuilder9, ref DefaultInterpolatedStringHandler keyBuilder10, ref Exception error, ref int writtenCount, ref GhostWriter.Properties.DXNDSgetCurrent.CountdownEventHResult settings, ref string[] pendingFiles, ref int pendingIndex, ref string filePath, ref string fileName, ref string relativePath, ref string content, ref DefaultInterpolatedStringHandler keyBuilder11, ref string extension, ref DefaultInterpolatedStringHandler keyBuilder12, ref DefaultInterpolatedStringHandler keyBuilder13, ref DefaultInterpolatedStringHandler keyBuilder14, ref DefaultInterpolatedStringHandler keyBuilder15, ref DefaultInterpolatedStringHandler keyBuilder16, ref byte[] bytes, ref DefaultInterpolatedStringHandler keyBuilder17, ref DefaultInterpolatedStringHandler keyBuilder18, ref DefaultInterpolatedStringHandler keyBuilder19, ref DefaultInterpolatedStringHandler keyBuilder20, ref Exception innerError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            int zero = 0;
            // Resets the count of written files, so a second run does not add onto the first run's
            // total.
            writtenCount = zero;
            GhostWriter.Properties.DXNDSgetCurrent.CountdownEventHResult loadedSettings = GhostWriter.Properties.DXNDSgetCurrent.CountdownEventHResult.SystemAuditCallbackObjectgetIsSecured(folder);
            settings = loadedSettings;
            string[] allFiles = files;
            // The loop iterates over pendingFiles, which refers to the same array as files, not a
            // copy.
            pendingFiles = allFiles;
            int firstIndex = 0;
            pendingIndex = firstIndex;
            // Step 39 follows, and AdvanceWriteLoop sends control back to 32 for each further file
            // or on to 40 when none remain.
            int nextState = 39;
            state = nextState;
            return default;
        }

        /// <summary>
        /// Sets flow code 5 with target 279 without writing state, which routes the JSON routine to
        /// the step numbered by target.
        /// </summary>
        private static void JumpToJsonCleanup(ref int state, ref int flow, ref int target, Exception exception, ref object lockObject, ref string path, ref string json, ref string key, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            flow = 5;
            target = 279;
        }

        /// <summary>
        /// Moves to the next input definition: 357 when one exists, 364 when the definitions are
        /// exhausted.
        /// </summary>
        private static void AdvanceDefinitions(ref int state, ref int flow, ref int target, Exception exception, ref List<IGH_Param> currentInputs, ref List<IGH_Param> keptInputs, ref List<IGH_Param> removedInputs, ref List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator definitionEnumerator, ref EventPayloadCancellationCallbackCoreWorkArguments closure, ref IGH_Param currentParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param paramToRemove, ref IGH_Param paramToAdd, ref object lockObject, bool recompute, CodeIDEBaseComponent component, List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> definitions)
        {
            int nextState = (definitionEnumerator.MoveNext() ? 1 : 0) * -7 + 364;
            state = nextState;
        }

        /// <summary>
        /// Finishes handling one file with nothing written and joins the shared after-file step 97,
        /// the same step WriteBinaryFile reaches.
        /// </summary>
        private static void ContinueFileLoop(ref int state, ref int flow, ref int target, Exception exception, ref string folder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object lockObject, ref string name, ref string directory, ref string fullPath, ref string text, ref string existingText, CodeIDEBaseComponent component)
        {
            state = 97;
        }

        /// <summary>
        /// Resolves the script folder and records whether it exists and the result of a second
        /// check on it. Only the existence flag picks the next step.
        /// </summary>
        private static void CheckScriptFolder(ref int state, ref int flow, ref int target, ref string folder, ref bool exists, ref bool isValid, ref GhostWriter.Properties.ObjectDisposedRegKeyClosedWindowsImpersonationFlowMode.UserPolicyLevelParallelInvoke settings, CodeIDEBaseComponent component)
        {
            string scriptFolder = component.GetScriptFolderPath();
            folder = scriptFolder;
            // The result is stored in exists and drives the branch below.
            bool folderExists = GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.ConstructionCallEnsuresOnThrow.RsaSigngetAccessRuleType(folder);
            exists = folderExists;
            // isValid is stored for later steps but does not affect the branch here.
            bool folderValid = GhostWriter.src.TRACEPROVIDERINSTANCEINFOgetAsUi.EntryPointIdentityBackgroundColor.RestoreLockMCMkeys(folder);
            isValid = folderValid;
            // An existing folder leads to step 288 and a missing one leads to 286.
            int nextState = (exists ? 1 : 0) * 2 + 286;
            state = nextState;
        }

        /// <summary>
        /// Captures the component's identity and name and wraps the component in a new context
        /// object before moving to step 145.
        /// </summary>
        private static void CreateInstanceContext(ref int state, ref int flow, ref int target, Exception exception, ref Guid instanceId, ref string name, ref ContinueWhenAnyRegisterWellKnownServiceType context, ref object lockObject, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
        {
            // RuntimeGuid identifies this component instance in the current session, so keys built
            // from instanceId are specific to this instance.
            Guid runtimeId = component.RuntimeGuid;
            instanceId = runtimeId;
            string componentName = component.UCOMIMonikerMetadataImport;
            name = componentName;
            ContinueWhenAnyRegisterWellKnownServiceType newContext = new ContinueWhenAnyRegisterWellKnownServiceType(component);
            context = newContext;
            int nextState = 145;
            state = nextState;
        }

        /// <summary>
        /// Sets flow to 0 to leave the file-writing routine without choosing another step.
        /// </summary>
        private static void ExitFileLoop(ref int state, ref int flow, ref int target, Exception exception, ref string folder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object lockObject, ref string name, ref string directory, ref string fullPath, ref string text, ref string existingText, CodeIDEBaseComponent component)
        {
            flow = 0;
        }

        /// <summary>
        /// Loop test for the file list: step 114 while index is still inside files, and step 119
        /// once index reaches files.Length. An empty array goes straight to 119.
        /// </summary>
        private static void CheckMoreFiles(ref int state, ref int flow, ref int target, ref string[] files, ref int index, ref string path, ref FileInfo fileInfo, ref double sizeInMegabytes, ref DefaultInterpolatedStringHandler message, ref object lockObject, CodeIDEBaseComponent component)
        {
            int nextState = (index < files.Length ? 1 : 0) * -5 + 119;
            state = nextState;
        }

        /// <summary>
        /// Sets flow to 0 to end the context setup without choosing another step.
        /// </summary>
        private static void ExitContextSetup(ref int state, ref int flow, ref int target, ref DoubleArrayTypeInfoCreateLinkedTokenSource context, ref object lockObject, ref string name, CodeIDEBaseComponent component)
        {
            flow = 0;
        }

        /// <summary>
        /// Ends the component loop by asking Grasshopper to expire this component and recompute the
        /// solution.
        /// </summary>
        private static void ExpireAndExit(ref int state, ref int flow, ref int target, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            component.ExpireSolution(true);
            flow = 0;
        }

        /// <summary>
        /// Chooses the step after input reordering: 395 when recompute is true and 396 when it is
        /// false.
        /// </summary>
        private static void BranchOnRecompute(ref int state, ref int flow, ref int target, ref RealErrorObjectFixupHolder closure, ref List<IGH_Param> orderedInputs, ref bool changed, ref int index, ref int[] order, ref object lockObject, List<IGH_Param> inputs, bool recompute, CodeIDEBaseComponent component)
        {
            int branch;
            if (recompute) branch = 0; else
            {
                branch = 1;
            }

            int nextState = branch * 1 + 395;
            state = nextState;
        }

        /// <summary>
        /// Draws the component's viewport wires with the given preview arguments and ends the
        /// routine.
        /// </summary>
        private static void DrawWiresAndExit(ref int state, ref int flow, ref int target, CodeIDEBaseComponent component, IGH_PreviewArgs args)
        {
            component.DrawViewportWires(args);
            flow = 0;
        }

        /// <summary>
        /// Routes a file by its kind: binary files go to step 84 and text files go to step 82.
        /// </summary>
        private static void BranchOnBinary(ref int state, ref int flow, ref int target, Exception exception, ref string folder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object lockObject, ref string name, ref string directory, ref string fullPath, ref string text, ref string existingText, CodeIDEBaseComponent component)
        {
            int nextState = (file.IsBinary ? 1 : 0) * 2 + 82;
            state = nextState;
        }

        /// <summary>
        /// Converts the file's length to mebibytes by dividing by 1,048,576, so 3,145,728 bytes
        /// gives 3.0.
        /// </summary>
        private static void MeasureFileSize(ref int state, ref int flow, ref int target, ref string[] files, ref int index, ref string path, ref FileInfo fileInfo, ref double sizeInMegabytes, ref DefaultInterpolatedStringHandler message, ref object lockObject, CodeIDEBaseComponent component)
        {
            double size = (double)fileInfo.Length / 1.048576E+06;
            sizeInMegabytes = size;
            // Sizes up to and including 2000 lead to step 117 ((0 - 1) * -1 + 116), and larger
            // sizes lead to 116. For example, 2,097,152,000 bytes is exactly 2000.0 and still goes
            // to 117.
            int nextState = ((!(sizeInMegabytes <= 2000) ? 1 : 0) + -1) * -1 * 1 + 116;
            state = nextState;
        }

        /// <summary>
        /// Sets flow code 5 with target 100 without writing state, which moves the per-file routine
        /// to the step numbered by target.
        /// </summary>
        private static void JumpToFileLoopEnd(ref int state, ref int flow, ref int target, Exception exception, ref string folder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object lockObject, ref string name, ref string directory, ref string fullPath, ref string text, ref string existingText, CodeIDEBaseComponent component)
        {
            flow = 5;
            target = 100;
        }

        /// <summary>
        /// Rebuilds the component from its script files in a fixed order. Files are ensured first,
        /// then content, dependencies, compatibility, the cached script object and the parameters
        /// are brought up to date, and only after that is the parameter-change event raised. The
        /// expire flag then chooses the next step.
        /// </summary>
        private static void RefreshFromScripts(ref int state, ref int flow, ref int target, CodeIDEBaseComponent component, bool expire)
        {
            component.EnsureScriptFiles();
            component.UpdateDeserialisedContent();
            component.RestoreDependencies();
            component.CheckForIncompatibleFiles();
            component.UpdateCacheScriptObject();
            component.UpdateComponentParameters();
            // Raising this after UpdateComponentParameters means listeners see the final parameter
            // set, not an intermediate one.
            component.Params.OnParametersChanged();
            component.CreateFromCertFileClose();
            int branch;
            if (expire) branch = 0; else
            {
                branch = 1;
            }

            // When expire is true the next step is 222, otherwise 223.
            int nextState = branch * 1 + 222;
            state = nextState;
        }

        /// <summary>
        /// Advances the file-write loop index and tests it against the array length.
        /// </summary>
        private static bool AdvanceWriteLoop(ref int state, ref int flow, ref int target, Exception exception, ref object lockObject, ref Guid instanceId, ref string[] files, ref string folder, ref int fileIndex, ref FileContentInfo fileInfo, ref DefaultInterpolatedStringHandler keyBuilder1, ref DefaultInterpolatedStringHandler keyBuilder2, ref DefaultInterpolatedStringHandler keyBuilder3, ref DefaultInterpolatedStringHandler keyBuilder4, ref DefaultInterpolatedStringHandler keyBuilder5, ref DefaultInterpolatedStringHandler keyBuilder6, ref DefaultInterpolatedStringHandler keyBuilder7, ref DefaultInterpolatedStringHandler keyBuilder8, ref DefaultInterpolatedStringHandler keyBuilder9, ref DefaultInterpolatedStringHandler keyBuilder10, ref Exception error, ref int writtenCount, ref GhostWriter.Properties.DXNDSgetCurrent.CountdownEventHResult settings, ref string[] pendingFiles, ref int pendingIndex, ref string filePath, ref string fileName, ref string relativePath, ref string content, ref DefaultInterpolatedStringHandler keyBuilder11, ref string extension, ref DefaultInterpolatedStringHandler keyBuilder12, ref DefaultInterpolatedStringHandler keyBuilder13, ref DefaultInterpolatedStringHandler keyBuilder14, ref DefaultInterpolatedStringHandler keyBuilder15, ref DefaultInterpolatedStringHandler keyBuilder16, ref byte[] bytes, ref DefaultInterpolatedStringHandler keyBuilder17, ref DefaultInterpolatedStringHandler keyBuilder18, ref DefaultInterpolatedStringHandler keyBuilder19, ref DefaultInterpolatedStringHandler keyBuilder20, ref Exception innerError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            int nextIndex = pendingIndex + 1;
            pendingIndex = nextIndex;
            // With files remaining the next step is 32 (1 * -8 + 40), and after the last file it
            // is 40. For example, with 3 files an index of 2 goes to 32 and an index of 3 goes to
            // 40.
            int nextState = (pendingIndex < pendingFiles.Length ? 1 : 0) * -8 + 40;
            state = nextState;
            return default;
        }

        /// <summary>
        /// Sets flow code 3 with target 230 without writing state, which leaves the component-loop
        /// body for the step numbered by target.
        /// </summary>
        private static void JumpToComponentLoopEnd(ref int state, ref int flow, ref int target, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component, bool enabled)
        {
            flow = 3;
            target = 230;
        }

        /// <summary>
        /// Tries to open the enumerator's current path for reading. FileShare.ReadWrite lets the
        /// open succeed while another process holds the file for reading or writing, so a failure
        /// here points to a stricter lock or a missing file.
        /// </summary>
        private static bool OpenFileForCheck(ref int state, ref int flow, ref int target, Exception exception, ref int attempt, ref IEnumerator<string> pathEnumerator, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
        {
            // pathEnumerator must already be positioned on an element, because Current is read
            // without calling MoveNext here.
            FileStream openedStream = File.Open(pathEnumerator.Current, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            stream = openedStream;
            // Step 206 follows after a successful open, and a failed open throws before state is
            // written.
            int nextState = 206;
            state = nextState;
            return default;
        }

        /// <summary>
        /// Ends the process-start routine without starting anything and returns null.
        /// </summary>
        private static Process ExitProcessStart(ref int state, ref int flow, ref int target, CodeIDEBaseComponent component, string fileName, string arguments)
        {
            flow = 0;
            return null;
        }

        /// <summary>
        /// Reads the whole file at path as text and then hands off with flow code 3 and target 165.
        /// </summary>
        private static string ReadScriptText(ref int state, ref int flow, ref int target, Exception exception, ref string path, ref string text, ref Exception error, ref object lockObject, CodeIDEBaseComponent component)
        {
            // File.ReadAllText detects a byte-order mark and otherwise reads as UTF-8. It throws
            // if the path is missing or unreadable, leaving text unchanged.
            string fileText = File.ReadAllText(path);
            text = fileText;
            flow = 3;
            target = 165;
            return default(string);
        }

        /// <summary>
        /// Disposes the definition enumerator once the input-sync loop is done, then sets flow to
        /// 1.
        /// </summary>
        private static void DisposeDefinitions(ref int state, ref int flow, ref int target, Exception exception, ref List<IGH_Param> currentInputs, ref List<IGH_Param> keptInputs, ref List<IGH_Param> removedInputs, ref List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator definitionEnumerator, ref EventPayloadCancellationCallbackCoreWorkArguments closure, ref IGH_Param currentParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param paramToRemove, ref IGH_Param paramToAdd, ref object lockObject, bool recompute, CodeIDEBaseComponent component, List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> definitions)
        {
            definitionEnumerator.Dispose();
            flow = 1;
        }

        /// <summary>
        /// Moves the context setup on to step 150.
        /// </summary>
        private static void ContinueContextSetup(ref int state, ref int flow, ref int target, Exception exception, ref Guid instanceId, ref string name, ref ContinueWhenAnyRegisterWellKnownServiceType context, ref object lockObject, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
        {
            state = 150;
        }

        /// <summary>
        /// Checks the text read from storage for the current entry: null, empty or whitespace-only
        /// text leads to step 56, and any other text leads to 55.
        /// </summary>
        private static bool CheckStoredText(ref int state, ref int flow, ref int target, Exception exception, ref string key, ref object lockObject, ref Guid instanceId, ref int count, ref int index, ref DefaultInterpolatedStringHandler keyBuilder1, ref string fileName, ref string relativePath, ref DateTime timestamp, ref bool isBinary, ref DefaultInterpolatedStringHandler keyBuilder2, ref DefaultInterpolatedStringHandler keyBuilder3, ref DefaultInterpolatedStringHandler keyBuilder4, ref DefaultInterpolatedStringHandler keyBuilder5, ref byte[] bytes, ref Exception error, ref DefaultInterpolatedStringHandler keyBuilder6, ref string content, ref string storedText, GH_IReader reader, CodeIDEBaseComponent component)
        {
            int nextState = (string.IsNullOrWhiteSpace(storedText) ? 1 : 0) * 1 + 55;
            state = nextState;
            return default;
        }

        /// <summary>
        /// Registers the new input and branches on the result: step 380 when Grasshopper accepts
        /// the parameter and 379 when RegisterInputParam returns false.
        /// </summary>
        private static void RegisterNewInput(ref int state, ref int flow, ref int target, Exception exception, ref List<IGH_Param> currentInputs, ref List<IGH_Param> keptInputs, ref List<IGH_Param> removedInputs, ref List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator definitionEnumerator, ref EventPayloadCancellationCallbackCoreWorkArguments closure, ref IGH_Param currentParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param paramToRemove, ref IGH_Param paramToAdd, ref object lockObject, bool recompute, CodeIDEBaseComponent component, List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> definitions)
        {
            int nextState = (component.Params.RegisterInputParam(paramToAdd) ? 1 : 0) * 1 + 379;
            state = nextState;
        }

        /// <summary>
        /// Caps the open-file retries. An attempt below 5 goes to step 202, so for example attempt
        /// 4 retries, while attempt 5 or more goes to 219.
        /// </summary>
        private static bool CheckRetryLimit(ref int state, ref int flow, ref int target, Exception exception, ref int attempt, ref IEnumerator<string> pathEnumerator, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
        {
            int nextState = (attempt < 5 ? 1 : 0) * -17 + 219;
            state = nextState;
            return default;
        }

        /// <summary>
        /// Branches on whether the dialog exists: step 329 when it is non-null and 330 when it is
        /// null.
        /// </summary>
        private static string CheckDialogCreated(ref int state, ref int flow, ref int target, Exception exception, ref OpenFileDialog dialog, ref string selectedPath, string filter, string title)
        {
            int branch;
            if (dialog != null) branch = 0;
            else
            {
                branch = 1;
            }

            int nextState = branch * 1 + 329;
            state = nextState;
            return default(string);
        }

        /// <summary>
        /// Asks menuSource for a label for this component and then tests whether the label is
        /// blank.
        /// </summary>
        private static void ResolveMenuLabel(ref int state, ref int flow, ref int target, ref GhostWriter.Properties.CopyFromSecurityContextDisableFlow.GetConnectAccessRulesRemotingMethodCachedData menuSource, ref GhostWriter.Properties.CopyFromSecurityContextDisableFlow.GetCurrentThreadIdRemoveAccessSpecific entry, ref string label, CodeIDEBaseComponent component)
        {
            string text = menuSource.EventSourcegetLocalVariables(component.APPXFLAGSAPPXNGENDXNNY);
            label = text;
            // A null, empty or whitespace label leads to step 12, and any other label leads to
            // step 11.
            int nextState = (string.IsNullOrWhiteSpace(label) ? 1 : 0) * 1 + 11;
            state = nextState;
        }

        /// <summary>
        /// Ends the routine with false, and the ref result, path and text are left as they are.
        /// </summary>
        private static bool ExitWithFalse(ref int state, ref int flow, ref int target, Exception exception, ref bool result, ref string path, ref string text)
        {
            bool value = false;
            flow = 0;
            return value;
        }

        /// <summary>
        /// Keeps the current input and then advances the definition enumerator exactly as
        /// AdvanceDefinitions does: 357 while definitions remain and 364 after the last one.
        /// </summary>
        private static void KeepInput(ref int state, ref int flow, ref int target, Exception exception, ref List<IGH_Param> currentInputs, ref List<IGH_Param> keptInputs, ref List<IGH_Param> removedInputs, ref List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator definitionEnumerator, ref EventPayloadCancellationCallbackCoreWorkArguments closure, ref IGH_Param currentParam, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param paramToRemove, ref IGH_Param paramToAdd, ref object lockObject, bool recompute, CodeIDEBaseComponent component, List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> definitions)
        {
            keptInputs.Add(currentParam);
            int nextState = (definitionEnumerator.MoveNext() ? 1 : 0) * -7 + 364;
            state = nextState;
        }

        /// <summary>
        /// Disposes the menu-entry enumerator after the entries have been processed, then sets flow
        /// to 4.
        /// </summary>
        private static void DisposeMenuEntries(ref int state, ref int flow, ref int target, Exception exception, ref int count, ref DefaultInterpolatedStringHandler text, ref object lockObject, ref string label, ref GhostWriter.Properties.CopyFromSecurityContextDisableFlow.GetConnectAccessRulesRemotingMethodCachedData menuSource, ref ToolStripMenuItem item, ref List<GhostWriter.Properties.CopyFromSecurityContextDisableFlow.GetCurrentThreadIdRemoveAccessSpecific>.Enumerator entryEnumerator, ref GhostWriter.Properties.CopyFromSecurityContextDisableFlow.GetCurrentThreadIdRemoveAccessSpecific entry, ref GenericInstrangeManager closure, ref bool enabled, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            entryEnumerator.Dispose();
            flow = 4;
        }

        /// <summary>
        /// Collects the watcher's files and sorts them, keeping only paths that exist on disk.
        /// </summary>
        private static string CollectWatchedFiles(ref int state, ref int flow, ref int target, Exception exception, ref List<string> files, ref string result, ref object lockObject, CodeIDEBaseComponent component)
        {
            // Files are filtered with File.Exists before being mapped and sorted, so deleted paths
            // never reach the mapping delegate. All three delegates are cached in static fields on
            // first use.
            List<string> watchedFiles = System.Linq.Enumerable.ToList<string>((IEnumerable<string>)System.Linq.Enumerable.OrderBy<string, string>(System.Linq.Enumerable.Select<string, string>(System.Linq.Enumerable.Where<string>(component.GetScriptWatcherFiles(), DefinitionToTextBufferMoveDirectory.setVolumeLabelgetKeyAlgorithm ?? (DefinitionToTextBufferMoveDirectory.setVolumeLabelgetKeyAlgorithm = new Func<string, bool>(File.Exists))), DefaultParseCombiningCharacters.TokenAppContainerNumberApplicationTrustEnumerator ?? (DefaultParseCombiningCharacters.TokenAppContainerNumberApplicationTrustEnumerator = new Func<string, string>(DefaultParseCombiningCharacters.PulseScheme.DemandedResourcesFire))), DefaultParseCombiningCharacters.CngAlgorithmIDByteLength ?? (DefaultParseCombiningCharacters.CngAlgorithmIDByteLength = new Func<string, string>(DefaultParseCombiningCharacters.PulseScheme.ResolveSignaturesetRestrictedMemberAccess))));
            files = watchedFiles;
            int branch;
            // An empty list leads to step 189 and a non-empty one to step 190.
            if (files.Count == 0) branch = 0; else
            {
                branch = 1;
            }

            int nextState = branch * 1 + 189;
            state = nextState;
            return default(string);
        }

        /// <summary>
        /// Writes a binary file's bytes to fullPath and then joins the shared after-file step 97.
        /// </summary>
        private static void WriteBinaryFile(ref int state, ref int flow, ref int target, Exception exception, ref string folder, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo file, ref object lockObject, ref string name, ref string directory, ref string fullPath, ref string text, ref string existingText, CodeIDEBaseComponent component)
        {
            // WriteAllBytes creates the file or replaces an existing one completely, and it throws
            // if the directory for fullPath does not exist.
            File.WriteAllBytes(fullPath, file.BinaryContent);
            state = 97;
        }

        /// <summary>
        /// Disposes the parsed JSON document once reading is finished, returning its pooled memory,
        /// and then sets flow to 3.
        /// </summary>
        private static void DisposeJsonDocument(ref int state, ref int flow, ref int target, Exception exception, ref object lockObject, ref string path, ref string json, ref string key, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            // The root and element values come from this document, so they must not be read after
            // this call.
            document.Dispose();
            flow = 3;
        }

        /// <summary>
        /// Ends the path check with false.
        /// </summary>
        private static bool ExitWithFalseForPath(ref int state, ref int flow, ref int target, ref string path, CodeIDEBaseComponent component)
        {
            bool value = false;
            flow = 0;
            return value;
        }

        /// <summary>
        /// Passes the folder to a helper and then ends the routine.
        /// </summary>
        private static void SaveSettingsAndExit(ref int state, ref int flow, ref int target, ref string folder, ref GhostWriter.Properties.ObjectDisposedRegKeyClosedWindowsImpersonationFlowMode.UserPolicyLevelParallelInvoke settings, CodeIDEBaseComponent component)
        {
            GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.ConstructionCallEnsuresOnThrow.WhenAllLocalServiceSid(folder);
            flow = 0;
        }

        /// <summary>
        /// Branches on the component's watcher field: step 197 when it is null and 198 when it is
        /// set.
        /// </summary>
        private static bool CheckWatcher(ref int state, ref int flow, ref int target, ref string path, CodeIDEBaseComponent component)
        {
            int branch;
            if (component.HashElementEntrysetDisallowCodeDownload == null) branch = 0;
            else
            {
                branch = 1;
            }

            int nextState = branch * 1 + 197;
            state = nextState;
            return default;
        }

        /// <summary>
        /// Applies the computed order to the component's inputs and ends the routine.
        /// </summary>
        private static void ApplyInputOrder(ref int state, ref int flow, ref int target, ref RealErrorObjectFixupHolder closure, ref List<IGH_Param> orderedInputs, ref bool changed, ref int index, ref int[] order, ref object lockObject, List<IGH_Param> inputs, bool recompute, CodeIDEBaseComponent component)
        {
            // order must contain each input index exactly once, because SortInput moves the inputs
            // into the positions it lists.
            component.Params.SortInput(order);
            flow = 0;
        }

        /// <summary>
        /// Calls a method on the current component in the loop with false, then advances the loop.
        /// </summary>
        private static void UpdateComponentAndAdvance(ref int state, ref int flow, ref int target, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component, bool enabled)
        {
            componentEnumerator.Current.TraversesetActivationArguments(false);
            // Step 226 follows while components remain and step 228 after the last one.
            int nextState = (componentEnumerator.MoveNext() ? 1 : 0) * -2 + 228;
            state = nextState;
        }

        /// <summary>
        /// Loop test for the stored entries: step 47 while index is below count, and step 53 once
        /// index reaches count. A count of 0 goes directly to 53.
        /// </summary>
        private static bool CheckMoreStoredFiles(ref int state, ref int flow, ref int target, Exception exception, ref string key, ref object lockObject, ref Guid instanceId, ref int count, ref int index, ref DefaultInterpolatedStringHandler keyBuilder1, ref string fileName, ref string relativePath, ref DateTime timestamp, ref bool isBinary, ref DefaultInterpolatedStringHandler keyBuilder2, ref DefaultInterpolatedStringHandler keyBuilder3, ref DefaultInterpolatedStringHandler keyBuilder4, ref DefaultInterpolatedStringHandler keyBuilder5, ref byte[] bytes, ref Exception error, ref DefaultInterpolatedStringHandler keyBuilder6, ref string content, ref string storedText, GH_IReader reader, CodeIDEBaseComponent component)
        {
            int nextState = (index < count ? 1 : 0) * -6 + 53;
            state = nextState;
            return default;
        }

        /// <summary>
        /// Ends the routine and returns null as the dictionary.
        /// </summary>
        private static Dictionary<string, object> ExitWithoutValues(ref int state, ref int flow, ref int target)
        {
            flow = 0;
            return null;
        }

        /// <summary>
        /// Moves straight on to step 210 after the open step.
        /// </summary>
        private static bool JumpAfterOpen(ref int state, ref int flow, ref int target, Exception exception, ref int attempt, ref IEnumerator<string> pathEnumerator, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
        {
            int nextState = 210;
            state = nextState;
            return default;
        }
    }

}
