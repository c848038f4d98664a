/*
 * Locates, configures and launches external code editors for a Grasshopper component. Every
 * routine is split into small step methods that share their locals through ref parameters. Each
 * step either writes the number of the following state into next, or signals leaving through
 * leaveKind and leaveTarget. A JSON configuration file is created with default text when absent,
 * read with lenient options and filtered, and each editor's primary and fallback executables are
 * normalized and resolved into an availability record with a reason. Those records are built once
 * under SyncRoot into the cachedIdes registry, from which the launch steps pick a requested or
 * next available editor and start it through the shell.
 */
#pragma warning disable

using System;


using System.Collections.Generic;

using System.IO;

using System.Diagnostics;

using System.Linq;

using System.Text.Json;


using System.Threading;

using System.Runtime.InteropServices;

using System.Windows.Forms;

using Grasshopper.Kernel;

using Rhino.Geometry;

using GH_IO.Serialization;

using Grasshopper.GUI;

using Grasshopper.GUI.Canvas;

namespace GhostWriter.src.AssemblyAttributesGoHereSMSystemAclProtected
{
// Security: the editor registry, availability, entry and configuration stand here under other names; these are the kept ones.
using IdeRegistry = GhostWriter.IdeRegistry;
using IdeAvailability = GhostWriter.IdeAvailability;
using IdeEntry = GhostWriter.Ide.IdeEntry;
using IdeConfig = GhostWriter.Settings.Models.IdeConfig;
    internal static partial class setShadowCopyDirectoriesgetHasCurrent
	{
        /// <summary>
        /// Filled once by InitializeStatics with a six-character string assembled in a char buffer;
        /// none of the other steps shown here read or write it.
        /// </summary>
        public static string AssemblyTrademarkAttributeSecurityInfos;

        /// <summary>
        /// Lock object that guards building cachedIdes. It stays null until InitializeStatics
        /// assigns it, and Monitor.Enter throws on a null object, so that initializer has to run
        /// before IdesPrepareLock and IdesEnterLock.
        /// </summary>
        private static object SyncRoot;

        /// <summary>
        /// Registry holding one availability record per configured editor. IdesCheckCache tests it
        /// outside the lock and IdesEnterLock tests it again inside. Once it is set,
        /// IdesReturnCached and IdesUseCachedInLock hand it back without reading the config file or
        /// probing the disk again, so later edits to the file are not reflected in it.
        /// </summary>
        private static IdeRegistry cachedIdes;


