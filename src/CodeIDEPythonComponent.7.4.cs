/*
 * Carries out small single steps of a Grasshopper Python component's work: choosing a Python
 * runtime of version 3.7 or later, checking files and walking up directories, advancing
 * enumerators over Python locals and paths, testing Python objects and releasing them. Each static
 * method takes the caller's working variables by ref, so an enumerator advanced or a string
 * trimmed here is seen by the caller and by the next method given the same variables. Each step
 * records its outcome as numeric codes in the ref triple tempostat, binormal and gridSize, usually
 * by adding a 0 or 1 test result to a base constant. Apart from one method that returns compiler,
 * the return values are default or false. Some steps share static members such as
 * PerfContextsAppendText, which one step clears and another tests.
 */
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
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

namespace GhostWriter
{

    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Picks the oldest runtime in pythonVersions whose version is at least 3.7 and stores it
        /// in selectedVersion through ref. A null result sets tempostat to 0x244 and a found
        /// runtime sets 0x243, while binormal and gridSize are written back unchanged; the method's
        /// own return value is only the default.
        /// </summary>
        static CodeIDEPythonComponent.SecurityAttributeRegisterObjectBound IsPinvokeImplGetOrderableDynamicPartitions(ref int tempostat, ref int binormal, ref int gridSize, ref CodeIDEPythonComponent.getPercentGroupSizesTrimStart type, ref List<CodeIDEPythonComponent.PyRuntimeInfo> pythonVersions, ref object logContent, ref CodeIDEPythonComponent.PyRuntimeInfo mostRecentVersion, ref CodeIDEPythonComponent.PyRuntimeInfo latestVersion, ref CodeIDEPythonComponent.PyRuntimeInfo selectedVersion, ref string resultsDll, CodeIDEPythonComponent.AddressKindPerMilleSymbol rhinoVersionType, CodeIDEPythonComponent CodeIDEPythonComponent)
        {
            // The version is parsed from VersionDll after its first nine characters, with ".0"
            // appended: a tail of "3.11" gives 3.11.0, which passes the filter, and "3.6" gives
            // 3.6.0, which is dropped. A tail of exactly "3.7" gives 3.7.0, which compares greater
            // than new Version(3, 7) because that has no build part, so it qualifies too. A
            // VersionDll shorter than nine characters makes Substring throw, and a non-numeric
            // tail makes the Version constructor throw. Ordering ascending and taking
            // FirstOrDefault yields the lowest qualifying version, or null when none qualifies.
            selectedVersion = pythonVersions.Select(pythonVersion => new
            {
                PyVersion = pythonVersion,
                PythonVersion = new Version(pythonVersion.VersionDll.Substring(9) + ".0")
            }).Where(pythonVersion => pythonVersion.PythonVersion >= new Version(3, 7)).OrderBy(pythonVersion => pythonVersion.PythonVersion).Select(pythonVersion => pythonVersion.PyVersion).FirstOrDefault();

            (tempostat, binormal, gridSize) = ((selectedVersion == null ? 1 : 0) + 0x243, binormal, gridSize);

            return default;
        }

        /// <summary>
        /// Passes option and the latestVersion flag to GenericsListBuilder, then points compiler at
        /// the same runtime as option; compiler is the value setVariantTypeGrantedSet returns. Sets
        /// binormal to 5 and gridSize to 0x2f8 while leaving tempostat as it was.
        /// </summary>
        static CodeIDEPythonComponent.PyRuntimeInfo EvidenceTypeIsCancellationRequested(ref int tempostat, ref int binormal, ref int gridSize, Exception compException, ref object process, ref Process precompiledInstance, ref string logOutput, ref string logError, ref CodeIDEPythonComponent.PyRuntimeInfo compiler, ref string[] environmentName, ref CodeIDEPythonComponent.PyRuntimeInfo option, ref string tempFilePath, ref string compileThread, ref Exception codeExecutionException, ref string codeResult, string newFileLocation, bool executeCode, bool latestVersion)
        {
            GenericsListBuilder(option, latestVersion);
            compiler = option;

            binormal = 5;
            gridSize = 0x2f8;

            return default;
        }

