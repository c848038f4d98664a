using System.Text.Json;
using Grasshopper.Kernel.Parameters;
using Microsoft.CodeAnalysis.Scripting;
using GhostWriter.Models;
using GhostWriter.Forms;
using GhostWriter.Models.RoslynScripting;
using Grasshopper.GUI;

namespace GhostWriter;

using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Special;

public abstract partial class CodeIDEBaseComponent(
    string name,
    string nickname,
    string description,
    string category,
    string subCategory)
    : GH_Component(
        name,
        nickname,
        description,
        category,
        subCategory), IGH_VariableParameterComponent
{
    // Reference to code editor
    private CodeIDE? CodeIDE
    {
        get;
        set;
    }

    // Default script file name for new instances
    private string DefaultScriptFile
    {
        get;
        set;
    } = "NewScript.cgs";

    // Cache the most recent file path
    private string? MostRecentFilePath
    {
        get;
        set;
    }

    // Cache for compile results
    private List<string>? Messages
    {
        get;
        set;
    }

    // Flags to track compile state across component instances in the document
    private int ActiveDocumentComponentCount
    {
        get;
        set;
    } = 1; // start at 1 when component is read from archive

    private bool ComponentRemoved
    {
        get;
        set;
    } = true; // start at true when component is read from archive

    // Main execution method - runs every solution cycle
    protected override void SolveInstance(IGH_DataAccess da)
    {
        // Track active components in document
        ActiveDocumentComponentCount = OnPingDocument()!.Objects.OfType<CodeIDEBaseComponent>().Count();

        // Check if the documenteditor is currently active
        if (CodeIDE is not null)
        {
            // If yes, then cancelcompile
            CodeIDE.IsCancelCompile = true;
            // And keep a copy the scriptpath
            MostRecentFilePath = CodeIDE.ScriptPath;
        }

        // Perform active execution
        if (IsActive)
        {
            // Get the name of the input filepath parameter
            var fpname = Params.Input[0].Name;

            // Check if filepath is provided
            if (Params.Input[0].Sources.Count == 0)
            {
                AddRuntimeMessage(GH_RuntimeMessageLevel.Warning, "Connect a File Path to define the code file.");
            }

            // Get the input filePath
            var filePath = string.Empty;

            // If nothing is connected, filePath stays empty, GetDirectoryName returns null, and
            // the warning below is raised in addition to the missing-source warning.
            da.GetData(fpname, ref filePath);

            // Get the directory from the filePath
            var path = Path.GetDirectoryName(filePath);

            // Check if there is a filePath/directory and if the directory is a valid path
            if (string.IsNullOrEmpty(path))
            {
                AddRuntimeMessage(
                    GH_RuntimeMessageLevel.Warning,
                    "Input File path not a valid directory. Please provide a valid file path.");
            }
            else
            {
                // Check if we should open the dialog
                if (da.Iteration == 0 && CodeIDE is null)
                {
                    // Open a dialog
                    Instances.DocumentEditor.Invoke(OpenDocumentEditorDialog);
                }
            }
        }

        // Try to run the kernel and collect any messages,
        if (Messages != null && Messages.Count != 0)
        {
            // Output to Grasshopper as error
            AddRuntimeMessage(
                GH_RuntimeMessageLevel.Error,
                "Error occurred while running code. Check the console for traceback");

            foreach (var message in Messages)
            {
                // Each message is expected to be a JSON object whose keys are integers and whose
                // values are string-to-string maps. A message that is not in that shape makes
                // Deserialize throw, which ends this solve with an exception.
                var messageJson = JsonSerializer.Deserialize<IDictionary<int, Dictionary<string, string>>>(message);

                if (messageJson == null)
                {
                    continue;
                }

                foreach (var messageItem in messageJson.Values)
                {
                    // This tests the raw JSON string of the whole message, not the entry, and that
                    // string was already parsed successfully, so it is never empty at this point.
                    if (message.Length < 1)
                    {
                        continue;
                    }

                    // The indexer throws KeyNotFoundException if an entry has no "type" key. Types
                    // other than stderr, stdout and debug are skipped.
                    var type = messageItem["type"];

                    switch (type)
                    {
                        case "stderr":
                        case "stdout":
                            // The text shown is the second value of the entry in enumeration
                            // order, not a named key. An entry with fewer than two values throws
                            // here.
                            PublishNotification(
                                type.ToUpper() + ":\n" + messageItem.Values.ElementAt(1),
                                NotificationType.ERROR,
                                true,
                                true);
                            break;
                        case "debug":
                            PublishNotification(
                                "DEBUG:\n" + messageItem.Values.ElementAt(1),
                                NotificationType.INFO,
                                true,
                                true);
                            break;
                    }
                }
            }
        }

        // Clearing the cache after publishing means each batch from SendToOutput is reported in
        // one solve only. The next solve without a new batch adds no error.
        Messages = []; // reset the message cache
    }

    private void OpenDocumentEditorDialog()
    {
        CodeIDE = new CodeIDE
        {
            ScriptFile = DefaultScriptFile,
            ScriptPath = MostRecentFilePath ?? string.Empty,
            IsActive = new Func<bool>(() => IsActive)
        };

        // An empty message on cancel means the editor was closed, so the reference is dropped.
        // Otherwise the message is shown and the editor stays referenced.
        CodeIDE.CancelCompile += (_, e) =>
        {
            if (e.Message.Length > 0)
            {
                AddRuntimeMessage(GH_RuntimeMessageLevel.Error, e.Message);
            }
            else
            {
                CodeIDE = null;
            }
        };

        CodeIDE.SendToOutput += (_, messages) => // get the outputs from the script
        {
            Messages = [.. messages]; // update the message cache
            // Passing false expires the solution without asking for a new one at once. The cached
            // messages are read on the next solve.
            ExpireSolution(false); // expiresolution in runscript
        };

        // On load, outputs are rebuilt with default data taken from their declared type. Inputs
        // get the file path port first, so script inputs start at index 1. If io.Inputs is null,
        // no file path port is registered, and SolveInstance then fails on Params.Input[0].
        CodeIDE.LoadScriptIo += (_, io) =>
        {
            // delete outputs
            if (Params.Output.Count > 0)
            {
                // delete existing outputs from the end to avoid shifting issues
                for (var i = Params.Output.Count - 1; i >= 0; i--)
                {
                    // delete (or mark for deletion) the output
                    Params.UnregisterOutputParameter(Params.Output[i], false);
                }

                // The type list is cleared only when ports existed, so it can fall out of step if
                // the ports were already empty while the list was not.
                outputs.Clear();
            }

            if (io is { Outputs: not null })
            {
                foreach (var v in io.Outputs)
                {
                    var varName = v.VariableName;
                    var varType = v.VariableType;
                    var varDesc = v.VariableDescription;
                    var varAccess = v.VariableAccess; // string: "ITEM", "LIST", "TREE"

                    // map the string to the Access enum
                    var access = varAccess?.ToUpper() switch
                    {
                        "LIST" => GH_ParamAccess.list,
                        "TREE" => GH_ParamAccess.tree,
                        _ => GH_ParamAccess.item // default
                    };

                    // set varName to output variable name or use the varName if none.
                    string varNameF = varName ?? string.Empty;
                    string varDescF = varDesc ?? string.Empty;

                    var resolvedType = NormalizeVariableType(varType);
                    // Generic outputs get null as persistent data. Every other type gets the
                    // preset default for that type.
                    object value = resolvedType == VariableType.Generic
                        ? null!
                        : ParameterPreset.GetDefaultValue(resolvedType);

                    Param_GenericObject p = new()
                    {
                        Name = varNameF,
                        NickName = varNameF,
                        Description = varDescF,
                        Access = access
                    };

                    p.SetPersistentData(value);

                    Params.RegisterOutputParam(p);

                    outputs.Add(new() { Type = varType });
                }
            }

            // inputs
            if (Params.Input.Count > 0)
            {
                // delete existing inputs from the end to avoid shifting issues
                for (var i = Params.Input.Count - 1; i >= 0; i--)
                {
                    // delete (or mark for deletion) the input
                    Params.UnregisterInputParameter(Params.Input[i], false);
                }
            }

            // The cleared input list is then refilled in the same order as the registered ports,
            // so the two stay aligned.
            inputs.Clear();

            if (io is { Inputs: not null })
            {
                // register filepath input
                var p = new Param_FilePath()
                {
                    Name = "File Path",
                    NickName = "P",
                    Access = GH_ParamAccess.item,
                    Optional = true
                };

                Params.RegisterInputParam(p);

                foreach (var v in io.Inputs)
                {
                    var varName = v.VariableName;
                    var varType = v.VariableType;
                    var varDesc = v.VariableDescription;
                    var varAccess = v.VariableAccess; // string: "ITEM", "LIST", "TREE"

                    // map string access to Access enum
                    var access = varAccess?.ToUpper() switch
                    {
                        "LIST" => GH_ParamAccess.list,
                        "TREE" => GH_ParamAccess.tree,
                        _ => GH_ParamAccess.item // default
                    };

                    // set varName to input variable name or use the varName if none passed.
                    string varNameF = varName ?? string.Empty;
                    string varDescF = varDesc ?? string.Empty;

                    // Create a param with specified name, type, description, and access
                    var resolvedType = NormalizeVariableType(varType);
                    var param = ParameterPreset.CreateInputParameter(resolvedType);

                    param.Name = varNameF;
                    param.NickName = varNameF;
                    param.Description = varDescF;
                    param.Access = access;

                    Params.RegisterInputParam(param);

                    inputs.Add(new() { Type = varType });
                }
            }
        };

        // Unlike the load handler, this sets no default data on outputs, and it calls
        // ParametersChanged once after every port has been replaced.
        CodeIDE.UpdateScriptIo += (_, io) =>
        {
            // delete outputs
            if (Params.Output.Count > 0)
            {
                // delete existing outputs from the end to avoid shifting issues
                for (var i = Params.Output.Count - 1; i >= 0; i--)
                {
                    // delete (or mark for deletion) the output
                    Params.UnregisterOutputParameter(Params.Output[i], false);
                }

                outputs.Clear();
            }

            if (io is { Outputs: not null })
            {
                foreach (var v in io.Outputs)
                {
                    var varName = v.VariableName;
                    var varType = v.VariableType;
                    var varDesc = v.VariableDescription;
                    var varAccess = v.VariableAccess; // string: "ITEM", "LIST", "TREE"

                    // map string access to Access enum
                    var access = varAccess?.ToUpper() switch
                    {
                        "LIST" => GH_ParamAccess.list,
                        "TREE" => GH_ParamAccess.tree,
                        _ => GH_ParamAccess.item // default
                    };

                    // set varName to output variable name or use the varName if none passed.
                    string varNameF = varName ?? string.Empty;
                    string varDescF = varDesc ?? string.Empty;

                    // Create a param with specified name, type, description, and access
                    Param_GenericObject p = new()
                    {
                        Name = varNameF,
                        NickName = varNameF,
                        Description = varDescF,
                        Access = access
                    };

                    Params.RegisterOutputParam(p);

                    outputs.Add(new() { Type = varType });
                }
            }

            // inputs
            if (Params.Input.Count > 0)
            {
                // delete existing inputs from the end to avoid shifting issues
                for (var i = Params.Input.Count - 1; i >= 0; i--)
                {
                    // delete (or mark for deletion) the input
                    Params.UnregisterInputParameter(Params.Input[i], false);
                }
            }

            inputs.Clear();

            if (io is { Inputs: not null })
            {
                // add input for filepath
                var p = new Param_FilePath()
                {
                    Name = "File Path",
                    NickName = "P",
                    Access = GH_ParamAccess.item,
                    Optional = true
                };

                Params.RegisterInputParam(p);

                foreach (var v in io.Inputs)
                {
                    var varName = v.VariableName;
                    var varType = v.VariableType;
                    var varDesc = v.VariableDescription;
                    var varAccess = v.VariableAccess; // string: "ITEM", "LIST", "TREE"

                    // map string access to Access enum
                    var access = varAccess?.ToUpper() switch
                    {
                        "LIST" => GH_ParamAccess.list,
                        "TREE" => GH_ParamAccess.tree,
                        _ => GH_ParamAccess.item // default
                    };

                    // set varName to input variable name or use the varName if none passed.
                    string varNameF = varName ?? string.Empty;
                    string varDescF = varDesc ?? string.Empty;

                    // Create a param with specified name, type, description, and access
                    var resolvedType = NormalizeVariableType(varType);
                    var param = ParameterPreset.CreateInputParameter(resolvedType);

                    param.Name = varNameF;
                    param.NickName = varNameF;
                    param.Description = varDescF;
                    param.Access = access;

                    Params.RegisterInputParam(param);

                    inputs.Add(new() { Type = varType });
                }
            }

            // Called once after all unregistering and registering, so the canvas sees a single
            // layout change.
            Params.ParametersChanged();
        };
    }

    // Cache compiled script+globals+metadata per filepath and parameter signature
    // 100 cache entries per component instance
    private readonly FifoCache<string, (Script<object?> Script, GhPythonRoslynGlobals Globals,
        List<(string Name, VariableType Type, string Description, string Access)> InputVars,
        List<(string Name, VariableType Type, string Description, string Access)> OutputVars)>
        _jitCache = new(100);

    /// <summary>
    /// Maps a free-form type name to a VariableType by prefix, after trimming and lowercasing, so
    /// the result depends on the order of the cases. Because the Text case tests a bare 's' first,
    /// "single" and "short" become Text. "true"/"false" land on Boolean, but so does any word
    /// starting with 't', 'f' (other than "float") or 'b'. Null or empty input falls through to
    /// Generic.
    /// </summary>
    public static VariableType TryParseVariableType(string str)
    {
        var normalized = (str ?? string.Empty).Trim().ToLowerInvariant();

        return normalized switch
        {
#pragma warning disable SA1001
            var name when name.StartsWith("str") || name.StartsWith("text") || name.StartsWith("string") ||
                          name.StartsWith("s") => VariableType.Text,
            var name when name.StartsWith("bool") || name.StartsWith('t') ||
                          (name.StartsWith('f') && !name.StartsWith("float")) ||
                          name.StartsWith('b') => VariableType.Boolean,
            var name when name.StartsWith("i") || name.StartsWith("int") || name.StartsWith("integer") ||
                          (name.StartsWith("n") && !name.StartsWith("number")) => VariableType.Integer,
            var name when name.StartsWith('d') || name.StartsWith("dbl") || name.StartsWith("double") ||
                          name.StartsWith('r') || name.StartsWith("real") || name.StartsWith('f') ||
                          name.StartsWith("float") || name.StartsWith("number") => VariableType.Number,
            _ => VariableType.Generic
#pragma warning restore SA1001
        };
    }

    public override void RemovedFromDocument(GH_Document document)
    {
        // These values are the same as the archive-load defaults set above, so a removed component
        // looks like a freshly read one until the next solve counts the document again.
        ComponentRemoved = true; // default this to true then set to false.
        ActiveDocumentComponentCount = 0; // default this to zero then set to +1
        // remove thyself!
        base.RemovedFromDocument(document);
    }
}
