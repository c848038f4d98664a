/*
 * Implements CodeIDECSharpComponent as many small static step functions, each running one step of
 * a larger routine whose locals are all passed in by ref, so a value written in one step is
 * visible to the next. Most steps end by writing the number of the next step into state; branches
 * are encoded as arithmetic, with a boolean turned into 0 or 1, multiplied by an offset and added
 * to a base state. Steps that leave the routine set exitKind and often resumeState, and any result
 * travels back either as the return value or through a ref local. Component-level data lives in
 * fields and lists on the component instance, which the steps read and clear.
 */
#region Namespaces

using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Windows.Forms;
using System.Xml.Linq;
using ScriptParameter = System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask;

#endregion

namespace GhostWriter
{
  public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Exception-handling step that does not inspect caught: it leaves with exit kind 5 and records
    /// 140 as the state to resume at. The bool return is always default (false), so any real answer
    /// has to come from the ref result local.
    /// </summary>
    private static bool DispatchExceptionKeyDerivationFunction(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool found, ref bool matched, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool result, ref Exception error, ref string message, string code)
    {
      exitKind = 5;
      resumeState = 140;
      return default;
    }

    /// <summary>
    /// Handler step for the routine that collects names from an XDocument. It ignores the exception
    /// and leaves with exit kind 1 and resume state 119, returning a null list.
    /// </summary>
    private static List<string> CodePageDataFileHeaderIDeserializationCallback(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref List<string> names, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string key, ref string value, ref IEnumerator<(string Code, string Format)> formatEnumerator, ref (string Code, string Format) format, ref string code, ref Exception error, string source, CodeIDECSharpComponent component)
    {
      exitKind = 1;
      resumeState = 119;
      return default;
    }

    /// <summary>
    /// Two-way branch on the component's SetPermissionInitialLeaseTime flag: true gives 1 * 1 + 51
    /// = 52, false gives 51.
    /// </summary>
    private static void getInternalStoreLayout(ref int state, ref int exitKind, ref int resumeState, ref object scratch, CodeIDECSharpComponent component)
    {
      int nextState = ((component.SetPermissionInitialLeaseTime ? 1 : 0) * 1) + 51;
      state = nextState;
    }

    /// <summary>
    /// One pass of a token-copying loop.
    /// </summary>
    private static string getIsGlobalTypeDefTokenSymbolToken(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref CodeIDECSharpComponent.addEventWrittenHeaderVersionNumber closure, ref object scratch, ref string text, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usings, ref List<string> parts, ref string[] tokens, ref int index, ref string token, ref string line, ref List<string>.Enumerator entryEnumerator, ref string entry, ref List<string> head, ref List<string> body, ref string first, ref string second, ref string third, ref List<string> result, string source)
    {
      // The current token is appended before the index moves, so parts keeps the tokens in their
      // original order.
      parts.Add(token);
      int nextIndex = index + 1;
      index = nextIndex;
      // The bound is checked after the increment, so state 253 is only chosen while index still
      // addresses a valid element. Example: with 3 tokens and index 2, the increment makes index
      // 3, 3 < 3 is false, and 0 * -6 + 259 = 259 ends the loop; from index 1 it gives 2, and 1 *
      // -6 + 259 = 253 repeats.
      int nextState = ((index < tokens.Length ? 1 : 0) * -6) + 259;
      state = nextState;
      return default;
    }

    /// <summary>
    /// Duplicate check for the key taken from the current pair.
    /// </summary>
    private static List<string> IsAnsiClassCompletionNotification(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref List<string> names, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string key, ref string value, ref IEnumerator<(string Code, string Format)> formatEnumerator, ref (string Code, string Format) format, ref string code, ref Exception error, string source, CodeIDECSharpComponent component)
    {
      // List<string>.Contains uses default string equality, so case matters. An existing key
      // yields 101 and a new key yields 100, which lets the next step skip names already
      // collected.
      int nextState = ((names.Contains(key) ? 1 : 0) * 1) + 100;
      state = nextState;
      return default;
    }

