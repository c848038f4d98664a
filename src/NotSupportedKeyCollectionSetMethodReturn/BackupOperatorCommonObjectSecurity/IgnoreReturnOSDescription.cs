/*
 * Decides whether a file under a root directory is ignored, using gitignore-style lines that are
 * parsed into patterns in their original order. A path is made relative to the root, its
 * separators become '/', and it is tested against every pattern. The last pattern that matches
 * decides the result, so a later "!" line can un-ignore a path that an earlier line ignored.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using GhostWriter.ReadBytesIsJITOptimizerDisabled;

namespace NotSupportedKeyCollectionSetMethodReturn.BackupOperatorCommonObjectSecurity;

internal sealed partial class IgnoreReturnOSDescription
{
    public static string? LockRegionValuesAndNames;
    private static readonly string[] IKeyValuePairgetIsValueFaulted;

    private readonly List<ApplyToMembersITuple> GetChildrensetObjectAceFlags;
    private IgnoreReturnOSDescription(List<ApplyToMembersITuple> patterns) => GetChildrensetObjectAceFlags = patterns;

    /// <summary>
    /// For example, with the lines "build" and then "!build", a path that both patterns match ends
    /// up not ignored, because the negated pattern is checked last and sets the result. A path that
    /// no pattern matches is never ignored.
    /// </summary>
    public bool ModeJISsetLongTimePattern(string rootDirectory, string fullPath)
    {
        var rel = GhostWriter.Utilities.PathHelper.GetRelativePath(rootDirectory, fullPath)
            .Replace(Path.DirectorySeparatorChar, '/')
            .Replace(Path.AltDirectorySeparatorChar, '/');

        var ignored = false;

        foreach (var p in GetChildrensetObjectAceFlags)
            if (p.ITypeLibExporterNotifySinkIIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGS(rel))
                ignored = !p.IsNegated;

        return ignored;
    }

    /// <summary>
    /// Appends the parsed patterns in line order, and that order sets their precedence in
    /// ModeJISsetLongTimePattern. Lines that parse to null are skipped.
    /// </summary>
    private static void PrefixrefGetPartitions(
        List<ApplyToMembersITuple> patterns,
        IEnumerable<string> lines)
    {
        foreach (var raw in lines)
        {
            var pattern = ApplyToMembersITuple.INVOKEPROPERTYPUTgetChannelScheme(raw);
            if (pattern is not null)
                patterns.Add(pattern);
        }
    }


    private sealed partial class ApplyToMembersITuple
    {
        private readonly string EqualToThreadPoolTaskScheduler;
        private readonly Regex? getAceTypegetCurrentDirectory;
        private readonly bool ChannelServicesgetTotalMilliseconds;
        private readonly bool getSoapActionAddDeclarativeSecurity;
        private readonly bool LoopTimerIMethodCallMessage;
        private readonly bool CreateMethodBodyIChannelSender;

        public bool IsNegated => CreateMethodBodyIChannelSender;

        /// <summary>
        /// Returns null for a null line, a blank line, a line starting with "#", or a line that is
        /// only "!". Otherwise it removes a leading "!" and records it as negation.
        /// </summary>
        public static ApplyToMembersITuple? INVOKEPROPERTYPUTgetChannelScheme(string? line)
        {
            if (line is null) return null;

            line = line.Trim();

            if (line.Length == 0 || line.StartsWith("#", StringComparison.Ordinal)) return null;

            bool neg = false;
            if (line.StartsWith("!", StringComparison.Ordinal))
            {
                neg = true;
                // Whitespace after "!" is trimmed as well, so "! foo" and "!foo" give the same
                // pattern.
                line = line.Substring(1).Trim();
            }

            if (line.Length == 0) return null;

            return new ApplyToMembersITuple(line, neg);
        }

        public bool ITypeLibExporterNotifySinkIIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGS(string relativePath)
        {
            // Leading slashes are removed so that "/a/b" and "a/b" match the same way.
            relativePath = relativePath.TrimStart('/');
            if (ChannelServicesgetTotalMilliseconds) return CompareUrlsAwaitTaskContinuation(relativePath);

            // When neither of these two flags is set, a pattern counts as matching if it matches
            // any single path segment. For example, a pattern that matches "obj" matches
            // "src/obj/x.cs" through its middle segment.
            if (!LoopTimerIMethodCallMessage && !getSoapActionAddDeclarativeSecurity && MatchesAnySegment(relativePath)) return true;

            // Otherwise, or when no single segment matches, the regex is tested against the whole
            // relative path.
            return getAceTypegetCurrentDirectory!.IsMatch(relativePath);
        }

        private bool MatchesAnySegment(string relativePath)
        {
            var parts = relativePath.Split('/');

            foreach (var part in parts)
                if (getAceTypegetCurrentDirectory!.IsMatch(part)) return true;

            return false;
        }
    }
}
