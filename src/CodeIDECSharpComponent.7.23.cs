/*
 * Small step routines for the C# script component's state machines. Each static method takes the
 * caller's working variables by reference, along with the component. It does one action and writes
 * the next step's number to nextState, or sets pendingAction and pendingTarget instead. The caller
 * owns all the ref locals, so an enumerator, index or path written in one step is what a later
 * step reads. The steps filter files by extension, check that files and folders exist, walk a
 * document's package references and entries, step through parameter lists, read saved data through
 * the base class and prepare a preview bounding box.
 */
using GH_IO.Serialization;
using GhostWriter.src;
using GhostWriter.TypeNamelcid;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace GhostWriter
{

    /// <summary>
    /// Sealed component deriving from CodeIDEBaseComponent. The members shown here are all private.
    /// All are static step routines except ReadThroughBase, which exists because static steps
    /// cannot call base themselves.
    /// </summary>
    public sealed class CodeIDECSharpComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Extension filter step. It needs file to hold the current path and extensions to be
        /// filled before it runs; the other parameters pass through unchanged.
        /// </summary>
        private static bool MetadataForStringDeleteTimer(ref int nextState, ref int pendingAction, ref int pendingTarget, Exception caughtException, ref string extension, ref object? sender, ref HashSet<string> extensions, ref XmlNsForClrTypeListToBindableVectorViewAdapter.KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator entryEnumerator, ref IEnumerator<string> fileEnumerator, ref string file, ref string fileExtension, ref bool found, CodeIDECSharpComponent component)
        {
            // Path.GetExtension keeps the leading dot, so "C:\Scripts\Box.cs" gives ".cs". A name
            // with no extension gives an empty string, which matches only if the set holds one.
            fileExtension = Path.GetExtension(file);

            // Matching follows the set's own comparer, so whether ".CS" matches ".cs" depends on
            // how extensions was built. A match goes to 413 and anything else to 412.
            nextState = extensions.Contains(fileExtension) ? 413 : 412;
            // The return value is false here; the decision travels only through nextState.
            return false;
        }

        /// <summary>
        /// Has the same parameter list as the other large steps in this file, but reads only
        /// scriptFilePath and recentFiles. recentFiles must already be a list, and List.Add keeps
        /// duplicates, so a path already present is added again.
        /// </summary>
        private static void PositionPointerGetKeyList(ref int nextState, ref int pendingAction, ref int pendingTarget, Exception caughtException, ref string extension, ref Exception lastException, ref object? sender, ref bool found, ref List<HostProtectionAttributeDangerousGetHandle> inputParams, ref List<HostProtectionAttributeDangerousGetHandle> outputParams, ref string paramName, ref List<HostProtectionAttributeDangerousGetHandle>.Enumerator paramEnumerator, ref HostProtectionAttributeDangerousGetHandle currentParam, ref HostProtectionAttributeDangerousGetHandle newParam, ref DefaultInterpolatedStringHandler messageBuilder, ref string typeName, ref int paramIndex, ref string description, ref string nickName, ref string fullName, ref string accessName, ref DefaultInterpolatedStringHandler codeBuilder1, ref DefaultInterpolatedStringHandler codeBuilder2, ref DefaultInterpolatedStringHandler codeBuilder3, ref string codeLine, ref DefaultInterpolatedStringHandler codeBuilder4, ref DefaultInterpolatedStringHandler codeBuilder5, ref DefaultInterpolatedStringHandler codeBuilder6, ref string sourceCode, ref int count, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler codeBuilder7, ref DefaultInterpolatedStringHandler codeBuilder8, ref string valueText, ref int valueIndex, ref DefaultInterpolatedStringHandler codeBuilder9, ref string emptyText, ref int position, ref List<string> recentFiles, ref List<string> lines, ref string[] parts, ref int partIndex, ref string scriptFilePath, ref string scriptFolderPath, ref string projectFilePath, ref string fileName, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler pathBuilder, ref string projectFolderPath, ref string outputPath, ref XDocument projectDocument, ref IEnumerator<string> fileEnumerator, ref string currentFile, ref string targetFile, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> currentPair, ref string startFile, ref Exception startException, ref ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            // Add the script file to the history list.
            recentFiles.Add(scriptFilePath);
            // Continues at 346 unconditionally.
            nextState = 346;
        }

        /// <summary>
        /// Branches on whether filePath names an existing file. Of its many string parameters, only
        /// filePath is read.
        /// </summary>
        private static void GetInvocationListNoGCInProgress(ref int nextState, ref int pendingAction, ref int pendingTarget, ref object? sender, ref string value1, ref string value2, ref string value3, ref string value4, ref string value5, ref string value6, ref string value7, ref string value8, ref string value9, ref string value10, ref string filePath, ref string value12, ref string value13, ref string value14, ref string value15, ref string value16, ref string value17, ref string value18, ref string value19, ref string value20, ref DefaultInterpolatedStringHandler pathBuilder, ref string sourcePath, ref Guid guid, ref string customName, ref DefaultInterpolatedStringHandler nameBuilder, ref string currentName, ref string newName, ref string componentName, string folder, string extension, CodeIDECSharpComponent component)
        {
            // File.Exists returns false rather than throwing for a null, empty or inaccessible
            // path, so all of those take 36 just like a missing file.
            nextState = File.Exists(filePath) ? 37 : 36;
        }

        /// <summary>
        /// Starts the package reference walk over document, which an earlier step must already have
        /// loaded.
        /// </summary>
        private static List<string> GetOwnerWindowClassSection(ref int nextState, ref int pendingAction, ref int pendingTarget, Exception caughtException, ref List<string> lines, ref object? sender, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string value, ref string text, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string pairValue, ref Exception lastException, string path, CodeIDECSharpComponent component)
        {
            // The enumerator is kept in the ref variable so later steps can call MoveNext on it
            // across separate calls.
            pairEnumerator = DebuggerVisualizerAttributeValueType.GetPackageReferences(document).GetEnumerator();
            // The walk continues at 106.
            nextState = 106;
            // Returns null; this step produces no list, and only the shared variables change.
            return null;
        }

        /// <summary>
        /// Appends the value of the current key/value entry to lines. An earlier step must have set
        /// entry from entryEnumerator.
        /// </summary>
        private static List<string> SzArrayListBuilder(ref int nextState, ref int pendingAction, ref int pendingTarget, Exception caughtException, ref List<string> lines, ref object? sender, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string value, ref string text, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string pairValue, ref Exception lastException, string path, CodeIDECSharpComponent component)
        {
            // Only the value is stored and the key is dropped, so two entries with different keys
            // and equal values add two equal lines.
            lines.Add(entry.Value);
            // Returns to 100, the same step getImplementedClsidNames jumps to, so both adding an
            // entry and skipping one resume there.
            nextState = 100;
            return null;
        }

        /// <summary>
        /// Advances partIndex over parts and decides whether another part remains.
        /// </summary>
        private static void NotSupportedReadOnlyCollectionBuiltinIncomingForestTrustBuildersSid(ref int nextState, ref int pendingAction, ref int pendingTarget, Exception caughtException, ref string extension, ref Exception lastException, ref object? sender, ref bool found, ref List<HostProtectionAttributeDangerousGetHandle> inputParams, ref List<HostProtectionAttributeDangerousGetHandle> outputParams, ref string paramName, ref List<HostProtectionAttributeDangerousGetHandle>.Enumerator paramEnumerator, ref HostProtectionAttributeDangerousGetHandle currentParam, ref HostProtectionAttributeDangerousGetHandle newParam, ref DefaultInterpolatedStringHandler messageBuilder, ref string typeName, ref int paramIndex, ref string description, ref string nickName, ref string fullName, ref string accessName, ref DefaultInterpolatedStringHandler codeBuilder1, ref DefaultInterpolatedStringHandler codeBuilder2, ref DefaultInterpolatedStringHandler codeBuilder3, ref string codeLine, ref DefaultInterpolatedStringHandler codeBuilder4, ref DefaultInterpolatedStringHandler codeBuilder5, ref DefaultInterpolatedStringHandler codeBuilder6, ref string sourceCode, ref int count, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler codeBuilder7, ref DefaultInterpolatedStringHandler codeBuilder8, ref string valueText, ref int valueIndex, ref DefaultInterpolatedStringHandler codeBuilder9, ref string emptyText, ref int position, ref List<string> recentFiles, ref List<string> lines, ref string[] parts, ref int partIndex, ref string scriptFilePath, ref string scriptFolderPath, ref string projectFilePath, ref string fileName, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler pathBuilder, ref string projectFolderPath, ref string outputPath, ref XDocument projectDocument, ref IEnumerator<string> fileEnumerator, ref string currentFile, ref string targetFile, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> currentPair, ref string startFile, ref Exception startException, ref ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            // Increments first, then tests. With parts of length 3, partIndex 2 becomes 3 and
            // control goes to 348; partIndex 1 becomes 2 and control goes to 341.
            partIndex++;
            // For an empty parts array, partIndex 0 becomes 1, fails the test and goes to 348.
            nextState = partIndex < parts.Length ? 341 : 348;
        }

        /// <summary>
        /// Prepares emptyText and position before the step at 337 uses them.
        /// </summary>
        private static void LMShareAttributeCount(ref int nextState, ref int pendingAction, ref int pendingTarget, Exception caughtException, ref string extension, ref Exception lastException, ref object? sender, ref bool found, ref List<HostProtectionAttributeDangerousGetHandle> inputParams, ref List<HostProtectionAttributeDangerousGetHandle> outputParams, ref string paramName, ref List<HostProtectionAttributeDangerousGetHandle>.Enumerator paramEnumerator, ref HostProtectionAttributeDangerousGetHandle currentParam, ref HostProtectionAttributeDangerousGetHandle newParam, ref DefaultInterpolatedStringHandler messageBuilder, ref string typeName, ref int paramIndex, ref string description, ref string nickName, ref string fullName, ref string accessName, ref DefaultInterpolatedStringHandler codeBuilder1, ref DefaultInterpolatedStringHandler codeBuilder2, ref DefaultInterpolatedStringHandler codeBuilder3, ref string codeLine, ref DefaultInterpolatedStringHandler codeBuilder4, ref DefaultInterpolatedStringHandler codeBuilder5, ref DefaultInterpolatedStringHandler codeBuilder6, ref string sourceCode, ref int count, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler codeBuilder7, ref DefaultInterpolatedStringHandler codeBuilder8, ref string valueText, ref int valueIndex, ref DefaultInterpolatedStringHandler codeBuilder9, ref string emptyText, ref int position, ref List<string> recentFiles, ref List<string> lines, ref string[] parts, ref int partIndex, ref string scriptFilePath, ref string scriptFolderPath, ref string projectFilePath, ref string fileName, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler pathBuilder, ref string projectFolderPath, ref string outputPath, ref XDocument projectDocument, ref IEnumerator<string> fileEnumerator, ref string currentFile, ref string targetFile, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> currentPair, ref string startFile, ref Exception startException, ref ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            // The zero-length array is stored in sender as well as turned into emptyText, so
            // sender no longer holds its earlier value.
            char[] emptyChars = new char[0];
            sender = emptyChars;
            emptyText = new string(emptyChars);
            // Position restarts at zero each time this step runs.
            position = 0;
            nextState = 337;
        }

        /// <summary>
        /// Compares the project folder with the script folder. projectFolder is not set here and
        /// must come from an earlier step.
        /// </summary>
        private static void ForkJoinOperationTypeStopRequested(ref int nextState, ref int pendingAction, ref int pendingTarget, Exception caughtException, ref object? sender, ref string scriptFilePath, ref string projectFolder, ref string scriptFolder, ref string projectFilePath, ref XmlDocument projectDocument, ref XmlNode rootNode, ref string includePath, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute includeAttribute, ref XmlNode itemGroup, ref IDisposable disposable, ref XmlElement newItemGroup, ref XmlAttribute newAttribute, ref XmlElement compileElement, ref XmlElement linkElement, ref string linkPath, ref Exception lastException, CodeIDECSharpComponent component)
        {
            // This step does not store the script file path returned here.
            component.GetScriptFilePath();
            scriptFolder = component.GetScriptFolderPath();
            // projectFilePath is refreshed from the component every time this step runs.
            projectFilePath = component.GetCsprojFilePath();
            // string.Contains is an ordinal, case-sensitive substring test. A projectFolder of
            // "C:\Work\Proj\Scripts" contains a scriptFolder of "C:\Work\Proj" and goes to 451,
            // while "c:\work\proj" does not match and goes to 452.
            nextState = projectFolder.Contains(scriptFolder) ? 451 : 452;
        }

        /// <summary>
        /// Branches on whether the component's reservedFilters collection has any entries.
        /// </summary>
        private static void EvidenceTypegetAsError(ref int nextState, ref int pendingAction, ref int pendingTarget, ref object? sender, CodeIDECSharpComponent component)
        {
            // Any entry leads to 47; an empty collection leads to 49.
            nextState = component.reservedFilters.Count > 0 ? 47 : 49;
        }

        /// <summary>
        /// Moves on to 100 without touching lines, entry or any other variable.
        /// </summary>
        private static List<string> getImplementedClsidNames(ref int nextState, ref int pendingAction, ref int pendingTarget, Exception caughtException, ref List<string> lines, ref object? sender, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string value, ref string text, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string pairValue, ref Exception lastException, string path, CodeIDECSharpComponent component)
        {
            nextState = 100;
            return null;
        }

        /// <summary>
        /// Deserialization step that only delegates to the base class reader.
        /// </summary>
        private static bool getIsSerializableIIDICMS(ref int nextState, ref int pendingAction, ref int pendingTarget, Exception caughtException, ref object? sender, ref ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string scriptCode, ref bool result, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
        {
            // Static methods cannot use base, so the call goes through the instance bridge
            // ReadThroughBase.
            bool readRes = component.ReadThroughBase(reader);
            // pendingAction is set to 0 after the read. The base result is returned directly
            // rather than stored in result.
            pendingAction = 0;
            return readRes;
        }

        /// <summary>
        /// Instance bridge that lets static steps reach the base class Read on a given component.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// Deserialization step: passes scriptCode to wCodeAllowDecimalPoint, clears three members,
        /// then runs the base read.
        /// </summary>
        private static bool ConvertTimeFileEntryFieldId(ref int nextState, ref int pendingAction, ref int pendingTarget, Exception caughtException, ref object? sender, ref ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string scriptCode, ref bool result, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
        {
            // scriptCode here is the ref local, not component.ScriptCode. It is passed before
            // ScriptCode is set to null below, so clearing the member does not affect this call.
            component.wCodeAllowDecimalPoint(scriptCode);
            // The three members are cleared before base.Read runs, so any value the base read
            // assigns to them is what remains afterward.
            component.TypeNameNativegetAlgorithmId = null;
            component.ScriptCode = null;
            component.AddAuditCreateOaep = null;
            bool readRes = component.ReadThroughBase(reader);
            // The read result is kept in result instead of being returned. The method returns
            // false and records pendingAction 4 with pendingTarget 401 for the caller.
            result = readRes; pendingAction = 4; pendingTarget = 401;
            return false;
        }

        /// <summary>
        /// Advances the enumerator over the declared method's parameters.
        /// </summary>
        private static List<HostProtectionAttributeDangerousGetHandle> GetFieldOffsetKeyContainerPermissionAttribute(ref int nextState, ref int pendingAction, ref int pendingTarget, ref List<HostProtectionAttributeDangerousGetHandle> parameters, ref string extension, ref string[] parts, ref object? sender, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodDeclaration, ref Dictionary<string, string> typeMap, ref string typeName, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken modifier, ref string parameterName, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isList, ref string paramTypeName, ref bool isOut, ref bool isRef, CodeIDECSharpComponent component)
        {
            // SeparatedSyntaxList.Enumerator is a struct, so it must be passed by ref; advancing a
            // copy would leave the caller's position unchanged. Another parameter leads to 154,
            // and the end of the list leads to 167.
            nextState = parameterEnumerator.MoveNext() ? 154 : 167;
            return null;
        }

        /// <summary>
        /// Sets pendingAction 4 with pendingTarget 137 and returns false, reading none of its other
        /// parameters.
        /// </summary>
        private static bool TrueStringStrongName(ref int nextState, ref int pendingAction, ref int pendingTarget, Exception caughtException, ref object? sender, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool hasClass, ref bool isValid, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentType, ref bool matches, ref Exception lastException, ref string errorText, string source)
        {
            pendingAction = 4;
            pendingTarget = 137;
            return false;
        }

        /// <summary>
        /// Moves to 327 unconditionally.
        /// </summary>
        private static void GetFilenameActivationType(ref int nextState, ref int pendingAction, ref int pendingTarget, Exception caughtException, ref string extension, ref Exception lastException, ref object? sender, ref bool found, ref List<HostProtectionAttributeDangerousGetHandle> inputParams, ref List<HostProtectionAttributeDangerousGetHandle> outputParams, ref string paramName, ref List<HostProtectionAttributeDangerousGetHandle>.Enumerator paramEnumerator, ref HostProtectionAttributeDangerousGetHandle currentParam, ref HostProtectionAttributeDangerousGetHandle newParam, ref DefaultInterpolatedStringHandler messageBuilder, ref string typeName, ref int paramIndex, ref string description, ref string nickName, ref string fullName, ref string accessName, ref DefaultInterpolatedStringHandler codeBuilder1, ref DefaultInterpolatedStringHandler codeBuilder2, ref DefaultInterpolatedStringHandler codeBuilder3, ref string codeLine, ref DefaultInterpolatedStringHandler codeBuilder4, ref DefaultInterpolatedStringHandler codeBuilder5, ref DefaultInterpolatedStringHandler codeBuilder6, ref string sourceCode, ref int count, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler codeBuilder7, ref DefaultInterpolatedStringHandler codeBuilder8, ref string valueText, ref int valueIndex, ref DefaultInterpolatedStringHandler codeBuilder9, ref string emptyText, ref int position, ref List<string> recentFiles, ref List<string> lines, ref string[] parts, ref int partIndex, ref string scriptFilePath, ref string scriptFolderPath, ref string projectFilePath, ref string fileName, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler pathBuilder, ref string projectFolderPath, ref string outputPath, ref XDocument projectDocument, ref IEnumerator<string> fileEnumerator, ref string currentFile, ref string targetFile, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> currentPair, ref string startFile, ref Exception startException, ref ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            nextState = 327;
        }

        /// <summary>
        /// Moves to 358 unconditionally.
        /// </summary>
        private static void GetExpirationDateStringgetPublicKeyToken(ref int nextState, ref int pendingAction, ref int pendingTarget, Exception caughtException, ref string extension, ref Exception lastException, ref object? sender, ref bool found, ref List<HostProtectionAttributeDangerousGetHandle> inputParams, ref List<HostProtectionAttributeDangerousGetHandle> outputParams, ref string paramName, ref List<HostProtectionAttributeDangerousGetHandle>.Enumerator paramEnumerator, ref HostProtectionAttributeDangerousGetHandle currentParam, ref HostProtectionAttributeDangerousGetHandle newParam, ref DefaultInterpolatedStringHandler messageBuilder, ref string typeName, ref int paramIndex, ref string description, ref string nickName, ref string fullName, ref string accessName, ref DefaultInterpolatedStringHandler codeBuilder1, ref DefaultInterpolatedStringHandler codeBuilder2, ref DefaultInterpolatedStringHandler codeBuilder3, ref string codeLine, ref DefaultInterpolatedStringHandler codeBuilder4, ref DefaultInterpolatedStringHandler codeBuilder5, ref DefaultInterpolatedStringHandler codeBuilder6, ref string sourceCode, ref int count, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler codeBuilder7, ref DefaultInterpolatedStringHandler codeBuilder8, ref string valueText, ref int valueIndex, ref DefaultInterpolatedStringHandler codeBuilder9, ref string emptyText, ref int position, ref List<string> recentFiles, ref List<string> lines, ref string[] parts, ref int partIndex, ref string scriptFilePath, ref string scriptFolderPath, ref string projectFilePath, ref string fileName, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler pathBuilder, ref string projectFolderPath, ref string outputPath, ref XDocument projectDocument, ref IEnumerator<string> fileEnumerator, ref string currentFile, ref string targetFile, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> currentPair, ref string startFile, ref Exception startException, ref ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            nextState = 358;
        }

        /// <summary>
        /// Resets pendingAction to 0 and returns false, leaving script and nextState as they are.
        /// </summary>
        private static bool NumPadGetSerialNumber(ref int nextState, ref int pendingAction, ref int pendingTarget, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs previewArgs)
        {
            pendingAction = 0;
            return false;
        }

        /// <summary>
        /// Starts the bounding box step: the box starts empty, then the component's script object
        /// is checked.
        /// </summary>
        private static bool PositiveSignRoot(ref int nextState, ref int pendingAction, ref int pendingTarget, ref CodeIDEScriptBase script, ref BoundingBox boundingBox, CodeIDECSharpComponent component)
        {
            // Set before the type check so that the path through 212, taken when there is no
            // script, still ends with a defined box.
            boundingBox = BoundingBox.Empty;

            // The as cast yields null both when SubcategoryMembershipFormIdna is null and when it
            // holds an object that is not a CodeIDEScriptBase. Either case goes to 212.
            script = component.SubcategoryMembershipFormIdna as CodeIDEScriptBase;
            nextState = script != null ? 211 : 212;
            return false;
        }

        /// <summary>
        /// Checks the component's script folder before any files in it are examined; filter is not
        /// read here.
        /// </summary>
        private static bool SoapNonPositiveIntegerSealed(ref int nextState, ref int pendingAction, ref int pendingTarget, Exception caughtException, ref string folderPath, ref string filePath, ref string fileName, ref bool found, ref string directory, ref object? sender, CodeIDECSharpComponent component, string filter)
        {
            // folderPath is overwritten with the component's folder on each run, discarding any
            // value it held.
            string scriptPath = component.GetScriptFolderPath();
            folderPath = scriptPath;
            // Directory.Exists returns false for a missing, null or empty path, which sends
            // control to 16; an existing folder goes to 17.
            nextState = Directory.Exists(folderPath) ? 17 : 16;
            return false;
        }

        /// <summary>
        /// Converts one value and stores it as the output at index.
        /// </summary>
        private static void setControlThreadgetSpinCount(ref int nextState, ref int pendingAction, ref int pendingTarget, Exception caughtException, ref object? sender, ref object[] inputs, ref object[] outputs, ref int count, ref int index, ref object value, ref Type valueType, ref object instance, ref MethodInfo getMethod, ref object[] arguments, ref MethodInfo setMethod, ref object result, ref Type targetType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArguments, ref object[] defaults, ref List<HostProtectionAttributeDangerousGetHandle> parameters, ref int paramIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception lastException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // index must lie within outputs, or the store throws IndexOutOfRangeException.
            // getIsMetricgetContainsGenericParameters does the conversion, and control then goes
            // to 185.
            outputs[index] = FindMembersGetMember.IsGenericMethodToInt.getIsMetricgetContainsGenericParameters(value);
            nextState = 185;
        }

        /// <summary>
        /// Branches on the access kind of the input parameter at paramIndex.
        /// </summary>
        private static void FromHandleSourceException(ref int nextState, ref int pendingAction, ref int pendingTarget, Exception caughtException, ref string extension, ref Exception lastException, ref object? sender, ref bool found, ref List<HostProtectionAttributeDangerousGetHandle> inputParams, ref List<HostProtectionAttributeDangerousGetHandle> outputParams, ref string paramName, ref List<HostProtectionAttributeDangerousGetHandle>.Enumerator paramEnumerator, ref HostProtectionAttributeDangerousGetHandle currentParam, ref HostProtectionAttributeDangerousGetHandle newParam, ref DefaultInterpolatedStringHandler messageBuilder, ref string typeName, ref int paramIndex, ref string description, ref string nickName, ref string fullName, ref string accessName, ref DefaultInterpolatedStringHandler codeBuilder1, ref DefaultInterpolatedStringHandler codeBuilder2, ref DefaultInterpolatedStringHandler codeBuilder3, ref string codeLine, ref DefaultInterpolatedStringHandler codeBuilder4, ref DefaultInterpolatedStringHandler codeBuilder5, ref DefaultInterpolatedStringHandler codeBuilder6, ref string sourceCode, ref int count, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler codeBuilder7, ref DefaultInterpolatedStringHandler codeBuilder8, ref string valueText, ref int valueIndex, ref DefaultInterpolatedStringHandler codeBuilder9, ref string emptyText, ref int position, ref List<string> recentFiles, ref List<string> lines, ref string[] parts, ref int partIndex, ref string scriptFilePath, ref string scriptFolderPath, ref string projectFilePath, ref string fileName, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler pathBuilder, ref string projectFolderPath, ref string outputPath, ref XDocument projectDocument, ref IEnumerator<string> fileEnumerator, ref string currentFile, ref string targetFile, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> currentPair, ref string startFile, ref Exception startException, ref ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
        {
            // GH_ParamAccess.item goes to 309, while list and tree both go to 310. An index
            // outside inputParams throws ArgumentOutOfRangeException.
            nextState = inputParams[paramIndex].Access == GH_ParamAccess.item ? 309 : 310;
        }

        /// <summary>
        /// Checks whether TimerQueueGetStartComSlot holds any text.
        /// </summary>
        private static string FirstChanceExceptionEventArgsIAssemblyRequestEntry(ref int nextState, ref int pendingAction, ref int pendingTarget, ref object? sender, ref string text, CodeIDECSharpComponent component)
        {
            // The property is read once into slot, so the comparison below uses a single value.
            string slot = component.TimerQueueGetStartComSlot;
            char[] emptyChars = new char[0];
            sender = emptyChars;
            // The string built from a zero-length array equals only an empty slot, which goes to
            // 10; any other slot, including null, goes to 9. The method returns null and reports
            // only through nextState.
            nextState = slot != new string(emptyChars) ? 9 : 10;
            return null;
        }
    }
}
