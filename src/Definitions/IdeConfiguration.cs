/*
 * Holds the list of configured editor entries, starting empty so the getter returns a list rather
 * than null until a caller assigns one.
 */
using System.Collections.Generic;
using GhostWriter.src.Editors;

namespace GhostWriter.src.Definitions;

internal sealed class IdeConfiguration
{
    public List<IdeEntry>
        Ides {
        get
        {
            return ides;
        }
        set
        {
            ides = value;
        }
    }

    private List<IdeEntry> ides = new List<IdeEntry>();
}
