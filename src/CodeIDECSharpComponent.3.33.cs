/*
 * Static step helpers of the Grasshopper C# script component, each run once and passed a long list
 * of locals by ref plus the component instance. Most perform one test or one action and then write
 * an integer into ua or hm. These integers are a fixed base plus a multiple of a 0/1 flag, so each
 * result is one of two known numbers. Passing by ref means moved enumerators, disposed
 * enumerators, flags and captured values persist after the helper returns. A few helpers act on
 * the component directly: they restore file content and dependencies, write through to the base
 * serializer, or read the input and output parameter lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Text.Json;
using System.Linq;
using System.Threading;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Drawing;
using System.Reflection;
using System.Drawing.Imaging;
using System.Threading.Tasks;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Components;
using Python.Runtime;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.Win32;
using Rhino;
using Rhino.Geometry;
using System.Xml.Linq;
using System.Windows.Forms;
using GhostWriter.ResolvePerform;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis;
using System.Xml;
using Task = System.Threading.Tasks.Task;
using Microsoft.CodeAnalysis.Text;
using WinForms = System.Windows.Forms;
using Rhino.NodeInCode;

namespace GhostWriter
{
  public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {
        /// <summary>
        /// Compares two string properties of the component and stores whether they differ in value.
        /// The ua it writes is fixed, because the local flag makes the condition always true.
        /// </summary>
        private static void LaunchAppEventAttributes(ref int ua, ref int hm, ref int transfer, Exception exception, ref string publicKeyToken, ref Exception ex, ref object syntax, ref bool value, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> query, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> sheetDir, ref string diagnostics, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel>.Enumerator projectUrl, ref src.UnmanagedMemoryAccessorURL.AppendObjmodel memberNodes, ref src.UnmanagedMemoryAccessorURL.AppendObjmodel workingDirectoryNextMinutenLoad, ref DefaultInterpolatedStringHandler arguments, ref string allVersionedAssemblyTypeInCurrentDomain, ref int readDocumentFromMemory, ref string transition, ref string tree, ref string workbook, ref string tr, ref DefaultInterpolatedStringHandler wonderfulAppMethod, ref DefaultInterpolatedStringHandler typeCodeHCenterAlwaysVisibleMicrosoft, ref DefaultInterpolatedStringHandler seat, ref string theAppAlwaysTrueonForeground, ref DefaultInterpolatedStringHandler clFoundationConstantFirstAssembly, ref DefaultInterpolatedStringHandler gyServerUrl, ref DefaultInterpolatedStringHandler security, ref string machineConfigFilepath, ref int cachedRandomBufferPropertySerializationERROR, ref GH_ParamAccess serializeSystemObjectAssemblyNameProxy, ref DefaultInterpolatedStringHandler sha256, ref DefaultInterpolatedStringHandler invokeMembers, ref string globalDataFlavorCustomLeadIndex, ref int @catch, ref DefaultInterpolatedStringHandler proxyWeekday, ref string webServerTimer, ref int error, ref List<string> uri, ref List<string> networkHost, ref string[] activationArguments, ref int providerNameString, ref string passedMembersDispose, ref string skipVerificationHardByte, ref string paths, ref string mouse, ref (int, int) propertyNameIntegerMio, ref DefaultInterpolatedStringHandler exeFileName, ref string composite, ref string consoleApp, ref XDocument methodName, ref IEnumerator<string> manifestMut, ref string objmodel, ref string items, ref IEnumerator<(string, string)> stream, ref (string, string) remoting, ref string curs, ref Exception exceptionDelete, ref ScriptOptions clientAuthenticationTag, ref Script<object> scriptOptionsConcurrent, ref Compilation logEvent, ref IEnumerable<Diagnostic> records, ref string thatsThe1000th, ref CancellationToken hintHeader, ref ScriptState<object> firstPlatform, ref MethodInfo compilationExceptionNativeWARNING, ref Exception tripletDayintrinsicDecrement, CodeIDECSharpComponent lineStringTupleUnion)
        {
            bool updateMicrosoftImpersonationToken = true;
            // Ordinal comparison is case-sensitive and culture-independent, so strings that differ
            // only in letter case count as different. string.Equals returns true for two nulls,
            // which gives false here.
            bool chromeIR = !string.Equals(lineStringTupleUnion.PermissionSetEnumeratorInternalTrimFree, lineStringTupleUnion.DefaultStringOverlappedData, StringComparison.Ordinal);
            value = chromeIR;
            // updateMicrosoftImpersonationToken is always true, so the OR is always true and the
            // multiplier is 0. ua therefore comes out as 291 whatever value holds. value is still
            // written out by ref for any later reader.
            ua = (updateMicrosoftImpersonationToken || value ? 0 : 1) * 94 + 291;
        }

        /// <summary>
        /// Bounds test of providerNameString against activationArguments; only ua changes.
        /// </summary>
        private static void LongRunninginfo(ref int ua, ref int hm, ref int transfer, Exception exception, ref string publicKeyToken, ref Exception ex, ref object syntax, ref bool value, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> query, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> sheetDir, ref string diagnostics, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel>.Enumerator projectUrl, ref src.UnmanagedMemoryAccessorURL.AppendObjmodel memberNodes, ref src.UnmanagedMemoryAccessorURL.AppendObjmodel workingDirectoryNextMinutenLoad, ref DefaultInterpolatedStringHandler arguments, ref string allVersionedAssemblyTypeInCurrentDomain, ref int readDocumentFromMemory, ref string transition, ref string tree, ref string workbook, ref string tr, ref DefaultInterpolatedStringHandler wonderfulAppMethod, ref DefaultInterpolatedStringHandler typeCodeHCenterAlwaysVisibleMicrosoft, ref DefaultInterpolatedStringHandler seat, ref string theAppAlwaysTrueonForeground, ref DefaultInterpolatedStringHandler clFoundationConstantFirstAssembly, ref DefaultInterpolatedStringHandler gyServerUrl, ref DefaultInterpolatedStringHandler security, ref string machineConfigFilepath, ref int cachedRandomBufferPropertySerializationERROR, ref GH_ParamAccess serializeSystemObjectAssemblyNameProxy, ref DefaultInterpolatedStringHandler sha256, ref DefaultInterpolatedStringHandler invokeMembers, ref string globalDataFlavorCustomLeadIndex, ref int @catch, ref DefaultInterpolatedStringHandler proxyWeekday, ref string webServerTimer, ref int error, ref List<string> uri, ref List<string> networkHost, ref string[] activationArguments, ref int providerNameString, ref string passedMembersDispose, ref string skipVerificationHardByte, ref string paths, ref string mouse, ref (int, int) propertyNameIntegerMio, ref DefaultInterpolatedStringHandler exeFileName, ref string composite, ref string consoleApp, ref XDocument methodName, ref IEnumerator<string> manifestMut, ref string objmodel, ref string items, ref IEnumerator<(string, string)> stream, ref (string, string) remoting, ref string curs, ref Exception exceptionDelete, ref ScriptOptions clientAuthenticationTag, ref Script<object> scriptOptionsConcurrent, ref Compilation logEvent, ref IEnumerable<Diagnostic> records, ref string thatsThe1000th, ref CancellationToken hintHeader, ref ScriptState<object> firstPlatform, ref MethodInfo compilationExceptionNativeWARNING, ref Exception tripletDayintrinsicDecrement, CodeIDECSharpComponent lineStringTupleUnion)
        {
            // Index inside the array gives 1 * -7 + 350 = 343, otherwise 350. For example, with a
            // length of 2, an index of 1 gives 343 and an index of 2 gives 350. A null
            // activationArguments throws NullReferenceException before ua is written.
            ua = (providerNameString < activationArguments.Length ? 1 : 0) * -7 + 350;
        }
    /// <summary>
    /// Null test on a single string argument; all other ref parameters are left unchanged.
    /// </summary>
    private static void ParallelForReplicatingTaskIndexerNameAttribute(ref int ua, ref int hm, ref int transfer, Exception exception, ref string publicKeyToken, ref object syntax, ref string dayFromYesterday, ref string contextHeader, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> methodLengths, ref KeyValuePair<string, string> akaNoSpace, ref string clientAuthenticationToken, ref string identityKeyNameMinimalAppExtendRespective, ref string tag, ref string instance, ref DefaultInterpolatedStringHandler methodNameHasNotValue, CodeIDECSharpComponent lineStringTupleUnion)
    {
      // A non-null string gives 0 * 3 + 66 = 66 and null gives 69. An empty string is non-null, so
      // it also yields 66.
      ua = (identityKeyNameMinimalAppExtendRespective!=null ? 0 : 1) * 3 + 66;
    }

    /// <summary>
    /// Turns the cachedApplicationPermissionSet flag into one of two ua values without touching any
    /// of the XML parameters.
    /// </summary>
    private static void setApplicationIdentityBuffer(ref int ua, ref int hm, ref int transfer, Exception exception, ref object syntax, ref string customAppUrl, ref string argumentIdentityElementDeclared, ref string getIdentityPrincipalHostApplicationPublicKeyToken, ref string getPythonPropertyEventSystemUnavailableNamespace, ref XmlDocument contractInvoker, ref XmlNode assert, ref string interfacePropertySizeOperationCMS, ref bool cachedApplicationPermissionSet, ref IEnumerator itemType, ref XmlNode applicationPerformance, ref XmlAttribute cliTypeTextPerformanceIdentityWritableURI, ref XmlNode interfaceAttributeRead, ref IDisposable tokenManagerMonitor, ref XmlElement stringAuthorizationApplicationFaultPublicKeyToken, ref XmlAttribute schemaLoader, ref XmlElement workingDirectory, ref XmlElement domainResource, ref string debuggerProgram, ref Exception threadApartmentState, CodeIDECSharpComponent lineStringTupleUnion)
    {
      // true gives 1 + 469 = 470, false gives 469.
      ua = (cachedApplicationPermissionSet ? 1 : 0) * 1 + 469;
    }

    /// <summary>
    /// Reads the access mode of the list entry at the given index, keeps it in gh_paramAccess, and
    /// branches on whether it is item access.
    /// </summary>
    private static void StartEventLocalPop(ref int ua, ref int hm, ref int transfer, Exception exception, ref object syntax, ref object[] data, ref object[] incrementalHashOfferWithWellAvailable, ref int see, ref int id, ref object unmatchedExpression, ref Type type, ref object abstractBlock, ref MethodInfo intelliTraceMethodDeclaration, ref object[] messageManagement, ref MethodInfo method, ref object tagStyle, ref Type startDayFromYesterdayEndStatementTreeNotifications, ref object continueXml, ref MethodInfo lowNumber, ref object[] lt32AvailableMembers, ref object[] lt32ChildCount, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> triDayRealPopipopipopiAddHours, ref int discardCurrentScriptPropertyPaperOrientationSerialisationStubMayNoCodegenUserPrincipalFirstWord, ref int typeConstructor, ref GH_ParamAccess gh_paramAccess, ref TargetInvocationException targetInvocationException, ref Exception something, CodeIDECSharpComponent lineStringTupleUnion, IGH_DataAccess dataAccess)
    {
      // The index must lie within the list. An out-of-range value throws
      // ArgumentOutOfRangeException, and a null list throws NullReferenceException, in both cases
      // before gh_paramAccess or ua is written.
      GH_ParamAccess firstLayer = triDayRealPopipopipopiAddHours[discardCurrentScriptPropertyPaperOrientationSerialisationStubMayNoCodegenUserPrincipalFirstWord].Access;
      gh_paramAccess = firstLayer;
      // Item access gives 223. Any other mode, list or tree, gives 224.
      ua = (gh_paramAccess == GH_ParamAccess.item ? 0 : 1) * 1 + 223;
    }

  /// <summary>
  /// Builds a one-character string from an XOR of two constants and tests whether
  /// skipVerificationHardByte ends with it.
  /// </summary>
  private static void CIgetExternalProcessMgmt(ref int ua, ref int hm, ref int transfer, Exception exception, ref string publicKeyToken, ref Exception ex, ref object syntax, ref bool value, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> query, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> sheetDir, ref string diagnostics, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel>.Enumerator projectUrl, ref src.UnmanagedMemoryAccessorURL.AppendObjmodel memberNodes, ref src.UnmanagedMemoryAccessorURL.AppendObjmodel workingDirectoryNextMinutenLoad, ref DefaultInterpolatedStringHandler arguments, ref string allVersionedAssemblyTypeInCurrentDomain, ref int readDocumentFromMemory, ref string transition, ref string tree, ref string workbook, ref string tr, ref DefaultInterpolatedStringHandler wonderfulAppMethod, ref DefaultInterpolatedStringHandler typeCodeHCenterAlwaysVisibleMicrosoft, ref DefaultInterpolatedStringHandler seat, ref string theAppAlwaysTrueonForeground, ref DefaultInterpolatedStringHandler clFoundationConstantFirstAssembly, ref DefaultInterpolatedStringHandler gyServerUrl, ref DefaultInterpolatedStringHandler security, ref string machineConfigFilepath, ref int cachedRandomBufferPropertySerializationERROR, ref GH_ParamAccess serializeSystemObjectAssemblyNameProxy, ref DefaultInterpolatedStringHandler sha256, ref DefaultInterpolatedStringHandler invokeMembers, ref string globalDataFlavorCustomLeadIndex, ref int @catch, ref DefaultInterpolatedStringHandler proxyWeekday, ref string webServerTimer, ref int error, ref List<string> uri, ref List<string> networkHost, ref string[] activationArguments, ref int providerNameString, ref string passedMembersDispose, ref string skipVerificationHardByte, ref string paths, ref string mouse, ref (int, int) propertyNameIntegerMio, ref DefaultInterpolatedStringHandler exeFileName, ref string composite, ref string consoleApp, ref XDocument methodName, ref IEnumerator<string> manifestMut, ref string objmodel, ref string items, ref IEnumerator<(string, string)> stream, ref (string, string) remoting, ref string curs, ref Exception exceptionDelete, ref ScriptOptions clientAuthenticationTag, ref Script<object> scriptOptionsConcurrent, ref Compilation logEvent, ref IEnumerable<Diagnostic> records, ref string thatsThe1000th, ref CancellationToken hintHeader, ref ScriptState<object> firstPlatform, ref MethodInfo compilationExceptionNativeWARNING, ref Exception tripletDayintrinsicDecrement, CodeIDECSharpComponent lineStringTupleUnion)
    {
      // The array has exactly one slot, so the string built from it below always has length 1.
      char[] terminator = new char[1];
      // syntax takes the array reference before the character is set. Because arrays are
      // references, syntax still sees the value written on the next line.
      syntax = terminator;
      terminator[0] = (char)(170u ^ 145u);
      // EndsWith(string) with no comparison argument uses the current culture. A match gives 345
      // and no match gives 2 + 345 = 347. A null skipVerificationHardByte throws
      // NullReferenceException.
      ua = (skipVerificationHardByte.EndsWith(new string(terminator)) ? 0 : 1) * 2 + 345;
    }

        /// <summary>
        /// Sets memberTypes to true, sets ua to 127 and returns false, which is the default for
        /// bool. None of the Roslyn arguments are read.
        /// </summary>
        private static bool GetUnicodegetAssemblyFullName(ref int ua, ref int hm, ref int transfer, Exception exception, ref object syntax, ref CancellationToken cancellationToken, ref SyntaxTree programSdk, ref SyntaxNode syntaxFacts, ref MetadataReferenceProperties publicKeyToken, ref SemanticModel model, ref INamedTypeSymbol classDeclaration, ref bool memberTypes, ref bool value, ref List<ClassDeclarationSyntax>.Enumerator projectTypes, ref ClassDeclarationSyntax iconHandleShellViewCursorStyleDefRule, ref INamedTypeSymbol symbol, ref INamedTypeSymbol s, ref bool sAssemblynamemismatch, ref Exception something, ref string tags, string memberType)
        {
            memberTypes = true;
            ua = 127;
            return default;
        }

        /// <summary>
        /// Returns the bitmap held in the project's embedded resources as CsCartoon2 and sets hm to
        /// 0. ua and transfer are left as they were.
        /// </summary>
        private static Bitmap setJustificationRegisterWithHost(ref int ua, ref int hm, ref int transfer)
    {
      var result = Properties.Resources.CsCartoon2;
      hm = 0;
      return result;
    }

    /// <summary>
    /// Branches on whether the entry at traceTarget in the component's
    /// GetMachineStoreForAssemblysetAsUint list is marked as an output.
    /// </summary>
    private static void CMSENTRYPOINTFLAGHOSTINBROWSERBuild(ref int ua, ref int hm, ref int transfer, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> caretUpdatereadTimeout, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> kernel32Mutex, ref int pvReserved, ref int traceTarget, ref Type name, ref IGH_Param attributePropertyperformanceCounterPublicationToken, ref object unievalKnowledgePhasesinput, ref IGH_Param p, ref int grid, ref int textualNumberDataBaseName, ref Type type, ref IGH_Param textualNumberSecondAuthenticode, ref IGH_Param graph, CodeIDECSharpComponent lineStringTupleUnion)
    {
      // An output entry gives 6 + 176 = 182 and any other entry gives 176. traceTarget must be a
      // valid index into that list, or the indexer throws.
      ua = (lineStringTupleUnion.GetMachineStoreForAssemblysetAsUint[traceTarget].IsOutput ?
          1 : 0) * 6 + 176;
    }

        /// <summary>
        /// Bounds test of cachedRandomBufferPropertySerializationERROR against sheetDir, written in
        /// the same shape as the one on activationArguments.
        /// </summary>
        private static void IsStateAvailablesetPersist(ref int ua, ref int hm, ref int transfer, Exception exception, ref string publicKeyToken, ref Exception ex, ref object syntax, ref bool value, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> query, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> sheetDir, ref string diagnostics, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel>.Enumerator projectUrl, ref src.UnmanagedMemoryAccessorURL.AppendObjmodel memberNodes, ref src.UnmanagedMemoryAccessorURL.AppendObjmodel workingDirectoryNextMinutenLoad, ref DefaultInterpolatedStringHandler arguments, ref string allVersionedAssemblyTypeInCurrentDomain, ref int readDocumentFromMemory, ref string transition, ref string tree, ref string workbook, ref string tr, ref DefaultInterpolatedStringHandler wonderfulAppMethod, ref DefaultInterpolatedStringHandler typeCodeHCenterAlwaysVisibleMicrosoft, ref DefaultInterpolatedStringHandler seat, ref string theAppAlwaysTrueonForeground, ref DefaultInterpolatedStringHandler clFoundationConstantFirstAssembly, ref DefaultInterpolatedStringHandler gyServerUrl, ref DefaultInterpolatedStringHandler security, ref string machineConfigFilepath, ref int cachedRandomBufferPropertySerializationERROR, ref GH_ParamAccess serializeSystemObjectAssemblyNameProxy, ref DefaultInterpolatedStringHandler sha256, ref DefaultInterpolatedStringHandler invokeMembers, ref string globalDataFlavorCustomLeadIndex, ref int @catch, ref DefaultInterpolatedStringHandler proxyWeekday, ref string webServerTimer, ref int error, ref List<string> uri, ref List<string> networkHost, ref string[] activationArguments, ref int providerNameString, ref string passedMembersDispose, ref string skipVerificationHardByte, ref string paths, ref string mouse, ref (int, int) propertyNameIntegerMio, ref DefaultInterpolatedStringHandler exeFileName, ref string composite, ref string consoleApp, ref XDocument methodName, ref IEnumerator<string> manifestMut, ref string objmodel, ref string items, ref IEnumerator<(string, string)> stream, ref (string, string) remoting, ref string curs, ref Exception exceptionDelete, ref ScriptOptions clientAuthenticationTag, ref Script<object> scriptOptionsConcurrent, ref Compilation logEvent, ref IEnumerable<Diagnostic> records, ref string thatsThe1000th, ref CancellationToken hintHeader, ref ScriptState<object> firstPlatform, ref MethodInfo compilationExceptionNativeWARNING, ref Exception tripletDayintrinsicDecrement, CodeIDECSharpComponent lineStringTupleUnion)
    {
      // Index below Count gives -7 + 331 = 324, otherwise 331. For example, with Count 3, an index
      // of 2 gives 324 and an index of 3 gives 331.
      ua = (cachedRandomBufferPropertySerializationERROR < sheetDir.Count ? 1 : 0) * -7 + 331;
    }

        /// <summary>
        /// Membership test of curs in the list; always returns null.
        /// </summary>
        private static List<string> PopipopipopiAddHours(ref int ua, ref int hm, ref int transfer, Exception exception, ref List<string> triDayRealPopipopipopiAddHours, ref object syntax, ref CancellationToken cancellationToken, ref XDocument moduleExceptHostBrowserbHeight, ref IEnumerator<KeyValuePair<string, string>> methodLengths, ref KeyValuePair<string, string> akaNoSpace, ref string clientAuthenticationToken, ref string identityKeyNameMinimalAppExtendRespective, ref DefaultInterpolatedStringHandler methodNameHasNotValue, ref IEnumerator<(string, string)> stream, ref (string, string) remoting, ref string curs, ref Exception exceptionDelete, string op, CodeIDECSharpComponent lineStringTupleUnion)
    {
      // List<string>.Contains uses default string equality, which is ordinal. A null curs matches
      // only a null element. Found gives 109, not found gives 107.
      ua = (triDayRealPopipopipopiAddHours.Contains(curs) ? 1 : 0) * 2 + 107;
      return default;
    }

        /// <summary>
        /// Restores the component's deserialised file content and then its dependencies, and sets
        /// the flag property to true only after both calls return. If either call throws, the flag
        /// keeps its earlier value.
        /// </summary>
        private static void IdentityAuthorityAssemblyNameProxy(ref int ua, ref int hm, ref int transfer, ref object syntax, CodeIDECSharpComponent lineStringTupleUnion)
        {
            lineStringTupleUnion.RestoreDeserialisedFileContent();
            lineStringTupleUnion.RestoreDependencies();
            lineStringTupleUnion.PreserveEventListnerObjectIdentityCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGRESOURCEFALLBACKCULTUREINTERNAL = true;
            // Only hm is reset, to 0 here; ua is not written.
            hm = default;
        }

        /// <summary>
        /// Null test on the methodLengths enumerator; always returns null.
        /// </summary>
        private static List<string> CLAIMSECURITYATTRIBUTEOCTETSTRINGVALUEsetActivationArguments(ref int ua, ref int hm, ref int transfer, Exception exception, ref List<string> triDayRealPopipopipopiAddHours, ref object syntax, ref CancellationToken cancellationToken, ref XDocument moduleExceptHostBrowserbHeight, ref IEnumerator<KeyValuePair<string, string>> methodLengths, ref KeyValuePair<string, string> akaNoSpace, ref string clientAuthenticationToken, ref string identityKeyNameMinimalAppExtendRespective, ref DefaultInterpolatedStringHandler methodNameHasNotValue, ref IEnumerator<(string, string)> stream, ref (string, string) remoting, ref string curs, ref Exception exceptionDelete, string op, CodeIDECSharpComponent lineStringTupleUnion)
    {
      // A non-null enumerator gives 101 and null gives 102. The enumerator is neither moved nor
      // disposed here.
      ua = (methodLengths!=null ? 0 : 1) * 1 + 101;
      return default;
    }
    /// <summary>
    /// Tests whether a parsed method parameter declares a default value; always returns null.
    /// </summary>
    private static List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> IdentityIMuiResourceTypeIdStringEntry(ref int ua, ref int hm, ref int transfer, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> query, ref string diagnostics, ref string[] dataSourceDataContractVillageAllowParenthesis, ref object syntax, ref CancellationToken cancellationToken, ref SyntaxTree programSdk, ref SyntaxNode syntaxFacts, ref MetadataReferenceProperties publicKeyToken, ref SemanticModel model, ref MethodDeclarationSyntax methodDeclaration, ref Dictionary<string, string> subscribeAliasCommandduration, ref string tag, ref XDocument moduleExceptHostBrowserbHeight, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameter, ref ParameterSyntax param, ref SyntaxToken type, ref string publicKeyToken1, ref ITypeSymbol symbol1, ref GH_ParamAccess paramAccess, ref INamedTypeSymbol namedTypeSymbol, ref ImmutableArray<ITypeSymbol> typeSymbols, ref bool hideInputs, ref string attributeName, ref bool isFirstMicrosoftStandard, ref bool value, CodeIDECSharpComponent lineStringTupleUnion)
    {
      // ParameterSyntax.Default is the "= value" clause and is null when the parameter has none.
      // Without a default, ua is 162; with one, 163. A null param throws.
      ua = (param.Default==null ? 0 : 1) * 1 + 162;
      return default;
    }

    /// <summary>
    /// Serializes the component through the base class Write, returns that result and sets hm to 0.
    /// </summary>
    private static bool SerializedStreamHeaderEndsetFile(ref int ua, ref int hm, ref int transfer, ref object syntax, CodeIDECSharpComponent lineStringTupleUnion, GH_IWriter writer)
    {
      bool attemptHH = lineStringTupleUnion.WriteThroughBase(writer);
      hm = default;
      return attemptHH;
    }

    /// <summary>
    /// base can be used only in instance context, so a static helper needs this instance method to
    /// reach the base Write. Calling Write on the instance instead could dispatch to an override in
    /// this class rather than to the base behaviour.
    /// </summary>
    private bool WriteThroughBase(GH_IWriter writer)
    {
      return base.Write(writer);
    }

    /// <summary>
    /// Only resets hm to 0. None of the string or exception arguments are read or changed.
    /// </summary>
    private static void IntArrayTypeInfogetFlowControl(ref int ua, ref int hm, ref int transfer, Exception exception, ref object syntax, ref string nameWritingFileDescriptor, ref string unsupportedAuthenticationSchemesDataFlowControl, ref string origin, ref string resultsSpanLengthTypeInfoLengthTypeInfo, ref string gh_sparam, ref string[] gh_sparam1, ref string gh_param, ref string alwaysUsePublicBaseMouseCaptureGetIdentityDescriptionRelatedFileIndex, ref string diagnosticFixerUrl, ref Exception g, CodeIDECSharpComponent lineStringTupleUnion)
    {
      hm = default;
    }

    /// <summary>
    /// Maps the Type of the parameter at traceTarget through the helper on QgetPathDiscovery,
    /// stores the result in name, and then checks pvReserved against the number of component
    /// inputs.
    /// </summary>
    private static void WriteLineAsyncWaitHandleExtensions(ref int ua, ref int hm, ref int transfer, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> caretUpdatereadTimeout, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> kernel32Mutex, ref int pvReserved, ref int traceTarget, ref Type name, ref IGH_Param attributePropertyperformanceCounterPublicationToken, ref object unievalKnowledgePhasesinput, ref IGH_Param p, ref int grid, ref int textualNumberDataBaseName, ref Type type, ref IGH_Param textualNumberSecondAuthenticode, ref IGH_Param graph, CodeIDECSharpComponent lineStringTupleUnion)
    {
      {
        // The input is the Type member of the entry at traceTarget in
        // GetMachineStoreForAssemblysetAsUint, so traceTarget must be a valid index.
        Type type1 = UnregisterDynamicPropertyMidday.QgetPathDiscovery.PermissionStateBitFieldEnumToString(lineStringTupleUnion.GetMachineStoreForAssemblysetAsUint[traceTarget].Type);
        name = type1;
        // pvReserved below Params.Input.Count gives ((1 - 1) * -1) * 3 + 177 = 177. Otherwise it
        // gives ((0 - 1) * -1) * 3 + 177 = 180. For example, with 4 inputs, a pvReserved of 3
        // gives 177 and a pvReserved of 4 gives 180.
        ua = (((pvReserved < lineStringTupleUnion.Params.Input.Count) ? 1 : 0) + -1) * -1 * 3 + 177;
      }
    }

    /// <summary>
    /// Advances the string list enumerator one step and branches on whether an element was reached;
    /// always returns null.
    /// </summary>
    private static string HeaderNamespaceConfiguredTaskAwaitable(ref int ua, ref int hm, ref int transfer, Exception exception, ref ClassPropertyWriterHaveDay literalToResponderRemoteMachineIdentityFullName, ref object syntax, ref string text, ref HashSet<string> eventInfo, ref List<string> lt32StateBaseAddress, ref List<string>.Enumerator lowFrequencyCounter, ref List<string> lt32MemoryFailPoint, ref List<string> lt32MappingFill, ref string[] addressEvent, ref int lateTwentyFiveThursdayBaseImport, ref string clonePostfix, ref string machineConfigFilepath, ref List<string>.Enumerator originProcessingDependProtectSortExclusionFlagHostApplicationCompatibility, ref string computeProgramText, ref List<string> state, ref List<string> startMessage, ref string actingReplication, ref string actingAuthenticationSchemes, ref string appMethodPropertyZlibCodecVersionType, ref List<string> response, string diCurrentPrincipalHoursMinutes)
    {
      // List<string>.Enumerator is a struct, and because it is passed by ref the advance persists
      // in the caller's copy. An element present gives -2 + 280 = 278; the end of the list gives
      // 280. If the list was modified after enumeration began, MoveNext throws
      // InvalidOperationException.
      ua = (lowFrequencyCounter.MoveNext() ? 1 : 0) * -2 + 280;
      return default;
    }

    /// <summary>
    /// Sets ua to 463 unconditionally and reads no other argument.
    /// </summary>
    private static void NoAccessHasTrueValue(ref int ua, ref int hm, ref int transfer, Exception exception, ref object syntax, ref string customAppUrl, ref string argumentIdentityElementDeclared, ref string getIdentityPrincipalHostApplicationPublicKeyToken, ref string getPythonPropertyEventSystemUnavailableNamespace, ref XmlDocument contractInvoker, ref XmlNode assert, ref string interfacePropertySizeOperationCMS, ref bool cachedApplicationPermissionSet, ref IEnumerator itemType, ref XmlNode applicationPerformance, ref XmlAttribute cliTypeTextPerformanceIdentityWritableURI, ref XmlNode interfaceAttributeRead, ref IDisposable tokenManagerMonitor, ref XmlElement stringAuthorizationApplicationFaultPublicKeyToken, ref XmlAttribute schemaLoader, ref XmlElement workingDirectory, ref XmlElement domainResource, ref string debuggerProgram, ref Exception threadApartmentState, CodeIDECSharpComponent lineStringTupleUnion)
    {
      ua = 463;
    }

    /// <summary>
    /// Disposes the string list enumerator, sets hm to 4 and returns null. Once disposed, that
    /// enumerator should not be advanced again.
    /// </summary>
    private static string NativeNationalGetRegistrableTypesInAssembly(ref int ua, ref int hm, ref int transfer, Exception exception, ref ClassPropertyWriterHaveDay literalToResponderRemoteMachineIdentityFullName, ref object syntax, ref string text, ref HashSet<string> eventInfo, ref List<string> lt32StateBaseAddress, ref List<string>.Enumerator lowFrequencyCounter, ref List<string> lt32MemoryFailPoint, ref List<string> lt32MappingFill, ref string[] addressEvent, ref int lateTwentyFiveThursdayBaseImport, ref string clonePostfix, ref string machineConfigFilepath, ref List<string>.Enumerator originProcessingDependProtectSortExclusionFlagHostApplicationCompatibility, ref string computeProgramText, ref List<string> state, ref List<string> startMessage, ref string actingReplication, ref string actingAuthenticationSchemes, ref string appMethodPropertyZlibCodecVersionType, ref List<string> response, string diCurrentPrincipalHoursMinutes)
    {
      lowFrequencyCounter.Dispose();
      hm = 4;
      return default;
    }

    /// <summary>
    /// Returns the current value of iconResourceCountWithCode unchanged and sets hm to 0; ua is
    /// untouched.
    /// </summary>
    private static bool getSynchronizationContextResourceTypeIdStringSize(ref int ua, ref int hm, ref int transfer, Exception exception, ref string publicKeyToken, ref object syntax, ref HashSet<string> identityHolderCookie, ref DllNotFoundExceptionSoapAction dehierarchisationAndCapitalisation, ref IEnumerator<string> startCountEventA, ref string querySymbolSpecific, ref string authenticationPropertyChangedEventHandlerResourceType, ref bool iconResourceCountWithCode, CodeIDECSharpComponent lineStringTupleUnion)
    {
      bool getLengthIO07ReadNewlineExceptionEvaluationDependent = iconResourceCountWithCode;
      hm = default;
      return getLengthIO07ReadNewlineExceptionEvaluationDependent;
    }

    /// <summary>
    /// Sets ua to 415 and returns false, leaving the HashSet, enumerator and string arguments
    /// alone.
    /// </summary>
    private static bool getUriSequentialLayout(ref int ua, ref int hm, ref int transfer, Exception exception, ref string publicKeyToken, ref object syntax, ref HashSet<string> identityHolderCookie, ref DllNotFoundExceptionSoapAction dehierarchisationAndCapitalisation, ref IEnumerator<string> startCountEventA, ref string querySymbolSpecific, ref string authenticationPropertyChangedEventHandlerResourceType, ref bool iconResourceCountWithCode, CodeIDECSharpComponent lineStringTupleUnion)
    {
      ua = 415;
      return default;
    }

    /// <summary>
    /// Disposes the struct enumerator projectUrl through its ref, so the caller's copy is the one
    /// disposed, and sets hm to 3.
    /// </summary>
    private static void IntPtrArrayTypeInfoAllowParenthesis(ref int ua, ref int hm, ref int transfer, Exception exception, ref string publicKeyToken, ref Exception ex, ref object syntax, ref bool value, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> query, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel> sheetDir, ref string diagnostics, ref List<src.UnmanagedMemoryAccessorURL.AppendObjmodel>.Enumerator projectUrl, ref src.UnmanagedMemoryAccessorURL.AppendObjmodel memberNodes, ref src.UnmanagedMemoryAccessorURL.AppendObjmodel workingDirectoryNextMinutenLoad, ref DefaultInterpolatedStringHandler arguments, ref string allVersionedAssemblyTypeInCurrentDomain, ref int readDocumentFromMemory, ref string transition, ref string tree, ref string workbook, ref string tr, ref DefaultInterpolatedStringHandler wonderfulAppMethod, ref DefaultInterpolatedStringHandler typeCodeHCenterAlwaysVisibleMicrosoft, ref DefaultInterpolatedStringHandler seat, ref string theAppAlwaysTrueonForeground, ref DefaultInterpolatedStringHandler clFoundationConstantFirstAssembly, ref DefaultInterpolatedStringHandler gyServerUrl, ref DefaultInterpolatedStringHandler security, ref string machineConfigFilepath, ref int cachedRandomBufferPropertySerializationERROR, ref GH_ParamAccess serializeSystemObjectAssemblyNameProxy, ref DefaultInterpolatedStringHandler sha256, ref DefaultInterpolatedStringHandler invokeMembers, ref string globalDataFlavorCustomLeadIndex, ref int @catch, ref DefaultInterpolatedStringHandler proxyWeekday, ref string webServerTimer, ref int error, ref List<string> uri, ref List<string> networkHost, ref string[] activationArguments, ref int providerNameString, ref string passedMembersDispose, ref string skipVerificationHardByte, ref string paths, ref string mouse, ref (int, int) propertyNameIntegerMio, ref DefaultInterpolatedStringHandler exeFileName, ref string composite, ref string consoleApp, ref XDocument methodName, ref IEnumerator<string> manifestMut, ref string objmodel, ref string items, ref IEnumerator<(string, string)> stream, ref (string, string) remoting, ref string curs, ref Exception exceptionDelete, ref ScriptOptions clientAuthenticationTag, ref Script<object> scriptOptionsConcurrent, ref Compilation logEvent, ref IEnumerable<Diagnostic> records, ref string thatsThe1000th, ref CancellationToken hintHeader, ref ScriptState<object> firstPlatform, ref MethodInfo compilationExceptionNativeWARNING, ref Exception tripletDayintrinsicDecrement, CodeIDECSharpComponent lineStringTupleUnion)
    {
      projectUrl.Dispose();
      hm = 3;
    }

    /// <summary>
    /// Null test on clientAuthenticationToken; always returns null.
    /// </summary>
    private static List<string> UIntPtrEquals(ref int ua, ref int hm, ref int transfer, Exception exception, ref List<string> triDayRealPopipopipopiAddHours, ref object syntax, ref CancellationToken cancellationToken, ref XDocument moduleExceptHostBrowserbHeight, ref IEnumerator<KeyValuePair<string, string>> methodLengths, ref KeyValuePair<string, string> akaNoSpace, ref string clientAuthenticationToken, ref string identityKeyNameMinimalAppExtendRespective, ref DefaultInterpolatedStringHandler methodNameHasNotValue, ref IEnumerator<(string, string)> stream, ref (string, string) remoting, ref string curs, ref Exception exceptionDelete, string op, CodeIDECSharpComponent lineStringTupleUnion)
    {
      // A non-null string, including an empty one, gives 92. Null gives 5 + 92 = 97.
      ua = (clientAuthenticationToken!=null ? 0 : 1) * 5 + 92;
      return default;
    }
  }
}
