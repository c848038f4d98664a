/*
 * Implements single steps of several resumable routines inside the Python script component:
 * reading a script file and gathering DLL names, listing Python runtimes, binding input values
 * into a Python locals dictionary, unpacking a returned Python value into outputs, and turning a
 * Python list into a managed list for a Grasshopper output. Every method is static and gets its
 * routine's whole working set through ref parameters, so a value one step writes is what a later
 * step of the same routine reads. A step either picks the next step by writing state, often as a
 * 0/1 flag times an offset plus a base, or ends the routine by setting exitState, sometimes with a
 * resumeState alongside. Most non-void steps return default; those that set exitState to 0 hand
 * back the value the routine built, which may itself be default.
 */
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using File = System.IO.File;
using VariableInfo = Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem;

namespace GhostWriter
{

    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Starts converting a Python list for a list output. It chooses one managed element type
        /// from the first item and opens an enumerator that later steps use to convert the items
        /// one at a time.
        /// </summary>
        private static void GetPInvokeMapActivateInstance(ref int state, ref int exitState, ref int resumeState, Exception exception,
            ref List<PyObject> pyObjectList, ref List<object> outputList, ref Type type, ref List<object> managedList,
            ref List<PyObject>.Enumerator enumerator, ref object item, ref object defaultValue, PyObject pyValue,
            IGH_DataAccess dataAccess, int paramIndex)
        {
            // Index 0 requires pyObjectList to hold at least one item; the empty case ends in
            // SignatureIDNotOnFaulted instead. If the first item converts to null, the
            // null-conditional falls back to typeof(object).
            var elementType = pyObjectList[0].AsManagedObject(typeof(object))
                ?.GetType() ?? typeof(object);
            // Every later item is converted to this single type, so a list whose first element is,
            // say, an int makes each following element convert as that same runtime type.
            type = elementType;
            managedList = new List<object>();
            // Enumerates a fresh copy made by ToList, so the items walked here stay fixed even if
            // pyObjectList is changed afterwards. The enumerator starts before the first element
            // and must be moved before Current is read.
            enumerator = pyObjectList.ToList().GetEnumerator();
            state = 291;
        }

        /// <summary>
        /// Reads a value through getAsyncStateAnyWritersSince and keeps it as oldFlags, then starts
        /// newFlags at zero before handing off to step 597.
        /// </summary>
        private static string GetCheckSumWriteLine(ref int state, ref int exitState, ref int resumeState, Exception exception,
            ref uint oldFlags, ref uint newFlags, ref IntPtr ptr, ref string result, ref string pyCode_raw,
            ref object taskResult, ref string returnedUpdatedCompleteCode)
        {
            var read = getAsyncStateAnyWritersSince();
            oldFlags = read;
            var written = 0u;
            // newFlags begins at 0u, so any bits a later step sets are the only ones it carries.
            newFlags = written;
            state = 597;
            return default;
        }

        /// <summary>
        /// Finishing step of the runtime-listing routine that FormatPtrManagedMask starts. It
        /// returns the same runtimes list the earlier steps filled and marks the routine done with
        /// exitState 0.
        /// </summary>
        private static List<PyRuntimeInfo> AssignPrimaryTokenObjectHolder(ref int state, ref int exitState, ref int resumeState,
            Exception exception, ref bool success, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator enumerator,
            ref string path, ref string version, ref PyRuntimeInfo item, ref string rt, CodeIDEPythonComponent component)
        {
            var array = runtimes;
            exitState = 0;
            return array;
        }

        /// <summary>
        /// Loop body that copies input values into the Python locals dictionary, one variable per
        /// pass, indexed by i.
        /// </summary>
        private static void LIBFLAGFHIDDENGetEnumerator(ref int state, ref int exitState, ref int resumeState, Exception exception,
            ref object formattedValue, ref List<VariableInfo> goldenNumberYear,
            ref List<VariableInfo> finalDays, ref object[] metadata, ref int index, ref int length,
            ref object columnValue, ref Type columnType, ref object columnValueAsString,
            ref MethodInfo formatValueForDisplayMethod, ref object[] parameters, ref MethodInfo getValueDisplayHashMethod,
            ref object runtimeValue, ref Type runtimeType, ref object runtimeValueAsString, ref MethodInfo invokeMethod,
            ref object[] invokedObjects, ref Py.GILState gil,
            ref List<PyObject> pyVars, ref PyDict pyLocals, ref int i, ref bool classLibraryManagerEnabled,
            ref PyTuple invokeArgs, ref PyObject pyObject, ref PyTuple pyFunctionArgs, ref int outputCount, ref int outputIndex,
            ref PyObject returnedPythonObject, ref PythonException pyEx, ref Exception ex, CodeIDEPythonComponent component,
            IGH_DataAccess dataAccess)
        {
            // Key is the variable's Name and value is metadata[i] converted with ToPython, so
            // metadata must have at least as many entries as goldenNumberYear. Two variables with
            // the same Name write the same key, and the later one replaces the earlier.
            pyLocals.SetItem(goldenNumberYear[i].Name, metadata[i].ToPython());
            var next = i + 1;
            i = next;
            // While variables remain the flag is 1 and state becomes 242; after the last one it is
            // 248. With three variables, the passes for i = 0 and 1 leave i at 1 and 2 and go to
            // 242, and the pass for i = 2 leaves i at 3 and goes to 248.
            var nextState = (i < goldenNumberYear.Count ? 1 : 0) * -6 + 248;
            state = nextState;
        }

