using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Rhino.Geometry;

namespace GhostWriter
{
    /// <summary>
    /// Written for Security: the members and drivers of the C# component that no file holds. The
    /// fragment files cut these methods into numbered steps, but the tables that map the numbers to
    /// steps are in no file and their builds name the component's fields differently, so the methods
    /// are written out here in the order the steps' numbers give, calling the kept steps
    /// (src/CodeIDECSharpComponent.PlainSteps.cs, .ScriptHelpers.cs, .InputParameters.cs) where they stand.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent
    {
        /// <summary>Parameters of the script's entry method, inputs and outputs in declared order.</summary>
        internal List<ParamInfo> ScriptParameters = new List<ParamInfo>();

        /// <summary>The summary comment of the script class; it becomes the component's description.</summary>
        internal string ScriptDescription = string.Empty;

        internal MethodInfo RunScriptMethod;

        internal object CachedScriptState;

        private object ScriptReturnValue;

        /// <summary>Script text last read from the file, and the text that was last compiled.</summary>
        private string ScriptSource;

        private string CompiledSource;

        /// <summary>Project file text at the last compile; a change recompiles as a script change does.</summary>
        private string CompiledProject;

        private string LastErrorMessage;

        /// <summary>The project file beside the script, or an empty string when there is none.</summary>
        public string GetCsprojFilePath()
        {
            string folder = GetScriptFolderPath();
            if (!Directory.Exists(folder))
            {
                return string.Empty;
            }
            return Directory.GetFiles(folder, "*.csproj").OrderBy(p => p, StringComparer.Ordinal).FirstOrDefault() ?? string.Empty;
        }

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
        }

        protected override string LanguageName => "C#";

        protected override string FileDialogFilter => "C# files (*.cs)|*.cs";

        protected override string GetDefaultScriptCode() => DefaultScript("Script_" + GetComponentIdentifier);

        private static string DefaultScript(string className) =>
            "using System;\nusing System.Collections.Generic;\nusing Rhino.Geometry;\nusing Grasshopper.Kernel.Data;\nusing GhostWriter;\n\n" +
            "/// <summary>A C# script.</summary>\npublic class " + className + " : CodeIDEScriptBase\n{\n" +
            "    /// <param name=\"x\">Input value.</param>\n    /// <param name=\"a\">Output value.</param>\n" +
            "    public void RunScript(object x, out object a)\n    {\n        a = x;\n    }\n}\n";

        private static string DefaultProject()
        {
            var project = new XElement("Project", new XAttribute("Sdk", "Microsoft.NET.Sdk"),
                new XElement("PropertyGroup", new XElement("TargetFramework", "net48")),
                new XElement("ItemGroup",
                    HintReference(typeof(CodeIDEScriptBase).Assembly.Location),
                    HintReference(typeof(GH_Component).Assembly.Location),
                    HintReference(typeof(GH_IO.GH_ISerializable).Assembly.Location),
                    HintReference(typeof(Curve).Assembly.Location)));
            return project.ToString() + Environment.NewLine;
        }

        private static XElement HintReference(string path) =>
            new XElement("Reference", new XAttribute("Include", Path.GetFileNameWithoutExtension(path)), new XElement("HintPath", path));

        /// <summary>
        /// Finds the class that derives from CodeIDEScriptBase and reads its entry method's
        /// parameters: out parameters are outputs, a generic type gives list access (a list) or tree
        /// access (any other generic), defaults make inputs optional, and the doc comments give the
        /// descriptions.
        /// </summary>
        internal override List<ParamInfo> ParseScriptParams()
        {
            var result = new List<ParamInfo>();
            string path = GetScriptFilePath();
            if (!File.Exists(path))
            {
                return result;
            }
            SyntaxTree tree = CSharpSyntaxTree.ParseText(File.ReadAllText(path), CSharpParseOptions.Default.WithDocumentationMode(DocumentationMode.Parse));
            CSharpCompilation compilation = CSharpCompilation.Create("ScriptParameters", new[] { tree }, BaseReferences().Select(p => MetadataReference.CreateFromFile(p)));
            SemanticModel model = compilation.GetSemanticModel(tree);
            INamedTypeSymbol baseSymbol = compilation.GetTypeByMetadataName(typeof(CodeIDEScriptBase).FullName);
            int state = 0;
            foreach (ClassDeclarationSyntax declaration in tree.GetRoot().DescendantNodes().OfType<ClassDeclarationSyntax>())
            {
                CheckScriptBaseType(ref state, baseSymbol, model.GetDeclaredSymbol(declaration));
                if (state == 140)
                {
                    continue;
                }
                ScriptDescription = DocSummary(declaration) ?? string.Empty;
                if (!string.IsNullOrEmpty(ScriptDescription))
                {
                    ApplyDescription(ref state, this);
                }
                MethodDeclarationSyntax method = declaration.Members.OfType<MethodDeclarationSyntax>().FirstOrDefault(IsRunScriptMethod);
                if (method == null)
                {
                    break;
                }
                foreach (ParameterSyntax parameter in GetScriptParameterSyntax(method))
                {
                    ITypeSymbol type = model.GetDeclaredSymbol(parameter).Type;
                    GH_ParamAccess access = GH_ParamAccess.item;
                    if (type is INamedTypeSymbol named)
                    {
                        CheckGenericType(ref state, named);
                        if (state == 170)
                        {
                            access = IsListType(named) ? GH_ParamAccess.list : GH_ParamAccess.tree;
                            type = named.TypeArguments[0];
                        }
                    }
                    result.Add(new ParamInfo
                    {
                        Name = parameter.Identifier.Text,
                        Type = type.ToDisplayString(),
                        Description = DocParam(method, parameter.Identifier.Text),
                        IsOutput = parameter.Modifiers.Any(SyntaxKind.OutKeyword),
                        IsOptional = parameter.Default != null,
                        DefaultValue = parameter.Default?.Value.ToString(),
                        Access = access,
                    });
                }
                break;
            }
            return result;
        }

