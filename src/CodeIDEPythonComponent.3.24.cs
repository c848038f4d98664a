/*
 * Holds single steps of larger multi-step routines in the Python scripting component. Each step
 * reads and writes the routine's locals through ref parameters, and hands control back by setting
 * nextState to the next step number or by setting exitCode, sometimes with resumeState. Steps of
 * one routine share the same parameter list, so the caller can pass the same set of locals to each
 * of them in turn. The routines cover turning Python lists into .NET lists, calling the cached
 * script callable with positional and keyword arguments, posting runtime messages, walking home,
 * path and symbol candidates, checking runtime information, and releasing GIL state, enumerators
 * and Python objects. Steps must run in the order the state numbers dictate, because many of them
 * use an enumerator, lock or Python object that an earlier step set up.
 */
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Rhino;
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Python.Runtime;
using System.Collections;
using System.Text.Json;
using CodeSymbol = GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor;

namespace GhostWriter
{
    /// <summary>
    /// Represents a Grasshopper component that integrates Python scripting with Rhino.
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Turns a Python object into a .NET list of its items and then branches on whether that
        /// list is empty. Of its parameters, only source, items and nextState are used here. The
        /// data access and output index are passed along for the routine's other steps.
        /// </summary>
        private static void ReadPythonListStep(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref List<Python.Runtime.PyObject> items, ref List<object> values, ref Type elementType, ref List<object> converted, ref List<PyObject>.Enumerator itemEnumerator, ref object currentValue, ref object convertedValue, PyObject source, IGH_DataAccess dataAccess, int outputIndex)
        {
            // ToList copies the items into a List<PyObject>, so Count is fixed from here on and
            // later steps can index or enumerate the list without going back into Python.
            items = new Python.Runtime.PyList(source).ToList<Python.Runtime.PyObject>();
            // An empty Python list, such as [], gives Count 0 and selects state 313. Any list with
            // one or more items selects state 314.
            nextState = (items.Count == 0) ? 313 : 314;
        }

        /// <summary>
        /// Ends the path-search routine's current pass with exitCode 3 and records 743 in
        /// resumeState. nextState is left as it was. The returned null list is only a placeholder,
        /// and callers must not treat it as a result.
        /// </summary>
        private static List<string> LeavePathSearchStep(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref List<string> results, ref bool found, ref string path, ref object lockObject, ref IEnumerator<string> pathEnumerator, ref string currentPath, ref string candidate, ref string normalized)
        {
            exitCode = 3;
            resumeState = 743;
            return default(List<string>);
        }

        /// <summary>
        /// Leaves the bounding-box routine with exitCode 3 and returns false as a placeholder.
        /// Unlike the path-search exits, it sets no resumeState, so whatever value resumeState
        /// already had is still in place.
        /// </summary>
        private static bool LeaveBoundingBoxStep(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref PyObject boxFunction, ref Python.Runtime.Py.GILState gil, ref PyObject boxResult, ref object boxObject, ref BoundingBox box, ref object clippingObject, ref bool hasBox, ref BoundingBox clippingBox, CodeIDEPythonComponent component)
        {
            exitCode = 3;
            return default(bool);
        }

        /// <summary>
        /// Leaves the home-lookup routine with exitCode 1 and a null string.
        /// DisposeInnerCandidatesStep ends with the same exitCode, but only after it has released
        /// the inner enumerator.
        /// </summary>
        private static string LeaveHomeLookupStep(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref List<string> candidates, ref string result, ref string home, ref object lockObject, ref string current, ref List<string>.Enumerator candidateEnumerator, ref string entry, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> innerEnumerator, ref string innerItem, ref IEnumerator<string> outerEnumerator, ref string outerItem, ref string resolved)
        {
            exitCode = 1;
            return default(string);
        }

        /// <summary>
        /// Releases the disposable held by the version-matching routine and then leaves with
        /// exitCode 4. The other version locals (process, pattern, match enumerator) are left as
        /// they are.
        /// </summary>
        private static string DisposeVersionMatchesStep(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref Process process, ref object output, ref Regex pattern, ref IEnumerator matchEnumerator, ref string line, ref string text, ref string version, ref string home, ref string path, ref string result, ref IDisposable disposable)
        {
            // The disposable must have been set by an earlier step. If it is null, this call
            // throws a NullReferenceException before exitCode is set.
            disposable.Dispose();
            exitCode = 4;
            return default(string);
        }

