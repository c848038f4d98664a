/*
 * Resets both parameter indices before the input and output parameter passes at state 223.
 */
using System;
using System.Collections.Generic;
using Grasshopper.Kernel;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent
    {
        private static void ResetParamCountersStep(ref int nextState, ref int exitKind, ref int exitTarget, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputs, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputs, ref int inputCount, ref int outputCount, ref Type inputType, ref IGH_Param inputParam, ref IGH_Param existingInput, ref int inputIndex, ref int outputIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, ref object syncObject, CodeIDEPythonComponent component)
        {
            // Both indices restart at 0, so each pass starts again from the first parameter even
            // after an earlier run.
            inputIndex = 0;
            outputIndex = 0;
            nextState = 223;
        }
    }
}
