/*
 * Helpers of the C# script component each carry out one small step over locals handed to them by
 * reference: checking script and dependency files, walking parameter lists and class declarations,
 * restoring dependencies, and fetching the component icon. Twenty of the thirty set intervals to a
 * numeric code, often picked by a test such as an index bound, a null enumerator or File.Exists.
 * The other ten set filterStr1, and one of those also sets num. Apart from
 * DuplicateWaitObjectExceptionGenericMethodInfo and getAppDomainInitializerReadArray, the non-void
 * methods return only null or a default, so the ref arguments carry the real result. Methods that
 * share one long parameter list work on the same locals, so what one writes (index, access, list,
 * an enumerator) is what another reads, and the caller must fill those before each call.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using Eto.Drawing;
using Eto.Forms;
using GH_IO.Serialization;
using Grasshopper.GUI;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using Rhino;
using Rhino.Collections;
using Rhino.PlugIns;
using Rhino.Runtime;
using Control = Eto.Forms.Control;
using IdentityHoldergetCompareInfo = GhostWriter.IsRunningGetAttributes.IdentityHoldergetCompareInfo;

namespace GhostWriter;

/// <summary>
/// Component for evaluating C#.
/// </summary>
public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
{
	/// <summary>
	/// Only writes 1 into filterStr1. The exception, strings, enumerator and component passed in
	/// are left untouched, so calling it has no other effect.
	/// </summary>
	private static void ReferenceMatchesDefinitionCurrentThread(ref int intervals, ref int filterStr1, ref int num, Exception ex, ref string filterStr, ref object grdT, ref string valuerEnclosingSymbol, ref string text, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> enumerator2, ref KeyValuePair<string, string> pair, ref string FlagPropertyInfo, ref string text2, ref string text3, ref string text4, CodeIDECSharpComponent codeIDECSharpComponent)
	{
		filterStr1 = 1;
	}

	/// <summary>
	/// Bounds-checks index against the component's own LimitSizeHeaderName field, not a list
	/// argument. With three entries, index 2 yields 175 and index 3 yields 184. A negative index
	/// also yields 175, because only the upper bound is tested.
	/// </summary>
	private static void ImpersonatedSetOnInvokeMres(ref int intervals, ref int filterStr1, ref int num, ref List<IdentityHoldergetCompareInfo> list, ref List<IdentityHoldergetCompareInfo> list2, ref int num2, ref int index, ref Type type, ref IGH_Param iGH_Param, ref object obj2, ref IGH_Param iGH_Param2, ref int num3, ref int num4, ref Type type2, ref IGH_Param iGH_Param3, ref IGH_Param iGH_Param4, CodeIDECSharpComponent codeIDECSharpComponent)
	{
		intervals = ((index < codeIDECSharpComponent.LimitSizeHeaderName.Count) ? 175 : 184);
	}

	/// <summary>
	/// Sets intervals to 295 whatever the arguments hold. It shares its parameter list with
	/// OnStartDoNotExpandEnvironmentNames and SystemEnvironmentCommonAdminTools, so all three act
	/// on the same set of locals.
	/// </summary>
	private static void pvReservedVariantType(ref int intervals, ref int filterStr1, ref int num, Exception ex, ref string filterStr, ref Exception alreadyDone, ref object queueItems, ref bool flag, ref List<IdentityHoldergetCompareInfo> invokeMres, ref List<IdentityHoldergetCompareInfo> list2, ref string OText, ref List<IdentityHoldergetCompareInfo>.Enumerator enumerator2, ref IdentityHoldergetCompareInfo UrlPart, ref IdentityHoldergetCompareInfo UrlPart2, ref string CTRY_CAPE_VERDE, ref int num2, ref string SBA002, ref string GenericParameterIndex, ref string SKIP_PRECISE, ref string QHEL, ref string LanguageIsocode2, ref string LanguageIsocode1, ref int index, ref GH_ParamAccess access, ref string text, ref int num3, ref string Trigrams_And_Trigrams, ref int num4, ref List<string> absoluteArgument, ref List<string> absoluteArgument2, ref string[] EnvironmentNames, ref int AssemblyRef, ref string TBUTTON, ref string gillyWee, ref string project, ref string deter, ref (int, int) range, ref string assemblyNameDefault, ref string text2, ref XDocument document, ref IEnumerator<string> enumerator3, ref string Octothorp, ref string state, ref IEnumerator<(string, string)> enumerator4, ref (string, string) tuple, ref string outValue, ref Exception context, ref ScriptOptions exitVarResult, ref Script<object> modAceRefs, ref Compilation threw, ref IEnumerable<Diagnostic> parameterType, ref string a2fe2d, ref CancellationToken cancellationToken, ref ScriptState<object> restoredContext, ref MethodInfo text3, ref Exception text4, CodeIDECSharpComponent codeIDECSharpComponent)
	{
		intervals = 295;
	}

	/// <summary>
	/// Tests index against the LimitSizeHeaderName argument rather than the component field. An
	/// empty list gives 230 on the first check, so the 222 path, which reads
	/// LimitSizeHeaderName[index] in InsertTrimFree, is reached only when an entry exists at index.
	/// </summary>
	private static void getURLDependentAssembly(ref int intervals, ref int filterStr1, ref int num, Exception ex, ref object InProgress, ref object[] pullCompletedTasks, ref object[] eventMask, ref int longestSourceTimeIndex, ref int endCodepoint, ref object selectedGroupName2, ref Type invalidCast, ref object eglTabText, ref MethodInfo fieldSeparatorMethodInfo, ref object[] SwitchExpressionToken, ref MethodInfo modLine, ref object expectedBufSize, ref Type eglTabText2, ref object eglTabText3, ref MethodInfo fieldSeparatorMethodInfo2, ref object[] arrayCounter, ref object[] returnStr, ref List<IdentityHoldergetCompareInfo> LimitSizeHeaderName, ref int index, ref int instructionIndex, ref GH_ParamAccess access, ref TargetInvocationException ex2, ref Exception ex3, CodeIDECSharpComponent codeIDECSharpComponent, IGH_DataAccess DA)
	{
		intervals = ((index < LimitSizeHeaderName.Count) ? 222 : 230);
	}

	/// <summary>
	/// Writes 216 into intervals unconditionally and changes nothing else. This is the same
	/// parameter list that GetMinuteOemPlus fills in before setting 214.
	/// </summary>
	private static void EnsureCurrentThreadHasQueueWindowsRuntimeImportAttribute(ref int intervals, ref int filterStr1, ref int num, Exception ex, ref object InProgress, ref object[] pullCompletedTasks, ref object[] eventMask, ref int longestSourceTimeIndex, ref int endCodepoint, ref object selectedGroupName2, ref Type invalidCast, ref object eglTabText, ref MethodInfo fieldSeparatorMethodInfo, ref object[] SwitchExpressionToken, ref MethodInfo modLine, ref object expectedBufSize, ref Type eglTabText2, ref object eglTabText3, ref MethodInfo fieldSeparatorMethodInfo2, ref object[] arrayCounter, ref object[] returnStr, ref List<IdentityHoldergetCompareInfo> LimitSizeHeaderName, ref int index, ref int instructionIndex, ref GH_ParamAccess access, ref TargetInvocationException ex2, ref Exception ex3, CodeIDECSharpComponent codeIDECSharpComponent, IGH_DataAccess DA)
	{
		intervals = 216;
	}

	/// <summary>
	/// Only checks whether enumerator2 exists, giving 73 for an enumerator and 74 for null. It
	/// neither advances nor disposes it, so the caller still owns that enumerator.
	/// </summary>
	private static void WinSMemberReference(ref int intervals, ref int filterStr1, ref int num, Exception ex, ref string filterStr, ref object grdT, ref string valuerEnclosingSymbol, ref string text, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> enumerator2, ref KeyValuePair<string, string> fORBID_GEO, ref string GUX_LINUX_IA64, ref string currentValue, ref string txtLastAccess, ref string uid, CodeIDECSharpComponent codeIDECSharpComponent)
	{
		intervals = ((enumerator2 != null) ? 73 : 74);
	}

	/// <summary>
	/// Always returns false. Its effect is the choice between 131 when foundGenerateAppVersions is
	/// true and 132 when it is false.
	/// </summary>
	private static bool RevokeObjectBoundatime(ref int intervals, ref int filterStr1, ref int num, Exception ex, ref object grdT, ref CancellationToken cancellationToken, ref SyntaxTree ObscurityStrings, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties supplementEncoder, ref SemanticModel semanticModel, ref INamedTypeSymbol isVolatile, ref bool foundGenerateAppVersions, ref bool foundGenerateAppVersions2, ref List<ClassDeclarationSyntax>.Enumerator enumerator10, ref ClassDeclarationSyntax polymorphicTmp, ref INamedTypeSymbol isVolatile2, ref INamedTypeSymbol foundBaseType, ref bool internalAssemblyRef, ref Exception callGen, ref string text, string DELETE_CHASMTWOLEAD_LONG)
	{
		intervals = (foundGenerateAppVersions ? 131 : 132);
		return default(bool);
	}

	/// <summary>
	/// Copies the isVolatile2 reference into foundBaseType, so both refer to the same symbol, then
	/// sets 126. Its bool return value is always false and carries nothing.
	/// </summary>
	private static bool KeyChargetOEMCodePage(ref int intervals, ref int filterStr1, ref int num, Exception ex, ref object grdT, ref CancellationToken cancellationToken, ref SyntaxTree ObscurityStrings, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties supplementEncoder, ref SemanticModel semanticModel, ref INamedTypeSymbol isVolatile, ref bool foundGenerateAppVersions, ref bool foundGenerateAppVersions2, ref List<ClassDeclarationSyntax>.Enumerator enumerator10, ref ClassDeclarationSyntax polymorphicTmp, ref INamedTypeSymbol isVolatile2, ref INamedTypeSymbol foundBaseType, ref bool internalAssemblyRef, ref Exception callGen, ref string text, string DELETE_CHASMTWOLEAD_LONG)
	{
		foundBaseType = isVolatile2;
		intervals = 126;
		return default(bool);
	}

	/// <summary>
	/// Fixes access to GH_ParamAccess.item and sets 160. The returned list is null, because default
	/// of a reference type is null, so callers must read any list through the list argument.
	/// </summary>
	private static List<IdentityHoldergetCompareInfo> GetMachineStoreForApplicationAccessAllowedCompound(ref int intervals, ref int filterStr1, ref int num, ref List<IdentityHoldergetCompareInfo> list, ref string queueItems, ref string[] method, ref object grdT, ref CancellationToken cancellationToken, ref SyntaxTree ObscurityStrings, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties supplementEncoder, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodDeclarationSyntax, ref Dictionary<string, string> customOGFields, ref string arrayName, ref XDocument xDocument, ref SeparatedSyntaxList<ParameterSyntax> arrayName2, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator13, ref ParameterSyntax item, ref SyntaxToken UiTypeEditorString, ref string transitionOnlyPosition, ref ITypeSymbol symbol, ref GH_ParamAccess access, ref INamedTypeSymbol isVolatile, ref ImmutableArray<ITypeSymbol> eventAggregator, ref bool altForm, ref string queueItemArray_SizeOf1, ref bool affix, ref bool ipfSilence, CodeIDECSharpComponent codeIDECSharpComponent)
	{
		access = GH_ParamAccess.item;
		intervals = 160;
		return default(List<IdentityHoldergetCompareInfo>);
	}

	/// <summary>
	/// Converts File.Exists(orderedBytes) to 0 or 1 and adds 32: a missing file gives 32 and an
	/// existing one 33. File.Exists returns false for a null or empty path instead of throwing, so
	/// such a path also gives 32.
	/// </summary>
	private static void ProfileSingleProcessIsSemiWeakKey(ref int intervals, ref int filterStr1, ref int num, ref object grdT, ref string filterStr, ref string str, ref string filterStr2, ref string filterStr3, ref string filterStr4, ref string filterStr5, ref string filterStr6, ref string filterStr7, ref string tabPageNewComponentText, ref string orderedBytes, ref string text, ref string filterStr8, ref string startKeyValue, ref string filterStr9, ref string filterStr10, ref string filterStr11, ref string text2, ref string filterStr12, ref string filterStr13, ref string filterStr14, ref string filterStr15, ref Guid filterStr16, ref string USHORT, ref string filterStr17, ref string filterStr18, ref string filterStr19, ref string filterStr20, string path, string classMemberPostfix, CodeIDECSharpComponent codeIDECSharpComponent)
	{
		intervals = ((File.Exists(orderedBytes) ? 1 : 0) * 1 + 32);
	}

	/// <summary>
	/// Increments matchResult before comparing it with TYPES.Length, so a caller starting at -1
	/// tests index 0 first. With two entries and matchResult 0, the first call makes it 1 and gives
	/// 252, and the next makes it 2 and gives 258. The counter changes on every call, even the
	/// final one. A null TYPES throws.
	/// </summary>
	private static string SubstringModuleBuilder(ref int intervals, ref int filterStr1, ref int num, Exception ex, ref IResourceGrovelerPermissionState applicationTrustHeader, ref object grdT, ref string filterStr, ref HashSet<string> @namespace, ref List<string> deOff, ref List<string>.Enumerator enumerator10, ref List<string> knownAssemblies, ref List<string> genericParams, ref string[] TYPES, ref int matchResult, ref string assemblyNameIdentityFormatted, ref string newModulePath, ref List<string>.Enumerator enumerator11, ref string loadModule, ref List<string> contextId, ref List<string> absoluteFillupString, ref string text, ref string filterStr2, ref string instIndex, ref List<string> contextId2, string CannotResolveAssemblyCancelExceptionMessage)
	{
		intervals = ((++matchResult < TYPES.Length) ? 252 : 258);
		return default(string);
	}

	/// <summary>
	/// Writes 3 into filterStr1 and returns null. The list it is given through ApplicationHelpers
	/// is left as it is.
	/// </summary>
	private static List<string> defaultPermissionSetIDUnrestricted(ref int intervals, ref int filterStr1, ref int num, Exception ex, ref List<string> ApplicationHelpers, ref object grdT, ref CancellationToken cancellationToken, ref XDocument text, ref IEnumerator<KeyValuePair<string, string>> enumerator2, ref KeyValuePair<string, string> filterStr, ref string __INTATOMTABLECANON, ref string giftOnlyPositions, ref IEnumerator<(string, string)> enumerator4, ref (string, string) itemImpostorSid, ref string GLYPH_GENERAL_PUNCTUATION, ref Exception expectedObject, string COMPANY_NAME, CodeIDECSharpComponent codeIDECSharpComponent)
	{
		filterStr1 = 3;
		return default(List<string>);
	}

	/// <summary>
	/// The assignment sits inside the condition, so access keeps the entry's access after the call.
	/// Item access gives 223, and list or tree access gives 224. index must already be within
	/// range, as checked by getURLDependentAssembly, or the indexer throws
	/// ArgumentOutOfRangeException.
	/// </summary>
	private static void InsertTrimFree(ref int intervals, ref int filterStr1, ref int num, Exception ex, ref object InProgress, ref object[] pullCompletedTasks, ref object[] eventMask, ref int longestSourceTimeIndex, ref int endCodepoint, ref object selectedGroupName2, ref Type invalidCast, ref object eglTabText, ref MethodInfo fieldSeparatorMethodInfo, ref object[] SwitchExpressionToken, ref MethodInfo modLine, ref object expectedBufSize, ref Type eglTabText2, ref object eglTabText3, ref MethodInfo fieldSeparatorMethodInfo2, ref object[] arrayCounter, ref object[] returnStr, ref List<IdentityHoldergetCompareInfo> LimitSizeHeaderName, ref int index, ref int instructionIndex, ref GH_ParamAccess access, ref TargetInvocationException ex2, ref Exception ex3, CodeIDECSharpComponent codeIDECSharpComponent, IGH_DataAccess DA)
	{
		intervals = (((access = LimitSizeHeaderName[index].Access) == GH_ParamAccess.item) ? 223 : 224);
	}

	/// <summary>
	/// Only resets filterStr1 to 0. The XML documents, nodes and disposable passed in are not read
	/// or released here.
	/// </summary>
	private static void GetIDispatchForObjectSeparator(ref int intervals, ref int filterStr1, ref int num, Exception ex, ref object grdT, ref string filterStr, ref string cachedText, ref string text, ref string valuerEnclosingSymbol, ref XmlDocument text2, ref XmlNode pXmlNode, ref string filterStr2, ref bool flag, ref System.Collections.IEnumerator enumerator11, ref XmlNode text3, ref XmlAttribute text4, ref XmlNode text5, ref IDisposable disposable, ref XmlElement text6, ref XmlAttribute text7, ref XmlElement text8, ref XmlElement text9, ref string disallowButton, ref Exception ex2, CodeIDECSharpComponent codeIDECSharpComponent)
	{
		filterStr1 = 0;
	}

	/// <summary>
	/// Adds the pair's value, not its key, so equal values from different keys appear more than
	/// once, and a null value is added as null. It then sets 98. list must not be null. The return
	/// value is always null, so the filled list is reached only through list.
	/// </summary>
	private static List<string> ITypeLibExporterNameProviderOpenStandardInput(ref int intervals, ref int filterStr1, ref int num, Exception ex, ref List<string> list, ref object grdT, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> enumerator2, ref KeyValuePair<string, string> keyValuePair, ref string __INTATOMTABLECANON, ref string giftOnlyPositions, ref IEnumerator<(string, string)> enumerator4, ref (string, string) itemImpostorSid, ref string GLYPH_GENERAL_PUNCTUATION, ref Exception expectedObject, string COMPANY_NAME, CodeIDECSharpComponent codeIDECSharpComponent)
	{
		list.Add(keyValuePair.Value);
		intervals = 98;
		return default(List<string>);
	}

	/// <summary>
	/// Writes 4 into filterStr1 and 236 into num, leaving intervals as it was. It is the only
	/// helper here that sets num.
	/// </summary>
	private static void RuntimeClassGetApplicationProperties(ref int intervals, ref int filterStr1, ref int num, Exception ex, ref object InProgress, ref object[] pullCompletedTasks, ref object[] eventMask, ref int longestSourceTimeIndex, ref int endCodepoint, ref object selectedGroupName2, ref Type invalidCast, ref object eglTabText, ref MethodInfo fieldSeparatorMethodInfo, ref object[] SwitchExpressionToken, ref MethodInfo modLine, ref object expectedBufSize, ref Type eglTabText2, ref object eglTabText3, ref MethodInfo fieldSeparatorMethodInfo2, ref object[] arrayCounter, ref object[] returnStr, ref List<IdentityHoldergetCompareInfo> LimitSizeHeaderName, ref int index, ref int instructionIndex, ref GH_ParamAccess access, ref TargetInvocationException ex2, ref Exception ex3, CodeIDECSharpComponent codeIDECSharpComponent, IGH_DataAccess DA)
	{
		filterStr1 = 4;
		num = 236;
	}

	/// <summary>
	/// Like WinSMemberReference but for enumerator4: 112 when it exists and 113 when it is null.
	/// Nothing is enumerated here.
	/// </summary>
	private static List<string> RegisteredWaitHandleSafeSignHash(ref int intervals, ref int filterStr1, ref int num, Exception ex, ref List<string> unconfigured, ref object grdT, ref CancellationToken cancellationToken, ref XDocument text, ref IEnumerator<KeyValuePair<string, string>> enumerator2, ref KeyValuePair<string, string> onlyEnvironmentNames, ref string __INTATOMTABLECANON, ref string giftOnlyPositions, ref IEnumerator<(string, string)> enumerator4, ref (string, string) itemImpostorSid, ref string GLYPH_GENERAL_PUNCTUATION, ref Exception expectedObject, string COMPANY_NAME, CodeIDECSharpComponent codeIDECSharpComponent)
	{
		intervals = ((enumerator4 != null) ? 112 : 113);
		return default(List<string>);
	}

	/// <summary>
	/// Reads Current, so MoveNext must already have returned true. Because the List enumerator is a
	/// struct passed by ref, this is the caller's copy.
	/// </summary>
	private static bool SetOpaqueBufferWidth(ref int intervals, ref int filterStr1, ref int num, Exception ex, ref object grdT, ref CancellationToken cancellationToken, ref SyntaxTree ObscurityStrings, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties supplementEncoder, ref SemanticModel semanticModel, ref INamedTypeSymbol isVolatile, ref bool foundGenerateAppVersions, ref bool foundGenerateAppVersions2, ref List<ClassDeclarationSyntax>.Enumerator enumerator10, ref ClassDeclarationSyntax polymorphicTmp, ref INamedTypeSymbol isVolatile2, ref INamedTypeSymbol foundBaseType, ref bool internalAssemblyRef, ref Exception callGen, ref string text, string DELETE_CHASMTWOLEAD_LONG)
	{
		polymorphicTmp = enumerator10.Current;
		// The default token is CancellationToken.None, so the symbol lookup below cannot be
		// cancelled.
		cancellationToken = default(CancellationToken);
		isVolatile2 = semanticModel.GetDeclaredSymbol(polymorphicTmp, cancellationToken);
		// A declaration that yields no symbol sends the flow to 132, the same code
		// IsBrowserDisplayGetNextTextElement and the false branch of RevokeObjectBoundatime
		// produce, so that class is skipped. A found symbol, kept in isVolatile2 for
		// KeyChargetOEMCodePage, gives 121.
		intervals = ((isVolatile2 != null) ? 121 : 132);
		return default(bool);
	}

	/// <summary>
	/// Resets filterStr1 to 0 and reads nothing from the component.
	/// </summary>
	private static void ActivateInstanceLocalPath(ref int intervals, ref int filterStr1, ref int num, ref object grdT, CodeIDECSharpComponent codeIDECSharpComponent)
	{
		filterStr1 = 0;
	}

	/// <summary>
	/// Disposes the caller's own List enumerator, because it is passed by ref, before setting
	/// filterStr1 to 3. Calling it again disposes the same struct again.
	/// </summary>
	private static void OnStartDoNotExpandEnvironmentNames(ref int intervals, ref int filterStr1, ref int num, Exception ex, ref string filterStr, ref Exception alreadyDone, ref object queueItems, ref bool flag, ref List<IdentityHoldergetCompareInfo> invokeMres, ref List<IdentityHoldergetCompareInfo> list2, ref string OText, ref List<IdentityHoldergetCompareInfo>.Enumerator enumerator2, ref IdentityHoldergetCompareInfo UrlPart, ref IdentityHoldergetCompareInfo UrlPart2, ref string CTRY_CAPE_VERDE, ref int num2, ref string SBA002, ref string GenericParameterIndex, ref string SKIP_PRECISE, ref string QHEL, ref string LanguageIsocode2, ref string LanguageIsocode1, ref int index, ref GH_ParamAccess access, ref string text, ref int num3, ref string Trigrams_And_Trigrams, ref int num4, ref List<string> absoluteArgument, ref List<string> absoluteArgument2, ref string[] EnvironmentNames, ref int AssemblyRef, ref string TBUTTON, ref string gillyWee, ref string project, ref string deter, ref (int, int) range, ref string assemblyNameDefault, ref string text2, ref XDocument document, ref IEnumerator<string> enumerator3, ref string Octothorp, ref string state, ref IEnumerator<(string, string)> enumerator4, ref (string, string) tuple, ref string outValue, ref Exception context, ref ScriptOptions exitVarResult, ref Script<object> modAceRefs, ref Compilation threw, ref IEnumerable<Diagnostic> parameterType, ref string a2fe2d, ref CancellationToken cancellationToken, ref ScriptState<object> restoredContext, ref MethodInfo text3, ref Exception text4, CodeIDECSharpComponent codeIDECSharpComponent)
	{
		enumerator2.Dispose();
		filterStr1 = 3;
	}

	/// <summary>
	/// Ignores the diagnostics passed in. It always returns null and sets filterStr1 to 0, so
	/// callers get no message text from it.
	/// </summary>
	private static string StructureToPtrIsFullyTrusted(ref int intervals, ref int filterStr1, ref int num, ref List<Diagnostic> list, ref object grdT, ref string text, IEnumerable<Diagnostic> diagnostics)
	{
		filterStr1 = 0;
		return null;
	}

	/// <summary>
	/// Checks the path held in the component field SyncSortedListgetHour: 393 if that file exists
	/// and 394 otherwise. A null or empty path counts as missing.
	/// </summary>
	private static bool getContextIDSendManifest(ref int intervals, ref int filterStr1, ref int num, Exception ex, ref object grdT, ref ScriptOptions exitVarResult, ref Script<object> modAceRefs, ref Compilation threw, ref IEnumerable<Diagnostic> parameterType, ref string a2fe2d, ref bool flag, ref CancellationToken cancellationToken, ref ScriptState<object> restoredContext, ref MethodInfo insertAssemblyBinding, CodeIDECSharpComponent codeIDECSharpComponent, GH_IReader reader)
	{
		intervals = (File.Exists(codeIDECSharpComponent.SyncSortedListgetHour) ? 393 : 394);
		return default(bool);
	}

	/// <summary>
	/// Picks 357 when the file named by state exists and 359 when it does not. A null or empty
	/// state is treated as missing.
	/// </summary>
	private static void SystemEnvironmentCommonAdminTools(ref int intervals, ref int filterStr1, ref int num, Exception ex, ref string filterStr, ref Exception alreadyDone, ref object queueItems, ref bool flag, ref List<IdentityHoldergetCompareInfo> invokeMres, ref List<IdentityHoldergetCompareInfo> list2, ref string OText, ref List<IdentityHoldergetCompareInfo>.Enumerator enumerator2, ref IdentityHoldergetCompareInfo UrlPart, ref IdentityHoldergetCompareInfo UrlPart2, ref string CTRY_CAPE_VERDE, ref int num2, ref string SBA002, ref string GenericParameterIndex, ref string SKIP_PRECISE, ref string QHEL, ref string LanguageIsocode2, ref string LanguageIsocode1, ref int index, ref GH_ParamAccess access, ref string text, ref int num3, ref string Trigrams_And_Trigrams, ref int num4, ref List<string> absoluteArgument, ref List<string> absoluteArgument2, ref string[] EnvironmentNames, ref int AssemblyRef, ref string TBUTTON, ref string gillyWee, ref string project, ref string deter, ref (int, int) range, ref string assemblyNameDefault, ref string text2, ref XDocument document, ref IEnumerator<string> enumerator3, ref string Octothorp, ref string state, ref IEnumerator<(string, string)> enumerator4, ref (string, string) tuple, ref string outValue, ref Exception context, ref ScriptOptions exitVarResult, ref Script<object> modAceRefs, ref Compilation threw, ref IEnumerable<Diagnostic> parameterType, ref string a2fe2d, ref CancellationToken cancellationToken, ref ScriptState<object> restoredContext, ref MethodInfo text3, ref Exception text4, CodeIDECSharpComponent codeIDECSharpComponent)
	{
		intervals = (File.Exists(state) ? 357 : 359);
	}

	/// <summary>
	/// Passes flag straight through as the result and sets filterStr1 to 0. It is the only bool
	/// helper whose return value is meaningful.
	/// </summary>
	private static bool DuplicateWaitObjectExceptionGenericMethodInfo(ref int intervals, ref int filterStr1, ref int num, Exception ex, ref object grdT, ref ScriptOptions exitVarResult, ref Script<object> modAceRefs, ref Compilation threw, ref IEnumerable<Diagnostic> parameterType, ref string a2fe2d, ref bool flag, ref CancellationToken cancellationToken, ref ScriptState<object> restoredContext, ref MethodInfo insertAssemblyBinding, CodeIDECSharpComponent codeIDECSharpComponent, GH_IReader reader)
	{
		bool result = flag;
		filterStr1 = 0;
		return result;
	}

	/// <summary>
	/// RestoreDependencies runs before the component flag is set to true. If it throws, the flag
	/// keeps its earlier value and filterStr1 is not reset.
	/// </summary>
	private static void GetTypeInfoNameGetAscii(ref int intervals, ref int filterStr1, ref int num, ref object grdT, ref string text, ref string value, ref string cachedValue, ref string valuerEnclosingSymbol, ref string valueStrB, ref string param, ref string configFileDestinationFileName, ref string cachedName, ref string input, ref string value2, ref string backupExt, ref string siblingFileName, ref string assemblyRef, ref string destinationFileName, ref string referencedXMLElement, ref string copyreferencelocalesWhenLoadFromGACOnlyBasePath, ref string referencedXMLElement2, ref string referencedXMLElement3, ref string destinationFileName2, ref string SourceFileName, ref string sourceFileName2, ref string url, ref Guid GPS_LATITUDE_REF, ref string sourceValue, ref string filterStrB, ref string sourceValueA, ref string sourceValue2, ref string sourceFileName3, string applicationIdentity, string IsConsole, CodeIDECSharpComponent codeIDECSharpComponent)
	{
		codeIDECSharpComponent.RestoreDependencies();
		codeIDECSharpComponent.CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGALLOWDELAYEDBINDINGmetwSessionId = true;
		filterStr1 = 0;
	}

	/// <summary>
	/// Returns the CsCartoon2 bitmap from the project resources and sets filterStr1 to 0. It is the
	/// only helper that returns an image.
	/// </summary>
	private static System.Drawing.Bitmap getAppDomainInitializerReadArray(ref int intervals, ref int filterStr1, ref int num)
	{
		System.Drawing.Bitmap csCartoon = Properties.Resources.CsCartoon2;
		filterStr1 = 0;
		return csCartoon;
	}

	/// <summary>
	/// Sets 132 unconditionally, matching the skip code of SetOpaqueBufferWidth, and always returns
	/// false.
	/// </summary>
	private static bool IsBrowserDisplayGetNextTextElement(ref int intervals, ref int filterStr1, ref int num, Exception ex, ref object grdT, ref CancellationToken cancellationToken, ref SyntaxTree ObscurityStrings, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties supplementEncoder, ref SemanticModel semanticModel, ref INamedTypeSymbol isVolatile, ref bool foundGenerateAppVersions, ref bool foundGenerateAppVersions2, ref List<ClassDeclarationSyntax>.Enumerator enumerator10, ref ClassDeclarationSyntax polymorphicTmp, ref INamedTypeSymbol isVolatile2, ref INamedTypeSymbol foundBaseType, ref bool internalAssemblyRef, ref Exception callGen, ref string text, string DELETE_CHASMTWOLEAD_LONG)
	{
		intervals = 132;
		return default(bool);
	}

	/// <summary>
	/// Branches on whether the component's lptcompAccountEnterpriseAdminsSid collection holds
	/// anything: 45 when it has at least one element and 47 when it is empty.
	/// </summary>
	private static void NotSupportedKeyCollectionSetPrinterShortcuts(ref int intervals, ref int filterStr1, ref int num, ref object grdT, CodeIDECSharpComponent codeIDECSharpComponent)
	{
		intervals = ((codeIDECSharpComponent.lptcompAccountEnterpriseAdminsSid.Count > 0) ? 45 : 47);
	}

	/// <summary>
	/// Replaces whatever list held with a new empty list and stores the script path in queueItems.
	/// A missing script gives 147 and an existing one 148. The returned list is null, so the new
	/// list is reached only through list.
	/// </summary>
	private static List<IdentityHoldergetCompareInfo> ReorderArgumentArraygetDeclaringMethod(ref int intervals, ref int filterStr1, ref int num, ref List<IdentityHoldergetCompareInfo> list, ref string queueItems, ref string[] method, ref object grdT, ref CancellationToken cancellationToken, ref SyntaxTree ObscurityStrings, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties supplementEncoder, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodDeclarationSyntax, ref Dictionary<string, string> customOGFields, ref string arrayName, ref XDocument xDocument, ref SeparatedSyntaxList<ParameterSyntax> arrayName2, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator13, ref ParameterSyntax item, ref SyntaxToken UiTypeEditorString, ref string transitionOnlyPosition, ref ITypeSymbol symbol, ref GH_ParamAccess access, ref INamedTypeSymbol isVolatile, ref ImmutableArray<ITypeSymbol> eventAggregator, ref bool altForm, ref string queueItemArray_SizeOf1, ref bool affix, ref bool ipfSilence, CodeIDECSharpComponent codeIDECSharpComponent)
	{
		list = new List<IdentityHoldergetCompareInfo>();
		queueItems = codeIDECSharpComponent.GetScriptFilePath();
		intervals = ((File.Exists(queueItems) ? 1 : 0) * 1 + 147);
		return default(List<IdentityHoldergetCompareInfo>);
	}

	/// <summary>
	/// Prepares two object arrays sized from LimitSizeHeaderName, plus two zeroed counters, and
	/// then sets 214.
	/// </summary>
	private static void GetMinuteOemPlus(ref int intervals, ref int filterStr1, ref int num, Exception ex, ref object InProgress, ref object[] pullCompletedTasks, ref object[] eventMask, ref int longestSourceTimeIndex, ref int endCodepoint, ref object selectedGroupName2, ref Type invalidCast, ref object eglTabText, ref MethodInfo fieldSeparatorMethodInfo, ref object[] SwitchExpressionToken, ref MethodInfo modLine, ref object expectedBufSize, ref Type eglTabText2, ref object eglTabText3, ref MethodInfo fieldSeparatorMethodInfo2, ref object[] arrayCounter, ref object[] returnStr, ref List<IdentityHoldergetCompareInfo> LimitSizeHeaderName, ref int index, ref int instructionIndex, ref GH_ParamAccess access, ref TargetInvocationException ex2, ref Exception ex3, CodeIDECSharpComponent codeIDECSharpComponent, IGH_DataAccess DA)
	{
		// Each predicate is created once and cached in a static field through ??, so later calls
		// reuse the same delegate. list keeps the entries that pass the first predicate, in their
		// original order.
		List<IdentityHoldergetCompareInfo> list = codeIDECSharpComponent.LimitSizeHeaderName.Where(TopDirectoryOnlyCustomErrorsMode.CategoryMembershipEntryIInspectable ?? (TopDirectoryOnlyCustomErrorsMode.CategoryMembershipEntryIInspectable = new Func<IdentityHoldergetCompareInfo, bool>(TopDirectoryOnlyCustomErrorsMode.ToTicksGenerateAssemblyEvidence.AppDomainManagerTypeAutoResetEvent))).ToList();
		// This second filter is only counted, not kept. The array's length is the number of
		// entries matching the other predicate, so it can differ from list.Count.
		pullCompletedTasks = new object[codeIDECSharpComponent.LimitSizeHeaderName.Where(TopDirectoryOnlyCustomErrorsMode.XmlFieldOrderOptionBias ?? (TopDirectoryOnlyCustomErrorsMode.XmlFieldOrderOptionBias = new Func<IdentityHoldergetCompareInfo, bool>(TopDirectoryOnlyCustomErrorsMode.ToTicksGenerateAssemblyEvidence.ReduceContainsGenericParameters))).Count()];
		// Sized from list, so eventMask lines up index by index with the entries kept by the first
		// filter; with no matches it is empty.
		eventMask = new object[list.Count];
		// Both counters restart at zero on every call, so values from an earlier pass are not
		// carried over.
		longestSourceTimeIndex = 0;
		endCodepoint = 0;
		intervals = 214;
	}
}
