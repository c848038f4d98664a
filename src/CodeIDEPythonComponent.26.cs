/*
 * Holds single steps of routines that run Python code inside Grasshopper through Python.Runtime.
 * The steps pick a Python runtime, split and de-duplicate path lists, walk enumerators, build call
 * arguments and read values back from a PyModule scope. Every step is static and receives the
 * routine's locals by ref, so anything it writes stays visible to the step the caller runs next.
 * Each step either stores the next state number in state and returns a default value, or sets
 * exitCode, sometimes together with resumeState, to leave the routine. Branches are computed, not
 * jumped: a test becomes 0 or 1, which is scaled and offset into the next state number.
 */
using Grasshopper;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Python.Runtime;

using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;

using System;
using System.Collections.Generic;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;



namespace GhostWriter{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent {

        /// <summary>
        /// Points Python.Runtime at the DLL of the chosen runtime and records its interpreter path
        /// in the static pyExePath. Python.NET reads Runtime.PythonDLL when the engine initializes,
        /// so the value must be set before that point to take effect. Both values come from the
        /// static pyRuntimeInfo, so a null pyRuntimeInfo throws NullReferenceException here before
        /// state is changed.
        /// </summary>
        private static void ResolveSignaturedwReserved(ref int state, ref int exitCode, ref int resumeState, ref CodeIDEPythonComponent.DefineByValArrayIsTerminating frame, ref object boxed, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, CodeIDEPythonComponent component) {
            Runtime.PythonDLL = pyRuntimeInfo.PythonDllPath;
            pyExePath = pyRuntimeInfo.PythonExe;
            // Embedded runtimes map to 1 * 4 + 548 = 552, and all other runtimes map to 0 * 4 +
            // 548 = 548.
            int next = (pyRuntimeInfo.IsEmbedded ? 1 : 0) * 4 + 548;
            state = next;
        }

        /// <summary>
        /// Leaves the routine with exit code 5 and records 721 in resumeState as the state to
        /// continue from. The null list it returns carries no result, and state is left untouched.
        /// </summary>
        private static List<string> getAuthenticationTypeParamDef(ref int state, ref int exitCode, ref int resumeState, Exception pendingError, ref List<string> paths, ref bool found, ref string current, ref object boxed, ref IEnumerator<string> enumerator, ref string candidate, ref string path, ref string resolved) {
            exitCode = 5;
            resumeState = 721;

            return default(List<string>);
        }

        /// <summary>
        /// Chooses the next state from the access mode of the parameter at the current index in
        /// component.NodeKeyValueEnumeratorConstructorCallMessage. index must be a valid position
        /// in that collection, or the indexer throws.
        /// </summary>
        private static void GetYeargetTitle(ref int state, ref int exitCode, ref int resumeState, Exception pendingError, ref object boxed, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> inputParams, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> outputParams, ref object[] arguments, ref int index, ref int count, ref object target, ref Type targetType, ref object instance, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo getter, ref object value, ref Type valueType, ref object result, ref MethodInfo converter, ref object[] converterArgs, ref Py.GILState gil, ref List<PyObject> positional, ref PyDict keywords, ref int position, ref bool hasResult, ref PyTuple argsTuple, ref PyObject callable, ref PyTuple resultTuple, ref int outIndex, ref int outCount, ref PyObject output, ref PythonException pythonError, ref Exception caughtError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess) {
            int branch;
            // GH_ParamAccess.item gives branch 0, so the state is 228. Both list and tree access
            // give branch 1, so the state is 231.
            if (component.NodeKeyValueEnumeratorConstructorCallMessage[index].Access == GH_ParamAccess.item) branch = 0; else {
                branch = 1;
            }
            int next = branch * 3 + 228;
            state = next;
        }

        /// <summary>
        /// Records the folder that contains filePath in directory, then moves to state 624.
        /// Path.GetDirectoryName returns null for a null path or a root such as C:\, and it returns
        /// an empty string for a bare file name such as python.exe, so later steps may see either
        /// value in directory.
        /// </summary>
        private static string getAllInternalsVisibleVararg(ref int state, ref int exitCode, ref int resumeState, Exception pendingError, ref List<string> candidates, ref string filePath, ref string directory, ref object boxed, ref string name, ref List<string>.Enumerator listEnumerator, ref string entry, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> firstEnumerator, ref string first, ref IEnumerator<string> secondEnumerator, ref string second, ref string found) {
            string folder = System.IO.Path.GetDirectoryName(filePath);
            directory = folder;
            state = 624;

            return default(string);
        }