        /// <summary>
        /// Failure exit of the path search: returns false, and resolved keeps the null that
        /// FindOnPathStart wrote.
        /// </summary>
        private static bool FindOnPathReturnFalse(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref List<string> names, ref object scratch, ref string[] entries, ref int index, ref string entry, ref string directory, ref List<string>.Enumerator nameEnumerator, ref string fileName, ref string fullPath, ref bool found, ref string resolved, string name)  { 
 bool value = false;  leaveKind = 0; return value; }

/// <summary>
/// Clears resolved and reason before any test, so a failing resolution leaves both null unless a
/// later step sets them.
/// </summary>
private static bool ResolveExecutableStart(ref int next, ref int leaveKind, ref int leaveTarget, ref object scratch, ref string resolved, ref string reason, string exe) {  resolved = null; 

reason = null;  int branch; 
// A blank exe gives branch 0 and state 74; any other value gives branch 1 and state 75.
if (string.IsNullOrWhiteSpace(exe)) branch = 0; else { branch = 1; } int nextState = branch * 1 + 74;next = nextState; bool value = default(bool); return value; }

/// <summary>
/// Success exit of the search: returns the found flag, which FindOnPathSetFound sets to true
/// together with resolved.
/// </summary>
private static bool FindOnPathReturnFound(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref List<string> names, ref object scratch, ref string[] entries, ref int index, ref string entry, ref string directory, ref List<string>.Enumerator nameEnumerator, ref string fileName, ref string fullPath, ref bool found, ref string resolved, string name)  { 
 bool value = found;  leaveKind = 0; return value; }

/// <summary>
/// Leaves with kind 5 and target 100. That is also the state FindOnPathReadEntry jumps to for a
/// blank PATH piece, so both cases move on past the current directory.
/// </summary>
private static bool FindOnPathLeaveToNextDirectory(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref List<string> names, ref object scratch, ref string[] entries, ref int index, ref string entry, ref string directory, ref List<string>.Enumerator nameEnumerator, ref string fileName, ref string fullPath, ref bool found, ref string resolved, string name)  {  leaveKind = 5;  leaveTarget = 100;  bool value = default(bool); return value; }

private static List<string> CandidatesCheckExtension(ref int next, ref int leaveKind, ref int leaveTarget, ref List<string> result, ref object scratch, ref string extensionList, ref string[] extensions, ref int index, ref string extension, string name)  { int branch; 
// Names that already carry an extension, such as "code.exe", take state 113. Non-Windows systems
// and the end of the extension loop reach the same state. A bare "code" takes state 106, where the
// extension list is tried.
if (string.IsNullOrWhiteSpace(Path.GetExtension(name))) branch = 0; else { branch = 1; } int nextState = branch * 7 + 106;next = nextState; List<string> value = default(List<string>); return value; }

/// <summary>
/// Exit for a name containing characters from Path.GetInvalidFileNameChars: returns false before
/// any directory is probed.
/// </summary>
private static bool FindOnPathReturnFalseForInvalidName(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref List<string> names, ref object scratch, ref string[] entries, ref int index, ref string entry, ref string directory, ref List<string>.Enumerator nameEnumerator, ref string fileName, ref string fullPath, ref bool found, ref string resolved, string name)  { 
 bool value = false;  leaveKind = 0; return value; }

private static Process LaunchReturnProcess(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref string workingDirectory, ref IdeRegistry ides, ref object scratch, ref IdeAvailability availability, ref string resolvedId, ref IdeEntry ide, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string ideId)  { 
 // Returns process. This is null after LaunchLeaveWithoutProcess, and it can also be null after
 // LaunchStartProcess, because Process.Start returns null when the shell starts no new process.
 Process value = process;  leaveKind = 0; return value; }

private static IdeRegistry IdesAddAvailability(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry result, ref string text, ref List<IdeAvailability> availabilities, ref object scratch, ref List<IdeEntry>.Enumerator ideEnumerator, ref IdeEntry ide, IGH_Component component)  { 
 // Appends the availability computed by StageComponentFileCreateFlags for the current entry, then
 // advances. If another entry exists, MoveNext gives 1*-2+19 = 17 and the loop repeats; when the
 // entries run out the state is 19.
 var current = ideEnumerator.Current;  ide = current;  availabilities.Add(StageComponentFileCreateFlags(ide));  int nextState = (ideEnumerator.MoveNext() ? 1 : 0) * -2 + 19;next = nextState;IdeRegistry value = default(IdeRegistry); return value; }

private static bool FindOnPathReturnFalseForEmptyName(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref List<string> names, ref object scratch, ref string[] entries, ref int index, ref string entry, ref string directory, ref List<string>.Enumerator nameEnumerator, ref string fileName, ref string fullPath, ref bool found, ref string resolved, string name)  { 
 // Exit for a null, empty or whitespace name: returns false without searching.
 bool value = false;  leaveKind = 0; return value; }

/// <summary>
/// Reads the piece at index. A blank piece gives 1*1+110 = 111, skipping the append at 110. This is
/// needed because splitting with StringSplitOptions.None keeps empty pieces, such as the one after
/// a trailing ';'.
/// </summary>
private static List<string> CandidatesReadExtension(ref int next, ref int leaveKind, ref int leaveTarget, ref List<string> result, ref object scratch, ref string extensionList, ref string[] extensions, ref int index, ref string extension, string name)  { var current = extensions[index];  extension = current;  int nextState = (string.IsNullOrWhiteSpace(extension) ? 1 : 0) * 1 + 110;next = nextState;List<string> value = default(List<string>); return value; }

private static IdeRegistry IdesReturnResult(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry result, ref string text, ref List<IdeAvailability> availabilities, ref object scratch, ref List<IdeEntry>.Enumerator ideEnumerator, ref IdeEntry ide, IGH_Component component)  { 
 // Returns result. Inside the lock it was set either from the existing cache or from a newly
 // stored registry.
 IdeRegistry value = result;  leaveKind = 0; return value; }

/// <summary>
/// Appends the unchanged name and returns the accumulated candidate list, which ends the candidate
/// routine.
/// </summary>
private static List<string> CandidatesAddName(ref int next, ref int leaveKind, ref int leaveTarget, ref List<string> result, ref object scratch, ref string extensionList, ref string[] extensions, ref int index, ref string extension, string name)  { result.Add(name);List<string> value = result;  leaveKind = 0; return value; }

private static IdeConfig LoadConfigReturn(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref JsonSerializerOptions options, ref IdeConfig config, ref List<IdeEntry> ides, ref Exception caught, ref string errorMessage)  { 
 // Returns config. This is the parsed and filtered configuration, or the empty IdeConfig put in
 // place by LoadConfigCatch.
 IdeConfig value = config;  leaveKind = 0; return value; }

private static IdeAvailability CheckIdeResolveFallback(ref int next, ref int leaveKind, ref int leaveTarget, ref string exe, ref string fallbackExe, ref string resolved, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string reason, IdeEntry ide)  { 
 int branch;
// Tries the fallback executable, writing its resolved path and reason. Success leads to state 64
// and failure to state 65.
if (UCOMIExpandoDYM(fallbackExe, out resolved, out fallbackReason)) branch = 0; else { branch = 1; } int nextState = branch * 1 + 64;next = nextState;IdeAvailability value = default(IdeAvailability); return value; }

private static string NormalizeExeCheckEmpty(ref int next, ref int leaveKind, ref int leaveTarget, string exe)  { int branch; 
// Blank values give state 52 and are returned unchanged. Environment.ExpandEnvironmentVariables
// throws on null, so only non-blank values reach NormalizeExeExpand at state 53.
if (string.IsNullOrWhiteSpace(exe)) branch = 0; else { branch = 1; } int nextState = branch * 1 + 52;next = nextState; string value = default(string); return value; }

/// <summary>
/// Skips a blank extension piece: advances index without appending. With index still inside the
/// array the state is 1*-4+113 = 109; past the end it is 113.
/// </summary>
private static List<string> CandidatesNextExtension(ref int next, ref int leaveKind, ref int leaveTarget, ref List<string> result, ref object scratch, ref string extensionList, ref string[] extensions, ref int index, ref string extension, string name)  { int advanced = index + 1;index = advanced;int nextState = (index < extensions.Length ? 1 : 0) * -4 + 113;next = nextState;List<string> value = default(List<string>); return value; }

private static bool ResolveExecutableSearchPath(ref int next, ref int leaveKind, ref int leaveTarget, ref object scratch, ref string resolved, ref string reason, string exe)  { 
 int branch;
// Searches the path for a relative name without '%'. A hit writes resolved and gives state 82; a
// miss gives 83.
if (SystemThreadingTasksTaskDebugViewsetContext(exe, out resolved)) branch = 0; else { branch = 1; } int nextState = branch * 1 + 82;next = nextState; bool value = default(bool); return value; }

/// <summary>
/// Clears errorMessage, so a load that succeeds reports none, then continues at state 7.
/// </summary>
private static IdeConfig LoadConfigStart(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref JsonSerializerOptions options, ref IdeConfig config, ref List<IdeEntry> ides, ref Exception caught, ref string errorMessage)  {  errorMessage = null;  next = 7; IdeConfig value = default(IdeConfig); return value; }

/// <summary>
/// Looks up the id chosen by GetNextAvailableIdeId. The bool from TryGetEntry is ignored; the null
/// test on availability decides between state 34 (found) and 35.
/// </summary>
private static Process LaunchLookupResolved(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref string workingDirectory, ref IdeRegistry ides, ref object scratch, ref IdeAvailability availability, ref string resolvedId, ref IdeEntry ide, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string ideId)  {  ides.TryGetEntry(resolvedId, out availability);  int branch;
if (availability != null) branch = 0; else { branch = 1; } int nextState = branch * 1 + 34;next = nextState; Process value = default(Process); return value; }

/// <summary>
/// Records the fallback's reason. The list holds at least this entry, so Count is non-zero and
/// state 71 follows.
/// </summary>
private static IdeAvailability CheckIdeAddFallbackReason(ref int next, ref int leaveKind, ref int leaveTarget, ref string exe, ref string fallbackExe, ref string resolved, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string reason, IdeEntry ide)  { reasons.Add(fallbackReason);int branch;
if (reasons.Count != 0) branch = 0; else { branch = 1; } int nextState = branch * 1 + 71;next = nextState;IdeAvailability value = default(IdeAvailability); return value; }

private static string BuildArgumentsCheckTemplate(ref int next, ref int leaveKind, ref int leaveTarget, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref object scratch, string template, string workingDirectory, string filePath)  { int branch; 
// A blank argument template gives state 55, any other template state 56.
if (string.IsNullOrWhiteSpace(template)) branch = 0; else { branch = 1; } int nextState = branch * 1 + 55;next = nextState; string value = default(string); return value; }

private static IdeRegistry IdesCheckLockTaken(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry result, ref string text, ref List<IdeAvailability> availabilities, ref object scratch, ref List<IdeEntry>.Enumerator ideEnumerator, ref IdeEntry ide, IGH_Component component)  { int branch;
// Releases only a lock that Monitor.Enter actually took, because Monitor.Exit on an unheld lock
// throws SynchronizationLockException. A taken lock leads to state 23, otherwise 24.
if (lockTaken) branch = 0; else { branch = 1; } int nextState = branch * 1 + 23;next = nextState;IdeRegistry value = default(IdeRegistry); return value; }

/// <summary>
/// Success through the fallback: the record carries the fallback's resolved path and keeps
/// fallbackReason as its reason, so a reason can come with an available editor.
/// </summary>
private static IdeAvailability CheckIdeAvailableViaFallback(ref int next, ref int leaveKind, ref int leaveTarget, ref string exe, ref string fallbackExe, ref string resolved, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string reason, IdeEntry ide)  {  IdeAvailability availability = new IdeAvailability();availability.Entry = ide; availability.IsAvailable = true; availability.ResolvedExecutable = resolved; availability.Reason = fallbackReason; 

leaveKind = 0; return availability; }

/// <summary>
/// Releases SyncRoot and ends the protected region with leaveKind 3.
/// </summary>
private static IdeRegistry IdesExitLock(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry result, ref string text, ref List<IdeAvailability> availabilities, ref object scratch, ref List<IdeEntry>.Enumerator ideEnumerator, ref IdeEntry ide, IGH_Component component)  {  Monitor.Exit(lockObject);  leaveKind = 3; IdeRegistry value = default(IdeRegistry); return value; }

/// <summary>
/// Builds arguments from the entry's Args template, the file's folder and the file path. The folder
/// goes only into the argument text; ProcessStartInfo.WorkingDirectory is not set. With
/// UseShellExecute on, FileName is resolved by the shell. Continues at state 41.
/// </summary>
private static Process LaunchBuildStartInfoWithArgs(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref string workingDirectory, ref IdeRegistry ides, ref object scratch, ref IdeAvailability availability, ref string resolvedId, ref IdeEntry ide, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string ideId)  { var built = PtrToStringAnsigetIsAttached(ide.Args, workingDirectory, filePath);arguments = built;var info = new ProcessStartInfo {FileName = executable, Arguments = arguments, UseShellExecute = true};startInfo = info; 

next = 41; Process value = default(Process); return value; }

/// <summary>
/// Returns a blank exe as given, without expansion.
/// </summary>
private static string NormalizeExeReturn(ref int next, ref int leaveKind, ref int leaveTarget, string exe)  { var value = exe;  leaveKind = 0; return value; }

/// <summary>
/// Advances over the candidate names for the current directory. With a name left the state is
/// 1*-6+98 = 92; when the names run out it is 98.
/// </summary>
private static bool FindOnPathMoveNextName(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref List<string> names, ref object scratch, ref string[] entries, ref int index, ref string entry, ref string directory, ref List<string>.Enumerator nameEnumerator, ref string fileName, ref string fullPath, ref bool found, ref string resolved, string name)  { int nextState = (nameEnumerator.MoveNext() ? 1 : 0) * -6 + 98;next = nextState; bool value = default(bool); return value; }

private static IdeAvailability CheckIdeCheckReasons(ref int next, ref int leaveKind, ref int leaveTarget, ref string exe, ref string fallbackExe, ref string resolved, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string reason, IdeEntry ide)  { int branch;
// Routes to state 71 when any reason was collected, otherwise to 72.
if (reasons.Count != 0) branch = 0; else { branch = 1; } int nextState = branch * 1 + 71;next = nextState;IdeAvailability value = default(IdeAvailability); return value; }

/// <summary>
/// If the requested editor is available the state is 1*2+31 = 33; an unavailable one falls to 31.
/// </summary>
private static Process LaunchCheckRequestedAvailable(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref string workingDirectory, ref IdeRegistry ides, ref object scratch, ref IdeAvailability availability, ref string resolvedId, ref IdeEntry ide, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string ideId)  { int nextState = (availability.IsAvailable ? 1 : 0) * 2 + 31;next = nextState; Process value = default(Process); return value; }

private static IdeAvailability CheckIdeReadExe(ref int next, ref int leaveKind, ref int leaveTarget, ref string exe, ref string fallbackExe, ref string resolved, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string reason, IdeEntry ide)  { var normalized = EnumerableTypeInfoNOTIFTYPECONVERTED(ide.Exe);exe = normalized; int branch;
// Normalizes the entry's primary executable, then routes on the entry being null (state 60) or
// present (state 61).
if (ide == null) branch = 0; else { branch = 1; } int nextState = branch * 1 + 60;next = nextState;IdeAvailability value = default(IdeAvailability); return value; }

private static void OpenConfigStart(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref Exception caught, ref object scratch, IGH_Component component)  { 
// Calls NumberTokengetMacCodePage, then opens the config path with UseShellExecute, so the
// operating system's handler for that file type opens it. Leaves with kind 6 and target 50.
NumberTokengetMacCodePage();Process.Start(new ProcessStartInfo {FileName = GetOneYearLocalFromUtcIsObjectOutOfAppDomain(), UseShellExecute = true});  leaveKind = 6;  leaveTarget = 50; }

/// <summary>
/// Returns the registry read without taking the lock. It is only assigned in IdesStoreResult after
/// being fully built.
/// </summary>
private static IdeRegistry IdesReturnCached(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry result, ref string text, ref List<IdeAvailability> availabilities, ref object scratch, ref List<IdeEntry>.Enumerator ideEnumerator, ref IdeEntry ide, IGH_Component component)  { IdeRegistry value = cachedIdes;  leaveKind = 0; return value; }

/// <summary>
/// Compares primary and fallback ignoring case. Equal paths take state 70, the state a blank
/// fallback also reaches, so a fallback that only repeats the primary in other letter case is
/// handled like no fallback. Different paths go to 69.
/// </summary>
private static IdeAvailability CheckIdeCompareExes(ref int next, ref int leaveKind, ref int leaveTarget, ref string exe, ref string fallbackExe, ref string resolved, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string reason, IdeEntry ide)  { int nextState = (string.Equals(exe, fallbackExe, StringComparison.OrdinalIgnoreCase) ? 1 : 0) * 1 + 69;next = nextState;IdeAvailability value = default(IdeAvailability); return value; }

/// <summary>
/// Sets process to null and leaves with the same kind 6 and target 45 used after a real start.
/// </summary>
private static Process LaunchLeaveWithoutProcess(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref string workingDirectory, ref IdeRegistry ides, ref object scratch, ref IdeAvailability availability, ref string resolvedId, ref IdeEntry ide, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string ideId)  { Process none = null;  process = none;  leaveKind = 6;  leaveTarget = 45; Process value = default(Process); return value; }

/// <summary>
/// Takes the config path and its folder. An existing folder gives state 3; a missing one gives
/// state 2, where the folder is created.
/// </summary>
private static void EnsureConfigStart(ref int next, ref int leaveKind, ref int leaveTarget, ref string configPath, ref string directory)  { var path = GetOneYearLocalFromUtcIsObjectOutOfAppDomain();configPath = path; var folder = Path.GetDirectoryName(configPath);directory = folder;int nextState = (Directory.Exists(directory) ? 1 : 0) * 1 + 2;next = nextState; }

private static void EnsureConfigReturn(ref int next, ref int leaveKind, ref int leaveTarget, ref string configPath, ref string directory)  {  leaveKind = 0; }

private static void EnsureConfigCheckFile(ref int next, ref int leaveKind, ref int leaveTarget, ref string configPath, ref string directory)  {  int branch;
// An existing config file leads to state 4 and a missing one to state 5.
if (File.Exists(configPath)) branch = 0; else { branch = 1; } int nextState = branch * 1 + 4;next = nextState; }

private static bool FindOnPathCheckCandidate(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref List<string> names, ref object scratch, ref string[] entries, ref int index, ref string entry, ref string directory, ref List<string>.Enumerator nameEnumerator, ref string fileName, ref string fullPath, ref bool found, ref string resolved, string name)  { var candidate = Path.Combine(directory, fileName);fullPath = candidate;int branch;
// Joins the trimmed directory with the candidate name. An existing file goes to state 94,
// otherwise 95.
if (File.Exists(fullPath)) branch = 0; else { branch = 1; } int nextState = branch * 1 + 94;next = nextState; bool value = default(bool); return value; }

private static void OpenConfigReturn(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref Exception caught, ref object scratch, IGH_Component component)  {  leaveKind = 0; }

/// <summary>
/// Appends the name plus the trimmed piece, so "code" with " .CMD" yields "code.CMD", then
/// advances. The state is 109 while pieces remain and 113 after the last.
/// </summary>
private static List<string> CandidatesAddWithExtension(ref int next, ref int leaveKind, ref int leaveTarget, ref List<string> result, ref object scratch, ref string extensionList, ref string[] extensions, ref int index, ref string extension, string name)  { result.Add(name + extension.Trim());int advanced = index + 1;index = advanced;int nextState = (index < extensions.Length ? 1 : 0) * -4 + 113;next = nextState;List<string> value = default(List<string>); return value; }

private static bool FindOnPathLeaveToMoveNext(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref List<string> names, ref object scratch, ref string[] entries, ref int index, ref string entry, ref string directory, ref List<string>.Enumerator nameEnumerator, ref string fileName, ref string fullPath, ref bool found, ref string resolved, string name)  {  leaveKind = 5;  leaveTarget = 97;  bool value = default(bool); return value; }

private static bool FindOnPathStart(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref List<string> names, ref object scratch, ref string[] entries, ref int index, ref string entry, ref string directory, ref List<string>.Enumerator nameEnumerator, ref string fileName, ref string fullPath, ref bool found, ref string resolved, string name)  {  resolved = null;  int branch;
// Clears resolved first. A blank name goes to state 85 and any other name to 86.
if (string.IsNullOrWhiteSpace(name)) branch = 0; else { branch = 1; } int nextState = branch * 1 + 85;next = nextState; bool value = default(bool); return value; }

private static Process LaunchCheckComponentWhenEmpty(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref string workingDirectory, ref IdeRegistry ides, ref object scratch, ref IdeAvailability availability, ref string resolvedId, ref IdeEntry ide, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string ideId)  { int branch;
// On the empty-registry path, a supplied component leads to state 28 and a null one to 29.
if (component != null) branch = 0; else { branch = 1; } int nextState = branch * 1 + 28;next = nextState; Process value = default(Process); return value; }

private static bool FindOnPathLeaveOnMiss(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref List<string> names, ref object scratch, ref string[] entries, ref int index, ref string entry, ref string directory, ref List<string>.Enumerator nameEnumerator, ref string fileName, ref string fullPath, ref bool found, ref string resolved, string name)  {  leaveKind = 5;  leaveTarget = 97;  bool value = default(bool); return value; }

/// <summary>
/// Starts a new reasons list for every check. The state is 67 when exe is blank and 66 otherwise.
/// </summary>
private static IdeAvailability CheckIdeStart(ref int next, ref int leaveKind, ref int leaveTarget, ref string exe, ref string fallbackExe, ref string resolved, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string reason, IdeEntry ide)  { List<string> created = new List<string>();reasons = created; int nextState = (string.IsNullOrWhiteSpace(exe) ? 1 : 0) * 1 + 66;next = nextState;IdeAvailability value = default(IdeAvailability); return value; }

/// <summary>
/// Takes the lock with the ref flag. It then re-tests cachedIdes, because another thread may have
/// stored a registry between IdesCheckCache and acquiring the lock. Non-null gives state 14, null
/// gives 15.
/// </summary>
private static IdeRegistry IdesEnterLock(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry result, ref string text, ref List<IdeAvailability> availabilities, ref object scratch, ref List<IdeEntry>.Enumerator ideEnumerator, ref IdeEntry ide, IGH_Component component)  {  Monitor.Enter(lockObject, ref lockTaken); int branch;
if (cachedIdes != null) branch = 0; else { branch = 1; } int nextState = branch * 1 + 14;next = nextState;IdeRegistry value = default(IdeRegistry); return value; }

/// <summary>
/// Uses the registry found inside the lock and leaves with kind 4 and target 25, the same exit
/// IdesStoreResult takes.
/// </summary>
private static IdeRegistry IdesUseCachedInLock(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry result, ref string text, ref List<IdeAvailability> availabilities, ref object scratch, ref List<IdeEntry>.Enumerator ideEnumerator, ref IdeEntry ide, IGH_Component component)  { IdeRegistry cached = cachedIdes;result = cached; 

leaveKind = 4; leaveTarget = 25; IdeRegistry value = default(IdeRegistry); return value; }

/// <summary>
/// Normalizes null instead of the entry's executable, then applies the same null test on the entry
/// as CheckIdeReadExe.
/// </summary>
private static IdeAvailability CheckIdeReadMissingExe(ref int next, ref int leaveKind, ref int leaveTarget, ref string exe, ref string fallbackExe, ref string resolved, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string reason, IdeEntry ide)  { var normalized = EnumerableTypeInfoNOTIFTYPECONVERTED(null);exe = normalized; int branch;
if (ide == null) branch = 0; else { branch = 1; } int nextState = branch * 1 + 60;next = nextState;IdeAvailability value = default(IdeAvailability); return value; }

/// <summary>
/// Starts the process from the prepared start info and leaves with kind 6 and target 45.
/// </summary>
private static Process LaunchStartProcess(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref string workingDirectory, ref IdeRegistry ides, ref object scratch, ref IdeAvailability availability, ref string resolvedId, ref IdeEntry ide, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string ideId)  { Process started = Process.Start(startInfo);process = started;  leaveKind = 6;  leaveTarget = 45; Process value = default(Process); return value; }

/// <summary>
/// Available gives 1*3+35 = 38. Unavailable gives 35, the same state a failed lookup reaches.
/// </summary>
private static Process LaunchCheckResolvedAvailable(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref string workingDirectory, ref IdeRegistry ides, ref object scratch, ref IdeAvailability availability, ref string resolvedId, ref IdeEntry ide, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string ideId)  { int nextState = (availability.IsAvailable ? 1 : 0) * 3 + 35;next = nextState; Process value = default(Process); return value; }

/// <summary>
/// No invalid characters gives 1*1+87 = 88; any invalid character leaves 87.
/// </summary>
private static bool FindOnPathCheckNameChars(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref List<string> names, ref object scratch, ref string[] entries, ref int index, ref string entry, ref string directory, ref List<string>.Enumerator nameEnumerator, ref string fileName, ref string fullPath, ref bool found, ref string resolved, string name)  { int nextState = (name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0 ? 1 : 0) * 1 + 87;next = nextState; bool value = default(bool); return value; }

/// <summary>
/// Success through the primary executable, with its resolved path and primaryReason.
/// </summary>
private static IdeAvailability CheckIdeAvailableViaPrimary(ref int next, ref int leaveKind, ref int leaveTarget, ref string exe, ref string fallbackExe, ref string resolved, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string reason, IdeEntry ide)  {  IdeAvailability availability = new IdeAvailability();availability.Entry = ide; availability.IsAvailable = true; availability.ResolvedExecutable = resolved; availability.Reason = primaryReason; 

leaveKind = 0; return availability; }

/// <summary>
/// With index inside entries the state is 1*-13+102 = 89, the next directory. Past the end it is
/// 102.
/// </summary>
private static bool FindOnPathCheckIndex(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref List<string> names, ref object scratch, ref string[] entries, ref int index, ref string entry, ref string directory, ref List<string>.Enumerator nameEnumerator, ref string fileName, ref string fullPath, ref bool found, ref string resolved, string name)  { int nextState = (index < entries.Length ? 1 : 0) * -13 + 102;next = nextState; bool value = default(bool); return value; }

/// <summary>
/// The working folder is the directory of filePath, for example "C:\work" for "C:\work\script.py".
/// The registry comes from setParametersgetReflectionOnly(component). An empty registry gives
/// 0*2+27 = 27; otherwise the state is 29.
/// </summary>
private static Process LaunchStart(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref string workingDirectory, ref IdeRegistry ides, ref object scratch, ref IdeAvailability availability, ref string resolvedId, ref IdeEntry ide, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string ideId)  { var folder = Path.GetDirectoryName(filePath);workingDirectory = folder;IdeRegistry loaded = setParametersgetReflectionOnly(component);ides = loaded; int branch;
if (ides.Entries.Count == 0) branch = 0; else { branch = 1; } int nextState = branch * 2 + 27;next = nextState; Process value = default(Process); return value; }

/// <summary>
/// Moves to the next PATH entry using the same bound test as FindOnPathCheckIndex.
/// </summary>
private static bool FindOnPathNextEntry(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref List<string> names, ref object scratch, ref string[] entries, ref int index, ref string entry, ref string directory, ref List<string>.Enumerator nameEnumerator, ref string fileName, ref string fullPath, ref bool found, ref string resolved, string name)  { int advanced = index + 1;index = advanced;int nextState = (index < entries.Length ? 1 : 0) * -13 + 102;next = nextState;bool value = default(bool); return value; }

/// <summary>
/// Keeps the exception and its message, and replaces config with an empty IdeConfig, so a failed
/// read or parse still returns a usable object. Leaves through the same kind 4 and target 9 as a
/// successful read.
/// </summary>
private static IdeConfig LoadConfigCatch(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref JsonSerializerOptions options, ref IdeConfig config, ref List<IdeEntry> ides, ref Exception caught, ref string errorMessage)  { var exception = error;caught = exception;errorMessage = caught.Message;var empty = new IdeConfig();config = empty; 

leaveKind = 4;  leaveTarget = 9; IdeConfig value = default(IdeConfig); return value; }

/// <summary>
/// Leaves with kind 6 and target 50, the same exit used after opening the file.
/// </summary>
private static void OpenConfigLeave(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref Exception caught, ref object scratch, IGH_Component component)  {  leaveKind = 6;  leaveTarget = 50; }

/// <summary>
/// Leaves the locked region with kind 4 and target 21.
/// </summary>
private static IdeRegistry IdesLeaveLock(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry result, ref string text, ref List<IdeAvailability> availabilities, ref object scratch, ref List<IdeEntry>.Enumerator ideEnumerator, ref IdeEntry ide, IGH_Component component)  {  leaveKind = 4;  leaveTarget = 21; IdeRegistry value = default(IdeRegistry); return value; }

/// <summary>
/// A blank fallback gives 1*2+68 = 70; a present one gives 68.
/// </summary>
private static IdeAvailability CheckIdeCheckFallback(ref int next, ref int leaveKind, ref int leaveTarget, ref string exe, ref string fallbackExe, ref string resolved, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string reason, IdeEntry ide)  { int nextState = (string.IsNullOrWhiteSpace(fallbackExe) ? 1 : 0) * 2 + 68;next = nextState;IdeAvailability value = default(IdeAvailability); return value; }

/// <summary>
/// Reads the current entry. A blank one such as the middle of "C:\a;;C:\b" gives 1*10+90 = 100 and
/// is skipped; any other entry goes to 90.
/// </summary>
private static bool FindOnPathReadEntry(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref List<string> names, ref object scratch, ref string[] entries, ref int index, ref string entry, ref string directory, ref List<string>.Enumerator nameEnumerator, ref string fileName, ref string fullPath, ref bool found, ref string resolved, string name)  { var current = entries[index];entry = current; int nextState = (string.IsNullOrWhiteSpace(entry) ? 1 : 0) * 10 + 90;next = nextState; bool value = default(bool); return value; }

private static Process LaunchLookupRequested(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref string workingDirectory, ref IdeRegistry ides, ref object scratch, ref IdeAvailability availability, ref string resolvedId, ref IdeEntry ide, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string ideId)  {  IdeAvailability none = null;  availability = none;  int branch;
// Clears availability before TryGetEntry so a stale value cannot survive a miss. A found id leads
// to state 30, a missing one to 31.
if (ides.TryGetEntry(ideId, out availability)) branch = 0; else { branch = 1; } int nextState = branch * 1 + 30;next = nextState; Process value = default(Process); return value; }

private static bool ResolveExecutableCheckRooted(ref int next, ref int leaveKind, ref int leaveTarget, ref object scratch, ref string resolved, ref string reason, string exe)  { 
 int branch;
// A rooted path such as "C:\Tools\code.exe" gives state 78 for a direct file check. A relative
// name such as "code" gives 1*3+78 = 81 for the path search.
if (Path.IsPathRooted(exe)) branch = 0; else { branch = 1; } int nextState = branch * 3 + 78;next = nextState; bool value = default(bool); return value; }

private static IdeAvailability CheckIdeResolvePrimaryOnly(ref int next, ref int leaveKind, ref int leaveTarget, ref string exe, ref string fallbackExe, ref string resolved, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string reason, IdeEntry ide)  { var normalized = EnumerableTypeInfoNOTIFTYPECONVERTED(null);fallbackExe = normalized; int branch;
// Normalizes null as the fallback, so only the primary is tried. A resolved primary leads to state
// 62, otherwise 63.
if (UCOMIExpandoDYM(exe, out resolved, out primaryReason)) branch = 0; else { branch = 1; } int nextState = branch * 1 + 62;next = nextState;IdeAvailability value = default(IdeAvailability); return value; }

/// <summary>
/// Disposes the per-directory name enumerator and ends that region with leaveKind 3.
/// </summary>
private static bool FindOnPathDisposeNames(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref List<string> names, ref object scratch, ref string[] entries, ref int index, ref string entry, ref string directory, ref List<string>.Enumerator nameEnumerator, ref string fileName, ref string fullPath, ref bool found, ref string resolved, string name)  {  nameEnumerator.Dispose();  leaveKind = 3; bool value = default(bool); return value; }

/// <summary>
/// Stores the current candidate name and moves to state 93.
/// </summary>
private static bool FindOnPathReadName(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref List<string> names, ref object scratch, ref string[] entries, ref int index, ref string entry, ref string directory, ref List<string>.Enumerator nameEnumerator, ref string fileName, ref string fullPath, ref bool found, ref string resolved, string name)  { var current = nameEnumerator.Current;fileName = current;  next = 93; bool value = default(bool); return value; }

/// <summary>
/// Passes a null template, so the blank-template branch of BuildArgumentsCheckTemplate decides the
/// arguments. Continues at state 41 like the templated variant.
/// </summary>
private static Process LaunchBuildStartInfo(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref string workingDirectory, ref IdeRegistry ides, ref object scratch, ref IdeAvailability availability, ref string resolvedId, ref IdeEntry ide, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string ideId)  { var built = PtrToStringAnsigetIsAttached(null, workingDirectory, filePath);arguments = built;var info = new ProcessStartInfo {FileName = executable, Arguments = arguments, UseShellExecute = true};startInfo = info; 

next = 41; Process value = default(Process); return value; }

/// <summary>
/// Same advance as IdesAddAvailability without adding: 17 while entries remain, 19 at the end.
/// </summary>
private static IdeRegistry IdesMoveNext(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry result, ref string text, ref List<IdeAvailability> availabilities, ref object scratch, ref List<IdeEntry>.Enumerator ideEnumerator, ref IdeEntry ide, IGH_Component component)  { int nextState = (ideEnumerator.MoveNext() ? 1 : 0) * -2 + 19;next = nextState;IdeRegistry value = default(IdeRegistry); return value; }

/// <summary>
/// Launches with the executable path found during the availability check, not the configured Exe
/// text. The state is 39 when the record has no entry and 40 otherwise.
/// </summary>
private static Process LaunchReadAvailability(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref string workingDirectory, ref IdeRegistry ides, ref object scratch, ref IdeAvailability availability, ref string resolvedId, ref IdeEntry ide, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string ideId)  { var entry = availability.Entry;ide = entry; var resolvedExe = availability.ResolvedExecutable;executable = resolvedExe; 
int branch;
if (ide == null) branch = 0; else { branch = 1; } int nextState = branch * 1 + 39;next = nextState; Process value = default(Process); return value; }

private static string ConfigDirectoryCheckMac(ref int next, ref int leaveKind, ref int leaveTarget, ref object scratch)  { int branch;
// macOS gives state 115; other platforms give 116.
if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX)) branch = 0; else { branch = 1; } int nextState = branch * 1 + 115;next = nextState; string value = default(string); return value; }

