/*
 * Terminal step that loads settings into the component and marks them as loaded.
 */
namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent
    {
        private static void LoadSettingsStep(ref int nextState, ref int exitKind, ref int exitTarget, ref object syncObject,
            ref string path, ref string folder, ref string home, ref string exe, ref string version, ref string sitePackages,
            ref string userSite, ref string libPath, ref string dllPath, ref string scriptsPath, ref string venvPath, ref string config,
            ref string key, ref string value, ref string line, ref string name, ref string prefix, ref string suffix,
            string requestedVersion, string requestedPath, CodeIDEPythonComponent component)
        {
            // The out argument writes straight into the component's field, so the loaded value
            // replaces the previous one.
            component.getSettingsEnsureCurrentThreadHasQueue(out component.CryptoKeySecuritygetConfigurationFile);
            // The flag is set to true right after the load. This step never sets it to false, and
            // the step ends with exit kind 0.
            component.CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGALLOWDELAYEDBINDINGmetwSessionId = true;
            exitKind = 0;
        }
    }
}
