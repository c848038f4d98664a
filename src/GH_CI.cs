/*
 * Describes one component parameter: its type, name, description and default value text, whether
 * it is an output or optional, and its Grasshopper access kind. None of these values are checked
 * or filled in here.
 */
using System;
using System.Drawing.Drawing2D;
using Grasshopper.Kernel;
using GHCom = Grasshopper.Kernel.GH_ComponentParamServer;
using GHDoc = Grasshopper.Kernel.GH_Document;

namespace GhostWriter
{
    internal class GH_CI
    {
        public string Type
        { get; set; }

        public string Name
        { get; set; }

        public string Description
        { get; set; }

        public bool IsOutput
        { get; set; }

        public bool IsOptional
        { get; set; }

        public string DefaultValue
        { get; set; }

        public GH_ParamAccess Access
        { get; set; }
    }
}