        /// <summary>
        /// Prepares a case-sensitive pass over a path list: an empty result list, a HashSet with
        /// ordinal comparison for spotting repeats, the split parts, and a cursor starting at 0. It
        /// then goes to state 737, the same state that MRMWrapperDictionaryApplication uses, so the
        /// two differ only in the comparer they install.
        /// </summary>
        private static List<string> InsertMatchNumberDelegate(ref int state, ref int exitCode, ref int resumeState, Exception pendingError, ref object boxed, ref string pathList, ref List<string> entries, ref System.Collections.Generic.HashSet<string> seen, ref string[] parts, ref int partIndex, ref string part, ref List<string>.Enumerator enumerator, ref string current, CodeIDEPythonComponent component) {
            System.StringComparer comparer = StringComparer.Ordinal;
            List<string> list = new List<string>();
            entries = list;
            System.Collections.Generic.HashSet<string> set = new System.Collections.Generic.HashSet<string>(comparer);
            seen = set;
            // The separator is Path.PathSeparator, which is ';' on Windows and ':' elsewhere. For
            // example, "a;b;;a" on Windows yields four parts, "a", "b", "" and "a", so empty and
            // repeated entries survive the split and are dealt with later. A null pathList throws
            // here.
            string[] split = pathList.Split(System.IO.Path.PathSeparator);
            parts = split;
            int start = 0;
            partIndex = start;
            state = 737;

            return default(List<string>);
        }

        /// <summary>
        /// Ends its routine with exit code 0 and a result of false, without reading any of its ref
        /// locals.
        /// </summary>
        private static bool GetActivationFactorySHAManaged(ref int state, ref int exitCode, ref int resumeState, Exception pendingError, ref string path, ref string normalized, ref System.Collections.Generic.HashSet<string> known, ref Py.GILState gil, ref object sys, ref object sysPath, ref object entry, ref object item, ref IEnumerator pathEnumerator, ref object current, ref IEnumerator itemEnumerator, ref object element, ref string text, ref IDisposable disposable, ref int position, ref string candidate, ref bool added, ref string result, CodeIDEPythonComponent component) {
            bool outcome = false;
            exitCode = 0;
            return outcome;
        }

        /// <summary>
        /// Ends with exit code 0 and returns whatever result currently holds. That is null if no
        /// earlier step assigned it.
        /// </summary>
        private static string ISponsorgetControlFlags(ref int state, ref int exitCode, ref int resumeState, Exception pendingError, ref uint size, ref uint length, ref nint handle, ref string buffer, ref string path, ref object boxed, ref string result) {
            string value = result;
            exitCode = 0;
            return value;
        }

        /// <summary>
        /// Ends with exit code 1 and a null string. candidates, directory and the enumerators are
        /// left as they are.
        /// </summary>
        private static string SystemAclDefaultedInternalST(ref int state, ref int exitCode, ref int resumeState, Exception pendingError, ref List<string> candidates, ref string filePath, ref string directory, ref object boxed, ref string name, ref List<string>.Enumerator listEnumerator, ref string entry, ref string[] parts, ref int partIndex, ref string part, ref IEnumerator<string> firstEnumerator, ref string first, ref IEnumerator<string> secondEnumerator, ref string second, ref string found) {
            exitCode = 1;

            return default(string);
        }

        /// <summary>
        /// Releases the Python GIL by disposing gil, then ends with exit code 1 and false. gil must
        /// be non-null, or the Dispose call throws NullReferenceException. After the release, no
        /// later code in the routine may touch Python objects without taking the lock again.
        /// </summary>
        private static bool MemberInfoDecrypt(ref int state, ref int exitCode, ref int resumeState, Exception pendingError, ref object boxed, ref byte[] data, ref CodeIDEPythonComponent.getCreateICustomAttributeProvider frame, ref Version version, ref int count, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string code, ref PyObject value, ref Exception caughtError, CodeIDEPythonComponent component, GH_IReader reader) {
            gil.Dispose();

            exitCode = 1;
            return default(bool);
        }

