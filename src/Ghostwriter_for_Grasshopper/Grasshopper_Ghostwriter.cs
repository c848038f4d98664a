#nullable enable
using System;
using System.Buffers;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using Eto.Forms;
using Grasshopper;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Rhino;
using Rhino.Geometry;
using Rhino.Runtime;
using static Eto.Forms.TextArea;
using Microsoft.CodeAnalysis;
using Microsoft.CSharp;
using NuGet.Packaging;
using NuGet.Versioning;
using Python.Runtime;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Parameters;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Diagnostics.Eventing.Reader;
using System.Xml.Schema;
using System.Text.Json;
using Rhino.Commands;

using SearchOption = System.IO.SearchOption;
using WorkspacePaths = GhostWriter.Utilities.PathHelper;





namespace Ghostwriter_for_Grasshopper
{
// Security: GooConverter and GhostWriterException repeat the kept ones (src/System/Runtime/CompilerServices/CheckLevelAttention/GooConverter.cs, src/Common/GhostWriterException.cs): out of the build.
#if REPEATS_LEFT_OUT
        /// <summary>
        /// Unwraps Grasshopper goo into the RhinoCommon or CLR value a script expects, one case per
        /// goo type.
        /// </summary>
        internal static class GooConverter
        {
            public static object ToPlainValue(object val)
            {
                switch(val)
                {

                    case GH_Boolean b:
                    return b.Value;

                    case GH_Integer i:
                    return i.Value;

                    case GH_String s:
                    return s.Value;

                    case GH_Number n:
                    return n.Value;

                    case GH_ComplexNumber cn: 
                    return cn.Value;

                    case GH_Time t:
                    return t.Value;

                    case GH_Colour c:
                    return c.Value;

                    case GH_Point p:
                    return p.Value;

                    case GH_Vector v:
                    return v.Value;

                    case GH_Plane pl:
                    return pl.Value;

                    case GH_Interval iv:
                    return iv.Value;

                    case GH_Interval2D iv2d:
                    return iv2d.Value;

                    case GH_Guid g:
                    return g.Value;

                    case GH_Box b3d:
                    return b3d.Value;

                    case GH_Transform tr:
                    return tr.Value;

                    case GH_Line ln:
                    return ln.Value;

                    case GH_Circle cir:
                    return cir.Value;

                    case GH_Arc gharc:
                    return gharc.Value;

                    case GH_Curve cur:
                    return cur.Value;

                    case GH_Rectangle rect:
                    return rect.Value;

                    case GH_Mesh msh:
                    return msh.Value;

                    case GH_Surface srf:
                    // A surface goo wraps a Brep; a single untrimmed face is returned as its
                    // surface, any other Brep (or null) as it is.
                    return srf.Value != null && srf.Value.IsSurface ? (object)srf.Value.Surfaces[0] : srf.Value;

                    case GH_Brep brp:
                    return brp.Value;

                    default:
                    // Any goo type not listed falls back to its own script representation; a value
                    // that is not IGH_Goo (including null) is returned as it is.
                    return val is IGH_Goo goo ? goo.ScriptVariable() : val;

                }
 
            }

          }




        /// <summary>
        /// Wraps failures raised by this plug-in, optionally carrying the underlying exception.
        /// </summary>
        internal class GhostWriterException : Exception
        {

            public GhostWriterException(string message, Exception? inner = null) : base(message,inner) { }

        }



#endif
          internal class NuGetPackageNotFoundException : Exception
          {
            readonly string _packageId;
            readonly string _version;
            readonly string? _targetFramework;
            readonly IReadOnlyList<string> _searchedPaths;
            public string PackageId => _packageId;
            public string Version => _version;
            public string? TargetFramework { get => _targetFramework; }
            public IReadOnlyList<string> SearchedPaths => _searchedPaths;

        }


        

// Security: ReferenceResolutionException and AssemblyResolver repeat the kept ones (src/Interop/ReferenceResolutionException.cs, src/Runtime/AssemblyResolver.Hook.cs): out of the build.
#if REPEATS_LEFT_OUT
        /// <summary>
        /// Carries the reference name, hint path, resolved path and project location so a failed
        /// project reference can be reported in full.
        /// </summary>
        internal class ReferenceResolutionException : Exception
        {

            readonly string _referenceName;
            readonly string _hintPath;
            readonly string? _resolvedPath;
            readonly string? _csprojPathOrDir;

           public string ReferenceName => _referenceName;
           public string HintPath => _hintPath;
           public string? ResolvedPath { get => _resolvedPath; }
           public string? CsprojPathOrDir { get => _csprojPathOrDir; }

        public ReferenceResolutionException(string referenceName, string hintPath, string? resolvedPath,
                                            string? csprojPathOrDir, string message) : base(message)
            {

                _referenceName = referenceName;
                _hintPath = hintPath;
                _resolvedPath = resolvedPath;
                _csprojPathOrDir = csprojPathOrDir;

            }





        }




        static partial class AssemblyResolver
        {
             static bool _initialized = false;
             static readonly object _sync = new object();
             public static void Initialize()
             {
                // Locking makes the handler register once even if several threads initialise at
                // the same time; registering twice would run resolution twice per request.
                lock (_sync)
                {
                    if (_initialized)
                        return;

                        AppDomain.CurrentDomain.AssemblyResolve += OnAssemblyResolve;
                        // The flag is set before preloading so a preload that triggers a nested
                        // resolve does not re-enter initialisation.
                        _initialized = true;
                        PreloadAssemblies();


                }


        
             }

