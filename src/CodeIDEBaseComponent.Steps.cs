using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Grasshopper.GUI;
using GhostWriter.Packages;
using GhostWriter.Properties.IdeLaunching;
using IdeEntry = GhostWriter.IdeAvailability;

namespace GhostWriter
{
    // Security: the parts of the fragment copy src/CodeIDEBaseComponent.FragmentSteps.cs that no file holds:
    // each type's step table and the initializer its static constructor calls, the fields its steps
    // read and write, and the loops that run the steps. A table holds a step at the number that the
    // other steps of its method give; a method starts at the one number of its range that no step
    // names. Methods of one step are called directly (CallStep).
    public abstract partial class CodeIDEBaseComponent
    {
        private static nint[] stepTable;

        static CodeIDEBaseComponent() => InitializeStatics();

        private static nint[] StepTable(Type type, int size, params (int index, string step)[] steps) => StepTables.Build(type, size, steps);

        // A table whose steps stand at consecutive numbers from the first, in that order.
        private static nint[] StepTableFrom(Type type, int first, params string[] steps) =>
            StepTable(type, first + steps.Length, steps.Select((step, i) => (first + i, step)).ToArray());

        // The loops that run a method's steps, written once for the kept types and the copies in the
        // .Copies.cs files: one per shape of the steps' arguments (the locals the steps share, typed
        // A to D, then the closure or value S they read). A run starts at the method's first number
        // and ends when a step sets the exit to 0; a step that no file holds stops it (StepFlow.At).
        private static unsafe void RunSteps<S>(nint[] table, int next, S self)
        {
            int exitKind, resumeAt = 0;
            do
            {
                exitKind = -1;
                ((delegate*<ref int, ref int, ref int, S, void>)StepFlow.At(table, next))(ref next, ref exitKind, ref resumeAt, self);
            }
            while (exitKind != 0);
        }

        private static unsafe void RunSteps<A, B, S>(nint[] table, int next, S self)
        {
            int exitKind, resumeAt = 0;
            A a = default;
            B b = default;
            do
            {
                exitKind = -1;
                ((delegate*<ref int, ref int, ref int, ref A, ref B, S, void>)StepFlow.At(table, next))(ref next, ref exitKind, ref resumeAt, ref a, ref b, self);
            }
            while (exitKind != 0);
        }

        private static unsafe void RunSteps<A, B, C, D, S>(nint[] table, int next, S self)
        {
            int exitKind, resumeAt = 0;
            A a = default;
            B b = default;
            C c = default;
            D d = default;
            do
            {
                exitKind = -1;
                ((delegate*<ref int, ref int, ref int, ref A, ref B, ref C, ref D, S, void>)StepFlow.At(table, next))(
                    ref next, ref exitKind, ref resumeAt, ref a, ref b, ref c, ref d, self);
            }
            while (exitKind != 0);
        }

        private static unsafe R StepResult<A, S, R>(nint[] table, int next, S self)
        {
            int exitKind, resumeAt = 0;
            A a = default;
            R result;
            do
            {
                exitKind = -1;
                result = ((delegate*<ref int, ref int, ref int, ref A, S, R>)StepFlow.At(table, next))(ref next, ref exitKind, ref resumeAt, ref a, self);
            }
            while (exitKind != 0);
            return result;
        }

        private static unsafe R StepResult<A, B, S, R>(nint[] table, int next, S self)
        {
            int exitKind, resumeAt = 0;
            A a = default;
            B b = default;
            R result;
            do
            {
                exitKind = -1;
                result = ((delegate*<ref int, ref int, ref int, ref A, ref B, S, R>)StepFlow.At(table, next))(ref next, ref exitKind, ref resumeAt, ref a, ref b, self);
            }
            while (exitKind != 0);
            return result;
        }

        private static unsafe R StepResult<A, B, C, S, R>(nint[] table, int next, S self)
        {
            int exitKind, resumeAt = 0;
            A a = default;
            B b = default;
            C c = default;
            R result;
            do
            {
                exitKind = -1;
                result = ((delegate*<ref int, ref int, ref int, ref A, ref B, ref C, S, R>)StepFlow.At(table, next))(
                    ref next, ref exitKind, ref resumeAt, ref a, ref b, ref c, self);
            }
            while (exitKind != 0);
            return result;
        }

        // A method of one step, called directly with a fresh step number, exit and resume.
        private static unsafe R CallStep<R>(delegate*<ref int, ref int, ref int, R> step)
        {
            int next = 0, exitKind = -1, resumeAt = 0;
            return step(ref next, ref exitKind, ref resumeAt);
        }