        /// <summary>
        /// Branches on whether a GIL state object is held. A non-null gil moves to state 213, and a
        /// null gil moves to state 214.
        /// </summary>
        private static void getFormatDomainIdentity(ref int state, ref int exitCode, ref int resumeState, Exception pendingError, ref Task task, ref object boxed, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception firstError, ref Exception secondError, ref string message, CodeIDEPythonComponent component) {
            int branch;
            if (gil != null) branch = 0; else {
                branch = 1;
            }
            int next = branch * 1 + 213;
            state = next;
        }

        /// <summary>
        /// Disposes the PyObject in result, which drops its reference to the Python object. It then
        /// ends with exit code 2 and false. A null result throws here. Once disposed, result must
        /// not be used again by any step.
        /// </summary>
        private static bool OptionalCalendarsPoprefpopipopr(ref int state, ref int exitCode, ref int resumeState, Exception pendingError, ref PyObject function, ref Py.GILState gil, ref PyObject result, ref object boxed, ref BoundingBox box, ref object converted, ref bool found, ref BoundingBox clippingBox, CodeIDEPythonComponent component) {
            result.Dispose();

            exitCode = 2;
            return default(bool);
        }

        /// <summary>
        /// Starts the runtime search by noting whether the process runs on Windows, creating an
        /// empty list for the runtimes found, and taking an enumerator over the list that
        /// component.GetImplTypeCustDataTypeNameKind() returns. It then goes to state 560.
        /// </summary>
        private static List<CodeIDEPythonComponent.PyRuntimeInfo> EnvironmentStringExpressionSetBarrierPhaseFinished(ref int state, ref int exitCode, ref int resumeState, Exception pendingError, ref bool isWindows, ref List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref List<string>.Enumerator enumerator, ref string root, ref string dllPath, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref string exePath, CodeIDEPythonComponent component) {
            bool windows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            isWindows = windows;
            List<CodeIDEPythonComponent.PyRuntimeInfo> list = new List<CodeIDEPythonComponent.PyRuntimeInfo>();
            runtimes = list;
            // List<string>.Enumerator is a struct, so it is stored in the ref slot, not copied.
            // That way later steps that call MoveNext advance the caller's enumerator. Changing
            // the underlying list before the walk ends makes the next MoveNext throw
            // InvalidOperationException.
            List<string>.Enumerator roots = component.GetImplTypeCustDataTypeNameKind().GetEnumerator();
            enumerator = roots;
            state = 560;

            return default(List<CodeIDEPythonComponent.PyRuntimeInfo>);
        }

        /// <summary>
        /// Tests the static field lptcompgetCanRead.IDefinitionAppIdUserDirectories for null. A
        /// null field goes to state 125, and any other value goes to state 126.
        /// </summary>
        private static List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> getPrivateBinPathProbeITransportHeaders(ref int state, ref int exitCode, ref int resumeState, Exception pendingError, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> signatures, ref string source, ref string[] lines, ref object boxed, ref string moduleName, ref Py.GILState gil, ref object inspect, ref object module, ref object members, ref IEnumerator memberEnumerator, ref object member, ref object memberValue, ref string memberName, ref System.Collections.Generic.Dictionary<string, (string Kind, string DataType)> parameterKinds, ref Regex pattern, ref IEnumerator itemEnumerator, ref string docText, ref string signatureText, ref string returnType, ref IDisposable disposable, ref System.Collections.Generic.Dictionary<string, (string Kind, string DataType)> annotations, ref bool hasAnnotations, ref string[] docLines, ref int lineIndex, ref string line, ref Match match, ref int lineCount, ref int start, ref int end, ref int position, ref object parameter, ref string parameterName, ref string parameterKind, ref bool isOptional, ref string dataType, ref string description, ref List<string> inputNames, ref object signature, ref object parameters, ref object parameterValues, ref object annotation, ref List<string> outputNames, ref object returnAnnotation, ref object outputs, ref IEnumerator outputEnumerator, ref object output, ref int outputIndex, ref string outputName, ref bool isTuple, ref string outputType, CodeIDEPythonComponent component) {
            int branch;
            if (CodeIDEPythonComponent.lptcompgetCanRead.IDefinitionAppIdUserDirectories == null) branch = 0; else {
                branch = 1;
            }
            int next = branch * 1 + 125;
            state = next;

            return default(List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>);
        }

