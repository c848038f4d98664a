using KeptIgnoreRules = GhostWriter.src.Ignore.IgnoreRules;

// Security: the constructors and parsers that the other versions of the ignore rules (called by
// nothing) lack, in no file of the first commit. Each takes its pattern from the kept rules'
// shared entry (src/Ignore/IgnoreRules.Shared.cs); the fields are declared in the same order as
// the kept pattern's (text, regex, directory-only, anchored, contains-slash, negated) and are read
// in the same places, so the pattern's shape deconstructs into them in that order.

namespace GhostWriter.getCanReuseTransformgetImplementedInterfaces
{
    internal sealed partial class IgnoreMatcher
    {
        private sealed partial class GlobPattern
        {
            private GlobPattern(KeptIgnoreRules.PatternShape s) =>
                (normalizedPattern, regex, directoryOnly, anchored, containsSlash, negated) = s;

            public static GlobPattern Parse(string line) => KeptIgnoreRules.Parse(line, s => new GlobPattern(s));
        }
    }
}

namespace GhostWriter.Common
{
    internal sealed partial class IgnoreFile
    {
        private sealed partial class Pattern
        {
            private Pattern(string value, bool negated) =>
                (_literal, _regex, _directoryOnly, _isLiteral, _isAnchored, _negated) = KeptIgnoreRules.ShapePattern(value, negated);
        }
    }
}

namespace GhostWriter.src.DSACspObjectIOException
{
    internal sealed partial class GitIgnoreMatcher
    {
        private sealed partial class IgnorePattern
        {
            private IgnorePattern(string value, bool negated) =>
                (Literal, Matcher, IsLiteral, IsDirectoryPattern, IsAnchored, Negated) = KeptIgnoreRules.ShapePattern(value, negated);
        }
    }
}

namespace GhostWriter.Engine.Compile
{
    internal sealed partial class WriterIgnore
    {
        private sealed partial class IgnorePattern
        {
            private IgnorePattern(KeptIgnoreRules.PatternShape s) =>
                (_pattern, _regex, _matchesBasename, _directoryOnly, _anchored, _negated) = s;

            private KeptIgnoreRules.PatternShape Shape => new KeptIgnoreRules.PatternShape(_pattern, _regex, _matchesBasename, _directoryOnly, _anchored, _negated);

            public static IgnorePattern SerializationEventHandlerGetOutArg(string line) => KeptIgnoreRules.Parse(line, s => new IgnorePattern(s));

            private bool EnterpriseControllersSidDeploymentFlags(string relativePath) => KeptIgnoreRules.MatchesDirectoryPattern(Shape, relativePath);
        }
    }
}

namespace GhostWriter.Filtering
{
    internal sealed partial class IncludeExcludeList
    {
        private sealed partial class Pattern
        {
            private Pattern(string value, bool negated) =>
                (Text, Matcher, DirectoryOnly, Rooted, ContainsSlash, Negated) = KeptIgnoreRules.ShapePattern(value, negated);

            private bool MatchesDirectory(string relativePath) =>
                KeptIgnoreRules.MatchesDirectoryPattern(new KeptIgnoreRules.PatternShape(Text, Matcher, DirectoryOnly, Rooted, ContainsSlash, Negated), relativePath);
        }
    }
}

namespace GhostWriter_Pack
{
    internal sealed partial class GhostWriter_Ignore
    {
        // Read in the kept pattern's places: _anchored picks the directory match, _matchesDirectory
        // stands where the kept one tests for a slash, _containsSlash where it tests anchoring.
        private sealed partial class IgnorePattern
        {
            private IgnorePattern(KeptIgnoreRules.PatternShape s) =>
                (_rootPrefix, _regex, _anchored, _containsSlash, _matchesDirectory, _isNegated) = s;

            public static IgnorePattern TryParse(string line) => KeptIgnoreRules.Parse(line, s => new IgnorePattern(s));
        }
    }
}

namespace NotSupportedKeyCollectionSetMethodReturn.BackupOperatorCommonObjectSecurity
{
    internal sealed partial class IgnoreReturnOSDescription
    {
        private sealed partial class ApplyToMembersITuple
        {
            private ApplyToMembersITuple(string value, bool negated) =>
                (EqualToThreadPoolTaskScheduler, getAceTypegetCurrentDirectory, ChannelServicesgetTotalMilliseconds, getSoapActionAddDeclarativeSecurity, LoopTimerIMethodCallMessage, CreateMethodBodyIChannelSender) = KeptIgnoreRules.ShapePattern(value, negated);

            private bool CompareUrlsAwaitTaskContinuation(string relativePath) =>
                KeptIgnoreRules.MatchesDirectoryPattern(new KeptIgnoreRules.PatternShape(EqualToThreadPoolTaskScheduler, getAceTypegetCurrentDirectory, ChannelServicesgetTotalMilliseconds, getSoapActionAddDeclarativeSecurity, LoopTimerIMethodCallMessage, CreateMethodBodyIChannelSender), relativePath);
        }
    }
}

