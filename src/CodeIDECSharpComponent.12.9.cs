/*
 * Holds single-step helpers for the C# script component. Each static method takes a long list of
 * shared variables by ref, plus the component where needed, and does one small piece of work:
 * advancing an enumerator, testing a condition, reading or clearing a component field, or building
 * a file path. It then writes a number into state, and sometimes into finallyState or
 * handlerState, that names the step to run next. Branches are arithmetic: a condition becomes 0 or
 * 1 and is scaled and offset into one of two step numbers. Methods with identical parameter lists
 * act on the same set of shared variables, and they interact only through those refs and the
 * component's fields. Call order therefore follows from the numbers each step writes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Rhino;
using Rhino.Geometry;

namespace GhostWriter
{
  /// <summary>
  /// CodeIDE-CSharp: Execute C# scripts.
  /// </summary>
  public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Advances paramEnumerator by one item and chooses the next step from the result. While an
    /// item is available the next step is 1 * -2 + 307 = 305. Once the list is exhausted MoveNext
    /// returns false and the next step is 0 * -2 + 307 = 307.
    /// </summary>
    private static void ProgIdRedirectionEntryFieldIdPaused(ref int state, ref int finallyState, ref int handlerState, Exception caught, ref string message, ref Exception lastError, ref object scratch, ref bool success, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> parameters, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> outputs, ref string code, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator paramEnumerator, ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem param, ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem output, ref string paramName, ref int paramIndex, ref string typeName, ref string accessName, ref string hint, ref string nickname, ref string description, ref string defaultValue, ref int index, ref GH_ParamAccess paramAccess, ref string line, ref int lineIndex, ref string trimmedLine, ref int position, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineCount, ref string header, ref string body, ref string footer, ref string wrapped, ref ValueTuple<int, int> range, ref string prefix, ref string suffix, ref XDocument doc, ref IEnumerator<string> enumerator, ref string current, ref string item, ref IEnumerator<(string, string)> pairEnumerator, ref ValueTuple<string, string> tuple, ref string declaration, ref Exception error, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo dlgMethod, ref Exception exception, CodeIDECSharpComponent component)
    {
      // MoveNext both consumes an item and decides the branch, so running this step twice in a row
      // would skip an entry.
      var nextState = (paramEnumerator.MoveNext() ? 1 : 0) * -2 + 307;
      // List<T>.Enumerator is a struct, and it is advanced through the ref parameter. Any later
      // step that reads paramEnumerator.Current therefore sees this position, not a copy's.
      state = nextState;
    }

    /// <summary>
    /// Advances the string enumerator and picks 1 * -4 + 427 = 423 while items remain, or 427 when
    /// the sequence is exhausted. The bool return value is always false and carries no result.
    /// </summary>
    private static bool DefaultInvariantSuppressUnmanagedCodeSecurityAttribute(ref int state, ref int finallyState, ref int handlerState, Exception caught, ref string text, ref object scratch, ref HashSet<string> names, ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.IDispatchConstantAttributeKeySizes attribute, ref IEnumerator<string> enumerator, ref string current, ref string name, ref bool found, CodeIDECSharpComponent component)
    {
      // The enumerator must be non-null here, because MoveNext is called on it directly.
      var nextState = (enumerator.MoveNext() ? 1 : 0) * -4 + 427;
      state = nextState;
      return default(bool);
    }

    /// <summary>
    /// Loop test over component.MaxStackSizeSoapParameterAttribute. While inputIndex is below its
    /// Count the next step is 1 * -12 + 201 = 189, and once inputIndex reaches Count it is 201.
    /// With an empty collection the first test already gives 201.
    /// </summary>
    private static void ModifiergetInvariantInfo(ref int state, ref int finallyState, ref int handlerState, Exception caught, ref object scratch, ref object[] inputs, ref object[] outputs, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object data, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod, ref object result, ref Type resultType, ref object instance, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref object[] callArgs, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> parameters, ref int index, ref int count, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess DA)
    {
      // Count is read directly, so the collection must be non-null when this step runs. inputIndex
      // is compared as is, and any increment happens in some other step.
      var nextState = (inputIndex < component.MaxStackSizeSoapParameterAttribute.Count ? 1 : 0) * -12 + 201;
      state = nextState;
    }

    /// <summary>
    /// Sets the next step to 272 and returns null, doing no other work.
    /// </summary>
    private static string LongPathFileTaskTransfer(ref int state, ref int finallyState, ref int handlerState, Exception caught, ref CodeIDECSharpComponent.getAppDomainInitializerArgumentssetMembershipCondition settings, ref object scratch, ref string code, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usings, ref List<string> references, ref string[] parts, ref int partIndex, ref string value, ref string trimmed, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> sortedUsings, ref List<string> body, ref string header, ref string pattern, ref string replacement, ref List<string> result, string source)
    {
      state = 272;
      return default(string);
    }

    /// <summary>
    /// Resets finallyState to 0 and leaves state and every other variable as they were.
    /// </summary>
    private static void cPropertiesToTestRemoveRange(ref int state, ref int finallyState, ref int handlerState, Exception caught, ref object scratch, ref string retType, ref string retVal, ref string retList, ref string item, ref XmlDocument doc, ref XmlNode node, ref string text, ref bool flag, ref System.Collections.IEnumerator enumerator, ref XmlNode childNode, ref XmlAttribute attr, ref XmlNode node2, ref IDisposable asDisposable, ref XmlElement subRoot, ref XmlAttribute attr2, ref XmlElement subRoot2, ref XmlElement newComponent, ref string script, ref Exception error, CodeIDECSharpComponent component)
    {
      finallyState = 0;
    }

    /// <summary>
    /// Branches on the access mode of parameters[paramIndex]. A list parameter gives (1 - 1) * -1 *
    /// 3 + 324 = 324. Any other mode, such as item or tree, gives (0 - 1) * -1 * 3 + 324 = 327.
    /// </summary>
    private static void PrepareContractedDelegateNullStream(ref int state, ref int finallyState, ref int handlerState, Exception caught, ref string message, ref Exception lastError, ref object scratch, ref bool success, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> parameters, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> outputs, ref string code, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator paramEnumerator, ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem param, ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem output, ref string paramName, ref int paramIndex, ref string typeName, ref string accessName, ref string hint, ref string nickname, ref string description, ref string defaultValue, ref int index, ref GH_ParamAccess paramAccess, ref string line, ref int lineIndex, ref string trimmedLine, ref int position, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineCount, ref string header, ref string body, ref string footer, ref string wrapped, ref ValueTuple<int, int> range, ref string prefix, ref string suffix, ref XDocument doc, ref IEnumerator<string> enumerator, ref string current, ref string item, ref IEnumerator<(string, string)> pairEnumerator, ref ValueTuple<string, string> tuple, ref string declaration, ref Exception error, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo dlgMethod, ref Exception exception, CodeIDECSharpComponent component)
    {
      // paramIndex must lie between 0 and parameters.Count - 1. Otherwise the list indexer throws
      // ArgumentOutOfRangeException before state is written.
      var nextState = ((parameters[paramIndex].Access == GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 3 + 324;
      state = nextState;
    }

    /// <summary>
    /// Sets the next step to 426 and returns false, touching nothing else.
    /// </summary>
    private static bool CanceledNoName(ref int state, ref int finallyState, ref int handlerState, Exception caught, ref string text, ref object scratch, ref HashSet<string> names, ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.IDispatchConstantAttributeKeySizes attribute, ref IEnumerator<string> enumerator, ref string current, ref string name, ref bool found, CodeIDECSharpComponent component)
    {
      state = 426;
      return default(bool);
    }

    /// <summary>
    /// Null test on the string enumerator: a non-null enumerator leads to 374 and a null one to
    /// 375.
    /// </summary>
    private static void EnumEventsCONNECTDATA(ref int state, ref int finallyState, ref int handlerState, Exception caught, ref string message, ref Exception lastError, ref object scratch, ref bool success, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> parameters, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> outputs, ref string code, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator paramEnumerator, ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem param, ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem output, ref string paramName, ref int paramIndex, ref string typeName, ref string accessName, ref string hint, ref string nickname, ref string description, ref string defaultValue, ref int index, ref GH_ParamAccess paramAccess, ref string line, ref int lineIndex, ref string trimmedLine, ref int position, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineCount, ref string header, ref string body, ref string footer, ref string wrapped, ref ValueTuple<int, int> range, ref string prefix, ref string suffix, ref XDocument doc, ref IEnumerator<string> enumerator, ref string current, ref string item, ref IEnumerator<(string, string)> pairEnumerator, ref ValueTuple<string, string> tuple, ref string declaration, ref Exception error, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo dlgMethod, ref Exception exception, CodeIDECSharpComponent component)
    {
      int isNull;
      // isNull is kept to exactly 0 or 1, so the arithmetic below can only produce those two step
      // numbers.
      if (enumerator != null)
        isNull = 0;
      else
        isNull = 1;
      var nextState = isNull * 1 + 374;
      state = nextState;
    }

    /// <summary>
    /// Returns false and resets finallyState to 0 without changing state.
    /// </summary>
    private static bool getReferenceCountValueSubOvfUn(ref int state, ref int finallyState, ref int handlerState, ref MethodInfo method, Type type, string methodName)
    {
      var result = false;
      finallyState = 0;
      return result;
    }

    /// <summary>
    /// Sets the next step to 290 and returns null, doing no other work.
    /// </summary>
    private static string ReplaceAllIsSddlConversionSupported(ref int state, ref int finallyState,
                                                              ref int handlerState, Exception caught,
                                                              ref CodeIDECSharpComponent.getAppDomainInitializerArgumentssetMembershipCondition settings,
                                                              ref object scratch, ref string code,
                                                              ref HashSet<string> seen, ref List<string> lines,
                                                              ref List<string>.Enumerator lineEnumerator, ref List<string> usings,
                                                              ref List<string> references,
                                                              ref string[] parts, ref int partIndex,
                                                              ref string value, ref string trimmed,
                                                              ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> sortedUsings,
                                                              ref List<string> body, ref string header,
                                                              ref string pattern, ref string replacement, ref List<string> result,
                                                              string source)
    {
      state = 290;
      return default(string);
    }

    /// <summary>
    /// Tests whether component.FindEnumerableElementTypeHashElementTransformMetadata is empty. An
    /// empty value leads to 1 * 1 + 52 = 53 and anything else to 52.
    /// </summary>
    private static void LoaderISoapMessage(ref int state, ref int finallyState, ref int handlerState, ref object scratch, GhostWriter.CodeIDECSharpComponent component)
    {
      var text = component.FindEnumerableElementTypeHashElementTransformMetadata;
      var emptyChars = new char[] { };
      // The empty char array is also stored in scratch, replacing whatever object an earlier step
      // left there.
      object boxed = emptyChars;
      scratch = boxed;
      // String == compares by value, so a null field is not equal to the constructed string and
      // takes step 52, the same as any non-empty text.
      var nextState = (text == new string(emptyChars) ? 1 : 0) * 1 + 52;
      state = nextState;
    }

    /// <summary>
    /// Resets finallyState to 0 and changes nothing else.
    /// </summary>
    private static void JAPANESELUNISOLARTokenPrivileges(ref int state, ref int finallyState, ref int handlerState, Exception caught, ref object scratch, ref string text, ref string name, ref string value, ref string message, ref Exception error, CodeIDECSharpComponent component)
    {
      finallyState = 0;
    }

    /// <summary>
    /// Sets the next step to 306 and does no other work.
    /// </summary>
    private static void ProxyTryEnter(ref int state, ref int finallyState, ref int handlerState, Exception caught, ref string message, ref Exception lastError, ref object scratch, ref bool success, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> parameters, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> outputs, ref string code, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator paramEnumerator, ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem param, ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem output, ref string paramName, ref int paramIndex, ref string typeName, ref string accessName, ref string hint, ref string nickname, ref string description, ref string defaultValue, ref int index, ref GH_ParamAccess paramAccess, ref string line, ref int lineIndex, ref string trimmedLine, ref int position, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineCount, ref string header, ref string body, ref string footer, ref string wrapped, ref ValueTuple<int, int> range, ref string prefix, ref string suffix, ref XDocument doc, ref IEnumerator<string> enumerator, ref string current, ref string item, ref IEnumerator<(string, string)> pairEnumerator, ref ValueTuple<string, string> tuple, ref string declaration, ref Exception error, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo dlgMethod, ref Exception exception, CodeIDECSharpComponent component)
    {
      state = 306;
    }

    /// <summary>
    /// Prepares the walk over a method's parameters. It clears
    /// component.ConvertHexDigitGetIndexParameters, takes the parameter list from methodSyntax,
    /// stores a fresh enumerator over it in enumerator, and continues at 179. Returns null.
    /// </summary>
    private static List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> DTSubStringTypeMinSupportedDateTime(ref int state, ref int finallyState,
                                                                                                                                                    ref int handlerState, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> result, ref string source, ref string[] references, ref object scratch, ref System.Threading.CancellationToken cancel, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodSyntax, ref System.Collections.Generic.Dictionary<string, string> keyMap, ref string output, ref System.Xml.Linq.XDocument doc, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string type, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol resultType, ref ImmutableArray<ITypeSymbol> typeArgs, ref bool isList, ref string description, ref bool isOptional, ref bool isOut, CodeIDECSharpComponent component)
    {
      // methodSyntax must be non-null, since its ParameterList is dereferenced below without a
      // check.
      var owner = component;
      var emptyChars = new char[] { };
      object boxed = emptyChars;
      scratch = boxed;
      // The field is reset before any parameter is visited. A method with no parameters therefore
      // leaves it empty instead of keeping its previous value.
      owner.ConvertHexDigitGetIndexParameters = new string(emptyChars);
      // Reading through BaseParameterListSyntax yields the separated list of ParameterSyntax
      // nodes, excluding the comma tokens.
      var children = ((BaseParameterListSyntax)methodSyntax.ParameterList).Parameters;
      parameters = children;
      // The new enumerator sits before the first parameter. A step such as NameCacheIsByValue must
      // call MoveNext on this same ref before Current is valid.
      var parameterEnumerator = parameters.GetEnumerator();
      enumerator = parameterEnumerator;
      state = 179;
      return default(List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>);
    }

    /// <summary>
    /// Resolves a candidate file path. It takes the template from item.Value, replaces a
    /// two-character placeholder with location, and checks the result on disk. An existing file
    /// leads to 1 * 17 + 65 = 82 and a missing one to 65.
    /// </summary>
    private static void getStartHashValue(ref int state, ref int finallyState, ref int handlerState, Exception caught, ref string location, ref object scratch, ref string folder, ref string name, ref CancellationToken cancel, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> item, ref string path, ref string current, ref string filePath, ref string relativePath, GhostWriter.CodeIDECSharpComponent component)
    {
      var template = item.Value;
      // The placeholder characters are produced at run time from XOR'd constants, and the array is
      // also left in scratch.
      var placeholder = new char[2];
      object boxed = placeholder;
      scratch = boxed;
      placeholder[0] = unchecked((char)(137u ^ 167u));
      placeholder[1] = unchecked((char)(16u ^ 62u));
      // Replace substitutes every occurrence of the placeholder. A template without it comes back
      // unchanged, and a null location simply removes the placeholder. item.Value must be
      // non-null, or the call throws.
      var resolved = template.Replace(new string(placeholder), location);
      path = resolved;
      // File.Exists returns false, rather than throwing, for null, empty or malformed paths and
      // for files the process cannot see. All of those cases fall through to step 65.
      var nextState = (File.Exists(path) ? 1 : 0) * 17 + 65;
      state = nextState;
    }

    /// <summary>
    /// Walks one level up the base-type chain by replacing currentType with its BaseType. While a
    /// base exists the next step is 1 * -5 + 142 = 137, and when the chain ends it is 142;
    /// System.Object and interfaces have a null BaseType. Returns false.
    /// </summary>
    private static bool FormKCMuiResourceIdLookupMapEntry(ref int state, ref int finallyState, ref int handlerState, Exception caught, ref object scratch, ref System.Threading.CancellationToken cancel, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseTypeSymbol, ref bool found, ref bool result, ref List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentType, ref bool isDerived, ref Exception error, ref string message, string code)
    {
      // currentType must be non-null on entry, since BaseType is read from it directly. The loop
      // relies on the null result to stop.
      var baseType = currentType.BaseType;
      currentType = baseType;
      var nextState = (currentType != null ? 1 : 0) * -5 + 142;
      state = nextState;
      return default(bool);
    }

    /// <summary>
    /// Disposes pairEnumerator and sets finallyState to 2. pairEnumerator must be non-null because
    /// Dispose is called on it directly.
    /// </summary>
    private static void HaveHourResetConnectAccess(ref int state, ref int finallyState, ref int handlerState, Exception caught, ref string message, ref Exception lastError, ref object scratch, ref bool success, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> parameters, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> outputs, ref string code, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator paramEnumerator, ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem param, ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem output, ref string paramName, ref int paramIndex, ref string typeName, ref string accessName, ref string hint, ref string nickname, ref string description, ref string defaultValue, ref int index, ref GH_ParamAccess paramAccess, ref string line, ref int lineIndex, ref string trimmedLine, ref int position, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineCount, ref string header, ref string body, ref string footer, ref string wrapped, ref ValueTuple<int, int> range, ref string prefix, ref string suffix, ref XDocument doc, ref IEnumerator<string> enumerator, ref string current, ref string item, ref IEnumerator<(string, string)> pairEnumerator, ref ValueTuple<string, string> tuple, ref string declaration, ref Exception error, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo dlgMethod, ref Exception exception, CodeIDECSharpComponent component)
    {
      pairEnumerator.Dispose();
      finallyState = 2;
    }

    /// <summary>
    /// Resets finallyState to 0 and leaves state untouched.
    /// </summary>
    private static void ForAllIterationCount(ref int state, ref int finallyState, ref int handlerState)
    {
      finallyState = 0;
    }

    /// <summary>
    /// Records the using line at the enumerator's current position into seen, then advances
    /// usingEnumerator. While another line follows the next step is 1 * -2 + 273 = 271, and after
    /// the last one it is 273.
    /// </summary>
    private static string ASSEMBLYFLAGSSAFEREFLECTIONMemberInfo(ref int state, ref int finallyState, ref int handlerState, Exception caught, ref CodeIDECSharpComponent.getAppDomainInitializerArgumentssetMembershipCondition settings, ref object scratch, ref string code, ref HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usings, ref List<string> references, ref string[] parts, ref int partIndex, ref string value, ref string trimmed, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> sortedUsings, ref List<string> body, ref string header, ref string pattern, ref string replacement, ref List<string> result, string source)
    {
      // Current is read before MoveNext, so this step expects usingEnumerator to already rest on a
      // valid item from an earlier advance.
      var currentLine = usingEnumerator.Current;
      usingLine = currentLine;
      // seen is a HashSet, so a repeated using line is not added again; Add just returns false and
      // the step continues the same way.
      seen.Add(usingLine);
      var nextState = (usingEnumerator.MoveNext() ? 1 : 0) * -2 + 273;
      state = nextState;
      return default(string);
    }

    /// <summary>
    /// Decides whether classDeclaration names any base types. A missing BaseList, or one where the
    /// cached predicate matches no entry, leads to 1 * 1 + 144 = 145. A match leads to 144. Returns
    /// false.
    /// </summary>
    private static bool HeaderEnumInstallerDeploymentProperties(ref int state, ref int finallyState, ref int handlerState, Exception caught, ref object scratch, ref System.Threading.CancellationToken cancel, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseTypeSymbol, ref bool found, ref bool result, ref List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentType, ref bool isDerived, ref Exception error, ref string message, string code)
    {
      var baseList = classDeclaration.BaseList;
      bool hasBaseType;
      // The predicate is a static field on VTSAFEARRAYgetRoot, filled from ICDFPopi on first use
      // and reused afterwards. Any stops at the first type it accepts. classDeclaration must be
      // non-null.
      if (baseList == null)
      {
        hasBaseType = false;
      }
      else hasBaseType = Enumerable.Any(baseList.Types, VTSAFEARRAYgetRoot.ModeNOOPgetBuildNumber ?? (VTSAFEARRAYgetRoot.ModeNOOPgetBuildNumber = VTSAFEARRAYgetRoot.ICDFPopi.ImpersonationsetProcessorArchitecture));
      int noBaseType;
      if (hasBaseType) noBaseType = 0;
      else noBaseType = 1;
      var nextState = noBaseType * 1 + 144;
      state = nextState;
      return default(bool);
    }

    /// <summary>
    /// Advances the parameter enumerator set up by DTSubStringTypeMinSupportedDateTime. While a
    /// parameter remains the next step is 1 * -13 + 180 = 167, and after the last one it is 180.
    /// </summary>
    private static List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> NameCacheIsByValue(ref int state, ref int finallyState, ref int handlerState, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> result, ref string source, ref string[] references, ref object scratch, ref System.Threading.CancellationToken cancel, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodSyntax, ref System.Collections.Generic.Dictionary<string, string> keyMap, ref string output, ref System.Xml.Linq.XDocument doc, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string type, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol resultType, ref ImmutableArray<ITypeSymbol> typeArgs, ref bool isList, ref string description, ref bool isOptional, ref bool isOut, CodeIDECSharpComponent component)
    {
      // The enumerator is a struct passed by ref, so this advance is what the step reading
      // enumerator.Current will see.
      var nextState = (enumerator.MoveNext() ? 1 : 0) * -13 + 180;
      state = nextState;
      return default(List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>);
    }

    /// <summary>
    /// Null test on component.MaxStackSizeSoapParameterAttribute. Null gives 0 * 3 + 185 = 185, and
    /// non-null gives 188.
    /// </summary>
    private static void setPositionPointergetWindowLeft(ref int state, ref int finallyState, ref int handlerState, Exception caught, ref object scratch, ref object[] inputs, ref object[] outputs, ref int inputIndex, ref int outputIndex, ref object value, ref Type valueType, ref object data, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod, ref object result, ref Type resultType, ref object instance, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref object[] callArgs, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> parameters, ref int index, ref int count, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, GhostWriter.CodeIDECSharpComponent component, IGH_DataAccess DA)
    {
      int hasParameters;
      // hasParameters only reflects whether the collection exists. An empty but non-null
      // collection still counts as 1 and goes to 188.
      if (component.MaxStackSizeSoapParameterAttribute == null)
        hasParameters = 0;
      else
        hasParameters = 1;
      var nextState = hasParameters * 3 + 185;
      state = nextState;
    }

    /// <summary>
    /// Marks the class as derived by setting isDerived to true. It then sets finallyState to 3 and
    /// handlerState to 156, leaving state as it was, and returns false.
    /// </summary>
    private static bool DeclareLocalEnabledForAnyListener(ref int state, ref int finallyState, ref int handlerState, Exception caught, ref object scratch, ref System.Threading.CancellationToken cancel, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseTypeSymbol, ref bool found, ref bool result, ref List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentType, ref bool isDerived, ref Exception error, ref string message, string code)
    {
      var derived = true;
      isDerived = derived;
      finallyState = 3;
      handlerState = 156;
      return default(bool);
    }

    /// <summary>
    /// Takes resultType as a generic whose first type argument is the element type. It stores that
    /// argument in typeSymbol, fixes access to list, and continues at 175. Returns null.
    /// </summary>
    private static List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> setPrimaryIdentitySelectorResourceFallbackCulture(ref int state, ref int finallyState, ref int handlerState, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> result, ref string source, ref string[] references, ref object scratch, ref System.Threading.CancellationToken cancel, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodSyntax, ref System.Collections.Generic.Dictionary<string, string> keyMap, ref string output, ref System.Xml.Linq.XDocument doc, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string type, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol resultType, ref ImmutableArray<ITypeSymbol> typeArgs, ref bool isList, ref string description, ref bool isOptional, ref bool isOut, CodeIDECSharpComponent component)
    {
      var typeArguments = resultType.TypeArguments;
      typeArgs = typeArguments;
      // Indexing [0] requires at least one type argument. For a non-generic resultType the array
      // is empty and the indexer throws before typeSymbol or access change.
      var firstArgument = typeArgs[0];
      typeSymbol = firstArgument;
      // Access is set to list for any generic type that reaches this step. Only the first type
      // argument is kept, and any further arguments are ignored.
      access = Grasshopper.Kernel.GH_ParamAccess.list;
      state = 175;
      return default(List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>);
    }
  }
}