/// <summary>
/// Splits the extension list on ';' with empty pieces kept, so ".EXE;.CMD;" yields three pieces,
/// the last empty. Starts at index 0 and continues at state 112.
/// </summary>
private static List<string> CandidatesSplitExtensions(ref int next, ref int leaveKind, ref int leaveTarget, ref List<string> result, ref object scratch, ref string extensionList, ref string[] extensions, ref int index, ref string extension, string name)  { var parts = extensionList.Split(';', StringSplitOptions.None);extensions = parts; int start = 0;index = start;next = 112;List<string> value = default(List<string>); return value; }

/// <summary>
/// Launch exit that reports no process.
/// </summary>
private static Process LaunchReturnNull(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref string workingDirectory, ref IdeRegistry ides, ref object scratch, ref IdeAvailability availability, ref string resolvedId, ref IdeEntry ide, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string ideId)  {  leaveKind = 0; return null; }

/// <summary>
/// Loop test before reading a piece: 109 while index is inside the array, 113 afterwards.
/// </summary>
private static List<string> CandidatesCheckIndex(ref int next, ref int leaveKind, ref int leaveTarget, ref List<string> result, ref object scratch, ref string extensionList, ref string[] extensions, ref int index, ref string extension, string name)  { int nextState = (index < extensions.Length ? 1 : 0) * -4 + 113;next = nextState;List<string> value = default(List<string>); return value; }

