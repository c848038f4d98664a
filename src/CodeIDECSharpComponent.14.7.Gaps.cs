using System;
using Microsoft.CodeAnalysis;

namespace GhostWriter
{
    // Security: what src/CodeIDECSharpComponent.14.7.cs names and no file holds: the lambdas'
    // shared instance, its cached delegates and the instance methods they bind, and the closure's
    // field and initializer.
    public sealed partial class CodeIDECSharpComponent
    {
        private sealed partial class BrowserForwardGetPublicKeyString
        {
            public static BrowserForwardGetPublicKeyString ArabicGetFieldFromHandle;

            public static Func<ParamInfo, bool> KeyboardLayoutIdExecuteSynchronously;

            public static Func<ParamInfo, bool> ThreadAbortExceptionCurrentContext;

            public static Func<Diagnostic, bool> NestedFamORAssemFindComponentsByReference;

            // The step that creates the shared instance says the cached lambdas are bound to it.
            static unsafe BrowserForwardGetPublicKeyString() => RunStep(&ConstructorReturnMessageStackOverflowException);

            // The lambdas: outputValues is sized by the first filter and inputValues by the second
            // (the step's comment), so the first keeps outputs and the second inputs; the copy has
            // three output steps and two input steps of the same body, and which of each it used is
            // not settled. The third filters the error diagnostics.
            public unsafe bool IsNestedPrivateScopeName(ParamInfo param) => RunStep<ParamInfo, bool>(param, &MatchgetCultureInfo);

            public unsafe bool getEBCDICCodePageTaskAwaiter(ParamInfo param) => RunStep<ParamInfo, bool>(param, &RequestedPermissionssetPersist);

            public unsafe bool ComposedOfNoPublicMembersLockRecursionException(Diagnostic diagnostic) => RunStep<Diagnostic, bool>(diagnostic, &PlaySetAll);
        }

        private sealed partial class setProcessorArchitectureWdiDiagnostic
        {
            public string getReferenceIdentityEnforceLegacyJapaneseDateParsing;

            private static void getChannelDataGetInteropFieldTypeAndNameFromXmlAttribute()
            {
            }
        }
    }
}
