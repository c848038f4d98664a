using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using GhostWriter.Properties;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Python.Runtime;
using Process = System.Diagnostics.Process;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        // Security: the steps of this copy's component methods name members and types that no file
        // declares, so they are not built.
#if REPEATS_LEFT_OUT
        private static getIsApplicationTrustedToRunRegistryValueKind
            IsPrimegetTypeLibrary(ref int state, ref int nextState,
                ref int resumeState,
                ref GetOneYearLocalFromUtcMLangEncoder closure,
                ref List<PyRuntimeInfo> runtimes,
                ref object boxed, ref PyRuntimeInfo selected,
                ref PyRuntimeInfo preferred, ref PyRuntimeInfo candidate,
                ref DefaultInterpolatedStringHandler message,
                ref string text,
                ref DefaultInterpolatedStringHandler detail,
                RemoveEmptyEntriesgetIsCompliant context, CodeIDEPythonComponent component)
        {
            // The parse result picks the next state: a PythonVersion that parses goes to 578, one
            // that does not goes to 577. On success the parsed value is kept in
            // closure.userPathIdOps.
            state = (Version.TryParse(
                closure.DateTimeParseIgnorePunctuationTYPEFLAGFCONTROL.PythonVersion,
                out closure.userPathIdOps)
                ? 1
                : 0) * 1 + 577;
            // The value returned here is only a placeholder. The caller moves on by the state set
            // above, not by this result.
            var r = default(
                getIsApplicationTrustedToRunRegistryValueKind);
            return r;
        }

        private static PyRuntimeInfo
            SafeArrayTypeMismatchExceptionCompletedTask(ref int state,
                ref int nextState, ref int resumeState,
                Exception error, ref object boxed,
                ref Process process, ref string output,
                ref string errorOutput, ref DefaultInterpolatedStringHandler message,
                ref PyRuntimeInfo detected, ref string[] lines,
                ref PyRuntimeInfo candidate, ref string line,
                ref string pythonPath, ref Exception caughtError,
                ref string version, string executable, bool checkPath,
                bool checkRegistry)
        {
            // A found pythonPath moves to state 754 and a null one to 756. A null path has to go
            // its own way, because the next steps read it.
            state = (pythonPath != null ? 0 : 1) * 2 + 754;
            var r = default(PyRuntimeInfo);
            return r;
        }

        private static void
            SetURIgetCount(ref int state, ref int nextState, ref int resumeState,
                Exception error, ref object boxed,
                ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> parameters,
                ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> outputParameters,
                ref object[] invokeArguments,
                ref int parameterIndex, ref int parameterCount, ref object parameterValue, ref Type parameterType,
                ref object convertedValue, ref MethodInfo getMethod, ref object[] getArguments,
                ref MethodInfo listMethod, ref object listValue, ref Type elementType,
                ref object elementValue, ref MethodInfo treeMethod, ref object[] treeArguments,
                ref Py.GILState gil,
                ref List<PyObject> pythonValues, ref PyDict scope, ref int inputIndex,
                ref bool hasOutput, ref PyTuple callArguments, ref PyObject callResult, ref PyTuple resultTuple,
                ref int outputIndex, ref int outputCount,
                ref PyObject outputValue, ref PythonException pythonError,
                ref Exception caughtError,
                CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // While inputIndex is still below parameters.Count the state is 242 (248 - 6), so the
            // next input is handled. Once every input is done it is 248. With no parameters at all
            // it goes straight to 248.
            var next =
                (inputIndex < parameters.Count ? 1 : 0) * -6 + 248;
            state = next;
        }

        private static List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>
            SoapNonNegativeIntegerMetadataSectionManifestFlags(ref int state,
                ref int nextState, ref int resumeState, Exception error,
                ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> parameters, ref string source,
                ref string[] sourceLines,
                ref object boxed, ref string scriptPath,
                ref Py.GILState gil,
                ref object value1, ref object value2, ref object value3,
                ref IEnumerator lineEnumerator, ref object value4, ref object value5,
                ref string currentName, ref Dictionary<string, (string Key, string CopyId)> inputMap,
                ref Regex pattern,
                ref IEnumerator itemEnumerator, ref string text1,
                ref string text2, ref string text3, ref IDisposable disposable,
                ref Dictionary<string, (string Key, string CopyId)> outputMap, ref bool flag1, ref string[] parts,
                ref int lineIndex, ref string currentLine, ref Match match,
                ref int number1, ref int number2,
                ref int number3, ref int number4, ref object value6, ref string text4,
                ref string text5, ref bool flag2, ref string text6, ref string text7,
                ref List<string> names1, ref object value7,
                ref object value8, ref object value9,
                ref object value10, ref List<string> names2,
                ref object value11, ref object value12, ref IEnumerator nameEnumerator, ref object value13, ref int count, ref string text8,
                ref bool flag3, ref string text9, CodeIDEPythonComponent component)
        {
            // Each source line is tested against the same pattern. The Match is kept in match so
            // the next state can read its groups without matching again.
            var lineMatch = pattern.Match(currentLine);
            match = lineMatch;
            // A matching line goes to state 86 and any other line to 87.
            var
                next = (match
                .Success
                    ? 0
                    : 1) * 1 + 86;
            state = next;
            var r = default(
                List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>);
            return r;
        }

        private static bool
            LPArrayActor(ref int state, ref int nextState,
                ref int resumeState, Exception error,
                ref List<string> lines,
                ref object boxed, ref string line,
                ref bool found, ref Exception caughtError,
                string path, CodeIDEPythonComponent component)
        {
            state = 385;
            var r = default(bool);
            return r;
        }

        private static List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>
            ReceiveReadUInt(
                ref int state, ref int nextState, ref int resumeState,
                Exception error,
                ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> parameters, ref string source,
                ref string[] sourceLines,
                ref object boxed, ref string scriptPath,
                ref Py.GILState gil,
                ref object value1, ref object value2,
                ref object value3,
                ref IEnumerator lineEnumerator, ref object value4,
                ref object value5,
                ref string currentName,
                ref Dictionary<string, (string Key, string CopyId)> inputMap,
                ref Regex pattern, ref IEnumerator itemEnumerator,
                ref string text1,
                ref string text2, ref string text3,
                ref IDisposable disposable,
                ref Dictionary<string, (string Key, string CopyId)> outputMap,
                ref bool flag1,
                ref string[] parts, ref int lineIndex,
                ref string currentLine,
                ref Match match, ref int number1,
                ref int number2,
                ref int number3, ref int number4,
                ref object value6, ref string text4,
                ref string text5, ref bool flag2, ref string text6,
                ref string text7, ref List<string> names1,
                ref object value7, ref object value8,
                ref object value9, ref object value10,
                ref List<string> names2,
                ref object value11,
                ref object value12,
                ref IEnumerator nameEnumerator,
                ref object value13, ref int count, ref string text8,
                ref bool flag3,
                ref string text9, CodeIDEPythonComponent component)
        {
            // Disposing here releases what disposable holds before the method goes on to state 4.
            // Putting a step ahead of this one would keep it held longer.
            disposable.Dispose();
            nextState = 4;
            var r = default(
                List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>);
            return r;
        }

        private static void
            DXYNSecurityControlFlags(ref int state, ref int nextState, ref int resumeState,
                Exception error, ref List<PyObject> pythonValues,
                ref List<object> results, ref Type targetType,
                ref List<object> convertedValues,
                ref List<PyObject>.Enumerator valueEnumerator, ref object convertedValue,
                ref object boxed,
                PyObject pythonValue, IGH_DataAccess dataAccess,
                int outputIndex)
        {
            // AsManagedObject converts to targetType, and it can throw if the Python value does
            // not fit that type. Each item is added in order, so convertedValues keeps the order
            // of pythonValues.
            var
                managedValue = valueEnumerator.Current
                    .AsManagedObject(targetType);
            convertedValue = managedValue;
            convertedValues
                .Add(convertedValue);
            // If MoveNext finds another item the state is 292 (294 - 2) and the loop runs again.
            // At the end of the list it is 294. An empty list is not caught here, since Current is
            // read before MoveNext is first called.
            state = (valueEnumerator.MoveNext() ? 1 : 0) * -2 + 294;
        }

        private static bool MuiResourceTypeIdStringEntryFieldIdRuntimeArgumentHandle(
            ref int state, ref int nextState, ref int resumeState,
            ref object boxed, ref Version runtimeVersion,
            ref Version parsedVersion, ref string platform,
            PyRuntimeInfo runtime)
        {
            // A runtime with a null or empty PythonDllPath goes to state 774, and one with a path
            // goes to 773. The DLL path has to be present before the runtime can be loaded.
            state = (string.IsNullOrEmpty(runtime.PythonDllPath)
                ? 1
                : 0) * 1 + 773;
            var r = default(bool);
            return r;
        }

        private static string
            MemberInfoCacheForm(ref int state, ref int nextState, ref int resumeState,
                Exception error, ref uint bufferSize,
                ref uint length, ref nint buffer,
                ref string path, ref string directory, ref object boxed,
                ref string result)
        {
            // If length is below bufferSize the state is 587 (598 - 11), so the filled buffer is
            // used. Otherwise it goes to 598, where length did not fit within bufferSize.
            state = (length < bufferSize ? 1 : 0) * -11 + 598;
            var r = default(string);
            return r;
        }

        private static string
            CreatorGroupServerSidMakeByRefType(ref int state, ref int nextState,
                ref int resumeState,
                Exception error, ref List<string> lines,
                ref string line1,
                ref string line2,
                ref object boxed, ref string text1,
                ref List<string>.Enumerator lineEnumerator, ref string text2,
                ref string[] parts, ref int index,
                ref string text3,
                ref IEnumerator<string> partEnumerator,
                ref string text4,
                ref IEnumerator<string> wordEnumerator, ref string text5,
                ref string text6)
        {
            // A missing wordEnumerator goes to state 646 and an existing one to 645. This keeps
            // the null enumerator from being read.
            var
                isMissing = wordEnumerator != null
                ? 0
                : 1;
            state = isMissing * 1 +
                    645;
            var r = default(string);
            return r;
        }

        private static getIsApplicationTrustedToRunRegistryValueKind
            AddAuditRuleGetSequencePoints(ref int state, ref int nextState,
                ref int resumeState,
                ref GetOneYearLocalFromUtcMLangEncoder closure,
                ref List<PyRuntimeInfo> runtimes,
                ref object boxed, ref PyRuntimeInfo selected,
                ref PyRuntimeInfo preferred, ref PyRuntimeInfo candidate,
                ref DefaultInterpolatedStringHandler message,
                ref string text,
                ref DefaultInterpolatedStringHandler detail,
                RemoveEmptyEntriesgetIsCompliant context, CodeIDEPythonComponent component)
        {
            // The preferred runtime is returned with a null message, so the caller gets no warning
            // for this choice.
            var r = new getIsApplicationTrustedToRunRegistryValueKind(preferred, null);
            nextState = 0;
            return r;
        }

        private static List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>
            getHelpLinkgetPropertyToken(
                ref int state, ref int nextState, ref int resumeState,
                Exception error,
                ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> parameters, ref string source,
                ref string[] sourceLines,
                ref object boxed, ref string scriptPath,
                ref Py.GILState gil,
                ref object value1, ref object value2,
                ref object value3,
                ref IEnumerator lineEnumerator, ref object value4,
                ref object value5,
                ref string currentName,
                ref Dictionary<string, (string Key, string CopyId)> inputMap,
                ref Regex pattern, ref IEnumerator itemEnumerator,
                ref string text1,
                ref string text2, ref string text3,
                ref IDisposable disposable,
                ref Dictionary<string, (string Key, string CopyId)> outputMap,
                ref bool flag1,
                ref string[] parts, ref int lineIndex,
                ref string currentLine,
                ref Match match, ref int number1,
                ref int number2,
                ref int number3, ref int number4,
                ref object value6, ref string text4,
                ref string text5, ref bool flag2, ref string text6,
                ref string text7, ref List<string> names1,
                ref object value7, ref object value8,
                ref object value9, ref object value10,
                ref List<string> names2,
                ref object value11,
                ref object value12,
                ref IEnumerator nameEnumerator,
                ref object value13, ref int count, ref string text8,
                ref bool flag3,
                ref string text9, CodeIDEPythonComponent component)
        {
            // If nameEnumerator has another name the state is 169 (173 - 4), which goes back into
            // the loop. Once the names run out it is 173.
            var next = (nameEnumerator.MoveNext() ? 1 : 0) * -4 + 173;
            state = next;
            var r = default(
                List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>);
            return r;
        }

        private static void
            ConfigureAwaitGetHINSTANCE(ref int state, ref int nextState, ref int resumeState,
                Exception error, ref object boxed,
                ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> parameters,
                ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> outputParameters,
                ref object[] invokeArguments,
                ref int parameterIndex, ref int parameterCount, ref object parameterValue, ref Type parameterType,
                ref object convertedValue, ref MethodInfo getMethod, ref object[] getArguments,
                ref MethodInfo listMethod, ref object listValue, ref Type elementType,
                ref object elementValue, ref MethodInfo treeMethod, ref object[] treeArguments,
                ref Py.GILState gil,
                ref List<PyObject> pythonValues, ref PyDict scope, ref int inputIndex,
                ref bool hasOutput, ref PyTuple callArguments, ref PyObject callResult, ref PyTuple resultTuple,
                ref int outputIndex, ref int outputCount,
                ref PyObject outputValue, ref PythonException pythonError,
                ref Exception caughtError,
                CodeIDEPythonComponent component, IGH_DataAccess dataAccess)
        {
            // The Python GIL has to be held before any Python.NET object is made or touched. It is
            // kept in gil so a later state can dispose it and let it go on every path, including
            // when an error is raised.
            var lockState = Py.GIL();
            gil = lockState;
            state = 240;
        }

        private static string
            ResolveMemberIsLiteral(ref int state, ref int nextState, ref int resumeState,
                ref object boxed, ref string arguments,
                ref Process process, ref Process startedProcess,
                ref Task<string> outputTask, ref Task<string> errorTask,
                ref string output, ref string errorOutput,
                CodeIDEPythonComponent component)
        {
            // If pyRuntimeInfo is set the state is 361, and if it is null the state is 362. No
            // process is started without a runtime.
            state = (pyRuntimeInfo != null ? 0 : 1) * 1 + 361;
            var r = default(string);
            return r;
        }

        private static string setPercentNegativePatternGetSortKey(ref int state,
            ref int nextState, ref int resumeState,
            Exception error, ref List<string> lines,
            ref string line1, ref string line2,
            ref object boxed, ref string text1,
            ref List<string>.Enumerator lineEnumerator, ref string text2,
            ref string[] parts, ref int index,
            ref string text3, ref IEnumerator<string> partEnumerator,
            ref string text4, ref IEnumerator<string> wordEnumerator,
            ref string text5,
            ref string text6)
        {
            // This only moves on to state 1 and gives back no text.
            nextState = 1;
            var r = default(string);
            return r;
        }
