/*
 * Each static method here runs one step of the component's work: reading script parameters and
 * script text, walking collected lines, references and classes, and handling Roslyn compilation
 * and its errors. All state lives in locals passed by ref, so a value one step writes, such as the
 * input and output lists built from the parsed parameters, is what a later step reads. A step
 * hands control on by writing the number of the step to run next into state, or by writing a
 * nextState and resumeState pair instead. Two-way branches turn a boolean into 0 or 1, multiply it
 * and add a base, so one of exactly two state numbers is chosen.
 */
#nullable disable
  using System;
  using System.Collections.Generic;
  using System.IO;
  using System.Reflection;
  using System.Threading;
  using System.Xml.Linq;
  using Grasshopper.Kernel;
  using Microsoft.CodeAnalysis;
  using Microsoft.CodeAnalysis.CSharp;
  using Microsoft.CodeAnalysis.CSharp.Syntax;
  using Microsoft.CodeAnalysis.Scripting;

#nullable disable
namespace GhostWriter
{
  public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Duplicate test for the line-collection loop: checks whether trimmedLine is already in lines
    /// and picks the next step from the answer; no other ref local is read or changed.
    /// </summary>
    private static void CodePagereadPos(
      ref int state,
      ref int nextState,
      ref int resumeState,
      Exception caughtException,
      ref string scriptText,
      ref Exception lastError,
      ref object lockObject,
      ref bool lockTaken,
      ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items,
      ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> otherItems,
      ref string joinedText,
      ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator itemEnumerator,
      ref PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem currentItem,
      ref PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem otherItem,
      ref string itemText,
      ref int itemIndex,
      ref string typeText,
      ref string typeName,
      ref string paramName,
      ref string nickName,
      ref string description,
      ref string hintText,
      ref int paramIndex,
      ref GH_ParamAccess access,
      ref string accessText,
      ref int lineIndex,
      ref string lineText,
      ref int scriptParamIndex,
      ref List<string> lines,
      ref List<string> extraLines,
      ref string[] splitLines,
      ref int splitIndex,
      ref string line,
      ref string trimmedLine,
      ref string folderPath,
      ref string filePath,
      ref ValueTuple<int, int> range,
      ref string header,
      ref string footer,
      ref XDocument projectDocument,
      ref IEnumerator<string> stringEnumerator,
      ref string currentString,
      ref string referenceName,
      ref IEnumerator<ValueTuple<string, string>> pairEnumerator,
      ref ValueTuple<string, string> pair,
      ref string code,
      ref Exception compileError,
      ref ScriptOptions options,
      ref Script<object> script,
      ref Compilation compilation,
      ref IEnumerable<Diagnostic> diagnostics,
      ref string errorText,
      ref CancellationToken cancellationToken,
      ref ScriptState<object> scriptState,
      ref MethodInfo method,
      ref Exception runError,
      CodeIDECSharpComponent component)
    {
      // List<string>.Contains uses default string equality, which is ordinal and case-sensitive,
      // so lines differing only in case count as different. Present gives 1 * 1 + 357 = 358;
      // absent gives 0 + 357 = 357.
      int num = (lines.Contains(trimmedLine) ? 1 : 0) * 1 + 357;
      state = num;
    }

    /// <summary>
    /// One pass of the loop over class declarations: binds the enumerator's current class to its
    /// symbol through the semantic model and branches on whether a symbol came back. It always
    /// returns false, so the result is carried only by state and the ref locals.
    /// </summary>
    private static bool SinkStackopImplicit(
      ref int state,
      ref int nextState,
      ref int resumeState,
      Exception caughtException,
      ref object lockObject,
      ref CancellationToken cancellationToken,
      ref SyntaxTree syntaxTree,
      ref SyntaxNode syntaxNode,
      ref MetadataReferenceProperties referenceProperties,
      ref SemanticModel semanticModel,
      ref INamedTypeSymbol baseTypeSymbol,
      ref bool found,
      ref bool isMatch,
      ref List<ClassDeclarationSyntax>.Enumerator classEnumerator,
      ref ClassDeclarationSyntax classDeclarationSyntax,
      ref INamedTypeSymbol classSymbol,
      ref INamedTypeSymbol otherSymbol,
      ref bool isDerived,
      ref Exception error,
      ref string typeName,
      string baseTypeName)
    {
      // The enumerator must already have been advanced with a MoveNext that returned true; before
      // that, Current is not a valid element.
      ClassDeclarationSyntax current = classEnumerator.Current;
      classDeclarationSyntax = current;
      SemanticModel semanticModel1 = semanticModel;
      ClassDeclarationSyntax declarationSyntax = classDeclarationSyntax;
      // A freshly constructed CancellationToken is the default token, which can never be
      // cancelled, so the symbol lookup runs to completion.
      cancellationToken = new CancellationToken();
      // The declared symbol is kept in classSymbol so later steps can compare it against
      // baseTypeSymbol without asking the model again.
      classSymbol = semanticModel1.GetDeclaredSymbol(declarationSyntax, cancellationToken);
      int num = classSymbol != null ? 0 : 1;
      // Symbol found: 0 * 11 + 136 = 136. Symbol null: 1 * 11 + 136 = 147, which lets the loop
      // pass over a class that has no symbol.
      state = num * 11 + 136;
      return false;
    }

