/*
 * Small static helpers of nested classes of CodeIDEPythonComponent each do one step of a larger
 * dispatch that runs through the shared ref parameters state, status and reserved. They test text
 * lines, reflected MethodInfo and ParamInfo values, or Python runtime entries paired with a parsed
 * Version, and return that one result. Helpers that choose a branch write the next number into
 * state and return default(bool) without touching status. The others leave state alone and set
 * status, to 0 in every case except the helper that creates an
 * IClosableRSAPKCSKeyExchangeDeformatter, which sets 1. The reserved parameter is never read or
 * written here, so callers alone carry state and status from one call to the next.
 */
using Eto.Drawing;
using Eto.Forms;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Text.Json;
using System.Windows.Forms;
using Rhino;
using System.Reflection.PortableExecutable;
using System.Runtime.CompilerServices;
using System.Reflection;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        [System.Serializable]
        private sealed partial class IClosableRSAPKCSKeyExchangeDeformatter
        {
            /// <summary>
            /// Stores a one-element char array in buffer and fills its only slot from a constant
            /// XOR. It returns true when line does not begin with that single character, so an
            /// empty line yields true. A null line throws from StartsWith.
            /// </summary>
            private static bool getPrincipalReflectionEmit(ref int state, ref int status, ref int reserved, ref object buffer, string line)
            {
                string text = line;
                char[] chars = new char[1];
                object obj = chars;
                buffer = obj;
                ((char[])buffer)[0] = (char)('B' ^ 0x61);
                int num = (text.StartsWith(new string(chars)) ? 1 : 0);
                status = 0;
                return (byte)((uint)num ^ 1u) != 0;
            }

            private static bool SetRaiseMethodCreateFiles(ref int state, ref int status, ref int reserved, ref object buffer, MethodInfo method)
            {
                // With exactly two parameters the expression gives (1 - 1) * -1 * 3 + 11 = 11, and
                // with any other count it gives (0 - 1) * -1 * 3 + 11 = 14, so state becomes 11 or
                // 14.
                state = (((method.GetParameters().Length == 2) ? 1 : 0) + -1) * -1 * 3 + 11;
                return default(bool);
            }

            /// <summary>
            /// True for any line holding at least one non-whitespace character; null, empty and
            /// whitespace-only lines yield false. LMShareDefaultDllImportSearchPathsAttribute
            /// applies the same test.
            /// </summary>
            private static bool getChangeAccessControlPermissionTokenKeyComparer(ref int state, ref int status, ref int reserved, string line)
            {
                int num = (string.IsNullOrWhiteSpace(line) ? 1 : 0);
                status = 0;
                return (byte)((uint)num ^ 1u) != 0;
            }

            /// <summary>
            /// Returns the parameter's IsOutput flag as it is, while
            /// SoapNormalizedStringBeginBuffered and
            /// getImpersonationLevelIntroducedMethodEnumerator return its negation.
            /// </summary>
            private static bool OpcodesGeneric(ref int state, ref int status, ref int reserved, ParamInfo parameter)
            {
                bool isOutput = parameter.IsOutput;
                status = 0;
                return isOutput;
            }
            /// <summary>
            /// Returns line unchanged, null included; several other string helpers in this class
            /// are pass-throughs in the same way.
            /// </summary>
            private static string IDispatchImplAttributeExtensionAttribute(ref int state, ref int status, ref int reserved, string line)
            {
                string text = line;
                status = 0;
                return text;
            }

            /// <summary>
            /// A method that is not an open generic definition gives 1 * 4 + 10 = 14 for state, and
            /// an open generic definition gives 10.
            /// </summary>
            private static bool getDelegateParser(ref int state, ref int status, ref int reserved, ref object buffer, MethodInfo method)
            {
                int num = ((!method.IsGenericMethodDefinition) ? 1 : 0);
                state = num * 4 + 10;
                return default(bool);
            }

            private static string RijndaelManagedTransformModeIsObjectOutOfContext(ref int state, ref int status, ref int reserved, string line)
            {
                string text = line;
                status = 0;
                return text;
            }

            /// <summary>
            /// Reads the first parameter, so the method must take at least one. A first parameter
            /// typed int gives state 12, and any other type gives 1 * 2 + 12 = 14.
            /// </summary>
            private static bool GetLastAccessTimeContinuationTask(ref int state, ref int status, ref int reserved, ref object buffer, MethodInfo method)
            {
                int num = ((method.GetParameters()[0].ParameterType != typeof(int)) ? 1 : 0);
                state = num * 2 + 12;
                return default(bool);
            }
            private static string ChannelDataStoreInTypeCountMask(ref int state, ref int status, ref int reserved, string line)
            {
                string text = line;
                status = 0;
                return text;
            }

            /// <summary>
            /// Returns the entry's Version, which is null for entries built by
            /// ThrowPARAMFLAGFHASDEFAULT from text that did not parse.
            /// </summary>
            private static Version CCMAXNativeNational(ref int state, ref int status, ref int reserved, RuntimeCandidate<PyRuntimeInfo, Version> entry)
            {
                Version version = entry.Version;
                status = 0;
                return version;
            }

            /// <summary>
            /// Trim removes whitespace at both ends, so "  x  " becomes "x"; a null line throws.
            /// </summary>
            private static string ModeStaticArrayInitTypeSize(ref int state, ref int status, ref int reserved, string line)
            {
                string text = line.Trim();
                status = 0;
                return text;
            }

            /// <summary>
            /// The only helper here that sets status to 1. Each call replaces the static
            /// getLastAccessTimeFReplaceable with a fresh instance.
            /// </summary>
            private static void DataMisalignedExceptionStoreTransactionData(ref int state, ref int status, ref int reserved)
            {
                getLastAccessTimeFReplaceable = new IClosableRSAPKCSKeyExchangeDeformatter();
                status = 1;
            }

            private static bool LMShareDefaultDllImportSearchPathsAttribute(ref int state, ref int status, ref int reserved, string line)
            {
                int num = (string.IsNullOrWhiteSpace(line) ? 1 : 0);
                status = 0;
                return (byte)((uint)num ^ 1u) != 0;
            }

            /// <summary>
            /// Pairs the runtime with its PythonVersion parsed by Version.TryParse. Text such as
            /// "3.11.4" yields Version 3.11.4, while text that fails to parse, null included,
            /// leaves both the out version and the candidate's Version null.
            /// </summary>
            private static RuntimeCandidate<PyRuntimeInfo, Version> ThrowPARAMFLAGFHASDEFAULT(ref int state, ref int status, ref int reserved, ref Version version, PyRuntimeInfo runtime)
            {
                RuntimeCandidate<PyRuntimeInfo, Version> result = new RuntimeCandidate<PyRuntimeInfo, Version>(runtime, Version.TryParse(runtime.PythonVersion, out version) ? version : null);
                status = 0;
                return result;
            }

            private static string flushEncoderMemberEnd(ref int state, ref int status, ref int reserved, string line)
            {
                string text = line;
                status = 0;
                return text;
            }

            /// <summary>
            /// TrimEnd('\r') drops every trailing carriage return, so "print(x)\r" becomes
            /// "print(x)". A line split from CRLF text at '\n' therefore matches the same line from
            /// LF text.
            /// </summary>
            private static string ReflectionTypeLoadExceptionObjectUser(ref int state, ref int status, ref int reserved, string line)
            {
                string text = line.TrimEnd('\r');
                status = 0;
                return text;
            }

            private static bool SoapNormalizedStringBeginBuffered(ref int state, ref int status, ref int reserved, ParamInfo parameter)
            {
                bool flag = !parameter.IsOutput;
                status = 0;
                return flag;
            }

            /// <summary>
            /// True when the first parameter is typed int. Like GetLastAccessTimeContinuationTask,
            /// it indexes parameter 0 and needs at least one parameter.
            /// </summary>
            private static bool BinaryReaderGetTextElementEnumerator(ref int state, ref int status, ref int reserved, ref object buffer, MethodInfo method)
            {
                int num = (method.GetParameters()[0].ParameterType == typeof(int)) ? 1 : 0;
                status = 0;
                return (byte)num != 0;
            }

            /// <summary>
            /// Returns false for every method; IsWeakKeyGCHandleCookieTable and
            /// DisallowPublisherPolicygetSystemConfigurationFile also return constant false.
            /// </summary>
            private static bool cAlternateFileNameeFixedBufferRTDynamicMethod(ref int state, ref int status, ref int reserved, ref object buffer, MethodInfo method)
            {
                int num = 0;
                status = 0;
                return (byte)num != 0;
            }

            /// <summary>
            /// Needs at least two parameters, and the second must have a generic type, because
            /// GetGenericTypeDefinition throws InvalidOperationException for a non-generic type. It
            /// returns true when that type is built from List&lt;&gt;, for example
            /// List&lt;string&gt;.
            /// </summary>
            private static bool CoClassAttributeOtherSymbol(ref int state, ref int status, ref int reserved, ref object buffer, MethodInfo method)
            {
                Type parameterType = method.GetParameters()[1].ParameterType;
                bool num = parameterType.GetGenericTypeDefinition() == typeof(List<>);
                status = 0;
                return (byte)(num ? 1 : 0) != 0;
            }

            private static bool getImpersonationLevelIntroducedMethodEnumerator(ref int state, ref int status, ref int reserved, ParamInfo parameter)
            {
                bool num = !parameter.IsOutput;
                status = 0;
                return (byte)(num ? 1 : 0) != 0;
            }

            private static string IsTransientCurrentRegion(ref int state, ref int status, ref int reserved, string line)
            {
                string text = line;
                status = 0;
                return text;
            }

            private static bool IsWeakKeyGCHandleCookieTable(ref int state, ref int status, ref int reserved, ref object buffer, MethodInfo method)
            {
                int num = 0;
                status = 0;
                return (byte)num != 0;
            }

            private static string addProgressChangedDisallowBindingRedirectsValue(ref int state, ref int status, ref int reserved, string line)
            {
                string text = line;
                status = 0;
                return text;
            }

            /// <summary>
            /// Returns the runtime's PythonVersion text as it is, without parsing it.
            /// </summary>
            private static string CrossAppDomainSinkGetThreadFromFiberCookie(ref int state, ref int status, ref int reserved, PyRuntimeInfo runtime)
            {
                string pythonVersion = runtime.PythonVersion;
                status = 0;
                return pythonVersion;
            }

            /// <summary>
            /// Unwraps the runtime half of a candidate, the counterpart of CCMAXNativeNational,
            /// which unwraps the Version half.
            /// </summary>
            private static PyRuntimeInfo SoapFieldAttributeDefaultInvariant(ref int state, ref int status, ref int reserved, RuntimeCandidate<PyRuntimeInfo, Version> entry)
            {
                PyRuntimeInfo runtime = entry.Runtime;
                status = 0;
                return runtime;
            }

            /// <summary>
            /// Indexes the second parameter. A generic type such as List&lt;int&gt; gives state 13,
            /// and a non-generic one gives 1 * 1 + 13 = 14.
            /// </summary>
            private static bool GetValueNamesAsInt(ref int state, ref int status, ref int reserved, ref object buffer, MethodInfo method)
            {
                int num = (method.GetParameters()[1].ParameterType.IsGenericType ? 0 : 1);
                state = num * 1 + 13;
                return default(bool);
            }
        }

        private sealed partial class IsByValueNonGenericToGenericEnumerator
        {
            /// <summary>
            /// Passes the owner's IEnumStringGetStore field to ISOEncodingResetColor on its
            /// SystemAlarmCallbackObjectgetUIFamilyCodePage field. That field is dereferenced, so
            /// it must be non-null.
            /// </summary>
            private static void ArrayTypeMismatchExceptiongetUnwind(ref int state, ref int status, ref int reserved, IsByValueNonGenericToGenericEnumerator owner)
            {
                owner.SystemAlarmCallbackObjectgetUIFamilyCodePage.ISOEncodingResetColor(owner.IEnumStringGetStore);
                status = 0;
            }

            /// <summary>
            /// The static constructor runs ISTOREENUMASSEMBLIESFLAGFORCELIBRARYSEMANTICSMaxDefined
            /// once, before the first use of this class.
            /// </summary>
            static IsByValueNonGenericToGenericEnumerator() => ISTOREENUMASSEMBLIESFLAGFORCELIBRARYSEMANTICSMaxDefined();
        }

        private sealed partial class NoBufferingMachineAccount
        {
            /// <summary>
            /// Compares the PythonVersion of the owner's AgePendingBuffersResultsDuplicate with the
            /// runtime's, using ordinal case-insensitive matching, and returns true when they
            /// differ; two null versions count as equal. getMinutesetPercentGroupSeparator and
            /// AclRevisionDSAnsi return the same comparison without the negation.
            /// </summary>
            private static bool getTwoLetterISORegionNameSystemThreadingTasksTaskSchedulerDebugView(ref int state, ref int status, ref int reserved, NoBufferingMachineAccount owner, PyRuntimeInfo runtime)
            {
                int num = (string.Equals(owner.AgePendingBuffersResultsDuplicate.PythonVersion, runtime.PythonVersion, StringComparison.OrdinalIgnoreCase) ? 1 : 0);
                status = 0;
                return (byte)((uint)num ^ 1u) != 0;
            }

            private static bool getMinutesetPercentGroupSeparator(ref int state, ref int status, ref int reserved, NoBufferingMachineAccount owner, PyRuntimeInfo runtime)
            {
                bool num = string.Equals(owner.AgePendingBuffersResultsDuplicate.PythonVersion, runtime.PythonVersion, StringComparison.OrdinalIgnoreCase);
                status = 0;
                return (byte)(num ? 1 : 0) != 0;
            }
            private static bool DisallowPublisherPolicygetSystemConfigurationFile(ref int state, ref int status, ref int reserved, RuntimeCandidate<PyRuntimeInfo, Version> entry, NoBufferingMachineAccount owner)
            {
                int num = 0;
                status = 0;
                return (byte)num != 0;
            }

            private static bool AclRevisionDSAnsi(ref int state, ref int status, ref int reserved, NoBufferingMachineAccount owner, PyRuntimeInfo runtime)
            {
                int num = (string.Equals(owner.AgePendingBuffersResultsDuplicate.PythonVersion, runtime.PythonVersion, StringComparison.OrdinalIgnoreCase) ? 1 : 0);
                status = 0;
                return (byte)num != 0;
            }

            /// <summary>
            /// A candidate whose Version is null gives state 1 * 1 + 6 = 7, and one with a parsed
            /// Version gives 6.
            /// </summary>
            private static bool AFsetGroup(ref int state, ref int status, ref int reserved, RuntimeCandidate<PyRuntimeInfo, Version> entry, NoBufferingMachineAccount owner)
            {
                int num = ((entry.Version == null) ? 1 : 0);
                state = num * 1 + 6;
                return default(bool);
            }

            private static bool WindowsPrincipalDNd(ref int state, ref int status, ref int reserved, NoBufferingMachineAccount owner, PyRuntimeInfo runtime)
            {
                // Paths are compared through PathsEqual. When they do not match, the next
                // state is 3; when they match, it is 2.
                int num = ((!PathsEqual(owner.AgePendingBuffersResultsDuplicate.PythonExe, runtime.PythonExe)) ? 1 : 0);
                state = num * 1 + 2;
                return default(bool);
            }
            /// <summary>
            /// Dereferences entry.Version, so entries with a null version must not reach this
            /// helper. It returns true only when that version is strictly greater than
            /// owner.IsCreatedMetadataToken: 3.12 against 3.11 is true, equal versions are false,
            /// and a null IsCreatedMetadataToken compares as smaller.
            /// </summary>
            private static bool BStrWrapperSetSignature(ref int state, ref int status, ref int reserved, RuntimeCandidate<PyRuntimeInfo, Version> entry, NoBufferingMachineAccount owner)
            {
                bool num = entry.Version.CompareTo(owner.IsCreatedMetadataToken) > 0;
                status = 0;
                return (byte)(num ? 1 : 0) != 0;
            }

            /// <summary>
            /// The static constructor calls IsolatedStorageFileEnumeratorLastWriteTime once, before
            /// the first use of NoBufferingMachineAccount.
            /// </summary>
            static NoBufferingMachineAccount() => IsolatedStorageFileEnumeratorLastWriteTime();
        }
    }
}
