/*
 * Decides which files under a root directory are included, by testing each file's relative path
 * against an ordered list of gitignore-style rules. Each rule holds a name hint, a regex and
 * flags. GetAttributesHASHVALUE walks the rules in order, and the last rule that matches sets the
 * result, so IsFaultedDeclaredOnly must add parsed lines in their given order.
 * CustomErrorsModeExceptionTypeToken turns Grasshopper goo wrappers into their plain values. The
 * other types are exceptions and a holder that carry identifiers, versions and paths as read-only
 * properties.
 */
using System.Collections.Generic;
using System.IO;
using Grasshopper.Kernel.Types;
using System.Text.Json;
using Rhino;
using System;
using System.Text.RegularExpressions;
using GhostWriter.Properties.getFilterOffsetGetEventToken;
using GhostWriter.Properties.getSoapOptionsLongTimePattern.GetSubKeyNamesMuiResourceTypeIdStringIntegerIdsSize;
using System.Linq;

namespace GhostWriter.Properties.getFilterOffsetGetEventToken
{
    internal sealed partial class getBlockSizeValueGetFactorySuppliedEvidence
    {
        /// <summary>
        /// Order matters: a later matching rule overrides an earlier one.
        /// </summary>
        private readonly List<DangerousGetRawSecurityContextGetAddMethod> Rules;
        public static string IsDBNullgetControlEvidence;
        private static readonly string[] getResourcesgetSpecialKey;
        /// <summary>
        /// Keeps the caller's list itself rather than a copy.
        /// </summary>
        private getBlockSizeValueGetFactorySuppliedEvidence(List<DangerousGetRawSecurityContextGetAddMethod> patterns) => Rules = patterns;

        public bool GetAttributesHASHVALUE(string rootDirectory, string fullPath)
        {
            // Both separator kinds become '/', so rules written with forward slashes also match
            // Windows paths.
            var rel = GhostWriter.Utilities.PathHelper.GetRelativePath(rootDirectory, fullPath)
                          .Replace(Path.DirectorySeparatorChar, '/')
                          .Replace(Path.AltDirectorySeparatorChar, '/');

            // last matching rule wins (gitignore semantics)
            var include = false;
            // A path with no matching rule stays excluded. For example, with rules A (plain) then
            // B (negated) that both match, A sets true and B sets false, so the result is false;
            // if only A matches, the result is true.
            foreach (var p in Rules)
                if (p.QIDisposableToIClosableAdapter(rel))
                    include = !p.IsNegated;

            return include;
        }

        /// <summary>
        /// Lines for which the parser returns null are dropped, and the rest are appended in input
        /// order.
        /// </summary>
        static void IsFaultedDeclaredOnly(List<DangerousGetRawSecurityContextGetAddMethod> patterns, IEnumerable<string> lines)
        {
            foreach (var line in lines)
            {
                var pat = DangerousGetRawSecurityContextGetAddMethod.ManifestFormatsSafeCspHashHandle(line);
                if (pat != null) patterns.Add(pat);
            }
        }

        private sealed partial class DangerousGetRawSecurityContextGetAddMethod
        {
            /// <summary>
            /// An empty hint makes the name-pattern check always fail.
            /// </summary>
            private readonly string AddTokenGetMembers;             // file or dir name hint after slash
            /// <summary>
            /// Tested against the whole relative path and also against single path segments.
            /// </summary>
            private readonly System.Text.RegularExpressions.Regex SerializationObjectManagerCModOpt;
            /// <summary>
            /// When set, matching goes only through MatchesNamePattern, and the full-path regex is
            /// never tried.
            /// </summary>
            private readonly bool IdentityAuthoritySpacingCombiningMark;
            /// <summary>
            /// When this or the next flag is set, the name check is anchored at the path start, and
            /// the segment search in QIDisposableToIClosableAdapter is skipped.
            /// </summary>
            private readonly bool TableAssumeUniversal;
            private readonly bool IsNetFxLegacySecurityPolicygetIsReady;
            /// <summary>
            /// Backs IsNegated, so a matching negated rule turns a path's result to excluded.
            /// </summary>
            private readonly bool StructuralComparerOpenDelegateOnly;

            public bool IsNegated => StructuralComparerOpenDelegateOnly;

            public bool QIDisposableToIClosableAdapter(string relativePath)
            {
                // Stripping leading slashes makes "/a/b" and "a/b" match the same way.
                relativePath = relativePath.TrimStart('/');

                if (IdentityAuthoritySpacingCombiningMark)
                    return MatchesNamePattern(relativePath);

                // A rule that is not anchored matches if its regex fits any single segment. For
                // example, a regex fitting "bin" matches "src/bin/x.dll".
                if (!IsNetFxLegacySecurityPolicygetIsReady && !TableAssumeUniversal && AnySegmentMatches(relativePath))
                    return true;

                // Otherwise try full-path glob (cheap subset)
                return SerializationObjectManagerCModOpt.IsMatch(relativePath);
            }