        /// <summary>
        /// Acts as the loop test for walking lines. While position is less than lineCount, the next
        /// state is 1 * -10 + 104 = 94. Otherwise it is 104. For example, position 3 with lineCount
        /// 5 gives 94, and position 5 gives 104, which ends the walk.
        /// </summary>
        private static List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> getWindowLeftFormKDDisallowUnassigned(ref int state, ref int exitCode, ref int resumeState, Exception pendingError, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> signatures, ref string source, ref string[] lines, ref object boxed, ref string moduleName, ref Py.GILState gil, ref object inspect, ref object module, ref object members, ref IEnumerator memberEnumerator, ref object member, ref object memberValue, ref string memberName, ref System.Collections.Generic.Dictionary<string, (string Kind, string DataType)> parameterKinds, ref Regex pattern, ref IEnumerator itemEnumerator, ref string docText, ref string signatureText, ref string returnType, ref IDisposable disposable, ref System.Collections.Generic.Dictionary<string, (string Kind, string DataType)> annotations, ref bool hasAnnotations, ref string[] docLines, ref int lineIndex, ref string line, ref Match match, ref int lineCount, ref int start, ref int end, ref int position, ref object parameter, ref string parameterName, ref string parameterKind, ref bool isOptional, ref string dataType, ref string description, ref List<string> inputNames, ref object signature, ref object parameters, ref object parameterValues, ref object annotation, ref List<string> outputNames, ref object returnAnnotation, ref object outputs, ref IEnumerator outputEnumerator, ref object output, ref int outputIndex, ref string outputName, ref bool isTuple, ref string outputType, CodeIDEPythonComponent component) {
            int next = (position < lineCount ? 1 : 0) * -10 + 104;
            state = next;

            return default(List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>);
        }

        /// <summary>
        /// Appends path to paths and ends with exit code 0, returning that same list instance.
        /// Nothing checks for duplicates or null here, so a repeated or null path is added as it
        /// is.
        /// </summary>
        private static List<string> PercentNegativePatternDiv(ref int state, ref int exitCode, ref int resumeState, Exception pendingError, ref List<string> paths, ref bool found, ref string current, ref object boxed, ref IEnumerator<string> enumerator, ref string candidate, ref string path, ref string resolved) {
            paths.Add(path);

            exitCode = 0;
            return paths;
        }

        /// <summary>
        /// Branches only on isEmbedded. An embedded runtime goes to state 583, and any other
        /// runtime goes to state 582. message and runtime are passed in but not read.
        /// </summary>
        private static void SoapFaultStoreTransactionOperationType(ref int state, ref int exitCode, ref int resumeState, ref string message, bool isEmbedded, CodeIDEPythonComponent.PyRuntimeInfo runtime) {
            int next = (isEmbedded? 1 : 0) * 1 + 582;
            state = next;
        }

        /// <summary>
        /// Creates empty holders for a Python call: a List&lt;PyObject&gt; for positional arguments
        /// and a PyDict for keyword arguments. It then goes to state 241. Creating a PyDict calls
        /// the Python C API, so the GIL must be held when this step runs.
        /// </summary>
        private static void HebrewCalendarTypeAccessException(ref int state, ref int exitCode, ref int resumeState, Exception pendingError, ref object boxed, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> inputParams, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> outputParams, ref object[] arguments, ref int index, ref int count, ref object target, ref Type targetType, ref object instance, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo getter, ref object value, ref Type valueType, ref object result, ref MethodInfo converter, ref object[] converterArgs, ref Py.GILState gil, ref List<PyObject> positional, ref PyDict keywords, ref int position, ref bool hasResult, ref PyTuple argsTuple, ref PyObject callable, ref PyTuple resultTuple, ref int outIndex, ref int outCount, ref PyObject output, ref PythonException pythonError, ref Exception caughtError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess) {
            List<PyObject> list = new List<PyObject>();
            positional = list;
            PyDict dict = new PyDict();
            keywords = dict;
            state = 241;
        }

