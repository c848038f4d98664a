using System;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDEPythonComponent.LambdaBodies.cs (a fragment
    // copy of CodeIDEPythonComponent) that no file holds: the fields their steps read and write and
    // the initializers their static constructors call. Nothing creates them or runs their steps; as
    // in CodeIDEPythonComponent.Copies.cs, a number that no step settles stays 0.
    public sealed partial class CodeIDEPythonComponent
    {
        private sealed partial class StringPairScope
        {
            public string getArrayWriteEventErrorCode;

            public string getDefaultInterfacesetIterationCount;

            // Its steps are called directly: no table.
            private static void FrameworkEventSourceControlPrincipal()
            {
            }
        }

        private sealed partial class RuntimeMessageScope
        {
            public PyRuntimeInfo FromUnixTimeMillisecondssetRng;

            public Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> DurationIndexOf;

            private static void TargetSiteGetAccessControl()
            {
            }
        }

        // The kept LambdaCache.
        private sealed partial class LambdaBodies
        {
            public static LambdaBodies InArgsAccessDeniedCallback;
        }

        private sealed partial class ApplyScope
        {
            public dynamic getAssemblyReferenceSectiongetMonitoringSurvivedProcessMemorySize;

            public object TryPopRangeIsInvalidNumber;

            private static void TrimNextChannelSink()
            {
            }
        }

        private sealed partial class RuntimeMatchScope
        {
            private static nint[] stepTable;

            public PyRuntimeInfo GetElementCaseInsensitiveComparer;

            public Version SignalAndWaitNoAsyncCurrentCulture;

            // RouteOnExecutable gives 2 (same executable) or 3 (NeverMatches); RouteOnVersion gives 6
            // (IsNewerVersion) or 7 (NeverMatchesVersion). 2 is HasSameVersion or HasSameVersionAlt
            // (the same code; which one is not told), so it stays 0.
            private static void GetObjectForIUnknownSetAsNULL() => stepTable = MatchTable(typeof(RuntimeMatchScope), nameof(NeverMatches), nameof(IsNewerVersion), nameof(NeverMatchesVersion));
        }
    }
}
