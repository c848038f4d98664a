using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using GhostWriter.Build;
using unsafe HintStep = delegate*<ref int, ref int, ref int, System.Exception, ref string, ref System.Collections.Generic.Dictionary<string, string>, ref System.Collections.Generic.List<System.Xml.Linq.XElement>.Enumerator, ref System.Xml.Linq.XElement, ref object, ref string, ref System.Xml.Linq.XElement, ref string, ref string, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler, string, System.Xml.Linq.XDocument, bool, System.Collections.Generic.IReadOnlyDictionary<string, string>>;
using unsafe FrameworkStep = delegate*<ref int, ref int, ref int, ref string, ref string, ref string, System.Xml.Linq.XDocument, string>;
using unsafe FolderStep = delegate*<ref int, ref int, ref int, ref object, ref string, ref string, string>;
using unsafe DirectoryStep = delegate*<ref int, ref int, ref int, ref string, string, string, string>;
using unsafe AssemblyStep = delegate*<ref int, ref int, ref int, System.Exception, ref string, ref System.Collections.Generic.List<string>, ref System.Collections.Generic.List<string>, ref object, ref string, ref string, ref System.Collections.Generic.List<string>, ref System.Collections.Generic.IEnumerator<string>, ref string, string, string, string, ref System.Collections.Generic.IReadOnlyList<string>, string, System.Collections.Generic.IReadOnlyList<string>>;
using unsafe ReferenceStep = delegate*<ref int, ref int, ref int, ref object, ref string, ref (string, string), ref string, ref string, System.Xml.Linq.XElement, (string, string)>;
using unsafe FilterStep = delegate*<ref int, ref int, ref int, ref (string, string), (string, string), bool>;
using unsafe EntryStep = delegate*<ref int, ref int, ref int, System.Exception, ref object, ref string, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>>, ref System.Collections.Generic.KeyValuePair<string, string>, void>;