    /// <summary>
    /// Bounds test for the loop over otherItems indexed by paramIndex; it only reads the two values
    /// and sets state.
    /// </summary>
    private static void getEncodingTraceLoggingTypeInfo(
      ref int state,
      ref int nextState,
      ref int resumeState,
      Exception caughtException,
      ref string scriptText,
      ref Exception lastError,
      ref object lockObject,
      ref bool lockTaken,
      ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items,
      ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> otherItems,
      ref string joinedText,
      ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator itemEnumerator,
      ref PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem currentItem,
      ref PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem otherItem,
      ref string itemText,
      ref int itemIndex,
      ref string typeText,
      ref string typeName,
      ref string paramName,
      ref string nickName,
      ref string description,
      ref string hintText,
      ref int paramIndex,
      ref GH_ParamAccess access,
      ref string accessText,
      ref int lineIndex,
      ref string lineText,
      ref int scriptParamIndex,
      ref List<string> lines,
      ref List<string> extraLines,
      ref string[] splitLines,
      ref int splitIndex,
      ref string line,
      ref string trimmedLine,
      ref string folderPath,
      ref string filePath,
      ref ValueTuple<int, int> range,
      ref string header,
      ref string footer,
      ref XDocument projectDocument,
      ref IEnumerator<string> stringEnumerator,
      ref string currentString,
      ref string referenceName,
      ref IEnumerator<ValueTuple<string, string>> pairEnumerator,
      ref ValueTuple<string, string> pair,
      ref string code,
      ref Exception compileError,
      ref ScriptOptions options,
      ref Script<object> script,
      ref Compilation compilation,
      ref IEnumerable<Diagnostic> diagnostics,
      ref string errorText,
      ref CancellationToken cancellationToken,
      ref ScriptState<object> scriptState,
      ref MethodInfo method,
      ref Exception runError,
      CodeIDECSharpComponent component)
    {
      // In range gives 1 * -7 + 342 = 335, past the end gives 342. With two items, paramIndex 1
      // leads to 335 and paramIndex 2 leads to 342, so the index must be incremented elsewhere for
      // the loop to end.
      int num = (paramIndex < otherItems.Count ? 1 : 0) * -7 + 342;
      state = num;
    }

    /// <summary>
    /// Advances the key/value pair enumerator and chooses the next step from the result. Because
    /// MoveNext moves the position each time it is called, running this step again skips the
    /// current pair.
    /// </summary>
    private static void ResolverIsFinalizingForUnload(
      ref int state,
      ref int nextState,
      ref int resumeState,
      Exception caughtException,
      ref string text,
      ref object lockObject,
      ref string key,
      ref string value,
      ref CancellationToken cancellationToken,
      ref IEnumerator<KeyValuePair<string, string>> pairEnumerator,
      ref KeyValuePair<string, string> pair,
      ref string pairKey,
      ref string pairValue,
      ref string oldText,
      ref string newText,
      CodeIDECSharpComponent component)
    {
      // A pair is available: 1 * -21 + 83 = 62. Enumeration finished: 83.
      int num = (pairEnumerator.MoveNext() ? 1 : 0) * -21 + 83;
      state = num;
    }

