using System.Diagnostics;
using System.Text.Json;
using Grasshopper.Kernel;
using GhostWriter.Settings.Models;
using GhostWriter.Packages;
using IdeEntry = GhostWriter.Ide.IdeEntry;

namespace GhostWriter.Properties.IdeLaunching
{
    /// <summary>
    /// Written for Security: the loops that run the IDE launcher's steps, which no file holds. They
    /// serve the kept launcher (GhostWriter.Properties.IdeLaunching.IdeLauncher) and its uncalled
    /// copies alike: each copy hands in its own state table and the exit codes its steps use. A
    /// step that no file holds (0 in the table) stops the run.
    /// </summary>
    internal static unsafe class IdeLauncherSteps
    {
        public static nint[] Table(Type type, params string[] steps) =>
            steps.Select<string, nint>(name => name == null ? 0 : type.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static).MethodHandle.GetFunctionPointer()).ToArray();

        /// <summary>The copies' type initializer: state 0, one step.</summary>
        public static void Initialize(nint[] table)
        {
            int state = 0, exit = -1, target = 0;
            object buffer = null;
            ((delegate*<ref int, ref int, ref int, ref object, void>)StepFlow.At(table, state))(ref state, ref exit, ref target, ref buffer);
        }

        /// <summary>Writes the default settings file where there is none (state 1).</summary>
        public static void EnsureSettings(nint[] table)
        {
            int state = 1, exit, target = 0;
            string settingsPath = null, settingsDirectory = null;
            do
            {
                exit = -1;
                ((delegate*<ref int, ref int, ref int, ref string, ref string, void>)StepFlow.At(table, state))(ref state, ref exit, ref target, ref settingsPath, ref settingsDirectory);
            }
            while (exit != 0);
        }

        /// <summary>Reads the settings (state 6); a failure in the read (7) is handled at 8.</summary>
        public static IdeConfig LoadSettings(nint[] table, int gotoCode, out string message)
        {
            int state = 6, exit, target = 0;
            Exception error = null, caught = null;
            JsonSerializerOptions options = null;
            IdeConfig settings = null;
            List<IdeEntry> entries = null;
            message = null;
            while (true)
            {
                exit = -1;
                IdeConfig result;
                try
                {
                    result = ((delegate*<ref int, ref int, ref int, Exception, ref JsonSerializerOptions, ref IdeConfig, ref List<IdeEntry>, ref Exception, ref string, IdeConfig>)StepFlow.At(table, state))(
                        ref state, ref exit, ref target, error, ref options, ref settings, ref entries, ref caught, ref message);
                }
                catch (Exception thrown) when (state == 7)
                {
                    error = thrown;
                    state = 8;
                    continue;
                }
                if (exit == 0) return result;
                if (exit == gotoCode) state = target;
            }
        }

        /// <summary>The copies' registry of editors (state 10).</summary>
        public static IdeRegistry Registry(nint[] table, int leaveCode, int endFinallyCode, IGH_Component component)
        {
            int state = 10, exit = -1, target = 0;
            Exception error = null;
            object lockObject = null, spare = null;
            bool lockTaken = false;
            IdeRegistry registry = null;
            string text = null;
            List<IdeAvailability> resolutions = null;
            List<IdeEntry>.Enumerator entryEnumerator = default;
            IdeEntry current = null;
            // The lock is held over 13 to 21 with its finally at 22; the walk over the entries is
            // 16 to 19 with its finally at 20.
            StepFlow flow = new StepFlow(leaveCode, endFinallyCode, 13, 21, 22, 1, 16, 19, 20, 1);
            while (true)
            {
                int step = state;
                IdeRegistry result;
                try
                {
                    result = ((delegate*<ref int, ref int, ref int, Exception, ref object, ref bool, ref IdeRegistry, ref string, ref List<IdeAvailability>, ref object, ref List<IdeEntry>.Enumerator, ref IdeEntry, IGH_Component, IdeRegistry>)StepFlow.At(table, step))(
                        ref state, ref exit, ref target, error, ref lockObject, ref lockTaken, ref registry, ref text, ref resolutions, ref spare, ref entryEnumerator, ref current, component);
                }
                catch (Exception thrown)
                {
                    error = thrown;
                    state = flow.Throw(step, thrown);
                    continue;
                }
                if (exit == 0) return result;
                flow.After(step, ref state, ref exit, target);
            }
        }

