/*
 * These static helpers of CodeIDEPythonComponent each do one small step of longer routines:
 * finding Python runtimes, scanning loaded process modules, rebuilding Grasshopper input
 * parameters from parsed script parameters, and storing a chosen runtime. Working values are
 * passed by reference, so state written in one helper is still there when the next one runs. Most
 * helpers end by writing a step number into a, and the caller uses that number to pick what runs
 * next. Others set b, sometimes with a step number in c, and some set b = 0 and return a result.
 * Helpers that only choose the next step return default, so their real output is in the ref
 * arguments.
 */
using System;

using System.Collections;

using System.Collections.Concurrent;

using System.Collections.Generic;


using System.IO;

using System.Linq;

using System.Reflection;

using System.Runtime.CompilerServices;

using System.Runtime.InteropServices;


using System.Text.RegularExpressions;

using System.Threading.Tasks;

using Grasshopper.Kernel;

using IsRunningGetAttributes;

using Python.Runtime;

using Rhino;

using Rhino.Commands;

using Rhino.DocObjects;

using Rhino.Geometry;

using Rhino.Render;

using static GhostWriter.CodeIDEBaseComponent;

namespace GhostWriter

{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent

    {

        private static List<IdentityHoldergetCompareInfo> AllowTrailingWhiteSelectProperty(ref int a, ref int b, ref int c, Exception d, ref List<IdentityHoldergetCompareInfo> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)

        {

            // Dispose is called on y without a null check, so this step is only valid once y holds
            // a disposable. GetNamedDataSlotIEnumMoniker tests exactly that before it chooses
            // between 192 and 193.
            y.Dispose();

            b = 6;

            return default;

        }

        private static bool InitializeServerObjectLdfld(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref getFormatJapaneseFirstYearAsANumbergetPrincipal.EncoderFallbackBufferSetKey i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)

        {

            // Only chooses step 470. No ref argument changes, and the bool result is default,
            // which is false.
            a = 470;

            return default;

        }

        private static bool setApplicationIdentityGetLoadedModules(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.MemberPrimitiveUnTypedInitializeServerObject g, ref Version i, ref int j, ref Task k, ref TaskAwaiter l, ref Python.Runtime.Py.GILState m, ref RhinoDoc n, ref GH_Document o, ref PyObject p, ref Exception q, CodeIDEPythonComponent r, GH_IO.Serialization.GH_IReader s)

        {

            // Only chooses step 450. The result is default (false), and the reader s and the other
            // arguments are not touched.
            a = 450;

            return default;

        }

        private static List<IdentityHoldergetCompareInfo> semaphoreLockTaskRemoveAccessSpecific(ref int a, ref int b, ref int c, Exception d, ref List<IdentityHoldergetCompareInfo> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)

        {

            // A null static CharArraymtime leads to step 156 and a set one leads to step 157, so
            // the two cases take separate paths.
            a = CodeIDEPythonComponent.DoFixupsPrimarySid.CharArraymtime == null ? 156 : 157;

            return default;

        }

        private static bool FreeNativeOverlappedgetFileSection(ref int a, ref int b, ref int c, Exception d, ref StringComparison e, ref bool f, string g, string i)

        {

            // The static string.Equals accepts nulls: "Abc" against "ABC" gives true, two nulls
            // give true, and null against "" gives false. The comparison is ordinal, so culture
            // rules do not apply.
            f = string.Equals(g, i, StringComparison.OrdinalIgnoreCase);

            // The outcome is in f. The returned false carries no meaning, and b = 3 with c = 754
            // routes control onward.
            b = 3;

            c = 754;

            return false;

        }

        private static void IsolatedStorageFileStreamSeparator(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Python.Runtime.Py.GILState g, ref object i, ref object j, ref RhinoDoc k, ref GH_Document l, ref PyObject m, ref Exception n, CodeIDEPythonComponent o)

        {

            // Sets the b/c pair to 3 and 438 without reading any argument.
            b = 3;

            c = 438;

        }

        private static List<CodeIDEPythonComponent.PyRuntimeInfo> getPropertyNameDateTimeConstantAttribute(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<CodeIDEPythonComponent.PyRuntimeInfo> f, ref List<string>.Enumerator g, ref string i, ref string j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string l, CodeIDEPythonComponent m)

        {

            // The platform check is taken once here and kept in e, so later steps do not repeat
            // it.
            e = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);

            f = new List<CodeIDEPythonComponent.PyRuntimeInfo>();

            // g is a struct enumerator passed by ref, so each later MoveNext on it advances this
            // same enumerator rather than a copy.
            g = m.DSObjectInternalPrimitiveTypeE().GetEnumerator();

            a = 525;

            return default;

        }