        private static unsafe R CallStep<A, R>(delegate*<ref int, ref int, ref int, A, R> step, A a)
        {
            int next = 0, exitKind = -1, resumeAt = 0;
            return step(ref next, ref exitKind, ref resumeAt, a);
        }

        private static unsafe R CallStep<A, B, R>(delegate*<ref int, ref int, ref int, A, B, R> step, A a, B b)
        {
            int next = 0, exitKind = -1, resumeAt = 0;
            return step(ref next, ref exitKind, ref resumeAt, a, b);
        }

        private static unsafe void CallStep(delegate*<ref int, ref int, ref int, void> step)
        {
            int next = 0, exitKind = -1, resumeAt = 0;
            step(ref next, ref exitKind, ref resumeAt);
        }

        private static unsafe void CallStep<A>(delegate*<ref int, ref int, ref int, A, void> step, A a)
        {
            int next = 0, exitKind = -1, resumeAt = 0;
            step(ref next, ref exitKind, ref resumeAt, a);
        }

        private static unsafe void CallStep<A, B, C>(delegate*<ref int, ref int, ref int, A, B, C, void> step, A a, B b, C c)
        {
            int next = 0, exitKind = -1, resumeAt = 0;
            step(ref next, ref exitKind, ref resumeAt, a, b, c);
        }

        private static void InitializeStatics() => stepTable = StepTable(typeof(CodeIDEBaseComponent), 300,
            // StartWatchers: 171 checks the lock, 173 finds the folder, 175 checks for a watcher.
            (171, nameof(WatchCheckDisabledState)), (172, nameof(WatchReturn)), (173, nameof(WatchFindFolder)),
            (174, nameof(WatchReturnDone)), (175, nameof(WatchCheckExisting)), (176, nameof(WatchReplaceWatcher)),
            (177, nameof(WatchCreateWatcher)));

        /// <summary>The script files that exist (the script file itself), through the copy's iterator.</summary>
        protected unsafe IEnumerable<string> GetScriptWatcherFiles() => CallStep(&CreateScriptFileEnumerable, this);

        /// <summary>Watches the script's folder; changes to the script file reload it.</summary>
        private void StartWatchers() =>
            RunSteps<string, object, FileSystemEventHandler, RenamedEventHandler, CodeIDEBaseComponent>(stepTable, 171, this);

        // Security: called by steps that nothing runs (OpenCheckScript). Named for what it tells.
        private bool HasScriptFile() => File.Exists(GetScriptFilePath());

        // Security: the settings watcher's reload. The copy's settings steps (SettingsReadText to
        // SettingsResetScript) lack their first steps (the settings file's path, the value read
        // and its comparison), so they are not run, and nothing starts the settings watcher.
        private void OnSettingsChanged()
        {
        }

        protected partial class FileContentInfo
        {
            private static nint[] stepTable;

            private string fileName;

            private bool isBinary;

            private string textContent;

            private byte[] binaryContent;

            private string relativePath;

            private DateTime lastModified;

            private static void InitializeStatics()
            {
            }
        }

        public partial class GHVScodeCSComponentAttribute
        {
            private static void InitializeStatics()
            {
            }
        }

        private sealed partial class LambdaCache
        {
            private static nint[] stepTable;

            public static LambdaCache Instance;

            public static Func<string, string> selectTrimmed;

            public static Func<string, bool> isNotEmpty;

            public static Func<string, string> selectName;

            public static Func<string, string> orderKey;

            static unsafe LambdaCache()
            {
                // IsNotEmpty is 5 to 8: 5 checks the "*." start, 6 the length, 8 returns false.
                stepTable = StepTableFrom(typeof(LambdaCache), 5,
                    nameof(StartsWithPatternStep), nameof(LengthCheckStep), nameof(MatchReturnTrue), nameof(MatchReturnFalse));
                CallStep(&CreateInstanceStep);
            }

            // Security: the step at 7 is in no file; both checks have passed when it is reached.
            private static bool MatchReturnTrue(ref int next, ref int exitKind, ref int resumeAt, ref object boxed, string value)
            {
                exitKind = 0;
                return true;
            }

            public unsafe string Trim(string value) => CallStep(&TrimStep, value);

            public bool IsNotEmpty(string value) => StepResult<object, string, bool>(stepTable, 5, value);

            // Security: ListScriptFiles' two keys. No step settles them (ReturnValueStep gives the
            // value back); nothing runs ListScriptFiles.
            public string SelectFileName(string value) => Path.GetFileName(value);

            public unsafe string OrderKey(string value) => CallStep(&ReturnValueStep, value);
        }

        private sealed partial class FileChangeClosure
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent component;

            public int version;