    /// <summary>
    /// Starting step of the script-loading sequence: stores the parsed parameter list on the
    /// component, then reads the text for the script file path into scriptText.
    /// </summary>
    private static void setCultureInfoinnerTask(
      ref int state,
      ref int nextState,
      ref int resumeState,
      Exception caughtException,
      ref string scriptText,
      ref Exception lastError,
      ref object lockObject,
      ref bool lockTaken,
      ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items,
      ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> otherItems,
      ref string joinedText,
      ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator itemEnumerator,
      ref PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem currentItem,
      ref PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem otherItem,
      ref string itemText,
      ref int itemIndex,
      ref string typeText,
      ref string typeName,
      ref string paramName,
      ref string nickName,
      ref string description,
      ref string hintText,
      ref int paramIndex,
      ref GH_ParamAccess access,
      ref string accessText,
      ref int lineIndex,
      ref string lineText,
      ref int scriptParamIndex,
      ref List<string> lines,
      ref List<string> extraLines,
      ref string[] splitLines,
      ref int splitIndex,
      ref string line,
      ref string trimmedLine,
      ref string folderPath,
      ref string filePath,
      ref ValueTuple<int, int> range,
      ref string header,
      ref string footer,
      ref XDocument projectDocument,
      ref IEnumerator<string> stringEnumerator,
      ref string currentString,
      ref string referenceName,
      ref IEnumerator<ValueTuple<string, string>> pairEnumerator,
      ref ValueTuple<string, string> pair,
      ref string code,
      ref Exception compileError,
      ref ScriptOptions options,
      ref Script<object> script,
      ref Compilation compilation,
      ref IEnumerable<Diagnostic> diagnostics,
      ref string errorText,
      ref CancellationToken cancellationToken,
      ref ScriptState<object> scriptState,
      ref MethodInfo method,
      ref Exception runError,
      CodeIDECSharpComponent component)
    {
      // The list has to be on the component before the steps that call FindAll on it and compare
      // scriptParamIndex with its Count.
      component.MaxStackSizeSoapParameterAttribute = component.ParseScriptParams();
      // The script file path goes straight into the component's helper; the string it returns
      // becomes scriptText for later steps.
      string text = component.VTUSERDEFINEDSurrogateHashtable(component.GetScriptFilePath());
      scriptText = text;
      // state is left untouched here; control moves on through the nextState and resumeState pair,
      // as in the error step further down.
      nextState = 4;
      resumeState = 299;
    }

    /// <summary>
    /// Collects the paths the project setup needs: the script folder and the csproj file come from
    /// the component, while scriptPath itself is the value passed in by ref.
    /// </summary>
    private static void setIsConsoleEnabledSetEnvironmentVariable(
      ref int state,
      ref int nextState,
      ref int resumeState,
      Exception caughtException,
      ref object marker,
      ref string scriptPath,
      ref string scriptFolderPath,
      ref string csprojFilePath,
      ref string scriptPathCopy,
      ref string relativePath,
      ref string[] parts,
      ref string part,
      ref string fileName,
      ref string extension,
      ref Exception error,
      CodeIDECSharpComponent component)
    {
      // The return value of this call is discarded; only the folder and csproj getters below feed
      // ref locals.
      component.GetScriptFilePath();
      string scriptFolderPath1 = component.GetScriptFolderPath();
      scriptFolderPath = scriptFolderPath1;
      string csprojFilePath1 = component.GetCsprojFilePath();
      csprojFilePath = csprojFilePath1;
      // scriptPath must be non-null, because Contains is called on it below and a null path would
      // throw NullReferenceException.
      string path = scriptPath;
      scriptPathCopy = path;
      // relativePath is cleared so a value from an earlier run cannot leak into the steps that
      // fill it.
      relativePath = null;
      // A one-character array is built and kept in marker; its single character comes from the
      // constant expression below.
      char[] chars = new char[1];
      marker = chars;
      chars[0] = (char) (222u ^ 158u);
      // Contains here matches a single-character string anywhere in the path, ordinally. Found: 0
      // * 3 + 447 = 447. Not found: 1 * 3 + 447 = 450.
      int num = path.Contains(new string(chars)) ? 0 : 1;
      state = num * 3 + 447;
    }

