using System.Collections;
using System.Collections.Generic;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDECSharpComponent.13.18.cs (a fragment
    // copy of the component; its component steps are fenced out there) that no file holds: the
    // fields their steps read and write, the initializers their static constructors call, the
    // iterator's table and the members that run its steps. Nothing runs them.
    public sealed partial class CodeIDECSharpComponent
    {
        // The kept Lambdas.
        private sealed partial class setExceptionMessageEnumerateFileSystemInfos
        {
            public static setExceptionMessageEnumerateFileSystemInfos SystemAclAutoInheritedCompany;
        }

        // The kept FileNameFilter.
        private sealed partial class getCreationOptionsCriticalHandleZeroOrMinusOneIsInvalid
        {
            public string getNumberLockTypeAttributes;

            private static void ReflectionOnlygetIsNested()
            {
            }
        }

        // The kept ClassNameMatcher.
        private sealed partial class CALLCONVManifestResource
        {
            public string TraceFormatgetAlgorithmId;

            private static void ErrorWrapperConcurrentStackFastPopFailed()
            {
            }
        }

        // The kept ScriptFileIterator, without a static constructor in this copy.
        private sealed partial class TemplatesRuntimeHelpers
        {
            public int HostResolvePolicyISymbolVariable;

            public CodeIDECSharpComponent RefusedSetsetNIname;

            public string[] AllowTrailingWhiteSTOREASSEMBLYFILESTATUSFLAGS;

            public int getGlobalAssemblyCacheGetAllDateTimePatterns;

            public string LdnullVisualizerObjectSourceTypeName;

            public string AutoResetEventFile;

            public int MetadataSectionRequestedExecutionLevelUIAccessQueueEnumerator;

            // MoveNext's layout is unsettled as for ScriptFileIterator: none of its steps stand in
            // the table. GetEnumerator: 23 checks the thread, 24 reuses this one, 26 returns; the
            // step that makes a fresh iterator (25) is in no step of this copy, so 25 stays 0.
            private static readonly nint[] stepTable = StepTable(typeof(TemplatesRuntimeHelpers), 27,
                (23, nameof(bucketMCPlusPlus)), (24, nameof(IsWriterLockHeldGetUserString)), (26, nameof(GetTokenIndexSetDeploymentMetadata)));

            public unsafe bool MoveNext() => RunMoveNext(stepTable, this, &SecondsTransform);

            public unsafe IEnumerator<string> GetEnumerator() => RunGetEnumerator(stepTable, this, &AssemblyAttributesGoHereCharSetNotSpec);

            // This copy holds no step for the untyped GetEnumerator; the kept ones' step returns
            // the typed enumerator.
            IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

            unsafe string IEnumerator<string>.Current => RunStep<TemplatesRuntimeHelpers, string>(this, &getIsInvalidActivator);

            unsafe object IEnumerator.Current => RunStep<TemplatesRuntimeHelpers, object>(this, &SkipVisibilityChecksgetOwnerThreadID);

            unsafe void IEnumerator.Reset() => RunStep(&SignatureDescriptionSeparator);

            public unsafe void Dispose() => RunStep(this, &AccessAllowedAccountDomainAdminsSid);
        }
    }
}