#endif

        private sealed partial class SetLastAccessTimeILogicalThreadAffinative
            : GHVScodeCSComponentAttribute
        {
            /// <summary>
            /// Layout goes first so that Bounds holds the fresh layout. Those bounds are then
            /// saved, and the working rectangle grows at the bottom by FUNCSTATICSoapNmtokens. For
            /// example, bounds from top 0 to bottom 100 with an extra 20 give a rectangle that ends
            /// at 120.
            /// </summary>
            private static void CacheCoherencyGuidToBaseTransform(ref int state,
                ref int nextState, ref int resumeState,
                SetLastAccessTimeILogicalThreadAffinative attributes)
            {
                attributes.Layout();
                attributes.NumberBufferCMSSECTIONIDCOUNTERSETSECTION =
                    attributes.Bounds;
                attributes.getInvalidCultureNamePrivilegeNotHeldException =
                    RectangleF.FromLTRB(
                        attributes.NumberBufferCMSSECTIONIDCOUNTERSETSECTION.Left,
                        attributes.NumberBufferCMSSECTIONIDCOUNTERSETSECTION.Top,
                        attributes.NumberBufferCMSSECTIONIDCOUNTERSETSECTION.Right,
                        attributes.NumberBufferCMSSECTIONIDCOUNTERSETSECTION.Bottom +
                        FUNCSTATICSoapNmtokens);
                // From here on Bounds holds the taller rectangle. The saved value in
                // NumberBufferCMSSECTIONIDCOUNTERSETSECTION is what brings back the plain size.
                attributes.Bounds =
                    attributes.getInvalidCultureNamePrivilegeNotHeldException;
                nextState = 0;
            }

            private static void
                DateTimeConstantAttributeFileStreamReadWriteTask(ref int state,
                    ref int nextState, ref int resumeState, Exception error,
                    SetLastAccessTimeILogicalThreadAffinative attributes, GH_Canvas canvas,
                    Graphics graphics,
                    GH_CanvasChannel channel) =>
                nextState = 0;

            /// <summary>
            /// The draw uses whatever Bounds holds right now. Setting resumeState to 5 makes the
            /// flow come back after the render and before the bounds are swapped.
            /// </summary>
            private static void UpArrowgetIsFixedSize(ref int state,
                ref int nextState, ref int resumeState, Exception error,
                SetLastAccessTimeILogicalThreadAffinative attributes, GH_Canvas canvas,
                Graphics graphics,
                GH_CanvasChannel channel)
            {
                attributes.Render(canvas, graphics,
                    channel);
                nextState = 7;
                resumeState = 5;
            }

            private static void MethodRentalExplicitlySet(ref int state,
                ref int nextState, ref int resumeState, Exception error,
                SetLastAccessTimeILogicalThreadAffinative attributes, GH_Canvas canvas,
                Graphics graphics,
                GH_CanvasChannel channel)
            {
                // This puts the taller rectangle back into Bounds for the steps that follow the
                // render.
                attributes.Bounds =
                    attributes.getInvalidCultureNamePrivilegeNotHeldException;
                nextState = 8;
            }

            private static void BindToFieldOperations(ref int state,
                ref int nextState, ref int resumeState, Exception error,
                SetLastAccessTimeILogicalThreadAffinative attributes, GH_Canvas canvas,
                Graphics graphics,
                GH_CanvasChannel channel)
            {
                // This puts the saved layout bounds back, so the taller size does not stay on
                // after drawing.
                attributes.Bounds =
                    attributes.NumberBufferCMSSECTIONIDCOUNTERSETSECTION;
                state = 3;
            }

            /// <summary>
            /// The static constructor runs its set-up once, before the type is first used.
            /// </summary>
            static SetLastAccessTimeILogicalThreadAffinative() =>
                getAppDomainInitializerConfigurationFileValue();
        }

        // Security: this copy's PyRuntimeInfo part repeats the kept one
        // (src/CodeIDEPythonComponent.PyRuntimeInfo.cs), so it is not built.
