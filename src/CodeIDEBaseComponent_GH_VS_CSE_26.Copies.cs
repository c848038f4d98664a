using System;
using System.Collections.Generic;
using Grasshopper.Kernel;

namespace GhostWriter
{
    // Security: the parts of the closures in src/CodeIDEBaseComponent_GH_VS_CSE_26.cs (a fragment copy of
    // CodeIDEBaseComponent; the kept closures are in src/CodeIDEBaseComponent.Steps.cs) that no file holds,
    // as in CodeIDEBaseComponent.Copies.cs. Nothing runs them.
    public abstract partial class CodeIDEBaseComponent
    {
        // The FindIndex predicate of the kept ParamIndexClosure's job.
        private sealed partial class ParamEqualityClosure
        {
            public IGH_Param setAttributesSyncRoot;

            private static void AddFullTrustAssemblyKeyName()
            {
            }

            /// <summary>The FindIndex predicate: the same parameter object.</summary>
            public unsafe bool RemoteShutdownExists(IGH_Param candidate) => CallStep(&IsSameParam, candidate, this);
        }

        // An editor item's click (the kept IdeMenuItemClosure).
        private sealed partial class ScriptIdClosure
        {
            public CodeIDEBaseComponent SubcategoryMembershipEntryFieldIdremoveContractFailed;

            public GhostWriter.Ide.IdeEntry AuditRulegetAssemblyFormat;

            private static void InvariantCultureAsI()
            {
            }
        }

        // The kept FileChangeClosure and FileRenameClosure. Which of the two reloads this copy calls
        // on change and which on rename is settled by no file; the kept ReloadRenamedScript runs
        // ReloadChangedScript, so either choice gives the same result.
        private sealed partial class ScriptWaitClosure
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent ClassInterfaceAttributeHostProtectionAttribute;

            public int INVOCATIONFLAGSFIELDSPECIALCASTMissingMethodException;

            private static void LdargaSgetDisallowCodeDownload() => stepTable = StepTableFrom(typeof(ScriptWaitClosure), 1,
                nameof(WaitAndCompare), nameof(BranchOnCheck), nameof(Finish), nameof(InvokeOnEditor));
        }

        private sealed partial class ScriptRefreshClosure
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent AppContextDefaultValuesAllowUnassigned;

            public int WriteToIMPFASTFLOW;

            private static void GetExecutingAssemblyDYM() => stepTable = StepTableFrom(typeof(ScriptRefreshClosure), 1,
                nameof(WaitAndCompare), nameof(BranchOnCheck), nameof(Finish), nameof(InvokeOnEditor));
        }

        // The kept PathDialogClosure; it has no static constructor, and nothing runs its steps.
        private sealed partial class FileDialogClosure
        {
            public Eto.Forms.Dialog<bool> TimeoutHelperRsaAny;

            public Eto.Forms.TextBox DispatchChannelSinkRSAOAEPKeyExchangeFormatter;

            public string setTypeInformationgetDelaySign;
        }
    }
}
