/*
 * Breaks one larger routine of the scripting component into static step methods, each doing a
 * single check or action. A step records where control goes next by writing codes into the shared
 * ref parameters state, resume and extra. The routine's locals, such as enumerators, split parts,
 * Roslyn compilation objects and XML nodes, are passed by reference, so every step reads and
 * updates the same variables, and most steps also receive the owning component for its fields and
 * messages. Branching steps turn a boolean into one of two state codes with a small arithmetic
 * formula. Value-returning steps yield default unless they compute a real result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Rhino.Geometry;
using ScriptParameter = System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc;
using LineParser = GhostWriter.Properties.MaximumSizeGetGenericParameterConstraints.setUIStringParser;

namespace GhostWriter
{
public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
{
private static List<string> ReadMappingsStep(ref int state, ref int resume, ref int extra, Exception pending, ref List<string> result, ref object boxed, ref CancellationToken token, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string key, ref string value, ref IEnumerator<ValueTuple<string, string>> tupleEnumerator, ref ValueTuple<string, string> tuple, ref string message, ref Exception error, string source, CodeIDECSharpComponent owner)
{
// The mapping read finishes here without touching result; only the resume code changes, and the
// caller receives null as the list.
resume = 3;
return default(List<string>);
}
/// <summary>
/// Builds the output sequence object and binds it to the owner; the caller gets it as a lazy
/// IEnumerable&lt;string&gt;, so nothing is enumerated here.
/// </summary>
private static IEnumerable<string> CreateOutputIterator(ref int state, ref int resume, ref int extra, CodeIDECSharpComponent owner)
{
// The constructor argument -2 is passed through unchanged; the object's own code decides what it
// means.
ComputereventMessage iterator = new ComputereventMessage(-2);
// The iterator keeps the owner so that later enumeration can read the component's state.
iterator.WellKnownGroupVARFLAGFRESTRICTED = owner;
resume = 0;
return iterator;
}
private static void CheckErrorMessageStep(ref int state, ref int resume, ref int extra, Exception pending, ref object target, ref object[] getArgs, ref object[] setArgs, ref int index, ref int count, ref object value, ref Type valueType, ref object converted, ref MethodInfo setter, ref object[] invokeArgs, ref MethodInfo getter, ref object instance, ref Type instanceType, ref object convertedValue, ref MethodInfo method, ref object[] methodArgs, ref object[] extraArgs, ref List<ScriptParameter> parameters, ref int paramIndex, ref int paramCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent owner, IGH_DataAccess dataAccess)
{
// An empty or null error text selects 187 and any non-empty text selects 186, so only a recorded
// message leads on to the reporting path.
state = (string.IsNullOrEmpty(owner.getFriendlyNameClaimsPrincipalSelector) ? 1 : 0) + 186;
}
private static bool CheckPreviewStateStep(ref int state, ref int resume, ref int extra, ref CodeIDEScriptBase script, CodeIDECSharpComponent owner, IGH_PreviewArgs args)
{
// The owner flag adds one to the base code: true gives 230 and false gives 229.
state = (owner.getBindingRedirectsTimeSpanStyles ? 1 : 0) + 229;
return default(bool);
}
private static List<string> AdvanceMappingStep(ref int state, ref int resume, ref int extra, Exception pending, ref List<string> result, ref object boxed, ref CancellationToken token, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string key, ref string value, ref IEnumerator<ValueTuple<string, string>> tupleEnumerator, ref ValueTuple<string, string> tuple, ref string message, ref Exception error, string source, CodeIDECSharpComponent owner)
{
// The formula sends a successful MoveNext to 91 (1 * -23 + 114) and an exhausted enumerator to
// 114, so one boolean picks the next loop body or the exit. pairEnumerator must be non-null here.
state = (pairEnumerator.MoveNext() ? 1 : 0) * -23 + 114;
return default(List<string>);
}
private static bool ReadLinesStep(ref int state, ref int resume, ref int extra, Exception pending, ref string text, ref object boxed, ref HashSet<string> seen, ref LineParser mappings, ref IEnumerator<string> lineEnumerator, ref string line, ref string trimmed, ref bool found, CodeIDECSharpComponent owner)
{
// Both resume and extra are set before returning, and the caller reads both; the returned bool is
// only a placeholder false.
resume = 3;
extra = 431;
return default(bool);
}
private static bool CheckSourceStep(ref int state, ref int resume, ref int extra, Exception pending, ref object boxed, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref bool hasErrors, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent owner, GH_IReader reader)
{
// Empty or null source text gives 405 (1 * 2 + 403) and non-empty text gives 403, so the two
// branches are spaced two codes apart.
state = (string.IsNullOrEmpty(owner.MulticastDelegateSid) ? 1 : 0) * 2 + 403;
return default(bool);
}
private static List<ScriptParameter> ReadListTypeArgumentStep(ref int state, ref int resume, ref int extra, ref List<ScriptParameter> results, ref string code, ref string[] usings, ref object boxed, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref MethodDeclarationSyntax runScript, ref Dictionary<string, string> descriptions, ref string docText, ref XDocument docs, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string name, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOut, ref string description, ref bool isList, ref bool isTree, CodeIDECSharpComponent owner)
{
// namedType must already be a generic named type with at least one type argument. Otherwise
// indexing the array on the next line throws.
typeArguments = namedType.TypeArguments;
// The element type of the list, not the list type itself, becomes the parameter's type, so a
// List<int> parameter is recorded with type int.
typeSymbol = typeArguments[0];
// A generic list parameter is given list access, so Grasshopper passes the whole list in one call.
access = GH_ParamAccess.list;
// The jump to 175 is unconditional, so this step always continues into the common
// parameter-building code.
state = 175;
return default(List<ScriptParameter>);
}
private static bool RejectNameStep(ref int state, ref int resume, ref int extra, Exception pending, ref string text, ref string name, ref string value, ref bool found, ref string result, ref object boxed, CodeIDECSharpComponent owner, string input)
{
// Returns false and sets resume to 0; name, value and result are left as the caller passed them.
bool rejected = false;
resume = 0;
return rejected;
}
private static void ReportErrorStep(ref int state, ref int resume, ref int extra, Exception pending, ref object target, ref object[] getArgs, ref object[] setArgs, ref int index, ref int count, ref object value, ref Type valueType, ref object converted, ref MethodInfo setter, ref object[] invokeArgs, ref MethodInfo getter, ref object instance, ref Type instanceType, ref object convertedValue, ref MethodInfo method, ref object[] methodArgs, ref object[] extraArgs, ref List<ScriptParameter> parameters, ref int paramIndex, ref int paramCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent owner, IGH_DataAccess dataAccess)
{
// The owner's stored error text is shown as an error-level runtime message on the component. This
// step runs after a check has found that text non-empty.
owner.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, owner.getFriendlyNameClaimsPrincipalSelector);
resume = 0;
}
private static void ResolveTypeNameStep(ref int state, ref int resume, ref int extra, Exception pending, ref string source, ref Exception error, ref object boxed, ref bool succeeded, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref string code, ref List<ScriptParameter>.Enumerator paramEnumerator, ref ScriptParameter param, ref ScriptParameter currentParam, ref string paramName, ref int paramIndex, ref string typeName, ref string typeText, ref string hint, ref string defaultValue, ref string resolvedName, ref string accessText, ref int accessIndex, ref GH_ParamAccess access, ref string description, ref int outputIndex, ref string nickName, ref int counter, ref List<string> lines, ref List<string> collected, ref string[] parts, ref int partIndex, ref string part, ref string usingLine, ref string namespaceName, ref string typeLine, ref ValueTuple<int, int> range, ref string header, ref string body, ref XDocument xml, ref IEnumerator<string> lineEnumerator, ref string line, ref string trimmed, ref IEnumerator<ValueTuple<string, string>> tupleEnumerator, ref ValueTuple<string, string> tuple, ref string message, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent owner)
{
// The type text is looked up through a helper, and the null-conditional access keeps resolvedName
// null when the lookup finds nothing instead of throwing.
resolvedName = System.Runtime.CompilerServices.BaseOctetApplicationIsolationByUser.TypedReferenceConcurrentScheduler.XmlFieldOrderOptiongetCompletion(typeText)?.Name;
// A resolved name gives 329 and a failed lookup gives 330, so unknown type names take their own
// path.
state = (resolvedName != null ? 0 : 1) + 329;
}
private static void CheckAccessStep(ref int state, ref int resume, ref int extra, Exception pending, ref string source, ref Exception error, ref object boxed, ref bool succeeded, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref string code, ref List<ScriptParameter>.Enumerator paramEnumerator, ref ScriptParameter param, ref ScriptParameter currentParam, ref string paramName, ref int paramIndex, ref string typeName, ref string typeText, ref string hint, ref string defaultValue, ref string resolvedName, ref string accessText, ref int accessIndex, ref GH_ParamAccess access, ref string description, ref int outputIndex, ref string nickName, ref int counter, ref List<string> lines, ref List<string> collected, ref string[] parts, ref int partIndex, ref string part, ref string usingLine, ref string namespaceName, ref string typeLine, ref ValueTuple<int, int> range, ref string header, ref string body, ref XDocument xml, ref IEnumerator<string> lineEnumerator, ref string line, ref string trimmed, ref IEnumerator<ValueTuple<string, string>> tupleEnumerator, ref ValueTuple<string, string> tuple, ref string message, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent owner)
{
// paramIndex must lie within inputs. A tree-access input gives 328, and item or list access gives
// 331 (1 * 3 + 328).
state = (inputs[paramIndex].Access == GH_ParamAccess.tree ? 0 : 1) * 3 + 328;
}
private static void CheckOutputStep(ref int state, ref int resume, ref int extra, Exception pending, ref object target, ref object[] getArgs, ref object[] setArgs, ref int index, ref int count, ref object value, ref Type valueType, ref object converted, ref MethodInfo setter, ref object[] invokeArgs, ref MethodInfo getter, ref object instance, ref Type instanceType, ref object convertedValue, ref MethodInfo method, ref object[] methodArgs, ref object[] extraArgs, ref List<ScriptParameter> parameters, ref int paramIndex, ref int paramCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent owner, IGH_DataAccess dataAccess)
{
// index must lie within the owner's parameter list. An output parameter gives 199 (1 * 9 + 190)
// and an input gives 190.
state = (owner.CopyToAsyncInternaldTypeLibTypeAttribute[index].IsOutput ? 1 : 0) * 9 + 190;
}
private static bool CheckBoundsStep(ref int state, ref int resume, ref int extra, ref CodeIDEScriptBase script, ref BoundingBox box, CodeIDECSharpComponent owner)
{
// The owner flag picks 226 when true and 225 when false.
state = (owner.setCurrentCultureNoZone ? 1 : 0) + 225;
return default(bool);
}
private static void DisposeLinesStep(ref int state, ref int resume, ref int extra, Exception pending, ref string source, ref Exception error, ref object boxed, ref bool succeeded, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref string code, ref List<ScriptParameter>.Enumerator paramEnumerator, ref ScriptParameter param, ref ScriptParameter currentParam, ref string paramName, ref int paramIndex, ref string typeName, ref string typeText, ref string hint, ref string defaultValue, ref string resolvedName, ref string accessText, ref int accessIndex, ref GH_ParamAccess access, ref string description, ref int outputIndex, ref string nickName, ref int counter, ref List<string> lines, ref List<string> collected, ref string[] parts, ref int partIndex, ref string part, ref string usingLine, ref string namespaceName, ref string typeLine, ref ValueTuple<int, int> range, ref string header, ref string body, ref XDocument xml, ref IEnumerator<string> lineEnumerator, ref string line, ref string trimmed, ref IEnumerator<ValueTuple<string, string>> tupleEnumerator, ref ValueTuple<string, string> tuple, ref string message, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent owner)
{
// lineEnumerator must be non-null. It is disposed before moving on so that its underlying source
// is released even though the loop may have ended early.
lineEnumerator.Dispose();
resume = 6;
}
private static bool FindMethodFailedStep(ref int state, ref int resume, ref int extra, ref MethodInfo method, Type type, string name)
{
// Reports that no method was found; method keeps whatever value the caller passed in.
bool found = false;
resume = 0;
return found;
}
private static string NoErrorsStep(ref int state, ref int resume, ref int extra, ref List<Diagnostic> errors, ref object boxed, ref string text, IEnumerable<Diagnostic> diagnostics)
{
// Returns null as the text, which the caller takes as the case with no error diagnostics to show.
resume = 0;
return null;
}
private static string CheckSourceEmptyStep(ref int state, ref int resume, ref int extra, ref object boxed, ref string text, CodeIDECSharpComponent owner)
{
// The owner's source text is read once, and all comparisons below use this copy.
string source = owner.MulticastDelegateSid;
// The zero-length array is also stored in boxed, so the caller can see the object used to build
// the comparison string.
char[] empty = new char[0];
boxed = empty;
// Source text that differs from the string built from the empty array gives 6, and a match gives
// 7. A null source also differs, so it takes code 6.
state = (source != new string(empty) ? 0 : 1) + 6;
return default(string);
}
private static void DisposeXmlScopeStep(ref int state, ref int resume, ref int extra, Exception pending, ref object boxed, ref string path, ref string folder, ref string fileName, ref string content, ref XmlDocument document, ref XmlNode root, ref string name, ref bool loaded, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode child, ref IDisposable scope, ref XmlElement rootElement, ref XmlAttribute newAttribute, ref XmlElement entry, ref XmlElement template, ref string message, ref Exception error, CodeIDECSharpComponent owner)
{
// scope must be non-null. Disposing it closes the scope before the XML routine continues at resume
// code 3.
scope.Dispose();
resume = 3;
}
private static bool MarkClassFoundStep(ref int state, ref int resume, ref int extra, Exception pending, ref object boxed, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol scriptType, ref bool hasScriptType, ref bool checkedBase, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseType, ref bool found, ref Exception error, ref string errors, string code)
{
// Records that a class has matched, then hands control back through both resume and extra; the
// bool return value is a placeholder.
found = true;
resume = 4;
extra = 156;
return default(bool);
}
private static IEnumerable<Diagnostic> GetDiagnostics(ref int state, ref int resume, ref int extra, ref Type type, ref object boxed, ref MethodInfo getMethod, ref MethodInfo diagnosticsMethod, Compilation compilation)
{
// The diagnostics method is called through reflection on the compilation with
// CancellationToken.None, so the call cannot be cancelled. Exceptions thrown inside it arrive
// wrapped in TargetInvocationException, and the cast fails if the method returns another type.
IEnumerable<Diagnostic> diagnostics = (IEnumerable<Diagnostic>)diagnosticsMethod.Invoke(compilation, new object[] { CancellationToken.None });
resume = 0;
return diagnostics;
}
private static bool CheckErrorOnWriteStep(ref int state, ref int resume, ref int extra, ref object boxed, CodeIDECSharpComponent owner, GH_IWriter writer)
{
// The branch is the reverse of the error check in CheckErrorMessageStep: empty or null text gives
// 417 and a stored message gives 418.
state = (string.IsNullOrEmpty(owner.getFriendlyNameClaimsPrincipalSelector) ? 0 : 1) + 417;
return default(bool);
}
private static void TryParseLineStep(ref int state, ref int resume, ref int extra, Exception pending, ref object boxed, ref string line, ref string key, ref string value, ref string code, ref Exception error, CodeIDECSharpComponent owner)
{
// The owner lookup writes its out result straight into the shared value variable. A found key
// gives 440 and a missing key gives 439.
state = (owner.getIsEnumIMuiResourceMapEntry(key, out value) ? 1 : 0) + 439;
}
private static void CollectPartStep(ref int state, ref int resume, ref int extra, Exception pending, ref string source, ref Exception error, ref object boxed, ref bool succeeded, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref string code, ref List<ScriptParameter>.Enumerator paramEnumerator, ref ScriptParameter param, ref ScriptParameter currentParam, ref string paramName, ref int paramIndex, ref string typeName, ref string typeText, ref string hint, ref string defaultValue, ref string resolvedName, ref string accessText, ref int accessIndex, ref GH_ParamAccess access, ref string description, ref int outputIndex, ref string nickName, ref int counter, ref List<string> lines, ref List<string> collected, ref string[] parts, ref int partIndex, ref string part, ref string usingLine, ref string namespaceName, ref string typeLine, ref ValueTuple<int, int> range, ref string header, ref string body, ref XDocument xml, ref IEnumerator<string> lineEnumerator, ref string line, ref string trimmed, ref IEnumerator<ValueTuple<string, string>> tupleEnumerator, ref ValueTuple<string, string> tuple, ref string message, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent owner)
{
// Each part is appended in order, so collected keeps the same sequence as parts.
collected.Add(part);
partIndex = partIndex + 1;
// While parts remain, control goes to 354 (1 * -7 + 361) to handle the next part. After the last
// one it goes to 361. For example, with three parts, partIndex values 1 and 2 loop back and 3
// exits.
state = (partIndex < parts.Length ? 1 : 0) * -7 + 361;
}
private static void CheckTupleEnumeratorStep(ref int state, ref int resume, ref int extra, Exception pending, ref string source, ref Exception error, ref object boxed, ref bool succeeded, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref string code, ref List<ScriptParameter>.Enumerator paramEnumerator, ref ScriptParameter param, ref ScriptParameter currentParam, ref string paramName, ref int paramIndex, ref string typeName, ref string typeText, ref string hint, ref string defaultValue, ref string resolvedName, ref string accessText, ref int accessIndex, ref GH_ParamAccess access, ref string description, ref int outputIndex, ref string nickName, ref int counter, ref List<string> lines, ref List<string> collected, ref string[] parts, ref int partIndex, ref string part, ref string usingLine, ref string namespaceName, ref string typeLine, ref ValueTuple<int, int> range, ref string header, ref string body, ref XDocument xml, ref IEnumerator<string> lineEnumerator, ref string line, ref string trimmed, ref IEnumerator<ValueTuple<string, string>> tupleEnumerator, ref ValueTuple<string, string> tuple, ref string message, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent owner)
{
// A present enumerator gives 385, and a null one gives 386 so that it is never used.
state = (tupleEnumerator != null ? 0 : 1) + 385;
}
private static string DisposeNameEnumeratorStep(ref int state, ref int resume, ref int extra, Exception pending, ref GuidResultContractPublicPropertyNameAttribute iterator, ref object boxed, ref string text, ref HashSet<string> known, ref List<string> names, ref List<string>.Enumerator nameEnumerator, ref List<string> added, ref List<string> missing, ref string[] parts, ref int partIndex, ref string part, ref string name, ref List<string>.Enumerator labelEnumerator, ref string label, ref List<string> extraNames, ref List<string> labels, ref string prefix, ref string suffix, ref string joined, ref List<string> result, string input)
{
// nameEnumerator is a struct enumerator passed by reference, so Dispose acts on the caller's own
// copy rather than on a temporary.
nameEnumerator.Dispose();
resume = 3;
return default(string);
}
private static bool SkipPreviewStep(ref int state, ref int resume, ref int extra, ref CodeIDEScriptBase script, CodeIDECSharpComponent owner, IGH_PreviewArgs args)
{
// Returns false, so no preview is drawn through this path.
bool draw = false;
resume = 0;
return draw;
}
private static void ResetNickNameStep(ref int state, ref int resume, ref int extra, Exception pending, ref string source, ref Exception error, ref object boxed, ref bool succeeded, ref List<ScriptParameter> inputs, ref List<ScriptParameter> outputs, ref string code, ref List<ScriptParameter>.Enumerator paramEnumerator, ref ScriptParameter param, ref ScriptParameter currentParam, ref string paramName, ref int paramIndex, ref string typeName, ref string typeText, ref string hint, ref string defaultValue, ref string resolvedName, ref string accessText, ref int accessIndex, ref GH_ParamAccess access, ref string description, ref int outputIndex, ref string nickName, ref int counter, ref List<string> lines, ref List<string> collected, ref string[] parts, ref int partIndex, ref string part, ref string usingLine, ref string namespaceName, ref string typeLine, ref ValueTuple<int, int> range, ref string header, ref string body, ref XDocument xml, ref IEnumerator<string> lineEnumerator, ref string line, ref string trimmed, ref IEnumerator<ValueTuple<string, string>> tupleEnumerator, ref ValueTuple<string, string> tuple, ref string message, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent owner)
{
// The nickname is cleared to a string built from a zero-length array, and the counter is reset,
// before the naming code at 350 builds a fresh value.
char[] empty = new char[0];
boxed = empty;
nickName = new string(empty);
counter = 0;
// The jump to 350 does not depend on any condition, so every reset leads into the same naming
// loop.
state = 350;
}
private static void MarkXmlLoadedStep(ref int state, ref int resume, ref int extra, Exception pending, ref object boxed, ref string path, ref string folder, ref string fileName, ref string content, ref XmlDocument document, ref XmlNode root, ref string name, ref bool loaded, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode child, ref IDisposable scope, ref XmlElement rootElement, ref XmlAttribute newAttribute, ref XmlElement entry, ref XmlElement template, ref string message, ref Exception error, CodeIDECSharpComponent owner)
{
// Marks the XML as loaded before moving to 475, so later steps can tell whether a load succeeded.
loaded = true;
state = 475;
}
private static string CheckLabelsStep(ref int state, ref int resume, ref int extra, Exception pending, ref GuidResultContractPublicPropertyNameAttribute iterator, ref object boxed, ref string text, ref HashSet<string> known, ref List<string> names, ref List<string>.Enumerator nameEnumerator, ref List<string> added, ref List<string> missing, ref string[] parts, ref int partIndex, ref string part, ref string name, ref List<string>.Enumerator labelEnumerator, ref string label, ref List<string> extraNames, ref List<string> labels, ref string prefix, ref string suffix, ref string joined, ref List<string> result, string input)
{
// Any missing names give 276, and an empty missing list gives 277, so the missing-name handling
// runs only when there is something to report.
state = (missing.Count > 0 ? 0 : 1) + 276;
return default(string);
}
private static bool SkipMappingLineStep(ref int state, ref int resume, ref int extra, Exception pending, ref string text, ref object boxed, ref HashSet<string> seen, ref LineParser mappings, ref IEnumerator<string> lineEnumerator, ref string line, ref string trimmed, ref bool found, CodeIDECSharpComponent owner)
{
// Skips the current mapping line by setting only the resume code; seen, mappings and found are not
// changed.
resume = 4;
return default(bool);
}
private static void CheckStatusMessageStep(ref int state, ref int resume, ref int extra, ref object boxed, ref string source, ref string line, ref string trimmed, ref string key, ref string value, ref string name, ref string typeName, ref string access, ref string description, ref string defaultValue, ref string prefix, ref string suffix, ref string template, ref string header, ref string footer, ref string usingBlock, ref string classBlock, ref string methodBlock, ref string body, ref string indent, ref string nickName, ref string category, ref Guid id, ref string subCategory, ref string iconText, ref string version, ref string result, string path, string content, CodeIDECSharpComponent owner)
{
// An empty or null status message gives 28 (1 * 2 + 26), and a present message gives 26.
state = (string.IsNullOrEmpty(owner.MessageMakeReadOnly) ? 1 : 0) * 2 + 26;
}
}
}