        private static List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> CreateIdentityPermissionMapNameToOID(ref int state, ref int exitCode, ref int resumeState, Exception pendingError, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> signatures, ref string source, ref string[] lines, ref object boxed, ref string moduleName, ref Py.GILState gil, ref object inspect, ref object module, ref object members, ref IEnumerator memberEnumerator, ref object member, ref object memberValue, ref string memberName, ref System.Collections.Generic.Dictionary<string, (string Kind, string DataType)> parameterKinds, ref Regex pattern, ref IEnumerator itemEnumerator, ref string docText, ref string signatureText, ref string returnType, ref IDisposable disposable, ref System.Collections.Generic.Dictionary<string, (string Kind, string DataType)> annotations, ref bool hasAnnotations, ref string[] docLines, ref int lineIndex, ref string line, ref Match match, ref int lineCount, ref int start, ref int end, ref int position, ref object parameter, ref string parameterName, ref string parameterKind, ref bool isOptional, ref string dataType, ref string description, ref List<string> inputNames, ref object signature, ref object parameters, ref object parameterValues, ref object annotation, ref List<string> outputNames, ref object returnAnnotation, ref object outputs, ref IEnumerator outputEnumerator, ref object output, ref int outputIndex, ref string outputName, ref bool isTuple, ref string outputType, CodeIDEPythonComponent component) {
            // Advances itemEnumerator and branches on the result. If another item exists, the
            // state is 1 * -27 + 181 = 154. Once the items are used up, the state is 181. Because
            // the enumerator is shared by ref, each visit to this step consumes one item.
            int next = (itemEnumerator.MoveNext() ? 1 : 0) * -27 + 181;
            state = next;

            return default(List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>);
        }

        /// <summary>
        /// Moves on to state 239 without a condition and without touching any other local.
        /// </summary>
        private static void WellKnownObjectModeRevertAssert(ref int state, ref int exitCode, ref int resumeState, Exception pendingError, ref object boxed, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> inputParams, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> outputParams, ref object[] arguments, ref int index, ref int count, ref object target, ref Type targetType, ref object instance, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo getter, ref object value, ref Type valueType, ref object result, ref MethodInfo converter, ref object[] converterArgs, ref Py.GILState gil, ref List<PyObject> positional, ref PyDict keywords, ref int position, ref bool hasResult, ref PyTuple argsTuple, ref PyObject callable, ref PyTuple resultTuple, ref int outIndex, ref int outCount, ref PyObject output, ref PythonException pythonError, ref Exception caughtError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess) {
            state = 239;
        }

        /// <summary>
        /// Releases the GIL held in gil and ends with exit code 1. gil must be non-null, because
        /// Dispose is called on it directly.
        /// </summary>
        private static void HexadecimalRequestedExecutionLevel(ref int state, ref int exitCode, ref int resumeState, Exception pendingError, ref string code, ref string path, ref Py.GILState gil, ref object boxed, ref object result, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject value, ref Exception caughtError, CodeIDEPythonComponent component) {
            gil.Dispose();

            exitCode = 1;
        }

        /// <summary>
        /// Checks whether a Python runtime has been chosen yet. A null pyRuntimeInfo leads to state
        /// 381, and a chosen runtime leads to state 382. packageName and the other locals are not
        /// used in this step.
        /// </summary>
        private static bool CheckNameRefanyval(ref int state, ref int exitCode, ref int resumeState, Exception pendingError, ref List<string> paths, ref object boxed, ref string message, ref bool succeeded, ref Exception caughtError, string packageName, CodeIDEPythonComponent component) {
            int branch;
            if (pyRuntimeInfo == null) branch = 0; else {
                branch = 1;
            }
            int next = branch * 1 + 381;
            state = next;
            return default(bool);
        }