/// <summary>
/// Records the full path of the first existing candidate and sets found, then leaves with kind 5
/// and target 103.
/// </summary>
private static bool FindOnPathSetFound(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref List<string> names, ref object scratch, ref string[] entries, ref int index, ref string entry, ref string directory, ref List<string>.Enumerator nameEnumerator, ref string fileName, ref string fullPath, ref bool found, ref string resolved, string name)  {  resolved = fullPath;  bool isFound = true;  found = isFound;  

leaveKind = 5;  leaveTarget = 103;  bool value = default(bool); return value; }

private static IdeRegistry IdesCheckCache(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry result, ref string text, ref List<IdeAvailability> availabilities, ref object scratch, ref List<IdeEntry>.Enumerator ideEnumerator, ref IdeEntry ide, IGH_Component component)  { int branch;
// First cache test, without the lock: a stored registry gives state 11, none gives 12.
if (cachedIdes != null) branch = 0; else { branch = 1; } int nextState = branch * 1 + 11;next = nextState;IdeRegistry value = default(IdeRegistry); return value; }

private static List<string> CandidatesStart(ref int next, ref int leaveKind, ref int leaveTarget, ref List<string> result, ref object scratch, ref string extensionList, ref string[] extensions, ref int index, ref string extension, string name)  { List<string> created = new List<string>();result = created; int branch;
// Creates the result list. Windows gives state 105 for the extension checks; other platforms give
// 1*8+105 = 113, where only the bare name is used.
if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows)) branch = 0; else { branch = 1; } int nextState = branch * 8 + 105;next = nextState;List<string> value = default(List<string>); return value; }

