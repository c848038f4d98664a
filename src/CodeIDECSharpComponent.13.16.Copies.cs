namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDECSharpComponent.13.16.cs (a fragment
    // copy of the component; its component steps and static constructor are fenced out there)
    // that no file holds: the fields their steps read and write and the initializers their static
    // constructors call. Nothing runs them.
    public sealed partial class CodeIDECSharpComponent
    {
        // The kept Lambdas.
        private sealed partial class BackupTaskToApm
        {
            public static BackupTaskToApm GetTypeCompEnterpriseControllersSid;
        }

        // The kept FileNameFilter.
        private sealed partial class ClassPropertyWriterHaveDay
        {
            public string IgnoreWidthEndContractBlock;

            private static void DESDefaultAlias()
            {
            }
        }

        // The kept ClassNameMatcher.
        private sealed partial class FileSourcePathgetUseNetCoreTimer
        {
            public string SystemDirectoryCrossAppDomainSink;

            private static void SerTraceLocalVariables()
            {
            }
        }
    }
}
