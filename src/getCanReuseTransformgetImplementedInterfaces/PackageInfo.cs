/*
 * Holds a package's id, version and DLL paths as read-only values. The constructor stores each
 * argument without checks. The DLL path list is kept by reference, so later changes made through a
 * mutable list passed in will show through DllPaths.
 */
using System;
using System.Collections.Generic;
using Rhino;
using Rhino.Geometry;
using Rhino.Geometry.Collections;
using Rhino.Display;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Rhino.Runtime;
using System.Text.Json;

namespace GhostWriter.getCanReuseTransformgetImplementedInterfaces
{
    internal sealed class PackageInfo
    {
        private readonly string idValue;
        private readonly string versionValue;
        private readonly IReadOnlyList<string> dllPathsValue;

        public string Id => idValue;
        public string Version => versionValue;
        public IReadOnlyList<string> DllPaths => dllPathsValue;

        public PackageInfo(string id, string version, IReadOnlyList<string> dllPaths)
        {
            idValue = id;
            versionValue = version;
            dllPathsValue = dllPaths;
        }
    }
}
