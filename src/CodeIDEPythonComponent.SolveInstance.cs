/*
 * Runs a user's Python 3 script inside a Grasshopper component through Python.NET and moves data
 * both ways. SolveInstance first makes sure a Python runtime is initialized, either by reusing a
 * stored runtime choice or by auto-detecting one. Then, holding the GIL, it compiles the script as
 * a module and binds each named input. It calls the module function named after the component
 * identifier, passing those inputs as keyword arguments. It then copies whatever the script left
 * in myOutputStack and myOutputDict into the output parameters. ScriptChanged compares a hash line
 * in the script header with a hash of the stored script file, and ExecutableInPATH and
 * PathListContainsPython search directory lists for executables.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Python.Runtime;



namespace GhostWriter;

public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
{
    #region SolveInstance implementation Py-Ironpython3
    protected override void SolveInstance(IGH_DataAccess DA)
    {
        // Stays null until the GIL is actually taken, so the null-conditional dispose in finally
        // releases only a GIL this call acquired.
        Py.GILState gil = null;
        var objectsToDispose = new List<PyObject>();  // Python objects to dispose
        PyDict inputArguments;
        string scriptToRun;
        
        // Each failed initialization path below adds an error and returns before the GIL is taken,
        // so no script runs without a working engine.
        if (!PythonReady)
        {
            // A non-empty stored PythonExe means a runtime was chosen earlier, so it is
            // initialized again with that configuration rather than re-detected.
            if (!string.IsNullOrWhiteSpace(pyRuntimeInfo.PythonExe))
            {
                // Runtime already set once (either auto or manual) config stays fixed in this session
                pythonReady = InitializePythonNET(out var initError);

                if (!pythonReady)
                {
                    AddRuntimeMessage(GH_RuntimeMessageLevel.Error, "Failed to initialize user-selected Python runtime.");
                    return;
                }
            }
            else
            {
                // First time: Auto-detect
                if (!TryInitializePythonRuntime(out CodeIDEPythonComponent.PyRuntimeInfo info))
                {
                    AddRuntimeMessage(GH_RuntimeMessageLevel.Error, "Python runtime not initialized and auto-detect failed.");
                    return;
                }
                // Python.NET reads PythonDLL when the engine starts, so it is only assigned while
                // the engine is not yet initialized.
                if (!PythonEngine.IsInitialized)
                    Python.Runtime.Runtime.PythonDLL = info.PythonDllPath;
                // Storing both the exe path and the full info makes the next solve take the
                // stored-runtime branch instead of auto-detecting again.
                pyExePath = info.PythonExe;
                pyRuntimeInfo = info;
                pythonReady = InitializePythonNET(out string error);
                if (!pythonReady)
                {
                    AddRuntimeMessage(GH_RuntimeMessageLevel.Error, "Python runtime failed to initialize.");
                    return;
                }
            }
        }

        try
        {
            // Every PyObject created or touched below needs the GIL; it is released in finally
            // whether the script succeeds or throws.
            gil = Py.GIL();
            inputArguments = new PyDict();
            
            scriptToRun = ScriptCode;
            string[] scriptLines = ScriptCode.Split('\n').Select(l=>System.Net.WebUtility.HtmlDecode(l)).ToArray();
            if (scriptLines.Length >= 10 && 
                scriptLines[0] == @"#! python 3" &&
                scriptLines[1].ToLower().Contains(@"encoding: utf-8") &&
                scriptLines[3] == @"#"
                )
            { scriptToRun = string.Join("\n",scriptLines.Skip(9)); }

            // The module takes the component identifier as its name, and the same identifier names
            // the function invoked later, so the script must define a function with that name.
            var module = PyModule.FromString(
                GetComponentIdentifier, scriptToRun
            );
            // Inputs are addressed by index i so that the DA.GetData and GetDataList calls read
            // the matching parameter.
            for (int i = 0; i < Params.Input.Count; i++)
            {
                var inputParam = Params.Input[i];
                var inputName = inputParam.Name;
                if (!string.IsNullOrEmpty(inputName))
                {
                    var data = new GH_ObjectWrapper();
                    // A failed fetch and a null value both appear to the script as None in
                    // inputArguments; only a non-null value is also set on the module. A list input
                    // reaches the script as one Python list of its items.
                    bool fetched;
                    if (inputParam.Access == GH_ParamAccess.list)
                    {
                        var items = new List<GH_ObjectWrapper>();
                        fetched = DA.GetDataList(i, items);
                        // Each list item is converted on its own, and a null wrapper becomes None,
                        // so the script receives a single Python list of the items.
                        data = new GH_ObjectWrapper(new PyList(items.Select(w => w?.Value.ToPython() ?? PyObject.None).ToArray()));
                    }
                    else
                    {
                        // Any access other than list, tree included, fetches one item into the
                        // wrapper.
                        fetched = DA.GetData(i, ref data);
                    }
                    if(fetched)
                    {
                        if(data.Value != null)
                        {
                            try
                            {
                                // Convert the input data to a Python object
                                PyObject item = data.Value.ToPython();

                                // Add the variable to the module
                                module.Set(inputName, item);
                                // The Python object is kept in inputArguments as well as set on the
                                // module.
                                inputArguments[inputName] = item;
                            }
                            catch (Exception e)
                            {
                                // When conversion fails, the name is left out of inputArguments,
                                // so the Python call falls back to that parameter's default or
                                // raises if it has none.
                                AddRuntimeMessage(GH_RuntimeMessageLevel.Warning, $"Input {inputName}: {e.Message}");
                            }
                        }
                        else
                        {
                            inputArguments[inputName] = PyObject.None;
                        }
                    }
                    else
                    {
                        AddRuntimeMessage(GH_RuntimeMessageLevel.Warning, $"Input {inputName}: No valid data found.");
                        inputArguments[inputName] = PyObject.None;
                    }

                }
                else
                {
                    // An unnamed input cannot be passed as a keyword argument, so it is reported
                    // and skipped.
                    AddRuntimeMessage(GH_RuntimeMessageLevel.Warning, $"Input {i} has no name.");
                }
            }

            // Inject remaining scripting context:
            // host scope object with self and ghenv read-only (ghenv is derived from host)
            if(ghpythonScope != null){module.Set("self", ghpythonScope.ToPython());}
            else{
                module.Set("self", null);
            }
            // ghenv is set by CPython just pull it. It always exists if a ghpythonscope is available.
            module.Set("ghenv", ghpythonScope != null ? (object)(ghpythonScope as dynamic).ghenv : null);
            // Exposes this component object itself to the script under the name environment.
            module.Set("environment", this);


            // Set up variables for user to recieve output
            module.Set("myOutputStack", new PyList());  // send plain results
            // Both containers are read back from module attributes after the call. The script must
            // therefore fill these objects, or rebind the module-level names, for anything to
            // reach the outputs.
            module.Set("myOutputDict", new PyDict());  //send nicknamed output
            
                /////////////
            // The magic: execute python payload
            // The inputs gathered in inputArguments are passed by name to the function's arguments.
            module.GetAttr(GetComponentIdentifier).Invoke(Array.Empty<PyObject>(), inputArguments);
            /////////////
            
            // Try to read the output lists
            try
            {
                // Any exception while reading or converting results lands in the inner catch,
                // which reports the full exception text while the GIL is still held.
                var outputStack = module.GetAttr("myOutputStack");
                var outputDict = module.GetAttr("myOutputDict");

                // Serves as the index of the next output to fill from the stack. An entry that
                // writes nothing does not advance it. For example, a stack [5, [], [1,2]] with
                // three list outputs sends 5 to output 0, skips [], and sends [1,2] to output 1.
                int successfullyConvertedCount = 0;
                // Clearing every output first keeps results from an earlier solve from mixing with
                // this one.
                foreach (var param in Params.Output)  // clear previous results
                {
                    param.ClearData();
                }
                if (outputStack.HasAttr("__iter__"))  // provide output data as tuple
                {
                    foreach (dynamic pyItem in new PyIterable(outputStack))
                    {
                        dynamic thisOutput = pyItem;
                        try
                        {    
                            // Objects that offer a numpy() method are turned into numpy arrays
                            // before conversion.
                            if (pyItem.HasAttr("numpy"))
                            {
                                thisOutput = pyItem.numpy();
                            }
                            else
                            {
                                thisOutput = pyItem;
                            }
                            
                            // Stack entries beyond the number of outputs are ignored without a
                            // message.
                            if (Params.Output.Count > successfullyConvertedCount)
                            {
                                // Item and list outputs go through ConvertPyObjectToDotNet; tree
                                // outputs are handed to the nested-list writer instead.
                                if(Params.Output[successfullyConvertedCount].Access!= GH_ParamAccess.tree)
                                {
                                    object convertedItem = ConvertPyObjectToDotNet(thisOutput);
                                    // Strings are excluded so that text is stored whole rather
                                    // than split into characters.
                                    if (convertedItem is System.Collections.IEnumerable enumerable and not string)
                                    {
                                        AddRuntimeMessage(GH_RuntimeMessageLevel.Warning, $"Output {successfullyConvertedCount} python type {thisOutput.GetPythonType()} cannot be converted into a flat list. Recommend path management treatment. Attempting..");
                                        // fallback into a single item, nested list, flattened tree
                                        var pyListForEnumeratedOutput = new List<object>();
                                        foreach (var item in enumerable)
                                        {
                                            pyListForEnumeratedOutput.Add(item);
                                        }
                                        // An empty enumerable writes nothing and does not advance
                                        // the index, so the next stack entry targets the same
                                        // output.
                                        if(pyListForEnumeratedOutput.Count > 0)
                                        {
                                            // The collected items go to this output at path {0}.
                                            Params.Output[successfullyConvertedCount].AddVolatileData(new GH_Path(0), successfullyConvertedCount, pyListForEnumeratedOutput);
                                            successfullyConvertedCount++;
                                        }
                                    }
                                    else
                                    {
                                        // Output only 1 available if enumerable failed.
                                        Params.Output[successfullyConvertedCount].AddVolatileData(new GH_Path(0), 0, convertedItem);
                                        successfullyConvertedCount++;
                                    }
                                
                                }
                                else if (thisOutput.HasAttr("__iter__"))
                                {
                                    // depthwise nested lists are aggregated in outputStack top level is
                                    // handled by default.
                                    if(Params.Output[successfullyConvertedCount].Access == GH_ParamAccess.tree)
                                    {
                                        AddRuntimeMessage(GH_RuntimeMessageLevel.Remark,"Called WriteNestedListToTree");
                                        // Passes the output's index so the nested-list writer
                                        // fills that parameter; a tree output given a non-iterable
                                        // entry receives nothing and keeps its index for the next
                                        // entry.
                                        WriteNestedListToTree(thisOutput,successfullyConvertedCount);
                                        successfullyConvertedCount++;
                                    }
                                    else
                                    {
                                        AddRuntimeMessage(GH_RuntimeMessageLevel.Remark, $"Output {successfullyConvertedCount} python type {thisOutput.GetPythonType()} could be enumerable. Recommend path management treatment.");
                                    }
                                }
                            }
                        }
                        catch (Exception ex1)
                        {
                            // A failure on one entry is reported and the loop moves to the next
                            // entry without advancing the index.
                            AddRuntimeMessage(GH_RuntimeMessageLevel.Error, $"Failed adding {thisOutput.ToString()} to output param {successfullyConvertedCount}: error was {ex1.Message}, in typeset {thisOutput.GetPythonType()} - no conversions handled this - no action was taken");
                        }
                    }
                }
                else  // handles single (or None) item baselist containers
                {
                    // Reached when the script rebinds myOutputStack to something not iterable,
                    // such as None or a number; its string form is written to output 0 at path
                    // {0}.
                    AddRuntimeMessage(GH_RuntimeMessageLevel.Warning, $"Output (index 0 as fallback) python type {outputStack.GetPythonType()} cannot be loaded into the output stack. Diverting..");
                    try
                    {
                        Params.Output[0].AddVolatileData(new GH_Path(0), 0, outputStack.ToString());
                        successfullyConvertedCount = 1;
                    }
                    catch (Exception ex1)
                    {
                        AddRuntimeMessage(GH_RuntimeMessageLevel.Error, $"Failed adding {outputStack.ToString()} to output parameter index 0 as fallback, error message was {ex1.Message}");
                        successfullyConvertedCount = 0;
                    }
                }

                // Any object with an items method is treated as a mapping. Each key is matched
                // against output Name, not NickName. These writes happen after the stack pass, so
                // they target outputs the stack may already have filled.
                if (outputDict.HasAttr("items"))
                {
                    foreach (PyObject pair in new PyIterable(outputDict.InvokeMethod("items")))
                    {
                        string paramName = pair[0].ToString();
                        dynamic pyValue = pair[1];

                        // Find matching output param
                        var matchedParam = Params.Output.FirstOrDefault(p => p.Name == paramName);
                        // Keys with no matching output are reported and skipped; the remaining
                        // pairs are still processed.
                        if (matchedParam == null)
                        {
                            AddRuntimeMessage(GH_RuntimeMessageLevel.Warning, $"Dict output '{paramName}' does not match any output param");
                            continue;
                        }

                        try
                        {
                            // As in the stack pass, objects offering numpy() are converted to
                            // numpy arrays first.
                            if (pyValue.HasAttr("numpy"))
                            {
                                pyValue = pyValue.numpy();
                            }

                            // Non-tree outputs get one converted item at path {0}; tree outputs
                            // with an iterable value are passed to the nested-list writer by their
                            // index in Params.Output.
                            if (matchedParam.Access != GH_ParamAccess.tree)
                            {
                                object convertedItem = ConvertPyObjectToDotNet(pyValue);
                                matchedParam.AddVolatileData(new GH_Path(0), 0, convertedItem);
                            }
                            else if (pyValue.HasAttr("__iter__"))
                            {
                                WriteNestedListToTree(pyValue, Params.Output.IndexOf(matchedParam));
                                successfullyConvertedCount++;
                            }
                            else
                            {
                                AddRuntimeMessage(GH_RuntimeMessageLevel.Remark, $"Dict output '{paramName}' could be enumerable. Recommend path management treatment.");
                            }
                        }
                        catch (Exception ex)
                        {
                            AddRuntimeMessage(GH_RuntimeMessageLevel.Error, $"Failed to write dict output '{paramName}': {ex.Message}");
                        }
                    }
                }
                else  // name dict source is a list. since no names are provided, send data to outputs by index order.
                {
                    // When myOutputDict was rebound to a list or other iterable, entries are
                    // assigned to outputs by position. Iterable entries become trees, and other
                    // entries are stored without ConvertPyObjectToDotNet. For example, [a, [1,2]]
                    // with two outputs puts a in output 0 at {0} and sends [1,2] to the tree
                    // writer for output 1.
                    if (outputDict.HasAttr("__iter__"))
                    {
                        // This block runs only when the number of outputs is at least the number
                        // of entries, so every position has a target.
                        if(Params.Output.Count >= outputDict.Length())
                        {
                                int dataTargetIndex = 0;
                                foreach(dynamic pyItem in new PyIterable(outputDict))
                                {
                                    var thisOutput = pyItem.HasAttr("numpy") ? pyItem.numpy() : pyItem;

                                    if(thisOutput.HasAttr("__iter__"))
                                    {
                                        WriteNestedListToTree(thisOutput,dataTargetIndex);
                                    }
                                    else
                                    {
                                            // Output only 1 available if enumerable failed.
                                            Params.Output[dataTargetIndex].AddVolatileData(new GH_Path(0), 0, thisOutput);
                                    }
                                    dataTargetIndex++;
                                }
                        }
                        else
                        {
                            AddRuntimeMessage(GH_RuntimeMessageLevel.Warning, $"Dict output objects python type {outputDict.GetPythonType()} has no keys and has more entries than receiving outputs, skipping this block");
                        }
                    }
                    else
                    {
                        AddRuntimeMessage(GH_RuntimeMessageLevel.Warning, $"Dict output objects are associated with {outputDict.GetPythonType()}, skipping but outputArray written for manual route");
                    }
                }
            }
            catch (Exception ex)
            {
                AddRuntimeMessage(GH_RuntimeMessageLevel.Error,
                    $"Python execution or output extraction failed: {ex}");
            }

            // Dispose PyObjects:
            foreach (var name in objectsToDispose)
            {
                try { inputArguments[name].Dispose(); } catch { }
            }
            // Runs ghenv and self deletions through PythonEngine.Exec. Errors, such as a name not
            // defined in the scope Exec uses, are swallowed.
            try { PythonEngine.Exec("del ghenv") ; PythonEngine.Exec("del self") ; } catch { }
        }
        catch (Exception ex)
        {
            // Errors raised while compiling the module, binding inputs, or calling the script
            // function are reported here through ScriptErrorMessage.
            AddRuntimeMessage(GH_RuntimeMessageLevel.Error, $"Python execution failed: {ScriptErrorMessage(ex)}");
        }
        finally
        {
            gil?.Dispose();
        }
    }
    #endregion


    #region Methods

    /// <summary>
    /// Checks whether the script header no longer matches the stored script file.
    /// </summary>
    /// <returns></returns>
    private bool ScriptChanged()
    {
        // Returns false only when the script has the ten-line header and its third line equals the
        // fixed prefix followed by the hex of the stored file's hash. Any script without the
        // header counts as changed. Unlike SolveInstance, the lines are not HTML-decoded and
        // "encoding: utf-8" is matched case-sensitively.
        string[] scriptLines = ScriptCode.Split('\n');
        if (scriptLines.Length >= 10 && 
                scriptLines[0] == @"#! python 3" &&
                scriptLines[1].Contains(@"encoding: utf-8") &&
                scriptLines[3] == @"#"
            )
        {
            // There's a python3 hashbang at the file top
            string scriptHashHex = Convert.ToHexString(BitConverter.GetBytes(ScriptFileHash.ComputeHash(GetScriptFolderPath(),GetComponentIdentifier)));
            // The hex string comes from BitConverter.GetBytes on the ComputeHash result, so it is
            // uppercase and follows the machine's byte order.
            if (scriptLines[2] != (@"#ShaPolicyParsedNotify0EmployeeDirectoryInfo-With-Delta " + scriptHashHex))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Override this method to provide script content OR reimplement RunScript in the subclass. 
    /// </summary>
    protected override void RunScript(object[] inputArray, ref object[] outputArray)
    {
        
    }


    /// <summary>
    /// Uses the OS's PATHEXT list to check whether the given executable is found in one of the PATH directories.
    /// Set <paramref name="UseEnvironmentSeparators"/> = <c>false</c> to operate in conservative mode which splits by <see cref="Path.PathSeparator"/> without removing empty entries.
    /// </summary>
    /// <returns></returns>
    public bool ExecutableInPATH(string Exec, bool UseEnvironmentSeparators=true)
    {
        // Path list as array
        var pathDirectories = UseEnvironmentSeparators ? 
            Environment.GetEnvironmentVariable("PATH").Split(System.IO.Path.PathSeparator, System.StringSplitOptions.RemoveEmptyEntries):  // fully cooperative
            Environment.GetEnvironmentVariable("PATH").Split(System.IO.Path.PathSeparator);  // conservative mode
        // Path extensions list as set includes oddball such as MSC, etc.
        var StringEnvPATHEXT = Environment.GetEnvironmentVariable("PATHEXT");
        // PATHEXT is lowercased and split on the platform path separator into a case-insensitive
        // set, so ".EXE" and ".exe" both match.
        var executableExtensions = new HashSet<string>(StringEnvPATHEXT.ToLower().Split(System.IO.Path.PathSeparator, System.StringSplitOptions.RemoveEmptyEntries), StringComparer.OrdinalIgnoreCase);
        // allow for the case above in the same implied union set
        if(!(executableExtensions.Contains(System.IO.Path.GetExtension(Exec)) && File.Exists(Exec)))
        {
            // build a name prefix from separator characters
            string FileNominalNameWithoutSeparator = "";
            // Enumerates the characters of the one-character separator string. On the first pass
            // the prefix is still empty and contains none of Exec's characters, so the separator
            // is appended; later passes find the enumerator exhausted and add nothing.
            var PathSeparatorEnumerator = System.IO.Path.PathSeparator.ToString().GetEnumerator();
            for(int i = 0; i<3; i++)
            {
                while(PathSeparatorEnumerator.MoveNext())
                {
                    if(!Exec.Split(PathSeparatorEnumerator.Current).First().Any(FileNominalNameWithoutSeparator.Contains))
                    {
                        FileNominalNameWithoutSeparator += PathSeparatorEnumerator.Current;
                        break;
                    }
                }
            }
            // build descriptors
            List<string> extCandidates = new List<string>();
            // When Exec carries an executable extension, one candidate per known extension is
            // built by removing that extension text. For example, "python.exe" gives "python" for
            // ".exe" but stays "python.exe" for ".bat". Otherwise a single empty candidate is
            // used.
            if(executableExtensions.Contains(System.IO.Path.GetExtension(Exec)))
            {
                foreach (var ext in executableExtensions.ToArray())
                {
                    extCandidates.Add(Exec.Replace(ext,""));
                }
            }
            else
            { extCandidates.Add(""); }
            // Test descriptors
            foreach(string s in pathDirectories)
            {
                foreach(string candidate in extCandidates)
                {
                    try
                    {
                        // The search pattern is the prefix, then the separator, then the
                        // candidate; any match returns true only if its own extension is in the
                        // PATHEXT set.
                        var matchingFiles = System.IO.Directory.GetFiles(s, FileNominalNameWithoutSeparator + System.IO.Path.PathSeparator + candidate);
                        if(matchingFiles.Length > 0)
                        {
                            foreach(var test in matchingFiles)
                            {
                                if(executableExtensions.Contains(System.IO.Path.GetExtension(test)))
                                {
                                    return true;
                                }
                            }
                        }
                    }
                    catch(Exception e)
                    {
                        // Directories that cannot be listed, or patterns that GetFiles rejects,
                        // are skipped so that the remaining PATH entries are still searched.
                        continue;
                    }
                }
                // Corner case - file is exactly specified in $PATH
                if(executableExtensions.Contains(System.IO.Path.GetExtension(Exec)))
                {
                    // Checks whether Exec, with its executable extension, exists directly inside
                    // this PATH directory.
                    if(System.IO.File.Exists(System.IO.Path.Combine(s, Exec)))
                    {
                        return true;
                    }
                }
                
                
                

            }
            
        }
        // Reached when no directory yielded a match.
        return false;
    }
    /// <summary>
    /// Checks the first entries of a path list for a Python installation or a known executable.
    /// Does not do anything to validate that the path set imparted to the file correspond with the environment the host of this file intends to run
    /// </summary>
    /// <returns></returns>
    private bool PathListContainsPython(string codedPathList)
    {
        // Only the first 18 entries of the list are examined; later entries are ignored.
        var pathEntries = codedPathList.Split(Path.PathSeparator).Take(18);
        foreach(var pathEntry in pathEntries)
        {
            // An entry whose text contains "python" (case-insensitive) counts only if python.exe
            // sits directly in it. Such entries are never passed to ExecutableInPATH.
            if(pathEntry.ToLower().Contains(@"python"))
            { 
                if(System.IO.File.Exists(System.IO.Path.Combine(pathEntry, @"python.exe")))
                { return true; } 
            }
            else if (ExecutableInPATH(pathEntry))
            {
                return true;
            }
        }
        
        return false;
    }

    #endregion
}