/// <summary>
/// Strips surrounding double quotes, so "\"C:\Program Files\X\"" becomes C:\Program Files\X. Opens
/// a new enumerator over the candidate names for this directory and continues at state 91.
/// </summary>
private static bool FindOnPathBeginNames(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref List<string> names, ref object scratch, ref string[] entries, ref int index, ref string entry, ref string directory, ref List<string>.Enumerator nameEnumerator, ref string fileName, ref string fullPath, ref bool found, ref string resolved, string name)  { var trimmed = entry.Trim('"');directory = trimmed; var enumerator = names.GetEnumerator();nameEnumerator = enumerator;  next = 91; bool value = default(bool); return value; }

/// <summary>
/// Ends the protected region with leaveKind 3.
/// </summary>
private static IdeRegistry IdesLeaveToFinally(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry result, ref string text, ref List<IdeAvailability> availabilities, ref object scratch, ref List<IdeEntry>.Enumerator ideEnumerator, ref IdeEntry ide, IGH_Component component)  {  leaveKind = 3; IdeRegistry value = default(IdeRegistry); return value; }

/// <summary>
/// Jumps to state 18 to run the next MoveNext of the entry loop.
/// </summary>
private static IdeRegistry IdesJumpToMoveNext(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry result, ref string text, ref List<IdeAvailability> availabilities, ref object scratch, ref List<IdeEntry>.Enumerator ideEnumerator, ref IdeEntry ide, IGH_Component component)  {  next = 18; IdeRegistry value = default(IdeRegistry); return value; }