        /// <summary>
        /// Advances pyLocalsEnumerator by one item as a side effect of the test: another item gives
        /// tempostat 0x149 (0x14d minus 4), an exhausted enumerator gives 0x14d. Because the
        /// enumerator is passed by ref, Current in the caller then refers to the new item. The
        /// return value is false in every case.
        /// </summary>
        static bool AsDecimaladdUnobservedTaskException(ref int tempostat, ref int binormal, ref int gridSize, Exception compException, ref string codeToExecute, ref string scriptPath, ref HashSet<string> scriptLocals, ref Py.GILState pyGil, ref object pyCompiledScript, ref object pyScriptDir, ref object pyScriptPath, ref object pyScriptCompiled, ref IEnumerator pyGlobalsEnumerator, ref object pyGlobalsKey, ref IEnumerator pyLocalsEnumerator, ref object pyLocalsKey, ref string codeResult, ref IDisposable scopeGlobalScope, ref int codeLine, ref string newline, ref bool executeCode, ref string newFileLocation, CodeIDEPythonComponent CodeIDEPythonComponent)
        {
            (tempostat, binormal, gridSize) = ((pyLocalsEnumerator.MoveNext() ? 1 : 0) * -4 + 0x14d, binormal, gridSize);

            return false;
        }

        /// <summary>
        /// Separates interpreters older than 3.7: a pyVersion such as 3.6 sets tempostat to 0x300,
        /// while 3.7 or newer sets 0x2ff. Only the test outcome is recorded; pyVersion,
        /// userSelectedVersion and logContent are left as they are.
        /// </summary>
        static bool RequiresSparselyPopulatedArrayAddInfo(ref int tempostat, ref int binormal, ref int gridSize, ref object process, ref Version pyVersion, ref Version userSelectedVersion, ref string logContent, CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo)
        {
            (tempostat, binormal, gridSize) = ((pyVersion < new Version(0x3, 0x7) ? 1 : 0) + 0x2ff, binormal, gridSize);

            return false;
        }

        /// <summary>
        /// Clears compileThread before checking whether tempFilePath is on disk; an existing file
        /// gives tempostat 0x2f0, a missing one 0x2f1. File.Exists returns false rather than
        /// throwing for a null, empty or malformed path, so those cases take the missing-file code.
        /// </summary>
        static CodeIDEPythonComponent.PyRuntimeInfo InlineSwitchPARAMFLAG(ref int tempostat, ref int binormal, ref int gridSize, Exception compException, ref object process, ref Process precompiledInstance, ref string logOutput, ref string logError, ref CodeIDEPythonComponent.PyRuntimeInfo compiler, ref string[] environmentName, ref CodeIDEPythonComponent.PyRuntimeInfo option, ref string tempFilePath, ref string compileThread, ref Exception codeExecutionException, ref string codeResult, string newFileLocation, bool executeCode, bool latestVersion)
        {
            compileThread = null;
            (tempostat, binormal, gridSize) = ((File.Exists(tempFilePath) ? 0 : 1) + 0x2f0, binormal, gridSize);

            return default;
        }

        /// <summary>
        /// Tests the loop bound for walking pythonHomePaths: while index is still inside the array
        /// tempostat becomes 0x2d8 (0x2e2 minus 0xa), and once index reaches Length it becomes
        /// 0x2e2. index itself is not changed here, so advancing it happens outside this step.
        /// </summary>
        static List<string> GetExceptionCodeEnableJITcompileOptimizer(ref int tempostat, ref int binormal, ref int gridSize, Exception compException, ref object process, ref string workingDirectory, ref List<string> pythonHomes, ref HashSet<string> pathSet, ref string[] pythonHomePaths, ref int index, ref string path, ref List<string>.Enumerator pathEnumerator, ref string currentPath, CodeIDEPythonComponent CodeIDEPythonComponent)
        {
            (tempostat, binormal, gridSize) = ((index < pythonHomePaths.Length ? 1 : 0) * -0xa + 0x2e2, binormal, gridSize);

            return default;
        }

        /// <summary>
        /// Copies the enumerator's current element into ready without advancing objects, so it
        /// depends on objects already sitting on an item. It then records whether
        /// SoapTokengetAssemblyIsPrivate.ProcessorFallbackListValidGetCharCount is set: null gives
        /// tempostat 0x40, non-null 0x41.
        /// </summary>
        static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> AddCustomIIDENTITYAUTHORITYDEFINITIONIDENTITYTOTEXTFLAGCANONICAL(ref int tempostat, ref int binormal, ref int gridSize, Exception compException, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> option, ref string returnValue, ref string[] pos, ref object px, ref string pixelSize, ref Py.GILState interpreter, ref object children, ref object nodes, ref object key, ref IEnumerator objects, ref object ready, ref object numberOfWorkerThreads, ref string m2, ref Dictionary<string, (string, string)> methodArgumentTypes, ref Regex regex, ref IEnumerator returnType, ref string methodName, ref string Boolean, ref string B, ref IDisposable disposable, ref Dictionary<string, (string, string)> matches, ref bool flag, ref string[] parts, ref int counter, ref string part, ref Match match, ref int toolStripMenuItem, ref int symbolIndex, ref int arrayName, ref int elementIndex, ref object methodSpecInfo, ref string MethodName, ref string text, ref bool dictionaryBuilder, ref string logFilePath, ref string scriptContent, ref List<string> returnErrors, ref object args, ref object methodSpecs, ref object methodSpec, ref object @is, ref List<string> seenErrors, ref object registeredNodeName, ref object nodeObject, ref IEnumerator elementEnumerator, ref object element, ref int j, ref string symbol, ref bool builder, ref string functionEnd, CodeIDEPythonComponent CodeIDEPythonComponent)
        {
            object UniqueIdentifier = objects.Current;
            ready = UniqueIdentifier;

            (tempostat, binormal, gridSize) = ((CodeIDEPythonComponent.SoapTokengetAssemblyIsPrivate.ProcessorFallbackListValidGetCharCount == null ? 0 : 1) + 0x40, binormal, gridSize);

            return default;
        }

