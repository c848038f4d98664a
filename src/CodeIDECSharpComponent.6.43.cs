/*
 * Holds static step functions for a state machine that drives a Grasshopper C# script component.
 * The steps parse script text into parameter information, load referenced assemblies, find a class
 * declaration with Roslyn, solve through reflection, build parameters and write the component.
 * Every step either stores the number of the next step in state, or sets exitCode (and for some
 * steps resumeState) to stop the run. Steps that branch turn a condition into 0 or 1 and map it
 * onto a pair of state numbers with a small formula. Each family of steps shares one long list of
 * ref parameters, so a value one step stores (typeName, found, access, index) stays visible to
 * whichever step the driver runs next.
 */
namespace GhostWriter
{
public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
{
/// <summary>
/// Resolves typeSource through a helper and keeps the Name of the result in typeName, then branches
/// on whether a name came back. typeName is a ref parameter, so the value stays set for later steps
/// in this family after this step returns.
/// </summary>
private static void ReadTypeNameStep(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingException, ref string sourceText, ref System.Exception caughtError, ref object lockObject, ref bool lockTaken, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> inputInfos, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> outputInfos, ref string code, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>.Enumerator infoEnumerator, ref System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure info, ref System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure currentInfo, ref string paramName, ref int paramIndex, ref string typeText, ref string typeSource, ref string nickName, ref string description, ref string typeName, ref string paramText, ref int count, ref Grasshopper.Kernel.GH_ParamAccess access, ref string accessText, ref int index, ref string line, ref int lineIndex, ref System.Collections.Generic.List<string> usings, ref System.Collections.Generic.List<string> references, ref string[] lines, ref int lineCount, ref string first, ref string second, ref string third, ref string fourth, ref System.ValueTuple<int, int> range, ref string header, ref string footer, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> nameEnumerator, ref string currentName, ref string name, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string pairText, ref System.Exception loadError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref System.Threading.CancellationToken token, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent component)
{
    // The ?. operator means that when the helper returns null, resolvedName becomes null instead
    // of the step throwing. That null then sends control down the second branch below.
    string resolvedName = System.Runtime.CompilerServices.ConvIHaveHour.ApplicationBasePathCONNECTDATA.AssemblyContentTypeCurrentAppDomain(typeSource)?.Name;
    typeName = resolvedName;
    // branch is 0 when a name was found and 1 when it wasn't, so one formula can produce both next
    // states.
    int branch;
    if ((object)typeName != null){branch = 0;}
    else{branch = 1;}
    // A non-null typeName gives 0 * 1 + 313 = 313. A null one gives 1 * 1 + 313 = 314.
    int nextState = branch * 1 + 313;
    state = nextState;
}
/// <summary>
/// Ends a reference-loading run with exit code 5 and records 103 in resumeState. The returned list
/// is default, so this step's return value is null on every call.
/// </summary>
private static System.Collections.Generic.List<string> LoadReferencesExitStep(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<string> result, ref object lockObject, ref System.Threading.CancellationToken token, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref string path, ref string fileName, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string assemblyName, ref System.Exception error, string code, CodeIDECSharpComponent component)
{
    // Exit code 5 is set here together with resumeState, unlike LoadReferencesReturnStep, which
    // sets only exitCode.
    exitCode = 5;
    resumeState = 103;
    System.Collections.Generic.List<string> list = default;
    return list;
}
/// <summary>
/// Branches on whether the current name is already in component.ChildReplicaListToVectorAdapter.
/// Contains true gives 1 * 2 + 353 = 355, and false gives 353. The factor 2 makes the two targets
/// two states apart rather than adjacent.
/// </summary>
private static void CheckKnownNameStep(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingException, ref string sourceText, ref System.Exception caughtError, ref object lockObject, ref bool lockTaken, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> inputInfos, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> outputInfos, ref string code, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>.Enumerator infoEnumerator, ref System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure info, ref System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure currentInfo, ref string paramName, ref int paramIndex, ref string typeText, ref string typeSource, ref string nickName, ref string description, ref string typeName, ref string paramText, ref int count, ref Grasshopper.Kernel.GH_ParamAccess access, ref string accessText, ref int index, ref string line, ref int lineIndex, ref System.Collections.Generic.List<string> usings, ref System.Collections.Generic.List<string> references, ref string[] lines, ref int lineCount, ref string first, ref string second, ref string third, ref string fourth, ref System.ValueTuple<int, int> range, ref string header, ref string footer, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> nameEnumerator, ref string currentName, ref string name, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string pairText, ref System.Exception loadError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref System.Threading.CancellationToken token, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent component)
{
    int nextState = (component.ChildReplicaListToVectorAdapter.Contains(name)?1:0) * 2 + 353;
    state = nextState;
}
/// <summary>
/// Solve-family step that checks whether component.ConsoleCancelEventArgsAsyncRenewal has any text
/// before going on.
/// </summary>
private static void CheckSourceEmptyStep(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingException, ref object lockObject, ref object[] inputs, ref object[] outputs, ref int inputIndex, ref int outputIndex, ref object instance, ref System.Type instanceType, ref object target, ref System.Reflection.MethodInfo solveMethod, ref object[] arguments, ref System.Reflection.MethodInfo getMethod, ref object value, ref System.Type valueType, ref object outcome, ref System.Reflection.MethodInfo setMethod, ref object[] getArguments, ref object[] setArguments, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> infos, ref int paramCount, ref int paramIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
{
    // string.IsNullOrEmpty treats null and "" alike, so both lead to 1 + 200 = 201. Any other
    // string goes to 200, including one that is only whitespace.
    int nextState = (string.IsNullOrEmpty(component.ConsoleCancelEventArgsAsyncRenewal)?1:0) * 1 + 200;
    state = nextState;
}
/// <summary>
/// Advances the class-declaration loop by one item and picks the next state from whether an item
/// was available. The bool it returns is always default (false), so the result of the step lies
/// only in state and classEnumerator.
/// </summary>
private static bool NextClassDeclarationStep(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingException, ref object lockObject, ref System.Threading.CancellationToken token, ref Microsoft.CodeAnalysis.SyntaxTree tree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel model, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseSymbol, ref bool found, ref bool matched, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol currentBase, ref bool isDerived, ref System.Exception error, ref string message, string code)
{
    // List<T>.Enumerator is a struct, so it must arrive by ref. Calling MoveNext on a copy would
    // lose the position and the loop would never get past its first element. When MoveNext returns
    // true the state is 1 * -13 + 133 = 120, and when the list is exhausted it is 133.
    int nextState = (classEnumerator.MoveNext()?1:0) * -13 + 133;
    state = nextState;
    bool result = default;
    return result;
}
/// <summary>
/// Ends a solve run with exit code 6 and stores 236 in resumeState, with state left untouched.
/// </summary>
private static void SolveExitStep(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingException, ref object lockObject, ref object[] inputs, ref object[] outputs, ref int inputIndex, ref int outputIndex, ref object instance, ref System.Type instanceType, ref object target, ref System.Reflection.MethodInfo solveMethod, ref object[] arguments, ref System.Reflection.MethodInfo getMethod, ref object value, ref System.Type valueType, ref object outcome, ref System.Reflection.MethodInfo setMethod, ref object[] getArguments, ref object[] setArguments, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> infos, ref int paramCount, ref int paramIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
{
    exitCode = 6;
    resumeState = 236;
}
/// <summary>
/// Looks key up through component.EVENTACTIVITYCTRLSETIDSafeRegistryHandle and writes the result
/// straight into the shared value.
/// </summary>
private static void TryResolveStep(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingException, ref object lockObject, ref string code, ref string key, ref string value, ref string text, ref System.Exception error, CodeIDECSharpComponent component)
{
    // Because value is passed as out, C# requires the callee to assign it before returning
    // normally. value is therefore overwritten even when the lookup fails. A successful lookup
    // gives 1 + 423 = 424, and a failed one gives 423.
    int nextState = (component.EVENTACTIVITYCTRLSETIDSafeRegistryHandle(key, out value)?1:0) * 1 + 423;
    state = nextState;
}
/// <summary>
/// Serialization step that hands the writer to the base component and ends the run with the result
/// of that call.
/// </summary>
private static bool WriteStep(ref int state, ref int exitCode, ref int resumeState, ref object lockObject, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IWriter writer)
{
    // The helper makes the call go to the CodeIDEBaseComponent overload.
    bool written = component.WriteThroughBase(writer);
    // Exit code 0 ends the run, and state is not changed because no step follows.
    exitCode = 0;
    return written;
}
/// <summary>
/// A static step has no access to base, so the base call has to sit in an instance method like this
/// one.
/// </summary>
private bool WriteThroughBase(GH_IO.Serialization.GH_IWriter writer)
{
    // base.Write calls the CodeIDEBaseComponent implementation directly and skips any override in
    // this class. This keeps the call from looping back into this component's own Write.
    return base.Write(writer);
}
/// <summary>
/// Branches on whether the input at inputIndex is declared with list access. inputIndex must be a
/// valid index into component.getReferencedAssemblyLastEvent, or the indexer fails before any state
/// is set.
/// </summary>
private static void CheckListAccessStep(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingException, ref object lockObject, ref object[] inputs, ref object[] outputs, ref int inputIndex, ref int outputIndex, ref object instance, ref System.Type instanceType, ref object target, ref System.Reflection.MethodInfo solveMethod, ref object[] arguments, ref System.Reflection.MethodInfo getMethod, ref object value, ref System.Type valueType, ref object outcome, ref System.Reflection.MethodInfo setMethod, ref object[] getArguments, ref object[] setArguments, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> infos, ref int paramCount, ref int paramIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
{
    // The formula flips the 0/1 flag: list access gives ((1 - 1) * -1) + 209 = 209, and any other
    // access, such as item or tree, gives ((0 - 1) * -1) + 209 = 210.
    int nextState = ((component.getReferencedAssemblyLastEvent[inputIndex].Access == Grasshopper.Kernel.GH_ParamAccess.list?1:0) + -1) * -1 * 1 + 209;
    state = nextState;
}
/// <summary>
/// Records that a matching class was found, then leaves the class loop by way of state 131. The
/// bool it returns is always default (false).
/// </summary>
private static bool MarkFoundStep(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingException, ref object lockObject, ref System.Threading.CancellationToken token, ref Microsoft.CodeAnalysis.SyntaxTree tree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel model, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseSymbol, ref bool found, ref bool matched, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol currentBase, ref bool isDerived, ref System.Exception error, ref string message, string code)
{
    // found is shared by ref, so steps run after this one see true even after the class loop has
    // moved on.
    bool foundValue = true;
    found = foundValue;
    // found was set to true just above, so branch is 0 and state becomes 0 * 1 + 131 = 131 on
    // every call.
    int branch;
    if (found){branch = 0;}
    else{branch = 1;}
    int nextState = branch * 1 + 131;
    state = nextState;
    bool result = default;
    return result;
}
/// <summary>
/// Advances the loop over names. The current item is read by another step, since this one only
/// moves the enumerator.
/// </summary>
private static void NextNameStep(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingException, ref string sourceText, ref System.Exception caughtError, ref object lockObject, ref bool lockTaken, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> inputInfos, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> outputInfos, ref string code, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>.Enumerator infoEnumerator, ref System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure info, ref System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure currentInfo, ref string paramName, ref int paramIndex, ref string typeText, ref string typeSource, ref string nickName, ref string description, ref string typeName, ref string paramText, ref int count, ref Grasshopper.Kernel.GH_ParamAccess access, ref string accessText, ref int index, ref string line, ref int lineIndex, ref System.Collections.Generic.List<string> usings, ref System.Collections.Generic.List<string> references, ref string[] lines, ref int lineCount, ref string first, ref string second, ref string third, ref string fourth, ref System.ValueTuple<int, int> range, ref string header, ref string footer, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> nameEnumerator, ref string currentName, ref string name, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string pairText, ref System.Exception loadError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref System.Threading.CancellationToken token, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent component)
{
    // A remaining name gives 1 * -7 + 356 = 349, which goes back into the loop body. An exhausted
    // enumerator gives 356, which leaves the loop.
    int nextState = (nameEnumerator.MoveNext()?1:0) * -7 + 356;
    state = nextState;
}
/// <summary>
/// Sets the parameter being built to single-item access and jumps to 160. The list it returns is
/// always null.
/// </summary>
private static System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> SetItemAccessStep(ref int state, ref int exitCode, ref int resumeState, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> infos, ref string code, ref string[] lines, ref object lockObject, ref System.Threading.CancellationToken token, ref Microsoft.CodeAnalysis.SyntaxTree tree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel model, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax method, ref System.Collections.Generic.Dictionary<string, string> descriptions, ref string summary, ref System.Xml.Linq.XDocument document, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> parameters, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator parameterEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax parameter, ref Microsoft.CodeAnalysis.SyntaxToken identifier, ref string paramName, ref Microsoft.CodeAnalysis.ITypeSymbol paramType, ref Grasshopper.Kernel.GH_ParamAccess access, ref Microsoft.CodeAnalysis.INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> typeArguments, ref bool isOut, ref string description, ref bool isOptional, ref bool isRef, CodeIDECSharpComponent component)
{
    // Item access is the value that access holds when the step at 160 runs, unless a step in
    // between changes it.
    Grasshopper.Kernel.GH_ParamAccess itemAccess = Grasshopper.Kernel.GH_ParamAccess.item;
    access = itemAccess;
    state = 160;
    System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> result = default;
    return result;
}
/// <summary>
/// Checks whether nameEnumerator was ever created before any step uses it. A null enumerator would
/// throw on MoveNext or Dispose, so it takes its own path.
/// </summary>
private static void CheckNameEnumeratorStep(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingException, ref string sourceText, ref System.Exception caughtError, ref object lockObject, ref bool lockTaken, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> inputInfos, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> outputInfos, ref string code, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>.Enumerator infoEnumerator, ref System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure info, ref System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure currentInfo, ref string paramName, ref int paramIndex, ref string typeText, ref string typeSource, ref string nickName, ref string description, ref string typeName, ref string paramText, ref int count, ref Grasshopper.Kernel.GH_ParamAccess access, ref string accessText, ref int index, ref string line, ref int lineIndex, ref System.Collections.Generic.List<string> usings, ref System.Collections.Generic.List<string> references, ref string[] lines, ref int lineCount, ref string first, ref string second, ref string third, ref string fourth, ref System.ValueTuple<int, int> range, ref string header, ref string footer, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> nameEnumerator, ref string currentName, ref string name, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string pairText, ref System.Exception loadError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref System.Threading.CancellationToken token, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent component)
{
    int branch;
    if (nameEnumerator != null){branch = 0;}
    else{branch = 1;}
    // A non-null enumerator gives 0 * 1 + 358 = 358, and a null one gives 359.
    int nextState = branch * 1 + 358;
    state = nextState;
}
/// <summary>
/// Leaves reference loading with exit code 3. resumeState is left as it was, and the returned list
/// is null.
/// </summary>
private static System.Collections.Generic.List<string> LoadReferencesReturnStep(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<string> result, ref object lockObject, ref System.Threading.CancellationToken token, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref string path, ref string fileName, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string assemblyName, ref System.Exception error, string code, CodeIDECSharpComponent component)
{
    exitCode = 3;
    System.Collections.Generic.List<string> list = default;
    return list;
}
/// <summary>
/// Ends the text-processing run with exit code 0. state and every shared value keep whatever
/// earlier steps stored in them.
/// </summary>
private static void ExitStep(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingException, ref string result, ref object lockObject, ref string code, ref string text, ref System.Threading.CancellationToken token, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref string key, ref string value, ref string line, ref string output, CodeIDECSharpComponent component)
{
    exitCode = 0;
}
/// <summary>
/// Resolves typeSource through ExactSpellingEventFieldTags and branches on whether the result
/// carries a Name. ReadTypeNameStep uses ?. at this point, but here the helper's result is
/// dereferenced directly, so the step relies on the helper returning an object.
/// </summary>
private static void CheckTypeNameStep(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingException, ref string sourceText, ref System.Exception caughtError, ref object lockObject, ref bool lockTaken, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> inputInfos, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> outputInfos, ref string code, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>.Enumerator infoEnumerator, ref System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure info, ref System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure currentInfo, ref string paramName, ref int paramIndex, ref string typeText, ref string typeSource, ref string nickName, ref string description, ref string typeName, ref string paramText, ref int count, ref Grasshopper.Kernel.GH_ParamAccess access, ref string accessText, ref int index, ref string line, ref int lineIndex, ref System.Collections.Generic.List<string> usings, ref System.Collections.Generic.List<string> references, ref string[] lines, ref int lineCount, ref string first, ref string second, ref string third, ref string fourth, ref System.ValueTuple<int, int> range, ref string header, ref string footer, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> nameEnumerator, ref string currentName, ref string name, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string pairText, ref System.Exception loadError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref System.Threading.CancellationToken token, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent component)
{
    int branch;
    // The (object) cast makes this a plain reference test against null, unaffected by any ==
    // operator the type of Name may define.
    if ((object)System.Runtime.CompilerServices.ConvIHaveHour.ApplicationBasePathCONNECTDATA.ExactSpellingEventFieldTags(typeSource).Name != null){branch = 0;}
    else{branch = 1;}
    // A non-null Name gives 309, and a null one gives 310.
    int nextState = branch * 1 + 309;
    state = nextState;
}
/// <summary>
/// Copies the text held in component.AssemblyDelaySignAttributeStoreOperationUninstallDeployment
/// into the component's description, then continues at 197. The cast pins the assignment to the
/// Description property declared on GH_InstanceDescription, so a member of the same name declared
/// in a derived class would not receive it.
/// </summary>
private static void SetDescriptionStep(ref int state, ref int exitCode, ref int resumeState, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> inputInfos, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> outputInfos, ref int index, ref int offset, ref System.Type paramType, ref Grasshopper.Kernel.IGH_Param param, ref object instance, ref Grasshopper.Kernel.IGH_Param createdParam, ref int outputIndex, ref int paramIndex, ref System.Type outputType, ref Grasshopper.Kernel.IGH_Param outputParam, ref Grasshopper.Kernel.IGH_Param createdOutput, CodeIDECSharpComponent component)
{
    ((Grasshopper.Kernel.GH_InstanceDescription)component).Description = component.AssemblyDelaySignAttributeStoreOperationUninstallDeployment;
    // The step is unconditional: it sets 197 whatever the description text is, including null.
    state = 197;
}
/// <summary>
/// Tests whether the current class declaration names at least one base type that satisfies a fixed
/// predicate. Classes written with no base list take the second branch. The bool it returns is
/// always default (false).
/// </summary>
private static bool CheckBaseTypesStep(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingException, ref object lockObject, ref System.Threading.CancellationToken token, ref Microsoft.CodeAnalysis.SyntaxTree tree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel model, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseSymbol, ref bool found, ref bool matched, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol currentBase, ref bool isDerived, ref System.Exception error, ref string message, string code)
{
    // Roslyn's BaseList is null when the declaration has no colon clause at all. The result
    // therefore has to be checked for null before its Types are read.
    Microsoft.CodeAnalysis.CSharp.Syntax.BaseListSyntax baseList = ((Microsoft.CodeAnalysis.CSharp.Syntax.BaseTypeDeclarationSyntax)classDeclaration).BaseList;
    bool hasBaseTypes;
    // With no base list, hasBaseTypes is false. Otherwise Enumerable.Any applies
    // CatchTypeDomain.MillisecondsJson.getModifiersgetHostContext to each listed type. That
    // delegate is built only the first time, stored in
    // CatchTypeDomain.CancelAfterCheckExecutionRights through ??, and reused on later calls.
    if ((object)baseList == null)
    {
        hasBaseTypes = false;
    }
    else hasBaseTypes = System.Linq.Enumerable.Any<Microsoft.CodeAnalysis.CSharp.Syntax.BaseTypeSyntax>((System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.CSharp.Syntax.BaseTypeSyntax>)baseList.Types, CodeIDECSharpComponent.CatchTypeDomain.CancelAfterCheckExecutionRights ?? (CodeIDECSharpComponent.CatchTypeDomain.CancelAfterCheckExecutionRights = new System.Func<Microsoft.CodeAnalysis.CSharp.Syntax.BaseTypeSyntax, bool>(CodeIDECSharpComponent.CatchTypeDomain.MillisecondsJson.getModifiersgetHostContext)));
    // A predicate match gives 0 * 1 + 129 = 129. Either no base list or no matching entry gives
    // 130.
    int branch;
    if (hasBaseTypes){branch = 0;}
    else{branch = 1;}
    int nextState = branch * 1 + 129;
    state = nextState;
    bool result = default;
    return result;
}
/// <summary>
/// Prepares the parameter-building pass by zeroing its two counters and moving to 183.
/// </summary>
private static void ResetIndicesStep(ref int state, ref int exitCode, ref int resumeState, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> inputInfos, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> outputInfos, ref int index, ref int offset, ref System.Type paramType, ref Grasshopper.Kernel.IGH_Param param, ref object instance, ref Grasshopper.Kernel.IGH_Param createdParam, ref int outputIndex, ref int paramIndex, ref System.Type outputType, ref Grasshopper.Kernel.IGH_Param outputParam, ref Grasshopper.Kernel.IGH_Param createdOutput, CodeIDECSharpComponent component)
{
    // index and offset are ref values shared across the steps of this family. They keep whatever
    // an earlier pass left in them unless they are reset here.
    int startIndex = 0;
    index = startIndex;
    int startOffset = 0;
    offset = startOffset;
    state = 183;
}
/// <summary>
/// Loop guard for walking component.getReferencedAssemblyLastEvent by paramIndex.
/// </summary>
private static void CheckParamIndexStep(ref int state, ref int exitCode, ref int resumeState, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> inputInfos, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> outputInfos, ref int index, ref int offset, ref System.Type paramType, ref Grasshopper.Kernel.IGH_Param param, ref object instance, ref Grasshopper.Kernel.IGH_Param createdParam, ref int outputIndex, ref int paramIndex, ref System.Type outputType, ref Grasshopper.Kernel.IGH_Param outputParam, ref Grasshopper.Kernel.IGH_Param createdOutput, CodeIDECSharpComponent component)
{
    // With a Count of 3, paramIndex 2 gives 1 * -9 + 194 = 185 and stays in the loop. paramIndex 3
    // gives 194 and ends it. A Count of 0 ends the loop at once.
    int nextState = (paramIndex < component.getReferencedAssemblyLastEvent.Count?1:0) * -9 + 194;
    state = nextState;
}
/// <summary>
/// Unconditional jump with no test and no change to any shared value.
/// </summary>
private static void JumpStep(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingException, ref string sourceText, ref System.Exception caughtError, ref object lockObject, ref bool lockTaken, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> inputInfos, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> outputInfos, ref string code, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>.Enumerator infoEnumerator, ref System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure info, ref System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure currentInfo, ref string paramName, ref int paramIndex, ref string typeText, ref string typeSource, ref string nickName, ref string description, ref string typeName, ref string paramText, ref int count, ref Grasshopper.Kernel.GH_ParamAccess access, ref string accessText, ref int index, ref string line, ref int lineIndex, ref System.Collections.Generic.List<string> usings, ref System.Collections.Generic.List<string> references, ref string[] lines, ref int lineCount, ref string first, ref string second, ref string third, ref string fourth, ref System.ValueTuple<int, int> range, ref string header, ref string footer, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> nameEnumerator, ref string currentName, ref string name, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string pairText, ref System.Exception loadError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref System.Threading.CancellationToken token, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent component)
{
    // The next step is 366 whatever state was on entry.
    state = 366;
}
/// <summary>
/// Branches on whether the file at path exists before anything tries to read it. The returned list
/// is always null.
/// </summary>
private static System.Collections.Generic.List<string> CheckFileExistsStep(ref int state, ref int exitCode, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<string> result, ref object lockObject, ref System.Threading.CancellationToken token, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref string path, ref string fileName, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string assemblyName, ref System.Exception error, string code, CodeIDECSharpComponent component)
{
    int branch;
    // File.Exists returns false instead of throwing for a null, empty or malformed path, or for
    // one the process may not access. All of those cases therefore take the missing-file branch.
    if (System.IO.File.Exists(path)){branch = 0;}
    else{branch = 1;}
    // An existing file gives 0 * 3 + 94 = 94. A missing one gives 1 * 3 + 94 = 97, three states
    // further on.
    int nextState = branch * 3 + 94;
    state = nextState;
    System.Collections.Generic.List<string> list = default;
    return list;
}
}
}
