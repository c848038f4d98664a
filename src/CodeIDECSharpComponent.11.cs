/*
 * Each method here is one step of a state machine behind a Grasshopper component that runs C#
 * script code, and each step acts on the machine's locals through ref parameters. A step does one
 * small action and then either stores the next state number in state or sets a flow code,
 * sometimes with a resume target, for its driver to act on. Steps that share a parameter list
 * belong to the same machine, such as project file setup, package list reading, syntax inspection,
 * script loading or solving. Branches are picked arithmetically as a base state plus a 0/1 flag
 * times a stride. A step returns a real value only when it sets flow to 0 and ends its machine;
 * otherwise it returns default.
 */
using Eto.Forms;
using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Rhino.Geometry;
using System.IO;
using Microsoft.CodeAnalysis.Scripting;
using System.Reflection;
using GH_IO.Serialization;
using System.Text;
using Grasshopper;
using NuGet.Configuration;
using System.Xml.Linq;
using System.Runtime.CompilerServices;
using Microsoft.CodeAnalysis.CSharp;
using System.Collections;
using Microsoft.CodeAnalysis;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using Grasshopper.GUI.Script;
using NuGet.Protocol;
using NuGet.Protocol.Plugins;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using System.Threading;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Closing step of the package listing machine; it releases the per-package entry
        /// enumerator that earlier steps iterated, then reports flow code 1 to the driver instead
        /// of choosing a next state.
        /// </summary>
        private static List<string> DisposePackageEntriesStep(ref int state, ref int flow, ref int resume, Exception caught, ref List<string> result, ref object boxed, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string packageFile, ref string packageName, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string, string)> entryEnumerator, ref (string, string) entry, ref string entryText, ref Exception error, string folder, CodeIDECSharpComponent owner)
        {
            // The enumerator is disposed here rather than left to the garbage collector, so any
            // resources it holds are released as soon as iteration stops.
            entryEnumerator.Dispose();
            flow = 1;
            // The default return is not the package list; the list lives in the ref result local,
            // which the driver owns.
            return default;
        }
        /// <summary>
        /// Syntax inspection step that keeps the semantic symbol of the class just examined as the
        /// machine's chosen type, then moves on to state 141.
        /// </summary>
        private static bool StoreFoundTypeSymbolStep(ref int state, ref int flow, ref int resume, Exception caught, ref object boxed, ref CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol componentType, ref bool classFound, ref bool hasMethods, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol declaredType, ref INamedTypeSymbol foundType, ref bool typeFound, ref Exception error, ref string message, string code)
        {
            // Copying through a local leaves declaredType untouched, so later steps can still
            // reuse it for the next class in the enumeration.
            INamedTypeSymbol symbol = declaredType;
            foundType = symbol;
            state = 141;
            return default;
        }
        /// <summary>
        /// Script loading step that picks one of two states depending on whether a type lookup
        /// keyed by typeKey yields a Name.
        /// </summary>
        private static
 void CheckAccessTypeNameStep(ref int state, ref int flow, ref int resume, Exception caught, ref string scriptPath, ref Exception loadError, ref object boxed, ref bool hasError, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref string source, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo inputParam, ref ParamInfo outputParam, ref DefaultInterpolatedStringHandler builder, ref string paramName, ref int paramIndex, ref string typeName, ref string typeKey, ref string declaration, ref string defaultValue, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler castBuilder, ref string inputLine, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler outputAccessBuilder, ref DefaultInterpolatedStringHandler outputCastBuilder, ref string outputLine, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler setBuilder, ref DefaultInterpolatedStringHandler getBuilder, ref string body, ref int lineOffset, ref DefaultInterpolatedStringHandler lineBuilder, ref string header, ref int index, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string directive, ref string assemblyName, ref (int, int) lineRange, ref DefaultInterpolatedStringHandler diagnosticBuilder, ref string diagnosticText, ref string packageFile, ref XDocument packages, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent owner)
        {
            // A non-null Name gives 325 + 0 = 325, a null Name gives 325 + 1 = 326; if the lookup
            // itself returns null, the Name access throws before state is set.
            state = 325 + (getModulesReleaseSharedStringMaker.ImportAsXHaveDay.OutTypeChainFlaggetIsField(typeKey).Name != null ? 0 : 1) * 1;
        }
        /// <summary>
        /// Records that the wanted type symbol was found and hands control to the driver with flow
        /// code 5, asking it to continue at state 156 afterwards.
        /// </summary>
        private static bool MarkTypeFoundStep(ref int state, ref int flow, ref int resume, Exception caught, ref object boxed, ref CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol componentType, ref bool classFound, ref bool hasMethods, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol declaredType, ref INamedTypeSymbol foundType, ref bool typeFound, ref Exception error, ref string message, string code)
        {
            bool found = true;
            typeFound = found;
            // Because flow and resume are set as a pair, the driver can finish whatever flow 5
            // demands (such as leaving a protected block) before the machine goes on at 156.
            flow = 5;
            resume = 156;
            return default;
        }
        /// <summary>
        /// Unconditional hop in the script loading machine from the parameter handling steps to
        /// state 371.
        /// </summary>
        private static
 void ContinueAfterParametersStep(ref int state, ref int flow, ref int resume, Exception caught, ref string scriptPath, ref Exception loadError, ref object boxed, ref bool hasError, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref string source, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo inputParam, ref ParamInfo outputParam, ref DefaultInterpolatedStringHandler builder, ref string paramName, ref int paramIndex, ref string typeName, ref string typeKey, ref string declaration, ref string defaultValue, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler castBuilder, ref string inputLine, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler outputAccessBuilder, ref DefaultInterpolatedStringHandler outputCastBuilder, ref string outputLine, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler setBuilder, ref DefaultInterpolatedStringHandler getBuilder, ref string body, ref int lineOffset, ref DefaultInterpolatedStringHandler lineBuilder, ref string header, ref int index, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string directive, ref string assemblyName, ref (int, int) lineRange, ref DefaultInterpolatedStringHandler diagnosticBuilder, ref string diagnosticText, ref string packageFile, ref XDocument packages, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent owner)
        {
            state = 371;
        }
        /// <summary>
        /// Starts walking the entries derived from the loaded packages XML document, as (string,
        /// string) pairs, and continues at state 377.
        /// </summary>
        private static
        void BeginPackageEntriesStep(ref int state, ref int flow, ref int resume, Exception caught, ref string scriptPath, ref Exception loadError, ref object boxed, ref bool hasError, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref string source, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo inputParam, ref ParamInfo outputParam, ref DefaultInterpolatedStringHandler builder, ref string paramName, ref int paramIndex, ref string typeName, ref string typeKey, ref string declaration, ref string defaultValue, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler castBuilder, ref string inputLine, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler outputAccessBuilder, ref DefaultInterpolatedStringHandler outputCastBuilder, ref string outputLine, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler setBuilder, ref DefaultInterpolatedStringHandler getBuilder, ref string body, ref int lineOffset, ref DefaultInterpolatedStringHandler lineBuilder, ref string header, ref int index, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string directive, ref string assemblyName, ref (int, int) lineRange, ref DefaultInterpolatedStringHandler diagnosticBuilder, ref string diagnosticText, ref string packageFile, ref XDocument packages, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent owner)
        {
            // The enumerator is stored in packageEnumerator so that DisposeDependencyEntriesStep
            // can dispose the same instance once the walk ends or fails.
            IEnumerator<(string, string)> entries = (BrtrueConcurrentBagTryTakeSteals.ApplicationIsolationByMachineIsEquivalentTo.HasFalseValueCompareOrdinal(packages)).GetEnumerator();
            packageEnumerator = entries;
            state = 377;
        }
        /// <summary>
        /// First step of folder resolution: it takes the directory that holds the assembly defining
        /// GH_Component and branches on whether that yielded a usable path.
        /// </summary>
        private static string ResolveGrasshopperFolderStep(ref int state, ref int flow, ref int resume, ref string folder, ref object boxed)
        {
            // Path.GetDirectoryName returns null for a root path and may give an empty result for
            // an empty Location, and both cases count as no folder below.
            string location = Path.GetDirectoryName(typeof(Grasshopper.Kernel.GH_Component).Assembly.Location);
            folder = location;
            int flag;
            if (string.IsNullOrEmpty(folder)) flag = 0; else
            {
                flag = 1;
            }
            // An empty or null folder gives 0 * 1 + 49 = 49, a non-empty folder gives 1 * 1 + 49 =
            // 50.
            int next = flag * 1 + 49;
            state = next;
            return default;
        }
        /// <summary>
        /// Project setup step that checks whether the script file already exists on disk before
        /// anything is written.
        /// </summary>
        private static
 void CheckScriptFileExistsStep(ref int state, ref int flow, ref int resume, ref object boxed, ref string folder, ref string scriptPath, ref string projectPath, ref string agentsPath, ref string readmePath, ref string settingsPath, ref string configPath, ref string packagesPath, ref string gitignorePath, ref string scriptFile, ref string projectFile, ref string agentsFile, ref string readmeFile, ref string settingsFile, ref string configFile, ref string packagesFile, ref string gitignoreFile, ref string projectText, ref string agentsText, ref string readmeText, ref string settingsText, ref DefaultInterpolatedStringHandler settingsBuilder, ref string configText, ref System.Guid projectGuid, ref string guidText, ref DefaultInterpolatedStringHandler packagesBuilder, ref string packagesText, ref string gitignoreText, ref string solutionText, string componentName, string componentId, CodeIDECSharpComponent owner)
        {
            // An existing file leads to state 39 and a missing one to state 38, so the later steps
            // can decide between keeping and creating the file.
            int next = ((File.Exists(scriptFile) ? 1 : 0) * 1) + 38;
            state = next;
        }
        /// <summary>
        /// Package listing step that tests whether packageFile exists and sends the machine down
        /// one of two paths three states apart.
        /// </summary>
        private static
        List<string> CheckPackageFileExistsStep(ref int state, ref int flow, ref int resume, Exception caught, ref List<string> result, ref object boxed, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string packageFile, ref string packageName, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string, string)> entryEnumerator, ref (string, string) entry, ref string entryText, ref Exception error, string folder, CodeIDECSharpComponent owner)
        {
            int missing;
            if (File.Exists(packageFile)) missing = 0; else
            {
                missing = 1;
            }
            // An existing file gives 0 * 3 + 109 = 109; a missing file gives 1 * 3 + 109 = 112,
            // skipping the states between them that presumably deal with an existing file.
            int next = missing * 3 + 109;
            state = next;
            return default;
        }
        /// <summary>
        /// Solving step that passes one script result to the Grasshopper output with the same
        /// position, then returns to the output loop at state 214.
        /// </summary>
        private static
 void SetOutputDataStep(ref int state, ref int flow, ref int resume, Exception caught, ref object boxed, ref object[] results, ref object[] inputs, ref int inputIndex, ref int inputCount, ref object instance, ref Type scriptType, ref object target, ref MethodInfo solveMethod, ref object[] arguments, ref MethodInfo setupMethod, ref object setupTarget, ref Type hostType, ref object host, ref MethodInfo runMethod, ref object[] runArguments, ref object[] outputs, ref List<ParamInfo> outputParams, ref int outputCount, ref int outputIndex, ref GH_ParamAccess paramAccess, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent owner, IGH_DataAccess dataAccess)
        {
            // results and the component outputs are matched by index, so results must have at
            // least outputIndex + 1 items or this line throws IndexOutOfRangeException.
            dataAccess.SetData(outputIndex, results[outputIndex]);
            state = 214;
        }
        /// <summary>
        /// Project setup step that checks whether the component holds any stored code in
        /// ReparsePointIIDIDefinitionIdentity.
        /// </summary>
        private static
        void CheckStoredCodeStep(ref int state, ref int flow, ref int resume, ref object boxed, ref string folder, ref string scriptPath, ref string projectPath, ref string agentsPath, ref string readmePath, ref string settingsPath, ref string configPath, ref string packagesPath, ref string gitignorePath, ref string scriptFile, ref string projectFile, ref string agentsFile, ref string readmeFile, ref string settingsFile, ref string configFile, ref string packagesFile, ref string gitignoreFile, ref string projectText, ref string agentsText, ref string readmeText, ref string settingsText, ref DefaultInterpolatedStringHandler settingsBuilder, ref string configText, ref System.Guid projectGuid, ref string guidText, ref DefaultInterpolatedStringHandler packagesBuilder, ref string packagesText, ref string gitignoreText, ref string solutionText, string componentName, string componentId, CodeIDECSharpComponent owner)
        {
            // A null or empty value gives 1 * 2 + 26 = 28, and any stored text gives 0 * 2 + 26 =
            // 26.
            int next = ((string.IsNullOrEmpty(owner.ReparsePointIIDIDefinitionIdentity) ? 1 : 0) * 2) + 26;
            state = next;
        }
        /// <summary>
        /// Reference collection step that only jumps to state 277 and produces no value of its own.
        /// </summary>
        private static string ContinueReferenceCollectionStep(ref int state, ref int flow, ref int resume, Exception caught, ref getPositiveInfinitySymbolSynchronousAsyncResult closure, ref object boxed, ref string folder, ref HashSet<string> seen, ref List<string> references, ref List<string>.Enumerator referenceEnumerator, ref List<string> directories, ref List<string> files, ref string[] fileArray, ref int fileIndex, ref string file, ref string fileName, ref List<string>.Enumerator directoryEnumerator, ref string directory, ref List<string> found, ref List<string> extra, ref string assemblyPath, ref string name, ref string text, ref List<string> result, string source)
        {
            state = 277;
            return default;
        }
        /// <summary>
        /// Releases the enumerator opened by BeginPackageEntriesStep and gives the driver flow code
        /// 3 in place of a next state.
        /// </summary>
        private static void DisposeDependencyEntriesStep(ref int state, ref int flow, ref int resume, Exception caught, ref string scriptPath, ref Exception loadError, ref object boxed, ref bool hasError, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref string source, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo inputParam, ref ParamInfo outputParam, ref DefaultInterpolatedStringHandler builder, ref string paramName, ref int paramIndex, ref string typeName, ref string typeKey, ref string declaration, ref string defaultValue, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler castBuilder, ref string inputLine, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler outputAccessBuilder, ref DefaultInterpolatedStringHandler outputCastBuilder, ref string outputLine, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler setBuilder, ref DefaultInterpolatedStringHandler getBuilder, ref string body, ref int lineOffset, ref DefaultInterpolatedStringHandler lineBuilder, ref string header, ref int index, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string directive, ref string assemblyName, ref (int, int) lineRange, ref DefaultInterpolatedStringHandler diagnosticBuilder, ref string diagnosticText, ref string packageFile, ref XDocument packages, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent owner)
        {
            // packageEnumerator must already hold the instance from BeginPackageEntriesStep; a
            // null value here would throw NullReferenceException.
            packageEnumerator.Dispose();
            flow = 3;
        }
        /// <summary>
        /// Syntax inspection step that checks whether the current class declaration has at least
        /// one method member matching a shared predicate.
        /// </summary>
        private static
        bool CheckClassHasMethodsStep(ref int state, ref int flow, ref int resume, Exception caught, ref object boxed, ref CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol componentType, ref bool classFound, ref bool hasMethods, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol declaredType, ref INamedTypeSymbol foundType, ref bool typeFound, ref Exception error, ref string message, string code)
        {
            // The predicate delegate is created on first use and cached in a static field, so
            // later calls reuse the same delegate without allocating a new one; Any stops at the
            // first match.
            bool hasAny = (from method in ((TypeDeclarationSyntax)classDeclaration).Members.OfType<MethodDeclarationSyntax>()
                       select method).Any<MethodDeclarationSyntax>(CodeIDECSharpComponent.getChannelDataHostEvidence.InvariantTrimFree ?? (CodeIDECSharpComponent.getChannelDataHostEvidence.InvariantTrimFree = new Func<MethodDeclarationSyntax, bool>(CodeIDECSharpComponent.getChannelDataHostEvidence.AddClaimsGetMachineStoreForApplication.LdargBINDPTR)));
            hasMethods = hasAny;
            // A class with a matching method goes to 148, one without goes to 147.
            state = 147 + ((hasMethods ? 1 : 0) * 1);
            return default;
        }
        /// <summary>
        /// Loop step over the component's entries in EventBuilderDoNotExpandEnvironmentNames: it
        /// advances index and either goes round again or leaves the loop.
        /// </summary>
        private static
 void AdvanceParameterIndexStep(ref int state, ref int flow, ref int resume, Exception caught, ref string scriptPath, ref Exception loadError, ref object boxed, ref bool hasError, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref string source, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo inputParam, ref ParamInfo outputParam, ref DefaultInterpolatedStringHandler builder, ref string paramName, ref int paramIndex, ref string typeName, ref string typeKey, ref string declaration, ref string defaultValue, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler castBuilder, ref string inputLine, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler outputAccessBuilder, ref DefaultInterpolatedStringHandler outputCastBuilder, ref string outputLine, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler setBuilder, ref DefaultInterpolatedStringHandler getBuilder, ref string body, ref int lineOffset, ref DefaultInterpolatedStringHandler lineBuilder, ref string header, ref int index, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string directive, ref string assemblyName, ref (int, int) lineRange, ref DefaultInterpolatedStringHandler diagnosticBuilder, ref string diagnosticText, ref string packageFile, ref XDocument packages, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent owner)
        {
            // The increment happens before the bound test, so the test sees the index the next
            // iteration would use.
            int nextIndex = index + 1;
            index = nextIndex;
            // With a Count of 3, index going from 1 to 2 gives 351 - 5 = 346 and the loop body
            // runs again, while index going from 2 to 3 gives 351 and the loop ends.
            state = 351 + ((index < owner.EventBuilderDoNotExpandEnvironmentNames.Count ? 1 : 0) * -5);
        }
        /// <summary>
        /// Solving step that handles a TargetInvocationException thrown while calling into the
        /// script, branching on whether it wraps an inner exception.
        /// </summary>
        private static
 void CheckInnerExceptionStep(ref int state, ref int flow, ref int resume, Exception caught, ref object boxed, ref object[] results, ref object[] inputs, ref int inputIndex, ref int inputCount, ref object instance, ref Type scriptType, ref object target, ref MethodInfo solveMethod, ref object[] arguments, ref MethodInfo setupMethod, ref object setupTarget, ref Type hostType, ref object host, ref MethodInfo runMethod, ref object[] runArguments, ref object[] outputs, ref List<ParamInfo> outputParams, ref int outputCount, ref int outputIndex, ref GH_ParamAccess paramAccess, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent owner, IGH_DataAccess dataAccess)
        {
            // The cast throws InvalidCastException if caught is of any other type, so the driver
            // must send only TargetInvocationException here.
            TargetInvocationException invocation = (TargetInvocationException)caught;
            invocationError = invocation;
            int flag;
            if (invocationError.InnerException != null) flag = 0; else
            {
                flag = 1;
            }
            // With an inner exception the next state is 218; without one it is 219.
            int next = flag * 1 + 218;
            state = next;
        }
        /// <summary>
        /// Builds the full path of the component's script file: the component identifier plus a
        /// three character extension, placed in the script folder.
        /// </summary>
        private static string GetScriptFilePath(ref int state, ref int flow, ref int resume, ref object boxed, ref string fileName, CodeIDECSharpComponent owner)
        {
            string identifier = owner.GetComponentIdentifier;
            // The char array is also stored in boxed, and the writes below go through boxed into
            // this same array, so new string(extension) sees the filled characters.
            char[] extension = new char[3];
            object boxedChars = extension;
            boxed = boxedChars;
            ((char[])boxed)[0] = (char)(114u ^ 92u);
            ((char[])boxed)[1] = (char)(246u ^ 149u);
            ((char[])boxed)[2] = (char)(133u ^ 246u);
            // The identifier is used unchanged as the file's base name, so two components sharing
            // an identifier resolve to the same path.
            string name = identifier + new string(extension);
            fileName = name;
            // Setting flow to 0 ends this small machine and the combined path becomes its result.
            string path = Path.Combine(owner.GetScriptFolderPath(), fileName);
            flow = 0;
            return path;
        }
        /// <summary>
        /// Solving step that stores the caught exception and shows its message on the component as
        /// an error.
        /// </summary>
        private static
        void ReportExceptionStep(ref int state, ref int flow, ref int resume, Exception caught, ref object boxed, ref object[] results, ref object[] inputs, ref int inputIndex, ref int inputCount, ref object instance, ref Type scriptType, ref object target, ref MethodInfo solveMethod, ref object[] arguments, ref MethodInfo setupMethod, ref object setupTarget, ref Type hostType, ref object host, ref MethodInfo runMethod, ref object[] runArguments, ref object[] outputs, ref List<ParamInfo> outputParams, ref int outputCount, ref int outputIndex, ref GH_ParamAccess paramAccess, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent owner, IGH_DataAccess dataAccess)
        {
            Exception ex = caught;
            error = ex;
            // Only Message is shown, so the stack trace and any inner exception do not appear in
            // the component's runtime message.
            owner.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, error.Message);
            // Flow code 4 with resume 222 lets the driver finish its exception handling before the
            // machine continues at 222.
            flow = 4;
            resume = 222;
        }
        /// <summary>
        /// Syntax inspection step that marks that a class was found and then picks the next state
        /// from that flag.
        /// </summary>
        private static
        bool MarkClassFoundStep(ref int state, ref int flow, ref int resume, Exception caught, ref object boxed, ref CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol componentType, ref bool classFound, ref bool hasMethods, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol declaredType, ref INamedTypeSymbol foundType, ref bool typeFound, ref Exception error, ref string message, string code)
        {
            bool found = true;
            classFound = found;
            int flag;
            // classFound was just set to true, so the flag is 0 and the next state is 0 * 1 + 146
            // = 146 on every call.
            if (classFound) flag = 0; else
            {
                flag = 1;
            }
            int next = flag * 1 + 146;
            state = next;
            return default;
        }
        private static
        bool ReadBaseStep(ref int state, ref int flow, ref int resume, Exception caught, ref object boxed, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref bool success, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, CodeIDECSharpComponent owner, GH_IReader reader)
        {
            // Delegates to the base class's Read through the helper; its result is returned directly as the step's result.
            bool result = owner.ReadThroughBase(reader);
            // Flow 0 ends the read machine, so the base class's success value becomes the overall
            // result of reading.
            flow = 0;
            return result;
        }
        /// <summary>
        /// A static step cannot use base, so this instance helper gives the steps a way to call the
        /// inherited Read on the owner.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }
        /// <summary>
        /// Ending step of the package listing machine that performs no cleanup and just reports
        /// flow code 1 with a default return.
        /// </summary>
        private static
        List<string> FinishPackageListStep(ref int state, ref int flow, ref int resume, Exception caught, ref List<string> result, ref object boxed, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string packageFile, ref string packageName, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string, string)> entryEnumerator, ref (string, string) entry, ref string entryText, ref Exception error, string folder, CodeIDECSharpComponent owner)
        {
            flow = 1;
            return default;
        }
        /// <summary>
        /// Writes the component's script to disk in its script folder under its identifier, then
        /// ends the machine with flow 0.
        /// </summary>
        private static
 void WriteScriptFileStep(ref int state, ref int flow, ref int resume, ref object boxed, CodeIDECSharpComponent owner)
        {
            owner.WriteScriptFile(owner.GetScriptFolderPath(), owner.GetComponentIdentifier);
            flow = 0;
        }
        /// <summary>
        /// Reads the embedded def_AGENTS resource as UTF-8 text and returns it trimmed, ending its
        /// machine with flow 0.
        /// </summary>
        private static string ReadDefaultAgentsText(ref int state, ref int flow, ref int resume)
        {
            // Trim drops leading and trailing whitespace, including line breaks, so callers get
            // the text without surrounding blank lines.
            string text = Encoding.UTF8.GetString(Properties.Resources.def_AGENTS).Trim();
            flow = 0;
            return text;
        }
        /// <summary>
        /// Project setup step that restores the component's dependencies and then marks this on the
        /// owner before ending the machine.
        /// </summary>
        private static
        void RestoreDependenciesStep(ref int state, ref int flow, ref int resume, ref object boxed, ref string folder, ref string scriptPath, ref string projectPath, ref string agentsPath, ref string readmePath, ref string settingsPath, ref string configPath, ref string packagesPath, ref string gitignorePath, ref string scriptFile, ref string projectFile, ref string agentsFile, ref string readmeFile, ref string settingsFile, ref string configFile, ref string packagesFile, ref string gitignoreFile, ref string projectText, ref string agentsText, ref string readmeText, ref string settingsText, ref DefaultInterpolatedStringHandler settingsBuilder, ref string configText, ref System.Guid projectGuid, ref string guidText, ref DefaultInterpolatedStringHandler packagesBuilder, ref string packagesText, ref string gitignoreText, ref string solutionText, string componentName, string componentId, CodeIDECSharpComponent owner)
        {
            owner.RestoreDependencies();
            // The flag is set only after RestoreDependencies returns, so an exception thrown
            // during restore leaves it unchanged.
            owner.RightToLeftOverrideNternal = true;
            flow = 0;
        }
        /// <summary>
        /// Solving step for the case where the script gave no usable result: it adds the owner's
        /// ReadSubTreeTrimCheck text as an error message.
        /// </summary>
        private static
 void ReportMissingResultStep(ref int state, ref int flow, ref int resume, Exception caught, ref object boxed, ref object[] results, ref object[] inputs, ref int inputIndex, ref int inputCount, ref object instance, ref Type scriptType, ref object target, ref MethodInfo solveMethod, ref object[] arguments, ref MethodInfo setupMethod, ref object setupTarget, ref Type hostType, ref object host, ref MethodInfo runMethod, ref object[] runArguments, ref object[] outputs, ref List<ParamInfo> outputParams, ref int outputCount, ref int outputIndex, ref GH_ParamAccess paramAccess, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent owner, IGH_DataAccess dataAccess)
        {
            ((GH_ActiveObject)owner).AddRuntimeMessage(GH_RuntimeMessageLevel.Error, owner.ReadSubTreeTrimCheck);
            // Flow 0 ends the solve machine here, so no outputs are set for this run after the
            // error is reported.
            flow = 0;
        }
    }
}
