/*
 * Each static method below performs one step of a larger routine of this partial class. The
 * routine's locals are handed to every step by reference, so a value written in one step is
 * visible to whichever step runs next. A step either picks the next step number by writing state,
 * usually as (condition ? 1 : 0) times an offset plus a base, or writes exitKind, and sometimes
 * resumeAt, to report how control should leave. Steps that take the same long parameter list share
 * one set of locals. Those sets cover Python member completion, probing a Python executable and
 * its DLL, listing files, walking sys.path, reading saved settings and running the script. Apart
 * from the file-list step, every step returns default, so callers must read results from the ref
 * parameters rather than from the return value.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Text;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Step in the task-and-GIL group that changes no locals and only records how to leave:
        /// exitKind 5 together with resume point 220.
        /// </summary>
        private static void LocalizedResourcesMarshalAsAttribute(
            ref int state, ref int exitKind, ref int resumeAt, Exception caught,
            ref Task task, ref object boxed, ref TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil,
            ref Exception error, ref Exception lastError, ref string message,
            CodeIDEPythonComponent component)
        {
            // Both values must be written together, because a reader of exitKind 5 also needs
            // resumeAt to know where to continue.
            exitKind = 5; resumeAt = 220;
        }

        /// <summary>
        /// Exit step for the GIL-holding group: it writes exitKind 2 and leaves state and the GIL
        /// handle as they are.
        /// </summary>
        private static void PEFileKindsremoveAssemblyResolve(
            ref int state, ref int exitKind, ref int resumeAt, Exception caught,
            ref Python.Runtime.Py.GILState gil, CodeIDEPythonComponent component)
        {
            exitKind = 2;
        }

        /// <summary>
        /// Publishes the current candidate string through the result ref, then reports exitKind 3
        /// with resume point 660. Because the method itself returns default, the chosen path
        /// reaches the caller only through result. If candidate is null, null is passed on as is.
        /// </summary>
        private static string setDelegateService(
            ref int state, ref int exitKind, ref int resumeAt, Exception caught,
            ref List<string> lines, ref string text, ref string folder, ref object boxed,
            ref string entry, ref List<string>.Enumerator listEnumerator, ref string current, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> enumerator, ref string item, ref IEnumerator<string> otherEnumerator, ref string candidate,
            ref string result)
        { result = candidate; exitKind = 3; resumeAt = 660; return default; }

        /// <summary>
        /// Step of the sys.path group that sets exitKind 4 and resume point 348, leaving the set of
        /// seen entries, the counters and the GIL handle untouched for the step that resumes.
        /// </summary>
        private static bool SetCodeBaseIsNestedPublic(
            ref int state, ref int exitKind, ref int resumeAt, Exception caught,
            ref string path, ref string name, ref HashSet<string> seen, ref Python.Runtime.Py.GILState gil,
            ref object sys, ref object sysPath, ref object module, ref object items, ref System.Collections.IEnumerator itemEnumerator,
            ref object item, ref System.Collections.IEnumerator pathEnumerator, ref object entry,
            ref string entryText, ref IDisposable disposable, ref int count, ref string key, ref bool added, ref string value,
            CodeIDEPythonComponent component)
        { exitKind = 4; resumeAt = 348; return default; }


        /// <summary>
        /// Final step of output conversion. It hands the values list to Grasshopper's data access
        /// as the output at position index and reports exitKind 0. The converted and pyItems lists
        /// are ignored here, so values must already hold the items to emit.
        /// </summary>
        private static void getConditionStringTryAddCount(
            ref int state, ref int exitKind, ref int resumeAt, Exception caught,
            ref List<Python.Runtime.PyObject> pyItems, ref List<object> converted, ref Type targetType, ref List<object> values,
            ref List<Python.Runtime.PyObject>.Enumerator pyEnumerator, ref object current, ref object value, Python.Runtime.PyObject pyValue, Grasshopper.Kernel.IGH_DataAccess dataAccess, int index)
        { dataAccess.SetDataList(index, values); exitKind = 0; }


        /// <summary>
        /// Checks whether the Python version stored on the component matches the version reported
        /// by runtimeInfo, ignoring case with an ordinal comparison, so "3.9" and "3.9" match but
        /// "3.9" and "3.10" do not. Two null versions count as equal and a single null counts as
        /// different. The component's AllowBracesSetMethodSourceRange must not be null, or the
        /// property read throws before any comparison. The result is returned directly, unlike most
        /// steps.
        /// </summary>
        private static bool LimitExceededStreamingContextStates(ref int state, ref int exitKind, ref int resumeAt, CodeIDEPythonComponent component, CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo)
        { bool sameVersion = string.Equals(component.AllowBracesSetMethodSourceRange.PythonVersion, runtimeInfo.PythonVersion, StringComparison.OrdinalIgnoreCase); exitKind = 0; return sameVersion; }

        /// <summary>
        /// Completion-group step that reads one attribute from the module object and then picks the
        /// next step from whether a shared holder is already set.
        /// </summary>
        private static List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> LastIndexOfAdminTools(
            ref int state, ref int exitKind, ref int resumeAt, Exception caught,
            ref List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> results, ref string source, ref string[] lines, ref object boxed,
            ref string name, ref Python.Runtime.Py.GILState gil, ref object module, ref object members, ref object attribute, ref System.Collections.IEnumerator memberEnumerator, ref object member, ref object memberValue, ref string memberName,
            ref Dictionary<string, (string S, string T)> signatures, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string signature, ref string parameters, ref string returnType,
            ref IDisposable disposable, ref Dictionary<string, (string S, string T)> cached, ref bool found, ref string[] words, ref int wordIndex, ref string word,
            ref System.Text.RegularExpressions.Match match, ref int start, ref int length, ref int line, ref int column, ref object doc, ref string docText, ref string kind,
            ref bool isCallable, ref string label, ref string detail, ref List<string> parameterNames, ref object argSpec, ref object args, ref object defaults, ref object varArgs, ref List<string> names,
            ref object annotations, ref object keywords, ref System.Collections.IEnumerator keywordEnumerator, ref object keyword, ref int keywordIndex, ref string keywordText, ref bool isBuiltin, ref string description,
            CodeIDEPythonComponent component)
        {
            // The Target delegate of the static holder is called with the holder itself as its
            // first argument, followed by module and name. Its result goes into attribute,
            // replacing any earlier value.
            attribute = CodeIDEPythonComponent.PrivilegeInputEncoding.IDictionaryEnumeratorStructuralEqualityComparer.Target(
                CodeIDEPythonComponent.PrivilegeInputEncoding.IDictionaryEnumeratorStructuralEqualityComparer, module, name);
            // State becomes 61 when ThrowOnUnmappableCharEnabledLoadFile is set and 60 when it is
            // null, so the null case and the set case lead to different steps.
            state = (CodeIDEPythonComponent.PrivilegeInputEncoding.ThrowOnUnmappableCharEnabledLoadFile == null ? 0 : 1) * 1 + 60;
            return default;
        }

        /// <summary>
        /// File-listing step that leaves with exitKind 4 and resume point 718, keeping files,
        /// folder and the enumerator intact for later use.
        /// </summary>
        private static List<string> ThreadInterruptedHasSameRules(
            ref int state, ref int exitKind, ref int resumeAt, Exception caught,
            ref List<string> files, ref bool recursive, ref string folder, ref object boxed, ref IEnumerator<string> fileEnumerator, ref string file,
            ref string name, ref string fullPath)
        { exitKind = 4; resumeAt = 718; return default; }

        /// <summary>
        /// Completion-group exit step: it writes exitKind 3 and returns default, so whatever
        /// results already holds is what remains.
        /// </summary>
        private static List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> InternalFETag(
            ref int state, ref int exitKind, ref int resumeAt, Exception caught,
            ref List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> results, ref string source, ref string[] lines, ref object boxed,
            ref string name, ref Python.Runtime.Py.GILState gil, ref object module, ref object members, ref object attribute, ref System.Collections.IEnumerator memberEnumerator, ref object member, ref object memberValue, ref string memberName,
            ref Dictionary<string, (string S, string T)> signatures, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string signature, ref string parameters, ref string returnType,
            ref IDisposable disposable, ref Dictionary<string, (string S, string T)> cached, ref bool found, ref string[] words, ref int wordIndex, ref string word,
            ref System.Text.RegularExpressions.Match match, ref int start, ref int length, ref int line, ref int column, ref object doc, ref string docText, ref string kind,
            ref bool isCallable, ref string label, ref string detail, ref List<string> parameterNames, ref object argSpec, ref object args, ref object defaults, ref object varArgs, ref List<string> names,
            ref object annotations, ref object keywords, ref System.Collections.IEnumerator keywordEnumerator, ref object keyword, ref int keywordIndex, ref string keywordText, ref bool isBuiltin, ref string description,
            CodeIDEPythonComponent component)
        { exitKind = 3; return default; }

        /// <summary>
        /// Branches on whether the Python engine is already initialized: state becomes 314 when it
        /// is and 313 when it is not, so only the 313 path reaches steps that handle an
        /// uninitialized engine.
        /// </summary>
        private static bool getVisualizerTypeNameEndfilter(
            ref int state, ref int exitKind, ref int resumeAt, Exception caught,
            ref string path, ref string name, ref HashSet<string> seen, ref Python.Runtime.Py.GILState gil,
            ref object sys, ref object sysPath, ref object module, ref object items, ref System.Collections.IEnumerator itemEnumerator,
            ref object item, ref System.Collections.IEnumerator pathEnumerator, ref object entry,
            ref string entryText, ref IDisposable disposable, ref int count, ref string key, ref bool added, ref string value,
            CodeIDEPythonComponent component)
        { state = (Python.Runtime.PythonEngine.IsInitialized ? 1 : 0) * 1 + 313; return default; }


        /// <summary>
        /// Clears the component's three cached references by setting them to null, then reports
        /// exitKind 0. It takes no GIL handle and so does not touch Python state.
        /// </summary>
        private static void IObservableIServerChannelSink(ref int state, ref int exitKind, ref int resumeAt, CodeIDEPythonComponent component)
        { component.getDigestValueMetadataSectionEntry = null; component.matchToObject = null; component.ToStringEndProcArch = null; exitKind = 0; }


        /// <summary>
        /// Bounding-box group step that branches on engine initialization: an initialized engine
        /// yields state 401 and an uninitialized one yields 400, so no Python call is made on the
        /// 400 path.
        /// </summary>
        private static bool DefaultEncoderIRuntimeFieldInfo(
            ref int state, ref int exitKind, ref int resumeAt, Exception caught,
            ref Python.Runtime.PyObject function, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyObject pyResult,
            ref object boxed, ref Rhino.Geometry.BoundingBox box, ref object converted, ref bool valid, ref Rhino.Geometry.BoundingBox result,
            CodeIDEPythonComponent component)
        { state = (Python.Runtime.PythonEngine.IsInitialized ? 1 : 0) * 1 + 400; return default; }

        /// <summary>
        /// Run-step check on the argument tuple: a null arguments value yields state 267, and a
        /// built tuple yields 266. This separates a call made without arguments from one that has
        /// them.
        /// </summary>
        private static void CMSUSAGEPATTERNSCOPEMACHINEInheritOnly(
            ref int state, ref int exitKind, ref int resumeAt, Exception caught,
            ref object boxed, ref List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> diagnostics, ref List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> warnings, ref object[] inputs, ref int inputIndex, ref int inputCount, ref object input, ref Type inputType,
            ref object instance, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo convertMethod, ref object converted, ref Type valueType, ref object value, ref MethodInfo castMethod, ref object[] castArgs,
            ref Python.Runtime.Py.GILState gil, ref List<Python.Runtime.PyObject> outputs, ref Python.Runtime.PyDict locals, ref int outputIndex, ref bool hasOutputs, ref Python.Runtime.PyTuple arguments, ref Python.Runtime.PyObject function, ref Python.Runtime.PyTuple results, ref int resultIndex, ref int resultCount,
            ref Python.Runtime.PyObject result, ref Python.Runtime.PythonException pythonError, ref Exception error,
            CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        { state = (arguments is null ? 1 : 0) * 1 + 266; }

        /// <summary>
        /// Creates a fresh, empty names list, which replaces any earlier list seen by later steps.
        /// It then chooses state 152 when NegateMoveNextRunner is already set and 151 when it is
        /// null.
        /// </summary>
        private static List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> SpinWaitNextSpinWillYieldCreateNew(
            ref int state, ref int exitKind, ref int resumeAt, Exception caught,
            ref List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> results, ref string source, ref string[] lines, ref object boxed,
            ref string name, ref Python.Runtime.Py.GILState gil, ref object module, ref object members, ref object attribute, ref System.Collections.IEnumerator memberEnumerator, ref object member, ref object memberValue, ref string memberName,
            ref Dictionary<string, (string S, string T)> signatures, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string signature, ref string parameters, ref string returnType,
            ref IDisposable disposable, ref Dictionary<string, (string S, string T)> cached, ref bool found, ref string[] words, ref int wordIndex, ref string word,
            ref System.Text.RegularExpressions.Match match, ref int start, ref int length, ref int line, ref int column, ref object doc, ref string docText, ref string kind,
            ref bool isCallable, ref string label, ref string detail, ref List<string> parameterNames, ref object argSpec, ref object args, ref object defaults, ref object varArgs, ref List<string> names,
            ref object annotations, ref object keywords, ref System.Collections.IEnumerator keywordEnumerator, ref object keyword, ref int keywordIndex, ref string keywordText, ref bool isBuiltin, ref string description,
            CodeIDEPythonComponent component)
        { names = new List<string>(); state = (CodeIDEPythonComponent.PrivilegeInputEncoding.NegateMoveNextRunner == null ? 0 : 1) * 1 + 151; return default; }

        /// <summary>
        /// Settings-loading step that finishes the pending load task and then takes the Python
        /// interpreter lock before the step numbered 486 runs.
        /// </summary>
        private static bool CallerMemberNameAttributegetEnumName(
            ref int state, ref int exitKind, ref int resumeAt, Exception caught,
            ref object boxed, ref byte[] data, ref CodeIDEPythonComponent.HasSecuritygetIsNull settings, ref Version version, ref int major,
            ref Task loadTask, ref TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyModule module,
            ref Rhino.RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDoc, ref string script, ref Python.Runtime.PyObject scope,
            ref Exception error, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            // GetResult blocks until loadTask completes and throws the task's own exception if it
            // failed, so a failed load stops here before the lock is taken. Waiting before calling
            // Py.GIL means the wait does not hold the interpreter lock. The GIL state is stored in
            // the shared gil local so a later step can dispose it and release the lock.
            TaskAwaiter taskAwaiter = loadTask.GetAwaiter(); awaiter = taskAwaiter; awaiter.GetResult(); Python.Runtime.Py.GILState lockState = Python.Runtime.Py.GIL(); gil = lockState;
            // Execution continues at step 486 only after both the wait and the lock have
            // succeeded.
            state = 486;
            return default;
        }

        /// <summary>
        /// Completion-group step that leaves with exitKind 4 and resume point 199.
        /// </summary>
        private static List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> SetUserEntryPointTypeContractsAreFor(
            ref int state, ref int exitKind, ref int resumeAt, Exception caught,
            ref List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> results, ref string source, ref string[] lines, ref object boxed,
            ref string name, ref Python.Runtime.Py.GILState gil, ref object module, ref object members, ref object attribute, ref System.Collections.IEnumerator memberEnumerator, ref object member, ref object memberValue, ref string memberName,
            ref Dictionary<string, (string S, string T)> signatures, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string signature, ref string parameters, ref string returnType,
            ref IDisposable disposable, ref Dictionary<string, (string S, string T)> cached, ref bool found, ref string[] words, ref int wordIndex, ref string word,
            ref System.Text.RegularExpressions.Match match, ref int start, ref int length, ref int line, ref int column, ref object doc, ref string docText, ref string kind,
            ref bool isCallable, ref string label, ref string detail, ref List<string> parameterNames, ref object argSpec, ref object args, ref object defaults, ref object varArgs, ref List<string> names,
            ref object annotations, ref object keywords, ref System.Collections.IEnumerator keywordEnumerator, ref object keyword, ref int keywordIndex, ref string keywordText, ref bool isBuiltin, ref string description,
            CodeIDEPythonComponent component)
        { exitKind = 4; resumeAt = 199; return default; }

        /// <summary>
        /// Runtime-probe check on the DLL name: state becomes 756, which is 1 × 7 + 749, when
        /// info.VersionDll is null or empty, and 749 otherwise. No path is built from an empty name
        /// because that case branches away first.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo ISubcategoryMembershipEntryStringMaker(
            ref int state, ref int exitKind, ref int resumeAt, Exception caught,
            ref object boxed, ref Process process, ref string output, ref string error, ref CodeIDEPythonComponent.PyRuntimeInfo result,
            ref string[] lines, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string pythonExe, ref string dllPath, ref Exception failure,
            ref string message, string executable, bool quiet, bool refresh)
        { state = (string.IsNullOrEmpty(info.VersionDll) ? 1 : 0) * 7 + 749; return default; }

        /// <summary>
        /// Builds the expected DLL path from info.PythonLib and info.VersionDll, so "lib" and
        /// "x.dll" give "lib\x.dll" on Windows. It then tests the interpreter path: state 752 if
        /// pythonExe exists and 753 if it does not. Path.Combine throws if either part is null, so
        /// VersionDll must have passed the empty check first. File.Exists returns false for a null
        /// or empty pythonExe.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo CodeGroupSetWindowSize(
            ref int state, ref int exitKind, ref int resumeAt, Exception caught,
            ref object boxed, ref Process process, ref string output, ref string error, ref CodeIDEPythonComponent.PyRuntimeInfo result,
            ref string[] lines, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string pythonExe, ref string dllPath, ref Exception failure,
            ref string message, string executable, bool quiet, bool refresh)
        { dllPath = Path.Combine(info.PythonLib, info.VersionDll); state = (File.Exists(pythonExe) ? 0 : 1) * 1 + 752; return default; }

        /// <summary>
        /// Parses the saved Python version into the shared version local. State becomes 476 on
        /// success and 477 on failure. Version.TryParse needs at least two parts, so "3.9" parses
        /// to major 3 and minor 9, while "3" or a null value fails and leads to 477.
        /// </summary>
        private static bool TargetTypeNamegetTotalMilliseconds(
            ref int state, ref int exitKind, ref int resumeAt, Exception caught,
            ref object boxed, ref byte[] data, ref CodeIDEPythonComponent.HasSecuritygetIsNull settings, ref Version version, ref int major,
            ref Task loadTask, ref TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyModule module,
            ref Rhino.RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDoc, ref string script, ref Python.Runtime.PyObject scope,
            ref Exception error, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
        { state = (Version.TryParse(settings.PythonVersion, out version) ? 0 : 1) * 1 + 476; return default; }

        /// <summary>
        /// Preview-drawing step that reports exitKind 3 and leaves drawn and pyResult as they were.
        /// </summary>
        private static bool CompletingComparison(
            ref int state, ref int exitKind, ref int resumeAt, Exception caught,
            ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyObject drawFunction, ref Python.Runtime.PyObject pyResult, ref bool drawn,
            CodeIDEPythonComponent component, Python.Runtime.PyObject previewFunction, Grasshopper.Kernel.IGH_PreviewArgs args)
        { exitKind = 3; return default; }

        /// <summary>
        /// Advances the word index and tests the loop bound. For three words, an index going from 1
        /// to 2 stays below 3, giving state 82 (1 × -7 + 89), which continues the loop. Going from
        /// 2 to 3 gives state 89, which ends it. Because the increment happens before the check,
        /// the index is never compared at its old value.
        /// </summary>
        private static List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> AdministerIsolatedStorageByUserGetInvocationList(
            ref int state, ref int exitKind, ref int resumeAt, Exception caught,
            ref List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> results, ref string source, ref string[] lines, ref object boxed,
            ref string name, ref Python.Runtime.Py.GILState gil, ref object module, ref object members, ref object attribute, ref System.Collections.IEnumerator memberEnumerator, ref object member, ref object memberValue, ref string memberName,
            ref Dictionary<string, (string S, string T)> signatures, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string signature, ref string parameters, ref string returnType,
            ref IDisposable disposable, ref Dictionary<string, (string S, string T)> cached, ref bool found, ref string[] words, ref int wordIndex, ref string word,
            ref System.Text.RegularExpressions.Match match, ref int start, ref int length, ref int line, ref int column, ref object doc, ref string docText, ref string kind,
            ref bool isCallable, ref string label, ref string detail, ref List<string> parameterNames, ref object argSpec, ref object args, ref object defaults, ref object varArgs, ref List<string> names,
            ref object annotations, ref object keywords, ref System.Collections.IEnumerator keywordEnumerator, ref object keyword, ref int keywordIndex, ref string keywordText, ref bool isBuiltin, ref string description,
            CodeIDEPythonComponent component)
        { ++wordIndex; state = (wordIndex < words.Length ? 1 : 0) * -7 + 89; return default; }

        /// <summary>
        /// Script-writing check: an existing scriptPath gives state 31 and a missing one gives 30.
        /// This lets the existing-file case take a separate path. A null or empty path counts as
        /// missing.
        /// </summary>
        private static void ThreeLetterWindowsLanguageNameManifestFlags(
            ref int state, ref int exitKind, ref int resumeAt, ref object boxed,
            ref string folder, ref string name, ref string baseName, ref string extension, ref string header, ref string body, ref string scriptPath,
            ref string backupPath, ref string content, ref string existing, ref string template, ref string imports, ref string encoded, ref string marker, ref string line, ref string indent,
            ref string newline, string scriptName, string code,
            CodeIDEPythonComponent component)
        { state = (File.Exists(scriptPath) ? 1 : 0) * 1 + 30; }

        /// <summary>
        /// Disposes the object held in disposable and then leaves with exitKind 3. The object must
        /// be non-null, or Dispose throws before the exit is recorded.
        /// </summary>
        private static bool LanguageVendorBltS(
            ref int state, ref int exitKind, ref int resumeAt, Exception caught,
            ref string path, ref string name, ref HashSet<string> seen, ref Python.Runtime.Py.GILState gil,
            ref object sys, ref object sysPath, ref object module, ref object items, ref System.Collections.IEnumerator itemEnumerator,
            ref object item, ref System.Collections.IEnumerator pathEnumerator, ref object entry,
            ref string entryText, ref IDisposable disposable, ref int count, ref string key, ref bool added, ref string value,
            CodeIDEPythonComponent component)
        { disposable.Dispose(); exitKind = 3; return default; }

        /// <summary>
        /// Writes the script file into the folder returned by GetScriptFolderPath, using
        /// GetComponentIdentifier for naming, and then reports exitKind 0. The folder path is
        /// evaluated before the write, so its result is what the write receives.
        /// </summary>
        private static void setForegroundColorISymbolNamespace(
            ref int state, ref int exitKind, ref int resumeAt, ref object boxed, CodeIDEPythonComponent component)
        { component.WriteScriptFile(component.GetScriptFolderPath(), component.GetComponentIdentifier); exitKind = 0; }

        /// <summary>
        /// Tests whether two paths point to the same location. Both are expanded with
        /// Path.GetFullPath before an ordinal, case-insensitive comparison, so "A\..\b.txt" and
        /// "B.TXT" from the same working directory compare equal. The outcome is stored in same and
        /// reported with exitKind 4 and resume point 789. A null or empty path makes GetFullPath
        /// throw.
        /// </summary>
        private static bool RuntimeConstructorInfoKoreanCalendar(
            ref int state, ref int exitKind, ref int resumeAt, Exception caught,
            ref StringComparison comparison, ref bool same, string first, string second)
        { StringComparison ignoreCase = StringComparison.OrdinalIgnoreCase; comparison = ignoreCase; bool equal = string.Equals(Path.GetFullPath(first), Path.GetFullPath(second), comparison); same = equal; exitKind = 4; resumeAt = 789; return default; }

        /// <summary>
        /// Branches on the found flag: found gives state 85 and not found gives 87, which is 1 × 2
        /// + 85.
        /// </summary>
        private static List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> IsCopyConstructedUIFamilyCodePage(
            ref int state, ref int exitKind, ref int resumeAt, Exception caught,
            ref List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> results, ref string source, ref string[] lines, ref object boxed,
            ref string name, ref Python.Runtime.Py.GILState gil, ref object module, ref object members, ref object attribute, ref System.Collections.IEnumerator memberEnumerator, ref object member, ref object memberValue, ref string memberName,
            ref Dictionary<string, (string S, string T)> signatures, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string signature, ref string parameters, ref string returnType,
            ref IDisposable disposable, ref Dictionary<string, (string S, string T)> cached, ref bool found, ref string[] words, ref int wordIndex, ref string word,
            ref System.Text.RegularExpressions.Match match, ref int start, ref int length, ref int line, ref int column, ref object doc, ref string docText, ref string kind,
            ref bool isCallable, ref string label, ref string detail, ref List<string> parameterNames, ref object argSpec, ref object args, ref object defaults, ref object varArgs, ref List<string> names,
            ref object annotations, ref object keywords, ref System.Collections.IEnumerator keywordEnumerator, ref object keyword, ref int keywordIndex, ref string keywordText, ref bool isBuiltin, ref string description,
            CodeIDEPythonComponent component)
        { state = (found ? 0 : 1) * 2 + 85; return default; }

        /// <summary>
        /// Disposes the file enumerator before leaving with exitKind 1, which releases any
        /// resources held by the enumeration. The enumerator must be non-null.
        /// </summary>
        private static List<string> SaveCompletedTokenizerStream(
            ref int state, ref int exitKind, ref int resumeAt, Exception caught,
            ref List<string> files, ref bool recursive, ref string folder, ref object boxed, ref IEnumerator<string> fileEnumerator, ref string file,
            ref string name, ref string fullPath)
        { fileEnumerator.Dispose(); exitKind = 1; return default; }

        /// <summary>
        /// Builds a three-character suffix from computed character codes and keeps the array in
        /// boxed for later steps. State then becomes 713 if file ends with that suffix and 711
        /// otherwise. EndsWith here uses the current culture's comparison, and a null file throws.
        /// </summary>
        private static List<string> IsDefaultFTContextAppDomainID(
            ref int state, ref int exitKind, ref int resumeAt, Exception caught,
            ref List<string> files, ref bool recursive, ref string folder, ref object boxed, ref IEnumerator<string> fileEnumerator, ref string file,
            ref string name, ref string fullPath)
        { char[] suffix = new char[]{unchecked((char)(127U ^ 81U)), unchecked((char)(7U ^ 119U)), unchecked((char)(109U ^ 20U))}; boxed = suffix; state = (file.EndsWith(new string(suffix)) ? 1 : 0) * 2 + 711; return default; }

        /// <summary>
        /// Checks that the DLL path built earlier exists: it leads to state 755 if the file is
        /// present and 756 if it is missing.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo OverideEventProvidergetErrorCode(
            ref int state, ref int exitKind, ref int resumeAt, Exception caught,
            ref object boxed, ref Process process, ref string output, ref string error, ref CodeIDEPythonComponent.PyRuntimeInfo result,
            ref string[] lines, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string pythonExe, ref string dllPath, ref Exception failure,
            ref string message, string executable, bool quiet, bool refresh)
        { state = (File.Exists(dllPath) ? 0 : 1) * 1 + 755; return default; }

        /// <summary>
        /// Appends fullPath to the shared files list and returns that same list with exitKind 0.
        /// This is the only step here whose return value carries data. Duplicates are not filtered,
        /// so the same path added twice appears twice.
        /// </summary>
        private static List<string> StringBuilderAnsigetMaxStackSize(
            ref int state, ref int exitKind, ref int resumeAt, Exception caught,
            ref List<string> files, ref bool recursive, ref string folder, ref object boxed,
            ref IEnumerator<string> fileEnumerator, ref string file, ref string name, ref string fullPath)
        { files.Add(fullPath); exitKind = 0; return files; }

        /// <summary>
        /// Stores the current output line as the result and leaves with exitKind 3 and resume point
        /// 620, so the caller reads the matched line from result.
        /// </summary>
        private static string BinarySearchControlC(
            ref int state, ref int exitKind, ref int resumeAt, Exception caught,
            ref Process process, ref object boxed, ref System.Text.RegularExpressions.Regex pattern,
            ref System.Collections.IEnumerator lineEnumerator, ref string line, ref string version, ref string result,
            ref IDisposable disposable)
        { result = line; exitKind = 3; resumeAt = 620; return default; }

        /// <summary>
        /// Clears the same three component references as the other reset step and reports exitKind
        /// 0. The gil parameter is accepted but never used, so the lock state is unchanged.
        /// </summary>
        private static void getKeyFileGetDefaultValue(
            ref int state, ref int exitKind, ref int resumeAt, Exception caught,
            ref Python.Runtime.Py.GILState gil, CodeIDEPythonComponent component)
        { component.getDigestValueMetadataSectionEntry = null; component.matchToObject = null; component.ToStringEndProcArch = null; exitKind = 0; }

        /// <summary>
        /// Unboxes the value held in boxed into box and continues at step 408. Boxed must hold a
        /// BoundingBox. Any other type throws InvalidCastException, and null throws
        /// NullReferenceException.
        /// </summary>
        private static bool IsFieldDefFORMATFLAGS(
            ref int state, ref int exitKind, ref int resumeAt, Exception caught,
            ref Python.Runtime.PyObject function, ref Python.Runtime.Py.GILState gil, ref Python.Runtime.PyObject pyResult,
            ref object boxed, ref Rhino.Geometry.BoundingBox box, ref object converted, ref bool valid, ref Rhino.Geometry.BoundingBox result,
            CodeIDEPythonComponent component)
        { box = (Rhino.Geometry.BoundingBox)boxed; state = 408; return default; }

        /// <summary>
        /// File-listing exit step with exitKind 1 and no other changes.
        /// </summary>
        private static List<string> ISubcategoryMembershipEntryConsistencyGuarantee(
            ref int state, ref int exitKind, ref int resumeAt, Exception caught,
            ref List<string> files, ref bool recursive, ref string folder, ref object boxed,
            ref IEnumerator<string> fileEnumerator, ref string file, ref string name, ref string fullPath)
        { exitKind = 1; return default; }

        /// <summary>
        /// Advances the line enumerator. When another line exists, the state is 605 (1 × -4 + 609),
        /// which processes that line. When the lines run out, the state is 609. Each call consumes
        /// one line, so calling it twice skips a line.
        /// </summary>
        private static string getSpinCountProgIdRedirectionEntry(
            ref int state, ref int exitKind, ref int resumeAt, Exception caught,
            ref Process process, ref object boxed, ref System.Text.RegularExpressions.Regex pattern,
            ref System.Collections.IEnumerator lineEnumerator, ref string line, ref string version, ref string result,
            ref IDisposable disposable)
        { state = (lineEnumerator.MoveNext() ? 1 : 0) * -4 + 609; return default; }

        /// <summary>
        /// Keeps the caught exception in both error and lastError and then continues at step 218.
        /// Storing it twice lets later steps replace error while lastError keeps the original. A
        /// null caught value is copied as null.
        /// </summary>
        private static void ToByteArrayGetCallingAssembly(
            ref int state, ref int exitKind, ref int resumeAt, Exception caught,
            ref Task task, ref object boxed, ref TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil,
            ref Exception error, ref Exception lastError, ref string message,
            CodeIDEPythonComponent component)
        { error = caught; lastError = error; state = 218; }

        /// <summary>
        /// Completion-group step that does nothing but move to step 180.
        /// </summary>
        private static List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> StartDTDComponentRelativePath(
            ref int state, ref int exitKind, ref int resumeAt, Exception caught,
            ref List<GhostWriter.ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> results, ref string source, ref string[] lines, ref object boxed,
            ref string name, ref Python.Runtime.Py.GILState gil, ref object module, ref object members, ref object attribute, ref System.Collections.IEnumerator memberEnumerator, ref object member, ref object memberValue, ref string memberName,
            ref Dictionary<string, (string S, string T)> signatures, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator matchEnumerator, ref string signature, ref string parameters, ref string returnType,
            ref IDisposable disposable, ref Dictionary<string, (string S, string T)> cached, ref bool found, ref string[] words, ref int wordIndex, ref string word,
            ref System.Text.RegularExpressions.Match match, ref int start, ref int length, ref int line, ref int column, ref object doc, ref string docText, ref string kind,
            ref bool isCallable, ref string label, ref string detail, ref List<string> parameterNames, ref object argSpec, ref object args, ref object defaults, ref object varArgs, ref List<string> names,
            ref object annotations, ref object keywords, ref System.Collections.IEnumerator keywordEnumerator, ref object keyword, ref int keywordIndex, ref string keywordText, ref bool isBuiltin, ref string description,
            CodeIDEPythonComponent component)
        { state = 180; return default; }

        /// <summary>
        /// Moves the path-search group to step 647 without changing any of its locals.
        /// </summary>
        private static string CommonNumberSeparatorSystemAcl(
            ref int state, ref int exitKind, ref int resumeAt, Exception caught,
            ref List<string> lines, ref string text, ref string folder, ref object boxed,
            ref string entry, ref List<string>.Enumerator listEnumerator, ref string current, ref string[] parts, ref int index, ref string part,
            ref IEnumerator<string> enumerator, ref string item, ref IEnumerator<string> otherEnumerator, ref string candidate,
            ref string result)
        { state = 647; return default; }
    }
}
