/*
 * Holds one shared instance and a set of lazily cached delegates, which the XML queries in
 * elemdescFuncgetRevision use as LINQ predicates and selectors. Each caller fills a delegate field
 * with ??= on first use, so later queries reuse one delegate instead of creating a new one each
 * time. The static methods return the values of the pair-building and filtering bodies that feed
 * those queries.
 */
using System;
using System.Xml.Linq;

namespace GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.setSaveAccessControlActions
{
    internal static partial class elemdescFuncgetRevision
    {
        [Serializable]
        private sealed partial class ProcessingConcurrentTasksgetXmlSegment
        {
            /// <summary>
            /// Shared instance that the cached delegates are bound to. SyncStreamIEnumMoniker
            /// creates it, and it must exist before any ??= assignment reads its methods.
            /// </summary>
            public static ProcessingConcurrentTasksgetXmlSegment DigitFormatCodeXmlNamespaceForClrTypeNamespace;
            /// <summary>
            /// Filter for the item-group elements, used by both dictionary-building starts so that
            /// the two paths select the same groups.
            /// </summary>
            public static Func<XElement, bool> setProcessorArchitectureStoreOperationStageComponentFile;
            /// <summary>
            /// Picks the element inside a group that supplies the include path.
            /// </summary>
            public static Func<XElement, bool> GCInducedBinaryCompatibility;
            /// <summary>
            /// Picks the element whose value is read as the href.
            /// </summary>
            public static Func<XElement, bool> MachinePolicyLevelctime;
            /// <summary>
            /// Picks the element whose value is split into ;-separated entries.
            /// </summary>
            public static Func<XElement, bool> setIgnorePersistedDecisionAsyncStateMachineAttribute;
            /// <summary>
            /// Maps each non-empty ;-separated part; the first mapped result is the one used.
            /// </summary>
            public static Func<string, string> MarkSequencePointEnsureInitialized;
            /// <summary>
            /// First filter in the key/value reference query; it runs before elements are turned
            /// into pairs.
            /// </summary>
            public static Func<XElement, bool> MuiResourceTypeIdIntStringIdsgetDelta;
            public static Func<XElement, bool> setJustificationGetRuntimeField;
            /// <summary>
            /// Turns an element into a key/value pair, in which either part may be null.
            /// </summary>
            public static Func<XElement, (string? key, string? value)> MethodAccessExceptionSplit;
            /// <summary>
            /// Filter applied to the pairs before duplicates are removed.
            /// </summary>
            public static Func<(string? key, string? value), bool> XConstantssetAppDomainInitializer;
            private static nint[] MarshalTypeReflpValue;

            /// <summary>
            /// Produces the pair with both parts null for an element that has nothing usable.
            /// </summary>
            private static (string? key, string? value) GetMinutetypekind(ref int state, ref int exit, ref int exitTarget, ref object boxed, ref string key, ref (string? key, string? value) pair, ref string text, ref string value, XElement i)
            {
                pair = default;
                var result = pair;
                exit = 0;
                return result;
            }

            /// <summary>
            /// Keeps a pair only when its value is non-null. The key is not checked here.
            /// </summary>
            private static bool CustomMarshalergetNamedPermissionSets(ref int state, ref int exit, ref int exitTarget, ref (string? key, string? value) current, (string? key, string? value) pair)
            {
                var hasValue = current.value != null;
                exit = 0;
                return hasValue;
            }

            /// <summary>
            /// Trims whitespace at both ends; a null string throws here, since Trim is called on it
            /// directly.
            /// </summary>
            private static string ClearCachedDatagetImplementedInterfaces(ref int state, ref int exit, ref int exitTarget, string s)
            {
                var trimmed = s.Trim();
                exit = 0;
                return trimmed;
            }

            /// <summary>
            /// Same empty-pair result as GetMinutetypekind.
            /// </summary>
            private static (string? key, string? value) IsSemiWeakKeygetEvidenceType(ref int state, ref int exit, ref int exitTarget, ref object boxed, ref string key, ref (string? key, string? value) pair, ref string text, ref string value, XElement i)
            {
                pair = default;
                var result = pair;
                exit = 0;
                return result;
            }

            /// <summary>
            /// Accepts every pair unconditionally.
            /// </summary>
            private static bool TraceOperationCompletionAtEntities(ref int state, ref int exit, ref int exitTarget, ref (string? key, string? value) current, (string? key, string? value) pair)
            {
                exit = 0;
                return true;
            }

            /// <summary>
            /// Creates the shared instance; exit 2 leaves the initialising step.
            /// </summary>
            private static void SyncStreamIEnumMoniker(ref int state, ref int exit, ref int exitTarget)
            {
                DigitFormatCodeXmlNamespaceForClrTypeNamespace = new ProcessingConcurrentTasksgetXmlSegment();
                exit = 2;
            }

            /// <summary>
            /// Stores the pair and branches on its key: a non-null key goes to step 16 and a null
            /// key to step 15. The returned false is only a placeholder, since the caller acts on
            /// state.
            /// </summary>
            private static bool OffsetThreadPoolWaitOrTimerCallback(ref int state, ref int exit, ref int exitTarget, ref (string? key, string? value) current, (string? key, string? value) pair)
            {
                current = pair;
                state = current.key != null ? 16 : 15;
                return default;
            }

            /// <summary>
            /// Builds the pair from the key and value locals, which may each be null.
            /// </summary>
            private static (string? key, string? value) GetEnumeratorDelegategetWaitHandle(ref int state, ref int exit, ref int exitTarget, ref object boxed, ref string key, ref (string? key, string? value) pair, ref string text, ref string value, XElement i)
            {
                (string? key, string? value) result = (key, value);
                exit = 0;
                return result;
            }
        }
    }
}
