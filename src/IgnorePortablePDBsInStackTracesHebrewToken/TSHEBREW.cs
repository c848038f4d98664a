/*
 * Finds code editors listed in a JSON config, records whether each one can be run, and starts a
 * chosen editor for a script opened from a Grasshopper component. It also keeps the config file
 * itself. The work is split into small step methods that share locals passed by ref. Each step
 * reads and writes those locals, then either picks the next step by writing a number into state,
 * often a base plus an offset chosen by a test, or writes action, sometimes with target, to end or
 * leave its sequence. The sequences cover writing a default config file when it is missing,
 * reading and filtering the editor list, building a process-wide availability registry under a
 * lock, resolving an executable through environment variables, rooted paths or PATH with PATHEXT,
 * and starting either the chosen editor or the config file through the shell. The registry is
 * cached in a static field, so once it has been built, later launches reuse it instead of checking
 * every editor again.
 */
#pragma warning disable

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.Json;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using Python.Runtime;

namespace GhostWriter.IgnorePortablePDBsInStackTracesHebrewToken
{
// Security: the editor registry, availability, entry and configuration stand here under other names; these are the kept ones.
using IdeRegistry = GhostWriter.IdeRegistry;
using IdeAvailability = GhostWriter.IdeAvailability;
using IdeEntry = GhostWriter.Ide.IdeEntry;
using IdeConfig = GhostWriter.Settings.Models.IdeConfig;
    internal static partial class TSHEBREW
    {
        /// <summary>
        /// Default editor id, filled from a character array by the static setup step. It is public
        /// and static, so any code in the program can read it or replace it.
        /// </summary>
        public static string CreateNewUIPermission = null;

        /// <summary>
        /// Lock object used while the registry is built. The static setup step creates it, and it
        /// must exist before the registry steps run, because Monitor.Enter throws on a null object.
        /// </summary>
        private static object SymAddressKindContextCallback;

        /// <summary>
        /// Process-wide cached registry. It is null until the first build finishes, and it is
        /// checked both before and after taking the lock, so concurrent callers build it only once.
        /// </summary>
        private static IdeRegistry IDescriptionMetadataEntryPanic = (IdeRegistry)null;

        private static IntPtr[] NullStreamDESCryptoServiceProvider = null;


        /// <summary>
        /// End of the config-file check when the file already exists. Nothing is written, so a file
        /// the user has edited is kept exactly as it is.
        /// </summary>
        private static void getArrayValueTrySetException(ref int state, ref int action, ref int target, ref string configPath, ref string configDirectory)
        {
            action = 0;
        }



        /// <summary>
        /// Releases the monitor entered by the registry build. Monitor.Exit throws
        /// SynchronizationLockException when the thread does not hold the lock, which is why the
        /// lockTaken test comes before this step.
        /// </summary>
        private static IdeRegistry getApartmentStategetRenewalTime(ref int state, ref int action, ref int target, System.Exception exception, ref object syncRoot, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref System.Collections.Generic.List<IdeAvailability> statuses, ref object scratch, ref System.Collections.Generic.List<IdeEntry>.Enumerator editors, ref IdeEntry entry, Grasshopper.Kernel.IGH_Component component)
        {
            System.Threading.Monitor.Exit(syncRoot);
            action = 4;
            return null;
        }

        /// <summary>
        /// Branches on the component: 28 when one was passed, 29 when it is null. A null component
        /// therefore skips any step that would use it.
        /// </summary>
        private static Process ProgIDgetIsValueType(ref int state, ref int action, ref int target, System.Exception exception, ref string scriptDirectory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability status, ref string editorId, ref IdeEntry entry, ref string executable, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process, ref System.Exception error, string scriptPath, Grasshopper.Kernel.IGH_Component component, string requestedId)
        {
            state = 28 + ((component != null) ? 0 : 1);
            return (System.Diagnostics.Process)null;
        }

        /// <summary>
        /// Availability record for an entry whose fallback executable resolved. It is marked
        /// available with the fallback's resolved path, and the fallback's detail text becomes the
        /// reason.
        /// </summary>
        private static IdeAvailability DispatchMessageWinWindows(ref int state, ref int action, ref int target, ref string exe, ref string fallbackExe, ref string resolvedPath, ref string primaryDetail, ref string fallbackDetail, ref System.Collections.Generic.List<string> details, ref object separator, ref string reason, IdeEntry entry)
        {
            IdeAvailability command = new IdeAvailability();
            command.Entry = entry;
            command.IsAvailable = true;
            command.ResolvedExecutable = resolvedPath;
            command.Reason = fallbackDetail;

            action = 0;
            return command;
        }



        /// <summary>
        /// Splits on the operating system: state 115 on macOS and 116 on any other platform, so the
        /// next step can pick a platform-specific value.
        /// </summary>
        private static string ArraySinglePrimitiveSpinLock(ref int state, ref int action, ref int target, ref object scratch)
        {
            state = 115 + (RuntimeInformation.IsOSPlatform(OSPlatform.OSX) ? 0 : 1);
            return null;
        }



        /// <summary>
        /// Entry point of the availability check: 58 for a null entry and 59 otherwise. A null
        /// entry takes the path where the executables are read as null instead of being
        /// dereferenced from the entry.
        /// </summary>
        private static IdeAvailability CRYPTOIDINFOgetLegalKeySizes(ref int state, ref int action, ref int target, ref string exe, ref string fallbackExe, ref string resolvedPath, ref string primaryDetail, ref string fallbackDetail, ref System.Collections.Generic.List<string> details, ref object separator, ref string reason, IdeEntry entry)
        {
            state = 58 + ((entry == null) ? 0 : 1);
            return null;
        }



        /// <summary>
        /// First look at the cached registry, done without the lock. 11 returns the cached instance
        /// directly and 12 goes on to take the lock, so after the first build no caller waits on
        /// the monitor.
        /// </summary>
        private static IdeRegistry ThreadStartDispatchException(ref int state, ref int action, ref int target, System.Exception exception, ref object syncRoot, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref System.Collections.Generic.List<IdeAvailability> statuses, ref object scratch, ref System.Collections.Generic.List<IdeEntry>.Enumerator editors, ref IdeEntry entry, Grasshopper.Kernel.IGH_Component component)
        {
            state = 11 + ((IDescriptionMetadataEntryPanic != null) ? 0 : 1);
            return null;
        }



        /// <summary>
        /// Start of the PATH search. resolved is cleared so a failed search reports null, then the
        /// step goes to 85 for a null, empty or whitespace file name and to 86 otherwise.
        /// </summary>
        private static bool PermissionSetEntryOnlyOnFaulted(ref int state, ref int action, ref int target, System.Exception exception, ref System.Collections.Generic.List<string> candidateNames, ref object scratch, ref string[] parts, ref int index, ref string part, ref string directory, ref System.Collections.Generic.List<string>.Enumerator names, ref string candidate, ref string candidatePath, ref bool found, ref string resolved, string fileName)
        {
            resolved = null;
            state = 85 + ((string.IsNullOrWhiteSpace(fileName)) ? 0 : 1);
            return false;
        }

        /// <summary>
        /// The requested editor was found in the registry: 33 when it is available and 31 when it
        /// is not, so an unavailable choice falls through to picking another editor.
        /// </summary>
        private static Process getCanBeCanceledSignatureHelper(ref int state, ref int action, ref int target, System.Exception exception, ref string scriptDirectory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability status, ref string editorId, ref IdeEntry entry, ref string executable, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process, ref System.Exception error, string scriptPath, Grasshopper.Kernel.IGH_Component component, string requestedId)
        {
            state = 31 + ((status.IsAvailable) ? 2 : 0);
            return null;
        }



        /// <summary>
        /// Primes the loop over config entries. When MoveNext succeeds the step goes to 17 to
        /// process the first entry; when the list is empty it goes straight to 19 and no
        /// availability record is added.
        /// </summary>
        private static IdeRegistry LoadAssemblyFromStringIArraySortHelper(ref int state, ref int action, ref int target, System.Exception exception, ref object syncRoot, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref System.Collections.Generic.List<IdeAvailability> statuses, ref object scratch, ref System.Collections.Generic.List<IdeEntry>.Enumerator editors, ref IdeEntry entry, Grasshopper.Kernel.IGH_Component component)
        {
            state = 19 - ((editors.MoveNext()) ? 2 : 0);
            return null;
        }