namespace GhostWriter.Packages
{
    /// <summary>
    /// Written for Security: the step table, its initializer, the methods that run the steps and the
    /// steps that no file holds. Step numbers come from the steps' own next/exit values; the
    /// numbers of one-step methods and of the steps written here are this file's choice.
    /// </summary>
    internal static unsafe partial class PackageReferenceResolver
    {
        private static void InitializeStepTable()
        {
            nint[] t = new nint[69];
            // Reference hint paths, 0 to 20 (exit 21 returns, 24 ends the finally, 25 leaves).
            t[0] = (nint)(HintStep)(&CheckProjectPath);
            t[1] = (nint)(HintStep)(&CheckProjectFileExists);
            t[2] = (nint)(HintStep)(&BeginReadHintPaths);
            t[3] = (nint)(HintStep)(&BeginReadHintPathsWithoutBase);
            t[4] = (nint)(HintStep)(&JumpToElementLoop);
            t[5] = (nint)(HintStep)(&ReadReferenceName);
            t[6] = (nint)(HintStep)(&FindHintElement);
            t[7] = (nint)(HintStep)(&ReadHintValue);
            t[8] = (nint)(HintStep)(&CheckHintPathRooted);
            t[9] = (nint)(HintStep)(&CheckBaseDirectoryRequired);
            t[10] = (nint)(HintStep)(&ThrowNoBaseDirectory);
            t[11] = (nint)(HintStep)(&CheckBaseDirectory);
            t[12] = (nint)(HintStep)(&ResolveRelativeHintPath);
            t[13] = (nint)(HintStep)(&CheckRequireExisting);
            t[14] = (nint)(HintStep)(&CheckHintFileExists);
            t[15] = (nint)(HintStep)(&ThrowMissingHintFile);
            t[16] = (nint)(HintStep)(&StoreHintPath);
            t[17] = (nint)(HintStep)(&MoveToNextElement);
            t[18] = (nint)(HintStep)(&LeaveElementLoop);
            t[19] = (nint)(HintStep)(&DisposeElements);
            t[20] = (nint)(HintStep)(&ReturnHintPaths);
            // Target framework, 22 to 27.
            t[22] = (nint)(FrameworkStep)(&ReadTargetFramework);
            t[23] = (nint)(FrameworkStep)(&ReturnTargetFramework);
            t[24] = (nint)(FrameworkStep)(&ReadTargetFrameworks);
            t[25] = (nint)(FrameworkStep)(&ReadFirstTargetFramework);
            t[26] = (nint)(FrameworkStep)(&ReturnFirstFramework);
            t[27] = (nint)(FrameworkStep)(&ReturnNoFramework);
            // Global packages folder, 30 to 33.
            t[30] = (nint)(FolderStep)(&ReadFallbackFolder);
            t[31] = (nint)(FolderStep)(&ReadGlobalPackagesFolder);
            t[32] = (nint)(FolderStep)(&ReturnGlobalPackagesFolder);
            t[33] = (nint)(FolderStep)(&ReturnFallbackFolder);
            // Installed package folder, 34 to 36.
            t[34] = (nint)(DirectoryStep)(&ResolvePackageDirectory);
            t[35] = (nint)(DirectoryStep)(&ReturnNoDirectory);
            t[36] = (nint)(DirectoryStep)(&ReturnDirectory);
            // Package assemblies, 39 to 56 (exit 0 returns, 3 ends the finally, 5 leaves).
            t[39] = (nint)(AssemblyStep)(&BeginCollectAssemblies);
            t[40] = (nint)(AssemblyStep)(&ReturnEmptyAssemblies);
            t[41] = (nint)(AssemblyStep)(&CheckTargetFramework);
            t[42] = (nint)(AssemblyStep)(&AddFrameworkDirectory);
            t[43] = (nint)(AssemblyStep)(&CheckLibDirectory);
            t[44] = (nint)(AssemblyStep)(&AddLibDirectoriesAndCheckReference);
            t[45] = (nint)(AssemblyStep)(&CheckReferenceDirectory);
            t[46] = (nint)(AssemblyStep)(&StartReferenceDirectoryScan);
            t[47] = (nint)(AssemblyStep)(&StartDirectoryEnumeration);
            t[48] = (nint)(AssemblyStep)(&JumpToLibDirectory);
            t[49] = (nint)(AssemblyStep)(&ReadCurrentDirectory);
            t[50] = (nint)(AssemblyStep)(&CollectDirectoryAssemblies);
            t[51] = (nint)(AssemblyStep)(&MoveToNextDirectory);
            t[52] = (nint)(AssemblyStep)(&LeaveToFinally);
            t[53] = (nint)(AssemblyStep)(&CheckDirectoryEnumerator);
            t[54] = (nint)(AssemblyStep)(&DisposeDirectoryEnumerator);
            t[55] = (nint)(AssemblyStep)(&LeaveScan);
            t[56] = (nint)(AssemblyStep)(&ReturnDistinctAssemblies);
            // A no-argument method over string pairs, 57 to 68: only its loop end is in the files.
            t[61] = (nint)(EntryStep)(&JumpToEntryLoop);
            t[63] = (nint)(EntryStep)(&MoveToNextEntry);
            t[64] = (nint)(EntryStep)(&LeaveEntryLoop);
            t[65] = (nint)(EntryStep)(&CheckEntriesCreated);
            t[66] = (nint)(EntryStep)(&DisposeEntries);
            t[67] = (nint)(EntryStep)(&LeaveEntriesFinally);
            t[68] = (nint)(EntryStep)(&LeaveEntries);
            // One-step methods.
            t[21] = (nint)(delegate*<ref int, ref int, ref int, ref RestoreStateMachine, Task>)&StartRestore;
            t[28] = (nint)(delegate*<ref int, ref int, ref int, XDocument, IReadOnlyList<(string, string)>>)&ReadPackageReferences;
            t[29] = (nint)(delegate*<ref int, ref int, ref int, string, string, string, bool>)&PackageDirectoryExists;
            t[37] = (nint)(delegate*<ref int, ref int, ref int, ref DownloadPackageStateMachine, string, string, string, string, CancellationToken, Task>)&StartDownloadPackage;
            t[38] = (nint)(delegate*<ref int, ref int, ref int, ref ResolvePackagesStateMachine, string, string, string, CancellationToken, Task<IReadOnlyList<ResolvedPackage>>>)&StartResolvePackages;
            handleTable = t;
        }

