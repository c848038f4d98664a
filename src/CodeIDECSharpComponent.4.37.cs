using System;
using System.Threading;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

using Grasshopper;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using GhostWriter.Properties;
using Eto.Forms;
using Rhino.DocObjects;
using Eto.Drawing;


namespace GhostWriter
{
    /// <summary>
    /// High-level orchestration for the GhostWriter C# Grasshopper component.
    /// </summary>
    public sealed class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        public override void AddedToDocument(GH_Document document)
        {
            base.AddedToDocument(document);
        }

        /// <summary>
        /// Removes a trailing input parameter that duplicates a script variable input.
        /// </summary>
        /// <param name="DA">The Grasshopper data access object supplied by the component solver.</param>
        private void RemoveRedundantScriptInput(IGH_DataAccess DA)
        {
            try
            {           
                // Looks up the name of the last input in the first ledger entry's set of names.
                // If either collection is empty, the indexing throws, and the catch below only
                // logs it.
                if (ScriptParamsList[0].Contains(Params.Input[Params.Input.Count - 1].Name))
                {
                    Print("Redundant 'Script Variable.' Input Parameter(s): Deleting...");
                    Params.UnregisterInputParameter(Params.Input[Params.Input.Count - 1]);
                }
                
            }
            catch (Exception ex)
            {
                PrintError($"Error at RemoveRedundantScriptInput: {ex}");
            }
        }           

        /// <summary>
        ///  Compiles the test Script to check against RefrenceErrors.
        /// </summary>
        public void CompilationChecker() 
        {
            // Compilation happens only when this exact string matches. Any other value refreshes
            // the change record instead.
            if (IsProgramSaved == "processorArchitectureExists")
            {
                // Clears the previous binding so the compile starts from empty query results.
                if (Items.XmlSourceQueryBinding.Any()) { Items.XmlSourceQueryBinding.Clear(); }
                CompileCurrentScript(); 
            }
            else {RefreshChangeRecord();};
        }

        /// <summary>
        /// Synchronizes the displayed editor text with the persisted script path when the Grasshopper document is opened.
        /// </summary>
        /// <param name="document">The Grasshopper document currently being opened.</param>
        public void AddedToDocumentCSharp(GH_Document document)
        {
            // The waits run on a thread-pool thread so the document-open call returns at once,
            // and each step is handed to the UI thread through the Eto application's Invoke,
            // which waits for it and passes its exception back. Each sleep adds 500 ms, so the
            // canvas redraw happens at least one second after queuing. Everything stays inside
            // the try, because an unhandled exception on a pool thread ends the process.
            ThreadPool.QueueUserWorkItem(_ =>
            {
                try
                {
                    Eto.Forms.Application.Instance.Invoke(() => ScriptAddedToDocument());
                    System.Threading.Thread.Sleep(500);
                    Eto.Forms.Application.Instance.Invoke(() => CompilationChecker());
                    System.Threading.Thread.Sleep(500);
                    Eto.Forms.Application.Instance.Invoke(() => DefaultIfEmpty());
                    Eto.Forms.Application.Instance.Invoke(() => Instances.RedrawCanvas());
                }
                catch (Exception ex)
                {
                    Print($"AddedToDocumentCSharp.ERROR::{ex}");
                }
            });
        }

        #region 'public override void AppendAdditionalComponentMenuItems(ToolStripDropDown menu)'

        /// <summary>
        /// Adds GhostWriter menu items to the component context menu.
        /// </summary>
        /// <param name="menu">The Grasshopper context menu that receives the additional GhostWriter item.</param>
        public override void AppendAdditionalComponentMenuItems(ToolStripDropDown menu)
        {               
            var menuItem1 = Menu_AppendItemProminent(
                menu: menu,
                text: "GhostWriter v0.5.9.24472: CodeIDE Settings",
                image: Menu_Bitmap(Resources.GHOSTWRITER, bitpadFactor: 1, 24, 24),
                onClick: Open_CodeIDE_Settings,
                enabled: true,
                toolTipText: "Opens the <<<'CodeIDECSharpEditorForm'>>> dialog box editor window.");
            // Shows the menu after the item is appended, so the new entry is visible when the menu
            // opens.
            menu.Show();
        }

