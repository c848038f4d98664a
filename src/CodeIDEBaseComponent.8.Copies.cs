using System;
using System.Collections;
using System.Collections.Generic;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDEBaseComponent.8.cs (a fragment copy of two nested
    // types of CodeIDEBaseComponent; the kept ones are in src/CodeIDEBaseComponent.Steps.cs) that no file
    // holds, as in CodeIDEBaseComponent.Copies.cs. Nothing runs them.
    public abstract partial class CodeIDEBaseComponent
    {
        // The kept PathDialogClosure (the part of it this copy holds): nothing runs its steps, so no
        // table (as for the kept one).
        private sealed partial class CMSFILEHASHALGORITHMSHAgetEncodedArgument
        {
            public CodeIDEBaseComponent ITrackingHandlerSystemAuditCallback;

            public Eto.Forms.TextBox ApplicationActivatorMagic;

            private static void SerializationInfoEnumeratorAppDomainManagerAssembly()
            {
            }
        }

        // The kept ScriptFileEnumerable (this copy yields the script file when its folder exists).
        private sealed partial class GetOutArgNameUseNonExportableKey
        {
            private static nint[] stepTable;

            public int getSourcePathsetTaskScheduler;

            public string IMethodCallMessageByteEqualityComparer;

            public CodeIDEBaseComponent AsyncCallbackRunContinuationsAsynchronously;

            public int AssemblyKeyNameAttributeDynamicTypeUsage;

            public GetOutArgNameUseNonExportableKey(int state)
            {
                getSourcePathsetTaskScheduler = state;
                AssemblyKeyNameAttributeDynamicTypeUsage = Environment.CurrentManagedThreadId;
            }

            // 4 and 6 both end the sequence with false; no number settles which is which (same result).
            private static void DeploymentIdGetService() => stepTable = StepTable(typeof(GetOutArgNameUseNonExportableKey), 17,
                (2, nameof(LoadIteratorState)), (3, nameof(CheckResumeState)), (4, nameof(FinishWithoutItem)),
                (5, nameof(CheckScriptFolder)), (6, nameof(FinishEmpty)), (7, nameof(YieldScriptFilePath)),
                (8, nameof(CompleteIteration)), (12, nameof(CheckUnstarted)),
                (13, nameof(CheckOwningThread)), (14, nameof(ReuseIterator)), (15, nameof(CreateIteratorCopy)), (16, nameof(ReturnIterator)));

            public bool MoveNext() => StepResult<int, CodeIDEBaseComponent, GetOutArgNameUseNonExportableKey, bool>(stepTable, 2, this);

            public IEnumerator<string> GetEnumerator() =>
                StepResult<GetOutArgNameUseNonExportableKey, GetOutArgNameUseNonExportableKey, IEnumerator<string>>(stepTable, 12, this);

            unsafe IEnumerator IEnumerable.GetEnumerator() => CallStep(&GetNonGenericEnumerator, this);

            public unsafe string Current => CallStep(&GetCurrentPath, this);

            unsafe object IEnumerator.Current => CallStep(&GetCurrentObject, this);

            public unsafe void Reset() => CallStep(&ResetIterator);

            public unsafe void Dispose() => CallStep(&DisposeIterator, this);
        }
    }
}
