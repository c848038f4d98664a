/*
 * Steps of a state machine that turns Python module members into a result list. All steps share
 * one long set of ref locals, such as the current module, member, item and converted value, and
 * return default, so their effect lies only in those locals and nextState. Some steps invoke the
 * Target delegate stored in a static field of DoFixupsPrimarySid. Each branch adds 1 to a base
 * state when one of that class's static fields is non-null.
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
        /// <summary>
        /// Starts the cleaned-name list and picks the next state from whether a static field is
        /// already set.
        /// </summary>
        private static List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> CreateNameListStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error,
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
            // The list is created fresh here, so names gathered in an earlier pass never carry
            // over.
            cleanedList = new List<string>();
            // The step goes to state 150 when the field is non-null and to 149 when it is null.
            // For example, a set field gives 149 + 1 = 150.
            nextState = 149 + (DoFixupsPrimarySid.getAbbreviatedMonthNamesEnd != null ? 1 : 0);
            return default;
        }

        /// <summary>
        /// Derives itemType from module and item through a delegate held in a static field.
        /// </summary>
        private static List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> InvokeMemberSiteStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error,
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
            // Calls the field's Target delegate with the field itself as the first argument, then
            // module and item. The delegate's result becomes itemType for later steps.
            itemType = DoFixupsPrimarySid.MTAThreadAttributeImageRuntimeVersion.Target(DoFixupsPrimarySid.MTAThreadAttributeImageRuntimeVersion, module, item);
            // The next state is 71 when this other static field is non-null and 70 otherwise. It
            // is checked separately from the field just invoked.
            nextState = 70 + (DoFixupsPrimarySid.LocalityElementDecl != null ? 1 : 0);
            return default;
        }

        /// <summary>
        /// Converts the current item through another delegate field and stores the result in
        /// converted.
        /// </summary>
        private static List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> ConvertMemberSiteStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error,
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
            // The field itself is passed as the delegate's first argument, followed by the item.
            // Whatever the delegate returns replaces converted.
            converted = DoFixupsPrimarySid.DisableFilterMutexAuditRule.Target(DoFixupsPrimarySid.DisableFilterMutexAuditRule, item);
            // A non-null field leads to 109 and a null field leads to 108.
            nextState = 108 + (DoFixupsPrimarySid.getpermissionSetIDIsPermissionElement != null ? 1 : 0);
            return default;
        }
    }
}
