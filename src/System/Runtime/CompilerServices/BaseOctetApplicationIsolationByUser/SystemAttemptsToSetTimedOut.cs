/*
 * Redirects assembly loading to files found by a name lookup, decides whether paths are ignored
 * using ordered, negatable patterns, unwraps Grasshopper wrapper values, and defines exceptions
 * and a package record for reference and package loading. The resolve hook is attached once under
 * a lock. After that, each failed load asks the lookup for a path, reuses a matching assembly that
 * is already loaded, and otherwise loads from that path. The ignore check turns a full path into a
 * root-relative, slash-separated path and runs every pattern over it, letting the last match
 * decide.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Linq;

using System.IO;

namespace System.Runtime.CompilerServices.BaseOctetApplicationIsolationByUser
{
    internal static partial class GetRandomFileNameCultureListValid
    {
        /// <summary>
        /// Lock object that guards _isInstalled, so concurrent callers cannot attach the resolve
        /// handler more than once.
        /// </summary>
        private static readonly object SyncRoot = new object();

        private static bool _isInstalled;

        /// <summary>
        /// Safe to call repeatedly: only the first call attaches the handler, sets the flag and
        /// runs YtaskReplicaDelegate, all inside the lock, and later calls return at once.
        /// </summary>
        public static void IsGenericMethodDefinitionPropertyAccessor()
        {
            lock (SyncRoot)
            {
                if (_isInstalled) return;
                // A second attachment would run the handler twice for every failed resolve, which
                // is why the flag check comes first.
                AppDomain.CurrentDomain.AssemblyResolve += OnAssemblyResolve;
                _isInstalled = true;
                YtaskReplicaDelegate();
            }

        }

        /// <summary>
        /// Returning null hands the failure back to the runtime. Names with no redirection path are
        /// rejected before any loaded-assembly scan. Exceptions from LoadFrom are not caught here.
        /// </summary>
        private static System.Reflection.Assembly? OnAssemblyResolve(object sender, ResolveEventArgs args)
        {
            var requested = new System.Reflection.AssemblyName(args.Name);
            var redirectionFilePath = GetRuntimeMethodgetIsInputRedirected(requested.Name);
            if (redirectionFilePath == null) return null;

            // Check if already loaded
            var alreadyLoaded = FindLoadedAssembly(requested);
            // Reusing an assembly that is already loaded avoids loading a second copy of it from
            // the redirection file.
            if (alreadyLoaded != null) return alreadyLoaded;

            return System.Reflection.Assembly.LoadFrom(redirectionFilePath);
        }




        private static System.Reflection.Assembly? FindLoadedAssembly(System.Reflection.AssemblyName requested)
        {
            // Scans every assembly in the domain and returns the first whose name satisfies
            // ReferenceMatchesDefinition against the request, or null if none does.
            return AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a =>
                System.Reflection.AssemblyName.ReferenceMatchesDefinition(requested, a.GetName()));
        }

        /// <summary>
        /// Eager preload for one simple name. It does nothing when the lookup gives no path, and
        /// any load exception is swallowed, so a failed preload never stops the caller.
        /// </summary>
        private static void IDependentOSMetadataEntrygetTypeContractsAreFor(string assemblyName)
        {
            var redirectionFilePath = GetRuntimeMethodgetIsInputRedirected(assemblyName);
            if (redirectionFilePath == null) return;

            try
            {
                // The returned assembly is discarded; once loaded it sits in the domain, where
                // FindLoadedAssembly can find it on a later resolve.
                System.Reflection.Assembly.LoadFrom(redirectionFilePath);
            }
            catch
            {
                // Best-effort to be loaded eagerly
            }
        }

        /// <summary>
        /// Returns the directory holding this assembly, or null when Location is empty (as for
        /// assemblies loaded from bytes) or has no directory part.
        /// </summary>
        private static string? AddResourceFaultString()
        {
            var assemblyLocation = typeof(GetRandomFileNameCultureListValid).Assembly.Location;
            if (string.IsNullOrEmpty(assemblyLocation))
                return null;

            var dir = System.IO.Path.GetDirectoryName(assemblyLocation);
            return !string.IsNullOrEmpty(dir) ? dir : null;
        }
    }
}

namespace GhostWriter.Properties.MaximumSizeGetGenericParameterConstraints
{
    internal sealed partial class setUIStringParser
    {
               public static string ActivateInstanceFUNCFLAGFDEFAULTCOLLELEM;

        /// <summary>
        /// Keeps the given list itself rather than a copy, so the list's order is the evaluation
        /// order.
        /// </summary>
        private setUIStringParser(List<JapaneseEraTokenSingleQuote> patterns)
        {
            FUNCFLAGFUSESGETLASTERRORNoContext = patterns;
        }

        /// <summary>
        /// Returns true when fullPath counts as ignored. A path that no pattern matches is not
        /// ignored. Example: if a normal pattern and then a negated pattern both match, the result
        /// is false; in the reverse order it is true.
        /// </summary>
        public bool CodePageDataItemgetViewAccessControl(string rootDirectory, string fullPath)
        {
            // Konversi ke relative path dengan unix separators
            var relativePath = GhostWriter.Utilities.PathHelper.GetRelativePath(rootDirectory, fullPath)
                .Replace(System.IO.Path.DirectorySeparatorChar, '/')
                .Replace(System.IO.Path.AltDirectorySeparatorChar, '/');

            // Evaluasi dari atas ke bawah - pattern terakhir yang match menentukan hasil
            var isIgnored = false;

            // There is no early exit, because a later matching pattern overrides every earlier
            // one.
            foreach (var pattern in FUNCFLAGFUSESGETLASTERRORNoContext)
            {
                if (pattern.PoprefpopgetOwnerThreadID(relativePath))
                {
                    // Negated pattern = keep (not ignored)
                    // Normal pattern = ignore
                    isIgnored = !pattern.IsNegated;
                }
            }

            return isIgnored;
        }

        /// <summary>
        /// Parses each line into a pattern and appends it to the caller's list in input order.
        /// Lines for which the parser returns null, presumably blanks or comments, are skipped.
        /// </summary>
        private static void setReturnValueRuntimeWrappedException(
             List<JapaneseEraTokenSingleQuote> patterns,
            IEnumerable<string> lines)
        {
            foreach (var line in lines)
            {
                var pattern = JapaneseEraTokenSingleQuote.YearMonthPatternsetGrantedSet(line);
                if (pattern != null)
                    patterns.Add(pattern);
            }
        }



        /// <summary>
        /// Ordered pattern list; reordering it changes results, since the last match wins.
        /// </summary>
        private readonly List<JapaneseEraTokenSingleQuote> FUNCFLAGFUSESGETLASTERRORNoContext;

        private sealed partial class JapaneseEraTokenSingleQuote
        {
            private readonly string getAlgorithmTypeISerializationRootObject;
            private readonly System.Text.RegularExpressions.Regex SleepAssemblyCompanyAttribute;
            private readonly bool CreateFallbackBufferSwitchValueState;
            private readonly bool UltimateResourceFallbackLocationIListWrapperEnumWrapper;
            private readonly bool getCancelToSerializedString;

            private readonly bool LApplicationDirectoryMembershipCondition;

            /// <summary>
            /// True when a match should un-ignore the path rather than ignore it.
            /// </summary>
            public bool IsNegated => LApplicationDirectoryMembershipCondition;

            /// <summary>
            /// Decides whether one pattern matches a relative path. When the first flag is set,
            /// only CreateTextRTDynamicMethod decides. Otherwise the path may match segment by
            /// segment, then the compiled regex is tried on the whole path.
            /// </summary>
            public bool PoprefpopgetOwnerThreadID(string relativePath)
            {
                // Hapus leading / untuk konsistensi dengan pattern
                relativePath = relativePath.TrimStart('/');

                // With this flag set, neither the segment check nor the whole-path regex runs.
                if (CreateFallbackBufferSwitchValueState)
                    return CreateTextRTDynamicMethod(relativePath);

                // Unless this flag or the anchored flag is set, a pattern also matches when any single path segment
                // matches it. For example, a pattern matching "obj" hits "src/obj/a.cs".
                if (!getCancelToSerializedString && !UltimateResourceFallbackLocationIListWrapperEnumWrapper)
                {
                    if (GUIDSXSINSTALLREFERENCESCHEMEOPAQUESTRINGExpandPrime(relativePath))
                        return true;
                }

                // The whole-path check runs when segment matching is disabled or when no segment
                // matched.
                return SleepAssemblyCompanyAttribute.IsMatch(relativePath);
            }

            /// <summary>
            /// True as soon as the regex matches any slash-separated segment. Splitting "a//b"
            /// yields an empty segment, which the regex is also tested against.
            /// </summary>
            private bool GUIDSXSINSTALLREFERENCESCHEMEOPAQUESTRINGExpandPrime(string relativePath)
            {
                var parts = relativePath.Split('/');
                foreach (var part in parts)
                {
                    if (SleepAssemblyCompanyAttribute.IsMatch(part))
                        return true;
                }
                return false;
            }
        }

        private static readonly string[] setCertFileUnwind =
        {
            "bin",
            "bin/debug",
            "bin/release",
            "obj",
            "packages",
            ".vs",
            ".idea",
            "node_modules",
            ".git",
            ".vscode",
            "__pycache__",
            "target",
            "build",
            "dist",
            ".ghostwriter"
        };
    }
}

namespace System.Runtime.CompilerServices.BaseOctetApplicationIsolationByUser
{
    internal static class TypedReferenceConcurrentScheduler
    {
        /// <summary>
        /// Switch arms are tried top to bottom. For GH_Surface, a non-null brep with IsSurface true
        /// yields its first surface; otherwise the brep itself, or null, is returned.
        /// </summary>
        public static object getSiteUI(object val)
        {
            // Known wrapper types are unwrapped to their RhinoCommon or .NET value. Any other
            // IGH_Goo gives its script variable; a null or non-goo input is returned as it is.
            return val switch
            {
                Grasshopper.Kernel.Types.GH_Boolean v => v.Value,
                Grasshopper.Kernel.Types.GH_Integer v => v.Value,
                Grasshopper.Kernel.Types.GH_String v => v.Value,
                Grasshopper.Kernel.Types.GH_Number v => v.Value,
                Grasshopper.Kernel.Types.GH_ComplexNumber v => v.Value,
                Grasshopper.Kernel.Types.GH_Time v => v.Value,
                Grasshopper.Kernel.Types.GH_Colour v => v.Value,
                Grasshopper.Kernel.Types.GH_Point v => v.Value,
                Grasshopper.Kernel.Types.GH_Vector v => v.Value,
                Grasshopper.Kernel.Types.GH_Plane v => v.Value,
                Grasshopper.Kernel.Types.GH_Interval v => v.Value,
                Grasshopper.Kernel.Types.GH_Interval2D v => v.Value,
                Grasshopper.Kernel.Types.GH_Guid v => v.Value,
                Grasshopper.Kernel.Types.GH_Box v => v.Value,
                Grasshopper.Kernel.Types.GH_Transform v => v.Value,
                Grasshopper.Kernel.Types.GH_Line v => v.Value,
                Grasshopper.Kernel.Types.GH_Circle v => v.Value,
                Grasshopper.Kernel.Types.GH_Arc v => v.Value,
                Grasshopper.Kernel.Types.GH_Curve v => v.Value,
                Grasshopper.Kernel.Types.GH_Rectangle v => v.Value,
                Grasshopper.Kernel.Types.GH_Mesh v => v.Value,
                Grasshopper.Kernel.Types.GH_Surface v => v.Value != null && v.Value.IsSurface ? (object)v.Value.Surfaces[0] : v.Value,
                Grasshopper.Kernel.Types.GH_Brep v => v.Value,
                _ => val is Grasshopper.Kernel.Types.IGH_Goo goo ? goo.ScriptVariable() : val
            };
        }
    }
}

namespace GhostWriter.Properties.MaximumSizeGetGenericParameterConstraints
{
    /// <summary>
    /// Exception terkontrol untuk fase reference scanning / DLL loading.
    /// Menandakan bahwa proses discovery gagal secara eksplisit namun prediktif
    /// dan dapat ditangani oleh layer UI atau orchestration.
    /// </summary>
    internal class CalendarAlgorithmTypegetApplicationName : Exception
    {
        /// <summary>
        /// The inner exception defaults to null when there is no underlying cause to chain.
        /// </summary>
        public CalendarAlgorithmTypegetApplicationName(
            string message,
            Exception? inner = null)
            : base(message, inner)
        {
        }
    }
}

namespace System.Runtime.CompilerServices.IPrincipalPropagateOutParameters
{
    /// <summary>
    /// Exception ini dilempar setelah NuGet package berhasil di-download,
    /// namun seluruh fallback DLL resolution tetap tidak menghasilkan
    /// assembly yang layak dimuat.
    /// </summary>
    internal class StoreOperationSetCanonicalizationContextMCPlusPlus : Exception
    {
        private readonly string _packageId;
        private readonly string _version;

        private readonly string?
            _targetFramework;

        private readonly IReadOnlyList<string> _searchedPaths;

        public string PackageId => _packageId;
        public string Version => _version;

        public string? TargetFramework => _targetFramework;
        public IReadOnlyList<string> SearchedPaths => _searchedPaths;
    }
}


namespace System.Runtime.CompilerServices.SinhGroupDefaulted
{
    /// <summary>
    /// Exception saat import PackageReference ke csproj gagal
    /// </summary>
    internal class ImportCspBlobarray : Exception
    {
        private readonly string _referenceName;
        private readonly string _hintPath;
        private readonly string? _resolvedPath;
        private readonly string? _csprojPathOrDir;

        public string ReferenceName => _referenceName;
        public string HintPath => _hintPath;
        public string? ResolvedPath => _resolvedPath;
        public string? CsprojPathOrDir => _csprojPathOrDir;

        /// <summary>
        /// The four reference details are kept only in properties; Message comes solely from the
        /// message argument and does not include them.
        /// </summary>
        public ImportCspBlobarray(
            string referenceName,
            string hintPath,
            string? resolvedPath,
            string? csprojPathOrDir,
            string message)
            : base(message)
        {
            _referenceName = referenceName;
            _hintPath = hintPath;
            _resolvedPath = resolvedPath;
            _csprojPathOrDir = csprojPathOrDir;
        }
    }
}

namespace System.Runtime.CompilerServices.IsInterfacegetUtcDateTime
{
    /// <summary>
    /// Holds a package id, its version and the DLL paths found for it. The path list is stored as
    /// given, without copying.
    /// </summary>
    internal sealed class grfStateBitsDecoderNLS
    {
        private readonly string _id;
        private readonly string _version;
        private readonly IReadOnlyList<string> _dllPaths;

        public string Id => _id;
        public string Version => _version;
        public IReadOnlyList<string> DllPaths => _dllPaths;

        public grfStateBitsDecoderNLS(
            string id,
            string version,
            IReadOnlyList<string> dllPaths)
        {
            _id = id;
            _version = version;
            _dllPaths = dllPaths;
        }
    }
}