/// <summary>
/// Keeps the launch exception in caught. A supplied component leads to state 43, a null one to 44.
/// </summary>
private static Process LaunchCatch(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref string workingDirectory, ref IdeRegistry ides, ref object scratch, ref IdeAvailability availability, ref string resolvedId, ref IdeEntry ide, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string ideId)  { var exception = error;caught = exception; 

int branch; 
if (component != null) branch = 0; else { branch = 1; } int nextState = branch * 1 + 43;next = nextState; Process value = default(Process); return value; }

/// <summary>
/// Disposes the entry enumerator and ends that region with leaveKind 3.
/// </summary>
private static IdeRegistry IdesDisposeEntries(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry result, ref string text, ref List<IdeAvailability> availabilities, ref object scratch, ref List<IdeEntry>.Enumerator ideEnumerator, ref IdeEntry ide, IGH_Component component)  {  ideEnumerator.Dispose();  leaveKind = 3; IdeRegistry value = default(IdeRegistry); return value; }

/// <summary>
/// Copies SyncRoot to a local and sets lockTaken to false before Monitor.Enter, which requires the
/// flag to start false. Continues at state 13.
/// </summary>
private static IdeRegistry IdesPrepareLock(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry result, ref string text, ref List<IdeAvailability> availabilities, ref object scratch, ref List<IdeEntry>.Enumerator ideEnumerator, ref IdeEntry ide, IGH_Component component)  { object sync = SyncRoot;lockObject = sync;  bool taken = false;  lockTaken = taken; 

next = 13; IdeRegistry value = default(IdeRegistry); return value; }

