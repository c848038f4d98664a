/*
 * Holds single steps of several state machines for the script component. The steps parse a
 * method's parameter list with Roslyn, split the component's parameter records into inputs and
 * outputs, run a compiled script and keep its return value, walk text lines and using lines, test
 * XML nodes, and report errors. Every step is a static method that gets the machine's locals by
 * ref along with the component. It does a small piece of work, then writes the number of the
 * following step into nextState or sets exitKind and continueState. Two-way branches are
 * arithmetic: a condition becomes 0 or 1, then is scaled and offset to pick one of two step
 * numbers. Return values carry no data, and results flow back through the ref parameters and the
 * component's fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using GhostWriter.src;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

#nullable disable
namespace GhostWriter
{
  public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Branches on whether the component's GetDateTimeArrayGetInterfaceMap text is a zero-length
    /// string, choosing step 5 when it is and step 4 otherwise; the returned string is always null.
    /// </summary>
    private static string DictionaryKeyEnumeratorOutAttribute(
      ref int nextState,
      ref int exitKind,
      ref int continueState,
      ref object boxed,
      CodeIDECSharpComponent component)
    {
      string text = component.GetDateTimeArrayGetInterfaceMap;
      // The empty char array is kept in boxed after the step, and new string over it yields a
      // zero-length string to compare against.
      char[] emptyChars = new char[0];
      boxed = (object) emptyChars;
      // String inequality compares values, so a null text is not equal to the zero-length string
      // and counts as non-empty, giving isEmpty 0.
      int isEmpty = text != new string(emptyChars) ? 0 : 1;
      // Worked: text "" gives 1*1+4 = 5; any other text, null included, gives 0*1+4 = 4.
      nextState = isEmpty * 1 + 4;
      return (string) null;
    }

    /// <summary>
    /// Advances a loop over the component's ApplicationTrustISOEncoder records: counter and
    /// itemIndex each grow by exactly one per call, then the new index is tested against the record
    /// count.
    /// </summary>
    private static void CorrelationHintGetLongLength(
      ref int nextState,
      ref int exitKind,
      ref int continueState,
      ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> inputItems,
      ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputItems,
      ref int inputIndex,
      ref int outputIndex,
      ref Type inputType,
      ref IGH_Param inputParam,
      ref object boxedParam,
      ref IGH_Param existingInput,
      ref int counter,
      ref int itemIndex,
      ref Type outputType,
      ref IGH_Param outputParam,
      ref IGH_Param existingOutput,
      CodeIDECSharpComponent component)
    {
      int nextCounter = counter + 1;
      counter = nextCounter;
      int nextIndex = itemIndex + 1;
      itemIndex = nextIndex;
      // The bounds test runs after the increment, so the call that makes itemIndex equal to Count
      // ends the loop without touching that position.
      int hasMore = itemIndex < component.ApplicationTrustISOEncoder.Count ? 1 : 0;
      // Worked: with Count 3 and itemIndex becoming 2, 1*-9+194 = 185 and the loop goes on; when
      // itemIndex becomes 3, 0*-9+194 = 194.
      nextState = hasMore * -9 + 194;
    }

    /// <summary>
    /// Moves straight to step 132 and returns false, leaving every ref local as it was.
    /// </summary>
    private static bool GetILGeneratorAllocHGlobal(
      ref int nextState,
      ref int exitKind,
      ref int continueState,
      Exception pendingException,
      ref object boxed,
      ref CancellationToken cancellationToken,
      ref SyntaxTree syntaxTree,
      ref SyntaxNode root,
      ref MetadataReferenceProperties referenceProperties,
      ref SemanticModel semanticModel,
      ref INamedTypeSymbol scriptType,
      ref bool found,
      ref bool hasBase,
      ref List<ClassDeclarationSyntax>.Enumerator classEnumerator,
      ref ClassDeclarationSyntax classDeclaration,
      ref INamedTypeSymbol classSymbol,
      ref INamedTypeSymbol baseSymbol,
      ref bool matches,
      ref Exception error,
      ref string message,
      string code)
    {
      nextState = 132;
      return false;
    }

    /// <summary>
    /// Picks a branch for the record at index according to its access kind, separating tree access
    /// from item and list access.
    /// </summary>
    private static void IRemotingFormatterGetValueDirect(
      ref int nextState,
      ref int exitKind,
      ref int continueState,
      Exception pendingException,
      ref object boxed,
      ref object[] arguments,
      ref object[] results,
      ref int index,
      ref int outputIndex,
      ref object value,
      ref Type valueType,
      ref object instance,
      ref MethodInfo getMethod,
      ref object[] getArguments,
      ref MethodInfo setMethod,
      ref object setResult,
      ref Type listType,
      ref object list,
      ref MethodInfo addMethod,
      ref object[] addArguments,
      ref object[] treeArguments,
      ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> parameters,
      ref int parameterIndex,
      ref int parameterCount,
      ref GH_ParamAccess access,
      ref TargetInvocationException invocationError,
      ref Exception error,
      CodeIDECSharpComponent component,
      IGH_DataAccess DA)
    {
      // index is used directly as a position in ApplicationTrustISOEncoder, so it has to lie
      // within the record count when this step runs.
      int isTree = component.ApplicationTrustISOEncoder[index].Access == GH_ParamAccess.tree ? 1 : 0;
      // Worked: tree access gives (1-1)*-1*1+211 = 211; item or list access gives (0-1)*-1*1+211 =
      // 212.
      nextState = (isTree + -1) * -1 * 1 + 211;
    }

    /// <summary>
    /// Starts a walk over the declared parameters of the method syntax. It resets
    /// setInitLocalsUnmanagedMarshal on the component, stores the parameter list and a fresh
    /// enumerator into the ref locals, and continues at step 164.
    /// </summary>
    private static List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> NaNSymbolGetAsyncResult(
      ref int nextState,
      ref int exitKind,
      ref int continueState,
      ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> parameters,
      ref string code,
      ref string[] lines,
      ref object boxed,
      ref CancellationToken cancellationToken,
      ref SyntaxTree syntaxTree,
      ref SyntaxNode root,
      ref MetadataReferenceProperties referenceProperties,
      ref SemanticModel semanticModel,
      ref MethodDeclarationSyntax method,
      ref Dictionary<string, string> typeMap,
      ref string typeName,
      ref XDocument document,
      ref SeparatedSyntaxList<ParameterSyntax> parameterList,
      ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator,
      ref ParameterSyntax parameter,
      ref SyntaxToken identifier,
      ref string parameterName,
      ref ITypeSymbol parameterType,
      ref GH_ParamAccess access,
      ref INamedTypeSymbol namedType,
      ref ImmutableArray<ITypeSymbol> typeArguments,
      ref bool isList,
      ref string hint,
      ref bool isTree,
      ref bool isOptional,
      CodeIDECSharpComponent component)
    {
      CodeIDECSharpComponent target = component;
      char[] emptyChars = new char[0];
      boxed = (object) emptyChars;
      // The field is reset to a zero-length string rather than null before any parameter is
      // visited.
      target.setInitLocalsUnmanagedMarshal = new string(emptyChars);
      // method must already hold a declaration, because a null method throws
      // NullReferenceException at the member access. The casts only widen to the base syntax types
      // that own ParameterList.
      SeparatedSyntaxList<ParameterSyntax> separatedSyntaxList = ((BaseParameterListSyntax) ((BaseMethodDeclarationSyntax) method).ParameterList).Parameters;
      parameterList = separatedSyntaxList;
      // The enumerator is a struct, so storing it in the ref slot parameterEnumerator is what
      // keeps its position after this step returns.
      SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator = parameterList.GetEnumerator();
      parameterEnumerator = enumerator;
      nextState = 164;
      return (List<CaseInsensitiveHashCodeProviderCreated.HasIdDS>) null;
    }

    /// <summary>
    /// Writes the component through the base class serializer with the given writer, finishes with
    /// exitKind 0, and returns the base result unchanged.
    /// </summary>
    private static bool CounterSetSectionIsParamDef(
      ref int nextState,
      ref int exitKind,
      ref int continueState,
      ref object boxed,
      CodeIDECSharpComponent component,
      GH_IWriter writer)
    {
      // A static method cannot use the base keyword, so the base call goes through the instance
      // helper WriteThroughBase.
      bool flag = component.WriteThroughBase(writer);
      exitKind = 0;
      return flag;
    }

    /// <summary>
    /// Lets the static steps reach the base class Write, and returns whatever it reports.
    /// </summary>
    private bool WriteThroughBase(GH_IWriter writer)
    {
      return base.Write(writer);
    }

    /// <summary>
    /// Runs the already built script synchronously, keeps its return value on the component, and
    /// branches on whether that value is null.
    /// </summary>
    private static void IsGenericMethodgetGenerated(
      ref int nextState,
      ref int exitKind,
      ref int continueState,
      Exception pendingException,
      ref string errorMessage,
      ref Exception caughtException,
      ref object boxed,
      ref bool succeeded,
      ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> inputs,
      ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs,
      ref string header,
      ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS>.Enumerator parameterEnumerator,
      ref CaseInsensitiveHashCodeProviderCreated.HasIdDS parameter,
      ref CaseInsensitiveHashCodeProviderCreated.HasIdDS currentParameter,
      ref DefaultInterpolatedStringHandler declarationBuilder,
      ref string declaration,
      ref int inputIndex,
      ref string typeName,
      ref string parameterName,
      ref string accessName,
      ref string assignment,
      ref DefaultInterpolatedStringHandler itemBuilder,
      ref DefaultInterpolatedStringHandler listBuilder,
      ref DefaultInterpolatedStringHandler treeBuilder,
      ref string getter,
      ref DefaultInterpolatedStringHandler itemGetBuilder,
      ref DefaultInterpolatedStringHandler listGetBuilder,
      ref DefaultInterpolatedStringHandler treeGetBuilder,
      ref string outputName,
      ref int outputIndex,
      ref GH_ParamAccess access,
      ref DefaultInterpolatedStringHandler outputDeclarationBuilder,
      ref DefaultInterpolatedStringHandler outputSetBuilder,
      ref string setter,
      ref int lineOffset,
      ref DefaultInterpolatedStringHandler wrapperBuilder,
      ref string wrappedCode,
      ref int paramIndex,
      ref List<string> usingLines,
      ref List<string> bodyLines,
      ref string[] lines,
      ref int lineIndex,
      ref string line,
      ref string trimmed,
      ref string usingName,
      ref string remaining,
      ref ValueTuple<int, int> range,
      ref DefaultInterpolatedStringHandler messageBuilder,
      ref string scriptCode,
      ref string referencesPath,
      ref XDocument referencesDocument,
      ref IEnumerator<string> importEnumerator,
      ref string importName,
      ref string referenceName,
      ref IEnumerator<(string Key, string Value)> referenceEnumerator,
      ref (string Key, string Value) reference,
      ref string referencePath,
      ref Exception loadError,
      ref ScriptOptions options,
      ref Script<object> script,
      ref Compilation compilation,
      ref IEnumerable<Diagnostic> diagnostics,
      ref string diagnosticText,
      ref CancellationToken cancellationToken,
      ref ScriptState<object> state,
      ref MethodInfo entryMethod,
      ref Exception runError,
      CodeIDECSharpComponent component)
    {
      Script<object> runScript = script;
      // A default token can never be cancelled, so this run cannot be interrupted through the
      // token.
      cancellationToken = default (CancellationToken);
      // .Result blocks the calling thread until the script finishes, and a faulted run surfaces
      // here as an AggregateException. Passing null globals runs the script with no globals
      // object, and a null catchException lets script exceptions propagate instead of being
      // filtered.
      ScriptState<object> scriptState = runScript.RunAsync((object) null, (Func<Exception, bool>) null,
        cancellationToken).Result;
      state = scriptState;
      // The return value is kept in CMSCOMSERVERFLAGSetCompressedStack, the same field that
      // CultureNameApplicationDirectoryMembershipCondition tests for null.
      component.CMSCOMSERVERFLAGSetCompressedStack = state.ReturnValue;
      int num = component.CMSCOMSERVERFLAGSetCompressedStack != null ? 0 : 1;
      // Worked: a non-null return value gives 0*2+406 = 406; a null one gives 1*2+406 = 408.
      nextState = num * 2 + 406;
    }

    /// <summary>
    /// Only sets exitKind to 3; nextState and continueState keep whatever values they already held.
    /// </summary>
    private static void RequireDashesRuntimeMethodInfo(
      ref int nextState,
      ref int exitKind,
      ref int continueState,
      Exception pendingException,
      ref string errorMessage,
      ref Exception caughtException,
      ref object boxed,
      ref bool succeeded,
      ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> inputs,
      ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs,
      ref string header,
      ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS>.Enumerator parameterEnumerator,
      ref CaseInsensitiveHashCodeProviderCreated.HasIdDS parameter,
      ref CaseInsensitiveHashCodeProviderCreated.HasIdDS currentParameter,
      ref DefaultInterpolatedStringHandler declarationBuilder,
      ref string declaration,
      ref int inputIndex,
      ref string typeName,
      ref string parameterName,
      ref string accessName,
      ref string assignment,
      ref DefaultInterpolatedStringHandler itemBuilder,
      ref DefaultInterpolatedStringHandler listBuilder,
      ref DefaultInterpolatedStringHandler treeBuilder,
      ref string getter,
      ref DefaultInterpolatedStringHandler itemGetBuilder,
      ref DefaultInterpolatedStringHandler listGetBuilder,
      ref DefaultInterpolatedStringHandler treeGetBuilder,
      ref string outputName,
      ref int outputIndex,
      ref GH_ParamAccess access,
      ref DefaultInterpolatedStringHandler outputDeclarationBuilder,
      ref DefaultInterpolatedStringHandler outputSetBuilder,
      ref string setter,
      ref int lineOffset,
      ref DefaultInterpolatedStringHandler wrapperBuilder,
      ref string wrappedCode,
      ref int paramIndex,
      ref List<string> usingLines,
      ref List<string> bodyLines,
      ref string[] lines,
      ref int lineIndex,
      ref string line,
      ref string trimmed,
      ref string usingName,
      ref string remaining,
      ref ValueTuple<int, int> range,
      ref DefaultInterpolatedStringHandler messageBuilder,
      ref string scriptCode,
      ref string referencesPath,
      ref XDocument referencesDocument,
      ref IEnumerator<string> importEnumerator,
      ref string importName,
      ref string referenceName,
      ref IEnumerator<(string Key, string Value)> referenceEnumerator,
      ref (string Key, string Value) reference,
      ref string referencePath,
      ref Exception loadError,
      ref ScriptOptions options,
      ref Script<object> script,
      ref Compilation compilation,
      ref IEnumerable<Diagnostic> diagnostics,
      ref string diagnosticText,
      ref CancellationToken cancellationToken,
      ref ScriptState<object> state,
      ref MethodInfo entryMethod,
      ref Exception runError,
      CodeIDECSharpComponent component)
    {
      exitKind = 3;
    }

    /// <summary>
    /// Advances itemEnumerator by one item. It must already come from its list, and that list must
    /// not change during the walk or MoveNext throws InvalidOperationException.
    /// </summary>
    private static string AltDirectorySeparatorCharBuiltinPrintOperatorsSid(
      ref int nextState,
      ref int exitKind,
      ref int continueState,
      Exception pendingException,
      ref LoaderExceptionsStreamWriter writer,
      ref object boxed,
      ref string result,
      ref HashSet<string> seen,
      ref List<string> items,
      ref List<string>.Enumerator itemEnumerator,
      ref List<string> usings,
      ref List<string> others,
      ref string[] lines,
      ref int lineIndex,
      ref string line,
      ref string trimmed,
      ref List<string>.Enumerator usingEnumerator,
      ref string usingLine,
      ref List<string> sorted,
      ref List<string> output,
      ref string current,
      ref string key,
      ref string value,
      ref List<string> remaining,
      string source)
    {
      int num = itemEnumerator.MoveNext() ? 1 : 0;
      // Worked: another item gives 1*-16+292 = 276; the end of the list gives 0*-16+292 = 292.
      nextState = num * -16 + 292;
      return (string) null;
    }

    /// <summary>
    /// Same loop test as the item walk, but over usingEnumerator, with the same rule that its list
    /// must not change mid-walk.
    /// </summary>
    private static string ISOCurrencySymbolAddressField(
      ref int nextState,
      ref int exitKind,
      ref int continueState,
      Exception pendingException,
      ref LoaderExceptionsStreamWriter writer,
      ref object boxed,
      ref string result,
      ref HashSet<string> seen,
      ref List<string> items,
      ref List<string>.Enumerator itemEnumerator,
      ref List<string> usings,
      ref List<string> others,
      ref string[] lines,
      ref int lineIndex,
      ref string line,
      ref string trimmed,
      ref List<string>.Enumerator usingEnumerator,
      ref string usingLine,
      ref List<string> sorted,
      ref List<string> output,
      ref string current,
      ref string key,
      ref string value,
      ref List<string> remaining,
      string source)
    {
      int num = usingEnumerator.MoveNext() ? 1 : 0;
      // Worked: another using line gives 1*-2+287 = 285; the end of the list gives 287.
      nextState = num * -2 + 287;
      return (string) null;
    }

    /// <summary>
    /// Tests again whether the script run left a return value in
    /// CMSCOMSERVERFLAGSetCompressedStack.
    /// </summary>
    private static void CultureNameApplicationDirectoryMembershipCondition(
      ref int nextState,
      ref int exitKind,
      ref int continueState,
      Exception pendingException,
      ref object boxed,
      ref object[] arguments,
      ref object[] results,
      ref int index,
      ref int outputIndex,
      ref object value,
      ref Type valueType,
      ref object instance,
      ref MethodInfo getMethod,
      ref object[] getArguments,
      ref MethodInfo setMethod,
      ref object setResult,
      ref Type listType,
      ref object list,
      ref MethodInfo addMethod,
      ref object[] addArguments,
      ref object[] treeArguments,
      ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> parameters,
      ref int parameterIndex,
      ref int parameterCount,
      ref GH_ParamAccess access,
      ref TargetInvocationException invocationError,
      ref Exception error,
      CodeIDECSharpComponent component,
      IGH_DataAccess DA)
    {
      int num = component.CMSCOMSERVERFLAGSetCompressedStack != null ? 0 : 1;
      // Worked: a stored value gives 0*1+219 = 219; null gives 1*1+219 = 220.
      nextState = num * 1 + 219;
    }

    /// <summary>
    /// Splits the component's parameter records into two new lists with two separate filters, then
    /// continues at step 170.
    /// </summary>
    private static void CTSGenericAll(
      ref int nextState,
      ref int exitKind,
      ref int continueState,
      ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> inputItems,
      ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputItems,
      ref int inputIndex,
      ref int outputIndex,
      ref Type inputType,
      ref IGH_Param inputParam,
      ref object boxedParam,
      ref IGH_Param existingInput,
      ref int counter,
      ref int itemIndex,
      ref Type outputType,
      ref IGH_Param outputParam,
      ref IGH_Param existingOutput,
      CodeIDECSharpComponent component)
    {
      // ToList builds a fresh list, so later changes to inputItems or outputItems do not touch the
      // component's own records. Each record is tested by both predicates on its own, so nothing
      // here forces the two lists to be disjoint or to cover every record.
      List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> inputs = component.ApplicationTrustISOEncoder
        .Where(WritersetCustomErrorsMode.SetSystemAclProtectiongetExceptionState.UIPermissionWindowMemoryFailPoint)
        .ToList();
      inputItems = inputs;
      List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs = component.ApplicationTrustISOEncoder
        .Where(WritersetCustomErrorsMode.SetSystemAclProtectiongetExceptionState.getIsHeldAsyncTaskMethodBuilder)
        .ToList();
      outputItems = outputs;
      nextState = 170;
    }

    /// <summary>
    /// Sets exitKind 3 and continueState 445 and returns false, leaving nextState unchanged.
    /// </summary>
    private static bool AssemblyCultureAttributeSameMachine(
      ref int nextState,
      ref int exitKind,
      ref int continueState,
      Exception pendingException,
      ref string result,
      ref object boxed,
      ref HashSet<string> seen,
      ref getIsCompliantLUNARETOCHN.DynamicPartitionerForArrayInvalidCultureName walker,
      ref IEnumerator<string> nameEnumerator,
      ref string name,
      ref string trimmed,
      ref bool added,
      CodeIDECSharpComponent component)
    {
      exitKind = 3;
      continueState = 445;
      return false;
    }

    /// <summary>
    /// Tests whether name is already in names. List.Contains uses default string equality, so the
    /// match is ordinal and case-sensitive, and "System" and "system" count as different names.
    /// </summary>
    private static List<string> TryDequeueCurrencyDecimalDigits(
      ref int nextState,
      ref int exitKind,
      ref int continueState,
      Exception pendingException,
      ref List<string> names,
      ref object boxed,
      ref CancellationToken cancellationToken,
      ref XDocument document,
      ref IEnumerator<KeyValuePair<string, string>> pairEnumerator,
      ref KeyValuePair<string, string> pair,
      ref string name,
      ref string path,
      ref DefaultInterpolatedStringHandler messageBuilder,
      ref IEnumerator<(string Key, string Value)> referenceEnumerator,
      ref (string Key, string Value) reference,
      ref string referenceName,
      ref Exception error,
      string code,
      CodeIDECSharpComponent component)
    {
      int num = names.Contains(name) ? 1 : 0;
      // Worked: a name already present gives 1*1+95 = 96; a new name gives 95.
      nextState = num * 1 + 95;
      return (List<string>) null;
    }

    /// <summary>
    /// Appends current to output, moves lineIndex to the next line, and tests whether any lines
    /// remain.
    /// </summary>
    private static string getMethodNameServerIdentity(
      ref int nextState,
      ref int exitKind,
      ref int continueState,
      Exception pendingException,
      ref LoaderExceptionsStreamWriter writer,
      ref object boxed,
      ref string result,
      ref HashSet<string> seen,
      ref List<string> items,
      ref List<string>.Enumerator itemEnumerator,
      ref List<string> usings,
      ref List<string> others,
      ref string[] lines,
      ref int lineIndex,
      ref string line,
      ref string trimmed,
      ref List<string>.Enumerator usingEnumerator,
      ref string usingLine,
      ref List<string> sorted,
      ref List<string> output,
      ref string current,
      ref string key,
      ref string value,
      ref List<string> remaining,
      string source)
    {
      // current is added before the index moves, so output keeps the lines in source order.
      output.Add(current);
      int nextIndex = lineIndex + 1;
      lineIndex = nextIndex;
      // Worked: with lines.Length 3, lineIndex becoming 2 gives 1*-6+301 = 295 and the walk goes
      // on; becoming 3 gives 301.
      int num = lineIndex < lines.Length ? 1 : 0;
      nextState = num * -6 + 301;
      return (string) null;
    }

    /// <summary>
    /// Branches on whether an existing XML node was found.
    /// </summary>
    private static void IsTypeVisibleFromComgetBufferHeight(
      ref int nextState,
      ref int exitKind,
      ref int continueState,
      Exception pendingException,
      ref object boxed,
      ref string path,
      ref string directory,
      ref string fileName,
      ref string content,
      ref XmlDocument document,
      ref XmlNode rootNode,
      ref string name,
      ref bool found,
      ref IEnumerator nodeEnumerator,
      ref XmlNode node,
      ref XmlAttribute attribute,
      ref XmlNode existingNode,
      ref IDisposable disposable,
      ref XmlElement element,
      ref XmlAttribute newAttribute,
      ref XmlElement parentElement,
      ref XmlElement childElement,
      ref string value,
      ref Exception error,
      CodeIDECSharpComponent component)
    {
      int num = existingNode != null ? 0 : 1;
      // Worked: a null existingNode gives 1*3+485 = 488; a found node gives 0*3+485 = 485.
      nextState = num * 3 + 485;
    }

    /// <summary>
    /// Reports the text held in grfFlagsAuditSuccess as an error message on the component. It then
    /// leaves with exitKind 5 and continueState 236, without setting nextState.
    /// </summary>
    private static void getExceptionTypeTokenstream(
      ref int nextState,
      ref int exitKind,
      ref int continueState,
      Exception pendingException,
      ref object boxed,
      ref object[] arguments,
      ref object[] results,
      ref int index,
      ref int outputIndex,
      ref object value,
      ref Type valueType,
      ref object instance,
      ref MethodInfo getMethod,
      ref object[] getArguments,
      ref MethodInfo setMethod,
      ref object setResult,
      ref Type listType,
      ref object list,
      ref MethodInfo addMethod,
      ref object[] addArguments,
      ref object[] treeArguments,
      ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> parameters,
      ref int parameterIndex,
      ref int parameterCount,
      ref GH_ParamAccess access,
      ref TargetInvocationException invocationError,
      ref Exception error,
      CodeIDECSharpComponent component,
      IGH_DataAccess DA)
    {
      // The message is whatever an earlier step left in grfFlagsAuditSuccess, a field that
      // GetValueReferenceMatchesDefinition sets back to null.
      component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error,
        component.grfFlagsAuditSuccess);
      exitKind = 5;
      continueState = 236;
    }

    /// <summary>
    /// Clears grfFlagsAuditSuccess to null and finishes with exitKind 0.
    /// </summary>
    private static void GetValueReferenceMatchesDefinition(
      ref int nextState,
      ref int exitKind,
      ref int continueState,
      CodeIDECSharpComponent component)
    {
      component.grfFlagsAuditSuccess = (string) null;
      exitKind = 0;
    }

    /// <summary>
    /// Moves straight to step 385 without touching any ref local.
    /// </summary>
    private static void NullSidCreateAnySchemeAccess(
      ref int nextState,
      ref int exitKind,
      ref int continueState,
      Exception pendingException,
      ref string errorMessage,
      ref Exception caughtException,
      ref object boxed,
      ref bool succeeded,
      ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> inputs,
      ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs,
      ref string header,
      ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS>.Enumerator parameterEnumerator,
      ref CaseInsensitiveHashCodeProviderCreated.HasIdDS parameter,
      ref CaseInsensitiveHashCodeProviderCreated.HasIdDS currentParameter,
      ref DefaultInterpolatedStringHandler declarationBuilder,
      ref string declaration,
      ref int inputIndex,
      ref string typeName,
      ref string parameterName,
      ref string accessName,
      ref string assignment,
      ref DefaultInterpolatedStringHandler itemBuilder,
      ref DefaultInterpolatedStringHandler listBuilder,
      ref DefaultInterpolatedStringHandler treeBuilder,
      ref string getter,
      ref DefaultInterpolatedStringHandler itemGetBuilder,
      ref DefaultInterpolatedStringHandler listGetBuilder,
      ref DefaultInterpolatedStringHandler treeGetBuilder,
      ref string outputName,
      ref int outputIndex,
      ref GH_ParamAccess access,
      ref DefaultInterpolatedStringHandler outputDeclarationBuilder,
      ref DefaultInterpolatedStringHandler outputSetBuilder,
      ref string setter,
      ref int lineOffset,
      ref DefaultInterpolatedStringHandler wrapperBuilder,
      ref string wrappedCode,
      ref int paramIndex,
      ref List<string> usingLines,
      ref List<string> bodyLines,
      ref string[] lines,
      ref int lineIndex,
      ref string line,
      ref string trimmed,
      ref string usingName,
      ref string remaining,
      ref ValueTuple<int, int> range,
      ref DefaultInterpolatedStringHandler messageBuilder,
      ref string scriptCode,
      ref string referencesPath,
      ref XDocument referencesDocument,
      ref IEnumerator<string> importEnumerator,
      ref string importName,
      ref string referenceName,
      ref IEnumerator<(string Key, string Value)> referenceEnumerator,
      ref (string Key, string Value) reference,
      ref string referencePath,
      ref Exception loadError,
      ref ScriptOptions options,
      ref Script<object> script,
      ref Compilation compilation,
      ref IEnumerable<Diagnostic> diagnostics,
      ref string diagnosticText,
      ref CancellationToken cancellationToken,
      ref ScriptState<object> state,
      ref MethodInfo entryMethod,
      ref Exception runError,
      CodeIDECSharpComponent component)
    {
      nextState = 385;
    }

    /// <summary>
    /// Loop test for paramIndex over the component's parameter records; the index is read here but
    /// not changed.
    /// </summary>
    private static void RenewalTimeRect(
      ref int nextState,
      ref int exitKind,
      ref int continueState,
      Exception pendingException,
      ref string errorMessage,
      ref Exception caughtException,
      ref object boxed,
      ref bool succeeded,
      ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> inputs,
      ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs,
      ref string header,
      ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS>.Enumerator parameterEnumerator,
      ref CaseInsensitiveHashCodeProviderCreated.HasIdDS parameter,
      ref CaseInsensitiveHashCodeProviderCreated.HasIdDS currentParameter,
      ref DefaultInterpolatedStringHandler declarationBuilder,
      ref string declaration,
      ref int inputIndex,
      ref string typeName,
      ref string parameterName,
      ref string accessName,
      ref string assignment,
      ref DefaultInterpolatedStringHandler itemBuilder,
      ref DefaultInterpolatedStringHandler listBuilder,
      ref DefaultInterpolatedStringHandler treeBuilder,
      ref string getter,
      ref DefaultInterpolatedStringHandler itemGetBuilder,
      ref DefaultInterpolatedStringHandler listGetBuilder,
      ref DefaultInterpolatedStringHandler treeGetBuilder,
      ref string outputName,
      ref int outputIndex,
      ref GH_ParamAccess access,
      ref DefaultInterpolatedStringHandler outputDeclarationBuilder,
      ref DefaultInterpolatedStringHandler outputSetBuilder,
      ref string setter,
      ref int lineOffset,
      ref DefaultInterpolatedStringHandler wrapperBuilder,
      ref string wrappedCode,
      ref int paramIndex,
      ref List<string> usingLines,
      ref List<string> bodyLines,
      ref string[] lines,
      ref int lineIndex,
      ref string line,
      ref string trimmed,
      ref string usingName,
      ref string remaining,
      ref ValueTuple<int, int> range,
      ref DefaultInterpolatedStringHandler messageBuilder,
      ref string scriptCode,
      ref string referencesPath,
      ref XDocument referencesDocument,
      ref IEnumerator<string> importEnumerator,
      ref string importName,
      ref string referenceName,
      ref IEnumerator<(string Key, string Value)> referenceEnumerator,
      ref (string Key, string Value) reference,
      ref string referencePath,
      ref Exception loadError,
      ref ScriptOptions options,
      ref Script<object> script,
      ref Compilation compilation,
      ref IEnumerable<Diagnostic> diagnostics,
      ref string diagnosticText,
      ref CancellationToken cancellationToken,
      ref ScriptState<object> state,
      ref MethodInfo entryMethod,
      ref Exception runError,
      CodeIDECSharpComponent component)
    {
      int hasMore = paramIndex < component.ApplicationTrustISOEncoder.Count ? 1 : 0;
      // Worked: with Count 2, paramIndex 1 gives 1*-5+365 = 360 and the loop goes on; paramIndex 2
      // gives 365.
      nextState = hasMore * -5 + 365;
    }

    /// <summary>
    /// Branches on whether the script type symbol was resolved and returns false either way.
    /// </summary>
    private static bool GuidSchemeI(
      ref int nextState,
      ref int exitKind,
      ref int continueState,
      Exception pendingException,
      ref object boxed,
      ref CancellationToken cancellationToken,
      ref SyntaxTree syntaxTree,
      ref SyntaxNode root,
      ref MetadataReferenceProperties referenceProperties,
      ref SemanticModel semanticModel,
      ref INamedTypeSymbol scriptType,
      ref bool found,
      ref bool hasBase,
      ref List<ClassDeclarationSyntax>.Enumerator classEnumerator,
      ref ClassDeclarationSyntax classDeclaration,
      ref INamedTypeSymbol classSymbol,
      ref INamedTypeSymbol baseSymbol,
      ref bool matches,
      ref Exception error,
      ref string message,
      string code)
    {
      // The cast to object makes this a plain reference test for null, not a call to any equality
      // operator the symbol type may define.
      int num = (object) scriptType != null ? 0 : 1;
      // Worked: a missing symbol gives 1*2+123 = 125; a resolved one gives 123.
      nextState = num * 2 + 123;
      return false;
    }

    /// <summary>
    /// Performs the same zero-length test on GetDateTimeArrayGetInterfaceMap as
    /// DictionaryKeyEnumeratorOutAttribute, but picks steps 7 and 8 and leaves result as it was.
    /// </summary>
    private static string getEncodedTypeNewLine(
      ref int nextState,
      ref int exitKind,
      ref int continueState,
      ref object boxed,
      ref string result,
      CodeIDECSharpComponent component)
    {
      string text = component.GetDateTimeArrayGetInterfaceMap;
      char[] emptyChars = new char[0];
      boxed = (object) emptyChars;
      int isEmpty = text != new string(emptyChars) ? 0 : 1;
      // Worked: text "" gives 1*1+7 = 8; any other text, null included, gives 7.
      nextState = isEmpty * 1 + 7;
      return (string) null;
    }
  }
}