        /// <summary>
        /// Applies the Python isinstance test to key against GenericUnwrapPromise: a match sets
        /// tempostat to 0xfd, anything else 0x106 (0xfd plus 9). A null key throws before any code
        /// is written, since IsInstance is called on it.
        /// </summary>
        static void SetTargetTypeLibExporterFlags(ref int tempostat, ref int binormal, ref int gridSize, Exception compException, ref object process, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> option, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> SelectedText, ref object[] hitTests, ref int childCount, ref int index, ref object parent, ref Type pythonObjectType, ref object instance, ref MethodInfo startsWith, ref object[] endsWith, ref MethodInfo trimStart, ref object error, ref Type exceptionType, ref object innerException, ref MethodInfo innerExceptionMessage, ref object[] args, ref Py.GILState interpreter, ref List<PyObject> childrenObjects, ref PyDict attributes, ref int i, ref bool attributeApplied, ref PyTuple keys, ref PyObject key, ref PyTuple values, ref int arrayIndex, ref int size, ref PyObject value, ref PythonException exception, ref Exception exc, CodeIDEPythonComponent CodeIDEPythonComponent, Grasshopper.Kernel.IGH_DataAccess DA)
        {
            (tempostat, binormal, gridSize) = ((key.IsInstance(GenericUnwrapPromise) ? 0 : 1) * 9 + 0xfd, binormal, gridSize);
        }

        /// <summary>
        /// Tests the static pyRuntimeInfo member: null gives tempostat 0x21c, non-null 0x21b.
        /// ContextPropertiesEraInfo makes the same test with different codes; result and state are
        /// not touched.
        /// </summary>
        static void IsMethodSpecTransact(ref int tempostat, ref int binormal, ref int gridSize, ref CodeIDEPythonComponent.SecurityAttributeRegisterObjectBound result, ref object state, CodeIDEPythonComponent CodeIDEPythonComponent)
        {
            (tempostat, binormal, gridSize) = ((pyRuntimeInfo == null ? 1 : 0) + 0x21b, binormal, gridSize);
        }

        /// <summary>
        /// Moves pythonDirectoryLocation one level up, so repeated calls climb the directory tree:
        /// a path ending in a file name becomes its containing folder, and that folder becomes its
        /// parent. Path.GetDirectoryName returns null for a root directory or a null input, which
        /// sets tempostat to 0x272; any other result sets 0x271.
        /// </summary>
        static string getEvidenceTypesetPositiveSign(ref int tempostat, ref int binormal, ref int gridSize, Exception compException, ref List<string> pythonVersions, ref string logContent, ref string pythonDirectoryLocation, ref object ret, ref string mostRecentVersion, ref List<string>.Enumerator latestVersionTemp, ref string latestVersion, ref string[] environmentName, ref int option, ref string tempFilePath, ref IEnumerator<string> supportedVersionEnumerator, ref string selectedVersion, ref IEnumerator<string> selectedVersionEnumerator, ref string resultsDll, ref string optionString)
        {
            pythonDirectoryLocation = Path.GetDirectoryName(pythonDirectoryLocation);

            (tempostat, binormal, gridSize) = ((string.IsNullOrEmpty(pythonDirectoryLocation) ? 1 : 0) + 0x271, binormal, gridSize);

            return default;
        }

