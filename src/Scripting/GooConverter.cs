namespace GhostWriter.src.Scripting;

internal static class GooConverter
{
    public static object ToScriptValue(object val)
    {
        // Wrapped values are unwrapped to the plain value the script expects; a null or non-goo
        // input falls to the last case.
        switch (val as global::Grasshopper.Kernel.Types.IGH_Goo) {
            case global::Grasshopper.Kernel.Types.GH_Boolean c: return c.Value;
            case global::Grasshopper.Kernel.Types.GH_Integer c: return c.Value;
            case global::Grasshopper.Kernel.Types.GH_String c: return c.Value;
            case global::Grasshopper.Kernel.Types.GH_Number c: return c.Value;
            case global::Grasshopper.Kernel.Types.GH_ComplexNumber c: return c.Value;
            case global::Grasshopper.Kernel.Types.GH_Time c: return c.Value;
            case global::Grasshopper.Kernel.Types.GH_Colour c: return c.Value;
            case global::Grasshopper.Kernel.Types.GH_Point c: return c.Value;
            case global::Grasshopper.Kernel.Types.GH_Vector c: return c.Value;
            case global::Grasshopper.Kernel.Types.GH_Plane c: return c.Value;
            case global::Grasshopper.Kernel.Types.GH_Interval c: return c.Value;
            case global::Grasshopper.Kernel.Types.GH_Interval2D c: return c.Value;
            case global::Grasshopper.Kernel.Types.GH_Guid c: return c.Value;
            case global::Grasshopper.Kernel.Types.GH_Box c: return c.Value;
            case global::Grasshopper.Kernel.Types.GH_Transform c: return c.Value;
            case global::Grasshopper.Kernel.Types.GH_Line c: return c.Value;
            case global::Grasshopper.Kernel.Types.GH_Circle c: return c.Value;
            case global::Grasshopper.Kernel.Types.GH_Arc c: return c.Value;
            case global::Grasshopper.Kernel.Types.GH_Curve c: return c.Value;
            case global::Grasshopper.Kernel.Types.GH_Rectangle c: return c.Value;
            case global::Grasshopper.Kernel.Types.GH_Mesh c: return c.Value;
            // A single untrimmed face of the surface's wrapped Brep is returned as its surface,
            // any other Brep (or null) as it is.
            case global::Grasshopper.Kernel.Types.GH_Surface c: return c.Value != null && c.Value.IsSurface ? (object)c.Value.Surfaces[0] : c.Value;
            case global::Grasshopper.Kernel.Types.GH_Brep c: return c.Value;
            // Any other goo type falls back to its own script variable conversion; with val not
            // goo, goo is null here and val is returned as it is.
            case var goo: return goo != null ? goo.ScriptVariable() : val;
        }
    }
}