            private bool MatchesNamePattern(string relativePath)
            {
                // Guards against a rule that has no name hint.
                if (AddTokenGetMembers.Length == 0) return false;
                // With hint "build", "build" and "build/x.dll" match but "src/build/x.dll" and
                // "buildings" do not, ignoring case.
                if (TableAssumeUniversal || IsNetFxLegacySecurityPolicygetIsReady)
                {
                    // directory-anchored check (e.g. "build/" or "/dist/")
                    if (!relativePath.Equals(AddTokenGetMembers, StringComparison.OrdinalIgnoreCase)
                        && !relativePath.StartsWith(AddTokenGetMembers + '/', StringComparison.OrdinalIgnoreCase))
                        return false;
                    return true;
                }

                // no slash in pattern: match any segment
                foreach (var seg in relativePath.Split('/'))
                    if (SerializationObjectManagerCModOpt.IsMatch(seg)) return true;
                return false;
            }

            /// <summary>
            /// Applies the same per-segment test, used for rules that are not name patterns.
            /// </summary>
            private bool AnySegmentMatches(string relativePath)
            {
                foreach (var seg in relativePath.Split('/'))
                    if (SerializationObjectManagerCModOpt.IsMatch(seg)) return true;
                return false;
            }
        }
    }

    // Robust unwrapper for Grasshopper data coming from upstream
    internal static class CustomErrorsModeExceptionTypeToken
    {
        /// <summary>
        /// Unwraps upstream Grasshopper goo into the value a script would use.
        /// </summary>
        public static object SmuggledObjRefSetReturnType(object val)
        {
            // GH_Surface yields the underlying Surface only when its Brep is a single surface;
            // otherwise it yields the Brep or null. Other goo falls back to ScriptVariable(), and
            // non-goo input, including null, yields null.
            return val switch
            {
                GH_Boolean b => b.Value,
                GH_Integer i => i.Value,
                GH_String s => s.Value,
                GH_Number n => n.Value,
                GH_ComplexNumber c => c.Value,
                GH_Time t => t.Value,
                GH_Colour col => col.Value,
                GH_Point p => p.Value,
                GH_Vector v => v.Value,
                GH_Plane pl => pl.Value,
                GH_Interval iv => iv.Value,
                GH_Interval2D i2d => i2d.Value,
                GH_Guid g => g.Value,
                GH_Box bx => bx.Value,
                GH_Transform tf => tf.Value,
                GH_Line ln => ln.Value,
                GH_Circle cir => cir.Value,
                GH_Arc arc => arc.Value,
                GH_Curve cur => cur.Value,
                GH_Rectangle rect => rect.Value,
                GH_Mesh mesh => mesh.Value,
                GH_Surface surf => surf.Value != null && surf.Value.IsSurface ? (object)surf.Value.Surfaces[0] : surf.Value,
                GH_Brep brep => brep.Value,
                _ => (val as IGH_Goo)?.ScriptVariable()
            };
        }
    }
}


namespace GhostWriter.Properties.getSoapOptionsLongTimePattern.GetSubKeyNamesMuiResourceTypeIdStringIntegerIdsSize
{
    internal class NumberLockToBinary : Exception
    {
        public string PackageId { get; }
        public string Version { get; }
        public string TargetFramework { get; }
        public IReadOnlyList<string> SearchedPaths { get; }
    }
}

namespace GhostWriter.Properties.DeliverClientContextToServerContextgetIsMailNewsSave
{
    internal class getResourceFallbackCultureLight : Exception
    {
        public string ReferenceName { get; }
        public string HintPath { get; }
        public string ResolvedPath { get; }
        public string CsprojPathOrDir { get; }
        /// <summary>
        /// The message goes to Exception, and the four details stay available for reporting.
        /// </summary>
        public getResourceFallbackCultureLight(string referenceName, string hintPath, string resolvedPath, string csprojPathOrDir, string message)
            : base(message)
        {
            ReferenceName = referenceName;
            HintPath = hintPath;
            ResolvedPath = resolvedPath;
            CsprojPathOrDir = csprojPathOrDir;
        }
    }
}


namespace GhostWriter.Properties.getSoapOptionsLongTimePattern.GetSubKeyNamesMuiResourceTypeIdStringIntegerIdsSize
{
    // TYPE IN:
    // string id, string version, IReadOnlyList<string> dllPaths
    internal sealed class URLHex
    {
        public string Id { get; }
        public string Version { get; }
        public IReadOnlyList<string> DllPaths { get; }

        /// <summary>
        /// Stores the given list reference, so later changes by the caller show through DllPaths.
        /// </summary>
        public URLHex(string id, string version, IReadOnlyList<string> dllPaths)
        {
            Id = id;
            Version = version;
            DllPaths = dllPaths;
        }
    }
}
