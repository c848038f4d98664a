/*
 * Single steps of the base component's work, each a static method that takes the component or loop
 * state plus the caller's locals by reference, does one piece of work and writes its outcome into
 * the ref integers a, b and c. The steps cover document add and remove hooks, flagging one
 * component in a list, walking parameter lists, scanning paths in a string array, opening files
 * for shared reading and reacting to file events for the script. A condition is turned into 0 or 1
 * and then scaled and offset into the number written to a. Lists and enumerators belong to the
 * caller and are passed in, so several steps can work on one iteration.
 */
using GH_IO.Serialization;
using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Windows.Forms;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Sets b to 1 and c to 338; the JSON and exception arguments are passed through unread.
        /// </summary>
        private static void asyncWaitergetControlEvidence(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref JsonDocumentOptions i, ref JsonDocument j, ref JsonElement k, ref JsonElement l, ref Exception m, ref List<CodeIDEBaseComponent>.Enumerator n, CodeIDEBaseComponent o)
        {
            b = 1;
            c = 338;
        }

        /// <summary>
        /// Disposes the component-list enumerator that ReadWriteTaskPerform advances, then leaves 3
        /// in b.
        /// </summary>
        private static void ContextCallbackApplicationIsolationByUser(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent> e, ref List<CodeIDEBaseComponent>.Enumerator f, ref CodeIDEBaseComponent g, ref string h, CodeIDEBaseComponent i)
        {
            f.Dispose();
            b = 3;
        }

        /// <summary>
        /// Caches what getResultExclusive returns in the component field
        /// GuidParseThrowStyleNullTextWriter.
        /// </summary>
        private static void GetTypeTokenHashElementTransform(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            d.GuidParseThrowStyleNullTextWriter = d.getResultExclusive();
            b = 0;
        }

        private static bool DeleteSubdirectoriesAndFilesTYPEDESC(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e)
        {
            bool result = false;
            b = 0;
            return result;
        }

        /// <summary>
        /// Disposes the parameter-list enumerator k and leaves 3 in b; the other lists and
        /// enumerators stay untouched.
        /// </summary>
        private static void PROCESSORIDARRAYMapAssembly(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator h, ref HMACSHAAddAlgorithm i, ref IGH_Param j, ref List<IGH_Param>.Enumerator k, ref IGH_Param l, ref IGH_Param m, ref object n, bool o, CodeIDEBaseComponent p, List<FaultCodeMachineName.viewgetDetail> q)
        {
            k.Dispose();
            b = 3;
        }

        /// <summary>
        /// A non-null StackFrameNumberFormatInfo gives 0*1+283 = 283 in a, and null gives 1*1+283 =
        /// 284.
        /// </summary>
        private static void ControlCNumberNegativePattern(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            int value = ((d.StackFrameNumberFormatInfo != null) ? 0 : 1) * 1 + 283;
            a = value;
        }

        /// <summary>
        /// Removal runs in this order: ITypeLibEventPayload on the document, then EndAllProcess,
        /// then the base RemovedFromDocument with the same document. b ends at 0.
        /// </summary>
        private static void CheckLevelCOREREMOTING(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, GH_Document document)
        {
            d.ITypeLibEventPayload(document);
            d.EndAllProcess();
            d.RemovedFromDocument(document);
            b = 0;
        }

        /// <summary>
        /// Sets b to 5 and c to 81; the menu, handler and enumerator arguments are not read.
        /// </summary>
        private static void HasNeutralResourcesBrowserSearch(ref int a, ref int b, ref int c, Exception d, ref int e, ref DefaultInterpolatedStringHandler f, ref object g, ref string h, ref ToolStripMenuItem i, ref FaultCodeMachineName.getConditionStringStackDebugView j, ref ToolStripMenuItem k, ref List<PathVersion.setCursorTopGetField>.Enumerator l, ref PathVersion.setCursorTopGetField m, ref SiteIdentityPermissionAttributeCLSCompliantAttribute n, ref bool o, CodeIDEBaseComponent p, ToolStripDropDown q)
        {
            b = 5;
            c = 81;
        }

        /// <summary>
        /// Reads Current before it calls MoveNext, so the enumerator must already be on an element
        /// when this step starts.
        /// </summary>
        private static void ReadWriteTaskPerform(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent> e, ref List<CodeIDEBaseComponent>.Enumerator f, ref CodeIDEBaseComponent g, ref string h, CodeIDEBaseComponent i)
        {
            CodeIDEBaseComponent current = f.Current;
            // The object casts force reference equality and skip any == overload, so only entries
            // that are i itself get a true flag; every other entry is set to false.
            current.getEvidenceDeleteOnClose = (object)current == (object)i;

            // If another element follows, a becomes 1*-2+303 = 301; at the end of the list it
            // becomes 303.
            int value = ((f.MoveNext()) ? 1 : 0) * -2 + 303;
            a = value;
        }

        /// <summary>
        /// Creates a new MachineNameAddArguments holder bound to component g and hands it back
        /// through d. a becomes 289 when BindToStorageBuiltinNetworkConfigurationOperatorsSid
        /// returns true and 288 when it returns false.
        /// </summary>
        private static void getLastAccessTimeUtcgetLocalizationResources(ref int a, ref int b, ref int c, ref MachineNameAddArguments d, ref object e, ref string f, CodeIDEBaseComponent g)
        {
            MachineNameAddArguments dummyVar = new MachineNameAddArguments();
            d = dummyVar;
            d.KindWaitTimeout = g;
            int value = (g.BindToStorageBuiltinNetworkConfigurationOperatorsSid() ? 1 : 0) * 1 + 288;
            a = value;
        }

        private static void PointerMethodBody(ref int a, ref int b, ref int c, Exception d, GH_DocumentContext e, CodeIDEBaseComponent f, GH_Document g)
        {
            b = 5;
            c = 373;
        }

        /// <summary>
        /// Resets counter i to 0, sets a to 36 and always returns false; the writer and the other
        /// arguments are not used here.
        /// </summary>
        private static bool getLongDatePatternAttributeTargets(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string h, ref int i, ref FileContentInfo j, ref DefaultInterpolatedStringHandler k, ref DefaultInterpolatedStringHandler l, ref DefaultInterpolatedStringHandler m, ref DefaultInterpolatedStringHandler n, ref DefaultInterpolatedStringHandler o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref DefaultInterpolatedStringHandler t, ref Exception u, ref int v, ref src.XmlStringToSecurityObjectAcquire.TasksTimeSpanParse w, ref string[] x, ref int y, ref string z, ref string aa, ref string ab, ref string ac, ref DefaultInterpolatedStringHandler ad, ref string ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref DefaultInterpolatedStringHandler ai, ref DefaultInterpolatedStringHandler aj, ref byte[] ak, ref DefaultInterpolatedStringHandler al, ref DefaultInterpolatedStringHandler am, ref DefaultInterpolatedStringHandler an, ref DefaultInterpolatedStringHandler ao, ref Exception ap, GH_IWriter aq, CodeIDEBaseComponent ar)
        {
            int num = 0;
            i = num;

            a = 36;

            bool faultyFileInfo2 = default;
            return faultyFileInfo2;
        }

        /// <summary>
        /// Stores the full path of the parent directory of
        /// PortableExecutableKindsReflectionRestrictedMemberAccess in j and returns true. For a
        /// root path GetParent yields null, and the FullName access then throws
        /// NullReferenceException.
        /// </summary>
        private static bool ForkJoinOperationTypegetDomainIdentity(ref int a, ref int b, ref int c, ref object d, ref GH_Document e, ref string f, ref DefaultInterpolatedStringHandler g, ref string h, CodeIDEBaseComponent i, ref string j)
        {
            j = Directory.GetParent(i.PortableExecutableKindsReflectionRestrictedMemberAccess).FullName;

            bool allow = true;
            b = 0;
            return allow;
        }

        private static void AnnotationgetResourceScope(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, Guid e)
        {
            d.LineNumberInfoFormCDisallowUnassigned = e;
            b = 0;
        }

        private static void getHasDefaultValueComUnregisterFunctionAttribute(ref int a, ref int b, ref int c, ref FaultCodeMachineName.getConditionStringStackDebugView d, ref PathVersion.setCursorTopGetField e, ref string f, CodeIDEBaseComponent g)
        {
            b = 0;
        }

        /// <summary>
        /// Calls setAsUnknownToLower before AccountEnterpriseAdminsSidLastNodeType on the same
        /// component, then leaves 0 in b.
        /// </summary>
        private static void CurrentDirectoryGetGlobalVariables(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            d.setAsUnknownToLower();
            d.AccountEnterpriseAdminsSidLastNodeType();
            b = 0;
        }

        /// <summary>
        /// A null document gives 1*1+10 = 11 in a, and a real document gives 10.
        /// </summary>
        private static void ResourceManagerCultureFoundInConfigFileputSubscriptionId(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, GH_Document e)
        {
            int value = ((e == null) ? 1 : 0) * 1 + 10;
            a = value;
        }

        private static void EnqueueIsSame(ref int a, ref int b, ref int c, Exception d, ref int e, ref DefaultInterpolatedStringHandler f, ref object g, ref string h, ref ToolStripMenuItem i, ref FaultCodeMachineName.getConditionStringStackDebugView j, ref ToolStripMenuItem k, ref List<PathVersion.setCursorTopGetField>.Enumerator l, ref PathVersion.setCursorTopGetField m, ref SiteIdentityPermissionAttributeCLSCompliantAttribute n, ref bool o, CodeIDEBaseComponent p, ToolStripDropDown q)
        {
            a = 78;
        }

        /// <summary>
        /// Resets counter e to 0, sets a to 247 and always returns false; the stream and enumerator
        /// arguments are left as they are.
        /// </summary>
        private static bool GetCertHashReportEvent(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool h, CodeIDEBaseComponent i)
        {
            int num = 0;
            e = num;
            a = 247;

            bool cI_DATAPAGENAMEsubstrings = default;
            return cI_DATAPAGENAMEsubstrings;
        }

        private static void CLRInstanceIDsetCursorTop(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent> e, ref List<CodeIDEBaseComponent>.Enumerator f, ref CodeIDEBaseComponent g, ref string h, CodeIDEBaseComponent i)
        {
            a = 302;
        }

        /// <summary>
        /// Calls RemoteShutdownReadKey on component g; the holder in d is not used.
        /// </summary>
        private static void IgnoreSectSetThreadPrincipal(ref int a, ref int b, ref int c, ref MachineNameAddArguments d, ref object e, ref string f, CodeIDEBaseComponent g)
        {
            g.RemoteShutdownReadKey();
            b = 0;
        }

        /// <summary>
        /// Creates an OpenFileDialog and hands it out through e without showing it, sets a to 390
        /// and always returns null; g and h are not read.
        /// </summary>
        private static string KoreanLunisolarCalendarWaitingForChildrenToComplete(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, string g, string h)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            e = openFileDialog;

            a = 390;

            string retString = default;
            return retString;
        }

        /// <summary>
        /// Moves index k forward through j and tests the new value. With j.Length 3, going from 1
        /// to 2 passes (2 &lt; 3) and gives 1*-8+122 = 114; going from 2 to 3 fails and gives 122.
        /// </summary>
        private static void TraceLoggingDataCollectorUCOMIEnumerator(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int h, ref src.XmlStringToSecurityObjectAcquire.TasksTimeSpanParse i, ref string[] j, ref int k, ref string l, ref string m, ref string n, ref string o, ref string p, ref byte[] q, ref Exception r, CodeIDEBaseComponent s)
        {
            int num = k + 1;
            k = num;

            int value = (((k < j.Length)) ? 1 : 0) * -8 + 122;

            a = value;
        }

        /// <summary>
        /// Wraps the component in a new GetVariablesIsolationInterop holder, returned through d. If
        /// IsScriptWatcherFile accepts the changed path, a becomes 483; otherwise it becomes 482.
        /// </summary>
        private static void StringComparisonParameterizedThreadStart(ref int a, ref int b, ref int c, ref GetVariablesIsolationInterop d, CodeIDEBaseComponent e, FileSystemEventArgs f)
        {
            GetVariablesIsolationInterop dummyVar = new GetVariablesIsolationInterop();
            d = dummyVar;
            d.getDisallowPublisherPolicySetLastWriteTime = e;

            int value = (((e.IsScriptWatcherFile(f.FullPath)) ? 1 : 0) * 1 + 482);

            a = value;
        }

        /// <summary>
        /// Gets an enumerator over j.Entries, stores it in l for the caller and sets a to 76.
        /// </summary>
        private static void ThreeLetterISOLanguageNamesetEndInvokeCalled(ref int a, ref int b, ref int c, Exception d, ref int e, ref DefaultInterpolatedStringHandler f, ref object g, ref string h, ref ToolStripMenuItem i, ref FaultCodeMachineName.getConditionStringStackDebugView j, ref ToolStripMenuItem k, ref List<PathVersion.setCursorTopGetField>.Enumerator l, ref PathVersion.setCursorTopGetField m, ref SiteIdentityPermissionAttributeCLSCompliantAttribute n, ref bool o, CodeIDEBaseComponent p, ToolStripDropDown q)
        {
            List<PathVersion.setCursorTopGetField>.Enumerator enumerator = j.Entries.GetEnumerator();

            l = enumerator;

            a = 76;
        }

        private static void CancelFormKCDisallowUnassigned(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            // A current file record with non-null TextContent gives 103 in a, and a null one gives
            // 104.
            int value = (((g.TextContent != null)) ? 0 : 1) * 1 + 103;

            a = value;
        }

        /// <summary>
        /// Splits entry e of d on ';', so "x;y" gives two pieces. Each piece is mapped through a
        /// cached Func&lt;string,string&gt;, and the first piece a cached Func&lt;string,bool&gt;
        /// accepts is kept; ??= builds each delegate only on first use.
        /// </summary>
        private static string ContinuationOptionsMemberChild(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g)
        {
            string[] WPFUssyStatusBarIgnoreConfigSectionitem = d[e].Split(';');

            string guid = WPFUssyStatusBarIgnoreConfigSectionitem
                .Select(AnnotationgetChannelInfo.InvalidPathCharsSurrogateHashtable ??= new Func<string, string>(AnnotationgetChannelInfo.DeclaredNestedTypesAttachedToParent.getPerMilleSymbolVTBLOB))
                .FirstOrDefault(AnnotationgetChannelInfo.getCursorSizeGetMethodSigHelper ??= new Func<string, bool>(AnnotationgetChannelInfo.DeclaredNestedTypesAttachedToParent.GetTotalMemoryAllocateDataSlot));

            // FirstOrDefault yields null when no piece passes. A null or blank result then gives
            // 1*1+494 = 495 in a, and a non-blank one gives 494. The returned string is always
            // null.
            f = guid;

            int value = ((string.IsNullOrWhiteSpace(f)) ? 1 : 0) * 1 + 494;

            a = value;

            string result = default;
            return result;
        }

        private static void LazyInternalExceptionHolderEventInfo(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator h, ref HMACSHAAddAlgorithm i, ref IGH_Param j, ref List<IGH_Param>.Enumerator k, ref IGH_Param l, ref IGH_Param m, ref object n, bool o, CodeIDEBaseComponent p, List<FaultCodeMachineName.viewgetDetail> q)
        {
            // Adds parameter j to list f, then advances h: another entry gives 1*-7+431 = 424 in
            // a, and the end of the list gives 431.
            f.Add(j);

            int value2 = ((h.MoveNext()) ? 1 : 0) * -7 + 431;

            a = value2;
        }

        private static bool SecurityAttributegetCustomAttributes(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool h, CodeIDEBaseComponent i)
        {
            // Opens the current path read-only with FileShare.ReadWrite, so a file that another
            // writer holds open can still be read. The stream goes out through g and the caller
            // must dispose it. Open throws if the file is missing or exclusively locked, and the
            // method always returns false.
            FileStream fs = File.Open(f.Current, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            g = fs;
            a = 235;

            bool TheProblMYSTYLE_BUILTIN = default;
            return TheProblMYSTYLE_BUILTIN;
        }

        private static void getDeclaredNestedTypesRequestMinimum(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, ref FileInfo g, ref double h, ref DefaultInterpolatedStringHandler i, ref object j, CodeIDEBaseComponent k)
        {
            // Bounds check for the path loop: e < d.Length gives 1*-5+129 = 124 in a; otherwise a
            // becomes 129.
            int value = (((e < d.Length)) ? 1 : 0) * -5 + 129;
            a = value;
        }

        private static void GetRangeCaptureOffset(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, GH_Document e)
        {
            // Sets the component message to the script name before AddedToDocument runs, and only
            // then runs SingleProducerSingleConsumerQueueDebugViewmresourceHelper.
            d.Message = d.ScriptName;
            d.AddedToDocument(e);
            d.SingleProducerSingleConsumerQueueDebugViewmresourceHelper();
            b = 0;
        }

        private static List<CodeIDEBaseComponent> WriteObjectInfoTripleDES(ref int a, ref int b, ref int c, ref List<CodeIDEBaseComponent> d, ref GH_Document e, CodeIDEBaseComponent f)
        {
            // Appends f to d and returns that same list, not a copy.
            d.Add(f);

            List<CodeIDEBaseComponent> writable;

            writable = d;
            b = 0;
            return writable;
        }

        private static void AddOnLogMessagegetUseNetCoreTimer(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g)
        {
            a = 266;
        }

        private static void SubcategoryMembershipEntrygetOaepSHA(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, ref FileInfo g, ref double h, ref DefaultInterpolatedStringHandler i, ref object j, CodeIDEBaseComponent k)
        {
            // Takes path e of d, puts its file name in f and a FileInfo for it in g. For
            // "C:\a\b.png", f becomes "b.png". An existing file gives 0*2+125 = 125 in a, and a
            // missing one gives 127.
            string photoPath = d[e];

            string ext = System.IO.Path.GetExtension(photoPath);
            string fileName = System.IO.Path.GetFileName(photoPath);
            f = fileName;

            FileInfo photoParser = new FileInfo(photoPath);
            g = photoParser;

            int value = ((photoParser.Exists) ? 0 : 1) * 2 + 125;
            a = value;
        }
    }
}
