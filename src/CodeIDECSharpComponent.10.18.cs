using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Text;

using Grasshopper;
using Grasshopper.Kernel;

using Rhino;
using Rhino.Geometry;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

using ScriptParameter = GhostWriter.ParamInfo;

namespace GhostWriter
{
  public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Runs one step of the script-building sequence: each step leaves its results in the shared
    /// ref locals and sets state to pick the next step, so a step may only read locals that an
    /// earlier step has filled.
    /// </summary>
    private static void SiteMembershipConditionPrivateUse(ref int state, ref int action, ref int target, Exception exception, ref string source, ref Exception failure, ref object scratch, ref bool succeeded, ref List<ScriptParameter> inputParams, ref List<ScriptParameter> outputParams, ref string argumentList, ref List<ScriptParameter>.Enumerator paramEnumerator, ref ScriptParameter param, ref ScriptParameter currentParam, ref DefaultInterpolatedStringHandler messageBuilder, ref string html, ref int index, ref string paramName, ref string typeName, ref string accessName, ref string nickname, ref DefaultInterpolatedStringHandler nameBuilder, ref DefaultInterpolatedStringHandler typeBuilder, ref DefaultInterpolatedStringHandler accessBuilder, ref string description, ref DefaultInterpolatedStringHandler descriptionBuilder, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref string outputName, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler callBuilder, ref DefaultInterpolatedStringHandler returnBuilder, ref string callText, ref int callIndex, ref DefaultInterpolatedStringHandler errorBuilder, ref string errorText, ref int errorCount, ref List<string> usingLines, ref List<string> referenceLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingText, ref string referenceText, ref (int line, int col) position, ref DefaultInterpolatedStringHandler positionBuilder, ref string positionText, ref string docPath, ref XDocument document, ref IEnumerator<string> entryEnumerator, ref string entry, ref string entryText, ref IEnumerator<(string html, string description)> snippetEnumerator, ref (string html, string description) snippet, ref string snippetText, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorMessage, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
    {
      // Drops the last two characters of the accumulated argument list. The list must hold at
      // least two characters, because Substring throws ArgumentOutOfRangeException on shorter
      // input. For example, a 10-character list becomes 8 characters.
      argumentList = argumentList.Substring(0, argumentList.Length - 2);
      // html and index are reset here, after the argument list is finished, so the steps that
      // follow start from an empty string and position 0.
      char[] empty = new char[0];
      scratch = empty;
      html = new string(empty);
      index = 0;

      // Moves on to the next step. Every branch in these helpers is expressed only through state,
      // so changing a number reroutes the flow.
      state = 323;
    }
    /// <summary>
    /// Ignores the reader and every ref argument. It only advances state, and its bool result is
    /// always false.
    /// </summary>
    private static bool setNInameLocalApplicationData(ref int state, ref int action, ref int target, Exception exception, ref object scratch, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorMessage, ref bool succeeded, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader reader)
    {
      state = 396;
      return default;
    }
    /// <summary>
    /// Cleans a user-entered path before testing whether the file exists.
    /// </summary>
    private static void WriteAttributesStackBehaviour(ref int state, ref int action, ref int target, Exception exception, ref object scratch, ref string rawPath, ref string path, ref string fileName, ref string directory, ref Exception failure, CodeIDECSharpComponent component)
    {
      // Trims whitespace first, so surrounding spaces cannot hide characters at the ends of the
      // path.
      string trimmed = rawPath.Trim();
      path = trimmed;
      string unquoted = path;
      char[] quote = new char[1];
      scratch = quote;
      quote[0] = unchecked((char)(209 ^ 243));
      char[] empty = new char[0];
      scratch = empty;
      // Removes every occurrence of the single character built above, including any inside the
      // path, not only those at the ends.
      path = unquoted.Replace(new string(quote), new string(empty));

      // The existence check uses the cleaned path. A missing file leads to a different step rather
      // than throwing.
      state = File.Exists(path) ? 428 : 427;
    }
    /// <summary>
    /// Returns the component icon from the embedded resources. The icon is nullable, so callers
    /// must handle null.
    /// </summary>
    private static Bitmap? ExpandStringSEPDateOrOffset(ref int state, ref int action, ref int target)
    {
      Bitmap? bitmap = Properties.Resources.CsCartoon2;
      action = 0;
      return bitmap;
    }
    /// <summary>
    /// Returns the parameter list built so far. action 0 ends the sequence here.
    /// </summary>
    private static List<ScriptParameter> rgvargGenericWrite(ref int state, ref int action, ref int target, ref List<ScriptParameter> parameters, ref string code, ref string[] lines, ref object scratch, ref CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax method, ref Dictionary<string, string> comments, ref string summary, ref XDocument docs, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string name, ref ITypeSymbol type, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string description, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
    {
      List<ScriptParameter> result = parameters;
      action = 0;
      return result;
    }
    /// <summary>
    /// Decides whether a candidate class derives directly from the expected base type.
    /// </summary>
    private static bool MethodSignatureInArrayMoveBufferArea(ref int state, ref int action, ref int target, Exception exception, ref object scratch, ref CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool found, ref bool valid, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol candidate, ref bool matches, ref Exception failure, ref string errorMessage, string code)
    {
      // Only the immediate BaseType is compared. A class that inherits the expected type through
      // an intermediate class takes the non-matching branch.
      state = SymbolEqualityComparer.Default.Equals(candidate.BaseType, baseType) ? 129 : 130;
      return default;
    }
    /// <summary>
    /// Looks at one source line while the usings are separated from the rest of the code.
    /// </summary>
    private static string AsyncProcessResponseCurrentPrincipal(ref int state, ref int action, ref int target, Exception exception, ref FileNameFilter result, ref object scratch, ref string code, ref HashSet<string> seen, ref List<string> usings, ref List<string>.Enumerator usingEnumerator, ref List<string> usingLines, ref List<string> otherLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref List<string>.Enumerator lineEnumerator, ref string item, ref List<string> headerLines, ref List<string> bodyLines, ref string header, ref string body, ref string joined, ref List<string> output, string source)
    {
      // The index is valid only because the loop check in TemporaryMaxGeneration sends the flow
      // here only while lineIndex < lines.Length.
      line = lines[lineIndex];
      // Trimming lets indented lines match the prefix test below.
      trimmedLine = line.Trim();
      char[] prefix = new char[6];
      scratch = prefix;
      prefix[0] = unchecked((char)(71 ^ 50));
      prefix[1] = unchecked((char)(47 ^ 92));
      prefix[2] = unchecked((char)(79 ^ 38));
      prefix[3] = unchecked((char)(67 ^ 45));
      prefix[4] = unchecked((char)(60 ^ 91));
      prefix[5] = unchecked((char)(197 ^ 229));

      // The string overload of StartsWith compares using the current culture, not ordinally.
      state = trimmedLine.StartsWith(new string(prefix)) ? 254 : 256;
      return default;
    }
    /// <summary>
    /// Expands one reference entry into a path under the given directory.
    /// </summary>
    private static void GCHandleCookieTableInvariantCulture(ref int state, ref int action, ref int target, Exception exception, ref string directory, ref object scratch, ref string xmlPath, ref string dllPath, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string resolvedPath, ref string candidatePath, ref string fileName, ref string message, ref DefaultInterpolatedStringHandler messageBuilder, CodeIDECSharpComponent component)
    {
      string value = entry.Value;
      char[] token = new char[2];
      scratch = token;
      token[0] = unchecked((char)(161 ^ 143));
      token[1] = unchecked((char)(83 ^ 125));
      // Replace swaps every occurrence of the two-character token, not only the first. The token
      // is never empty, so Replace does not throw.
      resolvedPath = value.Replace(new string(token), directory);

      // Only a path that exists on disk takes the resolved branch. Otherwise the flow falls back
      // to the candidate lookup.
      state = File.Exists(resolvedPath) ? 75 : 61;
    }
    private static List<ScriptParameter> XDQFormatterAssemblyStyle(ref int state, ref int action, ref int target, ref List<ScriptParameter> parameters, ref string code, ref string[] lines, ref object scratch, ref CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax method, ref Dictionary<string, string> comments, ref string summary, ref XDocument docs, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string name, ref ITypeSymbol type, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string description, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
    {
      // This step is re-entered once per parameter. When the enumerator runs out, the flow leaves
      // the loop.
      state = parameterEnumerator.MoveNext() ? 157 : 170;
      return default;
    }
    private static void IteratorOfTToIteratorAdaptergetExceptionTypeToken(ref int state, ref int action, ref int target, Exception exception, ref string directory, ref object scratch, ref string xmlPath, ref string dllPath, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string resolvedPath, ref string candidatePath, ref string fileName, ref string message, ref DefaultInterpolatedStringHandler messageBuilder, CodeIDECSharpComponent component)
    {
      // Null is checked before the File.Exists step, so an absent candidate skips the disk check.
      state = candidatePath is null ? 74 : 71;
    }
    /// <summary>
    /// Starts collecting references, beginning with the RhinoCommon assembly.
    /// </summary>
    private static List<string> getApartmentStateRSAPKCSKeyExchangeFormatter(ref int state, ref int action, ref int target, Exception exception, ref List<string> references, ref object scratch, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string rhinoCommonPath, ref string path, ref DefaultInterpolatedStringHandler messageBuilder, ref IEnumerator<(string pkg, string ver)> packageEnumerator, ref (string pkg, string ver) package, ref string packagePath, ref Exception failure, string code, CodeIDECSharpComponent component)
    {
      // Get the file path of the RhinoCommon assembly.
      rhinoCommonPath = typeof(Curve).Assembly.Location;

      // The RhinoCommon path is filled before any entries or packages are read, so later steps can
      // rely on it.
      state = 96;
      return default;
    }
    private static void GetAbbreviatedEraNameCData(ref int state, ref int action, ref int target, Exception exception, ref object scratch, ref string settingsPath, ref string key, ref string value, ref string directory, ref XmlDocument document, ref XmlNode root, ref string text, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode keyNode, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement entryElement, ref XmlElement valueElement, ref string message, ref Exception failure, CodeIDECSharpComponent component)
    {
      // Key names match without regard to case, so keys that differ only in case reach the same
      // entry.
      state = string.Equals(keyNode.InnerText, key, StringComparison.OrdinalIgnoreCase) ? 463 : 464;
    }
    private static void GetTimeAddPermission(ref int state, ref int action, ref int target, Exception exception, ref string directory, ref object scratch, ref string xmlPath, ref string dllPath, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string resolvedPath, ref string candidatePath, ref string fileName, ref string message, ref DefaultInterpolatedStringHandler messageBuilder, CodeIDECSharpComponent component)
    {
      // Only a candidate that exists on disk is accepted. Otherwise the flow takes the not-found
      // branch.
      state = File.Exists(candidatePath) ? 73 : 74;
    }
    private static void ObjectHandleOnStackreadPos(ref int state, ref int action, ref int target, Exception exception, ref string source, ref Exception failure, ref object scratch, ref bool succeeded, ref List<ScriptParameter> inputParams, ref List<ScriptParameter> outputParams, ref string argumentList, ref List<ScriptParameter>.Enumerator paramEnumerator, ref ScriptParameter param, ref ScriptParameter currentParam, ref DefaultInterpolatedStringHandler messageBuilder, ref string html, ref int index, ref string paramName, ref string typeName, ref string accessName, ref string nickname, ref DefaultInterpolatedStringHandler nameBuilder, ref DefaultInterpolatedStringHandler typeBuilder, ref DefaultInterpolatedStringHandler accessBuilder, ref string description, ref DefaultInterpolatedStringHandler descriptionBuilder, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref string outputName, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler callBuilder, ref DefaultInterpolatedStringHandler returnBuilder, ref string callText, ref int callIndex, ref DefaultInterpolatedStringHandler errorBuilder, ref string errorText, ref int errorCount, ref List<string> usingLines, ref List<string> referenceLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingText, ref string referenceText, ref (int line, int col) position, ref DefaultInterpolatedStringHandler positionBuilder, ref string positionText, ref string docPath, ref XDocument document, ref IEnumerator<string> entryEnumerator, ref string entry, ref string entryText, ref IEnumerator<(string html, string description)> snippetEnumerator, ref (string html, string description) snippet, ref string snippetText, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorMessage, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
    {
      // Reports the compile or run error to the component before jumping to the shared exit step.
      component.ReportMessage(errorMessage);

      // action 4 with a target sends the flow to the shared exit step instead of to a normal next
      // state.
      action = 4;
      target = 386;
    }
    /// <summary>
    /// Handles a parameter whose type is generic: the element type becomes the first type argument,
    /// and access is set to tree.
    /// </summary>
    private static List<ScriptParameter> ConsoleEncodeHexString(ref int state, ref int action, ref int target, ref List<ScriptParameter> parameters, ref string code, ref string[] lines, ref object scratch, ref CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax method, ref Dictionary<string, string> comments, ref string summary, ref XDocument docs, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string name, ref ITypeSymbol type, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string description, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
    {
      typeArguments = namedType.TypeArguments;
      // Assumes at least one type argument. Indexing an empty ImmutableArray throws.
      type = typeArguments[0];
      access = GH_ParamAccess.tree;

      state = 165;
      return default;
    }
    private static void StringComparisonPrefixref(ref int state, ref int action, ref int target, Exception exception, ref string source, ref Exception failure, ref object scratch, ref bool succeeded, ref List<ScriptParameter> inputParams, ref List<ScriptParameter> outputParams, ref string argumentList, ref List<ScriptParameter>.Enumerator paramEnumerator, ref ScriptParameter param, ref ScriptParameter currentParam, ref DefaultInterpolatedStringHandler messageBuilder, ref string html, ref int index, ref string paramName, ref string typeName, ref string accessName, ref string nickname, ref DefaultInterpolatedStringHandler nameBuilder, ref DefaultInterpolatedStringHandler typeBuilder, ref DefaultInterpolatedStringHandler accessBuilder, ref string description, ref DefaultInterpolatedStringHandler descriptionBuilder, ref DefaultInterpolatedStringHandler inputBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref string outputName, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler callBuilder, ref DefaultInterpolatedStringHandler returnBuilder, ref string callText, ref int callIndex, ref DefaultInterpolatedStringHandler errorBuilder, ref string errorText, ref int errorCount, ref List<string> usingLines, ref List<string> referenceLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingText, ref string referenceText, ref (int line, int col) position, ref DefaultInterpolatedStringHandler positionBuilder, ref string positionText, ref string docPath, ref XDocument document, ref IEnumerator<string> entryEnumerator, ref string entry, ref string entryText, ref IEnumerator<(string html, string description)> snippetEnumerator, ref (string html, string description) snippet, ref string snippetText, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorMessage, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
    {
      // The error text and count are cleared before diagnostics are collected, so errors from an
      // earlier run are not mixed in.
      char[] empty = new char[0];
      scratch = empty;
      errorText = new string(empty);
      errorCount = 0;
      state = 340;
    }
    /// <summary>
    /// Places the component in the tertiary exposure group of its toolbar panel.
    /// </summary>
    private static GH_Exposure ISymbolVariableConvertPermissionSet(ref int state, ref int action, ref int target)
    {
      GH_Exposure result = GH_Exposure.tertiary;
      action = 0;
      return result;
    }
    /// <summary>
    /// Starts solving one iteration. The branch depends on whether the stored string is null or
    /// empty.
    /// </summary>
    private static void YearDefaultgetHostEvidence(ref int state, ref int action, ref int target, Exception exception, ref object scratch, ref object[] arguments, ref object[] results, ref int inputIndex, ref int outputIndex, ref object instance, ref Type instanceType, ref object value, ref MethodInfo getDataMethod, ref object[] getDataArgs, ref MethodInfo setDataMethod, ref object output, ref Type outputType, ref object data, ref MethodInfo runMethod, ref object[] runArgs, ref object[] values, ref List<ScriptParameter> parameters, ref int count, ref int position, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception failure, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
      state = string.IsNullOrEmpty(component.LastErrorMessage) ? 177 : 176;
    }
    private static string TemporaryMaxGeneration(ref int state, ref int action, ref int target, Exception exception, ref FileNameFilter result, ref object scratch, ref string code, ref HashSet<string> seen, ref List<string> usings, ref List<string>.Enumerator usingEnumerator, ref List<string> usingLines, ref List<string> otherLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref List<string>.Enumerator lineEnumerator, ref string item, ref List<string> headerLines, ref List<string> bodyLines, ref string header, ref string body, ref string joined, ref List<string> output, string source)
    {
      // This is the loop guard that keeps lines[lineIndex] in bounds.
      state = lineIndex < lines.Length ? 271 : 277;
      return default;
    }
    /// <summary>
    /// The static constructor runs once per process, before the first use of the type.
    /// </summary>
    // Security: the component's one static constructor is in src/CodeIDECSharpComponent.StaticConstructor.cs.
#if REPEATS_LEFT_OUT
    static CodeIDECSharpComponent() => BindToFieldGetBindOptions();
#endif
    #region InvalidTimeZoneExceptionNoCodeDownload Class
    /// <summary>
    /// Holds the predicates and checks used by the sequences above.
    /// </summary>
    [Serializable]
    private sealed class InvalidTimeZoneExceptionNoCodeDownload
    {
      /// <summary>
      /// Requires exactly two parameters. The checks that follow read indexes 0 and 1, so this
      /// check must come first.
      /// </summary>
      private static bool OnDeserializedSafeLsaPolicyHandle(ref int state, ref int action, ref int target, ref object scratch, MethodInfo method)
      {
        state = method.GetParameters().Length == 2 ? 15 : 18;
        return default;
      }
      private static bool SealedBestFitMapping(ref int state, ref int action, ref int target, ref object scratch, MethodInfo method)
      {
        // Indexing 0 is safe only after the two-parameter check above.
        state = method.GetParameters()[0].ParameterType == typeof(int) ? 16 : 18;
        return default;
      }
      /// <summary>
      /// These predicates split parameters by IsOutput: a true result keeps outputs, and a negated
      /// result keeps inputs.
      /// </summary>
      private static bool DefinitionAppIdApplicationStrongNameErrorInfo(ref int state, ref int action, ref int target, ScriptParameter parameter)
      {
        action = 0;
        return parameter.IsOutput;
      }
      private static bool parallelOptionsExceptionArgument(ref int state, ref int action, ref int target, ref object scratch, MethodInfo method)
      {
        // The second parameter must be a generic type for the candidate to be kept.
        state = !method.GetParameters()[1].ParameterType.IsGenericType ? 18 : 17;
        return default;
      }
      private static bool CheckTypeSecurityMarkSequencePoint(ref int state, ref int action, ref int target, ScriptParameter parameter)
      {
        action = 0;
        return !parameter.IsOutput;
      }
      private static bool MaximumSizeThreadAbort(ref int state, ref int action, ref int target, ScriptParameter parameter)
      {
        action = 0;
        return parameter.IsOutput;
      }
      /// <summary>
      /// XElement.Value joins the text of all descendants, and trimming removes the whitespace left
      /// by XML indentation.
      /// </summary>
      private static string? getHandlerOffsetDeleteSubKeyTree(ref int state, ref int action, ref int target, XElement element)
      {
        string? result = element.Value.Trim();
        action = 0;
        return result;
      }
      /// <summary>
      /// Compares the method name using ordinal, case-sensitive string equality, so only an exact
      /// match is accepted.
      /// </summary>
      private static bool ICustomMarshalerClientAsyncReplyTerminatorSink(ref int state, ref int action, ref int target, ref SyntaxToken identifier, ref object scratch, MethodDeclarationSyntax declaration)
      {
        SyntaxToken id = declaration.Identifier;
        identifier = id;
        string? text = identifier.Text;
        char[] name = new char[3];
        scratch = name;
        name[0] = unchecked((char)(70 ^ 20));
        name[1] = unchecked((char)(43 ^ 94));
        name[2] = unchecked((char)(99 ^ 13));

        bool result = text == new string(name);
        action = 0;
        return result;
      }
      private static bool AssemblyTitleAttributeOutArgCount(ref int state, ref int action, ref int target, ref object scratch, MethodInfo method)
      {
        // Only a generic method definition continues through the parameter checks. Any other
        // method is rejected.
        state = !method.IsGenericMethodDefinition ? 18 : 14;
        return default;
      }
      private static bool getSandboxInteropAssertFilters(ref int state, ref int action, ref int target, ref object scratch, MethodInfo method)
      {
        bool result = method.GetParameters()[0].ParameterType == typeof(int);
        action = 0;
        return result;
      }
      private static bool THAIFileImportPath(ref int state, ref int action, ref int target, ScriptParameter parameter)
      {
        action = 0;
        return !parameter.IsOutput;
      }
      private static bool getMaximumAgeUnitAmbiguousMatchException(ref int state, ref int action, ref int target, ScriptParameter parameter)
      {
        action = 0;
        return parameter.IsOutput;
      }
      /// <summary>
      /// Accepts every base type, so any listed base passes this filter.
      /// </summary>
      private static bool GetTagForElementcScodes(ref int state, ref int action, ref int target, ref object scratch, BaseTypeSyntax baseType)
      {
        bool result = true;
        action = 0;
        return result;
      }
    }
    #endregion
  }
}
