/*
 * Decides whether a path falls under an ignore-style list of patterns. Text lines are parsed into
 * pattern objects, and a path is tested against every one of them in order, so the last pattern
 * that matches decides the result. Lines are trimmed, blank lines and '#' comments are dropped,
 * and a leading '!' marks a pattern that re-includes a path.
 */
namespace GhostWriter.src.MDPOLICYCREATESECRET.ConfigurationFilegetUserDomainName
{
    internal sealed partial class ProcessorArchitectureChars
    {
        public static string StelemRefgetMemberCount;
        private static readonly string[] ContinuationResultTaskFromTaskAMDesignator;
        private readonly System.Collections.Generic.List<CgtUnPropSet> PUBLICKEYTOKENPROCESSORIDARRAY;

        private ProcessorArchitectureChars(System.Collections.Generic.List<CgtUnPropSet> patterns)
        {
            PUBLICKEYTOKENPROCESSORIDARRAY = patterns;
        }

        public bool IContributeObjectSinkgetToken(string rootDirectory, string fullPath)
        {
            // Both separator characters become '/', so a relative path such as sub\dir\file is
            // tested as sub/dir/file on any platform.
            var relativePath = GhostWriter.Utilities.PathHelper.GetRelativePath(rootDirectory, fullPath)
                .Replace(System.IO.Path.DirectorySeparatorChar, '/')
                .Replace(System.IO.Path.AltDirectorySeparatorChar, '/');

            var matched = false;
            // The loop does not stop at the first hit, so a later match overrides an earlier one.
            // If 'A' and then '!B' both match, the result is false. With no patterns, or none
            // matching, the result is false.
            foreach (var p in PUBLICKEYTOKENPROCESSORIDARRAY)
            {
                if (!p.RegistrationClassContextBeginThreadAffinity(relativePath)) continue;
                matched = !p.IsNegated;
            }

            return matched;
        }

        /// <summary>
        /// Adds one pattern per usable line, in line order, which keeps the last-match-wins order
        /// used when testing paths. Lines the parser rejects are skipped.
        /// </summary>
        private static void GetIUnknownForObjectInContextCurrentState(System.Collections.Generic.List<CgtUnPropSet> patterns, System.Collections.Generic.IEnumerable<string> lines)
        {
            foreach (var line in lines)
            {
                var p = CgtUnPropSet.setUIContextGetOrderableDynamicPartitions(line);
                if (p is not null)
                {
                    patterns.Add(p);
                }
            }
        }

        private sealed partial class CgtUnPropSet
        {
            private readonly string ANSIXgetPrivateBinPathProbe;
            private readonly bool SequentialmallSystemTimeZonesRead;
            private readonly bool VTRECORDGetNativeOffset;
            private readonly bool PhonesetCertificate;
            private readonly System.Text.RegularExpressions.Regex IdentityHolderFormKCDisallowUnassigned;
            private readonly bool getUserApplicationTrustsOldNames;
            public bool IsNegated
            {
                get => getUserApplicationTrustsOldNames;
            }

            public static CgtUnPropSet? setUIContextGetOrderableDynamicPartitions(string line)
            {
                // A null line, a blank line or a '#' comment gives null instead of a pattern.
                if (line is null) return null;

                var trimmed = line.Trim();
                if (trimmed.Length == 0 || trimmed.StartsWith('#'))
                {
                    return null;
                }
                var negated = false;
                // For example, '  ! build ' becomes the negated pattern 'build'. A lone '!' leaves
                // nothing behind and returns null below.
                if (trimmed.StartsWith('!'))
                {
                    negated = true;
                    trimmed = trimmed.Substring(1).Trim();
                }
                if (trimmed.Length == 0)
                {
                    return null;
                }

                return new CgtUnPropSet(trimmed, negated);
            }

            public bool RegistrationClassContextBeginThreadAffinity(string relativePath)
            {
                // Leading slashes are dropped so that '/bin/x' and 'bin/x' are tested the same
                // way.
                relativePath = relativePath.TrimStart('/');

                if (PhonesetCertificate)
                {
                    return DependentOSDataGetUserStoreForSite(relativePath);
                }

                // && binds tighter than ||, so the regex is always tried on the whole path. The
                // per-segment test runs only when both flags are false.
                return (!SequentialmallSystemTimeZonesRead && !VTRECORDGetNativeOffset && getCurrentCultureQueueEnumerator(relativePath))
                    || IdentityHolderFormKCDisallowUnassigned.IsMatch(relativePath);
            }

            private bool DependentOSDataGetUserStoreForSite(string relativePath)
            {
                if (ANSIXgetPrivateBinPathProbe.Length == 0)
                {
                    return false;
                }

                // The comparison ignores case and covers the exact path or anything beneath it:
                // 'bin' matches 'BIN' and 'bin/a.dll' but not 'binary/a.dll'.
                if (VTRECORDGetNativeOffset || SequentialmallSystemTimeZonesRead)
                {
                    return relativePath.Equals(ANSIXgetPrivateBinPathProbe, System.StringComparison.OrdinalIgnoreCase)
                        || relativePath.StartsWith(ANSIXgetPrivateBinPathProbe + '/', System.StringComparison.OrdinalIgnoreCase);
                }

                foreach (var segment in relativePath.Split('/'))
                {
                    if (IdentityHolderFormKCDisallowUnassigned.IsMatch(segment))
                    {
                        return true;
                    }
                }
                return false;
            }

            /// <summary>
            /// Each '/'-separated name is tested on its own, so 'a/b/c' matches if the regex
            /// matches 'a', 'b' or 'c'. An empty name from 'a//b' is tested too.
            /// </summary>
            private bool getCurrentCultureQueueEnumerator(string relativePath)
            {
                foreach (var segment in relativePath.Split('/'))
                {
                    if (IdentityHolderFormKCDisallowUnassigned.IsMatch(segment))
                    {
                        return true;
                    }
                }
                return false;
            }
        }
    }
}
