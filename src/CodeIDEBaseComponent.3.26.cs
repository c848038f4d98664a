/*
 * Static helpers for an abstract Grasshopper script component. Each helper performs one small
 * step, such as gathering script files into a list of FileContentInfo entries, reading and writing
 * through GH_IReader and GH_IWriter, registering with a document, tearing down a file watcher or
 * picking a clipping box. Each helper reports its outcome through the ref ints a, b and c rather
 * than through its return value. Many turn a boolean test into a by adding 0 or 1, times a small
 * factor, to a fixed offset, so the caller can tell the two cases apart by number. State shared
 * between steps lives on the component passed as the last argument, such as AddStringEndDTD, the
 * FileContentInfo list, the watcher field and RuntimeGuid, and in the ref locals passed from call
 * to call.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Special;
using Rhino;
using Rhino.Geometry;
using System.Text.Json;
using System.Windows.Forms;
using System.Linq;
using System.IO;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace GhostWriter;

#region Code IDE Base Class
public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
{
    /// <summary>
    /// Takes the path at y[z] and stores it in aa, its extension in ab and its file name in ac. It
    /// stores in ad the value InitialLeaseTimeCreateFile gives for i and the path's directory. The
    /// bool return is always false; the results travel through the ref parameters.
    /// </summary>
    private static bool getUserEntryPointSpecialConstraintMask(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref CodeIDEBaseComponent.FileContentInfo k, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler r, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler s, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler t, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler u, ref Exception v, ref int w, ref AddPathListCurrentEncoding.setHeadersIMethodMessage x, ref string[] y, ref int z, ref string aa, ref string ab, ref string ac, ref string ad, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ae, ref string af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref byte[] al, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler am, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler an, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ao, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ap, ref Exception aq, GH_IO.Serialization.GH_IWriter ar, CodeIDEBaseComponent @as)
    {
        string at = y[z];
        aa = at;
        string au = Path.GetExtension(aa);
        ab = au;
        string av = Path.GetFileName(aa);
        ac = av;
        string aw = UnmarshalGenericSecurityDescriptor.StoppedGetRequiredCustomModifiers.InitialLeaseTimeCreateFile(i, Path.GetDirectoryName(aa));
        ad = aw;
        // If x accepts i and the path, the result is 1*5+33 = 38, otherwise 0*5+33 = 33.
        int ax = (x.IContributeEnvoySinksetSite(i, aa) ? 1 : 0) * 5 + 33;
        a = ax;
        bool ay = default;
        return ay;
    }

    /// <summary>
    /// Clears f to null and sets b to 4 and c to 176. The returned string is always null, so only
    /// f, b and c carry the result.
    /// </summary>
    private static string grfModeConfigNodeSubType(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref object g, CodeIDEBaseComponent i)
    {
        string j = null;
        f = j;
        b = 4;
        c = 176;
        string k = default;
        return k;
    }

    /// <summary>
    /// JsonDocument is a class, so k can be null here: a becomes 250 when a document is held and
    /// 251 when none is.
    /// </summary>
    private static void getCultureGenerateHash(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions j, ref JsonDocument k, ref JsonElement l, ref JsonElement m, ref Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
    {
        int r;
        if (k != null)
            r = 0;
        else
        {
            r = 1;
        }
        int q = r * 1 + 250;
        a = q;
    }

    /// <summary>
    /// Gives the component a fresh RuntimeGuid and shows its ScriptName as the message before
    /// calling AddedToDocument, so the new id is already set while that call and the one after it
    /// run.
    /// </summary>
    private static void ToStringArrayPutRefDispProperty(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, GH_Document e)
    {
        d.RuntimeGuid = System.Guid.NewGuid();
        d.Message = d.ScriptName;
        d.AddedToDocument(e);
        d.setDefaultGrantSetTrustedComputingBase();
        b = 0;
    }

    /// <summary>
    /// A component whose RuntimeGuid is still Guid.Empty gets a = 5, any other gets 6, so a caller
    /// can tell whether an id was ever assigned.
    /// </summary>
    private static void GetInvocationListRequestingAssembly(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, GH_Document e)
    {
        int g;
        if (d.RuntimeGuid == Guid.Empty)
            g = 0;
        else
        {
            g = 1;
        }
        int f = g * 1 + 5;
        a = f;
    }

    /// <summary>
    /// Hands back the flag passed in as i unchanged and marks completion with b = 0.
    /// </summary>
    private static bool GetArgumentPEPlus(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
    {
        bool k = i;
        b = 0;
        return k;
    }

    /// <summary>
    /// Only sets b to 0; the other parameters are left untouched.
    /// </summary>
    private static void GetResourceSetgetManifestHash(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
    {
        b = 0;
    }

    /// <summary>
    /// Looks up a string on d, keyed by the component's AddStringEndDTD, and keeps it in f. A null,
    /// empty or whitespace result gives a = 12, and any other text gives 11.
    /// </summary>
    private static void ProcessorArchitectureAMDsetExclude(ref int a, ref int b, ref int c, ref UnmarshalGenericSecurityDescriptor.getCanReuseTransformBody d, ref EtwManifestEventFormatBinaryMethodCallMessage.SystemAuditObjectT.AclRevisionApplicationManifestBytes e, ref string f, CodeIDEBaseComponent g)
    {
        string i = d.EndEntityDateTimeToken(g.AddStringEndDTD);
        f = i;
        int j = (string.IsNullOrWhiteSpace(f) ? 1 : 0) * 1 + 11;
        a = j;
    }

    /// <summary>
    /// Copies x onto the component's AddStringEndDTD before testing it. Null, empty or whitespace
    /// gives a = 57, and real text gives 58. The returned bool is always false.
    /// </summary>
    private static bool processorCountgetCharUnknownHigh(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref Guid g, ref int i, ref int j, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler k, ref string l, ref string m, ref DateTime n, ref bool o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler r, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler s, ref byte[] t, ref Exception u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref string w, ref string x, GH_IO.Serialization.GH_IReader y, CodeIDEBaseComponent z)
    {
        z.AddStringEndDTD = x;
        int ac;
        if (string.IsNullOrWhiteSpace(z.AddStringEndDTD))
            ac = 0;
        else
        {
            ac = 1;
        }
        int aa = ac * 1 + 57;
        a = aa;
        bool ab = default;
        return ab;
    }

    /// <summary>
    /// Only sets b to 0.
    /// </summary>
    private static void ImportAsArmelemdescVar(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
    {
        b = 0;
    }

    /// <summary>
    /// Returns whatever f currently holds, which may be null if an earlier step cleared it, and
    /// sets b to 0.
    /// </summary>
    private static string LoadData(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref object g, CodeIDEBaseComponent i)
    {
        string j = f;
        b = 0;
        return j;
    }

    /// <summary>
    /// Sets b to 4 and c to 224 without touching a or the enumerator.
    /// </summary>
    private static void LdindUBinaryCompatibility(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g)
    {
        b = 4;
        c = 224;
    }

    /// <summary>
    /// Stores d on the component as ProvideAppDomainEvidencekey and reports success by returning
    /// true with b = 0.
    /// </summary>
    private static bool ForegroundBlueBooleanArrayTypeInfo(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e)
    {
        e.ProvideAppDomainEvidencekey = d;
        bool f = true;
        b = 0;
        return f;
    }

    /// <summary>
    /// Advances m one item. 1*-2+69 = 67 when there is another item, and 69 once the list is used
    /// up.
    /// </summary>
    private static void DateTimeOffsetMarshalerTitlecaseLetter(ref int a, ref int b, ref int c, Exception d, ref CodeIDEBaseComponent.CreateValueCallbackDecoderNLS e, ref int f, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler g, ref object i, ref string j, ref UnmarshalGenericSecurityDescriptor.getCanReuseTransformBody k, ref ToolStripMenuItem l, ref List<EtwManifestEventFormatBinaryMethodCallMessage.SystemAuditObjectT.AclRevisionApplicationManifestBytes>.Enumerator m, ref EtwManifestEventFormatBinaryMethodCallMessage.SystemAuditObjectT.AclRevisionApplicationManifestBytes n, ref CodeIDEBaseComponent.CCMkeysAddMethod o, ref bool p, CodeIDEBaseComponent q, ToolStripDropDown r)
    {
        int s = (m.MoveNext() ? 1 : 0) * -2 + 69;
        a = s;
    }

    /// <summary>
    /// Builds a lazy enumerator over the script watcher files, keeping only the paths File.Exists
    /// accepts. The Func is cached in a static field on first use, so later calls reuse the same
    /// delegate. Because Where is deferred, each path's existence is checked only as the enumerator
    /// moves onto it. a is set to 188 and the bool return is always false.
    /// </summary>
    private static bool LPUTFStrHaveTime(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
    {
        IEnumerator<string> k = System.Linq.Enumerable.Where<string>(j.GetScriptWatcherFiles(), CodeIDEBaseComponent.CMSSECTIONIDWINDOWCLASSSECTIONJapaneseLunisolarCalendar.BasicCOMServerHostFile ?? (CodeIDEBaseComponent.CMSSECTIONIDWINDOWCLASSSECTIONJapaneseLunisolarCalendar.BasicCOMServerHostFile = new Func<string, bool>(File.Exists))).GetEnumerator();
        f = k;
        a = 188;
        bool l = default;
        return l;
    }

    /// <summary>
    /// Only sets b to 0.
    /// </summary>
    private static void OutOfMemoryExceptionFileIOPermissionAccess(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int i, ref AddPathListCurrentEncoding.setHeadersIMethodMessage j, ref string[] k, ref int l, ref string m, ref string n, ref string o, ref string p, ref string q, ref byte[] r, ref Exception s, CodeIDEBaseComponent t)
    {
        b = 0;
    }

    /// <summary>
    /// Runs the base GH_Component Read on the reader and returns its result, with b = 0.
    /// </summary>
    private static bool ModeInvalidEscapeTKINDUNION(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref Guid g, ref int i, ref int j, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler k, ref string l, ref string m, ref DateTime n, ref bool o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler r, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler s, ref byte[] t, ref Exception u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref string w, ref string x, GH_IO.Serialization.GH_IReader y, CodeIDEBaseComponent z)
    {
        bool aa = z.ReadThroughBase(y);
        b = 0;
        return aa;
    }

    /// <summary>
    /// Static helpers cannot use base themselves, so this instance member exposes GH_Component.Read
    /// for them to call on a given component.
    /// </summary>
    private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader) => base.Read(reader);

    /// <summary>
    /// Calls getDataPointerDisallowPublisherPolicy on the component before handing the reader to
    /// the base Read, whose result is returned.
    /// </summary>
    private static bool AuditRuleTypedReference(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref System.Guid g, ref int i, ref int j, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler k, ref string l, ref string m, ref DateTime n, ref bool o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler r, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler s, ref byte[] t, ref Exception u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref string w, ref string x, GH_IO.Serialization.GH_IReader y, CodeIDEBaseComponent z)
    {
        z.getDataPointerDisallowPublisherPolicy();
        bool aa = z.ReadThroughBase(y);
        b = 0;
        return aa;
    }

    /// <summary>
    /// Builds a destination path for one stored file. j gets the name without extension. k gets the
    /// component identifier followed by the original extension; with identifier "abc" and file
    /// "main.py", k is "abc.py". l joins the folder e, the entry's RelativePath and k; Path.Combine
    /// drops e if RelativePath is rooted. a becomes 79 if l's directory already exists and 78 if
    /// not.
    /// </summary>
    private static void VTVECTORUnregisterChannel(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
    {
        string p = Path.GetFileNameWithoutExtension(g.FileName);
        j = p;
        string q = string.Concat(o.GetComponentIdentifier, Path.GetExtension(g.FileName));
        k = q;
        string r = Path.Combine(e, g.RelativePath, k);
        l = r;
        int s = (Directory.Exists(Path.GetDirectoryName(l)) ? 1 : 0) * 1 + 78;
        a = s;
    }

    /// <summary>
    /// Calls BeforeSolveInstance first, then fetches data for this component into d. a is 320 when
    /// that data reports an available IDE and 319 otherwise.
    /// </summary>
    private static void DSFrameworkName(ref int a, ref int b, ref int c, ref UnmarshalGenericSecurityDescriptor.getCanReuseTransformBody d, ref object e, CodeIDEBaseComponent f)
    {
        f.BeforeSolveInstance();
        UnmarshalGenericSecurityDescriptor.getCanReuseTransformBody data = TargetModuleHandle.AreAuditRulesCanonicalVARFLAGFDISPLAYBIND.IntDefaultCharSetAttribute(f);
        d = data;
        int i = (d.HasAvailableIde ? 1 : 0) * 1 + 319;
        a = i;
    }

    /// <summary>
    /// Turning EnableRaisingEvents off before Dispose stops the watcher raising further events
    /// while it is torn down. Nulling the field afterwards lets the null test elsewhere see that no
    /// watcher is running. The field must be non-null on entry, or these lines throw. a is 280 if
    /// AssemblyTitleAttributeClassInterfaceType is set and 281 if it is null.
    /// </summary>
    private static void RuntimeConstructorInfoPercentGroupSizes(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
    {
        d.EnforceLegacyJapaneseDateParsingLowestBreakIteration.EnableRaisingEvents = false;
        d.EnforceLegacyJapaneseDateParsingLowestBreakIteration.Dispose();
        d.EnforceLegacyJapaneseDateParsingLowestBreakIteration = null;
        int f;
        if (d.AssemblyTitleAttributeClassInterfaceType != null)
            f = 0;
        else
        {
            f = 1;
        }
        int e = f * 1 + 280;
        a = e;
    }

    /// <summary>
    /// Drops the first character of f; ".py" becomes "py". A one-character f gives an empty string,
    /// and an empty f makes Substring throw ArgumentOutOfRangeException.
    /// </summary>
    private static string HebrewEraMethodSpec(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g)
    {
        string i = f.Substring(1);
        b = 0;
        return i;
    }

    /// <summary>
    /// Returns string.Empty regardless of its inputs and sets b to 0.
    /// </summary>
    private static string getIsSignatureFUNCFLAGFIMMEDIATEBIND(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g)
    {
        string i = string.Empty;
        b = 0;
        return i;
    }

    /// <summary>
    /// Only sets b to 0.
    /// </summary>
    private static void AssemblyTitleAttributeICspAsymmetricAlgorithm(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, IGH_PreviewArgs e)
    {
        b = 0;
    }

    /// <summary>
    /// Two components count as the same when their RuntimeGuids match. This includes the case where
    /// both are still Guid.Empty.
    /// </summary>
    private static bool ToShortDateStringLdargS(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, CodeIDEBaseComponent e)
    {
        bool f = d.RuntimeGuid == e.RuntimeGuid;
        b = 0;
        return f;
    }

    /// <summary>
    /// a is 289 when RecordThrowExceptionIfDisposedCancellationTokenSource is null or empty and 290
    /// when it holds text.
    /// </summary>
    private static void GetMethodFromHandlegetStackBehaviourPush(ref int a, ref int b, ref int c, Exception d, GH_DocumentContext e, CodeIDEBaseComponent f, GH_Document g)
    {
        int j;
        if (string.IsNullOrEmpty(f.RecordThrowExceptionIfDisposedCancellationTokenSource))
            j = 0;
        else
        {
            j = 1;
        }
        int i = j * 1 + 289;
        a = i;
    }

    /// <summary>
    /// Only sets b to 0.
    /// </summary>
    private static void DefinitionToTextBufferReleaseLock(ref int a, ref int b, ref int c, ref UnmarshalGenericSecurityDescriptor.getCanReuseTransformBody d, ref object e, CodeIDEBaseComponent f)
    {
        b = 0;
    }

    /// <summary>
    /// Keeps the script folder path in e and starts an enumerator over the component's
    /// FileContentInfo list in f, then sets a to 75. Changing that list while this enumerator is in
    /// use makes its next MoveNext throw InvalidOperationException.
    /// </summary>
    private static void TYPEKINDHasLocalValues(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
    {
        string p = o.GetScriptFolderPath();
        e = p;
        List<CodeIDEBaseComponent.FileContentInfo>.Enumerator q = o.AdministerIsolatedStorageByUsergetAppIdAuthority.GetEnumerator();
        f = q;
        a = 75;
    }

    /// <summary>
    /// A valid box in e gives a = 123 and an invalid one gives 122. The returned box is always the
    /// default value, so the caller must rely on d and e.
    /// </summary>
    private static BoundingBox getFileGetDayOfWeek(ref int a, ref int b, ref int c, ref BoundingBox d, ref BoundingBox e, CodeIDEBaseComponent f)
    {
        int g = (e.IsValid ? 1 : 0) * 1 + 122;
        a = g;
        BoundingBox i = default;
        return i;
    }

    /// <summary>
    /// The factor 2 spreads the codes: an existing script folder gives a = 288 and a missing one
    /// gives 290.
    /// </summary>
    private static void RFCPatternSXX(ref int a, ref int b, ref int c, Exception d, GH_DocumentContext e, CodeIDEBaseComponent f, GH_Document g)
    {
        int j;
        if (f.ScriptFolderPathExist())
            j = 0;
        else
        {
            j = 1;
        }
        int i = j * 2 + 288;
        a = i;
    }

    /// <summary>
    /// Sets b to 1 and c to 292, unlike most helpers, which finish with b = 0.
    /// </summary>
    private static void setDigitSubstitutiongetLastAccessTimeUtc(ref int a, ref int b, ref int c, Exception d, GH_DocumentContext e, CodeIDEBaseComponent f, GH_Document g)
    {
        b = 1;
        c = 292;
    }

    /// <summary>
    /// Only sets b to 0.
    /// </summary>
    private static void SizeParamIndexSingleDomain(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, ref FileInfo g, ref double i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref object k, CodeIDEBaseComponent l)
    {
        b = 0;
    }

    /// <summary>
    /// Checks the extension held in ab against txtExts. A listed extension gives a = 34 and any
    /// other gives 35. The returned bool is always false.
    /// </summary>
    private static bool AbsentOriginSchemeEnum(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref CodeIDEBaseComponent.FileContentInfo k, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler r, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler s, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler t, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler u, ref Exception v, ref int w, ref AddPathListCurrentEncoding.setHeadersIMethodMessage x, ref string[] y, ref int z, ref string aa, ref string ab, ref string ac, ref string ad, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ae, ref string af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref byte[] al, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler am, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler an, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ao, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ap, ref Exception aq, GH_IO.Serialization.GH_IWriter ar, CodeIDEBaseComponent @as)
    {
        int av;
        if (txtExts.Contains(ab))
            av = 0;
        else
        {
            av = 1;
        }
        int at = av * 1 + 34;
        a = at;
        bool au = default;
        return au;
    }

    /// <summary>
    /// a is 233 while the watcher field is set and 234 when it is null.
    /// </summary>
    private static void HasClaimTokenVirtualizationAllowed(ref int a, ref int b, ref int c, ref string d, ref object e, ref FileSystemEventHandler f, ref RenamedEventHandler g, CodeIDEBaseComponent i)
    {
        int k;
        if (i.EnforceLegacyJapaneseDateParsingLowestBreakIteration != null)
            k = 0;
        else
        {
            k = 1;
        }
        int j = k * 1 + 233;
        a = j;
    }

    /// <summary>
    /// Passes the document first and the context second to DocumentContextChanged, then sets b to
    /// 0.
    /// </summary>
    private static void AsyncResultGetMethod(ref int a, ref int b, ref int c, Exception d, GH_DocumentContext e, CodeIDEBaseComponent f, GH_Document g)
    {
        f.DocumentContextChanged(g, e);
        b = 0;
    }

    /// <summary>
    /// ExpireSolution(false) marks the current component's solution expired without asking for an
    /// immediate recompute. The enumerator then advances: 1*-3+222 = 219 when another component
    /// follows, and 222 at the end.
    /// </summary>
    private static void SystemThreadingTasksTaskSchedulerDebugViewKeyInfo(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g)
    {
        f.ExpireSolution(false);
        int i = (e.MoveNext() ? 1 : 0) * -3 + 222;
        a = i;
    }

    /// <summary>
    /// Sets b to 3 and c to 214.
    /// </summary>
    private static void ContextLevelActivatorgetPercentDecimalDigits(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, CodeIDEBaseComponent f, bool g)
    {
        {
            b = 3;
            c = 214;
        }
    }

    /// <summary>
    /// Loads the whole file at f into i; File.ReadAllText throws if the file cannot be read. Blank
    /// content gives a = 1*8+244 = 252, and anything else gives 244.
    /// </summary>
    private static void PermissionTokenTypeDirectorySection(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions j, ref JsonDocument k, ref JsonElement l, ref JsonElement m, ref Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
    {
        string q = File.ReadAllText(f);
        i = q;
        int r = (string.IsNullOrWhiteSpace(i) ? 1 : 0) * 8 + 244;
        a = r;
    }

    /// <summary>
    /// Only sets b to 0.
    /// </summary>
    private static void StoreAndDispatchTotalMinutes(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.EnumFilesSystemAuditObject d, CodeIDEBaseComponent e, FileSystemEventArgs f)
    {
        b = 0;
    }

    /// <summary>
    /// The cast to FileDialog only reaches the inherited FileName property. The chosen path goes
    /// into f, b and c are set to 6 and 314, and the returned string is always null.
    /// </summary>
    private static string RegularTokenMaskEnumName(ref int a, ref int b, ref int c, Exception d, ref OpenFileDialog e, ref string f, string g, string i)
    {
        string j = ((FileDialog)e).FileName;
        f = j;
        b = 6;
        c = 314;
        string k = default;
        return k;
    }

    /// <summary>
    /// Calls WantsToListenDMNd on the component and sets b to 0.
    /// </summary>
    private static void GetErrorDetailsImplementedInterfaces(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, CodeIDEBaseComponent f, bool g)
    {
        f.WantsToListenDMNd();
        b = 0;
    }

    /// <summary>
    /// Returns the Process that the helper gives for this component and the two strings, and sets b
    /// to 0.
    /// </summary>
    private static System.Diagnostics.Process getSitegetXML(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, string e, string f)
    {
        System.Diagnostics.Process g = TargetModuleHandle.AreAuditRulesCanonicalVARFLAGFDISPLAYBIND.NonSpacingMarkgetPartialTrustVisibilityLevel(d, e, f);
        b = 0;
        return g;
    }

    /// <summary>
    /// This test on the same field used above maps the other way round. Null or empty gives a =
    /// 1*3+321 = 324, and text gives 321.
    /// </summary>
    private static void opOnesComplementClause(ref int a, ref int b, ref int c, ref UnmarshalGenericSecurityDescriptor.getCanReuseTransformBody d, ref object e, CodeIDEBaseComponent f)
    {
        int g = (string.IsNullOrEmpty(f.RecordThrowExceptionIfDisposedCancellationTokenSource) ? 1 : 0) * 3 + 321;
        a = g;
    }

    /// <summary>
    /// Raises the component's flag and then runs its setup calls in a fixed order:
    /// EnsureScriptFiles, then AnonymousSidEnumerateFileSystemEntries with i, then the next two
    /// calls. Later calls may depend on files the earlier ones create, so keep that order.
    /// </summary>
    private static void IsolatedStorageFileStreamgetReturnValue(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, Guid e, string f, bool g, bool i)
    {
        d.getIsHeldByCurrentThreadsetXmlNameSpace = true;
        d.EnsureScriptFiles();
        d.AnonymousSidEnumerateFileSystemEntries(i);
        d.getDataPointerDisallowPublisherPolicy();
        d.FileEntryNoGCInProgress();
        b = 0;
    }

    /// <summary>
    /// Keeps the component's current ClippingBox in d and asks for a script-specific box in e.
    /// Success gives a = 121 and failure gives 122. The returned box is always the default value.
    /// </summary>
    private static BoundingBox InterfaceMethodsSoapNegativeInteger(ref int a, ref int b, ref int c, ref BoundingBox d, ref BoundingBox e, CodeIDEBaseComponent f)
    {
        BoundingBox g = f.ClippingBox;
        d = g;
        int k;
        if (f.TryGetScriptClippingBox(out e))
            k = 0;
        else
        {
            k = 1;
        }
        int i = k * 1 + 121;
        a = i;
        BoundingBox j = default;
        return j;
    }

    /// <summary>
    /// An empty FileContentInfo list gives a = 73 and a non-empty one gives 74.
    /// </summary>
    private static void SourceResourceManagerAuthority(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
    {
        int q;
        if (o.AdministerIsolatedStorageByUsergetAppIdAuthority.Count == 0)
            q = 0;
        else
        {
            q = 1;
        }
        int p = q * 1 + 73;
        a = p;
    }

    /// <summary>
    /// Reads the file at m as text and appends an entry with IsBinary false, no binary content, the
    /// file name o, the relative path p and the file's UTC write time. Storing UTC matches the
    /// later comparison against File.GetLastWriteTimeUtc. The counter i is then increased by one.
    /// </summary>
    private static void getIsBitOperatingSystemWindowsUserClaim(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int i, ref AddPathListCurrentEncoding.setHeadersIMethodMessage j, ref string[] k, ref int l, ref string m, ref string n, ref string o, ref string p, ref string q, ref byte[] r, ref Exception s, CodeIDEBaseComponent t)
    {
        string u = File.ReadAllText(m);
        q = u;
        t.AdministerIsolatedStorageByUsergetAppIdAuthority.Add(new CodeIDEBaseComponent.FileContentInfo { FileName = o, IsBinary = false, TextContent = q, BinaryContent = null, RelativePath = p, LastModified = File.GetLastWriteTimeUtc(m) });
        int v = i + 1;
        i = v;
        a = 110;
    }

    /// <summary>
    /// Starts enumerating the list that getThreadingModelCreateSubdirectory returns, keeps the
    /// enumerator in e and sets a to 209.
    /// </summary>
    private static void AwaitTaskContinuationScheduledIsGlobalTypeDefToken(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, CodeIDEBaseComponent f, bool g)
    {
        List<CodeIDEBaseComponent>.Enumerator i = f.getThreadingModelCreateSubdirectory().GetEnumerator();
        e = i;
        a = 209;
    }

    /// <summary>
    /// Directory.CreateDirectory creates every missing level of e and does not fail if the folder
    /// already exists. The same path e is returned unchanged.
    /// </summary>
    private static string IWellKnownStringEqualityComparergetIsCOMObject(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDEBaseComponent f)
    {
        DirectoryInfo directoryInfo = Directory.CreateDirectory(e);
        string g = e;
        b = 0;
        return g;
    }

    /// <summary>
    /// Passes the path d to a static helper and sets b to 0.
    /// </summary>
    private static void ResIdgetRenewalTime(ref int a, ref int b, ref int c, ref string d, ref EtwManifestEventFormatBinaryMethodCallMessage.SystemAuditObjectT.IsVirtualgetKeyStore e, CodeIDEBaseComponent f)
    {
        EtwManifestEventFormatBinaryMethodCallMessage.getGUIDNoError.MetadataSectionManifestHashSetType(d);
        b = 0;
    }

    /// <summary>
    /// Does the same per-path work as the first helper but for k[l]. It stores the path in m, the
    /// extension in n, the name in o and the computed folder in p. a is 110 when j accepts e and
    /// the path, and 105 otherwise.
    /// </summary>
    private static void getTypesGetEtwSession(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int i, ref AddPathListCurrentEncoding.setHeadersIMethodMessage j, ref string[] k, ref int l, ref string m, ref string n, ref string o, ref string p, ref string q, ref byte[] r, ref Exception s, CodeIDEBaseComponent t)
    {
        string u = k[l];
        m = u;
        string v = Path.GetExtension(m);
        n = v;
        string w = Path.GetFileName(m);
        o = w;
        string x = UnmarshalGenericSecurityDescriptor.StoppedGetRequiredCustomModifiers.InitialLeaseTimeCreateFile(e, Path.GetDirectoryName(m));
        p = x;
        int y = (j.IContributeEnvoySinksetSite(e, m) ? 1 : 0) * 5 + 105;
        a = y;
    }

    /// <summary>
    /// Sets b to 5 and c to 100.
    /// </summary>
    private static void IFormattergetCurrentDomain(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
    {
        b = 5;
        c = 100;
    }

    /// <summary>
    /// a is 229 when HeaderIidParameterIndex returns true and 230 when it returns false.
    /// </summary>
    private static void FileDialogPermissionAttributeLastAccessTime(ref int a, ref int b, ref int c, ref string d, ref object e, ref FileSystemEventHandler f, ref RenamedEventHandler g, CodeIDEBaseComponent i)
    {
        int k;
        if (i.HeaderIidParameterIndex())
            k = 0;
        else
        {
            k = 1;
        }
        int j = k * 1 + 229;
        a = j;
    }

    /// <summary>
    /// Resets the counter e to 0 and sets a to 202. The returned bool is always false.
    /// </summary>
    private static bool setRemotingConfigurationgetOut(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
    {
        int k = 0;
        e = k;
        a = 202;
        bool l = default;
        return l;
    }

    /// <summary>
    /// Only sets b to 0.
    /// </summary>
    private static void CLRIKeyValuePairImplOnlyOnFaulted(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions j, ref JsonDocument k, ref JsonElement l, ref JsonElement m, ref Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
    {
        b = 0;
    }

    /// <summary>
    /// Runs the same test as the earlier watcher check but with other codes: true gives a = 226 and
    /// false gives 227.
    /// </summary>
    private static void callbackgetRootDirectory(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
    {
        int f;
        if (d.HeaderIidParameterIndex())
            f = 0;
        else
        {
            f = 1;
        }
        int e = f * 1 + 226;
        a = e;
    }

    /// <summary>
    /// Passes d to the component's KeyContainerPermissionAccessEntryEnumeratorsetAsR and sets b to
    /// 0.
    /// </summary>
    private static void getScopeDynamicBase(ref int a, ref int b, ref int c, ref UnmarshalGenericSecurityDescriptor.getCanReuseTransformBody d, ref EtwManifestEventFormatBinaryMethodCallMessage.SystemAuditObjectT.AclRevisionApplicationManifestBytes e, ref string f, CodeIDEBaseComponent g)
    {
        g.KeyContainerPermissionAccessEntryEnumeratorsetAsR(d);
        b = 0;
    }

    /// <summary>
    /// Compares the file at l with the entry's recorded time, both in UTC. If the file on disk is
    /// strictly newer, a is 1*16+81 = 97. An equal or older time gives 81.
    /// </summary>
    private static void getDayZeroFreeGlobalAllocUnicode(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
    {
        int p = (File.GetLastWriteTimeUtc(l) > g.LastModified ? 1 : 0) * 16 + 81;
        a = p;
    }

    /// <summary>
    /// Only sets b to 0.
    /// </summary>
    private static void ReplacesetTag(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
    {
        b = 0;
    }
}
#endregion
