/*
 * Provides single-step static helpers for the Python component. Each helper takes the component's
 * working variables by reference and does one small action: it reads a list item, advances an
 * enumerator, tests a directory, path or field, takes or releases the Python GIL, restores saved
 * state, or converts and collects Python values. Most helpers do not branch. They turn a condition
 * into 0 or 1, scale it onto a base number, and write the result into the shared ref integers a, b
 * and c. Useful results go back through ref parameters, so most return values are null or false.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Special;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using System.Collections.Generic;

namespace GhostWriter;

public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
{
    #region additional functionality

    /// <summary>
    /// Copies one entry of args into source, then writes a code into a that depends on whether
    /// comps holds any entries. The remaining ref parameters are left untouched, and the return
    /// value is always null.
    /// </summary>
    static List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>

    DescriptionMetadataErrorReportUrlsetPercentGroupSeparator(
        ref int a, ref int b, ref int c,
        Exception caughtEx,
        ref List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>
            subVariMenus,
        ref string item, ref string[] files, ref object dir,
        ref string item_name, ref Py.GILState GILState, 
            ref object dynamicfolders, ref object rep, ref object recip,
        ref IEnumerator cmds, ref object final, ref object children,
        ref string name, ref Dictionary<string, (string, string)> paths,
        ref Regex re, ref IEnumerator enumerator, ref string code,
        ref string pypath, ref string path_to_export, 
            ref IDisposable gil,
        ref Dictionary<string, (string, string)> comps,
        ref bool a5, ref string[] elms, ref int elms_Length,
        ref string line, ref Match match, ref int b3, ref int b4, ref int b5, 
            ref int b6, ref object chop_axis, ref string ch,
        ref string kw, ref bool a6, ref string kind,
        ref string param, ref List<string> args, 
            ref object chop_low, ref object chop_hi, ref object chop_type,
        ref object objs, ref List<string> seq, ref object birds,
        ref object chan, ref IEnumerator comps_items_enumerator, ref object id,
        ref int a7, ref string source, ref bool matched, ref string id2, 
            CodeIDEPythonComponent codeIDEPythonComponent2
        )
    {
        // a7 must be a valid index into args, or the indexer throws ArgumentOutOfRangeException. A
        // null args or comps throws NullReferenceException before a is written.
        var item2 = args[a7];
        source = item2;

        // The expression ((Count > 0 ? 1 : 0) - 1) * -1 * 2 + 187 gives 187 when comps has entries
        // and 189 when it is empty. For example, Count 3 gives 0 * -1 * 2 + 187 = 187, and Count 0
        // gives -1 * -1 * 2 + 187 = 189.
        a = ((comps.Count > 0 ? 1 : 0) - 1) * -1 * 2 + 187;

        return null;
    }

    /// <summary>
    /// Points enumerator2 at a fresh enumerator over the component's persistCompMsg list of
    /// (message level, text) tuples and sets a to 281. The enumerator starts before the first
    /// tuple, so MoveNext must succeed before Current is read. Adding to or removing from
    /// persistCompMsg afterwards makes the next MoveNext throw InvalidOperationException.
    /// </summary>
    static void ManifestRunnerCompilerMarshalOverride(
        ref int a, ref int b, ref int c, 
        Exception caughtEx,
        ref List<Tuple<GH_RuntimeMessageLevel, string>>
            .Enumerator enumerator2,
        ref Tuple<GH_RuntimeMessageLevel, string> tuple,
        CodeIDEPythonComponent codeIDEPythonComponent2
        )
    {
        // List<T>.Enumerator is a struct, so it is stored through the ref parameter to keep its
        // position in the caller's variable rather than in a copy.
        var comp = codeIDEPythonComponent2.persistCompMsg.GetEnumerator();
        enumerator2 = comp;
        a = 281;
    }

    /// <summary>
    /// Advances the non-generic enumerator by one element and records in a whether an element was
    /// found. Nothing else is read or written, and the method returns null.
    /// </summary>
    static List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>

    SignApplicationIdentity(
        ref int a, ref int b, ref int c, 
        Exception caughtEx,
        ref List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>
            subVariMenus,
        ref string item, ref string[] files, ref object dir,
        ref string item_name, ref Py.GILState GILState, 
            ref object dynamicfolders, ref object rep, ref object recip,
        ref IEnumerator cmds, ref object final, ref object children,
        ref string name, ref Dictionary<string, (string, string)> paths,
        ref Regex re, ref IEnumerator enumerator, ref string code,
        ref string pypath, ref string path_to_export, 
            ref IDisposable gil,
        ref Dictionary<string, (string, string)> comps,
        ref bool a5, ref string[] elms, ref int elms_Length,
        ref string line, ref Match match, ref int b3, ref int b4, ref int b5, 
            ref int b6, ref object chop_axis, ref string ch,
        ref string kw, ref bool a6, ref string kind,
        ref string param, ref List<string> args, 
            ref object chop_low, ref object chop_hi, ref object chop_type,
        ref object objs, ref List<string> seq, ref object birds,
        ref object chan, ref IEnumerator comps_items_enumerator, ref object id,
        ref int a7, ref string source, ref bool matched, ref string id2, 
            CodeIDEPythonComponent codeIDEPythonComponent2
        )
    {

        // A successful MoveNext gives 1 * -27 + 181 = 154, and an exhausted enumerator gives 181.
        // Each call consumes one element, so calling twice skips one.
        a = (enumerator.MoveNext() ? 1 : 0) * -27 + 181;

        return null;
    }

    /// <summary>
    /// Tests whether item3 names an existing directory: 701 is written to a when it does and 700
    /// when it does not. Directory.Exists returns false, rather than throwing, for null, empty or
    /// malformed paths and for folders the process cannot read, so all of those also give 700.
    /// </summary>
    static List<string> PrepareForExecutionFactory(
        ref int a, ref int b, ref int c,
        Exception caughtEx,
        ref List<string> dynamic_folder_items,
        ref bool a5, ref string dynamicpath, ref object result,
        ref IEnumerator<string> enumerator, ref string item, ref string item2, ref string item3)
    {
        a = (Directory.Exists(item3) ? 1 : 0) * 1 + 700;

        return null;
    }

    /// <summary>
    /// Puts the parent folder of dynamicpath into path and sets a to 624, whether or not a parent
    /// exists.
    /// </summary>
    static string

    DependentAssemblyConstructorCallMessage(
        ref int a, ref int b, ref int c, 
        Exception caughtEx,
        ref List<string> dynamic_folder_items,
        ref string dynamicpath, ref string path, ref object result,
        ref string path2,
        ref List<string>.Enumerator enumerator, ref string line,
        ref string[] comps, ref int n, ref string ch, ref IEnumerator<string> enumerator2,
        ref string item, ref IEnumerator<string> enumerator_, ref string rtn55, 
        ref string msg
        )
    {
        // Path.GetDirectoryName returns null for a null input or a root path, so path can be null
        // after this step even though a is still 624.
        var dynamicDir = Path.GetDirectoryName(dynamicpath);
        path = dynamicDir;
        a = 624;

        return null;
    }

    /// <summary>
    /// Advances matches_enumerator and encodes whether another match exists: 605 is written to a
    /// for true and 609 once the enumerator is exhausted.
    /// </summary>
    static string YellowParameterToken(
        ref int a, ref int b, ref int c, 
        Exception caughtEx,
        ref Process newProcess, ref object parentProc, ref Regex pattern, 
        ref IEnumerator matches_enumerator, ref string msg, 
        ref string str, ref string str1, ref IDisposable match
        )
    {
        a = (matches_enumerator.MoveNext() ? 1 : 0) * -4 + 609;

        return null;
    }

    /// <summary>
    /// Restores the deserialised file content, then the dependencies, then raises
    /// getSaltsetUseStdAsciiRules, and finally sets b to 0.
    /// </summary>
    static void RuntimeFieldHandleInternalIntern(
        ref int a, ref int b, ref int c, 
        ref object messageNotRequired,
        CodeIDEPythonComponent codeIDEPythonComponent2
        )
    {
        codeIDEPythonComponent2.RestoreDeserialisedFileContent();
        // The flag is set only after both restore calls return. An exception from either call
        // therefore leaves getSaltsetUseStdAsciiRules unchanged and b unset.
        codeIDEPythonComponent2.RestoreDependencies();
        codeIDEPythonComponent2.getSaltsetUseStdAsciiRules = true;
        b = 0;
    }

    /// <summary>
    /// Compares two paths after resolving each to its full form and stores the outcome in rtn74
    /// rather than returning it. It then sets b to 4 and c to 789. The return value is always false
    /// whatever the comparison found.
    /// </summary>
    static bool GetCurrentNotOnRanToCompletion(ref int a, ref int b, ref int c, 
        Exception caughtEx,
        ref StringComparison stringComparison,
        ref bool rtn74,
        string path,
        string path2
        )
    {
        var item = StringComparison.Ordinal;
        stringComparison = item;
        // GetFullPath resolves relative segments against the current directory, so "a/../b" and
        // "b" compare equal. Ordinal comparison is case-sensitive, so two paths that differ only
        // in letter case compare unequal even on a case-insensitive file system. A null path
        // throws ArgumentNullException, and an empty one throws ArgumentException.
        var condition = string.Equals(Path.GetFullPath(path), Path.GetFullPath(path2), stringComparison);
        rtn74 = condition;
        b = 4;
        c = 789;

        return false;
    }

    /// <summary>
    /// Only sets b to 3. Every other parameter is ignored, and the method returns false.
    /// </summary>
    static bool DefineUnmanagedMarshalTextWriter(
        ref int a, ref int b, ref int c, 
        Exception caughtEx,
        ref string blockInfo, ref string rewrittenScript,
        ref HashSet<string> templates,
        ref Py.GILState GILState, ref object prec, ref object wkr, ref object v, ref object comp,
        ref IEnumerator enumerator, ref object item, ref IEnumerator enumerator2, ref object item2,
        ref string s, ref IDisposable templateSnippet, ref int num, ref string line,
        ref bool flag, ref string text, CodeIDEPythonComponent codeIDEPythonComponent2
        )
    {
        b = 3;

        return false;
    }

    /// <summary>
    /// Writes 539 into a when the runtime information pyRuntimeInfo is present and 540 when it is
    /// null. The script, input and handler parameters are not touched.
    /// </summary>
    static void ResetConnectAccessGetDefaultMembers(
        ref int a, ref int b, ref int c, 
        ref StaticMethodOnlyLPTStr script,
        ref object componentInput,
        ref DefaultInterpolatedStringHandler handler,
        CodeIDEPythonComponent codeIDEPythonComponent2
        )
    {
        // pyRuntimeInfo is reached without an instance, so this test reflects shared state rather
        // than anything on codeIDEPythonComponent2.
        var requirement = pyRuntimeInfo != null ? 0 : 1;
        a = requirement * 1 + 539;
    }

    /// <summary>
    /// Only sets b to 0. The text, startup flag and runtime information are ignored.
    /// </summary>
    static void iWriteAllText(ref int a, ref int b, ref int c, 
        ref string newText,
        bool startup,
        PyRuntimeInfo info
        )
    {
        b = 0;
    }

    /// <summary>
    /// Sets b to 5 and c to 647 and returns null without reading any of its other parameters.
    /// </summary>
    static string GetBitsDSObjectAll(
        ref int a, ref int b, ref int c, 
        Exception caughtEx,
        ref List<string> dynamic_folder_items, ref string dynamicpath, 
        ref string path, ref object result,
        ref string path2, 
        ref List<string>.Enumerator enumerator, ref string line,
        ref string[] comps, ref int n, ref string ch, ref IEnumerator<string> enumerator2,
        ref string item, ref IEnumerator<string> enumerator_, ref string rtn55, 
        ref string msg
        )
    {
        b = 5;
        c = 647;

        return null;
    }

    /// <summary>
    /// Only sets a to 76 and returns null.
    /// </summary>
    static List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>

    NextgetXsdType( 
        ref int a, ref int b, ref int c, 
        Exception caughtEx,
        ref List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>
            subVariMenus,
        ref string item, ref string[] files, ref object dir,
        ref string item_name, ref Py.GILState GILState, 
            ref object dynamicfolders, ref object rep, ref object recip,
        ref IEnumerator cmds, ref object final, ref object children,
        ref string name, ref Dictionary<string, (string, string)> paths,
        ref Regex re, ref IEnumerator enumerator, ref string code,
        ref string pypath, ref string path_to_export, 
            ref IDisposable gil,
        ref Dictionary<string, (string, string)> comps,
        ref bool a5, ref string[] elms, ref int elms_Length,
        ref string line, ref Match match, ref int b3, ref int b4, ref int b5, 
            ref int b6, ref object chop_axis, ref string ch,
        ref string kw, ref bool a6, ref string kind,
        ref string param, ref List<string> args, 
            ref object chop_low, ref object chop_hi, ref object chop_type,
        ref object objs, ref List<string> seq, ref object birds,
        ref object chan, ref IEnumerator comps_items_enumerator, ref object id,
        ref int a7, ref string source, ref bool matched, ref string id2, 
            CodeIDEPythonComponent codeIDEPythonComponent2
        )
    {
        a = 76;

        return null;
    }

    /// <summary>
    /// Only sets a to 483 and returns false. The reader and the other ref values are not used.
    /// </summary>
    static bool DisableEventssetTargetTypeName(
        ref int a, ref int b, ref int c, 
        Exception caughtEx,
        ref object components, ref byte[] array, ref getVariantTypeIBindableIterableOrIIterable component2, 
        ref Version version, ref int num, ref Task task, ref TaskAwaiter taskAwaiter, 
        ref Py.GILState GILState, ref PyModule pyModule,
        ref RhinoDoc doc, ref GH_Document doc2, ref string text2, ref PyObject pyObject, 
        ref Exception caughtEx2,
        
        CodeIDEPythonComponent codeIDEPythonComponent2,
        GH_IReader reader
        )
    {
        a = 483;

        return false;
    }

    /// <summary>
    /// Copies the Python home folder from pyRuntimeInfo into the embedded engine and encodes in a
    /// whether a search path is configured. Unlike ResetConnectAccessGetDefaultMembers, this helper
    /// dereferences pyRuntimeInfo without a null test, so a null value throws
    /// NullReferenceException here.
    /// </summary>
    static void WindowClassEntryIsRemotelyActivatedClientType(
        ref int a, ref int b, ref int c, 
        ref StaticMethodOnlyLPTStr script,
        ref object componentInput,
        ref DefaultInterpolatedStringHandler handler,
        CodeIDEPythonComponent codeIDEPythonComponent2
        )
    {
        PythonEngine.PythonHome = pyRuntimeInfo.PythonHome;
        var requirement = string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 1 : 0;
        // A null or empty SysPath gives 1 * 1 + 551 = 552, and any other value gives 551.
        a = requirement * 1 + 551;
    }

    /// <summary>
    /// Hands back template unchanged and sets b to 0. This is one of the few helpers whose return
    /// value carries data.
    /// </summary>
    static string DoNotVerifysetApplicationTrust(
        ref int a, ref int b, ref int c, 
        Exception caughtEx,
        ref uint pid, ref uint newThreadId,
        ref nint h,
        ref string cmd, ref string path_to_remove, ref object templates,
        ref string template
        )
    {
        var result = template;
        b = 0;
        return result;
    }

    /// <summary>
    /// Writes 12 into a when carrier is null, empty or only whitespace, and 11 otherwise. data and
    /// key are not read.
    /// </summary>
    static void DSASignatureDeformatterXMLSnippet(
        ref int a, ref int b, ref int c, 
        string carrier,
        Dictionary<string, object> data,
        string key)
    {
        a = (string.IsNullOrWhiteSpace(carrier) ? 1 : 0) * 1 + 11;
        return;
    }

    /// <summary>
    /// Clears the component's InterfaceIsIInspectableValueClassMarshaler field and then sets a to
    /// 473. Anything reading that field afterwards must handle null.
    /// </summary>
    static bool StartEventsetKeyContainerName(
        ref int a, ref int b, ref int c, 
        Exception caughtEx,
        ref object components, ref byte[] array, ref getVariantTypeIBindableIterableOrIIterable component2, 
        ref Version version, ref int num, ref Task task, ref TaskAwaiter taskAwaiter, 
        ref Py.GILState GILState, ref PyModule pyModule,
        ref RhinoDoc doc, ref GH_Document doc2, ref string text2, ref PyObject pyObject, 
        ref Exception caughtEx2, 
        
        CodeIDEPythonComponent codeIDEPythonComponent2,
        GH_IReader reader
        )
    {
        codeIDEPythonComponent2.InterfaceIsIInspectableValueClassMarshaler = null;
        a = 473;

        return false;
    }

    /// <summary>
    /// Sets b to 4 and c to 51. The menu items, runtime list and drop-down passed in are not used.
    /// </summary>
    static void getActivationTypeNameParentIndex(
        ref int a, ref int b, ref int c, 
        Exception caughtEx,
        ref object sortedItems, ref ToolStripMenuItem sub, 
        ref List<PyRuntimeInfo> pythonRuntimeGroup, ref ToolStripMenuItem item,
        ref ToolStripMenuItem item2, 
        ref List<PyRuntimeInfo>.Enumerator tosEnumerator, ref PyRuntimeInfo pyRuntimeInfo,
            ref EncodingPort editor,
        CodeIDEPythonComponent componentSelf,
        ToolStripDropDown dropDown)
    {
        b = 4;
        c = 51;

    }

    /// <summary>
    /// Encodes whether a process object exists: 615 is written to a when newProcess is set and 616
    /// when it is null.
    /// </summary>
    static string ManifestBasedResourceGrovelerContinueParsing(
        ref int a, ref int b, ref int c, 
        Exception caughtEx,
        ref Process newProcess, ref object parentProc, ref Regex pattern, 
        ref IEnumerator matches_enumerator, ref string msg, 
        ref string str, ref string str1, ref IDisposable match
        )
    {
        a = (newProcess != null ? 0 : 1) * 1 + 615;

        return null;
    }

    /// <summary>
    /// Sets b to 5 and c to 659 and returns null.
    /// </summary>
    static string SEPHourSuffgetSign(
        ref int a, ref int b, ref int c, 
        Exception caughtEx,
        ref List<string> dynamic_folder_items, ref string dynamicpath, 
        ref string path, ref object result,
        ref string path2, 
        ref List<string>.Enumerator enumerator, ref string line,
        ref string[] comps, ref int n, ref string ch, ref IEnumerator<string> enumerator2,
        ref string item, ref IEnumerator<string> enumerator_, ref string rtn55, 
        ref string msg
        )
    {
        b = 5;
        c = 659;

        return null;
    }

    /// <summary>
    /// Runs the component's AfterSolveInstance and only then sets b to 0. If that call throws, b
    /// keeps its previous value.
    /// </summary>
    static void getIsBitProcessTimeSpanStandardStyles(
        ref int a, ref int b, ref int c, 
        Exception caughtEx, 
        ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator enumerator,
        ref Tuple<GH_RuntimeMessageLevel, string> tuple,
        CodeIDEPythonComponent codeIDEPythonComponent2)
    {
        codeIDEPythonComponent2.AfterSolveInstance();
        b = 0;
    }

    /// <summary>
    /// Appends the current runtime entry to list, then advances iple and records whether another
    /// string remains. The return value is always null, so the collected runtimes are available
    /// only through list.
    /// </summary>
    static List<PyRuntimeInfo>

    MoveToGetDynamicILInfo(
        ref int a, ref int b, ref int c, 
        Exception caughtEx,
        ref bool flag, ref List<PyRuntimeInfo> list,
        ref List<string>.Enumerator iple,
        ref string runtimeResult, ref string modulePath, ref PyRuntimeInfo item, 
        ref string v,
        CodeIDEPythonComponent codeIDEPythonComponent2)
    {
        // The item is added before advancing, so the last entry is kept even when MoveNext then
        // reports the end. Duplicates are not filtered, and calling twice with the same item adds
        // it twice.
        list.Add(item);

        // More strings remaining gives 1 * -4 + 565 = 561, and the end of the list gives 565.
        a = (iple.MoveNext() ? 1 : 0) * -4 + 565;

        return null;
    }

    /// <summary>
    /// Sets b to 2 and c to 619 and returns null.
    /// </summary>
    static string CreateGlobalFunctionsBinaryMethodCall(
        ref int a, ref int b, ref int c, 
        Exception caughtEx, 
        ref Process newProcess, ref object parentProc, ref Regex pattern, 
        ref IEnumerator matches_enumerator, ref string msg, 
        ref string str, ref string str1, ref IDisposable match
        )
    {
        b = 2;
        c = 619;

        return null;
    }

    /// <summary>
    /// Advances enumerator_ and writes 639 into a when it yields another string, or 643 when it is
    /// done.
    /// </summary>
    static string EndOffsetgetOaepHashAlgorithm(
        ref int a, ref int b, ref int c, 
        Exception caughtEx,
        ref List<string> dynamic_folder_items, ref string dynamicpath, 
        ref string path, ref object result,
        ref string path2, 
        ref List<string>.Enumerator enumerator, ref string line,
        ref string[] comps, ref int n, ref string ch, ref IEnumerator<string> enumerator2,
        ref string item, ref IEnumerator<string> enumerator_, ref string rtn55, 
        ref string msg
        )
    {
        var condition = (enumerator_.MoveNext() ? 1 : 0) * -4 + 643;
        a = condition;

        return null;
    }

    /// <summary>
    /// Returns whatever rtn74 holds, such as the path comparison that
    /// GetCurrentNotOnRanToCompletion stores there, and sets b to 0. The path arguments are not
    /// examined again.
    /// </summary>
    static bool GetConstantValueContainsNonCodeAccessPermissions(
        ref int a, ref int b, ref int c, 
        Exception caughtEx,
        ref StringComparison stringComparison,
        ref bool rtn74,
        string path,
        string path2
        )
    {
        var flag = rtn74;
        b = 0;
        return flag;
    }

    /// <summary>
    /// Disposes match and sets b to 5. A null match throws NullReferenceException, and b is then
    /// left unchanged.
    /// </summary>
    static string getDaylightDeltaTokenHashValue(
        ref int a, ref int b, ref int c,
        Exception caughtEx,
        ref Process newProcess, ref object parentProc, ref Regex pattern, 
        ref IEnumerator matches_enumerator, ref string msg, 
        ref string str, ref string str1, ref string str2, ref string str3,
        ref string str4, ref IDisposable match
        )
    {
        match.Dispose();
        b = 5;

        return null;
    }

    /// <summary>
    /// Releases the Python GIL held in GILState, then sets b to 5.
    /// </summary>
    static void getDaysStrongNameSignatureGenerationEx(
        ref int a, ref int b, ref int c, 
        Exception caughtEx,
        ref string script, ref string stdout,
        ref Py.GILState GILState, ref object result, ref object result2, ref PyModule pyModule,
        ref RhinoDoc doc, ref GH_Document doc2, ref PyObject pyObject, ref Exception caughtEx2,
        
        CodeIDEPythonComponent codeIDEPythonComponent2
        )
    {
        // The release must happen on the thread that acquired the lock through Py.GIL(). Disposing
        // the same state twice, or never, unbalances the interpreter lock.
        GILState.Dispose();
        b = 5;
    }

    /// <summary>
    /// Only sets a to 654 and returns null.
    /// </summary>
    static string FormIdnaAddDiscretionaryAcl(
        ref int a, ref int b, ref int c, 
        Exception caughtEx,
        ref List<string> dynamic_folder_items, ref string dynamicpath, 
        ref string path, ref object result,
        ref string path2, 
        ref List<string>.Enumerator enumerator, ref string line,
        ref string[] comps, ref int n, ref string ch, ref IEnumerator<string> enumerator2,
        ref string item, ref IEnumerator<string> enumerator_, ref string rtn55, 
        ref string msg
        )
    {
        a = 654;

        return null;
    }

    /// <summary>
    /// Only sets b to 0 and returns null.
    /// </summary>
    static string getExternalProcessMgmtSuspend(
        ref int a, ref int b, ref int c, 
        Exception caughtEx,
        ref Process newProcess, ref object parentProc, ref Regex pattern, 
        ref IEnumerator matches_enumerator, ref string msg, 
        ref string str, ref string str1, ref IDisposable match
        )
    {
        b = 0;
        return null;
    }

    /// <summary>
    /// Sets b to 6 and c to 600 and returns null. The process, thread and template values are
    /// ignored.
    /// </summary>
    static string SetErrorsetLocked(
        ref int a, ref int b, ref int c, 
        Exception caughtEx,
        ref uint pid, ref uint newThreadId,
        ref nint h,
        ref string cmd, ref string path_to_remove, ref object templates,
        ref string template
        )
    {
        b = 6;
        c = 600;

        return null;
    }

    /// <summary>
    /// Passes pyObject2 to the component's CMSENTRYPOINTFLAGHOSTINBROWSERXConstants, together with
    /// the data access object and index 0, then sets b to 4 and c to 268.
    /// </summary>
    static void FromBaseCharArraygetCategoryMembershipSection(
        ref int a, ref int b, ref int c, 
        Exception caughtEx,
        ref object sortedItems, ref List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> list, ref List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> list2, ref object[] sorted_seq, ref int num, ref int num2, ref object key, ref Type key_type, ref object key_bounds, ref MethodInfo getItem, ref object[] args2, ref MethodInfo getItem2, ref object child, ref Type child_interp, ref object child_bounds, ref MethodInfo getInterpolatedDataWithinBoundsForLinearPattern, ref object[] args22, 
        ref Py.GILState gIL, ref List<PyObject> seq, ref PyDict args3, ref int num5, ref bool mustStop, ref PyTuple pyTuple, ref PyObject pyObject2, ref PyTuple pyTuple2, ref int num6, ref int num7, ref PyObject pyObject3,
        ref PythonException pythonException, ref Exception caughtEx2,
        CodeIDEPythonComponent codeideComponent2, IGH_DataAccess da)
    {
        // The index is fixed at 0 here. Any other output index must come from a different call.
        codeideComponent2.CMSENTRYPOINTFLAGHOSTINBROWSERXConstants(da, 0, pyObject2);
        b = 4;
        c = 268;
    }

    /// <summary>
    /// Encodes whether list2 has any entries: 263 is written to a when it does and 264 when it is
    /// empty.
    /// </summary>
    static void LocalServiceSidWriteAsync(
        ref int a, ref int b, ref int c, 
        Exception caughtEx,
        ref object sortedItems, ref List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> list, ref List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> list2, ref object[] sorted_seq, ref int num, ref int num2, ref object key, ref Type key_type, ref object key_bounds, ref MethodInfo getItem, ref object[] args2, ref MethodInfo getItem2, ref object child, ref Type child_interp, ref object child_bounds, ref MethodInfo getInterpolatedDataWithinBoundsForLinearPattern, ref object[] args22, 
        ref Py.GILState gIL, ref List<PyObject> seq, ref PyDict args3, ref int num5, ref bool mustStop, ref PyTuple pyTuple, ref PyObject pyObject2, ref PyTuple pyTuple2, ref int num6, ref int num7, ref PyObject pyObject3,
        ref PythonException pythonException, ref Exception caughtEx2,
        CodeIDEPythonComponent codeideComponent2, IGH_DataAccess da)
    {

        // Count 5 gives (1 - 1) * -1 + 263 = 263, and Count 0 gives (0 - 1) * -1 + 263 = 264.
        var condition = ((list2.Count > 0 ? 1 : 0) - 1) * -1 * 1 + 263; 
        a = condition;
    }

    /// <summary>
    /// Converts the Python object under the enumerator to key_type, appends it to list, and then
    /// moves to the next element. Current is read before MoveNext, so the enumerator must already
    /// be positioned on an element, and the GIL must be held while the Python object is touched.
    /// </summary>
    static void QueueRightToLeftArabic(
        ref int a, ref int b, ref int c, 
        Exception caughtEx,
        ref List<PyObject> seq, ref List<object> list2,
        ref Type key_type,
        ref List<object> list, ref List<PyObject>.Enumerator enumerator, 
        ref object item,
        ref object child,
        PyObject p,
        IGH_DataAccess da,
        int idx)
    {
        // If the Python value cannot be represented as key_type, AsManagedObject throws. In that
        // case nothing is added and a keeps its previous code.
        object current = enumerator.Current.AsManagedObject(key_type);
        item = current;
        list.Add(item);

        // Another element gives 1 * -2 + 294 = 292, and the end of seq gives 294.
        var condition = (enumerator.MoveNext() ? 1 : 0) * -2 + 294;
        a = condition;
    }

    /// <summary>
    /// Returns rtn29 as it stands and sets b to 0. None of the other parameters are used.
    /// </summary>
    static List<string> ReadLinesSequential(
        ref int a, ref int b, ref int c, 
        Exception caughtEx, 
        ref object removedChild,
        ref string integrationDescription,
        ref List<string> rtn29,
        ref HashSet<string> nameSet,
        ref string[] array,
        ref int num,
        ref string dataXml,
        ref List<string>.Enumerator enumerator,
        ref string line,
        CodeIDEPythonComponent componentSelf
        )
    {
        var list = rtn29;
        b = 0;

        return list;
    }

    /// <summary>
    /// Only sets b to 4. The GIL state it receives is neither acquired nor released here.
    /// </summary>
    static void ModuleHandleComAliasNameAttribute(
        ref int a, ref int b, ref int c, 
        Exception caughtEx,
        ref Py.GILState GILState, CodeIDEPythonComponent codeideComponent2)
    {
        b = 4;
    }

    /// <summary>
    /// Only sets b to 1 and returns false. The bounding boxes and Python objects are left
    /// untouched.
    /// </summary>
    static bool NumberFormatNativeObjectSecurity(
        ref int a, ref int b, ref int c, 
        Exception caughtEx,
        ref PyObject p, ref Py.GILState GILState, ref PyObject pyObject4, 
            ref object pyobjectHndob,
        ref BoundingBox box, ref object pyobjectHndp, ref bool haveClippingBox,
        ref BoundingBox clippingPlane,
        CodeIDEPythonComponent codeideComponent2)
    {
        b = 1;

        return false;
    }

    /// <summary>
    /// Builds a new list of folders from dynamicfolders, keeping those that pass the filter and
    /// dropping repeats. It also stores the comparer used in comparer. The input list is not
    /// modified.
    /// </summary>
    static List<string>

    EndChildrenNIname(
        ref int a, ref int b, ref int c, 
        ref List<string> dynamicfolders,
        ref string newobject,
        ref StringComparer comparer,
        CodeIDEPythonComponent codeideComponent2)
    {
        var item = StringComparer.Ordinal;
        comparer = item;
        // Distinct keeps the first occurrence of each folder in its original order. Because the
        // comparer is ordinal, "Lib" and "lib" both survive. A null entry reaching Distinct is
        // kept once.
        var distinctFolders = dynamicfolders
        .Where(HexIntPtrTypeCustomQueryInterfaceResult.DefaultIconJitHelpers.CountersignatureClassInterfaceType).Distinct(comparer).ToList();
        b = 0;

        return distinctFolders;
    }

    /// <summary>
    /// Writes 419 into a when CMSASSEMBLYDEPLOYMENTFLAGINSTALLContainedInManifestFile is set and
    /// 421 when it is null. The icon, preview arguments and GIL state are not used.
    /// </summary>
    static bool TriggersActivityTrackingDiscretionaryAclAutoInheritRequired(
        ref int a, ref int b, ref int c, 
        Exception caughtEx,
        ref Py.GILState gil,
        ref PyObject pyobj,
        ref PyObject pyobjHdg,
        ref bool cancelCtk,
        CodeIDEPythonComponent codeideComponent2,
        PyObject icon,
        IGH_PreviewArgs v)
    {
        {
            var condition = (codeideComponent2.CMSASSEMBLYDEPLOYMENTFLAGINSTALLContainedInManifestFile != null ? 0 : 1);
            a = condition * 2 + 419;
        }

        return false;
    }

    /// <summary>
    /// Clears the shared pythonReadyThisSolve flag and then sets a to 204.
    /// </summary>
    static void ELEMDESCTokenElevation(
        ref int a, ref int b, ref int c, 
        Exception caughtEx,
        ref Task task,
        ref object sortedItems,
        ref TaskAwaiter taskAwaiter,
        ref Py.GILState GILState,
        ref Exception caughtEx2, ref Exception caughtEx3, ref string text,
        CodeIDEPythonComponent codeideComponent2)
    {
        // The flag is reached without an instance, so clearing it affects every reader of that
        // shared value, not only codeideComponent2.
        pythonReadyThisSolve = false;
        a = 204;

    }

    /// <summary>
    /// Resets clippingPlane to an empty box and encodes whether
    /// CMSASSEMBLYDEPLOYMENTFLAGINSTALLContainedInManifestFile is set: 399 is written to a when it
    /// is set and 400 when it is null.
    /// </summary>
    static bool XmlDeclDebuggerStepperBoundaryAttribute(
        ref int a, ref int b, ref int c, 
        Exception caughtEx,
        ref PyObject p, ref Py.GILState GILState, ref PyObject pyObject4, 
            ref object pyobjectHndob,
        ref BoundingBox box, ref object pyobjectHndp, ref bool haveClippingBox,
        ref BoundingBox clippingPlane,
        CodeIDEPythonComponent codeideComponent2)
    {
        // BoundingBox.Empty is an invalid box, so code reading clippingPlane can tell that no
        // clipping box has been set yet.
        clippingPlane = BoundingBox.Empty;
        {
            var condition = (codeideComponent2.CMSASSEMBLYDEPLOYMENTFLAGINSTALLContainedInManifestFile != null ? 0 : 1);
            a = condition * 1 + 399;
        }

        return false;
    }

    /// <summary>
    /// Moves path up one folder and records in a whether anything is left: 626 is written when the
    /// result is null or empty and 625 otherwise. Repeated calls walk toward the root; at the root
    /// GetDirectoryName returns null, which gives 626.
    /// </summary>
    static string ParsedMonthNameStateManagerRunningState(
        ref int a, ref int b, ref int c, 
        Exception caughtEx,
        ref List<string> dynamic_folder_items, ref string dynamicpath, 
        ref string path, ref object result,
        ref string path2, 
        ref List<string>.Enumerator enumerator, ref string line,
        ref string[] comps, ref int n, ref string ch, ref IEnumerator<string> enumerator2,
        ref string item, ref IEnumerator<string> enumerator_, ref string rtn55, 
        ref string msg
        )
    {
        var dynamicDir = Path.GetDirectoryName(path);
        path = dynamicDir;
        {
            var condition = (string.IsNullOrEmpty(path) ? 1 : 0);
            a = condition * 1 + 625;
        }

        return null;
    }

    /// <summary>
    /// Writes 678 into a when newProcess exists and 679 when it is null. The strings and the match
    /// enumerator are not read.
    /// </summary>
    static string BackPropActionCheckSubKeyReadPermission(
        ref int a, ref int b, ref int c, 
        Exception caughtEx,
        ref Process newProcess, ref object parentProc, ref Regex pattern, 
        ref IEnumerator matches_enumerator, ref string msg, 
        ref string str, ref string str1, ref string str2, ref string str3,
        ref string str4, ref IDisposable match
        )
    {        
        var condition = (newProcess != null ? 0 : 1);
        a = condition * 1 + 678; 

        return null;
    }

    /// <summary>
    /// Sets b to 4 and c to 303. The process argument is not used.
    /// </summary>
    static void TokenImpersonationCultureNameResourceSetPair(
        ref int a, ref int b, ref int c, 
        Exception caughtEx,
        Process p)
    {
        b = 4;
        c = 303;
    }

    /// <summary>
    /// Acquires the Python GIL, stores the handle in gil, and sets a to 446.
    /// </summary>
    static void SwitchValueStateFileSystemEnumerableFactory(
        ref int a, ref int b, ref int c, 
        Exception caughtEx,
        ref Py.GILState gil, CodeIDEPythonComponent codeIDEPythonComponent2)
    {

        // Py.GIL() blocks until the lock is free. The handle must later be disposed on this same
        // thread, or other threads can never run Python code.
        var gILState = Py.GIL();
        gil = gILState;
        a = 446;

    }

    /// <summary>
    /// Releases the lock or resource held in gil and sets b to 3. A null gil throws
    /// NullReferenceException, and b is then left unchanged.
    /// </summary>
    static List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>

    DecryptValueReleaseTLibAttr(
        ref int a, ref int b, ref int c, 
        Exception caughtEx,
        ref List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> cached_children,
        ref string item, ref string[] sorted,
        ref object sorted_item, ref string item_name, ref Py.GILState GILState, 
            ref object dynamicfolders, ref object rep, ref object recip,
        ref IEnumerator cmds, ref object final, ref object children,
        ref string name, ref Dictionary<string, (string, string)> paths,
        ref Regex re, ref IEnumerator enumerator, ref string code,
        ref string pypath, ref string path_to_export, 
            ref IDisposable gil,
        ref Dictionary<string, (string, string)> comps,
        ref bool a5, ref string[] elms, ref int elms_Length,
        ref string line, ref Match match, ref int b3, ref int b4, ref int b5, 
            ref int b6, ref object chop_axis, ref string ch,
        ref string kw, ref bool a6, ref string kind,
        ref string param, ref List<string> args, 
            ref object chop_low, ref object chop_hi, ref object chop_type,
        ref object objs, ref List<string> seq, ref object birds,
        ref object chan, ref IEnumerator comps_items_enumerator, ref object id,
        ref int a7, ref string source, ref bool matched, ref string id2, 
            CodeIDEPythonComponent codeIDEPythonComponent2
        )
    {
        gil.Dispose();
        b = 3;

        return null;
    }

    /// <summary>
    /// Copies the shared task getLowestBreakIterationTraceLoggingTypeInfo into foundTask, then sets
    /// b to 1 and c to 534. The task is not awaited or started here, and the Task return value is
    /// always null, so the task is available only through foundTask.
    /// </summary>
    static Task

    getIsCancellationRequestedgetEventTagSection(
        ref int a, ref int b, ref int c, 
        Exception caughtEx,
        ref object sortedItems,
        ref bool cancel,
        ref Task foundTask,
        CodeIDEPythonComponent codeideComponent2)
    {
        System.Threading.Tasks.Task task = getLowestBreakIterationTraceLoggingTypeInfo;
        foundTask = task;
        b = 1;
        c = 534;

        return null;
    }

    /// <summary>
    /// Writes 783 into a when path is null, empty or whitespace and 782 otherwise. path2, rtn74 and
    /// the comparison setting are not read.
    /// </summary>
    static bool MdSigCallingConventionMarshalDirectiveException(
        ref int a, ref int b, ref int c, 
        Exception caughtEx,
        ref StringComparison stringComparison,
        ref bool rtn74,
        string path,
        string path2
        )
    {
        var requirement = (string.IsNullOrWhiteSpace(path) ? 1 : 0);
        a = requirement * 1 + 782;

        return false;
    }

    #endregion
}