#if REPEATS_LEFT_OUT
        public partial class PyRuntimeInfo
        {
            private static void LogSwitchLevelHandlerIDescriptionMetadataEntry(
                ref int state, ref int nextState,
                ref int resumeState, PyRuntimeInfo runtime,
                string value)
            {
                runtime.getPercentGroupSizesgetIsPublic =
                    value;
                nextState = 0;
            }

            private static void
                getGenericParameterAttributesMINORVERSION(ref int state,
                    ref int nextState, ref int resumeState,
                    PyRuntimeInfo runtime,
                    string value)
            {
                runtime.CustomAceWriteIntPtr =
                    value;
                nextState = 0;
            }

            private static void
                ISafeSerializationDataCurrentLeaseTime(ref int state,
                    ref int nextState, ref int resumeState,
                    PyRuntimeInfo runtime,
                    string value)
            {
                runtime.ConsistencyGuaranteeEntryAssembly =
                    value;
                nextState = 0;
            }

            private static string setPersistKeyInCspArgsIsArray(ref int state,
                ref int nextState, ref int resumeState,
                PyRuntimeInfo runtime)
            {
                nextState = 0;
                return runtime.StripAfterObfuscationremoveEventWritten;
            }
            private static string AssemblySuppliedRequireFull(ref int state,
                ref int nextState, ref int resumeState,
                PyRuntimeInfo runtime)
            {
                nextState = 0;
                return runtime.IEnumDefinitionIdentityDependentOSMetadataDescription;
            }
            private static string InputRecordSTOREASSEMBLYSTATUSPARTIALINSTALL(ref int state,
                ref int nextState, ref int resumeState,
                PyRuntimeInfo runtime)
            {
                nextState = 0;
                return runtime.FromFileTimePermissionSetName;
            }

            private static string PathHelperWasUsed(ref int state,
                ref int nextState, ref int resumeState,
                PyRuntimeInfo runtime)
            {
                nextState = 0;
                return runtime.CustomAceWriteIntPtr;
            }

            private static void
                KerbTicketUnlockLogonLPWStr(ref int state,
                    ref int nextState, ref int resumeState,
                    PyRuntimeInfo runtime,
                    string value)
            {
                runtime.StripAfterObfuscationremoveEventWritten =
                    value;
                nextState = 0;
            }

            private static void BaseUtcOffsetHelp(ref int state,
                ref int nextState, ref int resumeState,
                PyRuntimeInfo runtime,
                string value)
            {
                runtime.GetHRForExceptionStringParser =
                    value;
                nextState = 0;
            }

            private static void
                SetCurrentThreadActivityIdIVectorRaw(ref int state,
                    ref int nextState, ref int resumeState,
                    PyRuntimeInfo runtime,
                    string value)
            {
                runtime.FromFileTimePermissionSetName =
                    value;
                nextState = 0;
            }

            private static string
                SBCSCodePageEncodinggetTargetTypeName(ref int state,
                    ref int nextState, ref int resumeState,
                    PyRuntimeInfo runtime)
            {
                nextState = 0;
                return runtime.ConsistencyGuaranteeEntryAssembly;
            }

            /// <summary>
            /// Like the other accessors in this class, this one sets nextState to 0.
            /// </summary>
            private static string SetOnInvokeMresSizeConst(ref int state,
                ref int nextState, ref int resumeState,
                PyRuntimeInfo runtime)
            {
                nextState = 0;
                return runtime.getPercentGroupSizesgetIsPublic;
            }

            private static void
                getCompletedTaskBuiltinBackupOperatorsSid(ref int state,
                    ref int nextState, ref int resumeState,
                    PyRuntimeInfo runtime,
                    string value)
            {
                runtime.encodingVTSTOREDOBJECT =
                    value;
                nextState = 0;
            }

            private static bool
                SparseArrayMacCodePage(ref int state,
                    ref int nextState, ref int resumeState,
                    PyRuntimeInfo runtime)
            {
                nextState = 0;
                return runtime.KeyLengthFormD;
            }

            private static void RuleSetLoadFrom(ref int state,
                ref int nextState, ref int resumeState,
                PyRuntimeInfo runtime,
                string value)
            {
                runtime.NoDefineVersionResourceFullyQualifiedName =
                    value;
                nextState = 0;
            }

            private static string
                InTypeFixedCountFlagsetText(ref int state, ref int nextState,
                    ref int resumeState,
                    PyRuntimeInfo runtime)
            {
                nextState = 0;
                return runtime.NoDefineVersionResourceFullyQualifiedName;
            }

            private static void IsPublicFirstPermissionThatFailed(ref int state,
                ref int nextState, ref int resumeState,
                PyRuntimeInfo runtime,
                string value)
            {
                runtime.IEnumDefinitionIdentityDependentOSMetadataDescription =
                    value;
                nextState = 0;
            }

            private static string TokenizerStringBlockBeginInvoke(ref int state,
                ref int nextState, ref int resumeState,
                PyRuntimeInfo runtime)
            {
                nextState = 0;
                return runtime.encodingVTSTOREDOBJECT;
            }

            private static string
                getTypeFormatHopToThreadPoolAwaitable(ref int state,
                    ref int nextState, ref int resumeState,
                    PyRuntimeInfo runtime)
            {
                nextState = 0;
                return runtime.GetHRForExceptionStringParser;
            }

            private static void
                setChangeAccessControlgetBlockSizeValue(ref int state,
                    ref int nextState, ref int resumeState,
                    PyRuntimeInfo runtime, bool value)
            {
                runtime.KeyLengthFormD =
                    value;
                nextState = 0;
            }

            /// <summary>
            /// The static constructor runs its set-up once, before any PyRuntimeInfo is used.
            /// </summary>
            static PyRuntimeInfo() =>
                setSafeWaitHandleInterfaceIsIInspectable();
        }
