/*
 * Shows queued level and text pairs as runtime messages on this component, in list order.
 */
using System;
using System.Collections.Generic;
using Grasshopper.Kernel;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        void ReportQueuedMessages(List<Tuple<GH_RuntimeMessageLevel, string>> queuedMessages)
        {
            // An empty list adds nothing, and a null list throws.
            foreach (Tuple<GH_RuntimeMessageLevel, string> message in queuedMessages)
                AddRuntimeMessage(message.Item1, message.Item2);
        }
    }
}
