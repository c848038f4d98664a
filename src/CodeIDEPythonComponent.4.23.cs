/*
 * Steps of several resumable routines on the Python script component, each a static method that
 * does one small piece of work and then picks the next step by writing a number into state. Every
 * local a routine needs is passed by ref, so the variables survive from one step to the next, and
 * the caller keeps one shared set for the whole run. Most steps turn a condition into 1 or 0 and
 * scale and offset it, so one expression yields either of two successor states. nextState and
 * resumeState carry exits and pauses: steps that hand back a final value set nextState to 0, and
 * steps that hold a Task store a resume point beside it. The routines cover Python GIL handling,
 * locating Python runtimes, reading the script file, matching Python values to inputs, and walking
 * path and URI lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Text.Json;
using System.Diagnostics;
using System.Reflection;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using GH_IO;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using Rhino;
using Rhino.Geometry;
using Python.Runtime;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        private static void CLAIMSECURITYATTRIBUTESINFORMATIONIsUnrestricted(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object? boxedValue, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>? elementIdRequests, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>? idRequests, ref object?[]? paramValues, ref int paramIndex, ref int paramCount, ref object? openMethodCache, ref Type? elementType, ref object? cacheEntry, ref MethodInfo? constructor, ref object?[]? constructorArgs, ref MethodInfo? methodHandle, ref object? instanceHandle, ref Type? instanceType, ref object? nestedProperty, ref MethodInfo? setter, ref object?[]? setterArgs, ref Py.GILState pythonState, ref List<PyObject>? functionReferences, ref PyDict? modLocals, ref int index, ref bool hasValue, ref PyTuple? pythonArgs, ref PyObject? scriptAst, ref PyTuple? globalList, ref int idColumn, ref int textColumn, ref PyObject? builtins, ref PythonException? pythonEx, ref Exception? ex, CodeIDEPythonComponent component, IGH_DataAccess DA)
        {
            // modLocals is a pythonnet PyDict, and disposing it drops its handle on the underlying
            // Python object. The step after this one must not read modLocals again. nextState 3
            // hands control back to the caller rather than naming another step.
            modLocals.Dispose();
            nextState = 3;
        }

        private static void IReferenceIdentityFormKD(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object? boxedValue, ref ToolStripMenuItem? menuItem, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref ToolStripMenuItem? autoItem, ref ToolStripMenuItem? runtimeItem, ref List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator runtimeEnumerator, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref CodeIDEPythonComponent.AllowDecimalPointCrossAppDomain? pyRuntimeInfo, CodeIDEPythonComponent usePythonRuntime, ToolStripDropDown dropDown)
        {
            // Picks the next step from whether any runtimes were found. A non-empty list gives 1 *
            // 1 + 42 = 43. An empty list gives 42, so the menu-building steps can take a separate
            // path when there is no runtime to list.
            state = (runtimes.Count != 0 ? 1 : 0) * 1 + 42;
        }

        private static List<string> EnableEditAndContinuesetSponsorshipTimeout(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object? boxedValue, ref string? output, ref List<string>? uriList, ref HashSet<string>? seen, ref string[]? lines, ref int lineIndex, ref string? line, ref List<string>.Enumerator uriEnumerator, ref string uri, CodeIDEPythonComponent component)
        {
            // Advancing the URI enumerator drives the loop. When MoveNext succeeds the state is 1
            // * -3 + 756 = 753, the loop body. When the list is used up it is 756, the step after
            // the loop. The negative factor makes the loop body the lower state number.
            int result = ((uriEnumerator.MoveNext() ? 1 : 0) * -3 + 756);
            state = result;
            return default;
        }

        private static string FullTrustZoneUntrustedPanicLevel(ref int state, ref int nextState, ref int resumeState, Exception exception, ref Process? process, ref object? boxedValue, ref Regex? pattern, ref IEnumerator? moduleEnumerator, ref string? fileName, ref string? directory, ref string? output, ref string? version, ref string? dllName, ref string? result, ref IDisposable? disposable)
        {
            // Current is an untyped object here because the module enumerator is non-generic, so
            // each item is cast to ProcessModule before its FileName is read. A missing or empty
            // file name sends control to 693 (1 * 6 + 687), and a real one to 687.
            fileName = (((ProcessModule)moduleEnumerator.Current).FileName);
            int num = (string.IsNullOrEmpty(fileName) ? 1 : 0);
            state = num * 6 + 687;
            return default;
        }

        private static string AwayFromZeroContinuationResultTaskFromTask(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<string>? uriList, ref string? uri, ref string? segments, ref object? boxedValue, ref string? current, ref List<string>.Enumerator uriEnumerator, ref string? entry, ref string[]? parts, ref int partIndex, ref string? part, ref IEnumerator<string>? segmentEnumerator, ref string? segment, ref IEnumerator<string>? nameEnumerator, ref string? name, ref string? result)
        {
            // Each call advances the segment enumerator once. Another segment gives 1 * -12 + 670
            // = 658. Exhausting the sequence gives 670, which leaves the segment loop.
            int num = ((segmentEnumerator.MoveNext() ? 1 : 0) * -12 + 670);
            state = num;
            return default;
        }

        private static void NamesSetMarshal(ref int state, ref int nextState, ref int resumeState, ref CodeIDEPythonComponent.SetServerIdentityOpFlags? closure, ref object? boxedValue, CodeIDEPythonComponent component)
        {
            // Branches on whether pyRuntimeInfo is set. A value gives 564 and null gives 563. The
            // step that records closure messages uses the opposite test (null → 562, otherwise
            // 561), so the two steps lead to different successors.
            state = ((pyRuntimeInfo != null) ? 1 : 0) * 1 + 563;
        }

        private static bool PermissionTokenKeyComparerRegistryPermissionAttribute(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string? text, ref string? line, ref HashSet<string>? uriSet, ref Py.GILState gilState, ref object? sys, ref object? sysPath, ref object? site, ref object? packages, ref IEnumerator? pathEnumerator, ref object? pathItem, ref IEnumerator? entryEnumerator, ref object? entry, ref string? entryText, ref IDisposable? disposable, ref int count, ref string? key, ref bool added, ref string? current, CodeIDEPythonComponent component)
        {
            // Before the path walk starts, an empty key goes into uriSet through the helper.
            key = (string.Empty);
            getErrorCodegetKeyPair(uriSet, key);
            // The same step moves the path enumerator on. A further sys.path entry gives 1 * -27 +
            // 373 = 346, and the end of the sequence gives 373.
            int num = ((pathEnumerator.MoveNext() ? 1 : 0) * -27 + 373);
            state = num;
            return default;
        }

        private static void ICustomFormattergetIsCanceled(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object? boxedValue, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>? elementIdRequests, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>? idRequests, ref object?[]? paramValues, ref int paramIndex, ref int paramCount, ref object? openMethodCache, ref Type? elementType, ref object? cacheEntry, ref MethodInfo? constructor, ref object?[]? constructorArgs, ref MethodInfo? methodHandle, ref object? instanceHandle, ref Type? instanceType, ref object? nestedProperty, ref MethodInfo? setter, ref object?[]? setterArgs, ref Py.GILState gilState, ref List<PyObject>? namesToPreserve, ref PyDict? m, ref int errorCode, ref bool hasValue, ref PyTuple? pythonArgs, ref PyObject? scriptAst, ref PyTuple? globalList, ref int idColumn, ref int textColumn, ref PyObject? builtins, ref PythonException? pythonEx, ref Exception? ex, CodeIDEPythonComponent component, IGH_DataAccess DA)
        {
            // Py.GIL() takes Python's global interpreter lock for this thread and returns a
            // GILState. That state has to be disposed to release the lock, which is why it is held
            // in a ref local that later steps can reach. Every pythonnet call that follows depends
            // on the lock being held.
            gilState = Py.GIL();
            state = 264;
        }

        private static bool setLicenseFileRefreshed(ref int state, ref int nextState, ref int resumeState, Exception exception, ref Py.GILState gilState, ref PyObject? drawFunction, ref PyObject? drawResult, ref bool handled, CodeIDEPythonComponent component, PyObject scriptAst, IGH_PreviewArgs args)
        {
            bool result = false;
            // Returns false as the handled flag, with nextState 0 marking this as a final step.
            // The draw result therefore reports that it did nothing.
            nextState = 0;
            return result;
        }

        private static void AdjustDefaultRequiresStringComparison(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string? pyFilePath, ref string? strings, ref Py.GILState gilState, ref object? lockObject, ref object? scopeObject, ref PyModule? scope, ref RhinoDoc? rhinoDoc, ref GH_Document? ghDocument, ref PyObject? result, ref Exception? error, CodeIDEPythonComponent component)
        {
            // The script is always loaded from the component's own file path. File.ReadAllText
            // reads the whole file at once and throws if the path is missing or unreadable, so
            // this step is only safe once the file has been written.
            pyFilePath = (component.GetScriptFilePath());
            strings = (File.ReadAllText(pyFilePath));
            // After the read, the step branches on whether ScriptCode is null. Null gives 1 * 3 +
            // 482 = 485, and any other value gives 482.
            state = (((object)component.ScriptCode == null) ? 1 : 0) * 3 + 482;
        }

        private static bool GetFieldOffsetDefineTypeInitializer(ref int state, ref int nextState, ref int resumeState, ref object? boxedValue, ref Version? version, ref Version? minimum, ref string? text, CodeIDEPythonComponent.PyRuntimeInfo info)
        {
            // Selection starts by testing the runtime's DLL path. An empty or null PythonDllPath
            // gives 796. A non-empty path gives 795, where the version checks follow.
            state = (string.IsNullOrEmpty(info.PythonDllPath) ? 1 : 0) * 1 + 795;
            return default;
        }

        private static void CreatePermissionAttributeTargets(ref int state, ref int nextState, ref int innerState, Exception exception, ref string? pyFilePath, ref string? strings, ref Py.GILState gilState, ref object? lockObject, ref object? scopeObject, ref PyModule? scope, ref RhinoDoc? rhinoDoc, ref GH_Document? ghDocument, ref PyObject? result, ref Exception? error, CodeIDEPythonComponent component)
        {
            // Unconditional move to state 486, with no change to any local.
            state = 486;
        }

        private static void getInvalidHandleTables(ref int state, ref int nextState, ref int resumeState, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>? elementIdRequests, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>? idRequests, ref int index, ref int paramIndex, ref Type? inputType, ref IGH_Param? inputParam, ref IGH_Param? oldInput, ref int inputCount, ref int outputCount, ref Type? outputType, ref IGH_Param? outputParam, ref IGH_Param? oldOutput, ref object? boxedValue, CodeIDEPythonComponent component)
        {
            // Loops over the component's setWindowTopBr list by index. While paramIndex is inside
            // the list the state is 1 * -9 + 214 = 205, and once paramIndex reaches Count it is
            // 214. An empty list goes straight to 214.
            state = (paramIndex < component.setWindowTopBr.Count ? 1 : 0) * -9 + 214;
        }

        private static Task AtRequiredStrongNameIdentityPermission(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object? boxedValue, ref bool started, ref Task? task, CodeIDEPythonComponent component)
        {
            // No background work is needed on this path, so an already-finished Task stands in.
            // The same nextState 4 and resumeState 556 pair is used where a real task is started,
            // so both paths continue in the same way.
            task = (Task.CompletedTask);
            nextState = 4;
            resumeState = 556;
            return default;
        }

        private static List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> MEMORYBASICINFORMATIONgetAllInternalsVisible(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>? list, ref string? output, ref string?[]? lines, ref object? lockObject, ref string? current, ref Py.GILState gilState, ref object? pyModule, ref object? pyResult, ref object? pyItems, ref IEnumerator? itemEnumerator, ref object? item, ref object? itemValue, ref string? itemText, ref Dictionary<string, (string Segment, string Original)>? segmentMap, ref Regex? pattern, ref IEnumerator? matchEnumerator, ref string? matchText, ref string? key, ref string? value, ref IDisposable? disposable, ref Dictionary<string, (string Segment, string Original)>? touchedMap, ref bool found, ref string?[]? tokens, ref int tokenIndex, ref string? token, ref Match? match, ref int start, ref int length, ref int offset, ref int count, ref object? entry, ref string? segment, ref string? original, ref bool changed, ref string? prefix, ref string? suffix, ref List<string>? host, ref object? hostItem, ref object? hostValue, ref object? hostEntry, ref object? hostObject, ref List<string>? file, ref object? part, ref object? partValue, ref IEnumerator? partEnumerator, ref object? partItem, ref int partIndex, ref string? partText, ref bool isMatch, ref string? name, CodeIDEPythonComponent component)
        {
            // Branches on whether a static field of the nested HashValueSizeGuidPropertySet type
            // is set: 112 if it is, 111 if it is null. Several such static fields drive parallel
            // tests in the other steps of this routine.
            state = (CodeIDEPythonComponent.HashValueSizeGuidPropertySet.IsolatedStorageFilesetListSeparator != null ? 1 : 0) * 1 + 111;
            return default;
        }

        private static void AssemblyReferenceDependentAssemblyGroupEXCEPINFO(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object? boxedValue, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>? elementIdRequests, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>? idRequests, ref object?[]? paramValues, ref int paramIndex, ref int paramCount, ref object? openMethodCache, ref Type? elementType, ref object? cacheEntry, ref MethodInfo? constructor, ref object?[]? constructorArgs, ref MethodInfo? methodHandle, ref object? instanceHandle, ref Type? instanceType, ref object? nestedProperty, ref MethodInfo? setter, ref object?[]? setterArgs, ref Py.GILState gilState, ref List<PyObject>? functionReferences, ref PyDict? modLocals, ref int index, ref bool runPythonScriptParamValue, ref PyTuple? pythonArgs, ref PyObject? scriptAst, ref PyTuple? globalList, ref int idColumn, ref int textColumn, ref PyObject? builtins, ref PythonException? pythonEx, ref Exception? ex, CodeIDEPythonComponent component, IGH_DataAccess DA)
        {
            // Records whether the value for the current parameter is present, as a bool the later
            // steps can use. index must be a valid position in both paramValues and
            // elementIdRequests, or the indexer throws.
            runPythonScriptParamValue = paramValues[index] != null;
            // Optional parameters go to 268 and required ones to 267. The two routes can then
            // treat a missing value as allowed or as an error.
            state = (elementIdRequests[index].IsOptional ? 1 : 0) * 1 + 267;
        }

        private static CodeIDEPythonComponent.PyRuntimeInfo OperatingSystemgetLevel(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object? boxedValue, ref Process? process, ref string? stdout, ref string? stderr, ref CodeIDEPythonComponent.PyRuntimeInfo? runtime, ref string?[]? lines, ref CodeIDEPythonComponent.PyRuntimeInfo? info, ref string? home, ref string? dllPath, ref Exception? ex, ref string? message, string output, bool isVirtual, bool locationSpecific)
        {
            info = (new CodeIDEPythonComponent.PyRuntimeInfo
            {
                PythonExe = output,
                PythonHome = lines[0].Trim(),
                PythonLib = lines[2].Trim(),
                PythonDllPath = lines[3].Trim(),
                PythonVersion = lines[4].Trim(),
                VersionDll = lines[5].Trim(),
                SysPath = lines[6].Trim(),
                Architecture = lines[7].Trim(),
                OpenSslVersion = lines[8].Trim()
            });
            // Unlike most steps, this test is inverted: a non-empty DLL path gives 0 * 8 + 770...
            // that is, 1 * 8 + 770 = 778, and an empty one gives 770. A runtime with no loadable
            // DLL thus takes the lower-numbered path.
            state = (string.IsNullOrEmpty(info.PythonDllPath) ? 0 : 1) * 8 + 770;
            return default;
        }

        private static bool ThisOrganizationSidgetCreate(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object? boxedValue, ref byte[]? data, ref CodeIDEPythonComponent.MbcsStringAddHours? closure, ref Version? version, ref int attempt, ref Task? task, ref TaskAwaiter awaiter, ref Py.GILState gilState, ref PyModule? scope, ref RhinoDoc? rhinoDoc, ref GH_Document? ghDocument, ref PyObject? result, ref Exception? error, CodeIDEPythonComponent component, GH_IReader reader)
        {
            // No work is done on this path. nextState 6 with resumeState 506 marks a pause that is
            // different from the 4/556 task pairs used elsewhere.
            nextState = 6;
            resumeState = 506;
            return default;
        }

        private static List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> FromBaseStringSetEnvironmentVariable(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>? list, ref string? output, ref string?[]? lines, ref object? lockObject, ref string? current, ref Py.GILState gilState, ref object? pyModule, ref object? pyResult, ref object? pyItems, ref IEnumerator? itemEnumerator, ref object? item, ref object? itemValue, ref string? itemText, ref Dictionary<string, (string Segment, string Original)>? segmentMap, ref Regex? pattern, ref IEnumerator? matchEnumerator, ref string? matchText, ref string? key, ref string? value, ref IDisposable? disposable, ref Dictionary<string, (string Segment, string Original)>? touchedMap, ref bool found, ref string?[]? tokens, ref int tokenIndex, ref string? token, ref Match? match, ref int start, ref int length, ref int offset, ref int count, ref object? entry, ref string? segment, ref string? original, ref bool changed, ref string? prefix, ref string? suffix, ref List<string>? host, ref object? hostItem, ref object? hostValue, ref object? hostEntry, ref object? hostObject, ref List<string>? file, ref object? currentFormatProcessingScope, ref object? partValue, ref IEnumerator? partEnumerator, ref object? partItem, ref int partIndex, ref string? partText, ref bool isMatch, ref string? name, CodeIDEPythonComponent component)
        {
            // Stores the enumerator's current item so that the following steps can convert it. A
            // set static field gives 63 and a null one gives 62.
            item = itemEnumerator.Current;
            state = (CodeIDEPythonComponent.HashValueSizeGuidPropertySet.INVOCATIONFLAGSISDELEGATECTORTotalFreeSpace != null ? 1 : 0) * 1 + 62;
            return default;
        }

        private static List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> WindowsAccountNameAddMonths(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>? list, ref string? output, ref string?[]? lines, ref object? lockObject, ref string? current, ref Py.GILState gilState, ref object? pyModule, ref object? pyResult, ref object? pyItems, ref IEnumerator? itemEnumerator, ref object? item, ref object? itemValue, ref string? itemText, ref Dictionary<string, (string Segment, string Original)>? segmentMap, ref Regex? pattern, ref IEnumerator? matchEnumerator, ref string? matchText, ref string? key, ref string? value, ref IDisposable? disposable, ref Dictionary<string, (string Segment, string Original)>? touchedMap, ref bool found, ref string?[]? tokens, ref int tokenIndex, ref string? token, ref Match? match, ref int start, ref int length, ref int offset, ref int count, ref object? entry, ref string? segment, ref string? original, ref bool changed, ref string? prefix, ref string? suffix, ref List<string>? host, ref object? hostItem, ref object? hostValue, ref object? hostEntry, ref object? hostObject, ref List<string>? file, ref object? part, ref object? partValue, ref IEnumerator? partEnumerator, ref object? partItem, ref int partIndex, ref string? partText, ref bool isMatch, ref string? name, CodeIDEPythonComponent component)
        {
            // Takes the current regex match object into part, then branches on another static
            // field: 154 when it is set, 153 when it is null.
            part = matchEnumerator.Current;
            state = (CodeIDEPythonComponent.HashValueSizeGuidPropertySet.StartDocumentdwHelpContext != null ? 1 : 0) * 1 + 153;
            return default;
        }

        private static bool getElementCountgetFusionLog(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string? text, ref string? line, ref HashSet<string>? uriSet, ref Py.GILState gilState, ref object? sys, ref object? sysPath, ref object? site, ref object? packages, ref IEnumerator? pathEnumerator, ref object? pathItem, ref IEnumerator? entryEnumerator, ref object? entry, ref string? entryText, ref IDisposable? disposable, ref int count, ref string? key, ref bool added, ref string? current, CodeIDEPythonComponent component)
        {
            state = ((object)gilState == null ? 1 : 0) * 1 + 379;
            return default;
        }

        private static bool GetAssemblyManifestRng(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string? text, ref string? line, ref HashSet<string>? uriSet, ref Py.GILState gilState, ref object? sys, ref object? sysPath, ref object? site, ref object? packages, ref IEnumerator? pathEnumerator, ref object? pathItem, ref IEnumerator? entryEnumerator, ref object? entry, ref string? entryText, ref IDisposable? disposable, ref int count, ref string? key, ref bool added, ref string? current, CodeIDEPythonComponent component)
        {
            // Plain jump to 356 inside the path-scan routine.
            state = 356;
            return default;
        }

        private static void ThreadTransferSendMemberAccessException(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<PyObject>? list, ref List<object>? list2, ref Type? itemType, ref List<object>? list3, ref List<PyObject>.Enumerator enumerator, ref object? current, ref object? converted, PyObject itemPy, IGH_DataAccess DA, int itemIdx)
        {
            // Python isinstance tests the item against a stored Python type object. Items that are
            // not of that type go to 1 * 9 + 312 = 321, and items that are go to 312 for
            // type-specific conversion.
            state = (!itemPy.IsInstance(IsSddlConversionSupportedSynchronizationContextTaskScheduler) ? 1 : 0) * 9 + 312;
        }

        private static bool getMinuteBuildVersion(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string? text, ref string? line, ref HashSet<string>? uriSet, ref Py.GILState gilState, ref object? sys, ref object? sysPath, ref object? site, ref object? packages, ref IEnumerator? pathEnumerator, ref object? pathItem, ref IEnumerator? entryEnumerator, ref object? entry, ref string? entryText, ref IDisposable? disposable, ref int count, ref string? key, ref bool added, ref string? current, CodeIDEPythonComponent component)
        {
            // nextState 2 leaves the routine without a final value, so the default return is not a
            // result.
            nextState = 2;
            return default;
        }

        private static List<string> SerializationMonkeyGetSigOfFieldDef(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object? boxedValue, ref string? output, ref List<string>? list, ref HashSet<string>? keys, ref string[]? lines, ref int lineIndex, ref string? line, ref List<string>.Enumerator uriEnumerator, ref string uri, CodeIDEPythonComponent component)
        {
            // Returns the gathered list as the routine's result; nextState 0 marks it as final.
            // The list is returned as it is, with no copy made.
            List<string>? result = list;
            nextState = 0;
            return result;
        }

        private static Task GetLogicalDrivesTraceLoggingMetadataCollector(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object? boxedValue, ref bool started, ref Task? task, CodeIDEPythonComponent component)
        {
            // Task.Run starts the component method on the thread pool. The task is also stored in
            // a static field, so every component instance shares the same background task and the
            // most recent start replaces the stored one.
            CodeIDEPythonComponent.ResolveSystemPolicyGetLastAccessTimeUtc = Task.Run(new Action(component.WdiContextPolicyHierarchy));
            task = (CodeIDEPythonComponent.ResolveSystemPolicyGetLastAccessTimeUtc);
            // The same nextState 4 and resumeState 556 pair as the completed-task path, so the
            // caller treats a real task and a finished one the same way.
            nextState = 4;
            resumeState = 556;
            return default;
        }

        private static void SafeArrayAsyncMethodBuilderCore(ref int state, ref int nextState, ref int resumeState, ref CodeIDEPythonComponent.SetServerIdentityOpFlags? closure, ref object? boxedValue, CodeIDEPythonComponent component)
        {
            // Saves the closure's message on the component so that it persists past this run.
            component.persistCompMsg.Add(closure.Message);
            // Then branches on pyRuntimeInfo: null gives 562 and a set value gives 561.
            state = ((pyRuntimeInfo == null) ? 1 : 0) * 1 + 561;
        }

        private static bool oceConfig(ref int state, ref int nextState, ref int resumeState, Exception exception, ref PyObject? scriptAst, ref Py.GILState gilState, ref PyObject? clippingFunction, ref object? boxedValue, ref BoundingBox box, ref object? result, ref bool hasBox, ref BoundingBox clippingBox, CodeIDEPythonComponent component)
        {
            // A missing clipping function gives 435, which skips the call into Python. A function
            // that is present gives 434, where the bounding box is computed.
            state = ((object?)clippingFunction == null ? 1 : 0) * 1 + 434;
            return default;
        }

        private static string ExcludeIsValueFaulted(ref int state, ref int nextState, ref int resumeState, Exception exception, ref uint size, ref uint processId, ref nint handle, ref string? path, ref string? result, ref object? boxedValue, ref string? fallback)
        {
            // Gets a handle for the process id from the helper. A zero handle means nothing could
            // be opened and goes to 1 * 8 + 610 = 618, and a valid one to 610.
            handle = (MemberRefhashCode(processId));
            state = (handle == IntPtr.Zero ? 1 : 0) * 8 + 610;
            return default;
        }

        private static CodeIDEPythonComponent.SetServerIdentityOpFlags IsSynchronizedFileExists(ref int state, ref int nextState, ref int resumeState, ref CodeIDEPythonComponent.getRequestedPermissionssetInputEncoding? filter, ref List<CodeIDEPythonComponent.PyRuntimeInfo>? runtimes, ref object? boxedValue, ref CodeIDEPythonComponent.PyRuntimeInfo? preferred, ref CodeIDEPythonComponent.PyRuntimeInfo? fallback, ref CodeIDEPythonComponent.PyRuntimeInfo? selected, ref string? message, CodeIDEPythonComponent.MbcsStringAddHours? joinAttempt, CodeIDEPythonComponent component)
        {
            // Pairs each runtime with a Version, keeps the pairs the filter accepts, sorts them
            // ascending by Version and keeps the first runtime. That is the lowest accepted
            // version, or null when nothing passes or the list is empty. Each projection delegate
            // is created once and cached in a static field through ??=, so later calls reuse it.
            selected = runtimes
                .Select(CodeIDEPythonComponent.getResourcesGetUserStoreForSite.ConstructionCallDynamicInvoke ?? (CodeIDEPythonComponent.getResourcesGetUserStoreForSite.ConstructionCallDynamicInvoke = new Func<CodeIDEPythonComponent.PyRuntimeInfo, Microsoft.CodeAnalysis.Mergetbuilder.getBodyNameSafeArraySubType<CodeIDEPythonComponent.PyRuntimeInfo, Version>>(CodeIDEPythonComponent.getResourcesGetUserStoreForSite.InternalHighCharUnknown.getApplicationBaseN)))
                .Where(new Func<Microsoft.CodeAnalysis.Mergetbuilder.getBodyNameSafeArraySubType<CodeIDEPythonComponent.PyRuntimeInfo, Version>, bool>(filter.StartProfileConvI))
                .OrderBy(CodeIDEPythonComponent.getResourcesGetUserStoreForSite.NumberFormatInfogetAssemblyRequestSection ?? (CodeIDEPythonComponent.getResourcesGetUserStoreForSite.NumberFormatInfogetAssemblyRequestSection = new Func<Microsoft.CodeAnalysis.Mergetbuilder.getBodyNameSafeArraySubType<CodeIDEPythonComponent.PyRuntimeInfo, Version>, Version>(CodeIDEPythonComponent.getResourcesGetUserStoreForSite.InternalHighCharUnknown.ActivateInstanceMemberAccessMask)))
                .Select(CodeIDEPythonComponent.getResourcesGetUserStoreForSite.ExternalProcessMgmtQueueDebugView ?? (CodeIDEPythonComponent.getResourcesGetUserStoreForSite.ExternalProcessMgmtQueueDebugView = new Func<Microsoft.CodeAnalysis.Mergetbuilder.getBodyNameSafeArraySubType<CodeIDEPythonComponent.PyRuntimeInfo, Version>, CodeIDEPythonComponent.PyRuntimeInfo>(CodeIDEPythonComponent.getResourcesGetUserStoreForSite.InternalHighCharUnknown.NotHebrewDigitGetAttributeForElement)))
                .FirstOrDefault();
            // A null selection gives 602 and a match gives 601.
            state = (selected == null ? 1 : 0) * 1 + 601;
            return default;
        }

        private static void ChannelUrisgetPosition(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string>? message, CodeIDEPythonComponent component)
        {
            ((CodeIDEBaseComponent)component).AfterSolveInstance();
            // AfterSolveInstance runs the base class's post-solve handling. nextState 0 then marks
            // this as the final step of the message routine.
            nextState = 0;
        }

        private static string GetInteropTypeFromXmlElementSalt(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<string>? uriList, ref string? uri, ref string? segments, ref object? boxedValue, ref string? current, ref List<string>.Enumerator uriEnumerator, ref string? entry, ref string[]? parts, ref int partIndex, ref string? part, ref IEnumerator<string>? segmentEnumerator, ref string? segment, ref IEnumerator<string>? nameEnumerator, ref string? name, ref string? result)
        {
            // Moves to the next element of the parts array. While partIndex < parts.Length the
            // state is 1 * -21 + 676 = 655, the loop body. Past the last element it is 676.
            partIndex = partIndex + 1;
            state = (partIndex < parts.Length ? 1 : 0) * -21 + 676;
            return default;
        }

        private static List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> HashElementEntryAppDomainTimerSafeHandle(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor>? list, ref string? output, ref string?[]? lines, ref object? lockObject, ref string? current, ref Py.GILState subState, ref object? pyModule, ref object? pyResult, ref object? results, ref IEnumerator? items, ref object? item, ref object? itemValue, ref string? itemText, ref Dictionary<string, (string Segment, string Original)>? map, ref Regex? pattern, ref IEnumerator? matchEnumerator, ref string? matchText, ref string? key, ref string? value, ref IDisposable? disposable, ref Dictionary<string, (string Segment, string Original)>? touched, ref bool found, ref string?[]? tokens, ref int tokenIndex, ref string? token, ref Match? match, ref int start, ref int length, ref int offset, ref int count, ref object? entry, ref string? segment, ref string? original, ref bool changed, ref string? prefix, ref string? suffix, ref List<string>? host, ref object? hostItem, ref object? hostValue, ref object? hostEntry, ref object? hostObject, ref List<string>? file, ref object? part, ref object? partValue, ref IEnumerator? partEnumerator, ref object? partItem, ref int partIndex, ref string? partText, ref bool isMatch, ref string? name, CodeIDEPythonComponent component)
        {
            // Plain jump to 117 inside the item-scanning routine.
            state = 117;
            return default;
        }
    }
}
