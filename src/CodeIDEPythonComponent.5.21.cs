/*
 * Static step helpers for a Grasshopper component that hosts Python through pythonnet, passing
 * their working values around as long lists of ref parameters. Every method writes an integer into
 * at least one of its leading ref int parameters, most often as (condition ? 1 : 0) * k + base, so
 * a yes/no outcome becomes one of two fixed numbers. Alongside that code, most methods do one
 * concrete action: read the script file, set the Python home, call a Python object, push a
 * converted value to a Grasshopper output, wait on a process, test a folder or extension, or
 * advance or dispose an enumerator. Some steps must run in order: the Python home is set before
 * the engine starts, a process has exited before its exit code is read, and MoveNext has run
 * before an enumerator's Current is used. Most methods return the default of their return type;
 * the first returns the list it was handed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino.Geometry;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        #region methods
        /// <summary>
        /// Hands back the list passed in the ResourceManagerUseSatelliteAssemblies slot as its
        /// result, and writes 0 into getCanonicalizationMethods.
        /// </summary>
        static List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> MuiResourceTypeIdIntEntryFieldIdTrimStart(ref int TrimMethodTracking, ref int getCanonicalizationMethods, ref int FieldPosition, Exception UseJIT, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> ResourceManagerUseSatelliteAssemblies, ref string LoadFirstWithFindHashSet, ref string[] EnqueueNoFileLock, ref object SetExceptionFieldIGH_Grasshopper, ref string TargetAndArguments, ref Py.GILState IsAutoInitialized, ref object GetMaxReaderQuotaAcceptObject, ref object using_dispose_pattern, ref object DecoderDisposed, ref System.Collections.IEnumerator EnumValueNames, ref object component, ref object Start, ref string Features, ref Dictionary<string, (string text, string desc)> val, ref Regex regex, ref System.Collections.IEnumerator Disposedforeachenumerator, ref string result, ref string x, ref string name, ref IDisposable TESTINGdisposable, ref Dictionary<string, (string text, string desc)> binTargetName, ref bool found, ref string[] Keycompname, ref int IndexComponent, ref string SubItemEventString, ref Match match, ref int X, ref int y, ref int func, ref int output, ref object ShellObjectGetItemSystemByteTypeByte, ref string outputPath, ref string objguid, ref bool hide, ref string api, ref string TransformFinalBlock, ref List<string> res, ref object RTargetSize, ref object typeMethod, ref object valueParam, ref object getSerobj, ref List<string> @abstract, ref object delta, ref object profileDLL, ref System.Collections.IEnumerator ofenumerator, ref object ScopeQuery, ref int resampleRules, ref string ArgumentType, ref bool value, ref string output1, CodeIDEPythonComponent __instance)
        {
            List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> returnObject;

            // The result is the caller's own list reference, so changes made to it later show up
            // in the caller's list too.
            returnObject = ResourceManagerUseSatelliteAssemblies;

            // Written after the result is picked, so the integer code is 0 no matter what the list
            // holds, including when it is null.
            getCanonicalizationMethods = 0;
            return returnObject;
        }
        /// <summary>
        /// Always returns false and writes 0 into GetTextTrackingMode. Its inputs have no effect on
        /// either value.
        /// </summary>
        static bool CheckExecutionRightsData(ref int KnownReturnTypeMethods, ref int GetTextTrackingMode, ref int method, Exception IsPartiallyTrustedCallerAppDomain, ref string AddFullyTrustedApplicationShortcutToGroup, ref object wrapper, ref HashSet<string> GetServiceQualifiedSetNode, ref Properties.DXNDSgetCurrent.CountdownEventHResult setNode, ref System.Collections.Generic.IEnumerator<string> countdownEventHResult, ref string show, ref string extension, ref bool shade, CodeIDEPythonComponent __instance)
        {
            bool returnObject = false;

            GetTextTrackingMode = 0;
            return returnObject;
        }
        /// <summary>
        /// Copies the incoming configuration value onto the component and writes two fixed codes.
        /// The boolean result is always false.
        /// </summary>
        static bool getOriginalStringRemotingConfigHandler(ref int GetEaSizeLowerCase, ref int HasSetPathsNumber, ref int UiDialogActualFinalState, System.Exception strSize, ref object dataSize, ref byte[] item, ref ShouldExitCurrentIterationDriveFormat VerificationExceptionHelpLinkState, ref Version execOBJ, ref int getName, ref System.Threading.Tasks.Task TestsCreateInstanceCreateAssembliesparamsArgs, ref System.Runtime.CompilerServices.TaskAwaiter BoundingBox, ref Python.Runtime.Py.GILState constructorInfoDeclaringTypeNameInvokeMemberFlag, ref PyModule rhinoPython, ref Rhino.RhinoDoc rhinoSystemVersion, ref Grasshopper.Kernel.GH_Document pythonNetVersion, ref PyObject module, ref Exception GetObject, CodeIDEPythonComponent __instance, GH_IO.Serialization.GH_IReader reader)
        {
            // Stores the value on the instance field
            // ResourceManagerGetSatelliteAssemblySucceededITypeInfo, so it outlives this call and
            // is seen by any later code on the same component.
            __instance.ResourceManagerGetSatelliteAssemblySucceededITypeInfo = VerificationExceptionHelpLinkState;
            // Fixed codes: HasSetPathsNumber becomes 5 and UiDialogActualFinalState becomes 482,
            // whatever the inputs.
            HasSetPathsNumber = 5;
            UiDialogActualFinalState = 482;
            bool returnObject = default;

            return returnObject;
        }
        /// <summary>
        /// Points the embedded Python engine at the selected runtime's home folder, then writes a
        /// code that records whether that runtime lists extra search paths.
        /// </summary>
        static void SHAgetIsCompatibilityBehaviorDefined(ref int getExternalObject, ref int GetEaSizeLowerCase, ref int HasSetPathsNumber, ref AppDomainInitializerInfoCMSSECTIONIDREGISTRYKEYSECTION ExecuteCodeKey, ref object foreThreads, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler interpolatedStringHandler, CodeIDEPythonComponent __instance)
        {
            // pythonnet reads PythonHome when the engine initializes, so this assignment only
            // matters if it runs before initialization.
            PythonEngine.PythonHome = pyRuntimeInfo.PythonHome;
            // If SysPath is null or empty the code is 1 * 1 + 549 = 550, otherwise 0 * 1 + 549 =
            // 549.
            getExternalObject = (string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 1 : 0) * 1 + 549;
        }
        /// <summary>
        /// Writes fixed codes and returns null. The path, data and enumerator parameters do not
        /// change the outcome.
        /// </summary>
        static string SpecialConstraintMaskGetGuid(ref int GetExportedTypes, ref int HasSetPathsNumber, ref int UiDialogActualFinalState, System.Exception Convert, ref List<string> SortedListValues, ref string directory, ref string file, ref object container, ref string data, ref System.Collections.Generic.List<string>.Enumerator aGolfWorkbechData, ref string location, ref string[] node, ref int version, ref string cleanData, ref System.Collections.Generic.IEnumerator<string> item, ref string valueTypeField, ref System.Collections.Generic.IEnumerator<string> enumeratorString, ref string queryString, ref string output2)
        {
            // HasSetPathsNumber becomes 5 and UiDialogActualFinalState becomes 657, whatever the
            // inputs.
            HasSetPathsNumber = 5;
            UiDialogActualFinalState = 657;
            string returnObject = default;

            return returnObject;
        }
        /// <summary>
        /// Converts one Python result into a .NET object and writes it to a component output, then
        /// writes a 0 code.
        /// </summary>
        static void IsGlobalTypeDefTokengetIsSynchronized(ref int GetFileVersionInfo, ref int HasSetPathsNumber, ref int UiDialogActualFinalState, System.Exception data, ref List<PyObject> info, ref List<object> CreateMockArg3, ref Type GetNeedsRenaming, ref List<object> test, ref System.Collections.Generic.List<PyObject>.Enumerator originalValue, ref object elem, ref object decodedValue, PyObject pyObject, Grasshopper.Kernel.IGH_DataAccess DA, int currentNumber)
        {
            // AsManagedObject(typeof(object)) asks pythonnet for the nearest CLR form of the
            // Python value, for example a Python float becomes a boxed double. The Python GIL has
            // to be held by the calling thread for this conversion.
            object tempResult = pyObject.AsManagedObject(typeof(object));
            decodedValue = tempResult;
            // currentNumber is the output parameter index on DA. It has to be a valid output index
            // of this component, or Grasshopper's SetData will not accept it.
            DA.SetData(currentNumber, decodedValue);
            // The code is set to 0 only after the value has been handed to DA.
            HasSetPathsNumber = 0;
        }

        /// <summary>
        /// Always returns false and writes 0 into HasSetPathsNumber. The user input and cast
        /// strings do not change the outcome.
        /// </summary>
        static bool getCurrentThreadsetGenerated(ref int GetCurrentThreads, ref int HasSetPathsNumber, ref int UiDialogActualFinalState, Exception dataReceived, ref StringComparison stringComparison, ref bool endStep, string userInput, string TryGetCast)
        {
            bool returnObject = default;

            HasSetPathsNumber = 0;
            return returnObject;
        }
        /// <summary>
        /// Always returns false and writes 0 into GetFileNotFoundsValue.
        /// </summary>
        static bool GetAbbreviatedMonthNameMetadataSectionMvidValueSize(ref int GetAbbreviatedASecondsAgoPattern, ref int GetFileNotFoundsValue, ref int pointReturnNumber, Exception AppDomainActivator, ref List<string> reserved, ref object param, ref string object1, ref bool vparam, ref Exception AddFullyTrustedApplicationShortcutTypesNoFullyTrustedApplicationFilesProcess, string AssemblyDescription, CodeIDEPythonComponent __instance)
        {
            bool returnObject = default;

            GetFileNotFoundsValue = 0;
            return returnObject;
        }
        /// <summary>
        /// Disposes the resource held in FormatReadOnlyPredicateNotNull, writes 4 into
        /// pointReturnNumber and returns null.
        /// </summary>
        static string LdnullSetWindowPosition(ref int GetFileNotFoundsValue, ref int pointReturnNumber, ref int fReturnValue, Exception DateTimeOffset, ref Process data, ref object tag, ref Regex rangeType, ref System.Collections.IEnumerator enumerator, ref string sb1DayPatterns, ref string PI, ref string ModuleCount, ref string en, ref string v40MethodMethod, ref string str2, ref IDisposable FormatReadOnlyPredicateNotNull)
        {
            // Dispose is called directly on the parameter, so the caller must pass a non-null
            // object or a NullReferenceException is thrown before any code is written.
            FormatReadOnlyPredicateNotNull.Dispose();
            pointReturnNumber = 4;
            string returnObject = default;

            return returnObject;
        }
        /// <summary>
        /// Writes a code that records whether any Python runtimes are listed. The menu items and
        /// the drop-down are passed through without being touched.
        /// </summary>
        static void GetModulesBStrWrapper(ref int DataSerializableCreateInstance, ref int GetFileNotFoundsValue, ref int pointReturnNumber, Exception APlus, ref object data, ref ToolStripMenuItem IsAddItemInExportedTypeEvent, ref List<PyRuntimeInfo> GetCompileUnit, ref ToolStripMenuItem TARGET_Types, ref ToolStripMenuItem GImpuritiesSymLanguageVendor, ref List<PyRuntimeInfo>.Enumerator IMPLEMENTATION_S_, ref PyRuntimeInfo NEW_item, ref AddXmlElementFullDateTimePattern checkAfter, CodeIDEPythonComponent __instance, ToolStripDropDown GetType)
        {
            // An empty GetCompileUnit list gives 0 * 1 + 44 = 44. With at least one entry the code
            // is 1 * 1 + 44 = 45. The list itself must not be null.
            DataSerializableCreateInstance = (GetCompileUnit.Count == 0 ? 0 : 1) * 1 + 44;
        }
        static List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> CharSetMaskByteArray(ref int KnownReturnTypeMethods, ref int GetTextTrackingMode, ref int method, Exception UseJIT, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> eooptReturnResultInterfaceUnregisterInterface, ref string f, ref string[] EnqueueNoFileLock, ref object SetExceptionFieldIGH_Grasshopper, ref string TargetAndArguments, ref Py.GILState IsAutoInitialized, ref object GetMaxReaderQuotaAcceptObject, ref object using_dispose_pattern, ref object DecoderDisposed, ref System.Collections.IEnumerator EnumValueNames, ref object component, ref object Start, ref string Features, ref Dictionary<string, (string text, string desc)> val, ref Regex regex, ref System.Collections.IEnumerator Disposedforeachenumerator, ref string result, ref string x, ref string name, ref IDisposable TESTINGdisposable, ref Dictionary<string, (string text, string desc)> binTargetName, ref bool found, ref string[] Keycompname, ref int IndexComponent, ref string SubItemEventString, ref Match match, ref int X, ref int y, ref int func, ref int output, ref object ShellObjectGetItemSystemByteTypeByte, ref string outputPath, ref string objguid, ref bool hide, ref string api, ref string TransformFinalBlock, ref List<string> res, ref object RTargetSize, ref object typeMethod, ref object valueParam, ref object getSerobj, ref List<string> @abstract, ref object delta, ref object profileDLL, ref System.Collections.IEnumerator ofenumerator, ref object ScopeQuery, ref int resampleRules, ref string ArgumentType, ref bool value, ref string output1, CodeIDEPythonComponent __instance)
        {
            // The cast to dynamic makes the null test bind at run time. A null profileDLL gives 1
            // * 18 + 162 = 180; any other value gives 162. The list result is null in both cases.
            KnownReturnTypeMethods = ((dynamic)profileDLL == null ? 1 : 0) * 18 + 162;
            List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> returnObject = default;

            return returnObject;
        }
        /// <summary>
        /// Loads the component's script file from disk into text and records whether the component
        /// already holds script code in memory.
        /// </summary>
        static void HashElementTransformDefineGlobalMethod(ref int KnownReturnTypeMethods, ref int GetTextTrackingMode, ref int method, Exception UseJIT, ref string f, ref string text, ref Py.GILState basicPYthonHomepython3616runpythonClass, ref object clock, ref object sp, ref PyModule app, ref Rhino.RhinoDoc doc, ref GH_Document obj, ref PyObject getProperty, ref Exception ex, CodeIDEPythonComponent __instance)
        {
            // The path comes from the instance and is also written back to the caller through f,
            // so later steps can reuse it without asking again.
            string file = __instance.GetScriptFilePath();
            f = file;
            // File.ReadAllText reads the whole file in one call. A missing file or a path that
            // cannot be read throws here, so the code below is not written.
            string code = File.ReadAllText(f);
            text = code;
            // ScriptCode null gives 1 * 3 + 458 = 461; non-null gives 458. The file text read just
            // above has no effect on this value.
            KnownReturnTypeMethods = (__instance.ScriptCode != null ? 0 : 1) * 3 + 458;
        }
        /// <summary>
        /// Writes 3 into GetTextTrackingMode and always returns false.
        /// </summary>
        static bool IAppDomainSetupvmTpInitialized(ref int KnownReturnTypeMethods, ref int GetTextTrackingMode, ref int method, Exception AppDomainActivator, ref string reserved, ref string param, ref HashSet<string> BlockFillInitializingProceedHostFile, ref Py.GILState vparam, ref object AddFullyTrustedApplicationsShortcutFolderName, ref object AddFullyTrustedApplicationUriPaths, ref object AddForecolorEventAddFullFilePath, ref object getHandle, ref System.Collections.IEnumerator getIntLength, ref object getIntLength2, ref System.Collections.IEnumerator foreachenumerator, ref object caller, ref string TypeMethodTest, ref IDisposable disposable, ref int test2, ref string BorderStyleClassAuthenticationModule, ref bool resample, ref string output1, CodeIDEPythonComponent __instance)
        {
            GetTextTrackingMode = 3;
            bool returnObject = default;

            return returnObject;
        }
        static List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> GetObjectValueGetter(ref int KnownReturnTypeMethods, ref int GetTextTrackingMode, ref int method, Exception UseJIT, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> eooptReturnResultInterfaceUnregisterInterface, ref string f, ref string[] EnqueueNoFileLock, ref object SetExceptionFieldIGH_Grasshopper, ref string TargetAndArguments, ref Py.GILState IsAutoInitialized, ref object GetMaxReaderQuotaAcceptObject, ref object using_dispose_pattern, ref object DecoderDisposed, ref System.Collections.IEnumerator EnumValueNames, ref object component, ref object Start, ref string Features, ref Dictionary<string, (string text, string desc)> val, ref Regex regex, ref System.Collections.IEnumerator Disposedforeachenumerator, ref string result, ref string x, ref string name, ref IDisposable TESTINGdisposable, ref Dictionary<string, (string text, string desc)> binTargetName, ref bool found, ref string[] Keycompname, ref int IndexComponent, ref string SubItemEventString, ref Match match, ref int X, ref int y, ref int func, ref int output, ref object ShellObjectGetItemSystemByteTypeByte, ref string outputPath, ref string objguid, ref bool hide, ref string api, ref string TransformFinalBlock, ref List<string> res, ref object RTargetSize, ref object typeMethod, ref object valueParam, ref object getSerobj, ref List<string> @abstract, ref object delta, ref object profileDLL, ref System.Collections.IEnumerator ofenumerator, ref object ScopeQuery, ref int resampleRules, ref string ArgumentType, ref bool value, ref string output1, CodeIDEPythonComponent __instance)
        {
            // found true gives 0 * 2 + 85 = 85; found false gives 1 * 2 + 85 = 87. The list result
            // is null either way.
            KnownReturnTypeMethods = (found ? 0 : 1) * 2 + 85;
            List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> returnObject = default;

            return returnObject;
        }
        /// <summary>
        /// Calls a Python callable held on the component with positional and keyword arguments,
        /// keeps the result for the caller, and writes a code from the size of a result list.
        /// </summary>
        static void setExceptionTypeCkfinite(ref int KnownReturnTypeMethods, ref int GetTextTrackingMode, ref int method, Exception UseJIT, ref object @object, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> Ullzceleo, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> EooptReturnResultInterfaceUnregisterInterface, ref object[] arrayOfParams, ref int pointReturnNumber, ref int fReturnValue, ref object strNewBuffer, ref Type get, ref object GetOtherObject, ref System.Reflection.MethodInfo BlockFillWriteMethodInfo, ref object[] getRange, ref System.Reflection.MethodInfo getRange2, ref object getRange3, ref Type getRange4, ref object GiStderrCustomStatusControlHandler, ref System.Reflection.MethodInfo GITerminateThread, ref object[] method2, ref Py.GILState SymLanguageVendor, ref List<PyObject> NMakefile_strConfigFileDataSerializableCreateInstanceNonDefaultPrincipal, ref PyDict typeDefKey, ref int GetFileVersionInfo, ref bool version, ref PyTuple Urlzdculture, ref PyObject ULRzculture, ref PyTuple Extensionula, ref int ILGeneratorPutValue, ref int item, ref PyObject ScriptHash, ref PythonException countdownEventHResult, ref Exception ObjectInput, CodeIDEPythonComponent AppDomainSetupInformationForceLogging, Grasshopper.Kernel.IGH_DataAccess DA)
        {
            // The instance member GroupsSymLanguageVendor is cast to PyObject and called through
            // Invoke(PyTuple, PyDict): Urlzdculture supplies the positional arguments and
            // typeDefKey the keyword arguments. A Python error surfaces as a PythonException. This
            // method does not take the GIL itself, so the caller has to hold it.
            PyObject pyObject1 = ((PyObject)AppDomainSetupInformationForceLogging.GroupsSymLanguageVendor).Invoke(Urlzdculture, typeDefKey);
            ULRzculture = pyObject1;
            // The expression is ((Count > 1 ? 1 : 0) - 1) * -1 * 10 + 252. With 2 or more entries:
            // (1 - 1) * -10 + 252 = 252. With 0 or 1 entries: (0 - 1) * -10 + 252 = 262.
            KnownReturnTypeMethods = ((EooptReturnResultInterfaceUnregisterInterface.Count > 1 ? 1 : 0) + -1) * -1 * 10 + 252;
        }
        /// <summary>
        /// Writes 0 into GetFileNotFoundsValue. The GIL state and component arguments do not change
        /// the outcome.
        /// </summary>
        static void PopulateObjectMembersNullInput(ref int NestedStructureBitFlagAbbreviatedMonthNamesCalendarStrFile, ref int GetFileNotFoundsValue, ref int pointReturnNumber, Exception BinaryAttributeMonthNamesElementCount, ref Py.GILState BasicPythonHomePython36RunPythonClass, CodeIDEPythonComponent AddForecolorEventAddFullFilePath)
        {
            GetFileNotFoundsValue = 0;
        }
        /// <summary>
        /// Blocks for up to 60000 ms, that is 60 seconds, waiting for the process to exit, and
        /// records whether it did.
        /// </summary>
        static string NamedPermissionSetIIDENTITYAUTHORITYREFERENCEIDENTITYTOTEXTFLAGS(ref int DateTimeOffset, ref int GetFileNotFoundsValue, ref int pointReturnNumber, ref object data, ref string str2, ref Process data1, ref Process FindFullyTrustedApplicationFiles, ref System.Threading.Tasks.Task<string> FormatReadOnlyPredicateNotNull, ref System.Threading.Tasks.Task<string> Stdouteasy, ref string autoModFormat, ref string output2, CodeIDEPythonComponent __instance)
        {
            // WaitForExit(int) returns true if the process ended within the timeout, giving 1 * 1
            // + 369 = 370. A timeout gives 369. The process is not killed when the time runs out.
            DateTimeOffset = (data1.WaitForExit(60000) ? 1 : 0) * 1 + 369;
            string returnObject = default;

            return returnObject;
        }
        /// <summary>
        /// arg false gives 1 * 1 + 755 = 756; arg true gives 755. The runtime result is null either
        /// way.
        /// </summary>
        static PyRuntimeInfo SecurityIdentifierSEPUnk(ref int DataSerializableCreateInstance, ref int GetFileNotFoundsValue, ref int pointReturnNumber, Exception DateTimeOffset, ref object data, ref Process data1, ref string PI, ref string str2, ref DefaultInterpolatedStringHandler autoModFormat, ref PyRuntimeInfo groupsSymLanguageVendor, ref string[] array2, ref PyRuntimeInfo AddFullyTrustedApplicationShortcutToStartupGroupOnAllUsersMode, ref string Features, ref string data2, ref Exception AddFullyTrustedApplicationFileToShortcutEnableTestSigning, ref string Atemp, string pythonExePath, bool arg, bool IsSourcePartiallyTrusted)
        {
            DataSerializableCreateInstance = (arg ? 0 : 1) * 1 + 755;
            PyRuntimeInfo returnObject = default;

            return returnObject;
        }
        static string NoPromptgetNamedArguments(ref int DataSerializableCreateInstance, ref int GetFileNotFoundsValue, ref int pointReturnNumber, Exception DateTimeOffset, ref Process data1, ref object data, ref Regex rangeType, ref System.Collections.IEnumerator enumerator, ref string sb1DayPatterns, ref string PI, ref string ModuleCount, ref string en, ref string v40MethodMethod, ref string str2, ref IDisposable FormatReadOnlyPredicateNotNull)
        {
            // A non-null process gives 676 and a null process gives 677, so the caller can tell
            // whether a process object exists before touching it.
            DataSerializableCreateInstance = (data1 != null ? 0 : 1) * 1 + 676;
            string returnObject = default;

            return returnObject;
        }
        /// <summary>
        /// Records whether an external process finished successfully, judged by its exit code.
        /// </summary>
        static string getVersionWaitUntilCountOrTimeoutAsyncd(ref int DateTimeOffset, ref int GetFileNotFoundsValue, ref int pointReturnNumber, ref object data, ref string str2, ref Process data1, ref Process FindFullyTrustedApplicationFiles, ref System.Threading.Tasks.Task<string> FormatReadOnlyPredicateNotNull, ref System.Threading.Tasks.Task<string> Stdouteasy, ref string autoModFormat, ref string output2, CodeIDEPythonComponent __instance)
        {
            // Process.ExitCode throws InvalidOperationException while the process is still
            // running, so this must come after a completed wait. Exit code 0 gives 1 * 1 + 375 =
            // 376; any other exit code gives 375.
            DateTimeOffset = (FindFullyTrustedApplicationFiles.ExitCode != 0 ? 0 : 1) * 1 + 375;
            string returnObject = default;

            return returnObject;
        }
        /// <summary>
        /// Checks whether an enumerator needs disposing, in the same way a foreach loop does when
        /// it ends.
        /// </summary>
        static List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> BitFieldEnumToStringgetExceptionState(ref int KnownReturnTypeMethods, ref int GetTextTrackingMode, ref int method, Exception UseJIT, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> eooptReturnResultInterfaceUnregisterInterface, ref string f, ref string[] EnqueueNoFileLock, ref object SetExceptionFieldIGH_Grasshopper, ref string TargetAndArguments, ref Py.GILState IsAutoInitialized, ref object GetMaxReaderQuotaAcceptObject, ref object using_dispose_pattern, ref object DecoderDisposed, ref System.Collections.IEnumerator EnumValueNames, ref object component, ref object Start, ref string Features, ref Dictionary<string, (string text, string desc)> val, ref Regex regex, ref System.Collections.IEnumerator Disposedforeachenumerator, ref string result, ref string x, ref string name, ref IDisposable TESTINGdisposable, ref Dictionary<string, (string text, string desc)> binTargetName, ref bool found, ref string[] Keycompname, ref int IndexComponent, ref string SubItemEventString, ref Match match, ref int X, ref int y, ref int func, ref int output, ref object ShellObjectGetItemSystemByteTypeByte, ref string outputPath, ref string objguid, ref bool hide, ref string api, ref string TransformFinalBlock, ref List<string> res, ref object RTargetSize, ref object typeMethod, ref object valueParam, ref object getSerobj, ref List<string> @abstract, ref object delta, ref object profileDLL, ref System.Collections.IEnumerator ofenumerator, ref object ScopeQuery, ref int resampleRules, ref string ArgumentType, ref bool value, ref string output1, CodeIDEPythonComponent __instance)
        {
            // Non-generic IEnumerator does not implement IDisposable, so the 'as' cast is how to
            // find out. The result is kept in TESTINGdisposable for the caller to dispose.
            TESTINGdisposable = Disposedforeachenumerator as IDisposable;
            // A disposable enumerator gives 79; otherwise 1 * 1 + 79 = 80.
            KnownReturnTypeMethods = (TESTINGdisposable != null ? 0 : 1) * 1 + 79;
            List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> returnObject = default;

            return returnObject;
        }
        /// <summary>
        /// Loop step over Keycompname: moves the index on by one and records whether it is still in
        /// range.
        /// </summary>
        static List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> CreateFileBasedResourceManagerAssertFailure(ref int KnownReturnTypeMethods, ref int GetTextTrackingMode, ref int method, Exception UseJIT, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> eooptReturnResultInterfaceUnregisterInterface, ref string f, ref string[] EnqueueNoFileLock, ref object SetExceptionFieldIGH_Grasshopper, ref string TargetAndArguments, ref Py.GILState IsAutoInitialized, ref object GetMaxReaderQuotaAcceptObject, ref object using_dispose_pattern, ref object DecoderDisposed, ref System.Collections.IEnumerator EnumValueNames, ref object component, ref object Start, ref string Features, ref Dictionary<string, (string text, string desc)> val, ref Regex regex, ref System.Collections.IEnumerator Disposedforeachenumerator, ref string result, ref string x, ref string name, ref IDisposable TESTINGdisposable, ref Dictionary<string, (string text, string desc)> binTargetName, ref bool found, ref string[] Keycompname, ref int IndexComponent, ref string SubItemEventString, ref Match match, ref int X, ref int y, ref int func, ref int output, ref object ShellObjectGetItemSystemByteTypeByte, ref string outputPath, ref string objguid, ref bool hide, ref string api, ref string TransformFinalBlock, ref List<string> res, ref object RTargetSize, ref object typeMethod, ref object valueParam, ref object getSerobj, ref List<string> @abstract, ref object delta, ref object profileDLL, ref System.Collections.IEnumerator ofenumerator, ref object ScopeQuery, ref int resampleRules, ref string ArgumentType, ref bool value, ref string output1, CodeIDEPythonComponent __instance)
        {
            // The increment comes before the bounds check, so the caller has to start
            // IndexComponent one below the first index it wants tested.
            IndexComponent = IndexComponent + 1;
            // Example: with Length 3 and IndexComponent going from 1 to 2, 2 < 3 gives 1 * -7 + 89
            // = 82. Going from 2 to 3, 3 < 3 is false and gives 89.
            KnownReturnTypeMethods = (IndexComponent < Keycompname.Length ? 1 : 0) * -7 + 89;
            List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> returnObject = default;

            return returnObject;
        }
        /// <summary>
        /// Moves the string enumerator iItem forward one element and records whether an element was
        /// available.
        /// </summary>
        static string SinkStackToOACurrency(ref int DataSerializableCreateInstance, ref int GetFileNotFoundsValue, ref int pointReturnNumber, Exception DateTimeOffset, ref List<string> directory, ref string file, ref string container, ref object name, ref string extension, ref System.Collections.Generic.List<string>.Enumerator location, ref string node, ref string[] portId, ref int version, ref string objectType, ref System.Collections.Generic.IEnumerator<string> item, ref string val, ref System.Collections.Generic.IEnumerator<string> iItem, ref string test, ref string support)
        {
            // MoveNext changes the enumerator, so calling this method twice skips an element.
            // Success gives 1 * -4 + 641 = 637; reaching the end gives 641.
            DataSerializableCreateInstance = (iItem.MoveNext() ? 1 : 0) * -4 + 641;
            string returnObject = default;

            return returnObject;
        }
        /// <summary>
        /// Tests whether the folder named by container exists and records the answer.
        /// </summary>
        static List<string> ConnectBooleanArrayTypeInfo(ref int DataSerializableCreateInstance, ref int GetFileNotFoundsValue, ref int pointReturnNumber, Exception DateTimeOffset, ref List<string> asseto, ref bool secondLast, ref string Item, ref object analysisField, ref System.Collections.Generic.IEnumerator<string> iItem, ref string directory, ref string file, ref string container)
        {
            // Directory.Exists returns false rather than throwing for a null, empty or malformed
            // path, so bad input takes the 698 branch. An existing folder gives 699.
            DataSerializableCreateInstance = (Directory.Exists(container) ? 1 : 0) * 1 + 698;
            List<string> returnObject = default;

            return returnObject;
        }
        /// <summary>
        /// Writes 4 into GetFileNotFoundsValue and returns null.
        /// </summary>
        static string FromXmlStringRegisterWaitForSingleObject(ref int DataSerializableCreateInstance, ref int GetFileNotFoundsValue, ref int pointReturnNumber, Exception DateTimeOffset, ref Process data1, ref object data, ref Regex rangeType, ref System.Collections.IEnumerator enumerator, ref string sb1DayPatterns, ref string PI, ref string ModuleCount, ref string en, ref string v40MethodMethod, ref string str2, ref IDisposable FormatReadOnlyPredicateNotNull)
        {
            GetFileNotFoundsValue = 4;
            string returnObject = default;

            return returnObject;
        }
        /// <summary>
        /// Fixed codes: GetFileNotFoundsValue becomes 3 and pointReturnNumber becomes 617. The
        /// result is null.
        /// </summary>
        static string SetKeyObjectWithMap(ref int DataSerializableCreateInstance, ref int GetFileNotFoundsValue, ref int pointReturnNumber, Exception DateTimeOffset, ref Process data1, ref object data, ref Regex rangeType, ref System.Collections.IEnumerator enumerator, ref string sb1DayPatterns, ref string PI, ref string ModuleCount, ref IDisposable FormatReadOnlyPredicateNotNull)
        {
            GetFileNotFoundsValue = 3;
            pointReturnNumber = 617;
            string returnObject = default;

            return returnObject;
        }
        /// <summary>
        /// Chooses a Python runtime from a list and records whether one was found.
        /// </summary>
        static AppDomainInitializerInfoCMSSECTIONIDREGISTRYKEYSECTION getFlowControlSerObjectInfoInit(ref int DataSerializableCreateInstance, ref int GetFileNotFoundsValue, ref int pointReturnNumber, ref DISPPARAMSGBDecoder info, ref List<PyRuntimeInfo> SectionIdRectangleProfileType, ref object SimplifiedChinese, ref PyRuntimeInfo selectedPyRuntime, ref PyRuntimeInfo pyRuntimeInfo, ref PyRuntimeInfo selectedPyRuntime2, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref string pythonExePath, ref DefaultInterpolatedStringHandler interpolatedStringHandler2, ShouldExitCurrentIterationDriveFormat setConfig, CodeIDEPythonComponent __instance)
        {
            // FirstOrDefault returns the first runtime that the predicate
            // info.DisposeNoRootDirectory accepts, or null if none does. An empty list also gives
            // null.
            selectedPyRuntime = SectionIdRectangleProfileType.FirstOrDefault(info.DisposeNoRootDirectory);
            // A match gives 571; no match gives 1 * 1 + 571 = 572. The selected runtime goes back
            // to the caller only through selectedPyRuntime.
            DataSerializableCreateInstance = (selectedPyRuntime != null ? 0 : 1) * 1 + 571;
            AppDomainInitializerInfoCMSSECTIONIDREGISTRYKEYSECTION returnObject = default;

            return returnObject;
        }
        /// <summary>
        /// Disposes the string enumerator held in countdownEventHResult, writes 3 into
        /// GetTextTrackingMode and returns false.
        /// </summary>
        static bool IgnoreNonSpaceCreatorsSecurityInfo(ref int KnownReturnTypeMethods, ref int GetTextTrackingMode, ref int method, Exception UseJIT, ref string f, ref object wrapper, ref HashSet<string> GetServiceQualifiedSetNode, ref Properties.DXNDSgetCurrent.CountdownEventHResult setNode, ref System.Collections.Generic.IEnumerator<string> countdownEventHResult, ref string show, ref string extension, ref bool shade, CodeIDEPythonComponent __instance)
        {
            // The enumerator must be non-null here. After disposal it must not be advanced again.
            countdownEventHResult.Dispose();
            GetTextTrackingMode = 3;
            bool returnObject = default;

            return returnObject;
        }
        /// <summary>
        /// Records whether the component's script folder exists. An existing folder gives 1 * 1 +
        /// 497 = 498, otherwise 497.
        /// </summary>
        static bool SourceCompacting(ref int KnownReturnTypeMethods, ref int GetTextTrackingMode, ref int method, Exception UseJIT, ref string f, ref object wrapper, ref HashSet<string> GetServiceQualifiedSetNode, ref Properties.DXNDSgetCurrent.CountdownEventHResult setNode, ref System.Collections.Generic.IEnumerator<string> countdownEventHResult, ref string show, ref string extension, ref bool shade, CodeIDEPythonComponent __instance)
        {
            KnownReturnTypeMethods = (__instance.ScriptFolderPathExist() ? 1 : 0) * 1 + 497;
            bool returnObject = default;

            return returnObject;
        }
        /// <summary>
        /// Writes a code from whether endCode has any visible content, and always returns false.
        /// </summary>
        static bool setAllNormal(ref int GetEaSizeLowerCase, ref int HasSetPathsNumber, ref int UiDialogActualFinalState, Exception MultipleSessionTabs, ref StringComparison StringComparison, ref bool groupPermission, string WriteAllBytes, string endCode)
        {
            bool returnObject = default;

            // string.IsNullOrWhiteSpace treats null, empty and spaces only (for example "   ")
            // alike, giving 781. Any other text gives 782.
            GetEaSizeLowerCase = (string.IsNullOrWhiteSpace(endCode) ? 0 : 1) * 1 + 781;
            return returnObject;
        }
        /// <summary>
        /// Writes a code from appendStackTrace: true gives 1 * 1 + 580 = 581, false gives 580. The
        /// runtime info has no effect on it.
        /// </summary>
        static void UnionGetEnumValues(ref int KnownReturnTypeMethods, ref int GetTextTrackingMode, ref int method, ref string GetReadersAvailableType, bool appendStackTrace, CodeIDEPythonComponent.PyRuntimeInfo pyRuntimeInfo)
        {
            KnownReturnTypeMethods = (appendStackTrace ? 1 : 0) * 1 + 580;
        }
        /// <summary>
        /// Passes the extension set and a string to CustomErrorsModesgetValues, then advances the
        /// GroupsSymLanguageVendor enumerator and records whether another item is available.
        /// </summary>
        static bool getJustificationFormatterConverter(ref int KnownReturnTypeMethods, ref int GetTextTrackingMode, ref int method, Exception UseJIT, ref string f, ref string WriteRandom, ref HashSet<string> GetServiceQualifiedSetNode, ref Py.GILState SymLanguageVendor, ref object AddFullyTrustedApplicationsShortcutFolderName, ref object e, ref object AddFullyTrustedApplicationUriPaths, ref object valueParams, ref System.Collections.IEnumerator GroupsSymLanguageVendor, ref object AddForecolorEventAddFullFilePath, ref System.Collections.IEnumerator foreachenumerator, ref object caller, ref string TypeMethodTest, ref IDisposable disposable, ref int test2, ref string BorderStyleClassAuthenticationModule, ref bool resample, ref string output1, CodeIDEPythonComponent __instance)
        {
            // The call is made before the enumerator moves, so it runs once per invocation,
            // including the invocation that finds the enumerator exhausted.
            CustomErrorsModesgetValues(GetServiceQualifiedSetNode, BorderStyleClassAuthenticationModule);
            // Another item gives 1 * -27 + 349 = 322; exhausted gives 349.
            KnownReturnTypeMethods = (GroupsSymLanguageVendor.MoveNext() ? 1 : 0) * -27 + 349;
            bool returnObject = default;

            return returnObject;
        }
        static bool BinaryCrossAppDomainAssemblySemaphoreFullException(ref int KnownReturnTypeMethods, ref int GetTextTrackingMode, ref int method, Exception UseJIT, ref PyObject result1, ref Py.GILState SymLanguageVendor, ref PyObject result, ref object clock, ref BoundingBox validateHandle, ref object file, ref bool canThrow, ref BoundingBox verificationType, CodeIDEPythonComponent __instance)
        {
            // A non-null Python result gives 410; a null result gives 411. The bounding boxes and
            // the other parameters do not affect the code.
            KnownReturnTypeMethods = (result != null ? 0 : 1) * 1 + 410;
            bool returnObject = default;

            return returnObject;
        }
        /// <summary>
        /// Starts the component's asynchronous work, keeps the task in the ref parameter, and
        /// records whether it has already finished.
        /// </summary>
        static bool ImporterEventKindStrongName(ref int KnownReturnTypeMethods, ref int GetTextTrackingMode, ref int method, Exception UseJIT, ref object wrapper, ref byte[] dword, ref ShouldExitCurrentIterationDriveFormat setConfig, ref Version GetProperty, ref int output3, ref System.Threading.Tasks.Task OneBasedIndexAddScriptingType, ref System.Runtime.CompilerServices.TaskAwaiter task100, ref Py.GILState fastenTask, ref PyModule py367, ref Rhino.RhinoDoc versioninfo, ref GH_Document DATEs, ref PyObject PyCandidateAsyncGetReadersAvailableDeliveryMethod, ref Exception sender, CodeIDEPythonComponent __instance, GH_IO.Serialization.GH_IReader reader)
        {
            // The 'as' cast targets the instance's own type. The returned Task is only checked
            // here and not waited on, so any waiting is left to the caller.
            OneBasedIndexAddScriptingType = (__instance as CodeIDEPythonComponent).TailSystemThreadingSpinLockDebugView();
            // A task that completed synchronously gives 485; one still running gives 1 * 5 + 485 =
            // 490. A faulted or canceled task also counts as completed.
            KnownReturnTypeMethods = (OneBasedIndexAddScriptingType.IsCompleted ? 0 : 1) * 5 + 485;
            bool returnObject = default;

            return returnObject;
        }
        /// <summary>
        /// Checks whether the file name in show has one of the extensions in the set.
        /// </summary>
        static bool AssemblyCompanyAttributeBrowserHome(ref int KnownReturnTypeMethods, ref int GetTextTrackingMode, ref int method, Exception UseJIT, ref string f, ref object wrapper, ref HashSet<string> GetServiceQualifiedSetNode, ref Properties.DXNDSgetCurrent.CountdownEventHResult setNode, ref System.Collections.Generic.IEnumerator<string> countdownEventHResult, ref string show, ref string extension, ref bool shade, CodeIDEPythonComponent __instance)
        {
            // Path.GetExtension keeps the leading dot, for example "main.py" gives ".py", so the
            // set entries must include the dot. A name with no extension gives an empty string.
            extension = Path.GetExtension(show);
            // The match uses the set's own comparer, so case-insensitive matching depends on how
            // the set was built. A match gives 503, otherwise 502.
            KnownReturnTypeMethods = (GetServiceQualifiedSetNode.Contains(extension) ? 1 : 0) * 1 + 502;
            bool returnObject = default;

            return returnObject;
        }
        /// <summary>
        /// Passes the data access object, the output index in item and the value in ScriptHash to
        /// the instance method getIsLayoutSequentialBrfalse, then writes fixed codes.
        /// </summary>
        static void MissingMethodExceptionlprgscode(ref int KnownReturnTypeMethods, ref int GetTextTrackingMode, ref int method, Exception UseJIT, ref object @object, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> Ullzceleo, ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> EooptReturnResultInterfaceUnregisterInterface, ref object[] arrayOfParams, ref int pointReturnNumber, ref int fReturnValue, ref object strNewBuffer, ref Type get, ref object GetOtherObject, ref System.Reflection.MethodInfo BlockFillWriteMethodInfo, ref object[] getRange, ref System.Reflection.MethodInfo getRange2, ref object getRange3, ref Type getRange4, ref object GiStderrCustomStatusControlHandler, ref System.Reflection.MethodInfo GITerminateThread, ref object[] method2, ref Py.GILState SymLanguageVendor, ref List<PyObject> NMakefile_strConfigFileDataSerializableCreateInstanceNonDefaultPrincipal, ref PyDict typeDefKey, ref int GetFileVersionInfo, ref bool version, ref PyTuple Urlzdculture, ref PyObject ULRzculture, ref PyTuple Extensionula, ref int ILGeneratorPutValue, ref int item, ref PyObject ScriptHash, ref PythonException countdownEventHResult, ref Exception ObjectInput, CodeIDEPythonComponent AppDomainSetupInformationForceLogging, Grasshopper.Kernel.IGH_DataAccess DA)
        {
            AppDomainSetupInformationForceLogging.getIsLayoutSequentialBrfalse(DA, item, ScriptHash);
            // Written after the call returns, so if the call throws, GetTextTrackingMode and
            // method keep their earlier values instead of becoming 5 and 259.
            GetTextTrackingMode = 5;
            method = 259;
        }
        #endregion
    }
}
