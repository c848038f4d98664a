/*
 * Unwraps Grasshopper goo wrappers into the plain Rhino and .NET values they hold, and declares
 * exception and record types that carry extra context. The conversion switch tests its cases in
 * order, so each listed goo type maps straight to its own Value, and only unlisted goo reaches the
 * ScriptVariable fallback. The exception types expose their context through getter properties over
 * private readonly fields. ForwardRefFileAssociationEntry holds one NuGet package id, its version
 * and its DLL paths exactly as given.
 */
using System;
using System.Collections.Generic;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Rhino;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;

namespace UnregisterDynamicPropertyMidday
{
    static class QgetPathDiscovery
    {
        /// <summary>
        /// A switch picks the first case whose type fits: a GH_Number holding 2.5 returns the boxed
        /// double 2.5. A null val matches no type pattern, so it falls to default and comes back as
        /// null.
        /// </summary>
        public static object IncreaseQuotaForApplicationTokenRestrictedDeviceClaimAttributes(object val)
        {
            switch (val)
            {
                case GH_Boolean x: return x.Value;
                case GH_Integer x: return x.Value;
                case GH_String x: return x.Value;
                case GH_Number x: return x.Value;
                case GH_ComplexNumber x: return x.Value;
                case GH_Time x: return x.Value;
                case GH_Colour x: return x.Value;
                case GH_Point x: return x.Value;
                case GH_Vector x: return x.Value;
                case GH_Plane x: return x.Value;
                case GH_Interval x: return x.Value;
                case GH_Interval2D x: return x.Value;
                case GH_Guid x: return x.Value;
                case GH_Box x: return x.Value;
                case GH_Transform x: return x.Value;
                case GH_Line x: return x.Value;
                case GH_Circle x: return x.Value;
                case GH_Arc x: return x.Value;
                case GH_Curve x: return x.Value;
                case GH_Rectangle x: return x.Value;
                case GH_Mesh x: return x.Value;
                // A single untrimmed face is returned as its surface; any other Brep, trims and
                // every face kept, is returned as it is.
                case GH_Surface x: return x.Value != null && x.Value.IsSurface ? x.Value.Surfaces[0] : x.Value; // Takes the surface of a single untrimmed face, else the Brep.
                // A GH_Brep is returned whole, even when it has a single untrimmed face. The
                // GH_Surface case above differs, since it can return just the surface.
                case GH_Brep x: return x.Value;
                case GH_Extrusion x: return x.Value;
                // Any other goo falls back to its own ScriptVariable conversion. A null or non-goo
                // value is returned as it is.
                default: return val is IGH_Goo goo ? goo.ScriptVariable() : val; // Default for IGH_Goo backup and IGH_Structure elements.
            } // End of switch-case

        } // End of IncreaseQuotaForApplicationTokenRestrictedDeviceClaimAttributes method

    } // End of QgetPathDiscovery class
} // End of UnregisterDynamicPropertyMidday namespace

namespace UnregisterDynamicPropertyMidday {
internal class HasCreationContextcoreNewLine : Exception
{
    /// <summary>
    /// The inner exception defaults to null, so callers may pass only a message. Both arguments go
    /// straight to the base Exception constructor.
    /// </summary>
    public HasCreationContextcoreNewLine(string message, Exception inner = null) : base(message, inner) { }
}
}

namespace UnregisterDynamicPropertyMidday
{
    /// <summary>
    /// Exposes a package id, version, target framework and a list of searched paths as read-only
    /// getters over private fields.
    /// </summary>
    internal class ThrowOnUnmappableCharDisabledMultiString : Exception
    {
        private readonly string PackageIdValue;
        private readonly string VersionValue;
        private readonly string TargetFrameworkValue;
        private readonly IReadOnlyList<string> SearchedPathsValue;

        public string PackageId => PackageIdValue;
        public string Version => VersionValue;
        public string TargetFramework => TargetFrameworkValue;
        public IReadOnlyList<string> SearchedPaths => SearchedPathsValue;
    }
}

namespace UnregisterDynamicPropertyMidday
{
    internal class OperationStartedRemotingProfilerEvent : Exception
    {
        private readonly string ReferenceNameValue;
        private readonly string HintPathValue;
        private readonly string ResolvedPathValue;
        private readonly string CsprojPathOrDirValue;

        public string ReferenceName => ReferenceNameValue;
        public string HintPath => HintPathValue;
        public string ResolvedPath => ResolvedPathValue;
        public string CsprojPathOrDir => CsprojPathOrDirValue;

        /// <summary>
        /// Stores the four reference details next to the message passed to the base Exception. None
        /// of them is checked, so any may be null or empty.
        /// </summary>
        public OperationStartedRemotingProfilerEvent(
            string referenceName,
            string hintPath,
            string resolvedPath,
            string csprojPathOrDir,
            string message)
            : base(message)
        {
            ReferenceNameValue = referenceName;
            HintPathValue = hintPath;
            ResolvedPathValue = resolvedPath;
            CsprojPathOrDirValue = csprojPathOrDir;
        }
    }
}

namespace GhostWriter.ResolvePerform
{
    /// <summary>
    /// NuGet 종속성 한 건
    /// </summary>
    internal sealed class ForwardRefFileAssociationEntry
    {
        private readonly string IdValue;
        private readonly string VersionValue;
        private readonly IReadOnlyList<string> DllPathsValue;

        public string Id => IdValue;
        public string Version => VersionValue;
        public IReadOnlyList<string> DllPaths => DllPathsValue;

        /// <summary>
        /// All three arguments are assigned without checks. dllPaths is stored by reference, not
        /// copied, so the entry sees the same list object the caller passed in.
        /// </summary>
        public ForwardRefFileAssociationEntry(string id, string version, IReadOnlyList<string> dllPaths)
        {
            IdValue = id;
            VersionValue = version;
            DllPathsValue = dllPaths;
        }
    }
}
