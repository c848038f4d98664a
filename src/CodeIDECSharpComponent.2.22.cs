/*
 * Holds single steps of larger state-machine routines on the script component, each a static
 * method that takes the routine's working variables by ref, does one small piece of work and
 * writes the next step number into state, or sets exitState or resumeState to leave or resume.
 * Branches are encoded as a boolean turned into 0 or 1, multiplied and added to a base, so one
 * assignment picks between two step numbers. The steps cover compiling the script with Roslyn,
 * gathering assembly reference paths, splitting source into using and code lines, choosing item,
 * list or tree access from parameter types, moving values through Grasshopper data access and
 * writing generated project files.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Parameters.Hints;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel.Special;
using System.Xml.Linq;
using System.Numerics;
using System.Collections;
using System.Reflection;
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Text.Json;
using Rhino;
using Eto.Drawing;
using Eto.Forms;
using Microsoft.CSharp;
using System.CodeDom;
using System.CodeDom.Compiler;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Python.Runtime;
using System.Runtime;
using System.Collections.Immutable;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using System.Threading;
using System.Windows.Forms;
using System.Xml.XPath;
using Forms = System.Windows.Forms;
using Drawing = System.Drawing;
using GH_IO;
using GH_IO.Serialization;
using NuGet.Versioning;
using NuGet.Common;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Configuration;
using NuGet.Packaging.Core;
using NuGet.Packaging;
using System.Xml;
using System.Linq.Expressions;
using GhostWriter.src.CanReadStrongNameIdentityPermission;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Compiles the component's script text against its collected reference paths without
        /// running it and turns the compiler diagnostics into a message. The step then chooses its
        /// successor from whether that message is empty. The many ref parameters are shared
        /// variables of the surrounding routine; this step writes only scriptOptions, script,
        /// compilation, diagnostics, errorText and state.
        /// </summary>
        private static void KeysOrderedAcrossPartitionsFormDDisallowUnassigned(ref int state, ref int exitState, ref int resumeState, Exception exception, ref string text, ref Exception error, ref object temp, ref bool success, ref List<getAsRGetConstructors> parameters, ref List<getAsRGetConstructors> inputParameters, ref string name, ref List<getAsRGetConstructors>.Enumerator parameterEnumerator, ref getAsRGetConstructors parameter, ref getAsRGetConstructors inputParameter, ref string parameterName, ref int parameterCount, ref string description, ref string nickname, ref string typeName, ref string accessName, ref string hint, ref string defaultValue, ref int inputIndex, ref GH_ParamAccess access, ref string line, ref int outputIndex, ref string outputName, ref int outputCount, ref List<string> usingLines, ref List<string> codeLines, ref string[] lines, ref int lineIndex, ref string trimmedLine, ref string directive, ref string referenceName, ref string referencePath, ref ValueTuple<int, int> range, ref string packageName, ref string packageVersion, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string assemblyName, ref string assemblyPath, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> referenceEntry, ref string resolvedPath, ref Exception loadError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // References come from the component's collected path list, so any path added by the
            // reference-resolution step further down is part of this compilation; the cast exposes
            // that collection to WithReferences as IEnumerable<string>.
            ScriptOptions options = ScriptOptions.Default
            .WithReferences((IEnumerable<string>)component.ReplySetWinContextInIDispatchAttribute);
            scriptOptions = options;
            // CSharpScript.Create only builds the script object; nothing runs until a later step
            // evaluates it.
            Script<object> createdScript = CSharpScript.Create(component.getMethodSignatureNullableMarshaler, scriptOptions);
            script = createdScript;
            // GetCompilation produces the Roslyn compilation for the script, which is needed to
            // obtain diagnostics without executing any user code.
            Compilation scriptCompilation = script.GetCompilation();
            compilation = scriptCompilation;
            // The component's own method selects which diagnostics count, so warnings or other
            // entries may be filtered before the message is built.
            IEnumerable<Diagnostic> errors = component.FailureEventKeywords(compilation);
            diagnostics = errors;
            string message = component.EntryPointIdentityNonGenericToGenericEnumerator(diagnostics);
            errorText = message;
            // A null or empty message counts as no errors; any non-empty text counts as failure.
            int noErrors = string.IsNullOrEmpty(errorText) ? 1 : 0;
            // Worked example: with no error text, noErrors is 1 and state becomes 378; with error
            // text, noErrors is 0 and state becomes 377.
            state = noErrors* 1 + 377;
        }
        /// <summary>
        /// Releases the disposable held by the project-file routine and leaves through exit state
        /// 6, ending that routine's use of the resource.
        /// </summary>
        private static void FallbackBufferICustomFactory(ref int state, ref int exitState, ref int resumeState, Exception exception, ref object temp, ref string projectPath, ref string projectText, ref string referenceName, ref string referenceVersion, ref XmlDocument projectDocument, ref XmlNode projectNode, ref string includeName, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute includeAttribute, ref XmlNode itemGroup, ref IDisposable disposable, ref XmlElement referenceElement, ref XmlAttribute versionAttribute, ref XmlElement hintPathElement, ref XmlElement privateElement, ref string outputText, ref Exception error, CodeIDECSharpComponent component)
        {
            // The disposable must already have been assigned by an earlier step; a null value here
            // would throw a NullReferenceException.
            disposable.Dispose();
            exitState = 6;
        }
        /// <summary>
        /// Handles a parameter whose named type is generic and treated as a tree: the element type
        /// becomes the first type argument and access is set to tree before moving to step 162.
        /// </summary>
        private static List<getAsRGetConstructors> GuaranteesResourceExposureLevel(ref int state, ref int exitState, ref int resumeState, ref List<getAsRGetConstructors> parameters, ref string code, ref string[] lines, ref object temp, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> descriptions, ref string documentation, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOptional, ref string description, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            ImmutableArray<ITypeSymbol> arguments = namedType.TypeArguments;
            typeArguments = arguments;
            // Indexing position 0 assumes the named type has at least one type argument; a
            // non-generic type would make ImmutableArray throw here, so this step must only be
            // reached for generic types.
            ITypeSymbol firstArgument = typeArguments[0];
            parameterType = firstArgument;
            GH_ParamAccess treeAccess = GH_ParamAccess.tree;
            access = treeAccess;
            state = 162;
            // The return value is a default placeholder; the step's real output is the updated
            // parameterType, access and state.
            List<getAsRGetConstructors> result = default;
            return result;
        }
        /// <summary>
        /// Starts walking the collected source lines by taking their enumerator and passing control
        /// to step 257, which is expected to advance it.
        /// </summary>
        private static string LongTimePatternCreateAttribute(ref int state, ref int exitState, ref int resumeState, Exception exception, ref NoOptimizationAnnotation annotation, ref object temp, ref string code, ref HashSet<string> seen, ref List<string> blocks, ref List<string>.Enumerator blockEnumerator, ref List<string> sourceLines, ref List<string> blockLines, ref string[] parts, ref int partIndex, ref string part, ref string trimmed, ref List<string>.Enumerator sourceEnumerator, ref string current, ref List<string> usingLines, ref List<string> codeLines, ref string usingText, ref string codeText, ref string result, ref List<string> extraLines, string input)
        {
            // sourceLines must be non-null at this point; the List enumerator is a struct, so it
            // is stored back through the ref so that later steps advance the same cursor.
            List<String>.Enumerator enumerator = sourceLines.GetEnumerator();
            sourceEnumerator = enumerator;
            state = 257;
            string value = default;
            return value;
        }
        /// <summary>
        /// Rebuilds the component after deserialisation: first the stored file content is restored,
        /// then the dependencies, then a flag on the component is set, and the routine exits with
        /// state 0.
        /// </summary>
        private static void RelatedActivityIdComponentRelativePath(ref int state, ref int exitState, ref int resumeState, ref object temp, CodeIDECSharpComponent component)
        {
            // Content is restored before dependencies so that dependency restoration works from
            // the restored file content.
            component.RestoreDeserialisedFileContent();
            component.RestoreDependencies();
            component.NativeStackRegisterRuntimeHelpers = true;
            exitState = 0;
        }
        /// <summary>
        /// Finishes one block during block collection: the block's lines are joined and stored,
        /// then the step loops or ends depending on whether more blocks remain.
        /// </summary>
        private static string SynchronizedServerContextSinkCommonPrograms(ref int state, ref int exitState, ref int resumeState, Exception exception, ref NoOptimizationAnnotation annotation, ref object temp, ref string code, ref HashSet<string> seen, ref List<string> blocks, ref List<string>.Enumerator blockEnumerator, ref List<string> sourceLines, ref List<string> blockLines, ref string[] parts, ref int partIndex, ref string part, ref string trimmed, ref List<string>.Enumerator sourceEnumerator, ref string current, ref List<string> usingLines, ref List<string> codeLines, ref string usingText, ref string codeText, ref string result, ref List<string> extraLines, string input)
        {
            // Lines of the current block are joined with the platform newline, so a block of lines
            // a and b becomes a single entry "a" + NewLine + "b".
            blocks.Add(String.Join(Environment.NewLine, blockLines));
            // Worked example: when MoveNext returns true the state is 265 - 16 = 249, the loop
            // body again; when the enumerator is exhausted it stays 265.
            state = (blockEnumerator.MoveNext() ? 1 : 0) * -16 + 265;
            string value = default;
            return value;
        }
        /// <summary>
        /// Reads the next syntax parameter of the script method, records its name and declared type
        /// from the semantic model, defaults its access to item, and then branches on whether the
        /// type is a named type.
        /// </summary>
        private static List<getAsRGetConstructors> getRestrictedMemberAccessGetSingleArray(ref int state, ref int exitState, ref int resumeState, ref List<getAsRGetConstructors> parameters, ref string code, ref string[] lines, ref object temp, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> descriptions, ref string documentation, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOptional, ref string description, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            // parameterEnumerator is a struct enumerator held by ref, so Current reflects the
            // MoveNext performed by the routine's loop step.
            ParameterSyntax currentParameter = parameterEnumerator.Current;
            parameter = currentParameter;
            SyntaxToken parameterIdentifier = parameter.Identifier;
            identifier = parameterIdentifier;
            string identifierText = identifier.Text;
            parameterName = identifierText;
            // Get the type from the parameter's type annotation
            cancellationToken = default(CancellationToken);
            // GetDeclaredSymbol on a parameter syntax yields the parameter symbol, whose Type is
            // the resolved type rather than the text written in the source.
            parameterType = semanticModel.GetDeclaredSymbol(parameter, cancellationToken).Type;
            // Item access is the default; later steps upgrade it to list or tree only when the
            // type's shape says so.
            GH_ParamAccess itemAccess = GH_ParamAccess.item;
            access = itemAccess;
            namedType = parameterType as INamedTypeSymbol;
            // Worked example: a named type such as a generic list gives state 155, where its type
            // arguments can be inspected; anything else, such as an array type symbol, gives state
            // 156.
            state = (namedType != null ? 0 : 1) * 1 + 155;
            List<getAsRGetConstructors> result = default;
            return result;
        }

        /// <summary>
        /// Disposes the source-line enumerator and leaves through exit state 4, ending the line
        /// walk.
        /// </summary>
        private static string TNNtgetDefaultContext(ref int state, ref int exitState, ref int resumeState, Exception exception, ref NoOptimizationAnnotation annotation, ref object temp, ref string code, ref HashSet<string> seen, ref List<string> blocks, ref List<string>.Enumerator blockEnumerator, ref List<string> sourceLines, ref List<string> blockLines, ref string[] parts, ref int partIndex, ref string part, ref string trimmed, ref List<string>.Enumerator sourceEnumerator, ref string current, ref List<string> usingLines, ref List<string> codeLines, ref string usingText, ref string codeText, ref string result, ref List<string> extraLines, string input)
        {
            // Because the enumerator is a struct passed by ref, disposing it here acts on the same
            // cursor that earlier steps advanced.
            sourceEnumerator.Dispose();
            exitState = 4;
            string value = default;
            return value;
        }
        /// <summary>
        /// Checks whether the key-value pair enumerator exists before the reference routine walks
        /// it.
        /// </summary>
        private static List<string> BoolsetChannelData(ref int state, ref int exitState, ref int resumeState, Exception exception, ref List<string> references, ref object temp, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string assemblyPath, ref string packageName, ref IEnumerator<ValueTuple<string, string>> entryEnumerator, ref ValueTuple<string, string> entry, ref string path, ref Exception error, string code, CodeIDECSharpComponent component)
        {
            // Worked example: a null enumerator gives 1 * 1 + 103 = 104, skipping the walk; a
            // non-null one gives 103.
            state = (pairEnumerator == null ? 1 : 0) * 1 + 103;
            List<string> result = default;
            return result;
        }
        /// <summary>
        /// Loop test for copying input values: continues while inputIndex is below the count of the
        /// component's input parameter list.
        /// </summary>
        private static void OpenStandardErrorElementCount(ref int state, ref int exitState, ref int resumeState, Exception exception, ref object temp, ref object[] inputValues, ref object[] outputValues, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object data, ref MethodInfo getDataMethod, ref object[] getDataArguments, ref MethodInfo genericGetData, ref object result, ref Type resultType, ref object outputValue, ref MethodInfo setDataMethod, ref object[] setDataArguments, ref object[] invokeArguments, ref List<getAsRGetConstructors> parameters, ref int index, ref int count, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Worked example: with 3 inputs and inputIndex 2, the condition holds and state is 188
            // - 12 = 176; once inputIndex reaches 3, state becomes 188.
            state = (inputIndex < component.setSoapActionSilverlight.Count ? 1 : 0) * -12 + 188;
        }
        /// <summary>
        /// Branches the preview routine on a boolean flag of the component.
        /// </summary>
        private static bool ParametergetKeyName(ref int state, ref int exitState, ref int resumeState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            // A true flag leads to step 221 and a false flag to step 220; the returned bool is a
            // default placeholder.
            state = (component.UNKNOWNDateOfBirth ? 1 : 0) * 1 + 220;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Checks that the component's input parameter list exists before the value-copy routine
        /// uses it.
        /// </summary>
        private static void PulseAllCrossAppDomainSerializer(ref int state, ref int exitState, ref int resumeState, Exception exception, ref object temp, ref object[] inputValues, ref object[] outputValues, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object data, ref MethodInfo getDataMethod, ref object[] getDataArguments, ref MethodInfo genericGetData, ref object result, ref Type resultType, ref object outputValue, ref MethodInfo setDataMethod, ref object[] setDataArguments, ref object[] invokeArguments, ref List<getAsRGetConstructors> parameters, ref int index, ref int count, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Worked example: a null list gives 0 * 3 + 172 = 172; a non-null list gives 175.
            state = (component.setSoapActionSilverlight == null ? 0 : 1) * 3 + 172;
        }
        /// <summary>
        /// Branches the file-generation routine on the icon text, using temp to hold the empty
        /// character array built for the comparison.
        /// </summary>
        private static void IsNegativeInfinityPermitOnlySetInstance(ref int state, ref int exitState, ref int resumeState, ref object temp, ref string name, ref string nickname, ref string description, ref string category, ref string subcategory, ref string className, ref string namespaceName, ref string outputFolder, ref string projectName, ref string filePath, ref string fileContent, ref string header, ref string footer, ref string usings, ref string body, ref string inputs, ref string iconText, ref string outputs, ref string registration, ref string attributes, ref string extra, ref Guid componentGuid, ref string guidText, ref string template, ref string result, ref string targetPath, string source, string target, CodeIDECSharpComponent component)
        {
            string icon = iconText;
            char[] emptyChars = new char[0];
            object emptyValue = emptyChars;
            temp = emptyValue;
            // String equality compares contents, so iconText equal to the string built from the
            // zero-length array leads to state 31, and any other value, including null, leads to
            // state 32.
            state = (icon == new string(emptyChars) ? 0 : 1) * 1 + 31;
        }
        /// <summary>
        /// Reads the access mode of the current input parameter and dispatches to a step per mode.
        /// </summary>
        private static void IsAliveRegistryPermission(ref int state, ref int exitState, ref int resumeState, Exception exception, ref string text, ref Exception error, ref object temp, ref bool success, ref List<getAsRGetConstructors> parameters, ref List<getAsRGetConstructors> inputParameters, ref string name, ref List<getAsRGetConstructors>.Enumerator parameterEnumerator, ref getAsRGetConstructors parameter, ref getAsRGetConstructors inputParameter, ref string parameterName, ref int parameterCount, ref string description, ref string nickname, ref string typeName, ref string accessName, ref string hint, ref string defaultValue, ref int inputIndex, ref GH_ParamAccess access, ref string line, ref int outputIndex, ref string outputName, ref int outputCount, ref List<string> usingLines, ref List<string> codeLines, ref string[] lines, ref int lineIndex, ref string trimmedLine, ref string directive, ref string referenceName, ref string referencePath, ref ValueTuple<int, int> range, ref string packageName, ref string packageVersion, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string assemblyName, ref string assemblyPath, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> referenceEntry, ref string resolvedPath, ref Exception loadError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // inputParameters must be non-null and inputIndex within its bounds; otherwise the
            // indexer throws.
            GH_ParamAccess parameterAccess = inputParameters[inputIndex].Access;
            access = parameterAccess;
            int accessValue = (int)access;
            // Casting to uint makes negative values very large, so one comparison folds both
            // negative and above-2 values into case 3. Worked example: item (0) gives 384, list
            // (1) gives 385, tree (2) gives 386, and any other value gives 387.
            state = ((uint)accessValue > 2u ? 3 : accessValue) + 384;
        }
        /// <summary>
        /// Compares a stored component string with the expected value from the settings routine and
        /// branches on the result.
        /// </summary>
        private static void getControlDomainPolicyIsolatedStorageFilePermissionAttribute(ref int state, ref int exitState, ref int resumeState, Exception exception, ref string key, ref object temp, ref string value, ref string expectedValue, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string pairKey, ref string pairValue, ref string path, ref string content, CodeIDECSharpComponent component)
        {
            // Uses ordinal string equality; equal values lead to state 52 and different values,
            // including null against non-null, lead to state 53.
            state = (component.CMSFILEFLAGOPTIONALGuaranteeSize == expectedValue ? 0 : 1)* 1 + 52;
        }
        /// <summary>
        /// Ends its routine with a false result and exit state 0, the path taken when the check
        /// does not succeed.
        /// </summary>
        private static bool HaveMinuteMuiResourceTypeIdStringEntry(ref int state, ref int exitState, ref int resumeState, Exception exception, ref string path, ref string content, ref string name, ref bool exists, ref string text, ref object temp, CodeIDECSharpComponent component, string input)
        {
            bool result = false;
            exitState = 0;
            return result;
        }
        /// <summary>
        /// Checks whether the target file already exists before the file-generation routine
        /// continues.
        /// </summary>
        private static void getPermitOnlySetInstanceTryGetSwitchOverride(ref int state, ref int exitState, ref int resumeState, ref object temp, ref string name, ref string nickname, ref string description, ref string category, ref string subcategory, ref string className, ref string namespaceName, ref string outputFolder, ref string projectName, ref string filePath, ref string fileContent, ref string header, ref string footer, ref string usings, ref string body, ref string inputs, ref string iconText, ref string outputs, ref string registration, ref string attributes, ref string extra, ref Guid componentGuid, ref string guidText, ref string template, ref string result, ref string targetPath, string source, string target, CodeIDECSharpComponent component)
        {
            // File.Exists returns false for null, empty or inaccessible paths as well as absent
            // files, so any of those gives state 34; an existing file gives state 35.
            state = (File.Exists(filePath) ? 1 : 0) * 1 + 34;
        }
        /// <summary>
        /// Records a resolved assembly path in the component's reference collection, which the
        /// compile step passes to ScriptOptions, then moves to step 369.
        /// </summary>
        private static void ConstrainedCopyNotPublic(ref int state, ref int exitState, ref int resumeState, Exception exception, ref string text, ref Exception error, ref object temp, ref bool success, ref List<getAsRGetConstructors> parameters, ref List<getAsRGetConstructors> inputParameters, ref string name, ref List<getAsRGetConstructors>.Enumerator parameterEnumerator, ref getAsRGetConstructors parameter, ref getAsRGetConstructors inputParameter, ref string parameterName, ref int parameterCount, ref string description, ref string nickname, ref string typeName, ref string accessName, ref string hint, ref string defaultValue, ref int inputIndex, ref GH_ParamAccess access, ref string line, ref int outputIndex, ref string outputName, ref int outputCount, ref List<string> usingLines, ref List<string> codeLines, ref string[] lines, ref int lineIndex, ref string trimmedLine, ref string directive, ref string referenceName, ref string referencePath, ref ValueTuple<int, int> range, ref string packageName, ref string packageVersion, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string assemblyName, ref string assemblyPath, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> referenceEntry, ref string resolvedPath, ref Exception loadError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // No duplicate check happens in this step; a guard against adding the same path twice,
            // if any, lies in the steps leading here.
            component.ReplySetWinContextInIDispatchAttribute.Add(resolvedPath);
            state = 369;
        }
        /// <summary>
        /// Branches the reference routine on whether the candidate assembly file exists.
        /// </summary>
        private static void getOEMCodePageCanon(ref int state, ref int exitState, ref int resumeState, Exception exception, ref string text, ref Exception error, ref object temp, ref bool success, ref List<getAsRGetConstructors> parameters, ref List<getAsRGetConstructors> inputParameters, ref string name, ref List<getAsRGetConstructors>.Enumerator parameterEnumerator, ref getAsRGetConstructors parameter, ref getAsRGetConstructors inputParameter, ref string parameterName, ref int parameterCount, ref string description, ref string nickname, ref string typeName, ref string accessName, ref string hint, ref string defaultValue, ref int inputIndex, ref GH_ParamAccess access, ref string line, ref int outputIndex, ref string outputName, ref int outputCount, ref List<string> usingLines, ref List<string> codeLines, ref string[] lines, ref int lineIndex, ref string trimmedLine, ref string directive, ref string referenceName, ref string referencePath, ref ValueTuple<int, int> range, ref string packageName, ref string packageVersion, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string assemblyName, ref string assemblyPath, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> referenceEntry, ref string resolvedPath, ref Exception loadError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // Worked example: an existing file gives 0 * 2 + 355 = 355; a missing path gives 357.
            state = (File.Exists(assemblyPath) ? 0 : 1) * 2 + 355;
        }
        /// <summary>
        /// Prepares the line scan of the script text: fresh lists for using lines and code lines
        /// are created, the text is split into lines, and the scan starts at index 0 in step 347.
        /// </summary>
        private static void getBaseTypeGetCultureInfo(ref int state, ref int exitState, ref int resumeState, Exception exception, ref string text, ref Exception error, ref object temp, ref bool success, ref List<getAsRGetConstructors> parameters, ref List<getAsRGetConstructors> inputParameters, ref string name, ref List<getAsRGetConstructors>.Enumerator parameterEnumerator, ref getAsRGetConstructors parameter, ref getAsRGetConstructors inputParameter, ref string parameterName, ref int parameterCount, ref string description, ref string nickname, ref string typeName, ref string accessName, ref string hint, ref string defaultValue, ref int inputIndex, ref GH_ParamAccess access, ref string line, ref int outputIndex, ref string outputName, ref int outputCount, ref List<string> usingLines, ref List<string> codeLines, ref string[] lines, ref int lineIndex, ref string trimmedLine, ref string directive, ref string referenceName, ref string referencePath, ref ValueTuple<int, int> range, ref string packageName, ref string packageVersion, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string assemblyName, ref string assemblyPath, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> referenceEntry, ref string resolvedPath, ref Exception loadError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            List<string> newUsingLines = new List<string>();
            usingLines = newUsingLines;
            List<string> newCodeLines = new List<string>();
            codeLines = newCodeLines;
            string source = text;
            // Two separators are built: a two-character one first and a one-character one second.
            // Their order in the array matters when both could match at the same position.
            string[] separators = new string[2];
            char[] firstSeparator = new char[2];
            temp = firstSeparator;
            firstSeparator[0] = unchecked((char)(168u ^ 165u));
            firstSeparator[1] = unchecked((char)(206u ^ 196u));
            separators[0] = new string(firstSeparator);
            char[] secondSeparator = new char[1];
            temp = secondSeparator;
            secondSeparator[0] = unchecked((char)(237u ^ 231u));
            separators[1] = new string(secondSeparator);
            // StringSplitOptions.None keeps empty entries, so blank lines stay in the array and
            // keep their positions; empty input yields a single empty string, not an empty array.
            string[] splitLines = source.Split(separators, StringSplitOptions.None);
            lines = splitLines;
            lineIndex = 0;
            // New lists are created on every run, so lines from an earlier parse never carry over
            // into this one.
            state = 347;
        }
        /// <summary>
        /// Loop test over the parts array used while collecting blocks.
        /// </summary>
        private static string AppDomainInitializerInfoStrongNameMembershipCondition(ref int state, ref int exitState, ref int resumeState, Exception exception, ref NoOptimizationAnnotation annotation, ref object temp, ref string code, ref HashSet<string> seen, ref List<string> blocks, ref List<string>.Enumerator blockEnumerator, ref List<string> sourceLines, ref List<string> blockLines, ref string[] parts, ref int partIndex, ref string part, ref string trimmed, ref List<string>.Enumerator sourceEnumerator, ref string current, ref List<string> usingLines, ref List<string> codeLines, ref string usingText, ref string codeText, ref string result, ref List<string> extraLines, string input)
        {
            // Worked example: with 4 parts and partIndex 3, state is 274 - 6 = 268 to process part
            // 3; when partIndex reaches 4, state is 274 and the loop ends.
            state = (partIndex < parts.Length ? 1 : 0) * -6 + 274;
            string value = default;
            return value;
        }
        /// <summary>
        /// Takes the file location of the Grasshopper assembly that defines GH_Component as a
        /// reference candidate, then moves to step 93.
        /// </summary>
        private static List<string> AddPermissionSubcategoryMembershipCategoryMembershipData(ref int state, ref int exitState, ref int resumeState, Exception exception, ref List<string> references, ref object temp, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string assemblyPath, ref string packageName, ref IEnumerator<ValueTuple<string, string>> entryEnumerator, ref ValueTuple<string, string> entry, ref string path, ref Exception error, string code, CodeIDECSharpComponent component)
        {
            // Location is read from the loaded assembly, so the path is the one the host process
            // actually uses.
            string grasshopperLocation = typeof(Grasshopper.Kernel.GH_Component).Assembly.Location;
            assemblyPath = grasshopperLocation;
            state = 93;
            List<string> result = default;
            return result;
        }
        /// <summary>
        /// Checks whether the candidate assembly path is already in the reference list, which keeps
        /// the same path from being added twice.
        /// </summary>
        private static List<string> InternalObjectPositionELogLevel(ref int state, ref int exitState, ref int resumeState, Exception exception, ref List<string> references, ref object temp, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string assemblyPath, ref string packageName, ref IEnumerator<ValueTuple<string, string>> entryEnumerator, ref ValueTuple<string, string> entry, ref string path, ref Exception error, string code, CodeIDECSharpComponent component)
        {
            // A path already present gives state 98; a new path gives state 97.
            state = (references.Contains(assemblyPath) ? 1 : 0) * 1 + 97;
            List<string> result = default;
            return result;
        }
        /// <summary>
        /// Leaves the read-time compile routine through exit state 4 and records 400 as the step to
        /// resume at later.
        /// </summary>
        private static bool EnhancedKeyUsagegetIsGuest(ref int state, ref int exitState, ref int resumeState, Exception exception, ref object temp, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref bool success, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, CodeIDECSharpComponent component, GH_IReader reader)
        {
            // exitState and resumeState are set together so that the routine can both leave now
            // and later continue at step 400.
            exitState = 4;
            resumeState = 400;
            bool result = default;
            return result;
        }
    }
}
