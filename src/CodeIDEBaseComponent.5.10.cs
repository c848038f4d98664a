/*
 * Static step functions each perform one small piece of a Grasshopper script component's work and
 * report where control goes next through shared integers passed by reference. Each caller keeps
 * its own state, nextState and resumeState, and every step reads or writes them. The steps cover
 * syncing parameters, reading and deleting watched script files, enumerating and expiring
 * components, preview drawing and menu command text. Branch steps turn a condition into a state
 * number as flag times stride plus base, so false lands on the base and true on base plus stride.
 * Steps that return a value set nextState to 0; disposal and delete steps set 3, 4 or 5 instead.
 */
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : Grasshopper.Kernel.GH_Component, Grasshopper.Kernel.IGH_VariableParameterComponent
    {
        /// <summary>
        /// Returns the component's DefaultAgentInstructions as they are and sets nextState to 0.
        /// Every other ref argument is left untouched, so it can run at any point in the sequence.
        /// </summary>
        private static string GetDefaultAgentInstructionsStep(ref int state, ref int nextState, ref int resumeState, Exception error, ref string prompt, ref string reply, ref Exception failure, ref object syncRoot, CodeIDEBaseComponent component)
        {
            string instructions;
            instructions = component.DefaultAgentInstructions;
            nextState = 0;
            return instructions;
        }

        /// <summary>
        /// Branches on whether RuntimeGuid has been assigned: Guid.Empty gives state 150, any other
        /// value gives 151. The returned list is always null here; only steps that set nextState to
        /// 0, such as AddComponentStep and GetComponentsStep, return the shared components list.
        /// </summary>
        private static List<CodeIDEBaseComponent> CheckRuntimeGuidStep(ref int state, ref int nextState, ref int resumeState, ref List<CodeIDEBaseComponent> components, ref Grasshopper.Kernel.GH_Document document, CodeIDEBaseComponent component)
        {
            state = ((component.RuntimeGuid == Guid.Empty) ? 0 : 1) * 1 + 150;
            List<CodeIDEBaseComponent> result = default;
            return result;
        }

        private static void RegisterInputParamStep(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<Grasshopper.Kernel.IGH_Param> existingParams, ref List<Grasshopper.Kernel.IGH_Param> keptParams, ref List<Grasshopper.Kernel.IGH_Param> removedParams, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator entryEnumerator, ref CodeIDEBaseComponent.SecurityControlPrincipalProfileOptimization closure, ref Grasshopper.Kernel.IGH_Param param, ref List<Grasshopper.Kernel.IGH_Param>.Enumerator paramEnumerator, ref Grasshopper.Kernel.IGH_Param currentParam, ref Grasshopper.Kernel.IGH_Param newParam, ref object syncRoot, bool isInput, CodeIDEBaseComponent component, List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> entries)
        {
            // RegisterInputParam reports whether the parameter was accepted: true gives 447 and
            // false gives 446, so a rejected parameter takes its own path.
            state = ((component.Params.RegisterInputParam(newParam)) ? 1 : 0) * 1 + 446;
        }

        private static void BeginComponentEnumerationStep(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            // List<T>.Enumerator is a struct, so it must be stored through the ref parameter; a
            // copy would not advance the caller's loop on MoveNext. Passing null gives the full
            // component list that the loop starting at state 263 walks.
            componentEnumerator = component.HashMembershipConditionTargetFrameworkAttribute(null).GetEnumerator();
            state = 263;
        }

        private static void SetRuntimeTypeCacheStep(ref int state, ref int nextState, ref int resumeState, CodeIDEBaseComponent component, Guid value)
        {
            // Writes the Guid straight into ManageVolumeRuntimeTypeCache; GetRuntimeTypeCacheStep
            // reads the same member back.
            component.ManageVolumeRuntimeTypeCache = value;
            nextState = 0;
        }

        private static void ReadWatchedFileStep(ref int state, ref int nextState, ref int resumeState, Exception error, ref string rootFolder, ref object syncRoot, ref string[] files, ref int fileIndex, ref NotSupportedKeyCollectionSetMethodReturn.BackupOperatorCommonObjectSecurity.IgnoreReturnOSDescription filter, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string fileName, ref string relativeFolder, ref string text, ref byte[] bytes, ref Exception readError, CodeIDEBaseComponent component)
        {
            // pathIndex must be inside paths, otherwise indexing throws IndexOutOfRangeException.
            // The extension, file name and folder relative to rootFolder are all computed before
            // the filter check, so the next state can use them either way.
            path = paths[pathIndex];
            extension = Path.GetExtension(path);
            fileName = Path.GetFileName(path);
            relativeFolder = ReadBytesIsJITOptimizerDisabled.GetSizeArrayAssemblyPathLock.ReflectionMemberAccessDirectoryInfo(rootFolder, Path.GetDirectoryName(path));
            // Stride 5: when the filter accepts rootFolder and path, state is 120; when it rejects
            // them, state is 115.
            state = ((filter.ModeJISsetLongTimePattern(rootFolder, path)) ? 1 : 0) * 5 + 115;
        }

        private static void ReadScriptFileStep(ref int state, ref int nextState, ref int resumeState, Exception error, ref object syncRoot, ref string filePath, ref string fileName, ref string content, ref System.Text.Json.JsonDocumentOptions options, ref System.Text.Json.JsonDocument document, ref System.Text.Json.JsonElement root, ref System.Text.Json.JsonElement element, ref Exception readError, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            // File.ReadAllText throws if the path is missing or locked, so readError and the error
            // parameter exist for the caller's handling path.
            content = File.ReadAllText(filePath);
            // Empty or whitespace-only content gives 338 and any real content gives 330, so blank
            // files never reach JSON parsing.
            state = ((string.IsNullOrWhiteSpace(content)) ? 1 : 0) * 8 + 330;
        }

        private static void RestoreMessageStep(ref int state, ref int nextState, ref int resumeState, ref NotSupportedKeyCollectionSetMethodReturn.INVOCATIONFLAGSSPECIALFIELDgetApplicationEvidence settings, ref object syncRoot, CodeIDEBaseComponent component)
        {
            // Clears the restriction with false before putting ScriptName back into Message;
            // SetRestrictedStep is the matching call with true.
            component.UNKNOWNFRestricted(false);
            component.Message = component.ScriptName;
            nextState = 0;
        }

        /// <summary>
        /// Unconditional jump to state 164, past the Guid lookup; none of the lookup variables are
        /// touched.
        /// </summary>
        private static void SkipGuidLookupStep(ref int state, ref int nextState, ref int resumeState, Exception error, ref object syncRoot, ref Guid guid, ref string name, ref bool found, ref CodeIDEBaseComponent.setSurrogateSelectorStoreCategoryEnumeration entry, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component) => state = 164;

        /// <summary>
        /// Arms the retry loop: nextState 4 with resumeState 239 marks where to continue. The bool
        /// returned is always false; the real outcome is the ref result that GetFileResultStep
        /// returns.
        /// </summary>
        private static bool InitFileRetryStep(ref int state, ref int nextState, ref int resumeState, Exception error, ref int attempt, ref IEnumerator<string> lines, ref FileStream stream, ref bool result, CodeIDEBaseComponent component)
        {
            nextState = 4;
            resumeState = 239;
            bool locked = default;
            return locked;
        }

        /// <summary>
        /// Returns null as the parameter result and ends the call with nextState 0.
        /// </summary>
        private static Grasshopper.Kernel.IGH_Param GetNullParamStep(ref int state, ref int nextState, ref int resumeState)
        {
            nextState = 0;
            return null;
        }

        /// <summary>
        /// Returns null in place of a started process; fileName and arguments are not used.
        /// </summary>
        private static Process GetNullProcessStep(ref int state, ref int nextState, ref int resumeState, CodeIDEBaseComponent component, string fileName, string arguments)
        {
            nextState = 0;
            return null;
        }

        /// <summary>
        /// IsInfinityDefaultDllImportSearchPathsAttribute true gives 325 and false gives 324.
        /// </summary>
        private static void CheckComponentStateStep(ref int state, ref int nextState, ref int resumeState, CodeIDEBaseComponent component) => state = ((component.IsInfinityDefaultDllImportSearchPathsAttribute()) ? 1 : 0) * 1 + 324;

        private static void HandleFileRenamedStep(ref int state, ref int nextState, ref int resumeState, ref CodeIDEBaseComponent.XNameReadAllText closure, CodeIDEBaseComponent component, System.IO.RenamedEventArgs args)
        {
            // A new closure object is made for each rename event and holds the component, so a
            // handler built from it works on this component only.
            closure = new CodeIDEBaseComponent.XNameReadAllText();
            closure.BeginCriticalRegionParallelForReplicaTask = component;
            // Only renames whose new FullPath is a watched script file go on to 488; any other
            // path gives 486.
            state = ((component.IsScriptWatcherFile(args.FullPath)) ? 1 : 0) * 2 + 486;
        }

        private static void DisposeCommandEnumeratorStep(ref int state, ref int nextState, ref int resumeState, Exception error, ref int index, ref object syncRoot, ref string label, ref ToolStripMenuItem menuItem, ref NotSupportedKeyCollectionSetMethodReturn.INVOCATIONFLAGSSPECIALFIELDgetApplicationEvidence settings, ref ToolStripMenuItem subItem, ref List<NotSupportedKeyCollectionSetMethodReturn.WarningLevelCommand>.Enumerator commandEnumerator, ref NotSupportedKeyCollectionSetMethodReturn.WarningLevelCommand command, ref CodeIDEBaseComponent.VTLPSTRPlatformHelper closure, ref bool isChecked, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            // Disposes the command enumerator before leaving the menu loop, then reports nextState
            // 4.
            commandEnumerator.Dispose();
            nextState = 4;
        }

        private static bool CompareComponentsStep(ref int state, ref int nextState, ref int resumeState, CodeIDEBaseComponent component, CodeIDEBaseComponent other)
        {
            // Casting both to object forces a reference comparison, skipping any overloaded
            // equality operator. The same instance gives 474 and a different one 472; the returned
            // false is a placeholder.
            state = (((object)component == (object)other) ? 1 : 0) * 2 + 472;
            bool result = default;
            return result;
        }

        private static void BranchOnInputStep(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<Grasshopper.Kernel.IGH_Param> existingParams, ref List<Grasshopper.Kernel.IGH_Param> keptParams, ref List<Grasshopper.Kernel.IGH_Param> removedParams, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator entryEnumerator, ref CodeIDEBaseComponent.SecurityControlPrincipalProfileOptimization closure, ref Grasshopper.Kernel.IGH_Param param, ref List<Grasshopper.Kernel.IGH_Param>.Enumerator paramEnumerator, ref Grasshopper.Kernel.IGH_Param currentParam, ref Grasshopper.Kernel.IGH_Param newParam, ref object syncRoot, bool isInput, CodeIDEBaseComponent component, List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> entries)
        {
            // Input lists go to 422 and output lists to 421, so one loop serves both sides.
            state = ((isInput) ? 1 : 0) * 1 + 421;
        }

        /// <summary>
        /// Unconditional jump to state 341.
        /// </summary>
        private static void JumpToParseStep(ref int state, ref int nextState, ref int resumeState, Exception error, ref object syncRoot, ref string filePath, ref string fileName, ref string content, ref System.Text.Json.JsonDocumentOptions options, ref System.Text.Json.JsonDocument document, ref System.Text.Json.JsonElement root, ref System.Text.Json.JsonElement element, ref Exception readError, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component) => state = 341;

        /// <summary>
        /// Reads ManageVolumeRuntimeTypeCache, which SetRuntimeTypeCacheStep writes, and returns it
        /// with nextState 0.
        /// </summary>
        private static Guid GetRuntimeTypeCacheStep(ref int state, ref int nextState, ref int resumeState, CodeIDEBaseComponent component)
        {
            Guid value;
            value = component.ManageVolumeRuntimeTypeCache;
            nextState = 0;
            return value;
        }

        private static void AttachToDocumentStep(ref int state, ref int nextState, ref int resumeState, CodeIDEBaseComponent component, Grasshopper.Kernel.GH_Document document)
        {
            // Message is set to ScriptName before AddedToDocument runs, so the label is in place
            // when the component joins the document; CovariantXmlNsForClrTypeWithAssembly runs
            // last.
            component.Message = component.ScriptName;
            component.AddedToDocument(document);
            component.CovariantXmlNsForClrTypeWithAssembly();
            nextState = 0;
        }

        /// <summary>
        /// Unconditional jump to state 346.
        /// </summary>
        private static void JumpToCleanupStep(ref int state, ref int nextState, ref int resumeState, Exception error, ref object syncRoot, ref string filePath, ref string fileName, ref string content, ref System.Text.Json.JsonDocumentOptions options, ref System.Text.Json.JsonDocument document, ref System.Text.Json.JsonElement root, ref System.Text.Json.JsonElement element, ref Exception readError, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component) => state = 346;

        private static void DisposeParamEnumeratorStep(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<Grasshopper.Kernel.IGH_Param> existingParams, ref List<Grasshopper.Kernel.IGH_Param> keptParams, ref List<Grasshopper.Kernel.IGH_Param> removedParams, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator entryEnumerator, ref CodeIDEBaseComponent.SecurityControlPrincipalProfileOptimization closure, ref Grasshopper.Kernel.IGH_Param param, ref List<Grasshopper.Kernel.IGH_Param>.Enumerator paramEnumerator, ref Grasshopper.Kernel.IGH_Param currentParam, ref Grasshopper.Kernel.IGH_Param newParam, ref object syncRoot, bool isInput, CodeIDEBaseComponent component, List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> entries)
        {
            // Disposes the parameter enumerator once the walk ends, then reports nextState 3.
            paramEnumerator.Dispose();
            nextState = 3;
        }

        /// <summary>
        /// Does nothing except set nextState to 0.
        /// </summary>
        private static void ResetStep(ref int state, ref int nextState, ref int resumeState, CodeIDEBaseComponent component) => nextState = 0;

        /// <summary>
        /// TryDrawScriptViewportMeshes true gives 138 and false gives 137, so a failed script draw
        /// can fall back to another drawing path.
        /// </summary>
        private static void DrawViewportMeshesStep(ref int state, ref int nextState, ref int resumeState, CodeIDEBaseComponent component, Grasshopper.Kernel.IGH_PreviewArgs args) => state = ((component.TryDrawScriptViewportMeshes(args)) ? 1 : 0) * 1 + 137;

        private static List<CodeIDEBaseComponent> AddComponentStep(ref int state, ref int nextState, ref int resumeState, ref List<CodeIDEBaseComponent> components, ref Grasshopper.Kernel.GH_Document document, CodeIDEBaseComponent component)
        {
            // Appends to the shared list and returns that same list instance. Duplicates are not
            // checked, and a null list would throw.
            components.Add(component);
            List<CodeIDEBaseComponent> result;
            result = components;
            nextState = 0;
            return result;
        }

        /// <summary>
        /// Negative stride: MoveNext true gives 108 minus 22, which is 86, the loop body; false
        /// stays at 108, after the loop.
        /// </summary>
        private static void MoveNextFileStep(ref int state, ref int nextState, ref int resumeState, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo file, ref object syncRoot, ref string filePath, ref string directory, ref string extension, ref string fileName, ref string text, CodeIDEBaseComponent component) => state = ((fileEnumerator.MoveNext()) ? 1 : 0) * -22 + 108;

        private static bool IsCompletedStep(ref int state, ref int nextState, ref int resumeState)
        {
            bool completed;
            // Always reports not completed and ends the call with nextState 0.
            completed = false;
            nextState = 0;
            return completed;
        }

        private static bool CompareSerializedStateStep(ref int state, ref int nextState, ref int resumeState, ref string serializedState, CodeIDEBaseComponent component)
        {
            // Ordinal comparison, where two nulls count as equal: equal serialized state gives 228
            // and a change gives 229. The returned false is a placeholder.
            state = ((string.Equals(component.InternalSinkAddSerializedState, serializedState, StringComparison.Ordinal)) ? 0 : 1) * 1 + 228;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Stride -4: another parameter gives 435 and exhaustion gives 439.
        /// </summary>
        private static void MoveNextParamStep(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<Grasshopper.Kernel.IGH_Param> existingParams, ref List<Grasshopper.Kernel.IGH_Param> keptParams, ref List<Grasshopper.Kernel.IGH_Param> removedParams, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator entryEnumerator, ref CodeIDEBaseComponent.SecurityControlPrincipalProfileOptimization closure, ref Grasshopper.Kernel.IGH_Param param, ref List<Grasshopper.Kernel.IGH_Param>.Enumerator paramEnumerator, ref Grasshopper.Kernel.IGH_Param currentParam, ref Grasshopper.Kernel.IGH_Param newParam, ref object syncRoot, bool isInput, CodeIDEBaseComponent component, List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> entries) => state = ((paramEnumerator.MoveNext()) ? 1 : 0) * -4 + 439;

        private static void KeepParamStep(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<Grasshopper.Kernel.IGH_Param> existingParams, ref List<Grasshopper.Kernel.IGH_Param> keptParams, ref List<Grasshopper.Kernel.IGH_Param> removedParams, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator entryEnumerator, ref CodeIDEBaseComponent.SecurityControlPrincipalProfileOptimization closure, ref Grasshopper.Kernel.IGH_Param param, ref List<Grasshopper.Kernel.IGH_Param>.Enumerator paramEnumerator, ref Grasshopper.Kernel.IGH_Param currentParam, ref Grasshopper.Kernel.IGH_Param newParam, ref object syncRoot, bool isInput, CodeIDEBaseComponent component, List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> entries)
        {
            // The current param is kept before advancing the entry enumerator: another entry gives
            // 424 and none left gives 431.
            keptParams.Add(param);
            state = ((entryEnumerator.MoveNext()) ? 1 : 0) * -7 + 431;
        }

        private static bool GetFileResultStep(ref int state, ref int nextState, ref int resumeState, Exception error, ref int attempt, ref IEnumerator<string> lines, ref FileStream stream, ref bool result, CodeIDEBaseComponent component)
        {
            // Hands back the result gathered during the retry loop, not the placeholder from
            // InitFileRetryStep.
            bool value;
            value = result;
            nextState = 0;
            return value;
        }

        private static List<CodeIDEBaseComponent> GetComponentsStep(ref int state, ref int nextState, ref int resumeState, ref List<CodeIDEBaseComponent> components, ref Grasshopper.Kernel.GH_Document document, CodeIDEBaseComponent component)
        {
            // Returns the shared list unchanged, with no add; compare AddComponentStep.
            List<CodeIDEBaseComponent> result;
            result = components;
            nextState = 0;
            return result;
        }

        private static BoundingBox UnionBoundingBoxStep(ref int state, ref int nextState, ref int resumeState, ref BoundingBox first, ref BoundingBox second, CodeIDEBaseComponent component)
        {
            BoundingBox union;
            // Rhino's BoundingBox.Union builds a new box enclosing both boxes; first and second
            // are not changed.
            union = BoundingBox.Union(first, second);
            nextState = 0;
            return union;
        }

        /// <summary>
        /// Unconditional jump to state 256; recompute is not read here.
        /// </summary>
        private static void JumpToExpireStep(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component, bool recompute) => state = 256;

        private static void ResetDocumentStep(ref int state, ref int nextState, ref int resumeState, CodeIDEBaseComponent component, Grasshopper.Kernel.GH_Document document)
        {
            // Only sets nextState to 0; document is ignored.
            nextState = 0;
        }

        private static void ResetCommandStep(ref int state, ref int nextState, ref int resumeState, ref NotSupportedKeyCollectionSetMethodReturn.INVOCATIONFLAGSSPECIALFIELDgetApplicationEvidence settings, ref NotSupportedKeyCollectionSetMethodReturn.WarningLevelCommand command, ref string text, CodeIDEBaseComponent component)
        {
            // Only sets nextState to 0; settings, command and text stay as they are.
            nextState = 0;
        }

        private static string CollectScriptNamesStep(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<string> names, ref string selected, ref object syncRoot, CodeIDEBaseComponent component)
        {
            // Keeps only watched paths that exist on disk and strips folder and extension, so two
            // files that differ only by extension give the same name twice. OrderBy uses the
            // default string comparer, which is culture-aware.
            names = component.GetScriptWatcherFiles().Where(new Func<string, bool>(File.Exists))
                 .Select(p => Path.GetFileNameWithoutExtension(p))
                 .OrderBy(p => p).ToList<string>();
            // No names gives 218 and at least one gives 219. The returned null is a placeholder;
            // the list is handed back through names.
            state = ((names.Count == 0) ? 0 : 1) * 1 + 218;
            string result;
            result = null;
            return result;
        }

        private static void SetRestrictedStep(ref int state, ref int nextState, ref int resumeState, CodeIDEBaseComponent component)
        {
            // Sets the restriction with true; RestoreMessageStep clears it.
            component.UNKNOWNFRestricted(true);
            nextState = 0;
        }

        private static void DeleteScriptFileStep(ref int state, ref int nextState, ref int resumeState, Exception error, ref object syncRoot, ref string filePath, ref string fileName, ref string content, ref System.Text.Json.JsonDocumentOptions options, ref System.Text.Json.JsonDocument document, ref System.Text.Json.JsonElement root, ref System.Text.Json.JsonElement element, ref Exception readError, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
        {
            // File.Delete does not throw when the file is already gone, but it does throw for a
            // bad path or a locked file. Afterwards nextState 5 with resumeState 353 marks where
            // to continue.
            File.Delete(filePath);
            nextState = 5;
            resumeState = 353;
        }

        private static void CheckCachedStateStep(ref int state, ref int nextState, ref int resumeState, CodeIDEBaseComponent component)
        {
            // A null getIsFullyTrustedSEPMonthSuff gives 284 and a set one gives 283.
            state = ((component.getIsFullyTrustedSEPMonthSuff == null) ? 1 : 0) * 1 + 283;
        }

        private static void SplitParamEntriesStep(ref int state, ref int nextState, ref int resumeState, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> firstEntries, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> secondEntries, CodeIDEBaseComponent component)
        {
            // The two filters run separately over the same collection, so an entry matching both
            // predicates is in both lists and one matching neither is dropped.
            firstEntries = component.getCompressedStackEnumApplicationPrivateFiles.Where(new Func<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION, bool>(ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION.GetFieldTypeAndNameFromXmlAttributeLPTStr)).ToList<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>();
            secondEntries = component.getCompressedStackEnumApplicationPrivateFiles.Where(new Func<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION, bool>(ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION.TimeSpanParseConcurrentBagTryTakeSteals)).ToList<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>();
            // PtrAddHookChannelUri is called first with false for the first list, then with true
            // for the second.
            component.PtrAddHookChannelUri(firstEntries, false);
            component.PtrAddHookChannelUri(secondEntries, true);
            nextState = 0;
        }

        private static void CheckTextContentStep(ref int state, ref int nextState, ref int resumeState, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo file, ref object syncRoot, ref string filePath, ref string directory, ref string extension, ref string fileName, ref string text, CodeIDEBaseComponent component)
        {
            // Text already loaded gives 103 and a null TextContent gives 104.
            state = ((file.TextContent != null) ? 0 : 1) * 1 + 103;
        }

        private static void DisposeComponentEnumeratorStep(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component, bool recompute)
        {
            // Disposes the component enumerator, then reports nextState 4; recompute is not read
            // here.
            componentEnumerator.Dispose();
            nextState = 4;
        }

        private static void ExpireComponentStep(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            // ExpireSolution(false) marks the component expired without starting a new solution at
            // once. Another component gives 264 and the end of the list gives 267.
            current.ExpireSolution(false);
            state = ((componentEnumerator.MoveNext()) ? 1 : 0) * -3 + 267;
        }

        /// <summary>
        /// Binary files go to 104 and text files to 102.
        /// </summary>
        private static void CheckBinaryFileStep(ref int state, ref int nextState, ref int resumeState, Exception error, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo file, ref object syncRoot, ref string filePath, ref string directory, ref string extension, ref string fileName, ref string text, CodeIDEBaseComponent component) => state = ((file.IsBinary) ? 1 : 0) * 2 + 102;

        private static string GetEmptyNameStep(ref int state, ref int nextState, ref int resumeState, ref string[] parts, ref int index, ref string part, string text)
        {
            string name;
            // Returns string.Empty rather than null, so callers can use the name without a null
            // check.
            name = string.Empty;
            nextState = 0;
            return name;
        }

        private static void ReadCurrentParamStep(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<Grasshopper.Kernel.IGH_Param> existingParams, ref List<Grasshopper.Kernel.IGH_Param> keptParams, ref List<Grasshopper.Kernel.IGH_Param> removedParams, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator entryEnumerator, ref CodeIDEBaseComponent.SecurityControlPrincipalProfileOptimization closure, ref Grasshopper.Kernel.IGH_Param param, ref List<Grasshopper.Kernel.IGH_Param>.Enumerator paramEnumerator, ref Grasshopper.Kernel.IGH_Param currentParam, ref Grasshopper.Kernel.IGH_Param newParam, ref object syncRoot, bool isInput, CodeIDEBaseComponent component, List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> entries)
        {
            currentParam = paramEnumerator.Current;
            // Inputs go to 436 and outputs to 437; the current parameter is saved first for either
            // branch.
            state = ((isInput) ? 0 : 1) * 1 + 436;
        }

        private static bool NextFileAttemptStep(ref int state, ref int nextState, ref int resumeState, Exception error, ref int attempt, ref IEnumerator<string> lines, ref FileStream stream, ref bool result, CodeIDEBaseComponent component)
        {
            attempt++;
            // The counter is incremented before the test. Starting from 0, attempts 1 to 4 give
            // 231 to retry, and the fifth gives 248, so the loop stops after five tries.
            state = ((attempt < 5) ? 1 : 0) * -17 + 248;
            bool value = default;
            return value;
        }

        private static void CheckActiveScriptNamesStep(ref int state, ref int nextState, ref int resumeState, Exception error, ref object syncRoot, ref Guid guid, ref string name, ref bool found, ref CodeIDEBaseComponent.setSurrogateSelectorStoreCategoryEnumeration entry, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
        {
            // A null or empty CurrencySymbolParsingInfo gives 158, otherwise 157.
            state = ((string.IsNullOrEmpty(component.CurrencySymbolParsingInfo)) ? 1 : 0) * 1 + 157;
        }

        private static void RefreshComponentStep(ref int state, ref int nextState, ref int resumeState, CodeIDEBaseComponent component, bool recompute)
        {
            // The order matters: script files are ensured before deserialised content and
            // dependencies are restored, and UpdateComponentParameters runs before
            // Params.OnParametersChanged so listeners see the updated set.
            component.EnsureScriptFiles();
            component.UpdateDeserialisedContent();
            component.RestoreDependencies();
            component.CheckForIncompatibleFiles();
            component.UpdateCacheScriptObject();
            component.UpdateComponentParameters();
            component.Params.OnParametersChanged();
            component.DefineTypeInitializerGetByIndex();
            // recompute true gives 251 and false gives 252.
            state = ((recompute) ? 0 : 1) * 1 + 251;
        }

        private static void ReadCommandTextStep(ref int state, ref int nextState, ref int resumeState, ref NotSupportedKeyCollectionSetMethodReturn.INVOCATIONFLAGSSPECIALFIELDgetApplicationEvidence settings, ref NotSupportedKeyCollectionSetMethodReturn.WarningLevelCommand command, ref string text, CodeIDEBaseComponent component)
        {
            // Looks up the command text through settings using the component's
            // setPrivateBinPathRunContinuationsAsynchronously value. Blank text gives 19 and real
            // text gives 18.
            text = settings.PublicKeySerializationEventsCache(component.setPrivateBinPathRunContinuationsAsynchronously);
            state = ((string.IsNullOrWhiteSpace(text)) ? 1 : 0) * 1 + 18;
        }

        private static void ResetPreviewStep(ref int state, ref int nextState, ref int resumeState, CodeIDEBaseComponent component, Grasshopper.Kernel.IGH_PreviewArgs args)
        {
            // Only sets nextState to 0; args is ignored.
            nextState = 0;
        }

        private static void DisposeComponentListEnumeratorStep(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, ref CodeIDEBaseComponent current, ref string name, CodeIDEBaseComponent component)
        {
            // Disposes the component enumerator after the name search, then reports nextState 3.
            componentEnumerator.Dispose();
            nextState = 3;
        }
    }
}