    /// <summary>
    /// Looks up typeName through a static lookup chain and keeps the Name of whatever comes back in
    /// description, then branches on whether a name was found.
    /// </summary>
    private static void ExtendedNormalizationFormsCustomFormatClass(
      ref int state,
      ref int nextState,
      ref int resumeState,
      Exception caughtException,
      ref string scriptText,
      ref Exception lastError,
      ref object lockObject,
      ref bool lockTaken,
      ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items,
      ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> otherItems,
      ref string joinedText,
      ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator itemEnumerator,
      ref PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem currentItem,
      ref PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem otherItem,
      ref string itemText,
      ref int itemIndex,
      ref string typeText,
      ref string typeName,
      ref string paramName,
      ref string nickName,
      ref string description,
      ref string hintText,
      ref int paramIndex,
      ref GH_ParamAccess access,
      ref string accessText,
      ref int lineIndex,
      ref string lineText,
      ref int scriptParamIndex,
      ref List<string> lines,
      ref List<string> extraLines,
      ref string[] splitLines,
      ref int splitIndex,
      ref string line,
      ref string trimmedLine,
      ref string folderPath,
      ref string filePath,
      ref ValueTuple<int, int> range,
      ref string header,
      ref string footer,
      ref XDocument projectDocument,
      ref IEnumerator<string> stringEnumerator,
      ref string currentString,
      ref string referenceName,
      ref IEnumerator<ValueTuple<string, string>> pairEnumerator,
      ref ValueTuple<string, string> pair,
      ref string code,
      ref Exception compileError,
      ref ScriptOptions options,
      ref Script<object> script,
      ref Compilation compilation,
      ref IEnumerable<Diagnostic> diagnostics,
      ref string errorText,
      ref CancellationToken cancellationToken,
      ref ScriptState<object> scriptState,
      ref MethodInfo method,
      ref Exception runError,
      CodeIDECSharpComponent component)
    {
      // The null-conditional access means a null lookup result gives a null name instead of an
      // exception, so the null case is handled by the branch below.
      string name = SetSystemAclProtectionStartListening.CreateFromCertFileDNN.collectionValueFixupEnum.PutDispPropertySafeHeapHandle(typeName)?.Name;
      description = name;
      int num = description != null ? 0 : 1;
      // Name found: 329. Name null: 330.
      state = num * 1 + 329;
    }

    /// <summary>
    /// Loop increment over the component's parsed parameter list: moves scriptParamIndex forward by
    /// one and tests it against the list's Count.
    /// </summary>
    private static void PrimaryIdentitySelectorTokenImpersonation(
      ref int state,
      ref int nextState,
      ref int resumeState,
      Exception caughtException,
      ref string scriptText,
      ref Exception lastError,
      ref object lockObject,
      ref bool lockTaken,
      ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items,
      ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> otherItems,
      ref string joinedText,
      ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator itemEnumerator,
      ref PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem currentItem,
      ref PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem otherItem,
      ref string itemText,
      ref int itemIndex,
      ref string typeText,
      ref string typeName,
      ref string paramName,
      ref string nickName,
      ref string description,
      ref string hintText,
      ref int paramIndex,
      ref GH_ParamAccess access,
      ref string accessText,
      ref int lineIndex,
      ref string lineText,
      ref int scriptParamIndex,
      ref List<string> lines,
      ref List<string> extraLines,
      ref string[] splitLines,
      ref int splitIndex,
      ref string line,
      ref string trimmedLine,
      ref string folderPath,
      ref string filePath,
      ref ValueTuple<int, int> range,
      ref string header,
      ref string footer,
      ref XDocument projectDocument,
      ref IEnumerator<string> stringEnumerator,
      ref string currentString,
      ref string referenceName,
      ref IEnumerator<ValueTuple<string, string>> pairEnumerator,
      ref ValueTuple<string, string> pair,
      ref string code,
      ref Exception compileError,
      ref ScriptOptions options,
      ref Script<object> script,
      ref Compilation compilation,
      ref IEnumerable<Diagnostic> diagnostics,
      ref string errorText,
      ref CancellationToken cancellationToken,
      ref ScriptState<object> scriptState,
      ref MethodInfo method,
      ref Exception runError,
      CodeIDECSharpComponent component)
    {
      // The increment happens before the test, so the step that first sets scriptParamIndex has to
      // start it one below the first index it wants checked.
      ++scriptParamIndex;
      // Still in range: 1 * -5 + 351 = 346. Past the end: 351. With Count 3, moving from 2 to 3
      // gives 351 and the loop ends.
      int num = (scriptParamIndex < component.MaxStackSizeSoapParameterAttribute.Count ? 1 : 0) * -5 + 351;
      state = num;
    }

