/*
 * Holds static step methods of CodeIDECSharpComponent that receive a long set of working variables
 * by ref, do one small action on them, and leave a numeric code in offset, or in line and index,
 * that reflects which branch was taken. Because every variable travels by ref, a value written in
 * one step, such as pairEnumerator, pairText, itemIndex or parts, stays in the caller's variable
 * for later steps that are passed the same variables. The actions include comparing script text,
 * splitting it into parts, walking item lists and string pairs, reading Grasshopper input data,
 * checking files and assembly locations, and reading through the base class. Of the steps with a
 * return type, only FUNCFLAGFUSESGETLASTERRORGetTypeFlags and ArraySegmentgetPort return a
 * computed value; the rest return default.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using System.Reflection;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.PreLoadReadInt;
using Microsoft.CodeAnalysis.setWindowLeftAsymmetricKeyExchangeFormatter;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Only offset is written here: it becomes 206 when C.DebugActivityIddwReserved is null and
        /// 205 otherwise. Every other ref argument keeps the value it came in with, so the caller's
        /// working state passes through unchanged.
        /// </summary>
        private static void IsolatedStorageFilePermissionSetAsNULL(ref int offset,
            ref int line,
            ref int index, Exception error,
            ref object value,
            ref object[] args,
            ref object[] convertedArgs,
            ref int inputIndex,
            ref int paramIndex,
            ref object data,
            ref Type targetType,
            ref object targetValue,
            ref MethodInfo castMethod,
            ref object[] castArgs,
            ref MethodInfo fromMethod,
            ref object fromValue,
            ref Type fromType,
            ref object fromResult,
            ref MethodInfo invokeMethod,
            ref object[] invokeArgs,
            ref object[] invokeParams,
            ref List<FileAssociationDescriptionInternalCodePageDataItem> items,
            ref int start,
            ref int end,
            ref GH_ParamAccess access,
            ref TargetInvocationException invocationError,
            ref Exception rawError,
            CodeIDECSharpComponent C,
            IGH_DataAccess DA) {

            offset = (C.DebugActivityIddwReserved == null) ? 206 : 205;
        }

        /// <summary>
        /// Runs C.EnsureScriptFiles before it sets offset to 297. If that call throws, the
        /// assignment is never reached and offset keeps its incoming value, so whatever handles the
        /// exception sees the old code, not 297.
        /// </summary>
        private static void CMSSECTIONIDASSEMBLYREFERENCESECTIONGetFuncCustData(
            ref int offset, ref int line, ref int index, Exception error,
            ref string scriptCode, ref Exception pendingError, ref object scratch, ref bool changed,
            ref List<FileAssociationDescriptionInternalCodePageDataItem> items,
            ref List<FileAssociationDescriptionInternalCodePageDataItem> itemsCopy, ref string itemText,
            ref List<FileAssociationDescriptionInternalCodePageDataItem>.Enumerator itemEnumerator,
            ref FileAssociationDescriptionInternalCodePageDataItem currentItem,
            ref FileAssociationDescriptionInternalCodePageDataItem previousItem,
            ref string itemName, ref int itemIndex,
            ref string typeName, ref string description, ref string nickName, ref string fullName, ref string accessText, ref string hint,
            ref int paramIndex, ref GH_ParamAccess access, ref string paramLine, ref int counter, ref string generatedLine, ref int lineCount,
            ref List<string> usingLines, ref List<string> codeLines, ref string[] parts, ref int partIndex,
            ref string folder, ref string scriptPath, ref string storagePath, ref string fileName, ref (int, int) range,
            ref string headerText, ref string bodyText, ref XDocument document, ref IEnumerator<string> lineEnumerator,
            ref string currentLine, ref string resultLine,
            ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) currentPair, ref string pairText,
            ref Exception lastError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken token,
            ref ScriptState<object> state, ref MethodInfo method, ref Exception failure,
            CodeIDECSharpComponent C) {
            C.EnsureScriptFiles();
            offset = 297;
        }

        private static void NullAuthoritygetChannelScheme(
            ref int offset, ref int line, ref int index, Exception error,
            ref string scriptCode, ref Exception pendingError, ref object scratch, ref bool changed,
            ref List<FileAssociationDescriptionInternalCodePageDataItem> items,
            ref List<FileAssociationDescriptionInternalCodePageDataItem> itemsCopy, ref string itemText,
            ref List<FileAssociationDescriptionInternalCodePageDataItem>.Enumerator itemEnumerator,
            ref FileAssociationDescriptionInternalCodePageDataItem currentItem,
            ref FileAssociationDescriptionInternalCodePageDataItem previousItem,
            ref string itemName, ref int itemIndex,
            ref string typeName, ref string description, ref string nickName, ref string fullName, ref string accessText, ref string hint,
            ref int paramIndex, ref GH_ParamAccess access, ref string paramLine, ref int counter, ref string generatedLine, ref int lineCount,
            ref List<string> usingLines, ref List<string> codeLines, ref string[] parts, ref int partIndex,
            ref string folder, ref string scriptPath, ref string storagePath, ref string fileName, ref (int, int) range,
            ref string headerText, ref string bodyText, ref XDocument document, ref IEnumerator<string> lineEnumerator,
            ref string currentLine, ref string resultLine,
            ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) currentPair, ref string pairText,
            ref Exception lastError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken token,
            ref ScriptState<object> state, ref MethodInfo method, ref Exception failure,
            CodeIDECSharpComponent C) {
            // The code is 382 when C.outCharsNativeOffset contains pairText and 380 when it does
            // not. pairText is used exactly as it arrives, so its value depends on whatever last
            // wrote that variable, for example ProcessorArchitectureAddSeconds.
            offset = C.outCharsNativeOffset.Contains(pairText) ? 382 : 380;
        }

        private static void ProcessorArchitectureAddSeconds(
            ref int offset, ref int line, ref int index, Exception error,
            ref string scriptCode, ref Exception pendingError, ref object scratch, ref bool changed,
            ref List<FileAssociationDescriptionInternalCodePageDataItem> items,
            ref List<FileAssociationDescriptionInternalCodePageDataItem> itemsCopy, ref string itemText,
            ref List<FileAssociationDescriptionInternalCodePageDataItem>.Enumerator itemEnumerator,
            ref FileAssociationDescriptionInternalCodePageDataItem currentItem,
            ref FileAssociationDescriptionInternalCodePageDataItem previousItem,
            ref string itemName, ref int itemIndex,
            ref string typeName, ref string description, ref string nickName, ref string fullName, ref string accessText, ref string hint,
            ref int paramIndex, ref GH_ParamAccess access, ref string paramLine, ref int counter, ref string generatedLine, ref int lineCount,
            ref List<string> usingLines, ref List<string> codeLines, ref string[] parts, ref int partIndex,
            ref string folder, ref string scriptPath, ref string storagePath, ref string fileName, ref (int, int) range,
            ref string headerText, ref string bodyText, ref XDocument document, ref IEnumerator<string> lineEnumerator,
            ref string currentLine, ref string resultLine,
            ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) currentPair, ref string pairText,
            ref Exception lastError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken token,
            ref ScriptState<object> state, ref MethodInfo method, ref Exception failure,
            CodeIDECSharpComponent C) {
            // Current is read without calling MoveNext, so MoveNext must already have returned
            // true on this same enumerator. On a freshly made enumerator, such as the one
            // TimeoutPrincipalPermissionAttribute stores, Current is not defined until MoveNext
            // has been called.
            currentPair = pairEnumerator.Current;
            // Both halves of the tuple go to SetSignatureClassType.RangeFileNotFoundException, and
            // its result replaces pairText even when that result is null.
            pairText = SetSignatureClassType.RangeFileNotFoundException(currentPair.Item1, currentPair.Item2);
            // A non-null result gives 379 and a null result gives 381. For example, if the call
            // returns null for the current pair, pairText holds null afterwards and offset is 381.
            offset = (pairText != null) ? 379 : 381;
        }

        private static bool HMACsetDisallowApplicationBaseProbing(ref int offset, ref int line, ref int index, Exception error, ref object value, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref bool success, ref CancellationToken token, ref ScriptState<object> state, ref MethodInfo method, CodeIDECSharpComponent C, GH_IReader reader) {
            // File.Exists returns false instead of throwing for a null, empty or malformed path
            // and when the caller lacks permission, so all of those cases give 405. Only an
            // existing file at C.FindEnumerableElementTypeHashElementTransformMetadata gives 404.
            // The bool result is always default (false).
            offset = File.Exists(C.FindEnumerableElementTypeHashElementTransformMetadata) ? 404 : 405;
            return default;
        }

        private static bool BuiltinAccountOperatorsSidGetAssemblyManifest(ref int offset, ref int line, ref int index, 
            ref CodeIDEScriptBase scriptBase, CodeIDECSharpComponent C, IGH_PreviewArgs args) {
            // The code is 230 when C.GetPartitionsgetUI is true and 229 otherwise. The return
            // value is default (false), so callers must rely on offset, not the result.
            offset = C.GetPartitionsgetUI ? 230 : 229;
            return default;
        }

        private static void OriginalIssuerEqualsIssuerSystemConfigurationFile(ref int offset, ref int line, ref int index, Exception ex, 
            ref string text, ref object scratch, 
            ref string symbol, ref string document, ref CancellationToken token, 
            ref IEnumerator<KeyValuePair<string, string>> itr, ref KeyValuePair<string, string> entry, ref string key, 
            ref string path, ref string final, ref string cleaned, 
            CodeIDECSharpComponent C) {
            // final is copied into a local before the comparison, and final itself is not changed.
            var current = final;
            var chars = new char[5];
            // The char buffer is also stored in scratch, so after this step scratch refers to that
            // array.
            scratch = chars;
            chars[0] = (char)(252 ^ 187);
            chars[1] = (char)(180 ^ 252);
            chars[2] = (char)(107 ^ 52);
            chars[3] = (char)(130 ^ 203);
            chars[4] = (char)(178 ^ 253);
            // The == operator on strings compares values ordinally, so only an exact
            // character-for-character match with the five-character string gives 74. Any other
            // text gives 68, and so does a null final, because the built string is never null.
            offset = (current == new string(chars)) ? 74 : 68;
        }

        private static void TimeoutPrincipalPermissionAttribute(
            ref int offset, ref int line, ref int index, Exception error,
            ref string scriptCode, ref Exception pendingError, ref object scratch, ref bool changed,
            ref List<FileAssociationDescriptionInternalCodePageDataItem> items,
            ref List<FileAssociationDescriptionInternalCodePageDataItem> itemsCopy, ref string itemText,
            ref List<FileAssociationDescriptionInternalCodePageDataItem>.Enumerator itemEnumerator,
            ref FileAssociationDescriptionInternalCodePageDataItem currentItem,
            ref FileAssociationDescriptionInternalCodePageDataItem previousItem,
            ref string itemName, ref int itemIndex,
            ref string typeName, ref string description, ref string nickName, ref string fullName, ref string accessText, ref string hint,
            ref int paramIndex, ref GH_ParamAccess access, ref string paramLine, ref int counter, ref string generatedLine, ref int lineCount,
            ref List<string> usingLines, ref List<string> codeLines, ref string[] parts, ref int partIndex,
            ref string folder, ref string scriptPath, ref string storagePath, ref string fileName, ref (int, int) range,
            ref string headerText, ref string bodyText, ref XDocument document, ref IEnumerator<string> lineEnumerator,
            ref string currentLine, ref string resultLine,
            ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) currentPair, ref string pairText,
            ref Exception lastError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken token,
            ref ScriptState<object> state, ref MethodInfo method, ref Exception failure,
            CodeIDECSharpComponent C) {
            // Replaces pairEnumerator with a new enumerator over the pairs
            // SetSignatureClassType.TKINDENUMSite yields for document, then sets offset to 377.
            // The new enumerator sits before its first element, so MoveNext has to succeed before
            // ProcessorArchitectureAddSeconds can read Current.
            pairEnumerator = SetSignatureClassType.TKINDENUMSite(document).GetEnumerator();
            offset = 377;
        }

        static void HasSameRulesLinkedSlotVolatile(ref int offset, ref int line, ref int index, Exception ex, ref string text, ref object scratch, ref string sym_name,
            ref string document, ref CancellationToken token, ref IEnumerator<KeyValuePair<string, string>> itr, ref KeyValuePair<string, string> entry, ref string key,
            ref string path, ref string final, ref string cleaned, CodeIDECSharpComponent C) {
            // set this to CodeIDEScriptBase's assembly file
            path = typeof(CodeIDEScriptBase).Assembly.Location;

            // Assembly.Location returns an empty string, not null, for an assembly loaded from a
            // byte array. Such a path still gives 78, and only a null path gives 81.
            offset = path != null ? 78 : 81;
        }

        private static void ILOffsetRuntimeFieldHandleInternal(
            ref int offset, ref int line, ref int index, Exception error,
            ref string scriptCode, ref Exception pendingError, ref object scratch, ref bool changed,
            ref List<FileAssociationDescriptionInternalCodePageDataItem> items,
            ref List<FileAssociationDescriptionInternalCodePageDataItem> itemsCopy, ref string itemText,
            ref List<FileAssociationDescriptionInternalCodePageDataItem>.Enumerator itemEnumerator,
            ref FileAssociationDescriptionInternalCodePageDataItem currentItem,
            ref FileAssociationDescriptionInternalCodePageDataItem previousItem,
            ref string itemName, ref int itemIndex,
            ref string typeName, ref string description, ref string nickName, ref string fullName, ref string accessText, ref string hint,
            ref int paramIndex, ref GH_ParamAccess access, ref string paramLine, ref int counter, ref string generatedLine, ref int lineCount,
            ref List<string> usingLines, ref List<string> codeLines, ref string[] parts, ref int partIndex,
            ref string folder, ref string scriptPath, ref string storagePath, ref string fileName, ref (int, int) range,
            ref string headerText, ref string bodyText, ref XDocument document, ref IEnumerator<string> lineEnumerator,
            ref string currentLine, ref string resultLine,
            ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) currentPair, ref string pairText,
            ref Exception lastError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken token,
            ref ScriptState<object> state, ref MethodInfo method, ref Exception failure,
            CodeIDECSharpComponent C) {
            // Passes code to C.DomainIdentityPinningHelper, then sets line to 4 and index to 396.
            // This step leaves offset untouched, so the caller's offset keeps whatever value it
            // had.
            C.DomainIdentityPinningHelper(code);
            line = 4;
            index = 396;
        }

        private static void SingleUseGetUpperBound(
            ref int offset, ref int line, ref int index, Exception error,
            ref string scriptCode, ref Exception pendingError, ref object scratch, ref bool changed,
            ref List<FileAssociationDescriptionInternalCodePageDataItem> items,
            ref List<FileAssociationDescriptionInternalCodePageDataItem> itemsCopy, ref string itemText,
            ref List<FileAssociationDescriptionInternalCodePageDataItem>.Enumerator itemEnumerator,
            ref FileAssociationDescriptionInternalCodePageDataItem currentItem,
            ref FileAssociationDescriptionInternalCodePageDataItem previousItem,
            ref string itemName, ref int itemIndex,
            ref string typeName, ref string description, ref string nickName, ref string fullName, ref string accessText, ref string hint,
            ref int paramIndex, ref GH_ParamAccess access, ref string paramLine, ref int counter, ref string generatedLine, ref int lineCount,
            ref List<string> usingLines, ref List<string> codeLines, ref string[] parts, ref int partIndex,
            ref string folder, ref string scriptPath, ref string storagePath, ref string fileName, ref (int, int) range,
            ref string headerText, ref string bodyText, ref XDocument document, ref IEnumerator<string> lineEnumerator,
            ref string currentLine, ref string resultLine,
            ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) currentPair, ref string pairText,
            ref Exception lastError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken token,
            ref ScriptState<object> state, ref MethodInfo method, ref Exception failure,
            CodeIDECSharpComponent C) {
            // Equals is called on C.ScriptCode itself, so a null C.ScriptCode throws
            // NullReferenceException before any flag is set. A null scriptCode just counts as
            // different.
            var cond = !C.ScriptCode.Equals(scriptCode);
            // The static String.Equals with Ordinal treats two nulls as equal and compares exact
            // code units, with no culture or case folding. changed is written back to the caller,
            // so it stays available after this step.
            changed = !String.Equals(C.ISTOREENUMFILESFLAGINCLUDEMISSINGFILESRestrictedCodeSid, C.DefineGenericParametersRuntimeImageVersion, StringComparison.Ordinal);
            // The non-short-circuit | needs both flags, which are already computed anyway. For
            // example, identical script text with differing compared strings gives false | true,
            // which is 302. Only when both checks match is the code 396.
            offset = (cond | changed) ? 302 : 396;
        }

        private static string DigitValuesGetTempPath(ref int offset, ref int line,
            ref int index,
            Exception error, 
            ref getAppDomainInitializerArgumentssetMembershipCondition scriptInfo, 
            ref object value, 
            ref string lastUsedFileName, 
            ref HashSet<string> knownNames, 
            ref List<string> references,
            ref List<string>.Enumerator referenceEnumerator, 
            ref List<string> folders, 
            ref List<string> files,
            ref string[] names,
            ref int nameIndex, 
            ref string name, 
            ref string properties, 
            ref List<string>.Enumerator folderEnumerator, 
            ref string info, 
            ref List<string> candidates,
            ref List<string> duplicates,
            ref string missing, 
            ref string expected, 
            ref string missing2, 
            ref List<string> expected2, 
            string fileName) 
        {
            // List<string>.Enumerator is a struct, so this stores the enumerator's state directly
            // in the caller's referenceEnumerator. Later steps must advance that same variable,
            // because a copy would advance on its own. A null candidates throws here, and offset
            // stays unchanged.
            referenceEnumerator = candidates.GetEnumerator();
            // The next code is fixed at 288, and the string result is always null.
            offset = 288;
            return default(string);
        }

        static bool FUNCFLAGFUSESGETLASTERRORGetTypeFlags(ref int offset, ref int line, ref int index, Exception ex, 
            ref object value, 
            ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, 
            ref bool success, 
            ref CancellationToken token, ref ScriptState<object> state, ref MethodInfo method, 
            CodeIDECSharpComponent C, GH_IReader reader) {
            // The helper makes the call go explicitly to the CodeIDEBaseComponent member. Its result
            // becomes this step's result without change.
            var rawOut = C.ReadThroughBase(reader);
            // Only line changes after the read: it becomes 0. offset is not written, so the
            // caller's offset stays as it was.
            line = 0;
            return rawOut;
        }

        /// <summary>
        /// A static method cannot use the base keyword, so this instance method exists for the
        /// static read step to reach CodeIDEBaseComponent.Read even if this class overrides Read.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }

        private static void removeTracingStatusChangedRevert(ref int offset, ref int line, ref int index, Exception ex, ref object value, ref object[] args, ref object[] convertedArgs, ref int inputIndex, ref int paramIndex, ref object data, ref Type targetType, ref object targetValue, ref MethodInfo castMethod, ref object[] castArgs, ref MethodInfo fromMethod, ref object fromValue, ref Type fromType, ref object fromResult, ref MethodInfo invokeMethod, ref object[] invokeArgs, ref object[] invokeParams, ref List<FileAssociationDescriptionInternalCodePageDataItem> items, ref int start, ref int end, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception rawError, CodeIDECSharpComponent C, IGH_DataAccess DA) {
            // Indexing with inputIndex throws if inputIndex is out of range for
            // C.MaxStackSizeSoapParameterAttribute. For a valid index, an entry whose IsOutput is
            // true gives 199, and any other entry gives 190.
            offset = C.MaxStackSizeSoapParameterAttribute[inputIndex].IsOutput ? 199 : 190;
        }

        static bool HostSecurityManagerWaitAny(ref int offset, ref int line, ref int index, Exception ex, ref string first, ref string second, ref string third, ref bool flag, ref string fourth, ref object value, CodeIDECSharpComponent C, string nextLine) {
            // Sets offset to 15 no matter what nextLine holds or what the other arguments contain,
            // and returns false.
            offset = 15;
            return default;
        }

        static void RegistryInternalCheckPinnableBufferCacheEventSource(
            ref int offset, ref int line, ref int index, Exception error,
            ref string scriptCode, ref Exception pendingError, ref object scratch, ref bool changed,
            ref List<FileAssociationDescriptionInternalCodePageDataItem> items,
            ref List<FileAssociationDescriptionInternalCodePageDataItem> itemsCopy, ref string itemText,
            ref List<FileAssociationDescriptionInternalCodePageDataItem>.Enumerator itemEnumerator,
            ref FileAssociationDescriptionInternalCodePageDataItem currentItem,
            ref FileAssociationDescriptionInternalCodePageDataItem previousItem,
            ref string itemName, ref int itemIndex,
            ref string typeName, ref string description, ref string nickName, ref string fullName, ref string accessText, ref string hint,
            ref int paramIndex, ref GH_ParamAccess access, ref string paramLine, ref int counter, ref string generatedLine, ref int lineCount,
            ref List<string> usingLines, ref List<string> codeLines, ref string[] parts, ref int partIndex,
            ref string folder, ref string scriptPath, ref string storagePath, ref string fileName, ref (int, int) range,
            ref string headerText, ref string bodyText, ref XDocument document, ref IEnumerator<string> lineEnumerator,
            ref string currentLine, ref string resultLine,
            ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) currentPair, ref string pairText,
            ref Exception lastError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken token,
            ref ScriptState<object> state, ref MethodInfo method, ref Exception failure,
            CodeIDECSharpComponent C) {
            // Because the increment happens before the bounds test, an itemIndex that starts at -1
            // checks index 0 first.
            itemIndex++;
            // While the new index is still inside items, the code is 318, and once it reaches
            // Count it is 334. For example, with three items and itemIndex at 2, the increment
            // gives 3, and 3 < 3 is false, so offset is 334. An empty list gives 334 on the first
            // call from -1.
            offset = itemIndex < items.Count ? 318 : 334;
        }

        static List<string> ProcessorFallbackListValidNetCodeGroup(ref int offset, ref int line, ref int index,
            Exception ex, ref List<string> list, ref object value, ref CancellationToken token, ref XDocument doc, ref IEnumerator<KeyValuePair<string, string>> itr, ref KeyValuePair<string, string> entry, ref string key,
            ref string path, ref IEnumerator<(string, string)> itrx, ref (string, string) ent, ref string valx, ref Exception ex2, string param0, CodeIDECSharpComponent C) {

            // This step writes only line, setting it to 4, and returns null. offset keeps its
            // incoming value.
            line = 4;
            return default;
        }

        static void getTargetTypeNameMarshalDirectiveException(ref int offset, ref int line, ref int index, Exception ex,
            ref object value, 
            ref object[] arr, ref object[] arr2, 
            ref int inputIndex, ref int paramIndex, ref object currentRow, 
            ref Type newType, ref object newTypeResult, ref MethodInfo typeMethod, 
            ref object[] paramArray2, ref MethodInfo setterMethod, 
            ref object setterResult, ref Type setterType, ref object setterTypeResult, 
            ref MethodInfo setterMethodInfo, ref object[] paramArray, ref object[] paramArray22, 
            ref List<FileAssociationDescriptionInternalCodePageDataItem> items, ref int start, ref int end, 
            ref GH_ParamAccess cfg,
            ref TargetInvocationException tgtEx, ref Exception cEx, 
            CodeIDECSharpComponent C, IGH_DataAccess DA) {
            // currentRow is cleared before the fetch so that a GetData call that fails leaves null
            // instead of the previous row's value. GetData's bool result is discarded.
            currentRow = null;
            DA.GetData(paramIndex, ref currentRow);
            // A null currentRow is not an IGH_Goo, so a failed or empty fetch gives 193. Only a
            // value that implements IGH_Goo gives 192.
            offset = currentRow is IGH_Goo ? 192 : 193;
        }

        static bool ArraySegmentgetPort(ref int offset, ref int line, ref int index, ref MethodInfo ttp, Type type, string s) {
            // GetBaseDefinition follows the override chain back to the method's first declaration.
            // A script class that overrides a CodeIDEScriptBase virtual therefore gives true,
            // while a method first declared in the derived class gives false. A null ttp throws
            // NullReferenceException.
            var result = ttp.GetBaseDefinition().DeclaringType == typeof(CodeIDEScriptBase);
            // line is reset to 0 before the result is returned, and offset is left as it was.
            line = 0;
            return result;
        }

        static string SystemConfigurationFileSyncTextWriter(ref int offset, ref int line, ref int index, ref object value, ref string scriptcode, CodeIDECSharpComponent C) {
            var path = C.FindEnumerableElementTypeHashElementTransformMetadata;
            var empty = new char[0];
            // The zero-length array is stored in value, so after this step value refers to that
            // array.
            value = empty;
            // The code is 9 when the path read from
            // C.FindEnumerableElementTypeHashElementTransformMetadata differs from the string made
            // from that zero-length array, and 10 when it matches. The string result is always
            // null.
            offset = path != new string(empty) ? 9 : 10;
            return default;
        }

        static void LocalBuilderRIPEMDManaged(
            ref int offset, ref int line, ref int index, Exception error,
            ref string scriptCode, ref Exception pendingError, ref object scratch, ref bool changed,
            ref List<FileAssociationDescriptionInternalCodePageDataItem> items,
            ref List<FileAssociationDescriptionInternalCodePageDataItem> itemsCopy, ref string itemText,
            ref List<FileAssociationDescriptionInternalCodePageDataItem>.Enumerator itemEnumerator,
            ref FileAssociationDescriptionInternalCodePageDataItem currentItem,
            ref FileAssociationDescriptionInternalCodePageDataItem previousItem,
            ref string itemName, ref int itemIndex,
            ref string typeName, ref string description, ref string nickName, ref string fullName, ref string accessText, ref string hint,
            ref int paramIndex, ref GH_ParamAccess access, ref string paramLine, ref int counter, ref string generatedLine, ref int lineCount,
            ref List<string> usingLines, ref List<string> codeLines, ref string[] parts, ref int partIndex,
            ref string folder, ref string scriptPath, ref string storagePath, ref string fileName, ref (int, int) range,
            ref string headerText, ref string bodyText, ref XDocument document, ref IEnumerator<string> lineEnumerator,
            ref string currentLine, ref string resultLine,
            ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) currentPair, ref string pairText,
            ref Exception lastError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken token,
            ref ScriptState<object> state, ref MethodInfo method, ref Exception failure,
            CodeIDECSharpComponent C) {

            var usings = new List<string>();
            // usingLines and codeLines each get a new empty list, so anything collected for an
            // earlier script is dropped before this one is split.
            usingLines = usings;

            var lines = new List<string>();
            codeLines = lines;

            var text = scriptCode;
            var separators = new string[2];

            var chars = new char[2];
            // scratch is pointed at each char buffer as it is made, so after this step it holds
            // the last, single-character one.
            scratch = chars;
            chars[0] = (char)(82 ^ 95);
            chars[1] = (char)(88 ^ 82);
            separators[0] = new string(chars);

            var single = new char[1];
            scratch = single;
            single[0] = (char)(47 ^ 37);
            separators[1] = new string(single);

            // A null scriptCode throws here. StringSplitOptions.None keeps empty entries, so two
            // separators next to each other produce an empty element, and each separator in the
            // text adds exactly one part.
            parts = text.Split(separators, StringSplitOptions.None);
            // partIndex restarts at 0, so the walk over parts always begins at the first split
            // piece; offset then moves to 360.
            partIndex = 0;

            offset = 360;
        }

        private static List<string> KeyStoreReadToEndAsync(ref int offset,
            ref int branch, ref int chunkIndex, 
            Exception error,
            ref List<string> lines, 
            ref object buffer, 
            ref CancellationToken cancellationToken,
            ref XDocument doc, 
            ref IEnumerator<KeyValuePair<string, string>> mappings,
            ref KeyValuePair<string, string> mapping, 
            ref string key,
            ref string modifiedPath,
            ref IEnumerator<(string Original, string Modified)> pairs,
            ref (string Original, string Modified) result, 
            ref string output,
            ref Exception lastEx, 
            string addparam0, 
            CodeIDECSharpComponent C) {
            // output is appended even when it is null, because List<string> accepts null elements.
            // A null lines throws before offset changes.
            lines.Add(output);
            // The next code is fixed at 124, and the returned list is null; the collected lines
            // stay in the caller's lines variable.
            offset = 124;
            return default(List<string>);
        }

        static bool SetAllDateTimePatternsIAssemblyReferenceEntry(ref int offset, ref int lineNumber, ref int index, Exception ex, ref object state,
            ref CancellationToken token, ref SyntaxTree tree,
            ref SyntaxNode node, ref MetadataReferenceProperties cfg, ref SemanticModel model,
            ref INamedTypeSymbol typeSymbol, ref bool flag, ref bool flag2,
            ref List<ClassDeclarationSyntax>.Enumerator syntaxIterator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol symbol, ref INamedTypeSymbol symbol2,
            ref bool success, ref Exception lastParsedException, ref string missing, string Param) {

            // The code is 138 when typeSymbol is set and 140 when it is null. None of the syntax
            // or semantic values passed in are read or changed here.
            offset = (typeSymbol != null) ? 138 : 140; 

            // The bool result is always default (false), so success has to come from the caller's
            // own variables, not this return value.
            return default;
        }

    }
}