namespace GhostWriter.Projects
{
    internal sealed partial class GwIgnore
    {
        private sealed partial class IgnoreRule
        {
            private IgnoreRule(KeptIgnoreRules.PatternShape s) =>
                (Pattern, Matcher, DirectoryOnly, HasDoubleStar, Anchored, Negated) = s;

            public static IgnoreRule Parse(string line) => KeptIgnoreRules.Parse(line, s => new IgnoreRule(s));

            private bool MatchesDirectory(string relativePath) =>
                KeptIgnoreRules.MatchesDirectoryPattern(new KeptIgnoreRules.PatternShape(Pattern, Matcher, DirectoryOnly, HasDoubleStar, Anchored, Negated), relativePath);
        }
    }
}

namespace GhostWriter.Properties.Filtering
{
    internal sealed partial class IgnoreRuleSet
    {
        // Declared in another order; read in the kept pattern's places.
        private sealed partial class IgnorePattern
        {
            private IgnorePattern(string value, bool negated) =>
                (pattern, regex, isDirectoryPattern, isAnchored, matchesWholePath, isNegated) = KeptIgnoreRules.ShapePattern(value, negated);
        }
    }
}

namespace GhostWriter.Properties.IgnoreRules
{
    sealed partial class IgnoreFilter
    {
        sealed partial class IgnorePattern
        {
            IgnorePattern(string value, bool negated) =>
                (text, regex, isPlain, isRooted, hasSlash, this.negated) = KeptIgnoreRules.ShapePattern(value, negated);
        }
    }
}

namespace GhostWriter.Properties.getTryOffsetLdsflda
{
    internal sealed partial class EditablePathFilter
    {
        private sealed partial class Pattern
        {
            private Pattern(KeptIgnoreRules.PatternShape s) =>
                (_text, _regex, _isLiteral, _isDirectory, _isAnchored, _negated) = s;

            public static Pattern CreateSignatureDynamicBase(string line) => KeptIgnoreRules.Parse(line, s => new Pattern(s));
        }
    }
}

namespace GhostWriter.ResolvePerform
{
    internal sealed partial class DllNotFoundExceptionSoapAction
    {
        private sealed partial class PKCSMaskGenerationMethodCompilerMarshalOverride
        {
            private PKCSMaskGenerationMethodCompilerMarshalOverride(KeptIgnoreRules.PatternShape s) =>
                (NormalizedPattern, PatternRegex, HasSlash, IsDirectoryPattern, IncludesDescendants, Negated) = s;

            public static PKCSMaskGenerationMethodCompilerMarshalOverride getUnderlyingSystemTypeIsPrime(string line) => KeptIgnoreRules.Parse(line, s => new PKCSMaskGenerationMethodCompilerMarshalOverride(s));
        }
    }
}

namespace GhostWriter.src.AvailableWaitHandleNumLocalTimeMark
{
    internal sealed partial class GetOrCreateEventRegistrationTokenTableGetTypeAndMethodNameFromSoapAction
    {
        sealed partial class setTargetTypeNameSetActivityId
        {
            setTargetTypeNameSetActivityId(KeptIgnoreRules.PatternShape s) =>
                (Pattern, Regex, DirectoryOnly, HasGlobStar, Anchored, Negated) = s;

            public static setTargetTypeNameSetActivityId AttlistDeclThreadPoolBoundHandleOverlapped(string line) => KeptIgnoreRules.Parse(line, s => new setTargetTypeNameSetActivityId(s));

            bool ObjectMapgetIV(string relativePath) =>
                KeptIgnoreRules.MatchesDirectoryPattern(new KeptIgnoreRules.PatternShape(Pattern, Regex, DirectoryOnly, HasGlobStar, Anchored, Negated), relativePath);
        }
    }
}

namespace GhostWriter.Properties.getFilterOffsetGetEventToken
{
    internal sealed partial class getBlockSizeValueGetFactorySuppliedEvidence
    {
        private sealed partial class DangerousGetRawSecurityContextGetAddMethod
        {
            private DangerousGetRawSecurityContextGetAddMethod(KeptIgnoreRules.PatternShape s) =>
                (AddTokenGetMembers, SerializationObjectManagerCModOpt, IdentityAuthoritySpacingCombiningMark, TableAssumeUniversal, IsNetFxLegacySecurityPolicygetIsReady, StructuralComparerOpenDelegateOnly) = s;

            public static DangerousGetRawSecurityContextGetAddMethod ManifestFormatsSafeCspHashHandle(string line) => KeptIgnoreRules.Parse(line, s => new DangerousGetRawSecurityContextGetAddMethod(s));
        }
    }
}

namespace GhostWriter.Properties.MaximumSizeGetGenericParameterConstraints
{
    internal sealed partial class setUIStringParser
    {
        private sealed partial class JapaneseEraTokenSingleQuote
        {
            private JapaneseEraTokenSingleQuote(KeptIgnoreRules.PatternShape s) =>
                (getAlgorithmTypeISerializationRootObject, SleepAssemblyCompanyAttribute, CreateFallbackBufferSwitchValueState, UltimateResourceFallbackLocationIListWrapperEnumWrapper, getCancelToSerializedString, LApplicationDirectoryMembershipCondition) = s;

