using setSignedFilesetNIname = GhostWriter.Packages.ResolvedPackage;
using GhostWriter.Packages;

namespace getFormatJapaneseFirstYearAsANumbergetPrincipal
{
    /// <summary>
    /// Written for Security: the step tables and their initializers of this copy of the package
    /// resolver, and MoveNext/SetStateMachine of its state machines. Nothing calls this copy.
    /// </summary>
    internal static unsafe partial class getActivationDataDigestMethod
    {
        private partial struct DisableSearchDSCompletionNotification
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table):
            /// PrimaryInteropAssemblyISTOREENUMASSEMBLIESFLAGS, SetRootObjectGetDrives,
            /// GetMemberPadLeft, PoprefpopipoprStrongNameSignatureGenerationEx,
            /// StrongNameSignatureSizeArrayListDebugView, setVariantTypeBind,
            /// ParamArrayAttributegetEscapedCodeBase, TypeIdClearShadowCopyPath,
            /// ResolveEventArgsExceptionFromErrorCode, StlocSInheritanceFlags,
            /// UseDllDirectoryForDependenciesassemblyName, POLICYTRUSTADMINVolatileRead.
            /// </summary>
            private static void ParameterBuilderTokenAppContainerSid()
            {
                nint[] t = new nint[45];
                t[0] = Step(&CopyToAsyncSetLocalSymInfo);
                t[44] = (nint)(delegate*<ref int, ref int, ref int, ref DisableSearchDSCompletionNotification, System.Runtime.CompilerServices.IAsyncStateMachine, void>)&getTreatControlCAsInputMETHODSTOSKIP;
                LdindUReturnValueInArray = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref string, ref System.Threading.CancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname>>, ref System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname>, ref Exception, ref string, ref GhostWriter.Packages.PackageResolutionException, ref Exception, ref string, ref GhostWriter.Packages.PackageResolutionException, ref Exception, ref string, ref GhostWriter.Build.HintPathResolutionException, ref Exception, ref Exception, ref DisableSearchDSCompletionNotification, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.RunWithoutRegions<DisableSearchDSCompletionNotification, RestoreStepLocals<setSignedFilesetNIname, GhostWriter.Packages.PackageResolutionException, GhostWriter.Packages.PackageResolutionException, GhostWriter.Build.HintPathResolutionException>>(LdindUReturnValueInArray, ref this, 40);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(LdindUReturnValueInArray, 44, ref this, stateMachine);
        }
    }
}