        /// <summary>
        /// Decides whether the path enumerator exists before anything uses it, so the path-search
        /// routine never calls members on a null enumerator.
        /// </summary>
        private static List<string> CheckPathEnumeratorStep(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref List<string> results, ref bool found, ref string path, ref object lockObject, ref IEnumerator<string> pathEnumerator, ref string currentPath, ref string candidate, ref string normalized)
        {
            // A null enumerator selects state 739, and a live one selects state 738. No other
            // local is touched.
            nextState = (pathEnumerator == null) ? 739 : 738;
            return default(List<string>);
        }

        /// <summary>
        /// Cleans the collected path list and returns it directly, with exitCode 0. Empty,
        /// whitespace-only and duplicate entries are dropped. The comparer is stored back through
        /// its ref parameter, so the caller can see which comparison was used.
        /// </summary>
        private static List<string> DistinctPathsStep(ref int nextState, ref int exitCode, ref int resumeState, ref List<string> paths, ref string path, ref StringComparer comparer, CodeIDEPythonComponent component)
        {
            // Ordinal comparison is case-sensitive and ignores culture, so "C:\Py" and "c:\py"
            // count as two different paths and are both kept.
            comparer = StringComparer.Ordinal;
            // Example: ["C:\Py", "", "c:\py", "C:\Py", "  "] yields ["C:\Py", "c:\py"]. Null,
            // empty and blank entries are removed first, then the repeated "C:\Py" is removed. If
            // paths itself is null, LINQ throws an ArgumentNullException here.
            var distinctPaths = paths.Where(p => !string.IsNullOrWhiteSpace(p)).Distinct(comparer).ToList();
            exitCode = 0;
            return distinctPaths;
        }

        /// <summary>
        /// Branches on whether the component's StatusArrayListDebugView is set. This is the same
        /// member that InvokeScriptStep later calls with the script arguments.
        /// </summary>
        private static void CheckScriptFunctionStep(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref string code, ref string fileName, ref Python.Runtime.Py.GILState gil, ref object scope, ref object globals, ref PyModule module, ref RhinoDoc rhinoDocument, ref GH_Document ghDocument, ref PyObject result, ref Exception error, CodeIDEPythonComponent component)
        {
            // A non-null value selects state 484, and null selects state 485. Nothing is loaded or
            // compiled in this step.
            nextState = (component.StatusArrayListDebugView != null) ? 484 : 485;
        }

        /// <summary>
        /// Advances the item enumerator in the symbol-scan routine. It returns a null placeholder
        /// list, because the real symbol list is carried in the symbols ref parameter.
        /// </summary>
        private static List<CodeSymbol> NextSymbolItemStep(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref List<CodeSymbol> symbols, ref string source, ref string[] lines, ref object lockObject, ref string text, ref Python.Runtime.Py.GILState gil, ref object module, ref object namespaceObject, ref object member, ref IEnumerator memberEnumerator, ref object memberName, ref object memberValue, ref string memberType, ref Dictionary<string, (string, string)> imports, ref System.Text.RegularExpressions.Regex importPattern, ref IEnumerator lineEnumerator, ref string line, ref string alias, ref string moduleName, ref IDisposable disposable, ref Dictionary<string, (string, string)> aliases, ref bool isImport, ref string[] words, ref int wordIndex, ref string word, ref System.Text.RegularExpressions.Match match, ref int start, ref int length, ref int lineIndex, ref int column, ref object target, ref string prefix, ref string suffix, ref bool isMember, ref string kind, ref string documentation, ref List<string> names, ref object nameObject, ref object attribute, ref object callable, ref object resolved, ref List<string> signatures, ref object signature, ref object parameters, ref IEnumerator itemEnumerator, ref object item, ref int nameIndex, ref string name, ref bool isCallable, ref string description, CodeIDEPythonComponent component)
        {
            // MoveNext must be called before Current is read. True, meaning another item is
            // waiting, goes to state 167. False, meaning the enumerator is exhausted, goes to
            // state 171. itemEnumerator has to be non-null at this point.
            nextState = itemEnumerator.MoveNext() ? 167 : 171;
            return default(List<CodeSymbol>);
        }