    /// <summary>
    /// Gives no state and returns false; its only effect is nextState = 4, which moves control
    /// through the nextState route, leaving the extension set and enumerator as they are.
    /// </summary>
    private static bool ViewAccessControlGetEnumUnderlyingType(
      ref int state,
      ref int nextState,
      ref int resumeState,
      Exception caughtException,
      ref string text,
      ref object lockObject,
      ref HashSet<string> extensions,
      ref SetSystemAclProtectionStartListening.IDispatchConstantAttributeKeySizes keySizes,
      ref IEnumerator<string> stringEnumerator,
      ref string current,
      ref string extension,
      ref bool result,
      CodeIDECSharpComponent component)
    {
      nextState = 4;
      return false;
    }

    /// <summary>
    /// Reads the component's boolean getYearAppendData and turns it into one of two next steps.
    /// </summary>
    private static void GetTempPathIsContainer(
      ref int state,
      ref int nextState,
      ref int resumeState,
      ref object lockObject,
      CodeIDECSharpComponent component)
    {
      // True gives 1 + 55 = 56, false gives 55. Nothing else is read or written.
      int num = (component.getYearAppendData ? 1 : 0) * 1 + 55;
      state = num;
    }

    /// <summary>
    /// Calls a Compilation method found by reflection, passing CancellationToken.None as its only
    /// argument, and returns its result as diagnostics.
    /// </summary>
    private static IEnumerable<Diagnostic> GetTypeWinNative(
      ref int state,
      ref int nextState,
      ref int resumeState,
      ref Type type,
      ref object target,
      ref MethodInfo getMethod,
      ref MethodInfo diagnosticsMethod,
      Compilation comp)
    {
      // The reflected method must take exactly one parameter that accepts a CancellationToken, or
      // Invoke throws. An exception raised inside it arrives wrapped in TargetInvocationException,
      // and a return value that is not an IEnumerable<Diagnostic> makes the cast throw
      // InvalidCastException.
      IEnumerable<Diagnostic> result = (IEnumerable<Diagnostic>) diagnosticsMethod.Invoke(comp, new object[] { CancellationToken.None });
      // nextState is set to 0 only after the call returns; if Invoke or the cast throws, this line
      // is never reached.
      nextState = 0;
      return result;
    }

    /// <summary>
    /// Checks whether referenceName is already in the component's outCharsNativeOffset collection
    /// and branches on the answer, so a reference seen before can take a different path.
    /// </summary>
    private static void setHijriAdjustmentConcurrentDictionary(
      ref int state,
      ref int nextState,
      ref int resumeState,
      Exception caughtException,
      ref string scriptText,
      ref Exception lastError,
      ref object lockObject,
      ref bool lockTaken,
      ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items,
      ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> otherItems,
      ref string joinedText,
      ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator itemEnumerator,
      ref PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem currentItem,
      ref PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem otherItem,
      ref string itemText,
      ref int itemIndex,
      ref string typeText,
      ref string typeName,
      ref string paramName,
      ref string nickName,
      ref string description,
      ref string hintText,
      ref int paramIndex,
      ref GH_ParamAccess access,
      ref string accessText,
      ref int lineIndex,
      ref string lineText,
      ref int scriptParamIndex,
      ref List<string> lines,
      ref List<string> extraLines,
      ref string[] splitLines,
      ref int splitIndex,
      ref string line,
      ref string trimmedLine,
      ref string folderPath,
      ref string filePath,
      ref ValueTuple<int, int> range,
      ref string header,
      ref string footer,
      ref XDocument projectDocument,
      ref IEnumerator<string> stringEnumerator,
      ref string currentString,
      ref string referenceName,
      ref IEnumerator<ValueTuple<string, string>> pairEnumerator,
      ref ValueTuple<string, string> pair,
      ref string code,
      ref Exception compileError,
      ref ScriptOptions options,
      ref Script<object> script,
      ref Compilation compilation,
      ref IEnumerable<Diagnostic> diagnostics,
      ref string errorText,
      ref CancellationToken cancellationToken,
      ref ScriptState<object> scriptState,
      ref MethodInfo method,
      ref Exception runError,
      CodeIDECSharpComponent component)
    {
      // Present gives 1 * 2 + 369 = 371, absent gives 369.
      int num = (component.outCharsNativeOffset.Contains(referenceName) ? 1 : 0) * 2 + 369;
      state = num;
    }

