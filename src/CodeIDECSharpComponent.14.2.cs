/*
 * Holds single-step helpers for a partial Grasshopper script component that runs its routines as
 * numbered state machines. Each static method takes one routine's working variables by reference
 * and does one small action: a file or null test, an enumerator disposal, a field reset or handing
 * back a result. Each step then writes the next step number into state. Two-way choices are
 * encoded arithmetically as branch times a stride plus a base, so a boolean test selects one of
 * two state numbers. Steps that set flow to 0 end a routine with a value; several disposal and
 * exit steps set flow to 3 or 4 instead. Because the locals are shared by ref, every step sees
 * what earlier steps stored, and the order of steps is decided only by the numbers they write.
 */
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using GhostWriter;
using CodeIDEMethods;
using Rhino.DocObjects;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Linq;
using Rhino.Geometry;
using System.Xml;
using System.Drawing;
using System.Linq;
using Grasshopper.GUI.Canvas;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Rhino.DocObjects.Custom;
using System.Xml.XPath;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CSharp.RuntimeBinder;
using CustomAttributeData = System.Reflection.CustomAttributeData;
using KnownColor = System.Drawing.KnownColor;
using Monitor = System.Threading.Monitor;
using TargetInvocationException = System.Reflection.TargetInvocationException;
using Kernel = Grasshopper.Kernel;
using Special = Grasshopper.Kernel.Special;
using CodeIDEMethods.GhostWriterSyntaxHighlightingPolicy;
using Grasshopper.GUI;
using Microsoft.CSharp;
using System.Xml.Serialization;
using System.Threading;
using Microsoft.Win32;
using System.Runtime.ConstrainedExecution;
using System.Security.Cryptography;
using System.Runtime.ExceptionServices;
using GhostWriter.CodeIDEBase;
using System.Runtime.Versioning;
using Microsoft.CodeAnalysis.Text;
using System.Runtime.CompilerServices;
using GH_IO.Serialization;
using static CodeIDEMethods.CodeMethods;
using Action = System.Action;
using static GhostWriter.CodeIDEBaseComponent;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using NuGet.Protocol.Plugins;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Resets three cached fields on the component so later steps start without stale values,
        /// then moves the routine to step 303. Only the component instance is read; every other
        /// parameter is carried through untouched so the shared locals stay in place.
        /// </summary>
        static void ClearCachedScriptState(ref int state, ref int flow, ref int resume, Exception pendingException, ref string message, ref Exception caughtError, ref object syncRoot, ref bool succeeded, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> inputs, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> outputs, ref string parameterName, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator parameterEnumerator, ref getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType currentParameter, ref getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType parameter, ref DefaultInterpolatedStringHandler builder1, ref string typeName, ref int index, ref string inputName, ref string outputName, ref string description, ref string accessText, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string header, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string nickName, ref int paramIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string signature, ref int outputIndex, ref DefaultInterpolatedStringHandler builder10, ref string body, ref int lineOffset, ref List<string> usingLines, ref List<string> codeLines, ref string[] lines, ref int lineIndex, ref string usingText, ref string codeText, ref string fullCode, ref string wrappedCode, ref (int Start, int Length) lineRange, ref DefaultInterpolatedStringHandler builder11, ref string projectPath, ref string projectText, ref XDocument project, ref IEnumerator<string> usingEnumerator, ref string currentUsing, ref string packageText, ref IEnumerator<(string Name, string Value)> packageEnumerator, ref (string Name, string Value) package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // The three assignments run before state is set, so any step reached at 303 already
            // sees the cached fields as null.
            component.RefusedSetgetWritableType = null;
            component.getDisallowCodeDownloadQueryInterface = null;
            component.CachePathFirstMatchCodeGroup = null;
            state = 303;
        }
        /// <summary>
        /// Leaves the dependency-collecting routine's guarded block by setting flow to 4 and
        /// recording 131 as the step to resume at. No state number is written here, so the caller
        /// relies on resume to continue.
        /// </summary>
        static List<string> ExitDependencyBlock(ref int state, ref int flow, ref int resume, Exception pendingException, ref List<string> result, ref object syncRoot, ref System.Threading.CancellationToken cancellation, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> itemEnumerator, ref KeyValuePair<string, string> item, ref string dependencyPath, ref string dependencyName, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string Name, string Value)> packageEnumerator, ref (string Name, string Value) package, ref string packagePath, ref Exception loadError, string folder, CodeIDECSharpComponent component)
        {
            // Flow 4 is paired with the resume value below; setting one without the other would
            // lose the continuation point.
            flow = 4;
            resume = 131;
            return default;
        }
        /// <summary>
        /// Releases the key/value item enumerator used while walking dependencies, then signals
        /// flow 3. The enumerator must already be assigned, because Dispose is called on it without
        /// a null test.
        /// </summary>
        static List<string> DisposeDependencyEnumerator(ref int state, ref int flow, ref int resume, Exception pendingException, ref List<string> result, ref object syncRoot, ref System.Threading.CancellationToken cancellation, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> itemEnumerator, ref KeyValuePair<string, string> item, ref string dependencyPath, ref string dependencyName, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string Name, string Value)> packageEnumerator, ref (string Name, string Value) package, ref string packagePath, ref Exception loadError, string folder, CodeIDECSharpComponent component)
        {
            // Disposing here frees the iteration before the routine moves past its loop.
            itemEnumerator.Dispose();
            flow = 3;
            return default;
        }
        /// <summary>
        /// Final step of the parameter-parsing routine: returns the list built up in the shared
        /// result variable and sets flow to 0 to end the routine.
        /// </summary>
        static List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> ReturnParsedParameters(ref int state, ref int flow, ref int resume, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> result, ref string code, ref string[] lines, ref object syncRoot, ref System.Threading.CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax method, ref Dictionary<string, string> typeHints, ref string hintsText, ref XDocument project, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol type, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isList, ref string typeName, ref bool isTree, ref bool isOutput, CodeIDECSharpComponent component)
        {
            // The list is returned as is, so an empty list means no parameters were recognised,
            // and a null list passes through unchanged.
            List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> parameters = result;
            flow = 0;
            return parameters;
        }
        /// <summary>
        /// Disposes the enumerator over using lines and sets flow 3, in the same way as the other
        /// disposal steps. It assumes usingEnumerator was assigned by an earlier step.
        /// </summary>
        static void DisposeUsingEnumerator(ref int state, ref int flow, ref int resume, Exception pendingException, ref string message, ref Exception caughtError, ref object syncRoot, ref bool succeeded, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> inputs, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> outputs, ref string parameterName, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator parameterEnumerator, ref getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType currentParameter, ref getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType parameter, ref DefaultInterpolatedStringHandler builder1, ref string typeName, ref int index, ref string inputName, ref string outputName, ref string description, ref string accessText, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string header, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string nickName, ref int paramIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string signature, ref int outputIndex, ref DefaultInterpolatedStringHandler builder10, ref string body, ref int lineOffset, ref List<string> usingLines, ref List<string> codeLines, ref string[] lines, ref int lineIndex, ref string usingText, ref string codeText, ref string fullCode, ref string wrappedCode, ref (int Start, int Length) lineRange, ref DefaultInterpolatedStringHandler builder11, ref string projectPath, ref string projectText, ref XDocument project, ref IEnumerator<string> usingEnumerator, ref string currentUsing, ref string packageText, ref IEnumerator<(string Name, string Value)> packageEnumerator, ref (string Name, string Value) package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            usingEnumerator.Dispose();
            flow = 3;
        }
        /// <summary>
        /// Ends the dependency routine by handing back the accumulated list of strings and setting
        /// flow to 0.
        /// </summary>
        static List<string> ReturnDependencyList(ref int state, ref int flow, ref int resume, Exception pendingException, ref List<string> result, ref object syncRoot, ref System.Threading.CancellationToken cancellation, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> itemEnumerator, ref KeyValuePair<string, string> item, ref string dependencyPath, ref string dependencyName, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string Name, string Value)> packageEnumerator, ref (string Name, string Value) package, ref string packagePath, ref Exception loadError, string folder, CodeIDECSharpComponent component)
        {
            // Whatever the earlier steps added to result, including nothing, is what the caller
            // receives.
            List<string> dependencies = result;
            flow = 0;
            return dependencies;
        }
        /// <summary>
        /// Single-step routine that writes the script file into the folder path the component
        /// reports, passing the component's identifier, then ends with flow 0.
        /// </summary>
        static void WriteScriptToFolder(ref int state, ref int flow, ref int resume, ref object syncRoot, CodeIDECSharpComponent component)
        {
            // The folder path is computed at call time, so a changed path is picked up on every
            // run.
            component.WriteScriptFile(component.GetScriptFolderPath(), component.GetComponentIdentifier);
            flow = 0;
        }
        /// <summary>
        /// Post-load routine: it restores file content first, then dependencies, then raises a flag
        /// on the component, and ends with flow 0.
        /// </summary>
        static void RestoreAfterDeserialization(ref int state, ref int flow, ref int resume, ref object syncRoot, CodeIDECSharpComponent component)
        {
            // Content is restored before dependencies, so dependency restoration runs against the
            // restored files.
            component.RestoreDeserialisedFileContent();
            component.RestoreDependencies();
            // The flag is set only after both restore calls return; if either throws, it stays
            // unchanged.
            component.CollectionCountLdloc = true;
            flow = 0;
        }
        /// <summary>
        /// Tests whether the cached path string is null or empty and branches. Empty or null gives
        /// 1*1+203 = 204; any non-empty string gives 203.
        /// </summary>
        static void CheckCachedPathEmpty(ref int state, ref int flow, ref int resume, Exception pendingException, ref object instance, ref object[] inputValues, ref object[] outputValues, ref int index, ref int count, ref object value, ref Type valueType, ref object target, ref MethodInfo getMethod, ref object[] arguments, ref MethodInfo setMethod, ref object result, ref Type resultType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArguments, ref object[] callArguments, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> parameters, ref int inputIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Both null and "" count as empty here, so either one takes the 204 branch.
            int nextState = (string.IsNullOrEmpty(component.CachePathFirstMatchCodeGroup) ? 1 : 0) * 1 + 203;
            state = nextState;
        }
        /// <summary>
        /// Branches on whether the component's script folder exists: an existing folder leads to
        /// 421 and a missing one to 420. The bool return value is only the default; the choice
        /// travels through state.
        /// </summary>
        static bool CheckScriptFolderExists(ref int state, ref int flow, ref int resume, Exception pendingException, ref string path, ref object syncRoot, ref HashSet<string> names, ref getDeploymentManifestBytesThaiBuddhistCalendar.ReadIntPtrsetGenerated generated, ref IEnumerator<string> nameEnumerator, ref string name, ref string file, ref bool found, CodeIDECSharpComponent component)
        {
            // Example: ScriptFolderPathExist() true gives 1*1+420 = 421, false gives 420.
            int nextState = (component.ScriptFolderPathExist() ? 1 : 0) * 1 + 420;
            state = nextState;
            return default;
        }
        /// <summary>
        /// Disposes the enumerator over the result list of the text-processing routine and sets
        /// flow 3. List&lt;string&gt;.Enumerator is a struct passed by ref, so the dispose acts on
        /// the caller's copy.
        /// </summary>
        static string DisposeResultEnumerator(ref int state, ref int flow, ref int resume, Exception pendingException, ref CodeIDECSharpComponent.TokenOrigingetIsRetval origin, ref object syncRoot, ref string code, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usings, ref List<string> body, ref string[] parts, ref int partIndex, ref string line, ref string trimmed, ref List<string>.Enumerator resultEnumerator, ref string current, ref List<string> header, ref List<string> footer, ref string first, ref string second, ref string third, ref List<string> result, string source)
        {
            // Disposing through the ref targets the shared enumerator rather than a local copy.
            resultEnumerator.Dispose();
            flow = 3;
            return default;
        }
        /// <summary>
        /// Checks whether the XML node enumerator also implements IDisposable and branches on it,
        /// because a non-generic IEnumerator is not always disposable.
        /// </summary>
        static void CheckXmlEnumeratorDisposable(ref int state, ref int flow, ref int resume, Exception pendingException, ref object syncRoot, ref string path, ref string folder, ref string name, ref string fileName, ref XmlDocument document, ref XmlNode root, ref string xmlText, ref bool changed, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode child, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement itemGroup, ref XmlElement reference, ref string version, ref Exception error, CodeIDECSharpComponent component)
        {
            // The as-cast yields null rather than throwing when the enumerator is not disposable;
            // the result is kept in the shared disposable variable for a later step.
            IDisposable enumeratorDisposable = nodeEnumerator as IDisposable;
            disposable = enumeratorDisposable;
            int branch;
            // Non-null sets branch 0 and null sets branch 1, which is the reverse of the true-is-1
            // pattern used elsewhere in this file.
            if (disposable != null) branch = 0; else {
                branch = 1;
            }
            // Disposable gives 0*1+477 = 477; not disposable gives 478.
            int nextState = branch * 1 + 477;
            state = nextState;
        }
        /// <summary>
        /// First test of a method-lookup routine: checks whether the given type is null. A null
        /// type leads to 243 and a real type to 244.
        /// </summary>
        static bool CheckTypeIsNull(ref int state, ref int flow, ref int resume, ref MethodInfo method, Type type, string methodName)
        {
            int branch;
            // The comparison casts null to Type, so the equality test compares against a null Type
            // reference.
            if (type == (Type)null) branch = 0; else {
                branch = 1;
            }
            // Null type gives 0*1+243 = 243; non-null gives 1*1+243 = 244.
            int nextState = branch * 1 + 243;
            state = nextState;
            return default;
        }
        /// <summary>
        /// Leaves the XML-processing block by setting flow 3, without changing state or resume.
        /// </summary>
        static void ExitXmlBlock(ref int state, ref int flow, ref int resume, Exception pendingException, ref object syncRoot, ref string path, ref string folder, ref string name, ref string fileName, ref XmlDocument document, ref XmlNode root, ref string xmlText, ref bool changed, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode child, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement itemGroup, ref XmlElement reference, ref string version, ref Exception error, CodeIDECSharpComponent component)
        {
            flow = 3;
        }
        /// <summary>
        /// Ends the file-writing routine with flow 0 and returns no value.
        /// </summary>
        static void EndFileBlock(ref int state, ref int flow, ref int resume, Exception pendingException, ref object syncRoot, ref string path, ref string content, ref string fileName, ref string fullPath, ref Exception error, CodeIDECSharpComponent component)
        {
            flow = 0;
        }
        /// <summary>
        /// Branches on whether the dependency file exists on disk. File.Exists returns false for
        /// null, empty or inaccessible paths, so those cases take the missing branch.
        /// </summary>
        static List<string> CheckDependencyFileExists(ref int state, ref int flow, ref int resume, Exception pendingException, ref List<string> result, ref object syncRoot, ref System.Threading.CancellationToken cancellation, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> itemEnumerator, ref KeyValuePair<string, string> item, ref string dependencyPath, ref string dependencyName, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string Name, string Value)> packageEnumerator, ref (string Name, string Value) package, ref string packagePath, ref Exception loadError, string folder, CodeIDECSharpComponent component)
        {
            int branch;
            // Existing gives branch 0 and missing gives branch 1, so presence maps to the lower
            // state number.
            if (System.IO.File.Exists(dependencyPath)) branch = 0; else {
                branch = 1;
            }
            // The stride is 3, so the two targets are not adjacent: existing gives 109 and missing
            // gives 1*3+109 = 112.
            int nextState = branch * 3 + 109;
            state = nextState;
            return default;
        }
        /// <summary>
        /// Ends the method-lookup routine with false and flow 0, reporting that no method was
        /// found. The method parameter is left as it was.
        /// </summary>
        static bool ReturnMethodNotFound(ref int state, ref int flow, ref int resume, ref MethodInfo method, Type type, string methodName)
        {
            bool found = false;
            flow = 0;
            return found;
        }
        /// <summary>
        /// Checks whether the script file already exists at scriptPath and branches to 43 if it
        /// does or 42 if not, so that later steps can treat a new file differently from an existing
        /// one.
        /// </summary>
        static void CheckScriptFileExists(ref int state, ref int flow, ref int resume, ref object syncRoot, ref string rootFolder, ref string scriptFolder, ref string projectFolder, ref string scriptFile, ref string projectFile, ref string usingsFile, ref string packagesFile, ref string projectPath, ref string templateFolder, ref string templateName, ref string templateText, ref string scriptPath, ref string backupPath, ref string outputFolder, ref string assemblyName, ref string targetFramework, ref string projectText, ref string scriptText, ref string header, ref string footer, ref string className, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref Guid id, ref string text2, ref DefaultInterpolatedStringHandler builder2, ref string text3, ref string text4, ref string text5, string folder, string name, CodeIDECSharpComponent component)
        {
            // Example: File.Exists(scriptPath) true gives 1*1+42 = 43, false gives 42.
            int nextState = (System.IO.File.Exists(scriptPath) ? 1 : 0) * 1 + 42;
            state = nextState;
        }
        /// <summary>
        /// Looks at the parameter at the current index in the component's parameter list and
        /// branches on whether it is an output. Outputs jump to 199 and inputs to 190.
        /// </summary>
        static void CheckParameterIsOutput(ref int state, ref int flow, ref int resume, Exception pendingException, ref object instance, ref object[] inputValues, ref object[] outputValues, ref int index, ref int count, ref object value, ref Type valueType, ref object target, ref MethodInfo getMethod, ref object[] arguments, ref MethodInfo setMethod, ref object result, ref Type resultType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArguments, ref object[] callArguments, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> parameters, ref int inputIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // The stride of 9 separates the targets: IsOutput true gives 1*9+190 = 199, false
            // gives 190. An index outside the list throws before state is set.
            int nextState = (component.IsGrantedsetKeySpec[index].IsOutput ? 1 : 0) * 9 + 190;
            state = nextState;
        }
        /// <summary>
        /// Ends the name-search routine with flow 0 and returns false, the default bool; found is
        /// not written here.
        /// </summary>
        static bool ReturnNotFound(ref int state, ref int flow, ref int resume, Exception pendingException, ref string path, ref object syncRoot, ref HashSet<string> names, ref getDeploymentManifestBytesThaiBuddhistCalendar.ReadIntPtrsetGenerated generated, ref IEnumerator<string> nameEnumerator, ref string name, ref string file, ref bool found, CodeIDECSharpComponent component)
        {
            flow = 0;
            return default;
        }
        /// <summary>
        /// Loop step over the using lines: advances the enumerator and picks the loop body or the
        /// exit.
        /// </summary>
        static void MoveToNextUsing(ref int state, ref int flow, ref int resume, Exception pendingException, ref string message, ref Exception caughtError, ref object syncRoot, ref bool succeeded, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> inputs, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> outputs, ref string parameterName, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator parameterEnumerator, ref getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType currentParameter, ref getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType parameter, ref DefaultInterpolatedStringHandler builder1, ref string typeName, ref int index, ref string inputName, ref string outputName, ref string description, ref string accessText, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string header, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string nickName, ref int paramIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string signature, ref int outputIndex, ref DefaultInterpolatedStringHandler builder10, ref string body, ref int lineOffset, ref List<string> usingLines, ref List<string> codeLines, ref string[] lines, ref int lineIndex, ref string usingText, ref string codeText, ref string fullCode, ref string wrappedCode, ref (int Start, int Length) lineRange, ref DefaultInterpolatedStringHandler builder11, ref string projectPath, ref string projectText, ref XDocument project, ref IEnumerator<string> usingEnumerator, ref string currentUsing, ref string packageText, ref IEnumerator<(string Name, string Value)> packageEnumerator, ref (string Name, string Value) package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // The stride is negative, so a successful MoveNext goes back to an earlier step: true
            // gives 1*-7+372 = 365 and exhaustion gives 372.
            int nextState = (usingEnumerator.MoveNext() ? 1 : 0) * -7 + 372;
            state = nextState;
        }
        /// <summary>
        /// Branches on whether the project file exists at projectPath: it leads to 30 if present
        /// and 29 if absent.
        /// </summary>
        static void CheckProjectFileExists(ref int state, ref int flow, ref int resume, ref object syncRoot, ref string rootFolder, ref string scriptFolder, ref string projectFolder, ref string scriptFile, ref string projectFile, ref string usingsFile, ref string packagesFile, ref string projectPath, ref string templateFolder, ref string templateName, ref string templateText, ref string scriptPath, ref string backupPath, ref string outputFolder, ref string assemblyName, ref string targetFramework, ref string projectText, ref string scriptText, ref string header, ref string footer, ref string className, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref Guid id, ref string text2, ref DefaultInterpolatedStringHandler builder2, ref string text3, ref string text4, ref string text5, string folder, string name, CodeIDECSharpComponent component)
        {
            // Example: File.Exists(projectPath) true gives 1*1+29 = 30, false gives 29.
            int nextState = (System.IO.File.Exists(projectPath) ? 1 : 0) * 1 + 29;
            state = nextState;
        }
        /// <summary>
        /// Ends the text-processing routine by joining the collected lines with the platform
        /// newline and returning the text with flow 0.
        /// </summary>
        static string JoinResultLines(ref int state, ref int flow, ref int resume, Exception pendingException, ref CodeIDECSharpComponent.TokenOrigingetIsRetval origin, ref object syncRoot, ref string code, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usings, ref List<string> body, ref string[] parts, ref int partIndex, ref string line, ref string trimmed, ref List<string>.Enumerator resultEnumerator, ref string current, ref List<string> header, ref List<string> footer, ref string first, ref string second, ref string third, ref List<string> result, string source)
        {
            // string.Join with an empty list gives an empty string; a null list throws.
            string joined = string.Join(System.Environment.NewLine, result);
            flow = 0;
            return joined;
        }
        /// <summary>
        /// Unconditional jump to step 277 with no work done; it returns the default string, since
        /// state alone carries the continuation.
        /// </summary>
        static string JumpToLineProcessing(ref int state, ref int flow, ref int resume, Exception pendingException, ref CodeIDECSharpComponent.TokenOrigingetIsRetval origin, ref object syncRoot, ref string code, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usings, ref List<string> body, ref string[] parts, ref int partIndex, ref string line, ref string trimmed, ref List<string>.Enumerator resultEnumerator, ref string current, ref List<string> header, ref List<string> footer, ref string first, ref string second, ref string third, ref List<string> result, string source)
        {
            state = 277;
            return default;
        }
        /// <summary>
        /// Loop body over packages: takes the current name/value pair, resolves it to a path
        /// through a helper and branches on whether a path came back.
        /// </summary>
        static List<string> ResolveCurrentPackage(ref int state, ref int flow, ref int resume, Exception pendingException, ref List<string> result, ref object syncRoot, ref System.Threading.CancellationToken cancellation, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> itemEnumerator, ref KeyValuePair<string, string> item, ref string dependencyPath, ref string dependencyName, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string Name, string Value)> packageEnumerator, ref (string Name, string Value) package, ref string packagePath, ref Exception loadError, string folder, CodeIDECSharpComponent component)
        {
            // Current is read before anything else, so the package tuple holds this iteration's
            // pair when the helper is called.
            var currentPackage = packageEnumerator.Current;
            package = currentPackage;
            // Both the package name and its value go to the helper, and its string result is
            // stored in packagePath for the null test below.
            var resolvedPath = FieldInfoIExpando.CompleteDeserializationReturnValueInline.DayNamesGetEncoding(package.Name, package.Value);
            packagePath = resolvedPath;
            int branch;
            // A non-null path gives branch 0; an unresolved package, giving null, takes branch 1.
            if ((object)packagePath != null) branch = 0; else {
                branch = 1;
            }
            // With stride 2, a resolved path goes to 121 and a null path to 1*2+121 = 123.
            int nextState = branch * 2 + 121;
            state = nextState;
            return default;

        }
        /// <summary>
        /// Ends the package-handling routine with flow 0 and does nothing else.
        /// </summary>
        static void ExitPackageBlock(ref int state, ref int flow, ref int resume, Exception pendingException, ref string path, ref object syncRoot, ref string packageName, ref string packageVersion, ref System.Threading.CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> itemEnumerator, ref KeyValuePair<string, string> item, ref string itemName, ref string itemVersion, ref string itemPath, ref string message, ref DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            flow = 0;
        }
        /// <summary>
        /// Branches on whether the component holds script code: non-null code goes to 300 and null
        /// code to 301. An empty string counts as present here.
        /// </summary>
        static void CheckScriptCodeNull(ref int state, ref int flow, ref int resume, Exception pendingException, ref string message, ref Exception caughtError, ref object syncRoot, ref bool succeeded, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> inputs, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> outputs, ref string parameterName, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator parameterEnumerator, ref getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType currentParameter, ref getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType parameter, ref DefaultInterpolatedStringHandler builder1, ref string typeName, ref int index, ref string inputName, ref string outputName, ref string description, ref string accessText, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string header, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string nickName, ref int paramIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string signature, ref int outputIndex, ref DefaultInterpolatedStringHandler builder10, ref string body, ref int lineOffset, ref List<string> usingLines, ref List<string> codeLines, ref string[] lines, ref int lineIndex, ref string usingText, ref string codeText, ref string fullCode, ref string wrappedCode, ref (int Start, int Length) lineRange, ref DefaultInterpolatedStringHandler builder11, ref string projectPath, ref string projectText, ref XDocument project, ref IEnumerator<string> usingEnumerator, ref string currentUsing, ref string packageText, ref IEnumerator<(string Name, string Value)> packageEnumerator, ref (string Name, string Value) package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            int branch;
            // Only null is tested here, unlike the null-or-empty test used for the cached path.
            if ((object)component.ScriptCode != null) branch = 0; else {
                branch = 1;
            }
            // Non-null gives 0*1+300 = 300; null gives 301.
            int nextState = branch * 1 + 300;
            state = nextState;
        }
        /// <summary>
        /// Disposes the name enumerator of the name-search routine and sets flow 4 instead of the 3
        /// used by the other disposal steps; it returns the default bool.
        /// </summary>
        static bool DisposeNameEnumerator(ref int state, ref int flow, ref int resume, Exception pendingException, ref string path, ref object syncRoot, ref HashSet<string> names, ref getDeploymentManifestBytesThaiBuddhistCalendar.ReadIntPtrsetGenerated generated, ref IEnumerator<string> nameEnumerator, ref string name, ref string file, ref bool found, CodeIDECSharpComponent component)
        {
            // Dispose is called without a null test, so this step must only be reached after the
            // enumerator was obtained.
            nameEnumerator.Dispose();
            flow = 4;
            return default;
        }
    }
}
