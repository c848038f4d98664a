/*
 * Static helpers for the CodeIDEBaseComponent Grasshopper component, each doing one small step of
 * its work and reporting progress through the shared ref ints a, b and c. Some write a number into
 * a, usually picked by one condition as a base value plus 0, 1 or another offset. Others set b to
 * 0, 3 or 4, and a few also set c. The work covers rebuilding the component after it is read,
 * re-pairing parameters with parsed script parameters, writing file content to disk, preparing the
 * script folder, releasing a watcher-like field and walking component lists. Helpers with
 * identical long signatures share the same variables by reference, so an enumerator or list one
 * helper stores is the one another helper reads; actual results flow back through those refs and
 * the component's fields rather than through return values.
 */
#region

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Rhino.Geometry;
#endregion

namespace GhostWriter;

public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
{
    static bool DebuggingModesgetObjectUrl(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref System.Collections.Generic.IEnumerator<string> f, ref System.IO.FileStream g, ref bool i, CodeIDEBaseComponent j)
    {
        // Sets a to a fixed value and returns false; none of the other ref arguments are touched.
        a = 210;
        bool k = default;
        return k;
    }

    static void CryptoConfigEnumObjectParam(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> e, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> f, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> g, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator i, ref CodeIDEBaseComponent.getKeyAlgorithmgetAppend j, ref Grasshopper.Kernel.IGH_Param k, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param>.Enumerator l, ref Grasshopper.Kernel.IGH_Param m, ref Grasshopper.Kernel.IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> r)
    {
        // List<T>.Enumerator is a struct, so it is handed back through the ref parameter l; later
        // MoveNext calls must go through that same storage, or the position would be lost on a
        // copy.
        System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param>.Enumerator s = g.GetEnumerator();
        l = s;
        a = 375;
    }

    static void MultiStringname(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> e, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> f, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> g, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator i, ref CodeIDEBaseComponent.getKeyAlgorithmgetAppend j, ref Grasshopper.Kernel.IGH_Param k, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param>.Enumerator l, ref Grasshopper.Kernel.IGH_Param m, ref Grasshopper.Kernel.IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> r)
    {
        // Hands the list f and the flag p to the instance method; nothing else in this helper
        // depends on its outcome.
        q.DSASignatureDeformatterGetEntryAssembly(f, p);
        b = 0;
    }

    static void ClasssetHostEvidence(ref int a, ref int b, ref int c, ref GhostWriter.TypeNamelcid.IIDGuidAccountEnterpriseAdminsSid d, ref object e, CodeIDEBaseComponent f)
    {
        int i;

        // The null test on the field decides a: null gives 344 and non-null gives 345.
        if (f.SubcategoryMembershipFormIdna == null)
            i = 0;
        else
        {
            i = 1;
        }

        int g = (i * 1) + 344;
        a = g;
    }

    static bool CreateSignatureBrfalseS(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref System.Guid g, ref int i, ref int j, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler k, ref string l, ref string m, ref System.DateTime n, ref bool o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler r, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler s, ref byte[] t, ref System.Exception u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref string w, ref string x, GH_IO.Serialization.GH_IReader y, CodeIDEBaseComponent z)
    {
        // Increments the counter j before comparing it with the bound i. For example, j = 2 and i
        // = 5 become j = 3, and 3 < 5 gives a = 53 - 6 = 47; once j reaches i, a becomes 53.
        int aa = j + 1;
        j = aa;
        int ab = (((j < i) ? 1 : 0) * -6) + 53;
        a = ab;
        // The bool returned is always default (false); the real outcome is carried by a and the
        // updated j.
        bool ac = default;
        return ac;
    }

    static void IDispatchImplTypeDigitFormat(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, bool e)
    {
        // Rebuild order after reading: script files are ensured before content is updated,
        // dependencies restored and incompatible files checked. Only then are the cached script
        // object and the component parameters refreshed, so later steps see the files the earlier
        // ones produced.
        d.EnsureScriptFiles();
        d.UpdateDeserialisedContent();
        d.RestoreDependencies();
        d.CheckForIncompatibleFiles();
        d.UpdateCacheScriptObject();
        d.UpdateComponentParameters();
        // Params.OnParametersChanged tells Grasshopper the parameter set changed, so the component
        // layout and wires are refreshed after UpdateComponentParameters has altered inputs or
        // outputs.
        d.Params.OnParametersChanged();
        d.SoapTimegetError();
        int g;

        // The flag e picks a: true gives 222 and false gives 223.
        if (e)
            g = 0;
        else
        {
            g = 1;
        }

        int f = (g * 1) + 222;
        a = f;
    }

    static void startIndexLength(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
    {
        // Replaces the component's Grasshopper attributes object, which controls how the component
        // is drawn and handled on the canvas, with a new custom attributes instance bound to this
        // component.
        d.m_attributes = new GHVScodeCSComponentAttribute(d);
        b = 0;
    }

    static string ArraySubTypeModeNOOP(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDEBaseComponent f)
    {
        // Directory.CreateDirectory creates every missing folder on the path and does nothing if
        // the path already exists; its DirectoryInfo result is discarded and the same path string
        // is returned.
        Directory.CreateDirectory(e);
        string g = e;
        b = 0;
        return g;
    }

    static void CallvirtBufferedStream(ref int a, ref int b, ref int c, System.Exception d, Grasshopper.Kernel.GH_DocumentContext e, CodeIDEBaseComponent f, Grasshopper.Kernel.GH_Document g)
    {
        // Worked values: when the context is Unloaded, (1 - 1) * -1 * 6 = 0, so a = 302; for any
        // other context, (0 - 1) * -1 * 6 = 6, so a = 308.
        int i = ((((e == GH_DocumentContext.Unloaded) ? 1 : 0) + -1) * -1 * 6) + 302;
        a = i;
    }

    static void AttributeCountEnumComponents(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
    {
        // Passes true into the instance call; AtIdrefsgetIsAnonymous makes the same call with
        // false.
        d.getEventSectionDomainIsolationByUser(true);
        b = 0;
    }

    static string ParamValuesGetXsdType(ref int a, ref int b, ref int c, System.Exception d, ref System.Windows.Forms.OpenFileDialog e, ref string f, string g, string i)
    {
        ((System.IDisposable)e).Dispose();
        b = 4;
        string j = default;
        return j;
    }

    static void LogRemotingStageErrorMessage(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref string g, ref string i, ref System.Text.Json.JsonDocumentOptions j, ref System.Text.Json.JsonDocument k, ref System.Text.Json.JsonElement l, ref System.Text.Json.JsonElement m, ref System.Exception n, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
    {
        // Stores a fresh enumerator over the component list into o by reference, so the caller
        // advances that stored struct rather than a temporary copy.
        System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator q = p.LoggingLevelsgetDays().GetEnumerator();
        o = q;
        a = 274;
    }

    static void getChannelUrisVisibleOnly(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref string g, ref string i, ref System.Text.Json.JsonDocumentOptions j, ref System.Text.Json.JsonDocument k, ref System.Text.Json.JsonElement l, ref System.Text.Json.JsonElement m, ref System.Exception n, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
    {
        // Runs the instance step and then sets b to 4 and c to 284 together; a is left unchanged.
        p.BinaryAssemblyInfoDYMd();
        b = 4;
        c = 284;
    }

    static void IContributeEnvoySinkNamespaceName(ref int a, ref int b, ref int c, System.Exception d, ref System.Guid e, ref string f, ref CodeIDEBaseComponent.ResourceTypeManifestResourcesDependencyremoveAssemblyLoad g, ref object i, ref System.Exception j, ref System.Exception k, ref System.Exception l, CodeIDEBaseComponent m)
    {
        // Only clears b; every other argument, including the exception and GUID refs, is left as
        // passed in.
        b = 0;
    }

    static void ToXmlVerifyContext(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.LocalPopAsUint d, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> e, ref bool f, ref int g, ref int[] i, ref object j, System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> k, bool l, CodeIDEBaseComponent m)
    {
        int o;

        // The flag l picks a: true gives 395 and false gives 396.
        if (l)
            o = 0;
        else
        {
            o = 1;
        }

        int n = (o * 1) + 395;
        a = n;
    }

    static void MemberInfoReleaseReaderLock(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
    {
        // Stores the result of Exportmessage into the field, replacing whatever the field held
        // before.
        d.IsNestedAssemblyChannelURI = d.Exportmessage();
        b = 0;
    }

    static void RequireSecObjectsetDeformatterAlgorithm(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref GhostWriter.TypeNamelcid.IsFinalizingForUnloadInstallerReference g, CodeIDEBaseComponent i)
    {
        // Only clears b; the path and flag refs are not read or written.
        b = 0;
    }

    static Process TypeRefCMSSECTIONIDASSEMBLYREFERENCESECTION(ref int a, ref int b, ref int c, ref string d, ref object e, ref string f, ref string g, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, CodeIDEBaseComponent j, string k)
    {
        int n;

        // The instance check picks a: true gives 310 and false gives 311. The returned Process is
        // always null (default); no process is started here.
        if (j.EvidenceCollectionIsLittleEndian())
            n = 0;
        else
        {
            n = 1;
        }

        int l = (n * 1) + 310;
        a = l;
        System.Diagnostics.Process m = default;
        return m;
    }

    static void XmlANSICodePage(ref int a, ref int b, ref int c, System.Exception d, ref System.Guid e, ref string f, ref CodeIDEBaseComponent.ResourceTypeManifestResourcesDependencyremoveAssemblyLoad g, ref object i, ref System.Exception j, ref System.Exception k, ref System.Exception l, CodeIDEBaseComponent m)
    {
        // Captures the component's GUID and a string property into e and f, then builds a helper
        // object bound to the component into g, before a is set to 145.
        System.Guid n = m.RuntimeGuid;
        e = n;
        string o = m.TimerQueueGetStartComSlot;
        f = o;
        CodeIDEBaseComponent.ResourceTypeManifestResourcesDependencyremoveAssemblyLoad p = new CodeIDEBaseComponent.ResourceTypeManifestResourcesDependencyremoveAssemblyLoad(m);
        g = p;
        a = 145;
    }

    static void StrongNameGetPublicKeyAsymmetricSignatureFormatter(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator e, CodeIDEBaseComponent f, bool g)
    {
        // Same enumerator setup as LogRemotingStageErrorMessage but leads to a = 225; the flag g
        // is not used.
        System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator i = f.LoggingLevelsgetDays().GetEnumerator();
        e = i;
        a = 225;
    }

    static void KernelObjectsetApplicationUrl(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator e, CodeIDEBaseComponent f, bool g)
    {
        // Advances the stored enumerator: when another element exists, a = -2 + 228 = 226, and at
        // the end of the list a = 228.
        int i = ((e.MoveNext() ? 1 : 0) * -2) + 228;
        a = i;
    }

    static void ResourceManagerAuthorityIsDBNull(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> e, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> f, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> g, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator i, ref CodeIDEBaseComponent.getKeyAlgorithmgetAppend j, ref Grasshopper.Kernel.IGH_Param k, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param>.Enumerator l, ref Grasshopper.Kernel.IGH_Param m, ref Grasshopper.Kernel.IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> r)
    {
        // The parameter k is taken out of list e first, then renamed and re-described from the
        // matched script parameter. Name and NickName both take the script name, a null
        // description becomes an empty string, and Access is copied as is.
        e.Remove(k);
        k.Name = j.FileObjectSuccess.Name;
        k.NickName = j.FileObjectSuccess.Name;
        k.Description = j.FileObjectSuccess.Description ?? string.Empty;
        k.Access = j.FileObjectSuccess.Access;
        // The flag p adds one: true gives a = 362 and false gives a = 361.
        int s = ((p ? 1 : 0) * 1) + 361;
        a = s;
    }

    static void HStringMarshalerDomainMask(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
    {
        int q;

        // The test decides between text and binary handling: TextContent present gives a = 93, and
        // null gives a = 94.
        if (g.TextContent != null)
            q = 0;
        else
        {
            q = 1;
        }

        int p = (q * 1) + 93;
        a = p;
    }

    static void HaveHourInvalid(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref string g, ref string i, ref System.Text.Json.JsonDocumentOptions j, ref System.Text.Json.JsonDocument k, ref System.Text.Json.JsonElement l, ref System.Text.Json.JsonElement m, ref System.Exception n, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
    {
        o.Dispose();
        b = 3;
    }

    static void MbcsStringFileAssociationDescription(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
    {
        // Event raising is switched off before Dispose so no further events fire on a
        // half-released object; the field is then nulled so later code sees no instance rather
        // than a disposed one.
        d.NativeCalendarNameELEMDESC.EnableRaisingEvents = false;
        d.NativeCalendarNameELEMDESC.Dispose();
        d.NativeCalendarNameELEMDESC = null;
        int f;

        // After release, the second field decides a: non-null gives 298 and null gives 299.
        if (d.getRealErrorObjectTypeConstructorName != null)
            f = 0;
        else
        {
            f = 1;
        }

        int e = (f * 1) + 298;
        a = e;
    }

    static bool TryEnterWindowClassHostDll(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref System.Collections.Generic.IEnumerator<string> f, ref System.IO.FileStream g, ref bool i, CodeIDEBaseComponent j)
    {
        // Only sets b to 3 and returns false; the stream and enumerator refs are untouched.
        b = 3;
        bool k = default;
        return k;
    }

    static void GetFuncIndexOfMemIdgetObjRef(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
    {
        // Sets b to 4 and c to 100 together, leaving a unchanged.
        b = 4;
        c = 100;
    }

    static void GetRawConstantValueTicksPerSecond(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g)
    {
        // ExpireSolution(true) marks the component out of date and asks Grasshopper to schedule a
        // new solution, so outputs are recomputed.
        g.ExpireSolution(true);
        b = 0;
    }

    static void CspAlgorithmTypeGetView(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.IsLiteralgetAuditFlags d, CodeIDEBaseComponent e, RenamedEventArgs f)
    {
        // Only clears b; the rename event arguments are not examined here.
        b = 0;
    }

    static void CreateSinkCreateGlobal(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> d, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> e, CodeIDEBaseComponent f)
    {
        // The parsed script parameters are stored on the component first, and both filtered lists
        // are built from that same stored collection. Each item lands in d or e according to which
        // of the two predicates it satisfies.
        f.StoreOperationStageComponentReadSubTree = f.ParseScriptParams();
        System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> g = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle>(f.StoreOperationStageComponentReadSubTree, CodeIDEBaseComponent.CreateMethodBodyCheckedOneWay.ProgressNotificationCommonPictures.StreamingContextTypeLibFuncAttribute));
        d = g;
        System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> i = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle>(f.StoreOperationStageComponentReadSubTree, CodeIDEBaseComponent.CreateMethodBodyCheckedOneWay.ProgressNotificationCommonPictures.IntranetInterface));
        e = i;
        // The two lists go to the same instance method, the first with false and the second with
        // true, so the flag tells that method which group it is receiving.
        f.FUNCFLAGFRESTRICTEDVersion(d, false);
        f.FUNCFLAGFRESTRICTEDVersion(e, true);
        b = 0;
    }

    static void NestedTypeUnboxAny(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
    {
        // File.WriteAllBytes creates the file at l or overwrites it with the binary content; it
        // throws if the folder is missing or the path is not writable.
        File.WriteAllBytes(l, g.BinaryContent);
        a = 97;
    }

    static void DateTimeOffsetCharSetNotSpec(ref int a, ref int b, ref int c, ref string d, ref GhostWriter.TypeNamelcid.IsFinalizingForUnloadInstallerReference e, CodeIDEBaseComponent f)
    {
        // Only clears b; the path and the reference argument are not used.
        b = 0;
    }

    static void HomePhoneNotOnFaulted(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref string g, ref string i, ref System.Text.Json.JsonDocumentOptions j, ref System.Text.Json.JsonDocument k, ref System.Text.Json.JsonElement l, ref System.Text.Json.JsonElement m, ref System.Exception n, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
    {
        int r;

        // A parsed JSON document present gives a = 266, and null gives a = 267.
        if (k != null)
            r = 0;
        else
        {
            r = 1;
        }

        int q = (r * 1) + 266;
        a = q;
    }

    static string CreateAppDomainLevelCallerLineNumberAttribute(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g)
    {
        // Splits entry e of d on semicolons, maps each piece with the selector and keeps the first
        // piece the predicate accepts, or null when none does. For "x;y" with no match, f ends up
        // null.
        string i = System.Linq.Enumerable.FirstOrDefault<string>(System.Linq.Enumerable.Select<string, string>(d[e].Split(';'), CodeIDEBaseComponent.CreateMethodBodyCheckedOneWay.ProgressNotificationCommonPictures.FailTerminateIsPositiveInfinity), CodeIDEBaseComponent.CreateMethodBodyCheckedOneWay.ProgressNotificationCommonPictures.DateBufferIMPLTYPEFLAGFRESTRICTED);
        f = i;
        // A null, empty or whitespace-only result gives a = 424, otherwise a = 423. The returned
        // string is always null (default); the found value is passed back only in f.
        int j = ((string.IsNullOrWhiteSpace(f) ? 1 : 0) * 1) + 423;
        a = j;
        string k = default;
        return k;
    }

    static bool CreateInstanceAllowTrailingSign(ref int a, ref int b, ref int c, ref Rhino.Geometry.BoundingBox d)
    {
        // Resets the box to BoundingBox.Empty, which is not valid, and returns false, so callers
        // start with no extent.
        d = Rhino.Geometry.BoundingBox.Empty;
        bool e = false;
        b = 0;
        return e;
    }

    static Rhino.Geometry.BoundingBox LastIndexOfGetGeneration(ref int a, ref int b, ref int c, ref Rhino.Geometry.BoundingBox d, ref Rhino.Geometry.BoundingBox e, CodeIDEBaseComponent f)
    {
        // BoundingBox.IsValid decides a: a valid box gives 123 and an invalid or empty one gives
        // 122. The returned box is always default, so the real box must be read from d or e.
        int g = ((e.IsValid ? 1 : 0) * 1) + 122;
        a = g;
        Rhino.Geometry.BoundingBox i = default;
        return i;
    }

    static void setPercentDecimalDigitsTryAdd(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.IsLiteralgetAuditFlags d, CodeIDEBaseComponent e, RenamedEventArgs f)
    {
        // Only the old path of the rename is tested: a watched script file gives a = 417,
        // otherwise 416.
        int g = ((e.IsScriptWatcherFile(f.OldFullPath) ? 1 : 0) * 1) + 416;
        a = g;
    }

    static void setAsBstrStackTrace(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> e, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> f, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> g, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator i, ref CodeIDEBaseComponent.getKeyAlgorithmgetAppend j, ref Grasshopper.Kernel.IGH_Param k, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param>.Enumerator l, ref Grasshopper.Kernel.IGH_Param m, ref Grasshopper.Kernel.IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> r)
    {
        // Sets b to 3 and c to 374 together; none of the parameter lists or enumerators are
        // touched.
        b = 3;
        c = 374;
    }

    static void HasClaimsResolveSignature(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref GhostWriter.TypeNamelcid.IsFinalizingForUnloadInstallerReference g, CodeIDEBaseComponent i)
    {
        // Both checks run on the same script folder path and their results are kept in e and f.
        // Only e affects a: true gives 288 and false gives 286.
        string j = i.GetScriptFolderPath();
        d = j;
        bool k = GhostWriter.SizeParamIndexStringValue.ConfigEventsMaxMethodImplVal.IEnumSTOREDEPLOYMENTMETADATAdefaultPermissionSetID(d);
        e = k;
        bool l = GhostWriter.SetCanonicalizationContextgetUserName.getIsNetFxLegacySecurityPolicyContextProperties.UnregisterIsTokenProperlyAssigned(d);
        f = l;
        int m = ((e ? 1 : 0) * 2) + 286;
        a = m;
    }

    static bool BaseAddressFilePathgetPath(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Guid f, ref string[] g, ref string i, ref int j, ref CodeIDEBaseComponent.FileContentInfo k, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler r, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler s, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler t, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler u, ref System.Exception v, ref int w, ref GhostWriter.XmlNsForClrTypeListToBindableVectorViewAdapter.KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator x, ref string[] y, ref int z, ref string aa, ref string ab, ref string ac, ref string ad, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ae, ref string af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref byte[] al, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler am, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler an, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ao, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ap, ref System.Exception aq, GH_IO.Serialization.GH_IWriter ar, CodeIDEBaseComponent @as)
    {
        // The index z is compared with y.Length: while z is still inside the array a = 32, and
        // once z reaches the end a = 40.
        int at = ((z < y.Length ? 1 : 0) * -8) + 40;
        a = at;
        bool au = default;
        return au;
    }

    static void AtIdrefsgetIsAnonymous(ref int a, ref int b, ref int c, ref GhostWriter.TypeNamelcid.IIDGuidAccountEnterpriseAdminsSid d, ref object e, CodeIDEBaseComponent f)
    {
        // Makes the same instance call as AttributeCountEnumComponents but with false, then
        // applies the same null test as ClasssetHostEvidence (344 for null, 345 otherwise).
        f.getEventSectionDomainIsolationByUser(false);
        int i;

        if (f.SubcategoryMembershipFormIdna == null)
            i = 0;
        else
        {
            i = 1;
        }

        int g = (i * 1) + 344;
        a = g;
    }

    static void StablePurgeAccessRules(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref string g, ref string i, ref System.Text.Json.JsonDocumentOptions j, ref System.Text.Json.JsonDocument k, ref System.Text.Json.JsonElement l, ref System.Text.Json.JsonElement m, ref System.Exception n, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
    {
        // Sets b to 4 and c to 268 together, leaving a unchanged.
        b = 4;
        c = 268;
    }

    static void ResourceManagerCaseInsensitiveResourceStreamLookupSucceededMacro(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> e, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> f, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> g, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator i, ref CodeIDEBaseComponent.getKeyAlgorithmgetAppend j, ref Grasshopper.Kernel.IGH_Param k, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param>.Enumerator l, ref Grasshopper.Kernel.IGH_Param m, ref Grasshopper.Kernel.IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> r)
    {
        // Advances the script-parameter enumerator: another element gives a = 364 - 7 = 357, and
        // the end of the list gives a = 364.
        int s = ((i.MoveNext() ? 1 : 0) * -7) + 364;
        a = s;
    }

    static void setGroupgetAssemblyFormat(ref int a, ref int b, ref int c, ref string d, ref GhostWriter.TypeNamelcid.IsFinalizingForUnloadInstallerReference e, CodeIDEBaseComponent f)
    {
        // AfterSolveInstance is the GH_Component hook that runs after solving; the folder check
        // comes after it. An existing folder gives a = 347 and a missing one gives 349.
        f.AfterSolveInstance();
        int i;

        if (f.ScriptFolderPathExist())
            i = 0;
        else
        {
            i = 1;
        }

        int g = (i * 2) + 347;
        a = g;
    }

    static bool DynamicTypeUsageFieldAccessMask(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref System.Collections.Generic.IEnumerator<string> f, ref System.IO.FileStream g, ref bool i, CodeIDEBaseComponent j)
    {
        // Disposes the string enumerator, sets b to 3 and returns false; the file stream in g is
        // not disposed here.
        f.Dispose();
        b = 3;
        bool k = default;
        return k;
    }

    static void RCStruct(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator e, CodeIDEBaseComponent f, bool g)
    {
        // Only clears b; the enumerator and flag are not used.
        b = 0;
    }

    static bool SerializationExceptionRemoveOnLogMessage(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Guid f, ref string[] g, ref string i, ref int j, ref CodeIDEBaseComponent.FileContentInfo k, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler r, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler s, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler t, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler u, ref System.Exception v, ref int w, ref GhostWriter.XmlNsForClrTypeListToBindableVectorViewAdapter.KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator x, ref string[] y, ref int z, ref string aa, ref string ab, ref string ac, ref string ad, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ae, ref string af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref byte[] al, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler am, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler an, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ao, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ap, ref System.Exception aq, GH_IO.Serialization.GH_IWriter ar, CodeIDEBaseComponent @as)
    {
        int av;

        // txtExts is read without an instance, so it is static and shared by every component. An
        // extension in ab that it contains gives a = 34, otherwise 35; the bool returned is always
        // false.
        if (txtExts.Contains(ab))
            av = 0;
        else
        {
            av = 1;
        }

        int at = (av * 1) + 34;
        a = at;
        bool au = default;
        return au;
    }

    static void IsDigitIsinst(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
    {
        // Only clears b; the component is not touched.
        b = 0;
    }

    static void getLockedgetPropertyType(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.IsParamDefgetClipboard d, CodeIDEBaseComponent e, FileSystemEventArgs f)
    {
        // Only clears b; the file-system event arguments are not examined.
        b = 0;
    }
}
