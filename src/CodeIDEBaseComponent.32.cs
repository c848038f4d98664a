/*
 * Runs one step each of a larger state machine behind a Grasshopper script component, whose steps
 * cover reading and writing script files, a file dialog, registering input and output parameters,
 * tearing down the file watcher, building a context menu and handling document events. Every step
 * takes the machine's state, exit and target slots by reference, along with whatever locals it
 * needs, and writes either the next state number or an exit code. Locals such as list enumerators,
 * closure objects and file indices travel by reference, so one step's effect on them is still in
 * place for the next step. Two-way branches are written as arithmetic: a 0 or 1 from a test is
 * scaled and offset to pick between two state numbers. Steps that set exit end the run, and those
 * that also set target name the state that follows.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Rhino.Geometry;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Loop test for walking the current parameters. MoveNext true gives 1 * -4 + 355 = 351, so
        /// the walk continues; once the list is used up it gives 355, which leaves the loop.
        /// </summary>
        private static void StringToHGlobalUnigetBigEndianUnicode(ref int state, ref int exit, ref int target, Exception error, ref List<IGH_Param> existing, ref List<IGH_Param> ordered, ref List<IGH_Param> created, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator specEnumerator, ref CodeIDEBaseComponent.AddMillisecondsTokenGroups closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param current, ref IGH_Param toRegister, ref object syncRoot, bool flag, CodeIDEBaseComponent component, List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> specs)
        {
            // List<T>.Enumerator is a struct, so it must be passed by ref. The position set by
            // MoveNext then reaches the step that reads Current; a copy would advance only itself.
            var num = (paramEnumerator.MoveNext() ? 1 : 0) * -4 + 355;
            state = num;
        }

        /// <summary>
        /// Returns otherBox as the result and ends with exit 0, ignoring box.
        /// GetApplicationPropertiesRefusedSet below does the reverse, so an earlier branch picks
        /// which of the two boxes the run returns.
        /// </summary>
        private static BoundingBox ResourceManagerCultureFoundInConfigFileChangeExtension(
            ref int state, ref int exit, ref int target, ref BoundingBox box, ref BoundingBox otherBox,
            CodeIDEBaseComponent component)
        {
            var boundingBox1 = otherBox;
            exit = 0;
            return boundingBox1;
        }

        /// <summary>
        /// Starts handling a file-system event. It builds a fresh AnnotationCharSize closure bound
        /// to this component, then branches on the event's full path.
        /// </summary>
        private static void SetTargetgetCertificate(
            ref int state, ref int exit, ref int target, ref AnnotationCharSize closure, CodeIDEBaseComponent component,
            FileSystemEventArgs args)
        {
            var annotationCharSize = new AnnotationCharSize();
            // The closure is written through the ref slot so that later steps of the same event
            // can use it and the component it holds.
            closure = annotationCharSize;
            closure.LUIDSkipSecurityChecks = component;
            // IsScriptWatcherFile true gives 1 * 1 + 391 = 392; any other path gives 391.
            var num = (component.IsScriptWatcherFile(args.FullPath) ? 1 : 0) * 1 + 391;
            state = num;
        }

        private static void getExitCodeIsHomogenous(
            ref int state, ref int exit, ref int target, Exception error, GH_DocumentContext context,
            CodeIDEBaseComponent component, GH_Document document)
        {
            // Deletes the script folder recursively, files and subfolders included.
            // Directory.Delete throws if the folder does not exist or a file in it is in use, and
            // this step does not catch that itself.
            Directory.Delete(component.GetScriptFolderPath(), true);
            // Exit 3 with target 292 continues at state 292 rather than simply returning.
            // TargetExceptionCanCastTo sets the same pair without deleting anything.
            exit = 3;
            target = 292;
        }

        /// <summary>
        /// Branch after reading an id from the reader. The return value is always default(false);
        /// the real result is produced by later steps.
        /// </summary>
        private static bool getGeneratedMinusOne(
            ref int state, ref int exit, ref int target, Exception error, ref string key, ref object syncRoot, ref Guid id,
            ref int count, ref int index, ref string name, ref string path, ref System.DateTime timestamp, ref bool flag,
            ref byte[] data, ref Exception caught, ref string text, ref string content, GH_IReader reader,
            CodeIDEBaseComponent component)
        {
            // Guid.Empty gives num = 1 and so state 46; any set id gives 45.
            var num = !(id != Guid.Empty) ? 1 : 0;
            var num2 = num * 1 + 45;
            state = num2;
            return default;
        }

        /// <summary>
        /// Registers the pending parameter as an output. RegisterOutputParam returning true gives
        /// 363 and false gives 362, so a refused registration takes its own path.
        /// </summary>
        private static void AddrOfPinnedObjectBackgroundRed(
            ref int state, ref int exit, ref int target, Exception error, ref List<IGH_Param> existing, ref List<IGH_Param> ordered,
            ref List<IGH_Param> created, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator specEnumerator,
            ref CodeIDEBaseComponent.AddMillisecondsTokenGroups closure, ref IGH_Param param,
            ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param current, ref IGH_Param toRegister, ref object syncRoot,
            bool flag, CodeIDEBaseComponent component, List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> specs)
        {
            var num = (component.Params.RegisterOutputParam(toRegister) ? 1 : 0) * 1 + 362;
            state = num;
        }

        /// <summary>
        /// Mirror of ResourceManagerCultureFoundInConfigFileChangeExtension: returns box and
        /// ignores otherBox.
        /// </summary>
        private static BoundingBox GetApplicationPropertiesRefusedSet(ref int state, ref int exit, ref int target,
            ref BoundingBox box, ref BoundingBox otherBox, CodeIDEBaseComponent component)
        {
            var boundingBox1 = box;
            exit = 0;
            return boundingBox1;
        }

        /// <summary>
        /// Terminal step of the folder scan: it ends the run with exit 0 and has no other effect.
        /// </summary>
        private static void CheckIdIEnumSTOREASSEMBLYINSTALLATIONREFERENCE(
            ref int state, ref int exit, ref int target, Exception error, ref string folder, ref object syncRoot,
            ref string[] patterns, ref int patternIndex, ref System.Runtime.CompilerServices.SetMethodBodyToTicks.IDLDESCgetEnforceLegacyJapaneseDateParsing filter,
            ref string[] files, ref int fileIndex, ref string file, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] data, ref Exception caught,
            CodeIDEBaseComponent component)
        {
            exit = 0;
        }

        /// <summary>
        /// Branch on a looked-up entry. An unavailable entry gives 1 * 1 + 9 = 10, and an available
        /// one gives 9.
        /// </summary>
        private static void SynchronizationContextPropertiesgetClipboard(
            ref int state, ref int exit, ref int target, ref System.Runtime.CompilerServices.SpinOncegetTypeInitializer.wReservedGetRawCertDataString session,
            ref SponsorStateInfoCreateDecryptor.IWellKnownStringEqualityComparerStoreOperationScavenge entry, ref string value, CodeIDEBaseComponent component)
        {
            var num = !entry.IsAvailable ? 1 : 0;
            var num2 = num * 1 + 9;
            state = num2;
        }

        /// <summary>
        /// No-result path for bounds. The box is reset to BoundingBox.Empty before returning false,
        /// so the caller never sees stale bounds from an earlier value.
        /// </summary>
        private static bool InstancesgetLanguageVendor(ref int state, ref int exit, ref int target, ref BoundingBox box)
        {
            box = Rhino.Geometry.BoundingBox.Empty;
            var flag = false;
            exit = 0;
            return flag;
        }

        /// <summary>
        /// Begins iterating the list of components returned by ResolvedAssemblyFilesgetTrademark.
        /// It then moves to state 209, where the loop body runs.
        /// </summary>
        private static void ByValTStrgetRoleClaimType(ref int state, ref int exit, ref int target, Exception error,
            ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component, bool flag)
        {
            var componentEnumerator = component.ResolvedAssemblyFilesgetTrademark().GetEnumerator();
            enumerator = componentEnumerator;
            state = 209;
        }

        /// <summary>
        /// Creates a new parameter instance from the type resolved into the closure.
        /// Activator.CreateInstance needs a public parameterless constructor and throws if there is
        /// none.
        /// </summary>
        private static void GreenGenerateKey(ref int state, ref int exit, ref int target, Exception error,
            ref List<IGH_Param> existing, ref List<IGH_Param> ordered, ref List<IGH_Param> created,
            ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator specEnumerator,
            ref CodeIDEBaseComponent.AddMillisecondsTokenGroups closure, ref IGH_Param param,
            ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param current, ref IGH_Param toRegister, ref object syncRoot,
            bool flag, CodeIDEBaseComponent component, List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> specs)
        {
            var param1 = (IGH_Param) Activator.CreateInstance(closure.RemoveAcegetChannelScheme);
            param = param1;
            // The new parameter is recorded in created, so that a later step can register it.
            created.Add(param);
            state = 343;
        }

        /// <summary>
        /// Releases the file-content enumerator and ends with exit 1.
        /// </summary>
        private static void MetadataSectionDependentOSDataGetUninitializedObject(
            ref int state, ref int exit, ref int target, Exception error, ref string folder,
            ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo fileInfo,
            ref object syncRoot, ref string name, ref string text, ref string extra, ref string directory, ref string fullPath,
            CodeIDEBaseComponent component)
        {
            fileEnumerator.Dispose();
            exit = 1;
        }

        /// <summary>
        /// Clears result to null and sets exit 6 with target 176. The string return is only a
        /// placeholder; callers read the result through the ref slot.
        /// </summary>
        private static string GetServerContextSinkMicrosoft(ref int state, ref int exit, ref int target, Exception error, ref List<string> lines, ref string result, ref object syncRoot, CodeIDEBaseComponent component)
        {
            string str1 = null;
            result = str1;
            exit = 6;
            target = 176;
            return default;
        }

        /// <summary>
        /// Terminal step for the watcher setup: it ends with exit 0.
        /// </summary>
        private static void CanTransformMultipleBlocksMemberAccessException(
            ref int state, ref int exit, ref int target, ref string folder, ref object syncRoot, ref FileSystemEventHandler changedHandler,
            ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
        {
            exit = 0;
        }

        /// <summary>
        /// Configures and shows a file-open dialog using the caller's filter and title. ShowDialog
        /// blocks until the user closes the dialog.
        /// </summary>
        private static string StringToHStringSafeHandleMinusOneIsInvalid(
            ref int state, ref int exit, ref int target, Exception error, ref OpenFileDialog dialog, ref string result, string filter, string title)
        {
            dialog.Filter = filter;
            dialog.Title = title;
            // Restores the process's current directory after the dialog closes, so browsing does
            // not change later relative-path lookups.
            dialog.RestoreDirectory = true;
            // OK gives (1 - 1) * -1 + 309 = 309, and Cancel or any other result gives (0 - 1) * -1
            // + 309 = 310.
            var num = ((dialog.ShowDialog() == DialogResult.OK ? 1 : 0) + -1) * -1 * 1 + 309;
            state = num;
            return default;
        }

        /// <summary>
        /// Tears down the watcher held in ToFourDigitYearVariantBool. The field must be non-null on
        /// entry, because it is used without a check.
        /// </summary>
        private static void getControlThreadHideBySig(ref int state, ref int exit, ref int target, CodeIDEBaseComponent component)
        {
            // Events are switched off before Dispose, so no handler runs against a watcher that is
            // being torn down.
            component.ToFourDigitYearVariantBool.EnableRaisingEvents = false;
            component.ToFourDigitYearVariantBool.Dispose();
            // Clearing the field lets other code see that no watcher is active.
            component.ToFourDigitYearVariantBool = null;
            // A null DecoderNLSUnsafeInterfaces gives 281, and a non-null one gives 280.
            var num = (component.DecoderNLSUnsafeInterfaces != null ? 0 : 1) * 1 + 280;
            state = num;
        }

        /// <summary>
        /// FreezeGetRuntimeEvent returning false gives 327, and true gives 326.
        /// </summary>
        private static void ScopeNameMachinePolicyLevel(ref int state, ref int exit, ref int target, ref System.Runtime.CompilerServices.SpinOncegetTypeInitializer.wReservedGetRawCertDataString session,
            ref object syncRoot, CodeIDEBaseComponent component)
        {
            var num = !component.FreezeGetRuntimeEvent() ? 1 : 0;
            var num2 = num * 1 + 326;
            state = num2;
        }

        /// <summary>
        /// Passes the session to getNextActivatorNotSerialized, then branches on
        /// StrongNameKeyGenExMuiResourceMapResourceTypeIdString.
        /// </summary>
        private static void ResumegetApplicationUrl(ref int state, ref int exit, ref int target,
            ref System.Runtime.CompilerServices.SpinOncegetTypeInitializer.wReservedGetRawCertDataString session, ref object syncRoot,
            CodeIDEBaseComponent component)
        {
            component.getNextActivatorNotSerialized(session);
            // A null or empty string gives 1 * 3 + 321 = 324; otherwise the state is 321.
            var num = (string.IsNullOrEmpty(component.StrongNameKeyGenExMuiResourceMapResourceTypeIdString) ? 1 : 0) * 3 + 321;
            state = num;
        }

        /// <summary>
        /// Releases the component enumerator used while reading JSON and ends with exit 2.
        /// </summary>
        private static void ReadIntPersist(
            ref int state, ref int exit, ref int target, Exception error, ref object syncRoot, ref string path, ref string json,
            ref string name, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element,
            ref Exception caught, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
        {
            enumerator.Dispose();
            exit = 2;
        }

        /// <summary>
        /// Routes document events by context.
        /// </summary>
        private static void ReduceDarkRed(ref int state, ref int exit, ref int target, Exception error,
            GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            // Open gives (1 - 1) * -1 * 6 + 286 = 286. Every other context gives (0 - 1) * -1 * 6
            // + 286 = 292, the same state that the exit-3 steps target.
            var num = ((context == GH_DocumentContext.Open ? 1 : 0) + -1) * -1 * 6 + 286;
            state = num;
        }

        /// <summary>
        /// Passes text to a static helper and then ends with exit 0.
        /// </summary>
        private static void CustomQueryInterfaceModesetApplicationUrl(
            ref int state, ref int exit, ref int target, ref string text, ref PolicyExceptionTargetInvocationException.getAsUnknownToType closure,
            CodeIDEBaseComponent component)
        {
            System.Runtime.CompilerServices.IsolatedStorageExceptiongetReturnType.GetILAsByteArrayHasFalseValue.StarConstructionResponse(text);
            exit = 0;
        }
        
        /// <summary>
        /// Terminal step of the JSON read: it ends with exit 0.
        /// </summary>
        private static void getRegisteredChannelsWorldAuthority(
            ref int state, ref int exit, ref int target, Exception error, ref object syncRoot, ref string path,
            ref string json, ref string name, ref JsonDocumentOptions options,
            ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception caught,
            ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
        {
            exit = 0;
        }

        /// <summary>
        /// Advances to the next file and repeats the loop test. With 3 files and fileIndex 2, the
        /// index becomes 3 and the test gives 0 * -8 + 112 = 112, which leaves the loop; an index
        /// below Length gives 104, which goes on to the next file.
        /// </summary>
        private static void SeedSETDEFAULTVALUES(
            ref int state, ref int exit, ref int target, Exception error, ref string folder, ref object syncRoot,
            ref string[] patterns, ref int patternIndex, ref System.Runtime.CompilerServices.SetMethodBodyToTicks.IDLDESCgetEnforceLegacyJapaneseDateParsing filter,
            ref string[] files, ref int fileIndex, ref string file, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] data, ref Exception caught,
            CodeIDEBaseComponent component)
        {
            var num = fileIndex + 1;
            fileIndex = num;
            num = (fileIndex >= files.Length ? 0 : 1) * -8 + 112;
            state = num;
        }

        /// <summary>
        /// Branch taken before starting a process. getMajorRevisionIsByRefLikeAttribute returning
        /// false gives 295, and true gives 294. The Process returned here is always null.
        /// </summary>
        private static System.Diagnostics.Process IgnorePortablePDBsInStackTracesInternalSink(
            ref int state, ref int exit, ref int target, ref string path, ref object syncRoot, ref string fileName,
            ref string arguments, ref ProcessStartInfo startInfo, CodeIDEBaseComponent component, string file)
        {
            var num = !component.getMajorRevisionIsByRefLikeAttribute() ? 1 : 0;
            var num2 = num * 1 + 294;
            state = num2;
            return default;
        }

        /// <summary>
        /// Compares the event path with the component's current script file path and returns the
        /// comparison result. scriptPath is also written out for later steps.
        /// </summary>
        private static bool DaytimeDurationObjectEnd(
            ref int state, ref int exit, ref int target, ref string scriptPath, CodeIDEBaseComponent component, string path)
        {
            var scriptFilePath = component.GetScriptFilePath();
            scriptPath = scriptFilePath;
            var flag = FullDateTimePatternFaultCode(path, scriptPath);
            exit = 0;
            return flag;
        }

        /// <summary>
        /// Terminal step for a file-system event: it ends with exit 0.
        /// </summary>
        private static void getASCIIgetHasDefaultValue(
            ref int state, ref int exit, ref int target,
            ref AnnotationCharSize closure, CodeIDEBaseComponent component, FileSystemEventArgs args)
        {
            exit = 0;
        }

        /// <summary>
        /// Calls ExternalExceptionIsDefaultAppDomain with true and ends.
        /// </summary>
        private static void getWindowWidthGetEnumValues(ref int state, ref int exit, ref int target, CodeIDEBaseComponent component)
        {
            component.ExternalExceptionIsDefaultAppDomain(true);
            exit = 0;
        }

        /// <summary>
        /// Unconditional jump to state 354.
        /// </summary>
        private static void ITypeCompApplicationIsolationByRoamingUser(
            ref int state, ref int exit, ref int target, Exception error, ref List<IGH_Param> existing, ref List<IGH_Param> ordered,
            ref List<IGH_Param> created, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator specEnumerator,
            ref AddMillisecondsTokenGroups closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator,
            ref IGH_Param current, ref IGH_Param toRegister, ref object syncRoot, bool flag, CodeIDEBaseComponent component,
            List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> specs) => state = 354;

        /// <summary>
        /// First loop test of the folder scan, run without an increment. An empty files array gives
        /// 112 at once, so no file is ever read.
        /// </summary>
        private static void SpaceSeparatorHandled(
            ref int state, ref int exit, ref int target, Exception error, ref string folder, ref object syncRoot,
            ref string[] patterns, ref int patternIndex, ref System.Runtime.CompilerServices.SetMethodBodyToTicks.IDLDESCgetEnforceLegacyJapaneseDateParsing filter,
            ref string[] files, ref int fileIndex, ref string file, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] data, ref Exception caught,
            CodeIDEBaseComponent component)
        {
            var num = (fileIndex >= files.Length ? 0 : 1) * -8 + 112;
            state = num;
        }

        /// <summary>
        /// Makes sure the target file's folder exists before the write. CreateDirectory does
        /// nothing when the folder is already there.
        /// </summary>
        private static void ObjectMapEqualsExact(
            ref int state, ref int exit, ref int target, Exception error, ref string folder,
            ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo fileInfo,
            ref object syncRoot, ref string name, ref string text, ref string extra, ref string directory, ref string fullPath,
            CodeIDEBaseComponent component)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(fullPath));
            // A missing file gives 91 and an existing file gives 90, so new files and overwrites
            // take separate paths.
            var num = !File.Exists(fullPath) ? 1 : 0;
            var num2 = num * 1 + 90;
            state = num2;
        }

        /// <summary>
        /// Lists the files in the folder that holds the script file. Directory.GetFiles without a
        /// SearchOption returns only that folder's top level, not subfolders. The index is reset to
        /// 0 and the loop test runs at state 118.
        /// </summary>
        private static void DeploymentMetadataEntryMemberChild(
            ref int state, ref int exit, ref int target, ref string[] files, ref int index, ref string file, ref FileInfo info,
            ref double size, ref object syncRoot, CodeIDEBaseComponent component)
        {
            var scriptFiles = Directory.GetFiles(Path.GetDirectoryName(component.GetScriptFilePath()));
            files = scriptFiles;
            var num = 0;
            index = num;
            state = 118;
        }

        /// <summary>
        /// TryDrawScriptViewportMeshes returning true gives 128, and false gives 127, so a failed
        /// draw can fall back to a different path.
        /// </summary>
        private static void FromMinutesRenewalTime(
            ref int state, ref int exit, ref int target, CodeIDEBaseComponent component, IGH_PreviewArgs args) =>
            state = (component.TryDrawScriptViewportMeshes(args) ? 1 : 0) * 1 + 127;

        /// <summary>
        /// Loop body of the folder scan, working on files[fileIndex].
        /// </summary>
        private static void ConcurrentExclusiveSchedulerPairgetPss(
            ref int state, ref int exit, ref int target, Exception error, ref string folder, ref object syncRoot,
            ref string[] patterns, ref int patternIndex, ref System.Runtime.CompilerServices.SetMethodBodyToTicks.IDLDESCgetEnforceLegacyJapaneseDateParsing filter,
            ref string[] files, ref int fileIndex, ref string file, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] data, ref Exception caught,
            CodeIDEBaseComponent component)
        {
            var str1 = files[fileIndex];
            file = str1;
            // Path.GetExtension includes the leading dot, for example ".cs", and returns an empty
            // string when the name has none.
            var fileExtension = Path.GetExtension(file);
            extension = fileExtension;
            var name = Path.GetFileName(file);
            fileName = name;
            var directoryName = Path.GetDirectoryName(file);
            // The relative path is built from the scan root and the file's own folder, not from
            // the file name.
            var str2 = PolicyExceptionTargetInvocationException.SuiteNameUCOMIConnectionPoint.OngetSecurityZone(folder, directoryName);
            relativePath = str2;
            // A file the filter accepts gives 1 * 5 + 105 = 110; a rejected one gives 105, which
            // skips it.
            var num = (filter.getAreAuditRulesCanonicalGetFileLineNumber(folder, file) ? 1 : 0) * 5 + 105;
            state = num;
        }

        /// <summary>
        /// Loop body for one parameter spec. A new closure is created on each pass, so the Find
        /// predicate matches against this spec only and not an earlier one.
        /// </summary>
        private static void getRootDirectoryInitialQuotePunctuation(
            ref int state, ref int exit, ref int target, Exception error, ref List<IGH_Param> existing, ref List<IGH_Param> ordered,
            ref List<IGH_Param> created, ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator specEnumerator,
            ref CodeIDEBaseComponent.AddMillisecondsTokenGroups closure, ref IGH_Param param,
            ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param current, ref IGH_Param toRegister, ref object syncRoot,
            bool flag, CodeIDEBaseComponent component, List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> specs)
        {
            closure = new CodeIDEBaseComponent.AddMillisecondsTokenGroups();
            closure.IStreamTaskScheduler = specEnumerator.Current;
            // Resolves the spec's Type into a concrete parameter type, which is stored on the
            // closure for the Activator step to use.
            closure.RemoveAcegetChannelScheme = PolicyExceptionTargetInvocationException.ErrorLevelBleUn.AssemblyRequestSectiongetIsGenericType(closure.IStreamTaskScheduler.Type);
            var param1 = existing.Find(closure.getLanguagegetIsCompleted);
            param = param1;
            // A matching existing parameter gives 342, so it is reused; no match gives 341.
            var num = (param != null ? 1 : 0) * 1 + 341;
            state = num;
        }

        /// <summary>
        /// Same exit 3 and target 292 as getExitCodeIsHomogenous, but nothing is deleted first.
        /// </summary>
        private static void TargetExceptionCanCastTo(ref int state, ref int exit, ref int target, Exception error,
            GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            exit = 3;
            target = 292;
        }

        /// <summary>
        /// Completes the add-to-document step. The message is set to the script name before
        /// AddedToDocument runs, then BindingFlagsStrongNameGetPublicKey is called, and the run
        /// ends.
        /// </summary>
        private static void getAceTypeOemPlus(
            ref int state, ref int exit, ref int target, CodeIDEBaseComponent component, GH_Document document)
        {
            component.Message = component.ScriptName;
            component.AddedToDocument(document);
            component.BindingFlagsStrongNameGetPublicKey();
            exit = 0;
        }

        /// <summary>
        /// Gets a session for this component and looks up the entry stored under
        /// IDictionarygetSponsorshipTimeout.
        /// </summary>
        private static void setHijriAdjustmentPathNotFound(ref int state, ref int exit, ref int target,
            ref System.Runtime.CompilerServices.SpinOncegetTypeInitializer.wReservedGetRawCertDataString session,
            ref SponsorStateInfoCreateDecryptor.IWellKnownStringEqualityComparerStoreOperationScavenge entry,
            ref string value, CodeIDEBaseComponent component)
        {
            var wReservedGetRawCertDataString1 = System.Runtime.CompilerServices.SafeHeapHandleoInst.InvalidCultureNameUri.StartingMigratedSetSize(component);
            session = wReservedGetRawCertDataString1;
            // A lookup that finds the key gives 0 * 2 + 8 = 8, which leads on to the availability
            // check at state 9 or 10. A missing key gives 10 straight away.
            var num = (!session.ComputegetCurrencyEnglishName(component.IDictionarygetSponsorshipTimeout, out entry) ? 1 : 0) * 2 + 8;
            state = num;
        }

        /// <summary>
        /// Closes the file stream and ends with exit 1. The bool return is only a placeholder; the
        /// result comes back through the ref slot.
        /// </summary>
        private static bool OnFinalReleaseIEnumUnknown(ref int state, ref int exit, ref int target,
            Exception error, ref int count, ref IEnumerator<string> lines, ref FileStream stream, ref bool result,
            CodeIDEBaseComponent component)
        {
            stream.Dispose();
            exit = 1;
            return default;
        }

        /// <summary>
        /// Sets up the matching of parameter specs against the current outputs.
        /// </summary>
        private static void SEPLocalTimeMarkSubKeyCount(ref int state, ref int exit, ref int target,
            Exception error, ref List<IGH_Param> existing, ref List<IGH_Param> ordered, ref List<IGH_Param> created,
            ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator specEnumerator,
            ref CodeIDEBaseComponent.AddMillisecondsTokenGroups closure, ref IGH_Param param,
            ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param current, ref IGH_Param toRegister, ref object syncRoot,
            bool flag, CodeIDEBaseComponent component, List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> specs)
        {
            // existing is a separate list, not a view of Params.Output, so registering or removing
            // parameters later does not change what is matched here.
            var list1 = new List<IGH_Param>(component.Params.Output.ToList());
            existing = list1;
            // Capacity is set to specs.Count because each spec ends up as one ordered parameter.
            var parameters = new List<IGH_Param>(specs.Count);
            ordered = parameters;
            var list2 = new List<IGH_Param>();
            created = list2;
            var enumerator = specs.GetEnumerator();
            specEnumerator = enumerator;
            state = 339;
        }

        /// <summary>
        /// Hands the ordered parameters and the flag to CreateFilesDefineManifestResource and ends.
        /// </summary>
        private static void getOptionalCalendarsPosition(ref int state, ref int exit, ref int target,
            Exception error, ref List<IGH_Param> existing, ref List<IGH_Param> ordered, ref List<IGH_Param> created,
            ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator specEnumerator,
            ref CodeIDEBaseComponent.AddMillisecondsTokenGroups closure, ref IGH_Param param,
            ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param current, ref IGH_Param toRegister, ref object syncRoot,
            bool flag, CodeIDEBaseComponent component, List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> specs)
        {
            component.CreateFilesDefineManifestResource(ordered, flag);
            exit = 0;
        }

        private static void getIsCancellationRequestedAutomationProxyAttribute(
            ref int state, ref int exit, ref int target, Exception error, ref string folder,
            ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator fileEnumerator, ref CodeIDEBaseComponent.FileContentInfo fileInfo,
            ref object syncRoot, ref string name, ref string text, ref string extra, ref string directory, ref string fullPath,
            CodeIDEBaseComponent component)
        {
            // Binary content gives 1 * 2 + 82 = 84, and text gives 82, so the two kinds are
            // written by different steps.
            var num = (fileInfo.IsBinary ? 1 : 0) * 2 + 82;
            state = num;
        }

        /// <summary>
        /// Ends the JSON read with exit 2.
        /// </summary>
        private static void YearNumberTokengetIsFamilyAndAssembly(ref int state, ref int exit, ref int target,
            Exception error, ref object syncRoot, ref string path, ref string json, ref string name, ref JsonDocumentOptions options,
            ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception caught,
            ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component) => exit = 2;

        /// <summary>
        /// Builds the context menu. Any extra items go in first, then a separator, then a count
        /// from UIntArrayOnValueChanged decides whether more items follow.
        /// </summary>
        private static void HasThisTYPEFLAGFOLEAUTOMATION(
            ref int state, ref int exit, ref int target, Exception error,
            ref CodeIDEBaseComponent.IntersectSyncStream closure, ref int count, ref object syncRoot,
            ref string name, ref System.Runtime.CompilerServices.SpinOncegetTypeInitializer.wReservedGetRawCertDataString session,
            ref ToolStripMenuItem item, ref List<SponsorStateInfoCreateDecryptor.IWellKnownStringEqualityComparerStoreOperationScavenge>.Enumerator entryEnumerator,
            ref SponsorStateInfoCreateDecryptor.IWellKnownStringEqualityComparerStoreOperationScavenge entry, ref CodeIDEBaseComponent.RelatedActivityIdGenerateDefinitionKey itemClosure, ref bool flag,
            CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            var intersectSyncStream = new CodeIDEBaseComponent.IntersectSyncStream();
            closure = intersectSyncStream;
            closure.GetLeapMonthGetOrderableDynamicPartitions = component;
            component.AppendAdditionalComponentMenuItems(menu);
            Menu_AppendSeparator(menu);
            var num = component.UIntArrayOnValueChanged();
            count = num;
            // A count above zero gives 63; zero or a negative count gives 62, which skips the
            // per-entry items.
            num = (count <= 0 ? 0 : 1) * 1 + 62;
            state = num;
        }

        /// <summary>
        /// Releases the component enumerator and ends with exit 1.
        /// </summary>
        private static void setDelegateAsync(
            ref int state, ref int exit, ref int target, Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator,
            ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
        {
            enumerator.Dispose();
            exit = 1;
        }

        /// <summary>
        /// Input-side twin of AddrOfPinnedObjectBackgroundRed: RegisterInputParam returning true
        /// gives 363, and false gives 362.
        /// </summary>
        private static void PolicysetEncoderFallback(ref int state, ref int exit, ref int target, Exception error,
            ref List<IGH_Param> existing, ref List<IGH_Param> ordered, ref List<IGH_Param> created,
            ref List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName>.Enumerator specEnumerator,
            ref CodeIDEBaseComponent.AddMillisecondsTokenGroups closure, ref IGH_Param param,
            ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param current, ref IGH_Param toRegister, ref object syncRoot,
            bool flag, CodeIDEBaseComponent component, List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> specs)
        {
            var num = (component.Params.RegisterInputParam(toRegister) ? 1 : 0) * 1 + 362;
            state = num;
        }

        /// <summary>
        /// Unconditional jump to state 221.
        /// </summary>
        private static void getLogicalCallContextgetCallingConvention(
            ref int state, ref int exit, ref int target, Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator,
            ref CodeIDEBaseComponent current, CodeIDEBaseComponent component) => state = 221;

        /// <summary>
        /// Advances the index and tests it against getMemberNameArrayListDebugView.Count. Below
        /// Count gives 1 * -7 + 30 = 23, which continues; at or past Count gives 30, which ends the
        /// loop.
        /// </summary>
        private static bool RuntimeReleaseWriterLock(
            ref int state, ref int exit, ref int target, Exception error, ref object syncRoot, ref Guid id,
            ref string[] files, ref string file, ref int index, ref CodeIDEBaseComponent.FileContentInfo fileInfo,
            ref Exception caught, ref int count, ref System.Runtime.CompilerServices.SetMethodBodyToTicks.IDLDESCgetEnforceLegacyJapaneseDateParsing filter,
            ref string[] candidates, ref int candidateIndex, ref string candidate, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] data, ref Exception innerError,
            GH_IWriter writer, CodeIDEBaseComponent component)
        {
            var num = index + 1;
            index = num;
            num = (index >= component.getMemberNameArrayListDebugView.Count ? 0 : 1) * -7 + 30;
            state = num;
            return default;
        }

        /// <summary>
        /// Terminal step for a rename event: it ends with exit 0.
        /// </summary>
        private static void FindLastIndexOperandType(
            ref int state, ref int exit, ref int target, ref CodeIDEBaseComponent.FileDialogPermissionAttributeComponent closure,
            CodeIDEBaseComponent component, RenamedEventArgs args) => exit = 0;

        /// <summary>
        /// Splits args[index] on ';', maps each piece through a delegate and keeps the first piece
        /// that passes a filter. FirstOrDefault yields null when no piece passes.
        /// </summary>
        private static string IsFromThisAppDomainSetMethod(
            ref int state, ref int exit, ref int target, ref string[] args, ref int index, ref string result, string key)
        {
            var fromThisAppDomainSetMethod = args[index].Split(new char[1] { ';' })
                .Select(IsFixedSizegetUnrestricted.FSourceTypeDelegator.getCultureNameUnmappedIdentities)
                .FirstOrDefault(IsFixedSizegetUnrestricted.FSourceTypeDelegator.AddEventParametergetMilliseconds);
            result = fromThisAppDomainSetMethod;
            // A null or whitespace result gives 404; anything else gives 403.
            var num = (string.IsNullOrWhiteSpace(result) ? 1 : 0) * 1 + 403;
            state = num;
            return default;
        }

        private static string NodeKeyValueCollectionRegistryAuditRule(
            ref int state, ref int exit, ref int target, ref string[] args, ref int index, ref string result, string key)
        {
            // The index moves by two, so only every second element of args is visited. Once it
            // reaches args.Length the test gives 406; otherwise it gives 402.
            var num = index + 2;
            index = num;
            num = (index >= args.Length ? 0 : 1) * -4 + 406;
            state = num;
            return default;
        }

        /// <summary>
        /// Passes the document and its context on to DocumentContextChanged and ends.
        /// </summary>
        private static void DeclaredMembersResourceManagerLookingForResourceSet(
            ref int state, ref int exit, ref int target, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            component.DocumentContextChanged(document, context);
            exit = 0;
        }
    }
}