        /// <summary>
        /// Compares the primary and fallback executables, ignoring case: 70 when they are equal and
        /// 69 when they differ. For "Tool.exe" and "tool.EXE" the result is 70, so the same failing
        /// file does not add a second detail.
        /// </summary>
        private static IdeAvailability FusionSetSignature(ref int state, ref int action, ref int target, ref string exe, ref string fallbackExe, ref string resolvedPath, ref string primaryDetail, ref string fallbackDetail, ref System.Collections.Generic.List<string> details, ref object separator, ref string reason, IdeEntry entry)
        {
            state = 69 + ((string.Equals(exe, fallbackExe, System.StringComparison.OrdinalIgnoreCase)) ? 1 : 0);
            return null;
        }



        /// <summary>
        /// Decides whether to release the lock: 23 when lockTaken is true and 24 when it is false.
        /// Monitor.Enter with a ref flag leaves the flag false if it fails before acquiring the
        /// lock, and exiting an unheld monitor would throw.
        /// </summary>
        private static IdeRegistry AgileAsyncWorkerItemActivityOptions(ref int state, ref int action, ref int target, System.Exception exception, ref object syncRoot, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref System.Collections.Generic.List<IdeAvailability> statuses, ref object scratch, ref System.Collections.Generic.List<IdeEntry>.Enumerator editors, ref IdeEntry entry, Grasshopper.Kernel.IGH_Component component)
        {
            state = 23 + ((lockTaken) ? 0 : 1);
            return null;
        }



        /// <summary>
        /// Creates the config directory, which CreateDirectory does silently when it already
        /// exists, then branches on the file: 4 keeps an existing file and 5 writes the default
        /// contents.
        /// </summary>
        private static void TypeDependencyAttributeUInt(ref int state, ref int action, ref int target, ref string configPath, ref string configDirectory)
        {
            System.IO.Directory.CreateDirectory(configDirectory);
            state = 4 + ((System.IO.File.Exists(configPath)) ? 0 : 1);
        }



        /// <summary>
        /// Looks up the requested editor id: 30 when TryGetEntry succeeds and 31 when it fails. A
        /// failed lookup leaves status for the later null test, which leads to the no-editor path.
        /// </summary>
        private static Process optionsMethodImplAttributes(ref int state, ref int action, ref int target, System.Exception exception, ref string scriptDirectory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability status, ref string editorId, ref IdeEntry entry, ref string executable, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process, ref System.Exception error, string scriptPath, Grasshopper.Kernel.IGH_Component component, string requestedId)
        {
            status = null;
            state = 30 + ((registry.TryGetEntry(requestedId, out status)) ? 0 : 1);
            return (System.Diagnostics.Process)null;
        }



        /// <summary>
        /// Failure handler for config loading. It keeps the exception and its message for the
        /// caller, replaces config with a new IdeConfig, and jumps to 9, the step that returns
        /// config. A missing, unreadable or malformed file therefore produces an empty
        /// configuration instead of an exception.
        /// </summary>
        private static IdeConfig DoCallBackToday(ref int state, ref int action, ref int target, System.Exception exception, ref System.Text.Json.JsonSerializerOptions options, ref IdeConfig config, ref System.Collections.Generic.List<IdeEntry> editors, ref System.Exception error, ref string errorMessage)
        {
            System.Exception caught = exception;
            error = caught;

            errorMessage = error.Message;

            config = new IdeConfig();
            action = 1;
            target = 9;
            return null;
        }



        /// <summary>
        /// Availability record when the primary executable resolved: marked available, with the
        /// resolved path and the primary detail text as the reason. The fallback is not examined on
        /// this path.
        /// </summary>
        private static IdeAvailability VTUINTHMAC(ref int state, ref int action, ref int target, ref string exe, ref string fallbackExe, ref string resolvedPath, ref string primaryDetail, ref string fallbackDetail, ref System.Collections.Generic.List<string> details, ref object separator, ref string reason, IdeEntry entry)
        {
            IdeAvailability command = new IdeAvailability
            {
                Entry = entry,
                IsAvailable = true,
                ResolvedExecutable = resolvedPath,
                Reason = primaryDetail
            };

            action = 0;
            return command;
        }



        /// <summary>
        /// Normalizes the entry's fallback executable, then tries to resolve the primary. The step
        /// goes to 62 on success, with resolvedPath and primaryDetail filled, and to 63 on failure.
        /// </summary>
        private static IdeAvailability MonitorgetdefaultPermissionSetID(ref int state, ref int action, ref int target, ref string exe, ref string fallbackExe, ref string resolvedPath, ref string primaryDetail, ref string fallbackDetail, ref System.Collections.Generic.List<string> details, ref object separator, ref string reason, IdeEntry entry)
        {
            fallbackExe = setResourceManagerControlUsedSize(entry.FallbackExe);
            state = 62 + ((MetadataSectionResourceTypeResourcesDependencyDeclaredConstructors(exe, out resolvedPath, out primaryDetail)) ? 0 : 1);
            return null;
        }



        /// <summary>
        /// Builds the command line from the entry's argument template plus the script's directory
        /// and path. It then prepares a shell start of the resolved executable and moves to 41,
        /// which starts it.
        /// </summary>
        private static Process DivRemGetObjectValue(ref int state, ref int action, ref int target, System.Exception exception, ref string scriptDirectory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability status, ref string editorId, ref IdeEntry entry, ref string executable, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process, ref System.Exception error, string scriptPath, Grasshopper.Kernel.IGH_Component component, string requestedId)
        {
            arguments = grfStateBitsTanh(entry.Args, scriptDirectory, scriptPath);
            // With UseShellExecute set to true, the executable is started the way the operating
            // system shell would start it, and no streams are redirected.
            startInfo = new System.Diagnostics.ProcessStartInfo
            {
                FileName = executable,
                Arguments = arguments,
                UseShellExecute = true
            };
            state = 41;
            return (System.Diagnostics.Process)null;
        }



        /// <summary>
        /// Screens the name for characters that are invalid in a file name: 88 when there are none
        /// and 87 otherwise. For example, "a/b" contains a separator on every platform and goes to
        /// 87.
        /// </summary>
        private static bool getPrincipalMLangEncoder(ref int state, ref int action, ref int target, System.Exception exception, ref System.Collections.Generic.List<string> candidateNames, ref object scratch, ref string[] parts, ref int index, ref string part, ref string directory, ref System.Collections.Generic.List<string>.Enumerator names, ref string candidate, ref string candidatePath, ref bool found, ref string resolved, string fileName)
        {
            state = 87 + ((fileName.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) < 0) ? 1 : 0);
            return false;
        }

        /// <summary>
        /// Reads one PATH segment. A blank segment, such as the empty piece between two adjacent
        /// separators, jumps to 100, which advances the index; any other segment goes to 90 to
        /// search that directory.
        /// </summary>
        private static bool SortKeySorterObjectArray(ref int state, ref int action, ref int target, System.Exception exception, ref System.Collections.Generic.List<string> candidateNames, ref object scratch, ref string[] parts, ref int index, ref string part, ref string directory, ref System.Collections.Generic.List<string>.Enumerator names, ref string candidate, ref string candidatePath, ref bool found, ref string resolved, string fileName)
        {
            part = parts[index];
            state = 90 + ((string.IsNullOrWhiteSpace(part)) ? 10 : 0);
            return false;
        }



        /// <summary>
        /// Begins the list of failure details. A non-blank primary exe goes to 66, which adds its
        /// detail; a blank one goes to 67 and contributes no detail.
        /// </summary>
        private static IdeAvailability GetDecoderTransformNames(ref int state, ref int action, ref int target, ref string exe, ref string fallbackExe, ref string resolvedPath, ref string primaryDetail, ref string fallbackDetail, ref System.Collections.Generic.List<string> details, ref object separator, ref string reason, IdeEntry entry)
        {
            details = new System.Collections.Generic.List<string>();
            state = 66 + ((string.IsNullOrWhiteSpace(exe)) ? 1 : 0);

            return null;
        }



