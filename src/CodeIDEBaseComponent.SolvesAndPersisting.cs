using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text.Json;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using RH = Rhino; // Alias for RhinoCommon

namespace GhostWriter
{
    /// <summary>
    /// IDE functions for the realSolvesPersist bundled processing and subcomponents.
    /// </summary>
    public abstract partial class CodeIDEBaseComponent
    {
        #region SolveInstance Override and Save logic (CodeIDEBaseComponent.SolvesAndPersisting.cs)

        private void ProcessListResults(List<object> results, int listLength)
        {
            // Adjust output tree size
            while (Params.Output.Count < results.Count)
            {
                // Outputs are numbered from 1, so the first added one is "out1" when none exist
                // yet.
                var newParam = new Param_GenericObject
                {
                    Name = $"out{Params.Output.Count + 1}",
                    NickName = $"out{Params.Output.Count + 1}",
                    Access = GH_ParamAccess.list,
                    Optional = true
                };

                Params.RegisterOutputParam(newParam);
            }

            // At least one output always remains, even when the result list is empty.
            while (Params.Output.Count > results.Count && Params.Output.Count > 1)
            {
                Params.UnregisterOutputParameter(Params.Output[Params.Output.Count - 1]);
            }

            // Called once after all registrations and removals so the canvas refreshes a single
            // time.
            Params.OnParametersChanged();


            // Set outputs as lists (replacing old content)
            for (int i = 0; i < results.Count; i++)
            {
                var branch = GetBranchFromResult(results[i]);

                // Existing branches are cleared and refilled in place; only missing ones are
                // appended. Branches past results.Count are left as they were.
                if (i >= ultraPath.TotalPixels.Count)
                {
                    ultraPath.TotalPixels.Add(branch);
                }
                else
                {
                    ultraPath.TotalPixels[i].Clear();
                    ultraPath.TotalPixels[i].AddRange(branch);
                }
            }

            
        }

        /// <summary>
        /// Same as the overload above, but the output count follows outputOverrideNum rather than
        /// the number of results, so outputs and filled branches can differ in count.
        /// </summary>
        private void ProcessListResults(List<object> results, int listLength, int outputOverrideNum)
        {
            // Adjust output tree size
            while (Params.Output.Count < outputOverrideNum)
            {
                var newParam = new Param_GenericObject
                {
                    Name = $"out{Params.Output.Count + 1}",
                    NickName = $"out{Params.Output.Count + 1}",
                    Access = GH_ParamAccess.list,
                    Optional = true
                };

                Params.RegisterOutputParam(newParam);
            }

            while (Params.Output.Count > outputOverrideNum && Params.Output.Count > 1)
            {
                Params.UnregisterOutputParameter(Params.Output[Params.Output.Count - 1]);
            }

            Params.OnParametersChanged();


            // Set outputs as lists (replacing old content)
            for (int i = 0; i < results.Count; i++)
            {
                var branch = GetBranchFromResult(results[i]);

                if (i >= ultraPath.TotalPixels.Count)
                {
                    ultraPath.TotalPixels.Add(branch);
                }
                else
                {
                    ultraPath.TotalPixels[i].Clear();
                    ultraPath.TotalPixels[i].AddRange(branch);
                }
            }


        }

        private void ScriptResultSetProcessing(object result)
        {
            var resultBranch = new List<object>();

            // Set output for single item
            if (Params.Output.Count > 1)
            {
                // Only the last output is removed per call, so with three outputs a single call
                // leaves two.
                Params.UnregisterOutputParameter(Params.Output[Params.Output.Count - 1]);
                Params.OnParametersChanged();
            }

            resultBranch = GetBranchFromResult(result);

            if (!ultraPath.TotalPixels.Any())
            {
                ultraPath.TotalPixels.Add(resultBranch);
            }
            else
            {
                ultraPath.TotalPixels[0].Clear();
                ultraPath.TotalPixels[0].AddRange(resultBranch);
            }

            
        }

        private void EnsureOnlyZeroPaths(int outputCount)
        {
            // Keep the first branch and clear the others
            foreach (var branch in ultraPath.TotalPixels)
            {
                // Equals on a List is reference equality, so only the first branch object keeps
                // its contents.
                if (!ultraPath.TotalPixels[0].Equals(branch))
                {
                    branch.Clear();
                }
            }


        }

        /// <summary>
        /// A null result gives an empty list, and any non-string enumerable is flattened one level.
        /// </summary>
        private List<object> GetBranchFromResult(object result)
        {
            var results = new List<object>();
            // Always create a branch, even for null/empty
            if (result is System.Collections.IEnumerable enumerable && !(result is string))
            {
                foreach (var item in enumerable)
                {
                    results.Add(item);
                }
            }
            else if (result != null)
            {
                results.Add(result);
            }

            return results;
        }
        #endregion

        #region EditorConfigSettings Code Logic (CodeIDEBaseComponent.SolvesAndPersisting.cs)
        private string GetScriptContentValue(int index)
        {
            string content;
            try
            {
                // Index 0 reads script3 and index 1 reads script1, so the index does not match the
                // field number.
                switch (index)
                {
                    case 0:
                        content = script3.ScriptValue ?? string.Empty;
                        break;

                    case 1:
                        content = script1.ScriptValue ?? string.Empty;
                        break;

                    // Case 2
                    case 2:
                        content = script4.ScriptValue ?? string.Empty;
                        break;

                    // Indexes 3 and above look up the key "Process" plus index + 1, so index 3
                    // reads "Process4"; a missing key gives an empty string.
                    default:
                        // Dynamic mode: look the script up by its process key
                        process__executed_oncelaunch_step_3 = AgentRuntimeExecutionPatterns.TryGetValue(
                                                    $"Process{index + 1}", out var val) ? val : string.Empty;
                        content = process__executed_oncelaunch_step_3;
                        break;
                }

            }
            catch
            {
                throw;
            }

            return content;
        }
        #endregion

    }
}