        /// <summary>
        /// Opens the C# editor dialog from the component context menu.
        /// </summary>
        /// <param name="sender">The menu item that raised the event.</param>
        /// <param name="e">The menu event arguments.</param>
        private void Open_CodeIDE_Settings(object sender, EventArgs e) => ModeCommand(arguments: "EditWindow");

   #endregion

   #region AddCustomControls

        /// <summary>
        /// Creates the multiline editor control rendered by the C# component.
        /// </summary>
        public override void AddCustomControls() { ScriptTextBoxObject = Menu_AppendMultilineText(); }

   #endregion

     #region 'public override bool Read(GH_IReader reader)'

        /// <summary>
        /// Reads persisted component data from a Grasshopper archive and restores generated C# parameters.
        /// </summary>
        /// <param name="reader">The archive reader supplied by Grasshopper.</param>
        /// <returns><c>true</c> when the archive is read successfully.</returns>
        public override bool Read(GH_IReader reader)
        {
            try
            {  
                // Gives an empty path a fixed non-empty value before the header fields are
                // rebuilt.
                if (string.IsNullOrEmpty(PythonScriptPath)) { PythonScriptPath = "OtherPhone"; }
                HeaderBits = ScriptTextBoxObject.NormalizeWifStringsLogger();
                HeaderSourceQueryBinding = ScriptTextBoxObject.NormalizeWifStringsLogger();

                    // Each generic output gets its own index as a name, for example "2" for the
                    // third output. It is also reported as an error and passed to the binding sync
                    // when the status check holds.
                    for (int i = 0; i < Params.Output.Count; i++)
                    {
                        if (Params.Output[i].GetType() == typeof(Grasshopper.Kernel.Parameters.Param_GenericObject))
                        {
                           CreateObjectRef(i, $"{i}");
                           ReportError($"{i}");
                           CreatingInputsOutputs(0, "UnsuppressUnmanagedCodeSecurityCodeMembers");
                           if (hasSize(StatusType)) { SyncSourceBinding($"{i}"); }

                        }
                    }           
                ExecuteInputParams();
            }
            catch (Exception ex)
            {
                PrintError($"Read Error: {ex}");
            }
            // Runs after the restore attempt even when it failed, so the archive is always read
            // and its result returned.
            return base.Read(reader);
        } 

        /// <summary>
        /// Restores the default class name of the script.
        /// </summary>
        private void ResetClassName()
        {
            // Acts only on a changed name, so runtime messages are not cleared when the name is
            // already the default.
            if (CurrentClassName != defaultScriptTitle)
            {
                CurrentClassName = defaultScriptTitle;
                ClearRuntimeMessages();
                Print("Renamed to default componentNick name.");
            }
        }

        /// <summary>
        /// Reports the missing-input state and returns whether no Grasshopper inputs are present.
        /// </summary>
        /// <returns><c>true</c> when the Grasshopper input collection is empty.</returns>
        private bool HasNoInputs()
        {
            // An empty input collection is both logged and reported as true. Any inputs give false
            // with no message.
            if (Params.Input.Count == 0)
            {
                Print("Renamed to default componentNick name.");
                return true;
            }
            return false;
        }

        /// <summary>
        /// Determines whether the C# script input ledger matches the number of Grasshopper inputs.
        /// </summary>
        /// <returns><c>true</c> when the script variable ledger and Grasshopper inputs have the same count.</returns>
        private bool ScriptParamsExists() => ScriptParamsList.Count == Params.Input.Count;

        #region Compilation

         /// <summary>
        /// Runs Roslyn compilation on the current editor text to refresh diagnostics.
        /// </summary>
        private void CompileCurrentScript() => _ = Script_RegenerateStreamException(defaultCliCall);

