/*
 * Describes one parameter as a property bag whose members are set independently, so a maintainer
 * must not assume any consistency between them.
 */
using System;
using Grasshopper.Kernel;
using GhostWriter.src.SetMethodDirectoryName;
using System.Text.Json;

namespace GhostWriter
{
    namespace src
    {
        namespace eventMessageControlCHooker
        {
            class ParameterDefinition
            {
                public string? Type { get; set; }
                public string? Name { get; set; }
                public string? Description { get; set; }
                public bool IsOutput { get; set; }
                public bool IsOptional { get; set; }
                public string? DefaultValue { get; set; }
                /// <summary>
                /// Defaults to the zero value of Grasshopper's GH_ParamAccess enum when not
                /// assigned.
                /// </summary>
                public GH_ParamAccess Access {  get; set; }
            
            }
        }
    }
}