        /// <summary>
        /// Branch step of the variable-parsing routine that depends only on whether a static member
        /// of GetPrimaryInteropAssemblyVisibilityMask is set.
        /// </summary>
        private static List<VariableInfo> GetCelestialStemRegistryKeySection(ref int state, ref int exitState, ref int resumeState,
            Exception exception, ref List<VariableInfo> pyCodePatternMatches, ref string pyRuntime,
            ref string[] pydllMaxVersionBindingString, ref object decorators, ref string userPythonExe,
            ref Py.GILState gil, ref object pydllMaxVersionBindingStringObj, ref object matches,
            ref object matchesAsString, ref IEnumerator enumerator, ref object match, ref object matchAsString,
            ref string currentVarName, ref
            Dictionary<string, (string decorator, string defaultValue)> userDecoratorDict, ref Regex regex,
            ref IEnumerator enumerator2, ref string decorator, ref string varType,
            ref string defaultValue, ref IDisposable disposable,
            ref Dictionary<string, (string decorator, string defaultValue)> decoratorDict,
            ref bool classLibraryManagerEnabled, ref string[] pyDllBindings, ref int index,
            ref string pydllMinVersionBindingString, ref Match regexMatch, ref int applicationPyScriptCacheRevision,
            ref int chdirRevision, ref int scriptCacheVersion,
            ref int destinationFolderPyScriptCacheRevision, ref object pyObjectsootObj,
            ref string varNameCasing, ref string scriptNameCasing, ref bool readCachedFile,
            ref string pyObjectCode, ref string pyCodeErrors, ref List<string> InitialTabTimes, ref object decoratorsFromCache,
            ref object runtimePyObjects, ref object decoratorsToCached, ref object decoratedComponentVarsValues,
            ref List<string> pyDeserializeVarTypes, ref object lastConnectedDevice, ref object cachedVars,
            ref IEnumerator cachedVarsIEnumerator, ref object decoratedReturnVars,
            ref int varIndex, ref string varType2, ref bool isReturnType,
            ref string variableName, CodeIDEPythonComponent component)
        {
            int isSet;
            if (GetPrimaryInteropAssemblyVisibilityMask.OnDeserializedTypeIdentifierAttribute == null) isSet = 0; else
            {
                isSet = 1;
            }

            // A non-null member gives state 134; null gives 133.
            var nextState = isSet * 1 + 133;
            state = nextState;
            return default;
        }

        /// <summary>
        /// Ends this path-lookup routine at once with exitState 0, so the string it returns is
        /// default, which is null.
        /// </summary>
        private static string SpacingCombiningMarkRuntimeModule(ref int state, ref int exitState, ref int resumeState, Exception exception,
            ref Process external, ref object flagsAndAttibutes, ref Regex extraCacheLocationMatches, ref IEnumerator iEnumerator,
            ref string filename,
            ref string extraCachePath, ref string platformTarget, ref string userExternalZip, ref string tempExternalZip,
            ref string userExternal, ref IDisposable iDisposable)
        {
            exitState = 0;
            return default;
        }

        /// <summary>
        /// Chooses the next step from the component's
        /// FindEnumerableElementTypeHashElementTransformMetadata value and stores a zero-length
        /// char array in externalPythonLibrariesSerializedObj for later steps.
        /// </summary>
        private static void getMessageBooleanArrayTypeInfo(ref int state, ref int exitState, ref int resumeState,
            ref object externalPythonLibrariesSerializedObj, CodeIDEPythonComponent component)
        {
            var serialized = component.FindEnumerableElementTypeHashElementTransformMetadata;
            var emptyChars = new char[0];
            object emptyCharsObj = emptyChars;
            externalPythonLibrariesSerializedObj = emptyCharsObj;
            int isEmpty;
            // Compares against the string built from the zero-length array. Only an equal value
            // sets the flag; any other value, including null, leaves it at 0.
            if (serialized != new string(emptyChars))
                isEmpty = 0;
            else
            {
                isEmpty = 1;
            }

            // Flag 1 gives state 36; flag 0 gives 35.
            var nextState = isEmpty * 1 + 35;
            state = nextState;
        }

        /// <summary>
        /// Ends the script-loading routine with exitState 3 and writes no result.
        /// </summary>
        private static void setAsDispatchRevert(ref int state, ref int exitState, ref int resumeState, Exception exception, ref string py,
            ref string scriptContent, ref Py.GILState gil, ref object objects,
            ref object metaData, ref PyModule
                pyModule, ref RhinoDoc doc, ref GH_Document definition, ref PyObject pyModule2,
            ref Exception ex, CodeIDEPythonComponent
                component)
        {
            exitState = 3;
        }

