/*
 * Reads a project's XML to find its target framework, package references and hint-path references,
 * and turns each package reference into a list of assembly paths. ResolvePackagesAsync drives the
 * flow: it parses the XML and picks a framework. Then, for each distinct id/version pair, it
 * checks the global packages folder and downloads and extracts the package when its folder is
 * missing. Last, it scans the package's lib folders for assemblies. The existence check and the
 * scan both build the package folder as lowercase id plus lowercase normalized version under one
 * packages folder.
 */
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Packaging.Signing;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace GhostWriter
{
    internal static partial class NuGetPackageResolver
    {
        // Maps each referenced item to its hint path, resolved against the project's directory
        private static IReadOnlyDictionary<string, string> GetReferencePaths(string projectPath, XDocument document, bool validatePaths)
        {
            // When projectPath is not an existing file, it is used as the directory itself, so a
            // directory path also works; a null projectPath leaves no base directory.
            string projectDirectory = projectPath;
            if (!string.IsNullOrEmpty(projectPath) && File.Exists(projectPath))
            {
                projectDirectory = Path.GetDirectoryName(projectPath);
            }

            // Keys ignore case, so items named "Foo" and "foo" share one entry, and the later
            // element's path replaces the earlier one.
            Dictionary<string, string> references = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            foreach (XElement element in document.Descendants().Where(IsReferenceElement).ToList())
            {
                string referenceName = GetReferenceName(element);

                XElement hintPathElement = element.Elements().FirstOrDefault(IsHintPathElement);
                if (hintPathElement == null)
                {
                    continue;
                }

                string hintPath = hintPathElement.Value?.Trim();
                if (string.IsNullOrWhiteSpace(hintPath))
                {
                    continue;
                }

                string fullPath = hintPath;
                if (!Path.IsPathRooted(hintPath))
                {
                    // A relative hint path with no base directory is an error only when
                    // validating; otherwise it is stored relative, exactly as written.
                    if (projectDirectory == null && validatePaths)
                    {
                        throw new InvalidOperationException($"Cannot resolve the relative path '{hintPath}' without a project directory.");
                    }

                    if (projectDirectory != null)
                    {
                        fullPath = Path.Combine(projectDirectory, hintPath);
                    }
                }

                // Existence is checked on the resolved path; without validation, a missing file
                // still goes into the map.
                if (validatePaths && !File.Exists(fullPath))
                {
                    throw new FileNotFoundException($"Referenced file '{fullPath}' was not found.", fullPath);
                }

                references[referenceName] = fullPath;
            }

            return references;
        }

        private static string GetTargetFramework(XDocument document)
        {
            // A single TargetFramework wins; only when it is absent or blank is the multi-valued
            // TargetFrameworks read, taking its first entry, e.g. "net6.0;net48" gives "net6.0".
            string targetFramework = document.Descendants().FirstOrDefault(IsTargetFrameworkElement)?.Value?.Trim();
            if (!string.IsNullOrEmpty(targetFramework))
            {
                return targetFramework;
            }

            string targetFrameworks = document.Descendants().FirstOrDefault(IsTargetFrameworksElement)?.Value;
            if (!string.IsNullOrWhiteSpace(targetFrameworks))
            {
                string firstFramework = targetFrameworks
                    .Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(framework => framework.Trim())
                    .FirstOrDefault();

                if (!string.IsNullOrEmpty(firstFramework))
                {
                    return firstFramework;
                }
            }

            return null;
        }

        private static IReadOnlyList<(string Id, string Version)> GetPackageReferences(XDocument document)
        {
            // Entries lacking an id or version are dropped, and Distinct compares the tuples by
            // value, so a repeated reference with the same id and version is resolved once.
            return document.Descendants()
                .Where(IsPackageReferenceElement)
                .Select(ReadPackageReference)
                .Where(reference => reference.Item1 != null && reference.Item2 != null)
                .Distinct()
                .ToList();
        }

        private static string GetGlobalPackagesFolder()
        {
            // Uses the packages folder configured in the default NuGet settings, falling back to
            // GetDefaultPackagesFolder when that setting is blank.
            string packagesFolder = SettingsUtility.GetGlobalPackagesFolder(Settings.LoadDefaultSettings(null));
            if (!string.IsNullOrWhiteSpace(packagesFolder))
            {
                return packagesFolder;
            }

            return GetDefaultPackagesFolder();
        }

        private static string GetInstalledPackageDirectory(string id, string version)
        {
            // Gives null rather than a path when the package has no folder under the global
            // packages folder.
            string packageDirectory = Path.Combine(GetGlobalPackagesFolder(), id.ToLowerInvariant(), GetVersionFolderName(version));
            if (Directory.Exists(packageDirectory))
            {
                return packageDirectory;
            }

            return null;
        }

        private static bool IsPackageInstalled(string id, string version, string packagesFolder)
        {
            return Directory.Exists(Path.Combine(packagesFolder, id.ToLowerInvariant(), GetVersionFolderName(version)));
        }

        private static string GetVersionFolderName(string version)
        {
            // A parseable version is normalized before lowercasing, e.g. "1.0" becomes "1.0.0" and
            // "2.1.0-Beta" becomes "2.1.0-beta"; an unparseable version is only lowercased.
            return NuGetVersion.TryParse(version, out NuGetVersion parsed) ? parsed.ToNormalizedString().ToLowerInvariant() : version.ToLowerInvariant();
        }

        /// <summary>
        /// Framework-specific directories are searched before every lib subfolder, and the first
        /// folder that holds assemblies gives the result, so other frameworks' copies are not
        /// collected beside them. An absent package directory gives empty results rather than an
        /// error.
        /// </summary>
        private static IReadOnlyList<string> GetPackageAssemblies(string id, string version, string packagesFolder, string targetFramework, out IReadOnlyList<string> searchedDirectories)
        {
            string packageDirectory = Path.Combine(packagesFolder, id.ToLowerInvariant(), GetVersionFolderName(version));
            List<string> assemblies = new List<string>();
            List<string> candidateDirectories = new List<string>();

            if (!Directory.Exists(packageDirectory))
            {
                searchedDirectories = Array.Empty<string>();
                return Array.Empty<string>();
            }

            if (!string.IsNullOrEmpty(targetFramework))
            {
                // Framework-specific folders go first, so they are scanned before any generic lib
                // subfolder.
                candidateDirectories.AddRange(GetFrameworkDirectories(packageDirectory, targetFramework));
            }

            string libraryDirectory = GetLibraryDirectory(packageDirectory);
            if (libraryDirectory != null && Directory.Exists(libraryDirectory))
            {
                // After those, every lib subfolder is a candidate, in the order the file system
                // returns them.
                candidateDirectories.AddRange(Directory.GetDirectories(libraryDirectory));
            }

            List<string> visitedDirectories = new List<string>();
            // Distinct stops a framework folder that is also a lib subfolder from being scanned
            // twice.
            foreach (string directory in candidateDirectories.Distinct())
            {
                if (!Directory.Exists(directory))
                {
                    continue;
                }

                // Only folders that exist and were scanned are reported back, so a failure message
                // lists exactly where the scan looked.
                visitedDirectories.Add(directory);
                assemblies.AddRange(GetAssemblyFiles(directory));
                if (assemblies.Count > 0)
                {
                    break;
                }
            }

            searchedDirectories = visitedDirectories.Distinct().ToArray();
            return assemblies.Distinct().ToArray();
        }

        private static async Task DownloadPackageAsync(string id, string version, string packagesFolder, string source, CancellationToken cancellationToken)
        {
            // The package is fetched from this one feed, so a null source is rejected before any
            // settings or network work.
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            ILogger logger = NullLogger.Instance;
            SourceCacheContext cacheContext = new SourceCacheContext();

            // Unlike the folder-name code, downloading needs a version that parses; an invalid
            // string throws here.
            if (!NuGetVersion.TryParse(version, out NuGetVersion packageVersion))
            {
                throw new ArgumentException($"Invalid version '{version}' for package '{id}'.", nameof(version));
            }

            IEnumerable<Lazy<INuGetResourceProvider>> providers = Repository.Provider.GetCoreV3();
            SourceRepository repository = new SourceRepository(new PackageSource(source), providers);
            PackageIdentity identity = new PackageIdentity(id, packageVersion);

            DownloadResource downloadResource = await repository.GetResourceAsync<DownloadResource>(cancellationToken);
            PackageDownloadContext downloadContext = new PackageDownloadContext(cacheContext);

            // The download result is disposed when this block ends, so the stream copy in the
            // extraction call must finish inside it.
            using (DownloadResourceResult downloadResult = await downloadResource.GetDownloadResourceResultAsync(identity, downloadContext, packagesFolder, logger, cancellationToken))
            {
                // Any status other than Available becomes an exception that names the status.
                if (downloadResult.Status != DownloadResourceResultStatus.Available)
                {
                    throw new InvalidOperationException($"Package '{id}' {version} could not be downloaded from '{source}': {downloadResult.Status}.");
                }

                ISettings settings = Settings.LoadDefaultSettings(null);
                VersionFolderPathResolver pathResolver = new VersionFolderPathResolver(packagesFolder);
                // Uses the v3 save layout and skips XML doc files; the client policy from the
                // default settings is passed to extraction.
                PackageExtractionContext extractionContext = new PackageExtractionContext(
                    PackageSaveMode.Defaultv3,
                    XmlDocFileSaveMode.Skip,
                    ClientPolicyContext.GetClientPolicy(settings, logger),
                    logger);

                // Extracts into the version-folder layout under packagesFolder by copying the
                // downloaded package stream.
                await PackageExtractor.InstallFromSourceAsync(
                    source,
                    identity,
                    stream => downloadResult.PackageStream.CopyToAsync(stream),
                    pathResolver,
                    extractionContext,
                    cancellationToken,
                    default(Guid));
            }
        }

        private static async Task<IReadOnlyList<ObservedResWriterData>> ResolvePackagesAsync(string projectXml, string targetFramework, string source, CancellationToken cancellationToken)
        {
            string packagesFolder = GetGlobalPackagesFolder();
            XDocument document = XDocument.Parse(projectXml);
            // An explicit targetFramework overrides the project's own; when both are missing,
            // framework is null and only the lib subfolders are scanned.
            string framework = targetFramework ?? GetTargetFramework(document);
            IReadOnlyList<(string Id, string Version)> packageReferences = GetPackageReferences(document);

            List<ObservedResWriterData> resolvedPackages = new List<ObservedResWriterData>();

            foreach ((string Id, string Version) packageReference in packageReferences)
            {
                string id = packageReference.Id;
                string version = packageReference.Version;

                // Only a missing folder triggers a download, so an existing folder is used without
                // contacting the source.
                if (!IsPackageInstalled(id, version, packagesFolder))
                {
                    await DownloadPackageAsync(id, version, packagesFolder, source, cancellationToken);
                }

                IReadOnlyList<string> assemblies = GetPackageAssemblies(id, version, packagesFolder, framework, out IReadOnlyList<string> searchedDirectories);
                // A package with no assemblies in any searched folder throws, ending the whole
                // call and discarding the packages already resolved.
                if (assemblies.Count == 0)
                {
                    throw new PackageErrors.NoCompatibleAssembliesException(id, version, framework, searchedDirectories);
                }

                // Results keep the order of the package references in the project XML.
                resolvedPackages.Add(new ObservedResWriterData(id, version, assemblies));
            }

            return resolvedPackages;
        }
    }
}