        private static bool IsListType(INamedTypeSymbol type) =>
            type.AllInterfaces.Any(i => i.OriginalDefinition.SpecialType == SpecialType.System_Collections_Generic_IList_T) ||
            type.OriginalDefinition.SpecialType == SpecialType.System_Collections_Generic_IEnumerable_T ||
            type.OriginalDefinition.SpecialType == SpecialType.System_Collections_Generic_IList_T;

        /// <summary>The entry method: the first public, non-static method the script class declares itself.</summary>
        private static bool IsRunScriptMethod(MethodDeclarationSyntax method) =>
            method.Modifiers.Any(SyntaxKind.PublicKeyword) && !method.Modifiers.Any(SyntaxKind.StaticKeyword) && !method.Modifiers.Any(SyntaxKind.OverrideKeyword);

        private static XElement DocComment(SyntaxNode node)
        {
            DocumentationCommentTriviaSyntax doc = node.GetLeadingTrivia().Select(t => t.GetStructure()).OfType<DocumentationCommentTriviaSyntax>().FirstOrDefault();
            if (doc == null)
            {
                return null;
            }
            string text = string.Join("\n", doc.ToFullString().Split('\n').Select(l => l.Trim().StartsWith("///") ? l.Trim().Substring(3) : l));
            try
            {
                return XElement.Parse("<doc>" + text + "</doc>");
            }
            catch (System.Xml.XmlException)
            {
                return null;
            }
        }

        private static string DocSummary(SyntaxNode node) => DocComment(node)?.Element("summary")?.Value.Trim();

        private static string DocParam(SyntaxNode node, string name) =>
            DocComment(node)?.Elements("param").FirstOrDefault(e => (string)e.Attribute("name") == name)?.Value.Trim() ?? string.Empty;

        /// <summary>Assemblies every script compiles against: RhinoCommon, Grasshopper, GH_IO, the script base.</summary>
        private static List<string> BaseReferences()
        {
            int state = 0;
            string rhinoCommon = null, grasshopper = null, ghio = null, scriptBase = null, runtime = null;
            CollectReferenceLocations(ref state, ref rhinoCommon, ref grasshopper, ref ghio, ref scriptBase, ref runtime);
            var references = new List<string> { rhinoCommon, grasshopper, ghio };
            if (state == 32)
            {
                references.Add(scriptBase);
            }
            references.Add(typeof(object).Assembly.Location);
            references.Add(typeof(Enumerable).Assembly.Location);
            foreach (string name in new[] { "System.Runtime.dll", "netstandard.dll", "System.Drawing.dll" })
            {
                string candidate = Path.Combine(runtime, name);
                if (File.Exists(candidate))
                {
                    references.Add(candidate);
                }
                else if (File.Exists(Path.Combine(runtime, "Facades", name)))
                {
                    references.Add(Path.Combine(runtime, "Facades", name));
                }
            }
            return references;
        }

        private static string GetRuntimeDirectory() => Path.GetDirectoryName(typeof(object).Assembly.Location);

        private static bool IsErrorDiagnostic(Diagnostic diagnostic) => diagnostic.Severity == DiagnosticSeverity.Error;

        private static bool IsDataTreeGetter(MethodInfo method) => method.Name == nameof(IGH_DataAccess.GetDataTree) && method.GetParameters()[0].ParameterType == typeof(int);