#endif

        private sealed partial class RemoveEmptyEntriesgetIsCompliant
        {
            private static string
                getAccessControlTypeDeleteLocalDataStore(ref int state,
                    ref int nextState, ref int resumeState,
                    RemoveEmptyEntriesgetIsCompliant context)
            {
                // This getter sets nextState to 0, like the setters below.
                nextState = 0;
                return context.cPropertiesToSetRuntimeMethodInfoStub;
            }

            private static void ObjectTypeKind(ref int state,
                ref int nextState, ref int resumeState,
                RemoveEmptyEntriesgetIsCompliant context, string value)
            {
                context.cPropertiesToSetRuntimeMethodInfoStub = value;
                nextState = 0;
            }

            private static void NestedPrivateInheritOnly(ref int state,
                ref int nextState, ref int resumeState,
                RemoveEmptyEntriesgetIsCompliant context, string value)
            {
                context.MinSupportedDateTimeCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITE =
                    value;
                nextState = 0;
            }

            private static string UrlRequireWaitNotification(ref int state,
                ref int nextState, ref int resumeState,
                RemoveEmptyEntriesgetIsCompliant context)
            {
                nextState = 0;
                return context.MinSupportedDateTimeCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITE;
            }

            /// <summary>
            /// The static constructor runs its set-up once, before this type is first used.
            /// </summary>
            static RemoveEmptyEntriesgetIsCompliant() =>
                MSILEventCacheKey();
        }

        private sealed partial class
            getIsApplicationTrustedToRunRegistryValueKind
        {
            private static PyRuntimeInfo
                LdargaSThreadAbortException(ref int state,
                    ref int nextState, ref int resumeState,
                    getIsApplicationTrustedToRunRegistryValueKind selection)
            {
                nextState = 0;
                // This returns the runtime that was picked and keeps it together with the message
                // below.
                return selection.ICustomQueryInterfaceExitCode;
            }

            private static Tuple<GH_RuntimeMessageLevel, string>
                QueueSegmentgetAreAuditRulesProtected(ref int state,
                    ref int nextState, ref int resumeState,
                    getIsApplicationTrustedToRunRegistryValueKind selection)
            {
                nextState = 0;
                // The message is a level and text pair that goes to the component's runtime
                // messages. It can be null when no message was made.
                return selection.ByRefIsNewContextOK;
            }

            /// <summary>
            /// The static constructor runs its set-up once, before the selection type is first
            /// used.
            /// </summary>
            static getIsApplicationTrustedToRunRegistryValueKind() =>
                LazyHelpersArgumentInvalidRegistryViewCheck();
        }

        [Serializable]
        private sealed partial class
            GetFieldTokengetPublisher
        {
            private static Version ReadToEndsetDemanded(ref int state,
                ref int nextState, ref int resumeState,
                RuntimeCandidate<PyRuntimeInfo, Version> entry)
            {
                nextState = 0;
                return entry.Version;
            }

            private static PyRuntimeInfo
                getStandardNameDXDS(ref int state, ref int nextState,
                    ref int resumeState,
                    RuntimeCandidate<PyRuntimeInfo, Version> entry)
            {
                nextState = 0;
                var r = entry.Runtime;
                return r;
            }

            private static bool
                startIndexToArray(ref int state, ref int nextState, ref int resumeState,
                    ParamInfo parameter)
            {
                nextState = 0;
                // This keeps only input parameters. SharedNewID keeps the opposite set, so the two
                // split the list with no overlap.
                var r = !parameter.IsOutput;
                return r;
            }

            private static RuntimeCandidate<PyRuntimeInfo, Version>
                GetEncodingClsid(ref int state, ref int nextState, ref int resumeState,
                    ref Version parsedVersion,
                    PyRuntimeInfo runtime)
            {
                // A PythonVersion that cannot be parsed is stored as a null Version, not thrown.
                // Anything that sorts or compares these entries has to allow for null.
                var
                    entry = new RuntimeCandidate<PyRuntimeInfo, Version>(
                        runtime,
                        Version.TryParse(runtime.PythonVersion,
                            out parsedVersion)
                            ? parsedVersion
                            : null);
                nextState = 0;
                var r = entry;
                return r;
            }

            private static string GetMethodSignatureINVOCATIONFLAGSISCTOR(ref int state,
                ref int nextState, ref int resumeState, string value)
            {
                var
                    result =
                        value;
                nextState = 0;
                var r = result;
                return r;
            }

            private static string
                FHiddenInvalidHebrewNumber(ref int state, ref int nextState, ref int resumeState,
                    string value)
            {
                var result =
                    value;
                nextState = 0;
                var r = result;
                return r;
            }

            private static bool getPsssetSite(ref int state,
                ref int nextState, ref int resumeState,
                ref object boxed,
                MethodInfo method)
            {
                // This step assumes at least two parameters, and that the second one is generic.
                // GetGenericTypeDefinition throws on a type that is not generic, so it must run
                // only after the IsGenericType check.
                var
                    isList =
                        method.GetParameters()[1].ParameterType
                            .GetGenericTypeDefinition() == typeof(List<>);
                nextState = 0;
                var r = isList;
                return r;
            }

            private static bool
                VBByRefStrArgRegSubKeyAbsent(ref int state, ref int nextState, ref int resumeState,
                    ref object boxed, MethodInfo method)
            {
                // A generic second parameter goes to state 11 and any other goes to 12. This check
                // is what protects GetGenericTypeDefinition from being called on a non-generic
                // type.
                state = (method.GetParameters()[1].ParameterType.IsGenericType
                    ? 0
                    : 1) * 1 + 11;
                var r = default(bool);
                return r;
            }

            private static string ContractRuntimeIgnoredAttributeEtwSession(ref int state,
                ref int nextState, ref int resumeState, string line)
            {
                // Only a trailing carriage return is cut off. This lets text with CRLF line ends,
                // split on '\n', give clean lines while the rest of the whitespace stays.
                var
                    trimmed =
                        line.TrimEnd('\r');
                nextState = 0;
                var r = trimmed;
                return r;
            }

            private static void BgeSIEnumSTORECATEGORYSUBCATEGORY(ref int state,
                ref int nextState, ref int resumeState)
            {
                // This makes the one shared instance. The states that follow call through it.
                ConstructorArgumentsgetAssemblyName = new GetFieldTokengetPublisher();
                nextState = 1;
            }

            private static string
                ReleaseAssemblyPathGetTypeFlags(ref int state,
                    ref int nextState, ref int resumeState,
                    string line)
            {
                var
                    result = line;
                nextState = 0;
                var r = result;
                return r;
            }

            private static string
                getHostContextReadBytes(ref int state, ref int nextState,
                    ref int resumeState, ref object boxed,
                    string value)
            {
                // The value is wrapped between a one-character prefix and a one-character suffix.
                // Each character is built from a constant at run time, and the result is always
                // two characters longer than the value.
                var prefixChars = new char[1];
                boxed = prefixChars;
                ((char[])boxed)[0] = unchecked(
                    (char)(240u ^
                           210u));
                var prefix = new string(prefixChars);
                var text = value;
                var suffixChars = new char[1];
                boxed = suffixChars;
                ((char[])boxed)[0] = unchecked(
                    (char)(45u ^
                           15u));
                var
                    result = string.Concat(prefix,
                        text,
                        new string(suffixChars));
                nextState = 0;
                var r = result;
                return r;
            }

            private static string
                DefineManifestResourceRawEvidenceEnumerator(ref int state,
                    ref int nextState, ref int resumeState,
                    string line)
            {
                var result = line;
                nextState = 0;
                var r = result;
                return r;
            }

            private static string
                INVOCATIONFLAGSNEEDSECURITYReport(ref int state, ref int nextState,
                    ref int resumeState, string line)
            {
                // Whitespace is cut from both ends, unlike the carriage-return-only trim above.
                var trimmed = line.Trim();
                nextState = 0;
                var r = trimmed;
                return r;
            }

            private static bool IConstantMembershipConditionCompressed(ref int state,
                ref int nextState, ref int resumeState,
                ref object boxed,
                MethodInfo method)
            {
                // This assumes at least one parameter and checks whether the first one is an int
                // index.
                var
                    takesIndex =
                        method.GetParameters()[0].ParameterType == typeof(int);
                nextState = 0;
                var r = takesIndex;
                return r;
            }

            private static bool
                IIdentityRemoveAccessRuleSpecific(ref int state, ref int nextState, ref int resumeState,
                    ref object boxed, MethodInfo method)
            {
                // A first parameter of type int goes to state 10 and any other goes to 12.
                state = (method.GetParameters()[0].ParameterType == typeof(int)
                    ? 0
                    : 1) * 2 + 10;
                var r = default(bool);
                return r;
            }

            private static bool
                ClassTypegetSecurityEnabled(ref int state, ref int nextState, ref int resumeState,
                    ref object boxed, MethodInfo method)
            {
                // A generic method definition goes on to state 8, and any other method goes to the
                // shared state 12.
                state = (method.IsGenericMethodDefinition
                    ? 0
                    : 1) * 4 + 8;
                var r = default(bool);
                return r;
            }

            private static bool getHasCurrentGetDeclaredMethod(ref int state,
                ref int nextState, ref int resumeState,
                string line)
            {
                // Lines that are null, empty or only whitespace give false, so they are skipped.
                var
                    isBlank =
                        string.IsNullOrWhiteSpace(line);
                nextState = 0;
                var r = !isBlank;
                return r;
            }

            private static string
                TokenAuditPolicyBinary(ref int state, ref int nextState,
                    ref int resumeState,
                    string line)
            {
                var result = line;
                nextState = 0;
                var r = result;
                return r;
            }

            private static string EnumComponentsAllowDecimalPoint(ref int state,
                ref int nextState, ref int resumeState,
                PyRuntimeInfo runtime)
            {
                nextState = 0;
                var r = runtime.PythonVersion;
                return r;
            }

            private static bool getMonitoringTotalAllocatedMemorySizeDidNotExist(ref int state,
                ref int nextState, ref int resumeState,
                ref object boxed,
                MethodInfo method)
            {
                // Only methods with exactly two parameters go on to state 9. Every other count
                // goes to 12, and this check comes before any indexing of parameter [1].
                state = (method.GetParameters().Length == 2 ? 0 : 1) * 3 + 9;
                var r = default(bool);
                return r;
            }

            private static bool
                SharedNewID(ref int state, ref int nextState, ref int resumeState,
                    ParamInfo parameter)
            {
                nextState = 0;
                // This keeps only output parameters, the opposite of startIndexToArray.
                var r = parameter.IsOutput;
                return r;
            }

            private static string
                setExternalProcessMgmtMul(ref int state, ref int nextState, ref int resumeState,
                    string value)
            {
                var result = value;
                nextState = 0;
                var r = result;
                return r;
            }

            private static bool NotVisibleByDefaultSecurityIdentifier(ref int state,
                ref int nextState, ref int resumeState,
                ref object boxed,
                MethodInfo method)
            {
                var matches = false;
                nextState = 0;
                var r = matches;
                return r;
            }

            private static bool ByRefgetAsBool(ref int state, ref int nextState,
                ref int resumeState,
                ref object boxed, MethodInfo method)
            {
                var matches = false;
                nextState = 0;
                var r = matches;
                return r;
            }

            private static bool MinSizeEvidence(ref int state, ref int nextState, ref int resumeState,
                string line)
            {
                // This is the same blank-line test as getHasCurrentGetDeclaredMethod. A null or
                // whitespace-only line counts as having no text.
                var hasText =
                    !string.IsNullOrWhiteSpace(line);
                nextState = 0;
                var r = hasText;
                return r;
            }
        }
    }
}
