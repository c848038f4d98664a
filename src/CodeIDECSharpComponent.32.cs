/*
 * Holds single-step routines for several of the component's state machines. Each static method
 * does one small piece of work and writes the number of the next step into `state`, or fills
 * `handlerState` and `resumeState` instead. All working values live in the caller and arrive by
 * ref, so a value written in one step (an index, an enumerator, a flag, a path) reaches later
 * steps only if the caller passes the same variables on every call. Methods with identical
 * parameter lists belong to the same machine. One long list covers parameters, usings, document
 * pairs and script compilation; another produces a list of strings from an XDocument; smaller
 * lists cover assembly locations, diagnostics, a split-string loop and Roslyn parameter analysis.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading;
using System.Xml.Linq;
using GH_IO;
using Grasshopper;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Rhino.Geometry;
using Rhino.Runtime;

namespace GhostWriter;

public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
{
    /// <summary>
    /// Branch step that checks whether a file exists at `filePath` and picks the next step from the
    /// answer. Of the many ref locals, only `state` and `filePath` are touched, and `source`,
    /// `target` and `component` are not read. File.Exists returns false rather than throwing for a
    /// null or empty path or for a path the process cannot access, so those cases also take the
    /// not-found branch. For example, an existing file leads to step 40 and a missing one to step
    /// 39.
    /// </summary>
    private static void GetAsciiGacIdentityPermission( ref int state, ref int handlerState, ref int resumeState, ref object syncRoot, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref string text10, ref string filePath, ref string text11, ref string text12, ref string text13, ref string text14, ref string text15, ref string text16, ref string text17, ref string text18, ref string text19, ref DefaultInterpolatedStringHandler handler1, ref string text20, ref Guid id, ref string text21, ref DefaultInterpolatedStringHandler handler2, ref string text22, ref string text23, ref string text24, string source, string target, CodeIDECSharpComponent component )
    {
        state = File.Exists(filePath) ? 40 : 39;
    }

    /// <summary>
    /// Step in the long pipeline machine that only resets `handlerState` to 0. It reads none of its
    /// other arguments, including `caughtException`, and leaves `state` and `resumeState` as they
    /// were. Any step chosen afterwards is therefore decided by whatever `state` already held when
    /// this was called.
    /// </summary>
    private static void GetGlobalVariablesInvalidOperationEmptyStack( ref int state, ref int handlerState, ref int resumeState, Exception caughtException, ref string message, ref Exception error, ref object syncRoot, ref bool codeChanged, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> parameters, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> parsedParameters, ref string parameterName, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator parameterEnumerator, ref Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany parameter, ref Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany currentParameter, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int index, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text6, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text7, ref int count, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text8, ref int inputIndex, ref DefaultInterpolatedStringHandler handler10, ref string text9, ref int outputIndex, ref List<string> lines, ref List<string> usings, ref string[] splitLines, ref int lineIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref ValueTuple<int,int> range, ref DefaultInterpolatedStringHandler handler11, ref string text14, ref string text15, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string line, ref string usingName, ref IEnumerator<ValueTuple<string,string>> pairEnumerator, ref ValueTuple<string,string> pair, ref string text16, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component )
    {
        handlerState = 0;
    }

    /// <summary>
    /// Step in the machine that returns a list of strings. It sets `handlerState` to 5 and
    /// `resumeState` to 121 and leaves `state` alone. The null return carries no list, and the ref
    /// `result` is not written here, so a caller must not treat the null as the machine's final
    /// answer.
    /// </summary>
    private static List<string> ObjectMapStartDocument( ref int state, ref int handlerState, ref int resumeState, Exception caughtException, ref List<string> result, ref object syncRoot, ref CancellationToken token, ref XDocument document, ref IEnumerator<KeyValuePair<string,string>> entryEnumerator, ref KeyValuePair<string,string> entry, ref string key, ref string value, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<ValueTuple<string,string>> pairEnumerator, ref ValueTuple<string,string> pair, ref string text, ref Exception error, string source, CodeIDECSharpComponent component )
    {
        // Both values are written through ref parameters so the caller can read them after this
        // step returns; `state` itself is not changed.
        handlerState = 5;
        resumeState = 121;
        return null;
    }

    /// <summary>
    /// Step in the same string-list machine that only moves `state` to 114. Nothing is read from
    /// the document, enumerators or `source`, and the null return carries no list.
    /// </summary>
    private static List<string> UnSafeCharBuffergetAttributeType( ref int state, ref int handlerState, ref int resumeState, Exception caughtException, ref List<string> result, ref object syncRoot, ref CancellationToken token, ref XDocument document, ref IEnumerator<KeyValuePair<string,string>> entryEnumerator, ref KeyValuePair<string,string> entry, ref string key, ref string value, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<ValueTuple<string,string>> pairEnumerator, ref ValueTuple<string,string> pair, ref string text, ref Exception error, string source, CodeIDECSharpComponent component )
    {
        state = 114;
        return null;
    }

    /// <summary>
    /// Step that decides whether the component's code text has changed by comparing two of its
    /// string members, and then always moves to step 292. The result is stored in `codeChanged` for
    /// a later step to act on. The decision is made here, but nothing is redone in this step.
    /// </summary>
    private static void ReduceTrackingServices( ref int state, ref int handlerState, ref int resumeState, Exception caughtException, ref string message, ref Exception error, ref object syncRoot, ref bool codeChanged, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> parameters, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> parsedParameters, ref string parameterName, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator parameterEnumerator, ref Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany parameter, ref Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany currentParameter, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int index, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text6, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text7, ref int count, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text8, ref int inputIndex, ref DefaultInterpolatedStringHandler handler10, ref string text9, ref int outputIndex, ref List<string> lines, ref List<string> usings, ref string[] splitLines, ref int lineIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref ValueTuple<int,int> range, ref DefaultInterpolatedStringHandler handler11, ref string text14, ref string text15, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string line, ref string usingName, ref IEnumerator<ValueTuple<string,string>> pairEnumerator, ref ValueTuple<string,string> pair, ref string text16, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component )
    {
        // Ordinal comparison is exact and case-sensitive: "Foo" against "foo" sets `codeChanged`
        // to true. The static string.Equals treats two nulls as equal (false here) and one null
        // against a non-null as different (true here), so a null member does not throw.
        codeChanged = !string.Equals(component.BCLDebugLdelemRef, component.setFaultCodegetPercentNegativePattern, StringComparison.Ordinal);
        // The next step is the same whether or not the text changed; the branch on `codeChanged`
        // must happen in a later step.
        state = 292;
    }

    /// <summary>
    /// Error step in the machine that drives data access and method invocation. It shows an
    /// Error-level runtime message on the component, using the text held in `RemoveAceBeginInvoke`,
    /// and then clears `handlerState`. `caughtException`, `invocationError` and `error` are not
    /// read, so the message text does not depend on the exception that was caught.
    /// </summary>
    private static void FilterTypeNameIgnoreCaseLazyCancellation( ref int state, ref int handlerState, ref int resumeState, Exception caughtException, ref object syncRoot, ref object[] values, ref object[] arguments, ref int index, ref int count, ref object instance, ref Type type, ref object value, ref MethodInfo method, ref object[] methodArguments, ref MethodInfo otherMethod, ref object result, ref Type otherType, ref object otherValue, ref MethodInfo thirdMethod, ref object[] thirdArguments, ref object[] outputValues, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> parameters, ref int inputIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess )
    {
        // Grasshopper shows Error-level messages on the component itself, so the user sees the
        // text without any output being produced.
        component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, component.RemoveAceBeginInvoke);
        handlerState = 0;
    }

    /// <summary>
    /// Stores the file path of the assembly that defines Rhino.Geometry.Curve in `location`, so a
    /// later step can use it. Continues at step 70.
    /// </summary>
    private static void getWindowLeftGetDeclaredField( ref int state, ref int handlerState, ref int resumeState, Exception caughtException, ref string text1, ref object syncRoot, ref string text2, ref string text3, ref CancellationToken token, ref IEnumerator<KeyValuePair<string,string>> entryEnumerator, ref KeyValuePair<string,string> entry, ref string text4, ref string location, ref string text5, ref string text6, ref DefaultInterpolatedStringHandler handler, CodeIDECSharpComponent component )
    {
        // Assembly.Location is the on-disk path of the loaded RhinoCommon assembly.
        location = typeof(Curve).Assembly.Location;
        // Step 70 also follows the GH_IO assembly lookup below, so both branches join at one step
        // that consumes `location`.
        state = 70;
    }

    /// <summary>
    /// Loop-advance step for a walk over the `parts` array: it moves `index` forward and chooses
    /// between the loop body and the exit. The string return is always null and nothing else is
    /// changed. `parts` must be non-null, or reading its Length throws.
    /// </summary>
    private static string getMDUIntPtrType( ref int state, ref int handlerState, ref int resumeState, Exception caughtException, ref CodeIDECSharpComponent.NotFiniteNumberExceptionsetLastAccessTimeUtc closure, ref object syncRoot, ref string text1, ref HashSet<string> seen, ref List<string> list1, ref List<string>.Enumerator enumerator1, ref List<string> list2, ref List<string> list3, ref string[] parts, ref int index, ref string text2, ref string text3, ref List<string>.Enumerator enumerator2, ref string text4, ref List<string> list4, ref List<string> list5, ref string text5, ref string text6, ref string text7, ref List<string> list6, string input )
    {
        // The increment has to come before the bound check, or the same element would be visited
        // again. Worked example: with three parts and `index` at 2, `index` becomes 3, 3 < 3 is
        // false, and control leaves the loop at step 277; with `index` at 1 it becomes 2 and goes
        // back to step 271.
        index++;
        state = index < parts.Length ? 271 : 277;
        return null;
    }

    /// <summary>
    /// Counterpart of the Curve lookup above, taking the location of the assembly that defines
    /// GH_ISerializable (the GH_IO library) instead. Continues at the same step 70.
    /// </summary>
    private static void AddChannelNotSupportedInComparableType( ref int state, ref int handlerState, ref int resumeState, Exception caughtException, ref string text1, ref object syncRoot, ref string text2, ref string text3, ref CancellationToken token, ref IEnumerator<KeyValuePair<string,string>> entryEnumerator, ref KeyValuePair<string,string> entry, ref string text4, ref string location, ref string text5, ref string text6, ref DefaultInterpolatedStringHandler handler, CodeIDECSharpComponent component )
    {
        location = typeof(GH_ISerializable).Assembly.Location;
        state = 70;
    }

    /// <summary>
    /// Final step of the diagnostics-formatting machine. It returns the text already built into
    /// `result` and clears `handlerState`. `errors`, `handler` and `diagnostics` are not read here,
    /// so all formatting must have finished in earlier steps.
    /// </summary>
    private static string ReuseSlotCrossAppDomainAssembly( ref int state, ref int handlerState, ref int resumeState, ref List<Diagnostic> errors, ref object syncRoot, ref string result, ref DefaultInterpolatedStringHandler handler, IEnumerable<Diagnostic> diagnostics )
    {
        // The value is copied to a local before `handlerState` is cleared, so the returned text is
        // exactly what `result` held when this step started.
        string text = result;
        handlerState = 0;
        return text;
    }

    /// <summary>
    /// Step that starts enumerating string pairs taken from `document` through a helper, keeping
    /// the enumerator in the caller's `pairEnumerator` so later steps can move it along. Then moves
    /// to step 367.
    /// </summary>
    private static void FormatterAlgorithmVerifyContext( ref int state, ref int handlerState, ref int resumeState, Exception caughtException, ref string message, ref Exception error, ref object syncRoot, ref bool codeChanged, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> parameters, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> parsedParameters, ref string parameterName, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator parameterEnumerator, ref Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany parameter, ref Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany currentParameter, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int index, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text6, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text7, ref int count, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text8, ref int inputIndex, ref DefaultInterpolatedStringHandler handler10, ref string text9, ref int outputIndex, ref List<string> lines, ref List<string> usings, ref string[] splitLines, ref int lineIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref ValueTuple<int,int> range, ref DefaultInterpolatedStringHandler handler11, ref string text14, ref string text15, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string line, ref string usingName, ref IEnumerator<ValueTuple<string,string>> pairEnumerator, ref ValueTuple<string,string> pair, ref string text16, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component )
    {
        // `document` must already have been loaded by an earlier step. Nothing is read from the
        // enumerator here; the first MoveNext belongs to a later step.
        pairEnumerator = Properties.IsNestedFamANDAssemInternalEncoderBestFitFallback.ForegroundColorVARPERINSTANCE.IsUnknownSurrogateUnknownValue(document).GetEnumerator();
        state = 367;
    }

    /// <summary>
    /// Branch step in the Roslyn parameter-analysis machine. It checks whether the parameter's
    /// named type is generic, for example a List&lt;T&gt;, and picks the next step from the answer.
    /// The list return is null, and no other variable is written.
    /// </summary>
    private static List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> AddConnectAccessRemotingException( ref int state, ref int handlerState, ref int resumeState, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> result, ref string code, ref string[] lines, ref object syncRoot, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax methodDeclaration, ref Dictionary<string,string> typeMap, ref string text1, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameterSyntax, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> typeArguments, ref bool flag1, ref string text2, ref bool flag2, ref bool flag3, CodeIDECSharpComponent component )
    {
        // A generic type such as List<Curve> goes to step 160 (where `typeArguments` can be
        // examined), and a plain type such as Curve goes to step 159. `namedType` must be non-null
        // here, or the property read throws NullReferenceException.
        state = namedType.IsGenericType ? 160 : 159;
        return null;
    }

    /// <summary>
    /// Step in the parameter-analysis machine that marks the current parameter as single-item
    /// access and moves on to step 165. It returns null, and only `access` and `state` are written.
    /// </summary>
    private static List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> GetEnvoySinkIContextProperty( ref int state, ref int handlerState, ref int resumeState, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> result, ref string code, ref string[] lines, ref object syncRoot, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax methodDeclaration, ref Dictionary<string,string> typeMap, ref string text1, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameterSyntax, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> typeArguments, ref bool flag1, ref string text2, ref bool flag2, ref bool flag3, CodeIDECSharpComponent component )
    {
        // GH_ParamAccess.item tells Grasshopper to pass one value per solve instead of a list or a
        // tree.
        access = GH_ParamAccess.item;
        state = 165;
        return null;
    }

    /// <summary>
    /// Branch step in the usings pass of the pipeline machine: it checks whether `usingName` is
    /// already present in a collection held by the component. A name that is found leads to step
    /// 361 and one that is not leads to step 359, so a name already in the collection can be
    /// handled apart from a new one. Nothing is added to the collection here.
    /// </summary>
    private static void simpleBodyMCPlusPlus( ref int state, ref int handlerState, ref int resumeState, Exception caughtException, ref string message, ref Exception error, ref object syncRoot, ref bool codeChanged, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> parameters, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> parsedParameters, ref string parameterName, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator parameterEnumerator, ref Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany parameter, ref Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany currentParameter, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int index, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text6, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text7, ref int count, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text8, ref int inputIndex, ref DefaultInterpolatedStringHandler handler10, ref string text9, ref int outputIndex, ref List<string> lines, ref List<string> usings, ref string[] splitLines, ref int lineIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref ValueTuple<int,int> range, ref DefaultInterpolatedStringHandler handler11, ref string text14, ref string text15, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string line, ref string usingName, ref IEnumerator<ValueTuple<string,string>> pairEnumerator, ref ValueTuple<string,string> pair, ref string text16, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component )
    {
        state = component.ExecutiongetResponseXmlNamespace.Contains(usingName) ? 361 : 359;
    }

    /// <summary>
    /// Step in the pipeline machine that sets `handlerState` to 4 and `resumeState` to 377 and
    /// leaves `state` unchanged. No other argument is read, so this step only records those two
    /// numbers for the caller.
    /// </summary>
    private static void NeverCloseOverNullCreateDigest( ref int state, ref int handlerState, ref int resumeState, Exception caughtException, ref string message, ref Exception error, ref object syncRoot, ref bool codeChanged, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> parameters, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> parsedParameters, ref string parameterName, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator parameterEnumerator, ref Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany parameter, ref Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany currentParameter, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int index, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text6, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text7, ref int count, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text8, ref int inputIndex, ref DefaultInterpolatedStringHandler handler10, ref string text9, ref int outputIndex, ref List<string> lines, ref List<string> usings, ref string[] splitLines, ref int lineIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref ValueTuple<int,int> range, ref DefaultInterpolatedStringHandler handler11, ref string text14, ref string text15, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string line, ref string usingName, ref IEnumerator<ValueTuple<string,string>> pairEnumerator, ref ValueTuple<string,string> pair, ref string text16, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component )
    {
        // These two values stay in the caller's variables until a later step overwrites them;
        // handlerState 0 is what the other steps here use to clear it.
        handlerState = 4;
        resumeState = 377;
    }

    /// <summary>
    /// Step in the name-set machine that records `handlerState` 4 and `resumeState` 421 and returns
    /// false. The false return is a constant and does not report anything about `names` or `name`;
    /// the machine's real answer is in the ref `result`, which this step does not touch.
    /// </summary>
    private static bool GetNestedTypesReservedMask( ref int state, ref int handlerState, ref int resumeState, Exception caughtException, ref string text1, ref object syncRoot, ref HashSet<string> names, ref Properties.AddDiscretionaryAclAccountOperator.getCreategetTypeFormat closure, ref IEnumerator<string> nameEnumerator, ref string name, ref string text2, ref bool result, CodeIDECSharpComponent component )
    {
        // `state` stays as it was, so a caller that looped on `state` alone would call the same
        // step again.
        handlerState = 4;
        resumeState = 421;
        return false;
    }

    /// <summary>
    /// Branch step in the pipeline machine that looks at how the parameter at `index` takes its
    /// data. Tree access goes to step 318 and any other access (item or list) goes to step 321.
    /// `index` must lie between 0 and parameters.Count - 1, or the List indexer throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    private static void LPStructcVars( ref int state, ref int handlerState, ref int resumeState, Exception caughtException, ref string message, ref Exception error, ref object syncRoot, ref bool codeChanged, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> parameters, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> parsedParameters, ref string parameterName, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator parameterEnumerator, ref Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany parameter, ref Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany currentParameter, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int index, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text6, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text7, ref int count, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text8, ref int inputIndex, ref DefaultInterpolatedStringHandler handler10, ref string text9, ref int outputIndex, ref List<string> lines, ref List<string> usings, ref string[] splitLines, ref int lineIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref ValueTuple<int,int> range, ref DefaultInterpolatedStringHandler handler11, ref string text14, ref string text15, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string line, ref string usingName, ref IEnumerator<ValueTuple<string,string>> pairEnumerator, ref ValueTuple<string,string> pair, ref string text16, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component )
    {
        // For example, with a first parameter declared with tree access and `index` at 0, the next
        // step is 318; a list-access parameter at the same index would lead to step 321.
        state = parameters[index].Access == GH_ParamAccess.tree ? 318 : 321;
    }

    /// <summary>
    /// Same step shape as the string-list step above that resumes at 121, but it resumes at 119
    /// instead. Sets `handlerState` to 5, leaves `state` untouched and returns null with no list.
    /// </summary>
    private static List<string> WrapNonExceptionThrowsPopipopr( ref int state, ref int handlerState, ref int resumeState, Exception caughtException, ref List<string> result, ref object syncRoot, ref CancellationToken token, ref XDocument document, ref IEnumerator<KeyValuePair<string,string>> entryEnumerator, ref KeyValuePair<string,string> entry, ref string key, ref string value, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<ValueTuple<string,string>> pairEnumerator, ref ValueTuple<string,string> pair, ref string text, ref Exception error, string source, CodeIDECSharpComponent component )
    {
        // The `handlerState` value 5 is shared with that other step, so only `resumeState` tells
        // the two apart afterwards.
        handlerState = 5;
        resumeState = 119;
        // The null return carries no list; the caller has to keep running steps to get one.
        return null;
    }
}
