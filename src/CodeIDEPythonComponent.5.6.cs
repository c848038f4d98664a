/*
 * Gathers data for a Grasshopper Python script component through the Python.Runtime bridge. It
 * splits a path-list string, lists directories newest-name-first, takes and releases the Python
 * GIL, compares full paths case-insensitively, builds a list of candidate paths, waits on or kills
 * a Process, reads a file's text and copies the script to the Clipboard. Every method is static,
 * takes the component instance where it needs instance data, and hands results back through ref
 * parameters; most return default, so the return value carries nothing. Many methods share one
 * long parameter list, so the same set of locals passes from step to step by reference. Each step
 * ends by writing an integer code into a, b or c, often picking one of two codes from a single
 * condition. Those conditions are where behaviour branches.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using PropertyAccessorAttribute = System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION;
using CountInterrupt = System.Runtime.CompilerServices.MagicVTUI.countInterrupt;


namespace GhostWriter {
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent {
        /// <summary>
        /// Checks the access mode of the input parameter at position loc in
        /// EmitWriteLineRuntimeReflectionExtensions and writes 234 or 235 into a. Because loc is
        /// used directly as an index, it must lie inside that collection's bounds. No other ref
        /// argument is read or written.
        /// </summary>
        private static void SourcePathCspParameters(ref int a, ref int b, ref int c, Exception d, ref dynamic dynamicScriptingHost, ref List<PropertyAccessorAttribute> properties, ref List<PropertyAccessorAttribute> unsupportedProperties, ref dynamic[] variableArray1, ref int loc, ref int iterationIndex1, ref dynamic attachedProperties, ref Type attachedPropertiesType, ref dynamic attachedPropertiesObject, ref MethodInfo attachedPropertiesMethodInfo, ref dynamic[] attachedPropertiesMethodInfoArgs, ref MethodInfo unsupportedPropertiesMethodInfo, ref dynamic unsupportedPropertiesObject, ref Type unsupportedPropertiesType, ref dynamic unsupportedPropertiesCreate, ref MethodInfo unsupportedPropertiesInfo, ref dynamic[] unsupportedPropertiesArgs, ref Py.GILState pyGilCallback, ref List<PyObject> gcObjectList, ref PyDict scope, ref int pyExecCountInt, ref bool cleanPythonCallback, ref PyTuple pyArguments, ref PyObject argumentValueObject, ref PyTuple pythonArguments, ref int iTemp1, ref int iPa3, ref PyObject formatCallback, ref PythonException pyException, ref Exception gcMessageException, CodeIDEPythonComponent pyThisComponent, IGH_DataAccess docObject) {
            // For a tree-access parameter the code is 234. For item or list access it is 1 + 234 =
            // 235. So only tree access is separated from the other two modes.
            int state = pyThisComponent.EmitWriteLineRuntimeReflectionExtensions[loc].Access == GH_ParamAccess.tree ? 234 : 1 + 234;
            a = state;
        }
        /// <summary>
        /// Prepares a walk over the segments of pythonEngineInfo. It creates an empty result list
        /// in ghostWriterMethodList and an ordinal, case-sensitive HashSet in pathSnippets. It
        /// splits the string on the platform path separator and resets iterator to 0.
        /// pythonEngineInfo must not be null, or Split throws. It returns null, so the list is only
        /// reachable through ghostWriterMethodList.
        /// </summary>
        private static List<string> getHijriAdjustmentBlocking(ref int a, ref int b, ref int c, Exception d, ref dynamic dynamicScriptingHost, ref string pythonEngineInfo, ref List<string> ghostWriterMethodList, ref HashSet<string> pathSnippets, ref string[] pathSnippetFactory, ref int iterator, ref string pathSnippetStr, ref List<string>.Enumerator pathSnippetStrEnumerator, ref string environ, CodeIDEPythonComponent thisInstance) {
            StringComparer strComparerOrd = StringComparer.Ordinal;
            List<string> strList = new List<string>();
            ghostWriterMethodList = strList;
            // The ordinal comparer makes the set case-sensitive. For example, "C:\Py" and "c:\py"
            // count as two different entries.
            HashSet<string> hashSet = new HashSet<string>(strComparerOrd);
            pathSnippets = hashSet;
            // Path.PathSeparator is ';' on Windows and ':' on Unix-like systems. Empty segments
            // are kept, so "a;;b" on Windows gives the three entries "a", "" and "b", and later
            // steps must cope with the blank one.
            string[] strArray = pythonEngineInfo.Split(Path.PathSeparator);
            pathSnippetFactory = strArray;
            // Starting at 0 lets LanguageLoggingLevels pre-increment the index and compare it to
            // pathSnippetFactory.Length, so index 0 is handled before that method first runs.
            int strIterationInt = 0;
            iterator = strIterationInt;
            a = 737;
            return default;
        }
        /// <summary>
        /// Compares the component's ScriptCode with link using exact, ordinal string equality and
        /// writes 459 or 461 into a. ScriptCode is the receiver of Equals, so it must not be null.
        /// A null link simply compares unequal.
        /// </summary>
        private static void TicksPerMinuteRC(ref int a, ref int b, ref int c, Exception d, ref string files, ref string link, ref Py.GILState pyGilCallback, ref dynamic referenceCallBack, ref dynamic referencesCallback, ref PyModule pyRhinoModule, ref RhinoDoc rhinoCodeDoc, ref GH_Document preSolveDoc, ref PyObject gHandleRef, ref Exception gHandleException, CodeIDEPythonComponent pyThisComponent) {
            int loop = pyThisComponent.ScriptCode.Equals(link) ? 0 : 1;
            // When the texts are equal, loop is 0 and the code is 0 * 2 + 459 = 459. When they
            // differ, loop is 1 and the code is 1 * 2 + 459 = 461.
            int state = loop * 2 + 459;
            a = state;
        }
        /// <summary>
        /// Acquires the Python GIL and keeps the returned state in pyGilStateCheck, so a later step
        /// can release it by disposing that state. Then it writes 423 into a. The other arguments
        /// are ignored, and the returned false is not a result.
        /// </summary>
        private static bool getDateSeparatorGCCollectionMode(ref int a, ref int b, ref int c, Exception d, ref Py.GILState pyGilStateCheck, ref PyObject containsKey, ref PyObject keyValue, ref bool pyOutMixedIndexedType, CodeIDEPythonComponent pyThisInstance, PyObject func, IGH_PreviewArgs previewArgs) {
            // Each Py.GIL() call must be matched by exactly one Dispose on the same thread.
            // Otherwise the interpreter lock stays held and other threads calling into Python
            // block.
            Py.GILState pyGil = Py.GIL();
            pyGilStateCheck = pyGil;
            a = 423;
            return default;
        }
        /// <summary>
        /// Lists the immediate subdirectories of root, sorted in descending order by the default
        /// string comparer. It stores an enumerator over them in enumArray and writes 635 into a.
        /// </summary>
        private static string IStoreBinaryCrossAppDomainMap(ref int a, ref int b, ref int c, Exception d, ref List<string> mapOutput, ref string key, ref string value, ref dynamic modelObject, ref string numStr, ref List<string>.Enumerator mapEnum, ref string mapOut1, ref string[] strArray, ref int itr, ref string root, ref IEnumerator<string> enumArray, ref string one, ref IEnumerator<string> two, ref string outVar1, ref string countWords) {
            // GetDirectories runs at once, so a null, empty or missing root throws here. The sort
            // runs on the first MoveNext. The order is textual, not numeric: names "3.9", "3.12"
            // and "3.10" come out as "3.9", "3.12", "3.10".
            IEnumerator<string> directories = Directory.GetDirectories(root).OrderByDescending(x => x).GetEnumerator();
            enumArray = directories;
            a = 635;
            return default;
        }
        /// <summary>
        /// Writes 1 into b and returns false. Every other argument, including the Python objects
        /// and preview arguments, is left as it was.
        /// </summary>
        private static bool getSandboxInteropIsSupported(ref int a, ref int b, ref int c, Exception d, ref Py.GILState pyGilCallback, ref PyObject referenceCallBack, ref PyObject validate, ref bool pyOutMixedIndexedType, CodeIDEPythonComponent pyThisComponent, PyObject pyIterItem, IGH_PreviewArgs pyPreviewArgsCallback) {
            b = 1;
            return default;
        }
        /// <summary>
        /// Advances the counter iPa3 and checks it against the bound iTemp1, writing 254 or 261
        /// into a. The increment happens before the compare and also on the last pass.
        /// </summary>
        private static void FUNCFLAGFSOURCESIDANDATTRIBUTES(ref int a, ref int b, ref int c, Exception d, ref dynamic dynamicScriptingHost, ref List<PropertyAccessorAttribute> properties, ref List<PropertyAccessorAttribute> unsupportedProperties, ref dynamic[] variableArray1, ref int loc, ref int iterationIndex1, ref dynamic attachedProperties, ref Type attachedPropertiesType, ref dynamic attachedPropertiesObject, ref MethodInfo attachedPropertiesMethodInfo, ref dynamic[] attachedPropertiesMethodInfoArgs, ref MethodInfo unsupportedPropertiesMethodInfo, ref dynamic unsupportedPropertiesObject, ref Type unsupportedPropertiesType, ref dynamic unsupportedPropertiesCreate, ref MethodInfo unsupportedPropertiesInfo, ref dynamic[] unsupportedPropertiesArgs, ref Py.GILState pyGilCallback, ref List<PyObject> gcObjectList, ref PyDict scope, ref int pyExecCountInt, ref bool cleanPythonCallback, ref PyTuple pyArguments, ref PyObject argumentValueObject, ref PyTuple pythonArguments, ref int iTemp1, ref int iPa3, ref PyObject formatCallback, ref PythonException pyException, ref Exception gcMessageException, CodeIDEPythonComponent pyThisComponent, IGH_DataAccess docObject) {
            // Worked example with iTemp1 = 4: iPa3 = 2 becomes 3, 3 < 4 holds, and the code is 261
            // + -7 = 254. iPa3 = 3 becomes 4, the test fails, and the code is 261. A counter that
            // starts below the bound therefore ends exactly equal to it.
            int remaining = (iPa3 += 1) < iTemp1 ? 261 + -7 * 1 : 261;
            a = remaining;
        }
        private static List<PropertyAccessorAttribute> VarGetNextAssembly(ref int a, ref int b, ref int c, Exception d, ref List<PropertyAccessorAttribute> properties, ref string text, ref string[] keyValuePairSplit, ref dynamic attachedProperties, ref string keyValue, ref Py.GILState pyGilCallback, ref dynamic dynamicScriptingHost, ref dynamic attachedPropertiesObject, ref dynamic attachedPropertiesOuter, ref IEnumerator dynamicModelObject, ref dynamic attachedPropertiesNestedDictionary, ref dynamic attachedPropertiesResult, ref string attachedPropertiesTupleKey, ref Dictionary<string, (string lineByLineScheme, string lastBrokenLineContent)> attachedPropertiesNestedDictionaryResult, ref Regex dynamicClassMatcher, ref IEnumerator attachedPropertiesIterationCaret, ref string keyValuePairKey, ref string keyValuePairValueLiteral, ref string scriptContextInfo, ref IDisposable attachedPropertiesIterationCaretContext, ref Dictionary<string, (string lineByLineScheme, string lastBrokenLineContent)> attachedPropertiesIterationCaratLineKeyEnum, ref bool attachedPropertiesIteratorCaretValidator, ref string[] unsupportedDynamicProperties, ref int iterationAttributesCallback, ref string attachedPropertyKeyItem, ref Match attachedPropertyCounttMatches, ref int a2, ref int a1, ref int initialHashSetLength, ref int endHashSetLengthIteration, ref object hashSetObjectsCallback, ref string textContentLineDelimitedSplit, ref string contentByLine, ref bool unsupportedDirty, ref string hashCode, ref string unsupportedCacheProperties, ref List<string> unsupportedCacheValues, ref object withGenericParamsFirst, ref object withGenericParams, ref object withGenericBool, ref object withGenericOut, ref List<string> pythonAttributedList, ref object reManage, ref object reRefOut, ref IEnumerator quirkyIterator, ref object quirkyIterationAttribute, ref int attachedPropertyIndex, ref string attachedPropertyName, ref bool attachedPropertyTypeUnload, ref string attachedPropertyClass, CodeIDEPythonComponent pyThisComponent) {
            // If endHashSetLengthIteration is below a2, the code is 104 - 10 = 94; otherwise it is
            // 104. Equal values take the 104 branch. Nothing else in the long parameter list is
            // touched, and the method returns null.
            int state = (endHashSetLengthIteration < a2 ? 104 + -10 * 1 : 104);
            a = state;
            return default;
        }
        private static bool ArmgetKeyStore(ref int a, ref int b, ref int c, Exception d, ref string text, ref string output, ref HashSet<string> outputHashSet, ref Py.GILState pyGilCallback, ref dynamic dynamicScriptingHost, ref dynamic dynamicModelObject, ref dynamic dynamicReferenceObject, ref dynamic dynamicReferenceScanner, ref IEnumerator dynamicConfigurationGetTheColumn, ref dynamic compiledRuntimeScript, ref IEnumerator enumerableLayout, ref dynamic hasSubRanks, ref string sourceOutput, ref IDisposable enumeratorIterator, ref int itr, ref string outputXrayLoopCallback, ref bool enumeratorActiveStatus, ref string outputXray, CodeIDEPythonComponent pyThisComponent) {
            // Moves the non-generic enumerator enumerableLayout one step and writes 329 while
            // items remain, or 333 once it is exhausted. enumerableLayout must already be set.
            // After the 333 branch its Current must not be read.
            int state = enumerableLayout.MoveNext() ? 333 + -4 * 1 : 333;
            a = state;
            return default;
        }
        /// <summary>
        /// Writes 0 into b and nothing else.
        /// </summary>
        private static void GetTypeInfoInstanceMscorlibDictionaryValueCollectionDebugView(ref int a, ref int b, ref int c) {
            b = 0;
        }
        /// <summary>
        /// Writes 0 into b and nothing else. The string e and the set f are not used here, unlike
        /// in InlineValueAccessDeniedCallbackObject, which shares this signature.
        /// </summary>
        private static void LinkedSlotManifestModule(ref int a, ref int b, ref int c, ref int d, ref string e, HashSet<string> f) {
            b = 0;
        }
        /// <summary>
        /// Fills a fresh list in d with candidate paths in a fixed order. First come the entries
        /// that MagicGetUnmanagedType derives from rhinoPyPath. Then comes the single path from the
        /// platform-specific lookup, also kept in e. Last come the entries from
        /// GetGuidWaitingForChildrenToComplete. Nothing is removed, so the same path can appear
        /// more than once. Earlier sources come first in the list. The method returns null, and f
        /// is not used.
        /// </summary>
        private static List<string> MarshalTypeRefDefaultKeySet(ref int a, ref int b, ref int c, ref List<string> d, ref string e, ref StringComparer f, CodeIDEPythonComponent g) {
            var isWindows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            List<string> list = new List<string>();
            d = list;
            // Writes the static field rhinoPyPath as a side effect, so the value is shared by
            // every component instance, not just g.
            rhinoPyPath = getAsyncResultLdindI();
            // A null, empty or whitespace-only rhinoPyPath skips this source entirely.
            // MagicGetUnmanagedType is only called with a non-blank value.
            if (!string.IsNullOrWhiteSpace(rhinoPyPath)) d.AddRange(g.MagicGetUnmanagedType(rhinoPyPath));
            // Windows uses KeyNumberSecurityIdentifier and every other OS uses
            // CleanupWorkListElementDESCKIND. Only one of the two lookups runs.
            string exe = isWindows ? KeyNumberSecurityIdentifier() : CleanupWorkListElementDESCKIND();
            e = exe;
            if (!string.IsNullOrWhiteSpace(e)) d.Add(e);
            // List.AddRange throws on a null sequence, so GetGuidWaitingForChildrenToComplete must
            // return a collection, even an empty one.
            d.AddRange(g.GetGuidWaitingForChildrenToComplete());
            // On Windows the code is 1 * 1 + 740 = 741; elsewhere it is 0 * 1 + 740 = 740. So the
            // platform test made above also decides which code follows.
            int state = (isWindows ? 1 : 0) * 1 + 740;
            a = state;
            return default;
        }
        /// <summary>
        /// Terminates the given process and then writes 4 into b and 303 into c. a is left as it
        /// was.
        /// </summary>
        private static void getClassNamesetAsUnknown(ref int a, ref int b, ref int c, Exception d, Process e) {
            // Kill ends only this process, not any processes it started. It also returns before
            // the process has fully exited, so code that needs the exit completed must wait for it
            // separately.
            e.Kill();
            b = 4;
            c = 303;
        }
        /// <summary>
        /// Writes 4 into b and 724 into c and returns null. The list, flag, strings and enumerator
        /// passed in are all left untouched.
        /// </summary>
        private static List<string> ChildReplicaLastAccessTimeUtc(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref dynamic dynamicModelObject, ref IEnumerator<string> enumeratorActiveStatus, ref string attribGeneric, ref string roundNearestValue, ref string roundRobin) {
            b = 4;
            c = 724;
            return default;
        }
        /// <summary>
        /// Releases a GIL hold taken with Py.GIL(), such as the one
        /// getDateSeparatorGCCollectionMode stores, and then writes 4 into b. It must run once per
        /// acquisition, on the thread that acquired it. A second Dispose of the same state would
        /// release a hold that is no longer owned.
        /// </summary>
        private static void getSourcePathAllocationExceeded(ref int a, ref int b, ref int c, Exception d, ref Py.GILState pyGilCallback, CodeIDEPythonComponent pyThisComponent) {
            pyGilCallback.Dispose();
            b = 4;
        }
        private static void CMSFILEHASHALGORITHMgetdefaultPermissionSetID(ref int a, ref int b, ref int c, Exception d, ref dynamic dynamicScriptingHost, ref List<PropertyAccessorAttribute> properties, ref List<PropertyAccessorAttribute> unsupportedProperties, ref dynamic[] variableArray1, ref int loc, ref int iterationIndex1, ref dynamic attachedProperties, ref Type attachedPropertiesType, ref dynamic attachedPropertiesObject, ref MethodInfo attachedPropertiesMethodInfo, ref dynamic[] attachedPropertiesMethodInfoArgs, ref MethodInfo unsupportedPropertiesMethodInfo, ref dynamic unsupportedPropertiesObject, ref Type unsupportedPropertiesType, ref dynamic unsupportedPropertiesCreate, ref MethodInfo unsupportedPropertiesInfo, ref dynamic[] unsupportedPropertiesArgs, ref Py.GILState pyGilCallback, ref List<PyObject> gcObjectList, ref PyDict scope, ref int pyExecCountInt, ref bool cleanPythonCallback, ref PyTuple pyArguments, ref PyObject argumentValueObject, ref PyTuple pythonArguments, ref int iTemp1, ref int iPa3, ref PyObject formatCallback, ref PythonException pyException, ref Exception gcMessageException, CodeIDEPythonComponent pyThisComponent, IGH_DataAccess docObject) {
            // Reads the static flag pythonReadyThisSolve. It writes 1 * 1 + 224 = 225 when the
            // flag is set and 224 when it is not. No ref argument is read.
            int state = pythonReadyThisSolve ? 1 * 1 + 224 : 224;
            a = state;
        }
        private static List<PropertyAccessorAttribute> TypeDefCMSUSAGEPATTERNSCOPEMASK(ref int a, ref int b, ref int c, Exception d, ref List<PropertyAccessorAttribute> properties, ref string text, ref string[] keyValuePairSplit, ref dynamic attachedProperties, ref string keyValue, ref Py.GILState pyGilCallback, ref dynamic dynamicScriptingHost, ref dynamic attachedPropertiesObject, ref dynamic attachedPropertiesOuter, ref IEnumerator dynamicModelObject, ref dynamic attachedPropertiesNestedDictionary, ref dynamic attachedPropertiesResult, ref string attachedPropertiesTupleKey, ref Dictionary<string, (string lineByLineScheme, string lastBrokenLineContent)> attachedPropertiesNestedDictionaryResult, ref Regex dynamicClassMatcher, ref IEnumerator attachedPropertiesIterationCaret, ref string keyValuePairKey, ref string keyValuePairValueLiteral, ref string scriptContextInfo, ref IDisposable attachedPropertiesIterationCaretContext, ref Dictionary<string, (string lineByLineScheme, string lastBrokenLineContent)> attachedPropertiesIterationCaratLineKeyEnum, ref bool attachedPropertiesIteratorCaretValidator, ref string[] unsupportedDynamicProperties, ref int iterationAttributesCallback, ref string attachedPropertyKeyItem, ref Match attachedPropertyCounttMatches, ref int a2, ref int a1, ref int initialHashSetLength, ref int endHashSetLengthIteration, ref object hashSetObjectsCallback, ref string textContentLineDelimitedSplit, ref string contentByLine, ref bool unsupportedDirty, ref string hashCode, ref string unsupportedCacheProperties, ref List<string> unsupportedCacheValues, ref object withGenericParamsFirst, ref object withGenericParams, ref object withGenericBool, ref object withGenericOut, ref List<string> pythonAttributedList, ref object reManage, ref object reRefOut, ref IEnumerator quirkyIterator, ref object quirkyIterationAttribute, ref int attachedPropertyIndex, ref string attachedPropertyName, ref bool attachedPropertyTypeUnload, ref string attachedPropertyClass, CodeIDEPythonComponent pyThisComponent) {
            // Tests the component's QuestionmarkUnhandledExceptionEventArgs string. Null or empty
            // gives 201; any other value, including whitespace, gives 200.
            int state = string.IsNullOrEmpty(pyThisComponent.QuestionmarkUnhandledExceptionEventArgs) ? 1 * 1 + 200 : 200;
            a = state;
            return default;
        }
        private static List<PropertyAccessorAttribute> PreventClassMembersGetGeneration(ref int a, ref int b, ref int c, Exception d, ref List<PropertyAccessorAttribute> properties, ref string text, ref string[] keyValuePairSplit, ref dynamic attachedProperties, ref string keyValue, ref Py.GILState pyGilCallback, ref dynamic dynamicScriptingHost, ref dynamic attachedPropertiesObject, ref dynamic attachedPropertiesOuter, ref IEnumerator dynamicModelObject, ref dynamic attachedPropertiesNestedDictionary, ref dynamic attachedPropertiesResult, ref string attachedPropertiesTupleKey, ref Dictionary<string, (string lineByLineScheme, string lastBrokenLineContent)> attachedPropertiesNestedDictionaryResult, ref Regex dynamicClassMatcher, ref IEnumerator attachedPropertiesIterationCaret, ref string keyValuePairKey, ref string keyValuePairValueLiteral, ref string scriptContextInfo, ref IDisposable attachedPropertiesIterationCaretContext, ref Dictionary<string, (string lineByLineScheme, string lastBrokenLineContent)> attachedPropertiesIterationCaratLineKeyEnum, ref bool attachedPropertiesIteratorCaretValidator, ref string[] unsupportedDynamicProperties, ref int iterationAttributesCallback, ref string attachedPropertyKeyItem, ref Match attachedPropertyCounttMatches, ref int a2, ref int a1, ref int initialHashSetLength, ref int endHashSetLengthIteration, ref object hashSetObjectsCallback, ref string textContentLineDelimitedSplit, ref string contentByLine, ref bool unsupportedDirty, ref string hashCode, ref string unsupportedCacheProperties, ref List<string> unsupportedCacheValues, ref object withGenericParamsFirst, ref object withGenericParams, ref object withGenericBool, ref object withGenericOut, ref List<string> pythonAttributedList, ref object reManage, ref object reRefOut, ref IEnumerator quirkyIterator, ref object quirkyIterationAttribute, ref int attachedPropertyIndex, ref string attachedPropertyName, ref bool attachedPropertyTypeUnload, ref string attachedPropertyClass, CodeIDEPythonComponent pyThisComponent) {
            // Reads Current of the non-generic enumerator dynamicModelObject. This is only valid
            // right after a MoveNext on it has returned true.
            attachedPropertiesNestedDictionary = dynamicModelObject.Current;
            // Writes 65 when the static member CreateTokenZoom.AsyncDelegateXML is already set and
            // 64 when it is still null.
            int state = CreateTokenZoom.AsyncDelegateXML != null ? 1 * 1 + 64 : 64;
            a = state;
            return default;
        }
        /// <summary>
        /// Blocks for up to 60000 ms (60 seconds) waiting for the process in manage to exit. It
        /// writes 370 if the process exited in time and 369 on timeout. After a timeout the process
        /// is still running; this step does not stop it.
        /// </summary>
        private static string GetRuntimeMethodsContextAttributeEntry(ref int a, ref int b, ref int c, ref dynamic dynamicScriptingHost, ref string pythonAssemblyHijackingResult, ref Process manage, ref Process waitForExit, ref Task<string> processAwaitTask, ref Task<string> processErrorTask, ref string processOutput, ref string processStdErrorTask, CodeIDEPythonComponent pyThisComponent) {
            int state = manage.WaitForExit(60000) ? 1 * 1 + 369 : 369;
            a = state;
            return default;
        }
        /// <summary>
        /// Advances gcPatchesEnumerator and writes 292 while items remain, or 294 once the list is
        /// exhausted.
        /// </summary>
        private static void CurrentCultureTokenRestrictedDeviceGroups(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> inputPyObjects, ref List<object> input, ref Type ghPropertyType, ref List<object> gcCurrentWorkingDirectoriesObjects, ref List<PyObject>.Enumerator gcPatchesEnumerator, ref object gcPatchObject, ref object gcPatchStringValue, PyObject gCurrentObject, IGH_DataAccess docObject, int objectType) {
            // List<T>.Enumerator is a struct. Passing it by ref is what makes the advance stick
            // between steps; a by-value copy would restart at the same item every time. Changing
            // the underlying list between steps makes MoveNext throw InvalidOperationException.
            int state = gcPatchesEnumerator.MoveNext() ? 294 + -2 * 1 : 294;
            a = state;
        }
        private static bool SiteH(ref int a, ref int b, ref int c, Exception d, ref string ghCompilerFramework, ref dynamic ghCompilerVectors, ref HashSet<string> ghCompilerList, ref CountInterrupt hashCount, ref IEnumerator<string> dynamicModelObject, ref string dynamicReferenceObject, ref string dynamicModelMethod, ref bool dynamicFastMethod, CodeIDEPythonComponent pyThisComponent) {
            // Sets dynamicFastMethod to true, writes 4 into b and 511 into c, and leaves a and the
            // other arguments unchanged.
            bool assign = true;
            dynamicFastMethod = assign;
            b = 4;
            c = 511;
            return default;
        }
        private static void InlineValueAccessDeniedCallbackObject(ref int a, ref int b, ref int c, ref int d, ref string e, HashSet<string> f) {
            // HashSet.Add ignores a value the set's comparer already holds, and its bool result is
            // discarded. Adding a duplicate therefore has no effect and is not reported.
            // Afterwards 0 is written into b.
            f.Add(e);
            b = 0;
        }
        /// <summary>
        /// Reports in dynamicRoundNearestValue whether path and fullpath name the same location
        /// after both are made absolute and normalised. It keeps the chosen comparison in
        /// ghCompilerSourceCode and writes 4 into b and 789 into c.
        /// </summary>
        private static bool ReturnTypeCustomAttributesRepeat(ref int a, ref int b, ref int c, Exception d, ref StringComparison ghCompilerSourceCode, ref bool dynamicRoundNearestValue, string path, string fullpath) {
            StringComparison assignment = StringComparison.OrdinalIgnoreCase;
            ghCompilerSourceCode = assignment;
            // Relative inputs are resolved against the current working directory, and ".."
            // segments are collapsed. For example, "C:\Py\..\Py\python.exe" and "c:\py\python.exe"
            // compare equal. The case-insensitive compare also treats paths that differ only in
            // case as equal on case-sensitive file systems. Null or invalid input makes
            // GetFullPath throw.
            bool nearestValue = string.Equals(Path.GetFullPath(path), Path.GetFullPath(fullpath), ghCompilerSourceCode);
            dynamicRoundNearestValue = nearestValue;
            b = 4;
            c = 789;
            return default;
        }
        private static bool CurrentAppDomainAddValue(ref int a, ref int b, ref int c, Exception d, ref string text, ref string output, ref HashSet<string> outputHashSet, ref Py.GILState pyGilCallback, ref dynamic ghCompilerUnderlyingValue, ref dynamic dynamicModelObject, ref dynamic dynamicReferenceObject, ref dynamic dynamicReferenceScanner, ref IEnumerator dynamicConfigurationGetTheColumn, ref dynamic compiledRuntimeScript, ref IEnumerator enumerableLayout, ref dynamic hasSubRanks, ref string sourceOutput, ref IDisposable enumeratorIterator, ref int itr, ref string outputXrayLoopCallback, ref bool enumeratorActiveStatus, ref string outputXray, CodeIDEPythonComponent pyThisComponent) {
            // Resets the loop counter itr to 0 before any item is handled, so a repeated pass
            // starts counting afresh.
            itr = 0;
            // Writes 342 when the static LowFileInfo.StringSectionPathTooLongException is set and
            // 341 when it is null.
            int state = CodeIDEPythonComponent.LowFileInfo.StringSectionPathTooLongException != null ? 1 * 1 + 341 : 341;
            a = state;
            return default;
        }
        private static void InternalApplicationIdentityHelperSetAsNULL(ref int a, ref int b, ref int c, Exception d, ref dynamic dynamicScriptingHost, ref List<PropertyAccessorAttribute> properties, ref List<PropertyAccessorAttribute> unsupportedProperties, ref dynamic[] variableArray1, ref int loc, ref int iterationIndex1, ref dynamic attachedProperties, ref Type attachedPropertiesType, ref dynamic attachedPropertiesObject, ref MethodInfo attachedPropertiesMethodInfo, ref dynamic[] attachedPropertiesMethodInfoArgs, ref MethodInfo unsupportedPropertiesMethodInfo, ref dynamic unsupportedPropertiesObject, ref Type unsupportedPropertiesType, ref dynamic unsupportedPropertiesCreate, ref MethodInfo unsupportedPropertiesInfo, ref dynamic[] unsupportedPropertiesArgs, ref Py.GILState pyGilCallback, ref List<PyObject> gcObjectList, ref PyDict scope, ref int pyExecCountInt, ref bool cleanPythonCallback, ref PyTuple pyArguments, ref PyObject argumentValueObject, ref PyTuple pythonArguments, ref int iTemp1, ref int iPa3, ref PyObject formatCallback, ref PythonException pyException, ref Exception gcMessageException, CodeIDEPythonComponent pyThisComponent, IGH_DataAccess docObject) {
            // Writes 258 when formatCallback is null and 257 when a Python object is held. The
            // code carries only whether the object exists, not its value.
            int state = (formatCallback is null ? 1 * 1 + 257 : 257);
            a = state;
        }
        private static string ToChargetPositionPointer(ref int a, ref int b, ref int c, ref dynamic dynamicScriptingHost, ref string pythonAssemblyHijackingResult, ref Process manage, ref Process waitForExit, ref Task<string> processAwaitTask, ref Task<string> processErrorTask, ref string processOutput, ref string processStdErrorTask, CodeIDEPythonComponent pyThisComponent) {
            // The string named processStdErrorTask holds a file path, not text. The whole file is
            // read, with UTF-8 as the default encoding and any byte-order mark honoured. A missing
            // file throws rather than returning empty text.
            string output = File.ReadAllText(processStdErrorTask);
            // Writes 0 into b and returns the file contents as the only real return value in this
            // group of steps.
            b = 0;
            return output;
        }
        private static void MetadataTokenAllFiles(ref int a, ref int b, ref int c, CodeIDEPythonComponent pyThisComponent) {
            // Clipboard.SetText must run on an STA thread such as the UI thread. It throws when
            // ScriptCode is null or empty, so the script must hold text before this step.
            Clipboard.SetText(pyThisComponent.ScriptCode);
            b = 0;
        }
        /// <summary>
        /// Calls the delegate in the Target field of the static
        /// CreateTokenZoom.ReadOnlyArrayListCreateAppDomainLevel, passing that same object first
        /// and reManage second, and stores the result in reRefOut.
        /// </summary>
        private static List<PropertyAccessorAttribute> setAppDomainManagerTypeCMSASSEMBLYDEPLOYMENTFLAGINSTALL(ref int a, ref int b, ref int c, Exception d, ref List<PropertyAccessorAttribute> properties, ref string text, ref string[] keyValuePairSplit, ref dynamic attachedProperties, ref string keyValue, ref Py.GILState pyGilCallback, ref dynamic dynamicScriptingHost, ref dynamic attachedPropertiesObject, ref dynamic attachedPropertiesOuter, ref IEnumerator dynamicModelObject, ref dynamic attachedPropertiesNestedDictionary, ref dynamic attachedPropertiesResult, ref string attachedPropertiesTupleKey, ref Dictionary<string, (string lineByLineScheme, string lastBrokenLineContent)> attachedPropertiesNestedDictionaryResult, ref Regex dynamicClassMatcher, ref IEnumerator attachedPropertiesIterationCaret, ref string keyValuePairKey, ref string keyValuePairValueLiteral, ref string scriptContextInfo, ref IDisposable attachedPropertiesIterationCaretContext, ref Dictionary<string, (string lineByLineScheme, string lastBrokenLineContent)> attachedPropertiesIterationCaratLineKeyEnum, ref bool attachedPropertiesIteratorCaretValidator, ref string[] unsupportedDynamicProperties, ref int iterationAttributesCallback, ref string attachedPropertyKeyItem, ref Match attachedPropertyCounttMatches, ref int a2, ref int a1, ref int initialHashSetLength, ref int endHashSetLengthIteration, ref object hashSetObjectsCallback, ref string textContentLineDelimitedSplit, ref string contentByLine, ref bool unsupportedDirty, ref string hashCode, ref string unsupportedCacheProperties, ref List<string> unsupportedCacheValues, ref object withGenericParamsFirst, ref object withGenericParams, ref object withGenericBool, ref object withGenericOut, ref List<string> pythonAttributedList, ref object reManage, ref object reRefOut, ref IEnumerator quirkyIterator, ref object quirkyIterationAttribute, ref int attachedPropertyIndex, ref string attachedPropertyName, ref bool attachedPropertyTypeUnload, ref string attachedPropertyClass, CodeIDEPythonComponent pyThisComponent) {
            reRefOut = CreateTokenZoom.ReadOnlyArrayListCreateAppDomainLevel.Target(CreateTokenZoom.ReadOnlyArrayListCreateAppDomainLevel, reManage);
            // Writes 161 when CreateTokenZoom.IdArgRegKeyStrLenBug is set and 160 when it is null.
            int state = CreateTokenZoom.IdArgRegKeyStrLenBug != null ? 1 * 1 + 160 : 160;
            a = state;
            return default;
        }
        private static void IsDigitMixed(ref int a, ref int b, ref int c, Exception d, ref dynamic dynamicScriptingHost, ref List<PropertyAccessorAttribute> properties, ref List<PropertyAccessorAttribute> unsupportedProperties, ref dynamic[] variableArray1, ref int loc, ref int iterationIndex1, ref dynamic attachedProperties, ref Type attachedPropertiesType, ref dynamic attachedPropertiesObject, ref MethodInfo attachedPropertiesMethodInfo, ref dynamic[] attachedPropertiesMethodInfoArgs, ref MethodInfo unsupportedPropertiesMethodInfo, ref dynamic unsupportedPropertiesObject, ref Type unsupportedPropertiesType, ref dynamic unsupportedPropertiesCreate, ref MethodInfo unsupportedPropertiesInfo, ref dynamic[] unsupportedPropertiesArgs, ref Py.GILState pyGilCallback, ref List<PyObject> gcObjectList, ref PyDict scope, ref int pyExecCountInt, ref bool cleanPythonCallback, ref PyTuple pyArguments, ref PyObject argumentValueObject, ref PyTuple pythonArguments, ref int iTemp1, ref int iPa3, ref PyObject formatCallback, ref PythonException pyException, ref Exception gcMessageException, CodeIDEPythonComponent pyThisComponent, IGH_DataAccess docObject) {
            // The mapping here is reversed from most of these steps: a true cleanPythonCallback
            // gives 245, and false gives 1 * 1 + 245 = 246.
            int state = cleanPythonCallback ? 245 : 1 * 1 + 245;
            a = state;
        }
        private static List<PropertyAccessorAttribute> CacheTypeReturnValueNameAttribute(ref int a, ref int b, ref int c, Exception d, ref List<PropertyAccessorAttribute> properties, ref string text, ref string[] keyValuePairSplit, ref dynamic attachedProperties, ref string keyValue, ref Py.GILState pyGilCallback, ref dynamic dynamicScriptingHost, ref dynamic attachedPropertiesObject, ref dynamic attachedPropertiesOuter, ref IEnumerator dynamicModelObject, ref dynamic attachedPropertiesNestedDictionary, ref dynamic attachedPropertiesResult, ref string attachedPropertiesTupleKey, ref Dictionary<string, (string lineByLineScheme, string lastBrokenLineContent)> attachedPropertiesNestedDictionaryResult, ref Regex dynamicClassMatcher, ref IEnumerator attachedPropertiesIterationCaret, ref string keyValuePairKey, ref string keyValuePairValueLiteral, ref string scriptContextInfo, ref IDisposable attachedPropertiesIterationCaretContext, ref Dictionary<string, (string lineByLineScheme, string lastBrokenLineContent)> attachedPropertiesIterationCaratLineKeyEnum, ref bool attachedPropertiesIteratorCaretValidator, ref string[] unsupportedDynamicProperties, ref int iterationAttributesCallback, ref string attachedPropertyKeyItem, ref Match attachedPropertyCounttMatches, ref int a2, ref int a1, ref int initialHashSetLength, ref int endHashSetLengthIteration, ref object hashSetObjectsCallback, ref string textContentLineDelimitedSplit, ref string contentByLine, ref bool unsupportedDirty, ref string hashCode, ref string unsupportedCacheProperties, ref List<string> unsupportedCacheValues, ref object withGenericParamsFirst, ref object withGenericParams, ref object withGenericBool, ref object withGenericOut, ref List<string> pythonAttributedList, ref object reManage, ref object reRefOut, ref IEnumerator quirkyIterator, ref object quirkyIterationAttribute, ref int attachedPropertyIndex, ref string attachedPropertyName, ref bool attachedPropertyTypeUnload, ref string attachedPropertyClass, CodeIDEPythonComponent pyThisComponent) {
            // The non-generic IEnumerator does not extend IDisposable, so the "as" cast finds out
            // whether this enumerator can be disposed. A null enumerator also yields null.
            attachedPropertiesIterationCaretContext = attachedPropertiesIterationCaret as IDisposable;
            // A disposable enumerator gives 183, and anything else gives 184. This lets cleanup
            // call Dispose only when it exists.
            int state = attachedPropertiesIterationCaretContext != null ? 183 : 1 * 1 + 183;
            a = state;
            return default;
        }
        private static string DateTimeFormatInfoHexBinary(ref int a, ref int b, ref int c, Exception d, ref List<string> mapOutput, ref string key, ref string value, ref dynamic modelObject, ref string numStr, ref List<string>.Enumerator mapEnum, ref string mapOut1, ref string[] strArray, ref int itr, ref string root, ref IEnumerator<string> enumArray, ref string one, ref IEnumerator<string> two, ref string outVar1, ref string countWords) {
            // Writes 0 into b and returns null. None of the map, enumerator or string arguments is
            // read.
            b = 0;
            return default;
        }
        private static List<PropertyAccessorAttribute> IRunningObjectTableFormatLiterals(ref int a, ref int b, ref int c, Exception d, ref List<PropertyAccessorAttribute> properties, ref string text, ref string[] keyValuePairSplit, ref dynamic attachedProperties, ref string keyValue, ref Py.GILState pyGilCallback, ref dynamic dynamicScriptingHost, ref dynamic attachedPropertiesObject, ref dynamic attachedPropertiesOuter, ref IEnumerator dynamicModelObject, ref dynamic attachedPropertiesNestedDictionary, ref dynamic attachedPropertiesResult, ref string attachedPropertiesTupleKey, ref Dictionary<string, (string lineByLineScheme, string lastBrokenLineContent)> attachedPropertiesNestedDictionaryResult, ref Regex dynamicClassMatcher, ref IEnumerator attachedPropertiesIterationCaret, ref string keyValuePairKey, ref string keyValuePairValueLiteral, ref string scriptContextInfo, ref IDisposable attachedPropertiesIterationCaretContext, ref Dictionary<string, (string lineByLineScheme, string lastBrokenLineContent)> attachedPropertiesIterationCaratLineKeyEnum, ref bool attachedPropertiesIteratorCaretValidator, ref string[] unsupportedDynamicProperties, ref int iterationAttributesCallback, ref string attachedPropertyKeyItem, ref Match attachedPropertyCounttMatches, ref int a2, ref int a1, ref int initialHashSetLength, ref int endHashSetLengthIteration, ref object hashSetObjectsCallback, ref string textContentLineDelimitedSplit, ref string contentByLine, ref bool unsupportedDirty, ref string hashCode, ref string unsupportedCacheProperties, ref List<string> unsupportedCacheValues, ref object withGenericParamsFirst, ref object withGenericParams, ref object withGenericBool, ref object withGenericOut, ref List<string> pythonAttributedList, ref object reManage, ref object reRefOut, ref IEnumerator quirkyIterator, ref object quirkyIterationAttribute, ref int attachedPropertyIndex, ref string attachedPropertyName, ref bool attachedPropertyTypeUnload, ref string attachedPropertyClass, CodeIDEPythonComponent pyThisComponent) {
            // Advances quirkyIterator and writes 169 while items remain, or 173 once it is
            // exhausted.
            int state = quirkyIterator.MoveNext() ? 173 + -4 * 1 : 173;
            a = state;
            return default;
        }
        private static List<string> LanguageLoggingLevels(ref int a, ref int b, ref int c, Exception d, ref dynamic dynamicScriptingHost, ref string pythonEngineInfo, ref List<string> ghostWriterMethodList, ref HashSet<string> pathSnippets, ref string[] pathSnippetFactory, ref int iterator, ref string pathSnippetStr, ref List<string>.Enumerator pathSnippetStrEnumerator, ref string environ, CodeIDEPythonComponent thisInstance) {
            // Pre-increments the shared segment index set up by getHijriAdjustmentBlocking, so
            // this step acts as the loop's step to the next segment.
            int pointerAdvancement = iterator + 1;
            iterator = pointerAdvancement;
            // With three segments, iterator goes from 0 to 1 and from 1 to 2, giving 738 - 10 =
            // 728 each time. It then goes from 2 to 3, which fails the test and gives 738.
            // pathSnippetFactory must be the split array, or Length throws.
            int state = iterator < pathSnippetFactory.Length ? 738 + -10 * 1 : 738;
            a = state;
            return default;
        }
        private static string DetermineApplicationTrustTYPEFLAGFOLEAUTOMATION(ref int a, ref int b, ref int c, Exception d, ref Process waitForExit, ref dynamic dynamicScriptingHost, ref Regex dynamicClassMatcher, ref IEnumerator dynamicConfigurationGetTheColumn, ref string text, ref string keyValuePairValue, ref string scriptContextInfo, ref IDisposable enumeratorIterator) {
            // Writes 2 into b and 619 into c and returns null. The process, regex and enumerator
            // arguments are ignored.
            b = 2;
            c = 619;
            return default;
        }
        private static string FilterLevelNotSupportedReadOnlyCollection(ref int a, ref int b, ref int c, Exception d, ref Process waitForExit, ref dynamic dynamicScriptingHost, ref Regex dynamicClassMatcher, ref IEnumerator dynamicConfigurationGetTheColumn, ref string text, ref string keyValuePairValueLiteral, ref string scriptContextInfo, ref string keyValuePair, ref string keyValuePairSplit, ref string keyValuePairValue, ref IDisposable enumeratorIterator) {
            // Writes 671 into a and returns null, leaving every other argument unchanged.
            a = 671;
            return default;
        }
        private static void CharSetAutoGenerics(ref int a, ref int b, ref int c, ref string expectedSystemPython, bool obfuscationCount, CodeIDEPythonComponent.PyRuntimeInfo csEditorValidator) {
            // The bool argument alone decides the result: true gives 1 * 1 + 582 = 583 and false
            // gives 582. expectedSystemPython and the runtime-info argument are not read.
            int stage = obfuscationCount ? 1 * 1 + 582 : 582;
            a = stage;
        }
    }
}