        /// <summary>
        /// Disposes selectedVersionEnumerator, after which it cannot be relied on for further
        /// items, and sets binormal to 3 with tempostat and gridSize unchanged.
        /// </summary>
        static string ParentFieldgetFullTrustAssemblies(ref int tempostat, ref int binormal, ref int gridSize, Exception compException, ref List<string> pythonVersions, ref string logContent, ref string pythonDirectoryLocation, ref object ret, ref string mostRecentVersion, ref List<string>.Enumerator latestVersionTemp, ref string latestVersion, ref string[] environmentName, ref int option, ref string tempFilePath, ref IEnumerator<string> supportedVersionEnumerator, ref string selectedVersion, ref IEnumerator<string> selectedVersionEnumerator, ref string resultsDll, ref string optionString)
        {
            selectedVersionEnumerator.Dispose();
            binormal = 3;

            return default;
        }

        /// <summary>
        /// Records whether SoapTokengetAssemblyIsPrivate.tdescAssemblyDescriptionAttribute is set:
        /// null gives tempostat 0x43, non-null 0x44. It shares the long parameter list of the
        /// method-spec steps but reads none of those arguments.
        /// </summary>
        static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> SubVTCY(ref int tempostat, ref int binormal, ref int gridSize, Exception compException, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> option, ref string returnValue, ref string[] pos, ref object px, ref string pixelSize, ref Py.GILState interpreter, ref object children, ref object nodes, ref object key, ref IEnumerator objects, ref object ready, ref object numberOfWorkerThreads, ref string m2, ref Dictionary<string, (string, string)> methodArgumentTypes, ref Regex regex, ref IEnumerator returnType, ref string methodName, ref string Boolean, ref string B, ref IDisposable disposable, ref Dictionary<string, (string, string)> matches, ref bool flag, ref string[] parts, ref int counter, ref string part, ref Match match, ref int toolStripMenuItem, ref int symbolIndex, ref int arrayName, ref int elementIndex, ref object methodSpecInfo, ref string MethodName, ref string text, ref bool dictionaryBuilder, ref string logFilePath, ref string scriptContent, ref List<string> returnErrors, ref object args, ref object methodSpecs, ref object methodSpec, ref object @is, ref List<string> seenErrors, ref object registeredNodeName, ref object nodeObject, ref IEnumerator elementEnumerator, ref object element, ref int j, ref string symbol, ref bool builder, ref string functionEnd, CodeIDEPythonComponent CodeIDEPythonComponent)
        {
            (tempostat, binormal, gridSize) = ((CodeIDEPythonComponent.SoapTokengetAssemblyIsPrivate.tdescAssemblyDescriptionAttribute == null ? 0 : 1) + 0x43, binormal, gridSize);

            return default;
        }

        /// <summary>
        /// Calls GCLargeObjectHeapCompactionModeAssemblyReferenceDependentAssemblyDescription,
        /// which fills logContent through its out parameter, and keeps its bool result in
        /// containsDllExecFiles. True gives tempostat 0x187; false gives 0x189 (0x187 plus 2).
        /// </summary>
        static void getEnumNamegetCompletedTask(ref int tempostat, ref int binormal, ref int gridSize, ref string logContent, ref bool containsDllExecFiles, ref string @padding, CodeIDEPythonComponent CodeIDEPythonComponent)
        {
            (tempostat, binormal, gridSize) = (((containsDllExecFiles = CodeIDEPythonComponent.GCLargeObjectHeapCompactionModeAssemblyReferenceDependentAssemblyDescription(out logContent)) ? 0 : 1) * 2 + 0x187, binormal, gridSize);
        }

        /// <summary>
        /// Sets binormal to 0 and returns false, leaving tempostat, gridSize and every other ref
        /// argument unchanged.
        /// </summary>
        static bool getModuleHandleProduct(ref int tempostat, ref int binormal, ref int gridSize, Exception compException, ref List<string> pythonHomes, ref object process, ref string text, ref bool result, ref Exception ParsingUtility, string FileLocation, CodeIDEPythonComponent CodeIDEPythonComponent)
        {
            binormal = 0;
            return false;
        }

        /// <summary>
        /// List&lt;string&gt;.Enumerator is a struct, so it must arrive by ref: advancing a copy
        /// would move only the copy and the caller would keep seeing the same item. Another item
        /// gives tempostat 0x277 (0x28f minus 0x18), and the end of the list gives 0x28f.
        /// </summary>
        static string setVariantTypeOutOfMemory(ref int tempostat, ref int binormal, ref int gridSize, Exception compException, ref List<string> pythonVersions, ref string logContent, ref string pythonDirectoryLocation, ref object ret, ref string mostRecentVersion, ref List<string>.Enumerator latestVersionTemp, ref string latestVersion, ref string[] environmentName, ref int option, ref string tempFilePath, ref IEnumerator<string> supportedVersionEnumerator, ref string selectedVersion, ref IEnumerator<string> selectedVersionEnumerator, ref string resultsDll, ref string optionString)
        {
            (tempostat, binormal, gridSize) = ((latestVersionTemp.MoveNext() ? 1 : 0) * -0x18 + 0x28f, binormal, gridSize);

            string result = default;

            return result;
        }

