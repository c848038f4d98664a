using System;
using System.Collections;
using System.Collections.Generic;

namespace GhostWriter
{
    // Security: what src/CodeIDECSharpComponent.13.cs names and no file holds: the lambdas' shared
    // instance, the closures' fields and initializers, and the script-file iterator's fields, table and drivers.
    public sealed partial class CodeIDECSharpComponent
    {
        private sealed partial class getChannelDataHostEvidence
        {
            public static getChannelDataHostEvidence AddClaimsGetMachineStoreForApplication;
        }

        private sealed partial class getPositiveInfinitySymbolSynchronousAsyncResult
        {
            public string SHAManagedPrintScreen;

            private static void EncoderFallbackclsid()
            {
            }
        }

        private sealed partial class EvidenceBaseGetRegisteredWellKnownClientTypes
        {
            public string setFeedbackSizeIStructuralEquatable;

            private static void GetSurrogateGetTokenFor()
            {
            }
        }

        private sealed partial class getmessageRaiseMethod
        {
            // The numbers of ScriptFileIterator (src/CodeIDECSharpComponent.StaticConstructor.cs). MoveNext: the
            // copy holds the dispatch, the folder check (5 or 6), the bounds checks and advances of
            // both loops, one yield and an end step, but not the listings of the folder, and no step
            // gives the numbers of the steps at 15 to 18; so the table holds none of MoveNext's steps
            // and a run stops at 15 to 18. GetEnumerator: 23 checks the owning thread, 24 reuses
            // this instance, 26 returns it; the step at 25 that creates a fresh one is in no file, so
            // a run from another thread stops there.
            private static readonly nint[] stepTable = StepTable(typeof(getmessageRaiseMethod), 27,
                (23, nameof(setUseAttributeInternalObjectTypeE)), (24, nameof(setInputEncodingInterfaceIsIInspectable)),
                (26, nameof(QueryInterfaceEnableJITcompileTracking)));

            public int TextToReferenceGetTempFileName;

            public CodeIDECSharpComponent getFirstDayOfWeekgetTotalHours;

            public string[] ExpiredVtableLayoutMask;

            public int GetHostEvidenceGetByteCount;

            public string BrowserBackPositiveInfinitySymbol;

            public string SafeLsaPolicyHandleGetAbbreviatedEraName;

            public int ExpandEnvironmentVariablesSafeHandleZeroOrMinusOneIsInvalid;

            public getmessageRaiseMethod(int state)
            {
                TextToReferenceGetTempFileName = state;
                ExpandEnvironmentVariablesSafeHandleZeroOrMinusOneIsInvalid = Environment.CurrentManagedThreadId;
            }

            public unsafe bool MoveNext() => RunMoveNext(stepTable, this, &ObjectHandleFirst);

            public unsafe IEnumerator<string> __n323c416ccb3048cb4319b21e() => RunGetEnumerator(stepTable, this, &POLICYAUDITLOGADMINLoadModule);

            IEnumerator<string> IEnumerable<string>.GetEnumerator() => __n323c416ccb3048cb4319b21e();

            unsafe IEnumerator IEnumerable.GetEnumerator() => RunStep<getmessageRaiseMethod, IEnumerator>(this, &GetKeyAlgorithmParametersgetApplicationIdentity);

            unsafe string IEnumerator<string>.Current => RunStep<getmessageRaiseMethod, string>(this, &MakeArrayTypeSetException);

            unsafe object IEnumerator.Current => RunStep<getmessageRaiseMethod, object>(this, &InvalidHandleStackOverflowException);

            unsafe void IEnumerator.Reset() => RunStep(&SequentialLayoutGetCountSafe);

            public unsafe void Dispose() => RunStep(this, &ReleaseAllResourcesAddResourceFile);
        }
    }
}