        /// <summary>
        /// A non-generic IEnumerator may or may not also implement IDisposable, so the step tests
        /// for it with as. The result is saved in disposable so a later step can dispose it. A
        /// disposable enumerator leads to state 335, and any other enumerator leads to state 336.
        /// </summary>
        private static bool getEscapedCodeBaseStar(ref int state, ref int exitCode, ref int resumeState, Exception pendingError, ref string path, ref string normalized, ref System.Collections.Generic.HashSet<string> known, ref Py.GILState gil, ref object sys, ref object sysPath, ref object entry, ref object item, ref IEnumerator pathEnumerator, ref object current, ref IEnumerator itemEnumerator, ref object element, ref string text, ref IDisposable disposable, ref int position, ref string candidate, ref bool added, ref string result, CodeIDEPythonComponent component) {
            IDisposable asDisposable = (itemEnumerator as IDisposable);
            disposable = asDisposable;
            int branch;
            if (disposable != null) branch = 0; else {
                branch = 1;
            }
            int next = branch * 1 + 335;
            state = next;

            return default(bool);
        }

        /// <summary>
        /// Does the same setup as InsertMatchNumberDelegate, but uses an OrdinalIgnoreCase
        /// comparer. As a result, "C:\Python" and "c:\python" count as one entry in seen. It then
        /// goes to state 737.
        /// </summary>
        private static List<string> MRMWrapperDictionaryApplication(ref int state, ref int exitCode, ref int resumeState, Exception pendingError, ref object boxed, ref string pathList, ref List<string> entries, ref HashSet<string> seen, ref string[] parts, ref int partIndex, ref string part, ref List<string>.Enumerator enumerator, ref string current, CodeIDEPythonComponent component) {
            StringComparer comparer = StringComparer.OrdinalIgnoreCase;
            List<string> list = new List<string>();
            entries = list;
            HashSet<string> set = new HashSet<string>(comparer);
            seen = set;
            string[] split = pathList.Split(System.IO.Path.PathSeparator);
            parts = split;
            int start = 0;
            partIndex = start;
            state = 737;

            return default(List<string>);
        }

        /// <summary>
        /// Passes the component field EnvoyTerminatorSinkSetShadowCopyPath as an out argument to
        /// setAsErrorMachine, so that call overwrites the field. It then sets the
        /// AssemblyReferenceSectionIMPLTYPEFLAGS flag on the component and ends with exit code 0.
        /// The caption, detail and report strings are not read here.
        /// </summary>
        private static void BinarySearchSystemAuditCallbackObject(ref int state, ref int exitCode, ref int resumeState, ref object boxed, ref string title, ref string version, ref string platform, ref string executable, ref string library, ref string home, ref string sitePackages, ref string userPath, ref string prefix, ref string architecture, ref string implementation, ref string details, ref string summary, ref string report, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref string line, ref string message, ref string fullText, string caption, string detail, CodeIDEPythonComponent component) {
            component.setAsErrorMachine(out component.EnvoyTerminatorSinkSetShadowCopyPath);
            component.AssemblyReferenceSectionIMPLTYPEFLAGS = true;
            exitCode = 0;
        }

        /// <summary>
        /// Ends its routine at once with exit code 0, leaving state and resumeState unchanged.
        /// </summary>
        private static void VTLPSTRgetNextChannelSink(ref int state, ref int exitCode, ref int resumeState) {
            exitCode = 0;
        }

        /// <summary>
        /// Leaves with exit code 3 and records 494 in resumeState. No data is read from reader in
        /// this step, and gil is not released.
        /// </summary>
        private static bool NetworkServiceSidsetKeySpec(ref int state, ref int exitCode, ref int resumeState, Exception pendingError, ref object boxed, ref byte[] data, ref CodeIDEPythonComponent.getCreateICustomAttributeProvider frame, ref Version version, ref int count, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string code, ref PyObject value, ref Exception caughtError, CodeIDEPythonComponent component, GH_IReader reader) {
            exitCode = 3;
            resumeState = 494;
            return default(bool);
        }

        /// <summary>
        /// Records the bounding box just obtained as the clipping box. BoundingBox is a struct, so
        /// clippingBox holds its own copy, and later changes to box do not affect it. It then sets
        /// found to true and leaves with exit code 5, with 415 in resumeState.
        /// </summary>
        private static bool LeftAltPressedCI(ref int state, ref int exitCode, ref int resumeState, Exception pendingError, ref PyObject function, ref Py.GILState gil, ref PyObject result, ref object boxed, ref BoundingBox box, ref object converted, ref bool found, ref BoundingBox clippingBox, CodeIDEPythonComponent component) {
            clippingBox = box;
            bool isSet = true;
            found = isSet;

            exitCode = 5;
            resumeState = 415;
            return default(bool);
        }

