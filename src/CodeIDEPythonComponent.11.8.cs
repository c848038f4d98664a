/*
 * Small helpers for the Python IDE component: they reset a per-solve readiness flag, record or
 * clear the selected runtime's version and executable, and pass the runtime info to a selection
 * routine. Other helpers trim text, queue a callback on Rhino's UI thread and collect regex
 * captures into a lookup.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Rhino;

namespace GhostWriter
{
    /// <summary>
    /// IDE component backed by a bundled Python runtime.
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        private void ClearPythonReady()
        {
            pythonReadyThisSolve = false;
        }

        private bool HasSecurityInfos()
        {
            // A null value is not equal to string.Empty, so null also returns true.
            return IEnumSTORECATEGORYSUBCATEGORYSecurityInfos != string.Empty;
        }

        private bool ApplyRuntimeSelection()
        {
            XmlSegmentgetTreatControlCAsInput(pyRuntimeInfo, RuntimeInformation.IsOSPlatform(OSPlatform.Windows));
            // The result comes from whether pyRuntimeInfo is non-null after the call, not from the
            // call itself.
            return pyRuntimeInfo != null;
        }

        /// <summary>
        /// Stores the version and executable of the selected Python runtime.
        /// </summary>
        private void StoreRuntimeInfo(PyRuntimeInfo info)
        {
            // Null fields become empty strings, so the stored version and executable are never
            // null.
            ModuleBuilderDataGenericParameterAttributes = new FullGetDirectoryRoot
            {
                PythonVersion = info.PythonVersion ?? string.Empty,
                PythonExe = info.PythonExe ?? string.Empty
            };
        }

        private void ClearStoredRuntime()
        {
            ModuleBuilderDataGenericParameterAttributes = null;
        }

        private void RestoreRuntime()
        {
            InputBlockSizeIDLFLAG(IsExceptionalTypeLibVarAttribute);
        }

        private static bool TruncateAndCheckBlank(ref string text, int length)
        {
            // Substring throws unless 0 <= length <= text.Length. The caller's string is replaced
            // even when blank, so "ab  " with length 2 becomes "ab" and returns false.
            text = text.Substring(0, length);
            return string.IsNullOrWhiteSpace(text);
        }

        private static string EmptyResult()
        {
            return string.Empty;
        }

        private void InvokeOnUiThread()
        {
            RhinoApp.InvokeOnUiThread(new Action(CustomConstantAttributesetTargetTypeName), Array.Empty<object>());
        }

        /// <summary>
        /// Adds a parsed definition to the lookup, keyed by the first group.
        /// </summary>
        private static void AddDefinition(Dictionary<string, (string, string)> definitions, Match match)
        {
            string name = match.Groups[1].Value;
            string first = match.Groups[2].Value;
            string second = match.Groups[3].Value;
            // Group 0 is the whole match, so captures start at 1. Indexer assignment lets a
            // repeated name overwrite the earlier entry instead of throwing.
            definitions[name] = (first, second);
        }
    }
}
