/*
 * Private static helpers of the component class, each taking the caller's locals by reference and
 * the component instance as a plain argument. Most of them test one condition, such as a loop
 * index against a bound, an enumerator's MoveNext, file existence, a binary flag or an empty Guid,
 * and encode the outcome as an integer written into a, sometimes also setting b and c. A few do
 * real work on the shared component: copying parameter metadata, clearing and rebuilding script
 * state when the runtime Guid is assigned, and handing a watched file path to a helper object.
 * Shared state lives only on the CodeIDEBaseComponent instance passed in.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using Grasshopper.Kernel;

namespace GhostWriter;

public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
{
    private static void getIsImportgetDeformatterAlgorithm(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string g, ref bool i, ref BoxServerIdentity j, ref Exception k, ref Exception l, ref Exception m, CodeIDEBaseComponent n)
    {
        // Writes only a. Every other reference argument keeps the value the caller gave it.
        a = 164;
    }
    private static string TwoDigitYearMaxMessageDictionaryEnumerator(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref object g, CodeIDEBaseComponent i)
    {
        // Clears the string slot before setting b and c. The return value is the default for
        // string, which is null.
        f = null;
        b = 4;
        c = 221;
        return default;
    }
    private static bool getSystemDirectorySilent(ref int a, ref int b, ref int c)
    {
        // Sets b to 0 and reports false without reading a or c.
        b = 0;
        return false;
    }
    private static bool StringReaderGetNestedTypes(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref FileContentInfo k, ref DefaultInterpolatedStringHandler l, ref DefaultInterpolatedStringHandler m, ref DefaultInterpolatedStringHandler n, ref DefaultInterpolatedStringHandler o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref DefaultInterpolatedStringHandler t, ref DefaultInterpolatedStringHandler u, ref Exception v, ref int w, ref GhostWriter.src.setFaultCodeSegmentState.ParsedMonthNameCMSASSEMBLYREFERENCEFLAGOPTIONAL x, ref string[] y, ref int z, ref string aa, ref string ab, ref string ac, ref string ad, ref DefaultInterpolatedStringHandler ae, ref string af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref DefaultInterpolatedStringHandler ai, ref DefaultInterpolatedStringHandler aj, ref DefaultInterpolatedStringHandler ak, ref byte[] al, ref DefaultInterpolatedStringHandler am, ref DefaultInterpolatedStringHandler an, ref DefaultInterpolatedStringHandler ao, ref DefaultInterpolatedStringHandler ap, ref Exception aq, GH_IO.Serialization.GH_IWriter ar, CodeIDEBaseComponent @as)
    {
        // The counter is advanced before the bound test, so a is computed for the next element.
        // With y.Length 3, z going from 1 to 2 gives 39, and z going from 2 to 3 gives 47.
        z = z + 1;
        a = (z < y.Length ? 1 : 0) * -8 + 47;
        return default;
    }
    private static void mresourceHelperDynamicResolver(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
    {
        int q;
        // A binary entry maps to 105 and a text entry to 107, through q times 2 plus 105.
        if (g.IsBinary) q = 0; else {
            q = 1;
        }
        a = q * 2 + 105;
    }
    private static bool getSortableDateTimePatternToBaseString(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref Guid g, ref int i, ref int j, ref DefaultInterpolatedStringHandler k, ref string l, ref string m, ref DateTime n, ref bool o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref byte[] t, ref Exception u, ref DefaultInterpolatedStringHandler v, ref string w, ref string x, GH_IO.Serialization.GH_IReader y, CodeIDEBaseComponent z)
    {
        int ac;
        // A non-empty Guid yields 52 and Guid.Empty yields 53.
        if (g != Guid.Empty) ac = 0; else {
            ac = 1;
        }
        a = ac * 1 + 52;
        return default;
    }
    private static void stringBuilderBindReferenceToAssembly(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int i, ref GhostWriter.src.setFaultCodeSegmentState.ParsedMonthNameCMSASSEMBLYREFERENCEFLAGOPTIONAL j, ref string[] k, ref int l, ref string m, ref string n, ref string o, ref string p, ref string q, ref byte[] r, ref Exception s, CodeIDEBaseComponent t)
    {
        // Resets the index i to 0, parses the text e into j, and empties the component's list
        // before the line array and counter are prepared. The list is emptied so that the parse
        // does not append onto earlier entries.
        int u = 0;
        i = u;
        GhostWriter.src.setFaultCodeSegmentState.ParsedMonthNameCMSASSEMBLYREFERENCEFLAGOPTIONAL v = GhostWriter.src.setFaultCodeSegmentState.ParsedMonthNameCMSASSEMBLYREFERENCEFLAGOPTIONAL.ReadLinesIteratorAlloc(e);
        j = v;
        t.CMSENTRYPOINTFLAGSystemAuditCallbackObject.Clear();
        string[] w = g;
        // k now refers to the same array object as g, because arrays are reference types. Changes
        // made through either name are seen through both.
        k = w;
        int x = 0;
        l = x;
        a = 121;
    }
    private static void IsValidTextFreeBSTR(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int i, ref GhostWriter.src.setFaultCodeSegmentState.ParsedMonthNameCMSASSEMBLYREFERENCEFLAGOPTIONAL j, ref string[] k, ref int l, ref string m, ref string n, ref string o, ref string p, ref string q, ref byte[] r, ref Exception s, CodeIDEBaseComponent t)
    {
        a = 118;
    }
    private static void TypeProgIdRedirectionEntryFieldId(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions j, ref JsonDocument k, ref JsonElement l, ref JsonElement m, ref Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
    {
        a = 341;
    }
    private static bool RequireParenthesisTable(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
    {
        b = 4;
        c = 239;
        return default;
    }
    private static string setControlDomainPolicygetOSDescription(ref int a, ref int b, ref int c, ref string d, ref object e, CodeIDEBaseComponent f)
    {
        // Hands back the caller's string unchanged and sets b to 0.
        string g = d;
        b = 0;
        return g;
    }
    private static bool getAsDatePublisher(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
    {
        // Bounded retry counter. With e starting at 0, increments that produce 1 through 4 give
        // 231 (1 times -17 plus 248), and reaching 5 gives 248.
        e = e + 1;
        a = (e < 5 ? 1 : 0) * -17 + 248;
        return default;
    }
    private static bool CMSUSAGEPATTERNSCOPEMACHINEGetNonZeroBytes(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
    {
        // MoveNext advances the enumerator as a side effect, so each call consumes one item. True
        // gives 234 and false gives 240.
        a = (f.MoveNext() ? 1 : 0) * -6 + 240;
        bool k = default;
        return k;
    }
    private static bool PolicyExceptiongetIllogicalCallContext(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
    {
        int e;
        // Passing null to the list source and then Any with the predicate maps to 297 when a match
        // exists and 298 when none does, including when the sequence is empty.
        if (d.setZoneSecurityContextSwitcher(null).Any(PermitOnlySetInstanceDiv.getControlPrincipalGetStubData.ThreadPoolTaskSchedulerGetValueDirect)) e = 0; else {
            e = 1;
        }
        a = e * 1 + 297;
        return default;
    }
    private static void PtrAdjustDefault(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
    {
        // The mapping here is the reverse of the earlier binary check: binary gives 104 and text
        // gives 102.
        a = (g.IsBinary ? 1 : 0) * 2 + 102;
    }
    private static void MaxMethodImplValAnyWritersSince(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator i, ref getPolicyStatementgetAceType j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> r)
    {
        // True from MoveNext gives 435, and an exhausted enumerator gives 439.
        a = (l.MoveNext() ? 1 : 0) * -4 + 439;
    }
    private static void MethodReturnSetAudit(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator i, ref getPolicyStatementgetAceType j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> r)
    {
        a = 430;
    }
    private static void IsinstCngSignatureID(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator i, ref getPolicyStatementgetAceType j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> r)
    {
        // The parameter is taken out of the list e first, so it is not handled again when e is
        // processed later. Its metadata is then overwritten from j's source.
        e.Remove(k);
        k.Name = j.FromDefaultContextTlsContents.Name;
        // NickName is set from Name as well, so the two always match after this copy.
        k.NickName = j.FromDefaultContextTlsContents.Name;
        // A null description becomes an empty string, so the parameter never carries null text.
        k.Description = j.FromDefaultContextTlsContents.Description ?? string.Empty;
        k.Access = j.FromDefaultContextTlsContents.Access;
        // The flag p selects 429 when true and 428 when false.
        a = (p ? 1 : 0) * 1 + 428;
    }
    private static bool cParamsOptBuiltinSystemOperatorsSid(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref FileContentInfo k, ref DefaultInterpolatedStringHandler l, ref DefaultInterpolatedStringHandler m, ref DefaultInterpolatedStringHandler n, ref DefaultInterpolatedStringHandler o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref DefaultInterpolatedStringHandler t, ref DefaultInterpolatedStringHandler u, ref Exception v, ref int w, ref GhostWriter.src.setFaultCodeSegmentState.ParsedMonthNameCMSASSEMBLYREFERENCEFLAGOPTIONAL x, ref string[] y, ref int z, ref string aa, ref string ab, ref string ac, ref string ad, ref DefaultInterpolatedStringHandler ae, ref string af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref DefaultInterpolatedStringHandler ai, ref DefaultInterpolatedStringHandler aj, ref DefaultInterpolatedStringHandler ak, ref byte[] al, ref DefaultInterpolatedStringHandler am, ref DefaultInterpolatedStringHandler an, ref DefaultInterpolatedStringHandler ao, ref DefaultInterpolatedStringHandler ap, ref Exception aq, GH_IO.Serialization.GH_IWriter ar, CodeIDEBaseComponent @as)
    {
        // Same pre-increment pattern as the line loop, but the bound is the count of the
        // component's list. With Count 2, j going from 0 to 1 gives 30, and j going from 1 to 2
        // gives 37.
        j = j + 1;
        a = (j < @as.CMSENTRYPOINTFLAGSystemAuditCallbackObject.Count ? 1 : 0) * -7 + 37;
        return default;
    }
    private static void DynamicTypeInfoDiscretionaryAclUntrusted(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
    {
        // Calls the component with true and then sets b to 0. No state value is written into a
        // here.
        d.MRMWrapperDictionaryCMSASSEMBLYDEPLOYMENTFLAGTRUSTURLPARAMETERS(true);
        b = 0;
    }
    private static void lpfuncdescsetMethod(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
    {
        d.AsynchronousIMethodReturnMessage();
        b = 0;
    }
    private static void InvalidOperationEnumEndedgetDayNames(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
    {
        int q;
        // An existing file at path l gives 90, and a missing one gives 91.
        if (File.Exists(l)) q = 0; else {
            q = 1;
        }
        a = q * 1 + 90;
    }
    private static bool DisableCallContext(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref Guid g, ref int i, ref int j, ref DefaultInterpolatedStringHandler k, ref string l, ref string m, ref DateTime n, ref bool o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref byte[] t, ref Exception u, ref DefaultInterpolatedStringHandler v, ref string w, ref string x, GH_IO.Serialization.GH_IReader y, CodeIDEBaseComponent z)
    {
        int ac;
        // A null, empty or whitespace-only value gives 64. Any other text gives 65.
        if (string.IsNullOrWhiteSpace(z.getErrorReportUrlSetOut)) ac = 0; else {
            ac = 1;
        }
        a = ac * 1 + 64;
        return default;
    }
    private static void ConstructorOnTypeBuilderInstantiationAMDesignator(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref GhostWriter.src.FromFileTimeRefanytype.NumberDecimalSeparatorHMAC g, CodeIDEBaseComponent i)
    {
        // The result of the lookup on the component and d is stored in g before the other calls
        // run, because g is passed on to the final call below.
        GhostWriter.src.FromFileTimeRefanytype.NumberDecimalSeparatorHMAC j = GhostWriter.src.tickNowAlgorithmType.IndexgetIsPrivate.GuidAttributeSubstringEquals(i, d);
        g = j;
        GhostWriter.src.tickNowAlgorithmType.IndexgetIsPrivate.WindowClassSectionIVectorViewToIReadOnlyListAdapter(d);
        // The component flag is cleared before the final call receives the component.
        i.FindTokensetTreatControlCAsInput = false;
        ReflectionMemberAccessComponentRelativePath.GetMillisecondsGetFile.UnrecognizedIsTerminating(i, d, i.AgentSnapshotRuntimeName, g, i.AgentSnapshotRuntimeInfo);
        int l;
        // e true gives 363 and false gives 364.
        if (e) l = 0; else {
            l = 1;
        }
        a = l * 1 + 363;
    }
    private static void SoapTokenAddCustom(ref int a, ref int b, ref int c, ref string d, ref GhostWriter.src.FromFileTimeRefanytype.NumberDecimalSeparatorHMAC e, CodeIDEBaseComponent f)
    {
        b = 0;
    }
    private static void PathsetVariantType(ref int a, ref int b, ref int c, ref GhostWriter.src.tickNowAlgorithmType.getViewAndModifyPrefix d, ref object e, CodeIDEBaseComponent f)
    {
        int i;
        // A non-null value gives 406 and null gives 408, through i times 2 plus 406.
        if (f.OtherPunctuationSymLanguageVendor != null) i = 0; else {
            i = 1;
        }
        a = i * 2 + 406;
    }
    private static void FaultStringgetAvailableWaitHandle(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, CodeIDEBaseComponent g, string i)
    {
        b = 0;
    }
    private static void CounterSetSectionGetReplyMessage(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string g, ref bool i, ref BoxServerIdentity j, ref Exception k, ref Exception l, ref Exception m, CodeIDEBaseComponent n)
    {
        // Sets only b and c. a is left as it was.
        b = 4;
        c = 169;
    }
    private static void HResultExceptionMarshalerAm(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, Grasshopper.Kernel.GH_Document e)
    {
        int g;
        // An unassigned RuntimeGuid (Guid.Empty) gives 5 and an assigned one gives 6. The document
        // argument e is not read.
        if (d.RuntimeGuid == Guid.Empty) g = 0; else {
            g = 1;
        }
        a = g * 1 + 5;
    }
    private static void GetCreationTimeUtcgetThreeLetterISOLanguageName(ref int a, ref int b, ref int c, ref GetSrcItfTypegetIsNestedFamily d, ref List<IGH_Param> e, ref bool f, ref int g, ref int[] i, ref object j, List<IGH_Param> k, bool l, CodeIDEBaseComponent m)
    {
        int o;
        // l true gives 462 and false gives 463.
        if (l) o = 0; else {
            o = 1;
        }
        a = o * 1 + 462;
    }

    private static System.Collections.Generic.List<CodeIDEBaseComponent> IClientFormatterSinkCreatorGroupSid(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<CodeIDEBaseComponent> d, ref Grasshopper.Kernel.GH_Document e, CodeIDEBaseComponent f)
    {
            int g;
            // The object cast forces a reference null test, which bypasses any overloaded
            // operator. A non-null document gives 149 and a null one gives 150, and the method
            // returns null in both cases.
            if ((object)e != null) g = 0 ; else {
                g = 1 ;
            } 
            int h = (g) *1  + 149 ;
            a = h;
            return default ;
    }

    private static void ReadOnlyArrayListCMSSECTIONIDEVENTSECTION(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, Grasshopper.Kernel.GH_Document e)
    {
            // i is fixed at 0, so g is always 1 and a always ends as 13.
            int i = 0;
            int g;
            if (i != 0) g = 0 ; else {
                g = 1 ;
            } 
            int f = (g) *1  + 12 ;
            a = f;
    }

    private static void getParameterGetUInt(ref int a, ref int b, ref int c, ref string d, ref object e, ref System.IO.FileSystemEventHandler f, ref System.IO.RenamedEventHandler g, CodeIDEBaseComponent i)
    {
            int j;
            // A true result gives 274 and false gives 275.
            if (i.ToCharArrayNoFreeBuffers()) j = 0 ; else {
                j = 1 ;
            } 
            int k = (j) *1  + 274 ;
            a = k;
    }

    private static void DumpStackgetShadowCopyFiles(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, ref System.IO.FileInfo g, ref double i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref object k, CodeIDEBaseComponent l)
    {
            // e must be a valid index into d, or the array access throws before anything is
            // written.
            string m = d[e];
            System.IO.Path.GetExtension(m);
            // f keeps the bare file name, and g keeps a FileInfo for the full path.
            string n = System.IO.Path.GetFileName(m);
            f = n;
            System.IO.FileInfo o = new System.IO.FileInfo(m);
            g = o;
            int p;
            // An existing file gives 125 and a missing one gives 127.
            if (g.Exists) p = 0 ; else {
                p = 1 ;
            } 
            int q = (p) *2  + 125 ;
            a = q;
    }

    private static void BrowserSearchNoKey(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, ref System.IO.FileInfo g, ref double i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref object k, CodeIDEBaseComponent l)
    {
            // With d.Length 2, e going from 0 to 1 gives 124, and e going from 1 to 2 gives 129.
            int m = e + 1;
            e = m;
            int n = (e < d.Length ? 1 : 0 ) *-5  + 129 ;
            a = n;
    }

    private static void ResourceConsumptionAttributeStreamWriter(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g)
    {
            // Disposes the list enumerator and sets b to 3.
            e.Dispose();
            b = 3 ;
    }

    private static void FindTypeswLibFlags(ref int a, ref int b, ref int c, ref GhostWriter.src.tickNowAlgorithmType.getViewAndModifyPrefix d, ref GhostWriter.EncoderNLSgetBufferHeight.SerializationSetValuegetParameters e, ref string f, CodeIDEBaseComponent g)
    {
            // Looks up text on d using the component's value and keeps it in f. A null or
            // whitespace-only result gives 19, and any other result gives 18.
            string h = d.VTDISPATCHgetSystemPageSize(g.getErrorReportUrlSetOut);
            f = h;
            int i = (string.IsNullOrWhiteSpace(f) ? 1 : 0) *1  + 18 ;
            a = (i);
    }

    private static bool setCurrencySymbolTargetFrameworkId(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, CodeIDEBaseComponent e)
    {
            // Both sides are cast to object, so this is a reference-identity test. It returns true
            // only when d and e are different instances.
            bool f = !((object)d == (object)e);
            b = 0;
            return f ;
    }

    private static System.Diagnostics.Process GetImplTypeFlagsFormKC(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, string e, string f)
    {
            // The component call runs before the process is obtained, and the Process is returned
            // unchanged to the caller.
            d.IServerChannelSinkgetProcessorCount();
            System.Diagnostics.Process g = GhostWriter.src.FromFileTimeRefanytype.EnforceLegacyJapaneseDateParsingNestedFamORAssem.SetLatencyModeStatusINVOCATIONFLAGSINITIALIZED(d, e, f);
            b = 0;
            return g;
    }

    private static System.Diagnostics.Process GetMethodsgetDateTime(ref int a, ref int b, ref int c, ref string d, ref object e, ref string f, ref string g, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, CodeIDEBaseComponent j, string k)
    {
            // Always returns null and sets b to 0.
            b = 0;
            return null;
    }

    private static void getAppDomainManagerTypeAdjustToUniversal(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, Guid e, string f, bool g, bool i)
    {
        // The flag is read once, before any reset. Both the optional call below and the final a
        // value depend on this earlier value, not on what the later calls might set.
        bool k = d.DecoderExceptionFallbackBufferINotifyCompletion;
        if (k) d.RequireSecObjectFormDDisallowUnassigned(null);
        // Ending processes comes before the new Guid and name are stored, and before the script
        // state is cleared.
        d.EndAllProcess();
        d.RuntimeGuid = e;
        // A null name is stored as an empty string.
        d.ComEventsMethodNext = f ?? string.Empty;
        d.OtherPunctuationSymLanguageVendor = null;
        d.ScriptCode = null;
        d.getCodeBaseGuidArrayTypeInfo = null;
        // Message is set from ScriptName after the three script-related fields are cleared.
        d.Message = d.ScriptName;
        // When restoring, the flag is held false while the saved file content is restored. It is
        // set true afterwards whether or not a restore happened.
        if (g)
        {
            d.AsyncLocalValueChangedArgssetMaxDegreeOfParallelism = false;
            d.RestoreDeserialisedFileContent();
        }
        d.AsyncLocalValueChangedArgssetMaxDegreeOfParallelism = true;
        // Script files are ensured only after restoration, so restored content is present first.
        // The later two calls then run with the flag already true.
        d.EnsureScriptFiles();
        d.DebuggingModesIStructuralEquatable(i);
        d.ImplementedInterfacesTokenAccessLevels();
        int n;
        // The flag read at the start gives 172 when true and 173 when false.
        if (k) n = 0; else {
            n = 1;
        }
        a = n * 1 + 172;
    }

    private static bool setChannelGetManifestResourceInfo(ref int a, ref int b, ref int c, Exception d, ref bool e, ref string f, ref string g)
    {
        int k;
        // A blank g gives 211 and a non-blank g gives 212.
        if (string.IsNullOrWhiteSpace(g)) k = 0; else {
            k = 1;
        }
        a = k * 1 + 211;
        return default;
    }

    private static void ModuleRefReturnValue(ref int a, ref int b, ref int c, Exception d, ref int e, ref DefaultInterpolatedStringHandler f, ref object g, ref string i, ref System.Windows.Forms.ToolStripMenuItem j, ref GhostWriter.src.tickNowAlgorithmType.getViewAndModifyPrefix k, ref System.Windows.Forms.ToolStripMenuItem l, ref List<GhostWriter.EncoderNLSgetBufferHeight.SerializationSetValuegetParameters>.Enumerator m, ref GhostWriter.EncoderNLSgetBufferHeight.SerializationSetValuegetParameters n, ref InvalidOperationEnumOpCantHappengetApplicationEvidence o, ref bool p, CodeIDEBaseComponent q, System.Windows.Forms.ToolStripDropDown r)
    {
        // MoveNext true gives 77 and false gives 79, and each call consumes one menu entry.
        a = (m.MoveNext() ? 1 : 0) * -2 + 79;
    }

    private static void getUnmanagedCodegetFullTrustAssemblies(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref GhostWriter.src.FromFileTimeRefanytype.NumberDecimalSeparatorHMAC g, CodeIDEBaseComponent i)
    {
        // Clears g before testing f. f true gives 361 and false gives 362.
        g = null;
        int l;
        if (f) l = 0; else {
            l = 1;
        }
        a = l * 1 + 361;
    }

    private static void getMemberSetAt(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g, Grasshopper.Kernel.GH_Document i)
    {
        // Reads the component flag: true gives 315 and false gives 314. The enumerator and
        // document arguments are untouched.
        a = (g.DecoderExceptionFallbackBufferINotifyCompletion ? 1 : 0) * 1 + 314;
    }

    private static void setPublicKeyhashCode(ref int a, ref int b, ref int c, ref LocalDateTimeProtected d, CodeIDEBaseComponent e, FileSystemEventArgs f)
    {
        // A fresh holder is created on every call and bound to the component. The event's full
        // path then decides between 483, for a watched script file, and 482, for any other file.
        d = new LocalDateTimeProtected();
        d.UIPermissionAttributegetIsByRef = e;
        a = (e.IsScriptWatcherFile(f.FullPath) ? 1 : 0) * 1 + 482;
    }

    private static void IsWhiteSpaceATTPresence(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent> e, ref List<CodeIDEBaseComponent>.Enumerator f, ref CodeIDEBaseComponent g, ref string i, CodeIDEBaseComponent j)
    {
        // The current item g is processed before the enumerator advances. True from MoveNext gives
        // 307 and false gives 310.
        g.ParenthesisFormatInlineBrTarget();
        a = (f.MoveNext() ? 1 : 0) * -3 + 310;
    }

    private static void ICategoryMembershipDataEntrygetParentWindowHandle(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
    {
        // A file on disk written later than the stored LastModified gives 107. Equal or older
        // gives 101.
        a = (File.GetLastWriteTimeUtc(n) > g.LastModified ? 1 : 0) * 6 + 101;
    }

    private static void ResIdgetAsBstr(ref int a, ref int b, ref int c, Exception d, Grasshopper.Kernel.GH_DocumentContext e, CodeIDEBaseComponent f, Grasshopper.Kernel.GH_Document g)
    {
        int j;
        // A null or empty name gives 370 and any text gives 371.
        if (string.IsNullOrEmpty(f.ComEventsMethodNext)) j = 0; else {
            j = 1;
        }
        a = j * 1 + 370;
    }

    private static void WrapIUnknownWithComObjectgetWindowsCodePage(ref int a, ref int b, ref int c, ref GetSrcItfTypegetIsNestedFamily d, ref List<IGH_Param> e, ref bool f, ref int g, ref int[] i, ref object j, List<IGH_Param> k, bool l, CodeIDEBaseComponent m)
    {
        // The new holder keeps a reference to the list k, not a copy. l true gives 453 and false
        // gives 452.
        d = new GetSrcItfTypegetIsNestedFamily();
        d.GetEnumeratordAction = k;
        a = (l ? 1 : 0) * 1 + 452;
    }
}
