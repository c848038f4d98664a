/*
 * A set of small static step methods, each advancing one state machine for a Grasshopper component
 * that hosts Python through Python.NET. The work includes disposing held Python objects, locating
 * the Python runtime DLL and library, walking process modules and path candidates, restoring saved
 * state from JSON, taking the GIL, looping over parameter names and checking packages. Each step
 * receives the machine's locals as ref parameters, so values written in one step are seen by the
 * next. Control is reported only through those refs, either as a new nextState or as a flowAction
 * code (some steps also set resumeState). Most returns are default values, and a value comes back
 * only alongside flowAction 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Eto.Forms;
using Grasshopper.Kernel;
using Rhino.Geometry;
using System.Text.Json;
using System.Text.Json.Serialization;
using Python.Runtime;
using System.Runtime.CompilerServices;
using System.Drawing;
using Grasshopper.Kernel.Data;
using Rhino;
using Grasshopper;
using Grasshopper.Kernel.Special;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.InteropServices;
using Rectangle = System.Drawing.Rectangle;
using System.Text.RegularExpressions;
using System.Diagnostics.Metrics;
using GH_IO.Serialization;
using CerHashtableSetError = GhostWriter.Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError;
using HebrewValueIClientFormatterSink = GhostWriter.Properties.getTryOffsetLdsflda.HebrewValueIClientFormatterSink;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Releases two Python objects held in component fields, one at a time, and stops early
        /// when either field is null. A null first field yields 453 and a null second field yields
        /// 454, so a repeated call after a partial run still reaches a state. When both objects are
        /// disposed it ends with flowAction 0 and leaves nextState as the caller passed it.
        /// </summary>
        private static void MonthNameStylesgetUseStdAsciiRules(ref int nextState, ref int flowAction, ref int resumeState, CodeIDEPythonComponent component)
        {
            // The object is copied into a local so Dispose acts on it even after the field is
            // cleared on the next lines.
            PyObject first = component.keyCustomAttributeNamedArgument;
            if (first == null)
            {
                nextState = 453;
                return;
            }
            // Clearing the field right after Dispose makes a second call take the null branch
            // above (453) instead of disposing the same Python object twice.
            first.Dispose();
            component.keyCustomAttributeNamedArgument = null;
            // This is reached only after the first object has been disposed and its field cleared.
            // A null here goes to 454, and the other two fields keep their current values for that
            // path.
            PyObject second = component.BufferInvalidOperationEmptyQueue;
            if (second == null)
            {
                nextState = 454;
                return;
            }
            second.Dispose();
            component.GetAttributeReRegisterForFinalize = null;
            // The remaining fields are nulled only after both Dispose calls succeed. Each field
            // then reads null instead of pointing at a disposed Python object, and the null checks
            // above skip it on a later pass.
            component.keyCustomAttributeNamedArgument = null;
            component.BufferInvalidOperationEmptyQueue = null;
            // No nextState is written on this path; flowAction 0 is the only signal that the step
            // finished.
            flowAction = 0;
        }

        /// <summary>
        /// Branches on whether the library file at libPath exists. It ignores every other parameter
        /// and returns default (null), so the caller must read nextState rather than the return
        /// value.
        /// </summary>
        private static PyRuntimeInfo getExceptionidldescType(ref int nextState, ref int flowAction, ref int resumeState, Exception pendingException, ref object lockToken, ref Process process, ref string output, ref string error, ref DefaultInterpolatedStringHandler messageBuilder, ref PyRuntimeInfo result, ref string[] outputLines, ref PyRuntimeInfo info, ref string dllPath, ref string libPath, ref Exception caught, ref string candidate, string pythonPath, bool isWindows, bool allowFallback)
        {
            // File.Exists returns false for a null or empty path, so a libPath cleared to null
            // goes to 756 without throwing.
            nextState = File.Exists(libPath) ? 755 : 756;
            return default;
        }

        /// <summary>
        /// pyRuntimeInfo is read from a static method, so it is a static member shared by every
        /// component instance, not per-instance state. Null leads to 536 and any cached value leads
        /// to 546.
        /// </summary>
        private static void BackgroundIntensityProxyAttribute(ref int nextState, ref int flowAction, ref int resumeState, ref getIsApplicationTrustedToRunRegistryValueKind awaiter, ref object lockToken, ref DefaultInterpolatedStringHandler messageBuilder, CodeIDEPythonComponent component)
        {
            nextState = pyRuntimeInfo == null ? 536 : 546;
        }

        /// <summary>
        /// Loop test over names, with index as the cursor. For example, with three names, index
        /// values 0, 1 and 2 go to 186 and index 3 goes to 191. A null names list throws
        /// NullReferenceException here instead of choosing a state.
        /// </summary>
        private static List<CerHashtableSetError> getKeysOrderedInEachPartitionParseDefaultConfiguration(ref int nextState, ref int flowAction, ref int resumeState, Exception pendingException, ref List<CerHashtableSetError> results, ref string sourceText, ref string[] lines, ref object lockToken, ref string currentLine, ref Py.GILState gil, ref object scope, ref object locals, ref object globals, ref System.Collections.IEnumerator enumerator, ref object item, ref object value, ref string name, ref Dictionary<string, (string, string)> definitions, ref Regex pattern, ref System.Collections.IEnumerator definitionEnumerator, ref string key, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> outputDefinitions, ref bool isOutput, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int lineIndex, ref int lineCount, ref int startIndex, ref int endIndex, ref object annotation, ref string annotationText, ref string hint, ref bool isList, ref string access, ref string defaultValue, ref List<string> names, ref object nameItem, ref object typeItem, ref object accessItem, ref object hintItem, ref List<string> outputNames, ref object outputItem, ref object outputValue, ref System.Collections.IEnumerator outputEnumerator, ref object current, ref int index, ref string paramName, ref bool exists, ref string message, CodeIDEPythonComponent component)
        {
            nextState = index < names.Count ? 186 : 191;
            return default;
        }

        /// <summary>
        /// Reads the module the enumerator currently points at. This is valid only after MoveNext
        /// has returned true, as tested in BufferEnvironmentStringExpressionSet. The cast throws
        /// InvalidCastException if Current is not a ProcessModule.
        /// </summary>
        private static string ConvertElementsetDefaultRequestSet(ref int nextState, ref int flowAction, ref int resumeState, Exception pendingException, ref Process process, ref object lockToken, ref Regex pattern, ref System.Collections.IEnumerator moduleEnumerator, ref string fileName, ref string directory, ref string result, ref IDisposable disposable)
        {
            fileName = ((ProcessModule)moduleEnumerator.Current).FileName;
            // A module with a null or empty FileName is routed to 608, apart from modules that
            // have a usable path (606).
            nextState = string.IsNullOrEmpty(fileName) ? 608 : 606;
            return default;
        }

        /// <summary>
        /// Final step of its machine: passes out the accumulated success flag unchanged and signals
        /// completion with flowAction 0.
        /// </summary>
        private static bool getCertificateDefaultBinder(ref int nextState, ref int flowAction, ref int resumeState, Exception pendingException, ref List<string> paths, ref object lockToken, ref string path, ref bool success, ref Exception caught, string value, CodeIDEPythonComponent component)
        {
            bool result = success;
            flowAction = 0;
            return result;
        }

        /// <summary>
        /// Tests whether a GIL state object has been stored in the shared gil local. Non-null goes
        /// to 490 and null goes to 491, so the two branches can differ in whether there is a GIL
        /// state to dispose.
        /// </summary>
        private static bool RSAParametersMyPictures(ref int nextState, ref int flowAction, ref int resumeState, Exception pendingException, ref object lockToken, ref byte[] data, ref RemoveEmptyEntriesgetIsCompliant state, ref Version version, ref int attempt, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string code, ref PyObject result, ref Exception caught, CodeIDEPythonComponent component, GH_IReader reader)
        {
            nextState = gil != null ? 490 : 491;
            return default;
        }

        /// <summary>
        /// Advances pathEnumerator; true goes to 329, where pathEnumerator.Current is valid. False,
        /// meaning the sequence is exhausted, goes to 333.
        /// </summary>
        private static bool GetFileNamegetValidOn(ref int nextState, ref int flowAction, ref int resumeState, Exception pendingException, ref string moduleName, ref string path, ref HashSet<string> seen, ref Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object lockToken, ref System.Collections.IEnumerator keyEnumerator, ref object key, ref System.Collections.IEnumerator pathEnumerator, ref object pathItem, ref string entry, ref IDisposable disposable, ref int count, ref string text, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            nextState = pathEnumerator.MoveNext() ? 329 : 333;
            return default;
        }

        /// <summary>
        /// Restores a RemoveEmptyEntriesgetIsCompliant from UTF-8 JSON bytes using default
        /// serializer options (null options), under which property names match case-sensitively.
        /// </summary>
        private static bool SystemPageSizeObject(ref int nextState, ref int flowAction, ref int resumeState, Exception pendingException, ref object lockToken, ref byte[] data, ref RemoveEmptyEntriesgetIsCompliant state, ref Version version, ref int attempt, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string code, ref PyObject result, ref Exception caught, CodeIDEPythonComponent component, GH_IReader reader)
        {
            // The byte array binds to the ReadOnlySpan<byte> overload. Empty or malformed input
            // throws JsonException, while the literal JSON null yields null and takes the 476
            // branch below.
            state = JsonSerializer.Deserialize<RemoveEmptyEntriesgetIsCompliant>(data, (JsonSerializerOptions)null);
            nextState = state != null ? 475 : 476;
            return default;
        }

        /// <summary>
        /// Branches on whether a result was produced. hasResult true goes to 245 and false goes to
        /// 246; no other local is read.
        /// </summary>
        private static void SubOvfUnStrongNameSignatureSize(ref int nextState, ref int flowAction, ref int resumeState, Exception pendingException, ref object lockToken, ref List<CerHashtableSetError> inputs, ref List<CerHashtableSetError> outputs, ref object[] arguments, ref int inputIndex, ref int outputIndex, ref object inputValue, ref Type valueType, ref object getter, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo setMethod, ref object outputValue, ref Type outputType, ref object setter, ref MethodInfo setDataMethod, ref object[] setArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict pyLocals, ref int argumentIndex, ref bool hasResult, ref PyTuple resultTuple, ref PyObject returnValue, ref PyTuple returnTuple, ref int tupleIndex, ref int tupleCount, ref PyObject item, ref PythonException pythonException, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            nextState = hasResult ? 245 : 246;
        }

        /// <summary>
        /// MoveNext must return true (605) before Current may be read, as
        /// ConvertElementsetDefaultRequestSet does. A false result ends the module scan at 609.
        /// </summary>
        private static string BufferEnvironmentStringExpressionSet(ref int nextState, ref int flowAction, ref int resumeState, Exception pendingException, ref Process process, ref object lockToken, ref Regex pattern, ref System.Collections.IEnumerator moduleEnumerator, ref string fileName, ref string directory, ref string result, ref IDisposable disposable)
        {
            nextState = moduleEnumerator.MoveNext() ? 605 : 609;
            return default;
        }

        /// <summary>
        /// Sets no nextState. It hands control back with flowAction 5 and records 81 as the state
        /// to continue from.
        /// </summary>
        private static List<CerHashtableSetError> GenericAllChoice(ref int nextState, ref int flowAction, ref int resumeState, Exception pendingException, ref List<CerHashtableSetError> results, ref string sourceText, ref string[] lines, ref object lockToken, ref string currentLine, ref Py.GILState gil, ref object scope, ref object locals, ref object globals, ref System.Collections.IEnumerator enumerator, ref object item, ref object value, ref string name, ref Dictionary<string, (string, string)> definitions, ref Regex pattern, ref System.Collections.IEnumerator definitionEnumerator, ref string key, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> outputDefinitions, ref bool isOutput, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int lineIndex, ref int lineCount, ref int startIndex, ref int endIndex, ref object annotation, ref string annotationText, ref string hint, ref bool isList, ref string access, ref string defaultValue, ref List<string> names, ref object nameItem, ref object typeItem, ref object accessItem, ref object hintItem, ref List<string> outputNames, ref object outputItem, ref object outputValue, ref System.Collections.IEnumerator outputEnumerator, ref object current, ref int index, ref string paramName, ref bool exists, ref string message, CodeIDEPythonComponent component)
        {
            flowAction = 5;
            resumeState = 81;
            return default;
        }

        /// <summary>
        /// Py.GIL acquires the Python global interpreter lock. The returned state is kept in the
        /// shared gil ref so a later step can dispose it, which releases the lock.
        /// </summary>
        private static void SundaygetIsMethodDef(ref int nextState, ref int flowAction, ref int resumeState, Exception pendingException, ref string code, ref string moduleName, ref Py.GILState gil, ref object lockToken, ref object scope, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject result, ref Exception caught, CodeIDEPythonComponent component)
        {
            gil = Py.GIL();
            nextState = 463;
        }

        /// <summary>
        /// Ends a List&lt;string&gt; enumeration and signals flowAction 3. Because the enumerator
        /// is a struct passed by ref, Dispose acts on the shared instance, not on a copy.
        /// </summary>
        private static List<string> EncoderOemMinus(ref int nextState, ref int flowAction, ref int resumeState, Exception pendingException, ref object lockToken, ref string text, ref List<string> result, ref HashSet<string> seen, ref string[] lines, ref int lineIndex, ref string line, ref List<string>.Enumerator enumerator, ref string entry, CodeIDEPythonComponent component)
        {
            enumerator.Dispose();
            flowAction = 3;
            return default;
        }

        /// <summary>
        /// Chooses 33 when the file at configPath exists and 32 otherwise. A null or empty
        /// configPath counts as missing.
        /// </summary>
        private static void CLRSurrogateSectionEntryPointCommandLineParameters(ref int nextState, ref int flowAction, ref int resumeState, ref object lockToken, ref string appDataPath, ref string rootPath, ref string settingsDirectory, ref string settingsFile, ref string pythonHome, ref string pythonExecutable, ref string libraryPath, ref string sitePackages, ref string configPath, ref string scriptsPath, ref string userPath, ref string cachePath, ref string logPath, ref string tempPath, ref DefaultInterpolatedStringHandler messageBuilder, ref string versionText, ref string dllName, ref string result, string name, string version, CodeIDEPythonComponent component)
        {
            nextState = File.Exists(configPath) ? 33 : 32;
        }

        /// <summary>
        /// Ends this machine with flowAction 0 and nothing else; all ref locals are left as they
        /// are.
        /// </summary>
        private static void UCOMIRunningObjectTablesetCompoundAceType(ref int nextState, ref int flowAction, ref int resumeState, Exception pendingException, ref object lockToken, ref List<CerHashtableSetError> inputs, ref List<CerHashtableSetError> outputs, ref object[] arguments, ref int inputIndex, ref int outputIndex, ref object inputValue, ref Type valueType, ref object getter, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo setMethod, ref object outputValue, ref Type outputType, ref object setter, ref MethodInfo setDataMethod, ref object[] setArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict pyLocals, ref int argumentIndex, ref bool hasResult, ref PyTuple resultTuple, ref PyObject returnValue, ref PyTuple returnTuple, ref int tupleIndex, ref int tupleCount, ref PyObject item, ref PythonException pythonException, ref Exception caught, CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            flowAction = 0;
        }

        /// <summary>
        /// Leaves the module scan with flowAction 4 and 619 as the state to resume at.
        /// </summary>
        private static string elemdescFuncgetPublicOnly(ref int nextState, ref int flowAction, ref int resumeState, Exception pendingException, ref Process process, ref object lockToken, ref Regex pattern, ref System.Collections.IEnumerator moduleEnumerator, ref string fileName, ref string directory, ref string result, ref IDisposable disposable)
        {
            flowAction = 4;
            resumeState = 619;
            return default;
        }

        /// <summary>
        /// Returns true unconditionally with flowAction 0. None of required, actual or versionText
        /// is consulted here.
        /// </summary>
        private static bool EnterInTypeChainFlag(ref int nextState, ref int flowAction, ref int resumeState, ref object lockToken, ref Version required, ref Version actual, ref string versionText, PyRuntimeInfo info)
        {
            bool result = true;
            flowAction = 0;
            return result;
        }

        private static Task getIsNestedFamANDAssemConcurrentBagTryPeekSteals(ref int nextState, ref int flowAction, ref int resumeState, Exception pendingException, ref object lockToken, ref bool started, ref Task task, CodeIDEPythonComponent component)
        {
            // IsFaulted is true only for a task that ended with an unhandled exception. A task
            // that was canceled, completed normally or is still running goes to 530.
            nextState = setNamespaceRestrictedCodeSid.IsFaulted ? 529 : 530;
            return default;
        }

        private static string FreeBufferStillTooYoungGetLastWriteTime(ref int nextState, ref int flowAction, ref int resumeState, Exception pendingException, ref Process process, ref object lockToken, ref Regex pattern, ref System.Collections.IEnumerator moduleEnumerator, ref string fileName, ref string directory, ref string parent, ref string home, ref string candidate, ref string result, ref IDisposable disposable)
        {
            // Module loop test for the variant that also tracks parent, home and candidate. More
            // modules go to 664 and exhaustion goes to 672.
            nextState = moduleEnumerator.MoveNext() ? 664 : 672;
            return default;
        }

        /// <summary>
        /// Finishes with flowAction 0 and does no work.
        /// </summary>
        private static void CCSYSCALLLSAREFERENCEDDOMAINLIST(ref int nextState, ref int flowAction, ref int resumeState, ref getIsApplicationTrustedToRunRegistryValueKind awaiter, ref object lockToken, ref DefaultInterpolatedStringHandler messageBuilder, CodeIDEPythonComponent component)
        {
            flowAction = 0;
        }

        /// <summary>
        /// Calls ArrayListTimeZoneUtc with the current runtime info and whether the OS is Windows,
        /// then tests pyRuntimeInfo.
        /// </summary>
        private static void SimpleJulianCenturies(ref int nextState, ref int flowAction, ref int resumeState, ref getIsApplicationTrustedToRunRegistryValueKind awaiter, ref object lockToken, ref DefaultInterpolatedStringHandler messageBuilder, CodeIDEPythonComponent component)
        {
            ArrayListTimeZoneUtc(pyRuntimeInfo, RuntimeInformation.IsOSPlatform(OSPlatform.Windows));
            // The field is read again after the call, so a value assigned by ArrayListTimeZoneUtc
            // decides the branch: null goes to 541 and otherwise 542.
            nextState = pyRuntimeInfo == null ? 541 : 542;
        }

        /// <summary>
        /// Takes the current name from nameEnumerator, which must already have been advanced, and
        /// asks the installer about packageName paired with that name.
        /// </summary>
        private static bool cParamsMCMkeysFault(ref int nextState, ref int flowAction, ref int resumeState, Exception pendingException, ref string packageName, ref object lockToken, ref HashSet<string> installed, ref HebrewValueIClientFormatterSink installer, ref IEnumerator<string> nameEnumerator, ref string name, ref string version, ref bool result, CodeIDEPythonComponent component)
        {
            name = nameEnumerator.Current;
            // A true result from TopDirectoryOnlyPARSEDISPLAYNAME goes to 505; false goes to 503.
            nextState = installer.TopDirectoryOnlyPARSEDISPLAYNAME(packageName, name) ? 505 : 503;
            return default;
        }

        /// <summary>
        /// Yields flowAction 4 and stores 482 as the resume state; every other ref local is left
        /// untouched.
        /// </summary>
        private static bool TryTakeMinutes(ref int nextState, ref int flowAction, ref int resumeState, Exception pendingException, ref object lockToken, ref byte[] data, ref RemoveEmptyEntriesgetIsCompliant state, ref Version version, ref int attempt, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string code, ref PyObject result, ref Exception caught, CodeIDEPythonComponent component, GH_IReader reader)
        {
            flowAction = 4;
            resumeState = 482;
            return default;
        }

        /// <summary>
        /// Signals flowAction 5 with resume state 647 while searching candidate paths.
        /// </summary>
        private static string setPercentPositivePatternMakeArrayType(ref int nextState, ref int flowAction, ref int resumeState, Exception pendingException, ref List<string> candidates, ref string pathVariable, ref string candidate, ref object lockToken, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string fileName, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> directoryEnumerator, ref string entry, ref string result)
        {
            flowAction = 5;
            resumeState = 647;
            return default;
        }

        private static string EventMetadataPushref(ref int nextState, ref int flowAction, ref int resumeState, Exception pendingException, ref uint processId, ref uint size, ref nint handle, ref string buffer, ref string path, ref object lockToken, ref string result)
        {
            // handle is assigned whatever SimpleEventTypesgetContentType returns for size.
            handle = SimpleEventTypesgetContentType(size);
            // A zero handle branches to 596, away from the path that uses the handle (588).
            nextState = handle == IntPtr.Zero ? 596 : 588;
            return default;
        }

        /// <summary>
        /// First check of the runtime file pair: clears libPath, then tests whether dllPath exists.
        /// </summary>
        private static PyRuntimeInfo UTFByteArrayArgumentException(ref int nextState, ref int flowAction, ref int resumeState, Exception pendingException, ref object lockToken, ref Process process, ref string output, ref string error, ref DefaultInterpolatedStringHandler messageBuilder, ref PyRuntimeInfo result, ref string[] outputLines, ref PyRuntimeInfo info, ref string dllPath, ref string libPath, ref Exception caught, ref string candidate, string pythonPath, bool isWindows, bool allowFallback)
        {
            // libPath is reset so a value left from an earlier pass cannot decide the later
            // File.Exists(libPath) test. If it is not assigned again, that test receives null and
            // takes 756.
            libPath = null;
            nextState = File.Exists(dllPath) ? 752 : 753;
            return default;
        }

        /// <summary>
        /// Stores value in the component field
        /// MetadataSectionContentTypegetAppDomainInitializerArguments, then reports true with
        /// flowAction 0. Any null value is stored as is.
        /// </summary>
        private static bool CustomAttributeTypeMethodCacheFlags(ref int nextState, ref int flowAction, ref int resumeState, Exception pendingException, ref List<string> paths, ref object lockToken, ref string path, ref bool success, ref Exception caught, string value, CodeIDEPythonComponent component)
        {
            component.MetadataSectionContentTypegetAppDomainInitializerArguments = value;
            bool result = true;
            flowAction = 0;
            return result;
        }

        /// <summary>
        /// Returns found unchanged and ends with flowAction 0. result, count and text are not
        /// consulted.
        /// </summary>
        private static bool getBuildVersionApplicationTrustCollection(ref int nextState, ref int flowAction, ref int resumeState, Exception pendingException, ref string moduleName, ref string path, ref HashSet<string> seen, ref Py.GILState gil, ref object sys, ref object modules, ref object keys, ref object lockToken, ref System.Collections.IEnumerator keyEnumerator, ref object key, ref System.Collections.IEnumerator pathEnumerator, ref object pathItem, ref string entry, ref IDisposable disposable, ref int count, ref string text, ref bool found, ref string result, CodeIDEPythonComponent component)
        {
            bool value = found;
            flowAction = 0;
            return value;
        }

        /// <summary>
        /// Tests a static member on UnauthorizedAccessExceptiongetDeploymentFlags. Null goes to 70
        /// and a non-null value goes to 71.
        /// </summary>
        private static List<CerHashtableSetError> FreeBufferGetKeyAlgorithmParameters(ref int nextState, ref int flowAction, ref int resumeState, Exception pendingException, ref List<CerHashtableSetError> results, ref string sourceText, ref string[] lines, ref object lockToken, ref string currentLine, ref Py.GILState gil, ref object scope, ref object locals, ref object globals, ref System.Collections.IEnumerator enumerator, ref object item, ref object value, ref string name, ref Dictionary<string, (string, string)> definitions, ref Regex pattern, ref System.Collections.IEnumerator definitionEnumerator, ref string key, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> outputDefinitions, ref bool isOutput, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int lineIndex, ref int lineCount, ref int startIndex, ref int endIndex, ref object annotation, ref string annotationText, ref string hint, ref bool isList, ref string access, ref string defaultValue, ref List<string> names, ref object nameItem, ref object typeItem, ref object accessItem, ref object hintItem, ref List<string> outputNames, ref object outputItem, ref object outputValue, ref System.Collections.IEnumerator outputEnumerator, ref object current, ref int index, ref string paramName, ref bool exists, ref string message, CodeIDEPythonComponent component)
        {
            nextState = UnauthorizedAccessExceptiongetDeploymentFlags.SearchForTextOfTagGetIUnknownForObject == null ? 70 : 71;
            return default;
        }

        /// <summary>
        /// Records a found bounding box: result takes box and found becomes true before control
        /// leaves with flowAction 1 and resume state 415. Both refs are written first so the values
        /// are in place when execution resumes.
        /// </summary>
        private static bool TYPELIBATTRReflectionExtensions(ref int nextState, ref int flowAction, ref int resumeState, Exception pendingException, ref PyObject geometry, ref Py.GILState gil, ref PyObject item, ref object lockToken, ref BoundingBox box, ref object value, ref bool found, ref BoundingBox result, CodeIDEPythonComponent component)
        {
            result = box;
            found = true;
            flowAction = 1;
            resumeState = 415;
            return default;
        }

        /// <summary>
        /// Builds the DLL path from info and then branches on whether a separate library name is
        /// present.
        /// </summary>
        private static PyRuntimeInfo GetDirectoryNameCustomErrorsModes(ref int nextState, ref int flowAction, ref int resumeState, Exception pendingException, ref object lockToken, ref Process process, ref string output, ref string error, ref DefaultInterpolatedStringHandler messageBuilder, ref PyRuntimeInfo result, ref string[] outputLines, ref PyRuntimeInfo info, ref string dllPath, ref string libPath, ref Exception caught, ref string candidate, string pythonPath, bool isWindows, bool allowFallback)
        {
            // Path.Combine throws ArgumentNullException if PythonHome or VersionDll is null. If
            // VersionDll is rooted, the result is VersionDll alone. With PythonHome "C:\Py" and
            // VersionDll "py.dll" on Windows, dllPath becomes "C:\Py\py.dll".
            dllPath = Path.Combine(info.PythonHome, info.VersionDll);
            // A null or empty PythonLib goes to 750 and any other value goes to 751.
            nextState = string.IsNullOrEmpty(info.PythonLib) ? 750 : 751;
            return default;
        }

        /// <summary>
        /// Same kind of null test on another static member of
        /// UnauthorizedAccessExceptiongetDeploymentFlags, choosing 67 for null and 68 otherwise.
        /// </summary>
        private static List<CerHashtableSetError> UCOMIPersistFileGenericComparer(ref int nextState, ref int flowAction, ref int resumeState, Exception pendingException, ref List<CerHashtableSetError> results, ref string sourceText, ref string[] lines, ref object lockToken, ref string currentLine, ref Py.GILState gil, ref object scope, ref object locals, ref object globals, ref System.Collections.IEnumerator enumerator, ref object item, ref object value, ref string name, ref Dictionary<string, (string, string)> definitions, ref Regex pattern, ref System.Collections.IEnumerator definitionEnumerator, ref string key, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> outputDefinitions, ref bool isOutput, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int lineIndex, ref int lineCount, ref int startIndex, ref int endIndex, ref object annotation, ref string annotationText, ref string hint, ref bool isList, ref string access, ref string defaultValue, ref List<string> names, ref object nameItem, ref object typeItem, ref object accessItem, ref object hintItem, ref List<string> outputNames, ref object outputItem, ref object outputValue, ref System.Collections.IEnumerator outputEnumerator, ref object current, ref int index, ref string paramName, ref bool exists, ref string message, CodeIDEPythonComponent component)
        {
            nextState = UnauthorizedAccessExceptiongetDeploymentFlags.ErrorCallbackSerializedStreamHeaderEnd == null ? 67 : 68;
            return default;
        }

        /// <summary>
        /// Copies a Python sequence into a List&lt;PyObject&gt; for per-item processing toward
        /// output outputIndex.
        /// </summary>
        private static void getIsClassgetCOMRedirectionSection(ref int nextState, ref int flowAction, ref int resumeState, Exception pendingException, ref List<PyObject> items, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator itemEnumerator, ref object item, ref object value, PyObject pyValue, IGH_DataAccess dataAccess, int outputIndex)
        {
            // ToList enumerates the whole PyList at once. Each later step then works on .NET
            // items, and the count check below needs no further Python calls.
            items = new PyList(pyValue).ToList();
            // An empty list branches to 289 and a list with any items branches to 290.
            nextState = items.Count == 0 ? 289 : 290;
        }

        /// <summary>
        /// Returns control with flowAction 4 and resume state 494.
        /// </summary>
        private static bool OrdergetNextActivator(ref int nextState, ref int flowAction, ref int resumeState, Exception pendingException, ref object lockToken, ref byte[] data, ref RemoveEmptyEntriesgetIsCompliant state, ref Version version, ref int attempt, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string code, ref PyObject result, ref Exception caught, CodeIDEPythonComponent component, GH_IReader reader)
        {
            flowAction = 4;
            resumeState = 494;
            return default;
        }

        /// <summary>
        /// Marks drawn as true before handing off with flowAction 4 and resume state 435, so the
        /// flag is already set when execution resumes.
        /// </summary>
        private static bool getUniqueKeyContainerNameTextToDefinition(ref int nextState, ref int flowAction, ref int resumeState, Exception pendingException, ref Py.GILState gil, ref PyObject item, ref PyObject geometry, ref bool drawn, CodeIDEPythonComponent component, PyObject value, IGH_PreviewArgs args)
        {
            drawn = true;
            flowAction = 4;
            resumeState = 435;
            return default;
        }

        /// <summary>
        /// Disposes the directory enumerator, an IEnumerator&lt;string&gt; held in a ref, and
        /// leaves with flowAction 1.
        /// </summary>
        private static string ReturnValueVoidSorterGenericArray(ref int nextState, ref int flowAction, ref int resumeState, Exception pendingException, ref List<string> candidates, ref string pathVariable, ref string candidate, ref object lockToken, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string fileName, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> directoryEnumerator, ref string entry, ref string result)
        {
            directoryEnumerator.Dispose();
            flowAction = 1;
            return default;
        }

        /// <summary>
        /// An empty or null candidate goes to 629; a non-empty one goes to 627.
        /// </summary>
        private static string SeparatorTokenMaskLoadFrom(ref int nextState, ref int flowAction, ref int resumeState, Exception pendingException, ref List<string> candidates, ref string pathVariable, ref string candidate, ref object lockToken, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string fileName, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> directoryEnumerator, ref string entry, ref string result)
        {
            nextState = string.IsNullOrEmpty(candidate) ? 629 : 627;
            return default;
        }

        /// <summary>
        /// Leaves the package check with flowAction 3 and sets no result; installed, name and
        /// version stay as they are.
        /// </summary>
        private static bool CategoryMembershipDataDescriptionHebrewCalendar(ref int nextState, ref int flowAction, ref int resumeState, Exception pendingException, ref string packageName, ref object lockToken, ref HashSet<string> installed, ref HebrewValueIClientFormatterSink installer, ref IEnumerator<string> nameEnumerator, ref string name, ref string version, ref bool result, CodeIDEPythonComponent component)
        {
            flowAction = 3;
            return default;
        }

        /// <summary>
        /// Returns whatever result holds, which may be null, and signals completion with flowAction
        /// 0. module and name are not used in this step.
        /// </summary>
        private static PyObject EagerlyGenerateRandomAsymmKeysISection(ref int nextState, ref int flowAction, ref int resumeState, ref PyObject result, PyModule module, string name)
        {
            PyObject value = result;
            flowAction = 0;
            return value;
        }
    }
}
