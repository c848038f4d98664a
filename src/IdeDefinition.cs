/*
 * Plain settings record with five nullable string properties and no behavior; every property
 * starts as null, and nothing here checks or fills them.
 */
using Grasshopper.Kernel.Parameters;

namespace GhostWriter  
{
    namespace src
    {

        namespace eventMessageControlCHooker
        {

            sealed class IdeDefinition
            {
                public string? Id { get; set; }
                public string? Label { get; set; }
                public string? Exe { get; set; }
                public string? FallbackExe { get; set; }
                public string? Args { get; set; }
            }

        }

    }
}
