/*
 * Holds a mutable list of IdeDefinition entries behind a read-write property; it starts as an
 * empty list and has no lookup or validation logic of its own.
 */
using System.Collections.Generic;
namespace GhostWriter
{
    namespace src
    {
        namespace SetMethodDirectoryName
        {
            using Grasshopper;
            using Grasshopper.Kernel;
            using GhostWriter.src.eventMessageControlCHooker;

            internal sealed class IdeRegistry
            {
                public List<IdeDefinition> Ides
                {
                    get => ides;
                    // Replaces the whole list rather than copying entries, and accepts null, after
                    // which the getter returns null.
                    set => ides = value;
                }

                List<IdeDefinition> ides = new();
            
            }
        }
    }
}