        private static CodeIDEPythonComponent.PyRuntimeInfo getAlgorithmIdremoveEventSourceCreated(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string[] k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref string m, ref string n, ref Exception o, ref string p, string q, bool r, bool s)

        {

            // This is the exception path. d must be non-null, or reading o.Message throws
            // NullReferenceException.
            var exception = d;

            o = exception;



            p = o.Message;

            // j is cleared so that a failed probe leaves no runtime info behind. b = 6 and c = 725
            // then route to the failure step.
            j = null;

            b = 6;

            c = 725;

            return default;

        }

        private static void ArgumentOutOfRangeInvalidThresholdMultiply(ref int a, ref int b, ref int c, ref List<IdentityHoldergetCompareInfo> d, ref List<IdentityHoldergetCompareInfo> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, ref object q, CodeIDEPythonComponent r)

        {

            // Replaces the input at slot f. The old parameter is unregistered first, then a fresh
            // one is registered at the same index f, so the input order stays stable.
            r.Params.UnregisterInputParameter(r.Params.Input[f], true);

            // i must be a concrete type with a public parameterless constructor. Otherwise
            // Activator throws, and if the type does not implement IGH_Param the cast throws
            // InvalidCastException.
            IGH_Param param = (IGH_Param)Activator.CreateInstance(i);



            j = param;



            j.Name = r.LimitSizeHeaderName[g].Name;

            // The nickname gets Name as well, not a separate short name, so the parameter shows
            // its full name.
            j.NickName = r.LimitSizeHeaderName[g].Name;

            j.Description = r.LimitSizeHeaderName[g].Description;

            j.Access = r.LimitSizeHeaderName[g].Access;

            j.Optional = r.LimitSizeHeaderName[g].IsOptional;

            // g indexes the parsed entry and f indexes the component slot, so the two can differ.
            // Both must be in range or the indexers throw.
            r.Params.RegisterInputParam(j, f);



            a = 211;

        }

        private static bool SignatureCMSSECTIONIDASSEMBLYREQUESTSECTION(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)

        {

            // n.Current is only valid after a MoveNext on n has returned true. The element is kept
            // in o for later steps.
            object y = n.Current;

            o = y;



            // Whether the static LatencyModeExecuteAssemblyByName is null decides between step 347
            // and step 348.
            a = CodeIDEPythonComponent.EndChildrenVolatile.LatencyModeExecuteAssemblyByName == null ? 347 : 348;



            return false;

        }

        /// <summary>
        /// Disposing the pythonnet GILState releases the Python GIL that this routine holds. It has
        /// to happen on every exit path, or other threads stay blocked on the interpreter.
        /// </summary>
        private static void CodeTypeMaskCalli(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Python.Runtime.Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)

        {

            ((IDisposable)i).Dispose();

            b = 3;

        }

        private static bool FoundYMDPatternFlagReadonly(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref getFormatJapaneseFirstYearAsANumbergetPrincipal.EncoderFallbackBufferSetKey i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)

        {

            // Always false with b = 0, and no other state changes.
            bool result = false;

            b = 0;



            return result;



        }

        private static string GetSystemTimeZonesgetMode(ref int a, ref int b, ref int c, Exception d, ref System.Diagnostics.Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)

