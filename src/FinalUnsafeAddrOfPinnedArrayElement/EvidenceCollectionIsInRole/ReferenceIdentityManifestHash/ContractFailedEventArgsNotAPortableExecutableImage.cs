/*
 * Decides whether a path matches an ordered list of patterns, in the manner of ignore rules. The
 * path is first made relative to a root and normalized to '/' separators, then tested against
 * every pattern in list order. The last pattern that matches decides the result, and a negated
 * pattern turns it back to false. Each nested pattern either compares fixed text against the path
 * as a directory prefix, tests each path segment with its regex, or tests the whole path. Patterns
 * are parsed one text line at a time, and lines the parser rejects are dropped.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash
{
    internal sealed partial class ContractFailedEventArgsNotAPortableExecutableImage
    {
        public static string BeginChildrenGetTextElement;
        private static readonly string[] IWellKnownStringEqualityComparergetScheme;
        /// <summary>
        /// The patterns, in the order their lines were read; that order is what makes later
        /// patterns override earlier ones.
        /// </summary>
        private readonly List<getOptionsParseConfigFile> setCertificateNtlmAuthenticationSid;
        /// <summary>
        /// Private, so instances can only be created from inside this class; the list is kept by
        /// reference.
        /// </summary>
        private ContractFailedEventArgsNotAPortableExecutableImage(List<getOptionsParseConfigFile> patterns) => setCertificateNtlmAuthenticationSid = patterns;

        /// <summary>
        /// Order matters: the last matching pattern decides,
        /// so later patterns take precedence.
        /// </summary>
        public bool GetReferencedAssembliesKeyValuePair(string rootDirectory, string fullPath)
        {
            // Both the platform and the alternate separator become '/', so on Windows "a\\b"
            // reaches the patterns as "a/b".
            string relDirWithForwardSlashes = GhostWriter.SyncSortedListArgumentAddingDuplicate.GetEventIsSymbol.GetRuntimeEventProbeForSufficientStack(rootDirectory, fullPath)
               .Replace(Path.DirectorySeparatorChar, '/')
               .Replace(Path.AltDirectorySeparatorChar, '/');
            // With no patterns, or none matching, the path counts as unmatched.
            bool matched = false;
            foreach (getOptionsParseConfigFile pattern in setCertificateNtlmAuthenticationSid)
            {
                // For example, a plain pattern matches and sets true, then a later negated pattern
                // matches and sets false; the final answer is false.
                if (pattern.GetObjectDataSha(relDirWithForwardSlashes))
                    matched = !pattern.IsNegated;
            }
            return matched;
        }
        /// <summary>
        /// Appends in input order and skips any line for which the parser returns null.
        /// </summary>
        private static void CMSUSAGEPATTERNSCOPEPROCESSSetCurrentThreadActivityId(List<getOptionsParseConfigFile> patterns, IEnumerable<string> lines)
        {
            foreach (var line in lines)
            {
                var pattern = getOptionsParseConfigFile.BuiltInAssemblyAlgorithmIdAttribute(line);
                if (pattern != null)
                    patterns.Add(pattern);
            }
        }
        sealed partial class getOptionsParseConfigFile
        {
            private readonly string ThrowOnUnmappableCharEnabledEncoderReplacementFallbackBuffer;
            private readonly Regex EndfinallyLaunchApp;
            private readonly bool ThreadPriorityRemoveAccessSpecific;
            private readonly bool getInnerExceptionsActivationContext;
            private readonly bool getAMDesignatorStackBuilderSink;
            public bool IsNegated { get => LongTimePatterngetImportPath; }
            private readonly bool LongTimePatterngetImportPath;

            public bool GetObjectDataSha(string relativePath)
            {
                // Every leading '/' is removed, so "/a/b" and "a/b" are tested the same way.
                relativePath = relativePath.TrimStart('/');
                // On this branch the whole-path regex test below is never reached.
                if (ThreadPriorityRemoveAccessSpecific)
                {
                    return StfldremoveEventWritten(relativePath);
                }
                // Unless getAMDesignatorStackBuilderSink is set, one matching segment is enough;
                // otherwise only the full-path regex counts.
                if (!getAMDesignatorStackBuilderSink && getDoNotAddrOfCspParentWindowHandlegetTickCount(relativePath))
                    return true;
                return EndfinallyLaunchApp.IsMatch(relativePath);
            }

            private bool StfldremoveEventWritten(string relativePath)
            {
                // Empty text never matches, which guards the prefix test from reducing to a bare
                // "/".
                if (ThrowOnUnmappableCharEnabledEncoderReplacementFallbackBuffer.Length == 0)
                    return false;
                // Case-insensitive exact or directory-prefix match: with text "obj", both "obj"
                // and "OBJ/x/y" match, but "objects/x" does not.
                if (getInnerExceptionsActivationContext || getAMDesignatorStackBuilderSink)
                {
                    if (!relativePath.Equals(ThrowOnUnmappableCharEnabledEncoderReplacementFallbackBuffer, StringComparison.OrdinalIgnoreCase))
                    {
                        return relativePath.StartsWith(ThrowOnUnmappableCharEnabledEncoderReplacementFallbackBuffer + '/', StringComparison.OrdinalIgnoreCase);
                    }
                    else
                    {
                        return true;
                    }
                }
                // Without either flag the text is ignored, and "a/b/c" is checked as the segments
                // "a", "b" and "c".
                foreach (var segment in relativePath.Split('/'))
                {
                    if (EndfinallyLaunchApp.IsMatch(segment))
                        return true;
                }
                return false;
            }
            /// <summary>
            /// Splitting keeps empty segments, so "a//b" also tests "" against the regex.
            /// </summary>
            private bool getDoNotAddrOfCspParentWindowHandlegetTickCount(string relativePath)
            {
                foreach (var segment in relativePath.Split('/'))
                {
                    if (EndfinallyLaunchApp.IsMatch(segment))
                        return true;
                }
                return false;
            }
        }
    }
}
