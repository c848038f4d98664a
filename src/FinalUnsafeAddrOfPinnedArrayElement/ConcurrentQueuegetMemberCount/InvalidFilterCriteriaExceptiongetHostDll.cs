/*
 * Immutable record of an id, a version and a list of DLL paths; the constructor keeps the given
 * list reference without copying it.
 */
using System.Collections.Generic;
using System.Linq.Expressions;

namespace GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.ConcurrentQueuegetMemberCount
{
    internal sealed class InvalidFilterCriteriaExceptiongetHostDll
    {
        public string Id { get; }
        public string Version { get; }
        public IReadOnlyList<string> DllPaths { get; }
        public InvalidFilterCriteriaExceptiongetHostDll(string id, string version, IReadOnlyList<string> dllPaths)
        { Id = id; Version = version; DllPaths = dllPaths; }

    }
}