    /// <summary>
    /// Cleanup step for the key/value enumeration. The enumerator is disposed before the exit is
    /// recorded. resumeState is left as it was, so the caller continues with whatever resume target
    /// was already set.
    /// </summary>
    private static void getDynamicBasegetStartOffset(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref string result, ref object scratch, ref string path, ref string content, ref System.Threading.CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string key, ref string value, ref string first, ref string second, CodeIDECSharpComponent component)
    {
      pairEnumerator.Dispose();
      exitKind = 2;
    }

    /// <summary>
    /// Collects one source line into lines and always continues at 349; nothing here filters the
    /// line, so any selection has already happened in the step that chose this state.
    /// </summary>
    private static void setTypeFormatsetObjectMode(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref string code, ref Exception error, ref object scratch, ref bool changed, ref List<ScriptParameter> oldParameters, ref List<ScriptParameter> newParameters, ref string text, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter, ref ScriptParameter match, ref string name, ref int count, ref string typeName, ref string description, ref string nickName, ref string hint, ref string accessName, ref string label, ref int parameterIndex, ref GH_ParamAccess access, ref string inputName, ref int inputIndex, ref string outputName, ref int outputIndex, ref List<string> lines, ref List<string> otherLines, ref string[] rawLines, ref int lineIndex, ref string line, ref string trimmed, ref string prefix, ref string suffix, ref ValueTuple<int, int> range, ref string before, ref string after, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string entryName, ref string entryValue, ref IEnumerator<(string Code, string Format)> formatEnumerator, ref (string Code, string Format) format, ref string formatCode, ref Exception formatError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
    {
      lines.Add(line);
      state = 349;
    }

    /// <summary>
    /// Catch step for the run-and-output routine. The caught exception is kept in error so later
    /// steps can still see it, and its message is posted on the component as an error-level runtime
    /// message. Control leaves with exit kind 4 and resumes at 212.
    /// </summary>
    private static void GetDefaultWriterISTOREENUMASSEMBLIESFLAGFORCELIBRARYSEMANTICS(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref object scratch, ref object[] outputs, ref object[] inputs, ref int inputIndex, ref int inputCount, ref object instance, ref Type type, ref object input, ref MethodInfo getter, ref object[] arguments, ref MethodInfo runMethod, ref object value, ref Type valueType, ref object converted, ref MethodInfo setter, ref object[] setArguments, ref object[] runArguments, ref List<ScriptParameter> outputParameters, ref int outputIndex, ref int slot, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
      Exception thrown = caught;
      error = thrown;
      component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, error.Message);
      exitKind = 4;
      resumeState = 212;
    }