        /// <summary>
        /// Reads SysPath from the static pyRuntimeInfo without a null check. It therefore depends
        /// on that field having been set before this step runs, otherwise it throws a
        /// NullReferenceException.
        /// </summary>
        private static void CheckSysPathStep(ref int nextState, ref int exitCode, ref int resumeState, ref CodeIDEPythonComponent.SetServerIdentityOpFlags stateMachine, ref object lockObject, CodeIDEPythonComponent component)
        {
            // A null or empty SysPath selects state 574. Any non-empty text, even whitespace,
            // selects state 573.
            nextState = (string.IsNullOrEmpty(pyRuntimeInfo.SysPath)) ? 574 : 573;
        }

        /// <summary>
        /// Steps the outer candidate enumerator in the home-lookup routine. The inner enumerator is
        /// advanced and released by separate steps.
        /// </summary>
        private static string NextOuterCandidateStep(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref List<string> candidates, ref string result, ref string home, ref object lockObject, ref string current, ref List<string>.Enumerator candidateEnumerator, ref string entry, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> innerEnumerator, ref string innerItem, ref IEnumerator<string> outerEnumerator, ref string outerItem, ref string resolved)
        {
            // A further outer candidate selects state 661. An exhausted enumerator selects state
            // 665.
            nextState = outerEnumerator.MoveNext() ? 661 : 665;
            return default(string);
        }

        /// <summary>
        /// Runs the user script once. It refreshes the cached script object, calls it with the
        /// argument tuple and keyword dictionary built by earlier steps, and keeps the returned
        /// Python object in result for the steps that write outputs.
        /// </summary>
        private static void InvokeScriptStep(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref object scriptLock, ref List<CodeSymbol> inputs, ref List<CodeSymbol> outputs, ref object[] arguments, ref int inputIndex, ref int argumentIndex, ref object data, ref Type dataType, ref object dataValue, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArguments, ref System.Reflection.MethodInfo genericMethod, ref object listValue, ref Type listType, ref object listObject, ref System.Reflection.MethodInfo getListMethod, ref object[] getListArguments, ref Python.Runtime.Py.GILState gil, ref List<PyObject> pythonItems, ref PyDict keywordArguments, ref int outputIndex, ref bool success, ref PyTuple positionalArguments, ref PyObject result, ref PyTuple resultTuple, ref int tupleIndex, ref int tupleLength, ref PyObject resultItem, ref Python.Runtime.PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // This runs before StatusArrayListDebugView is read on the next line, so the call uses
            // whatever object this update leaves there rather than an older one.
            component.UpdateCacheScriptObject();
            // Python errors raised inside the script come out of this call as exceptions. In that
            // case result and nextState are never assigned here.
            var scriptResult = component.StatusArrayListDebugView.Invoke(positionalArguments, keywordArguments);
            result = scriptResult;
            // Two or more declared outputs select state 276, where resultTuple and the tuple index
            // locals are available. Zero or one output selects state 286.
            nextState = (outputs.Count > 1) ? 276 : 286;
        }

        /// <summary>
        /// Releases the inner candidate enumerator and leaves the home-lookup routine with exitCode
        /// 1, the same code that LeaveHomeLookupStep uses.
        /// </summary>
        private static string DisposeInnerCandidatesStep(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref List<string> candidates, ref string result, ref string home, ref object lockObject, ref string current, ref List<string>.Enumerator candidateEnumerator, ref string entry, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> innerEnumerator, ref string innerItem, ref IEnumerator<string> outerEnumerator, ref string outerItem, ref string resolved)
        {
            // innerEnumerator must be non-null here, because the call is made without a guard.
            innerEnumerator.Dispose();
            exitCode = 1;
            return default(string);
        }

        /// <summary>
        /// Leaves the module-scan routine with exitCode 5 and records 377 in resumeState, returning
        /// false as a placeholder.
        /// </summary>
        private static bool LeaveModuleScanStep(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref string moduleName, ref string source, ref HashSet<string> knownNames, ref Python.Runtime.Py.GILState gil, ref object lockObject, ref object module, ref object attributes, ref object keys, ref IEnumerator keyEnumerator, ref object key, ref IEnumerator attributeEnumerator, ref object attribute, ref string name, ref IDisposable disposable, ref int count, ref string text, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            exitCode = 5;
            resumeState = 377;
            return default(bool);
        }

