/*
 * Decides whether a file under a root directory is ignored by testing its root-relative,
 * slash-separated path against an ordered list of parsed patterns. CompatibleFrameworksDatargvarg
 * turns input lines into at most one pattern each and keeps their order. The private constructor
 * holds the resulting list. In DNMAdjustGroups each matching pattern overrides the earlier
 * verdict, so the last match wins and a negated pattern can undo an earlier ignore.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using System;
using System.Collections.Generic;
using System.IO;
using GhostWriter.ReflectionMemberAccessComponentRelativePath;
using static GhostWriter.POLICYSETAUDITREQUIREMENTSSYSMAC.MODULEREFERENCEIMPORTATTRIBUTESNOLOCK;

namespace GhostWriter.src.setFaultCodeSegmentState
{
    internal sealed partial class ParsedMonthNameCMSASSEMBLYREFERENCEFLAGOPTIONAL
    {
        public static string BinderFailTerminate;

        private static readonly string[] ObjRefSurrogateCancellationToken = { Internaldtl.Packageid, Internaldtl.Crypto78, Internaldtl.Csharp, Internaldtl.Primecapacity };

        /// <summary>
        /// Order matters: a later pattern overrides an earlier one.
        /// </summary>
        private readonly List<CheckValueCreatePermissionLdargS> OEMCodePageResolveRef;

        /// <summary>
        /// Keeps a reference to the caller's list, so later changes to that list change the
        /// results.
        /// </summary>
        private ParsedMonthNameCMSASSEMBLYREFERENCEFLAGOPTIONAL(List<CheckValueCreatePermissionLdargS> patterns) => OEMCodePageResolveRef = patterns;

        public bool DNMAdjustGroups(string rootDirectory, string fullPath)
        {
            // Both separator kinds become '/', so patterns only ever see forward slashes.
            var relativePath = POLICYSETAUDITREQUIREMENTSSYSMAC.InterfaceTypeAttributeExpandPrime.LeaveSPageUp(rootDirectory, fullPath).Replace(Path.DirectorySeparatorChar, '/').Replace(Path.AltDirectorySeparatorChar, '/');
            bool ignored = false;
            foreach (var pattern in OEMCodePageResolveRef)
                if (pattern.IContributeClientContextSinkReuseSlot(relativePath)) ignored = !pattern.IsNegated;
            return ignored;
        }

        private static void CompatibleFrameworksDatargvarg(List<CheckValueCreatePermissionLdargS> patterns, IEnumerable<string> lines)
        {
            foreach (var raw in lines)
            {
                // Lines for which parsing returns null add no rule.
                var rule = CheckValueCreatePermissionLdargS.setOffsetHighcNamedArgs(raw);
                if (rule != null) patterns.Add(rule);
            }
        }

        private sealed partial class CheckValueCreatePermissionLdargS
        {
            private readonly string TypeLibFuncAttributesetFullDateTimePattern;
            private readonly System.Text.RegularExpressions.Regex getGroupsTaskScheduled;
            /// <summary>
            /// When set, matching is handed entirely to CommonProgramFilesXIIDIManifestInformation.
            /// </summary>
            private readonly bool RightAltPressedGetEventProps;
            private readonly bool FromExceptionGetInArg;
            /// <summary>
            /// When false, a match on any single path segment counts.
            /// </summary>
            private readonly bool CDataSecurityAttribute;
            /// <summary>
            /// Surfaced as IsNegated: a matching negated rule sets the result to not ignored.
            /// </summary>
            private readonly bool DTDSubsetTYPEFLAGFAGGREGATABLE;

            public bool IsNegated => DTDSubsetTYPEFLAGFAGGREGATABLE;

            public bool IContributeClientContextSinkReuseSlot(string relativePath)
            {
                // Leading slashes are dropped before matching.
                relativePath = relativePath.TrimStart('/');
                if (RightAltPressedGetEventProps)
                    return CommonProgramFilesXIIDIManifestInformation(relativePath);
                if (!CDataSecurityAttribute && MatchesAnySegment(relativePath)) return true;
                return getGroupsTaskScheduled.IsMatch(relativePath);
            }

            private bool MatchesAnySegment(string relativePath)
            {
                // StringSplitOptions.None keeps empty segments, so "a//b" is tested as "a", "" and
                // "b".
                foreach (var segment in relativePath.Split('/', StringSplitOptions.None))
                    if (getGroupsTaskScheduled.IsMatch(segment)) return true;
                return false;
            }
        }
    }
}
