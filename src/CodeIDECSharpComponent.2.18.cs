/*
 * Static step functions for a state machine that drives a Grasshopper C# scripting component. Each
 * step does one small action, such as filtering compiler diagnostics, testing a trimmed line for a
 * terminator, normalising a script path, walking parameters or source lines by index, resolving
 * project paths or comparing an XML attribute. Each step then writes the number of the next step
 * into state, or writes region and handler values. Most steps receive the machine's locals by ref,
 * so callers must pass the same variables on every call to carry indexes, enumerators, lists and
 * flags from one step to the next. Results travel through those ref parameters: every non-void
 * step returns default except GetIcon, which returns a bitmap.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Threading;
using System.Text.Json;
using System.Reflection;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text.Json.Serialization;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Text;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Emit;
using Microsoft.CodeAnalysis.CSharp.Formatting;
using Microsoft.CodeAnalysis.Formatting;
using Microsoft.CodeAnalysis.Classification;
using static Microsoft.CodeAnalysis.CSharp.SyntaxFactory;

using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.GUI;
using Grasshopper.GUI.Editor;
using Grasshopper.Kernel.Data;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using Python.Runtime;
using static GhostWriter.Properties.Resources;
using Microsoft.CodeAnalysis.Operations;
using GH_IO.Types;
using GH_IO.Serialization;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using NuGet.Frameworks;
using System.Collections;
using System.Xml.XPath;
using System.Dynamic;
using NuGet.Common;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Stores in errors the diagnostics that the cached predicate accepts, then picks 246 when
        /// that list is empty and 247 otherwise. The method always returns default, so callers read
        /// errors rather than the return value. diagnostics is enumerated once here.
        /// </summary>
        private static string FilterErrorDiagnostics(ref int state, ref int region, ref int handler, ref List<Diagnostic> errors, ref object scratch, ref string text, ref DefaultInterpolatedStringHandler builder, IEnumerable<Diagnostic> diagnostics)
        {
            // The ??= creates the predicate delegate only on the first call and keeps it in a
            // static field, so later calls reuse the same instance. ToList materialises the
            // filtered sequence, so the Count test below and any later reads of errors do not run
            // the filter over diagnostics again.
            errors = diagnostics.Where(FTrustManagerContext.FileSectionGetMethods ??= new Func<Diagnostic, bool>(FTrustManagerContext.GetCompressedStackSTORECATEGORYSUBCATEGORY.TicksPerMillisecondUseArchivableKey)).ToList();
            // For example, three diagnostics of which none pass the predicate give an empty list
            // and state 246; one passing diagnostic gives 247.
            state = errors.Count == 0 ? 246 : 247;
            return default;
        }

        /// <summary>
        /// Tests whether trimmedLine ends with a semicolon and branches on the answer. Of all the
        /// ref parameters, only scratch and state are written. trimmedLine must not be null, or
        /// EndsWith throws NullReferenceException.
        /// </summary>
        private static string CheckLineTerminator(ref int state, ref int region, ref int handler, Exception error, ref TargetSiteUnknownWrapper closure, ref object scratch, ref string text, ref HashSet<string> seen, ref List<string> items, ref List<string>.Enumerator itemEnumerator, ref List<string> firstList, ref List<string> secondList, ref string[] parts, ref int index, ref string part, ref string entry, ref List<string>.Enumerator entryEnumerator, ref string current, ref List<string> thirdList, ref List<string> fourthList, ref string line, ref string trimmedLine, ref string result, ref List<string> output, string input)
        {
            char[] terminator = { ';' };
            // scratch keeps the last temporary array; the next step that writes scratch replaces
            // it.
            scratch = terminator;
            // new string(terminator) is the one-character string ";", so "x = 1;" selects 275 and
            // "}" selects 276. A line that ends in a semicolon followed by spaces would only match
            // if the caller trimmed it first, which the parameter name suggests but this step does
            // not enforce.
            state = trimmedLine.EndsWith(new string(terminator)) ? 275 : 276;
            return default;
        }

        /// <summary>
        /// Takes the extension of fileName and branches on whether the extensions set contains it.
        /// found, the enumerator and the component are not touched here; MarkFound is the step that
        /// sets found.
        /// </summary>
        private static bool CheckKnownExtension(ref int state, ref int region, ref int handler, Exception error, ref string text, ref object scratch, ref HashSet<string> extensions, ref Properties.getTryOffsetLdsflda.HebrewValueIClientFormatterSink closure, ref IEnumerator<string> fileEnumerator, ref string fileName, ref string extension, ref bool found, CodeIDECSharpComponent component)
        {
            // Path.GetExtension keeps the leading dot, so "part.cs" gives ".cs" and a name without
            // a dot gives an empty string. Whether ".CS" also matches depends on the comparer the
            // set was built with.
            extension = Path.GetExtension(fileName);
            // The boolean becomes an offset, so a hit gives 1 + 417 = 418 and a miss gives 417.
            state = (extensions.Contains(extension) ? 1 : 0) + 417;
            return default;
        }

        /// <summary>
        /// Moves straight to step 398 without reading reader or any of the script and compilation
        /// refs. Those refs keep whatever values they held before.
        /// </summary>
        private static bool BeginRead(ref int state, ref int region, ref int handler, Exception error, ref object scratch, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref bool succeeded, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
        {
            state = 398;
            return default;
        }

        /// <summary>
        /// Maps the component's getAsyncStateDYNd flag to the next step: false gives 51 and true
        /// gives 52.
        /// </summary>
        private static void BranchOnFlag(ref int state, ref int region, ref int handler, ref object scratch, CodeIDECSharpComponent component)
        {
            state = (component.getAsyncStateDYNd ? 1 : 0) + 51;
        }

        /// <summary>
        /// Copies GetChannelKeywordTimeZoneInfoResult from the component into its Description
        /// property, then moves to 175. None of the syntax, semantic-model or parameter refs are
        /// read or written.
        /// </summary>
        private static List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> ResetDescription(ref int state, ref int region, ref int handler, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> parameters, ref string code, ref string[] lines, ref object scratch, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax method, ref Dictionary<string, string> descriptions, ref string description, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string name, ref ITypeSymbol type, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOptional, ref string typeName, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            component.Description = component.GetChannelKeywordTimeZoneInfoResult;
            state = 175;
            return default;
        }

        /// <summary>
        /// Normalises a user-supplied script path: it trims surrounding whitespace, removes every
        /// double quote and branches on whether a file exists at the result. For example, the input
        /// "  \"my script.cs\"  " becomes my script.cs before the existence check. Quotes are
        /// removed anywhere in the string, not just at the ends.
        /// </summary>
        private static void NormalizeScriptPath(ref int state, ref int region, ref int handler, Exception error, ref object scratch, ref string rawPath, ref string path, ref string folder, ref string text, ref Exception caught, CodeIDECSharpComponent component)
        {
            path = rawPath.Trim();
            char[] quote = { '"' };
            scratch = quote;
            // An empty char array makes new string(nothing) an empty string, so the Replace below
            // deletes each quote instead of substituting a character. scratch ends up holding this
            // empty array.
            char[] nothing = new char[0];
            scratch = nothing;
            path = path.Replace(new string(quote), new string(nothing));
            // File.Exists returns false for empty or malformed paths instead of throwing, so an
            // input of only quotes and spaces falls through to 429. An existing file gives 1 + 429
            // = 430.
            state = (File.Exists(path) ? 1 : 0) + 429;
        }

        /// <summary>
        /// Reads the access mode of the entry at parameterIndex and stores it in access for later
        /// steps. Item access selects 201; list and tree access both select 202. parameterIndex
        /// must be within parameters, or the indexer throws ArgumentOutOfRangeException.
        /// </summary>
        private static void BranchOnParamAccess(ref int state, ref int region, ref int handler, Exception error, ref object scratch, ref object[] arguments, ref object[] values, ref int paramIndex, ref int valueIndex, ref object value, ref System.Type valueType, ref object instance, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod, ref object target, ref System.Type targetType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArgs, ref object[] callArgs, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> parameters, ref int parameterIndex, ref int parameterCount, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception caught, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            access = parameters[parameterIndex].Access;
            state = access == GH_ParamAccess.item ? 201 : 202;
        }

        /// <summary>
        /// Adds an error-level runtime message with the component's ShortInlineVarSpecificCultures
        /// text. It then sets region to 4 and handler to 214, the same pair EnterHandledRegion
        /// writes. state is left unchanged, so the machine continues from whatever step state
        /// already names.
        /// </summary>
        private static void ReportRuntimeError(ref int state, ref int region, ref int handler, Exception error, ref object scratch, ref object[] arguments, ref object[] values, ref int paramIndex, ref int valueIndex, ref object value, ref System.Type valueType, ref object instance, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod, ref object target, ref System.Type targetType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArgs, ref object[] callArgs, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> parameters, ref int parameterIndex, ref int parameterCount, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception caught, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, component.ShortInlineVarSpecificCultures);
            region = 4;
            handler = 214;
        }

        /// <summary>
        /// Writes the converted form of value into the values slot at valueIndex, then moves to
        /// 190. Step 190 is the same target BranchOnTreeAccess picks for parameters without tree
        /// access, so both paths meet there. valueIndex must lie inside values, or the assignment
        /// throws IndexOutOfRangeException.
        /// </summary>
        private static void ConvertInputValue(ref int state, ref int region, ref int handler, Exception error, ref object scratch, ref object[] arguments, ref object[] values, ref int paramIndex, ref int valueIndex, ref object value, ref System.Type valueType, ref object instance, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod, ref object target, ref System.Type targetType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArgs, ref object[] callArgs, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> parameters, ref int parameterIndex, ref int parameterCount, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception caught, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            values[valueIndex] = Properties.getMaximumConcurrencyLevelRegisteredChannels.SqmgetFileSection.SetWinContextInIDispatchAttributePublicKeyAlgorithm(value);
            state = 190;
        }

        /// <summary>
        /// Resets region to 0 and changes nothing else. state and handler keep their previous
        /// values, so the caller must already have chosen the next step.
        /// </summary>
        private static void ClearRegion(ref int state, ref int region, ref int handler, Exception error, ref string code, ref Exception firstException, ref object scratch, ref bool changed, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> inputs, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> outputs, ref string header, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator paramEnumerator, ref Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError param, ref Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError currentParam, ref DefaultInterpolatedStringHandler headerBuilder, ref string signature, ref int inputIndex, ref string inputName, ref string inputType, ref string inputHint, ref string inputDescription, ref DefaultInterpolatedStringHandler nameBuilder, ref DefaultInterpolatedStringHandler typeBuilder, ref DefaultInterpolatedStringHandler hintBuilder, ref string outputName, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler descriptionBuilder, ref string accessText, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler lineBuilder, ref DefaultInterpolatedStringHandler listBuilder, ref string listText, ref int listIndex, ref DefaultInterpolatedStringHandler treeBuilder, ref string treeText, ref int treeIndex, ref List<string> sourceLines, ref List<string> keptLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingLine, ref string bodyLine, ref ValueTuple<int, int> lineRange, ref DefaultInterpolatedStringHandler pathBuilder, ref string scriptFolder, ref string projectPath, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageName, ref Exception projectException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string compiledCode, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception compileException, CodeIDECSharpComponent component)
        {
            region = 0;
        }

        /// <summary>
        /// Adds the enumerator's current string to seen, then advances it. The step returns to 263
        /// while items remain and goes to 265 once the list is exhausted. Because Current is read
        /// before MoveNext, the enumerator must already sit on a valid element when this step first
        /// runs.
        /// </summary>
        private static string CollectNextEntry(ref int state, ref int region, ref int handler, Exception error, ref TargetSiteUnknownWrapper closure, ref object scratch, ref string text, ref HashSet<string> seen, ref List<string> items, ref List<string>.Enumerator itemEnumerator, ref List<string> firstList, ref List<string> secondList, ref string[] parts, ref int index, ref string part, ref string entry, ref List<string>.Enumerator entryEnumerator, ref string current, ref List<string> thirdList, ref List<string> fourthList, ref string line, ref string trimmedLine, ref string result, ref List<string> output, string input)
        {
            // The List enumerator is a struct, and it is passed by ref so that the MoveNext below
            // advances the caller's copy and not a local one.
            current = entryEnumerator.Current;
            // HashSet.Add ignores a string it already holds, so duplicate entries leave a single
            // copy in seen.
            seen.Add(current);
            state = entryEnumerator.MoveNext() ? 263 : 265;
            return default;
        }

        /// <summary>
        /// Appends the current line to keptLines and advances lineIndex. The step loops back to 346
        /// while lines remain and moves to 353 once the last line has been handled.
        /// </summary>
        private static void KeepLine(ref int state, ref int region, ref int handler, Exception error, ref string code, ref Exception firstException, ref object scratch, ref bool changed, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> inputs, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> outputs, ref string header, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator paramEnumerator, ref Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError param, ref Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError currentParam, ref DefaultInterpolatedStringHandler headerBuilder, ref string signature, ref int inputIndex, ref string inputName, ref string inputType, ref string inputHint, ref string inputDescription, ref DefaultInterpolatedStringHandler nameBuilder, ref DefaultInterpolatedStringHandler typeBuilder, ref DefaultInterpolatedStringHandler hintBuilder, ref string outputName, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler descriptionBuilder, ref string accessText, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler lineBuilder, ref DefaultInterpolatedStringHandler listBuilder, ref string listText, ref int listIndex, ref DefaultInterpolatedStringHandler treeBuilder, ref string treeText, ref int treeIndex, ref List<string> sourceLines, ref List<string> keptLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingLine, ref string bodyLine, ref ValueTuple<int, int> lineRange, ref DefaultInterpolatedStringHandler pathBuilder, ref string scriptFolder, ref string projectPath, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageName, ref Exception projectException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string compiledCode, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception compileException, CodeIDECSharpComponent component)
        {

            keptLines.Add(line);
            lineIndex++;
            // For example, with three lines and lineIndex at 2, the increment gives 3, which is
            // not less than 3, so the next step is 353.
            state = lineIndex < lines.Length ? 346 : 353;
        }

        /// <summary>
        /// Fills scriptFolder and projectPath from the component's path helpers, then branches on
        /// whether a project file path was produced. A non-empty projectPath selects 355 and an
        /// empty one selects 379. A null projectPath would throw on Length.
        /// </summary>
        private static void ResolveProjectPaths(ref int state, ref int region, ref int handler, Exception error, ref string code, ref Exception firstException, ref object scratch, ref bool changed, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> inputs, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> outputs, ref string header, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator paramEnumerator, ref Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError param, ref Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError currentParam, ref DefaultInterpolatedStringHandler headerBuilder, ref string signature, ref int inputIndex, ref string inputName, ref string inputType, ref string inputHint, ref string inputDescription, ref DefaultInterpolatedStringHandler nameBuilder, ref DefaultInterpolatedStringHandler typeBuilder, ref DefaultInterpolatedStringHandler hintBuilder, ref string outputName, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler descriptionBuilder, ref string accessText, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler lineBuilder, ref DefaultInterpolatedStringHandler listBuilder, ref string listText, ref int listIndex, ref DefaultInterpolatedStringHandler treeBuilder, ref string treeText, ref int treeIndex, ref List<string> sourceLines, ref List<string> keptLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingLine, ref string bodyLine, ref ValueTuple<int, int> lineRange, ref DefaultInterpolatedStringHandler pathBuilder, ref string scriptFolder, ref string projectPath, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageName, ref Exception projectException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string compiledCode, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception compileException, CodeIDECSharpComponent component)
        {
            component.GetScriptFilePath();
            scriptFolder = component.GetScriptFolderPath();
            projectPath = component.GetCsprojFilePath();
            state = projectPath.Length > 0 ? 355 : 379;
        }

        /// <summary>
        /// Sets region to 4 and handler to 214 without touching state. ReportRuntimeError writes
        /// the same pair.
        /// </summary>
        private static void EnterHandledRegion(ref int state, ref int region, ref int handler, Exception error, ref object scratch, ref object[] arguments, ref object[] values, ref int paramIndex, ref int valueIndex, ref object value, ref System.Type valueType, ref object instance, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod, ref object target, ref System.Type targetType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArgs, ref object[] callArgs, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> parameters, ref int parameterIndex, ref int parameterCount, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception caught, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            region = 4;
            handler = 214;
        }

        /// <summary>
        /// Loop test over inputs: 310 while inputIndex is below inputs.Count, otherwise 326. With
        /// an empty inputs list and inputIndex at 0, the step goes straight to 326.
        /// </summary>
        private static void CheckMoreInputs(ref int state, ref int region, ref int handler, Exception error, ref string code, ref Exception firstException, ref object scratch, ref bool changed, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> inputs, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> outputs, ref string header, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator paramEnumerator, ref Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError param, ref Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError currentParam, ref DefaultInterpolatedStringHandler headerBuilder, ref string signature, ref int inputIndex, ref string inputName, ref string inputType, ref string inputHint, ref string inputDescription, ref DefaultInterpolatedStringHandler nameBuilder, ref DefaultInterpolatedStringHandler typeBuilder, ref DefaultInterpolatedStringHandler hintBuilder, ref string outputName, ref DefaultInterpolatedStringHandler outputBuilder, ref DefaultInterpolatedStringHandler accessBuilder, ref DefaultInterpolatedStringHandler descriptionBuilder, ref string accessText, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler lineBuilder, ref DefaultInterpolatedStringHandler listBuilder, ref string listText, ref int listIndex, ref DefaultInterpolatedStringHandler treeBuilder, ref string treeText, ref int treeIndex, ref List<string> sourceLines, ref List<string> keptLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingLine, ref string bodyLine, ref ValueTuple<int, int> lineRange, ref DefaultInterpolatedStringHandler pathBuilder, ref string scriptFolder, ref string projectPath, ref XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packageName, ref Exception projectException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string compiledCode, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception compileException, CodeIDECSharpComponent component)
        {

            state = inputIndex < inputs.Count ? 310 : 326;
        }

        /// <summary>
        /// Sets found to true, then writes region 4 and handler 424. state is not changed here, so
        /// the step that runs next depends on the caller's existing state value.
        /// </summary>
        private static bool MarkFound(ref int state, ref int region, ref int handler, Exception error, ref string text, ref object scratch, ref HashSet<string> extensions, ref Properties.getTryOffsetLdsflda.HebrewValueIClientFormatterSink closure, ref IEnumerator<string> fileEnumerator, ref string fileName, ref string extension, ref bool found, CodeIDECSharpComponent component)
        {
            found = true;
            region = 4;
            handler = 424;
            return default;
        }

        /// <summary>
        /// Checks the access mode of the component's InitOnlyWriteAllText entry at paramIndex: tree
        /// access selects 189 and item or list access selects 190. This step indexes the
        /// component's own list by paramIndex, whereas BranchOnParamAccess indexes the passed
        /// parameters by parameterIndex.
        /// </summary>
        private static void BranchOnTreeAccess(ref int state, ref int region, ref int handler, Exception error, ref object scratch, ref object[] arguments, ref object[] values, ref int paramIndex, ref int valueIndex, ref object value, ref System.Type valueType, ref object instance, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod, ref object target, ref System.Type targetType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArgs, ref object[] callArgs, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> parameters, ref int parameterIndex, ref int parameterCount, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception caught, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            state = component.InitOnlyWriteAllText[paramIndex].Access == GH_ParamAccess.tree ? 189 : 190;
        }

        /// <summary>
        /// Disposes the class-declaration enumerator and sets region to 4, leaving state as it was.
        /// The enumerator must not be used after this call.
        /// </summary>
        private static bool DisposeClassEnumerator(ref int state, ref int region, ref int handler, Exception error, ref object scratch, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool found, ref bool isValid, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool derives, ref Exception caught, ref string message, string code)
        {
            classEnumerator.Dispose();
            region = 4;
            return default;
        }

        /// <summary>
        /// Sets assemblyPath to the file location of the assembly that defines
        /// GH_IO.GH_ISerializable, then moves to 71. Assembly.Location is an empty string for an
        /// assembly loaded from a byte array instead of from a file.
        /// </summary>
        private static void GetSerializationAssemblyPath(ref int state, ref int region, ref int handler, Exception error, ref string text, ref object scratch, ref string folder, ref string projectPath, ref CancellationToken token, ref IEnumerator<KeyValuePair<string, string>> referenceEnumerator, ref KeyValuePair<string, string> reference, ref string referenceName, ref string assemblyPath, ref string hintPath, ref string include, ref DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            assemblyPath = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            state = 71;
        }

        /// <summary>
        /// Compares the attribute's value with expected using ordinal string equality: a match
        /// selects 464 and a mismatch selects 466. attribute must not be null at this point.
        /// </summary>
        private static void CompareAttributeValue(ref int state, ref int region, ref int handler, Exception error, ref object scratch, ref string projectPath, ref string referenceName, ref string hintPath, ref string include, ref XmlDocument document, ref XmlNode itemGroup, ref string expected, ref bool exists, ref System.Collections.IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode parentNode, ref IDisposable disposable, ref XmlElement referenceElement, ref XmlAttribute includeAttribute, ref XmlElement hintElement, ref XmlElement privateElement, ref string xml, ref Exception caught, CodeIDECSharpComponent component)
        {
            state = attribute.Value == expected ? 464 : 466;
        }

        /// <summary>
        /// Advances valueIndex and paramIndex together so that each values slot stays paired with
        /// its parameter. The step loops back to 181 while parameters remain and moves to 193 when
        /// they run out.
        /// </summary>
        private static void AdvanceParameterIndex(ref int state, ref int region, ref int handler, Exception error, ref object scratch, ref object[] arguments, ref object[] values, ref int paramIndex, ref int valueIndex, ref object value, ref System.Type valueType, ref object instance, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod, ref object target, ref System.Type targetType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArgs, ref object[] callArgs, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> parameters, ref int parameterIndex, ref int parameterCount, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception caught, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {

            valueIndex++;
            paramIndex++;
            // For example, with two parameters and paramIndex at 1, the increment gives 2, which
            // is not below the count, so the next step is 193.
            state = paramIndex < component.InitOnlyWriteAllText.Count ? 181 : 193;
        }

        /// <summary>
        /// Looks up a public instance property by name and stores its getter. A found getter
        /// selects 237; anything else selects 239. The return value is always default, and the
        /// getter is delivered through the ref parameter.
        /// </summary>
        private static bool FindPublicGetter(ref int state, ref int region, ref int handler, ref MethodInfo getter, System.Type type, string propertyName)
        {
            // The ?. makes getter null when the property does not exist. GetGetMethod without
            // arguments returns only a public accessor, so a property whose getter is non-public
            // also yields null. GetProperty throws AmbiguousMatchException if more than one
            // property matches the name.
            getter = type.GetProperty(propertyName, BindingFlags.Instance | BindingFlags.Public)?.GetGetMethod();
            state = getter != null ? 237 : 239;
            return default;
        }

        /// <summary>
        /// Branches on the component's FixedSizeListFormatNamespace: null or empty selects 28, and
        /// any other value selects 26. None of the template, naming or path refs are read or
        /// written by this step.
        /// </summary>
        private static void CheckNamespaceEmpty(ref int state, ref int region, ref int handler, ref object scratch, ref string className, ref string namespaceName, ref string componentName, ref string nickname, ref string category, ref string subcategory, ref string description, ref string inputs, ref string outputs, ref string solveBody, ref string usings, ref string fields, ref string methods, ref string properties, ref string header, ref string footer, ref string template, ref string guidText, ref string iconName, ref string exposure, ref DefaultInterpolatedStringHandler builder, ref string text, ref Guid guid, ref string guidString, ref DefaultInterpolatedStringHandler codeBuilder, ref string code, ref string fileName, ref string filePath, string name, string folder, CodeIDECSharpComponent component)
        {
            state = string.IsNullOrEmpty(component.FixedSizeListFormatNamespace) ? 28 : 26;
        }

        /// <summary>
        /// Returns the CsCartoon2 bitmap from the project resources and resets region to 0. state
        /// and handler are not changed.
        /// </summary>
        private static Bitmap GetIcon(ref int state, ref int region, ref int handler)
        {
            Bitmap icon = Properties.Resources.CsCartoon2;
            region = 0;
            return icon;
        }

        /// <summary>
        /// Records that the reference being looked for is already present by setting exists to
        /// true, then moves to 467.
        /// </summary>
        private static void MarkReferenceExists(ref int state, ref int region, ref int handler, Exception error, ref object scratch, ref string projectPath, ref string referenceName, ref string hintPath, ref string include, ref XmlDocument document, ref XmlNode itemGroup, ref string expected, ref bool exists, ref System.Collections.IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode parentNode, ref IDisposable disposable, ref XmlElement referenceElement, ref XmlAttribute includeAttribute, ref XmlElement hintElement, ref XmlElement privateElement, ref string xml, ref Exception caught, CodeIDECSharpComponent component)
        {
            exists = true;
            state = 467;
        }

    }
}
