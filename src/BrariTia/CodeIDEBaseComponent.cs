/*
 * Part of an abstract Grasshopper component, with variable parameters, that keeps script content
 * in files on disk and works with those files through small static step methods. Each step gets
 * the shared integers currentFileIndex, state and step by reference, does one piece of work and
 * writes where control goes next. Conditional steps turn a test into a step code with the pattern
 * (test ? 1 : 0) * k + base. For example, (true ? 1 : 0) * -8 + 40 gives 32, and a false test
 * gives 40. A step that finishes sets state to 0, and some steps set state to 3, 4, 5 or 6,
 * sometimes together with a step value. The work covers writing script files as text or bytes,
 * scanning the script folder, clipping-box and viewport drawing, file-watcher teardown, launching
 * a process and deleting a script folder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Web;
using System.Diagnostics;
using System.Linq;
using System.Text.Json;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using Rhino;
using Rhino.Collections;
using Rhino.Commands;
using Rhino.Display;
using Rhino.Geometry;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp;

using TVec = Rhino.Geometry.Vector3d;
using Eto.Forms;
using System.Security.Claims;
using System.Security.Cryptography.X509Certificates;
using Grasshopper.GUI.HTML;
using Microsoft.Win32.SafeHandles;
using Rhino.Geometry.Collections;
using System.Net.Http.Headers;
using NuGet.Packaging.Core;

namespace BrariTia
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        private static string ImpersonatedErrors(
          ref int currentFileIndex,
          ref int state,
          ref int step,
          Exception caught,
          ref System.Windows.Forms.OpenFileDialog openDialog,
          ref string startDirectory,
          string path,
          string filter)
        {
            // Hands back the start directory that earlier steps stored in the shared slot, then
            // sets state 0 so this value is the step's final result.
            string str = startDirectory;
            state = 0;
            return str;
        }

        private static string AccountDomainUsersSidAsynchronous(
          ref int currentFileIndex,
          ref int state,
          ref int step,
          Exception caught,
          ref System.Windows.Forms.OpenFileDialog openDialog,
          ref string startDirectory,
          string path,
          string filter)
        {
            // Creates a fresh dialog and publishes it through the ref slot, so later steps can
            // read and change the same instance. The method's own return value is only a default
            // null and carries no result.
            System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
            openDialog = openFileDialog;
            // Step 308 takes over with the dialog now held in openDialog.
            currentFileIndex = 308;
            string str = default;
            return str;
        }

        private static bool DefineMethodUnmanagedExport(
          ref int currentFileIndex,
          ref int state,
          ref int step)
        {
            // Ends this path with a false result. No other work is done and the ref arguments
            // other than state stay untouched.
            bool flag = false;
            state = 0;
            return flag;
        }

        private static void GetFieldMarshalsetSystemAcl(
      ref int currentFileIndex,
      ref int state,
      ref int step,
      Exception caught,
      ref string filePath,
      ref List<FileContentInfo>.Enumerator fileEnumerator,
      ref FileContentInfo file,
      ref object scriptGlobals,
      ref string ironRuby,
      ref string powerShell,
      ref string python,
      ref string java,
      ref string c,
      CodeIDEBaseComponent __this)
        {
            // List<T>.Enumerator is a struct. Disposing it through the ref acts on the same copy
            // the loop steps advanced, not on a throwaway copy.
            fileEnumerator.Dispose();
            // State 4 is the exit code this step chain uses after the file loop has finished.
            state = 4;
        }

        private static bool DMNprocessorCount(
          ref int currentFileIndex,
          ref int state,
          ref int step,
          Exception caught,
          ref object node,
          ref Guid guid,
          ref string[] match,
          ref string filenameExt,
          ref int f,
          ref FileContentInfo file,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler2,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler3,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler4,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler5,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler6,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler7,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler8,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler9,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler10,
          ref Exception _exception,
          ref int outerIndex,
          ref System.Runtime.CompilerServices.InteractiveSidKoreanLunisolarCalendar.ArithmeticExceptionitem source,
          ref string[] entries,
          ref int tSource,
          ref string targetFieldReplaceMessageNotificationCallback,
          ref string blockSettingsMutex,
          ref string configuredReceiveBufferSizeXmlText,
          ref string activePrintersFileName,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler11,
          ref string launchUriCorrelationId,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler12,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler13,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler14,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler15,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler16,
          ref byte[] supportUrlMixedCurrentWriter,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler17,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler18,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler19,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler20,
          ref Exception regexSplitIConvertibleEncodingEventArgsE,
          GH_IWriter writer,
          CodeIDEBaseComponent __this)
        {
            // Advances the loop counter before the bounds test, so the test below looks at the
            // next entry. For example, with 3 entries and tSource 2, the counter becomes 3 and the
            // test 3 < 3 fails.
            int num = tSource + 1;
            tSource = num;
            // With the counter still inside entries the result is 32, the loop body. Once it
            // passes the end the result is 40, the exit. In the example above the loop exits to
            // 40.
            int index = (tSource < entries.Length ? 1 : 0) * -8 + 40;
            currentFileIndex = index;
            bool flag = default;
            return flag;
        }

        private static Process GetPublicKeyTokendictionaryCreationThreshold(
          ref int currentFileIndex,
          ref int state,
          ref int step,
          CodeIDEBaseComponent __this,
          string exeFilePath,
          string arguments)
        {
            // This instance call runs before the process helper, so anything it prepares on the
            // component is in place when the process starts.
            __this.FormatExceptionIsWellKnownEqualityComparer();
            // The component, the executable path and the argument string go to the helper. The
            // Process it returns is this step's result and is returned unchanged.
            Process process = System.Runtime.CompilerServices.UCOMIEnumeratorSetEntryPoint.getPriorityOnCompleted.getSynchronizationContextNoFlowAssemblyDirectory(__this, exeFilePath, arguments);
            state = 0;
            return process;
        }

        private static void ResolveEventsetIsApplicationTrustedToRun(
      ref int currentFileIndex,
      ref int state,
      ref int step,
      Exception caught,
      ref string filePath,
      ref List<FileContentInfo>.Enumerator fileEnumerator,
      ref FileContentInfo file,
      ref object scriptGlobals,
      ref string ironRuby,
      ref string powerShell,
      ref string python,
      ref string java,
      ref string c,
      CodeIDEBaseComponent __this)
        {
            // Writes the file's text to the destination path in c, replacing any file already
            // there. This is the branch taken when TextContent is not null (see the step that
            // picks between 83 and 84).
            File.WriteAllText(c, file.TextContent);
            // Step 97 continues after the text write, whereas the binary branch picks its next
            // step from the enumerator itself.
            currentFileIndex = 97;
        }

        private static void ApplicationEvidenceIdOps(
      ref int currentFileIndex,
      ref int state,
      ref int step,
      Exception caught,
      ref string filePath,
      ref List<FileContentInfo>.Enumerator fileEnumerator,
      ref FileContentInfo file,
      ref object scriptGlobals,
      ref string ironRuby,
      ref string powerShell,
      ref string python,
      ref string java,
      ref string c,
      CodeIDEBaseComponent __this)
        {
            // The script folder path is stored in filePath so later steps in the chain can build
            // per-file destinations from it.
            string scriptFolderPath = __this.GetScriptFolderPath();
            filePath = scriptFolderPath;
            // Begins enumerating the component's FileContentInfo list. The enumerator is stored
            // through the ref so that each later MoveNext keeps its progress across step calls.
            List<FileContentInfo>.Enumerator enumerator = __this.XmlDeclCallConvFastcall.GetEnumerator();
            fileEnumerator = enumerator;
            // Step 75 is where the per-file loop starts.
            currentFileIndex = 75;
        }

        private static bool getXmlNamespaceFileMode(
          ref int currentFileIndex,
          ref int state,
          ref int step,
          Exception caught,
          ref object node,
          ref Guid guid,
          ref string[] match,
          ref string filenameExt,
          ref int f,
          ref FileContentInfo file,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler2,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler3,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler4,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler5,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler6,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler7,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler8,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler9,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler10,
          ref Exception _exception,
          ref int outerIndex,
          ref System.Runtime.CompilerServices.InteractiveSidKoreanLunisolarCalendar.ArithmeticExceptionitem source,
          ref string[] entries,
          ref int tSource,
          ref string targetFieldReplaceMessageNotificationCallback,
          ref string blockSettingsMutex,
          ref string configuredReceiveBufferSizeXmlText,
          ref string activePrintersFileName,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler11,
          ref string launchUriCorrelationId,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler12,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler13,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler14,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler15,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler16,
          ref byte[] supportUrlMixedCurrentWriter,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler17,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler18,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler19,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler20,
          ref Exception regexSplitIConvertibleEncodingEventArgsE,
          GH_IWriter writer,
          CodeIDEBaseComponent __this)
        {
            // Checks the loop bound without incrementing, serving as the first test before any
            // entry is handled. With an empty entries array, 0 < 0 is false and control goes
            // straight to 40.
            int index = (tSource < entries.Length ? 1 : 0) * -8 + 40;
            currentFileIndex = index;
            bool flag = default;
            return flag;
        }

        private static void IsContextOKTargetTypeName(
          ref int currentFileIndex,
          ref int state,
          ref int step,
          Exception caught,
          ref string filePath,
          ref List<FileContentInfo>.Enumerator fileEnumerator,
          ref FileContentInfo file,
          ref object scriptGlobals,
          ref string ironRuby,
          ref string powerShell,
          ref string python,
          ref string java,
          ref string c,
          CodeIDEBaseComponent __this)
        {
            // Writes the file's bytes to path c. This is the branch for entries without text
            // content.
            File.WriteAllBytes(c, file.BinaryContent);
            // Advances the file enumerator. If another file exists the step is 98 - 22 = 76 for
            // the next item, otherwise it is 98 once the list is exhausted.
            int num = (fileEnumerator.MoveNext() ? 1 : 0) * -22 + 98;
            currentFileIndex = num;
        }

        private static bool DuplicateIMessage(
          ref int currentFileIndex,
          ref int state,
          ref int step,
          Exception caught,
          ref bool dmdAOrder,
          ref string relationNameCanonVention,
          ref string compilerPdbFileName)
        {
            // Compares the two names ordinally while ignoring case, so names that differ only in
            // letter case count as equal. The result is kept in dmdAOrder, not returned.
            bool flag = string.Equals(relationNameCanonVention, compilerPdbFileName, StringComparison.OrdinalIgnoreCase);
            dmdAOrder = flag;
            // Sets state 4 and step 171 together, so the caller's next action is chosen by both
            // values.
            state = 4;
            step = 171;
            // The bool returned is only a default false; the comparison result lives in dmdAOrder.
            bool flag2 = default;
            return flag2;
        }

        private static BoundingBox ChildReplicaDynamicMethod(
          ref int currentFileIndex,
          ref int state,
          ref int step,
          ref BoundingBox savedBox,
          ref BoundingBox box,
          CodeIDEBaseComponent __this)
        {
            // Saves the component's current clipping box first, so a later step can return it
            // unchanged if no script box is available.
            BoundingBox clippingBox = __this.ClippingBox;
            savedBox = clippingBox;
            // If the script provides its own clipping box it lands in box and the step is 121.
            // Otherwise the step is 122, which falls back to savedBox.
            currentFileIndex = !__this.TryGetScriptClippingBox(out box) ? 122 : 121;
            BoundingBox boundingBox = default;
            return boundingBox;
        }

        private static void DisposeGetDeclaredMethods(
          ref int currentFileIndex,
          ref int state,
          ref int step,
          ref NameUIPermission.AuditRuleTripleDES.PausedCurrentTimeZone provider,
          ref System.Runtime.CompilerServices.InteractiveSidKoreanLunisolarCalendar.ZeroFreeCoTaskMemUnicodeSetActorAsReferenceWhenCopyingClaimsIdentity entry,
          ref string end,
          CodeIDEBaseComponent __this)
        {
            // Asks the provider for a value keyed by the component's state field and stores it in
            // end for the steps that follow.
            string str = provider.GetDrivesObjectArray(__this.FinalQuotePunctuationSegmentState);
            end = str;
            // A null, empty or whitespace-only result goes to step 12, and any other text goes to
            // step 11.
            currentFileIndex = string.IsNullOrWhiteSpace(end) ? 12 : 11;
        }

        private static void getPreviousValueGetAllParamCustData(
        ref int currentFileIndex,
        ref int state,
        ref int step,
        CodeIDEBaseComponent __this,
        GH_Document doc)
        {
            // A new runtime GUID is assigned before the document hook runs, so that code and
            // everything after it see this component's fresh identity.
            __this.RuntimeGuid = Guid.NewGuid();
            // Shows the script name as the component's message label.
            __this.Message = __this.ScriptName;
            // Runs the component's AddedToDocument with the same document only after the GUID and
            // message are set.
            __this.AddedToDocument(doc);
            // Runs the follow-up setup last, after the component is registered with the document.
            __this.AllowTrailingWhitestream();
            state = 0;
        }
        private static bool AsyncWaitHandleCodePage(
          ref int currentFileIndex,
          ref int state,
          ref int step,
          Exception caught,
          ref bool dmdAOrder,
          ref string relationNameCanonVention,
          ref string compilerPdbFileName)
        {
            // Another terminal step that returns false with state 0, used where the chain ends
            // without a positive result.
            bool flag = false;
            state = 0;
            return flag;
        }

        private static void CreateFloatingDateRuleAppDomainHandle(
      ref int currentFileIndex,
      ref int state,
      ref int step,
      Exception caught,
      ref string filePath,
      ref object scriptGlobals,
      ref string[] match,
      ref int f,
      ref System.Runtime.CompilerServices.InteractiveSidKoreanLunisolarCalendar.ArithmeticExceptionitem dllImportEnumerableRemoveNamedAssemblyContactSupportUrlSort,
      ref string[] supportUrlBindableConstructorArgsMonitorBrushSize,
      ref int num,
      ref string windowsFindDataMixedTimestamperIndex,
      ref string taskRemoveWithToNewEstablishAppDomainHandle,
      ref string multicastEventArgsUnsafeSDFrags,
      ref string globalIgnoreCaseMessageProperty,
      ref string impersonatingFrommyNamespace,
      ref byte[] outputAssemblyPath,
      ref Exception startsWithLocalFilePathCompilerArguments,
      CodeIDEBaseComponent __this)
        {
            // Bounds test for the folder-file loop: num inside the array gives 112 - 8 = 104 for
            // the body, and num at or past the end gives 112. An empty array exits on the first
            // test.
            int index = (num < supportUrlBindableConstructorArgsMonitorBrushSize.Length ? 1 : 0) * -8 + 112;
            currentFileIndex = index;
        }

        private static List<CodeIDEBaseComponent> PARAMFLAGFHASDEFAULTFReplaceable(
          ref int currentFileIndex,
          ref int state,
          ref int step,
          ref GH_Document doc,
          ref List<CodeIDEBaseComponent> list,
          CodeIDEBaseComponent __this)
        {
            // An assigned runtime GUID (not Guid.Empty) gives 139 and an unassigned one gives 138.
            // The list returned here is a default null.
            int num = __this.RuntimeGuid != Guid.Empty ? 1 : 0;
            currentFileIndex = num * 1 + 138;
            List<CodeIDEBaseComponent> codeIdeBaseComponentList = default;
            return codeIdeBaseComponentList;
        }

        private static void FileAssociationEntryHardwareDevice(
      ref int currentFileIndex,
      ref int state,
      ref int step,
      CodeIDEBaseComponent __this)
        {
            // Event raising is turned off before disposal so no change events arrive while the
            // object is being torn down.
            __this.ForegroundYellowDelimiter.EnableRaisingEvents = false;
            __this.ForegroundYellowDelimiter.Dispose();
            // Clearing the field lets later code treat the component as having no active watcher.
            __this.ForegroundYellowDelimiter = null;
            int iBufferLocation;
            // The branch below picks the next step from whether this second field is still set.
            if (__this.getIsGenericParameterCertificate != null)
            {
                iBufferLocation = 0;
            }
            else
            {
                iBufferLocation = 1;
            }

            // A non-null field gives step 282 and a null field gives 283.
            currentFileIndex = iBufferLocation * 1 + 282;
        }

        private static void SerStackStaticIndexRangePartition(
      ref int currentFileIndex,
      ref int state,
      ref int step,
      ref string target,
      ref object scriptGlobals,
      ref FileSystemEventHandler fileContentChanged,
      ref RenamedEventHandler fileRenamed,
      CodeIDEBaseComponent __this)
        {
            // The script file path is read once and used for both the folder and the existence
            // test, so they stay in agreement.
            string scriptFilePath = __this.GetScriptFilePath();
            string directoryName = Path.GetDirectoryName(scriptFilePath);
            // The containing folder goes to target, which later steps read.
            target = directoryName;
            // A missing script file goes to step 231, while an existing one goes to 232.
            currentFileIndex = !File.Exists(scriptFilePath) ? 231 : 232;
        }

        private static void getCurrentThreadActivityIdgetUserInteractive(
          ref int currentFileIndex,
          ref int state,
          ref int step,
          CodeIDEBaseComponent __this,
          IGH_PreviewArgs args)
        {
            // If the script drew its own viewport meshes the step is 128. Otherwise it is 127,
            // which handles the fallback.
            currentFileIndex = Convert.ToInt32(__this.TryDrawScriptViewportMeshes(args)) * 1 + 127;
        }

        private static void EmptyTypessetBindingRedirects(
          ref int currentFileIndex,
          ref int state,
          ref int step,
          Exception caught,
          ref string filePath,
          ref object scriptGlobals,
          ref string[] match,
          ref int f,
          ref System.Runtime.CompilerServices.InteractiveSidKoreanLunisolarCalendar.ArithmeticExceptionitem dllImportEnumerableRemoveNamedAssemblyContactSupportUrlSort,
          ref string[] supportUrlBindableConstructorArgsMonitorBrushSize,
          ref int num,
          ref string windowsFindDataMixedTimestamperIndex,
          ref string taskRemoveWithToNewEstablishAppDomainHandle,
          ref string multicastEventArgsUnsafeSDFrags,
          ref string globalIgnoreCaseMessageProperty,
          ref string impersonatingFrommyNamespace,
          ref byte[] outputAssemblyPath,
          ref Exception startsWithLocalFilePathCompilerArguments,
          CodeIDEBaseComponent __this)
        {
            // Resets the index f to 0 before the scan, so a new pass starts from the first match.
            int supportUrlFormatInfoForEach = 0;
            f = supportUrlFormatInfoForEach;
            // Builds a fresh item from the folder path and stores it in the ref slot for the loop
            // body.
            System.Runtime.CompilerServices.InteractiveSidKoreanLunisolarCalendar.ArithmeticExceptionitem arithmeticExceptionitem = System.Runtime.CompilerServices.InteractiveSidKoreanLunisolarCalendar.ArithmeticExceptionitem.cbStructBlock(filePath);
            dllImportEnumerableRemoveNamedAssemblyContactSupportUrlSort = arithmeticExceptionitem;
            // Empties the component's file list before it is refilled, so entries from an earlier
            // pass do not stay.
            __this.XmlDeclCallConvFastcall.Clear();
            string[] supportUrlModuleBuilderPropertyInfoArrayIndividualToSelect = match;
            // The loop works on the same array as match, read through its own ref slot, with num
            // as its position.
            supportUrlBindableConstructorArgsMonitorBrushSize = supportUrlModuleBuilderPropertyInfoArrayIndividualToSelect;
            int updatingSubscriptionUnmarkedPreferredFileNameW = 0;
            num = updatingSubscriptionUnmarkedPreferredFileNameW;
            // Step 111 is the loop's first bounds test.
            currentFileIndex = 111;
        }

        private static bool GetAppIdAggregateDictionary(
          ref int currentFileIndex,
          ref int state,
          ref int step,
          ref string end,
          CodeIDEBaseComponent __this)
        {
            // Terminal step giving false with state 0. The end value is neither read nor changed.
            bool flag = false;
            state = 0;
            return flag;
        }

        private static bool SetOpaquegetPosition(
          ref int currentFileIndex,
          ref int state,
          ref int step,
          Exception caught,
          ref int index,
          ref IEnumerator<string> lineEnumerator,
          ref FileStream dstFStream,
          ref bool bucketPutCurrentRef,
          CodeIDEBaseComponent __this)
        {
            // Sets state 3 only; the bool returned is a default false and the line enumeration
            // state stays as it was.
            state = 3;
            bool flag = default;
            return flag;
        }

        private static void GetGenericArgumentsUCOMITypeInfo(
          ref int currentFileIndex,
          ref int state,
          ref int step,
          ref NameUIPermission.AuditRuleTripleDES.PausedCurrentTimeZone provider,
          ref System.Runtime.CompilerServices.InteractiveSidKoreanLunisolarCalendar.ZeroFreeCoTaskMemUnicodeSetActorAsReferenceWhenCopyingClaimsIdentity entry,
          ref string end,
          CodeIDEBaseComponent __this)
        {
            // Finishes the provider path with state 0 and writes nothing to end.
            state = 0;
        }

        private static void DenyOnlySidgetDefaultInterface(
          ref int currentFileIndex,
          ref int state,
          ref int step)
        {
            // Plain terminal step: state 0 with no other effect.
            state = 0;
        }

        private static void UrlGetEnumValues(
        ref int currentFileIndex,
        ref int state,
        ref int step,
        ref NameUIPermission.AuditRuleTripleDES.PausedCurrentTimeZone provider,
        ref object scriptGlobals,
        CodeIDEBaseComponent __this)
        {
            // Tests whether the file named by this path property exists. An existing file gives 1
            // * 2 + 322 = 324 and a missing one gives 322.
            currentFileIndex = Convert.ToInt32(File.Exists(__this.GetInvalidPathCharsgetApplicationUrl)) * 2 + 322;
        }

        private static void PercentDecimalSeparatorOpCodes(
          ref int currentFileIndex,
          ref int state,
          ref int step,
          Exception caught,
          ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,
          ref CodeIDEBaseComponent component,
          CodeIDEBaseComponent __this)
        {
            // Hands control back with state 3 and step 224, leaving the component enumerator as it
            // is.
            state = 3;
            step = 224;
        }

        private static void ContainedInManifestFilePrelink(
      ref int currentFileIndex,
      ref int state,
      ref int step,
      Exception caught,
      ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,
      CodeIDEBaseComponent component,
      bool canAdd)
        {
            // Ends the per-component path with state 0. The canAdd flag and component are not used
            // here.
            state = 0;
        }

        private static bool setLargeObjectHeapCompactionModeCMSASSEMBLYREFERENCEFLAGPROCESSORARCHITECTUREWILDCARDED(
      ref int currentFileIndex,
      ref int state,
      ref int step,
      Exception caught,
      ref object node,
      ref Guid guid,
      ref string[] match,
      ref string filenameExt,
      ref int f,
      ref FileContentInfo file,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler2,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler3,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler4,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler5,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler6,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler7,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler8,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler9,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler10,
      ref Exception _exception,
      ref int outerIndex,
      ref System.Runtime.CompilerServices.InteractiveSidKoreanLunisolarCalendar.ArithmeticExceptionitem source,
      ref string[] entries,
      ref int tSource,
      ref string targetFieldReplaceMessageNotificationCallback,
      ref string blockSettingsMutex,
      ref string configuredReceiveBufferSizeXmlText,
      ref string activePrintersFileName,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler11,
      ref string launchUriCorrelationId,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler12,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler13,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler14,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler15,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler16,
      ref byte[] supportUrlMixedCurrentWriter,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler17,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler18,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler19,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler20,
      ref Exception regexSplitIConvertibleEncodingEventArgsE,
      GH_IWriter writer,
      CodeIDEBaseComponent __this)
        {
            // Step 26 follows unconditionally, and the bool return is a default false.
            currentFileIndex = 26;
            bool flag = default;
            return flag;
        }

        private static void getSystemPageSizegetHandle(
        ref int currentFileIndex,
        ref int state,
        ref int step,
        Exception caught,
        ref object node,
        ref string newId,
        ref string random,
        ref string simpleValue,
        ref JsonDocumentOptions jsonDocumentOptions,
        ref JsonDocument tryHandle,
        ref JsonElement element,
        ref JsonElement propertyNameMarshalToBSTRCompilerLoweringPreserveAttributeWrappingGetInfo,
        ref Exception who,
        ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,
        CodeIDEBaseComponent __this)
        {
            // Disposes the component enumerator through its ref, so the same struct copy used by
            // the loop is released before state 3.
            componentEnumerator.Dispose();
            state = 3;
        }

        private static void FileLocationServerFault(
      ref int currentFileIndex,
      ref int state,
      ref int step,
      Exception exc,
      GH_DocumentContext context,
      CodeIDEBaseComponent next,
      GH_Document doc)
        {
            // Deletes the folder of the component passed as next, not this instance. The true
            // argument removes all files and subfolders too, and an exception from the delete
            // leaves state and step unchanged.
            Directory.Delete(next.GetScriptFolderPath(), true);
            // State 6 and step 292 are set only after a successful delete.
            state = 6;
            step = 292;
        }

        private static void NAMEBooleanTypeInfo(
          ref int currentFileIndex,
          ref int state,
          ref int step,
          CodeIDEBaseComponent __this)
        {
            // Calls the component's method with true and then ends with state 0.
            __this.getProgIdExplicit(true);
            state = 0;
        }

        private static BoundingBox getCategoryToCharArray(
          ref int currentFileIndex,
          ref int state,
          ref int step,
          ref BoundingBox savedBox,
          ref BoundingBox box,
          CodeIDEBaseComponent __this)
        {
            // Returns the clipping box saved earlier, used when the script supplies no box of its
            // own.
            BoundingBox boundingBox = savedBox;
            state = 0;
            return boundingBox;
        }

        private static void SoapIdrefgetIsFamily(
          ref int currentFileIndex,
          ref int state,
          ref int step,
          ref Guid tempGuid,
          ref string str,
          CodeIDEBaseComponent __this,
          ref Guid doc,
          ref string docInfoFileNameW)
        {
            // Captures the current runtime GUID and path into temporaries before the call below.
            Guid runtimeGuid = __this.RuntimeGuid;
            tempGuid = runtimeGuid;
            string pathCharsgetApplicationUrl = __this.GetInvalidPathCharsgetApplicationUrl;
            str = pathCharsgetApplicationUrl;
            // The call receives the values the ref slots held before this step, not the freshly
            // captured ones.
            __this.UnstartedAccessToken(doc, docInfoFileNameW, false, false);
            // Only after the call are the slots overwritten with the current GUID and path. The
            // next run of this step therefore passes this run's values as the previous pair.
            doc = tempGuid;
            docInfoFileNameW = str;
            state = 0;
        }

        private static bool WindowsAccountTypeBaseFormattingOptions(
        ref int currentFileIndex,
        ref int state,
        ref int step,
        Exception caught,
        ref int index,
        ref IEnumerator<string> lineEnumerator,
        ref FileStream dstFStream,
        ref bool bucketPutCurrentRef,
        CodeIDEBaseComponent __this)
        {
            // Advances the line enumerator: another line gives 195 - 6 = 189 for the body, and the
            // end of input gives 195.
            int num = (lineEnumerator.MoveNext() ? 1 : 0) * -6 + 195;
            currentFileIndex = num;
            bool flag = default;
            return flag;
        }

        private static void SymCustomAttrgetDecoderFallback(
      ref int currentFileIndex,
      ref int state,
      ref int step,
      Exception caught,
      ref string filePath,
      ref List<FileContentInfo>.Enumerator fileEnumerator,
      ref FileContentInfo file,
      ref object scriptGlobals,
      ref string ironRuby,
      ref string powerShell,
      ref string python,
      ref string java,
      ref string c,
      CodeIDEBaseComponent __this)
        {
            // A missing destination file gives step 91 and an existing one gives 90, so the two
            // cases are handled differently.
            currentFileIndex = Convert.ToInt32(!File.Exists(c)) * 1 + 90;
        }

        private static bool EnableTryDequeueIf(
          ref int currentFileIndex,
          ref int state,
          ref int step,
          Exception caught,
          ref int index,
          ref IEnumerator<string> lineEnumerator,
          ref FileStream dstFStream,
          ref bool bucketPutCurrentRef,
          CodeIDEBaseComponent __this)
        {
            // Terminal step for the line-copy path, giving false with state 0.
            bool flag = false;
            state = 0;
            return flag;
        }

        private static void FromBaseStringgetCategory(
          ref int currentFileIndex,
          ref int state,
          ref int step,
          CodeIDEBaseComponent __this)
        {
            // Terminal step: only state 0 is written.
            state = 0;
        }

        private static void DaylightTimeManifestRunner(
      ref int currentFileIndex,
      ref int state,
      ref int step,
      Exception caught,
      ref CodeIDEBaseComponent.CreateSpecificCultureYearEnd closure,
      ref int yearsLocalValueStyle,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler,
      ref object scriptGlobals,
      ref string str,
      ref NameUIPermission.AuditRuleTripleDES.PausedCurrentTimeZone reason,
      ref ToolStripMenuItem message,
      ref List<System.Runtime.CompilerServices.InteractiveSidKoreanLunisolarCalendar.ZeroFreeCoTaskMemUnicodeSetActorAsReferenceWhenCopyingClaimsIdentity>.Enumerator itemEnumerator,
      ref System.Runtime.CompilerServices.InteractiveSidKoreanLunisolarCalendar.ZeroFreeCoTaskMemUnicodeSetActorAsReferenceWhenCopyingClaimsIdentity item,
      ref CodeIDEBaseComponent.EmitgetControlDomainPolicy releaseType,
      ref bool encoding,
      CodeIDEBaseComponent __this,
      ToolStripDropDown toolStripDropDown)
        {
            // Disposes the menu item enumerator through the ref, then state 3 marks the chain as
            // leaving the item loop.
            itemEnumerator.Dispose();
            state = 3;
        }

        private static string AssemblyReferenceDependentAssemblySupportUrlDXYM(
          ref int currentFileIndex,
          ref int state,
          ref int step,
          ref string[] match,
          ref int f,
          ref string filenameExt,
          string directory)
        {
            // Splits the current match entry on semicolons, transforms each part and keeps the
            // first part that passes the predicate. Both delegates are created once and cached in
            // static fields through ??=, so later calls reuse them. If no part passes,
            // FirstOrDefault yields null.
            string s = Enumerable.FirstOrDefault(Enumerable.Select(match[f].Split(';', StringSplitOptions.None), CodeIDEBaseComponent.WindowsImpersonationContextISCIIEncoding.CommandLineGetChildren ?? (CodeIDEBaseComponent.WindowsImpersonationContextISCIIEncoding.CommandLineGetChildren = new Func<string, string>(CodeIDEBaseComponent.WindowsImpersonationContextISCIIEncoding.GetAssemblyInformationNumberGroupSeparator.ImportedFromTypeLibAttributegetMemberName))), CodeIDEBaseComponent.WindowsImpersonationContextISCIIEncoding.StateMachineTypeDecimalDigitNumber ?? (CodeIDEBaseComponent.WindowsImpersonationContextISCIIEncoding.StateMachineTypeDecimalDigitNumber = new Func<string, bool>(CodeIDEBaseComponent.WindowsImpersonationContextISCIIEncoding.GetAssemblyInformationNumberGroupSeparator.GetRuntimeFieldsEntryPointCommandLineFile)));
            filenameExt = s;
            // A null or blank result goes to step 357 and a usable result goes to 356.
            currentFileIndex = string.IsNullOrWhiteSpace(filenameExt) ? 357 : 356;
            string str = default;
            // The real output is filenameExt; the string returned here is a default null.
            return str;
        }

        private static void ExceptionFromErrorCodeKeyContainerPermission(
      ref int currentFileIndex,
      ref int state,
      ref int step,
      ref CodeIDEBaseComponent.ExtensibleClassFactoryNotInProgress closure,
      CodeIDEBaseComponent __this,
      RenamedEventArgs e)
        {
            // Checks the file's old path, from before the rename. If the watcher tracks it the
            // step is 350, otherwise it is 349.
            currentFileIndex = Convert.ToInt32(__this.IsScriptWatcherFile(e.OldFullPath)) * 1 + 349;
        }

        private static bool UnsafeDeserializeGenericSecurityDescriptor(
          ref int currentFileIndex,
          ref int state,
          ref int step)
        {
            // Terminal step returning false with state 0.
            bool flag = false;
            state = 0;
            return flag;
        }

        private static void PermissionSetTripleBrfalseS(
        ref int currentFileIndex,
        ref int state,
        ref int step,
        Exception caught,
        ref CodeIDEBaseComponent.CreateSpecificCultureYearEnd closure,
        ref int yearsLocalValueStyle,
        ref DefaultInterpolatedStringHandler interpolatedStringHandler,
        ref object scriptGlobals,
        ref string str,
        ref NameUIPermission.AuditRuleTripleDES.PausedCurrentTimeZone reason,
        ref ToolStripMenuItem message,
        ref List<System.Runtime.CompilerServices.InteractiveSidKoreanLunisolarCalendar.ZeroFreeCoTaskMemUnicodeSetActorAsReferenceWhenCopyingClaimsIdentity>.Enumerator itemEnumerator,
        ref System.Runtime.CompilerServices.InteractiveSidKoreanLunisolarCalendar.ZeroFreeCoTaskMemUnicodeSetActorAsReferenceWhenCopyingClaimsIdentity item,
        ref CodeIDEBaseComponent.EmitgetControlDomainPolicy releaseType,
        ref bool encoding,
        CodeIDEBaseComponent __this,
        ToolStripDropDown toolStripDropDown)
        {
            // Leaves through state 4 and step 71 without touching the menu item state.
            state = 4;
            step = 71;
        }

        private static bool opLessThanOrEqualTryDequeueIf(
      ref int currentFileIndex,
      ref int state,
      ref int step,
      Exception caught,
      ref string str,
      ref object scriptGlobals,
      ref Guid tempGuid,
      ref int typeHandleaddMessageFilter,
      ref int componentChanged,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler,
      ref string deletingWholeComment,
      ref string runtimeMessageGetApplicationUrl,
      ref DateTime deserializeParameterizedThreadStart,
      ref bool cannotAssign,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler2,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler3,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler4,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler5,
      ref byte[] binaryContent,
      ref Exception ex,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler6,
      ref string sourceFilePath,
      ref string destinationFilePath,
      GH_IReader reader,
      CodeIDEBaseComponent __this)
        {
            // A tempGuid still equal to Guid.Empty gives 46 and any assigned GUID gives 45.
            int num = tempGuid != Guid.Empty ? 0 : 1;
            currentFileIndex = num * 1 + 45;
            bool flag = default;
            return flag;
        }

        private static void OpCodePinvokeImpl(
          ref int currentFileIndex,
          ref int state,
          ref int step,
          Exception caught,
          ref string filePath,
          ref List<FileContentInfo>.Enumerator fileEnumerator,
          ref FileContentInfo file,
          ref object scriptGlobals,
          ref string ironRuby,
          ref string powerShell,
          ref string python,
          ref string java,
          ref string c,
          CodeIDEBaseComponent __this)
        {
            // Chooses the write mode: a null TextContent gives step 84, the byte branch, and any
            // text, including an empty string, gives 83.
            currentFileIndex = (Convert.ToInt32(file.TextContent == null) * 1 + 83);
        }

        private static void GetOrderableDynamicPartitionsEndGetResponse(
      ref int currentFileIndex,
      ref int state,
      ref int step,
      Exception caught,
      ref object node,
      ref string newId,
      ref string random,
      ref string simpleValue,
      ref JsonDocumentOptions jsonDocumentOptions,
      ref JsonDocument tryHandle,
      ref JsonElement element,
      ref JsonElement propertyNameMarshalToBSTRCompilerLoweringPreserveAttributeWrappingGetInfo,
      ref Exception who,
      ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator,
      CodeIDEBaseComponent __this)
        {
            // Hands back with state 5 and step 263; the component enumerator is not disposed here.
            state = 5;
            step = 263;
        }

        private static Process getInstalledUICultureCreatePageFile(
          ref int currentFileIndex,
          ref int state,
          ref int step,
          ref string exeFilePath,
          ref object scriptGlobals,
          ref string string1,
          ref string functionName,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler,
          CodeIDEBaseComponent __this,
          string source)
        {
            // Makes sure the script files exist before the launch check, so a process started
            // later has files to open.
            __this.EnsureScriptFiles();
            // A non-null field gives step 297 and a null one gives 296. The Process returned here
            // is a default null.
            currentFileIndex = Convert.ToInt32(__this.ScopeActionFreeBufferNull != null) * 1 + 296;
            Process process = default;
            return process;
        }

        private static void StrongNameGetBlobFromImageAddDeclarativeSecurity(
          ref int currentFileIndex,
          ref int state,
          ref int step,
          ref string[] match,
          ref int f,
          ref string filenameExt,
          ref FileInfo fileInfo,
          ref double num,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler,
          ref object scriptGlobals,
          CodeIDEBaseComponent __this)
        {
            // Lists only the files directly inside the script's folder; subfolders and their
            // contents are not included.
            string[] files = Directory.GetFiles(Path.GetDirectoryName(__this.GetScriptFilePath()));
            match = files;
            int supportUrlFormatInfoForEach = 0;
            // Resets the index so the scan of the new listing starts at its first entry.
            f = supportUrlFormatInfoForEach;
            currentFileIndex = 118;
        }

        private static void DictionaryToMapAdapterSetPublicKeyToken(
          ref int currentFileIndex,
          ref int state,
          ref int step,
          CodeIDEBaseComponent __this)
        {
            // Gives the component a new instance of its own attributes type, bound to this
            // component, then ends with state 0.
            __this.m_attributes = new CodeIDEBaseComponent.GHVScodeCSComponentAttribute(__this);
            state = 0;
        }

        private static bool FindEnumerableElementTypeIIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGEXACTMATCHREQUIRED(
          ref int currentFileIndex,
          ref int state,
          ref int step,
          Exception caught,
          ref int index,
          ref IEnumerator<string> lineEnumerator,
          ref FileStream dstFStream,
          ref bool bucketPutCurrentRef,
          CodeIDEBaseComponent __this)
        {
            // Releases the line enumerator before state 3, so the source it reads from is closed
            // on this path.
            lineEnumerator.Dispose();
            state = 3;
            bool flag = default;
            return flag;
        }

        private static bool getImpersonationLevelTrademark(
      ref int currentFileIndex,
      ref int state,
      ref int step,
      Exception caught,
      ref object node,
      ref Guid guid,
      ref string[] match,
      ref string filenameExt,
      ref int f,
      ref FileContentInfo file,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler2,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler3,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler4,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler5,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler6,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler7,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler8,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler9,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler10,
      ref Exception _exception,
      ref int outerIndex,
      ref System.Runtime.CompilerServices.InteractiveSidKoreanLunisolarCalendar.ArithmeticExceptionitem source,
      ref string[] entries,
      ref int tSource,
      ref string targetFieldReplaceMessageNotificationCallback,
      ref string blockSettingsMutex,
      ref string configuredReceiveBufferSizeXmlText,
      ref string activePrintersFileName,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler11,
      ref string launchUriCorrelationId,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler12,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler13,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler14,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler15,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler16,
      ref byte[] supportUrlMixedCurrentWriter,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler17,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler18,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler19,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler20,
      ref Exception regexSplitIConvertibleEncodingEventArgsE,
      GH_IWriter writer,
      CodeIDEBaseComponent __this)
        {
            // An empty listing goes to step 22 and any match goes to 31. A null match array throws
            // here rather than choosing a step.
            currentFileIndex = match.Length == 0 ? 22 : 31;
            bool flag = default;
            return flag;
        }
    }
}