        /// <summary>
        /// Makes the same null test on pyRuntimeInfo as IsMethodSpecTransact, with other codes:
        /// null gives tempostat 0x218, non-null 0x222 (0x218 plus 0xa).
        /// </summary>
        static void ContextPropertiesEraInfo(ref int tempostat, ref int binormal, ref int gridSize, ref CodeIDEPythonComponent.SecurityAttributeRegisterObjectBound result, ref object process, CodeIDEPythonComponent CodeIDEPythonComponent)
        {
            (tempostat, binormal, gridSize) = ((pyRuntimeInfo == null ? 0 : 1) * 0xa + 0x218, binormal, gridSize);
        }

        /// <summary>
        /// Sets tempostat to 0x14c regardless of its arguments and returns false.
        /// </summary>
        static bool DeploymentIdgetUserInteractive(ref int tempostat, ref int binormal, ref int gridSize, Exception compException, ref string codeToExecute, ref string scriptPath, ref HashSet<string> scriptLocals, ref Py.GILState pyGil, ref object pyCompiledScript, ref object pyScriptDir, ref object pyScriptPath, ref object pyScriptCompiled, ref IEnumerator pyGlobalsEnumerator, ref object pyGlobalsKey, ref IEnumerator pyLocalsEnumerator, ref object pyLocalsKey, ref string codeResult, ref IDisposable scopeGlobalScope, ref int codeLine, ref string newline, ref bool executeCode, ref string newFileLocation, CodeIDEPythonComponent CodeIDEPythonComponent)
        {
            tempostat = 0x14c;

            return false;
        }

        /// <summary>
        /// Sets binormal to 4 and gridSize to 0x258 and returns the default string; none of the
        /// address, size or text arguments are read.
        /// </summary>
        static string GetAttributeForElementInfinite(ref int tempostat, ref int binormal, ref int gridSize, Exception compException, ref uint startAddress, ref uint endAddress, ref nint totalBytes, ref string totalMB, ref string _, ref object it, ref string UnwrappedMethodType)
        {
            binormal = 4;
            gridSize = 0x258;

            return default;
        }

        /// <summary>
        /// Strips surrounding whitespace and then double quotes, so a path typed with spaces around
        /// a quoted value is reduced to the bare path before the existence check. The tuple's
        /// elements are evaluated left to right, so the last element picks up the trimmed string
        /// and writes it back to the caller. An existing file gives tempostat 0x2b2 and a missing
        /// one 0x2bb (0x2b2 plus 9); a null value makes Trim throw.
        /// </summary>
        static List<string> FlagsgetXsdType(ref int tempostat, ref int binormal, ref int gridSize, Exception compException, ref List<string> directoriesToSearch, ref bool filterXsDual, ref string str, ref object BlockF, ref IEnumerator<string> pathEnumerator, ref string path, ref string currentPath, ref string workingDirectoryShellTypeName)
        {
            (tempostat, binormal, gridSize, workingDirectoryShellTypeName) = ((File.Exists(workingDirectoryShellTypeName = workingDirectoryShellTypeName.Trim().Trim('"')) ? 0 : 1) * 9 + 0x2b2, binormal, gridSize, workingDirectoryShellTypeName);

            return default;
        }

        /// <summary>
        /// Tests whether the candidate runtime names a DLL: a null or empty option.VersionDll gives
        /// tempostat 0x2f4 (0x2ed plus 7), otherwise 0x2ed. option itself has to be non-null or the
        /// property read throws.
        /// </summary>
        static CodeIDEPythonComponent.PyRuntimeInfo DefineGlobalVariablesetBufferHeight(ref int tempostat, ref int binormal, ref int gridSize, Exception compException, ref object process, ref Process precompiledInstance, ref string logOutput, ref string logError, ref CodeIDEPythonComponent.PyRuntimeInfo compiler, ref string[] environmentName, ref CodeIDEPythonComponent.PyRuntimeInfo option, ref string tempFilePath, ref string compileThread, ref Exception codeExecutionException, ref string codeResult, string newFileLocation, bool executeCode, bool latestVersion)
        {
            (tempostat, binormal, gridSize) = ((string.IsNullOrEmpty(option.VersionDll) ? 1 : 0) * 7 + 0x2ed, binormal, gridSize);

            return default;
        }

