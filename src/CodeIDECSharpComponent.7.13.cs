using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Text;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Xml.Linq;

namespace GhostWriter
{
	/// <summary>
	/// GhostWriter component for editing C# scripts with IntelliSense support.
	/// Inherits from CodeIDEBaseComponent and adds C# specific functionality.
	/// </summary>
	public sealed class CodeIDECSharpComponent : CodeIDEBaseComponent
	{
		// Store parameter names and types from the script
		private List<(string Name, Type Type, GH_ParamAccess Access)> csCustomParameters = new List<(string, Type, GH_ParamAccess)>();
		
		// Cached compiled script to avoid recompiling every solve cycle
		private Script<object> cachedScript = null;
		
		// Cached NuGet library data to avoid reading file every solve cycle
		private HashSet<string> cachedNuGetLibraries = null;

		// Paths to GH_IO.dll and Grasshopper.dll
		private string gH_IO_Location => System.IO.Path.GetFullPath(typeof(GH_ISerializable).Assembly.Location);
		private string gH_Location => System.IO.Path.GetFullPath(typeof(GH_Component).Assembly.Location);
		protected static string RhinoLocation => System.IO.Path.GetFullPath(typeof(Rhino.RhinoApp).Assembly.Location);

		// Provide app's folder path
		protected static string? searchPath = Path.GetDirectoryName(typeof(GH_Component).Assembly.Location);

