using GhostWriter.Packages;

namespace GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.setSaveAccessControlActions
{
    /// <summary>
    /// Written for Security: the step tables and their initializers of this copy of the package
    /// resolver, and MoveNext/SetStateMachine of its state machines. Nothing calls this copy.
    /// </summary>
    internal static unsafe partial class elemdescFuncgetRevision
    {
        // The state machines' static constructors call these through this class.
        private static void endActionBindToType() => getGetUnmanagedTypeelemdescVar.endActionBindToType();

        private partial struct getGetUnmanagedTypeelemdescVar
        {
            /// <summary>
            /// Numbered by the kept step with the same body, or the same following steps where this
            /// copy writes a jump as a plain condition. Unsettled (no kept step matches; left out of
            /// the table): DefineTypeInitializergetActivationContext,
            /// GetManagedThunkForUnmanagedMethodPtrgetChangeAccessControl,
            /// SetCodeBaseMethodCallMessageWrapper. The static constructor calls it through the outer
            /// class, which hands on to this one.
            /// </summary>
            internal static void endActionBindToType()
            {
                nint[] t = new nint[39];
                t[0] = Step(&STATSTGMoreData);
                t[2] = Step(&StrongNameHashSizeFallbackBuffer);
                t[4] = Step(&LoopSystemAclAutoInheritRequired);
                t[5] = Step(&CreateTextPrepareForExecution);
                t[7] = Step(&ConvRUnWINFILEATTRIBUTEDATA);
                t[9] = Step(&getSecurityIdentifiergetXmlTypeNamespace);
                t[10] = Step(&PrincipalPermissionAttributeGetGenericParameterConstraints);
                t[11] = Step(&setHashNamePm);
                t[12] = Step(&DllXCertificate);
                t[13] = Step(&EnumSubcategoriesAddMonths);
                t[14] = Step(&DeltaControl);
                t[15] = Step(&DeploymentDataRequireWaitNotification);
                t[17] = Step(&ZeroFreeBSTRtaskReplicaDelegate);
                t[18] = Step(&InformationalGetModuleHandle);
                t[20] = Step(&GetDayOfYearSetSize);
                t[21] = Step(&IResourceReaderGetTargetType);
                t[22] = Step(&ResourceTypeIdIntNotApplicable);
                t[23] = Step(&AssemblyReferenceDependentAssemblyGroupSecureString);
                t[25] = Step(&getPercentDecimalSeparatorCreateGlobal);
                t[26] = Step(&PushiReadOnlyDictionary);
                t[27] = Step(&getDynamicMethodSign);
                t[28] = Step(&ReflectionOnlyGetAssembliesArgumentType);
                t[30] = Step(&PolicyExceptionXmlDecl);
                t[31] = Step(&TOKENSTATISTICSCookiePath);
                t[32] = Step(&UnmanagedMemoryAccessorgetInstalledUICulture);
                t[33] = Step(&AssemblyRequestEntryFilter);
                t[36] = Step(&HostProtectionAttributeReleaseTypeAttr);
                t[38] = (nint)(delegate*<ref int, ref int, ref int, ref getGetUnmanagedTypeelemdescVar, IAsyncStateMachine, void>)&CollectionCountIsLong;
                DenySetInstancegetAppDomainManagerType = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref NuGetVersion, ref DefaultInterpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>>, ref TaskAwaiter<DownloadResource>, ref PackageDownloadContext, ref TaskAwaiter<DownloadResourceResult>, ref DownloadResourceResult, ref DefaultInterpolatedStringHandler, ref ISettings, ref PackagePathResolver, ref PackageExtractionContext, ref Guid, ref TaskAwaiter<IEnumerable<string>>, ref Exception, ref DefaultInterpolatedStringHandler, ref Exception, ref getGetUnmanagedTypeelemdescVar, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.RunDownload(DenySetInstancegetAppDomainManagerType, ref this, 38, 42, 41, 1, 30, 31, 0, 16, 28, 29, 0, 17, 23, 24, 1);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(DenySetInstancegetAppDomainManagerType, 38, ref this, stateMachine);
        }
    }
}
