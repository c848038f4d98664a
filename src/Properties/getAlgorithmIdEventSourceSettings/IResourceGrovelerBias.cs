/*
 * Resolves a project's NuGet package references to assembly paths, downloading any package not
 * already present into the global packages folder first. ResolvePackagesAsync parses the project
 * XML, settles on a target framework, reads PackageReference id/version pairs, and for each pair
 * downloads it when IsSignatureAreComObjectsAvailableForCleanup returns false, then asks
 * NamespaceResolveEventArgsDoubleQuote for its assemblies. Packages are handled in turn, and the
 * first one that yields no assemblies ends the run with an exception. The helpers build the
 * lower-cased id/normalized-version folder layout that the installed checks probe, and collect
 * Reference HintPath entries.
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
using ILogger = NuGet.Common.ILogger;
using ProjectModels = GhostWriter.Properties.getSoapOptionsLongTimePattern.GetSubKeyNamesMuiResourceTypeIdStringIntegerIdsSize;

namespace GhostWriter.Properties.getAlgorithmIdEventSourceSettings
{
    internal static partial class IResourceGrovelerBias
    {
        public static async Task<IReadOnlyList<ProjectModels.URLHex>> ResolvePackagesAsync(string projectXml, string targetFramework, string nugetSource, CancellationToken cancellationToken)
        {
            // The same folder is both the download target and the root searched for assemblies, so
            // a package downloaded here can be found by the lookup a few lines later.
            string globalPackages = GetGlobalPackagesFolder();
            XDocument project = XDocument.Parse(projectXml);
            // An explicit targetFramework argument wins over the project file. When neither
            // supplies one, framework stays null and is passed on unchanged.
            string framework = targetFramework ?? GetTargetFramework(project);
            IReadOnlyList<(string, string)> packages = GetPackageReferences(project);
            var resolved = new List<ProjectModels.URLHex>();

            foreach ((string packageId, string version) in packages)
            {
                if (!IsSignatureAreComObjectsAvailableForCleanup(packageId, version, globalPackages))
                {
                    // A download that cannot be parsed or fails returns without throwing, so
                    // control still moves on to the assembly lookup for that package.
                    await DownloadPackageAsync(packageId, version, globalPackages, nugetSource, cancellationToken);
                }

                IReadOnlyList<string> assemblies = NamespaceResolveEventArgsDoubleQuote(packageId, version, globalPackages, framework, out IReadOnlyList<string> searched);
                if (assemblies.Count == 0)
                {
                    // Packages already downloaded in earlier iterations stay on disk. The searched
                    // list goes into the exception so the caller can see which locations were
                    // probed.
                    throw new ProjectModels.NumberLockToBinary(packageId, version, framework, searched);
                }

                resolved.Add(new ProjectModels.URLHex(packageId, version, assemblies));
            }

            return resolved;
        }

        private static async Task DownloadPackageAsync(string packageId, string version, string targetDir, string nugetSource, CancellationToken cancellationToken)
        {
            // This check runs only when a download is actually needed, so a null source is
            // harmless if every package is already present.
            if (nugetSource == null)
                throw new ArgumentNullException(nameof(nugetSource));

            ILogger logger = NullLogger.Instance;

            using SourceCacheContext cache = new SourceCacheContext();

            // A version that is not a single parseable version, such as a range "[1.0,2.0)",
            // quietly skips the download.
            if (!NuGetVersion.TryParse(version, out NuGetVersion packageVersion))
                return;

            SourceRepository repository = Repository.Factory.GetCoreV3(nugetSource);
            PackageIdentity identity = new PackageIdentity(packageId, packageVersion);
            var resource = await repository.GetResourceAsync<DownloadResource>(cancellationToken);
            var context = new PackageDownloadContext(cache);
            // The using declaration keeps the result, and its PackageStream, alive until the
            // method ends, which is after the extraction below has finished reading it through the
            // lambda.
            using var result = await resource.GetDownloadResourceResultAsync(identity, context, globalPackagesFolderBasePath: targetDir, NullLogger.Instance, cancellationToken);

            if (result.Status != DownloadResourceResultStatus.Available)
            {
                Console.WriteLine($"Failed to download {packageId}: {result.Status}");
                return;
            }

            var settings = Settings.LoadDefaultSettings(null);
            // The version folder resolver gives each version its own lower-cased id/version folder,
            // the layout the installed checks probe, so several versions of one package can coexist.
            var resolver = new VersionFolderPathResolver(targetDir);
            // Defaultv3 with XmlDocFileSaveMode.Skip extracts the package without its XML doc
            // files. The client policy from the default NuGet settings governs how package
            // signatures are verified during install.
            var extractionContext = new PackageExtractionContext(
                PackageSaveMode.Defaultv3,
                XmlDocFileSaveMode.Skip,
                ClientPolicyContext.GetClientPolicy(settings, logger),
                logger);

            await PackageExtractor.InstallFromSourceAsync(
                nugetSource,
                identity,
                stream => result.PackageStream.CopyToAsync(stream),
                resolver,
                extractionContext,
                cancellationToken
            );
        }

        private static string GetGlobalPackagesFolder()
        {
            // Default settings are loaded again on each call, and GetInstalledPackageDirectory
            // also calls this every time.
            string globalPackages = SettingsUtility.GetGlobalPackagesFolder(Settings.LoadDefaultSettings(null));
            if (string.IsNullOrWhiteSpace(globalPackages))
            {
                // With no configured folder, this falls back to the conventional per-user
                // location, for example C:\Users\name\.nuget\packages.
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".nuget", "packages");
            }

            return globalPackages;
        }

        private static string GetInstalledPackageDirectory(string packageId, string version)
        {
            string packageDir = Path.Combine(GetGlobalPackagesFolder(), packageId.ToLowerInvariant(), GetVersionFolder(version));
            if (Directory.Exists(packageDir))
            {
                return packageDir;
            }

            // Returns null instead of throwing when the folder is absent.
            return null;
        }

        private static bool IsPackageInstalled(string packagesRoot, string packageId, string version)
        {
            return Directory.Exists(Path.Combine(packagesRoot, packageId.ToLowerInvariant(), GetVersionFolder(version)));
        }

        private static string GetVersionFolder(string version)
        {
            // This folder name must match what the version folder resolver writes. For example,
            // "1.0" normalizes to "1.0.0" and "2.1.0-Beta" becomes "2.1.0-beta". Unparseable text
            // is only lower-cased.
            return NuGetVersion.TryParse(version, out NuGetVersion parsed) ? parsed.ToNormalizedString().ToLowerInvariant() : version.ToLowerInvariant();
        }

        private static string GetTargetFramework(XDocument project)
        {
            // Elements are matched on LocalName alone, so namespaced legacy project files also
            // match. Only the first TargetFramework element counts.
            string framework = project.Descendants().FirstOrDefault(d => d.Name.LocalName == "TargetFramework")?.Value?.Trim();
            if (!string.IsNullOrEmpty(framework))
            {
                return framework;
            }

            string frameworks = project.Descendants().FirstOrDefault(d => d.Name.LocalName == "TargetFrameworks")?.Value;
            if (string.IsNullOrWhiteSpace(frameworks))
            {
                return null;
            }

            // The first listed framework is used, so "net6.0;net48" yields "net6.0".
            string first = frameworks.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                                     .Select(f => f.Trim())
                                     .FirstOrDefault();
            if (string.IsNullOrEmpty(first))
            {
                return null;
            }

            return first;
        }

        private static IReadOnlyList<(string, string)> GetPackageReferences(XDocument project)
        {
            return project.Descendants()
                          .Where(d => d.Name.LocalName == "PackageReference")
                          .Select(reference =>
                          {
                              string id = reference.Attribute("Include")?.Value;
                              if (string.IsNullOrWhiteSpace(id))
                                  return default((string, string));

                              // A Version attribute takes precedence over a nested Version
                              // element.
                              string version = reference.Attribute("Version")?.Value
                                               ?? reference.Elements().FirstOrDefault(d => d.Name.LocalName == "Version")?.Value;
                              if (string.IsNullOrWhiteSpace(version))
                                  return default((string, string));

                              // Entries lacking an id or version become the default (null, null)
                              // tuple, which the following Where drops. Distinct then removes
                              // exact duplicate pairs only, so one id listed with two versions
                              // yields two entries.
                              return (id, version);
                          })
                          .Where(package => package.Item1 != null && package.Item2 != null)
                          .Distinct()
                          .ToList();
        }

        private static IReadOnlyDictionary<string, string> GetReferenceHintPaths(string projectPath, XDocument project, bool requireExisting)
        {
            // projectPath may name either a project file or a directory. It is reduced to its
            // directory only when it is an existing file; otherwise it is used as given, possibly
            // null.
            string projectDirectory = projectPath;
            if (!string.IsNullOrEmpty(projectPath) && File.Exists(projectPath))
            {
                projectDirectory = Path.GetDirectoryName(projectPath);
            }

            var hintPaths = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            foreach (XElement reference in project.Descendants().Where(d => d.Name.LocalName == "Reference").ToList())
            {
                string include = reference.Attribute("Include")?.Value;
                if (string.IsNullOrEmpty(include))
                    continue;

                string name = include.Split(new[] { ',' })[0].Trim();

                XElement hintPath = reference.Elements().FirstOrDefault(d => d.Name.LocalName == "HintPath");
                if (hintPath == null)
                    continue;

                string value = hintPath.Value?.Trim();
                if (string.IsNullOrWhiteSpace(value))
                    continue;

                string fullPath = value;
                if (!Path.IsPathRooted(value))
                {
                    // Without a base directory, a relative hint is dropped when existence is
                    // required and otherwise kept as the relative text.
                    if (projectDirectory == null && requireExisting)
                        continue;

                    if (projectDirectory != null)
                    {
                        // For example, project directory C:\src\App with hint ..\lib\Foo.dll
                        // resolves to C:\src\lib\Foo.dll.
                        fullPath = Path.GetFullPath(Path.Combine(projectDirectory, value));
                    }
                }

                if (requireExisting && !File.Exists(fullPath))
                    continue;

                // Keys compare case-insensitively, so a later reference with the same name
                // overwrites an earlier one.
                hintPaths[name] = fullPath;
            }

            return hintPaths;
        }
    }
}
