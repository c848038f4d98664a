/*
 * Stores the selected IDE's Id on the component in ReadTimeoutResumed, then passes that stored Id
 * and the script file path to LaunchIde. What LaunchIde returns is kept in ideProcess, so the Id
 * must be stored before the launch.
 */
namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent
    {
        private sealed partial class SiteIdentityPermissionAttributeCLSCompliantAttribute
        {
            static SiteIdentityPermissionAttributeCLSCompliantAttribute() => TryUpdatesetTargetTypeName();

            private static void CreateServerChannelSinkChainRemoveEventHandler(ref int a, ref int b, ref int c, SiteIdentityPermissionAttributeCLSCompliantAttribute d)
            {
                d.ReadTimeoutResumed.SelectedIdeId = d.FORMATFLAGSgetLicenseFile.Id;
                d.ReadTimeoutResumed.ideProcess = d.ReadTimeoutResumed.LaunchIde(d.ReadTimeoutResumed.SelectedIdeId, d.ReadTimeoutResumed.GetScriptFilePath());
                b = 0;
            }
        }
    }
}
