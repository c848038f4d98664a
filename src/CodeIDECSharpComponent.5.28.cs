/*
 * These static methods are single steps of state-driven routines behind a Grasshopper C# scripting
 * component. The routines parse script parameters, register input params, convert input values,
 * read settings pairs and check a class's base type. The component and the caller's locals, passed
 * by ref, are the only shared state. Each step either moves `state` on to a successor step or sets
 * `exitMode`, and sometimes `resumeState`, for the caller that drives the steps. Several steps
 * rejoin the same successor, so a loop's "skip" and "register" branches, or its "store raw" and
 * "store converted" branches, continue identically afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Text;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CSharp;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.CodeDom;
using System.CodeDom.Compiler;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using System.Runtime.ExceptionServices;
using Microsoft.VisualBasic;
using System.Runtime.Loader;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Reflection.Emit;
using System.Linq.Expressions;

namespace  GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Hands back the `parameters` list as it stands, without copying it, and sets `exitMode`
        /// to 0 alongside the returned value. InvokeDiagnosticsMethod uses the same pairing of
        /// `exitMode` 0 with a real return value, so callers should treat this list as the
        /// routine's result rather than a partial one.
        /// </summary>
        private static List<ScriptParameter> ReturnParsedParameters(ref int state, ref int exitMode, ref int resumeState, ref List<ScriptParameter> parameters, ref string code, ref string[] lines, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax method, ref Dictionary<string, string> descriptions, ref string description, ref XDocument documentation, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameterSyntax, ref SyntaxToken identifier, ref string name, ref ITypeSymbol typeSymbol, ref Grasshopper.Kernel.GH_ParamAccess access, ref INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> typeArguments, ref bool isOptional, ref string typeName, ref bool isOutput, ref bool isDefault, CodeIDECSharpComponent component)
        {
            exitMode = 0;
            return parameters;
        }

        private static void AdvanceParameterIndex(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref string code, ref Exception error, ref object scratch, ref bool succeeded, ref List<ScriptParameter> parameters, ref List<ScriptParameter> outputParameters, ref string message, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter, ref ScriptParameter outputParameter, ref DefaultInterpolatedStringHandler messageBuilder, ref string typeName, ref int index, ref string paramName, ref string accessName, ref string defaultValue, ref string declaration, ref DefaultInterpolatedStringHandler declarationBuilder, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref string header, ref DefaultInterpolatedStringHandler headerBuilder, ref DefaultInterpolatedStringHandler bodyBuilder, ref DefaultInterpolatedStringHandler footerBuilder, ref string body, ref int bodyIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref DefaultInterpolatedStringHandler castBuilder, ref DefaultInterpolatedStringHandler assignBuilder, ref string footer, ref int footerIndex, ref DefaultInterpolatedStringHandler lineBuilder, ref string line, ref int lineIndex, ref List<string> lines, ref List<string> scriptLines, ref string[] lineArray, ref int lineCount, ref string firstLine, ref string lastLine, ref string usings, ref string script, ref (int header, int total) lineOffsets, ref DefaultInterpolatedStringHandler errorBuilder, ref string errorText, ref string errorLine, ref XDocument settings, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string pairText, ref Exception loadError, ref ScriptOptions options, ref Script<object> compiledScript, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // Pre-increments `index` before comparing, so the check asks whether another parameter
            // follows the one just handled. With three parameters, index 1 becomes 2 and goes to
            // 332, while index 2 becomes 3 and goes to 348. With an empty list, index 0 becomes 1,
            // fails `1 < 0` and goes to 348.
            state = ++index < parameters.Count ? 332 : 348;
        }

        /// <summary>
        /// Zeroes both loop counters before entering state 193, so a repeated pass over the
        /// parameters starts from the first entries rather than where a previous pass stopped.
        /// </summary>
        private static void ResetCounters(ref int state, ref int exitMode, ref int resumeState, ref List<ScriptParameter> defaultParameters, ref List<ScriptParameter> otherParameters, ref int registeredCount, ref int index, ref Type paramType, ref IGH_Param param, ref object scratch, ref IGH_Param inputParam, ref int outerIndex, ref int innerIndex, ref Type otherParamType, ref IGH_Param otherParam, ref IGH_Param lastParam, CodeIDECSharpComponent component)
        {
            outerIndex = 0;
            innerIndex = 0;
            state = 193;
        }

        private static void StoreConvertedValue(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref object scratch, ref object[] inputs, ref object[] values, ref int count, ref int index, ref object value, ref Type valueType, ref object instance, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo genericGet, ref object wrapper, ref Type wrapperType, ref object unwrapped, ref MethodInfo valueMethod, ref object[] valueArgs, ref object[] listArgs, ref List<ScriptParameter> parameters, ref int parameterIndex, ref int parameterCount, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Stores the unwrapped value at the current slot. `index` must lie within `values`,
            // and StoreRawValue writes the same slot on the other branch.
            values[index] = ScriptValueConverter.Unwrap(value);
            // Both storing branches continue at 212, so whatever follows sees `values[index]`
            // filled either way.
            state = 212;
        }

        private static void DisposePairEnumerator(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref string code, ref Exception error, ref object scratch, ref bool succeeded, ref List<ScriptParameter> parameters, ref List<ScriptParameter> outputParameters, ref string message, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter, ref ScriptParameter outputParameter, ref DefaultInterpolatedStringHandler messageBuilder, ref string typeName, ref int index, ref string paramName, ref string accessName, ref string defaultValue, ref string declaration, ref DefaultInterpolatedStringHandler declarationBuilder, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref string header, ref DefaultInterpolatedStringHandler headerBuilder, ref DefaultInterpolatedStringHandler bodyBuilder, ref DefaultInterpolatedStringHandler footerBuilder, ref string body, ref int bodyIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref DefaultInterpolatedStringHandler castBuilder, ref DefaultInterpolatedStringHandler assignBuilder, ref string footer, ref int footerIndex, ref DefaultInterpolatedStringHandler lineBuilder, ref string line, ref int lineIndex, ref List<string> lines, ref List<string> scriptLines, ref string[] lineArray, ref int lineCount, ref string firstLine, ref string lastLine, ref string usings, ref string script, ref (int header, int total) lineOffsets, ref DefaultInterpolatedStringHandler errorBuilder, ref string errorText, ref string errorLine, ref XDocument settings, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string pairText, ref Exception loadError, ref ScriptOptions options, ref Script<object> compiledScript, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // Releases the enumerator created by StartPairEnumeration. It must therefore be
            // non-null here, since no null check precedes the call.
            pairEnumerator.Dispose();
            // Exit code 4 reports the end of pair enumeration to the driver once disposal has
            // happened.
            exitMode = 4;
        }

        private static void StartPairEnumeration(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref string code, ref Exception error, ref object scratch, ref bool succeeded, ref List<ScriptParameter> parameters, ref List<ScriptParameter> outputParameters, ref string message, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter, ref ScriptParameter outputParameter, ref DefaultInterpolatedStringHandler messageBuilder, ref string typeName, ref int index, ref string paramName, ref string accessName, ref string defaultValue, ref string declaration, ref DefaultInterpolatedStringHandler declarationBuilder, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref string header, ref DefaultInterpolatedStringHandler headerBuilder, ref DefaultInterpolatedStringHandler bodyBuilder, ref DefaultInterpolatedStringHandler footerBuilder, ref string body, ref int bodyIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref DefaultInterpolatedStringHandler castBuilder, ref DefaultInterpolatedStringHandler assignBuilder, ref string footer, ref int footerIndex, ref DefaultInterpolatedStringHandler lineBuilder, ref string line, ref int lineIndex, ref List<string> lines, ref List<string> scriptLines, ref string[] lineArray, ref int lineCount, ref string firstLine, ref string lastLine, ref string usings, ref string script, ref (int header, int total) lineOffsets, ref DefaultInterpolatedStringHandler errorBuilder, ref string errorText, ref string errorLine, ref XDocument settings, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string pairText, ref Exception loadError, ref ScriptOptions options, ref Script<object> compiledScript, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // Reads key/value pairs out of the `settings` document and keeps only the enumerator.
            // Iteration starts at state 391, and the enumerator is later disposed by
            // DisposePairEnumerator.
            pairEnumerator = ScriptSettingsReader.ReadPairs(settings).GetEnumerator();
            state = 391;
        }

        /// <summary>
        /// Builds one Grasshopper input param from the script parameter at `index` and registers it
        /// on the component.
        /// </summary>
        private static void RegisterNextInputParam(ref int state, ref int exitMode, ref int resumeState, ref List<ScriptParameter> defaultParameters, ref List<ScriptParameter> otherParameters, ref int registeredCount, ref int index, ref Type paramType, ref IGH_Param param, ref object scratch, ref IGH_Param inputParam, ref int outerIndex, ref int innerIndex, ref Type otherParamType, ref IGH_Param otherParam, ref IGH_Param lastParam, CodeIDECSharpComponent component)
        {
            // `paramType` must have a public parameterless constructor and implement IGH_Param.
            // Otherwise Activator throws, or the cast fails with InvalidCastException.
            inputParam = (IGH_Param)Activator.CreateInstance(paramType);
            // Name and NickName both take the script parameter's name, so the param shows the same
            // text in either display mode.
            inputParam.Name = component.ScriptParameters[index].Name;
            inputParam.NickName = component.ScriptParameters[index].Name;
            // A null description becomes a zero-length string built from an empty char array,
            // which is also left in `scratch`. A non-null description, even an empty one, is
            // copied as is.
            inputParam.Description = (component.ScriptParameters[index].Description == null) ? new string((char[])(scratch = new char[0])) : component.ScriptParameters[index].Description;
            inputParam.Access = component.ScriptParameters[index].Access;
            inputParam.Optional = component.ScriptParameters[index].IsOptional;
            // Registration order follows `index`, so inputs appear on the component in
            // ScriptParameters order among those not skipped.
            component.Params.RegisterInputParam((IGH_Param)inputParam);
            // Only this branch counts. SkipInputParam advances `index` without touching
            // `registeredCount`, so the count can end lower than ScriptParameters.Count.
            registeredCount++;
            // Shares its loop tail with SkipInputParam: 175 handles the next parameter and 184
            // ends the loop once `index` reaches the count.
            state = ++index < component.ScriptParameters.Count ? 175 : 184;
        }

        private static string LeaveScan(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref ScriptScanContext context, ref object scratch, ref string line, ref HashSet<string> seen, ref List<string> usings, ref List<string>.Enumerator usingEnumerator, ref List<string> references, ref List<string> body, ref string[] lines, ref int lineIndex, ref string trimmed, ref string usingName, ref List<string>.Enumerator referenceEnumerator, ref string reference, ref List<string> result, ref List<string> merged, ref string directive, ref string name, ref string text, ref List<string> output, string code)
        {
            // Exit code 2 is paired with resume state 307, recording where execution picks up
            // after the scan is left. The returned null is not a scan result.
            exitMode = 2;
            resumeState = 307;
            return default(string);
        }

        private static void StoreRawValue(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref object scratch, ref object[] inputs, ref object[] values, ref int count, ref int index, ref object value, ref Type valueType, ref object instance, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo genericGet, ref object wrapper, ref Type wrapperType, ref object unwrapped, ref MethodInfo valueMethod, ref object[] valueArgs, ref object[] listArgs, ref List<ScriptParameter> parameters, ref int parameterIndex, ref int parameterCount, ref Grasshopper.Kernel.GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Keeps the input value exactly as received, with no ScriptValueConverter.Unwrap call,
            // then rejoins the converted branch at 212.
            values[index] = value;
            state = 212;
        }

        private static IEnumerable<Diagnostic> InvokeDiagnosticsMethod(ref int state, ref int exitMode, ref int resumeState, ref Type compilationType, ref object scratch, ref MethodInfo getDiagnostics, ref MethodInfo fallback, Compilation compilation)
        {
            // Calls `getDiagnostics` through reflection on `compilation` with no arguments, so it
            // must be a parameterless instance method. An exception thrown inside it surfaces
            // wrapped in TargetInvocationException, and a return value of another type fails the
            // cast.
            var result = (IEnumerable<Diagnostic>)getDiagnostics.Invoke(compilation, null);
            exitMode = 0;
            return result;
        }

        private static List<string> DisposeEntryEnumerator(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref List<string> result, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref DefaultInterpolatedStringHandler lineBuilder, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string line, ref Exception error, string path, CodeIDECSharpComponent component)
        {
            // Disposes the key/value entry enumerator without a null check. CheckEnumeratorPresent
            // is the step that separates the null case.
            entryEnumerator.Dispose();
            // Exit code 3 is returned together with a null list, so the list is not a result here.
            exitMode = 3;
            return default(List<string>);
        }

        private static void SplitParametersByDefault(ref int state, ref int exitMode, ref int resumeState, ref List<ScriptParameter> defaultParameters, ref List<ScriptParameter> otherParameters, ref int registeredCount, ref int index, ref Type paramType, ref IGH_Param param, ref object scratch, ref IGH_Param inputParam, ref int outerIndex, ref int innerIndex, ref Type otherParamType, ref IGH_Param otherParam, ref IGH_Param lastParam, CodeIDECSharpComponent component)
        {
            // Splits ScriptParameters into two lists, each keeping the original order, by
            // comparing `Default` with true and with false. If `Default` allows null, a parameter
            // whose value is null lands in neither list.
            defaultParameters = component.ScriptParameters.Where(r => r.Default == true).ToList();
            otherParameters = component.ScriptParameters.Where(r => r.Default == false).ToList();
            // Continues at 170 with both lists filled. The lists are fresh copies, so later
            // changes to ScriptParameters do not alter them.
            state = 170;
        }

        private static void CheckValueNotEmpty(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref string path, ref object scratch, ref string key, ref string content, ref System.Threading.CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string name, ref string value, ref string previous, ref string line, ref DefaultInterpolatedStringHandler lineBuilder, CodeIDECSharpComponent component)
        {
            // A null `value` counts as non-empty because `null != string.Empty` is true, so it
            // goes to 67 like any text. Only an exact empty string goes to 69.
            state = (value != string.Empty) ? 67 : 69;
            // Leaves a fresh empty char array in `scratch` regardless of the branch taken.
            scratch = new char[0];
        }

        private static List<string> CheckEnumeratorPresent(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref List<string> result, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref DefaultInterpolatedStringHandler lineBuilder, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string line, ref Exception error, string path, CodeIDECSharpComponent component)
        {
            // A null enumerator goes to 102 and a live one to 101, keeping the null case apart
            // from DisposeEntryEnumerator, which calls Dispose directly.
            state = (entryEnumerator == null) ? 102 : 101;
            return default(List<string>);
        }

        private static void LeaveWithHandler(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref string code, ref Exception error, ref object scratch, ref bool succeeded, ref List<ScriptParameter> parameters, ref List<ScriptParameter> outputParameters, ref string message, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter, ref ScriptParameter outputParameter, ref DefaultInterpolatedStringHandler messageBuilder, ref string typeName, ref int index, ref string paramName, ref string accessName, ref string defaultValue, ref string declaration, ref DefaultInterpolatedStringHandler declarationBuilder, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref string header, ref DefaultInterpolatedStringHandler headerBuilder, ref DefaultInterpolatedStringHandler bodyBuilder, ref DefaultInterpolatedStringHandler footerBuilder, ref string body, ref int bodyIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref DefaultInterpolatedStringHandler castBuilder, ref DefaultInterpolatedStringHandler assignBuilder, ref string footer, ref int footerIndex, ref DefaultInterpolatedStringHandler lineBuilder, ref string line, ref int lineIndex, ref List<string> lines, ref List<string> scriptLines, ref string[] lineArray, ref int lineCount, ref string firstLine, ref string lastLine, ref string usings, ref string script, ref (int header, int total) lineOffsets, ref DefaultInterpolatedStringHandler errorBuilder, ref string errorText, ref string errorLine, ref XDocument settings, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string pairText, ref Exception loadError, ref ScriptOptions options, ref Script<object> compiledScript, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // Exit code 5 with resume state 403. MarkFound uses the same exit code with a
            // different resume state, so `resumeState` is what distinguishes these two exits.
            exitMode = 5;
            resumeState = 403;
        }

        /// <summary>
        /// Skips registration for the current parameter but advances exactly like
        /// RegisterNextInputParam, so the loop still visits every index up to
        /// ScriptParameters.Count.
        /// </summary>
        private static void SkipInputParam(ref int state, ref int exitMode, ref int resumeState, ref List<ScriptParameter> defaultParameters, ref List<ScriptParameter> otherParameters, ref int registeredCount, ref int index, ref Type paramType, ref IGH_Param param, ref object scratch, ref IGH_Param inputParam, ref int outerIndex, ref int innerIndex, ref Type otherParamType, ref IGH_Param otherParam, ref IGH_Param lastParam, CodeIDECSharpComponent component)
        {
            state = ++index < component.ScriptParameters.Count ? 175 : 184;
        }

        private static bool MarkFound(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol expectedBase, ref bool hasClass, ref bool checkedAll, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol declaredSymbol, ref INamedTypeSymbol classSymbol, ref bool found, ref Exception error, ref string message, string code)
        {
            // Records the match in `found` before leaving, so the flag is already set when
            // execution resumes at 141.
            found = true;
            exitMode = 5;
            resumeState = 141;
            return default(bool);
        }

        private static bool CheckBaseType(ref int state, ref int exitMode, ref int resumeState, Exception exception, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol expectedBase, ref bool hasClass, ref bool checkedAll, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol declaredSymbol, ref INamedTypeSymbol classSymbol, ref bool found, ref Exception error, ref string message, string code)
        {
            // Compares only the class's direct base type. A class deriving from an intermediate
            // subclass of `expectedBase` goes to 125, as does a non-matching direct base.
            // SymbolEqualityComparer.Default ignores nullable annotations, and a null
            // `classSymbol` throws before the comparison.
            state = SymbolEqualityComparer.Default.Equals(classSymbol.BaseType, expectedBase) ? 124 : 125;
            return default(bool);
        }
    }
}
