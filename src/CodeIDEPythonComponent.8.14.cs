/*
 * Static helpers of the Python-running Grasshopper component. Each one takes three integers, a, b
 * and c, by reference and writes one or two of them as the value that selects the next step. Some
 * first perform a single side effect, such as releasing the Python GIL, disposing an enumerator or
 * module, leaving a monitor, appending to a list or restoring the component's saved content. The
 * branching helpers turn a boolean test into one of two codes by the pattern (test ? x : y) * k +
 * base, which yields either base or base + k. Most results go back through ref parameters, and
 * most helpers return a default value. The component instance is passed in explicitly because the
 * methods are static.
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
using System.Threading;
using System.Threading.Tasks;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Rhino;
using Rhino.Geometry;
using IOPath = System.IO.Path;

using Python.Runtime;
using GhostWriter.src;

namespace GhostWriter
{
    /// <summary>
    /// Specialist Interpreter Component 
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Reads only e and writes only a. The parameters b, c and d pass through untouched, so the
        /// caller keeps whatever values they held.
        /// </summary>
        private static void ExternalProcessMgmtProperty(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            // A non-empty StringSerializerSafeProvHandle gives (1 - 1) * -1 * 2 + 37 = 37. An
            // empty one gives (0 - 1) * -1 * 2 + 37 = 39.
            int dBase = ((e.StringSerializerSafeProvHandle.Count > 0 ? 1 : 0) + -1) * -1 * 2 + 37;
            a = dBase;
        }

        /// <summary>
        /// Chooses a from whether iBinderRetrieveVbUserReplaceReaderEquals holds an object. No
        /// other ref argument is read or changed, including the GIL state and the bounding boxes,
        /// and the returned bool is always false.
        /// </summary>
        private static bool EndReadRam(ref int a, ref int b, ref int c, System.Exception exgdtsPath, ref PyObject outdots, ref Py.GILState ctxt, ref PyObject iBinderRetrieveVbUserReplaceReaderEquals, ref object NamespacesRev, ref BoundingBox PublicKeyTokenEmbedded, ref object cSignatureAnalyzeManifest, ref bool NonUpdateRetries, ref BoundingBox SecurityPermission, CodeIDEPythonComponent e)
        {
            // A non-null object gives 0 * 1 + 410 = 410, and null gives 1 * 1 + 410 = 411.
            int dBase = (((iBinderRetrieveVbUserReplaceReaderEquals != null) ? 0 : 1)) * 1 + 410;
            a = dBase;
            return default;
        }

        /// <summary>
        /// Sets b to 3 and c to 619 without reading any input, and returns null. a is left as the
        /// caller passed it.
        /// </summary>
        private static string ComDefaultInterfaceAttributeCancellationTokenRegistration(ref int a, ref int b, ref int c, System.Exception exElementDretVal, ref Process presult, ref object results, ref Regex catUnicode, ref System.Collections.IEnumerator errors, ref string line, ref string key, ref string v, ref IDisposable attributed_method)
        {
            b = 3;
            c = 619;

            return default;
        }

        /// <summary>
        /// Releases the lock held on ObjectCreationHandleb, sets b to 3 and returns a null Task.
        /// None of the other arguments is used.
        /// </summary>
        private static System.Threading.Tasks.Task TimeZoneUsedExclude(ref int a, ref int b, ref int c, System.Exception exRecvs, ref object ObjectCreationHandleb, ref bool oGhObj, ref System.Threading.Tasks.Task t, CodeIDEPythonComponent e)
        {
            // Monitor.Exit throws SynchronizationLockException if the calling thread does not own
            // the lock, and ArgumentNullException for a null object. It must therefore run on the
            // thread that entered the lock, once for each Monitor.Enter.
            Monitor.Exit(ObjectCreationHandleb);
            b = 3;
            return default;
        }

        /// <summary>
        /// The test advances hashDeletionEnumerator by one element as a side effect, so each call
        /// moves further through the sequence. The current element is never read here, and the
        /// method returns null.
        /// </summary>
        private static string ContainsValuegetBinaryLength(ref int a, ref int b, ref int c, System.Exception exCookieGetter, ref List<string> ownerIDGenerators, ref string profile, ref string category, ref object task, ref string selfParentProtocol, ref List<string>.Enumerator Duplicate, ref string references, ref string[] tarSize, ref int wilatge, ref string initializeNew, ref IEnumerator<string> activexMultiUse, ref string value2, ref IEnumerator<string> hashDeletionEnumerator, ref string pythonResult, ref string exitMessage)
        {
            // While an element is available, a is 1 * -4 + 643 = 639. Once the enumerator is
            // exhausted, a is 0 * -4 + 643 = 643.
            int dBase = (((hashDeletionEnumerator.MoveNext()) ? 1 : 0)) * -4 + 643;
            a = dBase;
            return default;
        }

        /// <summary>
        /// Compares the counter wgetlastSlot with the size of documentTypeNames to decide a, and
        /// reads nothing else. documentTypeNames must be non-null, or the Count access throws.
        /// </summary>
        private static void PreconditionFullVersion(ref int a, ref int b, ref int c, System.Exception exPropInfo, ref object childKeyBytesInids, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> documentTypeNames, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> keys, ref object[] settings, ref int wilatge, ref int retVal, ref object segmentInfo, ref Type jaggingNs, ref object item, ref MethodInfo HasShownInstructions, ref object[] internalFlushBuffer, ref MethodInfo defaultVP, ref object instance, ref Type threadType, ref object src, ref MethodInfo method, ref object[] matchExactlyOneStringComparisonTypeCompareTypeAllCulturesTypeMatch2, ref Py.GILState gilState, ref List<PyObject> bootstrapper, ref PyDict executeResult, ref int wgetlastSlot, ref bool newCfgBag, ref PyTuple distributions, ref PyObject releaseNodes, ref PyTuple ctxt, ref int dur, ref int lastComputed, ref PyObject searchEng, ref PythonException ctxt_length, ref Exception httpStatusCode, CodeIDEPythonComponent e, IGH_DataAccess output)
        {
            // While wgetlastSlot is below the count, a = 1 * -6 + 248 = 242; once it reaches or
            // passes the count, a = 248. With three items, indices 0, 1 and 2 give 242 and index 3
            // gives 248.
            int dBase = ((wgetlastSlot < documentTypeNames.Count) ? 1 : 0) * -6 + 248;
            a = dBase;
        }

        /// <summary>
        /// Stores in pythonLib the combination of latestVersion.PythonLib and
        /// latestVersion.VersionDll, then sets a from whether the file named by versionMaj exists.
        /// latestVersion must be non-null, and the method returns null.
        /// </summary>
        private static PyRuntimeInfo RuntimeLimitgetOwnerThreadID(ref int a, ref int b, ref int c, System.Exception exListExtensionUpdate, ref object ProtectedBindingFlagsAttributeRingGradient, ref Process activityIdGeneratorHeterogeneousRingGradient, ref string tarPath, ref string licence_path, ref DefaultInterpolatedStringHandler searchPathGeneratorBundlingHardlinkTimeZoneUsedExcludeLineNumberExist, ref PyRuntimeInfo versionsMatchingCallMessageQueue, ref string[] errorsRedirectAssemblyQuirksbackBufferUsageActivationContextsEnumerableize, ref PyRuntimeInfo latestVersion, ref string versionMaj, ref string pythonLib, ref Exception ex, ref string reason_msg, string versionClassIdCPIavmajor, bool newVersion, bool inRegistry)
        {
            // Path.Combine inserts a directory separator between the two parts unless the first
            // already ends with one. If the second part is rooted, it is returned unchanged.
            pythonLib = IOPath.Combine(latestVersion.PythonLib, latestVersion.VersionDll);
            // An existing file gives 0 * 1 + 752 = 752 and a missing one gives 753. File.Exists
            // returns false instead of throwing for null, empty or invalid paths and when access
            // is denied, so all of those take the 753 branch.
            int dBase = (((File.Exists(versionMaj)) ? 0 : 1)) * 1 + 752;
            a = dBase;

            return default;
        }

        /// <summary>
        /// Returns the value config holds on entry and sets b to 0. Every other parameter is
        /// ignored.
        /// </summary>
        private static bool WriteEventErrorCodeSetMarshal(ref int a, ref int b, ref int c, Exception exCancelnReplacement, ref string schemaLocationELSE, ref string ownerThreadId, ref HashSet<string> derivedkeyBytes, ref Py.GILState rootdirbytesxgdrecords2dzybcacheEffectObjectsProjectDataDisposing, ref object ecxe, ref object candidates, ref object locknameinfo, ref object obi, ref IEnumerator ret, ref object inactivityTimeout, ref IEnumerator seedtagglobalActivitiesNonParentPropertyErrors, ref object activities, ref string isn, ref IDisposable diffDocObjectsRetrieveCastTempvalove, ref int MainModuleScriptGeneratorsServerIdentitybyt, ref string warnError_msg, ref bool config, ref string sveName, CodeIDEPythonComponent e)
        {
            bool result = config;
            b = 0;
            return result;
        }

        /// <summary>
        /// Sets b to 0 and nothing else. None of the Python, reflection or output arguments is
        /// read.
        /// </summary>
        private static void GetFieldDefPropsCspParameters(ref int a, ref int b, ref int c, System.Exception exShutdown, ref object subscriptionKeyCaseInsensitiveTracesUnicodePathGenerator, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> seedData, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> elType, ref object[] firstSerialized, ref int Int64, ref int hashUint, ref object zsize, ref Type NoCachingKVT2ValueTTO, ref object for_each, ref MethodInfo MethodTrackingInformationsCallMessageQueueEvidenceclock, ref object[] MarshalIntDoc_ref, ref MethodInfo SyncRoot2errors2, ref object NonOrganizationalityNonSecurityGeneratorsSingleTextquot, ref Type BooleanTypeBinding, ref object WrapNonExceptionThrowsmdp2, ref MethodInfo Invokes, ref object[] private_onto_aces, ref Py.GILState gIState, ref List<PyObject> backgroundTask, ref PyDict pyStruct, ref int Tv_U, ref bool Revisionnullproto, ref PyTuple doc_path, ref PyObject deltaTimeout, ref PyTuple AccessTupleexps, ref int dosage, ref int updates, ref PyObject out_writer, ref PythonException iU, ref Exception excludeCertificate, CodeIDEPythonComponent e, IGH_DataAccess output)
        {
            b = 0;
        }

        /// <summary>
        /// Disposes the List&lt;string&gt; enumerator LowQualityModelMappingclock, sets b to 3 and
        /// returns null. The enumerator is a struct passed by ref, so Dispose acts on the caller's
        /// own variable rather than on a copy.
        /// </summary>
        private static string NVTraceIForwardRef(ref int a, ref int b, ref int c, System.Exception exConstructVAR_DECL_ISGXMLATTRIBUTE, ref List<string> queryParams, ref string cacheName, ref string sourcePath, ref object computerName, ref string value, ref List<string>.Enumerator LowQualityModelMappingclock, ref string line, ref string[] drainMultipleActiveResultSets, ref int processorCount, ref string releaseDateDefaultAbstracts, ref IEnumerator<string> currentEnumerator, ref string lastConfigstorageRequiredAssertPrintStackReservedSevereClientNullValueLocalJobs, ref IEnumerator<string> nextModelDeriveFieldDefaultObjects, ref string currentEntry, ref string nextDirective)
        {
            LowQualityModelMappingclock.Dispose();
            b = 3;
            return default;
        }

        /// <summary>
        /// The cast to IDisposable calls GILState.Dispose, which releases the interpreter lock
        /// taken when that state was created. Any later work with Python objects needs the lock
        /// acquired again. The returned bool is false.
        /// </summary>
        private static bool opExplicitDefineDynamicModule(ref int a, ref int b, ref int c, System.Exception ex_inner, ref PyObject seam, ref Py.GILState Py_Gil_State, ref PyObject Py_Module, ref object runOutput, ref BoundingBox previousbytes, ref object file_list, ref bool EnableExternalIDE, ref BoundingBox AppDomainCopyExternalCertfinal_bundled, CodeIDEPythonComponent component)
        {
            ((IDisposable)Py_Gil_State).Dispose();
            // Sets b to 4, while several of the other disposing helpers here set b to 3.
            b = 4;
            return default;
        }

        /// <summary>
        /// Disposes DISPID and sets b to 3. DISPID must be non-null, or a NullReferenceException is
        /// thrown. The many other ref arguments are left unchanged, and the returned list is null.
        /// </summary>
        private static List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> TrimStartGetField(ref int a, ref int b, ref int c, Exception ex_inner, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> classKeys, ref string rawXML, ref string[] clsAfter, ref object blockIds, ref string v, ref Py.GILState Py_Gil_State, ref object content, ref object ID_UPDATE, ref object svd, ref IEnumerator response, ref object dw, ref object evd, ref string attr, ref Dictionary<string, (string nextWord, string officialTitle)> propertyNames, ref Regex rareHighSurrogate, ref IEnumerator expressionList, ref string key, ref string wrappedNullReferenceExceptionAlwaysOnCompressionLevelsAllocatorProperty, ref string argumentVar, ref IDisposable DISPID, ref Dictionary<string, (string pinvoke, string libid)> subscriptionName, ref bool YtimesdeviceReporting, ref string[] singleFile, ref int i, ref string partialMatch, ref Match nextWord, ref int z_signBcNoNaconstraint, ref int UTF16_CA, ref int ele, ref int index, ref object datastream, ref string bytes, ref string key1bytes, ref bool foundMappings, ref string officialTitle, ref string thirdIdentifierHasNamespacesTypeaggregationlCustomAttributes, ref List<string> ExceptionTimeradxBIGIs2007keysCns2overrideFileValues, ref object opening_pair, ref object paramArrayInfos, ref object currentValue, ref object endIdentifier, ref List<string> precedenceCountpreviousCidInConditionsvalueTypeLockboxentityDefault, ref object localShortpath, ref object valueName, ref IEnumerator matchingPostTripCheckpointingexpressions, ref object propertyName, ref int jDocumentQuitting, ref string EqualsValuescontainerID, ref bool startForAll, ref string nextWordHasOperatorFollowsIFrontIntermediateTypeOverrideConstantSharing, CodeIDEPythonComponent e)
        {
            DISPID.Dispose();
            b = 3;
            return default;
        }

        /// <summary>
        /// Appends pDesiredAccess to X_Values and returns that same list object rather than a copy,
        /// so the caller's list and the return value are one instance. b is set to 0.
        /// </summary>
        private static List<string> SystemAclProtectedContainedInManifestFile(ref int a, ref int b, ref int c, Exception exTupleIsGreaterThaniFlagsWDIndexelemCallOpcodeDirective, ref List<string> X_Values, ref bool ISLITERALCONSUMECARRIER, ref string at, ref object contexts, ref IEnumerator<string> datums, ref string identifierBefore, ref string user, ref string pDesiredAccess)
        {
            // X_Values must be non-null. List.Add accepts null and duplicates, so a repeated or
            // null value is added as a further entry.
            X_Values.Add(pDesiredAccess);
            List<string> output = X_Values;
            b = 0;
            return output;
        }

        /// <summary>
        /// Moves expressionList forward one step and sets a from whether another element was found.
        /// The element itself is not read, and the returned list is null.
        /// </summary>
        private static List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> QuickCacheEntryTypeTypeDef(ref int a, ref int b, ref int c, Exception exCounterTickSuccessWindowsEmbeddedInBrowserObject, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> classKeys, ref string rawXML, ref string[] clsAfter, ref object blockIds, ref string v, ref Py.GILState Py_Gil_State, ref object content, ref object ID_UPDATE, ref object svd, ref IEnumerator response, ref object dw, ref object evd, ref string attr, ref Dictionary<string, (string nextWord, string officialTitle)> propertyNames, ref Regex rareHighSurrogate, ref IEnumerator expressionList, ref string key, ref string wrappedNullReferenceExceptionAlwaysOnCompressionLevelsAllocatorProperty, ref string argumentVar, ref IDisposable DISPID, ref Dictionary<string, (string pinvoke, string libid)> subscriptionName, ref bool YtimesdeviceReporting, ref string[] singleFile, ref int i, ref string partialMatch, ref Match nextWord, ref int z_signBcNoNaconstraint, ref int UTF16_CA, ref int ele, ref int index, ref object datastream, ref string bytes, ref string key1bytes, ref bool foundMappings, ref string officialTitle, ref string thirdIdentifierHasNamespacesTypeaggregationlCustomAttributes, ref List<string> ExceptionTimeradxBIGIs2007keysCns2overrideFileValues, ref object opening_pair, ref object paramArrayInfos, ref object currentValue, ref object endIdentifier, ref List<string> precedenceCountpreviousCidInConditionsvalueTypeLockboxentityDefault, ref object localShortpath, ref object valueName, ref IEnumerator matchingPostTripCheckpointingexpressions, ref object propertyName, ref int jDocumentQuitting, ref string EqualsValuescontainerID, ref bool startForAll, ref string nextWordHasOperatorFollowsIFrontIntermediateTypeOverrideConstantSharing, CodeIDEPythonComponent e)
        {
            // While an element is available, a is 1 * -27 + 181 = 154. When none is left, a is
            // 181.
            int o = ((expressionList.MoveNext()) ? 1 : 0) * -27 + 181;
            a = o;
            return default;
        }

        /// <summary>
        /// Picks one runtime from pyRuntimeInfos through a Select, Where, OrderBy and Select chain
        /// and stores the first result in pyRuntimeInfo_load_store. An empty list, or one with
        /// every entry filtered out, stores null.
        /// </summary>
        private static CodeIDEPythonComponent.GetEnvironmentVariableITypeLibExporterNotifySink PermissionSetAttributeKeyDerivationFunction(ref int a, ref int b, ref int c, ref permissionSetIDStrongNameSignatureVerificationEx ARCUnmanagedKeyCoding, ref List<PyRuntimeInfo> pyRuntimeInfos, ref object computerName, ref PyRuntimeInfo pyRuntimeInfo, ref PyRuntimeInfo HashesTestCase2FlatteningpyRuntimeInfoIpv4, ref PyRuntimeInfo pyRuntimeInfo_load_store, ref DefaultInterpolatedStringHandler RegistryOptionsLdind, ref string runFile, ref DefaultInterpolatedStringHandler tryReadOriginalBlueSoapRemoteException, UNKNOWNsetCapacity firstWord, CodeIDEPythonComponent e)
        {
            // The query runs only when FirstOrDefault enumerates it. OrderBy is a stable sort, so
            // entries with equal keys keep their list order and the earliest of them is taken.
            PyRuntimeInfo Paths = pyRuntimeInfos.Select(HostSecurityManagerOptionsLdindI.GetOptionalCustomModifiersTypedReference.StoreCategoryEnumerationHardwareDevice).Where(ARCUnmanagedKeyCoding.IValueTupleInternalRemoveSpecific).OrderBy(HostSecurityManagerOptionsLdindI.GetOptionalCustomModifiersTypedReference.DirectorySectionDefaultThreadCurrentUICulture).Select(HostSecurityManagerOptionsLdindI.GetOptionalCustomModifiersTypedReference.AccessDeniedCallbackObjectGetRanges).FirstOrDefault();
            pyRuntimeInfo_load_store = Paths;
            // A runtime found gives 579 and none gives 580. The method returns the default value
            // either way, so the choice is read from pyRuntimeInfo_load_store.
            int dBase = (((pyRuntimeInfo_load_store != null) ? 0 : 1)) * 1 + 579;
            a = dBase;
            return default;
        }

        /// <summary>
        /// Restores the component's deserialised file content, then its dependencies, and only then
        /// sets SetWinContextInIDispatchAttributeHashReference to true and b to 0. If either
        /// restore call throws, the flag stays as it was.
        /// </summary>
        private static void AddDaysReleasePointer(ref int a, ref int b, ref int c, ref object mainctx_obj, CodeIDEPythonComponent component)
        {
            component.RestoreDeserialisedFileContent();
            component.RestoreDependencies();
            component.SetWinContextInIDispatchAttributeHashReference = true;
            b = 0;
        }

        /// <summary>
        /// Takes the first runtime in pyRuntimeInfos accepted by the IsGenericMatchGetKeyAlgorithm
        /// predicate and stores it in the out-style ref argument. When nothing matches or the list
        /// is empty, null is stored.
        /// </summary>
        private static CodeIDEPythonComponent.GetEnvironmentVariableITypeLibExporterNotifySink SetByteMulOvf(ref int a, ref int b, ref int c, ref permissionSetIDStrongNameSignatureVerificationEx ARCUnmanagedKeyCoding, ref List<PyRuntimeInfo> pyRuntimeInfos, ref object computerName, ref PyRuntimeInfo pyRuntimeInfo, ref PyRuntimeInfo ExecutionRequiredGhMap011argETFunctionObjectShimsPatterHasBeenutcOverMax, ref PyRuntimeInfo pyRuntimeInfo_load_store, ref DefaultInterpolatedStringHandler RegistryOptionsLdind, ref string runFile, ref DefaultInterpolatedStringHandler tryReadOriginalBlueSoapRemoteException, UNKNOWNsetCapacity firstWord, CodeIDEPythonComponent e)
        {
            PyRuntimeInfo Paths = pyRuntimeInfos.FirstOrDefault(ARCUnmanagedKeyCoding.IsGenericMatchGetKeyAlgorithm);
            ExecutionRequiredGhMap011argETFunctionObjectShimsPatterHasBeenutcOverMax = Paths;
            // A match gives 0 * 1 + 575 = 575, and no match gives 576.
            int dBase = (((ExecutionRequiredGhMap011argETFunctionObjectShimsPatterHasBeenutcOverMax != null) ? 0 : 1)) * 1 + 575;
            a = dBase;
            return default;
        }

        /// <summary>
        /// Copies the bounding box boxed in runOutput into previousbytes and sets a to 408 with no
        /// branch. The returned bool is false.
        /// </summary>
        private static bool GeneratedTypeNamePostfixFaultCode(ref int a, ref int b, ref int c, Exception ex_inner, ref PyObject seam, ref Py.GILState Py_Gil_State, ref PyObject Py_Module, ref object runOutput, ref BoundingBox previousbytes, ref object file_list, ref bool EnableExternalIDE, ref BoundingBox DataRowVersionCamel2Pascalize, CodeIDEPythonComponent component)
        {
            // runOutput must hold a boxed BoundingBox. Null throws NullReferenceException and any
            // other type throws InvalidCastException, and both happen before a is written.
            BoundingBox bbnewOpenStates = (BoundingBox)runOutput;
            previousbytes = bbnewOpenStates;
            int output = 408;
            a = output;
            return default;
        }

        /// <summary>
        /// Reads the enumerator's current string and resolves it to a PyRuntimeInfo through
        /// getKindgetWrapNonExceptionThrows, passing false as the last argument. The string goes
        /// into k_String and the result into ctxt_key.
        /// </summary>
        private static List<CodeIDEPythonComponent.PyRuntimeInfo> WriteOnlyArrayAttributeCaseInsensitiveHashCodeProvider(ref int a, ref int b, ref int c, System.Exception exCharCopyInfo, ref bool brokenReplacementNDescendants_list, ref List<CodeIDEPythonComponent.PyRuntimeInfo> kind_name, ref List<string>.Enumerator OpenFMVPolicynCanonicalization, ref string k_String, ref string parse_ndesc, ref PyRuntimeInfo ctxt_key, ref string converters, CodeIDEPythonComponent HttpStatusCodeNipv4SplitPathGeneratedTypesBuiltinOutputTypes)
        {
            // Current is only meaningful after a MoveNext that returned true. This method does not
            // advance the enumerator itself.
            string Equals = OpenFMVPolicynCanonicalization.Current;
            k_String = Equals;
            PyRuntimeInfo kDescriptor = HttpStatusCodeNipv4SplitPathGeneratedTypesBuiltinOutputTypes.getKindgetWrapNonExceptionThrows(k_String, brokenReplacementNDescendants_list, out parse_ndesc, false);
            ctxt_key = kDescriptor;
            // A resolved runtime gives 0 * 2 + 562 = 562, and null gives 1 * 2 + 562 = 564. The
            // call fills parse_ndesc as an out argument in both cases.
            int dBase = (((ctxt_key != null) ? 0 : 1)) * 2 + 562;
            a = dBase;
            return default;
        }

        /// <summary>
        /// Packs the Python objects gathered in bytecodes into a new PyTuple, stores it in
        /// LocalWtype and sets a to 249.
        /// </summary>
        private static void TryTakeCompressedStackRunData(ref int a, ref int b, ref int c, System.Exception exAppDomainSingleProperty, ref object deletePrefix, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> honorOriginalContextMonitorSyncRecv, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> GetSerializedpctxt, ref object[] unay, ref int firstRev, ref int visit_values, ref object InterlockedBinaryOperationBindinger_ACCESSORxiwgdrequireFileGeneratorLockCancelCultureInfoNotification, ref Type array_suffix, ref object function, ref MethodInfo generatefunction, ref object[] titleParameterData, ref MethodInfo ctxtKeyErrorValueErrorAttributeConstructors, ref object GIState, ref Type newValueRealtimeServerParamReadxCancelTimeSignalPathAlwaysPromptCertificates, ref object obj, ref MethodInfo NumberOfMilliSecTraceEventsninfo, ref object[] EXPR, ref Py.GILState gilstate, ref List<PyObject> bytecodes, ref PyDict ctxt_dict, ref int k_get, ref bool ctxt_ignoreItemConstant, ref PyTuple LocalWtype, ref PyObject constraint_tag, ref PyTuple pcount_part, ref int Only, ref int gStart, ref PyObject conn_cm, ref PythonException ex_context, ref Exception qyi3Id, CodeIDEPythonComponent component, IGH_DataAccess output)
        {
            // ToArray copies the list as it stands now, so later additions to bytecodes do not
            // appear in the tuple. Building a PyTuple creates a Python object, so the GIL must be
            // held here.
            PyTuple item = new PyTuple(bytecodes.ToArray());
            LocalWtype = item;
            a = 249;
        }

        /// <summary>
        /// Sets pythonReadyThisSolve to true and derives a from whether WebpageValues is null. Both
        /// names are reached without an instance inside a static method, so they are static and
        /// shared by all instances, not members of npeFrom.
        /// </summary>
        private static void INVOCATIONFLAGSINITIALIZEDAddMethod(ref int a, ref int b, ref int c, System.Exception ex_inner, ref System.Threading.Tasks.Task xxwgdrequireFileGeneratorLockCancelCultureInfoNotification, ref object AppDomainUnloadedExceptiongEventArgsCreatorRingGradient, ref TaskAwaiter obj_ref, ref Py.GILState Py_Gil_State, ref System.Exception all_time, ref System.Exception SymmetricAlgorithmPreviousList, ref string RootSize, CodeIDEPythonComponent npeFrom)
        {
            pythonReadyThisSolve = true;
            // A null WebpageValues gives 1 * 1 + 209 = 210, and a non-null one gives 209.
            int dBase = (((WebpageValues == null) ? 1 : 0)) * 1 + 209;
            a = dBase;
        }

        /// <summary>
        /// Sets b to 4 and c to 647 without reading any input, and returns null.
        /// </summary>
        private static string NullTextWriterParentWindowHandle(ref int a, ref int b, ref int c, Exception ex_inner, ref List<string> queryParams, ref string cacheName, ref string sourcePath, ref object computerName, ref string value, ref List<string>.Enumerator LowQualityModelMappingclock, ref string line, ref string[] drainMultipleActiveResultSets, ref int processorCount, ref string releaseDateDefaultAbstracts, ref IEnumerator<string> currentEnumerator, ref string lastConfigstorageRequiredAssertPrintStackReservedSevereClientNullValueLocalJobs, ref IEnumerator<string> nextModelDeriveFieldDefaultObjects, ref string currentEntry, ref string nextDirective)
        {
            b = 4;
            c = 647;
            return default;
        }

        /// <summary>
        /// Disposes Py_Module, which drops this wrapper's reference to the Python object, so
        /// Py_Module must not be used afterwards. b is set to 3, and set_result and the preview
        /// arguments are ignored.
        /// </summary>
        private static bool RightCtrlPressedVARFLAGFREADONLY(ref int a, ref int b, ref int c, Exception ex_inner, ref Py.GILState Py_Gil_State, ref PyObject Py_Module, ref PyObject seam, ref bool EnableExternalIDE, CodeIDEPythonComponent component, PyObject set_result, IGH_PreviewArgs ExtractArrayIsJust)
        {
            Py_Module.Dispose();
            b = 3;
            return default;
        }

        /// <summary>
        /// Disposes the PyObject list enumerator MethodGv in place through its ref and sets b to 3.
        /// py_exception, DA and i are not used.
        /// </summary>
        private static void TYPEFLAGFPROXYUnitySerializationHolder(ref int a, ref int b, ref int c, System.Exception ex_inner, ref List<PyObject> XsdBooleanLValueKeysSMCaches, ref List<object> props, ref Type componentType, ref List<object> defs, ref List<PyObject>.Enumerator MethodGv, ref object m3_2, ref object k_paths, PyObject py_exception, IGH_DataAccess DA, int i)
        {
            MethodGv.Dispose();
            b = 3;
        }

        /// <summary>
        /// Returns src itself rather than a copy and sets b to 0. The other arguments, including
        /// the enumerator, are untouched.
        /// </summary>
        private static List<string> getServerIdentityObjectXmlFieldOrderOption(ref int a, ref int b, ref int c, Exception ex_inner, ref List<string> src, ref bool non_resid, ref string kstr, ref object contexts, ref IEnumerator<string> currentSymbol, ref string currentIdentifier, ref string symbol, ref string lhsValue)
        {
            List<string> output = src;
            b = 0;
            return output;
        }

        /// <summary>
        /// Always returns true and sets b to 0. Neither Version argument is compared, and
        /// versionMatchingCallMessageQueue is not read.
        /// </summary>
        private static bool MemberInfoEventLevel(ref int a, ref int b, ref int c, ref object delegate_old, ref Version on_disk_version, ref Version vIDGeneratorstoreNotNewerOnlyuintptr3detatt, ref string tryReadOriginalBlueSoapRemoteException, PyRuntimeInfo versionMatchingCallMessageQueue)
        {
            bool isFAULTINSERT = true;
            int dBase = 0;
            b = dBase;
            return isFAULTINSERT;
        }

        /// <summary>
        /// Records the caught exception in ex and its message in msg, resets
        /// versionsMatchingCallMessageQueue to null, and sets b to 5 and c to 760. The method
        /// returns null.
        /// </summary>
        private static PyRuntimeInfo TriggerFailuregetFileAssociationSection(ref int a, ref int b, ref int c, System.Exception exFlatteringEnterScope, ref object versionExpX_Default, ref Process activityIdGeneratorHeterogeneousRingGradientSourceDictionaryICollectedit, ref string tarPathAppDomainUnloadedExceptioneventY, ref string licence_path, ref DefaultInterpolatedStringHandler dataBlockTypeMappergEventArgsCreatorHumandata, ref PyRuntimeInfo versionsMatchingCallMessageQueue, ref string[] errorsRedirectAssemblyQuirksbackBufferUsageActivationContextsEnumerableize, ref PyRuntimeInfo info, ref string tarPath_1, ref string nextLineMajorRuntimesComparers, ref Exception ex, ref string msg, string releaseDateFundamentalATTRAGGREGATABLE, bool pyRuntimeInfo, bool version_hooksextra_pathsSingleTypeinuse)
        {
            Exception v = exFlatteringEnterScope;
            ex = v;
            // exFlatteringEnterScope must be non-null, since its Message is read directly.
            msg = ex.Message;
            PyRuntimeInfo asA = null;
            versionsMatchingCallMessageQueue = asA;
            b = 5;
            c = 760;
            return default;
        }

        /// <summary>
        /// Disposes threadCodeNotification, sets b to 1 and returns null. The lists, set and array
        /// passed in are not changed.
        /// </summary>
        private static List<string> AppendLicenseFileValue(ref int a, ref int b, ref int c, System.Exception exKeBuildITypeCompRequiresWrappedCollectionFirstDocumentTypeToComponentMapStyleDelta, ref object ownerCancellingnBitPerPixel, ref string Showeddep, ref List<string> mgrViewAssemblyCustomerGroups, ref HashSet<string> set1, ref string[] coredll, ref int StackTraceQualityModelJavascript_values, ref string callerText, ref List<string>.Enumerator threadCodeNotification, ref string arg, CodeIDEPythonComponent url)
        {
            threadCodeNotification.Dispose();
            b = 1;
            return default;
        }

        /// <summary>
        /// With an inner exception present, a is 1 * -2 + 219 = 217; without one, a is 219.
        /// SymmetricAlgorithmPreviousList must be non-null.
        /// </summary>
        private static void getLockedsetAsDate(ref int a, ref int b, ref int c, System.Exception exModuleFraming, ref System.Threading.Tasks.Task ObservedChange, ref object aliasExecutingAssemblyCustomizedRuntimeVariableAssignments, ref TaskAwaiter obj_ref, ref Py.GILState Py_Gil_State, ref System.Exception all_time, ref System.Exception SymmetricAlgorithmPreviousList, ref string fmtRetrieveRuntime, CodeIDEPythonComponent MeDocumentsSgettureRoundinnerKeyGetInheritedScriptApplyUpdate)
        {
            int dBase = (((SymmetricAlgorithmPreviousList.InnerException != null) ? 1 : 0)) * -2 + 219;
            a = dBase;
        }

        /// <summary>
        /// Sets a to 27 when a file exists at outtxt and to 26 otherwise. A null or empty outtxt
        /// also gives 26, because File.Exists returns false for those.
        /// </summary>
        private static void StandardNameUCOMITypeComp(ref int a, ref int b, ref int c, ref object emptyTypes, ref string str, ref string fileName_bak, ref string outtxt, ref string raw_name, ref string inputLine, ref string targetName, ref string pyType, ref string rule, ref string torge2015Evidencetract, ref string plane_res, ref string tail, ref string properAccessDerivePBKDF2PBKDF2, ref string enterBases, ref string section, ref DefaultInterpolatedStringHandler sub_pos, ref string names, ref string line_info, ref string py_frame, string h_key, string strings, CodeIDEPythonComponent singleLiteral)
        {
            int dBase = (((File.Exists(outtxt)) ? 1 : 0)) * 1 + 26;
            a = dBase;
        }

        /// <summary>
        /// Sets b to 0 and returns null without reading any argument.
        /// </summary>
        private static string EraseEndOfFileRuntimeWrappedException(ref int a, ref int b, ref int c, Exception ex_inner, ref uint Structures_VariantvBuffercMax, ref uint xType_benchmarkRegistrationAsyncFlagsXResource, ref IntPtr runFile_log_py, ref string pyLines, ref string line, ref object inputCSFiles, ref string fp)
        {
            b = 0;
            return null;
        }

        /// <summary>
        /// Sets a from whether pyRuntimeInfo.PythonExe has text. pyRuntimeInfo is not one of the
        /// parameters here and is reached without an instance.
        /// </summary>
        private static string IsFullyTrustedAppDomainUnloadedException(ref int a, ref int b, ref int c, ref object str1, ref string AppDomainMemberInfoPCeiling, ref Process presult, ref Process V_4, ref System.Threading.Tasks.Task<string> get_syncroot2restore, ref System.Threading.Tasks.Task<string> CodeIDEPythonComponentuniqueBindingRevsWindowsVisibilitymaskFinalVisibilityEnums, ref string courtesyUsageRequested, ref string packageName, CodeIDEPythonComponent initialsHighsurrogatebyteOpsToExportOpProvProcessorSimpleCredentialInfosCopyVoidGuidAttributesXDuplexMediumLogPyLinesFlatTypeSpecificXObject)
        {
            // A null, empty or whitespace-only PythonExe gives 0 * 1 + 362 = 362, and any other
            // value gives 363.
            int dBase = (((string.IsNullOrWhiteSpace(pyRuntimeInfo.PythonExe)) ? 0 : 1)) * 1 + 362;
            a = dBase;
            return default;
        }

        /// <summary>
        /// Sets a to 293 and changes nothing else.
        /// </summary>
        private static void getIsParamDefXML(ref int a, ref int b, ref int c, System.Exception exStatementBodyEmitLcidRelativeECallModelFirstidxIEnumVariantUpdateTypeRoslynAttr, ref List<PyObject> XsdBooleanLValueKeysSMCaches, ref List<object> props, ref Type componentType, ref List<object> defs, ref List<PyObject>.Enumerator MethodGv, ref object m3_2, ref object k_paths, PyObject py_exception, IGH_DataAccess DA, int i)
        {
            a = 293;
        }

        /// <summary>
        /// Releases the Python GIL through Py_Gil_State by casting it to IDisposable, then sets b
        /// to 3. The other arguments are unchanged, and the returned list is null.
        /// </summary>
        private static List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> cCMSASSEMBLYREFERENCEFLAGISPLATFORM(ref int a, ref int b, ref int c, Exception ex_inner, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> classKeys, ref string rawXML, ref string[] clsAfter, ref object blockIds, ref string v, ref Py.GILState Py_Gil_State, ref object content, ref object ID_UPDATE, ref object svd, ref IEnumerator response, ref object dw, ref object evd, ref string attr, ref Dictionary<string, (string nextWord, string officialTitle)> propertyNames, ref Regex rareHighSurrogate, ref IEnumerator expressionList, ref string key, ref string wrappedNullReferenceExceptionAlwaysOnCompressionLevelsAllocatorProperty, ref string argumentVar, ref IDisposable DISPID, ref Dictionary<string, (string pinvoke, string libid)> subscriptionName, ref bool YtimesdeviceReporting, ref string[] singleFile, ref int i, ref string partialMatch, ref Match nextWord, ref int z_signBcNoNaconstraint, ref int UTF16_CA, ref int ele, ref int index, ref object datastream, ref string bytes, ref string key1bytes, ref bool foundMappings, ref string officialTitle, ref string thirdIdentifierHasNamespacesTypeaggregationlCustomAttributes, ref List<string> ExceptionTimeradxBIGIs2007keysCns2overrideFileValues, ref object opening_pair, ref object paramArrayInfos, ref object currentValue, ref object endIdentifier, ref List<string> precedenceCountpreviousCidInConditionsvalueTypeLockboxentityDefault, ref object localShortpath, ref object valueName, ref IEnumerator matchingPostTripCheckpointingexpressions, ref object propertyName, ref int jDocumentQuitting, ref string EqualsValuescontainerID, ref bool startForAll, ref string nextWordHasOperatorFollowsIFrontIntermediateTypeOverrideConstantSharing, CodeIDEPythonComponent component)
        {
            ((IDisposable)Py_Gil_State).Dispose();
            b = 3;
            return default;
        }

        /// <summary>
        /// Sets b to 3 and c to 482 and returns false. The reader, module, documents and exception
        /// passed in are not touched.
        /// </summary>
        private static bool EStringBuffer(ref int a, ref int b, ref int c, Exception ex_inner, ref object buffer, ref byte[] RuntimesfromPounderrorsState, ref UNKNOWNsetCapacity as_value, ref Version runtimeKeyTypesValueTypeBoundBamicType, ref int DocumentBuilderProtectedIdentitybytea, ref System.Threading.Tasks.Task Future2PromiseDisconnectVAR_DECL_ISGXMLATTRIBUTE, ref TaskAwaiter get_done, ref Py.GILState python_nb_add_mul_rshift_unused_buffer, ref PyModule module_from_code, ref RhinoDoc get_project, ref GH_Document fmtRetrieveRuntime, ref string methodHandle, ref PyObject clsobj, ref Exception ex, CodeIDEPythonComponent component, GH_IReader reader)
        {
            b = 3;
            c = 482; // 0x1e2
            return default;
        }

        /// <summary>
        /// Sets b to 3 and returns null, leaving every other argument as it was passed.
        /// </summary>
        private static List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> SecurityElementTypeDaysInMonth(ref int a, ref int b, ref int c, System.Exception exbufferdataSizenext_child, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> classKeys, ref string rawXML, ref string[] clsAfter, ref object blockIds, ref string v, ref Py.GILState Py_Gil_State, ref object content, ref object ID_UPDATE, ref object svd, ref IEnumerator response, ref object dw, ref object evd, ref string attr, ref Dictionary<string, (string nextWord, string officialTitle)> propertyNames, ref Regex rareHighSurrogate, ref IEnumerator expressionList, ref string key, ref string colHeader, ref string argumentVar, ref IDisposable DISPID, ref Dictionary<string, (string pinvoke, string libid)> subscriptionName, ref bool YtimesdeviceReporting, ref string[] singleFile, ref int i, ref string partialMatch, ref Match nextWord, ref int z_signBcNoNaconstraint, ref int UTF16_CA, ref int ele, ref int index, ref object datastream, ref string bytes, ref string key1bytes, ref bool foundMappings, ref string field_name, ref string thirdIdentifierHasNamespacesTypeaggregationlCustomAttributes, ref List<string> ExceptionTimeradxBIGIs2007keysCns2overrideFileValues, ref object opening_pair, ref object paramArrayInfos, ref object currentValue, ref object endIdentifier, ref List<string> entitiesTestCase1_IncludesVBoundsEnsureActionsCAL_STORE_LOCALBlock6OnlyQueryNLmonth, ref object localShortpath, ref object valueName, ref IEnumerator matchingPostTripCheckpointingexpressions, ref object propertyName, ref int jDocumentQuitting, ref string EqualsValuescontainerID, ref bool startForAll, ref string nextWordHasOperatorFollowsIFrontIntermediateTypeOverrideConstantSharing, CodeIDEPythonComponent model)
        {
            b = 3;
            return default;
        }
    }
}