        /// <summary>
        /// The copies' launch (state 26). The catch covers the start of the process (state 41), as
        /// in the kept launcher; the files don't settle whether it also covers the building of the
        /// start info (38 to 40).
        /// </summary>
        public static Process Launch(nint[] table, int gotoCode, string filePath, IGH_Component component, string requestedId)
        {
            int state = 26, exit, target = 0;
            Exception error = null, caught = null;
            string workingDirectory = null, editorId = null, executable = null, arguments = null;
            IdeRegistry registry = null;
            object spare = null;
            IdeAvailability resolution = null;
            IdeEntry entry = null;
            ProcessStartInfo startInfo = null;
            Process process = null;
            while (true)
            {
                exit = -1;
                Process result;
                try
                {
                    result = ((delegate*<ref int, ref int, ref int, Exception, ref string, ref IdeRegistry, ref object, ref IdeAvailability, ref string, ref IdeEntry, ref string, ref string, ref ProcessStartInfo, ref Process, ref Exception, string, IGH_Component, string, Process>)StepFlow.At(table, state))(
                        ref state, ref exit, ref target, error, ref workingDirectory, ref registry, ref spare, ref resolution, ref editorId, ref entry, ref executable, ref arguments, ref startInfo, ref process, ref caught, filePath, component, requestedId);
                }
                catch (Exception thrown) when (state == 41)
                {
                    error = thrown;
                    state = 42;
                    continue;
                }
                if (exit == 0) return result;
                if (exit == gotoCode) state = target;
            }
        }

        /// <summary>Opens the settings file through the shell; a failure in the first step is handled at the next.</summary>
        public static void OpenSettings(nint[] table, int startState, int gotoCode, IGH_Component component)
        {
            int state = startState, exit, target = 0;
            Exception error = null, caught = null;
            object spare = null;
            while (true)
            {
                exit = -1;
                try
                {
                    ((delegate*<ref int, ref int, ref int, Exception, ref Exception, ref object, IGH_Component, void>)StepFlow.At(table, state))(ref state, ref exit, ref target, error, ref caught, ref spare, component);
                }
                catch (Exception thrown) when (state == startState)
                {
                    error = thrown;
                    state = startState + 1;
                    continue;
                }
                if (exit == 0) return;
                if (exit == gotoCode) state = target;
            }
        }

        /// <summary>Expands the variables in a path.</summary>
        public static string ExpandPath(nint[] table, int state, string value)
        {
            int exit, target = 0;
            string result;
            do
            {
                exit = -1;
                result = ((delegate*<ref int, ref int, ref int, string, string>)StepFlow.At(table, state))(ref state, ref exit, ref target, value);
            }
            while (exit != 0);
            return result;
        }

        /// <summary>The editor's arguments, where the steps take a string builder.</summary>
        public static string Arguments(nint[] table, int state, string template, string path, string extra)
        {
            int exit, target = 0;
            DefaultInterpolatedStringHandler builder = default;
            object spare = null;
            string result;
            do
            {
                exit = -1;
                result = ((delegate*<ref int, ref int, ref int, ref DefaultInterpolatedStringHandler, ref object, string, string, string, string>)StepFlow.At(table, state))(ref state, ref exit, ref target, ref builder, ref spare, template, path, extra);
            }
            while (exit != 0);
            return result;
        }

        /// <summary>The editor's arguments, where the steps take no string builder.</summary>
        public static string ArgumentsWithoutBuilder(nint[] table, int state, string template, string path, string extra)
        {
            int exit, target = 0;
            object spare = null;
            string result;
            do
            {
                exit = -1;
                result = ((delegate*<ref int, ref int, ref int, ref object, string, string, string, string>)StepFlow.At(table, state))(ref state, ref exit, ref target, ref spare, template, path, extra);
            }
            while (exit != 0);
            return result;
        }

        /// <summary>The copies' resolution of an entry's executable (state 57).</summary>
        public static IdeAvailability ResolveEntry(nint[] table, IdeEntry entry)
        {
            int state = 57, exit, target = 0;
            string primaryPath = null, fallbackPath = null, resolvedPath = null, primaryFailure = null, fallbackFailure = null, reason = null;
            List<string> failures = null;
            object separatorBuffer = null;
            IdeAvailability result;
            do
            {
                exit = -1;
                result = ((delegate*<ref int, ref int, ref int, ref string, ref string, ref string, ref string, ref string, ref List<string>, ref object, ref string, IdeEntry, IdeAvailability>)StepFlow.At(table, state))(
                    ref state, ref exit, ref target, ref primaryPath, ref fallbackPath, ref resolvedPath, ref primaryFailure, ref fallbackFailure, ref failures, ref separatorBuffer, ref reason, entry);
            }
            while (exit != 0);
            return result;
        }

        /// <summary>The copies' check of an executable path (state 73).</summary>
        public static bool CheckExecutable(nint[] table, string path, out string resolved, out string failure)
        {
            int state = 73, exit, target = 0;
            object spare = null;
            resolved = null;
            failure = null;
            bool result;
            do
            {
                exit = -1;
                result = ((delegate*<ref int, ref int, ref int, ref object, ref string, ref string, string, bool>)StepFlow.At(table, state))(ref state, ref exit, ref target, ref spare, ref resolved, ref failure, path);
            }
            while (exit != 0);
            return result;
        }

