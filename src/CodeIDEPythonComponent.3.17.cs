/*
 * Points the embedded Python runtime at a stored DLL and interpreter, restores state after
 * loading, and manages three Python object fields. ReleasePythonObjects disposes the scope before
 * nulling all three; ClearPythonObjects only nulls them. Small helpers compare paths, filter
 * argument lists and read an embedded script.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using GhostWriter.Properties;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        // ADAPTIVE PYTHON RUNTIME ENSURE (COMPONENT)  ────────────
        void ApplyPythonRuntime()
        {
            // Python.NET reads this path when the engine starts, so it must be set before
            // initialisation to take effect.
            Python.Runtime.Runtime.PythonDLL = pyRuntimeInfo.PythonDllPath;
            pyExePath = pyRuntimeInfo.PythonExe;
        }

        private void RestoreAfterLoad()
        {
            RestoreDeserialisedFileContent();
            RestoreDependencies();
            SetPermissionInitialLeaseTime = true;
        }

        void ReleasePythonObjects()
        {
            var scope = SecurityDocumentElementgetXmlElementName;
            if (scope is null) return;          // ← nothing to dispose

            // make the PyObject itself release its native ref
            scope.Dispose();

            SearchForChildByTagGetCustomAttributesData = null;
            DangerousReleaseNotifyEvent = null;
            SecurityDocumentElementgetXmlElementName = null;      // allow GC
        }

        void ClearPythonObjects()
        {
            // No Dispose here, so any held scope keeps its native reference.
            SearchForChildByTagGetCustomAttributesData = null;
            DangerousReleaseNotifyEvent = null;
            SecurityDocumentElementgetXmlElementName = null;
        }

        static bool IsSamePath(string first, string second)
        {
            // Both paths become absolute first, so relative and absolute spellings match, but
            // ordinal comparison treats case differences as distinct.
            return string.Equals(Path.GetFullPath(first), Path.GetFullPath(second), StringComparison.Ordinal);
        }

        List<string> DistinctArgs(IList<string> args)
            => args.Where(s => s != "--no-cache-dir" && s != "--no-input").Distinct(StringComparer.Ordinal).ToList();

        static string LoadAgentsScript()
        {
            return Encoding.UTF8.GetString(Resources.def_AGENTS_py).Trim();
        }
    }
}
