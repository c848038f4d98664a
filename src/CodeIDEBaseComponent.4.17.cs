/*
 * Holds small static steps for CodeIDEBaseComponent. Each step reads or changes the component and
 * the caller's variables passed by reference, then writes integer codes into a, b or c for the
 * caller to act on. Most conditional steps turn a boolean into 0 or 1 and scale and offset it, so
 * each outcome gives a different code in a. Together the steps cover several jobs: storing script
 * files as FileContentInfo entries, writing them back under a new identifier, walking parameter
 * lists and watched files, parsing stored Guids, and swapping the component's attributes.
 * Enumerators opened in one step are advanced and disposed in other steps, so callers must pass
 * the same enumerator variable by reference each time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper.Kernel;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        private static bool getIsNullInvalidHandle(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref FileContentInfo k, ref DefaultInterpolatedStringHandler l, ref DefaultInterpolatedStringHandler m, ref DefaultInterpolatedStringHandler n, ref DefaultInterpolatedStringHandler o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref DefaultInterpolatedStringHandler t, ref DefaultInterpolatedStringHandler u, ref Exception v, ref int w, ref getCanReuseTransformgetImplementedInterfaces.SqrtSoapTime x, ref string[] y, ref int z, ref string aa, ref string ab, ref string ac, ref string ad, ref DefaultInterpolatedStringHandler ae, ref string af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref DefaultInterpolatedStringHandler ai, ref DefaultInterpolatedStringHandler aj, ref DefaultInterpolatedStringHandler ak, ref byte[] al, ref DefaultInterpolatedStringHandler am, ref DefaultInterpolatedStringHandler an, ref DefaultInterpolatedStringHandler ao, ref DefaultInterpolatedStringHandler ap, ref Exception aq, GH_IWriter ar, CodeIDEBaseComponent @as)
        {
            // Copies entry j of StringSerializerSafeProvHandle into k so later steps can use it. j
            // must be a valid index into that collection. The code in a is 32 for a binary entry
            // and 31 for a text entry.
            FileContentInfo at = @as.StringSerializerSafeProvHandle[j];
            k = at;
            Path.GetExtension(k.FileName);
            int au = ((@as.StringSerializerSafeProvHandle[j].IsBinary ? 1 : 0) * 1) + 31;
            a = au;
            bool av = default;
            return av;
        }

        private static void IDictionaryTYPEFLAGFOLEAUTOMATION(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            // Stores the result of SiteMembershipConditionDynamicPartitionerForIList on the
            // component before b is reset to 0.
            d.AsAnyMarshalersetIsConsoleEnabled = d.SiteMembershipConditionDynamicPartitionerForIList();
            b = 0;
        }
        private static void GetInvalidFileNameCharsRequireBraces(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>.Enumerator i, ref TopGetIDsOfNames j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> r)
        {
            // Releases the parameter-list enumerator that
            // CMSSECTIONIDEVENTSECTIONDeploymentManifestBytes advances, then sets b to 4.
            l.Dispose();
            b = 4;
        }

        private static void AdjustmentRuleProcessorArchitectureARM(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string g, ref ResourceHelperGetRect i, ref Exception j, ref Exception k, ref Exception l, CodeIDEBaseComponent m)
        {
            // Only resets b. The exception and Guid arguments are left untouched.
            b = 0;

        }
        private static bool innerTaskSoapEntities(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref Guid g, ref int i, ref int j, ref DefaultInterpolatedStringHandler k, ref string l, ref string m, ref DateTime n, ref bool o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref byte[] t, ref Exception u, ref DefaultInterpolatedStringHandler v, ref string w, ref string x, GH_IReader y, CodeIDEBaseComponent z)
        {
            // An empty Guid gives 53 and any other Guid gives 52. After a failed Guid.TryParse in
            // TypeSpecDestroyStructure, g holds Guid.Empty, so it also leads to 53 here.
            int ac = ((g != Guid.Empty) ? 0 : 1);
            int aa = (ac * 1) + 52;
            a = aa;
            bool ab = default;
            return ab;
        }
        private static bool InvalidTimeZoneExceptionSearchForChildByTag(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            // Hands back the flag the caller passed in i without changing it, and resets b.
            bool k = i;
            b = 0;
            return k;
        }
        private static void EnumerableToBindableIterableAdapterOptionalFieldAttribute(ref int a, ref int b, ref int c, ref EndOfStreamExceptiongetType d, ref object e, ref string f, CodeIDEBaseComponent g)
        {
            // Creates a fresh EndOfStreamExceptiongetType, hands it to the caller through d, and
            // points it back at this component.
            EndOfStreamExceptiongetType i = new EndOfStreamExceptiongetType();
            d = i;
            d.CheckKeyReadPermissionSystemDefinedImpl = g;
            // A null ParseNumbersEmitWriteLine gives 276; a non-null one gives 277.
            int k = ((g.ParseNumbersEmitWriteLine == null) ? 0 : 1);
            int j = (k * 1) + 276;
            a = j;
        }
        private static void APPXFLAGSInvalidHebrewNumber(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions j, ref JsonDocument k, ref JsonElement l, ref JsonElement m, ref Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            // Only resets b. None of the JSON arguments are read or changed here.
            b = 0;

        }

        private static bool setSurrogateSelectorGetInterfaceMap(ref int a, ref int b, ref int c, ref object d, ref GH_Document e, ref string f, ref DefaultInterpolatedStringHandler g, ref string i, CodeIDEBaseComponent j, ref string k)
        {
            // Takes the folder that contains the path in BinaryLengthTrim. Directory.GetParent
            // returns null for a root path, so the path needs a parent folder for FullName to be
            // read.
            k = Directory.GetParent(j.BinaryLengthTrim).FullName;
            bool l = true;
            b = 0;
            return l;
        }
        private static void TicksPerDaygetAsyncState(ref int a, ref int b, ref int c, ref string d, ref object e, ref FileSystemEventHandler f, ref RenamedEventHandler g, CodeIDEBaseComponent i)
        {
            // Branches on whether the component still holds IRemotingTypeInfoBackupOperator: 273
            // if it does, 274 if it is null.
            int k = ((i.IRemotingTypeInfoBackupOperator != null) ? 0 : 1);
            int j = (k * 1) + 273;
            a = j;

        }
        private static string GetILGeneratorGetBinaryForm(ref int a, ref int b, ref int c, Exception d, ref System.Windows.Forms.OpenFileDialog e, ref string f, string g, string i)
        {
            // Only creates the dialog and passes it out through e. Configuring and showing it is
            // left to the step that handles code 349, and the returned string is null.
            System.Windows.Forms.OpenFileDialog j = new System.Windows.Forms.OpenFileDialog();
            e = j;
            a = 349;
            string k = default;
            return k;
        }
        private static string NoAsyncCurrentCultureSecurityControlPrincipal(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref object g, CodeIDEBaseComponent i)
        {
            // Builds a one-character separator from an XOR of two constants and joins every string
            // in e with it. string.Join throws if e is null, and an empty list gives an empty
            // string.
            object j = new char[1];
            g = j;
            ((char[])g)[0] = (char)(38 ^ 44);
            // The joined text goes out through f. b = 4 and c = 216 are the same codes that
            // SourceFilePathGetFieldName sets, so both paths continue at the same point with f
            // either joined or null.
            string k = string.Join(new string((char[])g), e);
            f = k;
            b = 4;
            c = 216;
            string l = default;
            return l;
        }
        private static void MacroCreationTimeUtc(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int i, ref getCanReuseTransformgetImplementedInterfaces.SqrtSoapTime j, ref string[] k, ref int l, ref string m, ref string n, ref string o, ref string p, ref string q, ref byte[] r, ref Exception s, CodeIDEBaseComponent t)
        {
            // Reads the whole text file at path m into memory. A missing or locked file throws
            // here, before anything is added to the list.
            string u = File.ReadAllText(m);
            q = u;
            // Records the file as a text entry under name o and relative path p. Its timestamp is
            // the file's last write time in UTC, so it does not depend on the machine's time zone.
            t.StringSerializerSafeProvHandle.Add(new FileContentInfo
            {
                FileName = o,
                IsBinary = false,
                TextContent = q,
                BinaryContent = null,
                RelativePath = p,
                LastModified = File.GetLastWriteTimeUtc(m)
            });
            // Moves the file counter i to the next item after each file is stored.
            int v = i + 1;
            i = v;
            a = 120;
        }
        private static string mretValThreadPoolWorkQueue(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g)
        {
            // Moves the index forward by two, then compares it with the array length. For an array
            // of length 5, e goes 2 to 4 and gives 450 (4 < 5); from 4 to 6 it gives 454.
            int i = e + 2;
            e = i;
            int j = ((e < d.Length ? 1 : 0) * (-4)) + 454;
            a = j;
            string k = default;
            return k;
        }

        private static void IsDefaultAppDomainPushr(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int i, ref getCanReuseTransformgetImplementedInterfaces.SqrtSoapTime j, ref string[] k, ref int l, ref string m, ref string n, ref string o, ref string p, ref string q, ref byte[] r, ref Exception s, CodeIDEBaseComponent t)
        {
            // Only writes 118 into a. None of the file arguments are used.
            a = 118;

        }
        private static void getDefaultThreadCurrentCultureReadCache(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            // j keeps the original base name, for example "Main" from "Main.cs".
            // setCultureInfoAddXmlElement later replaces that name inside the file text.
            string p = Path.GetFileNameWithoutExtension(g.FileName);
            j = p;
            // The new file name is the component identifier plus the original extension. For
            // identifier "X1" and "Main.cs" it gives "X1.cs".
            string q = string.Concat(o.GetComponentIdentifier, Path.GetExtension(g.FileName));
            k = q;
            // Path.Combine throws on a null RelativePath. If RelativePath is rooted, the base
            // folder e is dropped from the result.
            string r = Path.Combine(e, g.RelativePath, k);
            l = r;
            // An existing target folder gives 89; a missing one gives 88, which leaves the folder
            // question to the step behind that code.
            int s = ((Directory.Exists(Path.GetDirectoryName(l)) ? 1 : 0) * 1) + 88;
            a = s;

        }
        private static void ICustomAttributeProvidersetCancel(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, ref FileInfo g, ref double i, ref DefaultInterpolatedStringHandler j, ref object k, CodeIDEBaseComponent l)
        {
            // Loop test on the same array and index pattern as mretValThreadPoolWorkQueue: 124
            // while e is inside d, 129 once e reaches or passes d.Length.
            int m = ((e < d.Length ? 1 : 0) * (-5)) + 129;
            a = m;

        }
        private static void IgnoreCaseIUnrestricted(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            // A non-null ParseNumbersEmitWriteLine gives 320; a null one gives 321.
            int f = ((d.ParseNumbersEmitWriteLine != null) ? 0 : 1);
            int e = (f * 1) + 320;
            a = e;
        }

        private static void SetOwnerStaticIndexRangePartitionerForIList(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            // Replaces the component's attributes object with a GHVScodeCSComponentAttribute built
            // for this component.
            d.m_attributes = new GHVScodeCSComponentAttribute(d);
            b = 0;
        }
        private static string AllCriticalSignalAndWait(ref int a, ref int b, ref int c, ref string d, ref ReadOnlySpan<char> e, ref ReadOnlySpan<char> f, ref object g, ref Guid i, CodeIDEBaseComponent j)
        {
            // Returns the first dash-separated group of RuntimeGuid. In the default Guid text form
            // this is the leading eight hex digits, such as "1a2b3c4d" from "1a2b3c4d-....".
            Guid k = j.RuntimeGuid;
            i = k;
            string l = i.ToString().Split('-')[0];
            b = 0;
            return l;
        }
        private static bool getUseMachineKeyStoreIMPLTYPEFLAGFDEFAULT(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            // Only writes 227 into a and returns false. The enumerator and stream are not touched.
            a = 227;
            bool k = default;
            return k;
        }
        private static void KOREARegisterProvider(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, CodeIDEBaseComponent f, bool g)
        {
            // Releases the enumerator over the component list, then sets b to 1.
            e.Dispose();
            b = 1;
        }
        private static void GetStringAndReleasegetUserApplicationTrusts(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            // Turns event raising off before disposing, so no further notifications are raised
            // while the object is released. Clearing the field afterwards lets the null checks at
            // 82 see that it is gone.
            d.IRemotingTypeInfoBackupOperator.EnableRaisingEvents = false;
            d.IRemotingTypeInfoBackupOperator.Dispose();
            d.IRemotingTypeInfoBackupOperator = null;
            // Uses the same 320/321 split as IgnoreCaseIUnrestricted, so both paths continue at
            // the same place.
            int f = ((d.ParseNumbersEmitWriteLine != null) ? 0 : 1);
            int e = (f * 1) + 320;
            a = e;

        }
        private static bool ArgRegKeyDelHiveTRACEGUIDINFO(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref Guid g, ref int i, ref int j, ref DefaultInterpolatedStringHandler k, ref string l, ref string m, ref DateTime n, ref bool o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref byte[] t, ref Exception u, ref DefaultInterpolatedStringHandler v, ref string w, ref string x, GH_IReader y, CodeIDEBaseComponent z)
        {
            // Loop test: 54 while j is below i, 60 once j reaches i. With i = 3 and j = 0, 1 and 2
            // give 54 and j = 3 gives 60.
            int aa = ((j < i ? 1 : 0) * (-6)) + 60;
            a = aa;
            bool ab = default;
            return ab;
        }
        private static void IEquatableIgnorePortablePDBsInStackTraces(ref int a, ref int b, ref int c, ref src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.TokenBasedSetEnumeratorStackFrameHelper d, ref src.DecoderFallbackBufferAccessible.ReportPropGet e, ref string f, CodeIDEBaseComponent g)
        {
            // Asks d to produce text from getSourceInterfaceCreateDelegate. A null, empty or
            // whitespace-only result gives 19; any other text gives 18.
            string i = d.EnumObjectParamBody(g.getSourceInterfaceCreateDelegate);
            f = i;
            int j = ((string.IsNullOrWhiteSpace(f) ? 1 : 0) * 1) + 18;
            a = j;

        }
        private static void setCultureInfoAddXmlElement(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            // Renames inside the content: every occurrence of the old base name j becomes the
            // component identifier. string.Replace throws on an empty j, and content that is null
            // was already sent to code 104 at 252.
            string p = g.TextContent.Replace(j, o.GetComponentIdentifier);
            m = p;
            // WriteAllText creates the target file l from ValueInfo or replaces an existing file
            // there, and writes the renamed text.
            File.WriteAllText(l, m);
            a = 107;
        }

        private static void FUNCFLAGFIMMEDIATEBINDRemoveMember(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            // Binary entries give 105; text entries give 107, the same code that follows the text
            // write at 218.
            int q = ((g.IsBinary ? 0 : 1) * 2);
            int p = q + 105;
            a = p;

        }
        private static void IsWriterLockHeldInvariantCultureIgnoreCase(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, GH_Document e)
        {
            // A null or empty BinaryLengthTrim gives 9; a set path gives 8.
            int f = ((string.IsNullOrEmpty(d.BinaryLengthTrim) ? 1 : 0) * 1) + 8;
            a = f;
        }
        private static string QueueSegmentInternalStore(ref int a, ref int b, ref int c, ref string d, ref object e, CodeIDEBaseComponent f)
        {
            // Unlike 230, whitespace-only counts as unset here: null, empty or blank gives 191,
            // anything else gives 190.
            int g = ((string.IsNullOrWhiteSpace(f.BinaryLengthTrim) ? 1 : 0) * 1) + 190;
            a = g;
            string i = default;
            return i;
        }
        private static void DebuggerBrowsableAttributeMDCryptoServiceProvider(ref int a, ref int b, ref int c, ref DsaMaxMethodImplVal d, ref List<IGH_Param> e, ref bool f, ref int g, ref int[] i, ref object j, List<IGH_Param> k, bool l, CodeIDEBaseComponent m)
        {
            // Compares by reference through object casts, so any Equals override is bypassed.
            // Position g of e must hold the very same parameter instance as position g of the
            // other list.
            bool n = (object)e[g] == (object)d.setUIContextsetSandboxInterop[g];
            f = n;
            // Moves g forward after the comparison. The next call then checks the following pair.
            int o = g + 1;
            g = o;
            // A matching pair gives 413 and a mismatch gives 414.
            int q = ((f ? 0 : 1) * 1);
            int p = q + 413;
            a = p;
        }
        private static void getLogicalCallContextPercentPositivePattern(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            // Text content that is present gives 103; missing content gives 104. This check comes
            // before the Replace at 215, which needs non-null text.
            int q = ((g.TextContent != null ? 0 : 1) * 1);
            int p = q + 103;
            a = p;
        }
        private static string EventChannelNewPermissionElement(ref int a, ref int b, ref int c, Exception d, ref System.Windows.Forms.OpenFileDialog e, ref string f, string g, string i)
        {
            // Clears the result string f, then sets b to 3 and c to 355.
            string j = null;
            f = j;
            b = 3;
            c = 355;
            string k = default;
            return k;
        }
        private static void UIntegerFindName(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>.Enumerator i, ref TopGetIDsOfNames j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> r)
        {
            // Only sets b to 6 and c to 398. The parameter lists and enumerators are left as they
            // are.
            b = 6;
            c = 398;
        }


        private static void SMCToOACurrency(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions j, ref JsonDocument k, ref JsonElement l, ref JsonElement m, ref Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            // Releases the component-list enumerator used while reading JSON, then sets b to 3.
            o.Dispose();
            b = 3;
        }

        private static void TimeAddSystemAcl(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int i, ref getCanReuseTransformgetImplementedInterfaces.SqrtSoapTime j, ref string[] k, ref int l, ref string m, ref string n, ref string o, ref string p, ref string q, ref byte[] r, ref Exception s, CodeIDEBaseComponent t)
        {
            // Only resets b. None of the file-reading arguments are touched.
            b = 0;

        }
        private static void getPrincipalRequireBraces(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions j, ref JsonDocument k, ref JsonElement l, ref JsonElement m, ref Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            // A null JsonDocument gives 291; a parsed document gives 290.
            int r = ((k == null ? 1 : 0) * 1);
            int q = r + 290;
            a = q;
        }
        private static bool FUNCDISPATCHXmlFieldOrder(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            // Advances the filtered file enumerator built in LocationFreeze: 229 when another file
            // is available, 235 when it is exhausted.
            int k = ((f.MoveNext() ? 1 : 0) * (-6)) + 235;
            a = k;
            bool l = default;
            return l;
        }
        private static void CMSSECTIONIDEVENTSECTIONDeploymentManifestBytes(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli>.Enumerator i, ref TopGetIDsOfNames j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.ReplacementCulturesEmitCalli> r)
        {
            // Advances the parameter enumerator l: 400 while items remain, 405 at the end.
            int s = ((l.MoveNext() ? 0 : 1) * 5) + 400;
            a = s;

        }
        private static bool lpstrSchemagetKeyName(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref FileContentInfo k, ref DefaultInterpolatedStringHandler l, ref DefaultInterpolatedStringHandler m, ref DefaultInterpolatedStringHandler n, ref DefaultInterpolatedStringHandler o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref DefaultInterpolatedStringHandler t, ref DefaultInterpolatedStringHandler u, ref Exception v, ref int w, ref getCanReuseTransformgetImplementedInterfaces.SqrtSoapTime x, ref string[] y, ref int z, ref string aa, ref string ab, ref string ac, ref string ad, ref DefaultInterpolatedStringHandler ae, ref string af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref DefaultInterpolatedStringHandler ai, ref DefaultInterpolatedStringHandler aj, ref DefaultInterpolatedStringHandler ak, ref byte[] al, ref DefaultInterpolatedStringHandler am, ref DefaultInterpolatedStringHandler an, ref DefaultInterpolatedStringHandler ao, ref DefaultInterpolatedStringHandler ap, ref Exception aq, GH_IWriter ar, CodeIDEBaseComponent @as)
        {
            // An empty array gives 29 and a non-empty one gives 38. A null g throws.
            int av = ((g.Length == 0 ? 0 : 1) * 9) + 29;
            a = av;
            bool au = default;
            return au;
        }
        private static string SourceFilePathGetFieldName(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref object g, CodeIDEBaseComponent i)
        {
            // Clears f and sets the same b and c as NoAsyncCurrentCultureSecurityControlPrincipal,
            // so both paths continue at the same point.
            string j = null;
            f = j;
            b = 4;
            c = 216;
            string k = default;
            return k;
        }

        private static void getNativeNameRevisionNumber(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, IGH_PreviewArgs e)
        {
            // Only resets b. The preview arguments are not used.
            b = 0;

        }
        private static void LoaderInstanceMethodOnly(ref int a, ref int b, ref int c, Exception d, GH_DocumentContext e, CodeIDEBaseComponent f, GH_Document g)
        {
            // A Loaded context makes the first factor zero, so a is 326. Any other context gives
            // (0 - 1) * -1 * 6 = 6 added, so a is 332.
            int i = ((((e == GH_DocumentContext.Loaded) ? 1 : 0) + (-1)) * (-1) * 6) + 326;
            a = i;
        }
        private static bool ViewITaskCompletionAction(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, CodeIDEBaseComponent e)
        {
            // Components with the same RuntimeGuid give 430; different ones give 431.
            int i = ((d.RuntimeGuid == e.RuntimeGuid) ? 0 : 1);
            int f = (i * 1) + 430;
            a = f;
            bool g = default;
            return g;
        }

        private static void IMessageCtrlOnDeserializingAttribute(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int i, ref getCanReuseTransformgetImplementedInterfaces.SqrtSoapTime j, ref string[] k, ref int l, ref string m, ref string n, ref string o, ref string p, ref string q, ref byte[] r, ref Exception s, CodeIDEBaseComponent t)
        {
            // An extension n found in txtExts gives 116; any other extension gives 117.
            int v = ((txtExts.Contains(n)) ? 0 : 1);
            int u = (v * 1) + 116;
            a = u;
        }
        private static void SoapEntitiessetPercentGroupSizes(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, GH_Document e)
        {
            // Only resets b. The document argument is not used.
            b = 0;

        }
        private static string TypeNameParserWasUsed(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Exception g, ref object i, CodeIDEBaseComponent j)
        {
            // Sets b to 5 and c to 176 and returns null. No string or exception argument is
            // changed.
            b = 5;
            c = 176;
            string k = default;
            return k;
        }
        private static bool TypeSpecDestroyStructure(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref Guid g, ref int i, ref int j, ref DefaultInterpolatedStringHandler k, ref string l, ref string m, ref DateTime n, ref bool o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref byte[] t, ref Exception u, ref DefaultInterpolatedStringHandler v, ref string w, ref string x, GH_IReader y, CodeIDEBaseComponent z)
        {
            // A successful parse gives 51. A failure, including a null e, gives 53, and TryParse
            // sets g to Guid.Empty.
            int ac = ((Guid.TryParse(e, out g) ? 0 : 1) * 2);
            int aa = ac + 51;
            a = aa;
            bool ab = default;
            return ab;
        }
        private static void setUnicodeEncodedCHINESELUNISOLAR(ref int a, ref int b, ref int c, Exception d, ref int e, ref DefaultInterpolatedStringHandler f, ref object g, ref string i, ref System.Windows.Forms.ToolStripMenuItem j, ref src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE.TokenBasedSetEnumeratorStackFrameHelper k, ref System.Windows.Forms.ToolStripMenuItem l, ref List<src.DecoderFallbackBufferAccessible.ReportPropGet>.Enumerator m, ref src.DecoderFallbackBufferAccessible.ReportPropGet n, ref FinallyIUnionSemanticCodeGroup o, ref bool p, CodeIDEBaseComponent q, System.Windows.Forms.ToolStripDropDown r)
        {
            // Opens an enumerator over k.Entries and passes it out through m so the next steps can
            // walk the entries.
            List<src.DecoderFallbackBufferAccessible.ReportPropGet>.Enumerator s = k.Entries.GetEnumerator();
            m = s;
            a = 76;
        }

        private static void AddMemoryPressureIsDirty(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {

            // Only resets b. The component is not touched.
            b = 0;
        }
        private static bool IsClosedMbcsJson(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            // Only writes 234 into a and returns false.
            a = 234;
            bool k = default;
            return k;
        }
        private static bool LocationFreeze(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            // Keeps only the watched paths that exist on disk. The File.Exists delegate is created
            // once and cached in a static field through ??=. Where runs lazily, so each existence
            // check happens when the enumerator is advanced at 291, not here.
            IEnumerator<string> k = j.GetScriptWatcherFiles().Where<string>(NumTimesuffSystemConfigurationFile.RemotingServicesGREGORIANUS ??= new Func<string, bool>(File.Exists)).GetEnumerator();
            f = k;
            a = 228;
            bool l = default;
            return l;
        }
        private static bool AssemblyBuilderAccessCreateFromUrl(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, CodeIDEBaseComponent e)
        {
            // Returns true when the two components' ScriptCode values differ by the != operator.
            // Unlike the other steps, it sets no code in a.
            bool f = d.ScriptCode != e.ScriptCode;
            b = 0;
            return f;
        }
        private static void SyncStackDBCSDecoder(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            // Binary entries give 94 and text entries give 92.
            int p = ((g.IsBinary ? 1 : 0) * 2) + 92;
            a = p;

        }
    }
}