        /// <summary>
        /// Ends the script-scan routine with exitState 4. It returns default, false, without
        /// writing isChanged.
        /// </summary>
        private static bool WebNameNotSet(ref int state, ref int exitState, ref int resumeState, Exception exception, ref string py,
            ref string scriptContent, ref HashSet<string> runtimePythonDLLs, ref Py.GILState gil,
            ref object attributes, ref object fileAccess, ref object hide, ref object obj,
            ref IEnumerator enumerator, ref object fileAccess2, ref IEnumerator enumerator2, ref object dirAndDotPyScript,
            ref string file, ref IDisposable disposable, ref int count, ref string cacheFolderFromExternal,
            ref bool isChanged, ref string output, CodeIDEPythonComponent component)
        {
            exitState = 4;
            return default;
        }

        /// <summary>
        /// First working step of the script-scan routine: it loads the script text, prepares the
        /// set that collects DLL names, and takes the Python GIL before step 316.
        /// </summary>
        private static bool FilterPrincipalPermission(ref int state, ref int exitState, ref int resumeState, Exception exception, ref string py,
            ref string scriptContent, ref HashSet<string> runtimePythonDLLs, ref Py.GILState gil,
            ref object attributes, ref object fileAccess, ref object hide, ref object obj,
            ref IEnumerator enumerator, ref object fileAccess2, ref IEnumerator enumerator2, ref object dirAndDotPyScript,
            ref string file, ref IDisposable disposable, ref int count, ref string cacheFolderFromExternal,
            ref bool isChanged, ref string output, CodeIDEPythonComponent component)
        {
            // File.ReadAllText throws when the path is missing, so this needs a path that
            // MINORVERSIONsetText found with File.Exists.
            var text = File.ReadAllText(py);
            scriptContent = text;
            // Ordinal comparison makes names that differ only in case count as two entries.
            var hashSet = new HashSet<string>(StringComparer.Ordinal);
            runtimePythonDLLs = hashSet;
            // Py.GIL blocks until this thread holds the interpreter lock. The GILState is kept in
            // gil so a later step can dispose it, and disposing it is what releases the lock.
            var gilState = Py.GIL();
            gil = gilState;
            state = 316;
            return default;
        }

        /// <summary>
        /// Checks whether the shared pyRuntimeInfo has a Python executable path before any process
        /// is started.
        /// </summary>
        private static string IsUsedUpMetadataForString(ref int state, ref int exitState, ref int resumeState, ref object snippetCode,
            ref string pythonEnvPath, ref Process process, ref Process external, ref Task<string> outputTask, ref Task<string> errorTask,
            ref string pythonExePackagesFoldersExe, ref string packagesExeFolders, CodeIDEPythonComponent component)
        {
            int hasExe;
            // IsNullOrWhiteSpace treats null, "" and a path of only spaces alike as having no
            // executable.
            if (string.IsNullOrWhiteSpace(pyRuntimeInfo.PythonExe))
                hasExe = 0;
            else
                hasExe = 1;

            // With an executable path state becomes 363; without one it becomes 362.
            var nextState = hasExe * 1 + 362;
            state = nextState;
            return default;
        }


        /// <summary>
        /// Leaves the variable-parsing routine with exitState 4 and records 150 in resumeState as
        /// the step to continue from.
        /// </summary>
        private static List<VariableInfo> FamORAssemISOEncoder(ref int state, ref int exitState, ref int resumeState, Exception exception,
            ref List<VariableInfo> pyCodePatternMatches, ref string pyRuntime,
            ref string[] pydllMaxVersionBindingString, ref object decorators, ref string userPythonExe,
            ref Py.GILState gil, ref object pydllMaxVersionBindingStringObj, ref object matches,
            ref object matchesAsString, ref IEnumerator enumerator, ref object match, ref object matchAsString,
            ref string currentVarName, ref
            Dictionary<string, (string decorator, string defaultValue)> userDecoratorDict, ref Regex regex,
            ref IEnumerator enumerator2, ref string decorator, ref string varType,
            ref string defaultValue, ref IDisposable disposable,
            ref Dictionary<string, (string decorator, string defaultValue)> decoratorDict,
            ref bool classLibraryManagerEnabled, ref string[] pyDllBindings, ref int index,
            ref string pydllMinVersionBindingString, ref Match regexMatch, ref int applicationPyScriptCacheRevision,
            ref int chdirRevision, ref int scriptCacheVersion,
            ref int destinationFolderPyScriptCacheRevision, ref object pyObjectsootObj,
            ref string varNameCasing, ref string scriptNameCasing, ref bool readCachedFile,
            ref string pyObjectCode, ref string pyCodeErrors, ref List<string> InitialTabTimes, ref object decoratorsFromCache,
            ref object runtimePyObjects, ref object decoratorsToCached, ref object decoratedComponentVarsValues,
            ref List<string> pyDeserializeVarTypes, ref object lastConnectedDevice, ref object cachedVars,
            ref IEnumerator cachedVarsIEnumerator, ref object decoratedReturnVars,
            ref int varIndex, ref string varType2, ref bool isReturnType,
            ref string variableName, CodeIDEPythonComponent component)
        {
            exitState = 4;
            resumeState = 150;
            return default;
        }

