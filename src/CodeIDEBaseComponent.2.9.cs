/*
 * Static step helpers for a Grasshopper script component. Each one does a small piece of the
 * component's work and then writes integer codes into the shared ref values a, b and c. Examples
 * of that work are comparing a file's write time, registering an input parameter, reading a JSON
 * string, deleting a file or pinging the owning document. Many helpers set a from a boolean test
 * written as flag times a step plus a base, so one condition yields one of two fixed numbers. The
 * rest set b to 0, or set b and c as a pair. Several helpers return default and hand their real
 * output back through a ref parameter instead.
 */
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using GH_IO.Serialization;
using GhostWriter;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Diagnostics;
using Microsoft.CodeAnalysis.Text;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Windows.Forms;



namespace GhostWriter;

public abstract partial class CodeIDEBaseComponent: GH_Component, IGH_VariableParameterComponent
{
    private static void IsGenericMatchThisAssembly(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
    {
        // Compares the UTC write time of path l on disk with the LastModified stored in g. If the
        // disk file is newer, q = 1*16 + 91 = 107; if it is equal or older, q = 91.
        int q = ((File.GetLastWriteTimeUtc(l) > g.LastModified ? 1 : 0) * 16) + 91;
        a = q;
    }

    private static bool setCertificatelprgscode(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, CodeIDEBaseComponent e)
    {
        // Reads neither component; it only clears b and returns false.
        bool f;
        f = false;
        b = 0;
        return f;
    }

    private static void AllLocalFilesInitializeSharedContext(ref int a, ref int b, ref int c, System.Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g, GH_Document i)
    {
        // Reads none of its inputs and only writes the fixed pair b = 4, c = 322.
        b = 4;
        c = 322;
    }

    private static void ComObjectGetSrcItfType(ref int a, ref int b, ref int c, ref getReturnTypeCustomAttributesEmbedAll d, ref List<IGH_Param> e, ref bool f, ref int g, ref int[] i, ref object j, List<IGH_Param> k, bool l, CodeIDEBaseComponent m)
    {
        // A fresh holder object is stored in d, and the parameter list k is attached to it before
        // a is chosen. a becomes 453 when l is true and 452 otherwise.
        getReturnTypeCustomAttributesEmbedAll n = new getReturnTypeCustomAttributesEmbedAll();
        d = n;
        d.CMSSECTIONIDEVENTSECTIONIV = k;
        int o = ((l ? 1 : 0) * 1) + 452;
        a = o;
    }

    private static string StreamingContextIsHideBySig(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g)
    {
        string i;
        // Splits entry e of d at semicolons, maps each piece through a cached delegate and keeps
        // the first piece that passes a cached predicate, or null. The ??= assignments create each
        // delegate once and reuse it from the static field on later calls.
        i = d[e].Split(';').Select(IsFixedDateRuleUCOMIReflect.GetGenericParamPropsMarshalAsAttribute ??= IsFixedDateRuleUCOMIReflect.PARSEDISPLAYNAMEGetKeyList.IterationCountGetRuntimeTypeHandleFromMetadataToken).FirstOrDefault(IsFixedDateRuleUCOMIReflect.GetLastAccessTimegetParameters ??= IsFixedDateRuleUCOMIReflect.PARSEDISPLAYNAMEGetKeyList.getIsNeutralCultureAccessAllowedCompound);
        f = i;
        // Null, empty or whitespace-only results give 495; any other text gives 494. The value is
        // delivered through f, and the method itself returns null.
        int j = ((string.IsNullOrWhiteSpace(f) ? 1 : 0) * 1) + 494;
        a = j;
        return default;
    }

    private static void InternalGCCollectionModeNameNotFound(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
    {
        // Stores the string produced by SetMethodDivideByZeroException on the component in
        // SignHashDefineUninitializedData, then sets b to 0.
        d.SignHashDefineUninitializedData = d.SetMethodDivideByZeroException();
        b = 0;
    }

    private static void getReturnTypeCustomAttributesSerObjectInfoInit(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, GH_Document e)
    {
        // The condition is the constant true, so a is always 1 + 12 = 13.
        int f = ((true ? 1 : 0) * 1) + 12;
        a = f;
    }

    private static Process FixupDatagetValueType(ref int a, ref int b, ref int c, ref string d, ref object e, ref string f, ref string g, ref DefaultInterpolatedStringHandler i, CodeIDEBaseComponent j, string k)
    {
        // EnsureScriptFiles runs first, so the null test on EnvelopeEndOutArgs sees its effect. a
        // is 378 when that field is set and 377 when it is null. The returned Process is always
        // null.
        j.EnsureScriptFiles();
        int l = ((j.EnvelopeEndOutArgs != null ? 1 : 0) * 1) + 377;
        a = l;
        return default;
    }

    private static bool IntPtrTypeInfogetVariantType(ref int a, ref int b, ref int c, ref object d, ref GH_Document e, ref string f, ref DefaultInterpolatedStringHandler g, ref string i, CodeIDEBaseComponent j, ref string k)
    {
        // Records the document's RuntimeID as a nullable ulong on the component. e is dereferenced
        // here, so it must be non-null when this runs.
        j.GetAssemblyEnumeratorSetIn = new ulong?(e.RuntimeID);
        a = 206;
        return default;
    }

    private static string GetAttributeCheckPermitOnly(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g)
    {
        string i;
        // Drops the first character, so ".cs" becomes "cs". An empty f gives an empty string, and
        // a null f throws.
        i = f.Substring(1);
        b = 0;
        return i;
    }

    private static void LimitCountSetSignature(ref int a, ref int b, ref int c, ref ExplicitlySetgetIsString.TryGetBufferXmlNsForClrTypeWithNs.getValueXMLSpace d, ref NullableAsType.getLocalPathgetIsSet e, ref string f, CodeIDEBaseComponent g)
    {
        // a becomes 17 when e is not available and 16 when it is.
        int h = ((!e.IsAvailable ? 1 : 0) * 1) + 16;
        a = h;
    }

    private static void PermissionSetAttributeIReflect(ref int a, ref int b, ref int c, System.Exception d, ref List<CodeIDEBaseComponent> e, ref List<CodeIDEBaseComponent>.Enumerator f, ref CodeIDEBaseComponent g, ref string i, CodeIDEBaseComponent j)
    {
        // Only writes the fixed pair b = 6, c = 305.
        b = 6;
        c = 305;
    }

    private static void DisallowPublisherPolicyIResourceWriter(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, ref FileInfo g, ref double i, ref DefaultInterpolatedStringHandler j, ref object k, CodeIDEBaseComponent l)
    {
        string p;
        // Takes entry e of d as a file path. For "scripts/a.py", f becomes "a.py". The extension
        // lookup on the following line discards its result.
        p = d[e];
        Path.GetExtension(p);
        string m = Path.GetFileName(p);
        f = m;
        FileInfo n = new FileInfo(p);
        g = n;
        // A missing file gives 0*... reversed: missing gives 2 + 125 = 127, and an existing file
        // gives 125.
        int q = ((!g.Exists ? 1 : 0) * 2) + 125;
        a = q;
    }

    private static void getMustFlushCompleting(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref string[] g, ref int i, ref MagicVTUI.countInterrupt j, ref string[] k, ref int l, ref string m, ref string n, ref string o, ref string p, ref string q, ref byte[] r, ref System.Exception s, CodeIDEBaseComponent t)
    {
        // Tests whether n is listed in txtExts. a is 117 when it is absent and 116 when it is
        // present.
        int u = ((!txtExts.Contains(n) ? 1 : 0) * 1) + 116;
        a = u;
    }

    private static void IsPrivateOidGroup(ref int a, ref int b, ref int c, ref getReturnTypeCustomAttributesEmbedAll d, ref List<IGH_Param> e, ref bool f, ref int g, ref int[] i, ref object j, List<IGH_Param> k, bool l, CodeIDEBaseComponent m)
    {
        // a is 457 when f is false and 456 when it is true.
        int n = ((!f ? 1 : 0) * 1) + 456;
        a = n;
    }

    private static void WindowsRuntimeDataAvailable(ref int a, ref int b, ref int c, ref AngleIsOverloaded d, ref object e, ref string f, CodeIDEBaseComponent g)
    {
        // a is 292 when DefaultInterfaceGetValueList returns false and 291 when it returns true.
        int h = ((!g.DefaultInterfaceGetValueList() ? 1 : 0) * 1) + 291;
        a = h;
    }

    private static void bufferSizeIVector(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref Guid f, ref string g, ref bool i, ref PropertyNameTokenSessionId j, ref System.Exception k, ref System.Exception l, ref System.Exception m, CodeIDEBaseComponent n)
    {
        // Runs AddFieldAsin on the component, then sets a to the fixed value 167; none of the
        // other refs are touched.
        n.AddFieldAsin();
        a = 167;
    }

    private static void CheckSubKeyReadPermissionReleaseTypeAttr(ref int a, ref int b, ref int c, ref string d, ref object e, ref FileSystemEventHandler f, ref RenamedEventHandler g, CodeIDEBaseComponent i)
    {
        // Uses the same test as the helper above but a different base: 275 when the call returns
        // false, 274 when it returns true.
        int h = ((!i.DefaultInterfaceGetValueList() ? 1 : 0) * 1) + 274;
        a = h;
    }

    private static string getNextChannelSinkgetPrincipal(ref int a, ref int b, ref int c, ref string d, ref ReadOnlySpan<char> e, ref ReadOnlySpan<char> f, ref object g, ref Guid i, CodeIDEBaseComponent j)
    {
        // A non-empty FileInfoResultHandlerConverter gives 24, and an empty one gives 25. A null
        // value throws here, unlike the null-tolerant check further down.
        int k = ((j.FileInfoResultHandlerConverter.Length > 0 ? 0 : 1)) + 24;
        a = k;
        return default;
    }

    private static void SetGenericParameterAttributesVARFLAGFDISPLAYBIND(ref int a, ref int b, ref int c, System.Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator i, ref GetUserStoreForApplicationGetMany j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> r)
    {
        // RegisterInputParam reports whether n was accepted. Success gives 447 and refusal gives
        // 446.
        int s = ((q.Params.RegisterInputParam(n) ? 1 : 0) * 1) + 446;
        a = s;
    }

    private static bool ShortInlineVarAtIdrefs(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
    {
        // When e is below 5, a = -17 + 248 = 231; from 5 upward a = 248. The method always returns
        // false.
        int k = ((-17 * ((e < 5 ? 1 : 0))) + 248);
        a = k;
        return default;
    }

    private static void ArraySortHelperBody(ref int a, ref int b, ref int c, ref string d, ref WaitSleepJoinIsGenericParameter.FailureRemoveEmptyEntries.GetMinThreadsActivationData e, CodeIDEBaseComponent f)
    {
        // AfterSolveInstance is called before the folder check. a is 416 when the script folder
        // does not exist and 412 when it does.
        f.AfterSolveInstance();
        int g = ((4 * ((!f.ScriptFolderPathExist() ? 1 : 0))) + 412);
        a = g;
    }

    private static string TYPEFLAGSsetCursorTop(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Exception g, ref object i, CodeIDEBaseComponent j)
    {
        // The string from getAsBstrApplicationIdentity reaches the caller through e, because the
        // method itself returns null.
        string k = j.getAsBstrApplicationIdentity();
        e = k;
        a = 177;
        return default;
    }

    private static void FormatPtrsetCultureInfo(ref int a, ref int b, ref int c, System.Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator i, ref GetUserStoreForApplicationGetMany j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> r)
    {
        // Builds an instance of the type held in j via its parameterless constructor and casts it
        // to IGH_Param. It throws if that type has no such constructor or does not implement
        // IGH_Param, and nothing is added to g in that case.
        IGH_Param s = (IGH_Param)Activator.CreateInstance(j.StindRNotImplementedException);
        k = s;
        g.Add(k);
        a = 427;
    }

    private static void setAbbreviatedMonthNamesMessageEnd(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref string[] g, ref int i, ref MagicVTUI.countInterrupt j, ref string[] k, ref int l, ref string m, ref string n, ref string o, ref string p, ref string q, ref byte[] r, ref System.Exception s, CodeIDEBaseComponent t)
    {
        // Resets both index refs i and l to 0 and derives a new countInterrupt from e. It then
        // empties AsIntAssemblyTrademarkAttribute and makes k refer to the same array as g. k is
        // not a copy, so later writes through either ref affect the same elements.
        int u = 0;
        i = u;
        MagicVTUI.countInterrupt v = MagicVTUI.countInterrupt.StoreApplicationReferenceGetUnderlyingObject(e);
        j = v;
        t.AsIntAssemblyTrademarkAttribute.Clear();
        string[] w = g;
        k = w;
        int x = 0;
        l = x;
        a = 121;
    }

    private static void CloseGetChannelKeyword(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions j, ref JsonDocument k, ref JsonElement l, ref JsonElement m, ref System.Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
    {
        // JsonElement.GetString gives null for a JSON null and throws InvalidOperationException
        // for any other non-string kind. The value is stored in g before b and c are set.
        string q = m.GetString();
        g = q;
        b = 3;
        c = 338;
    }

    private static void ImageRuntimeVersionVarpush(ref int a, ref int b, ref int c, ref getReturnTypeCustomAttributesEmbedAll d, ref List<IGH_Param> e, ref bool f, ref int g, ref int[] i, ref object j, List<IGH_Param> k, bool l, CodeIDEBaseComponent m)
    {
        // Reorders the component's input parameters according to the index array i, then clears b.
        m.Params.SortInput(i);
        b = 0;
    }

    private static int TokenSandBoxInertPathTooLongException(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
    {
        // Counts the items from addEventCommandExecutedFalseString(null) that satisfy
        // ArgsInArrayProviderType; an empty sequence gives 0.
        int e = d.addEventCommandExecutedFalseString(null).Count(d.ArgsInArrayProviderType);
        b = 0;
        return e;
    }

    private static string ReflectionOnlyLoadFromFormatException(ref int a, ref int b, ref int c, ref string d, ref object e, CodeIDEBaseComponent f)
    {
        // CreateDirectory also creates any missing parent folders and does nothing if d already
        // exists. The path is returned unchanged.
        Directory.CreateDirectory(d);
        string g = d;
        b = 0;
        return g;
    }

    private static void mactivityFilterAddHostEvidence(ref int a, ref int b, ref int c, System.Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g, GH_Document i)
    {
        // Runs MediaNextAddRule on the current item f before advancing e. a is 317 while more
        // items remain and 320 once the list is exhausted. MoveNext throws if the list was
        // modified during the walk.
        f.MediaNextAddRule();
        int j = ((e.MoveNext() ? 1 : 0) * -3) + 320;
        a = j;
    }

    private static void getEventProviderPanicLevel(ref int a, ref int b, ref int c, ref string d, ref WaitSleepJoinIsGenericParameter.FailureRemoveEmptyEntries.GetMinThreadsActivationData e, CodeIDEBaseComponent f)
    {
        // Only clears b; d, e and f are left as they are.
        b = 0;
    }

    private static string BaseDirectoryStrongNameTokenFromAssembly(ref int a, ref int b, ref int c, System.Exception d, ref OpenFileDialog e, ref string f, string g, string i)
    {
        // Copies the dialog's chosen FileName into f, sets b = 3 and c = 396, and returns null.
        string j = e.FileName;
        f = j;
        b = 3;
        c = 396;
        return default;
    }

    private static void SetGlobalResourceContextDefaultCultureReadOnlyDictionary(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
    {
        GH_DocumentEditor documentEditor = Instances.DocumentEditor;
        // With no document editor open there is no window to marshal onto, so the method only
        // clears b.
        if ((object)documentEditor == null)
        {
            b = 0;
            return;
        }

        // Control.Invoke runs setDescriptionTextReader on the editor's UI thread and waits for it
        // to finish.
        documentEditor.Invoke(new Action(d.setDescriptionTextReader));
        b = 0;
    }

    private static bool OperatingSystemPlatformHelper(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref FileContentInfo k, ref DefaultInterpolatedStringHandler l, ref DefaultInterpolatedStringHandler m, ref DefaultInterpolatedStringHandler n, ref DefaultInterpolatedStringHandler o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref DefaultInterpolatedStringHandler t, ref DefaultInterpolatedStringHandler u, ref System.Exception v, ref int w, ref MagicVTUI.countInterrupt x, ref string[] y, ref int z, ref string aa, ref string ab, ref string ac, ref string ad, ref DefaultInterpolatedStringHandler ae, ref string af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref DefaultInterpolatedStringHandler ai, ref DefaultInterpolatedStringHandler aj, ref DefaultInterpolatedStringHandler ak, ref byte[] al, ref DefaultInterpolatedStringHandler am, ref DefaultInterpolatedStringHandler an, ref DefaultInterpolatedStringHandler ao, ref DefaultInterpolatedStringHandler ap, ref System.Exception aq, GH_IWriter ar, CodeIDEBaseComponent @as)
    {
        // Zeroes the counter j, sets a to 36 and returns false; every other ref passes through
        // untouched.
        int at = 0;
        j = at;
        a = 36;
        return default;
    }

    private static string SkipIsCopyConstructed(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g)
    {
        // While e is still inside d, a = -4 + 497 = 493; once e reaches d.Length, a = 497.
        int i = (((e < d.Length ? 1 : 0))) * -4 + 497;
        a = i;
        return default;
    }

    private static void getAreAuditRulesCanonicalIsFinal(ref int a, ref int b, ref int c, System.Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g, GH_Document i)
    {
        // Only clears b.
        b = 0;
    }

    private static BoundingBox CngAlgorithmIDgetLatencyMode(ref int a, ref int b, ref int c, ref BoundingBox d, ref BoundingBox e, CodeIDEBaseComponent f)
    {
        // a is 133 for a valid box e and 132 for an invalid one. The returned BoundingBox is
        // always the default value.
        int g = ((e.IsValid ? 1 : 0) * 1) + 132;
        a = g;
        return default;
    }

    private static void RightToLeftEventRegistrationToken(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, CodeIDEBaseComponent g, string i)
    {
        // Takes the parent folder of d into f. For a root path, GetDirectoryName gives null, and
        // Directory.Exists(null) is false, so a becomes 188; an existing folder gives 189.
        string j = Path.GetDirectoryName(d);
        f = j;
        int k = ((1 * ((Directory.Exists(f) ? 1 : 0))) + 188);
        a = k;
    }

    private static bool AssemblyReferenceEntryFieldIdIChannelInfo(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, CodeIDEBaseComponent e)
    {
        // Two components count as the same when their RuntimeGuid values match.
        bool f = d.RuntimeGuid == e.RuntimeGuid;
        b = 0;
        return f;
    }

    private static void CSTRMarshalergetMutex(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
    {
        // Only clears b.
        b = 0;
    }

    private static void OptionalSystemAlarmObject(ref int a, ref int b, ref int c, System.Exception d, ref List<CodeIDEBaseComponent> e, ref List<CodeIDEBaseComponent>.Enumerator f, ref CodeIDEBaseComponent g, ref string i, CodeIDEBaseComponent j)
    {
        // Sets a to the fixed value 309.
        a = 309;
    }

    private static bool CloseDisablePrivateReflectionAttribute(ref int a, ref int b, ref int c, ref object d, ref GH_Document e, ref string f, ref DefaultInterpolatedStringHandler g, ref string i, CodeIDEBaseComponent j, ref string k)
    {
        // OnPingDocument gives the document that owns the component, or null when it is not placed
        // in one. Null gives 205 and a document gives 204, with the document kept in e.
        GH_Document l = j.OnPingDocument();
        e = l;
        int m = ((l == null ? 1 : 0) * 1) + 204;
        a = m;
        return default;
    }

    private static void RegistryKeyAuthorizationRule(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, bool e)
    {
        // ExpireSolution(true) marks the component for a new solve and asks the document to
        // recompute.
        d.ExpireSolution(true);
        b = 0;
    }

    private static bool millisecondsTimeoutTimeZoneKeyName(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref FileContentInfo k, ref DefaultInterpolatedStringHandler l, ref DefaultInterpolatedStringHandler m, ref DefaultInterpolatedStringHandler n, ref DefaultInterpolatedStringHandler o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref DefaultInterpolatedStringHandler t, ref DefaultInterpolatedStringHandler u, ref System.Exception v, ref int w, ref MagicVTUI.countInterrupt x, ref string[] y, ref int z, ref string aa, ref string ab, ref string ac, ref string ad, ref DefaultInterpolatedStringHandler ae, ref string af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref DefaultInterpolatedStringHandler ai, ref DefaultInterpolatedStringHandler aj, ref DefaultInterpolatedStringHandler ak, ref byte[] al, ref DefaultInterpolatedStringHandler am, ref DefaultInterpolatedStringHandler an, ref DefaultInterpolatedStringHandler ao, ref DefaultInterpolatedStringHandler ap, ref System.Exception aq, GH_IWriter ar, CodeIDEBaseComponent @as)
    {
        // While z is inside y, a = -8 + 47 = 39; once z reaches y.Length, a = 47.
        int at = (((z < y.Length ? 1 : 0))) * -8 + 47;
        a = at;
        return default;
    }

    private static bool ParagraphSeparatorUnknownWrapper(ref int a, ref int b, ref int c, ref BoundingBox d)
    {
        // Resets the box to BoundingBox.Empty, clears b and returns false.
        d = BoundingBox.Empty;
        bool e;
        e = false;
        b = 0;
        return e;
    }

    private static void ResolvePolicyGroupsParameters(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions j, ref JsonDocument k, ref JsonElement l, ref JsonElement m, ref System.Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
    {
        // Deletes the file at path f, then sets b = 3 and c = 353.
        File.Delete(f);
        b = 3;
        c = 353;
    }

    private static void getAllInternalsVisibleIsVerified(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, ref FileInfo g, ref double i, ref DefaultInterpolatedStringHandler j, ref object k, CodeIDEBaseComponent l)
    {
        // Only clears b.
        b = 0;
    }

    private static void ISTOREBINDREFERENCETOASSEMBLYFLAGFORCELIBRARYSEMANTICSResourceTypeIdStringSize(ref int a, ref int b, ref int c, System.Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator i, ref GetUserStoreForApplicationGetMany j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> r)
    {
        // a is 422 when p is true and 421 when it is false.
        int s = ((p ? 1 : 0) * 1) + 421;
        a = s;
    }

    private static bool DefineGlobalMethodthis(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref FileContentInfo k, ref DefaultInterpolatedStringHandler l, ref DefaultInterpolatedStringHandler m, ref DefaultInterpolatedStringHandler n, ref DefaultInterpolatedStringHandler o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref DefaultInterpolatedStringHandler t, ref DefaultInterpolatedStringHandler u, ref System.Exception v, ref int w, ref MagicVTUI.countInterrupt x, ref string[] y, ref int z, ref string aa, ref string ab, ref string ac, ref string ad, ref DefaultInterpolatedStringHandler ae, ref string af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref DefaultInterpolatedStringHandler ai, ref DefaultInterpolatedStringHandler aj, ref DefaultInterpolatedStringHandler ak, ref byte[] al, ref DefaultInterpolatedStringHandler am, ref DefaultInterpolatedStringHandler an, ref DefaultInterpolatedStringHandler ao, ref DefaultInterpolatedStringHandler ap, ref System.Exception aq, GH_IWriter ar, CodeIDEBaseComponent @as)
    {
        int au;
        // An empty g gives au = 0 and so a = 29; any other length gives 9 + 29 = 38.
        if (g.Length == 0)
        {
            au = 0;
        }
        else
        {
            au = 1;
        }

        int av = ((au * 9) + 29);
        a = av;
        return default;
    }

    private static void AllocCoTaskMemDependentOSMetadataBuildNumber(ref int a, ref int b, ref int c, ref ExplicitlySetgetIsString.TryGetBufferXmlNsForClrTypeWithNs.getValueXMLSpace d, ref object e, CodeIDEBaseComponent f)
    {
        // A null or empty FileInfoResultHandlerConverter gives 3 + 402 = 405, and a non-empty one
        // gives 402. A null value does not throw here.
        int g = ((string.IsNullOrEmpty(f.FileInfoResultHandlerConverter) ? 1 : 0) * 3) + 402;
        a = g;
    }

    private static bool SurrogategetTypeInfo(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e)
    {
        // The string from SetMethodDivideByZeroException reaches the caller through d. a is 225
        // for a non-null result and 224 for null.
        string f = e.SetMethodDivideByZeroException();
        d = f;
        int g = ((1 * ((d != null ? 1 : 0))) + 224);
        a = g;
        return default;
    }

    private static bool PortablesetTypeInfo(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
    {
        // a is 298 when no item from addEventCommandExecutedFalseString(null) passes the cached
        // predicate, which includes an empty sequence, and 297 when at least one does.
        int e = ((!d.addEventCommandExecutedFalseString(null).Any(IsFixedDateRuleUCOMIReflect.LdargaSMulticastDelegate ??= IsFixedDateRuleUCOMIReflect.PARSEDISPLAYNAMEGetKeyList.getCurrentCountRegistryValueOptions)) ? 1 : 0) * 1 + 297;
        a = e;
        return default;
    }

    private static string ToSingleComMemberType(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Exception g, ref object i, CodeIDEBaseComponent j)
    {
        // Only writes the pair b = 4, c = 181 and returns null.
        b = 4;
        c = 181;
        return default;
    }
}
