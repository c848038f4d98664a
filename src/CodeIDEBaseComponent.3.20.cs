/*
 * Static step helpers for a Grasshopper script component: scanning and rewriting script files on
 * disk, opening file streams, parsing JSON text, rebuilding input and output parameters, and
 * resetting the component's script state. Each helper does one small action on locals its caller
 * passes by reference, so values it assigns (indices, paths, enumerators, streams, documents) stay
 * visible to the next helper that gets the same references. None of them branch on their own
 * result. Instead, each one writes an integer outcome into topPartLength, or sets bottomPartLength
 * and numberOfRequiredParts. Where a condition is tested, it is turned into 0 or 1 and scaled and
 * offset, so the two outcomes are two fixed codes.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using GH_IO.Serialization;

using Grasshopper;
using Grasshopper.Kernel;

using Rhino;
using Rhino.Geometry;

using GH = Grasshopper;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Prepares a pass over a file list. It resets both i2 and number to zero and builds
        /// charSet from shortCompanyName. x is pointed at the same array object as files, so the
        /// later steps that read x[number] read entries of files without a copy. It always stores
        /// 39 and returns false, and leaves the other references it receives untouched.
        /// </summary>
        private static bool BufferArgumentInvalidType(ref int topPartLength, ref int bottomPartLength, ref int numberOfRequiredParts, Exception e, ref object foldersToCheck, ref Guid companyGuid, ref string[] files, ref string shortCompanyName, ref int i, ref FileContentInfo fileInfo, ref DefaultInterpolatedStringHandler companyNameAndGuid, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref DefaultInterpolatedStringHandler interpolatedStringHandler2, ref DefaultInterpolatedStringHandler interpolatedStringHandler3, ref DefaultInterpolatedStringHandler interpolatedStringHandler4, ref DefaultInterpolatedStringHandler interpolatedStringHandler5, ref DefaultInterpolatedStringHandler interpolatedStringHandler6, ref DefaultInterpolatedStringHandler interpolatedStringHandler7, ref DefaultInterpolatedStringHandler interpolatedStringHandler8, ref DefaultInterpolatedStringHandler interpolatedStringHandler9, ref DefaultInterpolatedStringHandler interpolatedStringHandler10, ref Exception innerException, ref int i2, ref Properties.AddDiscretionaryAclAccountOperator.getCreategetTypeFormat charSet, ref string[] x, ref int number, ref string text, ref string fileName, ref string extension, ref string directory, ref DefaultInterpolatedStringHandler interpolatedStringHandler11, ref string currentDirectory, ref DefaultInterpolatedStringHandler interpolatedStringHandler12, ref DefaultInterpolatedStringHandler interpolatedStringHandler13, ref DefaultInterpolatedStringHandler interpolatedStringHandler14, ref DefaultInterpolatedStringHandler interpolatedStringHandler15, ref DefaultInterpolatedStringHandler interpolatedStringHandler16, ref DefaultInterpolatedStringHandler interpolatedStringHandler17, ref byte[] bytes, ref DefaultInterpolatedStringHandler interpolatedStringHandler18, ref DefaultInterpolatedStringHandler interpolatedStringHandler19, ref DefaultInterpolatedStringHandler interpolatedStringHandler20, ref DefaultInterpolatedStringHandler interpolatedStringHandler21, ref Exception ex, GH_IWriter writer, CodeIDEBaseComponent that)
        {
            int v27 = 0;
            i2 = v27;
            Properties.AddDiscretionaryAclAccountOperator.getCreategetTypeFormat v26 = Properties.AddDiscretionaryAclAccountOperator.getCreategetTypeFormat.NotHebrewDigitgetCharSet(shortCompanyName);
            charSet = v26;
            string[] v25 = files;
            x = v25;
            int v24 = 0;
            number = v24;
            topPartLength = 39;
            bool v22;
            v22 = false;
            return v22;
        }
        private static string CustomAceBeginCatchBlock(ref int topPartLength, ref int bottomPartLength, ref int numberOfRequiredParts, ref string[] foldersToCheck, ref int i, ref string shortCompanyName, string companyName)
        {
            // Moves i forward by two before testing, so the check below sees the index after the
            // step. For example, with three folders and i at 0, i becomes 2; 2 < 3 gives 1, and 1
            // * -4 + 426 stores 422. On the next call i becomes 4, the test gives 0, and 426 is
            // stored.
            int v47 = i + 2;
            i = v47;
            int v46 = i < foldersToCheck.Length ? 1 : 0;
            int v21 = v46;
            int v45 = v21 * -4;
            int v44 = v45 + 426;
            topPartLength = v44;
            // The method always returns null; its results are i and topPartLength.
            string v43 = default;
            return v43;
        }
        private static void XmlNsForClrTypeWithAssemblyIsObjectOutOfAppDomain(ref int topPartLength, ref int bottomPartLength, ref int numberOfRequiredParts, Exception e, ref string companyFolder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo fileInfo, ref object template, ref string src, ref string dest, ref string filePath, ref string text, ref string directoryPath, CodeIDEBaseComponent that)
        {
            // List<T>.Enumerator is a struct, so it is passed by reference here; advancing a copy
            // would leave the caller's position unchanged. A further item gives 1 * -22 + 98 = 76,
            // and the end of the list gives 98.
            bool v55 = enumerator.MoveNext();
            int v20 = v55 ? 1 : 0;
            int v54 = v20 * -22;
            int v53 = v54 + 98;
            topPartLength = v53;
        }
        private static bool GetRequestStreamExplicitThis(ref int topPartLength, ref int bottomPartLength, ref int numberOfRequiredParts, Exception ex, ref int u, ref IEnumerator<string> enumerator2, ref FileStream fileStream, ref bool isReadOnly, CodeIDEBaseComponent that)
        {
            // Opens the path the string enumerator currently points at, read-only.
            // FileShare.ReadWrite lets other processes keep the file open for reading or writing
            // while this stream is held. The stream is handed back through fileStream, so closing
            // it is the job of whoever holds that reference. File.Open throws if the file is
            // missing or the path is invalid, and nothing here catches that.
            FileStream v56 = File.Open(enumerator2.Current, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            fileStream = v56;
            topPartLength = 206;
            bool v19;
            v19 = false;
            return v19;
        }
        private static void CompletionActionInvokerProgressNotification(ref int topPartLength, ref int bottomPartLength, ref int numberOfRequiredParts, CodeIDEBaseComponent that, IGH_PreviewArgs args)
        {
            // Only clears bottomPartLength; no other reference is read or written.
            bottomPartLength = 0;
        }
        private static bool OpenDelegateOnlyRSAEncryptionPadding(ref int topPartLength, ref int bottomPartLength, ref int numberOfRequiredParts, Exception e, ref object foldersToCheck, ref Guid companyGuid, ref string[] files, ref string shortCompanyName, ref int i, ref FileContentInfo fileInfo, ref DefaultInterpolatedStringHandler companyNameAndGuid, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref DefaultInterpolatedStringHandler interpolatedStringHandler2, ref DefaultInterpolatedStringHandler interpolatedStringHandler3, ref DefaultInterpolatedStringHandler interpolatedStringHandler4, ref DefaultInterpolatedStringHandler interpolatedStringHandler5, ref DefaultInterpolatedStringHandler interpolatedStringHandler6, ref DefaultInterpolatedStringHandler interpolatedStringHandler7, ref DefaultInterpolatedStringHandler interpolatedStringHandler8, ref DefaultInterpolatedStringHandler interpolatedStringHandler9, ref DefaultInterpolatedStringHandler interpolatedStringHandler10, ref Exception innerException, ref int i2, ref Properties.AddDiscretionaryAclAccountOperator.getCreategetTypeFormat charSet, ref string[] x, ref int number, ref string text, ref string fileName, ref string extension, ref string directory, ref DefaultInterpolatedStringHandler interpolatedStringHandler11, ref string currentDirectory, ref DefaultInterpolatedStringHandler interpolatedStringHandler12, ref DefaultInterpolatedStringHandler interpolatedStringHandler13, ref DefaultInterpolatedStringHandler interpolatedStringHandler14, ref DefaultInterpolatedStringHandler interpolatedStringHandler15, ref DefaultInterpolatedStringHandler interpolatedStringHandler16, ref DefaultInterpolatedStringHandler interpolatedStringHandler17, ref byte[] bytes, ref DefaultInterpolatedStringHandler interpolatedStringHandler18, ref DefaultInterpolatedStringHandler interpolatedStringHandler19, ref DefaultInterpolatedStringHandler interpolatedStringHandler20, ref DefaultInterpolatedStringHandler interpolatedStringHandler21, ref Exception ex, GH_IWriter writer, CodeIDEBaseComponent that)
        {
            // Bounds check of i against the count of the collection on the component. While i is
            // still inside the collection, 1 * -7 + 30 stores 23. Once i reaches or passes the
            // count, 30 is stored.
            int v60 = that.getIsNumericScalarFDefaultCollelem.Count;
            int v17 = i < v60 ? 1 : 0;
            int v18 = v17;
            int v59 = v18 * -7;
            int v58 = v59 + 30;
            topPartLength = v58;
            bool v16;
            v16 = false;
            return v16;
        }
        private static void LocalizedSecurityRegistryPermission(ref int topPartLength, ref int bottomPartLength, ref int numberOfRequiredParts, Exception e, ref object foldersToCheck, ref string companyFolder, ref string srcDir, ref string destDir, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement scriptsElement, ref Exception ex, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent that)
        {
            // Stores the fixed code 271 and does nothing else.
            topPartLength = 271;
        }
        private static void MethodgetReturnTypeCustomAttributes(ref int topPartLength, ref int bottomPartLength, ref int numberOfRequiredParts, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> arguments, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> outputs, CodeIDEBaseComponent that)
        {
            // Splits the component's entries into two new lists with two different predicates, one
            // kept as arguments and one as outputs. ToList creates separate lists, so later
            // changes to either list do not change the source collection. An entry matching both
            // predicates, or neither, lands in both lists or in neither.
            List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> v65 = that.WriteAllTextTupleElementNamesAttribute.Where(RequestMinimumListBuilder.CMSFILEWRITABLETYPENOTWRITABLEPathInternal.SynchronizedServerContextSinkUnmanagedBit).ToList();
            arguments = v65;
            List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> v64 = that.WriteAllTextTupleElementNamesAttribute.Where(RequestMinimumListBuilder.CMSFILEWRITABLETYPENOTWRITABLEPathInternal.GetOutArgNamegetDisallowPublisherPolicy).ToList();
            outputs = v64;
            // The argument list is passed with false and the output list with true, in that order.
            // The boolean is the only thing that tells the two lists apart for the called method.
            that.NegFDispatchable(arguments, false);
            that.NegFDispatchable(outputs, true);
            bottomPartLength = 0;
        }
        private static void ExactSpellinggetNoPrompt(ref int topPartLength, ref int bottomPartLength, ref int numberOfRequiredParts, Exception e, ref string companyFolder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo fileInfo, ref object template, ref string src, ref string dest, ref string filePath, ref string text, ref string directoryPath, CodeIDEBaseComponent that)
        {
            int v13;
            // A non-empty collection yields 1 and an empty one 0, so the code stored is 74 or 73.
            if (that.getIsNumericScalarFDefaultCollelem.Count != 0)
            {
                int v67 = 1;
                int v66 = v67 * 1;
                v13 = v66;
            }
            else
            {
                v13 = 0;
            }
            int v12 = v13;
            int v65 = v12 + 73;
            topPartLength = v65;
        }
        private static void LeftToRightOverridesetResponseXmlElementName(ref int topPartLength, ref int bottomPartLength, ref int numberOfRequiredParts, Exception e, ref object foldersToCheck, ref string companyFolder, ref string srcDir, ref string destDir, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement scriptsElement, ref Exception ex, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent that)
        {
            // Stores the fixed code 281 and does nothing else.
            topPartLength = 281;
        }
        private static void SetGetMethodFullTrust(ref int topPartLength, ref int bottomPartLength, ref int numberOfRequiredParts, Exception ex, GH_DocumentContext context, CodeIDEBaseComponent that, GH_Document doc)
        {
            // Writes both secondary codes at once: 3 into bottomPartLength and 308 into
            // numberOfRequiredParts. topPartLength is left as it was.
            bottomPartLength = 3;
            numberOfRequiredParts = 308;
        }
        private static bool typekindDebugOut(ref int topPartLength, ref int bottomPartLength, ref int numberOfRequiredParts, Exception e, ref object foldersToCheck, ref Guid companyGuid, ref string[] files, ref string shortCompanyName, ref int i2, ref FileContentInfo fileInfo, ref DefaultInterpolatedStringHandler companyNameAndGuid, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref DefaultInterpolatedStringHandler interpolatedStringHandler2, ref DefaultInterpolatedStringHandler interpolatedStringHandler3, ref DefaultInterpolatedStringHandler interpolatedStringHandler4, ref DefaultInterpolatedStringHandler interpolatedStringHandler5, ref DefaultInterpolatedStringHandler interpolatedStringHandler6, ref DefaultInterpolatedStringHandler interpolatedStringHandler7, ref DefaultInterpolatedStringHandler interpolatedStringHandler8, ref DefaultInterpolatedStringHandler interpolatedStringHandler9, ref DefaultInterpolatedStringHandler interpolatedStringHandler10, ref Exception innerException, ref int i, ref Properties.AddDiscretionaryAclAccountOperator.getCreategetTypeFormat charSet, ref string[] x, ref int number, ref string text, ref string extension, ref string fileName, ref string directory, ref DefaultInterpolatedStringHandler interpolatedStringHandler11, ref string currentDirectory, ref DefaultInterpolatedStringHandler interpolatedStringHandler12, ref DefaultInterpolatedStringHandler interpolatedStringHandler13, ref DefaultInterpolatedStringHandler interpolatedStringHandler14, ref DefaultInterpolatedStringHandler interpolatedStringHandler15, ref DefaultInterpolatedStringHandler interpolatedStringHandler16, ref DefaultInterpolatedStringHandler interpolatedStringHandler17, ref byte[] bytes, ref DefaultInterpolatedStringHandler interpolatedStringHandler18, ref DefaultInterpolatedStringHandler interpolatedStringHandler19, ref DefaultInterpolatedStringHandler interpolatedStringHandler20, ref DefaultInterpolatedStringHandler interpolatedStringHandler21, ref Exception ex, GH_IWriter writer, CodeIDEBaseComponent that)
        {
            // Reads the current entry of the shared file array. number must already be a valid
            // index into x, or this line throws IndexOutOfRangeException.
            string v178 = x[number];
            text = v178;
            // GetExtension keeps the leading dot. For "Scripts/main.cs" the extension is ".cs",
            // the file name "main.cs" and the directory "Scripts". GetDirectoryName returns null
            // for a root path.
            string v177 = Path.GetExtension(text);
            extension = v177;
            string v176 = Path.GetFileName(text);
            fileName = v176;
            string v175 = Path.GetDirectoryName(text);
            // The directory part is passed through a helper together with shortCompanyName, and
            // the helper's output, not the raw directory, is stored in directory.
            string v174 = Properties.IsNestedFamANDAssemInternalEncoderBestFitFallback.HasRelatedActivityIDDateStart.DXYNSetSafeWaitHandle(shortCompanyName, v175);
            directory = v174;
            // The check depends on both shortCompanyName and the full entry text. A match gives 1
            // * 5 + 33 = 38, and no match gives 33. The method always returns false.
            bool v173 = charSet.SafeArrayRankMismatchExceptionsetName(shortCompanyName, text);
            int v11 = v173 ? 1 : 0;
            int v172 = v11 * 5;
            int v171 = v172 + 33;
            topPartLength = v171;
            bool v10;
            v10 = false;
            return v10;
        }
        private static void GetSignatureSafeLsaLogonProcessHandle(ref int topPartLength, ref int bottomPartLength, ref int numberOfRequiredParts, ref Properties.SetHostExecutionContextIDispatch.CharUnicodeInfoProcessorArchitectureUNKNOWN state, ref object boxedValue, CodeIDEBaseComponent that)
        {
            // Message is the caption Grasshopper draws under the component, so this shows the
            // current script name on the canvas.
            that.Message = that.ScriptName;
            bottomPartLength = 0;
        }
        private static void SafeArrayAsSystemArrayGetCustomAttributesData(ref int topPartLength, ref int bottomPartLength, ref int numberOfRequiredParts, Exception e, ref object foldersToCheck, ref string companyFolder, ref string srcDir, ref string destDir, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement scriptsElement, ref Exception ex, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent that)
        {
            // Takes a struct enumerator over the returned component list; it starts before the
            // first element, so MoveNext must be called before Current is read.
            List<CodeIDEBaseComponent>.Enumerator v180 = that.setBindergetPermissionSet().GetEnumerator();
            enumerator = v180;
            topPartLength = 274;
        }
        private static void DumpStackaddTracingStatusChanged(ref int topPartLength, ref int bottomPartLength, ref int numberOfRequiredParts, Exception e, ref string companyFolder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo fileInfo, ref object template, ref string src, ref string dest, ref string filePath, ref string text, ref string directoryPath, CodeIDEBaseComponent that)
        {
            // Despite its name, directoryPath receives a full file path: company folder, then
            // relative path, then file name. Path.Combine drops earlier segments if a later one is
            // rooted. For example, an absolute RelativePath would replace companyFolder.
            string v198 = Path.Combine(companyFolder, fileInfo.RelativePath, fileInfo.FileName);
            directoryPath = v198;
            string v197 = Path.GetDirectoryName(directoryPath);
            // Tests only the parent folder of that file. An existing folder gives 89, and a
            // missing one gives 88.
            bool v196 = Directory.Exists(v197);
            int v8 = v196 ? 1 : 0;
            int v195 = v8 * 1;
            int v194 = v195 + 88;
            topPartLength = v194;
        }
        private static string TypeLibFuncAttributeExceptionState(ref int topPartLength, ref int bottomPartLength, ref int numberOfRequiredParts, ref string shortCompanyName, ref ReadOnlySpan<char> write, ref ReadOnlySpan<char> text, ref object foldersToCheck, ref Guid companyGuid, CodeIDEBaseComponent that)
        {
            // Reads the component's RuntimeGuid and also keeps it in companyGuid for the caller.
            Guid v220 = that.RuntimeGuid;
            companyGuid = v220;
            // Guid.ToString uses the dashed "D" format, so the first group is always eight
            // lowercase hex digits. For example, "0a1b2c3d-4e5f-6071-8293-a4b5c6d7e8f9" yields
            // "0a1b2c3d".
            string text2 = companyGuid.ToString().Split('-')[0];
            bottomPartLength = 0;
            return text2;
        }
        private static void IStoreBindingResultBoundVersionTokenHasRestrictions(ref int topPartLength, ref int bottomPartLength, ref int numberOfRequiredParts, ref EventTaskoptions eventRunner, ref List<IGH_Param> instanceParams, ref bool flag, ref int k, ref int[] indices, ref object tooLargeIndex, List<IGH_Param> instanceOutputParams, bool includeSystemDirectory, CodeIDEBaseComponent that)
        {
            int v229;
            // flag set gives 391 and flag clear gives 392; no parameter list is touched.
            if (flag)
            {
                v229 = 0;
            }
            else
            {
                int v231 = 1;
                int v230 = v231 * 1;
                v229 = v230;
            }
            int v5 = v229;
            int v228 = v5 + 391;
            topPartLength = v228;
        }
        private static void InitializationFlagsAssemblyFlagsAttribute(ref int topPartLength, ref int bottomPartLength, ref int numberOfRequiredParts, Exception e, ref string shortCompanyName, ref object boxedValue, ref string[] files, ref int i, ref Properties.AddDiscretionaryAclAccountOperator.getCreategetTypeFormat charSet, ref string[] x, ref int number, ref string text, ref string extension, ref string fileName, ref string directory, ref string currentDirectory, ref byte[] bytes, ref Exception ex, CodeIDEBaseComponent that)
        {
            // Same split of x[number] into extension, file name and mapped directory as in
            // typekindDebugOut. The only difference is the codes: a charSet match stores 1 * 5 +
            // 105 = 110, and no match stores 105.
            string v229 = x[number];
            text = v229;
            string v228 = Path.GetExtension(text);
            extension = v228;
            string v227 = Path.GetFileName(text);
            fileName = v227;
            string v226 = Path.GetDirectoryName(text);
            string v225 = Properties.IsNestedFamANDAssemInternalEncoderBestFitFallback.HasRelatedActivityIDDateStart.DXYNSetSafeWaitHandle(shortCompanyName, v226);
            directory = v225;
            bool v224 = charSet.SafeArrayRankMismatchExceptionsetName(shortCompanyName, text);
            int num = v224 ? 1 : 0;
            int num2 = num * 5;
            int num3 = num2 + 105;
            topPartLength = num3;
        }
        private static bool ConnectorPunctuationHaveSecond(ref int topPartLength, ref int bottomPartLength, ref int numberOfRequiredParts, Exception e, ref bool result, ref string source, ref string dest)
        {
            // Stores 184 and returns false; result, source and dest are not read.
            topPartLength = 184;
            bool v245;
            v245 = false;
            return v245;
        }
        private static void AttributeUsageAttributeAsR(ref int topPartLength, ref int bottomPartLength, ref int numberOfRequiredParts, CodeIDEBaseComponent that, Guid guid, string errorMessage, bool isDocOpen, bool success)
        {
            // Stops all running processes before any state is changed, so nothing still running
            // sees the reset values partway through.
            that.EndAllProcess();
            that.RuntimeGuid = guid;
            // A null error message is stored as an empty string, so this field is never null after
            // a reset.
            that.GetRemoveMethodgetDataPointer = errorMessage ?? string.Empty;
            // Clears the cached page, script code and file text, so later checks for a non-null
            // value see them as unset.
            that.DoFixupsWebpage = null;
            that.ScriptCode = null;
            that.GetFilenameAppendText = null;
            that.Message = that.ScriptName;
            // An open document gives 155 and a closed one 156. The success argument does not
            // affect the code.
            int v248 = isDocOpen ? 0 : 1;
            int v247 = v248 * 1;
            int v246 = v247 + 155;
            topPartLength = v246;
        }
        private static void IsReadOnlyPreLoad(ref int topPartLength, ref int bottomPartLength, ref int numberOfRequiredParts, ref string js, ref string js2, ref string text, CodeIDEBaseComponent that, string pageHtml)
        {
            // js receives the component's own script text before the comparison; it does not take
            // part in the comparison.
            string trademark = that.TrademarkEndNoGCRegionStatus();
            js = trademark;
            // Both sides are normalised by the same helper before comparison, and a null page is
            // treated as an empty one. Only the normalised default instructions are kept, in js2;
            // the normalised page is not kept.
            string v250 = TAIWANLUNISOLARMethodBase(pageHtml ?? string.Empty);
            string v2 = TAIWANLUNISOLARMethodBase(that.DefaultAgentInstructions);
            js2 = v2;
            // Ordinal comparison is exact and char by char, with no culture or case folding. A
            // match stores 167, and any difference stores 1 * 3 + 167 = 170.
            bool v249 = string.Equals(v250, js2, StringComparison.Ordinal);
            int v3 = v249 ? 0 : 1;
            int v253 = v3 * 3;
            int v252 = v253 + 167;
            topPartLength = v252;
        }
        private static bool IsPathRootedgetSourceException(ref int topPartLength, ref int bottomPartLength, ref int numberOfRequiredParts, Exception ex, ref int u, ref IEnumerator<string> enumerator2, ref FileStream fileStream, ref bool isReadOnly, CodeIDEBaseComponent that)
        {
            int v259;
            // Reports whether the stream open succeeded: a stream gives 208, and null gives 209.
            // It returns false either way.
            if (fileStream != null)
            {
                v259 = 0;
            }
            else
            {
                int v261 = 1;
                int v260 = v261 * 1;
                v259 = v260;
            }
            int v4 = v259;
            int v258 = v4 + 208;
            topPartLength = v258;
            bool v1;
            v1 = false;
            return v1;
        }
        private static void UriSetDeploymentMetadata(ref int topPartLength, ref int bottomPartLength, ref int numberOfRequiredParts, CodeIDEBaseComponent that, IGH_PreviewArgs e)
        {
            // Asks the component to draw its script meshes into the viewport. The return value
            // only chooses the code: 128 when it drew, 127 when it did not.
            bool v263 = that.TryDrawScriptViewportMeshes(e);
            int v9 = v263 ? 1 : 0;
            int v266 = v9 * 1;
            int v265 = v266 + 127;
            topPartLength = v265;
        }
        private static void SetGlobalResourceContextDefaultCultureNormalization(ref int topPartLength, ref int bottomPartLength, ref int numberOfRequiredParts, Exception e, ref object foldersToCheck, ref string companyFolder, ref string srcDir, ref string destDir, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement scriptsElement, ref Exception ex, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent that)
        {
            // Only clears bottomPartLength.
            bottomPartLength = 0;
        }
        private static bool getStringgetEncodedArrayType(ref int topPartLength, ref int bottomPartLength, ref int numberOfRequiredParts, Exception ex, ref int u, ref IEnumerator<string> enumerator2, ref FileStream fileStream, ref bool isReadOnly, CodeIDEBaseComponent that)
        {
            // Stores 210 and returns false; the stream and enumerator are left as they are.
            topPartLength = 210;
            bool v270;
            v270 = false;
            return v270;
        }
        private static string BindTypeDangerousGetRawSecurityContext(ref int topPartLength, ref int bottomPartLength, ref int numberOfRequiredParts, Exception e, ref List<string> lines, ref string result, ref object separator, CodeIDEBaseComponent that)
        {
            // value and separator refer to the same one-element array, so the char written through
            // separator below is the char new string(value) uses as the separator.
            char[] value = new char[1];
            object v278 = value;
            separator = v278;
            ((char[])separator)[0] = (char)(242u ^ 248u);
            // Joins every line with that single character. An empty list gives an empty string,
            // and null entries become empty strings.
            string v277 = string.Join(new string(value), lines);
            result = v277;
            // The joined text comes back only through result; the return value is always null.
            bottomPartLength = 6;
            numberOfRequiredParts = 192;
            string v276 = default;
            return v276;
        }
        private static void MVIDBackup(ref int topPartLength, ref int bottomPartLength, ref int numberOfRequiredParts, ref Properties.SetHostExecutionContextIDispatch.CharUnicodeInfoProcessorArchitectureUNKNOWN state, ref object boxedValue, CodeIDEBaseComponent that)
        {
            // The call is made with false before the check, so the check below sees the page field
            // after that call. A page present gives 345, and none gives 344.
            that.PrimaryIdentitySelectorDirectoryExists(false);
            int v12 = that.DoFixupsWebpage != null ? 1 : 0;
            int v14 = v12 * 1;
            int v13 = v14 + 344;
            topPartLength = v13;
        }
        private static void getHostSecurityManagerISectionWithStringKey(ref int topPartLength, ref int bottomPartLength, ref int numberOfRequiredParts, Exception e, ref object foldersToCheck, ref string companyFolder, ref string srcDir, ref string destDir, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement scriptsElement, ref Exception ex, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent that)
        {
            // The contents of destDir are parsed as JSON text, not read as a path. Default options
            // mean no comments, no trailing commas and a maximum depth of 64. Invalid text throws
            // JsonException.
            string jsonString = destDir;
            options = default(JsonDocumentOptions);
            // JsonDocument rents pooled memory, so whoever holds document must dispose it;
            // JsonElement values taken from it become invalid after that.
            JsonDocument v281 = JsonDocument.Parse(jsonString, options);
            document = v281;
            topPartLength = 261;
        }
        private static List<CodeIDEBaseComponent> getIsNotPublicvarkind(ref int topPartLength, ref int bottomPartLength, ref int numberOfRequiredParts, ref GH_Document doc, ref List<CodeIDEBaseComponent> list, CodeIDEBaseComponent that)
        {
            // The result always holds exactly one element, the component itself; doc and list are
            // not consulted.
            List<CodeIDEBaseComponent> v284 = new List<CodeIDEBaseComponent>();
            v284.Add(that);
            bottomPartLength = 0;
            return v284;
        }
        private static void getSourceInterfaceIntPtr(ref int topPartLength, ref int bottomPartLength, ref int numberOfRequiredParts, Exception e, ref string companyFolder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo fileInfo, ref object template, ref string src, ref string dest, ref string filePath, ref string text, ref string directoryPath, CodeIDEBaseComponent that)
        {
            // Sets bottomPartLength to 5 and numberOfRequiredParts to 100; topPartLength is
            // unchanged.
            bottomPartLength = 5;
            numberOfRequiredParts = 100;
        }
        private static void PermissionTypeSizeof(ref int topPartLength, ref int bottomPartLength, ref int numberOfRequiredParts, ref string src, ref string dest, ref string destinationDir, CodeIDEBaseComponent that, string pageHtml)
        {
            // destinationDir is taken from the parent folder of src, not of dest. GetDirectoryName
            // returns null for a root path, and Directory.Exists returns false for null.
            string v285 = Path.GetDirectoryName(src);
            destinationDir = v285;
            // An existing folder gives 172, and a missing one gives 171.
            bool v16 = Directory.Exists(destinationDir);
            int v15 = v16 ? 1 : 0;
            int v287 = v15 * 1;
            int v286 = v287 + 171;
            topPartLength = v286;
        }
        private static bool getNamesetDescription(ref int topPartLength, ref int bottomPartLength, ref int numberOfRequiredParts, CodeIDEBaseComponent component, CodeIDEBaseComponent other)
        {
            // True when the two components are not equal under the != operator. Comparing a
            // component with itself gives false.
            bool v288 = component != other;
            bottomPartLength = 0;
            return v288;
        }
        private static void GlobalizationAssemblyaddCancelKeyPress(ref int topPartLength, ref int bottomPartLength, ref int numberOfRequiredParts, ref EventTaskoptions eventRunner, ref List<IGH_Param> instanceParams, ref bool flag, ref int length, ref int[] indices, ref object tooLargeIndex, List<IGH_Param> instanceOutputParams, bool includeSystemDirectory, CodeIDEBaseComponent that)
        {
            // Loop test over the instance parameters: while length is below their count, 1 * -3 +
            // 390 stores 387. Once the count is reached, 390 is stored.
            int v126 = length < instanceParams.Count ? 1 : 0;
            int v20 = v126;
            int v131 = v20 * -3;
            int v130 = v131 + 390;
            topPartLength = v130;
        }
        private static void setXMLCustomAttributeType(ref int topPartLength, ref int bottomPartLength, ref int numberOfRequiredParts, Exception e, ref string companyFolder, ref object template, ref string[] array, ref int depth, ref Properties.AddDiscretionaryAclAccountOperator.getCreategetTypeFormat charSet, ref string[] files, ref int i, ref string text, ref string fileName, ref string extension, ref string directory, ref string currentDirectory, ref byte[] buffer, ref Exception ex, CodeIDEBaseComponent that)
        {
            // Stores the fixed code 108 and does nothing else.
            topPartLength = 108;
        }
        private static bool SetSwitchgetActivator(ref int topPartLength, ref int bottomPartLength, ref int numberOfRequiredParts, Exception ex, ref int u, ref IEnumerator<string> enumerator2, ref FileStream fileStream, ref bool isReadOnly, CodeIDEBaseComponent that)
        {
            // Returns the read-only flag exactly as the caller set it. None of the other
            // references are used.
            bool v74 = isReadOnly;
            bottomPartLength = 0;
            return v74;
        }
        private static string AreReferencesEqualAwaitOnCompleted(ref int topPartLength, ref int bottomPartLength, ref int numberOfRequiredParts, Exception e, ref OpenFileDialog dlg, ref string result, string title, string defaultDir)
        {
            // A missing dialog gives 330, and an existing one gives 329. It always returns null.
            int v79 = dlg != null ? 0 : 1;
            int v32 = v79;
            int v81 = v32 * 1;
            int v80 = v81 + 329;
            topPartLength = v80;
            string v78 = default;
            return v78;
        }
        private static void EndChildrenCallbackMatch(ref int topPartLength, ref int bottomPartLength, ref int numberOfRequiredParts, Exception ex, ref int u, ref DefaultInterpolatedStringHandler builder, ref object foldersToCheck, ref string companyFolder, ref Properties.SetHostExecutionContextIDispatch.CharUnicodeInfoProcessorArchitectureUNKNOWN state, ref ToolStripMenuItem item, ref List<Properties.GetTargetTypesetRenewalTime.TaskWaitContinuationCompleteFromOADate>.Enumerator enumerator, ref Properties.GetTargetTypesetRenewalTime.TaskWaitContinuationCompleteFromOADate sender, ref IPermissionFinish finish, ref bool flag, CodeIDEBaseComponent that, ToolStripDropDown sender2)
        {
            // Disposes the struct enumerator through the caller's reference, so the caller's own
            // copy is the one released.
            enumerator.Dispose();
            bottomPartLength = 3;
        }
        private static bool SyncRootOem(ref int topPartLength, ref int bottomPartLength, ref int numberOfRequiredParts, ref string currentDirectory, CodeIDEBaseComponent that)
        {
            // A stored file text gives 198, and none gives 197; the method itself always returns
            // false.
            bool v86 = that.GetFilenameAppendText != null;
            int v23 = v86 ? 1 : 0;
            int v85 = v23 * 1;
            int v84 = v85 + 197;
            topPartLength = v84;
            bool v58;
            v58 = false;
            return v58;
        }
        private static bool TokenCapabilitiesConfigNodeType(ref int topPartLength, ref int bottomPartLength, ref int numberOfRequiredParts, ref string text, CodeIDEBaseComponent that)
        {
            // Stores the text on the component and reports success by always returning true.
            that.GetFilenameAppendText = text;
            bool v91;
            v91 = true;
            bottomPartLength = 0;
            return v91;
        }
        private static bool AssemblyNameContractPublicPropertyNameAttribute(ref int topPartLength, ref int bottomPartLength, ref int numberOfRequiredParts, Exception e, ref string companyFolder, ref object template, ref Guid companyGuid, ref int count, ref int depth, ref DefaultInterpolatedStringHandler builder, ref string target, ref string directoryPath, ref DateTime timestamp, ref bool flag, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref DefaultInterpolatedStringHandler interpolatedStringHandler2, ref DefaultInterpolatedStringHandler interpolatedStringHandler3, ref DefaultInterpolatedStringHandler interpolatedStringHandler4, ref byte[] bytes, ref Exception ex, ref DefaultInterpolatedStringHandler interpolatedStringHandler5, ref string text, ref string fileName, GH_IReader reader, CodeIDEBaseComponent that)
        {
            // While depth is below count, 1 * -6 + 53 stores 47. Once depth reaches count, 53 is
            // stored.
            int v100 = depth < count ? 1 : 0;
            int v29 = v100;
            int v101 = v29 * -6;
            int v99 = v101 + 53;
            topPartLength = v99;
            bool v97;
            v97 = false;
            return v97;
        }
        private static void IAPPIDAUTHORITYAREREFERENCESEQUALFLAGSCopyTo(ref int topPartLength, ref int bottomPartLength, ref int numberOfRequiredParts, Exception e, ref List<IGH_Param> instanceParams, ref List<IGH_Param> parameters, ref List<IGH_Param> outputParams, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator enumerator, ref CodeIDEBaseComponent.SetCachePathAddRef setCachePathAddRef, ref IGH_Param result, ref List<IGH_Param>.Enumerator enumerator2, ref IGH_Param val, ref IGH_Param item, ref object template, bool includeSystemDirectory, CodeIDEBaseComponent that, List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> components)
        {
            // Builds a parameter of the type stored in the descriptor. Activator.CreateInstance
            // needs a public parameterless constructor, and the cast throws InvalidCastException
            // if the type does not implement IGH_Param.
            IGH_Param v118 = (IGH_Param)Activator.CreateInstance(setCachePathAddRef.ServicePackEventWaitHandleAuditRule);
            result = v118;
            // The new parameter is only appended to outputParams, so its position follows the
            // order of the calls.
            outputParams.Add(result);
            topPartLength = 360;
        }
        private static void LeftToRightEmbeddingRSAPKCSSignatureDeformatter(ref int topPartLength, ref int bottomPartLength, ref int numberOfRequiredParts, Exception e, ref string companyFolder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo fileInfo, ref object template, ref string src, ref string dest, ref string filePath, ref string text, ref string directoryPath, CodeIDEBaseComponent that)
        {
            // Every occurrence of src in the template text is replaced with the component's
            // identifier. The result is written to filePath with File.WriteAllText, which creates
            // the file or overwrites it as UTF-8. The parent folder has to exist already.
            string v157 = fileInfo.TextContent.Replace(src, that.GetComponentIdentifier);
            text = v157;
            File.WriteAllText(filePath, text);
            topPartLength = 97;
        }
        private static bool EventInfoParentIndex(ref int topPartLength, ref int bottomPartLength, ref int numberOfRequiredParts, ref string text, CodeIDEBaseComponent that)
        {
            that.GetFilenameAppendText = text;
            bool v92;
            v92 = true;
            bottomPartLength = 0;
            return v92;
        }
        private static void IDescriptionMetadataEntryPARAMFLAGFHASDEFAULT(ref int topPartLength, ref int bottomPartLength, ref int numberOfRequiredParts, ref string[] array, ref int depth, ref string fileName, ref FileInfo fileInfo, ref double sizeInBytes, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref object template, CodeIDEBaseComponent that)
        {
            // Reads the entry at depth in the array; depth must be a valid index here.
            string text = array[depth];
            Path.GetExtension(text);
            string v110 = Path.GetFileName(text);
            fileName = v110;
            // Creating a FileInfo does not touch the disk; Exists queries it. It is also false for
            // a directory path. A missing file gives 117, and an existing one gives 115.
            FileInfo v107 = new FileInfo(text);
            fileInfo = v107;
            int v27 = fileInfo.Exists ? 0 : 1;
            int v111 = v27 * 2;
            int v108 = v111 + 115;
            topPartLength = v108;
        }
        private static bool HijriErasetResponseXmlElementName(ref int topPartLength, ref int bottomPartLength, ref int numberOfRequiredParts, Exception e, ref bool relative, ref string source, ref string dest)
        {
            // Null, empty or whitespace-only source gives 182, and anything else gives 181. It
            // always returns false.
            bool v105 = string.IsNullOrWhiteSpace(source);
            int v33 = v105 ? 1 : 0;
            int v112 = v33 * 1;
            int v109 = v112 + 181;
            topPartLength = v109;
            bool v102;
            v102 = false;
            return v102;
        }
        private static string UserCustomCultureDispatchMessage(ref int topPartLength, ref int bottomPartLength, ref int numberOfRequiredParts, Exception e, ref OpenFileDialog dlg, ref string result, string title, string defaultDir)
        {
            // OpenFileDialog.FileName is an empty string when no file was chosen. The chosen path
            // comes back through result, while the return value is always null.
            string v131 = dlg.FileName;
            result = v131;
            bottomPartLength = 1;
            numberOfRequiredParts = 331;
            string v129 = default;
            return v129;
        }
    }
}
