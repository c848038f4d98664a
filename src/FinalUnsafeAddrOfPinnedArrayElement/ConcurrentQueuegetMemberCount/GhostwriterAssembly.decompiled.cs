/*
 * Turns a JSON settings file into a list of editor entries, resolves each entry to an executable
 * on disk, keeps the result in a lock-guarded cache, and starts a chosen editor on a file. An
 * editor whose entry is missing or unavailable is replaced by the next available one. Resolution
 * tries the primary executable and then a distinct fallback. A name is checked directly when it is
 * rooted, and otherwise searched for in a list of directories, with extension variants on Windows.
 * Other steps write a default settings file when none exists and open that file in its associated
 * application. Every step is a small static method that shares its locals by ref and sets `state`
 * to the next step number, computed from one condition, or sets exitKind and exitTarget to return
 * or to leave a guarded block.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Threading;
using Grasshopper.Kernel;
using GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole;

namespace GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.ConcurrentQueuegetMemberCount;
// Security: the editor registry, availability, entry and configuration stand here under other names; these are the kept ones.
using IdeRegistry = GhostWriter.IdeRegistry;
using IdeAvailability = GhostWriter.IdeAvailability;
using IdeEntry = GhostWriter.Ide.IdeEntry;
using IdeConfig = GhostWriter.Settings.Models.IdeConfig;

internal static partial class IsUdtReturnReleaseMutex
{
	[Serializable]
	private sealed partial class Predicates
	{
		/// <summary>
		/// Single shared Predicates object, created by InitializeInstance; its instance methods
		/// back the two cached filter delegates below, so it must exist before either delegate is
		/// first built.
		/// </summary>
		public static Predicates Instance;

		/// <summary>
		/// Null until LoadConfig_Read first needs it; the `??` assignment there builds the delegate
		/// once and every later load reuses the same object.
		/// </summary>
		public static Func<IdeEntry, bool> EntryFilter;

		/// <summary>
		/// Built lazily in the same way by ResolveEntry_Unavailable the first time an entry turns
		/// out unavailable.
		/// </summary>
		public static Func<string, bool> NonEmptyFilter;

		private static IntPtr[] StateTable;

		/// <summary>
		/// Chooses the next step from the entry Id: a null, empty or whitespace Id gives 1*1+4 = 5,
		/// any other Id gives 4. The bool returned here is a placeholder; the real answer comes
		/// from a later step.
		/// </summary>
		private static bool EntryFilter_CheckId(ref int state, ref int exitKind, ref int exitTarget, IdeEntry entry)
		{
			int num = (string.IsNullOrWhiteSpace(entry.Id) ? 1 : 0) * 1 + 4;
			state = num;
			return default(bool);
		}

		/// <summary>
		/// Creates the shared Predicates object and ends with exitKind 2, the only step in this
		/// class that uses that code.
		/// </summary>
		private static void InitializeInstance(ref int state, ref int exitKind, ref int exitTarget)
		{
			Instance = new Predicates();
			exitKind = 2;
		}

		/// <summary>
		/// Passes only an entry whose Label holds at least one non-whitespace character; a null
		/// Label counts as blank and returns false.
		/// </summary>
		private static bool EntryFilter_HasLabel(ref int state, ref int exitKind, ref int exitTarget, IdeEntry entry)
		{
			bool result = !string.IsNullOrWhiteSpace(entry.Label);
			exitKind = 0;
			return result;
		}

		/// <summary>
		/// Keeps only reasons with visible text, so the joined message in ResolveEntry_Unavailable
		/// gets no empty segments between separators.
		/// </summary>
		private static bool NonEmptyFilter_Evaluate(ref int state, ref int exitKind, ref int exitTarget, string value)
		{
			bool result = !string.IsNullOrWhiteSpace(value);
			exitKind = 0;
			return result;
		}

		/// <summary>
		/// Returns false no matter what the entry holds, so any step that routes here drops the
		/// entry.
		/// </summary>
		private static bool EntryFilter_Reject(ref int state, ref int exitKind, ref int exitTarget, IdeEntry entry)
		{
			bool result = false;
			exitKind = 0;
			return result;
		}

		/// <summary>
		/// A non-null entry gives 0*2+3 = 3; a null entry gives 1*2+3 = 5, the same state a blank
		/// Id reaches in EntryFilter_CheckId, so a missing entry and a missing Id share one
		/// outcome.
		/// </summary>
		private static bool EntryFilter_CheckNull(ref int state, ref int exitKind, ref int exitTarget, IdeEntry entry)
		{
			int num = ((entry != null) ? 0 : 1) * 2 + 3;
			state = num;
			return default(bool);
		}
	}

	/// <summary>
	/// Assigned once by InitializeStatics from six computed character codes; it has no other writer
	/// here.
	/// </summary>
	public static string ReadOnlyDictionaryKeyEnumeratorsetOffsetLow;

	/// <summary>
	/// Monitor object for building and publishing CachedIdeSet. It is created in InitializeStatics,
	/// which must run before GetIdeSet_Lock, or Monitor.Enter receives null and throws
	/// ArgumentNullException.
	/// </summary>
	private static object CacheLock;

	/// <summary>
	/// Registry built from the settings file and shared by all callers. It stays null until
	/// GetIdeSet_StoreCache first assigns it, and it is written only after the lock is entered.
	/// </summary>
	private static IdeRegistry CachedIdeSet;

	private static IntPtr[] StateTable;

	/// <summary>
	/// Reached when there is no primary executable: a blank fallbackExe gives 1*2+68 = 70 and skips
	/// the fallback, while a non-blank one gives 68.
	/// </summary>
	private static IdeAvailability ResolveEntry_CheckFallback(ref int state, ref int exitKind, ref int exitTarget, ref string exe, ref string fallbackExe, ref string resolvedPath, ref string reason, ref string fallbackReason, ref List<string> reasons, ref object temp, ref string joinedReason, IdeEntry entry)
	{
		int num = (string.IsNullOrWhiteSpace(fallbackExe) ? 1 : 0) * 2 + 68;
		state = num;
		return default(IdeAvailability);
	}

	/// <summary>
	/// Clears foundPath before anything else, so every early exit leaves the out value null. A
	/// blank fileName gives 85 and a usable one gives 86.
	/// </summary>
	private static bool SearchPath_Begin(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<string> candidates, ref object temp, ref string[] directories, ref int index, ref string directory, ref string trimmedDirectory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string foundPath, string fileName)
	{
		foundPath = null;
		int num = (string.IsNullOrWhiteSpace(fileName) ? 0 : 1) * 1 + 85;
		state = num;
		return default(bool);
	}

	/// <summary>
	/// Runs only for rooted paths: an existing file gives 79 and a missing one gives 80, with no
	/// directory search.
	/// </summary>
	private static bool TryResolve_CheckExists(ref int state, ref int exitKind, ref int exitTarget, ref object temp, ref string resolvedPath, ref string reason, string executable)
	{
		int num = (File.Exists(executable) ? 0 : 1) * 1 + 79;
		state = num;
		return default(bool);
	}

	/// <summary>
	/// Expands the entry's Exe value before any checks, so the later steps see the expanded text. A
	/// non-null entry then gives 1*1+60 = 61.
	/// </summary>
	private static IdeAvailability ResolveEntry_ExpandExe(ref int state, ref int exitKind, ref int exitTarget, ref string exe, ref string fallbackExe, ref string resolvedPath, ref string reason, ref string fallbackReason, ref List<string> reasons, ref object temp, ref string joinedReason, IdeEntry entry)
	{
		exe = ResourceManagerManifestResourceAccessDeniedHidden(entry.Exe);
		int num = ((entry == null) ? 0 : 1) * 1 + 60;
		state = num;
		return default(IdeAvailability);
	}

	/// <summary>
	/// Reads as next = 19 - 2*hasNext: another entry gives 17, the loop body, and the end of the
	/// list gives 19.
	/// </summary>
	private static IdeRegistry GetIdeSet_MoveNext(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry result, ref string loadError, ref List<IdeAvailability> resolved, ref object temp, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, IGH_Component component)
	{
		int num = (entryEnumerator.MoveNext() ? 1 : 0) * (-2) + 19;
		state = num;
		return default(IdeRegistry);
	}

	/// <summary>
	/// One-time setup of the static fields. The cache lock is created here, so this has to run
	/// before any GetIdeSet step.
	/// </summary>
	private static void InitializeStatics(ref int state, ref int exitKind, ref int exitTarget, ref object temp)
	{
		// A ref local aliasing the static field, so the assignment of the new string further down
		// writes ReadOnlyDictionaryKeyEnumeratorsetOffsetLow itself.
		ref string text = ref ReadOnlyDictionaryKeyEnumeratorsetOffsetLow;
		char[] chars = new char[6];
		// The character buffer is also parked in temp, the scratch slot every step carries.
		temp = chars;
		chars[0] = (char)(2021920218u ^ 2021920172u);
		chars[1] = (char)(1522290783u ^ 1522290732u);
		chars[2] = (char)(189759026u ^ 189759057u);
		chars[3] = (char)(575045000u ^ 575045095u);
		chars[4] = (char)(1225485779u ^ 1225485751u);
		chars[5] = (char)(337592160u ^ 337592069u);
		text = new string(chars);
		// A fresh lock object; replacing it while another thread holds the old one would let two
		// threads into the cache-building section at once.
		CacheLock = new object();
		exitKind = 0;
	}

	/// <summary>
	/// Takes the candidate name under the enumerator and always moves on to 93, where it is
	/// combined with the current directory.
	/// </summary>
	private static bool SearchPath_NextCandidate(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<string> candidates, ref object temp, ref string[] directories, ref int index, ref string directory, ref string trimmedDirectory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string foundPath, string fileName)
	{
		candidate = candidateEnumerator.Current;
		state = 93;
		return default(bool);
	}

	/// <summary>
	/// File.WriteAllText replaces any existing content, so this step must only follow a check that
	/// the settings file is missing; the text comes from CountryCTS.
	/// </summary>
	private static void EnsureConfig_WriteDefault(ref int state, ref int exitKind, ref int exitTarget, ref string configPath, ref string configDirectory)
	{
		File.WriteAllText(configPath, CountryCTS());
		exitKind = 0;
	}

	/// <summary>
	/// Rooted paths are checked directly and relative names are searched: for example, a full drive
	/// path gives 0*3+78 = 78, while a bare name such as "ed" gives 1*3+78 = 81.
	/// </summary>
	private static bool TryResolve_CheckRooted(ref int state, ref int exitKind, ref int exitTarget, ref object temp, ref string resolvedPath, ref string reason, string executable)
	{
		int num = (Path.IsPathRooted(executable) ? 0 : 1) * 3 + 78;
		state = num;
		return default(bool);
	}

	/// <summary>
	/// With UseShellExecute the settings file opens in whatever application the shell associates
	/// with it rather than being run. GetServiceSmuggledMethodCallMessage is called before the path
	/// is fetched, and on success the step leaves with exitKind 1 toward step 50.
	/// </summary>
	private static void OpenConfig_Start(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref Exception caught, ref object temp, IGH_Component component)
	{
		GetServiceSmuggledMethodCallMessage();
		Process.Start(new ProcessStartInfo
		{
			FileName = IIDICMSProfileOptimization(),
			UseShellExecute = true
		});
		exitKind = 1;
		exitTarget = 50;
	}

	/// <summary>
	/// One of three identical exits that report "not found" with false; each stands for a different
	/// early-out in the search.
	/// </summary>
	private static bool SearchPath_Fail1(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<string> candidates, ref object temp, ref string[] directories, ref int index, ref string directory, ref string trimmedDirectory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string foundPath, string fileName)
	{
		bool result = false;
		exitKind = 0;
		return result;
	}

	/// <summary>
	/// Ends the launch with no process, for paths where nothing could be started.
	/// </summary>
	private static Process Launch_ReturnNull(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref string workingDirectory, ref IdeRegistry ideSet, ref object temp, ref IdeAvailability resolvedIde, ref string selectedId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string ideId)
	{
		exitKind = 0;
		return null;
	}

	/// <summary>
	/// The search helper fills resolvedPath through its out parameter: a hit gives 82 and a miss
	/// gives 83, so the next step can report either case.
	/// </summary>
	private static bool TryResolve_SearchPath(ref int state, ref int exitKind, ref int exitTarget, ref object temp, ref string resolvedPath, ref string reason, string executable)
	{
		int num = (setCreationTimeIsSingleByte(executable, out resolvedPath) ? 0 : 1) * 1 + 82;
		state = num;
		return default(bool);
	}

	/// <summary>
	/// Ends a cleanup step with exitKind 3 and nothing else to release.
	/// </summary>
	private static IdeRegistry GetIdeSet_Finally(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry result, ref string loadError, ref List<IdeAvailability> resolved, ref object temp, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, IGH_Component component)
	{
		exitKind = 3;
		return default(IdeRegistry);
	}

	/// <summary>
	/// errorMessage starts as null, so it holds text only if LoadConfig_HandleError runs; the step
	/// then moves on to 7.
	/// </summary>
	private static IdeConfig LoadConfig_Begin(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref JsonSerializerOptions options, ref IdeConfig config, ref List<IdeEntry> ides, ref Exception caught, ref string errorMessage)
	{
		errorMessage = null;
		state = 7;
		return default(IdeConfig);
	}

	/// <summary>
	/// A '%' still present in the name gives 76, and a name without one gives 77. For example,
	/// "%TOOLS%\ed.exe" gives 76.
	/// </summary>
	private static bool TryResolve_CheckVariables(ref int state, ref int exitKind, ref int exitTarget, ref object temp, ref string resolvedPath, ref string reason, string executable)
	{
		int num = (executable.Contains('%') ? 0 : 1) * 1 + 76;
		state = num;
		return default(bool);
	}

	/// <summary>
	/// A non-null component gives 36 and a null one gives 37, so every path that reports to a
	/// component is skipped when there is none.
	/// </summary>
	private static Process Launch_CheckComponent(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref string workingDirectory, ref IdeRegistry ideSet, ref object temp, ref IdeAvailability resolvedIde, ref string selectedId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string ideId)
	{
		int num = ((component != null) ? 0 : 1) * 1 + 36;
		state = num;
		return default(Process);
	}

	/// <summary>
	/// Keeps the exception in caught for later reporting. A non-null component gives 43 and a null
	/// one gives 44.
	/// </summary>
	private static Process Launch_HandleError(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref string workingDirectory, ref IdeRegistry ideSet, ref object temp, ref IdeAvailability resolvedIde, ref string selectedId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string ideId)
	{
		caught = error;
		int num = ((component != null) ? 0 : 1) * 1 + 43;
		state = num;
		return default(Process);
	}

	/// <summary>
	/// Fetches the settings path once and keeps it in configPath for the following steps. A missing
	/// directory gives 2, where it is created, and an existing one gives 3.
	/// </summary>
	private static void EnsureConfig_CheckDirectory(ref int state, ref int exitKind, ref int exitTarget, ref string configPath, ref string configDirectory)
	{
		configPath = IIDICMSProfileOptimization();
		configDirectory = Path.GetDirectoryName(configPath);
		int num = (Directory.Exists(configDirectory) ? 1 : 0) * 1 + 2;
		state = num;
	}

	/// <summary>
	/// Lock-free return of the shared registry, used when the unlocked check already found it
	/// filled.
	/// </summary>
	private static IdeRegistry GetIdeSet_ReturnCached(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry result, ref string loadError, ref List<IdeAvailability> resolved, ref object temp, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, IGH_Component component)
	{
		IdeRegistry cached = CachedIdeSet;
		exitKind = 0;
		return cached;
	}

	/// <summary>
	/// Leaves the candidate loop through its guarded exit toward step 97, so the enumerator cleanup
	/// still runs.
	/// </summary>
	private static bool SearchPath_LeaveCandidates(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<string> candidates, ref object temp, ref string[] directories, ref int index, ref string directory, ref string trimmedDirectory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string foundPath, string fileName)
	{
		exitKind = 5;
		exitTarget = 97;
		return default(bool);
	}

	/// <summary>
	/// An empty or whitespace directory entry gives 1*10+90 = 100 and is skipped; any other gives
	/// 90, where its candidates are tried.
	/// </summary>
	private static bool SearchPath_ReadDirectory(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<string> candidates, ref object temp, ref string[] directories, ref int index, ref string directory, ref string trimmedDirectory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string foundPath, string fileName)
	{
		directory = directories[index];
		int num = (string.IsNullOrWhiteSpace(directory) ? 1 : 0) * 10 + 90;
		state = num;
		return default(bool);
	}

	/// <summary>
	/// A name containing any character that is invalid in a file name gives 87 and stops the
	/// search; otherwise 88. For example, "tools/ed" contains '/', which is invalid on every
	/// platform, so it gives 87.
	/// </summary>
	private static bool SearchPath_CheckName(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<string> candidates, ref object temp, ref string[] directories, ref int index, ref string directory, ref string trimmedDirectory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string foundPath, string fileName)
	{
		int num = ((fileName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0) ? 1 : 0) * 1 + 87;
		state = num;
		return default(bool);
	}

	/// <summary>
	/// Keeps the failure in caught. A non-null component gives 48 and a null one gives 49.
	/// </summary>
	private static void OpenConfig_HandleError(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref Exception caught, ref object temp, IGH_Component component)
	{
		caught = error;
		int num = ((component != null) ? 0 : 1) * 1 + 48;
		state = num;
	}

	/// <summary>
	/// Builds the command line from the entry's Args template plus the file's directory and path,
	/// and always goes to 41 to start the process with shell execution.
	/// </summary>
	private static Process Launch_PrepareWithArgs(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref string workingDirectory, ref IdeRegistry ideSet, ref object temp, ref IdeAvailability resolvedIde, ref string selectedId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string ideId)
	{
		arguments = BaseMutex(entry.Args, workingDirectory, filePath);
		startInfo = new ProcessStartInfo
		{
			FileName = executable,
			Arguments = arguments,
			UseShellExecute = true
		};
		state = 41;
		return default(Process);
	}

	/// <summary>
	/// Wraps the resolved list in a new registry, publishes it as the cache, and leaves toward 25
	/// by the same exit GetIdeSet_UseCache takes.
	/// </summary>
	private static IdeRegistry GetIdeSet_StoreCache(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry result, ref string loadError, ref List<IdeAvailability> resolved, ref object temp, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, IGH_Component component)
	{
		CachedIdeSet = new IdeRegistry(resolved);
		result = CachedIdeSet;
		exitKind = 4;
		exitTarget = 25;
		return default(IdeRegistry);
	}

	/// <summary>
	/// Replaces %NAME% references with environment values; an unknown variable is left in place
	/// unchanged.
	/// </summary>
	private static string ExpandPath_Expand(ref int state, ref int exitKind, ref int exitTarget, string path)
	{
		string result = Environment.ExpandEnvironmentVariables(path);
		exitKind = 0;
		return result;
	}

	/// <summary>
	/// A null, empty or whitespace path is handed back untouched, so a missing executable stays
	/// blank instead of being expanded.
	/// </summary>
	private static string ExpandPath_ReturnInput(ref int state, ref int exitKind, ref int exitTarget, string path)
	{
		string result = path;
		exitKind = 0;
		return result;
	}

	/// <summary>
	/// Moves to the next directory. While the index stays in range the formula gives 102-13 = 89;
	/// past the end it gives 102. For example, with 3 directories, index 3 gives 102.
	/// </summary>
	private static bool SearchPath_NextDirectory(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<string> candidates, ref object temp, ref string[] directories, ref int index, ref string directory, ref string trimmedDirectory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string foundPath, string fileName)
	{
		int num = index + 1;
		index = num;
		int num2 = ((index < directories.Length) ? 1 : 0) * (-13) + 102;
		state = num2;
		return default(bool);
	}

	/// <summary>
	/// Leaves the candidate loop through its guarded exit toward 100 without recording anything.
	/// </summary>
	private static bool SearchPath_LeaveFound(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<string> candidates, ref object temp, ref string[] directories, ref int index, ref string directory, ref string trimmedDirectory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string foundPath, string fileName)
	{
		exitKind = 5;
		exitTarget = 100;
		return default(bool);
	}

	/// <summary>
	/// The primary executable resolved, so the entry is reported available with that path and the
	/// reason the resolver produced.
	/// </summary>
	private static IdeAvailability ResolveEntry_PrimaryFound(ref int state, ref int exitKind, ref int exitTarget, ref string exe, ref string fallbackExe, ref string resolvedPath, ref string reason, ref string fallbackReason, ref List<string> reasons, ref object temp, ref string joinedReason, IdeEntry entry)
	{
		IdeAvailability result = new IdeAvailability
		{
			Entry = entry,
			IsAvailable = true,
			ResolvedExecutable = resolvedPath,
			Reason = reason
		};
		exitKind = 0;
		return result;
	}

	/// <summary>
	/// Another caller filled the cache between the unlocked check and taking the lock, so its
	/// registry is reused instead of rebuilding; the step leaves toward 25.
	/// </summary>
	private static IdeRegistry GetIdeSet_UseCache(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry result, ref string loadError, ref List<IdeAvailability> resolved, ref object temp, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, IGH_Component component)
	{
		result = CachedIdeSet;
		exitKind = 4;
		exitTarget = 25;
		return default(IdeRegistry);
	}

	/// <summary>
	/// First, unlocked check: a filled cache gives 11, a null cache gives 12 and goes on to lock.
	/// </summary>
	private static IdeRegistry GetIdeSet_CheckCache(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry result, ref string loadError, ref List<IdeAvailability> resolved, ref object temp, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, IGH_Component component)
	{
		int num = ((CachedIdeSet != null) ? 0 : 1) * 1 + 11;
		state = num;
		return default(IdeRegistry);
	}

	/// <summary>
	/// Ends the settings-open action with nothing to return.
	/// </summary>
	private static void OpenConfig_Done(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref Exception caught, ref object temp, IGH_Component component)
	{
		exitKind = 0;
	}

	/// <summary>
	/// Copies the chosen entry and its resolved path. A non-null entry gives 40 and a null one
	/// gives 39, so the argument template is read only when there is an entry to read it from.
	/// </summary>
	private static Process Launch_ReadResolved(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref string workingDirectory, ref IdeRegistry ideSet, ref object temp, ref IdeAvailability resolvedIde, ref string selectedId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string ideId)
	{
		entry = resolvedIde.Entry;
		executable = resolvedIde.ResolvedExecutable;
		int num = ((entry == null) ? 0 : 1) * 1 + 39;
		state = num;
		return default(Process);
	}

	/// <summary>
	/// Reached when the registry has no entries; a non-null component gives 28.
	/// </summary>
	private static Process Launch_CheckComponentNoIdes(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref string workingDirectory, ref IdeRegistry ideSet, ref object temp, ref IdeAvailability resolvedIde, ref string selectedId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string ideId)
	{
		int num = ((component != null) ? 0 : 1) * 1 + 28;
		state = num;
		return default(Process);
	}

	/// <summary>
	/// Records why the primary failed, then chooses the fallback path as ResolveEntry_CheckFallback
	/// does: blank gives 70, non-blank gives 68.
	/// </summary>
	private static IdeAvailability ResolveEntry_PrimaryFailed(ref int state, ref int exitKind, ref int exitTarget, ref string exe, ref string fallbackExe, ref string resolvedPath, ref string reason, ref string fallbackReason, ref List<string> reasons, ref object temp, ref string joinedReason, IdeEntry entry)
	{
		reasons.Add(reason);
		int num = (string.IsNullOrWhiteSpace(fallbackExe) ? 1 : 0) * 2 + 68;
		state = num;
		return default(IdeAvailability);
	}

	/// <summary>
	/// Saves the first existing candidate and marks success. Leaving toward 103 through the guarded
	/// exit stops both loops, so earlier directories and earlier candidate names win.
	/// </summary>
	private static bool SearchPath_Found(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<string> candidates, ref object temp, ref string[] directories, ref int index, ref string directory, ref string trimmedDirectory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string foundPath, string fileName)
	{
		foundPath = fullPath;
		found = true;
		exitKind = 5;
		exitTarget = 103;
		return default(bool);
	}

	/// <summary>
	/// No collected reasons gives 72 and some reasons give 71; the branch decides how the
	/// unavailable result is worded.
	/// </summary>
	private static IdeAvailability ResolveEntry_CheckReasons(ref int state, ref int exitKind, ref int exitTarget, ref string exe, ref string fallbackExe, ref string resolvedPath, ref string reason, ref string fallbackReason, ref List<string> reasons, ref object temp, ref string joinedReason, IdeEntry entry)
	{
		int num = ((reasons.Count != 0) ? 0 : 1) * 1 + 71;
		state = num;
		return default(IdeAvailability);
	}

	/// <summary>
	/// Returns to 18 to fetch the next entry.
	/// </summary>
	private static IdeRegistry GetIdeSet_Loop(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry result, ref string loadError, ref List<IdeAvailability> resolved, ref object temp, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, IGH_Component component)
	{
		state = 18;
		return default(IdeRegistry);
	}

	/// <summary>
	/// Written as next = 98 - 6*hasNext: another candidate gives 92, and an exhausted list gives
	/// 98.
	/// </summary>
	private static bool SearchPath_MoveNext(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<string> candidates, ref object temp, ref string[] directories, ref int index, ref string directory, ref string trimmedDirectory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string foundPath, string fileName)
	{
		int num = (candidateEnumerator.MoveNext() ? 1 : 0) * (-6) + 98;
		state = num;
		return default(bool);
	}

	/// <summary>
	/// First test before the directory loop: an empty directories array gives 102 at once, so
	/// nothing is probed.
	/// </summary>
	private static bool SearchPath_CheckIndex(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<string> candidates, ref object temp, ref string[] directories, ref int index, ref string directory, ref string trimmedDirectory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string foundPath, string fileName)
	{
		int num = ((index < directories.Length) ? 1 : 0) * (-13) + 102;
		state = num;
		return default(bool);
	}

	/// <summary>
	/// Expands FallbackExe first so it is ready if the primary fails, then tries the primary:
	/// success gives 62 and failure gives 63, with resolvedPath and reason filled either way.
	/// </summary>
	private static IdeAvailability ResolveEntry_TryPrimary(ref int state, ref int exitKind, ref int exitTarget, ref string exe, ref string fallbackExe, ref string resolvedPath, ref string reason, ref string fallbackReason, ref List<string> reasons, ref object temp, ref string joinedReason, IdeEntry entry)
	{
		fallbackExe = ResourceManagerManifestResourceAccessDeniedHidden(entry.FallbackExe);
		int num = (BeginCatchBlockSECURITYIMPERSONATIONLEVEL(exe, out resolvedPath, out reason) ? 0 : 1) * 1 + 62;
		state = num;
		return default(IdeAvailability);
	}

	/// <summary>
	/// Ends settings-file preparation; the directory and the file are in place by now.
	/// </summary>
	private static void EnsureConfig_Done(ref int state, ref int exitKind, ref int exitTarget, ref string configPath, ref string configDirectory)
	{
		exitKind = 0;
	}

	/// <summary>
	/// Releases CacheLock. This must run only when lockTaken is true, because Monitor.Exit on a
	/// lock the thread does not hold throws SynchronizationLockException.
	/// </summary>
	private static IdeRegistry GetIdeSet_Exit(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry result, ref string loadError, ref List<IdeAvailability> resolved, ref object temp, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, IGH_Component component)
	{
		Monitor.Exit(lockObject);
		exitKind = 3;
		return default(IdeRegistry);
	}

	/// <summary>
	/// Same as the step above, but with a null template, for the case with no entry to read Args
	/// from.
	/// </summary>
	private static Process Launch_PrepareWithoutArgs(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref string workingDirectory, ref IdeRegistry ideSet, ref object temp, ref IdeAvailability resolvedIde, ref string selectedId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string ideId)
	{
		arguments = BaseMutex(null, workingDirectory, filePath);
		startInfo = new ProcessStartInfo
		{
			FileName = executable,
			Arguments = arguments,
			UseShellExecute = true
		};
		state = 41;
		return default(Process);
	}

	/// <summary>
	/// macOS gives 115 and every other platform gives 116, so the platform-specific path is chosen
	/// in the next step.
	/// </summary>
	private static string GetPlatformPath_Check(ref int state, ref int exitKind, ref int exitTarget, ref object temp)
	{
		int num = (RuntimeInformation.IsOSPlatform(OSPlatform.OSX) ? 0 : 1) * 1 + 115;
		state = num;
		return null;
	}

	/// <summary>
	/// Loads the settings file; any exception thrown while reading or parsing is turned into an
	/// empty settings object by LoadConfig_HandleError.
	/// </summary>
	private static IdeConfig LoadConfig_Read(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref JsonSerializerOptions options, ref IdeConfig config, ref List<IdeEntry> ides, ref Exception caught, ref string errorMessage)
	{
		GetServiceSmuggledMethodCallMessage();
		string json = File.ReadAllText(IIDICMSProfileOptimization());
		options = new JsonSerializerOptions
		{
			PropertyNameCaseInsensitive = true,
			ReadCommentHandling = JsonCommentHandling.Skip,
			AllowTrailingCommas = true
		};
		IdeConfig loaded = JsonSerializer.Deserialize<IdeConfig>(json, options);
		// A file holding only the JSON literal null deserializes to null and is replaced by an
		// empty settings object.
		if (loaded == null)
		{
			loaded = new IdeConfig();
		}
		config = loaded;
		// For example, a file without an Ides property leaves the list null; it is replaced with
		// an empty one so the filter below never enumerates null.
		if (config.Ides == null)
		{
			List<IdeEntry> list = new List<IdeEntry>();
			ides = list;
			config.Ides = list;
		}
		// Rebuilds the list with only the entries that pass EntryFilter; the delegate is created
		// on the first load and reused afterwards.
		loaded.Ides = Enumerable.ToList(Enumerable.Where(loaded.Ides, Predicates.EntryFilter ?? (Predicates.EntryFilter = new Func<IdeEntry, bool>(Predicates.Instance.setAutoFlushgetIsMethodSpec))));
		config = loaded;
		// Leaves toward 9, the same exit the error path takes, so success and failure meet at one
		// return step.
		exitKind = 3;
		exitTarget = 9;
		return default(IdeConfig);
	}

	/// <summary>
	/// Hands back the flag that only SearchPath_Found sets; foundPath was already written there.
	/// </summary>
	private static bool SearchPath_ReturnFound(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<string> candidates, ref object temp, ref string[] directories, ref int index, ref string directory, ref string trimmedDirectory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string foundPath, string fileName)
	{
		bool result = found;
		exitKind = 0;
		return result;
	}

	/// <summary>
	/// Clears resolvedIde before the lookup so a miss leaves it null. A found entry gives 30 and a
	/// miss gives 31, where another id is chosen.
	/// </summary>
	private static Process Launch_FindRequested(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref string workingDirectory, ref IdeRegistry ideSet, ref object temp, ref IdeAvailability resolvedIde, ref string selectedId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string ideId)
	{
		resolvedIde = null;
		int num = (ideSet.TryGetEntry(ideId, out resolvedIde) ? 0 : 1) * 1 + 30;
		state = num;
		return default(Process);
	}

	/// <summary>
	/// The primary failed but the fallback resolved. resolvedPath now holds the fallback path, and
	/// the fallback's own reason is reported.
	/// </summary>
	private static IdeAvailability ResolveEntry_FallbackFound(ref int state, ref int exitKind, ref int exitTarget, ref string exe, ref string fallbackExe, ref string resolvedPath, ref string reason, ref string fallbackReason, ref List<string> reasons, ref object temp, ref string joinedReason, IdeEntry entry)
	{
		IdeAvailability result = new IdeAvailability
		{
			Entry = entry,
			IsAvailable = true,
			ResolvedExecutable = resolvedPath,
			Reason = fallbackReason
		};
		exitKind = 0;
		return result;
	}

	/// <summary>
	/// Creates the missing directory, then checks the file the same way EnsureConfig_CheckFile
	/// does: a missing file gives 5 and an existing one gives 4.
	/// </summary>
	private static void EnsureConfig_CreateDirectory(ref int state, ref int exitKind, ref int exitTarget, ref string configPath, ref string configDirectory)
	{
		Directory.CreateDirectory(configDirectory);
		int num = (File.Exists(configPath) ? 0 : 1) * 1 + 4;
		state = num;
	}

	/// <summary>
	/// Reuses resolvedPath for the fallback lookup. Success gives 64 and failure gives 65, with
	/// fallbackReason kept separate from the primary reason.
	/// </summary>
	private static IdeAvailability ResolveEntry_TryFallback(ref int state, ref int exitKind, ref int exitTarget, ref string exe, ref string fallbackExe, ref string resolvedPath, ref string reason, ref string fallbackReason, ref List<string> reasons, ref object temp, ref string joinedReason, IdeEntry entry)
	{
		int num = (BeginCatchBlockSECURITYIMPERSONATIONLEVEL(fallbackExe, out resolvedPath, out fallbackReason) ? 0 : 1) * 1 + 64;
		state = num;
		return default(IdeAvailability);
	}

	/// <summary>
	/// The file's own directory becomes the working directory passed to the argument template. An
	/// empty registry gives 27 and a registry with entries gives 29.
	/// </summary>
	private static Process Launch_Begin(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref string workingDirectory, ref IdeRegistry ideSet, ref object temp, ref IdeAvailability resolvedIde, ref string selectedId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string ideId)
	{
		workingDirectory = Path.GetDirectoryName(filePath);
		ideSet = CalendarAlgorithmTypeWaitSleepJoin(component);
		int num = ((ideSet.Entries.Count == 0) ? 0 : 1) * 2 + 27;
		state = num;
		return default(Process);
	}

	/// <summary>
	/// The bare name goes in last, so within each directory the extension variants are tried before
	/// the name as given; the list is then returned.
	/// </summary>
	private static List<string> GetCandidates_AddName(ref int state, ref int exitKind, ref int exitTarget, ref List<string> names, ref object temp, ref string pathExt, ref string[] extensions, ref int index, ref string extension, string fileName)
	{
		names.Add(fileName);
		List<string> result = names;
		exitKind = 0;
		return result;
	}

	/// <summary>
	/// Runs when there is no entry: the fallback is expanded from null, and the resolver is tried
	/// on the primary exactly as in ResolveEntry_TryPrimary.
	/// </summary>
	private static IdeAvailability ResolveEntry_TryPrimaryNoFallback(ref int state, ref int exitKind, ref int exitTarget, ref string exe, ref string fallbackExe, ref string resolvedPath, ref string reason, ref string fallbackReason, ref List<string> reasons, ref object temp, ref string joinedReason, IdeEntry entry)
	{
		fallbackExe = ResourceManagerManifestResourceAccessDeniedHidden(null);
		int num = (BeginCatchBlockSECURITYIMPERSONATIONLEVEL(exe, out resolvedPath, out reason) ? 0 : 1) * 1 + 62;
		state = num;
		return default(IdeAvailability);
	}

	/// <summary>
	/// While entries remain the formula gives 113-4 = 109; at the end it gives 113. For example,
	/// with two extensions, index 0 gives 109 and index 2 gives 113.
	/// </summary>
	private static List<string> GetCandidates_CheckIndex(ref int state, ref int exitKind, ref int exitTarget, ref List<string> names, ref object temp, ref string pathExt, ref string[] extensions, ref int index, ref string extension, string fileName)
	{
		int num = ((index < extensions.Length) ? 1 : 0) * (-4) + 113;
		state = num;
		return default(List<string>);
	}

	/// <summary>
	/// Process.Start can return null when shell execution hands the file to an already running
	/// application; that null is passed on to the caller as it is.
	/// </summary>
	private static Process Launch_Start(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref string workingDirectory, ref IdeRegistry ideSet, ref object temp, ref IdeAvailability resolvedIde, ref string selectedId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string ideId)
	{
		process = Process.Start(startInfo);
		exitKind = 5;
		exitTarget = 45;
		return default(Process);
	}

	/// <summary>
	/// Monitor.Enter sets lockTaken only once the lock is held, which lets later cleanup decide
	/// whether to release it. The cache is checked again under the lock: filled gives 14, still
	/// empty gives 15.
	/// </summary>
	private static IdeRegistry GetIdeSet_Enter(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry result, ref string loadError, ref List<IdeAvailability> resolved, ref object temp, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, IGH_Component component)
	{
		Monitor.Enter(lockObject, ref lockTaken);
		int num = ((CachedIdeSet != null) ? 0 : 1) * 1 + 14;
		state = num;
		return default(IdeRegistry);
	}

	/// <summary>
	/// With no entry at all the formula gives 35; with an entry it gives 34, where its availability
	/// is checked again.
	/// </summary>
	private static Process Launch_CheckResolved(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref string workingDirectory, ref IdeRegistry ideSet, ref object temp, ref IdeAvailability resolvedIde, ref string selectedId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string ideId)
	{
		int num = ((resolvedIde != null) ? 0 : 1) * 1 + 34;
		state = num;
		return default(Process);
	}

	/// <summary>
	/// Leaves the entry loop toward 21 through the guarded exit, so the enumerator is disposed and
	/// the lock released.
	/// </summary>
	private static IdeRegistry GetIdeSet_LeaveLoop(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry result, ref string loadError, ref List<IdeAvailability> resolved, ref object temp, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, IGH_Component component)
	{
		exitKind = 4;
		exitTarget = 21;
		return default(IdeRegistry);
	}

	/// <summary>
	/// Same guarded exit toward 97 as SearchPath_LeaveCandidates, taken from a different point in
	/// the loop.
	/// </summary>
	private static bool SearchPath_BreakCandidates(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<string> candidates, ref object temp, ref string[] directories, ref int index, ref string directory, ref string trimmedDirectory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string foundPath, string fileName)
	{
		exitKind = 5;
		exitTarget = 97;
		return default(bool);
	}

	/// <summary>
	/// Resolves the current entry, adds it to the list in settings order, and advances. Another
	/// entry repeats this step via 17, and the end gives 19.
	/// </summary>
	private static IdeRegistry GetIdeSet_ResolveEntry(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry result, ref string loadError, ref List<IdeAvailability> resolved, ref object temp, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, IGH_Component component)
	{
		entry = entryEnumerator.Current;
		resolved.Add(CreateDigestISCIIEncoder(entry));
		int num = (entryEnumerator.MoveNext() ? 1 : 0) * (-2) + 19;
		state = num;
		return default(IdeRegistry);
	}

	/// <summary>
	/// Any exception while reading or parsing leaves an empty settings object and keeps the message
	/// in errorMessage, so callers get no list instead of a failure.
	/// </summary>
	private static IdeConfig LoadConfig_HandleError(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref JsonSerializerOptions options, ref IdeConfig config, ref List<IdeEntry> ides, ref Exception caught, ref string errorMessage)
	{
		caught = error;
		errorMessage = caught.Message;
		config = new IdeConfig();
		exitKind = 3;
		exitTarget = 9;
		return default(IdeConfig);
	}

	/// <summary>
	/// Each extension is trimmed before it is appended: for example, "code" with " .EXE" gives
	/// "code.EXE". The step then advances the index and loops the same way GetCandidates_CheckIndex
	/// does.
	/// </summary>
	private static List<string> GetCandidates_AddWithExtension(ref int state, ref int exitKind, ref int exitTarget, ref List<string> names, ref object temp, ref string pathExt, ref string[] extensions, ref int index, ref string extension, string fileName)
	{
		names.Add(fileName + extension.Trim());
		int num = index + 1;
		index = num;
		int num2 = ((index < extensions.Length) ? 1 : 0) * (-4) + 113;
		state = num2;
		return default(List<string>);
	}

	/// <summary>
	/// Adds the fallback's reason to the primary's, so an unavailable entry can report both
	/// failures.
	/// </summary>
	private static IdeAvailability ResolveEntry_FallbackFailed(ref int state, ref int exitKind, ref int exitTarget, ref string exe, ref string fallbackExe, ref string resolvedPath, ref string reason, ref string fallbackReason, ref List<string> reasons, ref object temp, ref string joinedReason, IdeEntry entry)
	{
		reasons.Add(fallbackReason);
		int num = ((reasons.Count != 0) ? 0 : 1) * 1 + 71;
		state = num;
		return default(IdeAvailability);
	}

	/// <summary>
	/// A held lock gives 23, where it is released; a lock never taken gives 24 and skips the
	/// release.
	/// </summary>
	private static IdeRegistry GetIdeSet_CheckLockTaken(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry result, ref string loadError, ref List<IdeAvailability> resolved, ref object temp, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, IGH_Component component)
	{
		int num = (lockTaken ? 0 : 1) * 1 + 23;
		state = num;
		return default(IdeRegistry);
	}

	/// <summary>
	/// Blank pieces, such as the empty last piece of ".COM;.EXE;", give 111 and are skipped; real
	/// extensions give 110 and are added.
	/// </summary>
	private static List<string> GetCandidates_ReadExtension(ref int state, ref int exitKind, ref int exitTarget, ref List<string> names, ref object temp, ref string pathExt, ref string[] extensions, ref int index, ref string extension, string fileName)
	{
		extension = extensions[index];
		int num = (string.IsNullOrWhiteSpace(extension) ? 1 : 0) * 1 + 110;
		state = num;
		return default(List<string>);
	}

	/// <summary>
	/// A name with no extension gives 106 and gets the extension variants. A name that already has
	/// one, such as "ed.exe", gives 7+106 = 113 and is tried only as given.
	/// </summary>
	private static List<string> GetCandidates_CheckExtension(ref int state, ref int exitKind, ref int exitTarget, ref List<string> names, ref object temp, ref string pathExt, ref string[] extensions, ref int index, ref string extension, string fileName)
	{
		int num = (string.IsNullOrWhiteSpace(Path.GetExtension(fileName)) ? 0 : 1) * 7 + 106;
		state = num;
		return default(List<string>);
	}

	/// <summary>
	/// Leaves the settings-open action toward 50 through the same exit as OpenConfig_Start.
	/// </summary>
	private static void OpenConfig_Leave(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref Exception caught, ref object temp, IGH_Component component)
	{
		exitKind = 1;
		exitTarget = 50;
	}

	/// <summary>
	/// A blank template gives 55 and any other template gives 56.
	/// </summary>
	private static string BuildArguments_Check(ref int state, ref int exitKind, ref int exitTarget, ref DefaultInterpolatedStringHandler builder, ref object temp, string argumentTemplate, string directory, string filePath)
	{
		int num = (string.IsNullOrWhiteSpace(argumentTemplate) ? 0 : 1) * 1 + 55;
		state = num;
		return null;
	}

	/// <summary>
	/// Takes the lock object into a local and resets lockTaken to false before entering, so cleanup
	/// never releases a lock this call did not take.
	/// </summary>
	private static IdeRegistry GetIdeSet_Lock(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry result, ref string loadError, ref List<IdeAvailability> resolved, ref object temp, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, IGH_Component component)
	{
		lockObject = CacheLock;
		lockTaken = false;
		state = 13;
		return default(IdeRegistry);
	}

	/// <summary>
	/// Double quotes are trimmed from both ends of the directory entry before combining. A fresh
	/// enumerator starts for each directory, so every candidate name is tried again in each
	/// directory.
	/// </summary>
	private static bool SearchPath_EnumerateCandidates(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<string> candidates, ref object temp, ref string[] directories, ref int index, ref string directory, ref string trimmedDirectory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string foundPath, string fileName)
	{
		trimmedDirectory = directory.Trim('"');
		candidateEnumerator = candidates.GetEnumerator();
		state = 91;
		return default(bool);
	}

	/// <summary>
	/// Returns the registry from either the freshly built path or the path that found the cache
	/// already filled.
	/// </summary>
	private static IdeRegistry GetIdeSet_Return(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry result, ref string loadError, ref List<IdeAvailability> resolved, ref object temp, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, IGH_Component component)
	{
		IdeRegistry value = result;
		exitKind = 0;
		return value;
	}

	/// <summary>
	/// Second of the three identical "not found" exits.
	/// </summary>
	private static bool SearchPath_Fail2(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<string> candidates, ref object temp, ref string[] directories, ref int index, ref string directory, ref string trimmedDirectory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string foundPath, string fileName)
	{
		bool result = false;
		exitKind = 0;
		return result;
	}

	/// <summary>
	/// Runs when there is no entry: the primary is expanded from null, which stays blank, and a
	/// non-null entry would give 61 here as in ResolveEntry_ExpandExe.
	/// </summary>
	private static IdeAvailability ResolveEntry_ExpandNoExe(ref int state, ref int exitKind, ref int exitTarget, ref string exe, ref string fallbackExe, ref string resolvedPath, ref string reason, ref string fallbackReason, ref List<string> reasons, ref object temp, ref string joinedReason, IdeEntry entry)
	{
		exe = ResourceManagerManifestResourceAccessDeniedHidden(null);
		int num = ((entry == null) ? 0 : 1) * 1 + 60;
		state = num;
		return default(IdeAvailability);
	}

	/// <summary>
	/// The candidate list for this directory is exhausted; the step goes to 97 to close the
	/// enumerator before the next directory.
	/// </summary>
	private static bool SearchPath_EndCandidates(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<string> candidates, ref object temp, ref string[] directories, ref int index, ref string directory, ref string trimmedDirectory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string foundPath, string fileName)
	{
		state = 97;
		return default(bool);
	}

	/// <summary>
	/// Third of the three identical "not found" exits.
	/// </summary>
	private static bool SearchPath_Fail3(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<string> candidates, ref object temp, ref string[] directories, ref int index, ref string directory, ref string trimmedDirectory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string foundPath, string fileName)
	{
		bool result = false;
		exitKind = 0;
		return result;
	}

	/// <summary>
	/// Joins only the non-blank reasons with a one-character separator computed below. The entry is
	/// reported unavailable with no executable and that combined text as its reason.
	/// </summary>
	private static IdeAvailability ResolveEntry_Unavailable(ref int state, ref int exitKind, ref int exitTarget, ref string exe, ref string fallbackExe, ref string resolvedPath, ref string reason, ref string fallbackReason, ref List<string> reasons, ref object temp, ref string joinedReason, IdeEntry entry)
	{
		char[] separator = new char[1];
		temp = separator;
		separator[0] = (char)(213u ^ 0xF5u);
		joinedReason = string.Join(new string(separator), Enumerable.Where(reasons, Predicates.NonEmptyFilter ?? (Predicates.NonEmptyFilter = new Func<string, bool>(Predicates.Instance.TripleDESCryptoServiceProviderWriteInt))));
		IdeAvailability result = new IdeAvailability
		{
			Entry = entry,
			IsAvailable = false,
			ResolvedExecutable = null,
			Reason = joinedReason
		};
		exitKind = 0;
		return result;
	}

	/// <summary>
	/// An available entry gives 38, where it is launched; an unavailable one gives 35.
	/// </summary>
	private static Process Launch_CheckAvailableAgain(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref string workingDirectory, ref IdeRegistry ideSet, ref object temp, ref IdeAvailability resolvedIde, ref string selectedId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string ideId)
	{
		int num = (resolvedIde.IsAvailable ? 1 : 0) * 3 + 35;
		state = num;
		return default(Process);
	}

	/// <summary>
	/// Releases the entry enumerator in the cleanup step and ends with exitKind 3.
	/// </summary>
	private static IdeRegistry GetIdeSet_DisposeEnumerator(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry result, ref string loadError, ref List<IdeAvailability> resolved, ref object temp, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry entry, IGH_Component component)
	{
		entryEnumerator.Dispose();
		exitKind = 3;
		return default(IdeRegistry);
	}

	/// <summary>
	/// Starts a fresh reason list for each entry. A blank primary gives 67 and skips the primary
	/// lookup; a usable one gives 66.
	/// </summary>
	private static IdeAvailability ResolveEntry_CheckExe(ref int state, ref int exitKind, ref int exitTarget, ref string exe, ref string fallbackExe, ref string resolvedPath, ref string reason, ref string fallbackReason, ref List<string> reasons, ref object temp, ref string joinedReason, IdeEntry entry)
	{
		reasons = new List<string>();
		int num = (string.IsNullOrWhiteSpace(exe) ? 1 : 0) * 1 + 66;
		state = num;
		return default(IdeAvailability);
	}

	/// <summary>
	/// After a launch failure the process result is cleared, so the caller gets null; the step then
	/// leaves toward 45.
	/// </summary>
	private static Process Launch_ClearProcess(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref string workingDirectory, ref IdeRegistry ideSet, ref object temp, ref IdeAvailability resolvedIde, ref string selectedId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string ideId)
	{
		process = null;
		exitKind = 5;
		exitTarget = 45;
		return default(Process);
	}

	/// <summary>
	/// The bool returned by TryGetEntry is ignored; the branch depends only on whether resolvedIde
	/// came back null, giving 35, or not, giving 34.
	/// </summary>
	private static Process Launch_FindSelected(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref string workingDirectory, ref IdeRegistry ideSet, ref object temp, ref IdeAvailability resolvedIde, ref string selectedId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string ideId)
	{
		ideSet.TryGetEntry(selectedId, out resolvedIde);
		int num = ((resolvedIde != null) ? 0 : 1) * 1 + 34;
		state = num;
		return default(Process);
	}

	/// <summary>
	/// Advances past a blank extension and uses the same loop test as GetCandidates_CheckIndex.
	/// </summary>
	private static List<string> GetCandidates_SkipExtension(ref int state, ref int exitKind, ref int exitTarget, ref List<string> names, ref object temp, ref string pathExt, ref string[] extensions, ref int index, ref string extension, string fileName)
	{
		int num = index + 1;
		index = num;
		int num2 = ((index < extensions.Length) ? 1 : 0) * (-4) + 113;
		state = num2;
		return default(List<string>);
	}

	/// <summary>
	/// A null entry gives 58 and a non-null entry gives 59, which choose whether Exe and
	/// FallbackExe are read from the entry or taken as null.
	/// </summary>
	private static IdeAvailability ResolveEntry_Begin(ref int state, ref int exitKind, ref int exitTarget, ref string exe, ref string fallbackExe, ref string resolvedPath, ref string reason, ref string fallbackReason, ref List<string> reasons, ref object temp, ref string joinedReason, IdeEntry entry)
	{
		int num = ((entry == null) ? 0 : 1) * 1 + 58;
		state = num;
		return default(IdeAvailability);
	}

	/// <summary>
	/// Clears both outputs first, so every failing branch returns them as null unless a later step
	/// sets them. A blank name gives 74 and any other gives 75.
	/// </summary>
	private static bool TryResolve_Begin(ref int state, ref int exitKind, ref int exitTarget, ref object temp, ref string resolvedPath, ref string reason, string executable)
	{
		resolvedPath = null;
		reason = null;
		int num = (string.IsNullOrWhiteSpace(executable) ? 0 : 1) * 1 + 74;
		state = num;
		return default(bool);
	}

	/// <summary>
	/// A blank path gives 52, which returns it untouched; any other path gives 53, where it is
	/// expanded.
	/// </summary>
	private static string ExpandPath_Check(ref int state, ref int exitKind, ref int exitTarget, string path)
	{
		int num = (string.IsNullOrWhiteSpace(path) ? 0 : 1) * 1 + 52;
		state = num;
		return null;
	}

	/// <summary>
	/// Disposes the candidate enumerator when leaving the inner loop, whether the candidate was
	/// found or the loop ran out.
	/// </summary>
	private static bool SearchPath_DisposeEnumerator(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<string> candidates, ref object temp, ref string[] directories, ref int index, ref string directory, ref string trimmedDirectory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string foundPath, string fileName)
	{
		candidateEnumerator.Dispose();
		exitKind = 3;
		return default(bool);
	}

	/// <summary>
	/// Windows gives 105 and may add extension variants; other platforms give 8+105 = 113 and try
	/// only the name as given.
	/// </summary>
	private static List<string> GetCandidates_Begin(ref int state, ref int exitKind, ref int exitTarget, ref List<string> names, ref object temp, ref string pathExt, ref string[] extensions, ref int index, ref string extension, string fileName)
	{
		names = new List<string>();
		int num = (RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? 0 : 1) * 8 + 105;
		state = num;
		return default(List<string>);
	}

	/// <summary>
	/// An available entry gives 33; an unavailable one gives 31, so it is treated the same as a
	/// missing entry and another id is picked.
	/// </summary>
	private static Process Launch_CheckAvailable(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref string workingDirectory, ref IdeRegistry ideSet, ref object temp, ref IdeAvailability resolvedIde, ref string selectedId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string ideId)
	{
		int num = (resolvedIde.IsAvailable ? 1 : 0) * 2 + 31;
		state = num;
		return default(Process);
	}

	/// <summary>
	/// Asks the registry for the next available id, starting from the requested one. A blank answer
	/// gives 33, where the original lookup result is judged; an id gives 32, where it is looked up.
	/// </summary>
	private static Process Launch_SelectId(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref string workingDirectory, ref IdeRegistry ideSet, ref object temp, ref IdeAvailability resolvedIde, ref string selectedId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string ideId)
	{
		selectedId = ideSet.GetNextAvailableIdeId(ideId);
		int num = (string.IsNullOrWhiteSpace(selectedId) ? 1 : 0) * 1 + 32;
		state = num;
		return default(Process);
	}

	/// <summary>
	/// Splits the extension list on ';' and starts at index 0; the pieces may be blank or padded,
	/// which later steps handle.
	/// </summary>
	private static List<string> GetCandidates_SplitExtensions(ref int state, ref int exitKind, ref int exitTarget, ref List<string> names, ref object temp, ref string pathExt, ref string[] extensions, ref int index, ref string extension, string fileName)
	{
		extensions = pathExt.Split(';');
		index = 0;
		state = 112;
		return default(List<string>);
	}

	/// <summary>
	/// Combines the trimmed directory with the candidate name. An existing file gives 94 and a
	/// missing one gives 95.
	/// </summary>
	private static bool SearchPath_CheckCandidate(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref List<string> candidates, ref object temp, ref string[] directories, ref int index, ref string directory, ref string trimmedDirectory, ref List<string>.Enumerator candidateEnumerator, ref string candidate, ref string fullPath, ref bool found, ref string foundPath, string fileName)
	{
		fullPath = Path.Combine(trimmedDirectory, candidate);
		int num = (File.Exists(fullPath) ? 0 : 1) * 1 + 94;
		state = num;
		return default(bool);
	}

	/// <summary>
	/// A missing settings file gives 5 and an existing one gives 4, so an existing file is left as
	/// it is.
	/// </summary>
	private static void EnsureConfig_CheckFile(ref int state, ref int exitKind, ref int exitTarget, ref string configPath, ref string configDirectory)
	{
		int num = (File.Exists(configPath) ? 0 : 1) * 1 + 4;
		state = num;
	}

	/// <summary>
	/// Returns the loaded settings, or the empty object from the error path.
	/// </summary>
	private static IdeConfig LoadConfig_Return(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref JsonSerializerOptions options, ref IdeConfig config, ref List<IdeEntry> ides, ref Exception caught, ref string errorMessage)
	{
		IdeConfig result = config;
		exitKind = 0;
		return result;
	}

	/// <summary>
	/// Returns whatever Process.Start gave, which may be null.
	/// </summary>
	private static Process Launch_ReturnProcess(ref int state, ref int exitKind, ref int exitTarget, Exception error, ref string workingDirectory, ref IdeRegistry ideSet, ref object temp, ref IdeAvailability resolvedIde, ref string selectedId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string ideId)
	{
		Process result = process;
		exitKind = 0;
		return result;
	}

	/// <summary>
	/// A fallback equal to the primary, ignoring case, gives 70 and is skipped, so the same failed
	/// lookup and its reason are not repeated. For example, "C:\Ed\ED.EXE" and "c:\ed\ed.exe"
	/// match.
	/// </summary>
	private static IdeAvailability ResolveEntry_CompareFallback(ref int state, ref int exitKind, ref int exitTarget, ref string exe, ref string fallbackExe, ref string resolvedPath, ref string reason, ref string fallbackReason, ref List<string> reasons, ref object temp, ref string joinedReason, IdeEntry entry)
	{
		int num = (string.Equals(exe, fallbackExe, StringComparison.OrdinalIgnoreCase) ? 1 : 0) * 1 + 69;
		state = num;
		return default(IdeAvailability);
	}
}