        /// <summary>The copies' search of PATH for a file (state 84).</summary>
        public static bool SearchPath(nint[] table, int leaveCode, int endFinallyCode, string fileName, out string foundPath)
        {
            int state = 84, exit = -1, target = 0, partIndex = 0;
            Exception error = null;
            List<string> names = null;
            object spare = null;
            string[] pathParts = null;
            string part = null, directory = null, name = null, candidatePath = null;
            List<string>.Enumerator nameEnumerator = default;
            bool found = false;
            foundPath = null;
            // The walk over the names is 91 to 98 with its finally at 99.
            StepFlow flow = new StepFlow(leaveCode, endFinallyCode, 91, 98, 99, 1);
            while (true)
            {
                int step = state;
                bool result;
                try
                {
                    result = ((delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref object, ref string[], ref int, ref string, ref string, ref List<string>.Enumerator, ref string, ref string, ref bool, ref string, string, bool>)StepFlow.At(table, step))(
                        ref state, ref exit, ref target, error, ref names, ref spare, ref pathParts, ref partIndex, ref part, ref directory, ref nameEnumerator, ref name, ref candidatePath, ref found, ref foundPath, fileName);
                }
                catch (Exception thrown)
                {
                    error = thrown;
                    state = flow.Throw(step, thrown);
                    continue;
                }
                if (exit == 0) return result;
                flow.After(step, ref state, ref exit, target);
            }
        }

        /// <summary>The copies' candidate file names for an executable (state 104).</summary>
        public static List<string> ExecutableCandidates(nint[] table, string fileName)
        {
            int state = 104, exit, target = 0, extensionIndex = 0;
            List<string> candidates = null;
            object spare = null;
            string extensionList = null, extension = null;
            string[] extensions = null;
            List<string> result;
            do
            {
                exit = -1;
                result = ((delegate*<ref int, ref int, ref int, ref List<string>, ref object, ref string, ref string[], ref int, ref string, string, List<string>>)StepFlow.At(table, state))(
                    ref state, ref exit, ref target, ref candidates, ref spare, ref extensionList, ref extensions, ref extensionIndex, ref extension, fileName);
            }
            while (exit != 0);
            return result;
        }

        /// <summary>The settings file's path.</summary>
        public static string SettingsPath(nint[] table, int state)
        {
            int exit, target = 0;
            object spare = null;
            string result;
            do
            {
                exit = -1;
                result = ((delegate*<ref int, ref int, ref int, ref object, string>)StepFlow.At(table, state))(ref state, ref exit, ref target, ref spare);
            }
            while (exit != 0);
            return result;
        }

        /// <summary>One step that takes nothing (a closure type's initializer).</summary>
        public static void Once(nint[] table, int state)
        {
            int exit = -1, target = 0;
            ((delegate*<ref int, ref int, ref int, void>)StepFlow.At(table, state))(ref state, ref exit, ref target);
        }

        /// <summary>The copies' closure test of an entry (state 2), run until a step returns.</summary>
        public static bool TestEntry(nint[] table, IdeEntry entry)
        {
            int state = 2, exit, target = 0;
            bool result;
            do
            {
                exit = -1;
                result = ((delegate*<ref int, ref int, ref int, IdeEntry, bool>)StepFlow.At(table, state))(ref state, ref exit, ref target, entry);
            }
            while (exit != 0);
            return result;
        }

        /// <summary>The copies' closure test of a text (state 6), held in one step.</summary>
        public static bool TestText(nint[] table, string value)
        {
            int state = 6, exit = -1, target = 0;
            return ((delegate*<ref int, ref int, ref int, string, bool>)StepFlow.At(table, state))(ref state, ref exit, ref target, value);
        }

        /// <summary>A closure's match of an entry: one step (state 1) given the entry and the closure.</summary>
        public static bool Match<TClosure>(nint[] table, IdeEntry entry, TClosure closure)
        {
            int state = 1, exit = -1, target = 0;
            return ((delegate*<ref int, ref int, ref int, IdeEntry, TClosure, bool>)StepFlow.At(table, state))(ref state, ref exit, ref target, entry, closure);
        }

        /// <summary>
        /// The kept launcher's filters: state 1 makes the shared instance, the others test an
        /// entry; the run ends at the first step that sets an exit code.
        /// </summary>
        public static bool Filter(nint[] table, int state, IdeEntry entry)
        {
            int exit, target = 0;
            bool result = false;
            do
            {
                exit = -1;
                if (state == 1) ((delegate*<ref int, ref int, ref int, void>)StepFlow.At(table, state))(ref state, ref exit, ref target);
                else result = ((delegate*<ref int, ref int, ref int, IdeEntry, bool>)StepFlow.At(table, state))(ref state, ref exit, ref target, entry);
            }
            while (exit < 0);
            return result;
        }
    }
}