        /// <summary>
        /// Looks name up in the PyModule scope. TryGet writes its result straight into the caller's
        /// value slot. A name that is present goes to state 438, and a missing name goes to state
        /// 439, where value holds whatever TryGet left in it. The PyObject returned by this method
        /// is always null, so callers read value instead.
        /// </summary>
        private static PyObject WriteToUnderlyingStreamAsyncdOnlyGACDomainNeutral(ref int state, ref int exitCode, ref int resumeState, ref PyObject value, PyModule scope, string name) {
            int branch;
            if (scope.TryGet(name, out value)) branch = 0; else {
                branch = 1;
            }
            int next = branch * 1 + 438;
            state = next;

            return default(PyObject);
        }

        private static List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> NamespaceNameCOMServerFlags(ref int state, ref int exitCode, ref int resumeState, Exception pendingError, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> signatures, ref string source, ref string[] lines, ref object boxed, ref string moduleName, ref Py.GILState gil, ref object inspect, ref object module, ref object members, ref IEnumerator memberEnumerator, ref object member, ref object memberValue, ref string memberName, ref System.Collections.Generic.Dictionary<string, (string Kind, string DataType)> parameterKinds, ref Regex pattern, ref IEnumerator itemEnumerator, ref string docText, ref string signatureText, ref string returnType, ref IDisposable disposable, ref System.Collections.Generic.Dictionary<string, (string Kind, string DataType)> annotations, ref bool hasAnnotations, ref string[] docLines, ref int lineIndex, ref string line, ref Match match, ref int lineCount, ref int start, ref int end, ref int position, ref object parameter, ref string parameterName, ref string parameterKind, ref bool isOptional, ref string dataType, ref string description, ref List<string> inputNames, ref object signature, ref object parameters, ref object parameterValues, ref object annotation, ref List<string> outputNames, ref object returnAnnotation, ref object outputs, ref IEnumerator outputEnumerator, ref object output, ref int outputIndex, ref string outputName, ref bool isTuple, ref string outputType, CodeIDEPythonComponent component) {
            int branch;
            // Tests the static field lptcompgetCanRead.FirstFullWeekCancellationTokenSource for
            // null. A null field leads to state 113, and any other value leads to state 114.
            if (CodeIDEPythonComponent.lptcompgetCanRead.FirstFullWeekCancellationTokenSource == null) branch = 0; else {
                branch = 1;
            }
            int next = branch * 1 + 113;
            state = next;

            return default(List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>);
        }

        /// <summary>
        /// Takes a Process object for the running process and keeps it in process, so later steps
        /// can inspect it. It then moves to state 662. Process implements IDisposable, so the
        /// object stored here stays open until some step disposes it.
        /// </summary>
        private static string OnlyOnCanceledInAttribute(ref int state, ref int exitCode, ref int resumeState, Exception pendingError, ref Process process, ref object boxed, ref Regex pattern, ref IEnumerator matchEnumerator, ref string commandLine, ref string modulePath, ref string fileName, ref string directory, ref string version, ref string result, ref IDisposable disposable) {
            Process current = Process.GetCurrentProcess();
            process = current;

            state = 662;
            return default(string);
        }

        /// <summary>
        /// Leaves with exit code 3 and records 150 in resumeState. No signature data is changed
        /// here.
        /// </summary>
        private static List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> UnsafeToStringEventId(ref int state, ref int exitCode, ref int resumeState, Exception pendingError, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> signatures, ref string source, ref string[] lines, ref object boxed, ref string moduleName, ref Py.GILState gil, ref object inspect, ref object module, ref object members, ref IEnumerator memberEnumerator, ref object member, ref object memberValue, ref string memberName, ref System.Collections.Generic.Dictionary<string, (string Kind, string DataType)> parameterKinds, ref Regex pattern, ref IEnumerator itemEnumerator, ref string docText, ref string signatureText, ref string returnType, ref IDisposable disposable, ref System.Collections.Generic.Dictionary<string, (string Kind, string DataType)> annotations, ref bool hasAnnotations, ref string[] docLines, ref int lineIndex, ref string line, ref Match match, ref int lineCount, ref int start, ref int end, ref int position, ref object parameter, ref string parameterName, ref string parameterKind, ref bool isOptional, ref string dataType, ref string description, ref List<string> inputNames, ref object signature, ref object parameters, ref object parameterValues, ref object annotation, ref List<string> outputNames, ref object returnAnnotation, ref object outputs, ref IEnumerator outputEnumerator, ref object output, ref int outputIndex, ref string outputName, ref bool isTuple, ref string outputType, CodeIDEPythonComponent component) {
            exitCode = 3;
            resumeState = 150;
            return default(List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>);
        }