        /// <summary>
        /// Leaves the symbol-scan routine with exitCode 1 and a null list. The body is the same as
        /// ExitSymbolScanStep, so both produce the same effect.
        /// </summary>
        private static List<CodeSymbol> LeaveSymbolScanStep(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref List<CodeSymbol> symbols, ref string source, ref string[] lines, ref object lockObject, ref string text, ref Python.Runtime.Py.GILState gil, ref object module, ref object namespaceObject, ref object member, ref IEnumerator memberEnumerator, ref object memberName, ref object memberValue, ref string memberType, ref Dictionary<string, (string, string)> imports, ref System.Text.RegularExpressions.Regex importPattern, ref IEnumerator lineEnumerator, ref string line, ref string alias, ref string moduleName, ref IDisposable disposable, ref Dictionary<string, (string, string)> aliases, ref bool isImport, ref string[] words, ref int wordIndex, ref string word, ref System.Text.RegularExpressions.Match match, ref int start, ref int length, ref int lineIndex, ref int column, ref object target, ref string prefix, ref string suffix, ref bool isMember, ref string kind, ref string documentation, ref List<string> names, ref object nameObject, ref object attribute, ref object callable, ref object resolved, ref List<string> signatures, ref object signature, ref object parameters, ref IEnumerator itemEnumerator, ref object item, ref int nameIndex, ref string name, ref bool isCallable, ref string description, CodeIDEPythonComponent component)
        {
            exitCode = 1;
            return default(List<CodeSymbol>);
        }

        /// <summary>
        /// Compares the runtime version with 1.1.1 using Version's ordering, which compares major,
        /// then minor, then build, then revision.
        /// </summary>
        private static bool CheckRuntimeVersionStep(ref int nextState, ref int exitCode, ref int resumeState, ref object lockObject, ref Version parsedVersion, ref Version version, ref string versionText, CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo)
        {
            // Examples: 1.1.0 and 1.1 both count as lower than 1.1.1 (an unset build field is
            // lower than any set one) and select state 793. 1.1.1 or 2.0 selects state 794.
            nextState = (version < new Version(1, 1, 1)) ? 793 : 794;
            return default(bool);
        }

        /// <summary>
        /// Posts one queued runtime message to the component and then advances the message
        /// enumerator. Current is read before MoveNext, so an earlier step must already have
        /// positioned the enumerator on its first message.
        /// </summary>
        private static void ReportRuntimeMessageStep(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            message = messageEnumerator.Current;
            // Item1 gives the Grasshopper message level and Item2 the text, so each tuple becomes
            // one message of that level on the component.
            component.AddRuntimeMessage(message.Item1, message.Item2);
            // If another message is queued, control goes to state 306. Once the list is exhausted,
            // it goes to state 308.
            nextState = (messageEnumerator.MoveNext()) ? 306 : 308;
        }

        /// <summary>
        /// Tests the home string in the home-lookup routine. A null or empty value selects state
        /// 648, and a non-empty one selects state 647.
        /// </summary>
        private static string CheckHomeStep(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref List<string> candidates, ref string result, ref string home, ref object lockObject, ref string current, ref List<string>.Enumerator candidateEnumerator, ref string entry, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> innerEnumerator, ref string innerItem, ref IEnumerator<string> outerEnumerator, ref string outerItem, ref string resolved)
        {
            nextState = (string.IsNullOrEmpty(home)) ? 648 : 647;
            return default(string);
        }

        /// <summary>
        /// Applies the same null-or-empty test to home as CheckHomeStep, but at a different point
        /// in the lookup. Empty goes to state 651 and non-empty to state 649.
        /// </summary>
        private static string CheckHomeAgainStep(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref List<string> candidates, ref string result, ref string home, ref object lockObject, ref string current, ref List<string>.Enumerator candidateEnumerator, ref string entry, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> innerEnumerator, ref string innerItem, ref IEnumerator<string> outerEnumerator, ref string outerItem, ref string resolved)
        {
            nextState = (string.IsNullOrEmpty(home)) ? 651 : 649;
            return default(string);
        }

