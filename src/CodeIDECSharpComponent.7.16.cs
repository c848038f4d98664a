/*
 * Static helper steps for CodeIDECSharpComponent. Each one does a small action on values passed by
 * ref, then records a numeric outcome in num3, or in a few cases sets num2 and num1 instead. Most
 * helpers test one condition, turn it into 0 or 1, and map that through a fixed linear formula, so
 * each of them can produce only two numbers. Because the working values travel by ref, changes
 * stay visible to the caller after the helper returns: an advanced enumerator, a filled list, a
 * cleared field. Every non-void helper except ConvertgetAssemblyIdentity returns its type's
 * default (false or null), so outcomes must be read from the ref integers rather than from return
 * values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Grasshopper.Kernel;
using GhostWriter.Properties;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
  public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Appends the value held in Empty to DistinctListString and then sets num3 to the fixed value
    /// 351. No other ref parameter is read or written. The list is shared by reference, so the
    /// caller sees the new entry.
    /// </summary>
    private static void FileStatusFlagsChangeAccessControl(ref int num3, ref int num2, ref int num1, Exception exception, ref string ScriptFolderPath, ref Exception cmdMessagesPart1, ref object obj, ref bool FileAndDirectoryCreated, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> ClosableToIDisposableAdapterCompareTos, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> SignalRequireParenthesisList, ref string X, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator enumerator, ref IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis IClosableToIDisposableAdapterCompareTo1, ref IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis IClosableToIDisposableAdapterCompareTo2, ref string X2, ref int ScriptFolderPathLength, ref string X1, ref string ShellDockableArea, ref string DoubleMasonry, ref string VarDecl, ref string FalseToken, ref string ScriptFileName, ref int NUl, ref GH_ParamAccess GH_ParamAccess, ref string TaskReplicaDelegate, ref int ResultValues, ref string AfterColon, ref int ThisProperty, ref List<string> DistinctListString, ref List<string> DistinctListString2, ref string[] ReturnTypeParamString, ref int SetPercentPositiveNaN, ref string Empty, ref string XmlAttributes, ref string LDF_SeekTo, ref string Y, ref ValueTuple<int, int> valueTuple, ref string XmlnsCom, ref string ObjectDeclaration, ref XDocument xDocument, ref IEnumerator<string> enumerator2, ref string line2, ref string line, ref IEnumerator<(string, string)> enumerator3, ref (string, string) valueTuple2, ref string Y1, ref Exception exception2, ref ScriptOptions ScriptOptions, ref Script<object> Script, ref Compilation compilation, ref IEnumerable<Diagnostic> enumerable, ref string X3, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfoServiceId, ref Exception ex, CodeIDECSharpComponent thisGhostWriterCSharpComponent)
    {
      // List<string>.Add keeps duplicates and accepts null, so calling this step repeatedly grows
      // the list by one entry each time. A null DistinctListString throws NullReferenceException
      // before num3 is written.
      DistinctListString.Add(Empty);
      num3 = 351;
    }
    /// <summary>
    /// Decides between 232 and 233 by checking whether the method in methodInfoServiceId is
    /// declared directly on CodeIDEScriptBase. The bool return is always false; the result reaches
    /// the caller only through num3.
    /// </summary>
    private static bool IgnorePersistedDecisionsetInvocationList(ref int num3, ref int num2, ref int num1, ref MethodInfo methodInfoServiceId, Type Suffix, string stringExpression)
    {
      // Uses exact type equality on DeclaringType. A MethodInfo whose declaring type is a class
      // derived from CodeIDEScriptBase yields 0, not 1. A null methodInfoServiceId throws here,
      // leaving num3 unchanged.
      var num = (methodInfoServiceId.DeclaringType == typeof(CodeIDEScriptBase)) ? 1 : 0;
      // Worked values: declared on CodeIDEScriptBase gives 1*1+232 = 233; any other declaring type
      // gives 0*1+232 = 232.
      var whileLoop = num * 1 + 232;
      num3 = whileLoop;
      bool ScriptCsx;
      return ScriptCsx = default;
    }
    /// <summary>
    /// Sets num3 to 413 when ScriptFolderPathExist on the component returns true, and to 412
    /// otherwise (1*1+412 versus 0*1+412). The return value is always false, and none of the other
    /// ref parameters is touched.
    /// </summary>
    private static bool BaseNameOn(ref int num3, ref int num2, ref int num1, Exception exception, ref string ScriptFolderPath, ref object obj, ref HashSet<string> HashSetString, ref SystemAclProtectedSoapNmtokens.getCallingConventionDefaultInterfaceAttribute getCallingConventionDefaultInterfaceAttribute, ref IEnumerator<string> enumerator, ref string Y, ref string Y1, ref bool FileAndDirectoryCreated, CodeIDECSharpComponent thisGhostWriterCSharpComponent)
    {
      var num = (thisGhostWriterCSharpComponent.ScriptFolderPathExist()) ? 1 : 0;
      var whileLoop = num * 1 + 412;
      num3 = whileLoop;
      bool ScriptCsx;
      return ScriptCsx = default;
    }
    /// <summary>
    /// Maps the nullness of implementsList2 to num3 with a negative step. Null gives 0*-5+134 =
    /// 134; a non-null symbol gives 1*-5+134 = 129. The bool return is always false.
    /// </summary>
    private static bool TaskCreationOptionswMajorVerNum(ref int num3, ref int num2, ref int num1, Exception exception, ref object obj, ref CancellationToken cancellationToken, ref SyntaxTree SyntaxTree, ref SyntaxNode node, ref MetadataReferenceProperties properties, ref SemanticModel semanticModel, ref INamedTypeSymbol namedTypeSymbol, ref bool X, ref bool X1, ref List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax classDeclarationSyntax, ref INamedTypeSymbol implementsList, ref INamedTypeSymbol implementsList2, ref bool FileAndDirectoryCreated, ref Exception exception2, ref string Text, string x0)
    {
      var num = (implementsList2 is null) ? 0 : 1;
      var whileLoop = num * -5 + 134;
      num3 = whileLoop;
      bool ScriptCsx;
      return ScriptCsx = default;
    }
    /// <summary>
    /// Clears the component's LockTypeMyVideos field and sets num2 to 0, leaving num3 and num1 as
    /// they were.
    /// </summary>
    private static void IsUdtReturnIsUsedUp(ref int num3, ref int num2, ref int num1, CodeIDECSharpComponent thisGhostWriterCSharpComponent)
    {
      // After this, SpacingCombiningMarkCurrentTimeZone sees a null value, so its IsNullOrEmpty
      // test takes the 179 branch until something assigns the field again.
      thisGhostWriterCSharpComponent.LockTypeMyVideos = null;
      num2 = 0;
    }
    /// <summary>
    /// Looks up the element at index ThisProperty in the component's
    /// CreatorsSecurityInfoMissingMethodException collection and branches on its IsOutput flag.
    /// </summary>
    private static void UnspecifiedTypeSizeVARFLAGS(ref int num3, ref int num2, ref int num1, Exception exception, ref string ScriptFolderPath, ref Exception cmdMessagesPart1, ref object obj, ref bool FileAndDirectoryCreated, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> ClosableToIDisposableAdapterCompareTos, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> SignalRequireParenthesisList, ref string X, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator enumerator, ref IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis IClosableToIDisposableAdapterCompareTo1, ref IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis IClosableToIDisposableAdapterCompareTo2, ref string X2, ref int ScriptFolderPathLength, ref string X1, ref string ShellDockableArea, ref string DoubleMasonry, ref string VarDecl, ref string FalseToken, ref string ScriptFileName, ref int NUl, ref GH_ParamAccess GH_ParamAccess, ref string TaskReplicaDelegate, ref int ResultValues, ref string AfterColon, ref int ThisProperty, ref List<string> DistinctListString, ref List<string> DistinctListString2, ref string[] ReturnTypeParamString, ref int SetPercentPositiveNaN, ref string Empty, ref string XmlAttributes, ref string LDF_SeekTo, ref string Y, ref ValueTuple<int, int> valueTuple, ref string XmlnsCom, ref string ObjectDeclaration, ref XDocument xDocument, ref IEnumerator<string> enumerator2, ref string line2, ref string line, ref IEnumerator<(string, string)> enumerator3, ref (string, string) valueTuple2, ref string Y1, ref Exception exception2, ref ScriptOptions ScriptOptions, ref Script<object> Script, ref Compilation compilation, ref IEnumerable<Diagnostic> enumerable, ref string X3, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfoServiceId, ref Exception ex, CodeIDECSharpComponent thisGhostWriterCSharpComponent)
    {
      // The test is inverted: IsOutput true gives 0 and num3 = 339, IsOutput false gives 1 and
      // num3 = 340. ThisProperty must be a valid index for the collection, or the indexer throws
      // before num3 is set.
      var num = (thisGhostWriterCSharpComponent.CreatorsSecurityInfoMissingMethodException[ThisProperty].IsOutput) ? 0 : 1;
      var whileLoop = num * 1 + 339;
      num3 = whileLoop;
    }
    /// <summary>
    /// Checks whether the value of the current keyValuePair already occurs in Item1ListString. The
    /// return value is always null; only num3 carries the outcome.
    /// </summary>
    private static List<string> getAssemblyQualifiedNameEventOpcode(ref int num3, ref int num2, ref int num1, Exception exception, ref List<string> Item1ListString, ref object obj, ref CancellationToken cancellationToken, ref XDocument xDocument1, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> keyValuePair, ref string Y1, ref string Y, ref IEnumerator<(string, string)> enumerator2, ref (string, string) valueTuple, ref string Y2, ref Exception exception2, string X, CodeIDECSharpComponent thisGhostWriterCSharpComponent)
    {
      // List.Contains uses the default string equality, which is ordinal and case-sensitive, so
      // paths differing only in letter case count as different. Worked values: a match gives
      // 1*18+87 = 105; no match gives 87.
      var num = (Item1ListString.Contains(keyValuePair.Value)) ? 1 : 0;
      var whileLoop = num * 18 + 87;
      num3 = whileLoop;
      List<string> ScriptCsx;
      return ScriptCsx = default;
    }
    /// <summary>
    /// Consumes one element from ListStringEnumerator into both X1 and HashSetString, then advances
    /// the enumerator. num3 becomes 281 if another element follows and 283 if the list is
    /// exhausted. The return value is always null.
    /// </summary>
    private static string taskReplicaDelegateIMPDEFAULT(ref int num3, ref int num2, ref int num1, Exception exception, ref CodeIDECSharpComponent.getCoClasssetPercentPositivePattern getCoClasssetPercentPositivePattern, ref object obj, ref string Y, ref HashSet<string> HashSetString, ref List<string> ListString, ref List<string>.Enumerator ListStringEnumerator, ref List<string> ListString2, ref List<string> ListString3, ref string[] StringArray, ref int TotalCount, ref string Y1, ref string Y2, ref List<string>.Enumerator ListStringEnumerator2, ref string X, ref List<string> ListString4, ref List<string> ListString5, ref string intCollectionEnumDS, ref string Y3, ref string X1, ref List<string> ListString6, string x0)
    {
      // Current is read before MoveNext, so the enumerator passed in must already be positioned on
      // an element. A freshly created enumerator, such as the one from
      // ConfiguredGuidRSAPKCSSignatureDeformatter, has not yet been moved onto its first element.
      var current = ListStringEnumerator.Current;
      X1 = current;
      // HashSet.Add ignores a value that is already present, so repeated list entries end up in
      // the set once.
      HashSetString.Add(X1);
      // List<string>.Enumerator is a struct. Because it arrives by ref, MoveNext advances the
      // caller's copy; a by-value copy would leave the caller stuck on the same element. MoveNext
      // throws InvalidOperationException if the underlying list was modified after the enumerator
      // was created.
      var num = (ListStringEnumerator.MoveNext()) ? 1 : 0;
      // Worked values: another element gives 1*-2+283 = 281; end of list gives 283.
      var whileLoop = num * -2 + 283;
      num3 = whileLoop;
      string ScriptCsx;
      return ScriptCsx = default;
    }
    /// <summary>
    /// Resets Text to null and sets num3 to the fixed value 125. The bool return is always false,
    /// and no other ref parameter changes.
    /// </summary>
    private static bool IsAttachedHeaderHandler(ref int num3, ref int num2, ref int num1, Exception exception, ref object obj, ref CancellationToken cancellationToken, ref SyntaxTree SyntaxTree, ref SyntaxNode node, ref MetadataReferenceProperties properties, ref SemanticModel semanticModel, ref INamedTypeSymbol namedTypeSymbol, ref bool X, ref bool X1, ref List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax classDeclarationSyntax, ref INamedTypeSymbol implementsList, ref INamedTypeSymbol implementsList2, ref bool FileAndDirectoryCreated, ref Exception exception2, ref string Text, string x0)
    {
      Text = null;
      num3 = 125;
      bool ScriptCsx;
      return ScriptCsx = default;
    }
    /// <summary>
    /// Does not touch num3. It only sets num2 to 4 and num1 to 301, so whatever the caller last
    /// stored in num3 is left in place.
    /// </summary>
    private static void TryPopRangeMinimumLevel(ref int num3, ref int num2, ref int num1, Exception exception, ref string ScriptFolderPath, ref Exception cmdMessagesPart1, ref object obj, ref bool FileAndDirectoryCreated, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> ClosableToIDisposableAdapterCompareTos, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> SignalRequireParenthesisList, ref string X, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator enumerator, ref IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis IClosableToIDisposableAdapterCompareTo1, ref IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis IClosableToIDisposableAdapterCompareTo2, ref string X2, ref int ScriptFolderPathLength, ref string X1, ref string ShellDockableArea, ref string DoubleMasonry, ref string VarDecl, ref string FalseToken, ref string ScriptFileName, ref int NUl, ref GH_ParamAccess GH_ParamAccess, ref string TaskReplicaDelegate, ref int ResultValues, ref string AfterColon, ref int ThisProperty, ref List<string> DistinctListString, ref List<string> DistinctListString2, ref string[] ReturnTypeParamString, ref int SetPercentPositiveNaN, ref string Empty, ref string XmlAttributes, ref string LDF_SeekTo, ref string Y, ref ValueTuple<int, int> valueTuple, ref string XmlnsCom, ref string ObjectDeclaration, ref XDocument xDocument, ref IEnumerator<string> enumerator2, ref string line2, ref string line, ref IEnumerator<(string, string)> enumerator3, ref (string, string) valueTuple2, ref string Y1, ref Exception exception2, ref ScriptOptions ScriptOptions, ref Script<object> Script, ref Compilation compilation, ref IEnumerable<Diagnostic> enumerable, ref string X3, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfoServiceId, ref Exception ex, CodeIDECSharpComponent thisGhostWriterCSharpComponent)
    {
      num2 = 4;
      num1 = 301;
    }
    /// <summary>
    /// Advances the index counter SetPercentPositiveNaN by one, then compares the new value against
    /// the number of elements in CreatorsSecurityInfoMissingMethodException to decide whether
    /// elements remain.
    /// </summary>
    private static void AllowUnassignedRegisterInteropXmlElement(ref int num3, ref int num2, ref int num1, Exception exception, ref object obj, ref object[] ObjectArray2, ref object[] ObjectArray, ref int SetPercentPositiveNaN, ref int NUl, ref object X2, ref Type Type, ref object X4, ref MethodInfo methodInfoServiceId, ref object[] ObjectArray3, ref MethodInfo methodInfoServiceId2, ref object X1, ref Type Type2, ref object X3, ref MethodInfo methodInfoServiceId3, ref object[] ObjectArray4, ref object[] ObjectArray5, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> SignalRequireParenthesisList, ref int NUl1, ref int ResultValues, ref GH_ParamAccess parameter, ref TargetInvocationException targetInvocationException, ref Exception exception2, CodeIDECSharpComponent thisGhostWriterCSharpComponent, IGH_DataAccess dA)
    {
      // The prefix increment runs before the comparison on the next line, so the bound check
      // always sees the advanced index. The increment persists for the caller because the counter
      // is passed by ref.
      var num = ++SetPercentPositiveNaN;
      var whileLoop = (SetPercentPositiveNaN < thisGhostWriterCSharpComponent.CreatorsSecurityInfoMissingMethodException.Count) ? 1 : 0;
      // Worked values with a Count of 3: a counter of 1 becomes 2, which is below 3, so num3 =
      // 1*-12+193 = 181. A counter of 2 becomes 3, which is not below 3, so num3 = 193.
      num3 = whileLoop * -12 + 193;
    }
    /// <summary>
    /// Sets num3 to the fixed value 194 and changes nothing else.
    /// </summary>
    private static void TokenizerStreamAccountCertAdminsSid(ref int num3, ref int num2, ref int num1, Exception exception, ref object obj, ref object[] ObjectArray2, ref object[] ObjectArray, ref int SetPercentPositiveNaN, ref int NUl, ref object X2, ref Type Type, ref object X4, ref MethodInfo methodInfoServiceId, ref object[] ObjectArray3, ref MethodInfo methodInfoServiceId2, ref object X1, ref Type Type2, ref object X3, ref MethodInfo methodInfoServiceId3, ref object[] ObjectArray4, ref object[] ObjectArray5, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> SignalRequireParenthesisList, ref int NUl1, ref int ResultValues, ref GH_ParamAccess parameter, ref TargetInvocationException targetInvocationException, ref Exception exception2, CodeIDECSharpComponent thisGhostWriterCSharpComponent, IGH_DataAccess dA)
    {
      num3 = 194;
    }
    /// <summary>
    /// Sets FileAndDirectoryCreated to false, num2 to 4 and num1 to 21. It leaves num3 alone and
    /// always returns false.
    /// </summary>
    private static bool getResourceExposureLevelTextReader(ref int num3, ref int num2, ref int num1, Exception exception, ref string ScriptFolderPath, ref string Y, ref string X, ref bool FileAndDirectoryCreated, ref string LDF_Seek, ref object XmlNilAttribute, CodeIDECSharpComponent thisGhostWriterCSharpComponent, string x0)
    {
      bool ScriptCsx = false;
      FileAndDirectoryCreated = ScriptCsx;
      num2 = 4;
      num1 = 21;
      bool ScriptCs;
      return ScriptCs = default;
    }
    /// <summary>
    /// Looks up the script folder path and the csproj file path on the component, storing them in
    /// XmlnsCom and ObjectDeclaration. It then sets num3 according to whether the csproj path is
    /// empty.
    /// </summary>
    private static void GetSatelliteAssemblygetThreadHandle(ref int num3, ref int num2, ref int num1, Exception exception, ref string ScriptFolderPath, ref Exception cmdMessagesPart1, ref object obj, ref bool FileAndDirectoryCreated, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> ClosableToIDisposableAdapterCompareTos, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> SignalRequireParenthesisList, ref string X, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator enumerator, ref IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis IClosableToIDisposableAdapterCompareTo1, ref IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis IClosableToIDisposableAdapterCompareTo2, ref string X2, ref int ScriptFolderPathLength, ref string X1, ref string ShellDockableArea, ref string DoubleMasonry, ref string VarDecl, ref string FalseToken, ref string ScriptFileName, ref int NUl, ref GH_ParamAccess GH_ParamAccess, ref string TaskReplicaDelegate, ref int ResultValues, ref string AfterColon, ref int ThisProperty, ref List<string> DistinctListString, ref List<string> DistinctListString2, ref string[] ReturnTypeParamString, ref int SetPercentPositiveNaN, ref string Empty, ref string XmlAttributes, ref string LDF_Seek, ref string Y, ref ValueTuple<int, int> valueTuple, ref string XmlnsCom, ref string ObjectDeclaration, ref XDocument xDocument, ref IEnumerator<string> enumerator2, ref string line2, ref string line, ref IEnumerator<(string, string)> enumerator3, ref (string, string) valueTuple2, ref string Y1, ref Exception exception2, ref ScriptOptions ScriptOptions, ref Script<object> Script, ref Compilation compilation, ref IEnumerable<Diagnostic> enumerable, ref string X3, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfoServiceId, ref Exception ex, CodeIDECSharpComponent thisGhostWriterCSharpComponent)
    {
      // The returned script file path is discarded; only whatever the call itself does on the
      // component remains.
      thisGhostWriterCSharpComponent.GetScriptFilePath();
      var item = thisGhostWriterCSharpComponent.GetScriptFolderPath();
      XmlnsCom = item;
      var item2 = thisGhostWriterCSharpComponent.GetCsprojFilePath();
      ObjectDeclaration = item2;
      // Non-empty path: (1 + -1) * -1 * 24 + 355 = 355. Empty path: (0 + -1) * -1 * 24 + 355 =
      // 379. A null path from GetCsprojFilePath throws NullReferenceException at Length before
      // num3 is assigned.
      var whileLoop = (((ObjectDeclaration.Length > 0) ? 1 : 0) + -1) * -1 * 24 + 355;
      num3 = whileLoop;
    }
    /// <summary>
    /// Of all the ref strings, only DIFFselector is read. num3 becomes 46 when a file exists at
    /// that path and 45 otherwise.
    /// </summary>
    private static void getMaxSizeGlobalSwitch(ref int num3, ref int num2, ref int num1, ref object obj, ref string ScriptFolderPath, ref string X, ref string DoubleMasonry, ref string VarDecl, ref string FalseToken, ref string ScriptFileName, ref string InvalidCharacter, ref string Type, ref string Item, ref string OriginalDeflateStream, ref string ScriptPath, ref string Y, ref string X1, ref string DIFFselector, ref string TC, ref string catStatus, ref string OwnerSid, ref string CertMd, ref string SetPercentPositiveNaN, ref string ContextValueFinalTryGetGhostWriterr, ref string Base, ref Guid guid, ref string ChineseNamespace, ref string CleanRegister, ref string CsProjectPath, ref string HholName, string x0, string x1, CodeIDECSharpComponent thisGhostWriterCSharpComponent)
    {
      // File.Exists returns false rather than throwing for null, empty or malformed paths and for
      // paths the caller lacks permission to read. All of these therefore lead to 45.
      var num = (File.Exists(DIFFselector)) ? 1 : 0;
      var whileLoop = num * 1 + 45;
      num3 = whileLoop;
    }
    /// <summary>
    /// Advances the shared enumerator by one. A further element gives 1*-4+419 = 415; exhaustion
    /// gives 419. The bool return is always false.
    /// </summary>
    private static bool getLargestWindowWidthMDCryptoServiceProvider(ref int num3, ref int num2, ref int num1, Exception exception, ref string ScriptFolderPath, ref object obj, ref HashSet<string> HashSetString, ref SystemAclProtectedSoapNmtokens.getCallingConventionDefaultInterfaceAttribute getCallingConventionDefaultInterfaceAttribute, ref IEnumerator<string> enumerator, ref string Y, ref string Y1, ref bool FileAndDirectoryCreated, CodeIDECSharpComponent thisGhostWriterCSharpComponent)
    {
      // The enumerator is an interface reference, so MoveNext changes the object the caller holds.
      // After a false result, Current must not be used.
      var num = (enumerator.MoveNext()) ? 1 : 0;
      var whileLoop = num * -4 + 419;
      num3 = whileLoop;
      bool ScriptCsx;
      return ScriptCsx = default;
    }
    /// <summary>
    /// Only checks whether enumerator3 has been assigned. Null gives num3 = 378; any enumerator
    /// gives 377. Nothing is enumerated here.
    /// </summary>
    private static void GetStubDataCanceled(ref int num3, ref int num2, ref int num1, Exception exception, ref string ScriptFolderPath, ref Exception cmdMessagesPart1, ref object obj, ref bool FileAndDirectoryCreated, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> ClosableToIDisposableAdapterCompareTos, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> SignalRequireParenthesisList, ref string X, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator enumerator, ref IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis IClosableToIDisposableAdapterCompareTo1, ref IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis IClosableToIDisposableAdapterCompareTo2, ref string X2, ref int ScriptFolderPathLength, ref string X1, ref string ShellDockableArea, ref string DoubleMasonry, ref string VarDecl, ref string FalseToken, ref string ScriptFileName, ref int NUl, ref GH_ParamAccess GH_ParamAccess, ref string TaskReplicaDelegate, ref int ResultValues, ref string AfterColon, ref int ThisProperty, ref List<string> DistinctListString, ref List<string> DistinctListString2, ref string[] ReturnTypeParamString, ref int SetPercentPositiveNaN, ref string Empty, ref string XmlAttributes, ref string LDF_SeekTo, ref string Y, ref ValueTuple<int, int> valueTuple, ref string XmlnsCom, ref string ObjectDeclaration, ref XDocument xDocument, ref IEnumerator<string> enumerator2, ref string line2, ref string line, ref IEnumerator<(string, string)> enumerator3, ref (string, string) valueTuple2, ref string Y1, ref Exception exception2, ref ScriptOptions ScriptOptions, ref Script<object> Script, ref Compilation compilation, ref IEnumerable<Diagnostic> enumerable, ref string X3, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfoServiceId, ref Exception ex, CodeIDECSharpComponent thisGhostWriterCSharpComponent)
    {
      var num = (enumerator3 is null) ? 1 : 0;
      var whileLoop = num * 1 + 377;
      num3 = whileLoop;
    }
    /// <summary>
    /// Resets three working values in one step. obj receives a zero-length char array, X2 becomes a
    /// zero-length string built from that array, and ScriptFolderPathLength becomes 0. num3 is then
    /// set to 325.
    /// </summary>
    private static void GetHostEvidencegetParent(ref int num3, ref int num2, ref int num1, Exception exception, ref string ScriptFolderPath, ref Exception cmdMessagesPart1, ref object obj, ref bool FileAndDirectoryCreated, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> ClosableToIDisposableAdapterCompareTos, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> SignalRequireParenthesisList, ref string X, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator enumerator, ref IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis IClosableToIDisposableAdapterCompareTo1, ref IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis IClosableToIDisposableAdapterCompareTo2, ref string X2, ref int ScriptFolderPathLength, ref string X1, ref string ShellDockableArea, ref string DoubleMasonry, ref string VarDecl, ref string FalseToken, ref string ScriptFileName, ref int NUl, ref GH_ParamAccess GH_ParamAccess, ref string TaskReplicaDelegate, ref int ResultValues, ref string AfterColon, ref int ThisProperty, ref List<string> DistinctListString, ref List<string> DistinctListString2, ref string[] ReturnTypeParamString, ref int SetPercentPositiveNaN, ref string Empty, ref string XmlAttributes, ref string LDF_SeekTo, ref string Y, ref ValueTuple<int, int> valueTuple, ref string XmlnsCom, ref string ObjectDeclaration, ref XDocument xDocument, ref IEnumerator<string> enumerator2, ref string line2, ref string line, ref IEnumerator<(string, string)> enumerator3, ref (string, string) valueTuple2, ref string Y1, ref Exception exception2, ref ScriptOptions ScriptOptions, ref Script<object> Script, ref Compilation compilation, ref IEnumerable<Diagnostic> enumerable, ref string X3, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfoServiceId, ref Exception ex, CodeIDECSharpComponent thisGhostWriterCSharpComponent)
    {
      char[] value = new char[0];
      var array2 = value;
      var objectInitializer = array2;
      obj = objectInitializer;
      // new string over a zero-length array yields a string of length 0, not null, so later Length
      // or comparison checks on X2 do not throw.
      var text = new string(value);
      X2 = text;
      var num = 0;
      ScriptFolderPathLength = num;
      num3 = 325;
    }
    /// <summary>
    /// Tests the component's LockTypeMyVideos field. Null or zero-length gives 1*1+178 = 179; any
    /// other text gives 178.
    /// </summary>
    private static void SpacingCombiningMarkCurrentTimeZone(ref int num3, ref int num2, ref int num1, Exception exception, ref object obj, ref object[] ObjectArray2, ref object[] ObjectArray, ref int SetPercentPositiveNaN, ref int NUl, ref object X2, ref Type Type, ref object X4, ref MethodInfo methodInfoServiceId, ref object[] ObjectArray3, ref MethodInfo methodInfoServiceId2, ref object X1, ref Type Type2, ref object X3, ref MethodInfo methodInfoServiceId3, ref object[] ObjectArray4, ref object[] ObjectArray5, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> SignalRequireParenthesisList, ref int NUl1, ref int ResultValues, ref GH_ParamAccess parameter, ref TargetInvocationException targetInvocationException, ref Exception exception2, CodeIDECSharpComponent thisGhostWriterCSharpComponent, IGH_DataAccess dA)
    {
      var num = (string.IsNullOrEmpty(thisGhostWriterCSharpComponent.LockTypeMyVideos)) ? 1 : 0;
      var whileLoop = num * 1 + 178;
      num3 = whileLoop;
    }
    /// <summary>
    /// Loads the enumerator's current key/value pair into keyValuePair and checks whether a file
    /// exists at its Value. The inverted test sends a missing file to 0... see below.
    /// </summary>
    private static List<string> getOSDescriptionIsPinned(ref int num3, ref int num2, ref int num1, Exception exception, ref List<string> Item1ListString, ref object obj, ref CancellationToken cancellationToken, ref XDocument xDocument1, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> keyValuePair, ref string Y1, ref string Y, ref IEnumerator<(string, string)> enumerator2, ref (string, string) valueTuple, ref string Y2, ref Exception exception2, string X, CodeIDECSharpComponent thisGhostWriterCSharpComponent)
    {
      var current = enumerator.Current;
      keyValuePair = current;
      // The test is negated: a missing file gives 1*2+86 = 88, and an existing file gives 86.
      // Current must have been preceded by a successful MoveNext on this enumerator. The return
      // value is always null.
      var num = (!File.Exists(keyValuePair.Value)) ? 1 : 0;
      var whileLoop = num * 2 + 86;
      num3 = whileLoop;
      List<string> ScriptCsx;
      return ScriptCsx = default;
    }
    /// <summary>
    /// Of all the ref strings, only Item is read. An existing file gives 1*5+31 = 36; otherwise
    /// num3 is 31, including for null or malformed paths, because File.Exists does not throw for
    /// those.
    /// </summary>
    private static void CreatorOwnerSidHashElementEntry(ref int num3, ref int num2, ref int num1, ref object obj, ref string ScriptFolderPath, ref string X, ref string DoubleMasonry, ref string VarDecl, ref string FalseToken, ref string ScriptFileName, ref string InvalidCharacter, ref string Type, ref string Item, ref string OriginalDeflateStream, ref string ScriptPath, ref string Y, ref string X1, ref string DIFFselector, ref string TC, ref string catStatus, ref string OwnerSid, ref string CertMd, ref string SetPercentPositiveNaN, ref string ContextValueFinalTryGetGhostWriterr, ref string Base, ref Guid guid, ref string ChineseNamespace, ref string CleanRegister, ref string CsProjectPath, ref string HholName, string x0, string x1, CodeIDECSharpComponent thisGhostWriterCSharpComponent)
    {
      var num = (File.Exists(Item)) ? 1 : 0;
      var whileLoop = num * 5 + 31;
      num3 = whileLoop;
    }
    /// <summary>
    /// Starts a fresh, empty list in ClosableToIDisposableAdapterCompareTos, replacing the caller's
    /// reference rather than clearing any previous list. It then stores the script file path in
    /// ScriptFolderPath and branches on whether that file exists.
    /// </summary>
    private static List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> dictionaryCreationThresholdFinal(ref int num3, ref int num2, ref int num1, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> ClosableToIDisposableAdapterCompareTos, ref string ScriptFolderPath, ref string[] ObjectArray, ref object obj, ref CancellationToken cancellationToken, ref SyntaxTree SyntaxTree, ref SyntaxNode node, ref MetadataReferenceProperties properties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodDeclarationSyntax, ref Dictionary<string, string> DictionaryStringString, ref string Y, ref XDocument xDocument, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator, ref ParameterSyntax parameterSyntax, ref SyntaxToken syntaxToken, ref string X, ref ITypeSymbol typeSymbol, ref GH_ParamAccess parameter, ref INamedTypeSymbol namedTypeSymbol, ref ImmutableArray<ITypeSymbol> typeSymbols, ref bool X1, ref string X2, ref bool X3, ref bool X4, CodeIDECSharpComponent thisGhostWriterCSharpComponent)
    {
      var SignalRequireParenthesisList = new List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>();
      ClosableToIDisposableAdapterCompareTos = SignalRequireParenthesisList;
      var scriptFilePath = thisGhostWriterCSharpComponent.GetScriptFilePath();
      // ScriptFolderPath holds the result of GetScriptFilePath here, not GetScriptFolderPath, so
      // later steps reading this variable see a file path.
      ScriptFolderPath = scriptFilePath;
      var num = (File.Exists(ScriptFolderPath)) ? 1 : 0;
      // Worked values: the script file exists gives 155; a missing file gives 154. The declared
      // list return is always null; the new list reaches the caller only through the ref
      // parameter.
      var whileLoop = num * 1 + 154;
      num3 = whileLoop;
      List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> ScriptCsx;
      return ScriptCsx = default;
    }
    /// <summary>
    /// Sets num3 to the fixed value 76 and changes nothing else.
    /// </summary>
    private static void ObjectUserGetPrimaryAndSecondary(ref int num3, ref int num2, ref int num1, Exception exception, ref string ScriptFolderPath, ref object obj, ref string Y, ref string X, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> keyValuePair, ref string Y1, ref string X1, ref string ShellDockableArea, ref string DoubleMasonry, CodeIDECSharpComponent thisGhostWriterCSharpComponent)
    {
      num3 = 76;
    }
    /// <summary>
    /// Creates a new enumerator over ListString4 in ListStringEnumerator and sets num3 to 280. The
    /// return value is always null.
    /// </summary>
    private static string ConfiguredGuidRSAPKCSSignatureDeformatter(ref int num3, ref int num2, ref int num1, Exception exception, ref CodeIDECSharpComponent.getCoClasssetPercentPositivePattern getCoClasssetPercentPositivePattern, ref object obj, ref string Y, ref HashSet<string> HashSetString, ref List<string> ListString, ref List<string>.Enumerator ListStringEnumerator, ref List<string> ListString2, ref List<string> ListString3, ref string[] StringArray, ref int TotalCount, ref string Y1, ref string Y2, ref List<string>.Enumerator ListStringEnumerator2, ref string X, ref List<string> ListString4, ref List<string> ListString5, ref string intCollectionEnumDS, ref string Y3, ref string X1, ref List<string> ListString6, string x0)
    {
      // The new enumerator starts before the first element, so MoveNext must succeed before its
      // Current holds a list entry. A null ListString4 throws here.
      var stringEnumerator = ListString4.GetEnumerator();
      ListStringEnumerator = stringEnumerator;
      num3 = 280;
      string ScriptCsx;
      return ScriptCsx = default;
    }
    /// <summary>
    /// Leaves num3 untouched and only writes num2 = 3 and num1 = 471.
    /// </summary>
    private static void AtIdrefCodeXmlNamespaceForClrTypeNamespace(ref int num3, ref int num2, ref int num1, Exception exception, ref object X2, ref string ScriptFolderPath, ref string CleanRegister, ref string Line, ref string Script, ref XmlDocument xDocument, ref XmlNode xmlNode, ref string Empty, ref bool XMLSerializer, ref IEnumerator enumerator, ref XmlNode xmlNode2, ref XmlAttribute xmlAttribute, ref XmlNode xmlNode3, ref IDisposable disposable, ref XmlElement xmlElement, ref XmlAttribute xmlAttribute2, ref XmlElement xmlElement2, ref XmlElement xmlElement3, ref string Contents, ref Exception cmdMessagesPart1, CodeIDECSharpComponent thisGhostWriterCSharpComponent)
    {
      num2 = 3;
      num1 = 471;
    }
    /// <summary>
    /// Compares X1 with a zero-length string built from an empty char array, which is also stored
    /// in obj. A zero-length X1 gives 1*2+73 = 75; any other value gives 73.
    /// </summary>
    private static void getDescriptionDataDisallowCodeDownloadValue(ref int num3, ref int num2, ref int num1, Exception exception, ref string ScriptFolderPath, ref object obj, ref string Y, ref string X, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> keyValuePair, ref string Y1, ref string X1, ref string ShellDockableArea, ref string DoubleMasonry, CodeIDECSharpComponent thisGhostWriterCSharpComponent)
    {
      char[] value = new char[0];
      obj = value;
      // String inequality compares contents, not references. A null X1 is not equal to the
      // zero-length string, so null takes the 73 branch, the same as non-empty text.
      var num = (X1 != new string(value)) ? 0 : 1;
      var whileLoop = num * 2 + 73;
      num3 = whileLoop;
    }
    /// <summary>
    /// Forwards the preview arguments to the script's DrawViewportWires, then sets num2 to 0 and
    /// returns true. It is the only helper here whose return value is not a default.
    /// </summary>
    private static bool ConvertgetAssemblyIdentity(ref int num3, ref int num2, ref int num1, ref CodeIDEScriptBase baseScript, CodeIDECSharpComponent codeIDECSharpComponent, IGH_PreviewArgs IGH_PreviewArgs)
    {
      // If baseScript is null, or the draw call throws, the exception propagates before num2 is
      // cleared, so the caller still sees its earlier num2.
      baseScript.DrawViewportWires(IGH_PreviewArgs);
      bool ScriptCsx = true;
      num2 = 0;
      return ScriptCsx;
    }
    /// <summary>
    /// Writes num2 = 1 and num1 = 285, leaves num3 as it was, and returns null.
    /// </summary>
    private static string LiteralcParams(ref int num3, ref int num2, ref int num1, Exception exception, ref CodeIDECSharpComponent.getCoClasssetPercentPositivePattern getCoClasssetPercentPositivePattern, ref object obj, ref string Y, ref HashSet<string> HashSetString, ref List<string> ListString, ref List<string>.Enumerator ListStringEnumerator, ref List<string> ListString2, ref List<string> ListString3, ref string[] StringArray, ref int TotalCount, ref string Y1, ref string Y2, ref List<string>.Enumerator ListStringEnumerator2, ref string X, ref List<string> ListString4, ref List<string> ListString5, ref string intCollectionEnumDS, ref string Y3, ref string X1, ref List<string> ListString6, string x0)
    {
      num2 = 1;
      num1 = 285;
      string ScriptCsx;
      return ScriptCsx = default;
    }
  }
}