        {

            // Only the file-name part is tested, so directory names cannot trigger a match. For
            // example "C:\\tools\\lib.dll" becomes "lib.dll".
            k = Path.GetFileName(j);



            // A matching module leads to step 631 and a non-matching one to step 636. A null k
            // would make IsMatch throw ArgumentNullException.
            a = g.IsMatch(k) ? 631 : 636;



            return default;

        }

        private static string SBCSCodePageEncodingCOREPATHTOOLONG(ref int a, ref int b, ref int c, Exception d, ref System.Diagnostics.Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)

        {

            // A process object present leads to step 643, and a null process leads to step 644.
            a = e != null ? 643 : 644;



            return default;

        }

        private static bool MulOvfUnFromBaseTransformMode(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)

        {

            // u is reset to empty before it is passed on, so nothing left over from the previous
            // element is used.
            u = String.Empty;



            getYearMonthPatternAcquireReaderLock(g, u);



            // The loop advances here: 346 handles the next element and 373 follows once the
            // enumerator is exhausted. GetDaysInYearEncoderFallbackException makes the same
            // choice.
            a = n.MoveNext() ? 346 : 373;



            return default;



        }

        private static void IsAssemblyNameSetExplicitgetFallback(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Python.Runtime.Py.GILState g, ref object i, ref object j, ref RhinoDoc k, ref GH_Document l, ref PyObject m, ref Exception n, CodeIDEPythonComponent o)

        {

            // Only sets b = 1.
            b = 1;

        }

        private static List<IdentityHoldergetCompareInfo> GetNamedDataSlotIEnumMoniker(ref int a, ref int b, ref int c, Exception d, ref List<IdentityHoldergetCompareInfo> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)

        {

            // The as-cast gives null when the enumerator o is not disposable, so 192 (dispose) and
            // 193 (skip) keep non-disposable enumerators out of the Dispose step.
            y = o as IDisposable;



            a = y != null ? 192 : 193;



            return default;

        }

        private static void MemberTypeLoaderInformation(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<IdentityHoldergetCompareInfo> f, ref List<IdentityHoldergetCompareInfo> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)

        {

            // Only sets b = 3.
            b = 3;

        }

        private static void IInspectableDoesDefinitionMatchReference(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref Exception i, CodeIDEPythonComponent j)

        {

            // f must be non-null, or Trim throws. Whitespace around the path is removed first.
            g = f.Trim();

            e = new char[1] { (char)('\u0091' ^ '\u00b3') };



            // Replacing with an empty string deletes every occurrence of the single character
            // built just above, anywhere in the path. e is then reset to an empty array.
            g = g.Replace(new string(e as char[]), new string(new char[0]));

            e = new char[0];



            // File.Exists returns false rather than throwing for a bad or empty path. A missing
            // file therefore goes to step 758 and an existing one to step 759.
            a = File.Exists(g) ? 759 : 758;

        }

        private static string setBufferWidthOSVersion(ref int a, ref int b, ref int c, Exception d, ref System.Diagnostics.Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)

        {

            // Sets b = 5 and c = 582 and returns null. No argument is read.
            b = 5;



            c = 582;



            return default;

        }

        private static CodeIDEPythonComponent.PyRuntimeInfo EventKeywordsAsR(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string[] k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref string m, ref string n, ref Exception o, ref string p, string q, bool r, bool s)

        {

            // l must be non-null. A null or empty VersionDll leads to step 721, and a value
            // present leads to step 714.
            a = string.IsNullOrEmpty(l.VersionDll) ? 721 : 714;



            return default;

        }

        private static void GetDecoderLoadModule(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e, CodeIDEPythonComponent.PyRuntimeInfo f)

