/*
 * Produces a lazy sequence of strings from an array held on the iterator, after resolving the
 * owning component's script folder path. Its steps are split into static helpers that read and
 * write the iterator's fields and report back through ref parameters: each helper either sets
 * nextState to pick the next step, or sets exitCode to 0 and hands back a result.
 * VarManifestResource holds the position: -2 before enumeration, 0 once an enumerator is handed
 * out, -1 while a step runs, and 1 or 2 after yielding from the first or second walk. The array,
 * its index and the current string are shared fields, so steps must run in the order the state
 * numbers select.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        private sealed partial class FileSystemAccessRuleWinapi : IEnumerable<string>, IEnumerable, IEnumerator<string>, IEnumerator, IDisposable
        {
            /// <summary>
            /// Tears the iterator down by dropping the folder path and the array so they can be
            /// collected, then sets the state back to -2 and returns with exitCode 0.
            /// </summary>
            private static void InheritedObjectTypePropertyToken(ref int nextState, ref int exitCode, ref int spare, CodeIDECSharpComponent.FileSystemAccessRuleWinapi iterator) {
            	iterator.getAsyncWaitHandlecbStruct = null;
            	iterator.GetEnumeratorDelegateBaseConfigHandler = null;
            	iterator.VarManifestResource = -2;
            	exitCode = 0;
            }
            /// <summary>
            /// Ends the step with false and exitCode 0, which reports that no further element is
            /// available.
            /// </summary>
            private static bool StateFUNCFLAGFREQUESTEDIT(ref int nextState, ref int exitCode, ref int spare, ref int savedState, ref CodeIDECSharpComponent owner, ref object boxed, ref string name, ref string otherName, CodeIDECSharpComponent.FileSystemAccessRuleWinapi iterator) {

				bool result = false;
            	exitCode = 0;
            	return result;
            }
            /// <summary>
            /// Hands the enumerator picked by earlier steps, either this instance or a new one,
            /// back to the caller.
            /// </summary>
            private static IEnumerator<string> MethodReturnWindowsSubAuthority(ref int nextState, ref int exitCode, ref int spare, ref CodeIDECSharpComponent.FileSystemAccessRuleWinapi enumerator, CodeIDECSharpComponent.FileSystemAccessRuleWinapi iterator) {
                var result = enumerator;
                exitCode = 0;
				return result;
            }
            private static IEnumerator<string> ITypeLibExporterNameProviderTokenRestrictedSids(ref int nextState, ref int exitCode, ref int spare, ref CodeIDECSharpComponent.FileSystemAccessRuleWinapi enumerator, CodeIDECSharpComponent.FileSystemAccessRuleWinapi iterator) {
            	// Gives 23 when the state is still -2 and 25 otherwise: -2 gives ((1-1)*-1*2)+23 =
            	// 23, while 0 gives ((0-1)*-1*2)+23 = 25.
            	int state = ((iterator.VarManifestResource == -2 ? 1 : 0) + -1) * -1 * 2 + 23;
            	nextState = state;
            	IEnumerator<string> result = default;
                return result;
            }
            private static System.Collections.IEnumerator AceTypegetKeyHandle(ref int nextState, ref int exitCode, ref int spare, CodeIDECSharpComponent.FileSystemAccessRuleWinapi iterator) {
            	// Serves the non-generic enumerator by calling the iterator member that returns
            	// the IEnumerator<string>.
            	IEnumerator<string> result = iterator.__n323c416ccb3048cb4319b21e();
            	exitCode = 0;
            	return result;
            }
            private static bool StartEntityDecoderExceptionFallbackBuffer(ref int nextState, ref int exitCode, ref int spare, ref int savedState, ref CodeIDECSharpComponent owner, ref object boxed, ref string name, ref string otherName, CodeIDECSharpComponent.FileSystemAccessRuleWinapi iterator) {

            	// Second walk: the element at the current index becomes both the out value and
            	// Current.
            	string file = iterator.GetEnumeratorDelegateBaseConfigHandler[iterator.BigEndianUnicodeHijriEra];
            	otherName = file;
                                                         iterator.AccountEnterpriseAdminsSidLIBFLAGFHIDDEN = otherName;

                                                         // State 2 records that the second loop is suspended,
                                                         // so the resume mapping sends the next call to step
                                                         // 17.
                                                         iterator.VarManifestResource = 2;

                // True with exitCode 0 tells the caller that an element is ready in Current.
                bool result = true;
                exitCode = 0;
                return result;
            }
            private static bool TryGetSetBindOptions(ref int nextState, ref int exitCode, ref int spare, ref int savedState, ref CodeIDECSharpComponent owner, ref object boxed, ref string name, ref string otherName, CodeIDECSharpComponent.FileSystemAccessRuleWinapi iterator) {
            	// The state stays -1 while the step runs, then the index advances and the bound is
            	// tested again: with 3 elements and the index now 3, 0*-3+10 gives 10 and the walk
            	// ends; otherwise 1*-3+10 gives 7 and the loop goes on.
            	iterator.VarManifestResource = -1;
                iterator.BigEndianUnicodeHijriEra = iterator.BigEndianUnicodeHijriEra + 1;
            	int state = (iterator.BigEndianUnicodeHijriEra < iterator.GetEnumeratorDelegateBaseConfigHandler.Length ? 1 : 0) * -3 + 10;
                nextState = state;
                bool result = default;
                return result;
            }
            private static bool AdministerIsolatedStorageByUserTypeRepresentsComType(ref int nextState, ref int exitCode, ref int spare, ref int savedState, ref CodeIDECSharpComponent owner, ref object boxed, ref string name, ref string otherName, CodeIDECSharpComponent.FileSystemAccessRuleWinapi iterator) {
            	// Drops the array reference before ending with false.
            	iterator.GetEnumeratorDelegateBaseConfigHandler = null;
                bool result = false;
                exitCode = 0;
                return result;
            }

            private static IEnumerator<string> SetCodeDangerousGetRawExecutionContext(ref int nextState, ref int exitCode, ref int spare, ref CodeIDECSharpComponent.FileSystemAccessRuleWinapi enumerator, CodeIDECSharpComponent.FileSystemAccessRuleWinapi iterator) {
            	// Reuses this instance by moving the state from -2 to 0 and making it the
            	// enumerator instead of allocating a new one; step 26 then returns it.
            	iterator.VarManifestResource = 0;
                var self = iterator;
                enumerator = self;
                nextState = 26;
                IEnumerator<string> result = default;
                return result;
            }
            private static bool IsSynchronizedChangePermissions(ref int nextState, ref int exitCode, ref int spare, ref int savedState, ref CodeIDECSharpComponent owner, ref object boxed, ref string name, ref string otherName, CodeIDECSharpComponent.FileSystemAccessRuleWinapi iterator) {
            	// Another terminal step that reports no element, with exitCode 0.
            	bool result = false;
            	exitCode = 0;
            	return result;
            }

            private static bool CultureListValidAsyncLocal(ref int nextState, ref int exitCode, ref int spare, ref int savedState, ref CodeIDECSharpComponent owner, ref object boxed, ref string name, ref string otherName, CodeIDECSharpComponent.FileSystemAccessRuleWinapi iterator) {

            	// Entry test for the first walk, without advancing: 7 when the index is below the
            	// length and 10 once it is exhausted, so an empty array goes straight to 10.
            	int state = (iterator.BigEndianUnicodeHijriEra < iterator.GetEnumeratorDelegateBaseConfigHandler.Length ? 1 : 0) * -3 + 10;
            	nextState = state;
            	bool result = default;
            	return result;
            }
            private static object IsNetFxLegacySecurityPolicyInteropXmlElementEntry(ref int nextState, ref int exitCode, ref int spare, CodeIDECSharpComponent.FileSystemAccessRuleWinapi iterator) {

            	string current = iterator.AccountEnterpriseAdminsSidLIBFLAGFHIDDEN;
            	exitCode = 0;
            	return current;
            }
            private static bool ApplicationEvidenceIPersistFile(ref int nextState, ref int exitCode, ref int spare, ref int savedState, ref CodeIDECSharpComponent owner, ref object boxed, ref string name, ref string otherName, CodeIDECSharpComponent.FileSystemAccessRuleWinapi iterator) {

            	// Entry test for the second walk: 11 while elements remain, 14 when the array is
            	// exhausted.
            	int state = (iterator.BigEndianUnicodeHijriEra < iterator.GetEnumeratorDelegateBaseConfigHandler.Length ? 1 : 0) * -3 + 14;
            	nextState = state;
            	bool result = default;
            	return result;
            }

            private static void IsWellKnownSaturday(ref int nextState, ref int exitCode, ref int spare) {
            	// Reset is not supported; the exception reaches the caller.
            	throw new NotSupportedException();
            }

            private static IEnumerator<string> IsValueTypeAllowParentheses(ref int nextState, ref int exitCode, ref int spare, ref CodeIDECSharpComponent.FileSystemAccessRuleWinapi enumerator, CodeIDECSharpComponent.FileSystemAccessRuleWinapi iterator) {
            	
                // Compares the thread recorded on the iterator with the current managed thread:
                // the same thread gives ((1-1)*-1*1)+24 = 24, and a different thread gives
                // ((0-1)*-1*1)+24 = 25.
                int state = ((iterator.MngdRefCustomMarshalerStoreTransactionOperationType == Environment.CurrentManagedThreadId ? 1 : 0) + -1) * -1 * 1 + 24;
                nextState = state;
                IEnumerator<string> result = default;
                return result;
            }
            private static bool getStartGetEndComSlot(ref int nextState, ref int exitCode, ref int spare, ref int savedState, ref CodeIDECSharpComponent owner, ref object boxed, ref string name, ref string otherName, CodeIDECSharpComponent.FileSystemAccessRuleWinapi iterator) {

            	int currentState = iterator.VarManifestResource;
            	// Copies the position and the owner into the caller's locals so later steps can
            	// use them without reading the fields again.
            	savedState = currentState;
            	CodeIDECSharpComponent component = iterator.SucceededFriendAccessAllowedAttribute;
            	owner = component;
                int state = savedState;

                // Maps the saved position to a resume step: 0, 1 and 2 give 15, 16 and 17. Any
                // other value, including -1 or -2, which cast to a huge uint, gives s-(s-3)+15 =
                // 18.
                state = state-(state-3)*((uint)state > 2 ? 1 : 0)+15;
            	nextState = state;
            	bool result = default;
            	return result;
            }

            private static string IntArrayTypeInfogetAllData(ref int nextState, ref int exitCode, ref int spare, CodeIDECSharpComponent.FileSystemAccessRuleWinapi iterator) {
            	// Generic Current returns the string stored by the most recent yielding step.
            	string current = iterator.AccountEnterpriseAdminsSidLIBFLAGFHIDDEN;
            	exitCode = 0;
            	return current;
            }
            private static bool EnterBaseChannelObjectWithProperties(ref int nextState, ref int exitCode, ref int spare, ref int savedState, ref CodeIDECSharpComponent owner, ref object boxed, ref string name, ref string otherName, CodeIDECSharpComponent.FileSystemAccessRuleWinapi iterator) {
            	// Marks the iterator as running, then resolves the owner's script folder path;
            	// nextState is 6 when the directory exists and 5 when it does not, so a missing
            	// folder takes its own branch.
            	iterator.VarManifestResource = -1;

                iterator.getAsyncWaitHandlecbStruct = owner.GetScriptFolderPath();
                int state = (Directory.Exists(iterator.getAsyncWaitHandlecbStruct) ? 1 : 0) * 1 + 5;
            	nextState = state;
            	bool result = default;
            	return result;
            }

            private static bool IsNestedFamilyBasic(ref int nextState, ref int exitCode, ref int spare, ref int savedState, ref CodeIDECSharpComponent owner, ref object boxed, ref string name, ref string otherName, CodeIDECSharpComponent.FileSystemAccessRuleWinapi iterator) {
            	// First walk: the element at the index becomes name and Current, and state 1
            	// records that the first loop is suspended.
            	string file = iterator.GetEnumeratorDelegateBaseConfigHandler[iterator.BigEndianUnicodeHijriEra];
            	name = file;
                                                         iterator.AccountEnterpriseAdminsSidLIBFLAGFHIDDEN = name;

                                                         iterator.VarManifestResource = 1;

                bool result = true;
                exitCode = 0;
                return result;
            }
            private static bool AddMemoryPressureMetadataSectionCompatibleFrameworksData(ref int nextState, ref int exitCode, ref int spare, ref int savedState, ref CodeIDECSharpComponent owner, ref object boxed, ref string name, ref string otherName, CodeIDECSharpComponent.FileSystemAccessRuleWinapi iterator) {
                // Advances the second walk and picks 11 to continue, or 14 once the index reaches
                // the array length.
                iterator.VarManifestResource = -1;
                iterator.BigEndianUnicodeHijriEra = iterator.BigEndianUnicodeHijriEra + 1;
            	int state = (iterator.BigEndianUnicodeHijriEra < iterator.GetEnumeratorDelegateBaseConfigHandler.Length ? 1 : 0) * -3 + 14;
                nextState = state;
                bool result = default;
                return result;
            }
            private static IEnumerator<string> GetRemoveMethodgetApplyToMembers(ref int nextState, ref int exitCode, ref int spare, ref CodeIDECSharpComponent.FileSystemAccessRuleWinapi enumerator, CodeIDECSharpComponent.FileSystemAccessRuleWinapi iterator) {
            	// Builds a fresh iterator with constructor argument 0 when this instance is not
            	// reused, and copies the owner so the copy resolves the same folder.
            	var created = new CodeIDECSharpComponent.FileSystemAccessRuleWinapi(0);
            	enumerator = created;
            	enumerator.SucceededFriendAccessAllowedAttribute = iterator.SucceededFriendAccessAllowedAttribute;
            	var result = enumerator;
            	exitCode = 0;
            	return result;
            }
            static FileSystemAccessRuleWinapi() {
                // Runs once, before the type is first used.
                DiscretionaryAclAutoInheritRequiredKeepAlive();
            }
        }

    }
}
