using System;
using System.Collections;
using System.Collections.Generic;
using GhostWriter.Packages;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDEBaseComponent.8.cs (a fragment copy of
    // two nested types of CodeIDEBaseComponent; the kept ones are in
    // src/CodeIDEBaseComponent.Steps.cs) that no file holds:
    // the fields their steps read and write, the initializers their static constructors call, and
    // the members that run their steps. Nothing runs them. A table holds a step at the number that
    // the other steps of its method give; a method starts at the one number of its range that no
    // step names; an entry the numbers do not settle stays 0, and a run that reaches it fails
    // (StepFlow.At).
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

            // MoveNext is 2 to 8, GetEnumerator 12 to 16 (each starts at the one number of its
            // range that no step names); the one-step members stand outside. 4 and 6 both end the
            // sequence with false; the numbers do not settle which is which, and it changes no result.
            private static void DeploymentIdGetService() => stepTable = StepTable(typeof(GetOutArgNameUseNonExportableKey), 17,
                (2, nameof(LoadIteratorState)), (3, nameof(CheckResumeState)), (4, nameof(FinishWithoutItem)),
                (5, nameof(CheckScriptFolder)), (6, nameof(FinishEmpty)), (7, nameof(YieldScriptFilePath)),
                (8, nameof(CompleteIteration)), (12, nameof(CheckUnstarted)),
                (13, nameof(CheckOwningThread)), (14, nameof(ReuseIterator)), (15, nameof(CreateIteratorCopy)), (16, nameof(ReturnIterator)));

            public unsafe bool MoveNext()
            {
                int next = 2, exitKind, resumeAt = 0, position = 0;
                CodeIDEBaseComponent owner = null;
                bool result;
                do
                {
                    exitKind = -1;
                    result = ((delegate*<ref int, ref int, ref int, ref int, ref CodeIDEBaseComponent, GetOutArgNameUseNonExportableKey, bool>)StepFlow.At(stepTable, next))(
                        ref next, ref exitKind, ref resumeAt, ref position, ref owner, this);
                }
                while (exitKind != 0);
                return result;
            }

            public unsafe IEnumerator<string> GetEnumerator()
            {
                int next = 12, exitKind, resumeAt = 0;
                GetOutArgNameUseNonExportableKey created = null;
                IEnumerator<string> result;
                do
                {
                    exitKind = -1;
                    result = ((delegate*<ref int, ref int, ref int, ref GetOutArgNameUseNonExportableKey, GetOutArgNameUseNonExportableKey, IEnumerator<string>>)StepFlow.At(stepTable, next))(
                        ref next, ref exitKind, ref resumeAt, ref created, this);
                }
                while (exitKind != 0);
                return result;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                int next = 0, exitKind = -1, resumeAt = 0;
                return GetNonGenericEnumerator(ref next, ref exitKind, ref resumeAt, this);
            }

            public string Current
            {
                get
                {
                    int next = 0, exitKind = -1, resumeAt = 0;
                    return GetCurrentPath(ref next, ref exitKind, ref resumeAt, this);
                }
            }

            object IEnumerator.Current
            {
                get
                {
                    int next = 0, exitKind = -1, resumeAt = 0;
                    return GetCurrentObject(ref next, ref exitKind, ref resumeAt, this);
                }
            }

            public void Reset()
            {
                int next = 0, exitKind = -1, resumeAt = 0;
                ResetIterator(ref next, ref exitKind, ref resumeAt);
            }

            public void Dispose()
            {
                int next = 0, exitKind = -1, resumeAt = 0;
                DisposeIterator(ref next, ref exitKind, ref resumeAt, this);
            }
        }
    }
}
