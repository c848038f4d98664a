using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using GhostWriter.Packages;
using Grasshopper.Kernel;

namespace GhostWriter.IgnorePortablePDBsInStackTracesHebrewToken
{
    using IdeRegistry = GhostWriter.IdeRegistry;
    using IdeAvailability = GhostWriter.IdeAvailability;
    using IdeEntry = GhostWriter.Ide.IdeEntry;
    using IdeConfig = GhostWriter.Settings.Models.IdeConfig;
    // Written for Security: the parts of this launcher copy that no file holds (its state tables,
    // the loops that run its steps, its type initializers, the closure's predicates). The copy is
    // called by nothing; the launcher the jobs run through is GhostWriter.Properties.IdeLaunching.IdeLauncher.
    static partial class TSHEBREW
    {
        private static nint[] Table(Type type, params string[] steps) =>
            steps.Select<string, nint>(name => name == null ? 0 : type.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static).MethodHandle.GetFunctionPointer()).ToArray();

        // States as the steps' own branches and comments give them. Entry states: 0 type
        // initializer, 1 settings file, 6 settings read, 10 registry, 26 launch, 46 open settings,
        // 51 path expansion, 54 arguments, 57 entry resolution, 73 executable check, 84 PATH
        // search, 104 candidate names, 114 settings path. 85, 87 and 102 are three steps of the
        // same text (false, exit 0), as are 95 and 96 (leave to 97): which is which changes
        // nothing. Held by no file of this copy (0, so a run that reaches one stops): 15 (reads the
        // settings and starts the walk over their entries), 28, 36, 43 and 48 (messages to the
        // component), 55 and 56 (argument text), 72 (the reason when no path was given), 74, 76,
        // 79, 80, 82 and 83 (the executable check's outcomes), 88 (the PATH walk's start), 106 to
        // 108 (the extension list; BeginBufferedGet, which splits it and goes to 112, is the step
        // at 107 or 108: the files don't settle which), 115 and 116 (settings path).
        private static void InitializeStateTable() => NullStreamDESCryptoServiceProvider = Table(typeof(TSHEBREW),
            "XContentTypeCMSTIMEUNITTYPEWEEKS",
            "InterfaceIsIUnknownbstrSource", "TypeDependencyAttributeUInt", "AsBoolNVTraceI", "getArrayValueTrySetException", "getObjectAceFlagsFile",
            "EffectiveKeySizegetName", "mownedInTypeVariableCountFlag", "DoCallBackToday", "IgnoreKanaTypeGetValueList",
            "ThreadStartDispatchException", "setIsApplicationTrustedToRunObjectWithMap", "BuiltinSystemOperatorsSidVARFLAGFBINDABLE", "IIDIEnumSTOREASSEMBLYFILEResourceManagerNeutralResourcesNotFound",
            "ResourceTableMappingEntryFieldIdDXNM", null, "ValueStrongNameSignatureGenerationEx", "MonthTokenGetTypeForITypeInfo", "LoadAssemblyFromStringIArraySortHelper",
            "MonitoringTotalAllocatedMemorySizegetTextInfo", "ContainsKeygetTypeInformation", "MarshalByRefObjectDriveType", "AgileAsyncWorkerItemActivityOptions",
            "getApartmentStategetRenewalTime", "IsMetricIClientFormatterSink", "NegateWinRTClassActivator",
            "SkipSizelpfuncdesc", "ProgIDgetIsValueType", null, "optionsMethodImplAttributes", "getCanBeCanceledSignatureHelper",
            "StrictGetParameters", "PermissionStateFusion", "IClosableNotEnoughMemory", "FoundYearPatternFlagISecurableChannel", "PARAMFLAGFOUTIEnvoyInfo", null,
            "CMSSECTIONIDManifestEtw", "TaskNodeLUID", "MarshaledObjectInterfaceMapping", "DivRemGetObjectValue", "OemPeriodResourceManagerAddingCultureFromConfigFile",
            "ManifestRunnerTypeUnion", null, "SecureStringToGlobalAllocUnicodeRemotingServices", "ReadUIntgetIsConstructedGenericType",
            "StatusLevelContractReferenceAssemblyAttribute", "StoreTransactionOperationOSArchitecture", null, "AFNeverCloseOverNull", "ComCompatibleVersionAttributeSetApplicationRunningState",
            "EventDataAttributeApplicationId", "DispatchWrapperTypegetFallback", "AsymmetricKeyExchangeDeformatterTokenAppContainerNumber",
            "REVISIONNUMBERMoveNext", null, null,
            "CRYPTOIDINFOgetLegalKeySizes", "LiteralLPArray", "FileAccessOpcodes", "TypeLibConverterFileHashAlgorithm",
            "MonitorgetdefaultPermissionSetID", "VTUINTHMAC", "GetDecoderTransformNames", "DispatchMessageWinWindows", "CMSFILEHASHALGORITHMSHAISTOREBINDREFERENCETOASSEMBLYFLAGS",
            "addReflectionOnlyAssemblyResolvedigits", "UseMachineKeyStoreCreateKeyExchange", "FusionSetSignature",
            "getIsFaultedAngle", "EraInfogetThreeLetterWindowsLanguageName", "CancellationCallbackCoreWorkArgumentsAllowDecimalPoint", null,
            "BITONLYTargetTypeAssembly", null, "CmsUtilsNumTimesep", null, "GenericParEmpty", "CheckSubKeyCreatePermissionTokenMandatoryPolicy", null, null,
            "RemoveMembersetSite", null, null,
            "PermissionSetEntryOnlyOnFaulted", "ClaimsPrincipalSelectorCMSSECTIONIDPERMISSIONSETSECTION", "getPrincipalMLangEncoder", "GetReaderActivationData", null, "SortKeySorterObjectArray",
            "ArgumentInvalidOffLenFlushFinalBlock", "CurrentUICulturegetIsNumericScalar", "EnclosingMarkgetPercentNegativePattern", "RTDynamicMethodgetDirectorySection",
            "SuppressIldasmAttributeSoapOption", "GetModulesPermissionSetName", "SetAuditCallConvFastcall", "GetClassLayoutUnicodeClass",
            "BeginCMSSECTIONIDASSEMBLYREFERENCESECTION", "AreAccessRulesProtectedGetIUnknownForObjectInContext", "DefinitionGetFolderPath", "ICustomAdapterToUpper",
            "BStrWrapperWaitSleepJoin", "ClosePunctuationIsGlobalTypeDefToken",
            "FamilyCategoryMembershipDataEntryFieldId", "PostconditionOnExceptiongetAreAccessRulesProtected", null, null, null, "DelegateSerializationHolderlist",
            "SystemThreadingTasksTaskSchedulerDebugViewTokenAccessLevels", "SpecialPermissionSetFlaggetDays", "IsWriterLockHeldgetUtcNow", "MemberAccessFileStream",
            "ArraySinglePrimitiveSpinLock", null, null);

