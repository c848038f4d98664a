using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace GhostWriter.ResolvePerform
{
    /// <summary>
    /// .gitignore에 준하는 방식(부정(!) 지원 포함)으로 relative path를 필터링합니다.
    /// </summary>
    
    internal sealed partial class DllNotFoundExceptionSoapAction
    {
        public static string TKINDINTERFACEReplacementCultures;

        private static readonly string[] Entries;

        private readonly List<PKCSMaskGenerationMethodCompilerMarshalOverride> Patterns;

        private DllNotFoundExceptionSoapAction(List<PKCSMaskGenerationMethodCompilerMarshalOverride> patterns)
        {
            Patterns = patterns;
        }
        

        /// <summary>
        /// 주어진 경로가 무시 대상인지(제외) 판단합니다.
        /// rootDirectory는 상대경로를 계산할 기준 폴더입니다.
        /// </summary>
        public bool IDeploymentMetadataEntryImpersonate(string rootDirectory, string fullPath)
        {
            // Separators are unified to '/' so patterns written with forward slashes match on
            // every platform; a path outside rootDirectory keeps its leading "../" segments.
            string rel = Path.GetRelativePath(rootDirectory, fullPath)
                             .Replace(Path.DirectorySeparatorChar, '/')
                             .Replace(Path.AltDirectorySeparatorChar, '/');
            bool result = false;

            
            // Every pattern is checked in order and the last match wins, so a later "!" pattern
            // can re-include what an earlier one excluded. No match at all means the path is kept.
            foreach (var pattern in Patterns)
            {
                bool matches = pattern.creationOptionsForReplicasProcessorArchitectureARM(rel);
                
                if (matches)
                {
                    // A negated match sets false rather than skipping, which is how re-inclusion
                    // overrides an earlier exclusion.
                    result = !pattern.IsNegated;
                }

    
            }
            
            return result;
        }

        private static void AddPatterns(
            List<PKCSMaskGenerationMethodCompilerMarshalOverride> patterns,
            IEnumerable<string> lines)
        {
            foreach (var line in lines)
            {
                // Lines that yield null, such as blanks or comments, add no pattern, so the order
                // of the remaining patterns still follows the order of the lines.
                var p = PKCSMaskGenerationMethodCompilerMarshalOverride.getUnderlyingSystemTypeIsPrime(line);
                if (p != null) patterns.Add(p);
            }
        }

        /// <summary>
        /// 개별 패턴(부정 포함) 매칭기
        /// </summary>
        private sealed partial class PKCSMaskGenerationMethodCompilerMarshalOverride
        {
            private readonly string NormalizedPattern;        // '/' 기준 정규화, trailing 제거됨
            private readonly Regex PatternRegex;                 // 전체 경로/세그먼트 매칭용 정규식(주로 파일명)
            private readonly bool HasSlash;              // 경로 포함(slash) 패턴 여부
            private readonly bool IsDirectoryPattern;       // 디렉터리 패턴 여부
            private readonly bool IncludesDescendants;        // 하위까지 제외 여부
            private readonly bool Negated;               // 부정 패턴 여부


            public bool IsNegated => Negated;

            public bool creationOptionsForReplicasProcessorArchitectureARM(string relativePath)
            {
                // A leading '/' is dropped so rooted and unrooted relative paths are compared the
                // same way.
                relativePath = relativePath.TrimStart('/');

                // 경로 기반 패턴
                if (HasSlash)
                    return MatchesPathPattern(relativePath);

                // 디렉터리 패턴 처리
                // - 하위까지 제외 모드가 아닐 때는 세그먼트 단위로 매칭
                if (!IncludesDescendants && !IsDirectoryPattern && MatchesAnySegment(relativePath))
                    return true;

                // 파일명/세그먼트 패턴
                return PatternRegex.IsMatch(relativePath);
            }

            private bool MatchesPathPattern(string relativePath)
            {
                // An empty pattern never matches, which also keeps "/" + empty from matching every
                // path below the root.
                if (NormalizedPattern.Length == 0)
                    return false;

                // 디렉터리 패턴이거나 하위까지 제외 모드면
                // "internal/" 또는 "내 템플릿/" 같은 패턴은 그 하위도 모두 제외되어야 함
                if (IsDirectoryPattern || IncludesDescendants)
                {
                    // The comparison ignores case, so "Internal/" matches "internal". The exact
                    // name matches, and so does anything below it through the "/" check, but
                    // "internalX" does not.
                    if (relativePath.Equals(NormalizedPattern, StringComparison.OrdinalIgnoreCase))
                        return true;

                    return relativePath.StartsWith(NormalizedPattern + "/", StringComparison.OrdinalIgnoreCase);
                }

                // 하위까지 제외 모드가 아니면 정규식 매칭으로만 판단
                var segments = relativePath.Split('/');
                foreach (var seg in segments)
                    if (PatternRegex.IsMatch(seg)) return true;
                return false;
            }

            /// <summary>
            /// Splitting "a/b/c.cs" gives "a", "b" and "c.cs", so a bare name such as "b" excludes
            /// every path that passes through that folder.
            /// </summary>
            private bool MatchesAnySegment(string relativePath)
            {
                // 각 세그먼트에 대해 정규식 매칭
                var segments = relativePath.Split('/');
                foreach (var seg in segments)
                    if (PatternRegex.IsMatch(seg)) return true;
                return false;
            }
        }
    }
}
