/*
 * Runs single steps of several longer routines of the component: walking string and parameter
 * lists, checking whether reference files exist on disk, testing a file extension, reading an
 * assembly location and loading the component icon. Each step is a static method that gets the
 * routine's working variables by ref, so whatever one step writes is what the next step reads. A
 * step does a small piece of work and then either writes the number of the following step into
 * nextState or writes an exit code into exitKind, for some codes together with exitTarget. Two-way
 * choices are computed arithmetically as (condition ? 1 : 0) * k + base, which gives one of two
 * step numbers without an if. Steps with identical parameter lists belong to the same routine and
 * share its variables, and scratch is a shared slot that several steps use to hold a temporary
 * buffer.
 */
using GH_IO.Serialization;
using GhostWriter.src;
using GhostWriter.Properties;
using Grasshopper;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Undo.Actions;
using Grasshopper.Plugin;
using Microsoft.CSharp;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Step of the routine whose working variables include seen, results, candidates and found.
        /// It starts a pass over candidates by storing a new enumerator in candidateEnumerator and
        /// then hands control to step 270.
        /// </summary>
        private static string ConsumptionScopeLoadWithPartialName(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception caught, ref MacOSXgetCharUnknownHigh closure, ref object scratch, ref string path, ref System.Collections.Generic.HashSet<string> seen, ref System.Collections.Generic.List<string> results, ref System.Collections.Generic.List<string>.Enumerator outerEnumerator, ref System.Collections.Generic.List<string> candidates, ref System.Collections.Generic.List<string> entries, ref string[] parts, ref int index, ref string item, ref string entry, ref System.Collections.Generic.List<string>.Enumerator candidateEnumerator, ref string current, ref System.Collections.Generic.List<string> directories, ref System.Collections.Generic.List<string> files, ref string directory, ref string file, ref string name, ref System.Collections.Generic.List<string> found, string root)
        {
            // List<string>.Enumerator is a struct, so assigning it to candidateEnumerator copies
            // it. Only the stored copy outlives this call, and MoveNext calls on that copy are
            // what carry the position forward. If candidates is null, GetEnumerator throws a
            // NullReferenceException before nextState is written.
            System.Collections.Generic.List<string>.Enumerator enumerator = candidates.GetEnumerator();
            candidateEnumerator = enumerator;
            nextState = 270;
            // The null returned here carries no result, because no exit code is set. Only
            // nextState matters when this step returns.
            string returnValue = null;
            return returnValue;
        }
        /// <summary>
        /// Step of the routine that works with syntaxTree, semanticModel and classSymbol. It sets
        /// the shared found flag to true and moves on to step 142.
        /// </summary>
        private static bool BgtUnSProcessorArchitectureARM(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception caught, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode rootNode, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseType, ref bool found, ref bool isMatch, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol currentBase, ref bool result, ref System.Exception error, ref string errorMessage, string code)
        {
            bool flag = true;
            found = flag;
            nextState = 142;
            // This step does not exit, so the false returned here is only a placeholder. The flag
            // that matters travels through the ref variable found.
            bool returnValue = false;
            return returnValue;
        }
        /// <summary>
        /// Closing step of its routine. It returns the bool that earlier steps left in result and
        /// sets exitKind to 0, leaving nextState and exitTarget as they were.
        /// </summary>
        private static bool setCurrencyNegativePatternEventSourceSettings(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception caught, ref string name, ref object scratch, ref System.Collections.Generic.HashSet<string> names, ref SideBySidegetLocalizationResources.TypeNameNativePositionPointer closure, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string current, ref string candidate, ref bool result, CodeIDECSharpComponent component)
        {
            bool returnValue = result;
            exitKind = 0;
            return returnValue;
        }
        /// <summary>
        /// Step that advances pairEnumerator over the key/value pairs and chooses the next step
        /// from whether another pair is available.
        /// </summary>
        private static System.Collections.Generic.List<string> UnmanagedBitContextInArray(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception caught, ref System.Collections.Generic.List<string> result, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> pair, ref string key, ref string value, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> tupleEnumerator, ref System.ValueTuple<string, string> tuple, ref string text, ref System.Exception error, string path, CodeIDECSharpComponent component)
        {
            // A successful MoveNext gives 1 * -23 + 114 = 91, and an exhausted enumerator gives 0
            // * -23 + 114 = 114. With no pairs at all, the first call already yields 114. If
            // pairEnumerator is null, this line throws a NullReferenceException.
            int next = (pairEnumerator.MoveNext() ? 1 : 0) * -23 + 114;
            nextState = next;
            // The null list returned here is not the routine's output. The list being built stays
            // in the ref variable result.
            System.Collections.Generic.List<string> returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Step that releases the parameter enumerator and leaves the routine with exitKind 4. It
        /// writes neither nextState nor exitTarget.
        /// </summary>
        private static void PersistenceIsDaylightSavingTime(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception caught, ref string code, ref System.Exception error, ref object scratch, ref bool changed, ref System.Collections.Generic.List<ParamInfo> inputs, ref System.Collections.Generic.List<ParamInfo> outputs, ref string message, ref System.Collections.Generic.List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo paramInfo, ref ParamInfo outputInfo, ref string inputBlock, ref int inputIndex, ref string inputName, ref string inputType, ref string accessName, ref string hintName, ref string line, ref string declaration, ref int index, ref Grasshopper.Kernel.GH_ParamAccess access, ref string outputBlock, ref int outputIndex, ref string outputName, ref int count, ref System.Collections.Generic.List<string> usings, ref System.Collections.Generic.List<string> lines, ref string[] split, ref int lineIndex, ref string header, ref string body, ref string footer, ref string source, ref System.ValueTuple<int, int> range, ref string scriptFolder, ref string csprojPath, ref System.Xml.Linq.XDocument project, ref System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string reference, ref string referenceName, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packageName, ref System.Exception loadError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errors, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            // The enumerator is disposed before the exit code is set. AssemblyIdentityXdrString
            // does the same with referenceEnumerator, so in this file exitKind 4 always follows
            // the disposal of an enumerator.
            paramEnumerator.Dispose();
            exitKind = 4;
        }
        /// <summary>
        /// Step of the routine that works with path, folder, file and extension. It records a
        /// positive outcome in result and leaves with exitKind 2 and exitTarget 21.
        /// </summary>
        private static bool getRequestedPermissionsAsyncReplySink(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception caught, ref string path, ref string folder, ref string file, ref bool result, ref string extension, ref object scratch, CodeIDECSharpComponent component, string root)
        {
            bool flag = true;
            result = flag;
            exitKind = 2;
            // In this file, exitTarget is written only alongside exitKind 1, 2, 3, 5 and 6. Steps
            // that set exitKind 0 or 4 leave exitTarget untouched.
            exitTarget = 21;
            // The answer travels in the ref variable result, which was set to true above. The
            // returned default value is not read as the outcome of this step.
            bool returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Step of the same routine as UnmanagedBitContextInArray. It leaves with exitKind 1 and
        /// exitTarget 129.
        /// </summary>
        private static System.Collections.Generic.List<string> getResourceTypeIdStringInverseQ(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception caught, ref System.Collections.Generic.List<string> result, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> pair, ref string key, ref string value, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> tupleEnumerator, ref System.ValueTuple<string, string> tuple, ref string text, ref System.Exception error, string path, CodeIDECSharpComponent component)
        {
            exitKind = 1;
            exitTarget = 129;
            // The default of List<string> is null, so this step returns null. Any list gathered so
            // far remains in the ref variable result.
            System.Collections.Generic.List<string> returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Step of the project-writing routine that tests whether hintPath holds any text. It sends
        /// the two cases to different steps.
        /// </summary>
        private static void getMaximumConcurrencyLevelsetDayNames(ref int nextState, ref int exitKind, ref int exitTarget, ref object scratch, ref string projectName, ref string projectFolder, ref string projectFile, ref string rhinoFolder, ref string pluginFolder, ref string targetFramework, ref string platformTarget, ref string outputPath, ref string rhinoCommonPath, ref string grasshopperPath, ref string ghIoPath, ref string systemDrawingPath, ref string windowsFormsPath, ref string etoPath, ref string referenceBlock, ref string hintPath, ref string packageBlock, ref string compileBlock, ref string propertyBlock, ref string projectText, ref string existingText, ref string assemblyName, ref System.Guid projectGuid, ref string rootNamespace, ref string startProgram, ref string startArguments, ref string content, string folderPath, string filePath, CodeIDECSharpComponent component)
        {
            string current = hintPath;
            // The zero-length array stays in scratch after the call and also serves to build the
            // comparison string below.
            char[] emptyChars = new char[0];
            object boxed = emptyChars;
            scratch = boxed;
            // String == compares contents, so a hintPath of "" gives 1 * 2 + 33 = 35. Any other
            // value gives 0 * 2 + 33 = 33, and that includes null, because null does not equal a
            // zero-length string.
            int next = (current == new string(emptyChars) ? 1 : 0) * 2 + 33;
            nextState = next;
        }
        /// <summary>
        /// Step that reads the extension of file and branches on whether it equals a fixed
        /// three-character text, ignoring case.
        /// </summary>
        private static bool SkipVisibilityChecksSynchronizationLockException(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception caught, ref string path, ref string folder, ref string file, ref bool result, ref string extension, ref object scratch, CodeIDECSharpComponent component, string root)
        {
            // Path.GetExtension returns the extension with its leading dot, an empty string when
            // the name has none, and null when file is null. The value is kept in the shared
            // variable extension for later steps.
            string ext = System.IO.Path.GetExtension(file);
            extension = ext;
            string actual = extension;
            // The buffer is stored in scratch and filled through that reference. Arrays are
            // reference types, so the three writes land in expected, and the string built from
            // expected on the compare line contains those computed characters.
            char[] expected = new char[3];
            object buffer = expected;
            scratch = buffer;
            ((char[])scratch)[0] = (char)(251 ^ 213);
            ((char[])scratch)[1] = (char)(18 ^ 113);
            ((char[])scratch)[2] = (char)(131 ^ 240);
            // OrdinalIgnoreCase compares character codes after case folding, so different letter
            // cases of the same text match. A match gives 1 * 1 + 18 = 19. A mismatch gives 18,
            // and so does a null or empty extension.
            int next = (string.Equals(actual, new string(expected), System.StringComparison.OrdinalIgnoreCase) ? 1 : 0) * 1 + 18;
            nextState = next;
            // No exit code is set, so this default return is only a placeholder. The branch result
            // is carried by nextState.
            bool returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Step of the same routine as ConsumptionScopeLoadWithPartialName. It leaves with exitKind
        /// 3 and exitTarget 280 and returns null, so any collected paths stay in the ref lists such
        /// as results and found.
        /// </summary>
        private static string getLocalDateTimegetCreationTimeUtc(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception caught, ref MacOSXgetCharUnknownHigh closure, ref object scratch, ref string path, ref System.Collections.Generic.HashSet<string> seen, ref System.Collections.Generic.List<string> results, ref System.Collections.Generic.List<string>.Enumerator outerEnumerator, ref System.Collections.Generic.List<string> candidates, ref System.Collections.Generic.List<string> entries, ref string[] parts, ref int index, ref string item, ref string entry, ref System.Collections.Generic.List<string>.Enumerator candidateEnumerator, ref string current, ref System.Collections.Generic.List<string> directories, ref System.Collections.Generic.List<string> files, ref string directory, ref string file, ref string name, ref System.Collections.Generic.List<string> found, string root)
        {
            exitKind = 3;
            exitTarget = 280;
            string returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Loop test for the output parameters. It compares outputIndex with the number of entries
        /// in outputs.
        /// </summary>
        private static void COREISOSTOREIServiceProvider(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception caught, ref string code, ref System.Exception error, ref object scratch, ref bool changed, ref System.Collections.Generic.List<ParamInfo> inputs, ref System.Collections.Generic.List<ParamInfo> outputs, ref string message, ref System.Collections.Generic.List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo paramInfo, ref ParamInfo outputInfo, ref string inputBlock, ref int inputIndex, ref string inputName, ref string inputType, ref string accessName, ref string hintName, ref string line, ref string declaration, ref int index, ref Grasshopper.Kernel.GH_ParamAccess access, ref string outputBlock, ref int outputIndex, ref string outputName, ref int count, ref System.Collections.Generic.List<string> usings, ref System.Collections.Generic.List<string> lines, ref string[] split, ref int lineIndex, ref string header, ref string body, ref string footer, ref string source, ref System.ValueTuple<int, int> range, ref string scriptFolder, ref string csprojPath, ref System.Xml.Linq.XDocument project, ref System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string reference, ref string referenceName, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packageName, ref System.Exception loadError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errors, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            // While outputIndex is below outputs.Count, the result is 1 * -2 + 345 = 343. Once the
            // index reaches the count, it is 345. For example, with two outputs, indexes 0 and 1
            // go to 343 and index 2 goes to 345. An empty outputs list goes straight to 345.
            int next = (outputIndex < outputs.Count ? 1 : 0) * -2 + 345;
            nextState = next;
        }
        /// <summary>
        /// Step that ends its routine with exitKind 6 and exitTarget 387. It reads and writes none
        /// of the shared working variables.
        /// </summary>
        private static void getModuleHandlePOLICYVIEWAUDITINFORMATION(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception caught, ref string code, ref System.Exception error, ref object scratch, ref bool changed, ref System.Collections.Generic.List<ParamInfo> inputs, ref System.Collections.Generic.List<ParamInfo> outputs, ref string message, ref System.Collections.Generic.List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo paramInfo, ref ParamInfo outputInfo, ref string inputBlock, ref int inputIndex, ref string inputName, ref string inputType, ref string accessName, ref string hintName, ref string line, ref string declaration, ref int index, ref Grasshopper.Kernel.GH_ParamAccess access, ref string outputBlock, ref int outputIndex, ref string outputName, ref int count, ref System.Collections.Generic.List<string> usings, ref System.Collections.Generic.List<string> lines, ref string[] split, ref int lineIndex, ref string header, ref string body, ref string footer, ref string source, ref System.ValueTuple<int, int> range, ref string scriptFolder, ref string csprojPath, ref System.Xml.Linq.XDocument project, ref System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string reference, ref string referenceName, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packageName, ref System.Exception loadError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errors, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            exitKind = 6;
            exitTarget = 387;
        }
        /// <summary>
        /// Step of the XML routine (document, node, attribute, element) that leaves with exitKind 5
        /// and exitTarget 479. It does not touch any other variable.
        /// </summary>
        private static void getValueBeginBuffered(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception caught, ref object scratch, ref string path, ref string content, ref string name, ref string value, ref System.Xml.XmlDocument document, ref System.Xml.XmlNode rootNode, ref string ns, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute attribute, ref System.Xml.XmlNode child, ref System.IDisposable disposable, ref System.Xml.XmlElement group, ref System.Xml.XmlAttribute include, ref System.Xml.XmlElement element, ref System.Xml.XmlElement hint, ref string text, ref System.Exception error, CodeIDECSharpComponent component)
        {
            exitKind = 5;
            exitTarget = 479;
        }
        /// <summary>
        /// Returns false with exitKind 0. It does not read type or name, and it does not write
        /// method, so method keeps the value the caller passed in.
        /// </summary>
        private static bool NativeRegisterVarianceMask(ref int nextState, ref int exitKind, ref int exitTarget, ref System.Reflection.MethodInfo method, System.Type type, string name)
        {
            bool returnValue = default;
            exitKind = 0;
            return returnValue;
        }
        /// <summary>
        /// Step that asks the component for its script folder and project file path, keeps both in
        /// the shared variables, and branches on whether a project file path was returned.
        /// </summary>
        private static void BinaryArrayTypeEnumMaxOpaqueLength(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception caught, ref string code, ref System.Exception error, ref object scratch, ref bool changed, ref System.Collections.Generic.List<ParamInfo> inputs, ref System.Collections.Generic.List<ParamInfo> outputs, ref string message, ref System.Collections.Generic.List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo paramInfo, ref ParamInfo outputInfo, ref string inputBlock, ref int inputIndex, ref string inputName, ref string inputType, ref string accessName, ref string hintName, ref string line, ref string declaration, ref int index, ref Grasshopper.Kernel.GH_ParamAccess access, ref string outputBlock, ref int outputIndex, ref string outputName, ref int count, ref System.Collections.Generic.List<string> usings, ref System.Collections.Generic.List<string> lines, ref string[] split, ref int lineIndex, ref string header, ref string body, ref string footer, ref string source, ref System.ValueTuple<int, int> range, ref string scriptFolder, ref string csprojPath, ref System.Xml.Linq.XDocument project, ref System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string reference, ref string referenceName, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packageName, ref System.Exception loadError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errors, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            component.GetScriptFilePath();
            // Storing the folder and path in scriptFolder and csprojPath lets later steps of this
            // routine use them without asking the component again.
            string folder = component.GetScriptFolderPath();
            scriptFolder = folder;
            string csproj = component.GetCsprojFilePath();
            csprojPath = csproj;
            // For a non-empty csprojPath, (1 - 1) * -1 * 24 + 363 = 363. For an empty csprojPath,
            // (0 - 1) * -1 * 24 + 363 = 24 + 363 = 387. A null csprojPath throws a
            // NullReferenceException on Length before nextState is set.
            int next = ((csprojPath.Length > 0 ? 1 : 0) + -1) * -1 * 24 + 363;
            nextState = next;
        }
        /// <summary>
        /// Step that records the file location of the assembly defining GH_IO.GH_ISerializable in
        /// ghIoPath, then moves to step 77.
        /// </summary>
        private static void NotImplementedExceptiongetUseLegacyPathHandling(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception caught, ref string path, ref object scratch, ref string folder, ref string file, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> pair, ref string key, ref string ghIoPath, ref string value, ref string text, CodeIDECSharpComponent component)
        {
            // Assembly.Location is the full path of the loaded assembly file. For an assembly
            // loaded from a byte array it is an empty string, so ghIoPath can end up empty.
            string location = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            ghIoPath = location;
            nextState = 77;
        }
        /// <summary>
        /// Existence check for the file named by etoPath, used to choose between two following
        /// steps.
        /// </summary>
        private static void setDataPointerGetLogicalDrives(ref int nextState, ref int exitKind, ref int exitTarget, ref object scratch, ref string projectName, ref string projectFolder, ref string projectFile, ref string rhinoFolder, ref string pluginFolder, ref string targetFramework, ref string platformTarget, ref string outputPath, ref string rhinoCommonPath, ref string grasshopperPath, ref string ghIoPath, ref string systemDrawingPath, ref string windowsFormsPath, ref string etoPath, ref string referenceBlock, ref string hintPath, ref string packageBlock, ref string compileBlock, ref string propertyBlock, ref string projectText, ref string existingText, ref string assemblyName, ref System.Guid projectGuid, ref string rootNamespace, ref string startProgram, ref string startArguments, ref string content, string folderPath, string filePath, CodeIDECSharpComponent component)
        {
            // File.Exists returns false instead of throwing for a null, empty or malformed path. A
            // missing or unset etoPath therefore gives 0 * 1 + 46 = 46, and an existing file gives
            // 47.
            int next = (System.IO.File.Exists(etoPath) ? 1 : 0) * 1 + 46;
            nextState = next;
        }
        /// <summary>
        /// Setup for the loop over the input parameters. It clears inputBlock, sets inputIndex to 0
        /// and moves to step 333. MetadataSectionRequestedExecutionLevelUIAccessPolicyException
        /// compares this same inputIndex with inputs.Count.
        /// </summary>
        private static void ResourceFallbackManagerAssertFilters(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception caught, ref string code, ref System.Exception error, ref object scratch, ref bool changed, ref System.Collections.Generic.List<ParamInfo> inputs, ref System.Collections.Generic.List<ParamInfo> outputs, ref string message, ref System.Collections.Generic.List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo paramInfo, ref ParamInfo outputInfo, ref string inputBlock, ref int inputIndex, ref string inputName, ref string inputType, ref string accessName, ref string hintName, ref string line, ref string declaration, ref int index, ref Grasshopper.Kernel.GH_ParamAccess access, ref string outputBlock, ref int outputIndex, ref string outputName, ref int count, ref System.Collections.Generic.List<string> usings, ref System.Collections.Generic.List<string> lines, ref string[] split, ref int lineIndex, ref string header, ref string body, ref string footer, ref string source, ref System.ValueTuple<int, int> range, ref string scriptFolder, ref string csprojPath, ref System.Xml.Linq.XDocument project, ref System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string reference, ref string referenceName, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packageName, ref System.Exception loadError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errors, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            char[] emptyChars = new char[0];
            object boxed = emptyChars;
            scratch = boxed;
            // These variables are shared by ref across steps. Resetting both here means each pass
            // starts with an empty block and index 0, rather than text or a position left over
            // from an earlier pass.
            string empty = new string(emptyChars);
            inputBlock = empty;
            int zero = 0;
            inputIndex = zero;
            nextState = 333;
        }
        /// <summary>
        /// Loop advance for the reflection-based data exchange. It moves index forward by one, then
        /// compares it with the count of
        /// component.SECURITYIMPERSONATIONLEVELDefineUnmanagedResource.
        /// </summary>
        private static void DashPunctuationgetAssemblyFlags(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception caught, ref object scratch, ref object[] inputValues, ref object[] outputValues, ref int index, ref int outputIndex, ref object instance, ref System.Type type, ref object target, ref System.Reflection.MethodInfo method, ref object[] arguments, ref System.Reflection.MethodInfo getter, ref object value, ref System.Type valueType, ref object result, ref System.Reflection.MethodInfo setter, ref object[] getArguments, ref object[] setArguments, ref System.Collections.Generic.List<ParamInfo> outputs, ref int count, ref int position, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // The increment happens before the test, so the test always sees the new index. With a
            // list of 3 entries and index 1 on entry, index becomes 2, and 2 < 3 gives 1 * -12 +
            // 201 = 189. With index 2 on entry, index becomes 3 and the result is 201.
            int nextIndex = index + 1;
            index = nextIndex;
            int next = (index < component.SECURITYIMPERSONATIONLEVELDefineUnmanagedResource.Count ? 1 : 0) * -12 + 201;
            nextState = next;
        }
        /// <summary>
        /// Branch on whether the current referenceName is already listed in
        /// component.PostconditionRank.
        /// </summary>
        private static void GlobalizationExtensionsoVft(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception caught, ref string code, ref System.Exception error, ref object scratch, ref bool changed, ref System.Collections.Generic.List<ParamInfo> inputs, ref System.Collections.Generic.List<ParamInfo> outputs, ref string message, ref System.Collections.Generic.List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo paramInfo, ref ParamInfo outputInfo, ref string inputBlock, ref int inputIndex, ref string inputName, ref string inputType, ref string accessName, ref string hintName, ref string line, ref string declaration, ref int index, ref Grasshopper.Kernel.GH_ParamAccess access, ref string outputBlock, ref int outputIndex, ref string outputName, ref int count, ref System.Collections.Generic.List<string> usings, ref System.Collections.Generic.List<string> lines, ref string[] split, ref int lineIndex, ref string header, ref string body, ref string footer, ref string source, ref System.ValueTuple<int, int> range, ref string scriptFolder, ref string csprojPath, ref System.Xml.Linq.XDocument project, ref System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string reference, ref string referenceName, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packageName, ref System.Exception loadError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errors, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            // If referenceName is in the collection, the result is 1 * 2 + 369 = 371. Otherwise it
            // is 369. The collection is only read, never changed, by this step.
            int next = (component.PostconditionRank.Contains(referenceName) ? 1 : 0) * 2 + 369;
            nextState = next;
        }
        /// <summary>
        /// Step that disposes the reference enumerator and leaves the routine with exitKind 4. It
        /// does not touch nextState or exitTarget.
        /// </summary>
        private static void AssemblyIdentityXdrString(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception caught, ref string code, ref System.Exception error, ref object scratch, ref bool changed, ref System.Collections.Generic.List<ParamInfo> inputs, ref System.Collections.Generic.List<ParamInfo> outputs, ref string message, ref System.Collections.Generic.List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo paramInfo, ref ParamInfo outputInfo, ref string inputBlock, ref int inputIndex, ref string inputName, ref string inputType, ref string accessName, ref string hintName, ref string line, ref string declaration, ref int index, ref Grasshopper.Kernel.GH_ParamAccess access, ref string outputBlock, ref int outputIndex, ref string outputName, ref int count, ref System.Collections.Generic.List<string> usings, ref System.Collections.Generic.List<string> lines, ref string[] split, ref int lineIndex, ref string header, ref string body, ref string footer, ref string source, ref System.ValueTuple<int, int> range, ref string scriptFolder, ref string csprojPath, ref System.Xml.Linq.XDocument project, ref System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string reference, ref string referenceName, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packageName, ref System.Exception loadError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errors, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            // Unlike the struct paramEnumerator, referenceEnumerator is an interface reference. A
            // null value here throws a NullReferenceException rather than being skipped.
            referenceEnumerator.Dispose();
            exitKind = 4;
        }
        /// <summary>
        /// Existence check for the file named by rhinoCommonPath, used to choose the next
        /// project-writing step.
        /// </summary>
        private static void ChangeNotifyPurgeAccessRules(ref int nextState, ref int exitKind, ref int exitTarget, ref object scratch, ref string projectName, ref string projectFolder, ref string projectFile, ref string rhinoFolder, ref string pluginFolder, ref string targetFramework, ref string platformTarget, ref string outputPath, ref string rhinoCommonPath, ref string grasshopperPath, ref string ghIoPath, ref string systemDrawingPath, ref string windowsFormsPath, ref string etoPath, ref string referenceBlock, ref string hintPath, ref string packageBlock, ref string compileBlock, ref string propertyBlock, ref string projectText, ref string existingText, ref string assemblyName, ref System.Guid projectGuid, ref string rootNamespace, ref string startProgram, ref string startArguments, ref string content, string folderPath, string filePath, CodeIDECSharpComponent component)
        {
            // An existing file gives 1 * 1 + 27 = 28. A missing file, or a null or empty
            // rhinoCommonPath (for which File.Exists returns false without throwing), gives 27.
            int next = (System.IO.File.Exists(rhinoCommonPath) ? 1 : 0) * 1 + 27;
            nextState = next;
        }
        /// <summary>
        /// Loop test for the input parameters, reading the inputIndex that
        /// ResourceFallbackManagerAssertFilters resets to 0.
        /// </summary>
        private static void MetadataSectionRequestedExecutionLevelUIAccessPolicyException(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception caught, ref string code, ref System.Exception error, ref object scratch, ref bool changed, ref System.Collections.Generic.List<ParamInfo> inputs, ref System.Collections.Generic.List<ParamInfo> outputs, ref string message, ref System.Collections.Generic.List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo paramInfo, ref ParamInfo outputInfo, ref string inputBlock, ref int inputIndex, ref string inputName, ref string inputType, ref string accessName, ref string hintName, ref string line, ref string declaration, ref int index, ref Grasshopper.Kernel.GH_ParamAccess access, ref string outputBlock, ref int outputIndex, ref string outputName, ref int count, ref System.Collections.Generic.List<string> usings, ref System.Collections.Generic.List<string> lines, ref string[] split, ref int lineIndex, ref string header, ref string body, ref string footer, ref string source, ref System.ValueTuple<int, int> range, ref string scriptFolder, ref string csprojPath, ref System.Xml.Linq.XDocument project, ref System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string reference, ref string referenceName, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packageName, ref System.Exception loadError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errors, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            // While inputIndex is below inputs.Count, the result is 1 * -16 + 334 = 318. Otherwise
            // it is 334. Right after the reset, an empty inputs list gives 0 < 0, which is false,
            // so the routine goes straight to 334.
            int next = (inputIndex < inputs.Count ? 1 : 0) * -16 + 334;
            nextState = next;
        }
        /// <summary>
        /// Step of the syntax-analysis routine that clears errorMessage and moves on to step 133.
        /// </summary>
        private static bool IntrospectionExtensionsGetDirectoryRoot(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception caught, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode rootNode, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseType, ref bool found, ref bool isMatch, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol currentBase, ref bool result, ref System.Exception error, ref string errorMessage, string code)
        {
            // errorMessage is shared by ref. Clearing it to null here stops text from an earlier
            // pass from surviving into this one.
            errorMessage = null;
            nextState = 133;
            bool returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Supplies the component icon from the project's embedded resources and returns it at once
        /// with exitKind 0. It uses none of the shared working variables.
        /// </summary>
        private static System.Drawing.Bitmap AddChannelFieldBuilder(ref int nextState, ref int exitKind, ref int exitTarget)
        {
            System.Drawing.Bitmap icon = Resources.CsCartoon2;
            exitKind = 0;
            return icon;
        }
        /// <summary>
        /// Closing step of the syntax-analysis routine. It returns the bool that earlier steps left
        /// in result and sets exitKind to 0.
        /// </summary>
        private static bool getEventMapSectionLIBFLAGFCONTROL(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception caught, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode rootNode, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseType, ref bool found, ref bool isMatch, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol currentBase, ref bool result, ref System.Exception error, ref string errorMessage, string code)
        {
            bool returnValue = result;
            exitKind = 0;
            return returnValue;
        }
        /// <summary>
        /// Step that compares two string members of the component and records in changed whether
        /// they differ, then moves on.
        /// </summary>
        private static void ReduceRemotingProxy(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception caught, ref string code, ref System.Exception error, ref object scratch, ref bool changed, ref System.Collections.Generic.List<ParamInfo> inputs, ref System.Collections.Generic.List<ParamInfo> outputs, ref string message, ref System.Collections.Generic.List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo paramInfo, ref ParamInfo outputInfo, ref string inputBlock, ref int inputIndex, ref string inputName, ref string inputType, ref string accessName, ref string hintName, ref string line, ref string declaration, ref int index, ref Grasshopper.Kernel.GH_ParamAccess access, ref string outputBlock, ref int outputIndex, ref string outputName, ref int count, ref System.Collections.Generic.List<string> usings, ref System.Collections.Generic.List<string> lines, ref string[] split, ref int lineIndex, ref string header, ref string body, ref string footer, ref string source, ref System.ValueTuple<int, int> range, ref string scriptFolder, ref string csprojPath, ref System.Xml.Linq.XDocument project, ref System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string reference, ref string referenceName, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> packageEnumerator, ref System.ValueTuple<string, string> package, ref string packageName, ref System.Exception loadError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errors, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            bool always = true;
            // An ordinal comparison matches character codes exactly, so strings that differ only
            // in letter case count as changed. Two nulls count as equal, and null against any
            // string counts as different.
            bool differs = !string.Equals(component.XmlNsForClrTypearray, component.ReadOnlyCollectiongetSize, System.StringComparison.Ordinal);
            changed = differs;
            int branch;
            // Because always is true, the OR is true whatever changed holds. The branch is
            // therefore 0 and nextState becomes 0 * 94 + 302 = 302 on every call, while changed
            // keeps the comparison result in the shared variable.
            if (always | changed)
                branch = 0;
            else
            {
                branch = 1;
            }
            int next = branch * 94 + 302;
            nextState = next;
        }
        /// <summary>
        /// Step of the XML routine that only moves control to step 474. It changes no other
        /// variable.
        /// </summary>
        private static void setAsyncResultfilterList(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception caught, ref object scratch, ref string path, ref string content, ref string name, ref string value, ref System.Xml.XmlDocument document, ref System.Xml.XmlNode rootNode, ref string ns, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute attribute, ref System.Xml.XmlNode child, ref System.IDisposable disposable, ref System.Xml.XmlElement group, ref System.Xml.XmlAttribute include, ref System.Xml.XmlElement element, ref System.Xml.XmlElement hint, ref string text, ref System.Exception error, CodeIDECSharpComponent component)
        {
            nextState = 474;
        }
    }
}
