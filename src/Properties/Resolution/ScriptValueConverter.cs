namespace GhostWriter.Properties.Resolution
{
    internal static class ScriptValueConverter
    {
        // Turn whatever sits in a ScriptVariable input slot into the shape the
        // generated code expects: unwrap a GH_Goo into its .NET value. Typed as
        // `object` on purpose -- generated signatures vary per input type.
        public static object ToScriptValue(object val)
        {
            // Order matters only where one wrapper type derives from another; each case returns
            // the wrapped value, so a new type added here should unwrap the same way.
            switch (val) {
                case Grasshopper.Kernel.Types.GH_Boolean g: return g.Value;
                case Grasshopper.Kernel.Types.GH_Integer g: return g.Value;
                case Grasshopper.Kernel.Types.GH_String g: return g.Value;
                case Grasshopper.Kernel.Types.GH_Number g: return g.Value;
                case Grasshopper.Kernel.Types.GH_ComplexNumber g: return g.Value;
                case Grasshopper.Kernel.Types.GH_Time g: return g.Value;
                case Grasshopper.Kernel.Types.GH_Colour g: return g.Value;
                case Grasshopper.Kernel.Types.GH_Point g: return g.Value;
                case Grasshopper.Kernel.Types.GH_Vector g: return g.Value;
                case Grasshopper.Kernel.Types.GH_Plane g: return g.Value;
                case Grasshopper.Kernel.Types.GH_Interval g: return g.Value;
                case Grasshopper.Kernel.Types.GH_Interval2D g: return g.Value;
                case Grasshopper.Kernel.Types.GH_Guid g: return g.Value;
                case Grasshopper.Kernel.Types.GH_Box g: return g.Value;
                case Grasshopper.Kernel.Types.GH_Transform g: return g.Value;
                case Grasshopper.Kernel.Types.GH_Line g: return g.Value;
                case Grasshopper.Kernel.Types.GH_Circle g: return g.Value;
                case Grasshopper.Kernel.Types.GH_Arc g: return g.Value;
                case Grasshopper.Kernel.Types.GH_Curve g: return g.Value;
                case Grasshopper.Kernel.Types.GH_Rectangle g: return g.Value;
                case Grasshopper.Kernel.Types.GH_Mesh g: return g.Value;
                // A surface goo wraps a Brep; scripts receive a single untrimmed face's surface,
                // any other Brep (or null) as it is.
                case Grasshopper.Kernel.Types.GH_Surface g: return g.Value != null && g.Value.IsSurface ? (object)g.Value.Surfaces[0] : g.Value;
                case Grasshopper.Kernel.Types.GH_Brep g: return g.Value;
                case Grasshopper.Kernel.Types.GH_Extrusion g: return g.Value;
                // Any other goo falls back to its own ScriptVariable conversion; a value that is
                // not IGH_Goo is returned as it is.
                default: return val is Grasshopper.Kernel.Types.IGH_Goo goo ? goo.ScriptVariable() : val;
            }
        }
    }
}