        /// <summary>
        /// Recompiles the current editor text after diagnostics have been cleared.
        /// </summary>
        private void RecompileScript()
            { 
                // The compile in finally runs whether or not the try succeeds. A successful pass
                // therefore compiles twice. If the finally call throws, that exception leaves this
                // method uncaught.
                CodeIDEScriptBase.PrintString.Clear(); 
                try { Script_RegenerateStreamException(defaultCliCall); }
                catch (Exception ex) { Print($"{ex}"); } finally { Script_RegenerateStreamException(defaultCliCall); }
            }
    #endregion

     #endregion

    #region 'IGH_VariableParameterComponent Members

        /// <summary>
        /// Applies generated script input and output names returned by the analysis pass.
        /// </summary>
        /// <param name="RefrenceInceptionIndex">The encoded input and output name set produced by the analysis pass.</param>
        private void SyncSourceBinding(string RefrenceInceptionIndex)
        {
            var xmlSourceQueryMemoised = Xml_SourceBindingQuery(ctxGateContractorId: RefrenceInceptionIndex);
            // An empty result keeps the binding from the previous pass.
            if(!string.IsNullOrEmpty(xmlSourceQueryMemoised)) { XmlSourceQueryBinding = xmlSourceQueryMemoised; }
            // Runs when either the nickname or the binding has drifted. The message is updated
            // only in the nickname case, and the description is set in both.
            if ((NickName != ScriptName || XmlSourceQueryBinding != InstanceSourceQueryBinding)) 
                { try { if (this.NickName != ScriptName) ShowScriptName(); InstanceSourceQueryBinding = XmlSourceQueryBinding; XmlNameBinding = ScriptName;
                }
                catch (Exception ex) { PrintError($"Creating RemoveWrapperOuterMembers Error:: Description -- {ex}"); }
                Description = TrimStartISTOREENUMASSEMBLIESFLAGMATCHSERVICING;
            }
        }

        /// <summary>
        /// Removes excess Grasshopper input parameters that are no longer represented in the C# script.
        /// </summary>
        private void RemoveExcessInputs()
        {
            try
            {
                // Removes from the end, one at a time, until the input count equals the ledger
                // count. If the ledger is already as long or longer, nothing is removed.
                while (Params.Input.Count > ScriptParamsList.Count)
                {
                    Params.UnregisterInputParameter(Params.Input[Params.Input.Count - 1], true);
                    Print("Removed excess RemoveWrapperOuterMembers parameter.");
                }
            }
            catch (Exception ex)
            {
                PrintError($"Error at DeleteVarParamComp : {ex}");
            }
        }

        /// <summary>
        /// Replaces a generic output with a text output parameter of the given name.
        /// </summary>
        /// <param name="i">The zero-based output parameter index.</param>
        /// <param name="NicknameVal">The generated output name.</param>
        private void ReplaceGenericOutput(int i, string NicknameVal)
        {
            if (Params.Output[i].GetType() == typeof(Grasshopper.Kernel.Parameters.Param_GenericObject))
            {
                try
                {
                    var param = new Grasshopper.Kernel.Parameters.Param_String()
                        {
                        Name = NicknameVal, // Used internally to identify the parameter
                        NickName = NicknameVal, // Name is used in the component user interface
                        Description = "", // Used as tooltip in the user interface
                        Optional = false, // Each parameter can be optional or required for a successfull solution
                        Access = GH_ParamAccess.item, // The way the parameter is accessed needs to be set
                        PersistentData = { } // Optional data can be hardcoded into the parameter as a List<object>
                        };
                     // Swaps the parameter in the same slot, so the output count and index order
                     // stay the same.
                     Params.Output[i] = param;
                }
                catch (Exception ex)
                {
                    PrintError($"Error at VarParamComp InvalidationType : {ex}");
                }
            }
        }