        static unsafe TSHEBREW()
        {
            InitializeStateTable();
            int state = 0, exit = -1, target = 0;
            object buffer = null;
            ((delegate*<ref int, ref int, ref int, ref object, void>)StepFlow.At(NullStreamDESCryptoServiceProvider, state))(ref state, ref exit, ref target, ref buffer);
        }

        // The default settings text is hidden and no file holds it.
        private static string setCertificateMatchNumberDelegate() => throw new InvalidOperationException("The default settings text is held by no file.");

        private static unsafe void setDigitSubstitutionCanResume()
        {
            int state = 1, exit, target = 0;
            string settingsPath = null, settingsDirectory = null;
            do
            {
                exit = -1;
                ((delegate*<ref int, ref int, ref int, ref string, ref string, void>)StepFlow.At(NullStreamDESCryptoServiceProvider, state))(ref state, ref exit, ref target, ref settingsPath, ref settingsDirectory);
            }
            while (exit != 0);
        }

        // Called by state 15, which no file holds.
        private static unsafe IdeConfig LoadSettings(out string message)
        {
            int state = 6, exit, target = 0;
            Exception error = null, caught = null;
            JsonSerializerOptions options = null;
            IdeConfig settings = null;
            List<IdeEntry> entries = null;
            message = null;
            while (true)
            {
                exit = -1;
                IdeConfig result;
                try
                {
                    result = ((delegate*<ref int, ref int, ref int, Exception, ref JsonSerializerOptions, ref IdeConfig, ref List<IdeEntry>, ref Exception, ref string, IdeConfig>)StepFlow.At(NullStreamDESCryptoServiceProvider, state))(
                        ref state, ref exit, ref target, error, ref options, ref settings, ref entries, ref caught, ref message);
                }
                catch (Exception thrown) when (state == 7)
                {
                    error = thrown;
                    state = 8;
                    continue;
                }
                if (exit == 0) return result;
                if (exit == 1) state = target;
            }
        }