		// Search for System.Private.CoreLib.dll in the directory and return its full path
		protected static string? FindCoreLibPath()
		{
			//? Get the directory path from the assembly location
			string directoryPath = Path.GetDirectoryName(typeof(GH_Component).Assembly.Location);

			if (string.IsNullOrEmpty(directoryPath))
			{
				return null; // Invalid directory path
			}

			// Search for all files named "System.Private.CoreLib.dll" in the directory
			var files = Directory.GetFiles(directoryPath, "System.Private.CoreLib.dll", SearchOption.TopDirectoryOnly);

			// Since there should only be one file, return the first one found
			return files.Length > 0 ? files[0] : null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CodeIDECSharpComponent"/> class.
		/// </summary>
		public CodeIDECSharpComponent() : base() { }

		/// <summary>
		/// Registers the menu item for the C# component.
		/// </summary>
		/// <param name="menu">The menu to which the item will be added.</param>
		protected override void RegisterMenuItem(System.Windows.Forms.ToolStripMenuItem menu)
		{
			var csGH = menu.DropDownItems.Add(Name) as System.Windows.Forms.ToolStripMenuItem;
			if (csGH == null) return;
			csGH.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
						
			csGH.DropDownOpening += delegate (object? sender, EventArgs e)
			{
				// Script file entries are tagged "file" and rebuilt on every opening, so the old
				// ones are removed first or they would pile up each time the menu opens.
				foreach (var item in csGH.DropDownItems.OfType<System.Windows.Forms.ToolStripMenuItem>().Where(x => x.Tag?.ToString() == "file")
					.ToList())
					csGH.DropDownItems.Remove(item);
				// AddScriptMenuItems adds some items that should be placed at the top the menu
				var nonScriptMenuItems = csGH.DropDownItems.OfType<System.Windows.Forms.ToolStripMenuItem>().Where(x => x.Tag?.ToString() != "file").ToList();
				// Non-script items are taken out and appended again after AddScriptMenuItems so
				// the script entries end up above them.
				foreach (var item in nonScriptMenuItems)
					csGH.DropDownItems.Remove(item);
				AddScriptMenuItems(csGH, this);
				foreach (var item in nonScriptMenuItems)
					csGH.DropDownItems.Add(item);
			};
		}

		/// <summary>
		/// Provides an Icon for the component.
		/// </summary>
		/// <returns>An icon for the component, or null if none is available.</returns>
		protected override string GetIconPath()
		{
			// The icon path is built from the folder of SelectedFilePath; the null-forgiving
			// operator only silences the warning, and a null folder yields a relative
			// "/icons/CS.png".
			return Path.GetDirectoryName(SelectedFilePath)! + @"/icons/CS.png";
		}

		/// <summary>
		/// Compiles C# script using Roslyn
		/// </summary>
		protected override void CompileScript()
		{
			var assemblyData = new List<string>();

			errors.Clear();
			warnings.Clear();

			// First, collect warnings from main script
			AddStandardWarningList(ScriptTxt);

			// Add the main script content (excluding # r directives) plus NuGet libraries
			var scripts = new List<(string content, string[] usings, string[] ghLibraries, List<string> libraries)>();
			
			// Add NuGet libraries from cache (already read in BeforeSolveInstance)
			var nugetLibraries = cachedNuGetLibraries ?? new HashSet<string>();
			
			// Only the main script gets the cached NuGet set and the component's libraries, merged
			// with duplicates removed; local reference scripts get an empty library list.
			scripts.Add((ScriptTxt, ExtractUsings(ScriptTxt), 
				SelectGHAssembliesUsingGhIO(ExtractUsings(ScriptTxt), GH_Library.GetAssemblies()), 
				nugetLibraries.Concat(libraries).Distinct().ToList()));
			
			// Process local script reference defferences
			scripts = scripts.Concat(localRuntimeRefs.Select(x => (x.Value.FileContent, 
										ExtractUsings(x.Value.FileContent), 
										SelectGHAssembliesUsingGhIO(
											ExtractUsings(x.Value.FileContent), 
											GH_Library.GetAssemblies(), x.Value.BaseContent.fileContentTxt),
										new List<string>()))).ToList();
			
			// Check if Types or Config folders are linked in child scripts
			foreach (var item in localRuntimeRefs)
				CheckForLinkedFolders(item.Value.FileContent, item.Value.FilePath);
			
			// Display warnings if Types or Config folders are linked
			AddFolderLinkingWarnings();

			// Extract configuration from Grasshopper file
			string configJson = ExtractConfiguration();
			if (!string.IsNullOrEmpty(configJson))
			{
				ScriptConfig = ParseConfiguration(configJson);
			}
			else
			{
				// Use default configuration based on active tab or component type
				ScriptConfig = GetDefaultConfiguration();
			}

			// Add selected library if experimental library is available
			if (SelectedLibrary != null &&
			IsLibrarySupported(SelectedLibrary, ScriptConfig.ProgrammingLanguage))
			{
				//Select essential assemblies from GH and Rhino libraries

				string requestedVersion = null;
				// Filter SelectedVersion to include only the numeric part before the first space
				if (SelectedVersion != null)
				{
					// Split by space and take the first part
					string versionPart = SelectedVersion.Split(' ')[0];

					// Remove any text characters, keeping only numbers and dots
					if (!string.IsNullOrEmpty(versionPart))
					{
						// Keeps digits and dots only, so "8.1 (latest)" becomes "8.1" and a part
						// with no digits becomes an empty string rather than null.
						requestedVersion = System.Text.RegularExpressions.Regex.Replace(versionPart, @"[^\d.]", "");
					}
				}

				// Get the library files from the experimental library
				var libs = GHAssemblySelector.SelectRhinoLibraryAssemblies(SelectedLibrary, selectedInclude, requestedVersion);

				if (libs != null)
				{
					// Add the library files for this experimental library
					foreach (string file in libs)
					{
						// Each library entry puts a file path or assembly name in the content
						// slot, not script text, with no usings or Grasshopper assemblies.
						scripts.Add((file, new string[0], new string[0], new List<string>())); // No usings, just the file path or assembly name
					}
				}
			}

			// Implement python code execution if enabled
			if (ScriptConfig.ProgrammingLanguage == ReferenceManager.Constants.ProgrammingLanguage.Python)
			{
				PackageManager pmanager = new PackageManager();
				compiledAssembly = pmanager.InstallPackageAsync(libraries);

				// A null, empty or missing assembly path counts as failure; the Python script is
				// still sent to the console so its output can be seen.
				if (string.IsNullOrEmpty(compiledAssembly) || !File.Exists(compiledAssembly))
				{
					ActiveCompilerError = true;
					ErrorMessages = "Error compiling scripts. Please create a new GhostWriter form template and copy the code over";
					DebugLog("Error compiling scripts using RoslynSharp Assembly Builder.");
					AddTextToDisplay("Error compiling scripts using RoslynSharp Assembly Builder. Please select 'Create a new Ghostwriter form template and copy the code over");
					SendPythonScriptToConsole(ScriptTxt);
				}
				else
				{
					ActiveCompilerError = false;
					compiledAssemblyName = Path.GetFileNameWithoutExtension(compiledAssembly);

					DebugLog("Scripts compiled into assembly: " + compiledAssembly);
				}
			}
			else
			{
				// On the C# path a missing Python runtime only adds a notice; the C# to Python
				// conversion below still runs either way.
				if (PythonExist() == PythonError.NotFound)
				{
					AddTextToDisplay("** Python runtime, minimum version 3.7, was not detected. Install Python 3.7 and append its location the system's path *** ");
				}

				//? Always convert C# code to Python
				// Convert C# to Python
				var pythonScript = FormatPythonScript(ConvertCSharpToPython(ScriptTxt));
				SendPythonScriptToConsole(pythonScript);
			}

			// The Newtonsoft.Json entry goes into the shared libraries list after compilation, so
			// it only affects the next compile, and it is added again on each compile with
			// JsonInterop on.
			if (ScriptConfig.JsonInterop)
				libraries.Add("Newtonsoft.Json");
		}

		protected override void DoOthersBeforeSolveInstance()
		{
			currentComponentInputs.Clear();
			currentComponentOutputs.Clear();
			currentComponentDefaults.Clear();
			currentComponentProperties.Clear();
		}

		/// <summary>
		/// Handles the script compilation process during the BeforeSolveInstance phase.
		/// </summary>
		private void HandleScriptCompilation()
		{
			// Read NuGet data on the main thread (file I/O)
			string rootFilePath = System.IO.Path.GetDirectoryName(SelectedFilePath) + "\\";
			// The NuGet set is read before the cancel check, so it is refreshed even when the user
			// cancels compilation.
			cachedNuGetLibraries = NuGetDataHolder.GetCSharpLibraries(rootFilePath);
			
			var userOption = GetUserCompilationOption();
			if (userOption == CompilationDecision.Cancelled)
			{
				return; // User cancelled compilation
			}
			
			CompileScript();
			
			// Cache the compiled script for execution in SolveInstance
			if (csScript != null)
			{
				// The previous cached script is kept when csScript is null, so a failed compile
				// leaves the last good script in place for execution.
				cachedScript = csScript;
			}
		}

		/// <summary>
		/// Handles the script execution process during the SolveInstance phase.
		/// </summary>
		private void HandleScriptExecution()
		{
			var globals = ScriptGlobals.Create(
				GHInputs, 
				UserInputs.AdditionalVariables,
				Bindings, CurrentContext, EventList, ModifiedInputtedEvents);

			// cachedScript can still be null here if no compile has produced a script yet; this
			// call handles that case.
			var outputs = ExecuteCompiledSharedScript(cachedScript, globals);

			if (outputs == null)
			{
				// A null result is replaced with an empty dictionary so the output mapping below
				// can still run.
				ScriptErrorLogger.LogWarning("Script execution returned null, returning empty outputs");
				outputs = new Dictionary<string, object>();
			}

			if (ScriptErrorLogger.HasErrorOccurred())
			{
				AddRuntimeMessage(GH_RuntimeMessageLevel.Error, ScriptErrorLogger._errorMessage);
			}
			else
			{
				// Collect temp-created local variable names to clean up
				var tempVariablesToRemove = new List<string>();
				var currentOutputs = GetAvailableOutputVariables().Where(k => k.Value.IsDynamic).ToList();

				// Set each output parameter
				// Handle case where scripts return a single List<object> representing one output item (list of points)
				if (csCustomParameters.Count == 1 && outputs.Count == 1)
				{
					var expectedParam = csCustomParameters[0];
					var singleOutput = outputs.Values.First();

					// If the script declared a single List output but returned a List<object>, wrap it once
					if (singleOutput is IEnumerable<object> eobj)
					{
						// Materialised once so the same list is used both for the wrapped branch
						// and for SetDataList, and a lazy sequence is not enumerated twice.
						var materialized = eobj.ToList();

						// Create a wrapper list containing the materialized list — this makes the
						// parameter have one branch, which is what callers expect for single-list outputs
						var wrapped = new List<object> { materialized };
						// The wrapper gives one item that holds the whole list, so the output gets
						// one branch instead of one item per element.
						SetParameterSafe(expectedParam, wrapped);
						// Remove this output from local variables 
						tempVariablesToRemove.Add($"{expectedParam.Name} (list)"); // we do this because if wrapped we recreate the output later

						// Still set the materialized list once for GetDataList consumers

						root!.GetType()
							.GetMethod("SetDataList", new Type[] { typeof(int), typeof(IEnumerable<>).MakeGenericType(typeof(object)) })!
							.Invoke(root, new object[] { OutputParamIndex - 1, materialized });
					}
					else
					{
						// The "(list)" suffixed name is removed on both paths so a stale list
						// entry from an earlier wrapped run does not remain.
						SetParameterSafe(expectedParam, singleOutput);
						// Remove this output from local variables 
						tempVariablesToRemove.Add($"{expectedParam.Name} (list)"); // we do this because if wrapped we recreate the output later
					}
				}
				else
				{
					// Create a list of all keys from the outputs dictionary
					var availableKeys = outputs.Keys.ToList();

					// Matching order for each declared output: exact name, then "Result", then the
					// first key left over. A key used once is removed, so two outputs never take
					// the same value; "Result" can only be used once.
					for (int i = 0; i < csCustomParameters.Count; i++)
					{
						var expectedParam = csCustomParameters[i];
						string outputName = null;
						object value = null;

						// First, try to find a key that exactly matches the output name
						if (availableKeys.Contains(expectedParam.Name))
						{
							outputName = expectedParam.Name;
							value = outputs[outputName];
						}
						else
						{
							// If no direct key match, check for "Result" key
							if (availableKeys.Contains("Result"))
							{
								outputName = "Result";
								value = outputs[outputName];
							}
							else
							{
								// Defensive: when creating dynamic outputs we no longer include an implicit 'ActiveDoc'.
								// However older scripts may still return an 'ActiveDoc' entry which
								// can confuse output mapping. Remove it when present and avoid warnings.
								if (availableKeys.Contains("ActiveDoc"))
								{
									// Silently remove the implicit ActiveDoc to preserve user intent
									availableKeys.Remove("ActiveDoc");
								}

								// No direct match or "Result" key, fall back to positional
								if (availableKeys.Count > 0)
								{
									// Positional fallback depends on dictionary key order, so the
									// mapping changes if the script returns its outputs in a
									// different order.
									outputName = availableKeys[0];
									value = outputs[outputName];
								}
							}
						}

						if (outputName != null)
						{
							DebugLog($"Setting output '{outputName}' = {value}");
							SetParameterSafe(expectedParam, value);
							// Remove this output from local variables since it's being displayed
							tempVariablesToRemove.Add(expectedParam.Name);
							// Remove from available keys since it's been assigned
							availableKeys.Remove(outputName);
						}
					}
				}

				// Clean up temp-created local variables after all outputs are set
				if (tempVariablesToRemove.Count > 0)
				{
					// Names are removed from LocalVariables so values already shown on outputs are
					// not also listed as local variables.
					DebugLog($"[CLEANUP] Removing {tempVariablesToRemove.Count} temp-created local variables. Current count: {LocalVariables.Count}");
					foreach (var varName in tempVariablesToRemove)
					{
						if (LocalVariables.ContainsKey(varName))
						{
							LocalVariables.Remove(varName);
							DebugLog($"[CLEANUP] Removed local variable: {varName}");
						}
						else
						{
							DebugLog($"[CLEANUP] Variable {varName} not found in LocalVariables (may already be removed)");
						}
					}
					// The cleaned dictionary is written back to the document record so it persists
					// with the file.
					ghDocRecord.localVariables = LocalVariables;
					DebugLog($"[CLEANUP] Local variables after cleanup: {LocalVariables.Count} remaining");
				}
				else
				{
					DebugLog($"[CLEANUP] No temp-created variables to remove");
				}
			}
		}

		/// <summary>
		/// Safely sets a parameter with an object value (from script execution).
		/// </summary>
		private void SetParameterSafe((string Name, Type Type, GH_ParamAccess Access) param, object value)
		{
			try
			{
				// A null value leaves the output's earlier data untouched instead of clearing it.
				if (value == null)
				{
					DebugLog($"[SetParameterSafe] Null value for '{param.Name}'");
					return;
				}

				// Create appropriate goo for the output
				var ghValue = CreateGooForOutput(param.Name, value);
				IGH_Param? targetParam = null;

				// Check if we're already in a dynamic output pass
				if (_isApplyingDynamicOutputs)
				{
					targetParam = FindTargetParam(param.Name);
					if (targetParam != null)
					{
						DebugLog($"[SetParameterSafe] Already in dynamic pass, found existing param '{param.Name}'");
					}
				}

				// If target not found and not already applying dynamic outputs, apply them now
				if (targetParam == null && !_isApplyingDynamicOutputs)
				{
					DebugLog($"[SetParameterSafe] Target param '{param.Name}' not found, applying dynamic outputs");
					// The first time an output is missing, dynamic outputs are created and the
					// solution is expired just once; _isRecompute blocks repeated expiries, which
					// would loop on every solve.
					ApplyDynamicOutputs();

					if (!_isRecompute)
					{
						_isRecompute = true;
						ExpireSolution(true);
					}

					// Try to find the target param again after applying dynamic outputs
					targetParam = FindTargetParam(param.Name);
					if (targetParam != null)
					{
						DebugLog($"[SetParameterSafe] Found newly created param '{param.Name}'");
					}
				}

				if (targetParam == null)
				{
					DebugLog($"[SetParameterSafe] Target param '{param.Name}' not found after applying dynamic outputs");
					return;
				}

				// A negative index means the parameter found by name is not one of this
				// component's outputs.
				int outputIndex = root!.IndexOfOutputParam(targetParam);
				if (outputIndex < 0)
				{
					DebugLog($"[SetParameterSafe] OutputIndex not found for param '{targetParam.Name}'");
					return;
				}

				// Don't update if this is one of the Mesh Evaluation outputs (VertexColors, TextureCoordinates) in Mesh tab
				if (currentParamPrefix == "_Mesh_" &&
					param.Name != csCustomParameters[0].Name)
				{
					DebugLog($"[SetParameterSafe] Skipping Mesh Evaluation output '{param.Name}' - already computed by mesh component");
					return;
				}

				// Mark as dynamic
				ghValue.PersistentData.Clear();

				SetBakeGeometryState(ghValue);

				// Item-access outputs always get a single item even when the value is a
				// collection; list and tree access put the goo at path {0}.
				if (value is IEnumerable<object> e && param.Access != GH_ParamAccess.item)
				{
					// For collections, set as a single branch (GH_Structure with one branch at index 0)
					var structure = new Grasshopper.Kernel.Data.GH_Structure<IGH_Goo>();
					structure.Append(ghValue, new Grasshopper.Kernel.Data.GH_Path(0));
					// Data is cleared before adding so repeated solves replace the output instead
					// of adding to it.
					targetParam.ClearData();
					targetParam.AddVolatileDataTree(structure);
					DebugLog($"[SetParameterSafe] Set collection output '{param.Name}' with {e.Count()} items in single branch");
				}
				else
				{
					targetParam.ClearData();
					targetParam.AddVolatileData(new Grasshopper.Kernel.Data.GH_Path(0), 0, ghValue);
					DebugLog($"[SetParameterSafe] Set output '{param.Name}' = {ghValue}");
				}
			}
			catch (Exception ex)
			{
				// Any failure is only logged, so an output can stay empty with no runtime message
				// shown.
				DebugLog($"[SetParameter] Error setting parameter '{param.Name}': {ex.Message}");
			}
		}

		/// <summary>
		/// Overrides the base member, so Grasshopper runs it before each solve; the base's own
		/// work runs first.
		/// </summary>
		protected override void BeforeSolveInstance()
		{
			base.BeforeSolveInstance();

			// Clear dynamic component state for fresh solve cycle
			ClearDynamicComponentState();

			// Make sure the error and warning lists exist
			if (errors == null) errors = new List<string>();
			if (warnings == null) warnings = new List<string>();

			// Run once after loading from gxcs or creating new file
			if (!_isInitialised
				&& OnPingDocument() != null)
			{
				// Set before ResetAllState so the reset runs only once per document, after the
				// component is placed on a canvas.
				_isInitialised = true;
				ResetAllState();
			}

			DataTransferInitialisation();

			// Handle compilation and ensure assembly is up-to-date
			HandleScriptCompilation();

			// If in script refrenced in another is updated , we need to recompile 
			if (localRuntimeRefs.Count > 0
				&& TryFileContentUpdate(isReferenceScriptChecking: true))
			{
				// A second compile picks up edits to referenced scripts; it runs only when local
				// references exist and a change is found.
				HandleScriptCompilation();
			}

			// Compile with the shared compiler, without modifying compiledAssembly
			var compileResult = CodeIDECSharpComponentCompilation.SharedCompileScript(this);
			// A shared compile failure stops execution for this solve, and the only trace is a
			// debug log entry.
			if (!compileResult.Success)
			{
				DebugLog($"[COMPILE_LOG] Shared compilation failed: {string.Join("; ", compileResult.Errors)}");
				return;
			}

			// Handle script execution
			HandleScriptExecution();
		}

		new public void RestoreDeserialisedFileContent(bool suppressWarnings = true)
		{
			base.RestoreDeserialisedFileContent(suppressWarnings);

			ProcessNamingSens();
		}

		/// <summary>
		/// Determines whether the provided library is supported for the given programming runtime.
		/// </summary>
		/// <param name="library">The target library to evaluate. Expected values are typically "Rhino 7", "Rhino 8", "Grasshopper", or "Python 3 Script".</param>
		/// <param name="programmingLanguage">The programming runtime to check. Supported values are typically "C#" or "Python".</param>
		/// <returns>
		/// <c>true</c> if the library is supported by the specified runtime; otherwise <c>false</c>.
		/// </returns>
		/// <remarks>
		/// Mapping of library support by programming language:
		/// '''
		/// ============================
		/// #	, C#	, Python
		/// Rhino 7	, yes	, yes
		/// Rhino 8	, yes	, yes
		/// Grasshopper	, yes	, yes
		/// Python 3 Script	, n/a	, yes
		/// ============================
		/// '''
		/// - Inputs that do not match any known library name will return <c>false</c> for both runtimes.
		/// - Comparisons are performed in a case-insensitive manner.
		/// </remarks>
		/// <example>
		/// <code>
		/// bool supported = component.IsLibrarySupported("Python 3 Script", "Python");
		/// </code>
		/// </example>
		public override bool IsLibrarySupported(string library, string programmingLanguage)
		{
			// Normalize inputs for case-insensitive comparison
			if (string.IsNullOrWhiteSpace(library) || string.IsNullOrWhiteSpace(programmingLanguage))
				return false;

			// Trimmed and lower-cased, so " Rhino 8 " and "RHINO 8" match the same constant.
			string lib = library.Trim().ToLowerInvariant();
			string lang = programmingLanguage.Trim().ToLowerInvariant();

			// Canonical library names (lowercased for comparison)
			const string Rhino7 = "rhino 7";
			const string Rhino8 = "rhino 8";
			const string GH = "grasshopper";
			const string PythonScriptLib = "python 3 script";

			// Mapping C# and Python

			// C# supported libraries (Python 3 Script is unsupported for C#)
			bool isCSharpLibSupported = lib == Rhino7
				|| lib == Rhino8
				|| lib == GH;

			// Python supported libraries (Rhino 7/8 and Grasshopper map to asset implementations)
			bool isPythonLibSupported = lib == Rhino7
				|| lib == Rhino8
				|| lib == GH
				|| lib == PythonScriptLib;

			// Decide based on programming language
			return lang switch
			{
				 "c#" => isCSharpLibSupported,
				 "python" => isPythonLibSupported,
				 _ => false
			};
		}

		/// <summary>
		/// Returns true so the base solve goes on with its remaining steps.
		/// </summary>
		protected override bool DoOthersSolveInstance(IGH_DataAccess DA)
		{
			UpdateDynamicComponentList();

			// Cache current graph state for next session
			EnsureCacheSynchronized();

			return true; // Continue executing further actions
		}

		/// <summary>
		/// Updated check for local script changes that handles # r directives
		/// </summary>
		protected bool HasLocalScriptChanged()
		{
			try
			{
				string rootFolder = System.IO.Path.GetDirectoryName(SelectedFilePath) + "\\";

				// If root folder doesn't exist, no changes detected
				if (!System.IO.Directory.Exists(rootFolder))
					return false;

				// Get all reference filenames including those in # r directives
				string[] allReferenceFilenames = GetAllReferenceFilenames();

				// Treat as changed if no reference filenames are found,
				// otherwise check the root folder for modified reference files
				if (allReferenceFilenames.Length == 0 ||
					CheckFolderForModifications(rootFolder, allReferenceFilenames))
				{
					// No reference names at all counts as a change, so a script without references
					// is always treated as modified.
					return true;
				}

				return false;
			}
			catch (Exception)
			{
				// Errors report "not changed" so a failed check does not trigger a recompile; the
				// message on the component is the only sign.
				ghenv.Component.Message = "Error checking local scripts";
				return false;
			}
		}

		public string GetFileReferenceList(
			IDictionary<string, (string FilePath, string FileContent, 
									(int StartIndex, int EndIndex) FileContentRange,
									(string fileContentTxt, List<string> sceneProperties) BaseContent,
									List<string> linkedScripts)> fileContents,
			string selectedFile = "")
		{
			if (!String.IsNullOrEmpty(selectedFile))
			{
				// Throws KeyNotFoundException if selectedFile is not a key in fileContents.
				return string.Join("\r\n", ExtractUsings(fileContents[selectedFile].FileContent)
									.Select(x => $@"using {x};")
									.ToArray());
			}

			// With no file selected this uses csScript, which must already be compiled or this
			// throws.
			return string.Join("\r\n", ExtractUsings(csScript.Code.ToString())
									.Select(x => $@"using {x};")
									.ToArray());
		}

		#region ProcessNamingSens

		protected override void ProcessNamingSens()
		{
			// C# uses namespaces instead of classes (use the class mode UI with namespace field)
			// No additional setup needed - base class handles the namespace field

			// Read _owner and _built_by metadata from script
			ReadCodeOwnershipMetadata();
		}


		#endregion
	}
}
