/*
 * Holds static helpers for the Python script component that each do one small action on values
 * handed in by reference: disposing the Python GIL state, a generic disposable or the component's
 * three PyObject fields, clearing or setting component fields, copying runtime information, or
 * reading through the base class. Each static helper writes at least one of causeValue,
 * flowControl or param, and several derive causeValue from a single condition by arithmetic, a 0
 * or 1 test times a factor plus an offset. Many return null, false or default, so their real
 * output is these integers and the other ref parameters. Shared state is the component's three
 * PyObject fields, its stored runtime info ModuleBuilderDataGenericParameterAttributes, and the
 * static pyRuntimeInfo that DeclareLocalTooManyArgs writes and setAllLocalFilesBooleanTypeInfo
 * tests.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Rhino;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Python.Runtime;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Sets causeValue from whether resultObj is null. All other parameters, including DA and
        /// the GIL state, pass through untouched, and flowControl and param keep the values the
        /// caller gave.
        /// </summary>
        private static void PhiClassInterfaceAttribute(ref int causeValue, ref int flowControl, ref int param, System.Exception error, ref object path, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> result, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> lines, ref object[] args, ref int argIndex, ref int length, ref object target, ref Type targetType, ref object instance, ref MethodInfo method, ref object[] arguments, ref MethodInfo method2, ref object instance2, ref Type type2, ref object instance3, ref MethodInfo method3, ref object[] arguments3, ref Py.GILState gilstate, ref List<PyObject> disposeList, ref PyDict vars, ref int index, ref bool argCountError, ref PyTuple argsTuple, ref PyObject keysList, ref PyTuple kwargs, ref int execResult, ref int retVal, ref PyObject resultObj, ref PythonException pyEx, ref Exception messageE, CodeIDEPythonComponent component, IGH_DataAccess DA)
        {
            // A null resultObj gives 1 * 1 + 257 = 258; any non-null result gives 0 * 1 + 257 =
            // 257.
            causeValue = (resultObj is null ? 1 : 0) * 1 + 257;
        }

        /// <summary>
        /// Writes only flowControl and returns default, which for string is null. The list,
        /// enumerators and code strings passed by reference keep their values.
        /// </summary>
        private static string LicenseFilegetData(ref int causeValue, ref int flowControl, ref int param, System.Exception error, ref List<string> lines, ref string inputCode, ref string projectRoot, ref object pythonScope, ref string updatedCode, ref List<string>.Enumerator lineEnumerator, ref string inputLine, ref string[] inputLines, ref int i, ref string indent, ref IEnumerator<string> targetEnumerator, ref string targetString, ref IEnumerator<string> codeLineEnumerator, ref string line, ref string section)
        {
            flowControl = 3;
            return default;
        }

        /// <summary>
        /// Returns a null Task rather than a completed one, so the return value must not be awaited
        /// directly, since awaiting null throws NullReferenceException. Only flowControl is set, to
        /// 2, and task, path and type stay as passed.
        /// </summary>
        private static Task ResourceManagerCaseInsensitiveResourceStreamLookupSucceededCheckOpenSubKeyPermission(ref int causeValue, ref int flowControl, ref int param, System.Exception error, ref object path, ref bool type, ref Task task, CodeIDEPythonComponent component)
        {
            flowControl = 2;
            return null;
        }

        /// <summary>
        /// Same parameter list as PhiClassInterfaceAttribute, but causeValue depends on whether
        /// gilstate is null.
        /// </summary>
        private static void ExecutionGetTypeFromCLSID(ref int causeValue, ref int flowControl, ref int param, System.Exception error, ref object path, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> result, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> lines, ref object[] args, ref int argIndex, ref int length, ref object target, ref Type targetType, ref object instance, ref MethodInfo method, ref object[] arguments, ref MethodInfo method2, ref object instance2, ref Type type2, ref object instance3, ref MethodInfo method3, ref object[] arguments3, ref Py.GILState gilstate, ref List<PyObject> disposeList, ref PyDict vars, ref int index, ref bool argCountError, ref PyTuple argsTuple, ref PyObject keysList, ref PyTuple kwargs, ref int execResult, ref int retVal, ref PyObject resultObj, ref PythonException pyEx, ref Exception messageE, CodeIDEPythonComponent component, IGH_DataAccess DA)
        {
            // A null gilstate gives 275 and a present one gives 274. The GIL state object itself
            // is neither acquired nor disposed here.
            causeValue = (gilstate is null ? 1 : 0) * 1 + 274;
        }

        /// <summary>
        /// Passes back whatever the helper returns for the component's stored PythonExe and the
        /// given info's PythonExe. Nothing else is compared.
        /// </summary>
        private static bool FILETIMEITypeLibExporterNameProvider(ref int causeValue, ref int flowControl, ref int param, CodeIDEPythonComponent component, PyRuntimeInfo info)
        {
            // component.ModuleBuilderDataGenericParameterAttributes must be non-null, or this line
            // throws NullReferenceException before flowControl is written.
            // AddOtherMethodgetAuthenticationType sets that field to null.
            bool result = RestoreLockAPPXFLAGSINITIALIZED(component.ModuleBuilderDataGenericParameterAttributes.PythonExe, info.PythonExe);
            flowControl = 0;
            return result;
        }

        /// <summary>
        /// Ignores every argument, including proc and disposable, and returns null with flowControl
        /// 0. It neither disposes disposable nor releases proc.
        /// </summary>
        private static string SiteServerAuthoritySoapNormalizedString(ref int causeValue, ref int flowControl, ref int param, System.Exception error, ref Process proc, ref object baselineValue, ref Regex baseline, ref IEnumerator enumerator, ref string handleable, ref string folderPath, ref string hash, ref string declarationName, ref string modified, ref string result, ref IDisposable disposable)
        {
            flowControl = 0;
            return null;
        }

        /// <summary>
        /// Hands the current process back through proc and sets causeValue to 603. The returned
        /// string is always null.
        /// </summary>
        private static string PublicKeyAlgorithmAnonymous(ref int causeValue, ref int flowControl, ref int param, System.Exception error, ref Process proc, ref object baselineValue, ref Regex baseline, ref IEnumerator enumerator, ref string handleable, ref string path, ref string hash, ref IDisposable disposable)
        {
            // Process.GetCurrentProcess returns a fresh Process object, which is IDisposable.
            // Whoever holds proc afterwards owns it.
            proc = Process.GetCurrentProcess();
            causeValue = 603;
            return null;
        }

        /// <summary>
        /// Evaluates command through dynamic binding, so the null test is resolved at run time
        /// against whatever object command holds.
        /// </summary>
        private static List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> ApplicationVersionMatchLocalSid(ref int causeValue, ref int flowControl, ref int param, System.Exception error, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> result, ref string code, ref string[] lines, ref object path, ref string fileText, ref Py.GILState gilstate, ref object inputValue, ref object inputBits, ref object count, ref IEnumerator cellEnumerator, ref object handover, ref object cell, ref string codeB, ref Dictionary<string, (string indent, string line)> codeBDictionary, ref Regex idRegex, ref IEnumerator matchEnumerator, ref string media, ref string entryIndent, ref string entryLine, ref IDisposable disposable, ref Dictionary<string, (string indent, string line)> expandedDictionary, ref bool res, ref string[] updatedLines, ref int lineIndex, ref string indent, ref Match match, ref int lineCount, ref int seconds, ref int op, ref int position, ref object symbols, ref string modifiedCodeB, ref string declaration, ref bool found, ref string setting, ref string addLocation, ref List<string> codeLines, ref object baselineValue, ref object baseline, ref object scratch, ref object arrayBounds, ref List<string> emptyLines, ref object resultType, ref object command, ref IEnumerator enumerator, ref object item, ref int index, ref string memberName, ref bool flag, ref string constructorName, CodeIDEPythonComponent component)
        {
            // A null command gives 1 * 18 + 162 = 180; anything else gives 162. The returned list
            // is always null, so output flows only through the ref parameters.
            causeValue = ((dynamic)command == null ? 1 : 0) * 18 + 162;
            return null;
        }

        /// <summary>
        /// Returns false with flowControl 0 without examining value, match, version or projRoot.
        /// </summary>
        private static bool CachePathValuegetCertificate(ref int causeValue, ref int flowControl, ref int param, ref object value, ref Match match, ref Version version, string projRoot)
        {
            flowControl = 0;
            return false;
        }

        /// <summary>
        /// Releases the Python GIL by disposing gilstate, then sets flowControl to 2. gilstate must
        /// be non-null, and no Python.Runtime calls may be made on this thread afterwards until the
        /// GIL is taken again.
        /// </summary>
        private static void VersionCompatibilityInternalArrayTypeE(ref int causeValue, ref int flowControl, ref int param, System.Exception error, ref string copyright, ref string inputCode, ref Py.GILState gilstate, ref object pythonIOOutput, ref object pythonIOError, ref PyModule scope, ref RhinoDoc doc, ref GH_Document ghdoc, ref PyObject pyenv, ref Exception e, CodeIDEPythonComponent component)
        {
            ((IDisposable)gilstate).Dispose();
            flowControl = 2;
        }

        /// <summary>
        /// Disposes the component's three Python objects in a fixed order and stops at the first
        /// null field. Each stopping point writes its own causeValue: 452, 453 or 454.
        /// </summary>
        private static void SwitchStructureStateOrProvince(ref int causeValue, ref int flowControl, ref int param, CodeIDEPythonComponent component)
        {
            // A null first field means nothing has been disposed yet. On this and both later early
            // returns flowControl is not written, so it keeps whatever the caller passed in.
            PyObject first = component.getDataCaseInsensitiveHashCodeProvider;
            if (first is null)
            {
                causeValue = 452;
                return;
            }
            // Only the first object is disposed at this point. Its field still refers to it until
            // the final clearing block.
            first.Dispose();
            PyObject second = component.FDispatchableDebugView;
            if (second is null)
            {
                causeValue = 453;
                return;
            }
            second.Dispose();
            component.FDispatchableDebugView = null;
            PyObject third = component.DateIPermission;
            if (third is null)
            {
                // The first two objects are already disposed and the second one's field is cleared,
                // but the other fields still hold their references.
                causeValue = 454;
                return;
            }
            third.Dispose();
            // The remaining fields are cleared only after all three objects have been disposed. A
            // later pass cannot dispose the same object twice, because every path that stops early
            // leaves before this point.
            component.getDataCaseInsensitiveHashCodeProvider = null;
            component.FDispatchableDebugView = null;
            component.DateIPermission = null;
            // flowControl 0 is written only on this fully completed path.
            flowControl = 0;
        }

        /// <summary>
        /// Returns the same list instance that came in through lines, not a copy, so later changes
        /// made through either reference show in both. Every other argument is ignored.
        /// </summary>
        private static List<string> InvalidOperationEnumNotStartedgetRegisteredChannels(ref int causeValue, ref int flowControl, ref int param, System.Exception error, ref List<string> lines, ref bool open, ref string line, ref object state, ref IEnumerator<string> enumerator, ref string cell, ref string codeB, ref string result)
        {
            List<string> result2 = lines;
            flowControl = 0;
            return result2;
        }

        /// <summary>
        /// Returns false with flowControl 0. The GIL state, pyenv, preview args and released flag
        /// are neither read nor changed, so no lock is taken or released here.
        /// </summary>
        private static bool ResourceManagerCultureNotFoundInConfigFileTrySetApartmentState(ref int causeValue, ref int flowControl, ref int param, System.Exception error, ref Py.GILState gilstate, ref PyObject result, ref PyObject something, ref bool released, CodeIDEPythonComponent component, PyObject pyenv, IGH_PreviewArgs args)
        {
            flowControl = 0;
            return false;
        }

        /// <summary>
        /// Returns false and sets flowControl to 2. Its parameter list matches
        /// StartEntityAlgorithm, which also returns false but writes causeValue 332 instead and
        /// leaves flowControl alone.
        /// </summary>
        private static bool ResolveEventCreatePermission(ref int causeValue, ref int flowControl, ref int param, System.Exception error, ref string open, ref string inputCode, ref HashSet<string> lines, ref Py.GILState gilstate, ref object assembly, ref object path, ref object key, ref object assemblyObject, ref IEnumerator enumerator, ref object value, ref IEnumerator assemblyEnumerator, ref object item, ref string name, ref IDisposable disposable, ref int count, ref string python, ref bool exceptional, ref string code, CodeIDEPythonComponent component)
        {
            flowControl = 2;
            return false;
        }

        /// <summary>
        /// Tests the static pyRuntimeInfo, which DeclareLocalTooManyArgs fills, rather than
        /// anything passed in. result, files and handler are untouched.
        /// </summary>
        private static void setAllLocalFilesBooleanTypeInfo(ref int causeValue, ref int flowControl, ref int param, ref CodeIDEPythonComponent.setNInamegetTotalSeconds result, ref object files, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
        {
            // A set pyRuntimeInfo gives 1 * 1 + 541 = 542; a null one gives 541.
            causeValue = (pyRuntimeInfo != null ? 1 : 0) * 1 + 541;
        }

        /// <summary>
        /// Sets causeValue from whether a file exists at the path held in modifiedCode. resourceID,
        /// newCode and the many path strings are only carried along.
        /// </summary>
        private static void OutArgCountNot(ref int causeValue, ref int flowControl, ref int param, ref object path, ref string resourceText, ref string fileName, ref string s, ref string redundancy, ref string pathPrefix, ref string dir, ref string text, ref string c, ref string modifiedCode, ref string startText, ref string place, ref string fileType, ref string folder, ref string extension, ref DefaultInterpolatedStringHandler handler, ref string tempPath, ref string backupPath, ref string outputPath, string resourceID, string newCode, CodeIDEPythonComponent component)
        {
            // An existing file gives 33. A missing file, or a null modifiedCode, gives 32, because
            // File.Exists returns false rather than throwing for such input.
            causeValue = (File.Exists(modifiedCode) ? 1 : 0) * 1 + 32;
        }

        /// <summary>
        /// Records the given Python DLL path on the component and returns true. No file check or
        /// load happens here, so any string, including null, is stored as given.
        /// </summary>
        private static bool removeResourceResolveAccountDomainAdminsSid(ref int causeValue, ref int flowControl, ref int param, System.Exception error, ref List<string> lines, ref object state, ref string inputCode, ref bool success, ref Exception e, string pyDLL, CodeIDEPythonComponent component)
        {
            component.IsExceptionalTypeLibVarAttribute = pyDLL;
            bool result = true;
            flowControl = 0;
            return result;
        }

        /// <summary>
        /// Runs the helper on info with useDefaults and passes info out through runtime rather than
        /// through the return value, which is always null. flowControl 3 and param 760 go back to
        /// the caller.
        /// </summary>
        private static PyRuntimeInfo GetKeyAlgorithmParametersStringgetProviderName(ref int causeValue, ref int flowControl, ref int param, System.Exception error, ref object path, ref Process proc, ref string app, ref string text, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo runtime, ref string[] lines, ref PyRuntimeInfo info, ref string partialDll, ref string dllName, ref Exception exception, ref string source, string file, bool recursive, bool useDefaults)
        {
            XmlSegmentgetTreatControlCAsInput(info, useDefaults);
            PyRuntimeInfo result = info;
            runtime = result;
            flowControl = 3;
            param = 760;
            return null;
        }

        /// <summary>
        /// Drops the references held in the three Python fields without calling Dispose on them,
        /// unlike SwitchStructureStateOrProvince. After this, that method would stop at 452 because
        /// the first field is null.
        /// </summary>
        private static void NullAuthorityCreatorGroupSid(ref int causeValue, ref int flowControl, ref int param, CodeIDEPythonComponent component)
        {
            component.getDataCaseInsensitiveHashCodeProvider = null;
            component.FDispatchableDebugView = null;
            component.DateIPermission = null;
            flowControl = 0;
        }

        /// <summary>
        /// Runs the runtime check on the component's stored runtime info. It hands the outcome back
        /// through dlr and records its Runtime in the static pyRuntimeInfo.
        /// </summary>
        private static void DeclareLocalTooManyArgs(ref int causeValue, ref int flowControl, ref int param, ref CodeIDEPythonComponent.setNInamegetTotalSeconds dlr, ref object ex, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent component)
        {
            // ModuleBuilderDataGenericParameterAttributes is passed as it stands. If
            // AddOtherMethodgetAuthenticationType has cleared it, the helper receives null.
            CodeIDEPythonComponent.setNInamegetTotalSeconds result = component.IdentityObjectHasKey(component.ModuleBuilderDataGenericParameterAttributes);
            dlr = result;
            // pyRuntimeInfo is static, so this write is shared by every component instance.
            // setAllLocalFilesBooleanTypeInfo tests this value.
            pyRuntimeInfo = dlr.Runtime;
            // A null Message gives 1 * 1 + 537 = 538; any non-null message gives 537.
            causeValue = (dlr.Message == null ? 1 : 0) * 1 + 537;
        }

        /// <summary>
        /// Returns false with flowControl 0. source, locals, the enumerator and the lock flag are
        /// left exactly as passed.
        /// </summary>
        private static bool RestrictedMemberAccessCPlusPlus(ref int causeValue, ref int flowControl, ref int param, System.Exception error, ref string source, ref object path, ref HashSet<string> locals, ref GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.IsFaultedgetLocalIndex key, ref IEnumerator<string> enumerator, ref string line, ref string line2, ref bool @lock, CodeIDEPythonComponent component)
        {
            flowControl = 0;
            return false;
        }

        /// <summary>
        /// Returns a null list and sets flowControl to 3 and param to 199, leaving causeValue
        /// unchanged. Nothing in the large argument set is read.
        /// </summary>
        private static List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> TryAddCountCurrencyGroupSeparator(ref int causeValue, ref int flowControl, ref int param, System.Exception error, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> result, ref string code, ref string[] lines, ref object path, ref string fileText, ref Py.GILState gilstate, ref object inputValue, ref object inputBits, ref object count, ref IEnumerator cellEnumerator, ref object handover, ref object cell, ref string codeB, ref Dictionary<string, (string indent, string line)> codeBDictionary, ref Regex idRegex, ref IEnumerator matchEnumerator, ref string media, ref string entryIndent, ref string entryLine, ref IDisposable disposable, ref Dictionary<string, (string indent, string line)> expandedDictionary, ref bool res, ref string[] updatedLines, ref int lineIndex, ref string indent, ref Match match, ref int lineCount, ref int seconds, ref int op, ref int position, ref object symbols, ref string modifiedCodeB, ref string declaration, ref bool found, ref string setting, ref string addLocation, ref List<string> codeLines, ref object baselineValue, ref object baseline, ref object scratch, ref object arrayBounds, ref List<string> emptyLines, ref object resultType, ref object command, ref IEnumerator enumerator, ref object item, ref int index, ref string memberName, ref bool flag, ref string constructorName, CodeIDEPythonComponent component)
        {
            flowControl = 3;
            param = 199;
            return null;
        }

        /// <summary>
        /// Shares ResolveEventCreatePermission's parameters but writes causeValue 332 and leaves
        /// flowControl as passed.
        /// </summary>
        private static bool StartEntityAlgorithm(ref int causeValue, ref int flowControl, ref int param, System.Exception error, ref string open, ref string inputCode, ref HashSet<string> lines, ref Py.GILState gilstate, ref object assembly, ref object path, ref object key, ref object assemblyObject, ref IEnumerator enumerator, ref object value, ref IEnumerator assemblyEnumerator, ref object item, ref string name, ref IDisposable disposable, ref int count, ref string python, ref bool exceptional, ref string code, CodeIDEPythonComponent component)
        {
            causeValue = 332;
            return false;
        }

        /// <summary>
        /// Releases the GIL by disposing gilstate, as VersionCompatibilityInternalArrayTypeE does,
        /// but sets flowControl to 3 instead of 2. gilstate must be non-null.
        /// </summary>
        private static void byteBuffergetPercentGroupSizes(ref int causeValue, ref int flowControl, ref int param, System.Exception error, ref object path, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> result, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> lines, ref object[] args, ref int argIndex, ref int length, ref object target, ref Type targetType, ref object instance, ref MethodInfo method, ref object[] arguments, ref MethodInfo method2, ref object instance2, ref Type type2, ref object instance3, ref MethodInfo method3, ref object[] arguments3, ref Py.GILState gilstate, ref List<PyObject> disposeList, ref PyDict vars, ref int index, ref bool argCountError, ref PyTuple argsTuple, ref PyObject keysList, ref PyTuple kwargs, ref int execResult, ref int retVal, ref PyObject resultObj, ref PythonException pyEx, ref Exception messageE, CodeIDEPythonComponent component, IGH_DataAccess DA)
        {
            ((IDisposable)gilstate).Dispose();
            flowControl = 3;
        }

        /// <summary>
        /// Copies the component's ThreeLetterISOLanguageNamegetOaepSHA text into its Description
        /// and sets causeValue to 202. The returned list is always null.
        /// </summary>
        private static List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> ConcurrentExclusiveTaskSchedulergetSynchronizationContextNoFlow(ref int causeValue, ref int flowControl, ref int param, System.Exception error, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> result, ref string code, ref string[] lines, ref object path, ref string fileText, ref Py.GILState gilstate, ref object inputValue, ref object inputBits, ref object count, ref IEnumerator cellEnumerator, ref object handover, ref object cell, ref string codeB, ref Dictionary<string, (string indent, string line)> codeBDictionary, ref Regex idRegex, ref IEnumerator matchEnumerator, ref string media, ref string entryIndent, ref string entryLine, ref IDisposable disposable, ref Dictionary<string, (string indent, string line)> expandedDictionary, ref bool res, ref string[] updatedLines, ref int lineIndex, ref string indent, ref Match match, ref int lineCount, ref int seconds, ref int op, ref int position, ref object symbols, ref string modifiedCodeB, ref string declaration, ref bool found, ref string setting, ref string addLocation, ref List<string> codeLines, ref object baselineValue, ref object baseline, ref object scratch, ref object arrayBounds, ref List<string> emptyLines, ref object resultType, ref object command, ref IEnumerator enumerator, ref object item, ref int index, ref string memberName, ref bool flag, ref string constructorName, CodeIDEPythonComponent component)
        {
            // Description is the component's Grasshopper description, so this replaces its shown
            // text with the stored value before causeValue is written.
            component.Description = component.ThreeLetterISOLanguageNamegetOaepSHA;
            causeValue = 202;
            return null;
        }

        /// <summary>
        /// Takes only the three ref integers and sets flowControl to 0, leaving causeValue and
        /// param unchanged.
        /// </summary>
        private static void CommandLinePopipopi(ref int causeValue, ref int flowControl, ref int param)
        {
            flowControl = 0;
        }

        /// <summary>
        /// Compares position with lineCount to set causeValue. The rest of the argument set is
        /// carried along unchanged.
        /// </summary>
        private static List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> FileSizeTryStartNoGCRegion(ref int causeValue, ref int flowControl, ref int param, System.Exception error, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> result, ref string code, ref string[] lines, ref object path, ref string fileText, ref Py.GILState gilstate, ref object inputValue, ref object inputBits, ref object count, ref IEnumerator cellEnumerator, ref object handover, ref object cell, ref string codeB, ref Dictionary<string, (string indent, string line)> codeBDictionary, ref Regex idRegex, ref IEnumerator matchEnumerator, ref string media, ref string entryIndent, ref string entryLine, ref IDisposable disposable, ref Dictionary<string, (string indent, string line)> expandedDictionary, ref bool res, ref string[] updatedLines, ref int lineIndex, ref string indent, ref Match match, ref int lineCount, ref int seconds, ref int op, ref int position, ref object symbols, ref string modifiedCodeB, ref string declaration, ref bool found, ref string setting, ref string addLocation, ref List<string> codeLines, ref object baselineValue, ref object baseline, ref object scratch, ref object arrayBounds, ref List<string> emptyLines, ref object resultType, ref object command, ref IEnumerator enumerator, ref object item, ref int index, ref string memberName, ref bool flag, ref string constructorName, CodeIDEPythonComponent component)
        {
            // With position 3 and lineCount 5 the test is true, giving 1 * -10 + 104 = 94. Once
            // position reaches lineCount, for example 5 and 5, the result is 104.
            causeValue = (position < lineCount ? 1 : 0) * -10 + 104;
            return null;
        }

        /// <summary>
        /// Writes partialDll into info's PythonDllPath and sets causeValue to 756. The returned
        /// runtime info is always null.
        /// </summary>
        private static PyRuntimeInfo RuntimeVersionCurrentThread(ref int causeValue, ref int flowControl, ref int param, System.Exception error, ref object path, ref Process proc, ref string app, ref string text, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo runtime, ref string[] lines, ref PyRuntimeInfo info, ref string partialDll, ref string dllName, ref Exception exception, ref string source, string file, bool recursive, bool useDefaults)
        {
            // Because info is passed by ref, the caller's own variable sees the new path whether
            // PyRuntimeInfo is a class or a struct.
            info.PythonDllPath = partialDll;
            causeValue = 756;
            return null;
        }

        /// <summary>
        /// Clears the component's stored runtime info. Until the field is set again,
        /// FILETIMEITypeLibExporterNameProvider throws on its PythonExe access and
        /// DeclareLocalTooManyArgs passes null to its helper.
        /// </summary>
        private static void AddOtherMethodgetAuthenticationType(ref int causeValue, ref int flowControl, ref int param, CodeIDEPythonComponent component)
        {
            component.ModuleBuilderDataGenericParameterAttributes = null;
            flowControl = 0;
        }

        /// <summary>
        /// The test advances matchEnumerator by one as a side effect, so each call consumes one
        /// match. The result is always null.
        /// </summary>
        private static List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> HideSchedulerXmlSegment(ref int causeValue, ref int flowControl, ref int param, System.Exception error, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> result, ref string code, ref string[] lines, ref object path, ref string fileText, ref Py.GILState gilstate, ref object inputValue, ref object inputBits, ref object count, ref IEnumerator cellEnumerator, ref object handover, ref object cell, ref string codeB, ref Dictionary<string, (string indent, string line)> codeBDictionary, ref Regex idRegex, ref IEnumerator matchEnumerator, ref string media, ref string entryIndent, ref string entryLine, ref IDisposable disposable, ref Dictionary<string, (string indent, string line)> expandedDictionary, ref bool res, ref string[] updatedLines, ref int lineIndex, ref string indent, ref Match match, ref int lineCount, ref int seconds, ref int op, ref int position, ref object symbols, ref string modifiedCodeB, ref string declaration, ref bool found, ref string setting, ref string addLocation, ref List<string> codeLines, ref object baselineValue, ref object baseline, ref object scratch, ref object arrayBounds, ref List<string> emptyLines, ref object resultType, ref object command, ref IEnumerator enumerator, ref object item, ref int index, ref string memberName, ref bool flag, ref string constructorName, CodeIDEPythonComponent component)
        {
            // A further match gives 1 * -4 + 140 = 136; an exhausted enumerator gives 140.
            // matchEnumerator must be non-null.
            causeValue = (matchEnumerator.MoveNext() ? 1 : 0) * -4 + 140;
            return null;
        }

        /// <summary>
        /// Unwraps one level of exception nesting in e and sets causeValue by whether another level
        /// remains.
        /// </summary>
        private static void ConvertTimeAddFullTrustAssembly(ref int causeValue, ref int flowControl, ref int param, System.Exception error, ref Task task, ref object output, ref TaskAwaiter awaiter, ref Py.GILState gilstate, ref Exception outerException, ref Exception e, ref string tmpDllPath, CodeIDEPythonComponent component)
        {
            // e must have an inner exception here. If it had none, e would become null and the
            // next line would throw NullReferenceException.
            e = e.InnerException;
            // Take an AggregateException wrapping a TargetInvocationException that wraps an
            // IOException. e becomes the TargetInvocationException and gets 1 * -2 + 219 = 217. A
            // second pass unwraps to the IOException, which has no inner exception, and gets 219.
            causeValue = (e.InnerException != null ? 1 : 0) * -2 + 219;
        }

        /// <summary>
        /// Disposes disposable and sets flowControl to 1. disposable must be non-null, and proc and
        /// the other arguments are left alone.
        /// </summary>
        private static string NOTIFCONVERTWARNINGProxySid(ref int causeValue, ref int flowControl, ref int param, System.Exception error, ref Process proc, ref object path, ref Regex content, ref IEnumerator enumerator, ref string toggleMarker, ref string isDll, ref string modified, ref IDisposable disposable)
        {
            disposable.Dispose();
            flowControl = 1;
            return null;
        }

        /// <summary>
        /// Hands back declarationName unchanged with flowControl 0. modified, hash and the other
        /// strings are not consulted.
        /// </summary>
        private static string ClaimTypesSecurityTreatAsSafeAttribute(ref int causeValue, ref int flowControl, ref int param, System.Exception error, ref Process proc, ref object path, ref Regex content, ref IEnumerator enumerator, ref string toggleMarker, ref string isDll, ref string hash, ref string inputAsString, ref string declarationName, ref string modified, ref IDisposable disposable)
        {
            string result = declarationName;
            flowControl = 0;
            return result;
        }

        /// <summary>
        /// Shares LicenseFilegetData's parameters but sets flowControl to 5 and param to 652, and
        /// returns null.
        /// </summary>
        private static string RunningContinuationListsetPercentDecimalSeparator(ref int causeValue, ref int flowControl, ref int param, System.Exception error, ref List<string> lines, ref string inputCode, ref string projectRoot, ref object pythonScope, ref string updatedCode, ref List<string>.Enumerator lineEnumerator, ref string inputLine, ref string[] inputLines, ref int i, ref string indent, ref IEnumerator<string> targetEnumerator, ref string targetString, ref IEnumerator<string> codeLineEnumerator, ref string line, ref string section)
        {
            flowControl = 5;
            param = 652;
            return null;
        }

        /// <summary>
        /// Sets flowControl to 0 and nothing else. type is not assigned even though it is passed by
        /// ref, and success and info are not read.
        /// </summary>
        private static void UserPolicyLevelGetDomainID(ref int causeValue, ref int flowControl, ref int param, ref string type, bool success, PyRuntimeInfo info)
        {
            flowControl = 0;
        }

        /// <summary>
        /// Sets causeValue from whether the lines list is empty.
        /// </summary>
        private static void BadImageFormatExceptionHashElementEntryFieldId(ref int causeValue, ref int flowControl, ref int param, System.Exception error, ref object path, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> result, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> lines, ref object[] args, ref int argIndex, ref int length, ref object target, ref Type targetType, ref object instance, ref MethodInfo method, ref object[] arguments, ref MethodInfo method2, ref object instance2, ref Type type2, ref object instance3, ref MethodInfo method3, ref object[] arguments3, ref Py.GILState gilstate, ref List<PyObject> disposeList, ref PyDict vars, ref int index, ref bool argCountError, ref PyTuple argsTuple, ref PyObject keysList, ref PyTuple kwargs, ref int execResult, ref int retVal, ref PyObject resultObj, ref PythonException pyEx, ref Exception messageE, CodeIDEPythonComponent component, IGH_DataAccess DA)
        {
            // A list with 3 entries gives 0 * 1 + 263 = 263; an empty list gives 264. lines must
            // be non-null, or Count throws.
            causeValue = (lines.Count > 0 ? 0 : 1) * 1 + 263;
        }

        /// <summary>
        /// Only flowControl is written. None of the byte data, task, GIL state, scope or document
        /// parameters are read.
        /// </summary>
        private static bool AccessControlSectionsIsAllocated(ref int causeValue, ref int flowControl, ref int param, System.Exception error, ref object path, ref byte[] data, ref CodeIDEPythonComponent.FullGetDirectoryRoot directoryRoot, ref Version version, ref int length, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gilstate, ref PyModule scope, ref RhinoDoc doc, ref GH_Document ghdoc, ref string inputCode, ref PyObject pyenv, ref Exception e, CodeIDEPythonComponent component, GH_IReader reader)
        {
            // Hands the reader to the base class's Read through the helper and passes its result on unchanged.
            bool result = component.ReadThroughBase(reader);
            flowControl = 0;
            return result;
        }
        /// <summary>
        /// A static method cannot use the base keyword, so this instance helper is what lets the
        /// static method above reach the base class's Read.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }
    }
}
