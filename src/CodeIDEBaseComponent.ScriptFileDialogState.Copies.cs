using System;
using System.Collections;
using System.Collections.Generic;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDEBaseComponent.ScriptFileDialogState.cs (the kept
    // PathDialogClosure and ScriptFileEnumerable, in an older copy) that no file holds: the fields
    // their steps read and write, the initializers their static constructors call, and the members
    // that run the enumerator's steps. Nothing creates them.
    public abstract partial class CodeIDEBaseComponent
    {
        private sealed partial class ScriptFileDialogState
        {
            public CodeIDEBaseComponent Component;

            public Eto.Forms.Dialog<bool> Dialog;

            public Eto.Forms.TextBox PathTextBox;

            public string Filter;

            public string Title;

            // The chosen path (the kept PathDialogClosure's result); the cancel step clears it.
            public string Callback;

            // No table, as for the kept PathDialogClosure: nothing runs its steps.
            private static void InitializeDialogStateStatics()
            {
            }
        }

        private sealed partial class ScriptFilePathEnumerator
        {
            private static nint[] stepTable;

            public int State;

            public string CurrentPath;

            public CodeIDEBaseComponent Owner;

            public int InitialThreadId;

            public ScriptFilePathEnumerator(int state)
            {
                State = state;
                InitialThreadId = Environment.CurrentManagedThreadId;
            }

            // 4 and 6 both end the sequence with false; no number settles which is which (same result).
            private static void InitializeEnumeratorStatics() => stepTable = StepTable(typeof(ScriptFilePathEnumerator), 17,
                (2, nameof(ReadMoveNextState)), (3, nameof(CheckResumedState)), (4, nameof(MoveNextDone)),
                (5, nameof(StartMoveNext)), (6, nameof(MoveNextNoResult)), (7, nameof(YieldScriptFilePath)),
                (8, nameof(FinishMoveNext)), (12, nameof(CheckEnumeratorUnused)), (13, nameof(CheckGetEnumeratorThread)),
                (14, nameof(ReuseEnumerator)), (15, nameof(CreateFreshEnumerator)), (16, nameof(ReturnEnumerator)));

            public bool MoveNext() => StepResult<int, CodeIDEBaseComponent, ScriptFilePathEnumerator, bool>(stepTable, 2, this);

            public IEnumerator<string> GetEnumerator() =>
                StepResult<ScriptFilePathEnumerator, ScriptFilePathEnumerator, IEnumerator<string>>(stepTable, 12, this);

            unsafe IEnumerator IEnumerable.GetEnumerator() => CallStep(&GetNonGenericEnumerator, this);

            public unsafe string Current => CallStep(&GetCurrent, this);

            unsafe object IEnumerator.Current => CallStep(&GetCurrentObject, this);

            public unsafe void Reset() => CallStep(&ResetUnsupported);

            public unsafe void Dispose() => CallStep(&DisposeIterator, this);
        }
    }
}
