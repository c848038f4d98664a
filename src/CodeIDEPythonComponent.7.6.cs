/*
 * Holds single-step routines of a state machine behind a Python scripting component for
 * Grasshopper. Each static method runs one step and receives every local of its routine by ref, so
 * whatever one step writes is what the next step reads. A step either picks the next step by
 * writing a number into state, or signals leaving by setting exitMode: 0 pairs with a returned
 * value, and 4 or 5 pairs with a number recorded in resumeState. Two-way choices are coded as a
 * base number plus 0 or 1 taken from a condition. The steps cover import scanning, Python runtime
 * selection, moving data through Grasshopper data access, restoring settings from JSON, preview
 * drawing and disposal of Python objects.
 */
using System.Linq;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// First step of the missing-package scan. It starts the missing list empty and branches on
        /// whether CreateTokenZoom.DataCollectionStopIMethodMessage is set. It returns default, a
        /// null list, and leaves exitMode untouched, so only the new state carries information.
        /// </summary>
        private static System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> BeginMissingPackageScan(ref int state, ref int exitMode, ref int resumeState, System.Exception caught, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> tokens, ref string source, ref string[] lines, ref object linesBox, ref string line, ref Python.Runtime.Py.GILState gil, ref object moduleObject,
        ref object importObject, ref object resultObject, ref System.Collections.IEnumerator lineEnumerator, ref object currentLine, ref object lineItem, ref string moduleName, ref System.Collections.Generic.Dictionary<string, (string Pkg, string Alias)> imports, ref System.Text.RegularExpressions.Regex importPattern, ref System.Collections.IEnumerator importEnumerator, ref string importLine, ref string packageName,
        ref string aliasName, ref System.IDisposable enumeratorDisposable, ref System.Collections.Generic.Dictionary<string, (string Pkg, string Alias)> aliasMap, ref bool isImport, ref string[] parts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match match, ref int matchStart, ref int matchEnd, ref int lineNumber,
        ref int columnNumber, ref object entry, ref string prefix, ref string suffix, ref bool found, ref string module, ref string alias, ref System.Collections.Generic.List<string> modules, ref object pyValue, ref object pyKey, ref object pyItem, ref object pyList, ref System.Collections.Generic.List<string> missing,
        ref object missingItems, ref object missingItem, ref System.Collections.IEnumerator missingEnumerator, ref object missingCurrent, ref int missingCount, ref string message, ref bool hasMissing, ref string text, CodeIDEPythonComponent component)
        {
            // A fresh list is assigned on every entry, so names left in the shared variable by an
            // earlier scan never carry over.
            missing = new System.Collections.Generic.List<string>();
            // A null field gives 0 + 151 = 151, and a set field gives 1 + 151 = 152.
            state = (CreateTokenZoom.DataCollectionStopIMethodMessage == null ? 0 : 1) + 151;
            return default;
        }

        /// <summary>
        /// Disposes the component's two Python objects in a fixed order, PreLoadEntrygetEnabled
        /// first and MSILManifestFlags second. A null first object exits to state 453 before
        /// anything is touched. A null second object exits to 454 after the first has already been
        /// disposed and its field nulled.
        /// </summary>
        private static void ReleasePythonObjects(ref int state, ref int exitMode, ref int resumeState, CodeIDEPythonComponent component)
        {
            Python.Runtime.PyObject scope = component.PreLoadEntrygetEnabled;
            if (scope is null)
            {
                state = 453;
                return;
            }
            // Dispose is called through the local before the field is cleared. Nulling the field
            // right after means a repeated call finds null and takes the 453 exit instead of
            // disposing the same object again.
            scope.Dispose();
            component.PreLoadEntrygetEnabled = null;

            Python.Runtime.PyObject locals = component.MSILManifestFlags;
            if (locals is null)
            {
                state = 454;
                return;
            }
            // Unlike the first object, this field is not nulled here; it is cleared below together
            // with PermissionSetNameSqrt.
            locals.Dispose();

            // The remaining fields are cleared only after both objects have been disposed. On the
            // early-exit paths they still hold their references.
            component.PermissionSetNameSqrt = null;
            component.PreLoadEntrygetEnabled = null;
            component.MSILManifestFlags = null;
            // Only full completion sets exitMode to 0; both early exits change state alone and
            // leave exitMode as it was.
            exitMode = 0;
        }

        /// <summary>
        /// Final step of runtime selection. It wraps whatever is in selected, which may be null, in
        /// a StaticMethodOnlyLPTStr with a null second argument, and returns it with exitMode 0.
        /// </summary>
        private static CodeIDEPythonComponent.StaticMethodOnlyLPTStr ReturnSelectedRuntime(ref int state, ref int exitMode, ref int resumeState, ref CodeIDEPythonComponent.PersianCalendarAssemblyReferenceFlags closure, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref object lockObject, ref CodeIDEPythonComponent.PyRuntimeInfo current, ref CodeIDEPythonComponent.PyRuntimeInfo selected, ref CodeIDEPythonComponent.PyRuntimeInfo fallback, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, ref string message, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler detailBuilder, CodeIDEPythonComponent.getVariantTypeIBindableIterableOrIIterable settings, CodeIDEPythonComponent component)
        {
            // Built from the shared selected variable as it stands, so the selection steps before
            // this one must already have stored their choice there.
            CodeIDEPythonComponent.StaticMethodOnlyLPTStr result = new CodeIDEPythonComponent.StaticMethodOnlyLPTStr(selected, null);
            exitMode = 0;
            return result;
        }

        /// <summary>
        /// Looks for a fallback among runtimes. Each entry is projected, filtered by the closure's
        /// SourceValidFileSection predicate, sorted ascending by a key, projected again, and then
        /// the first one is taken.
        /// </summary>
        private static CodeIDEPythonComponent.StaticMethodOnlyLPTStr FindLowestMatchingRuntime(ref int state, ref int exitMode, ref int resumeState, ref CodeIDEPythonComponent.PersianCalendarAssemblyReferenceFlags closure, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref object lockObject, ref CodeIDEPythonComponent.PyRuntimeInfo current, ref CodeIDEPythonComponent.PyRuntimeInfo selected, ref CodeIDEPythonComponent.PyRuntimeInfo fallback, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, ref string message, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler detailBuilder, CodeIDEPythonComponent.getVariantTypeIBindableIterableOrIIterable settings, CodeIDEPythonComponent component)
        {
            // OrderBy is a stable sort, so entries with equal keys keep their list order and the
            // earliest of them wins. If no entry passes the Where filter, FirstOrDefault yields
            // null. A null runtimes list makes Select throw ArgumentNullException.
            fallback = runtimes
                .Select(HexIntPtrTypeCustomQueryInterfaceResult.DefaultIconJitHelpers.GetDocumentsTokenImpersonation)
                .Where(closure.SourceValidFileSection)
                .OrderBy(HexIntPtrTypeCustomQueryInterfaceResult.DefaultIconJitHelpers.getTypeFormatVirtual)
                .Select(HexIntPtrTypeCustomQueryInterfaceResult.DefaultIconJitHelpers.opIncrementToFileTimeUtc)
                .FirstOrDefault();
            // A found fallback goes to 579 and none goes to 580. For example, an empty runtimes
            // list leaves fallback null, giving 1 + 579 = 580.
            state = (fallback != null ? 0 : 1) + 579;
            return default;
        }

        /// <summary>
        /// Moves straight to state 315. It returns default false, leaves exitMode unchanged and
        /// writes no other shared variable.
        /// </summary>
        private static bool GoToModuleLoop(ref int state, ref int exitMode, ref int resumeState, System.Exception caught, ref string code, ref string folder, ref System.Collections.Generic.HashSet<string> names, ref Python.Runtime.Py.GILState gil, ref object pyModules, ref object pyKeys, ref object pyValues, ref object pyItem, ref System.Collections.IEnumerator keyEnumerator, ref object keyItem, ref System.Collections.IEnumerator valueEnumerator, ref object valueItem, ref string name, ref System.IDisposable disposable, ref int index, ref string moduleName, ref bool isLoaded, ref string result, CodeIDEPythonComponent component)
        {
            state = 315;
            return default;
        }

        /// <summary>
        /// Disposes the output item enumerator and leaves with exitMode 1. The enumerator is a
        /// struct passed by ref, so Dispose acts on the caller's own copy and not on a local copy.
        /// </summary>
        private static void DisposeOutputEnumerator(ref int state, ref int exitMode, ref int resumeState, System.Exception caught, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyItems, ref System.Collections.Generic.List<object> values, ref System.Type itemType, ref System.Collections.Generic.List<object> converted, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator itemEnumerator, ref object item, ref object value, Python.Runtime.PyObject output, Grasshopper.Kernel.IGH_DataAccess access, int index)
        {
            itemEnumerator.Dispose();
            exitMode = 1;
        }

        private static System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> CheckCancellationCallback(ref int state, ref int exitMode, ref int resumeState, System.Exception caught, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> tokens, ref string source, ref string[] lines, ref object linesBox, ref string line, ref Python.Runtime.Py.GILState gil, ref object moduleObject,
        ref object importObject, ref object resultObject, ref System.Collections.IEnumerator lineEnumerator, ref object currentLine, ref object lineItem, ref string moduleName, ref System.Collections.Generic.Dictionary<string, (string Pkg, string Alias)> imports, ref System.Text.RegularExpressions.Regex importPattern, ref System.Collections.IEnumerator importEnumerator, ref string importLine, ref string packageName,
        ref string aliasName, ref System.IDisposable enumeratorDisposable, ref System.Collections.Generic.Dictionary<string, (string Pkg, string Alias)> aliasMap, ref bool isImport, ref string[] parts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match match, ref int matchStart, ref int matchEnd, ref int lineNumber,
        ref int columnNumber, ref object entry, ref string prefix, ref string suffix, ref bool found, ref string module, ref string alias, ref System.Collections.Generic.List<string> modules, ref object pyValue, ref object pyKey, ref object pyItem, ref object pyList, ref System.Collections.Generic.List<string> missing,
        ref object missingItems, ref object missingItem, ref System.Collections.IEnumerator missingEnumerator, ref object missingCurrent, ref int missingCount, ref string message, ref bool hasMissing, ref string text, CodeIDEPythonComponent component)
        {
            state = (CreateTokenZoom.GetParamDefPropsCancellationCallbackInfo == null ? 0 : 1) + 133;
            return default;
        }

        /// <summary>
        /// Acquires the Python global interpreter lock through pythonnet's Py.GIL and moves to
        /// state 463. The lock stays held by this thread until the GILState stored in gil is
        /// disposed, so every path out of the later steps has to release it.
        /// </summary>
        private static void AcquireGil(ref int state, ref int exitMode, ref int resumeState, System.Exception caught, ref string code, ref string folder, ref Python.Runtime.Py.GILState gil, ref object scopeObject, ref object moduleObject, ref Python.Runtime.PyModule module, ref Rhino.RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDocument, ref Python.Runtime.PyObject result, ref System.Exception error, CodeIDEPythonComponent component)
        {
            gil = Python.Runtime.Py.GIL();
            state = 463;
        }

        /// <summary>
        /// Reads the input at inputIndex as a plain object and branches on whether it is already a
        /// Grasshopper goo wrapper.
        /// </summary>
        private static void ReadInputValue(ref int state, ref int exitMode, ref int resumeState, System.Exception caught, ref object lockObject, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> inputs, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> inputList, ref object[] arguments, ref int inputCount, ref int inputIndex, ref object value, ref System.Type gooType, ref object scriptValue, ref System.Reflection.MethodInfo castMethod, ref object[] castArguments, ref System.Reflection.MethodInfo valueMethod, ref object rawValue, ref System.Type valueType, ref object converted, ref System.Reflection.MethodInfo convertMethod, ref object[] convertArguments, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyObjects, ref Python.Runtime.PyDict locals, ref int itemIndex, ref bool isList, ref Python.Runtime.PyTuple argsTuple, ref Python.Runtime.PyObject pyValue, ref Python.Runtime.PyTuple resultTuple, ref int outputIndex, ref int outputCount, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PythonException pythonError, ref System.Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
            // Cleared before the read, so the shared variable does not start out holding the
            // previous input's value.
            value = null;
            access.GetData<object>(inputIndex, ref value);
            // An IGH_Goo value gives 229, and anything else gives 230. A null value also gives
            // 230, because the is test is false for null.
            state = (value is Grasshopper.Kernel.Types.IGH_Goo ? 0 : 1) + 229;
        }

        /// <summary>
        /// Tests whether a file exists at scriptPath. Unlike most branches in this class, a true
        /// result adds 1, so an existing file goes to 33 and a missing one goes to 32. File.Exists
        /// returns false instead of throwing for a null, empty or malformed path, so those cases
        /// also go to 32.
        /// </summary>
        private static void CheckScriptFileExists(ref int state, ref int exitMode, ref int resumeState, ref object lockObject, ref string name, ref string folder, ref string fileName, ref string extension, ref string directory, ref string cacheFolder, ref string componentFolder, ref string sourceFolder, ref string scriptPath, ref string backupPath, ref string tempPath, ref string header, ref string body, ref string content, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref string text, ref string oldPath, ref string newPath, string code, string path, CodeIDEPythonComponent component)
        {
            state = (System.IO.File.Exists(scriptPath) ? 1 : 0) + 32;
        }

        /// <summary>
        /// Sends a new empty list to the output at index, so that output receives zero items, then
        /// leaves with exitMode 0.
        /// </summary>
        private static void SetEmptyOutputList(ref int state, ref int exitMode, ref int resumeState, System.Exception caught, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyItems, ref System.Collections.Generic.List<object> values, ref System.Type itemType, ref System.Collections.Generic.List<object> converted, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator itemEnumerator, ref object item, ref object value, Python.Runtime.PyObject output, Grasshopper.Kernel.IGH_DataAccess access, int index)
        {
            values = new System.Collections.Generic.List<object>();
            access.SetDataList(index, values);
            exitMode = 0;
        }

        /// <summary>
        /// Calls getPolicyStatementByteTokenEncoding with the component's
        /// LoaderAllocatorGBEncoding. It then leaves with exitMode 5 and records 496 in
        /// resumeState.
        /// </summary>
        private static bool RestoreSettings(ref int state, ref int exitMode, ref int resumeState, System.Exception caught, ref object lockObject, ref byte[] settingsBytes, ref CodeIDEPythonComponent.getVariantTypeIBindableIterableOrIIterable settings, ref System.Version version, ref int retry, ref System.Threading.Tasks.Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyModule module, ref Rhino.RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDocument, ref string code, ref Python.Runtime.PyObject result, ref System.Exception error, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            component.getPolicyStatementByteTokenEncoding(component.LoaderAllocatorGBEncoding);
            exitMode = 5;
            resumeState = 496;
            return default;
        }

        /// <summary>
        /// Leaves with exitMode 5 and resumeState 185 and changes no other shared variable. The
        /// other exitMode 5 steps follow the same pattern, each with its own resume number.
        /// </summary>
        private static System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> LeaveToImportCleanup(ref int state, ref int exitMode, ref int resumeState, System.Exception caught, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> tokens, ref string source, ref string[] lines, ref object linesBox, ref string line, ref Python.Runtime.Py.GILState gil, ref object moduleObject,
        ref object importObject, ref object resultObject, ref System.Collections.IEnumerator lineEnumerator, ref object currentLine, ref object lineItem, ref string moduleName, ref System.Collections.Generic.Dictionary<string, (string Pkg, string Alias)> imports, ref System.Text.RegularExpressions.Regex importPattern, ref System.Collections.IEnumerator importEnumerator, ref string importLine, ref string packageName,
        ref string aliasName, ref System.IDisposable enumeratorDisposable, ref System.Collections.Generic.Dictionary<string, (string Pkg, string Alias)> aliasMap, ref bool isImport, ref string[] parts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match match, ref int matchStart, ref int matchEnd, ref int lineNumber,
        ref int columnNumber, ref object entry, ref string prefix, ref string suffix, ref bool found, ref string module, ref string alias, ref System.Collections.Generic.List<string> modules, ref object pyValue, ref object pyKey, ref object pyItem, ref object pyList, ref System.Collections.Generic.List<string> missing,
        ref object missingItems, ref object missingItem, ref System.Collections.IEnumerator missingEnumerator, ref object missingCurrent, ref int missingCount, ref string message, ref bool hasMissing, ref string text, CodeIDEPythonComponent component)
        {
            exitMode = 5;
            resumeState = 185;
            return default;
        }

        /// <summary>
        /// Adds the selection's Message to the component's persistCompMsg, then branches on
        /// pyRuntimeInfo: non-null gives 539 and null gives 540. The Add happens before the test,
        /// so the message is recorded on both branches.
        /// </summary>
        private static void ReportRuntimeMessage(ref int state, ref int exitMode, ref int resumeState, ref CodeIDEPythonComponent.StaticMethodOnlyLPTStr selection, ref object lockObject, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, CodeIDEPythonComponent component)
        {
            component.persistCompMsg.Add(selection.Message);
            state = (pyRuntimeInfo != null ? 0 : 1) + 539;
        }

        /// <summary>
        /// Turns the UTF-8 JSON in settingsBytes into a settings object using System.Text.Json.
        /// </summary>
        private static bool DeserializeSettings(ref int state, ref int exitMode, ref int resumeState, System.Exception caught, ref object lockObject, ref byte[] settingsBytes, ref CodeIDEPythonComponent.getVariantTypeIBindableIterableOrIIterable settings, ref System.Version version, ref int retry, ref System.Threading.Tasks.Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyModule module, ref Rhino.RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDocument, ref string code, ref Python.Runtime.PyObject result, ref System.Exception error, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            // Malformed JSON throws JsonException instead of returning. A null array converts to
            // an empty span, which also throws. The JSON literal null deserializes to a null
            // result.
            settings = System.Text.Json.JsonSerializer.Deserialize<CodeIDEPythonComponent.getVariantTypeIBindableIterableOrIIterable>((System.ReadOnlySpan<byte>)settingsBytes);
            // Non-null settings go to 475, and a null result goes to 476.
            state = (settings != null ? 0 : 1) + 475;
            return default;
        }

        /// <summary>
        /// Catch step for the runtime probe. It keeps the caught exception in error and its text in
        /// errorMessage, clears info, and leaves with exitMode 4 and resumeState 760. caught must
        /// not be null, because reading its Message would otherwise throw NullReferenceException
        /// inside the handler itself.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo HandleRuntimeProbeError(ref int state, ref int exitMode, ref int resumeState, System.Exception caught, ref object lockObject, ref System.Diagnostics.Process process, ref string output, ref string errorOutput, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string[] lines, ref CodeIDEPythonComponent.PyRuntimeInfo parsed, ref string version, ref string prefix, ref System.Exception error, ref string errorMessage, string pythonExe, bool checkVersion, bool silent)
        {
            error = caught;
            errorMessage = error.Message;
            info = null;
            exitMode = 4;
            resumeState = 760;
            return default;
        }

        /// <summary>
        /// Moves to state 332 and writes nothing else.
        /// </summary>
        private static bool GoToModuleLoopEnd(ref int state, ref int exitMode, ref int resumeState, System.Exception caught, ref string code, ref string folder, ref System.Collections.Generic.HashSet<string> names, ref Python.Runtime.Py.GILState gil, ref object pyModules, ref object pyKeys, ref object pyValues, ref object pyItem, ref System.Collections.IEnumerator keyEnumerator, ref object keyItem, ref System.Collections.IEnumerator valueEnumerator, ref object valueItem, ref string name, ref System.IDisposable disposable, ref int index, ref string moduleName, ref bool isLoaded, ref string result, CodeIDEPythonComponent component)
        {
            state = 332;
            return default;
        }

        /// <summary>
        /// Branches on CreateTokenZoom.ContractFailureKindPrinter: null gives 148 and a set value
        /// gives 149. As in the other scan steps, the returned null list carries no result.
        /// </summary>
        private static System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> CheckContractFailureHandler(ref int state, ref int exitMode, ref int resumeState, System.Exception caught, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> tokens, ref string source, ref string[] lines, ref object linesBox, ref string line, ref Python.Runtime.Py.GILState gil, ref object moduleObject,
        ref object importObject, ref object resultObject, ref System.Collections.IEnumerator lineEnumerator, ref object currentLine, ref object lineItem, ref string moduleName, ref System.Collections.Generic.Dictionary<string, (string Pkg, string Alias)> imports, ref System.Text.RegularExpressions.Regex importPattern, ref System.Collections.IEnumerator importEnumerator, ref string importLine, ref string packageName,
        ref string aliasName, ref System.IDisposable enumeratorDisposable, ref System.Collections.Generic.Dictionary<string, (string Pkg, string Alias)> aliasMap, ref bool isImport, ref string[] parts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match match, ref int matchStart, ref int matchEnd, ref int lineNumber,
        ref int columnNumber, ref object entry, ref string prefix, ref string suffix, ref bool found, ref string module, ref string alias, ref System.Collections.Generic.List<string> modules, ref object pyValue, ref object pyKey, ref object pyItem, ref object pyList, ref System.Collections.Generic.List<string> missing,
        ref object missingItems, ref object missingItem, ref System.Collections.IEnumerator missingEnumerator, ref object missingCurrent, ref int missingCount, ref string message, ref bool hasMissing, ref string text, CodeIDEPythonComponent component)
        {
            state = (CreateTokenZoom.ContractFailureKindPrinter == null ? 0 : 1) + 148;
            return default;
        }

        /// <summary>
        /// Starts enumerating the names that MagicGetUnmanagedType returns for the current line,
        /// then moves to 730. A List enumerator starts before its first element, so no name is read
        /// until MoveNext is called.
        /// </summary>
        private static System.Collections.Generic.List<string> StartNameEnumeration(ref int state, ref int exitMode, ref int resumeState, System.Exception caught, ref object lockObject, ref string source, ref System.Collections.Generic.List<string> names, ref System.Collections.Generic.HashSet<string> seen, ref string[] lines, ref int index, ref string line, ref System.Collections.Generic.List<string>.Enumerator nameEnumerator, ref string name, CodeIDEPythonComponent component)
        {
            // List<string>.Enumerator is a struct, which is why it lives in the shared ref
            // variable. Advancing a local copy instead would leave the stored one where it was.
            nameEnumerator = component.MagicGetUnmanagedType(line).GetEnumerator();
            state = 730;
            return default;
        }

        /// <summary>
        /// Disposes drawResult and leaves with exitMode 1. drawResult must be non-null at this
        /// point, or the Dispose call throws.
        /// </summary>
        private static bool DisposePreviewObject(ref int state, ref int exitMode, ref int resumeState, System.Exception caught, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyObject drawMethod, ref Python.Runtime.PyObject drawResult, ref bool drawn, CodeIDEPythonComponent component, Python.Runtime.PyObject previewObject, Grasshopper.Kernel.IGH_PreviewArgs args)
        {
            drawResult.Dispose();
            exitMode = 1;
            return default;
        }

        /// <summary>
        /// Appends pending to names and returns the list with exitMode 0. No duplicate or null
        /// check happens here, so a repeated pending name is added a second time.
        /// </summary>
        private static System.Collections.Generic.List<string> AddPendingName(ref int state, ref int exitMode, ref int resumeState, System.Exception caught, ref System.Collections.Generic.List<string> names, ref bool inBlock, ref string line, ref object lockObject, ref System.Collections.Generic.IEnumerator<string> lineEnumerator, ref string trimmed, ref string current, ref string pending)
        {
            names.Add(pending);
            exitMode = 0;
            return names;
        }

        /// <summary>
        /// Adds the current name, then advances the enumerator and uses the result to choose the
        /// next step.
        /// </summary>
        private static System.Collections.Generic.List<string> AddNameAndAdvance(ref int state, ref int exitMode, ref int resumeState, System.Exception caught, ref object lockObject, ref string source, ref System.Collections.Generic.List<string> names, ref System.Collections.Generic.HashSet<string> seen, ref string[] lines, ref int index, ref string line, ref System.Collections.Generic.List<string>.Enumerator nameEnumerator, ref string name, CodeIDEPythonComponent component)
        {
            names.Add(name);
            // Multiplying by -3 turns the MoveNext result into a jump backwards: another name
            // gives 734 - 3 = 731, and the end of the list gives 734. For example, with names a
            // and b: adding a moves on to b and goes to 731; adding b reaches the end and goes to
            // 734.
            state = (nameEnumerator.MoveNext() ? 1 : 0) * -3 + 734;
            return default;
        }

        /// <summary>
        /// Ends the lookup with false and exitMode 0, leaving found and error as they were.
        /// </summary>
        private static bool ReportNotFound(ref int state, ref int exitMode, ref int resumeState, System.Exception caught, ref System.Collections.Generic.List<string> names, ref object lockObject, ref string line, ref bool found, ref System.Exception error, string name, CodeIDEPythonComponent component)
        {
            bool result = false;
            exitMode = 0;
            return result;
        }

        /// <summary>
        /// Runs the component's addEventCommandExecutedpAttributeV and returns with exitMode 0. An
        /// exception from that call leaves the step before exitMode is set.
        /// </summary>
        private static void RunComponentCleanup(ref int state, ref int exitMode, ref int resumeState, CodeIDEPythonComponent component)
        {
            component.addEventCommandExecutedpAttributeV();
            exitMode = 0;
        }

        /// <summary>
        /// Branches on the Python executable path in the component's stored settings, not on the
        /// runtime argument. A null, empty or whitespace path gives 522, and any other text gives
        /// 521. InterfaceIsIInspectableValueClassMarshaler must already be set, or reading
        /// PythonExe throws NullReferenceException.
        /// </summary>
        private static bool CheckPythonExeMissing(ref int state, ref int exitMode, ref int resumeState, CodeIDEPythonComponent component, CodeIDEPythonComponent.PyRuntimeInfo runtime)
        {
            state = (string.IsNullOrWhiteSpace(component.InterfaceIsIInspectableValueClassMarshaler.PythonExe) ? 1 : 0) + 521;
            return default;
        }

        /// <summary>
        /// A non-null gil gives 197, and a null one gives 198.
        /// </summary>
        private static System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> CheckGilAcquired(ref int state, ref int exitMode, ref int resumeState, System.Exception caught, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> tokens, ref string source, ref string[] lines, ref object linesBox, ref string line, ref Python.Runtime.Py.GILState gil, ref object moduleObject,
        ref object importObject, ref object resultObject, ref System.Collections.IEnumerator lineEnumerator, ref object currentLine, ref object lineItem, ref string moduleName, ref System.Collections.Generic.Dictionary<string, (string Pkg, string Alias)> imports, ref System.Text.RegularExpressions.Regex importPattern, ref System.Collections.IEnumerator importEnumerator, ref string importLine, ref string packageName,
        ref string aliasName, ref System.IDisposable enumeratorDisposable, ref System.Collections.Generic.Dictionary<string, (string Pkg, string Alias)> aliasMap, ref bool isImport, ref string[] parts, ref int partIndex, ref string part, ref System.Text.RegularExpressions.Match match, ref int matchStart, ref int matchEnd, ref int lineNumber,
        ref int columnNumber, ref object entry, ref string prefix, ref string suffix, ref bool found, ref string module, ref string alias, ref System.Collections.Generic.List<string> modules, ref object pyValue, ref object pyKey, ref object pyItem, ref object pyList, ref System.Collections.Generic.List<string> missing,
        ref object missingItems, ref object missingItem, ref System.Collections.IEnumerator missingEnumerator, ref object missingCurrent, ref int missingCount, ref string message, ref bool hasMissing, ref string text, CodeIDEPythonComponent component)
        {
            state = (gil is not null ? 0 : 1) + 197;
            return default;
        }

        /// <summary>
        /// Stores the deserialized settings on the component, the same field that
        /// CheckPythonExeMissing reads. It then leaves with exitMode 5 and resumeState 482.
        /// </summary>
        private static bool StoreSettings(ref int state, ref int exitMode, ref int resumeState, System.Exception caught, ref object lockObject, ref byte[] settingsBytes, ref CodeIDEPythonComponent.getVariantTypeIBindableIterableOrIIterable settings, ref System.Version version, ref int retry, ref System.Threading.Tasks.Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyModule module, ref Rhino.RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDocument, ref string code, ref Python.Runtime.PyObject result, ref System.Exception error, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            component.InterfaceIsIInspectableValueClassMarshaler = settings;
            exitMode = 5;
            resumeState = 482;
            return default;
        }

        /// <summary>
        /// Accepts the runtime without any check, returning true with exitMode 0; minimum, version
        /// and text are not examined.
        /// </summary>
        private static bool AcceptVersion(ref int state, ref int exitMode, ref int resumeState, ref object lockObject, ref System.Version minimum, ref System.Version version, ref string text, CodeIDEPythonComponent.PyRuntimeInfo runtime)
        {
            bool result = true;
            exitMode = 0;
            return result;
        }

        /// <summary>
        /// Counterpart of AcceptVersion: returns false with exitMode 0 and does not inspect runtime
        /// or the component.
        /// </summary>
        private static bool RejectRuntime(ref int state, ref int exitMode, ref int resumeState, CodeIDEPythonComponent component, CodeIDEPythonComponent.PyRuntimeInfo runtime)
        {
            bool result = false;
            exitMode = 0;
            return result;
        }

        /// <summary>
        /// Leaves with exitMode 5 and resumeState 296. It is the output-transfer counterpart of
        /// LeaveToImportCleanup.
        /// </summary>
        private static void LeaveToOutputCleanup(ref int state, ref int exitMode, ref int resumeState, System.Exception caught, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyItems, ref System.Collections.Generic.List<object> values, ref System.Type itemType, ref System.Collections.Generic.List<object> converted, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator itemEnumerator, ref object item, ref object value, Python.Runtime.PyObject output, Grasshopper.Kernel.IGH_DataAccess access, int index)
        {
            exitMode = 5;
            resumeState = 296;
        }

        /// <summary>
        /// Returns false with exitMode 0 and leaves drawn, drawResult and gil unchanged.
        /// </summary>
        private static bool SkipPreview(ref int state, ref int exitMode, ref int resumeState, System.Exception caught, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyObject drawMethod, ref Python.Runtime.PyObject drawResult, ref bool drawn, CodeIDEPythonComponent component, Python.Runtime.PyObject previewObject, Grasshopper.Kernel.IGH_PreviewArgs args)
        {
            bool result = false;
            exitMode = 0;
            return result;
        }

        /// <summary>
        /// Returns the shared names list itself, not a copy, with exitMode 0. Any later change to
        /// that list is therefore visible to the caller.
        /// </summary>
        private static System.Collections.Generic.List<string> ReturnNames(ref int state, ref int exitMode, ref int resumeState, System.Exception caught, ref System.Collections.Generic.List<string> names, ref bool inBlock, ref string line, ref object lockObject, ref System.Collections.Generic.IEnumerator<string> lineEnumerator, ref string trimmed, ref string current, ref string pending)
        {
            System.Collections.Generic.List<string> result = names;
            exitMode = 0;
            return result;
        }
    }
}
