/*
 * Holds single steps of several larger routines of the component. Each static method does one
 * small step and then says where to go next by writing a step number into state. Locals are passed
 * in by ref, so enumerators, indices and partly built lists keep their values from one step to the
 * next. Branching steps turn a condition into 0 or 1 and compute the next number from it. Other
 * steps set exitKind, and sometimes resumeState, instead of a next step, to leave a block or the
 * routine. The routines join and deduplicate text lines, read Roslyn parameter syntax, assemble
 * code, invoke a compiled method through reflection during a Grasshopper solve, and walk project
 * entries and XML nodes.
 */
using IOPath = System.IO.Path;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
  public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Closes one gathered block of lines and moves the block enumerator forward. Its string result
    /// is always default; only the ref arguments and state carry anything out.
    /// </summary>
    private static string AppendBlockAndAdvance(ref int state, ref int exitKind, ref int resumeState, Exception error, ref CodeIDECSharpComponent.IResourceGrovelerPermissionState stateData, ref object boxed, ref string text, ref HashSet<string> seen, ref List<string> blocks, ref List<string>.Enumerator blockEnumerator, ref List<string> lines, ref List<string> blockLines, ref string[] parts, ref int index, ref string part, ref string trimmed, ref List<string>.Enumerator lineEnumerator, ref string line, ref List<string> pending, ref List<string> extra, ref string first, ref string second, ref string third, ref List<string> output, string source)
    {
      // Joins the collected lines with the platform newline into one block. For example, ["a",
      // "b"] becomes "a", newline, "b". The lines are added to blocks before the enumerator moves,
      // so the last block is kept even when MoveNext then returns false.
      blocks.Add(string.Join(Environment.NewLine, (IEnumerable<string>) blockLines));
      // When another block exists: 1 * -16 + 267 = 251, back into the loop. When the enumerator is
      // done: 0 * -16 + 267 = 267, past the loop.
      int nextState = (blockEnumerator.MoveNext() ? 1 : 0) * -16 + 267;
      state = nextState;
      string result = default;
      return result;
    }
    
    /// <summary>
    /// Picks the next step by the access kind of the parameter at parameterIndex. The index must be
    /// within parameters, or the indexer throws ArgumentOutOfRangeException.
    /// </summary>
    private static void BranchOnListAccess(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string code, ref Exception failure, ref object boxed, ref bool succeeded, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> parameters, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputs, ref string header, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>.Enumerator parameterEnumerator, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo parameter, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo current, ref string parameterName, ref int parameterIndex, ref string typeText, ref string typeName, ref string accessText, ref string declaration, ref string resolvedName, ref string defaultText, ref int count, ref GH_ParamAccess access, ref string signature, ref int position, ref string line, ref int lineIndex, ref List<string> usings, ref List<string> body, ref string[] lines, ref int lineNumber, ref string usingLine, ref string trimmedLine, ref string prefix, ref string suffix, ref ValueTuple<int, int> span, ref string wrapped, ref string fullCode, ref System.Xml.Linq.XDocument project, ref System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref System.Collections.Generic.IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string message, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
    {
      // List access gives (1 - 1) * -1 * 3 + 313 = 313. Any other access, such as item or tree,
      // gives (0 - 1) * -1 * 3 + 313 = 316.
      int nextState = ((parameters[parameterIndex].Access == GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 3 + 313;
      state = nextState;
    }
    
    /// <summary>
    /// One step of the solve routine. It stores an input value after passing it through a helper,
    /// then goes on to step 212.
    /// </summary>
    private static void StoreConvertedInput(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object boxed, ref object[] outputValues, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod, ref object result, ref Type resultType, ref object item, ref MethodInfo castMethod, ref object[] castArgs, ref object[] invokeArgs, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputParams, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception innerError, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
      // Whatever the helper returns for value goes into the argument array at inputIndex. A later
      // reflective call receives this array.
      inputValues[inputIndex] = (object) IsBrowserSavegetPermissionSet.FeedbackSizeBitConverter.bufferSizeLoadHint(value);
      state = 212;
    }
    
    /// <summary>
    /// Branches on whether a template file exists at templatePath before the template is used.
    /// </summary>
    private static void CheckTemplateFile(ref int state, ref int exitKind, ref int resumeState, ref object boxed, ref string folder, ref string name, ref string className, ref string namespaceName, ref string category, ref string subcategory, ref string description, ref string nickname, ref string templatePath, ref string template, ref string source, ref string header, ref string body, ref string inputs, ref string outputs, ref string iconPath, ref string projectPath, ref string assemblyName, ref string outputPath, ref string fileName, ref string text, ref Guid componentId, ref string idText, ref string solution, ref string projectText, ref string buildPath, ref string result, string targetFolder, string title, CodeIDECSharpComponent component)
    {
      // File.Exists returns false, and does not throw, for a null, empty or unreachable path. An
      // existing file gives 1 * 5 + 26 = 31; anything else gives 26.
      int nextState = (System.IO.File.Exists(templatePath) ? 1 : 0) * 5 + 26;
      state = nextState;
    }
    
    /// <summary>
    /// Clears the component's stored package enumerator and ends with exit kind 0. It does not call
    /// Dispose on that enumerator.
    /// </summary>
    private static void ClearPackageEnumerator(ref int state, ref int exitKind, ref int resumeState, CodeIDECSharpComponent component)
    {
      component.AppDomainInitializerArgumentsGetHostEnumerator = (IEnumerator<ValueTuple<string, string>>) null;
      exitKind = 0;
    }
    
    /// <summary>
    /// Handles an exception thrown by a reflective call. Reflection wraps exceptions thrown inside
    /// the invoked method in TargetInvocationException, so this step looks for the inner exception.
    /// </summary>
    private static void UnwrapInvocationError(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object boxed, ref object[] outputValues, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod, ref object result, ref Type resultType, ref object item, ref MethodInfo castMethod, ref object[] castArgs, ref object[] invokeArgs, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputParams, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception innerError, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
      // The direct cast expects this step to be reached only for a TargetInvocationException. Any
      // other exception type would throw InvalidCastException here.
      TargetInvocationException invocationException = (TargetInvocationException) error;
      invocationError = invocationException;
      int hasInner;
      if (invocationError.InnerException != null) hasInner = 0; else {
        hasInner = 1;
      }
      // An inner exception is present: 0 * 1 + 232 = 232. No inner exception: 233, where the
      // wrapper itself has to be handled.
      int nextState = hasInner * 1 + 232;
      state = nextState;
    }
    
    /// <summary>
    /// Leaves the block loop. It sets exit kind 2 and resume point 264 rather than a next state, so
    /// the code that dispatches the steps decides how to leave and where to continue.
    /// </summary>
    private static string LeaveBlockLoop(ref int state, ref int exitKind, ref int resumeState, Exception error, ref CodeIDECSharpComponent.IResourceGrovelerPermissionState stateData, ref object boxed, ref string text, ref HashSet<string> seen, ref List<string> blocks, ref List<string>.Enumerator blockEnumerator, ref List<string> lines, ref List<string> blockLines, ref string[] parts, ref int index, ref string part, ref string trimmed, ref List<string>.Enumerator lineEnumerator, ref string line, ref List<string> pending, ref List<string> extra, ref string first, ref string second, ref string third, ref List<string> output, string source)
    {
      exitKind = 2;
      resumeState = 264;
      string result = default;
      return result;
    }
    
    /// <summary>
    /// Branches on whether the parameter's named type symbol is generic, for example List&lt;T&gt;,
    /// whose type arguments can then be examined.
    /// </summary>
    private static List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> BranchOnGenericType(ref int state, ref int exitKind, ref int resumeState, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> parameters, ref string code, ref string[] references, ref object boxed, ref CancellationToken cancellation, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax method, ref System.Collections.Generic.Dictionary<string, string> documentation, ref string docText, ref System.Xml.Linq.XDocument docXml, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> parameterList, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator parameterEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax parameterSyntax, ref Microsoft.CodeAnalysis.SyntaxToken identifier, ref string parameterName, ref Microsoft.CodeAnalysis.ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref Microsoft.CodeAnalysis.INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> typeArguments, ref bool isOptional, ref string description, ref bool isOutput, ref bool isRef, CodeIDECSharpComponent component)
    {
      // A generic type gives 155 and a non-generic type gives 154. If namedType is null, this line
      // throws NullReferenceException.
      int nextState = (namedType.IsGenericType ? 1 : 0) * 1 + 154;
      state = nextState;
      List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> result = default;
      return result;
    }

    /// <summary>
    /// Leaves the solve block with exit kind 4 and records 236 as the point to resume at
    /// afterwards.
    /// </summary>
    private static void LeaveSolveBlock(ref int state, ref int exitKind,
      ref int resumeState, Exception error, ref object boxed, ref object[] outputValues, ref object[] inputValues,
      ref int paramIndex, ref int inputIndex, ref object value, ref Type valueType, ref object converted,
      ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod, ref object result,
      ref Type resultType, ref object item, ref MethodInfo castMethod, ref object[] castArgs,
      ref object[] invokeArgs, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputParams, ref int outputIndex,
      ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError,
      ref Exception innerError, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
      exitKind = 4;
      resumeState = 236;
    }
    
    /// <summary>
    /// Releases the name enumerator before leaving with exit kind 1. The bool result is always
    /// default.
    /// </summary>
    private static bool DisposeNameEnumerator(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string root, ref object boxed, ref System.Collections.Generic.HashSet<string> visited, ref getFormatJapaneseFirstYearAsANumbergetPrincipal.EncoderFallbackBufferSetKey matcher, ref System.Collections.Generic.IEnumerator<string> nameEnumerator, ref string name, ref string candidate, ref bool found, CodeIDECSharpComponent component)
    {
      // IEnumerator<string> is IDisposable, so Dispose is called directly without a type check.
      // Compare the XML node enumerator below, which needs a check first.
      nameEnumerator.Dispose();
      exitKind = 1;
      bool result = default;
      return result;
    }

    /// <summary>
    /// Loop test over the split parts: it decides whether another part is left at index.
    /// </summary>
    private static string CheckPartIndex(ref int state, ref int exitKind, ref int resumeState, Exception error, ref CodeIDECSharpComponent.IResourceGrovelerPermissionState stateData, ref object boxed, ref string text, ref HashSet<string> seen, ref List<string> blocks, ref List<string>.Enumerator blockEnumerator, ref List<string> lines, ref List<string> blockLines, ref string[] parts, ref int index, ref string part, ref string trimmed, ref List<string>.Enumerator lineEnumerator, ref string line, ref List<string> pending, ref List<string> extra, ref string first, ref string second, ref string third, ref List<string> output, string source)
    {
      // While index < parts.Length: 1 * -6 + 276 = 270, into the body. Once index reaches the
      // length, including when parts is empty: 276.
      int nextState = (index < parts.Length ? 1 : 0) * -6 + 276;
      state = nextState;
      string result = default;
      return result;
    }
    
    /// <summary>
    /// Jumps without a condition to step 261, the entry of the line loop.
    /// </summary>
    private static string JumpToLineLoop(ref int state, ref int exitKind, ref int resumeState, Exception error, ref CodeIDECSharpComponent.IResourceGrovelerPermissionState stateData, ref object boxed, ref string text, ref HashSet<string> seen, ref List<string> blocks, ref List<string>.Enumerator blockEnumerator, ref List<string> lines, ref List<string> blockLines, ref string[] parts, ref int index, ref string part, ref string trimmed, ref List<string>.Enumerator lineEnumerator, ref string line, ref List<string> pending, ref List<string> extra, ref string first, ref string second, ref string third, ref List<string> output, string source)
    {
      state = 261;
      string result = default;
      return result;
    }
    
    /// <summary>
    /// Adds the current message to the component's message list and goes to step 371.
    /// </summary>
    private static void RecordMessage(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string code, ref Exception failure, ref object boxed, ref bool succeeded, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> parameters, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputs, ref string header, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>.Enumerator parameterEnumerator, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo parameter, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo current, ref string parameterName, ref int parameterIndex, ref string typeText, ref string typeName, ref string accessText, ref string declaration, ref string resolvedName, ref string defaultText, ref int count, ref GH_ParamAccess access, ref string signature, ref int position, ref string line, ref int lineIndex, ref List<string> usings, ref List<string> body, ref string[] lines, ref int lineNumber, ref string usingLine, ref string trimmedLine, ref string prefix, ref string suffix, ref ValueTuple<int, int> span, ref string wrapped, ref string fullCode, ref System.Xml.Linq.XDocument project, ref System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref System.Collections.Generic.IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string message, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
    {
      component.DictionaryEnumeratorByKeysUnmanagedCode.Add(message);
      state = 371;
    }
    
    /// <summary>
    /// Puts the current line into the seen set and then moves the line enumerator forward.
    /// </summary>
    private static string AddLineAndAdvance(ref int state, ref int exitKind, ref int resumeState, Exception error, ref CodeIDECSharpComponent.IResourceGrovelerPermissionState stateData, ref object boxed, ref string text, ref HashSet<string> seen, ref List<string> blocks, ref List<string>.Enumerator blockEnumerator, ref List<string> lines, ref List<string> blockLines, ref string[] parts, ref int index, ref string part, ref string trimmed, ref List<string>.Enumerator lineEnumerator, ref string line, ref List<string> pending, ref List<string> extra, ref string first, ref string second, ref string third, ref List<string> output, string source)
    {
      // Current is read before MoveNext. The first value is therefore taken only after an earlier
      // step has already called MoveNext once.
      string currentLine = lineEnumerator.Current;
      line = currentLine;
      // HashSet.Add ignores a line that is already in the set. Repeated lines therefore appear
      // only once in seen, and the bool that Add returns is not used.
      seen.Add(line);
      // More lines left: 1 * -2 + 262 = 260, repeating this body. Lines used up: 262.
      int nextState = (lineEnumerator.MoveNext() ? 1 : 0) * -2 + 262;
      state = nextState;
      string result = default;
      return result;
    }
    
    /// <summary>
    /// Starts the scan over the parsed method's parameters. It clears a component string and sets
    /// up the enumerator that later steps advance.
    /// </summary>
    private static List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> BeginParameterScan(ref int state, ref int exitKind, ref int resumeState, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> parameters, ref string code, ref string[] references, ref object boxed, ref CancellationToken cancellation, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax method, ref System.Collections.Generic.Dictionary<string, string> documentation, ref string docText, ref System.Xml.Linq.XDocument docXml, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> parameterList, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator parameterEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax parameterSyntax, ref Microsoft.CodeAnalysis.SyntaxToken identifier, ref string parameterName, ref Microsoft.CodeAnalysis.ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref Microsoft.CodeAnalysis.INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> typeArguments, ref bool isOptional, ref string description, ref bool isOutput, ref bool isRef, CodeIDECSharpComponent component)
    {
      CodeIDECSharpComponent codeIdeCSharpComponent = component;
      char[] chArray = new char[0];
      object emptyChars = chArray;
      // boxed keeps a reference to the zero-length char array. The same array is then used to
      // build the component string on the next line.
      boxed = emptyChars;
      codeIdeCSharpComponent.IServerChannelSinkProviderDefaultAlias = new string(chArray);
      // Takes the parameter list from the method declaration's syntax. method must already be set
      // by an earlier step, or this line throws NullReferenceException.
      Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> separatedSyntaxList = ((Microsoft.CodeAnalysis.CSharp.Syntax.BaseParameterListSyntax) method.ParameterList).Parameters;
      parameterList = separatedSyntaxList;
      Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator enumerator = parameterList.GetEnumerator();
      // The SeparatedSyntaxList enumerator is a struct. It is stored through the ref argument so
      // that its position survives between steps; a local copy would lose each advance.
      parameterEnumerator = enumerator;
      state = 164;
      List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> result = default;
      return result;
    }
    
    /// <summary>
    /// Checks whether the non-generic XML node enumerator can be disposed, as foreach does in its
    /// cleanup.
    /// </summary>
    private static void CheckNodeEnumeratorDisposable(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object boxed, ref string path, ref string folder, ref string name, ref string content, ref System.Xml.XmlDocument document, ref System.Xml.XmlNode root, ref string key, ref bool exists, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute attribute, ref System.Xml.XmlNode child, ref System.IDisposable disposable, ref System.Xml.XmlElement element, ref System.Xml.XmlAttribute newAttribute, ref System.Xml.XmlElement newElement, ref System.Xml.XmlElement parentElement, ref string value, ref Exception saveError, CodeIDECSharpComponent component)
    {
      // System.Collections.IEnumerator does not extend IDisposable, so the as-cast may give null.
      // Calling Dispose without this check could fail.
      IDisposable asDisposable = (object) nodeEnumerator as IDisposable;
      disposable = asDisposable;
      int isNull;
      if (disposable != null) isNull = 0; else {
        isNull = 1;
      }
      // Disposable enumerator: 466, where it is disposed. Null: 467, which skips disposal.
      int nextState = isNull * 1 + 466;
      state = nextState;
    }
    
    /// <summary>
    /// Takes the next candidate name and tests it against root with the matcher.
    /// </summary>
    private static bool MatchNextName(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string root, ref object boxed, ref System.Collections.Generic.HashSet<string> visited, ref getFormatJapaneseFirstYearAsANumbergetPrincipal.EncoderFallbackBufferSetKey matcher, ref System.Collections.Generic.IEnumerator<string> nameEnumerator, ref string name, ref string candidate, ref bool found, CodeIDECSharpComponent component)
    {
      string current = nameEnumerator.Current;
      name = current;
      // A match gives 1 * 2 + 413 = 415; no match gives 413.
      int nextState = (matcher.SignatureDescriptionAddProperty(root, name) ? 1 : 0) * 2 + 413;
      state = nextState;
      bool result = default;
      return result;
    }
    
    /// <summary>
    /// Turns typeName into a type name through a helper. It branches on whether anything was found.
    /// </summary>
    private static void ResolveTypeName(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string code, ref Exception failure, ref object boxed, ref bool succeeded, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> parameters, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputs, ref string header, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>.Enumerator parameterEnumerator, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo parameter, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo current, ref string parameterName, ref int parameterIndex, ref string typeText, ref string typeName, ref string accessText, ref string declaration, ref string resolvedName, ref string defaultText, ref int count, ref GH_ParamAccess access, ref string signature, ref int position, ref string line, ref int lineIndex, ref List<string> usings, ref List<string> body, ref string[] lines, ref int lineNumber, ref string usingLine, ref string trimmedLine, ref string prefix, ref string suffix, ref ValueTuple<int, int> span, ref string wrapped, ref string fullCode, ref System.Xml.Linq.XDocument project, ref System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref System.Collections.Generic.IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string message, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
    {
      // The null-conditional ?.Name gives null when the helper returns null, so a failed lookup
      // reaches the null check below and does not throw.
      string name = IsBrowserSavegetPermissionSet.FeedbackSizeBitConverter.getIsUnicodeClassgetAreAuditRulesProtected(typeName)?.Name;
      resolvedName = name;
      int isNull;
      if ((object) resolvedName != null) isNull = 0; else {
        isNull = 1;
      }
      // A resolved name goes to 318; null goes to 319.
      int nextState = isNull * 1 + 318;
      state = nextState;
    }
    
    /// <summary>
    /// Collects one using line and goes back to step 348.
    /// </summary>
    private static void AddUsingLine(ref int state, ref int exitKind, ref int resumeState, Exception error, ref string code, ref Exception failure, ref object boxed, ref bool succeeded, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> parameters, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputs, ref string header, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>.Enumerator parameterEnumerator, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo parameter, ref IsRunningGetAttributes.IdentityHoldergetCompareInfo current, ref string parameterName, ref int parameterIndex, ref string typeText, ref string typeName, ref string accessText, ref string declaration, ref string resolvedName, ref string defaultText, ref int count, ref GH_ParamAccess access, ref string signature, ref int position, ref string line, ref int lineIndex, ref List<string> usings, ref List<string> body, ref string[] lines, ref int lineNumber, ref string usingLine, ref string trimmedLine, ref string prefix, ref string suffix, ref ValueTuple<int, int> span, ref string wrapped, ref string fullCode, ref System.Xml.Linq.XDocument project, ref System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string reference, ref string referencePath, ref System.Collections.Generic.IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string message, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
    {
      usings.Add(usingLine);
      state = 348;
    }
    
    /// <summary>
    /// Calls the compiled method with the input and output argument arrays, then gets ready to go
    /// through the output parameters.
    /// </summary>
    private static void InvokeScriptMethod(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object boxed, ref object[] outputValues, ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object value, ref Type valueType, ref object converted, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod, ref object result, ref Type resultType, ref object item, ref MethodInfo castMethod, ref object[] castArgs, ref object[] invokeArgs, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputParams, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception innerError, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
      // Both arrays are passed to Invoke inside a new object[]. The invoked method gets these same
      // array objects, so values it writes into outputValues are visible here afterwards.
      object[] objArray = new object[2]{ inputValues, outputValues };
      invokeArgs = objArray;
      // An exception thrown inside the invoked method comes back wrapped in
      // TargetInvocationException. The step that unwraps the exception handles that case.
      component.getCompletionAssemblyReferenceDependentAssemblyHashElements.Invoke(component.SetFlagsFImmediateBind, invokeArgs);
      // The predicate is created once and stored in a static field, and later calls reuse it.
      // FindAll returns a new list of the matching parameters in their original order.
      List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputList = component.LimitSizeHeaderName.FindAll(CodeIDECSharpComponent.TopDirectoryOnlyCustomErrorsMode.TYPEFLAGFNONEXTENSIBLENewPermissionElement ?? (CodeIDECSharpComponent.TopDirectoryOnlyCustomErrorsMode.TYPEFLAGFNONEXTENSIBLENewPermissionElement = new Predicate<IsRunningGetAttributes.IdentityHoldergetCompareInfo>(CodeIDECSharpComponent.TopDirectoryOnlyCustomErrorsMode.ToTicksGenerateAssemblyEvidence.DefineLabelAssemblyIsolationByUser)));
      outputParams = outputList;
      // The output index and the count of written outputs both start at 0 before the loop at step
      // 229.
      int firstIndex = 0;
      outputIndex = firstIndex;
      int firstCount = 0;
      outputCount = firstCount;
      state = 229;
    }
    
    /// <summary>
    /// Jumps without a condition to step 109.
    /// </summary>
    private static List<string> JumpToEntryLoop(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<string> paths, ref object boxed, ref System.Threading.CancellationToken cancellation, ref System.Xml.Linq.XDocument project, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref string name, ref string path, ref System.Collections.Generic.IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception loadError, string projectPath, CodeIDECSharpComponent component)
    {
      state = 109;
      List<string> result = default;
      return result;
    }
    
    /// <summary>
    /// Reads the current project entry and branches on whether the file its Value names exists.
    /// </summary>
    private static List<string> CheckEntryFile(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<string> paths, ref object boxed, ref System.Threading.CancellationToken cancellation, ref System.Xml.Linq.XDocument project, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref string name, ref string path, ref System.Collections.Generic.IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception loadError, string projectPath, CodeIDECSharpComponent component)
    {
      KeyValuePair<string, string> current = entryEnumerator.Current;
      entry = current;
      int missing;
      // File.Exists returns false for a null or empty Value and does not throw, so such an entry
      // takes the missing branch.
      if (System.IO.File.Exists(entry.Value)) missing = 0; else {
        missing = 1;
      }
      // Existing file: 0 * 2 + 80 = 80. Missing file: 82.
      int nextState = missing * 2 + 80;
      state = nextState;
      List<string> result = default;
      return result;
    }
    
    /// <summary>
    /// Releases the package enumerator and leaves with exit kind 3. The list result is always
    /// default.
    /// </summary>
    private static List<string> DisposePackageEnumerator(ref int state, ref int exitKind, ref int resumeState, Exception error, ref List<string> paths, ref object boxed, ref System.Threading.CancellationToken cancellation, ref System.Xml.Linq.XDocument project, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref string name, ref string path, ref System.Collections.Generic.IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string packagePath, ref Exception loadError, string projectPath, CodeIDECSharpComponent component)
    {
      packageEnumerator.Dispose();
      exitKind = 3;
      List<string> result = default;
      return result;
    }
    
    /// <summary>
    /// Disposes the XML node enumerator after the type check has found it disposable, then leaves
    /// with exit kind 5.
    /// </summary>
    private static void DisposeNodeEnumerator(ref int state, ref int exitKind, ref int resumeState, Exception error, ref object boxed, ref string path, ref string folder, ref string name, ref string content, ref System.Xml.XmlDocument document, ref System.Xml.XmlNode root, ref string key, ref bool exists, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute attribute, ref System.Xml.XmlNode child, ref System.IDisposable disposable, ref System.Xml.XmlElement element, ref System.Xml.XmlAttribute newAttribute, ref System.Xml.XmlElement newElement, ref System.Xml.XmlElement parentElement, ref string value, ref Exception saveError, CodeIDECSharpComponent component)
    {
      disposable.Dispose();
      exitKind = 5;
    }
    
    /// <summary>
    /// Returns the full path of the parent folder of a path stored on the component, and sets exit
    /// kind 0.
    /// </summary>
    private static string GetParentFolder(ref int state, ref int exitKind, ref int resumeState, ref object boxed, CodeIDECSharpComponent component)
    {
      // Directory.GetParent returns null for a root path, so reading FullName would throw
      // NullReferenceException for a root.
      string fullName = System.IO.Directory.GetParent(component.SyncSortedListgetHour).FullName;
      exitKind = 0;
      return fullName;
    }
    
    /// <summary>
    /// Tests whether path lies directly in folder. Both are first made absolute, so relative input
    /// is resolved against the current directory.
    /// </summary>
    private static bool CheckPathInFolder(ref int state, ref int exitKind, ref int resumeState, System.Exception error, ref string folder, ref string normalizedFolder, ref string fullPath, ref bool inFolder, ref string relative, ref object boxed, CodeIDECSharpComponent component, string path)
    {
      // Trailing separators of either kind are trimmed, so a folder given with a separator at the
      // end and one without it compare equal.
      string str1 = IOPath.GetFullPath(folder).TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar);
      normalizedFolder = str1;
      string resolvedPath = IOPath.GetFullPath(path);
      fullPath = resolvedPath;
      string directoryName = IOPath.GetDirectoryName(fullPath);
      // GetDirectoryName gives null for a root path; the result is then null, which is not equal
      // to the folder.
      string str2 = directoryName != null ? directoryName.TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar) : (string) null;
      // The test is case-insensitive and accepts only direct children. For folder C:\Proj\, the
      // file C:\Proj\a.cs gives 18, and C:\Proj\sub\a.cs gives 17.
      int nextState = (string.Equals(str2, normalizedFolder, StringComparison.OrdinalIgnoreCase) ? 1 : 0) * 1 + 17;
      state = nextState;
      return false;
    }

    /// <summary>
    /// Branches on whether the component parameter at paramIndex is an output.
    /// </summary>
    private static void BranchOnOutputParameter(ref int state,
      ref int exitKind, ref int resumeState, Exception error, ref object boxed, ref object[] outputValues,
      ref object[] inputValues, ref int paramIndex, ref int inputIndex, ref object value, ref Type valueType,
      ref object converted, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod,
      ref object result, ref Type resultType, ref object item, ref MethodInfo castMethod,
      ref object[] castArgs, ref object[] invokeArgs, ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputParams, ref int outputIndex, ref int outputCount,
      ref GH_ParamAccess access,
      ref TargetInvocationException invocationError, ref Exception innerError, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
      // Output: 1 * 9 + 204 = 213. Input: 204. The index must be within the component's parameter
      // list.
      int nextState = (component.LimitSizeHeaderName[paramIndex].IsOutput ? 1 : 0) * 9 + 204;
      state = nextState;
    }
    
    /// <summary>
    /// Branches on whether value is empty.
    /// </summary>
    private static void CheckEmptyValue(
      ref int state, ref int exitKind, ref int resumeState, Exception error,
      ref string path, ref object boxed, ref string folder, ref string name,
      ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator,
      ref KeyValuePair<string, string> entry, ref string key,
      ref string value, ref string fullPath, ref string result, CodeIDECSharpComponent component)
    {
      string str = value;
      char[] chArray = new char[0];
      object emptyChars = chArray;
      boxed = emptyChars;
      int isEmpty;
      // The comparison uses string value equality against a string built from a zero-length array.
      // Only a zero-length value counts as empty; null compares as unequal.
      if (str != new string(chArray)) isEmpty = 0; else {
        isEmpty = 1;
      }
      // Empty: 1 * 2 + 67 = 69. Not empty, or null: 67.
      int nextState = isEmpty * 2 + 67;
      state = nextState;
    }

    /// <summary>
    /// Sets both parameter indices to 0 so that the input and output loops starting at step 183
    /// begin at the first entry.
    /// </summary>
    private static void ResetParameterIndices(ref int state, ref int exitKind,
      ref int resumeState,
      ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputs,
      ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputs, ref int inputIndex,
      ref int outputIndex, ref Type paramType, ref IGH_Param inputParam, ref object boxed,
      ref IGH_Param existingInput, ref int inputCount, ref int outputCount, ref Type outputType, ref IGH_Param outputParam,
      ref IGH_Param existingOutput, CodeIDECSharpComponent component)
    {
      int firstInput = 0;
      inputIndex = firstInput;
      int firstOutput = 0;
      outputIndex = firstOutput;
      state = 183;
    }
  }
}
