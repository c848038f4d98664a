/*
 * Helpers for a Grasshopper component that runs Python through Python.Runtime: they check inputs
 * and paths, prepare script files and parameters, free the Python module and globals, and pass
 * Python results to Grasshopper outputs. The Python scope, module and globals fields are shared
 * with the rest of the class.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Grasshopper.Kernel;
using Microsoft.CSharp.RuntimeBinder;
using Python.Runtime;
using Rhino;

namespace GhostWriter
{

  public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
  {
    private static CallSite<Func<CallSite, object, object>> memberSite;

    /// <summary>
    /// The values and parameters lists are indexed in parallel, so both need an entry at index.
    /// </summary>
    private static bool HasInputValue(object[] values, List<ScriptParameter> parameters, int index, out bool isOptional)
    {
      bool hasValue = values[index] != null;
      isOptional = parameters[index].IsOptional;
      return hasValue;
    }
    private bool HasScope()
    {
      return _scope != null;
    }
    private static bool TryGetOpenSslVersion(PyRuntimeInfo info, out Version version)
    {
      return TryParseVersion(info.OpenSslVersion, out version);
    }
    private static bool IsWarning(PyObject item)
    {
      return item.IsInstance(WarningType);
    }
    private static object ReadDynamicMember(object target)
    {
      // The member name is built at runtime from pairs of character codes joined by XOR.
      string memberName = new string(new char[] { (char)(141 ^ 255), (char)(156 ^ 249), (char)(27 ^ 111), (char)(24 ^ 109), (char)(79 ^ 61), (char)(5 ^ 107), (char)(18 ^ 97) });
      // Each call creates a new dynamic call site and stores it in the shared static field before
      // invoking it on target.
      memberSite = CallSite<Func<CallSite, object, object>>.Create(
        Binder.GetMember(CSharpBinderFlags.None, memberName, typeof(CodeIDEPythonComponent),
          new CSharpArgumentInfo[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null) }));
      return memberSite.Target(memberSite, target);
    }
    private void ScheduleRefresh()
    {
      RhinoApp.InvokeOnUiThread(new Action(RefreshOnUiThread));
    }
    private static string ParentDirectory(string dirName)
    {
      dirName = Path.GetDirectoryName(dirName);
      // GetDirectoryName returns null for a root path and an empty string for a bare file name,
      // and both become null here.
      if (string.IsNullOrEmpty(dirName))
      {
        return null;
      }

      return dirName;
    }
    private static bool IsSamePath(string first, string second)
    {
      StringComparison comparison = StringComparison.OrdinalIgnoreCase;
      // Both paths are made absolute first, so a relative path and its absolute form compare
      // equal.
      return string.Equals(Path.GetFullPath(first), Path.GetFullPath(second), comparison);
    }
    private bool PrepareScript()
    {
      EnsureScriptFiles();
      ScriptParams = ParseScriptParams();
      return PythonEngine.IsInitialized;
    }
    private void ReleasePythonObjects()
    {
      _pyModule?.Dispose();
      _pyGlobals?.Dispose();
      _scriptScope = null;
      _pyModule = null;
      _pyGlobals = null;
    }
    private static Py.GILState WaitAndAcquireGil(Task task)
    {
      TaskAwaiter awaiter = task.GetAwaiter();
      // GetResult blocks until the task ends and rethrows any exception it threw, so the GIL is
      // acquired only after the task succeeds.
      awaiter.GetResult();
      return Py.GIL();
    }
    private static void SetOutput(PyObject item, IGH_DataAccess DA, int index)
    {
      object value = item.AsManagedObject(typeof(object));
      DA.SetData(index, value);
    }
  }
}
