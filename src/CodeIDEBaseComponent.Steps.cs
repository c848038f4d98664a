using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Grasshopper.GUI;
using GhostWriter.Properties.IdeLaunching;
using IdeEntry = GhostWriter.IdeAvailability;

namespace GhostWriter
{
    // Security: the parts of the fragment copy src/CodeIDEBaseComponent.46.cs that no file holds:
    // each type's step table and the initializer its static constructor calls, the fields its steps
    // read and write, and the loops that run the steps. A table holds a step at the number that the
    // other steps of its method give; a method starts at the one number of its range that no step
    // names. Methods of one step are called directly.
    public abstract partial class CodeIDEBaseComponent
    {
        private static nint[] stepTable;

        static CodeIDEBaseComponent() => InitializeStatics();

        private static nint[] StepTable(Type type, int size, params (int index, string step)[] steps)
        {
            var table = new nint[size];
            foreach (var (index, step) in steps)
            {
                table[index] = type.GetMethod(step, BindingFlags.NonPublic | BindingFlags.Static).MethodHandle.GetFunctionPointer();
            }
            return table;
        }

        private static void InitializeStatics() => stepTable = StepTable(typeof(CodeIDEBaseComponent), 300,
            // StartWatchers: 171 checks the lock, 173 finds the folder, 175 checks for a watcher.
            (171, nameof(WatchCheckDisabledState)), (172, nameof(WatchReturn)), (173, nameof(WatchFindFolder)),
            (174, nameof(WatchReturnDone)), (175, nameof(WatchCheckExisting)), (176, nameof(WatchReplaceWatcher)),
            (177, nameof(WatchCreateWatcher)));

        /// <summary>The script files that exist (the script file itself), through the copy's iterator.</summary>
        protected IEnumerable<string> GetScriptWatcherFiles()
        {
            int next = 0, exitKind = -1, resumeAt = 0;
            return CreateScriptFileEnumerable(ref next, ref exitKind, ref resumeAt, this);
        }

        /// <summary>Watches the script's folder; changes to the script file reload it.</summary>
        private unsafe void StartWatchers()
        {
            int next = 171, exitKind, resumeAt = 0;
            string folder = null;
            object boxed = null;
            FileSystemEventHandler changedHandler = null;
            RenamedEventHandler renamedHandler = null;
            do
            {
                exitKind = -1;
                ((delegate*<ref int, ref int, ref int, ref string, ref object, ref FileSystemEventHandler, ref RenamedEventHandler, CodeIDEBaseComponent, void>)stepTable[next])(
                    ref next, ref exitKind, ref resumeAt, ref folder, ref boxed, ref changedHandler, ref renamedHandler, this);
            }
            while (exitKind != 0);
        }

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

            static LambdaCache()
            {
                // IsNotEmpty is 5 to 8: 5 checks the "*." start, 6 the length, 8 returns false.
                stepTable = StepTable(typeof(LambdaCache), 9, (5, nameof(StartsWithPatternStep)), (6, nameof(LengthCheckStep)),
                    (7, nameof(MatchReturnTrue)), (8, nameof(MatchReturnFalse)));
                int next = 0, exitKind = -1, resumeAt = 0;
                CreateInstanceStep(ref next, ref exitKind, ref resumeAt);
            }

            // Security: the step at 7 is in no file; both checks have passed when it is reached.
            private static bool MatchReturnTrue(ref int next, ref int exitKind, ref int resumeAt, ref object boxed, string value)
            {
                exitKind = 0;
                return true;
            }

            public string Trim(string value)
            {
                int next = 0, exitKind = -1, resumeAt = 0;
                return TrimStep(ref next, ref exitKind, ref resumeAt, value);
            }

            public unsafe bool IsNotEmpty(string value)
            {
                int next = 5, exitKind, resumeAt = 0;
                object boxed = null;
                bool result;
                do
                {
                    exitKind = -1;
                    result = ((delegate*<ref int, ref int, ref int, ref object, string, bool>)stepTable[next])(ref next, ref exitKind, ref resumeAt, ref boxed, value);
                }
                while (exitKind != 0);
                return result;
            }

            // Security: ListScriptFiles' two keys. No step settles them (ReturnValueStep gives the
            // value back); nothing runs ListScriptFiles.
            public string SelectFileName(string value) => Path.GetFileName(value);

            public string OrderKey(string value)
            {
                int next = 0, exitKind = -1, resumeAt = 0;
                return ReturnValueStep(ref next, ref exitKind, ref resumeAt, value);
            }
        }

        private sealed partial class FileChangeClosure
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent component;

            public int version;

            // 1 waits and compares versions, 2 checks the files, 3 returns, 4 reloads on the editor.
            private static void InitializeStatics() => stepTable = StepTable(typeof(FileChangeClosure), 5,
                (1, nameof(SleepAndCheckStep)), (2, nameof(CheckReadyStep)), (3, nameof(ReturnStep)), (4, nameof(InvokeOnEditorStep)));