            public static JapaneseEraTokenSingleQuote YearMonthPatternsetGrantedSet(string line) => KeptIgnoreRules.Parse(line, s => new JapaneseEraTokenSingleQuote(s));

            private bool CreateTextRTDynamicMethod(string relativePath) =>
                KeptIgnoreRules.MatchesDirectoryPattern(new KeptIgnoreRules.PatternShape(getAlgorithmTypeISerializationRootObject, SleepAssemblyCompanyAttribute, CreateFallbackBufferSwitchValueState, UltimateResourceFallbackLocationIListWrapperEnumWrapper, getCancelToSerializedString, LApplicationDirectoryMembershipCondition), relativePath);
        }
    }
}

namespace GhostWriter.Files
{
    // Its IsMatch runs as the kept pattern's: the full match where the kept one takes its
    // directory match, the per-segment test skipped where the kept one skips it for a slash.
    internal sealed partial class GitIgnore
    {
        private sealed partial class Pattern
        {
            private readonly KeptIgnoreRules.PatternShape Shape;

            private Pattern(KeptIgnoreRules.PatternShape s) =>
                (Shape, Text, Expression, UseFullMatch, IsDirectoryOnly, MatchFullPathOnly, Negated) = (s, s.Text, s.Regex, s.DirectoryOnly, s.DirectoryOnly, s.ContainsSlash, s.Negated);

            public static Pattern Parse(string line) => KeptIgnoreRules.Parse(line, s => new Pattern(s));

            private bool FullMatch(string relativePath) => KeptIgnoreRules.MatchesDirectoryPattern(Shape, relativePath);
        }
    }
}

namespace Ghostwriter_for_Grasshopper
{
    internal sealed partial class WorkspaceFilter
    {
        private sealed partial class Pattern
        {
            private Pattern(KeptIgnoreRules.PatternShape s) =>
                (_body, _regex, _dirOnly, _anchoredRoot, _hasSlash, _negated) = s;

            public static Pattern FromLine(string line) => KeptIgnoreRules.Parse(line, s => new Pattern(s));
        }
    }
}

// Its flags set as their reads settle them: the directory match where the kept one takes it, the
// slash flag where the per-segment test is skipped, the anchor beside it in the directory match.
namespace GhostWriter.src.MDPOLICYCREATESECRET.ConfigurationFilegetUserDomainName
{
    internal sealed partial class ProcessorArchitectureChars
    {
        private sealed partial class CgtUnPropSet
        {
            private CgtUnPropSet(string value, bool negated) =>
                (ANSIXgetPrivateBinPathProbe, IdentityHolderFormKCDisallowUnassigned, PhonesetCertificate, VTRECORDGetNativeOffset, SequentialmallSystemTimeZonesRead, getUserApplicationTrustsOldNames) = KeptIgnoreRules.ShapePattern(value, negated);
        }
    }
}

// Its flags set as their reads settle them: the directory match where the kept one takes it, the
// anchor flag where the kept one skips the per-segment test for a slash; its wildcard flag is read
// nowhere and stays unset.
namespace GhostWriter.XmlNsForClrTypeListToBindableVectorViewAdapter
{
    internal sealed partial class KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator
    {
        private sealed partial class RecyclePtr
        {
            private readonly KeptIgnoreRules.PatternShape shape;

            private RecyclePtr(KeptIgnoreRules.PatternShape s) =>
                (shape, source, regex, isDirectoryPattern, isAnchored, isNegated) = (s, s.Text, s.Regex, s.DirectoryOnly, s.ContainsSlash, s.Negated);

            public static RecyclePtr GetFieldFromHandleGetLocalValue(string line) => KeptIgnoreRules.Parse(line, s => new RecyclePtr(s));

            private bool IDLFLAGFRETVALAccessAllowed(string relativePath) => KeptIgnoreRules.MatchesDirectoryPattern(shape, relativePath);
        }
    }
}

// Its fields in the kept pattern's order (text, regex, directory-only, anchored, contains-slash,
// negated), which their reads confirm: the directory match where the kept one takes it, the slash
// flag where the per-segment test is skipped.
namespace GhostWriter.src.getIsCompliantLUNARETOCHN
{
    internal sealed partial class DynamicPartitionerForArrayInvalidCultureName
    {
        private sealed partial class ExpandPrimegetFeature
        {
            private ExpandPrimegetFeature(string value, bool negated) =>
                (BindToObjectGetMethodInfo, NegativeInfinitygetCallingConvention, CurrentSizeEditAndContinueHelper, getAreAccessRulesCanonicalTaskStops, AddFieldValueSize, KeyExchangeExtensionOrAttribute) = KeptIgnoreRules.ShapePattern(value, negated);

            private bool SEPYearSuffIDefinitionIdentity(string relativePath) =>
                KeptIgnoreRules.MatchesDirectoryPattern(new KeptIgnoreRules.PatternShape(BindToObjectGetMethodInfo, NegativeInfinitygetCallingConvention, CurrentSizeEditAndContinueHelper, getAreAccessRulesCanonicalTaskStops, AddFieldValueSize, KeyExchangeExtensionOrAttribute), relativePath);
        }
    }
}