        /// <summary>
        /// Branches on whether a preview function object was found. The argument and preview
        /// arguments are not used in this step.
        /// </summary>
        private static bool CheckPreviewFunctionStep(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref Python.Runtime.Py.GILState gil, ref PyObject function, ref PyObject result, ref bool handled, CodeIDEPythonComponent component, PyObject argument, IGH_PreviewArgs previewArgs)
        {
            // A non-null function selects state 454, and a null one selects state 455, so later
            // steps only call or dispose a function that exists.
            nextState = (function != null) ? 454 : 455;
            return default(bool);
        }

        /// <summary>
        /// Ends the symbol scan with exitCode 1 and a null placeholder list, just as
        /// LeaveSymbolScanStep does.
        /// </summary>
        private static List<CodeSymbol> ExitSymbolScanStep(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref List<CodeSymbol> symbols, ref string source, ref string[] lines, ref object lockObject, ref string text, ref Python.Runtime.Py.GILState gil, ref object module, ref object namespaceObject, ref object member, ref IEnumerator memberEnumerator, ref object memberName, ref object memberValue, ref string memberType, ref Dictionary<string, (string, string)> imports, ref System.Text.RegularExpressions.Regex importPattern, ref IEnumerator lineEnumerator, ref string line, ref string alias, ref string moduleName, ref IDisposable disposable, ref Dictionary<string, (string, string)> aliases, ref bool isImport, ref string[] words, ref int wordIndex, ref string word, ref System.Text.RegularExpressions.Match match, ref int start, ref int length, ref int lineIndex, ref int column, ref object target, ref string prefix, ref string suffix, ref bool isMember, ref string kind, ref string documentation, ref List<string> names, ref object nameObject, ref object attribute, ref object callable, ref object resolved, ref List<string> signatures, ref object signature, ref object parameters, ref IEnumerator itemEnumerator, ref object item, ref int nameIndex, ref string name, ref bool isCallable, ref string description, CodeIDEPythonComponent component)
        {
            exitCode = 1;
            return default(List<CodeSymbol>);
        }

        /// <summary>
        /// Leaves the initialization routine with exitCode 4 and records 244 in resumeState. The
        /// task, awaiter, GIL state and error locals are left unchanged.
        /// </summary>
        private static void LeaveInitializationStep(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref System.Threading.Tasks.Task task, ref object lockObject, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref Exception error, ref Exception innerError, ref string message, CodeIDEPythonComponent component)
        {
            exitCode = 4;
            resumeState = 244;
        }

        /// <summary>
        /// Completes the script-load routine with exitCode 0. Any module, scope or result produced
        /// earlier is left in the ref locals for the caller.
        /// </summary>
        private static void FinishScriptLoadStep(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref string code, ref string fileName, ref Python.Runtime.Py.GILState gil, ref object scope, ref object globals, ref PyModule module, ref RhinoDoc rhinoDocument, ref GH_Document ghDocument, ref PyObject result, ref Exception error, CodeIDEPythonComponent component)
        {
            exitCode = 0;
        }