        /// <summary>
        /// Branches on whether the Python engine has been initialized. An initialized engine goes
        /// to state 314, and one that is not initialized goes to state 313.
        /// </summary>
        private static bool DateTimeOffsetMarshalerIsNestedPublic(ref int state, ref int exitCode, ref int resumeState, Exception pendingError, ref string path, ref string normalized, ref System.Collections.Generic.HashSet<string> known, ref Py.GILState gil, ref object sys, ref object sysPath, ref object entry, ref object item, ref IEnumerator pathEnumerator, ref object current, ref IEnumerator itemEnumerator, ref object element, ref string text, ref IDisposable disposable, ref int position, ref string candidate, ref bool added, ref string result, CodeIDEPythonComponent component) {
            int next = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 313;
            state = next;
            return default(bool);
        }

        private static List<string> NumLockOnTimeZoneUsed(ref int state, ref int exitCode, ref int resumeState, Exception pendingError, ref List<string> paths, ref bool found, ref string current, ref object boxed, ref IEnumerator<string> enumerator, ref string candidate, ref string path, ref string resolved) {
            // constant is fixed at 1, so branch is always 0 and this step always moves to state
            // 697.
            int constant = 1;
            int branch;
            if (constant != 0) branch = 0; else {
                branch = 1;
            }
            int next = branch * 1 + 697;
            state = next;
            return default(List<string>);
        }

        /// <summary>
        /// Leaves with exit code 5 and records 268 in resumeState. The argument lists and the GIL
        /// state are left as they are.
        /// </summary>
        private static void AssemblyHashAlgorithmDeploymentData(ref int state, ref int exitCode, ref int resumeState, Exception pendingError, ref object boxed, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> inputParams, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> outputParams, ref object[] arguments, ref int index, ref int count, ref object target, ref Type targetType, ref object instance, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo getter, ref object value, ref Type valueType, ref object result, ref MethodInfo converter, ref object[] converterArgs, ref Py.GILState gil, ref List<PyObject> positional, ref PyDict keywords, ref int position, ref bool hasResult, ref PyTuple argsTuple, ref PyObject callable, ref PyTuple resultTuple, ref int outIndex, ref int outCount, ref PyObject output, ref PythonException pythonError, ref Exception caughtError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess) {
            exitCode = 5;
            resumeState = 268;
        }

        /// <summary>
        /// Cleans the path entry at partIndex and chooses the next state depending on whether
        /// anything is left. parts must have been filled by an earlier split, and partIndex must be
        /// in range, or the indexer throws.
        /// </summary>
        private static List<string> getStoregetIsFamily(ref int state, ref int exitCode, ref int resumeState, Exception pendingError, ref object boxed, ref string pathList, ref List<string> entries, ref System.Collections.Generic.HashSet<string> seen, ref string[] parts, ref int partIndex, ref string part, ref List<string>.Enumerator enumerator, ref string current, CodeIDEPythonComponent component) {
            // Whitespace is trimmed first and double quotes second, so quotes must sit at the
            // outer edges once whitespace is gone. For example, '  "C:\Py" ' becomes '"C:\Py"' and
            // then 'C:\Py'. By contrast, '" C:\Py "' keeps its inner spaces and becomes ' C:\Py '.
            string trimmed = parts[partIndex].Trim().Trim('"');
            part = trimmed;
            // A blank entry gives 1 * 7 + 729 = 736, and a non-blank entry gives 729. An entry
            // that was only a pair of quotes, '""', trims to an empty string and so also goes to
            // 736.
            int next = (string.IsNullOrWhiteSpace(part) ? 1 : 0) * 7 + 729;
            state = next;
            return default(List<string>);
        }
    }
}