        /// <summary>
        /// Handles a list output with nothing to convert: the output at paramIndex is set to a new
        /// empty list and the routine ends with exitState 0.
        /// </summary>
        private static void SignatureIDNotOnFaulted(ref int state, ref int exitState, ref int resumeState, Exception exception,
            ref List<PyObject> pyObjectList, ref List<object> outputList, ref Type type, ref List<object> managedList,
            ref List<PyObject>.Enumerator enumerator, ref object item, ref object defaultValue, PyObject pyValue,
            IGH_DataAccess dataAccess, int paramIndex)
        {
            var list = new List<object>();
            outputList = list;
            // Passing an empty list sets the output to no items, which differs from skipping the
            // output.
            dataAccess.SetDataList(paramIndex, outputList);
            exitState = 0;
        }


        /// <summary>
        /// Picks the first entry of versionDirs that the closure's getTargetedPatchBandmversion
        /// predicate accepts and branches on whether one was found.
        /// </summary>
        private static RegistrationConnectionTypeIsSynchronized StrongNameCompareAssembliesSchedulerPair(ref int state,
            ref int exitState, ref int resumeState, ref DecoderLdelemI closure, ref List<PyRuntimeInfo> versionDirs, ref object textEditor,
            ref PyRuntimeInfo bestRuntime, ref PyRuntimeInfo openFileSystemDialog, ref PyRuntimeInfo runtimeObj,
            ref string pyVersion, SetSystemAclProtectionSignatureAlgorithm outerClosure,
            CodeIDEPythonComponent component)
        {
            // FirstOrDefault stops at the first match, so list order decides which runtime wins
            // when several qualify, and it yields null when none does.
            var runtime = versionDirs.FirstOrDefault(closure.getTargetedPatchBandmversion);
            bestRuntime = runtime;
            int isMissing;
            if (bestRuntime != null)
                isMissing = 0;
            else
                isMissing = 1;

            // Found gives state 573; none found gives 574.
            var nextState = isMissing * 1 + 573;
            state = nextState;
            return default;
        }

        /// <summary>
        /// Disposes the resource held in iDisposable before ending with exitState 3, so a later
        /// exit path does not keep it open.
        /// </summary>
        private static string RegistryRightsIActivationFactory(ref int state, ref int exitState, ref int resumeState, Exception exception,
            ref Process external, ref object flagsAndAttibutes, ref Regex extraCacheLocationMatches, ref IEnumerator iEnumerator,
            ref string filename,
            ref string extraCachePath, ref string platformTarget, ref string userExternalZip, ref string tempExternalZip,
            ref string userExternal, ref IDisposable iDisposable)
        {
            iDisposable.Dispose();
            exitState = 3;
            return default;
        }

        /// <summary>
        /// Ends the runtime-selection routine with exitState 0, leaving result as earlier steps
        /// wrote it.
        /// </summary>
        private static void LastSubNodeTypeSolarCalendar(ref int state, ref int exitState, ref int resumeState,
            ref RegistrationConnectionTypeIsSynchronized result, ref object runtimeInfo, CodeIDEPythonComponent component)
        {
            exitState = 0;
        }

        /// <summary>
        /// Leaves the default-value parsing routine with exitState 4 and records 721 in
        /// resumeState.
        /// </summary>
        private static List<string> FieldAttributesDateTimeParse(ref int state, ref int exitState, ref int resumeState, Exception exception,
            ref List<string> pyDeserializeDefaults, ref bool isPyModule, ref string varName,
            ref object deserializedVar, ref IEnumerator<string> lineEnumerator, ref string line, ref string trimmedLine, ref string value)
        {
            exitState = 4;
            resumeState = 721;
            return default;
        }

        /// <summary>
        /// Chooses the binding path for the input parameter at index by its access mode.
        /// </summary>
        private static void AssemblyReferenceEntrygetInherited(ref int state, ref int exitState, ref int resumeState, Exception exception,
            ref object formattedValue, ref List<VariableInfo> goldenNumberYear,
            ref List<VariableInfo> finalDays, ref object[] metadata, ref int index, ref int length,
            ref object columnValue, ref Type columnType, ref object columnValueAsString,
            ref MethodInfo formatValueForDisplayMethod, ref object[] parameters, ref MethodInfo getValueDisplayHashMethod,
            ref object runtimeValue, ref Type runtimeType, ref object runtimeValueAsString, ref MethodInfo invokeMethod,
            ref object[] invokedObjects, ref Py.GILState gil,
            ref List<PyObject> pyVars, ref PyDict pyLocals, ref int i, ref bool classLibraryManagerEnabled,
            ref PyTuple invokeArgs, ref PyObject pyObject, ref PyTuple pyFunctionArgs, ref int outputCount, ref int outputIndex,
            ref PyObject returnedPythonObject, ref PythonException pyEx, ref Exception ex, CodeIDEPythonComponent component,
            IGH_DataAccess dataAccess)
        {
            int isTree;
            // Only GH_ParamAccess.tree sets the flag; item and list access share the other branch.
            if (component.MaxStackSizeSoapParameterAttribute[index].Access ==
                GH_ParamAccess.tree)
                isTree = 1;
            else
                isTree = 0;

            // The expression flips the flag: tree gives (1 - 1) * -1 + 234 = 234, any other access
            // gives (0 - 1) * -1 + 234 = 235.
            var nextState = (isTree - 1) * -1 * 1 + 234;
            state = nextState;
        }