        /// <summary>
        /// Maps the name of each Reference element that has a hint path to the full path. A
        /// relative hint needs the project path (a file, or its folder); with requireExisting a
        /// missing file or base folder fails with HintPathResolutionException.
        /// </summary>
        internal static IReadOnlyDictionary<string, string> ResolveHintPaths(string projectPath, XDocument document, bool requireExisting)
        {
            int next = 0, exit = -1, target = 0;
            Exception error = null;
            string baseDirectory = null, include = null, hintValue = null, hintPath = null;
            Dictionary<string, string> hintPaths = null;
            List<XElement>.Enumerator elements = default;
            XElement element = null, hintElement = null;
            object scratch = null;
            DefaultInterpolatedStringHandler message = default;
            StepFlow flow = new StepFlow(25, 24, 5, 18, 19, 1);
            while (true)
            {
                int step = next;
                IReadOnlyDictionary<string, string> result;
                try
                {
                    result = ((HintStep)StepFlow.At(handleTable, step))(ref next, ref exit, ref target, error, ref baseDirectory, ref hintPaths, ref elements, ref element, ref scratch, ref include, ref hintElement, ref hintValue, ref hintPath, ref message, projectPath, document, requireExisting);
                }
                catch (Exception ex)
                {
                    error = ex;
                    next = flow.Throw(step, ex);
                    continue;
                }

                if (exit == 21)
                {
                    return result;
                }

                flow.After(step, ref next, ref exit, target);
            }
        }

        /// <summary>TargetFramework, else the first of TargetFrameworks, else null.</summary>
        internal static string GetTargetFramework(XDocument document)
        {
            int next = 22, exit = -1, target = 0;
            string targetFramework = null, targetFrameworks = null, firstFramework = null;
            while (true)
            {
                string result = ((FrameworkStep)StepFlow.At(handleTable, next))(ref next, ref exit, ref target, ref targetFramework, ref targetFrameworks, ref firstFramework, document);
                if (exit == 0)
                {
                    return result;
                }
            }
        }

        /// <summary>The global packages folder of the NuGet settings, or the per-user default.</summary>
        internal static string getindexComponent()
        {
            int next = 30, exit = -1, target = 0;
            object scratch = null;
            string fallbackFolder = null, globalPackagesFolder = null;
            while (true)
            {
                string result = ((FolderStep)StepFlow.At(handleTable, next))(ref next, ref exit, ref target, ref scratch, ref fallbackFolder, ref globalPackagesFolder);
                if (exit == 0)
                {
                    return result;
                }
            }
        }

        /// <summary>The package's folder in the global packages folder, or null when it is not there.</summary>
        internal static string GetInstalledPackageDirectory(string packageId, string version)
        {
            int next = 34, exit = -1, target = 0;
            string packageDirectory = null;
            while (true)
            {
                string result = ((DirectoryStep)StepFlow.At(handleTable, next))(ref next, ref exit, ref target, ref packageDirectory, packageId, version);
                if (exit == 0)
                {
                    return result;
                }
            }
        }

        /// <summary>The (id, version) pairs of the PackageReference elements, in document order.</summary>
        internal static IReadOnlyList<(string, string)> GetPackageReferences(XDocument document)
        {
            int next = 28, exit = -1, target = 0;
            return ((delegate*<ref int, ref int, ref int, XDocument, IReadOnlyList<(string, string)>>)StepFlow.At(handleTable, next))(ref next, ref exit, ref target, document);
        }

        internal static bool IsPackageInCache(string packageId, string version, string packagesRoot)
        {
            int next = 29, exit = -1, target = 0;
            return ((delegate*<ref int, ref int, ref int, string, string, string, bool>)StepFlow.At(handleTable, next))(ref next, ref exit, ref target, packagesRoot, packageId, version);
        }

