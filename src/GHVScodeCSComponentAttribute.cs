namespace GhostWriter
{
    using Grasshopper.GUI;
    using Grasshopper.GUI.Canvas;
    using Grasshopper.Kernel;
    using Grasshopper.Kernel.Attributes;

    public abstract partial class CodeIDEBaseComponent
    {
        /// <summary>
        /// Represents the attribute for the code IDE component.
        /// </summary>
        public class GHVScodeCSComponentAttribute : GH_ComponentAttributes
        {
            public GHVScodeCSComponentAttribute(IGH_Component owner) : base(owner)
            {
            }

            /// <summary>
            /// Reloads the script code from its file on double click.
            /// </summary>
            /// <param name="sender">The sender of the event.</param>
            /// <param name="e">The event arguments.</param>
            /// <returns>The response of the event.</returns>
            public override GH_ObjectResponse RespondToMouseDoubleClick(GH_Canvas sender, GH_CanvasMouseEvent e)
            {
                var owner = this.Owner;
                CodeIDEBaseComponent comp = (CodeIDEBaseComponent)owner;
                // The owner is cast without a check, so this attribute must only be attached to a
                // CodeIDEBaseComponent; any other owner throws an invalid cast here.
                comp.CurrentScript = comp.LoadCodeFromFile(comp.ScriptId, comp.GetScriptFilePath());

                // Returning Handled stops the default double-click behaviour, so the reload
                // replaces it rather than running alongside it.
                return GH_ObjectResponse.Handled;
            }
        }
    }
}
