/*
 * Describes a package that could not be found, carrying its id, version, target framework and the
 * list of paths that were searched. Each value is exposed through a get-only property backed by a
 * readonly field.
 */
using System;
using Rhino;
using Rhino.Geometry;
using Rhino.Geometry.Collections;
using Rhino.Display;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using System.Collections.Generic;
using Rhino.Runtime;
using System.Text.Json;

namespace GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE
{
    internal class PackageNotFoundException : Exception
    {
        private readonly string packageIdValue;
        private readonly string versionValue;
        private readonly string targetFrameworkValue;
        /// <summary>
        /// Typed as a read-only list, so code holding the exception cannot add or remove searched
        /// paths through this property.
        /// </summary>
        private readonly IReadOnlyList<string> searchedPathsValue;

        public string PackageId { get => packageIdValue; }
        public string Version { get => versionValue; }
        public string TargetFramework { get => targetFrameworkValue; }
        public IReadOnlyList<string> SearchedPaths { get => searchedPathsValue; }
    }
}
