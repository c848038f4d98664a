using System;
using System.Collections;
using System.Collections.Generic;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDECSharpComponent.12.20.cs (a fragment
    // copy of the component; its component steps and static constructor are fenced out there)
    // that no file holds: the fields their steps read and write, the initializers their static
    // constructors call, the iterator's table and the members that run its steps. Nothing runs
    // them.
    public sealed partial class CodeIDECSharpComponent
    {
        // The kept Lambdas.
        private sealed partial class TopDirectoryOnlyCustomErrorsMode
        {
            public static TopDirectoryOnlyCustomErrorsMode ToTicksGenerateAssemblyEvidence;
        }

        // The kept FileNameFilter.
        private sealed partial class IResourceGrovelerPermissionState
        {
            public string GetPathListFDual;

            private static void SetLastErrorAsType()
            {
            }
        }

        // The kept ClassNameMatcher.
        private sealed partial class getActivityOptionsDoNotAddrOfCspParentWindowHandle
        {
            public string IsFamilyOrAssemblyGetChildrenPositionForElement;

            private static void COMServerTypeLibraryNativeMethods()
            {
            }
        }

        // The kept ScriptFileIterator.
        private sealed partial class setFileMakeGenericMethod
        {
            private static nint[] stepTable;

            public int DynamicPartitionerForIListSystemProfile;

            public CodeIDECSharpComponent ObsoleteAttributeIEnumReferenceIdentity;

            public string[] StartNoGCRegionStatusUsedSize;

            public int getIsReaderLockHeldBltS;

            public string NonSpacingMarkGenerateAssemblyEvidence;

            public string TokenHashValueGetUserStoreForSite;

            public int setFullTypeNameGAC;

            public setFileMakeGenericMethod(int state)
            {
                DynamicPartitionerForIListSystemProfile = state;
                setFullTypeNameGAC = Environment.CurrentManagedThreadId;
            }

            // MoveNext's layout is unsettled as for ScriptFileIterator: none of its steps stand in
            // the table. GetEnumerator: 23 checks the thread, 24 reuses this one, 25 makes a fresh
            // one, 26 returns.
            private static void getAttributesBindReferenceToAssemblyManifest() => stepTable = IteratorTable(typeof(setFileMakeGenericMethod), nameof(MacroExceptionHandlingClauseOptions), nameof(SponsorshipTimeoutProcessorArchitectureUNKNOWN), nameof(OriginSchemeRemotingXmlConfigFileData), nameof(EnumerateDirectoriesgetResourceLocation));

            public unsafe bool MoveNext() => RunMoveNext(stepTable, this, &TargetedPatchBandputCodebase);

            public unsafe IEnumerator<string> __n323c416ccb3048cb4319b21e() => RunGetEnumerator(stepTable, this, &ReadLineCurrencyDecimalSeparator);

            IEnumerator<string> IEnumerable<string>.GetEnumerator() => __n323c416ccb3048cb4319b21e();

            unsafe IEnumerator IEnumerable.GetEnumerator() => RunStep<setFileMakeGenericMethod, IEnumerator>(this, &ChoiceITypeLibExporterNotifySink);

            unsafe string IEnumerator<string>.Current => RunStep<setFileMakeGenericMethod, string>(this, &GetSecurityDescriptorSddlFormgetAllowMultiple);

            unsafe object IEnumerator.Current => RunStep<setFileMakeGenericMethod, object>(this, &UTFDecoderGetMembers);

            unsafe void IEnumerator.Reset() => RunStep(&ResourceManagerNeutralResourcesFoundNodeEnumerator);

            public unsafe void Dispose() => RunStep(this, &setMinimumLevelcPropertiesToSet);
        }
    }
}