    /// <summary>
    /// Splits the component's parsed parameters into two lists with two predicates, resets
    /// joinedText and starts enumerating the first list.
    /// </summary>
    private static void StringToHGlobalAutoIReferenceIdentity(
      ref int state,
      ref int nextState,
      ref int resumeState,
      Exception caughtException,
      ref string scriptText,
      ref Exception lastError,
      ref object lockObject,
      ref bool lockTaken,
      ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items,
      ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> otherItems,
      ref string joinedText,
      ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator itemEnumerator,
      ref PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem currentItem,
      ref PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem otherItem,
      ref string itemText,
      ref int itemIndex,
      ref string typeText,
      ref string typeName,
      ref string paramName,
      ref string nickName,
      ref string description,
      ref string hintText,
      ref int paramIndex,
      ref GH_ParamAccess access,
      ref string accessText,
      ref int lineIndex,
      ref string lineText,
      ref int scriptParamIndex,
      ref List<string> lines,
      ref List<string> extraLines,
      ref string[] splitLines,
      ref int splitIndex,
      ref string line,
      ref string trimmedLine,
      ref string folderPath,
      ref string filePath,
      ref ValueTuple<int, int> range,
      ref string header,
      ref string footer,
      ref XDocument projectDocument,
      ref IEnumerator<string> stringEnumerator,
      ref string currentString,
      ref string referenceName,
      ref IEnumerator<ValueTuple<string, string>> pairEnumerator,
      ref ValueTuple<string, string> pair,
      ref string code,
      ref Exception compileError,
      ref ScriptOptions options,
      ref Script<object> script,
      ref Compilation compilation,
      ref IEnumerable<Diagnostic> diagnostics,
      ref string errorText,
      ref CancellationToken cancellationToken,
      ref ScriptState<object> scriptState,
      ref MethodInfo method,
      ref Exception runError,
      CodeIDECSharpComponent component)
    {
      // FindAll returns a new list in the original order and leaves the source list unchanged; an
      // item matching both predicates would appear in both items and otherItems.
      List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> inputs = component.MaxStackSizeSoapParameterAttribute.FindAll(VTSAFEARRAYgetRoot.ICDFPopi.DirectorySecurityInstanceMethodOnly);
      items = inputs;
      List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> outputs = component.MaxStackSizeSoapParameterAttribute.FindAll(VTSAFEARRAYgetRoot.ICDFPopi.BackupTrySteal);
      otherItems = outputs;
      // The zero-length char array is also kept in lockObject, so that local no longer holds what
      // the caller put there.
      char[] empty = new char[0];
      lockObject = empty;
      string text = new string(empty);
      joinedText = text;
      // List<T>.Enumerator is a struct kept through a ref local, so its position survives between
      // steps. Adding to or removing from items before the loop finishes makes the next MoveNext
      // throw InvalidOperationException.
      itemEnumerator = items.GetEnumerator();
      state = 304;
    }

    /// <summary>
    /// Tests one part, part20, and chooses the next step; none of the other parts, the Guid or the
    /// extra strings are read or changed here.
    /// </summary>
    private static void ShadowCopyFilesValueWdiDiagnostic(
      ref int state,
      ref int nextState,
      ref int resumeState,
      ref object emptyChars,
      ref string part1,
      ref string part2,
      ref string part3,
      ref string part4,
      ref string part5,
      ref string part6,
      ref string part7,
      ref string part8,
      ref string part9,
      ref string part10,
      ref string part11,
      ref string part12,
      ref string part13,
      ref string part14,
      ref string part15,
      ref string part16,
      ref string part17,
      ref string part18,
      ref string part19,
      ref string part20,
      ref string part21,
      ref string part22,
      ref Guid id,
      ref string extra1,
      ref string extra2,
      ref string extra3,
      ref string extra4,
      string arg1,
      string arg2,
      CodeIDECSharpComponent component)
    {
      // part20 is compared with a string built from a zero-length char array, and the array is
      // kept in emptyChars.
      string value = part20;
      char[] empty = new char[0];
      emptyChars = empty;
      // String == compares contents, not references. Equal: 0 * 1 + 35 = 35. Different, null
      // included: 1 * 1 + 35 = 36.
      int num = value == new string(empty) ? 0 : 1;
      state = num * 1 + 35;
    }

