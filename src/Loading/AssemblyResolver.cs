/*
 * Installs a single AppDomain AssemblyResolve handler that answers failed assembly loads from a
 * path lookup. Install takes a lock and sets a flag, so repeated calls subscribe only once. On a
 * resolve request the handler first finds a path for the requested simple name and gives up with
 * null if there is none. Otherwise it returns an assembly with a matching name that is already
 * loaded, and only loads from the path when none is found.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace GhostWriter.Loading;

internal static partial class AssemblyResolver
{
  private static readonly object SyncRoot = new object();
  private static bool _installed;

  public static void Install()
  {
    lock (AssemblyResolver.SyncRoot)
    {
      if (AssemblyResolver._installed)
        return;
      AppDomain.CurrentDomain.AssemblyResolve += AssemblyResolver.OnAssemblyResolve;
      AssemblyResolver._installed = true;
      // Runs only on the first successful Install, while the lock is still held.
      AssemblyResolver.CATEGORYINSTANCEIsJitIntrinsic();
    }
  }

  private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
  {
    AssemblyName requested = new AssemblyName(args.Name);
    string path1 = AssemblyResolver.RemoveEtwSessionFindReferenceInContext(requested.Name);
    // Returning null leaves the request unresolved by this handler, so the load fails unless
    // another handler supplies it.
    if (path1 == null)
      return null;
    // An already-loaded match is reused instead of loading the same file again, but only after a
    // path was found above.
    Assembly assembly = AssemblyResolver.    FindLoadedAssembly(requested);
    if (assembly != null)
      return assembly;
    return Assembly.LoadFrom(path1);
  }

  private static Assembly FindLoadedAssembly(AssemblyName requested)
  {
    AssemblyResolver.RequestedAssemblyMatcher matcher = new AssemblyResolver.RequestedAssemblyMatcher();
    matcher.Requested = requested;
    return AppDomain.CurrentDomain.GetAssemblies().    FirstOrDefault<Assembly>(new Func<Assembly, bool>    (matcher.EnableCountCanSkipCSEvaluation));
  }

  private static void TryPreload(string assemblyName)
  {
    string path = AssemblyResolver.    RemoveEtwSessionFindReferenceInContext(assemblyName);
    if (path == null)
      return;
    // Any load failure is swallowed, so a missing or bad file leaves nothing preloaded and raises
    // no error.
    try
    {
      Assembly.LoadFrom(path);
    }
    catch
    {
    }
  }

  private static string GetAssemblyDirectory()
  {
    string location = typeof (AssemblyResolver).Assembly.Location;
    // Location is empty for an assembly that was not loaded from a file, and then no directory can
    // be derived.
    if (string.IsNullOrEmpty(location))
      return null;
    string directoryName = Path.GetDirectoryName(location);
    if (!string.IsNullOrEmpty(directoryName))
      return directoryName;
    return null;
  }

  private sealed partial class RequestedAssemblyMatcher
  {
    public AssemblyName Requested;
  }
}
