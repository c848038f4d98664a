using System;
using System.Collections;
using System.Collections.Generic;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDEBaseComponent.ScriptPathDialogScope.cs (the kept
    // PathDialogClosure and ScriptFileEnumerable, in an older copy) that no file holds: the fields
    // their steps read and write, the initializers their static constructors call, and the members
    // that run the iterator's steps. Nothing creates them.
    public abstract partial class CodeIDEBaseComponent
    {
        private sealed partial class ScriptPathDialogScope
        {
            public CodeIDEBaseComponent owner;

            public Eto.Forms.Dialog<bool> pathDialog;

            public Eto.Forms.TextBox pathBox;

            public string filter;

            public string title;

            public string selectedPath;

            // No table, as for the kept PathDialogClosure: nothing runs its steps.
            private static void InitializeScope()
            {
            }
        }

        private sealed partial class ScriptPathIterator
        {
            private static nint[] stepTable;

            private int iteratorState;

            private string current;

            public CodeIDEBaseComponent owner;

            private int initialThreadId;

            public ScriptPathIterator(int state)
            {
                iteratorState = state;
                initialThreadId = Environment.CurrentManagedThreadId;
            }

            private static void InitializeIterator() => stepTable = StepTable(typeof(ScriptPathIterator), 17,
                (2, nameof(MoveNextReadState)), (3, nameof(MoveNextCheckResumed)), (4, nameof(MoveNextFinished)),
                (5, nameof(MoveNextCheckFolder)), (6, nameof(MoveNextNoFolder)), (7, nameof(MoveNextYieldPath)),
                (8, nameof(MoveNextAfterYield)), (12, nameof(GetEnumeratorCheckState)), (13, nameof(GetEnumeratorCheckThread)),
                (14, nameof(GetEnumeratorReuse)), (15, nameof(GetEnumeratorCreate)), (16, nameof(GetEnumeratorReturn)));

            public bool MoveNext() => StepResult<int, CodeIDEBaseComponent, ScriptPathIterator, bool>(stepTable, 2, this);

            public IEnumerator<string> GetEnumerator() =>
                StepResult<ScriptPathIterator, ScriptPathIterator, IEnumerator<string>>(stepTable, 12, this);

            unsafe IEnumerator IEnumerable.GetEnumerator() => CallStep(&GetNonGenericEnumerator, this);

            public unsafe string Current => CallStep(&GetCurrent, this);

            unsafe object IEnumerator.Current => CallStep(&GetCurrentObject, this);

            public unsafe void Reset() => CallStep(&ResetIterator);

            public unsafe void Dispose() => CallStep(&DisposeIterator, this);
        }
    }
}
