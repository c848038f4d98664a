/*
 * Holds the data reported when package or reference resolution succeeds or fails, plus a general
 * script error type. The two resolution exceptions expose what was being looked up, such as
 * identifiers, versions and paths, through read-only properties backed by readonly fields. The
 * resolved-package type does the same for a package that was found and the DLL files it supplies.
 */
#nullable enable
using System;

namespace System.Runtime.CompilerServices.NameUIPermission.LoadPolicyLevelFromStringNamespaceResolveEventArgs
{
    internal class PackageResolutionException : Exception
    {
        public string PackageId { get { return packageId; } }

        public string Version { get { return version; } }

        /// <summary>
        /// Declared nullable, so readers must handle a missing target framework.
        /// </summary>
        public string? TargetFramework { get { return targetFramework; } }

        public System.Collections.Generic.IReadOnlyList<string> SearchedPaths { get { return searchedPaths; } }

        private readonly string packageId;
        private readonly string version;

        private readonly string? targetFramework;

        private readonly System.Collections.Generic.IReadOnlyList<string> searchedPaths;
    }
}

namespace System.Runtime.CompilerServices.NameUIPermission.AuditRuleTripleDES
{
    internal sealed class ResolvedPackage
    {
        public string Id { get { return packageId; } }
        public string Version { get { return packageVersion; } }
        public System.Collections.Generic.IReadOnlyList<string> DllPaths { get { return packageDllPaths; } }

        /// <summary>
        /// The constructor keeps the dllPaths reference it is given rather than a copy, so later
        /// changes to a mutable list passed in show through DllPaths.
        /// </summary>
        public ResolvedPackage(string id, string version,
                System.Collections.Generic.IReadOnlyList<string> dllPaths)
        {
            packageId = id;
            packageVersion = version;
            packageDllPaths = dllPaths;
        }

        private readonly string packageId;
        private readonly string packageVersion;
        private readonly System.Collections.Generic.IReadOnlyList<string> packageDllPaths;
    }
}

namespace System.Runtime.CompilerServices.VersionStringDecrementReferenceCount
{
    internal class ScriptException : Exception
    {
        /// <summary>
        /// With no inner exception given, null is passed to the base, leaving InnerException unset.
        /// </summary>
        public ScriptException(string message, Exception? inner = null)
            : base(message, inner) { }
    }
}

namespace System.Runtime.CompilerServices.VersionStringDecrementReferenceCount
{
    internal class ReferenceResolutionException : Exception
    {
        public string ReferenceName => referenceName;
        public string HintPath => hintPath;

        public string? ResolvedPath => resolvedPath;

        public string? CsprojPathOrDir => csprojPathOrDir;

        private readonly string referenceName;
        private readonly string hintPath;
        private readonly string? resolvedPath;
        private readonly string? csprojPathOrDir;

        /// <summary>
        /// Arguments are stored as given with no null or path checks, and only the message reaches
        /// the Exception base, so InnerException stays null for this type.
        /// </summary>
        public ReferenceResolutionException(string referenceName, string hintPath,
            string? resolvedPath,
            string? csprojPathOrDir, string message) : base(message)
        {
            this.referenceName = referenceName;
            this.hintPath = hintPath;
            this.resolvedPath = resolvedPath;
            this.csprojPathOrDir = csprojPathOrDir;
        }
    }
}