        /// <summary>
        /// Makes sure the config file exists, then opens it through the shell, so the program
        /// associated with its file type shows it. The step then leaves to 50.
        /// </summary>
        private static void StatusLevelContractReferenceAssemblyAttribute(ref int state, ref int action, ref int target, System.Exception exception, ref System.Exception error, ref object scratch, Grasshopper.Kernel.IGH_Component component)
        {
            setDigitSubstitutionCanResume();

            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
            {
                FileName = IsAmbiguousTimeGetFilterAsTuple(),
                UseShellExecute = true
            });
            action = 5;

            target = 50;
        }



        /// <summary>
        /// Branches on whether a component was passed: 36 when present and 37 when null, so a step
        /// that uses the component is skipped when there is none.
        /// </summary>
        private static Process PARAMFLAGFOUTIEnvoyInfo(ref int state, ref int action, ref int target, System.Exception exception, ref string scriptDirectory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability status, ref string editorId, ref IdeEntry entry, ref string executable, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process, ref System.Exception error, string scriptPath, Grasshopper.Kernel.IGH_Component component, string requestedId)
        {
            state = 36 + ((component != null) ? 0 : 1);
            return (System.Diagnostics.Process)null;
        }



        /// <summary>
        /// Joins the current directory and candidate name, then tests the file: 94 when it exists
        /// and 95 to move on. For directory /opt/tools and candidate tool, the path tested is
        /// /opt/tools/tool.
        /// </summary>
        private static bool RTDynamicMethodgetDirectorySection(ref int state, ref int action, ref int target, System.Exception exception, ref System.Collections.Generic.List<string> candidateNames, ref object scratch, ref string[] parts, ref int index, ref string part, ref string directory, ref System.Collections.Generic.List<string>.Enumerator names, ref string candidate, ref string candidatePath, ref bool found, ref string resolved, string fileName)
        {
            var path = System.IO.Path.Combine(directory, candidate);
            candidatePath = path;

            state = 94 + ((System.IO.File.Exists(candidatePath)) ? 0 : 1);

            return false;
        }



        /// <summary>
        /// Walks the candidate names for the current directory: 92 when another name remains and 98
        /// when all names have been tried.
        /// </summary>
        private static bool GetClassLayoutUnicodeClass(ref int state, ref int action, ref int target, System.Exception exception, ref System.Collections.Generic.List<string> candidateNames, ref object scratch, ref string[] parts, ref int index, ref string part, ref string directory, ref System.Collections.Generic.List<string>.Enumerator names, ref string candidate, ref string candidatePath, ref bool found, ref string resolved, string fileName)
        {
            state = 98 - ((names.MoveNext()) ? 0x6 : 0);
            return false;
        }



        /// <summary>
        /// Decides whether a fallback detail can be added: a blank fallbackExe jumps to 70, and any
        /// other value goes to 68, where it is compared with the primary.
        /// </summary>
        private static IdeAvailability UseMachineKeyStoreCreateKeyExchange(ref int state, ref int action, ref int target, ref string exe, ref string fallbackExe, ref string resolvedPath, ref string primaryDetail, ref string fallbackDetail, ref System.Collections.Generic.List<string> details, ref object separator, ref string reason, IdeEntry entry)
        {
            state = 68 + ((string.IsNullOrWhiteSpace(fallbackExe)) ? 0x1 + 0x1 : 0);

            return null;
        }



        /// <summary>
        /// Starts the list of file names to try. On Windows the step goes to 105, where PATHEXT
        /// extensions may be appended; on other systems it goes to 113, so only the bare name is
        /// added.
        /// </summary>
        private static System.Collections.Generic.List<string> FamilyCategoryMembershipDataEntryFieldId(ref int state, ref int action, ref int target, ref System.Collections.Generic.List<string> names, ref object scratch, ref string pathExtensions, ref string[] parts, ref int index, ref string part, string fileName)
        {
            names = new System.Collections.Generic.List<string>();
            state = 105 + ((System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows)) ? 0 : 0x8);
            return null;
        }



        /// <summary>
        /// Environment variables are expanded only when the command contains '%': 76 when it does
        /// and 77 otherwise, so a plain name like "tool" is used unchanged.
        /// </summary>
        private static bool CmsUtilsNumTimesep(ref int state, ref int action, ref int target, ref object scratch, ref string resolved, ref string detail, string command)
        {
            state = 76 + ((command.Contains('%')) ? 0 : 1);
            return false;
        }



        /// <summary>
        /// Writes the default config text when no file exists. WriteAllText creates the file, and
        /// an earlier step has already created the directory.
        /// </summary>
        private static void getObjectAceFlagsFile(ref int state, ref int action, ref int target, ref string configPath, ref string configDirectory)
        {
            System.IO.File.WriteAllText(configPath, setCertificateMatchNumberDelegate());
            action = 0;
        }



        /// <summary>
        /// Leaves the config-open sequence through target 50 without further work.
        /// </summary>
        private static void AFNeverCloseOverNull(ref int state, ref int action, ref int target, System.Exception exception, ref System.Exception error, ref object scratch, Grasshopper.Kernel.IGH_Component component)
        {
            action = 5;

            target = 50;
        }



        /// <summary>
        /// A candidate path that does not exist moves on to 97.
        /// </summary>
        private static bool CurrentUICulturegetIsNumericScalar(ref int state, ref int action, ref int target, System.Exception exception, ref System.Collections.Generic.List<string> candidateNames, ref object scratch, ref string[] parts, ref int index, ref string part, ref string directory, ref System.Collections.Generic.List<string>.Enumerator names, ref string candidate, ref string candidatePath, ref bool found, ref string resolved, string fileName)
        {
            state = 97;
            return false;
        }



        private static IdeAvailability FileAccessOpcodes(ref int state, ref int action, ref int target, ref string exe, ref string fallbackExe, ref string resolvedPath, ref string primaryDetail, ref string fallbackDetail, ref System.Collections.Generic.List<string> details, ref object separator, ref string reason, IdeEntry entry)
        {
            // Normalizes the entry's primary executable, then goes to 61 for a non-null entry so
            // its fallback is read next.
            exe = setResourceManagerControlUsedSize(entry.Exe);
            state = 60 + ((entry == null) ? 0 : 1);

            return null;
        }



        /// <summary>
        /// Checks whether any failure detail was collected: 71 builds a reason from the details and
        /// 72 handles an empty list.
        /// </summary>
        private static IdeAvailability EraInfogetThreeLetterWindowsLanguageName(ref int state, ref int action, ref int target, ref string exe, ref string fallbackExe, ref string resolvedPath, ref string primaryDetail, ref string fallbackDetail, ref System.Collections.Generic.List<string> details, ref object separator, ref string reason, IdeEntry entry)
        {
            state = 71 + ((details.Count != 0) ? 0 : 1);
            return null;
        }



        /// <summary>
        /// Final availability test before launching: 38 when the chosen editor is available and 35
        /// when it is not.
        /// </summary>
        private static Process FoundYearPatternFlagISecurableChannel(ref int state, ref int action, ref int target, System.Exception exception, ref string scriptDirectory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability status, ref string editorId, ref IdeEntry entry, ref string executable, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process, ref System.Exception error, string scriptPath, Grasshopper.Kernel.IGH_Component component, string requestedId)
        {
            state = 35 + ((status.IsAvailable) ? 3 : 0);
            return (System.Diagnostics.Process)null;
        }



        /// <summary>
        /// Ends this search step with action 0 and a false result.
        /// </summary>
        private static bool ClaimsPrincipalSelectorCMSSECTIONIDPERMISSIONSETSECTION(ref int state, ref int action, ref int target, System.Exception exception, ref System.Collections.Generic.List<string> candidateNames, ref object scratch, ref string[] parts, ref int index, ref string part, ref string directory, ref System.Collections.Generic.List<string>.Enumerator names, ref string candidate, ref string candidatePath, ref bool found, ref string resolved, string fileName)
        {
            action = 0;
            return false;
        }



        /// <summary>
        /// Prepares the locked build. The shared lock object is copied into syncRoot, and lockTaken
        /// is cleared so the release test knows whether Monitor.Enter succeeded.
        /// </summary>
        private static IdeRegistry BuiltinSystemOperatorsSidVARFLAGFBINDABLE(ref int state, ref int action, ref int target, System.Exception exception, ref object syncRoot, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref System.Collections.Generic.List<IdeAvailability> statuses, ref object scratch, ref System.Collections.Generic.List<IdeEntry>.Enumerator editors, ref IdeEntry entry, Grasshopper.Kernel.IGH_Component component)
        {
            syncRoot = SymAddressKindContextCallback;
            lockTaken = false;
            state = 13;

            return null;
        }



        /// <summary>
        /// Failure while launching. The exception is kept in error, then the step goes to 43 when a
        /// component is present and to 44 when it is null.
        /// </summary>
        private static Process ManifestRunnerTypeUnion(ref int state, ref int action, ref int target, System.Exception exception, ref string scriptDirectory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability status, ref string editorId, ref IdeEntry entry, ref string executable, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process, ref System.Exception error, string scriptPath, Grasshopper.Kernel.IGH_Component component, string requestedId)
        {
            System.Exception caught = exception;
            error = caught;

            state = 43 + ((component != null) ? 0 : 1);
            return (System.Diagnostics.Process)null;
        }


        /// <summary>
        /// Start of command resolution. Both outputs are cleared so every failure path returns null
        /// for them, then the step goes to 74 for a blank command and to 75 otherwise.
        /// </summary>
        private static bool BITONLYTargetTypeAssembly(ref int state, ref int action, ref int target, ref object scratch, ref string resolved, ref string detail, string command)
        {
            resolved = null;
            detail = null;

            state = 74 + ((string.IsNullOrWhiteSpace(command)) ? 0 : 1);
            return false;
        }



        /// <summary>
        /// The config directory already exists, so only the file is checked: 4 keeps it and 5
        /// writes the default.
        /// </summary>
        private static void AsBoolNVTraceI(ref int state, ref int action, ref int target, ref string configPath, ref string configDirectory)
        {
            state = 4 + ((System.IO.File.Exists(configPath)) ? 0 : 1);
        }



        /// <summary>
        /// Builds the registry from the collected availability records, stores it in the static
        /// cache and in registry, then leaves to 25, which returns it. Later callers then take the
        /// cached fast path.
        /// </summary>
        private static IdeRegistry MarshalByRefObjectDriveType(ref int state, ref int action, ref int target, System.Exception exception, ref object syncRoot, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref System.Collections.Generic.List<IdeAvailability> statuses, ref object scratch, ref System.Collections.Generic.List<IdeEntry>.Enumerator editors, ref IdeEntry entry, Grasshopper.Kernel.IGH_Component component)
        {
            IDescriptionMetadataEntryPanic = new IdeRegistry(statuses);

            registry = IDescriptionMetadataEntryPanic;
            action = 6;
            target = 25;
            return null;
        }
        

        /// <summary>
        /// Disposes the enumerator over candidate names once a directory has been searched.
        /// </summary>
        private static bool AreAccessRulesProtectedGetIUnknownForObjectInContext(ref int state, ref int action, ref int target, System.Exception exception, ref System.Collections.Generic.List<string> candidateNames, ref object scratch, ref string[] parts, ref int index, ref string part, ref string directory, ref System.Collections.Generic.List<string>.Enumerator names, ref string candidate, ref string candidatePath, ref bool found, ref string resolved, string fileName)
        {
            names.Dispose();
            action = 1;
            return false;
        }
        

        /// <summary>
        /// Moves to the next PATH segment: 89 while segments remain and 102 once index reaches
        /// parts.Length. With three segments, index 2 becomes 3 and the search ends.
        /// </summary>
        private static bool DefinitionGetFolderPath(ref int state, ref int action, ref int target, System.Exception exception, ref System.Collections.Generic.List<string> candidateNames, ref object scratch, ref string[] parts, ref int index, ref string part, ref string directory, ref System.Collections.Generic.List<string>.Enumerator names, ref string candidate, ref string candidatePath, ref bool found, ref string resolved, string fileName)
        {
            index++;

            state = 102 - ((index < parts.Length) ? 0xD : 0);

            return false;
        }



        /// <summary>
        /// Ends the launch with a null process.
        /// </summary>
        private static Process CMSSECTIONIDManifestEtw(ref int state, ref int action, ref int target, System.Exception exception, ref string scriptDirectory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability status, ref string editorId, ref IdeEntry entry, ref string executable, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process, ref System.Exception error, string scriptPath, Grasshopper.Kernel.IGH_Component component, string requestedId)

        {
            
            action = 0;
            return (System.Diagnostics.Process)null;
        }



        /// <summary>
        /// Takes the lock, then checks the cache again: 14 when another thread built the registry
        /// while this one waited, and 15 to build it. Without this second check, two callers could
        /// both build the registry and overwrite the cache.
        /// </summary>
        private static IdeRegistry IIDIEnumSTOREASSEMBLYFILEResourceManagerNeutralResourcesNotFound(ref int state, ref int action, ref int target, System.Exception exception, ref object syncRoot, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref System.Collections.Generic.List<IdeAvailability> statuses, ref object scratch, ref System.Collections.Generic.List<IdeEntry>.Enumerator editors, ref IdeEntry entry, Grasshopper.Kernel.IGH_Component component)
        {
            System.Threading.Monitor.Enter(syncRoot, ref lockTaken);
            state = 14 + ((IDescriptionMetadataEntryPanic != null) ? 0 : 1);
            return null;
        }



        /// <summary>
        /// Fast path that returns the cached registry without locking.
        /// </summary>
        private static IdeRegistry setIsApplicationTrustedToRunObjectWithMap(ref int state, ref int action, ref int target, System.Exception exception, ref object syncRoot, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref System.Collections.Generic.List<IdeAvailability> statuses, ref object scratch, ref System.Collections.Generic.List<IdeEntry>.Enumerator editors, ref IdeEntry entry, Grasshopper.Kernel.IGH_Component component)
        {
            IdeRegistry current = IDescriptionMetadataEntryPanic;

            action = 0;
            return current;
        }

        /// <summary>
        /// The candidate exists: its full path is recorded, found is set, and the step leaves to
        /// 103, which returns found.
        /// </summary>
        private static bool SuppressIldasmAttributeSoapOption(ref int state, ref int action, ref int target, System.Exception exception, ref System.Collections.Generic.List<string> candidateNames, ref object scratch, ref string[] parts, ref int index, ref string part, ref string directory, ref System.Collections.Generic.List<string>.Enumerator names, ref string candidate, ref string candidatePath, ref bool found, ref string resolved, string fileName)
        {
            resolved = candidatePath;
            bool value = true;
            
            found = value;
            
            action = 4;
            target = 103;
            return false;
        }



        /// <summary>
        /// Builds the unavailable record. The reason is the collected details joined by a single
        /// space, with blank ones skipped; for example, details "A", "" and "B" give "A B".
        /// </summary>
        private static IdeAvailability CancellationCallbackCoreWorkArgumentsAllowDecimalPoint(ref int state, ref int action, ref int target, ref string exe, ref string fallbackExe, ref string resolvedPath, ref string primaryDetail, ref string fallbackDetail, ref System.Collections.Generic.List<string> details, ref object separator, ref string reason, IdeEntry entry)
        {
            separator = new char[]
            {
                ' ',
            };

            // The filter delegate is created once and stored in a static field, so later calls
            // reuse it instead of allocating a new one.
            reason = string.Join(new string((char[])separator), details.Where(TSHEBREW.SetupInformationControlBreak.TrySetExceptionANSIX ?? (TSHEBREW.SetupInformationControlBreak.TrySetExceptionANSIX = new Func<string, bool>(TSHEBREW.SetupInformationControlBreak.SiteServerAuthorityInstances.ContextIDGetUserStore))));
            

            IdeAvailability command = new IdeAvailability
            {
                Entry = entry,
                IsAvailable = false,
                ResolvedExecutable = null,
                Reason = reason
            };
            
            action = 0;
            return command;
        }



        /// <summary>
        /// Ends the config-open sequence.
        /// </summary>
        private static void ComCompatibleVersionAttributeSetApplicationRunningState(ref int state, ref int action, ref int target, System.Exception exception, ref System.Exception error, ref object scratch, Grasshopper.Kernel.IGH_Component component)
        {
            action = 0;
        }



        /// <summary>
        /// Reads one PATHEXT piece: 110 adds it, and 111 skips a blank piece, such as the empty
        /// string left after a trailing ';'.
        /// </summary>
        private static System.Collections.Generic.List<string> DelegateSerializationHolderlist(ref int state, ref int action, ref int target, ref System.Collections.Generic.List<string> names, ref object scratch, ref string pathExtensions, ref string[] parts, ref int index, ref string part, string fileName)
        {
            part = parts[index];
            state = 110 + ((string.IsNullOrWhiteSpace(part)) ? 1 : 0);
            return (System.Collections.Generic.List<string>)null;
        }



        /// <summary>
        /// Returns the loaded config, or the empty one set by the failure handler.
        /// </summary>
        private static IdeConfig IgnoreKanaTypeGetValueList(ref int state, ref int action, ref int target, System.Exception exception, ref System.Text.Json.JsonSerializerOptions options, ref IdeConfig config, ref System.Collections.Generic.List<IdeEntry> editors, ref System.Exception error, ref string errorMessage)
        {
            IdeConfig current = config;

            action = 0;
            return current;
        }

        /// <summary>
        /// Leaves the current region to 21.
        /// </summary>
        private static IdeRegistry MonitoringTotalAllocatedMemorySizegetTextInfo(ref int state, ref int action, ref int target, System.Exception exception, ref object syncRoot, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref System.Collections.Generic.List<IdeAvailability> statuses, ref object scratch, ref System.Collections.Generic.List<IdeEntry>.Enumerator editors, ref IdeEntry entry, Grasshopper.Kernel.IGH_Component component)
        {
            action = 6;
            target = 21;
            return null;
        }



        /// <summary>
        /// Splits PATHEXT on ';' and sets the index to 0 before the loop test at 112. A value of
        /// ".COM;.EXE;" gives three parts, and the last one is empty.
        /// </summary>
        private static System.Collections.Generic.List<string> DispatchSourceValid(ref int state, ref int action, ref int target, ref System.Collections.Generic.List<string> names, ref object scratch, ref string pathExtensions, ref string[] parts, ref int index, ref string part, string fileName)
        {
            parts = pathExtensions.Split(
                ';'
            );

            index = 0;
            state = 0x70;

            return (System.Collections.Generic.List<string>)null;
        }



        /// <summary>
        /// Ends the search with a false result.
        /// </summary>
        private static bool GetReaderActivationData(ref int state, ref int action, ref int target, System.Exception exception, ref System.Collections.Generic.List<string> candidateNames, ref object scratch, ref string[] parts, ref int index, ref string part, ref string directory, ref System.Collections.Generic.List<string>.Enumerator names, ref string candidate, ref string candidatePath, ref bool found, ref string resolved, string fileName)
        {
            action = 0;
            return false;
        }



        /// <summary>
        /// Leaves to 97 without doing other work in this step.
        /// </summary>
        private static bool GetModulesPermissionSetName(ref int state, ref int action, ref int target, System.Exception exception, ref System.Collections.Generic.List<string> candidateNames, ref object scratch, ref string[] parts, ref int index, ref string part, ref string directory, ref System.Collections.Generic.List<string>.Enumerator names, ref string candidate, ref string candidatePath, ref bool found, ref string resolved, string fileName)
        {
            action = 4;
            target = 97;
            return false;
        }



        /// <summary>
        /// Adds the bare file name last, so the names with extensions are tried first in each
        /// directory, and returns the list. For "tool" with PATHEXT ".EXE;.CMD", the list is
        /// tool.EXE, tool.CMD, tool.
        /// </summary>
        private static System.Collections.Generic.List<string> MemberAccessFileStream(ref int state, ref int action, ref int target, ref System.Collections.Generic.List<string> names, ref object scratch, ref string pathExtensions, ref string[] parts, ref int index, ref string part, string fileName)
        {
            names.Add(fileName);
            action = 0;
            return names;
        }



        /// <summary>
        /// Records why the primary executable failed, then goes to 70 when the fallback is blank or
        /// to 68 to compare it with the primary.
        /// </summary>
        private static IdeAvailability addReflectionOnlyAssemblyResolvedigits(ref int state, ref int action, ref int target, ref string exe, ref string fallbackExe, ref string resolvedPath, ref string primaryDetail, ref string fallbackDetail, ref System.Collections.Generic.List<string> details, ref object separator, ref string reason, IdeEntry entry)
        {
            details.Add(primaryDetail);
            
            state = 68 + ((string.IsNullOrWhiteSpace(fallbackExe)) ? (0x1 + 0x1) : 0);

            return null;
        }



        /// <summary>
        /// Loads the config. It makes sure the file exists, reads the whole file and deserializes
        /// it; any exception thrown here is handled by the failure step, which supplies an empty
        /// config.
        /// </summary>
        private static IdeConfig mownedInTypeVariableCountFlag(ref int state, ref int action, ref int target, System.Exception exception, ref System.Text.Json.JsonSerializerOptions options, ref IdeConfig config, ref System.Collections.Generic.List<IdeEntry> editors, ref System.Exception error, ref string errorMessage)
        {
            setDigitSubstitutionCanResume();
            string json = System.IO.File.ReadAllText(IsAmbiguousTimeGetFilterAsTuple());

            // Lenient options: property names match regardless of case, comments are skipped, and
            // a trailing comma after the last item is accepted.
            options = new System.Text.Json.JsonSerializerOptions
            {
                PropertyNameCaseInsensitive = true,
                ReadCommentHandling = System.Text.Json.JsonCommentHandling.Skip,
                AllowTrailingCommas = true
            };

            // A file containing only the JSON literal null deserializes to null, so the fallback
            // still yields an object.
            config = System.Text.Json.JsonSerializer.Deserialize<IdeConfig>(json, options) ?? new IdeConfig();

            // A file without an Ides property leaves the list null. Replacing it with an empty
            // list keeps the filter below from throwing.
            if (config.Ides == null)
            {
                config.Ides = editors = new System.Collections.Generic.List<IdeEntry>();
            }

            // Removes unusable entries with a cached predicate: a null entry, or one with a blank
            // Id or Label, is dropped, so the later steps can read those properties.
            config.Ides = config.Ides.Where(TSHEBREW.SetupInformationControlBreak.setSizesetValue ?? (TSHEBREW.SetupInformationControlBreak.setSizesetValue = new Func<IdeEntry, bool>(TSHEBREW.SetupInformationControlBreak.SiteServerAuthorityInstances.CompleteOnCountdownPromisegetResourceTypeResourcesDependency))).ToList();
            
            action = 1;
            target = 9;
            return null;
        }



        /// <summary>
        /// Returns whether a candidate was found; when it is true, resolved holds the candidate's
        /// path.
        /// </summary>
        private static bool ClosePunctuationIsGlobalTypeDefToken(ref int state, ref int action, ref int target, System.Exception exception, ref System.Collections.Generic.List<string> candidateNames, ref object scratch, ref string[] parts, ref int index, ref string part, ref string directory, ref System.Collections.Generic.List<string>.Enumerator names, ref string candidate, ref string candidatePath, ref bool found, ref string resolved, string fileName)
        {

            bool result = found;
            action = 0;

            return result;
        }



        /// <summary>
        /// Takes the entry and its resolved executable from the chosen status. The step goes to 40
        /// when the entry exists and to 39 when it is null, so the argument template is read only
        /// from a real entry.
        /// </summary>
        private static Process TaskNodeLUID(ref int state, ref int action, ref int target, System.Exception exception, ref string scriptDirectory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability status, ref string editorId, ref IdeEntry entry, ref string executable, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process, ref System.Exception error, string scriptPath, Grasshopper.Kernel.IGH_Component component, string requestedId)
        {
            entry = status.Entry;
            executable = status.ResolvedExecutable;

            state = 39 + ((entry == null) ? 0 : 1);
            return (System.Diagnostics.Process)null;
        }



        /// <summary>
        /// Ends the search with a false result.
        /// </summary>
        private static bool BStrWrapperWaitSleepJoin(ref int state, ref int action, ref int target, System.Exception exception, ref System.Collections.Generic.List<string> candidateNames, ref object scratch, ref string[] parts, ref int index, ref string part, ref string directory, ref System.Collections.Generic.List<string>.Enumerator names, ref string candidate, ref string candidatePath, ref bool found, ref string resolved, string fileName)
        {
            action = 0;
            return false;
        }



        /// <summary>
        /// Null-entry path: the fallback becomes the normalized null value, then the primary is
        /// resolved as on the entry path, going to 62 on success and 63 on failure.
        /// </summary>
        private static IdeAvailability TypeLibConverterFileHashAlgorithm(ref int state, ref int action, ref int target, ref string exe, ref string fallbackExe, ref string resolvedPath, ref string primaryDetail, ref string fallbackDetail, ref System.Collections.Generic.List<string> details, ref object separator, ref string reason, IdeEntry entry)
        {
            fallbackExe = setResourceManagerControlUsedSize(null);
            state = 62 + ((MetadataSectionResourceTypeResourcesDependencyDeclaredConstructors(exe, out resolvedPath, out primaryDetail)) ? 0 : 1);
            return null;
        }



        /// <summary>
        /// Appends one extension to the bare name, trimming spaces around it, then loops: 109 while
        /// pieces remain and 113 to add the bare name.
        /// </summary>
        private static System.Collections.Generic.List<string> SystemThreadingTasksTaskSchedulerDebugViewTokenAccessLevels(ref int state, ref int action, ref int target, ref System.Collections.Generic.List<string> names, ref object scratch, ref string pathExtensions, ref string[] parts, ref int index, ref string part, string fileName)
        {
            names.Add(fileName + part.Trim());

            index++;
            state = 113 - ((index < parts.Length) ? 4 : 0); 

            return null;
        }



        /// <summary>
        /// Branches on the looked-up status: 34 when one exists and 35 when it is null.
        /// </summary>
        private static Process IClosableNotEnoughMemory(ref int state, ref int action, ref int target, System.Exception exception, ref string scriptDirectory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability status, ref string editorId, ref IdeEntry entry, ref string executable, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process, ref System.Exception error, string scriptPath, Grasshopper.Kernel.IGH_Component component, string requestedId)
        {
            state = 34 + ((status == null) ? 1 : 0);
            return (System.Diagnostics.Process)null;
        }
        


        /// <summary>
        /// Failure while opening the config. The exception is kept, then the step goes to 48 with a
        /// component and to 49 without one.
        /// </summary>
        private static void StoreTransactionOperationOSArchitecture(ref int state, ref int action, ref int target, System.Exception exception, ref System.Exception error, ref object scratch, Grasshopper.Kernel.IGH_Component component)
        {
            System.Exception caught = exception;
            error = caught;

            state = 48 + ((component != null) ? 0 : 1);
        }



        /// <summary>
        /// Returns the value unchanged. A blank value needs no expansion.
        /// </summary>
        private static string DispatchWrapperTypegetFallback(ref int state, ref int action, ref int target, string value)
        {
            string result = value;
            action = 0;

            return result;
        }



        /// <summary>
        /// Another thread built the registry while this one waited for the lock, so this step
        /// reuses it and leaves to 25.
        /// </summary>
        private static IdeRegistry ResourceTableMappingEntryFieldIdDXNM(ref int state, ref int action, ref int target, System.Exception exception, ref object syncRoot, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref System.Collections.Generic.List<IdeAvailability> statuses, ref object scratch, ref System.Collections.Generic.List<IdeEntry>.Enumerator editors, ref IdeEntry entry, Grasshopper.Kernel.IGH_Component component)
        {
            IdeRegistry current = IDescriptionMetadataEntryPanic;
            registry = current;

            action = 6;
            target = 25;
            return null;
        }
        


        /// <summary>
        /// Leaves to 100, the step that advances to the next PATH segment.
        /// </summary>
        private static bool BeginCMSSECTIONIDASSEMBLYREFERENCESECTION(ref int state, ref int action, ref int target, System.Exception exception, ref System.Collections.Generic.List<string> candidateNames, ref object scratch, ref string[] parts, ref int index, ref string part, ref string directory, ref System.Collections.Generic.List<string>.Enumerator names, ref string candidate, ref string candidatePath, ref bool found, ref string resolved, string fileName)
        {
            action = 4;
            target = 100;
            return false;
        }



        /// <summary>
        /// Rooted command: 79 when the file exists and 80 when it does not. No PATH search is done
        /// for a rooted path.
        /// </summary>
        private static bool CheckSubKeyCreatePermissionTokenMandatoryPolicy(ref int state, ref int action, ref int target, ref object scratch, ref string resolved, ref string detail, string command)
        {
            state = 79 + ((System.IO.File.Exists(command)) ? 0 : 1);
            return false;
        }



        /// <summary>
        /// Prepares one directory. The double quotes a PATH entry may carry are stripped, so
        /// "C:\Program Files\Tool" in quotes becomes a usable directory, and a new enumerator over
        /// the candidate names is started.
        /// </summary>
        private static bool ArgumentInvalidOffLenFlushFinalBlock(ref int state, ref int action, ref int target, System.Exception exception, ref System.Collections.Generic.List<string> candidateNames, ref object scratch, ref string[] parts, ref int index, ref string part, ref string directory, ref System.Collections.Generic.List<string>.Enumerator names, ref string candidate, ref string candidatePath, ref bool found, ref string resolved, string fileName)
        {
            directory = part.Trim(new char[] { '\x0022' });
            names = candidateNames.GetEnumerator();
            state = 91;
            return false;
        }



        /// <summary>
        /// Gets the config path and its directory: 3 when the directory exists and 2 when it must
        /// be created first.
        /// </summary>
        private static void InterfaceIsIUnknownbstrSource(ref int state, ref int action, ref int target, ref string configPath, ref string configDirectory)
        {
            configPath = IsAmbiguousTimeGetFilterAsTuple();
            configDirectory = System.IO.Path.GetDirectoryName(configPath);
            state = 2 + ((System.IO.Directory.Exists(configDirectory)) ? 0x1 : 0);
        }



        /// <summary>
        /// No editor could be chosen: process is set to null and the launch leaves to 45, which
        /// returns it.
        /// </summary>
        private static Process SecureStringToGlobalAllocUnicodeRemotingServices(ref int state, ref int action, ref int target, System.Exception exception, ref string scriptDirectory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability status, ref string editorId, ref IdeEntry entry, ref string executable, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process, ref System.Exception error, string scriptPath, Grasshopper.Kernel.IGH_Component component, string requestedId)
        {
            System.Diagnostics.Process none = null;
            process = none;

            action = 4;
            target = 45; 

            return none;
        }



        /// <summary>
        /// Null-entry variant: the argument template is null, so the arguments are built from the
        /// script directory and path only.
        /// </summary>
        private static Process MarshaledObjectInterfaceMapping(ref int state, ref int action, ref int target, System.Exception exception, ref string scriptDirectory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability status, ref string editorId, ref IdeEntry entry, ref string executable, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process, ref System.Exception error, string scriptPath, Grasshopper.Kernel.IGH_Component component, string requestedId)
        {
            arguments = grfStateBitsTanh(null, scriptDirectory, scriptPath);

            startInfo = new System.Diagnostics.ProcessStartInfo
            {
                FileName = executable,
                Arguments = arguments,
                UseShellExecute = true
            };
            state = 41;
            return (System.Diagnostics.Process)null;
        }



        /// <summary>
        /// Rooted paths are checked directly at 78, and relative names go to the PATH search at 81.
        /// </summary>
        private static bool GenericParEmpty(ref int state, ref int action, ref int target, ref object scratch, ref string resolved, ref string detail, string command)
        {
            state = 78 + ((System.IO.Path.IsPathRooted(command)) ? 0 : 3);
            return false;
        }



        /// <summary>
        /// Start of config loading. errorMessage is cleared so a successful load reports no error.
        /// </summary>
        private static IdeConfig EffectiveKeySizegetName(ref int state, ref int action, ref int target, System.Exception exception, ref System.Text.Json.JsonSerializerOptions options, ref IdeConfig config, ref System.Collections.Generic.List<IdeEntry> editors, ref System.Exception error, ref string errorMessage)
        {
            errorMessage = null;
            state = 7;
            return null;
        }



        /// <summary>
        /// Loop body: checks one configured editor, adds its availability record, then returns to
        /// 17 while entries remain and goes to 19 when done.
        /// </summary>
        private static IdeRegistry MonthTokenGetTypeForITypeInfo(ref int state, ref int action, ref int target, System.Exception exception, ref object syncRoot, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref System.Collections.Generic.List<IdeAvailability> statuses, ref object scratch, ref System.Collections.Generic.List<IdeEntry>.Enumerator editors, ref IdeEntry entry, Grasshopper.Kernel.IGH_Component component)
        {
            IdeEntry current = editors.Current;
            entry = current;


            statuses.Add(EncodingNameCheckSubKeyCreatePermission(entry));

            state = 19 - ((editors.MoveNext()) ? 0x2 : 0);

            return null;

        }



        /// <summary>
        /// Returns the registry, whether it came from the cache or was just built.
        /// </summary>
        private static IdeRegistry NegateWinRTClassActivator(ref int state, ref int action, ref int target, System.Exception exception, ref object syncRoot, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref System.Collections.Generic.List<IdeAvailability> statuses, ref object scratch, ref System.Collections.Generic.List<IdeEntry>.Enumerator editors, ref IdeEntry entry, Grasshopper.Kernel.IGH_Component component)
        {
            action = 0;
            return registry;
        }

        /// <summary>
        /// Start of the launch. It takes the script's folder and the shared registry for the
        /// component, then goes to 27 when the registry has no entries and to 29 to look for the
        /// requested editor.
        /// </summary>
        private static Process SkipSizelpfuncdesc(ref int state, ref int action, ref int target, System.Exception exception, ref string scriptDirectory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability status, ref string editorId, ref IdeEntry entry, ref string executable, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process, ref System.Exception error, string scriptPath, Grasshopper.Kernel.IGH_Component component, string requestedId)
        {
            scriptDirectory = System.IO.Path.GetDirectoryName(scriptPath);
            registry = getUserNameSerObjectInfoCache(component);
            state = 27 + ((registry.Entries.Count == 0) ? 0 : 0x2);
            return (System.Diagnostics.Process)null;
        }



        /// <summary>
        /// Leaves to 97.
        /// </summary>
        private static bool SetAuditCallConvFastcall(ref int state, ref int action, ref int target, System.Exception exception, ref System.Collections.Generic.List<string> candidateNames, ref object scratch, ref string[] parts, ref int index, ref string part, ref string directory, ref System.Collections.Generic.List<string>.Enumerator names, ref string candidate, ref string candidatePath, ref bool found, ref string resolved, string fileName)
        {
            action = 4;
            target = 97;
            return false;
        }


        /// <summary>
        /// Starts the editor through the shell. With shell execution, Process.Start can return null
        /// when no new process is created, so the process returned by the launch may be null even
        /// when the editor opens.
        /// </summary>
        private static Process OemPeriodResourceManagerAddingCultureFromConfigFile(ref int state, ref int action, ref int target, System.Exception exception, ref string scriptDirectory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability status, ref string editorId, ref IdeEntry entry, ref string executable, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process, ref System.Exception error, string scriptPath, Grasshopper.Kernel.IGH_Component component, string requestedId)
        {
            process = System.Diagnostics.Process.Start(startInfo);
            action = 4;
            target = 45; 

            return null;
        }
        


        /// <summary>
        /// Loop test of the PATHEXT walk: 109 while index is below parts.Length and 113 when done.
        /// With no parts, only the bare name is added.
        /// </summary>
        private static System.Collections.Generic.List<string> IsWriterLockHeldgetUtcNow(ref int state, ref int action, ref int target, ref System.Collections.Generic.List<string> names, ref object scratch, ref string pathExtensions, ref string[] parts, ref int index, ref string part, string fileName)
        {
            state = 113 - ((index < parts.Length) ? 4 : 0);
            return null;
        }



        /// <summary>
        /// A file name that already has an extension, such as tool.exe, skips PATHEXT and goes to
        /// 113; a name without one goes to 106.
        /// </summary>
        private static System.Collections.Generic.List<string> PostconditionOnExceptiongetAreAccessRulesProtected(ref int state, ref int action, ref int target, ref System.Collections.Generic.List<string> names, ref object scratch, ref string pathExtensions, ref string[] parts, ref int index, ref string part, string fileName)
        {
            state = 106 + ((string.IsNullOrWhiteSpace(System.IO.Path.GetExtension(fileName))) ? 0 : 7);

            return null;
        }

        /// <summary>
        /// Takes the current candidate name and goes to 93 to test it.
        /// </summary>
        private static bool EnclosingMarkgetPercentNegativePattern(ref int state, ref int action, ref int target, System.Exception exception, ref System.Collections.Generic.List<string> candidateNames, ref object scratch, ref string[] parts, ref int index, ref string part, ref string directory, ref System.Collections.Generic.List<string>.Enumerator names, ref string candidate, ref string candidatePath, ref bool found, ref string resolved, string fileName)
        {
            candidate = names.Current;
            state = 93;
            return false;
        }



        /// <summary>
        /// Loop test over PATH segments: 89 while index is below parts.Length and 102 when every
        /// segment has been tried.
        /// </summary>
        private static bool ICustomAdapterToUpper(ref int state, ref int action, ref int target, System.Exception exception, ref System.Collections.Generic.List<string> candidateNames, ref object scratch, ref string[] parts, ref int index, ref string part, ref string directory, ref System.Collections.Generic.List<string>.Enumerator names, ref string candidate, ref string candidatePath, ref bool found, ref string resolved, string fileName)
        {
            state = 102 - ((index < parts.Length) ? 0xD : 0);
            return false;
        }

        /// <summary>
        /// Looks up the other editor id chosen by the registry: 34 when it is found and 35 when it
        /// is not.
        /// </summary>
        private static Process PermissionStateFusion(ref int state, ref int action, ref int target, System.Exception exception, ref string scriptDirectory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability status, ref string editorId, ref IdeEntry entry, ref string executable, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process, ref System.Exception error, string scriptPath, Grasshopper.Kernel.IGH_Component component, string requestedId)
        {
            registry.TryGetEntry(editorId, out status);
            state = 34 + ((status != null) ? 0 : 1);
            return (System.Diagnostics.Process)null;
        }



        /// <summary>
        /// Start of argument building: 55 for a blank template and 56 to fill in the template.
        /// </summary>
        private static string REVISIONNUMBERMoveNext(ref int state, ref int action, ref int target, ref object scratch, string argsTemplate, string scriptDirectory, string scriptPath)
        {
            state = 55 + ((string.IsNullOrWhiteSpace(argsTemplate)) ? 0 : 1);
            return null;
        }



        private static IdeRegistry ValueStrongNameSignatureGenerationEx(ref int state, ref int action, ref int target, System.Exception exception, ref object syncRoot, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref System.Collections.Generic.List<IdeAvailability> statuses, ref object scratch, ref System.Collections.Generic.List<IdeEntry>.Enumerator editors, ref IdeEntry entry, Grasshopper.Kernel.IGH_Component component)
        {
            state = 18;

            return null;
        }
        


        /// <summary>
        /// One-time static setup. It sets the default editor id from a character array and creates
        /// the lock object, and it must run before the registry steps, which lock on that object.
        /// </summary>
        private static void XContentTypeCMSTIMEUNITTYPEWEEKS(ref int state, ref int action, ref int target, ref object scratch)
        {
            // A ref alias to the public static field, so the assignment below changes
            // CreateNewUIPermission itself.
            ref string defaultEditor = ref CreateNewUIPermission;
            scratch = new char[]
            {
                'v',
                's',
                'c',
                'o',
                'd',
                'e',
            };

            defaultEditor = new string((char[])scratch);

            SymAddressKindContextCallback = new object();

            action = 0;
        }



        /// <summary>
        /// Relative command: PATH is searched, going to 82 when the command is found, with resolved
        /// filled, and to 83 when it is not.
        /// </summary>
        private static bool RemoveMembersetSite(ref int state, ref int action, ref int target, ref object scratch, ref string resolved, ref string detail, string command)
        {
            state = 82 + ((LastIndexOfRemoveAuditRuleSpecific(command, out resolved)) ? 0 : 1);
            return false;
        }



        /// <summary>
        /// Returns the started process, which may be null.
        /// </summary>
        private static Process ReadUIntgetIsConstructedGenericType(ref int state, ref int action, ref int target, System.Exception exception, ref string scriptDirectory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability status, ref string editorId, ref IdeEntry entry, ref string executable, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process, ref System.Exception error, string scriptPath, Grasshopper.Kernel.IGH_Component component, string requestedId)

        {
            System.Diagnostics.Process started = process;

            action = 0;
            return started;
        }



        /// <summary>
        /// Leaves without releasing the monitor.
        /// </summary>
        private static IdeRegistry IsMetricIClientFormatterSink(ref int state, ref int action, ref int target, System.Exception exception, ref object syncRoot, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref System.Collections.Generic.List<IdeAvailability> statuses, ref object scratch, ref System.Collections.Generic.List<IdeEntry>.Enumerator editors, ref IdeEntry entry, Grasshopper.Kernel.IGH_Component component)
        {
            action = 4;
            return null;
        }



        /// <summary>
        /// Expands %NAME% references from the environment. Names that are not defined are left as
        /// written, so "%TOOLS%\tool" stays unchanged when TOOLS is not set.
        /// </summary>
        private static string AsymmetricKeyExchangeDeformatterTokenAppContainerNumber(ref int state, ref int action, ref int target, string value)
        {
            string expanded = System.Environment.ExpandEnvironmentVariables(value);
            action = 0;
            return expanded;
        }



        /// <summary>
        /// Adds the fallback's failure detail, then goes to 71 to build the reason.
        /// </summary>
        private static IdeAvailability CMSFILEHASHALGORITHMSHAISTOREBINDREFERENCETOASSEMBLYFLAGS(ref int state, ref int action, ref int target, ref string exe, ref string fallbackExe, ref string resolvedPath, ref string primaryDetail, ref string fallbackDetail, ref System.Collections.Generic.List<string> details, ref object separator, ref string reason, IdeEntry entry)
        {
            details.Add(fallbackDetail);
            state = 71 + ((details.Count != 0) ? 0 : 1);
            return null;
        }



        /// <summary>
        /// Null-entry path: exe is taken from null instead of entry.Exe, so no member of a null
        /// entry is read.
        /// </summary>
        private static IdeAvailability LiteralLPArray(ref int state, ref int action, ref int target, ref string exe, ref string fallbackExe, ref string resolvedPath, ref string primaryDetail, ref string fallbackDetail, ref System.Collections.Generic.List<string> details, ref object separator, ref string reason, IdeEntry entry)
        {
            exe = setResourceManagerControlUsedSize(null);
            state = 60 + ((entry == null) ? 0 : 1);
            return null;
        }


        
        /// <summary>
        /// Asks the registry for another editor id, based on the requested one: 32 when an id is
        /// returned and 33 when the result is blank.
        /// </summary>
        private static Process StrictGetParameters(ref int state, ref int action, ref int target, System.Exception exception, ref string scriptDirectory, ref IdeRegistry registry, ref object scratch, ref IdeAvailability status, ref string editorId, ref IdeEntry entry, ref string executable, ref string arguments, ref System.Diagnostics.ProcessStartInfo startInfo, ref System.Diagnostics.Process process, ref System.Exception error, string scriptPath, Grasshopper.Kernel.IGH_Component component, string requestedId)
        {
            editorId = registry.GetNextAvailableIdeId(requestedId);
            state = 32 + ((string.IsNullOrWhiteSpace(editorId)) ? 1 : 0);
            return (System.Diagnostics.Process)null;
        }



        /// <summary>
        /// Disposes the entry enumerator once the loop over config entries ends.
        /// </summary>
        private static IdeRegistry ContainsKeygetTypeInformation(ref int state, ref int action, ref int target, System.Exception exception, ref object syncRoot, ref bool lockTaken, ref IdeRegistry registry, ref string text, ref System.Collections.Generic.List<IdeAvailability> statuses, ref object scratch, ref System.Collections.Generic.List<IdeEntry>.Enumerator editors, ref IdeEntry entry, Grasshopper.Kernel.IGH_Component component)
        {
            editors.Dispose();
            action = 4;

            return null;
        }



        /// <summary>
        /// Tries the fallback executable: 64 on success, with resolvedPath and fallbackDetail
        /// filled, and 65 on failure.
        /// </summary>
        private static IdeAvailability getIsFaultedAngle(ref int state, ref int action, ref int target, ref string exe, ref string fallbackExe, ref string resolvedPath, ref string primaryDetail, ref string fallbackDetail, ref System.Collections.Generic.List<string> details, ref object separator, ref string reason, IdeEntry entry)
        {
            state = 64 + ((MetadataSectionResourceTypeResourcesDependencyDeclaredConstructors(fallbackExe, out resolvedPath, out fallbackDetail)) ? 0 : 1);

            return null;
        }



        /// <summary>
        /// Start of value normalization: 52 for blank input and 53 for a value that can be
        /// expanded.
        /// </summary>
        private static string EventDataAttributeApplicationId(ref int state, ref int action, ref int target, string value)
        {
            state = 52 + ((string.IsNullOrWhiteSpace(value)) ? 0 : 1);
            return null;
        }



        /// <summary>
        /// Skips a blank PATHEXT piece and continues the loop.
        /// </summary>
        private static System.Collections.Generic.List<string> SpecialPermissionSetFlaggetDays(ref int state, ref int action, ref int target, ref System.Collections.Generic.List<string> names, ref object scratch, ref string pathExtensions, ref string[] parts, ref int index, ref string part, string fileName)
        {
            index++;
            state = 113 - ((index < parts.Length) ? 4 : 0);
            return (System.Collections.Generic.List<string>)null;
        }


        [Serializable]
        private sealed partial class SetupInformationControlBreak
        {
            /// <summary>
            /// Single instance whose methods are the targets of the cached predicates below; the
            /// setup step in this class creates it.
            /// </summary>
            public static TSHEBREW.SetupInformationControlBreak SiteServerAuthorityInstances;
            /// <summary>
            /// Cached predicate used to filter config entries. It is created on first use and then
            /// reused.
            /// </summary>
            public static Func<IdeEntry, bool> setSizesetValue;
            /// <summary>
            /// Cached predicate that keeps only non-blank strings when the failure details are
            /// joined.
            /// </summary>
            public static Func<string, bool> TrySetExceptionANSIX;
            private static IntPtr[] FactoryIApplicationTrustManager;

            /// <summary>
            /// Creates the single instance that the cached predicates are bound to.
            /// </summary>
            private static void DefineDynamicModuleIIdentity(ref int state, ref int action, ref int target)
            {
                TSHEBREW.SetupInformationControlBreak.SiteServerAuthorityInstances = new TSHEBREW.SetupInformationControlBreak();
                action = 1;
            }

            /// <summary>
            /// Predicate for the failure details: true for text with any non-whitespace character,
            /// so null, "" and "  " are all skipped.
            /// </summary>
            private static bool EndEventCCMPWCDECL(ref int state, ref int action, ref int target, string text)
            {
                bool result = !string.IsNullOrWhiteSpace(text);
                action = 0;
                return result;
            }


            /// <summary>
            /// Last test of the entry filter: an entry passes only when its Label has visible text.
            /// </summary>
            private static bool BindingFlagsFormatWithInnerException(ref int state, ref int action, ref int target, IdeEntry entry)
            {
                bool result = !string.IsNullOrWhiteSpace(entry.Label);
                action = 0;
                return result;
            }



            /// <summary>
            /// First test of the entry filter: 3 for a non-null entry and 5 for null, which rejects
            /// it.
            /// </summary>
            private static bool getInputEncodingAssemblyBuilderLock(ref int state, ref int action, ref int target, IdeEntry entry)
            {
                state = 3 + ((entry != null) ? 0 : 2);
                return false;
            }



            /// <summary>
            /// Rejects an entry.
            /// </summary>
            private static bool AlreadyInstalledDoNotAddrOfCspParentWindowHandle(ref int state, ref int action, ref int target, IdeEntry entry)
            {
                bool result = false;
                action = 0;
                return result;
            }



            /// <summary>
            /// An entry with a blank Id goes to 5 and is rejected; otherwise the step goes to 4,
            /// which checks the Label.
            /// </summary>
            private static bool ToTypePermissionSetName(ref int state, ref int action, ref int target, IdeEntry entry)
            {
                state = 4 + ((string.IsNullOrWhiteSpace(entry.Id)) ? 1 : 0);
                return false;
            }
        }
    }
}
