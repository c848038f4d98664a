/*
 * Finds an editor for a file, opens the file in that editor from a Grasshopper component, and
 * loads, creates and opens the JSON settings that list the editors. Each private static method is
 * one step of a state machine. Steps pass their work through shared ref locals and through the
 * trio nextState, exitKind and exitTarget. A step picks its successor with arithmetic of the form
 * (condition ? 0 : 1) * k + base. It ends its machine by setting exitKind, and with exitKind 0 the
 * value it returns is the real result. The registry of editors is cached in a static field and
 * built once under a monitor, so the initializer step that creates the lock object must run before
 * any locking step.
 */
using System;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Collections.Generic;
using Grasshopper.Kernel;
using System.IO;
// Security: the editor registry, availability, entry and configuration stand here under other names; these are the kept ones.
using IdeRegistry = GhostWriter.IdeRegistry;
using IdeAvailability = GhostWriter.IdeAvailability;
using IdeEntry = GhostWriter.Ide.IdeEntry;
using IdeConfig = GhostWriter.Settings.Models.IdeConfig;


namespace System.Runtime.CompilerServices.UsagePatternsopImplicit
{
    static partial class ContinuationOptionsAddressKind
    {
        /// <summary>
        /// Public string built once by GregorianCalendarCrossProcess from six XOR-paired character
        /// codes; that step assigns it together with the lock object.
        /// </summary>
        public static string XmlNsForClrTypeWithNsAndAssemblyPulse;
        /// <summary>
        /// Lock object for building the cached registry. GregorianCalendarCrossProcess creates it
        /// and EnterprisePolicyLevelFreeBuffer copies it into lockObject. If that initializer has
        /// not run, Monitor.Enter receives null and throws ArgumentNullException.
        /// </summary>
        private static object RandomlyGeneratedgetUseNewMaxArraySize;
        /// <summary>
        /// Cached editor registry. It stays null until WorkItemInvalidOperationEnumEnded stores one
        /// built from the entry resolutions. It is read without the lock by
        /// TypeInitializationExceptionIArraySortHelper and NoCustomMarshalSponsorInfo, and checked
        /// again under the lock, so only one builder assigns it.
        /// </summary>
        private static IdeRegistry getXmlNameSpaceRunSynchronously;
        private static nint[] LocalSignatureMetadataTokenFUNCFLAGFDISPLAYBIND;

        /// <summary>
        /// Launch step for the path that opens no process: it clears the shared process and leaves
        /// with exitKind 4 and exitTarget 45. oVftICMS uses the same exit pair, so the no-launch
        /// and launch branches meet at the same target.
        /// </summary>
        private static Process GetStringComparerIsDirty(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string workingDirectory, ref IdeRegistry registry, ref object state, ref IdeAvailability resolution, ref string editorId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string requestedId)
        {
            Process noProcess = null;
            process = noProcess;
            exitKind = 4;
            exitTarget = 45;
            // As in the other launch steps, the return value is only a placeholder; the caller
            // reads the outcome through the ref process.
            Process result = default;
            return result;
        }

        /// <summary>
        /// Launch step that starts the prepared ProcessStartInfo and stores the Process in the
        /// shared ref. It takes the same exit pair (4, 45) as GetStringComparerIsDirty.
        /// Process.Start can return null when shell execution reuses an existing process, so later
        /// steps must allow for a null process.
        /// </summary>
        private static Process oVftICMS(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string workingDirectory, ref IdeRegistry registry, ref object state, ref IdeAvailability resolution, ref string editorId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string requestedId)
        {
            // startInfo must already be filled by ShiftPressedsetAsUnknown or
            // AlreadyInProgressLocalizedResources, which both move to state 41 before the launch.
            Process startedProcess = System.Diagnostics.Process.Start(startInfo);
            process = startedProcess;
            exitKind = 4;
            exitTarget = 45;
            Process result = default;
            return result;
        }

