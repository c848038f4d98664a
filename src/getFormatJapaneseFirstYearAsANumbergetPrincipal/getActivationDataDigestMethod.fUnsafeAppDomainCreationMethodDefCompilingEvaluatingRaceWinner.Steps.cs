using GhostWriter.Packages;

namespace getFormatJapaneseFirstYearAsANumbergetPrincipal
{
    /// <summary>
    /// Written for Security: the step tables and their initializers of this copy of the package
    /// resolver, and MoveNext/SetStateMachine of its state machines. Nothing calls this copy.
    /// </summary>
    internal static unsafe partial class getActivationDataDigestMethod
    {
        private partial struct getEventSectionGetByteCount
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table): DSRemotingProfilerEvent,
            /// ParameterBuilderSafeLsaPolicyHandle.
            /// </summary>
            private static void CausalityTraceLevelIsUdtReturn()
            {
                nint[] t = new nint[39];
                t[0] = Step(&GetSerialNumbersetCurrencyDecimalDigits);
                t[2] = Step(&getIsStaticGetTarget);
                t[4] = Step(&getMethodSignatureFindInterfaces);
                t[6] = Step(&MACTripleDESPrimarySid);
                t[7] = Step(&SizeOfgetMD);
                t[9] = Step(&ConstructionCallgetMode);
                t[10] = Step(&MLangDecoderReleaseFuncDesc);
                t[11] = Step(&CreateAggregatedObjectsetAsUint);
                t[12] = Step(&getPathDiscoveryOffsetAndRule);
                t[13] = Step(&CustomAttributeEncodedArgumentEndfilter);
                t[17] = Step(&EventFieldAttributeIsUpper);
                t[18] = Step(&SwitchValueStateUIPermissionClipboard);
                t[20] = Step(&PrefixBinaryArrayTypeEnum);
                t[21] = Step(&KerbLogonSubmitTypeGroup);
                t[22] = Step(&EnumInstallerDeploymentMetadataIsInvalid);
                t[23] = Step(&IsSubsetOfPathDiscoveryExceptionTypeToken);
                t[24] = Step(&LayoutKindHexNumber);
                t[25] = Step(&setCalendarActivityControl);
                t[26] = Step(&setCultureNameIsAnonymous);
                t[27] = Step(&StringFreezingAttributeExtensibleClassFactory);
                t[28] = Step(&autoFlushsetQuota);
                t[30] = Step(&SynchronizationAttributeAssemblyQualifiedName);
                t[31] = Step(&TokenRestrictedDeviceClaimAttributesAddInterfaceImplementation);
                t[32] = Step(&ReleaseTLibAttrBltUnS);
                t[33] = Step(&ToDoubleNonSerializedAttribute);
                t[38] = (nint)(delegate*<ref int, ref int, ref int, ref getEventSectionGetByteCount, System.Runtime.CompilerServices.IAsyncStateMachine, void>)&AliasgetDisallowBindingRedirects;
                PublicKeyAlgorithmY = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref NuGet.Versioning.NuGetVersion, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>>, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource>, ref NuGet.Protocol.Core.Types.PackageDownloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult>, ref NuGet.Protocol.Core.Types.DownloadResourceResult, ref NuGet.Configuration.ISettings, ref NuGet.Packaging.PackagePathResolver, ref NuGet.Packaging.PackageExtractionContext, ref System.Guid, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<string>>, ref Exception, ref Exception, ref getEventSectionGetByteCount, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.Run<getEventSectionGetByteCount, DownloadStepLocalsWithoutMessages>(PublicKeyAlgorithmY, ref this, 42, 41, 42, 1, 30, 31, 0, 16, 28, 29, 0, 17, 23, 24, 1);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(PublicKeyAlgorithmY, 38, ref this, stateMachine);
        }
    }
}