        /// <summary>
        /// Starts listing Python runtimes: it records whether the process runs on Windows, creates
        /// the result list and opens an enumerator over the strings from
        /// DebuggerBrowsableAttributegetObjectName.
        /// </summary>
        private static List<PyRuntimeInfo> FormatPtrManagedMask(ref int state, ref int exitState, ref int resumeState, Exception exception,
            ref bool isWindows, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator enumerator,
            ref string path, ref string version, ref PyRuntimeInfo item, ref string rt, CodeIDEPythonComponent component)
        {
            // RuntimeInformation.IsOSPlatform reports the operating system the process runs on,
            // and isWindows keeps that answer for later steps.
            var isOSPlatform =
                RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            isWindows = isOSPlatform;
            var list = new List<PyRuntimeInfo>();
            runtimes = list;
            var versionEnumerator = component.DebuggerBrowsableAttributegetObjectName()
                .GetEnumerator();
            enumerator = versionEnumerator;
            // The enumerator starts before its first element, so step 560 must advance it before
            // reading Current.
            state = 560;
            return default;
        }

        /// <summary>
        /// Builds the output string from the collected DLL names and flags the result as changed
        /// before leaving the routine.
        /// </summary>
        private static bool TaskDump(ref int state, ref int exitState, ref int resumeState, Exception exception, ref string py,
            ref string scriptContent, ref HashSet<string> runtimePythonDLLs, ref Py.GILState gil,
            ref object attributes, ref object fileAccess, ref object hide, ref object obj,
            ref IEnumerator enumerator, ref object fileAccess2, ref IEnumerator enumerator2, ref object dirAndDotPyScript,
            ref string file, ref IDisposable disposable, ref int count, ref string cacheFolderFromExternal,
            ref bool isChanged, ref string output, CodeIDEPythonComponent component)
        {
            var separator = new char[1];
            attributes = separator;
            // The single separator character comes from two constants combined with XOR.
            separator[0] = unchecked((char)(174u ^ 164u));
            // Ordering by the key selector with ordinal comparison makes the joined text the same
            // for the same set of names, whatever order the HashSet enumerates them in.
            output = string.Join(new string(separator),
                runtimePythonDLLs.OrderBy(setXmlTypeNamegetHasEmbeddedSource.CalliIsFlowSuppressed.LdlocaAuthenticated,
                    StringComparer.Ordinal));
            var value = true;
            isChanged = value;
            // Sets isChanged before leaving with exitState 1 and resumeState 359;
            // mdataCommonPrograms later returns that flag as the routine's result.
            exitState = 1;
            resumeState = 359;
            return default;
        }

        /// <summary>
        /// Branch step of the task-running routine that depends only on whether RtFieldInfoGetGuid
        /// is set.
        /// </summary>
        private static void getPkcsIMPLTYPEFLAGS(ref int state, ref int exitState, ref int resumeState, Exception exception, ref Task task,
            ref object runResult, ref TaskAwaiter taskAwaiter, ref Py.GILState gil, ref Exception innerException, ref Exception caughtException,
            ref string errorMessage, CodeIDEPythonComponent component)
        {
            int isSet;
            if (RtFieldInfoGetGuid != null)
                isSet = 1;
            else
                isSet = 0;

            // A non-null value gives 1 * 5 + 210 = 215; null gives 210.
            var nextState = isSet * 5 + 210;
            state = nextState;
        }

        /// <summary>
        /// Finishing step that returns the module held in module and ends with exitState 0.
        /// </summary>
        private static PyObject getYearEventRegistrationTokenTable(ref int state, ref int exitState, ref int resumeState,
            ref PyObject module, PyModule pydllMaxVersionBindingStringObj, string filenames)
        {
            var pyModule = module;
            exitState = 0;
            return pyModule;
        }

        /// <summary>
        /// Checks that the script file named by py exists before the step that reads it.
        /// </summary>
        private static void MINORVERSIONsetText(ref int state, ref int exitState, ref int resumeState, ref object context, ref string py,
            ref string scriptContent, ref string fileName, ref string pyEnvAndDotPyScript, ref string applicationName,
            ref string settingsPath, ref string internalFlag, ref string pyDLLs, ref string platformTarget, ref string internalCache, ref string internalPath,
            ref string externalSettingsPath, ref string externalFlag, ref string externalCache, ref string extraCachePath,
            ref string appNameDllDir, ref string appDataDir, string dllDirPath, string notFindPaths, CodeIDEPythonComponent component)
        {
            int exists;
            if (File.Exists(py))
                exists = 1;
            else
                exists = 0;

            // An existing file gives state 21; a missing one gives 20.
            var nextState = exists * 1 + 20;
            state = nextState;
        }

