/*
 * Runs the component's work as a state machine split into small static steps, each doing one short
 * piece of work on locals passed in by ref and then choosing where control goes next by writing an
 * integer into state, or into nextState and resumeState, instead of calling another step. Steps
 * with the same long parameter list share one set of variables, so a value written in one step is
 * seen by the next. The steps read tree inputs by reflection, check whether the script code or
 * names changed, gather source lines into blocks, test whether files exist or sit in a folder,
 * match strings and walk XML nodes. Two-way branches are written as arithmetic such as flag *
 * delta + base, with flag set to 0 or 1. Each method that returns a value returns a default one;
 * the step's outcome is carried only by the state fields.
 */
using Rhino;
using Rhino.Geometry;

using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel.Parameters.Hints;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Immutable;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Timers;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.IO;
using System.Text.Json;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Python.Runtime;
using Path = System.IO.Path;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Script = Microsoft.CodeAnalysis.Scripting.Script;
using NuGet.Versioning;
using NuGet.Packaging;
using NuGet.Common;
using NuGet.Configuration;
using SourceRepository = NuGet.Protocol.Core.Types.SourceRepository;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using Rhino.Runtime;
using ErrorEntry = System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure;
using FallbackBuffer = System.Runtime.CompilerServices.getExceptionMessagesetParameter.CharUnknownAggressiveInlining.ForegroundRedCreateFallbackBuffer;

