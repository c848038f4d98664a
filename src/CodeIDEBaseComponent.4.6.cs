namespace GhostWriter
{
    using Grasshopper.Kernel;

    /// <summary>
    /// The base component for IDEs
    /// </summary>
    public abstract class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Initializes a new instance of the CodeIDEBaseComponent class.
        /// </summary>
        protected CodeIDEBaseComponent(string name, string nickname,
            string description, string category, string subCategory)
            : base(name, nickname, description, category, subCategory)
        {
        }

        #region VariableParametersImplmentation

        /// <summary>
        /// Can insert parameter. 
        /// </summary>
        public bool CanInsertParameter(GH_ParameterSide _side, int _index)
        {
            // Ignore all input replacement.
            return _side == GH_ParameterSide.Input &&
                _index < 1; // If indexed 0 then ignore all but have no others.
        }

        /// <summary>
        /// Can remove paramter.
        /// </summary>
        public bool CanRemoveParameter(GH_ParameterSide _side, int _index)
        {
            // Removal mirrors insertion: only index 0 on the input side qualifies, so every output
            // and every later input reports false here. Grasshopper asks this before offering the
            // remove option, but DestroyParameter still returns false, so the request is declined
            // at that point.
            return _side == GH_ParameterSide.Input &&
                _index < 1;
        }

        /// <summary>
        /// Create paramater based on inngo.
        /// </summary>
        /// <param name="_side">Input or Output</param>
        /// <param name="_index">Index</param>
        public IGH_Param CreateParameter(GH_ParameterSide _side, int _index) => null;

        /// <summary>
        /// Only Input and Path, no items, lists, trees.
        /// </summary>
        public bool DestroyParameter(GH_ParameterSide _side, int _index) => false;

        /// <summary>
        /// Keeps the parameters in order after a change.
        /// </summary>
        public void VariableParameterMaintenance()
        {
        }

        #endregion VariableParametersImplmentation
    }
}
