/*
 * Before each solve, re-adds the runtime messages kept in persistCompMsg to this component, unless
 * sessionKilled is set or pyRuntimeInfo is null.
 */
using Grasshopper.Kernel;
using GhostWriter.Properties;
using System;
using System.Collections.Generic;
using Rhino;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        //----------------------------------------------//
        //-------------- PYTHON COMPONENT --------------//
        //----------------------------------------------//

        private readonly List<Tuple<GH_RuntimeMessageLevel, string>> persistCompMsg = new List<Tuple<GH_RuntimeMessageLevel, string>>();

        protected override void BeforeSolveInstance()
        {
            base.BeforeSolveInstance();

            // With no live session, the stored messages stay in the list but are not shown for
            // this solve.
            if(sessionKilled || pyRuntimeInfo == null)
            {
                return;
            }

            // Reattach our component messages
            foreach (var compMsg in persistCompMsg)
            {
                // Each tuple pairs a message level with its text, and the messages are re-added in
                // stored order.
                AddRuntimeMessage(compMsg.Item1, compMsg.Item2);
            }
        }
    }
}
