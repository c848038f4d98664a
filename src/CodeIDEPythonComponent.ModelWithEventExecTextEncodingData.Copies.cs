using System;

namespace GhostWriter
{
    // Security: the parts of GetOneYearLocalFromUtcMLangEncoder in
    // src/CodeIDEPythonComponent.ModelWithEventExecTextEncodingData.cs (a fragment copy of
    // CodeIDEPythonComponent's runtime match closure) that no file holds: the fields its steps read
    // and the initializer its static constructor calls. Nothing creates it or runs its steps.
    public sealed partial class CodeIDEPythonComponent
    {
        private sealed partial class GetOneYearLocalFromUtcMLangEncoder
        {
            private static nint[] stepTable;

            public PyRuntimeInfo DateTimeParseIgnorePunctuationTYPEFLAGFCONTROL;

            public Version userPathIdOps;

            // JapaneseEraTokenApplicationBaseValue gives 2 (same executable) or 3 (WebNameDisconnect);
            // ErrorsAssemblyKeyNameAttribute gives 6 (getPropertyTypeNativeOverlapped) or 7
            // (ProcessMessageStartMessageId). 2 is ProcessMessagesetUI or RegistryXsdType (the same
            // code; which one is not told), so it stays 0.
            private static void getSerializationFormattergetSafeFileHandle() => stepTable = MatchTable(typeof(GetOneYearLocalFromUtcMLangEncoder), nameof(WebNameDisconnect), nameof(getPropertyTypeNativeOverlapped), nameof(ProcessMessageStartMessageId));
        }
    }
}