/// <summary>
/// Builds the trademark string in a six-character buffer held through scratch, then creates
/// SyncRoot. Both statics are ready only after this runs.
/// </summary>
private static void InitializeStatics(ref int next, ref int leaveKind, ref int leaveTarget, ref object scratch)  { ref var text = ref AssemblyTrademarkAttributeSecurityInfos;char[] chars = new char[6];var buffer = chars;scratch = buffer;  ((char[])scratch)[0] = ((char)((1587284564)^1587284514));  ((char[])scratch)[1] = ((char)((295414865)^295414818));  ((char[])scratch)[2] = ((char)((2097444033)^2097444002));  ((char[])scratch)[3] = ((char)((1587712509)^1587712402));  ((char[])scratch)[4] = ((char)((1889657004)^1889657032));  ((char[])scratch)[5] = ((char)((178228982)^178228883));text = new string(chars); 

 SyncRoot = new object();  leaveKind = 0; }

/// <summary>
/// Jumps to state 97, the name-loop advance.
/// </summary>
private static bool FindOnPathJumpToMoveNext(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref List<string> names, ref object scratch, ref string[] entries, ref int index, ref string entry, ref string directory, ref List<string>.Enumerator nameEnumerator, ref string fileName, ref string fullPath, ref bool found, ref string resolved, string name)  {  next = 97;  bool value = default(bool); return value; }

private static Process LaunchCheckAvailabilityFound(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref string workingDirectory, ref IdeRegistry ides, ref object scratch, ref IdeAvailability availability, ref string resolvedId, ref IdeEntry ide, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string ideId)  { int branch;
// A found record leads to state 34 and a missing one to 35.
if (availability != null) branch = 0; else { branch = 1; } int nextState = branch * 1 + 34;next = nextState; Process value = default(Process); return value; }

/// <summary>
/// Calls NumberTokengetMacCodePage, then reads the config path as text. Parsing ignores property
/// name case, skips comments and accepts trailing commas. Deserialize returns null for the JSON
/// literal null, which is replaced by a new IdeConfig.
/// </summary>
private static IdeConfig LoadConfigRead(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref JsonSerializerOptions options, ref IdeConfig config, ref List<IdeEntry> ides, ref Exception caught, ref string errorMessage)  {  NumberTokengetMacCodePage();var json = File.ReadAllText(GetOneYearLocalFromUtcIsObjectOutOfAppDomain());var readOptions = new JsonSerializerOptions {PropertyNameCaseInsensitive = true, ReadCommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true};options = readOptions; var loaded = JsonSerializer.Deserialize<IdeConfig>(json, options);if(loaded == null) {loaded = new IdeConfig();} var current = loaded;config = current; 

List<IdeEntry> emptyIdes; 
// A missing Ides array becomes an empty list, then entries are filtered and copied into a new
// list. The filter delegate is created on first use and kept in
// IsValueTypeLocalPush.setVariantTypegetLargestWindowHeight for later loads.
if (config.Ides == null) {var target = config;var created = new List<IdeEntry>();emptyIdes = created;ides = emptyIdes;target.Ides = created;} var filtered = loaded;filtered.Ides = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(filtered.Ides, setShadowCopyDirectoriesgetHasCurrent.IsValueTypeLocalPush.setVariantTypegetLargestWindowHeight ?? (setShadowCopyDirectoriesgetHasCurrent.IsValueTypeLocalPush.setVariantTypegetLargestWindowHeight = new Func<IdeEntry, bool>(setShadowCopyDirectoriesgetHasCurrent.IsValueTypeLocalPush.FixedBufferAttributeEventSourceActivity.EtwSelfDescribingEventFormatQueueEnumerator))));current = loaded;config = current; 

 // Leaves with kind 4 and target 9.
 leaveKind = 4;  leaveTarget = 9; IdeConfig value = default(IdeConfig); return value; }

private static IdeAvailability CheckIdeCheckNull(ref int next, ref int leaveKind, ref int leaveTarget, ref string exe, ref string fallbackExe, ref string resolved, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string reason, IdeEntry ide)  { int branch;
// A null entry gives state 58 and a present one gives 59.
if (ide == null) branch = 0; else { branch = 1; } int nextState = branch * 1 + 58;next = nextState;IdeAvailability value = default(IdeAvailability); return value; }

/// <summary>
/// Creates the missing folder, then applies the same file test as EnsureConfigCheckFile: 4 if the
/// file exists, 5 if not.
/// </summary>
private static void EnsureConfigCreateDirectory(ref int next, ref int leaveKind, ref int leaveTarget, ref string configPath, ref string directory)  { Directory.CreateDirectory(directory); int branch;
if (File.Exists(configPath)) branch = 0; else { branch = 1; } int nextState = branch * 1 + 4;next = nextState; }

/// <summary>
/// Writes the text returned by IStreamablePOLICYCREATEPRIVILEGE to the config path and returns.
/// </summary>
private static void EnsureConfigWriteDefault(ref int next, ref int leaveKind, ref int leaveTarget, ref string configPath, ref string directory)  { File.WriteAllText(configPath, IStreamablePOLICYCREATEPRIVILEGE());  leaveKind = 0; }

/// <summary>
/// Records the primary's failure reason, then routes on the fallback: blank gives 70, present gives
/// 68.
/// </summary>
private static IdeAvailability CheckIdeAddPrimaryReason(ref int next, ref int leaveKind, ref int leaveTarget, ref string exe, ref string fallbackExe, ref string resolved, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string reason, IdeEntry ide)  { reasons.Add(primaryReason);int nextState = (string.IsNullOrWhiteSpace(fallbackExe) ? 1 : 0) * 2 + 68;next = nextState;IdeAvailability value = default(IdeAvailability); return value; }

private static IdeAvailability CheckIdeResolvePrimary(ref int next, ref int leaveKind, ref int leaveTarget, ref string exe, ref string fallbackExe, ref string resolved, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string reason, IdeEntry ide)  { var normalized = EnumerableTypeInfoNOTIFTYPECONVERTED(ide.FallbackExe);fallbackExe = normalized; int branch;
// Normalizes the fallback before resolving the primary, so the later comparison and fallback
// resolution both use expanded values. A resolved primary leads to state 62, otherwise 63.
if (UCOMIExpandoDYM(exe, out resolved, out primaryReason)) branch = 0; else { branch = 1; } int nextState = branch * 1 + 62;next = nextState;IdeAvailability value = default(IdeAvailability); return value; }

/// <summary>
/// Expands variables such as "%LOCALAPPDATA%\Programs\x.exe". Names that are not defined are left
/// in place with their percent signs.
/// </summary>
private static string NormalizeExeExpand(ref int next, ref int leaveKind, ref int leaveTarget, string exe)  { var value = Environment.ExpandEnvironmentVariables(exe); 

leaveKind = 0; return value; }

