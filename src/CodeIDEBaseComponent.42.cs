using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Microsoft.CodeAnalysis;
using Color = Eto.Drawing.Color;
using Control = System.Windows.Forms.Control;
using KeyEventArgs = Eto.Forms.KeyEventArgs;
using Keys = Eto.Forms.Keys;
using TextControl = Eto.Forms.TextControl;
using SystemOpenFileDialog = System.Windows.Forms.OpenFileDialog;

namespace GhostWriter
{
   public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
   {
      // Security: the steps of this copy's component methods (they name members and types that no
      // file declares) and its FileContentInfo and GHVScodeCSComponentAttribute repeat kept ones
      // (src/CodeIDEBaseComponent.Main.cs, src/CodeIDEBaseComponent.Steps.cs), so they are not built.
#if REPEATS_LEFT_OUT
      /// <summary>
      /// Leaves the out flag at its default, resets i to zero and writes 162 to a; the other
      /// reference arguments are not touched.
      /// </summary>
      private static bool SourceTypeFixedSize(ref int a, ref int b, ref int c, Exception System, ref int i, ref IEnumerator<string> SMProcess, ref FileStream input, ref bool APLLM, CodeIDEBaseComponent MakeAccessRule)
      {
         int globalVariableIndex = 0;
         i = globalVariableIndex;
         a = 162;
         bool retVal = default;
         return retVal;
      }

      /// <summary>
      /// Closes the main window of the process in LastAccessTimeUtcOtherSymbol, then disposes it
      /// and clears the field, so the field must not be null on entry.
      /// </summary>
      private static void addResourceResolveViewAccessControl(ref int a, ref int b, ref int c, CodeIDEBaseComponent HashtableComparer)
      {
         HashtableComparer.LastAccessTimeUtcOtherSymbol.CloseMainWindow();
         HashtableComparer.LastAccessTimeUtcOtherSymbol.Dispose();
         // Clearing the field after Dispose stops later code from reaching a disposed Process
         // object.
         HashtableComparer.LastAccessTimeUtcOtherSymbol = null;
         b = 0;
      }

      /// <summary>
      /// Lists matching files under the script folder and writes a value to a that depends on
      /// whether any were found.
      /// </summary>
      private static bool CompletionStateWinRTSynchronizationContextFactoryBase(ref int a, ref int b, ref int c, Exception JITted, ref object f, ref Guid h, ref string[] g, ref string knownDirName, ref int principal_or_token_identifier_array, ref FileContentInfo item, ref Exception st, ref int blocksize, ref SEPSecondSuffFileOptions.DeclaredOnlyGetInterfaceMap addAssemblyRef, ref string[] w, ref int ni, ref string filename, ref string extension, ref string t, ref string inspected, ref string h1, ref byte[] data, ref Exception innerException, GH_IWriter writer, CodeIDEBaseComponent Gender)
      {
         // The result of GetScriptFilePath is discarded here; only the folder path is used below.
         Gender.GetScriptFilePath();
         string GetScriptFolderPath123 = Gender.GetScriptFolderPath();
         knownDirName = GetScriptFolderPath123;
         string knownDirName2 = knownDirName;
         char[] chars51 = new char[3];
         object value16 = chars51;
         f = value16;
         ((char[])f)[0] = unchecked((char)(0xaa ^ 0x80));
         ((char[])f)[1] = unchecked((char)(0xa4 ^ 0x8a));
         ((char[])f)[2] = unchecked((char)(0x47 ^ 0x6d));
         // SearchOption.AllDirectories also returns matches from subfolders, so nested files are
         // part of the list.
         string[] fileList = Directory.GetFiles(knownDirName2, searchPattern: new string(chars51), searchOption: SearchOption.AllDirectories);
         g = fileList;
         int num35;
         // An empty folder gives 0 here, and any match gives 1.
         if (g.Length == 0) num35 = 0; else
         {
            num35 = 1;
         }

         // Worked numbers: no files gives 0 * 9 + 22 = 22, and one or more files gives 1 * 9 + 22
         // = 31.
         int celeven1 = num35 * 9 + 22;
         a = celeven1;
         bool retVal = default;
         return retVal;
      }

      private static void removeFirstChanceExceptionOem(ref int a, ref int b, ref int c, Exception thr, ref string knownDirName17, ref List<FileContentInfo>.Enumerator ssEnum, ref FileContentInfo item, ref object info, ref string relPath, ref string dllContent, ref string scriptFilePath, ref string txtContent, ref string relativeFilePath, CodeIDEBaseComponent md)
      {
         // A file on disk newer than the stored LastModified gives 95, and an equal or older one
         // gives 89.
         int celeven1 = (File.GetLastWriteTimeUtc(path: relativeFilePath) > item.LastModified ? 1 : 0) * 6 + 89;
         a = celeven1;
      }

      private static bool TSBaseFormattingOptions(ref int a, ref int b, ref int c, Exception e, ref int i, ref IEnumerator<string> thisObjy, ref FileStream input, ref bool APLLM, CodeIDEBaseComponent GetObjectKind1)
      {
         a = 147;
         bool retVal = default;
         return retVal;
      }

      private static void AssemblyKeyNameAttributeSpn(ref int a, ref int b, ref int c, CodeIDEBaseComponent Module, Guid callConv)
      {
         // Stores the given Guid in CallConvWinapiDivRem without checking it.
         Module.CallConvWinapiDivRem = callConv;
         b = 0;
      }

      /// <summary>
      /// Disposes the open stream before writing 2 to b, so input must be non-null here.
      /// </summary>
      private static bool HebrewNumberParsingContextReadBlockAsync(ref int a, ref int b, ref int c, Exception evSrc, ref int i, ref IEnumerator<string> SMProcess, ref FileStream input, ref bool APLLM, CodeIDEBaseComponent MakeAccessRule)
      {
         ((IDisposable)input).Dispose();
         b = 2;
         bool retVal = default;
         return retVal;
      }

      /// <summary>
      /// Creates a FileSystemWatcher on the given folder and connects its change, create, delete
      /// and rename events.
      /// </summary>
      private static void CharSetAnsiReadDecimal(ref int a, ref int b, ref int c, ref string knownDirName78, ref object pA, ref FileSystemEventHandler handlerX, ref RenamedEventHandler getPrototypeToken, CodeIDEBaseComponent UIBaseComponentFileContentInfoComponent)
      {
         CodeIDEBaseComponent arr = UIBaseComponentFileContentInfoComponent;
         string knownDirName = knownDirName78;
         char[] chars = new char[3];
         object pA96 = chars;
         pA = pA96;
         ((char[])pA)[0] = unchecked((char)(0x8d ^ 0xa7));
         ((char[])pA)[1] = unchecked((char)(0xfe ^ 0xd0));
         ((char[])pA)[2] = unchecked((char)(0xc0 ^ 0xea));
         // The watcher is built only for the folder in knownDirName78; events from other folders
         // never reach these handlers.
         arr.ImportAsItaniumgetOutputBlockSize = new FileSystemWatcher(knownDirName, filter: new string(chars));
         // FileName, Size, LastWrite and CreationTime together report renames, content edits and
         // new files.
         UIBaseComponentFileContentInfoComponent.ImportAsItaniumgetOutputBlockSize.NotifyFilter = NotifyFilters.FileName | NotifyFilters.Size | NotifyFilters.LastWrite | NotifyFilters.CreationTime;
         FileSystemEventHandler metadataToken__read = new FileSystemEventHandler(UIBaseComponentFileContentInfoComponent.StackBehaviourIDispatch);
         handlerX = metadataToken__read;
         RenamedEventHandler memberIdentifier = new RenamedEventHandler(UIBaseComponentFileContentInfoComponent.getInfrastructureCapsLockOn);
         getPrototypeToken = memberIdentifier;
         // Changed, Created and Deleted all share one handler, so that handler cannot tell the
         // events apart except through the event arguments.
         UIBaseComponentFileContentInfoComponent.ImportAsItaniumgetOutputBlockSize.Changed += (FileSystemEventHandler)handlerX;
         UIBaseComponentFileContentInfoComponent.ImportAsItaniumgetOutputBlockSize.Created += (FileSystemEventHandler)handlerX;
         UIBaseComponentFileContentInfoComponent.ImportAsItaniumgetOutputBlockSize.Deleted += (FileSystemEventHandler)handlerX;
         // Renamed has its own RenamedEventHandler because its event arguments also carry the old
         // path.
         UIBaseComponentFileContentInfoComponent.ImportAsItaniumgetOutputBlockSize.Renamed += memberIdentifier;
         // Events are switched on only after every handler is attached, so no change is reported
         // before the handlers exist.
         UIBaseComponentFileContentInfoComponent.ImportAsItaniumgetOutputBlockSize.EnableRaisingEvents = true;
         UIBaseComponentFileContentInfoComponent.getMemberTypeResourceManagerLookupStarted();
         b = 0;
      }

      /// <summary>
      /// Writes the stored text of item to relativeFilePath, replacing any file already there.
      /// </summary>
      private static void SetInterfaceConstraintsAccountAdministratorSid(ref int a, ref int b, ref int c, Exception thr, ref string knownDirName17, ref List<FileContentInfo>.Enumerator ssEnum, ref FileContentInfo item, ref object info, ref string relPath, ref string dllContent, ref string scriptFilePath, ref string txtContent, ref string relativeFilePath, CodeIDEBaseComponent md)
      {
         File.WriteAllText(path: relativeFilePath, contents: item.TextContent);
         a = 95;
      }

      private static void XmlEntryArgumentOutOfRangeSmallCapacity(ref int a, ref int b, ref int c, ref getPercentPositivePatternRequestOptional sender, CodeIDEBaseComponent e, RenamedEventArgs e1)
      {
         b = 0;
      }

      /// <summary>
      /// Prepares a scan over the list in g: resets blocksize and the index ni, and builds a
      /// matcher from encodingType.
      /// </summary>
      private static bool UnhandledExceptionEventHandlerClaim(ref int a, ref int b, ref int c, Exception CryptoProvider, ref object f, ref Guid h, ref string[] g, ref string encodingType, ref int principal_or_token_identifier_array, ref FileContentInfo item, ref Exception st, ref int blocksize, ref SEPSecondSuffFileOptions.DeclaredOnlyGetInterfaceMap addAssemblyRef, ref string[] w, ref int ni, ref string filename, ref string extension, ref string t, ref string inspected, ref string sourceContent, ref byte[] data, ref Exception innerException, GH_IWriter writer, CodeIDEBaseComponent Gender)
      {
         int celeven2 = 0;
         blocksize = celeven2;
         SEPSecondSuffFileOptions.DeclaredOnlyGetInterfaceMap ichild = SEPSecondSuffFileOptions.DeclaredOnlyGetInterfaceMap.PointWellKnownGroup(encodingType);
         addAssemblyRef = ichild;
         // w holds the same array as g, not a copy.
         string[] ow = g;
         w = ow;
         int num9 = 0;
         ni = num9;
         a = 39;
         bool retVal = default;
         return retVal;
      }

      /// <summary>
      /// Writes 238 to a when BuiltinPrintOperatorsSidTaskToApm returns true and 239 when it
      /// returns false; the returned Process is always null.
      /// </summary>
      private static Process getChannelSchemeDefineEvent(ref int a, ref int b, ref int c, CodeIDEBaseComponent Character, string value, string extra)
      {
         int si;
         if (Character.BuiltinPrintOperatorsSidTaskToApm()) si = 0; else
         {
            si = 1;
         }

         int sic = si * 1 + 238;
         a = sic;
         Process retVal = default;
         return retVal;
      }

      /// <summary>
      /// A Loaded document context gives 223, and any other context gives 229.
      /// </summary>
      private static void ChildrenImpersonation(ref int a, ref int b, ref int c, Exception thr, GH_DocumentContext sender, CodeIDEBaseComponent instance, GH_Document doc)
      {
         int toks = (sender == GH_DocumentContext.Loaded ? 1 : 0) switch
         {
            0 => 1,
            _ => 0
         } * 6 + 223;
         a = toks;
      }

      private static void FailFastTimeZoneUtc(ref int a, ref int b, ref int c, Exception ex, ref string knownDirName17, ref List<FileContentInfo>.Enumerator ssEnum, ref FileContentInfo item, ref object info, ref string relPath, ref string dllContent, ref string scriptFilePath, ref string txtContent, ref string relativeFilePath, CodeIDEBaseComponent md)
      {
         // An empty content list gives 71, and a non-empty one gives 72.
         int toks = md.getInvalidHandleITypeLib.Count == 0 ? 0 : 1;
         int jue = toks switch
         {
            0 => 0,
            _ => 1
         } * 1 + 71;
         a = jue;
      }

      /// <summary>
      /// A blank or whitespace-only callconvSetOwner gives 57, and any other value gives 58.
      /// </summary>
      private static bool HASHVALUEgetIgnorePersistedDecision(ref int a, ref int b, ref int c, Exception e, ref string f, ref object field_1, ref Guid h, ref int principal_or_token_identifier_array, ref int i, ref string input, ref string text, ref DateTime data, ref bool APLLM, ref byte[] data1, ref Exception ex, ref string target1, ref string result, GH_IReader reader, CodeIDEBaseComponent Module)
      {
         int token;
         if (string.IsNullOrWhiteSpace(value: Module.callconvSetOwner)) token = 0; else
         {
            token = 1;
         }

         int x = token * 1 + 57;
         a = x;
         bool retVal = default;
         return retVal;
      }

      private static void RuntimeWrappedExceptionDaylightName(ref int a, ref int b, ref int c, CodeIDEBaseComponent Module, GH_Document Attr)
      {
         // An empty RuntimeGuid gives 5, and a set one gives 6.
         int num = Module.RuntimeGuid == Guid.Empty ? 0 : 1;
         int seventy2 = num switch
         {
            0 => 0,
            _ => 1
         } * 1 + 5;
         a = seventy2;
      }

      private static void RequireDashesCurrencyNegativePattern(ref int a, ref int b, ref int c, ref string knownDirName75, ref getIsStaticICustomPropertyProvider.AclRevisionDSNotYetChecked ignoreCase, CodeIDEBaseComponent doc)
      {
         b = 0;
      }

      private static void FamORAssemCOMServerFlags(ref int a, ref int b, ref int c, Exception ex, ref string knownDirName17, ref List<FileContentInfo>.Enumerator ssEnum, ref FileContentInfo item, ref object info, ref string relPath, ref string dllContent, ref string scriptFilePath, ref string txtContent, ref string relativeFilePath, CodeIDEBaseComponent md)
      {
         // Builds the full target path from the folder, the stored relative path and the file
         // name.
         string arrayFullPath = Path.Combine(path1: knownDirName17, path2: item.RelativePath, path3: item.FileName);
         relativeFilePath = arrayFullPath;
         // An existing parent folder gives 87, and a missing one gives 86.
         int num70 = (Directory.Exists(path: Path.GetDirectoryName(path: relativeFilePath)) ? 1 : 0) * 1 + 86;
         a = num70;
      }

      private static bool IIDGuidConfigId(ref int a, ref int b, ref int c, Exception thr, ref int i_index, ref IEnumerator<string> SMProcess, ref FileStream input, ref bool APLLM, CodeIDEBaseComponent MakeAccessRule)
      {
         // Disposes the enumerator, so it must be non-null here.
         SMProcess.Dispose();
         b = 2;
         bool retVal = default;
         return retVal;
      }

      /// <summary>
      /// Expands both paths to full form so that a later comparison is not affected by relative
      /// segments.
      /// </summary>
      private static bool ThaiBuddhistEraIsLeapMonth(ref int a, ref int b, ref int c, Exception e, ref bool betweenQuotes, ref string fullPath, ref string extension)
      {
         // Path.GetFullPath throws on an empty or invalid path.
         string fullPath77 = Path.GetFullPath(path: fullPath);
         fullPath = fullPath77;
         string fullPath2 = Path.GetFullPath(path: extension);
         extension = fullPath2;
         b = 3;
         c = 130;
         bool retVal = default;
         return retVal;
      }

      private static Process setNumberDecimalDigitsRuntimeLimit(ref int a, ref int b, ref int c, ref string knownDirName2, ref object f, ref string ok, ref string filename, ref ProcessStartInfo fgStartInfo, CodeIDEBaseComponent y, string e23)
      {
         b = 0;
         return (Process)null;
      }

      private static void DefineDocumentGetSystemVersion(ref int a, ref int b, ref int c, CodeIDEBaseComponent Character)
      {
         // A non-null watcher in TargetExceptionsetMinimumLevel gives 217, and a null one gives
         // 218.
         int num = Character.TargetExceptionsetMinimumLevel != null ? 0 : 1;
         int thirteen = num switch
         {
            0 => 0,
            _ => 1
         } * 1 + 217;
         a = thirteen;
      }

      /// <summary>
      /// Moves the index forward by one and tests it against the file array length.
      /// </summary>
      private static void FinalizationHelpergetContainsGenericParameters(ref int a, ref int b, ref int c, ref string[] g, ref int i, ref string knownDirName79, ref FileInfo knownFile, ref double sizeInMb, ref object field_1, CodeIDEBaseComponent pcEs)
      {
         int num53 = i + 1;
         i = num53;
         // Worked numbers: an index inside the array gives 1 * -5 + 117 = 112, and an index at or
         // past the end gives 117.
         int num54 = (i < g.Length ? 1 : 0) * -5 + 117;
         a = num54;
      }

      private static Process AddressFieldCtorDelegate(ref int a, ref int b, ref int c, CodeIDEBaseComponent Character, string value, string extra)
      {
         Character.GetILOffsetConsoleKey();
         Process retVal = Microsoft.CodeAnalysis.setWrapNonExceptionThrowsGetHashFromBlob.DynamicInvokeIsPathRooted.getIsNestedFamilyMemoryStream(Character, value, extra);
         b = 0;
         return retVal;
      }

      private static void setAssemblyFormatDecoderExceptionFallbackBuffer(ref int a, ref int b, ref int c, Exception object7, GH_DocumentContext arr, CodeIDEBaseComponent Character, GH_Document Attr)
      {
         // An existing script folder gives 225, and a missing one gives 227.
         int num = Character.ScriptFolderPathExist() ? 0 : 1;
         int hundred2triple = num switch
         {
            0 => 0,
            _ => 1
         } * 2 + 225;
         a = hundred2triple;
      }

      private static bool CustAttrgetStandardName(ref int a, ref int b, ref int c, Exception e, ref int i, ref IEnumerator<string> thisObjy, ref FileStream input, ref bool APLLM, CodeIDEBaseComponent GetObjectKind1)
      {
         // A non-null enumerator gives 157, and a null one gives 158.
         int num = thisObjy != null ? 0 : 1;
         int exceptionArgumentsUsed = num switch
         {
            0 => 0,
            _ => 1
         } * 1 + 157;
         a = exceptionArgumentsUsed;
         bool retVal = default;
         return retVal;
      }

      private static bool NotationIPermissionSetEntry(ref int a, ref int b, ref int c, Exception System, ref object f, ref Guid h, ref string[] g, ref string knownDirName, ref int principal_or_token_identifier_array, ref FileContentInfo item, ref Exception st, ref int blocksize, ref SEPSecondSuffFileOptions.DeclaredOnlyGetInterfaceMap addAssemblyRef, ref string[] w, ref int ni, ref string filename, ref string extension, ref string t, ref string inspected, ref string h1, ref byte[] data, ref Exception innerException, GH_IWriter writer, CodeIDEBaseComponent Gender)
      {
         // Worked numbers: an index below Count gives 1 * -7 + 30 = 23, and an index at or past
         // Count gives 30.
         int toks = (principal_or_token_identifier_array < Gender.getInvalidHandleITypeLib.Count ? 1 : 0) * -7 + 30;
         a = toks;
         bool retVal = default;
         return retVal;
      }

      private static void getXmlTypeNamespacegetIsVerified(ref int a, ref int b, ref int c, Exception e, ref string knownDirName17, ref List<FileContentInfo>.Enumerator ssEnum, ref FileContentInfo item, ref object info, ref string relPath, ref string dllContent, ref string scriptFilePath, ref string txtContent, ref string relativeFilePath, CodeIDEBaseComponent md)
      {
         // Writes the binary content, then moves to the next entry; 74 means another entry exists
         // and 96 means the list is done.
         File.WriteAllBytes(path: relativeFilePath, bytes: item.BinaryContent);
         int toks = (ssEnum.MoveNext() ? 1 : 0) * -22 + 96;
         a = toks;
      }

      private static void RunImpersonatedgetSponsorshipTimeout(ref int a, ref int b, ref int c, CodeIDEBaseComponent Character, bool t1)
      {
         b = 0;
      }

      private static bool GetNestedTypeLayoutMask(ref int a, ref int b, ref int c, Exception e, ref int i, ref IEnumerator<string> thisObjy, ref FileStream input, ref bool APLLM, CodeIDEBaseComponent GetObjectKind1)
      {
         // An open stream gives 152, and a null stream gives 153.
         int num = input != null ? 0 : 1;
         int exceptionArgParamNull = num switch
         {
            0 => 0,
            _ => 1
         } * 1 + 152;
         a = exceptionArgParamNull;
         bool retVal = default;
         return retVal;
      }

      private static bool NotSupportedInComparableTypeIsSurrogate(ref int a, ref int b, ref int c, Exception e, ref object field_1, ref Guid h, ref string[] g, ref string knownDirName, ref int principal_or_token_identifier_array, ref FileContentInfo item, ref Exception st, ref int blocksize, ref SEPSecondSuffFileOptions.DeclaredOnlyGetInterfaceMap addAssemblyRef, ref string[] w, ref int ni, ref string filename, ref string extension, ref string t, ref string inspected, ref string h1, ref byte[] data, ref Exception innerException, GH_IWriter writer, CodeIDEBaseComponent Gender)
      {
         a = 36;
         bool retVal = default;
         return retVal;
      }

      /// <summary>
      /// Calls ExpireSolution with recompute set to true, so the document solves again after this
      /// step.
      /// </summary>
      private static void EnableCaseSensitive(ref int a, ref int b, ref int c, Exception thr, ref object field_1, ref string scriptFolderPath, ref string scriptFilePath, ref string relPath, ref JsonDocumentOptions options144, ref JsonDocument timeoutDoc, ref JsonElement endExecutionContext, ref JsonElement state, ref Exception ex, CodeIDEBaseComponent y)
      {
         y.ExpireSolution(recompute: true);
         b = 5;
         c = 205;
      }

      /// <summary>
      /// Runs the post-solve work and checks the script folder before the watcher state is rebuilt.
      /// </summary>
      private static void ClosePunctuationConstructionCall(ref int a, ref int b, ref int c, ref string knownDirName75, ref getIsStaticICustomPropertyProvider.AclRevisionDSNotYetChecked ignoreCase, CodeIDEBaseComponent doc)
      {
         doc.AfterSolveInstance();
         string folderPath = doc.GetScriptFolderPath();
         knownDirName75 = folderPath;
         doc.PreserveEventListnerObjectIdentityClipboard();
         bool isEvidenceBoolean = Microsoft.CodeAnalysis.SpinWaitNotNullableValueTypeConstraint.GetPathRootNullableTypeInfo.SynchronizedServerContextSinkRequiredContract(knownDirName75);
         // The flag is checked before the folder test, so when BoundaryNeutralIRemotingTypeInfo is
         // set the second call does not run.
         bool z1 = doc.BoundaryNeutralIRemotingTypeInfo || Microsoft.CodeAnalysis.SEPSecondSuffFileOptions.getRegisteredChannelsDefaultMemberAttribute.UnadviseCodeConnectAccess(knownDirName75);
         getIsStaticICustomPropertyProvider.AclRevisionDSNotYetChecked isStaticICustomPropertyProvider = null;
         ignoreCase = isStaticICustomPropertyProvider;
         if (z1)
         {
            isStaticICustomPropertyProvider = Microsoft.CodeAnalysis.SEPSecondSuffFileOptions.getRegisteredChannelsDefaultMemberAttribute.BuiltinPrintOperatorsSidAlgorithmClass(doc, knownDirName75);
            ignoreCase = isStaticICustomPropertyProvider;
            Microsoft.CodeAnalysis.SEPSecondSuffFileOptions.getRegisteredChannelsDefaultMemberAttribute.ISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLYDispatchException(knownDirName75);
            // Clears the flag after it is handled, so the branch above runs at most once per
            // setting of the flag.
            doc.BoundaryNeutralIRemotingTypeInfo = false;
         }

         Microsoft.CodeAnalysis.SpinWaitNotNullableValueTypeConstraint.GetPathRootNullableTypeInfo.setFirstDayOfWeekXName(doc, knownDirName75, doc.AgentSnapshotRuntimeName, ignoreCase, doc.AgentSnapshotRuntimeInfo);
         int num25;
         // A true result from the folder check gives 268, and false gives 269.
         if (isEvidenceBoolean) num25 = 0; else
         {
            num25 = 1;
         }

         int num26 = num25 * 1 + 268;
         a = num26;
      }

      private static IEnumerable<string> ThreadStartISymbolMethod(ref int a, ref int b, ref int c, CodeIDEBaseComponent Character)
      {
         // Builds the iterator object with -2 as its start state and binds it to this component;
         // no item is produced until enumeration begins.
         CodeIDEBaseComponent.LUNARETOKORInAttribute value = new CodeIDEBaseComponent.LUNARETOKORInAttribute(-2);
         value.ActivityIdReadOnlyDictionaryKeyCollection = Character;
         b = 0;
         return value;
      }

      private static void GetCharArrayCompatibleFrameworksData(ref int a, ref int b, ref int c, ref string[] g, ref int i, ref string knownDirName58, ref FileInfo knownFile, ref double sizeInMb, ref object field_1, CodeIDEBaseComponent pcEs)
      {
         // Reads the entry at index i, so i must be inside g.
         string localFilePath = g[i];
         // The extension is computed and not used.
         Path.GetExtension(path: localFilePath);
         string fileName10 = Path.GetFileName(path: localFilePath);
         knownDirName58 = fileName10;
         FileInfo fileInfo = new FileInfo(fileName: localFilePath);
         knownFile = fileInfo;
         int num59;
         // An existing file gives 113, and a missing one gives 115.
         if (knownFile.Exists) num59 = 0; else
         {
            num59 = 1;
         }

         int x = num59 * 2 + 113;
         a = x;
      }

      private static void setAllInternalsVisibleValueTypeFixupInfo(ref int a, ref int b, ref int c, Exception panduan, ref getCanSeekgetFullTrustAssemblies closure, ref object field_1, ref getDeploymentProviderCodebase addTypeResolvegetDeploymentProviderCodebase3, ref ToolStripMenuItem wChild, ref List<SEPSecondSuffFileOptions.GetUserStoreToUpper>.Enumerator lEnum, ref SEPSecondSuffFileOptions.GetUserStoreToUpper item, ref KeyNameFReplaceable info, ref bool IsName, CodeIDEBaseComponent doc, ToolStripDropDown newGetGacInstallation)
      {
         b = 1;
         c = 69;
      }

      private static void DisablePrivateReflectionAttributeBeginWrite(ref int a, ref int b, ref int c, Exception thr, ref string knownDirName17, ref List<FileContentInfo>.Enumerator ssEnum, ref FileContentInfo item, ref object info, ref string relPath, ref string dllContent, ref string scriptFilePath, ref string txtContent, ref string relativeFilePath, CodeIDEBaseComponent md)
      {
         b = 0;
      }

      private static bool dwHelpContextgetIsPointer(ref int a, ref int b, ref int c, Exception e, ref int i, ref IEnumerator<string> thisObjy, ref FileStream input, ref bool APLLM, CodeIDEBaseComponent GetObjectKind1)
      {
         // Opening with FileShare.ReadWrite lets the file open even while another program still
         // holds it open for writing.
         FileStream exceptionStacktrace221 = File.Open(path: thisObjy.Current, mode: FileMode.Open, access: FileAccess.Read, share: FileShare.ReadWrite);
         input = exceptionStacktrace221;
         a = 150;
         bool retVal = default;
         return retVal;
      }

      private static Process EnumIntTypeInfoSqrt(ref int a, ref int b, ref int c, ref string knownDirName2, ref object f, ref string ok, ref string filename, ref ProcessStartInfo fgStartInfo, CodeIDEBaseComponent y, string e23)
      {
         // EnsureScriptFiles runs before the watcher check, so the files exist before anything
         // watches them.
         y.EnsureScriptFiles();
         // A null watcher gives 233, and an existing one gives 234.
         int num78 = y.ImportAsItaniumgetOutputBlockSize == null ? 0 : 1;
         int exceptionMemsetSizeMB = num78 switch
         {
            0 => 0,
            _ => 1
         } * 1 + 233;
         a = exceptionMemsetSizeMB;
         Process retVal = default;
         return retVal;
      }

      private static void DisallowBindingRedirectsidldesc(ref int a, ref int b, ref int c, Exception ex, ref string knownDirName17, ref List<FileContentInfo>.Enumerator ssEnum, ref FileContentInfo item, ref object info, ref string relPath, ref string dllContent, ref string scriptFilePath, ref string txtContent, ref string relativeFilePath, CodeIDEBaseComponent md)
      {
         // Binary entries give 82, and text entries give 80.
         int quadratic2 = (item.IsBinary ? 1 : 0) * 2 + 80;
         a = quadratic2;
      }

      /// <summary>
      /// Tears down the current watcher and builds a new one with the same filter, notify flags and
      /// handlers.
      /// </summary>
      private static void getMonitoringSurvivedProcessMemorySizeConvertAssemblyToTypeLib(ref int a, ref int b, ref int c, ref string knownDirName78, ref object pA, ref FileSystemEventHandler handlerX, ref RenamedEventHandler getPrototypeToken, CodeIDEBaseComponent UIBaseComponentFileContentInfoComponent)
      {
         // Events are switched off before Dispose so that no handler runs on a watcher that is
         // being disposed.
         UIBaseComponentFileContentInfoComponent.ImportAsItaniumgetOutputBlockSize.EnableRaisingEvents = false;
         UIBaseComponentFileContentInfoComponent.ImportAsItaniumgetOutputBlockSize.Dispose();
         UIBaseComponentFileContentInfoComponent.ImportAsItaniumgetOutputBlockSize = null;
         CodeIDEBaseComponent arr = UIBaseComponentFileContentInfoComponent;
         string knownDirName = knownDirName78;
         char[] chars = new char[3];
         object pA96 = chars;
         pA = pA96;
         ((char[])pA)[0] = unchecked((char)(0x8d ^ 0xa7));
         ((char[])pA)[1] = unchecked((char)(0xfe ^ 0xd0));
         ((char[])pA)[2] = unchecked((char)(0xc0 ^ 0xea));
         arr.ImportAsItaniumgetOutputBlockSize = new FileSystemWatcher(knownDirName, filter: new string(chars));
         UIBaseComponentFileContentInfoComponent.ImportAsItaniumgetOutputBlockSize.NotifyFilter = NotifyFilters.FileName | NotifyFilters.Size | NotifyFilters.LastWrite | NotifyFilters.CreationTime;
         FileSystemEventHandler metadataToken__read = new FileSystemEventHandler(UIBaseComponentFileContentInfoComponent.StackBehaviourIDispatch);
         handlerX = metadataToken__read;
         RenamedEventHandler memberIdentifier = new RenamedEventHandler(UIBaseComponentFileContentInfoComponent.getInfrastructureCapsLockOn);
         getPrototypeToken = memberIdentifier;
         UIBaseComponentFileContentInfoComponent.ImportAsItaniumgetOutputBlockSize.Changed += (FileSystemEventHandler)handlerX;
         UIBaseComponentFileContentInfoComponent.ImportAsItaniumgetOutputBlockSize.Created += (FileSystemEventHandler)handlerX;
         UIBaseComponentFileContentInfoComponent.ImportAsItaniumgetOutputBlockSize.Deleted += (FileSystemEventHandler)handlerX;
         UIBaseComponentFileContentInfoComponent.ImportAsItaniumgetOutputBlockSize.Renamed += memberIdentifier;
         UIBaseComponentFileContentInfoComponent.ImportAsItaniumgetOutputBlockSize.EnableRaisingEvents = true;
         UIBaseComponentFileContentInfoComponent.getMemberTypeResourceManagerLookupStarted();
         b = 0;
      }

      private static void VTPTRTryEnter(ref int a, ref int b, ref int c, Exception thr, ref string knownDirName17, ref List<FileContentInfo>.Enumerator ssEnum, ref FileContentInfo item, ref object info, ref string relPath, ref string dllContent, ref string scriptFilePath, ref string txtContent, ref string relativeFilePath, CodeIDEBaseComponent md)
      {
         // Binary entries give 93, and text entries give 95.
         int num52 = item.IsBinary ? 0 : 1;
         int math27 = num52 switch
         {
            0 => 0,
            _ => 1
         } * 2 + 93;
         a = math27;
      }

      private static void FieldTokenOptionalParamBinding(ref int a, ref int b, ref int c, ref string knownDirName, ref object pA, ref FileSystemEventHandler handlerX, ref RenamedEventHandler getPrototypeToken, CodeIDEBaseComponent UIBaseComponentFileContentInfoComponent)
      {
         // A live watcher gives 176, and a null one gives 177.
         int num = UIBaseComponentFileContentInfoComponent.ImportAsItaniumgetOutputBlockSize != null ? 0 : 1;
         int num2 = num switch
         {
            0 => 0,
            _ => 1
         } * 1 + 176;
         a = num2;
      }

      private static string getSectionIDAddChild(ref int a, ref int b, ref int c, Exception thr, ref List<string> item_1, ref string knownDirName78, ref object pA, CodeIDEBaseComponent UIBaseComponentFileContentInfoComponent)
      {
         // Clears the folder path.
         string knownDirName = knownDirName78 = null;
         b = 4;
         c = 136;
         string retVal = default;
         return retVal;
      }

      private static bool TimeSpanTokenizerTypeLimitingDeserializationBinder(ref int a, ref int b, ref int c, Exception thr, ref int i, ref IEnumerator<string> thisObjy, ref FileStream input, ref bool APLLM, CodeIDEBaseComponent GetObjectKind1)
      {
         b = 2;
         bool retVal = default;
         return retVal;
      }

      private static void RuntimeCompatibilityAttributegetArgs(ref int a, ref int b, ref int c, Exception thr, ref getCanSeekgetFullTrustAssemblies closure, ref object field_1, ref getDeploymentProviderCodebase addTypeResolvegetDeploymentProviderCodebase4, ref ToolStripMenuItem wChild, ref List<SEPSecondSuffFileOptions.GetUserStoreToUpper>.Enumerator lEnum, ref SEPSecondSuffFileOptions.GetUserStoreToUpper item, ref KeyNameFReplaceable info, ref bool IsName, CodeIDEBaseComponent doc, ToolStripDropDown newGetGacInstallation)
      {
         // Disposes the enumerator over Entries once the loop ends.
         lEnum.Dispose();
         b = 5;
      }

      private static void CompressedReadBoolean(ref int a, ref int b, ref int c, Exception thr, ref string knownDirName17, ref List<FileContentInfo>.Enumerator ssEnum, ref FileContentInfo item, ref object info, ref string relPath, ref string dllContent, ref string scriptFilePath, ref string txtContent, ref string relativeFilePath, CodeIDEBaseComponent md)
      {
         // Worked numbers: another entry gives 1 * -22 + 96 = 74, and the end of the list gives
         // 96.
         int toks = (ssEnum.MoveNext() ? 1 : 0) * -22 + 96;
         a = toks;
      }

      private static void SpinLockFastPathFailedaddProgressChanged(ref int a, ref int b, ref int c, Exception thr, ref string knownDirName17, ref List<FileContentInfo>.Enumerator ssEnum, ref FileContentInfo item, ref object info, ref string relPath, ref string dllContent, ref string scriptFilePath, ref string txtContent, ref string relativeFilePath, CodeIDEBaseComponent md)
      {
         // Worked numbers: a newer file on disk gives 1 * 16 + 79 = 95, and an equal or older one
         // gives 79.
         int toks = (File.GetLastWriteTimeUtc(path: scriptFilePath) > item.LastModified ? 1 : 0) * 16 + 79;
         a = toks;
      }

      private static void RangeWorkerKeyStore(ref int a, ref int b, ref int c, CodeIDEBaseComponent Character)
      {
         Character.GetDeclaredPropertyDefineGlobalMethod(true);
         b = 0;
      }

      private static void GetXmlNamespaceForMethodCallgetConfiguration(ref int a, ref int b, ref int c, ref AddAttributeToChar UIBaseComponentFileContentInfoComponent, CodeIDEBaseComponent instance, FileSystemEventArgs e)
      {
         // Each file event gets its own holder object, so events that overlap do not share state.
         AddAttributeToChar value = new AddAttributeToChar();
         UIBaseComponentFileContentInfoComponent = value;
         UIBaseComponentFileContentInfoComponent.getSizeDefinedTypes = instance;
         // Paths outside the watched script set give 281, and watched paths give 282.
         int num40 = instance.IsScriptWatcherFile(e.FullPath) ? 1 : 0;
         int girlExtra8 = num40 switch
         {
            0 => 0,
            _ => 1
         } * 1 + 281;
         a = girlExtra8;
      }

      private static string CancellationCallbackCoreWorkArgumentssetTypeInformation(ref int a, ref int b, ref int c, Exception e, ref OpenFileDialog option, ref string knownDirName2, string x, string filter)
      {
         b = 4;
         string retVal = default;
         return retVal;
      }

      private static void MemberInfoCacheDXNNDS(ref int a, ref int b, ref int c, Exception thr, ref string knownDirName17, ref List<FileContentInfo>.Enumerator ssEnum, ref FileContentInfo item, ref object info, ref string relPath, ref string dllContent, ref string scriptFilePath, ref string txtContent, ref string relativeFilePath, CodeIDEBaseComponent md)
      {
         // Writes the binary content to the script path, replacing the file already there.
         File.WriteAllBytes(path: scriptFilePath, bytes: item.BinaryContent);
         a = 95;
      }

      private static void readPosSoapFault(ref int a, ref int b, ref int c, ref string knownDirName75, ref getIsStaticICustomPropertyProvider.AclRevisionDSNotYetChecked ignoreCase, CodeIDEBaseComponent doc)
      {
         Microsoft.CodeAnalysis.SpinWaitNotNullableValueTypeConstraint.GetPathRootNullableTypeInfo.CopyTrySetCanceled(knownDirName75);
         b = 0;
      }

      private static void VARFLAGFREPLACEABLEgetDeploymentFlags(ref int a, ref int b, ref int c, Exception thr, ref string knownDirName17, ref List<FileContentInfo>.Enumerator ssEnum, ref FileContentInfo item, ref object info, ref string relPath, ref string dllContent, ref string scriptFilePath, ref string txtContent, ref string relativeFilePath, CodeIDEBaseComponent md)
      {
         ssEnum.Dispose();
         b = 4;
      }

      private static void setLockedFUNCFLAGFDEFAULTBIND(ref int a, ref int b, ref int c, ref string[] g, ref int i, ref string knownDirName79, ref FileInfo knownFile, ref double sizeInMb, ref object field_1, CodeIDEBaseComponent pcEs)
      {
         // 1048576 is 1024 * 1024, so the byte length becomes mebibytes; for example, 3145728
         // bytes gives 3.0.
         double z4 = knownFile.Length / 1048576d;
         sizeInMb = z4;
         // The two switches cancel each other out, so a size of 2000 or less gives 115 and a
         // larger size gives 114.
         int qArray = ((sizeInMb <= 2000 ? 1 : 0) switch
         {
            0 => 1,
            _ => 0
         }) switch
         {
            0 => 1,
            _ => 0
         } * 1 + 114;
         a = qArray;
      }

      private static bool ThrowOnUnmappableCharUseAsmStrongNameKeyDelete(ref int a, ref int b, ref int c, Exception System, ref object f, ref Guid h, ref string[] g, ref string knownDirName, ref int principal_or_token_identifier_array, ref FileContentInfo item, ref Exception st, ref int blocksize, ref SEPSecondSuffFileOptions.DeclaredOnlyGetInterfaceMap addAssemblyRef, ref string[] w, ref int ni, ref string filename, ref string extension, ref string t, ref string inspected, ref string h1, ref byte[] data, ref Exception innerException, GH_IWriter writer, CodeIDEBaseComponent Gender)
      {
         // Reads entry ni, so ni must be less than w.Length.
         string localFilePath = w[ni];
         filename = localFilePath;
         string str1 = Path.GetExtension(path: filename);
         extension = str1;
         string str2 = Path.GetFileName(path: filename);
         t = str2;
         string relpath = Microsoft.CodeAnalysis.StoreOperationStageComponentFileLdcR.IUnrestrictedFormatInt.RankExceptiongetNextSink(knownDirName, Path.GetDirectoryName(path: filename));
         inspected = relpath;
         // A true result from CompletionEnsuresOnThrow gives 38, and false gives 33.
         int num72 = (addAssemblyRef.CompletionEnsuresOnThrow(knownDirName, filename) ? 1 : 0) * 5 + 33;
         a = num72;
         bool retVal = default;
         return retVal;
      }

      private static void CodePageIndexTypeNameBuilder(ref int a, ref int b, ref int c, Exception thr, ref string knownDirName17, ref object info, ref string[] f, ref int principal_or_token_identifier_array, ref SEPSecondSuffFileOptions.DeclaredOnlyGetInterfaceMap addAssemblyRef, ref string[] w, ref int ni, ref string filename, ref string extension, ref string t, ref string inspected, ref string h1, ref byte[] data, ref Exception innerException, CodeIDEBaseComponent md)
      {
         // An extension found in txtExts gives 104, and any other extension gives 105.
         int localExtentions = txtExts.Contains(extension) ? 0 : 1;
         int code3 = localExtentions switch
         {
            0 => 0,
            _ => 1
         } * 1 + 104;
         a = code3;
      }

      private static bool StartDocumentgetHostExecutionContextManager(ref int a, ref int b, ref int c, Exception Message, ref bool NotFinite, ref string p, ref string runtimeInfo)
      {
         // A blank runtimeInfo gives 126, and any other value gives 127.
         int num80 = string.IsNullOrWhiteSpace(value: runtimeInfo) ? 0 : 1;
         int num81 = num80 switch
         {
            0 => 0,
            _ => 1
         } * 1 + 126;
         a = num81;
         bool retVal = default;
         return retVal;
      }

      private static string UrlIdentityPermissionAttributePositiveInfinity(ref int a, ref int b, ref int c, Exception x, ref OpenFileDialog option, ref string knownDirName2, string x1, string filter)
      {
         string path = knownDirName2 = null;
         b = 3;
         c = 251;
         string retVal = default;
         return retVal;
      }

      private static void InterfaceIsIDispatchFrameworkDescription(ref int a, ref int b, ref int c, Exception thr, ref object field_1, ref string scriptFolderPath, ref string scriptFilePath, ref string relPath, ref JsonDocumentOptions options144, ref JsonDocument timeoutDoc, ref JsonElement endExecutionContext, ref JsonElement state, ref Exception ex, CodeIDEBaseComponent y)
      {
         // A string value gives 190, and any other JSON kind gives 191.
         int quad = (state.ValueKind == JsonValueKind.String ? 0 : 1) switch
         {
            0 => 0,
            _ => 1
         } * 1 + 190;
         a = quad;
      }

      private static Guid getIsAssemblyContractVerificationAttribute(ref int a, ref int b, ref int c, CodeIDEBaseComponent Character)
      {
         Guid retVal9 = Character.CallConvWinapiDivRem;
         b = 0;
         return retVal9;
      }

      private static bool TotalMinutesYearDefault(ref int a, ref int b, ref int c)
      {
         bool retVal = false;
         b = 0;
         return retVal;
      }

      private static void OptimizeDefaultCaseMachineKeySet(ref int a, ref int b, ref int c, CodeIDEBaseComponent Character)
      {
         // A true result gives 169, and false gives 170.
         int num31 = Character.BuiltinPrintOperatorsSidTaskToApm() ? 0 : 1;
         int num32 = num31 switch
         {
            0 => 0,
            _ => 1
         } * 1 + 169;
         a = num32;
      }

      private static void SectionNameOffendingNumber(ref int a, ref int b, ref int c, ref getDeploymentProviderCodebase addTypeResolvegetDeploymentProviderCodebase3, ref getUserStoreToUpper getUserStoreToUpper, ref string knownDirName58, CodeIDEBaseComponent pcEs)
      {
         // An available entry gives 9, and an unavailable one gives 10.
         int num66 = getUserStoreToUpper.IsAvailable ? 0 : 1;
         int seventy11 = num66 switch
         {
            0 => 0,
            _ => 1
         } * 1 + 9;
         a = seventy11;
      }

      private static void EventHandleNextSpinWillYield(ref int a, ref int b, ref int c, Exception e, ref getCanSeekgetFullTrustAssemblies closure, ref object field_1, ref getDeploymentProviderCodebase addTypeResolvegetDeploymentProviderCodebase4, ref ToolStripMenuItem wChild, ref List<SEPSecondSuffFileOptions.GetUserStoreToUpper>.Enumerator lEnum, ref SEPSecondSuffFileOptions.GetUserStoreToUpper item, ref KeyNameFReplaceable info, ref bool IsName, CodeIDEBaseComponent doc, ToolStripDropDown newGetGacInstallation)
      {
         List<SEPSecondSuffFileOptions.GetUserStoreToUpper>.Enumerator other;
         // The enumerator is a struct, so lEnum holds its own copy and the loop has to move that
         // copy forward.
         lEnum = other = addTypeResolvegetDeploymentProviderCodebase4.Entries.GetEnumerator();
         a = 64;
      }

      private static string OrdinalRandomizedComparerAllowLeadingWhite(ref int a, ref int b, ref int c, Exception thr, ref List<string> item_1, ref string knownDirName78, ref object pA, CodeIDEBaseComponent UIBaseComponentFileContentInfoComponent)
      {
         string knownDirName = knownDirName78 = null;
         b = 4;
         c = 136;
         string retVal = default;
         return retVal;
      }

      private static bool AmbiguousMatchExceptionCommonMusic(ref int a, ref int b, ref int c, Exception thr, ref string knownDirName17, ref object info, ref Guid default_guid, ref int system_version_major, ref int blocksizex, ref string quadruple, ref string knownDirName87, ref DateTime BigMuls, ref bool intIndex, ref byte[] CodeAccessMode, ref Exception arg_65_0, ref string infoText, ref string NativeExecutter, GH_IReader reader, CodeIDEBaseComponent s)
      {
         // Returns whatever the base Read reports for the reader.
         bool retVal = s.ReadThroughBase(reader);
         b = 0;
         return retVal;
      }

      private static void AppendStringAddOpcode(ref int a, ref int b, ref int c, ref AddAttributeToChar UIBaseComponentFileContentInfoComponent, CodeIDEBaseComponent instance, FileSystemEventArgs e)
      {
         // Interlocked.Increment gives each event a unique number, even when events arrive on
         // watcher threads at the same moment.
         UIBaseComponentFileContentInfoComponent.ExportablegetTryLength = Interlocked.Increment(location: ref instance.ComponentReadAllText);
         // The follow-up runs on the thread pool so that the watcher thread returns at once.
         Task.Run(action: new Action(UIBaseComponentFileContentInfoComponent.ProgIdRedirectionRedirectedGuidCMSASSEMBLYDEPLOYMENTFLAG));
         b = 0;
      }

      private static void CurrentTimeZoneLCID(ref int a, ref int b, ref int c, Exception thr, ref object field_1, ref string scriptFolderPath, ref string scriptFilePath, ref string relPath, ref JsonDocumentOptions options144, ref JsonDocument timeoutDoc, ref JsonElement endExecutionContext, ref JsonElement state, ref Exception ex, CodeIDEBaseComponent y)
      {
         b = 0;
      }

      private static void CurrencyWrapperOptionalParamBinding(ref int a, ref int b, ref int c, Exception thr, ref object field_1, ref string scriptFolderPath, ref string scriptFilePath, ref string relPath, ref JsonDocumentOptions options144, ref JsonDocument timeoutDoc, ref JsonElement endExecutionContext, ref JsonElement state, ref Exception ex, CodeIDEBaseComponent y)
      {
         int towNow = 198;
         a = towNow;
      }

      private static void AbsXmlAttribute(ref int a, ref int b, ref int c, Exception thr, ref string knownDirName17, ref List<FileContentInfo>.Enumerator ssEnum, ref FileContentInfo item, ref object info, ref string relPath, ref string dllContent, ref string scriptFilePath, ref string txtContent, ref string relativeFilePath, CodeIDEBaseComponent md)
      {
         // An existing file gives 88, and a missing file gives 89.
         int num50 = File.Exists(path: relativeFilePath) ? 0 : 1;
         int dental8 = num50 switch
         {
            0 => 0,
            _ => 1
         } * 1 + 88;
         a = dental8;
      }

      private static void ReleasePointerMinutes(ref int a, ref int b, ref int c, Exception thr, ref object field_1, ref string scriptFolderPath, ref string scriptFilePath, ref string relPath, ref JsonDocumentOptions options144, ref JsonDocument timeoutDoc, ref JsonElement endExecutionContext, ref JsonElement state, ref Exception ex, CodeIDEBaseComponent y)
      {
         // A parsed document gives 193, and a null one gives 194.
         int num78 = timeoutDoc != null ? 0 : 1;
         int num79 = num78 switch
         {
            0 => 0,
            _ => 1
         } * 1 + 193;
         a = num79;
      }

      private static string CommonDocumentsgetPropertyToken(ref int a, ref int b, ref int c, Exception x, ref OpenFileDialog option, ref string knownDirName2, string x1, string filter)
      {
         // RestoreDirectory puts the process's current folder back after the dialog closes.
         option.Filter = x1;
         option.Title = filter;
         option.RestoreDirectory = true;
         // Clicking OK gives 246, and any other result gives 247.
         int hand96 = option.ShowDialog() == DialogResult.OK ? 0 : 1;
         int hand97 = hand96 switch
         {
            0 => 0,
            _ => 1
         } * 1 + 246;
         a = hand97;
         string retVal = default;
         return retVal;
      }

      private static bool UnadviseEncodeOID(ref int a, ref int b, ref int c, Exception e1, ref string knownDirName, ref object f1, ref Guid h1, ref int i1, ref int i2, ref string knownDirName2, ref string ok, ref DateTime time, ref bool ADAM_Initialized, ref byte[] hLocalMem, ref Exception dblvalue_147, ref string att, ref string pcp, GH_IReader reader, CodeIDEBaseComponent target)
      {
         // Stores pcp before testing it, so a blank value is still kept in callconvSetOwner.
         target.callconvSetOwner = pcp;
         int toks = string.IsNullOrWhiteSpace(value: target.callconvSetOwner) ? 0 : 1;
         int math138 = toks switch
         {
            0 => 0,
            _ => 1
         } * 1 + 57;
         a = math138;
         bool retVal = default;
         return retVal;
      }

      private static string OpenExistingResultsetAlgorithm(ref int a, ref int b, ref int c, Exception x, ref OpenFileDialog option, ref string knownDirName2, string x1, string filter)
      {
         string mdVim = option.FileName;
         knownDirName2 = mdVim;
         b = 3;
         c = 251;
         string retVal = default;
         return retVal;
      }

      private static void NOTSUPPORTEDTrySetCanceled(ref int a, ref int b, ref int c, ref string knownDirName, ref object pA, ref FileSystemEventHandler handlerX, ref RenamedEventHandler getPrototypeToken, CodeIDEBaseComponent UIBaseComponentFileContentInfoComponent)
      {
         int num = UIBaseComponentFileContentInfoComponent.BuiltinPrintOperatorsSidTaskToApm() ? 0 : 1;
         int num2 = num switch
         {
            0 => 0,
            _ => 1
         } * 1 + 172;
         a = num2;
      }

      private static void DynamicPartitionerForIListgetStackTrace(ref int a, ref int b, ref int c, CodeIDEBaseComponent Character)
      {
         // A live watcher gives 215, and a null one gives 216.
         int num = Character.ImportAsItaniumgetOutputBlockSize != null ? 0 : 1;
         int num2 = num switch
         {
            0 => 0,
            _ => 1
         } * 1 + 215;
         a = num2;
      }

      private static void SecurityTransparentAttributegetDeclaringMethod(ref int a, ref int b, ref int c, ref string knownDirName75, ref bool include, ref bool big, ref getIsStaticICustomPropertyProvider.AclRevisionDSNotYetChecked ignoreCase, CodeIDEBaseComponent doc)
      {
         getIsStaticICustomPropertyProvider.AclRevisionDSNotYetChecked isStaticICustomPropertyProvider40 = Microsoft.CodeAnalysis.SEPSecondSuffFileOptions.getRegisteredChannelsDefaultMemberAttribute.BuiltinPrintOperatorsSidAlgorithmClass(doc, knownDirName75);
         ignoreCase = isStaticICustomPropertyProvider40;
         Microsoft.CodeAnalysis.SEPSecondSuffFileOptions.getRegisteredChannelsDefaultMemberAttribute.ISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLYDispatchException(knownDirName75);
         doc.BoundaryNeutralIRemotingTypeInfo = false;
         Microsoft.CodeAnalysis.SpinWaitNotNullableValueTypeConstraint.GetPathRootNullableTypeInfo.setFirstDayOfWeekXName(doc, knownDirName75, doc.AgentSnapshotRuntimeName, ignoreCase, doc.AgentSnapshotRuntimeInfo);
         int num51 = include ? 0 : 1;
         int hundred2 = num51 switch
         {
            0 => 0,
            _ => 1
         } * 1 + 212;
         a = hundred2;
      }

      private static bool getActivationTypeNamesetEventHandle(ref int a, ref int b, ref int c, Exception e, ref int i, ref IEnumerator<string> thisObjy, ref FileStream input, ref bool APLLM, CodeIDEBaseComponent GetObjectKind1)
      {
         b = 2;
         bool retVal = default;
         return retVal;
      }

      private static bool InstantiationArgsExportCspBlob(ref int a, ref int b, ref int c)
      {
         bool retVal = false;
         b = 0;
         return retVal;
      }

      private static void removeReflectionOnlyAssemblyResolveYearSpace(ref int a, ref int b, ref int c, Exception fieldName, ref string f, ref object ok, ref string[] w, ref int principal_or_token_identifier_array, ref SEPSecondSuffFileOptions.DeclaredOnlyGetInterfaceMap addAssemblyRef, ref string[] g, ref int i, ref string filename, ref string extension, ref string t, ref string inspected, ref string sourceContent, ref byte[] dll, ref Exception innerException, CodeIDEBaseComponent Gender)
      {
         // Reads the whole file into memory, so a very large file costs its full size in RAM.
         byte[] dllContent = File.ReadAllBytes(path: filename);
         dll = dllContent;
         // Entries with IsBinary set carry BinaryContent and have a null TextContent.
         Gender.getInvalidHandleITypeLib.Add(new FileContentInfo()
         {
            FileName = t,
            IsBinary = true,
            TextContent = null,
            BinaryContent = dll,
            RelativePath = inspected,
            LastModified = File.GetLastWriteTimeUtc(path: filename)
         });
         int math161 = principal_or_token_identifier_array + 1;
         principal_or_token_identifier_array = math161;
         b = 4;
         c = 108;
      }

      private static bool ServerObjectTerminatorSinkgetHostSecurityManager(ref int a, ref int b, ref int c, Exception n, ref string f, ref object desired_access, ref Guid backPath, ref int part, ref int give, ref string object1, ref string originalKey, ref DateTime get, ref bool first, ref byte[] add, ref Exception ex, ref string will, ref string borderrstlineupputsdesc, GH_IReader reader, CodeIDEBaseComponent target)
      {
         target.GetILOffsetConsoleKey();
         bool retVal = target.ReadThroughBase(reader);
         b = 0;
         return retVal;
      }

      private static void PortIntPtr(ref int a, ref int b, ref int c, CodeIDEBaseComponent Character)
      {
         Character.setForegroundColorOverlapped();
         Character.opAdditiongetCreationOptions();
         b = 0;
      }

      private static void getGrantedSetTypeNameParser(ref int a, ref int b, ref int c, ref innerTaskTemplate thethread, ref object f, ref string oName, CodeIDEBaseComponent m)
      {
         int num = m.BuiltinPrintOperatorsSidTaskToApm() ? 0 : 1;
         int num2 = num switch
         {
            0 => 0,
            _ => 1
         } * 1 + 180;
         a = num2;
      }

      private static bool AssemblyProductAttributeBEGIN(ref int a, ref int b, ref int c, ref string knownDirName75, CodeIDEBaseComponent doc)
      {
         bool retVal = false;
         b = 0;
         return retVal;
      }

      private static void GuidStylesRemotingXmlConfigFileData(ref int a, ref int b, ref int c, ref getDeploymentProviderCodebase addTypeResolvegetDeploymentProviderCodebase3, ref object field_1, CodeIDEBaseComponent pcEs)
      {
         int num76 = (pcEs.bstrDescriptionIBuiltInPermission() ? 0 : 1) switch
         {
            0 => 0,
            _ => 1
         } * 1 + 263;
         a = num76;
      }

      private static void setAsRIRemotingTypeInfo(ref int a, ref int b, ref int c, Exception panduan, ref getCanSeekgetFullTrustAssemblies closure, ref object field_1, ref getDeploymentProviderCodebase addTypeResolvegetDeploymentProviderCodebase4, ref ToolStripMenuItem wChild, ref List<SEPSecondSuffFileOptions.GetUserStoreToUpper>.Enumerator lEnum, ref SEPSecondSuffFileOptions.GetUserStoreToUpper item, ref KeyNameFReplaceable info, ref bool IsName, CodeIDEBaseComponent doc, ToolStripDropDown newGetGacInstallation)
      {
         // Worked numbers: another entry gives 1 * -2 + 67 = 65, and the end of the list gives 67.
         int math = lEnum.MoveNext() ? 1 : 0;
         int num85 = math switch
         {
            0 => 0,
            _ => 1
         } * -2 + 67;
         a = num85;
      }

      private static void getContextThrowIfCancellationRequested(ref int a, ref int b, ref int c, ref string knownDirName75, ref bool include, ref bool big, ref getIsStaticICustomPropertyProvider.AclRevisionDSNotYetChecked ignoreCase, CodeIDEBaseComponent doc)
      {
         Microsoft.CodeAnalysis.SpinWaitNotNullableValueTypeConstraint.GetPathRootNullableTypeInfo.setFirstDayOfWeekXName(doc, knownDirName75, doc.AgentSnapshotRuntimeName, ignoreCase, doc.AgentSnapshotRuntimeInfo);
         int num56 = include ? 0 : 1;
         int num57 = num56 switch
         {
            0 => 0,
            _ => 1
         } * 1 + 212;
         a = num57;
      }

      private static bool getCompareInfomode(ref int a, ref int b, ref int c, Exception e, ref object f, ref Guid h, ref string[] g, ref string knownDirName, ref int principal_or_token_identifier_array, ref FileContentInfo item, ref Exception st, ref int blocksize, ref SEPSecondSuffFileOptions.DeclaredOnlyGetInterfaceMap addAssemblyRef, ref string[] w, ref int ni, ref string filename, ref string extension, ref string t, ref string inspected, ref string h1, ref byte[] data, ref Exception innerException, GH_IWriter writer, CodeIDEBaseComponent Gender)
      {
         int num = txtExts.Contains(extension) ? 0 : 1;
         int num2 = num switch
         {
            0 => 0,
            _ => 1
         } * 1 + 34;
         a = num2;
         bool retVal = default;
         return retVal;
      }

      private static void IActivatorAddBinary(ref int a, ref int b, ref int c, ref string[] g, ref int i, ref string knownDirName79, ref FileInfo knownFile, ref double sizeInMb, ref object field_1, CodeIDEBaseComponent pcEs)
      {
         // Lists only the folder of the script file, without its subfolders.
         string[] files = Directory.GetFiles(path: Path.GetDirectoryName(path: pcEs.GetScriptFilePath()));
         g = files;
         int num6 = 0;
         i = num6;
         a = 116;
      }

      private static void PermissionTokenstack(ref int a, ref int b, ref int c, Exception thr, ref object field_1, ref string scriptFolderPath, ref string scriptFilePath, ref string relPath, ref JsonDocumentOptions options144, ref JsonDocument timeoutDoc, ref JsonElement endExecutionContext, ref JsonElement state, ref Exception ex, CodeIDEBaseComponent y)
      {
         // Clears the error message and the cached code before the refresh call, so no stale
         // values stay visible.
         y.FileGroupErrorMessage = null;
         y.ScriptCode = null;
         y.GetDeclaredPropertyDefineGlobalMethod(true);
         b = 5;
         c = 205;
      }

      private static string TypeAnalysisConcurrentSetItem(ref int a, ref int b, ref int c, ref string[] g, ref int i, ref string ruleName, string destDirName)
      {
         // Splits on ';', maps each part, and keeps the first part that passes the filter;
         // FirstOrDefault gives null when none passes.
         string code = g[i].Split(';').Select<string, string>(CodeIDEBaseComponent.ParallelForReplicaTaskSuspended.setMonthGenitiveNamesComRedirectionProxy ?? (CodeIDEBaseComponent.ParallelForReplicaTaskSuspended.setMonthGenitiveNamesComRedirectionProxy = new Func<string, string>(CodeIDEBaseComponent.ParallelForReplicaTaskSuspended.mownedCustomAttributeEncoding.ExceptionFallbackArgMapper))).FirstOrDefault<string>(CodeIDEBaseComponent.ParallelForReplicaTaskSuspended.FixedBufferAttributeINVOKEPROPERTYPUTREF ?? (CodeIDEBaseComponent.ParallelForReplicaTaskSuspended.FixedBufferAttributeINVOKEPROPERTYPUTREF = new Func<string, bool>(CodeIDEBaseComponent.ParallelForReplicaTaskSuspended.mownedCustomAttributeEncoding.StandardBiasMuiResourceMapResourceTypeIdInt)));
         ruleName = code;
         // A blank or missing result gives 294, and any other result gives 293.
         int fixedSlice = string.IsNullOrWhiteSpace(value: ruleName) ? 1 : 0;
         int numalter13 = fixedSlice switch
         {
            0 => 0,
            _ => 1
         } * 1 + 293;
         a = numalter13;
         string retVal = default;
         return retVal;
      }

      private static void SetWindowPositionObjectHolderList(ref int a, ref int b, ref int c, ref string knownDirName, ref object pA, ref FileSystemEventHandler handlerX, ref RenamedEventHandler getPrototypeToken, CodeIDEBaseComponent UIBaseComponentFileContentInfoComponent)
      {
         b = 0;
      }

      private static void getTitleDelegation(ref int a, ref int b, ref int c, Exception e, ref object field_1, ref string scriptFolderPath, ref string scriptFilePath, ref string relPath, ref JsonDocumentOptions options144, ref JsonDocument timeoutDoc, ref JsonElement endExecutionContext, ref JsonElement state, ref Exception ex, CodeIDEBaseComponent y)
      {
         timeoutDoc.Dispose();
         b = 2;
      }

      private static void VARCONSTIsolatedStorageFileStream(ref int a, ref int b, ref int c, ref innerTaskTemplate withethos, ref object f, ref string oName, CodeIDEBaseComponent m)
      {
         innerTaskTemplate value = new innerTaskTemplate();
         withethos = value;
         withethos.StindIgetWrappedObject = m;
         int num = m.TargetExceptionsetMinimumLevel == null ? 0 : 1;
         int num2 = num switch
         {
            0 => 0,
            _ => 1
         } * 1 + 179;
         a = num2;
      }

      private static void IsImportInternalEncoderBestFitFallback(ref int a, ref int b, ref int c, Exception panduan, GH_DocumentContext arr, CodeIDEBaseComponent Character, GH_Document Attr)
      {
         b = 3;
         c = 229;
      }

      private static bool VTDISPATCHLdcR(ref int a, ref int b, ref int c, Exception e, ref int i, ref IEnumerator<string> thisObjy, ref FileStream input, ref bool APLLM, CodeIDEBaseComponent GetObjectKind1)
      {
         // Worked numbers: fewer than five tries gives 1 * -17 + 163 = 146, and five or more gives
         // 163.
         int globalvar2 = (i < 5 ? 1 : 0) * -17 + 163;
         a = globalvar2;
         bool retVal = default;
         return retVal;
      }

      private static void IsVerifiedUCOMIEnumString(ref int a, ref int b, ref int c, ref string[] g, ref int i, ref string knownDirName79, ref FileInfo knownFile, ref double sizeInMb, ref object field_1, CodeIDEBaseComponent pcEs)
      {
         int debugView1 = (i < g.Length ? 1 : 0) * -5 + 117;
         a = debugView1;
      }

      private static bool ReflectionOnlyGetTypeAutoLayout(ref int a, ref int b, ref int c, ref string knownDirName75, CodeIDEBaseComponent doc)
      {
         // Ordinal comparison is case-sensitive, so paths that differ only in letter case count as
         // different.
         int num33 = string.Equals(a: doc.FUNCFLAGFREPLACEABLEgetRng, b: knownDirName75, comparisonType: StringComparison.Ordinal) ? 0 : 1;
         int num34 = num33 switch
         {
            0 => 0,
            _ => 1
         } * 1 + 143;
         a = num34;
         bool retVal = default;
         return retVal;
      }

      private static void GetArgsetSkipVerification(ref int a, ref int b, ref int c, Exception ex, ref string knownDirName17, ref object info, ref string[] g, ref int principal_or_token_identifier_array, ref SEPSecondSuffFileOptions.DeclaredOnlyGetInterfaceMap addAssemblyRef, ref string[] w, ref int ni, ref string filename, ref string extension, ref string t, ref string inspected, ref string h1, ref byte[] data, ref Exception innerException, CodeIDEBaseComponent md)
      {
         int numalter58 = ni + 1;
         ni = numalter58;
         // Worked numbers: more entries gives 1 * -8 + 110 = 102, and the end of the list gives
         // 110.
         int numalter59 = ni < w.Length ? 1 : 0;
         int number2 = numalter59 switch
         {
            0 => 0,
            _ => 1
         } * -8 + 110;
         a = number2;
      }

      private static string setLicenseFileRuntimePropertyInfo(ref int a, ref int b, ref int c, ref string[] g, ref int i, ref string knownDirName21, string info)
      {
         // The index starts at 1, so the part before the first '|' is skipped.
         string[] infoParts = info.Split('|');
         g = infoParts;
         int num56 = 1;
         i = num56;
         a = 295;
         string retVal = default;
         return retVal;
      }

      private static bool BStrgetActualValue(ref int a, ref int b, ref int c, Exception e, ref object f, ref Guid h, ref string[] g, ref string knownDirName, ref int principal_or_token_identifier_array, ref FileContentInfo item, ref Exception st, ref int blocksize, ref SEPSecondSuffFileOptions.DeclaredOnlyGetInterfaceMap addAssemblyRef, ref string[] w, ref int ni, ref string filename, ref string extension, ref string t, ref string inspected, ref string h1, ref byte[] data, ref Exception innerException, GH_IWriter writer, CodeIDEBaseComponent Gender)
      {
         int code40 = ni + 1;
         ni = code40;
         int applications2 = ni < w.Length ? 1 : 0;
         int applications3 = applications2 switch
         {
            0 => 0,
            _ => 1
         } * -8 + 40;
         a = applications3;
         bool retVal = default;
         return retVal;
      }

      private static void FormatterTypeStylegetOaepHashAlgorithm(ref int a, ref int b, ref int c, Exception thr, ref object field_1, ref string scriptFolderPath, ref string scriptFilePath, ref string relPath, ref JsonDocumentOptions options144, ref JsonDocument timeoutDoc, ref JsonElement endExecutionContext, ref JsonElement state, ref Exception ex, CodeIDEBaseComponent y)
      {
         int toks;
         toks = 5;
         int currValue = 204;
         b = toks;
         c = currValue;
      }

      private static void IterableToEnumerableAdapterObjRef(ref int a, ref int b, ref int c, ref getDeploymentProviderCodebase addTypeResolvegetDeploymentProviderCodebase3, ref object field_1, CodeIDEBaseComponent pcEs)
      {
         pcEs.GetDeclaredPropertyDefineGlobalMethod(false);
         // A null error message gives 265, and a set one gives 266.
         int num2 = pcEs.FileGroupErrorMessage == null ? 0 : 1;
         int par = num2 switch
         {
            0 => 0,
            _ => 1
         } * 1 + 265;
         a = par;
      }

      private static string AllowHexSpecifierSYSMAC(ref int a, ref int b, ref int c, ref string[] g, ref int i, ref string knownDirName52, string info)
      {
         string retVal84 = string.Empty;
         b = 0;
         return retVal84;
      }

      private static void setPolicyStatementVTERROR(ref int a, ref int b, ref int c, Exception thr, ref object field_1, ref string scriptFolderPath, ref string scriptFilePath, ref string relPath, ref JsonDocumentOptions options144, ref JsonDocument timeoutDoc, ref JsonElement endExecutionContext, ref JsonElement state, ref Exception ex, CodeIDEBaseComponent y)
      {
         String jsonElement4 = relPath;
         options144 = default(JsonDocumentOptions);
         // Default JsonDocumentOptions reject comments and trailing commas; malformed text throws
         // JsonException.
         JsonDocument jsonDocument1 = JsonDocument.Parse(jsonElement4, options144);
         timeoutDoc = jsonDocument1;
         a = 188;
      }

      private static bool OwnClipboardSystemThreadingTasksTaskSchedulerDebugView(ref int a, ref int b, ref int c, Exception e2, ref string f, ref object desired_access, ref Guid backPath, ref int part, ref int give, ref string object1, ref string originalKey, ref DateTime get, ref bool first, ref byte[] add, ref Exception ex, ref string will, ref string borderrstlineupputsdesc, GH_IReader reader, CodeIDEBaseComponent target)
      {
         int num = give < part ? 1 : 0;
         int num2 = num switch
         {
            0 => 0,
            _ => 1
         } * -6 + 53;
         a = num2;
         bool retVal = default;
         return retVal;
      }

      private static void GeneratedGetStore(ref int a, ref int b, ref int c, Exception thr, ref string knownDirName17, ref List<FileContentInfo>.Enumerator ssEnum, ref FileContentInfo item, ref object info, ref string relPath, ref string dllContent, ref string scriptFilePath, ref string txtContent, ref string relativeFilePath, CodeIDEBaseComponent md)
      {
         // The old base name is kept so it can be replaced in the text by the component
         // identifier.
         string localFileName2 = Path.GetFileNameWithoutExtension(path: item.FileName);
         relPath = localFileName2;
         // Builds the new file name from the component identifier plus the original extension.
         string fileName10 = md.GetComponentIdentifier + Path.GetExtension(path: item.FileName);
         dllContent = fileName10;
         string targetPath = Path.Combine(path1: knownDirName17, path2: item.RelativePath, path3: dllContent);
         scriptFilePath = targetPath;
         // An existing parent folder gives 77, and a missing one gives 76.
         int selfAffecting1 = Directory.Exists(path: Path.GetDirectoryName(path: scriptFilePath)) ? 1 : 0;
         int selfAffecting2 = selfAffecting1 switch
         {
            0 => 0,
            _ => 1
         } * 1 + 76;
         a = selfAffecting2;
      }

      private static bool SetTraitsGroup(ref int a, ref int b, ref int c, Exception ex, ref object field_1, ref Guid customHost, ref string[] g, ref string knownDirName, ref int principal_or_token_identifier_array, ref FileContentInfo item, ref Exception st, ref int blocksize, ref SEPSecondSuffFileOptions.DeclaredOnlyGetInterfaceMap addAssemblyRef, ref string[] w, ref int ni, ref string filename, ref string extension, ref string t, ref string inspected, ref string h1, ref byte[] data, ref Exception innerException, GH_IWriter writer, CodeIDEBaseComponent Gender)
      {
         a = 26;
         bool retVal = default;
         return retVal;
      }

      private static void getMvidValueOSVERSIONINFOEX(ref int a, ref int b, ref int c, Exception thr, ref object field_1, ref string scriptFolderPath, ref string scriptFilePath, ref string relPath, ref JsonDocumentOptions options144, ref JsonDocument timeoutDoc, ref JsonElement endExecutionContext, ref JsonElement state, ref Exception ex, CodeIDEBaseComponent y)
      {
         int noerror1 = 202;
         a = noerror1;
      }

      private static void UIPermissiongetMonthDayPattern(ref int a, ref int b, ref int c, ref AddAttributeToChar UIBaseComponentFileContentInfoComponent, CodeIDEBaseComponent instance, FileSystemEventArgs e)
      {
         b = 0;
      }

      private static void getDescriptionDataISOEncoding(ref int a, ref int b, ref int c, Exception ex, ref string knownDirName17, ref List<FileContentInfo>.Enumerator ssEnum, ref FileContentInfo item, ref object info, ref string relPath, ref string dllContent, ref string scriptFilePath, ref string txtContent, ref string relativeFilePath, CodeIDEBaseComponent md)
      {
         int num64 = item.IsBinary ? 1 : 0;
         int num65 = num64 switch
         {
            0 => 0,
            _ => 1
         } * 2 + 90;
         a = num65;
      }

      private static void NotifyEncodeTags(ref int a, ref int b, ref int c, Exception thr, ref string knownDirName, ref object pA, ref string[] g, ref int principal_or_token_identifier_array, ref SEPSecondSuffFileOptions.DeclaredOnlyGetInterfaceMap addAssemblyRef, ref string[] w, ref int ni, ref string filename, ref string extension, ref string t, ref string inspected, ref string h1, ref byte[] data, ref Exception innerException, CodeIDEBaseComponent Gender)
      {
         int msMath = 0;
         principal_or_token_identifier_array = msMath;
         SEPSecondSuffFileOptions.DeclaredOnlyGetInterfaceMap getIsPointer = SEPSecondSuffFileOptions.DeclaredOnlyGetInterfaceMap.PointWellKnownGroup(knownDirName);
         addAssemblyRef = getIsPointer;
         // Clears the stored list before the rescan, so entries from earlier scans are not kept.
         Gender.getInvalidHandleITypeLib.Clear();
         string[] localFileList = g;
         w = localFileList;
         int numbajZero = 0;
         ni = numbajZero;
         a = 109;
      }

      private static string ConstructorBuildergetPerMilleSymbol(ref int a, ref int b, ref int c, ref string[] g, ref int i, ref string codeTemplate, string info)
      {
         string asString = string.Empty;
         b = 0;
         return asString;
      }

      private static bool RegisterDynamicPropertyTicksPerDay(ref int a, ref int b, ref int c, Exception e, ref string knownDirName, ref object f, ref Guid h, ref int principal_or_token_identifier_array, ref int i, ref string input, ref string text, ref DateTime data, ref bool APLLM, ref byte[] suggestedData, ref Exception ex, ref string target1, ref string result, GH_IReader reader, CodeIDEBaseComponent Module)
      {
         // A parse that succeeds stores the Guid in h and gives 44; a failed parse gives 46.
         int num = Guid.TryParse(input: knownDirName, result: out h) ? 0 : 1;
         int num2 = num switch
         {
            0 => 0,
            _ => 1
         } * 2 + 44;
         a = num2;
         bool retVal = default;
         return retVal;
      }

      private static bool TypeBuilderFileIOPermissionAttribute(ref int a, ref int b, ref int c, ref string knownDirName75, CodeIDEBaseComponent doc)
      {
         string folderPath = doc.ResetIClrStrongNameUsingIntPtr();
         knownDirName75 = folderPath;
         int filePath = (object)knownDirName75 == null ? 0 : 1;
         int height = filePath switch
         {
            0 => 0,
            _ => 1
         } * 1 + 139;
         a = height;
         bool retVal = default;
         return retVal;
      }

      private static void getMonthNamesGetReference(ref int a, ref int b, ref int c, CodeIDEBaseComponent Character, GH_Document Attr)
      {
         // Gives each newly added component a fresh Guid.
         Character.RuntimeGuid = Guid.NewGuid();
         Character.Message = Character.ScriptName;
         Character.AddedToDocument(Attr);
         Character.cFuncsHasCreationContext();
         b = 0;
      }

      private static void getIsMethodSpecAsUnknown(ref int a, ref int b, ref int c, CodeIDEBaseComponent Character)
      {
         // Replaces the attributes with the custom class for this component.
         Character.m_attributes = new GHVScodeCSComponentAttribute(Character);
         b = 0;
      }

      private static bool GetTypeInfoInstanceNullableComparer(ref int a, ref int b, ref int c, ref DateTime d, ref object f, CodeIDEBaseComponent Character)
      {
         bool retVal = false;
         b = 0;
         return retVal;
      }

      private static void ConstructorCallgetStructuralComparer(ref int a, ref int b, ref int c, Exception ex, ref string knownDirName17, ref object info, ref string[] g, ref int principal_or_token_identifier_array, ref SEPSecondSuffFileOptions.DeclaredOnlyGetInterfaceMap addAssemblyRef, ref string[] w, ref int ni, ref string filename, ref string extension, ref string t, ref string inspected, ref string h1, ref byte[] data, ref Exception innerException, CodeIDEBaseComponent md)
      {
         b = 0;
      }

      private static void ConcurrentBagTryTakeStealsKeysOrderedInEachPartition(ref int a, ref int b, ref int c, ref getDeploymentProviderCodebase addTypeResolvegetDeploymentProviderCodebase3, ref object field_1, CodeIDEBaseComponent pcEs)
      {
         // A set error message gives 262, and a null one gives 264.
         int num69 = pcEs.FileGroupErrorMessage != null ? 0 : 1;
         int num70 = num69 switch
         {
            0 => 0,
            _ => 1
         } * 2 + 262;
         a = num70;
      }

      private static bool ShadowCopyFilesValueCreateQualifiedName(ref int a, ref int b, ref int c, ref string knownDirName17, CodeIDEBaseComponent md)
      {
         md.FUNCFLAGFREPLACEABLEgetRng = knownDirName17;
         bool retVal = true;
         b = 0;
         return retVal;
      }

      private static void ThisAssemblygetDefaultValue(ref int a, ref int b, ref int c, Exception e, GH_DocumentContext arr, CodeIDEBaseComponent Character, GH_Document Attr)
      {
         Character.EndAllProcess();
         a = 224;
      }

      private static void MemberChildGenGcCallback(ref int a, ref int b, ref int c, ref string knownDirName75, ref bool include, ref bool big, ref getIsStaticICustomPropertyProvider.AclRevisionDSNotYetChecked ignoreCase, CodeIDEBaseComponent doc)
      {
         int num44 = big ? 1 : 0;
         int num45 = num44 switch
         {
            0 => 0,
            _ => 1
         } * 1 + 208;
         a = num45;
      }

      private static void IDynamicMessageSinkgetReturnValue(ref int a, ref int b, ref int c, ref getDeploymentProviderCodebase addTypeResolvegetDeploymentProviderCodebase3, ref object field_1, CodeIDEBaseComponent pcEs)
      {
         b = 0;
      }

      private static string UCOMIReflectCustomStoreList(ref int a, ref int b, ref int c, ref object f, ref string lengths, CodeIDEBaseComponent m)
      {
         string retVal99 = lengths;
         b = 0;
         return retVal99;
      }

      private static void IReadOnlyDictionaryVisualizerObjectSourceTypeName(ref int a, ref int b, ref int c, ref string knownDirName78, ref object pA, ref FileSystemEventHandler handlerX, ref RenamedEventHandler getPrototypeToken, CodeIDEBaseComponent UIBaseComponentFileContentInfoComponent)
      {
         string folderPath = UIBaseComponentFileContentInfoComponent.GetScriptFilePath();
         string knownDirName29 = Path.GetDirectoryName(path: folderPath);
         knownDirName78 = knownDirName29;
         // An existing script file gives 175, and a missing one gives 174.
         int q = File.Exists(path: folderPath) ? 1 : 0;
         int quliffications = q switch
         {
            0 => 0,
            _ => 1
         } * 1 + 174;
         a = quliffications;
      }

      private static void PushpushCompany(ref int a, ref int b, ref int c)
      {
         b = 0;
      }

      private static Process GetAllDateTimePatternsGetInspectable(ref int a, ref int b, ref int c, ref string knownDirName2, ref object f, ref string ok, ref string filename, ref ProcessStartInfo fgStartInfo, CodeIDEBaseComponent y, string e23)
      {
         int num105 = y.BuiltinPrintOperatorsSidTaskToApm() ? 0 : 1;
         int exceptionProgIDFromCLSID1 = num105 switch
         {
            0 => 0,
            _ => 1
         } * 1 + 231;
         a = exceptionProgIDFromCLSID1;
         Process retVal = default;
         return retVal;
      }

      private static void ArrayEnumeratorGetMethod(ref int a, ref int b, ref int c, ref getDeploymentProviderCodebase addTypeResolvegetDeploymentProviderCodebase3, ref object field_1, CodeIDEBaseComponent pcEs)
      {
         int num67 = pcEs.FileGroupErrorMessage == null ? 0 : 1;
         int key5 = num67 switch
         {
            0 => 0,
            _ => 1
         } * 1 + 265;
         a = key5;
      }

      private static void EnumeratorQuestionmark(ref int a, ref int b, ref int c, ref string knownDirName75, ref bool include, ref bool big, ref getIsStaticICustomPropertyProvider.AclRevisionDSNotYetChecked ignoreCase, CodeIDEBaseComponent doc)
      {
         b = 0;
      }

      private static bool getCurrencyNegativePatterngetMethodImplementationFlags(ref int a, ref int b, ref int c, ref string knownDirName75, CodeIDEBaseComponent doc)
      {
         doc.FUNCFLAGFREPLACEABLEgetRng = knownDirName75;
         bool retVal = true;
         b = 0;
         return retVal;
      }

      private static Process setPartialTrustVisibleAssembliesAssemblyKeyFileAttribute(ref int a, ref int b, ref int c, CodeIDEBaseComponent Character, string value, string extra)
      {
         Process retVal = Microsoft.CodeAnalysis.setWrapNonExceptionThrowsGetHashFromBlob.DynamicInvokeIsPathRooted.getIsNestedFamilyMemoryStream(Character, value, extra);
         b = 0;
         return retVal;
      }

      private static void getIsContextfulMaximumAgeUnit(ref int a, ref int b, ref int c, Exception thr, ref object field_1, ref string scriptFolderPath, ref string scriptFilePath, ref string relPath, ref JsonDocumentOptions options144, ref JsonDocument timeoutDoc, ref JsonElement endExecutionContext, ref JsonElement state, ref Exception ex, CodeIDEBaseComponent y)
      {
         // Reads the whole file as text; a missing file throws.
         string scriptContent = File.ReadAllText(path: scriptFolderPath);
         relPath = scriptContent;
         // Worked numbers: empty or whitespace content gives 1 * 8 + 187 = 195, and any other
         // content gives 187.
         int num89 = (string.IsNullOrWhiteSpace(value: relPath) ? 1 : 0) switch
         {
            0 => 0,
            _ => 1
         } * 8 + 187;
         a = num89;
      }

      private static bool TryParseExactgetIgnoreCase(ref int a, ref int b, ref int c, Exception thr, ref bool betweenQuotes, ref string scriptFolderPath, ref string scriptFilePath)
      {
         // The comparison ignores case, which fits Windows paths.
         bool offendingNumber1 = string.Equals(a: scriptFolderPath, b: scriptFilePath, comparisonType: StringComparison.OrdinalIgnoreCase);
         betweenQuotes = offendingNumber1;
         b = 3;
         c = 131;
         bool retVal = default;
         return retVal;
      }

      private static void getTypesChainSelector(ref int a, ref int b, ref int c, ref getPercentPositivePatternRequestOptional getPointerTarget, CodeIDEBaseComponent instance, RenamedEventArgs e)
      {
         // A watched old path gives 287, and an unwatched one gives 286.
         int identifier = instance.IsScriptWatcherFile(e.OldFullPath) ? 1 : 0;
         int part4 = identifier switch
         {
            0 => 0,
            _ => 1
         } * 1 + 286;
         a = part4;
      }

      private static void IsWellKnownEqualityComparerLocalized(ref int a, ref int b, ref int c, Exception thr, ref string knownDirName17, ref object info, ref string[] g, ref int principal_or_token_identifier_array, ref SEPSecondSuffFileOptions.DeclaredOnlyGetInterfaceMap addAssemblyRef, ref string[] w, ref int ni, ref string filename, ref string extension, ref string t, ref string inspected, ref string h1, ref byte[] data, ref Exception innerException, CodeIDEBaseComponent md)
      {
         b = 0;
      }

      private static void NotHandledgetHostFile(ref int a, ref int b, ref int c, CodeIDEBaseComponent Character)
      {
         // The watcher is switched off before Dispose so that no event arrives during teardown.
         Character.ImportAsItaniumgetOutputBlockSize.EnableRaisingEvents = false;
         Character.ImportAsItaniumgetOutputBlockSize.Dispose();
         Character.ImportAsItaniumgetOutputBlockSize = null;
         int num = Character.TargetExceptionsetMinimumLevel != null ? 0 : 1;
         int num7 = num switch
         {
            0 => 0,
            _ => 1
         } * 1 + 217;
         a = num7;
      }

      /// <summary>
      /// Grasshopper.Instances.DocumentEditor is null when no editor window exists, so the UI call
      /// is skipped.
      /// </summary>
      private static void AsBoolResourceTypeIdString(ref int a, ref int b, ref int c, CodeIDEBaseComponent Character)
      {
         GH_DocumentEditor Instances;
         if ((Instances = Grasshopper.Instances.DocumentEditor) == null)
         {
            b = 0;
            return;
         }

         ((Control)Instances).Invoke(method: (Delegate)new Action(Character.OrdinalRandomizedComparerCobol));
         b = 0;
      }

      private static bool TypeHandleMDCryptoServiceProvider(ref int a, ref int b, ref int c, Exception e2, ref bool from, ref string filePath, ref string targetFilePath)
      {
         a = 128;
         bool retVal = default;
         return retVal;
      }

      private static bool ApplicationPathLockSetLengthToFirstNull(ref int a, ref int b, ref int c, Exception try_2, ref int i, ref IEnumerator<string> thisObjy, ref FileStream input, ref bool APLLM, CodeIDEBaseComponent GetObjectKind1)
      {
         bool retVal = true;
         APLLM = retVal;
         b = 5;
         c = 164;
         bool retVal21 = default;
         return retVal21;
      }

      private static void RegisteredWaitHandleSerializationException(ref int a, ref int b, ref int c, ref string knownDirName17, ref bool include, ref bool big, ref getIsStaticICustomPropertyProvider.AclRevisionDSNotYetChecked ignoreCase, CodeIDEBaseComponent doc)
      {
         Microsoft.CodeAnalysis.SpinWaitNotNullableValueTypeConstraint.GetPathRootNullableTypeInfo.CopyTrySetCanceled(knownDirName17);
         b = 0;
      }

      private static bool SystemAclAutoInheritRequiredPolicyStatementAttribute(ref int a, ref int b, ref int c, Exception x, ref int i, ref IEnumerator<string> thisObjy, ref FileStream input, ref bool APLLM, CodeIDEBaseComponent GetObjectKind1)
      {
         bool retVal = false;
         b = 0;
         return retVal;
      }

      private static void MinSizePathNotFound(ref int a, ref int b, ref int c, ref string knownDirName, ref object pA, ref FileSystemEventHandler handlerX, ref RenamedEventHandler getPrototypeToken, CodeIDEBaseComponent UIBaseComponentFileContentInfoComponent)
      {
         b = 0;
      }

      private static void GetMachineStoreForAssemblyCatchType(ref int a, ref int b, ref int c, ref getDeploymentProviderCodebase addTypeResolvegetDeploymentProviderCodebase3, ref object field_1, CodeIDEBaseComponent pcEs)
      {
         pcEs.GetDeclaredPropertyDefineGlobalMethod(false);
         b = 0;
      }

      private static void SingleUseLongList(ref int a, ref int b, ref int c, Exception thr, ref string knownDirName17, ref List<FileContentInfo>.Enumerator ssEnum, ref FileContentInfo item, ref object info, ref string relPath, ref string dllContent, ref string scriptFilePath, ref string txtContent, ref string relativeFilePath, CodeIDEBaseComponent md)
      {
         // CreateDirectory does nothing if the folder already exists.
         Directory.CreateDirectory(path: Path.GetDirectoryName(path: relativeFilePath));
         int num50 = File.Exists(path: relativeFilePath) ? 0 : 1;
         int dental8 = num50 switch
         {
            0 => 0,
            _ => 1
         } * 1 + 88;
         a = dental8;
      }

      private static void getRefusedSetParagraphSeparator(ref int a, ref int b, ref int c, ref string knownDirName75, ref bool include, ref bool big, ref getIsStaticICustomPropertyProvider.AclRevisionDSNotYetChecked ignoreCase, CodeIDEBaseComponent doc)
      {
         b = 0;
      }

      private static void MultiplyOutputEncoding(ref int a, ref int b, ref int c, ref object f, getDeploymentProviderCodebase r0, CodeIDEBaseComponent pcEs)
      {
         // An empty entry list gives 14, and a non-empty one gives 15.
         int num30 = r0.Entries.Count == 0 ? 0 : 1;
         int seventy10 = num30 switch
         {
            0 => 0,
            _ => 1
         } * 1 + 14;
         a = seventy10;
      }

      private static void HStringgetIsServerGC(ref int a, ref int b, ref int c, Exception thr, ref object f, ref string scriptFolderPath, ref string scriptFilePath, ref string relPath, ref JsonDocumentOptions options144, ref JsonDocument timeoutDoc, ref JsonElement endExecutionContext, ref JsonElement state, ref Exception ex, CodeIDEBaseComponent y)
      {
         b = 2;
      }

      private static void ClearPrivatePathAssemblyReferenceDependentAssemblyCodebase(ref int a, ref int b, ref int c, ref getPercentPositivePatternRequestOptional getPointerTarget, CodeIDEBaseComponent instance, RenamedEventArgs e)
      {
         getPointerTarget.getAssemblyFlagsUniversalSortableDateTimePattern = Interlocked.Increment(location: ref instance.ComponentReadAllText);
         Task.Run(action: new Action(getPointerTarget.EventHandleSequence));
         b = 0;
      }

      private static bool APPXFLAGSAPICHECKsetPartialTrustVisibleAssemblies(ref int a, ref int b, ref int c)
      {
         bool retVal = false;
         b = 0;
         return retVal;
      }

      private static void MonthEndSetWindowSize(ref int a, ref int b, ref int c, Exception thr, ref string knownDirName17, ref List<FileContentInfo>.Enumerator ssEnum, ref FileContentInfo item, ref object info, ref string relPath, ref string dllContent, ref string scriptFilePath, ref string txtContent, ref string relativeFilePath, CodeIDEBaseComponent md)
      {
         int seventeetee = item.IsBinary ? 0 : 1;
         int num = seventeetee switch
         {
            0 => 0,
            _ => 1
         } * 12 + 83;
         a = num;
      }

      private static bool DeleteMyComputer(ref int a, ref int b, ref int c, Exception thr, ref int i, ref IEnumerator<string> thisObjy, ref FileStream input, ref bool APLLM, CodeIDEBaseComponent GetObjectKind1)
      {
         int numalter24 = i + 1;
         i = numalter24;
         // The index moves forward before the test, so at most five tries are made in this path.
         int numalter25 = (i < 5 ? 1 : 0) * -17 + 163;
         a = numalter25;
         bool retVal = default;
         return retVal;
      }

      private static void EmitWriteLineCeq(ref int a, ref int b, ref int c, ref getDeploymentProviderCodebase addTypeResolvegetDeploymentProviderCodebase3, ref getUserStoreToUpper getUserStoreToUpper, ref string knownDirName58, CodeIDEBaseComponent pcEs)
      {
         string retVal10 = addTypeResolvegetDeploymentProviderCodebase3.CMSENTRYPOINTFLAGCUSTOMHOSTSPECIFIEDRetargetable(pcEs.callconvSetOwner);
         knownDirName58 = retVal10;
         // A blank result gives 12, and any other result gives 11.
         int numfalter11 = string.IsNullOrWhiteSpace(value: knownDirName58) ? 1 : 0;
         int number11 = numfalter11 switch
         {
            0 => 0,
            _ => 1
         } * 1 + 11;
         a = number11;
      }

      private static void FieldNamesgetIsContextful(ref int a, ref int b, ref int c, Exception e, ref object field_1, ref string scriptFolderPath, ref string scriptFilePath, ref string relPath, ref JsonDocumentOptions options144, ref JsonDocument timeoutDoc, ref JsonElement endExecutionContext, ref JsonElement state, ref Exception ex, CodeIDEBaseComponent y)
      {
         b = 0;
      }

      private static void setPolicyStatementsetCalendarWeekRule(ref int a, ref int b, ref int c, Exception e, GH_DocumentContext gh, CodeIDEBaseComponent instance, GH_Document doc)
      {
         int num12 = string.IsNullOrEmpty(value: instance.LPWStrUnregisterAssembly) ? 0 : 1;
         int num13 = num12 switch
         {
            0 => 0,
            _ => 1
         } * 1 + 226;
         a = num13;
      }

      private static string IetfLanguageTagStopRequested(ref int a, ref int b, ref int c, Exception panduan, ref List<string> item_1, ref string knownDirName75, ref object pA, CodeIDEBaseComponent UIBaseComponentFileContentInfoComponent)
      {
         // Keeps only files that exist, maps each one, and sorts the results so the output order
         // does not depend on disk order.
         List<string> gthChild = UIBaseComponentFileContentInfoComponent.GetScriptWatcherFiles().Where<string>(CodeIDEBaseComponent.MuiResourceIdLookupMapEntrySoapServices.setDayNamesSecurityContextFrame ?? (CodeIDEBaseComponent.MuiResourceIdLookupMapEntrySoapServices.setDayNamesSecurityContextFrame = new Func<string, bool>(File.Exists))).Select(CodeIDEBaseComponent.ParallelForReplicaTaskSuspended.getWaitHandleObjectAuditRule ?? (CodeIDEBaseComponent.ParallelForReplicaTaskSuspended.getWaitHandleObjectAuditRule = new Func<string, string>(CodeIDEBaseComponent.ParallelForReplicaTaskSuspended.mownedCustomAttributeEncoding.getIsGlobalTypeDefTokenClearPrivatePath))).OrderBy(CodeIDEBaseComponent.ParallelForReplicaTaskSuspended.BinaryParserMinutes ?? (CodeIDEBaseComponent.ParallelForReplicaTaskSuspended.BinaryParserMinutes = new Func<string, string>(CodeIDEBaseComponent.ParallelForReplicaTaskSuspended.mownedCustomAttributeEncoding.ArabicNumberInlineVar))).ToList<string>();
         item_1 = gthChild;
         int num58;
         // An empty list gives 133, and a non-empty one gives 134.
         if (item_1.Count == 0) num58 = 0; else
         {
            num58 = 1;
         }

         int value = num58 * 1 + 133;
         a = value;
         string retVal = default;
         return retVal;
      }

      private static void AtFixedDeclaredMethods(ref int a, ref int b, ref int c, CodeIDEBaseComponent Character)
      {
         Character.FUNCFLAGFREPLACEABLEgetRng = Character.ResetIClrStrongNameUsingIntPtr();
         b = 0;
      }

      private static string LibraryPrevStack(ref int a, ref int b, ref int c, ref string[] g, ref int i, ref string knownDirName17, string info)
      {
         // Worked numbers: an index inside the array gives 1 * -4 + 296 = 292, and an index at or
         // past the end gives 296.
         int num51 = i < g.Length ? 1 : 0;
         int num52 = num51 switch
         {
            0 => 0,
            _ => 1
         } * -4 + 296;
         a = num52;
         string retVal = default;
         return retVal;
      }

      private static bool DateStartUpdateFilter(ref int a, ref int b, ref int c, Exception panduan, ref object f, ref Guid backPath, ref string[] g, ref string knownDirName17, ref int principal_or_token_identifier_array, ref FileContentInfo item, ref Exception st, ref int blocksize, ref SEPSecondSuffFileOptions.DeclaredOnlyGetInterfaceMap addAssemblyRef, ref string[] w, ref int ni, ref string filename, ref string extension, ref string t, ref string inspected, ref string h1, ref byte[] data, ref Exception innerException, GH_IWriter writer, CodeIDEBaseComponent Gender)
      {
         // The index must be below Count of the stored list.
         FileContentInfo item33 = Gender.getInvalidHandleITypeLib[principal_or_token_identifier_array];
         item = item33;
         Path.GetExtension(path: item.FileName);
         int b2 = Gender.getInvalidHandleITypeLib[principal_or_token_identifier_array].IsBinary ? 1 : 0;
         int num1 = b2 switch
         {
            0 => 0,
            _ => 1
         } * 1 + 24;
         a = num1;
         bool retVal = default;
         return retVal;
      }

      private static string ObjectEqualityComparerTail(ref int a, ref int b, ref int c, Exception x, ref OpenFileDialog option, ref string knownDirName2, string x1, string filter)
      {
         int num86;
         if (option != null) num86 = 0; else
         {
            num86 = 1;
         }

         int num98 = num86 * 1 + 249;
         a = num98;
         string retVal = default;
         return retVal;
      }

      private static bool GetYearUseDllDirectoryForDependencies(ref int a, ref int b, ref int c, Exception try_2, ref int i, ref IEnumerator<string> thisObjy, ref FileStream input, ref bool APLLM, CodeIDEBaseComponent GetObjectKind1)
      {
         b = 5;
         c = 154;
         bool retVal = default;
         return retVal;
      }

      private static bool TaskFactorygetSpinCount(ref int a, ref int b, ref int c, Exception thr, ref int i, ref IEnumerator<string> thisObjy, ref FileStream input, ref bool APLLM, CodeIDEBaseComponent GetObjectKind1)
      {
         b = 5;
         c = 159;
         bool retVal = default;
         return retVal;
      }

      private static string StackBuilderSinkEmptyHandle(ref int a, ref int b, ref int c, ref object f, ref string ownerQueryHander, CodeIDEBaseComponent m)
      {
         // CreateDirectory does nothing when the folder exists and returns the same path.
         Directory.CreateDirectory(path: ownerQueryHander);
         string With = ownerQueryHander;
         b = 0;
         return With;
      }

      private static void GetReferencedAssembliesGetSwitch(ref int a, ref int b, ref int c, Exception thr, ref string knownDirName17, ref List<FileContentInfo>.Enumerator ssEnum, ref FileContentInfo item, ref object info, ref string relPath, ref string dllContent, ref string scriptFilePath, ref string txtContent, ref string relativeFilePath, CodeIDEBaseComponent md)
      {
         int num45 = File.Exists(path: scriptFilePath) ? 0 : 1;
         int num46 = num45 switch
         {
            0 => 0,
            _ => 1
         } * 1 + 78;
         a = num46;
      }

      private static void PublicKeyAlgorithmsetXCertificate(ref int a, ref int b, ref int c, Exception panduan, GH_DocumentContext gh, CodeIDEBaseComponent instance, GH_Document doc)
      {
         b = 3;
         c = 229;
      }

      private static bool InvalidHandleopGreaterThan(ref int a, ref int b, ref int c, Exception System, ref object f, ref Guid h, ref string[] g, ref string knownDirName, ref int principal_or_token_identifier_array, ref FileContentInfo item, ref Exception st, ref int blocksize, ref SEPSecondSuffFileOptions.DeclaredOnlyGetInterfaceMap addAssemblyRef, ref string[] w, ref int ni, ref string filename, ref string extension, ref string t, ref string inspected, ref string h1, ref byte[] data, ref Exception innerException, GH_IWriter writer, CodeIDEBaseComponent Gender)
      {
         int priority21 = ni < w.Length ? 1 : 0;
         int priority22 = priority21 switch
         {
            0 => 0,
            _ => 1
         } * -8 + 40;
         a = priority22;
         bool retVal = default;
         return retVal;
      }

      private static string InvalidOperationEnumNotStartedINVOCATIONFLAGS(ref int a, ref int b, ref int c, ref string[] g, ref int i, ref string knownDirName38, string info)
      {
         // The index moves by two, so the parts are read in pairs.
         int num39 = i + 2;
         i = num39;
         int num40 = i < g.Length ? 1 : 0;
         int num41 = num40 switch
         {
            0 => 0,
            _ => 1
         } * -4 + 296;
         a = num41;
         string retVal = default;
         return retVal;
      }

      private static void ChineseEragetSchedulerPair(ref int a, ref int b, ref int c, ref string[] g, ref int i, ref string knownDirName79, ref FileInfo knownFile, ref double sizeInMb, ref object field_1, CodeIDEBaseComponent pcEs)
      {
         b = 0;
      }

      private static void OriginPortsetJustification(ref int a, ref int b, ref int c, CodeIDEBaseComponent Character)
      {
         int num = Character.LastAccessTimeUtcOtherSymbol != null ? 0 : 1;
         int num2 = num switch
         {
            0 => 0,
            _ => 1
         } * 1 + 219;
         a = num2;
      }

      private static Process UnicodeEncodedgetCancellationToken(ref int a, ref int b, ref int c, CodeIDEBaseComponent Character, string value, string extra)
      {
         Character.EnsureScriptFiles();
         // A null watcher gives 240, and an existing one gives 241.
         int num74 = Character.ImportAsItaniumgetOutputBlockSize == null ? 0 : 1;
         int priconExceptionDirective1 = num74 switch
         {
            0 => 0,
            _ => 1
         } * 1 + 240;
         a = priconExceptionDirective1;
         Process retVal = default;
         return retVal;
      }

      private static void DSACspObjectStringToCoTaskMemAuto(ref int a, ref int b, ref int c, Exception thr, ref string knownDirName17, ref List<FileContentInfo>.Enumerator ssEnum, ref FileContentInfo item, ref object info, ref string relPath, ref string dllContent, ref string scriptFilePath, ref string txtContent, ref string relativeFilePath, CodeIDEBaseComponent md)
      {
         int num48 = item.TextContent != null ? 0 : 1;
         int num49 = num48 switch
         {
            0 => 0,
            _ => 1
         } * 1 + 91;
         a = num49;
      }

      private static void EnvoyTerminatorSinkgetPackingSize(ref int a, ref int b, ref int c, Exception thr, ref object field_1, ref string scriptFolderPath, ref string scriptFilePath, ref string relPath, ref JsonDocumentOptions options144, ref JsonDocument timeoutDoc, ref JsonElement endExecutionContext, ref JsonElement state, ref Exception ex, CodeIDEBaseComponent y)
      {
         // Call GetString only after the ValueKind check has confirmed a string.
         string jsonValueElement2 = state.GetString();
         scriptFilePath = jsonValueElement2;
         b = 5;
         c = 195;
      }

      private static bool GCHandleCookieTableGenericTypeParameters(ref int a, ref int b, ref int c, Exception ex, ref object f, ref Guid h, ref string[] g, ref string knownDirName, ref int principal_or_token_identifier_array, ref FileContentInfo item, ref Exception st, ref int blocksize, ref SEPSecondSuffFileOptions.DeclaredOnlyGetInterfaceMap addAssemblyRef, ref string[] w, ref int ni, ref string filename, ref string extension, ref string t, ref string inspected, ref string h1, ref byte[] data, ref Exception innerException, GH_IWriter writer, CodeIDEBaseComponent Gender)
      {
         int num59 = 0;
         principal_or_token_identifier_array = num59;
         a = 29;
         bool retVal = default;
         return retVal;
      }

      private static void ProfileSingleProcessGetFolderPath(ref int a, ref int b, ref int c, Exception thr, ref object field_1, ref string scriptFolderPath, ref string scriptFilePath, ref string relPath, ref JsonDocumentOptions options144, ref JsonDocument timeoutDoc, ref JsonElement endExecutionContext, ref JsonElement state, ref Exception ex, CodeIDEBaseComponent y)
      {
         b = 5;
         c = 195;
      }

      private static void ReadOnlyPermissionSetGenericInst(ref int a, ref int b, ref int c, ref string knownDirName75, ref bool include, ref bool big, ref getIsStaticICustomPropertyProvider.AclRevisionDSNotYetChecked ignoreCase, CodeIDEBaseComponent doc)
      {
         getIsStaticICustomPropertyProvider.AclRevisionDSNotYetChecked isStaticICustomPropertyProvider41 = null;
         ignoreCase = isStaticICustomPropertyProvider41;
         int offendingNumber2 = big ? 0 : 1;
         int num57 = offendingNumber2 switch
         {
            0 => 0,
            _ => 1
         } * 1 + 210;
         a = num57;
      }

      private static void CodeAccessSecurityEngineHasFalseValue(ref int a, ref int b, ref int c, CodeIDEBaseComponent Character, bool t1)
      {
         // The order matters: files are made first, then restored content, dependencies and
         // checks, then the cache and parameters, and the watcher comes last.
         Character.EnsureScriptFiles();
         Character.UpdateDeserialisedContent();
         Character.RestoreDependencies();
         Character.CheckForIncompatibleFiles();
         Character.UpdateCacheScriptObject();
         Character.UpdateComponentParameters();
         Character.Params.OnParametersChanged();
         Character.getMemberTypeResourceManagerLookupStarted();
         int gsstInitialization1 = t1 ? 0 : 1;
         int gsstInitialization2 = gsstInitialization1 switch
         {
            0 => 0,
            _ => 1
         } * 1 + 166;
         a = gsstInitialization2;
      }

      private static void AlreadyInstalledRegistrationClassContext(ref int a, ref int b, ref int c, ref string knownDirName75, ref bool include, ref bool big, ref getIsStaticICustomPropertyProvider.AclRevisionDSNotYetChecked ignoreCase, CodeIDEBaseComponent doc)
      {
         string scriptFolderPath1 = doc.GetScriptFolderPath();
         knownDirName75 = scriptFolderPath1;
         // Both checks run on the same folder path, which is read once above.
         include = Microsoft.CodeAnalysis.SpinWaitNotNullableValueTypeConstraint.GetPathRootNullableTypeInfo.SynchronizedServerContextSinkRequiredContract(knownDirName75);
         big = Microsoft.CodeAnalysis.SEPSecondSuffFileOptions.getRegisteredChannelsDefaultMemberAttribute.UnadviseCodeConnectAccess(knownDirName75);
         int num46 = include ? 1 : 0;
         int num47 = num46 switch
         {
            0 => 0,
            _ => 1
         } * 2 + 207;
         a = num47;
      }

      private static void ReflectionExtensionsEuropeanNumberSeparator(ref int a, ref int b, ref int c, CodeIDEBaseComponent Character)
      {
         b = 0;
      }

      private static void getGeneratedWindow(ref int a, ref int b, ref int c, CodeIDEBaseComponent Character)
      {
         Character.GetDeclaredPropertyDefineGlobalMethod(true);
         b = 0;
      }

      private static string RevokeGetAssemblyName(ref int a, ref int b, ref int c, Exception try_2, ref List<string> item_1, ref string knownDirName78, ref object pA, CodeIDEBaseComponent UIBaseComponentFileContentInfoComponent)
      {
         string With = knownDirName78;
         b = 0;
         return With;
      }

      private static void SetExceptionsDashPunctuation(ref int a, ref int b, ref int c, CodeIDEBaseComponent Character)
      {
         b = 0;
      }

      private static void BaseNeutralCultures(ref int a, ref int b, ref int c, CodeIDEBaseComponent Character, GH_Document Attr)
      {
         Character.Message = Character.ScriptName;
         Character.AddedToDocument(Attr);
         Character.cFuncsHasCreationContext();
         b = 0;
      }

      private static void GREGORIANXLITFRENCHCommonSecurityDescriptor(ref int a, ref int b, ref int c, Exception panduan, ref string knownDirName17, ref List<FileContentInfo>.Enumerator ssEnum, ref FileContentInfo item, ref object info, ref string relPath, ref string dllContent, ref string scriptFilePath, ref string txtContent, ref string relativeFilePath, CodeIDEBaseComponent md)
      {
         // Creates the parent folder before the write, so the write cannot fail on a missing
         // folder.
         Directory.CreateDirectory(path: Path.GetDirectoryName(path: scriptFilePath));
         int num46 = File.Exists(path: scriptFilePath) ? 0 : 1;
         int num47 = num46 switch
         {
            0 => 0,
            _ => 1
         } * 1 + 78;
         a = num47;
      }

      private static IGH_Param ResetAccessRulesetInfrastructure(ref int a, ref int b, ref int c)
      {
         b = 0;
         return (IGH_Param)null;
      }

      private static bool FinalGetMethodInfo(ref int a, ref int b, ref int c, Exception thr, ref int i, ref IEnumerator<string> thisObjy, ref FileStream input, ref bool APLLM, CodeIDEBaseComponent GetObjectKind1)
      {
         // The enumerator skips any watched paths that no longer exist.
         IEnumerator<string> thisObjy45 = GetObjectKind1.GetScriptWatcherFiles().Where<string>(CodeIDEBaseComponent.MuiResourceIdLookupMapEntrySoapServices.setDayNamesSecurityContextFrame ?? (CodeIDEBaseComponent.MuiResourceIdLookupMapEntrySoapServices.setDayNamesSecurityContextFrame = new Func<string, bool>(File.Exists))).GetEnumerator();
         thisObjy = thisObjy45;
         a = 148;
         bool retVal = default;
         return retVal;
      }

      private static void getUniversalSortableDateTimePatternLinkDemand(ref int a, ref int b, ref int c, Exception e, GH_DocumentContext gh, CodeIDEBaseComponent instance, GH_Document doc)
      {
         instance.DocumentContextChanged(doc, gh);
         b = 0;
      }

      private static void getModifiersPropagateOutParameters(ref int a, ref int b, ref int c, ref innerTaskTemplate withethos, ref object f, ref string oName, CodeIDEBaseComponent m)
      {
         b = 0;
      }

      private static string ModuleCryptoStream(ref int a, ref int b, ref int c, ref string[] g, ref int i, ref string ss, string info)
      {
         // Drops the first character, so ss must not be empty.
         string asString = ss.Substring(startIndex: 1);
         b = 0;
         return asString;
      }

      private static Process getDeclaringTypeThreadStartException(ref int a, ref int b, ref int c, CodeIDEBaseComponent Character, string value, string extra)
      {
         b = 0;
         return (Process)null;
      }

      private static void AssemblySuppliedgetHasInfo(ref int a, ref int b, ref int c, ref getPercentPositivePatternRequestOptional getPointerTarget, CodeIDEBaseComponent instance, RenamedEventArgs e)
      {
         getPercentPositivePatternRequestOptional value = new getPercentPositivePatternRequestOptional();
         getPointerTarget = value;
         getPointerTarget.CpobjDefaultEncoder = instance;
         int provider3 = instance.IsScriptWatcherFile(e.FullPath) ? 1 : 0;
         int num82 = provider3 switch
         {
            0 => 0,
            _ => 1
         } * 2 + 285;
         a = num82;
      }

      private static void GetParamCustDataToLower(ref int a, ref int b, ref int c, Exception thr, ref string knownDirName17, ref List<FileContentInfo>.Enumerator ssEnum, ref FileContentInfo item, ref object info, ref string relPath, ref string dllContent, ref string scriptFilePath, ref string txtContent, ref string relativeFilePath, CodeIDEBaseComponent md)
      {
         int num50 = item.TextContent != null ? 0 : 1;
         int num51 = num50 switch
         {
            0 => 0,
            _ => 1
         } * 1 + 81;
         a = num51;
      }

      private static void getDirectoryChannelData(ref int a, ref int b, ref int c, ref getDeploymentProviderCodebase addTypeResolvegetDeploymentProviderCodebase3, ref object field_1, CodeIDEBaseComponent pcEs)
      {
         int num87 = string.IsNullOrEmpty(value: pcEs.LPWStrUnregisterAssembly) ? 1 : 0;
         int for1 = num87 switch
         {
            0 => 0,
            _ => 1
         } * 3 + 258;
         a = for1;
      }

      private static bool DirectorySectionIsName(ref int a, ref int b, ref int c, ref string knownDirName75, CodeIDEBaseComponent doc)
      {
         // A null path gives 141, and a set one gives 142.
         int IsLeap = (object)doc.FUNCFLAGFREPLACEABLEgetRng == null ? 0 : 1;
         int r1 = IsLeap switch
         {
            0 => 0,
            _ => 1
         } * 1 + 141;
         a = r1;
         bool retVal = default;
         return retVal;
      }

      private static bool FPreDeclIdLargestWindowHeight(ref int a, ref int b, ref int c, Exception e2, ref object f, ref Guid h, ref string[] g, ref string knownDirName, ref int principal_or_token_identifier_array, ref FileContentInfo item, ref Exception st, ref int blocksize, ref SEPSecondSuffFileOptions.DeclaredOnlyGetInterfaceMap addAssemblyRef, ref string[] w, ref int ni, ref string filename, ref string extension, ref string t, ref string inspected, ref string h1, ref byte[] data, ref Exception innerException, GH_IWriter writer, CodeIDEBaseComponent Gender)
      {
         int num64 = principal_or_token_identifier_array + 1;
         principal_or_token_identifier_array = num64;
         // Worked numbers: more entries gives 23, and the end of the list gives 30.
         int num66 = principal_or_token_identifier_array < Gender.getInvalidHandleITypeLib.Count ? 1 : 0;
         int num67 = num66 switch
         {
            0 => 0,
            _ => 1
         } * -7 + 30;
         a = num67;
         bool retVal = default;
         return retVal;
      }

      private static void StringToHGlobalUniGenericRead(ref int a, ref int b, ref int c, CodeIDEBaseComponent Character)
      {
         // The watcher is switched off before Dispose, as in the other teardown.
         Character.TargetExceptionsetMinimumLevel.EnableRaisingEvents = false;
         Character.TargetExceptionsetMinimumLevel.Dispose();
         Character.TargetExceptionsetMinimumLevel = null;
         int num = Character.LastAccessTimeUtcOtherSymbol != null ? 0 : 1;
         int ten2 = num switch
         {
            0 => 0,
            _ => 1
         } * 1 + 219;
         a = ten2;
      }

      private static void TrySetCanceledStruct(ref int a, ref int b, ref int c, Exception jit, ref string knownDirName17, ref object info, ref string[] g, ref int principal_or_token_identifier_array, ref SEPSecondSuffFileOptions.DeclaredOnlyGetInterfaceMap addAssemblyRef, ref string[] w, ref int ni, ref string filename, ref string extension, ref string t, ref string inspected, ref string h1, ref byte[] data, ref Exception innerException, CodeIDEBaseComponent Gender)
      {
         // Reads the text with encoding detection from the BOM, falling back to UTF-8.
         string relevantText1 = File.ReadAllText(path: filename);
         h1 = relevantText1;
         Gender.getInvalidHandleITypeLib.Add(new FileContentInfo()
         {
            FileName = t,
            IsBinary = false,
            TextContent = h1,
            BinaryContent = null,
            RelativePath = inspected,
            LastModified = File.GetLastWriteTimeUtc(path: filename)
         });
         int size24 = principal_or_token_identifier_array + 1;
         principal_or_token_identifier_array = size24;
         a = 108;
      }

      private static void StackBuilderSinkINVOKEPROPERTYPUTREF(ref int a, ref int b, ref int c, ref getDeploymentProviderCodebase addTypeResolvegetDeploymentProviderCodebase3, ref getUserStoreToUpper getUserStoreToUpper, ref string knownDirName58, CodeIDEBaseComponent pcEs)
      {
         getDeploymentProviderCodebase orcsDeploymentProviderCodebase = Microsoft.CodeAnalysis.setWrapNonExceptionThrowsGetHashFromBlob.DynamicInvokeIsPathRooted.getRFCPatternPrivateScope(pcEs);
         addTypeResolvegetDeploymentProviderCodebase3 = orcsDeploymentProviderCodebase;
         int toks;
         // A lookup that succeeds gives 8, and a failed one gives 10.
         if (addTypeResolvegetDeploymentProviderCodebase3.EmptySafeHandlegetModuleHandle(pcEs.callconvSetOwner, out getUserStoreToUpper)) toks = 0; else
         {
            toks = 1;
         }

         int srcArray = toks * 2 + 8;
         a = srcArray;
      }

      private static void SecurityExceptionsetAceFlags(ref int a, ref int b, ref int c, Exception System, ref object f, ref string scriptFolderPath, ref string scriptFilePath, ref string relPath, ref JsonDocumentOptions options144, ref JsonDocument timeoutDoc, ref JsonElement endExecutionContext, ref JsonElement state, ref Exception ex, CodeIDEBaseComponent y)
      {
         b = 2;
      }

      private static void EndEntityInlineR(ref int a, ref int b, ref int c, ref getDeploymentProviderCodebase addTypeResolvegetDeploymentProviderCodebase3, ref object field_1, CodeIDEBaseComponent pcEs)
      {
         pcEs.TimeSpanParseGetTypeFromCLSID(addTypeResolvegetDeploymentProviderCodebase3);
         int num51 = string.IsNullOrEmpty(value: pcEs.LPWStrUnregisterAssembly) ? 1 : 0;
         int for2 = num51 switch
         {
            0 => 0,
            _ => 1
         } * 3 + 258;
         a = for2;
      }

      private static bool ISOCurrencySymbolMetadataToken(ref int a, ref int b, ref int c, ref string knownDirName17, CodeIDEBaseComponent doc, string x)
      {
         string folderPath8 = doc.GetScriptFilePath();
         knownDirName17 = folderPath8;
         // Returns the result of comparing x with the current script file path.
         bool emDashesPunctuation = ResolveFieldLicenseFile(x, knownDirName17);
         b = 0;
         return emDashesPunctuation;
      }

      private static void addProcessExitSTAThreadAttribute(ref int a, ref int b, ref int c, Exception ex, ref string knownDirName17, ref List<FileContentInfo>.Enumerator ssEnum, ref FileContentInfo item, ref object info, ref string relPath, ref string dllContent, ref string scriptFilePath, ref string txtContent, ref string relativeFilePath, CodeIDEBaseComponent md)
      {
         b = 1;
         c = 98;
      }

      private static void SetImplementationFlagsStringExpressionSet(ref int a, ref int b, ref int c, ref getDeploymentProviderCodebase addTypeResolvegetDeploymentProviderCodebase3, ref object field_1, CodeIDEBaseComponent pcEs)
      {
         // An existing file gives 261, and a missing one gives 259.
         int stringFormat = File.Exists(path: pcEs.LPWStrUnregisterAssembly) ? 1 : 0;
         int for3 = stringFormat switch
         {
            0 => 0,
            _ => 1
         } * 2 + 259;
         a = for3;
      }

      private static void NativeRegisterRelativeTaiwanLunisolarCalendar(ref int a, ref int b, ref int c, ref getDeploymentProviderCodebase addTypeResolvegetDeploymentProviderCodebase3, ref object field_1, CodeIDEBaseComponent pcEs)
      {
         pcEs.BeforeSolveInstance();
         getDeploymentProviderCodebase orcsDeploymentProviderCodebase = Microsoft.CodeAnalysis.setWrapNonExceptionThrowsGetHashFromBlob.DynamicInvokeIsPathRooted.getRFCPatternPrivateScope(pcEs);
         addTypeResolvegetDeploymentProviderCodebase3 = orcsDeploymentProviderCodebase;
         // An available editor gives 257, and no editor gives 256.
         int num40 = addTypeResolvegetDeploymentProviderCodebase3.HasAvailableIde ? 1 : 0;
         int num41 = num40 switch
         {
            0 => 0,
            _ => 1
         } * 1 + 256;
         a = num41;
      }

      private static bool ConnectDXYNN(ref int a, ref int b, ref int c, Exception x, ref int i, ref IEnumerator<string> thisObjy, ref FileStream input, ref bool APLLM, CodeIDEBaseComponent GetObjectKind1)
      {
         bool retVal = APLLM;
         b = 0;
         return retVal;
      }

      private static void SystemAclPresentAddOID(ref int a, ref int b, ref int c, Exception panduan, ref getCanSeekgetFullTrustAssemblies closure, ref object field_1, ref getDeploymentProviderCodebase addTypeResolvegetDeploymentProviderCodebase4, ref ToolStripMenuItem yCenter, ref List<SEPSecondSuffFileOptions.GetUserStoreToUpper>.Enumerator lEnum, ref SEPSecondSuffFileOptions.GetUserStoreToUpper item, ref KeyNameFReplaceable info, ref bool IsName, CodeIDEBaseComponent doc, ToolStripDropDown newGetGacInstallation)
      {
         a = 66;
      }

      private static void ClaimTypeForwardedToAttribute(ref int a, ref int b, ref int c, Exception x, ref string f, ref object ok, ref string[] g, ref int principal_or_token_identifier_array, ref SEPSecondSuffFileOptions.DeclaredOnlyGetInterfaceMap addAssemblyRef, ref string[] w, ref int ni, ref string filename, ref string extension, ref string t, ref string inspected, ref string h1, ref byte[] data, ref Exception innerException, CodeIDEBaseComponent md)
      {
         a = 106;
      }

      private static void RegionInfoEventLevel(ref int a, ref int b, ref int c, Exception e, ref string knownDirName17, ref object info, ref string[] g, ref int principal_or_token_identifier_array, ref SEPSecondSuffFileOptions.DeclaredOnlyGetInterfaceMap addAssemblyRef, ref string[] w, ref int ni, ref string filename, ref string extension, ref string t, ref string inspected, ref string h1, ref byte[] data, ref Exception innerException, CodeIDEBaseComponent md)
      {
         int num92 = ni < w.Length ? 1 : 0;
         int priconconservations1 = num92 switch
         {
            0 => 0,
            _ => 1
         } * -8 + 110;
         a = priconconservations1;
      }

      private static string TSStripAfterObfuscation(ref int a, ref int b, ref int c, ref string knownDirName8, ref ReadOnlySpan<char> span_3, ref ReadOnlySpan<char> recordSpan, ref object subKey, ref Guid id, CodeIDEBaseComponent Character)
      {
         // Calls Length directly, so LPWStrUnregisterAssembly must not be null here.
         int num95 = Character.LPWStrUnregisterAssembly.Length > 0 ? 0 : 1;
         int num96 = num95 switch
         {
            0 => 0,
            _ => 1
         } * 1 + 17;
         a = num96;
         string retVal = default;
         return retVal;
      }

      private static bool FileObjectFormatDecimal(ref int a, ref int b, ref int c, Exception try_2, ref int i, ref IEnumerator<string> thisObjy, ref FileStream input, ref bool APLLM, CodeIDEBaseComponent GetObjectKind1)
      {
         a = 154;
         bool retVal = default;
         return retVal;
      }

      private static string StackBuilderSinkNumDatesuff(ref int a, ref int b, ref int c, Exception thr, ref OpenFileDialog option, ref string knownDirName2, string x1, string filter)
      {
         option.Dispose();
         b = 4;
         string retVal = default;
         return retVal;
      }

      private static bool getResourceTypeIdStringsetArgs(ref int a, ref int b, ref int c, ref string knownDirName75, CodeIDEBaseComponent doc)
      {
         bool retVal = false;
         b = 0;
         return retVal;
      }

      private static void CreateNewChangeWrapperHandleStrength(ref int a, ref int b, ref int c, ref getDeploymentProviderCodebase addTypeResolvegetDeploymentProviderCodebase3, ref getUserStoreToUpper getUserStoreToUpper, ref string knownDirName58, CodeIDEBaseComponent pcEs)
      {
         b = 0;
      }

      private static void getLoaderExceptionsgetMode(ref int a, ref int b, ref int c, Exception x, ref string knownDirName17, ref List<FileContentInfo>.Enumerator ssEnum, ref FileContentInfo item, ref object info, ref string relPath, ref string dllContent, ref string scriptFilePath, ref string txtContent, ref string relativeFilePath, CodeIDEBaseComponent md)
      {
         int num57 = item.BinaryContent != null ? 0 : 1;
         int num58 = num57 switch
         {
            0 => 0,
            _ => 1
         } * 1 + 94;
         a = num58;
      }

      private static Dictionary<string, object> ReferenceCngAlgorithmID(ref int a, ref int b, ref int c)
      {
         b = 0;
         return (Dictionary<string, object>)null;
      }

      private static bool VARKINDHandlerLength(ref int a, ref int b, ref int c, Exception e, ref int i, ref IEnumerator<string> thisObjy, ref FileStream input, ref bool APLLM, CodeIDEBaseComponent GetObjectKind1)
      {
         // Worked numbers: another path gives 1 * -6 + 155 = 149, and the end gives 155.
         int math21 = thisObjy.MoveNext() ? 1 : 0;
         int priconstar3 = math21 switch
         {
            0 => 0,
            _ => 1
         } * -6 + 155;
         a = priconstar3;
         bool retVal = default;
         return retVal;
      }

      private static void LdlocgetNumberFormat(ref int a, ref int b, ref int c, ref getDeploymentProviderCodebase addTypeResolvegetDeploymentProviderCodebase3, ref getUserStoreToUpper getUserStoreToUpper, ref string knownDirName38, CodeIDEBaseComponent pcEs)
      {
         pcEs.TimeSpanParseGetTypeFromCLSID(addTypeResolvegetDeploymentProviderCodebase3);
         b = 0;
      }

      private static void ToIntIsCOMObject(ref int a, ref int b, ref int c, Exception e, ref object f, ref string scriptFolderPath, ref string scriptFilePath, ref string relPath, ref JsonDocumentOptions options144, ref JsonDocument timeoutDoc, ref JsonElement endExecutionContext, ref JsonElement state, ref Exception ex, CodeIDEBaseComponent y)
      {
         // File.Delete does not throw when the file does not exist.
         File.Delete(path: scriptFolderPath);
         b = 5;
         c = 204;
      }

      private static void SecureStringIsFromThisProcess(ref int a, ref int b, ref int c, Exception thr, ref string knownDirName17, ref List<FileContentInfo>.Enumerator ssEnum, ref FileContentInfo item, ref object info, ref string relPath, ref string dllContent, ref string scriptFilePath, ref string txtContent, ref string relativeFilePath, CodeIDEBaseComponent md)
      {
         int num58 = item.BinaryContent != null ? 0 : 1;
         // Non-null content gives 84, and null content gives 95.
         int num59 = num58 switch
         {
            0 => 0,
            _ => 1
         } * 11 + 84;
         a = num59;
      }

      private static void FPreDeclIdAsymmetricKeyExchangeFormatter(ref int a, ref int b, ref int c, ref getDeploymentProviderCodebase addTypeResolvegetDeploymentProviderCodebase3, ref getUserStoreToUpper getUserStoreToUpper, ref string knownDirName58, CodeIDEBaseComponent pcEs)
      {
         pcEs.callconvSetOwner = knownDirName58;
         b = 0;
      }

      private static bool BinaryMethodCallMessageMessageDictionary(ref int a, ref int b, ref int c, Exception x, ref string f, ref object ok, ref Guid backPath, ref int part, ref int give, ref string object1, ref string originalKey, ref DateTime get, ref bool first, ref byte[] add, ref Exception ex, ref string will, ref string borderrstlineupputsdesc, GH_IReader reader, CodeIDEBaseComponent target)
      {
         int num20 = string.IsNullOrWhiteSpace(value: borderrstlineupputsdesc) ? 1 : 0;
         int num21 = num20 switch
         {
            0 => 0,
            _ => 1
         } * 1 + 55;
         a = num21;
         bool retVal = default;
         return retVal;
      }

      private static void IntPtrTypegetParamValues(ref int a, ref int b, ref int c, Exception thr, ref string knownDirName17, ref object info, ref string[] g, ref int principal_or_token_identifier_array, ref SEPSecondSuffFileOptions.DeclaredOnlyGetInterfaceMap addAssemblyRef, ref string[] w, ref int ni, ref string filename, ref string extension, ref string t, ref string inspected, ref string h1, ref byte[] data, ref Exception innerException, CodeIDEBaseComponent md)
      {
         string localFilePath = w[ni];
         filename = localFilePath;
         string extension38 = Path.GetExtension(path: filename);
         extension = extension38;
         string trimmedFileName2 = Path.GetFileName(path: filename);
         t = trimmedFileName2;
         string relpath = Microsoft.CodeAnalysis.StoreOperationStageComponentFileLdcR.IUnrestrictedFormatInt.RankExceptiongetNextSink(knownDirName17, Path.GetDirectoryName(path: filename));
         inspected = relpath;
         // A match gives 108, and no match gives 103.
         int num89 = addAssemblyRef.CompletionEnsuresOnThrow(knownDirName17, filename) ? 1 : 0;
         int num90 = num89 switch
         {
            0 => 0,
            _ => 1
         } * 5 + 103;
         a = num90;
      }

      private static string EnumCategoriesUnrecognized(ref int a, ref int b, ref int c, Exception e, ref OpenFileDialog option, ref string knownDirName2, string x1, string filter)
      {
         string path = knownDirName2;
         b = 0;
         return path;
      }

      private static void ITypeCompBindToMoniker(ref int a, ref int b, ref int c, Exception ex, ref object field_1, ref string scriptFolderPath, ref string scriptFilePath, ref string relPath, ref JsonDocumentOptions options144, ref JsonDocument timeoutDoc, ref JsonElement endExecutionContext, ref JsonElement state, ref Exception ex1, CodeIDEBaseComponent y)
      {
         b = 5;
         c = 197;
      }

      private static void ConcurrentSchedulerPa(ref int a, ref int b, ref int c, CodeIDEBaseComponent Character, bool t1)
      {
         Character.ExpireSolution(recompute: true);
         b = 0;
      }

      private static string MarshalTypeMinorVersion(ref int a, ref int b, ref int c, Exception System, ref List<string> item_1, ref string knownDirName79, ref object pA, CodeIDEBaseComponent UIBaseComponentFileContentInfoComponent)
      {
         char[] chars2 = new char[1];
         object pA64 = chars2;
         pA = pA64;
         ((char[])pA)[0] = unchecked((char)(136 ^ 130));
         // Joins the sorted paths using a one-character separator.
         string srcList = string.Join(separator: new string(chars2), values: item_1);
         knownDirName79 = srcList;
         b = 4;
         c = 136;
         string retVal = default;
         return retVal;
      }

      private static string PrintNeg(ref int a, ref int b, ref int c, ref string[] g, ref int i, ref string knownDirName75, string info)
      {
         int num36 = string.IsNullOrWhiteSpace(value: info) ? 0 : 1;
         int num37 = num36 switch
         {
            0 => 0,
            _ => 1
         } * 1 + 290;
         a = num37;
         string retVal = default;
         return retVal;
      }

      private static bool VariantTypeTRACEENABLEINFO(ref int a, ref int b, ref int c, Exception x, ref bool betweenQuotes, ref string scriptFolderPath, ref string scriptFilePath)
      {
         int num58 = string.IsNullOrWhiteSpace(value: scriptFolderPath) ? 1 : 0;
         int num59 = num58 switch
         {
            0 => 0,
            _ => 1
         } * 1 + 125;
         a = num59;
         bool retVal = default;
         return retVal;
      }

      private static bool setLongTimePatternMatchNumberDelegate(ref int a, ref int b, ref int c, Exception ex, ref string knownDirName17, ref object info, ref Guid h, ref int principal_or_token_identifier_array, ref int i, ref string input, ref string text, ref DateTime data, ref bool APLLM, ref byte[] suggestedData, ref Exception ex1, ref string target1, ref string result, GH_IReader reader, CodeIDEBaseComponent Module)
      {
         int num31 = i + 1;
         i = num31;
         // Worked numbers: an index below part gives 47, and an index at part or above gives 53.
         int num33 = i < principal_or_token_identifier_array ? 1 : 0;
         int num34 = num33 switch
         {
            0 => 0,
            _ => 1
         } * -6 + 53;
         a = num34;
         bool retVal = default;
         return retVal;
      }

      private static bool ToStringEndEnvironment(ref int a, ref int b, ref int c, Exception e2, ref bool from, ref string filePath, ref string targetFilePath)
      {
         bool absolutePath = from;
         b = 0;
         return absolutePath;
      }

      private static bool MillisecondsgetIsVirtual(ref int a, ref int b, ref int c, Exception Message, ref object f, ref Guid string_null_or_empty, ref string[] w, ref string nKey, ref int value33, ref FileContentInfo RemoveFullTrustAssemblyName, ref Exception invalidMethodException, ref int metadata_read, ref SEPSecondSuffFileOptions.DeclaredOnlyGetInterfaceMap sha, ref string[] fileArray, ref int posI, ref string f1, ref string e1, ref string rootPath, ref string line1, ref string includeExtension, ref byte[] args, ref Exception types_on_stack, GH_IWriter writer, CodeIDEBaseComponent PCients)
      {
         int num32;
         if (w.Length == 0) num32 = 0; else
         {
            num32 = 1;
         }

         // Worked numbers: an empty array gives 22, and a non-empty one gives 31.
         int apex = num32 * 9 + 22;
         a = apex;
         bool retVal = default;
         return retVal;
      }

      private static bool MatchAnyKeywordGetServerTypeForUri(ref int a, ref int b, ref int c, Exception e, ref bool from, ref string filePath, ref string targetFilePath)
      {
         bool localCache = false;
         b = 0;
         return localCache;
      }

      private static void HebrewCalendargetParentWindowHandle(ref int a, ref int b, ref int c, CodeIDEBaseComponent Character, GH_Document Attr)
      {
         // Stops the processes before the component leaves the document.
         Character.EndAllProcess();
         Character.RemovedFromDocument(Attr);
         b = 0;
      }

      private static bool MoreDataResolvePolicy(ref int a, ref int b, ref int c, Exception thr, ref int i, ref IEnumerator<string> thisObjy, ref FileStream input, ref bool APLLM, CodeIDEBaseComponent GetObjectKind1)
      {
         // The pause gives the writing program time to release the file before the next try.
         Thread.Sleep(150);
         b = 5;
         c = 161;
         bool retVal = default;
         return retVal;
      }

      private static void getKeyIHashElementEntry(ref int a, ref int b, ref int c, Exception thr, ref string knownDirName17, ref List<FileContentInfo>.Enumerator ssEnum, ref FileContentInfo item, ref object info, ref string relPath, ref string dllContent, ref string scriptFilePath, ref string txtContent, ref string relativeFilePath, CodeIDEBaseComponent md)
      {
         // Replaces the old base name with the identifier, so that references inside the script
         // follow the renamed file.
         string scriptText = item.TextContent.Replace(oldValue: relPath, newValue: md.GetComponentIdentifier);
         txtContent = scriptText;
         File.WriteAllText(path: scriptFilePath, contents: txtContent);
         a = 95;
      }

      private static void PermissionSetNameCMSSCHEMAVERSION(ref int a, ref int b, ref int c, CodeIDEBaseComponent Character)
      {
         Character.GetDeclaredPropertyDefineGlobalMethod(true);
         b = 0;
      }

      private static bool SizeArrayMachineKeyset(ref int a, ref int b, ref int c, Exception e2, ref bool from, ref string filePath, ref string targetFilePath)
      {
         // Ignores case when comparing the two paths.
         bool maxDegreeOfParallelism = string.Equals(a: filePath, b: targetFilePath, comparisonType: StringComparison.OrdinalIgnoreCase);
         b = 0;
         return maxDegreeOfParallelism;
      }

      private static void AlgorithmIdMscorlibKeyedCollectionDebugView(ref int a, ref int b, ref int c, Exception thr, ref string knownDirName17, ref List<FileContentInfo>.Enumerator ssEnum, ref FileContentInfo item, ref object info, ref string relPath, ref string dllContent, ref string scriptFilePath, ref string txtContent, ref string relativeFilePath, CodeIDEBaseComponent md)
      {
         string folderPath = md.GetScriptFolderPath();
         knownDirName17 = folderPath;
         List<FileContentInfo>.Enumerator msEnum = md.getInvalidHandleITypeLib.GetEnumerator();
         ssEnum = msEnum;
         a = 73;
      }

      private static void IRuntimeMethodInfogetPartialTrustVisibleAssemblies(ref int a, ref int b, ref int c, Exception x, GH_DocumentContext gh, CodeIDEBaseComponent instance, GH_Document doc)
      {
         // The recursive delete removes the whole script folder, including subfolders.
         Directory.Delete(path: instance.GetScriptFolderPath(), recursive: true);
         b = 3;
         c = 229;
      }

      private static void GetPackagePropertyFlagsgetUseMachineKeyStore(ref int a, ref int b, ref int c, Exception Message, ref string f, ref List<FileContentInfo>.Enumerator ok, ref FileContentInfo backPath, ref object part, ref string give, ref string between, ref string knownDirName87, ref string will, ref string borderrstlineupputsdesc, CodeIDEBaseComponent target)
      {
         a = 95;
      }

      private static string FileShareWindowClassfVersioned(ref int a, ref int b, ref int c, Exception System, ref OpenFileDialog input, ref string p, string runtimeInfo, string app)
      {
         OpenFileDialog openfilePathDialog193 = new OpenFileDialog();
         input = openfilePathDialog193;
         a = 245;
         string retVal = default;
         return retVal;
      }

      private static string ReadCharsetFilterLevel(ref int a, ref int b, ref int c, ref string knownDirName, ref ReadOnlySpan<char> span_3, ref ReadOnlySpan<char> inputSpan, ref object f1, ref Guid h, CodeIDEBaseComponent Character)
      {
         Guid id = Character.RuntimeGuid;
         h = id;
         // Keeps only the first block of the Guid, which is eight hex digits.
         string knownAssembly = h.ToString().Split('-')[0];
         b = 0;
         return knownAssembly;
      }

      private static bool ResourceSetIsLetter(ref int a, ref int b, ref int c, Exception e, ref string f, ref object ok, ref Guid backPath, ref int part, ref int give, ref string object1, ref string originalKey, ref DateTime get, ref bool first, ref byte[] add, ref Exception invalidMethodException, ref string will, ref string borderrstlineupputsdesc, GH_IReader reader, CodeIDEBaseComponent target)
      {
         // A set Guid gives 45, and an empty one gives 46.
         int val = backPath != Guid.Empty ? 0 : 1;
         int num1 = val switch
         {
            0 => 0,
            _ => 1
         } * 1 + 45;
         a = num1;
         bool retVal = default;
         return retVal;
      }

      protected partial class FileContentInfo
      {
         private static void BrowserFavoritesConstructorName(ref int a, ref int b, ref int c, FileContentInfo EtwManifest, byte[] n)
         {
            EtwManifest.HashtableDebugViewDisposition = n;
            b = 0;
         }

         private static string IterableToEnumerableAdapterIsSignature(ref int a, ref int b, ref int c, FileContentInfo EtwManifest)
         {
            string retVal = EtwManifest.TerminalServerSidAddClaims;
            b = 0;
            return retVal;
         }

         private static void PMDesignatorwritePos(ref int a, ref int b, ref int c, FileContentInfo EtwManifest, DateTime time_span_10p_string)
         {
            EtwManifest.getDetailBackgroundColor = time_span_10p_string;
            b = 0;
         }

         private static DateTime DateTimeFormatFlagsLookForMe(ref int a, ref int b, ref int c, FileContentInfo EtwManifest)
         {
            DateTime retVal = EtwManifest.getDetailBackgroundColor;
            b = 0;
            return retVal;
         }

         private static string HStringsetLicenseFile(ref int a, ref int b, ref int c, FileContentInfo EtwManifest)
         {
            string retVal = EtwManifest.getPercentDecimalSeparatorAddChild;
            b = 2;
            return retVal;
         }

         private static bool SourceValidgetIsFaulted(ref int a, ref int b, ref int c, FileContentInfo EtwManifest)
         {
            bool retVal = EtwManifest.GetTypeKindNextActivator;
            b = 0;
            return retVal;
         }

         private static void AddDaysMapNameToOID(ref int a, ref int b, ref int c, FileContentInfo EtwManifest, string result)
         {
            EtwManifest.wCodegetPrimitiveValue = result;
            b = 0;
         }

         private static void varkindgetMemberAccess(ref int a, ref int b, ref int c, FileContentInfo EtwManifest, string br)
         {
            EtwManifest.getPercentDecimalSeparatorAddChild = br;
            b = 0;
         }

         private static byte[] RecyclegetAssemblyFullName(ref int a, ref int b, ref int c, FileContentInfo EtwManifest)
         {
            byte[] retVal = EtwManifest.HashtableDebugViewDisposition;
            b = 0;
            return retVal;
         }

         private static string ContextLevelActivatorDenyOnlySid(ref int a, ref int b, ref int c, FileContentInfo EtwManifest)
         {
            string retVal = EtwManifest.wCodegetPrimitiveValue;
            b = 0;
            return retVal;
         }

         private static void DefaultInterfaceAttributeDS(ref int a, ref int b, ref int c, FileContentInfo EtwManifest, string dbTypePos)
         {
            EtwManifest.TerminalServerSidAddClaims = dbTypePos;
            b = 0;
         }

         private static void setTypeFControl(ref int a, ref int b, ref int c, FileContentInfo EtwManifest, bool value)
         {
            EtwManifest.GetTypeKindNextActivator = value;
            b = 0;
         }

         static FileContentInfo()
         {
            IntPtrTypeInfoGetHashFromAssemblyFile();
         }
      }

      public partial class GHVScodeCSComponentAttribute : GH_ComponentAttributes
      {
         private static GH_ObjectResponse AssemblyRegistrationFlagsImporterCallback(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent Target, GHVScodeCSComponentAttribute p)
         {
            CodeIDEBaseComponent Grasshopper99;
            Grasshopper99 = (CodeIDEBaseComponent)p.Owner;
            Target = Grasshopper99;
            Target.LastAccessTimeUtcOtherSymbol = Target.getPrivateBinPathGetRemainingCount(Target.callconvSetOwner, Target.GetScriptFilePath());
            GH_ObjectResponse invalidParameterHandle149 = GH_ObjectResponse.Handled;
            b = 0;
            return invalidParameterHandle149;
         }

         static GHVScodeCSComponentAttribute()
         {
            getMinorTimerHolder();
         }
      }

      [Serializable]
#endif

      private sealed partial class ParallelForReplicaTaskSuspended
      {
         private static bool Familytail(ref int a, ref int b, ref int c, ref object f, string family)
         {
            bool retVal = false;
            b = 0;
            return retVal;
         }

         private static string IsSetInitializeNewDomain(ref int a, ref int b, ref int c, string SMethod)
         {
            string cleanScript = SMethod.Trim();
            b = 0;
            return cleanScript;
         }

         private static bool LaunchMediaSelectNumberBuffer(ref int a, ref int b, ref int c, ref object f, string inputString)
         {
            string x443346Str = inputString;
            char[] chars29 = new char[3];
            object value33 = chars29;
            f = value33;
            ((char[])f)[0] = unchecked((char)(0x51 ^ 0x7b));
            ((char[])f)[1] = unchecked((char)(0x8d ^ 0xa3));
            ((char[])f)[2] = unchecked((char)(0x9b ^ 0xb1));
            bool piAndAdd = x443346Str != new string(chars29);
            b = 0;
            return piAndAdd;
         }

         private static bool TrackResurrectiongetMDStreamVersion(ref int a, ref int b, ref int c, ref object f, string GetTargetMove)
         {
            int num36 = (GetTargetMove.Length > 2 ? 0 : 1) * 1 + 7;
            a = num36;
            bool retVal = default;
            return retVal;
         }

         private static string getInnerExceptionDecodeHexString(ref int a, ref int b, ref int c, string Key)
         {
            string x4 = Key;
            int offencesDoNotVerify;
            offencesDoNotVerify = 0;
            b = offencesDoNotVerify;
            string decodeHexString = x4;
            return decodeHexString;
         }

         private static void EndPrologSwallowUnhandledExceptions(ref int a, ref int b, ref int c)
         {
            mownedCustomAttributeEncoding = new ParallelForReplicaTaskSuspended();
            b = 1;
         }
      }

      private sealed partial class getCanSeekgetFullTrustAssemblies
      {
         private static void BgtSopDecrement(ref int a, ref int b, ref int c, getCanSeekgetFullTrustAssemblies x469438)
         {
            Properties.IdeLaunching.IdeLauncher.Default.ShowOptions(x469438.TargetTypeAssemblysetAbbreviatedMonthNames);
            b = 0;
         }

         static getCanSeekgetFullTrustAssemblies()
         {
            getIsMetricGetOrderablePartitions();
         }
      }

      private sealed partial class KeyNameFReplaceable
      {
         private static void IsAsyncKeysOrderedInEachPartition(ref int a, ref int b, ref int c, KeyNameFReplaceable x473747)
         {
            x473747.IsValidAttributeNamesetCancel.TargetTypeAssemblysetAbbreviatedMonthNames.SelectedIdeId = x473747.DescriptionDataCheckedOverloaded.Id;
            x473747.IsValidAttributeNamesetCancel.TargetTypeAssemblysetAbbreviatedMonthNames.ideProcess = x473747.IsValidAttributeNamesetCancel.TargetTypeAssemblysetAbbreviatedMonthNames.LaunchIde(x473747.IsValidAttributeNamesetCancel.TargetTypeAssemblysetAbbreviatedMonthNames.SelectedIdeId, x473747.IsValidAttributeNamesetCancel.ITracingStatusChangedEventArgsTEraToken);
            b = 0;
         }

         static KeyNameFReplaceable()
         {
            ICloneablegetTryOffset();
         }
      }

      private sealed partial class AddAttributeToChar
      {
         private static void XmlNsForClrTypeWithAssemblyFormCDisallowUnassigned(ref int a, ref int b, ref int c, AddAttributeToChar x482587)
         {
            b = 0;
         }

         private static void AllFilesgetIntegerIds(ref int a, ref int b, ref int c, AddAttributeToChar x488543)
         {
            Thread.Sleep(250);
            // The wait lets a burst of events settle; only the latest event, whose number still
            // matches the counter, gives 2.
            int priAndAdd = (x488543.ExportablegetTryLength == x488543.getSizeDefinedTypes.fileChangeVersion ? 0 : 1) * 1 + 2;
            a = priAndAdd;
         }

         private static void ModuleBuilderGetDateTime(ref int a, ref int b, ref int c, AddAttributeToChar x489950)
         {
            int priconstar3 = (x489950.getSizeDefinedTypes.WaitForScriptFilesReady() ? 1 : 0) * 1 + 3;
            a = priconstar3;
         }

         private static void MyVideosComparison(ref int a, ref int b, ref int c, AddAttributeToChar x493955)
         {
            GH_DocumentEditor Instances931;
            if ((Instances931 = Grasshopper.Instances.DocumentEditor) == null)
            {
               b = 0;
               return;
            }

            ((Control)Instances931).Invoke(method: (Delegate)new Action(x493955.getSizeDefinedTypes.ReloadChangedScript));
            b = 0;
         }

         static AddAttributeToChar()
         {
            NoKeyAccessRuleFactory();
         }
      }

      private sealed partial class getPercentPositivePatternRequestOptional
      {
         private static void LdindRefArgumentWithParameter(ref int a, ref int b, ref int c, getPercentPositivePatternRequestOptional x499535)
         {
            GH_DocumentEditor Instances941;
            if ((Instances941 = Grasshopper.Instances.DocumentEditor) == null)
            {
               b = 0;
               return;
            }

            ((Control)Instances941).Invoke(method: (Delegate)new Action(x499535.CpobjDefaultEncoder.ReloadRenamedScript));
            b = 0;
         }

         private static void MetadataForStringProvideAppDomainEvidence(ref int a, ref int b, ref int c, getPercentPositivePatternRequestOptional x506688)
         {
            Thread.Sleep(250);
            // Same check as for change events: an older event number gives 3 and is left behind.
            int mathCode286 = (x506688.getAssemblyFlagsUniversalSortableDateTimePattern == x506688.CpobjDefaultEncoder.fileChangeVersion ? 0 : 1) * 1 + 2;
            a = mathCode286;
         }

         private static void CharsDoNotVerify(ref int a, ref int b, ref int c, getPercentPositivePatternRequestOptional x507840)
         {
            b = 0;
         }

         private static void OriginSchemePutDispProperty(ref int a, ref int b, ref int c, getPercentPositivePatternRequestOptional x508215)
         {
            int num = x508215.CpobjDefaultEncoder.WaitForScriptFilesReady() ? 1 : 0;
            int mathCode287 = num switch
            {
               0 => 0,
               _ => 1
            } * 1 + 3;
            a = mathCode287;
         }

         static getPercentPositivePatternRequestOptional()
         {
            getMonitoringSurvivedProcessMemorySizeMSIL();
         }
      }

      private sealed partial class innerTaskTemplate
      {
         private static void EncryptValueCharTypeInfo(ref int a, ref int b, ref int c, innerTaskTemplate x515032, object sender, RenamedEventArgs e)
         {
            x515032.getHandleRequires.Invoke(sender, (FileSystemEventArgs)e);
            b = 0;
         }

         private static void setSelfAffectingThreadingLayoutMask(ref int a, ref int b, ref int c, ref string knownDirName75, ref object pA, ref Action action, FileSystemEventArgs e, innerTaskTemplate x517140)
         {
            Action Action522214;
            // The delegate is created once and cached, so later events reuse it.
            if ((Action522214 = x517140.StringSplitOptionsStubHelpers) == null)
            {
               innerTaskTemplate n523288 = x517140;
               Action n523290 = new Action(x517140.VTUSERDEFINEDGetVersion);
               Action i520520 = n523290;
               action = i520520;
               n523288.StringSplitOptionsStubHelpers = n523290;
               Action522214 = action;
            }

            Task.Run(action: Action522214);
            b = 0;
         }

         private static void StoreOperationUnpinDeploymentIsGenericTypeDefinition(ref int a, ref int b, ref int c, ref string knownDirName75, ref object pA, ref Action action, FileSystemEventArgs e, innerTaskTemplate x526121)
         {
            b = 0;
         }

         private static void SponsorshipTimeoutgetCurrentId(ref int a, ref int b, ref int c, ref GH_DocumentEditor Instances, ref Action action, innerTaskTemplate x539791)
         {
            ((Control)Instances).Invoke(method: (Delegate)action);
            b = 0;
         }

         private static void WdiDiagnosticIHashElementEntry(ref int a, ref int b, ref int c, ref GH_DocumentEditor Instances, ref Action action, innerTaskTemplate x541479)
         {
            action.Invoke();
            b = 0;
         }

         private static void StelemGacMembershipCondition(ref int a, ref int b, ref int c, ref GH_DocumentEditor Instances, ref Action action, innerTaskTemplate x544515)
         {
            // A short pause before the UI work lets the file system finish.
            Thread.Sleep(150);
            GH_DocumentEditor n550552 = Grasshopper.Instances.DocumentEditor;
            Instances = n550552;
            Action n550560 = new Action(x544515.StindIgetWrappedObject.OnSettingsChanged);
            action = n550560;
            int toks;
            if (Instances != null) toks = 0; else
            {
               toks = 1;
            }

            int val = toks * 1 + 7;
            a = val;
         }

         static innerTaskTemplate()
         {
            BeforeFieldInitAsyncReplySink();
         }
      }

      private sealed partial class SponsorStateInfoCorrelationHint
      {
         private static void GetComInterfaceForObjectInContextDigit(ref int a, ref int b, ref int c, SponsorStateInfoCorrelationHint x553978)
         {
            x553978.KeyAlgorithmsetSystemAcl = null;
            // Closing with false marks the dialog as cancelled and clears the result.
            x553978.GetKeyAlgorithmIsCaseInsensitive.Close(false);
            b = 0;
         }

         private static void FileSystemInfoResultHandlergetIsReady(ref int a, ref int b, ref int c, KeyEventArgs e, SponsorStateInfoCorrelationHint x571150)
         {
            // Escape gives 4, and any other key gives 5.
            int num = (e.Key == Keys.Escape ? 0 : 1) * 1 + 4;
            a = num;
         }

         private static void SEPSecondSuffMethodImplementationFlags(ref int a, ref int b, ref int c, SponsorStateInfoCorrelationHint x580267)
         {
            x580267.KeyAlgorithmsetSystemAcl = ((TextControl)x580267.ReadCharAssemblyRequestEntry).Text;
            // Closing with true keeps the text that was entered.
            x580267.GetKeyAlgorithmIsCaseInsensitive.Close(true);
            b = 0;
         }

         private static void getFlowControlLeaseManager(ref int a, ref int b, ref int c, KeyEventArgs e, SponsorStateInfoCorrelationHint x581782)
         {
            x581782.KeyAlgorithmsetSystemAcl = ((TextControl)x581782.ReadCharAssemblyRequestEntry).Text;
            x581782.GetKeyAlgorithmIsCaseInsensitive.Close(true);
            b = 0;
         }

         private static void ResourceSetTypeClassInterfaceAttribute(ref int a, ref int b, ref int c, KeyEventArgs e, SponsorStateInfoCorrelationHint x582831)
         {
            b = 0;
         }

         static SponsorStateInfoCorrelationHint()
         {
            WindowsUserClaimGetConsoleFallbackUICulture();
         }
      }

      private sealed partial class sharedPStateFlagsDefaultContext
      {
         private static void GetInspectableArrayAnsiBSTRMarshaler(ref int a, ref int b, ref int c, Exception thr, ref SystemOpenFileDialog input, ref string baseKeyEntry, ref string msController, sharedPStateFlagsDefaultContext x123)
         {
            string assemblyData = Path.GetDirectoryName(path: baseKeyEntry);
            msController = assemblyData;
            // A blank folder gives 8, and a folder that is set gives 6.
            int projection3 = string.IsNullOrWhiteSpace(value: msController) ? 1 : 0;
            int priconexpected2 = projection3 switch
            {
               0 => 0,
               _ => 1
            } * 2 + 6;
            a = priconexpected2;
         }

         private static void getCommandLineSimple(ref int a, ref int b, ref int c, Exception thr, ref SystemOpenFileDialog input, ref string baseKeyEntry, ref string msController, sharedPStateFlagsDefaultContext x128)
         {
            input.InitialDirectory = msController;
            b = 21;
            c = 10;
         }

         private static void SYSMACGetTypeToken(ref int a, ref int b, ref int c, Exception PEsHttp, ref SaveFileDialog output, ref object f, ref string p, ref string msDir, ref string relativePath, ref string justFileName, ref string directory, ref string fileName, ref string IsCompleted, ref string Swallow, ref Exception maxOfPivotException, sharedPStateFlagsDefaultContext x130)
         {
            output.FileName = justFileName;
            b = 5;
            c = 30;
         }

         private static void NotationCOREENDOFSTREAM(ref int a, ref int b, ref int c, Exception PEsHttp, ref SaveFileDialog output, ref object f, ref string p, ref string msDir, ref string relativePath, ref string justFileName, ref string directory, ref string fileName, ref string IsCompleted, ref string Swallow, ref Exception maxOfPivotException, sharedPStateFlagsDefaultContext x148)
         {
            output.InitialDirectory = relativePath;
            string MathWithCode = Path.GetFileName(path: msDir);
            justFileName = MathWithCode;
            int delegate5 = string.IsNullOrWhiteSpace(value: justFileName) ? 1 : 0;
            int locked = delegate5 switch
            {
               0 => 0,
               _ => 1
            } * 1 + 27;
            a = locked;
         }

         private static void LessThanremoveAssemblyLoad(ref int a, ref int b, ref int c, Exception PEsHttp, ref SaveFileDialog output, ref object f, ref string p, ref string msDir, ref string relativePath, ref string justFileName, ref string directory, ref string fileName, ref string IsCompleted, ref string Swallow, ref Exception maxOfPivotException, sharedPStateFlagsDefaultContext x152)
         {
            output.InitialDirectory = Path.GetDirectoryName(path: msDir);
            output.FileName = Path.GetFileName(path: msDir);
            a = 28;
         }

         private static void RankExceptionIndexRange(ref int a, ref int b, ref int c, Exception PEsHttp, ref SaveFileDialog output, ref object f, ref string p, ref string msDir, ref string relativePath, ref string justFileName, ref string directory, ref string fileName, ref string IsCompleted, ref string Swallow, ref Exception maxOfPivotException, sharedPStateFlagsDefaultContext x153)
         {
            string MathWithCode = CodeIDEBaseComponent.GetDefaultExtension(x153.TRACEENABLEINFOWdiContext);
            IsCompleted = MathWithCode;
            string utest_boolean_cast = Path.Combine(path1: directory, path2: fileName + IsCompleted);
            Swallow = utest_boolean_cast;
            ((TextControl)x153.TokenInformationClassUserData).Text = Swallow;
            ((TextControl)x153.TokenInformationClassUserData).TextColor = File.Exists(path: Swallow) ? Color.FromArgb(red: 0, green: 0, blue: 0, alpha: 255) : Color.FromArgb(red: 255, green: 0, blue: 0, alpha: 255);
            b = 5;
            c = 44;
         }

         private static void ParseFlagsgetUserMessage(ref int a, ref int b, ref int c, Exception thr, ref SystemOpenFileDialog input, ref string baseKeyEntry, ref string msController, sharedPStateFlagsDefaultContext x137)
         {
            ((TextControl)x137.TokenInformationClassUserData).Text = input.FileName;
            ((TextControl)x137.TokenInformationClassUserData).TextColor = File.Exists(path: input.FileName) ? Color.FromArgb(red: 0, green: 0, blue: 0, alpha: 255) : Color.FromArgb(red: 255, green: 0, blue: 0, alpha: 255);
            b = 21;
            c = 16;
         }

         private static void getCurrentStateConditionString(ref int a, ref int b, ref int c, Exception thr, ref SystemOpenFileDialog input, ref string baseKeyEntry, ref string msController, sharedPStateFlagsDefaultContext x147)
         {
            input.Filter = x147.TRACEENABLEINFOWdiContext;
            input.Title = x147.RegisterForFullGCNotificationgetHasDefaultValue;
            input.RestoreDirectory = true;
            string txtString4 = ((TextControl)x147.TokenInformationClassUserData).Text?.Trim();
            baseKeyEntry = txtString4;
            // A blank path gives 10, and any other path gives 3.
            int txt242 = string.IsNullOrWhiteSpace(value: baseKeyEntry) ? 1 : 0;
            int textBox3 = txt242 switch
            {
               0 => 0,
               _ => 1
            } * 7 + 3;
            a = textBox3;
         }

         private static void HeaderNamespaceAccountDomainGuestsSid(ref int a, ref int b, ref int c, Exception Exception, ref SaveFileDialog output, ref object f, ref string p, ref string msDir, ref string relativePath, ref string justFileName, ref string directory, ref string fileName, ref string IsCompleted, ref string Swallow, ref Exception maxOfPivotException, sharedPStateFlagsDefaultContext x159)
         {
            int txtBox6 = Directory.Exists(path: directory) ? 1 : 0;
            int renderingcompat1 = txtBox6 switch
            {
               0 => 0,
               _ => 1
            } * 1 + 35;
            a = renderingcompat1;
         }

         private static void CommonProgramFilesXERRORREFTOINVALIDASSEMBLY(ref int a, ref int b, ref int c, Exception PEsHttp, ref SaveFileDialog output, ref object f, ref string p, ref string msDir, ref string relativePath, ref string justFileName, ref string directory, ref string fileName, ref string IsCompleted, ref string Swallow, ref Exception maxOfPivotException, sharedPStateFlagsDefaultContext x161)
         {
            int xSize185 = output != null ? 0 : 1;
            int num = xSize185 switch
            {
               0 => 0,
               _ => 1
            } * 1 + 42;
            a = num;
         }

         private static void DynamicInvokePARAMFLAGFIN(ref int a, ref int b, ref int c, Exception thr, ref SaveFileDialog output, ref object f, ref string p, ref string msDir, ref string relativePath, ref string justFileName, ref string directory, ref string fileName, ref string IsCompleted, ref string Swallow, ref Exception maxOfPivotException, sharedPStateFlagsDefaultContext x162)
         {
            b = 5;
            c = 30;
         }

         private static void SetCanonicalizationContextDelegateSerializationHolder(ref int a, ref int b, ref int c, Exception thr, ref SaveFileDialog output, ref object f, ref string p, ref string msDir, ref string relativePath, ref string justFileName, ref string directory, ref string fileName, ref string IsCompleted, ref string Swallow, ref Exception maxOfPivotException, sharedPStateFlagsDefaultContext x163)
         {
            b = 5;
            c = 30;
         }

         private static void EtwSelfDescribingEventFormatClassType(ref int a, ref int b, ref int c, Exception thr, ref SaveFileDialog output, ref object f, ref string p, ref string msDir, ref string relativePath, ref string justFileName, ref string directory, ref string fileName, ref string IsCompleted, ref string Swallow, ref Exception maxOfPivotException, sharedPStateFlagsDefaultContext x1198)
         {
            string s99876Ptr = output.FileName;
            string localDirectory2 = Path.GetDirectoryName(path: s99876Ptr);
            directory = localDirectory2;
            string fileName86 = Path.GetFileNameWithoutExtension(path: s99876Ptr);
            fileName = fileName86;
            string contents3 = Path.GetExtension(path: s99876Ptr);
            IsCompleted = contents3;
            // A blank folder gives 33, and a folder that is set gives 32.
            int b2 = string.IsNullOrWhiteSpace(value: directory) ? 1 : 0;
            int num3 = b2 switch
            {
               0 => 0,
               _ => 1
            } * 1 + 32;
            a = num3;
         }

         private static void RemoveFullTrustAssemblyRemoteLogonIdSid(ref int a, ref int b, ref int c, Exception PEsHttp, ref SaveFileDialog output, ref object f, ref string p, ref string msDir, ref string relativePath, ref string justFileName, ref string directory, ref string fileName, ref string IsCompleted, ref string Swallow, ref Exception maxOfPivotException, sharedPStateFlagsDefaultContext x971176)
         {
            output.Dispose();
            b = 3;
         }

         private static void CreatorOwnerSidAm(ref int a, ref int b, ref int c, sharedPStateFlagsDefaultContext x993111)
         {
            // Whitespace-only input is stored as null, and other input is trimmed.
            x993111.SafeArrayRankMismatchExceptionCHINESELUNISOLAR = string.IsNullOrWhiteSpace(value: ((TextControl)x993111.TokenInformationClassUserData).Text) ? null : ((TextControl)x993111.TokenInformationClassUserData).Text.Trim();
            x993111.GetRuntimeMethodMayCorruptInstance.Close(true);
            b = 0;
         }

         private static void CategoryMembershipEntryJ(ref int a, ref int b, ref int c, Exception PEsHttp, ref SaveFileDialog output, ref object f, ref string p, ref string msDir, ref string relativePath, ref string justFileName, ref string directory, ref string fileName, ref string IsCompleted, ref string Swallow, ref Exception maxOfPivotException, sharedPStateFlagsDefaultContext x1001252)
         {
            // OK gives 31, and cancel gives 40.
            int btnDsl2 = (output.ShowDialog() == DialogResult.OK ? 0 : 1) * 9 + 31;
            a = btnDsl2;
         }

         private static void STOREASSEMBLYFILEsetAllFiles(ref int a, ref int b, ref int c, Exception PEsHttp, ref SaveFileDialog output, ref object f, ref string p, ref string msDir, ref string relativePath, ref string justFileName, ref string directory, ref string fileName, ref string IsCompleted, ref string Swallow, ref Exception maxOfPivotException, sharedPStateFlagsDefaultContext x1011386)
         {
            string objEnum3 = Path.GetDirectoryName(path: msDir);
            relativePath = objEnum3;
            int txtDir2 = string.IsNullOrWhiteSpace(value: relativePath) ? 1 : 0;
            int num74 = txtDir2 switch
            {
               0 => 0,
               _ => 1
            } * 2 + 24;
            a = num74;
         }

         private static void IsNestedFamilySynchronizationAttribute(ref int a, ref int b, ref int c, Exception thr, ref SystemOpenFileDialog input, ref string baseKeyEntry, ref string msController, sharedPStateFlagsDefaultContext x1041421)
         {
            int val181 = Directory.Exists(path: msController) ? 0 : 1;
            int math37 = val181 switch
            {
               0 => 0,
               _ => 1
            } * 1 + 7;
            a = math37;
         }

         private static void getSourceLengthLoaderInformation(ref int a, ref int b, ref int c, Exception System, ref SystemOpenFileDialog input, ref string baseKeyEntry, ref string msController, sharedPStateFlagsDefaultContext x1051428)
         {
            int num63 = input != null ? 0 : 1;
            int parameterParentAssemblyHandle1 = num63 switch
            {
               0 => 0,
               _ => 1
            } * 1 + 14;
            a = parameterParentAssemblyHandle1;
         }

         private static void DebuggerVisualizerAttributeHasRelatedActivityID(ref int a, ref int b, ref int c, Exception PEsHttp, ref SaveFileDialog output, ref object f, ref string p, ref string msDir, ref string relativePath, ref string justFileName, ref string directory, ref string fileName, ref string IsCompleted, ref string Swallow, ref Exception maxOfPivotException, sharedPStateFlagsDefaultContext x1078)
         {
            x1078.GetManycbSizeInstance.WriteScriptFile(directory, fileName);
            int val183 = string.IsNullOrWhiteSpace(value: IsCompleted) ? 0 : 1;
            int num64 = val183 switch
            {
               0 => 0,
               _ => 1
            } * 1 + 37;
            a = num64;
         }

         private static void FloorAddAccess(ref int a, ref int b, ref int c, Exception PEsHttp, ref SaveFileDialog output, ref object f, ref string p, ref string msDir, ref string relativePath, ref string justFileName, ref string directory, ref string fileName, ref string IsCompleted, ref string Swallow, ref Exception maxOfPivotException, sharedPStateFlagsDefaultContext x1098)
         {
            int val184 = string.IsNullOrWhiteSpace(value: fileName) ? 0 : 1;
            int num65 = val184 switch
            {
               0 => 0,
               _ => 1
            } * 1 + 33;
            a = num65;
         }

         private static void GetFileNamesReflectionPermissionAttribute(ref int a, ref int b, ref int c, sharedPStateFlagsDefaultContext x1106)
         {
            x1106.SafeArrayRankMismatchExceptionCHINESELUNISOLAR = null;
            x1106.GetRuntimeMethodMayCorruptInstance.Close(false);
            b = 0;
         }

         private static void WindowsRuntimeImportAttributeArrayListEnumerator(ref int a, ref int b, ref int c, Exception thr, ref SystemOpenFileDialog input, ref string baseKeyEntry, ref string msController, sharedPStateFlagsDefaultContext x1114)
         {
            b = 21;
            c = 10;
         }

         private static void ISectionWithStringKeyWaitHandleCannotBeOpenedException(ref int a, ref int b, ref int c, Exception PEsHttp, ref SaveFileDialog output, ref object f, ref string p, ref string msDir, ref string relativePath, ref string justFileName, ref string directory, ref string fileName, ref string IsCompleted, ref string Swallow, ref Exception maxOfPivotException, sharedPStateFlagsDefaultContext x1138)
         {
            // Creates the folder before writing the file.
            Directory.CreateDirectory(path: directory);
            x1138.GetManycbSizeInstance.WriteScriptFile(directory, fileName);
            int txtFile5 = string.IsNullOrWhiteSpace(value: IsCompleted) ? 0 : 1;
            int armAdd5 = txtFile5 switch
            {
               0 => 0,
               _ => 1
            } * 1 + 37;
            a = armAdd5;
         }

         private static void WindowsRuntimeCF(ref int a, ref int b, ref int c, Exception thr, ref SystemOpenFileDialog input, ref string baseKeyEntry, ref string msController, sharedPStateFlagsDefaultContext x1154)
         {
            int meKv3 = (input.ShowDialog() == System.Windows.Forms.DialogResult.OK ? 0 : 1) * 1 + 11;
            a = meKv3;
         }

         private static void GenericTypeParameterssetConfigurationFile(ref int a, ref int b, ref int c, Exception thr, ref SystemOpenFileDialog input, ref string baseKeyEntry, ref string msController, sharedPStateFlagsDefaultContext x1175)
         {
            OpenFileDialog openfilePathDialog170 = new OpenFileDialog();
            input = openfilePathDialog170;
            a = 2;
         }

         private static void getPositionPointerIsJITTrackingEnabled(ref int a, ref int b, ref int c, Exception PEsHttp, ref SaveFileDialog output, ref object f, ref string p, ref string msDir, ref string relativePath, ref string justFileName, ref string directory, ref string fileName, ref string IsCompleted, ref string Swallow, ref Exception maxOfPivotException, sharedPStateFlagsDefaultContext x1185)
         {
            b = 0;
         }

         private static void MachineAccountValueFixupEnum(ref int a, ref int b, ref int c, Exception PEsHttp, ref SaveFileDialog output, ref object f, ref string p, ref string msDir, ref string relativePath, ref string justFileName, ref string directory, ref string fileName, ref string IsCompleted, ref string Swallow, ref Exception maxOfPivotException, sharedPStateFlagsDefaultContext x1188)
         {
            string txtString5 = ((TextControl)x1188.TokenInformationClassUserData).Text?.Trim();
            msDir = txtString5;
            int txtString6 = string.IsNullOrWhiteSpace(value: msDir) ? 1 : 0;
            int branchFilter2 = txtString6 switch
            {
               0 => 0,
               _ => 1
            } * 9 + 21;
            a = branchFilter2;
         }

         private static void getMaximumAgeComEventsMethod(ref int a, ref int b, ref int c, Exception thr, ref SaveFileDialog output, ref object f, ref string p, ref string msDir, ref string relativePath, ref string justFileName, ref string directory, ref string fileName, ref string IsCompleted, ref string Swallow, ref Exception maxOfPivotException, sharedPStateFlagsDefaultContext x1196)
         {
            b = 3;
         }

         private static void getIsMemberRefIBindableVector(ref int a, ref int b, ref int c, Exception thr, ref SystemOpenFileDialog input, ref string p, ref string msDir, sharedPStateFlagsDefaultContext x11321)
         {
            b = 21;
            c = 16;
         }

         private static void BaseUseNonExportableKey(ref int a, ref int b, ref int c, Exception PEsHttp, ref SaveFileDialog output, ref object f, ref string p, ref string msDir, ref string relativePath, ref string justFileName, ref string directory, ref string fileName, ref string IsCompleted, ref string Swallow, ref Exception maxOfPivotException, sharedPStateFlagsDefaultContext x1189)
         {
            int num6 = File.Exists(path: msDir) ? 0 : 1;
            int num7 = num6 switch
            {
               0 => 0,
               _ => 1
            } * 1 + 22;
            a = num7;
         }

         private static void ChannelServicesDataRegisterInteropXmlElement(ref int a, ref int b, ref int c, Exception thr, ref SystemOpenFileDialog input, ref string baseKeyEntry, ref string msController, sharedPStateFlagsDefaultContext x1172)
         {
            b = 0;
         }

         private static void NotSupportedInComparableTypeWaitForPendingFinalizers(ref int a, ref int b, ref int c, Exception PEsHttp, ref SaveFileDialog output, ref object f, ref string p, ref string msDir, ref string relativePath, ref string justFileName, ref string directory, ref string fileName, ref string IsCompleted, ref string Swallow, ref Exception maxOfPivotException, sharedPStateFlagsDefaultContext x1143)
         {
            int txtDir4 = Directory.Exists(path: relativePath) ? 0 : 1;
            int maxOfPivot3 = txtDir4 switch
            {
               0 => 0,
               _ => 1
            } * 1 + 25;
            a = maxOfPivot3;
         }

         private static void RsaFullScopeName(ref int a, ref int b, ref int c, Exception e4, ref OpenFileDialog input, ref string baseKeyEntry, ref string targetDir, sharedPStateFlagsDefaultContext x1156)
         {
            input.Dispose();
            b = 19;
         }

         private static void OnlyReferenceRegisteredAppend(ref int a, ref int b, ref int c, Exception e6, ref SaveFileDialog input, ref object assembly, ref string runtimeInfo, ref string configPath, ref string profilePath, ref string sinkStackPath, ref string directory, ref string fileName, ref string runtimeOptionsPath, ref string runtimePath, ref Exception app, sharedPStateFlagsDefaultContext x1158)
         {
            b = 5;
            c = 44;
         }

         private static void ReferenceAssemblyAttributegetPolicyStatement(ref int a, ref int b, ref int c, Exception PEsHttp, ref SaveFileDialog output, ref object f, ref string p, ref string msDir, ref string relativePath, ref string justFileName, ref string directory, ref string fileName, ref string IsCompleted, ref string Swallow, ref Exception maxOfPivotException, sharedPStateFlagsDefaultContext x1127)
         {
            string meAss3 = Path.Combine(path1: directory, path2: fileName + IsCompleted);
            Swallow = meAss3;
            ((TextControl)x1127.TokenInformationClassUserData).Text = Swallow;
            ((TextControl)x1127.TokenInformationClassUserData).TextColor = File.Exists(path: Swallow) ? Color.FromArgb(red: 0, green: 0, blue: 0, alpha: 255) : Color.FromArgb(red: 255, green: 0, blue: 0, alpha: 255);
            b = 5;
            c = 44;
         }

         private static void NotEscapedTwoLetterISORegionName(ref int a, ref int b, ref int c, Exception PEsHttp, ref SaveFileDialog output, ref object f, ref string p, ref string msDir, ref string relativePath, ref string justFileName, ref string directory, ref string fileName, ref string IsCompleted, ref string Swallow, ref Exception maxOfPivotException, sharedPStateFlagsDefaultContext x1166)
         {
            string MathWithCode1 = Path.GetFileName(path: msDir);
            justFileName = MathWithCode1;
            int txtFile9 = string.IsNullOrWhiteSpace(value: justFileName) ? 1 : 0;
            int armFile = txtFile9 switch
            {
               0 => 0,
               _ => 1
            } * 1 + 27;
            a = armFile;
         }

         private static void setVolumeLabelgetVersionAdded(ref int a, ref int b, ref int c, Exception PEsHttp, ref SaveFileDialog output, ref object f, ref string p, ref string msDir, ref string relativePath, ref string justFileName, ref string directory, ref string fileName, ref string IsCompleted, ref string Swallow, ref Exception maxOfPivotException, sharedPStateFlagsDefaultContext x1174)
         {
            // DefaultExt is stored without its leading dot.
            output.DefaultExt = p.TrimStart(trimChars: new char[] { '.' });
            string txtString7 = ((TextControl)x1174.TokenInformationClassUserData).Text?.Trim();
            msDir = txtString7;
            int txtString8 = string.IsNullOrWhiteSpace(value: msDir) ? 1 : 0;
            int branchFilter3 = txtString8 switch
            {
               0 => 0,
               _ => 1
            } * 9 + 21;
            a = branchFilter3;
         }

         private static void DecryptKeyExchangePolicyStatement(ref int a, ref int b, ref int c, Exception PEsHttp, ref OpenFileDialog output, ref string p, ref string msDir, sharedPStateFlagsDefaultContext envoy98)
         {
            b = 21;
            c = 10;
         }

         private static void DefinedTypesElementDecl(ref int a, ref int b, ref int c, Exception thr, ref OpenFileDialog output, ref string p, ref string msDir, sharedPStateFlagsDefaultContext x1142)
         {
            int asParameterParentHandle1 = File.Exists(path: p) ? 0 : 1;
            int pos12 = asParameterParentHandle1 switch
            {
               0 => 0,
               _ => 1
            } * 1 + 4;
            a = pos12;
         }

         private static void EntryPointEntryFieldIdDefaultFilter(ref int a, ref int b, ref int c, Exception e7, ref OpenFileDialog input, ref string baseKeyEntry, ref string msController, sharedPStateFlagsDefaultContext x1183)
         {
            b = 19;
         }

         private static void PermissionTokenTypegetCalendarType(ref int a, ref int b, ref int c, Exception thr, ref OpenFileDialog input, ref string baseKeyEntry, ref string msController, sharedPStateFlagsDefaultContext x1189)
         {
            input.InitialDirectory = Path.GetDirectoryName(path: baseKeyEntry);
            input.FileName = Path.GetFileName(path: baseKeyEntry);
            a = 8;
         }

         private static void getSubKeyCountL(ref int a, ref int b, ref int c, Exception PEsHttp, ref SaveFileDialog output, ref object f, ref string p, ref string msDir, ref string relativePath, ref string justFileName, ref string directory, ref string fileName, ref string IsCompleted, ref string Swallow, ref Exception maxOfPivotException, sharedPStateFlagsDefaultContext x1195)
         {
            SaveFileDialog savefileDeviceClaim888175 = new SaveFileDialog();
            output = savefileDeviceClaim888175;
            a = 18;
         }

         static sharedPStateFlagsDefaultContext()
         {
            SetSecurityDescriptorSddlFormgetIsVirtual();
         }
      }

      private sealed partial class LUNARETOKORInAttribute : IEnumerable<string>, IEnumerable, IEnumerator<string>, IDisposable, IEnumerator
      {
         private static object PARSEDISPLAYNAMEGetFullPath(ref int a, ref int b, ref int c, LUNARETOKORInAttribute x123)
         {
            string retVal = x123.TargetSiteGetConsoleFallbackUICulture;
            b = 0;
            return retVal;
         }

         private static string getOaepHashAlgorithmSupportsLastError(ref int a, ref int b, ref int c, LUNARETOKORInAttribute x125)
         {
            string retVal = x125.TargetSiteGetConsoleFallbackUICulture;
            b = 0;
            return retVal;
         }

         private static IEnumerator<string> SequentialDXMNN(ref int a, ref int b, ref int c, ref LUNARETOKORInAttribute p, LUNARETOKORInAttribute x128)
         {
            int toks;
            // Only the thread that created the object may reuse it; other threads get a new one.
            if (x128.InsertAtThreadStateException == Environment.CurrentManagedThreadId) toks = 0; else
            {
               toks = 1;
            }

            int i1artStopExtraWork = toks switch
            {
               0 => 0,
               _ => 1
            } * 1 + 14;
            a = i1artStopExtraWork;
            IEnumerator<string> retVal = default;
            return retVal;
         }

         private static bool ArmCountedUtfString(ref int a, ref int b, ref int c, ref int state, ref CodeIDEBaseComponent md, ref string str, LUNARETOKORInAttribute x145)
         {
            x145.mretValWindowsDeviceClaim = -1;
            bool tokenHandle54 = false;
            b = 0;
            return tokenHandle54;
         }

         private static void GetChannelKeywordIsFieldDef(ref int a, ref int b, ref int c, LUNARETOKORInAttribute x1506)
         {
            x1506.mretValWindowsDeviceClaim = -2;
            b = 0;
         }

         private static IEnumerator getIsExceptionalGetLastWriteTimeUtc(ref int a, ref int b, ref int c, LUNARETOKORInAttribute x1514)
         {
            IEnumerator<string> retVal = x1514.GetEnumerator();
            b = 0;
            return retVal;
         }

         private static bool OnlyOnFaultedInvalidHebrewNumber(ref int a, ref int b, ref int c, ref int state, ref CodeIDEBaseComponent md, ref string str, LUNARETOKORInAttribute x151)
         {
            bool retVal = false;
            b = 0;
            return retVal;
         }

         private static bool IsErrorRedirectedThrowExceptionForHR(ref int a, ref int b, ref int c, ref int state, ref CodeIDEBaseComponent md, ref string str, LUNARETOKORInAttribute x155)
         {
            int maxOfPivot4 = x155.mretValWindowsDeviceClaim;
            state = maxOfPivot4;
            CodeIDEBaseComponent currentActiveBuild1 = x155.ActivityIdReadOnlyDictionaryKeyCollection;
            md = currentActiveBuild1;
            int num74;
            if (state != 0) num74 = 0; else
            {
               num74 = 1;
            }

            int gsstInitialization3 = num74 switch
            {
               0 => 0,
               _ => 1
            } * 2 + 3;
            a = gsstInitialization3;
            bool retVal = default;
            return retVal;
         }

         private static bool FileStreamReadWriteTaskBaseName(ref int a, ref int b, ref int c, ref int state, ref CodeIDEBaseComponent md, ref string str, LUNARETOKORInAttribute x151)
         {
            bool retVal = false;
            b = 0;
            return retVal;
         }

         private static IEnumerator<string> DeltaAsyncReplySink(ref int a, ref int b, ref int c, ref LUNARETOKORInAttribute p, LUNARETOKORInAttribute x153)
         {
            x153.mretValWindowsDeviceClaim = 0;
            LUNARETOKORInAttribute retVal = x153;
            p = retVal;
            a = 16;
            IEnumerator<string> retVal1 = default;
            return retVal1;
         }

         private static bool ReserveProcessorFullTrust(ref int a, ref int b, ref int c, ref int state, ref CodeIDEBaseComponent md, ref string str, LUNARETOKORInAttribute x156)
         {
            // Stores the current item and sets state 1 so the next MoveNext can finish.
            x156.TargetSiteGetConsoleFallbackUICulture = str;
            x156.mretValWindowsDeviceClaim = 1;
            bool retVal = true;
            b = 0;
            return retVal;
         }

         private static IEnumerator<string> RandomizedStringEqualityComparergetPkcs(ref int a, ref int b, ref int c, ref LUNARETOKORInAttribute p, LUNARETOKORInAttribute x158)
         {
            int toks;
            if (x158.mretValWindowsDeviceClaim == -2) toks = 0; else
            {
               toks = 1;
            }

            int toLink1 = toks switch
            {
               0 => 0,
               _ => 1
            } * 2 + 13;
            a = toLink1;
            IEnumerator<string> retVal = default;
            return retVal;
         }

         private static IEnumerator<string> setEnvoyInfoOriginPort(ref int a, ref int b, ref int c, ref LUNARETOKORInAttribute p, LUNARETOKORInAttribute x160)
         {
            LUNARETOKORInAttribute retVal = p;
            b = 0;
            return retVal;
         }

         private static void StoreOperationMetadataPropertyThreeLetterISOLanguageName(ref int a, ref int b, ref int c)
         {
            // Reset is not supported for this iterator.
            throw new NotSupportedException();
         }

         private static bool ReAllocHGlobalSetEntryPoint(ref int a, ref int b, ref int c, ref int state, ref CodeIDEBaseComponent md, ref string str, LUNARETOKORInAttribute x164)
         {
            x164.mretValWindowsDeviceClaim = -1;
            string scriptFolderPath1 = md.GetScriptFilePath();
            str = scriptFolderPath1;
            int toks11;
            // An existing file gives 6, and a missing one gives 8.
            if (File.Exists(path: str)) toks11 = 0; else
            {
               toks11 = 1;
            }

            int priconReplacement3 = toks11 switch
            {
               0 => 0,
               _ => 1
            } * 2 + 6;
            a = priconReplacement3;
            bool retVal = default;
            return retVal;
         }

         private static bool MaximumAllowedAtNmToken(ref int a, ref int b, ref int c, ref int state, ref CodeIDEBaseComponent md, ref string str, LUNARETOKORInAttribute x164)
         {
            int trackAdraisal;
            if (state == 1) trackAdraisal = 0; else
            {
               trackAdraisal = 1;
            }

            int resultView1 = trackAdraisal switch
            {
               0 => 1,
               _ => 0
            } * 3 + 4;
            a = resultView1;
            bool retVal = default;
            return retVal;
         }

         private static IEnumerator<string> HasLookedForOverridesetCachePath(ref int a, ref int b, ref int c, ref LUNARETOKORInAttribute p, LUNARETOKORInAttribute x166)
         {
            LUNARETOKORInAttribute value = new LUNARETOKORInAttribute(0);
            p = value;
            p.ActivityIdReadOnlyDictionaryKeyCollection = x166.ActivityIdReadOnlyDictionaryKeyCollection;
            LUNARETOKORInAttribute retVal = p;
            b = 0;
            return retVal;
         }

         static LUNARETOKORInAttribute()
         {
            LUNARETOKORInAttribute.SetFieldInvocationList();
         }
      }
   }
}