        {

            CodeIDEPythonComponent i = e;

            // A new object is built on each call, so the stored result never shares an instance
            // with an earlier selection.
            CodeIDEPythonComponent.MemberPrimitiveUnTypedInitializeServerObject j = new CodeIDEPythonComponent.MemberPrimitiveUnTypedInitializeServerObject();

            CodeIDEPythonComponent.MemberPrimitiveUnTypedInitializeServerObject k = j;

            string version = f.PythonVersion;

            // A null version is stored as an empty string. For example, a runtime with
            // PythonVersion null and PythonExe "/usr/bin/python3" is stored as "" and
            // "/usr/bin/python3".
            if (version == null)

            {

                d = new char[0];

                version = string.Empty;

            }

            k.PythonVersion = version;



            CodeIDEPythonComponent.MemberPrimitiveUnTypedInitializeServerObject l = j;

            string m = f.PythonExe;

            if (m == null)

            {

                d = new char[0];

                m = string.Empty;

            }

            // The executable path gets the same null-to-empty rule, so neither field read back
            // from the stored object is null.
            l.PythonExe = m;



            // The built object becomes the component's current selection, and b = 0 ends this
            // step.
            i.simpleBodyReadBoolean = j;



            b = 0;



        }

        private static bool IsValueCreatedLogSwitch(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, CodeIDEPythonComponent.PyRuntimeInfo e)

        {

            // Always false with b = 0. The runtime e is not inspected.
            var result = false;



            b = 0;



            return result;

        }

        private static string AccessAllowedObjectDispatchException(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)

        {

            // A null or empty g leads to step 594, and any value leads to step 592.
            a = string.IsNullOrEmpty(g) ? 594 : 592;



            return default;

        }

        private static List<IdentityHoldergetCompareInfo> DelegateBytesUnknown(ref int a, ref int b, ref int c, Exception d, ref List<IdentityHoldergetCompareInfo> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)

        {

            // Whether the static GetNativeOffsetZone is null decides between step 88 and step 89.
            a = CodeIDEPythonComponent.DoFixupsPrimarySid.GetNativeOffsetZone == null ? 88 : 89;

            return default;

        }

        private static List<string> AppDomainUnloadedExceptionsetKeyContainerName(ref int a, ref int b, ref int c, ref List<string> d, ref string e, ref StringComparer f, CodeIDEPythonComponent g)

        {

            // The candidate list is built in a fixed order: entries derived from the Rhino Python
            // path, then one platform-specific path, then the extra entries. Nothing here removes
            // duplicates.
            var isWindows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);

            d = new List<string>();



            // rhinoPyPath is assigned inside a static method, so it is shared by every component
            // instance, and each call overwrites it.
            rhinoPyPath = RegisterChannelgetURI();

            // Blank or whitespace results are skipped, so an empty path adds no entries.
            if (!string.IsNullOrWhiteSpace(rhinoPyPath))

                d.AddRange(g.getRelatedActivityIdIsSortable(rhinoPyPath));



            // Only one of the two platform lookups runs. Its result is added only when it is not
            // blank.
            e = (isWindows ? LoadDriverMB() : UseUserProtectedKeyRequires());

            if (!string.IsNullOrWhiteSpace(e))

                d.Add(e);



            d.AddRange(g.PublicKeyTokenOptionalFieldAttribute());



            // The list comes back through d, and the return value is null. Windows goes to step
            // 706 and other platforms to step 705.
            a = isWindows ? 706 : 705;