             static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
             {

                var assemblyName = new AssemblyName(args.Name);
                // Only names that map to a bundled DLL are handled; returning null lets other
                // resolvers or the default probing try.
                var dllPath = FindDllPath(assemblyName.Name);
                if (dllPath == null)
                    return null;

                // An assembly already in the domain with the same simple name is reused, whatever
                // its version, so the same library is not loaded twice into different contexts.
                var loaded = FindLoadedAssembly(assemblyName);

                if (loaded != null)
                    return loaded;

                return Assembly.LoadFrom(dllPath);


             }

             static Assembly FindLoadedAssembly(AssemblyName requested)
             {

                var cached = AppDomain.CurrentDomain.GetAssemblies();
                return cached.FirstOrDefault(a => string.Equals(a.GetName().Name, requested.Name, StringComparison.OrdinalIgnoreCase));

             }

           

             /// <summary>
             /// Preloading is best effort: a missing file is skipped and load failures are
             /// swallowed so startup continues.
             /// </summary>
             static void TryPreload(string assemblyName)
             {

                var path = FindDllPath(assemblyName);
                if (path == null) return;
                  try { Assembly.LoadFrom(path); }
                  catch { }


             }




           static string GetAssemblyDirectory()
           {

                // Location is empty for assemblies loaded from bytes, in which case no directory
                // can be derived.
                var loc = typeof(AssemblyResolver).Assembly.Location;
                if (string.IsNullOrEmpty(loc)) return null;
                var dir = Path.GetDirectoryName(loc);
                if (!string.IsNullOrEmpty(dir)) return dir;
                return null;
           }

        }




#endif
        sealed partial class WorkspaceFilter
        {
            public static string IgnoreFileName;
            static readonly string[] DefaultPatterns;
            readonly List<Pattern> _patterns;

            WorkspaceFilter(List<Pattern> patterns) => _patterns = patterns;



            public bool IsIncluded(string rootDirectory, string fullPath)
            {

            // Patterns are written with forward slashes, so both platform separators are
            // normalised before matching.
            var normalized = WorkspacePaths.GetRelativePath(rootDirectory, fullPath)
                                 .Replace(System.IO.Path.DirectorySeparatorChar, '/')
                                 .Replace(System.IO.Path.AltDirectorySeparatorChar, '/');

                 // A path that no pattern matches stays included.
                 bool included = true;

     

            foreach (var p in _patterns)

            {

                // Later patterns override earlier ones, as in gitignore: the last matching pattern
                // decides, so a negated pattern re-includes a path an earlier pattern excluded.
                if (p.Match(normalized)) included = p.IsNegated;

            }

                 return included;

            }

        


            /// <summary>
            /// Lines that yield no pattern are skipped, so the order of the kept patterns follows
            /// the file.
            /// </summary>
            static void Parse(List<Pattern> patterns, IEnumerable<string> lines)
            {
                foreach (var line in lines)
                {
                    var p = Pattern.FromLine(line);
                    if (p != null) patterns.Add(p);
                }
            }



            sealed partial class Pattern
            {

                readonly string _body;
                readonly Regex _regex;
                readonly bool _dirOnly;
                readonly bool _anchoredRoot;
                readonly bool _hasSlash;
                public bool IsNegated => _negated;
                readonly bool _negated;


                

                public bool Match(string relativePath)
                {
                    // Patterns match relative to the root, so a leading slash is dropped to keep
                    // "/a/b" and "a/b" equivalent.
                    relativePath = relativePath.TrimStart('/');
                    if (_dirOnly) return MatchDirectory(relativePath);
                    // A pattern without a slash may match any single path segment, e.g. "bin"
                    // matches "src/bin/x.dll".
                    if (!_hasSlash && !_anchoredRoot && MatchesAnySegment(relativePath)) return true;
                    return _regex.IsMatch(relativePath);
                }

         

                /// <summary>
                /// Directory-only patterns match the directory itself or anything beneath it.
                /// </summary>
                bool MatchDirectory(string relativePath)
                {
                    // An empty body would otherwise match every path through the prefix test
                    // below.
                    if (_body.Length == 0) return false;
                    if (_anchoredRoot || _hasSlash)
                    {
                        if (!relativePath.Equals(_body, StringComparison.OrdinalIgnoreCase))
                        {
                            // The trailing slash keeps "build" from matching a sibling such as
                            // "builder".
                            return relativePath.StartsWith(_body + "/", StringComparison.OrdinalIgnoreCase);
                        }
                        return true;
                    }


                    // Unanchored directory patterns match a directory name at any depth.
                    foreach (var segment in relativePath.Split('/'))
                        if (_regex.IsMatch(segment))
                            return true;
                    return false;
                }

     
                bool MatchesAnySegment(string relativePath)
                {
                    foreach (var segment in relativePath.Split('/'))
                        if (_regex.IsMatch(segment))
                            return true;
                    return false;
                }
            }
        }









               /// <summary>
               /// Identifies a resolved package and the DLL paths it provides.
               /// </summary>
               sealed class NuGetPackage
               {
                    public string Id { get; }
                   public string Version { get; }
                   public IReadOnlyList<string> DllPaths { get; }
                  public NuGetPackage(string id, string version, IReadOnlyList<string> dllPaths)
                    {

                        Id = id;
                        Version = version;
                        DllPaths = dllPaths;

                  }





               }


    }