        private static unsafe IdeRegistry getUserNameSerObjectInfoCache(IGH_Component component)
        {
            int state = 10, exit = -1, target = 0;
            Exception error = null;
            object lockObject = null, spare = null;
            bool lockTaken = false;
            IdeRegistry registry = null;
            string text = null;
            List<IdeAvailability> resolutions = null;
            List<IdeEntry>.Enumerator entryEnumerator = default;
            IdeEntry current = null;
            // The lock is held over 13 to 21 with its finally at 22; the walk over the entries is
            // 16 to 19 with its finally at 20.
            StepFlow flow = new StepFlow(6, 4, 13, 21, 22, 1, 16, 19, 20, 1);
            while (true)
            {
                int step = state;
                IdeRegistry result;
                try
                {
                    result = ((delegate*<ref int, ref int, ref int, Exception, ref object, ref bool, ref IdeRegistry, ref string, ref List<IdeAvailability>, ref object, ref List<IdeEntry>.Enumerator, ref IdeEntry, IGH_Component, IdeRegistry>)StepFlow.At(NullStreamDESCryptoServiceProvider, step))(
                        ref state, ref exit, ref target, error, ref lockObject, ref lockTaken, ref registry, ref text, ref resolutions, ref spare, ref entryEnumerator, ref current, component);
                }
                catch (Exception thrown)
                {
                    error = thrown;
                    state = flow.Throw(step, thrown);
                    continue;
                }
                if (exit == 0) return result;
                flow.After(step, ref state, ref exit, target);
            }
        }

        // The catch covers the start of the process (state 41), as in the kept launcher; the files
        // don't settle whether it also covers the building of the start info (38 to 40).
        internal static unsafe Process Launch(string filePath, IGH_Component component, string requestedId)
        {
            int state = 26, exit, target = 0;
            Exception error = null, caught = null;
            string workingDirectory = null, editorId = null, executable = null, arguments = null;
            IdeRegistry registry = null;
            object spare = null;
            IdeAvailability resolution = null;
            IdeEntry entry = null;
            ProcessStartInfo startInfo = null;
            Process process = null;
            while (true)
            {
                exit = -1;
                Process result;
                try
                {
                    result = ((delegate*<ref int, ref int, ref int, Exception, ref string, ref IdeRegistry, ref object, ref IdeAvailability, ref string, ref IdeEntry, ref string, ref string, ref ProcessStartInfo, ref Process, ref Exception, string, IGH_Component, string, Process>)StepFlow.At(NullStreamDESCryptoServiceProvider, state))(
                        ref state, ref exit, ref target, error, ref workingDirectory, ref registry, ref spare, ref resolution, ref editorId, ref entry, ref executable, ref arguments, ref startInfo, ref process, ref caught, filePath, component, requestedId);
                }
                catch (Exception thrown) when (state == 41)
                {
                    error = thrown;
                    state = 42;
                    continue;
                }
                if (exit == 0) return result;
                if (exit == 4) state = target;
            }
        }

        internal static unsafe void OpenSettings(IGH_Component component)
        {
            int state = 46, exit, target = 0;
            Exception error = null, caught = null;
            object spare = null;
            while (true)
            {
                exit = -1;
                try
                {
                    ((delegate*<ref int, ref int, ref int, Exception, ref Exception, ref object, IGH_Component, void>)StepFlow.At(NullStreamDESCryptoServiceProvider, state))(ref state, ref exit, ref target, error, ref caught, ref spare, component);
                }
                catch (Exception thrown) when (state == 46)
                {
                    error = thrown;
                    state = 47;
                    continue;
                }
                if (exit == 0) return;
                if (exit == 5) state = target;
            }
        }

        private static unsafe string setResourceManagerControlUsedSize(string value)
        {
            int state = 51, exit, target = 0;
            string result;
            do
            {
                exit = -1;
                result = ((delegate*<ref int, ref int, ref int, string, string>)StepFlow.At(NullStreamDESCryptoServiceProvider, state))(ref state, ref exit, ref target, value);
            }
            while (exit != 0);
            return result;
        }

        private static unsafe string grfStateBitsTanh(string template, string path, string extra)
        {
            int state = 54, exit, target = 0;
            object spare = null;
            string result;
            do
            {
                exit = -1;
                result = ((delegate*<ref int, ref int, ref int, ref object, string, string, string, string>)StepFlow.At(NullStreamDESCryptoServiceProvider, state))(ref state, ref exit, ref target, ref spare, template, path, extra);
            }
            while (exit != 0);
            return result;
        }

        private static unsafe IdeAvailability EncodingNameCheckSubKeyCreatePermission(IdeEntry entry)
        {
            int state = 57, exit, target = 0;
            string primaryPath = null, fallbackPath = null, resolvedPath = null, primaryFailure = null, fallbackFailure = null, reason = null;
            List<string> failures = null;
            object separatorBuffer = null;
            IdeAvailability result;
            do
            {
                exit = -1;
                result = ((delegate*<ref int, ref int, ref int, ref string, ref string, ref string, ref string, ref string, ref List<string>, ref object, ref string, IdeEntry, IdeAvailability>)StepFlow.At(NullStreamDESCryptoServiceProvider, state))(
                    ref state, ref exit, ref target, ref primaryPath, ref fallbackPath, ref resolvedPath, ref primaryFailure, ref fallbackFailure, ref failures, ref separatorBuffer, ref reason, entry);
            }
            while (exit != 0);
            return result;
        }

