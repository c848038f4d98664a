/*
 * Static step functions of state-driven routines for a Python code editor component in
 * Grasshopper. Each step does one small piece of work: finding candidate Python locations from the
 * running executable, the PATH variable and the file system, choosing a Python runtime, turning
 * Python lists into .NET values for outputs, or releasing processes and interpreter-lock handles.
 * A step shares the routine's locals through ref parameters and chooses what runs next by writing
 * a code into state, or ends by setting exitState and sometimes resumeState. Most steps return
 * null or a default value, so their real result travels through a ref parameter such as result or
 * items. The steps also read and write shared static fields such as pyRuntimeInfo and rhinoPyPath.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;

namespace GhostWriter
{
    /// <summary>
    /// Grasshopper Python Code Editor Component
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Starts a location search. It creates an empty candidate list and reads the file name of
        /// the running process's main module. The null-conditional access gives null when
        /// MainModule is null, so the branch takes 629 for a null or empty path and 622 when there
        /// is a path to search near.
        /// </summary>
        private static string CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGVISIBLEgetAttributeType(ref int state, ref int exitState, ref int resumeState, Exception error, ref List<string> candidates, ref string executablePath, ref string directory, ref object context, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string pathValue, ref string[] entries, ref int index, ref string entry, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> directoryEnumerator, ref string subDirectory, ref string found)
        {
            List<string> list = new List<string>();
            candidates = list;
            executablePath = Process.GetCurrentProcess().MainModule?.FileName;
            state = (string.IsNullOrEmpty(executablePath) ? 629 : 622);
            return null;
        }

        /// <summary>
        /// Releases the process once its output has been read, then leaves with exitState 2. The
        /// process reference must be non-null here because Dispose is called on it directly, not
        /// through a null check.
        /// </summary>
        private static string MayCorruptAppDomainTraceLoggingDataCollector(ref int state, ref int exitState, ref int resumeState, Exception error, ref Process process, ref object context, ref Regex regex, ref IEnumerator matchEnumerator, ref string output, ref string line, ref string key, ref IDisposable disposable)
        {
            process.Dispose();
            exitState = 2;
            return null;
        }

        /// <summary>
        /// Only sets exitState to 0. State and resumeState keep whatever earlier steps wrote into
        /// them.
        /// </summary>
        private static void SetActivityIdIsSoapActionValidForMethodBase(ref int state, ref int exitState, ref int resumeState)
        {
            exitState = 0;
        }

        /// <summary>
        /// Advances the loop over the split entries and then tests the new index. For example, with
        /// three entries and index 2, the index becomes 3, which is not below Length, so state is
        /// 654 and the loop ends; from index 1 it becomes 2 and state is 633 for the next entry.
        /// </summary>
        private static string StartupSavePolicyLevel(ref int state, ref int exitState, ref int resumeState, Exception error, ref List<string> candidates, ref string executablePath, ref string directory, ref object context, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string pathValue, ref string[] entries, ref int index, ref string entry, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> directoryEnumerator, ref string subDirectory, ref string found)
        {
            index = index + 1;
            state = ((index < entries.Length) ? 633 : 654);
            return null;
        }

        /// <summary>
        /// Branches only on the shared static pyRuntimeInfo. It goes to 554 when a runtime is
        /// already recorded and to 558 when none is. The selection, handler and owner arguments are
        /// not used in this step.
        /// </summary>
        private static void getPlatformRegisterAssembly(ref int state, ref int exitState, ref int resumeState, ref CodeIDEPythonComponent.getIsApplicationTrustedToRunRegistryValueKind selection, ref object context, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent owner)
        {
            state = ((pyRuntimeInfo != null) ? 554 : 558);
        }

        /// <summary>
        /// Ends with exitState 0 and a null return. Whatever earlier steps placed in the ref result
        /// is what the caller keeps.
        /// </summary>
        private static string ReleaseMutexsetAttributes(ref int state, ref int exitState, ref int resumeState, Exception error, ref Process process, ref object context, ref Regex regex, ref IEnumerator matchEnumerator, ref string output, ref string line, ref string key, ref string value, ref string result, ref string version, ref IDisposable disposable)
        {
            exitState = 0;
            return null;
        }

        /// <summary>
        /// Opens the step sequence that gathers names. It creates an empty names list, then tests a
        /// static field of UnauthorizedAccessExceptiongetDeploymentFlags: the branch is 105 while
        /// that field is still null and 106 once it holds a value.
        /// </summary>
        private static List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> ConvertAllLegacyEvidenceWrapper(ref int state, ref int exitState, ref int resumeState, Exception error, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> results, ref string source, ref string[] lines, ref object scope, ref string line, ref Py.GILState gil, ref object module, ref object globals, ref object locals, ref IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref Dictionary<string, (string, string)> lookup, ref Regex regex, ref IEnumerator matchEnumerator, ref string token, ref string prefix, ref string suffix, ref IDisposable disposable, ref Dictionary<string, (string, string)> lookupCache, ref bool found, ref string[] parts, ref int braceDepth, ref string partText, ref Match match, ref int count, ref int start, ref int end, ref int position, ref object value, ref string label, ref string detail, ref bool matched, ref string kind, ref string description, ref List<string> names, ref object service, ref object component, ref object pyObject, ref object member, ref List<string> memberNames, ref object content, ref object flags, ref IEnumerator memberEnumerator, ref object memberItem, ref int memberCount, ref string identifier, ref bool isValid, ref string stamp, CodeIDEPythonComponent owner)
        {
            List<string> list = new List<string>();
            names = list;
            state = ((CodeIDEPythonComponent.UnauthorizedAccessExceptiongetDeploymentFlags.SiteSafeCompressedStackHandle == null) ? 105 : 106);
            return null;
        }

        /// <summary>
        /// Hands the parsed value back through result, not through the return value, which is null.
        /// It then leaves with exitState 6 and resumeState 683, while the step at 312 uses the same
        /// exitState with resumeState 682.
        /// </summary>
        private static string GetSecurityDescriptorBinaryFormGetILAsByteArray(ref int state, ref int exitState, ref int resumeState, Exception error, ref Process process, ref object context, ref Regex regex, ref IEnumerator matchEnumerator, ref string output, ref string line, ref string key, ref string value, ref string result, ref string version, ref IDisposable disposable)
        {
            result = value;
            exitState = 6;
            resumeState = 683;
            return null;
        }

        /// <summary>
        /// Only sets exitState to 0. The GIL handle passed in is not released here.
        /// </summary>
        private static void RuntimeMethodHandleMuiResourceTypeIdIntStringIdsSize(ref int state, ref int exitState, ref int resumeState, Exception error, ref Py.GILState gil, CodeIDEPythonComponent owner)
        {
            exitState = 0;
        }

        /// <summary>
        /// Begins runtime selection. It stores the caller's selection in a new closure object so
        /// later steps can reach it, then asks the owner for the known runtimes. An empty list
        /// leads to 569 and a non-empty list to 570. The list must not be null, because Count is
        /// read on it directly.
        /// </summary>
        private static CodeIDEPythonComponent.getIsApplicationTrustedToRunRegistryValueKind IsNumberIsFinal(ref int state, ref int exitState, ref int resumeState, ref CodeIDEPythonComponent.GetOneYearLocalFromUtcMLangEncoder closure, ref List<PyRuntimeInfo> runtimes, ref object context, ref PyRuntimeInfo selected, ref PyRuntimeInfo current, ref PyRuntimeInfo fallback, ref DefaultInterpolatedStringHandler handler, ref string message, ref DefaultInterpolatedStringHandler messageHandler, CodeIDEPythonComponent.RemoveEmptyEntriesgetIsCompliant selection, CodeIDEPythonComponent owner)
        {
            closure = new CodeIDEPythonComponent.GetOneYearLocalFromUtcMLangEncoder();
            closure.DateTimeParseIgnorePunctuationTYPEFLAGFCONTROL = selection;
            List<PyRuntimeInfo> list = owner.PrintergetOptions();
            runtimes = list;
            state = ((runtimes.Count == 0) ? 569 : 570);
            return default(CodeIDEPythonComponent.getIsApplicationTrustedToRunRegistryValueKind);
        }

        /// <summary>
        /// Blocks on the task through its awaiter. GetResult waits for completion and rethrows a
        /// task failure as the original exception, not wrapped in an AggregateException. It then
        /// branches on the shared pyRuntimeInfo: 207 when none is recorded and 208 when one is.
        /// </summary>
        private static void SIDANDATTRIBUTESMetadataSectionManifestFlags(ref int state, ref int exitState, ref int resumeState, Exception error, ref Task task, ref object context, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception failure, ref Exception innerFailure, ref string message, CodeIDEPythonComponent owner)
        {
            TaskAwaiter taskAwaiter = task.GetAwaiter();
            awaiter = taskAwaiter;
            awaiter.GetResult();
            state = ((pyRuntimeInfo == null) ? 207 : 208);
        }

        /// <summary>
        /// Guard of a comparison helper. A null, empty or whitespace-only item goes to 783, and any
        /// other item goes to 782 for the actual comparison. The bool return is a placeholder,
        /// because the answer is carried in the ref result.
        /// </summary>
        private static bool setFeedbackSizegetUserEntryPoint(ref int state, ref int exitState, ref int resumeState, Exception error, ref StringComparison comparison, ref bool result, string item, string value)
        {
            state = (string.IsNullOrWhiteSpace(item) ? 783 : 782);
            return default(bool);
        }

        /// <summary>
        /// Prepares a walk over a PATH-style string. It splits on Path.PathSeparator, which is ';'
        /// on Windows and ':' elsewhere. StringSplitOptions.None keeps empty segments, so "a;;b"
        /// yields three entries with an empty middle one. The seen set compares ordinally, so
        /// entries that differ only in case both count as new. pathValue must be non-null.
        /// </summary>
        private static List<string> setMethodgetExceptionObject(ref int state, ref int exitState, ref int resumeState, Exception error, ref object context, ref string pathValue, ref List<string> items, ref HashSet<string> seen, ref string[] entries, ref int index, ref string entry, ref List<string>.Enumerator enumerator, ref string candidate, CodeIDEPythonComponent owner)
        {
            StringComparer stringComparer = StringComparer.Ordinal;
            List<string> list = new List<string>();
            items = list;
            HashSet<string> hashSet = new HashSet<string>(stringComparer);
            seen = hashSet;
            // Split with a char separator and options, so each character of pathValue is a
            // possible separator position and nothing is trimmed from the entries.
            string[] parts = pathValue.Split(Path.PathSeparator, StringSplitOptions.None);
            entries = parts;
            index = 0;
            state = 737;
            return null;
        }

        /// <summary>
        /// Calls the owner's GetMemberopGreaterThanOrEqual before leaving, so that call finishes
        /// before the routine resumes at 450 under exitState 5.
        /// </summary>
        private static void IsNotPublicgetHandle(ref int state, ref int exitState, ref int resumeState, Exception error, ref Py.GILState gil, CodeIDEPythonComponent owner)
        {
            owner.GetMemberopGreaterThanOrEqual();
            exitState = 5;
            resumeState = 450;
        }

        /// <summary>
        /// Reads the member enumerator's current item, so it must come right after a MoveNext that
        /// returned true. It then branches on another static field of
        /// UnauthorizedAccessExceptiongetDeploymentFlags: 170 when that field is null and 171 when
        /// it is set.
        /// </summary>
        private static List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> AddInterfaceImplementationSiteIdentityPermission(ref int state, ref int exitState, ref int resumeState, Exception error, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> results, ref string source, ref string[] lines, ref object scope, ref string line, ref Py.GILState gil, ref object module, ref object globals, ref object locals, ref IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref Dictionary<string, (string, string)> lookup, ref Regex regex, ref IEnumerator matchEnumerator, ref string token, ref string prefix, ref string suffix, ref IDisposable disposable, ref Dictionary<string, (string, string)> lookupCache, ref bool found, ref string[] parts, ref int braceDepth, ref string partText, ref Match match, ref int count, ref int start, ref int end, ref int position, ref object value, ref string label, ref string detail, ref bool matched, ref string kind, ref string description, ref List<string> names, ref object service, ref object component, ref object pyObject, ref object member, ref List<string> memberNames, ref object content, ref object flags, ref IEnumerator memberEnumerator, ref object memberItem, ref int memberCount, ref string identifier, ref bool isValid, ref string stamp, CodeIDEPythonComponent owner)
        {
            memberItem = memberEnumerator.Current;
            state = ((CodeIDEPythonComponent.UnauthorizedAccessExceptiongetDeploymentFlags.getFullDateTimePatternApplicationIdentity == null) ? 170 : 171);
            return null;
        }

        /// <summary>
        /// Invokes the delegate held in Target of a static holder. The holder itself is passed as
        /// the first argument, followed by module and item, and the value produced becomes
        /// itemValue. The step then checks whether MapAssemblyEras is still null: 72 when it is
        /// null and 73 when it is not.
        /// </summary>
        private static List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> AllowHexSpecifierGetEncodings(ref int state, ref int exitState, ref int resumeState, Exception error, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> results, ref string source, ref string[] lines, ref object scope, ref string line, ref Py.GILState gil, ref object module, ref object globals, ref object locals, ref IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref Dictionary<string, (string, string)> lookup, ref Regex regex, ref IEnumerator matchEnumerator, ref string token, ref string prefix, ref string suffix, ref IDisposable disposable, ref Dictionary<string, (string, string)> lookupCache, ref bool found, ref string[] parts, ref int braceDepth, ref string partText, ref Match match, ref int count, ref int start, ref int end, ref int position, ref object value, ref string label, ref string detail, ref bool matched, ref string kind, ref string description, ref List<string> names, ref object service, ref object component, ref object pyObject, ref object member, ref List<string> memberNames, ref object content, ref object flags, ref IEnumerator memberEnumerator, ref object memberItem, ref int memberCount, ref string identifier, ref bool isValid, ref string stamp, CodeIDEPythonComponent owner)
        {
            itemValue = CodeIDEPythonComponent.UnauthorizedAccessExceptiongetDeploymentFlags.SearchForTextOfTagGetIUnknownForObject.Target(CodeIDEPythonComponent.UnauthorizedAccessExceptiongetDeploymentFlags.SearchForTextOfTagGetIUnknownForObject, module, item);
            state = ((CodeIDEPythonComponent.UnauthorizedAccessExceptiongetDeploymentFlags.MapAssemblyEras == null) ? 72 : 73);
            return null;
        }

        /// <summary>
        /// Always returns false with exitState 0. The text, match and version parameters are left
        /// untouched in this step.
        /// </summary>
        private static bool StopUseLegacyPathHandling(ref int state, ref int exitState, ref int resumeState, ref object context, ref Match match, ref System.Version version, string text)
        {
            bool result = false;
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Loop test over a counted range. For example, with count 5, positions 0 to 4 go to 94,
        /// and position 5 goes to 104, which leaves the loop.
        /// </summary>
        private static List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> getIsEmptyTypeNameFormatFlags(ref int state, ref int exitState, ref int resumeState, Exception error, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> results, ref string source, ref string[] lines, ref object scope, ref string line, ref Py.GILState gil, ref object module, ref object globals, ref object locals, ref IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref Dictionary<string, (string, string)> lookup, ref Regex regex, ref IEnumerator matchEnumerator, ref string token, ref string prefix, ref string suffix, ref IDisposable disposable, ref Dictionary<string, (string, string)> lookupCache, ref bool found, ref string[] parts, ref int braceDepth, ref string partText, ref Match match, ref int count, ref int start, ref int end, ref int position, ref object value, ref string label, ref string detail, ref bool matched, ref string kind, ref string description, ref List<string> names, ref object service, ref object component, ref object pyObject, ref object member, ref List<string> memberNames, ref object content, ref object flags, ref IEnumerator memberEnumerator, ref object memberItem, ref int memberCount, ref string identifier, ref bool isValid, ref string stamp, CodeIDEPythonComponent owner)
        {
            state = ((position < count) ? 94 : 104);
            return null;
        }

        /// <summary>
        /// Null guard for the Python target. A null target goes to 421, and a real object goes to
        /// 420, where the preview work can use it.
        /// </summary>
        private static bool ByValArrayMuiResourceTypeIdStringIntegerIdsSize(ref int state, ref int exitState, ref int resumeState, Exception error, ref Py.GILState gil, ref PyObject pyObject, ref PyObject pyResult, ref bool result, CodeIDEPythonComponent owner, PyObject target, IGH_PreviewArgs previewArgs)
        {
            state = ((target == null) ? 421 : 420);
            return default(bool);
        }

        /// <summary>
        /// Builds the ordered list of candidate Python locations. First it adds the paths that
        /// AlgorithmIdToIntPtr derives from the Rhino-side path, then one OS-specific default, then
        /// the owner's extra entries. Blank values are skipped at the first two stages. The order
        /// matters because the deduplication at 324 keeps the first occurrence.
        /// </summary>
        private static List<string> DSPlay(ref int state, ref int exitState, ref int resumeState, ref List<string> list, ref string text, ref StringComparer stringComparer, CodeIDEPythonComponent owner)
        {
            bool isWindows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            List<string> candidates = new List<string>();
            list = candidates;
            // Overwrites the shared static rhinoPyPath on every call, so other code that reads it
            // sees the latest lookup, even when that lookup is blank.
            rhinoPyPath = CanReuseTransformVTBOOL();
            if (!string.IsNullOrWhiteSpace(rhinoPyPath))
            {
                list.AddRange(owner.AlgorithmIdToIntPtr(rhinoPyPath));
            }
            // Windows and other platforms take different helpers here. The same isWindows flag
            // later sets state to 741 on Windows and 740 elsewhere.
            string path = isWindows ? GetXmlNamespaceForMethodCallCMSSECTIONIDEVENTMAPSECTION() : RSAParametersLocalDateTime();
            text = path;
            if (!string.IsNullOrWhiteSpace(text))
            {
                list.Add(text);
            }
            list.AddRange(owner.SameDomainNoBuffering());
            state = (isWindows ? 741 : 740);
            return null;
        }

        /// <summary>
        /// Ends immediately with exitState 0 and returns null. The values dictionary passed in is
        /// neither filled nor replaced.
        /// </summary>
        private static Dictionary<string, object> EnableCodeDownloadReadToEnd(ref int state, ref int exitState, ref int resumeState, ref Dictionary<string, object> values, ref object context)
        {
            exitState = 0;
            return null;
        }

        /// <summary>
        /// Disposes the Py.GILState handle, which releases the Python global interpreter lock taken
        /// earlier. It then leaves with exitState 2, so any Python work must come before this step.
        /// </summary>
        private static void GetStringRepresentationMaxDefined(ref int state, ref int exitState, ref int resumeState, Exception error, ref object context, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> outputs, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> pending, ref object[] args, ref int paramIndex, ref int outputIndex, ref object target, ref Type targetType, ref object instance, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo converter, ref object converted, ref Type valueType, ref object value, ref MethodInfo setter, ref object[] setterArgs, ref Py.GILState gil, ref List<PyObject> pyItems, ref PyDict locals, ref int itemCount, ref bool isList, ref PyTuple pyArgs, ref PyObject result, ref PyTuple resultTuple, ref int tupleIndex, ref int tupleCount, ref PyObject pyItem, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent owner, IGH_DataAccess access)
        {
            gil.Dispose();
            exitState = 2;
        }

        /// <summary>
        /// Failure path of a runtime probe. It keeps the caught exception and its message, clears
        /// result to null and leaves with exitState 3 and resumeState 760. The step at 214 exits
        /// with the same pair, so the two paths differ only in result. error must be non-null,
        /// because Message is read from it.
        /// </summary>
        private static PyRuntimeInfo LUNARETOCHNRegistryPermissionAccess(ref int state, ref int exitState, ref int resumeState, Exception error, ref object context, ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo result, ref string[] lines, ref PyRuntimeInfo runtimeInfo, ref string version, ref string home, ref Exception failure, ref string message, string pythonDll, bool probe, bool register)
        {
            failure = error;
            message = failure.Message;
            result = null;
            exitState = 3;
            resumeState = 760;
            return null;
        }

        /// <summary>
        /// Drives the enumeration. When another item exists the branch is 502, where Current is
        /// valid, and at the end it is 506.
        /// </summary>
        private static bool getAssemblyQualifiedNameCreateFromSignedFile(ref int state, ref int exitState, ref int resumeState, Exception error, ref string text, ref object context, ref HashSet<string> seen, ref GhostWriter.Properties.getTryOffsetLdsflda.HebrewValueIClientFormatterSink watcher, ref IEnumerator<string> enumerator, ref string current, ref string directory, ref bool result, CodeIDEPythonComponent owner)
        {
            state = (enumerator.MoveNext() ? 502 : 506);
            return default(bool);
        }

        /// <summary>
        /// Success path of a runtime probe. It passes runtimeInfo and the register flag to
        /// ArrayListTimeZoneUtc before publishing runtimeInfo as the result. It leaves with
        /// exitState 3 and resumeState 760, the same pair as the failure path at 198.
        /// </summary>
        private static PyRuntimeInfo GOCompatibleFrameworksMetadataSupportUrl(ref int state, ref int exitState, ref int resumeState, Exception error, ref object context, ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo result, ref string[] lines, ref PyRuntimeInfo runtimeInfo, ref string version, ref string home, ref Exception failure, ref string message, string pythonDll, bool probe, bool register)
        {
            ArrayListTimeZoneUtc(runtimeInfo, register);
            result = runtimeInfo;
            exitState = 3;
            resumeState = 760;
            return null;
        }

        /// <summary>
        /// Only sets exitState 5 and resumeState 303. The process argument is not used here.
        /// </summary>
        private static void MethodNamePlay(ref int state, ref int exitState, ref int resumeState, Exception error, Process process)
        {
            exitState = 5;
            resumeState = 303;
        }

        /// <summary>
        /// Disposes the List&lt;string&gt; enumerator of candidate paths, then ends with exitState
        /// 1. The enumerator must not be used again after this step.
        /// </summary>
        private static List<PyRuntimeInfo> getBindingRedirectssetUnicodeEncoded(ref int state, ref int exitState, ref int resumeState, Exception error, ref bool found, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string pattern, ref string path, ref PyRuntimeInfo runtimeInfo, ref string value, CodeIDEPythonComponent owner)
        {
            pathEnumerator.Dispose();
            exitState = 1;
            return null;
        }

        /// <summary>
        /// Prepares element conversion. The element type is taken from the first item's managed
        /// object and falls back to object when that object is null. list must therefore hold at
        /// least one element, since list[0] throws on an empty list. The enumerator runs over a
        /// ToList copy, so changes to list during the loop do not invalidate it.
        /// </summary>
        private static void FControlWaitHandle(ref int state, ref int exitState, ref int resumeState, Exception error, ref List<PyObject> list, ref List<object> values, ref Type type, ref List<object> converted, ref List<PyObject>.Enumerator enumerator, ref object item, ref object value, PyObject pyObject, IGH_DataAccess access, int index)
        {
            Type itemType = list[0].AsManagedObject(typeof(object))?.GetType() ?? typeof(object);
            type = itemType;
            List<object> items = new List<object>();
            converted = items;
            List<PyObject>.Enumerator itemEnumerator = list.ToList().GetEnumerator();
            enumerator = itemEnumerator;
            state = 291;
        }

        private static bool AcquireWriterLockAuthenticode(ref int state, ref int exitState, ref int resumeState, Exception error, ref object context, ref byte[] bytes, ref CodeIDEPythonComponent.RemoveEmptyEntriesgetIsCompliant selection, ref System.Version version, ref int count, ref Task task, ref TaskAwaiter taskAwaiter, ref Py.GILState gil, ref PyModule pyModule, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string text, ref PyObject pyObject, ref Exception failure, CodeIDEPythonComponent owner, GH_IReader reader)
        {
            // Reading saved settings is delegated to the base class's Read through the helper. Its result is
            // returned unchanged.
            bool result = owner.ReadThroughBase(reader);
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Gives the static step functions a way to call the base class's Read. A static method
        /// cannot use base, so this instance method wraps the call.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// Ends with exitState 4 and returns false. boundingBox and result are left as earlier
        /// steps set them.
        /// </summary>
        private static bool PreviousValuegetIsParamDef(ref int state, ref int exitState, ref int resumeState, Exception error, ref PyObject pyObject, ref Py.GILState gil, ref PyObject pyResult, ref object context, ref BoundingBox boundingBox, ref object item, ref bool result, ref BoundingBox itemBox, CodeIDEPythonComponent owner)
        {
            exitState = 4;
            return default(bool);
        }

        /// <summary>
        /// Releases the interpreter lock by disposing gil, then exits with exitState 4. The lock is
        /// therefore held only while the steps before this one run.
        /// </summary>
        private static void SetIterationContextHMACRIPEMD(ref int state, ref int exitState, ref int resumeState, Exception error, ref string text, ref string source, ref Py.GILState gil, ref object context, ref object scope, ref PyModule pyModule, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception failure, CodeIDEPythonComponent owner)
        {
            gil.Dispose();
            exitState = 4;
        }

        /// <summary>
        /// Moves straight to step 671 and does nothing else. Output, key and value stay as they
        /// were.
        /// </summary>
        private static string TailcallInternalCall(ref int state, ref int exitState, ref int resumeState, Exception error, ref Process process, ref object context, ref Regex regex, ref IEnumerator matchEnumerator, ref string output, ref string line, ref string key, ref string value, ref string result, ref string version, ref IDisposable disposable)
        {
            state = 671;
            return null;
        }

        /// <summary>
        /// Only sets exitState 5 and resumeState 659. found and the enumerators are left untouched.
        /// </summary>
        private static string StringBuilderAnsiUInteger(ref int state, ref int exitState, ref int resumeState, Exception error, ref List<string> candidates, ref string executablePath, ref string directory, ref object context, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string pathValue, ref string[] entries, ref int index, ref string entry, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> directoryEnumerator, ref string subDirectory, ref string found)
        {
            exitState = 5;
            resumeState = 659;
            return null;
        }

        /// <summary>
        /// Compares item and value ordinally with case ignored, so "Python" equals "python". The
        /// comparison argument is not used. The answer is stored in the ref result, while the
        /// return value is a placeholder. The routine then leaves with exitState 5 and resumeState
        /// 789.
        /// </summary>
        private static bool GetFieldNamesetDisallowPublisherPolicy(ref int state, ref int exitState, ref int resumeState, Exception error, ref StringComparison comparison, ref bool result, string item, string value)
        {
            bool equal = string.Equals(item, value, StringComparison.OrdinalIgnoreCase);
            result = equal;
            exitState = 5;
            resumeState = 789;
            return default(bool);
        }

        /// <summary>
        /// Blank-text guard. Null, empty or whitespace text goes to 305, and other text goes to
        /// 306. Neither count nor the set is changed here.
        /// </summary>
        private static void GetPropertyPropsCMSTIMEUNITTYPEHOURS(ref int state, ref int exitState, ref int resumeState, ref int count, ref string text, HashSet<string> hashSet)
        {
            state = (string.IsNullOrWhiteSpace(text) ? 305 : 306);
        }

        /// <summary>
        /// Only sets exitState 3 and resumeState 51. The menu items and the runtime enumerator are
        /// not touched.
        /// </summary>
        private static void AdaptergetAsInt(ref int state, ref int exitState, ref int resumeState, Exception error, ref object context, ref ToolStripMenuItem menuItem, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem runtimeMenu, ref ToolStripMenuItem runtimeItem, ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator, ref PyRuntimeInfo runtimeInfo, ref CodeIDEPythonComponent.GBEncodingEndExceptionBlock closure, CodeIDEPythonComponent owner, ToolStripDropDown dropDown)
        {
            exitState = 3;
            resumeState = 51;
        }

        /// <summary>
        /// Releases the interpreter lock through gil and exits with exitState 4, the same ending as
        /// 267 but in the task-waiting sequence.
        /// </summary>
        private static void AlgorithmIDDecrypt(ref int state, ref int exitState, ref int resumeState, Exception error, ref Task task, ref object context, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception failure, ref Exception innerFailure, ref string message, CodeIDEPythonComponent owner)
        {
            gil.Dispose();
            exitState = 4;
        }

        /// <summary>
        /// Leaves with exitState 6 and resumeState 682 without setting result. The step at 74 also
        /// sets result and resumes at 683.
        /// </summary>
        private static string IPropertyValueReflectionTypeLoadException(ref int state, ref int exitState, ref int resumeState, Exception error, ref Process process, ref object context, ref Regex regex, ref IEnumerator matchEnumerator, ref string output, ref string line, ref string key, ref string value, ref string result, ref string version, ref IDisposable disposable)
        {
            exitState = 6;
            resumeState = 682;
            return null;
        }

        /// <summary>
        /// Chooses the path for the parameter at paramIndex. Output parameters go to 236 and all
        /// others go to 227. paramIndex must be within the range of InitOnlyWriteAllText.
        /// </summary>
        private static void INVOCATIONFLAGSISCTORGetFullPath(ref int state, ref int exitState, ref int resumeState, Exception error, ref object context, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> outputs, ref List<GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> pending, ref object[] args, ref int paramIndex, ref int outputIndex, ref object target, ref Type targetType, ref object instance, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo converter, ref object converted, ref Type valueType, ref object value, ref MethodInfo setter, ref object[] setterArgs, ref Py.GILState gil, ref List<PyObject> pyItems, ref PyDict locals, ref int itemCount, ref bool isList, ref PyTuple pyArgs, ref PyObject result, ref PyTuple resultTuple, ref int tupleIndex, ref int tupleCount, ref PyObject pyItem, ref PythonException pythonError, ref Exception failure, CodeIDEPythonComponent owner, IGH_DataAccess access)
        {
            state = (owner.InitOnlyWriteAllText[paramIndex].IsOutput ? 236 : 227);
        }

        /// <summary>
        /// Filters the candidates with a predicate delegate that is created on first use and cached
        /// in a static field. It then removes duplicates with ordinal comparison and returns a new
        /// list. Distinct keeps the first occurrence and is case-sensitive, so ["C:\\A", "c:\\a",
        /// "C:\\A"] becomes ["C:\\A", "c:\\a"] when both pass the filter.
        /// </summary>
        private static List<string> FUNCFLAGFREPLACEABLEgetGenericTypeParameters(ref int state, ref int exitState, ref int resumeState, ref List<string> list, ref string text, ref StringComparer stringComparer, CodeIDEPythonComponent owner)
        {
            StringComparer comparer = StringComparer.Ordinal;
            stringComparer = comparer;
            List<string> result = list
                .Where(CodeIDEPythonComponent.GetFieldTokengetPublisher.metwSessionIdISymbolMethod ?? (CodeIDEPythonComponent.GetFieldTokengetPublisher.metwSessionIdISymbolMethod = new Func<string, bool>(CodeIDEPythonComponent.GetFieldTokengetPublisher.ConstructorArgumentsgetAssemblyName.getIsRightToLeftEnumAppPath)))
                .Distinct(stringComparer)
                .ToList();
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Only sets exitState 3 and resumeState 567. runtimes and found are left as they are.
        /// </summary>
        private static List<PyRuntimeInfo> GetValuesServerException(ref int state, ref int exitState, ref int resumeState, Exception error, ref bool found, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string pattern, ref string path, ref PyRuntimeInfo runtimeInfo, ref string value, CodeIDEPythonComponent owner)
        {
            exitState = 3;
            resumeState = 567;
            return null;
        }

        /// <summary>
        /// Steps one level down the exception chain and repeats at 217 until the next
        /// InnerException is null, then goes to 219. For A wrapping B wrapping C, with innerFailure
        /// starting at A, the first pass leaves B and loops, and the second leaves C and exits.
        /// innerFailure must have an inner exception on entry.
        /// </summary>
        private static void RelatedActivityIdParseFailureKind(ref int state, ref int exitState, ref int resumeState, Exception error, ref Task task, ref object context, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception failure, ref Exception innerFailure, ref string message, CodeIDEPythonComponent owner)
        {
            Exception inner = innerFailure.InnerException;
            innerFailure = inner;
            state = ((innerFailure.InnerException == null) ? 219 : 217);
        }

        /// <summary>
        /// Tests the current candidate on disk. File.Exists returns false for a null or invalid
        /// path instead of throwing. An existing file goes to 27 and a missing one to 26.
        /// </summary>
        private static void ASSEMBLYFLAGSUnicodeEncoded(ref int state, ref int exitState, ref int resumeState, ref object context, ref string text, ref string directory, ref string candidate, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref string text10, ref string text11, ref string text12, ref string text13, ref string text14, ref DefaultInterpolatedStringHandler handler, ref string text15, ref string text16, ref string text17, string source, string item, CodeIDEPythonComponent owner)
        {
            state = (File.Exists(candidate) ? 27 : 26);
        }
    }
}