        /// <summary>
        /// Looks up a member for the current symbol text. It calls the delegate held in the static
        /// holder's Target, passing the holder itself, the module object and the text, and stores
        /// the returned object in member.
        /// </summary>
        private static List<CodeSymbol> ReadSymbolMemberStep(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref List<CodeSymbol> symbols, ref string source, ref string[] lines, ref object lockObject, ref string text, ref Python.Runtime.Py.GILState gil, ref object module, ref object namespaceObject, ref object member, ref IEnumerator memberEnumerator, ref object memberName, ref object memberValue, ref string memberType, ref Dictionary<string, (string, string)> imports, ref System.Text.RegularExpressions.Regex importPattern, ref IEnumerator lineEnumerator, ref string line, ref string alias, ref string moduleName, ref IDisposable disposable, ref Dictionary<string, (string, string)> aliases, ref bool isImport, ref string[] words, ref int wordIndex, ref string word, ref System.Text.RegularExpressions.Match match, ref int start, ref int length, ref int lineIndex, ref int column, ref object target, ref string prefix, ref string suffix, ref bool isMember, ref string kind, ref string documentation, ref List<string> names, ref object nameObject, ref object attribute, ref object callable, ref object resolved, ref List<string> signatures, ref object signature, ref object parameters, ref IEnumerator itemEnumerator, ref object item, ref int nameIndex, ref string name, ref bool isCallable, ref string description, CodeIDEPythonComponent component)
        {
            // The holder is passed back as the first argument of its own Target delegate. If
            // setCalendarWeekRuleRsa has not been set beforehand, this line throws.
            var initialValue = CodeIDEPythonComponent.HashValueSizeGuidPropertySet.setCalendarWeekRuleRsa.Target.Invoke(CodeIDEPythonComponent.HashValueSizeGuidPropertySet.setCalendarWeekRuleRsa, module, text);
            member = initialValue;
            // Whether getFallbackDESCKINDIMPLICITAPPOBJ is still null picks the next step: null
            // goes to state 58, and set goes to state 59.
            nextState = (CodeIDEPythonComponent.HashValueSizeGuidPropertySet.getFallbackDESCKINDIMPLICITAPPOBJ == null) ? 58 : 59;
            return default(List<CodeSymbol>);
        }

        /// <summary>
        /// Releases the GIL state held by the module-scan routine and leaves with exitCode 2. Once
        /// this has run, no Python object from the scan should be touched unless the GIL is
        /// acquired again.
        /// </summary>
        private static bool ReleaseModuleScanLockStep(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref string moduleName, ref string source, ref HashSet<string> knownNames, ref Python.Runtime.Py.GILState gil, ref object lockObject, ref object module, ref object attributes, ref object keys, ref IEnumerator keyEnumerator, ref object key, ref IEnumerator attributeEnumerator, ref object attribute, ref string name, ref IDisposable disposable, ref int count, ref string text, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            gil.Dispose();
            exitCode = 2;
            return default(bool);
        }

        /// <summary>
        /// Resets the module-scan counter to zero before the next counting pass, then branches on a
        /// static member.
        /// </summary>
        private static bool ResetModuleCountStep(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref string moduleName, ref string source, ref HashSet<string> knownNames, ref Python.Runtime.Py.GILState gil, ref object lockObject, ref object module, ref object attributes, ref object keys, ref IEnumerator keyEnumerator, ref object key, ref IEnumerator attributeEnumerator, ref object attribute, ref string name, ref IDisposable disposable, ref int count, ref string text, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            count = 0;
            // A null HasDefaultValuegetCurrentThreadActivityId selects state 365, and a non-null
            // one selects state 366.
            nextState = (CodeIDEPythonComponent.FromBaseTransformModePOLICYCREATEACCOUNT.HasDefaultValuegetCurrentThreadActivityId == null) ? 365 : 366;
            return default(bool);
        }

        /// <summary>
        /// Releases the Python result object from the preview call and leaves with exitCode 4.
        /// result must be non-null, so this step is meant to run only after the call has produced a
        /// result.
        /// </summary>
        private static bool DisposePreviewResultStep(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref Python.Runtime.Py.GILState gil, ref PyObject function, ref PyObject result, ref bool handled, CodeIDEPythonComponent component, PyObject argument, IGH_PreviewArgs previewArgs)
        {
            result.Dispose();
            exitCode = 4;
            return default(bool);
        }

        /// <summary>
        /// Like CheckSysPathStep, this reads the static pyRuntimeInfo without a null check. A null
        /// or empty PythonHome selects state 572, and any other value selects state 571.
        /// </summary>
        private static void CheckPythonHomeStep(ref int nextState, ref int exitCode, ref int resumeState, ref CodeIDEPythonComponent.SetServerIdentityOpFlags stateMachine, ref object lockObject, CodeIDEPythonComponent component)
        {
            nextState = (string.IsNullOrEmpty(pyRuntimeInfo.PythonHome)) ? 572 : 571;
        }