        /// <summary>
        /// Casts the returnType enumerator to IDisposable and keeps it in disposable; the as
        /// operator yields null when the enumerator does not implement IDisposable, which sets
        /// tempostat to 0xb8, while a disposable one sets 0xb7.
        /// </summary>
        static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> IsolatedStorageSecurityOptionsMaximumAgeUnit(ref int tempostat, ref int binormal, ref int gridSize, Exception compException, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> option, ref string returnValue, ref string[] pos, ref object px, ref string pixelSize, ref Py.GILState interpreter, ref object children, ref object nodes, ref object key, ref IEnumerator objects, ref object ready, ref object numberOfWorkerThreads, ref string m2, ref Dictionary<string, (string, string)> methodArgumentTypes, ref Regex regex, ref IEnumerator returnType, ref string methodName, ref string Boolean, ref string B, ref IDisposable disposable, ref Dictionary<string, (string, string)> matches, ref bool flag, ref string[] parts, ref int counter, ref string part, ref Match match, ref int toolStripMenuItem, ref int symbolIndex, ref int arrayName, ref int elementIndex, ref object methodSpecInfo, ref string MethodName, ref string text, ref bool dictionaryBuilder, ref string logFilePath, ref string scriptContent, ref List<string> returnErrors, ref object args, ref object methodSpecs, ref object methodSpec, ref object @is, ref List<string> seenErrors, ref object registeredNodeName, ref object nodeObject, ref IEnumerator elementEnumerator, ref object element, ref int j, ref string symbol, ref bool builder, ref string functionEnd, CodeIDEPythonComponent CodeIDEPythonComponent)
        {
            IDisposable disposableEnumerator = returnType as IDisposable;
            disposable = disposableEnumerator;

            (tempostat, binormal, gridSize) = ((disposable == null ? 1 : 0) + 0xb7, binormal, gridSize);

            return default;
        }

        /// <summary>
        /// Records whether PolicyExceptionEncryptValue is set: null gives tempostat 0x1cd, non-null
        /// 0x1cc.
        /// </summary>
        static void DoNotVerifyShortDatePattern(ref int tempostat, ref int binormal, ref int gridSize, Exception startException, ref string codeToExecute, ref string scriptPath, ref Py.GILState pyGil, ref object pyCompiledScript, ref object pyScriptDir, ref PyModule pyModule, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject compiledCode, ref Exception ex, CodeIDEPythonComponent CodeIDEPythonComponent)
        {
            (tempostat, binormal, gridSize) = ((CodeIDEPythonComponent.PolicyExceptionEncryptValue == null ? 1 : 0) + 0x1cc, binormal, gridSize);
        }

        /// <summary>
        /// Releases pythonObject through its IDisposable implementation, which in Python.NET drops
        /// the wrapper's reference to the Python object, so pythonObject is not usable afterwards.
        /// A null pythonObject makes the call throw. Sets binormal to 4 and returns false.
        /// </summary>
        static bool addEventCommandExecutedgetLeaseTime(ref int tempostat, ref int binormal, ref int gridSize, Exception compException, ref PyObject pythonEvaluationResult, ref Py.GILState interpreter, ref PyObject pythonObject, ref object key, ref BoundingBox item, ref object bounds, ref bool boundingBox, ref BoundingBox boundingBoxes, CodeIDEPythonComponent CodeIDEPythonComponent)
        {
            ((IDisposable)pythonObject).Dispose();
            binormal = 4;

            return false;
        }

        /// <summary>
        /// Checks PerfContextsAppendText, the member DomainCompressedStackNullStreamReader clears:
        /// null gives tempostat 0x207, non-null 0x208. runtimeInfo is not read.
        /// </summary>
        static bool BuiltinReplicatorSidGetLastWriteTime(ref int tempostat, ref int binormal, ref int gridSize, CodeIDEPythonComponent CodeIDEPythonComponent, CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo)
        {
            (tempostat, binormal, gridSize) = ((CodeIDEPythonComponent.PerfContextsAppendText == null ? 0 : 1) + 0x207, binormal, gridSize);

            return false;
        }

        /// <summary>
        /// Sets binormal to 0 and leaves every other argument unchanged.
        /// </summary>
        static void UnboxAnyReplacementCultures(ref int tempostat, ref int binormal, ref int gridSize, ref string logContent, ref bool containsDllExecFiles, ref string padding, CodeIDEPythonComponent CodeIDEPythonComponent)
        {
            binormal = 0;
        }

        /// <summary>
        /// Sets tempostat to 0x2c9 and returns the default list; pythonVersions and the other
        /// arguments are not read.
        /// </summary>
        static List<string> DecoderFallbackBuffersetCodeBase(ref int tempostat, ref int binormal, ref int gridSize, Exception compException, ref List<string> pythonVersions, ref bool containsDllExecFiles, ref string logContent, ref object pypiGetItems, ref IEnumerator<string> supportedVersionEnumerator, ref string dependency, ref string supportedVersion, ref string directoryPath)
        {
            tempostat = 0x2c9;

            return default;
        }

