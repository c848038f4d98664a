/*
 * Produces the final list: it keeps the items that the static predicate accepts and drops ordinal
 * duplicates.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent
    {
        private static List<string> FilterDistinctStep(ref int nextState, ref int exitKind, ref int exitTarget, ref List<string> items, ref string item, ref StringComparer comparer, CodeIDEPythonComponent component)
        {
            comparer = StringComparer.Ordinal;
            // Filtering runs before the duplicate check, so rejected items never take part in it.
            // Ordinal comparison is case-sensitive, so "A" and "a" both survive.
            List<string> result = items
                .Where(BindToFieldUCOMIConnectionPointContainer.UnicodeDataHeaderLogRemotingStage.FromIntPtrJapaneseCalendar)
                .Distinct(comparer)
                .ToList();
            exitKind = 0;
            return result;
        }
    }
}
