using System;
using System.Drawing;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDEPythonComponent.16.3.cs (a fragment copy
    // of CodeIDEPythonComponent) that no file holds: the fields their steps read and write and the
    // initializers their static constructors call. Nothing creates them or runs their steps; as in
    // CodeIDEPythonComponent.Copies.cs, a number that no step settles stays 0.
    public sealed partial class CodeIDEPythonComponent
    {
        // The extra strip below the attributes' box: its height is held by no file.
        private static float GetDrivesIsHideBySig;

        // The kept PythonComponentAttributes.
        private sealed partial class VTCYGetCreationTimeUtc
        {
            private static nint[] stepTable;

            public RectangleF CyanId;

            public RectangleF getResponseXmlNamespacegetWindowsCodePage;

            public VTCYGetCreationTimeUtc(CodeIDEPythonComponent owner) : base(owner)
            {
            }

            // Render: ResolvePolicyGroupsNextSink goes on at 3
            // (setDefaultThreadCurrentCultureGetAssemblyEnumerator, the base render), which leaves to 5
            // (GetAssemblyValueLength, the return) through the finally handler SponsorStateFormKC; the
            // handler's number is told by no step.
            private static void GetCurrentDirectorygetOriginalIssuer() => stepTable = RenderTable(typeof(VTCYGetCreationTimeUtc), nameof(setDefaultThreadCurrentCultureGetAssemblyEnumerator), nameof(GetAssemblyValueLength));
        }

        private sealed partial class RegistrationConnectionTypeIsSynchronized
        {
            public PyRuntimeInfo EnumSubcategoriesgetIsRightToLeft;

            public Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> CharEnumeratorIFormatterConverter;

            private static void TextGetExecutingAssembly()
            {
            }
        }

        private sealed partial class SetSystemAclProtectionSignatureAlgorithm
        {
            public string StrongNameKeyInstallSxSRequirements;

            public string objAssemblyRequestEntryFieldId;

            // Its steps are called directly: no table.
            private static void AssertionCommonStartup()
            {
            }
        }
    }
}
