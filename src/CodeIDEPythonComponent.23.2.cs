/*
 * Begins choosing a Python runtime. It captures the settings in a new closure object, gathers the
 * runtime list and branches on whether that list is empty.
 */
using System.Collections.Generic;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent
    {
        private static opImplicitCreateServerChannelSinkChain CollectRuntimesStep(ref int nextState, ref int exitKind, ref int exitTarget, ref FromCurrentSynchronizationContextVTVARIANT closure, ref List<PyRuntimeInfo> runtimes, ref object syncObject, ref PyRuntimeInfo preferred, ref PyRuntimeInfo fallback, ref PyRuntimeInfo chosen, ref string message, MemberPrimitiveUnTypedInitializeServerObject settings, CodeIDEPythonComponent component)
        {
            // The closure is created anew and given the settings, so later steps read the settings
            // from it.
            closure = new FromCurrentSynchronizationContextVTVARIANT();
            closure.setUserQuotaRegisterWellKnownServiceType = settings;
            runtimes = component.StrongNameHelpersSpinCount();
            // An empty list leads to 534, and any other count leads to 535. For example, two
            // runtimes give 534 + 1. A null list would throw here.
            nextState = 534 + (runtimes.Count == 0 ? 0 : 1);
            return default;
        }
    }
}