        /// <summary>The project file's hint-path references, then the assemblies of its packages.</summary>
        private List<string> ProjectReferences()
        {
            var references = new List<string>();
            string project = GetCsprojFilePath();
            if (project.Length == 0)
            {
                return references;
            }
            XDocument document = XDocument.Load(project);
            foreach (XElement hint in document.Descendants().Where(e => e.Name.LocalName == "HintPath"))
            {
                string path = Path.Combine(Path.GetDirectoryName(project), hint.Value.Trim());
                if (File.Exists(path) && !references.Contains(path))
                {
                    references.Add(path);
                }
            }
            references.AddRange(PackageAssemblies(document).Where(p => !references.Contains(p)));
            return references;
        }

        /// <summary>Resolves the project's package references into the packages folder.</summary>
        protected override void RestoreDependencies()
        {
            string project = GetCsprojFilePath();
            if (project.Length == 0)
            {
                project = Path.Combine(GetScriptFolderPath(), GetComponentIdentifier + ".csproj");
                File.WriteAllText(project, DefaultProject());
            }
            try
            {
                PackageAssemblies(XDocument.Load(project));
            }
            catch (Exception e)
            {
                ReportMessage(e.Message);
            }
        }

        /// <summary>The assemblies of the project's packages, through the packages part.</summary>
        private IEnumerable<string> PackageAssemblies(XDocument document)
        {
            if (Packages.PackageReferenceResolver.GetPackageReferences(document).Count == 0)
            {
                return Enumerable.Empty<string>();
            }
            IReadOnlyList<Packages.ResolvedPackage> packages = Packages.PackageReferenceResolver.ResolvePackagesAsync(
                document.ToString(), Packages.PackageReferenceResolver.GetTargetFramework(document), PackageSource(), System.Threading.CancellationToken.None).GetAwaiter().GetResult();
            return packages.SelectMany(p => p.DllPaths);
        }

        /// <summary>The first enabled package source of NuGet's configuration for the script folder (its nuget.config files, then the user's).</summary>
        private string PackageSource()
        {
            NuGet.Configuration.ISettings settings = NuGet.Configuration.Settings.LoadDefaultSettings(GetScriptFolderPath());
            return new NuGet.Configuration.PackageSourceProvider(settings).LoadPackageSources().FirstOrDefault(s => s.IsEnabled)?.Source;
        }

        /// <summary>The component's own menu item: the copy of its script to the clipboard.</summary>
        public override void AppendAdditionalComponentMenuItems(System.Windows.Forms.ToolStripDropDown menu)
        {
            Menu_AppendItem(menu, nameof(CopyScriptToClipboard), (sender, e) => CopyScriptToClipboard());
        }

        /// <summary>Puts the script's text on the clipboard.</summary>
        private void CopyScriptToClipboard()
        {
            string path = GetScriptFilePath();
            string text = File.Exists(path) ? File.ReadAllText(path) : ScriptCode;
            if (!string.IsNullOrEmpty(text))
            {
                System.Windows.Forms.Clipboard.SetText(text);
            }
        }

