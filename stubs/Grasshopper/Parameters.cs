// Stand-in for Grasshopper's standard parameters (the node editor is not rebuilt).
using System;
using Grasshopper.Kernel.Types;

namespace Grasshopper.Kernel.Parameters
{
    public class Param_GenericObject : GH_Param<IGH_Goo>
    {
        public Param_GenericObject() : base("Generic Data", "Data", "Data of any kind", "Params", "Primitive", GH_ParamAccess.item) { }
        public override Guid ComponentGuid => new Guid("8ec86459-bf01-4409-baee-174d0d2b13d0");
    }

    public class Param_String : GH_Param<GH_String>
    {
        public Param_String() : base("Text", "Txt", "Text", "Params", "Primitive", GH_ParamAccess.item) { }
        public override Guid ComponentGuid => new Guid("3ede854e-c753-40eb-84cb-b48008f14fd4");
    }

    public class Param_FilePath : GH_Param<GH_String>
    {
        public Param_FilePath() : base("File Path", "File", "A path to a file", "Params", "Primitive", GH_ParamAccess.item) { }
        public override Guid ComponentGuid => new Guid("06953bda-1d37-4d58-9b38-4b3c74e54c8f");
    }

    public class Param_Number : GH_Param<GH_Number>
    {
        public Param_Number() : base("Number", "Num", "A number", "Params", "Primitive", GH_ParamAccess.item) { }
        public override Guid ComponentGuid => new Guid("3e8ca6be-fda8-4aaf-b5c0-3c54c8bb7312");
    }

    public class Param_Integer : GH_Param<GH_Integer>
    {
        public Param_Integer() : base("Integer", "Int", "A whole number", "Params", "Primitive", GH_ParamAccess.item) { }
        public override Guid ComponentGuid => new Guid("2e3ab970-8545-46bb-836c-1c11e5610bce");
    }

    public class Param_Boolean : GH_Param<GH_Boolean>
    {
        public Param_Boolean() : base("Boolean", "Bool", "True or false", "Params", "Primitive", GH_ParamAccess.item) { }
        public override Guid ComponentGuid => new Guid("cb95db89-6165-43b6-9c41-5702bc5bf137");
    }
}