        /// <summary>
        /// Path-expansion step that returns value unchanged. It is the branch taken when the value
        /// needs no environment-variable expansion.
        /// </summary>
        private static string getFailureKindPackageSimpleName(ref int nextState, ref int exitKind, ref int exitTarget, string value)
        {
            string result = value;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Search step that ends the inner name loop early with exitKind 6 and exitTarget 97.
        /// SurrogateHashtableRegistryOptions does the same, so both branches join at 97, where
        /// DependentOSMetadataServicePackMinorStrongNameTokenFromAssembly also leads.
        /// </summary>
        private static bool OemPlusFalseString(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<string> names, ref object state, ref string[] pathParts, ref int partIndex, ref string part, ref string directory, ref List<string>.Enumerator nameEnumerator, ref string name, ref string candidatePath, ref bool found, ref string foundPath, string fileName)
        {
            exitKind = 6;
            exitTarget = 97;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Final launch step for the failure outcome: it returns null with exitKind 0, so callers
        /// of the launcher must accept a null Process.
        /// </summary>
        private static Process getTotalSizeBrowserFavorites(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string workingDirectory, ref IdeRegistry registry, ref object state, ref IdeAvailability resolution, ref string editorId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string requestedId)
        {
            exitKind = 0;
            Process result = null;
            return result;
        }

        /// <summary>
        /// Launch branch on the component: a non-null component gives 0*1+28 = 28 and a null
        /// component gives 1*1+28 = 29.
        /// </summary>
        private static Process getHasVarArgsUnhandledExceptionEventArgs(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string workingDirectory, ref IdeRegistry registry, ref object state, ref IdeAvailability resolution, ref string editorId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string requestedId)
        {
            nextState = (component != null ? 0 : 1) * 1 + 28;
            Process result = default;
            return result;
        }

        /// <summary>
        /// Registry step that leaves with exitKind 5 and exitTarget 21 without touching the cached
        /// field.
        /// </summary>
        private static IdeRegistry UnregisterDynamicPropertyRelease(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object state, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry current, IGH_Component component)
        {
            exitKind = 5;
            exitTarget = 21;
            IdeRegistry result = default;
            return result;
        }

        /// <summary>
        /// Availability step that sets primaryPath from TplEtwProviderIndexOfAny with a null
        /// argument. It then branches on entry: null gives 0*1+60 = 60 and non-null gives 61.
        /// StaticIndexRangePartitionerForArrayreplicasAreQuitting uses the same routing.
        /// </summary>
        private static IdeAvailability IIDIStoreTOKENGROUPS(ref int nextState, ref int exitKind, ref int exitTarget, ref string primaryPath, ref string fallbackPath, ref string resolvedPath, ref string primaryFailure, ref string fallbackFailure, ref List<string> failures, ref object separatorBuffer, ref string reason, IdeEntry entry)
        {
            string expandedPath = TplEtwProviderIndexOfAny(null);
            primaryPath = expandedPath;
            nextState = (entry == null ? 0 : 1) * 1 + 60;
            IdeAvailability result = default;
            return result;
        }

        /// <summary>
        /// Final launch step for the success outcome: it returns whatever Process the launch steps
        /// left in the shared ref, which may still be null.
        /// </summary>
        private static Process OneIsObjectOutOfContext(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string workingDirectory, ref IdeRegistry registry, ref object state, ref IdeAvailability resolution, ref string editorId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string requestedId)
        {
            Process result = process;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Loop test over the names in one directory. The negative factor turns "has another name"
        /// into the loop body: MoveNext true gives 1*-6+98 = 92 and exhaustion gives 98. The
        /// enumerator is a struct held by ref, so its advance persists between steps.
        /// </summary>
        private static bool PUBLICKEYTOKENByteLength(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<string> names, ref object state, ref string[] pathParts, ref int partIndex, ref string part, ref string directory, ref List<string>.Enumerator nameEnumerator, ref string name, ref string candidatePath, ref bool found, ref string foundPath, string fileName)
        {
            nextState = (nameEnumerator.MoveNext() ? 1 : 0) * -6 + 98;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Argument-builder entry: a blank or whitespace template gives 0*1+55 = 55 and any other
        /// template gives 56. The DefaultInterpolatedStringHandler passed by ref lets later steps
        /// keep appending to one buffer without copying the struct.
        /// </summary>
        private static string IsEquivalentToComRegisterFunctionAttribute(ref int nextState, ref int exitKind, ref int exitTarget, ref DefaultInterpolatedStringHandler builder, ref object state, string template, string path, string extra)
        {
            nextState = (string.IsNullOrWhiteSpace(template) ? 0 : 1) * 1 + 55;
            string result = default;
            return result;
        }

        /// <summary>
        /// One-time static initializer. It builds a six-character string from XOR-paired constants
        /// into the public field and allocates the registry lock object. exitKind 0 with no
        /// nextState marks it as a single-step machine.
        /// </summary>
        private static void GregorianCalendarCrossProcess(ref int nextState, ref int exitKind, ref int exitTarget, ref object buffer)
        {
            char[] chars = new char[6];
            buffer = chars;
            ((char[])buffer)[0] = unchecked((char)(806995831u ^ 806995713u));
            ((char[])buffer)[1] = unchecked((char)(727272337u ^ 727272418u));
            ((char[])buffer)[2] = unchecked((char)(777869885u ^ 777869918u));
            ((char[])buffer)[3] = unchecked((char)(281812153u ^ 281812182u));
            ((char[])buffer)[4] = unchecked((char)(831001650u ^ 831001686u));
            ((char[])buffer)[5] = unchecked((char)(1953147424u ^ 1953147461u));
            // The string is built from the same array that buffer holds, so the writes through the
            // casted buffer above are what it contains.
            XmlNsForClrTypeWithNsAndAssemblyPulse = new string(chars);
            // Creating the lock object here is what makes later Monitor.Enter calls on lockObject
            // valid; replacing it while a lock is held would let a second builder enter.
            RandomlyGeneratedgetUseNewMaxArraySize = new object();
            exitKind = 0;
        }

        /// <summary>
        /// Branch on whether a fallback path exists. It is used when the primary path was blank: a
        /// blank fallback gives 1*2+68 = 70 and a present fallback gives 68, which skips the
        /// failure-recording step.
        /// </summary>
        private static IdeAvailability TaskWaitContinuationStartedsetWrapNonExceptionThrows(ref int nextState, ref int exitKind, ref int exitTarget, ref string primaryPath, ref string fallbackPath, ref string resolvedPath, ref string primaryFailure, ref string fallbackFailure, ref List<string> failures, ref object separatorBuffer, ref string reason, IdeEntry entry)
        {
            nextState = (string.IsNullOrWhiteSpace(fallbackPath) ? 1 : 0) * 2 + 68;
            IdeAvailability result = default;
            return result;
        }

        /// <summary>
        /// Launch branch on the component: non-null gives 36 and null gives 37.
        /// </summary>
        private static Process OptionalParamBindingPrevStack(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string workingDirectory, ref IdeRegistry registry, ref object state, ref IdeAvailability resolution, ref string editorId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string requestedId)
        {
            nextState = (component != null ? 0 : 1) * 1 + 36;
            Process result = default;
            return result;
        }

        /// <summary>
        /// Inner-loop body start: it copies the current enumerator name into the shared name, then
        /// jumps unconditionally to state 93 to combine it with the directory.
        /// </summary>
        private static bool HandledMetadataTokenType(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<string> names, ref object state, ref string[] pathParts, ref int partIndex, ref string part, ref string directory, ref List<string>.Enumerator nameEnumerator, ref string name, ref string candidatePath, ref bool found, ref string foundPath, string fileName)
        {
            string currentName = nameEnumerator.Current;
            name = currentName;
            nextState = 93;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Terminal step of the settings-open machine: exitKind 0 with no value, taken once the
        /// open attempt and any error handling are done.
        /// </summary>
        private static void VARFLAGFUIDEFAULTEventSourceSettings(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref Exception caught, ref object state, IGH_Component component)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Reads the extension at extensionIndex. A blank entry, such as the empty piece left by a
        /// trailing ';', gives 1*1+110 = 111 and skips the add; a real one gives 110. The index
        /// must be below extensions.Length, which CngSignatureIDLeftCtrlPressed has checked.
        /// </summary>
        private static List<string> DispatchWrapperTypeSetCanonicalizationContext(ref int nextState, ref int exitKind, ref int exitTarget, ref List<string> candidates, ref object state, ref string extensionList, ref string[] extensions, ref int extensionIndex, ref string extension, string fileName)
        {
            extension = extensions[extensionIndex];
            nextState = (string.IsNullOrWhiteSpace(extension) ? 1 : 0) * 1 + 110;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Branch on entry: null gives 58 and non-null gives 59, which chooses between the two
        /// availability starts.
        /// </summary>
        private static IdeAvailability GetRuntimeFieldFromException(ref int nextState, ref int exitKind, ref int exitTarget, ref string primaryPath, ref string fallbackPath, ref string resolvedPath, ref string primaryFailure, ref string fallbackFailure, ref List<string> failures, ref object separatorBuffer, ref string reason, IdeEntry entry)
        {
            nextState = (entry == null ? 0 : 1) * 1 + 58;
            IdeAvailability result = default;
            return result;
        }

        /// <summary>
        /// Finishing step of the candidate builder: it appends the bare fileName and returns the
        /// list. For fileName "code" and extensions ".exe;.cmd", the earlier steps give "code.exe"
        /// and "code.cmd", and this step adds "code".
        /// </summary>
        private static List<string> GetConstructorSystemAlarmCallbackObject(ref int nextState, ref int exitKind, ref int exitTarget, ref List<string> candidates, ref object state, ref string extensionList, ref string[] extensions, ref int extensionIndex, ref string extension, string fileName)
        {
#pragma warning disable 8602
            candidates.Add(fileName);
#pragma warning restore 8602
            List<string> result = candidates;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Checks the resolution again: non-null gives 34 and null gives 35. This matches the test
        /// in ConsoleColorCustomAttributeCtorParameter.
        /// </summary>
        private static Process getUnicodeEncodedsign(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string workingDirectory, ref IdeRegistry registry, ref object state, ref IdeAvailability resolution, ref string editorId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string requestedId)
        {
            nextState = (resolution != null ? 0 : 1) * 1 + 34;
            Process result = default;
            return result;
        }

        /// <summary>
        /// Final step of the search: it returns the shared found flag, which is true only if
        /// PowerUsergetIsSecurityTransparent matched a candidate.
        /// </summary>
        private static bool TaskgetExtraInfo(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<string> names, ref object state, ref string[] pathParts, ref int partIndex, ref string part, ref string directory, ref List<string>.Enumerator nameEnumerator, ref string name, ref string candidatePath, ref bool found, ref string foundPath, string fileName)
        {
            bool result = found;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Catch step of the launcher: it stores the exception, then branches on component.
        /// Non-null gives 43 and null gives 44, so errors can be shown on the component when one
        /// exists.
        /// </summary>
        private static Process readPosgetRootDirectory(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string workingDirectory, ref IdeRegistry registry, ref object state, ref IdeAvailability resolution, ref string editorId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string requestedId)
        {
            Exception currentError = error;
            caught = currentError;
            nextState = (component != null ? 0 : 1) * 1 + 43;
            Process result = default;
            return result;
        }

        /// <summary>
        /// Cleanup step that disposes the name enumerator before leaving with exitKind 4. Disposal
        /// must happen on every exit from the inner loop, including the early ones through exit 6.
        /// </summary>
        private static bool getNoPromptSoapNonPositiveInteger(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<string> names, ref object state, ref string[] pathParts, ref int partIndex, ref string part, ref string directory, ref List<string>.Enumerator nameEnumerator, ref string name, ref string candidatePath, ref bool found, ref string foundPath, string fileName)
        {
            nameEnumerator.Dispose();
            exitKind = 4;
            bool result = default;
            return result;
        }

        /// <summary>
        /// First advance of the entry loop: MoveNext true gives 1*-2+19 = 17, the body, and an
        /// empty list gives 19.
        /// </summary>
        private static IdeRegistry SchemaVersionFindIndex(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object state, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry current, IGH_Component component)
        {
            nextState = (entryEnumerator.MoveNext() ? 1 : 0) * -2 + 19;
            IdeRegistry result = default;
            return result;
        }

        /// <summary>
        /// Checks the settings file: present gives 4 and absent gives 5, which leads to the write
        /// of default content.
        /// </summary>
        private static void PrefixrefFieldMetadata(ref int nextState, ref int exitKind, ref int exitTarget, ref string settingsPath, ref string settingsDirectory)
        {
            nextState = (System.IO.File.Exists(settingsPath) ? 0 : 1) * 1 + 4;
        }

        /// <summary>
        /// Expansion step that replaces %NAME% tokens with environment variable values. Unknown
        /// names are left as written, so the result may still contain '%'.
        /// </summary>
        private static string ResourceManagerFoundResourceSetInCacheUnexpectedHighest(ref int nextState, ref int exitKind, ref int exitTarget, string value)
        {
            string result = System.Environment.ExpandEnvironmentVariables(value);
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Checks fileName for characters that GetInvalidFileNameChars rejects. A clean name gives
        /// 1*1+87 = 88 and continues the search; a name with any invalid character gives 87 and
        /// ends it.
        /// </summary>
        private static bool NotCurrentlyProcessinggetNow(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<string> names, ref object state, ref string[] pathParts, ref int partIndex, ref string part, ref string directory, ref List<string>.Enumerator nameEnumerator, ref string name, ref string candidatePath, ref bool found, ref string foundPath, string fileName)
        {
            nextState = (fileName.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) < 0 ? 1 : 0) * 1 + 87;
            bool result = default;
            return result;
        }

        private static List<string> IEnumUnknownCreateFromUrl(ref int nextState, ref int exitKind, ref int exitTarget, ref List<string> candidates, ref object state, ref string extensionList, ref string[] extensions, ref int extensionIndex, ref string extension, string fileName)
        {
            List<string> newCandidates = new List<string>();
            candidates = newCandidates;
            // Chooses the candidate strategy by platform: Windows gives 0*8+105 = 105, which adds
            // extensions, and any other OS gives 113, which uses the bare name.
            nextState = (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows) ? 0 : 1) * 8 + 105;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// First settings step: it takes the settings file path from
        /// StackBasedReturnMessageExpiration and its parent directory. An existing directory gives
        /// 1*1+2 = 3 and a missing one gives 2, where
        /// GenerateDefinitionKeyInvalidOperationEnumFailedVersion creates it.
        /// </summary>
        private static void SleepSoapNotation(ref int nextState, ref int exitKind, ref int exitTarget, ref string settingsPath, ref string settingsDirectory)
        {
            string path = StackBasedReturnMessageExpiration();
            settingsPath = path;
            // GetDirectoryName returns null for a root path; this machine expects a path with a
            // parent folder.
            string directory = System.IO.Path.GetDirectoryName(settingsPath);
            settingsDirectory = directory;
            nextState = (System.IO.Directory.Exists(settingsDirectory) ? 1 : 0) * 1 + 2;
        }

        /// <summary>
        /// Final step of the search returning false; it is one of several exits for blank, invalid
        /// or unmatched names.
        /// </summary>
        private static bool SandboxInteropi(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<string> names, ref object state, ref string[] pathParts, ref int partIndex, ref string part, ref string directory, ref List<string>.Enumerator nameEnumerator, ref string name, ref string candidatePath, ref bool found, ref string foundPath, string fileName)
        {
            bool result = false;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Decides whether any failure text was collected: a non-empty list gives 71 and an empty
        /// one gives 72.
        /// </summary>
        private static IdeAvailability COMServerTypeLibrarygetLatencyMode(ref int nextState, ref int exitKind, ref int exitTarget, ref string primaryPath, ref string fallbackPath, ref string resolvedPath, ref string primaryFailure, ref string fallbackFailure, ref List<string> failures, ref object separatorBuffer, ref string reason, IdeEntry entry)
        {
            nextState = (failures.Count != 0 ? 0 : 1) * 1 + 71;
            IdeAvailability result = default;
            return result;
        }

        /// <summary>
        /// Gate before launching: an available resolution gives 1*3+35 = 38 and an unavailable one
        /// gives 35.
        /// </summary>
        private static Process CosCrossMachine(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string workingDirectory, ref IdeRegistry registry, ref object state, ref IdeAvailability resolution, ref string editorId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string requestedId)
        {
            nextState = (resolution.IsAvailable ? 1 : 0) * 3 + 35;
            Process result = default;
            return result;
        }

        /// <summary>
        /// Exits the inner name loop with exitKind 6 and exitTarget 100, which routes the search to
        /// the path-part advance.
        /// </summary>
        private static bool HashAlgorithmNameHandleToInfo(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<string> names, ref object state, ref string[] pathParts, ref int partIndex, ref string part, ref string directory, ref List<string>.Enumerator nameEnumerator, ref string name, ref string candidatePath, ref bool found, ref string foundPath, string fileName)
        {
            exitKind = 6;
            exitTarget = 100;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Lock-free fast check on the cached registry: already built gives 11, which returns it
        /// without locking, and null gives 12, which takes the lock.
        /// </summary>
        private static IdeRegistry TypeInitializationExceptionIArraySortHelper(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object state, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry current, IGH_Component component)
        {
            nextState = (getXmlNameSpaceRunSynchronously != null ? 0 : 1) * 1 + 11;
            IdeRegistry result = default;
            return result;
        }

        /// <summary>
        /// Appends fileName plus the trimmed extension, so " .exe" from "a; .exe" becomes "a.exe".
        /// It then advances the index: 1*-4+113 = 109 while extensions remain, otherwise 113.
        /// </summary>
        private static List<string> COREFILELOADApplyPolicy(ref int nextState, ref int exitKind, ref int exitTarget, ref List<string> candidates, ref object state, ref string extensionList, ref string[] extensions, ref int extensionIndex, ref string extension, string fileName)
        {
#pragma warning disable 8602
#pragma warning disable 8604
            // extension must be non-null here; DispatchWrapperTypeSetCanonicalizationContext
            // routes blank pieces away first.
            candidates.Add(fileName + extension.Trim());
#pragma warning restore 8602
#pragma warning restore 8604
            int nextIndex = extensionIndex + 1;
            extensionIndex = nextIndex;
            nextState = (extensionIndex < extensions.Length ? 1 : 0) * -4 + 113;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Opens the settings file in the system's default handler for its type. UseShellExecute
        /// true hands the path to the shell instead of running it as a program. It leaves with
        /// exitKind 1 and exitTarget 50.
        /// </summary>
        private static void PostgetIsPinvokeImpl(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref Exception caught, ref object state, IGH_Component component)
        {
            // Runs first so that the settings file exists before it is opened; the same call comes
            // before the read in DispatchReplyMessageOriginalException.
            getFailedAssemblyInfoOpenStandardOutput();
            System.Diagnostics.Process.Start(new ProcessStartInfo { FileName = StackBasedReturnMessageExpiration(), UseShellExecute = true });
            exitKind = 1;
            exitTarget = 50;
        }

        /// <summary>
        /// Terminal step of the settings-creation machine, reached once the directory and file
        /// exist.
        /// </summary>
        private static void ComputeHashAddOvf(ref int nextState, ref int exitKind, ref int exitTarget, ref string settingsPath, ref string settingsDirectory)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Availability start for a non-null entry: primaryPath comes from entry.Exe through
        /// TplEtwProviderIndexOfAny, then the same entry test as IIDIStoreTOKENGROUPS routes to 60
        /// or 61.
        /// </summary>
        private static IdeAvailability StaticIndexRangePartitionerForArrayreplicasAreQuitting(ref int nextState, ref int exitKind, ref int exitTarget, ref string primaryPath, ref string fallbackPath, ref string resolvedPath, ref string primaryFailure, ref string fallbackFailure, ref List<string> failures, ref object separatorBuffer, ref string reason, IdeEntry entry)
        {
            string expandedPath = TplEtwProviderIndexOfAny(entry.Exe);
            primaryPath = expandedPath;
            nextState = (entry == null ? 0 : 1) * 1 + 60;
            IdeAvailability result = default;
            return result;
        }

        /// <summary>
        /// Opens a directory from PATH. Surrounding quotes are stripped so that an entry such as
        /// "C:\Program Files\x" combines correctly, then a fresh enumerator over names is taken. It
        /// moves to 91, the MoveNext test.
        /// </summary>
        private static bool RelaxedSignaturePhone(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<string> names, ref object state, ref string[] pathParts, ref int partIndex, ref string part, ref string directory, ref List<string>.Enumerator nameEnumerator, ref string name, ref string candidatePath, ref bool found, ref string foundPath, string fileName)
        {
            string trimmedDirectory = part.Trim('"');
            directory = trimmedDirectory;
            List<string>.Enumerator enumerator = names.GetEnumerator();
            nameEnumerator = enumerator;
            nextState = 91;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Starts the failure list, then branches on the primary path: blank gives 1*1+66 = 67 and
        /// present gives 66.
        /// </summary>
        private static IdeAvailability getRenewalTimeNumLockOn(ref int nextState, ref int exitKind, ref int exitTarget, ref string primaryPath, ref string fallbackPath, ref string resolvedPath, ref string primaryFailure, ref string fallbackFailure, ref List<string> failures, ref object separatorBuffer, ref string reason, IdeEntry entry)
        {
            List<string> newFailures = new List<string>();
            failures = newFailures;
            nextState = (string.IsNullOrWhiteSpace(primaryPath) ? 1 : 0) * 1 + 66;
            IdeAvailability result = default;
            return result;
        }

        /// <summary>
        /// Rooted path probe: an existing file gives 79 and a missing one gives 80.
        /// </summary>
        private static bool IClientChannelSinkStackManifestBasedResourceGroveler(ref int nextState, ref int exitKind, ref int exitTarget, ref object state, ref string resolved, ref string lookup, string path)
        {
            nextState = (System.IO.File.Exists(path) ? 0 : 1) * 1 + 79;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Result built when the fallback executable resolved. It is available with the resolved
        /// path, and Reason carries the primary's failure text so the caller can see why the
        /// fallback was used.
        /// </summary>
        private static IdeAvailability WhenAnyGeneric(ref int nextState, ref int exitKind, ref int exitTarget, ref string primaryPath, ref string fallbackPath, ref string resolvedPath, ref string primaryFailure, ref string fallbackFailure, ref List<string> failures, ref object separatorBuffer, ref string reason, IdeEntry entry)
        {
            IdeAvailability result = new IdeAvailability { Entry = entry, IsAvailable = true, ResolvedExecutable = resolvedPath, Reason = fallbackFailure };
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Returns the registry another builder cached while this one waited for the lock, and
        /// leaves with exitKind 5 and exitTarget 25, the same exit as a fresh build.
        /// </summary>
        private static IdeRegistry FormatSerializationsetChangeAccessControl(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object state, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry current, IGH_Component component)
        {
            IdeRegistry cached = getXmlNameSpaceRunSynchronously;
            registry = cached;
            exitKind = 5;
            exitTarget = 25;
            IdeRegistry result = default;
            return result;
        }

        /// <summary>
        /// Copies the entry and the resolved executable out of the resolution: a null entry gives
        /// 39 and a present entry gives 40, which chooses the argument builder.
        /// </summary>
        private static Process Packmversion(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string workingDirectory, ref IdeRegistry registry, ref object state, ref IdeAvailability resolution, ref string editorId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string requestedId)
        {
            IdeEntry resolvedEntry = resolution.Entry;
            entry = resolvedEntry;
            string resolvedExecutable = resolution.ResolvedExecutable;
            executable = resolvedExecutable;
            nextState = (entry == null ? 0 : 1) * 1 + 39;
            Process result = default;
            return result;
        }

        /// <summary>
        /// Probes the fallback path through SecurityContextgetDriveType, which also fills
        /// resolvedPath and fallbackFailure. Success gives 64 and failure gives 65.
        /// </summary>
        private static IdeAvailability ReflectionPermissiongetInitialLeaseTime(ref int nextState, ref int exitKind, ref int exitTarget, ref string primaryPath, ref string fallbackPath, ref string resolvedPath, ref string primaryFailure, ref string fallbackFailure, ref List<string> failures, ref object separatorBuffer, ref string reason, IdeEntry entry)
        {
            nextState = (SecurityContextgetDriveType(fallbackPath, out resolvedPath, out fallbackFailure) ? 0 : 1) * 1 + 64;
            IdeAvailability result = default;
            return result;
        }

        /// <summary>
        /// Rooted paths (for example C:\x or /usr/bin/x) give 0*3+78 = 78 for a direct file check;
        /// relative names give 81 for the search.
        /// </summary>
        private static bool NonegetFileName(ref int nextState, ref int exitKind, ref int exitTarget, ref object state, ref string resolved, ref string lookup, string path)
        {
            nextState = (System.IO.Path.IsPathRooted(path) ? 0 : 1) * 3 + 78;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Writes the default settings text from getNumberLockhead, overwriting nothing because
        /// this runs only after the file was found missing.
        /// </summary>
        private static void CurrentConfigFalseString(ref int nextState, ref int exitKind, ref int exitTarget, ref string settingsPath, ref string settingsDirectory)
        {
            System.IO.File.WriteAllText(settingsPath, getNumberLockhead());
            exitKind = 0;
        }

        /// <summary>
        /// Checks whether the requested editor is available: available gives 1*2+31 = 33 and not
        /// available gives 31, which asks the registry for another editor.
        /// </summary>
        private static Process DelegationsetWrapNonExceptionThrows(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string workingDirectory, ref IdeRegistry registry, ref object state, ref IdeAvailability resolution, ref string editorId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string requestedId)
        {
            nextState = (resolution.IsAvailable ? 1 : 0) * 2 + 31;
            Process result = default;
            return result;
        }

        /// <summary>
        /// Asks the registry for the next usable editor id starting from requestedId. A blank
        /// answer gives 33 and an id gives 32, where that id is looked up.
        /// </summary>
        private static Process opOnesComplementSubOvfUn(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string workingDirectory, ref IdeRegistry registry, ref object state, ref IdeAvailability resolution, ref string editorId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string requestedId)
        {
            string selectedId = registry.GetNextAvailableIdeId(requestedId);
            editorId = selectedId;
            nextState = (string.IsNullOrWhiteSpace(editorId) ? 1 : 0) * 1 + 32;
            Process result = default;
            return result;
        }

        /// <summary>
        /// Takes the monitor; lockTaken becomes true only if Enter succeeds, which the release test
        /// in IAsyncCausalityTracerStaticsRemoveAll relies on. Re-checking the cache under the lock
        /// gives 14 when another thread built it and 15 to build it here.
        /// </summary>
        private static IdeRegistry IManifestParseErrorCallbacksetTreatControlCAsInput(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object state, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry current, IGH_Component component)
        {
            System.Threading.Monitor.Enter(lockObject, ref lockTaken);
            nextState = (getXmlNameSpaceRunSynchronously != null ? 0 : 1) * 1 + 14;
            IdeRegistry result = default;
            return result;
        }

        /// <summary>
        /// Builds the registry from the collected resolutions, publishes it to the static cache,
        /// and leaves with exitKind 5 and exitTarget 25. This runs only while the monitor is held.
        /// </summary>
        private static IdeRegistry WorkItemInvalidOperationEnumEnded(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object state, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry current, IGH_Component component)
        {
            getXmlNameSpaceRunSynchronously = new IdeRegistry(resolutions);
            IdeRegistry cached = getXmlNameSpaceRunSynchronously;
            registry = cached;
            exitKind = 5;
            exitTarget = 25;
            IdeRegistry result = default;
            return result;
        }

        /// <summary>
        /// Prepares the lock: it copies the static lock object and resets lockTaken to false.
        /// Monitor.Enter with a ref flag requires the flag to start false and throws
        /// ArgumentException otherwise.
        /// </summary>
        private static IdeRegistry EnterprisePolicyLevelFreeBuffer(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object state, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry current, IGH_Component component)
        {
            object sync = RandomlyGeneratedgetUseNewMaxArraySize;
            lockObject = sync;
            bool notTaken = false;
            lockTaken = notTaken;
            nextState = 13;
            IdeRegistry result = default;
            return result;
        }

        /// <summary>
        /// Final registry step that returns the registry held in the shared ref, set either from
        /// the cache or from a fresh build.
        /// </summary>
        private static IdeRegistry FallbackBufferLdlen(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object state, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry current, IGH_Component component)
        {
            IdeRegistry result = registry;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Builds arguments with a null template when no entry is available, using the working
        /// directory and file path. It then prepares a shell-executed start of the resolved
        /// executable and moves to 41.
        /// </summary>
        private static Process ShiftPressedsetAsUnknown(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string workingDirectory, ref IdeRegistry registry, ref object state, ref IdeAvailability resolution, ref string editorId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string requestedId)
        {
            string builtArguments = NewobjCrossContextChannel(null, workingDirectory, filePath);
            arguments = builtArguments;
            ProcessStartInfo newStartInfo = new ProcessStartInfo { FileName = executable, Arguments = arguments, UseShellExecute = true };
            startInfo = newStartInfo;
            nextState = 41;
            Process result = default;
            return result;
        }

        /// <summary>
        /// Result built when the primary executable resolved: it is available, with whatever text
        /// SecurityContextgetDriveType left in primaryFailure.
        /// </summary>
        private static IdeAvailability ModeJISsetFaultString(ref int nextState, ref int exitKind, ref int exitTarget, ref string primaryPath, ref string fallbackPath, ref string resolvedPath, ref string primaryFailure, ref string fallbackFailure, ref List<string> failures, ref object separatorBuffer, ref string reason, IdeEntry entry)
        {
            IdeAvailability result = new IdeAvailability { Entry = entry, IsAvailable = true, ResolvedExecutable = resolvedPath, Reason = primaryFailure };
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Paths containing '%' give 76, which expands environment variables, and others give 77.
        /// </summary>
        private static bool StateAddToken(ref int nextState, ref int exitKind, ref int exitTarget, ref object state, ref string resolved, ref string lookup, string path)
        {
            nextState = (path.Contains('%') ? 0 : 1) * 1 + 76;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Disposes the entry enumerator and leaves with exitKind 3, the cleanup after the entry
        /// loop.
        /// </summary>
        private static IdeRegistry getKeyFileSavePolicyLevel(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object state, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry current, IGH_Component component)
        {
            entryEnumerator.Dispose();
            exitKind = 3;
            IdeRegistry result = default;
            return result;
        }

        /// <summary>
        /// Catch step for opening settings: it keeps the exception, then non-null component gives
        /// 48 and null gives 49.
        /// </summary>
        private static void SoapMonthAddResourceFile(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref Exception caught, ref object state, IGH_Component component)
        {
            Exception currentError = error;
            caught = currentError;
            nextState = (component != null ? 0 : 1) * 1 + 48;
        }

        /// <summary>
        /// Records the primary failure, then branches on the fallback as
        /// TaskWaitContinuationStartedsetWrapNonExceptionThrows does: blank gives 70 and present
        /// gives 68.
        /// </summary>
        private static IdeAvailability InternalImplCMSASSEMBLYREFERENCEFLAGVISIBLE(ref int nextState, ref int exitKind, ref int exitTarget, ref string primaryPath, ref string fallbackPath, ref string resolvedPath, ref string primaryFailure, ref string fallbackFailure, ref List<string> failures, ref object separatorBuffer, ref string reason, IdeEntry entry)
        {
            failures.Add(primaryFailure);
            nextState = (string.IsNullOrWhiteSpace(fallbackPath) ? 1 : 0) * 2 + 68;
            IdeAvailability result = default;
            return result;
        }

        /// <summary>
        /// Same early loop exit as OemPlusFalseString: exitKind 6 with target 97.
        /// </summary>
        private static bool SurrogateHashtableRegistryOptions(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<string> names, ref object state, ref string[] pathParts, ref int partIndex, ref string part, ref string directory, ref List<string>.Enumerator nameEnumerator, ref string name, ref string candidatePath, ref bool found, ref string foundPath, string fileName)
        {
            exitKind = 6;
            exitTarget = 97;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Loop body over entries: it resolves each entry's availability into resolutions, then
        /// advances. Another entry gives 17 and the end gives 19, so every entry is resolved once
        /// in list order.
        /// </summary>
        private static IdeRegistry GetMethodInfoForComSlotGetPathList(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object state, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry current, IGH_Component component)
        {
            IdeEntry currentEntry = entryEnumerator.Current;
            current = currentEntry;
            // The resolutions list must exist before the first pass, because Add on a null list
            // throws.
            resolutions.Add(IsImplicitlyDereferencedUserClaims(current));
            nextState = (entryEnumerator.MoveNext() ? 1 : 0) * -2 + 19;
            IdeRegistry result = default;
            return result;
        }

        /// <summary>
        /// A name that already has an extension, such as "code.exe", gives 0*7+106 = 106 in this
        /// formula and 1*7+106 = 113 otherwise. This decides whether the Windows extension list is
        /// applied.
        /// </summary>
        private static List<string> getControlEvidencePopipopr(ref int nextState, ref int exitKind, ref int exitTarget, ref List<string> candidates, ref object state, ref string extensionList, ref string[] extensions, ref int extensionIndex, ref string extension, string fileName)
        {
            nextState = (string.IsNullOrWhiteSpace(System.IO.Path.GetExtension(fileName)) ? 0 : 1) * 7 + 106;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Release test: a taken lock gives 23, where Monitor.Exit runs, and a lock that was never
        /// taken gives 24, which skips Exit. Calling Exit without ownership would throw
        /// SynchronizationLockException.
        /// </summary>
        private static IdeRegistry IAsyncCausalityTracerStaticsRemoveAll(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object state, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry current, IGH_Component component)
        {
            nextState = (lockTaken ? 0 : 1) * 1 + 23;
            IdeRegistry result = default;
            return result;
        }

        /// <summary>
        /// Probe through setEventChannelTypegetDefaultThreadCurrentUICulture, which fills resolved:
        /// a hit gives 82 and a miss gives 83.
        /// </summary>
        private static bool getProductCompoundAceType(ref int nextState, ref int exitKind, ref int exitTarget, ref object state, ref string resolved, ref string lookup, string path)
        {
            nextState = (setEventChannelTypegetDefaultThreadCurrentUICulture(path, out resolved) ? 0 : 1) * 1 + 82;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Records the fallback's failure text, then checks the list: non-empty gives 71 and empty
        /// gives 72.
        /// </summary>
        private static IdeAvailability GetTypeAttrNoClipboard(ref int nextState, ref int exitKind, ref int exitTarget, ref string primaryPath, ref string fallbackPath, ref string resolvedPath, ref string primaryFailure, ref string fallbackFailure, ref List<string> failures, ref object separatorBuffer, ref string reason, IdeEntry entry)
        {
            failures.Add(fallbackFailure);
            nextState = (failures.Count != 0 ? 0 : 1) * 1 + 71;
            IdeAvailability result = default;
            return result;
        }

        /// <summary>
        /// Advances past a blank extension without adding it, then repeats the bound check: 109 to
        /// continue and 113 when done.
        /// </summary>
        private static List<string> oInstClt(ref int nextState, ref int exitKind, ref int exitTarget, ref List<string> candidates, ref object state, ref string extensionList, ref string[] extensions, ref int extensionIndex, ref string extension, string fileName)
        {
            int nextIndex = extensionIndex + 1;
            extensionIndex = nextIndex;
            nextState = (extensionIndex < extensions.Length ? 1 : 0) * -4 + 113;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Start of the settings loader: it clears message and moves to 7, the read.
        /// </summary>
        private static IdeConfig getMonitoringTotalAllocatedMemorySizeInternalObjectTypeE(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref JsonSerializerOptions options, ref IdeConfig settings, ref List<IdeEntry> entries, ref Exception caught, ref string message)
        {
            message = null;
            nextState = 7;
            IdeConfig result = default;
            return result;
        }

        /// <summary>
        /// Releases the monitor taken in IManifestParseErrorCallbacksetTreatControlCAsInput and
        /// leaves with exitKind 3.
        /// </summary>
        private static IdeRegistry DestroyStructureBleUn(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object state, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry current, IGH_Component component)
        {
            Monitor.Exit(lockObject);
            exitKind = 3;
            IdeRegistry result = default;
            return result;
        }

        /// <summary>
        /// Expansion entry: a blank value gives 52 and a non-blank one gives 53.
        /// </summary>
        private static string EventChannelsetProcessorArchitecture(ref int nextState, ref int exitKind, ref int exitTarget, string value)
        {
            nextState = (string.IsNullOrWhiteSpace(value) ? 0 : 1) * 1 + 52;
            string result = default;
            return result;
        }

        /// <summary>
        /// Avoids probing the same file twice: when the primary and fallback paths match ignoring
        /// case, such as "C:\A.exe" and "c:\a.exe", it goes to 70; otherwise it goes to 69.
        /// </summary>
        private static IdeAvailability GetNestedTypeComputeHash(ref int nextState, ref int exitKind, ref int exitTarget, ref string primaryPath, ref string fallbackPath, ref string resolvedPath, ref string primaryFailure, ref string fallbackFailure, ref List<string> failures, ref object separatorBuffer, ref string reason, IdeEntry entry)
        {
            nextState = (string.Equals(primaryPath, fallbackPath, global::System.StringComparison.OrdinalIgnoreCase) ? 1 : 0) * 1 + 69;
            IdeAvailability result = default;
            return result;
        }

        /// <summary>
        /// Returns the cached registry directly on the lock-free path.
        /// </summary>
        private static IdeRegistry NoCustomMarshalSponsorInfo(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object state, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry current, IGH_Component component)
        {
            IdeRegistry result = getXmlNameSpaceRunSynchronously;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Sets fallbackPath from TplEtwProviderIndexOfAny with a null argument, then probes the
        /// primary path: success gives 62 and failure gives 63.
        /// </summary>
        private static IdeAvailability SoapNcNamegetParameters(ref int nextState, ref int exitKind, ref int exitTarget, ref string primaryPath, ref string fallbackPath, ref string resolvedPath, ref string primaryFailure, ref string fallbackFailure, ref List<string> failures, ref object separatorBuffer, ref string reason, IdeEntry entry)
        {
            string expandedPath = TplEtwProviderIndexOfAny(null);
            fallbackPath = expandedPath;
            nextState = (SecurityContextgetDriveType(primaryPath, out resolvedPath, out primaryFailure) ? 0 : 1) * 1 + 62;
            IdeAvailability result = default;
            return result;
        }

        /// <summary>
        /// Looks up the fallback editor id chosen by the registry: found gives 34 and not found
        /// gives 35.
        /// </summary>
        private static Process ConsoleColorCustomAttributeCtorParameter(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string workingDirectory, ref IdeRegistry registry, ref object state, ref IdeAvailability resolution, ref string editorId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string requestedId)
        {
            registry.TryGetEntry(editorId, out resolution);
            nextState = (resolution != null ? 0 : 1) * 1 + 34;
            Process result = default;
            return result;
        }

        /// <summary>
        /// Final step of the search returning false.
        /// </summary>
        private static bool ForegroundMaskMethodBody(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<string> names, ref object state, ref string[] pathParts, ref int partIndex, ref string part, ref string directory, ref List<string>.Enumerator nameEnumerator, ref string name, ref string candidatePath, ref bool found, ref string foundPath, string fileName)
        {
            bool result = false;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Bound check before reading an extension: an index below Length gives 109 and the end
        /// gives 113. An empty split result cannot occur, because Split always returns at least one
        /// piece.
        /// </summary>
        private static List<string> CngSignatureIDLeftCtrlPressed(ref int nextState, ref int exitKind, ref int exitTarget, ref List<string> candidates, ref object state, ref string extensionList, ref string[] extensions, ref int extensionIndex, ref string extension, string fileName)
        {
            nextState = (extensionIndex < extensions.Length ? 1 : 0) * -4 + 113;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Unconditional jump to 97, where the inner-loop exits meet.
        /// </summary>
        private static bool DependentOSMetadataServicePackMinorStrongNameTokenFromAssembly(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<string> names, ref object state, ref string[] pathParts, ref int partIndex, ref string part, ref string directory, ref List<string>.Enumerator nameEnumerator, ref string name, ref string candidatePath, ref bool found, ref string foundPath, string fileName)
        {
            nextState = 97;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Reads the current PATH segment: blank segments, such as the one between two adjacent
        /// separators, give 1*10+90 = 100 and are skipped; others give 90.
        /// </summary>
        private static bool TryParseExactZeroFreeBSTR(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<string> names, ref object state, ref string[] pathParts, ref int partIndex, ref string part, ref string directory, ref List<string>.Enumerator nameEnumerator, ref string name, ref string candidatePath, ref bool found, ref string foundPath, string fileName)
        {
            part = pathParts[partIndex];
            nextState = (string.IsNullOrWhiteSpace(part) ? 1 : 0) * 10 + 90;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Builds arguments from the entry's own argument template, the working directory and the
        /// file path. It prepares a shell-executed start and moves to 41, as
        /// ShiftPressedsetAsUnknown does.
        /// </summary>
        private static Process AlreadyInProgressLocalizedResources(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string workingDirectory, ref IdeRegistry registry, ref object state, ref IdeAvailability resolution, ref string editorId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string requestedId)
        {
            string builtArguments = NewobjCrossContextChannel(entry.Args, workingDirectory, filePath);
            arguments = builtArguments;
            ProcessStartInfo newStartInfo = new ProcessStartInfo { FileName = executable, Arguments = arguments, UseShellExecute = true };
            startInfo = newStartInfo;
            nextState = 41;
            Process result = default;
            return result;
        }

        /// <summary>
        /// Launcher entry: the working directory is the file's folder and the registry comes from
        /// BindTypeThrowOnUnmappableCharUseAssem. An empty entry list gives 0*2+27 = 27 and a
        /// non-empty one gives 29.
        /// </summary>
        private static Process getInitialCountSyncDispatchMessage(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string workingDirectory, ref IdeRegistry registry, ref object state, ref IdeAvailability resolution, ref string editorId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string requestedId)
        {
            string directory = System.IO.Path.GetDirectoryName(filePath);
            workingDirectory = directory;
            IdeRegistry loadedRegistry = BindTypeThrowOnUnmappableCharUseAssem(component);
            registry = loadedRegistry;
            nextState = (registry.Entries.Count == 0 ? 0 : 1) * 2 + 27;
            Process result = default;
            return result;
        }

        /// <summary>
        /// Final loader step returning the settings held in the shared ref.
        /// </summary>
        private static IdeConfig ShaForNonSecretPurposesBody(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref JsonSerializerOptions options, ref IdeConfig settings, ref List<IdeEntry> entries, ref Exception caught, ref string message)
        {
            IdeConfig result = settings;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Reads and parses the settings file. The options accept any property case, skip JSON
        /// comments and allow trailing commas. A null document or a null Ides list is replaced with
        /// empty values, so later steps can enumerate Ides without null checks.
        /// </summary>
        private static IdeConfig DispatchReplyMessageOriginalException(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref JsonSerializerOptions options, ref IdeConfig settings, ref List<IdeEntry> entries, ref Exception caught, ref string message)
        {
            getFailedAssemblyInfoOpenStandardOutput();
            string content = System.IO.File.ReadAllText(StackBasedReturnMessageExpiration());
            // A file containing only "null" deserializes to null and is handled below, while
            // malformed JSON throws JsonException and leaves this step.
            JsonSerializerOptions newOptions = new JsonSerializerOptions { PropertyNameCaseInsensitive = true, ReadCommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true };
            options = newOptions;
            IdeConfig deserialized = System.Text.Json.JsonSerializer.Deserialize<IdeConfig>(content, options);
            if (deserialized is null)
            {
                deserialized = new IdeConfig();
            }

            settings = deserialized;
            if (settings.Ides is null)
            {
                List<IdeEntry> emptyEntries = new List<IdeEntry>();
                entries = emptyEntries;
                settings.Ides = emptyEntries;
            }

            // Filters the entry list with a delegate cached in the nested class. The ?? assignment
            // creates the Func once and reuses it on later loads, and ToList yields a new list.
            deserialized.Ides = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(deserialized.Ides, ContinuationOptionsAddressKind.SafeHandleZeroOrMinusOneIsInvalidUseHebrewRule.LdelemICopyTo ?? (ContinuationOptionsAddressKind.SafeHandleZeroOrMinusOneIsInvalidUseHebrewRule.LdelemICopyTo = new Func<IdeEntry, bool>(ContinuationOptionsAddressKind.SafeHandleZeroOrMinusOneIsInvalidUseHebrewRule.FlowControlGetAnonymous.PrincipalPolicygetStructuralEqualityComparer))));
            settings = deserialized;
            // exitKind 4 with target 9 matches the catch step, so the success and error paths
            // meet.
            exitKind = 4;
            exitTarget = 9;
            IdeConfig result = default;
            return result;
        }

        /// <summary>
        /// Sets fallbackPath from entry.FallbackExe, then probes the primary path: success gives 62
        /// and failure gives 63.
        /// </summary>
        private static IdeAvailability MdConstantUnpinDeployment(ref int nextState, ref int exitKind, ref int exitTarget, ref string primaryPath, ref string fallbackPath, ref string resolvedPath, ref string primaryFailure, ref string fallbackFailure, ref List<string> failures, ref object separatorBuffer, ref string reason, IdeEntry entry)
        {
            string expandedFallback = TplEtwProviderIndexOfAny(entry.FallbackExe);
            fallbackPath = expandedFallback;
            nextState = (SecurityContextgetDriveType(primaryPath, out resolvedPath, out primaryFailure) ? 0 : 1) * 1 + 62;
            IdeAvailability result = default;
            return result;
        }

        /// <summary>
        /// Probe entry: it clears both outputs so that a failed probe reports null, then a blank
        /// path gives 74 and a non-blank one gives 75.
        /// </summary>
        private static bool MonitorGetCachedSoapAttribute(ref int nextState, ref int exitKind, ref int exitTarget, ref object state, ref string resolved, ref string lookup, string path)
        {
            resolved = null;
            lookup = null;
            nextState = (string.IsNullOrWhiteSpace(path) ? 0 : 1) * 1 + 74;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Success exit of the settings-open machine, with the same pair (1, 50) as the opening
        /// step.
        /// </summary>
        private static void getInitialCountFilterOffset(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref Exception caught, ref object state, IGH_Component component)
        {
            exitKind = 1;
            exitTarget = 50;
        }

        /// <summary>
        /// OS check: macOS gives 115 and anything else gives 116.
        /// </summary>
        private static string NativeNameAllowParenthesis(ref int nextState, ref int exitKind, ref int exitTarget, ref object state)
        {
            nextState = (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.OSX) ? 0 : 1) * 1 + 115;
            string result = default;
            return result;
        }

        /// <summary>
        /// Unconditional move to 18.
        /// </summary>
        private static IdeRegistry DeploymentDatagetLocalIndex(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object state, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry current, IGH_Component component)
        {
            nextState = 18;
            IdeRegistry result = default;
            return result;
        }

        /// <summary>
        /// Match found: it records the candidate path, sets found and leaves the loop with exitKind
        /// 6 and target 103, skipping the remaining names and directories.
        /// </summary>
        private static bool PowerUsergetIsSecurityTransparent(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<string> names, ref object state, ref string[] pathParts, ref int partIndex, ref string part, ref string directory, ref List<string>.Enumerator nameEnumerator, ref string name, ref string candidatePath, ref bool found, ref string foundPath, string fileName)
        {
            foundPath = candidatePath;
            bool isFound = true;
            found = isFound;
            exitKind = 6;
            exitTarget = 103;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Clears the resolution before the lookup, then looks up requestedId: found gives 30 and
        /// not found gives 31.
        /// </summary>
        private static Process getIssuerIsBrowserDisplay(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string workingDirectory, ref IdeRegistry registry, ref object state, ref IdeAvailability resolution, ref string editorId, ref IdeEntry entry, ref string executable, ref string arguments, ref ProcessStartInfo startInfo, ref Process process, ref Exception caught, string filePath, IGH_Component component, string requestedId)
        {
            IdeAvailability noResolution = null;
            resolution = noResolution;
            nextState = (registry.TryGetEntry(requestedId, out resolution) ? 0 : 1) * 1 + 30;
            Process result = default;
            return result;
        }

        /// <summary>
        /// Plain exit with exitKind 3 when there is nothing to dispose or release.
        /// </summary>
        private static IdeRegistry CreateMDIsUsedUp(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object lockObject, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref List<IdeAvailability> resolutions, ref object state, ref List<IdeEntry>.Enumerator entryEnumerator, ref IdeEntry current, IGH_Component component)
        {
            exitKind = 3;
            IdeRegistry result = default;
            return result;
        }

        /// <summary>
        /// Joins the current directory and name: an existing file gives 94, which records the
        /// match, and a missing one gives 95. Path.Combine discards directory if name is rooted.
        /// </summary>
        private static bool MatchExactVersionSystem(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<string> names, ref object state, ref string[] pathParts, ref int partIndex, ref string part, ref string directory, ref List<string>.Enumerator nameEnumerator, ref string name, ref string candidatePath, ref bool found, ref string foundPath, string fileName)
        {
            string combinedPath = System.IO.Path.Combine(directory, name);
            candidatePath = combinedPath;
            nextState = (System.IO.File.Exists(candidatePath) ? 0 : 1) * 1 + 94;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Final step of the search returning false.
        /// </summary>
        private static bool ControlBreakIActContext(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<string> names, ref object state, ref string[] pathParts, ref int partIndex, ref string part, ref string directory, ref List<string>.Enumerator nameEnumerator, ref string name, ref string candidatePath, ref bool found, ref string foundPath, string fileName)
        {
            bool result = false;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Splits the extension list on ';', for example ".EXE;.CMD" into two pieces, and starts at
        /// index 0 before moving to the bound check at 112.
        /// </summary>
        private static List<string> BeginBufferedGet(ref int nextState, ref int exitKind, ref int exitTarget, ref List<string> candidates, ref object state, ref string extensionList, ref string[] extensions, ref int extensionIndex, ref string extension, string fileName)
        {
            string[] splitExtensions = extensionList.Split(';');
            extensions = splitExtensions;
            int firstIndex = 0;
            extensionIndex = firstIndex;
            nextState = 112;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Search entry: it clears foundPath so that a miss reports null, then a blank fileName
        /// gives 85 and a non-blank one gives 86.
        /// </summary>
        private static bool ReadOnlysetGuid(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<string> names, ref object state, ref string[] pathParts, ref int partIndex, ref string part, ref string directory, ref List<string>.Enumerator nameEnumerator, ref string name, ref string candidatePath, ref bool found, ref string foundPath, string fileName)
        {
            foundPath = null;
            nextState = (string.IsNullOrWhiteSpace(fileName) ? 0 : 1) * 1 + 85;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Creates the settings folder, which does nothing if it already exists, then checks the
        /// file: present gives 4 and missing gives 5.
        /// </summary>
        private static void GenerateDefinitionKeyInvalidOperationEnumFailedVersion(ref int nextState, ref int exitKind, ref int exitTarget, ref string settingsPath, ref string settingsDirectory)
        {
            System.IO.Directory.CreateDirectory(settingsDirectory);
            nextState = (System.IO.File.Exists(settingsPath) ? 0 : 1) * 1 + 4;
        }

        /// <summary>
        /// Catch step of the loader: it keeps the error message and substitutes an empty
        /// configuration, so a failed read still yields usable settings. It leaves through exit
        /// 4/9.
        /// </summary>
        private static IdeConfig setRenewOnCallTimeParallel(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref JsonSerializerOptions options, ref IdeConfig settings, ref List<IdeEntry> entries, ref Exception caught, ref string message)
        {
            Exception currentError = error;
            caught = currentError;
            message = caught.Message;
            IdeConfig emptySettings = new IdeConfig();
            settings = emptySettings;
            exitKind = 4;
            exitTarget = 9;
            IdeConfig result = default;
            return result;
        }

        /// <summary>
        /// Advances to the next PATH segment: segments remaining give 1*-13+102 = 89 and the end
        /// gives 102.
        /// </summary>
        private static bool getIsDSThaiBuddhistCalendar(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<string> names, ref object state, ref string[] pathParts, ref int partIndex, ref string part, ref string directory, ref List<string>.Enumerator nameEnumerator, ref string name, ref string candidatePath, ref bool found, ref string foundPath, string fileName)
        {
            int nextIndex = partIndex + 1;
            partIndex = nextIndex;
            nextState = (partIndex < pathParts.Length ? 1 : 0) * -13 + 102;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Initial bound check for the directory loop, with the same formula: 89 when there are
        /// segments and 102 when there are none.
        /// </summary>
        private static bool CLSCompliantAttributegetAccessEntries(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<string> names, ref object state, ref string[] pathParts, ref int partIndex, ref string part, ref string directory, ref List<string>.Enumerator nameEnumerator, ref string name, ref string candidatePath, ref bool found, ref string foundPath, string fileName)
        {
            nextState = (partIndex < pathParts.Length ? 1 : 0) * -13 + 102;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Builds the unavailable result: it joins the collected failure texts that pass the cached
        /// filter, using a one-character separator, into Reason. ResolvedExecutable is null.
        /// </summary>
        private static IdeAvailability RightToLeftEmbeddingBeforeFieldInit(ref int nextState, ref int exitKind, ref int exitTarget, ref string primaryPath, ref string fallbackPath, ref string resolvedPath, ref string primaryFailure, ref string fallbackFailure, ref List<string> failures, ref object separatorBuffer, ref string reason, IdeEntry entry)
        {
            char[] separator = new char[1];
            separatorBuffer = separator;
            ((char[])separatorBuffer)[0] = unchecked((char)(214u ^ 246u));
            // The filter delegate is created on first use and cached in the nested class, like the
            // one for entries.
            string joinedReason = string.Join(new string(separator), System.Linq.Enumerable.Where(failures, ContinuationOptionsAddressKind.SafeHandleZeroOrMinusOneIsInvalidUseHebrewRule.PreviousApplicationIdentityCCMDictionary ?? (ContinuationOptionsAddressKind.SafeHandleZeroOrMinusOneIsInvalidUseHebrewRule.PreviousApplicationIdentityCCMDictionary = new Func<string, bool>(ContinuationOptionsAddressKind.SafeHandleZeroOrMinusOneIsInvalidUseHebrewRule.FlowControlGetAnonymous.DirectoryNotFoundExceptionCast))));
            reason = joinedReason;
            IdeAvailability result = new IdeAvailability { Entry = entry, IsAvailable = false, ResolvedExecutable = null, Reason = reason };
            exitKind = 0;
            return result;
        }

        [Serializable]
        sealed partial class SafeHandleZeroOrMinusOneIsInvalidUseHebrewRule
        {
            /// <summary>
            /// Single shared instance of the nested class that holds the filter methods;
            /// IsGenericPargetStreamingContext creates it.
            /// </summary>
            public static ContinuationOptionsAddressKind.SafeHandleZeroOrMinusOneIsInvalidUseHebrewRule FlowControlGetAnonymous;
            /// <summary>
            /// Cached entry filter used when loading settings; null until first use.
            /// </summary>
            public static Func<IdeEntry, bool> LdelemICopyTo;
            /// <summary>
            /// Cached failure-text filter used when joining reasons; null until first use.
            /// </summary>
            public static Func<string, bool> PreviousApplicationIdentityCCMDictionary;
            private static nint[] UnknownValueGetSurrogate;

            /// <summary>
            /// Entry test: non-null gives 0*2+3 = 3 and null gives 5.
            /// </summary>
            private static bool DefaultMemberAttributeChar(ref int nextState, ref int exitKind, ref int exitTarget, IdeEntry entry)
            {
                nextState = (entry != null ? 0 : 1) * 2 + 3;
                bool result = default;
                return result;
            }

            /// <summary>
            /// Creates the shared instance and leaves with exitKind 2.
            /// </summary>
            private static void IsGenericPargetStreamingContext(ref int nextState, ref int exitKind, ref int exitTarget)
            {
                FlowControlGetAnonymous = new ContinuationOptionsAddressKind.SafeHandleZeroOrMinusOneIsInvalidUseHebrewRule();
                exitKind = 2;
            }

            /// <summary>
            /// Id test: a blank Id gives 5 and a present Id gives 4.
            /// </summary>
            private static bool GetRuntimeFieldHandleFromMetadataTokenWindowsRuntimeResourceManagerBase(ref int nextState, ref int exitKind, ref int exitTarget, IdeEntry entry)
            {
                nextState = (string.IsNullOrWhiteSpace(entry.Id) ? 1 : 0) * 1 + 4;
                bool result = default;
                return result;
            }

            /// <summary>
            /// Rejecting outcome of the entry test; it returns false.
            /// </summary>
            private static bool setSignedFileInternalMessageWrapper(ref int nextState, ref int exitKind, ref int exitTarget, IdeEntry entry)
            {
                bool result = false;
                exitKind = 0;
                return result;
            }

            /// <summary>
            /// Accepting outcome: it keeps the entry only when its Label has visible text.
            /// </summary>
            private static bool RecentGetSystemVersion(ref int nextState, ref int exitKind, ref int exitTarget, IdeEntry entry)
            {
                bool result = !string.IsNullOrWhiteSpace(entry.Label);
                exitKind = 0;
                return result;
            }

            /// <summary>
            /// Keeps a string only when it has visible text, so null, empty or whitespace values
            /// are dropped.
            /// </summary>
            private static bool DisplayNameAssemblyContentType(ref int nextState, ref int exitKind, ref int exitTarget, string value)
            {
                bool result = !string.IsNullOrWhiteSpace(value);
                exitKind = 0;
                return result;
            }
        }
    }
}