/// <summary>
/// Joins the collected reasons that pass the ClassesRootSignatureToken filter, using a
/// one-character separator. Builds a record with IsAvailable false and no resolved executable.
/// </summary>
private static IdeAvailability CheckIdeUnavailable(ref int next, ref int leaveKind, ref int leaveTarget, ref string exe, ref string fallbackExe, ref string resolved, ref string primaryReason, ref string fallbackReason, ref List<string> reasons, ref object scratch, ref string reason, IdeEntry ide)  {char[] separator = new char[1];var buffer = separator;  scratch = buffer;  ((char[])scratch)[0] = ((char)('\u0040'^'`'));var joined = string.Join(new string(separator), System.Linq.Enumerable.Where(reasons, setShadowCopyDirectoriesgetHasCurrent.IsValueTypeLocalPush.ClassesRootSignatureToken ?? (setShadowCopyDirectoriesgetHasCurrent.IsValueTypeLocalPush.ClassesRootSignatureToken = new Func<string, bool>(setShadowCopyDirectoriesgetHasCurrent.IsValueTypeLocalPush.FixedBufferAttributeEventSourceActivity.NativeOrStaticEventRegistrationImplUIntArrayTypeInfo))));reason = joined; IdeAvailability availability = new IdeAvailability();availability.Entry = ide; availability.IsAvailable = false; availability.ResolvedExecutable = null; availability.Reason = reason; 

leaveKind = 0; return availability; }

/// <summary>
/// Builds the registry from all collected availabilities and stores it in cachedIdes before copying
/// it to result. Leaves with kind 4 and target 25.
/// </summary>
private static IdeRegistry IdesStoreResult(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry result, ref string text, ref List<IdeAvailability> availabilities, ref object scratch, ref List<IdeEntry>.Enumerator ideEnumerator, ref IdeEntry ide, IGH_Component component)  { cachedIdes = new IdeRegistry(availabilities); IdeRegistry cached = cachedIdes;result = cached; 

leaveKind = 4; leaveTarget = 25; IdeRegistry value = default(IdeRegistry); return value; }

private static bool ResolveExecutableCheckVariables(ref int next, ref int leaveKind, ref int leaveTarget, ref object scratch, ref string resolved, ref string reason, string exe)  { 
 int branch;
// After normalization, a '%' left in the value, as in "%NOPE%\x.exe" with NOPE undefined, gives
// state 76; otherwise the state is 77.
if (exe.Contains('%')) branch = 0; else { branch = 1; } int nextState = branch * 1 + 76;next = nextState; bool value = default(bool); return value; }

/// <summary>
/// Asks the registry for the next available id starting from ideId. A blank answer gives 1*1+32 =
/// 33; otherwise the state is 32.
/// </summary>
private static Process LaunchResolveId(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref string workingDirectory, ref IdeRegistry ides, ref object scratch, ref IdeAvailability availability, ref string resolvedId, ref IdeEntry ide, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string ideId)  { var id = ides.GetNextAvailableIdeId(ideId);resolvedId = id; int nextState = (string.IsNullOrWhiteSpace(resolvedId) ? 1 : 0) * 1 + 32;next = nextState; Process value = default(Process); return value; }

private static Process LaunchCheckComponentWhenMissing(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref string workingDirectory, ref IdeRegistry ides, ref object scratch, ref IdeAvailability availability, ref string resolvedId, ref IdeEntry ide, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string ideId)  { int branch;
// When no editor can be launched, a supplied component leads to state 36 and a null one to 37.
if (component != null) branch = 0; else { branch = 1; } int nextState = branch * 1 + 36;next = nextState; Process value = default(Process); return value; }

private static bool ResolveExecutableCheckFile(ref int next, ref int leaveKind, ref int leaveTarget, ref object scratch, ref string resolved, ref string reason, string exe)  { 
 int branch;
// For a rooted path, an existing file gives state 79 and a missing one 80.
if (File.Exists(exe)) branch = 0; else { branch = 1; } int nextState = branch * 1 + 79;next = nextState; bool value = default(bool); return value; }

private static void OpenConfigCatch(ref int next, ref int leaveKind, ref int leaveTarget, Exception error, ref Exception caught, ref object scratch, IGH_Component component)  { var exception = error;caught = exception; 

int branch; 
// Keeps the exception from opening the config. A supplied component leads to state 48, a null one
// to 49.
if (component != null) branch = 0; else { branch = 1; } int nextState = branch * 1 + 48;next = nextState; }
    [Serializable]
	private sealed partial class IsValueTypeLocalPush
    {
		/// <summary>
		/// Single instance created by InitializeInstance.
		/// </summary>
		public static setShadowCopyDirectoriesgetHasCurrent.IsValueTypeLocalPush FixedBufferAttributeEventSourceActivity;
		/// <summary>
		/// Filter for loaded config entries; LoadConfigRead creates it on first use and keeps it
		/// here.
		/// </summary>
		public static Func<IdeEntry, bool> setVariantTypegetLargestWindowHeight;
		/// <summary>
		/// Filter for failure reasons; CheckIdeUnavailable creates it on first use and keeps it
		/// here.
		/// </summary>
		public static Func<string, bool> ClassesRootSignatureToken;


        /// <summary>
        /// Validation exit that rejects the entry.
        /// </summary>
        private static bool IsValidIdeReturnFalse(ref int next, ref int leaveKind, ref int leaveTarget, IdeEntry ide)  { 
 bool value = false;  leaveKind = 0; return value; }

private static bool IsValidIdeCheckNull(ref int next, ref int leaveKind, ref int leaveTarget, IdeEntry ide)  { int branch;
// A present entry gives 0*2+3 = 3; a null one gives 5.
if (ide != null) branch = 0; else { branch = 1; } int nextState = branch * 2 + 3;next = nextState; bool value = default(bool); return value; }

/// <summary>
/// A blank Id gives state 5, the same state as a null entry; a present Id gives 4.
/// </summary>
private static bool IsValidIdeCheckId(ref int next, ref int leaveKind, ref int leaveTarget, IdeEntry ide)  { int nextState = (string.IsNullOrWhiteSpace(ide.Id) ? 1 : 0) * 1 + 4;next = nextState; bool value = default; return value; }

/// <summary>
/// Result is true only when Label is non-blank.
/// </summary>
private static bool IsValidIdeCheckLabel(ref int next, ref int leaveKind, ref int leaveTarget, IdeEntry ide)  { bool value = !string.IsNullOrWhiteSpace(ide.Label);  leaveKind = 0; return value; }

/// <summary>
/// Creates the shared instance and signals with leaveKind 1.
/// </summary>
private static void InitializeInstance(ref int next, ref int leaveKind, ref int leaveTarget)  {  FixedBufferAttributeEventSourceActivity = new setShadowCopyDirectoriesgetHasCurrent.IsValueTypeLocalPush();  leaveKind = 1; }

/// <summary>
/// True for any string with at least one non-whitespace character; false for null, empty or
/// whitespace.
/// </summary>
private static bool IsNotBlank(ref int next, ref int leaveKind, ref int leaveTarget, string text)  { bool value = !string.IsNullOrWhiteSpace(text);  leaveKind = 0; return value; }
	}
    }
}
