/*
 * Supports a Grasshopper component that builds and runs C# scripts with Roslyn scripting. Each
 * static method is one step of a longer routine: looking up reference assembly paths, writing
 * project files, wrapping and compiling script code, syncing component parameters, reading saved
 * state, or moving data during a solve. Each step takes that routine's working variables by ref,
 * changes them, and writes the number of the next step into state. Most branches compute that
 * number as flag * offset + base, so one expression picks between two steps. leaveState and
 * resumeState are set on entering or leaving guarded regions, and steps that return a value mostly
 * return default, leaving the real outcome in the ref variables.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Rhino.Geometry;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Chooses the next step from the direction of the parameter at paramIndex in the
        /// component's parameter list. An output gives 1 * 6 + 176 = 182, and an input gives 0 * 6
        /// + 176 = 176. paramIndex must be a valid index into getStackTraceIsClrTypeNamespace, or
        /// the indexer throws.
        /// </summary>
        static void BranchOnParamIsOutput(ref int state, ref int leaveState, ref int resumeState, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputs, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputs, ref int paramCount, ref int paramIndex, ref Type paramType, ref IGH_Param param, ref object value, ref IGH_Param existing, ref int counter, ref int index, ref Type valueType, ref IGH_Param newParam, ref IGH_Param oldParam, CodeIDECSharpComponent component)
        {
            int next = (component.getStackTraceIsClrTypeNamespace[paramIndex].IsOutput ? 1 : 0) * 6 + 176;
            state = next;
        }

        /// <summary>
        /// Enters the guarded part of the reference lookup routine by setting leaveState to 4 and
        /// resumeState to 75. It leaves state and every path variable unchanged, so the lookup
        /// variables keep whatever values earlier steps gave them.
        /// </summary>
        static void EnterReferenceLookup(ref int state, ref int leaveState, ref int resumeState, Exception error, ref string message, ref object boxed, ref string folder, ref string fileName, ref CancellationToken token, ref IEnumerator<KeyValuePair<string, string>> pathEnumerator, ref KeyValuePair<string, string> pathEntry, ref string key, ref string rhinoCommonPath, ref string grasshopperPath, ref string extraPath, ref DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            leaveState = 4;
            resumeState = 75;
        }

        /// <summary>
        /// Builds the lazily evaluated sequence of assembly path strings, linked back to this
        /// component so it can read component state when enumerated.
        /// </summary>
        static IEnumerable<string> CreateAssemblyEnumerable(ref int state, ref int leaveState, ref int resumeState, CodeIDECSharpComponent component)
        {
            // The -2 constructor argument is passed through unchanged, and the component is
            // attached before the object is returned. Enumeration therefore needs nothing else to
            // be set up first.
            IsolatedStorageAssemblyReferenceDependentAssemblyGroup enumerable = new IsolatedStorageAssemblyReferenceDependentAssemblyGroup(-2);
            enumerable.LastNodeTypeFImmediateBind = component;
            leaveState = 0;
            return enumerable;
        }

        /// <summary>
        /// Branches on whether the project file is already on disk. It moves to 37 when it exists
        /// and to 36 when it does not, so only the missing case goes on to create it.
        /// </summary>
        static void BranchOnProjectFileExists(ref int state, ref int leaveState, ref int resumeState, ref object boxed, ref string text, ref string folder, ref string projectFolder, ref string projectName, ref string sourceFolder, ref string assemblyName, ref string outputFolder, ref string sourceFile, ref string objFolder, ref string binFolder, ref string scriptFile, ref string projectFile, ref string assetsFile, ref string lockFile, ref string nugetFolder, ref string packagesFolder, ref string configFile, ref string propsFile, ref string targetsFile, ref string cacheFile, ref DefaultInterpolatedStringHandler builder, ref string guidText, ref Guid guid, ref string projectText, ref DefaultInterpolatedStringHandler builder2, ref string contents, ref string arguments, ref string output, ref string errors, string code, string name, CodeIDECSharpComponent component)
        {
            // File.Exists returns false for a null or malformed path rather than throwing, so a
            // bad projectFile path is treated the same as a missing file.
            int next = (File.Exists(projectFile) ? 1 : 0) * 1 + 36;
            state = next;
        }

        /// <summary>
        /// Returns the full path of the directory holding the component's script path and sets
        /// leaveState to 0.
        /// </summary>
        static string GetScriptFolderParent(ref int state, ref int leaveState, ref int resumeState, ref object boxed, CodeIDECSharpComponent component)
        {
            // Directory.GetParent returns null for a root path, so the script path must have a
            // parent directory before .FullName is read.
            string parent = Directory.GetParent(component.MetadataSectionDescriptionDataInteractiveSid).FullName;
            leaveState = 0;
            return parent;
        }

        /// <summary>
        /// Enters the guarded region of the compile routine by setting leaveState to 3 and
        /// resumeState to 365. None of the many working variables passed by ref are touched here.
        /// </summary>
        static void EnterCompileBlock(ref int state, ref int leaveState, ref int resumeState, Exception error, ref string message, ref Exception caught, ref object boxed, ref bool changed, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputs, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputs, ref string name, ref List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator paramEnumerator, ref AppIdToBaseTransform.ReadBlockTryUpdate current, ref AppIdToBaseTransform.ReadBlockTryUpdate previous, ref DefaultInterpolatedStringHandler builder, ref string typeName, ref int position, ref string nickName, ref string description, ref string typeText, ref string accessText, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string paramName, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string defaultText, ref int defaultIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string outputName, ref int outputIndex, ref DefaultInterpolatedStringHandler builder10, ref string usingLine, ref int lineIndex, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineCount, ref string line, ref string trimmed, ref string header, ref string footer, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler builder11, ref string source, ref string wrapped, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            leaveState = 3;
            resumeState = 365;
        }

        /// <summary>
        /// Handles one (Item1, Item2) pair from the package enumerator. It copies the pair into
        /// package and resolves it to a path through a helper. A null path counts as missing:
        /// isMissing = 1 gives state 108, and a found path gives 106.
        /// </summary>
        static List<string> ResolveCurrentPackage(ref int state, ref int leaveState, ref int resumeState, Exception error, ref List<string> result, ref object boxed, ref CancellationToken token, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> settingEnumerator, ref KeyValuePair<string, string> setting, ref string key, ref string value, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception packageError, string packagesFolder, CodeIDECSharpComponent component)
        {
            // Current must only be read after a MoveNext that returned true, so this step depends
            // on an earlier step having advanced the enumerator.
            ValueTuple<string, string> currentPackage = packageEnumerator.Current;
            package = currentPackage;
            // Both tuple items go to the helper in order, and its result is kept in packagePath so
            // the following steps can use it.
            string resolved = Microsoft.CodeAnalysis.GREGORIANStubHelpers.GetConsoleFallbackUICultureUnbox.CommandForkJoin(package.Item1, package.Item2);
            packagePath = resolved;
            int isMissing;
            // The casts to object force a reference null check, so any overloaded equality on the
            // type plays no part.
            if ((object)packagePath != (object)null) isMissing = 0; else
            {
                isMissing = 1;
            }

            // Example: an unresolved package gives 1 * 2 + 106 = 108. A resolved one gives 0 * 2 +
            // 106 = 106.
            int next = isMissing * 2 + 106;
            state = next;
            // The returned list is always null. The step passes on its outcome only through
            // package, packagePath and state.
            List<string> none = default;
            return none;
        }

        /// <summary>
        /// Branches on whether the component's script path is blank. Blank gives state 5 and
        /// anything else gives 4. It also stores the zero-length char array in boxed.
        /// </summary>
        static string BranchOnScriptPathEmpty(ref int state, ref int leaveState, ref int resumeState, ref object boxed, CodeIDECSharpComponent component)
        {
            string scriptPath = component.MetadataSectionDescriptionDataInteractiveSid;
            // The zero-length char array is kept in boxed, and the same array is used to build the
            // string the path is compared against.
            char[] emptyChars = new char[0];
            object boxedChars = emptyChars;
            boxed = boxedChars;
            int isEmpty;
            // Uses string inequality, so a null script path does not equal the zero-length string.
            // Null therefore counts as not empty and goes to state 4.
            if (scriptPath != new string(emptyChars)) isEmpty = 0; else
            {
                isEmpty = 1;
            }

            // Example: a blank path gives 1 * 1 + 4 = 5. Any other path, null included, gives 4.
            int next = isEmpty * 1 + 4;
            state = next;
            // Always returns null; the branch result is only in state.
            string none = default;
            return none;
        }

        /// <summary>
        /// Records that a matching class declaration was found while scanning the parsed script,
        /// then moves to step 127.
        /// </summary>
        static bool MarkClassFound(ref int state, ref int leaveState, ref int resumeState, Exception error, ref object boxed, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol typeSymbol, ref bool found, ref bool matched, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol baseType, ref INamedTypeSymbol scriptType, ref bool isScript, ref Exception failure, ref string message, string code)
        {
            // Sets found to true, which later steps read to tell whether any class matched.
            bool value = true;
            found = value;
            state = 127;
            // The false return value carries nothing; callers must read found and state instead.
            bool none = default;
            return none;
        }

        /// <summary>
        /// Adds the current line to the collected using directives, then moves to step 348.
        /// </summary>
        static void AddLineToUsings(ref int state, ref int leaveState, ref int resumeState, Exception error, ref string message, ref Exception caught, ref object boxed, ref bool changed, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputs, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputs, ref string name, ref List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator paramEnumerator, ref AppIdToBaseTransform.ReadBlockTryUpdate current, ref AppIdToBaseTransform.ReadBlockTryUpdate previous, ref DefaultInterpolatedStringHandler builder, ref string typeName, ref int position, ref string nickName, ref string description, ref string typeText, ref string accessText, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string paramName, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string defaultText, ref int defaultIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string outputName, ref int outputIndex, ref DefaultInterpolatedStringHandler builder10, ref string usingLine, ref int lineIndex, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineCount, ref string line, ref string trimmed, ref string header, ref string footer, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler builder11, ref string source, ref string wrapped, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // This step follows BranchOnLineListed, which checks usings for the trimmed line
            // first, so the list does not pick up the same directive twice.
            usings.Add(line);
            state = 348;
        }

        /// <summary>
        /// Gives back the input parameter list built in result and sets leaveState to 0. The same
        /// list instance is returned, so later changes by the caller show up in result as well.
        /// </summary>
        static List<AppIdToBaseTransform.ReadBlockTryUpdate> ReturnInputs(ref int state, ref int leaveState, ref int resumeState, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> result, ref string code, ref string[] lines, ref object boxed, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref MethodDeclarationSyntax method, ref Dictionary<string, string> docs, ref string summary, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isList, ref string typeName, ref bool isTree, ref bool isOut, CodeIDECSharpComponent component)
        {
            List<AppIdToBaseTransform.ReadBlockTryUpdate> list = result;
            leaveState = 0;
            return list;
        }

        /// <summary>
        /// Gives back the output parameter list built in result and sets leaveState to 0. It is the
        /// same reference as result, not a copy.
        /// </summary>
        static List<AppIdToBaseTransform.ReadBlockTryUpdate> ReturnOutputs(ref int state, ref int leaveState, ref int resumeState, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> result, ref string code, ref string[] lines, ref object boxed, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref MethodDeclarationSyntax method, ref Dictionary<string, string> docs, ref string summary, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isList, ref string typeName, ref bool isTree, ref bool isOut, CodeIDECSharpComponent component)
        {
            List<AppIdToBaseTransform.ReadBlockTryUpdate> list = result;
            leaveState = 0;
            return list;
        }

        /// <summary>
        /// Moves the parameter loop forward one step by raising both counter and index. It loops
        /// back to 185 while index is still inside the component's parameter list, and exits to 194
        /// when the list is used up.
        /// </summary>
        static void AdvanceParamIndex(ref int state, ref int leaveState, ref int resumeState, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputs, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputs, ref int paramCount, ref int paramIndex, ref Type paramType, ref IGH_Param param, ref object value, ref IGH_Param existing, ref int counter, ref int index, ref Type valueType, ref IGH_Param newParam, ref IGH_Param oldParam, CodeIDECSharpComponent component)
        {
            // counter and index go up together, so after every step they differ by the same amount
            // as before.
            int nextCounter = counter + 1;
            counter = nextCounter;
            int nextIndex = index + 1;
            index = nextIndex;
            // Example: with 3 parameters and index now 2, 2 < 3 gives 1 * -9 + 194 = 185, which is
            // another pass. When index reaches 3 the result is 194. An empty list exits on the
            // first check.
            int next = (index < component.getStackTraceIsClrTypeNamespace.Count ? 1 : 0) * -9 + 194;
            state = next;
        }

        /// <summary>
        /// Stores the on-disk location of the assembly that defines Rhino.Geometry.Curve as the
        /// RhinoCommon reference path, then moves to step 65.
        /// </summary>
        static void GetRhinoCommonLocation(ref int state, ref int leaveState, ref int resumeState, Exception error, ref string message, ref object boxed, ref string folder, ref string fileName, ref CancellationToken token, ref IEnumerator<KeyValuePair<string, string>> pathEnumerator, ref KeyValuePair<string, string> pathEntry, ref string key, ref string rhinoCommonPath, ref string grasshopperPath, ref string extraPath, ref DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            // Assembly.Location can be an empty string for an assembly loaded from bytes. Later
            // steps that build references from rhinoCommonPath get that value unchanged.
            string location = typeof(Curve).Assembly.Location;
            rhinoCommonPath = location;
            state = 65;
        }

        /// <summary>
        /// Compares two component code strings ordinally and stores whether they differ in changed,
        /// then chooses between step 291, which carries on with compilation, and step 385.
        /// </summary>
        static void BranchOnCodeChanged(ref int state, ref int leaveState, ref int resumeState, Exception error, ref string message, ref Exception caught, ref object boxed, ref bool changed, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputs, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputs, ref string name, ref List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator paramEnumerator, ref AppIdToBaseTransform.ReadBlockTryUpdate current, ref AppIdToBaseTransform.ReadBlockTryUpdate previous, ref DefaultInterpolatedStringHandler builder, ref string typeName, ref int position, ref string nickName, ref string description, ref string typeText, ref string accessText, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string paramName, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string defaultText, ref int defaultIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string outputName, ref int outputIndex, ref DefaultInterpolatedStringHandler builder10, ref string usingLine, ref int lineIndex, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineCount, ref string line, ref string trimmed, ref string header, ref string footer, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler builder11, ref string source, ref string wrapped, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // Because force is true, force | changed is always true. The branch therefore always
            // goes to step 291, while changed is still kept for later steps.
            bool force = true;
            // The ordinal comparison is case sensitive and culture free; two nulls count as equal
            // and null versus text counts as different.
            bool differs = !string.Equals(component.ApplicationTrustManagerConcurrentDictionaryAcquiringAllLocks, component.AssemblyReferenceDependentAssemblyHashElementsMoveNext, StringComparison.Ordinal);
            changed = differs;
            int unchanged;
            // The non-short-circuit | evaluates both operands, and changed was already assigned
            // above.
            if (force | changed) unchanged = 0; else
            {
                unchanged = 1;
            }

            // unchanged is always 0 here, which gives 0 * 94 + 291 = 291. Only unchanged = 1 would
            // give 385.
            int next = unchanged * 94 + 291;
            state = next;
        }

        /// <summary>
        /// Checks whether the trimmed line is already in the collected using directives. Already
        /// present goes to 347 and new goes to 346.
        /// </summary>
        static void BranchOnLineListed(ref int state, ref int leaveState, ref int resumeState, Exception error, ref string message, ref Exception caught, ref object boxed, ref bool changed, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputs, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputs, ref string name, ref List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator paramEnumerator, ref AppIdToBaseTransform.ReadBlockTryUpdate current, ref AppIdToBaseTransform.ReadBlockTryUpdate previous, ref DefaultInterpolatedStringHandler builder, ref string typeName, ref int position, ref string nickName, ref string description, ref string typeText, ref string accessText, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string paramName, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string defaultText, ref int defaultIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string outputName, ref int outputIndex, ref DefaultInterpolatedStringHandler builder10, ref string usingLine, ref int lineIndex, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineCount, ref string line, ref string trimmed, ref string header, ref string footer, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler builder11, ref string source, ref string wrapped, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // List.Contains does an ordinal, case-sensitive comparison, so directives that differ
            // only in case or inner spacing count as different.
            int next = (usings.Contains(trimmed) ? 1 : 0) * 1 + 346;
            state = next;
        }

        /// <summary>
        /// Branches on whether the script file exists. Present goes to 35 and absent to 34. A null
        /// or invalid path counts as absent, because File.Exists does not throw.
        /// </summary>
        static void BranchOnScriptFileExists(ref int state, ref int leaveState, ref int resumeState, ref object boxed, ref string text, ref string folder, ref string projectFolder, ref string projectName, ref string sourceFolder, ref string assemblyName, ref string outputFolder, ref string sourceFile, ref string objFolder, ref string binFolder, ref string scriptFile, ref string projectFile, ref string assetsFile, ref string lockFile, ref string nugetFolder, ref string packagesFolder, ref string configFile, ref string propsFile, ref string targetsFile, ref string cacheFile, ref DefaultInterpolatedStringHandler builder, ref string guidText, ref Guid guid, ref string projectText, ref DefaultInterpolatedStringHandler builder2, ref string contents, ref string arguments, ref string output, ref string errors, string code, string name, CodeIDECSharpComponent component)
        {
            // Example: a missing script file gives 0 * 1 + 34 = 34.
            int next = (File.Exists(scriptFile) ? 1 : 0) * 1 + 34;
            state = next;
        }

        /// <summary>
        /// Joins the current block's lines and adds the result to blocks, then moves to the next
        /// block. It loops to 251 while the enumerator has more and exits to 267 when it is done.
        /// </summary>
        static string JoinBlockAndAdvance(ref int state, ref int leaveState, ref int resumeState, Exception error, ref SafeArrayAsSystemArrayUnstarted iterator, ref object boxed, ref string text, ref HashSet<string> seen, ref List<string> blocks, ref List<string>.Enumerator blockEnumerator, ref List<string> current, ref List<string> block, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator innerEnumerator, ref string entry, ref List<string> usings, ref List<string> body, ref string header, ref string footer, ref string joined, ref List<string> result, string source)
        {
            // Environment.NewLine is "\r\n" on Windows, so the joined text uses that platform's
            // line endings whatever the source used.
            blocks.Add(string.Join(Environment.NewLine, block));
            // Example: MoveNext true gives 1 * -16 + 267 = 251, which handles the next block.
            // false gives 267. The enumerator is advanced here, after the current block is stored.
            int next = (blockEnumerator.MoveNext() ? 1 : 0) * -16 + 267;
            state = next;
            string none = default;
            return none;
        }

        /// <summary>
        /// Runs the component's dependency restore and then sets the component flag, so the flag is
        /// only raised after RestoreDependencies returns. If that call throws, the flag stays as it
        /// was.
        /// </summary>
        static void RestoreAndMarkDependencies(ref int state, ref int leaveState, ref int resumeState, ref object boxed, ref string text, ref string folder, ref string projectFolder, ref string projectName, ref string sourceFolder, ref string assemblyName, ref string outputFolder, ref string sourceFile, ref string objFolder, ref string binFolder, ref string scriptFile, ref string projectFile, ref string assetsFile, ref string lockFile, ref string nugetFolder, ref string packagesFolder, ref string configFile, ref string propsFile, ref string targetsFile, ref string cacheFile, ref DefaultInterpolatedStringHandler builder, ref string guidText, ref Guid guid, ref string projectText, ref DefaultInterpolatedStringHandler builder2, ref string contents, ref string arguments, ref string output, ref string errors, string code, string name, CodeIDECSharpComponent component)
        {
            // Runs first so that the flag set next only reflects a restore that has already
            // finished.
            component.RestoreDependencies();
            component.SHACryptoServiceProviderGetSafeWaitHandle = true;
            // leaveState 0 marks this step as finishing its routine.
            leaveState = 0;
        }

        /// <summary>
        /// Prepares the component for loading saved data. It passes the current code to a component
        /// method and clears three cached fields. It then runs the base Grasshopper read, keeps its
        /// success flag in result, and sets leaveState to 5 and resumeState to 403.
        /// </summary>
        static bool ResetAndReadBase(ref int state, ref int leaveState, ref int resumeState, Exception error, ref object boxed, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref bool result, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
        {
            // The code value handed in here is the one the routine holds at this point, before the
            // ScriptCode field is set to null below.
            component.UnsafeToStringArraygetIsNestedAssembly(code);
            component.WellKnownServiceTypeEntryAccessAllowedCallbackObject = null;
            component.ScriptCode = null;
            component.AssemblyReferenceDependentAssemblyHashElementsMoveNext = null;
            // The three fields are cleared before the base read, so the base read and any later
            // steps start with them null rather than holding values from earlier.
            bool read = component.ReadThroughBase(reader);
            result = read;
            // The bool return value is always false; callers read the actual outcome from result.
            leaveState = 5;
            resumeState = 403;
            bool none = default;
            return none;
        }

        /// <summary>
        /// Static step methods cannot use base access, so this instance wrapper lets them call
        /// GH_Component's Read through a component reference.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            // Returns the base class's success flag unchanged.
            return base.Read(reader);
        }

        /// <summary>
        /// Resets the default value text and default index before the next parameter is described,
        /// so nothing carries over from the parameter before. It then moves to step 330.
        /// </summary>
        static void ResetParamDefaults(ref int state, ref int leaveState, ref int resumeState, Exception error, ref string message, ref Exception caught, ref object boxed, ref bool changed, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputs, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputs, ref string name, ref List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator paramEnumerator, ref AppIdToBaseTransform.ReadBlockTryUpdate current, ref AppIdToBaseTransform.ReadBlockTryUpdate previous, ref DefaultInterpolatedStringHandler builder, ref string typeName, ref int position, ref string nickName, ref string description, ref string typeText, ref string accessText, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string paramName, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string defaultText, ref int defaultIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string outputName, ref int outputIndex, ref DefaultInterpolatedStringHandler builder10, ref string usingLine, ref int lineIndex, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineCount, ref string line, ref string trimmed, ref string header, ref string footer, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler builder11, ref string source, ref string wrapped, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception packageError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // The zero-length char array is stored in boxed, and the default text is built from
            // that same array.
            char[] emptyChars = new char[0];
            object boxedChars = emptyChars;
            boxed = boxedChars;
            string empty = new string(emptyChars);
            defaultText = empty;
            // defaultIndex goes back to 0 for each parameter handled by this step.
            int zero = 0;
            defaultIndex = zero;
            state = 330;
        }

        /// <summary>
        /// Branches on how the parameter at index takes its data. Item access goes to 205, and list
        /// or tree access goes to 208, which picks the list or tree path.
        /// </summary>
        static void BranchOnItemAccess(ref int state, ref int leaveState, ref int resumeState, Exception error, ref object boxed, ref object[] args, ref object[] values, ref int index, ref int count, ref object data, ref Type listType, ref object list, ref MethodInfo addMethod, ref object[] addArgs, ref MethodInfo getMethod, ref object tree, ref Type treeType, ref object branch, ref MethodInfo getTreeMethod, ref object[] treeArgs, ref object[] results, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> outputs, ref int outputIndex, ref int paramIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception failure, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            int notItem;
            // index must be valid for getStackTraceIsClrTypeNamespace. Only GH_ParamAccess.item
            // counts as item, so list and tree both set notItem.
            if (component.getStackTraceIsClrTypeNamespace[index].Access == GH_ParamAccess.item) notItem = 0; else
            {
                notItem = 1;
            }

            // Example: a list parameter gives 1 * 3 + 205 = 208. An item parameter gives 205.
            int next = notItem * 3 + 205;
            state = next;
        }
    }
}
