/*
 * Holds single-step routines for a Grasshopper component that runs Python. Each routine reports
 * its outcome through its by-reference nextState, action and branch arguments, and returns a value
 * or default. Many routines pick their next state as base + (condition ? 0 : 1) * step: a true
 * test gives the base, and a false test gives the base plus the step. The nested PyRuntimeInfo
 * class pairs getters and setters over its fields. The nested serializable class holds predicates
 * on a parameter's output flag, line normalizers, and reflection checks on a method's generic
 * shape and parameter types. Cached interpreter state lives in static fields that one routine
 * resets together.
 */
using System;
using System.Buffers;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Rhino;
using Rhino.Runtime;
using GhostWriter.Properties;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging.Core;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using Python.Runtime;
using IOPath = System.IO.Path;

namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Reads one member from a Python module through a cached delegate holder and then picks
        /// the next state from whether a second cached field is set. Apart from pyAttribute and
        /// nextState, the long list of by-reference arguments is passed in without being changed
        /// here, so the caller keeps its values across steps.
        /// </summary>
        private static List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>
            ResourceTypeIdIntSizeGetRuntimeFieldHandleFromMetadataToken(ref int nextState, ref int action,
                ref int branch, Exception exception,
                ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> parameters,
                ref string script,
                ref string[] scriptLines, ref object pyScope, ref string memberName, ref Py.GILState gil,
                ref object pyModule, ref object pyGlobals, ref object pyAttribute,
                ref IEnumerator pyIterator, ref object pyItem, ref object pyKey, ref string keyText,
                ref Dictionary<string, (string, string)> typeHints, ref Regex hintPattern,
                ref IEnumerator hintIterator, ref string hintName, ref string hintType,
                ref string hintAccess, ref IDisposable hintDisposable,
                ref Dictionary<string, (string, string)> parsedHints, ref bool inHeader,
                ref string[] headerLines, ref int lineIndex, ref string headerLine, ref Match headerMatch,
                ref int inputCount, ref int outputCount, ref int inputIndex,
                ref int outputIndex, ref object inputParam, ref string inputName, ref string inputAccess,
                ref bool hasType, ref string inputType, ref string outputName,
                ref List<string> inputNames, ref object outputParam, ref object paramValue, ref object paramItem,
                ref object paramResult,
                ref List<string> outputNames, ref object outputValue, ref object outputItem,
                ref IEnumerator outputIterator, ref object outputEntry,
                ref int entryIndex, ref string entryName, ref bool handled, ref string message,
                CodeIDEPythonComponent component)
        {
            // Calls the holder's Target delegate with the holder itself as the first argument and
            // then the module and member name, which is the shape a dynamic call site's Target
            // expects. The returned object is stored in pyAttribute for later steps.
            pyAttribute = getDeclaredNestedTypesdTwoLevelFileEnumerator.GetNamedDataSlotClsid.Target.Invoke(
                getDeclaredNestedTypesdTwoLevelFileEnumerator.GetNamedDataSlotClsid, pyModule, memberName);
            // A null SinkSHA gives state 48 and a non-null one gives 49, because the multiplier
            // turns the null test into 0 or 1.
            nextState = 48 + (getDeclaredNestedTypesdTwoLevelFileEnumerator.SinkSHA == null ? 0 : 1) * 1;
            return default;
        }

        /// <summary>
        /// Tests whether the component's stored string is empty and picks the next state from that.
        /// The string result argument is not assigned here.
        /// </summary>
        private static string
            AssemblyIsolationByUserReflectionRestrictedMemberAccess(ref int nextState, ref int action,
                ref int branch, ref object buffer,
                ref string result, CodeIDEPythonComponent component)
        {
            // The buffer is a zero-length char array, so the string built from it on the next line
            // has no characters.
            buffer = new char[] { };
            // A stored value that differs from that string, including null, gives state 15. An
            // equal value gives 16.
            nextState = 15 + (component.EmbeddedSurrogateForCyclicalReference != new string((char[])buffer) ? 0 : 1) * 1;
            return default;
        }

        /// <summary>
        /// Enters the monitor on syncRoot and then branches on whether the Python engine is already
        /// initialized.
        /// </summary>
        private static Task getIsParamDefoptions(ref int nextState, ref int action, ref int branch,
            Exception exception, ref object syncRoot,
            ref bool lockTaken, ref Task task,
            CodeIDEPythonComponent component)
        {
            // By the Monitor.Enter contract, lockTaken becomes true only once the lock is actually
            // held, so a caller can tell whether it must release it. This routine does not release
            // it.
            Monitor.Enter(syncRoot, ref lockTaken);
            // An initialized engine gives state 312 and an uninitialized one gives 314, because
            // the step here is 2 rather than 1.
            nextState = 312 + (PythonEngine.IsInitialized ? 0 : 1) * 2;
            return default;
        }

        /// <summary>
        /// Sets only action and branch and leaves the list and enumerator arguments untouched. This
        /// keeps the state the caller holds for the text-splitting loop.
        /// </summary>
        private static List<string> ContinuationResultTaskFromTaskWSTRBufferMarshaler(ref int nextState,
            ref int action, ref int branch,
            Exception exception, ref List<string> result,
            ref object syncRoot, ref IEnumerator<string> enumerator, ref string current, ref string trimmed,
            string text)
        {
            // Action 4 together with the branch value below is the whole outcome of this step.
            action = 4;

            branch = 474;

            return default;
        }

        /// <summary>
        /// Like the routine above, this one only sets action and branch and leaves the process,
        /// regex and path arguments as they were.
        /// </summary>
        private static string DynamicTypeUsagePhi(ref int nextState, ref int action, ref int branch,
            Exception exception,
            ref System.Diagnostics.Process process,
            ref object syncRoot, ref Regex pattern, ref IEnumerator matches, ref string output, ref string error,
            ref string version, ref string home,
            ref string executable, ref string library, ref IDisposable disposable)
        {
            action = 5;

            branch = 446;

            return default;
        }

        /// <summary>
        /// Acts as the loop test over the input parameters. The many by-reference arguments carry
        /// the rest of the data-collection state between steps.
        /// </summary>
        private static void getImpersonationLevelgetWebName(ref int nextState, ref int action, ref int branch,
            Exception exception, ref object syncRoot,
            ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> inputs,
            ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputs,
            ref object[] arguments, ref int inputIndex,
            ref int outputIndex, ref object dataValue, ref Type dataType, ref object getDataTarget,
            ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getListMethod,
            ref object listValue, ref Type listType, ref object treeValue, ref MethodInfo treeMethod,
            ref object[] treeArgs, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict locals,
            ref int index, ref bool success,
            ref PyTuple resultTuple, ref PyObject resultItem, ref PyTuple outputTuple, ref int outputCount,
            ref int itemIndex, ref PyObject outputItem, ref PythonException pythonError, ref Exception error,
            CodeIDEPythonComponent component,
            IGH_DataAccess dataAccess)
        {
            // Here the condition maps to 1 for true and the step is -6. With index 0 and two
            // inputs, 0 < 2 gives 260 - 6 = 254. Once index reaches the count, the state is 260.
            nextState = 260 + (index < inputs.Count ? 1 : 0) * -6;
        }

        /// <summary>
        /// Has the same form as the text routine earlier and differs only in the branch value it
        /// reports.
        /// </summary>
        private static List<string> DESCKINDIMPLICITAPPOBJIsString(ref int nextState, ref int action,
            ref int branch, Exception exception,
            ref List<string> result,
            ref object syncRoot, ref IEnumerator<string> enumerator, ref string current, ref string trimmed,
            string text)
        {
            action = 4;

            branch = 471;

            return default;
        }

        /// <summary>
        /// Ignores every path and message argument. It refreshes one component field through an out
        /// argument and then sets a flag.
        /// </summary>
        private static void setCheckExecutionRightsAtNmTokens(ref int nextState, ref int action, ref int branch,
            ref object syncRoot,
            ref string pythonHome,
            ref string pythonExe, ref string pythonDll, ref string pythonVersion,
            ref string libPath, ref string dllsPath, ref string sitePackages, ref string scriptsPath,
            ref string userSite,
            ref string pythonPath, ref string envPath,
            ref string rhinoScripts, ref string ghScripts, ref string combinedPath,
            ref DefaultInterpolatedStringHandler handler, ref string message, ref string detail,
            ref string warning,
            ref string errorText,
            string runtimeKey,
            string requestedPath, CodeIDEPythonComponent component)
        {
            // The out argument writes straight into the component's field, so the new value is
            // visible to the component as soon as the call returns.
            component.IsSubsetOfTypegetCondition(out component.MessageEndgetInitializationFlags);
            component.FormCDisallowUnassignedsetAssemblyName = true;
            action = 0;
        }

        /// <summary>
        /// Clears the cached interpreter details and paths and marks Python as not ready for the
        /// current solve, so later steps cannot reuse stale values.
        /// </summary>
        private static void SecondsLockRegion(ref int nextState, ref int action, ref int branch)
        {
            UrlWSTRBufferMarshaler = CodeIDEPythonComponent.MutexSecurityIReadOnlyCollection.ProgramFilesXAssumeLocal;
            pyRuntimeInfo = null;
            removeProgressChangedsetShortTimePattern = null;
            GetHostEnumeratorMapViewToReadOnlyCollectionAdapter = null;
            // A new lock object replaces the old one. Any code that locks on this field afterwards
            // no longer contends with holders of the previous object.
            MemberTypePadRight = new object();
            EnumParamsThreadPoolDequeueWork = null;
            rhinoPyPath = null;
            pyExePath = null;
            pythonReadyThisSolve = false;
            action = 0;
        }

        /// <summary>
        /// Reports action 3 and leaves the code, scope, document and globals arguments untouched.
        /// </summary>
        private static void SearchForChildByTagcbSizeVft(ref int nextState, ref int action, ref int branch,
            Exception exception, ref string code,
        ref string fileName, ref Py.GILState gil, ref object scope, ref object result, ref RhinoDoc rhinoDoc,
            ref GH_Document ghDocument, ref PyObject pyGlobals,
            ref Exception error, CodeIDEPythonComponent component)
        {
            action = 3;
        }

        /// <summary>
        /// Advances the runtime-message enumerator. The enumerator is passed by reference, and
        /// List&lt;T&gt;.Enumerator is a struct, so the advance lands on the caller's copy; a
        /// by-value copy would restart or repeat items.
        /// </summary>
        private static void getViewAccessControlApplicationUrl(ref int nextState, ref int action, ref int branch,
            Exception exception,
            ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messages,
            ref Tuple<GH_RuntimeMessageLevel, string> message,
            CodeIDEPythonComponent component)
        {
            // Another item gives 296 - 2 = 294, and the end of the list gives 296.
            nextState = 296 + (messages.MoveNext() ? 1 : 0) * -2;
        }

        public partial class PyRuntimeInfo
        {
            /// <summary>
            /// Runs GetAtSetAddOnMethod once, before the first use of the type, so that static
            /// setup is done before any accessor below runs.
            /// </summary>
            static PyRuntimeInfo() => GetAtSetAddOnMethod();

            /// <summary>
            /// Each accessor in this class reads or writes a single field of the given info object
            /// and sets action to 0. Getters and setters come in pairs over the same field; this
            /// getter pairs with the setter that assigns getEnumNameSetStateMachine further down.
            /// </summary>
            private static string NextBytesgetAsDate(ref int nextState, ref int action, ref int branch,
                PyRuntimeInfo info)
            {
                string value = info.getEnumNameSetStateMachine;
                action = 0;
                return value;
            }

            /// <summary>
            /// Getter for CMSSCHEMAVERSIONCategory; getDaylightTransitionEndAsyncProcessRequest
            /// writes this field.
            /// </summary>
            private static string setEventHandlegetParamTypes(ref int nextState, ref int action, ref int branch,
                PyRuntimeInfo info)
            {
                string value = info.CMSSCHEMAVERSIONCategory;
                action = 0;
                return value;
            }

            /// <summary>
            /// Setter whose value is read back by GetRemoveMethodBuiltinAccountOperatorsSid.
            /// </summary>
            private static void setViewAccessControlTaiwanCalendar(ref int nextState, ref int action,
                ref int branch, PyRuntimeInfo info,
                string value)
            {
                info.ArgRankMultiDimNotSupportedEnabledForETW = value;

                action = 0;
            }

            /// <summary>
            /// Reads the only bool field handled here;
            /// BuiltinPerformanceMonitoringUsersSidgetThreadHandle writes it.
            /// </summary>
            private static bool ExceptionHandlingClauseTYPEFLAGFHIDDEN(ref int nextState, ref int action,
                ref int branch, PyRuntimeInfo info)
            {
                bool value = info.StaticIndexRangePartitionForArrayStable;
                action = 0;
                return value;
            }

            /// <summary>
            /// Setter for OleAutBinderGREGORIANARABIC; ServerExceptionDefineByValArray reads it.
            /// </summary>
            private static void IsCurrentActivityActiveDescriptionMetadataIconFile(ref int nextState,
                ref int action, ref int branch,
                PyRuntimeInfo info, string value)
            {
                info.OleAutBinderGREGORIANARABIC = value;

                action = 0;
            }

            /// <summary>
            /// Setter for SeparatorTokenMaskIsValidAttributeValue, which
            /// StaticIndexRangePartitionerForIListgetRequestingAssembly reads back.
            /// </summary>
            private static void NTAuthoritySidctime(ref int nextState, ref int action, ref int branch,
                PyRuntimeInfo info, string value)
            {
                info.SeparatorTokenMaskIsValidAttributeValue = value;

                action = 0;
            }

            /// <summary>
            /// Getter for SetSymAttributeFullControl; IsFaultedTrimEnd writes it.
            /// </summary>
            private static string AccountDomainGuestsSidSYSWIN(ref int nextState, ref int action, ref int branch,
                PyRuntimeInfo info)
            {
                string value = info.SetSymAttributeFullControl;
                action = 0;
                return value;
            }

            /// <summary>
            /// Getter for getKeysNormalizedStfld; ManagedMaskPublicOnly writes it.
            /// </summary>
            private static string IsAlwaysNormalizedFinal(ref int nextState, ref int action, ref int branch,
                PyRuntimeInfo info)
            {
                string value = info.getKeysNormalizedStfld;
                action = 0;
                return value;
            }

            /// <summary>
            /// Getter for RegisteredHandlersSerObjectInfoInit; GetFieldActivityOptions writes it.
            /// </summary>
            private static string GrantedSetIsBrowserDisplay(ref int nextState, ref int action, ref int branch,
                PyRuntimeInfo info)
            {
                string value = info.RegisteredHandlersSerObjectInfoInit;
                action = 0;
                return value;
            }

            /// <summary>
            /// Overwrites the value that NextBytesgetAsDate returns.
            /// </summary>
            private static void LeapYearResourceManagerManifestResourceAccessDenied(ref int nextState,
                ref int action, ref int branch,
                PyRuntimeInfo info, string value)
            {
                info.getEnumNameSetStateMachine = value;

                action = 0;
            }

            private static void GetFieldActivityOptions(ref int nextState, ref int action, ref int branch,
                PyRuntimeInfo info, string value)
            {
                info.RegisteredHandlersSerObjectInfoInit = value;

                action = 0;
            }

            private static void ManagedMaskPublicOnly(ref int nextState, ref int action, ref int branch,
                PyRuntimeInfo info, string value)
            {
                info.getKeysNormalizedStfld = value;

                action = 0;
            }

            private static string ServerExceptionDefineByValArray(ref int nextState, ref int action,
                ref int branch, PyRuntimeInfo info)
            {
                string value = info.OleAutBinderGREGORIANARABIC;
                // Like the other PyRuntimeInfo getters, this one returns action 0.
                action = 0;
                return value;
            }

            private static string StaticIndexRangePartitionerForIListgetRequestingAssembly(ref int nextState,
                ref int action,
                ref int branch, PyRuntimeInfo info)
            {
                string value = info.SeparatorTokenMaskIsValidAttributeValue;
                action = 0;
                return value;
            }

            private static void getDaylightTransitionEndAsyncProcessRequest(ref int nextState, ref int action,
                ref int branch,
                PyRuntimeInfo info, string value)
            {
                info.CMSSCHEMAVERSIONCategory = value;

                action = 0;
            }

            /// <summary>
            /// Setter for DivideByZeroExceptiongetOpen, read back by
            /// SetAccessRuleProtectionAppendLine.
            /// </summary>
            private static void SequentialLayoutMidday(ref int nextState, ref int action, ref int branch,
                PyRuntimeInfo info, string value)
            {
                info.DivideByZeroExceptiongetOpen = value;

                action = 0;
            }

            private static void BuiltinPerformanceMonitoringUsersSidgetThreadHandle(ref int nextState,
                ref int action, ref int branch,
                PyRuntimeInfo info, bool value)
            {
                info.StaticIndexRangePartitionForArrayStable = value;

                action = 0;
            }

            private static string SetAccessRuleProtectionAppendLine(ref int nextState, ref int action,
                ref int branch, PyRuntimeInfo info)
            {
                string value = info.DivideByZeroExceptiongetOpen;
                action = 0;
                return value;
            }

            private static string GetRemoveMethodBuiltinAccountOperatorsSid(ref int nextState, ref int action,
                ref int branch,
                PyRuntimeInfo info)
            {
                string value = info.ArgRankMultiDimNotSupportedEnabledForETW;
                action = 0;
                return value;
            }

            private static void IsFaultedTrimEnd(ref int nextState, ref int action, ref int branch,
                PyRuntimeInfo info, string value)
            {
                info.SetSymAttributeFullControl = value;

                action = 0;
            }
        }

        [Serializable]
        private sealed partial class PrepareConstrainedRegionsNoAsyncCurrentCulture
        {
            /// <summary>
            /// True for an input parameter, meaning one whose IsOutput flag is false. This is used
            /// to split parameters into inputs and outputs.
            /// </summary>
            private static bool getUtcNowLoadDriver(ref int nextState, ref int action, ref int branch,
                ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap parameter)
            {
                bool result = !parameter.IsOutput;
                action = 0;
                return result;
            }

            /// <summary>
            /// Replaces the shared static instance with a new one, so earlier references no longer
            /// see later changes. The step reports action 2, not the 0 used elsewhere in this
            /// class.
            /// </summary>
            private static void LdindUNeedToRevert(ref int nextState, ref int action, ref int branch)
            {
                NativeMethodsCallElement = new();
                action = 2;
            }

            /// <summary>
            /// Returns the line unchanged, as do several routines below. Only the trim routines
            /// alter text.
            /// </summary>
            private static string LocalDataStoreHolderValues(ref int nextState, ref int action, ref int branch,
                string line)
            {
                string result = line;
                action = 0;
                return result;
            }

            /// <summary>
            /// Returns false whatever method is passed, so this test never accepts a candidate.
            /// </summary>
            private static bool getTotalHoursEnableJITcompileOptimizer(ref int nextState, ref int action,
                ref int branch, ref object scope,
                MethodInfo method)
            {
                bool result = false;
                action = 0;
                return result;
            }

            /// <summary>
            /// Strips leading and trailing whitespace. An empty or all-blank line becomes an empty
            /// string.
            /// </summary>
            private static string WriteThroughAllowParenthesis(ref int nextState, ref int action, ref int branch,
                string line)
            {
                string result = line.Trim();
                action = 0;
                return result;
            }

            private static string getTypeContainingContractsServicePack(ref int nextState, ref int action,
                ref int branch, string line)
            {
                string result = line;
                action = 0;
                return result;
            }

            private static string DirectoryInfoResultHandlerIDescriptionMetadataEntry(ref int nextState,
                ref int action, ref int branch,
                string line)
            {
                string result = line;
                action = 0;
                return result;
            }

            /// <summary>
            /// The complement of getUtcNowLoadDriver: true only for output parameters.
            /// </summary>
            private static bool XmlStringToSecurityObjectKeyLength(ref int nextState, ref int action,
                ref int branch,
                ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap parameter)
            {
                bool result = parameter.IsOutput;
                action = 0;
                return result;
            }

            /// <summary>
            /// Rejects null, empty and whitespace-only lines, so blank lines can be skipped.
            /// </summary>
            private static bool getAssemblyFormatCMSASSEMBLYREFERENCEFLAG(ref int nextState, ref int action,
                ref int branch, string line)
            {
                bool result = !string.IsNullOrWhiteSpace(line);
                action = 0;
                return result;
            }

            /// <summary>
            /// Like getTotalHoursEnableJITcompileOptimizer, this returns false for any method.
            /// </summary>
            private static bool GetBitsIPropertyValue(ref int nextState, ref int action, ref int branch,
                ref object scope, MethodInfo method)
            {
                bool result = false;
                action = 0;
                return result;
            }

            private static string InstallDeploymentClassesRoot(ref int nextState, ref int action, ref int branch,
                string line)
            {
                string result = line;
                action = 0;
                return result;
            }

            private static string SorterObjectArrayLoadContext(ref int nextState, ref int action, ref int branch,
                string line)
            {
                string result = line;
                action = 0;
                return result;
            }

            /// <summary>
            /// Indexing parameter 1 needs at least two parameters, and GetGenericTypeDefinition
            /// throws unless that type is generic. The length and generic-type checks elsewhere in
            /// this class guard those cases. A List&lt;int&gt; parameter gives true, and an
            /// IList&lt;int&gt; parameter gives false.
            /// </summary>
            private static bool OSVERSIONINFOLabel(ref int nextState, ref int action, ref int branch,
                ref object scope, MethodInfo method)
            {
                bool result = method.GetParameters()[1].ParameterType.GetGenericTypeDefinition() ==
                       typeof(List<>);
                action = 0;
                return result;
            }

            /// <summary>
            /// True only when the first parameter is exactly int. Other integer types or a nullable
            /// int do not match.
            /// </summary>
            private static bool AllFlagsActivationArguments(ref int nextState, ref int action, ref int branch,
                ref object scope,
                MethodInfo method)
            {
                bool result = method.GetParameters()[0].ParameterType == typeof(int);
                action = 0;
                return result;
            }

            private static string GetDomainTRACEENABLEINFO(ref int nextState, ref int action, ref int branch,
                string line)
            {
                string result = line;
                action = 0;
                return result;
            }

            /// <summary>
            /// Another input-side test, the same as getUtcNowLoadDriver.
            /// </summary>
            private static bool GetTimeSpanIsInitialized(ref int nextState, ref int action, ref int branch,
                ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap parameter)
            {
                bool result = !parameter.IsOutput;
                action = 0;
                return result;
            }

            private static bool VARFLAGFREADONLYLOADFROM(ref int nextState, ref int action, ref int branch,
                string line)
            {
                bool result = !string.IsNullOrWhiteSpace(line);
                action = 0;
                return result;
            }

            /// <summary>
            /// Exactly two parameters gives state 14, and any other count gives 17. All four
            /// reflection checks that branch send a failure to state 17.
            /// </summary>
            private static bool GetTempFileNamegetUnicodeEncoded(ref int nextState, ref int action,
                ref int branch, ref object scope,
                MethodInfo method)
            {
                nextState = 14 + (method.GetParameters().Length == 2 ? 0 : 1) * 3;

                return default;
            }

            /// <summary>
            /// Sets the shared static field to the alternative member;
            /// DefaultGrantSetBoundaryNeutral sets it back to the default member that the reset
            /// routine also uses.
            /// </summary>
            private static void SetLengthToFirstNullGetOutArg(ref int nextState, ref int action, ref int branch)
            {
                UrlWSTRBufferMarshaler = CodeIDEPythonComponent.MutexSecurityIReadOnlyCollection.POLICYNOTIFICATIONgetIsSealed;
                action = 0;
            }

            private static void DefaultGrantSetBoundaryNeutral(ref int nextState, ref int action, ref int branch)
            {
                UrlWSTRBufferMarshaler = CodeIDEPythonComponent.MutexSecurityIReadOnlyCollection.ProgramFilesXAssumeLocal;
                action = 0;
            }

            /// <summary>
            /// A generic method definition gives state 13, and any other method gives 17.
            /// </summary>
            private static bool PurgeAccessRulesElementDecl(ref int nextState, ref int action, ref int branch,
                ref object scope, MethodInfo method)
            {
                nextState = 13 + (method.IsGenericMethodDefinition ? 0 : 1) * 4;

                return default;
            }

            /// <summary>
            /// Removes trailing carriage returns, so a line taken from CRLF text and split on line
            /// feeds loses its stray '\r'. Leading characters are kept.
            /// </summary>
            private static string ReadOnlySometimes(ref int nextState, ref int action, ref int branch,
                string line)
            {
                string result = line.TrimEnd('\r');
                action = 0;
                return result;
            }

            private static bool LocalActivatorLoadFrom(ref int nextState, ref int action, ref int branch,
                ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap parameter)
            {
                bool result = parameter.IsOutput;
                action = 0;
                return result;
            }

            /// <summary>
            /// Assumes at least two parameters. A generic second parameter gives state 16, and a
            /// non-generic one gives 17.
            /// </summary>
            private static bool getAddMethodSourceException(ref int nextState, ref int action, ref int branch,
                ref object scope,
                MethodInfo method)
            {
                nextState = 16 + (method.GetParameters()[1].ParameterType.IsGenericType ? 0 : 1) * 1;

                return default;
            }

            /// <summary>
            /// A first parameter of type int gives state 15, and any other type gives 15 + 2 = 17,
            /// the shared failure state.
            /// </summary>
            private static bool GetGroupZeroFreeGlobalAllocAnsi(ref int nextState, ref int action,
                ref int branch, ref object scope,
                MethodInfo method)
            {
                nextState = 15 + (method.GetParameters()[0].ParameterType == typeof(int) ? 0 : 1) * 2;

                return default;
            }
        }
    }
}
