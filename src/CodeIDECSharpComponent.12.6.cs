/*
 * Step routines for a Grasshopper component that edits and runs C# scripts with Roslyn. Each
 * private static method takes its working values by reference, does one small action on a
 * CodeIDECSharpComponent instance or on those values, and hands results back only through the ref
 * parameters and its return value. Most methods end by writing an integer into refEx. That integer
 * is computed as a 0/1 flag times a factor plus a base, so one test picks between two fixed
 * numbers. Some methods instead set l1AMask and genericAmountEstimate, or leave refEx untouched,
 * so whatever value the caller passed in stays in place. Any state the steps share lives only in
 * the ref parameters and in fields of the component instance passed as the last argument.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Loader;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Xml.XPath;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Python.Runtime;
using Rhino;
using Rhino.DocObjects;
using Rhino.DocObjects.Tables;
using Rhino.Geometry;
using GH_IO.Serialization;
using static Grasshopper.Kernel.GH_ParamAccess;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Stores the string from ResolverISymbolBinder into CMS0UPDATEexpectKey and sets refEx to
        /// 106. The exception argument, the string argument and every other ref parameter are left
        /// as they were, and the method always returns null.
        /// </summary>
        private static List<string> SecurityLogonTypeSerializationFormatter(ref int refEx, ref int l1AMask, ref int genericAmountEstimate, Exception getCountersignatureGetParentTokenStream, ref List<string> HASHCODEEQUALITYKINDHashCode, ref object sectionGetParentToken, ref CancellationToken countersignatureGetParentToken, ref XDocument loadSecondXmlPhase, ref IEnumerator<KeyValuePair<string, string>> allocationManager128, ref KeyValuePair<string, string> getPropertyTokenTransportLocator, ref string CMS0UPDATEexpectKey, ref string takerefEncodedRevocationInformation, ref DefaultInterpolatedStringHandler GetSaltsetIsExceptional, ref IEnumerator<ValueTuple<string, string>> methodAttributes64, ref ValueTuple<string, string> wrapObjectSparseDynamicMetaObjectProvider, ref string methodIsExceptional, ref Exception xmlDocumentParentNode, string expectKey16, CodeIDECSharpComponent getCountersignatureTokenAttribute128)
        {
            // ResolverISymbolBinder is static or reachable from this static context, since no
            // instance is used to call it; its result is the only value this step produces.
            string resolved=ResolverISymbolBinder();
            // Writing through the ref parameter is how the result reaches the caller; the returned
            // list carries nothing.
            CMS0UPDATEexpectKey=resolved;
            // A fixed value with no condition, so this step always leads to 106.
            refEx=106;
            // Callers must not expect a list here; the return is always null and only the ref
            // outputs matter.
            return null;
        }

        /// <summary>
        /// Restores the component's dependencies, then sets its getSaltsetUseStdAsciiRules flag and
        /// clears l1AMask. refEx is not written, so the caller's value survives this step
        /// unchanged.
        /// </summary>
        private static void HashElementEntryReferenceCountValue(ref int refEx, ref int l1AMask, ref int genericAmountEstimate, ref object getCountersignatureGetParentTokenStream, ref string HASHCODEEQUALITYKINDHashCode, ref string sectionGetParentToken, ref string countersignatureGetParentToken, ref string loadSecondXmlPhase, ref string allocationManager128, ref string getPropertyTokenTransportLocator, ref string CMS0UPDATEexpectKey, ref string takerefEncodedRevocationInformation, ref string GetSaltsetIsExceptional, ref string methodAttributes64, ref string wrapObjectSparseDynamicMetaObjectProvider, ref string methodIsExceptional, ref string xmlDocumentParentNode, ref string expectKey16, ref string getCountersignatureTokenAttribute128, ref string getSaltsetNotZeroIndex32, ref string getSaltsetDontCommitAll, ref string getSaltsetModulePublicKeyToken, ref string hasPublicKeyToken, ref string getSaltsetHashMiss, ref string methodTokenizerMustHaveErrorInfo, ref DefaultInterpolatedStringHandler InputBlockSizeExceptionLimit, ref string getSaltsetCtsRect, ref Guid getINETHeadersMajorFromPersistedData, ref string syncRootSymmetricAlgorithm, ref DefaultInterpolatedStringHandler getSaltAllowTrailingDataAppDomain, ref string getSaltsetUseFIPSAuthHash, ref string getAccessCodeSymmetricAlgorithm, ref string getSaltsetSSLMaximum, string first, string getBaseTypesetAccessMask, CodeIDECSharpComponent colorTsaThumbprintCert)
        {
            // Runs first, so the flag below is only set after RestoreDependencies returns; if that
            // call throws, the flag keeps its earlier value and l1AMask is not reset.
            colorTsaThumbprintCert.RestoreDependencies();
            // The flag is set on the passed instance, so the change outlives this call and later
            // steps reading that instance see true.
            colorTsaThumbprintCert.getSaltsetUseStdAsciiRules=true;
            // l1AMask is cleared to 0 after the flag is set; refEx is deliberately not touched.
            l1AMask=0;
        }

        /// <summary>
        /// Writes two fixed values, l1AMask = 5 and genericAmountEstimate = 376, and reads none of
        /// its many parameters. refEx keeps whatever the caller passed.
        /// </summary>
        private static void hashCodeUndock(ref int refEx, ref int l1AMask, ref int genericAmountEstimate, Exception getCountersignatureGetParentTokenStream, ref string HASHCODEEQUALITYKINDHashCode, ref Exception sectionGetParentToken, ref object countersignatureGetParentToken, ref bool loadSecondXmlPhase, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> allocationManager128, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> getPropertyTokenTransportLocator, ref string CMS0UPDATEexpectKey, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator takerefEncodedRevocationInformation, ref getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION GetSaltsetIsExceptional, ref getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION methodAttributes64, ref DefaultInterpolatedStringHandler wrapObjectSparseDynamicMetaObjectProvider, ref string methodIsExceptional, ref int getSaltsetNotZeroIndex32, ref string getSaltsetDontCommitAll, ref string getSaltsetModulePublicKeyToken, ref string getSaltsetHashMiss, ref string hasPublicKeyToken, ref DefaultInterpolatedStringHandler methodTokenizerMustHaveErrorInfo, ref DefaultInterpolatedStringHandler InputBlockSizeExceptionLimit, ref DefaultInterpolatedStringHandler getSaltsetCtsRect, ref string getINETHeadersMajorFromPersistedData, ref DefaultInterpolatedStringHandler expectKey16, ref DefaultInterpolatedStringHandler getSaltsetVersionHandler, ref DefaultInterpolatedStringHandler getSaltsetFormatHandler, ref string getCountersignatureTokenAttribute128, ref int syncRootSymmetricAlgorithm, ref GH_ParamAccess first, ref DefaultInterpolatedStringHandler accessMaskHandler, ref DefaultInterpolatedStringHandler colorTsaThumbprintCert, ref string getSaltsetUseLeadingByte, ref int getSaltsetIndexCount, ref DefaultInterpolatedStringHandler getSaltAllowTrailingDataAppDomain, ref string xmlDocumentParentNode, ref int getSaltsetLineCount, ref List<string> getSaltsetEnableRetargetable, ref List<string> getSaltsetThreadHasResizeAlgId, ref string[] getSaltsetNotZeroIndexNotMisrecognizedAsISO, ref int getSaltsetUseDefaultKeyContainer, ref string getSaltsetUseFIPSAuthHash, ref string ConvertToGrayScaleAsBitstream, ref string getAccessCodeSymmetricAlgorithm, ref string getSaltsetSSLMaximum, ref ValueTuple<int, int> versionBits, ref DefaultInterpolatedStringHandler getSaltsetWriteOnlySecurityUse, ref string getINETHeaderCountObjectsFlags, ref string getSaltsetSaltsetIndexedString, ref XDocument getSaltsetFinalNonWhitespaceOffset, ref IEnumerator<string> sectionGetParentTokenStream, ref string hashPublicKeyKeyExchangeAlgorithm, ref string getSaltContentEncoding, ref IEnumerator<ValueTuple<string, string>> ServicingGetParentToken, ref ValueTuple<string, string> HasInvalidCMSVersionInformation, ref string hasMembersNamespaceDeclaration32, ref Exception getChildTextOYAWhenValueIdifier, ref ScriptOptions WideCharGetParentToken, ref Script<object> TokenizerOutOfMemory, ref Compilation timeZoneSubstitutionParseNamedAttributes, ref IEnumerable<Diagnostic> registryNOTSaltRestoreData, ref string RevocationEngineeringHInstance, ref CancellationToken RPC_E_INVALIDDOLLARParentOaggRealVersion, ref ScriptState<object> getChildTextHTHHMMISSMSIfValueIdifier, ref MethodInfo getChildTextWebLoadingInterfaceMaskData, ref Exception getSaltsetBegSaltStartNativeHResult, CodeIDECSharpComponent LPKsSavethrowStyleMINUTEdestroyObject)
        {
            // Both assignments are unconditional, so calling this step twice has the same effect
            // as calling it once.
            l1AMask=5;
            genericAmountEstimate=376;
        }

        /// <summary>
        /// Picks between two values of refEx by testing whether the INamedTypeSymbol in
        /// takerefEncodedRevocationInformation is null. It always returns false, so the answer
        /// travels only through refEx.
        /// </summary>
        private static bool ObjectEqualityComparerDeclaredProperties(ref int refEx, ref int l1AMask, ref int genericAmountEstimate, Exception getCountersignatureGetParentTokenStream, ref object sectionGetParentToken, ref CancellationToken countersignatureGetParentToken, ref SyntaxTree loadSecondXmlPhase, ref SyntaxNode allocationManager128, ref MetadataReferenceProperties getPropertyTokenTransportLocator, ref SemanticModel CMS0UPDATEexpectKey, ref INamedTypeSymbol takerefEncodedRevocationInformation, ref bool GetSaltsetIsExceptional, ref bool methodAttributes64, ref List<ClassDeclarationSyntax>.Enumerator wrapObjectSparseDynamicMetaObjectProvider, ref ClassDeclarationSyntax methodIsExceptional, ref INamedTypeSymbol xmlDocumentParentNode, ref INamedTypeSymbol expectKey16, ref bool getCountersignatureTokenAttribute128, ref Exception getSaltsetNotZeroIndex32, ref string getSaltsetDontCommitAll, string getSaltsetText)
        {
            int ifNull;
            // The null test is the only input that matters; the syntax tree, semantic model and
            // class enumerator passed in are not read here.
            if(takerefEncodedRevocationInformation!=null)
                ifNull=0;
            else
            {
                ifNull=1;
            }
            // Flag times 2 plus 138: a symbol present gives 0*2+138 = 138, and a null symbol gives
            // 1*2+138 = 140.
            int nextState=ifNull*2+138;
            refEx=nextState;
            return false;
        }

        /// <summary>
        /// Reads the component's setAppDomainInitializerArgumentsGetScopeProps flag and turns it
        /// into refEx. The script reference and preview arguments are ignored, and the return is
        /// always false.
        /// </summary>
        private static bool CreateAnySchemeAccessIsValidText(ref int refEx, ref int l1AMask, ref int genericAmountEstimate, ref CodeIDEScriptBase getCountersignatureGetParentTokenStream, CodeIDECSharpComponent HASHCODEEQUALITYKINDHashCode, IGH_PreviewArgs sectionGetParentToken)
        {
            // The boolean becomes 1 or 0, times 1, plus 233. So true gives 234 and false gives
            // 233. The instance must not be null, or the property read throws.
            int nextState=(HASHCODEEQUALITYKINDHashCode.setAppDomainInitializerArgumentsGetScopeProps?1:0)*1+233;
            refEx=nextState;
            return false;
        }

        /// <summary>
        /// Compares the component's TYPEFLAGFNONEXTENSIBLEPCData member with the string in
        /// loadSecondXmlPhase and records the outcome in refEx. Nothing else is read or written.
        /// </summary>
        private static void SerializationEventHandlersetRenewOnCallTime(ref int refEx, ref int l1AMask, ref int genericAmountEstimate, Exception getCountersignatureGetParentTokenStream, ref string HASHCODEEQUALITYKINDHashCode, ref object sectionGetParentToken, ref string countersignatureGetParentToken, ref string loadSecondXmlPhase, ref CancellationToken allocationManager128, ref IEnumerator<KeyValuePair<string, string>> getPropertyTokenTransportLocator, ref KeyValuePair<string, string> CMS0UPDATEexpectKey, ref string takerefEncodedRevocationInformation, ref string GetSaltsetIsExceptional, ref string methodAttributes64, ref string wrapObjectSparseDynamicMetaObjectProvider, ref DefaultInterpolatedStringHandler methodIsExceptional, CodeIDECSharpComponent xmlDocumentParentNode)
        {
            int ifEqual;
            // The comparison runs against the live instance field each time. A change to that
            // field between calls changes which value this step yields.
            if(xmlDocumentParentNode.TYPEFLAGFNONEXTENSIBLEPCData==loadSecondXmlPhase)
                ifEqual=0;
            else
            {
                ifEqual=1;
            }
            // Equal gives 0*1+59 = 59, and not equal gives 1*1+59 = 60.
            int nextState=ifEqual*1+59;
            refEx=nextState;
        }

        /// <summary>
        /// Looks up the parameter entry at index loadSecondXmlPhase in the component's
        /// EmitWriteLineRuntimeReflectionExtensions collection. It then tests whether that entry's
        /// Access is tree access and writes the result to refEx.
        /// </summary>
        private static void EtwSessionVTSTREAM(ref int refEx, ref int l1AMask, ref int genericAmountEstimate, Exception getCountersignatureGetParentTokenStream, ref object HASHCODEEQUALITYKINDHashCode, ref object[] sectionGetParentToken, ref object[] countersignatureGetParentToken, ref int loadSecondXmlPhase, ref int allocationManager128, ref object getPropertyTokenTransportLocator, ref Type CMS0UPDATEexpectKey, ref object takerefEncodedRevocationInformation, ref MethodInfo GetSaltsetIsExceptional, ref object[] methodAttributes64, ref MethodInfo wrapObjectSparseDynamicMetaObjectProvider, ref object methodIsExceptional, ref Type xmlDocumentParentNode, ref object expectKey16, ref MethodInfo getCountersignatureTokenAttribute128, ref object[] getSaltsetNotZeroIndex32, ref object[] getSaltsetDontCommitAll, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> getSaltsetModulePublicKeyToken, ref int hasPublicKeyToken, ref int getSaltsetHashMiss, ref GH_ParamAccess methodTokenizerMustHaveErrorInfo, ref TargetInvocationException InputBlockSizeExceptionLimit, ref Exception getSaltsetCtsRect, CodeIDECSharpComponent getINETHeadersMajorFromPersistedData, IGH_DataAccess syncRootSymmetricAlgorithm)
        {
            // loadSecondXmlPhase must be a valid index into that collection. Tree access gives
            // 0+197 = 197, and item or list access gives 1+197 = 198.
            int nextState=(getINETHeadersMajorFromPersistedData.EmitWriteLineRuntimeReflectionExtensions[loadSecondXmlPhase].Access==GH_ParamAccess.tree?0:1)+197;
            refEx=nextState;
        }

        /// <summary>
        /// Gathers paths from the component and copies the incoming text. It then tests whether
        /// that text contains a one-character string and sets refEx from the result. The folder
        /// path, csproj path, copied text and a cleared slot all come back through ref parameters.
        /// </summary>
        private static void DynamicDaylightTimeDisabledCdecl(ref int refEx, ref int l1AMask, ref int genericAmountEstimate, Exception getCountersignatureGetParentTokenStream, ref object HASHCODEEQUALITYKINDHashCode, ref string sectionGetParentToken, ref string countersignatureGetParentToken, ref string loadSecondXmlPhase, ref string allocationManager128, ref string getPropertyTokenTransportLocator, ref string[] CMS0UPDATEexpectKey, ref string takerefEncodedRevocationInformation, ref string GetSaltsetIsExceptional, ref string methodAttributes64, ref Exception wrapObjectSparseDynamicMetaObjectProvider, CodeIDECSharpComponent methodIsExceptional)
        {
            // The returned script file path is discarded. Only any effect of calling
            // GetScriptFilePath matters here, and it runs before the folder and csproj paths are
            // read.
            methodIsExceptional.GetScriptFilePath();
            string folderPath=methodIsExceptional.GetScriptFolderPath();
            // The script folder path goes out through countersignatureGetParentToken.
            countersignatureGetParentToken=folderPath;
            string csprojPath=methodIsExceptional.GetCsprojFilePath();
            // The csproj file path goes out through loadSecondXmlPhase, replacing whatever string
            // the caller passed in that slot.
            loadSecondXmlPhase=csprojPath;
            string source=sectionGetParentToken;
            // allocationManager128 receives the same string reference as sectionGetParentToken,
            // not a new copy.
            allocationManager128=source;
            string none=null;
            // getPropertyTokenTransportLocator is reset to null on every pass, so callers cannot
            // rely on its old value afterwards.
            getPropertyTokenTransportLocator=none;
            string text=sectionGetParentToken;
            // The one-element array starts as a single '\0'. Its real character is written in the
            // next steps.
            char[] chars=new char[1];
            object boxed=chars;
            // The array is stored boxed in HASHCODEEQUALITYKINDHashCode. Arrays are reference
            // types, so chars and this slot refer to the same array object.
            HASHCODEEQUALITYKINDHashCode=boxed;
            ((char[])HASHCODEEQUALITYKINDHashCode)[0]=unchecked((char)(175u^239u));
            int ifContains;
            // The character written through the boxed slot is visible in chars, because both names
            // point at one array. A null sectionGetParentToken would throw here when Contains is
            // called.
            if(text.Contains(new string(chars)))
                ifContains=0;
            else
            {
                ifContains=1;
            }
            // Contains gives 0*3+447 = 447, and no match gives 1*3+447 = 450.
            int nextState=ifContains*3+447;
            refEx=nextState;
        }

        /// <summary>
        /// Sets the component's Description, seen through its GH_InstanceDescription type, to the
        /// value of AdaptergetDeploymentData. It then sets refEx to 183 and returns null. None of
        /// the syntax, symbol or dictionary parameters are used.
        /// </summary>
        private static List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> hashcollStrongNameGetBlobFromImage(ref int refEx, ref int l1AMask, ref int genericAmountEstimate, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> HASHCODEEQUALITYKINDHashCode, ref string sectionGetParentToken, ref string[] countersignatureGetParentToken, ref object loadSecondXmlPhase, ref CancellationToken allocationManager128, ref SyntaxTree getPropertyTokenTransportLocator, ref SyntaxNode CMS0UPDATEexpectKey, ref MetadataReferenceProperties takerefEncodedRevocationInformation, ref SemanticModel GetSaltsetIsExceptional, ref MethodDeclarationSyntax methodAttributes64, ref Dictionary<string, string> wrapObjectSparseDynamicMetaObjectProvider, ref string methodIsExceptional, ref XDocument xmlDocumentParentNode, ref SeparatedSyntaxList<ParameterSyntax> expectKey16, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator getCountersignatureTokenAttribute128, ref ParameterSyntax getSaltsetNotZeroIndex32, ref SyntaxToken getSaltsetDontCommitAll, ref string getSaltsetModulePublicKeyToken, ref ITypeSymbol getSaltsetHashMiss, ref GH_ParamAccess hasPublicKeyToken, ref INamedTypeSymbol methodTokenizerMustHaveErrorInfo, ref ImmutableArray<ITypeSymbol> InputBlockSizeExceptionLimit, ref bool getSaltsetCtsRect, ref string getINETHeadersMajorFromPersistedData, ref bool syncRootSymmetricAlgorithm, ref bool first, CodeIDECSharpComponent getBaseTypesetAccessMask)
        {
            ((GH_InstanceDescription)getBaseTypesetAccessMask).Description=getBaseTypesetAccessMask.AdaptergetDeploymentData;
            // refEx is set without any condition, so this step always leads to 183.
            refEx=183;
            // The returned list is always null. The real output of this step is the Description
            // change on the instance.
            return null;
        }

        /// <summary>
        /// Tests whether the string enumerator in allocationManager128 exists and records the
        /// result in refEx. The set, the enumerator's contents and the other parameters are not
        /// read, and the return is always false.
        /// </summary>
        private static bool CanBeCanceledIsExceptional(ref int refEx, ref int l1AMask, ref int genericAmountEstimate, Exception getCountersignatureGetParentTokenStream, ref string HASHCODEEQUALITYKINDHashCode, ref object sectionGetParentToken, ref HashSet<string> countersignatureGetParentToken, ref MagicVTUI.countInterrupt loadSecondXmlPhase, ref IEnumerator<string> allocationManager128, ref string getPropertyTokenTransportLocator, ref string CMS0UPDATEexpectKey, ref bool takerefEncodedRevocationInformation, CodeIDECSharpComponent GetSaltsetIsExceptional)
        {
            int ifNull;
            if(allocationManager128!=null)
                ifNull=0;
            else
            {
                ifNull=1;
            }
            // A non-null enumerator gives 0*1+429 = 429, and a null one gives 1*1+429 = 430.
            refEx=ifNull*1+429;
            return false;
        }

        /// <summary>
        /// Reads the component's CMSASSEMBLYDEPLOYMENTFLAGINSTALLContainedInManifestFile member as
        /// a CodeIDEScriptBase. It hands that back through getCountersignatureGetParentTokenStream
        /// and picks refEx by whether the value is null. The return is always false.
        /// </summary>
        private static bool VARFLAGFREPLACEABLEInputBlockSize(ref int refEx, ref int l1AMask, ref int genericAmountEstimate, ref CodeIDEScriptBase getCountersignatureGetParentTokenStream, CodeIDECSharpComponent HASHCODEEQUALITYKINDHashCode, IGH_PreviewArgs sectionGetParentToken)
        {
            // The as operator yields null both when the member is null and when it holds some
            // other type, so the two cases are not told apart here.
            CodeIDEScriptBase SetAccessMaskBulkGetParentTokenCount=HASHCODEEQUALITYKINDHashCode.CMSASSEMBLYDEPLOYMENTFLAGINSTALLContainedInManifestFile as CodeIDEScriptBase;
            // The ref slot is overwritten even when the result is null, so any script object the
            // caller had in it is replaced.
            getCountersignatureGetParentTokenStream=SetAccessMaskBulkGetParentTokenCount;
            int ifNull;
            if(getCountersignatureGetParentTokenStream!=null)
                ifNull=0;
            else
            {
                ifNull=1;
            }
            // A script object gives 0+228 = 228, and null or a wrong type gives 1+228 = 229.
            int nextState=ifNull*1+228;
            refEx=nextState;
            return false;
        }

        /// <summary>
        /// Tests whether a file exists at the path held in takerefEncodedRevocationInformation and
        /// writes the outcome to refEx. The key/value enumerator and string handler are not used.
        /// </summary>
        private static void getDescriptionsetIsConsoleEnabled(ref int refEx, ref int l1AMask, ref int genericAmountEstimate, Exception getCountersignatureGetParentTokenStream, ref string HASHCODEEQUALITYKINDHashCode, ref object sectionGetParentToken, ref string countersignatureGetParentToken, ref string loadSecondXmlPhase, ref CancellationToken allocationManager128, ref IEnumerator<KeyValuePair<string, string>> getPropertyTokenTransportLocator, ref KeyValuePair<string, string> CMS0UPDATEexpectKey, ref string takerefEncodedRevocationInformation, ref string GetSaltsetIsExceptional, ref string methodAttributes64, ref string wrapObjectSparseDynamicMetaObjectProvider, ref DefaultInterpolatedStringHandler methodIsExceptional, CodeIDECSharpComponent xmlDocumentParentNode)
        {
            // File.Exists returns false, without throwing, for a null, empty or malformed path and
            // for a missing file. A present file gives 1*17+65 = 82, and every other case gives
            // 65.
            int ifFalse=(File.Exists(takerefEncodedRevocationInformation)?1:0)*17+65;
            refEx=ifFalse;
        }

        /// <summary>
        /// Reads the component's saved state from a GH_IReader through the base class reader,
        /// clears l1AMask, and returns the result of that read. refEx is left as the caller passed
        /// it.
        /// </summary>
        private static bool ManifestEtwCharUnknown(ref int refEx, ref int l1AMask, ref int genericAmountEstimate, Exception getCountersignatureGetParentTokenStream, ref object HASHCODEEQUALITYKINDHashCode, ref ScriptOptions sectionGetParentToken, ref Script<object> countersignatureGetParentToken, ref Compilation loadSecondXmlPhase, ref IEnumerable<Diagnostic> allocationManager128, ref string getPropertyTokenTransportLocator, ref bool CMS0UPDATEexpectKey, ref CancellationToken takerefEncodedRevocationInformation, ref ScriptState<object> GetSaltsetIsExceptional, ref MethodInfo methodAttributes64, CodeIDECSharpComponent wrapObjectSparseDynamicMetaObjectProvider, GH_IReader methodIsExceptional)
        {
            // The read goes through ReadThroughBase, so the base class Read runs rather than any
            // override on this class.
            bool xmlDocumentParentNode=wrapObjectSparseDynamicMetaObjectProvider.ReadThroughBase(methodIsExceptional);
            // l1AMask is reset after the read returns. If the read throws, it keeps its previous
            // value.
            l1AMask=0;
            // The boolean from the base Read is passed straight back, so a failed read is reported
            // to the caller as false.
            return xmlDocumentParentNode;
        }

        /// <summary>
        /// A static method cannot use base, so this instance wrapper gives the static step methods
        /// a way to call the base class Read on a given component.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// Checks whether the non-generic enumerator in methodAttributes64 also implements
        /// IDisposable. It stores that view in expectKey16 and chooses refEx from the answer. The
        /// XML document, node and attribute parameters are not read.
        /// </summary>
        private static void TokenizerShortBlockIsHeld(ref int refEx, ref int l1AMask, ref int genericAmountEstimate, Exception getCountersignatureGetParentTokenStream, ref object HASHCODEEQUALITYKINDHashCode, ref string sectionGetParentToken, ref string countersignatureGetParentToken, ref string loadSecondXmlPhase, ref string allocationManager128, ref XmlDocument getPropertyTokenTransportLocator, ref XmlNode CMS0UPDATEexpectKey, ref string takerefEncodedRevocationInformation, ref bool GetSaltsetIsExceptional, ref IEnumerator methodAttributes64, ref XmlNode wrapObjectSparseDynamicMetaObjectProvider, ref XmlAttribute methodIsExceptional, ref XmlNode xmlDocumentParentNode, ref IDisposable expectKey16, ref XmlElement getCountersignatureTokenAttribute128, ref XmlAttribute getSaltsetNotZeroIndex32, ref XmlElement getSaltsetDontCommitAll, ref XmlElement getSaltsetModulePublicKeyToken, ref string hasPublicKeyToken, ref Exception getSaltsetHashMiss, CodeIDECSharpComponent methodTokenizerMustHaveErrorInfo)
        {
            // The as cast gives null when the enumerator is null as well as when it does not
            // implement IDisposable.
            IDisposable InputBlockSizeExceptionLimit=methodAttributes64 as IDisposable;
            // expectKey16 is always overwritten, so an earlier disposable stored there is dropped
            // from this slot.
            expectKey16=InputBlockSizeExceptionLimit;
            int ifNull;
            if(expectKey16!=null)
                ifNull=0;
            else
            {
                ifNull=1;
            }
            // A disposable enumerator gives 0+477 = 477, and a non-disposable or null one gives
            // 1+477 = 478.
            int nextState=ifNull*1+477;
            refEx=nextState;
        }

        /// <summary>
        /// Writes l1AMask = 3 and genericAmountEstimate = 486 and reads none of its parameters. It
        /// has the same parameter list as TokenizerShortBlockIsHeld and leaves refEx untouched.
        /// </summary>
        private static void setExceptionGetRawCertDataString(ref int refEx, ref int l1AMask, ref int genericAmountEstimate, Exception getCountersignatureGetParentTokenStream, ref object HASHCODEEQUALITYKINDHashCode, ref string sectionGetParentToken, ref string countersignatureGetParentToken, ref string loadSecondXmlPhase, ref string allocationManager128, ref XmlDocument getPropertyTokenTransportLocator, ref XmlNode CMS0UPDATEexpectKey, ref string takerefEncodedRevocationInformation, ref bool GetSaltsetIsExceptional, ref IEnumerator methodAttributes64, ref XmlNode wrapObjectSparseDynamicMetaObjectProvider, ref XmlAttribute methodIsExceptional, ref XmlNode xmlDocumentParentNode, ref IDisposable expectKey16, ref XmlElement getCountersignatureTokenAttribute128, ref XmlAttribute getSaltsetNotZeroIndex32, ref XmlElement getSaltsetDontCommitAll, ref XmlElement getSaltsetModulePublicKeyToken, ref string hasPublicKeyToken, ref Exception getSaltsetHashMiss, CodeIDECSharpComponent methodTokenizerMustHaveErrorInfo)
        {
            // Both values are fixed, so repeating this step changes nothing further.
            l1AMask=3;
            genericAmountEstimate=486;
        }

        /// <summary>
        /// Tests whether the parameter entry at index loadSecondXmlPhase in
        /// EmitWriteLineRuntimeReflectionExtensions is an output. The result goes into refEx.
        /// </summary>
        private static void DebuggerHiddenAttributegetDynamicMethod(ref int refEx, ref int l1AMask, ref int genericAmountEstimate, Exception getCountersignatureGetParentTokenStream, ref object HASHCODEEQUALITYKINDHashCode, ref object[] sectionGetParentToken, ref object[] countersignatureGetParentToken, ref int loadSecondXmlPhase, ref int allocationManager128, ref object getPropertyTokenTransportLocator, ref Type CMS0UPDATEexpectKey, ref object takerefEncodedRevocationInformation, ref MethodInfo GetSaltsetIsExceptional, ref object[] methodAttributes64, ref MethodInfo wrapObjectSparseDynamicMetaObjectProvider, ref object methodIsExceptional, ref Type xmlDocumentParentNode, ref object expectKey16, ref MethodInfo getCountersignatureTokenAttribute128, ref object[] getSaltsetNotZeroIndex32, ref object[] getSaltsetDontCommitAll, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> getSaltsetModulePublicKeyToken, ref int hasPublicKeyToken, ref int getSaltsetHashMiss, ref GH_ParamAccess methodTokenizerMustHaveErrorInfo, ref TargetInvocationException InputBlockSizeExceptionLimit, ref Exception getSaltsetCtsRect, CodeIDECSharpComponent getINETHeadersMajorFromPersistedData, IGH_DataAccess syncRootSymmetricAlgorithm)
        {
            // The index must be valid for that collection. An output entry gives 1*9+190 = 199,
            // and an input entry gives 190.
            int nextState=(getINETHeadersMajorFromPersistedData.EmitWriteLineRuntimeReflectionExtensions[loadSecondXmlPhase].IsOutput?1:0)*9+190;
            refEx=nextState;
        }

        /// <summary>
        /// Advances the enumerator over the component's section list and writes to refEx whether
        /// another element was reached.
        /// </summary>
        private static void getBaseTypesetAccessMask(ref int refEx, ref int l1AMask, ref int genericAmountEstimate, Exception getCountersignatureGetParentTokenStream, ref string HASHCODEEQUALITYKINDHashCode, ref Exception sectionGetParentToken, ref object countersignatureGetParentToken, ref bool loadSecondXmlPhase, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> allocationManager128, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> getPropertyTokenTransportLocator, ref string CMS0UPDATEexpectKey, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator takerefEncodedRevocationInformation, ref getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION GetSaltsetIsExceptional, ref getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION methodAttributes64, ref DefaultInterpolatedStringHandler wrapObjectSparseDynamicMetaObjectProvider, ref string methodIsExceptional, ref int getSaltsetNotZeroIndex32, ref string getSaltsetDontCommitAll, ref string getSaltsetModulePublicKeyToken, ref string getSaltsetHashMiss, ref string hasPublicKeyToken, ref DefaultInterpolatedStringHandler methodTokenizerMustHaveErrorInfo, ref DefaultInterpolatedStringHandler InputBlockSizeExceptionLimit, ref DefaultInterpolatedStringHandler getSaltsetCtsRect, ref string getINETHeadersMajorFromPersistedData, ref DefaultInterpolatedStringHandler expectKey16, ref DefaultInterpolatedStringHandler getSaltsetVersionHandler, ref DefaultInterpolatedStringHandler getSaltsetFormatHandler, ref string getCountersignatureTokenAttribute128, ref int syncRootSymmetricAlgorithm, ref GH_ParamAccess first, ref DefaultInterpolatedStringHandler accessMaskHandler, ref DefaultInterpolatedStringHandler colorTsaThumbprintCert, ref string getSaltsetUseLeadingByte, ref int getSaltsetIndexCount, ref DefaultInterpolatedStringHandler getSaltAllowTrailingDataAppDomain, ref string xmlDocumentParentNode, ref int getSaltsetLineCount, ref List<string> getSaltsetEnableRetargetable, ref List<string> getSaltsetThreadHasResizeAlgId, ref string[] getSaltsetNotZeroIndexNotMisrecognizedAsISO, ref int getSaltsetUseDefaultKeyContainer, ref string getSaltsetUseFIPSAuthHash, ref string ConvertToGrayScaleAsBitstream, ref string getAccessCodeSymmetricAlgorithm, ref string getSaltsetSSLMaximum, ref ValueTuple<int, int> versionBits, ref DefaultInterpolatedStringHandler getSaltsetWriteOnlySecurityUse, ref string getINETHeaderCountObjectsFlags, ref string getSaltsetSaltsetIndexedString, ref XDocument getSaltsetFinalNonWhitespaceOffset, ref IEnumerator<string> sectionGetParentTokenStream, ref string hashPublicKeyKeyExchangeAlgorithm, ref string getSaltContentEncoding, ref IEnumerator<ValueTuple<string, string>> ServicingGetParentToken, ref ValueTuple<string, string> HasInvalidCMSVersionInformation, ref string hasMembersNamespaceDeclaration32, ref Exception getChildTextOYAWhenValueIdifier, ref ScriptOptions WideCharGetParentToken, ref Script<object> TokenizerOutOfMemory, ref Compilation timeZoneSubstitutionParseNamedAttributes, ref IEnumerable<Diagnostic> registryNOTSaltRestoreData, ref string RevocationEngineeringHInstance, ref CancellationToken RPC_E_INVALIDDOLLARParentOaggRealVersion, ref ScriptState<object> getChildTextHTHHMMISSMSIfValueIdifier, ref MethodInfo getChildTextWebLoadingInterfaceMaskData, ref Exception getSaltsetBegSaltStartNativeHResult, CodeIDECSharpComponent LPKsSavethrowStyleMINUTEdestroyObject)
        {
            // List<T>.Enumerator is a struct, and it arrives by ref, so the advance is kept in the
            // caller's variable; a copy would restart on every call. Another item gives 1*-2+313 =
            // 311, and the end gives 313. MoveNext throws if the list changed since enumeration
            // began.
            int nextState=(takerefEncodedRevocationInformation.MoveNext()?1:0)*-2+313;
            refEx=nextState;
        }

        /// <summary>
        /// Appends the current string to one list, moves the index forward by one, and tests
        /// whether the index still lies inside the string array. The answer goes into refEx.
        /// </summary>
        private static void UserDatagrfFlags(ref int refEx, ref int l1AMask, ref int genericAmountEstimate, Exception getCountersignatureGetParentTokenStream, ref string HASHCODEEQUALITYKINDHashCode, ref Exception sectionGetParentToken, ref object countersignatureGetParentToken, ref bool loadSecondXmlPhase, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> allocationManager128, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> getPropertyTokenTransportLocator, ref string CMS0UPDATEexpectKey, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator takerefEncodedRevocationInformation, ref getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION GetSaltsetIsExceptional, ref getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION methodAttributes64, ref DefaultInterpolatedStringHandler wrapObjectSparseDynamicMetaObjectProvider, ref string methodIsExceptional, ref int getSaltsetNotZeroIndex32, ref string getSaltsetDontCommitAll, ref string getSaltsetModulePublicKeyToken, ref string getSaltsetHashMiss, ref string hasPublicKeyToken, ref DefaultInterpolatedStringHandler methodTokenizerMustHaveErrorInfo, ref DefaultInterpolatedStringHandler InputBlockSizeExceptionLimit, ref DefaultInterpolatedStringHandler getSaltsetCtsRect, ref string getINETHeadersMajorFromPersistedData, ref DefaultInterpolatedStringHandler expectKey16, ref DefaultInterpolatedStringHandler getSaltsetVersionHandler, ref DefaultInterpolatedStringHandler getSaltsetFormatHandler, ref string getCountersignatureTokenAttribute128, ref int syncRootSymmetricAlgorithm, ref GH_ParamAccess first, ref DefaultInterpolatedStringHandler accessMaskHandler, ref DefaultInterpolatedStringHandler colorTsaThumbprintCert, ref string getSaltsetUseLeadingByte, ref int getSaltsetIndexCount, ref DefaultInterpolatedStringHandler getSaltAllowTrailingDataAppDomain, ref string xmlDocumentParentNode, ref int getSaltsetLineCount, ref List<string> getSaltsetEnableRetargetable, ref List<string> getSaltsetThreadHasResizeAlgId, ref string[] getSaltsetNotZeroIndexNotMisrecognizedAsISO, ref int getSaltsetUseDefaultKeyContainer, ref string getSaltsetUseFIPSAuthHash, ref string ConvertToGrayScaleAsBitstream, ref string getAccessCodeSymmetricAlgorithm, ref string getSaltsetSSLMaximum, ref ValueTuple<int, int> versionBits, ref DefaultInterpolatedStringHandler getSaltsetWriteOnlySecurityUse, ref string getINETHeaderCountObjectsFlags, ref string getSaltsetSaltsetIndexedString, ref XDocument getSaltsetFinalNonWhitespaceOffset, ref IEnumerator<string> sectionGetParentTokenStream, ref string hashPublicKeyKeyExchangeAlgorithm, ref string getSaltContentEncoding, ref IEnumerator<ValueTuple<string, string>> ServicingGetParentToken, ref ValueTuple<string, string> HasInvalidCMSVersionInformation, ref string hasMembersNamespaceDeclaration32, ref Exception getChildTextOYAWhenValueIdifier, ref ScriptOptions WideCharGetParentToken, ref Script<object> TokenizerOutOfMemory, ref Compilation timeZoneSubstitutionParseNamedAttributes, ref IEnumerable<Diagnostic> registryNOTSaltRestoreData, ref string RevocationEngineeringHInstance, ref CancellationToken RPC_E_INVALIDDOLLARParentOaggRealVersion, ref ScriptState<object> getChildTextHTHHMMISSMSIfValueIdifier, ref MethodInfo getChildTextWebLoadingInterfaceMaskData, ref Exception getSaltsetBegSaltStartNativeHResult, CodeIDECSharpComponent LPKsSavethrowStyleMINUTEdestroyObject)
        {
            // getSaltsetThreadHasResizeAlgId must not be null. The same string can be added more
            // than once, because List allows duplicates.
            getSaltsetThreadHasResizeAlgId.Add(getSaltsetUseFIPSAuthHash);
            int nextIndex=getSaltsetUseDefaultKeyContainer+1;
            // The increment is written back through the ref parameter, so the caller's counter
            // moves forward with each pass.
            getSaltsetUseDefaultKeyContainer=nextIndex;
            // With an array of length 3, index 1 becomes 2 and 2 < 3 gives 1*-7+361 = 354. Index 2
            // becomes 3, and 3 < 3 is false, giving 361.
            int nextState=(getSaltsetUseDefaultKeyContainer<getSaltsetNotZeroIndexNotMisrecognizedAsISO.Length?1:0)*-7+361;
            refEx=nextState;
        }

        /// <summary>
        /// Takes the first type argument of the generic type symbol in
        /// methodTokenizerMustHaveErrorInfo and returns it through getSaltsetHashMiss. It marks the
        /// access in hasPublicKeyToken as tree and sets refEx to 175. The method always returns
        /// null.
        /// </summary>
        private static List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> BestFitMappingAddOvf(ref int refEx, ref int l1AMask, ref int genericAmountEstimate, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> HASHCODEEQUALITYKINDHashCode, ref string sectionGetParentToken, ref string[] countersignatureGetParentToken, ref object loadSecondXmlPhase, ref CancellationToken allocationManager128, ref SyntaxTree getPropertyTokenTransportLocator, ref SyntaxNode CMS0UPDATEexpectKey, ref MetadataReferenceProperties takerefEncodedRevocationInformation, ref SemanticModel GetSaltsetIsExceptional, ref MethodDeclarationSyntax methodAttributes64, ref Dictionary<string, string> wrapObjectSparseDynamicMetaObjectProvider, ref string methodIsExceptional, ref XDocument xmlDocumentParentNode, ref SeparatedSyntaxList<ParameterSyntax> expectKey16, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator getCountersignatureTokenAttribute128, ref ParameterSyntax getSaltsetNotZeroIndex32, ref SyntaxToken getSaltsetDontCommitAll, ref string getSaltsetModulePublicKeyToken, ref ITypeSymbol getSaltsetHashMiss, ref GH_ParamAccess hasPublicKeyToken, ref INamedTypeSymbol methodTokenizerMustHaveErrorInfo, ref ImmutableArray<ITypeSymbol> InputBlockSizeExceptionLimit, ref bool getSaltsetCtsRect, ref string getINETHeadersMajorFromPersistedData, ref bool syncRootSymmetricAlgorithm, ref bool first, CodeIDECSharpComponent getBaseTypesetAccessMask)
        {
            // The full TypeArguments array is kept in InputBlockSizeExceptionLimit, so the caller
            // can look at the other arguments later.
            ImmutableArray<ITypeSymbol> typeArguments=methodTokenizerMustHaveErrorInfo.TypeArguments;
            InputBlockSizeExceptionLimit=typeArguments;
            // Index 0 requires at least one type argument. A symbol that is not generic has an
            // empty array, and this index then throws.
            ITypeSymbol firstArgument=InputBlockSizeExceptionLimit[0];
            getSaltsetHashMiss=firstArgument;
            GH_ParamAccess access=GH_ParamAccess.tree;
            // Access is set to tree without checking the type argument that was just read.
            hasPublicKeyToken=access;
            refEx=175;
            return null;
        }

        /// <summary>
        /// Tests whether the tuple enumerator in ServicingGetParentToken is null and writes the
        /// result to refEx. It has the same long parameter list as UserDatagrfFlags but reads only
        /// this one slot.
        /// </summary>
        private static void CTSRect(ref int refEx, ref int l1AMask, ref int genericAmountEstimate, Exception getCountersignatureGetParentTokenStream, ref string HASHCODEEQUALITYKINDHashCode, ref Exception sectionGetParentToken, ref object countersignatureGetParentToken, ref bool loadSecondXmlPhase, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> allocationManager128, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> getPropertyTokenTransportLocator, ref string CMS0UPDATEexpectKey, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator takerefEncodedRevocationInformation, ref getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION GetSaltsetIsExceptional, ref getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION methodAttributes64, ref DefaultInterpolatedStringHandler wrapObjectSparseDynamicMetaObjectProvider, ref string methodIsExceptional, ref int getSaltsetNotZeroIndex32, ref string getSaltsetDontCommitAll, ref string getSaltsetModulePublicKeyToken, ref string getSaltsetHashMiss, ref string hasPublicKeyToken, ref DefaultInterpolatedStringHandler methodTokenizerMustHaveErrorInfo, ref DefaultInterpolatedStringHandler InputBlockSizeExceptionLimit, ref DefaultInterpolatedStringHandler getSaltsetCtsRect, ref string getINETHeadersMajorFromPersistedData, ref DefaultInterpolatedStringHandler expectKey16, ref DefaultInterpolatedStringHandler getSaltsetVersionHandler, ref DefaultInterpolatedStringHandler getSaltsetFormatHandler, ref string getCountersignatureTokenAttribute128, ref int syncRootSymmetricAlgorithm, ref GH_ParamAccess first, ref DefaultInterpolatedStringHandler accessMaskHandler, ref DefaultInterpolatedStringHandler colorTsaThumbprintCert, ref string getSaltsetUseLeadingByte, ref int getSaltsetIndexCount, ref DefaultInterpolatedStringHandler getSaltAllowTrailingDataAppDomain, ref string xmlDocumentParentNode, ref int getSaltsetLineCount, ref List<string> getSaltsetEnableRetargetable, ref List<string> getSaltsetThreadHasResizeAlgId, ref string[] getSaltsetNotZeroIndexNotMisrecognizedAsISO, ref int getSaltsetUseDefaultKeyContainer, ref string getSaltsetUseFIPSAuthHash, ref string ConvertToGrayScaleAsBitstream, ref string getAccessCodeSymmetricAlgorithm, ref string getSaltsetSSLMaximum, ref ValueTuple<int, int> versionBits, ref DefaultInterpolatedStringHandler getSaltsetWriteOnlySecurityUse, ref string getINETHeaderCountObjectsFlags, ref string getSaltsetSaltsetIndexedString, ref XDocument getSaltsetFinalNonWhitespaceOffset, ref IEnumerator<string> sectionGetParentTokenStream, ref string hashPublicKeyKeyExchangeAlgorithm, ref string getSaltContentEncoding, ref IEnumerator<ValueTuple<string, string>> ServicingGetParentToken, ref ValueTuple<string, string> HasInvalidCMSVersionInformation, ref string hasMembersNamespaceDeclaration32, ref Exception getChildTextOYAWhenValueIdifier, ref ScriptOptions WideCharGetParentToken, ref Script<object> TokenizerOutOfMemory, ref Compilation timeZoneSubstitutionParseNamedAttributes, ref IEnumerable<Diagnostic> registryNOTSaltRestoreData, ref string RevocationEngineeringHInstance, ref CancellationToken RPC_E_INVALIDDOLLARParentOaggRealVersion, ref ScriptState<object> getChildTextHTHHMMISSMSIfValueIdifier, ref MethodInfo getChildTextWebLoadingInterfaceMaskData, ref Exception getSaltsetBegSaltStartNativeHResult, CodeIDECSharpComponent LPKsSavethrowStyleMINUTEdestroyObject)
        {
            int ifNull;
            if(ServicingGetParentToken!=null)
                ifNull=0;
            else
            {
                ifNull=1;
            }
            // A present enumerator gives 0+385 = 385, and a null one gives 1+385 = 386.
            int nextState=ifNull*1+385;
            refEx=nextState;
        }

        /// <summary>
        /// Compares the string in getSaltsetDontCommitAll with a string built from a zero-length
        /// char array and writes the outcome to refEx. The char array is also handed back, boxed,
        /// through getCountersignatureGetParentTokenStream.
        /// </summary>
        private static void ResolveTimeSpanThrowStyle(ref int refEx, ref int l1AMask, ref int genericAmountEstimate, ref object getCountersignatureGetParentTokenStream, ref string HASHCODEEQUALITYKINDHashCode, ref string sectionGetParentToken, ref string countersignatureGetParentToken, ref string loadSecondXmlPhase, ref string allocationManager128, ref string getPropertyTokenTransportLocator, ref string CMS0UPDATEexpectKey, ref string takerefEncodedRevocationInformation, ref string GetSaltsetIsExceptional, ref string methodAttributes64, ref string wrapObjectSparseDynamicMetaObjectProvider, ref string methodIsExceptional, ref string xmlDocumentParentNode, ref string expectKey16, ref string getCountersignatureTokenAttribute128, ref string getSaltsetNotZeroIndex32, ref string getSaltsetDontCommitAll, ref string getSaltsetModulePublicKeyToken, ref string hasPublicKeyToken, ref string getSaltsetHashMiss, ref string methodTokenizerMustHaveErrorInfo, ref DefaultInterpolatedStringHandler InputBlockSizeExceptionLimit, ref string getSaltsetCtsRect, ref Guid getINETHeadersMajorFromPersistedData, ref string syncRootSymmetricAlgorithm, ref DefaultInterpolatedStringHandler getSaltAllowTrailingDataAppDomain, ref string getSaltsetUseFIPSAuthHash, ref string getAccessCodeSymmetricAlgorithm, ref string getSaltsetSSLMaximum, string first, string getBaseTypesetAccessMask, CodeIDECSharpComponent colorTsaThumbprintCert)
        {
            string text=getSaltsetDontCommitAll;
            char[] emptyChars=new char[0];
            object boxed=emptyChars;
            // The object slot now holds the char array, replacing any object the caller had put
            // there.
            getCountersignatureGetParentTokenStream=boxed;
            // Equal gives 1*1+34 = 35, and different gives 34. A null text compares unequal under
            // the string == operator, so it gives 34 without throwing.
            int nextState=(text==new string(emptyChars)?1:0)*1+34;
            refEx=nextState;
        }

        /// <summary>
        /// Disposes the key/value enumerator in getPropertyTokenTransportLocator and sets l1AMask
        /// to 3. refEx is not written.
        /// </summary>
        private static void setChildrenAnyOtherOriginScheme(ref int refEx, ref int l1AMask, ref int genericAmountEstimate, Exception getCountersignatureGetParentTokenStream, ref string HASHCODEEQUALITYKINDHashCode, ref object sectionGetParentToken, ref string countersignatureGetParentToken, ref string loadSecondXmlPhase, ref CancellationToken allocationManager128, ref IEnumerator<KeyValuePair<string, string>> getPropertyTokenTransportLocator, ref KeyValuePair<string, string> CMS0UPDATEexpectKey, ref string takerefEncodedRevocationInformation, ref string GetSaltsetIsExceptional, ref string methodAttributes64, ref string wrapObjectSparseDynamicMetaObjectProvider, ref DefaultInterpolatedStringHandler methodIsExceptional, CodeIDECSharpComponent xmlDocumentParentNode)
        {
            // The enumerator must not be null, or this call throws. After Dispose it should not be
            // used again, although the ref slot still holds it.
            getPropertyTokenTransportLocator.Dispose();
            // l1AMask is set only after Dispose returns, so an exception from Dispose leaves it
            // unchanged.
            l1AMask=3;
        }
    }
}
