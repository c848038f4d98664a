using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Types;
using GH_IO.Serialization;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Linq;
using System.Runtime.CompilerServices;

using System.Diagnostics;

using Rhino;
using NuGet.Packaging;
using System.Windows.Forms;
using Button = Eto.Forms.Button;
using Label = Eto.Forms.Label;
using Image = System.Drawing.Image;
using OpenFileDialog = System.Windows.Forms.OpenFileDialog;
using Size = System.Drawing.Size;
using System.Threading;
using Eto.Drawing;
using IO = System.IO;
using SaveFileDialog = System.Windows.Forms.SaveFileDialog;
using System.Threading.Tasks;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        // Security: the steps of this copy's component methods (they name members and types that no
        // file declares) and its FileContentInfo and GHVScodeCSComponentAttribute repeat kept ones
        // (src/CodeIDEBaseComponent.Main.cs, src/CodeIDEBaseComponent.Steps.cs), so they are not built.
#if REPEATS_LEFT_OUT
        /// <summary>
        /// Ends the watcher-setup sequence without creating new watchers.
        /// </summary>
        private static void PermissionSetTripleTriggersActivityTracking(ref int next, ref int exit, ref int resume, ref string folder, ref object lockObject, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
        {
            exit = 0;
        }
        /// <summary>
        /// Handles a failure to open one watched file. It waits 150 ms before the next attempt, so
        /// a writer that still holds the file gets time to finish.
        /// </summary>
        private static bool BindTypeLoadException(ref int next, ref int exit, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
        {
            // A short sleep between attempts. With at most 5 attempts (see the counter below), one
            // file can delay the check by about 750 ms in all.
            Thread.Sleep(150);
            // Hands off to the cleanup step at 161, which disposes the enumerator before the retry
            // decision.
            exit = 3;
            resume = 161;
            return default(bool);
        }
        /// <summary>
        /// Runs when no watcher needs rebuilding. It still calls the status update with true, so
        /// the component's display stays in step.
        /// </summary>
        private static void SecurityManagerUserKeySet(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent component)
        {
            component.SoapTypemillisecondsTimeout(true);
            exit = 0;
        }
        /// <summary>
        /// Ends the lock probe by leaving the finally region. The result has already been set by an
        /// earlier step.
        /// </summary>
        private static bool setResponseXmlElementNamegetDayOfWeek(ref int next, ref int exit, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
        {
            exit = 4;
            return default(bool);
        }
        /// <summary>
        /// Starts the chosen external editor on the script file and returns its process. A null
        /// return means the launch step produced no process.
        /// </summary>
        private static Process SyncAgentvmTpInitialized(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent component, string ideId, string filePath)
        {
            Process process = ClosegrfMode.DefineUnmanagedResourceStartNoGCRegionStatus(component, ideId, filePath);
            exit = 0;
            return process;
        }
        private static void ICustomAdapterGCNotificationStatus(ref int next, ref int exit, ref int resume, ref string folder, ref object lockObject, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
        {
            // If the application-running check is true the next step is 172, otherwise 173. No
            // watcher is started while the check fails.
            int result = (component.GetDoubleSetApplicationRunningState() ? 0 : 1) * 1 + 172;
            next = result;
        }
        private static bool IsValidTokenRecursive(ref int next, ref int exit, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
        {
            // Returns the lock flag gathered by the probe. It is true as soon as any watched file
            // could not be opened.
            bool result = locked;
            exit = 0;
            return result;
        }
        /// <summary>
        /// Leaves the JSON-reading region. Disposal of the parsed document happens in the matching
        /// finally step.
        /// </summary>
        private static void QWordGuaranteeSize(ref int next, ref int exit, ref int resume, Exception error, ref object lockObject, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception innerError, CodeIDEBaseComponent component)
        {
            exit = 4;
        }
        private static void tasksetCompoundAceType(ref int next, ref int exit, ref int resume, ref APPXFLAGSAPPXMASKFileStatusFlags ideList, ref object lockObject, CodeIDEBaseComponent component)
        {
            // An empty or null settings path goes to 261 (1*3 + 258). A set path goes to 258,
            // where the file is checked for existence.
            int result = (string.IsNullOrEmpty(component.setInitializationFlagsSmuggledMethodCallMessage) ? 1 : 0) * 3 + 258;
            next = result;
        }
        /// <summary>
        /// Rename handler. It captures the component in a closure before any path test, because the
        /// debounce task needs it later.
        /// </summary>
        private static void GetCurrentThreadIdVararg(ref int next, ref int exit, ref int resume, ref IRegistrationServicesCreateInstance closure, CodeIDEBaseComponent component, RenamedEventArgs args)
        {
            closure = new IRegistrationServicesCreateInstance();
            closure.HostPolicyLevelVARFLAGFDEFAULTCOLLELEM = component;
            // A rename counts only when the new full path is one of the watched script files. A
            // match goes to 287, anything else to 285.
            int result = (component.IsScriptWatcherFile(args.FullPath) ? 1 : 0) * 2 + 285;
            next = result;
        }
        private static void RegularTokenMaskContainsNonCodeAccessPermissions(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent component)
        {
            // A watcher that is already present (not null) leads to 215, a missing one to 216.
            int result = (component.GetMinuteThaiBuddhistEra != null ? 0 : 1) * 1 + 215;
            next = result;
        }
        private static void getDeviceClaimsSystemTime(ref int next, ref int exit, ref int resume, Exception error, ref object lockObject, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception innerError, CodeIDEBaseComponent component)
        {
            exit = 0;
        }
        /// <summary>
        /// Advances by 2 through the '|' split. From a start index of 1 it visits parts 1, 3, 5 and
        /// so on.
        /// </summary>
        private static string AddOvfGetApplicationComponentManifest(ref int next, ref int exit, ref int resume, ref string[] parts, ref int index, ref string value, string text)
        {
            index = index + 2;
            // While index is still in range the next step is 292 (296 - 4). Once past the end it
            // goes to 296, the "nothing found" exit.
            int result = (index < parts.Length ? 1 : 0) * -4 + 296;
            next = result;
            return default(string);
        }
        /// <summary>
        /// Makes sure the script files exist on disk before the editor is started. Without them the
        /// editor would open a missing path.
        /// </summary>
        private static Process IFieldInfoDirectoryInfoResultHandler(ref int next, ref int exit, ref int resume, ref string ideId, ref object lockObject, ref string command, ref string arguments, ref DefaultInterpolatedStringHandler message, CodeIDEBaseComponent component, string filePath)
        {
            component.EnsureScriptFiles();
            // A null watcher goes to 233 to create one first. An existing watcher goes straight to
            // 234.
            int result = (component.GetMinuteThaiBuddhistEra == null ? 0 : 1) * 1 + 233;
            next = result;
            return default(Process);
        }
        private static void CalendarDataServiceSid(ref int next, ref int exit, ref int resume, ref ParentWindowHandleUpdateTimeOut closure, CodeIDEBaseComponent component, FileSystemEventArgs args)
        {
            exit = 0;
        }
        /// <summary>
        /// Starts the lock probe. A null file enumerator goes to 158; otherwise it goes to 157, the
        /// normal loop.
        /// </summary>
        private static bool GetUserStoreForSiteDebugger(ref int next, ref int exit, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
        {
            int result = (files != null ? 0 : 1) * 1 + 157;
            next = result;
            return default(bool);
        }
        private static void getPositiondepHnd(ref int next, ref int exit, ref int resume, ref string folder, ref object lockObject, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
        {
            // The watch folder is the directory of the main script file. Everything in that folder
            // can trigger a reload.
            string filePath = component.GetScriptFilePath();
            folder = Path.GetDirectoryName(filePath);
            // If the script file exists the next step is 175, otherwise 174. The two branches
            // differ in whether the folder is created first.
            int result = (File.Exists(filePath) ? 1 : 0) * 1 + 174;
            next = result;
        }
        private static bool XdrStringMoveDirectory(ref int next, ref int exit, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
        {
            // The retry limit is 5 attempts. With attempt below 5 the probe loops back to 146 (163
            // - 17); at 5 it stops at 163.
            int result = (attempt < 5 ? 1 : 0) * -17 + 163;
            next = result;
            return default(bool);
        }
        /// <summary>
        /// The dialog closed with OK. The chosen path is stored, and the finally region at 251
        /// disposes the dialog.
        /// </summary>
        private static string CreateFilesetObjectAceFlags(ref int next, ref int exit, ref int resume, Exception error, ref OpenFileDialog dialog, ref string selectedPath, string filter, string title)
        {
            selectedPath = dialog.FileName;
            exit = 2;
            resume = 251;
            return default(string);
        }
        /// <summary>
        /// Refreshes the list of available editors before the menu is built. The list can change
        /// between openings, so it is not cached.
        /// </summary>
        private static void ContextCallbackcNamedArgs(ref int next, ref int exit, ref int resume, ref APPXFLAGSAPPXMASKFileStatusFlags ideList, ref object lockObject, CodeIDEBaseComponent component)
        {
            component.BeforeSolveInstance();
            ideList = ClosegrfMode.AllAccessDataAvailable(component);
            // With at least one editor available the next step is 257, otherwise 256.
            int result = (ideList.HasAvailableIde ? 1 : 0) * 1 + 256;
            next = result;
        }
        /// <summary>
        /// Collects the existing watched files, normalises each name, and sorts them. This gives a
        /// stable order, so two equal sets produce the same joined string.
        /// </summary>
        private static string getInitialLeaseTimeSatellite(ref int next, ref int exit, ref int resume, Exception error, ref List<string> files, ref string joined, ref object separator, CodeIDEBaseComponent component)
        {
            // Non-existent paths are filtered out first. A file deleted between listing and
            // reading therefore does not show up in the result.
            files = component.GetScriptWatcherFiles()
                .Where(XorAllFlags.DayOfYearRegistryValueOptions ?? (XorAllFlags.DayOfYearRegistryValueOptions = new Func<string, bool>(File.Exists)))
                .Select(simpleBodySourceException.GetLoadedModulesgetIsFaulted ?? (simpleBodySourceException.GetLoadedModulesgetIsFaulted = new Func<string, string>(simpleBodySourceException.BuiltinAccountOperatorsSidSafeArrayUserDefinedSubType.ConfigureAwaitStartProfile)))
                .OrderBy(simpleBodySourceException.GetCurrentMethodAccessRule ?? (simpleBodySourceException.GetCurrentMethodAccessRule = new Func<string, string>(simpleBodySourceException.BuiltinAccountOperatorsSidSafeArrayUserDefinedSubType.UnsafeDeserializeSubOvfUn)))
                .ToList();
            // An empty list goes to 133 and returns null rather than an empty string. A non-empty
            // list goes to 134 to be joined.
            int result = (files.Count == 0 ? 0 : 1) * 1 + 133;
            next = result;
            return default(string);
        }
        /// <summary>
        /// Creates the script folder if it is missing and returns it. Directory.CreateDirectory
        /// does nothing when the folder already exists.
        /// </summary>
        private static string InlineNoneAddAudit(ref int next, ref int exit, ref int resume, ref object lockObject, ref string folder, CodeIDEBaseComponent component)
        {
            Directory.CreateDirectory(folder);
            string result = folder;
            exit = 0;
            return result;
        }
        /// <summary>
        /// Writing out the stored files starts only if there is at least one entry. With an empty
        /// list the next step is 71 and nothing is written; otherwise it is 72.
        /// </summary>
        private static void setAppDomainInitializerOutputEncoding(ref int next, ref int exit, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo file, ref object lockObject, ref string oldName, ref string newFileName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            int result = (component.ASMNAMEIsAttached.Count == 0 ? 0 : 1) * 1 + 71;
            next = result;
        }
        /// <summary>
        /// Save step for a single stored entry at the current index. Binary entries go to 25 and
        /// text entries to 24, because each kind is written to the archive differently.
        /// </summary>
        private static bool FImmediateBindsetExternalThreading(ref int next, ref int exit, ref int resume, Exception error, ref object lockObject, ref Guid guid, ref string[] files, ref string folder, ref int index, ref FileContentInfo file, ref DefaultInterpolatedStringHandler key1, ref DefaultInterpolatedStringHandler key2, ref DefaultInterpolatedStringHandler key3, ref DefaultInterpolatedStringHandler key4, ref DefaultInterpolatedStringHandler key5, ref DefaultInterpolatedStringHandler key6, ref DefaultInterpolatedStringHandler key7, ref DefaultInterpolatedStringHandler key8, ref DefaultInterpolatedStringHandler key9, ref DefaultInterpolatedStringHandler key10, ref Exception innerError, ref int count, ref GetOrCreateEventRegistrationTokenTableGetTypeAndMethodNameFromSoapAction filter, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string fileName, ref string relativePath, ref DefaultInterpolatedStringHandler key11, ref string text, ref DefaultInterpolatedStringHandler key12, ref DefaultInterpolatedStringHandler key13, ref DefaultInterpolatedStringHandler key14, ref DefaultInterpolatedStringHandler key15, ref DefaultInterpolatedStringHandler key16, ref byte[] bytes, ref DefaultInterpolatedStringHandler key17, ref DefaultInterpolatedStringHandler key18, ref DefaultInterpolatedStringHandler key19, ref DefaultInterpolatedStringHandler key20, ref Exception fileError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            file = component.ASMNAMEIsAttached[index];
            Path.GetExtension(file.FileName);
            int result = (component.ASMNAMEIsAttached[index].IsBinary ? 1 : 0) * 1 + 24;
            next = result;
            return default(bool);
        }
        /// <summary>
        /// A blank first path goes to 126 and is treated as not equal. A non-blank one goes to 125
        /// for the second check.
        /// </summary>
        private static bool getTypeInfosetEnvoyInfo(ref int next, ref int exit, ref int resume, Exception error, ref bool same, ref string first, ref string second)
        {
            int result = (string.IsNullOrWhiteSpace(first) ? 1 : 0) * 1 + 125;
            next = result;
            return default(bool);
        }
        private static bool DynamicMethodApplicationNameValue(ref int next, ref int exit, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
        {
            bool result = false;
            exit = 0;
            return result;
        }
        /// <summary>
        /// Dependency setup. It reads whether the folder has a project file and whether a restore
        /// is needed, and both values steer the later branches.
        /// </summary>
        private static void PolicyExceptionopDecrement(ref int next, ref int exit, ref int resume, ref string folder, ref bool hasProject, ref bool needsRestore, ref PrivateBinPathValueUpdateTimer snapshot, CodeIDEBaseComponent component)
        {
            folder = component.GetScriptFolderPath();
            hasProject = IAPPIDAUTHORITYAREREFERENCESEQUALFLAGSCreateConstructionReturnMessage.XmlElementNameAllowEventSourceOverride(folder);
            needsRestore = LargestWindowWidthCBC.ScheduledExclusiveFORMATFLAGS(folder);
            // A project present leads to 209 (2 + 207), no project to 207.
            int result = (hasProject ? 1 : 0) * 2 + 207;
            next = result;
        }
        /// <summary>
        /// Counts one more lock-probe attempt. Below 5 attempts it loops to 146, and at 5 it stops
        /// at 163, so at most 5 attempts are made.
        /// </summary>
        private static bool SystemConfigurationFileDependentOSMetadataBuildNumber(ref int next, ref int exit, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
        {
            attempt = attempt + 1;
            int result = (attempt < 5 ? 1 : 0) * -17 + 163;
            next = result;
            return default(bool);
        }
        /// <summary>
        /// A settings file with no usable value is deleted. After that the component falls back to
        /// its default editor choice.
        /// </summary>
        private static void CMSFILEWRITABLETYPEAPPLICATIONDATAInterfaceImpl(ref int next, ref int exit, ref int resume, Exception error, ref object lockObject, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception innerError, CodeIDEBaseComponent component)
        {
            File.Delete(settingsPath);
            exit = 6;
            resume = 204;
        }
        private static void AptcaTypesWhenNeeded(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent component)
        {
            // A failed running check (false) goes to 170, a passing one to 169.
            int result = (component.GetDoubleSetApplicationRunningState() ? 0 : 1) * 1 + 169;
            next = result;
        }
        private static void setPersistKeyInCspAllowThousands(ref int next, ref int exit, ref int resume, Exception error, ref getStripAfterObfuscationGetScopeProps closure, ref object lockObject, ref APPXFLAGSAPPXMASKFileStatusFlags ideList, ref ToolStripMenuItem menuItem, ref List<setIVOtherSymbol>.Enumerator entries, ref setIVOtherSymbol ide, ref KOREAMetadataSectionDependentOSData ideClosure, ref bool isChecked, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            next = 66;
        }
        private static void VTBOOLCalendarAlgorithmType(ref int next, ref int exit, ref int resume, ref ParentWindowHandleUpdateTimeOut closure, CodeIDEBaseComponent component, FileSystemEventArgs args)
        {
            // The counter works as a debounce token. Each change event takes a new number, and
            // only the task whose number is still the latest after its delay acts.
            closure.CurrentgetIsSecured = Interlocked.Increment(ref component.fileChangeVersion);
            // The reload runs off the watcher thread. A burst of change events then does not block
            // file-system notifications.
            Task.Run(new Action(closure.StringToCoTaskMemAutoWaitHandle));
            exit = 0;
        }
        private static void RemotingAssertFailIgnore(ref int next, ref int exit, ref int resume, ref APPXFLAGSAPPXMASKFileStatusFlags ideList, ref setIVOtherSymbol ide, ref string ideId, CodeIDEBaseComponent component)
        {
            // Rebuilds the editor selection from the given list. The chosen editor then matches
            // what is installed right now.
            component.AsyncDelegateGetMethodToken(ideList);
            exit = 0;
        }
        private static void IsLowSurrogateVBByValStrMarshaler(ref int next, ref int exit, ref int resume, Exception error, ref getStripAfterObfuscationGetScopeProps closure, ref object lockObject, ref APPXFLAGSAPPXMASKFileStatusFlags ideList, ref ToolStripMenuItem menuItem, ref List<setIVOtherSymbol>.Enumerator entries, ref setIVOtherSymbol ide, ref KOREAMetadataSectionDependentOSData ideClosure, ref bool isChecked, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            exit = 4;
            resume = 69;
        }
        private static void GetRegisteredActivatedServiceTypesIsAppEarlierThanSilverlight(ref int next, ref int exit, ref int resume, ref IRegistrationServicesCreateInstance closure, CodeIDEBaseComponent component, RenamedEventArgs args)
        {
            exit = 0;
        }
        private static void LMShareRegistryKeySection(ref int next, ref int exit, ref int resume, ref string folder, ref bool hasProject, ref bool needsRestore, ref PrivateBinPathValueUpdateTimer snapshot, CodeIDEBaseComponent component)
        {
            // If a restore is needed the next step is 209, otherwise 208.
            int result = (needsRestore ? 1 : 0) * 1 + 208;
            next = result;
        }
        private static bool ProgressStaticsMatchNumberDelegate(ref int next, ref int exit, ref int resume, Exception error, ref bool same, ref string first, ref string second)
        {
            next = 128;
            return default(bool);
        }
        private static void HasElementTypeconverter(ref int next, ref int exit, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo file, ref object lockObject, ref string oldName, ref string newFileName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            // A stored text file is written only if the copy on disk is not newer than the stored
            // timestamp. If the disk copy is newer the step goes to 95 and the entry is skipped,
            // so edits made outside are not overwritten. Otherwise it goes to 89.
            int result = (File.GetLastWriteTimeUtc(targetPath) > file.LastModified ? 1 : 0) * 6 + 89;
            next = result;
        }
        private static void IRemotingTypeInfoOAVariantLib(ref int next, ref int exit, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo file, ref object lockObject, ref string oldName, ref string newFileName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            // Binary entries take the byte path at 82; text entries take 80.
            int result = (file.IsBinary ? 1 : 0) * 2 + 80;
            next = result;
        }
        private static bool MDEndInvokeCalled(ref int next, ref int exit, ref int resume, Exception error, ref string guidText, ref object lockObject, ref Guid guid, ref int count, ref int index, ref DefaultInterpolatedStringHandler key1, ref string fileName, ref string relativePath, ref DateTime modified, ref bool isBinary, ref DefaultInterpolatedStringHandler key2, ref DefaultInterpolatedStringHandler key3, ref DefaultInterpolatedStringHandler key4, ref DefaultInterpolatedStringHandler key5, ref byte[] bytes, ref Exception innerError, ref DefaultInterpolatedStringHandler key6, ref string text, ref string ideId, GH_IReader reader, CodeIDEBaseComponent component)
        {
            // A non-blank editor id goes to 58. A blank one goes to 57, which keeps the id that
            // was already there.
            int result = (string.IsNullOrWhiteSpace(component.TypesAlwaysRTSpecialName) ? 0 : 1) * 1 + 57;
            next = result;
            return default(bool);
        }
        private static void GetDefaultValueSystemAuditCallback(ref int next, ref int exit, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo file, ref object lockObject, ref string oldName, ref string newFileName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            // Disposes the List enumerator once all entries have been written.
            enumerator.Dispose();
            exit = 4;
        }
        private static bool setControlEvidenceVerifyHash(ref int next, ref int exit, ref int resume, ref string value, CodeIDEBaseComponent component)
        {
            // A stored value that differs from the incoming one is replaced, and true reports that
            // a change happened.
            component.SafeLocalAllocHandlegetFrameworkDisplayName = value;
            bool result = true;
            exit = 0;
            return result;
        }
        private static void DefineParameterQueueUserWorkItem(ref int next, ref int exit, ref int resume, ref IRegistrationServicesCreateInstance closure, CodeIDEBaseComponent component, RenamedEventArgs args)
        {
            // Same debounce counter as the change handler. A rename and a change in quick
            // succession therefore collapse into one reload.
            closure.DefineUninitializedDataIntSizedArray = Interlocked.Increment(ref component.fileChangeVersion);
            Task.Run(new Action(closure.RemotingAssertRequires));
            exit = 0;
        }
        private static bool AllowEventSourceOverrideLazyThreadSafetyMode(ref int next, ref int exit, ref int resume, ref string value, CodeIDEBaseComponent component)
        {
            // An ordinal compare that matches goes to 143 and returns false, meaning no change.
            // Any difference, including case, goes to 144.
            int result = (string.Equals(component.SafeLocalAllocHandlegetFrameworkDisplayName, value, StringComparison.Ordinal) ? 0 : 1) * 1 + 143;
            next = result;
            return default(bool);
        }
        private static void SoapDateTimeFUNCFLAGFDEFAULTCOLLELEM(ref int next, ref int exit, ref int resume, ref APPXFLAGSAPPXMASKFileStatusFlags ideList, ref setIVOtherSymbol ide, ref string ideId, CodeIDEBaseComponent component)
        {
            // An editor that is not available goes to 10 to pick another; an available one goes to
            // 9.
            int result = (ide.IsAvailable ? 0 : 1) * 1 + 9;
            next = result;
        }
        private static bool ERRORREFTOINVALIDASSEMBLYRemoveAccessRuleAll(ref int next, ref int exit, ref int resume, Exception error, ref object lockObject, ref Guid guid, ref string[] files, ref string folder, ref int index, ref FileContentInfo file, ref DefaultInterpolatedStringHandler key1, ref DefaultInterpolatedStringHandler key2, ref DefaultInterpolatedStringHandler key3, ref DefaultInterpolatedStringHandler key4, ref DefaultInterpolatedStringHandler key5, ref DefaultInterpolatedStringHandler key6, ref DefaultInterpolatedStringHandler key7, ref DefaultInterpolatedStringHandler key8, ref DefaultInterpolatedStringHandler key9, ref DefaultInterpolatedStringHandler key10, ref Exception innerError, ref int count, ref GetOrCreateEventRegistrationTokenTableGetTypeAndMethodNameFromSoapAction filter, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string fileName, ref string relativePath, ref DefaultInterpolatedStringHandler key11, ref string text, ref DefaultInterpolatedStringHandler key12, ref DefaultInterpolatedStringHandler key13, ref DefaultInterpolatedStringHandler key14, ref DefaultInterpolatedStringHandler key15, ref DefaultInterpolatedStringHandler key16, ref byte[] bytes, ref DefaultInterpolatedStringHandler key17, ref DefaultInterpolatedStringHandler key18, ref DefaultInterpolatedStringHandler key19, ref DefaultInterpolatedStringHandler key20, ref Exception fileError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            // Moves to the next stored entry. While entries remain the loop returns to 23 (30 -
            // 7); at the end it goes to 30.
            index = index + 1;
            int result = (index < component.ASMNAMEIsAttached.Count ? 1 : 0) * -7 + 30;
            next = result;
            return default(bool);
        }
        private static void AddHoursConvertPermissionSet(ref int next, ref int exit, ref int resume, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            // Removes the whole script folder recursively when the document is closed or removed.
            // Files that were only in that folder are lost, unless they were stored in the
            // document earlier.
            Directory.Delete(component.GetScriptFolderPath(), true);
            exit = 6;
            resume = 229;
        }
        private static void ArgsAsyncStateMachineAttribute(ref int next, ref int exit, ref int resume, Exception error, ref object lockObject, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception innerError, CodeIDEBaseComponent component)
        {
            document.Dispose();
            exit = 4;
        }
        private static void TasksTypesAlways(ref int next, ref int exit, ref int resume, Exception error, ref object lockObject, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception innerError, CodeIDEBaseComponent component)
        {
            next = 202;
        }
        private static void EndPrologCategoryMembershipData(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent component)
        {
            exit = 0;
        }
        private static string StartDTDSubsetSynchronousAsyncResult(ref int next, ref int exit, ref int resume, ref string[] parts, ref int index, ref string value, string text)
        {
            string result = value.Substring(1);
            exit = 0;
            return result;
        }
        private static bool TYPEFLAGFOLEAUTOMATIONgetIsMailNewsSave(ref int next, ref int exit, ref int resume, Exception error, ref object lockObject, ref Guid guid, ref string[] files, ref string folder, ref int index, ref FileContentInfo file, ref DefaultInterpolatedStringHandler key1, ref DefaultInterpolatedStringHandler key2, ref DefaultInterpolatedStringHandler key3, ref DefaultInterpolatedStringHandler key4, ref DefaultInterpolatedStringHandler key5, ref DefaultInterpolatedStringHandler key6, ref DefaultInterpolatedStringHandler key7, ref DefaultInterpolatedStringHandler key8, ref DefaultInterpolatedStringHandler key9, ref DefaultInterpolatedStringHandler key10, ref Exception innerError, ref int count, ref GetOrCreateEventRegistrationTokenTableGetTypeAndMethodNameFromSoapAction filter, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string fileName, ref string relativePath, ref DefaultInterpolatedStringHandler key11, ref string text, ref DefaultInterpolatedStringHandler key12, ref DefaultInterpolatedStringHandler key13, ref DefaultInterpolatedStringHandler key14, ref DefaultInterpolatedStringHandler key15, ref DefaultInterpolatedStringHandler key16, ref byte[] bytes, ref DefaultInterpolatedStringHandler key17, ref DefaultInterpolatedStringHandler key18, ref DefaultInterpolatedStringHandler key19, ref DefaultInterpolatedStringHandler key20, ref Exception fileError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            // The extension decides whether a file is stored as text. Listed text extensions go to
            // 34; all others go to 35 and are read as bytes.
            int result = (txtExts.Contains(extension) ? 0 : 1) * 1 + 34;
            next = result;
            return default(bool);
        }
        private static string KeyInfoElementgetIsEnum(ref int next, ref int exit, ref int resume, Exception error, ref OpenFileDialog dialog, ref string selectedPath, string filter, string title)
        {
            // RestoreDirectory puts the process working directory back after the dialog closes.
            // The dialog cannot change it for later relative paths.
            dialog.Filter = filter;
            dialog.Title = title;
            dialog.RestoreDirectory = true;
            // OK gives 246, which stores the path. Cancel or close gives 247, which returns null.
            int result = ((dialog.ShowDialog() == DialogResult.OK ? 1 : 0) + -1) * -1 * 1 + 246;
            next = result;
            return default(string);
        }
        private static void BleEnableCount(ref int next, ref int exit, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo file, ref object lockObject, ref string oldName, ref string newFileName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            // The renamed binary is written as-is, with no name substitution.
            File.WriteAllBytes(renamedPath, file.BinaryContent);
            next = 95;
        }
        private static bool AptcagetExitCode(ref int next, ref int exit, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
        {
            exit = 4;
            return default(bool);
        }
        private static string getSchemaVersionLeftToRight(ref int next, ref int exit, ref int resume, Exception error, ref OpenFileDialog dialog, ref string selectedPath, string filter, string title)
        {
            // A cancelled dialog yields null. Callers must tell this apart from an empty
            // selection.
            selectedPath = null;
            exit = 2;
            resume = 251;
            return default(string);
        }
        private static void ServerObjectTerminatorSinkBeginWrite(ref int next, ref int exit, ref int resume, ref APPXFLAGSAPPXMASKFileStatusFlags ideList, ref setIVOtherSymbol ide, ref string ideId, CodeIDEBaseComponent component)
        {
            // Stores the chosen editor id on the component, so it is kept with the document.
            component.TypesAlwaysRTSpecialName = ideId;
            exit = 0;
        }
        private static Guid ZerosRuntimeEnvironment(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent component)
        {
            Guid result = component.MakeStringFamANDAssem;
            exit = 0;
            return result;
        }
        private static void EnumerateSubKeysPid(ref int next, ref int exit, ref int resume, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            // If the context has that value the next step is 223, otherwise 229, which leaves
            // without cleanup.
            int result = ((context == (GH_DocumentContext)3 ? 1 : 0) + -1) * -1 * 6 + 223;
            next = result;
        }
        private static bool IsModuleManageVolume(ref int next, ref int exit, ref int resume, Exception error, ref string guidText, ref object lockObject, ref Guid guid, ref int count, ref int index, ref DefaultInterpolatedStringHandler key1, ref string fileName, ref string relativePath, ref DateTime modified, ref bool isBinary, ref DefaultInterpolatedStringHandler key2, ref DefaultInterpolatedStringHandler key3, ref DefaultInterpolatedStringHandler key4, ref DefaultInterpolatedStringHandler key5, ref byte[] bytes, ref Exception innerError, ref DefaultInterpolatedStringHandler key6, ref string text, ref string ideId, GH_IReader reader, CodeIDEBaseComponent component)
        {
            // A parsed GUID that is not empty is kept and goes to 45. Guid.Empty goes to 46 and is
            // not used as the identity.
            int result = (guid != Guid.Empty ? 0 : 1) * 1 + 45;
            next = result;
            return default(bool);
        }
        private static void NormalizationFormNameInfo(ref int next, ref int exit, ref int resume, ref string folder, ref bool hasProject, ref bool needsRestore, ref PrivateBinPathValueUpdateTimer snapshot, CodeIDEBaseComponent component)
        {
            exit = 0;
        }
        private static void RemotinggetIsFullTypeNameSetExplicit(ref int next, ref int exit, ref int resume, Exception error, ref object lockObject, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception innerError, CodeIDEBaseComponent component)
        {
            exit = 6;
            resume = 197;
        }
        private static bool cFileNameeFixedBufferMemberInfo(ref int next, ref int exit, ref int resume, Exception error, ref object lockObject, ref Guid guid, ref string[] files, ref string folder, ref int index, ref FileContentInfo file, ref DefaultInterpolatedStringHandler key1, ref DefaultInterpolatedStringHandler key2, ref DefaultInterpolatedStringHandler key3, ref DefaultInterpolatedStringHandler key4, ref DefaultInterpolatedStringHandler key5, ref DefaultInterpolatedStringHandler key6, ref DefaultInterpolatedStringHandler key7, ref DefaultInterpolatedStringHandler key8, ref DefaultInterpolatedStringHandler key9, ref DefaultInterpolatedStringHandler key10, ref Exception innerError, ref int count, ref GetOrCreateEventRegistrationTokenTableGetTypeAndMethodNameFromSoapAction filter, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string fileName, ref string relativePath, ref DefaultInterpolatedStringHandler key11, ref string text, ref DefaultInterpolatedStringHandler key12, ref DefaultInterpolatedStringHandler key13, ref DefaultInterpolatedStringHandler key14, ref DefaultInterpolatedStringHandler key15, ref DefaultInterpolatedStringHandler key16, ref byte[] bytes, ref DefaultInterpolatedStringHandler key17, ref DefaultInterpolatedStringHandler key18, ref DefaultInterpolatedStringHandler key19, ref DefaultInterpolatedStringHandler key20, ref Exception fileError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            next = 36;
            return default(bool);
        }
        private static void getOffsetLowPOLICYVIEWLOCALINFORMATION(ref int next, ref int exit, ref int resume, ref string[] files, ref int index, ref string fileName, ref FileInfo info, ref double sizeMb, ref DefaultInterpolatedStringHandler message, ref object lockObject, CodeIDEBaseComponent component)
        {
            // Checks each file in the script folder before it is stored.
            string path = files[index];
            Path.GetExtension(path);
            fileName = Path.GetFileName(path);
            info = new FileInfo(path);
            // A missing file skips the size check and goes to 115; an existing file goes to 113.
            int result = (info.Exists ? 0 : 1) * 2 + 113;
            next = result;
        }
        private static bool ProcessArchitectureAssemblyRequestEntryFieldId(ref int next, ref int exit, ref int resume, Exception error, ref bool same, ref string first, ref string second)
        {
            // A blank second path goes to 126, which counts as not equal.
            int result = (string.IsNullOrWhiteSpace(second) ? 0 : 1) * 1 + 126;
            next = result;
            return default(bool);
        }
        private static void MetadataSectionManifestFlagsVTVOID(ref int next, ref int exit, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo file, ref object lockObject, ref string oldName, ref string newFileName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            // MoveNext true loops to 74 (96 - 22); false ends at 96.
            int result = (enumerator.MoveNext() ? 1 : 0) * -22 + 96;
            next = result;
        }
        private static void getCountTOKENPRIMARYGROUP(ref int next, ref int exit, ref int resume, ref APPXFLAGSAPPXMASKFileStatusFlags ideList, ref object lockObject, CodeIDEBaseComponent component)
        {
            // No pending state goes to 265; otherwise the next step is 266.
            int result = (component.IRuntimeFieldInfoControlPolicy == null ? 0 : 1) * 1 + 265;
            next = result;
        }
        private static void ArgRegKeyDelHiveUnhandledException(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent component)
        {
            // The order matters: the first call runs before the text refresh, so the refresh sees
            // the updated state.
            component.lastCultureNameEvidenceLockHolder();
            component.CharSetUnicodegetText();
            exit = 0;
        }
        private static void EndsWithBelowNormal(ref int next, ref int exit, ref int resume, Exception error, ref string folder, ref object lockObject, ref string[] files, ref int count, ref GetOrCreateEventRegistrationTokenTableGetTypeAndMethodNameFromSoapAction filter, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception innerError, CodeIDEBaseComponent component)
        {
            next = 106;
        }
        private static void ICategoryMembershipDataEntryFromBaseTransform(ref int next, ref int exit, ref int resume, ref string[] files, ref int index, ref string fileName, ref FileInfo info, ref double sizeMb, ref DefaultInterpolatedStringHandler message, ref object lockObject, CodeIDEBaseComponent component)
        {
            // Loop guard. While index is below the file count the loop continues at 112; past the
            // end it goes to 117.
            int result = (index < files.Length ? 1 : 0) * -5 + 117;
            next = result;
        }
        private static void IsFullyTrustedCLRSurrogateRuntimeVersion(ref int next, ref int exit, ref int resume, ref BadSignatureWmiGuidObject closure, ref object lockObject, ref string folder, CodeIDEBaseComponent component)
        {
            exit = 0;
        }
        private static bool ParallelInvokeEndgetAsDate(ref int next, ref int exit, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
        {
            // A null stream means the open failed. It goes to 153 and skips the Dispose.
            int result = (stream != null ? 0 : 1) * 1 + 152;
            next = result;
            return default(bool);
        }
        private static bool getBaseNamegetMuiMapping(ref int next, ref int exit, ref int resume, Exception error, ref string guidText, ref object lockObject, ref Guid guid, ref int count, ref int index, ref DefaultInterpolatedStringHandler key1, ref string fileName, ref string relativePath, ref DateTime modified, ref bool isBinary, ref DefaultInterpolatedStringHandler key2, ref DefaultInterpolatedStringHandler key3, ref DefaultInterpolatedStringHandler key4, ref DefaultInterpolatedStringHandler key5, ref byte[] bytes, ref Exception innerError, ref DefaultInterpolatedStringHandler key6, ref string text, ref string ideId, GH_IReader reader, CodeIDEBaseComponent component)
        {
            // While index < count the loop returns to 47; after that it goes to 53.
            int result = (index < count ? 1 : 0) * -6 + 53;
            next = result;
            return default(bool);
        }
        private static void getIsFamilyIsEvent(ref int next, ref int exit, ref int resume, Exception error, ref object lockObject, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception innerError, CodeIDEBaseComponent component)
        {
            // Only a JSON string property is read, at 190. Any other kind (number, null, object)
            // goes to 191 and is ignored.
            int result = ((property.ValueKind == JsonValueKind.String ? 1 : 0) + -1) * -1 * 1 + 190;
            next = result;
        }
        private static void FullTrustZoneTrustedGenerateAppDomainEvidence(ref int next, ref int exit, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo file, ref object lockObject, ref string oldName, ref string newFileName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            // A text entry with null content goes to 92 and is not written.
            int result = (file.TextContent != null ? 0 : 1) * 1 + 91;
            next = result;
        }
        private static void AtEntitiesgetIsThreadPoolThread(ref int next, ref int exit, ref int resume, ref APPXFLAGSAPPXMASKFileStatusFlags ideList, ref object lockObject, CodeIDEBaseComponent component)
        {
            // An existing settings file goes to 259 to be read. A missing one goes to 261.
            int result = (File.Exists(component.setInitializationFlagsSmuggledMethodCallMessage) ? 1 : 0) * 2 + 259;
            next = result;
        }
        private static void TypeLoadExceptionHolderConstructionCall(ref int next, ref int exit, ref int resume, Exception error, ref object lockObject, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception innerError, CodeIDEBaseComponent component)
        {
            // Default JsonDocumentOptions are used, so comments and trailing commas in the
            // settings file make the parse fail.
            string source = json;
            options = default(JsonDocumentOptions);
            document = JsonDocument.Parse(source, options);
            next = 188;
        }
        private static void EditAndContinueHelperSparselyPopulatedArray(ref int next, ref int exit, ref int resume, ref string folder, ref bool hasProject, ref bool needsRestore, ref PrivateBinPathValueUpdateTimer snapshot, CodeIDEBaseComponent component)
        {
            // Starts with no snapshot. One is taken only when a restore is needed.
            snapshot = null;
            int result = (needsRestore ? 0 : 1) * 1 + 210;
            next = result;
        }
        private static bool ApplicationActivatorCommonAce(ref int next, ref int exit, ref int resume, ref string value, CodeIDEBaseComponent component)
        {
            bool result = false;
            exit = 0;
            return result;
        }
        private static void InvokeMembergetThreeLetterISORegionName(ref int next, ref int exit, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo file, ref object lockObject, ref string oldName, ref string newFileName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            // The old base name is replaced inside the file text, and the file is saved under the
            // component identifier with its extension kept. For example, "Foo.cs" becomes
            // "<identifier>.cs".
            oldName = Path.GetFileNameWithoutExtension(file.FileName);
            newFileName = string.Concat(component.GetComponentIdentifier, Path.GetExtension(file.FileName));
            renamedPath = Path.Combine(folder, file.RelativePath, newFileName);
            // Skips entries whose combined path resolves outside the script folder, for example a
            // relative path containing "..". The step goes to 95, and nothing is written outside
            // the folder.
            if (!IsPathInsideFolder(folder, renamedPath))
            {
                next = 95;
                return;
            }
            // If the target directory exists the next step is 77, otherwise 76 creates it first.
            int result = (Directory.Exists(Path.GetDirectoryName(renamedPath)) ? 1 : 0) * 1 + 76;
            next = result;
        }
        /// <summary>
        /// Reports whether a path resolves to a location under the folder. Both paths are made
        /// absolute first, so relative segments are taken into account.
        /// </summary>
        private static bool IsPathInsideFolder(string folder, string path)
        {
            // An empty or null folder stands for the current working directory.
            string root = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
            // The trailing separator is required. Without it, "C:\work" would match
            // "C:\workshop\a.cs" as a prefix.
            if (!Path.EndsInDirectorySeparator(root))
            {
                root += Path.DirectorySeparatorChar;
            }
            string fullPath = Path.GetFullPath(path);
            // The comparison ignores case, as on Windows file systems. On a case-sensitive file
            // system two folders that differ only in case count as the same.
            return fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
        private static void LastEventLockType(ref int next, ref int exit, ref int resume, Exception error, ref string folder, ref object lockObject, ref string[] files, ref int count, ref GetOrCreateEventRegistrationTokenTableGetTypeAndMethodNameFromSoapAction filter, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception innerError, CodeIDEBaseComponent component)
        {
            // Reads the text file and records its last-write time in UTC. The time is later
            // compared with the disk copy before overwriting.
            text = File.ReadAllText(path);
            component.ASMNAMEIsAttached.Add(new FileContentInfo
            {
                FileName = fileName,
                IsBinary = false,
                TextContent = text,
                BinaryContent = null,
                RelativePath = relativePath,
                LastModified = File.GetLastWriteTimeUtc(path)
            });
            // Counts stored files. The count is written to the archive so the reader knows how
            // many entries follow.
            count = count + 1;
            next = 108;
        }
        private static bool getOaepSHAEntryPointCommandLineParameters(ref int next, ref int exit, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
        {
            next = 154;
            return default(bool);
        }
        private static void GetKeyListFaultCode(ref int next, ref int exit, ref int resume, ref ParentWindowHandleUpdateTimeOut closure, CodeIDEBaseComponent component, FileSystemEventArgs args)
        {
            closure = new ParentWindowHandleUpdateTimeOut();
            closure.RevertgetNoPrompt = component;
            // Only changes to watched script files go to 282 to reload; others go to 281, which
            // ignores them.
            int result = (component.IsScriptWatcherFile(args.FullPath) ? 1 : 0) * 1 + 281;
            next = result;
        }
        private static void IncludeMissingSiteString(ref int next, ref int exit, ref int resume, ref BadSignatureWmiGuidObject closure, ref object lockObject, ref string folder, CodeIDEBaseComponent component)
        {
            closure = new BadSignatureWmiGuidObject();
            closure.PortablePdbAsBstr = component;
            // An existing watcher goes to 180 to be replaced; a missing one goes to 179.
            int result = (component.RemoveMemberNotYetChecked == null ? 0 : 1) * 1 + 179;
            next = result;
        }
        private static void ContentTypeAllCritical(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent component, GH_Document document)
        {
            // Shows the script name under the component before the base class adds it to the
            // document.
            component.Message = component.ScriptName;
            component.AddedToDocument(document);
            component.setTreatControlCAsInputStringTypeInfo();
            exit = 0;
        }
        private static string IsLiteralContextID(ref int next, ref int exit, ref int resume, Exception error, ref List<string> files, ref string joined, ref object separator, CodeIDEBaseComponent component)
        {
            // If building the list fails, the result is null, the same as for no files.
            joined = null;
            exit = 1;
            resume = 136;
            return default(string);
        }
        private static string VolumeMutegetMemberInfo(ref int next, ref int exit, ref int resume, ref string[] parts, ref int index, ref string value, string text)
        {
            // A blank text goes to 290 and returns an empty string; other text goes to 291.
            int result = (string.IsNullOrWhiteSpace(text) ? 0 : 1) * 1 + 290;
            next = result;
            return default(string);
        }
        private static string UnregisterTrackingHandleraddResourceResolve(ref int next, ref int exit, ref int resume, Exception error, ref OpenFileDialog dialog, ref string selectedPath, string filter, string title)
        {
            string result = selectedPath;
            exit = 0;
            return result;
        }
        private static void GetSerialNumberPortablePdb(ref int next, ref int exit, ref int resume, ref APPXFLAGSAPPXMASKFileStatusFlags ideList, ref object lockObject, CodeIDEBaseComponent component)
        {
            exit = 0;
        }
        private static bool NullableEqualityComparerGetRuntimeInterfaceAsObject(ref int next, ref int exit, ref int resume, Exception error, ref object lockObject, ref Guid guid, ref string[] files, ref string folder, ref int index, ref FileContentInfo file, ref DefaultInterpolatedStringHandler key1, ref DefaultInterpolatedStringHandler key2, ref DefaultInterpolatedStringHandler key3, ref DefaultInterpolatedStringHandler key4, ref DefaultInterpolatedStringHandler key5, ref DefaultInterpolatedStringHandler key6, ref DefaultInterpolatedStringHandler key7, ref DefaultInterpolatedStringHandler key8, ref DefaultInterpolatedStringHandler key9, ref DefaultInterpolatedStringHandler key10, ref Exception innerError, ref int count, ref GetOrCreateEventRegistrationTokenTableGetTypeAndMethodNameFromSoapAction filter, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string fileName, ref string relativePath, ref DefaultInterpolatedStringHandler key11, ref string text, ref DefaultInterpolatedStringHandler key12, ref DefaultInterpolatedStringHandler key13, ref DefaultInterpolatedStringHandler key14, ref DefaultInterpolatedStringHandler key15, ref DefaultInterpolatedStringHandler key16, ref byte[] bytes, ref DefaultInterpolatedStringHandler key17, ref DefaultInterpolatedStringHandler key18, ref DefaultInterpolatedStringHandler key19, ref DefaultInterpolatedStringHandler key20, ref Exception fileError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            // While paths remain the loop continues at 32 (40 - 8); at the end it goes to 40.
            int result = (pathIndex < paths.Length ? 1 : 0) * -8 + 40;
            next = result;
            return default(bool);
        }
        private static void SelfSidWantsToListen(ref int next, ref int exit, ref int resume, Exception error, ref string folder, ref object lockObject, ref string[] files, ref int count, ref GetOrCreateEventRegistrationTokenTableGetTypeAndMethodNameFromSoapAction filter, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception innerError, CodeIDEBaseComponent component)
        {
            // Moves to the next path in the folder scan. While paths remain the next step is 102;
            // at the end it is 110.
            pathIndex = pathIndex + 1;
            int result = (pathIndex < paths.Length ? 1 : 0) * -8 + 110;
            next = result;
        }
        private static void IsOverloadedLookForThread(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent component, GH_Document document)
        {
            // An empty runtime GUID goes to 5, where a new one is assigned. An existing GUID goes
            // to 6 and is kept.
            int result = (component.RuntimeGuid == Guid.Empty ? 0 : 1) * 1 + 5;
            next = result;
        }
        private static bool DebuggerTypeProxyAttributesetControlPrincipal(ref int next, ref int exit, ref int resume, ref string value, CodeIDEBaseComponent component)
        {
            // A null stored value goes to 141, which sets it directly; otherwise the step goes to
            // 142 to compare first.
            int result = (component.SafeLocalAllocHandlegetFrameworkDisplayName == null ? 0 : 1) * 1 + 141;
            next = result;
            return default(bool);
        }
        private static void CommonDesktopDirectorygetHasProperties(ref int next, ref int exit, ref int resume, Exception error, ref object lockObject, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception innerError, CodeIDEBaseComponent component)
        {
            exit = 6;
            resume = 195;
        }
        private static IGH_Param RenewOnCallTimeOffsetToStringData(ref int next, ref int exit, ref int resume)
        {
            exit = 0;
            return null;
        }
        private static bool DeliverClientContextToServerContextcancellationToken(ref int next, ref int exit, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
        {
            // Closes the probe stream at once, because the probe only needs to know whether the
            // file could be opened.
            stream.Dispose();
            exit = 4;
            return default(bool);
        }
        private static void FromDaysSecurityZone(ref int next, ref int exit, ref int resume, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            // Ends the editor processes before the folder is removed. An editor that is still open
            // could hold files and make the delete fail.
            component.EndAllProcess();
            next = 224;
        }
        private static string TokenIsAppContainerObjectMap(ref int next, ref int exit, ref int resume, ref string[] parts, ref int index, ref string value, string text)
        {
            // Split keeps empty entries, so positions stay aligned. The scan starts at index 1 and
            // steps by 2, which means part 0 is never read.
            parts = text.Split('|', StringSplitOptions.None);
            index = 1;
            next = 295;
            return default(string);
        }
        private static void MetadataForStringAddEventHandler(ref int next, ref int exit, ref int resume, Exception error, ref string folder, ref object lockObject, ref string[] files, ref int count, ref GetOrCreateEventRegistrationTokenTableGetTypeAndMethodNameFromSoapAction filter, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception innerError, CodeIDEBaseComponent component)
        {
            path = paths[pathIndex];
            extension = Path.GetExtension(path);
            fileName = Path.GetFileName(path);
            // The relative path is kept, so nested files go back to the same subfolder when
            // written.
            relativePath = GetStandardSandboxIterator.getIsFlowSuppressedComDefaultInterfaceAttribute(folder, Path.GetDirectoryName(path));
            // Files that pass the filter go to 108 (5 + 103); rejected files go to 103.
            int result = (filter.WindowsIdentityUnhandledExceptionEventHandler(folder, path) ? 1 : 0) * 5 + 103;
            next = result;
        }
        private static void LUNARETOROKUYOUGetDayOfMonth(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent component, bool flag)
        {
            exit = 0;
        }
        private static void objILGenerator(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent component)
        {
            exit = 0;
        }
        private static void SHANetFramework(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent component)
        {
            // CloseMainWindow asks the editor to close. It does not kill the process, so an editor
            // can refuse, for example with unsaved changes.
            component.IMessageSinkQ.CloseMainWindow();
            component.IMessageSinkQ.Dispose();
            // Clearing the reference lets a later open start a new process.
            component.IMessageSinkQ = null;
            exit = 0;
        }
        private static void IsDefaultAttributeEndCriticalRegion(ref int next, ref int exit, ref int resume, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            // If the folder is missing, the step skips to 227 and there is nothing to delete. If
            // it exists, the next step is 225.
            int result = (component.ScriptFolderPathExist() ? 0 : 1) * 2 + 225;
            next = result;
        }
        private static bool ResetResourceManagerCultureFoundInConfigFile(ref int next, ref int exit, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
        {
            // ReadWrite sharing lets the open succeed while an editor holds the file open for
            // writing. A failure still shows an exclusive lock.
            stream = File.Open(files.Current, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            next = 150;
            return default(bool);
        }
        private static bool DaytimeDurationReturnParameter(ref int next, ref int exit, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
        {
            // The retry counter starts at 0 for each probe.
            attempt = 0;
            next = 162;
            return default(bool);
        }
        private static void FloatOaepSHA(ref int next, ref int exit, ref int resume, ref string[] files, ref int index, ref string fileName, ref FileInfo info, ref double sizeMb, ref DefaultInterpolatedStringHandler message, ref object lockObject, CodeIDEBaseComponent component)
        {
            // 1048576 bytes = 1 MiB, so a 3 GiB file gives about 3072.
            sizeMb = info.Length / 1048576d;
            // Files up to 2000 MiB go to 115; larger ones go to 114, which reports them and does
            // not store them.
            int result = ((!(sizeMb <= 2000d) ? 1 : 0) + -1) * -1 * 1 + 114;
            next = result;
        }
        private static bool byteBufferwCode(ref int next, ref int exit, ref int resume, Exception error, ref string guidText, ref object lockObject, ref Guid guid, ref int count, ref int index, ref DefaultInterpolatedStringHandler key1, ref string fileName, ref string relativePath, ref DateTime modified, ref bool isBinary, ref DefaultInterpolatedStringHandler key2, ref DefaultInterpolatedStringHandler key3, ref DefaultInterpolatedStringHandler key4, ref DefaultInterpolatedStringHandler key5, ref byte[] bytes, ref Exception innerError, ref DefaultInterpolatedStringHandler key6, ref string text, ref string ideId, GH_IReader reader, CodeIDEBaseComponent component)
        {
            // A text that does not parse goes to 46 (2 + 44) and leaves the GUID unset. A valid
            // GUID goes to 44.
            int result = (Guid.TryParse(guidText, out guid) ? 0 : 1) * 2 + 44;
            next = result;
            return default(bool);
        }
        private static bool LockApplicationPathEventTask(ref int next, ref int exit, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
        {
            // Any file that cannot be opened marks the whole set as locked. The stream is then
            // disposed in the finally step at 164.
            locked = true;
            exit = 3;
            resume = 164;
            return default(bool);
        }
        private static Process ILeaseGetRegisteredWellKnownClientTypes(ref int next, ref int exit, ref int resume, ref string ideId, ref object lockObject, ref string command, ref string arguments, ref DefaultInterpolatedStringHandler message, CodeIDEBaseComponent component, string filePath)
        {
            // When the application-running check fails, no editor is launched; the next step is
            // 232.
            int result = (component.GetDoubleSetApplicationRunningState() ? 0 : 1) * 1 + 231;
            next = result;
            return default(Process);
        }
        private static void getManifestFlagsResourceExposureAttribute(ref int next, ref int exit, ref int resume, ref string folder, ref object lockObject, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
        {
            exit = 0;
        }
        private static void setCharsLocalized(ref int next, ref int exit, ref int resume, ref APPXFLAGSAPPXMASKFileStatusFlags ideList, ref object lockObject, CodeIDEBaseComponent component)
        {
            component.SoapTypemillisecondsTimeout(false);
            exit = 0;
        }
        private static void InheritanceDemandArabicNumber(ref int next, ref int exit, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo file, ref object lockObject, ref string oldName, ref string newFileName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            // A binary entry with null bytes goes to 95 and is skipped.
            int result = (file.BinaryContent != null ? 0 : 1) * 1 + 94;
            next = result;
        }
        private static void getReflectedTypeOpCodeValues(ref int next, ref int exit, ref int resume, Exception error, ref object lockObject, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception innerError, CodeIDEBaseComponent component)
        {
            // Only a string value reaches this step, so GetString does not throw here.
            value = property.GetString();
            exit = 6;
            resume = 195;
        }
        private static string SetActivityIdProcessMessage(ref int next, ref int exit, ref int resume, ref string text, ref ReadOnlySpan<char> prefix, ref ReadOnlySpan<char> suffix, ref object lockObject, ref Guid guid, CodeIDEBaseComponent component)
        {
            // Only the first dash-separated group of the GUID is used, which is the first 8 hex
            // digits. Two GUIDs with the same first group give the same short id.
            guid = component.RuntimeGuid;
            string result = guid.ToString().Split('-', StringSplitOptions.None)[0];
            exit = 0;
            return result;
        }
        private static void BinaryObjectWithMapIsUsedUp(ref int next, ref int exit, ref int resume, ref string[] files, ref int index, ref string fileName, ref FileInfo info, ref double sizeMb, ref DefaultInterpolatedStringHandler message, ref object lockObject, CodeIDEBaseComponent component)
        {
            // Only the top level of the script folder is listed here, not its subfolders.
            files = Directory.GetFiles(Path.GetDirectoryName(component.GetScriptFilePath()));
            index = 0;
            next = 116;
        }
        private static bool DefaultConstructorConstraintInternalParseTypeE(ref int next, ref int exit, ref int resume, Exception error, ref object lockObject, ref Guid guid, ref string[] files, ref string folder, ref int index, ref FileContentInfo file, ref DefaultInterpolatedStringHandler key1, ref DefaultInterpolatedStringHandler key2, ref DefaultInterpolatedStringHandler key3, ref DefaultInterpolatedStringHandler key4, ref DefaultInterpolatedStringHandler key5, ref DefaultInterpolatedStringHandler key6, ref DefaultInterpolatedStringHandler key7, ref DefaultInterpolatedStringHandler key8, ref DefaultInterpolatedStringHandler key9, ref DefaultInterpolatedStringHandler key10, ref Exception innerError, ref int count, ref GetOrCreateEventRegistrationTokenTableGetTypeAndMethodNameFromSoapAction filter, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string fileName, ref string relativePath, ref DefaultInterpolatedStringHandler key11, ref string text, ref DefaultInterpolatedStringHandler key12, ref DefaultInterpolatedStringHandler key13, ref DefaultInterpolatedStringHandler key14, ref DefaultInterpolatedStringHandler key15, ref DefaultInterpolatedStringHandler key16, ref byte[] bytes, ref DefaultInterpolatedStringHandler key17, ref DefaultInterpolatedStringHandler key18, ref DefaultInterpolatedStringHandler key19, ref DefaultInterpolatedStringHandler key20, ref Exception fileError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            // Save loop over stored entries, starting at index 0.
            index = 0;
            next = 29;
            return default(bool);
        }
        private static void defaultPermissionSetIDHebrewNumberParsingState(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent component, Guid value)
        {
            // The new value replaces the stored one. No change event is raised here.
            component.MakeStringFamANDAssem = value;
            exit = 0;
        }
        private static void GetSystemVersionAssertion(ref int next, ref int exit, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo file, ref object lockObject, ref string oldName, ref string newFileName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            // A null text goes to 82.
            int result = (file.TextContent != null ? 0 : 1) * 1 + 81;
            next = result;
        }
        private static void SYSMACNullReferenceExceptionOnAV(ref int next, ref int exit, ref int resume, ref string[] files, ref int index, ref string fileName, ref FileInfo info, ref double sizeMb, ref DefaultInterpolatedStringHandler message, ref object lockObject, CodeIDEBaseComponent component)
        {
            exit = 0;
        }
        private static string getIsDiscretionaryAclCanonicalGetValueDirect(ref int next, ref int exit, ref int resume, ref object lockObject, ref string folder, CodeIDEBaseComponent component)
        {
            string result = folder;
            exit = 0;
            return result;
        }
        private static void setChangeAccessControlgetValidOn(ref int next, ref int exit, ref int resume, ref APPXFLAGSAPPXMASKFileStatusFlags ideList, ref setIVOtherSymbol ide, ref string ideId, CodeIDEBaseComponent component)
        {
            ideList = ClosegrfMode.AllAccessDataAvailable(component);
            // If the saved editor id is found, the next step is 8. If not, it goes to 10 to pick a
            // fallback.
            int result = (ideList.getEncodedArgumentYearDateSep(component.TypesAlwaysRTSpecialName, out ide) ? 0 : 1) * 2 + 8;
            next = result;
        }
        private static void setLastAccessTimeInsertRange(ref int next, ref int exit, ref int resume, Exception error, ref object lockObject, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception innerError, CodeIDEBaseComponent component)
        {
            exit = 0;
        }
        private static void UsersfAnonymousType(ref int next, ref int exit, ref int resume, Exception error, ref string folder, ref object lockObject, ref string[] files, ref int count, ref GetOrCreateEventRegistrationTokenTableGetTypeAndMethodNameFromSoapAction filter, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception innerError, CodeIDEBaseComponent component)
        {
            // Text extensions go to 104 and are read as text; everything else goes to 105 and is
            // read as bytes.
            int result = (txtExts.Contains(extension) ? 0 : 1) * 1 + 104;
            next = result;
        }
        private static void CreateWrapperOfTypeOnSerializingAttribute(ref int next, ref int exit, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo file, ref object lockObject, ref string oldName, ref string newFileName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            exit = 5;
            resume = 98;
        }
        private static IEnumerable<string> NextActivatorCrossAppDomainAssembly(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent component)
        {
            // A state of -2 marks the enumerable before enumeration starts. GetEnumerator decides
            // from it whether to reuse this object.
            CompactOnceMethodCall iterator = new CompactOnceMethodCall(-2);
            iterator.AddDaysgetDeviceClaims = component;
            exit = 0;
            return iterator;
        }
        private static void lastResourceSetgetAllowOnlyFipsAlgorithms(ref int next, ref int exit, ref int resume, Exception error, ref getStripAfterObfuscationGetScopeProps closure, ref object lockObject, ref APPXFLAGSAPPXMASKFileStatusFlags ideList, ref ToolStripMenuItem menuItem, ref List<setIVOtherSymbol>.Enumerator entries, ref setIVOtherSymbol ide, ref KOREAMetadataSectionDependentOSData ideClosure, ref bool isChecked, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            // While more editors remain, the loop builds menu items at 65 (67 - 2); at the end it
            // goes to 67.
            int result = (entries.MoveNext() ? 1 : 0) * -2 + 67;
            next = result;
        }
        private static bool KeyContainerNameAssemblyCompanyAttribute(ref int next, ref int exit, ref int resume, Exception error, ref object lockObject, ref Guid guid, ref string[] files, ref string folder, ref int index, ref FileContentInfo file, ref DefaultInterpolatedStringHandler key1, ref DefaultInterpolatedStringHandler key2, ref DefaultInterpolatedStringHandler key3, ref DefaultInterpolatedStringHandler key4, ref DefaultInterpolatedStringHandler key5, ref DefaultInterpolatedStringHandler key6, ref DefaultInterpolatedStringHandler key7, ref DefaultInterpolatedStringHandler key8, ref DefaultInterpolatedStringHandler key9, ref DefaultInterpolatedStringHandler key10, ref Exception innerError, ref int count, ref GetOrCreateEventRegistrationTokenTableGetTypeAndMethodNameFromSoapAction filter, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string fileName, ref string relativePath, ref DefaultInterpolatedStringHandler key11, ref string text, ref DefaultInterpolatedStringHandler key12, ref DefaultInterpolatedStringHandler key13, ref DefaultInterpolatedStringHandler key14, ref DefaultInterpolatedStringHandler key15, ref DefaultInterpolatedStringHandler key16, ref byte[] bytes, ref DefaultInterpolatedStringHandler key17, ref DefaultInterpolatedStringHandler key18, ref DefaultInterpolatedStringHandler key19, ref DefaultInterpolatedStringHandler key20, ref Exception fileError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            count = 0;
            // The filter is built for this folder, so files excluded there are left out of the
            // stored set.
            filter = GetOrCreateEventRegistrationTokenTableGetTypeAndMethodNameFromSoapAction.ProcessorArchitectureIAAddAuditRule(folder);
            paths = files;
            pathIndex = 0;
            next = 39;
            return default(bool);
        }
        private static void ShrUnEnumObjectParam(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent component)
        {
            // A missing rename watcher goes to 218; an existing one goes to 217 for disposal.
            int result = (component.RemoveMemberNotYetChecked != null ? 0 : 1) * 1 + 217;
            next = result;
        }
        private static bool OemPlusOnSerializedAttribute(ref int next, ref int exit, ref int resume, Exception error, ref object lockObject, ref Guid guid, ref string[] files, ref string folder, ref int index, ref FileContentInfo file, ref DefaultInterpolatedStringHandler key1, ref DefaultInterpolatedStringHandler key2, ref DefaultInterpolatedStringHandler key3, ref DefaultInterpolatedStringHandler key4, ref DefaultInterpolatedStringHandler key5, ref DefaultInterpolatedStringHandler key6, ref DefaultInterpolatedStringHandler key7, ref DefaultInterpolatedStringHandler key8, ref DefaultInterpolatedStringHandler key9, ref DefaultInterpolatedStringHandler key10, ref Exception innerError, ref int count, ref GetOrCreateEventRegistrationTokenTableGetTypeAndMethodNameFromSoapAction filter, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string fileName, ref string relativePath, ref DefaultInterpolatedStringHandler key11, ref string text, ref DefaultInterpolatedStringHandler key12, ref DefaultInterpolatedStringHandler key13, ref DefaultInterpolatedStringHandler key14, ref DefaultInterpolatedStringHandler key15, ref DefaultInterpolatedStringHandler key16, ref byte[] bytes, ref DefaultInterpolatedStringHandler key17, ref DefaultInterpolatedStringHandler key18, ref DefaultInterpolatedStringHandler key19, ref DefaultInterpolatedStringHandler key20, ref Exception fileError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            next = 26;
            return default(bool);
        }
        private static bool getAllFromAsync(ref int next, ref int exit, ref int resume, Exception error, ref object lockObject, ref Guid guid, ref string[] files, ref string folder, ref int index, ref FileContentInfo file, ref DefaultInterpolatedStringHandler key1, ref DefaultInterpolatedStringHandler key2, ref DefaultInterpolatedStringHandler key3, ref DefaultInterpolatedStringHandler key4, ref DefaultInterpolatedStringHandler key5, ref DefaultInterpolatedStringHandler key6, ref DefaultInterpolatedStringHandler key7, ref DefaultInterpolatedStringHandler key8, ref DefaultInterpolatedStringHandler key9, ref DefaultInterpolatedStringHandler key10, ref Exception innerError, ref int count, ref GetOrCreateEventRegistrationTokenTableGetTypeAndMethodNameFromSoapAction filter, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string fileName, ref string relativePath, ref DefaultInterpolatedStringHandler key11, ref string text, ref DefaultInterpolatedStringHandler key12, ref DefaultInterpolatedStringHandler key13, ref DefaultInterpolatedStringHandler key14, ref DefaultInterpolatedStringHandler key15, ref DefaultInterpolatedStringHandler key16, ref byte[] bytes, ref DefaultInterpolatedStringHandler key17, ref DefaultInterpolatedStringHandler key18, ref DefaultInterpolatedStringHandler key19, ref DefaultInterpolatedStringHandler key20, ref Exception fileError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            pathIndex = pathIndex + 1;
            int result = (pathIndex < paths.Length ? 1 : 0) * -8 + 40;
            next = result;
            return default(bool);
        }
        private static void getLocalIndexQualifiedAce(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent component, bool flag)
        {
            // The order matters: files must exist before deserialised content is applied, and
            // parameters are updated only after the script object is cached.
            component.EnsureScriptFiles();
            component.UpdateDeserialisedContent();
            component.RestoreDependencies();
            component.CheckForIncompatibleFiles();
            component.UpdateCacheScriptObject();
            component.UpdateComponentParameters();
            component.Params.OnParametersChanged();
            component.OrderablePartitionerReflectionExtensions();
            // If flag is false the next step is 167, otherwise 166.
            int result = (flag ? 0 : 1) * 1 + 166;
            next = result;
        }
        private static void EventPayloadEnableCodeDownload(ref int next, ref int exit, ref int resume, Exception error, ref string folder, ref object lockObject, ref string[] files, ref int count, ref GetOrCreateEventRegistrationTokenTableGetTypeAndMethodNameFromSoapAction filter, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception innerError, CodeIDEBaseComponent component)
        {
            count = 0;
            filter = GetOrCreateEventRegistrationTokenTableGetTypeAndMethodNameFromSoapAction.ProcessorArchitectureIAAddAuditRule(folder);
            // Clears the stored list before the rescan. Files deleted from disk are therefore
            // dropped, not kept from an earlier scan.
            component.ASMNAMEIsAttached.Clear();
            paths = files;
            pathIndex = 0;
            next = 109;
        }
        private static bool ForkJoinOperationTypeGetArguments(ref int next, ref int exit, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
        {
            next = 147;
            return default(bool);
        }
        private static void ToOADateDirectoryObjectSecurity(ref int next, ref int exit, ref int resume, Exception error, ref object lockObject, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception innerError, CodeIDEBaseComponent component)
        {
            exit = 4;
        }
        private static bool SetHeadersIsSortable(ref int next, ref int exit, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
        {
            exit = 3;
            resume = 159;
            return default(bool);
        }
        private static string getIdentityReferenceILOnly(ref int next, ref int exit, ref int resume, Exception error, ref List<string> files, ref string joined, ref object separator, CodeIDEBaseComponent component)
        {
            joined = null;
            exit = 1;
            resume = 136;
            return default(string);
        }
        private static bool LocationFormatter(ref int next, ref int exit, ref int resume)
        {
            bool result = false;
            exit = 0;
            return result;
        }
        private static void setDelegategetCategory(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent component)
        {
            // A missing document editor (for example during shutdown) skips the UI update.
            GH_DocumentEditor documentEditor = global::Grasshopper.Instances.DocumentEditor;
            if (documentEditor == null)
            {
                exit = 0;
                return;
            }
            // Invoke marshals the call onto the UI thread, because the caller may be a background
            // task.
            documentEditor.Invoke(new Action(component.setBinderReleasePointer));
            exit = 0;
        }
        private static void HasVarArgsInternalElementTypeE(ref int next, ref int exit, ref int resume, Exception error, ref string folder, ref object lockObject, ref string[] files, ref int count, ref GetOrCreateEventRegistrationTokenTableGetTypeAndMethodNameFromSoapAction filter, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception innerError, CodeIDEBaseComponent component)
        {
            int result = (pathIndex < paths.Length ? 1 : 0) * -8 + 110;
            next = result;
        }
        private static void getActivationArgumentsAbstract(ref int next, ref int exit, ref int resume, Exception error, ref object lockObject, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception innerError, CodeIDEBaseComponent component)
        {
            // Clears cached state when settings cannot be read, so stale code is not run.
            component.IRuntimeFieldInfoControlPolicy = null;
            component.ScriptCode = null;
            component.SoapTypemillisecondsTimeout(true);
            exit = 6;
            resume = 205;
        }
        private static void PermissionTypeGetRectArray(ref int next, ref int exit, ref int resume, Exception error, ref string folder, ref object lockObject, ref string[] files, ref int count, ref GetOrCreateEventRegistrationTokenTableGetTypeAndMethodNameFromSoapAction filter, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception innerError, CodeIDEBaseComponent component)
        {
            bytes = File.ReadAllBytes(path);
            component.ASMNAMEIsAttached.Add(new FileContentInfo
            {
                FileName = fileName,
                IsBinary = true,
                TextContent = null,
                BinaryContent = bytes,
                RelativePath = relativePath,
                LastModified = File.GetLastWriteTimeUtc(path)
            });
            // Binary entries leave through the finally region, then resume the loop at 108.
            count = count + 1;
            exit = 5;
            resume = 108;
        }
        private static void EnumNestedTypesSpinUntil(ref int next, ref int exit, ref int resume, ref BadSignatureWmiGuidObject closure, ref object lockObject, ref string folder, CodeIDEBaseComponent component)
        {
            // A failed running check goes to 181 and skips starting the watcher.
            int result = (component.GetDoubleSetApplicationRunningState() ? 0 : 1) * 1 + 180;
            next = result;
        }
        private static void setOrderMajorVersion(ref int next, ref int exit, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo file, ref object lockObject, ref string oldName, ref string newFileName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            // A missing renamed file goes to 79 to be written. An existing one goes to 78 for the
            // timestamp check.
            int result = (File.Exists(renamedPath) ? 0 : 1) * 1 + 78;
            next = result;
        }
        private static bool IMapgetIsNotSerialized(ref int next, ref int exit, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
        {
            // MoveNext true gives 149, which opens the file; false gives 155, which ends the
            // probe.
            int result = (files.MoveNext() ? 1 : 0) * -6 + 155;
            next = result;
            return default(bool);
        }
        private static void ResolveNamespaceChars(ref int next, ref int exit, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo file, ref object lockObject, ref string oldName, ref string newFileName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            // A renamed file whose disk copy is newer goes to 95 and is skipped, otherwise to 79.
            // This protects edits made outside.
            int result = (File.GetLastWriteTimeUtc(renamedPath) > file.LastModified ? 1 : 0) * 16 + 79;
            next = result;
        }
        private static string EventProviderBinaryMethodCallMessage(ref int next, ref int exit, ref int resume, ref string[] parts, ref int index, ref string value, string text)
        {
            // Each '|' part is split on ';', each piece is mapped, and the first one that passes
            // the test becomes the value.
            value = parts[index].Split(';', StringSplitOptions.None)
                .Select(simpleBodySourceException.SecurityDocumentIIDIEnumSTOREDEPLOYMENTMETADATAPROPERTY ?? (simpleBodySourceException.SecurityDocumentIIDIEnumSTOREDEPLOYMENTMETADATAPROPERTY = new Func<string, string>(simpleBodySourceException.BuiltinAccountOperatorsSidSafeArrayUserDefinedSubType.ReadArrayTriggersActivityTracking)))
                .FirstOrDefault(simpleBodySourceException.EqualToSymAddressKind ?? (simpleBodySourceException.EqualToSymAddressKind = new Func<string, bool>(simpleBodySourceException.BuiltinAccountOperatorsSidSafeArrayUserDefinedSubType.OpenBaseKeyReferenceIdentity)));
            // A blank value goes to 294 to try the next part; any other value goes to 293.
            int result = (string.IsNullOrWhiteSpace(value) ? 1 : 0) * 1 + 293;
            next = result;
            return default(string);
        }
        private static void setIsApplicationTrustedToRunCLRIKeyValuePairImpl(ref int next, ref int exit, ref int resume, ref string folder, ref PrivateBinPathValueUpdateTimer snapshot, CodeIDEBaseComponent component)
        {
            // Runs after each solve to check folder dependencies.
            component.AfterSolveInstance();
            folder = component.GetScriptFolderPath();
            component.GetIDispatchForObjectTimeout();
            bool hasProject = IAPPIDAUTHORITYAREREFERENCESEQUALFLAGSCreateConstructionReturnMessage.XmlElementNameAllowEventSourceOverride(folder);
            // A pending restore flag forces a restore even when the folder check says none is
            // needed. The flag is cleared below, so the forced restore happens once.
            bool needsRestore = component.HostProtectionResourceAll || LargestWindowWidthCBC.ScheduledExclusiveFORMATFLAGS(folder);
            snapshot = null;
            if (needsRestore)
            {
                // The snapshot is taken before the folder is changed, so it reflects the old
                // state.
                snapshot = LargestWindowWidthCBC.IExpandoIChannelSender(component, folder);
                LargestWindowWidthCBC.IContextAttributeCheckValueCreatePermission(folder);
                component.HostProtectionResourceAll = false;
            }
            IAPPIDAUTHORITYAREREFERENCESEQUALFLAGSCreateConstructionReturnMessage.BuiltinRemoteDesktopUsersSidContractInvariantMethodAttribute(component, folder, component.AgentSnapshotRuntimeName, snapshot, component.AgentSnapshotRuntimeInfo);
            // With no project the next step is 269 (create); with a project it is 268.
            int result = (hasProject ? 0 : 1) * 1 + 268;
            next = result;
        }
        private static bool AsyncWaitHandleTimeout(ref int next, ref int exit, ref int resume, Exception error, ref string guidText, ref object lockObject, ref Guid guid, ref int count, ref int index, ref DefaultInterpolatedStringHandler key1, ref string fileName, ref string relativePath, ref DateTime modified, ref bool isBinary, ref DefaultInterpolatedStringHandler key2, ref DefaultInterpolatedStringHandler key3, ref DefaultInterpolatedStringHandler key4, ref DefaultInterpolatedStringHandler key5, ref byte[] bytes, ref Exception innerError, ref DefaultInterpolatedStringHandler key6, ref string text, ref string ideId, GH_IReader reader, CodeIDEBaseComponent component)
        {
            // Runs before the base Read, so that call sees the prepared state.
            component.TokenRestrictedDeviceGroupsUppercaseLetter();
            bool result = component.ReadThroughBase(reader);
            exit = 0;
            return result;
        }
        private static void SyncStreamMethodDef(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent component)
        {
            component.SafeLocalAllocHandlegetFrameworkDisplayName = component.ZeroFreeGlobalAllocUnicodeUnpinDeployment();
            exit = 0;
        }
        private static bool AssemblyNamegetPkcs(ref int next, ref int exit, ref int resume, ref string value, CodeIDEBaseComponent component)
        {
            component.SafeLocalAllocHandlegetFrameworkDisplayName = value;
            bool result = true;
            exit = 0;
            return result;
        }
        private static void DictionaryNodeSecurityObjectToXmlString(ref int next, ref int exit, ref int resume, ref APPXFLAGSAPPXMASKFileStatusFlags ideList, ref object lockObject, CodeIDEBaseComponent component)
        {
            component.AsyncDelegateGetMethodToken(ideList);
            // The editor list is applied first. The settings-path test then goes to 261 when the
            // path is empty and to 258 otherwise.
            int result = (string.IsNullOrEmpty(component.setInitializationFlagsSmuggledMethodCallMessage) ? 1 : 0) * 3 + 258;
            next = result;
        }
        private static void GacInstalledsetShadowCopyDirectories(ref int next, ref int exit, ref int resume, ref APPXFLAGSAPPXMASKFileStatusFlags ideList, ref object lockObject, CodeIDEBaseComponent component)
        {
            // A failing check goes to 264, a passing one to 263.
            int result = (component.GetNextSelectorSoapEntities() ? 0 : 1) * 1 + 263;
            next = result;
        }
        private static bool AsAnyNativeName(ref int next, ref int exit, ref int resume)
        {
            bool result = false;
            exit = 0;
            return result;
        }
        private static void PinnableBufferCacheSystemAclPresent(ref int next, ref int exit, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo file, ref object lockObject, ref string oldName, ref string newFileName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            next = 95;
        }
        private static string IsRunningDenySetInstance(ref int next, ref int exit, ref int resume, ref string[] parts, ref int index, ref string value, string text)
        {
            string result = string.Empty;
            exit = 0;
            return result;
        }
        private static void SpecificCulturesPropertyType(ref int next, ref int exit, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo file, ref object lockObject, ref string oldName, ref string newFileName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            // String.Replace changes every occurrence of the old name, including ones inside
            // longer identifiers or comments. An empty old name would make Replace throw.
            content = file.TextContent.Replace(oldName, component.GetComponentIdentifier);
            File.WriteAllText(renamedPath, content);
            next = 95;
        }
        private static bool IDelayEvaluatedEvidenceRemotingTrace(ref int next, ref int exit, ref int resume, ref string value, CodeIDEBaseComponent component)
        {
            bool result = false;
            exit = 0;
            return result;
        }
        private static void StoreCategoryInstanceEnumerationSubOvf(ref int next, ref int exit, ref int resume, Exception error, ref string folder, ref object lockObject, ref string[] files, ref int count, ref GetOrCreateEventRegistrationTokenTableGetTypeAndMethodNameFromSoapAction filter, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception innerError, CodeIDEBaseComponent component)
        {
            exit = 0;
        }
        private static bool DecoderExceptionFallbackgetIsCompatibilityBehaviorDefined(ref int next, ref int exit, ref int resume, Exception error, ref bool same, ref string first, ref string second)
        {
            bool result = false;
            exit = 0;
            return result;
        }
        private static void getCurrencyNegativePatternExceptionObject(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent component)
        {
            // Sets custom attributes, so mouse handling is done by the nested attribute class.
            component.m_attributes = new GHVScodeCSComponentAttribute(component);
            exit = 0;
        }
        private static void GetBytesArgRegKeyDelHive(ref int next, ref int exit, ref int resume, ref string folder, ref object lockObject, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
        {
            // An existing watcher goes to 176, a missing one to 177.
            int result = (component.GetMinuteThaiBuddhistEra != null ? 0 : 1) * 1 + 176;
            next = result;
        }
        private static void FORMATFLAGSInTypeMask(ref int next, ref int exit, ref int resume, ref string[] files, ref int index, ref string fileName, ref FileInfo info, ref double sizeMb, ref DefaultInterpolatedStringHandler message, ref object lockObject, CodeIDEBaseComponent component)
        {
            index = index + 1;
            // Moves to the next file; the loop ends at 117.
            int result = (index < files.Length ? 1 : 0) * -5 + 117;
            next = result;
        }
        private static void NullAuthorityProcArch(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent component)
        {
            // A running editor process goes to 219 to be closed; with none the next step is 220.
            int result = (component.IMessageSinkQ != null ? 0 : 1) * 1 + 219;
            next = result;
        }
        private static void RemotingSurrogateSelectorIsFlowSuppressed(ref int next, ref int exit, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo file, ref object lockObject, ref string oldName, ref string newFileName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            // Binary entries go to 92, text entries to 90.
            int result = (file.IsBinary ? 1 : 0) * 2 + 90;
            next = result;
        }
        private static void WindowsUserClaimgetLanguageVendor(ref int next, ref int exit, ref int resume, ref string folder, ref bool hasProject, ref bool needsRestore, ref PrivateBinPathValueUpdateTimer snapshot, CodeIDEBaseComponent component)
        {
            IAPPIDAUTHORITYAREREFERENCESEQUALFLAGSCreateConstructionReturnMessage.BuiltinRemoteDesktopUsersSidContractInvariantMethodAttribute(component, folder, component.AgentSnapshotRuntimeName, snapshot, component.AgentSnapshotRuntimeInfo);
            // With no project the next step is 213, with a project 212.
            int result = (hasProject ? 0 : 1) * 1 + 212;
            next = result;
        }
        private static bool BlockgetAbbreviatedMonthNames(ref int next, ref int exit, ref int resume, Exception error, ref bool same, ref string first, ref string second)
        {
            bool result = same;
            exit = 0;
            return result;
        }
        private static bool GetLastWriteTimeUtcsetApartmentState(ref int next, ref int exit, ref int resume, ref DateTime modified, ref object lockObject, CodeIDEBaseComponent component)
        {
            bool result = false;
            exit = 0;
            return result;
        }
        private static bool TOKENSTATISTICSInvalidCultureId(ref int next, ref int exit, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
        {
            // Only watched files that currently exist are probed for locks.
            files = component.GetScriptWatcherFiles()
                .Where(XorAllFlags.DayOfYearRegistryValueOptions ?? (XorAllFlags.DayOfYearRegistryValueOptions = new Func<string, bool>(File.Exists)))
                .GetEnumerator();
            next = 148;
            return default(bool);
        }
        private static Process AsCyExecutionAndPublication(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent component, string ideId, string filePath)
        {
            component.EnsureScriptFiles();
            // A missing watcher goes to 240 and is started before launch.
            int result = (component.GetMinuteThaiBuddhistEra == null ? 0 : 1) * 1 + 240;
            next = result;
            return default(Process);
        }
        private static void AltDirectorySeparatorCharTrimEnd(ref int next, ref int exit, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo file, ref object lockObject, ref string oldName, ref string newFileName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            folder = component.GetScriptFolderPath();
            // The List enumerator is a struct passed by ref. Copying it would reset or fork the
            // iteration.
            enumerator = component.ASMNAMEIsAttached.GetEnumerator();
            next = 73;
        }
        private static void GetPartitionsEntryPointEntryFieldId(ref int next, ref int exit, ref int resume, ref string folder, ref PrivateBinPathValueUpdateTimer snapshot, CodeIDEBaseComponent component)
        {
            // Finishes dependency setup for the folder.
            IAPPIDAUTHORITYAREREFERENCESEQUALFLAGSCreateConstructionReturnMessage.NotSupportedExceptionOnNext(folder);
            exit = 0;
        }
        private static void MultiDomainHostGetTypeLibName(ref int next, ref int exit, ref int resume, Exception error, ref string folder, ref object lockObject, ref string[] files, ref int count, ref GetOrCreateEventRegistrationTokenTableGetTypeAndMethodNameFromSoapAction filter, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string fileName, ref string relativePath, ref string text, ref byte[] bytes, ref Exception innerError, CodeIDEBaseComponent component)
        {
            exit = 0;
        }
        private static string getFullTypeNameReadBufferAsyncd(ref int next, ref int exit, ref int resume, ref string[] parts, ref int index, ref string value, string text)
        {
            string result = string.Empty;
            exit = 0;
            return result;
        }
        private static bool CheckSubTreeReadPermissionRectArray(ref int next, ref int exit, ref int resume, Exception error, ref object lockObject, ref Guid guid, ref string[] files, ref string folder, ref int index, ref FileContentInfo file, ref DefaultInterpolatedStringHandler key1, ref DefaultInterpolatedStringHandler key2, ref DefaultInterpolatedStringHandler key3, ref DefaultInterpolatedStringHandler key4, ref DefaultInterpolatedStringHandler key5, ref DefaultInterpolatedStringHandler key6, ref DefaultInterpolatedStringHandler key7, ref DefaultInterpolatedStringHandler key8, ref DefaultInterpolatedStringHandler key9, ref DefaultInterpolatedStringHandler key10, ref Exception innerError, ref int count, ref GetOrCreateEventRegistrationTokenTableGetTypeAndMethodNameFromSoapAction filter, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string fileName, ref string relativePath, ref DefaultInterpolatedStringHandler key11, ref string text, ref DefaultInterpolatedStringHandler key12, ref DefaultInterpolatedStringHandler key13, ref DefaultInterpolatedStringHandler key14, ref DefaultInterpolatedStringHandler key15, ref DefaultInterpolatedStringHandler key16, ref byte[] bytes, ref DefaultInterpolatedStringHandler key17, ref DefaultInterpolatedStringHandler key18, ref DefaultInterpolatedStringHandler key19, ref DefaultInterpolatedStringHandler key20, ref Exception fileError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            // Loop guard for the save loop: continue at 23 or end at 30.
            int result = (index < component.ASMNAMEIsAttached.Count ? 1 : 0) * -7 + 30;
            next = result;
            return default(bool);
        }
        private static bool FormatDecimalThaiBuddhistEra(ref int next, ref int exit, ref int resume, Exception error, ref string guidText, ref object lockObject, ref Guid guid, ref int count, ref int index, ref DefaultInterpolatedStringHandler key1, ref string fileName, ref string relativePath, ref DateTime modified, ref bool isBinary, ref DefaultInterpolatedStringHandler key2, ref DefaultInterpolatedStringHandler key3, ref DefaultInterpolatedStringHandler key4, ref DefaultInterpolatedStringHandler key5, ref byte[] bytes, ref Exception innerError, ref DefaultInterpolatedStringHandler key6, ref string text, ref string ideId, GH_IReader reader, CodeIDEBaseComponent component)
        {
            bool result = component.ReadThroughBase(reader);
            exit = 0;
            return result;
        }
        private static void InterfaceImplementedInVersionAttributeCdecl(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent component, GH_Document document)
        {
            component.EndAllProcess();
            component.RemovedFromDocument(document);
            exit = 0;
        }
        private static void PentityDeclAmbiguousMatchException(ref int next, ref int exit, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo file, ref object lockObject, ref string oldName, ref string newFileName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            exit = 0;
        }
        private static string NormalizationFormNeutralCultures(ref int next, ref int exit, ref int resume, Exception error, ref OpenFileDialog dialog, ref string selectedPath, string filter, string title)
        {
            int result = (dialog != null ? 0 : 1) * 1 + 249;
            next = result;
            return default(string);
        }
        private static void AreAuditRulesProtectedGreen(ref int next, ref int exit, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo file, ref object lockObject, ref string oldName, ref string newFileName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            // Null bytes go to 95 and are skipped; present bytes go to 84 to be written.
            int result = (file.BinaryContent != null ? 0 : 1) * 11 + 84;
            next = result;
        }
        private static void GuaranteesTimeSpanStyles(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent component)
        {
            // Turning events off before Dispose stops callbacks from arriving while the watcher is
            // torn down.
            component.GetMinuteThaiBuddhistEra.EnableRaisingEvents = false;
            component.GetMinuteThaiBuddhistEra.Dispose();
            component.GetMinuteThaiBuddhistEra = null;
            int result = (component.RemoveMemberNotYetChecked != null ? 0 : 1) * 1 + 217;
            next = result;
        }
        private static void getCanBeCanceledgetIsFlowSuppressed(ref int next, ref int exit, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo file, ref object lockObject, ref string oldName, ref string newFileName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            File.WriteAllText(targetPath, file.TextContent);
            next = 95;
        }
        private static void BinaryMethodReturnMessageSortedListEnumerator(ref int next, ref int exit, ref int resume, Exception error, ref object lockObject, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception innerError, CodeIDEBaseComponent component)
        {
            json = File.ReadAllText(settingsPath);
            // An empty or whitespace file goes to 195 (8 + 187) without parsing; any other content
            // goes to 187.
            int result = (string.IsNullOrWhiteSpace(json) ? 1 : 0) * 8 + 187;
            next = result;
        }
        private static string setExecutionOemClear(ref int next, ref int exit, ref int resume, ref string[] parts, ref int index, ref string value, string text)
        {
            int result = (index < parts.Length ? 1 : 0) * -4 + 296;
            next = result;
            return default(string);
        }
        private static string getDebuggingFlagsINVOCATIONFLAGSNONWPFXAPI(ref int next, ref int exit, ref int resume, Exception error, ref OpenFileDialog dialog, ref string selectedPath, string filter, string title)
        {
            exit = 5;
            return default(string);
        }
        private static bool setCurrencyGroupSeparatorAreAccessRulesProtected(ref int next, ref int exit, ref int resume)
        {
            bool result = false;
            exit = 0;
            return result;
        }
        private static void ISubcategoryMembershipEntryExceptionMessage(ref int next, ref int exit, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo file, ref object lockObject, ref string oldName, ref string newFileName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            // A missing target goes to 89 to be written; an existing one goes to 88 for the
            // timestamp check.
            int result = (File.Exists(targetPath) ? 0 : 1) * 1 + 88;
            next = result;
        }
        private static Process ISCIIEncodinggetDate(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent component, string ideId, string filePath)
        {
            component.TokenRestrictedDeviceGroupsUppercaseLetter();
            Process process = ClosegrfMode.DefineUnmanagedResourceStartNoGCRegionStatus(component, ideId, filePath);
            exit = 0;
            return process;
        }
        private static string EnumUIntTypeInfoColorMask(ref int next, ref int exit, ref int resume, Exception error, ref OpenFileDialog dialog, ref string selectedPath, string filter, string title)
        {
            dialog.Dispose();
            exit = 5;
            return default(string);
        }
        private static bool GenerateKeyExplicitThis(ref int next, ref int exit, ref int resume, ref string filePath, CodeIDEBaseComponent component, string path)
        {
            filePath = component.GetScriptFilePath();
            // Tests whether the given path refers to the main script file.
            bool result = TextWriterIsInherited(path, filePath);
            exit = 0;
            return result;
        }
        private static void SuccessfulAccessTypeConstructorName(ref int next, ref int exit, ref int resume, ref string folder, ref bool hasProject, ref bool needsRestore, ref PrivateBinPathValueUpdateTimer snapshot, CodeIDEBaseComponent component)
        {
            exit = 0;
        }
        private static void GetDynamicPartitionswParamFlags(ref int next, ref int exit, ref int resume, Exception error, ref object lockObject, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception innerError, CodeIDEBaseComponent component)
        {
            // A null document goes to 194 and skips Dispose.
            int result = (document != null ? 0 : 1) * 1 + 193;
            next = result;
        }
        private static void setIgnorePersistedDecisionLdfld(ref int next, ref int exit, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo file, ref object lockObject, ref string oldName, ref string newFileName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            // Text entries go to 95 here; binary entries go to 83.
            int result = (file.IsBinary ? 0 : 1) * 12 + 83;
            next = result;
        }
        private static void GetSwitchPosition(ref int next, ref int exit, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo file, ref object lockObject, ref string oldName, ref string newFileName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            // The target keeps the stored relative subfolder and file name.
            targetPath = Path.Combine(folder, file.RelativePath, file.FileName);
            // Entries that would resolve outside the folder are skipped.
            if (!IsPathInsideFolder(folder, targetPath))
            {
                next = 95;
                return;
            }
            // If the directory exists the next step is 87, otherwise 86.
            int result = (Directory.Exists(Path.GetDirectoryName(targetPath)) ? 1 : 0) * 1 + 86;
            next = result;
        }
        private static string ControlAppDomainCurrencyGroupSeparator(ref int next, ref int exit, ref int resume, Exception error, ref OpenFileDialog dialog, ref string selectedPath, string filter, string title)
        {
            dialog = new OpenFileDialog();
            next = 245;
            return default(string);
        }
        private static void setPercentPositivePatternAddField(ref int next, ref int exit, ref int resume, ref string folder, ref bool hasProject, ref bool needsRestore, ref PrivateBinPathValueUpdateTimer snapshot, CodeIDEBaseComponent component)
        {
            // Takes a snapshot and restores it, then clears the pending flag so the restore is not
            // repeated.
            snapshot = LargestWindowWidthCBC.IExpandoIChannelSender(component, folder);
            LargestWindowWidthCBC.IContextAttributeCheckValueCreatePermission(folder);
            component.HostProtectionResourceAll = false;
            IAPPIDAUTHORITYAREREFERENCESEQUALFLAGSCreateConstructionReturnMessage.BuiltinRemoteDesktopUsersSidContractInvariantMethodAttribute(component, folder, component.AgentSnapshotRuntimeName, snapshot, component.AgentSnapshotRuntimeInfo);
            int result = (hasProject ? 0 : 1) * 1 + 212;
            next = result;
        }
        private static bool GetLineNumberFUNCFLAGFSOURCE(ref int next, ref int exit, ref int resume, Exception error, ref string guidText, ref object lockObject, ref Guid guid, ref int count, ref int index, ref DefaultInterpolatedStringHandler key1, ref string fileName, ref string relativePath, ref DateTime modified, ref bool isBinary, ref DefaultInterpolatedStringHandler key2, ref DefaultInterpolatedStringHandler key3, ref DefaultInterpolatedStringHandler key4, ref DefaultInterpolatedStringHandler key5, ref byte[] bytes, ref Exception innerError, ref DefaultInterpolatedStringHandler key6, ref string text, ref string ideId, GH_IReader reader, CodeIDEBaseComponent component)
        {
            // A blank stored editor id goes to 56; a set one goes to 55.
            int result = (string.IsNullOrWhiteSpace(ideId) ? 1 : 0) * 1 + 55;
            next = result;
            return default(bool);
        }
        private static string getAppendsetFrameworkDisplayName(ref int next, ref int exit, ref int resume, ref string text, ref ReadOnlySpan<char> prefix, ref ReadOnlySpan<char> suffix, ref object lockObject, ref Guid guid, CodeIDEBaseComponent component)
        {
            int result = ((component.setInitializationFlagsSmuggledMethodCallMessage.Length > 0 ? 1 : 0) + -1) * -1 * 1 + 17;
            next = result;
            return default(string);
        }
        private static void getFallbackgetBigEndianUnicode(ref int next, ref int exit, ref int resume, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            exit = 6;
            resume = 229;
        }
        private static bool AddAttributeTrimToSize(ref int next, ref int exit, ref int resume, Exception error, ref bool same, ref string first, ref string second)
        {
            // Compares the two full paths ignoring case, the same rule as for Windows paths.
            same = string.Equals(first, second, StringComparison.OrdinalIgnoreCase);
            exit = 4;
            resume = 131;
            return default(bool);
        }
        private static void VTCARRAYFNonBrowsable(ref int next, ref int exit, ref int resume, Exception error, ref object lockObject, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception innerError, CodeIDEBaseComponent component)
        {
            next = 198;
        }
        private static void APPXFLAGSINITIALIZEDReleaseSharedStringMaker(ref int next, ref int exit, ref int resume, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            int result = (string.IsNullOrEmpty(component.setInitializationFlagsSmuggledMethodCallMessage) ? 0 : 1) * 1 + 226;
            next = result;
        }
        private static bool getParentWindowHandleObsoleteAttribute(ref int next, ref int exit, ref int resume, Exception error, ref object lockObject, ref Guid guid, ref string[] files, ref string folder, ref int index, ref FileContentInfo file, ref DefaultInterpolatedStringHandler key1, ref DefaultInterpolatedStringHandler key2, ref DefaultInterpolatedStringHandler key3, ref DefaultInterpolatedStringHandler key4, ref DefaultInterpolatedStringHandler key5, ref DefaultInterpolatedStringHandler key6, ref DefaultInterpolatedStringHandler key7, ref DefaultInterpolatedStringHandler key8, ref DefaultInterpolatedStringHandler key9, ref DefaultInterpolatedStringHandler key10, ref Exception innerError, ref int count, ref GetOrCreateEventRegistrationTokenTableGetTypeAndMethodNameFromSoapAction filter, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string fileName, ref string relativePath, ref DefaultInterpolatedStringHandler key11, ref string text, ref DefaultInterpolatedStringHandler key12, ref DefaultInterpolatedStringHandler key13, ref DefaultInterpolatedStringHandler key14, ref DefaultInterpolatedStringHandler key15, ref DefaultInterpolatedStringHandler key16, ref byte[] bytes, ref DefaultInterpolatedStringHandler key17, ref DefaultInterpolatedStringHandler key18, ref DefaultInterpolatedStringHandler key19, ref DefaultInterpolatedStringHandler key20, ref Exception fileError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            // An empty file list goes to 22; a non-empty one goes to 31.
            int result = (files.Length == 0 ? 0 : 1) * 9 + 22;
            next = result;
            return default(bool);
        }
        private static void GetActivationFactoryLoadHint(ref int next, ref int exit, ref int resume, ref APPXFLAGSAPPXMASKFileStatusFlags ideList, ref object lockObject, CodeIDEBaseComponent component)
        {
            component.SoapTypemillisecondsTimeout(false);
            // The status update runs first; the pending-state test then goes to 265 or 266.
            int result = (component.IRuntimeFieldInfoControlPolicy == null ? 0 : 1) * 1 + 265;
            next = result;
        }
        private static void WinRTTypeNameConverterDateTimeKind(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent component)
        {
            component.SoapTypemillisecondsTimeout(true);
            exit = 0;
        }
        private static void GetExpirationDateStringISTOREBINDREFERENCETOASSEMBLYFLAGFORCELIBRARYSEMANTICS(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent component, GH_Document document)
        {
            // A fresh runtime GUID is assigned when the component is first added, so copies do not
            // share an identity.
            component.RuntimeGuid = Guid.NewGuid();
            component.Message = component.ScriptName;
            component.AddedToDocument(document);
            component.setTreatControlCAsInputStringTypeInfo();
            exit = 0;
        }
        private static void SubjectSetDeploymentMetadata(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent component)
        {
            // Events are turned off before Dispose, for the same reason as for the change watcher.
            component.RemoveMemberNotYetChecked.EnableRaisingEvents = false;
            component.RemoveMemberNotYetChecked.Dispose();
            component.RemoveMemberNotYetChecked = null;
            int result = (component.IMessageSinkQ != null ? 0 : 1) * 1 + 219;
            next = result;
        }
        private static Process setOrderLeaseLifeTimeServiceProperty(ref int next, ref int exit, ref int resume, ref string ideId, ref object lockObject, ref string command, ref string arguments, ref DefaultInterpolatedStringHandler message, CodeIDEBaseComponent component, string filePath)
        {
            exit = 0;
            return null;
        }
        private static void EventSourceCreatedEventArgsgetCurrentThread(ref int next, ref int exit, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo file, ref object lockObject, ref string oldName, ref string newFileName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            int result = (file.IsBinary ? 0 : 1) * 2 + 93;
            next = result;
        }
        private static string SetMessageCtrlgetEndInvokeCalled(ref int next, ref int exit, ref int resume, Exception error, ref List<string> files, ref string joined, ref object separator, CodeIDEBaseComponent component)
        {
            char[] separatorChars = new char[1];
            separator = separatorChars;
            separatorChars[0] = (char)(18u ^ 24u);
            joined = string.Join(new string(separatorChars), files);
            exit = 1;
            resume = 136;
            return default(string);
        }
        private static bool getDigestValuesetRenewOnCallTime(ref int next, ref int exit, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
        {
            files.Dispose();
            exit = 4;
            return default(bool);
        }
        private static bool getTotalSizeIsWindowsIdentityFlowSuppressed(ref int next, ref int exit, ref int resume, Exception error, ref string guidText, ref object lockObject, ref Guid guid, ref int count, ref int index, ref DefaultInterpolatedStringHandler key1, ref string fileName, ref string relativePath, ref DateTime modified, ref bool isBinary, ref DefaultInterpolatedStringHandler key2, ref DefaultInterpolatedStringHandler key3, ref DefaultInterpolatedStringHandler key4, ref DefaultInterpolatedStringHandler key5, ref byte[] bytes, ref Exception innerError, ref DefaultInterpolatedStringHandler key6, ref string text, ref string ideId, GH_IReader reader, CodeIDEBaseComponent component)
        {
            component.TypesAlwaysRTSpecialName = ideId;
            // A non-blank id goes to 58, a blank one to 57.
            int result = (string.IsNullOrWhiteSpace(component.TypesAlwaysRTSpecialName) ? 0 : 1) * 1 + 57;
            next = result;
            return default(bool);
        }
        private static Process getObservedGetBits(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent component, string ideId, string filePath)
        {
            exit = 0;
            return null;
        }
        private static void MemoryFailPointerr(ref int next, ref int exit, ref int resume, ref string folder, ref PrivateBinPathValueUpdateTimer snapshot, CodeIDEBaseComponent component)
        {
            exit = 0;
        }
        private static void COMServerRuntimeVersionExceptionInfo(ref int next, ref int exit, ref int resume, Exception error, ref object lockObject, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception innerError, CodeIDEBaseComponent component)
        {
            exit = 6;
            resume = 204;
        }
        private static void COMServerTypeLibraryNeutralCultures(ref int next, ref int exit, ref int resume, ref APPXFLAGSAPPXMASKFileStatusFlags ideList, ref object lockObject, CodeIDEBaseComponent component)
        {
            // Pending state goes to 262, none to 264.
            int result = (component.IRuntimeFieldInfoControlPolicy != null ? 0 : 1) * 2 + 262;
            next = result;
        }
        private static void ReadOnlyArrayAttributeRsaKeyValue(ref int next, ref int exit, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo file, ref object lockObject, ref string oldName, ref string newFileName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            // Creates any missing subfolders of the target before writing.
            Directory.CreateDirectory(Path.GetDirectoryName(renamedPath));
            int result = (File.Exists(renamedPath) ? 0 : 1) * 1 + 78;
            next = result;
        }
        private static void CategoryMembershipDataEntryAgePendingBuffersResults(ref int next, ref int exit, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo file, ref object lockObject, ref string oldName, ref string newFileName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            // Writes the bytes, then advances the enumerator: true loops to 74, false ends at 96.
            File.WriteAllBytes(targetPath, file.BinaryContent);
            int result = (enumerator.MoveNext() ? 1 : 0) * -22 + 96;
            next = result;
        }
        private static void setVolumeLabelgetMutex(ref int next, ref int exit, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo file, ref object lockObject, ref string oldName, ref string newFileName, ref string renamedPath, ref string content, ref string targetPath, CodeIDEBaseComponent component)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(targetPath));
            int result = (File.Exists(targetPath) ? 0 : 1) * 1 + 88;
            next = result;
        }
        private static void MultiProducerMultiConsumerQueueSetExceptions(ref int next, ref int exit, ref int resume, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            component.DocumentContextChanged(document, context);
            exit = 0;
        }
        private static bool LightSetActivityId(ref int next, ref int exit, ref int resume, Exception error, ref bool same, ref string first, ref string second)
        {
            // Both paths are made absolute before comparing. "a\..\b.cs" and "b.cs" therefore
            // compare equal.
            first = Path.GetFullPath(first);
            second = Path.GetFullPath(second);
            exit = 4;
            resume = 130;
            return default(bool);
        }
        private static void CategoryMembershipDataDescriptionArgIterator(ref int next, ref int exit, ref int resume, Exception error, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
        {
            exit = 6;
            resume = 229;
        }
        private static bool ClientReceiveStoreDeploymentMetadataEnumeration(ref int next, ref int exit, ref int resume, Exception error, ref string guidText, ref object lockObject, ref Guid guid, ref int count, ref int index, ref DefaultInterpolatedStringHandler key1, ref string fileName, ref string relativePath, ref DateTime modified, ref bool isBinary, ref DefaultInterpolatedStringHandler key2, ref DefaultInterpolatedStringHandler key3, ref DefaultInterpolatedStringHandler key4, ref DefaultInterpolatedStringHandler key5, ref byte[] bytes, ref Exception innerError, ref DefaultInterpolatedStringHandler key6, ref string text, ref string ideId, GH_IReader reader, CodeIDEBaseComponent component)
        {
            index = index + 1;
            // Next entry in the read loop: continue at 47, or end at 53.
            int result = (index < count ? 1 : 0) * -6 + 53;
            next = result;
            return default(bool);
        }
        private static void AssemblyReferenceDependentAssemblyEntryUnknownWrapper(ref int next, ref int exit, ref int resume, Exception error, ref getStripAfterObfuscationGetScopeProps closure, ref object lockObject, ref APPXFLAGSAPPXMASKFileStatusFlags ideList, ref ToolStripMenuItem menuItem, ref List<setIVOtherSymbol>.Enumerator entries, ref setIVOtherSymbol ide, ref KOREAMetadataSectionDependentOSData ideClosure, ref bool isChecked, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            // The enumerator is taken once, and the finally step at 1497 disposes it.
            entries = ideList.Entries.GetEnumerator();
            next = 64;
        }
        private static string LogAlwaysSubtract(ref int next, ref int exit, ref int resume, Exception error, ref List<string> files, ref string joined, ref object separator, CodeIDEBaseComponent component)
        {
            string result = joined;
            exit = 0;
            return result;
        }
        private static void ArrayTypeInfoPARAMFLAGFHASDEFAULT(ref int next, ref int exit, ref int resume)
        {
            exit = 0;
        }
        private static bool LogLevelSoapLanguage(ref int next, ref int exit, ref int resume, ref string value, CodeIDEBaseComponent component)
        {
            value = component.ZeroFreeGlobalAllocUnicodeUnpinDeployment();
            // A null value goes to 139, anything else to 140.
            int result = (value == null ? 0 : 1) * 1 + 139;
            next = result;
            return default(bool);
        }
        private static void FromCanceledWINFILEATTRIBUTEDATA(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent component, bool flag)
        {
            // Asks for a new solution so that outputs reflect the reloaded script.
            component.ExpireSolution(true);
            exit = 0;
        }
        private static void FPreDeclIdLoggerId(ref int next, ref int exit, ref int resume, ref object lockObject, APPXFLAGSAPPXMASKFileStatusFlags ideList, CodeIDEBaseComponent component)
        {
            // An empty editor list goes to 14, a non-empty one to 15.
            int result = (ideList.Entries.Count == 0 ? 0 : 1) * 1 + 14;
            next = result;
        }
        private static void ResolvedAssemblyFilesIsDefined(ref int next, ref int exit, ref int resume, ref IRegistrationServicesCreateInstance closure, CodeIDEBaseComponent component, RenamedEventArgs args)
        {
            // A rename away from a watched name also counts. Old-name matches go to 287; otherwise
            // the step is 286.
            int result = (component.IsScriptWatcherFile(args.OldFullPath) ? 1 : 0) * 1 + 286;
            next = result;
        }
        private static void CrossContextDelegatestream(ref int next, ref int exit, ref int resume, ref APPXFLAGSAPPXMASKFileStatusFlags ideList, ref setIVOtherSymbol ide, ref string ideId, CodeIDEBaseComponent component)
        {
            exit = 0;
        }
        private static bool TimeZoneTokenInitializeSharedContext(ref int next, ref int exit, ref int resume, Exception error, ref bool same, ref string first, ref string second)
        {
            bool result = string.Equals(first, second, StringComparison.OrdinalIgnoreCase);
            exit = 0;
            return result;
        }
        private static Dictionary<string, object> LegalBlockSizesOffsetToStringData(ref int next, ref int exit, ref int resume)
        {
            exit = 0;
            return null;
        }
        private static void ReadChargetDefaultInterface(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent component)
        {
            component.SoapTypemillisecondsTimeout(true);
            exit = 0;
        }
        private static bool getExcludegetUserDomainName(ref int next, ref int exit, ref int resume, Exception error, ref object lockObject, ref Guid guid, ref string[] files, ref string folder, ref int index, ref FileContentInfo file, ref DefaultInterpolatedStringHandler key1, ref DefaultInterpolatedStringHandler key2, ref DefaultInterpolatedStringHandler key3, ref DefaultInterpolatedStringHandler key4, ref DefaultInterpolatedStringHandler key5, ref DefaultInterpolatedStringHandler key6, ref DefaultInterpolatedStringHandler key7, ref DefaultInterpolatedStringHandler key8, ref DefaultInterpolatedStringHandler key9, ref DefaultInterpolatedStringHandler key10, ref Exception innerError, ref int count, ref GetOrCreateEventRegistrationTokenTableGetTypeAndMethodNameFromSoapAction filter, ref string[] paths, ref int pathIndex, ref string path, ref string extension, ref string fileName, ref string relativePath, ref DefaultInterpolatedStringHandler key11, ref string text, ref DefaultInterpolatedStringHandler key12, ref DefaultInterpolatedStringHandler key13, ref DefaultInterpolatedStringHandler key14, ref DefaultInterpolatedStringHandler key15, ref DefaultInterpolatedStringHandler key16, ref byte[] bytes, ref DefaultInterpolatedStringHandler key17, ref DefaultInterpolatedStringHandler key18, ref DefaultInterpolatedStringHandler key19, ref DefaultInterpolatedStringHandler key20, ref Exception fileError, GH_IWriter writer, CodeIDEBaseComponent component)
        {
            path = paths[pathIndex];
            extension = Path.GetExtension(path);
            fileName = Path.GetFileName(path);
            relativePath = GetStandardSandboxIterator.getIsFlowSuppressedComDefaultInterfaceAttribute(folder, Path.GetDirectoryName(path));
            // Files that pass the filter go to 38, rejected ones to 33.
            int result = (filter.WindowsIdentityUnhandledExceptionEventHandler(folder, path) ? 1 : 0) * 5 + 33;
            next = result;
            return default(bool);
        }
        private static void AddAuditgetLoadedAssembly(ref int next, ref int exit, ref int resume, ref string folder, ref bool hasProject, ref bool needsRestore, ref PrivateBinPathValueUpdateTimer snapshot, CodeIDEBaseComponent component)
        {
            IAPPIDAUTHORITYAREREFERENCESEQUALFLAGSCreateConstructionReturnMessage.NotSupportedExceptionOnNext(folder);
            exit = 0;
        }
        private static Process FreeBSTRgetUniqueKeyContainerName(ref int next, ref int exit, ref int resume, CodeIDEBaseComponent component, string ideId, string filePath)
        {
            int result = (component.GetDoubleSetApplicationRunningState() ? 0 : 1) * 1 + 238;
            next = result;
            return default(Process);
        }
        private static void HexBinaryGetReturnValue(ref int next, ref int exit, ref int resume, ref APPXFLAGSAPPXMASKFileStatusFlags ideList, ref setIVOtherSymbol ide, ref string ideId, CodeIDEBaseComponent component)
        {
            // Resolves the stored id to an entry in the current list. A blank result goes to 12.
            ideId = ideList.GetChannelKeywordGetRuntimeInterfaceAsIntPtr(component.TypesAlwaysRTSpecialName);
            int result = (string.IsNullOrWhiteSpace(ideId) ? 1 : 0) * 1 + 11;
            next = result;
        }
        private static bool InterfaceMarshalerArraySingleObject(ref int next, ref int exit, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool locked, CodeIDEBaseComponent component)
        {
            exit = 3;
            resume = 154;
            return default(bool);
        }
        private static void IGetProxyTargetGetEraName(ref int next, ref int exit, ref int resume, Exception error, ref object lockObject, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception innerError, CodeIDEBaseComponent component)
        {
            component.ExpireSolution(true);
            exit = 6;
            resume = 205;
        }
        private static void GetOrAddgetExceptionFallback(ref int next, ref int exit, ref int resume, Exception error, ref getStripAfterObfuscationGetScopeProps closure, ref object lockObject, ref APPXFLAGSAPPXMASKFileStatusFlags ideList, ref ToolStripMenuItem menuItem, ref List<setIVOtherSymbol>.Enumerator entries, ref setIVOtherSymbol ide, ref KOREAMetadataSectionDependentOSData ideClosure, ref bool isChecked, CodeIDEBaseComponent component, ToolStripDropDown menu)
        {
            entries.Dispose();
            exit = 2;
        }

        protected partial class FileContentInfo
        {
            private static string getCookieOpenExisting(ref int next, ref int exit, ref int resume, FileContentInfo instance)
            {
                string result = instance.HebrewEraEventWaitHandleAccessRule;
                exit = 0;
                return result;
            }
            private static bool AppendCharGetNativeOverlappedState(ref int next, ref int exit, ref int resume, FileContentInfo instance)
            {
                bool result = instance.UnsafeOnCompletedImportAsItanium;
                exit = 0;
                return result;
            }
            private static void SponsorshipTimeoutEndOfString(ref int next, ref int exit, ref int resume, FileContentInfo instance, string value)
            {
                instance.ConcurrentBagTryPeekStealsRuntimeImageVersion = value;
                exit = 0;
            }
            private static DateTime RegistrationServicesGetRanges(ref int next, ref int exit, ref int resume, FileContentInfo instance)
            {
                DateTime result = instance.LookForThreadRegistrationClassContext;
                exit = 0;
                return result;
            }
            private static void DayAsReadOnly(ref int next, ref int exit, ref int resume, FileContentInfo instance, string value)
            {
                instance.HebrewEraEventWaitHandleAccessRule = value;
                exit = 0;
            }
            private static string CMSSECTIONIDASSEMBLYREFERENCESECTIONWinSecurityContext(ref int next, ref int exit, ref int resume, FileContentInfo instance)
            {
                string result = instance.ContravariantgetStandardName;
                exit = 2;
                return result;
            }
            private static void ProcessorArchitectureINTELSetWindowSize(ref int next, ref int exit, ref int resume, FileContentInfo instance, bool value)
            {
                instance.UnsafeOnCompletedImportAsItanium = value;
                exit = 0;
            }
            private static void GetLastAccessTimegetMembershipCondition(ref int next, ref int exit, ref int resume, FileContentInfo instance, byte[] value)
            {
                instance.HashSizeReadLine = value;
                exit = 0;
            }
            private static void EventWaitHandleSignatureDescription(ref int next, ref int exit, ref int resume, FileContentInfo instance, DateTime value)
            {
                instance.LookForThreadRegistrationClassContext = value;
                exit = 0;
            }
            private static byte[] getIsConstructorActivatorCache(ref int next, ref int exit, ref int resume, FileContentInfo instance)
            {
                byte[] result = instance.HashSizeReadLine;
                exit = 0;
                return result;
            }
            private static void GetPublicKeygetOSDescription(ref int next, ref int exit, ref int resume, FileContentInfo instance, string value)
            {
                instance.ContravariantgetStandardName = value;
                exit = 0;
            }
            private static string IRuntimeMethodInfoELEMDESC(ref int next, ref int exit, ref int resume, FileContentInfo instance)
            {
                string result = instance.ConcurrentBagTryPeekStealsRuntimeImageVersion;
                exit = 0;
                return result;
            }

            static FileContentInfo() => EnforceJapaneseEraYearRangesComImportAttribute();
        }

        public partial class GHVScodeCSComponentAttribute : GH_ComponentAttributes
        {
            private static GH_ObjectResponse SetFieldSymbolMethod(ref int next, ref int exit, ref int resume, ref CodeIDEBaseComponent owner, GHVScodeCSComponentAttribute instance)
            {
                owner = (CodeIDEBaseComponent)instance.Owner;
                owner.IMessageSinkQ = owner.getCallSiteActivationAttributesEncodingTable(owner.TypesAlwaysRTSpecialName, owner.GetScriptFilePath());
                exit = 0;
                return GH_ObjectResponse.Handled;
            }

            static GHVScodeCSComponentAttribute() => ForAllMetadataSectionDescriptionData();
        }

        [Serializable]
#endif

        private sealed partial class simpleBodySourceException
        {
            private static bool DelaygetControlPrincipal(ref int next, ref int exit, ref int resume, ref object lockObject, string value)
            {
                int result = ((value.Length > 2 ? 1 : 0) + -1) * -1 * 1 + 7;
                next = result;
                return default(bool);
            }
            private static void SetSignaturegetRandomlyGenerated(ref int next, ref int exit, ref int resume)
            {
                BuiltinAccountOperatorsSidSafeArrayUserDefinedSubType = new simpleBodySourceException();
                exit = 1;
            }
            private static string InternalEncoderBestFitFallbackIDLFLAGNONE(ref int next, ref int exit, ref int resume, string value)
            {
                string result = value.Trim();
                exit = 0;
                return result;
            }
            private static string getComparergetCurrentDomain(ref int next, ref int exit, ref int resume, string value)
            {
                string result = value;
                exit = 0;
                return result;
            }
            private static bool DecrementReferenceCountAppendAllText(ref int next, ref int exit, ref int resume, ref object lockObject, string value)
            {
                bool result = false;
                exit = 0;
                return result;
            }
        }

        private sealed partial class getStripAfterObfuscationGetScopeProps
        {
            private static void GetTagForElementSameProcess(ref int next, ref int exit, ref int resume, getStripAfterObfuscationGetScopeProps instance)
            {
                Properties.IdeLaunching.IdeLauncher.Default.ShowOptions(instance.NameCacheXDQ);
                exit = 0;
            }
            private static void getTextInfopromise(ref int next, ref int exit, ref int resume, getStripAfterObfuscationGetScopeProps instance)
            {
                Clipboard.SetText(Workspace.WorkspaceWriter.GetDisplayPath(instance.NameCacheXDQ.GetScriptFolderPath()));
                exit = 0;
            }
            private static void GetFactorySuppliedEvidencegetAppDomainInitializer(ref int next, ref int exit, ref int resume, getStripAfterObfuscationGetScopeProps instance)
            {
                Workspace.ScriptStateCache.ClearCachedState(instance.NameCacheXDQ.GetScriptFolderPath());
                instance.NameCacheXDQ.ResetState();
                exit = 0;
            }

            static getStripAfterObfuscationGetScopeProps() => AssemblyReferenceDependentAssemblyEntryThreadStateException();
        }

        private sealed partial class KOREAMetadataSectionDependentOSData
        {
            private static void GetManifestResourceInfoAccountDomainGuestsSid(ref int next, ref int exit, ref int resume, KOREAMetadataSectionDependentOSData instance)
            {
                instance.TrimToSizeTYPEFLAGFLICENSED.NameCacheXDQ.SelectedIdeId = instance.ChannelSchemeRuntimeReflectionExtensions.Id;
                instance.TrimToSizeTYPEFLAGFLICENSED.NameCacheXDQ.ideProcess = instance.TrimToSizeTYPEFLAGFLICENSED.NameCacheXDQ.LaunchIde(instance.TrimToSizeTYPEFLAGFLICENSED.NameCacheXDQ.SelectedIdeId, instance.TrimToSizeTYPEFLAGFLICENSED.getIsTypeDefGetRanges);
                exit = 0;
            }

            static KOREAMetadataSectionDependentOSData() => NoOptimizationDataCollector();
        }

        private sealed partial class ParentWindowHandleUpdateTimeOut
        {
            private static void UseArchivableKeyHEBREW(ref int next, ref int exit, ref int resume, ParentWindowHandleUpdateTimeOut instance)
            {
                Thread.Sleep(250);
                // After 250 ms the task goes on (step 2) only if no newer event has raised the
                // counter. If one has, it goes to 3 and leaves, so only the last of a burst
                // reloads.
                int result = ((instance.CurrentgetIsSecured == instance.RevertgetNoPrompt.fileChangeVersion ? 1 : 0) + -1) * -1 * 1 + 2;
                next = result;
            }
            private static void BeginExceptionBlockManifestEtw(ref int next, ref int exit, ref int resume, ParentWindowHandleUpdateTimeOut instance)
            {
                exit = 0;
            }
            private static void valueCdsSyncEtwBCLProvider(ref int next, ref int exit, ref int resume, ParentWindowHandleUpdateTimeOut instance)
            {
                GH_DocumentEditor documentEditor = global::Grasshopper.Instances.DocumentEditor;
                if (documentEditor == null)
                {
                    exit = 0;
                    return;
                }
                // Runs the reload on the UI thread.
                documentEditor.Invoke(new Action(instance.RevertgetNoPrompt.ReloadChangedScript));
                exit = 0;
            }
            private static void ProcessorFallbackListValidgetNumberLock(ref int next, ref int exit, ref int resume, ParentWindowHandleUpdateTimeOut instance)
            {
                // If the check passes the next step is 4, otherwise 3.
                int result = (instance.RevertgetNoPrompt.WaitForScriptFilesReady() ? 1 : 0) * 1 + 3;
                next = result;
            }

            static ParentWindowHandleUpdateTimeOut() => asyncWaiterLeftAltPressed();
        }

        private sealed partial class IRegistrationServicesCreateInstance
        {
            private static void ReleaseWriterLocksetAbbreviatedMonthGenitiveNames(ref int next, ref int exit, ref int resume, IRegistrationServicesCreateInstance instance)
            {
                int result = (instance.HostPolicyLevelVARFLAGFDEFAULTCOLLELEM.WaitForScriptFilesReady() ? 1 : 0) * 1 + 3;
                next = result;
            }
            private static void VersionAddedFormDDisallowUnassigned(ref int next, ref int exit, ref int resume, IRegistrationServicesCreateInstance instance)
            {
                Thread.Sleep(250);
                // The same 250 ms debounce as for change events.
                int result = ((instance.DefineUninitializedDataIntSizedArray == instance.HostPolicyLevelVARFLAGFDEFAULTCOLLELEM.fileChangeVersion ? 1 : 0) + -1) * -1 * 1 + 2;
                next = result;
            }
            private static void VTDATECulture(ref int next, ref int exit, ref int resume, IRegistrationServicesCreateInstance instance)
            {
                exit = 0;
            }
            private static void ServerIdentityObjectGetMethodBase(ref int next, ref int exit, ref int resume, IRegistrationServicesCreateInstance instance)
            {
                GH_DocumentEditor documentEditor = global::Grasshopper.Instances.DocumentEditor;
                if (documentEditor == null)
                {
                    exit = 0;
                    return;
                }
                documentEditor.Invoke(new Action(instance.HostPolicyLevelVARFLAGFDEFAULTCOLLELEM.ReloadRenamedScript));
                exit = 0;
            }

            static IRegistrationServicesCreateInstance() => FriendlyNameDateOfBirth();
        }

        private sealed partial class BadSignatureWmiGuidObject
        {
            private static void GetMethodTokenResId(ref int next, ref int exit, ref int resume, ref string path, ref object lockObject, ref Action cachedAction, FileSystemEventArgs args, BadSignatureWmiGuidObject instance)
            {
                Action action = instance.IsNaNIEnumerable;

                // Creates the action once and caches it, so repeated events reuse the same
                // delegate.
                if (action == null)
                {
                    Action created = new Action(instance.ImpersonationLevelMediaPlay);
                    cachedAction = created;
                    instance.IsNaNIEnumerable = created;
                    action = cachedAction;
                }
                Task.Run(action);
                exit = 0;
            }
            private static void ICustomMarshalerKeyLength(ref int next, ref int exit, ref int resume, ref GH_DocumentEditor documentEditor, ref Action action, BadSignatureWmiGuidObject instance)
            {
                documentEditor.Invoke(action);
                exit = 0;
            }
            private static void RuntimeMethodInfoManifestFormats(ref int next, ref int exit, ref int resume, ref GH_DocumentEditor documentEditor, ref Action action, BadSignatureWmiGuidObject instance)
            {
                // The 150 ms wait gives the file system time to settle before the UI reads the
                // files.
                Thread.Sleep(150);
                documentEditor = global::Grasshopper.Instances.DocumentEditor;
                action = new Action(instance.PortablePdbAsBstr.OnSettingsChanged);
                // A missing document editor goes to 8, which runs the action inline instead of
                // marshalling it.
                int result = (documentEditor != null ? 0 : 1) * 1 + 7;
                next = result;
            }
            private static void getSectionNameISecurableChannel(ref int next, ref int exit, ref int resume, ref GH_DocumentEditor documentEditor, ref Action action, BadSignatureWmiGuidObject instance)
            {
                action();
                exit = 0;
            }
            private static void getSystemConfigurationFileUnmanagedMemoryStream(ref int next, ref int exit, ref int resume, BadSignatureWmiGuidObject instance, object sender, RenamedEventArgs args)
            {
                instance.CustomAttributeEncodingGetHRForLastWinError.Invoke(sender, args);
                exit = 0;
            }
            private static void IdentityReferenceEnumeratorCOMServerHostFile(ref int next, ref int exit, ref int resume, ref string path, ref object lockObject, ref Action cachedAction, FileSystemEventArgs args, BadSignatureWmiGuidObject instance)
            {
                exit = 0;
            }

            static BadSignatureWmiGuidObject() => StackFrameHelperDigitSubstitution();
        }

        private sealed partial class getResourceManagerControlResourceManagerFoundResourceSetInCacheUnexpected
        {
            private static void StoreOperationStageComponentAbortRequested(ref int next, ref int exit, ref int resume, Eto.Forms.KeyEventArgs e, getResourceManagerControlResourceManagerFoundResourceSetInCacheUnexpected instance)
            {
                exit = 0;
            }
            private static void InterfaceImplUppercaseLetter(ref int next, ref int exit, ref int resume, Eto.Forms.KeyEventArgs e, getResourceManagerControlResourceManagerFoundResourceSetInCacheUnexpected instance)
            {
                // Enter accepts the typed text and closes the dialog with true.
                instance.StructuralComparerExpired = ((Eto.Forms.TextControl)instance.DebuggerBrowsableAttributeGetTypeLibGuidForAssembly).Text;
                instance.FileStreamReadWriteTaskgetFile.Close(true);
                exit = 0;
            }
            private static void ContractClassForAttributeFilterAttribute(ref int next, ref int exit, ref int resume, getResourceManagerControlResourceManagerFoundResourceSetInCacheUnexpected instance)
            {
                // Cancel clears the result and closes with false.
                instance.StructuralComparerExpired = null;
                instance.FileStreamReadWriteTaskgetFile.Close(false);
                exit = 0;
            }
            private static void ToIntToString(ref int next, ref int exit, ref int resume, Eto.Forms.KeyEventArgs e, getResourceManagerControlResourceManagerFoundResourceSetInCacheUnexpected instance)
            {
                // The Enter key goes to 4; any other key goes to 5 and is ignored.
                int result = ((e.Key == Eto.Forms.Keys.Enter ? 1 : 0) + -1) * -1 * 1 + 4;
                next = result;
            }
            private static void StringToHGlobalAnsiCommonStartup(ref int next, ref int exit, ref int resume, getResourceManagerControlResourceManagerFoundResourceSetInCacheUnexpected instance)
            {
                instance.StructuralComparerExpired = ((Eto.Forms.TextControl)instance.DebuggerBrowsableAttributeGetTypeLibGuidForAssembly).Text;
                instance.FileStreamReadWriteTaskgetFile.Close(true);
                exit = 0;
            }

            static getResourceManagerControlResourceManagerFoundResourceSetInCacheUnexpected() => mownedLimitSize();
        }

        private sealed partial class EvidenceUpgradeLockHolderTemporary
        {
            private static void GetTypeLibVersionForAssemblyDebuggerDisplayAttribute(ref int next, ref int exit, ref int resume, Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string directory, EvidenceUpgradeLockHolderTemporary instance)
            {
                // OK goes to 11; cancel goes to 12.
                int result = ((dialog.ShowDialog() == DialogResult.OK ? 1 : 0) + -1) * -1 * 1 + 11;
                next = result;
            }
            private static void WebpageEndEvent(ref int next, ref int exit, ref int resume, Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string directory, EvidenceUpgradeLockHolderTemporary instance)
            {
                exit = 0;
            }
            private static void RemotingProxyMutexAccessRule(ref int next, ref int exit, ref int resume, Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string directory, EvidenceUpgradeLockHolderTemporary instance)
            {
                exit = 20;
                resume = 10;
            }
            private static void RequiresPi(ref int next, ref int exit, ref int resume, EvidenceUpgradeLockHolderTemporary instance)
            {
                // Whitespace-only input becomes null; other input is trimmed.
                instance.TypeTokenAsI = (string.IsNullOrWhiteSpace(((Eto.Forms.TextControl)instance.IsAppEarlierThanWindowsPhonePanicLevel).Text) ? null : ((Eto.Forms.TextControl)instance.IsAppEarlierThanWindowsPhonePanicLevel).Text.Trim());
                instance.EmptySetRecent.Close(true);
                exit = 0;
            }
            /// <summary>
            /// Shows the chosen path, in red when the file does not exist.
            /// </summary>
            private static void PolicyStatementAttributeArrayTypeInfo(ref int next, ref int exit, ref int resume, Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string directory, EvidenceUpgradeLockHolderTemporary instance)
            {
                ((Eto.Forms.TextControl)instance.IsAppEarlierThanWindowsPhonePanicLevel).Text = dialog.FileName;
                ((Eto.Forms.TextControl)instance.IsAppEarlierThanWindowsPhonePanicLevel).TextColor = File.Exists(dialog.FileName) ? Color.FromArgb(0, 0, 0, 255) : Color.FromArgb(255, 0, 0, 255);
                exit = 20;
                resume = 16;
            }
            private static void IBindableIterableOrIIterableDebugOutChnl(ref int next, ref int exit, ref int resume, Exception error, ref SaveFileDialog dialog, ref object lockObject, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string initialFileName, ref string folderPath, ref string scriptName, ref string extension, ref string fullPath, ref Exception innerError, EvidenceUpgradeLockHolderTemporary instance)
            {
                string selectedFile = dialog.FileName;
                folderPath = IO.Path.GetDirectoryName(selectedFile);
                scriptName = IO.Path.GetFileNameWithoutExtension(selectedFile);
                extension = IO.Path.GetExtension(selectedFile);
                // A blank folder goes to 33, which leaves without writing.
                int result = (string.IsNullOrWhiteSpace(folderPath) ? 1 : 0) * 1 + 32;
                next = result;
            }
            private static void QueueEnumeratorFrameSecurityDescriptor(ref int next, ref int exit, ref int resume, Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string directory, EvidenceUpgradeLockHolderTemporary instance)
            {
                // Opens the dialog on the current file's folder and name.
                dialog.InitialDirectory = IO.Path.GetDirectoryName(currentPath);
                dialog.FileName = IO.Path.GetFileName(currentPath);
                next = 8;
            }
            private static void userPathIList(ref int next, ref int exit, ref int resume, Exception error, ref SaveFileDialog dialog, ref object lockObject, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string initialFileName, ref string folderPath, ref string scriptName, ref string extension, ref string fullPath, ref Exception innerError, EvidenceUpgradeLockHolderTemporary instance)
            {
                dialog = new SaveFileDialog();
                next = 18;
            }
            private static void GetSingleArrayCaselessMatching(ref int next, ref int exit, ref int resume, Exception error, ref SaveFileDialog dialog, ref object lockObject, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string initialFileName, ref string folderPath, ref string scriptName, ref string extension, ref string fullPath, ref Exception innerError, EvidenceUpgradeLockHolderTemporary instance)
            {
                exit = 0;
            }
            private static void getTicksParallelLoopResult(ref int next, ref int exit, ref int resume, Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string directory, EvidenceUpgradeLockHolderTemporary instance)
            {
                exit = 20;
                resume = 10;
            }
            private static void RegisteredChannelListsetPermissionType(ref int next, ref int exit, ref int resume, Exception error, ref SaveFileDialog dialog, ref object lockObject, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string initialFileName, ref string folderPath, ref string scriptName, ref string extension, ref string fullPath, ref Exception innerError, EvidenceUpgradeLockHolderTemporary instance)
            {
                // The extension is taken from the dialog filter, so the typed extension does not
                // decide it.
                extension = CodeIDEBaseComponent.GetDefaultExtension(instance.removeModuleResolvegetBuildVersion);
                fullPath = IO.Path.Combine(folderPath, scriptName + extension);
                ((Eto.Forms.TextControl)instance.IsAppEarlierThanWindowsPhonePanicLevel).Text = fullPath;
                ((Eto.Forms.TextControl)instance.IsAppEarlierThanWindowsPhonePanicLevel).TextColor = File.Exists(fullPath) ? Color.FromArgb(0, 0, 0, 255) : Color.FromArgb(255, 0, 0, 255);
                exit = 5;
                resume = 44;
            }
            private static void HostDllremoveTypeResolve(ref int next, ref int exit, ref int resume, Exception error, ref SaveFileDialog dialog, ref object lockObject, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string initialFileName, ref string folderPath, ref string scriptName, ref string extension, ref string fullPath, ref Exception innerError, EvidenceUpgradeLockHolderTemporary instance)
            {
                int result = (File.Exists(currentPath) ? 0 : 1) * 1 + 22;
                next = result;
            }
            private static void getConfigurationgrfMode(ref int next, ref int exit, ref int resume, Exception error, ref SaveFileDialog dialog, ref object lockObject, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string initialFileName, ref string folderPath, ref string scriptName, ref string extension, ref string fullPath, ref Exception innerError, EvidenceUpgradeLockHolderTemporary instance)
            {
                // A blank name goes to 33, any other to 34.
                int result = (string.IsNullOrWhiteSpace(scriptName) ? 0 : 1) * 1 + 33;
                next = result;
            }
            private static void ContinueWhenAnyTimeSpanArray(ref int next, ref int exit, ref int resume, Exception error, ref SaveFileDialog dialog, ref object lockObject, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string initialFileName, ref string folderPath, ref string scriptName, ref string extension, ref string fullPath, ref Exception innerError, EvidenceUpgradeLockHolderTemporary instance)
            {
                int result = ((dialog.ShowDialog() == DialogResult.OK ? 1 : 0) + -1) * -1 * 9 + 31;
                // OK goes to 31; cancel goes to 40.
                next = result;
            }
            private static void SystemXOffendingNumber(ref int next, ref int exit, ref int resume, Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string directory, EvidenceUpgradeLockHolderTemporary instance)
            {
                int result = (dialog != null ? 0 : 1) * 1 + 14;
                next = result;
            }
            private static void ExecutiongetAsUint(ref int next, ref int exit, ref int resume, Exception error, ref SaveFileDialog dialog, ref object lockObject, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string initialFileName, ref string folderPath, ref string scriptName, ref string extension, ref string fullPath, ref Exception innerError, EvidenceUpgradeLockHolderTemporary instance)
            {
                fullPath = IO.Path.Combine(folderPath, scriptName + extension);
                ((Eto.Forms.TextControl)instance.IsAppEarlierThanWindowsPhonePanicLevel).Text = fullPath;
                ((Eto.Forms.TextControl)instance.IsAppEarlierThanWindowsPhonePanicLevel).TextColor = File.Exists(fullPath) ? Color.FromArgb(0, 0, 0, 255) : Color.FromArgb(255, 0, 0, 255);
                exit = 5;
                resume = 44;
            }
            private static void MngdHiddenLengthArrayMarshalerGetCurrentThreadId(ref int next, ref int exit, ref int resume, EvidenceUpgradeLockHolderTemporary instance)
            {
                instance.TypeTokenAsI = null;
                instance.EmptySetRecent.Close(false);
                exit = 0;
            }
            private static void ReferenceToTextEnableCodeDownload(ref int next, ref int exit, ref int resume, Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string directory, EvidenceUpgradeLockHolderTemporary instance)
            {
                exit = 19;
            }
            private static void PermissionSetEnumeratorInternalGetObject(ref int next, ref int exit, ref int resume, Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string directory, EvidenceUpgradeLockHolderTemporary instance)
            {
                directory = IO.Path.GetDirectoryName(currentPath);
                // A blank directory goes to 8; a set one goes to 6.
                int result = (string.IsNullOrWhiteSpace(directory) ? 1 : 0) * 2 + 6;
                next = result;
            }
            private static void MarshalJitHelpers(ref int next, ref int exit, ref int resume, Exception error, ref SaveFileDialog dialog, ref object lockObject, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string initialFileName, ref string folderPath, ref string scriptName, ref string extension, ref string fullPath, ref Exception innerError, EvidenceUpgradeLockHolderTemporary instance)
            {
                exit = 5;
                resume = 44;
            }
            private static void SinPermitOnlySetInstance(ref int next, ref int exit, ref int resume, Exception error, ref SaveFileDialog dialog, ref object lockObject, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string initialFileName, ref string folderPath, ref string scriptName, ref string extension, ref string fullPath, ref Exception innerError, EvidenceUpgradeLockHolderTemporary instance)
            {
                // DefaultExt expects no leading dot.
                dialog.DefaultExt = defaultExtension.TrimStart('.');
                currentPath = ((Eto.Forms.TextControl)instance.IsAppEarlierThanWindowsPhonePanicLevel).Text?.Trim();
                // Empty current path goes to 30, which skips seeding the dialog.
                int result = (string.IsNullOrWhiteSpace(currentPath) ? 1 : 0) * 9 + 21;
                next = result;
            }
            private static void TraceSynchronousWorksetShadowCopyFiles(ref int next, ref int exit, ref int resume, Exception error, ref SaveFileDialog dialog, ref object lockObject, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string initialFileName, ref string folderPath, ref string scriptName, ref string extension, ref string fullPath, ref Exception innerError, EvidenceUpgradeLockHolderTemporary instance)
            {
                dialog.InitialDirectory = initialDirectory;
                initialFileName = IO.Path.GetFileName(currentPath);
                // A blank file name goes to 28, which keeps the dialog default.
                int result = (string.IsNullOrWhiteSpace(initialFileName) ? 1 : 0) * 1 + 27;
                next = result;
            }
            private static void AddOpcodeREDocument(ref int next, ref int exit, ref int resume, Exception error, ref SaveFileDialog dialog, ref object lockObject, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string initialFileName, ref string folderPath, ref string scriptName, ref string extension, ref string fullPath, ref Exception innerError, EvidenceUpgradeLockHolderTemporary instance)
            {
                dialog.FileName = initialFileName;
                exit = 5;
                resume = 30;
            }
            private static void NoClipboardClientSend(ref int next, ref int exit, ref int resume, Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string directory, EvidenceUpgradeLockHolderTemporary instance)
            {
                dialog.Dispose();
                exit = 19;
            }
            private static void FailureKindSerializationMask(ref int next, ref int exit, ref int resume, Exception error, ref SaveFileDialog dialog, ref object lockObject, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string initialFileName, ref string folderPath, ref string scriptName, ref string extension, ref string fullPath, ref Exception innerError, EvidenceUpgradeLockHolderTemporary instance)
            {
                dialog.InitialDirectory = IO.Path.GetDirectoryName(currentPath);
                dialog.FileName = IO.Path.GetFileName(currentPath);
                next = 28;
            }
            private static void SoapYearMonthGetTypeFromAssembly(ref int next, ref int exit, ref int resume, Exception error, ref SaveFileDialog dialog, ref object lockObject, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string initialFileName, ref string folderPath, ref string scriptName, ref string extension, ref string fullPath, ref Exception innerError, EvidenceUpgradeLockHolderTemporary instance)
            {
                int result = (dialog != null ? 0 : 1) * 1 + 42;
                next = result;
            }
            private static void getRenewalTimeHijriEra(ref int next, ref int exit, ref int resume, Exception error, ref SaveFileDialog dialog, ref object lockObject, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string initialFileName, ref string folderPath, ref string scriptName, ref string extension, ref string fullPath, ref Exception innerError, EvidenceUpgradeLockHolderTemporary instance)
            {
                initialFileName = IO.Path.GetFileName(currentPath);
                int result = (string.IsNullOrWhiteSpace(initialFileName) ? 1 : 0) * 1 + 27;
                next = result;
            }
            private static void CompleteDeserializationManualResetEvent(ref int next, ref int exit, ref int resume, Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string directory, EvidenceUpgradeLockHolderTemporary instance)
            {
                dialog = new OpenFileDialog();
                next = 2;
            }
            private static void MscorlibDictionaryKeyCollectionDebugViewDynamicBaseValue(ref int next, ref int exit, ref int resume, Exception error, ref SaveFileDialog dialog, ref object lockObject, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string initialFileName, ref string folderPath, ref string scriptName, ref string extension, ref string fullPath, ref Exception innerError, EvidenceUpgradeLockHolderTemporary instance)
            {
                exit = 5;
                resume = 30;
            }
            private static void TraceSynchronousWorkCompletionIBindableVectorView(ref int next, ref int exit, ref int resume, Exception error, ref SaveFileDialog dialog, ref object lockObject, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string initialFileName, ref string folderPath, ref string scriptName, ref string extension, ref string fullPath, ref Exception innerError, EvidenceUpgradeLockHolderTemporary instance)
            {
                dialog.Dispose();
                exit = 4;
            }
            private static void StartEventgetRights(ref int next, ref int exit, ref int resume, Exception error, ref SaveFileDialog dialog, ref object lockObject, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string initialFileName, ref string folderPath, ref string scriptName, ref string extension, ref string fullPath, ref Exception innerError, EvidenceUpgradeLockHolderTemporary instance)
            {
                // A missing directory goes to 26 and is not used as the initial folder.
                int result = (Directory.Exists(initialDirectory) ? 0 : 1) * 1 + 25;
                next = result;
            }
            private static void GetPathListAccountDomainSid(ref int next, ref int exit, ref int resume, Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string directory, EvidenceUpgradeLockHolderTemporary instance)
            {
                dialog.Filter = instance.removeModuleResolvegetBuildVersion;
                dialog.Title = instance.EUCJPEncodingsetTwoDigitYearMax;
                dialog.RestoreDirectory = true;
                currentPath = ((Eto.Forms.TextControl)instance.IsAppEarlierThanWindowsPhonePanicLevel).Text?.Trim();
                // A blank path goes to 10 and leaves the dialog unseeded.
                int result = (string.IsNullOrWhiteSpace(currentPath) ? 1 : 0) * 7 + 3;
                next = result;
            }
            private static void getSoapOptionsGCHandleType(ref int next, ref int exit, ref int resume, Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string directory, EvidenceUpgradeLockHolderTemporary instance)
            {
                exit = 20;
                resume = 16;
            }
            private static void HashElementssetAsDecimal(ref int next, ref int exit, ref int resume, Exception error, ref SaveFileDialog dialog, ref object lockObject, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string initialFileName, ref string folderPath, ref string scriptName, ref string extension, ref string fullPath, ref Exception innerError, EvidenceUpgradeLockHolderTemporary instance)
            {
                exit = 5;
                resume = 30;
            }
            private static void GetInteropFieldTypeAndNameFromXmlElementParallelLoopResult(ref int next, ref int exit, ref int resume, Exception error, ref SaveFileDialog dialog, ref object lockObject, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string initialFileName, ref string folderPath, ref string scriptName, ref string extension, ref string fullPath, ref Exception innerError, EvidenceUpgradeLockHolderTemporary instance)
            {
                currentPath = ((Eto.Forms.TextControl)instance.IsAppEarlierThanWindowsPhonePanicLevel).Text?.Trim();
                int result = (string.IsNullOrWhiteSpace(currentPath) ? 1 : 0) * 9 + 21;
                next = result;
            }
            private static void CleanupUnusedObjectsInCurrentContextRemoting(ref int next, ref int exit, ref int resume, Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string directory, EvidenceUpgradeLockHolderTemporary instance)
            {
                // A missing directory goes to 8.
                int result = (Directory.Exists(directory) ? 0 : 1) * 1 + 7;
                next = result;
            }
            private static void IsInitializedOther(ref int next, ref int exit, ref int resume, Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string directory, EvidenceUpgradeLockHolderTemporary instance)
            {
                dialog.InitialDirectory = directory;
                exit = 20;
                resume = 10;
            }
            private static void CalendarIdsetAppDomainInitializer(ref int next, ref int exit, ref int resume, Exception error, ref SaveFileDialog dialog, ref object lockObject, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string initialFileName, ref string folderPath, ref string scriptName, ref string extension, ref string fullPath, ref Exception innerError, EvidenceUpgradeLockHolderTemporary instance)
            {
                // Creates the folder before writing the script file.
                Directory.CreateDirectory(folderPath);
                instance.InlineSigCurrencyWrapper.WriteScriptFile(folderPath, scriptName);
                // With an extension the next step is 38, without one 37.
                int result = (string.IsNullOrWhiteSpace(extension) ? 0 : 1) * 1 + 37;
                next = result;
            }
            private static void GetAuditRulesgetFeedbackSize(ref int next, ref int exit, ref int resume, Exception error, ref SaveFileDialog dialog, ref object lockObject, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string initialFileName, ref string folderPath, ref string scriptName, ref string extension, ref string fullPath, ref Exception innerError, EvidenceUpgradeLockHolderTemporary instance)
            {
                initialDirectory = IO.Path.GetDirectoryName(currentPath);
                int result = (string.IsNullOrWhiteSpace(initialDirectory) ? 1 : 0) * 2 + 24;
                next = result;
            }
            private static void NotImpersonatedasyncWaiter(ref int next, ref int exit, ref int resume, Exception error, ref SaveFileDialog dialog, ref object lockObject, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string initialFileName, ref string folderPath, ref string scriptName, ref string extension, ref string fullPath, ref Exception innerError, EvidenceUpgradeLockHolderTemporary instance)
            {
                exit = 4;
            }
            private static void TargetFrameworkNameDelaySign(ref int next, ref int exit, ref int resume, Exception error, ref OpenFileDialog dialog, ref string currentPath, ref string directory, EvidenceUpgradeLockHolderTemporary instance)
            {
                // A missing file goes to 5, which uses only its folder.
                int result = (File.Exists(currentPath) ? 0 : 1) * 1 + 4;
                next = result;
            }
            private static void CheckValueCreatePermissionNone(ref int next, ref int exit, ref int resume, Exception error, ref SaveFileDialog dialog, ref object lockObject, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string initialFileName, ref string folderPath, ref string scriptName, ref string extension, ref string fullPath, ref Exception innerError, EvidenceUpgradeLockHolderTemporary instance)
            {
                // An existing folder goes to 36 and skips creation.
                int result = (Directory.Exists(folderPath) ? 1 : 0) * 1 + 35;
                next = result;
            }
            private static void DeclaredOnlySoapNormalizedString(ref int next, ref int exit, ref int resume, Exception error, ref SaveFileDialog dialog, ref object lockObject, ref string defaultExtension, ref string currentPath, ref string initialDirectory, ref string initialFileName, ref string folderPath, ref string scriptName, ref string extension, ref string fullPath, ref Exception innerError, EvidenceUpgradeLockHolderTemporary instance)
            {
                instance.InlineSigCurrencyWrapper.WriteScriptFile(folderPath, scriptName);
                int result = (string.IsNullOrWhiteSpace(extension) ? 0 : 1) * 1 + 37;
                next = result;
            }

            static EvidenceUpgradeLockHolderTemporary() => getSandboxInteropInsertAt();
        }

        private sealed partial class CompactOnceMethodCall : IEnumerable<string>, IEnumerable, IEnumerator<string>, IEnumerator, IDisposable
        {
            private static IEnumerator<string> pfnDeferredFillInParseFlags(ref int next, ref int exit, ref int resume, ref CompactOnceMethodCall iterator, CompactOnceMethodCall instance)
            {
                // Same thread and fresh state give 13, which reuses this object. Otherwise the
                // step is 14, which makes a new copy, so two loops never share state.
                int result = ((instance.PARAMFLAGFOUTModeNOOP == Environment.CurrentManagedThreadId ? 1 : 0) + -1) * -1 * 1 + 14;
                next = result;
                return default(IEnumerator<string>);
            }
            private static void VersionResultSystemAclProtected(ref int next, ref int exit, ref int resume)
            {
                // Reset is not supported on this iterator.
                throw new NotSupportedException();
            }
            private static bool getBigEndianUnicodeNTAuthority(ref int next, ref int exit, ref int resume, ref int state, ref CodeIDEBaseComponent component, ref string filePath, CompactOnceMethodCall instance)
            {
                bool result = false;
                exit = 0;
                return result;
            }
            private static void UnloadDSA(ref int next, ref int exit, ref int resume, CompactOnceMethodCall instance)
            {
                instance.getSharedStateId = -2;
                exit = 0;
            }
            private static object SafeCertContextHandleKeyContainerPermission(ref int next, ref int exit, ref int resume, CompactOnceMethodCall instance)
            {
                string result = instance.getNInameThreadTransferReceiveHandled;
                exit = 0;
                return result;
            }
            private static IEnumerator<string> getDeploymentProviderCodebaseMultiByte(ref int next, ref int exit, ref int resume, ref CompactOnceMethodCall iterator, CompactOnceMethodCall instance)
            {
                CompactOnceMethodCall result = iterator;
                exit = 0;
                return result;
            }
            private static bool PlatformNotSupportedExceptionTimeSpanResult(ref int next, ref int exit, ref int resume, ref int state, ref CodeIDEBaseComponent component, ref string filePath, CompactOnceMethodCall instance)
            {
                // Yields the script file path once and stores state 1 for the next MoveNext.
                instance.getNInameThreadTransferReceiveHandled = filePath;
                instance.getSharedStateId = 1;
                bool result = true;
                exit = 0;
                return result;
            }
            private static IEnumerator<string> CreateEphemeralKeyParameterType(ref int next, ref int exit, ref int resume, ref CompactOnceMethodCall iterator, CompactOnceMethodCall instance)
            {
                // State -2 goes to 13; any other state goes to 15.
                int result = ((instance.getSharedStateId == -2 ? 1 : 0) + -1) * -1 * 2 + 13;
                next = result;
                return default(IEnumerator<string>);
            }
            private static bool getNumberGroupSeparatorKeyNumber(ref int next, ref int exit, ref int resume, ref int state, ref CodeIDEBaseComponent component, ref string filePath, CompactOnceMethodCall instance)
            {
                bool result = false;
                exit = 0;
                return result;
            }
            private static string BaseStreamPrepareForExecution(ref int next, ref int exit, ref int resume, CompactOnceMethodCall instance)
            {
                string result = instance.getNInameThreadTransferReceiveHandled;
                exit = 0;
                return result;
            }
            private static IEnumerator WinRightToLeft(ref int next, ref int exit, ref int resume, CompactOnceMethodCall instance)
            {
                IEnumerator<string> result = instance.GetEnumerator();
                exit = 0;
                return result;
            }
            private static IEnumerator<string> ChangeIdProgIdRedirectionEntryFieldId(ref int next, ref int exit, ref int resume, ref CompactOnceMethodCall iterator, CompactOnceMethodCall instance)
            {
                // A new iterator starts at state 0 and shares the same component.
                iterator = new CompactOnceMethodCall(0);
                iterator.AddDaysgetDeviceClaims = instance.AddDaysgetDeviceClaims;
                CompactOnceMethodCall result = iterator;
                exit = 0;
                return result;
            }
            private static bool CustomFormatClassNodeEnumerator(ref int next, ref int exit, ref int resume, ref int state, ref CodeIDEBaseComponent component, ref string filePath, CompactOnceMethodCall instance)
            {
                instance.getSharedStateId = -1;
                filePath = component.GetScriptFilePath();
                // A missing script file goes to 8 and yields nothing; an existing one goes to 6.
                int result = (File.Exists(filePath) ? 0 : 1) * 2 + 6;
                next = result;
                return default(bool);
            }
            private static bool CleanupWorkListElementCMSSECTIONENTRYIDMETADATA(ref int next, ref int exit, ref int resume, ref int state, ref CodeIDEBaseComponent component, ref string filePath, CompactOnceMethodCall instance)
            {
                state = instance.getSharedStateId;
                component = instance.AddDaysgetDeviceClaims;
                // State 0 means the first call, which goes to 3; other states go to 5.
                int result = (state != 0 ? 0 : 1) * 2 + 3;
                next = result;
                return default(bool);
            }
            private static bool ToShortTimeStringLSATRANSLATEDSID(ref int next, ref int exit, ref int resume, ref int state, ref CodeIDEBaseComponent component, ref string filePath, CompactOnceMethodCall instance)
            {
                // Marks the iterator as finished, so later MoveNext calls return false.
                instance.getSharedStateId = -1;
                bool result = false;
                exit = 0;
                return result;
            }
            private static IEnumerator<string> PCheckSubTreeReadPermission(ref int next, ref int exit, ref int resume, ref CompactOnceMethodCall iterator, CompactOnceMethodCall instance)
            {
                instance.getSharedStateId = 0;
                iterator = instance;
                next = 16;
                return default(IEnumerator<string>);
            }
            private static bool setFaultActorThreadPoolWaitCallback(ref int next, ref int exit, ref int resume, ref int state, ref CodeIDEBaseComponent component, ref string filePath, CompactOnceMethodCall instance)
            {
                // State 1 goes to 7, the end after one item; other states go to 4.
                int result = (state == 1 ? 1 : 0) * 3 + 4;
                next = result;
                return default(bool);
            }

            static CompactOnceMethodCall() => getIsEventStateOrProvince();
        }
    }
}
