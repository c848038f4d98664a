using System;
using System.Collections;
using System.Collections.Generic;

namespace GhostWriter
{
    // Security: what src/CodeIDECSharpComponent.14.12.cs names and no file holds: the lambdas'
    // shared instance, the closures' fields and initializers, and the script-file iterator's
    // fields, table and drivers.
    public sealed partial class CodeIDECSharpComponent
    {
        private sealed partial class WritersetCustomErrorsMode
        {
            public static WritersetCustomErrorsMode SetSystemAclProtectiongetExceptionState;
        }

        private sealed partial class LoaderExceptionsStreamWriter
        {
            public string SetShadowCopyFilesIDictionary;

            private static void TokenLinkedTokenLocalPush()
            {
            }
        }

        private sealed partial class AreComObjectsAvailableForCleanupMAXPARAMS
        {
            public string TokenRestrictedSidsContravariant;

            private static void UnalignedRawSecurityDescriptor()
            {
            }
        }

        private sealed partial class DefaultIconCrossAppDomainData
        {
            // The numbers of ScriptFileIterator (src/CodeIDECSharpComponent.StaticConstructor.cs). MoveNext: the
            // copy holds the dispatch, the folder check (5 or 6), the bounds checks and advances of
            // both loops and both yields, but not the two listings of the folder, and no step gives
            // the numbers of the steps at 15 to 18; so the table holds none of MoveNext's steps and a
            // run stops at 15 to 18. GetEnumerator: 23 checks the owning thread, 24 reuses this
            // instance, 25 creates a fresh one, 26 returns it.
            private static readonly nint[] stepTable = StepTable(typeof(DefaultIconCrossAppDomainData), 27,
                (23, nameof(messageIServerChannelSinkStack)), (24, nameof(SerializedCertExpiration)),
                (25, nameof(GenerateProgIdForTypeParentWindowHandle)), (26, nameof(ReturnIterator)));

            public int getResponseXmlElementNameChannelSinkChain;

            public CodeIDECSharpComponent ErrorWrapperIIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGS;

            public string[] SecurityRulesAttributegetThreeLetterWindowsRegionName;

            public int QueryInterfaceAlgorithmID;

            public string PercentDecimalSeparatorMarkAborted;

            public string getIsFullTypeNameSetExplicitRestore;

            public int GetFrameSyncStream;

            public DefaultIconCrossAppDomainData(int state)
            {
                getResponseXmlElementNameChannelSinkChain = state;
                GetFrameSyncStream = Environment.CurrentManagedThreadId;
            }

            // The copy has no step for 26, the non-generic GetEnumerator and Dispose; these are the
            // steps of the same iterator in src/CodeIDECSharpComponent.StaticConstructor.cs.
            private static IEnumerator<string> ReturnIterator(ref int state, ref int branch, ref int step, ref DefaultIconCrossAppDomainData iterator, DefaultIconCrossAppDomainData source)
            {
                branch = 0;
                return iterator;
            }

            public unsafe bool MoveNext() => RunMoveNext(stepTable, this, &IVControlKeyState);

            public unsafe IEnumerator<string> GetTypedEnumerator() => RunGetEnumerator(stepTable, this, &RegistryPermissionAttributeCommonMusic);

            IEnumerator<string> IEnumerable<string>.GetEnumerator() => GetTypedEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => GetTypedEnumerator();

            unsafe string IEnumerator<string>.Current => RunStep<DefaultIconCrossAppDomainData, string>(this, &ConstArrayIsLong);

            unsafe object IEnumerator.Current => RunStep<DefaultIconCrossAppDomainData, object>(this, &DynamicPropertyHoldergetSynchronization);

            unsafe void IEnumerator.Reset() => RunStep(&ILgetApplicationBase);

            public void Dispose()
            {
                PercentDecimalSeparatorMarkAborted = null;
                SecurityRulesAttributegetThreeLetterWindowsRegionName = null;
                getResponseXmlElementNameChannelSinkChain = -2;
            }
        }
    }
}
