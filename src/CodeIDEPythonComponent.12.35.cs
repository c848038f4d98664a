/*
 * Small step helpers for a Python-component workflow: each takes its inputs as arguments and
 * reports through ref integer slots, either writing 0 (sometimes 1) to unusedSize or writing a
 * computed number into a slot such as item or beginTransactionOnHit that picks the next branch.
 * PyRuntimeInfo holds paired read and write helpers over its own fields.
 * EntryPointFlagsEraseEndOfFile holds string shaping, blank-text checks, IsOutput tests on
 * parameter-like objects, and reflection probes on MethodInfo parameters. State is shared only
 * through the ref slots, the docs instance, and two static fields written here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Reduces the path in sourcePath_2 to its final name segment and hands it back through
        /// supportedVersions, so the caller can read the name as well as the branch number.
        /// </summary>
        private static string DoesTextualDefinitionMatchTextualReferenceUseArchivableKey(ref int beginTransactionOnHit, ref int sourcePath, ref int resultStr, Exception magicNumber, ref Process existingPolicy, ref object currentNamespace, ref Regex existingIO, ref IEnumerator errorAction, ref string sourcePath_2, ref string supportedVersions, ref string fileName, ref string pathSep, ref string pattern, ref string td, ref IDisposable currentNamespace_2)
        {
            string text = Path.GetFileName(sourcePath_2);
            supportedVersions = text;
            // Branch number from the regex test: a matching file name gives 0*5+430 = 430, a
            // non-matching one gives 1*5+430 = 435. The method returns null either way, so callers
            // act on beginTransactionOnHit, not on the return value.
            beginTransactionOnHit = (!existingIO.IsMatch(supportedVersions) ? 1 : 0) * 5 + 430;
            return null;
        }

        /// <summary>
        /// Writes fixed values into two of the slots (sourcePath = 5, resultStr = 446) and returns
        /// null; none of the other arguments are read.
        /// </summary>
        private static string DBCSCodePageEncodingExceptionHandler(ref int beginTransactionOnHit, ref int sourcePath, ref int resultStr, Exception magicNumber, ref Process existingPolicy, ref object currentNamespace, ref Regex existingIO, ref IEnumerator errorAction, ref string sourcePath_2, ref string supportedVersions, ref string fileName, ref string pathSep, ref string pattern, ref string td, ref IDisposable currentNamespace_2)
        {
            sourcePath = 5;
            resultStr = 446;
            return null;
        }

        public partial class PyRuntimeInfo
        {
            /// <summary>
            /// Runs DescriptionMetadataPublisherUnmappedIdentities once per application domain,
            /// before any static member of PyRuntimeInfo is first used or an instance is created.
            /// </summary>
            static PyRuntimeInfo() => DescriptionMetadataPublisherUnmappedIdentities();

            /// <summary>
            /// Reads HashAlgorithmsetCurrentPrincipal from docs; getRandomlyGeneratedNoKey is the
            /// matching writer. Like every accessor in this class, it leaves item and info
            /// untouched.
            /// </summary>
            private static string VerifyContextIMPLTYPEFLAGFSOURCE(ref int item, ref int unusedSize, ref int info, PyRuntimeInfo docs)
            {
                string text = docs.HashAlgorithmsetCurrentPrincipal;
                unusedSize = 0;
                return text;
            }

            /// <summary>
            /// Stores rqueue in docs.DomainIsolationByUserVARFLAGFSOURCE;
            /// VarGetAmbiguousTimeOffsets reads the same field back.
            /// </summary>
            private static void AddTokensetVersionCompatibility(ref int item, ref int unusedSize, ref int info, PyRuntimeInfo docs, string rqueue)
            {
                docs.DomainIsolationByUserVARFLAGFSOURCE = rqueue;
                unusedSize = 0;
            }

            /// <summary>
            /// This getter reports 0 through unusedSize, like the other accessors.
            /// </summary>
            private static string CharSetNotSpecWeakTrackResurrection(ref int item, ref int unusedSize, ref int info, PyRuntimeInfo docs)
            {
                // Paired with DigitValuesThreadState, which writes the field read here.
                string text = docs.HebrewNumberParsingStateResolveEvent;
                unusedSize = 0;
                return text;
            }

            /// <summary>
            /// Writer for STOREASSEMBLYWindowsSubAuthority; JaggedOffsetIsContextOK is its reader.
            /// </summary>
            private static void ItemsSetCreationTime(ref int item, ref int unusedSize, ref int info, PyRuntimeInfo docs, string part)
            {
                docs.STOREASSEMBLYWindowsSubAuthority = part;
                unusedSize = 0;
            }

            /// <summary>
            /// Reads MCMWrapperDictionaryGetCountSafe, which FromMinutesHResultExceptionMarshaler
            /// writes.
            /// </summary>
            private static string setRoleVARFLAGFDEFAULTBIND(ref int item, ref int unusedSize, ref int info, PyRuntimeInfo docs)
            {
                string text = docs.MCMWrapperDictionaryGetCountSafe;
                unusedSize = 0;
                return text;
            }

            /// <summary>
            /// Overwrites the field that VerifyContextIMPLTYPEFLAGFSOURCE returns. The string is
            /// stored as given, null included.
            /// </summary>
            private static void getRandomlyGeneratedNoKey(ref int item, ref int unusedSize, ref int info, PyRuntimeInfo docs, string mask)
            {
                docs.HashAlgorithmsetCurrentPrincipal = mask;
                unusedSize = 0;
            }

            /// <summary>
            /// Reader half of the ItemsSetCreationTime pair.
            /// </summary>
            private static string JaggedOffsetIsContextOK(ref int item, ref int unusedSize, ref int info, PyRuntimeInfo docs)
            {
                string text = docs.STOREASSEMBLYWindowsSubAuthority;
                unusedSize = 0;
                return text;
            }

            /// <summary>
            /// Writes CanReuseTransformTypeForwardedFromAttribute; wMajorVerNumgetKind returns it.
            /// </summary>
            private static void OtherNotAssignedPARAMFLAGFIN(ref int item, ref int unusedSize, ref int info, PyRuntimeInfo docs, string mR)
            {
                docs.CanReuseTransformTypeForwardedFromAttribute = mR;
                unusedSize = 0;
            }

            /// <summary>
            /// Writes UseStdAsciiRulesEventManifestOptions; NULLPUBLICKEYLoader returns it.
            /// </summary>
            private static void setTaskScheduledTasks(ref int item, ref int unusedSize, ref int info, PyRuntimeInfo docs, string page)
            {
                docs.UseStdAsciiRulesEventManifestOptions = page;
                unusedSize = 0;
            }

            /// <summary>
            /// Writes IsUsedUpUnmarshaledObject; sourceGuidgetEnglishName returns it.
            /// </summary>
            private static void ControlEvidencegetDebuggingFlags(ref int item, ref int unusedSize, ref int info, PyRuntimeInfo docs, string ms)
            {
                docs.IsUsedUpUnmarshaledObject = ms;
                unusedSize = 0;
            }

            /// <summary>
            /// Reader for the field that setEncoderFallbackTOKENGROUPS writes.
            /// </summary>
            private static string getPropertyTokenGetKeyList(ref int item, ref int unusedSize, ref int info, PyRuntimeInfo docs)
            {
                string text = docs.IsFullTypeNameSetExplicitQueueEnumerator;
                unusedSize = 0;
                return text;
            }

            /// <summary>
            /// Returns what AddTokensetVersionCompatibility last stored, or null if nothing has
            /// been stored.
            /// </summary>
            private static string VarGetAmbiguousTimeOffsets(ref int item, ref int unusedSize, ref int info, PyRuntimeInfo docs)
            {
                string text = docs.DomainIsolationByUserVARFLAGFSOURCE;
                unusedSize = 0;
                return text;
            }

            /// <summary>
            /// Writer half of the getPropertyTokenGetKeyList pair.
            /// </summary>
            private static void setEncoderFallbackTOKENGROUPS(ref int item, ref int unusedSize, ref int info, PyRuntimeInfo docs, string tqueue)
            {
                docs.IsFullTypeNameSetExplicitQueueEnumerator = tqueue;
                unusedSize = 0;
            }

            /// <summary>
            /// Stores eventSource in the field that CharSetNotSpecWeakTrackResurrection reads.
            /// </summary>
            private static void DigitValuesThreadState(ref int item, ref int unusedSize, ref int info, PyRuntimeInfo docs, string eventSource)
            {
                docs.HebrewNumberParsingStateResolveEvent = eventSource;
                unusedSize = 0;
            }

            /// <summary>
            /// Reader for OtherNotAssignedPARAMFLAGFIN's field.
            /// </summary>
            private static string wMajorVerNumgetKind(ref int item, ref int unusedSize, ref int info, PyRuntimeInfo docs)
            {
                string text = docs.CanReuseTransformTypeForwardedFromAttribute;
                unusedSize = 0;
                return text;
            }

            /// <summary>
            /// The only write of a boolean field in this class;
            /// SystemThreadingTasksTaskSchedulerDebugViewsetAbbreviatedMonthNames reads it.
            /// </summary>
            private static void GetModuleHandleFindComponentsByDefinition(ref int item, ref int unusedSize, ref int info, PyRuntimeInfo docs, bool recent)
            {
                docs.setKeywordsResolveMember = recent;
                unusedSize = 0;
            }

            /// <summary>
            /// Reader for the value stored by setTaskScheduledTasks.
            /// </summary>
            private static string NULLPUBLICKEYLoader(ref int item, ref int unusedSize, ref int info, PyRuntimeInfo docs)
            {
                string text = docs.UseStdAsciiRulesEventManifestOptions;
                unusedSize = 0;
                return text;
            }

            /// <summary>
            /// Reader for the value stored by ControlEvidencegetDebuggingFlags.
            /// </summary>
            private static string sourceGuidgetEnglishName(ref int item, ref int unusedSize, ref int info, PyRuntimeInfo docs)
            {
                string text = docs.IsUsedUpUnmarshaledObject;
                unusedSize = 0;
                return text;
            }

            /// <summary>
            /// Returns the flag set by GetModuleHandleFindComponentsByDefinition; an unset field
            /// reads as false.
            /// </summary>
            private static bool SystemThreadingTasksTaskSchedulerDebugViewsetAbbreviatedMonthNames(ref int item, ref int unusedSize, ref int info, PyRuntimeInfo docs)
            {
                bool setKeywordsResolveMember = docs.setKeywordsResolveMember;
                unusedSize = 0;
                return setKeywordsResolveMember;
            }

            /// <summary>
            /// Writer for the field that setRoleVARFLAGFDEFAULTBIND reads.
            /// </summary>
            private static void FromMinutesHResultExceptionMarshaler(ref int item, ref int unusedSize, ref int info, PyRuntimeInfo docs, string update)
            {
                docs.MCMWrapperDictionaryGetCountSafe = update;
                unusedSize = 0;
            }
        }

        [Serializable]
        private sealed partial class EntryPointFlagsEraseEndOfFile
        {
            /// <summary>
            /// Wraps eventSource between two single-character strings, each built from an XOR of
            /// two constants. A null eventSource is concatenated as empty, so the result is then
            /// just the two characters.
            /// </summary>
            private static string EnumerableToIterableAdapterSeparatorTokenMask(ref int item, ref int unusedSize, ref int info, ref object value, string eventSource)
            {
                char[] array = new char[1];
                object obj = array;
                // The char array is also published through the ref value, so after the call value
                // refers to the second array built below.
                value = obj;
                ((char[])value)[0] = (char)(56u ^ 26u);
                string text = new string(array);
                string text2 = eventSource;
                char[] array2 = new char[1];
                obj = array2;
                value = obj;
                ((char[])value)[0] = (char)(63u ^ 29u);
                string result = text + text2 + new string(array2);
                unusedSize = 0;
                return result;
            }

            /// <summary>
            /// True only when the text has at least one non-whitespace character. For example, "x"
            /// gives true, while null, "" and "  \t" give false.
            /// </summary>
            private static bool getCompareInfoSystemThreadingThreadLocalDebugView(ref int item, ref int unusedSize, ref int info, string whitespace)
            {
                bool result = !string.IsNullOrWhiteSpace(whitespace);
                unusedSize = 0;
                return result;
            }

            /// <summary>
            /// Inverse of the IsOutput test in getBaseTypeIsInvalidTime. It dereferences m, so a
            /// null m throws.
            /// </summary>
            private static bool endFunctionManageVolume(ref int item, ref int unusedSize, ref int info, getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure m)
            {
                bool result = !m.IsOutput;
                unusedSize = 0;
                return result;
            }

            /// <summary>
            /// Returns a constant false and writes 0 to unusedSize; the method argument is not
            /// inspected.
            /// </summary>
            private static bool getCurrencyDecimalSeparatorNetClient(ref int item, ref int unusedSize, ref int info, ref object value, MethodInfo method)
            {
                bool result = false;
                unusedSize = 0;
                return result;
            }

            /// <summary>
            /// Returns m.IsOutput unchanged. ErrorLevelApplyToMembers has the same body.
            /// </summary>
            private static bool getBaseTypeIsInvalidTime(ref int item, ref int unusedSize, ref int info, getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure m)
            {
                bool isOutput = m.IsOutput;
                unusedSize = 0;
                return isOutput;
            }

            /// <summary>
            /// Replaces the static BinaryWritergetIconFile with a fresh instance of this class. It
            /// reports 1 through unusedSize, where most helpers here report 0.
            /// </summary>
            private static void ArgsLdftn(ref int item, ref int unusedSize, ref int info)
            {
                BinaryWritergetIconFile = new EntryPointFlagsEraseEndOfFile();
                unusedSize = 1;
            }

            /// <summary>
            /// Sets the shared static BitArraysetUseMachineKeyStore to one enum member; Minutesmkey
            /// sets the same field to a different member, and whichever runs last wins.
            /// </summary>
            private static void ICMSFalseString(ref int item, ref int unusedSize, ref int info)
            {
                CodeIDEPythonComponent.BitArraysetUseMachineKeyStore = CodeIDEPythonComponent.VTSTOREDOBJECTArgumentInvalidRegistryOptionsCheck.InternalAssemblyBuilderIsFamilyAndAssembly;
                unusedSize = 0;
            }

            /// <summary>
            /// True when text does not begin with the one-character XOR-built string. A null text
            /// throws on StartsWith, and the string overload used compares with the current
            /// culture.
            /// </summary>
            private static bool getAppIdAuthoritygetIsCompleted(ref int item, ref int unusedSize, ref int info, ref object value, string text)
            {
                string text2 = text;
                char[] array = new char[1];
                object obj = array;
                value = obj;
                ((char[])value)[0] = (char)(56u ^ 27u);
                bool value2 = !text2.StartsWith(new string(array));
                unusedSize = 0;
                return value2;
            }

            private static void Minutesmkey(ref int item, ref int unusedSize, ref int info)
            {
                // Counterpart of ICMSFalseString: writes NestedPublicCreateInstanceFrom to the
                // same static field.
                CodeIDEPythonComponent.BitArraysetUseMachineKeyStore = CodeIDEPythonComponent.VTSTOREDOBJECTArgumentInvalidRegistryOptionsCheck.NestedPublicCreateInstanceFrom;
                unusedSize = 0;
            }

            /// <summary>
            /// Constant false with unusedSize 0, like getCurrencyDecimalSeparatorNetClient.
            /// </summary>
            private static bool SearchDataUCOMIBindCtx(ref int item, ref int unusedSize, ref int info, ref object value, MethodInfo method)
            {
                bool result = false;
                unusedSize = 0;
                return result;
            }

            /// <summary>
            /// Chooses the next branch through item instead of the return value: a non-generic
            /// method definition gives 1*4+13 = 17, a generic method definition gives 13.
            /// unusedSize is left as it was.
            /// </summary>
            private static bool getOffendingNumberNonBlocking(ref int item, ref int unusedSize, ref int info, ref object value, MethodInfo method)
            {
                item = (!method.IsGenericMethodDefinition ? 1 : 0) * 4 + 13;
                return false;
            }

            private static bool ErrorLevelApplyToMembers(ref int item, ref int unusedSize, ref int info, getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure m)
            {
                bool isOutput = m.IsOutput;
                unusedSize = 0;
                return isOutput;
            }

            /// <summary>
            /// Removes leading and trailing whitespace; a null value throws.
            /// </summary>
            private static string FamANDAssemChangeId(ref int item, ref int unusedSize, ref int info, string value)
            {
                string text = value.Trim();
                unusedSize = 0;
                return text;
            }

            /// <summary>
            /// Returns its argument as is. Several helpers below follow the same pattern.
            /// </summary>
            private static string UnmanagedTypePolicyStatementAttribute(ref int item, ref int unusedSize, ref int info, string text)
            {
                string result = text;
                unusedSize = 0;
                return result;
            }

            private static string GetInvalidFileNameCharsmversion(ref int item, ref int unusedSize, ref int info, string action)
            {
                string result = action;
                unusedSize = 0;
                return result;
            }

            private static string SoapEntitiesExchangeAuthority(ref int item, ref int unusedSize, ref int info, string task)
            {
                string result = task;
                unusedSize = 0;
                return result;
            }

            /// <summary>
            /// Branches on parameter count: exactly two parameters gives (1-1)*-1*3+14 = 14, any
            /// other count gives (0-1)*-1*3+14 = 17.
            /// </summary>
            private static bool WinRTSynchronizationContextFactoryBaseMethodSemanticsAttributes(ref int item, ref int unusedSize, ref int info, ref object value, MethodInfo method)
            {
                item = ((method.GetParameters().Length == 2 ? 1 : 0) - 1) * -1 * 3 + 14;
                return false;
            }

            /// <summary>
            /// Requires at least two parameters, and the second must be generic, because
            /// GetGenericTypeDefinition throws on a non-generic type. True for a List&lt;T&gt;
            /// parameter such as List&lt;string&gt;.
            /// </summary>
            private static bool BltSEnumCategoryInstances(ref int item, ref int unusedSize, ref int info, ref object value, MethodInfo method)
            {
                bool result = method.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(List<>);
                unusedSize = 0;
                return result;
            }

            /// <summary>
            /// Same test as endFunctionManageVolume: true when m is not an output.
            /// </summary>
            private static bool FileSystemAuditRuleDss(ref int item, ref int unusedSize, ref int info, getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure m)
            {
                bool result = !m.IsOutput;
                unusedSize = 0;
                return result;
            }

            /// <summary>
            /// A non-generic second parameter gives 1*1+16 = 17, a generic one gives 16. It needs
            /// at least two parameters, or the index throws.
            /// </summary>
            private static bool CurrentManagedThreadIdopAddition(ref int item, ref int unusedSize, ref int info, ref object value, MethodInfo method)
            {
                item = (!method.GetParameters()[1].ParameterType.IsGenericType ? 1 : 0) * 1 + 16;
                return false;
            }

            private static string UnicodeByteArrayAssemblyTargetedPatchBandAttribute(ref int item, ref int unusedSize, ref int info, string value)
            {
                // Strips every trailing carriage return, not just one: "abc\r\r" becomes "abc".
                // Inner and leading '\r' stay.
                string result = value.TrimEnd(new char[]
                {
                    '\r'
                });
                unusedSize = 0;
                return result;
            }

            private static string getTotalFreeSpaceRemaining(ref int item, ref int unusedSize, ref int info, string nq)
            {
                string result = nq;
                unusedSize = 0;
                return result;
            }

            /// <summary>
            /// Same non-blank test as getCompareInfoSystemThreadingThreadLocalDebugView.
            /// </summary>
            private static bool PostgetUserDomainName(ref int item, ref int unusedSize, ref int info, string p3)
            {
                bool result = !string.IsNullOrWhiteSpace(p3);
                unusedSize = 0;
                return result;
            }

            private static string DebuggerDisplayAttributeShortestDayNames(ref int item, ref int unusedSize, ref int info, string text)
            {
                string result = text;
                unusedSize = 0;
                return result;
            }

            private static bool RedirectionProxyIsPathRooted(ref int item, ref int unusedSize, ref int info, ref object value, MethodInfo method)
            {
                // A first parameter of any type other than int gives 1*2+15 = 17; an int gives 15.
                // A method with no parameters throws on the index.
                item = (method.GetParameters()[0].ParameterType != typeof(int) ? 1 : 0) * 2 + 15;
                return false;
            }

            private static string appendNewLineAreAuditRulesProtected(ref int item, ref int unusedSize, ref int info, string ts)
            {
                string result = ts;
                unusedSize = 0;
                return result;
            }

            /// <summary>
            /// True when the first parameter is exactly int. Other integer types and nullable int
            /// give false, and zero parameters throws.
            /// </summary>
            private static bool IMuiResourceMapEntryThreadPoolGlobals(ref int item, ref int unusedSize, ref int info, ref object value, MethodInfo method)
            {
                bool result = method.GetParameters()[0].ParameterType == typeof(int);
                unusedSize = 0;
                return result;
            }
        }
    }
}
