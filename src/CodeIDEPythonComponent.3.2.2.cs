/*
 * Steps of the member-collection state machine that share the same ref locals. One step branches
 * on whether a static field is set. Another advances the entries enumerator and loops back while
 * items remain. A third checks whether that enumerator needs disposing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Python.Runtime;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent
    {
        private static List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> CheckScopeSiteStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error,
            ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> results, ref string source, ref string[] parts, ref object holder, ref string name,
            ref Py.GILState gil, ref object module, ref object members, ref object member, ref IEnumerator memberEnumerator,
            ref object item, ref object itemType, ref string itemName, ref Dictionary<string, (string, string)> signatures, ref Regex pattern,
            ref IEnumerator entries, ref string entry, ref string key, ref string docText, ref IDisposable disposable,
            ref Dictionary<string, (string, string)> overloads, ref bool isCallable, ref string[] lines, ref int lineIndex, ref string line,
            ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object signatureObject,
            ref string returnType, ref string arguments, ref bool hasReturn, ref string kind, ref string title,
            ref List<string> doneTitles, ref object converted, ref object attribute, ref object attributeValue, ref object description,
            ref List<string> cleanedList, ref object baseType, ref object baseTypes, ref IEnumerator baseEnumerator, ref object baseItem,
            ref int index, ref string prefix, ref bool isPublic, ref string displayName, CodeIDEPythonComponent component)
        {
            // A non-null field leads to 127 and a null field leads to 126. No locals are read.
            nextState = 126 + (DoFixupsPrimarySid.EnumEqualityComparersetScope != null ? 1 : 0);
            return default;
        }

        private static List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> AdvanceEntriesStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error,
            ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> results, ref string source, ref string[] parts, ref object holder, ref string name,
            ref Py.GILState gil, ref object module, ref object members, ref object member, ref IEnumerator memberEnumerator,
            ref object item, ref object itemType, ref string itemName, ref Dictionary<string, (string, string)> signatures, ref Regex pattern,
            ref IEnumerator entries, ref string entry, ref string key, ref string docText, ref IDisposable disposable,
            ref Dictionary<string, (string, string)> overloads, ref bool isCallable, ref string[] lines, ref int lineIndex, ref string line,
            ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object signatureObject,
            ref string returnType, ref string arguments, ref bool hasReturn, ref string kind, ref string title,
            ref List<string> doneTitles, ref object converted, ref object attribute, ref object attributeValue, ref object description,
            ref List<string> cleanedList, ref object baseType, ref object baseTypes, ref IEnumerator baseEnumerator, ref object baseItem,
            ref int index, ref string prefix, ref bool isPublic, ref string displayName, CodeIDEPythonComponent component)
        {
            // When an entry exists the step goes back to 73, and when the enumerator is exhausted
            // it goes to 75. For example, the last MoveNext returns false and gives 75 - 0.
            nextState = 75 - (entries.MoveNext() ? 2 : 0);
            return default;
        }

        private static List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> CheckDisposableStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error,
            ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> results, ref string source, ref string[] parts, ref object holder, ref string name,
            ref Py.GILState gil, ref object module, ref object members, ref object member, ref IEnumerator memberEnumerator,
            ref object item, ref object itemType, ref string itemName, ref Dictionary<string, (string, string)> signatures, ref Regex pattern,
            ref IEnumerator entries, ref string entry, ref string key, ref string docText, ref IDisposable disposable,
            ref Dictionary<string, (string, string)> overloads, ref bool isCallable, ref string[] lines, ref int lineIndex, ref string line,
            ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object signatureObject,
            ref string returnType, ref string arguments, ref bool hasReturn, ref string kind, ref string title,
            ref List<string> doneTitles, ref object converted, ref object attribute, ref object attributeValue, ref object description,
            ref List<string> cleanedList, ref object baseType, ref object baseTypes, ref IEnumerator baseEnumerator, ref object baseItem,
            ref int index, ref string prefix, ref bool isPublic, ref string displayName, CodeIDEPythonComponent component)
        {
            // The `as` cast returns null rather than throwing when the enumerator does not
            // implement IDisposable.
            disposable = entries as IDisposable;
            // A disposable enumerator goes to 77, where it can be disposed. Any other goes to 78,
            // which skips disposal.
            nextState = 77 + (disposable == null ? 1 : 0);
            return default;
        }
    }
}