        /// <summary>
        /// Advances to the next input while keeping the argument index in step with the input
        /// index. Both rise by one together, so after k passes each has grown by k from its
        /// starting value.
        /// </summary>
        private static void NextInputStep(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref object scriptLock, ref List<CodeSymbol> inputs, ref List<CodeSymbol> outputs, ref object[] arguments, ref int inputIndex, ref int argumentIndex, ref object data, ref Type dataType, ref object dataValue, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArguments, ref System.Reflection.MethodInfo genericMethod, ref object listValue, ref Type listType, ref object listObject, ref System.Reflection.MethodInfo getListMethod, ref object[] getListArguments, ref Python.Runtime.Py.GILState gil, ref List<PyObject> pythonItems, ref PyDict keywordArguments, ref int outputIndex, ref bool success, ref PyTuple positionalArguments, ref PyObject result, ref PyTuple resultTuple, ref int tupleIndex, ref int tupleLength, ref PyObject resultItem, ref Python.Runtime.PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            argumentIndex++;
            inputIndex++;
            // The loop bound is component.setWindowTopBr.Count, not the inputs list. Example: with
            // 3 entries, moving from index 1 to 2 selects state 250 again, and moving from 2 to 3
            // selects state 262.
            nextState = (inputIndex < component.setWindowTopBr.Count) ? 250 : 262;
        }

        /// <summary>
        /// Finishes the path-search routine with exitCode 0. It returns the results list instance
        /// itself, so the caller and the routine share one list object and later changes to it are
        /// visible to both.
        /// </summary>
        private static List<string> ReturnPathsStep(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref List<string> results, ref bool found, ref string path, ref object lockObject, ref IEnumerator<string> pathEnumerator, ref string currentPath, ref string candidate, ref string normalized)
        {
            var foundPaths = results;
            exitCode = 0;
            return foundPaths;
        }

        /// <summary>
        /// Releases the preview function object and leaves with exitCode 4. This is reached only
        /// when function is non-null, because the Dispose call has no guard.
        /// </summary>
        private static bool DisposePreviewFunctionStep(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref Python.Runtime.Py.GILState gil, ref PyObject function, ref PyObject result, ref bool handled, CodeIDEPythonComponent component, PyObject argument, IGH_PreviewArgs previewArgs)
        {
            function.Dispose();
            exitCode = 4;
            return default(bool);
        }

        /// <summary>
        /// Guards the loop over collected names in the symbol scan.
        /// </summary>
        private static List<CodeSymbol> CheckNameIndexStep(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref List<CodeSymbol> symbols, ref string source, ref string[] lines, ref object lockObject, ref string text, ref Python.Runtime.Py.GILState gil, ref object module, ref object namespaceObject, ref object member, ref IEnumerator memberEnumerator, ref object memberName, ref object memberValue, ref string memberType, ref Dictionary<string, (string, string)> imports, ref System.Text.RegularExpressions.Regex importPattern, ref IEnumerator lineEnumerator, ref string line, ref string alias, ref string moduleName, ref IDisposable disposable, ref Dictionary<string, (string, string)> aliases, ref bool isImport, ref string[] words, ref int wordIndex, ref string word, ref System.Text.RegularExpressions.Match match, ref int start, ref int length, ref int lineIndex, ref int column, ref object target, ref string prefix, ref string suffix, ref bool isMember, ref string kind, ref string documentation, ref List<string> names, ref object nameObject, ref object attribute, ref object callable, ref object resolved, ref List<string> signatures, ref object signature, ref object parameters, ref IEnumerator itemEnumerator, ref object item, ref int nameIndex, ref string name, ref bool isCallable, ref string description, CodeIDEPythonComponent component)
        {
            // Example: with 2 names, indices 0 and 1 select state 184, and index 2 selects state
            // 189. If names is null, this line throws instead.
            nextState = (nameIndex < names.Count) ? 184 : 189;
            return default(List<CodeSymbol>);
        }

        /// <summary>
        /// Prepares to take the initialization lock. It copies the shared static lock object into
        /// lockObject and clears lockTaken, then moves on to state 546 unconditionally. No lock is
        /// acquired in this step.
        /// </summary>
        private static System.Threading.Tasks.Task BeginInitializationLockStep(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref object lockObject, ref bool lockTaken, ref System.Threading.Tasks.Task task, CodeIDEPythonComponent component)
        {
            lockObject = getWriterSeqNumRegisterObjectParam;
            bool taken = false;
            // lockTaken starts as false here, so it can read true only if a later step sets it
            // after acquiring the lock.
            lockTaken = taken;
            nextState = 546;
            return default(System.Threading.Tasks.Task);
        }

