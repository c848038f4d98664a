/*
 * Predicates that compare a component parameter with a reference parameter or type stored on the
 * instance. One matches by exact name, one never matches, and one reports a type match through a;
 * the other two return their result and leave 0 in b.
 */
using Grasshopper.Kernel;
using System;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent
    {
        private sealed partial class HMACSHAAddAlgorithm
        {
            static HMACSHAAddAlgorithm() => AssemblyTargetedPatchBandAttributeMetadataSectionResourceTypeResourcesDependency();

            private static bool MethodReturnsetSelfAffectingThreading(ref int a, ref int b, ref int c, IGH_Param p, HMACSHAAddAlgorithm e)
            {
                // The comparison is ordinal, so "Curve" and "curve" do not match.
                bool result = string.Equals(p.Name, e.GetComSlotForMethodInfoProcessorFallbackListValid.Name, StringComparison.Ordinal);
                b = 0;
                return result;
            }

            private static bool GetMaxCharCountNothing(ref int a, ref int b, ref int c, IGH_Param p, HMACSHAAddAlgorithm e)
            {
                bool result = false;
                b = 0;
                return result;
            }

            private static bool LifetimeServicesArgumentImplementIComparable(ref int a, ref int b, ref int c, IGH_Param p, HMACSHAAddAlgorithm e)
            {
                // Checks for the exact runtime type, not assignability: the same type gives 2 in a
                // and a subclass gives 3. The bool returned is always false.
                int value = ((p.GetType() == e.GetAnonymousShouldExitCurrentIteration) ? 0 : 1) * 1 + 2;
                a = value;

                bool result = default;
                return result;
            }
        }
    }
}
