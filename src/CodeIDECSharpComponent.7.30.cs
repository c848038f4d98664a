/*
 * Restores this component's saved state by handing the reader unchanged to the base class's Read.
 */
using Grasshopper.Kernel;
using GH_IO;
using GH_IO.Serialization;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        public override bool Read(GH_IReader reader)
        {
            return base.Read(reader);
        }
    }
}
