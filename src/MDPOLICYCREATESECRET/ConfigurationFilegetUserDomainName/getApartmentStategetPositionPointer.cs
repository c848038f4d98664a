/*
 * Holds an id, a version and a list of DLL paths, all set once by the constructor. The list
 * reference is stored as given, so later changes the caller makes to that list show through
 * DllPaths.
 */
using System.Collections.Generic;

namespace GhostWriter.src.MDPOLICYCREATESECRET.ConfigurationFilegetUserDomainName
{
    internal sealed class getApartmentStategetPositionPointer
    {
        private readonly string id;
        private readonly string version;
        private readonly IReadOnlyList<string> dllPaths;

        public string Id => id;
        public string Version => version;
        public IReadOnlyList<string> DllPaths => dllPaths;

        public getApartmentStategetPositionPointer(string id, string version, IReadOnlyList<string> dllPaths)
        {
            this.id = id;
            this.version = version;
            this.dllPaths = dllPaths;
        }
    }
}