    /// <summary>
    /// Branches on whether the tuple enumerator exists, so later steps do not call members on a
    /// null enumerator.
    /// </summary>
    private static void FrameCountFileAssociationEntryFieldId(
      ref int state,
      ref int nextState,
      ref int resumeState,
      Exception caughtException,
      ref string scriptText,
      ref Exception lastError,
      ref object lockObject,
      ref bool lockTaken,
      ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items,
      ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> otherItems,
      ref string joinedText,
      ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator itemEnumerator,
      ref PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem currentItem,
      ref PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem otherItem,
      ref string itemText,
      ref int itemIndex,
      ref string typeText,
      ref string typeName,
      ref string paramName,
      ref string nickName,
      ref string description,
      ref string hintText,
      ref int paramIndex,
      ref GH_ParamAccess access,
      ref string accessText,
      ref int lineIndex,
      ref string lineText,
      ref int scriptParamIndex,
      ref List<string> lines,
      ref List<string> extraLines,
      ref string[] splitLines,
      ref int splitIndex,
      ref string line,
      ref string trimmedLine,
      ref string folderPath,
      ref string filePath,
      ref ValueTuple<int, int> range,
      ref string header,
      ref string footer,
      ref XDocument projectDocument,
      ref IEnumerator<string> stringEnumerator,
      ref string currentString,
      ref string referenceName,
      ref IEnumerator<ValueTuple<string, string>> pairEnumerator,
      ref ValueTuple<string, string> pair,
      ref string code,
      ref Exception compileError,
      ref ScriptOptions options,
      ref Script<object> script,
      ref Compilation compilation,
      ref IEnumerable<Diagnostic> diagnostics,
      ref string errorText,
      ref CancellationToken cancellationToken,
      ref ScriptState<object> scriptState,
      ref MethodInfo method,
      ref Exception runError,
      CodeIDECSharpComponent component)
    {
      // Enumerator present: 385. Null: 386.
      int num = pairEnumerator != null ? 0 : 1;
      state = num * 1 + 385;
    }

