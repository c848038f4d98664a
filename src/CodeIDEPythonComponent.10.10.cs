/*
 * Runs single steps of the component's Python routines. These cover finding the process and script
 * directory, collecting Python runtimes and reading their reported fields, loading a script and
 * its imports, moving data between the component and Python through reflection, invoking Python
 * callbacks, and walking messages and path lists. Each static method is one step of a larger
 * routine, and that routine's locals are passed in by reference so later steps see what earlier
 * ones wrote. A step picks the next step by writing a number into state, often a 0-or-1 flag times
 * a stride plus a base. A step ends the routine by setting exitKind, sometimes with resumeState
 * naming where to continue. Only steps that set exitKind to 0 return a result; every other step
 * returns null or a default.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis.PreLoadReadInt;
using Microsoft.CSharp.RuntimeBinder;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;

namespace GhostWriter
{
    /// <summary>
    ///     CodeIDEPythonComponent component.
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Stores the parent directory of path into directory, then branches on whether one was
        /// found. It does not end the routine, so its returned string is only a default.
        /// </summary>
        private static string CurrentUICultureCompleted(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception exception,
            ref Process process,
            ref object boxed,
            ref Regex regex,
            ref IEnumerator enumerator,
            ref string path,
            ref string output,
            ref string directory,
            ref string line,
            ref string pattern,
            ref string result,
            ref IDisposable disposable)
        {
            string text = Path.GetDirectoryName(path);
            directory = text;
            // Path.GetDirectoryName returns null for a root or a null path. That case gives
            // 1*4+667 = 671. Any other directory, even an empty string for a bare file name, gives
            // 0*4+667 = 667.
            int num = directory != null ? 0 : 1;
            int num2 = num * 4 + 667;
            state = num2;
            string returnValue = default(string);
            return returnValue;
        }

        /// <summary>
        /// Stores the current operating-system process in process so later steps can read from it,
        /// then moves unconditionally to state 662.
        /// </summary>
        private static string MaximumSizePersistence(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception exception,
            ref Process process,
            ref object boxed,
            ref Regex regex,
            ref IEnumerator enumerator,
            ref string path,
            ref string output,
            ref string directory,
            ref string line,
            ref string pattern,
            ref string result,
            ref IDisposable disposable)
        {
            Process currentProcess = Process.GetCurrentProcess();
            process = currentProcess;
            state = 662;
            string returnValue = default(string);
            return returnValue;
        }

        /// <summary>
        /// One pass of the loop that gathers runtimes. It appends the record built by the previous
        /// step, then advances candidateEnumerator to choose between handling the next candidate
        /// and leaving the loop.
        /// </summary>
        private static List<PyRuntimeInfo> SZArrayHelperGetBits(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception exception,
            ref bool found,
            ref List<PyRuntimeInfo> runtimes,
            ref List<string>.Enumerator candidateEnumerator,
            ref string text,
            ref string output,
            ref PyRuntimeInfo pyRuntimeInfo,
            ref string message,
            CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // The record comes from the shared pyRuntimeInfo local. The step that fills it must
            // run before this one, or an unset value is appended.
            runtimes.Add(pyRuntimeInfo);
            // List<string>.Enumerator is a struct, so it is passed by ref and MoveNext advances
            // the caller's copy; a by-value copy would restart progress on every pass. Another
            // candidate gives 1*-4+565 = 561; exhaustion gives 565.
            int num = (candidateEnumerator.MoveNext() ? 1 : 0) * -4 + 565;
            state = num;
            List<PyRuntimeInfo> result = default(List<PyRuntimeInfo>);
            return result;
        }

        /// <summary>
        /// Leaves the routine with exitKind 4 and records 471 in resumeState as the step to
        /// continue from.
        /// </summary>
        private static void ListSeparatorPARAMFLAGFIN(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception exception,
            ref string scriptPath,
            ref string code,
            ref Py.GILState gil,
            ref object lockObject,
            ref object scopeObject,
            ref PyModule module,
            ref RhinoDoc rhinoDoc,
            ref GH_Document ghDocument,
            ref PyObject result,
            ref Exception error,
            CodeIDEPythonComponent component)
        {
            // exitKind and resumeState are written together here. Changing only one would send the
            // routine to a different continuation than the 471 it expects.
            exitKind = 4;
            resumeState = 471;
        }

        /// <summary>
        /// First step of reading the script. It resets output, asks the component for its script
        /// file path, and branches on whether that file is on disk.
        /// </summary>
        private static bool LPUTFStrDebugOut(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception exception,
            ref string scriptPath,
            ref string argument,
            ref HashSet<string> imports,
            ref Py.GILState gil,
            ref object nameChars,
            ref object target,
            ref object module,
            ref object invokeResult,
            ref IEnumerator outerEnumerator,
            ref object outerItem,
            ref IEnumerator innerEnumerator,
            ref object innerItem,
            ref string text,
            ref IDisposable disposable,
            ref int index,
            ref string entry,
            ref bool flag,
            ref string output,
            CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // output is set before any check, so after this step it is never null, even on a path
            // that stops early.
            output = string.Empty;
            string filePath = codeIDEPythonComponent.GetScriptFilePath();
            scriptPath = filePath;
            // File.Exists returns false for null, empty or unreachable paths as well as missing
            // files. A missing file gives 1*1+312 = 313; an existing one gives 312.
            int num = (!File.Exists(scriptPath)) ? 1 : 0;
            int num2 = num * 1 + 312;
            state = num2;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Releases the Python argument tuple and leaves with exitKind 3. argsTuple must already
        /// hold an object here, since calling Dispose through a null reference throws
        /// NullReferenceException.
        /// </summary>
        private static void getEnumNameOSArchitecture(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception exception,
            ref object boxed,
            ref List<FileAssociationDescriptionInternalCodePageDataItem> inputs,
            ref List<FileAssociationDescriptionInternalCodePageDataItem> outputs,
            ref object[] arguments,
            ref int index,
            ref int count,
            ref object instance,
            ref Type instanceType,
            ref object member,
            ref MethodInfo getter,
            ref object[] getterArgs,
            ref MethodInfo setter,
            ref object value,
            ref Type valueType,
            ref object converted,
            ref MethodInfo converter,
            ref object[] converterArgs,
            ref Py.GILState gil,
            ref List<PyObject> pyInputs,
            ref PyDict locals,
            ref int position,
            ref bool hasResult,
            ref PyTuple argsTuple,
            ref PyObject returned,
            ref PyTuple resultTuple,
            ref int resultIndex,
            ref int resultCount,
            ref PyObject resultItem,
            ref PythonException pythonError,
            ref Exception error,
            CodeIDEPythonComponent codeIDEPythonComponent,
            IGH_DataAccess dataAccess)
        {
            argsTuple.Dispose();
            exitKind = 3;
        }

        /// <summary>
        /// Ends the routine with exitKind 0 and a false result, whatever the shared locals hold.
        /// </summary>
        private static bool InternalElementTypeEgetMajorVersion(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception exception,
            ref string scriptPath,
            ref string argument,
            ref HashSet<string> imports,
            ref Py.GILState gil,
            ref object nameChars,
            ref object target,
            ref object module,
            ref object invokeResult,
            ref IEnumerator outerEnumerator,
            ref object outerItem,
            ref IEnumerator innerEnumerator,
            ref object innerItem,
            ref string text,
            ref IDisposable disposable,
            ref int index,
            ref string entry,
            ref bool flag,
            ref string output,
            CodeIDEPythonComponent codeIDEPythonComponent)
        {
            bool result = false;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Leaves with exitKind 1 and sets resumeState to 353, the step the routine continues from.
        /// </summary>
        private static bool TryAddVectorToListAdapter(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception exception,
            ref string scriptPath,
            ref string argument,
            ref HashSet<string> imports,
            ref Py.GILState gil,
            ref object nameChars,
            ref object target,
            ref object module,
            ref object invokeResult,
            ref IEnumerator outerEnumerator,
            ref object outerItem,
            ref IEnumerator innerEnumerator,
            ref object innerItem,
            ref string text,
            ref IDisposable disposable,
            ref int index,
            ref string entry,
            ref bool flag,
            ref string output,
            CodeIDEPythonComponent codeIDEPythonComponent)
        {
            exitKind = 1;
            resumeState = 353;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Ends with exitKind 0 and a null result. The function local keeps whatever an earlier
        /// step stored in it.
        /// </summary>
        private static PyObject SetResultRegisterDynamicProperty(ref int state, ref int exitKind, ref int resumeState, ref PyObject function, PyModule pyModule, string text)
        {
            exitKind = 0;
            return null;
        }

        /// <summary>
        /// Body of the loop over outerEnumerator. It passes the imports set and the current entry
        /// to getMajorVersionEventSource, then advances.
        /// </summary>
        private static bool getCurrentStateReturnValueVoid(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception exception,
            ref string scriptPath,
            ref string argument,
            ref HashSet<string> imports,
            ref Py.GILState gil,
            ref object nameChars,
            ref object target,
            ref object module,
            ref object invokeResult,
            ref IEnumerator outerEnumerator,
            ref object outerItem,
            ref IEnumerator innerEnumerator,
            ref object innerItem,
            ref string text,
            ref IDisposable disposable,
            ref int index,
            ref string entry,
            ref bool flag,
            ref string output,
            CodeIDEPythonComponent codeIDEPythonComponent)
        {
            getMajorVersionEventSource(imports, entry);
            // Another item gives 1*-27+349 = 322 to repeat the body; exhaustion gives 349. entry
            // must be set by an earlier step before each pass.
            int num = (outerEnumerator.MoveNext() ? 1 : 0) * -27 + 349;
            state = num;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Ends the routine with exitKind 0 and no result.
        /// </summary>
        private static void getIsNestedFamANDAssemGetApplicationComponentManifest(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception exception,
            ref Py.GILState gil,
            CodeIDEPythonComponent codeIDEPythonComponent)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Checks whether any outputs were gathered before later steps write to them. outputs must
        /// not be null, or reading Count throws.
        /// </summary>
        private static void MetadataSectionCompatibleFrameworksDataIIDENTITYAUTHORITYREFERENCEIDENTITYTOTEXTFLAGS(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception exception,
            ref object boxed,
            ref List<FileAssociationDescriptionInternalCodePageDataItem> inputs,
            ref List<FileAssociationDescriptionInternalCodePageDataItem> outputs,
            ref object[] arguments,
            ref int index,
            ref int count,
            ref object instance,
            ref Type instanceType,
            ref object member,
            ref MethodInfo getter,
            ref object[] getterArgs,
            ref MethodInfo setter,
            ref object value,
            ref Type valueType,
            ref object converted,
            ref MethodInfo converter,
            ref object[] converterArgs,
            ref Py.GILState gil,
            ref List<PyObject> pyInputs,
            ref PyDict locals,
            ref int position,
            ref bool hasResult,
            ref PyTuple argsTuple,
            ref PyObject returned,
            ref PyTuple resultTuple,
            ref int resultIndex,
            ref int resultCount,
            ref PyObject resultItem,
            ref PythonException pythonError,
            ref Exception error,
            CodeIDEPythonComponent codeIDEPythonComponent,
            IGH_DataAccess dataAccess)
        {
            // A non-empty list gives 0*1+263 = 263; an empty one gives 1*1+263 = 264.
            int num = ((outputs.Count > 0) ? 0 : 1) * 1 + 263;
            state = num;
        }

        /// <summary>
        /// Moves unconditionally to state 462; the other shared locals are left untouched.
        /// </summary>
        private static void ApplicationNameValueGetHashFromAssemblyFile(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception exception,
            ref string scriptPath,
            ref string code,
            ref Py.GILState gil,
            ref object lockObject,
            ref object scopeObject,
            ref PyModule module,
            ref RhinoDoc rhinoDoc,
            ref GH_Document ghDocument,
            ref PyObject result,
            ref Exception error,
            CodeIDEPythonComponent codeIDEPythonComponent)
        {
            state = 462;
        }

        /// <summary>
        /// Last step of runtime setup. It asks the component to fill its MovePreviousgetIsAlive
        /// field through an out argument, then sets getYearAppendData to true and ends with
        /// exitKind 0.
        /// </summary>
        private static void IsClassIAPPIDAUTHORITYAREREFERENCESEQUALFLAGIGNOREVERSION(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            ref object boxed,
            ref string output,
            ref string errorOutput,
            ref string pythonHome,
            ref string pythonLib,
            ref string dllPath,
            ref string version,
            ref string versionDll,
            ref string sysPath,
            ref string architecture,
            ref string openSslVersion,
            ref string exePath,
            ref string scriptDirectory,
            ref string siteDirectory,
            ref string userSiteDirectory,
            ref string libDirectory,
            ref string binDirectory,
            ref string message,
            string pythonDllPath,
            string pythonVersion,
            CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // Passing an instance field as out lets the callee write straight into the component,
            // so the value persists after this static step returns.
            codeIDEPythonComponent.NextSpinWillYieldReadBytes(out codeIDEPythonComponent.MovePreviousgetIsAlive);
            // The flag is set only after the call above returns. If that call throws,
            // getYearAppendData keeps its earlier value.
            codeIDEPythonComponent.getYearAppendData = true;
            exitKind = 0;
        }

        /// <summary>
        /// Ends with exitKind 0. process is passed by value here, so the caller's reference is not
        /// changed.
        /// </summary>
        private static void LIBFLAGFRESTRICTEDgetMaxSupportedDateTime(ref int state, ref int exitKind, ref int resumeState, Exception exception, Process process)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Leaves with exitKind 3 and returns a null list, not the items collected so far.
        /// </summary>
        private static List<FileAssociationDescriptionInternalCodePageDataItem> BooleanTypeInfoCategory(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception exception,
            ref List<FileAssociationDescriptionInternalCodePageDataItem> items,
            ref string scriptPath,
            ref string[] lines,
            ref object boxed,
            ref string source,
            ref Py.GILState gil,
            ref object astModule,
            ref object tree,
            ref object body,
            ref IEnumerator nodeEnumerator,
            ref object node,
            ref object nodeTarget,
            ref string nodeName,
            ref Dictionary<string, (string, string)> hints,
            ref Regex hintRegex,
            ref IEnumerator lineEnumerator,
            ref string line,
            ref string hintName,
            ref string hintType,
            ref IDisposable disposable,
            ref Dictionary<string, (string, string)> descriptions,
            ref bool hasHints,
            ref string[] parts,
            ref int partIndex,
            ref string part,
            ref Match match,
            ref int lineIndex,
            ref int lineCount,
            ref int start,
            ref int end,
            ref object defaultNode,
            ref string paramName,
            ref string paramType,
            ref bool isOptional,
            ref string typeHint,
            ref string description,
            ref List<string> names,
            ref object args,
            ref object argNode,
            ref object argValue,
            ref object argName,
            ref List<string> argNames,
            ref object keywords,
            ref object keyword,
            ref IEnumerator keywordEnumerator,
            ref object keywordItem,
            ref int keywordIndex,
            ref string keywordName,
            ref bool isList,
            ref string access,
            CodeIDEPythonComponent codeIDEPythonComponent)
        {
            exitKind = 3;
            return null;
        }

        /// <summary>
        /// Copies the Python object into a managed list of PyObject items by wrapping it in a
        /// PyList and enumerating it. The count then chooses the next step.
        /// </summary>
        private static void SecurityBindingRedirectsMonitor(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception exception,
            ref List<PyObject> items,
            ref List<object> values,
            ref Type itemType,
            ref List<object> converted,
            ref List<PyObject>.Enumerator itemEnumerator,
            ref object boxed,
            ref object value,
            PyObject pyObject,
            IGH_DataAccess dataAccess,
            int i)
        {
            List<PyObject> list = new PyList(pyObject).ToList();
            items = list;
            // An empty list gives 0*1+289 = 289; one or more items give 1*1+289 = 290. items now
            // refers to the new list, so later steps read the copy, not pyObject.
            int num = (items.Count == 0) ? 0 : 1;
            int num2 = num * 1 + 289;
            state = num2;
        }

        /// <summary>
        /// Branches on whether the Python call produced a result, stored in hasResult by an earlier
        /// step.
        /// </summary>
        private static void MetagetAssemblyName(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception exception,
            ref object boxed,
            ref List<FileAssociationDescriptionInternalCodePageDataItem> inputs,
            ref List<FileAssociationDescriptionInternalCodePageDataItem> outputs,
            ref object[] arguments,
            ref int index,
            ref int count,
            ref object instance,
            ref Type instanceType,
            ref object member,
            ref MethodInfo getter,
            ref object[] getterArgs,
            ref MethodInfo setter,
            ref object value,
            ref Type valueType,
            ref object converted,
            ref MethodInfo converter,
            ref object[] converterArgs,
            ref Py.GILState gil,
            ref List<PyObject> pyInputs,
            ref PyDict locals,
            ref int position,
            ref bool hasResult,
            ref PyTuple argsTuple,
            ref PyObject returned,
            ref PyTuple resultTuple,
            ref int resultIndex,
            ref int resultCount,
            ref PyObject resultItem,
            ref PythonException pythonError,
            ref Exception error,
            CodeIDEPythonComponent codeIDEPythonComponent,
            IGH_DataAccess dataAccess)
        {
            // hasResult true gives 0*1+245 = 245; false gives 1*1+245 = 246.
            int num = (!hasResult) ? 1 : 0;
            int num2 = num * 1 + 245;
            state = num2;
        }

        /// <summary>
        /// Disposes the resource held in disposable and leaves with exitKind 4. disposable must not
        /// be null here.
        /// </summary>
        private static bool NotImpersonatedPropertyInfo(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception exception,
            ref string text,
            ref string argument,
            ref HashSet<string> imports,
            ref Py.GILState gil,
            ref object nameChars,
            ref object target,
            ref object module,
            ref object invokeResult,
            ref IEnumerator outerEnumerator,
            ref object outerItem,
            ref IEnumerator innerEnumerator,
            ref object innerItem,
            ref string text2,
            ref IDisposable disposable,
            ref int index,
            ref string entry,
            ref bool flag,
            ref string output,
            CodeIDEPythonComponent codeIDEPythonComponent)
        {
            disposable.Dispose();
            exitKind = 4;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Checks the object given for preview drawing before any Python call is made.
        /// </summary>
        private static bool IContributeEnvoySinkEventWaitHandleAuditRule(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception exception,
            ref Py.GILState gil,
            ref PyObject drawFunction,
            ref PyObject drawResult,
            ref bool handled,
            CodeIDEPythonComponent codeIDEPythonComponent,
            PyObject pyObject,
            IGH_PreviewArgs previewArgs)
        {
            // A null pyObject gives 1*1+420 = 421, so no callback is looked up on it; any other
            // object gives 420.
            int num = ((pyObject == null) ? 1 : 0) * 1 + 420;
            state = num;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Moves unconditionally to state 348.
        /// </summary>
        private static bool TrustedCredentialManagerAccessgetFileSection(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception exception,
            ref string scriptPath,
            ref string argument,
            ref HashSet<string> imports,
            ref Py.GILState gil,
            ref object nameChars,
            ref object target,
            ref object module,
            ref object invokeResult,
            ref IEnumerator outerEnumerator,
            ref object outerItem,
            ref IEnumerator innerEnumerator,
            ref object innerItem,
            ref string text,
            ref IDisposable disposable,
            ref int index,
            ref string entry,
            ref bool flag,
            ref string output,
            CodeIDEPythonComponent codeIDEPythonComponent)
        {
            state = 348;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Returns the globals dictionary with exitKind 0. It returns the same instance, not a
        /// copy, so changes made through the result show in globals.
        /// </summary>
        private static Dictionary<string, object> setSourceTwoLetterISORegionName(ref int state, ref int exitKind, ref int resumeState, ref Dictionary<string, object> globals, ref object value)
        {
            Dictionary<string, object> result = globals;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Clears pythonReadyThisSolve and moves to state 204. The flag is reached without an
        /// instance from this static method, so it is static and shared by every component.
        /// </summary>
        private static void CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGOPTIONALFlushAsync(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception exception,
            ref Task task,
            ref object boxed,
            ref TaskAwaiter awaiter,
            ref Py.GILState gil,
            ref Exception error,
            ref Exception innerError,
            ref string text,
            CodeIDEPythonComponent codeIDEPythonComponent)
        {
            pythonReadyThisSolve = false;
            state = 204;
        }

        /// <summary>
        /// Releases the Python GIL held in gil and leaves with exitKind 3. Any Python object access
        /// after this needs the GIL taken again.
        /// </summary>
        private static bool TypeInformationgetAsyncState(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception exception,
            ref Py.GILState gil,
            ref PyObject drawFunction,
            ref PyObject drawResult,
            ref bool handled,
            CodeIDEPythonComponent codeIDEPythonComponent,
            PyObject pyObject,
            IGH_PreviewArgs previewArgs)
        {
            gil.Dispose();
            exitKind = 3;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Returns matches, computed by an earlier step with the chosen comparison, and ends with
        /// exitKind 0.
        /// </summary>
        private static bool getIdentityAuthorityPOLICYCREATEACCOUNT(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref StringComparison comparison, ref bool matches, string text, string text2)
        {
            bool result = matches;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Disposes the resource in disposable, then leaves with exitKind 3 and a null list.
        /// </summary>
        private static List<FileAssociationDescriptionInternalCodePageDataItem> BrowserHomegetVisualizerTypeName(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception exception,
            ref List<FileAssociationDescriptionInternalCodePageDataItem> items,
            ref string scriptPath,
            ref string[] lines,
            ref object boxed,
            ref string source,
            ref Py.GILState gil,
            ref object astModule,
            ref object tree,
            ref object body,
            ref IEnumerator nodeEnumerator,
            ref object node,
            ref object nodeTarget,
            ref string nodeName,
            ref Dictionary<string, (string, string)> hints,
            ref Regex hintRegex,
            ref IEnumerator lineEnumerator,
            ref string line,
            ref string hintName,
            ref string hintType,
            ref IDisposable disposable,
            ref Dictionary<string, (string, string)> descriptions,
            ref bool hasHints,
            ref string[] parts,
            ref int partIndex,
            ref string part,
            ref Match match,
            ref int lineIndex,
            ref int lineCount,
            ref int start,
            ref int end,
            ref object defaultNode,
            ref string paramName,
            ref string paramType,
            ref bool isOptional,
            ref string typeHint,
            ref string description,
            ref List<string> names,
            ref object args,
            ref object argNode,
            ref object argValue,
            ref object argName,
            ref List<string> argNames,
            ref object keywords,
            ref object keyword,
            ref IEnumerator keywordEnumerator,
            ref object keywordItem,
            ref int keywordIndex,
            ref string keywordName,
            ref bool isList,
            ref string access,
            CodeIDEPythonComponent codeIDEPythonComponent)
        {
            disposable.Dispose();
            exitKind = 3;
            return null;
        }

        /// <summary>
        /// Ends the routine with exitKind 0.
        /// </summary>
        private static void getDefaultAliasGetParent(ref int state, ref int exitKind, ref int resumeState)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Ends with exitKind 0 and false, without reading matches or comparing text and text2.
        /// </summary>
        private static bool PulseAllgetCurrentDirectory(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref StringComparison comparison, ref bool matches, string text, string text2)
        {
            bool result = false;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Moves unconditionally to state 315.
        /// </summary>
        private static bool TraceLoggingEventTypesUnicodeEncoded(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception exception,
            ref string scriptPath,
            ref string argument,
            ref HashSet<string> imports,
            ref Py.GILState gil,
            ref object nameChars,
            ref object target,
            ref object module,
            ref object invokeResult,
            ref IEnumerator outerEnumerator,
            ref object outerItem,
            ref IEnumerator innerEnumerator,
            ref object innerItem,
            ref string text,
            ref IDisposable disposable,
            ref int index,
            ref string entry,
            ref bool flag,
            ref string output,
            CodeIDEPythonComponent codeIDEPythonComponent)
        {
            state = 315;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Advances an unsigned index and loops while it stays below count. Example: with count 3,
        /// index 1 becomes 2; since 2 &lt; 3, state is 1*-11+598 = 587. On the next pass index
        /// becomes 3, which is not below 3, so state is 598.
        /// </summary>
        private static string LimitSizeMemberInfoSerializationHolder(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref uint count, ref uint index, ref IntPtr handle, ref string name, ref string path, ref object boxed, ref string value)
        {
            // The addition is unchecked by default, so an index of uint.MaxValue wraps to 0
            // instead of throwing.
            uint num = index + 1;
            index = num;
            int num2 = ((index < count) ? 1 : 0) * -11 + 598;
            state = num2;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Compares the detected version with 3.14 to pick the next step.
        /// </summary>
        private static bool GetComInterfaceForObjectInContextTryAddCount(ref int state, ref int exitKind, ref int resumeState, ref object boxed, ref Version version, ref Version minimum, ref string message, PyRuntimeInfo pyRuntimeInfo)
        {
            // Version 3.14 or later gives 0*1+768 = 768; anything lower gives 769. Version
            // compares every component and ranks a defined build above an undefined one, so 3.14.0
            // counts as at least 3.14 and 3.13.9 is below it.
            int num = ((version >= new Version(3, 14)) ? 0 : 1) * 1 + 768;
            state = num;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Calls a member on target dynamically with argument as its only parameter. The member
        /// name comes from a character table, and the binder call site is stored in a static
        /// holder.
        /// </summary>
        private static bool ArgumentCountRegistryKeyPermissionCheck(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception exception,
            ref string scriptPath,
            ref string argument,
            ref HashSet<string> imports,
            ref Py.GILState gil,
            ref object nameChars,
            ref object target,
            ref object module,
            ref object invokeResult,
            ref IEnumerator outerEnumerator,
            ref object outerItem,
            ref IEnumerator innerEnumerator,
            ref object innerItem,
            ref string text,
            ref IDisposable disposable,
            ref int index,
            ref string entry,
            ref bool flag,
            ref string output,
            CodeIDEPythonComponent codeIDEPythonComponent)
        {
            int num = 0;
            char[] array = new char[]
            {
                unchecked((char)(213u ^ 165u)),
                unchecked((char)(234u ^ 139u)),
                unchecked((char)(70u ^ 52u)),
                unchecked((char)(177u ^ 194u)),
                unchecked((char)(220u ^ 185u))
            };
            nameChars = array;
            char[] array2 = (char[])nameChars;
            int num2 = 0;
            array2[num2] = unchecked((char)(213u ^ 165u));
            array2 = (char[])nameChars;
            int num3 = 1;
            array2[num3] = unchecked((char)(234u ^ 139u));
            array2 = (char[])nameChars;
            int num4 = 2;
            array2[num4] = unchecked((char)(70u ^ 52u));
            array2 = (char[])nameChars;
            int num5 = 3;
            array2[num5] = unchecked((char)(177u ^ 194u));
            array2 = (char[])nameChars;
            int num6 = 4;
            array2[num6] = unchecked((char)(220u ^ 185u));
            // CSharpBinderFlags 0 is None, a plain call whose result is kept. The first argument
            // info leaves the receiver's type to run time. The second marks argument as
            // compile-time typed, so it binds as a string even when null. Each pass assigns a
            // fresh site.
            CodeIDEPythonComponent.getNaNSymbolFormKDDisallowUnassigned.IsComObjectSafeKeyHandle = CallSite<Func<CallSite, object, string, object>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.InvokeMember((CSharpBinderFlags)num, new string(array), null, typeof(CodeIDEPythonComponent), new CSharpArgumentInfo[]
            {
                CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null),
                CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.UseCompileTimeType, null)
            }));
            // A CallSite delegate takes the site itself as its first argument, followed by the
            // receiver and the arguments. The member's return value comes back as object in
            // invokeResult.
            object obj = CodeIDEPythonComponent.getNaNSymbolFormKDDisallowUnassigned.IsComObjectSafeKeyHandle.Target(CodeIDEPythonComponent.getNaNSymbolFormKDDisallowUnassigned.IsComObjectSafeKeyHandle, target, argument);
            invokeResult = obj;
            // Branches on a second field of the same holder: null gives 0*1+319 = 319; already set
            // gives 1*1+319 = 320.
            int num7 = ((CodeIDEPythonComponent.getNaNSymbolFormKDDisallowUnassigned.DisallowAppBaseProbingValueIsJITOptimizerDisabled == null) ? 0 : 1) * 1 + 319;
            state = num7;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Leaves the routine with exitKind 3 and a default string.
        /// </summary>
        private static string NoSetRecordFixup(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref Process process, ref object boxed, ref Regex regex, ref IEnumerator enumerator, ref string path, ref string output, ref string directory, ref string line, ref string pattern, ref string result, ref IDisposable disposable)
        {
            exitKind = 3;
            string returnValue = default(string);
            return returnValue;
        }

        /// <summary>
        /// Branches on whether a static field in the GetPrimaryInteropAssemblyVisibilityMask holder
        /// is already set.
        /// </summary>
        private static List<FileAssociationDescriptionInternalCodePageDataItem> LPStructActivationData(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception exception,
            ref List<FileAssociationDescriptionInternalCodePageDataItem> items,
            ref string scriptPath,
            ref string[] lines,
            ref object boxed,
            ref string source,
            ref Py.GILState gil,
            ref object astModule,
            ref object tree,
            ref object body,
            ref IEnumerator nodeEnumerator,
            ref object node,
            ref object nodeTarget,
            ref string nodeName,
            ref Dictionary<string, (string, string)> hints,
            ref Regex hintRegex,
            ref IEnumerator lineEnumerator,
            ref string line,
            ref string hintName,
            ref string hintType,
            ref IDisposable disposable,
            ref Dictionary<string, (string, string)> descriptions,
            ref bool hasHints,
            ref string[] parts,
            ref int partIndex,
            ref string part,
            ref Match match,
            ref int lineIndex,
            ref int lineCount,
            ref int start,
            ref int end,
            ref object defaultNode,
            ref string paramName,
            ref string paramType,
            ref bool isOptional,
            ref string typeHint,
            ref string description,
            ref List<string> names,
            ref object args,
            ref object argNode,
            ref object argValue,
            ref object argName,
            ref List<string> argNames,
            ref object keywords,
            ref object keyword,
            ref IEnumerator keywordEnumerator,
            ref object keywordItem,
            ref int keywordIndex,
            ref string keywordName,
            ref bool isList,
            ref string access,
            CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // A set field gives 1*1+166 = 167; a null one gives 166. The null return is not a
            // result, since exitKind stays unchanged.
            int num = (CodeIDEPythonComponent.GetPrimaryInteropAssemblyVisibilityMask.DoubleToIntBitsFqbn != null) ? 1 : 0;
            int num2 = num * 1 + 166;
            state = num2;
            return null;
        }

        /// <summary>
        /// Moves unconditionally to state 239.
        /// </summary>
        private static void NonCanonicalDataRuntimeMethodInfo(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object boxed, ref List<FileAssociationDescriptionInternalCodePageDataItem> inputs, ref List<FileAssociationDescriptionInternalCodePageDataItem> outputs, ref object[] arguments, ref int index, ref int count, ref object instance, ref Type instanceType, ref object member, ref MethodInfo getter, ref object[] getterArgs, ref MethodInfo setter, ref object value, ref Type valueType, ref object converted, ref MethodInfo converter, ref object[] converterArgs, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict locals, ref int position, ref bool hasResult, ref PyTuple argsTuple, ref PyObject returned, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject resultItem, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent codeIDEPythonComponent, IGH_DataAccess dataAccess)
        {
            state = 239;
        }

        /// <summary>
        /// Walks a list of messages, each pairing a GH_RuntimeMessageLevel with text.
        /// </summary>
        private static void setHostEvidenceCreateOaep(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception exception,
            ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator,
            ref Tuple<GH_RuntimeMessageLevel, string> message,
            CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // The struct enumerator is shared by ref so its position survives between steps.
            // Another message gives 1*-2+284 = 282; exhaustion gives 284.
            int num = (messageEnumerator.MoveNext() ? 1 : 0) * -2 + 284;
            state = num;
        }

        /// <summary>
        /// Ends with exitKind 0 and a null string.
        /// </summary>
        private static string SecurityContextFrameUseArchivableKey(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref Process process, ref object boxed, ref Regex regex, ref IEnumerator enumerator, ref string path, ref string output, ref string directory, ref IDisposable disposable)
        {
            exitKind = 0;
            return null;
        }

        /// <summary>
        /// Leaves with exitKind 3 and a null list.
        /// </summary>
        private static List<FileAssociationDescriptionInternalCodePageDataItem> MachineNameLdlocaS(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception exception,
            ref List<FileAssociationDescriptionInternalCodePageDataItem> items,
            ref string scriptPath,
            ref string[] lines,
            ref object boxed,
            ref string source,
            ref Py.GILState gil,
            ref object astModule,
            ref object tree,
            ref object body,
            ref IEnumerator nodeEnumerator,
            ref object node,
            ref object nodeTarget,
            ref string text,
            ref Dictionary<string, (string, string)> hints,
            ref Regex hintRegex,
            ref IEnumerator lineEnumerator,
            ref string line,
            ref string hintName,
            ref string hintType,
            ref IDisposable disposable,
            ref Dictionary<string, (string, string)> descriptions,
            ref bool hasHints,
            ref string[] parts,
            ref int partIndex,
            ref string part,
            ref Match match,
            ref int lineIndex,
            ref int lineCount,
            ref int start,
            ref int end,
            ref object defaultNode,
            ref string paramName,
            ref string paramType,
            ref bool isOptional,
            ref string typeHint,
            ref string description,
            ref List<string> names,
            ref object args,
            ref object argNode,
            ref object argValue,
            ref object argName,
            ref List<string> argNames,
            ref object keywords,
            ref object keyword,
            ref IEnumerator keywordEnumerator,
            ref object keywordItem,
            ref int keywordIndex,
            ref string keywordName,
            ref bool isList,
            ref string access,
            CodeIDEPythonComponent codeIDEPythonComponent)
        {
            exitKind = 3;
            return null;
        }

        /// <summary>
        /// Returns handled, set by earlier steps of the drawing routine, and ends with exitKind 0.
        /// </summary>
        private static bool ArraySubTypeDateTimeArray(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception exception,
            ref Py.GILState gil,
            ref PyObject drawFunction,
            ref PyObject drawResult,
            ref bool handled,
            CodeIDEPythonComponent codeIDEPythonComponent,
            PyObject pyObject,
            IGH_PreviewArgs previewArgs)
        {
            bool result = handled;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Calls the Python callable in function with no arguments, keeps the returned object in
        /// result, and moves to state 405.
        /// </summary>
        private static bool AccessibleCCCDECL(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref PyObject function, ref Py.GILState gil, ref PyObject result, ref object boxed, ref BoundingBox box, ref object item, ref bool valid, ref BoundingBox union, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // Calling into Python requires the GIL on this thread. An exception raised inside the
            // callable surfaces here as a managed exception.
            PyObject pyObject = function.Invoke();
            result = pyObject;
            state = 405;
            bool returnValue = default(bool);
            return returnValue;
        }

        /// <summary>
        /// Turns the split output of a runtime probe into a record.
        /// </summary>
        private static PyRuntimeInfo InterfaceIsIUnknownComUnregisterFunctionAttribute(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception exception,
            ref object boxed,
            ref Process process,
            ref string output,
            ref string text,
            ref PyRuntimeInfo pyRuntimeInfo,
            ref string[] fields,
            ref PyRuntimeInfo pyRuntimeInfo2,
            ref string errorOutput,
            ref string line,
            ref Exception error,
            ref string message,
            string pythonExe,
            bool useCache,
            bool verbose)
        {
            // Reads fields 0 and 2 through 8, each trimmed; field 1 is not read. fields needs at
            // least nine entries, or indexing throws IndexOutOfRangeException.
            PyRuntimeInfo pyRuntimeInfo3 = new PyRuntimeInfo
            {
                PythonExe = pythonExe,
                PythonHome = fields[0].Trim(),
                PythonLib = fields[2].Trim(),
                PythonDllPath = fields[3].Trim(),
                PythonVersion = fields[4].Trim(),
                VersionDll = fields[5].Trim(),
                SysPath = fields[6].Trim(),
                Architecture = fields[7].Trim(),
                OpenSslVersion = fields[8].Trim()
            };
            pyRuntimeInfo2 = pyRuntimeInfo3;
            // A record with a DLL path gives 1*8+748 = 756; a null or empty path gives 0*8+748 =
            // 748.
            int num = (!string.IsNullOrEmpty(pyRuntimeInfo2.PythonDllPath)) ? 1 : 0;
            int num2 = num * 8 + 748;
            state = num2;
            PyRuntimeInfo result = default(PyRuntimeInfo);
            return result;
        }

        /// <summary>
        /// Removes duplicate paths while keeping their first-seen order.
        /// </summary>
        private static List<string> UppercaseLetterGetFields(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception exception,
            ref object boxed,
            ref string pathValue,
            ref List<string> paths,
            ref HashSet<string> seen,
            ref string[] parts,
            ref int index,
            ref string part,
            ref List<string>.Enumerator pathEnumerator,
            ref string current,
            CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // Current is valid only after a MoveNext that returned true in an earlier step.
            string item = pathEnumerator.Current;
            current = item;
            // HashSet.Add returns false for a path already present, using the comparer seen was
            // built with. A new path gives 0*1+732 = 732; a repeat gives 1*1+732 = 733.
            int num = (seen.Add(current) ? 0 : 1) * 1 + 732;
            state = num;
            List<string> result = default(List<string>);
            return result;
        }

        /// <summary>
        /// Appends text to results and returns that same list with exitKind 0. It returns the same
        /// instance, so later changes to results show through the returned list.
        /// </summary>
        private static List<string> GeoIdIsSemiWeakKey(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception exception,
            ref List<string> results,
            ref bool found,
            ref string pattern,
            ref object boxed,
            ref IEnumerator<string> lineEnumerator,
            ref string line,
            ref string trimmed,
            ref string text)
        {
            results.Add(text);
            List<string> result = results;
            exitKind = 0;
            return result;
        }
    }
}
