/*
 * Holds many small static step methods of the Python script component that share their working
 * state through ref parameters rather than fields or return values. Each step does a little work
 * (a Python runtime lookup, a reflective read of Grasshopper input trees, an enumerator fetched
 * through a dynamic binder, a disposal) and then writes an integer code into
 * ExitZoneHostCulturePython, usually picked by a null, empty or MoveNext test. Some steps also set
 * AppCreateParsePython, and a few set ByteCountStoreMemoryKeyPython with it. Return values are
 * null or default in every step, so results travel only through the ref arguments and a few static
 * members such as pyRuntimeInfo.
 */
using Grasshopper.Kernel;
using Python.Runtime;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Linq;
using System.Threading.Tasks;
using Grasshopper.Kernel.Data;
using Microsoft.CSharp.RuntimeBinder;
using Rhino.Geometry;
using static System.Runtime.CompilerServices.BneUnSetMethodSourceRange;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Disposes the Python tuple in codeBaseDictPython and then sets AppCreateParsePython to 2;
        /// ExitZoneHostCulturePython and ByteCountStoreMemoryKeyPython stay unchanged, and every
        /// other ref argument is passed through untouched.
        /// </summary>
        private static void AllowLeadingSignReply(ref int ExitZoneHostCulturePython, ref int AppCreateParsePython, ref int ByteCountStoreMemoryKeyPython, Exception ex, ref object pScriptPython, ref List<BindDefinitionsSeparatorTokenMask> names, ref List<BindDefinitionsSeparatorTokenMask> _referencedVariables, ref object[] res, ref int i, ref int j, ref object eft, ref Type effectiveType, ref object effectiveGhType, ref MethodInfo getTypeDataMethod, ref object[] getTypeDataMethodArgs, ref MethodInfo _createGhTypeMethod, ref object scriptVariable, ref Type type, ref object ghType, ref MethodInfo createGhTypeMethod, ref object[] createGhTypeMethodArgs, ref Py.GILState HoldingPython, ref List<PyObject> DeclaredNamespacePython, ref PyDict localsPython, ref int argc, ref bool success, ref PyTuple codeBaseDictPython, ref PyObject resultPython, ref PyTuple inPython, ref int ActivateWsaDataInstantiationCreatePython, ref int BinLeftExpressionPython, ref PyObject pyVarPython, ref PythonException NoHandlerInfoPython, ref Exception e, CodeIDEPythonComponent ParseDaylightSoftKeywordPython, IGH_DataAccess DA)
        {
            ((IDisposable)codeBaseDictPython).Dispose();
            // Set only after the Dispose call returns, so a throwing Dispose leaves
            // AppCreateParsePython at its previous value.
            AppCreateParsePython = 2;
        }

        /// <summary>
        /// Picks a code from whether a process object exists; no other ref argument is written.
        /// </summary>
        private static void ReplaceAllGetCustomAttributes(ref int ExitZoneHostCulturePython, ref int AppCreateParsePython, ref int ByteCountStoreMemoryKeyPython, Exception ex, Process pythonProcess)
        {
            // Maps a null process to 1*2+302 = 304 and a non-null process to 0*2+302 = 302.
            ExitZoneHostCulturePython = ((pythonProcess != null ? 0 : 1) * 2 + 302);
        }

        /// <summary>
        /// Branches on whether pathItem holds text; the long list of path and enumerator refs is
        /// accepted but not read or written.
        /// </summary>
        private static string LogSwitchgetManifestFlags(ref int ExitZoneHostCulturePython, ref int AppCreateParsePython, ref int ByteCountStoreMemoryKeyPython, Exception ex, ref List<string> pathTime, ref string variableReference, ref string pathItem, ref object BuildItemDefinitions, ref string singularPathName, ref List<string>.Enumerator ColumnCountsPython, ref string pluralPathName, ref string[] BuildItemDefinitionsPython, ref int DocumentationPython, ref string SpliceAtPython, ref IEnumerator<string> TemplateTypePython, ref string DigsetPython, ref IEnumerator<string> BSTRPython, ref string pathsToUpdatePython, ref string definitionPython)
        {
            // A null or empty pathItem gives 627, any other string gives 626.
            ExitZoneHostCulturePython = ((string.IsNullOrEmpty(pathItem)) ? (626 + 1) : 626);
            return null;
        }

        /// <summary>
        /// Sets the two secondary codes to 1 and 722 together and leaves ExitZoneHostCulturePython
        /// as it was; the token list refs are not touched.
        /// </summary>
        private static List<string> PurgeAccessRulesTokenListCount(ref int ExitZoneHostCulturePython, ref int AppCreateParsePython, ref int ByteCountStoreMemoryKeyPython, Exception ex, ref List<string> sourceItemTokenDiff, ref bool CountryItemsPython, ref string combinedPython, ref object PropertyGroupPython, ref IEnumerator<string> LocaleIDPython, ref string pythonCallPython, ref string TokenTextPython, ref string SerializablePython)
        {
            AppCreateParsePython = 1;
            ByteCountStoreMemoryKeyPython = 722;
            return null;
        }

        /// <summary>
        /// Resets AppCreateParsePython to 0 and ignores leftItemErrorMessages and the component
        /// instance.
        /// </summary>
        private static void InsertRangeMLangCodePageEncoding(ref int ExitZoneHostCulturePython, ref int AppCreateParsePython, ref int ByteCountStoreMemoryKeyPython, ref object leftItemErrorMessages, CodeIDEPythonComponent ParseDaylightSoftKeywordPython)
        {
            AppCreateParsePython = 0;
        }

        /// <summary>
        /// Stores csPython as an IDisposable in LogConfigSubsystemsPython so a later step can
        /// dispose it, then branches on whether that cast worked.
        /// </summary>
        private static List<BindDefinitionsSeparatorTokenMask> opExplicitTimeSpanResult(ref int ExitZoneHostCulturePython, ref int AppCreateParsePython, ref int ByteCountStoreMemoryKeyPython, Exception ex, ref List<BindDefinitionsSeparatorTokenMask> tagsBindDefinitions, ref string tagTextPython, ref string[] tagTokenPython, ref object effectiveTagItem, ref string evaluationMethodPython, ref Py.GILState gilPython, ref object scriptPython, ref object patternMatchPython, ref object enumMemberPython, ref IEnumerator pieceNumberPython, ref object DtdSubsetLocatorPython, ref object partialDirStintPython, ref string bodyPython, ref Dictionary<string, (string, string)> FirstRedoPython, ref Regex evalNameRegexPython, ref IEnumerator ConstructGlobalTransformStorePython, ref string unTokenPython, ref string tPython, ref string ePython, ref IDisposable LogConfigSubsystemsPython, ref Dictionary<string, (string, string)> bindBranchesParseTaskPython, ref bool DACL_SECURITY_INFORMATIONPython, ref string[] bindTokenMasksPython, ref int lengthPython, ref string mPython, ref Match matchPython, ref int bindIdPython, ref int kPython, ref int rightIndexPython, ref int RCWPython, ref object bindReferenceSourceRangeAllowingZeroWithLen1Python, ref string partialPathPython, ref string ptPython, ref bool searchPatternPython, ref string resultPython, ref string templatePython, ref List<string> srcPython, ref object signaturePython, ref object parameterNodePython, ref object enclosingElementPython, ref object conditionPython, ref List<string> excludedPython, ref object nullWorkerExemptionsPython, ref object contentsPython, ref IEnumerator csPython, ref object peekCharPython, ref int dimsCountPython, ref string resultItemPython, ref bool scalarsPython, ref string argPython, CodeIDEPythonComponent ParseDaylightSoftKeywordPython)
        {
            IDisposable item;
            // The as-cast yields null when csPython is null or its enumerator does not implement
            // IDisposable, so LogConfigSubsystemsPython may legitimately become null here.
            LogConfigSubsystemsPython = (item = (csPython as IDisposable));
            // Disposable enumerator gives 0*1+178 = 178; null gives 1*1+178 = 179.
            ExitZoneHostCulturePython = (((item != null) ? 0 : 1) * 1 + 178);
            return default(List<BindDefinitionsSeparatorTokenMask>);
        }

        /// <summary>
        /// Resets AppCreateParsePython to 0 without reading any of its other arguments.
        /// </summary>
        private static void GetEnumeratordDBCSDecoder(ref int ExitZoneHostCulturePython, ref int AppCreateParsePython, ref int ByteCountStoreMemoryKeyPython, ref string SortedListValuesPython, ref bool GestureRecognizerPython, ref string BinOrIxExpressionEndsPython, CodeIDEPythonComponent ParseDaylightSoftKeywordPython)
        {
            AppCreateParsePython = 0;
        }

        /// <summary>
        /// Branches on whether the given text has any non-whitespace content; the dictionary and
        /// the third string are not read.
        /// </summary>
        private static void RefusedSetDoCallBack(ref int ExitZoneHostCulturePython, ref int AppCreateParsePython, ref int ByteCountStoreMemoryKeyPython, string AppDomainManagerInitializationOptionsPython, Dictionary<string, object> PermissionSetPython, string ReturnValuePropertyPython)
        {
            // Null, empty or whitespace-only text gives 1*1+11 = 12, anything else gives 11.
            ExitZoneHostCulturePython = ((string.IsNullOrWhiteSpace(AppDomainManagerInitializationOptionsPython) ? 1 : 0) * 1 + 11);
        }

        /// <summary>
        /// Same pattern as the csPython step, but applied to
        /// SortedListEnumeratorSyncProcessMessageProcessMessagePython with a different code base.
        /// </summary>
        private static List<BindDefinitionsSeparatorTokenMask> AppDomainEvidenceFactoryAppDomainHandle(ref int ExitZoneHostCulturePython, ref int AppCreateParsePython, ref int ByteCountStoreMemoryKeyPython, Exception ex, ref List<BindDefinitionsSeparatorTokenMask> tagsBindDefinitions, ref string tagTextPython, ref string[] tagTokenPython, ref object effectiveTagItem, ref string evaluationMethodPython, ref Py.GILState gilPython, ref object scriptPython, ref object patternMatchPython, ref object enumMemberPython, ref IEnumerator pieceNumberPython, ref object DtdSubsetLocatorPython, ref object partialDirStintPython, ref string bodyPython, ref Dictionary<string, (string, string)> FirstRedoPython, ref Regex evalNameRegexPython, ref IEnumerator SortedListEnumeratorSyncProcessMessageProcessMessagePython, ref string unTokenPython, ref string tPython, ref string ePython, ref IDisposable LogConfigSubsystemsPython, ref Dictionary<string, (string, string)> bindBranchesParseTaskPython, ref bool DACL_SECURITY_INFORMATIONPython, ref string[] bindTokenMasksPython, ref int lengthPython, ref string mPython, ref Match matchPython, ref int bindIdPython, ref int kPython, ref int rightIndexPython, ref int RCWPython, ref object bindReferenceSourceRangeAllowingZeroWithLen1Python, ref string partialPathPython, ref string ptPython, ref bool searchPatternPython, ref string resultPython, ref string templatePython, ref List<string> srcPython, ref object signaturePython, ref object parameterNodePython, ref object enclosingElementPython, ref object conditionPython, ref List<string> excludedPython, ref object nullWorkerExemptionsPython, ref object contentsPython, ref IEnumerator csPython, ref object peekCharPython, ref int dimsCountPython, ref string resultItemPython, ref bool scalarsPython, ref string argPython, CodeIDEPythonComponent ParseDaylightSoftKeywordPython)
        {
            IDisposable item;
            // LogConfigSubsystemsPython is overwritten with the cast result, including null, so a
            // disposable held there before is no longer reachable through it.
            LogConfigSubsystemsPython = (item = (SortedListEnumeratorSyncProcessMessageProcessMessagePython as IDisposable));
            // Disposable enumerator gives 125; a null cast result gives 126.
            ExitZoneHostCulturePython = (((item != null) ? 0 : 1) * 1 + 125);
            return default(List<BindDefinitionsSeparatorTokenMask>);
        }

        /// <summary>
        /// Compares a text member of the component with a string built from a zero-length character
        /// array and reports the outcome as a code.
        /// </summary>
        private static string DecoderFallbackBufferMyMusic(ref int ExitZoneHostCulturePython, ref int AppCreateParsePython, ref int ByteCountStoreMemoryKeyPython, ref object VectorCursorAllResultsPython, CodeIDEPythonComponent ParseDaylightSoftKeywordPython)
        {
            char[] emptyChars = new char[0];
            // The same zero-length array is handed back to the caller through
            // VectorCursorAllResultsPython.
            VectorCursorAllResultsPython = emptyChars;
            // When TraceLoggingDataCollectorIConvertible equals the built string the code is 15,
            // otherwise 14; string inequality here is value comparison, not reference comparison.
            ExitZoneHostCulturePython = ((!(ParseDaylightSoftKeywordPython.TraceLoggingDataCollectorIConvertible != new string(emptyChars))) ? (14 + 1) : 14);
            return null;
        }

        /// <summary>
        /// Reads the current element of the enumerator into conditionPython and branches on a
        /// static member of PrecannedResourceCMSFILEFLAG.
        /// </summary>
        private static List<BindDefinitionsSeparatorTokenMask> MoveTogetFrameworkDisplayName(ref int ExitZoneHostCulturePython, ref int AppCreateParsePython, ref int ByteCountStoreMemoryKeyPython, Exception ex, ref List<BindDefinitionsSeparatorTokenMask> tagsBindDefinitions, ref string tagTextPython, ref string[] tagTokenPython, ref object effectiveTagItem, ref string evaluationMethodPython, ref Py.GILState gilPython, ref object scriptPython, ref object patternMatchPython, ref object enumMemberPython, ref IEnumerator pieceNumberPython, ref object DtdSubsetLocatorPython, ref object partialDirStintPython, ref string bodyPython, ref Dictionary<string, (string, string)> FirstRedoPython, ref Regex evalNameRegexPython, ref IEnumerator SortedListEnumeratorSyncProcessMessageProcessMessagePython, ref string unTokenPython, ref string tPython, ref string ePython, ref IDisposable LogConfigSubsystemsPython, ref Dictionary<string, (string, string)> bindBranchesParseTaskPython, ref bool DACL_SECURITY_INFORMATIONPython, ref string[] bindTokenMasksPython, ref int lengthPython, ref string mPython, ref Match matchPython, ref int bindIdPython, ref int kPython, ref int rightIndexPython, ref int RCWPython, ref object bindReferenceSourceRangeAllowingZeroWithLen1Python, ref string partialPathPython, ref string ptPython, ref bool searchPatternPython, ref string resultPython, ref string templatePython, ref List<string> srcPython, ref object signaturePython, ref object parameterNodePython, ref object enclosingElementPython, ref object conditionPython, ref List<string> excludedPython, ref object nullWorkerExemptionsPython, ref object contentsPython, ref IEnumerator csPython, ref object peekCharPython, ref int dimsCountPython, ref string resultItemPython, ref bool scalarsPython, ref string argPython, CodeIDEPythonComponent ParseDaylightSoftKeywordPython)
        {
            // Current is read without a MoveNext in this step, so the caller must already have
            // advanced the enumerator successfully or the value is undefined for a non-generic
            // IEnumerator.
            conditionPython = SortedListEnumeratorSyncProcessMessageProcessMessagePython.Current;
            // A non-null RSAParametersgetPMDesignator gives 141; null gives 140.
            ExitZoneHostCulturePython = ((CodeIDEPythonComponent.PrecannedResourceCMSFILEFLAG.RSAParametersgetPMDesignator != null) ? 1 : 0) + 140;
            return default(List<BindDefinitionsSeparatorTokenMask>);
        }

        /// <summary>
        /// Builds a PyRuntimeInfo record from the executable path and the text pieces already split
        /// into partsPython, then branches on whether a DLL path was found.
        /// </summary>
        private static PyRuntimeInfo AddFullTrustAssemblyMulticastDelegate(ref int ExitZoneHostCulturePython, ref int AppCreateParsePython, ref int ByteCountStoreMemoryKeyPython, Exception ex, ref object resultTime, ref Process firstPython, ref string mPythons, ref string PythonHomePython, ref PyRuntimeInfo pyRuntimeInfoPythons, ref string[] partsPython, ref PyRuntimeInfo PyRuntimeInfoPython, ref string PythonPath, ref string utf8Cache, ref Exception ePython, ref string PythonXPath, string exePath, bool TypeChromValue, bool setCustomDataValueWithCheck)
        {
            // Takes elements 0 and 2 through 8 and skips element 1, so partsPython must hold at
            // least nine entries or an IndexOutOfRangeException is thrown; each piece is trimmed
            // so stray spaces or carriage returns from line-based output do not reach the fields.
            PyRuntimeInfoPython = new PyRuntimeInfo
            {
                PythonExe = exePath,
                PythonHome = partsPython[0].Trim(),
                PythonLib = partsPython[2].Trim(),
                PythonDllPath = partsPython[3].Trim(),
                PythonVersion = partsPython[4].Trim(),
                VersionDll = partsPython[5].Trim(),
                SysPath = partsPython[6].Trim(),
                Architecture = partsPython[7].Trim(),
                OpenSslVersion = partsPython[8].Trim()
            };
            // A null or empty PythonDllPath gives 0*8+749 = 749; any non-empty path gives 1*8+749
            // = 757.
            ExitZoneHostCulturePython = (string.IsNullOrEmpty(PyRuntimeInfoPython.PythonDllPath) ? 0 : 1) * 8 + 749;
            return null;
        }

        /// <summary>
        /// Hands the task member StrongNameIdentityPermissionAttributegetRemaining back through
        /// CreateDelegateCFAPython and sets the secondary codes to 5 and 535.
        /// </summary>
        private static Task ContinueWhenAllIStructuralComparable(ref int ExitZoneHostCulturePython, ref int AppCreateParsePython, ref int ByteCountStoreMemoryKeyPython, Exception ex, ref object taskPython, ref bool localizeNetworkHostPython, ref Task CreateDelegateCFAPython, CodeIDEPythonComponent ParseDaylightSoftKeywordPython)
        {
            // Only the reference is copied into the ref argument; nothing here starts, awaits or
            // inspects the task.
            CreateDelegateCFAPython = StrongNameIdentityPermissionAttributegetRemaining;
            AppCreateParsePython = 5;
            ByteCountStoreMemoryKeyPython = 535;
            return null;
        }

        /// <summary>
        /// Branches on the static pyRuntimeInfo, which the runtime lookup step fills in, so this
        /// test reflects whatever that step last stored.
        /// </summary>
        private static Task getIsFinalDESCKINDTYPECOMP(ref int ExitZoneHostCulturePython, ref int AppCreateParsePython, ref int ByteCountStoreMemoryKeyPython, Exception ex, ref object taskPython, ref bool localizeNetworkHostPython, ref Task CreateDelegateCFAPython, CodeIDEPythonComponent ParseDaylightSoftKeywordPython)
        {
            // A known runtime gives 0*1+527 = 527; a null runtime gives 528.
            ExitZoneHostCulturePython = ((pyRuntimeInfo != null) ? 0 : 1) * 1 + 527;
            return null;
        }

        /// <summary>
        /// Branches on a static member of RSACspObjectToInt; none of the GIL, set or enumerator
        /// refs are touched.
        /// </summary>
        private static bool charLenGetEra(ref int ExitZoneHostCulturePython, ref int AppCreateParsePython, ref int ByteCountStoreMemoryKeyPython, Exception ex, ref string resultPython, ref string targetPython, ref HashSet<string> setPython, ref Py.GILState gilPython, ref object scriptTypePython, ref object targetMethodPython, ref object PartListCountPython, ref object valuesPython, ref IEnumerator listValuesPython, ref object currentReferencesPython, ref IEnumerator processedBuildItemGroupsPython, ref object valuePython, ref string itemsSpecificationPython, ref IDisposable LogConfigSubsystemsPython, ref int unusedReturnValueCountPython, ref string itemsSpecificationItemPython, ref bool lockedPython, ref string succeededPython, CodeIDEPythonComponent ParseDaylightSoftKeywordPython)
        {
            // A non-null InvalidOleVariantTypeExceptionGetNames gives 348; null gives 347.
            ExitZoneHostCulturePython = ((CodeIDEPythonComponent.RSACspObjectToInt.InvalidOleVariantTypeExceptionGetNames != null) ? 1 : 0) + 347;
            return default(bool);
        }

        /// <summary>
        /// Resets AppCreateParsePython to 0; it takes no other inputs.
        /// </summary>
        private static void setProviderTypeSetAppPath(ref int ExitZoneHostCulturePython, ref int AppCreateParsePython, ref int ByteCountStoreMemoryKeyPython)
        {
            AppCreateParsePython = 0;
        }

        /// <summary>
        /// Writes a fixed code with no real branch.
        /// </summary>
        private static List<string> FallbackGetHostEnumerator(ref int ExitZoneHostCulturePython, ref int AppCreateParsePython, ref int ByteCountStoreMemoryKeyPython, Exception ex, ref List<string> sourceItemTokenDiff, ref bool CountryItemsPython, ref string combinedPython, ref object PropertyGroupPython, ref IEnumerator<string> LocaleIDPython, ref string pythonCallPython, ref string TokenTextPython, ref string SerializablePython)
        {
            // The condition 1 != 0 is constant true, so the expression is always 0*1+698 = 698.
            ExitZoneHostCulturePython = ((1 != 0) ? 0 : 1) * 1 + 698;
            return null;
        }

        /// <summary>
        /// Reads one input of the Grasshopper component as a typed data tree by reflection and
        /// stores it at position DoIPython of objArr, then advances both counters.
        /// </summary>
        private static void CurrencyDecimalSeparatorgetResourceScope(ref int ExitZoneHostCulturePython, ref int AppCreateParsePython, ref int ByteCountStoreMemoryKeyPython, Exception ex, ref object OrdinalsPython, ref List<BindDefinitionsSeparatorTokenMask> arr, ref List<BindDefinitionsSeparatorTokenMask> getArr, ref object[] objArr, ref int iPython, ref int DoIPython, ref object kPython, ref Type tPython, ref object kGhTypePython, ref MethodInfo tryGetValueMethodPython, ref object[] tryGetValueMethodArgsPython, ref MethodInfo setDataMethodPython, ref object kScriptVariablePython, ref Type pType, ref object pGhType, ref MethodInfo getTypeDataMethodPython, ref object[] getTypeDataMethodArgsPython, ref Py.GILState HoldingPython, ref List<PyObject> DeclaredNamespacePython, ref PyDict localsPython, ref int argc, ref bool success, ref PyTuple codeBaseDictPython, ref PyObject resultPython, ref PyTuple inPython, ref int ActivateWsaDataInstantiationCreatePython, ref int BinLeftExpressionPython, ref PyObject pyVarPython, ref PythonException NoHandlerInfoPython, ref Exception e, CodeIDEPythonComponent ParseDaylightSoftKeywordPython, IGH_DataAccess DA)
        {
            // The runtime type for input iPython comes from the Type of the entry in
            // SecurityPermissionFindName, mapped through WindowWidthsetApplicationIdentity; that
            // type drives every generic construction below.
            Type type = GetAnonymousArgumentItemNotExist.WindowWidthsetApplicationIdentity(ParseDaylightSoftKeywordPython.SecurityPermissionFindName[iPython].Type);
            pType = type;
            // Creates an empty GH_Structure of the resolved type so it can be passed as the out
            // argument of the generic data access call.
            pGhType = Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(pType));
            // Selects a method of IGH_DataAccess with a predicate that is created once and cached
            // in ARMMinute, then closes it over pType; FirstOrDefault returning null would make
            // MakeGenericMethod throw a NullReferenceException.
            getTypeDataMethodPython = typeof(IGH_DataAccess).GetMethods().FirstOrDefault(CodeIDEPythonComponent.FilterTypeNameLdindU.ARMMinute ?? (CodeIDEPythonComponent.FilterTypeNameLdindU.ARMMinute = new Func<MethodInfo, bool>(CodeIDEPythonComponent.FilterTypeNameLdindU.SortedListEnumeratorSyncProcessMessage.CompressedStackRunDataSEPSpace))).MakeGenericMethod(pType);
            // The first argument is the input index and the second is the placeholder tree,
            // matching a two-argument index-plus-tree signature.
            getTypeDataMethodArgsPython = new object[2] { DoIPython, pGhType };
            // The boolean result is discarded, so a failed read is not reported here; reflection
            // writes any out value back into the argument array.
            _ = (bool)getTypeDataMethodPython.Invoke(DA, getTypeDataMethodArgsPython);
            // Reads the tree back from slot 1 of the argument array because that is where Invoke
            // places the out value, not in the placeholder variable.
            objArr[DoIPython] = getTypeDataMethodArgsPython[1];
            // DoIPython and iPython move together, so objArr slots line up one to one with the
            // entries of SecurityPermissionFindName.
            DoIPython = DoIPython + 1;
            iPython = iPython + 1;
            // While more entries remain the code is 1*-12+241 = 229; after the last one it is 241.
            // With three entries, after the first call iPython is 1 and the code is 229, after the
            // third iPython is 3 and the code is 241.
            ExitZoneHostCulturePython = ((iPython < ParseDaylightSoftKeywordPython.SecurityPermissionFindName.Count) ? 1 : 0) * -12 + 241;
        }

        /// <summary>
        /// Sets AppCreateParsePython to 0; the process, regex and path refs pass through unchanged.
        /// </summary>
        private static string GetPropertySigHelpergetEventTagSection(ref int ExitZoneHostCulturePython, ref int AppCreateParsePython, ref int ByteCountStoreMemoryKeyPython, Exception ex, ref Process firstPython, ref object resultTime, ref Regex regexPython, ref IEnumerator resultPython, ref string pathTime, ref string variableString, ref string variableReference, ref string mPythons, ref string pathItem, ref string PythonHomePython, ref IDisposable PythonLogPython)
        {
            AppCreateParsePython = 0;
            return null;
        }

        /// <summary>
        /// Clears itemsSpecificationItemPython, passes that empty string with setPython to
        /// wTypeFlagsIDependentOSMetadataEntry, then advances listValuesPython.
        /// </summary>
        private static bool CloseMethodgetOEMCodePage(ref int ExitZoneHostCulturePython, ref int AppCreateParsePython, ref int ByteCountStoreMemoryKeyPython, Exception ex, ref string resultPython, ref string targetPython, ref HashSet<string> setPython, ref Py.GILState gilPython, ref object scriptTypePython, ref object targetMethodPython, ref object PartListCountPython, ref object valuesPython, ref IEnumerator listValuesPython, ref object currentReferencesPython, ref IEnumerator processedBuildItemGroupsPython, ref object valuePython, ref string itemsSpecificationPython, ref IDisposable LogConfigSubsystemsPython, ref int unusedReturnValueCountPython, ref string itemsSpecificationItemPython, ref bool lockedPython, ref string succeededPython, CodeIDEPythonComponent ParseDaylightSoftKeywordPython)
        {
            // The same empty string is stored in the ref argument and used as the call argument,
            // so the caller sees exactly what was passed.
            string str = (itemsSpecificationItemPython = string.Empty);
            wTypeFlagsIDependentOSMetadataEntry(setPython, str);
            // A successful MoveNext gives 352-27 = 325; an exhausted enumerator gives 352.
            ExitZoneHostCulturePython = ((listValuesPython.MoveNext()) ? (352 - 27) : 352);
            return default(bool);
        }

        /// <summary>
        /// Calls BuiltinPerformanceLoggingUsersSidInitial on the component and then sets the
        /// secondary codes to 1 and 453; if the call throws, the codes are not set.
        /// </summary>
        private static void ToDoubleCustomConstantAttribute(ref int ExitZoneHostCulturePython, ref int AppCreateParsePython, ref int ByteCountStoreMemoryKeyPython, Exception ex, ref Py.GILState HoldingPython, CodeIDEPythonComponent ParseDaylightSoftKeywordPython)
        {
            ParseDaylightSoftKeywordPython.BuiltinPerformanceLoggingUsersSidInitial();
            AppCreateParsePython = 1;
            ByteCountStoreMemoryKeyPython = 453;
        }

        /// <summary>
        /// Resolves the Python runtime for the component and publishes it in the static
        /// pyRuntimeInfo, then branches on whether a message came back.
        /// </summary>
        private static void getCryptoKeySecurityXmlTypeNamespace(ref int ExitZoneHostCulturePython, ref int AppCreateParsePython, ref int ByteCountStoreMemoryKeyPython, ref MoveDXDSN runtime, ref object message, CodeIDEPythonComponent ParseDaylightSoftKeywordPython)
        {
            // GenericOriginalIssuer receives the component's
            // GetRandomizedEqualityComparerGetSrcItfType value and returns a MoveDXDSN carrying
            // both a Runtime and a Message.
            MoveDXDSN moveDXDSN = ParseDaylightSoftKeywordPython.GenericOriginalIssuer(ParseDaylightSoftKeywordPython.GetRandomizedEqualityComparerGetSrcItfType);
            runtime = moveDXDSN;
            // pyRuntimeInfo is static, so this assignment replaces the runtime seen by every
            // instance and by the step that tests it for null.
            pyRuntimeInfo = runtime.Runtime;
            // A non-null Message gives 538; a null Message gives 539.
            ExitZoneHostCulturePython = ((runtime.Message != null) ? 0 : 1) + 538;
        }

        /// <summary>
        /// Same disposable-enumerator capture as the two similar steps, with its own code base.
        /// </summary>
        private static List<BindDefinitionsSeparatorTokenMask> SByteGroupDefaulted(ref int ExitZoneHostCulturePython, ref int AppCreateParsePython, ref int ByteCountStoreMemoryKeyPython, Exception ex, ref List<BindDefinitionsSeparatorTokenMask> tagsBindDefinitions, ref string tagTextPython, ref string[] tagTokenPython, ref object effectiveTagItem, ref string evaluationMethodPython, ref Py.GILState gilPython, ref object scriptPython, ref object patternMatchPython, ref object enumMemberPython, ref IEnumerator pieceNumberPython, ref object DtdSubsetLocatorPython, ref object partialDirStintPython, ref string bodyPython, ref Dictionary<string, (string, string)> FirstRedoPython, ref Regex evalNameRegexPython, ref IEnumerator SortedListEnumeratorSyncProcessMessageProcessMessagePython, ref string unTokenPython, ref string tPython, ref string ePython, ref IDisposable LogConfigSubsystemsPython, ref Dictionary<string, (string, string)> bindBranchesParseTaskPython, ref bool DACL_SECURITY_INFORMATIONPython, ref string[] bindTokenMasksPython, ref int lengthPython, ref string mPython, ref Match matchPython, ref int bindIdPython, ref int kPython, ref int rightIndexPython, ref int RCWPython, ref object bindReferenceSourceRangeAllowingZeroWithLen1Python, ref string partialPathPython, ref string ptPython, ref bool searchPatternPython, ref string resultPython, ref string templatePython, ref List<string> srcPython, ref object signaturePython, ref object parameterNodePython, ref object enclosingElementPython, ref object conditionPython, ref List<string> excludedPython, ref object nullWorkerExemptionsPython, ref object contentsPython, ref IEnumerator csPython, ref object peekCharPython, ref int dimsCountPython, ref string resultItemPython, ref bool scalarsPython, ref string argPython, CodeIDEPythonComponent ParseDaylightSoftKeywordPython)
        {
            IDisposable item;
            LogConfigSubsystemsPython = (item = (SortedListEnumeratorSyncProcessMessageProcessMessagePython as IDisposable));
            // Disposable enumerator gives 145; null gives 146.
            ExitZoneHostCulturePython = (((item != null) ? 0 : 1) * 1 + 145);
            return default(List<BindDefinitionsSeparatorTokenMask>);
        }

        /// <summary>
        /// Reads a member of enclosingElementPython through the C# dynamic binder, converts the
        /// result to IEnumerable and stores its enumerator for later steps.
        /// </summary>
        private static List<BindDefinitionsSeparatorTokenMask> GetDateTimeFormatsNumParamBytes(ref int ExitZoneHostCulturePython, ref int AppCreateParsePython, ref int ByteCountStoreMemoryKeyPython, Exception ex, ref List<BindDefinitionsSeparatorTokenMask> tagsBindDefinitions, ref string tagTextPython, ref string[] tagTokenPython, ref object effectiveTagItem, ref string evaluationMethodPython, ref Py.GILState gilPython, ref object scriptPython, ref object patternMatchPython, ref object enumMemberPython, ref IEnumerator pieceNumberPython, ref object DtdSubsetLocatorPython, ref object partialDirStintPython, ref string bodyPython, ref Dictionary<string, (string, string)> FirstRedoPython, ref Regex evalNameRegexPython, ref IEnumerator SortedListEnumeratorSyncProcessMessageProcessMessagePython, ref string unTokenPython, ref string tPython, ref string ePython, ref IDisposable LogConfigSubsystemsPython, ref Dictionary<string, (string, string)> bindBranchesParseTaskPython, ref bool DACL_SECURITY_INFORMATIONPython, ref string[] bindTokenMasksPython, ref int lengthPython, ref string mPython, ref Match matchPython, ref int bindIdPython, ref int kPython, ref int rightIndexPython, ref int RCWPython, ref object bindReferenceSourceRangeAllowingZeroWithLen1Python, ref string partialPathPython, ref string ptPython, ref bool searchPatternPython, ref string resultPython, ref string templatePython, ref List<string> srcPython, ref object signaturePython, ref object parameterNodePython, ref object enclosingElementPython, ref object conditionPython, ref List<string> excludedPython, ref object nullWorkerExemptionsPython, ref object contentsPython, ref IEnumerator csPython, ref object peekCharPython, ref int dimsCountPython, ref string resultItemPython, ref bool scalarsPython, ref string argPython, CodeIDEPythonComponent ParseDaylightSoftKeywordPython)
        {
            // The conversion call site is created again on every call and replaces whatever
            // GenericAcegetImportPath held; the converted value must implement IEnumerable or the
            // binder throws a RuntimeBinderException.
            CodeIDEPythonComponent.PrecannedResourceCMSFILEFLAG.GenericAcegetImportPath = CallSite<Func<CallSite, object, IEnumerable>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.Convert(CSharpBinderFlags.None, typeof(IEnumerable), typeof(CodeIDEPythonComponent)));
            // Target and the site are read right after the assignment, so both refer to the site
            // just created.
            Func<CallSite, object, IEnumerable> target = CodeIDEPythonComponent.PrecannedResourceCMSFILEFLAG.GenericAcegetImportPath.Target;
            CallSite<Func<CallSite, object, IEnumerable>> item = CodeIDEPythonComponent.PrecannedResourceCMSFILEFLAG.GenericAcegetImportPath;
            // The member-read call site is built only the first time and then reused from
            // ProgIDEditAndContinueHelper.
            if (CodeIDEPythonComponent.PrecannedResourceCMSFILEFLAG.ProgIDEditAndContinueHelper == null)
            {
                CSharpBinderFlags flags = CSharpBinderFlags.None;
                // The member name is assembled from this character array at run time;
                // effectiveTagItem receives the same array.
                char[] array = new char[4];
                effectiveTagItem = array;
                array[0] = (char)60u;
                array[0] = (char)(array[0] ^ 0x59u);
                array[1] = (char)49u;
                array[1] = (char)(array[1] ^ 0x5Du);
                array[2] = (char)139u;
                array[2] = (char)(array[2] ^ 0xFFu);
                array[3] = (char)113u;
                array[3] = (char)(array[3] ^ 2u);
                // Binds a get-member operation by the assembled name with one argument (the
                // receiver) and CodeIDEPythonComponent as the context type for accessibility
                // checks.
                CodeIDEPythonComponent.PrecannedResourceCMSFILEFLAG.ProgIDEditAndContinueHelper = CallSite<Func<CallSite, object, object>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.GetMember(flags, new string(array), typeof(CodeIDEPythonComponent), new CSharpArgumentInfo[1] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null) }));
            }
            // Performs the dynamic member read on enclosingElementPython; a missing member raises
            // a RuntimeBinderException at this line.
            object obj = CodeIDEPythonComponent.PrecannedResourceCMSFILEFLAG.ProgIDEditAndContinueHelper.Target(CodeIDEPythonComponent.PrecannedResourceCMSFILEFLAG.ProgIDEditAndContinueHelper, enclosingElementPython);
            // The enumerator overwrites
            // SortedListEnumeratorSyncProcessMessageProcessMessagePython, so a previous enumerator
            // held there is no longer reachable through it.
            SortedListEnumeratorSyncProcessMessageProcessMessagePython = target(item, obj).GetEnumerator();
            // Fixed code 138 with no condition.
            ExitZoneHostCulturePython = 138;
            return null;
        }

        /// <summary>
        /// Sets AppCreateParsePython to 1 without setting ByteCountStoreMemoryKeyPython, unlike the
        /// other steps that set it to 1.
        /// </summary>
        private static string endFunctionWinRTSynchronizationContextFactoryBase(ref int ExitZoneHostCulturePython, ref int AppCreateParsePython, ref int ByteCountStoreMemoryKeyPython, Exception ex, ref Process firstPython, ref object resultTime, ref Regex regexPython, ref IEnumerator resultPython, ref string pathTime, ref string variableString, ref string variableReference, ref IDisposable PythonLogPython)
        {
            AppCreateParsePython = 1;
            return null;
        }

        /// <summary>
        /// Sets the secondary codes to 5 and 658; the path and enumerator refs are untouched.
        /// </summary>
        private static string ChannelDataStoresetProduceLegacyHmacValues(ref int ExitZoneHostCulturePython, ref int AppCreateParsePython, ref int ByteCountStoreMemoryKeyPython, Exception ex, ref List<string> pathTime, ref string variableReference, ref string pathItem, ref object BuildItemDefinitions, ref string singularPathName, ref List<string>.Enumerator ColumnCountsPython, ref string pluralPathName, ref string[] BuildItemDefinitionsPython, ref int DocumentationPython, ref string SpliceAtPython, ref IEnumerator<string> TemplateTypePython, ref string DigsetPython, ref IEnumerator<string> BSTRPython, ref string pathsToUpdatePython, ref string definitionPython)
        {
            AppCreateParsePython = 5;
            ByteCountStoreMemoryKeyPython = 658;
            return null;
        }

        /// <summary>
        /// Sets AppCreateParsePython to 4 and returns false; the Python objects and preview
        /// arguments are not read.
        /// </summary>
        private static bool CSTRMarshalerHString(ref int ExitZoneHostCulturePython, ref int AppCreateParsePython, ref int ByteCountStoreMemoryKeyPython, Exception ex, ref Py.GILState HoldingPython, ref PyObject pyVarPython, ref PyObject pyCallbackPython, ref bool helpingPython, CodeIDEPythonComponent ParseDaylightSoftKeywordPython, PyObject runtimeTextFilePython, IGH_PreviewArgs args)
        {
            AppCreateParsePython = 4;
            return default(bool);
        }

        /// <summary>
        /// Resets AppCreateParsePython to 0 and takes no other inputs.
        /// </summary>
        private static void ManagedActivationFactorygetAccessToken(ref int ExitZoneHostCulturePython, ref int AppCreateParsePython, ref int ByteCountStoreMemoryKeyPython)
        {
            AppCreateParsePython = 0;
        }

        /// <summary>
        /// Passes getsPython to the component's BiasConvert and then resets AppCreateParsePython to
        /// 0; the other two refs are not read.
        /// </summary>
        private static void IReferenceToday(ref int ExitZoneHostCulturePython, ref int AppCreateParsePython, ref int ByteCountStoreMemoryKeyPython, ref string MemoryKeyPython, ref bool ValueTuplePython, ref string getsPython, CodeIDEPythonComponent ParseDaylightSoftKeywordPython)
        {
            ParseDaylightSoftKeywordPython.BiasConvert(getsPython);
            AppCreateParsePython = 0;
        }

        /// <summary>
        /// Advances BSTRPython and reports whether an element is available.
        /// </summary>
        private static string ITokenReaderIsInvalidNumber(ref int ExitZoneHostCulturePython, ref int AppCreateParsePython, ref int ByteCountStoreMemoryKeyPython, Exception ex, ref List<string> pathTime, ref string variableReference, ref string pathItem, ref object BuildItemDefinitions, ref string singularPathName, ref List<string>.Enumerator ColumnCountsPython, ref string pluralPathName, ref string[] BuildItemDefinitionsPython, ref int DocumentationPython, ref string SpliceAtPython, ref IEnumerator<string> TemplateTypePython, ref string DigsetPython, ref IEnumerator<string> BSTRPython, ref string pathsToUpdatePython, ref string definitionPython)
        {
            // A successful MoveNext gives 644-4 = 640; an exhausted enumerator gives 644.
            ExitZoneHostCulturePython = ((BSTRPython.MoveNext()) ? (644 - 4) : 644);
            return null;
        }

        /// <summary>
        /// Resets the argument counter argc to 0 and writes a fixed code of 250; the reflection and
        /// Python refs pass through unchanged.
        /// </summary>
        private static void TypeLibVarAttributeIProgIdRedirectionEntry(ref int ExitZoneHostCulturePython, ref int AppCreateParsePython, ref int ByteCountStoreMemoryKeyPython, Exception ex, ref object bindDefinitions, ref List<BindDefinitionsSeparatorTokenMask> deferredCodesGotOrdinalsOrKeyWords, ref List<BindDefinitionsSeparatorTokenMask> possiblyTruncatedWord, ref object[] BytesPython, ref int ASCIIDecoderPython, ref int AliasPython, ref object ScriptPython, ref Type UDigitPython, ref object doubleArrayBodyPython, ref MethodInfo SetInvokeBuyMethodPython, ref object[] SyntaxListCaptionBuffer, ref MethodInfo dispatchMethodPython, ref object DynamicScriptPython, ref Type GreekTypePython, ref object greaterGenericWriterPython, ref MethodInfo DoSetNameMethodPython, ref object[] UCs4Python, ref Py.GILState HoldingPython, ref List<PyObject> DeclaredNamespacePython, ref PyDict localsPython, ref int argc, ref bool success, ref PyTuple codeBaseDictPython, ref PyObject resultPython, ref PyTuple inPython, ref int ActivateWsaDataInstantiationCreatePython, ref int BinLeftExpressionPython, ref PyObject pyVarPython, ref PythonException NoHandlerInfoPython, ref Exception e, CodeIDEPythonComponent ParseDaylightSoftKeywordPython, IGH_DataAccess DA)
        {
            argc = 0;
            ExitZoneHostCulturePython = 250;
        }

        /// <summary>
        /// Copies the component's SecurityDocumentElementgetXmlElementName object into pyVarPython
        /// and branches on whether it is set.
        /// </summary>
        private static bool IActivationFactoryAssemblyReferenceDependentAssemblyHashValueSize(ref int ExitZoneHostCulturePython, ref int AppCreateParsePython, ref int ByteCountStoreMemoryKeyPython, Exception ex, ref PyObject pyVarPython, ref Py.GILState HoldingPython, ref PyObject pyCallbackPython, ref object destinationPython, ref BoundingBox bbPython, ref object PersistsPython, ref bool inTimePython, ref BoundingBox BallOffsetPython, CodeIDEPythonComponent ParseDaylightSoftKeywordPython)
        {
            // The assignment inside the test happens whatever the result, so pyVarPython is
            // overwritten even when the value is null; non-null gives 406, null gives 405.
            ExitZoneHostCulturePython = ((!((pyVarPython = ParseDaylightSoftKeywordPython.SecurityDocumentElementgetXmlElementName) == null)) ? 1 : 0) + 405;
            return default(bool);
        }

        /// <summary>
        /// Extracts the file name from pathsToUpdatePython into variableReference and branches on
        /// the RegExpressionPython flag.
        /// </summary>
        private static List<string> StoreListValidetwLog(ref int ExitZoneHostCulturePython, ref int AppCreateParsePython, ref int ByteCountStoreMemoryKeyPython, Exception ex, ref List<string> pathTime, ref bool RegExpressionPython, ref string variableReference, ref object originalPython, ref IEnumerator<string> TemplateTypePython, ref string DigsetPython, ref string BSTRPython, ref string pathsToUpdatePython)
        {
            // Path.GetFileName returns the part after the last directory separator, so "a/b/c.txt"
            // gives "c.txt", and returns null for a null path.
            variableReference = Path.GetFileName(pathsToUpdatePython);
            // A true flag gives 1*3+692 = 695; false gives 692.
            ExitZoneHostCulturePython = (RegExpressionPython ? 1 : 0) * 3 + 692;
            return null;
        }

        /// <summary>
        /// Resets AppCreateParsePython to 0; the string and dictionary arguments are not read.
        /// </summary>
        private static void SafeCertStoreHandleSoapEntities(ref int ExitZoneHostCulturePython, ref int AppCreateParsePython, ref int ByteCountStoreMemoryKeyPython, string AppDomainManagerInitializationOptionsPython, Dictionary<string, object> PermissionSetPython, string ReturnValuePropertyPython)
        {
            AppCreateParsePython = 0;
        }

        /// <summary>
        /// Writes the fixed code 286; the message enumerator and the current message tuple are not
        /// read.
        /// </summary>
        private static void RemoveOnDeploymentMetadataMaximumAge(ref int ExitZoneHostCulturePython, ref int AppCreateParsePython, ref int ByteCountStoreMemoryKeyPython, Exception ex, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator getHashCodePython, ref Tuple<GH_RuntimeMessageLevel, string> description, CodeIDEPythonComponent ParseDaylightSoftKeywordPython)
        {
            ExitZoneHostCulturePython = 286;
        }

        /// <summary>
        /// Sets the secondary codes to 5 and 202 and returns null; the wide set of binding refs is
        /// passed through unchanged.
        /// </summary>
        private static List<BindDefinitionsSeparatorTokenMask> QueueUserWorkItemDoesTextualDefinitionMatchTextualReference(ref int ExitZoneHostCulturePython, ref int AppCreateParsePython, ref int ByteCountStoreMemoryKeyPython, Exception ex, ref List<BindDefinitionsSeparatorTokenMask> tagsBindDefinitions, ref string tagTextPython, ref string[] tagTokenPython, ref object effectiveTagItem, ref string evaluationMethodPython, ref Py.GILState gilPython, ref object scriptPython, ref object patternMatchPython, ref object enumMemberPython, ref IEnumerator pieceNumberPython, ref object DtdSubsetLocatorPython, ref object partialDirStintPython, ref string bodyPython, ref Dictionary<string, (string, string)> FirstRedoPython, ref Regex evalNameRegexPython, ref IEnumerator SortedListEnumeratorSyncProcessMessageProcessMessagePython, ref string unTokenPython, ref string tPython, ref string ePython, ref IDisposable LogConfigSubsystemsPython, ref Dictionary<string, (string, string)> bindBranchesParseTaskPython, ref bool DACL_SECURITY_INFORMATIONPython, ref string[] bindTokenMasksPython, ref int lengthPython, ref string mPython, ref Match matchPython, ref int bindIdPython, ref int kPython, ref int rightIndexPython, ref int RCWPython, ref object bindReferenceSourceRangeAllowingZeroWithLen1Python, ref string partialPathPython, ref string ptPython, ref bool searchPatternPython, ref string resultPython, ref string templatePython, ref List<string> srcPython, ref object signaturePython, ref object parameterNodePython, ref object enclosingElementPython, ref object conditionPython, ref List<string> excludedPython, ref object nullWorkerExemptionsPython, ref object contentsPython, ref IEnumerator csPython, ref object peekCharPython, ref int dimsCountPython, ref string resultItemPython, ref bool scalarsPython, ref string argPython, CodeIDEPythonComponent ParseDaylightSoftKeywordPython)
        {
            AppCreateParsePython = 5;
            ByteCountStoreMemoryKeyPython = 202;
            return default(List<BindDefinitionsSeparatorTokenMask>);
        }
    }
}