    /// <summary>
    /// Catch handler for the reflective invocation steps: records the caught exception and reports
    /// its message as an Error on the component before moving control on.
    /// </summary>
    private static void FieldNamesMetadataSectionMvidValueSize(
      ref int state,
      ref int nextState,
      ref int resumeState,
      Exception caughtException,
      ref object target,
      ref object[] args,
      ref object[] invokeArgs,
      ref int count,
      ref int index,
      ref object instance,
      ref Type type,
      ref object value,
      ref MethodInfo method,
      ref object[] methodArgs,
      ref MethodInfo otherMethod,
      ref object otherInstance,
      ref Type otherType,
      ref object otherValue,
      ref MethodInfo thirdMethod,
      ref object[] moreArgs,
      ref object[] extraArgs,
      ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items,
      ref int itemIndex,
      ref int itemCount,
      ref GH_ParamAccess access,
      ref TargetInvocationException invocationError,
      ref Exception error,
      CodeIDECSharpComponent component,
      IGH_DataAccess dataAccess)
    {
      // caughtException must be non-null; the handler reads its Message directly, and a null
      // exception would throw here.
      Exception exception = caughtException;
      error = exception;
      // AddRuntimeMessage with GH_RuntimeMessageLevel.Error puts the message on the Grasshopper
      // component, where it can be seen without a debugger.
      component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, error.Message);
      // Control goes on through nextState 6 and resumeState 222, not through state.
      nextState = 6;
      resumeState = 222;
    }

    /// <summary>
    /// Filters file names by extension: takes the extension of the current string and checks it
    /// against the extensions set.
    /// </summary>
    private static bool HelpDiscretionaryAclUntrusted(
      ref int state,
      ref int nextState,
      ref int resumeState,
      Exception caughtException,
      ref string text,
      ref object lockObject,
      ref HashSet<string> extensions,
      ref SetSystemAclProtectionStartListening.IDispatchConstantAttributeKeySizes keySizes,
      ref IEnumerator<string> stringEnumerator,
      ref string current,
      ref string extension,
      ref bool result,
      CodeIDECSharpComponent component)
    {
      // Path.GetExtension keeps the leading dot, so "Main.cs" gives ".cs" and the set must hold
      // entries in the same dotted form. A name with no extension gives an empty extension.
      string extension1 = Path.GetExtension(current);
      extension = extension1;
      // The check uses the set's own comparer. In the set: 1 + 425 = 426. Not in the set: 425.
      int num = (extensions.Contains(extension) ? 1 : 0) * 1 + 425;
      state = num;
      // The return value is always false; the outcome lives only in state and extension.
      return false;
    }

    /// <summary>
    /// Gets the component's current script object as CodeIDEScriptBase so the preview steps can use
    /// it, and branches on whether that worked.
    /// </summary>
    private static bool FromAsyncAssemblyLoadEventArgs(
      ref int state,
      ref int nextState,
      ref int resumeState,
      ref CodeIDEScriptBase script,
      CodeIDECSharpComponent component,
      IGH_PreviewArgs previewArgs)
    {
      // The as cast gives null both when the field is null and when it holds some other type, so
      // both cases take the same branch.
      CodeIDEScriptBase instance = component.DebugActivityIddwReserved as CodeIDEScriptBase;
      script = instance;
      int num = script != null ? 0 : 1;
      // Script present: 232. Script missing: 233.
      state = num * 1 + 232;
      return false;
    }

    /// <summary>
    /// Adds the current line to the collected lines and returns to a fixed step.
    /// </summary>
    private static void SEPYearSuffFormKCDisallowUnassigned(
      ref int state,
      ref int nextState,
      ref int resumeState,
      Exception caughtException,
      ref string scriptText,
      ref Exception lastError,
      ref object lockObject,
      ref bool lockTaken,
      ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items,
      ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> otherItems,
      ref string joinedText,
      ref List<PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator itemEnumerator,
      ref PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem currentItem,
      ref PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem otherItem,
      ref string itemText,
      ref int itemIndex,
      ref string typeText,
      ref string typeName,
      ref string paramName,
      ref string nickName,
      ref string description,
      ref string hintText,
      ref int paramIndex,
      ref GH_ParamAccess access,
      ref string accessText,
      ref int lineIndex,
      ref string lineText,
      ref int scriptParamIndex,
      ref List<string> lines,
      ref List<string> extraLines,
      ref string[] splitLines,
      ref int splitIndex,
      ref string line,
      ref string trimmedLine,
      ref string folderPath,
      ref string filePath,
      ref ValueTuple<int, int> range,
      ref string header,
      ref string footer,
      ref XDocument projectDocument,
      ref IEnumerator<string> stringEnumerator,
      ref string currentString,
      ref string referenceName,
      ref IEnumerator<ValueTuple<string, string>> pairEnumerator,
      ref ValueTuple<string, string> pair,
      ref string code,
      ref Exception compileError,
      ref ScriptOptions options,
      ref Script<object> script,
      ref Compilation compilation,
      ref IEnumerable<Diagnostic> diagnostics,
      ref string errorText,
      ref CancellationToken cancellationToken,
      ref ScriptState<object> scriptState,
      ref MethodInfo method,
      ref Exception runError,
      CodeIDECSharpComponent component)
    {
      // The untrimmed line is added here, while the duplicate test compares trimmedLine against
      // the same list.
      lines.Add(line);
      // Always continues at 359, with no branch.
      state = 359;
    }

    /// <summary>
    /// Moves control on through nextState 5 and resumeState 131. The null it returns carries no
    /// data, and none of the ref locals, including result, are changed.
    /// </summary>
    private static List<string> RemotingExceptionAssemblyVersionAttribute(
      ref int state,
      ref int nextState,
      ref int resumeState,
      Exception caughtException,
      ref List<string> result,
      ref object lockObject,
      ref CancellationToken cancellationToken,
      ref XDocument document,
      ref IEnumerator<KeyValuePair<string, string>> pairEnumerator,
      ref KeyValuePair<string, string> pair,
      ref string key,
      ref string value,
      ref IEnumerator<ValueTuple<string, string>> tupleEnumerator,
      ref ValueTuple<string, string> tuple,
      ref string text,
      ref Exception error,
      string path,
      CodeIDECSharpComponent component)
    {
      // These two numbers are the step's only effect; path and the XML and pair locals are left as
      // they were.
      nextState = 5;
      resumeState = 131;
      return null;
    }
  }
}
