/*
 * Static step helpers for CodeIDECSharpComponent. Each one does a single small piece of work:
 * comparing two strings, checking that a folder exists, advancing an index over a collection,
 * disposing an object, exposing a method's parameter list, or running a compiled Roslyn script. It
 * reports the outcome mostly as an integer code written into its first ref parameter,
 * MacPlatformIDVolumeJ. Each code is a fixed base plus a condition times an offset, so one test
 * picks between two values; for example, the folder check yields 15 when the directory exists and
 * 14 otherwise. Working data such as counters, enumerators, lists and the script travel between
 * helpers as ref arguments, and the component instance passed at the end carries fields that one
 * helper writes and another reads. Most return values are type defaults, so the useful results are
 * what land in the ref parameters.
 */
#region Using directives

using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis;
using Rhino;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections;
using System.IO;
using System.Linq.Expressions;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;

#endregion Using directives

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Compares two string fields of the component ordinally and records in
        /// XpcAssertionAMacPlatformID whether they differ. It then writes the outcome code 291 to
        /// MacPlatformIDVolumeJ. The code does not depend on the comparison, because the first
        /// operand of the or-expression is a local that holds true, so the condition is true on
        /// every call. Of the long parameter list, only XpcAssertionAMacPlatformID,
        /// MacPlatformIDVolumeJ and the component argument are touched here.
        /// </summary>
        static void IsComObjectHashValueSize(ref int MacPlatformIDVolumeJ, ref int OpensslImplementationLowByteW, ref int XpcAssertionAGetHashCode, System.Exception EnterChildNonSimpleArrayO, ref string XpcAssertionABinaryకి, ref System.Exception XpcAssertionATypeInfo, ref object MacPlatformIDExponentJ, ref bool XpcAssertionAMacPlatformID, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> XpcAssertionABinaryDateTimeOffsetMarshaler, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> XpcAssertionAGetHashCodeHs, ref string OpensslDecoderInstanceHSecp224k, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask>.Enumerator XpcAssertionAMultipleI, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask XpcAssertionASqlResults, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask XpcAssertionALlutTU16, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler XpcAssertionAWarmupIrisSuggestions, ref string SecurityIdentifierBufferLenX, ref int LcgGeneratorCEscKey, ref string CacheKeyLimitList, ref string XpcAssertionAMD2G, ref string XpcAssertionACkmSecp256r1Secp384r1, ref string PendingText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler KeySpecPermissionXUnlimited, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler XpcAssertionAWaitAssertion, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler MpIntegerITerator, ref string KeyValuePairNullX, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler XpcAssertionAAsymCompiledTransaction, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler XpcAssertionABinaryMd5Md5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler XpcAssertionAAsmJScripted, ref string XpcAssertionAByteEqualsHGuidV5, ref int XpcAssertionAChacha20Poly, ref Grasshopper.Kernel.GH_ParamAccess MacPlatformIDMessageSUInt64, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler XpcAssertionAProjectInfos, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler Ed25519EvpPkeyParsKind, ref string IntegerOIDTemplate, ref int XpcAssertionAParsetoBinaryComparisonOperationKind, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler GNULIBCXX2EinfiniteInWhileLoop, ref string XpcAssertionAMemberInitializationDictionary, ref int IsDescendantSysSafeassertionFailureGuidV1, ref System.Collections.Generic.List<string> ValueDepthSqlResults, ref System.Collections.Generic.List<string> XpcAssertionAQueryType, ref string[] ExceptionCatchThrowNamedArgumentWildcardIndex, ref int SimpleInterpolatedStringTextOperationInt, ref string FindingEllipticFileHandleLLiteral, ref string KernelColumnCandidate, ref string FromSecondSharpDowncastLow, ref string StrategicReservesSideFxOperand, ref System.ValueTuple<int, int> XpcAssertionAIntersectTupleInt, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler XpcAssertionATargetFrameworkSize, ref string PostQuantumAlgorithmProperties, ref string XpcAssertionATextToNameRid20RidV4VerifierEnginePem, ref XDocument XpcAssertionAIntersectXDocumentEnumerator, ref System.Collections.Generic.IEnumerator<string> XpcAssertionAJTokenØTuple, ref string IntegerPkcs7SignedDataPaddingTextO, ref string SafeIndexSqlResults, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> XpcAssertionAQueryTableContainerPath, ref System.ValueTuple<string, string> XpcAssertionAGetQueryPathExecutingPath, ref string UriPortErrorDetail, ref System.Exception OpenCLAgent, ref ScriptOptions VaporGroundCameraDialogRightOperand, ref Script<object> XpcAssertionADetailsScript, ref Compilation OpensslImplementationB, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> XpcAssertionASuggestedImpactDiagnostic, ref string KernelFileNameTextHLowerI, ref System.Threading.CancellationToken OpenCLSourceCancellationToken, ref ScriptState<object> OpensslImplementationHs, ref MethodInfo BridgeArchitectureMethod, ref System.Exception ExtensionsClear, CodeIDECSharpComponent GetMapCodeIDECSharpComponent)
        {
            // This local is set to true and never changed, so the conditional expression two lines
            // down takes its true branch whatever the string comparison produced.
            var CodeIDECSharpComponentPredicateOpensslImplementationMarginalHighs = true;
            // An ordinal comparison is case-sensitive and culture-free. Two nulls count as equal,
            // while null against any non-null string counts as different.
            // XpcAssertionAMacPlatformID is therefore true when exactly one field is null or the
            // texts differ in any character, including case, as with "abc" against "ABC".
            XpcAssertionAMacPlatformID = !string.Equals(GetMapCodeIDECSharpComponent.TrueStringStindI, GetMapCodeIDECSharpComponent.SinkD, StringComparison.Ordinal);
            // Worked value: the true condition maps to 0, and 0 * 94 + 291 = 291. A false
            // condition would map to 1 and give 1 * 94 + 291 = 385, but the true local above rules
            // that out, so 291 is the only code this helper can write.
            MacPlatformIDVolumeJ = ((CodeIDECSharpComponentPredicateOpensslImplementationMarginalHighs || XpcAssertionAMacPlatformID) ? 0 : 1) * 94 + 291;
        }
        /// <summary>
        /// Resets SinkDefaultNdrFormat to the zero value of GH_ParamAccess, writes the fixed
        /// outcome code 160 to MacPlatformIDVolumeJ and returns a null list. The caller gets this
        /// helper's effects only through the two ref parameters it writes, not through the return
        /// value.
        /// </summary>
        static List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> BgtSAddValue(ref int MacPlatformIDVolumeJ, ref int OpensslImplementationLowByteW, ref int XpcAssertionAGetHashCode, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> XpcAssertionABinaryDateTimeOffsetMarshaler, ref string XpcAssertionABinaryకి, ref string[] ExceptionCatchThrowNamedArgumentWildcardIndex, ref object MacPlatformIDExponentJ, ref System.Threading.CancellationToken XpcAssertionAMacPlatformIdMacOSX, ref SyntaxTree XpcAssertionASecureAsn1TagSkippedTokens, ref SyntaxNode XpcAssertionAConfigurationString, ref MetadataReferenceProperties XpcAssertionAGhostBusterGameString, ref SemanticModel XpcAssertionALimitedUserCoName, ref MethodDeclarationSyntax XpcAssertionAWriterComponentInfo, ref System.Collections.Generic.Dictionary<string, string> CharFirstCSharpKeyword, ref string XpcAssertionAHeadAArglist, ref XDocument XpcAssertionAIntersectXDocumentEnumerator, ref SeparatedSyntaxList<ParameterSyntax> XpcAssertionAMdOperand, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator XpcAssertionAIntersectT, ref ParameterSyntax XpcAssertionAComponentTokenOnValueChangedEqualsFalse, ref SyntaxToken XpcAssertionACommentTokenParameter, ref string VolumeParameterName, ref ITypeSymbol XpcAssertionACommentTextParameterType, ref Grasshopper.Kernel.GH_ParamAccess SinkDefaultNdrFormat, ref INamedTypeSymbol SinkDefaultNdrFormatNamedTypeSymbol, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> XpcAssertionNamedTypeSymbolTypeArguments, ref bool XpcAssertionCInternalParamWrapIsArray, ref string XpcAssertionCArrayComponentType, ref bool XpcAssertionCComponentTypeIsValueType, ref bool StandardEncodingKernel, CodeIDECSharpComponent GhsLibraryMapCodeIDECSharpComponent)
        {
            // The default of an enum is its zero-valued member, so the access mode starts from
            // that value and not from anything the caller passed in.
            Grasshopper.Kernel.GH_ParamAccess MacPlatformIDAccessP = default;
            var SinkDefaultNdrFormatNdrFormatNormalization160ParaM = MacPlatformIDAccessP;
            // Assigning through the ref parameter overwrites the caller's own variable, so any
            // access mode it held before the call is lost.
            SinkDefaultNdrFormat = SinkDefaultNdrFormatNdrFormatNormalization160ParaM;
            // This is the only outcome code the helper can produce, because no condition is
            // evaluated on the way to it.
            MacPlatformIDVolumeJ = 160;
            // The default of a reference type is null, so a caller that enumerated or added to
            // this return value would get a NullReferenceException.
            var SecurityIdentifierCopyTypeCallingConvention = default(List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask>);
            return SecurityIdentifierCopyTypeCallingConvention;
        }
        /// <summary>
        /// Seeds three working values at once: an empty character array stored as an object, a
        /// string built from that array, and a counter set to zero. It then writes the fixed
        /// outcome code 322. No input is read, so repeated calls always leave the same values
        /// behind.
        /// </summary>
        static void GetChannelKeywordDS(ref int MacPlatformIDVolumeJ, ref int OpensslImplementationLowByteW, ref int XpcAssertionAGetHashCode, System.Exception EnterChildNonSimpleArrayO, ref string XpcAssertionABinaryకి, ref System.Exception XpcAssertionATypeInfo, ref object MacPlatformIDExponentJ, ref bool XpcAssertionAMacPlatformID, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> XpcAssertionABinaryDateTimeOffsetMarshaler, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> XpcAssertionAGetHashCodeHs, ref string OpensslDecoderInstanceHSecp224k, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask>.Enumerator XpcAssertionAMultipleI, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask XpcAssertionASqlResults, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask XpcAssertionALlutTU16, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler XpcAssertionAWarmupIrisSuggestions, ref string SecurityIdentifierBufferLenX, ref int LcgGeneratorCEscKey, ref string CacheKeyLimitList, ref string XpcAssertionAMD2G, ref string XpcAssertionACkmSecp256r1Secp384r1, ref string PendingText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler KeySpecPermissionXUnlimited, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler XpcAssertionAWaitAssertion, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler MpIntegerITerator, ref string KeyValuePairNullX, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler XpcAssertionAAsymCompiledTransaction, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler XpcAssertionABinaryMd5Md5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler XpcAssertionAAsmJScripted, ref string XpcAssertionAByteEqualsHGuidV5, ref int XpcAssertionAChacha20Poly, ref Grasshopper.Kernel.GH_ParamAccess MacPlatformIDMessageSUInt64, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler XpcAssertionAProjectInfos, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler Ed25519EvpPkeyParsKind, ref string IntegerOIDTemplate, ref int XpcAssertionAParsetoBinaryComparisonOperationKind, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler GNULIBCXX2EinfiniteInWhileLoop, ref string XpcAssertionAMemberInitializationDictionary, ref int IsDescendantSysSafeassertionFailureGuidV1, ref System.Collections.Generic.List<string> ValueDepthSqlResults, ref System.Collections.Generic.List<string> XpcAssertionAQueryType, ref string[] ExceptionCatchThrowNamedArgumentWildcardIndex, ref int SimpleInterpolatedStringTextOperationInt, ref string FindingEllipticFileHandleLLiteral, ref string KernelColumnCandidate, ref string FromSecondSharpDowncastLow, ref string StrategicReservesSideFxOperand, ref System.ValueTuple<int, int> XpcAssertionAIntersectTupleInt, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler XpcAssertionATargetFrameworkSize, ref string PostQuantumAlgorithmProperties, ref string XpcAssertionATextToNameRid20RidV4VerifierEnginePem, ref XDocument XpcAssertionAIntersectXDocumentEnumerator, ref System.Collections.Generic.IEnumerator<string> XpcAssertionAJTokenØTuple, ref string IntegerPkcs7SignedDataPaddingTextO, ref string SafeIndexSqlResults, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> XpcAssertionAQueryTableContainerPath, ref System.ValueTuple<string, string> XpcAssertionAGetQueryPathExecutingPath, ref string UriPortErrorDetail, ref System.Exception OpenCLAgent, ref ScriptOptions VaporGroundCameraDialogRightOperand, ref Script<object> XpcAssertionADetailsScript, ref Compilation OpensslImplementationB, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> XpcAssertionASuggestedImpactDiagnostic, ref string KernelFileNameTextHLowerI, ref System.Threading.CancellationToken OpenCLSourceCancellationToken, ref ScriptState<object> OpensslImplementationHs, ref MethodInfo BridgeArchitectureMethod, ref System.Exception ExtensionsClear, CodeIDECSharpComponent GetMapCodeIDECSharpComponent)
        {
            // Array.Empty returns a shared, cached zero-length array, so no allocation happens and
            // the same instance can be handed out to several places without copying.
            char[] CacheScopedProcessorArchitecture = Array.Empty<char>();
            // The array is boxed into an object-typed slot in MacPlatformIDExponentJ. Code reading
            // it back must cast to char[], and a cast to any other array type throws
            // InvalidCastException.
            object MacPlatformIDKernelFileExponentJ = CacheScopedProcessorArchitecture;
            MacPlatformIDExponentJ = MacPlatformIDKernelFileExponentJ;
            // Building a string from a zero-length array produces a non-null string with Length 0.
            // A later null test on SecurityIdentifierBufferLenX therefore succeeds, while an
            // IsNullOrEmpty test treats it as empty.
            var GetChannelKeywordStringPowerValue = new string(CacheScopedProcessorArchitecture);
            SecurityIdentifierBufferLenX = GetChannelKeywordStringPowerValue;
            // Resetting LcgGeneratorCEscKey to zero gives any code that counts with it a fixed
            // starting point, whatever value the caller's variable held before.
            var LcgGeneratorCEscKeyZero = 0;
            LcgGeneratorCEscKey = LcgGeneratorCEscKeyZero;
            // This is the fixed outcome code, written last and after all three working values are
            // in place.
            MacPlatformIDVolumeJ = 322;
        }
        /// <summary>
        /// Returns GH_Exposure.tertiary, the Grasshopper setting that places a component in the
        /// third section of its toolbar panel, and clears OpensslImplementationLowByteW to 0.
        /// Unlike most helpers in this group, it writes no code to MacPlatformIDVolumeJ, so the
        /// caller's value passes through unchanged.
        /// </summary>
        static Grasshopper.Kernel.GH_Exposure DefineMethodOverrideArgumentItemNotExist(ref int MacPlatformIDVolumeJ, ref int OpensslImplementationLowByteW, ref int XpcAssertionAGetHashCode)
        {
            // The exposure value is fixed and does not depend on any argument.
            var XpcAssertionAMacPlatformIDFourM = Grasshopper.Kernel.GH_Exposure.tertiary;
            var SecurityIdentifierDefaultConstructorsPredicateMacPlatformIDLogoutEventZero = 0;
            // Clearing this slot to zero is the helper's only side effect on its ref parameters.
            OpensslImplementationLowByteW = SecurityIdentifierDefaultConstructorsPredicateMacPlatformIDLogoutEventZero;
            return XpcAssertionAMacPlatformIDFourM;
        }
        /// <summary>
        /// Asks the component whether it holds non-script files and turns the answer into one of
        /// two outcome codes, 407 or 405. The bool it returns is always false, because it is the
        /// default of the type, so the decision has to be read from MacPlatformIDVolumeJ.
        /// </summary>
        static bool TaskGetUserStoreForApplication(ref int MacPlatformIDVolumeJ, ref int OpensslImplementationLowByteW, ref int XpcAssertionAGetHashCode, ref object MacPlatformIDExponentJ, CodeIDECSharpComponent GetMapCodeIDECSharpComponent, GH_IO.Serialization.GH_IWriter MultiplicationExpressionSyntaxSyntaxNode)
        {
            // Worked example: when ContainsNonScriptFiles() returns true, 1 * 2 + 405 = 407; when
            // it returns false, 0 * 2 + 405 = 405. Any exception thrown by that call propagates
            // before MacPlatformIDVolumeJ is written.
            var CodeIDECSharpComponentPredicateFiveValueIsUnsigned = (GetMapCodeIDECSharpComponent.ContainsNonScriptFiles() ? 1 : 0) * 2 + 405;
            MacPlatformIDVolumeJ = CodeIDECSharpComponentPredicateFiveValueIsUnsigned;
            // A default bool is false.
            var PackageExtensionGetUserStoreForApplicationIntPowerPredicate = default(System.Boolean);
            return PackageExtensionGetUserStoreForApplicationIntPowerPredicate;
        }
        /// <summary>
        /// Writes the fixed outcome code 295 to MacPlatformIDVolumeJ and changes nothing else.
        /// Nothing it receives, including the component, affects the code it writes.
        /// </summary>
        static void UnregisterAssemblyGetNestedTypes(ref int MacPlatformIDVolumeJ, ref int OpensslImplementationLowByteW, ref int XpcAssertionAGetHashCode, System.Exception EnterChildNonSimpleArrayO, ref string XpcAssertionABinaryకి, ref System.Exception XpcAssertionATypeInfo, ref object MacPlatformIDExponentJ, ref bool XpcAssertionAMacPlatformID, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> XpcAssertionABinaryDateTimeOffsetMarshaler, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> XpcAssertionAGetHashCodeHs, ref string OpensslDecoderInstanceHSecp224k, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask>.Enumerator XpcAssertionAMultipleI, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask XpcAssertionASqlResults, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask XpcAssertionALlutTU16, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler XpcAssertionAWarmupIrisSuggestions, ref string SecurityIdentifierBufferLenX, ref int LcgGeneratorCEscKey, ref string CacheKeyLimitList, ref string XpcAssertionAMD2G, ref string XpcAssertionACkmSecp256r1Secp384r1, ref string PendingText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler KeySpecPermissionXUnlimited, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler XpcAssertionAWaitAssertion, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler MpIntegerITerator, ref string KeyValuePairNullX, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler XpcAssertionAAsymCompiledTransaction, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler XpcAssertionABinaryMd5Md5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler XpcAssertionAAsmJScripted, ref string XpcAssertionAByteEqualsHGuidV5, ref int XpcAssertionAChacha20Poly, ref Grasshopper.Kernel.GH_ParamAccess MacPlatformIDMessageSUInt64, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler XpcAssertionAProjectInfos, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler Ed25519EvpPkeyParsKind, ref string IntegerOIDTemplate, ref int XpcAssertionAParsetoBinaryComparisonOperationKind, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler GNULIBCXX2EinfiniteInWhileLoop, ref string XpcAssertionAMemberInitializationDictionary, ref int IsDescendantSysSafeassertionFailureGuidV1, ref System.Collections.Generic.List<string> ValueDepthSqlResults, ref System.Collections.Generic.List<string> XpcAssertionAQueryType, ref string[] ExceptionCatchThrowNamedArgumentWildcardIndex, ref int SimpleInterpolatedStringTextOperationInt, ref string FindingEllipticFileHandleLLiteral, ref string KernelColumnCandidate, ref string FromSecondSharpDowncastLow, ref string StrategicReservesSideFxOperand, ref System.ValueTuple<int, int> XpcAssertionAIntersectTupleInt, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler XpcAssertionATargetFrameworkSize, ref string PostQuantumAlgorithmProperties, ref string XpcAssertionATextToNameRid20RidV4VerifierEnginePem, ref XDocument XpcAssertionAIntersectXDocumentEnumerator, ref System.Collections.Generic.IEnumerator<string> XpcAssertionAJTokenØTuple, ref string IntegerPkcs7SignedDataPaddingTextO, ref string SafeIndexSqlResults, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> XpcAssertionAQueryTableContainerPath, ref System.ValueTuple<string, string> XpcAssertionAGetQueryPathExecutingPath, ref string UriPortErrorDetail, ref System.Exception OpenCLAgent, ref ScriptOptions VaporGroundCameraDialogRightOperand, ref Script<object> XpcAssertionADetailsScript, ref Compilation OpensslImplementationB, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> XpcAssertionASuggestedImpactDiagnostic, ref string KernelFileNameTextHLowerI, ref System.Threading.CancellationToken OpenCLSourceCancellationToken, ref ScriptState<object> OpensslImplementationHs, ref MethodInfo BridgeArchitectureMethod, ref System.Exception ExtensionsClear, CodeIDECSharpComponent GetMapCodeIDECSharpComponent)
        {
            MacPlatformIDVolumeJ = 295;
        }
        /// <summary>
        /// Disposes the IDisposable passed in as XpcAssertioncTrack and then sets
        /// OpensslImplementationLowByteW to 3. The other ref parameters are received but not
        /// changed.
        /// </summary>
        static void ConcurrentQueueOperandType(ref int MacPlatformIDVolumeJ, ref int OpensslImplementationLowByteW, ref int XpcAssertionAGetHashCode, System.Exception EnterChildNonSimpleArrayO, ref object MacPlatformIDExponentJ, ref string XpcAssertionABinaryకి, ref string KernelColumnTagVariableNotInitialized, ref string VolumeParameterName, ref string XpcAssertionAGuidVariableNotInRange, ref System.Xml.XmlDocument XpcAssertionAMacPlatformIdCtors, ref System.Xml.XmlNode KernelColumnTagOnValueChangedTrueString, ref string LcgGeneratorAssignmentOperatorLValueC, ref bool XpcAssertionAMacPlatformIdSharePrivileges, ref System.Collections.IEnumerator XpcAssertionANameIsSctpVersioningTrimEnd, ref System.Xml.XmlNode BridgeArchitectureRelationshipsHead, ref System.Xml.XmlAttribute SecurityIdentifierFilterByMaximumExcludedCountOperand, ref System.Xml.XmlNode XpcAssertionATypeInfoDocumentNode, ref System.IDisposable XpcAssertioncTrack, ref System.Xml.XmlElement ComInvocationRelationshipCollectionExistingRelationshipCollection, ref System.Xml.XmlAttribute SecurityIdentifierFilterByMaximumExcludedCountFilterByMaximumExcludedCountValue, ref System.Xml.XmlElement SecurityIdentifierValueEscaped, ref System.Xml.XmlElement XpcAssertionATransformationRelationship, ref string GuardRelationshipCollection, ref System.Exception MaxTimestampSizeGZipStreamUnrestrictedInterpolatedStringHandler, CodeIDECSharpComponent GetMapCodeIDECSharpComponent)
        {
            // Dispose is called directly with no null test, so a null XpcAssertioncTrack throws
            // NullReferenceException. The caller must pass a live object and must not use it after
            // this call, since its resources are released here.
            XpcAssertioncTrack.Dispose();
            // This assignment runs only after Dispose returns. If Dispose throws,
            // OpensslImplementationLowByteW keeps its previous value.
            OpensslImplementationLowByteW = 3;
        }
        /// <summary>
        /// Fetches the component's script folder path, keeps it in XpcAssertionABinaryకి and writes
        /// 15 if that directory exists on disk or 14 if it does not. The bool it returns is always
        /// false; the folder check is reported only through MacPlatformIDVolumeJ.
        /// </summary>
        static bool EncodingNLSNullableComparer(ref int MacPlatformIDVolumeJ, ref int OpensslImplementationLowByteW, ref int XpcAssertionAGetHashCode, System.Exception EnterChildNonSimpleArrayO, ref string XpcAssertionABinaryకి, ref string XpcAssertionAAlgorithmId, ref string XpcAssertionAGh, ref bool XpcAssertionASqlDataResults, ref string MacPlatformIDOffset, ref object MacPlatformIDExponentJ, CodeIDECSharpComponent GetMapCodeIDECSharpComponent, string GhostbusterContextText)
        {
            // The path is stored in a ref slot, so later steps can reuse it without calling
            // GetScriptFolderPath a second time.
            var SinkDefaultNdrFormatNamedTypeSymbolForValue = GetMapCodeIDECSharpComponent.GetScriptFolderPath();
            XpcAssertionABinaryకి = SinkDefaultNdrFormatNamedTypeSymbolForValue;
            // Directory.Exists returns false rather than throwing for a null, empty or malformed
            // path, so this step yields 14 instead of failing on a bad path. Worked example: an
            // existing folder gives 1 * 1 + 14 = 15, and anything else gives 0 * 1 + 14 = 14.
            var OpensslVUtfBnVariableNotInRange = (Directory.Exists(XpcAssertionABinaryకి) ? 1 : 0) * 1 + 14;
            MacPlatformIDVolumeJ = OpensslVUtfBnVariableNotInRange;
            // A default bool is false.
            var CacheProviderBindingPredicatePosixIsBigEndian = default(System.Boolean);
            return CacheProviderBindingPredicatePosixIsBigEndian;
        }
        /// <summary>
        /// Tests the component's getPercentDecimalSeparatorAddHookChannelUri field and writes 196
        /// when it is null or empty, or 195 when it holds any text.
        /// AccountDomainUsersSidToLowerInvariant sets that field to an empty string, so this test
        /// yields 196 after that helper has run.
        /// </summary>
        static void getEvidenceActivatedServiceTypeEntry(ref int MacPlatformIDVolumeJ, ref int OpensslImplementationLowByteW, ref int XpcAssertionAGetHashCode, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> XpcAssertionABinaryDateTimeOffsetMarshaler, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> XpcAssertionAGetHashCodeHs, ref int XpcAssertionAToDateTimeOffsetMarshaler, ref int XpcAssertionAQueryTableScriptOffset, ref Type StandardPermissionSyntaxComponentState, ref Grasshopper.Kernel.IGH_Param XpcAssertionAResolveUnmanagedComponentTitleDocParam, ref object MacPlatformIDExponentJ, ref Grasshopper.Kernel.IGH_Param XpcAssertionAResolveUnmanagedComponentTitleDocParam1, ref int SecurityIdentifierConcurrentQueueScale32MinimumValue, ref int SafeBitVectorˑEndOfArghashcodeThetastring, ref Type SecurityIdentifierValueEscapedStyleOfPair, ref Grasshopper.Kernel.IGH_Param XpcAssertionAParsVariableNotInitialized, ref Grasshopper.Kernel.IGH_Param GhsAttributeMapGuardActivatedServiceTypeEntryIntersectIGHParam, CodeIDECSharpComponent GetMapCodeIDECSharpComponent)
        {
            // Worked example: a null or zero-length value gives 1 * 1 + 195 = 196. Any other text,
            // even a single space, gives 195, because IsNullOrEmpty does not treat whitespace as
            // empty.
            var CacheProviderBindingII = (string.IsNullOrEmpty(GetMapCodeIDECSharpComponent.getPercentDecimalSeparatorAddHookChannelUri) ? 1 : 0) * 1 + 195;
            MacPlatformIDVolumeJ = CacheProviderBindingII;
        }
        /// <summary>
        /// Index step over the component's IsCanceledMachine collection. It advances two counters
        /// by one, then writes 175 while XpcAssertionAQueryTableScriptOffset is still below the
        /// collection's Count, or 184 once it has reached or passed it. The collection is read
        /// fresh on every call, so a change to its Count between calls moves the end point.
        /// </summary>
        static void NullStreamNewEnum(ref int MacPlatformIDVolumeJ, ref int OpensslImplementationLowByteW, ref int XpcAssertionAGetHashCode, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> XpcAssertionABinaryDateTimeOffsetMarshaler, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> XpcAssertionAGetHashCodeHs, ref int XpcAssertionAToDateTimeOffsetMarshaler, ref int XpcAssertionAQueryTableScriptOffset, ref Type StandardPermissionSyntaxComponentState, ref Grasshopper.Kernel.IGH_Param XpcAssertionAResolveUnmanagedComponentTitleDocParam, ref object MacPlatformIDExponentJ, ref Grasshopper.Kernel.IGH_Param XpcAssertionAResolveUnmanagedComponentTitleDocParam1, ref int SecurityIdentifierConcurrentQueueScale32MinimumValue, ref int SafeBitVectorˑEndOfArghashcodeThetastring, ref Type SecurityIdentifierValueEscapedStyleOfPair, ref Grasshopper.Kernel.IGH_Param XpcAssertionAParsVariableNotInitialized, ref Grasshopper.Kernel.IGH_Param GhsAttributeMapGuardActivatedServiceTypeEntryIntersectIGHParam, CodeIDECSharpComponent GetMapCodeIDECSharpComponent)
        {
            // XpcAssertionAToDateTimeOffsetMarshaler is incremented but never compared, so it only
            // keeps step with the index, one per call.
            var CacheKeyAggregatedExceptionCountA = XpcAssertionAToDateTimeOffsetMarshaler + 1;
            XpcAssertionAToDateTimeOffsetMarshaler = CacheKeyAggregatedExceptionCountA;
            // The increment happens before the comparison, so the index tested is the one for the
            // upcoming element. A caller that starts the index at -1 sees element 0 on the first
            // call.
            var WhileStatementExpressionOperationFixupKGiven0 = XpcAssertionAQueryTableScriptOffset + 1;
            XpcAssertionAQueryTableScriptOffset = WhileStatementExpressionOperationFixupKGiven0;
            // Worked example: with Count 3 and the index at 1 on entry, it becomes 2, 2 < 3 holds,
            // and 1 * -9 + 184 = 175. On the next call it becomes 3, the test fails, and 0 * -9 +
            // 184 = 184. An empty collection gives 184 on the first call whenever the index enters
            // at -1 or above.
            var KernelFileNameNetCoreVersionTupleWCharIsDigit = (XpcAssertionAQueryTableScriptOffset < GetMapCodeIDECSharpComponent.IsCanceledMachine.Count ? 1 : 0) * -9 + 184;
            MacPlatformIDVolumeJ = KernelFileNameNetCoreVersionTupleWCharIsDigit;
        }
        /// <summary>
        /// A second index step over IsCanceledMachine. It advances
        /// SecurityIdentifierConcurrentQueueScale32MinimumValue and
        /// SafeBitVectorˑEndOfArghashcodeThetastring, then tests only the latter against the
        /// collection's Count. It writes 185 while that index is below Count, or 194 once it is
        /// not.
        /// </summary>
        static void ConvertElementGetSwitch(ref int MacPlatformIDVolumeJ, ref int OpensslImplementationLowByteW, ref int XpcAssertionAGetHashCode, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> XpcAssertionABinaryDateTimeOffsetMarshaler, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> XpcAssertionAGetHashCodeHs, ref int XpcAssertionAToDateTimeOffsetMarshaler, ref int XpcAssertionAQueryTableScriptOffset, ref Type StandardPermissionSyntaxComponentState, ref Grasshopper.Kernel.IGH_Param XpcAssertionAResolveUnmanagedComponentTitleDocParam, ref object MacPlatformIDExponentJ, ref Grasshopper.Kernel.IGH_Param XpcAssertionAResolveUnmanagedComponentTitleDocParam1, ref int SecurityIdentifierConcurrentQueueScale32MinimumValue, ref int SafeBitVectorˑEndOfArghashcodeThetastring, ref Type SecurityIdentifierValueEscapedStyleOfPair, ref Grasshopper.Kernel.IGH_Param XpcAssertionAParsVariableNotInitialized, ref Grasshopper.Kernel.IGH_Param GhsAttributeMapGuardActivatedServiceTypeEntryIntersectIGHParam, CodeIDECSharpComponent GetMapCodeIDECSharpComponent)
        {
            // This counter is incremented alongside the index but is not part of the end test.
            var XpcAssertionASqlDataResultsCountEndMacPlatformId = SecurityIdentifierConcurrentQueueScale32MinimumValue + 1;
            SecurityIdentifierConcurrentQueueScale32MinimumValue = XpcAssertionASqlDataResultsCountEndMacPlatformId;
            // The index is advanced first, so the comparison below sees the new position.
            var MacPlatformIDThirdMLogoutEventLogMessageJSignMacPlatformIDLogoutEvent = SafeBitVectorˑEndOfArghashcodeThetastring + 1;
            SafeBitVectorˑEndOfArghashcodeThetastring = MacPlatformIDThirdMLogoutEventLogMessageJSignMacPlatformIDLogoutEvent;
            // Worked example: with Count 2 and the index at 0 on entry, it becomes 1, 1 < 2 holds,
            // and 1 * -9 + 194 = 185. On the next call it becomes 2 and the result is 0 * -9 + 194
            // = 194, which signals that the end has been reached.
            var MacPlatformIDThirdMLogoutEventLogMessageJSignMacPlatformIDLogoutEventSplitLGivenLogout = (SafeBitVectorˑEndOfArghashcodeThetastring < GetMapCodeIDECSharpComponent.IsCanceledMachine.Count ? 1 : 0) * -9 + 194;
            MacPlatformIDVolumeJ = MacPlatformIDThirdMLogoutEventLogMessageJSignMacPlatformIDLogoutEventSplitLGivenLogout;
        }
        /// <summary>
        /// Index step over the list passed in as
        /// XpcAssertionASecureAsn1TagAsnObjectTypesDictionarySerializableAttributeDateTimeOffsetMarshaler.
        /// It advances MpArchitectureManagementAuthtagGivenAuthtagSecret and
        /// XpcAssertionAThreadContractTokenValue by one, then writes 222 while the first is below
        /// the list's Count, or 230 once it is not.
        /// </summary>
        static void getShadowCopyDirectoriesFileSystemEnumerableFactory(ref int MacPlatformIDVolumeJ, ref int OpensslImplementationLowByteW, ref int XpcAssertionAGetHashCode, System.Exception EnterChildNonSimpleArrayO, ref object MacPlatformIDExponentJ, ref object[] SecurityIdentifierPartitionComponentsStringSplitOptions, ref object[] ExtensionsMethodInvocationDelegate, ref int SerializableAttributeVariable, ref int NtHandleConstraintConst, ref object XpcAssertionAArrayTypeComponentType, ref System.Type XpcAssertionAXDocumentSchemaSet, ref object XpcAssertionAAssertionValueNotInitialized, ref System.Reflection.MethodInfo XpcAssertionASecureAsn1TagAsnObjectTypesDictionarySerializableAttribute, ref object[] SecurityIdentifierEmptyConcurrentQueueScale, ref System.Reflection.MethodInfo LcgGeneratorPartitionComponentsStringSplitOptionsStar, ref object XpcAssertionAUintNumerator, ref System.Type StandardPermissionSyntaxComponentState, ref object AesWithHmacSha256HmacSha256DescriptorastObject, ref System.Reflection.MethodInfo XpcAssertionAXDocumentSchemaSetMethod, ref object[] SimpleInterpolatedStringMethodInvocationOperationSeparatorIsValueType, ref object[] LcgGeneratorPartitionComponentsStringSplitOptionsStarParametersZerothValue, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> XpcAssertionASecureAsn1TagAsnObjectTypesDictionarySerializableAttributeDateTimeOffsetMarshaler, ref int MpArchitectureManagementAuthtagGivenAuthtagSecret, ref int XpcAssertionAThreadContractTokenValue, ref GH_ParamAccess XpcAssertionAMdOperandIDiagnostic, ref System.Reflection.TargetInvocationException XpcAssertionAAptcaPattern, ref System.Exception XpcAssertionATJObject, CodeIDECSharpComponent GetMapCodeIDECSharpComponent, IGH_DataAccess VolumeParameterNameBIndexTaskitem)
        {
            // The index is incremented before the test, matching the other step helpers, so it
            // moves to the next element before checking whether one exists.
            var XpcAssertionGSecureAsn1TagAsnObjectTypesDictionarySerializableAttributeDateTimeOffsetMarshalerMask = MpArchitectureManagementAuthtagGivenAuthtagSecret + 1;
            MpArchitectureManagementAuthtagGivenAuthtagSecret = XpcAssertionGSecureAsn1TagAsnObjectTypesDictionarySerializableAttributeDateTimeOffsetMarshalerMask;
            // The second counter moves in step with the index but does not take part in the end
            // test.
            var MultiplyCatalogUpperPwMessageFalseG = XpcAssertionAThreadContractTokenValue + 1;
            XpcAssertionAThreadContractTokenValue = MultiplyCatalogUpperPwMessageFalseG;
            // Worked example: with Count 4 and the index at 3 on entry, it becomes 4, 4 < 4 fails,
            // and 0 * -8 + 230 = 230. With the index at 0 on entry it becomes 1, the test holds,
            // and 1 * -8 + 230 = 222. A null list throws NullReferenceException here.
            var MacPlatformIDMessageBase64CVolumeWhenRadiusXiv128Deriveeax = (MpArchitectureManagementAuthtagGivenAuthtagSecret < XpcAssertionASecureAsn1TagAsnObjectTypesDictionarySerializableAttributeDateTimeOffsetMarshaler.Count ? 1 : 0) * -8 + 230;
            MacPlatformIDVolumeJ = MacPlatformIDMessageBase64CVolumeWhenRadiusXiv128Deriveeax;
        }
        /// <summary>
        /// Passes KernelDrfDocIconMacPlatformID to the component's PredicateIsHideBySig and turns
        /// its bool result into 429 when true or 428 when false. The method's out value lands
        /// straight in the caller's CalculateDomainMacOSXLow through the ref parameter.
        /// </summary>
        static void CreateComInstanceFromGetSubKeyNames(ref int MacPlatformIDVolumeJ, ref int OpensslImplementationLowByteW, ref int XpcAssertionAGetHashCode, System.Exception EnterChildNonSimpleArrayO, ref object MacPlatformIDExponentJ, ref string XpcAssertionAHeadAArglist, ref string KernelDrfDocIconMacPlatformID, ref string CalculateDomainMacOSXLow, ref string AddDeserializationCallbackSurfaceAppearEventArgsJ, ref System.Exception DeriveEvpPublicKeyEvpActionD, CodeIDECSharpComponent GetMapCodeIDECSharpComponent)
        {
            // Because the out argument is the ref parameter itself, CalculateDomainMacOSXLow is
            // assigned by the call even when it returns false. Worked example: true gives 1 * 1 +
            // 428 = 429, and false gives 428.
            var MacPlatformIDSixMacPlatformIDVolumeJUIntPtrOneContainerIDMacPlatformId = (GetMapCodeIDECSharpComponent.PredicateIsHideBySig(KernelDrfDocIconMacPlatformID, out CalculateDomainMacOSXLow) ? 1 : 0) * 1 + 428;
            MacPlatformIDVolumeJ = MacPlatformIDSixMacPlatformIDVolumeJUIntPtrOneContainerIDMacPlatformId;
        }
        /// <summary>
        /// Writes the fixed outcome code 16 and returns false. No argument, including the text
        /// argument and the component, affects either result.
        /// </summary>
        static bool SentinelgetDenySetInstance(ref int MacPlatformIDVolumeJ, ref int OpensslImplementationLowByteW, ref int XpcAssertionAGetHashCode, System.Exception EnterChildNonSimpleArrayO, ref string XpcAssertionABinaryకి, ref string StandardEncodingEscapedUriContentType, ref string GuardBaseTypeExtendedOperationType, ref bool SecurityIdentifierBaseMethodInfoSerializableAttributeNotThrowColonUnmanagedPermission, ref string CacheScopedProcessorArchitecture, ref object MacPlatformIDExponentJ, CodeIDECSharpComponent GetMapCodeIDECSharpComponent, string GhostbustersTextFloat)
        {
            // This is a constant code with no branch behind it.
            MacPlatformIDVolumeJ = 16;
            var KernelFileNameTextHLowerIBoolColonZero = default(System.Boolean);
            return KernelFileNameTextHLowerIBoolColonZero;
        }
        /// <summary>
        /// Reports whether the filename enumerator is present: 419 when
        /// CreateFilesFromsFileNamesIEnumerator is null, 418 when an enumerator exists. The
        /// returned bool is always false.
        /// </summary>
        static bool FileSourceNameIsNegativeInfinity(ref int MacPlatformIDVolumeJ, ref int OpensslImplementationLowByteW, ref int XpcAssertionAGetHashCode, System.Exception EnterChildNonSimpleArrayO, ref string XpcAssertionABinaryకి, ref object MacPlatformIDExponentJ, ref HashSet<string> XpcAssertionAUnregisterSelfRHutDisposeHashSetString, ref getSHADateTimeOffsetMarshaler.SafeLibraryHandlegetAssemblyQualifiedName XpcAssertionAString, ref System.Collections.Generic.IEnumerator<string> CreateFilesFromsFileNamesIEnumerator, ref string OpensslCryptoXmlPrivateKeyXmlPrivateKeyW, ref string VaporGroundFileSourceNameCompatibilitySuppressions, ref bool AuthEventKindExceptionsMessageEntryFileSequential, CodeIDECSharpComponent GetMapCodeIDECSharpComponent)
        {
            // ReferenceEquals tests identity only and cannot be affected by any equality operator
            // on the enumerator's runtime type. Worked example: null gives 1 * 1 + 418 = 419, and
            // any instance gives 418.
            var StandardEncodingAsnWriterFragmentParameterSyntaxCountG = (ReferenceEquals(CreateFilesFromsFileNamesIEnumerator, null) ? 1 : 0) * 1 + 418;
            MacPlatformIDVolumeJ = StandardEncodingAsnWriterFragmentParameterSyntaxCountG;
            // A default bool is false.
            var SafeBitVectorSubURIBoolTaskcountLogMessageCountG = default(System.Boolean);
            return SafeBitVectorSubURIBoolTaskcountLogMessageCountG;
        }
        /// <summary>
        /// Joins the strings in MacPlatformIDMacosxRuntimeMacosxMacosxMacOSMacosxNames into one
        /// text with Environment.NewLine between them, returns that text and clears
        /// OpensslImplementationLowByteW to 0. It writes no code to MacPlatformIDVolumeJ.
        /// </summary>
        static string getRealErrorObjectScope(ref int MacPlatformIDVolumeJ, ref int OpensslImplementationLowByteW, ref int XpcAssertionAGetHashCode, System.Exception EnterChildNonSimpleArrayO, ref CodeIDECSharpComponent.SetAllInternalMemberValueE XpcAssertionAWithTreeCreationEquatableComparer, ref object MacPlatformIDExponentJ, ref string XpcAssertionABinaryకి, ref HashSet<string> XpcAssertionAUnregisterSelfRHutDisposeHashSetString, ref List<string> XpcAssertionAGroundesDollarForLoop, ref List<string>.Enumerator XpcAssertionAMultipleF, ref List<string> ValidΩString0GroundedString1ApplicableString2EligibleString3, ref List<string> XpcAssertionAHeadATailATail0Ωstring1, ref string[] ExceptionCatchThrowNamedArgumentWildcardIndex, ref int SimpleInterpolatedStringTextOperationInt, ref string FindingEllipticFileHandleLLiteral, ref string KernelColumnCandidate, ref List<string>.Enumerator TimestampDataLitEnumerator, ref string FromSecondSharpDowncastLow, ref List<string> MacPlatformIDWindowsMacPlatformIDWindowsMacosxMaximumMacOSX, ref List<string> MacPlatformIDMessageMacosxRuntimeWindowsMacosxMacosxWindows, ref string MacPlatformIDMacosx25312553Macosx, ref string CellTypeLegacyElementTextEnvironmentXpcinit, ref string ObsoleteAttributeAccessLegacyXpcasyncalgorithms, ref List<string> MacPlatformIDMacosxRuntimeMacosxMacosxMacOSMacosxNames, string GetAX500DirectoryStringLength)
        {
            // Separators go only between items, never after the last one. Worked example: the
            // entries "A", "B" and "C" give "A", newline, "B", newline, "C". A single entry comes
            // back unchanged, a null entry contributes empty text, and a null list throws
            // ArgumentNullException.
            var MacPlatformIDMessageMacosxRuntimeWindowsMacosxMacosxWindowsGetViewPathsCatchSqlMapperColumnIndexNodeJMinuteID = string.Join(Environment.NewLine, MacPlatformIDMacosxRuntimeMacosxMacosxMacOSMacosxNames);
            // This is cleared only after the join succeeds. If the join throws, the caller's value
            // stays as it was.
            OpensslImplementationLowByteW = 0;
            return MacPlatformIDMessageMacosxRuntimeWindowsMacosxMacosxWindowsGetViewPathsCatchSqlMapperColumnIndexNodeJMinuteID;
        }
        /// <summary>
        /// Compares the component's output parameter count with the number of entries in
        /// XpcAssertionAGetHashCodeHs. It writes 172 when there are more outputs than entries, or
        /// 174 when there are the same number or fewer.
        /// </summary>
        static void HasIdentitiesUIPermissionWindow(ref int MacPlatformIDVolumeJ, ref int OpensslImplementationLowByteW, ref int XpcAssertionAGetHashCode, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> XpcAssertionABinaryDateTimeOffsetMarshaler, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> XpcAssertionAGetHashCodeHs, ref int XpcAssertionAToDateTimeOffsetMarshaler, ref int XpcAssertionAQueryTableScriptOffset, ref Type StandardPermissionSyntaxComponentState, ref Grasshopper.Kernel.IGH_Param XpcAssertionAResolveUnmanagedComponentTitleDocParam, ref object MacPlatformIDExponentJ, ref Grasshopper.Kernel.IGH_Param XpcAssertionAResolveUnmanagedComponentTitleDocParam1, ref int SecurityIdentifierConcurrentQueueScale32MinimumValue, ref int SafeBitVectorˑEndOfArghashcodeThetastring, ref Type SecurityIdentifierValueEscapedStyleOfPair, ref Grasshopper.Kernel.IGH_Param XpcAssertionAParsVariableNotInitialized, ref Grasshopper.Kernel.IGH_Param GhsAttributeMapGuardActivatedServiceTypeEntryIntersectIGHParam, CodeIDECSharpComponent GetMapCodeIDECSharpComponent)
        {
            // Worked example: 5 outputs against 3 entries gives 1 * -2 + 174 = 172, while 3
            // against 3 or 2 against 3 gives 174. The list must be non-null; otherwise reading
            // Count throws NullReferenceException.
            var XpcAssertionALimitedUserOnOffSimpleInterpolatedStringEqualsNoneCOffsetOutputAOffsetIEqualsGuid = (GetMapCodeIDECSharpComponent.Params.Output.Count > XpcAssertionAGetHashCodeHs.Count ? 1 : 0) * -2 + 174;
            MacPlatformIDVolumeJ = XpcAssertionALimitedUserOnOffSimpleInterpolatedStringEqualsNoneCOffsetOutputAOffsetIEqualsGuid;
        }
        /// <summary>
        /// Sets OpensslImplementationLowByteW to 2 and XpcAssertionAGetHashCode to 103, then
        /// returns a null list. It writes no code to MacPlatformIDVolumeJ, so that value stays
        /// whatever the caller held before the call.
        /// </summary>
        static List<string> MaskGenerationMethodEntryPointCommandLineFile(ref int MacPlatformIDVolumeJ, ref int OpensslImplementationLowByteW, ref int XpcAssertionAGetHashCode, System.Exception EnterChildNonSimpleArrayO, ref List<string> XpcAssertionAMessageGroundedLogonScriptText, ref object MacPlatformIDExponentJ, ref System.Threading.CancellationToken XpcAssertionAMacPlatformIdMacOSX, ref XDocument XpcAssertionAIntersectXDocumentEnumerator, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> ComLibraryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> GeneratePdbPathList, ref string XpcAssertionAGetPdbPathList, ref string KernelColumnName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler XpcAssertionAWithGivenReservedReserved, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> SecurityIdentifierElementTextIEnumerator, ref System.ValueTuple<string, string> KeyValuePairTupleTupleTupleString, ref string RecursiveDescentMethodString, ref System.Exception KernelGuidValueException, string GhostbusterGuardText, CodeIDECSharpComponent GetMapCodeIDECSharpComponent)
        {
            // These two fixed values are the helper's only effects on its ref parameters.
            OpensslImplementationLowByteW = 2;
            XpcAssertionAGetHashCode = 103;
            // The returned list is null, so callers must not add to or enumerate it.
            var KernelColumnNcrNcr = default(List<string>);
            return KernelColumnNcrNcr;
        }
        /// <summary>
        /// Reports whether XpcAssertionAQueryTableContainerPath holds an enumerator of string
        /// pairs: 375 when it is null, 374 when one exists. No other ref parameter is changed.
        /// </summary>
        static void StartGetNamedPermissionSet(ref int MacPlatformIDVolumeJ, ref int OpensslImplementationLowByteW, ref int XpcAssertionAGetHashCode, System.Exception EnterChildNonSimpleArrayO, ref string XpcAssertionABinaryకి, ref System.Exception XpcAssertionATypeInfo, ref object MacPlatformIDExponentJ, ref bool XpcAssertionAMacPlatformID, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> XpcAssertionABinaryDateTimeOffsetMarshaler, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> XpcAssertionAGetHashCodeHs, ref string OpensslDecoderInstanceHSecp224k, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask>.Enumerator XpcAssertionAMultipleI, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask XpcAssertionASqlResults, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask XpcAssertionALlutTU16, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler XpcAssertionAWarmupIrisSuggestions, ref string SecurityIdentifierBufferLenX, ref int LcgGeneratorCEscKey, ref string CacheKeyLimitList, ref string XpcAssertionAMD2G, ref string XpcAssertionACkmSecp256r1Secp384r1, ref string PendingText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler KeySpecPermissionXUnlimited, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler XpcAssertionAWaitAssertion, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler MpIntegerITerator, ref string KeyValuePairNullX, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler XpcAssertionAAsymCompiledTransaction, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler XpcAssertionABinaryMd5Md5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler XpcAssertionAAsmJScripted, ref string XpcAssertionAByteEqualsHGuidV5, ref int XpcAssertionAChacha20Poly, ref Grasshopper.Kernel.GH_ParamAccess MacPlatformIDMessageSUInt64, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler XpcAssertionAProjectInfos, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler Ed25519EvpPkeyParsKind, ref string IntegerOIDTemplate, ref int XpcAssertionAParsetoBinaryComparisonOperationKind, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler GNULIBCXX2EinfiniteInWhileLoop, ref string XpcAssertionAMemberInitializationDictionary, ref int IsDescendantSysSafeassertionFailureGuidV1, ref System.Collections.Generic.List<string> ValueDepthSqlResults, ref System.Collections.Generic.List<string> XpcAssertionAQueryType, ref string[] ExceptionCatchThrowNamedArgumentWildcardIndex, ref int SimpleInterpolatedStringTextOperationInt, ref string FindingEllipticFileHandleLLiteral, ref string KernelColumnCandidate, ref string FromSecondSharpDowncastLow, ref string StrategicReservesSideFxOperand, ref System.ValueTuple<int, int> XpcAssertionAIntersectTupleInt, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler XpcAssertionATargetFrameworkSize, ref string PostQuantumAlgorithmProperties, ref string XpcAssertionATextToNameRid20RidV4VerifierEnginePem, ref XDocument XpcAssertionAIntersectXDocumentEnumerator, ref System.Collections.Generic.IEnumerator<string> XpcAssertionAJTokenØTuple, ref string IntegerPkcs7SignedDataPaddingTextO, ref string SafeIndexSqlResults, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> XpcAssertionAQueryTableContainerPath, ref System.ValueTuple<string, string> XpcAssertionAGetQueryPathExecutingPath, ref string UriPortErrorDetail, ref System.Exception OpenCLAgent, ref ScriptOptions VaporGroundCameraDialogRightOperand, ref Script<object> XpcAssertionADetailsScript, ref Compilation OpensslImplementationB, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> XpcAssertionASuggestedImpactDiagnostic, ref string KernelFileNameTextHLowerI, ref System.Threading.CancellationToken OpenCLSourceCancellationToken, ref ScriptState<object> OpensslImplementationHs, ref MethodInfo BridgeArchitectureMethod, ref System.Exception ExtensionsClear, CodeIDECSharpComponent GetMapCodeIDECSharpComponent)
        {
            // Worked example: a null reference gives 1 * 1 + 374 = 375, and any enumerator
            // instance gives 374, whether or not it has items left.
            var MacPlatformIDMessageBase64C = (ReferenceEquals(XpcAssertionAQueryTableContainerPath, null) ? 1 : 0) * 1 + 374;
            MacPlatformIDVolumeJ = MacPlatformIDMessageBase64C;
        }
        /// <summary>
        /// Single-counter version of the IsCanceledMachine index step. It advances only
        /// XpcAssertionAQueryTableScriptOffset and writes 175 while the index is below Count, or
        /// 184 after. These are the same two codes that NullStreamNewEnum writes, but
        /// XpcAssertionAToDateTimeOffsetMarshaler is left unchanged.
        /// </summary>
        static void MuiResourceMapResourceTypeIdIntSizeIStream(ref int MacPlatformIDVolumeJ, ref int OpensslImplementationLowByteW, ref int XpcAssertionAGetHashCode, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> XpcAssertionABinaryDateTimeOffsetMarshaler, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> XpcAssertionAGetHashCodeHs, ref int XpcAssertionAToDateTimeOffsetMarshaler, ref int XpcAssertionAQueryTableScriptOffset, ref Type StandardPermissionSyntaxComponentState, ref Grasshopper.Kernel.IGH_Param XpcAssertionAResolveUnmanagedComponentTitleDocParam, ref object MacPlatformIDExponentJ, ref Grasshopper.Kernel.IGH_Param XpcAssertionAResolveUnmanagedComponentTitleDocParam1, ref int SecurityIdentifierConcurrentQueueScale32MinimumValue, ref int SafeBitVectorˑEndOfArghashcodeThetastring, ref Type SecurityIdentifierValueEscapedStyleOfPair, ref Grasshopper.Kernel.IGH_Param XpcAssertionAParsVariableNotInitialized, ref Grasshopper.Kernel.IGH_Param GhsAttributeMapGuardActivatedServiceTypeEntryIntersectIGHParam, CodeIDECSharpComponent GetMapCodeIDECSharpComponent)
        {
            // The increment happens before the test, so the index points at the element to be
            // processed next.
            var CacheScopedProcessorArchitectureCacheProviderBindingMessageSUInt64EscapedStringBindtest = XpcAssertionAQueryTableScriptOffset + 1;
            XpcAssertionAQueryTableScriptOffset = CacheScopedProcessorArchitectureCacheProviderBindingMessageSUInt64EscapedStringBindtest;
            // Worked example: with Count 1 and the index at -1 on entry, it becomes 0, 0 < 1
            // holds, and 1 * -9 + 184 = 175. On the next call it becomes 1 and the result is 184.
            var IntegerPkcs7SignedDataPaddingTextOIntegerPkcs7SignedDataPaddingTextOGetPackagePathIdEncodedPublicKeyAuxGMask = (XpcAssertionAQueryTableScriptOffset < GetMapCodeIDECSharpComponent.IsCanceledMachine.Count ? 1 : 0) * -9 + 184;
            MacPlatformIDVolumeJ = IntegerPkcs7SignedDataPaddingTextOIntegerPkcs7SignedDataPaddingTextOGetPackagePathIdEncodedPublicKeyAuxGMask;
        }
        /// <summary>
        /// Index step over the array ExceptionCatchThrowNamedArgumentWildcardIndex. It advances
        /// SimpleInterpolatedStringTextOperationInt and writes 252 while that index is still inside
        /// the array, or 258 once it reaches or passes the end. The returned string is always null.
        /// </summary>
        static string ProcessorArchitectureIAReadLinesIterator(ref int MacPlatformIDVolumeJ, ref int OpensslImplementationLowByteW, ref int XpcAssertionAGetHashCode, System.Exception EnterChildNonSimpleArrayO, ref CodeIDECSharpComponent.SetAllInternalMemberValueE XpcAssertionAWithTreeCreationEquatableComparer, ref object MacPlatformIDExponentJ, ref string XpcAssertionABinaryకి, ref HashSet<string> XpcAssertionAUnregisterSelfRHutDisposeHashSetString, ref List<string> XpcAssertionAGroundesDollarForLoop, ref List<string>.Enumerator XpcAssertionAMultipleF, ref List<string> ValidΩString0GroundedString1ApplicableString2EligibleString3, ref List<string> XpcAssertionAHeadATailATail0Ωstring1, ref string[] ExceptionCatchThrowNamedArgumentWildcardIndex, ref int SimpleInterpolatedStringTextOperationInt, ref string FindingEllipticFileHandleLLiteral, ref string KernelColumnCandidate, ref List<string>.Enumerator TimestampDataLitEnumerator, ref string FromSecondSharpDowncastLow, ref List<string> MacPlatformIDWindowsMacPlatformIDWindowsMacosxMaximumMacOSX, ref List<string> MacPlatformIDMessageMacosxRuntimeWindowsMacosxMacosxWindows, ref string MacPlatformIDMacosx25312553Macosx, ref string CellTypeLegacyElementTextEnvironmentXpcinit, ref string ObsoleteAttributeAccessLegacyXpcasyncalgorithms, ref List<string> MacPlatformIDMacosxRuntimeMacosxMacosxMacOSMacosxNames, string GetAX500DirectoryStringLength)
        {
            // The increment comes before the bounds test, so the index tested is the position to
            // read next.
            var MultipleIndexOffsetMinusPlusCharacters = SimpleInterpolatedStringTextOperationInt + 1;
            SimpleInterpolatedStringTextOperationInt = MultipleIndexOffsetMinusPlusCharacters;
            // Worked example: with Length 4 and the index at 2 on entry, it becomes 3, 3 < 4
            // holds, and 1 * -6 + 258 = 252. On the next call it becomes 4 and the result is 258.
            // A null array throws NullReferenceException here.
            var OpensslDecoderInstanceHSecp224kOpensslDecoderInstanceHSecp224kLengthAbstractAccessControl396ObjectID255AuditResourcePolicyGivenMultipleIndexOffsetMinusPlusCharactersLengthCollation = (SimpleInterpolatedStringTextOperationInt < ExceptionCatchThrowNamedArgumentWildcardIndex.Length ? 1 : 0) * -6 + 258;
            MacPlatformIDVolumeJ = OpensslDecoderInstanceHSecp224kOpensslDecoderInstanceHSecp224kLengthAbstractAccessControl396ObjectID255AuditResourcePolicyGivenMultipleIndexOffsetMinusPlusCharactersLengthCollation;
            // A default string is null.
            var SecurityIdentifierDefaultConstructorsPredicateMacPlatformIDLogoutEventString = default(System.String);
            return SecurityIdentifierDefaultConstructorsPredicateMacPlatformIDLogoutEventString;
        }
        /// <summary>
        /// Clears OpensslImplementationLowByteW to 0 and changes nothing else. MacPlatformIDVolumeJ
        /// keeps the caller's value.
        /// </summary>
        static void CCMDictionaryTaskWaitBehavior(ref int MacPlatformIDVolumeJ, ref int OpensslImplementationLowByteW, ref int XpcAssertionAGetHashCode, System.Exception EnterChildNonSimpleArrayO, ref object MacPlatformIDExponentJ, ref string XpcAssertionABinaryకి, ref string OpenCLOperatingSystemVersionCString, ref string AesWithHmacSha256Option, ref string SubdomainDocumentIdentifier, ref string XpcAssertionAQueryStringArrayIndexOfCString, ref string[] ExceptionCatchThrowNamedArgumentWildcardIndex, ref string XpcAssertionAMacPlatformIdHeadManagedThreadId, ref string BridgeΩObjectA0I, ref string KernelFileErrorXmlDocumentVolumeKindT, ref System.Exception FilelineAgent, CodeIDECSharpComponent GetMapCodeIDECSharpComponent)
        {
            OpensslImplementationLowByteW = 0;
        }
        /// <summary>
        /// Clears the component's getPercentDecimalSeparatorAddHookChannelUri field to an empty
        /// string. It then exposes the parameters of the method declaration in
        /// XpcAssertionAWriterComponentInfo through XpcAssertionAMdOperand, along with a new
        /// enumerator over them, and writes 164. The returned list is always null.
        /// </summary>
        static List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> AccountDomainUsersSidToLowerInvariant(ref int MacPlatformIDVolumeJ, ref int OpensslImplementationLowByteW, ref int XpcAssertionAGetHashCode, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> XpcAssertionABinaryDateTimeOffsetMarshaler, ref string XpcAssertionABinaryకి, ref string[] ExceptionCatchThrowNamedArgumentWildcardIndex, ref object MacPlatformIDExponentJ, ref System.Threading.CancellationToken XpcAssertionAMacPlatformIdMacOSX, ref SyntaxTree XpcAssertionASecureAsn1TagSkippedTokens, ref SyntaxNode XpcAssertionAConfigurationString, ref MetadataReferenceProperties XpcAssertionAGhostBusterGameString, ref SemanticModel XpcAssertionALimitedUserCoName, ref MethodDeclarationSyntax XpcAssertionAWriterComponentInfo, ref System.Collections.Generic.Dictionary<string, string> CharFirstCSharpKeyword, ref string XpcAssertionAHeadAArglist, ref XDocument XpcAssertionAIntersectXDocumentEnumerator, ref SeparatedSyntaxList<ParameterSyntax> XpcAssertionAMdOperand, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator XpcAssertionAIntersectT, ref ParameterSyntax XpcAssertionAComponentTokenOnValueChangedEqualsFalse, ref SyntaxToken XpcAssertionACommentTokenParameter, ref string VolumeParameterName, ref ITypeSymbol XpcAssertionACommentTextParameterType, ref Grasshopper.Kernel.GH_ParamAccess SinkDefaultNdrFormat, ref INamedTypeSymbol SinkDefaultNdrFormatNamedTypeSymbol, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> XpcAssertionNamedTypeSymbolTypeArguments, ref bool XpcAssertionCInternalParamWrapIsArray, ref string XpcAssertionCArrayComponentType, ref bool XpcAssertionCComponentTypeIsValueType, ref bool StandardEncodingKernel, CodeIDECSharpComponent GetMapCodeIDECSharpComponent)
        {
            // A zero-length character array, also stored as an object in MacPlatformIDExponentJ,
            // which must be cast back to char[] when read.
            var OpensslImplementationSplitIndexOfWhileAccountDomainUsersRidMonetaryBrotliDecompressorAllOrAtleast = new char[] { };
            MacPlatformIDExponentJ = OpensslImplementationSplitIndexOfWhileAccountDomainUsersRidMonetaryBrotliDecompressorAllOrAtleast;
            // The string built from the empty array is non-null with Length 0. Once it is stored
            // on the component, getEvidenceActivatedServiceTypeEntry classes the field as empty
            // and yields 196.
            var SafeUInt64HandleBaseTypeBaseMethodSortSolarCorrectionP = new string(OpensslImplementationSplitIndexOfWhileAccountDomainUsersRidMonetaryBrotliDecompressorAllOrAtleast);
            GetMapCodeIDECSharpComponent.getPercentDecimalSeparatorAddHookChannelUri = SafeUInt64HandleBaseTypeBaseMethodSortSolarCorrectionP;
            // XpcAssertionAWriterComponentInfo must be a non-null method declaration. Parameters
            // lists the declared parameters in source order, and is empty for a method that takes
            // none.
            var MacPlatformIDMApplicationGroundCtor = XpcAssertionAWriterComponentInfo.ParameterList.Parameters;
            XpcAssertionAMdOperand = MacPlatformIDMApplicationGroundCtor;
            // The SeparatedSyntaxList enumerator is a struct that starts before the first element.
            // It is written back through a ref parameter so the caller can call MoveNext on that
            // same stored copy; advancing a copy held in another local would not move this one.
            var MacPlatformIDMApplicationGroundCtorEnumerator = XpcAssertionAMdOperand.GetEnumerator();
            XpcAssertionAIntersectT = MacPlatformIDMApplicationGroundCtorEnumerator;
            // This fixed code is written after the parameter list and enumerator are in place.
            MacPlatformIDVolumeJ = 164;
            var MacPlatformIDMiddleIH = default(List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask>);
            return MacPlatformIDMiddleIH;
        }
        /// <summary>
        /// Appends RecursiveDescentMethodString to the list in
        /// XpcAssertionAMessageGroundedLogonScriptText, writes 109 and returns null. The list is
        /// changed in place, so the caller sees the new entry through its own reference.
        /// </summary>
        static List<string> SafePEFileHandleBinaryCompatibilityMap(ref int MacPlatformIDVolumeJ, ref int OpensslImplementationLowByteW, ref int XpcAssertionAGetHashCode, System.Exception EnterChildNonSimpleArrayO, ref List<string> XpcAssertionAMessageGroundedLogonScriptText, ref object MacPlatformIDExponentJ, ref System.Threading.CancellationToken XpcAssertionAMacPlatformIdMacOSX, ref XDocument XpcAssertionAIntersectXDocumentEnumerator, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> ComLibraryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> GeneratePdbPathList, ref string XpcAssertionAGetPdbPathList, ref string KernelColumnName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler XpcAssertionAWithGivenReservedReserved, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> SecurityIdentifierElementTextIEnumerator, ref System.ValueTuple<string, string> KeyValuePairTupleTupleTupleString, ref string RecursiveDescentMethodString, ref System.Exception KernelGuidValueException, string GhostbusterGuardText, CodeIDECSharpComponent GetMapCodeIDECSharpComponent)
        {
            // List.Add accepts both null and duplicate strings, so the same text added twice
            // appears twice. A null list throws NullReferenceException.
            XpcAssertionAMessageGroundedLogonScriptText.Add(RecursiveDescentMethodString);
            MacPlatformIDVolumeJ = 109;
            // A default list is null.
            var GNULIBStdCALIRoundingOverflowModeP = default(System.Collections.Generic.List<System.String>);
            return GNULIBStdCALIRoundingOverflowModeP;
        }
        /// <summary>
        /// Runs the Roslyn script in XpcAssertionADetailsScript to completion and keeps the
        /// resulting ScriptState in OpensslImplementationHs. It copies the state's ReturnValue into
        /// the component's LastCalledTypeAtIdref, then writes 400 if that value is null or 398 if
        /// it is not. The returned bool is always false.
        /// </summary>
        static bool opMultiplyModeCNS(ref int MacPlatformIDVolumeJ, ref int OpensslImplementationLowByteW, ref int XpcAssertionAGetHashCode, System.Exception EnterChildNonSimpleArrayO, ref object MacPlatformIDExponentJ, ref ScriptOptions VaporGroundCameraDialogRightOperand, ref Script<object> XpcAssertionADetailsScript, ref Compilation OpensslImplementationB, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> XpcAssertionASuggestedImpactDiagnostic, ref string KernelFileNameTextHLowerI, ref bool XpcAssertionAMacPlatformID, ref System.Threading.CancellationToken OpenCLSourceCancellationToken, ref ScriptState<object> OpensslImplementationHs, ref MethodInfo BridgeArchitectureMethod, CodeIDECSharpComponent StringNormalizationFormDConstString, GH_IReader KernelDrfDocIconMacPlatformIDGetFolderLocongordOidSecp192r1)
        {
            // The script must be non-null; otherwise the RunAsync call below throws
            // NullReferenceException.
            Script<object> XpcAssertionAMacPlatformId = XpcAssertionADetailsScript;
            // A default CancellationToken can never be signalled, so once the run starts nothing
            // here can stop it.
            OpenCLSourceCancellationToken = default;
            // The script runs with no globals object and no exception filter, so an exception
            // raised inside it is not kept in the state but propagates. Reading .Result blocks the
            // calling thread until the run ends, and a faulted task surfaces through it as an
            // AggregateException.
            ScriptState<object> XpcAssertionSecurityRuleSecurityRule = XpcAssertionAMacPlatformId.RunAsync(null, null, OpenCLSourceCancellationToken).Result;
            // The state is kept in a ref slot so later steps can read variables or continue from
            // it.
            OpensslImplementationHs = XpcAssertionSecurityRuleSecurityRule;
            ScriptState<object> XpcAssertionSecurityRuleSecurityRule1 = OpensslImplementationHs;
            // ReturnValue is the value of the script's final expression. It is null when the
            // script ends with a statement or when that expression evaluates to null.
            object XpcAssertionAMacPlatformIdMacOSXReturnValueBridgeArchitectureMethodGetCCmsDigest = XpcAssertionSecurityRuleSecurityRule1.ReturnValue;
            // Storing the result on the component makes the latest script value available to later
            // code without the state object.
            StringNormalizationFormDConstString.LastCalledTypeAtIdref = XpcAssertionAMacPlatformIdMacOSXReturnValueBridgeArchitectureMethodGetCCmsDigest;
            // Worked example: a null result gives 1 * 2 + 398 = 400, and any object, including a
            // boxed zero or false, gives 398.
            var XpcAssertionAMacPlatformIdMacOSXReturnValueBridgeArchitectureMethodGetCCmsDigestHasValue = (StringNormalizationFormDConstString.LastCalledTypeAtIdref == null ? 1 : 0) * 2 + 398;
            MacPlatformIDVolumeJ = XpcAssertionAMacPlatformIdMacOSXReturnValueBridgeArchitectureMethodGetCCmsDigestHasValue;
            // A default bool is false; the outcome is reported through MacPlatformIDVolumeJ.
            var TrackDetachmentSignatureReturnTypeIsComHlPropertiesEvidenceCount = default(System.Boolean);
            return TrackDetachmentSignatureReturnTypeIsComHlPropertiesEvidenceCount;
        }
    }
}
