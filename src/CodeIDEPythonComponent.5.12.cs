/*
 * Helpers for the Python component that collect and deduplicate module names, restore saved file
 * content and dependencies, record the Python DLL path on a runtime info object and supply the
 * component icon.
 */
using GhostWriter.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace GhostWriter
{
  public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
  {
    private List<string> AddModuleName(List<string> men, string moduleName)
    {
      // Adds to the caller's list in place and returns that same instance.
      men.Add(moduleName);
      return men;
    }

    private void RestoreState()
    {
      RestoreDeserialisedFileContent();
      RestoreDependencies();
      AssemblyReferenceSectionIMPLTYPEFLAGS = true;
      return;
    }

    private List<string> GetDistinctModules(List<string> men)
    {
      StringComparer comparer = StringComparer.OrdinalIgnoreCase;
      // Drops names containing '-' or '_', then removes case-insensitive duplicates, keeping the
      // first one seen: numpy, NumPy, scikit-learn gives numpy.
      List<string> module_list = System.Linq.Enumerable.ToList<string>(System.Linq.Enumerable.Distinct<string>(System.Linq.Enumerable.Where(men, (string w) => w.Contains("-") == false && w.Contains("_") == false), comparer));
      return module_list;
    }

    private void SetEmbeddedDllPath(string pythonLink, bool isEmbedded, PyRuntimeInfo pyRuntimeInfo)
    {
      pyRuntimeInfo.PythonDllPath = pythonLink;
      pyRuntimeInfo.IsEmbedded = isEmbedded;
    }

    private static Bitmap GetPythonIcon()
    {
      Bitmap image = Resources.PythonCartoon2;
      return image;
    }
  }
}
