/*
 * Small static step helpers for the C# script component, each doing at most one action: reading an
 * assembly location, appending to a list, storing a converted value, or reporting an error on the
 * component. Each one writes fixed integer codes into its ref parameters a, b or c. When a depends
 * on a test, it is computed as (test ? 1 : 0) * k + base, so one boolean picks one of two values.
 * Helpers with the same long parameter list work on one shared set of locals passed by reference,
 * so anything one helper writes is seen by the next helper given the same variables. Many return
 * default, so their ref writes are their only result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.IO;
using System.Reflection;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
using Rhino.Geometry;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Advances the enumerator ak and sets a from whether it produced another element: with an
        /// element, 1 * -2 + 273 gives 271; when exhausted, 0 * -2 + 273 gives 273.
        /// List&lt;string&gt;.Enumerator is a mutable struct, so ak must be passed by ref for the
        /// advance to reach the caller's copy; a by-value copy would restart from the same position
        /// on every call. The returned string is always null.
        /// </summary>
        private static string setLengthXbox(ref int a
            , ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.guidAtRequired e, ref object f, ref string g, ref HashSet<string> i, ref List<string> m, ref List<string>.Enumerator p, ref List<string> r, ref List<string> s, ref string[] t, ref int x, ref string y, ref string aj, ref List<string>.Enumerator ak, ref string al, ref List<string> am, ref List<string> an, ref string ao, ref string ap, ref string aq, ref List<string> ar, string @as)
        {
              a = (ak.MoveNext() ?
                      1 : 0) *
                  -2 +
                  273;
            return default;
        }
        /// <summary>
        /// Leaves a untouched and only writes the fixed codes b = 3 and c = 131. The returned list
        /// is always null, so nothing should be read from the return value.
        /// </summary>
        private static List<string> MethodCallCodeGroupPositionMarker(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> m, ref KeyValuePair<string, string> p, ref string r, ref string s, ref DefaultInterpolatedStringHandler t, ref IEnumerator<(string Name, string Version)> x, ref (string Name, string Version) y, ref string aj, ref Exception ak, string al, CodeIDECSharpComponent am)
        {
            b = 3;
            c = 131;
            return default;
        }

        /// <summary>
        /// Stores in t the file path of the assembly that defines GH_Component, the Grasshopper
        /// kernel type, then sets a to 77. Assembly.Location is an empty string for an assembly
        /// loaded from a byte array, so t can be empty rather than a real path.
        /// </summary>
        private static void GetSystemVersionGetRuntimeDirectory(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken m, ref IEnumerator<KeyValuePair<string, string>> p, ref KeyValuePair<string, string> r, ref string s, ref string t, ref string x, ref string y, ref DefaultInterpolatedStringHandler aj, CodeIDECSharpComponent ak)
        {
            var location = typeof(GH_Component).Assembly.Location;
            t = location;
            a = 77;
        }

        /// <summary>
        /// Passes am to a static lookup and tests the Name of the object it returns: a null Name
        /// gives 1 + 325 = 326, and any other Name gives 325. The lookup result itself must be
        /// non-null, because Name is read from it directly and a null result would throw
        /// NullReferenceException before a is set.
        /// </summary>
        private static void DeletedAccountCurrentCulture(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ParamInfo> m, ref List<ParamInfo> p, ref string r, ref List<ParamInfo>.Enumerator s, ref ParamInfo t, ref ParamInfo x, ref DefaultInterpolatedStringHandler y, ref string aj, ref int ak, ref string al, ref string am, ref string an, ref string ao, ref DefaultInterpolatedStringHandler ap, ref DefaultInterpolatedStringHandler aq, ref DefaultInterpolatedStringHandler ar, ref string @as, ref DefaultInterpolatedStringHandler at, ref DefaultInterpolatedStringHandler au, ref DefaultInterpolatedStringHandler av, ref string aw, ref int ax, ref GH_ParamAccess ay, ref DefaultInterpolatedStringHandler az, ref DefaultInterpolatedStringHandler ba, ref string bb, ref int bc, ref DefaultInterpolatedStringHandler bd, ref string be, ref int bf, ref List<string> bg, ref List<string> bh, ref string[] bi, ref int bj, ref string bk, ref string bl, ref string bm, ref string bn, ref (int Major, int Minor) bo, ref DefaultInterpolatedStringHandler bp, ref string bq, ref string br, ref XDocument bs, ref IEnumerator<string> bt, ref string bu, ref string bv, ref IEnumerator<(string Name, string Version)> bw, ref (string Name, string Version) bx, ref string by, ref Exception bz, ref ScriptOptions ca, ref Script<object> cb, ref Compilation cc, ref IEnumerable<Diagnostic> cd, ref string ce, ref CancellationToken cf, ref ScriptState<object> cg, ref System.Reflection.MethodInfo ch, ref Exception ci, CodeIDECSharpComponent cj)
        {
            a = (GhostWriter.getFilterOffsetbytesAlreadySatisfied
                .FoundMonthPatternFlagaddReflectionOnlyNamespaceResolve
                .PrepareConstrainedRegionsNoOPgetIsNested(am)
                .Name is null ?
                    1 : 0) * 1 + 325;
        }

        /// <summary>
        /// Same shape as the GH_Component helper above, but t gets the location of the assembly
        /// holding Rhino.Geometry.Curve (RhinoCommon). a is set to the same value 77, so whichever
        /// of the two helpers runs, the code left in a afterwards is identical.
        /// </summary>
        private static void AsyncProcessMessageUTFTokens(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken m, ref IEnumerator<KeyValuePair<string, string>> p, ref KeyValuePair<string, string> r, ref string s, ref string t, ref string x, ref string y, ref DefaultInterpolatedStringHandler aj, CodeIDECSharpComponent ak)
        {
            var location = typeof(Rhino.Geometry.Curve).Assembly.Location;
            t = location;
            a = 77;
        }

        /// <summary>
        /// Chooses a from the component's PlatformIDArraySinglePrimitive flag: true gives 226 and
        /// false gives 225. The script base d and bounding box e are not read or written, and the
        /// bool result is always false.
        /// </summary>
        private static bool LdargSRegistryAccessRule(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, ref BoundingBox e, CodeIDECSharpComponent f)
        {
            a = (f
                .PlatformIDArraySinglePrimitive ?
                    1 : 0) * 1 + 225
                ;
            return default;
        }

        /// <summary>
        /// Only sets a to 202 and does not touch any of the reflection, array or data-access
        /// parameters.
        /// </summary>
        private static void lpVarValueAssemblyLoadEventHandler(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int m, ref object p, ref Type r, ref object s, ref MethodInfo t, ref object[] x, ref MethodInfo y, ref object aj, ref Type ak, ref object al, ref MethodInfo am, ref object[] an, ref object[] ao, ref List<ParamInfo> ap, ref int aq, ref int ar, ref GH_ParamAccess @as, ref TargetInvocationException at, ref Exception au, CodeIDECSharpComponent av, IGH_DataAccess aw)
        {
            a = 202;
        }

        /// <summary>
        /// Only resets b to 0; a and c keep whatever values they held.
        /// </summary>
        private static void CONSOLESCREENBUFFERINFOInvalidOperationEnumFailedVersion(ref int a, ref int b, ref int c)
        {
            b = 0;
        }

        /// <summary>
        /// Only sets a to 312.
        /// </summary>
        private static void BindHandlesetNumberGroupSeparator(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ParamInfo> m, ref List<ParamInfo> p, ref string r, ref List<ParamInfo>.Enumerator s, ref ParamInfo t, ref ParamInfo x, ref DefaultInterpolatedStringHandler y, ref string aj, ref int ak, ref string al, ref string am, ref string an, ref string ao, ref DefaultInterpolatedStringHandler ap, ref DefaultInterpolatedStringHandler aq, ref DefaultInterpolatedStringHandler ar, ref string @as, ref DefaultInterpolatedStringHandler at, ref DefaultInterpolatedStringHandler au, ref DefaultInterpolatedStringHandler av, ref string aw, ref int ax, ref GH_ParamAccess ay, ref DefaultInterpolatedStringHandler az, ref DefaultInterpolatedStringHandler ba, ref string bb, ref int bc, ref DefaultInterpolatedStringHandler bd, ref string be, ref int bf, ref List<string> bg, ref List<string> bh, ref string[] bi, ref int bj, ref string bk, ref string bl, ref string bm, ref string bn, ref (int Major, int Minor) bo, ref DefaultInterpolatedStringHandler bp, ref string bq, ref string br, ref XDocument bs, ref IEnumerator<string> bt, ref string bu, ref string bv, ref IEnumerator<(string Name, string Version)> bw, ref (string Name, string Version) bx, ref string by, ref Exception bz, ref ScriptOptions ca, ref Script<object> cb, ref Compilation cc, ref IEnumerable<Diagnostic> cd, ref string ce, ref CancellationToken cf, ref ScriptState<object> cg, ref System.Reflection.MethodInfo ch, ref Exception ci, CodeIDECSharpComponent cj)
        {
            a = 312;
        }

        /// <summary>
        /// Joins every string in s into one block separated by Environment.NewLine, which is "\r\n"
        /// on Windows and "\n" elsewhere, and appends it to m. For example, s = ["x", "y"] on
        /// Windows adds "x\r\ny". It then advances p: another element gives 1 * -16 + 278 = 262,
        /// and an exhausted p gives 278. s must be non-null, or string.Join throws.
        /// </summary>
        private static string RedActivationContext(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.guidAtRequired e, ref object f, ref string g, ref HashSet<string> i, ref List<string> m, ref List<string>.Enumerator p, ref List<string> r, ref List<string> s, ref string[] t, ref int x, ref string y, ref string aj, ref List<string>.Enumerator ak, ref string al, ref List<string> am, ref List<string> an, ref string ao, ref string ap, ref string aq, ref List<string> ar, string @as)
        {
            m.Add(string.Join(Environment.NewLine,
                    s));
            a = (p.MoveNext() ?
                    1 : 0) *
                -16 + 278;
            return default;
        }

        /// <summary>
        /// Resets b to 0 and always returns false. The method info d, type e and string f are not
        /// read or written.
        /// </summary>
        private static bool CanBeCanceledUnicodeClass(ref int a, ref int b, ref int c, ref MethodInfo d, Type e, string f)
        {
            b = 0;
            return false;
        }

        /// <summary>
        /// Resets b to 0 and returns the current value of the ref flag s unchanged, so whatever an
        /// earlier helper stored in s becomes the result.
        /// </summary>
        private static bool WriteArrayFaultString(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref GhostWriter.AreAccessRulesCanonicalActivatorLevel.GetTypeAndMethodNameFromSoapActionsetDecoderFallback i, ref IEnumerator<string> m, ref string p, ref string r, ref bool s, CodeIDECSharpComponent t)
        {
            b = 0;
            return s;
        }

        /// <summary>
        /// Appends y to r as a single entry. A null y is added as a null element, because
        /// List&lt;string&gt; accepts nulls. a is then fixed at 267.
        /// </summary>
        private static string setSitegetActivationContext(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.guidAtRequired e, ref object f, ref string g, ref HashSet<string> i, ref List<string> m, ref List<string>.Enumerator p, ref List<string> r, ref List<string> s, ref string[] t, ref int x, ref string y, ref string aj, ref List<string>.Enumerator ak, ref string al, ref List<string> am, ref List<string> an, ref string ao, ref string ap, ref string aq, ref List<string> ar, string @as)
        {
            r.Add(y);
            a = 267;
            return default;
        }

        /// <summary>
        /// Sets a from t.ScriptFolderPathExist(): true gives 421 and false gives 420. The returned
        /// bool is always false; the folder check reaches the caller only through a.
        /// </summary>
        private static bool VerifyDataTYPEFLAGFNONEXTENSIBLE(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref GhostWriter.AreAccessRulesCanonicalActivatorLevel.GetTypeAndMethodNameFromSoapActionsetDecoderFallback i, ref IEnumerator<string> m, ref string p, ref string r, ref bool s, CodeIDECSharpComponent t)
        {
            a = (t.ScriptFolderPathExist() ?
                    1 : 0) * 1 + 420
                ;
            return default;
        }

        /// <summary>
        /// Stores in d the directory of the Grasshopper kernel assembly. The mapping is inverted
        /// compared with the other helpers: a null or empty d gives 0 * 1 + 49 = 49, and a usable
        /// directory gives 50. d stays null when Path.GetDirectoryName finds no parent, for example
        /// for a root path. The returned string is always null.
        /// </summary>
        private static string CapacityRuntimeMethodInfoStub(ref int a, ref int b, ref int c, ref string d, ref object e)
        {
            var directoryName = Path.GetDirectoryName(typeof(GH_Component).Assembly.Location);
            d = directoryName;
            a = (string.IsNullOrEmpty(d) ?
                    0 : 1) * 1 + 49;
            return default;
        }

        /// <summary>
        /// Only sets b to 2, leaving all XML parameters and a and c untouched.
        /// </summary>
        private static void ExitCodeHResult(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string m, ref XmlDocument p, ref XmlNode r, ref string s, ref bool t, ref IEnumerator x, ref XmlNode y, ref XmlAttribute aj, ref XmlNode ak, ref IDisposable al, ref XmlElement am, ref XmlAttribute an, ref XmlElement ao, ref XmlElement ap, ref string aq, ref Exception ar, CodeIDECSharpComponent @as)
        {
            b = 2;
        }

        /// <summary>
        /// Sets a from File.Exists(al): an existing file gives 47 and a missing one gives 46.
        /// File.Exists returns false instead of throwing for a null, empty or malformed path, or
        /// when access is denied, so all of those also give 46.
        /// </summary>
        private static void ActivatedServiceTypeEntryIAsyncLocal(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string m, ref string p, ref string r, ref string s, ref string t, ref string x, ref string y, ref string aj, ref string ak, ref string al, ref string am, ref string an, ref string ao, ref string ap, ref string aq, ref string ar, ref string @as, ref DefaultInterpolatedStringHandler at, ref string au, ref Guid av, ref string aw, ref DefaultInterpolatedStringHandler ax, ref string ay, ref string az, ref string ba, string bb, string bc, CodeIDECSharpComponent bd)
        {
            a = (File.Exists(al) ?
                    1 : 0) *
                1 + 46;
        }

        /// <summary>
        /// Converts p with a static helper and stores the result in slot m of the array g. m must
        /// lie between 0 and g.Length - 1, or the assignment throws IndexOutOfRangeException. a is
        /// then set to 198.
        /// </summary>
        private static void setPaddingEnqueue(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int m, ref object p, ref Type r, ref object s, ref MethodInfo t, ref object[] x, ref MethodInfo y, ref object aj, ref Type ak, ref object al, ref MethodInfo am, ref object[] an, ref object[] ao, ref List<ParamInfo> ap, ref int aq, ref int ar, ref GH_ParamAccess @as, ref TargetInvocationException at, ref Exception au, CodeIDECSharpComponent av, IGH_DataAccess aw)
        {
            g[m] = GhostWriter.
                getFilterOffsetbytesAlreadySatisfied.FoundMonthPatternFlagaddReflectionOnlyNamespaceResolve.
                BackgroundRedTwoDigitYearMax(p);
            a = 198;
        }

        /// <summary>
        /// Tests the component's stored message string: null or empty gives 1 + 186 = 187, and any
        /// text gives 186. The error-reporting helper further down only has something to show when
        /// this string is non-empty.
        /// </summary>
        private static void CursorSizeContractOptionAttribute(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int m, ref object p, ref Type r, ref object s, ref MethodInfo t, ref object[] x, ref MethodInfo y, ref object aj, ref Type ak, ref object al, ref MethodInfo am, ref object[] an, ref object[] ao, ref List<ParamInfo> ap, ref int aq, ref int ar, ref GH_ParamAccess @as, ref TargetInvocationException at, ref Exception au, CodeIDECSharpComponent av, IGH_DataAccess aw)
        {
            a = (string.IsNullOrEmpty(av.
                    DefaultInvariantsetSecurityInfrastructure) ?
                    1 : 0) *
                1 + 186;
        }

        /// <summary>
        /// Checks whether the enumerator m is null: null gives 117 and non-null gives 116. m is
        /// only compared, never advanced, and the returned list is always null.
        /// </summary>
        private static List<string> getOwnerFreeBuffer(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> m, ref KeyValuePair<string, string> p, ref string r, ref string s, ref DefaultInterpolatedStringHandler t, ref IEnumerator<(string Name, string Version)> x, ref (string Name, string Version) y, ref string aj, ref Exception ak, string al, CodeIDECSharpComponent am)
        {
            a = (m == null ?
                    1 : 0) * 1 + 116
                ;
            return default;
        }

        /// <summary>
        /// Clears the flag i to false and writes b = 5, c = 21. It returns default, which is also
        /// false, so both the flag and the return value read as false.
        /// </summary>
        private static bool PARAMFLAGFOPTSetDeploymentMetadata(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref string g, ref bool i, ref string m, ref object p, CodeIDECSharpComponent r, string s)
        {
            i = false;
            b = 5;
            c = 21;
            return default;
        }

        /// <summary>
        /// Fills r with the string returned by
        /// GetOrderablePartitionsUniversalSortableDateTimePattern and sets a to 106.
        /// </summary>
        private static List<string> ReplicatorPerMilleSymbol(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> m, ref KeyValuePair<string, string> p, ref string r, ref string s, ref DefaultInterpolatedStringHandler t, ref IEnumerator<(string Name, string Version)> x, ref (string Name, string Version) y, ref string aj, ref Exception ak, string al, CodeIDECSharpComponent am)
        {
            r = GetOrderablePartitionsUniversalSortableDateTimePattern();
            a = 106;
            return default;
        }

        /// <summary>
        /// Fills r with the RhinoCommon assembly location. It sets a to the same value, 106, as the
        /// helper above, so both lead on to the same code and differ only in the string left in r.
        /// </summary>
        private static List<string> NormalgetHostExecutionContextManager(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> m, ref KeyValuePair<string, string> p, ref string r, ref string s, ref DefaultInterpolatedStringHandler t, ref IEnumerator<(string Name, string Version)> x, ref (string Name, string Version) y, ref string aj, ref Exception ak, string al, CodeIDECSharpComponent am)
        {
            var location = typeof(Rhino.Geometry.Curve).Assembly.Location;
            r = location;
            a = 106;
            return default;
        }


        /// <summary>
        /// Adds the component's stored message as an Error-level runtime message, which Grasshopper
        /// shows on the component, then writes b = 6 and c = 222. The next helper writes the same b
        /// and c without reporting anything, so the two paths meet again afterwards.
        /// </summary>
        private static void LocalPushPascal(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int m, ref object p, ref Type r, ref object s, ref MethodInfo t, ref object[] x, ref MethodInfo y, ref object aj, ref Type ak, ref object al, ref MethodInfo am, ref object[] an, ref object[] ao, ref List<ParamInfo> ap, ref int aq, ref int ar, ref GH_ParamAccess @as, ref TargetInvocationException at, ref Exception au, CodeIDECSharpComponent av, IGH_DataAccess aw)
        {
            av.AddRuntimeMessage(GH_RuntimeMessageLevel.Error,
                av.
                DefaultInvariantsetSecurityInfrastructure);
            b = 6;
            c = 222;
        }
        /// <summary>
        /// Writes the same b = 6 and c = 222 as the error-reporting helper above, but adds no
        /// runtime message.
        /// </summary>
        private static void getFullyQualifiedNamedwLowDateTime(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int m, ref object p, ref Type r, ref object s, ref MethodInfo t, ref object[] x, ref MethodInfo y, ref object aj, ref Type ak, ref object al, ref MethodInfo am, ref object[] an, ref object[] ao, ref List<ParamInfo> ap, ref int aq, ref int ar, ref GH_ParamAccess @as, ref TargetInvocationException at, ref Exception au, CodeIDECSharpComponent av, IGH_DataAccess aw)
        {
            b = 6;
            c = 222;
        }

        /// <summary>
        /// Records e as the component's stored message and clears two other component fields to
        /// null. It then calls InProcessHandlerIncludeInstalled on the component before adding e as
        /// an Error runtime message. The fields are reset before that call runs, so it already sees
        /// them cleared. b ends at 0.
        /// </summary>
        private static void TopTryLength(ref int a, ref int b, ref int c, CodeIDECSharpComponent d, string e)
        {
            d.
                DefaultInvariantsetSecurityInfrastructure = e;
            d.
                AsyncStatemdata = null;
            d.WellKnownObjectModeREVISIONNUMBER = null;
            d.
                InProcessHandlerIncludeInstalled()
                ;
            d.AddRuntimeMessage(GH_RuntimeMessageLevel.Error,
                e);
            b = 0;
        }

        /// <summary>
        /// Compares the counter bf with the number of items in the component's
        /// FieldTokenSetCallContext. While bf is below the count, a is 1 * -5 + 351 = 346; once bf
        /// reaches it, a is 351. For example, with three items, bf = 2 gives 346 and bf = 3 gives
        /// 351. The helper does not increment bf itself.
        /// </summary>
        private static void SerializationBindersetRng(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ParamInfo> m, ref List<ParamInfo> p, ref string r, ref List<ParamInfo>.Enumerator s, ref ParamInfo t, ref ParamInfo x, ref DefaultInterpolatedStringHandler y, ref string aj, ref int ak, ref string al, ref string am, ref string an, ref string ao, ref DefaultInterpolatedStringHandler ap, ref DefaultInterpolatedStringHandler aq, ref DefaultInterpolatedStringHandler ar, ref string @as, ref DefaultInterpolatedStringHandler at, ref DefaultInterpolatedStringHandler au, ref DefaultInterpolatedStringHandler av, ref string aw, ref int ax, ref GH_ParamAccess ay, ref DefaultInterpolatedStringHandler az, ref DefaultInterpolatedStringHandler ba, ref string bb, ref int bc, ref DefaultInterpolatedStringHandler bd, ref string be, ref int bf, ref List<string> bg, ref List<string> bh, ref string[] bi, ref int bj, ref string bk, ref string bl, ref string bm, ref string bn, ref (int Major, int Minor) bo, ref DefaultInterpolatedStringHandler bp, ref string bq, ref string br, ref XDocument bs, ref IEnumerator<string> bt, ref string bu, ref string bv, ref IEnumerator<(string Name, string Version)> bw, ref (string Name, string Version) bx, ref string by, ref Exception bz, ref ScriptOptions ca, ref Script<object> cb, ref Compilation cc, ref IEnumerable<Diagnostic> cd, ref string ce, ref CancellationToken cf, ref ScriptState<object> cg, ref System.Reflection.MethodInfo ch, ref Exception ci, CodeIDECSharpComponent cj)
        {
            a = (bf <
                    cj.FieldTokenSetCallContext.Count ?
                    1 : 0) *
                -5 + 351;
        }

        /// <summary>
        /// Sets a from File.Exists(x): an existing file gives 39, and a missing, empty, null or
        /// inaccessible path gives 38.
        /// </summary>
        private static void StoreOperationUninstallDeploymentFileInfoResultHandler(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string m, ref string p, ref string r, ref string s, ref string t, ref string x, ref string y, ref string aj, ref string ak, ref string al, ref string am, ref string an, ref string ao, ref string ap, ref string aq, ref string ar, ref string @as, ref DefaultInterpolatedStringHandler at, ref string au, ref Guid av, ref string aw, ref DefaultInterpolatedStringHandler ax, ref string ay, ref string az, ref string ba, string bb, string bc, CodeIDECSharpComponent bd)
        {
            a = (File.Exists(x) ?
                    1 : 0) *
                1 + 38;
        }

        /// <summary>
        /// Only sets b to 3.
        /// </summary>
        private static void getOEMCodePagesetLargeObjectHeapCompactionMode(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ParamInfo> m, ref List<ParamInfo> p, ref string r, ref List<ParamInfo>.Enumerator s, ref ParamInfo t, ref ParamInfo x, ref DefaultInterpolatedStringHandler y, ref string aj, ref int ak, ref string al, ref string am, ref string an, ref string ao, ref DefaultInterpolatedStringHandler ap, ref DefaultInterpolatedStringHandler aq, ref DefaultInterpolatedStringHandler ar, ref string @as, ref DefaultInterpolatedStringHandler at, ref DefaultInterpolatedStringHandler au, ref DefaultInterpolatedStringHandler av, ref string aw, ref int ax, ref GH_ParamAccess ay, ref DefaultInterpolatedStringHandler az, ref DefaultInterpolatedStringHandler ba, ref string bb, ref int bc, ref DefaultInterpolatedStringHandler bd, ref string be, ref int bf, ref List<string> bg, ref List<string> bh, ref string[] bi, ref int bj, ref string bk, ref string bl, ref string bm, ref string bn, ref (int Major, int Minor) bo, ref DefaultInterpolatedStringHandler bp, ref string bq, ref string br, ref XDocument bs, ref IEnumerator<string> bt, ref string bu, ref string bv, ref IEnumerator<(string Name, string Version)> bw, ref (string Name, string Version) bx, ref string by, ref Exception bz, ref ScriptOptions ca, ref Script<object> cb, ref Compilation cc, ref IEnumerable<Diagnostic> cd, ref string ce, ref CancellationToken cf, ref ScriptState<object> cg, ref System.Reflection.MethodInfo ch, ref Exception ci, CodeIDECSharpComponent cj)
        {
            b = 3;
        }

        /// <summary>
        /// Sets a from whether the component's ScriptCode is null: null gives 301 and any value,
        /// including an empty string, gives 300.
        /// </summary>
        private static void getUserClaimsdOffendingNumber(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ParamInfo> m, ref List<ParamInfo> p, ref string r, ref List<ParamInfo>.Enumerator s, ref ParamInfo t, ref ParamInfo x, ref DefaultInterpolatedStringHandler y, ref string aj, ref int ak, ref string al, ref string am, ref string an, ref string ao, ref DefaultInterpolatedStringHandler ap, ref DefaultInterpolatedStringHandler aq, ref DefaultInterpolatedStringHandler ar, ref string @as, ref DefaultInterpolatedStringHandler at, ref DefaultInterpolatedStringHandler au, ref DefaultInterpolatedStringHandler av, ref string aw, ref int ax, ref GH_ParamAccess ay, ref DefaultInterpolatedStringHandler az, ref DefaultInterpolatedStringHandler ba, ref string bb, ref int bc, ref DefaultInterpolatedStringHandler bd, ref string be, ref int bf, ref List<string> bg, ref List<string> bh, ref string[] bi, ref int bj, ref string bk, ref string bl, ref string bm, ref string bn, ref (int Major, int Minor) bo, ref DefaultInterpolatedStringHandler bp, ref string bq, ref string br, ref XDocument bs, ref IEnumerator<string> bt, ref string bu, ref string bv, ref IEnumerator<(string Name, string Version)> bw, ref (string Name, string Version) bx, ref string by, ref Exception bz, ref ScriptOptions ca, ref Script<object> cb, ref Compilation cc, ref IEnumerable<Diagnostic> cd, ref string ce, ref CancellationToken cf, ref ScriptState<object> cg, ref System.Reflection.MethodInfo ch, ref Exception ci, CodeIDECSharpComponent cj)
        {
            a = (cj.ScriptCode ==
                    null ?
                    1 : 0) *
                1 + 300;
        }





        /// <summary>
        /// Passes the string i to the component's IUnrestrictedgetContentType method, then writes b
        /// = 4 and c = 444. If that call throws, b and c keep their earlier values.
        /// </summary>
        private static void GetDynamicModuleDeleteValue(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string m, ref Exception p, CodeIDECSharpComponent r)
        {
            r.IUnrestrictedgetContentType(i);
            b = 4;
            c = 444;
        }
    }
}
