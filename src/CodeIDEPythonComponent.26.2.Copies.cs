using System.Drawing;

namespace GhostWriter
{
    // Security: the parts of UrlValueIsVolatile in src/CodeIDEPythonComponent.26.2.cs (a fragment
    // copy of CodeIDEPythonComponent's attributes) that no file holds: its fields, constructor and
    // the initializer its static constructor calls. Nothing creates it or runs its steps.
    public sealed partial class CodeIDEPythonComponent
    {
        // The extra strip below the attributes' box: its height is held by no file.
        private static float getContextPropertiesSystemThreadingSpinLockDebugView;

        // The kept PythonComponentAttributes.
        private sealed partial class UrlValueIsVolatile
        {
            private static nint[] stepTable;

            public RectangleF NullableSoapAttribute;

            public RectangleF FromIdEtwEnableCallback;

            public UrlValueIsVolatile(CodeIDEPythonComponent owner) : base(owner)
            {
            }

            // Render: YieldAwaiterDefaultThreadCurrentUICulture goes on at 3
            // (ISTOREENUMFILESFLAGINCLUDEMISSINGFILESobj, the base render), which leaves to 5
            // (IteratorsetSkipVerificationInFullTrust, the return) through the finally handler
            // MethodCacheFlagsGetFileLineNumber; the handler's number is told by no step.
            private static void CompleteOnInvokePromiseCMSSECTIONIDASSEMBLYREQUESTSECTION() => stepTable = RenderTable(typeof(UrlValueIsVolatile), nameof(ISTOREENUMFILESFLAGINCLUDEMISSINGFILESobj), nameof(IteratorsetSkipVerificationInFullTrust));
        }
    }
}