        private static unsafe bool MetadataSectionResourceTypeResourcesDependencyDeclaredConstructors(string path, out string resolved, out string failure)
        {
            int state = 73, exit, target = 0;
            object spare = null;
            resolved = null;
            failure = null;
            bool result;
            do
            {
                exit = -1;
                result = ((delegate*<ref int, ref int, ref int, ref object, ref string, ref string, string, bool>)StepFlow.At(NullStreamDESCryptoServiceProvider, state))(ref state, ref exit, ref target, ref spare, ref resolved, ref failure, path);
            }
            while (exit != 0);
            return result;
        }

        private static unsafe bool LastIndexOfRemoveAuditRuleSpecific(string fileName, out string foundPath)
        {
            int state = 84, exit = -1, target = 0, partIndex = 0;
            Exception error = null;
            List<string> names = null;
            object spare = null;
            string[] pathParts = null;
            string part = null, directory = null, name = null, candidatePath = null;
            List<string>.Enumerator nameEnumerator = default;
            bool found = false;
            foundPath = null;
            // The walk over the names is 91 to 98 with its finally at 99.
            StepFlow flow = new StepFlow(4, 1, 91, 98, 99, 1);
            while (true)
            {
                int step = state;
                bool result;
                try
                {
                    result = ((delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref object, ref string[], ref int, ref string, ref string, ref List<string>.Enumerator, ref string, ref string, ref bool, ref string, string, bool>)StepFlow.At(NullStreamDESCryptoServiceProvider, step))(
                        ref state, ref exit, ref target, error, ref names, ref spare, ref pathParts, ref partIndex, ref part, ref directory, ref nameEnumerator, ref name, ref candidatePath, ref found, ref foundPath, fileName);
                }
                catch (Exception thrown)
                {
                    error = thrown;
                    state = flow.Throw(step, thrown);
                    continue;
                }
                if (exit == 0) return result;
                flow.After(step, ref state, ref exit, target);
            }
        }

        // Called by state 88, which no file holds.
        private static unsafe List<string> ExecutableCandidates(string fileName)
        {
            int state = 104, exit, target = 0, extensionIndex = 0;
            List<string> candidates = null;
            object spare = null;
            string extensionList = null, extension = null;
            string[] extensions = null;
            List<string> result;
            do
            {
                exit = -1;
                result = ((delegate*<ref int, ref int, ref int, ref List<string>, ref object, ref string, ref string[], ref int, ref string, string, List<string>>)StepFlow.At(NullStreamDESCryptoServiceProvider, state))(
                    ref state, ref exit, ref target, ref candidates, ref spare, ref extensionList, ref extensions, ref extensionIndex, ref extension, fileName);
            }
            while (exit != 0);
            return result;
        }

        private static unsafe string IsAmbiguousTimeGetFilterAsTuple()
        {
            int state = 114, exit, target = 0;
            object spare = null;
            string result;
            do
            {
                exit = -1;
                result = ((delegate*<ref int, ref int, ref int, ref object, string>)StepFlow.At(NullStreamDESCryptoServiceProvider, state))(ref state, ref exit, ref target, ref spare);
            }
            while (exit != 0);
            return result;
        }

        sealed partial class SetupInformationControlBreak
        {
            // 1 makes the shared instance; 2 to 5 test an entry (non-null, with an Id and a
            // Label); 6 tests a text for being non-blank.
            static unsafe SetupInformationControlBreak()
            {
                FactoryIApplicationTrustManager = Table(typeof(SetupInformationControlBreak),
                    null, "DefineDynamicModuleIIdentity", "getInputEncodingAssemblyBuilderLock", "ToTypePermissionSetName",
                    "BindingFlagsFormatWithInnerException", "AlreadyInstalledDoNotAddrOfCspParentWindowHandle", "EndEventCCMPWCDECL");
                int state = 1, exit = -1, target = 0;
                ((delegate*<ref int, ref int, ref int, void>)StepFlow.At(FactoryIApplicationTrustManager, state))(ref state, ref exit, ref target);
            }

            internal unsafe bool CompleteOnCountdownPromisegetResourceTypeResourcesDependency(IdeEntry entry)
            {
                int state = 2, exit, target = 0;
                bool result;
                do
                {
                    exit = -1;
                    result = ((delegate*<ref int, ref int, ref int, IdeEntry, bool>)StepFlow.At(FactoryIApplicationTrustManager, state))(ref state, ref exit, ref target, entry);
                }
                while (exit != 0);
                return result;
            }

            internal unsafe bool ContextIDGetUserStore(string value)
            {
                int state = 6, exit = -1, target = 0;
                return ((delegate*<ref int, ref int, ref int, string, bool>)StepFlow.At(FactoryIApplicationTrustManager, state))(ref state, ref exit, ref target, value);
            }
        }
    }
}
