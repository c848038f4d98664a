using System.Text.Json;
using System.Drawing;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using RH = Rhino; // Alias for RhinoCommon


namespace GhostWriter
{
    /// <summary>
    /// Component referencing attributes
    /// </summary>
    public abstract partial class CodeIDEBaseComponent
    {
        #region Instance Registered Time-stamp Variables
        #endregion

        #region UI Elements -- About this code Editor for animation. (CodeIDEBaseComponent.Attributes.cs)

        private string _messageWithImageUrl = @"
🔧 Overview
GhostWriter Typing IDE (GW-IDE) is a Grasshopper component that serves as a script manager with real-time execution capabilities.
";
        string psString = "\x8509";

        // Security: a repeat of CreateAttributes (kept: src/CodeIDEBaseComponent.Main.cs); its
        // attribute type is declared by no file.
#if REPEATS_LEFT_OUT
        /// <summary>
        /// The attributes are replaced only when they are not already
        /// CodeIDEBaseComponentAttributes, so repeated calls keep the existing instance.
        /// </summary>
        public sealed override void CreateAttributes()
        {
            // Ensure the base attribute is always its one in the list
            if (!(m_attributes is CodeIDEBaseComponentAttributes))
                m_attributes = new CodeIDEBaseComponentAttributes(this);
        }
#endif

        /// <summary>
        /// Extends the default GH component attributes with buttons and tooltips.
        /// </summary>
        public class AttributesTooltipShowTooltip : GH_Attributes<CodeIDEBaseComponent>
        {
            // Properties
            public const int ButtonSize = 16;
            public const int ButtonPadding = 4;
            public const int TitleLeftPadding = 4;
            private readonly CodeIDEBaseComponent _component;
            public Rectangle checkMarkButtonRectangle;

            /// <summary>
            /// This is true only while the check-mark rectangle has a positive width, so an empty
            /// rectangle means inactive.
            /// </summary>
            public bool IsTimerActive => checkMarkButtonRectangle.Size.Width > 0;

            public AttributesTooltipShowTooltip(CodeIDEBaseComponent owner) : base(owner)
            {
                _component = owner;
            }

            /// <summary>
            /// Creates a Trigger  with a checkbox.
            /// </summary>
            public void CreateTriggerControls()
            {
            }
        }

        #endregion
    }
}
