/*
 * Builds a predicate that flags a Grasshopper parameter as colliding with a given one when both
 * have exactly the same runtime type and an ordinally equal Name; the type is read once.
 */
using System;

using Grasshopper.Kernel;
using Rhino.Commands;
using Grasshopper;
using GhostWriter;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent
    {
        static Func<Grasshopper.Kernel.IGH_Param, bool> DoesParameterImpliedtCollidesByName(Grasshopper.Kernel.IGH_Param other)
        {
            Type otherType = other.GetType();

            return (Grasshopper.Kernel.IGH_Param param) =>
            {
                return param.GetType() == otherType && string.Equals(param.Name, other.Name, StringComparison.Ordinal);
            };
        }
    }
}
