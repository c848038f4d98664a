using System;
using System.Collections.Generic;
using System.IO;
using Grasshopper.GUI;
using Grasshopper.Kernel;

namespace GhostWriter
{
    // Security: the parts of the fragment copy src/CodeIDEBaseComponent.6.15.cs (another build of the copy in
    // src/CodeIDEBaseComponent.FragmentSteps.cs, under its own names) that no file holds, as in
    // CodeIDEBaseComponent.Copies.cs. Nothing runs them.
    public abstract partial class CodeIDEBaseComponent
    {
        // Finds a parameter's index in the captured outputs.
        private sealed partial class OutputOrderClosure
        {
            public List<IGH_Param> FormatGenericParamMetadataSectionSchemaVersion;

            private static void DiscretionaryAclProtectedIsValidAttributeName()
            {
            }
        }

        private sealed partial class ParamMatchClosure
        {
            public IGH_Param VARFLAGFDEFAULTBINDgetTransform;

            private static void CurrentLeaseTimeStoreOperationUnpinDeployment()
            {
            }

            /// <summary>The FindIndex predicate: the same parameter object.</summary>
            public unsafe bool TextToReferenceConfigurationFile(IGH_Param candidate) => CallStep(&IsSameParam, candidate, this);
        }

        // An editor item's click (the kept IdeMenuItemClosure).
        private sealed partial class MenuItemClosure
        {
            public CodeIDEBaseComponent PercentPositivePatternReturnMessage;

            public GhostWriter.Ide.IdeEntry StackBehaviourPoptask;

            private static void EndsWithParallelLoopStateFlags()
            {
            }
        }

        // The kept FileChangeClosure.
        private sealed partial class WatcherChangeClosure
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent FixedSizeRestrictedErrorObject;

            public int AMDContinuationTaskFromTask;

            private static void GetPathListsetCurrencyGroupSeparator() => stepTable = StepTableFrom(typeof(WatcherChangeClosure), 1,
                nameof(WaitAndCompare), nameof(BranchOnReload), nameof(Done), nameof(InvokeOnEditor));
        }

        // The kept FileRenameClosure.
        private sealed partial class WatcherRenameClosure
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent IdentitiesDelimiter;

            public int FileAccessRegistryHive;

            private static void EndContractBlockEventHandleIntPtr() => stepTable = StepTableFrom(typeof(WatcherRenameClosure), 1,
                nameof(WaitAndCompare), nameof(BranchOnReload), nameof(Done), nameof(InvokeOnEditor));
        }

        // The kept SettingsWatchClosure.
        private sealed partial class WatcherEventClosure
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent IObserveri;

            public Action AnyOtherOriginSchemesetLeaseTime;

            public FileSystemEventHandler IBindableIteratorInputBlockSize;

            // The numbers of the change handler's two steps are in no step.
            private static void COREPATHTOOLONGAllowUnassigned() => stepTable = StepTableFrom(typeof(WatcherEventClosure), 6,
                nameof(WaitForEditor), nameof(InvokeOnEditor), nameof(InvokeAction));

            public void CommonPrefixWithgetActor() => RunSteps<GH_DocumentEditor, Action, WatcherEventClosure>(stepTable, 6, this);
        }
    }
}