        /// <summary>
        /// Compiles the script with Roslyn scripting when it or its project changed, runs it to get
        /// the script instance and finds its entry method. Returns false with the error reported.
        /// </summary>
        private bool CompileScript()
        {
            EnsureScriptFiles();
            ScriptParameters = ParseScriptParams();
            ScriptSource = File.ReadAllText(GetScriptFilePath());
            string project = GetCsprojFilePath();
            string projectText = project.Length > 0 ? File.ReadAllText(project) : null;
            if (!IsSourceModified() && string.Equals(projectText, CompiledProject, StringComparison.Ordinal) && ScriptInstance != null)
            {
                return true;
            }
            ScriptInstance = null;
            RunScriptMethod = null;
            CachedScriptState = null;
            ScriptCode = ScriptSource;
            UpdateComponentParameters();

            List<string> references = BaseReferences();
            references.AddRange(ProjectReferences().Where(r => !references.Contains(r)));
            string className = ScriptClassName(ScriptSource);
            ScriptOptions options = ScriptOptions.Default.WithReferences(references).WithImports("System");
            Script<object> script = CSharpScript.Create<object>(ScriptSource + "\nreturn new " + className + "();", options);
            int state = 0;
            List<Diagnostic> errors = null;
            CollectErrorDiagnostics(ref state, ref errors, script.Compile());
            CompiledSource = ScriptSource;
            CompiledProject = projectText;
            if (state == 255)
            {
                ReportMessage(string.Join(Environment.NewLine, errors.Select(e => e.ToString())));
                return false;
            }
            try
            {
                RunScript(script);
            }
            catch (AggregateException e)
            {
                ReportMessage(e.InnerException.Message);
                return false;
            }
            ScriptInstance = ScriptReturnValue;
            CachedScriptState = script;
            RunScriptMethod = ScriptInstance?.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).FirstOrDefault(m => !m.IsSpecialName && m.GetBaseDefinition().DeclaringType == m.DeclaringType);
            CheckRunMethodMissing(ref state, this);
            return state == 207;
        }

        private static string ScriptClassName(string source)
        {
            SyntaxTree tree = CSharpSyntaxTree.ParseText(source);
            ClassDeclarationSyntax declaration = tree.GetRoot().DescendantNodes().OfType<ClassDeclarationSyntax>()
                .FirstOrDefault(c => c.BaseList != null && c.BaseList.Types.Any(t => t.Type.ToString().EndsWith(nameof(CodeIDEScriptBase), StringComparison.Ordinal)));
            return declaration?.Identifier.Text ?? nameof(Object);
        }

        private void ReportMessage(string message)
        {
            LastErrorMessage = message;
            AddRuntimeMessage(GH_RuntimeMessageLevel.Error, message);
        }

        protected override void SolveInstance(IGH_DataAccess DA)
        {
            if (!CompileScript())
            {
                return;
            }
            ParameterInfo[] parameters = RunScriptMethod.GetParameters();
            var arguments = new object[parameters.Length];
            int inputIndex = 0;
            for (int i = 0; i < ScriptParameters.Count && i < parameters.Length; i++)
            {
                if (ScriptParameters[i].IsOutput)
                {
                    continue;
                }
                Type type = parameters[i].ParameterType;
                int state = 0;
                GH_ParamAccess access = default;
                SelectAccessBranch(ref state, ScriptParameters, i, ref access);
                if (state == 397)
                {
                    object value = null;
                    if (!DA.GetData(inputIndex, ref value) && !ScriptParameters[i].IsOptional)
                    {
                        inputIndex++;
                        continue;
                    }
                    arguments[i] = value == null && parameters[i].HasDefaultValue ? parameters[i].DefaultValue : ToType(Unwrap(value), type);
                }
                else if (state == 398)
                {
                    var values = new List<object>();
                    DA.GetDataList(inputIndex, values);
                    Type element = type.IsGenericType ? type.GetGenericArguments()[0] : typeof(object);
                    var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(element));
                    foreach (object value in values)
                    {
                        list.Add(ToType(Unwrap(value), element));
                    }
                    arguments[i] = list;
                }
                else
                {
                    arguments[i] = ReadTreeInput(DA, i, inputIndex);
                }
                inputIndex++;
            }
            try
            {
                RunScriptMethod.Invoke(ScriptInstance, arguments);
            }
            catch (TargetInvocationException e)
            {
                ReportMessage(e.InnerException.GetType().Name + ": " + e.InnerException.Message);
                return;
            }
            int outputIndex = 0;
            for (int i = 0; i < ScriptParameters.Count && i < arguments.Length; i++)
            {
                if (!ScriptParameters[i].IsOutput)
                {
                    continue;
                }
                switch (ScriptParameters[i].Access)
                {
                    case GH_ParamAccess.item:
                        DA.SetData(outputIndex, arguments[i]);
                        break;
                    case GH_ParamAccess.list:
                        DA.SetDataList(outputIndex, (IEnumerable)arguments[i]);
                        break;
                    default:
                        DA.SetDataTree(outputIndex, (IGH_DataTree)arguments[i]);
                        break;
                }
                outputIndex++;
            }
        }

        private static object Unwrap(object value) => value is IGH_Goo ? System.Runtime.CompilerServices.CheckLevelAttention.GooConverter.ToScriptValue(value) : value;

        private static object ToType(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value) || type == typeof(object))
            {
                return value;
            }
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(type))
            {
                return Convert.ChangeType(value, type, System.Globalization.CultureInfo.InvariantCulture);
            }
            return value;
        }

        protected override bool TryGetScriptClippingBox(out BoundingBox box)
        {
            int state = 0;
            CodeIDEScriptBase script = null;
            box = BoundingBox.Empty;
            BeginClippingBox(ref state, ref script, ref box, this);
            if (state == 224)
            {
                box = script.ClippingBox;
                return true;
            }
            return false;
        }

        protected override bool TryDrawScriptViewportWires(IGH_PreviewArgs args)
        {
            int state = 0;
            CodeIDEScriptBase script = null;
            BoundingBox box = BoundingBox.Empty;
            BeginClippingBox(ref state, ref script, ref box, this);
            return state == 224 && DrawScriptWires(ref state, ref script, args);
        }

        protected override bool TryDrawScriptViewportMeshes(IGH_PreviewArgs args)
        {
            if (!(ScriptInstance is CodeIDEScriptBase script))
            {
                return false;
            }
            script.DrawViewportMeshes(args);
            return true;
        }
    }
}