            public unsafe void WaitAndNotify()
            {
                int next = 1, exitKind, resumeAt = 0;
                do
                {
                    exitKind = -1;
                    ((delegate*<ref int, ref int, ref int, FileChangeClosure, void>)stepTable[next])(ref next, ref exitKind, ref resumeAt, this);
                }
                while (exitKind != 0);
            }
        }

        private sealed partial class FileRenameClosure
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent component;

            public int version;

            private static void InitializeStatics() => stepTable = StepTable(typeof(FileRenameClosure), 5,
                (1, nameof(SleepAndCheckStep)), (2, nameof(CheckReadyStep)), (3, nameof(ReturnStep)), (4, nameof(InvokeOnEditorStep)));

            public unsafe void WaitAndNotify()
            {
                int next = 1, exitKind, resumeAt = 0;
                do
                {
                    exitKind = -1;
                    ((delegate*<ref int, ref int, ref int, FileRenameClosure, void>)stepTable[next])(ref next, ref exitKind, ref resumeAt, this);
                }
                while (exitKind != 0);
            }
        }

        private sealed partial class SettingsWatchClosure
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent component;

            public Action cachedAction;

            public FileSystemEventHandler changedHandler;

            // NotifyChanged is 6 to 8: 6 waits and finds the editor, 7 invokes on it, 8 runs directly.
            private static void InitializeStatics() => stepTable = StepTable(typeof(SettingsWatchClosure), 9,
                (6, nameof(SleepAndPrepareStep)), (7, nameof(InvokeOnEditorStep)), (8, nameof(InvokeDirectStep)));

            public unsafe void NotifyChanged()
            {
                int next = 6, exitKind, resumeAt = 0;
                GH_DocumentEditor editor = null;
                Action action = null;
                do
                {
                    exitKind = -1;
                    ((delegate*<ref int, ref int, ref int, ref GH_DocumentEditor, ref Action, SettingsWatchClosure, void>)stepTable[next])(ref next, ref exitKind, ref resumeAt, ref editor, ref action, this);
                }
                while (exitKind != 0);
            }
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
            public void Reset(object sender, EventArgs e)
            {
                int next = 0, exitKind = -1, resumeAt = 0;
                ResetSnapshotStep(ref next, ref exitKind, ref resumeAt, this);
            }

            /// <summary>The options item's click.</summary>
            public void ShowOptions(object sender, EventArgs e)
            {
                int next = 0, exitKind = -1, resumeAt = 0;
                ShowOptionsStep(ref next, ref exitKind, ref resumeAt, this);
            }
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
            public void SelectIde(object sender, EventArgs e)
            {
                int next = 0, exitKind = -1, resumeAt = 0;
                SelectIdeStep(ref next, ref exitKind, ref resumeAt, this);
            }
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

            public unsafe bool MoveNext()
            {
                int next = 2, exitKind, resumeAt = 0, currentState = 0;
                CodeIDEBaseComponent owner = null;
                string path = null;
                bool result;
                do
                {
                    exitKind = -1;
                    result = ((delegate*<ref int, ref int, ref int, ref int, ref CodeIDEBaseComponent, ref string, ScriptFileEnumerable, bool>)stepTable[next])(
                        ref next, ref exitKind, ref resumeAt, ref currentState, ref owner, ref path, this);
                }
                while (exitKind != 0);
                return result;
            }

            public unsafe IEnumerator<string> GetEnumerator()
            {
                int next = 12, exitKind, resumeAt = 0;
                ScriptFileEnumerable created = null;
                IEnumerator<string> result;
                do
                {
                    exitKind = -1;
                    result = ((delegate*<ref int, ref int, ref int, ref ScriptFileEnumerable, ScriptFileEnumerable, IEnumerator<string>>)stepTable[next])(
                        ref next, ref exitKind, ref resumeAt, ref created, this);
                }
                while (exitKind != 0);
                return result;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                int next = 0, exitKind = -1, resumeAt = 0;
                return NonGenericGetEnumeratorStep(ref next, ref exitKind, ref resumeAt, this);
            }

            public string Current
            {
                get
                {
                    int next = 0, exitKind = -1, resumeAt = 0;
                    return CurrentStep(ref next, ref exitKind, ref resumeAt, this);
                }
            }

            object IEnumerator.Current
            {
                get
                {
                    int next = 0, exitKind = -1, resumeAt = 0;
                    return NonGenericCurrentStep(ref next, ref exitKind, ref resumeAt, this);
                }
            }

            public void Reset()
            {
                int next = 0, exitKind = -1, resumeAt = 0;
                ResetStep(ref next, ref exitKind, ref resumeAt);
            }

            public void Dispose()
            {
                int next = 0, exitKind = -1, resumeAt = 0;
                DisposeStep(ref next, ref exitKind, ref resumeAt, this);
            }
        }
    }
}