namespace GhostWriter
{
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Touches only the two continuation fields; it reads nothing, and state keeps whatever
        /// value it already had. Every other ref parameter passes through unchanged, so the shared
        /// locals reach the following step as they were.
        /// </summary>
        private static void getSignatureAlgorithmgetClaimsPrincipalSelector(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string code, ref Exception caughtException, ref object lockToken, ref bool changed, ref List<ErrorEntry> errors, ref List<ErrorEntry> messages, ref string message, ref List<ErrorEntry>.Enumerator errorEnumerator, ref ErrorEntry currentError, ref ErrorEntry lastError, ref string errorText, ref int lineNumber, ref string inputName, ref string inputNickName, ref string inputDescription, ref string outputName, ref string outputNickName, ref string outputDescription, ref int paramIndex, ref GH_ParamAccess paramAccess, ref string typeName, ref int inputCount, ref string header, ref int outputCount, ref List<string> packagesDirs, ref List<string> builtinsDirs, ref string[] lines, ref int lineIndex, ref string line, ref string packageName, ref string packageVersion, ref string resourceName, ref (int Major, int Minor) version, ref string packageRoot, ref string dslLib, ref XDocument dslDocument, ref IEnumerator<string> fileEnumerator, ref string subFolder, ref string filePath, ref IEnumerator<(string Source, string Target)> copyEnumerator, ref (string Source, string Target) copyPair, ref string sourceDir, ref Exception compileException, ref ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string diagnosticText, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            // The two methods of this signature further down also write nextState = 4 but pair it
            // with resumeState 373 or 371, so resumeState is the only thing that tells these three
            // steps apart.
            nextState = 4;
            resumeState = 299;
        }
        /// <summary>
        /// Reads one tree-access input from the Grasshopper data access object by reflection,
        /// stores it in values[dataIndex], and then moves both the input cursor and the data cursor
        /// forward by one.
        /// </summary>
        private static void TokenOriginCountedUtfXml(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object lockToken, ref object[] inputs, ref object[] values, ref int inputIndex, ref int dataIndex, ref object item, ref Type itemType, ref object itemValue, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo getListMethod, ref object listValue, ref Type treeType, ref object tree, ref MethodInfo getTreeMethod, ref object[] getTreeArgs, ref object[] results, ref List<ErrorEntry> errors, ref int listIndex, ref int count, ref GH_ParamAccess paramAccess, ref TargetInvocationException invocationException, ref Exception innerException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // inputIndex must still point inside component.getReferencedAssemblyLastEvent. The
            // bounds test at the end of this step keeps that true before the step can run again.
            Type elementType = ConvIHaveHour.ApplicationBasePathCONNECTDATA.AssemblyContentTypeCurrentAppDomain(component.getReferencedAssemblyLastEvent[inputIndex].Type);
            treeType = elementType;
            // The tree type is only known at run time, so the closed GH_Structure type is built
            // with MakeGenericType. That call throws if the resolved element type does not meet
            // GH_Structure's type constraint.
            object structure = Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(treeType));
            tree = structure;
            // Takes the first generic method on IGH_DataAccess whose name equals the given string,
            // then closes it over the same element type as the tree so the argument types match.
            MethodInfo getTree = ((IEnumerable<MethodInfo>)typeof(IGH_DataAccess).GetMethods()).FirstOrDefault(method => method.IsGenericMethod && method.Name == "hwndObjectToSelectChannelCapabilities").MakeGenericMethod(treeType);
            getTreeMethod = getTree;
            // Index 0 holds the boxed data index and index 1 holds the new empty tree. The order
            // must follow the parameter order of the invoked method.
            object[] args = { dataIndex, tree };
            getTreeArgs = args;
            bool found = (bool)getTreeMethod.Invoke(dataAccess, getTreeArgs);
            // The value is read back from the argument array rather than from tree, because
            // MethodInfo.Invoke copies values written to ref or out parameters back into that
            // array.
            values[dataIndex] = getTreeArgs[1];
            int nextDataIndex = dataIndex + 1;
            dataIndex = nextDataIndex;
            int nextInputIndex = inputIndex + 1;
            inputIndex = nextInputIndex;
            // With 3 inputs and inputIndex now 2, hasMore is 1 and state becomes 1 * -12 + 215 =
            // 203. After the last input, inputIndex is 3, hasMore is 0 and state is 215.
            int hasMore = inputIndex < component.getReferencedAssemblyLastEvent.Count ? 1 : 0;
            state = hasMore * -12 + 215;
        }
        /// <summary>
        /// Tests the enumerator's current string against code through matcher. The enumerator must
        /// already have been advanced with MoveNext, because Current is undefined before the first
        /// MoveNext and after the end.
        /// </summary>
        private static bool TypeTokenInternalPartitionEnumerable(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string code, ref object lockToken, ref HashSet<string> seen, ref FallbackBuffer matcher, ref IEnumerator<string> enumerator, ref string current, ref string result, ref bool found, CodeIDECSharpComponent component)
        {
            string currentValue = enumerator.Current;
            current = currentValue;
            int isMatch = matcher.IsBoxedRemoveOnLogMessage(code, current) ? 1 : 0;
            // A match gives 1 * 2 + 408 = 410, and no match gives 408. The false return value
            // carries no meaning here.
            state = isMatch * 2 + 408;
            bool returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Only sends control to state 261 and returns null. None of the ref locals are read or
        /// changed.
        /// </summary>
        private static string getControlEvidenceSoapName(ref int state, ref int nextState, ref int resumeState, Exception exception, ref ReadCacheMutexAuditRule rule, ref object lockToken, ref string source, ref HashSet<string> usings, ref List<string> results, ref List<string>.Enumerator resultEnumerator, ref List<string> currentLines, ref List<string> blockLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator lineEnumerator, ref string current, ref List<string> imports, ref List<string> body, ref string joined, ref string header, ref string footer, ref List<string> output, string code)
        {
            state = 261;
            string returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Same shape as the continuation steps above: it sets nextState 5 and resumeState 116 and
        /// returns null, leaving references and all other locals untouched.
        /// </summary>
        private static List<string> OffsetToStringDatagetMessageId(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<string> references, ref object lockToken, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string name, ref string path, ref IEnumerator<(string Source, string Target)> copyEnumerator, ref (string Source, string Target) copyPair, ref string target, ref Exception error, string folder, CodeIDECSharpComponent component)
        {
            nextState = 5;
            resumeState = 116;
            List<string> returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Sends control straight to 132, the same state the not-found branch of
        /// PEFileEvidenceFactorygetDynamicDirectory reaches, without looking at found.
        /// </summary>
        private static bool streamSetObjectUriForMarshal(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object lockToken, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool found, ref bool matches, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol scriptType, ref bool isValid, ref Exception error, ref string message, string code)
        {
            state = 132;
            bool returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Decides whether filePath lies directly in directory, meaning its immediate parent folder
        /// rather than any folder beneath it. The outcome goes out only through state.
        /// </summary>
        private static bool LazyInternalExceptionHolderGetMethodInfoForComSlot(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string directory, ref string normalizedDirectory, ref string fullPath, ref bool isInside, ref string relativePath, ref object lockToken, CodeIDECSharpComponent component, string filePath)
        {
            // GetFullPath resolves relative parts, and the trim removes trailing separators, so
            // "C:\libs\" and "C:\libs" compare equal. GetFullPath throws for a null or empty path.
            string directoryPath = Path.GetFullPath(directory).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            normalizedDirectory = directoryPath;
            string fileFullPath = Path.GetFullPath(filePath);
            fullPath = fileFullPath;
            // Example: with directory "C:\libs", the file "C:\Libs\a.dll" has the parent
            // "C:\Libs", which matches ignoring case, so the flag is 1. The file
            // "C:\libs\sub\a.dll" has the parent "C:\libs\sub" and gives 0. A root path has no
            // parent, and the null that results never equals the directory.
            int sameDirectory = String.Equals(Path.GetDirectoryName(fullPath)?.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar), normalizedDirectory, StringComparison.OrdinalIgnoreCase) ? 1 : 0;
            // The same parent folder leads to state 18; any other location leads to 17.
            state = sameDirectory * 1 + 17;
            bool returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Shows the script's name as the component's message text and sets nextState to 0. The
        /// many input and output ref parameters are left untouched.
        /// </summary>
        private static void SAKADateEnd(ref int state, ref int nextState, ref int resumeState, ref List<ErrorEntry> errors, ref List<ErrorEntry> messages, ref int inputIndex, ref int inputCount, ref Type inputType, ref IGH_Param inputParam, ref object lockToken, ref IGH_Param existingInput, ref int outputIndex, ref int outputCount, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            component.Message = component.ScriptName;
            nextState = 0;
        }
        /// <summary>
        /// Sends control to state 91 and returns null. It has the same parameters as the
        /// reference-gathering steps around it.
        /// </summary>
        private static List<string> IStringableParamTypes(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<string> references, ref object lockToken, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string name, ref string path, ref IEnumerator<(string Source, string Target)> copyEnumerator, ref (string Source, string Target) copyPair, ref string target, ref Exception error, string folder, CodeIDECSharpComponent component)
        {
            state = 91;
            List<string> returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Sets the shared continuation value nextState = 4 with the resume point 373.
        /// </summary>
        private static void getEnforceLegacyJapaneseDateParsingGetPrimaryInteropAssembly(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string code, ref Exception caughtException, ref object lockToken, ref bool changed, ref List<ErrorEntry> errors, ref List<ErrorEntry> messages, ref string message, ref List<ErrorEntry>.Enumerator errorEnumerator, ref ErrorEntry currentError, ref ErrorEntry lastError, ref string errorText, ref int lineNumber, ref string inputName, ref string inputNickName, ref string inputDescription, ref string outputName, ref string outputNickName, ref string outputDescription, ref int paramIndex, ref GH_ParamAccess paramAccess, ref string typeName, ref int inputCount, ref string header, ref int outputCount, ref List<string> packagesDirs, ref List<string> builtinsDirs, ref string[] lines, ref int lineIndex, ref string line, ref string packageName, ref string packageVersion, ref string resourceName, ref (int Major, int Minor) version, ref string packageRoot, ref string dslLib, ref XDocument dslDocument, ref IEnumerator<string> fileEnumerator, ref string subFolder, ref string filePath, ref IEnumerator<(string Source, string Target)> copyEnumerator, ref (string Source, string Target) copyPair, ref string sourceDir, ref Exception compileException, ref ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string diagnosticText, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            nextState = 4;
            resumeState = 373;
        }
        /// <summary>
        /// Takes the current key/value entry and checks whether the file named by its value exists.
        /// </summary>
        private static List<string> ResourceManagerControlCMSENTRYPOINTFLAGCUSTOMHOSTSPECIFIED(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<string> references, ref object lockToken, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string name, ref string path, ref IEnumerator<(string Source, string Target)> copyEnumerator, ref (string Source, string Target) copyPair, ref string target, ref Exception error, string folder, CodeIDECSharpComponent component)
        {
            KeyValuePair<string, string> currentEntry = entryEnumerator.Current;
            entry = currentEntry;
            int missing;
            // File.Exists returns false for a null, empty or malformed path and when access is
            // denied, so all of those take the missing branch rather than throwing.
            if (File.Exists(entry.Value))
            {
                missing = 0;
            }
            else
            {
                missing = 1;
            }
            // An existing file gives 0 * 2 + 80 = 80, and a missing file gives 82.
            int nextValue = missing * 2 + 80;
            state = nextValue;
            List<string> returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Branches on the found flag that an earlier step set, for example
        /// IDependentOSMetadataEntrygetBaseType below.
        /// </summary>
        private static bool PEFileEvidenceFactorygetDynamicDirectory(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object lockToken, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool found, ref bool matches, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol scriptType, ref bool isValid, ref Exception error, ref string message, string code)
        {
            int notFound;
            if (found)
            {
                notFound = 0;
            }
            else
            {
                notFound = 1;
            }
            // found true leads to 131, and found false leads to 132.
            int nextValue = notFound * 1 + 131;
            state = nextValue;
            bool returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Records a successful match in the shared found flag before moving to state 127, so a
        /// later check of found takes the found branch.
        /// </summary>
        private static bool IDependentOSMetadataEntrygetBaseType(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object lockToken, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool found, ref bool matches, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol scriptType, ref bool isValid, ref Exception error, ref string message, string code)
        {
            bool foundValue = true;
            found = foundValue;
            state = 127;
            bool returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Closes the block collected so far and moves to the next item of resultEnumerator.
        /// </summary>
        private static string IReadOnlyDictionaryHEBREW(ref int state, ref int nextState, ref int resumeState, Exception exception, ref ReadCacheMutexAuditRule rule, ref object lockToken, ref string source, ref HashSet<string> usings, ref List<string> results, ref List<string>.Enumerator resultEnumerator, ref List<string> currentLines, ref List<string> blockLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator lineEnumerator, ref string current, ref List<string> imports, ref List<string> body, ref string joined, ref string header, ref string footer, ref List<string> output, string code)
        {
            // The lines are joined with Environment.NewLine, so the stored block uses the
            // platform's line ending whatever ending the source lines had.
            results.Add(string.Join(Environment.NewLine, blockLines));
            // resultEnumerator is a struct enumerator passed by ref. MoveNext therefore advances
            // the caller's enumerator and not a copy. If it returned true, state is 1 * -16 + 262
            // = 246 for the next item; if it returned false, state is 262.
            int hasNext = resultEnumerator.MoveNext() ? 1 : 0;
            state = hasNext * -16 + 262;
            string returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Loop test over lines: while lineIndex is below lines.Length, state is 247, and once it
        /// reaches the end, state is 253. An empty array goes straight to 253.
        /// </summary>
        private static string InlineNoneResourceManagerCultureFoundInConfigFile(ref int state, ref int nextState, ref int resumeState, Exception exception, ref ReadCacheMutexAuditRule rule, ref object lockToken, ref string source, ref HashSet<string> usings, ref List<string> results, ref List<string>.Enumerator resultEnumerator, ref List<string> currentLines, ref List<string> blockLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator lineEnumerator, ref string current, ref List<string> imports, ref List<string> body, ref string joined, ref string header, ref string footer, ref List<string> output, string code)
        {
            int hasMore = lineIndex < lines.Length ? 1 : 0;
            state = hasMore * -6 + 253;
            string returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Sets nextState 4 with resumeState 371, differing from its two sibling steps only in the
        /// resume point.
        /// </summary>
        private static void BuildVersionProcessorArchitectureAMD(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string code, ref Exception caughtException, ref object lockToken, ref bool changed, ref List<ErrorEntry> errors, ref List<ErrorEntry> messages, ref string message, ref List<ErrorEntry>.Enumerator errorEnumerator, ref ErrorEntry currentError, ref ErrorEntry lastError, ref string errorText, ref int lineNumber, ref string inputName, ref string inputNickName, ref string inputDescription, ref string outputName, ref string outputNickName, ref string outputDescription, ref int paramIndex, ref GH_ParamAccess paramAccess, ref string typeName, ref int inputCount, ref string header, ref int outputCount, ref List<string> packagesDirs, ref List<string> builtinsDirs, ref string[] lines, ref int lineIndex, ref string line, ref string packageName, ref string packageVersion, ref string resourceName, ref (int Major, int Minor) version, ref string packageRoot, ref string dslLib, ref XDocument dslDocument, ref IEnumerator<string> fileEnumerator, ref string subFolder, ref string filePath, ref IEnumerator<(string Source, string Target)> copyEnumerator, ref (string Source, string Target) copyPair, ref string sourceDir, ref Exception compileException, ref ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string diagnosticText, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            nextState = 4;
            resumeState = 371;
        }
        private static void ObjectNullMultipleConditionString(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string code, ref Exception caughtException, ref object lockToken, ref bool changed, ref List<ErrorEntry> errors, ref List<ErrorEntry> messages, ref string message, ref List<ErrorEntry>.Enumerator errorEnumerator, ref ErrorEntry currentError, ref ErrorEntry lastError, ref string errorText, ref int lineNumber, ref string inputName, ref string inputNickName, ref string inputDescription, ref string outputName, ref string outputNickName, ref string outputDescription, ref int paramIndex, ref GH_ParamAccess paramAccess, ref string typeName, ref int inputCount, ref string header, ref int outputCount, ref List<string> packagesDirs, ref List<string> builtinsDirs, ref string[] lines, ref int lineIndex, ref string line, ref string packageName, ref string packageVersion, ref string resourceName, ref (int Major, int Minor) version, ref string packageRoot, ref string dslLib, ref XDocument dslDocument, ref IEnumerator<string> fileEnumerator, ref string subFolder, ref string filePath, ref IEnumerator<(string Source, string Target)> copyEnumerator, ref (string Source, string Target) copyPair, ref string sourceDir, ref Exception compileException, ref ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string diagnosticText, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            // Advances the pairs enumerator. A further (Source, Target) pair leads to 362, and
            // reaching the end leads to 367.
            int hasNext = copyEnumerator.MoveNext() ? 1 : 0;
            state = hasNext * -5 + 367;
        }
        /// <summary>
        /// Returns false and sets nextState to 0 without changing state or any of the shared
        /// locals.
        /// </summary>
        private static bool ReadLinesManagedEventRegistrationImpl(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string code, ref object lockToken, ref HashSet<string> seen, ref FallbackBuffer matcher, ref IEnumerator<string> enumerator, ref string current, ref string result, ref bool found, CodeIDECSharpComponent component)
        {
            bool returnValue = false;
            nextState = 0;
            return returnValue;
        }
        /// <summary>
        /// Loops over messages by index: while paramIndex is below messages.Count, state is 319,
        /// and after the last one it is 326. An empty list goes straight to 326.
        /// </summary>
        private static void MediaPreviousGREGORIANUS(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string code, ref Exception caughtException, ref object lockToken, ref bool changed, ref List<ErrorEntry> errors, ref List<ErrorEntry> messages, ref string message, ref List<ErrorEntry>.Enumerator errorEnumerator, ref ErrorEntry currentError, ref ErrorEntry lastError, ref string errorText, ref int lineNumber, ref string inputName, ref string inputNickName, ref string inputDescription, ref string outputName, ref string outputNickName, ref string outputDescription, ref int paramIndex, ref GH_ParamAccess paramAccess, ref string typeName, ref int inputCount, ref string header, ref int outputCount, ref List<string> packagesDirs, ref List<string> builtinsDirs, ref string[] lines, ref int lineIndex, ref string line, ref string packageName, ref string packageVersion, ref string resourceName, ref (int Major, int Minor) version, ref string packageRoot, ref string dslLib, ref XDocument dslDocument, ref IEnumerator<string> fileEnumerator, ref string subFolder, ref string filePath, ref IEnumerator<(string Source, string Target)> copyEnumerator, ref (string Source, string Target) copyPair, ref string sourceDir, ref Exception compileException, ref ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string diagnosticText, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            int hasMore = paramIndex < messages.Count ? 1 : 0;
            state = hasMore * -7 + 326;
        }
        /// <summary>
        /// Appends the current line to the block being built, then goes back to state 251. It does
        /// not advance lineIndex, so that must happen elsewhere for the loop to end.
        /// </summary>
        private static string SubstringEqualsAptca(ref int state, ref int nextState, ref int resumeState, Exception exception, ref ReadCacheMutexAuditRule rule, ref object lockToken, ref string source, ref HashSet<string> usings, ref List<string> results, ref List<string>.Enumerator resultEnumerator, ref List<string> currentLines, ref List<string> blockLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator lineEnumerator, ref string current, ref List<string> imports, ref List<string> body, ref string joined, ref string header, ref string footer, ref List<string> output, string code)
        {
            currentLines.Add(line);
            state = 251;
            string returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Compares the stored script and names against the current ones to decide whether work is
        /// needed.
        /// </summary>
        private static void ThreadAbortJoin(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string code, ref Exception caughtException, ref object lockToken, ref bool changed, ref List<ErrorEntry> errors, ref List<ErrorEntry> messages, ref string message, ref List<ErrorEntry>.Enumerator errorEnumerator, ref ErrorEntry currentError, ref ErrorEntry lastError, ref string errorText, ref int lineNumber, ref string inputName, ref string inputNickName, ref string inputDescription, ref string outputName, ref string outputNickName, ref string outputDescription, ref int paramIndex, ref GH_ParamAccess paramAccess, ref string typeName, ref int inputCount, ref string header, ref int outputCount, ref List<string> packagesDirs, ref List<string> builtinsDirs, ref string[] lines, ref int lineIndex, ref string line, ref string packageName, ref string packageVersion, ref string resourceName, ref (int Major, int Minor) version, ref string packageRoot, ref string dslLib, ref XDocument dslDocument, ref IEnumerator<string> fileEnumerator, ref string subFolder, ref string filePath, ref IEnumerator<(string Source, string Target)> copyEnumerator, ref (string Source, string Target) copyPair, ref string sourceDir, ref Exception compileException, ref ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string diagnosticText, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            // ScriptCode must not be null, because Equals is called on it as an instance. A null
            // code makes Equals return false, so codeChanged is then true.
            bool codeChanged = !component.ScriptCode.Equals(code);
            // The comparison is ordinal, so it is case-sensitive and ignores culture.
            bool nameChanged = !string.Equals(component.PanicGenericParameterPosition, component.OpenBaseKeyRegistryView, StringComparison.Ordinal);
            // changed records only the name difference. A step reading changed later sees false
            // when only the code differs, even though this step still takes the changed branch.
            changed = nameChanged;
            int unchanged;
            if (codeChanged | changed)
            {
                unchanged = 0;
            }
            else
            {
                unchanged = 1;
            }
            // If either the code or the names differ, unchanged is 0 and state is 286. If both
            // match, state is 1 * 94 + 286 = 380.
            int nextValue = unchanged * 94 + 286;
            state = nextValue;
        }
        /// <summary>
        /// Follows the foreach disposal rule for a non-generic IEnumerator, which is disposed only
        /// if it implements IDisposable. The step keeps the disposable reference so a later state
        /// can call Dispose on it.
        /// </summary>
        private static void AllowHexSpecifierDynamicPartitionEnumeratorForIndexRangeAbstract(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object lockToken, ref string path, ref string name, ref string version, ref string xml, ref System.Xml.XmlDocument document, ref System.Xml.XmlNode root, ref string namespaceUri, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute attribute, ref System.Xml.XmlNode child, ref System.IDisposable disposable, ref System.Xml.XmlElement element, ref System.Xml.XmlAttribute newAttribute, ref System.Xml.XmlElement itemGroup, ref System.Xml.XmlElement reference, ref string include, ref System.Exception error, CodeIDECSharpComponent component)
        {
            System.IDisposable enumeratorDisposable = nodeEnumerator as System.IDisposable;
            disposable = enumeratorDisposable;
            int notDisposable;
            if (disposable != null)
            {
                notDisposable = 0;
            }
            else
            {
                notDisposable = 1;
            }
            // A disposable enumerator leads to 461, where the stored reference is not null. Any
            // other enumerator leads to 462.
            int nextValue = notDisposable * 1 + 461;
            state = nextValue;
        }
    }
}