        /// <summary>
        /// Records whether SoapTokengetAssemblyIsPrivate.BuiltinAccountOperatorsSidgetDemanded is
        /// set: null gives tempostat 0xa3, non-null 0xa4.
        /// </summary>
        static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> getIsCompatibilityBehaviorDefinedForegroundYellow(ref int tempostat, ref int binormal, ref int gridSize, Exception compException, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> option, ref string returnValue, ref string[] pos, ref object px, ref string pixelSize, ref Py.GILState interpreter, ref object children, ref object nodes, ref object key, ref IEnumerator objects, ref object ready, ref object numberOfWorkerThreads, ref string m2, ref Dictionary<string, (string, string)> methodArgumentTypes, ref Regex regex, ref IEnumerator returnType, ref string methodName, ref string Boolean, ref string B, ref IDisposable disposable, ref Dictionary<string, (string, string)> matches, ref bool flag, ref string[] parts, ref int counter, ref string part, ref Match match, ref int toolStripMenuItem, ref int symbolIndex, ref int arrayName, ref int elementIndex, ref object methodSpecInfo, ref string MethodName, ref string text, ref bool dictionaryBuilder, ref string logFilePath, ref string scriptContent, ref List<string> returnErrors, ref object args, ref object methodSpecs, ref object methodSpec, ref object @is, ref List<string> seenErrors, ref object registeredNodeName, ref object nodeObject, ref IEnumerator elementEnumerator, ref object element, ref int j, ref string symbol, ref bool builder, ref string functionEnd, CodeIDEPythonComponent CodeIDEPythonComponent)
        {
            (tempostat, binormal, gridSize) = ((CodeIDEPythonComponent.SoapTokengetAssemblyIsPrivate.BuiltinAccountOperatorsSidgetDemanded == null ? 0 : 1) + 0xa3, binormal, gridSize);

            return default;
        }

        /// <summary>
        /// Resets the caller's codeResult to a zero-length string and stores the boxed empty char
        /// array in process, then sets tempostat to 0x2e7.
        /// </summary>
        static CodeIDEPythonComponent.PyRuntimeInfo CommonTemplatesCrossAppDomainSerializer(ref int tempostat, ref int binormal, ref int gridSize, Exception compException, ref object process, ref Process precompiledInstance, ref string logOutput, ref string logError, ref CodeIDEPythonComponent.PyRuntimeInfo compiler, ref string[] environmentName, ref CodeIDEPythonComponent.PyRuntimeInfo option, ref string tempFilePath, ref string compileThread, ref Exception codeExecutionException, ref string codeResult, string newFileLocation, bool executeCode, bool latestVersion)
        {
            // result is an alias of codeResult, so assigning it below changes the caller's
            // variable rather than a local copy.
            ref string result = ref codeResult;
            char[] emptyChars = new char[0];
            object boxedChars = emptyChars;
            process = boxedChars;
            result = new string(emptyChars);
            tempostat = 0x2e7;

            return default;
        }

        /// <summary>
        /// Clears the shared PerfContextsAppendText member, so a following
        /// BuiltinReplicatorSidGetLastWriteTime call takes its null code 0x207. Sets tempostat to
        /// 0x1d9 and returns false; reader and the other arguments are not read.
        /// </summary>
        static bool DomainCompressedStackNullStreamReader(ref int tempostat, ref int binormal, ref int gridSize, Exception compException, ref object options, ref byte[] pixelGridData, ref CodeIDEPythonComponent.AddressKindPerMilleSymbol versionTryParser, ref Version pyVersion, ref int loopCounter, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState pyGil, ref PyModule pyModule, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string primaryCommand, ref PyObject pythonResult, ref Exception evaluationException, CodeIDEPythonComponent CodeIDEPythonComponent, GH_IO.Serialization.GH_IReader reader)
        {
            CodeIDEPythonComponent.PerfContextsAppendText = null;

            tempostat = 0x1d9;

            return false;
        }

        /// <summary>
        /// The only step with a non-default return: it hands back compiler, which
        /// EvidenceTypeIsCancellationRequested sets from option, and resets binormal to 0.
        /// </summary>
        static CodeIDEPythonComponent.PyRuntimeInfo setVariantTypeGrantedSet(ref int tempostat, ref int binormal, ref int gridSize, Exception compException, ref object process, ref Process precompiledInstance, ref string logOutput, ref string logError, ref CodeIDEPythonComponent.PyRuntimeInfo compiler, ref string[] environmentName, ref CodeIDEPythonComponent.PyRuntimeInfo option, ref string tempFilePath, ref string compileThread, ref Exception codeExecutionException, ref string codeResult, string newFileLocation, bool executeCode, bool latestVersion)
        {
            binormal = 0;

            return compiler;
        }

