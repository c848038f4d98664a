/*
 * Wires the component's canvas attributes so a double-click opens an external editor on the script
 * file and keeps the returned session on the component. It also declares a text-or-binary file
 * snapshot record and an undo action that forces recomputation and redraw.
 */
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Undo;
using System;


namespace GhostWriter
{
	public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
	{
		public override void CreateAttributes()
		{
			m_attributes = new GHVScodeCSComponentAttribute(this);
		}

		protected class FileContentInfo
		{
			public string FilePath { get; set; }

			public string RelativePath { get; set; }

			public string TextContent { get; set; }

			public byte[] BinaryContent { get; set; }

			public bool IsBinary { get; set; }

			public DateTime LastModified { get; set; }
		}

		private sealed partial class ScriptUndoAction : GH_ObjectUndoAction
		{
			protected override void Object_Redo(GH_Document doc, IGH_DocumentObject obj)
			{
				// Redo replays the undo step, so one restoration routine serves both directions.
				Object_Undo(doc, obj);
			}

			public override bool ExpiresSolution
			{
				get { return true; }
			}

			public override bool ExpiresDisplay
			{
				get { return true; }
			}
		}

		public class GHVScodeCSComponentAttribute : GH_ComponentAttributes
		{
			public GHVScodeCSComponentAttribute(CodeIDEBaseComponent owner) : base(owner)
			{
			}

			public override GH_ObjectResponse RespondToMouseDoubleClick(GH_Canvas sender, GH_CanvasMouseEvent e)
			{
				CodeIDEBaseComponent ownerVS = (CodeIDEBaseComponent)Owner;
				// Each double-click launches a new session and overwrites the previous
				// EditorSession reference.
				ownerVS.EditorSession = ownerVS.LaunchEditor(ownerVS.SessionId, ownerVS.GetScriptFilePath());
				// Handled stops the canvas from applying its default double-click behavior.
				return GH_ObjectResponse.Handled;
			}
		}
	}
}