        /// <summary>
        /// Ends the path enumeration with exitCode 3, the same code as LeavePathSearchStep, but
        /// records resumeState 740 instead of 743.
        /// </summary>
        private static List<string> LeavePathEnumerationStep(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref List<string> results, ref bool found, ref string path, ref object lockObject, ref IEnumerator<string> pathEnumerator, ref string currentPath, ref string candidate, ref string normalized)
        {
            exitCode = 3;
            resumeState = 740;
            return default(List<string>);
        }

        /// <summary>
        /// This is the null check that CheckSysPathStep and CheckPythonHomeStep do not make for
        /// themselves. A null pyRuntimeInfo selects state 405, and a set one selects state 406.
        /// </summary>
        private static bool CheckRuntimeInfoStep(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref List<string> paths, ref object lockObject, ref string path, ref bool success, ref Exception error, string pythonHome, CodeIDEPythonComponent component)
        {
            nextState = (pyRuntimeInfo == null) ? 405 : 406;
            return default(bool);
        }

        /// <summary>
        /// Jumps straight to state 263 without changing any local. In particular, inputIndex and
        /// argumentIndex are not advanced, unlike in NextInputStep.
        /// </summary>
        private static void SkipInputStep(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref object scriptLock, ref List<CodeSymbol> inputs, ref List<CodeSymbol> outputs, ref object[] arguments, ref int inputIndex, ref int argumentIndex, ref object data, ref Type dataType, ref object dataValue, ref System.Reflection.MethodInfo getDataMethod, ref object[] getDataArguments, ref System.Reflection.MethodInfo genericMethod, ref object listValue, ref Type listType, ref object listObject, ref System.Reflection.MethodInfo getListMethod, ref object[] getListArguments, ref Python.Runtime.Py.GILState gil, ref List<PyObject> pythonItems, ref PyDict keywordArguments, ref int outputIndex, ref bool success, ref PyTuple positionalArguments, ref PyObject result, ref PyTuple resultTuple, ref int tupleIndex, ref int tupleLength, ref PyObject resultItem, ref Python.Runtime.PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            nextState = 263;
        }

        /// <summary>
        /// Checks whether a static member on the holder has been set before the symbol scan goes
        /// on.
        /// </summary>
        private static List<CodeSymbol> CheckCallSiteStep(ref int nextState, ref int exitCode, ref int resumeState, Exception pendingException, ref List<CodeSymbol> symbols, ref string source, ref string[] lines, ref object lockObject, ref string text, ref Python.Runtime.Py.GILState gil, ref object module, ref object namespaceObject, ref object member, ref IEnumerator memberEnumerator, ref object memberName, ref object memberValue, ref string memberType, ref Dictionary<string, (string, string)> imports, ref System.Text.RegularExpressions.Regex importPattern, ref IEnumerator lineEnumerator, ref string line, ref string alias, ref string moduleName, ref IDisposable disposable, ref Dictionary<string, (string, string)> aliases, ref bool isImport, ref string[] words, ref int wordIndex, ref string word, ref System.Text.RegularExpressions.Match match, ref int start, ref int length, ref int lineIndex, ref int column, ref object target, ref string prefix, ref string suffix, ref bool isMember, ref string kind, ref string documentation, ref List<string> names, ref object nameObject, ref object attribute, ref object callable, ref object resolved, ref List<string> signatures, ref object signature, ref object parameters, ref IEnumerator itemEnumerator, ref object item, ref int nameIndex, ref string name, ref bool isCallable, ref string description, CodeIDEPythonComponent component)
        {
            // A null getAreAccessRulesCanonicalgetEnforceLegacyJapaneseDateParsing selects state
            // 161, and a non-null one selects state 162.
            nextState = (CodeIDEPythonComponent.HashValueSizeGuidPropertySet.getAreAccessRulesCanonicalgetEnforceLegacyJapaneseDateParsing == null) ? 161 : 162;
            return default(List<CodeSymbol>);
        }
    }
}