        /// <summary>
        /// The .dll files of an extracted package, from the first folder that holds any of: the
        /// target framework's lib folder, every lib subfolder, then every ref subfolder.
        /// searchedPaths gives the folders looked in.
        /// </summary>
        internal static IReadOnlyList<string> GetPackageAssemblies(string packageId, string version, string packagesRoot, string targetFramework, out IReadOnlyList<string> searchedPaths)
        {
            int next = 39, exit = -1, target = 0;
            Exception error = null;
            string packageDirectory = null, libDirectory = null, refDirectory = null, currentDirectory = null;
            List<string> assemblies = null, directories = null, referenceAssemblies = null;
            IEnumerator<string> directoryEnumerator = null;
            object scratch = null;
            IReadOnlyList<string> referencePaths = null;
            StepFlow flow = new StepFlow(5, 3, 48, 52, 53, 1);
            while (true)
            {
                int step = next;
                IReadOnlyList<string> result;
                try
                {
                    result = ((AssemblyStep)StepFlow.At(handleTable, step))(ref next, ref exit, ref target, error, ref packageDirectory, ref assemblies, ref directories, ref scratch, ref libDirectory, ref refDirectory, ref referenceAssemblies, ref directoryEnumerator, ref currentDirectory, packagesRoot, packageId, version, ref referencePaths, targetFramework);
                }
                catch (Exception ex)
                {
                    error = ex;
                    next = flow.Throw(step, ex);
                    continue;
                }

                if (exit == 0)
                {
                    searchedPaths = referencePaths;
                    return result;
                }

                flow.After(step, ref next, ref exit, target);
            }
        }

        internal static Task DownloadPackageAsync(string packageId, string version, string packagesFolder, string sourceUrl, CancellationToken cancellationToken)
        {
            int next = 37, exit = -1, target = 0;
            DownloadPackageStateMachine machine = default;
            return ((delegate*<ref int, ref int, ref int, ref DownloadPackageStateMachine, string, string, string, string, CancellationToken, Task>)StepFlow.At(handleTable, next))(ref next, ref exit, ref target, ref machine, packageId, version, packagesFolder, sourceUrl, cancellationToken);
        }

        /// <summary>
        /// Resolves every PackageReference of the project: a package not yet in the global packages
        /// folder is downloaded from sourceUrl and extracted there, then its assemblies are listed.
        /// targetFramework, when given, wins over the project's own.
        /// </summary>
        internal static Task<IReadOnlyList<ResolvedPackage>> ResolvePackagesAsync(string projectXml, string targetFramework, string sourceUrl, CancellationToken cancellationToken)
        {
            int next = 38, exit = -1, target = 0;
            ResolvePackagesStateMachine machine = default;
            return ((delegate*<ref int, ref int, ref int, ref ResolvePackagesStateMachine, string, string, string, CancellationToken, Task<IReadOnlyList<ResolvedPackage>>>)StepFlow.At(handleTable, next))(ref next, ref exit, ref target, ref machine, projectXml, targetFramework, sourceUrl, cancellationToken);
        }

        /// <summary>
        /// Reads the element's Include name. A blank name skips the element (step 17); otherwise
        /// step 6 looks for its hint path.
        /// </summary>
        private static IReadOnlyDictionary<string, string> ReadReferenceName(ref int next, ref int exit, ref int target, Exception error, ref string baseDirectory, ref Dictionary<string, string> hintPaths, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string include, ref XElement hintElement, ref string hintValue, ref string hintPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool requireExisting)
        {
            element = elements.Current;
            include = element.Attribute("Include")?.Value;
            next = (string.IsNullOrWhiteSpace(include) ? 1 : 0) * 11 + 6;
            return default;
        }

        private static IReadOnlyDictionary<string, string> ThrowNoBaseDirectory(ref int next, ref int exit, ref int target, Exception error, ref string baseDirectory, ref Dictionary<string, string> hintPaths, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string include, ref XElement hintElement, ref string hintValue, ref string hintPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool requireExisting)
        {
            throw new HintPathResolutionException(include, hintValue, null, projectPath, $"Cannot resolve the relative hint path '{hintValue}' of '{include}' without a project path.");
        }

        /// <summary>Ported from the copy that holds this step (hint relative to the project folder).</summary>
        private static IReadOnlyDictionary<string, string> ResolveRelativeHintPath(ref int next, ref int exit, ref int target, Exception error, ref string baseDirectory, ref Dictionary<string, string> hintPaths, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string include, ref XElement hintElement, ref string hintValue, ref string hintPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool requireExisting)
        {
            string directory = baseDirectory;
            string relative = hintValue;
            char[] prefixChars = new char[3];
            object buffer = prefixChars;
            scratch = buffer;
            ((char[])scratch)[0] = unchecked((char)(211u ^ 253u));
            ((char[])scratch)[1] = unchecked((char)(65u ^ 111u));
            ((char[])scratch)[2] = unchecked((char)(144u ^ 204u));
            string prefix = new string(prefixChars);
            char[] emptyChars = new char[0];
            buffer = emptyChars;
            scratch = buffer;
            string resolved = Path.GetFullPath(Path.Combine(directory, relative.Replace(prefix, new string(emptyChars))));
            hintPath = resolved;
            next = (requireExisting ? 0 : 1) * 2 + 14;
            return default;
        }

