/*
 * Unwraps Grasshopper goo wrappers into the plain values they hold, so callers get the underlying
 * boolean, number, text, colour or geometry instead of the wrapper. The type checks run in order
 * and the first match wins. Any other goo falls back to its ScriptVariable result, and a value
 * that is not goo comes back unchanged.
 */
using Grasshopper.Kernel.Types;

namespace GhostWriter.src.GetDisplayNameRequires
{
    internal static class setPermissionTypesetUri
    {
        /// <summary>
        /// A null argument matches no type pattern, so it reaches the final return and comes back
        /// as null.
        /// </summary>
        public static object defaultPermissionSetIDISymbolMethod(object val)
        {
            if (val is GH_Boolean gB) return gB.Value;
            if (val is GH_Integer gI) return gI.Value;
            if (val is GH_String gS) return gS.Value;
            if (val is GH_Number gN) return gN.Value;
            if (val is GH_ComplexNumber gCN) return gCN.Value;
            if (val is GH_Time gT) return gT.Value;
            if (val is GH_Colour gCo) return gCo.Value;
            if (val is GH_Point gP) return gP.Value;
            if (val is GH_Vector gV) return gV.Value;
            if (val is GH_Plane gPl) return gPl.Value;
            if (val is GH_Interval gIn) return gIn.Value;
            if (val is GH_Interval2D gI2) return gI2.Value;
            if (val is GH_Guid gG) return gG.Value;
            if (val is GH_Box gBo) return gBo.Value;
            if (val is GH_Transform gTr) return gTr.Value;
            if (val is GH_Line gL) return gL.Value;
            if (val is GH_Circle gC) return gC.Value;
            if (val is GH_Arc gA) return gA.Value;
            if (val is GH_Curve gCu) return gCu.Value;
            if (val is GH_Rectangle gR) return gR.Value;
            if (val is GH_Mesh gM) return gM.Value;
            // A single untrimmed surface is returned as that surface; otherwise the wrapped value
            // itself is returned.
            if (val is GH_Surface gSu) return gSu.Value != null && gSu.Value.IsSurface ? (object)gSu.Value.Surfaces[0] : gSu.Value;
            if (val is GH_Brep gBr) return gBr.Value;
            if (val is GH_Extrusion gEx) return gEx.Value;

            // This general goo check must stay after the specific cases, because the known
            // wrappers are goo types as well and would otherwise never be unwrapped directly.
            if (val is IGH_Goo goo) return goo.ScriptVariable();

            return val;
        }
    }
}
