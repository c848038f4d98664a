using System;
using System.Collections.Generic;
using System.IO;
using Grasshopper.GUI;
using Grasshopper.Kernel;

namespace GhostWriter
{
    // Security: the parts of the fragment copy src/CodeIDEBaseComponent.6.15.cs (another build of the
    // copy in src/CodeIDEBaseComponent.46.cs, under its own names) that no file holds: the fields its
    // steps read and write, the initializers its static constructors call, and the members that its
    // steps make delegates of. Nothing runs this copy; the kept closures in
    // src/CodeIDEBaseComponent.Steps.cs do the same jobs. Method as in CodeIDEBaseComponent.Copies.cs:
    // a table holds a step at the number that the other steps of its method give; a method starts at
    // the one number of its range that no step names; an entry the numbers do not settle stays 0,
    // and a run that reaches it fails (StepFlow.At).
    public abstract partial class CodeIDEBaseComponent
    {
        // Finds a parameter's index in the captured outputs.
        private sealed partial class OutputOrderClosure
        {
            public List<IGH_Param> FormatGenericParamMetadataSectionSchemaVersion;

            // Its one step is called directly: no table.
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

            // 1 waits and compares versions, 2 checks the files, 3 returns, 4 reloads on the editor.
            private static void GetPathListsetCurrencyGroupSeparator() => stepTable = StepTable(typeof(WatcherChangeClosure), 5,
                (1, nameof(WaitAndCompare)), (2, nameof(BranchOnReload)), (3, nameof(Done)), (4, nameof(InvokeOnEditor)));
        }

        // The kept FileRenameClosure.
        private sealed partial class WatcherRenameClosure
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent IdentitiesDelimiter;

            public int FileAccessRegistryHive;

            private static void EndContractBlockEventHandleIntPtr() => stepTable = StepTable(typeof(WatcherRenameClosure), 5,
                (1, nameof(WaitAndCompare)), (2, nameof(BranchOnReload)), (3, nameof(Done)), (4, nameof(InvokeOnEditor)));
        }

        // The kept SettingsWatchClosure.
        private sealed partial class WatcherEventClosure
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent IObserveri;

            public Action AnyOtherOriginSchemesetLeaseTime;

            public FileSystemEventHandler IBindableIteratorInputBlockSize;

            // The notify method is 6 to 8: 6 waits and finds the editor, 7 invokes on it, 8 runs
            // directly. The numbers of the change handler's two steps are in no step.
            private static void COREPATHTOOLONGAllowUnassigned() => stepTable = StepTable(typeof(WatcherEventClosure), 9,
                (6, nameof(WaitForEditor)), (7, nameof(InvokeOnEditor)), (8, nameof(InvokeAction)));

            public void CommonPrefixWithgetActor() => RunSteps<GH_DocumentEditor, Action, WatcherEventClosure>(stepTable, 6, this);
        }
    }
}