    /// <summary>
    /// Branch on the component's SubKeyCountMLangCodePageEncoding flag, giving 220 when it is set
    /// and 219 when it is not. The bool return is default; the decision is carried only by state.
    /// </summary>
    private static bool CLAIMSECURITYATTRIBUTEINFORMATIONVSuppressMergeCheckAttribute(ref int state, ref int exitKind, ref int resumeState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
    {
      int nextState = ((component.SubKeyCountMLangCodePageEncoding ? 1 : 0) * 1) + 219;
      state = nextState;
      return default;
    }

    /// <summary>
    /// Branch on whether the component's TraceLoggingDataCollectorIConvertible string is null or
    /// empty. The multiplier 2 makes an empty value jump to 395 and skip 394, while any non-empty
    /// text goes to 393.
    /// </summary>
    private static bool AssemblyProductAttributeXmlNsForClrTypeWithAssembly(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref object scratch, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref bool result, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader reader)
    {
      int nextState = ((string.IsNullOrEmpty(component.TraceLoggingDataCollectorIConvertible) ? 1 : 0) * 2) + 393;
      state = nextState;
      return default;
    }

    /// <summary>
    /// Builds a two-character string from constant character codes. The char array is stored in
    /// buffer before it is filled, so the caller can also reach it through that ref. The string is
    /// returned with exit kind 0.
    /// </summary>
    private static string RangeManagerDiscretionaryAclPresent(ref int state, ref int exitKind, ref int resumeState, ref object buffer)
    {
      char[] chars = new char[2];
      object boxed = chars;
      buffer = boxed;
      ((char[])buffer)[0] = (char)(162u ^ 225u);
      ((char[])buffer)[1] = (char)(177u ^ 146u);
      string text = new string((char[])buffer);
      exitKind = 0;
      return text;
    }

    /// <summary>
    /// Advance step for the entry loop over a List&lt;string&gt;. A successful MoveNext gives 1 *
    /// -2 + 263 = 261 to process the entry, and exhaustion gives 263. A List enumerator throws on
    /// MoveNext if the list was changed during the loop.
    /// </summary>
    private static string BestFitEnabledgetUserClaimsd(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref CodeIDECSharpComponent.addEventWrittenHeaderVersionNumber closure, ref object scratch, ref string text, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usings, ref List<string> parts, ref string[] tokens, ref int index, ref string token, ref string line, ref List<string>.Enumerator entryEnumerator, ref string entry, ref List<string> head, ref List<string> body, ref string first, ref string second, ref string third, ref List<string> result, string source)
    {
      int nextState = ((entryEnumerator.MoveNext() ? 1 : 0) * -2) + 263;
      state = nextState;
      return default;
    }

    /// <summary>
    /// Ends the format enumeration by disposing formatEnumerator and leaving with exit kind 5,
    /// returning a null list. resumeState is not touched here.
    /// </summary>
    private static List<string> LocalVariablesDXDSN(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref List<string> names, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string key, ref string value, ref IEnumerator<(string Code, string Format)> formatEnumerator, ref (string Code, string Format) format, ref string code, ref Exception error, string source, CodeIDECSharpComponent component)
    {
      formatEnumerator.Dispose();
      exitKind = 5;
      return default;
    }

    /// <summary>
    /// Looks up the getter of a public instance property named propertyName on type.
    /// </summary>
    private static bool CharSetAutoRuntimeReflectionExtensions(ref int state, ref int exitKind, ref int resumeState, ref MethodInfo getter, Type type, string propertyName)
    {
      // GetGetMethod() with no arguments returns only a public accessor. The null-conditional
      // therefore gives null when the property is missing, is write-only, or has a non-public
      // getter.
      MethodInfo found = type.GetProperty(propertyName, BindingFlags.Instance | BindingFlags.Public)?.GetGetMethod();
      getter = found;
      int missing;
      if (getter != null) missing = 0; else
      {
        missing = 1;
      }
      // A found getter gives 0 * 2 + 235 = 235, and a missing one gives 237. The gap of 2 skips
      // state 236, which is reached only when a getter exists.
      int nextState = (missing * 2) + 235;
      state = nextState;
      return default;
    }

    /// <summary>
    /// Returns the component's TraceLoggingDataCollectorIConvertible text directly with exit kind
    /// 0. The ref result local is left unchanged.
    /// </summary>
    private static string RegistrationConnectionTypeSetHostExecutionContext(ref int state, ref int exitKind, ref int resumeState, ref object scratch, ref string result, CodeIDECSharpComponent component)
    {
      string text = component.TraceLoggingDataCollectorIConvertible;
      exitKind = 0;
      return text;
    }

    /// <summary>
    /// First step of the script-file lookup routine. It asks the component for its script folder
    /// path and keeps it in folder for the later steps.
    /// </summary>
    private static bool getAsICharUnicodeInfo(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref string folder, ref string path, ref string content, ref bool exists, ref string fileName, ref object scratch, CodeIDECSharpComponent component, string name)
    {
      string folderPath = component.GetScriptFolderPath();
      folder = folderPath;
      // An existing directory yields 17 and a missing one yields 16, so the folder's absence is
      // handled on its own path before any file access is attempted.
      int nextState = ((Directory.Exists(folder) ? 1 : 0) * 1) + 16;
      state = nextState;
      return default;
    }

    /// <summary>
    /// Loop test over newParameters: while parameterIndex is in range, 1 * -7 + 332 = 325 re-enters
    /// the loop body; otherwise 332 continues past it. With an empty list the body is skipped at
    /// once.
    /// </summary>
    private static void ArgumentExceptionMdaHelper(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref string code, ref Exception error, ref object scratch, ref bool changed, ref List<ScriptParameter> oldParameters, ref List<ScriptParameter> newParameters, ref string text, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter, ref ScriptParameter match, ref string name, ref int count, ref string typeName, ref string description, ref string nickName, ref string hint, ref string accessName, ref string label, ref int parameterIndex, ref GH_ParamAccess access, ref string inputName, ref int inputIndex, ref string outputName, ref int outputIndex, ref List<string> lines, ref List<string> otherLines, ref string[] rawLines, ref int lineIndex, ref string line, ref string trimmed, ref string prefix, ref string suffix, ref ValueTuple<int, int> range, ref string before, ref string after, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string entryName, ref string entryValue, ref IEnumerator<(string Code, string Format)> formatEnumerator, ref (string Code, string Format) format, ref string formatCode, ref Exception formatError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
    {
      int nextState = ((parameterIndex < newParameters.Count ? 1 : 0) * -7) + 332;
      state = nextState;
    }

    /// <summary>
    /// Membership test of formatCode in the component's setCultureInfoKeyedHashAlgorithm
    /// collection: a member gives 372, a non-member gives 370. The offset 2 skips state 371.
    /// </summary>
    private static void OffsetLowServerFault(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref string code, ref Exception error, ref object scratch, ref bool changed, ref List<ScriptParameter> oldParameters, ref List<ScriptParameter> newParameters, ref string text, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter, ref ScriptParameter match, ref string name, ref int count, ref string typeName, ref string description, ref string nickName, ref string hint, ref string accessName, ref string label, ref int parameterIndex, ref GH_ParamAccess access, ref string inputName, ref int inputIndex, ref string outputName, ref int outputIndex, ref List<string> lines, ref List<string> otherLines, ref string[] rawLines, ref int lineIndex, ref string line, ref string trimmed, ref string prefix, ref string suffix, ref ValueTuple<int, int> range, ref string before, ref string after, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string entryName, ref string entryValue, ref IEnumerator<(string Code, string Format)> formatEnumerator, ref (string Code, string Format) format, ref string formatCode, ref Exception formatError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
    {
      int nextState = ((component.setCultureInfoKeyedHashAlgorithm.Contains(formatCode) ? 1 : 0) * 2) + 370;
      state = nextState;
    }

    /// <summary>
    /// Advance step for the key/value pairs. A successful MoveNext gives 1 * -20 + 104 = 84 to go
    /// back to the pair handling, and exhaustion gives 104.
    /// </summary>
    private static List<string> PercentDecimalDigitsgetLocalSignatureMetadataToken(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref List<string> names, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string key, ref string value, ref IEnumerator<(string Code, string Format)> formatEnumerator, ref (string Code, string Format) format, ref string code, ref Exception error, string source, CodeIDECSharpComponent component)
    {
      int nextState = ((pairEnumerator.MoveNext() ? 1 : 0) * -20) + 104;
      state = nextState;
      return default;
    }

    /// <summary>
    /// Sets result to true through the ref local, because the return value itself is default, and
    /// leaves with exit kind 4 and resume state 422.
    /// </summary>
    private static bool SetSizeAttributes(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref string text, ref object scratch, ref HashSet<string> names, ref getIsEmptyUInteger.PropertyKeyValuePairComparator comparer, ref IEnumerator<string> nameEnumerator, ref string name, ref string other, ref bool result, CodeIDECSharpComponent component)
    {
      bool value = true;
      result = value;
      exitKind = 4;
      resumeState = 422;
      return default;
    }

    /// <summary>
    /// Advances through the collected class declarations. Another class gives 138 - 13 = 125 to
    /// check its symbol, and the end of the list gives 138.
    /// </summary>
    private static bool RemotingExceptionIChannelSinkBase(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool found, ref bool matched, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool result, ref Exception error, ref string message, string code)
    {
      int nextState = ((classEnumerator.MoveNext() ? 1 : 0) * -13) + 138;
      state = nextState;
      return default;
    }

    /// <summary>
    /// Increment-and-test for the parameter loop. It uses the same formula as the loop entry test,
    /// so both paths reach 325 or 332 under identical conditions. Example: with 2 new parameters
    /// and parameterIndex 1, the index becomes 2 and the loop exits to 332.
    /// </summary>
    private static void SetURIKeyPair(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref string code, ref Exception error, ref object scratch, ref bool changed, ref List<ScriptParameter> oldParameters, ref List<ScriptParameter> newParameters, ref string text, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter, ref ScriptParameter match, ref string name, ref int count, ref string typeName, ref string description, ref string nickName, ref string hint, ref string accessName, ref string label, ref int parameterIndex, ref GH_ParamAccess access, ref string inputName, ref int inputIndex, ref string outputName, ref int outputIndex, ref List<string> lines, ref List<string> otherLines, ref string[] rawLines, ref int lineIndex, ref string line, ref string trimmed, ref string prefix, ref string suffix, ref ValueTuple<int, int> range, ref string before, ref string after, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string entryName, ref string entryValue, ref IEnumerator<(string Code, string Format)> formatEnumerator, ref (string Code, string Format) format, ref string formatCode, ref Exception formatError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
    {
      int nextIndex = parameterIndex + 1;
      parameterIndex = nextIndex;
      int nextState = ((parameterIndex < newParameters.Count ? 1 : 0) * -7) + 332;
      state = nextState;
    }

    /// <summary>
    /// Writes one output to the data access and moves to the next one.
    /// </summary>
    private static void CreateTypegetCanBeCanceled(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref object scratch, ref object[] outputs, ref object[] inputs, ref int inputIndex, ref int inputCount, ref object instance, ref Type type, ref object input, ref MethodInfo getter, ref object[] arguments, ref MethodInfo runMethod, ref object value, ref Type valueType, ref object converted, ref MethodInfo setter, ref object[] setArguments, ref object[] runArguments, ref List<ScriptParameter> outputParameters, ref int outputIndex, ref int slot, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
      // The value in outputs[slot] is cast to IGH_DataTree, so a non-tree value there throws
      // InvalidCastException.
      dataAccess.SetDataTree(slot, (IGH_DataTree)outputs[slot]);
      // outputIndex and slot advance together, keeping the list of output parameters aligned with
      // the Grasshopper output slots.
      int nextOutput = outputIndex + 1;
      outputIndex = nextOutput;
      int nextSlot = slot + 1;
      slot = nextSlot;
      // More outputs give 1 * -8 + 206 = 198 to repeat the loop; the last one falls through to
      // 206.
      int nextState = ((outputIndex < outputParameters.Count ? 1 : 0) * -8) + 206;
      state = nextState;
    }

    /// <summary>
    /// Reads the access mode of the current output parameter into access so the next step can reuse
    /// it. Item access goes to 199 and list or tree access goes to 200.
    /// </summary>
    private static void CspParametersITokenReader(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref object scratch, ref object[] outputs, ref object[] inputs, ref int inputIndex, ref int inputCount, ref object instance, ref Type type, ref object input, ref MethodInfo getter, ref object[] arguments, ref MethodInfo runMethod, ref object value, ref Type valueType, ref object converted, ref MethodInfo setter, ref object[] setArguments, ref object[] runArguments, ref List<ScriptParameter> outputParameters, ref int outputIndex, ref int slot, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
      GH_ParamAccess outputAccess = outputParameters[outputIndex].Access;
      access = outputAccess;
      int notItem;
      if (access == GH_ParamAccess.item) notItem = 0; else
      {
        notItem = 1;
      }
      int nextState = (notItem * 1) + 199;
      state = nextState;
    }

    /// <summary>
    /// Handler or exit step of the read routine: exit kind 5 with resume state 403 and a default
    /// false return. The actual read outcome, if any, is in the ref result local.
    /// </summary>
    private static bool OSArchitectureFileName(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref object scratch, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref bool result, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader reader)
    {
      exitKind = 5;
      resumeState = 403;
      return default;
    }

    /// <summary>
    /// Disposes the parameter enumerator, a List&lt;T&gt;.Enumerator struct updated through the
    /// ref, and leaves with exit kind 1.
    /// </summary>
    private static void StaticPermissionListSet(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref string code, ref Exception error, ref object scratch, ref bool changed, ref List<ScriptParameter> oldParameters, ref List<ScriptParameter> newParameters, ref string text, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter parameter, ref ScriptParameter match, ref string name, ref int count, ref string typeName, ref string description, ref string nickName, ref string hint, ref string accessName, ref string label, ref int parameterIndex, ref GH_ParamAccess access, ref string inputName, ref int inputIndex, ref string outputName, ref int outputIndex, ref List<string> lines, ref List<string> otherLines, ref string[] rawLines, ref int lineIndex, ref string line, ref string trimmed, ref string prefix, ref string suffix, ref ValueTuple<int, int> range, ref string before, ref string after, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string entryName, ref string entryValue, ref IEnumerator<(string Code, string Format)> formatEnumerator, ref (string Code, string Format) format, ref string formatCode, ref Exception formatError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
    {
      parameterEnumerator.Dispose();
      exitKind = 1;
    }

    /// <summary>
    /// Chooses the path for the current input by the access mode of the component's input parameter
    /// at inputIndex. Item access gives 181 and any other access gives 184. inputIndex must be a
    /// valid index into SecurityPermissionFindName.
    /// </summary>
    private static void SurnameBinderState(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref object scratch, ref object[] outputs, ref object[] inputs, ref int inputIndex, ref int inputCount, ref object instance, ref Type type, ref object input, ref MethodInfo getter, ref object[] arguments, ref MethodInfo runMethod, ref object value, ref Type valueType, ref object converted, ref MethodInfo setter, ref object[] setArguments, ref object[] runArguments, ref List<ScriptParameter> outputParameters, ref int outputIndex, ref int slot, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
      int notItem;
      if (component.SecurityPermissionFindName[inputIndex].Access == GH_ParamAccess.item) notItem = 0; else
      {
        notItem = 1;
      }
      int nextState = (notItem * 3) + 181;
      state = nextState;
    }

    /// <summary>
    /// During the walk of the script method's parameters, tests whether the parameter's named type
    /// is generic. A generic type gives 160, where its type arguments can be examined; a
    /// non-generic type gives 159.
    /// </summary>
    private static List<ScriptParameter> TimeSpanRawInfoValueClassMarshaler(ref int state, ref int exitKind, ref int resumeState, ref List<ScriptParameter> parameters, ref string code, ref string[] lines, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodDeclaration, ref Dictionary<string, string> descriptions, ref string description, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string name, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> typeArguments, ref bool isList, ref string typeName, ref bool isTree, ref bool isOptional, CodeIDECSharpComponent component)
    {
      int nextState = ((namedType.IsGenericType ? 1 : 0) * 1) + 159;
      state = nextState;
      return default;
    }

    /// <summary>
    /// Read step. IsBitOperatingSystemGetResourceSet receives the code before the three fields are
    /// nulled, so anything it reads from those fields still holds the earlier values. The base Read
    /// then runs on the cleared state, and its result is passed out through result with exit kind 5
    /// and resume state 404.
    /// </summary>
    private static bool CodeGroupStackgetExportable(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref object scratch, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref bool result, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader reader)
    {
      component.IsBitOperatingSystemGetResourceSet(code);
      component.RightToLeftOverridegetLocalSignatureMetadataToken = null;
      component.ScriptCode = null;
      component.SendOrPostCallbackOnlyGACDomainNeutral = null;
      bool read = component.ReadThroughBase(reader);
      result = read;
      exitKind = 5;
      resumeState = 404;
      return default;
    }

    /// <summary>
    /// Wrapper that lets the static step functions reach the base class Read, because base access
    /// is only allowed inside an instance member.
    /// </summary>
    private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader)
    {
      return base.Read(reader);
    }

    /// <summary>
    /// Leaves with exit kind 0 and returns false; unlike the true path, the ref result local is not
    /// assigned.
    /// </summary>
    private static bool getSecurityZonePort(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref string text, ref object scratch, ref HashSet<string> names, ref getIsEmptyUInteger.PropertyKeyValuePairComparator comparer, ref IEnumerator<string> nameEnumerator, ref string name, ref string other, ref bool result, CodeIDECSharpComponent component)
    {
      bool value = false;
      exitKind = 0;
      return value;
    }
  }
}