        /// <summary>
        /// Prepares to copy a returned Python value into the component outputs by turning it into a
        /// tuple and working out how many outputs to fill.
        /// </summary>
        private static void RectangularOffsetFileSecurityStateAccess(ref int state, ref int exitState, ref int resumeState,
            Exception exception, ref object formattedValue, ref List<VariableInfo> goldenNumberYear,
            ref List<VariableInfo> finalDays, ref object[] metadata, ref int index, ref int length,
            ref object columnValue, ref Type columnType, ref object columnValueAsString,
            ref MethodInfo formatValueForDisplayMethod, ref object[] parameters, ref MethodInfo getValueDisplayHashMethod,
            ref object runtimeValue, ref Type runtimeType, ref object runtimeValueAsString, ref MethodInfo invokeMethod,
            ref object[] invokedObjects, ref Py.GILState gil,
            ref List<PyObject> pyVars, ref PyDict pyLocals, ref int i, ref bool classLibraryManagerEnabled,
            ref PyTuple invokeArgs, ref PyObject pyObject, ref PyTuple pyFunctionArgs, ref int outputCount, ref int outputIndex,
            ref PyObject returnedPythonObject, ref PythonException pyEx, ref Exception ex, CodeIDEPythonComponent component,
            IGH_DataAccess dataAccess)
        {
            // Anything that is not a tuple is wrapped as a one-element tuple, so a single return
            // value and several return values go through the same loop. A returned tuple is always
            // split across outputs, one element per output.
            var returnedTuple = PyTuple.IsTupleType(pyObject) ? new PyTuple(pyObject) : new PyTuple(new PyObject[] { pyObject });
            pyFunctionArgs = returnedTuple;
            // Takes the smaller count so extra values or extra outputs are skipped instead of
            // indexed past the end. Three values with two outputs fill two; one non-tuple value
            // with four outputs fills one.
            var count =
                Math.Min((int) pyFunctionArgs.Length(),
                    finalDays.Count);
            outputCount = count;
            var start = 0;
            outputIndex = start;
            state = 260;
        }

        /// <summary>
        /// Leaves the path-lookup routine with exitState 5 and records 676 in resumeState.
        /// </summary>
        private static string IsMethodDefgetNamespace(ref int state, ref int exitState, ref int resumeState, Exception exception,
            ref Process external, ref object flagsAndAttibutes, ref Regex extraCacheLocationMatches, ref IEnumerator iEnumerator,
            ref string filename,
            ref string extraCachePath, ref string platformTarget, ref string userExternalZip, ref string tempExternalZip,
            ref string userExternal, ref IDisposable iDisposable)
        {
            exitState = 5;
            resumeState = 676;
            return default;
        }

        /// <summary>
        /// Branch step that depends only on whether AppDomainSortingSetupInfoSignatureHelper is
        /// set.
        /// </summary>
        private static Task SetComObjectDataResult(ref int state, ref int exitState, ref int resumeState, Exception exception,
            ref object module, ref bool flag, ref Task task2, CodeIDEPythonComponent component)
        {
            int isMissing;
            if (AppDomainSortingSetupInfoSignatureHelper != null)
                isMissing = 0;
            else
                isMissing = 1;

            // Set gives state 528; null gives 529.
            var nextState = isMissing * 1 + 528;
            state = nextState;
            return default;
        }

