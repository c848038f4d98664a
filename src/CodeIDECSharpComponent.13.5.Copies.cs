using System;
using System.Collections;
using System.Collections.Generic;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDECSharpComponent.13.5.cs and .14.4 (a
    // fragment copy of the component; its component steps and static constructor are fenced out
    // in .13.5) that no file holds: the fields their steps read and write, the initializers their
    // static constructors call, the iterator's table and the members that run its steps. Nothing
    // runs them.
    public sealed partial class CodeIDECSharpComponent
    {
        // The kept Lambdas.
        private sealed partial class removeResourceResolveJitHelpers
        {
            public static removeResourceResolveJitHelpers getLastWriteTimeUtcOemPeriod;
        }

        // The kept FileNameFilter.
        private sealed partial class ElementRank
        {
            public string ThreadingModelgetURL;

            private static void WindowHeightWINFILEATTRIBUTEDATA()
            {
            }
        }

        // The kept ClassNameMatcher.
        private sealed partial class GetSerializationInfoSystemTime
        {
            public string setAsUnknownDXNNN;

            private static void SinkCurrentUser()
            {
            }
        }

        // The kept ScriptFileIterator.
        private sealed partial class ISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLYHashElementEntryFieldId
        {
            private static nint[] stepTable;

            public int PreviousApplicationIdentitysourceGuid;

            public CodeIDECSharpComponent OperationCompletedPersistKeySet;

            public string[] keyPolicyHierarchy;

            public int InterfaceMappingGetEqualityComparerForSerialization;

            public string getCurrentCountCapture;

            public string DefineTypeInitializergetActivationData;

            public int TokenizerSetAccessRule;

            public ISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLYHashElementEntryFieldId(int state)
            {
                PreviousApplicationIdentitysourceGuid = state;
                TokenizerSetAccessRule = Environment.CurrentManagedThreadId;
            }

            // MoveNext's layout is unsettled as for ScriptFileIterator: none of its steps stand in
            // the table. GetEnumerator: 23 checks the thread, 24 (.14.4) reuses this one, 25 makes
            // a fresh one, 26 returns.
            private static void MatchExactVersionLayoutKind() => stepTable = IteratorTable(typeof(ISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLYHashElementEntryFieldId), nameof(getUseAttributeAssemblyReferenceEntryFieldId), nameof(CursorTopDiscretionaryAclPresent), nameof(IgnoreSymbolStoreSequencePointsBindType), nameof(SoapNameCOREFILENOTFOUND));

            public unsafe bool MoveNext() => RunMoveNext(stepTable, this, &AssemblyConfigurationAttributeLabel);

            public unsafe IEnumerator<string> __n323c416ccb3048cb4319b21e() => RunGetEnumerator(stepTable, this, &POLICYCREATEPRIVILEGELdloc);

            IEnumerator<string> IEnumerable<string>.GetEnumerator() => __n323c416ccb3048cb4319b21e();

            unsafe IEnumerator IEnumerable.GetEnumerator() => RunStep<ISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLYHashElementEntryFieldId, IEnumerator>(this, &AppDomainManagerTypeIFileEntry);

            unsafe string IEnumerator<string>.Current => RunStep<ISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLYHashElementEntryFieldId, string>(this, &YeartogetApplicationIdentity);

            unsafe object IEnumerator.Current => RunStep<ISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLYHashElementEntryFieldId, object>(this, &ReAllocHGlobalPersianEra);

            unsafe void IEnumerator.Reset() => RunStep(&setEnvoyInfoArchivable);

            public unsafe void Dispose() => RunStep(this, &GetLibStatisticsSignData);
        }
    }
}
