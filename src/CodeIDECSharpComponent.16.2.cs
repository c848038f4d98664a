/*
 * Helper steps for nested classes of the C# IDE component. Each helper takes three ref int slots
 * and does one small piece of work: a reflection test on a MethodInfo, an XML attribute read, a
 * Roslyn class-name match, a file-name comparison, or one move of a string enumerator. It reports
 * back by writing a computed value into the first slot, zeroing the second, or filling ref
 * parameters. The enumerator class keeps its progress in shared fields: a string array, an index
 * into it, the current string, an integer state and the owning component, and these helpers read
 * and update them in turn.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Holds static predicates over reflection and XML inputs. Most of them report only through
        /// the first ref slot and return false.
        /// </summary>
        [Serializable]
        private sealed class KoreanCalendarSwapMethodBody
        {
            /// <summary>
            /// Writes 14 into a when the method is an open generic definition and 18 otherwise
            /// (0*4+14 versus 1*4+14).
            /// </summary>
            private static bool MetadataSectionUsagePatternsPublisherMembershipCondition(ref int a, ref int b, ref int c, ref object d, System.Reflection.MethodInfo e)
            {
                int f = (e.IsGenericMethodDefinition ? 0 : 1) * 4 + 14;
                a = f;
                bool g = default;
                return g;
            }
            private static bool TypeKindWindowClassEntryFieldId(ref int a, ref int b, ref int c, ParamInfo d)
            {
                // True only for parameters not marked as output, so input-only parameters pass.
                bool e = d.IsOutput == false;
                b = 0;
                return e;
            }
            private static bool JapaneseEraGetTypeInfoType(ref int a, ref int b, ref int c, ref object d, System.Reflection.MethodInfo e)
            {
                // Writes 15 when the method has exactly two parameters, giving (1-1)*-1*3+15, and
                // 18 for any other count, giving (0-1)*-1*3+15.
                int f = ((e.GetParameters().Length == 2 ? 1 : 0) - 1) * -1 * 3 + 15;
                a = f;
                bool g = default;
                return g;
            }
            private static string TargetExceptionPureAttribute(ref int a, ref int b, ref int c, ref object d, System.Xml.Linq.XElement e)
            {
                System.Xml.Linq.XElement f = e;
                // The four characters are rebuilt from XOR pairs into the attribute name that is
                // looked up below. The buffer is also handed out through d.
                char[] g = new char[4];
                d = g;
                g[0] = (char)(206u ^ 160u);
                g[1] = (char)(0u ^ 97u);
                g[2] = (char)(181u ^ 216u);
                g[3] = (char)(232u ^ 141u);
                string h = f.Attribute((System.Xml.Linq.XName)new string(g))?.Value;
                // A missing attribute becomes an empty string, so callers never receive null from
                // this helper.
                if (h == null)
                {
                    char[] i = new char[0];
                    d = i;
                    h = new string(i);
                }
                b = 0;
                return h;
            }
            private static bool removeCancelKeyPressIsComObject(ref int a, ref int b, ref int c, ref object d, System.Reflection.MethodInfo e)
            {
                // Looks only at the first parameter, so the method must have at least one
                // parameter or the index throws. Writes 16 for an int parameter and 18 for any
                // other type.
                int f = (e.GetParameters()[0].ParameterType == typeof(int) ? 0 : 1) * 2 + 16;
                a = f;
                bool g = default;
                return g;
            }
        }

        private sealed partial class VTNULLIServerFormatterSinkProvider
        {
            /// <summary>
            /// The static constructor runs this once, before the type is first used.
            /// </summary>
            static VTNULLIServerFormatterSinkProvider() => getCompareInfoUpn();

            private static bool TimeoutHelpergetActualValue(ref int a, ref int b, ref int c, string d, CodeIDECSharpComponent.VTNULLIServerFormatterSinkProvider e)
            {
                // Compares only the last path segment; for example "dir/a.cs" yields "a.cs". The
                // comparison is ordinal and case-sensitive, and the result is true when the name
                // differs from the stored one.
                bool f = System.IO.Path.GetFileName(d) != e.PrefixCodeIsUdtReturn;
                b = 0;
                return f;
            }
        }

        private sealed partial class TCEAdapterGeneratorReturnValueInline
        {
            static TCEAdapterGeneratorReturnValueInline() => FusionSuppressMergeCheckAttribute();

            private static bool RequestOptionalAssumeLocal(ref int a, ref int b, ref int c, ref Microsoft.CodeAnalysis.SyntaxToken d, ClassDeclarationSyntax e, TCEAdapterGeneratorReturnValueInline f)
            {
                // The class's identifier token is also handed back through d, so the caller gets
                // the token along with the match result.
                SyntaxToken g = e.Identifier;
                d = g;
                // Exact text comparison of the declared class name against the name stored on this
                // instance.
                bool h = d.Text == f.CLAIMSECURITYATTRIBUTEVAssemblyNameProxy;
                b = 0;
                return h;
            }
        }

        private sealed partial class SparselyPopulatedArrayAddInfogetAlgorithmType : IEnumerable<string>, IEnumerable, IEnumerator<string>, IEnumerator, IDisposable
        {
            /// <summary>
            /// Enumerable that is also its own enumerator. The string array, the index, the current
            /// string, the state integer and the owning component live in its fields.
            /// </summary>
            private static bool DayOfWeekTokenMetadataSectionEntryFieldId(ref int a, ref int b, ref int c, ref int d, ref CodeIDECSharpComponent e, ref object f, ref string g, ref string h, CodeIDECSharpComponent.SparselyPopulatedArrayAddInfogetAlgorithmType i)
            {
                // Writes 11 while the index is still inside the array and 14 once it reaches the
                // length. For example, index 2 in a 2-element array gives 0*-3+14 = 14.
                int j = (i.TraceLoggingTypeInfoIsSame < i.FindComponentsByReferenceWindowsRuntimeMarshal.Length ? 1 : 0) * -3 + 14;
                a = j;
                bool k = default;
                return k;
            }
            private static void GetMethodInfoForComSlotExceptionDispatchInfo(ref int a, ref int b, ref int c, CodeIDECSharpComponent.SparselyPopulatedArrayAddInfogetAlgorithmType d)
            {
                // Drops both references and puts the object back in state -2, the value that
                // LoadModuleAuthenticated tests for.
                d.UninstallOtherssetTargetTypeName = null;
                d.FindComponentsByReferenceWindowsRuntimeMarshal = null;
                d.SyncProcessMessageAssemblyNameFlags = -2;
                b = 0;
            }
            /// <summary>
            /// Exposes the current string as object for the non-generic Current.
            /// </summary>
            private static object ISoapMessageMLangEncoder(ref int a, ref int b, ref int c, CodeIDECSharpComponent.SparselyPopulatedArrayAddInfogetAlgorithmType d)
            {
                string e = d.IndexOfAlgorithmSubId;
                b = 0;
                return e;
            }
            private static bool SafeRegistryHandleInterfaceIsIInspectable(ref int a, ref int b, ref int c, ref int d, ref CodeIDECSharpComponent e, ref object f, ref string g, ref string h, CodeIDECSharpComponent.SparselyPopulatedArrayAddInfogetAlgorithmType i)
            {
                // Marks the object as running (-1) and advances the index before the bounds test,
                // so the element just yielded is never read again.
                i.SyncProcessMessageAssemblyNameFlags = -1;
                i.TraceLoggingTypeInfoIsSame = i.TraceLoggingTypeInfoIsSame + 1;
                int j = (i.TraceLoggingTypeInfoIsSame < i.FindComponentsByReferenceWindowsRuntimeMarshal.Length ? 1 : 0) * -3 + 14;
                a = j;
                bool k = default;
                return k;
            }
            private static bool KeysReadOnlyDictionaryHelpers(ref int a, ref int b, ref int c, ref int d, ref CodeIDECSharpComponent e, ref object f, ref string g, ref string h, CodeIDECSharpComponent.SparselyPopulatedArrayAddInfogetAlgorithmType i)
            {
                // Returns false with no other work; together with
                // RegisterProviderNonGenericProperytWriter, this is how the enumeration ends.
                bool j = false;
                b = 0;
                return j;
            }
            private static string FridayFlowActivityIfNeeded(ref int a, ref int b, ref int c, CodeIDECSharpComponent.SparselyPopulatedArrayAddInfogetAlgorithmType d)
            {
                string e = d.IndexOfAlgorithmSubId;
                b = 0;
                return e;
            }
            private static System.Collections.Generic.IEnumerator<string> continuationIdNoFreeBuffers(ref int a, ref int b, ref int c, ref CodeIDECSharpComponent.SparselyPopulatedArrayAddInfogetAlgorithmType d, CodeIDECSharpComponent.SparselyPopulatedArrayAddInfogetAlgorithmType e)
            {
                // Builds a fresh instance in state 0 that shares only the owning component, so a
                // second enumeration keeps its own index and array.
                CodeIDECSharpComponent.SparselyPopulatedArrayAddInfogetAlgorithmType f = new CodeIDECSharpComponent.SparselyPopulatedArrayAddInfogetAlgorithmType(0);
                d = f;
                d.getCurrencyGroupSizesgetLCID = e.getCurrencyGroupSizesgetLCID;
                CodeIDECSharpComponent.SparselyPopulatedArrayAddInfogetAlgorithmType g = d;
                b = 0;
                return g;
            }
            private static System.Collections.Generic.IEnumerator<string> defaultPermissionSetIDGetUnicode(ref int a, ref int b, ref int c, ref CodeIDECSharpComponent.SparselyPopulatedArrayAddInfogetAlgorithmType d, CodeIDECSharpComponent.SparselyPopulatedArrayAddInfogetAlgorithmType e)
            {
                // Reuses this instance as the enumerator by resetting its state to 0. A in d gets
                // it, and 26 goes into a.
                e.SyncProcessMessageAssemblyNameFlags = 0;
                CodeIDECSharpComponent.SparselyPopulatedArrayAddInfogetAlgorithmType f = e;
                d = f;
                a = 26;
                System.Collections.Generic.IEnumerator<string> g = default;
                return g;
            }
            private static System.Collections.Generic.IEnumerator<string> LoggingLevelsBindToType(ref int a, ref int b, ref int c, ref CodeIDECSharpComponent.SparselyPopulatedArrayAddInfogetAlgorithmType d, CodeIDECSharpComponent.SparselyPopulatedArrayAddInfogetAlgorithmType e)
            {
                // Writes 24 when the calling thread is the one recorded in the instance and 25
                // otherwise, through (1-1)*-1+24 versus (0-1)*-1+24.
                int f = ((e.ObjectManagerBodyName == System.Environment.CurrentManagedThreadId ? 1 : 0) - 1) * -1 * 1 + 24;
                a = f;
                System.Collections.Generic.IEnumerator<string> g = default;
                return g;
            }
            private static bool RegisterProviderNonGenericProperytWriter(ref int a, ref int b, ref int c, ref int d, ref CodeIDECSharpComponent e, ref object f, ref string g, ref string h, CodeIDECSharpComponent.SparselyPopulatedArrayAddInfogetAlgorithmType i)
            {
                bool j = false;
                b = 0;
                return j;
            }
            private static System.Collections.Generic.IEnumerator<string> getChannelCheckedForAsync(ref int a, ref int b, ref int c, ref CodeIDECSharpComponent.SparselyPopulatedArrayAddInfogetAlgorithmType d, CodeIDECSharpComponent.SparselyPopulatedArrayAddInfogetAlgorithmType e)
            {
                // Returns whichever enumerator was placed in d by the earlier steps.
                CodeIDECSharpComponent.SparselyPopulatedArrayAddInfogetAlgorithmType f = d;
                b = 0;
                return f;
            }
            private static System.Collections.IEnumerator getIsCompatibilityBehaviorDefinedLoopTimer(ref int a, ref int b, ref int c, CodeIDECSharpComponent.SparselyPopulatedArrayAddInfogetAlgorithmType d)
            {
                // The non-generic GetEnumerator returns the IEnumerator<string> produced by this
                // member.
                System.Collections.Generic.IEnumerator<string> e = d.__n323c416ccb3048cb4319b21e();
                b = 0;
                return e;
            }
            private static bool AddEventParametergetIsVisible(ref int a, ref int b, ref int c, ref int d, ref CodeIDECSharpComponent e, ref object f, ref string g, ref string h, CodeIDECSharpComponent.SparselyPopulatedArrayAddInfogetAlgorithmType i)
            {
                // Drops the array reference before reporting that no further element exists.
                i.FindComponentsByReferenceWindowsRuntimeMarshal = null;
                bool j = false;
                b = 0;
                return j;
            }
            private static bool setEnvoySinksgetIsInvalid(ref int a, ref int b, ref int c, ref int d, ref CodeIDECSharpComponent e, ref object f, ref string g, ref string h, CodeIDECSharpComponent.SparselyPopulatedArrayAddInfogetAlgorithmType i)
            {
                // Reads the element at the current index, stores it as Current, and records state
                // 2 before returning true. The index must already be inside the array.
                string j = i.FindComponentsByReferenceWindowsRuntimeMarshal[i.TraceLoggingTypeInfoIsSame];
                h = j;
                i.IndexOfAlgorithmSubId = h;
                i.SyncProcessMessageAssemblyNameFlags = 2;
                bool k = true;
                b = 0;
                return k;
            }
            /// <summary>
            /// Any caller that reaches this step gets NotSupportedException.
            /// </summary>
            private static void DllImportSearchPathEmit(ref int a, ref int b, ref int c) => throw new System.NotSupportedException();
            private static bool LocalizedFullTrustZoneUntrusted(ref int a, ref int b, ref int c, ref int d, ref CodeIDECSharpComponent e, ref object f, ref string g, ref string h, CodeIDECSharpComponent.SparselyPopulatedArrayAddInfogetAlgorithmType i)
            {
                // This is the second bounds test, with base 10: it writes 7 while elements remain
                // and 10 at the end.
                int j = (i.TraceLoggingTypeInfoIsSame < i.FindComponentsByReferenceWindowsRuntimeMarshal.Length ? 1 : 0) * -3 + 10;
                a = j;
                bool k = default;
                return k;
            }
            private static bool CLAIMSECURITYATTRIBUTEFQBNVALUETraceLoggingMetadataCollector(ref int a, ref int b, ref int c, ref int d, ref CodeIDECSharpComponent e, ref object f, ref string g, ref string h, CodeIDECSharpComponent.SparselyPopulatedArrayAddInfogetAlgorithmType i)
            {
                // Marks the object as running (-1). It then writes 6 when the owner's script
                // folder exists and 5 when it does not.
                i.SyncProcessMessageAssemblyNameFlags = -1;
                int j = (e.ScriptFolderExists() ? 1 : 0) * 1 + 5;
                a = j;
                bool k = default;
                return k;
            }
            private static bool SaveCompletedExceptionDispatchInfo(ref int a, ref int b, ref int c, ref int d, ref CodeIDECSharpComponent e, ref object f, ref string g, ref string h, CodeIDECSharpComponent.SparselyPopulatedArrayAddInfogetAlgorithmType i)
            {
                i.SyncProcessMessageAssemblyNameFlags = -1;
                // Same advance-then-test order as SafeRegistryHandleInterfaceIsIInspectable, but
                // for the loop whose yield stores state 1.
                i.TraceLoggingTypeInfoIsSame = i.TraceLoggingTypeInfoIsSame + 1;
                int j = (i.TraceLoggingTypeInfoIsSame < i.FindComponentsByReferenceWindowsRuntimeMarshal.Length ? 1 : 0) * -3 + 10;
                a = j;
                bool k = default;
                return k;
            }
            private static System.Collections.Generic.IEnumerator<string> LoadModuleAuthenticated(ref int a, ref int b, ref int c, ref CodeIDECSharpComponent.SparselyPopulatedArrayAddInfogetAlgorithmType d, CodeIDECSharpComponent.SparselyPopulatedArrayAddInfogetAlgorithmType e)
            {
                // Writes 23 when the state is still -2 and 25 otherwise, since the mismatch case
                // gives (0-1)*-1*2+23.
                int f = ((e.SyncProcessMessageAssemblyNameFlags == -2 ? 1 : 0) - 1) * -1 * 2 + 23;
                a = f;
                System.Collections.Generic.IEnumerator<string> g = default;
                return g;
            }
            private static bool BitArrayEnumeratorSimpleCanWrite(ref int a, ref int b, ref int c, ref int d, ref CodeIDECSharpComponent e, ref object f, ref string g, ref string h, CodeIDECSharpComponent.SparselyPopulatedArrayAddInfogetAlgorithmType i)
            {
                int j = i.SyncProcessMessageAssemblyNameFlags;
                d = j;
                // Copies the owning component into e, so later steps such as the script-folder
                // test can call it.
                CodeIDECSharpComponent k = i.getCurrencyGroupSizesgetLCID;
                e = k;
                int l = d;
                // States 0, 1 and 2 map to 15, 16 and 17 (l+15). Any other value, including -1 and
                // -2 (large as uint), maps to 18, because l-(l-3)+15 = 18.
                l = l - (l - 3) * ((uint)l > 2 ? 1 : 0) + 15;
                a = l;
                bool m = default;
                return m;
            }
            /// <summary>
            /// The static constructor runs this once, before the type is first used.
            /// </summary>
            static SparselyPopulatedArrayAddInfogetAlgorithmType() => IntArrayAdjustmentRule();
            private static bool DarkCyanAlwaysIncludeTypes(ref int a, ref int b, ref int c, ref int d, ref CodeIDECSharpComponent e, ref object f, ref string g, ref string h, CodeIDECSharpComponent.SparselyPopulatedArrayAddInfogetAlgorithmType i)
            {
                // This is the first yield site: it reads the element at the index into g, stores
                // it as Current, records state 1, and returns true.
                string j = i.FindComponentsByReferenceWindowsRuntimeMarshal[i.TraceLoggingTypeInfoIsSame];
                g = j;
                i.IndexOfAlgorithmSubId = g;
                i.SyncProcessMessageAssemblyNameFlags = 1;
                bool k = true;
                b = 0;
                return k;
            }
        }
    }
}