        /// <summary>
        /// Finishing step of the script-scan routine that returns the isChanged flag earlier steps
        /// wrote, with exitState 0.
        /// </summary>
        private static bool mdataCommonPrograms(ref int state, ref int exitState, ref int resumeState, Exception exception, ref string py,
            ref string scriptContent, ref HashSet<string> runtimePythonDLLs, ref Py.GILState gil,
            ref object attributes, ref object fileAccess, ref object hide, ref object obj,
            ref IEnumerator enumerator, ref object fileAccess2, ref IEnumerator enumerator2, ref object dirAndDotPyScript,
            ref string file, ref IDisposable disposable, ref int count, ref string cacheFolderFromExternal,
            ref bool isChanged, ref string output, CodeIDEPythonComponent component)
        {
            var result = isChanged;
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Finishing step of the path-lookup routine that returns tempExternalZip, whatever it
        /// holds by then, with exitState 0.
        /// </summary>
        private static string getUseMachineKeyStoreRuntimeCompatibilityAttribute(ref int state, ref int exitState, ref int resumeState,
            Exception exception, ref Process external, ref object flagsAndAttibutes,
            ref Regex extraCacheLocationMatches, ref IEnumerator iEnumerator, ref string filename,
            ref string extraCachePath, ref string platformTarget, ref string userExternalZip, ref string tempExternalZip,
            ref string userExternal, ref IDisposable iDisposable)
        {
            var resultPath = tempExternalZip;
            exitState = 0;
            return resultPath;
        }

        /// <summary>
        /// Reads the file name of the process module the enumerator is on and branches on whether
        /// it has one.
        /// </summary>
        private static string ThrowExceptionForHRIContextProperty(ref int state, ref int exitState, ref int resumeState, Exception exception,
            ref Process external, ref object flagsAndAttibutes, ref Regex extraCacheLocationMatches, ref IEnumerator iEnumerator,
            ref string filename,
            ref string extraCachePath, ref string platformTarget, ref string userExternalZip, ref string tempExternalZip,
            ref string userExternal, ref IDisposable iDisposable)
        {
            // The cast needs iEnumerator to be positioned on a ProcessModule; any other element
            // type throws InvalidCastException here.
            var fileName = ((ProcessModule) iEnumerator.Current).FileName;
            filename = fileName;
            int isEmpty;
            if (string.IsNullOrEmpty(filename))
                isEmpty = 1;
            else
                isEmpty = 0;

            // An empty or null name gives 1 * 6 + 665 = 671; a real name gives 665.
            var nextState = isEmpty * 6 + 665;
            state = nextState;
            return default;
        }

        /// <summary>
        /// Branch step that depends only on whether a second static member of
        /// GetPrimaryInteropAssemblyVisibilityMask is set.
        /// </summary>
        private static List<VariableInfo> TOKENPRIVILEGEForegroundMask(ref int state, ref int exitState, ref int resumeState,
            Exception exception, ref List<VariableInfo> pyCodePatternMatches,
            ref string pyRuntime,
            ref string[] pydllMaxVersionBindingString, ref object decorators, ref string userPythonExe,
            ref Py.GILState gil, ref object pydllMaxVersionBindingStringObj, ref object matches,
            ref object matchesAsString, ref IEnumerator enumerator, ref object match, ref object matchAsString,
            ref string currentVarName, ref
            Dictionary<string, (string decorator, string defaultValue)> userDecoratorDict, ref Regex regex,
            ref IEnumerator enumerator2, ref string decorator, ref string varType,
            ref string defaultValue, ref IDisposable disposable,
            ref Dictionary<string, (string decorator, string defaultValue)> decoratorDict,
            ref bool classLibraryManagerEnabled, ref string[] pyDllBindings, ref int index,
            ref string pydllMinVersionBindingString, ref Match regexMatch, ref int applicationPyScriptCacheRevision,
            ref int chdirRevision, ref int scriptCacheVersion,
            ref int destinationFolderPyScriptCacheRevision, ref object pyObjectsootObj,
            ref string varNameCasing, ref string scriptNameCasing, ref bool readCachedFile,
            ref string pyObjectCode, ref string pyCodeErrors, ref List<string> InitialTabTimes, ref object decoratorsFromCache,
            ref object runtimePyObjects, ref object decoratorsToCached, ref object decoratedComponentVarsValues,
            ref List<string> pyDeserializeVarTypes, ref object lastConnectedDevice, ref object cachedVars,
            ref IEnumerator cachedVarsIEnumerator, ref object decoratedReturnVars,
            ref int varIndex, ref string varType2, ref bool isReturnType,
            ref string variableName, CodeIDEPythonComponent component)
        {
            int isSet;
            if (GetPrimaryInteropAssemblyVisibilityMask.IUnknownConstantAttributeHostSecurityManagerOptions == null)
                isSet = 0;
            else
                isSet = 1;

            // Set gives state 96; null gives 95.
            var nextState = isSet * 1 + 95;
            state = nextState;
            return default;
        }

        /// <summary>
        /// Disposes the resource held in disposable before ending the variable-parsing routine with
        /// exitState 3.
        /// </summary>
        private static List<VariableInfo> ServerProcessingVARFLAGFREPLACEABLE(ref int state, ref int exitState, ref int resumeState,
            Exception exception, ref List<VariableInfo> pyCodePatternMatches,
            ref string pyRuntime,
            ref string[] pydllMaxVersionBindingString, ref object decorators, ref string userPythonExe,
            ref Py.GILState gil, ref object pydllMaxVersionBindingStringObj, ref object matches,
            ref object matchesAsString, ref IEnumerator enumerator, ref object match, ref object matchAsString,
            ref string currentVarName, ref
            Dictionary<string, (string decorator, string defaultValue)> userDecoratorDict, ref Regex regex,
            ref IEnumerator enumerator2, ref string decorator, ref string varType,
            ref string defaultValue, ref IDisposable disposable,
            ref Dictionary<string, (string decorator, string defaultValue)> decoratorDict,
            ref bool classLibraryManagerEnabled, ref string[] pyDllBindings, ref int index,
            ref string pydllMinVersionBindingString, ref Match regexMatch, ref int applicationPyScriptCacheRevision,
            ref int chdirRevision, ref int scriptCacheVersion,
            ref int destinationFolderPyScriptCacheRevision, ref object pyObjectsootObj,
            ref string varNameCasing, ref string scriptNameCasing, ref bool readCachedFile,
            ref string pyObjectCode, ref string pyCodeErrors, ref List<string> InitialTabTimes, ref object decoratorsFromCache,
            ref object runtimePyObjects, ref object decoratorsToCached, ref object decoratedComponentVarsValues,
            ref List<string> pyDeserializeVarTypes, ref object lastConnectedDevice, ref object cachedVars,
            ref IEnumerator cachedVarsIEnumerator, ref object decoratedReturnVars,
            ref int varIndex, ref string varType2, ref bool isReturnType,
            ref string variableName, CodeIDEPythonComponent component)
        {
            disposable.Dispose();
            exitState = 3;
            return default;
        }

        /// <summary>
        /// Loop body that converts the current Python item and moves to the next one.
        /// </summary>
        private static void AssemblyFileVersionAttributegetCheckId(ref int state, ref int exitState, ref int resumeState, Exception exception,
            ref List<PyObject> pyObjectList, ref List<object> outputList, ref Type type, ref List<object> managedList,
            ref List<PyObject>.Enumerator enumerator, ref object item, ref object defaultValue, PyObject pyValue,
            IGH_DataAccess dataAccess, int paramIndex)
        {
            // Reads Current before calling MoveNext, so the enumerator must already be on an
            // element when this step runs. Every item is converted to the type chosen from the
            // first item.
            var value = enumerator.Current.AsManagedObject(type);
            item = value;
            managedList.Add(item);
            int hasNext;
            if (enumerator.MoveNext())
                hasNext = 1;
            else
                hasNext = 0;

            // Another item gives 1 * -2 + 294 = 292, so the loop continues; the end of the list
            // gives 294.
            var nextState = hasNext * -2 + 294;
            state = nextState;
        }

        /// <summary>
        /// Clears the component's BindingRedirectsEnumeratorDropIndices reference and ends with
        /// exitState 0.
        /// </summary>
        private static void MethodBaseFusion(ref int state, ref int exitState, ref int resumeState, CodeIDEPythonComponent component)
        {
            component.BindingRedirectsEnumeratorDropIndices = null;
            exitState = 0;
        }

        /// <summary>
        /// Resets the variable counter to 0 before handing off to step 190.
        /// </summary>
        private static List<VariableInfo> EnvironmentPermissionAccessSetShadowCopyPath(ref int state, ref int exitState, ref int resumeState,
            Exception exception, ref List<VariableInfo> pyCodePatternMatches, ref string pyRuntime,
            ref string[] pydllMaxVersionBindingString, ref object decorators, ref string userPythonExe,
            ref Py.GILState gil, ref object pydllMaxVersionBindingStringObj, ref object matches,
            ref object matchesAsString, ref IEnumerator enumerator, ref object match, ref object matchAsString,
            ref string currentVarName, ref
            Dictionary<string, (string decorator, string defaultValue)> userDecoratorDict, ref Regex regex,
            ref IEnumerator enumerator2, ref string decorator, ref string varType,
            ref string defaultValue, ref IDisposable disposable,
            ref Dictionary<string, (string decorator, string defaultValue)> decoratorDict,
            ref bool classLibraryManagerEnabled, ref string[] pyDllBindings, ref int index,
            ref string pydllMinVersionBindingString, ref Match regexMatch, ref int applicationPyScriptCacheRevision,
            ref int chdirRevision, ref int scriptCacheVersion,
            ref int destinationFolderPyScriptCacheRevision, ref object pyObjectsootObj,
            ref string varNameCasing, ref string scriptNameCasing, ref bool readCachedFile,
            ref string pyObjectCode, ref string pyCodeErrors, ref List<string> InitialTabTimes, ref object decoratorsFromCache,
            ref object runtimePyObjects, ref object decoratorsToCached, ref object decoratedComponentVarsValues,
            ref List<string> pyDeserializeVarTypes, ref object lastConnectedDevice, ref object cachedVars,
            ref IEnumerator cachedVarsIEnumerator, ref object decoratedReturnVars,
            ref int varIndex, ref string varType2, ref bool isReturnType,
            ref string variableName, CodeIDEPythonComponent component)
        {
            var start = 0;
            varIndex = start;
            state = 190;
            return default;
        }

        /// <summary>
        /// Branch step that depends only on whether a member of the runtime-selection closure is
        /// set.
        /// </summary>
        private static RegistrationConnectionTypeIsSynchronized addDesignerNamespaceResolveMemberName(ref int state, ref int exitState, ref int resumeState, ref DecoderLdelemI closure, ref List<PyRuntimeInfo> versionDirs, ref object textEditor, ref PyRuntimeInfo bestRuntime, ref PyRuntimeInfo openFileSystemDialog, ref PyRuntimeInfo runtimeObj, ref string pyVersion, SetSystemAclProtectionSignatureAlgorithm outerClosure, CodeIDEPythonComponent component)
        {
            int isSet;
            if (closure.CMSSECTIONIDEVENTTAGSECTIONGetMachineStoreForDomain == null)
            {
                isSet = 0;
            }
            else
            {
                isSet = 1;
            }

            // Set gives state 572; null gives 571.
            int nextState = (isSet * 1) + 571;
            state = nextState;
            return default(RegistrationConnectionTypeIsSynchronized);
        }

        /// <summary>
        /// Finishing step that returns the list held in array, as earlier steps left it, with
        /// exitState 0.
        /// </summary>
        private static List<string> IStringableHelpergetDeploymentId(ref int state, ref int exitState, ref int resumeState, Exception exception,
            ref object obj, ref string error2, ref List<string> array, ref HashSet<string> colorDictionary,
            ref string[] nextColorsDicts, ref int i, ref string colorsDictsJsonPath, ref List<string>.Enumerator enumerator,
            ref string val, CodeIDEPythonComponent component)
        {
            List<string> result = array;
            exitState = 0;
            return result;
        }
    }
}