        private static IReadOnlyDictionary<string, string> ThrowMissingHintFile(ref int next, ref int exit, ref int target, Exception error, ref string baseDirectory, ref Dictionary<string, string> hintPaths, ref List<XElement>.Enumerator elements, ref XElement element, ref object scratch, ref string include, ref XElement hintElement, ref string hintValue, ref string hintPath, ref DefaultInterpolatedStringHandler message, string projectPath, XDocument document, bool requireExisting)
        {
            throw new HintPathResolutionException(include, hintValue, hintPath, projectPath, $"Hint path of '{include}' was not found: {hintPath}");
        }

        private static string ReadFallbackFolder(ref int next, ref int exit, ref int target, ref object scratch, ref string fallbackFolder, ref string globalPackagesFolder)
        {
            fallbackFolder = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile), ".nuget", "packages");
            next = 31;
            return null;
        }

        /// <summary>Queues the target framework's own lib folder first (the name is built as in step 43).</summary>
        private static IReadOnlyList<string> AddFrameworkDirectory(ref int next, ref int exit, ref int target, Exception error, ref string packageDirectory, ref List<string> assemblies, ref List<string> directories, ref object scratch, ref string libDirectory, ref string refDirectory, ref List<string> referenceAssemblies, ref IEnumerator<string> directoryEnumerator, ref string currentDirectory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> referencePaths, string targetFramework)
        {
            char[] chars = new char[3];
            scratch = chars;
            chars[0] = unchecked((char)(183u ^ 219u));
            chars[1] = unchecked((char)(248u ^ 145u));
            chars[2] = unchecked((char)(130u ^ 224u));
            directories.Add(Path.Combine(packageDirectory, new string(chars), targetFramework));
            next = 43;
            return default;
        }

        /// <summary>Ported from the copy that holds this step: an existing lib folder goes to 44, else 45.</summary>
        private static IReadOnlyList<string> CheckLibDirectory(ref int next, ref int exit, ref int target, Exception error, ref string packageDirectory, ref List<string> assemblies, ref List<string> directories, ref object scratch, ref string libDirectory, ref string refDirectory, ref List<string> referenceAssemblies, ref IEnumerator<string> directoryEnumerator, ref string currentDirectory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> referencePaths, string targetFramework)
        {
            string root = packageDirectory;
            char[] chars = new char[3];
            scratch = chars;
            chars[0] = unchecked((char)(183u ^ 219u));
            chars[1] = unchecked((char)(248u ^ 145u));
            chars[2] = unchecked((char)(130u ^ 224u));
            libDirectory = Path.Combine(root, new string(chars));
            next = (Directory.Exists(libDirectory) ? 0 : 1) * 1 + 44;
            return default;
        }

        /// <summary>Ported from the copy that holds this step: records the folder and takes its .dll files; the first folder that has any ends the walk.</summary>
        private static IReadOnlyList<string> CollectDirectoryAssemblies(ref int next, ref int exit, ref int target, Exception error, ref string packageDirectory, ref List<string> assemblies, ref List<string> directories, ref object scratch, ref string libDirectory, ref string refDirectory, ref List<string> referenceAssemblies, ref IEnumerator<string> directoryEnumerator, ref string currentDirectory, string packagesRoot, string packageId, string version, ref IReadOnlyList<string> referencePaths, string targetFramework)
        {
            referenceAssemblies.Add(currentDirectory);
            List<string> found = assemblies;
            string path = currentDirectory;
            char[] pattern = new char[5];
            scratch = pattern;
            ((char[])scratch)[0] = (char)(29 ^ 0x37);
            ((char[])scratch)[1] = (char)(47 ^ 1);
            ((char[])scratch)[2] = (char)(242 ^ 0x96);
            ((char[])scratch)[3] = (char)(251 ^ 0x97);
            ((char[])scratch)[4] = (char)(60 ^ 0x50);
            found.AddRange(Directory.GetFiles(path, new string((char[])scratch), SearchOption.TopDirectoryOnly));
            next = (found.Count == 0 && directoryEnumerator.MoveNext() ? 1 : 0) * -3 + 52;
            return default;
        }

        internal sealed partial class Callbacks
        {
            static Callbacks()
            {
                nint[] t = new nint[17];
                t[0] = (nint)(delegate*<ref int, ref int, ref int, void>)&CreateInstance;
                t[1] = (nint)(delegate*<ref int, ref int, ref int, string, string>)&TrimText;
                t[2] = (nint)(ReferenceStep)(&ReadReferenceId);
                t[3] = (nint)(ReferenceStep)(&EmptyReference);
                t[4] = (nint)(ReferenceStep)(&ReadReferenceVersion);
                t[5] = (nint)(ReferenceStep)(&EmptyReferenceWithoutVersion);
                t[6] = (nint)(ReferenceStep)(&CreateReference);
                t[14] = (nint)(FilterStep)(&CheckReferenceId);
                t[15] = (nint)(FilterStep)(&HasVersion);
                t[16] = (nint)(FilterStep)(&AcceptReference);
                handleTable = t;
                int next = 0, exit = -1, target = 0;
                ((delegate*<ref int, ref int, ref int, void>)StepFlow.At(handleTable, next))(ref next, ref exit, ref target);
            }

            internal string TrimEntry(string text)
            {
                int next = 1, exit = -1, target = 0;
                return ((delegate*<ref int, ref int, ref int, string, string>)StepFlow.At(handleTable, next))(ref next, ref exit, ref target, text);
            }

            internal bool IsReference(XElement element) => element.Name.LocalName == "Reference";

            internal bool IsHintPath(XElement element) => element.Name.LocalName == "HintPath";

            internal bool IsTargetFramework(XElement element) => element.Name.LocalName == "TargetFramework";

            internal bool IsTargetFrameworks(XElement element) => element.Name.LocalName == "TargetFrameworks";

            internal bool IsPackageReference(XElement element) => element.Name.LocalName == "PackageReference";

            internal bool IsVersionElement(XElement element) => element.Name.LocalName == "Version";

            internal (string, string) ReadReference(XElement element)
            {
                int next = 2, exit = -1, target = 0;
                object scratch = null;
                string name = null, attribute = null, version = null;
                (string, string) reference = default;
                while (true)
                {
                    (string, string) result = ((ReferenceStep)StepFlow.At(handleTable, next))(ref next, ref exit, ref target, ref scratch, ref name, ref reference, ref attribute, ref version, element);
                    if (exit == 0)
                    {
                        return result;
                    }
                }
            }

            internal bool HasIdAndVersion((string, string) candidate)
            {
                int next = 14, exit = -1, target = 0;
                (string, string) reference = default;
                while (true)
                {
                    bool result = ((FilterStep)StepFlow.At(handleTable, next))(ref next, ref exit, ref target, ref reference, candidate);
                    if (exit == 0)
                    {
                        return result;
                    }
                }
            }

            /// <summary>A blank Include gives the empty pair (step 3); otherwise step 4 reads the version.</summary>
            private static (string, string) ReadReferenceId(ref int next, ref int exit, ref int target, ref object scratch, ref string name, ref (string, string) reference, ref string attribute, ref string version, XElement element)
            {
                name = element.Attribute("Include")?.Value?.Trim();
                next = (string.IsNullOrWhiteSpace(name) ? 0 : 1) * 1 + 3;
                return default;
            }

            /// <summary>The Version attribute wins over a Version child element; a blank one gives step 5.</summary>
            private static (string, string) ReadReferenceVersion(ref int next, ref int exit, ref int target, ref object scratch, ref string name, ref (string, string) reference, ref string attribute, ref string version, XElement element)
            {
                attribute = element.Attribute("Version")?.Value;
                version = (attribute ?? element.Elements().FirstOrDefault(FilterElement ?? (FilterElement = Instance.IsVersionElement))?.Value)?.Trim();
                next = (string.IsNullOrWhiteSpace(version) ? 0 : 1) * 1 + 5;
                return default;
            }
        }
    }
}
