/*
 * Hosts a Grasshopper component that compiles user C# text with Roslyn scripting and runs the
 * returned script object against the component's data. Before each solve it resolves NuGet
 * packages and clears the cached script, so SolveInternal compiles from the current code.
 * SolveInstance first enforces an optional call limit, then reads the code and two data inputs
 * before handing off to the base class's SolveInstance. SolveInternal runs the script once to get
 * an instance and re-runs a constructor on it by reflection with empty collections. It then stores
 * and calls an InstanceSolver delegate that passes the data access and parameter lists to
 * doInternalSolve. After the solve, the captured instance is killed. Read restores the code and an
 * optional temporary script path from a saved file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;

namespace GhostWriter
{
    public sealed class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Path of a temporary script file restored by Read; an empty string means none. When it is
        /// set and the file exists, SolveInternal deletes the file at the end of a solve that
        /// reaches that point.
        /// </summary>
        private string tempscript_path = "";
        /// <summary>
        /// Set the first time the call limit is active, so the nickname and counter reset in
        /// SolveInstance happens only on the first limited call.
        /// </summary>
        private bool callLimitInitialized = false;

        public override StateInfo State => StateInfo.PreRelease;
        public override string FullName => "C# " + Name;
        public override string LibraryVersion => "1";
        public override string LibraryStatus => "RC";
        public static int i = 0;

        /// <summary>
        /// Constructor Method
        /// </summary>
        public CodeIDECSharpComponent() : base(true, "CodeIDE C#") { }

        /// <summary>
        /// Handle messages for the component
        /// </summary>
        protected override void BeforeSolveInstance()
        {
            // perform NuGet setup
            try
            {
                // Package names are resolved against the owning document first. GetPackages
                // returns level and text pairs, which are shown as runtime messages.
                var messages = this.GetPackages(
                    DocumentVariableResolver.Resolve(this.Packages, this.OnPingDocument()));

                this.CheckPackagesRestored();

                if (messages.Length > 0)
                {
                    foreach (var item in messages)
                    {
                        this.AddRuntimeMessage(item.Key, item.Value);
                    }
                }
            }
            catch (NuGetPackageResolutionException nugetRuntimeMessages)
            {
                // A resolution failure carries its own per-package messages, so each is shown at
                // its own level instead of as one generic error.
                var messages = nugetRuntimeMessages.Messages;
                if (messages.Length > 0)
                {
                    foreach (var item in messages)
                    {
                        this.AddRuntimeMessage(item.Key, item.Value);
                    }
                }
            }
            catch (Exception xception)
            {
                // Any other failure becomes a single error holding the full exception text, and
                // the solve still goes ahead.
                this.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, "NuGet Package Error, Unable to install required packages -> " +
                    xception.ToString());
            }

            // for this to actually work we need to delete the class compiler_file_
            this.Script_Instance = null;
            // Clearing the cached script means the next SolveInternal takes its compile branch
            // from the current code instead of reusing a previous script.
            this.Class_File_ = null;
        }

        /// <summary>
        /// Handle messages for the component
        /// </summary>
        protected override void AfterSolveInstance()
        {
            // if we have a running instance, kill it
            if (running_virtualinstance is not null)
            {
                // After the running instance is killed, Message shows the nickname again instead
                // of any counter text.
                KillRunningInstance();
                if (NickName is not null)
                {
                    Message = NickName;
                }
            }

            // Gives the component a nickname of "C#" when none is set; a non-null nickname is left
            // as it is.
            if (NickName != null) NickName = NickName; else NickName = "C#";
        }


        /// <summary>
        /// Reads the script text from the input named "code_s" into Code, which SolveInstance then
        /// cleans into code_string.
        /// </summary>
        public void GetCodeString(IGH_DataAccess base_da)
        {
            base_da.GetData("code_s", ref this.Code);
        }

        /// <summary>
        /// This is the method that actually does the work.
        /// </summary>
        protected override void SolveInternal(IGH_DataAccess da)
        {
            // Times the whole solve; the elapsed time is shown as a comment message at the end.
            var stp = new Stopwatch();
            stp.Start();

            // Received attributes down from despatch
            this.Miscellaneous = m_attributes.DocObject as CodeIDECSharpComponent;

            // Turns off Grasshopper's gap logic for this data access, so missing items are not
            // filled from earlier data.
            da.DisableGapLogic();

            // Gather user inputted code as a string and load it up.
            try
            {
                // Assigning a nickname has to be done on the main thread for GH to be happy
                if (NickName != null) NickName = NickName; else NickName = "C#";
                // Cleared on each solve so references from a previous compile are not carried
                // over.
                referenceAssemblies.Clear();


                // this has to be done on the main thread
                if (this.Script_Instance is null)
                {
                    try
                    {
                        // The package attribute list is rebuilt from DefaultAttriutes, then filled
                        // with loaded assembly paths below, and cleared again once the script has
                        // run.
                        this.getRawPackageAttributes().Clear();
                        foreach (var item in DefaultAttriutes)
                        {
                            this.getRawPackageAttributes().Add(item);
                        }
                        // Lets the script use unsafe code and preview language features. It
                        // references Rhino, Grasshopper and this plugin's own assembly so user
                        // code can call into them.
                        var scriptOptions = ScriptOptions.Default.WithImports(DefaultNamespaces)
                            .WithEmitDebugInformation(true).WithAllowUnsafe(true)
                            .WithLanguageVersion(LanguageVersion.Latest).WithLanguageVersion(LanguageVersion.Preview)
                            .AddReferences(typeof(object).Assembly)
                            .AddReferences(typeof(Grasshopper.Instances).Assembly)
                            .AddReferences(typeof(Rhino.RhinoDoc).Assembly)
                            .AddReferences(typeof(Rhino.Geometry.Box).Assembly)
                            .AddReferences(typeof(Rhino.Collections.PointCloud).Assembly)
                            .AddReferences(typeof(Rhino.DocObjects.PointObject).Assembly)
                            .AddReferences(typeof(GhostWriter.CodeIDECSharpComponent).Assembly)
                            .AddReferences(typeof(Grasshopper.Kernel.GH_Component).Assembly)
                            .AddReferences(typeof(use_rs_client).Assembly)
                            .AddReferences(typeof(Rhino.ApplicationSettings).Assembly);
                        // Extra references given as strings are added one at a time; scriptOptions
                        // is passed by ref so each call can replace it.
                        foreach (var item in DefaultReferences)
                        {
                            addReferenceStringArgument(item, ref scriptOptions);
                        }
                        // Records the location of every assembly the host has loaded at this
                        // moment.
                        foreach (var z in System.AppDomain.CurrentDomain.GetAssemblies())
                        {
                            if (z.Location is not null)
                            {
                                this.getRawPackageAttributes().Add(z.Location);
                            }
                        }

                        // Builds the script from the expanded code body without running it, so it
                        // can be checked for errors first.
                        var scriptBeforeIncremented = CSharpScript.Create(
                            ExpandFormattedBlocksString(this.getCodeBody(true))
                            , scriptOptions);
                        this.scriptOptions = scriptOptions;

                        // Diagnostics are collected before running: compErrorsForwarder appends to
                        // errors according to severity. A non-empty result throws an exception,
                        // which is caught below.
                        var comp = scriptBeforeIncremented.GetCompilation();
                        var diagnostics = comp.GetDiagnostics();
                        var errors = string.Empty;
                        foreach (var diagnostic in diagnostics)
                        {
                            compErrorsForwarder(diagnostic.DefaultSeverity,
                                ref errors, diagnostic);
                        }
                        if (!System.String.IsNullOrEmpty(errors))
                        {
                            throw new System.Exception(errors);
                        }
                        // Runs the script with the globals from RawScriptGetter. The cancellation
                        // token lets the user stop a long run, which then surfaces as an
                        // OperationCanceledException.
                        this.Script_Instance = scriptBeforeIncremented.RunAsync(this.RawScriptGetter(),
                            default, this.cancellationTokenSource.Token);
                        this.scriptState = this.Script_Instance;
                        // Blocks until the script finishes, because the type of its return value
                        // is needed next.
                        this.scriptState.Wait();
                        // The type derived from the script's return value is stored in
                        // running_virtualinstance, which AfterSolveInstance uses to kill the
                        // instance later.
                        this.running_virtualinstance = getFieldTypeStatic(
                            Script_Instance.Result.ReturnValue.GetType());
                        // Reads the static field named "<>c". If the type has no such field,
                        // GetField returns null, this line throws, and the catch reports the
                        // error.
                        this.running_virtualinstance.GetField("<>c").GetValue(null);
                        var scriptInstance = getFieldTypeClass(Script_Instance.Result.ReturnValue.GetType());
                        getRawPackageAttributes().Clear();
                        // ConstructorInfo.Invoke with a target object re-runs the last listed
                        // constructor on an existing object. Here it runs with empty RhinoObject,
                        // string and Guid-keyed collections.
                        running_virtualinstance.GetConstructors().Last().Invoke(scriptInstance,
                                             new object[]
                                             {
                                                new List<RhinoObject>(),
                                                new List<string>(),
                                                new Dictionary<Guid, object>()
                                             });

                        // On a solve that compiles, PreFire runs here and again after the reset
                        // below.
                        PreFire(da);
                    }
                    catch (Exception ex)
                    {
                        // Cancellation is recognised from the exception text, so a wrapped
                        // OperationCanceledException also counts as a user cancel.
                        if (!ex.ToString().Contains("System.OperationCanceledException"))
                        {
                            // Problems found in using directives by parseUsingStatements are shown
                            // first, followed by the full exception.
                            foreach (var item in this.parseUsingStatements(
                                this.getCodeBody(true), true))
                            {
                                this.AddRuntimeMessage(item.Key, "NuGet PackageError: " + item.Value);
                            }
                            this.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, ex.ToString());
                        }
                        else
                        {
                            // Reports the time from the previous completed solve, because
                            // timingTimeSpan is only updated at the end of a solve, and this path
                            // returns before that.
                            this.AddRuntimeMessage(GH_RuntimeMessageLevel.Remark, $"script execution cancelled by the user after {this.timingTimeSpan.TotalSeconds}");
                        }
                        return;
                    }
                }

                // On every solve, two fields of the returned script object get fresh lists and its
                // constructor is re-run, so those lists start empty.
                var scriptResult = Script_Instance.Result.ReturnValue;
                running_virtualinstance.GetField("roundTripGetEncodingNamesChangedDecoderFallback").SetValue(
                    Script_Instance.Result.ReturnValue, new List<RhinoObject>());
                running_virtualinstance.GetField("setCancellationTokenSourceCreateDirectory").SetValue(
                    Script_Instance.Result.ReturnValue, new List<string>());
                var scriptInstance2 = getFieldTypeClass(scriptResult.GetType());
                running_virtualinstance.GetConstructors().Last().Invoke(scriptInstance2,
                                     new object[]
                                     {
                                        new List<RhinoObject>(),
                                        new List<string>(),
                                        new Dictionary<Guid, object>()
                                     });
                
            }
            catch (Exception ex)
            {
                // Any failure while preparing the instance is reported and stops the solve; the
                // nickname default is still applied first.
                AddRuntimeMessage(GH_RuntimeMessageLevel.Error, ex.ToString());

                try
                {
                    if (NickName != null) NickName = NickName; else NickName = "C#";
                }
                catch (Exception x)
                {
                    this.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, x.ToString());
                }

                return;
            }


            try
            {
                if (NickName != null) NickName = NickName; else NickName = "C#";
            }
            catch (Exception x)
            {
                AddRuntimeMessage(GH_RuntimeMessageLevel.Error, x.ToString());
            }

            // call pre fire method
            PreFire(da);

            // meth, together with the return value's type, decides below whether the
            // InstanceSolver is wired and called.
            var isVT = this.firstTimeSeenVirtualMethod(out var ByRefs, out var FIs, out var ParamNames, out var meth);

            // When the stored type is not CodeIDEScriptBase itself, the return value gets the same
            // reset again, this time with the constructor run on the return value directly.
            if (running_virtualinstance != typeof(CodeIDEScriptBase))
            {
                if (running_virtualinstance is not null)
                {
                    var scriptResult = Script_Instance.Result.ReturnValue;
                    running_virtualinstance.GetField("roundTripGetEncodingNamesChangedDecoderFallback").SetValue(
                        Script_Instance.Result.ReturnValue, new List<RhinoObject>());
                    running_virtualinstance.GetField("setCancellationTokenSourceCreateDirectory").SetValue(
                        Script_Instance.Result.ReturnValue, new List<string>());
                    var scriptInstance3 = getFieldTypeClass(scriptResult.GetType());
                    running_virtualinstance.GetConstructors().Last().Invoke(Script_Instance.Result.ReturnValue,
                                         new object[]
                                         {
                                            new List<RhinoObject>(),
                                            new List<string>(),
                                            new Dictionary<Guid, object>()
                                         });
                }
            }

            // The delegate is stored on the component and then called at once. Inside it, the
            // interface parameter lists are used when present; otherwise the component's own
            // Parameters and Params.Output are used.
            if (meth is not null || Script_Instance.Result.ReturnValue is CodeIDEScriptBase)
            {
                this.InstanceSolver = da =>
                {
                    try
                    {
                        var scriptResult = Script_Instance.Result.ReturnValue;

                        this.doInternalSolve(da,
                                             scriptResult,
                                             iAbstractMethodsinterfaceFunction?.ToList() ?? this.Parameters,
                                             oAbstractMethodsinterfaceFunction ?? this.Params.Output,
                                             oAbstractMethodsinterfaceFunction?.ToList());
                    }
                    catch (Exception ex)
                    {
                        // Errors from the user solve are reported rather than thrown, so the
                        // timing and cleanup below still run.
                        AddRuntimeMessage(GH_RuntimeMessageLevel.Error, ex.ToString());
                    }
                };

                this.InstanceSolver(da);

            }

            stp.Stop();
            // Kept for the timing message below and for the cancel remark in a later compile
            // branch.
            this.timingTimeSpan = TimeSpan.FromTicks(stp.ElapsedTicks);

            // The temp script restored by Read is removed after a solve; tempscript_path itself is
            // not cleared, so later solves check for the file again.
            if (this.tempscript_path != "")
            {
                if (File.Exists(this.tempscript_path))
                {
                    File.Delete(this.tempscript_path);
                }
            }

            // Replaces the comment message with the elapsed time wrapped in angle brackets.
            this.AlterRuntimeMessage(GH_RuntimeMessageLevel.Comment, "<" + timingTimeSpan.ToString() + ">");
        }

        /// <summary>
        /// Checks the call limit, reads the script code and the script data inputs,
        /// then hands over to the base solver.
        /// </summary>
        protected override void SolveInstance(IGH_DataAccess da)
        {
            try
            {
                MissingInterfaceMethod = da;
                // The call limit applies only when runOnceOnly has a value above zero.
                if (this.runOnceOnly is not null)
                {
                    if (this.runOnceOnly.Value > 0)
                    {
                        // On the first limited call, the nickname becomes the instance GUID and
                        // the counter kept in Message starts at "0".
                        if (!this.callLimitInitialized)
                        {
                            this.NickName = this.InstanceGuid.ToString();
                            this.Message = (0).ToString();
                            this.callLimitInitialized = true;
                        }
                        // Message holds the call count. With a limit of 2, calls one and two set
                        // it to "1" and "2" and run; the third sets "3", exceeds the limit and
                        // returns. Text that does not parse counts as 0.
                        int previous = 0;

                        if (Message is not null)
                        {
                            _ = Int32.TryParse(Message, out previous);
                        }

                        Message = (++previous).ToString();
                        if (previous > this.runOnceOnly.Value)
                        {
                            // Passing the limit also sets a new random GUID as the nickname before
                            // reporting the error.
                            this.NickName = System.Guid.NewGuid().ToString();
                            AddRuntimeMessage(GH_RuntimeMessageLevel.Error,
                                "Only " + this.runOnceOnly.Value.ToString() + " Calls Allowed - stopped this from executing");
                            return;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Errors in the limit check are reported, but the solve carries on.
                AddRuntimeMessage(GH_RuntimeMessageLevel.Error, ex.ToString());
            }

            // Canvas add-ons are loaded once per component instance; installedLocally stops later
            // solves from loading them again.
            if (!this.installedLocally)
            {
                // clear all files in the sandbox, and load new files!
                this.load_the_canvas_addons(da);
                this.installedLocally = true;
            }

            this.GetCodeString(da);

            if (!string.IsNullOrEmpty(this.Code))
            {
                try
                {
                    // Using directives are processed and unused ones are removed. If this throws,
                    // code_string keeps its previous value.
                    this.code_string = this.removeUnusedStatements(this.UsingStatements(this.Code));
                }
                catch (System.Exception ex)
                {
                    AddRuntimeMessage(GH_RuntimeMessageLevel.Error, ex.ToString());
                }
            }

            // Each data input is read into the object cached from the previous solve if there is
            // one, otherwise into a new empty object, and the result is cached back.
            var data = new object(); var filterData = new object();
            if (this.AsyncStatemdata is not null)
            {
                data = this.AsyncStatemdata;
            }
            if (this.mostRecentlyUsedprintWriteLinetoString is not null)
            {
                filterData = this.mostRecentlyUsedprintWriteLinetoString;
            }
            _ = da.RetrieveData("scriptdata", data);
            this.AsyncStatemdata = data;

            _ = da.RetrieveData("filterdata", filterData);
            this.mostRecentlyUsedprintWriteLinetoString = filterData;
            base.SolveInstance(da);
        }

        /// <summary>
        /// Draws a wire from the first input to the component.
        /// </summary>
        /// <param name="args"></param>
        public override void DrawViewportWires(IGH_PreviewArgs args)
        {
            // A selected component uses the selected colour; otherwise warnings and errors get
            // their own colours, and anything else uses the current fragment colour.
            Color wire_color = Attributes.Selected
                      ? args.ColourWireSelected
                      : this.RuntimeMessageLevel switch
                      {
                          GH_RuntimeMessageLevel.Warning => args.ColourWireWarning,
                          GH_RuntimeMessageLevel.Error => args.ColourWireError,
                          _ => args.WireColour_CurrentFragment,
                      };

            try
            {
                // The first input's wire display mode sets the width. Values outside 1 to 3 fall
                // back to 1, so the width is 1; mode 2 gives width 2, and mode 3 gives width 4.
                var wireDisplay = (int)Params.Input.First().WireDisplay;

                if (wireDisplay <= 0 || wireDisplay > 3)
                {
                    wireDisplay = 1;
                }

                int width = new int[] { 1, 2, 4 }[wireDisplay - 1];
                // The wire is drawn only when the first parameter has a source. Any exception,
                // such as the component having no inputs, skips drawing silently.
                if (Parameters.First().Sources.Count > 0)
                {
                    args.Display.DrawWire(
                        Params.Input.First().Attributes.GetTopLevel.Pivot,
                        Attributes.Pivot,
                        wire_color,
                        width);
                }
            }
            catch (Exception) { }
        }

        public override void CreateAttributes()
        {
            // Installs the custom UI attributes; SolveInternal reads their DocObject back into
            // Miscellaneous.
            m_attributes = new UI.CodeComponentAttributes_UI(this);
        }

        /// <summary>
        /// Reads the stored temporary script path and the script code,
        /// then tidies the stored reference and namespace lists.
        /// </summary>
        public override bool Read(GH_IReader reader)
        {
            try
            {
                this.tempscript_path = "";
                // An optional "temp_path" chunk is accepted only when the file name contains
                // "script" and its full path lies inside the system temp folder, compared
                // case-insensitively. Otherwise tempscript_path stays empty and nothing is
                // deleted.
                var temp_filepath = new GH_LooseChunk(reader, "temp_path");
                if (temp_filepath.Entries > 0)
                {
                    if (temp_filepath.TryGetString(0, out var zeroth, true))
                    {
                        if (new FileInfo(zeroth).Name.Contains("script") &&
                            Path.GetFullPath(zeroth).StartsWith(Path.GetFullPath(Path.GetTempPath()), StringComparison.OrdinalIgnoreCase))
                        {
                            this.tempscript_path = zeroth;
                        }
                    }
                }

                // The stored code is cleaned in the same way as in SolveInstance before it is kept
                // in code_string.
                var looseChunk = new GH_LooseChunk(reader, "code_string");
                if (looseChunk.TryGetString(0, out var result, true))
                {
                    try
                    {
                        this.code_string = this.removeUnusedStatements(
                            this.UsingStatements(result));
                    }
                    catch (System.Exception ex)
                    {
                        AddRuntimeMessage(GH_RuntimeMessageLevel.Error, ex.ToString());
                    }
                }
                // The base result is ignored; Read returns true unless an exception is thrown.
                var _ = base.Read(reader);

                // Each stored list is tidied with TrimmingXElements when it is present.
                if (this.referencedAssemblies is not null)
                {
                    this.referencedAssemblies = this.referencedAssemblies.TrimmingXElements();
                }

                if (this.globalUsings is not null)
                {
                    this.globalUsings = this.globalUsings.TrimmingXElements();
                }

                if (this.getSpecialTypeSpaceNames is not null)
                {
                    this.getSpecialTypeSpaceNames = this.getSpecialTypeSpaceNames.TrimmingXElements();
                }

                if (this.securityIdentifier is not null)
                {
                    this.securityIdentifier = this.securityIdentifier.TrimmingXElements();
                }

                if (this.refTokensRowsIterator is not null)
                {
                    this.refTokensRowsIterator = this.refTokensRowsIterator.TrimmingXElements();
                }

                return true;
            }
            catch (System.Exception ex)
            {
                AddRuntimeMessage(GH_RuntimeMessageLevel.Error, ex.ToString());
                // The read is reported as failed only after the error message has been added.
                return false;
            }
        }

        /// <summary>
        /// Method for running pre-post fire actions
        /// </summary>
        /// <param name="da"></param>
        protected override void PreFire(IGH_DataAccess da) => base.PreFire(da);

        /// <summary>
        /// Method for running post-post fire actions
        /// </summary>
        /// <param name="da"></param>
        protected override void PostFire(IGH_DataAccess da) => base.PostFire(da);
    }
}
