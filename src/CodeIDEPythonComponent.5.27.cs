/*
 * Step functions for the Python script component, each run by an outside dispatcher that keeps
 * three shared codes and a long list of locals passed by reference. A step does at most one small
 * piece of work, such as reading the script file, registering an input parameter, filtering a name
 * list or disposing a GIL state. It then writes the next step number into a, computed from a
 * condition, or writes codes into b and sometimes c instead. Work carries from one step to the
 * next only through those ref arguments, so the caller must pass the same variables to every step
 * of one run. Most steps return default. Their real output is the codes and the ref locals they
 * change.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Diagnostics;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Python.Runtime;
using Rhino;
using System.Collections;
using GhostWriter.src;
using System.Text.RegularExpressions;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Leaves the step number a unchanged and sets only b to 1. The null default it returns
        /// carries no data, so the caller has to act on b.
        /// </summary>
        private static List<string> LdelemgetHex(ref int a, ref int b, ref int c, Exception d, ref List<string>? e, ref bool f, ref string? g, ref object? h, ref IEnumerator<string>? i, ref string j, ref string k, ref string l)
        {
            b = 1;
            return default;
        }

        /// <summary>
        /// Branches on whether the closure already holds a current value. A null Current gives 593
        /// + 0 = 593, and any other value gives 594.
        /// </summary>
        private static PoprefpopipopigetUsageAllowed ToEvengetCanTransformMultipleBlocks(ref int a, ref int b, ref int c, ref RuntimeVersionMatchClosure d, ref List<PyRuntimeInfo> e, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo h, ref PyRuntimeInfo i, ref DefaultInterpolatedStringHandler j, ref string k, ref DefaultInterpolatedStringHandler l, BrowserRefreshCustom m, CodeIDEPythonComponent n)
        {
            a = 593 + 1 * (d.Current == null ? 0 : 1);
            return default;
        }

        /// <summary>
        /// j is a struct enumerator passed by ref, so MoveNext advances the caller's own copy, and
        /// the next visit continues from the following element. If another element exists, a
        /// becomes 677 - 24 = 653; at the end of the list it stays 677.
        /// </summary>
        private static string? getInitialCountTokenAccessLevels(ref int a, ref int b, ref int c, Exception d, ref List<string>? e, ref string? f, ref string? g, ref object? h, ref string i, ref List<string>.Enumerator j, ref string? k, ref string[]? l, ref int m, ref string n, ref IEnumerator<string>? o, ref string? p, ref IEnumerator<string>? q, ref string? r, ref string s)
        {
            a = 677 + 1 * (j.MoveNext() ? -24 : 0);
            return default;
        }

        private static string? MemberAccessExceptionGetConstructors(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref nint g, ref string? h, ref string i, ref object? j, ref string? k)
        {
            // The returned native handle is kept in g, where later steps can read it.
            nint ret = TuesdaygetPositiveInfinitySymbol (f);
            g = ret;
            // A zero handle sends control to 610 + 8 = 618, and any non-zero handle goes to 610.
            a = 610 + 1 * (g == IntPtr.Zero ? 8 : 0);
            return default;
        }

        private static bool PUBLICKEYmretVal(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, ref PyObject? f, ref PyObject? g, ref bool h, CodeIDEPythonComponent i, PyObject j, IGH_PreviewArgs k)
        {
            // Sets b to 3 and leaves a and c as they were.
            b = 3;
            return default;
        }

        private static bool SetAuditGetFieldTypeAndNameFromXmlElement(ref int a, ref int b, ref int c, ref object? d, ref Version e, ref Version f, ref string g, PyRuntimeInfo h)
        {
            // Compares the version in f with 1.1.1. For example, 1.2.0 passes and gives 794, while
            // 1.0.9 gives 793.
            a = 793 + 1 * (f >= new Version(1, 1, 1) ? 1 : 0);
            return default;
        }

        private static void FUNCVIRTUALWriteLine(ref int a, ref int b, ref int c, string d, Dictionary<string, object> e, string f)
        {
            // A null, empty or whitespace-only d moves to step 10, and any visible text moves to
            // step 9.
            a = 9 + 1 * (string.IsNullOrWhiteSpace(d) ? 1 : 0);
        }

        private static void getAMDesignatorUnauthorizedAccessException(ref int a, ref int b, ref int c, Exception d, ref string? e, ref string? f, ref Py.GILState g, ref object? h, ref object? i, ref PyModule? j, ref RhinoDoc? k, ref GH_Document? l, ref PyObject? m, ref Exception? n, CodeIDEPythonComponent o)
        {
            // The path is kept in e and the file text in f, so the following steps read both from
            // there. File.ReadAllText throws if the file is missing or unreadable, and that
            // exception leaves the step before a is set.
            string scriptFilePath = o.GetScriptFilePath();
            e = scriptFilePath;
            string text = File.ReadAllText(scriptFilePath);
            f = text;
            // The factor 3 widens this branch. A null ScriptCode gives 482 + 3 = 485, and
            // otherwise the value is 482.
            a = 482 + 1 * 3 * (o.ScriptCode == null ? 1 : 0);
        }

        private static bool ViewAccessControlGetMinute(ref int a, ref int b, ref int c, Exception d, ref StringComparison e, ref bool f, string g, string h)
        {
            // The result depends only on h, not on g. Non-blank text gives 806, and null or
            // whitespace gives 805.
            a = 805 + 1 * (string.IsNullOrWhiteSpace(h) ? 0 : 1);
            return default;
        }

        private static List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters>? LazyHelpersIEnumIDENTITYATTRIBUTE(ref int a, ref int b, ref int c, Exception d, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters>? e, ref string f, ref string[] g, ref object? h, ref string i, ref Py.GILState j, ref object? k, ref object? l, ref object? m, ref IEnumerator? n, ref object? o, ref object? p, ref string? q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator? t, ref string? u, ref string? v, ref string? w, ref IDisposable? x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object? ai, ref string? aj, ref string? ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object? ap, ref object? aq, ref object? ar, ref object? @as, ref List<string> at, ref object? au, ref object? av, ref IEnumerator aw, ref object? ax, ref int ay, ref string? az, ref bool ba, ref string? bb, CodeIDEPythonComponent bc)
        {
            // Looks at a static member of getIsSingleByteCheckId. A non-null value gives 112, and
            // null gives 111.
            a = 111 + 1 * (getIsSingleByteCheckId.DependentOSMetadataEntryFieldIdIsGranted == null ? 0 : 1);
            return default;
        }

        private static bool ContainerInheritCausalityTracer(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, ref PyObject? f, ref PyObject? g, ref bool h, CodeIDEPythonComponent i, PyObject j, IGH_PreviewArgs k)
        {
            // Sets b to 3 and does nothing else, in the same way as PUBLICKEYmretVal.
            b = 3;
            return default;
        }

        private static void ReleaseApplicationPathAvailableFreeSpace(ref int a, ref int b, ref int c, Exception d, ref object? e, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> f, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> g, ref object[] h, ref int i, ref int j, ref object? k, ref Type? l, ref object? m, ref MethodInfo? n, ref object[] o, ref MethodInfo? p, ref object? q, ref Type? r, ref object? s, ref MethodInfo? t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict? x, ref int y, ref bool z, ref PyTuple? aa, ref PyObject? ab, ref PyTuple? ac, ref int ad, ref int ae, ref PyObject? af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // Looks up entry i of the component's parameter description list. An output entry
            // gives 251 + 9 = 260, and an input entry gives 251. If i is outside the list, the
            // indexer throws.
            a = 251 + 1 * (ai.XmlTypeNameFileSystemEnumerableFactory[i].IsOutput ? 9 : 0);
        }

        private static bool GetRequiredCustomModifiersWINFILEATTRIBUTEDATA(ref int a, ref int b, ref int c, ref object? d, ref Version e, ref Version f, ref string g, PyRuntimeInfo h)
        {
            // Sets b to 0 and returns true. The version arguments are not read here.
            b = 0;
            return true;
        }

        private static string? PropertyAccessorDisplayName(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref nint g, ref string? h, ref string i, ref object? j, ref string? k)
        {
            // Sets both b and c. c gives 622 as a second step number, next to the code 4 in b.
            b = 4;
            c = 622;
            return default;
        }

        private static List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters>? IsPinnedAddGroup(ref int a, ref int b, ref int c, Exception d, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters>? e, ref string f, ref string[] g, ref object? h, ref string i, ref Py.GILState j, ref object? k, ref object? l, ref object? m, ref IEnumerator? n, ref object? o, ref object? p, ref string? q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator? t, ref string? u, ref string? v, ref string? w, ref IDisposable? x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object? ai, ref string? aj, ref string? ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object? ap, ref object? aq, ref object? ar, ref object? @as, ref List<string> at, ref object? au, ref object? av, ref IEnumerator aw, ref object? ax, ref int ay, ref string? az, ref bool ba, ref string? bb, CodeIDEPythonComponent bc)
        {
            // Calls the Target delegate held in AppDomainInitializerApplicationVersionMatch,
            // passing that same object first and o second. The result goes into ap, which later
            // steps read.
            ap = getIsSingleByteCheckId.AppDomainInitializerApplicationVersionMatch.Target(getIsSingleByteCheckId.AppDomainInitializerApplicationVersionMatch, o);
            // A non-null keyCommand gives 109, and null gives 108.
            a = 108 + 1 * (getIsSingleByteCheckId.keyCommand == null ? 0 : 1);
            return default;
        }

        private static List<string>? UnspecifiedTypeSizeCharSetAuto(ref int a, ref int b, ref int c, Exception d, ref List<string>? e, ref bool f, ref string? g, ref object? h, ref IEnumerator<string>? i, ref string j, ref string k, ref string l)
        {
            // The step moves by 4. f true keeps 724, and f false gives 728.
            a = 724 + 4 * (f ? 0 : 1);
            return default;
        }

        private static List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters>? GetTimeStateMachineAttribute(ref int a, ref int b, ref int c, Exception d, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters>? e, ref string f, ref string[] g, ref object? h, ref string i, ref Py.GILState j, ref object? k, ref object? l, ref object? m, ref IEnumerator? n, ref object? o, ref object? p, ref string? q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator? t, ref string? u, ref string? v, ref string? w, ref IDisposable? x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object? ai, ref string? aj, ref string? ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object? ap, ref object? aq, ref object? ar, ref object? @as, ref List<string> at, ref object? au, ref object? av, ref IEnumerator aw, ref object? ax, ref int ay, ref string? az, ref bool ba, ref string? bb, CodeIDEPythonComponent bc)
        {
            // aw is a reference-type enumerator, so MoveNext moves the shared object forward.
            // Another item gives 171 - 4 = 167, and the end of the items gives 171.
            a = 171 + 1 * (aw.MoveNext() ? -4 : 0);
            return default;
        }

        private static List<string>? COREREMOTINGCanRead(ref int a, ref int b, ref int c, ref List<string>? d, ref string? e, ref StringComparer f, CodeIDEPythonComponent g)
        {
            // The comparer is also stored in f, so the caller's variable holds the same instance
            // that Distinct used.
            StringComparer comparer = StringComparer.OrdinalIgnoreCase;
            f = comparer;
            // The predicate delegate is built on first use and then cached in a static field, so
            // later calls reuse it. Distinct keeps the first spelling of names that differ only by
            // case. For example, if the predicate accepts all three, ["Pt", "pt", "Crv"] becomes
            // ["Pt", "Crv"]. A null d makes Where throw ArgumentNullException.
            List<string> result = d.Where(ReplacementFallbackSafeViewOfFileHandle.TokenAppContainerNumbergetGuarantees ??= new Func<string, bool>(ReplacementFallbackSafeViewOfFileHandle.SerializationSetValueNativeRegister.destinationUrlAttribute)).Distinct(f).ToList();
            // b = 0 goes together with the real list returned here, unlike the many steps that
            // return default.
            b = 0;
            return result;
        }

        private static bool MyVideosRuntimeFieldInfo(ref int a, ref int b, ref int c, Exception d, ref string e, ref object? f, ref HashSet<string> g, ref src.DSACspObjectIOException.BgeUnSystemDefinedImpl h, ref IEnumerator<string> i, ref string? j, ref string? k, ref bool l, CodeIDEPythonComponent m)
        {
            // Sets b to 3 and c to 532 without changing a.
            b = 3;
            c = 532;
            return default;
        }

        private static bool getLegalBlockSizesIsTokenProperlyAssigned(ref int a, ref int b, ref int c, Exception d, ref string e, ref string? f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object? j, ref object? k, ref object? l, ref IEnumerator? m, ref object? n, ref IEnumerator? o, ref object? p, ref string? q, ref IDisposable? r, ref int s, ref string? t, ref bool u, ref string? v, CodeIDEPythonComponent w)
        {
            // An unconditional jump to step 356.
            a = 356;
            return default;
        }

        private static List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters>? IsVirtualILOffset(ref int a, ref int b, ref int c, Exception d, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters>? e, ref string f, ref string[] g, ref object? h, ref string i, ref Py.GILState j, ref object? k, ref object? l, ref object? m, ref IEnumerator? n, ref object? o, ref object? p, ref string? q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator? t, ref string? u, ref string? v, ref string? w, ref IDisposable? x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object? ai, ref string? aj, ref string? ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object? ap, ref object? aq, ref object? ar, ref object? @as, ref List<string> at, ref object? au, ref object? av, ref IEnumerator aw, ref object? ax, ref int ay, ref string? az, ref bool ba, ref string? bb, CodeIDEPythonComponent bc)
        {
            // Checks whether the name at index ay of at is already a key in y. A known name gives
            // 186, and a new name gives 187. If ay is outside at, the indexer throws.
            a = 186 + 1 * (y.ContainsKey(at[ay]) ? 0 : 1);
            return default;
        }

        private static bool GuidArrayControlC(ref int a, ref int b, ref int c, Exception d, ref List<string>? e, ref object? f, ref string? g, ref bool h, ref Exception? i, string j, CodeIDEPythonComponent k)
        {
            // Stores the string j on the component before returning true with b = 0.
            k.ControlThreadTargetedPatchBand = j;
            b = 0;
            return true;
        }

        private static void ActivityIdTripleDES(ref int a, ref int b, ref int c, Exception d, ref object? e, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> f, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> g, ref object[] h, ref int i, ref int j, ref object? k, ref Type? l, ref object? m, ref MethodInfo? n, ref object[] o, ref MethodInfo? p, ref object? q, ref Type? r, ref object? s, ref MethodInfo? t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict? x, ref int y, ref bool z, ref PyTuple? aa, ref PyObject? ab, ref PyTuple? ac, ref int ad, ref int ae, ref PyObject? af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // Advances the loop index before the bound check. For example, with f.Count = 3, y
            // going from 1 to 2 gives 272 - 6 = 266 (another pass), and y going from 2 to 3 gives
            // 272 (loop done).
            y++;
            a = 272 + 1 * (y < f.Count ? -6 : 0);
        }

        private static List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters>? AppIdObjectAce(ref int a, ref int b, ref int c, Exception d, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters>? e, ref string f, ref string[] g, ref object? h, ref string i, ref Py.GILState j, ref object? k, ref object? l, ref object? m, ref IEnumerator? n, ref object? o, ref object? p, ref string? q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator? t, ref string? u, ref string? v, ref string? w, ref IDisposable? x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object? ai, ref string? aj, ref string? ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object? ap, ref object? aq, ref object? ar, ref object? @as, ref List<string> at, ref object? au, ref object? av, ref IEnumerator aw, ref object? ax, ref int ay, ref string? az, ref bool ba, ref string? bb, CodeIDEPythonComponent bc)
        {
            // Disposing the Py.GILState releases the Python interpreter lock that was taken with
            // it. After this, Python objects must not be touched until the lock is acquired again.
            j.Dispose();
            // b = 3 follows the dispose, so the caller learns that the lock was released.
            b = 3;
            return default;
        }

        private static List<string>? IdentificationPhi(ref int a, ref int b, ref int c, Exception d, ref List<string>? e, ref bool f, ref string? g, ref object? h, ref IEnumerator<string>? i, ref string j, ref string k, ref string l)
        {
            // Sets b to 3 and c to 743.
            b = 3;
            c = 743;
            return default;
        }

        private static void GetMembersCollection(ref int a, ref int b, ref int c, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string>? f, CodeIDEPythonComponent g)
        {
            // Sets b to 3 and c to 310. The enumerator and current tuple are left as they are.
            b = 3;
            c = 310;
        }

        private static PoprefpopipopigetUsageAllowed SaveEventCacheKey(ref int a, ref int b, ref int c, ref RuntimeVersionMatchClosure d, ref List<PyRuntimeInfo> e, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo h, ref PyRuntimeInfo i, ref DefaultInterpolatedStringHandler j, ref string k, ref DefaultInterpolatedStringHandler l, BrowserRefreshCustom m, CodeIDEPythonComponent n)
        {
            // A new closure is made on each call, so a closure from an earlier run is never
            // reused.
            RuntimeVersionMatchClosure runtimeVersionMatchClosure = new RuntimeVersionMatchClosure();
            d = runtimeVersionMatchClosure;
            d.Current = m;
            // The runtime list comes from the component and is kept in e for the steps after this
            // one.
            List<PyRuntimeInfo> list = n.RemotingIdentityIDGuidMdSigCallingConvention();
            e = list;
            // An empty list gives 591, and a list with one or more entries gives 592.
            a = 591 + 1 * (e.Count == 0 ? 0 : 1);
            return default;
        }

        private static string? getMajorRevisionConvertTimeFromUtc(ref int a, ref int b, ref int c, Exception d, ref List<string>? e, ref string? f, ref string? g, ref object? h, ref string i, ref List<string>.Enumerator j, ref string? k, ref string[]? l, ref int m, ref string n, ref IEnumerator<string>? o, ref string? p, ref IEnumerator<string>? q, ref string? r, ref string s)
        {
            // An unconditional jump to step 664.
            a = 664;
            return default;
        }

        private static void EncoderFallbackExceptionNextChannelSink(ref int a, ref int b, ref int c, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> d, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref int f, ref int g, ref Type h, ref IGH_Param i, ref IGH_Param j, ref int k, ref int l, ref Type m, ref IGH_Param n, ref IGH_Param o, ref object? p, CodeIDEPythonComponent q)
        {
            // The type h needs a public parameterless constructor and must implement IGH_Param.
            // Otherwise Activator or the cast throws before anything is registered.
            j = (IGH_Param)Activator.CreateInstance(h);
            j.Name = q.XmlTypeNameFileSystemEnumerableFactory[g].Name;
            // NickName takes the Name value, not a separate short name, so the two always match on
            // parameters made here.
            j.NickName = q.XmlTypeNameFileSystemEnumerableFactory[g].Name;
            j.Description = q.XmlTypeNameFileSystemEnumerableFactory[g].Description;
            j.Access = q.XmlTypeNameFileSystemEnumerableFactory[g].Access;
            j.Optional = q.XmlTypeNameFileSystemEnumerableFactory[g].IsOptional;
            // Registration happens before the counters move on, so the parameter order follows the
            // description list order.
            q.Params.RegisterInputParam(j);
            // f counts registered parameters, and g is the index into the description list. Both
            // go up by one on each pass.
            int num = f + 1;
            f = num;
            int num2 = g + 1;
            g = num2;
            // For example, with 3 descriptions, after registering index 1 g becomes 2 and 2 < 3
            // gives 205. After index 2, g becomes 3 and the step ends at 214.
            a = 214 + 1 * (num2 < q.XmlTypeNameFileSystemEnumerableFactory.Count ? -9 : 0);
        }

        private static string? SkipVerificationCompletionActionInvoker(ref int a, ref int b, ref int c, Exception d, ref List<string>? e, ref string? f, ref string? g, ref object? h, ref string i, ref List<string>.Enumerator j, ref string? k, ref string[]? l, ref int m, ref string n, ref IEnumerator<string>? o, ref string? p, ref IEnumerator<string>? q, ref string? r, ref string s)
        {
            // Sets b to 4 and nothing else.
            b = 4;
            return default;
        }

        private static void outStringBuilderIsLetter(ref int a, ref int b, ref int c, ref string? d, bool e, PyRuntimeInfo f)
        {
            // The text found is kept in d, so the next step can use it.
            string requestedcodepagefromiana = CompilerGlobalScopeAttributeShift ();
            d = requestedcodepagefromiana;
            // Non-empty text gives 607, and null or empty gives 606. Whitespace alone counts as
            // non-empty here.
            a = 606 + 1 * (string.IsNullOrEmpty(d) ? 0 : 1);
        }

        private static void getApplyToMembersCustomQueryInterfaceMode(ref int a, ref int b, ref int c, Exception d, ref object? e, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> f, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> g, ref object[] h, ref int i, ref int j, ref object? k, ref Type? l, ref object? m, ref MethodInfo? n, ref object[] o, ref MethodInfo? p, ref object? q, ref Type? r, ref object? s, ref MethodInfo? t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict? x, ref int y, ref bool z, ref PyTuple? aa, ref PyObject? ab, ref PyTuple? ac, ref int ad, ref int ae, ref PyObject? af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // Passes the data access object along with the index ae and the Python object af to
            // the component method. Then b and c are set instead of a.
            ai.getApplicationEvidenceVTUINT(aj, ae, af);
            b = 4;
            c = 283;
        }

        private static void FailedAccessFileWritableType(ref int a, ref int b, ref int c, ref PoprefpopipopigetUsageAllowed d, ref object? e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            // pyRuntimeInfo is handed over together with the current OS check, which is true on
            // Windows and false elsewhere.
            IsWellKnownClientTypestate(pyRuntimeInfo, RuntimeInformation.IsOSPlatform(OSPlatform.Windows));
            // The null check runs after the call. pyRuntimeInfo being non-null gives 564, and null
            // gives 563.
            a = 563 + 1 * (pyRuntimeInfo == null ? 0 : 1);
        }

        private static bool IsAlwaysNormalizedFreeNativeOverlapped(ref int a, ref int b, ref int c, Exception d, ref object? e, ref byte[] f, ref BrowserRefreshCustom g, ref Version h, ref int i, ref Task? j, ref TaskAwaiter k, ref Py.GILState l, ref PyModule? m, ref RhinoDoc? n, ref GH_Document? o, ref PyObject? p, ref Exception? q, CodeIDEPythonComponent r, GH_IReader s)
        {
            // Sets b to 2 and c to 518. None of the many reader and task arguments are touched.
            b = 2;
            c = 518;
            return default;
        }

        private static void IdentifierAuthorityOut(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            // Runs the component method and then sets b to 0, without choosing a next step in a.
            d.OptionalPermissionsByValArray();
            b = 0;
        }

        private static string? getIsInvalidSecurityRuntime(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object? f, ref Regex g, ref IEnumerator? h, ref string? i, ref string j, ref string k, ref IDisposable? l)
        {
            // Sets b to 3 and returns null.
            b = 3;
            return default;
        }

        private static bool IStackWalkTKINDDISPATCH(ref int a, ref int b, ref int c, Exception d, ref string e, ref string? f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object? j, ref object? k, ref object? l, ref IEnumerator? m, ref object? n, ref IEnumerator? o, ref object? p, ref string? q, ref IDisposable? r, ref int s, ref string? t, ref bool u, ref string? v, CodeIDEPythonComponent w)
        {
            // Returns false with b = 0. None of the other ref arguments are changed.
            bool result = false;
            b = 0;
            return result;
        }

        private static void BinaryMethodReturnMessageProviderDefined(ref int a, ref int b, ref int c, Exception d, ref string e, ref string? f, ref Py.GILState g, ref object? h, ref object? i, ref PyModule? j, ref RhinoDoc? k, ref GH_Document? l, ref PyObject? m, ref Exception? n, CodeIDEPythonComponent o)
        {
            // A null GIL state (no lock held) gives 492, and a held state gives 491.
            a = 491 + 1 * (g == null ? 1 : 0);
        }

        private static List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters>? GetAbbreviatedEraNameDivideByZeroException(ref int a, ref int b, ref int c, Exception d, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters>? e, ref string f, ref string[] g, ref object? h, ref string i, ref Py.GILState j, ref object? k, ref object? l, ref object? m, ref IEnumerator? n, ref object? o, ref object? p, ref string? q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator? t, ref string? u, ref string? v, ref string? w, ref IDisposable? x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object? ai, ref string? aj, ref string? ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object? ap, ref object? aq, ref object? ar, ref object? @as, ref List<string> at, ref object? au, ref object? av, ref IEnumerator aw, ref object? ax, ref int ay, ref string? az, ref bool ba, ref string? bb, CodeIDEPythonComponent bc)
        {
            // Sets b to 4 and c to 183, and returns null.
            b = 4;
            c = 183;
            return default;
        }
    }
}
