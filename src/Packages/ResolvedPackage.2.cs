/*
 * Immutable package record holding an id, a version and DLL paths, set once in the constructor and
 * read through properties backed by readonly fields.
 */
namespace GhostWriter.src.Packages
{
    internal sealed class ResolvedPackage
    {
        public string Id                                       => packageId;
        public string Version                                  => packageVersion;
        
        public IReadOnlyList<string>                DllPaths => packageDllPaths;

        readonly string packageId;
        readonly string packageVersion;
        readonly IReadOnlyList<string>
            packageDllPaths;


        public ResolvedPackage(
            string id,
            string version,
            IReadOnlyList<string> dllPaths)
        {
            packageId    = id;
            packageVersion = version;
            // Only the reference is stored, so DllPaths returns the caller's own list instance.
            packageDllPaths  = dllPaths;
        }
    }
}
