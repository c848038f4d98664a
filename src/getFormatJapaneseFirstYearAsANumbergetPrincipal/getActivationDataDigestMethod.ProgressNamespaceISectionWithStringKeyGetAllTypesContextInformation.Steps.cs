using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Rhino.Geometry;
using NuGet;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Packaging.Signing;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using Python.Runtime;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Security.Cryptography;
using System.Text.Json;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Runtime.InteropServices;
using setSignedFilesetNIname = GhostWriter.Packages.ResolvedPackage;
using System.Threading.Tasks;
using System.Xml.Linq;
using GhostWriter.Packages;

namespace getFormatJapaneseFirstYearAsANumbergetPrincipal
{
    /// <summary>
    /// Written for Security: the step tables and their initializers of this copy of the package
    /// resolver, and MoveNext/SetStateMachine of its state machines. Nothing calls this copy.
    /// </summary>
    internal static unsafe partial class getActivationDataDigestMethod
    {
        private partial struct DisableSearchDSCompletionNotification
        {
            /// <summary>
            /// Fills the table with the steps in state order; the numbers are those of the same steps
            /// in the kept resolver. These steps match no kept step, so their numbers are not settled and
            /// they stay out of the table (a run that reaches one fails):
            /// PrimaryInteropAssemblyISTOREENUMASSEMBLIESFLAGS, SetRootObjectGetDrives, GetMemberPadLeft,
            /// PoprefpopipoprStrongNameSignatureGenerationEx, StrongNameSignatureSizeArrayListDebugView,
            /// setVariantTypeBind, ParamArrayAttributegetEscapedCodeBase, TypeIdClearShadowCopyPath,
            /// ResolveEventArgsExceptionFromErrorCode, StlocSInheritanceFlags,
            /// UseDllDirectoryForDependenciesassemblyName, POLICYTRUSTADMINVolatileRead.
            /// </summary>
            private static void ParameterBuilderTokenAppContainerSid()
            {
                nint[] t = new nint[45];
                t[0] = Step(&CopyToAsyncSetLocalSymInfo);
                t[44] = (nint)(delegate*<ref int, ref int, ref int, ref DisableSearchDSCompletionNotification, System.Runtime.CompilerServices.IAsyncStateMachine, void>)&getTreatControlCAsInputMETHODSTOSKIP;
                LdindUReturnValueInArray = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref string, ref System.Threading.CancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname>>, ref System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname>, ref Exception, ref string, ref GhostWriter.Packages.PackageResolutionException, ref Exception, ref string, ref GhostWriter.Packages.PackageResolutionException, ref Exception, ref string, ref GhostWriter.Build.HintPathResolutionException, ref Exception, ref Exception, ref DisableSearchDSCompletionNotification, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext()
            {
                int next = 0, exit = -1, target = 0;
                System.Exception error = null;
                int v4 = default;
                object v5 = default;
                string v6 = default;
                System.Threading.CancellationToken v7 = default;
                System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname>> v8 = default;
                System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname> v9 = default;
                Exception v10 = default;
                string v11 = default;
                GhostWriter.Packages.PackageResolutionException v12 = default;
                Exception v13 = default;
                string v14 = default;
                GhostWriter.Packages.PackageResolutionException v15 = default;
                Exception v16 = default;
                string v17 = default;
                GhostWriter.Build.HintPathResolutionException v18 = default;
                Exception v19 = default;
                Exception v20 = default;
                while (exit != 40)
                {
                    int step = next;
                    ((delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref string, ref System.Threading.CancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname>>, ref System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname>, ref Exception, ref string, ref GhostWriter.Packages.PackageResolutionException, ref Exception, ref string, ref GhostWriter.Packages.PackageResolutionException, ref Exception, ref string, ref GhostWriter.Build.HintPathResolutionException, ref Exception, ref Exception, ref DisableSearchDSCompletionNotification, void>)StepFlow.At(LdindUReturnValueInArray, step))(ref next, ref exit, ref target, error, ref v4, ref v5, ref v6, ref v7, ref v8, ref v9, ref v10, ref v11, ref v12, ref v13, ref v14, ref v15, ref v16, ref v17, ref v18, ref v19, ref v20, ref this);
                }
            }

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
            {
                int next = 44, exit = -1, target = 0;
                ((delegate*<ref int, ref int, ref int, ref DisableSearchDSCompletionNotification, System.Runtime.CompilerServices.IAsyncStateMachine, void>)StepFlow.At(LdindUReturnValueInArray, next))(ref next, ref exit, ref target, ref this, stateMachine);
            }
        }
    }
}
