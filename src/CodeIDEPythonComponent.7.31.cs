/*
 * Connects a Grasshopper script component to a CPython runtime through pythonnet. The constructor
 * registers an assembly resolver that looks in the Python packages folder, then starts a
 * background import of the dotnet_wrapper module into the shared wrapper field.
 * ValidateCodeForOutputs runs when the script component uses CPython3: it picks a Python runtime,
 * points pythonnet at that runtime's DLL and initializes the engine, setting process environment
 * variables first for embedded runtimes. InitRuntimeEngineOnTaskData calls it synchronously and
 * records the runtime in pyRuntimeInfo. File name generation defers to the base class but turns
 * every failure into one sentinel string.
 */
using System;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows.Forms;
using Eto.Forms;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using NuGet.Versioning;
using Python.Runtime;
using Rhino;
using Rhino.PlugIns;

namespace GhostWriter;

public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
{
    /// <summary>
    /// Each call adds another handler to the process-wide AssemblyResolve event, so every
    /// constructed component adds one more resolver.
    /// </summary>
    private void InitializeCommon()
    {
        // Captured only for the diagnostic output written when resolution falls through to the end
        // of the handler.
        string assemblyPath = Assembly.GetExecutingAssembly().Location;
        AppDomain.CurrentDomain.AssemblyResolve += (sender, args) =>
        {
            // Without a packages folder there is nowhere to look, so the handler declines and the
            // runtime's normal resolution result stands.
            if (PythonFinder.PackagesDirectory == null)
            {
                // We can log and return null; let .NET try to resolve the assembly normally.
                Debug.WriteLine(
                    "We could not resolve an assembly, as we cannot access the packages folder. Returning null and " +
                    "don't care so much about .NET being able to resolve the assembly normally.");
                return null;
            }

            try
            {
                AssemblyName assemblyName = new AssemblyName(args.Name);

                
                string assemblyFilePath = Path.Combine(PythonFinder.PackagesDirectory!, $"{assemblyName.Name}.dll");

                
                // Returning null for a missing file lets other handlers or the default failure
                // take over, instead of LoadFrom throwing.
                if (!File.Exists(assemblyFilePath))
                {
                    return null;
                }

                return Assembly.LoadFrom(assemblyFilePath);
            }
            catch (Exception e)
            {
                // Parse or load exceptions are only logged; control then reaches the diagnostic
                // lines below and the handler returns null.
                Debug.WriteLine($"No assembly resolved for {args.Name}");
            }

            Debug.WriteLine("Cannot find return to this location without FilterFileNameRaceCharacter CommandSettingEmptyString " +
                      "this is where we would find it");
            // These lines only log paths; nothing is loaded from beside this assembly.
            Debug.WriteLine(assemblyPath);
            Debug.WriteLine(
                Path.Combine(
                    Path.GetDirectoryName(assemblyPath),
                    "toreturn.dll"));

            Debug.WriteLine("");
            return null;
        };
        // The import runs off the UI thread and must hold the GIL. It is skipped unless the engine
        // is already initialized by the time the task runs.
        Task.Run(() =>
        {
            // The task neither waits nor retries, so if the engine is not yet running, wrapper
            // keeps whatever value it already had.
            if (!PythonEngine.IsInitialized)
            {
                return;
            }
            // Every Python call needs the GIL, and the using block releases it even when the
            // import throws.
            using (Py.GIL())
            {
                try
                {
                    wrapper = Py.Import("dotnet_wrapper");
                }
                catch (Exception caughtException)
                {
                    Exception exception = caughtException;
                    // Walks to the innermost exception so the logged message names the root cause
                    // rather than the outer pythonnet wrapper.
                    while (exception.InnerException != null)
                    {
                        if (exception.InnerException != null)
                        {
                            exception = exception.InnerException;
                        }
                    }

                    Debug.WriteLine($"An exception occurred: {exception.Message}");
                    if (exception.InnerException != null)
                    {
                        Debug.WriteLine($"Inner exception: {exception.InnerException.Message}");
                    }

                    // We want to display a user facing warning
                    Instances.ActiveCanvas?.Document?.ScheduleSolution(10, doc =>
                    {
                        // The warning is added from inside a solution callback scheduled 10 ms
                        // later, rather than directly from the background task.
                        AddRuntimeMessage(GH_RuntimeMessageLevel.Warning, $"An exception occurred: " +
                                                                          $"{exception.Message}");
                    });
                }
            }
        });
    }

    public CodeIDEPythonComponent()
    {
        InitializeCommon();
    }

    /// <summary>
    /// This fixed GUID identifies the component type in saved Grasshopper documents, so existing
    /// definitions depend on it staying the same.
    /// </summary>
    public override Guid ComponentGuid => new("301E1A8D-B546-4E92-A09D-614B7D6AA7BB");

    public override async Task<(bool, string)> ValidateCodeForOutputs(string code, GhPython.Component.ScriptComponent ghPythonComponent)
    {
        // The result starts as invalid, and a non-CPython3 runtime replaces it with a valid result
        // that names the runtime in the reason.
        PyRuntimeInfo? selectedPythonExecutablePath = null;
        (bool isValid, string returnReason) validateCodeForOutputsResult = (false, "No Python runtime selected.");
        if (ghPythonComponent.Runtime.Name == "CPython3")
        {
            // A null result from GetPythonRuntime keeps the failure reason; on success the reason
            // carries the Python executable path.
            selectedPythonExecutablePath = GetPythonRuntime(await PythonFinder.SearchAnyAsync("3.8",AppDomain.CurrentDomain.BaseDirectory));
            validateCodeForOutputsResult = selectedPythonExecutablePath == null
                ? (false, "No Python runtime selected.")
                : (true, selectedPythonExecutablePath.PythonExe);
            if (selectedPythonExecutablePath != null)
            {
                // The native library is chosen only while the engine is not running, because it
                // must be set before initialization.
                if (!PythonEngine.IsInitialized)
                {
                    Runtime.PythonDLL = selectedPythonExecutablePath.PythonDllPath;
                }
                pyExePath = selectedPythonExecutablePath.PythonExe;

                // For standalone Python, we need to preserve PythonHome to avoid conda partial initialization
                if (selectedPythonExecutablePath.IsEmbedded)
                {
                    // PATH for this process is replaced, not extended, by the runtime's working
                    // directory before Initialize loads the DLL.
                    Environment.SetEnvironmentVariable("PATH", selectedPythonExecutablePath.ProcessWorkingDirectory, 
                        EnvironmentVariableTarget.Process);

                    PythonEngine.Initialize();

                    (string pythonExecutable, string packagePath) packageInfo = PythonFinder.PythonPackageManager(
                        pyExe: pyExePath);

                    if (packageInfo.packagePath == null)
                    {
                        // When the package manager reports no path, Lib/site-packages under the
                        // working directory is used instead.
                        packageInfo.packagePath = Path.Combine(selectedPythonExecutablePath.ProcessWorkingDirectory,
                            "Lib", "site-packages");
                    }

                    PythonEngine.PythonHome = selectedPythonExecutablePath.HomeDirectory;
                    string oldSysPath = Environment.GetEnvironmentVariable("PYTHONPATH") ?? "";
                    // With an empty PYTHONPATH the result is just the package path; with "A"
                    // already set it becomes "A", the platform path separator, then the package
                    // path.
                    string newSysPath = $"{oldSysPath}{(oldSysPath == "" ? "" : Path.PathSeparator.ToString())}{packageInfo.packagePath}";
                    Environment.SetEnvironmentVariable("PYTHONPATH", newSysPath);
                    // VIRTUAL_ENV is set to an empty value for the rest of this process.
                    Environment.SetEnvironmentVariable("VIRTUAL_ENV", "");
                }
                else
                {
                    // Only this non-embedded branch stores the selected runtime in pyRuntimeInfo.
                    pyRuntimeInfo = selectedPythonExecutablePath;
                    PythonEngine.Initialize();
                }
            }
        }
        else
        {
            // Because this counts as valid, InitRuntimeEngineOnTaskData still goes on to
            // initialize the engine for non-CPython3 runtimes.
            validateCodeForOutputsResult = (true, $"Runtime is not CPython3, but " +
                                                  $"{ghPythonComponent.Runtime}.");
        }

        return validateCodeForOutputsResult;
    }

    // Sets preserveOgPath to true by default.
    public override (string firstTry, string secondTry, string returnPath) MakeNextTwoFileNamesIdGetterSet(
        bool isPreview = false,
        bool isTemp = false, bool preserveOgPath = true)
    {
        try
        {
            var baseFileNames =
                base.MakeNextTwoFileNamesIdGetterSet(
                    isPreview,
                    isTemp,
                    preserveOgPath);
            // The base sentinel is copied into all three tuple slots, so callers can test any one
            // of them.
            if (baseFileNames.returnPath == "CouldNotFindEmptyCodeAttribute")
            {
                Debug.WriteLine("Could not find empty code attribute.");
                return ("CouldNotFindEmptyCodeAttribute", "CouldNotFindEmptyCodeAttribute",
                    "CouldNotFindEmptyCodeAttribute");
            }

            return baseFileNames;
        }
        catch (Exception e)
        {
            // Exceptions are logged and mapped to the same sentinel triple, so this method does
            // not throw.
            Debug.WriteLine($"Exception while making file names: {e.Message}");
            return ("CouldNotFindEmptyCodeAttribute", "CouldNotFindEmptyCodeAttribute",
                "CouldNotFindEmptyCodeAttribute");
        }
    }

    private void InitRuntimeEngineOnTaskData(bool? buildNow = null)
    {
        (bool isValid, string returnReason) = ValidateCodeForOutputs((string)codeRx.Text, inputScript).GetAwaiter()
            .GetResult();
        // When buildNow is true, initialization runs even if validation failed.
        if (isValid || buildNow is true)
        {
            Debug.WriteLine($"Code is valid; continuing to initialize runtime engine: {returnReason}");
            PythonEngine.Initialize();
            Environment.SetEnvironmentVariable("PYTHONHOME", null);
            // The same warning is scheduled 300 ms later here and 100 ms later in the invalid
            // branch.
            ActiveDocument?.ScheduleSolution(300, ns =>
            {
                AddRuntimeMessage(GH_RuntimeMessageLevel.Warning,
                    $"Component machine learning engine gets set only when code is valid, and Python should " +
                    $"be validated after Rhino startup.");
            });

            // GetPythonRuntime is called without arguments, and its result overwrites any
            // pyRuntimeInfo set during validation.
            pyRuntimeInfo = GetPythonRuntime();
        }
        else
        {
            Debug.WriteLine($"Code is invalid: {returnReason}");
            // Schedule so we don't run last and overwrite message.
            ActiveDocument?.ScheduleSolution(100, ns =>
            {
                AddRuntimeMessage(GH_RuntimeMessageLevel.Warning,
                    $"Component machine learning engine gets set only when code is valid, and Python should " +
                    $"be validated after Rhino startup.");
            });
        }
    }
}
