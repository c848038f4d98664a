/*
 * Holds step methods of a Grasshopper component that compiles C# script text with Roslyn and moves
 * values between the component's inputs, outputs and the script. Each step receives its working
 * state as ref parameters and passes control on in one of two ways: it writes an integer into
 * next, or it sets action, sometimes together with target. Two-way branches are written as
 * arithmetic: a condition becomes 1 or 0, is scaled, and is added to a base number, so a single
 * assignment picks one of two successors. Steps with the same signature share the same ref locals,
 * so a value one step writes (parameterIndex, packageEnumerator, compilation) is what another step
 * with that signature reads. The steps cover reading saved state through the base class, building
 * and checking a script compilation, looping over parameters, inputs, lines and packages,
 * disposing the enumerators those loops use, testing whether a file lies directly in a folder, and
 * writing list outputs through IGH_DataAccess.
 */
using Grasshopper.Kernel.Parameters;
using GH_IO.Serialization;
using System.Collections.Generic;
using System.Windows.Forms;
using Grasshopper.Kernel.Attributes;
using Eto.Forms;
using Eto.Drawing;
using Grasshopper.Kernel.Data;
using System;
using GH_IO.Types;
using Rhino.Geometry;
using Grasshopper.Kernel.Types;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Threading;
using System.IO;
using GhostWriter.util;
using System.Reflection;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using NuGet.Protocol.Core.Types;
using System.Xml.Linq;
using GhostWriter.api.Nuget;
using Microsoft.CodeAnalysis.CSharp.Syntax;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Picks a successor from the component's CCMACPASCALGetExportedTypes flag and does nothing
        /// else. result and args are not read, and the returned false carries no information.
        /// </summary>
        private static bool CovariantAccountControllersSid(ref int next, ref int action, ref int target,
            ref CodeIDEScriptBase result, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_PreviewArgs args)
        {
            // A true flag gives 229 + 1 * 1 = 230 and a false flag gives 229 + 0 = 229, so the two
            // branches differ by one.
            next = 229 + (component.CCMACPASCALGetExportedTypes ? 1 : 0) * 1;
            return default(bool);
        }

        /// <summary>
        /// Sets the shared isInside flag to false, sets action to 4 and target to 21, and returns
        /// false. It does not read directory, filePath or any of the other path locals, so it can
        /// run before they have been computed.
        /// </summary>
        private static bool MbcsStringCacheCoherencyGuid(ref int next, ref int action, ref int target,
            Exception pending, ref string directory, ref string fullDirectory, ref string fullPath, ref bool isInside, ref string relativePath, ref object boxed, CodeIDECSharpComponent component, string filePath)
        {
            // The value goes through a local before it reaches the ref slot. The effect is the
            // same as assigning false to isInside directly.
            var inside = false;
            isInside = inside;
            action = 4;
            target = 21;
            return default(bool);
        }

        /// <summary>
        /// Prepares the parameter pass over script text. It drops the last two characters of code,
        /// sets trimmedCode to an empty string, restarts parameterIndex at zero and moves to 333.
        /// </summary>
        private static void IManifestParseErrorCallbackTokenDeviceGroups(ref int next, ref int action, ref int target,
            Exception pending, ref string sourceText, ref Exception error, ref object boxed, ref bool flag,
            ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> parameters, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> previousParameters,
            ref string code, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator parameterEnumerator,
            ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId parameter, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId existingParameter,
            ref DefaultInterpolatedStringHandler nameBuilder, ref string trimmedCode, ref int parameterIndex, ref string parameterName, ref string typeName,
            ref string description, ref string accessName, ref DefaultInterpolatedStringHandler messageBuilder, ref DefaultInterpolatedStringHandler warningBuilder,
            ref DefaultInterpolatedStringHandler errorBuilder, ref string hint, ref DefaultInterpolatedStringHandler nicknameBuilder, ref DefaultInterpolatedStringHandler descriptionBuilder,
            ref DefaultInterpolatedStringHandler typeHintBuilder, ref string nickname, ref int inputIndex, ref Grasshopper.Kernel.GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler listBuilder, ref string listText, ref int outputIndex,
            ref DefaultInterpolatedStringHandler outputBuilder, ref string outputName, ref int lineNumber, ref List<string> lines, ref List<string> usings,
            ref string[] lineArray, ref int lineIndex, ref string line, ref string usingLine, ref string namespaceName, ref string packageName,
            ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler packageBuilder, ref string packageVersion, ref string projectPath,
            ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string referencePath, ref string assemblyPath,
            ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> packageEntry, ref string packageFolder,
            ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics,
            ref string returnType, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError,
            CodeIDECSharpComponent component)
        {
            // For "x = 1;\r\n" (length 8), Substring(0, 6) leaves "x = 1;". A code shorter than
            // two characters makes the length negative, and Substring then throws
            // ArgumentOutOfRangeException. A null code throws NullReferenceException.
            code = code.Substring(0, code.Length - 2);
            char[] chars = new char[0];
            // boxed now holds the zero-length char[] itself, not a string, so any step that reads
            // boxed must expect that array type.
            boxed = chars;
            // A string built from an empty char array is the empty string, so trimmedCode starts
            // with nothing in it.
            trimmedCode = new string(chars);
            // parameterIndex is the counter that EnvironmentPermissionAttributeSearchResultHandler
            // compares with parameters.Count. Setting it to zero here makes that test start from
            // the first parameter.
            parameterIndex = 0;
            next = 333;
        }

        /// <summary>
        /// Loop test over the lines array for the using and namespace collection. It only writes
        /// next and returns null, and leaves every list and enumerator untouched.
        /// </summary>
        private static string RijndaelManagedTransformArgumentOutOfRangeCount(ref int next, ref int action, ref int target,
            Exception pending, ref DigestValueSizeUsedSize closure, ref object boxed, ref string usingLine, ref HashSet<string> seenUsings,
            ref List<string> usings, ref List<string>.Enumerator usingEnumerator, ref List<string> namespaces, ref List<string> collected,
            ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator namespaceEnumerator,
            ref string namespaceName, ref List<string> result, ref List<string> others, ref string entry, ref string entryText, ref string prefix,
            ref List<string> ordered, string filePath)
        {
            // When lineIndex is below lines.Length the sum is 287 - 6 = 281, and once lineIndex
            // reaches the length it is 287. For three lines, indices 0 to 2 go to 281 and index 3
            // goes to 287. A null lines array throws here.
            next = 287 + (lineIndex < lines.Length ? 1 : 0) * -6;
            return default(string);
        }

        /// <summary>
        /// Restores the component from a GH_IReader by handing the read to the base class. It
        /// returns that result and sets action to 0. The script, compilation and diagnostics locals
        /// in its signature are not touched.
        /// </summary>
        private static bool ISymbolVariablegetXmlNsForClrTypeWithAssembly(ref int next, ref int action, ref int target,
            Exception pending, ref object boxed, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics, ref string returnType, ref bool succeeded, ref CancellationToken cancellationToken,
            ref ScriptState<object> scriptState, ref MethodInfo entryMethod, CodeIDECSharpComponent component, GH_IReader reader)
        {
            // A static method cannot use base access, so the call goes through the instance helper
            // ReadThroughBase.
            bool read = component.ReadThroughBase(reader);
            action = 0;
            return read;
        }

        /// <summary>
        /// Gives the static steps access to base.Read. A base call is bound non-virtually, so this
        /// always runs the CodeIDEBaseComponent implementation, even if this class overrides Read.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// Compiles the script without running it. References come from
        /// GetArgStoreTransactionOperation and source text from
        /// IsolatedStorageFileLIBFLAGFHASDISKIMAGE. UnwrapsetSynchronization turns the Compilation
        /// into diagnostics, and IResourceGrovelerGetMethod turns those diagnostics into
        /// returnType, which decides the next step.
        /// </summary>
        private static void getPackingSizeTypeToken(ref int next, ref int action, ref int target,
            Exception pending, ref string sourceText, ref Exception error, ref object boxed, ref bool flag,
            ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> parameters, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> previousParameters,
            ref string code, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator parameterEnumerator,
            ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId parameter, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId existingParameter,
            ref DefaultInterpolatedStringHandler nameBuilder, ref string trimmedCode, ref int parameterIndex, ref string parameterName, ref string typeName,
            ref string description, ref string accessName, ref DefaultInterpolatedStringHandler messageBuilder, ref DefaultInterpolatedStringHandler warningBuilder,
            ref DefaultInterpolatedStringHandler errorBuilder, ref string hint, ref DefaultInterpolatedStringHandler nicknameBuilder, ref DefaultInterpolatedStringHandler descriptionBuilder,
            ref DefaultInterpolatedStringHandler typeHintBuilder, ref string nickname, ref int inputIndex, ref Grasshopper.Kernel.GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler listBuilder, ref string listText, ref int outputIndex,
            ref DefaultInterpolatedStringHandler outputBuilder, ref string outputName, ref int lineNumber, ref List<string> lines, ref List<string> usings,
            ref string[] lineArray, ref int lineIndex, ref string line, ref string usingLine, ref string namespaceName, ref string packageName,
            ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler packageBuilder, ref string packageVersion, ref string projectPath,
            ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string referencePath, ref string assemblyPath,
            ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> packageEntry, ref string packageFolder,
            ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics,
            ref string returnType, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError,
            CodeIDECSharpComponent component)
        {
            // WithReferences replaces the default reference set rather than adding to it. Every
            // assembly the script uses therefore has to be in the component's list, or compilation
            // reports missing types.
            options = ScriptOptions.Default.WithReferences(component.GetArgStoreTransactionOperation);
            // CSharpScript.Create only builds the Script<object> object. Nothing is compiled or
            // executed at this point.
            script = CSharpScript.Create<object>(component.IsolatedStorageFileLIBFLAGFHASDISKIMAGE, options);
            // GetCompilation gives the Roslyn Compilation without emitting or running code, so
            // diagnostics can be inspected before any execution.
            compilation = script.GetCompilation();
            diagnostics = component.UnwrapsetSynchronization(compilation);
            returnType = component.IResourceGrovelerGetMethod(diagnostics);
            // A null or empty returnType gives 390 + 1 = 391, and any non-empty text gives 390.
            next = 390 + (string.IsNullOrEmpty(returnType) ? 1 : 0) * 1;
        }

        /// <summary>
        /// Branches on the component's SharedLongEvidenceObject string before any data moves
        /// through DA. The input, output and argument arrays are left as they are.
        /// </summary>
        private static void getDayTokenOrigin(ref int next, ref int action, ref int target,
            Exception pending, ref object boxed, ref object[] outputs, ref object[] inputs, ref int inputIndex, ref int argumentIndex,
            ref object instance, ref Type scriptType, ref object scriptObject, ref MethodInfo runMethod, ref object[] arguments,
            ref MethodInfo getter, ref object value, ref Type valueType, ref object converted, ref MethodInfo convertMethod,
            ref object[] convertArgs, ref object[] results, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> outputParameters,
            ref int count, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref TargetInvocationException invocationError,
            ref Exception error, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess DA)
        {
            // A null or empty string gives 186 + 1 = 187, and any other value gives 186.
            next = 186 + (string.IsNullOrEmpty(component.SharedLongEvidenceObject) ? 1 : 0) * 1;
        }

        /// <summary>
        /// Starts the package walk. The project XDocument is passed to CompareOrdinalsetAttributes,
        /// and the pairs it returns are opened as packageEnumerator before control moves to 377.
        /// </summary>
        private static void GetOwnerEventOpcode(ref int next, ref int action, ref int target,
            Exception pending, ref string sourceText, ref Exception error, ref object boxed, ref bool flag,
            ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> parameters, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> previousParameters,
            ref string code, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator parameterEnumerator,
            ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId parameter, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId existingParameter,
            ref DefaultInterpolatedStringHandler nameBuilder, ref string trimmedCode, ref int parameterIndex, ref string parameterName, ref string typeName,
            ref string description, ref string accessName, ref DefaultInterpolatedStringHandler messageBuilder, ref DefaultInterpolatedStringHandler warningBuilder,
            ref DefaultInterpolatedStringHandler errorBuilder, ref string hint, ref DefaultInterpolatedStringHandler nicknameBuilder, ref DefaultInterpolatedStringHandler descriptionBuilder,
            ref DefaultInterpolatedStringHandler typeHintBuilder, ref string nickname, ref int inputIndex, ref Grasshopper.Kernel.GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler listBuilder, ref string listText, ref int outputIndex,
            ref DefaultInterpolatedStringHandler outputBuilder, ref string outputName, ref int lineNumber, ref List<string> lines, ref List<string> usings,
            ref string[] lineArray, ref int lineIndex, ref string line, ref string usingLine, ref string namespaceName, ref string packageName,
            ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler packageBuilder, ref string packageVersion, ref string projectPath,
            ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string referencePath, ref string assemblyPath,
            ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> packageEntry, ref string packageFolder,
            ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics,
            ref string returnType, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError,
            CodeIDECSharpComponent component)
        {
            // Keeping the enumerator in a ref slot lets later steps call MoveNext and Current
            // across separate calls. As an IEnumerator<T> it still needs disposing when the walk
            // ends, as PermissionSetNameNumLocalTimeMark does for referenceEnumerator. A null
            // projectDocument is passed on as it is.
            packageEnumerator = Microsoft.CodeAnalysis.EndChildrenIRuntimeFieldInfo.GFgetRuleSet.CompareOrdinalsetAttributes(projectDocument).GetEnumerator();
            next = 377;
        }

        /// <summary>
        /// Loop test for the parameter pass. It compares the shared parameterIndex with the size of
        /// parameters and writes only next.
        /// </summary>
        private static void EnvironmentPermissionAttributeSearchResultHandler(ref int next, ref int action, ref int target,
            Exception pending, ref string sourceText, ref Exception error, ref object boxed, ref bool flag,
            ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> parameters, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> previousParameters,
            ref string code, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator parameterEnumerator,
            ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId parameter, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId existingParameter,
            ref DefaultInterpolatedStringHandler nameBuilder, ref string trimmedCode, ref int parameterIndex, ref string parameterName, ref string typeName,
            ref string description, ref string accessName, ref DefaultInterpolatedStringHandler messageBuilder, ref DefaultInterpolatedStringHandler warningBuilder,
            ref DefaultInterpolatedStringHandler errorBuilder, ref string hint, ref DefaultInterpolatedStringHandler nicknameBuilder, ref DefaultInterpolatedStringHandler descriptionBuilder,
            ref DefaultInterpolatedStringHandler typeHintBuilder, ref string nickname, ref int inputIndex, ref Grasshopper.Kernel.GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler listBuilder, ref string listText, ref int outputIndex,
            ref DefaultInterpolatedStringHandler outputBuilder, ref string outputName, ref int lineNumber, ref List<string> lines, ref List<string> usings,
            ref string[] lineArray, ref int lineIndex, ref string line, ref string usingLine, ref string namespaceName, ref string packageName,
            ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler packageBuilder, ref string packageVersion, ref string projectPath,
            ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string referencePath, ref string assemblyPath,
            ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> packageEntry, ref string packageFolder,
            ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics,
            ref string returnType, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError,
            CodeIDECSharpComponent component)
        {
            // Below the count the sum is 334 - 16 = 318, otherwise 334. With three parameters,
            // indices 0, 1 and 2 go to 318 and index 3 goes to 334. A null parameters list throws
            // NullReferenceException.
            next = 334 + (parameterIndex < parameters.Count ? 1 : 0) * -16;
        }

        /// <summary>
        /// Checks whether the class search over the syntax tree has finished. It reads only done,
        /// and filePath and the semantic-model locals are not used.
        /// </summary>
        private static bool SEPHourSuffGetXsdType(ref int next, ref int action, ref int target,
            Exception pending, ref object boxed, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root,
            ref MetadataReferenceProperties properties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool done,
            ref bool found, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classNode,
            ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool isMatch, ref Exception error, ref string message,
            string filePath)
        {
            // done set to true gives 151 + 1 = 152, and done set to false gives 151. The returned
            // false does not reflect the search result.
            next = 151 + (done ? 1 : 0) * 1;
            return default(bool);
        }

        /// <summary>
        /// Same shape as CovariantAccountControllersSid, but keyed on the component's
        /// ClientReceiveUnaligned flag.
        /// </summary>
        private static bool AddResourceFileTarget(ref int next, ref int action, ref int target,
            ref CodeIDEScriptBase result, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_PreviewArgs args)
        {
            // true gives 233 + 1 = 234 and false gives 233. result and args stay unchanged.
            next = 233 + (component.ClientReceiveUnaligned ? 1 : 0) * 1;
            return default(bool);
        }

        /// <summary>
        /// Closes the reference walk: it disposes referenceEnumerator and sets action to 4. next is
        /// not assigned here, so it keeps whatever value an earlier step wrote.
        /// </summary>
        private static void PermissionSetNameNumLocalTimeMark(ref int next, ref int action, ref int target,
            Exception pending, ref string sourceText, ref Exception error, ref object boxed, ref bool flag,
            ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> parameters, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> previousParameters,
            ref string code, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator parameterEnumerator,
            ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId parameter, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId existingParameter,
            ref DefaultInterpolatedStringHandler nameBuilder, ref string trimmedCode, ref int parameterIndex, ref string parameterName, ref string typeName,
            ref string description, ref string accessName, ref DefaultInterpolatedStringHandler messageBuilder, ref DefaultInterpolatedStringHandler warningBuilder,
            ref DefaultInterpolatedStringHandler errorBuilder, ref string hint, ref DefaultInterpolatedStringHandler nicknameBuilder, ref DefaultInterpolatedStringHandler descriptionBuilder,
            ref DefaultInterpolatedStringHandler typeHintBuilder, ref string nickname, ref int inputIndex, ref Grasshopper.Kernel.GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler listBuilder, ref string listText, ref int outputIndex,
            ref DefaultInterpolatedStringHandler outputBuilder, ref string outputName, ref int lineNumber, ref List<string> lines, ref List<string> usings,
            ref string[] lineArray, ref int lineIndex, ref string line, ref string usingLine, ref string namespaceName, ref string packageName,
            ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler packageBuilder, ref string packageVersion, ref string projectPath,
            ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string referencePath, ref string assemblyPath,
            ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> packageEntry, ref string packageFolder,
            ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics,
            ref string returnType, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError,
            CodeIDECSharpComponent component)
        {
            // Needs referenceEnumerator to have been assigned. A null value throws
            // NullReferenceException instead of being skipped.
            referenceEnumerator.Dispose();
            action = 4;
        }

        /// <summary>
        /// Closes the using walk the same way as the reference walk: it disposes usingEnumerator,
        /// sets action to 4 and returns false. The usings set and usingsQuery keep their contents.
        /// </summary>
        private static bool getNextgetScheme(ref int next, ref int action, ref int target,
            Exception pending, ref string filePath, ref object boxed, ref HashSet<string> usings,
            ref Microsoft.CodeAnalysis.PageDownIKeyValuePairEnumerator.RegisterTrackingHandlerDBCSDecoder usingsQuery,
            ref IEnumerator<string> usingEnumerator, ref string usingName, ref string trimmedName, ref bool added,
            CodeIDECSharpComponent component)
        {
            // Disposing twice is harmless for most enumerators, but a null usingEnumerator throws
            // here.
            usingEnumerator.Dispose();
            action = 4;
            return default(bool);
        }

        /// <summary>
        /// Writes one list-shaped output: the value stored for outputIndex is sent to the
        /// Grasshopper output of the same index, and then control moves to 214.
        /// </summary>
        private static void FormatUIntgetIsEnabled(ref int next, ref int action, ref int target,
            Exception pending, ref object boxed, ref object[] outputs, ref object[] inputs, ref int inputIndex, ref int argumentIndex,
            ref object instance, ref Type scriptType, ref object scriptObject, ref MethodInfo runMethod, ref object[] arguments,
            ref MethodInfo getter, ref object value, ref Type valueType, ref object converted, ref MethodInfo convertMethod,
            ref object[] convertArgs, ref object[] results, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> outputParameters,
            ref int count, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref TargetInvocationException invocationError,
            ref Exception error, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess DA)
        {
            // The cast throws InvalidCastException when the slot holds a value that is not
            // enumerable, and a null slot passes null on. outputIndex has to be valid both for the
            // outputs array and for the component's output parameters, or the array access throws.
            DA.SetDataList(outputIndex, (IEnumerable)outputs[outputIndex]);
            next = 214;
        }

        /// <summary>
        /// Handles a parameter whose declared type is a generic named type. Its first type argument
        /// becomes parameterType and access becomes list, so a parameter declared
        /// List&lt;double&gt; leaves with parameterType double and GH_ParamAccess.list. The method
        /// returns null.
        /// </summary>
        private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> UTFTokensCollectionBase(ref int next, ref int action, ref int target,
            ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> parameters, ref string source, ref string[] lines, ref object boxed,
            ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties,
            ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodNode, ref Dictionary<string, string> descriptions,
            ref string documentation, ref XDocument documentXml, ref SeparatedSyntaxList<ParameterSyntax> parameterList,
            ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameterNode, ref SyntaxToken identifier,
            ref string parameterName, ref ITypeSymbol parameterType, ref Grasshopper.Kernel.GH_ParamAccess access, ref INamedTypeSymbol namedType,
            ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> typeArguments, ref bool isOptional, ref string defaultValue,
            ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            typeArguments = namedType.TypeArguments;
            // Indexing [0] needs at least one type argument. A non-generic namedType has an empty
            // TypeArguments array, and this line then throws IndexOutOfRangeException. A null
            // namedType throws earlier.
            parameterType = typeArguments[0];
            access = Grasshopper.Kernel.GH_ParamAccess.list;
            next = 175;
            return default(List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>);
        }

        /// <summary>
        /// Sets action to 4 and target to 280 and returns null. It reads no lines and leaves the
        /// using and namespace collections unchanged.
        /// </summary>
        private static string getCurrentDirectoryVARFLAGFIMMEDIATEBIND(ref int next, ref int action, ref int target,
            Exception pending, ref DigestValueSizeUsedSize closure, ref object boxed, ref string usingLine, ref HashSet<string> seenUsings,
            ref List<string> usings, ref List<string>.Enumerator usingEnumerator, ref List<string> namespaces, ref List<string> collected,
            ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator namespaceEnumerator,
            ref string namespaceName, ref List<string> result, ref List<string> others, ref string entry, ref string entryText, ref string prefix,
            ref List<string> ordered, string filePath)
        {
            action = 4;
            target = 280;
            return default(string);
        }

        /// <summary>
        /// Advances the input loop and tests it against the size of the component's
        /// setSurrogateSelectorXmlAttribute collection.
        /// </summary>
        private static void OnErrorgetAreAuditRulesCanonical(ref int next, ref int action, ref int target,
            Exception pending, ref object boxed, ref object[] outputs, ref object[] inputs, ref int inputIndex, ref int argumentIndex,
            ref object instance, ref Type scriptType, ref object scriptObject, ref MethodInfo runMethod, ref object[] arguments,
            ref MethodInfo getter, ref object value, ref Type valueType, ref object converted, ref MethodInfo convertMethod,
            ref object[] convertArgs, ref object[] results, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> outputParameters,
            ref int count, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref TargetInvocationException invocationError,
            ref Exception error, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess DA)
        {
            // Both counters move in step, so the gap between argumentIndex and inputIndex stays
            // the same for the whole loop.
            argumentIndex = argumentIndex + 1;
            inputIndex = inputIndex + 1;
            // While inputIndex is below the count the sum is 201 - 12 = 189, and at or past it the
            // sum is 201. With two inputs, the first pass leaves inputIndex at 1 and goes to 189,
            // and the second leaves it at 2 and goes to 201.
            next = 201 + (inputIndex < component.setSurrogateSelectorXmlAttribute.Count ? 1 : 0) * -12;
        }

        /// <summary>
        /// Tests whether filePath sits directly in directory rather than in a subfolder. Both paths
        /// are made absolute and their trailing separators are removed. The file's parent folder is
        /// then compared with the directory, ignoring case. isInside itself is not written here.
        /// </summary>
        private static bool wLibFlagsgetIsConsoleEnabled(ref int next, ref int action, ref int target,
            Exception pending, ref string directory, ref string fullDirectory, ref string fullPath, ref bool isInside, ref string relativePath, ref object boxed, CodeIDECSharpComponent component, string filePath)
        {
            // Trimming both separator kinds makes C:\work\ and C:\work compare equal. GetFullPath
            // resolves relative paths and ".." segments against the process's current directory,
            // and throws on null, empty or invalid input.
            fullDirectory = Path.GetFullPath(directory).TrimEnd(new char[]
            {
                Path.DirectorySeparatorChar,
                Path.AltDirectorySeparatorChar
            });
            // filePath is checked as given. A relative filePath is therefore resolved against the
            // current directory, not against directory.
            fullPath = Path.GetFullPath(filePath);

            // For directory C:\work and file C:\work\a.cs, the parent is C:\work, which gives 1 *
            // 1 + 16 = 17. For C:\work\sub\a.cs the parent is C:\work\sub, which gives 16. For a
            // root path, GetDirectoryName returns null, the comparison is false, and the result is
            // 16.
            var result = (string.Equals(Path.GetDirectoryName(fullPath)?.TrimEnd(new char[]
            {
                Path.DirectorySeparatorChar,
                Path.AltDirectorySeparatorChar
            }), fullDirectory, StringComparison.OrdinalIgnoreCase) ? 1 : 0) * 1 + 16;
            next = result;
            return default(bool);
        }

        /// <summary>
        /// Appends entry to result and moves to 285. List.Add keeps duplicates and insertion order,
        /// so the order of appends is the order of the result, and a null result list throws.
        /// </summary>
        private static string CursorVisibleWhenAll(ref int next, ref int action, ref int target,
            Exception pending, ref DigestValueSizeUsedSize closure, ref object boxed, ref string usingLine, ref HashSet<string> seenUsings,
            ref List<string> usings, ref List<string>.Enumerator usingEnumerator, ref List<string> namespaces, ref List<string> collected,
            ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator namespaceEnumerator,
            ref string namespaceName, ref List<string> result, ref List<string> others, ref string entry, ref string entryText, ref string prefix,
            ref List<string> ordered, string filePath)
        {
            result.Add(entry);
            next = 285;
            return default(string);
        }

        /// <summary>
        /// Branches on whether the component's GenericWriteLocalPush string holds text, before any
        /// syntax work. It returns null and leaves parameters and the syntax locals unchanged.
        /// </summary>
        private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> CodeGroupStacksetSharedState(ref int next, ref int action, ref int target,
            ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> parameters, ref string source, ref string[] lines, ref object boxed,
            ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties,
            ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodNode, ref Dictionary<string, string> descriptions,
            ref string documentation, ref XDocument documentXml, ref SeparatedSyntaxList<ParameterSyntax> parameterList,
            ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameterNode, ref SyntaxToken identifier,
            ref string parameterName, ref ITypeSymbol parameterType, ref Grasshopper.Kernel.GH_ParamAccess access, ref INamedTypeSymbol namedType,
            ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> typeArguments, ref bool isOptional, ref string defaultValue,
            ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            // A null or empty string gives 181 + 1 = 182, and any other value gives 181.
            next = 181 + (string.IsNullOrEmpty(component.GenericWriteLocalPush) ? 1 : 0) * 1;
            return default(List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>);
        }

        /// <summary>
        /// Sets action to 4 and target to 87. The package enumerator, package name, version and
        /// folder locals keep their values, and no message is built.
        /// </summary>
        private static void OrderablePartitionerInterlocked(ref int next, ref int action, ref int target,
            Exception pending, ref string packageId, ref object boxed, ref string version, ref string folder, ref CancellationToken cancellationToken,
            ref IEnumerator<KeyValuePair<string, string>> packageEnumerator, ref KeyValuePair<string, string> package, ref string packageName,
            ref string packageVersion, ref string packagePath, ref string message, ref DefaultInterpolatedStringHandler messageBuilder,
            CodeIDECSharpComponent component)
        {
            action = 4;
            target = 87;
        }
    }
}
