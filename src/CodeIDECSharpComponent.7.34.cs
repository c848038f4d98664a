/*
 * Each method here carries out one small step of a larger C# scripting component, and a driving
 * loop is expected to call the steps in sequence. A step reads or writes the by-ref locals it is
 * handed, then names the following step by setting state, or by setting nextState and resumeState.
 * Most branches turn a boolean into 0 or 1, scale it and add it to a base number, so each test
 * picks one of two nearby state values. The steps cover several jobs: inspecting Roslyn syntax for
 * parameters, base lists and defaults; walking line arrays; syncing Grasshopper input and output
 * params with a previous parameter list; reading input data; and invoking a diagnostics method by
 * reflection. All locals belong to the caller and arrive by ref, so a step only sees correct
 * values if the loop runs the steps in the right order.
 */
#region Usings

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Text;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Versioning;
using Python.Runtime;
using GhostWriter.Helpers;
using GhostWriter.Settings;
using Exception = System.Exception;
using Script = Microsoft.CodeAnalysis.Scripting.Script;

#endregion

namespace GhostWriter;

public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
{
    /// <summary>
    /// Only namedType is read; every other by-ref argument passes through unchanged. The result is
    /// always null, so the caller must read the chosen step from state rather than from the return
    /// value. namedType must be non-null when this runs, or the IsGenericType access throws.
    /// </summary>
    private static List<AppIdToBaseTransform.ReadBlockTryUpdate> CheckGenericParameterType(
        ref int state,
        ref int nextState,
        ref int resumeState,
        ref List<AppIdToBaseTransform.ReadBlockTryUpdate> parameters,
        ref string source,
        ref string[] lines,
        ref object result,
        ref CancellationToken cancellationToken,
        ref SyntaxTree syntaxTree,
        ref SyntaxNode root,
        ref MetadataReferenceProperties referenceProperties,
        ref SemanticModel semanticModel,
        ref MethodDeclarationSyntax method,
        ref Dictionary<string, string> defaults,
        ref string defaultValue,
        ref XDocument document,
        ref SeparatedSyntaxList<ParameterSyntax> parameterList,
        ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator,
        ref ParameterSyntax parameter,
        ref SyntaxToken identifier,
        ref string name,
        ref ITypeSymbol typeSymbol,
        ref GH_ParamAccess access,
        ref INamedTypeSymbol namedType,
        ref ImmutableArray<ITypeSymbol> typeArguments,
        ref bool isList,
        ref string typeName,
        ref bool isTree,
        ref bool isOutput,
        CodeIDECSharpComponent component)
    {
        // A generic type gives 1 * 1 + 154 = 155. A non-generic type gives 0 + 154 = 154. So
        // generic parameters branch to the state just after the non-generic one.
        var next = (namedType.IsGenericType ? 1 : 0) * 1 + 154;
        state = next;
        return default;
    }

    /// <summary>
    /// Ends a foreach-style walk over the names list. State is left unchanged and nextState is set
    /// to 4. The returned string is always null.
    /// </summary>
    private static string DisposeNameEnumerator(ref int state, ref int nextState, ref int resumeState, Exception exception,
        ref SafeArrayAsSystemArrayUnstarted machine, ref object result,
        ref string text, ref HashSet<string> knownNames, ref List<string> names, ref List<string>.Enumerator nameEnumerator,
        ref List<string> firstList, ref List<string> output,
        ref string[] lines, ref int lineIndex, ref string line, ref string current, ref List<string>.Enumerator otherEnumerator, ref string item,
        ref List<string> secondList, ref List<string> thirdList,
        ref string first, ref string second, ref string third, ref List<string> fourthList, string source)
    {
        // The enumerator is a struct passed by ref, so Dispose acts on the caller's own copy, not
        // on a local duplicate.
        nameEnumerator.Dispose();
        nextState = 4;
        return default;
    }

    /// <summary>
    /// Sets both parameter cursors back to zero so the input and output walks that follow start at
    /// the first param. It then jumps to state 183 unconditionally.
    /// </summary>
    private static void ResetParameterIndices(ref int state, ref int nextState, ref int resumeState,
        ref List<AppIdToBaseTransform.ReadBlockTryUpdate> parameters,
        ref List<AppIdToBaseTransform.ReadBlockTryUpdate> previousParameters,
        ref int inputIndex, ref int outputIndex, ref Type inputType, ref IGH_Param inputParam, ref object data, ref IGH_Param existingInput,
        ref int inputCount, ref int outputCount, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput,
        CodeIDECSharpComponent component)
    {
        inputIndex = 0;
        outputIndex = 0;
        state = 183;
    }

    /// <summary>
    /// One pass of a copy loop: it keeps the current line, moves the cursor on, and repeats the
    /// same bounds test as CheckLineIndex. lines must already be assigned, and line must hold
    /// lines[lineIndex] from an earlier step.
    /// </summary>
    private static string CollectLineAndAdvance(ref int state, ref int nextState, ref int resumeState, Exception exception,
        ref SafeArrayAsSystemArrayUnstarted machine, ref object result,
        ref string text, ref HashSet<string> knownNames, ref List<string> names, ref List<string>.Enumerator nameEnumerator,
        ref List<string> firstList, ref List<string> output,
        ref string[] lines, ref int lineIndex, ref string line, ref string current, ref List<string>.Enumerator otherEnumerator, ref string item,
        ref List<string> secondList, ref List<string> thirdList,
        ref string first, ref string second, ref string third, ref List<string> fourthList, string source)
    {
        output.Add(line);
        lineIndex = lineIndex + 1;
        // The loop stays while lineIndex is in range: 1 * -6 + 258 = 252. It exits at 258.
        // Example: with three lines, the step that moves lineIndex from 2 to 3 sends control to
        // 258.
        var next = (lineIndex < lines.Length ? 1 : 0) * -6 + 258;
        state = next;
        return default;
    }

    /// <summary>
    /// Clears the generated code buffer and restarts the parameter cursor before output text is
    /// built parameter by parameter. It then moves to state 339.
    /// </summary>
    private static void ResetSourceBuffer(ref int state, ref int nextState, ref int resumeState, Exception exception,
        ref string scriptText, ref Exception error, ref object result, ref bool succeeded,
        ref List<AppIdToBaseTransform.ReadBlockTryUpdate> parameters, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> previousParameters,
        ref string message,
        ref List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator parameterEnumerator, ref AppIdToBaseTransform.ReadBlockTryUpdate parameter,
        ref AppIdToBaseTransform.ReadBlockTryUpdate otherParameter,
        ref DefaultInterpolatedStringHandler handler1, ref string text, ref int index, ref string name, ref string typeName, ref string description,
        ref string nickName,
        ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4,
        ref string line,
        ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7,
        ref string accessText,
        ref int parameterCount, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9,
        ref string signature, ref int count,
        ref DefaultInterpolatedStringHandler handler10, ref string code, ref int paramIndex, ref List<string> usings, ref List<string> references,
        ref string[] lines, ref int lineIndex,
        ref string trimmedLine, ref string packageName, ref string packageVersion, ref string assemblyPath, ref ValueTuple<int, int> span,
        ref DefaultInterpolatedStringHandler handler11,
        ref string header, ref string footer, ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference,
        ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator,
        ref ValueTuple<string, string> package, ref string packageId, ref Exception loadError, ref ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script,
        ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText,
        ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo entryMethod, ref Exception runError,
        CodeIDECSharpComponent component)
    {
        // A zero-length array makes code an empty string. result keeps the char array itself, not
        // the string, so later steps that read result see an array.
        var chars = new char[0];
        result = chars;
        code = new string(chars);
        // Later steps index the parameter list with paramIndex (see CheckParameterIsOutput), so it
        // must start at zero.
        paramIndex = 0;
        state = 339;
    }

    /// <summary>
    /// Loop-entry version of the bounds test in CollectLineAndAdvance, with no line appended. An
    /// empty lines array gives 0 * -6 + 258 = 258 at once, so the loop body never runs.
    /// </summary>
    private static string CheckLineIndex(ref int state, ref int nextState, ref int resumeState, Exception exception,
        ref SafeArrayAsSystemArrayUnstarted machine, ref object result,
        ref string text, ref HashSet<string> knownNames, ref List<string> names, ref List<string>.Enumerator nameEnumerator,
        ref List<string> firstList, ref List<string> output,
        ref string[] lines, ref int lineIndex, ref string line, ref string current, ref List<string>.Enumerator otherEnumerator, ref string item,
        ref List<string> secondList, ref List<string> thirdList,
        ref string first, ref string second, ref string third, ref List<string> fourthList, string source)
    {
        var next = (lineIndex < lines.Length ? 1 : 0) * -6 + 258;
        state = next;
        return default;
    }

    /// <summary>
    /// Chooses a path by whether the component field
    /// getSelfAffectingThreadingCancellationCallbackCoreWorkArguments is set. Of all the by-ref
    /// arguments, only state is written.
    /// </summary>
    private static void CheckCompiledMethod(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object result,
        ref object[] arguments, ref object[] results,
        ref int count, ref int inputIndex, ref object value, ref Type valueType, ref object target, ref System.Reflection.MethodInfo method,
        ref object[] methodArgs, ref System.Reflection.MethodInfo converter,
        ref object converted, ref Type outputType, ref object outputValue, ref System.Reflection.MethodInfo setMethod,
        ref object[] setArgs, ref object[] invokeArgs, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> parameters, ref int parameterIndex,
        ref int outputIndex, ref GH_ParamAccess access,
        ref System.Reflection.TargetInvocationException invocationError,
        ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
        // A non-null field gives missing = 0 and state 219. A null field gives missing = 1 and
        // state 220.
        var missing = component.getSelfAffectingThreadingCancellationCallbackCoreWorkArguments != null ? 0 : 1;
        var next = missing * 1 + 219;
        state = next;
    }

    /// <summary>
    /// Reads the entry at paramIndex in the component's getStackTraceIsClrTypeNamespace collection
    /// and branches on its IsOutput flag. paramIndex must lie inside that collection's bounds.
    /// </summary>
    private static void CheckParameterIsOutput(ref int state, ref int nextState, ref int resumeState, Exception exception,
        ref string scriptText, ref Exception error, ref object result, ref bool succeeded,
        ref List<AppIdToBaseTransform.ReadBlockTryUpdate> parameters, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> previousParameters,
        ref string message,
        ref List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator parameterEnumerator, ref AppIdToBaseTransform.ReadBlockTryUpdate parameter,
        ref AppIdToBaseTransform.ReadBlockTryUpdate otherParameter,
        ref DefaultInterpolatedStringHandler handler1, ref string text, ref int index, ref string name, ref string typeName, ref string description,
        ref string nickName,
        ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4,
        ref string line,
        ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7,
        ref string accessText,
        ref int parameterCount, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9,
        ref string signature, ref int count,
        ref DefaultInterpolatedStringHandler handler10, ref string code, ref int paramIndex, ref List<string> usings, ref List<string> references,
        ref string[] lines, ref int lineIndex,
        ref string trimmedLine, ref string packageName, ref string packageVersion, ref string assemblyPath, ref ValueTuple<int, int> span,
        ref DefaultInterpolatedStringHandler handler11,
        ref string header, ref string footer, ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference,
        ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator,
        ref ValueTuple<string, string> package, ref string packageId, ref Exception loadError, ref ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script,
        ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText,
        ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo entryMethod, ref Exception runError,
        CodeIDECSharpComponent component)
    {
        // An output entry gives isInput = 0 and state 336. An input entry gives isInput = 1 and
        // state 337.
        var isInput = component.getStackTraceIsClrTypeNamespace[paramIndex].IsOutput ? 0 : 1;
        var next = isInput * 1 + 336;
        state = next;
    }

    /// <summary>
    /// Clears the found flag before a search starts, so a true left over from an earlier search
    /// cannot leak through. It returns false and hands over through nextState 5 and resumeState 22.
    /// state itself is left unchanged.
    /// </summary>
    private static bool ResetFoundFlag(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string text, ref string line,
        ref string trimmed, ref bool found, ref string match, ref object result, CodeIDECSharpComponent component, string input)
    {
        var notFound = false;
        found = notFound;
        nextState = 5;
        resumeState = 22;
        return default;
    }

    /// <summary>
    /// Compares how many output params the component currently has with the length of
    /// previousParameters. The result decides which of two follow-up steps handles the difference.
    /// </summary>
    private static void CheckOutputCount(ref int state, ref int nextState, ref int resumeState,
        ref List<AppIdToBaseTransform.ReadBlockTryUpdate> parameters,
        ref List<AppIdToBaseTransform.ReadBlockTryUpdate> previousParameters, ref int inputIndex, ref int outputIndex,
        ref Type inputType, ref IGH_Param inputParam, ref object data, ref IGH_Param existingInput, ref int inputCount, ref int outputCount,
        ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput,
        CodeIDECSharpComponent component)
    {
        // More current outputs than previous entries gives 1 * -2 + 174 = 172. Example: 3 outputs
        // against 2 previous parameters leads to 172. An equal or smaller count leads to 174.
        var next = (component.Params.Output.Count > previousParameters.Count ? 1 : 0) * -2 + 174;
        state = next;
    }

    /// <summary>
    /// Tests whether name is already in the references list, so a later step can skip it or add it.
    /// The check uses List.Contains with the default string equality, which is case-sensitive, so
    /// names that differ only in case count as different. The return is always null.
    /// </summary>
    private static List<string> CheckReferenceKnown(ref int state, ref int nextState, ref int resumeState, Exception exception,
        ref List<string> references, ref object result, ref CancellationToken cancellationToken,
        ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> referenceEnumerator, ref KeyValuePair<string, string> reference,
        ref string name, ref string path,
        ref DefaultInterpolatedStringHandler builder,
        ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath,
        ref Exception error, string source, CodeIDECSharpComponent component)
    {
        // A name already present gives 96. A new name gives 95.
        var next = (references.Contains(name) ? 1 : 0) * 1 + 95;
        state = next;
        return default;
    }

    /// <summary>
    /// Branches on the access mode of the parameter at index in parameters. index must be a valid
    /// position in that list.
    /// </summary>
    private static void CheckTreeAccess(ref int state, ref int nextState, ref int resumeState, Exception exception,
        ref string scriptText, ref Exception error, ref object result, ref bool succeeded,
        ref List<AppIdToBaseTransform.ReadBlockTryUpdate> parameters, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> previousParameters,
        ref string message,
        ref List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator parameterEnumerator, ref AppIdToBaseTransform.ReadBlockTryUpdate parameter,
        ref AppIdToBaseTransform.ReadBlockTryUpdate otherParameter,
        ref DefaultInterpolatedStringHandler handler1, ref string text, ref int index, ref string name, ref string typeName, ref string description,
        ref string nickName,
        ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4,
        ref string line,
        ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7,
        ref string accessText,
        ref int parameterCount, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9,
        ref string signature, ref int count,
        ref DefaultInterpolatedStringHandler handler10, ref string code, ref int paramIndex, ref List<string> usings, ref List<string> references,
        ref string[] lines, ref int lineIndex,
        ref string trimmedLine, ref string packageName, ref string packageVersion, ref string assemblyPath, ref ValueTuple<int, int> span,
        ref DefaultInterpolatedStringHandler handler11,
        ref string header, ref string footer, ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference,
        ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator,
        ref ValueTuple<string, string> package, ref string packageId, ref Exception loadError, ref ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script,
        ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText,
        ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo entryMethod, ref Exception runError,
        CodeIDECSharpComponent component)
    {
        // Tree access: (1 - 1) * -1 * 3 + 317 = 317. Item or list access: (0 - 1) * -1 * 3 + 317 =
        // 320. So a tree parameter lands three states before the other modes.
        var next = ((parameters[index].Access == GH_ParamAccess.tree ? 1 : 0) - 1) * -1 * 3 + 317;
        state = next;
    }

    /// <summary>
    /// Always gives tertiary exposure and signals completion by setting nextState to 0. No other
    /// state is read or changed.
    /// </summary>
    private static GH_Exposure GetExposure(ref int state, ref int nextState, ref int resumeState)
    {
        const GH_Exposure exposure = GH_Exposure.tertiary;
        nextState = 0;
        return exposure;
    }

    /// <summary>
    /// Decides whether a class declaration derives from a base type that matches the predicate
    /// getIsAsyncLdflda.NetworkShortcutsGetDateTimeArray.GetSubKeyNamesreplicasAreQuitting. The
    /// return is always false; the caller must read the branch from state.
    /// </summary>
    private static bool CheckBaseList(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object result,
        ref CancellationToken cancellationToken,
        ref SyntaxTree syntaxTree, ref SyntaxNode root,
        ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool found,
        ref bool isValid,
        ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration,
        ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseSymbol, ref bool matches, ref Exception error, ref string message, string source)
    {
        // The null test comes first so that a class with no base list short-circuits to false
        // instead of throwing when Types is read.
        var hasBaseType = classDeclaration.BaseList is not null &&
                          classDeclaration.BaseList.Types.Any(getIsAsyncLdflda.NetworkShortcutsGetDateTimeArray.GetSubKeyNamesreplicasAreQuitting);
        // A matching base list gives 129. No base list, or no matching entry, gives 130.
        var next = (hasBaseType ? 0 : 1) * 1 + 129;
        state = next;
        return default;
    }

    /// <summary>
    /// Records that the XML search found its target by setting found to true, then continues at
    /// state 464. No node, attribute or document argument is touched here.
    /// </summary>
    private static void MarkFound(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object result, ref string path,
        ref string xml, ref string name,
        ref string value, ref XmlDocument document, ref XmlNode root,
        ref string attributeName, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode childNode,
        ref IDisposable disposable,
        ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement child, ref XmlElement newElement,
        ref string text, ref Exception error, CodeIDECSharpComponent component)
    {
        const bool isFound = true;
        found = isFound;
        state = 464;
    }

    /// <summary>
    /// Moves the output cursor on and loops while it stays below the count of the component's
    /// getStackTraceIsClrTypeNamespace collection. Note that the bound is the size of that whole
    /// collection, not the number of output params.
    /// </summary>
    private static void AdvanceParameterIndex(ref int state, ref int nextState, ref int resumeState,
        ref List<AppIdToBaseTransform.ReadBlockTryUpdate> parameters,
        ref List<AppIdToBaseTransform.ReadBlockTryUpdate> previousParameters,
        ref int inputIndex, ref int outputIndex, ref Type inputType, ref IGH_Param inputParam, ref object data, ref IGH_Param existingInput,
        ref int inputCount, ref int outputCount, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput,
        CodeIDECSharpComponent component)
    {
        outputIndex = outputIndex + 1;
        // While in range, 1 * -9 + 184 = 175 and the loop body runs again. At or past the end,
        // control goes to 184. Example: with 4 entries, raising outputIndex from 3 to 4 exits to
        // 184.
        var next = (outputIndex < component.getStackTraceIsClrTypeNamespace.Count ? 1 : 0) * -9 + 184;
        state = next;
    }

    /// <summary>
    /// Fetches the input at inputIndex as a plain object and branches on whether it arrived wrapped
    /// in an IGH_Goo. The bool that GetData returns is ignored, so the type test below is the only
    /// thing that steers what happens next.
    /// </summary>
    private static void ReadInputData(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object result,
        ref object[] arguments, ref object[] results,
        ref int count, ref int inputIndex, ref object value, ref Type valueType,
        ref object target, ref System.Reflection.MethodInfo method, ref object[] methodArgs, ref System.Reflection.MethodInfo converter,
        ref object converted, ref Type outputType, ref object outputValue,
        ref System.Reflection.MethodInfo setMethod, ref object[] setArgs, ref object[] invokeArgs,
        ref List<AppIdToBaseTransform.ReadBlockTryUpdate> parameters, ref int parameterIndex, ref int outputIndex, ref GH_ParamAccess access,
        ref System.Reflection.TargetInvocationException invocationError,
        ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
        // value is cleared first, so the IGH_Goo test sees only what this GetData call writes, not
        // a leftover from an earlier input.
        var empty = default(object);
        value = empty;
        dataAccess.GetData(inputIndex, ref value);
        // An IGH_Goo value gives 206, where it can be unwrapped. Any other value, including null,
        // gives 207.
        var isPlain = value is IGH_Goo ? 0 : 1;
        var next = isPlain * 1 + 206;
        state = next;
    }

    /// <summary>
    /// Calls diagnosticsMethod reflectively on compilation with no arguments and casts the result
    /// to IEnumerable&lt;Diagnostic&gt;. A null result passes through as null. A result of another
    /// type throws InvalidCastException. An exception raised inside the invoked method arrives
    /// wrapped in TargetInvocationException. Setting nextState to 0 marks the step as finished.
    /// </summary>
    private static IEnumerable<Diagnostic> InvokeDiagnostics(ref int state, ref int nextState, ref int resumeState, ref Type compilationType,
        ref object result,
        ref System.Reflection.MethodInfo diagnosticsMethod, ref System.Reflection.MethodInfo otherMethod, Compilation compilation)
    {
        var diagnostics = (IEnumerable<Diagnostic>)diagnosticsMethod.Invoke(compilation, null);
        nextState = 0;
        return diagnostics;
    }

    /// <summary>
    /// Copies the access mode of parameters[parameterIndex] into access, so later steps can use it
    /// without indexing the list again. It then branches on whether that mode is item.
    /// </summary>
    private static void CheckItemAccess(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object result,
        ref object[] arguments, ref object[] results,
        ref int count, ref int inputIndex, ref object value, ref Type valueType,
        ref object target, ref System.Reflection.MethodInfo method, ref object[] methodArgs, ref System.Reflection.MethodInfo converter,
        ref object converted, ref Type outputType, ref object outputValue,
        ref System.Reflection.MethodInfo setMethod, ref object[] setArgs, ref object[] invokeArgs,
        ref List<AppIdToBaseTransform.ReadBlockTryUpdate> parameters, ref int parameterIndex, ref int outputIndex, ref GH_ParamAccess access,
        ref System.Reflection.TargetInvocationException invocationError,
        ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
        var parameterAccess = parameters[parameterIndex].Access;
        access = parameterAccess;
        // Item access gives 223. List or tree access gives 224.
        var notItem = access == GH_ParamAccess.item ? 0 : 1;
        var next = notItem * 1 + 223;
        state = next;
    }

    /// <summary>
    /// Writes only the pair of follow-up values, nextState 3 and resumeState 376. state and every
    /// data argument stay as they were.
    /// </summary>
    private static void SetResumeStates(ref int state, ref int nextState, ref int resumeState, Exception exception,
        ref string scriptText, ref Exception error, ref object result, ref bool succeeded,
        ref List<AppIdToBaseTransform.ReadBlockTryUpdate> parameters, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> previousParameters,
        ref string message,
        ref List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator parameterEnumerator, ref AppIdToBaseTransform.ReadBlockTryUpdate parameter,
        ref AppIdToBaseTransform.ReadBlockTryUpdate otherParameter,
        ref DefaultInterpolatedStringHandler handler1, ref string text, ref int index, ref string name, ref string typeName, ref string description,
        ref string nickName,
        ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4,
        ref string line,
        ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7,
        ref string accessText,
        ref int parameterCount, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9,
        ref string signature, ref int count,
        ref DefaultInterpolatedStringHandler handler10, ref string code, ref int paramIndex, ref List<string> usings, ref List<string> references,
        ref string[] lines, ref int lineIndex,
        ref string trimmedLine, ref string packageName, ref string packageVersion, ref string assemblyPath, ref ValueTuple<int, int> span,
        ref DefaultInterpolatedStringHandler handler11,
        ref string header, ref string footer, ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string reference,
        ref string referencePath, ref IEnumerator<ValueTuple<string, string>> packageEnumerator,
        ref ValueTuple<string, string> package, ref string packageId, ref Exception loadError, ref ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script,
        ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText,
        ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo entryMethod, ref Exception runError,
        CodeIDECSharpComponent component)
    {
        nextState = 3;
        resumeState = 376;
    }

    /// <summary>
    /// Branches on whether the syntax parameter declares a default value, for example int x = 5.
    /// This lets defaults be handled separately from required parameters. The return is always
    /// null.
    /// </summary>
    private static List<AppIdToBaseTransform.ReadBlockTryUpdate> CheckParameterDefault(ref int state, ref int nextState,
        ref int resumeState, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> parameters, ref string source, ref string[] lines, ref object result,
        ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties,
        ref SemanticModel semanticModel, ref MethodDeclarationSyntax method,
        ref Dictionary<string, string> defaults, ref string defaultValue, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList,
        ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier,
        ref string name, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access,
        ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isList, ref string typeName, ref bool isTree,
        ref bool isOutput, CodeIDECSharpComponent component)
    {
        // No default gives 0 + 162 = 162. A default clause gives 163.
        var hasDefault = parameter.Default is null ? 0 : 1;
        var next = hasDefault * 1 + 162;
        state = next;
        return default;
    }

    /// <summary>
    /// Ends the name search by returning the found flag that earlier steps set. nextState 0 signals
    /// completion.
    /// </summary>
    private static bool ReturnFound(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string name, ref object result,
        ref HashSet<string> names,
        ref GlobalizationExtensionsResolveRef.LocalSigWmiGuidObject closure, ref IEnumerator<string> nameEnumerator, ref string current,
        ref string candidate, ref bool found,
        CodeIDECSharpComponent component)
    {
        var isFound = found;
        nextState = 0;
        return isFound;
    }

    /// <summary>
    /// Hands off through nextState 4 and resumeState 420 and returns false. found and the other
    /// arguments stay unchanged.
    /// </summary>
    private static bool SetFinalStates(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string name, ref object result,
        ref HashSet<string> names,
        ref GlobalizationExtensionsResolveRef.LocalSigWmiGuidObject closure, ref IEnumerator<string> nameEnumerator, ref string current,
        ref string candidate, ref bool found,
        CodeIDECSharpComponent component)
    {
        nextState = 4;
        resumeState = 420;
        return default;
    }
}
