using System;
using System.Linq;
using System.Text.Json;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using RH = Rhino; // Alias for RhinoCommon

namespace GhostWriter
{
    /// <summary>
    /// IDE functions for the primary IDE bundled processing and subcomponents.
    /// </summary>
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        
        /// <summary>
        /// This caps the extra inputs, not the outputs, despite the name; CanInsertParameter adds
        /// it to the 7 base inputs.
        /// </summary>
        private const int MAX_OUTPUTS = 20;

        /// <summary>
        /// Trigger mode: false = each change, true = manual trigger only.
        /// </summary>
        private volatile bool _triggerMode = false;
        private bool _lastButtonState = false;
        /// <summary>
        /// Volatile because these flags are read and written across threads.
        /// </summary>
        private volatile bool _pendingExecution = false;

        /// <summary>
        /// Static, so one value is shared by every instance of every derived component.
        /// </summary>
        protected static ChooseScriptFolder.CreateXmlResolver CHOOSE_FOLDER_COMPONENT;

        #region Execution Flags

        /// <summary>
        /// Flag to track if execution is from autorun or manual reset
        /// </summary>
        private bool _isExecutionFromTimer = false;

        #endregion

        #region Timer Methods
        private volatile bool _isExecuting = false;

        #endregion

        #region Primary Code IDE Method Overrides (CodeIDEBaseComponent.Core.cs)

        /// <summary>
        /// Called when the context of the owning document changes.
        /// </summary>
        /// <param name="document"></param>
        /// <param name="context"></param>
        public override void DocumentContextChanged(GH_Document document, GH_DocumentContext context)
        {
        }


        #endregion

        #region IGH_VariableParameterComponent Implementation

        /// <summary>
        /// Can we insert a parameter into this location?
        /// </summary>
        public bool CanInsertParameter(GH_ParameterSide side, int index)
        {
            // Inputs 0 to 6 are the fixed base inputs; extras go after them, capped at MAX_OUTPUTS
            // extras, so at most 27 inputs in total.
            if (side == GH_ParameterSide.Input)
            {
                // Only allow inserting additional inputs beyond the base 7
                return index >= 7 && Params.Input.Count < 7 + MAX_OUTPUTS;
            }
            else
            {
                // Never allow adding outputs
                return false;
            }
        }

        /// <summary>
        /// Create a variable parameter
        /// </summary>
        public IGH_Param CreateParameter(GH_ParameterSide side, int index)
        {
            if (side != GH_ParameterSide.Input)
            {
                // Returning null for the output side matches CanInsertParameter, which never
                // allows new outputs.
                return null;
            }

            // The index is shifted by 6 so the first extra input at index 7 is named "in1", the
            // one at index 8 "in2", and so on.
            var newParam = new Param_String
            {
                Name = $"in{index - 6}",
                NickName = $"in{index - 6}",
                Description = $"Additional input {index - 6}",
                Access = GH_ParamAccess.item,
                Optional = true
            };

            return newParam;
        }

        /// <summary>
        /// Can we destroy a parameter at this location?
        /// </summary>
        public bool DestroyParameter(GH_ParameterSide side, int index)
        {
            // The base 7 inputs can never be removed; only extras at index 7 or above, and only
            // while at least one extra exists.
            if (side == GH_ParameterSide.Input)
            {
                // Only allow destroying additional inputs beyond the base 7
                return index >= 7 && Params.Input.Count > 7;
            }
            else
            {
                // Never allow removing outputs
                return false;
            }
        }

        /// <summary>
        /// Called after a parameter has been added or removed
        /// </summary>
        public void VariableParameterMaintenance()
        {
            // Update parameter names/descriptions if needed
            for (int i = 7; i < Params.Input.Count; i++)
            {
                // Renumbering after every add or remove keeps names contiguous, so removing "in2"
                // of three extras turns the old "in3" into "in2".
                var param = Params.Input[i];
                param.Name = $"in{i - 6}";
                param.NickName = $"in{i - 6}";
                param.Description = $"Additional input {i - 6}";
            }
        }

        #endregion
    }
}
