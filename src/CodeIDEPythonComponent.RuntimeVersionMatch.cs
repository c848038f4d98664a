using Grasshopper.Kernel;
using Python.Runtime;
using System;
using GhostWriter.src.mallSystemTimeZonesReadIsAnonymous;

namespace GhostWriter
{
    /// <summary>
    /// A Grasshopper component that opens the GhostWriter IDE for Python scripting.
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        private sealed partial class InsertAtDBCSCodePageEncoding
        {
            static InsertAtDBCSCodePageEncoding() => ClearNothing();

            private static bool setAppendsetControlAppDomain(ref int pythonSourceBuilder, ref int indicatorBadge, ref int sourceSafetyTimers, CodeIDEPythonComponent.InsertAtDBCSCodePageEncoding systemWindowProcess, CodeIDEPythonComponent.PyRuntimeInfo systemProcessRuleAccess)
            {
                // Python versions match regardless of letter case, so "Rc1" and "rc1" compare
                // equal; a null on both sides also counts as equal.
                var result = string.Equals(systemWindowProcess.SYSWINBytesUnknown.PythonVersion, systemProcessRuleAccess.PythonVersion, System.StringComparison.OrdinalIgnoreCase);
                // indicatorBadge is reset to 0 whether or not the versions match.
                indicatorBadge = 0;
                return result;
            }

            private static bool getWindowWidthCreateProxy(ref int javaScriptSmallImages, ref int vsOnlyTheFirstImageTimers, ref int publicSystemProcess, RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, System.Version> systemProcessRuleNow, CodeIDEPythonComponent.InsertAtDBCSCodePageEncoding preDetectionDoesNotSafetyAppDomain)
            {
                // The status is 6 when systemProcessRuleNow.Version is set and 7 when it is null;
                // the multiply by 1 leaves the 0 or 1 unchanged.
                var result = (systemProcessRuleNow.Version != null ? 0 : 1) * 1 + 6;
                // Only javaScriptSmallImages receives the status, and the method always returns
                // false.
                javaScriptSmallImages = result;
                return false;
            }
        }
    }
}