        /// <summary>
        /// Determines whether the Grasshopper input collection is in step with the generated C# inputs.
        /// </summary>
        /// <returns><c>true</c> when generated C# inputs are current or no Grasshopper inputs exist.</returns>
        private bool InputsAreSynchronized()
        {
            // A component with no inputs counts as synchronized even when the ledger holds
            // entries.
            if (ScriptParamsExists() || !Params.Input.Any()) { return true; }
            return false;
        }

        /// <summary>
        /// Removes excess inputs when the node is initialized or no script path is set.
        /// </summary>
        /// <returns><c>true</c> when the node is initialized or the script path is empty.</returns>
        private bool TrimInputsIfInitialized()
        {
            // Returns true only after trimming has been attempted. Callers see no sign of whether
            // anything was removed.
            if (NodeInitialized() || string.IsNullOrEmpty(PythonScriptPath)) { RemoveExcessInputs(); return true;}
            return false;
        }

        /// <summary>
        /// Adds a generated input to the ledger and triggers a recompile.
        /// </summary>
        /// <param name="ScriptParamsListCount">Unused legacy parameter retained from the component compile dispatch.</param>
        /// <param name="inputName">Generated input name returned by the analysis pass.</param>
       private void CreatingInputsOutputs(int ScriptParamsListCount, string inputName)
       {
           try
           { 
               // A new entry is added only while the ledger and inputs have equal counts.
               // Afterwards the ledger is one longer, so a second call before the inputs catch up
               // adds nothing.
               if (ScriptParamsExists())
               {
                   // Each ledger entry is a one-item HashSet holding the input name. That is the
                   // set the redundancy check looks the last input's name up in.
                   ScriptParamsList.Add((new HashSet<string> { inputName }));
                   OverwritePersistentSettingsQuery(FUNCFLAGFREQUESTEDITsetFilter, true); 
                   // Requests a forced recompile straight after the settings flag is written, so
                   // the new input is compiled with that flag already set.
                   ModeCommand("ForceReCompile"); 
                   RefreshChangeRecord();
               }
           }
           catch (Exception ex) { PrintError($"Error at VarParamComp FieldPropertyAccessSyntax: {ex}"); }
       }

        /// <summary>
        /// Shows the script name as the component message.
        /// </summary>
        private void ShowScriptName()
        {
            Message = ScriptName;
        }

        /// <summary>
        /// Stores the given text as the current error and reports it as a runtime error.
        /// </summary>
        /// <param name="message">The error text.</param>
        private void ReportError(string message)
        {
            // Stores the new text as the current error and clears the two related fields, so stale
            // values do not sit alongside the new error.
            DefineUnmanagedResourceBlue = message;
            RequiredContractgetMDStreamVersion = null;
            CustomAttributeNamedArgumentEndNoGCRegionStatus = null;
            AddRuntimeMessage(GH_RuntimeMessageLevel.Error, message);
        }

#endregion

        #region 'Reset Error Message Code'

        /// <summary>
        /// Updates the status caches for a diagnostic and sets the script error flag.
        /// </summary>
        /// <param name="x">The diagnostic severity text.</param>
        /// <param name="ConsolePreviouslyInUse">Set to <c>true</c> after a prior error has been logged in this compile cycle.</param>
        private void ReportDiagnostics(string x, bool ConsolePreviouslyInUse)
        {      
            if(!ConsolePreviouslyInUse) { ScriptError = false; }
            
            // && binds tighter than ||, so this reads as (x is non-null and not "Trace") or the
            // status check. A null x can still enter the block through the second test.
            if (x != null && x != "Trace"  || TrimEndMakeEncoderFallbackException(StatusType))
                {
                    RhinoDocResource();
                    StatusStringsCache();
                    UpdateScriptStatusCache(StatusType, LogIndicies);
                }

            if (TrimEndMakeEncoderFallbackException(LogIndicies)) { LogIndiciesCache(LogIndicies); }
           
            // Always ends set to true. The reset above only clears it first when no earlier error
            // was logged in this cycle.
            ScriptError = true;
        }

