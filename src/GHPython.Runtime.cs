using Grasshopper;
using Grasshopper.Kernel;
using Python.Runtime;
using System;
using System.Collections.Generic;
using System.Security.Principal;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent
    {
#if REPEATS_LEFT_OUT
        /// <summary>
        /// Describes one Python runtime found on the machine: its paths, version and readiness,
        /// plus a set of string settings kept alongside.
        /// </summary>
        public class PyRuntimeInfo
        {
            /// <summary>
            /// Only flag behind the readiness text; private, so its value comes from inside this
            /// class.
            /// </summary>
            private bool ClientStatusAssemblySignatureKeyAttribute { get; set; }
            /// <summary>
            /// Two-valued on purpose: RevisionNumber matches on exactly "Ready" and "None".
            /// </summary>
            public string BinaryStateService => this.ClientStatusAssemblySignatureKeyAttribute ? "Ready" : "None";
            public string RevisionNumber
            {
                get
                {
                    string state = this.BinaryStateService;
                    // Compared by exact, case-sensitive string, so any change to the text in
                    // BinaryStateService must be made here too.
                    if (state is "None") return "✕ Not Found Any Python Runtime Environment";
                    // Appends PythonVersion as stored, e.g. "3.10.4" gives "● Python Runtime is
                    // Ready (3.10.4)"; an empty version leaves empty parentheses.
                    if (state is "Ready") return $"● Python Runtime is Ready ({this.PythonVersion})";
                    // Not reached while BinaryStateService only yields "Ready" or "None".
                    return "";
                }
            }
            /// <summary>
            /// String members start as "" rather than null, so readers can compare or concatenate
            /// without a null check.
            /// </summary>
            public string NumOverflowwVarFlags { get; set; } = "";
            public string PythonHome { get; set; } = "";
            public string PythonModulePath { get; set; } = "";
            public string PythonLibPath { get; set; } = "";
            public string PythonSitePackagesPath { get; set; } = "";
            public string PythonExe { get; set; } = "";
            public string getInitializationFlagsgetApplyToMembers { get; set; } = "";
            public string PythonVersion { get; set; } = "";
            public string ToBaseCharArrayPreferredBit { get; set; } = "";

            public bool SelfReplicatingLocality { get; set; } = false;
            public string getIsJITOptimizerDisabledSetSystemAclProtection { get; set; } = "";

            public string IAssemblyRequestEntryIidParameterIndex { get; set; } = "";

            public string KERBSULOGONTupleExtensions { get; set; } = "";
            public string RootHiddengetArgCount { get; set; } = "";
            public string EnterprisePolicyLevelPublicOnly { get; set; } = "";
            /// <summary>
            /// Only string member with a non-empty default.
            /// </summary>
            public string ActivityControlSecurityControlPrincipal { get; set; } = "Dynamic";

            /// <summary>
            /// The static helpers below read or write one member each and report where to go next
            /// through the ref step, state and jump values; step 0 is the usual continuation.
            /// </summary>
            private static string RestSyncDispatchMessage(ref int state, ref int step, ref int jump, PyRuntimeInfo info)
            {
                string value = info.getInitializationFlagsgetApplyToMembers;
                step = 0;
                return value;
            }

            private static void GetSByteGetApplicationStateFilesystemLocation(ref int state, ref int step, ref int jump, PyRuntimeInfo info, string value)
            {
                info.ToBaseCharArrayPreferredBit = value;
                step = 0;
            }

            private static string RsaKeyExchangegetCompletedTask(ref int state, ref int step, ref int jump, PyRuntimeInfo info)
            {
                string value = info.ToBaseCharArrayPreferredBit;
                step = 0;
                return value;
            }

            private static bool SingleOffsetAllocateBufferAged(ref int state, ref int step, ref int jump, PyRuntimeInfo info)
            {
                bool value = info.SelfReplicatingLocality;
                step = 0;
                return value;
            }

            private static void getCanReadStoreTransactionData(ref int state, ref int step, ref int jump, PyRuntimeInfo info, string value)
            {
                info.getInitializationFlagsgetApplyToMembers = value;
                step = 0;
            }

            private static void InternalSTFormatInt(ref int state, ref int step, ref int jump, PyRuntimeInfo info, string value)
            {
                info.getIsJITOptimizerDisabledSetSystemAclProtection = value;
                step = 0;
            }

            private static void SchemaVersionCryptoAPITransform(ref int state, ref int step, ref int jump, PyRuntimeInfo info, string value)
            {
                info.RootHiddengetArgCount = value;
                step = 0;
            }

            private static string GetAssemblyIdentityGetCurrentMethod(ref int state, ref int step, ref int jump, PyRuntimeInfo info)
            {
                string value = info.IAssemblyRequestEntryIidParameterIndex;
                step = 0;
                return value;
            }

            private static string IsSerializableDefineDynamicAssembly(ref int state, ref int step, ref int jump, PyRuntimeInfo info)
            {
                string value = info.NumOverflowwVarFlags;
                step = 0;
                return value;
            }

            private static void FqbnBeginRead(ref int state, ref int step, ref int jump, PyRuntimeInfo info, string value)
            {
                info.NumOverflowwVarFlags = value;
                step = 0;
            }

            private static void KerbLogonSubmitTypegetCompletion(ref int state, ref int step, ref int jump, PyRuntimeInfo info, string value)
            {
                info.KERBSULOGONTupleExtensions = value;
                step = 0;
            }

            private static string WasUsedAtImplied(ref int state, ref int step, ref int jump, PyRuntimeInfo info)
            {
                string value = info.getIsJITOptimizerDisabledSetSystemAclProtection;
                step = 0;
                return value;
            }

            private static string StateMachineAttributeWindowsImpersonationFlowMode(ref int state, ref int step, ref int jump, PyRuntimeInfo info)
            {
                string value = info.EnterprisePolicyLevelPublicOnly;
                // Like its sibling accessors this one sets step to 0.
                step = 0;
                return value;
            }

            private static void ResourceManagerCreatingResourceSetCreateFromSignedFile(ref int state, ref int step, ref int jump, PyRuntimeInfo info, string value)
            {
                info.ActivityControlSecurityControlPrincipal = value;
                step = 0;
            }

            private static string getBindingRedirectsgetEncoding(ref int state, ref int step, ref int jump, PyRuntimeInfo info)
            {
                string value = info.RootHiddengetArgCount;
                step = 0;
                return value;
            }

            private static string ClassPropertyWriterThrowHelper(ref int state, ref int step, ref int jump, PyRuntimeInfo info)
            {
                string value = info.KERBSULOGONTupleExtensions;
                step = 0;
                return value;
            }

            private static string CustomStoreListClaimsPrincipalSelector(ref int state, ref int step, ref int jump, PyRuntimeInfo info)
            {
                string value = info.ActivityControlSecurityControlPrincipal;
                step = 0;
                return value;
            }

            private static void PermissionStateMvidValue(ref int state, ref int step, ref int jump, PyRuntimeInfo info, bool value)
            {
                info.SelfReplicatingLocality = value;
                step = 0;
            }

            private static void IsNotPublicContravariant(ref int state, ref int step, ref int jump, PyRuntimeInfo info, string value)
            {
                info.EnterprisePolicyLevelPublicOnly = value;
                step = 0;
            }

            private static void NullableMarshalerINVOKEPROPERTYPUTREF(ref int state, ref int step, ref int jump, PyRuntimeInfo info, string value)
            {
                info.IAssemblyRequestEntryIidParameterIndex = value;
                step = 0;
            }

            /// <summary>
            /// Runs once, before the first use of PyRuntimeInfo.
            /// </summary>
            static PyRuntimeInfo() => rangeSizeExecuteKey();
        }
#endif

        /// <summary>
        /// All parameters are optional; string ones default to "", the package list to null.
        /// </summary>
        public delegate List<IGH_Param> OUBLEBoundDelegateCreateDelegate(List<string> pkgNames = null, string psMdl = "",
            string Cs = "", string crtFwkName = "", bool PyEx = false);

        /// <summary>
        /// Compile outcome for one script. CompileResult starts false, so a record that is never
        /// filled reads as a failed compile.
        /// </summary>
        public class PyCompileInfo
        {
            public bool CompileResult { get; set; } = false;
            public string ItemEnumerationStreamPersisterClass { get; set; } = "";
            public string XAttributesgetIsArraygetIsUnicode { get; set; } = "";
            public string TypeDescripter { get; set; } = "";
            public string XAttributesgetIsMarshalAsgetIsUnicode { get; set; } = "";
            public string getPsParamName { get; set; } = "";
            /// <summary>
            /// Starts as an empty list, so callers may add to it without creating it first.
            /// </summary>
            public List<string> AssemblyScanFailures { get; set; } = new List<string>();
            public string XAttributesgetIsByRef { get; set; } = "";
            public string whtrsGetTypeDescript { get; set; } = "";
            public string XAttributesgetParamType { get; set; } = "";
            public string VersionNegotiationSuppressedLocals { get; set; } = "";
            public string XAttributesgetIsIn { get; set; } = "";
            public string XAttributesgetIsOut { get; set; } = "";
            public string getPsParamTypeName { get; set; } = "";
            public string HintResolutionHintSizeUpdate { get; set; } = "";
            public string getIsOutgetIsIn { get; set; } = "";
            /// <summary>
            /// Only flag that defaults to true.
            /// </summary>
            public bool getIsMultiwhtrs { get; set; } = true;
            public string getIsMultigetSE_MANAGE_VOLUME_NAME { get; set; } = "";
            public bool HeaderFieldIndexErrorReportUrl { get; set; } = false;
            public string getDefaultValuegetVtblTypegetVarUnknown { get; set; } = "";
            public string getPsParamDescriptionGetVal { get; set; } = "";
            public string getParamsAccessModifierGetArrayRank { get; set; } = "";
            public string getIsMultigetSE_TCB_NAME { get; set; } = "";
            public string getIsMultigetSE_CREATE_TOKEN_NAME { get; set; } = "";
            public string ChallengeCallbackstropArrow { get; set; } = "";
            public string AppSubdirgetColDat { get; set; } = "";
            public string getDefaultValuegetVarUnknown { get; set; } = "";
            public bool getPsParamTypeAccessmLaunchPermission { get; set; } = false;
            public bool getIsItems { get; set; } = false;
            public string getDefaultValuegetVarDispatch { get; set; } = "";
        }

        /// <summary>
        /// One package operation: what to install, uninstall and which items conflict. Each list
        /// starts empty, never null.
        /// </summary>
        public sealed class PyPackageCommand
        {
            public string SupportedCultureshenkLocalMachine { get; set; } = "";
            public string EventInfos { get; set; } = "";
            public List<string> InstallItems { get; set; } = new List<string>();
            public List<string> UnInstallItems { get; set; } = new List<string>();
            public List<string> ConflictItems { get; set; } = new List<string>();
        }
    }
}