            // 1 waits and compares versions, 2 checks the files, 3 returns, 4 reloads on the editor.
            private static void InitializeStatics() => stepTable = StepTableFrom(typeof(FileChangeClosure), 1,
                nameof(SleepAndCheckStep), nameof(CheckReadyStep), nameof(ReturnStep), nameof(InvokeOnEditorStep));

            public void WaitAndNotify() => RunSteps(stepTable, 1, this);
        }

        private sealed partial class FileRenameClosure
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent component;

            public int version;

            private static void InitializeStatics() => stepTable = StepTableFrom(typeof(FileRenameClosure), 1,
                nameof(SleepAndCheckStep), nameof(CheckReadyStep), nameof(ReturnStep), nameof(InvokeOnEditorStep));

            public void WaitAndNotify() => RunSteps(stepTable, 1, this);
        }

        private sealed partial class SettingsWatchClosure
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent component;

            public Action cachedAction;

            public FileSystemEventHandler changedHandler;

            // NotifyChanged is 6 to 8: 6 waits and finds the editor, 7 invokes on it, 8 runs directly.
            private static void InitializeStatics() => stepTable = StepTableFrom(typeof(SettingsWatchClosure), 6,
                nameof(SleepAndPrepareStep), nameof(InvokeOnEditorStep), nameof(InvokeDirectStep));

            public void NotifyChanged() => RunSteps<GH_DocumentEditor, Action, SettingsWatchClosure>(stepTable, 6, this);
        }

        private sealed partial class RenameDialogClosure
        {
            public Eto.Forms.Dialog<bool> dialog;

            public Eto.Forms.TextBox textBox;

            public string result;

            private static void InitializeStatics()
            {
            }
        }

        private sealed partial class PathDialogClosure
        {
            public CodeIDEBaseComponent component;

            public Eto.Forms.Dialog<bool> dialog;

            public Eto.Forms.TextBox pathBox;

            public string filter;

            public string title;

            public string result;

            private static void InitializeStatics()
            {
            }
        }

        private sealed partial class MenuClosure
        {
            public CodeIDEBaseComponent component;

            private static void InitializeStatics()
            {
            }

            /// <summary>The reset item's click.</summary>
            public unsafe void Reset(object sender, EventArgs e) => CallStep(&ResetSnapshotStep, this);

            /// <summary>The options item's click.</summary>
            public unsafe void ShowOptions(object sender, EventArgs e) => CallStep(&ShowOptionsStep, this);
        }

        private sealed partial class IdeMenuItemClosure
        {
            public MenuClosure parent;

            public IdeEntry entry;

            public string scriptPath;

            private static void InitializeStatics()
            {
            }

            /// <summary>An editor item's click.</summary>
            public unsafe void SelectIde(object sender, EventArgs e) => CallStep(&SelectIdeStep, this);
        }

        private sealed partial class ScriptFileEnumerable
        {
            private static nint[] stepTable;

            private int state;

            private string current;

            public CodeIDEBaseComponent component;

            private int initialThreadId;

            public ScriptFileEnumerable(int state)
            {
                this.state = state;
                initialThreadId = Environment.CurrentManagedThreadId;
            }

            // MoveNext is 2 to 8, GetEnumerator 12 to 16; the one-step members stand outside.
            private static void InitializeStatics() => stepTable = StepTable(typeof(ScriptFileEnumerable), 17,
                (2, nameof(MoveNextStartStep)), (3, nameof(MoveNextCheckStateStep)), (4, nameof(MoveNextReturnFalse)),
                (5, nameof(MoveNextFindFileStep)), (6, nameof(MoveNextYieldStep)), (7, nameof(MoveNextAfterYieldStep)),
                (8, nameof(MoveNextDoneStep)), (12, nameof(GetEnumeratorCheckStateStep)), (13, nameof(GetEnumeratorCheckThreadStep)),
                (14, nameof(GetEnumeratorReuseStep)), (15, nameof(GetEnumeratorCreateStep)), (16, nameof(GetEnumeratorReturnStep)));

            public bool MoveNext() => StepResult<int, CodeIDEBaseComponent, string, ScriptFileEnumerable, bool>(stepTable, 2, this);

            public IEnumerator<string> GetEnumerator() =>
                StepResult<ScriptFileEnumerable, ScriptFileEnumerable, IEnumerator<string>>(stepTable, 12, this);

            unsafe IEnumerator IEnumerable.GetEnumerator() => CallStep(&NonGenericGetEnumeratorStep, this);

            public unsafe string Current => CallStep(&CurrentStep, this);

            unsafe object IEnumerator.Current => CallStep(&NonGenericCurrentStep, this);

            public unsafe void Reset() => CallStep(&ResetStep);

            public unsafe void Dispose() => CallStep(&DisposeStep, this);
        }
    }
}
