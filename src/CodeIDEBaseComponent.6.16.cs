/*
 * Static helpers for the partial CodeIDEBaseComponent class. Each one does a small piece of work
 * on a component instance or on caller-owned variables passed by reference, then writes an integer
 * code into defaultMapCtlr, or sets countdown and queueId, or sets countdown to 0 while returning
 * a value. Most codes are computed as flag times a factor plus a base, where the flag is 0 or 1,
 * so each helper can yield only two fixed values (for example 150 or 151). The work covers finding
 * matching components in a Grasshopper document, comparing script files on disk with stored file
 * contents, walking stack-trace entries and checking file sizes, building context menus, advancing
 * enumerators over components and parameters, and checking JSON element kinds. Enumerators,
 * counters and lists travel between calls through the ref parameters, so the caller must pass the
 * same variables each time for iteration and counting to progress.
 */
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Exceptions;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using GhostWriter.src;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using Rhino.Runtime;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text.Json;
using System.Windows.Forms;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        private static List<CodeIDEBaseComponent> MovePreviousSetRootObject(ref int defaultMapCtlr, ref int countdown, ref int queueId, ref GH_Document miCtab, ref List<CodeIDEBaseComponent> matchingControls, CodeIDEBaseComponent instance)
        {
            // Collects every CodeIDEBaseComponent in the document that passes
            // instance.UnicodeClassCODEBASELASTMOD, which is used here as the filter predicate;
            // ToList takes a snapshot, so later changes to the document do not change this list.
            List<CodeIDEBaseComponent> list = miCtab.Objects.OfType<CodeIDEBaseComponent>().Where(instance.UnicodeClassCODEBASELASTMOD).ToList();
            matchingControls = list;
            int num;
            // The code is 151 when the calling instance is itself among the matches and 150 when
            // it is not; for example, a list that holds only other components gives 0 * 1 + 150 =
            // 150.
            if (matchingControls.Contains(instance)) num = 1; else num = 0;
            int order = num * 1 + 150;
            defaultMapCtlr = order;
            // The return value is always null; the matching list reaches the caller only through
            // the matchingControls ref parameter.
            List<CodeIDEBaseComponent> result = default;
            return result;
        }

        private static void CMSFILEFLAGOPTIONALIsAssemblyNameSetExplicit(ref int defaultMapCtlr, ref int countdown, ref int queueId, Exception ex, ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo fileInfo, ref object bytes, ref string fileType, ref string fileName, ref string text, ref string relativePath, ref string file, CodeIDEBaseComponent instance)
        {
            int num;
            // Yields 106 when the stored entry carries binary content and 107 when BinaryContent
            // is null.
            if (fileInfo.BinaryContent != null) num = 0;
            else num = 1;
            int order = num * 1 + 106;
            defaultMapCtlr = order;
        }

        private static bool IMessageSinkGetHRForException(ref int defaultMapCtlr, ref int countdown, ref int queueId, Exception ex, ref int attempt, ref IEnumerator<string> enumerator, ref FileStream stream, ref bool lockTaken, CodeIDEBaseComponent instance)
        {
            // Sets no code in defaultMapCtlr; it loads countdown with 5 and queueId with 234 and
            // returns false.
            countdown = 5;
            queueId = 234;
            bool result = default;
            return result;
        }

        private static void MachineKeyStoreGetBits(ref int defaultMapCtlr, ref int countdown, ref int queueId, Exception ex, ref object executablePath, ref Guid componentId, ref string binaryCode, ref ResourceHelperGetRect typeDeps, ref Exception innerException, ref Exception exception, ref Exception e2, CodeIDEBaseComponent instance)
        {
            // Writes code 162 unconditionally, with no condition or side effect.
            defaultMapCtlr = 162;
        }

        private static void GetLastAccessTimeRemoveAuditRuleSpecific(ref int defaultMapCtlr, ref int countdown, ref int queueId, ref string[] stackTrace, ref int i, ref string info, ref FileInfo fileInfo, ref double sizeInMB, ref DefaultInterpolatedStringHandler handler, ref object executablePath, CodeIDEBaseComponent instance)
        {
            // The index is incremented before the bounds test, so i moves forward even on the last
            // call; for example, with 3 entries and i = 1, i becomes 2, 2 < 3 holds and the code
            // is -5 + 129 = 124, while reaching i = 3 gives 129.
            int num = ++i;
            int order = (num < stackTrace.Length ? 1 : 0) * -5 + 129;
            defaultMapCtlr = order;
        }

        private static void ConcurrentDictionarygetAceFlags(ref int defaultMapCtlr, ref int countdown, ref int queueId, Exception ex, ref object query, ref string serializedData, ref string handleWrapper, ref string fieldValue, ref JsonDocumentOptions options, ref JsonDocument doc, ref JsonElement root, ref JsonElement els, ref Exception exception, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent instance)
        {
            // Current is read before MoveNext, so the enumerator must already sit on an element;
            // that component then has ApplicationWriteLineAsync and ScriptCode cleared to null.
            var component = enumerator.Current;
            component.ApplicationWriteLineAsync = null;
            component.ScriptCode = null;
            int num;
            if (enumerator.MoveNext()) num = 1; else num = 0;
            int order = num * -2 + 301;
            defaultMapCtlr = order;
        }

        private static void LdfldaUnionTypes(ref int defaultMapCtlr, ref int countdown, ref int queueId, ref VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.TokenBasedSetEnumeratorStackFrameHelper bundles, ref object binding, CodeIDEBaseComponent instance)
        {
            int num;
            // Gives 364 when a file exists at the path held in BinaryLengthTrim and 362 otherwise;
            // File.Exists returns false rather than throwing for a null or empty path.
            if (File.Exists(instance.BinaryLengthTrim)) num = 1; else num = 0;
            int order = num * 2 + 362;
            defaultMapCtlr = order;
        }

        private static string MetadataSectionContentTypeAssemblyReferenceDependentAssemblyEntryFieldId(ref int defaultMapCtlr, ref int countdown, ref int queueId, Exception ex, ref List<string> lines, ref string current, ref object obj, CodeIDEBaseComponent instance)
        {
            // Hands back the caller's current string unchanged and zeroes countdown.
            string result = current;
            countdown = 0;
            return result;
        }

        private static void HashtableEnumeratorHasSecurity(ref int defaultMapCtlr, ref int countdown, ref int queueId, Exception ex, ref object executablePath, ref Guid componentId, ref string binaryCode, ref ResourceHelperGetRect typeDeps, ref Exception innerException, ref Exception exception, ref Exception e2, CodeIDEBaseComponent instance)
        {
            // Runs SafeHandleNegativeInfinity on the instance before setting countdown to 5 and
            // queueId to 161, so that call's effects are in place before those values are set.
            instance.SafeHandleNegativeInfinity();
            countdown = 5;
            queueId = 161;
        }

        private static void getIsSystemAclCanonicalReflectionExtensions(ref int defaultMapCtlr, ref int countdown, ref int queueId, Exception ex, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent instance, bool lockTaken)
        {
            // Writes code 251 unconditionally.
            defaultMapCtlr = 251;
        }

        private static void FindTypesCatchType(ref int defaultMapCtlr, ref int countdown, ref int queueId, ref string[] stackTrace, ref int i, ref string info, ref FileInfo fileInfo, ref double sizeInMB, ref DefaultInterpolatedStringHandler handler, ref object executablePath, CodeIDEBaseComponent instance)
        {
            // Divides the byte length by 1,048,576 to express the size in mebibytes;
            // FileInfo.Length throws if the file does not exist, so fileInfo must point at an
            // existing file.
            double num = fileInfo.Length / 1_048_576.0;
            sizeInMB = num;
            int num2;
            if (sizeInMB >  2000) num2 = 1; else num2 = 0;
            // Since (flag - 1) * -1 is 1 when the flag is 0, a size over 2000 MB gives 126 and
            // anything up to 2000 gives 127; for example, 3,145,728 bytes is 3.0 MB and yields
            // 127.
            int order = (num2 + -1) * -1 * 1 + 126;
            defaultMapCtlr = order;
        }

        private static bool ToStringArrayHebrewNumberParsingContext(ref int defaultMapCtlr, ref int countdown, ref int queueId, CodeIDEBaseComponent analyzer, CodeIDEBaseComponent other)
        {
            // Both operands are cast to object, so this is a pure reference comparison that
            // ignores any overloaded equality; it returns true only when analyzer and other are
            // different instances.
            bool result = !((object)analyzer == (object)other);
            countdown = 0;
            return result;
        }

        private static void RequiredContractatime(ref int defaultMapCtlr, ref int countdown, ref int queueId, CodeIDEBaseComponent instance)
        {
            int num;
            // The inverted flag gives 322 when tpHostedgetObjRef is set and 323 when it is null.
            if (instance.tpHostedgetObjRef != null) num = 0;
            else num = 1;
            int order = num * 1 + 322;
            defaultMapCtlr = order;
        }

        private static void getControlEvidenceSetByte(ref int defaultMapCtlr, ref int countdown, ref int queueId, Exception ex, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent instance, bool lockTaken)
        {
            // Replaces the caller's enumerator with a fresh one over the list from
            // InformationalVersionFactory; a new List enumerator starts before the first element,
            // so MoveNext must run before Current is read.
            List<CodeIDEBaseComponent>.Enumerator value = instance.InformationalVersionFactory().GetEnumerator();
            enumerator = value;
            // After the enumerator is replaced, the code is fixed at 249.
            defaultMapCtlr = 249;
        }

        private static Dictionary<string, object> getOriginalStringsetVersionAdded(ref int defaultMapCtlr, ref int countdown, ref int queueId)
        {
            // Always returns null with countdown zeroed; no dictionary is built.
            countdown = 0;
            return null;
        }

        private static void DisableSearchDSCheckedForAsync(ref int defaultMapCtlr, ref int countdown, ref int queueId, ref WindowsAccountNameGetDisplayName local, CodeIDEBaseComponent instance, RenamedEventArgs args)
        {
            // A new WindowsAccountNameGetDisplayName holder replaces the caller's local and
            // receives the instance in GetAmbiguousTimeOffsetscParamsOpt, so later code that uses
            // the holder can reach the component.
            WindowsAccountNameGetDisplayName local2 = new WindowsAccountNameGetDisplayName();
            local = local2;
            local.GetAmbiguousTimeOffsetscParamsOpt = instance;
            int num;
            // RenamedEventArgs.FullPath is the path after the rename; the code is 445 when
            // IsScriptWatcherFile accepts that path and 443 when it does not.
            if (instance.IsScriptWatcherFile(args.FullPath)) num = 1; else num = 0;
            int order = num * 2 + 443;
            defaultMapCtlr = order;
        }

        private static void FormatIntConfigId(ref int defaultMapCtlr, ref int countdown, ref int queueId, ref VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.TokenBasedSetEnumeratorStackFrameHelper bundles, ref object binding, CodeIDEBaseComponent instance)
        {
            int num;
            // The inverted flag gives 366 when tailHighTypeInitializationException returns true
            // and 367 when it returns false.
            if (instance.tailHighTypeInitializationException()) num = 0;
            else num = 1;
            int order = num * 1 + 366;
            defaultMapCtlr = order;
        }

        private static List<CodeIDEBaseComponent> CallerResolvedReferencesReleaseApplicationPath(ref int defaultMapCtlr, ref int countdown, ref int queueId, ref GH_Document document, ref List<CodeIDEBaseComponent> matchingControls, CodeIDEBaseComponent instance)
        {
            // Returns the caller's list as is, with no copy, and zeroes countdown.
            List<CodeIDEBaseComponent> result = matchingControls;
            countdown = 0;
            return result;
        }

        private static void KeyDataDefineParameter(ref int defaultMapCtlr, ref int countdown, ref int queueId, Exception ex, ref int vetoCount, ref DefaultInterpolatedStringHandler local, ref object __type, ref string _context, ref ToolStripMenuItem m2, ref VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.TokenBasedSetEnumeratorStackFrameHelper bundles, ref ToolStripMenuItem m1, ref List<DecoderFallbackBufferAccessible.ReportPropGet>.Enumerator imports, ref DecoderFallbackBufferAccessible.ReportPropGet import, ref FinallyIUnionSemanticCodeGroup state, ref bool lockTaken, CodeIDEBaseComponent instance, ToolStripDropDown parent)
        {
            // The extra menu items go in first, followed by a separator, so the separator always
            // falls after whatever AppendAdditionalComponentMenuItems added.
            instance.AppendAdditionalComponentMenuItems(parent);
            GH_DocumentObject.Menu_AppendSeparator(parent);
            // The count from FailFastDisposeSink is kept in vetoCount for later use; any positive
            // count gives 70, and zero or a negative value gives 69.
            int num = instance.FailFastDisposeSink();
            vetoCount = num;
            int order = (vetoCount > 0 ? 1 : 0) * 1 + 69;
            defaultMapCtlr = order;
        }

        private static bool DefineParameterMuiResourceMapResourceTypeIdStringSize(ref int defaultMapCtlr, ref int countdown, ref int queueId, Exception ex, ref int attempt, ref IEnumerator<string> enumerator, ref FileStream stream, ref bool lockTaken, CodeIDEBaseComponent instance)
        {
            // Retry counter: attempt is incremented first, so starting from 0 the first four calls
            // give -17 + 243 = 226, and the call that brings attempt to 5 gives 243.
            int num = ++attempt;
            int order = (num < 5 ? 1 : 0) * -17 + 243;
            defaultMapCtlr = order;
            bool result = default;
            return result;
        }

        private static void BinaryObjectStringBaseType(ref int defaultMapCtlr, ref int countdown, ref int queueId, Exception ex, ref object executablePath, ref Guid componentId, ref string binaryCode, ref ResourceHelperGetRect typeDeps, ref Exception innerException, ref Exception exception, ref Exception e2, CodeIDEBaseComponent instance)
        {
            int num;
            // FailFastDisposeSink is called again here rather than read from a stored count; a
            // result of 0 gives 153 and any other value gives 154.
            if (instance.FailFastDisposeSink() == 0) num = 0; else num = 1;
            int order = num * 1 + 153;
            defaultMapCtlr = order;
        }

        private static List<CodeIDEBaseComponent> RoleClaimProviderBCLDebug(ref int defaultMapCtlr, ref int countdown, ref int queueId, ref GH_Document document, ref List<CodeIDEBaseComponent> matchingControls, CodeIDEBaseComponent instance)
        {
            // Appends the instance to the caller's list in place and returns that same list
            // object, so the returned value and matchingControls refer to one list.
            matchingControls.Add(instance);
            List<CodeIDEBaseComponent> result = matchingControls;
            countdown = 0;
            return result;
        }

        private static bool TYPEFLAGFRESTRICTEDAppendLine(ref int defaultMapCtlr, ref int countdown, ref int queueId)
        {
            // Always returns false with countdown zeroed.
            bool result = false;
            countdown = 0;
            return result;
        }

        private static void SafeHashHandleCreateGlobal(ref int defaultMapCtlr, ref int countdown, ref int queueId, Exception ex, ref object executablePath, ref string serializedData, ref string fragment, ref string fieldValue, ref JsonDocumentOptions options, ref JsonDocument doc, ref JsonElement root, ref JsonElement els, ref Exception exception, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent instance)
        {
            int num;
            // Only advances the enumerator: 299 while components remain and 301 at the end.
            if (enumerator.MoveNext()) num = 1; else num = 0;
            int order = num * -2 + 301;
            defaultMapCtlr = order;
        }

        private static string getDefaultUserMessage(ref int defaultMapCtlr, ref int countdown, ref int queueId, Exception ex, ref List<string> lines, ref string previous, ref object executablePath, CodeIDEBaseComponent instance)
        {
            // Clears the caller's previous string to null, loads countdown with 4 and queueId with
            // 216, and returns null.
            string previous2 = null;
            previous = previous2;
            countdown = 4;
            queueId = 216;
            string result = default;
            return result;
        }

        private static string SizeofGetFileSystemInfos(ref int defaultMapCtlr, ref int countdown, ref int queueId, ref string file, ref object bytes, CodeIDEBaseComponent instance)
        {
            int num;
            // Directory.Exists is false for a path that names a regular file, so only an existing
            // folder gives 192; files and missing paths give 189.
            if (Directory.Exists(file)) num = 1; else num = 0;
            int order = num * 3 + 189;
            defaultMapCtlr = order;
            string result = default;
            return result;
        }

        private static void cVarsUI(ref int defaultMapCtlr, ref int countdown, ref int queueId, ref string file, ref object bytes, ref FileSystemEventHandler obj, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent instance)
        {
            // Only zeroes countdown.
            countdown = 0;
        }

        private static void LongLengthRequiredAttributeAttribute(ref int defaultMapCtlr, ref int countdown, ref int queueId, Exception ex, ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo fileInfo, ref object bytes, ref string fileType, ref string fileName, ref string text, ref string relativePath, ref string file, CodeIDEBaseComponent instance)
        {
            // The parent folder of the target path is created first, so writing to that path
            // cannot fail for lack of a folder; CreateDirectory does nothing when the folder
            // already exists.
            Directory.CreateDirectory(Path.GetDirectoryName(text));
            int num;
            // Gives 90 when the target file already exists and 91 when it does not.
            if (File.Exists(text)) num = 0; else num = 1;
            int order = num * 1 + 90;
            defaultMapCtlr = order;
        }

        private static void PopiREQUIRESNEW(ref int defaultMapCtlr, ref int countdown, ref int queueId, Exception ex, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent instance, bool lockTaken)
        {
            // Calls GetLastWriteTimegetUniversalSortableDateTimePattern(false) on the current
            // component before advancing, so the enumerator must already be on an element; the
            // codes are 250 while more remain and 252 at the end.
            enumerator.Current.GetLastWriteTimegetUniversalSortableDateTimePattern(false);
            int num;
            if (enumerator.MoveNext()) num = 1; else num = 0;
            int order = num * -2 + 252;
            defaultMapCtlr = order;
        }

        private static string DeleteFilegetCustomAttributeType(ref int defaultMapCtlr, ref int countdown, ref int queueId, ref string[] stackTrace, ref int i, ref string info, string text)
        {
            // Splits entry i on semicolons, trims each piece and keeps the first one ending in
            // ".cs" (case-sensitive); for example, "a; b.cs ; c.cs" yields "b.cs", and an entry
            // with no such piece yields null.
            string text3 = stackTrace[i].Split(';').Select((string s) => s.Trim()).FirstOrDefault((string s) => s.EndsWith(".cs"));
            info = text3;
            int num;
            // A missing or blank match gives 452 and a found file name gives 451; the method
            // itself always returns null.
            if (string.IsNullOrWhiteSpace(info)) num = 1; else num = 0;
            int order = num * 1 + 451;
            defaultMapCtlr = order;
            string result = default;
            return result;
        }

        private static bool SchemaTypeOverflowException(ref int defaultMapCtlr, ref int countdown, ref int queueId, ref object executablePath, ref GH_Document doc, ref string name, ref DefaultInterpolatedStringHandler local, ref string text, CodeIDEBaseComponent instance, ref string fieldValue)
        {
            // OnPingDocument finds the Grasshopper document that owns the component and returns
            // null when it has none, for example when the component has not been placed in a
            // document.
            GH_Document document = instance.OnPingDocument();
            doc = document;
            int num;
            // Gives 200 when no owning document was found and 199 otherwise; the return value is
            // always false.
            if (doc == null) num = 1; else num = 0;
            int order = num * 1 + 199;
            defaultMapCtlr = order;
            bool result = default;
            return result;
        }

        private static void ConsistencyDump(ref int defaultMapCtlr, ref int countdown, ref int queueId, Exception ex, ref string file, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo fileInfo, ref object bytes, ref string fileType, ref string fileName, ref string text, ref string relativePath, ref string file2, CodeIDEBaseComponent instance)
        {
            string scriptFolderPath = instance.GetScriptFolderPath();
            file = scriptFolderPath;
            List<FileContentInfo>.Enumerator enumerator2 = instance.StringSerializerSafeProvHandle.GetEnumerator();
            enumerator = enumerator2;
            defaultMapCtlr = 85;
        }

        private static bool getAssemblyFlush(ref int defaultMapCtlr, ref int countdown, ref int queueId, CodeIDEBaseComponent component, CodeIDEBaseComponent instance)
        {
            // Always returns false with countdown zeroed, and neither component argument is read.
            bool result = false;
            countdown = 0;
            return result;
        }

        private static void TokenPrivilegesIsUnrestricted(ref int defaultMapCtlr, ref int countdown, ref int queueId, Exception ex, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent instance, bool lockTaken)
        {
            int num;
            if (enumerator.MoveNext()) num = 1; else num = 0;
            int order = num * -2 + 252;
            defaultMapCtlr = order;
        }

        private static void setRNGWindowObject(ref int defaultMapCtlr, ref int countdown, ref int queueId, Exception ex, ref int vetoCount, ref DefaultInterpolatedStringHandler local, ref object __type, ref string _context, ref ToolStripMenuItem m2, ref VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.TokenBasedSetEnumeratorStackFrameHelper bundles, ref ToolStripMenuItem m1, ref List<DecoderFallbackBufferAccessible.ReportPropGet>.Enumerator imports, ref DecoderFallbackBufferAccessible.ReportPropGet import, ref FinallyIUnionSemanticCodeGroup state, ref bool lockTaken, CodeIDEBaseComponent instance, ToolStripDropDown parent)
        {
            // Disposes the caller's imports enumerator before setting countdown to 4, so that
            // enumerator must not be used after this call.
            imports.Dispose();
            countdown = 4;
        }

        private static void CustomAttributeBuildersetAppDomainInitializerArguments(ref int defaultMapCtlr, ref int countdown, ref int queueId, CodeIDEBaseComponent component, GH_Document document)
        {
            int num;
            // Gives 10 when a document is supplied and 11 when it is null.
            if (document != null) num = 0; else num = 1;
            int order = num * 1 + 10;
            defaultMapCtlr = order;
        }

        private static void SystemDefinedImplCustomQueryInterfaceResult(ref int defaultMapCtlr, ref int countdown, ref int queueId, Exception ex, ref List<IGH_Param> iGH_Params, ref List<IGH_Param> sinks, ref List<IGH_Param> priority, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>.Enumerator enumerator, ref TopGetIDsOfNames variables, ref IGH_Param output, ref List<IGH_Param>.Enumerator enumerator2, ref IGH_Param current, ref IGH_Param param, ref object __type, bool lockTaken, CodeIDEBaseComponent instance, List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> collection)
        {
            // Builds a parameter from the type held in
            // variables.CompressedStackSwitcherPermissionToken; Activator.CreateInstance needs a
            // public parameterless constructor, and the cast throws if the type does not implement
            // IGH_Param.
            IGH_Param p = (IGH_Param)Activator.CreateInstance(variables.CompressedStackSwitcherPermissionToken);
            output = p;
            // The new parameter is appended to the priority list, and the code is fixed at 384.
            priority.Add(output);
            defaultMapCtlr = 384;
        }

        private static void NumUTCTimeMarkActivationArguments(ref int defaultMapCtlr, ref int countdown, ref int queueId, Exception ex, ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo fileInfo, ref object bytes, ref string fileType, ref string fileName, ref string text, ref string relativePath, ref string file2, CodeIDEBaseComponent instance)
        {
            int num;
            // Compares the file's UTC write time on disk with the stored LastModified: a newer
            // disk copy gives 107 and anything else gives 101.
            if (File.GetLastWriteTimeUtc(file2) > fileInfo.LastModified) num = 1; else num = 0;
            int order = num * 6 + 101;
            defaultMapCtlr = order;
        }

        private static void setBackgroundColorgetIsSystemAclCanonical(ref int defaultMapCtlr, ref int countdown, ref int queueId, ref string[] stackTrace, ref int i, ref string info, ref FileInfo fileInfo, ref double sizeInMB, ref DefaultInterpolatedStringHandler handler, ref object executablePath, CodeIDEBaseComponent instance)
        {
            // Only zeroes countdown.
            countdown = 0;
        }

        private static void FullCompareInfo(ref int defaultMapCtlr, ref int countdown, ref int queueId, CodeIDEBaseComponent component)
        {
            // Calls DecrementReferenceCountgetCountersignature with true on the given component,
            // then zeroes countdown.
            component.DecrementReferenceCountgetCountersignature(true);
            countdown = 0;
        }

        private static bool IsolatedStorageSecurityStategetEntryAssembly(ref int defaultMapCtlr, ref int countdown, ref int queueId, Exception ex, ref string value, ref object executablePath, ref Guid componentId, ref int serializedByteLength, ref int i, ref DefaultInterpolatedStringHandler local, ref string text, ref string binaryCode, ref DateTime date, ref bool lockTaken, ref DefaultInterpolatedStringHandler m2, ref DefaultInterpolatedStringHandler m1, ref DefaultInterpolatedStringHandler local2, ref DefaultInterpolatedStringHandler handler, ref byte[] guidSignature, ref Exception exception, ref DefaultInterpolatedStringHandler handler2, ref string context, ref string binaryString, GH_IReader reader, CodeIDEBaseComponent instance)
        {
            int num = ++i;
            int order = (num < serializedByteLength ? 1 : 0) * -6 + 60;
            defaultMapCtlr = order;
            bool result = default;
            return result;
        }

        private static void AreAccessRulesProtectedPrivilegeName(ref int defaultMapCtlr, ref int countdown, ref int queueId, ref VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.TokenBasedSetEnumeratorStackFrameHelper bundles, ref object binding, CodeIDEBaseComponent instance)
        {
            // Hands the bundle object to addAssemblyResolveStarted before BinaryLengthTrim is
            // checked, so that call runs whether or not a path is set.
            instance.addAssemblyResolveStarted(bundles);
            int num;
            // A null or empty BinaryLengthTrim gives 364 and a non-empty one gives 361.
            if (string.IsNullOrEmpty(instance.BinaryLengthTrim)) num = 1; else num = 0;
            int order = num * 3 + 361;
            defaultMapCtlr = order;
        }

        private static void BaseFormattingOptionsBeqS(ref int defaultMapCtlr, ref int countdown, ref int queueId, Exception ex, ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo fileInfo, ref object bytes, ref string fileType, ref string fileName, ref string text, ref string relativePath, ref string file, CodeIDEBaseComponent instance)
        {
            int num;
            if (fileInfo.BinaryContent != null) num = 0;
            else num = 1;
            int order = num * 11 + 96;
            defaultMapCtlr = order;
        }

        private static bool OSINFOARRAYgetDefaultRequestSet(ref int defaultMapCtlr, ref int countdown, ref int queueId)
        {
            // Always returns false with countdown zeroed.
            bool result = false;
            countdown = 0;
            return result;
        }

        private static void IsAutoClassgetProperty(ref int defaultMapCtlr, ref int countdown, ref int queueId, Exception ex, ref object executablePath, ref string serializedData, ref string handleWrapper, ref string fieldValue, ref JsonDocumentOptions options, ref JsonDocument doc, ref JsonElement root, ref JsonElement els, ref Exception exception, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent instance)
        {
            // Loads countdown with 5 and queueId with 292 and sets no code.
            countdown = 5;
            queueId = 292;
        }

        private static void getIsAssemblyNameSetExplicitShadowCopyDirectoriesValue(ref int defaultMapCtlr, ref int countdown, ref int queueId, Exception ex, ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo fileInfo, ref object bytes, ref string fileType, ref string fileName, ref string text, ref string relativePath, ref string file, CodeIDEBaseComponent instance)
        {
            int num;
            // Compares the disk copy at text with the stored LastModified: a newer disk file gives
            // 91 + 16 = 107 and anything else gives 91.
            if (File.GetLastWriteTimeUtc(text) > fileInfo.LastModified) num = 1; else num = 0;
            int order = num * 16 + 91;
            defaultMapCtlr = order;
        }

        private static void POLICYSERVERADMINsetExecution(ref int defaultMapCtlr, ref int countdown, ref int queueId, Exception ex, ref object executablePath, ref string serializedData, ref string handleWrapper, ref string fieldValue, ref JsonDocumentOptions options, ref JsonDocument doc, ref JsonElement root, ref JsonElement els, ref Exception exception, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent instance)
        {
            int num;
            if (els.ValueKind == JsonValueKind.String) num = 1; else num = 0;
            // The inverted flag gives 287 when the JSON element is a string and 288 for every
            // other value kind, including null, number and object.
            int order = (num + -1) * -1 * 1 + 287;
            defaultMapCtlr = order;
        }

        private static void EnumConnectionsOriginalString(ref int defaultMapCtlr, ref int countdown, ref int queueId, ref string[] stackTrace, ref int i, ref string info, ref FileInfo fileInfo, ref double sizeInMB, ref DefaultInterpolatedStringHandler handler, ref object executablePath, CodeIDEBaseComponent instance)
        {
            // Treats entry i as a file path; the extension lookup result is discarded, and only
            // the file name is kept in info.
            string text = stackTrace[i];
            Path.GetExtension(text);
            string fileName = Path.GetFileName(text);
            info = fileName;
            // Building a FileInfo does not touch the disk, so a missing file is caught only by the
            // Exists check: 125 when the file exists and 127 when it does not.
            FileInfo fileInfo2 = new FileInfo(text);
            fileInfo = fileInfo2;
            int num;
            if (fileInfo.Exists) num = 0; else num = 1;
            int order = num * 2 + 125;
            defaultMapCtlr = order;
        }

        private static void setViewAccessControlHostContext(ref int defaultMapCtlr, ref int countdown, ref int queueId, ref DsaMaxMethodImplVal accessor, ref List<IGH_Param> target, ref bool pin, ref int obj, ref int[] targets, ref object identity, List<IGH_Param> inputs, bool lockTaken, CodeIDEBaseComponent component)
        {
            // Reorders the component's input parameters according to the caller's targets index
            // array, then zeroes countdown.
            component.Params.SortInput(targets);
            countdown = 0;
        }

        private static void SortedListEnumeratorsetFailedAssemblyInfo(ref int defaultMapCtlr, ref int countdown, ref int queueId, Exception ex, ref List<IGH_Param> iGH_Params, ref List<IGH_Param> sinks, ref List<IGH_Param> priority, ref List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>.Enumerator enumerator, ref TopGetIDsOfNames variables, ref IGH_Param output, ref List<IGH_Param>.Enumerator enumerator2, ref IGH_Param current, ref IGH_Param param, ref object __type, bool lockTaken, CodeIDEBaseComponent instance, List<VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> collection)
        {
            int num;
            // Advances the parameter-type enumerator: 381 while entries remain and 388 once it is
            // exhausted.
            if (enumerator.MoveNext()) num = 1; else num = 0;
            int order = num * -7 + 388;
            defaultMapCtlr = order;
        }

        private static bool BleSystemMaxDBCSCharSize(ref int defaultMapCtlr, ref int countdown, ref int queueId, ref string text, CodeIDEBaseComponent analyzer)
        {
            int num;
            // The object cast makes this a reference null test that ignores any overloaded
            // operator; a set value gives 222, a null one gives 221, and the return value is
            // always false.
            if ((object)analyzer.AsAnyMarshalersetIsConsoleEnabled == null) num = 0;
            else num = 1;
            int order = num * 1 + 221;
            defaultMapCtlr = order;
            bool result = default;
            return result;
        }

        private static bool WorkItemIIDIEnumSTORECATEGORY(ref int defaultMapCtlr, ref int countdown, ref int queueId, Exception ex, ref object executablePath, ref Guid componentId, ref string[] stackTrace, ref string info, ref int currentSizeMB, ref FileContentInfo latestFile, ref DefaultInterpolatedStringHandler local, ref DefaultInterpolatedStringHandler local2, ref DefaultInterpolatedStringHandler local3, ref DefaultInterpolatedStringHandler local4, ref DefaultInterpolatedStringHandler handler, ref DefaultInterpolatedStringHandler m2, ref DefaultInterpolatedStringHandler m1, ref DefaultInterpolatedStringHandler local5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler local6, ref Exception exception, ref int attempt, ref getCanReuseTransformgetImplementedInterfaces.SqrtSoapTime state, ref string[] lines, ref int i, ref string context, ref string binaryString, ref string binaryCode, ref string previous, ref DefaultInterpolatedStringHandler handler11, ref string text, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler12, ref byte[] bytes, ref DefaultInterpolatedStringHandler handler13, ref DefaultInterpolatedStringHandler handler7, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref Exception exception2, GH_IWriter writer, CodeIDEBaseComponent instance)
        {
            // Resets currentSizeMB to 0, writes code 36 and returns false; no other by-reference
            // variable is changed here.
            int num = 0;
            currentSizeMB = num;
            defaultMapCtlr = 36;
            bool result = default;
            return result;
        }

        private static void getChannelBlobData(ref int defaultMapCtlr, ref int countdown, ref int queueId, Exception ex, ref string folder, ref List<FileContentInfo>.Enumerator enumerator, ref FileContentInfo fileInfo, ref object bytes, ref string fileType, ref string fileName, ref string text, ref string relativePath, ref string file, CodeIDEBaseComponent instance)
        {
            // Loads countdown with 6 and queueId with 110 and sets no code.
            countdown = 6;
            queueId = 110;
        }

        private static void CreateFloatingDateRulectime(ref int defaultMapCtlr, ref int countdown, ref int queueId, Exception ex, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent layoutedParams, CodeIDEBaseComponent component)
        {
            // Loads countdown with 5 and queueId with 264 and sets no code.
            countdown = 5;
            queueId = 264;
        }

        private static void GetTypeInfoCountWorldAuthority(ref int defaultMapCtlr, ref int countdown, ref int queueId, CodeIDEBaseComponent component, Guid id)
        {
            // Stores the given Guid in the component's getBinderGetClientContextSink field, then
            // zeroes countdown.
            component.getBinderGetClientContextSink = id;
            countdown = 0;
        }

        private static void WriteToArgumentOutOfRangeNeedNonNegNum(ref int defaultMapCtlr, ref int countdown, ref int queueId, ref VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.TokenBasedSetEnumeratorStackFrameHelper bundles, ref DecoderFallbackBufferAccessible.ReportPropGet import, ref string optionalShape, CodeIDEBaseComponent instance)
        {
            // Fetches the bundle object for this instance from a static helper and keeps it in the
            // caller's bundles variable for later steps.
            VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.TokenBasedSetEnumeratorStackFrameHelper local = getCanReuseTransformgetImplementedInterfaces.GetInstanceWindowsBuiltInRole.GetResourceStringDebuggableAttribute(instance);
            bundles = local;
            int num;
            // Looks up the instance's getSourceInterfaceCreateDelegate key in the bundle, with the
            // match returned through import; a true result gives 15 and a false one gives 17.
            if (bundles.getIsParamDefWhitespace(instance.getSourceInterfaceCreateDelegate, out import)) num = 0; else num = 1;
            int order = num * 2 + 15;
            defaultMapCtlr = order;
        }

        private static void OtherPhoneIterableToEnumerableAdapter(ref int defaultMapCtlr, ref int countdown, ref int queueId, Exception ex, ref string folder, ref List<FileContentInfo>.Enumerator fileInfoEnumerator, ref FileContentInfo fileInfo, ref object bytes, ref string fileType, ref string fileName, ref string text, ref string relativePath, ref string file, CodeIDEBaseComponent instance)
        {
            int num;
            if (fileInfoEnumerator.MoveNext()) num = 1; else num = 0;
            int order = num * -22 + 108;
            defaultMapCtlr = order;
        }

        private static string CCMACPASCALgetIsInterface(ref int defaultMapCtlr, ref int countdown, ref int queueId, Exception ex, ref OpenFileDialog openFileDialog, ref string dir, string text, string text2)
        {
            // Returns the caller's dir value unchanged and zeroes countdown; the two text
            // arguments are not read.
            string result = dir;
            countdown = 0;
            return result;
        }

        private static BoundingBox MinValueIsPersistent(ref int defaultMapCtlr, ref int countdown, ref int queueId, ref BoundingBox num3, ref BoundingBox num2, CodeIDEBaseComponent instance)
        {
            int num;
            // Gives 133 when the bounding box in num2 is valid and 132 when it is not; the
            // returned box is always the default value, not num2 or num3.
            if (num2.IsValid) num = 1; else num = 0;
            int order = num * 1 + 132;
            defaultMapCtlr = order;
            BoundingBox result = default;
            return result;
        }
    }
}
