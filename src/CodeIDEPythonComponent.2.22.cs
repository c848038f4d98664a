/*
 * Static step helpers for a Grasshopper component that hosts Python. Each one does at most one
 * small piece of work and reports the outcome as integer codes written to the ref parameters a, b
 * and c. The work includes restoring base component state, turning JSON bytes into settings,
 * checking the Python DLL path, executable and engine, trimming a package line and collecting
 * package names into a set. Most helpers ignore nearly all their parameters and return null, false
 * or an input unchanged, so the codes are usually their only output. State is shared through the
 * CodeIDEPythonComponent instance passed in (often as bruh), through static holders on the class
 * and through ref locals, so one helper can fill a value that a later one reads, such as
 * fromStack, aceSid and super44.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Eto.Forms;
using GH_IO;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using GhostWriter.Utils;
using Microsoft.CSharp.RuntimeBinder;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Text;
using Python.Runtime;
using RhinoD = Rhino;
using RhinoUI = Rhino.UI;
using System.Runtime.CompilerServices;
using System.Collections.Concurrent;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Ignores every input and always writes 76 to a, leaving b, c and the other ref values as
        /// they were. It returns null rather than a step list.
        /// </summary>
        static List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> AccountCertAdminsSidCheck(ref int a, ref int b, ref int c, System.Exception err, ref System.Collections.Generic.List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> steps, ref string userFriendlyMessage, ref string[] lines, ref object row, ref string pb, ref Python.Runtime.Py.GILState GIL, ref object whisperTune, ref object queueLikeStructure, ref object subAssembies, ref IEnumerator itNuget, ref object mappingCounter, ref object arrayIndexError, ref string utf8StandingForm, ref Dictionary<string, (string, string)> containerObject, ref Regex oneStringForAllSameLetters, ref IEnumerator itPtypClse, ref string genericStepName, ref string secondLargestDriveLetter, ref string originalAppIDInCLSIDSection, ref IDisposable getTrigger, ref Dictionary<string, (string, string)> byteArrayArrayIndex, ref bool weakRefTighten, ref string[] readDesc, ref int smallElement, ref string gottaLimitThisForRAM, ref Match removeOnFailure, ref int reorderedBoard, ref int headerGrab, ref int ignoreRegion, ref int versionLimit, ref object queryMatchIndex, ref string seatNumber, ref string vacationPlan, ref bool refusedTransferGottaKeepLeastTwoSixteen, ref string seclusionNumber, ref string confMapping, ref List<string> pureManagedCodeImports, ref object passDelta2, ref object chunkSize, ref object machineCode , ref object structuredVariable, ref List<string> a_IN_NOT_INvalidated, ref object eventAddress, ref object mRPtypesCounting, ref IEnumerator files, ref object fourBytesInOnePipe, ref int stepIndex, ref string stepText, ref bool stepHandled, ref string stepMessage, CodeIDEPythonComponent bruh)
        {
            a = 76;
            return null;
        }

        /// <summary>
        /// Always sets a to 315 and returns false, with no other effect.
        /// </summary>
        static bool TaskFactorysetSecurityInfrastructure(ref int a, ref int b, ref int c, System.Exception error, ref string n, ref string actualExe, ref HashSet<string> consolidatedPackageList, ref Py.GILState GIL, ref object theUniverse, ref object math, ref object MathCircle, ref object PySystem, ref IEnumerator map, ref object shuffle, ref IEnumerator replant, ref object plop, ref string random, ref IDisposable rando, ref int maddieOrigin, ref string darylOrigin, ref bool idkLolysName2AtThisPoint, ref string fuegoOriginsInMexico, CodeIDEPythonComponent bruh)
        {
            a = 315;
            return false;
        }

        /// <summary>
        /// The code depends only on whether a static holder member is set.
        /// </summary>
        static List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> InterfaceAppendPrivatePath(ref int a, ref int b, ref int c, System.Exception err, ref System.Collections.Generic.List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> steps, ref string userFriendlyMessage, ref string[] lines, ref object row, ref string pb, ref Python.Runtime.Py.GILState GIL, ref object whisperTune, ref object queueLikeStructure, ref object subAssembies, ref IEnumerator itNuget, ref object mappingCounter, ref object arrayIndexError, ref string utf8StandingForm, ref Dictionary<string, (string, string)> containerObject, ref Regex oneStringForAllSameLetters, ref IEnumerator itPtypClse, ref string genericStepName, ref string secondLargestDriveLetter, ref string originalAppIDInCLSIDSection, ref IDisposable getTrigger, ref Dictionary<string, (string, string)> byteArrayArrayIndex, ref bool weakRefTighten, ref string[] readDesc, ref int smallElement, ref string gottaLimitThisForRAM, ref Match removeOnFailure, ref int reorderedBoard, ref int headerGrab, ref int ignoreRegion, ref int versionLimit, ref object queryMatchIndex, ref string seatNumber, ref string vacationPlan, ref bool refusedTransferGottaKeepLeastTwoSixteen, ref string seclusionNumber, ref string confMapping, ref List<string> pureManagedCodeImports, ref object passDelta2, ref object chunkSize, ref object machineCode , ref object structuredVariable, ref List<string> a_IN_NOT_INvalidated, ref object eventAddress, ref object mRPtypesCounting, ref IEnumerator files, ref object fourBytesInOnePipe, ref int stepIndex, ref string stepText, ref bool stepHandled, ref string stepMessage, CodeIDEPythonComponent bruh)
        {
            // a is 125 when OSXOemPlus is null and 126 otherwise, because the 0 or 1 from the test
            // is multiplied by 1 and added to 125. The member is only tested for null, never read.
            a = (CodeIDEPythonComponent.PtrToStringUnigetMaxStackSize.OSXOemPlus == null ? 0 : 1) * 1 + 125;
            return null;
        }

        /// <summary>
        /// consolidatedPackageList is not used. Only the string decides the code.
        /// </summary>
        private static void DetermineApplicationTrustISecurityPolicyEncodable(ref int a, ref int b, ref int c, ref int d, ref string gottaLimitThisForRAM, HashSet<string> consolidatedPackageList)
        {
            // A null, empty or whitespace-only gottaLimitThisForRAM gives a = 310; any other text
            // gives 309.
            a = (string.IsNullOrWhiteSpace(gottaLimitThisForRAM) ? 1 : 0) * 1 + 309;
        }

        /// <summary>
        /// Returns the conditional object it was given, unchanged, and resets b to 0. Compare
        /// FromAsyncTrimPromiseOpenMethod, which has the same signature but returns null.
        /// </summary>
        static PyObject CoClassIEEERemainder(ref int a, ref int b, ref int c, ref PyObject conditional, PyModule scope, string cleanedUserCode)
        {
            // Writing 0 to b is the helper's only side effect. scope and cleanedUserCode are not
            // touched.
            b = 0;
            return conditional;
        }

        /// <summary>
        /// Same shape as InterfaceAppendPrivatePath, but with a different holder member and base
        /// code.
        /// </summary>
        static List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> SetShadowCopyPathINotifyCompletion(ref int a, ref int b, ref int c, System.Exception err, ref System.Collections.Generic.List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> steps, ref string userFriendlyMessage, ref string[] lines, ref object row, ref string pb, ref Python.Runtime.Py.GILState GIL, ref object whisperTune, ref object queueLikeStructure, ref object subAssembies, ref IEnumerator itNuget, ref object mappingCounter, ref object arrayIndexError, ref string utf8StandingForm, ref Dictionary<string, (string, string)> containerObject, ref Regex oneStringForAllSameLetters, ref IEnumerator itPtypClse, ref string genericStepName, ref string secondLargestDriveLetter, ref string originalAppIDInCLSIDSection, ref IDisposable getTrigger, ref Dictionary<string, (string, string)> byteArrayArrayIndex, ref bool weakRefTighten, ref string[] readDesc, ref int smallElement, ref string gottaLimitThisForRAM, ref Match removeOnFailure, ref int reorderedBoard, ref int headerGrab, ref int ignoreRegion, ref int versionLimit, ref object queryMatchIndex, ref string seatNumber, ref string vacationPlan, ref bool refusedTransferGottaKeepLeastTwoSixteen, ref string seclusionNumber, ref string confMapping, ref List<string> pureManagedCodeImports, ref object passDelta2, ref object chunkSize, ref object machineCode , ref object structuredVariable, ref List<string> a_IN_NOT_INvalidated, ref object eventAddress, ref object mRPtypesCounting, ref IEnumerator files, ref object fourBytesInOnePipe, ref int stepIndex, ref string stepText, ref bool stepHandled, ref string stepMessage, CodeIDEPythonComponent bruh)
        {
            // a is 108 when GetTypeAndMethodNameFromSoapActionKeyInfoElement is null and 109 when
            // it is set.
            a = (CodeIDEPythonComponent.PtrToStringUnigetMaxStackSize.GetTypeAndMethodNameFromSoapActionKeyInfoElement == null ? 0 : 1) * 1 + 108;
            return null;
        }

        /// <summary>
        /// Passes the list back as the same reference it received, so callers still share one list
        /// object.
        /// </summary>
        static List<string> getCancellationPendingBaseAddressFilePath(ref int a, ref int b, ref int c, System.Exception err, ref System.Collections.Generic.List<string> steps, ref bool isUtfNormalized, ref string n, ref object r, ref System.Collections.Generic.IEnumerator<string> validStepTypes, ref string l, ref string m, ref string u)
        {
            // b is reset to 0. The list contents are not read or changed.
            b = 0;
            return steps;
        }

        /// <summary>
        /// Unconditionally writes 385 to a and returns false. The exception, step list and message
        /// are ignored.
        /// </summary>
        static bool IVectorViewSupportsInterface(ref int a, ref int b, ref int c, System.Exception error, ref System.Collections.Generic.List<string> steps, ref object thrown_errors, ref string n, ref bool u, ref System.Exception rando, string userFriendlyMessage, CodeIDEPythonComponent bruh)
        {
            a = 385;
            return false;
        }

        /// <summary>
        /// The test here is inverted from most other helpers: a set value gives the lower code.
        /// </summary>
        static bool CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGVISIBLEGetMonth(ref int a, ref int b, ref int c, System.Exception err, ref Py.GILState GIL, ref PyObject PDATE, ref PyObject method, ref bool listHeaders, CodeIDEPythonComponent codeIDEPythonComponent, PyObject runtimePythonSite, IGH_PreviewArgs am)
        {
            // A non-null method gives a = 427, and a null one gives 428. The return is always
            // false.
            a = (method != null ? 0 : 1) * 1 + 427;
            return false;
        }

        /// <summary>
        /// Runs a delegate held in a static field and keeps its result for later steps.
        /// </summary>
        static List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> PrivilegeNotHeldExceptiongetRuntimeImageVersion(ref int a, ref int b, ref int c, System.Exception err, ref System.Collections.Generic.List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> steps, ref string userFriendlyMessage, ref string[] lines, ref object row, ref string pb, ref Python.Runtime.Py.GILState GIL, ref object whisperTune, ref object queueLikeStructure, ref object subAssembies, ref IEnumerator itNuget, ref object mappingCounter, ref object arrayIndexError, ref string utf8StandingForm, ref Dictionary<string, (string, string)> containerObject, ref Regex oneStringForAllSameLetters, ref IEnumerator itPtypClse, ref string genericStepName, ref string secondLargestDriveLetter, ref string originalAppIDInCLSIDSection, ref IDisposable getTrigger, ref Dictionary<string, (string, string)> byteArrayArrayIndex, ref bool weakRefTighten, ref string[] readDesc, ref int smallElement, ref string gottaLimitThisForRAM, ref Match removeOnFailure, ref int reorderedBoard, ref int headerGrab, ref int ignoreRegion, ref int versionLimit, ref object queryMatchIndex, ref string seatNumber, ref string vacationPlan, ref bool refusedTransferGottaKeepLeastTwoSixteen, ref string seclusionNumber, ref string confMapping, ref List<string> pureManagedCodeImports, ref object passDelta2, ref object chunkSize, ref object machineCode , ref object structuredVariable, ref List<string> a_IN_NOT_INvalidated, ref object eventAddress, ref object mRPtypesCounting, ref IEnumerator files, ref object fourBytesInOnePipe, ref int stepIndex, ref string stepText, ref bool stepHandled, ref string stepMessage, CodeIDEPythonComponent bruh)
        {
            // The field's Target delegate is called with the field itself as first argument and
            // eventAddress as second. The object it returns is stored in the ref slot
            // mRPtypesCounting so that it outlives this call.
            object ietfLanguageTag = CodeIDEPythonComponent.PtrToStringUnigetMaxStackSize.getPublicKeyTokenCommonAdminTools.Target(CodeIDEPythonComponent.PtrToStringUnigetMaxStackSize.getPublicKeyTokenCommonAdminTools, eventAddress);
            mRPtypesCounting = ietfLanguageTag;
            // This test runs after the delegate call. a becomes 160 when DynamicResolverSleep is
            // null and 161 otherwise.
            a = (CodeIDEPythonComponent.PtrToStringUnigetMaxStackSize.DynamicResolverSleep == null ? 0 : 1) * 1 + 160;
            return null;
        }

        /// <summary>
        /// Only fetchOwnPropertyDescriptors is read. The version refs and SC are left untouched.
        /// </summary>
        static bool lcidgetMuiMapping(ref int a, ref int b, ref int c, ref object nullReferentialException, ref Version AV, ref Version immediateMinusOne, ref string SC, CodeIDEPythonComponent.PyRuntimeInfo fetchOwnPropertyDescriptors)
        {
            // File.Exists gives false for a null or empty path, or one that cannot be reached. So
            // a is 773 only when PythonDllPath names an existing file, and 772 otherwise.
            a = (File.Exists(fetchOwnPropertyDescriptors.PythonDllPath) ? 1 : 0) * 1 + 772;
            return false;
        }

        /// <summary>
        /// Leaves a as it was and writes fixed codes to the other two slots.
        /// </summary>
        static string TaskWaitIsAsync(ref int a, ref int b, ref int c, System.Exception error, ref System.Collections.Generic.List<string> steps, ref string n, ref string actualExe, ref object row, ref string pyRootForTernary, ref System.Collections.Generic.List<string>.Enumerator aceSid, ref string staticFieldRAM, ref string[] virtualSpace, ref int incrementReturn, ref string bruh, ref IEnumerator<string> validStepTypes, ref string m, ref IEnumerator<string> valid, ref string l, ref string u)
        {
            // b becomes 5 and c becomes 657 on every call. The method returns null.
            b = 5;
            c = 657;
            return null;
        }

        /// <summary>
        /// Chooses a code from whether the instance collection setAppDomainInitializerIsPunctuation
        /// has any entries.
        /// </summary>
        static void AssemblyBuilderDataStarted(ref int a, ref int b, ref int c, ref object row, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // When Count > 0 the sum is (1 - 1) * -1 * 2 + 37 = 37. When the collection is empty
            // it is (0 - 1) * -1 * 2 + 37 = 39. So a is 37 or 39.
            a = ((codeIDEPythonComponent.setAppDomainInitializerIsPunctuation.Count > 0 ? 1 : 0) - 1) * (-1) * 2 + 37;
        }

        /// <summary>
        /// Stores a new value on the instance, then compares a computed string against a reference
        /// value.
        /// </summary>
        static void convertermculture(ref int a, ref int b, ref int c, ref string binaryDatab, ref bool pathAlreadyPinned, ref string normalizedMacSomething, CodeIDEPythonComponent bruh)
        {
            // The field is assigned before the call on the next line, so anything that call reads
            // from it already sees binaryDatab.
            bruh.PrivateBinPathProbeValueIIDENTITYAUTHORITYREFERENCEIDENTITYTOTEXTFLAGS = binaryDatab;
            normalizedMacSomething = bruh.PushrgetReplacementFallback();
            // Ordinal comparison is case-sensitive and culture-free, and two nulls count as equal.
            // A match gives a = 396, and a mismatch gives 397.
            a = (string.Equals(normalizedMacSomething, bruh.ExceptionMessageIsWeakKey, StringComparison.Ordinal) ? 0 : 1) * 1 + 396;
        }

        /// <summary>
        /// Same pattern as PrivilegeNotHeldExceptiongetRuntimeImageVersion, but it feeds passDelta2
        /// into a different delegate.
        /// </summary>
        static List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> GetFramegetAllData(ref int a, ref int b, ref int c, System.Exception err, ref System.Collections.Generic.List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> steps, ref string userFriendlyMessage, ref string[] lines, ref object row, ref string pb, ref Python.Runtime.Py.GILState GIL, ref object whisperTune, ref object queueLikeStructure, ref object subAssembies, ref IEnumerator itNuget, ref object mappingCounter, ref object arrayIndexError, ref string utf8StandingForm, ref Dictionary<string, (string, string)> containerObject, ref Regex oneStringForAllSameLetters, ref IEnumerator itPtypClse, ref string genericStepName, ref string secondLargestDriveLetter, ref string originalAppIDInCLSIDSection, ref IDisposable getTrigger, ref Dictionary<string, (string, string)> byteArrayArrayIndex, ref bool weakRefTighten, ref string[] readDesc, ref int smallElement, ref string gottaLimitThisForRAM, ref Match removeOnFailure, ref int reorderedBoard, ref int headerGrab, ref int ignoreRegion, ref int versionLimit, ref object queryMatchIndex, ref string seatNumber, ref string vacationPlan, ref bool refusedTransferGottaKeepLeastTwoSixteen, ref string seclusionNumber, ref string confMapping, ref List<string> pureManagedCodeImports, ref object passDelta2, ref object chunkSize, ref object machineCode , ref object structuredVariable, ref List<string> a_IN_NOT_INvalidated, ref object eventAddress, ref object mRPtypesCounting, ref IEnumerator files, ref object fourBytesInOnePipe, ref int stepIndex, ref string stepText, ref bool stepHandled, ref string stepMessage, CodeIDEPythonComponent bruh)
        {
            // The delegate stored in MessageDataAsymmetricSignatureDeformatter is called with that
            // field and passDelta2. Its result is kept in machineCode for later steps.
            object subArrays = CodeIDEPythonComponent.PtrToStringUnigetMaxStackSize.MessageDataAsymmetricSignatureDeformatter.Target(CodeIDEPythonComponent.PtrToStringUnigetMaxStackSize.MessageDataAsymmetricSignatureDeformatter, passDelta2);
            machineCode = subArrays;
            // a is 130 when orderablePartitionerSourceCanWrite is null and 131 otherwise, tested
            // after the delegate has run.
            a = (CodeIDEPythonComponent.PtrToStringUnigetMaxStackSize.orderablePartitionerSourceCanWrite == null ? 0 : 1) * 1 + 130;
            return null;
        }

        /// <summary>
        /// super44 must already hold a deserialized settings object, as filled by
        /// IsVisibleSpinWait. A null super44 makes the property access throw.
        /// </summary>
        static bool primesFlattenHierarchy(ref int a, ref int b, ref int c, System.Exception err, ref object ex, ref byte[] valueAsArray, ref CodeIDEPythonComponent.ShouldExitCurrentIterationDriveFormat super44, ref Version AV, ref int faultDictionariesRecursion, ref Task task_, ref System.Runtime.CompilerServices.TaskAwaiter task_Await, ref Py.GILState GIL, ref PyModule CoScoped, ref RhinoD.RhinoDoc log4netTypes, ref GH_Document taskStatsDictionary, ref PyObject runtimePythonSite, ref System.Exception reader , CodeIDEPythonComponent bruh, GH_IO.Serialization.GH_IReader r)
        {
            // Version.TryParse writes AV either way: the parsed version on success, null on
            // failure. For example "3.9.13" parses and gives a = 476, while "3.x" fails and gives
            // 477.
            a = (Version.TryParse(super44.PythonVersion, out AV) ? 0 : 1) * 1 + 476;
            return false;
        }

        /// <summary>
        /// oauthTokenData and referenceCollection are not read.
        /// </summary>
        static void AsRBrfalse(ref int a, ref int b, ref int c, string narrative, System.Collections.Generic.Dictionary<string, object> oauthTokenData, string referenceCollection)
        {
            // a is 12 for a null, empty or whitespace narrative, and 11 for any other text.
            a = (string.IsNullOrWhiteSpace(narrative) ? 1 : 0) * 1 + 11;
        }

        /// <summary>
        /// Only the GIL state reference decides the code. The exception and component are unused.
        /// </summary>
        static void keyCFB(ref int a, ref int b, ref int c, System.Exception spreadOutArrayVoid, ref Py.GILState GIL, CodeIDEPythonComponent AssemblyClarity)
        {
            // A GIL state that is present gives a = 448, and a missing one gives 449.
            a = (GIL != null ? 0 : 1) * 1 + 448;
        }

        /// <summary>
        /// List&lt;T&gt;.Enumerator is a struct, so taking it by ref makes Dispose act on the
        /// caller's own enumerator rather than on a copy.
        /// </summary>
        static void EnsureCurrentThreadHasQueuegetRemovable(ref int a, ref int b, ref int c, System.Exception err, ref System.Collections.Generic.List<System.Tuple<GH_RuntimeMessageLevel, string>>.Enumerator runtimeMessageLevelEnumVector, ref System.Tuple<GH_RuntimeMessageLevel, string> n, CodeIDEPythonComponent bruh)
        {
            runtimeMessageLevelEnumVector.Dispose();
            // b is set to 1 after disposal. a and c are unchanged.
            b = 1;
        }

        /// <summary>
        /// Unlike CoClassIEEERemainder, this discards conditional and returns null.
        /// </summary>
        static PyObject FromAsyncTrimPromiseOpenMethod(ref int a, ref int b, ref int c, ref PyObject conditional, PyModule scope, string cleanedUserCode)
        {
            // b is reset to 0. conditional itself is not reassigned.
            b = 0;
            return null;
        }

        /// <summary>
        /// Sets a boolean flag in the caller's state and writes a fixed code.
        /// </summary>
        static List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> ThrowOnUnmappableCharEnabledRegionInfo(ref int a, ref int b, ref int c, System.Exception err, ref System.Collections.Generic.List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> steps, ref string userFriendlyMessage, ref string[] lines, ref object row, ref string pb, ref Python.Runtime.Py.GILState GIL, ref object whisperTune, ref object queueLikeStructure, ref object subAssembies, ref IEnumerator itNuget, ref object mappingCounter, ref object arrayIndexError, ref string utf8StandingForm, ref Dictionary<string, (string, string)> containerObject, ref Regex oneStringForAllSameLetters, ref IEnumerator itPtypClse, ref string genericStepName, ref string secondLargestDriveLetter, ref string originalAppIDInCLSIDSection, ref IDisposable getTrigger, ref Dictionary<string, (string, string)> byteArrayArrayIndex, ref bool weakRefTighten, ref string[] readDesc, ref int smallElement, ref string gottaLimitThisForRAM, ref Match removeOnFailure, ref int reorderedBoard, ref int headerGrab, ref int ignoreRegion, ref int versionLimit, ref object queryMatchIndex, ref string seatNumber, ref string vacationPlan, ref bool refusedTransferGottaKeepLeastTwoSixteen, ref string seclusionNumber, ref string confMapping, ref List<string> pureManagedCodeImports, ref object passDelta2, ref object chunkSize, ref object machineCode , ref object structuredVariable, ref List<string> a_IN_NOT_INvalidated, ref object eventAddress, ref object mRPtypesCounting, ref IEnumerator files, ref object fourBytesInOnePipe, ref int stepIndex, ref string stepText, ref bool stepHandled, ref string stepMessage, CodeIDEPythonComponent bruh)
        {
            // weakRefTighten is forced to true whatever its earlier value, and a becomes 87.
            weakRefTighten = true;
            a = 87;
            return null;
        }

        /// <summary>
        /// None of the process or task parameters are used. The code is taken from a value outside
        /// the arguments.
        /// </summary>
        static string CLRSurrogateEntryFieldIdGetDirectories(ref int a, ref int b, ref int c, ref object row, ref string n, ref Process appDomainBehaviorPerformanceCounter, ref Process appDomainBehaviorPerformanceCounterInfo, ref Task<string> infoOutInfo, ref Task<string> infoOutError, ref string searchResultHintString, ref string runtimeInfoText, CodeIDEPythonComponent bruh)
        {
            // pyRuntimeInfo is read from the class scope, not from bruh. A non-blank PythonExe
            // gives a = 363, and a null, empty or whitespace one gives 362.
            a = (string.IsNullOrWhiteSpace(pyRuntimeInfo.PythonExe) ? 0 : 1) * 1 + 362;
            return null;
        }

        /// <summary>
        /// The exception and the Process are ignored.
        /// </summary>
        static void SXgrfLocksSupported(ref int a, ref int b, ref int c, System.Exception err, Process result)
        {
            // b is set to 4 and c to 303 on every call.
            b = 4;
            c = 303;
        }

        /// <summary>
        /// Only bruh and r are used. a and c keep whatever values the caller passed in.
        /// </summary>
        static bool NameCacheGetHostEnumerator(ref int a, ref int b, ref int c, System.Exception err, ref object ex, ref byte[] valueAsArray, ref CodeIDEPythonComponent.ShouldExitCurrentIterationDriveFormat super44, ref Version AV, ref int faultDictionariesRecursion, ref Task task_, ref System.Runtime.CompilerServices.TaskAwaiter task_Await, ref Py.GILState GIL, ref PyModule CoScoped, ref RhinoD.RhinoDoc log4netTypes, ref GH_Document taskStatsDictionary, ref PyObject runtimePythonSite, ref System.Exception reader , CodeIDEPythonComponent bruh, GH_IO.Serialization.GH_IReader r)
        {
            // The base Read is called through a helper so that the base component restores
            // its own state. Its success flag is returned unchanged and b is reset to 0.
            bool acceptGuiTaskDetailsBase = bruh.ReadThroughBase(r);
            b = 0;
            return acceptGuiTaskDetailsBase;
        }

        /// <summary>
        /// A static method cannot use base, so this instance wrapper lets the static step helpers
        /// reach the base class's Read.
        /// </summary>
        private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// lines and worker must be set by the caller, and worker must be a valid index into lines
        /// or the array access throws.
        /// </summary>
        static List<string> DynamicAssemblyFlagsProcess(ref int a, ref int b, ref int c, System.Exception err, ref object ex, ref string n, ref System.Collections.Generic.List<string> steps, ref System.Collections.Generic.HashSet<string> consolidatedPackageList, ref string[] lines, ref int worker, ref string fromStack, ref System.Collections.Generic.List<string>.Enumerator aceSid, ref string userFrie, CodeIDEPythonComponent bruh)
        {
            // Whitespace is trimmed first, then surrounding double quotes, so "  \"numpy\"  "
            // becomes "numpy". Whitespace inside the quotes stays, so "\" numpy \"" becomes "
            // numpy ".
            string triple = lines[worker].Trim().Trim('"');
            fromStack = triple;
            // A blank result gives a = 1 * 7 + 727 = 734, and a line with text gives 727. The
            // trimmed text is kept in fromStack, which GetDirectoryNameRemoteShutdown then reads.
            a = (string.IsNullOrWhiteSpace(fromStack) ? 1 : 0) * 7 + 727;
            return null;
        }

        /// <summary>
        /// Reads the flag that getTagsGeneric sets to true.
        /// </summary>
        static void ServerCallbackgetOaepSHA(ref int a, ref int b, ref int c, ref object row, CodeIDEPythonComponent codeIDEPythonComponent)
        {
            // a is 39 once EnvoySinksSecurityPermissionAttribute is true and 38 while it is false.
            a = (codeIDEPythonComponent.EnvoySinksSecurityPermissionAttribute ? 1 : 0) * 1 + 38;
        }

        /// <summary>
        /// Ignores all of its many inputs. The data access object r and the reflection and Python
        /// refs are not touched.
        /// </summary>
        static void RefusedSetDOWNLOAD(ref int a, ref int b, ref int c, System.Exception err, ref object ex, ref System.Collections.Generic.List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> steps, ref System.Collections.Generic.List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> n, ref object[] array, ref int retryCount, ref int converterPropertyContext, ref object UserStringPropertyValueObject, ref Type UserStringPropertyValueType, ref object GetBitXOR, ref System.Reflection.MethodInfo methodInfo, ref object[] AppDomainSortingProperMethodInfo, ref System.Reflection.MethodInfo AppDomainSortingProperMethodInfoTemp, ref object nullReferenceException, ref Type NWUTYPE_property, ref object urlacl, ref System.Reflection.MethodInfo urlaclReflections, ref object[] urlAclPointes, ref Py.GILState GIL, ref System.Collections.Generic.List<PyObject> PyObjectsCollection, ref PyDict GILStatePyObjectsHolderDict_NotPyDict, ref int NAsafeIntBecauseIDontWannaToDealWithOverflows, ref bool retryStillInvalid, ref PyTuple _AllowTimeoutManipulation, ref PyObject unbox, ref PyTuple requestInfo, ref int propertyMappings, ref int bodySystem, ref PyObject overrideFrom, ref PythonException timeoutException, ref System.Exception reader , CodeIDEPythonComponent bruh, Grasshopper.Kernel.IGH_DataAccess r)
        {
            // The expression is constant, so a is always 239.
            a = 1 * 1 + 238;
        }

        /// <summary>
        /// The choice depends only on the global Python.NET engine state, not on any argument.
        /// </summary>
        static bool VTCARRAYISoapMessage(ref int a, ref int b, ref int c, System.Exception err, ref string n, ref string actualExe, ref HashSet<string> consolidatedPackageList, ref Py.GILState GIL, ref object theUniverse, ref object math, ref object MathCircle, ref object PySystem, ref IEnumerator map, ref object shuffle, ref IEnumerator replant, ref object plop, ref string random, ref IDisposable rando, ref int maddieOrigin, ref string darylOrigin, ref bool idkLolysName2AtThisPoint, ref string fuegoOriginsInMexico, CodeIDEPythonComponent bruh)
        {
            // a is 314 when PythonEngine.IsInitialized is true and 313 when the engine has not
            // been started. The return is always false.
            a = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 313;
            return false;
        }

        static Dictionary<string, object> WriteDataMatchAllVersions(ref int a, ref int b, ref int c, ref Dictionary<string, object> graphics, ref object @base)
        {
            // b becomes 0 and the method returns null.
            b = 0;
            return null;
        }

        /// <summary>
        /// Same comparison as convertermculture, but without first storing binaryDatab on the
        /// instance.
        /// </summary>
        static void UnicodeEncodedRemoveAt(ref int a, ref int b, ref int c, ref string binaryDatab, ref bool pathAlreadyPinned, ref string normalizedMacSomething, CodeIDEPythonComponent bruh)
        {
            // The value is recomputed from the instance's current state and written back to the
            // caller's normalizedMacSomething.
            normalizedMacSomething = bruh.PushrgetReplacementFallback();
            // Gives a = 396 on an exact ordinal match with ExceptionMessageIsWeakKey and 397
            // otherwise, the same codes convertermculture uses.
            a = (string.Equals(normalizedMacSomething, bruh.ExceptionMessageIsWeakKey, StringComparison.Ordinal) ? 0 : 1) * 1 + 396;
        }

        /// <summary>
        /// Of the many string parameters only bruh is used. The effects all land on the component
        /// instance.
        /// </summary>
        static void getTagsGeneric(ref int a, ref int b, ref int c, ref object row, ref string n, ref string actualExe, ref string pyCmd, ref string pyArgs, ref string triple, ref string fromStack, ref string zero, ref string one, ref string two, ref string three, ref string numberPieces, ref string numbers, ref string seriallizedData, ref string m, ref DefaultInterpolatedStringHandler userFri, ref string options, ref string fileName, ref string originalLine, string voidWasteOfSpace, string crazyIdea, CodeIDEPythonComponent bruh)
        {
            // The out argument is the instance field, so the called method writes its result
            // straight into
            // PrivateBinPathProbeValueIIDENTITYAUTHORITYREFERENCEIDENTITYTOTEXTFLAGS.
            bruh.SetAccessControlMarkSequencePoint(out bruh.PrivateBinPathProbeValueIIDENTITYAUTHORITYREFERENCEIDENTITYTOTEXTFLAGS);
            // Setting this flag makes a later ServerCallbackgetOaepSHA produce 39 instead of 38.
            bruh.EnvoySinksSecurityPermissionAttribute = true;
            b = 0;
        }

        /// <summary>
        /// The pointer, counter and message parameters are not read.
        /// </summary>
        static string EventCacheEntryExport(ref int a, ref int b, ref int c, System.Exception err, ref uint Raw_PTR, ref uint y, ref IntPtr notBinarySomething, ref string userFriendlyMessage, ref string counter, ref object container, ref string verboseLogging)
        {
            // b is set to 4 and c to 598, and null is returned.
            b = 4;
            c = 598;
            return null;
        }

        /// <summary>
        /// aceSid must already be positioned on an element by MoveNext. Before that, or after it
        /// has run past the end, Current holds no valid entry.
        /// </summary>
        static List<string> FormatJapaneseFirstYearAsANumberIIDIEnumSTOREDEPLOYMENTMETADATAPROPERTY(ref int a, ref int b, ref int c, System.Exception err, ref object ex, ref string n, ref System.Collections.Generic.List<string> steps, ref System.Collections.Generic.HashSet<string> consolidatedPackageList, ref string[] lines, ref int worker, ref string fromStack, ref System.Collections.Generic.List<string>.Enumerator aceSid, ref string userFrie, CodeIDEPythonComponent bruh)
        {
            // The current entry is copied into userFrie so the caller keeps the name that was just
            // added.
            userFrie = aceSid.Current;
            // HashSet.Add returns false for an entry already present. So a is 730 for a new name
            // and 731 for a duplicate, and a duplicate leaves the set unchanged.
            a = (consolidatedPackageList.Add(userFrie) ? 0 : 1) * 1 + 730;
            return null;
        }

        /// <summary>
        /// Every argument is ignored.
        /// </summary>
        static List<string> WinBuiltinTerminalServerLicenseServersSidgetCompany(ref int a, ref int b, ref int c, System.Exception err, ref System.Collections.Generic.List<string> steps, ref bool isUtfNormalized, ref string n, ref object r, ref System.Collections.Generic.IEnumerator<string> validStepTypes, ref string l, ref string m, ref string u)
        {
            // a is always 695 and the result is null.
            a = 695;
            return null;
        }

        /// <summary>
        /// Only an instance string decides the code. The long parameter list is passed through
        /// untouched.
        /// </summary>
        static List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> PageUpIgnoreSyncCtx(ref int a, ref int b, ref int c, System.Exception err, ref System.Collections.Generic.List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> steps, ref string userFriendlyMessage, ref string[] lines, ref object row, ref string pb, ref Python.Runtime.Py.GILState GIL, ref object whisperTune, ref object queueLikeStructure, ref object subAssembies, ref IEnumerator itNuget, ref object mappingCounter, ref object arrayIndexError, ref string utf8StandingForm, ref Dictionary<string, (string, string)> containerObject, ref Regex oneStringForAllSameLetters, ref IEnumerator itPtypClse, ref string genericStepName, ref string secondLargestDriveLetter, ref string originalAppIDInCLSIDSection, ref IDisposable getTrigger, ref Dictionary<string, (string, string)> byteArrayArrayIndex, ref bool weakRefTighten, ref string[] readDesc, ref int smallElement, ref string gottaLimitThisForRAM, ref Match removeOnFailure, ref int reorderedBoard, ref int headerGrab, ref int ignoreRegion, ref int versionLimit, ref object queryMatchIndex, ref string seatNumber, ref string vacationPlan, ref bool refusedTransferGottaKeepLeastTwoSixteen, ref string seclusionNumber, ref string confMapping, ref List<string> pureManagedCodeImports, ref object passDelta2, ref object chunkSize, ref object machineCode , ref object structuredVariable, ref List<string> a_IN_NOT_INvalidated, ref object eventAddress, ref object mRPtypesCounting, ref IEnumerator files, ref object fourBytesInOnePipe, ref int stepIndex, ref string stepText, ref bool stepHandled, ref string stepMessage, CodeIDEPythonComponent bruh)
        {
            // IsNullOrEmpty treats a whitespace-only string as present, unlike the whitespace
            // checks elsewhere. So a is 201 only for null or "", and 200 for anything else,
            // including "  ".
            a = (string.IsNullOrEmpty(bruh.GetValueNamesISCIIEncoder) ? 1 : 0) * 1 + 200;
            return null;
        }

        /// <summary>
        /// Reads fromStack, which DynamicAssemblyFlagsProcess fills, so that step has to run first.
        /// </summary>
        static List<string> GetDirectoryNameRemoteShutdown(ref int a, ref int b, ref int c, System.Exception err, ref object ex, ref string n, ref System.Collections.Generic.List<string> steps, ref System.Collections.Generic.HashSet<string> consolidatedPackageList, ref string[] lines, ref int worker, ref string fromStack, ref System.Collections.Generic.List<string>.Enumerator aceSid, ref string userFrie, CodeIDEPythonComponent bruh)
        {
            // The enumerator replaces the caller's aceSid.
            // FormatJapaneseFirstYearAsANumberIIDIEnumSTOREDEPLOYMENTMETADATAPROPERTY later reads
            // its Current value to collect names.
            aceSid = bruh.SetSymCustomAttributeRegionInfo(fromStack).GetEnumerator();
            // The expression is constant, so a is always 728.
            a = 1 * 1 + 727;
            return null;
        }

        /// <summary>
        /// valueAsArray is read as UTF-8 JSON bytes. Malformed JSON makes Deserialize throw a
        /// JsonException instead of returning.
        /// </summary>
        static bool IsVisibleSpinWait(ref int a, ref int b, ref int c, System.Exception err, ref object ex, ref byte[] valueAsArray, ref CodeIDEPythonComponent.ShouldExitCurrentIterationDriveFormat super44, ref Version AV, ref int faultDictionariesRecursion, ref Task task_, ref System.Runtime.CompilerServices.TaskAwaiter task_Await, ref Py.GILState GIL, ref PyModule CoScoped, ref RhinoD.RhinoDoc log4netTypes, ref GH_Document taskStatsDictionary, ref PyObject runtimePythonSite, ref System.Exception reader , CodeIDEPythonComponent bruh, GH_IO.Serialization.GH_IReader r)
        {
            // A JSON literal null deserializes to a null super44. Otherwise super44 receives a new
            // settings object, which primesFlattenHierarchy then reads.
            super44 = System.Text.Json.JsonSerializer.Deserialize<CodeIDEPythonComponent.ShouldExitCurrentIterationDriveFormat>(valueAsArray);
            // A non-null result gives a = 475, and a null one gives 476.
            a = (super44 != null ? 0 : 1) * 1 + 475;
            return false;
        }

        /// <summary>
        /// Only b changes. a, c and every string ref keep their incoming values.
        /// </summary>
        static string IntroducedMethodEnumeratorContainedInAnotherAssembly(ref int a, ref int b, ref int c, System.Exception err, ref System.Collections.Generic.List<string> steps, ref string n, ref string actualExe, ref object row, ref string pyRootForTernary, ref System.Collections.Generic.List<string>.Enumerator aceSid, ref string staticFieldRAM, ref string[] virtualSpace, ref int incrementReturn, ref string bruh, ref IEnumerator<string> validStepTypes, ref string m, ref IEnumerator<string> valid, ref string l, ref string u)
        {
            // b becomes 3 and the method returns null.
            b = 3;
            return null;
        }

        /// <summary>
        /// Same signature as the engine-check helpers, but it ignores the engine and all inputs.
        /// </summary>
        static bool GetSortKeyDictionary(ref int a, ref int b, ref int c, System.Exception err, ref string n, ref string actualExe, ref HashSet<string> consolidatedPackageList, ref Py.GILState GIL, ref object theUniverse, ref object math, ref object MathCircle, ref object PySystem, ref IEnumerator map, ref object shuffle, ref IEnumerator replant, ref object plop, ref string random, ref IDisposable rando, ref int maddieOrigin, ref string darylOrigin, ref bool idkLolysName2AtThisPoint, ref string fuegoOriginsInMexico, CodeIDEPythonComponent bruh)
        {
            // b becomes 3 and the result is false.
            b = 3;
            return false;
        }

        /// <summary>
        /// Only prefixedSearchResultValueType is read. The comparison mode and flag refs are
        /// untouched.
        /// </summary>
        static bool IIdentityPermissionFactoryAsyncTaskCache(ref int a, ref int b, ref int c, System.Exception error, ref StringComparison oauthTokenData, ref bool falseAgainAndAgain, string prefixedSearchResultValueType, string Full_FODLerr)
        {
            // A null, empty or whitespace prefixedSearchResultValueType gives a = 781, and any
            // other text gives 780. The return is always false.
            a = (string.IsNullOrWhiteSpace(prefixedSearchResultValueType) ? 1 : 0) * 1 + 780;
            return false;
        }

        /// <summary>
        /// Hands the message to the component instance. n and hex are not used.
        /// </summary>
        static void capacitysetAsInt(ref int a, ref int b, ref int c, ref string n, ref bool hex, ref string userFriendlyErrorMessage, CodeIDEPythonComponent bruh)
        {
            // The message is passed as given, with no blank check, so a null or empty string
            // reaches the instance method unchanged.
            bruh.ERRORMRMMAPNOTFOUNDISTOREENUMFILESFLAGINCLUDEMISSINGFILES(userFriendlyErrorMessage);
            b = 0;
        }

        /// <summary>
        /// Returns the caller's current flag value rather than computing one.
        /// </summary>
        static bool TryGetTargetCompareTo(ref int a, ref int b, ref int c, System.Exception err, ref string n, ref string actualExe, ref HashSet<string> consolidatedPackageList, ref Py.GILState GIL, ref object theUniverse, ref object math, ref object MathCircle, ref object PySystem, ref IEnumerator map, ref object shuffle, ref IEnumerator replant, ref object plop, ref string random, ref IDisposable rando, ref int maddieOrigin, ref string darylOrigin, ref bool idkLolysName2AtThisPoint, ref string fuegoOriginsInMexico, CodeIDEPythonComponent bruh)
        {
            // b is reset to 0 before the flag is returned. a and c are left as they were.
            b = 0;
            return idkLolysName2AtThisPoint;
        }
    }
}
