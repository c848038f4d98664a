/*
 * Holds one slice of a step-based state machine for the Python script component. Each private
 * static method does one small action on variables the caller passes by reference, then records
 * where execution goes next. Most steps write a state number built from a 0/1 flag as flag * k +
 * base; others write resume and sometimes target codes. Steps with identical parameter lists share
 * one set of variables, for example the snippet scan, the path scans, preview drawing and the
 * runtime menu. The steps touch Python.NET (GIL handles, PyDict, engine status), WinForms
 * (clipboard, menu enumerators), Grasshopper preview and data-access arguments, a static ready
 * flag and static fields read from other types.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

using Grasshopper.Kernel;
using Rhino.Geometry;
using Python.Runtime;

using CD = System.Collections.Generic.Dictionary<string, (string Code, string Language)>;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Advances the snippet scan's regex match enumerator by exactly one item and uses the
        /// outcome to choose the next state. Because MoveNext is called here, this step should run
        /// once per item; running it twice in a row would skip a match.
        /// </summary>
        private static List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> AdvanceSnippetMatchStep(ref int state, ref int resume, ref int target, Exception error, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> result, ref string text, ref string[] lines, ref object box, ref string line, ref Py.GILState gil, ref object module, ref object members, ref object member, ref IEnumerator memberEnumerator, ref object memberItem, ref object memberValue, ref string memberName, ref CD snippets, ref Regex pattern, ref IEnumerator matchEnumerator, ref string key, ref string code, ref string language, ref IDisposable disposable, ref CD merged, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int length, ref int depth, ref object site, ref string prefix, ref string suffix, ref bool isValid, ref string label, ref string description, ref List<string> keys, ref object source, ref object converted, ref object fallback, ref object fallbackValue, ref List<string> names, ref object nameSource, ref object nameValue, ref IEnumerator itemEnumerator, ref object currentItem, ref int count, ref string name, ref bool added, ref string entry, CodeIDEPythonComponent component)
        {
            // A true MoveNext gives 1 * -4 + 123 = 119 and false gives 0 * -4 + 123 = 123, so the
            // outcome with more items lands on the lower state, four below the exhausted case.
            int next = (matchEnumerator.MoveNext() ? 1 : 0) * -4 + 123;
            state = next;
            // The return value is default, so this step's effect reaches the caller only through
            // state and the other ref parameters.
            return default;
        }

        /// <summary>
        /// Changes none of the path-scan variables; it only records resume code 1 and target 719
        /// for the caller to act on.
        /// </summary>
        private static List<string> EnterPathScanStep(ref int state, ref int resume, ref int target, Exception error, ref List<string> paths, ref bool exists, ref string directory, ref object box, ref IEnumerator<string> pathEnumerator, ref string path, ref string fullPath, ref string candidate)
        {
            resume = 1;
            target = 719;
            return default;
        }

        private static bool InvokePreviewStep(ref int state, ref int resume, ref int target, CodeIDEPythonComponent component, IGH_PreviewArgs args)
        {
            // Passes the component's SearchForChildByTagGetCustomAttributesData member and the
            // preview arguments to DoFixupsObjectBegin and keeps the boolean it returns.
            bool returnValue = component.DoFixupsObjectBegin(component.SearchForChildByTagGetCustomAttributesData, args);
            // Unlike most steps in this group, the return value is real here; resume is set to 0
            // alongside it and state is left as it was.
            resume = 0;
            return returnValue;
        }

        private static List<PyRuntimeInfo> RuntimeScanEntryStep(ref int state, ref int resume, ref int target, Exception error, ref bool found, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string path, ref string version, ref PyRuntimeInfo runtime, ref string label, CodeIDEPythonComponent component)
        {
            // Moves the runtime scan to state 565 without reading or writing found, runtimes, the
            // path enumerator or any other local.
            state = 565;
            return default;
        }

        private static bool StoreClippingBoxStep(ref int state, ref int resume, ref int target, Exception error, ref PyObject function, ref Py.GILState gil, ref PyObject value, ref object box, ref BoundingBox clippingBox, ref object result, ref bool hasBox, ref BoundingBox storedBox, CodeIDEPythonComponent component)
        {
            // BoundingBox is a struct, so this assignment copies the box; later changes to
            // clippingBox do not reach storedBox.
            storedBox = clippingBox;
            bool tmp = true;
            // hasBox is set only after storedBox has been filled, so the flag never reports a box
            // that has not been copied in this step.
            hasBox = tmp;
            // Records resume code 3 and target 418 instead of a state, leaving the jump to the
            // caller.
            resume = 3;
            target = 418;
            return default;
        }

        private static bool ModuleSetLoopStep(ref int state, ref int resume, ref int target, Exception error, ref string moduleName, ref object box, ref HashSet<string> modules, ref getIsEmptyUInteger.PropertyKeyValuePairComparator comparer, ref IEnumerator<string> moduleEnumerator, ref string current, ref string key, ref bool added, CodeIDEPythonComponent component)
        {
            // Only resume code 3 is written; the module set, its comparer and the module
            // enumerator keep their current values.
            resume = 3;
            return default;
        }

        private static List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> SnippetScanExitStep(ref int state, ref int resume, ref int target, Exception error, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> result, ref string text, ref string[] lines, ref object box, ref string line, ref Py.GILState gil, ref object module, ref object members, ref object member, ref IEnumerator memberEnumerator, ref object memberItem, ref object memberValue, ref string memberName, ref CD snippets, ref Regex pattern, ref IEnumerator matchEnumerator, ref string key, ref string code, ref string language, ref IDisposable disposable, ref CD merged, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int length, ref int depth, ref object site, ref string prefix, ref string suffix, ref bool isValid, ref string label, ref string description, ref List<string> keys, ref object source, ref object converted, ref object fallback, ref object fallbackValue, ref List<string> names, ref object nameSource, ref object nameValue, ref IEnumerator itemEnumerator, ref object currentItem, ref int count, ref string name, ref bool added, ref string entry, CodeIDEPythonComponent component)
        {
            // Leaves every snippet variable untouched and records resume code 5 with target 84.
            resume = 5;
            target = 84;
            return default;
        }

        private static List<string> PathScanContinueStep(ref int state, ref int resume, ref int target, Exception error, ref List<string> paths, ref bool exists, ref string directory, ref object box, ref IEnumerator<string> pathEnumerator, ref string path, ref string fullPath, ref string candidate)
        {
            // Sends the path scan to state 698 without changing paths, exists or the path
            // enumerator.
            state = 698;
            return default;
        }

        private static List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> ConvertNameValueStep(ref int state, ref int resume, ref int target, Exception error, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> result, ref string text, ref string[] lines, ref object box, ref string line, ref Py.GILState gil, ref object module, ref object members, ref object member, ref IEnumerator memberEnumerator, ref object memberItem, ref object memberValue, ref string memberName, ref CD snippets, ref Regex pattern, ref IEnumerator matchEnumerator, ref string key, ref string code, ref string language, ref IDisposable disposable, ref CD merged, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int length, ref int depth, ref object site, ref string prefix, ref string suffix, ref bool isValid, ref string label, ref string description, ref List<string> keys, ref object source, ref object converted, ref object fallback, ref object fallbackValue, ref List<string> names, ref object nameSource, ref object nameValue, ref IEnumerator itemEnumerator, ref object currentItem, ref int count, ref string name, ref bool added, ref string entry, CodeIDEPythonComponent component)
        {
            // Calls the Target delegate of the static NoZoneGetLineNumber field, passing that
            // field itself as the first argument and nameSource as the second, and keeps the
            // object result in nameValue. This line throws NullReferenceException if the field is
            // null.
            object invoked = PrecannedResourceCMSFILEFLAG.NoZoneGetLineNumber.Target.Invoke(PrecannedResourceCMSFILEFLAG.NoZoneGetLineNumber, nameSource);
            nameValue = invoked;
            int flag;
            // Tests whether SuppressChangeTypesetAllowMultiple is set: null gives flag 0 and state
            // 163, a set field gives flag 1 and state 164.
            if (PrecannedResourceCMSFILEFLAG.SuppressChangeTypesetAllowMultiple == null) flag = 0; else {
                flag = 1;
            }
            int next = flag * 1 + 163;
            state = next;
            return default;
        }

        private static void ShutdownCompleteStep(ref int state, ref int resume, ref int target, Exception error, ref Task task, ref object box, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception shutdownError, ref Exception innerError, ref string message, CodeIDEPythonComponent component)
        {
            // Only resume is reset to 0; task, awaiter, the GIL handle and the stored error values
            // are left exactly as the caller holds them.
            resume = 0;
        }

        private static void RuntimeMenuCountStep(ref int state, ref int resume, ref int target, Exception error, ref object box, ref ToolStripMenuItem rootItem, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem runtimeItem, ref ToolStripMenuItem refreshItem, ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator, ref PyRuntimeInfo runtime, ref setCurrencyDecimalDigitsSECURITYIMPERSONATIONLEVEL closure, CodeIDEPythonComponent component, ToolStripDropDown dropDown)
        {
            int flag;
            // An empty runtime list gives flag 0 and state 47, and one or more runtimes give state
            // 48. runtimes must not be null here, or reading Count throws NullReferenceException.
            if (runtimes.Count == 0) flag = 0; else {
                flag = 1;
            }
            int next = flag * 1 + 47;
            state = next;
        }

        private static List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> CheckFallbackSiteStep(ref int state, ref int resume, ref int target, Exception error, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> result, ref string text, ref string[] lines, ref object box, ref string line, ref Py.GILState gil, ref object module, ref object members, ref object member, ref IEnumerator memberEnumerator, ref object memberItem, ref object memberValue, ref string memberName, ref CD snippets, ref Regex pattern, ref IEnumerator matchEnumerator, ref string key, ref string code, ref string language, ref IDisposable disposable, ref CD merged, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int length, ref int depth, ref object site, ref string prefix, ref string suffix, ref bool isValid, ref string label, ref string description, ref List<string> keys, ref object source, ref object converted, ref object fallback, ref object fallbackValue, ref List<string> names, ref object nameSource, ref object nameValue, ref IEnumerator itemEnumerator, ref object currentItem, ref int count, ref string name, ref bool added, ref string entry, CodeIDEPythonComponent component)
        {
            int flag;
            // AddAssemblyFallbackBuffer null gives state 131 and a set field gives 132.
            // ConvertFallbackValueStep invokes this same field's Target, so it depends on the
            // field holding a value.
            if (PrecannedResourceCMSFILEFLAG.AddAssemblyFallbackBuffer == null) flag = 0; else {
                flag = 1;
            }
            int next = flag * 1 + 131;
            state = next;
            return default;
        }

        private static void ResetReadyFlagStep(ref int state, ref int resume, ref int target, Exception error, ref Task task, ref object box, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception shutdownError, ref Exception innerError, ref string message, CodeIDEPythonComponent component)
        {
            // pythonReadyThisSolve is read here without the component argument, so it is a static
            // field; clearing it affects every instance of this component, not only the one passed
            // in.
            pythonReadyThisSolve = false;
            // After the flag is cleared the shutdown sequence continues at state 207.
            state = 207;
        }

        private static bool CheckPreviewLockStep(ref int state, ref int resume, ref int target, Exception error, ref Py.GILState gil, ref PyObject function, ref PyObject value, ref bool result, CodeIDEPythonComponent component, PyObject drawFunction, IGH_PreviewArgs args)
        {
            int flag;
            // A stored GIL handle gives flag 0 and state 436, while a null handle gives flag 1 and
            // state 437, so the case with no handle takes the higher state.
            if (gil != null) flag = 0; else {
                flag = 1;
            }
            int next = flag * 1 + 436;
            state = next;
            return default;
        }

        private static string StoreProcessOutputStep(ref int state, ref int resume, ref int target, Exception error, ref Process process, ref object box, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string line, ref string result, ref IDisposable disposable)
        {
            // Strings are immutable, so copying output into result keeps this exact text even if
            // output is reassigned by a later step.
            string captured = output;
            result = captured;
            // Records resume code 5 and target 621; the process, the regex and the match
            // enumerator are not changed here.
            resume = 5;
            target = 621;
            return default;
        }

        private static List<string> DisposeNameEnumeratorStep(ref int state, ref int resume, ref int target, Exception error, ref object box, ref string text, ref List<string> names, ref HashSet<string> seen, ref string[] parts, ref int index, ref string part, ref List<string>.Enumerator nameEnumerator, ref string name, CodeIDEPythonComponent component)
        {
            // nameEnumerator is a List<string>.Enumerator struct passed by ref, so Dispose acts on
            // the caller's own enumerator rather than on a copy made for this call.
            nameEnumerator.Dispose();
            // Once the enumerator is disposed, resume code 3 is recorded and no state is written.
            resume = 3;
            return default;
        }

        private static void CompareCodeStep(ref int state, ref int resume, ref int target, ref string code, ref bool changed, ref string previous, CodeIDEPythonComponent component)
        {
            int flag;
            // Ordinal comparison against BgtUnMaximumConcurrencyLevel: identical text, including
            // both values being null, gives flag 0 and state 395; any difference, even in letter
            // case alone, gives state 396.
            if (string.Equals(code, component.BgtUnMaximumConcurrencyLevel, StringComparison.Ordinal)) flag = 0; else {
                flag = 1;
            }
            int next = flag * 1 + 395;
            state = next;
        }

        private static List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> CreateNameListStep(ref int state, ref int resume, ref int target, Exception error, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> result, ref string text, ref string[] lines, ref object box, ref string line, ref Py.GILState gil, ref object module, ref object members, ref object member, ref IEnumerator memberEnumerator, ref object memberItem, ref object memberValue, ref string memberName, ref CD snippets, ref Regex pattern, ref IEnumerator matchEnumerator, ref string key, ref string code, ref string language, ref IDisposable disposable, ref CD merged, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int length, ref int depth, ref object site, ref string prefix, ref string suffix, ref bool isValid, ref string label, ref string description, ref List<string> keys, ref object source, ref object converted, ref object fallback, ref object fallbackValue, ref List<string> names, ref object nameSource, ref object nameValue, ref IEnumerator itemEnumerator, ref object currentItem, ref int count, ref string name, ref bool added, ref string entry, CodeIDEPythonComponent component)
        {
            // A fresh list replaces whatever names held, so names gathered on an earlier pass are
            // not carried into this one.
            List<string> created = new List<string>();
            names = created;
            int flag;
            // getAllDataInt null gives flag 0 and state 154, and a set field gives state 155; the
            // new list exists in both cases.
            if (PrecannedResourceCMSFILEFLAG.getAllDataInt == null) flag = 0; else {
                flag = 1;
            }
            int next = flag * 1 + 154;
            state = next;
            return default;
        }

        private static bool ImportScanEntryStep(ref int state, ref int resume, ref int target, Exception error, ref string code, ref string moduleName, ref HashSet<string> imported, ref Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object list, ref IEnumerator keyEnumerator, ref object key, ref IEnumerator itemEnumerator, ref object item, ref string name, ref IDisposable disposable, ref int index, ref string root, ref bool found, ref string line, CodeIDEPythonComponent component)
        {
            // Only resume code 1 is written; the code text, the imported set and the GIL handle
            // are left as they are.
            resume = 1;
            return default;
        }

        private static List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> ConvertFallbackValueStep(ref int state, ref int resume, ref int target, Exception error, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> result, ref string text, ref string[] lines, ref object box, ref string line, ref Py.GILState gil, ref object module, ref object members, ref object member, ref IEnumerator memberEnumerator, ref object memberItem, ref object memberValue, ref string memberName, ref CD snippets, ref Regex pattern, ref IEnumerator matchEnumerator, ref string key, ref string code, ref string language, ref IDisposable disposable, ref CD merged, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int length, ref int depth, ref object site, ref string prefix, ref string suffix, ref bool isValid, ref string label, ref string description, ref List<string> keys, ref object source, ref object converted, ref object fallback, ref object fallbackValue, ref List<string> names, ref object nameSource, ref object nameValue, ref IEnumerator itemEnumerator, ref object currentItem, ref int count, ref string name, ref bool added, ref string entry, CodeIDEPythonComponent component)
        {
            // Invokes the Target delegate of AddAssemblyFallbackBuffer with that field itself and
            // source, storing the result in fallback. This throws NullReferenceException if the
            // field is null; CheckFallbackSiteStep tests that same field.
            object invoked = PrecannedResourceCMSFILEFLAG.AddAssemblyFallbackBuffer.Target.Invoke(PrecannedResourceCMSFILEFLAG.AddAssemblyFallbackBuffer, source);
            fallback = invoked;
            int flag;
            // InvalidOperationNoValueReadOnlyArrayList null gives state 133 and a set field gives
            // state 134.
            if (PrecannedResourceCMSFILEFLAG.InvalidOperationNoValueReadOnlyArrayList == null) flag = 0; else {
                flag = 1;
            }
            int next = flag * 1 + 133;
            state = next;
            return default;
        }

        private static List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> CheckNameSiteStep(ref int state, ref int resume, ref int target, Exception error, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> result, ref string text, ref string[] lines, ref object box, ref string line, ref Py.GILState gil, ref object module, ref object members, ref object member, ref IEnumerator memberEnumerator, ref object memberItem, ref object memberValue, ref string memberName, ref CD snippets, ref Regex pattern, ref IEnumerator matchEnumerator, ref string key, ref string code, ref string language, ref IDisposable disposable, ref CD merged, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int length, ref int depth, ref object site, ref string prefix, ref string suffix, ref bool isValid, ref string label, ref string description, ref List<string> keys, ref object source, ref object converted, ref object fallback, ref object fallbackValue, ref List<string> names, ref object nameSource, ref object nameValue, ref IEnumerator itemEnumerator, ref object currentItem, ref int count, ref string name, ref bool added, ref string entry, CodeIDEPythonComponent component)
        {
            int flag;
            // IsLeapYeargetIsAutoClass null gives flag 0 and state 128, and a set field gives
            // state 129.
            if (PrecannedResourceCMSFILEFLAG.IsLeapYeargetIsAutoClass == null) flag = 0; else {
                flag = 1;
            }
            int next = flag * 1 + 128;
            state = next;
            return default;
        }

        private static bool CheckEngineStep(ref int state, ref int resume, ref int target, Exception error, ref Py.GILState gil, ref PyObject function, ref PyObject value, ref bool result, CodeIDEPythonComponent component, PyObject drawFunction, IGH_PreviewArgs args)
        {
            // PythonEngine.IsInitialized false gives 0 * 1 + 424 = 424 and true gives 425, so the
            // steps after this one can rely on the engine's status.
            int next = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 424;
            state = next;
            return default;
        }

        private static List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> SnippetScanEntryStep(ref int state, ref int resume, ref int target, Exception error, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> result, ref string text, ref string[] lines, ref object box, ref string line, ref Py.GILState gil, ref object module, ref object members, ref object member, ref IEnumerator memberEnumerator, ref object memberItem, ref object memberValue, ref string memberName, ref CD snippets, ref Regex pattern, ref IEnumerator matchEnumerator, ref string key, ref string code, ref string language, ref IDisposable disposable, ref CD merged, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int length, ref int depth, ref object site, ref string prefix, ref string suffix, ref bool isValid, ref string label, ref string description, ref List<string> keys, ref object source, ref object converted, ref object fallback, ref object fallbackValue, ref List<string> names, ref object nameSource, ref object nameValue, ref IEnumerator itemEnumerator, ref object currentItem, ref int count, ref string name, ref bool added, ref string entry, CodeIDEPythonComponent component)
        {
            // Moves the snippet scan to state 142 without reading any of its variables.
            state = 142;
            return default;
        }

        private static bool CheckBoxLockStep(ref int state, ref int resume, ref int target, Exception error, ref PyObject function, ref Py.GILState gil, ref PyObject value, ref object box, ref BoundingBox clippingBox, ref object result, ref bool hasBox, ref BoundingBox storedBox, CodeIDEPythonComponent component)
        {
            int flag;
            // Same test as CheckPreviewLockStep for the clipping-box group: a stored GIL handle
            // gives state 416 and a null handle gives 417.
            if (gil != null) flag = 0; else {
                flag = 1;
            }
            int next = flag * 1 + 416;
            state = next;
            return default;
        }

        private static List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> ReadCurrentItemStep(ref int state, ref int resume, ref int target, Exception error, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> result, ref string text, ref string[] lines, ref object box, ref string line, ref Py.GILState gil, ref object module, ref object members, ref object member, ref IEnumerator memberEnumerator, ref object memberItem, ref object memberValue, ref string memberName, ref CD snippets, ref Regex pattern, ref IEnumerator matchEnumerator, ref string key, ref string code, ref string language, ref IDisposable disposable, ref CD merged, ref bool found, ref string[] parts, ref int index, ref string part, ref Match match, ref int start, ref int end, ref int length, ref int depth, ref object site, ref string prefix, ref string suffix, ref bool isValid, ref string label, ref string description, ref List<string> keys, ref object source, ref object converted, ref object fallback, ref object fallbackValue, ref List<string> names, ref object nameSource, ref object nameValue, ref IEnumerator itemEnumerator, ref object currentItem, ref int count, ref string name, ref bool added, ref string entry, CodeIDEPythonComponent component)
        {
            // Current is read without a MoveNext call here, so itemEnumerator must already have
            // been advanced with a true result by an earlier step; otherwise Current has no item
            // to return.
            object current = itemEnumerator.Current;
            currentItem = current;
            int flag;
            // ManagedActivationFactoryUnderlyingSystemType null gives state 173 and a set field
            // gives state 174.
            if (PrecannedResourceCMSFILEFLAG.ManagedActivationFactoryUnderlyingSystemType == null) flag = 0; else {
                flag = 1;
            }
            int next = flag * 1 + 173;
            state = next;
            return default;
        }

        private static Task CheckTaskFaultStep(ref int state, ref int resume, ref int target, Exception error, ref object box, ref bool faulted, ref Task task, CodeIDEPythonComponent component)
        {
            int flag;
            // IsFaulted is read from the static StrongNameIdentityPermissionAttributegetRemaining
            // member, not from the task parameter; true gives flag 0 and state 530, false gives
            // state 531.
            if (StrongNameIdentityPermissionAttributegetRemaining.IsFaulted) flag = 0; else {
                flag = 1;
            }
            int next = flag * 1 + 530;
            state = next;
            return default;
        }

        private static string SearchPathEntryStep(ref int state, ref int resume, ref int target, Exception error, ref List<string> candidates, ref string pathVariable, ref string home, ref object box, ref string directory, ref List<string>.Enumerator directoryEnumerator, ref string current, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> subEnumerator, ref string subFile, ref string found)
        {
            // Sends the search-path scan to state 648 without changing the candidate list, the
            // directory enumerator or found.
            state = 648;
            return default;
        }

        private static void DisposeMessageEnumeratorStep(ref int state, ref int resume, ref int target, Exception error, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            // messageEnumerator is a struct passed by ref, so Dispose is applied to the caller's
            // enumerator itself; resume code 6 follows.
            messageEnumerator.Dispose();
            resume = 6;
        }

        private static void CopyCodeStep(ref int state, ref int resume, ref int target, CodeIDEPythonComponent component)
        {
            // Clipboard.SetText throws ArgumentNullException for a null or empty string and needs
            // a single-threaded apartment thread, so an empty ScriptCode makes this step throw.
            Clipboard.SetText(component.ScriptCode);
            // Resume code 0 is recorded after the copy; state is not written.
            resume = 0;
        }

        private static void CreateArgumentContainersStep(ref int state, ref int resume, ref int target, Exception error, ref object box, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> inputs, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> outputs, ref object[] values, ref int paramIndex, ref int paramCount, ref object data, ref Type dataType, ref object getter, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo treeMethod, ref object tree, ref Type treeType, ref object pathList, ref MethodInfo pathMethod, ref object[] pathArguments, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict locals, ref int outputIndex, ref bool success, ref PyTuple argsTuple, ref PyObject result, ref PyTuple resultTuple, ref int itemIndex, ref int itemCount, ref PyObject item, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // A new argument list is created for each pass through this step, so arguments from a
            // previous call are not reused.
            List<PyObject> argumentList = new List<PyObject>();
            arguments = argumentList;
            // Creating a PyDict calls into the Python C API, so the GIL must be held when this
            // step runs.
            PyDict localDict = new PyDict();
            locals = localDict;
            // With both containers in place the call continues at state 244.
            state = 244;
        }

        private static void CheckListAccessStep(ref int state, ref int resume, ref int target, Exception error, ref object box, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> inputs, ref List<BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> outputs, ref object[] values, ref int paramIndex, ref int paramCount, ref object data, ref Type dataType, ref object getter, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo treeMethod, ref object tree, ref Type treeType, ref object pathList, ref MethodInfo pathMethod, ref object[] pathArguments, ref Py.GILState gil, ref List<PyObject> arguments, ref PyDict locals, ref int outputIndex, ref bool success, ref PyTuple argsTuple, ref PyObject result, ref PyTuple resultTuple, ref int itemIndex, ref int itemCount, ref PyObject item, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // SecurityPermissionFindName is indexed by paramIndex, which must be within its range.
            // List access gives 1, so (1 - 1) * -1 * 1 + 235 = 235; any other access gives 0, so
            // (0 - 1) * -1 * 1 + 235 = 236.
            int next = ((component.SecurityPermissionFindName[paramIndex].Access == GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 1 + 235;
            state = next;
        }

        private static void DisposeRuntimeMenuEnumeratorStep(ref int state, ref int resume, ref int target, Exception error, ref object box, ref ToolStripMenuItem rootItem, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem runtimeItem, ref ToolStripMenuItem refreshItem, ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator, ref PyRuntimeInfo runtime, ref setCurrencyDecimalDigitsSECURITYIMPERSONATIONLEVEL closure, CodeIDEPythonComponent component, ToolStripDropDown dropDown)
        {
            // runtimeEnumerator is passed by ref, so this disposes the caller's enumerator over
            // the runtime list; resume code 4 follows.
            runtimeEnumerator.Dispose();
            resume = 4;
        }

        private static bool ImportScanRetryStep(ref int state, ref int resume, ref int target, Exception error, ref string code, ref string moduleName, ref HashSet<string> imported, ref Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object list, ref IEnumerator keyEnumerator, ref object key, ref IEnumerator itemEnumerator, ref object item, ref string name, ref IDisposable disposable, ref int index, ref string root, ref bool found, ref string line, CodeIDEPythonComponent component)
        {
            // Writes the same resume code 1 as ImportScanEntryStep and changes nothing else.
            resume = 1;
            return default;
        }

    }
}
