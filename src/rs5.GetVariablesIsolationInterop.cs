/*
 * Steps that react to a changed script file for the component held in
 * getDisallowPublisherPolicySetLastWriteTime. One step pauses and then compares the holder's
 * stored version with the component's current fileChangeVersion. Another asks whether the script
 * files are ready, and a third reloads the changed script on the document editor's UI thread.
 */
using Grasshopper;
using System;
using System.Threading;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent
    {
        private sealed partial class GetVariablesIsolationInterop
        {
            static GetVariablesIsolationInterop() => ListToBindableVectorAdaptergetTypeInfo();

            private static void GetRuntimeFieldgetExportable(ref int a, ref int b, ref int c, GetVariablesIsolationInterop d)
            {
                Thread.Sleep(250);
                // Blocks the calling thread for 250 ms before it compares. Equal versions give
                // 0*1+2 = 2 in a, and different versions give 3.
                int value = ((d.ClaimsPrincipalSelectorDTSubStringType == d.getDisallowPublisherPolicySetLastWriteTime.fileChangeVersion) ? 0 : 1) * 1 + 2;
                a = value;
            }

            private static void StringToIntToXml(ref int a, ref int b, ref int c, GetVariablesIsolationInterop d)
            {
                // If WaitForScriptFilesReady returns true, a becomes 4; otherwise it becomes 3.
                int value = (d.getDisallowPublisherPolicySetLastWriteTime.WaitForScriptFilesReady() ? 1 : 0) * 1 + 3;
                a = value;
            }

            private static void ThreadingModelFullName(ref int a, ref int b, ref int c, GetVariablesIsolationInterop d)
            {
                b = 0;
            }

            private static void EventListenerICMS(ref int a, ref int b, ref int c, GetVariablesIsolationInterop d)
            {
                var doc = Instances.DocumentEditor;
                // With no document editor open, the reload is skipped.
                doc?.Invoke(new Action(d.getDisallowPublisherPolicySetLastWriteTime.ReloadChangedScript));
                b = 0;
            }
        }
    }
}