            return default;

        }

        private static void FeatureDXYMN(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<IdentityHoldergetCompareInfo> f, ref List<IdentityHoldergetCompareInfo> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)

        {

            // A null SetFlagsFImmediateBind on the component leads to step 274, and a set one
            // leads to step 275.
            a = aj.SetFlagsFImmediateBind == null ? 274 : 275;

        }

        private static void RegistryKeyPermissionCheckgetItem(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref Exception i, CodeIDEPythonComponent j)

        {

            // Only sets b = 0.
            b = 0;

        }

        private static string InTypeFixedCountFlagsetIsApplicationTrustedToRun(ref int a, ref int b, ref int c, Exception d, ref System.Diagnostics.Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)

        {

            // Each element of i must be a ProcessModule, or the cast throws InvalidCastException.
            j = ((System.Diagnostics.ProcessModule)i.Current).FileName;

            // Modules with no file name go to step 636, the same step as a failed name match in
            // GetSystemTimeZonesgetMode, so they are skipped the same way.
            a = string.IsNullOrEmpty(j) ? 636 : 630;



            return default;

        }

        private static void forkJoinContextIDDefineMethod(ref int a, ref int b, ref int c, ref List<IdentityHoldergetCompareInfo> d, ref List<IdentityHoldergetCompareInfo> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, ref object q, CodeIDEPythonComponent r)

        {

            // The script parameters are parsed again on each call. LimitSizeHeaderName is
            // replaced, not merged.
            r.LimitSizeHeaderName = r.ParseScriptParams();



            // ToList copies the filtered entries, so d and e do not follow later changes to
            // LimitSizeHeaderName. Each list is chosen by one static predicate on a nested type.
            d = r.LimitSizeHeaderName.Where(CodeIDEPythonComponent.BindToFieldUCOMIConnectionPointContainer.UnicodeDataHeaderLogRemotingStage.bodyaddProgressChanged).ToList();



            e = r.LimitSizeHeaderName.Where(CodeIDEPythonComponent.BindToFieldUCOMIConnectionPointContainer.UnicodeDataHeaderLogRemotingStage.SetDiscretionaryAclProtectionMetadataSectionCdfIdentity).ToList();



            a = 200;

        }

        private static bool sourceBytesToCopyFirstFullWeek(ref int a, ref int b, ref int c, ref object d, ref Match e, ref Version f, string g)

        {

            // Always false with b = 0. The match, version and string arguments are not read.
            bool result = false;

            b = 0;

            return result;

        }

        private static List<string> ToSByteISOCurrencySymbol(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> i, ref string[] j, ref int k, ref string l, ref List<string>.Enumerator m, ref string n, CodeIDEPythonComponent o)

        {

            // n is appended to g with no check here. Control then moves on through the by-ref
            // struct enumerator m.
            g.Add(n);



            // More entries lead to step 696 and the end of the list leads to step 699. The
            // enumerator is passed by ref, so the advance persists between calls.
            a = m.MoveNext() ? 696 : 699;



            return default;

        }

        private static bool getAsUintLocalMachine(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string g, ref bool i, ref Exception j, string k, CodeIDEPythonComponent l)

        {

            // Only sets b = 0 and returns false.
            b = 0;

            return false;

        }

        private static List<IdentityHoldergetCompareInfo> IFormatterConverterAddArray(ref int a, ref int b, ref int c, Exception d, ref List<IdentityHoldergetCompareInfo> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)

        {

            // az must be between 0 and ap.Count - 1, or the indexer throws
            // ArgumentOutOfRangeException.
            ba = ap[az];



            // A non-empty z gives (1 - 1) * -1 * 2 + 185 = 185, and an empty z gives (0 - 1) * -1
            // * 2 + 185 = 187.
            a = ((z.Count > 0 ? 1 : 0) + -1) * -1 * 2 + 185;



            return default;

        }

        private static bool GetDaysInYearEncoderFallbackException(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)

        {

            // 346 handles the next element and 373 follows when n is exhausted, the same choice
            // made in MulOvfUnFromBaseTransformMode.
            a = n.MoveNext() ? 346 : 373;



            return default;

        }

        private static CodeIDEPythonComponent.opImplicitCreateServerChannelSinkChain getIsNestedFamANDAssemGetSingle(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.FromCurrentSynchronizationContextVTVARIANT d, ref List<CodeIDEPythonComponent.PyRuntimeInfo> e, ref object f, ref CodeIDEPythonComponent.PyRuntimeInfo g, ref CodeIDEPythonComponent.PyRuntimeInfo i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string k, CodeIDEPythonComponent.MemberPrimitiveUnTypedInitializeServerObject l, CodeIDEPythonComponent m)

        {

            // FirstOrDefault returns null when e is empty or no runtime satisfies the predicate
            // stored in d. Step 538 handles a found runtime and step 539 handles none.
            g = e.FirstOrDefault(d.AllowWhiteSpacesAttachedToParent);



            a = g != null ? 538 : 539;



            return default;

        }

    }

}
