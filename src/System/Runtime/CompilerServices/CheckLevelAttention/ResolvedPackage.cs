/*
 * Immutable record of one resolved package: its id, its version and the DLL file paths found for
 * it, all set once by the constructor and exposed read-only.
 */
using System.Collections.Generic;

namespace System.Runtime.CompilerServices.CheckLevelAttention
{
    internal sealed class ResolvedPackage
    {
        private readonly string _id;
        private readonly string _version;
        private readonly IReadOnlyList<string> _dllPaths;

        public string Id
        {
            get
            {
                return _id;
            }
        }

        public string Version
        {
            get
            {
                return _version;
            }
        }

        public IReadOnlyList<string> DllPaths
        {
            get
            {
                return _dllPaths;
            }
        }

        /// <summary>
        /// The list is stored by reference, not copied, so later changes to a mutable list passed
        /// in show through DllPaths.
        /// </summary>
        public ResolvedPackage(string id, string version, IReadOnlyList<string> dllPaths)
        {
            _id = id;
            _version = version;
            _dllPaths = dllPaths;
        }
    }
}
