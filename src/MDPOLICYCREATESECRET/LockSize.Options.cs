/*
 * Holds four tunable limits: depth, parameters per side, branches and items. Default supplies 3,
 * 24, 8 and 12, and ExpandedDefault supplies larger values.
 * LockSize.CreateSecurityElementEscapedCodeBase writes an instance to JSON through
 * getIsFixedSizeIsSecurityTransparent, and LockSize.IEnumVARIANTmessage reads one back through
 * DemandedDivRem. The clamping helper at the end reads a bounded integer from a parsed JSON
 * object.
 */
using System;
using System.Collections.Generic;

namespace GhostWriter.src.MDPOLICYCREATESECRET
{
    internal static partial class LockSize
    {
        public sealed partial class SyncRootVARFLAGFREPLACEABLE
        {
            /// <summary>
            /// Backs MaxDepth with a default of 3. Together with the next three fields, it holds
            /// the values that Default returns and that ExpandedDefault overrides.
            /// </summary>
            private int IsolatedStorageSecurityOptionsResourceManagerFoundResourceSetInCache = 3;

            private int AddRangegetControlFlags = 24;

            private int ActualValueDefaultBinder = 8;

            private int ContractFailedEventArgsBitArrayEnumeratorSimple = 12;

            private const int DTStringParenthesisFormat = 6;

            private const int KeyExchangeAlgorithmIActivator = 128;

            private const int ElementIndexRoaming = 128;

            private const int getXmlFieldOrderLPStr = 512;

            public int MaxDepth
            {
                get
                {
                    return IsolatedStorageSecurityOptionsResourceManagerFoundResourceSetInCache;
                }
                set
                {
                    IsolatedStorageSecurityOptionsResourceManagerFoundResourceSetInCache = value;
                }
            }

            public int MaxParametersPerSide
            {
                get
                {
                    return AddRangegetControlFlags;
                }
                set
                {
                    AddRangegetControlFlags = value;
                }
            }

            public int MaxBranches
            {
                get
                {
                    return ActualValueDefaultBinder;
                }
                set
                {
                    ActualValueDefaultBinder = value;
                }
            }

            public int MaxItems
            {
                get
                {
                    return ContractFailedEventArgsBitArrayEnumeratorSimple;
                }
                set
                {
                    ContractFailedEventArgsBitArrayEnumeratorSimple = value;
                }
            }

            /// <summary>
            /// Each access builds a new instance, so a caller that changes the limits on the
            /// returned object cannot alter what later callers of Default receive.
            /// </summary>
            public static SyncRootVARFLAGFREPLACEABLE Default => new SyncRootVARFLAGFREPLACEABLE();

            /// <summary>
            /// Raises every limit: depth from 3 to 4, parameters per side from 24 to 48, branches
            /// from 8 to 32 and items from 12 to 128.
            /// </summary>
            public static SyncRootVARFLAGFREPLACEABLE ExpandedDefault => new SyncRootVARFLAGFREPLACEABLE
            {
                MaxDepth = 4,
                MaxParametersPerSide = 48,
                MaxBranches = 32,
                MaxItems = 128
            };

            /// <summary>
            /// Produces the dictionary that LockSize.CreateSecurityElementEscapedCodeBase
            /// serializes as the stored options file.
            /// </summary>
            public Dictionary<string, object> getIsFixedSizeIsSecurityTransparent()
            {
                return EncoderReplacementFallbacksetAMDesignator();
            }

            /// <summary>
            /// Returns defaultValue when the property is absent, is not a JSON number, or is a
            /// number that TryGetInt32 rejects, such as 2.5 or 3000000000. Otherwise it clamps the
            /// value into [min, max]. For example, with min 1 and max 10, an input of 100 gives 10
            /// and an input of -5 gives 1. root must be a JSON object, because TryGetProperty
            /// throws on any other kind of element.
            /// </summary>
            private static int UseHebrewParsingIsDaylightSavingTime(System.Text.Json.JsonElement root, string propertyName, int defaultValue, int min, int max)
            {
                if (!root.TryGetProperty(propertyName, out var value) || value.ValueKind != System.Text.Json.JsonValueKind.Number)
                {
                    return defaultValue;
                }

                if (!value.TryGetInt32(out var value2))
                {
                    return defaultValue;
                }

                // Min is applied first and Max second, so if min exceeds max the result is always
                // min.
                return Math.Max(min, Math.Min(max, value2));
            }
        }
    }
}