        /// <summary>
        /// Records whether the static rhinoPyPath member is set: null gives tempostat 0x21f,
        /// non-null 0x220.
        /// </summary>
        static void GetCompressedStackAuthenticationMethod(ref int tempostat, ref int binormal, ref int gridSize, ref CodeIDEPythonComponent.SecurityAttributeRegisterObjectBound result, ref object state, CodeIDEPythonComponent CodeIDEPythonComponent)
        {
            (tempostat, binormal, gridSize) = ((rhinoPyPath == null ? 0 : 1) + 0x21f, binormal, gridSize);
        }

        /// <summary>
        /// Sets binormal to 3 and gridSize to 0x12f; process and compException are not read.
        /// </summary>
        static void setGrantedSetgetid(ref int tempostat, ref int binormal, ref int gridSize, Exception compException, Process process)
        {
            binormal = 3;
            gridSize = 0x12f;
        }

        /// <summary>
        /// Sets binormal to 4 and gridSize to 0x291 and returns the default string.
        /// </summary>
        static string AssertionUnknownWrapper(ref int tempostat, ref int binormal, ref int gridSize, Exception compException, ref List<string> pythonVersions, ref string logContent, ref string pythonDirectoryLocation, ref object ret, ref string mostRecentVersion, ref List<string>.Enumerator latestVersionTemp, ref string latestVersion, ref string[] environmentName, ref int option, ref string tempFilePath, ref IEnumerator<string> supportedVersionEnumerator, ref string selectedVersion, ref IEnumerator<string> selectedVersionEnumerator, ref string resultsDll, ref string optionString)
        {
            binormal = 4;
            gridSize = 0x291;

            return default;
        }

        /// <summary>
        /// Records whether an attribute was applied: attributeApplied true gives tempostat 0xf5,
        /// false gives 0xf6.
        /// </summary>
        static void CreateIdentityPermissionBreak(ref int tempostat, ref int binormal, ref int gridSize, Exception compException, ref object process, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> option, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> SelectedText, ref object[] hitTests, ref int childCount, ref int index, ref object parent, ref Type pythonObjectType, ref object instance, ref MethodInfo startsWith, ref object[] endsWith, ref MethodInfo trimStart, ref object error, ref Type exceptionType, ref object innerException, ref MethodInfo innerExceptionMessage, ref object[] args, ref Py.GILState interpreter, ref List<PyObject> childrenObjects, ref PyDict attributes, ref int i, ref bool attributeApplied, ref PyTuple keys, ref PyObject key, ref PyTuple values, ref int arrayIndex, ref int size, ref PyObject value, ref PythonException exception, ref Exception exc, CodeIDEPythonComponent CodeIDEPythonComponent, Grasshopper.Kernel.IGH_DataAccess DA)
        {
            (tempostat, binormal, gridSize) = ((attributeApplied ? 0 : 1) + 0xf5, binormal, gridSize);
        }

        /// <summary>
        /// Sets binormal to 4 and returns false, leaving tempostat, gridSize and the script
        /// arguments unchanged.
        /// </summary>
        static bool KeyElementIndex(ref int tempostat, ref int binormal, ref int gridSize, Exception compException, ref string codeToExecute, ref string scriptPath, ref HashSet<string> scriptLocals, ref Py.GILState pyGil, ref object pyCompiledScript, ref object pyScriptDir, ref object pyScriptPath, ref object pyScriptCompiled, ref IEnumerator pyGlobalsEnumerator, ref object pyGlobalsKey, ref IEnumerator pyLocalsEnumerator, ref object pyLocalsKey, ref string codeResult, ref IDisposable scopeGlobalScope, ref int codeLine, ref string newline, ref bool executeCode, ref string newFileLocation, CodeIDEPythonComponent CodeIDEPythonComponent)
        {

            binormal = 4;

            return false;
        }

        /// <summary>
        /// Sets tempostat to 0x181 and returns false; filePath and the ref arguments are not read.
        /// </summary>
        static bool ApplicationActivatorPropertyInArray(ref int tempostat, ref int binormal, ref int gridSize, Exception compException, ref List<string> pythonVersions, ref object process, ref string logContent, ref bool containsDllExecFiles, ref Exception ex, string filePath, CodeIDEPythonComponent CodeIDEPythonComponent)
        {
            tempostat = 0x181;

            return false;
        }
    }
}
