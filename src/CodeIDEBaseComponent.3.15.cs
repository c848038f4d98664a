/*
 * Static step helpers for CodeIDEBaseComponent. Each does one small piece of work: checking
 * watcher renames, walking and syncing script files, reading and disposing streams, deleting
 * folders and files, checking inputs, gathering the document's script components, writing script
 * files, and closing menu or JSON sequences. Results pass back through shared ref integers rather
 * than return values alone. A branching step sets s to a base number plus a 0-or-1 condition flag
 * times a factor, so s alone tells which outcome occurred. Closing steps set w to 0, and some
 * steps set w to another code and W to a number instead. Enumerators, streams, paths and
 * exceptions go by ref so consecutive steps work on the same state.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Collections.Concurrent;
using System.Text.Json;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;

using Rhino;
using Rhino.Geometry;
using System.Runtime.InteropServices;


namespace GhostWriter
{
  public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent {

    /// <summary>
    /// Checks whether a rename event's old path belongs to the script watcher. The closure and the
    /// w and W codes are left untouched.
    /// </summary>
    private static void RenamedIsWatcherFileStep(ref int s, ref int w, ref int W, ref NoScrubDataUseHebrewParsing closure, CodeIDEBaseComponent component,
        RenamedEventArgs e) {

        // Only the old path is tested, so a file renamed away from a watched name still counts as
        // a match.
        int s1 = component.IsScriptWatcherFile(e.OldFullPath) ? 1 : 0;
        int s2 = s1 * 1;
      int s3 = 487;
      // s becomes 488 for a watcher file and 487 otherwise. For example, renaming an unwatched
      // file gives 1 * 0 + 487 = 487.
      s = s2 + s3;
      return;
    }


    /// <summary>
    /// Closing step of the file-reading sequence: it hands back the read flag unchanged and sets w
    /// to 0 without touching the stream or enumerator.
    /// </summary>
    private static bool ReadFilesReturnStep(ref int s, ref int w, ref int W, Exception hc, ref int index, ref IEnumerator<string> en,
        ref FileStream fs, ref bool read, CodeIDEBaseComponent component)
    {
        
        bool retv = read;
        w = 0;
        return retv;
    }

    private static void SyncFileEntryStep(ref int s, ref int w, ref int W,  Exception hc, ref string retv,
        ref object res, ref string[] types, ref int index,
        ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.ContractFailedEventArgsNotAPortableExecutableImage entries,
        ref string[] files, ref int fileIndex,
        ref string t, ref string e, ref string fn, ref string ofn, ref string scriptFolder,
        ref byte[] bytes, ref Exception exError, CodeIDEBaseComponent component)
    {
      
      // fileIndex must be within files. An index equal to files.Length throws
      // IndexOutOfRangeException before any output is set.
      t = files[fileIndex];
      e = Path.GetExtension(t);
      fn = Path.GetFileName(t);
      // ofn is derived from retv and the directory part of t. Extension and name come from the
      // full path on the two lines above.
      ofn = GhostWriter.SyncSortedListArgumentAddingDuplicate.GetEventIsSymbol.GetRuntimeEventProbeForSufficientStack(retv, Path.GetDirectoryName(t));

      // The entries check is scaled by 5, so s ends as 120 when
      // GetReferencedAssembliesKeyValuePair(retv, t) is true and 115 when it is false.
      int s1 = (entries.GetReferencedAssembliesKeyValuePair(retv, t)  ? 1 : 0) * 5;
      int s2 = s1 + 115;
      s = s2;
      return;
    }

    private static void NextFileStep(ref int s, ref int w, ref int W,  Exception hc, ref string retv,
        ref object res, ref string[] types, ref int index,
        ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.ContractFailedEventArgsNotAPortableExecutableImage entries,
        ref string[] files, ref int fileIndex,
        ref string t, ref string e, ref string fn, ref string ofn, ref string scriptFolder,
        ref byte[] bytes, ref Exception exError, CodeIDEBaseComponent component)
    {
      // Advances before testing, so the test below asks whether another file remains after the one
      // just handled.
      fileIndex = fileIndex + 1;
      // The factor is -8, so s = 114 while files remain and 122 once the end is passed. For
      // example, with three files and fileIndex going from 2 to 3, 3 < 3 fails and s = 122.
      int s1 = (fileIndex < files.Length ? 1 : 0) * -8;
      int s2 = s1 + 122;
      s = s2;
      return;
    }


    /// <summary>
    /// Closes the IDE menu sequence by setting w to 0. The other refs are left as they are.
    /// </summary>
    private static void IdeMenuEndStep(ref int s, ref int w, ref int W,
        ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.OnDeserializedAttributeSoapDateTime soapAssert,
        ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.ConcurrentQueuegetMemberCount.ConsoleApplicationNoAsyncCurrentCulture ht,
        ref string text, CodeIDEBaseComponent component)
    {
      w = 0;
      return;
    }

    private static void FileTextContentNullStep(ref int s, ref int w, ref int W,  Exception hc, ref string e, ref List<FileContentInfo>.Enumerator en, ref FileContentInfo fi,
        ref object res, ref string fn, ref string o3, ref string p3, ref string n2, ref string n3,
        CodeIDEBaseComponent component)
    {
      // s ends as 94 when the entry has no text content and 93 when it has some, so a null
      // TextContent sends control on the higher number.
      int s1 = fi.TextContent is null  ? 1 : 0;
      int s2 = s1 * 1;
      int s3 = 93;
      s = s2 + s3;
      
      return;
    }


    /// <summary>
    /// Disposes the shared file stream, then sets w to 4 and returns false. A null fs throws
    /// NullReferenceException here.
    /// </summary>
    private static bool ReadFilesDisposeStreamStep(ref int s, ref int w, ref int W, Exception hc, ref int index, ref IEnumerator<string> en,
        ref FileStream fs, ref bool read, CodeIDEBaseComponent component)
    {
      
      // fs is passed by ref, so the caller's own stream variable is the one disposed. It is not
      // set to null afterwards.
      fs.Dispose();
      w = 4;
      
      bool retv = default;
       
      return retv;
    }

    private static void DeleteScriptFolderStep(ref int s, ref int w, ref int W,  Exception hc, GH_DocumentContext sender,
        CodeIDEBaseComponent component, GH_Document doc1)
    {
      

      // The recursive flag true removes the folder with all its files and subfolders.
      // Directory.Delete throws DirectoryNotFoundException when the folder does not exist, and
      // then w and W are not set.
      Directory.Delete(component.GetScriptFolderPath(), true);
      w = 3;
      // w = 3 and W = 373 are set only after the delete returns, so they mark a delete that did
      // not throw.
      W = 373;
      return;
    }


    /// <summary>
    /// Tests whether path is an existing directory. The returned string is always null; the answer
    /// is carried only in s.
    /// </summary>
    private static string FolderExistsStep(ref int s, ref int w, ref int W, ref string path, 
        ref object res, CodeIDEBaseComponent component)
    {

      int s1 = (Directory.Exists(path) ? 1 : 0);
      int s2 = s1 * 3;
      int s3 = 194;
      // The flag is scaled by 3: s = 197 when the directory exists and 194 when it does not, or
      // when path is null or empty, because Directory.Exists returns false in those cases.
      s = s2 + s3;

      string retv = default;
      return retv;
    }

    /// <summary>
    /// Stores the given guid on the component and sets w to 0. There is no branch.
    /// </summary>
    private static void SetGuidStep(ref int s, ref int w, ref int W, CodeIDEBaseComponent component,
        System.Guid guid)
    {
        component.CMSSECTIONIDDIRECTORYSECTIONgetEncodedArgument = guid;
      w = 0;
      return;
    }


    private static void ApplyIdeStep(ref int s, ref int w, ref int W, ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.OnDeserializedAttributeSoapDateTime soapAssert,ref object res,
        CodeIDEBaseComponent component)
    {

        // The IDE value is applied to the component before the string field is tested, so any
        // change that call makes to IsFromThisProcessSyncSortedList is seen below.
        component.DateEndToken(soapAssert);

      int s1 = (string.IsNullOrEmpty(component.IsFromThisProcessSyncSortedList)  ? 1 : 0);
      int s2 = s1 * 3;
      int s3 = 402;
      // s = 405 when that field is null or empty and 402 when it holds text. The factor of 3 keeps
      // the two outcomes apart.
      s = s2 + s3;
      return;
    }


    private static void CompileScriptStep(ref int s, ref int w, ref int W, Exception hc, ref object res, ref System.Guid guid, 
        ref string script,
        ref bool foundSyntax,
        ref getMonitoringIsEnabledGuid hint,
        ref Exception parseEx,
        ref Exception dbgEx,
        ref Exception compileEx,
        CodeIDEBaseComponent component)
    {
      

      // Only s is set, to 164. All the script, hint and exception refs pass through untouched.
      s = 164;
      
    }

    private static void MenuDisposeEnumeratorStep(ref int s, ref int w, ref int W,  Exception hc, ref int index, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler h,
        ref object res, ref string t, ref ToolStripMenuItem methods, ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.OnDeserializedAttributeSoapDateTime soapAssert,
        ref ToolStripMenuItem ctor, ref List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.ConcurrentQueuegetMemberCount.ConsoleApplicationNoAsyncCurrentCulture>.Enumerator en, ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.ConcurrentQueuegetMemberCount.ConsoleApplicationNoAsyncCurrentCulture ht,
        ref StreamWriterBufferedDataLostLeaveS HoverInfo, ref bool read,
        CodeIDEBaseComponent component,ToolStripDropDown s3)
    {
     
      // List<T>.Enumerator is a struct, and taking it by ref makes Dispose act on the caller's
      // enumerator instead of a copy. w is then set to 4.
      en.Dispose();
      w = 4;
      return;
    }

    private static void InputsCountMatchStep(ref int s, ref int w, ref int W,  ref getFinalStringMappedgetAceFlags nugetSources,ref List<IGH_Param> inputs, ref bool inVarParm, ref int startInput, ref int[] idxs,
        ref object res, List<IGH_Param> old, bool x0, CodeIDEBaseComponent component)
    {
      
      // inputs receives the component's own input list by reference, not a copy, so later changes
      // through inputs alter Params.Input.
      List<IGH_Param> iParms = component.Params.Input;
      inputs = iParms;
      // inVarParm is true only when the input count equals the count held in nugetSources.
      // startInput is reset to 0 for the walk that follows, and s is fixed at 455.
      bool inVarZero = inputs.Count == nugetSources.ZeroFreeCoTaskMemUnicodeUnsafeDeserializeMethodResponse.Count;
      inVarParm = inVarZero;
      int zero = 0;
      startInput = zero;
      s = 455;
      return;
    }

    /// <summary>
    /// Returns the dialog result string r and sets w to 0. The dialog in dlg is neither shown nor
    /// disposed here.
    /// </summary>
    private static string OpenFileDialogReturnStep(ref int s, ref int w, ref int W,  Exception hc, ref OpenFileDialog dlg, 
        ref string r, 
        string message, string caption)
    {
      string retv = r;
      w = 0;
      return retv;
    }

    private static void RefreshReferencesStep(ref int s, ref int w, ref int W, ref IncrementReferenceCountgetIsBackground autoTypes, ref object res, ref string autoAssemblies, CodeIDEBaseComponent component)
    {
        // Calls SealedStackBehaviour on the component and sets w to 0. The type and assembly refs
        // are not touched.
        component.SealedStackBehaviour();
        w = 0;
      return;
    }

    private static List<CodeIDEBaseComponent> CollectComponentsStep(ref int s, ref int w, ref int W, ref List<CodeIDEBaseComponent> all, ref GH_Document doc, CodeIDEBaseComponent component)
    {
      
      // Keeps only the document's objects that are CodeIDEBaseComponent and pass the component's
      // own filter. A null doc throws before anything is assigned.
      var ret = doc.Objects.OfType<CodeIDEBaseComponent>()
          .Where(component.AuthenticodeMuiResourceMapResourceTypeIdIntSize)
          .ToList();
      all = ret;
      // s = 153 when the calling component passed its own filter and is already in the list, and
      // 152 when it is missing. The return value is always null; the list travels back through
      // all.
      int s1 = all.Contains(component)  ? 1 : 0;
      int s2 = s1 * 1;
      int s3 = 152;
      s = s2 + s3;
      
      return default;
    }

    private static string ReturnStringStep(ref int s, ref int w, ref int W, ref string a, 
        ref object res, CodeIDEBaseComponent component)
    {
      // Hands back a unchanged, which may be null, and sets w to 0.
      string retv = a;
      w = 0;
      return retv;
    }

    private static bool PingDocumentStep(ref int s, ref int w, ref int W, ref object rtPath, ref Grasshopper.Kernel.GH_Document doc, ref string documentPath, 
         ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler h, ref string warnings, CodeIDEBaseComponent component, ref string rtDoc)
    {
      
      // The pinged document is stored in doc for later steps before it is tested.
      GH_Document retv = component.OnPingDocument();
      doc = retv;


      // s = 205 when the component has no document and 204 when it has one. The bool result is
      // always false.
      int s1 = (doc is null ? 1 : 0);
      int s2 = s1 * 1;
      int s3 = 204;
      s = s2 + s3;

      return default;
    }

    private static bool ReadFilesLeaveStep(ref int s, ref int w, ref int W, Exception hc, ref int index, ref IEnumerator<string> en,
        ref FileStream fs, ref bool read, CodeIDEBaseComponent component)
    {
      // Leaves the reading block with w = 3 and W = 239 and returns false. The stream is not
      // disposed here.
      w = 3;
      W = 239;
      
      bool retv = default;
      return retv;
    }

    private static void ComponentLoopStep(ref int s, ref int w, ref int W,  Exception hc, ref List<CodeIDEBaseComponent>.Enumerator en,
      ref CodeIDEBaseComponent test, CodeIDEBaseComponent component)
    {
      // Sets s to 266 and leaves the enumerator and test untouched.
      s = 266;
      return;
    }

    private static bool IsOtherComponentStep(ref int s, ref int w, ref int W, CodeIDEBaseComponent test, CodeIDEBaseComponent component)
    {

        
      // This is a reference comparison, so any other instance counts as different, even one whose
      // fields are equal. It returns false only for the component itself.
      bool retv = (!System.Object.ReferenceEquals(test, component));
      w = 0;
      return retv;
    }

    private static void ParamsEnumerateStep(ref int s, ref int w, ref int W,  Exception hc, ref List<IGH_Param> old, ref List<IGH_Param> inputs,
        ref List<IGH_Param> removes, ref List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator en, ref NumberGroupSeparatorIsBoxed Lx, ref IGH_Param p,
        ref List<IGH_Param>.Enumerator enumerator, ref IGH_Param param, ref IGH_Param o, ref object box, bool x0,
        CodeIDEBaseComponent component, List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> ge)
    {
      

      // The enumerator over old is stored through the ref, so later steps advance this same
      // struct. A null old throws NullReferenceException.
      List<IGH_Param>.Enumerator en1 = old.GetEnumerator();
      enumerator = en1;
      // s is fixed at 434. The removes list, param and box refs are not used in this step.
      s = 434;
      return;
    }

    private static bool ScriptCodeDiffersStep(ref int s, ref int w, ref int W, CodeIDEBaseComponent me, CodeIDEBaseComponent test)
    {
        
      // Compares the two components' ScriptCode with !=. The result is true when they differ and w
      // is set to 0.
      bool retv = me.ScriptCode != test.ScriptCode;
      w = 0;
      return retv;
    }

    private static void DeleteFileStep(ref int s, ref int w, ref int W,  Exception hc, ref object res, ref string path, ref string file, ref string scriptFolder,
        ref JsonDocumentOptions o, ref JsonDocument doc, ref JsonElement root, ref JsonElement arr, ref Exception exError,
        ref List<CodeIDEBaseComponent>.Enumerator en,
        CodeIDEBaseComponent component)
    {
      

      // File.Delete does not throw when the file is missing, so w = 6 and W = 353 are reached in
      // that case too. A missing parent directory or a locked file does throw.
      File.Delete(path);
      w = 6;
      W = 353;
      return;
    }


    /// <summary>
    /// Closes the input-matching sequence by setting w to 0. The inputs and index state are kept as
    /// they are.
    /// </summary>
    private static void InputsEndStep(ref int s, ref int w, ref int W,ref getFinalStringMappedgetAceFlags nugetSources,ref List<IGH_Param> inputs, ref bool inVarParm, ref int startInput, ref int[] idxs,
        ref object res, List<IGH_Param> old, bool x0, CodeIDEBaseComponent component)
    {
      w = 0;
      return;
    }

    /// <summary>
    /// Closes the watcher setup by setting w to 0. The event handlers held in the refs are not
    /// attached or removed here.
    /// </summary>
    private static void WatcherEndStep(ref int s, ref int w, ref int W,   
      ref string dropEvent, ref object value1, 
      ref FileSystemEventHandler onCreated, ref RenamedEventHandler onRename, CodeIDEBaseComponent component)
    {
      w = 0;
      return;
    }

    private static void InstructionsChangedStep(ref int s, ref int w, ref int W, ref string argName, 
        ref string names, ref string setter, 
        CodeIDEBaseComponent c, string a)
    {
        // argName is filled before any comparison, so the caller has it whichever branch s
        // selects.
        argName = c.ByteCapacityWinSecurityContext();
       
        // A null a is replaced by an empty string before both sides go through the same
        // CaselessMatchingsetLocked conversion.
        string target = CaselessMatchingsetLocked(a ?? string.Empty);
        string rt = CaselessMatchingsetLocked(c.DefaultAgentInstructions);
        names = rt;


        // The comparison is ordinal after that conversion, and equality gives flag 0. So s = 184
        // when the converted text matches the default instructions and 187 when it differs.
        int s1 = (string.Equals(target, names, StringComparison.Ordinal) ? 0 : 1);
        int s2 = s1 * 3;
        int s3 = 184;
        s = s2 + s3;
      return;
    }


    private static void JsonLoadStep(ref int s, ref int w, ref int W,  Exception hc, ref object res, ref string path, ref string file, ref string scriptFolder,
        ref JsonDocumentOptions o, ref JsonDocument doc, ref JsonElement root, ref JsonElement arr, ref Exception exError,
        ref List<CodeIDEBaseComponent>.Enumerator en,
        CodeIDEBaseComponent component)
    {
      

      // Sets s to 346 and touches no JSON state.
      s = 346;
      
    }

    private static void PrepareIdeStep(ref int s, ref int w, ref int W,   
      ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.OnDeserializedAttributeSoapDateTime ide, ref object v,  CodeIDEBaseComponent component)
    {
      
        
      // BeforeSolveInstance and the document call run first. The IDE lookup that follows therefore
      // sees the component after that preparation.
      component.BeforeSolveInstance();
      component.DssIInspectable(component.OnPingDocument());
      GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.OnDeserializedAttributeSoapDateTime retv = GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.ConcurrentQueuegetMemberCount.IsUdtReturnReleaseMutex.CalendarAlgorithmTypeWaitSleepJoin(component);
      ide = retv;
      
      // s = 401 when the returned IDE reports HasAvailableIde and 400 when it does not. A null
      // result throws here.
      int s1 = (ide.HasAvailableIde ? 1 : 0);
      int s2 = s1 * 1;
      int s3 = 400;
      s = s2 + s3;
      return;
    }

    private static void JsonLoadNextStep(ref int s, ref int w, ref int W,  Exception hc, ref object res, ref string path, ref string file, ref string scriptFolder,
        ref JsonDocumentOptions o, ref JsonDocument doc, ref JsonElement root, ref JsonElement arr, ref Exception exError,
        ref List<CodeIDEBaseComponent>.Enumerator en,
        CodeIDEBaseComponent component)
    {
      

      s = 351;
      
    }

    /// <summary>
    /// Always returns string.Empty and sets w to 0. The parts, index and text arguments are not
    /// read.
    /// </summary>
    private static string EmptyStringStep(ref int s, ref int w, ref int W, ref string[] parts, ref int index, ref string part, string text)
    {
      string retv = string.Empty;
      w = 0;
      return retv;
    }

    private static void GroupUseCheckStep(ref int s, ref int w, ref int W,   
       ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.OnDeserializedAttributeSoapDateTime soapAssert, ref object res, CodeIDEBaseComponent component)
    {
      // The flag is inverted, so s = 408 when getGroupUseAttribute() is false and 407 when it is
      // true.
      int s1 = (!(component.getGroupUseAttribute())  ? 1 : 0);
      int s2 = s1 * 1;
      int s3 = 407;
      s = s2 + s3;

    }

    /// <summary>
    /// Closing step that only sets w to 0.
    /// </summary>
    private static void EndStep(ref int s, ref int w, ref int W, CodeIDEBaseComponent component)
    {
      w = 0;
      return;
    }

    private static void FileSizeCheckStep(ref int s, ref int w, ref int W,   
      ref string[] E, ref int N, ref string z,  
      ref FileInfo fi, ref double skim, 
      ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler h, ref object res, CodeIDEBaseComponent component)
    {

        // Dividing by 1048576 (1024 × 1024) turns the byte length into mebibytes, and skim keeps
        // that value for later steps.
        double length = fi.Length / 1048576.0;
        skim = length;
        // s1 is -1 for sizes up to 2000 MiB and 0 above, and multiplying by -1 gives 1 or 0. So a
        // 10 MiB file gives s = 127, and a 3072 MiB file gives s = 126.
        int s1 = ((skim <= 2000.0) ? 0 : 1) - 1;
        int s2 = s1 * -1;
        int s3 = 126;
        s = s2 + s3;

      return;
    }

    private static bool TextExtensionCheckStep(ref int s, ref int w, ref int W, Exception hc, ref object res, ref System.Guid sd, ref string[] text, 
       ref string r, ref int index, ref FileContentInfo fi,
        ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler value,
        ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler enableClosureGeneratorCaching,
        ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler parseOnly,
        ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler value1,
        ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler line,
        ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ex,
        ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler indent,
        ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler fsReadHandler,
        ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler value2,
        ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler value3,
        ref Exception exError, ref int p, 
        ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.ContractFailedEventArgsNotAPortableExecutableImage entries, 
        ref string[] names, ref int index2, ref string file, ref string 
        p3, ref string n2, ref string n3, 
        ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler header, 
        ref string part, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler msg1, 
        ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler parsed, 
        ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler detail, 
        ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler note, 
        ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler footer, ref byte[] bytes, 
        ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler msg2, 
        ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler xmlSetting, 
        ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler strb, 
        ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler sb2, ref Exception exsr, 
        GH_IWriter writer, CodeIDEBaseComponent component)
    {
      // p3 is checked against txtExts: s = 42 when it is not listed and 41 when it is. The method
      // always returns false.
      int s1 =  (    (!txtExts.Contains(p3))? 1 : 0)  ;
      int s2 = s1 * 1;
      int s3 = 41;
      s = s2 + s3;
      
      bool retv = false;
      return retv;
    }

    private static bool NextReadIndexStep(ref int s, ref int w, ref int W, Exception hc, ref string text, ref object res, ref System.Guid guid,
        ref int count, ref int index,
        ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler h,
        ref string key, ref string value, ref DateTime stamp, ref bool found,
        ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler msg1,
        ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler msg2,
        ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler msg3,
        ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler msg4,
        ref byte[] bytes, ref Exception exError,
        ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler msg5,
        ref string file, ref string name, GH_IReader reader, CodeIDEBaseComponent component)
    {
      // Increments before comparing, so index now names the next item to read.
      index = index + 1;
      // The factor is -6, so s = 54 while items remain and 60 once index reaches count. For
      // example, count 2 with index going from 0 to 1 gives 1 < 2 and s = 54.
      int s1 = (index < count ? 1 : 0) * -6;
      int s3 = 60;
      s = s1 + s3;

      bool retv = default;
      return retv;
    }

    private static IEnumerable<string> EnumerateNamesStep(ref int s, ref int w, ref int W,  CodeIDEBaseComponent component)
    {
      
        // The helper object is built with -2 and the component assigned. It is returned as the
        // IEnumerable<string> without being enumerated here, and w is set to 0.
        var names = new CerHashtablePlatformHelper(-2) { DeploymentDataChineseLunisolarCalendar = component };

        w = 0;
        return names;
    }

    private static void InputsMatchCheckStep(ref int s, ref int w, ref int W,   
      ref getFinalStringMappedgetAceFlags nugetSources,ref List<IGH_Param> inputs, ref bool inVarParm, ref int startInput, ref int[] idxs,
        ref object res, List<IGH_Param> old, bool x0, CodeIDEBaseComponent component)
    {
      
      // s = 458 when the input count matched in the earlier check and 459 when it did not.
      int s1 = (inVarParm  ? 0 : 1);
      int s2 = s1 * 1;
      int s3 = 458;
      s = s2 + s3;
      return;
    }

    private static void ScriptHashStep(ref int s, ref int w, ref int W,  
      ref string scriptHash, ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.ConcurrentQueuegetMemberCount.FixedBufferAttributeSoapAssert retv, CodeIDEBaseComponent component)
    {
        // Hands scriptHash to a helper and discards its result, so the retv ref stays as it was. w
        // is then set to 0.
        GhostWriter.getScheduledExclusivelprgscode.AtCDataTYPEFLAGFAPPOBJECT.getUtcTicksSafeCertContextHandle(scriptHash);
      w = 0;
      return;
    }

    private static string JoinNamesStep(ref int s, ref int w, ref int W, Exception hc, ref List<string> names, ref string argNames, ref object res, CodeIDEBaseComponent component)
    {

      
       
      // Joins the names with single newline characters, so an empty list gives an empty string.
      // The text goes into argNames, and the method itself returns null.
      string retv = string.Join( '\n', names );
      argNames = retv;

      // w = 5 and W = 221 are set only after the join has succeeded.
      w = 5;
      W = 221;
      
      return default;
    }

    private static void ComponentLoopFinallyStep(ref int s, ref int w, ref int W,  Exception hc, ref List<CodeIDEBaseComponent>.Enumerator en,
      ref CodeIDEBaseComponent test, CodeIDEBaseComponent component)
    {
      // Finally-style step for the component loop: w = 5 and W = 269. The enumerator is not
      // disposed here.
      w = 5;
      W = 269;

      return;
    }

    private static void WriteScriptFilesStep(ref int s, ref int w, ref int W,  ref string filePath, ref bool headerStyle, ref bool hideExtension, ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.ConcurrentQueuegetMemberCount.FixedBufferAttributeSoapAssert simpleAssert, CodeIDEBaseComponent component)
    {
       // Writes with the component's runtime name and info and the given simpleAssert. The call
       // finishes before headerStyle is tested.
       GhostWriter.getScheduledExclusivelprgscode.AtCDataTYPEFLAGFAPPOBJECT.IServerChannelSinkChannel(component,
                  filePath, component.AgentSnapshotRuntimeName,
                  simpleAssert, component.AgentSnapshotRuntimeInfo);
      // s = 363 when headerStyle is set and 364 otherwise. These are the same two numbers
      // CreateScriptFilesStep produces.
      int s1 =  (headerStyle  ? 0 : 1);
      int s2 = s1 * 1;
      int s3 = 363;
      s = s2 + s3;
      return;
    }

    private static void HasDebugCheckStep(ref int s, ref int w, ref int W,   
      ref string debugPath, ref bool version, ref bool hasDebug, 
      ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.ConcurrentQueuegetMemberCount.FixedBufferAttributeSoapAssert securityDispatch, CodeIDEBaseComponent component)
    {

      // s = 360 when hasDebug is true and 359 otherwise. The debug path and version refs are not
      // read.
      int s1 =  (hasDebug  ? 1 : 0) ;
      int s2 = s1 * 1;
      int s3 = 359;
      s = s2 + s3;
      return;
    }

    private static int CountComponentsStep(ref int s, ref int w, ref int W, CodeIDEBaseComponent component)
    {
      // Counts the items from PreferFairnessEventOpcode(null) that pass the component's predicate,
      // and returns that count with w = 0.
      int retv = component.PreferFairnessEventOpcode(null).Count(component.COMRedirectionSectionAccessControlModification);
      
      w = 0;
      return retv;
    }

    private static List<CodeIDEBaseComponent> ReturnComponentsStep(ref int s, ref int w, ref int W,  ref List<CodeIDEBaseComponent> all, ref GH_Document doc, CodeIDEBaseComponent component)
    {
      // Hands back the collected list, which may be null if no earlier step set it, and sets w to
      // 0.
      List<CodeIDEBaseComponent> retv = all;
      w = 0;
      return retv;
    }

    private static void ExportScriptFolderStep(ref int s, ref int w, ref int W, Exception hc, ref List<CodeIDEBaseComponent> all,
      ref List<CodeIDEBaseComponent>.Enumerator en, ref CodeIDEBaseComponent test, ref string scriptFolder, CodeIDEBaseComponent component)
    {
      // The script folder path is stored in the ref before the calls below use it, so the caller
      // can still read it if a later call throws.
      scriptFolder = component.GetScriptFolderPath();
      component.getMethodPrivilegeName();
      GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AceTypeFileSystemEnumerableIterator.CreateCodeGroupCompilationRelaxationsAttribute(scriptFolder);
      // Unlike the file-writing steps, this call passes null where they pass a simpleAssert value.
      // GetSymWriterGetStore runs only after the write returns.
      GhostWriter.getScheduledExclusivelprgscode.AtCDataTYPEFLAGFAPPOBJECT.IServerChannelSinkChannel(component,
                  scriptFolder, component.AgentSnapshotRuntimeName,
                  null, component.AgentSnapshotRuntimeInfo);
      component.GetSymWriterGetStore();
      w = 0;
      return;
    }

    private static void ComponentCurrentStep(ref int s, ref int w, ref int W, Exception hc, ref List<CodeIDEBaseComponent>.Enumerator en,
      ref CodeIDEBaseComponent test, CodeIDEBaseComponent component, GH_Document doc)
    {
      
      // Reads the loop's current item into test. The enumerator must already have been advanced by
      // the caller.
      CodeIDEBaseComponent v = en.Current;
      test = v;
      // s = 319 when the current item is this component and 318 when it is another one.
      int s1 = (ReferenceEquals(test, component)  ? 1 : 0);
      int s2 = s1 * 1;
      int s3 = 318;
      s = s2 + s3;
      return;
    }

    private static void FileBinaryCheckStep(ref int s, ref int w, ref int W,  Exception hc, ref string e, ref List<FileContentInfo>.Enumerator en, ref FileContentInfo fi,
        ref object res, ref string fn, ref string o3, ref string p3, ref string n2, ref string n3,  
        CodeIDEBaseComponent component)
    {
      
      // Non-binary files take flag 1 with factor 2, so s = 107 for text files and 105 for binary
      // ones.
      int s1 =  (fi.IsBinary  ? 0 : 1) ;
      int s2 = s1 * 2;
      int s3 = 105;
      s = s2 + s3;
      return;
    }

    private static bool ReadFilesFinallyStep(ref int s, ref int w, ref int W, Exception hc, ref int index, ref IEnumerator<string> en,
        ref FileStream fs, ref bool read, CodeIDEBaseComponent component)
    {
      // Sets w to 4 and returns false. The stream and enumerator are left for other steps to
      // dispose.
      w = 4;
      bool retv = default;
      
      return retv;
    }

    private static void MenuLeaveStep(ref int s, ref int w, ref int W,  Exception hc, ref int index, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler h,
        ref object res, ref string t, ref ToolStripMenuItem methods, ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.OnDeserializedAttributeSoapDateTime soapAssert,
        ref ToolStripMenuItem ctor, ref List<GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.ConcurrentQueuegetMemberCount.ConsoleApplicationNoAsyncCurrentCulture>.Enumerator en, ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.ConcurrentQueuegetMemberCount.ConsoleApplicationNoAsyncCurrentCulture ht,
        ref StreamWriterBufferedDataLostLeaveS HoverInfo, ref bool read,
        CodeIDEBaseComponent component,ToolStripDropDown s3)
    {
      // Leaves the menu-building block with w = 3 and W = 81.
      w = 3;
      W = 81;
      return;
    }

    private static void CreateScriptFilesStep(ref int s, ref int w, ref int W, ref string filePath, ref bool headerStyle, ref bool hideExtension,
        ref GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.ConcurrentQueuegetMemberCount.FixedBufferAttributeSoapAssert simpleAssert, CodeIDEBaseComponent component)
    {
      // simpleAssert is computed from filePath before CookieAdmin runs on that same path.
      GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.ConcurrentQueuegetMemberCount.FixedBufferAttributeSoapAssert retv = GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AceTypeFileSystemEnumerableIterator.UseDllDirectoryForDependenciesAddIdentity(component, filePath);
      simpleAssert = retv;
      GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AceTypeFileSystemEnumerableIterator.CookieAdmin(filePath);
      // The flag is cleared before the write below, so it is already false while the files are
      // written.
      component.getCustomAttributeEncodedArgumentHasClaim = false;
      GhostWriter.getScheduledExclusivelprgscode.AtCDataTYPEFLAGFAPPOBJECT.IServerChannelSinkChannel(component,
                  filePath, component.AgentSnapshotRuntimeName,
                  simpleAssert, component.AgentSnapshotRuntimeInfo);
      // s = 363 when headerStyle is set and 364 otherwise, matching WriteScriptFilesStep so both
      // steps continue at the same numbers.
      int s1 =  (headerStyle  ? 0 : 1);
      int s2 = s1 * 1;
      int s3 = 363;
      s = s2 + s3;
      return;
    }

    private static bool StoreAssemblyFormatStep(ref int s, ref int w, ref int W, ref string p4, CodeIDEBaseComponent component)
    {
      // Stores p4 on the component and always returns true with w = 0, even when p4 is null.
      component.getLinuxsetAssemblyFormat = p4;
      bool strict = true;
      w = 0;
      return strict;
    }

    private static void CreateAttributesStep(ref int s, ref int w, ref int W, CodeIDEBaseComponent component)
    {
      // Replaces the component's attributes with a new instance bound to the component. Any
      // previous attributes object is simply dropped.
      component.m_attributes = new CodeIDEBaseComponent.GHVScodeCSComponentAttribute(component);
      
      w = 0;
      return;
    }

    private static string ShortGuidStep(ref int s, ref int w, ref int W,  
      ref string text, ref ReadOnlySpan<char> span, 
      ref ReadOnlySpan<char> access, ref object boxed1, ref System.Guid guid, CodeIDEBaseComponent component)
    {

        // The runtime guid is also copied into the guid ref, so the caller keeps the full value.
        System.Guid runtimeGuid = component.RuntimeGuid;
        guid = runtimeGuid;
      // Guid.ToString() uses the dashed format, so the first group is always eight hex digits. For
      // example, "12345678-9abc-def0-1234-56789abcdef0" gives "12345678".
      string retv = guid.ToString().Split('-')[0];
      w = 0;
      return retv;
    }

    private static List<CodeIDEBaseComponent> AddSelfStep(ref int s, ref int w, ref int W,  ref List<CodeIDEBaseComponent> all,
        ref GH_Document doc, CodeIDEBaseComponent component)
    {
        List<CodeIDEBaseComponent> fruit = all;
      
      // all is shared by reference, so the caller's list gains the component. Add does not check
      // for duplicates, and a null all throws NullReferenceException.
      fruit.Add(component);

      all = fruit;
      w = 0;
      return all;
    }

    private static void JsonLeaveStep(ref int s, ref int w, ref int W,  Exception hc, ref object res, ref string path, ref string file, ref string scriptFolder,
        ref JsonDocumentOptions o, ref JsonDocument doc, ref JsonElement root, ref JsonElement arr, ref Exception exError, ref List<CodeIDEBaseComponent>.Enumerator en,
        CodeIDEBaseComponent component)
    {
      

      // Leaves the JSON block with w = 6 and W = 338. The JsonDocument in doc is not disposed
      // here.
      w = 6;
      W = 338;
      return;
    }

    private static void DrawWiresStep(ref int s, ref int w, ref int W, CodeIDEBaseComponent component, IGH_PreviewArgs args)
    {
      // s = 141 when the script drew viewport wires and 140 when TryDrawScriptViewportWires
      // returned false.
      int s1 = (component.TryDrawScriptViewportWires(args) ? 1 : 0);
      int s2 = s1 * 1;
      int s3 = 140;
      s = s2 + s3;

      return;
    }
  }
}
