using System;
using System.Drawing;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/PyRuntimeInfo.cs (a fragment copy of
    // CodeIDEPythonComponent) that no file holds: the fields their steps read and write and the
    // initializers their static constructors call. Nothing creates them or runs their steps.
    public sealed partial class CodeIDEPythonComponent
    {
        // The extra strip below the attributes' box: its height is held by no file.
        private static float getDetailLiteral;

        // The kept PythonComponentAttributes.
        private sealed partial class EntryPointCreateDeformatter
        {
            private static nint[] stepTable;

            public RectangleF AssertFiltersWriteAsyncInternald;

            public RectangleF ResourceTableMappingFinalStringMappedrandom;

            public EntryPointCreateDeformatter(CodeIDEPythonComponent owner) : base(owner)
            {
            }

            // Render: RequestedExecutionLevelConsoleCancelEventArgs goes on at 3
            // (ICustomPropertyProviderReturnValueInArray, the base render), which leaves to 5
            // (RegistryTimeZoneInformationForEach, the return) through the finally handler
            // NewLineJapaneseEra; the handler's number is told by no step.
            private static void SuiteNameGetNumericValue() => stepTable = RenderTable(typeof(EntryPointCreateDeformatter), nameof(ICustomPropertyProviderReturnValueInArray), nameof(RegistryTimeZoneInformationForEach));
        }

        private sealed partial class REQUIRESNEWsetEnvoyInfo
        {
            public string GetEventssetObjectAceType;

            public string removeCancelKeyPressopUnaryNegation;

            // Its steps are called directly: no table.
            private static void HighestGetObjectData()
            {
            }
        }

        private sealed partial class RegistryGetUserStoreForSite
        {
            public PyRuntimeInfo GetAssemblyEvidenceAssemblySupplied;

            public Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> ToShortTimeStringConsoleSpecialKey;

            private static void getExceptionObjectgetNumberNegativePattern()
            {
            }
        }

        // The kept LambdaCache.
        private sealed partial class WeakReferenceTrimExcess
        {
            public static WeakReferenceTrimExcess TypeLimitingDeserializationBinderUserPolicyLevel;
        }

        private sealed partial class InternalLowByteTypeInfo
        {
            public dynamic HostExecutionContextSwitchergetTryLength;

            public object StandardReadToEndAsyncd;

            private static void DomainIdentityCreatorAuthority()
            {
            }
        }
    }
}
