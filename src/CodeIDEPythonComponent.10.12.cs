using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using ConnectionParamInfo = GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// One pass of the loop that puts inputs into a Python dictionary. nonNullInputs and
        /// dynamicInputValues are read as parallel lists: entry i of the first gives the key, entry
        /// i of the second gives the value. The step returns to block 242 while inputs remain and
        /// goes to 248 when the loop ends. For example, with three inputs and i equal to 2 on
        /// entry, it stores the third input, sets i to 3, and because 3 &lt; 3 is false it goes to
        /// 248.
        /// </summary>
        private static void MSILAccessEntries(
            ref int nextBlock,
            ref int action,
            ref int leaveTarget,
            Exception ex,
            ref object inputItem,
            ref List<ConnectionParamInfo> nonNullInputs,
            ref List<ConnectionParamInfo> dynamicInputs,
            ref object[] dynamicInputValues,
            ref int dynamicInputIndex,
            ref int dynamicInputCount,
            ref object evaluationResult,
            ref Type setItemOwnerType,
            ref object setItemTarget,
            ref MethodInfo setItemMethod,
            ref object[] setItemArgs,
            ref MethodInfo convertMethod,
            ref object returnObject,
            ref Type getItemOwnerType,
            ref object getItemTarget,
            ref MethodInfo getItemMethod,
            ref object[] getItemArgs,
            ref Py.GILState pythonLockInstance,
            ref List<PyObject> disposalList,
            ref PyDict safeInputScope,
            ref int i,
            ref bool hasValueExpression,
            ref PyTuple pythonItems,
            ref PyObject evalResult,
            ref PyTuple pythonTuple,
            ref int outputCount,
            ref int j,
            ref PyObject rawItem,
            ref PythonException pythonException,
            ref Exception genericException,
            CodeIDEPythonComponent @this,
            IGH_DataAccess DA
        )
        {
            // ToPython is pythonnet's conversion of a .NET object to a Python object, and SetItem
            // stores it under the input's Name, so Python code can refer to each input by that
            // name. i must be a valid index into both lists, which means dynamicInputValues needs
            // at least as many entries as nonNullInputs. Python objects are created here, so
            // pythonnet requires the GIL to be held while this step runs.
            safeInputScope.SetItem(nonNullInputs[i].Name, dynamicInputValues[i].ToPython());
            // The increment comes before the test on the next line, so the test looks at the index
            // of the next input and not the one just stored.
            i = i + 1;
            nextBlock = (i < nonNullInputs.Count) ? 242 : 248;
        }

        private static void getIsConstructorCreateProxy(
            ref int nextBlock,
            ref int action,
            ref int leaveTarget,
            CodeIDEPythonComponent @this
        )
        {
            @this.DaylightDateRunningFirstTime = null;
            @this.getServicePackMajorgetClsid = null;
            @this.LocalBoolGetRectArray = null;
            action = 0;
        }

        /// <summary>
        /// Reads the current element of outerEnumerator into item, then chooses between two blocks
        /// depending on whether a static member of lptcompgetCanRead is still null: 64 when it is
        /// null, 65 when it is set. Of the many parameters, only item and nextBlock are written.
        /// The null return carries no result; the step's effect is entirely in the ref locals.
        /// </summary>
        private static List<ConnectionParamInfo> CopyToAsyncInternaldCannotUnloadAppDomainException(
            ref int nextBlock,
            ref int action,
            ref int leaveTarget,
            Exception ex,
            ref List<ConnectionParamInfo> versions,
            ref string globalJsonPath,
            ref string[] lines,
            ref object versionObject,
            ref string versionText,
            ref Py.GILState pythonLockInstance,
            ref object sysModule,
            ref object versionInfo,
            ref object versionValue,
            ref IEnumerator outerEnumerator,
            ref object outerItem,
            ref object item,
            ref string versionString,
            ref Dictionary<string, (string, string)> outputVersionMap,
            ref Regex versionPattern,
            ref IEnumerator innerEnumerator,
            ref string innerItem,
            ref string targetType,
            ref string variableName,
            ref IDisposable disposable,
            ref Dictionary<string, (string, string)> versionMap,
            ref bool hasMatch,
            ref string[] parts,
            ref int i,
            ref string part,
            ref Match variableNameMatch,
            ref int major,
            ref int minor,
            ref int patch,
            ref int index,
            ref object number,
            ref string logicalExpr,
            ref string environmentVariable,
            ref bool flag,
            ref string ironPythonMode,
            ref string cRuntimeMode,
            ref List<string> searchPaths,
            ref object condaPath,
            ref object condaName,
            ref object pyenvRoot,
            ref object pyenvBin,
            ref List<string> candidatePaths,
            ref object virtualEnv,
            ref object libPython,
            ref IEnumerator candidateEnumerator,
            ref object candidate,
            ref int count,
            ref string path,
            ref bool found,
            ref string entry,
            CodeIDEPythonComponent @this
        )
        {
            // Current is only defined after a MoveNext that returned true, so this step must come
            // after a successful advance of outerEnumerator.
            item = outerEnumerator.Current;
            nextBlock = (CodeIDEPythonComponent.lptcompgetCanRead.MetadataSectionEntryGetSerializationInfo == null) ? 64 : 65;
            return null;
        }

        private static void AsyncCallbackInteropXmlTypeEntry(
            ref int nextBlock,
            ref int action,
            ref int leaveTarget,
            ref object emptyBuffer,
            CodeIDEPythonComponent @this,
            PyRuntimeInfo pythonInfo
        )
        {
            getCreateICustomAttributeProvider settings = new getCreateICustomAttributeProvider();
            string version = pythonInfo.PythonVersion;
            if (version == null)
            {
                // A string built from a zero-length char array is empty. The array is also written
                // to emptyBuffer so the caller can see the buffer this step used.
                char[] empty = new char[0];
                emptyBuffer = empty;
                version = new string(empty);
            }
            settings.PythonVersion = version;
            string exe = pythonInfo.PythonExe;
            if (exe == null)
            {
                char[] empty = new char[0];
                emptyBuffer = empty;
                exe = new string(empty);
            }
            settings.PythonExe = exe;
            // Replaces any earlier settings object on the instance.
            // GetNativeVariantForObjectsetTimeSeparator later checks this same field for null to
            // pick its branch.
            @this.addUnobservedTaskExceptionLoaderExceptions = settings;
            action = 0;
        }

        /// <summary>
        /// Loop test over enumerator: block 664 handles the next element when one exists, and block
        /// 672 follows once the sequence is exhausted. Only nextBlock is written, and the null
        /// return carries no result.
        /// </summary>
        private static string FalseEquals(
            ref int nextBlock,
            ref int action,
            ref int leaveTarget,
            Exception ex,
            ref Process currentProcess,
            ref object data,
            ref Regex regex,
            ref IEnumerator enumerator,
            ref string proj,
            ref string projDirRel,
            ref string outputType,
            ref string globalConfig,
            ref string tfm,
            ref string builtPath,
            ref IDisposable doc
            )
        {
            // MoveNext both advances and reports, so this call must happen once per pass; calling
            // it again in another step would skip an element.
            nextBlock = enumerator.MoveNext() ? 664 : 672;
            return null;
        }

        /// <summary>
        /// Takes the current candidate path from pathEnumerator and branches on whether it names an
        /// existing directory: 632 if it does, 654 if it does not. List&lt;string&gt;.Enumerator is
        /// a struct, so it is passed by ref to keep the caller's position; working on a copy would
        /// lose the advance made by MoveNext.
        /// </summary>
        private static string ReasonImportCspBlob(ref int nextBlock, ref int action, ref int leaveTarget, Exception ex, ref List<string> formatElements, ref string regType, ref string basePath, ref object array, ref string value, ref List<string>.Enumerator pathEnumerator, ref string candidatePath, ref string[] elements, ref int i, ref string regLm, ref IEnumerator<string> keyEnumerator, ref string keyRegType, ref IEnumerator<string> nameEnumerator, ref string name, ref string res)
        {
            candidatePath = pathEnumerator.Current;
            // Directory.Exists returns false for a null, empty, malformed or inaccessible path
            // instead of throwing, so such entries simply go to block 654.
            nextBlock = Directory.Exists(candidatePath) ? 632 : 654;
            return null;
        }

        /// <summary>
        /// Final step that hands the dictionary in result back as the return value and reports
        /// action 0. The returned object is the same instance the caller holds in result, not a
        /// copy.
        /// </summary>
        private static Dictionary<string, object> FileMuiMappingLdsfld(
            ref int nextBlock,
            ref int action,
            ref int leaveTarget,
            ref Dictionary<string, object> result,
            ref object value
        )
        {
            Dictionary<string, object> scope = result;
            action = 0;
            return scope;
        }

        /// <summary>
        /// Marks the result as valid and then leaves with action 4 and leaveTarget 435. Setting
        /// resultIsValid before the leave matters because the code at 435 runs after this step and
        /// sees the flag already true. The false return carries no result.
        /// </summary>
        private static bool FILETIMEgetObjRef(
            ref int nextBlock,
            ref int action,
            ref int leaveTarget,
            Exception ex,
            ref Py.GILState pythonLockInstance,
            ref PyObject function,
            ref PyObject result,
            ref bool resultIsValid,
            CodeIDEPythonComponent @this,
            PyObject input0,
            IGH_PreviewArgs e
        )
        {
            resultIsValid = true;
            action = 4;
            leaveTarget = 435;
            return false;
        }

        /// <summary>
        /// Writes only action 3 and leaveTarget 150. No local is read or changed, so everything the
        /// caller does next depends on those two values.
        /// </summary>
        private static List<ConnectionParamInfo> ExpandPrimeFileIOPermissionAccess(
            ref int nextBlock,
            ref int action,
            ref int leaveTarget,
            Exception ex,
            ref List<ConnectionParamInfo> versions,
            ref string globalJsonPath,
            ref string[] lines,
            ref object versionObject,
            ref string versionText,
            ref Py.GILState pythonLockInstance,
            ref object sysModule,
            ref object versionInfo,
            ref object versionValue,
            ref IEnumerator outerEnumerator,
            ref object outerItem,
            ref object item,
            ref string versionString,
            ref Dictionary<string, (string, string)> outputVersionMap,
            ref Regex versionPattern,
            ref IEnumerator innerEnumerator,
            ref string innerItem,
            ref string targetType,
            ref string variableName,
            ref IDisposable disposable,
            ref Dictionary<string, (string, string)> versionMap,
            ref bool hasMatch,
            ref string[] parts,
            ref int i,
            ref string part,
            ref Match versionMatch,
            ref int major,
            ref int minor,
            ref int patch,
            ref int index,
            ref object number,
            ref string logicalExpr,
            ref string environmentVariable,
            ref bool flag,
            ref string ironPythonMode,
            ref string cRuntimeMode,
            ref List<string> searchPaths,
            ref object condaPath,
            ref object condaName,
            ref object pyenvRoot,
            ref object pyenvBin,
            ref List<string> candidatePaths,
            ref object virtualEnv,
            ref object libPython,
            ref IEnumerator candidateEnumerator,
            ref object candidate,
            ref int count,
            ref string path,
            ref bool found,
            ref string entry,
            CodeIDEPythonComponent @this
        )
        {
            action = 3;
            leaveTarget = 150;
            return null;
        }

        /// <summary>
        /// Reads element j of pythonTuple into rawItem and continues at block 255 unconditionally.
        /// j must lie between 0 and the tuple's length minus one, and because this reads a Python
        /// object the GIL has to be held while it runs.
        /// </summary>
        private static void HashSizegetInvariantCultureIgnoreCase(
            ref int nextBlock,
            ref int action,
            ref int leaveTarget,
            Exception ex,
            ref object inputItem,
            ref List<ConnectionParamInfo> nonNullInputs,
            ref List<ConnectionParamInfo> dynamicInputs,
            ref object[] dynamicInputValues,
            ref int dynamicInputIndex,
            ref int dynamicInputCount,
            ref object evaluationResult,
            ref Type setItemOwnerType,
            ref object setItemTarget,
            ref MethodInfo setItemMethod,
            ref object[] setItemArgs,
            ref MethodInfo convertMethod,
            ref object returnObject,
            ref Type getItemOwnerType,
            ref object getItemTarget,
            ref MethodInfo getItemMethod,
            ref object[] getItemArgs,
            ref Py.GILState pythonLockInstance,
            ref List<PyObject> disposalList,
            ref PyDict safeInputScope,
            ref int i,
            ref bool hasValueExpression,
            ref PyTuple pythonItems,
            ref PyObject evalResult,
            ref PyTuple pythonTuple,
            ref int outputCount,
            ref int j,
            ref PyObject rawItem,
            ref PythonException pythonException,
            ref Exception genericException,
            CodeIDEPythonComponent @this,
            IGH_DataAccess DA
        )
        {
            rawItem = pythonTuple[j];

            nextBlock = 255;
        }

        /// <summary>
        /// Plain jump: sets nextBlock to 462 and changes nothing else, so every local reaches block
        /// 462 exactly as it was on entry.
        /// </summary>
        private static void RSAOAEPKeyExchangeDeformatterKeyStore(
            ref int nextBlock,
            ref int action,
            ref int leaveTarget,
            Exception ex,
            ref string code,
            ref string versions,
            ref Py.GILState pythonLockInstance,
            ref object activePath,
            ref object moduleName,
            ref PyModule scope,
            ref RhinoDoc doc,
            ref GH_Document ghDocument,
            ref PyObject execResult,
            ref Exception caughtException,
            CodeIDEPythonComponent @this)
        {
            nextBlock = 462;
        }


        /// <summary>
        /// Compares left and right ordinally and ignoring case, writes the result to hasVariable,
        /// then leaves with action 6 and leaveTarget 789. The comparison parameter is not read;
        /// OrdinalIgnoreCase is always used. Examples: "Name" and "name" give true, two nulls give
        /// true, and null against any non-null string gives false, because the static string.Equals
        /// handles null without throwing.
        /// </summary>
        private static bool NotLongEnumEqualityComparer(
            ref int nextBlock,
            ref int action,
            ref int leaveTarget,
            Exception ex,
            ref StringComparison comparison,
            ref bool hasVariable,
            string left,
            string right)
        {
            hasVariable = string.Equals(left, right, StringComparison.OrdinalIgnoreCase);
            action = 6;
            leaveTarget = 789;
            return false;
        }

        /// <summary>
        /// Two-way branch on the flag hasValueExpression: 245 when it is set, 246 when it is not.
        /// The flag must have been assigned by an earlier step, since this step only reads it.
        /// </summary>
        private static void EnumInstallerDeploymentMetadataSafeFileMappingHandle(
            ref int nextBlock,
            ref int action,
            ref int leaveTarget,
            Exception ex,
            ref object inputItem,
            ref List<ConnectionParamInfo> nonNullInputs,
            ref List<ConnectionParamInfo> dynamicInputs,
            ref object[] dynamicInputValues,
            ref int dynamicInputIndex,
            ref int dynamicInputCount,
            ref object evaluationResult,
            ref Type setItemOwnerType,
            ref object setItemTarget,
            ref MethodInfo setItemMethod,
            ref object[] setItemArgs,
            ref MethodInfo convertMethod,
            ref object returnObject,
            ref Type getItemOwnerType,
            ref object getItemTarget,
            ref MethodInfo getItemMethod,
            ref object[] getItemArgs,
            ref Py.GILState pythonLockInstance,
            ref List<PyObject> disposalList,
            ref PyDict safeInputScope,
            ref int i,
            ref bool hasValueExpression,
            ref PyTuple pythonItems,
            ref PyObject evalResult,
            ref PyTuple pythonTuple,
            ref int outputCount,
            ref int j,
            ref PyObject rawItem,
            ref PythonException pythonException,
            ref Exception genericException,
            CodeIDEPythonComponent @this,
            IGH_DataAccess DA
        )
        {
            nextBlock = hasValueExpression ? 245 : 246;
        }

        /// <summary>
        /// Writes action 3 and nothing else; nextBlock and leaveTarget keep whatever earlier steps
        /// left in them.
        /// </summary>
        private static void InternalSerializerTypeEDays(
            ref int nextBlock,
            ref int action,
            ref int leaveTarget,
            Exception ex,
            ref object inputItem,
            ref List<ConnectionParamInfo> nonNullInputs,
            ref List<ConnectionParamInfo> dynamicInputs,
            ref object[] dynamicInputValues,
            ref int dynamicInputIndex,
            ref int dynamicInputCount,
            ref object evaluationResult,
            ref Type setItemOwnerType,
            ref object setItemTarget,
            ref MethodInfo setItemMethod,
            ref object[] setItemArgs,
            ref MethodInfo convertMethod,
            ref object returnObject,
            ref Type getItemOwnerType,
            ref object getItemTarget,
            ref MethodInfo getItemMethod,
            ref object[] getItemArgs,
            ref Py.GILState pythonLockInstance,
            ref List<PyObject> disposalList,
            ref PyDict safeInputScope,
            ref int i,
            ref bool hasValueExpression,
            ref PyTuple pythonItems,
            ref PyObject evalResult,
            ref PyTuple pythonTuple,
            ref int outputCount,
            ref int j,
            ref PyObject rawItem,
            ref PythonException pythonException,
            ref Exception genericException,
            CodeIDEPythonComponent @this,
            IGH_DataAccess DA
        )
        {
            action = 3;
        }

        /// <summary>
        /// Reads the current element of sectionEnumerator into section, then branches on whether a
        /// static member of FloorgetPersist is null: 330 when it is null, 331 when it is set. As
        /// with every Current read, a successful MoveNext must come first. The false return carries
        /// no result.
        /// </summary>
        private static bool UnloadRegistry(
            ref int nextBlock,
            ref int action,
            ref int leaveTarget,
            Exception ex,
            ref string nonBlank,
            ref string index,
            ref HashSet<string> seenNames,
            ref Py.GILState pythonLockInstance,
            ref object sysModule,
            ref object modules,
            ref object keys,
            ref object keyList,
            ref IEnumerator outerEnumerator,
            ref object outerItem,
            ref IEnumerator sectionEnumerator,
            ref object section,
            ref string sectionName,
            ref IDisposable disposable,
            ref int position,
            ref string input,
            ref bool flag,
            ref string moduleName,
            CodeIDEPythonComponent @this
        )
        {
            section = sectionEnumerator.Current;
            nextBlock = (CodeIDEPythonComponent.FloorgetPersist.LoggersEnableEvent == null) ? 330 : 331;
            return false;
        }

        /// <summary>
        /// Loop test over a buffer: block 587 runs while position is below bufferSize, and block
        /// 598 follows when it reaches or passes it. Both values are unsigned, so no negative
        /// position can occur. With bufferSize 0 the loop body never runs and control goes straight
        /// to 598.
        /// </summary>
        private static string LIBFLAGFRESTRICTEDAuthentication(
            ref int nextBlock,
            ref int action,
            ref int leaveTarget,
            Exception ex,
            ref uint bufferSize,
            ref uint position,
            ref nint handle,
            ref string propertyName,
            ref string componentName,
            ref object value,
            ref string fieldType
        )
        {
            nextBlock = (position < bufferSize) ? 587 : 598;
            return null;
        }

        /// <summary>
        /// Releases the Python lock held in pythonLockInstance and reports action 3. pythonnet ties
        /// the GIL state to the thread that acquired it, so this must run on that thread, and no
        /// Python objects may be used after this point until the lock is taken again.
        /// </summary>
        private static void getCompatibleFrameworksSectionParamName(
            ref int nextBlock,
            ref int action,
            ref int leaveTarget,
            Exception ex,
            ref object inputItem,
            ref List<ConnectionParamInfo> nonNullInputs,
            ref List<ConnectionParamInfo> dynamicInputs,
            ref object[] dynamicInputValues,
            ref int dynamicInputIndex,
            ref int dynamicInputCount,
            ref object evaluationResult,
            ref Type setItemOwnerType,
            ref object setItemTarget,
            ref MethodInfo setItemMethod,
            ref object[] setItemArgs,
            ref MethodInfo convertMethod,
            ref object returnObject,
            ref Type getItemOwnerType,
            ref object getItemTarget,
            ref MethodInfo getItemMethod,
            ref object[] getItemArgs,
            ref Py.GILState pythonLockInstance,
            ref List<PyObject> disposalList,
            ref PyDict safeInputScope,
            ref int i,
            ref bool hasValueExpression,
            ref PyTuple pythonItems,
            ref PyObject evalResult,
            ref PyTuple pythonTuple,
            ref int outputCount,
            ref int j,
            ref PyObject rawItem,
            ref PythonException pythonException,
            ref Exception genericException,
            CodeIDEPythonComponent @this,
            IGH_DataAccess DA
        )
        {
            pythonLockInstance.Dispose();
            action = 3;
        }

        /// <summary>
        /// Branches on whether the instance settings field has been filled: block 519 when it is
        /// still null, block 520 when an earlier step such as AsyncCallbackInteropXmlTypeEntry has
        /// already stored settings. The info parameter is not read.
        /// </summary>
        private static bool GetNativeVariantForObjectsetTimeSeparator(
            ref int nextBlock,
            ref int action,
            ref int leaveTarget,
            CodeIDEPythonComponent @this,
            PyRuntimeInfo info
        )
        {
            nextBlock = (@this.addUnobservedTaskExceptionLoaderExceptions == null) ? 519 : 520;
            return false;
        }

        /// <summary>
        /// Stores a Process object for the running process in currentProcess and continues at block
        /// 603. Process implements IDisposable, and the object written here belongs to the caller
        /// through the ref local.
        /// </summary>
        private static string FindTypesGetStream(
            ref int nextBlock,
            ref int action,
            ref int leaveTarget,
            Exception ex,
            ref Process currentProcess,
            ref object data,
            ref Regex regex,
            ref IEnumerator enumerator,
            ref string proj,
            ref string projDirRel,
            ref string outputType,
            ref IDisposable doc
        )
        {
            currentProcess = Process.GetCurrentProcess();
            nextBlock = 603;
            return null;
        }

        /// <summary>
        /// Final step that returns the list held in result and reports action 0. The caller
        /// receives the same list instance it passed in.
        /// </summary>
        private static List<string> AsDecimalgetInheritedObjectType(
            ref int nextBlock,
            ref int action,
            ref int leaveTarget,
            Exception ex,
            ref List<string> result,
            ref bool hasKeyIgnoreCase,
            ref string key,
            ref object interpreter,
            ref IEnumerator<string> enumerator,
            ref string candidate,
            ref string match,
            ref string directory
        )
        {
            List<string> paths = result;
            action = 0;
            return paths;
        }

        private static void getIsValueTypeUnsafeNativeMethods(
            ref int nextBlock,
            ref int action,
            ref int leaveTarget,
            ref DefineByValArrayIsTerminating selection,
            ref object evalResult,
            ref DefaultInterpolatedStringHandler message,
            CodeIDEPythonComponent @this
        )
        {
            nextBlock = (pyRuntimeInfo != null) ? 554 : 558;
        }

        /// <summary>
        /// Reports action 0 and returns null. dynamicModule, expr and value are not read or
        /// changed, so the caller receives null as this step's result.
        /// </summary>
        private static PyObject getErrorReportUrlCurrency(
            ref int nextBlock,
            ref int action,
            ref int leaveTarget,
            ref PyObject value,
            PyModule dynamicModule,
            string expr
        )
        {
            action = 0;
            return null;
        }

        /// <summary>
        /// Plain jump to block 348 that leaves every local as it was. The false return carries no
        /// result.
        /// </summary>
        private static bool NtlmAuthenticationSidMonthNameStyles(
            ref int nextBlock,
            ref int action,
            ref int leaveTarget,
            Exception ex,
            ref string nonBlank,
            ref string index,
            ref HashSet<string> seenNames,
            ref Py.GILState pythonLockInstance,
            ref object sysModule,
            ref object modules,
            ref object keys,
            ref object keyList,
            ref IEnumerator names,
            ref object nameItem,
            ref IEnumerator sectionEnumerator,
            ref object section,
            ref string sectionName,
            ref IDisposable disposable,
            ref int position,
            ref string input,
            ref bool flag,
            ref string moduleName,
            CodeIDEPythonComponent @this
            )
        {
            nextBlock = 348;
            return false;
        }

        /// <summary>
        /// Writes action 2 and returns false without changing any of the bounding box or Python
        /// locals, so those keep the values earlier steps left in them.
        /// </summary>
        private static bool ReversegetOffsetToStringData(
            ref int nextBlock,
            ref int action,
            ref int leaveTarget,
            Exception ex,
            ref PyObject input,
            ref Py.GILState pythonLockInstance,
            ref PyObject converted,
            ref object geometry,
            ref BoundingBox pythonBox,
            ref object rhinoModule,
            ref bool isValid,
            ref BoundingBox resultBox,
            CodeIDEPythonComponent @this
        )
        {
            action = 2;
            return false;
        }

        /// <summary>
        /// Loop increment over parts: i grows by one, block 82 handles the next part while i is
        /// still a valid index, and block 89 follows after the last one. For example, with
        /// parts.Length 3 and i equal to 2 on entry, i becomes 3 and control goes to 89.
        /// </summary>
        private static List<ConnectionParamInfo> RemoveMemberIReadOnlyListToIVectorViewAdapter(
            ref int nextBlock,
            ref int action,
            ref int leaveTarget,
            Exception ex,
            ref List<ConnectionParamInfo> versions,
            ref string globalJsonPath,
            ref string[] lines,
            ref object versionObject,
            ref string versionText,
            ref Py.GILState pythonLockInstance,
            ref object sysModule,
            ref object versionInfo,
            ref object versionValue,
            ref IEnumerator outerEnumerator,
            ref object outerItem,
            ref object item,
            ref string versionString,
            ref Dictionary<string, (string, string)> outputVersionMap,
            ref Regex versionPattern,
            ref IEnumerator innerEnumerator,
            ref string innerItem,
            ref string targetType,
            ref string variableName,
            ref IDisposable disposable,
            ref Dictionary<string, (string, string)> versionMap,
            ref bool hasValueExpression,
            ref string[] parts,
            ref int i,
            ref string str,
            ref Match variableNameMatch,
            ref int major,
            ref int minor,
            ref int patch,
            ref int index,
            ref object number,
            ref string logicalExpr,
            ref string environmentVariable,
            ref bool flag,
            ref string ironPythonMode,
            ref string cRuntimeMode,
            ref List<string> searchPaths,
            ref object detectedCondaPath,
            ref object detectedCondaName,
            ref object pyenvRoot,
            ref object envDetectPyenv,
            ref List<string> candidatePaths,
            ref object envDetectVirtualenv,
            ref object detectedLibPython,
            ref IEnumerator source,
            ref object candidate,
            ref int count,
            ref string path,
            ref bool found,
            ref string entry,
            CodeIDEPythonComponent @this)
        {
            int num = i + 1;
            i = num;
            nextBlock = (i < parts.Length) ? 82 : 89;
            return null;
        }

        /// <summary>
        /// Branches on whether the file at runtimeConfigPath exists: 31 when it does, 30 when it
        /// does not. File.Exists returns false for a null or invalid path and for a path that names
        /// a directory, so all of those also go to 30.
        /// </summary>
        private static void getFirstDayOfWeekIsWellKnownClientType(
            ref int nextBlock,
            ref int action,
            ref int leaveTarget,
            ref object inputItem,
            ref string propertyName,
            ref string versionParam,
            ref string projectDir,
            ref string projectName,
            ref string outputDir,
            ref string assemblyName,
            ref string runtimeConfigPath,
            ref string runtimeConfigJson,
            ref string targetFramework,
            ref string startArguments,
            ref string workingDir,
            ref string filePath,
            ref string templatePath,
            ref string defaultInstallPath,
            ref DefaultInterpolatedStringHandler message,
            ref string envPath,
            ref string globalConfigPath,
            ref string launchSettingsPath,
            string output,
            string stderr,
            CodeIDEPythonComponent @this
        )
        {
            nextBlock = File.Exists(runtimeConfigPath) ? 31 : 30;
        }

        /// <summary>
        /// Looks up the entry at dynamicInputIndex in the instance list
        /// NodeKeyValueEnumeratorConstructorCallMessage and branches on its IsOutput flag: 236 for
        /// an output, 227 otherwise. dynamicInputIndex must be a valid index into that list.
        /// </summary>
        private static void BneUnNoBuffering(
            ref int nextBlock,
            ref int action,
            ref int leaveTarget,
            Exception ex,
            ref object inputItem,
            ref List<ConnectionParamInfo> nonNullInputs,
            ref List<ConnectionParamInfo> dynamicInputs,
            ref object[] dynamicInputValues,
            ref int dynamicInputIndex,
            ref int dynamicInputCount,
            ref object evaluationResult,
            ref Type setItemOwnerType,
            ref object setItemTarget,
            ref MethodInfo setItemMethod,
            ref object[] setItemArgs,
            ref MethodInfo convertMethod,
            ref object returnObject,
            ref Type getItemOwnerType,
            ref object getItemTarget,
            ref MethodInfo getItemMethod,
            ref object[] getItemArgs,
            ref Py.GILState pythonLockInstance,
            ref List<PyObject> disposalList,
            ref PyDict safeInputScope,
            ref int i,
            ref bool hasValueExpression,
            ref PyTuple pythonItems,
            ref PyObject evalResult,
            ref PyTuple pythonTuple,
            ref int outputCount,
            ref int j,
            ref PyObject rawItem,
            ref PythonException pythonException,
            ref Exception genericException,
            CodeIDEPythonComponent @this,
            IGH_DataAccess DA
        )
        {
            nextBlock = @this.NodeKeyValueEnumeratorConstructorCallMessage[dynamicInputIndex].IsOutput ? 236 : 227;
        }

        /// <summary>
        /// Releases the Python lock held in pythonLockInstance and reports action 3, the same
        /// release step used with the input-copy locals. It must run on the thread that acquired
        /// the lock.
        /// </summary>
        private static void SystemCollectionsConcurrentProducerConsumerCollectionDebugViewStringBuilderUnicode(
            ref int nextBlock,
            ref int action,
            ref int leaveTarget,
            Exception ex,
            ref Py.GILState pythonLockInstance,
            CodeIDEPythonComponent @this)
        {
            pythonLockInstance.Dispose();
            action = 3;
        }

        /// <summary>
        /// Writes action 3 and returns false. Unlike FILETIMEgetObjRef, which takes the same
        /// parameters, it leaves resultIsValid unchanged, so the caller sees whatever value the
        /// flag already held.
        /// </summary>
        private static bool UCOMIEnumConnectionPointsSecurityUnmngdCodeAccess(
            ref int nextBlock,
            ref int action,
            ref int leaveTarget,
            Exception ex,
            ref Py.GILState pythonLockInstance,
            ref PyObject function,
            ref PyObject result,
            ref bool resultIsValid,
            CodeIDEPythonComponent @this,
            PyObject input0,
            IGH_PreviewArgs e
        )
        {
            action = 3;

            return false;
        }

        /// <summary>
        /// Branches on the static member pyRuntimeInfo: block 6 when it is null, block 7 when it is
        /// set. This is the opposite order from getIsValueTypeUnsafeNativeMethods, where the set
        /// case takes the lower block number. The null return carries no result.
        /// </summary>
        private static Dictionary<string, object> IsInitOnlysetControlEvidence(
            ref int nextBlock,
            ref int action,
            ref int leaveTarget,
            ref Dictionary<string, object> safeInputScope,
            ref object evaluationResult
            )
        {
            nextBlock = (pyRuntimeInfo == null) ? 6 : 7;
            return null;
        }

        /// <summary>
        /// Branches on whether a static member of lptcompgetCanRead is null: 178 when it is null,
        /// 179 when it is set. No other local is touched.
        /// </summary>
        private static List<ConnectionParamInfo> getAutoFlushSecurityInfrastructure(
            ref int nextBlock,
            ref int action,
            ref int leaveTarget,
            Exception ex,
            ref List<ConnectionParamInfo> versions,
            ref string globalJsonPath,
            ref string[] lines,
            ref object versionObject,
            ref string versionText,
            ref Py.GILState pythonLockInstance,
            ref object sysModule,
            ref object versionInfo,
            ref object versionValue,
            ref IEnumerator outerEnumerator,
            ref object outerItem,
            ref object item,
            ref string versionString,
            ref Dictionary<string, (string, string)> outputVersionMap,
            ref Regex versionPattern,
            ref IEnumerator innerEnumerator,
            ref string innerItem,
            ref string scopedPath,
            ref string dirPath,
            ref IDisposable disposable,
            ref Dictionary<string, (string, string)> versionMap,
            ref bool hasMatch,
            ref string[] parts,
            ref int i,
            ref string part,
            ref Match variableNameMatch,
            ref int major,
            ref int minor,
            ref int patch,
            ref int index,
            ref object number,
            ref string logicalExpr,
            ref string environmentVariable,
            ref bool flag,
            ref string ironPythonMode,
            ref string cRuntimeMode,
            ref List<string> searchPaths,
            ref object condaPath,
            ref object detectedCondaName,
            ref object pyenvRoot,
            ref object pyenvBin,
            ref List<string> candidatePaths,
            ref object virtualEnv,
            ref object libPython,
            ref IEnumerator candidateEnumerator,
            ref object candidate,
            ref int count,
            ref string path,
            ref bool found,
            ref string entry,
            CodeIDEPythonComponent @this
        )
        {
            nextBlock = (CodeIDEPythonComponent.lptcompgetCanRead.StrongNameMethodDef == null) ? 178 : 179;
            return null;
        }

        /// <summary>
        /// Branches on the executable path in pyRuntimeInfo: block 362 when PythonExe is null,
        /// empty or whitespace, block 363 otherwise. For example, a path of two spaces goes to 362.
        /// pyRuntimeInfo itself must be non-null here, or reading PythonExe throws.
        /// </summary>
        private static string getIsParamDefgetParamTypes(
            ref int nextBlock,
            ref int action,
            ref int leaveTarget,
            ref object evaluationResult,
            ref string output,
            ref Process process,
            ref Process currentProcess,
            ref Task<string> stdoutTask,
            ref Task<string> stderrTask,
            ref string method,
            ref string priority,
            CodeIDEPythonComponent @this
        )
        {
            nextBlock = string.IsNullOrWhiteSpace(pyRuntimeInfo.PythonExe) ? 362 : 363;
            return null;
        }

        /// <summary>
        /// Two-way branch on hasKeyIgnoreCase: 532 when it is set, 533 when it is not. The null
        /// return carries no task; the step only writes nextBlock.
        /// </summary>
        private static Task getIdentityObjectReadOnlyDictionaryValueEnumerator(
            ref int nextBlock,
            ref int action,
            ref int leaveTarget,
            Exception ex,
            ref object output,
            ref bool hasKeyIgnoreCase,
            ref Task pendingTask,
            CodeIDEPythonComponent @this
        )
        {
            nextBlock = hasKeyIgnoreCase ? 532 : 533;
            return null;
        }

        /// <summary>
        /// Builds the selection from the first entry of pyVersions with null as its second
        /// argument, reports action 0 and returns it. pyVersions must contain at least one entry,
        /// or the indexer throws. The requested, settings and fallback values passed in are not
        /// consulted.
        /// </summary>
        private static DefineByValArrayIsTerminating getDefaultRequestSetTryPopRange(
            ref int nextBlock,
            ref int action,
            ref int leaveTarget,
            ref OrderablePartitionergetPermissionSetName selectionState,
            ref List<CodeIDEPythonComponent.PyRuntimeInfo> pyVersions,
            ref object requested,
            ref CodeIDEPythonComponent.PyRuntimeInfo pyInfo,
            ref CodeIDEPythonComponent.PyRuntimeInfo defaultPy,
            ref CodeIDEPythonComponent.PyRuntimeInfo fallback,
            ref DefaultInterpolatedStringHandler messageBuilder,
            ref string supportedVersionsMessage,
            ref DefaultInterpolatedStringHandler warningBuilder,
            getCreateICustomAttributeProvider settings,
            CodeIDEPythonComponent @this)
        {
            DefineByValArrayIsTerminating selection = new DefineByValArrayIsTerminating(pyVersions[0], null);
            action = 0;
            return selection;
        }

        /// <summary>
        /// Leaves with action 5 and leaveTarget 721 without touching the path locals. The null
        /// return carries no list.
        /// </summary>
        private static List<string> CallerResolvedReferencesPersonal(
            ref int nextBlock,
            ref int action,
            ref int leaveTarget,
            Exception ex,
            ref List<string> detectedPaths,
            ref bool hasKeyIgnoreCase,
            ref string key,
            ref object output,
            ref IEnumerator<string> enumerator,
            ref string detectedPerMachine,
            ref string detectedPathHint,
            ref string candidate)
        {
            action = 5;
            leaveTarget = 721;
            return null;
        }

        /// <summary>
        /// Writes action 0 and nothing else; evaluationResult is not changed.
        /// </summary>
        private static void JapaneseEraTokenUnsafeRegisterWaitForSingleObject(
            ref int nextBlock,
            ref int action,
            ref int leaveTarget,
            ref object evaluationResult,
            CodeIDEPythonComponent @this)
        {
            action = 0;
        }

        /// <summary>
        /// Leaves with action 5 and leaveTarget 279, keeping all of the input-copy and Python
        /// locals as they are.
        /// </summary>
        private static void DTTgetIsInherited(
            ref int nextBlock,
            ref int action,
            ref int leaveTarget,
            Exception ex,
            ref object inputItem,
            ref List<ConnectionParamInfo> nonNullInputs,
            ref List<ConnectionParamInfo> dynamicInputs,
            ref object[] dynamicInputValues,
            ref int dynamicInputIndex,
            ref int dynamicInputCount,
            ref object evaluationResult,
            ref Type setItemOwnerType,
            ref object setItemTarget,
            ref MethodInfo setItemMethod,
            ref object[] setItemArgs,
            ref MethodInfo convertMethod,
            ref object returnObject,
            ref Type getItemOwnerType,
            ref object getItemTarget,
            ref MethodInfo getItemMethod,
            ref object[] getItemArgs,
            ref Py.GILState pythonLockInstance,
            ref List<PyObject> disposalList,
            ref PyDict safeInputScope,
            ref int i,
            ref bool hasValueExpression,
            ref PyTuple pythonItems,
            ref PyObject evalResult,
            ref PyTuple pythonTuple,
            ref int outputCount,
            ref int j,
            ref PyObject rawItem,
            ref PythonException pythonException,
            ref Exception genericException,
            CodeIDEPythonComponent @this,
            IGH_DataAccess DA
        )
        {
            action = 5;
            leaveTarget = 279;
        }

        /// <summary>
        /// Writes action 0 and nothing else. count, current and names are not read or changed.
        /// </summary>
        private static void StringBuilderAnsiToStringEnd(
            ref int nextBlock,
            ref int action,
            ref int leaveTarget,
            ref int count,
            ref string current,
            HashSet<string> names)
        {
            action = 0;
        }

        /// <summary>
        /// Checks variableName before any comparison: block 783 when it is null, empty or
        /// whitespace, block 782 otherwise. It takes the same parameter list as
        /// NotLongEnumEqualityComparer, so both steps work on the same comparison and hasVariable
        /// locals.
        /// </summary>
        private static bool setParameterssetVariantType(
            ref int nextBlock,
            ref int action,
            ref int leaveTarget,
            Exception ex,
            ref StringComparison comparison,
            ref bool hasVariable,
            string variableName,
            string value)
        {
            nextBlock = string.IsNullOrWhiteSpace(variableName) ? 783 : 782;
            return false;
        }
    }
}
