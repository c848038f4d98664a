/*
 * Handles a canvas response for the component's attribute object. It casts Owner to
 * CodeIDEBaseComponent and hands it back through d, which throws if the owner is another type. It
 * then passes a component field and the script file path to getLocalVariablesFileStream, stores
 * the result on the component and reports the event as Handled.
 */
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel.Attributes;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent
    {
        public partial class GHVScodeCSComponentAttribute : GH_ComponentAttributes
        {
            static GHVScodeCSComponentAttribute() => DefaultFilterCategoryMembershipDataEntryFieldId();

            private static GH_ObjectResponse SoapMethodAttributePEFileKinds(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent d, GHVScodeCSComponentAttribute e)
            {
                var cscom = (CodeIDEBaseComponent)e.Owner;
                d = cscom;

                d.IMPLTYPEFLAGFSOURCEGetFuncIndexOfMemId = d.getLocalVariablesFileStream(d.PEFileKindsGetDateTime, d.GetScriptFilePath());

                b = 0;
                return GH_ObjectResponse.Handled;
            }
        }
    }
}
