/*
 * Holds static step methods of the C# script component. Each method runs one short step of a
 * larger routine, such as splitting script source into lines, walking declared input parameters,
 * collecting paths from entries and directory listings, testing class base lists with Roslyn
 * syntax nodes, running a compiled Roslyn script, or filling an argument array. Steps of one
 * routine share one long list of ref parameters, so a value one step writes is what a later step
 * reads. Control passes through the int nextState, which most steps set to pick their successor,
 * while a few steps change only handlerKind and handlerState. Methods with a return type always
 * return default; their real output lives in the ref locals and in fields of the component.
 */
#pragma warning disable 1591
#pragma warning disable 8981

using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

//Rhino
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Collections;

//Grasshopper
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Expressions;
using Grasshopper.Kernel.Types;

//GhostWriter
using GhostWriter;

//Additional
using System.Xml.Linq;
using System.Threading;

namespace GhostWriter
{
  public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Prepares the line scan of the script source. It trims the collected body, makes fresh empty
    /// lists for using directives and body lines, splits the source text into lines and sets the
    /// index to the first one. Because both lists are new on each call, directives and lines from
    /// an earlier parse are never carried into this one. Control then moves to state 360.
    /// </summary>
    static void AdminPrimaryInteropAssemblyAttribute(ref int nextState, ref int handlerKind, ref int handlerState, Exception pendingException, ref string sourceText, ref Exception caughtException, ref object scratch, ref bool flag, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> inputParams, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> outputParams, ref string paramText, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator paramEnumerator, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference currentParam, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference otherParam, ref string paramName, ref int paramIndex, ref string typeName, ref string description, ref string nickName, ref string fullName, ref string accessText, ref string hintText, ref int count, ref GH_ParamAccess access, ref string typeHint, ref int position, ref string body, ref int bodyStart, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string usingText, ref string header, ref ValueTuple<int, int> range, ref string wrapped, ref string scriptText, ref XDocument xml, ref IEnumerator<string> usingEnumerator, ref string usingLine, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> reference, ref string referenceName, ref Exception loadException, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errors, ref CancellationToken cancellation, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> state, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
    {
      // Drops the last two characters of body, so a 10-character body keeps its first 8. A body
      // shorter than two characters, such as the empty string that
      // DuplicateEvidenceActiongetCursorTop sets, makes Substring throw
      // ArgumentOutOfRangeException, so body must hold at least two characters when this step
      // runs.
      body = body . Substring (0, body.Length-2);
      usings = new List<string>();
      bodyLines = new List<string>();
      // Splits on both "\r\n" and "\n", so Windows and Unix line ends give the same lines:
      // "a\r\nb\nc" becomes a, b, c. With StringSplitOptions.None, empty lines are kept, so
      // "a\n\nb" gives a, "", b, and an empty source still yields one empty line. A null
      // sourceText throws here. The char array for "\n" is built through scratch before the split.
      scratch = new char[]{'\n'}; lines = sourceText.Split(new string[]{"\r\n" , new string((char[])scratch)} , StringSplitOptions.None);
      // Starts the walk at the first element. Split always returns at least one element, so
      // lines[0] exists even for empty text.
      lineIndex = 0;
      nextState = 360;
    }
    /// <summary>
    /// Sets only the handler pair, kind 4 and state 376, and leaves nextState and every other ref
    /// local untouched.
    /// </summary>
    static void GetLineNumberBodyEnd(ref int nextState, ref int handlerKind, ref int handlerState, Exception pendingException, ref string sourceText, ref Exception caughtException, ref object scratch, ref bool flag, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> inputParams, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> outputParams, ref string paramText, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator paramEnumerator, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference currentParam, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference otherParam, ref string paramName, ref int paramIndex, ref string typeName, ref string description, ref string nickName, ref string fullName, ref string accessText, ref string hintText, ref int count, ref GH_ParamAccess access, ref string typeHint, ref int position, ref string body, ref int bodyStart, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string usingText, ref string header, ref ValueTuple<int, int> range, ref string wrapped, ref string scriptText, ref XDocument xml, ref IEnumerator<string> usingEnumerator, ref string usingLine, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> reference, ref string referenceName, ref Exception loadException, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errors, ref CancellationToken cancellation, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> state, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
    {
      handlerKind = 4;
      handlerState = 376;
    }
    /// <summary>
    /// Moves to state 113 without reading or writing any shared local. GuidArrayGetFiles also ends
    /// at 113, so both branches rejoin there. The List&lt;string&gt; result is always default and
    /// carries no data.
    /// </summary>
    static List<string> LdstrUCOMIMoniker(ref int nextState, ref int handlerKind, ref int handlerState, Exception pendingException, ref List<string> paths, ref object scratch, ref CancellationToken cancellation, ref XDocument xml, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string assemblyPath, ref string directory, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> reference, ref string referencePath, ref Exception loadException, string scriptPath, CodeIDECSharpComponent component)
    {
      nextState = 113;
      return default(List<string>);
    }
    static List<string> ExportableNoAccess(ref int nextState, ref int handlerKind, ref int handlerState, Exception pendingException, ref List<string> paths, ref object scratch, ref CancellationToken cancellation, ref XDocument xml, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string assemblyPath, ref string directory, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> reference, ref string referencePath, ref Exception loadException, string scriptPath, CodeIDECSharpComponent component)
    {
      // Stores in assemblyPath the location of the assembly that defines CodeIDEScriptBase.
      assemblyPath = typeof(CodeIDEScriptBase).Assembly.Location;
      // A null location picks 112 and any other value picks 107, so the code reached through 107
      // can rely on assemblyPath not being null.
      nextState = (assemblyPath != null) ? 107 : 112;
      return default(List<string>);
    }
    static void getUniqueKeyContainerNameProfileOptimization(ref int nextState, ref int handlerKind, ref int handlerState, Exception pendingException, ref object scratch, ref object[] inputs, ref object[] arguments, ref int count, ref int index, ref object value, ref Type type, ref object instance, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo solveMethod, ref object target, ref Type targetType, ref object result, ref MethodInfo setMethod, ref object[] setArgs, ref object[] outputs, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> outputParams, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception exception, CodeIDECSharpComponent component , IGH_DataAccess dataAccess)
    {
      // Branches on the component field NativeStackRegisterCustomFormatClass: null or empty goes
      // to 187, and any other text goes to 186. RemoveAccessSpecificgetIsMethodSpec sets this
      // field to null, so after that step it counts as empty here until some step gives it a value
      // again.
      nextState = string.IsNullOrEmpty(component.NativeStackRegisterCustomFormatClass) ? 187 : 186;
    }
    static void UTFDecoderParsedMonthName(ref int nextState, ref int handlerKind, ref int handlerState, Exception pendingException, ref string sourceText, ref Exception caughtException, ref object scratch, ref bool flag, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> inputParams, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> outputParams, ref string paramText, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator paramEnumerator, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference currentParam, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference otherParam, ref string paramName, ref int paramIndex, ref string typeName, ref string description, ref string nickName, ref string fullName, ref string accessText, ref string hintText, ref int count, ref GH_ParamAccess access, ref string typeHint, ref int position, ref string body, ref int bodyStart, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string usingText, ref string header, ref ValueTuple<int, int> range, ref string wrapped, ref string scriptText, ref XDocument xml, ref IEnumerator<string> usingEnumerator, ref string usingLine, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> reference, ref string referenceName, ref Exception loadException, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errors, ref CancellationToken cancellation, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> state, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
    {
      // Loop test over inputParams. With three parameters, paramIndex 0, 1 and 2 go to 318 and 3
      // leaves to 334. An empty list leaves at once. inputParams must not be null, or reading
      // Count throws.
      nextState = (paramIndex < inputParams.Count) ? 318 : 334;
    }
    static List<string> GuidArrayGetFiles(ref int nextState, ref int handlerKind, ref int handlerState, Exception pendingException, ref List<string> paths, ref object scratch, ref CancellationToken cancellation, ref XDocument xml, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string assemblyPath, ref string directory, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> reference, ref string referencePath, ref Exception loadException, string scriptPath, CodeIDECSharpComponent component)
    {
      // Appends only the value of the current key-value entry; the key is dropped. Because paths
      // is a plain list, a value that appears in two entries is added twice.
      paths.Add(entry.Value);
      nextState = 113;
      return default(List<string>);
    }
    /// <summary>
    /// One test of a loop over the entries array. It reads entryIndex and entries and writes only
    /// nextState.
    /// </summary>
    static string BinaryLengthGetRuntimeResourceString(ref int nextState, ref int handlerKind, ref int handlerState, Exception pendingException, ref getIsConsoleEnabledLockCookie closure, ref object scratch, ref string directory, ref HashSet<string> seen, ref List<string> paths, ref List<string>.Enumerator pathEnumerator, ref List<string> files, ref List<string> folders, ref string[] entries, ref int entryIndex, ref string entry, ref string fullPath, ref List<string>.Enumerator fileEnumerator, ref string file, ref List<string> matches, ref List<string> results, ref string name, ref string extension, ref string candidate, ref List<string> found, string root)
    {
      // entryIndex below entries.Length goes to 281, otherwise to 287. A zero-length array
      // therefore goes straight to 287, and a null entries array throws on Length.
      nextState = (entryIndex < entries.Length) ? 281 : 287;
      return default(string);
    }
    static void GetNextCharDenyOnlyPrimarySid(ref int nextState, ref int handlerKind, ref int handlerState, Exception pendingException, ref object scratch, ref string path, ref string folder, ref string name, ref string text, ref string header, ref string[] lines, ref string firstLine, ref string lastLine, ref string content, ref Exception exception, CodeIDECSharpComponent component)
    {
      // Clears handlerKind to 0 and changes nothing else, not even nextState.
      handlerKind = 0;
    }
    /// <summary>
    /// Also only clears handlerKind to 0. Its bool result is always false and tells nothing about
    /// the shared found flag.
    /// </summary>
    static bool AllowMultipleCMSASSEMBLYDEPLOYMENTFLAGBEFOREAPPLICATIONSTARTUP(ref int nextState, ref int handlerKind, ref int handlerState, Exception pendingException, ref string path, ref object scratch, ref HashSet<string> names, ref GhostWriter.WindowsDeviceGroupTypeLibVersionAttribute.getFailedAssemblyInfoPI info, ref IEnumerator<string> nameEnumerator, ref string name, ref string current, ref bool found, CodeIDECSharpComponent component)
    {
      bool result = false;
      handlerKind = 0;
      return result;
    }
    static void setTypeFormatgetContainsGenericParameters(ref int nextState, ref int handlerKind, ref int handlerState, ref object scratch, ref string name, ref string nickName, ref string description, ref string category, ref string subcategory, ref string folder, ref string fileName, ref string className, ref string template, ref string header, ref string body, ref string footer, ref string scriptPath, ref string projectPath, ref string projectText, ref string namespaceName, ref string usings, ref string inputs, ref string outputs, ref string code, ref string iconPath, ref string iconText, ref Guid componentGuid, ref string guidText, ref string exposure, ref string version, ref string extra, string targetFolder, string componentName, CodeIDECSharpComponent component)
    {
      // File.Exists returns false rather than throwing for a null, empty or malformed path as well
      // as for a missing file. All of those cases take state 44, and only an existing file reaches
      // 45.
      nextState = File.Exists(scriptPath) ? 45 : 44;
    }
    /// <summary>
    /// One step of a Roslyn check over class declarations. It reads the current classDeclaration
    /// and writes only nextState.
    /// </summary>
    static bool IEnumIDENTITYATTRIBUTENameInvalid(ref int nextState, ref int handlerKind, ref int handlerState, Exception pendingException, ref object scratch, ref CancellationToken cancellation, ref Microsoft.CodeAnalysis.SyntaxTree tree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties properties, ref Microsoft.CodeAnalysis.SemanticModel model, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseType, ref bool found, ref bool isValid, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol currentBase, ref bool matches , ref Exception exception, ref string message, string code)
    {
      // Picks 145 when the class has no base list or none of its base types passes the cached
      // predicate, and 144 when at least one does. The || short-circuits, so BaseList is never
      // read through Types when it is null. The cast is an upcast to the base declaration type
      // that carries BaseList. The predicate delegate is stored in a static field on first use and
      // reused after that.
      nextState = ((classDeclaration.BaseList == null)||!(Enumerable.Any(((Microsoft.CodeAnalysis.CSharp.Syntax.BaseTypeDeclarationSyntax)classDeclaration) . BaseList . Types , ISymbolWriterCurrentDomain.CMSASSEMBLYDEPLOYMENTFLAGCREATEDESKTOPSHORTCUTInheritedObjectAceTypePresent ?? (ISymbolWriterCurrentDomain.CMSASSEMBLYDEPLOYMENTFLAGCREATEDESKTOPSHORTCUTInheritedObjectAceTypePresent = ISymbolWriterCurrentDomain.SetAccessPublicOnly.lcidsetRNG)))) ? 145 : 144;
      return default(bool);
    }
    static void DuplicateEvidenceActiongetCursorTop(ref int nextState, ref int handlerKind, ref int handlerState, Exception pendingException, ref string sourceText, ref Exception caughtException, ref object scratch, ref bool flag, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> inputParams, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> outputParams, ref string paramText, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator paramEnumerator, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference currentParam, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference otherParam, ref string paramName, ref int paramIndex, ref string typeName, ref string description, ref string nickName, ref string fullName, ref string accessText, ref string hintText, ref int count, ref GH_ParamAccess access, ref string typeHint, ref int position, ref string body, ref int bodyStart, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string usingText, ref string header, ref ValueTuple<int, int> range, ref string wrapped, ref string scriptText, ref XDocument xml, ref IEnumerator<string> usingEnumerator, ref string usingLine, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> reference, ref string referenceName, ref Exception loadException, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errors, ref CancellationToken cancellation, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> state, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
    {
      // Resets body to the empty string, built from a zero-length char array through scratch, and
      // resets bodyStart to 0, so a new body starts from nothing. Control then moves to 350.
      scratch = new char[0]; body = new string((Char[])scratch);
      bodyStart = 0;
      nextState = 350;
    }
    static void PasswordDeriveBytesResourceManagerCaseInsensitiveResourceStreamLookupFailed(ref int nextState, ref int handlerKind, ref int handlerState, Exception pendingException, ref string path, ref object scratch, ref string folder, ref string text, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref string line, ref string result, CodeIDECSharpComponent component)
    {
      // Only moves on to state 77; none of its ref locals are read or written.
      nextState = 77;
    }
    static string NegativeInfinitySymbolISTOREBINDREFERENCETOASSEMBLYFLAGS(ref int nextState, ref int handlerKind, ref int handlerState, Exception pendingException, ref getIsConsoleEnabledLockCookie closure, ref object scratch, ref string directory, ref HashSet<string> seen, ref List<string> paths, ref List<string>.Enumerator pathEnumerator, ref List<string> files, ref List<string> folders, ref string[] entries, ref int entryIndex, ref string entry, ref string fullPath, ref List<string>.Enumerator fileEnumerator, ref string file, ref List<string> matches, ref List<string> results, ref string name, ref string extension, ref string candidate, ref List<string> found, string root)
    {
      // Same loop test as BinaryLengthGetRuntimeResourceString but with its own exits: another
      // element goes to 263 and the end goes to 269. An empty array goes straight to 269.
      nextState = (entryIndex < entries.Length) ? 263 : 269;
      return default(string);
    }
    static void RemoveAccessSpecificgetIsMethodSpec(ref int nextState, ref int handlerKind, ref int handlerState, Exception pendingException, ref string sourceText, ref Exception caughtException, ref object scratch, ref bool flag, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> inputParams, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> outputParams, ref string paramText, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator paramEnumerator, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference currentParam, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference otherParam, ref string paramName, ref int paramIndex, ref string typeName, ref string description, ref string nickName, ref string fullName, ref string accessText, ref string hintText, ref int count, ref GH_ParamAccess access, ref string typeHint, ref int position, ref string body, ref int bodyStart, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string usingText, ref string header, ref ValueTuple<int, int> range, ref string wrapped, ref string scriptText, ref XDocument xml, ref IEnumerator<string> usingEnumerator, ref string usingLine, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> reference, ref string referenceName, ref Exception loadException, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errors, ref CancellationToken cancellation, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> state, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
    {
      // Clears all three component fields in one step. The null-or-empty test in
      // getUniqueKeyContainerNameProfileOptimization therefore sees null unless a later step of
      // this pass sets NativeStackRegisterCustomFormatClass again.
      component.PolicyExceptionEncryptValue = (string)null; component.RanToCompletiongetOrdinal = (string)null; component.NativeStackRegisterCustomFormatClass = (string)null;
      nextState = 303;
    }
    static void DESCKINDTYPECOMPAssemblyReferenceDependentAssemblySize(ref int nextState, ref int handlerKind, ref int handlerState, Exception pendingException, ref object scratch, ref object[] inputs, ref object[] arguments, ref int count, ref int index, ref object value, ref Type type, ref object instance, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo solveMethod, ref object target, ref Type targetType, ref object result, ref MethodInfo setMethod, ref object[] setArgs, ref object[] outputs, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> outputParams, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception exception, CodeIDECSharpComponent component , IGH_DataAccess dataAccess)
    {
      // Stores the input value unchanged at arguments[index]. index must lie between 0 and
      // arguments.Length - 1, or IndexOutOfRangeException is thrown.
      arguments[index] = value;
      // RetvalParallelOptions also continues at 198, so the two branches rejoin there with
      // arguments[index] filled.
      nextState = 198;
    }
    static void TaskAwaiterCreateDefaultTypeInfo(ref int nextState, ref int handlerKind, ref int handlerState, Exception pendingException, ref string sourceText, ref Exception caughtException, ref object scratch, ref bool flag, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> inputParams, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> outputParams, ref string paramText, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator paramEnumerator, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference currentParam, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference otherParam, ref string paramName, ref int paramIndex, ref string typeName, ref string description, ref string nickName, ref string fullName, ref string accessText, ref string hintText, ref int count, ref GH_ParamAccess access, ref string typeHint, ref int position, ref string body, ref int bodyStart, ref List<string> usings, ref List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string usingText, ref string header, ref ValueTuple<int, int> range, ref string wrapped, ref string scriptText, ref XDocument xml, ref IEnumerator<string> usingEnumerator, ref string usingLine, ref string referencePath, ref IEnumerator<ValueTuple<string, string>> referenceEnumerator, ref ValueTuple<string, string> reference, ref string referenceName, ref Exception loadException, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errors, ref CancellationToken cancellation, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> state, ref MethodInfo method, ref Exception runException, CodeIDECSharpComponent component)
    {
      // Runs the compiled script with no globals object and no catchException filter, and blocks
      // on Result until it ends. A default CancellationToken can never be cancelled, so the run
      // cannot be stopped from here. An exception thrown by the script comes out of Result wrapped
      // in an AggregateException, and a null script throws before running.
      cancellation = default(CancellationToken);state = script.RunAsync((object)null, (Func<Exception, bool>)null, cancellation).Result;
      // ReturnValue holds the value of the script's final expression, or null when the script ends
      // in a statement that has no value. That value is stored on the component, replacing the
      // null set earlier.
      component.PolicyExceptionEncryptValue = state.ReturnValue;
      // A null return value picks 394 and any other value picks 392.
      nextState = (component.PolicyExceptionEncryptValue is null) ? 394 : 392;
    }
    /// <summary>
    /// Starts reading parameters from the script file. It makes a fresh empty parameter list, gets
    /// the path from GetScriptFilePath and branches on whether that file exists. The list travels
    /// in the ref parameters, and the return value is always default.
    /// </summary>
    static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> IntSizedArrayTransliteratedFrench(ref int nextState, ref int handlerKind, ref int handlerState, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> parameters, ref string scriptPath, ref string[] lines, ref object scratch, ref CancellationToken cancellation, ref Microsoft.CodeAnalysis.SyntaxTree tree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties properties, ref Microsoft.CodeAnalysis.SemanticModel model, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax method, ref Dictionary<string, string> docs, ref string xmlText, ref XDocument xml, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> parameterList, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator parameterEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax parameter, ref Microsoft.CodeAnalysis.SyntaxToken identifier, ref string parameterName, ref Microsoft.CodeAnalysis.ITypeSymbol parameterType, ref GH_ParamAccess access, ref Microsoft.CodeAnalysis.INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> typeArguments, ref bool isGeneric, ref string typeName, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
    {
      parameters = new List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>(); scriptPath = component.GetScriptFilePath();
      // A missing file, or a path File.Exists cannot use, goes to 162; an existing file goes to
      // 163.
      nextState = (File.Exists(scriptPath)) ? 163 : 162;
      return default(List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>);
    }
    /// <summary>
    /// Filling step for one argument slot. It differs from
    /// DESCKINDTYPECOMPAssemblyReferenceDependentAssemblySize only in passing value through a
    /// helper before storing it.
    /// </summary>
    static void RetvalParallelOptions(ref int nextState, ref int handlerKind, ref int handlerState, Exception pendingException, ref object scratch, ref object[] inputs, ref object[] arguments, ref int count, ref int index, ref object value, ref Type type, ref object instance, ref MethodInfo method, ref object[] methodArgs, ref MethodInfo solveMethod, ref object target, ref Type targetType, ref object result, ref MethodInfo setMethod, ref object[] setArgs, ref object[] outputs, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> outputParams, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception exception, CodeIDECSharpComponent component , IGH_DataAccess dataAccess)
    {
      // Stores the result of StindRsetPercentPositivePattern(value), not value itself, at
      // arguments[index], under the same index range rule as the unchanged store.
      arguments[index] = src.setStringgetUsagePatterns.atimeInternalRemotingServices.StindRsetPercentPositivePattern(value);
      nextState = 198;
    }
  }
}

#pragma warning restore 1573
#pragma warning restore 1591
#pragma warning restore 8981
