/*
 * Reads project XML, collects its PackageReference items, and downloads and extracts any package
 * whose lowercased id/version folder is missing under the global packages root. For each package
 * it then picks the .dll files of a single lib subfolder. RestoreAsync runs these steps for each
 * reference in turn and throws on the first package that yields no assemblies. ResolveHintPaths
 * separately maps Reference items to absolute hint paths, and GetInstalledPackageDirectory looks a
 * package folder up. Every package path uses the same layout: packages root, lowercased id, then
 * normalized lowercased version.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Packaging.Signing;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;

namespace Kerf.Scripting
{
    /// <summary>
    /// Restores package references declared in a project file and locates their assemblies.
    /// </summary>
    internal static class PackageReferenceResolver
    {
        /// <summary>
        /// Restores every package reference of the project and returns the assemblies found for each package.
        /// </summary>
        public static async Task<IReadOnlyList<PackageAssemblies>> RestoreAsync(
            string projectXml,
            string? targetFramework,
            string? source,
            CancellationToken cancellationToken)
        {
            // Computed once so that the install check, the download target and the assembly search
            // all use the same root.
            var packagesRoot = GetPackagesRoot();
            var document = XDocument.Parse(projectXml);
            // An explicit target framework overrides the project's own. A null result is allowed,
            // in which case ResolveAssemblies skips the exact-framework folder.
            var framework = targetFramework ?? GetTargetFramework(document);
            var references = GetPackageReferences(document);
            var results = new List<PackageAssemblies>();
            foreach (var (id, version) in references)
            {
                // An existing version folder counts as installed without its contents being
                // inspected, so only missing packages hit the network.
                if (!IsPackageInstalled(id, version, packagesRoot))
                {
                    await EnsurePackageAsync(id, version, packagesRoot, source, cancellationToken);
                }

                var assemblies = ResolveAssemblies(id, version, packagesRoot, framework, out var searched);
                if (assemblies.Count == 0)
                {
                    // Results gathered for earlier packages are discarded when this throws. The
                    // searched folders are passed along to describe where the assemblies were
                    // looked for.
                    throw new PackageAssembliesNotFoundException(id, version, framework, searched);
                }

                results.Add(new PackageAssemblies(id, version, assemblies));
            }

            return results;
        }

        /// <summary>
        /// Maps referenced assembly names to the full paths given by their hint paths.
        /// </summary>
        public static IReadOnlyDictionary<string, string> ResolveHintPaths(string? projectPath, XDocument document, bool strict)
        {
            // When projectPath is not an existing file, it is used as the base directory itself,
            // so a folder path works too. An empty string stays empty rather than null.
            var baseDirectory = projectPath;
            if (!string.IsNullOrEmpty(projectPath) && File.Exists(projectPath))
            {
                baseDirectory = Path.GetDirectoryName(projectPath);
            }

            // Keys compare case-insensitively, so two Reference items whose names differ only in
            // case share one entry, and the later one wins.
            var hintPaths = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            // Matching on LocalName ignores the XML namespace, so namespaced legacy projects and
            // SDK-style projects are both handled.
            foreach (var reference in document.Descendants().Where(element => element.Name.LocalName == "Reference").ToList())
            {
                var name = reference.Attribute("Include")?.Value;
                if (string.IsNullOrWhiteSpace(name))
                {
                    continue;
                }

                var hintElement = reference.Elements().FirstOrDefault(child => child.Name.LocalName == "HintPath");
                if (hintElement == null)
                {
                    continue;
                }

                var hint = hintElement.Value?.Trim();
                if (string.IsNullOrWhiteSpace(hint))
                {
                    continue;
                }

                var fullPath = hint;
                // Relative hints are resolved against the base directory. With an empty base,
                // Path.Combine returns the hint unchanged and GetFullPath resolves it against the
                // current directory.
                if (!Path.IsPathRooted(hint))
                {
                    // Only a null base is an error, and only in strict mode. Otherwise the
                    // relative hint is stored as written.
                    if (baseDirectory == null && strict)
                    {
                        throw new InvalidOperationException($"Cannot resolve the relative hint path '{hint}' of '{name}' without a project path.");
                    }

                    if (baseDirectory != null)
                    {
                        fullPath = Path.GetFullPath(Path.Combine(baseDirectory, hint));
                    }
                }

                // File existence is checked only in strict mode. Non-strict callers may receive
                // paths that do not exist.
                if (strict && !File.Exists(fullPath))
                {
                    throw new FileNotFoundException($"Hint path of '{name}' was not found: {fullPath}", fullPath);
                }

                hintPaths[name] = fullPath;
            }

            return hintPaths;
        }

        /// <summary>
        /// Returns the installed folder of a package, or null when it is not installed.
        /// </summary>
        public static string? GetInstalledPackageDirectory(string id, string version)
        {
            // Example: id "My.Pkg" with version "1.0" gives root/my.pkg/1.0.0, the same folder
            // that IsPackageInstalled checks.
            var directory = Path.Combine(GetPackagesRoot(), id.ToLowerInvariant(), GetVersionFolder(version));
            if (Directory.Exists(directory))
            {
                return directory;
            }

            return null;
        }

        private static string GetPackagesRoot()
        {
            // The user-profile .nuget/packages folder is used when the NuGet settings give no
            // folder.
            var fallback = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.UserProfile),
                ".nuget",
                "packages");
            try
            {
                // Any exception while loading settings is swallowed, as is a blank result, and the
                // fallback is used instead.
                var folder = SettingsUtility.GetGlobalPackagesFolder(Settings.LoadDefaultSettings(null));
                if (!string.IsNullOrWhiteSpace(folder))
                {
                    return folder;
                }
            }
            catch (Exception)
            {
            }

            return fallback;
        }

        private static string? GetTargetFramework(XDocument document)
        {
            // The first TargetFramework element wins. The plural form is consulted only when the
            // singular one is missing or blank.
            var framework = document.Descendants()
                .FirstOrDefault(element => element.Name.LocalName == "TargetFramework")?.Value?.Trim();
            if (!string.IsNullOrEmpty(framework))
            {
                return framework;
            }

            var frameworks = document.Descendants()
                .FirstOrDefault(element => element.Name.LocalName == "TargetFrameworks")?.Value;
            if (string.IsNullOrWhiteSpace(frameworks))
            {
                return null;
            }

            // Example: "net8.0; netstandard2.0" splits, trims and yields "net8.0". Empty segments
            // such as ";;" are dropped first.
            var first = frameworks
                .Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(part => part.Trim())
                .FirstOrDefault();
            if (!string.IsNullOrEmpty(first))
            {
                return first;
            }

            return null;
        }

        private static IReadOnlyList<(string Id, string Version)> GetPackageReferences(XDocument document)
        {
            return document.Descendants()
                .Where(element => element.Name.LocalName == "PackageReference")
                .Select<XElement, (string Id, string Version)>(element =>
                {
                    // Items without an id or version return the default tuple, whose null fields
                    // are filtered out below.
                    var id = element.Attribute("Include")?.Value?.Trim();
                    if (string.IsNullOrWhiteSpace(id))
                    {
                        return default;
                    }

                    var versionAttribute = element.Attribute("Version")?.Value;
                    // A Version attribute takes precedence over a child Version element even when
                    // it is blank, in which case the reference is dropped.
                    var version = (versionAttribute
                        ?? element.Elements().FirstOrDefault(child => child.Name.LocalName == "Version")?.Value)?.Trim();
                    if (string.IsNullOrWhiteSpace(version))
                    {
                        return default;
                    }

                    return (id, version);
                })
                .Where(reference => reference.Id != null && reference.Version != null)
                .Distinct()
                .ToList();
        }

        private static bool IsPackageInstalled(string id, string version, string packagesRoot)
        {
            return Directory.Exists(Path.Combine(packagesRoot, id.ToLowerInvariant(), GetVersionFolder(version)));
        }

        private static string GetVersionFolder(string version)
        {
            // Parsing normalizes the version, so "1.0" becomes "1.0.0". Strings that do not parse
            // as an exact version, such as ranges, fall back to the raw lowercased text.
            return NuGetVersion.TryParse(version, out var parsed)
                ? parsed.ToNormalizedString().ToLowerInvariant()
                : version.ToLowerInvariant();
        }

        private static IReadOnlyList<string> ResolveAssemblies(
            string id,
            string version,
            string packagesRoot,
            string? targetFramework,
            out IReadOnlyList<string> searchedDirectories)
        {
            var packageDirectory = Path.Combine(packagesRoot, id.ToLowerInvariant(), GetVersionFolder(version));
            var assemblies = new List<string>();
            var candidates = new List<string>();
            // A missing package folder yields no assemblies and no searched folders, which makes
            // RestoreAsync throw.
            if (!Directory.Exists(packageDirectory))
            {
                searchedDirectories = Array.Empty<string>();
                return Array.Empty<string>();
            }

            var libDirectory = Path.Combine(packageDirectory, "lib");
            if (!string.IsNullOrEmpty(targetFramework))
            {
                // The exact framework folder, for example lib/net8.0, is placed first so it is
                // tried before any other subfolder.
                candidates.Add(Path.Combine(libDirectory, targetFramework));
            }

            if (Directory.Exists(libDirectory))
            {
                // Other lib subfolders follow in whatever order the file system returns them. That
                // order decides the fallback framework when there is no exact match.
                candidates.AddRange(Directory.GetDirectories(libDirectory));
            }

            var searched = new List<string>();
            // Distinct drops the exact target-framework folder when the lib scan lists it again,
            // so it is searched once but stays first. The first folder that holds .dll files gives
            // the result, so frameworks are not mixed and the exact folder wins when it has any.
            foreach (var directory in candidates.Distinct())
            {
                if (Directory.Exists(directory))
                {
                    assemblies.AddRange(Directory.GetFiles(directory, "*.dll"));
                }

                // Each tried folder is recorded, including an exact-framework folder that does not
                // exist, so the error can list everything checked.
                searched.Add(directory);
                if (assemblies.Count > 0)
                {
                    break;
                }
            }

            searchedDirectories = searched.Distinct().ToArray();
            return assemblies.Distinct().ToArray();
        }

        private static async Task EnsurePackageAsync(
            string id,
            string version,
            string packagesRoot,
            string? source,
            CancellationToken cancellationToken)
        {
            // Without an explicit source, the public nuget.org v3 feed is used.
            source ??= "https://api.nuget.org/v3/index.json";
            var logger = NullLogger.Instance;
            var cache = new SourceCacheContext();
            // Only an exact version is accepted. Ranges and malformed strings are rejected here,
            // before any network request.
            if (!NuGetVersion.TryParse(version, out var packageVersion))
            {
                throw new InvalidOperationException($"Package '{id}' has an invalid version '{version}'.");
            }

            var providers = Repository.Provider.GetCoreV3();
            var repository = new SourceRepository(new PackageSource(source), providers);
            var identity = new PackageIdentity(id, packageVersion);
            var downloadResource = await repository.GetResourceAsync<DownloadResource>(cancellationToken);
            var downloadContext = new PackageDownloadContext(cache);
            // The download result is disposed at the end of the method, after extraction has read
            // its package stream.
            using var result = await downloadResource.GetDownloadResourceResultAsync(
                identity,
                downloadContext,
                packagesRoot,
                logger,
                cancellationToken);
            // Any status other than Available, such as a package not found on the source, aborts
            // the restore.
            if (result.Status != DownloadResourceResultStatus.Available)
            {
                throw new InvalidOperationException($"Package '{id}' {version} could not be downloaded: {result.Status}.");
            }

            var settings = Settings.LoadDefaultSettings(null);
            // The version folder resolver gives the lowercased id/version folders checked above.
            var pathResolver = new VersionFolderPathResolver(packagesRoot);
            // Uses the v3 save mode, skips XML documentation files, and takes the
            // signature-verification policy from the default NuGet settings.
            var extractionContext = new PackageExtractionContext(
                PackageSaveMode.Defaultv3,
                XmlDocFileSaveMode.Skip,
                ClientPolicyContext.GetClientPolicy(settings, logger),
                logger);
            // Copies the downloaded stream into the version folder layout. Once extracted, the
            // package is visible to ResolveAssemblies and to later IsPackageInstalled checks.
            await PackageExtractor.InstallFromSourceAsync(
                source,
                identity,
                stream => result.PackageStream.CopyToAsync(stream),
                pathResolver,
                extractionContext,
                cancellationToken);
        }
    }
}
