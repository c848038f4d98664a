using System;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Undo;


namespace GhostWriter
{
	// ===========================
	// BASE CLASS
	// ===========================

	public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
	{
		// Security: a repeat of FileContentInfo (kept: src/CodeIDEBaseComponent.Main.cs).
#if REPEATS_LEFT_OUT
		protected class FileContentInfo
		{
			public bool IsEmbedded { get; set; }
			public string RelativePath { get; set; }
			public string FileName { get; set; }
			public string Text { get; set; }
			public byte[] Data { get; set; }
			public DateTime LastWriteTime { get; set; }
		}
#endif

		// -------- Nested Classes ----------
		private sealed partial class ToggleUndoAction : GH_ObjectUndoAction
		{
			/// <summary>
			/// Both the solution and the display are expired so the node recomputes and redraws
			/// after each toggle.
			/// </summary>
			public override bool ExpiresSolution => true;

			public override bool ExpiresDisplay => true;

			/// <summary>
			/// Redo just calls undo again, so undo must be its own inverse. A second undo restores
			/// the state that the first one flipped.
			/// </summary>
			protected override void Object_Redo(GH_Document doc, IGH_DocumentObject obj)
			{
				// redoing applies the same toggle again
				Object_Undo(doc, obj);
			}
		}

		// Security: a repeat of GHVScodeCSComponentAttribute (kept: src/CodeIDEBaseComponent.Main.cs).
#if REPEATS_LEFT_OUT
		public class GHVScodeCSComponentAttribute : GH_ComponentAttributes
		{
			public GHVScodeCSComponentAttribute(CodeIDEBaseComponent owner) : base(owner)
			{
			}

			public override GH_ObjectResponse RespondToMouseDoubleClick(GH_Canvas sender, GH_CanvasMouseEvent e)
			{
				CodeIDEBaseComponent owner = (CodeIDEBaseComponent)Owner;
				// Double-clicking always relaunches the editor and replaces the stored session
				// with the new one. Returning Handled keeps the canvas from running its own
				// double-click response.
				owner.EditorSession = owner.LaunchEditor(owner.EditorSessionId, owner.GetScriptFilePath());
				return GH_ObjectResponse.Handled;
			}
		}
#endif
	}
}