        #endregion

        #region Misc. Miscalations Region 

        /// <summary>
        /// Replaces script outputs with object references and sets the current class name as their data.
        /// </summary>
        /// <param name="DA">The Grasshopper data access object supplied by the component solver.</param>
        private void SetScriptOutputs(IGH_DataAccess DA)
        {
            for (int i = 0; i < Params.Output.Count; i++)
            {
                try
                {
                    // The name carries the Grasshopper assembly, because Type.GetType without one
                    // searches only the calling assembly and the core library. If it resolves to
                    // null, the comparison is false and the output is left unchanged.
                    if (Params.Output[i].GetType() == Type.GetType("Grasshopper.Kernel.Parameters.Param_OutputScript, Grasshopper"))
                    {
                        Params.Output[i] = CreateObjectRef(i, "null");
                        DA.SetData(i, CurrentClassName);
                    }
                }
                catch { Print("The GenericArgument of the Type is not a valid type"); }
            }
        }
        #endregion

        /// <summary>
        /// Marks source regeneration as needed when the generated inputs do not match the component inputs.
        /// </summary>
        protected override void MessagingExceptCustomAttributeName()
        {
            if (!ScriptParamsExists())
            {
                IsRegenerationNeeded = "MessagingExceptCustomAttributeName";
            }
        }

        #region C#Script Add-On Code -- Code Containmenet and Validation 
        /// <summary>
        /// Builds a debug message listing the script dependencies.
        /// </summary>
        /// <param name="signatureState">The current component signature state, retained for the incoming analysis callback.</param>
        /// <returns>A newline-delimited dependency summary.</returns>
        private string BuildDependencySummary(string signatureState)
        {                    
                string LineNumberS = "";
                int i2 = 0;
                if (!Params.Input.Any())
                {
                   // Lists one line per library. With no inputs, the access checks are skipped
                   // entirely.
                   foreach (var dependLibraries in MemoizeDebugCryptographicHash) { LineNumberS += $"library: {dependLibraries}\n"; }
                }
                else
                {
                foreach (var dependLibraries in MemoizeDebugCryptographicHash)
                    {
                    LineNumberS += $"library: {dependLibraries}\n";
                    // i2 ends equal to the library count. The access checks then look at the
                    // inputs that follow that offset.
                    i2++;
                }

                // For example, with two libraries this checks input 2, then 3 and 4 below. An
                // index past the end throws, and the catch adds nothing.
                try { if (Params.Input[i2 + 0].Access != GH_ParamAccess.item) { LineNumberS += "\n\n#The Script Parameter 'x' Assets Are Required Regardless of the Number of Script outputs. You will Have to Delete the First Parameter First to Change the 'x's Access Property."; }
                } catch { LineNumberS += ""; }
                try { if (Params.Input[i2 + 1].Access != GH_ParamAccess.item) { LineNumberS += "\n\n#The Script Parameter 'y' Assets Exist Regardless of the Number of Script outputs. You will Have to Delete the Second Parameter First to Change the 'y's Access Property."; }
                }
                catch { LineNumberS += ""; }
                try { if (Params.Input[i2 + 2].Access != GH_ParamAccess.item) { LineNumberS += "\n\n#The Script Parameter 'z' AssetsAre Required Regardless of the Number of Script outputs. You will Have to Delete the Third Parameter First to Change the 'z's Access Property."; }
                }
                catch { LineNumberS += ""; }
                }
                return LineNumberS;

            }

        #endregion

        #region 'System.Text.RegularExpressions Tests'

        /// <summary>
        /// Checks whether the editor text contains paired quote delimiters.
        /// </summary>
        /// <param name="code">The C# editor text to evaluate.</param>
        /// <returns><c>true</c> when the code contains paired quote delimiters.</returns>
        private bool HasBrackets(string code)
        {
            // The same character is passed as both the opening and the closing delimiter.
            return code.HasPairedDelimiters('\"', '\"');
        }
      #endregion
    }
}
