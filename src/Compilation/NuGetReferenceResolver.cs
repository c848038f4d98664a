/*
 * Turns the package references in a project file's XML into resolved assembly lists, trying to
 * fetch any package not yet present in the global packages folder. ResolvePackagesAsync parses the
 * XML, picks a target framework, and gathers distinct id/version pairs. For each pair it checks
 * for a lowercase id/version folder, calls DownloadPackageAsync if that folder is absent, then
 * asks GetPackageAssemblies for the framework's assemblies. IsPackageInstalled and
 * GetInstalledPackageDirectory both build that folder path through GetVersionFolder, so both match
 * the layout the extractor writes.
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

namespace GhostWriter.Compilation
{
    internal static partial class NuGetReferenceResolver
    {
        private static async Task<IReadOnlyList<ResolvedPackage>> ResolvePackagesAsync(string projectXml, string targetFramework, string packageSource, CancellationToken cancellationToken)
        {
            string packagesRoot = GetGlobalPackagesFolder();
            XDocument doc = XDocument.Parse(projectXml);
            // An explicit framework argument wins; otherwise it is read from the project, and may
            // still be null when the project names none.
            string framework = targetFramework ?? GetTargetFramework(doc);
            IReadOnlyList<(string Id, string Version)> references = GetPackageReferences(doc);
            List<ResolvedPackage> resolved = new List<ResolvedPackage>();
            foreach ((string id, string version) in references)
            {
                if (!IsPackageInstalled(id, version, packagesRoot))
                {
                    await DownloadPackageAsync(id, version, packagesRoot, packageSource, cancellationToken);
                }
                IReadOnlyList<string> assemblies = GetPackageAssemblies(id, version, packagesRoot, framework, out IReadOnlyList<string> probedDirectories);
                if (assemblies.Count == 0)
                {
                    // A package with no usable assemblies is fatal; the exception lists the
                    // directories that were probed.
                    throw new PackageResolutionException(id, version, framework, probedDirectories);
                }
                resolved.Add(new ResolvedPackage(id, version, assemblies));
            }
            return resolved;
        }

        private static async Task DownloadPackageAsync(string packageId, string version, string packagesRoot, string packageSource, CancellationToken cancellationToken)
        {
            ILogger logger = NullLogger.Instance;
            SourceCacheContext cacheContext = new SourceCacheContext();
            // With no source nothing is fetched, and the caller goes on to probe the folder
            // anyway, ending in the exception above if it is empty.
            if (packageSource == null)
            {
                return;
            }
            // Floating or range versions such as "1.*" do not parse here, so they are never
            // downloaded.
            if (!NuGetVersion.TryParse(version, out NuGetVersion nuGetVersion))
            {
                return;
            }
            IEnumerable<Lazy<INuGetResourceProvider>> providers = Repository.Provider.GetCoreV3();
            SourceRepository repository = new SourceRepository(new PackageSource(packageSource), providers);
            PackageIdentity identity = new PackageIdentity(packageId, nuGetVersion);
            DownloadResource downloadResource = await repository.GetResourceAsync<DownloadResource>(cancellationToken);
            using (DownloadResourceResult downloadResult = await downloadResource.GetDownloadResourceResultAsync(identity, new PackageDownloadContext(cacheContext), packagesRoot, logger, cancellationToken))
            {
                // Only an available result is extracted; any other status is dropped silently.
                if (downloadResult.Status == DownloadResourceResultStatus.Available)
                {
                    ISettings settings = Settings.LoadDefaultSettings(null);
                    VersionFolderPathResolver pathResolver = new VersionFolderPathResolver(packagesRoot);
                    // Skipping XML doc files keeps only the package contents; the client policy
                    // loaded from default settings governs signature checks during extraction.
                    PackageExtractionContext extractionContext = new PackageExtractionContext(PackageSaveMode.Defaultv3, XmlDocFileSaveMode.Skip, ClientPolicyContext.GetClientPolicy(settings, logger), logger);
                    // Extraction copies the downloaded stream into the versioned folder given by
                    // pathResolver, the same id/version layout IsPackageInstalled later tests.
                    await PackageExtractor.InstallFromSourceAsync(packageSource, identity, stream => downloadResult.PackageStream.CopyToAsync(stream), pathResolver, extractionContext, cancellationToken);
                }
            }
        }

        private static string GetTargetFramework(XDocument doc)
        {
            // Matching on local name lets namespaced project XML work too; a single
            // TargetFramework takes priority over the TargetFrameworks list.
            string targetFramework = doc.Descendants().FirstOrDefault(e => e.Name.LocalName == "TargetFramework")?.Value?.Trim();
            if (!string.IsNullOrEmpty(targetFramework))
            {
                return targetFramework;
            }
            string targetFrameworks = doc.Descendants().FirstOrDefault(e => e.Name.LocalName == "TargetFrameworks")?.Value;
            if (string.IsNullOrWhiteSpace(targetFrameworks))
            {
                return null;
            }
            // For "net8.0; netstandard2.0" this yields "net8.0"; empty segments from stray
            // semicolons are dropped first.
            string firstFramework = targetFrameworks.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).FirstOrDefault();
            if (string.IsNullOrEmpty(firstFramework))
            {
                return null;
            }
            return firstFramework;
        }

        private static IReadOnlyList<(string Id, string Version)> GetPackageReferences(XDocument doc)
        {
            return doc.Descendants()
                .Where(e => e.Name.LocalName == "PackageReference")
                .Select(e =>
                {
                    string id = (string)e.Attribute("Include");
                    if (id == null)
                    {
                        // A default tuple marks the element for removal by the null filter that
                        // follows.
                        return default((string, string));
                    }
                    // A Version attribute takes precedence over a nested Version element.
                    string version = (string)e.Attribute("Version") ?? e.Elements().FirstOrDefault(v => v.Name.LocalName == "Version")?.Value;
                    if (version == null)
                    {
                        return default((string, string));
                    }
                    return (id, version);
                })
                .Where(r => r.Item1 != null && r.Item2 != null)
                .Distinct()
                .ToList();
        }

        private static bool IsPackageInstalled(string packageId, string version, string packagesRoot)
        {
            return Directory.Exists(Path.Combine(packagesRoot, packageId.ToLowerInvariant(), GetVersionFolder(version)));
        }

        private static string GetVersionFolder(string version)
        {
            // Parsed versions are normalized, so "1.0" becomes "1.0.0" and "2.0.0-Beta" becomes
            // "2.0.0-beta"; unparseable text is only lowercased.
            return NuGetVersion.TryParse(version, out NuGetVersion parsed) ? parsed.ToNormalizedString().ToLowerInvariant() : version.ToLowerInvariant();
        }

        private static string GetInstalledPackageDirectory(string packageId, string version)
        {
            // This looks in the global packages folder itself rather than a caller-supplied root,
            // returning null when the folder is missing.
            string packageDirectory = Path.Combine(GetGlobalPackagesFolder(), packageId.ToLowerInvariant(), GetVersionFolder(version));
            if (Directory.Exists(packageDirectory))
            {
                return packageDirectory;
            }
            return null;
        }
    }
}
