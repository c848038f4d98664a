/*
 * Small predicate and projection helpers over component parameters and strings, plus the creation
 * of the shared instance kept in DeclaredNestedTypesAttachedToParent. Each returns its answer
 * directly and leaves 0 in b, with two exceptions: the instance creator leaves 2, and the length
 * test reports through a, not through its return value.
 */
using System;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent
    {
        [Serializable]
        private sealed partial class AnnotationgetChannelInfo
        {
            private static bool TYPEFLAGFPROXYgetAssertion(ref int a, ref int b, ref int c, int d)
            {
                // True only for negative d; zero counts as non-negative.
                bool result = d < 0;
                b = 0;
                return result;
            }

            private static bool TargetFrameworkIdGetSafeWaitHandle(ref int a, ref int b, ref int c, ref object d, string e)
            {
                bool result = false;
                b = 0;
                return result;
            }

            private static bool FreeBufferStillTooYoungEntryPointEntryFieldId(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
            {
                bool result = d.isActiveComponent;
                b = 0;
                return result;
            }

            private static void FileExistsgetOwnerThreadID(ref int a, ref int b, ref int c)
            {
                // Replaces the shared instance every time it runs. Delegates created from that
                // field are bound to whichever instance existed when they were built.
                DeclaredNestedTypesAttachedToParent = new AnnotationgetChannelInfo();
                b = 2;
            }

            private static bool IsLcidGetCustomAttributesData(ref int a, ref int b, ref int c, ParamInfo d)
            {
                // Returns the opposite of UnsafeOnCompletedgetFullTypeName: this one accepts input
                // parameters, that one accepts output parameters.
                bool result = !d.IsOutput;
                b = 0;
                return result;
            }

            private static string URISynchronousAsyncResult(ref int a, ref int b, ref int c, string d)
            {
                // Trim removes leading and trailing whitespace, so " id " becomes "id"; a null d
                // throws.
                string result = d.Trim();
                b = 0;
                return result;
            }

            private static bool UnsafeOnCompletedgetFullTypeName(ref int a, ref int b, ref int c, ParamInfo d)
            {
                bool result = d.IsOutput;
                b = 0;
                return result;
            }

            private static string getReflectionOnlyIsError(ref int a, ref int b, ref int c, string d)
            {
                string result = d;
                b = 0;
                return result;
            }

            private static bool MetadataSectionMvidValuegetPropertyType(ref int a, ref int b, ref int c, ref object d, string e)
            {
                // Strings longer than two characters give 8 in a, and shorter ones such as "ab"
                // give 9. The bool returned is always false.
                int value = ((e.Length > 2) ? 0 : 1) * 1 + 8;
                a = value;

                bool result = default;
                return result;
            }
        }
    }
}
