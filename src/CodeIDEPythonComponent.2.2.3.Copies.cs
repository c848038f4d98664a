using System;
using System.Drawing;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDEPythonComponent.2.2.3.cs (a fragment
    // copy of CodeIDEPythonComponent) that no file holds: the fields their steps read and write and
    // the initializers their static constructors call. Nothing creates them or runs their steps; as
    // in CodeIDEPythonComponent.Copies.cs, a number that no step settles stays 0.
    public sealed partial class CodeIDEPythonComponent
    {
        // The extra strip below the attributes' box: its height is held by no file.
        private static float MaxMethodImplValRemoveChild;

        private sealed partial class ThreadPoolWaitCallbackAllocateBufferCreatingNewBuffers
        {
            public string LogAlwaysSiteIdentityPermission;

            public string ISTOREENUMFILESFLAGINCLUDEINSTALLEDFILESBox;

            // Its steps are called directly: no table.
            private static void NumLockOnNVTraceI()
            {
            }
        }

        // The kept PythonComponentAttributes.
        private sealed partial class MultiDomainHostMethodSemanticsAttributes
        {
            private static nint[] stepTable;

            public RectangleF SizeArrayInTypeFixedCountFlag;

            public RectangleF ProcessMessageExitCode;

            public MultiDomainHostMethodSemanticsAttributes(CodeIDEPythonComponent owner) : base(owner)
            {
            }

            // Render: TimeZoneTokenBneUn goes on at 3 (MngdRefCustomMarshalerEnterpriseControllersSid,
            // the base render), which leaves to 5 (DenysetBinder, the return) through the finally
            // handler GetFileSystemEntriesBINDPTR; the handler's number is told by no step.
            private static void ReadonlyTokenRestrictedDeviceClaimAttributes() => stepTable = RenderTable(typeof(MultiDomainHostMethodSemanticsAttributes), nameof(MngdRefCustomMarshalerEnterpriseControllersSid), nameof(DenysetBinder));
        }

        // The kept LambdaCache.
        private sealed partial class CLRConfigIsByRefLikeAttribute
        {
            public static CLRConfigIsByRefLikeAttribute setChannelUrisSXX;
        }

        private sealed partial class GetDynamicDirectoryGetCachedSoapAttribute
        {
            public PyRuntimeInfo ShadowCopyFilesValueIGetProxyTarget;

            public Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> GetClassIDLocalMachine;

            private static void getCultureInfoKeyFile()
            {
            }
        }
    }
}
