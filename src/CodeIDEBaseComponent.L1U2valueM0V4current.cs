/*
 * Static helpers for a Grasshopper component base class. Each takes the component or its data,
 * plus three integers passed by reference. Each does one small step, such as scanning the script
 * folder, registering an input parameter, reading or writing a file, or obtaining a process, and
 * then stores a numeric outcome code in one of those integers instead of returning it. Most codes
 * are two-way choices of the form constant plus or minus a condition flag. Loop state such as file
 * arrays, indices, enumerators and JSON elements is passed by ref, so each increment, advance or
 * disposal acts on the caller's variables.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text.Json;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Rhino.Geometry;
using GhostWriter.src.XmlStringToSecurityObjectAcquire;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Writes 148 to a when the document e is non-null and 147 when it is null. It always
        /// returns null and does not read d or f.
        /// </summary>
        private static List<CodeIDEBaseComponent> ReadSByteWrappedObject(ref int a, ref int b, ref int c, ref List<CodeIDEBaseComponent> d, ref GH_Document e, CodeIDEBaseComponent f)
        {
            a = 1 * ((e != null) ? 1 : 0) + 147;
            return default(List<CodeIDEBaseComponent>);
        }

        /// <summary>
        /// Returns the component's Guid property unchanged and writes 0 to b as the outcome code.
        /// </summary>
        private static Guid MulIsBoxed(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            Guid e = d.LineNumberInfoFormCDisallowUnassigned;
            b = 0;
            return e;
        }

        /// <summary>
        /// Calls two instance methods on d in this order, then passes d, e and f to a static helper
        /// for a Process, which it returns after writing 0 to b.
        /// </summary>
        private static System.Diagnostics.Process SChannelAuthenticationSidIdentityObject(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, string e, string f)
        {
            d.addAssemblyLoadMutexIndex();
            d.StrongNameFreeBufferMidpointRounding();
            System.Diagnostics.Process g = PathVersion.SystemThreadingSpinLockDebugViewSetCompatibilitySwitches.MemberAccessExceptionEncoderExceptionFallback(d, e, f);
            b = 0;
            return g;
        }

        /// <summary>
        /// f is fixed at 0, so the condition is always true and a is always set to 13, whatever d
        /// or e hold.
        /// </summary>
        private static void DateTimeConstantAttributeDiscretionaryAclAutoInherited(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, GH_Document e)
        {
            int f = 0;
            a = 1 * ((f == 0) ? 1 : 0) + 12;
        }

        /// <summary>
        /// The result of GetScriptFilePath is discarded, and the folder path comes from a separate
        /// call. The folder is then searched recursively for files that match a pattern built from
        /// character codes. a becomes 113 when at least one file matches and 112 when none do.
        /// </summary>
        private static void getEnglishNameAcquirePointer(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int h, ref TasksTimeSpanParse i, ref string[] j, ref int k, ref string l, ref string m, ref string n, ref string o, ref string p, ref byte[] q, ref Exception r, CodeIDEBaseComponent s)
        {
            s.GetScriptFilePath();
            e = s.GetScriptFolderPath();
            // f is typed object, so every write casts it back to char[]. The three characters
            // become the search pattern passed to GetFiles.
            f = new char[3];
            ((char[])f)[0] = (char)(59 ^ 17);
            ((char[])f)[1] = (char)(52 ^ 26);
            ((char[])f)[2] = (char)(177 ^ 155);
            // AllDirectories includes every subfolder. Directory.GetFiles throws when e is null or
            // the folder does not exist, so no code is written in that case.
            g = Directory.GetFiles(e, new string((char[])f), SearchOption.AllDirectories);
            a = 1 * ((g.Length != 0) ? 1 : 0) + 112;
        }

        private static void AllClipboardToValueTuple(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, GH_Document e)
        {
            // a becomes 6 when RuntimeGuid has been set to a non-empty value and 5 when it is
            // Guid.Empty.
            a = 1 * ((d.RuntimeGuid != Guid.Empty) ? 1 : 0) + 5;
        }

        private static bool ClassPropertyWriterSoapYear(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e)
        {
            // The out value from the edit request lands in the caller's d. a becomes 200 when the
            // call returns false and 199 when it returns true. The bool return is always false.
            a = 1 * ((!e.TrueStringFRequestEdit(out d)) ? 1 : 0) + 199;
            return default(bool);
        }

        private static void EndCriticalRegionTranslate(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator h, ref HMACSHAAddAlgorithm i, ref IGH_Param j, ref List<IGH_Param>.Enumerator k, ref IGH_Param l, ref IGH_Param m, ref object n, bool o, CodeIDEBaseComponent p, List<FaultCodeMachineName.viewgetDetail> q)
        {
            // RegisterInputParam runs for its side effect whatever the outcome. a becomes 447 when
            // registration succeeds and 446 when it is refused.
            a = 1 * (p.Params.RegisterInputParam(m) ? 1 : 0) + 446;
        }

        private static System.Diagnostics.Process DSAParametersGetLocals(ref int a, ref int b, ref int c, ref string d, ref object e, ref string f, ref string g, ref DefaultInterpolatedStringHandler h, CodeIDEBaseComponent i, string j)
        {
            // EnsureScriptFiles runs before the property is checked, so the check sees any state
            // it sets up. a becomes 378 when the property is non-null and 377 otherwise. The
            // method returns null.
            i.EnsureScriptFiles();
            a = 1 * ((i.SystemEnvironmentgetVolumeLabel != null) ? 1 : 0) + 377;
            return default(System.Diagnostics.Process);
        }

        private static void ProxyAttributeGetString(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref JsonDocumentOptions i, ref JsonDocument j, ref JsonElement k, ref JsonElement l, ref Exception m, ref List<CodeIDEBaseComponent>.Enumerator n, CodeIDEBaseComponent o)
        {
            // n is a struct enumerator passed by ref, so Dispose acts on the caller's enumerator
            // rather than a copy. b is then set to 4.
            n.Dispose();
            b = 4;
        }

        private static void IDisposableVTBLOB(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            // a becomes 94 when the entry g has no text content and 93 when it has some.
            a = 1 * ((g.TextContent == null) ? 1 : 0) + 93;
        }

        private static void ToTupleNoThrowOnInvalidTime(ref int a, ref int b, ref int c, ref FixedgetHasVarArgs d, ref List<IGH_Param> e, ref bool f, ref int g, ref int[] h, ref object i, List<IGH_Param> j, bool k, CodeIDEBaseComponent l)
        {
            // e captures the live input parameter list. f records whether its count equals the
            // count of d's list: for example, 3 inputs against 3 entries gives true. The index g
            // is reset to 0 before a is set to 455.
            e = l.Params.Input;
            f = e.Count == d.getReferenceCountValueGetResourceString.Count;
            g = 0;
            a = 455;
        }

        private static void RuleSetSingleDomain(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int h, ref TasksTimeSpanParse i, ref string[] j, ref int k, ref string l, ref string m, ref string n, ref string o, ref string p, ref byte[] q, ref Exception r, CodeIDEBaseComponent s)
        {
            // m is a file extension. a becomes 117 when txtExts does not contain it and 116 when
            // it does.
            a = 1 * ((!txtExts.Contains(m)) ? 1 : 0) + 116;
        }

        private static string NextSinkgetIsDS(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g)
        {
            // Ignores every input except b, which it sets to 0, and returns an empty string.
            b = 0;
            return string.Empty;
        }

        private static BoundingBox DeformatterAlgorithmgetSecurityContext(ref int a, ref int b, ref int c, ref BoundingBox d, ref BoundingBox e, CodeIDEBaseComponent f)
        {
            // d keeps the component's current ClippingBox, and e receives the script's box if one
            // is available. a becomes 132 when TryGetScriptClippingBox fails and 131 when it
            // succeeds. The returned box is always default.
            d = f.ClippingBox;
            a = 1 * ((!f.TryGetScriptClippingBox(out e)) ? 1 : 0) + 131;
            return default(BoundingBox);
        }

        private static void setLocalizationResourcesGetGroup(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref JsonDocumentOptions i, ref JsonDocument j, ref JsonElement k, ref JsonElement l, ref Exception m, ref List<CodeIDEBaseComponent>.Enumerator n, CodeIDEBaseComponent o)
        {
            // Worked through: a string element gives (1 - 1) * -1 + 333 = 333, and any other kind
            // gives (0 - 1) * -1 + 333 = 334.
            a = 1 * ((((l.ValueKind == JsonValueKind.String) ? 1 : 0) + -1) * -1 + 333);
        }

        private static System.Diagnostics.Process CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEAddressOfMember(ref int a, ref int b, ref int c, ref string d, ref object e, ref string f, ref string g, ref DefaultInterpolatedStringHandler h, CodeIDEBaseComponent i, string j)
        {
            // Only b changes, set to 0. The method returns null.
            int k = 0;
            b = k;
            return default(System.Diagnostics.Process);
        }

        private static void TYPEFLAGFLICENSEDgetEntryPoint(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g)
        {
            // Disposes the caller's list enumerator in place and sets b to 4.
            e.Dispose();
            b = 4;
        }

        private static void CopyFromVTRECORD(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            // a becomes 286 when the property is null and 285 when it holds a value.
            a = 1 * ((d.IMPLTYPEFLAGFSOURCEGetFuncIndexOfMemId == null) ? 1 : 0) + 285;
        }

        private static bool IsMarshalByRefCodeGroup(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool h, CodeIDEBaseComponent i)
        {
            // MoveNext advances the caller's enumerator as a side effect. If another item exists,
            // 1 * 1 * -6 + 240 = 234; at the end a stays 240. The return value is always false.
            a = 1 * (f.MoveNext() ? 1 : 0) * -6 + 240;
            return default(bool);
        }

        private static void getWindowSetHandleAsInvalid(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int h, ref TasksTimeSpanParse i, ref string[] j, ref int k, ref string l, ref string m, ref string n, ref string o, ref string p, ref byte[] q, ref Exception r, CodeIDEBaseComponent s)
        {
            // Resets both counters, builds i from the folder path e, and clears the component's
            // list so this pass starts with no entries from an earlier one. The file array g is
            // copied into j, to be walked by index k, and a is set to 121.
            h = 0;
            i = TasksTimeSpanParse.ContainsValueGenerateProgIdForType(e);
            s.StringToCoTaskMemAutoPermissionTokenFactory.Clear();
            j = g;
            k = 0;
            a = 121;
        }

        private static void setContentTypeSX(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            // a becomes 94 when the entry is binary and 92 when it is not. The 93 and 94 codes
            // from the text-content check above sit between these two values.
            a = 2 * (g.IsBinary ? 1 : 0) + 92;
        }

        private static void NameInfoSwapMethodBody(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int h, ref TasksTimeSpanParse i, ref string[] j, ref int k, ref string l, ref string m, ref string n, ref string o, ref string p, ref byte[] q, ref Exception r, CodeIDEBaseComponent s)
        {
            // Only sets b to 0.
            b = 0;
        }

        private static string getCdfIdentitygetAssemblyIdentity(ref int a, ref int b, ref int c, ref string d, ref object e, CodeIDEBaseComponent f)
        {
            // a becomes 196 when the property is null, empty or whitespace, and 195 otherwise. The
            // method returns null.
            a = 1 * ((string.IsNullOrWhiteSpace(f.PortableExecutableKindsReflectionRestrictedMemberAccess) ? 1 : 0) * 1 + 195);
            return default(string);
        }

        private static void getidSYSKIND(ref int a, ref int b, ref int c, ref string d, ref object e, ref FileSystemEventHandler f, ref RenamedEventHandler g, CodeIDEBaseComponent h)
        {
            // Only b changes, set to 0. The event handler arguments are not used.
            int i = 0;
            b = i;
        }

        private static bool MinorVersionIIterator(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string h, ref int i, ref FileContentInfo j, ref DefaultInterpolatedStringHandler k, ref DefaultInterpolatedStringHandler l, ref DefaultInterpolatedStringHandler m, ref DefaultInterpolatedStringHandler n, ref DefaultInterpolatedStringHandler o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref DefaultInterpolatedStringHandler t, ref Exception u, ref int v, ref TasksTimeSpanParse w, ref string[] x, ref int y, ref string z, ref string aa, ref string ab, ref string ac, ref DefaultInterpolatedStringHandler ad, ref string ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref DefaultInterpolatedStringHandler ai, ref DefaultInterpolatedStringHandler aj, ref byte[] ak, ref DefaultInterpolatedStringHandler al, ref DefaultInterpolatedStringHandler am, ref DefaultInterpolatedStringHandler an, ref DefaultInterpolatedStringHandler ao, ref Exception ap, GH_IWriter aq, CodeIDEBaseComponent ar)
        {
            // Tests whether index i is still inside the component's list. With 4 entries and i =
            // 2, a = 1 * 1 * -7 + 37 = 30; once i reaches 4, a stays 37.
            a = 1 * ((i < ar.StringToCoTaskMemAutoPermissionTokenFactory.Count) ? 1 : 0) * -7 + 37;
            return default(bool);
        }

        private static void InvokeMethodValueSize(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, ref FileInfo g, ref double h, ref DefaultInterpolatedStringHandler i, ref object j, CodeIDEBaseComponent k)
        {
            // Lists only the top-level files in the script file's directory, because no search
            // option is given. The index e starts at 0, and a is set to 128.
            d = Directory.GetFiles(Path.GetDirectoryName(k.GetScriptFilePath()));
            int l = 0;
            e = l;
            a = 128;
        }

        private static void getFallbackBufferExceptionMessageKind(ref int a, ref int b, ref int c, ref string d, ref FaultCodeMachineName.PinDeploymentGenerateKey e, CodeIDEBaseComponent f)
        {
            // Only b changes, set to 0.
            int g = 0;
            b = g;
        }

        private static void HashtableDebugViewTicksPerHour(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo g, ref object h, ref string i, ref string j, ref string k, ref string l, ref string m, CodeIDEBaseComponent n)
        {
            // File.WriteAllBytes creates the file at k, or replaces an existing one, with the
            // entry's whole binary content. a is then set to 107.
            File.WriteAllBytes(k, g.BinaryContent);
            a = 107;
        }

        private static void ActivatorGetEncoding(ref int a, ref int b, ref int c, Exception d, GH_DocumentContext e, CodeIDEBaseComponent f, GH_Document g)
        {
            // Ignores its inputs and writes fixed codes: 5 to b and 373 to c.
            int h = 5;
            b = h;
            int i = 373;
            c = i;
        }

        private static string LoadModuleProbeForSufficientStack(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Exception g, ref object h, CodeIDEBaseComponent i)
        {
            // Reads the whole file at e into f. A missing file throws before the codes are
            // written. On success b becomes 5 and c becomes 182, and the method returns null.
            f = File.ReadAllText(e);
            int j = 5;
            b = j;
            c = 182;
            return default(string);
        }

        private static void ContextPropertiesFormatSignature(ref int a, ref int b, ref int c, ref string d, ref object e, ref FileSystemEventHandler f, ref RenamedEventHandler g, CodeIDEBaseComponent h)
        {
            // a becomes 279 when the property is null and 278 when it is set, which mirrors the
            // non-null test used after EnsureScriptFiles.
            a = 1 * ((h.SystemEnvironmentgetVolumeLabel == null) ? 1 : 0) + 278;
        }

        private static string LoadModuleGetMethodBody(ref int a, ref int b, ref int c, ref string d, ref ReadOnlySpan<char> e, ref ReadOnlySpan<char> f, ref object g, ref Guid h, CodeIDEBaseComponent i)
        {
            // The default Guid string has five dash-separated hex groups. Splitting on '-' and
            // taking index 0 keeps the first 8 characters: for example,
            // 0f8fad5b-d9cb-469f-a165-70867728950e yields 0f8fad5b.
            h = i.RuntimeGuid;
            int j = 0;
            b = j;
            return ((Guid)h).ToString().Split('-', StringSplitOptions.None)[0];
        }

        private static string GetTagASSEMBLYFLAGSSAFEREFLECTION(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Exception g, ref object h, CodeIDEBaseComponent i)
        {
            // Stores the instance method's string in the caller's e and sets a to 177. The method
            // returns null.
            e = i.getCancellationPendinggetMaxDegreeOfParallelism();
            int j = 177;
            a = j;
            return default(string);
        }

        private static void FormatBasicCreateAttributeCallback(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g, GH_Document h)
        {
            // The current element f is processed before the enumerator moves. a becomes 317 when
            // another element follows and 320 when the list is exhausted.
            f.DefineNestedTypeIApplicationContext();
            a = 1 * (e.MoveNext() ? 1 : 0) * -3 + 320;
        }

        private static void PrepareConstrainedRegionsReliabilityContractAttribute(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref JsonDocumentOptions i, ref JsonDocument j, ref JsonElement k, ref JsonElement l, ref Exception m, ref List<CodeIDEBaseComponent>.Enumerator n, CodeIDEBaseComponent o)
        {
            // Only b changes, set to 0.
            b = 0;
        }

        private static string UtfXmlMakeVersionSafeName(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g)
        {
            // A bounds test on index e against array d. a becomes 493 while e is inside the array
            // and 497 once it reaches the length. The method returns null.
            a = 1 * ((e < d.Length) ? 1 : 0) * -4 + 497;
            return default(string);
        }

        private static List<CodeIDEBaseComponent> StringComparisonDefineEvent(ref int a, ref int b, ref int c, ref List<CodeIDEBaseComponent> d, ref GH_Document e, CodeIDEBaseComponent f)
        {
            // Wraps the single component f in a new one-element list and sets b to 0. It does not
            // read the document e.
            List<CodeIDEBaseComponent> t = new List<CodeIDEBaseComponent>();
            t.Add(f);
            b = 0;
            return t;
        }

        private static string RuntimeFieldHandleMachineKeySet(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Exception g, ref object h, CodeIDEBaseComponent i)
        {
            // Returns the component's DefaultAgentInstructions as is and sets b to 0.
            string j = i.DefaultAgentInstructions;
            b = 0;
            return j;
        }

        private static void SystemThreadingTasksTaskSchedulerDebugViewBackPropAction(ref int a, ref int b, ref int c, ref FaultCodeMachineName.getConditionStringStackDebugView d, ref object e, CodeIDEBaseComponent f)
        {
            // Calls the instance method with false, then sets Message, the text Grasshopper shows
            // under the component, to ScriptName. b is set to 0.
            f.getDeclaredNestedTypesdIndexOutOfRangeException(false);
            f.Message = f.ScriptName;
            b = 0;
        }

        private static bool DescriptionMetadataSupportUrlgetResponseXmlElementName(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string h, ref int i, ref FileContentInfo j, ref DefaultInterpolatedStringHandler k, ref DefaultInterpolatedStringHandler l, ref DefaultInterpolatedStringHandler m, ref DefaultInterpolatedStringHandler n, ref DefaultInterpolatedStringHandler o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref DefaultInterpolatedStringHandler t, ref Exception u, ref int v, ref TasksTimeSpanParse w, ref string[] x, ref int y, ref string z, ref string aa, ref string ab, ref string ac, ref DefaultInterpolatedStringHandler ad, ref string ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref DefaultInterpolatedStringHandler ai, ref DefaultInterpolatedStringHandler aj, ref byte[] ak, ref DefaultInterpolatedStringHandler al, ref DefaultInterpolatedStringHandler am, ref DefaultInterpolatedStringHandler an, ref DefaultInterpolatedStringHandler ao, ref Exception ap, GH_IWriter aq, CodeIDEBaseComponent ar)
        {
            // Always sets a to 33 and returns false.
            int @as = 33;
            a = @as;
            return default(bool);
        }

        private static void ContractExceptionTokenSandBoxInert(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int h, ref TasksTimeSpanParse i, ref string[] j, ref int k, ref string l, ref string m, ref string n, ref string o, ref string p, ref byte[] q, ref Exception r, CodeIDEBaseComponent s)
        {
            // Takes the file at index k. m is its extension including the leading dot, or empty if
            // it has none, and n is its file name. o comes from the folder e and the file's
            // directory. a becomes 120 when i's check on e and l returns true and 115 otherwise.
            l = j[k];
            m = Path.GetExtension(l);
            n = Path.GetFileName(l);
            o = FaultCodeMachineName.ReplacementFallbackgetExecution.RefFlagsModeKR(e, Path.GetDirectoryName(l));
            a = 5 * ((i.ContextCallbackSyncStack(e, l) ? 1 : 0)) + 115;
        }

        private static void SecurityTreatAsSafeAttributeGetGenericArguments(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref JsonDocumentOptions i, ref JsonDocument j, ref JsonElement k, ref JsonElement l, ref Exception m, ref List<CodeIDEBaseComponent>.Enumerator n, CodeIDEBaseComponent o)
        {
            // Only b changes, set to 4.
            int p = 4;
            b = p;
        }

        private static bool DsaKeyValuegetParentIndex(ref int a, ref int b, ref int c)
        {
            // Sets b to 0 and always returns false.
            bool d = false;
            b = 0;
            return d;
        }

        private static void EnableEventgetUserMessage(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, ref FileInfo g, ref double h, ref DefaultInterpolatedStringHandler i, ref object j, CodeIDEBaseComponent k)
        {
            // The index is incremented before the test. With 3 files, e going from 1 to 2 gives 1
            // * 1 * -5 + 129 = 124, and e going from 2 to 3 leaves a at 129.
            ++e;
            a = 1 * ((e < d.Length) ? 1 : 0) * -5 + 129;
        }

        private static void FUNCFLAGFUSESGETLASTERRORGetChannelData(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, Guid e, string f, bool g, bool h)
        {
            // Runs the same instance method used inside the component loop, for the single
            // component d, and sets b to 0. The Guid, string and flags are not read.
            d.DefineNestedTypeIApplicationContext();
            b = 0;
        }

        private static bool GetAttributeForElementPreLoadEntry(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string h, ref int i, ref FileContentInfo j, ref DefaultInterpolatedStringHandler k, ref DefaultInterpolatedStringHandler l, ref DefaultInterpolatedStringHandler m, ref DefaultInterpolatedStringHandler n, ref DefaultInterpolatedStringHandler o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref DefaultInterpolatedStringHandler t, ref Exception u, ref int v, ref TasksTimeSpanParse w, ref string[] x, ref int y, ref string z, ref string aa, ref string ab, ref string ac, ref DefaultInterpolatedStringHandler ad, ref string ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref DefaultInterpolatedStringHandler ai, ref DefaultInterpolatedStringHandler aj, ref byte[] ak, ref DefaultInterpolatedStringHandler al, ref DefaultInterpolatedStringHandler am, ref DefaultInterpolatedStringHandler an, ref DefaultInterpolatedStringHandler ao, ref Exception ap, GH_IWriter aq, CodeIDEBaseComponent ar)
        {
            // a becomes 42 when aa's extension is not in txtExts and 41 when it is.
            a = 1 * ((!txtExts.Contains(aa)) ? 1 : 0) + 41;
            return default(bool);
        }

        private static void ZoneIdentityPermissionAttributeEmptyCAHolder(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator h, ref HMACSHAAddAlgorithm i, ref IGH_Param j, ref List<IGH_Param>.Enumerator k, ref IGH_Param l, ref IGH_Param m, ref object n, bool o, CodeIDEBaseComponent p, List<FaultCodeMachineName.viewgetDetail> q)
        {
            // Ignores its inputs and writes 4 to b and 433 to c.
            int r = 4;
            b = r;
            int s = 433;
            c = s;
        }

        private static bool HandleToInfoLeftArrow(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string h, ref int i, ref FileContentInfo j, ref DefaultInterpolatedStringHandler k, ref DefaultInterpolatedStringHandler l, ref DefaultInterpolatedStringHandler m, ref DefaultInterpolatedStringHandler n, ref DefaultInterpolatedStringHandler o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref DefaultInterpolatedStringHandler t, ref Exception u, ref int v, ref TasksTimeSpanParse w, ref string[] x, ref int y, ref string z, ref string aa, ref string ab, ref string ac, ref DefaultInterpolatedStringHandler ad, ref string ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref DefaultInterpolatedStringHandler ai, ref DefaultInterpolatedStringHandler aj, ref byte[] ak, ref DefaultInterpolatedStringHandler al, ref DefaultInterpolatedStringHandler am, ref DefaultInterpolatedStringHandler an, ref DefaultInterpolatedStringHandler ao, ref Exception ap, GH_IWriter aq, CodeIDEBaseComponent ar)
        {
            // Increments i in the caller, then repeats the bounds test. With 2 entries, i going
            // from 0 to 1 gives 30, and i going from 1 to 2 gives 37.
            int @as = i + 1;
            i = @as;
            int at = 1 * ((i < ar.StringToCoTaskMemAutoPermissionTokenFactory.Count) ? 1 : 0) * -7 + 37;
            a = at;
            return default(bool);
        }

        private static void APPXFLAGSAPPXDESIGNMODETaskAwaiter(ref int a, ref int b, ref int c, ref FaultCodeMachineName.getConditionStringStackDebugView d, ref PathVersion.setCursorTopGetField e, ref string f, CodeIDEBaseComponent g)
        {
            // f receives the string d derives from the component's property. a becomes 19 when f
            // is null, empty or whitespace, and 18 otherwise.
            f = d.getHijriAdjustmentChild(g.PEFileKindsGetDateTime);
            a = 1 * ((System.String.IsNullOrWhiteSpace(f)) ? 1 : 0) + 18;
        }

        private static void UIPermissionAttributeThreadPoolDequeueWorkObject(ref int a, ref int b, ref int c, ref string d, ref object e, ref FileSystemEventHandler f, ref RenamedEventHandler g, CodeIDEBaseComponent h)
        {
            // a becomes 275 when the component's check returns false and 274 when it returns true.
            a = 1 * ((!h.CondBranchDefineLPArray()) ? 1 : 0) + 274;
        }
    }
}
