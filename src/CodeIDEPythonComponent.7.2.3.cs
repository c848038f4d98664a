/*
 * Steps of a flow that matches the component's input and output parameters against expected types.
 * Two steps compare the exact runtime type of an existing parameter with a wanted type, and one
 * resets the input counters. Another bounds an output loop by the count of a component list, and
 * one jumps on without a test. Indices and types live in shared ref locals, so each step sees the
 * position a previous step left there.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System;
using Python.Runtime;
using static System.Runtime.CompilerServices.RuntimeHelpers;
using NuGet.Versioning;
using NuGet.Configuration;
using NuGet.Protocol;
using NuGet.Packaging;
using NuGet.Common;
using System.ComponentModel.Design;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Special;
using Rhino;
using Rhino.ApplicationSettings;
using Rhino.Geometry;
using GhostWriter;

namespace GhostWriter
{
    public partial class CodeIDEPythonComponent
    {
        /// <summary>
        /// GetType() gives the exact class, so a parameter whose class merely derives from
        /// inputType still counts as different and goes to 198. An exact match goes to 199.
        /// </summary>
        private static void ArgumentNullExceptionIConstructionReturnMessage(
            ref int state,
            ref int pendingState,
            ref int cachedCallableCount,
            ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> inputEntries,
            ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> outputEntries,
            ref int inputIndex,
            ref int inputEntryIndex,
            ref Type inputType,
            ref IGH_Param existingInput,
            ref IGH_Param newInput,
            ref int outputIndex,
            ref int outputEntryIndex,
            ref Type outputType,
            ref IGH_Param existingOutput,
            ref IGH_Param newOutput,
            ref object attributeValue,
            CodeIDEPythonComponent component)
        {
            // inputIndex must be a valid position in Params.Input; otherwise the list indexer
            // throws before any state is written.
            var _nextState = component.Params.Input[inputIndex].GetType() != inputType ? 198 : 199;
            state = _nextState;
        }

        /// <summary>
        /// Output counterpart of the input check. It goes to 208 when the class at outputIndex
        /// differs from outputType and to 209 when it is exactly the same. An outputIndex outside
        /// Params.Output throws in the same way.
        /// </summary>
        private static void GetValuesVBByValStrMarshaler(
            ref int state,
            ref int pendingState,
            ref int cachedCallableCount,
            ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> inputEntries,
            ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> outputEntries,
            ref int inputIndex,
            ref int inputEntryIndex,
            ref Type inputType,
            ref IGH_Param existingInput,
            ref IGH_Param newInput,
            ref int outputIndex,
            ref int outputEntryIndex,
            ref Type outputType,
            ref IGH_Param existingOutput,
            ref IGH_Param newOutput,
            ref object attributeValue,
            CodeIDEPythonComponent component)
        {
            var _nextState = component.Params.Output[outputIndex].GetType() != outputType ? 208 : 209;
            state = _nextState;
        }

        private static void HexFormatRemoveAuditSpecific(
            ref int state,
            ref int pendingState,
            ref int cachedCallableCount,
            ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> inputEntries,
            ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> outputEntries,
            ref int inputIndex,
            ref int inputEntryIndex,
            ref Type inputType,
            ref IGH_Param existingInput,
            ref IGH_Param newInput,
            ref int outputIndex,
            ref int outputEntryIndex,
            ref Type outputType,
            ref IGH_Param existingOutput,
            ref IGH_Param newOutput,
            ref object attributeValue,
            CodeIDEPythonComponent component)
        {
            // Both input counters restart at 0 together, so the walk from state 203 begins at
            // Params.Input[0] and the first entry. Resetting only one would pair a fresh index
            // with a stale one.
            inputIndex = 0;
            inputEntryIndex = 0;
            state = 203;
        }

        private static void getEndOffsetgetComparer(
            ref int state,
            ref int pendingState,
            ref int cachedCallableCount,
            ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> inputEntries,
            ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> outputEntries,
            ref int inputIndex,
            ref int inputEntryIndex,
            ref Type inputType,
            ref IGH_Param existingInput,
            ref IGH_Param newInput,
            ref int outputIndex,
            ref int outputEntryIndex,
            ref Type outputType,
            ref IGH_Param existingOutput,
            ref IGH_Param newOutput,
            ref object attributeValue,
            CodeIDEPythonComponent component)
        {
            // The bound is the count of getReferencedAssemblyLastEvent, not of outputEntries. With
            // a count of 3, indices 0, 1 and 2 go to 205 and 3 goes to 214; a count of 0 goes
            // straight to 214.
            var _nextState = outputEntryIndex < component.getReferencedAssemblyLastEvent.Count ? 205 : 214;
            state = _nextState;
        }

        private static void CreateFromSignedFileResourceExposureAttribute(
            ref int state,
            ref int pendingState,
            ref int cachedCallableCount,
            ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> inputEntries,
            ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> outputEntries,
            ref int inputIndex,
            ref int inputEntryIndex,
            ref Type inputType,
            ref IGH_Param existingInput,
            ref IGH_Param newInput,
            ref int outputIndex,
            ref int outputEntryIndex,
            ref Type outputType,
            ref IGH_Param existingOutput,
            ref IGH_Param newOutput,
            ref object attributeValue,
            CodeIDEPythonComponent component)
        {
            // Jumps to 193 with no test and no change to the shared locals.
            state = 193;
        }
    }
}
