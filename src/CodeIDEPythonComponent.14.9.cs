/*
 * Holds static step helpers for a Grasshopper component that hosts a Python runtime. Each helper
 * does one small piece of work on values passed by reference and then writes integer codes into
 * its leading a, b or c parameters. Some of these helpers prepare the Python engine (DLL path,
 * executable, interpreter lock). Others call a stored Python callable, filter entry lists, split
 * and de-duplicate path lists, or load script text from embedded resources. Working values live in
 * the ref parameters and in members of the component such as pyRuntimeInfo and pyExePath, so a
 * caller must pass the same variables to every step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows.Forms;

using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using GhostWriter.Properties;
using Microsoft.CSharp.RuntimeBinder;
using System.Text.RegularExpressions;

namespace GhostWriter
{
    using Python.Runtime;
    using GhostWriter.src.eventMessageControlCHooker;

    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Reads none of its inputs. It writes fixed codes into b and c and returns null, so a
        /// caller that uses the returned list gets nothing from this step.
        /// </summary>
        private static List<NumberNegativePatternObjectCloneHelper> NonBlockingGetEventProviderName(ref int a, ref int b, ref int c, Exception d, ref List<NumberNegativePatternObjectCloneHelper> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Open, string Close)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Open, string Close)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // b is set to 5 and c to 81 on every call, whatever the other arguments hold.
            b = 5;
            c = 81;
            return null;
        }

        /// <summary>
        /// Acquires the Python global interpreter lock and hands the holder back through i. Under
        /// Python.NET the lock stays held until that Py.GILState is disposed, so whoever receives i
        /// owns the release.
        /// </summary>
        private static void IgnorableSymbolLeave(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)
        {
            // Python.NET calls made while the returned GILState is alive run with the lock held.
            // Calling into Python objects without it is not allowed.
            var gil = Py.GIL();
            i = gil;
            // a is set to 211 only after the lock is acquired and stored in i.
            a = 211;
        }

        private static bool AuditRuleTypegetCreationOptions(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string g, ref bool i, ref Exception j, string k, CodeIDEPythonComponent l)
        {
            // a becomes 381 when pyRuntimeInfo is null and 1*1+381 = 382 otherwise. The returned
            // bool is always false, so only the code in a carries the outcome.
            a = pyRuntimeInfo is null ? 381 : 1 * 1 + 381;
            return default;
        }

        private static void ReceiveHandledGroups(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, GH_Document e)
        {
            // The static field is assigned before the base AddedToDocument runs, so the value is
            // already in place while the base handler executes.
            GetCompareInfoIncludeSect = d.SoapNonNegativeIntegergetIsAnonymous();
            ((CodeIDEBaseComponent)d).AddedToDocument(e);
            // b is set to 0 after the base handler returns. If the base handler throws, b keeps
            // its previous value.
            b = 0;
        }

        private static List<NumberNegativePatternObjectCloneHelper> IsSurrogatePairFileOptions(ref int a, ref int b, ref int c, Exception d, ref List<NumberNegativePatternObjectCloneHelper> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Open, string Close)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Open, string Close)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Invokes the cached dynamic call site with p and stores the result in aq. The site
            // must already have been created, or Target throws.
            aq = ByteArrayDefinitionToTextBuffer.PrincipalPermissionCountedUtfString.Target(ByteArrayDefinitionToTextBuffer.PrincipalPermissionCountedUtfString, p);
            // a becomes 110 when the other call-site field is still null and 111 once it exists.
            // The list return value is always null.
            a = ByteArrayDefinitionToTextBuffer.TargetExceptiongetOriginalIssuer is null ? 110 : 1 * 1 + 110;
            return null;
        }

        private static string AddIdentitiesThreadStartException(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref nint g, ref string i, ref string j, ref object k, ref string l)
        {
            // The counter wraps to 0 after uint.MaxValue because of unchecked, instead of
            // throwing.
            f = unchecked(f + 1);
            // While the incremented f is still below e, a becomes 598 - 11 = 587. Once f reaches
            // e, a is 598. For example, with e = 3: f going 1→2 gives 587, and 2→3 gives 598.
            a = f < e ? 598 + -11 * 1 : 598;
            return null;
        }

        private static void IncrementReferenceCountCurrentLeaseTime(ref int a, ref int b, ref int c, ref getDeltaIsAutoLayout d, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            // Only sets b to 0. The handler, object and interpolation arguments are left
            // untouched.
            b = 0;
        }

        private static void TypeRepresentsComTypeKeyName(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<NumberNegativePatternObjectCloneHelper> f, ref List<NumberNegativePatternObjectCloneHelper> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Calls the Python object held by the component with ab as the positional argument
            // tuple and y as keyword arguments. Python.NET requires the interpreter lock to be
            // held for this call.
            var scriptRes = ((PyObject)aj.HostDetermineApplicationTrustCMSSCHEMAVERSIONV).Invoke(ab, y);
            // The returned PyObject is kept in ac. It owns a Python reference until it is
            // disposed.
            ac = scriptRes;
            // a becomes 252 when g holds two or more entries and 262 when it holds zero or one.
            a = g.Count > 1 ? 252 : 262;
        }

        private static List<NumberNegativePatternObjectCloneHelper> RSAEncryptionPaddingModeEmitCalli(ref int a, ref int b, ref int c, Exception d, ref List<NumberNegativePatternObjectCloneHelper> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Open, string Close)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Open, string Close)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // u.Current is only valid after MoveNext has returned true. Reading it before that, or
            // after the end, throws for most enumerators.
            ar = u.Current;
            // a becomes 117 when the call-site field is null and 118 when it is set. The method
            // returns null.
            a = ByteArrayDefinitionToTextBuffer.getRevisionVersionAdjustDefault is null ? 117 : 1 * 1 + 117;
            return null;
        }

        private static void DefineInitializedDataResourceFallbackCulture(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<NumberNegativePatternObjectCloneHelper> f, ref List<NumberNegativePatternObjectCloneHelper> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Disposing ag releases its Python reference. ag must not be null, or this throws
            // NullReferenceException and b is never set.
            ag.Dispose();
            // b is set to 3 only after the dispose succeeds.
            b = 3;
        }

        private static string IntrospectionExtensionsAwaitUnsafeOnCompleted(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
        {
            // Only sets a to 608 and returns null. The process, regex and enumerator arguments are
            // not touched.
            a = 608;
            return default;
        }

        private static void VARFLAGFSOURCEgetSubKeyCount(ref int a, ref int b, ref int c, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
        {
            // Advances the message enumerator. a becomes 282 when another tuple is available and
            // 284 when the list is exhausted. f is not filled here, so Current has to be read
            // separately.
            a = e.MoveNext() ? 284 + -2 * 1 : 284;
        }

        private static void TKINDUNIONEntryPoint(ref int a, ref int b, ref int c, ref getDeltaIsAutoLayout d, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            // Under Python.NET, Runtime.PythonDLL must point at the interpreter library before the
            // engine is initialised. Changing it afterwards has no effect on a running engine.
            Runtime.PythonDLL = pyRuntimeInfo.PythonDllPath;
            // The executable path is copied into a static field, so every component instance sees
            // the same value.
            pyExePath = pyRuntimeInfo.PythonExe;
            // a becomes 552 for an embedded runtime (548 + 4) and 548 otherwise.
            a = pyRuntimeInfo.IsEmbedded ? 548 + 4 * 1 : 548;
        }

        private static bool ReturnValueNameAttributesetOrder(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref Properties.AreTextualReferencesEqualNonPublic.RemovePermissiongetBestFitMapping i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)
        {
            // a becomes 500 when the script folder exists and 499 when it does not. The bool
            // result is always false.
            a = n.ScriptFolderPathExist() ? 499 + 1 * 1 : 499;
            return default;
        }

        private static string ScopelessEnumAttributeGetFields(ref int a, ref int b, ref int c)
        {
            // Decodes the embedded resource bytes as UTF-8 and trims whitespace at both ends, so
            // blank lines around the script are dropped. b = 0 follows, and the text is returned.
            var script_body = Encoding.UTF8.GetString(Resources.def_AGENTS_py).Trim();
            b = 0;
            return script_body;
        }

        private static bool CrossAppDomainDelegateFromString(ref int a, ref int b, ref int c, ref object d, ref Match e, ref Version f, string g)
        {
            // Ignores the string, match and version arguments. It sets b to 0 and reports false.
            b = 0;
            return false;
        }

        private static void ManifestModulegetIsPinned(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e, CodeIDEPythonComponent.PyRuntimeInfo f)
        {
            // Builds a new object from the runtime info and replaces a null version or exe path
            // with "". Later readers therefore get an empty string rather than null.
            e.AppendCharAllowBraces = new AssemblyNameOff
            {
                PythonVersion = f.PythonVersion ?? "",
                PythonExe = f.PythonExe ?? ""
            };
            // b is set to 0 once the new object has been stored on the component.
            b = 0;
        }

        private static List<NumberNegativePatternObjectCloneHelper> ReleaseRequireParenthesis(ref int a, ref int b, ref int c, Exception d, ref List<NumberNegativePatternObjectCloneHelper> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Open, string Close)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Open, string Close)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Only sets a to 191 and returns null.
            a = 191;
            return null;
        }

        private static void NoBufferinggetChangeAccessControl(ref int a, ref int b, ref int c, Exception d, ref object e, ref ToolStripMenuItem f, ref List<CodeIDEPythonComponent.PyRuntimeInfo> g, ref ToolStripMenuItem i, ref ToolStripMenuItem j, ref List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref CodeIDEPythonComponent.getResourceSetTypeIUnknownConstantAttribute m, CodeIDEPythonComponent n, ToolStripDropDown o)
        {
            // Only sets a to 48. The menu items, lists and enumerator passed by reference are left
            // as they were.
            a = 48;
        }

        private static void MissingMemberExceptionEvidenceObject(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<NumberNegativePatternObjectCloneHelper> f, ref List<NumberNegativePatternObjectCloneHelper> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Keeps the entries whose DynamicDaylightTimeDisabled flag is false, in their original
            // order.
            List<NumberNegativePatternObjectCloneHelper> list = (from entry in aj.NonCanonicalDataGetSystemTimeZones
                                                                 where !entry.DynamicDaylightTimeDisabled
                                                                 select entry).ToList<NumberNegativePatternObjectCloneHelper>();
            f = list;
            // Builds a second list from the same source, filtered by
            // getSettingsFileDialogPermissionAccess. An entry can appear in both lists, in one, or
            // in neither.
            List<NumberNegativePatternObjectCloneHelper> list2 = (from entry in aj.NonCanonicalDataGetSystemTimeZones
                                                                  where entry.getSettingsFileDialogPermissionAccess()
                                                                  select entry).ToList<NumberNegativePatternObjectCloneHelper>();
            g = list2;
            // The object array gets one slot per entry of the first list only. It is zero-length
            // when every entry is disabled.
            object[] array = new object[f.Count];
            i = array;
            int num = 0;
            // j and k both start at zero, so the following steps begin counting from the first
            // entry.
            j = num;
            int num2 = 0;
            k = num2;
            // a is set to 237 after the two lists, the array and both counters are in place.
            a = 237;
        }

        private static CodeIDEPythonComponent.PyRuntimeInfo NonEventAttributeRegisterTrackingHandler(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref DefaultInterpolatedStringHandler j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string[] l, ref CodeIDEPythonComponent.PyRuntimeInfo m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s, bool t)
        {
            // o is stored into m.PythonDllPath. Because m is passed by ref, the caller's variable
            // is updated.
            m.PythonDllPath = o;
            // a becomes 757 when s is true and 758 when s is false. The result is always default.
            a = (s ? 0 : 1) * 1 + 757;
            return default;
        }

        private static List<NumberNegativePatternObjectCloneHelper> DsspermissionSetID(ref int a, ref int b, ref int c, Exception d, ref List<NumberNegativePatternObjectCloneHelper> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Open, string Close)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Open, string Close)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // The IsTrue call site is created anew on every call and overwrites the stored one.
            // The Equal site below is only created the first time and is then reused.
            ByteArrayDefinitionToTextBuffer.IIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGEXACTMATCHREQUIREDCalculateDelimiterOfDeploymentsBasedOnQuota = CallSite<Func<CallSite, object, bool>>.Create(
                Microsoft.CSharp.RuntimeBinder.Binder.UnaryOperation(CSharpBinderFlags.None, ExpressionType.IsTrue, typeof(CodeIDEPythonComponent), new CSharpArgumentInfo[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null) }));
            if (ByteArrayDefinitionToTextBuffer.getCurrentlyExecutingTaskCountSoapAction is null)
                ByteArrayDefinitionToTextBuffer.getCurrentlyExecutingTaskCountSoapAction = CallSite<Func<CallSite, object, object, object>>.Create(
                    Microsoft.CSharp.RuntimeBinder.Binder.BinaryOperation(CSharpBinderFlags.None, ExpressionType.Equal, typeof(CodeIDEPythonComponent), new CSharpArgumentInfo[]
                    {
                        CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null),
                        CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.Constant, null)
                    }));
            // Compares aw with null through dynamic binding. The result is an object, so it is
            // passed through the IsTrue site rather than cast.
            object arg = ByteArrayDefinitionToTextBuffer.getCurrentlyExecutingTaskCountSoapAction.Target(ByteArrayDefinitionToTextBuffer.getCurrentlyExecutingTaskCountSoapAction, aw, null);
            // a becomes 180 when aw == null evaluates true (162 + 18) and 162 otherwise. For
            // example, a null aw gives 180.
            a = ByteArrayDefinitionToTextBuffer.IIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGEXACTMATCHREQUIREDCalculateDelimiterOfDeploymentsBasedOnQuota.Target(ByteArrayDefinitionToTextBuffer.IIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGEXACTMATCHREQUIREDCalculateDelimiterOfDeploymentsBasedOnQuota, arg) ? 162 + 18 * 1 : 162;
            return null;
        }

        private static void StaticIndexRangePartitionForIListCSTRMarshaler(ref int a, ref int b, ref int c, string d, Dictionary<string, object> e, string f)
        {
            // Only sets b to 0. The name, dictionary and second string are not read.
            b = 0;
        }

        private static void TokenDefaultDaclPermissionSetEnumerator(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref DefaultInterpolatedStringHandler t, ref string u, ref string v, ref string w, string x, string y, CodeIDEPythonComponent z)
        {
            // ManifestResourceAnd fills the component field through out. The flag is set to true
            // only after that call returns.
            z.ManifestResourceAnd(out z.ResumeIsInteropXmlElement);
            z.RevertDenyILegacyEvidenceAdapter = true;
            // b is set to 0 once both the field and the flag are assigned.
            b = 0;
        }

        private static List<string> ReflectionOnlyGetAssembliesAssemblyBuilderData(ref int a, ref int b, ref int c, ref List<string> d, ref string e, ref StringComparer f, CodeIDEPythonComponent g)
        {

            StringComparer ordinalIgnoreCase = StringComparer.OrdinalIgnoreCase;
            f = ordinalIgnoreCase;
            // Drops entries for which the extension returns true. It then removes case-insensitive
            // duplicates, keeping the first one seen. For example, ["A","a","b"] becomes
            // ["A","b"].
            List<string> unique = (from p in d
                                   where !p.ILogicalThreadAffinativeGetMachineStoreForDomain()
                                   select p).Distinct(f).ToList<string>();
            // b is set to 0, and the de-duplicated list is returned as a new List, leaving d
            // itself unchanged.
            b = 0;
            return unique;
        }

        private static string IEnumSTOREASSEMBLYFILEAllocHGlobal(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            // The Process object returned here is IDisposable. It is handed out through e, so
            // disposing it falls to whoever holds e.
            Process currentProcess = Process.GetCurrentProcess();
            e = currentProcess;
            a = 662;
            return null;
        }

        private static GH_Exposure AddChildRegisterAssembly(ref int a, ref int b, ref int c)
        {
            // Returns tertiary exposure with b set to 0. The a and c arguments are not read.
            GH_Exposure exposure = GH_Exposure.tertiary;
            b = 0;
            return exposure;
        }

        private static void FinalDictionaryValueCollection(ref int a, ref int b, ref int c, ref getDeltaIsAutoLayout d, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            // a becomes 552 when SysPath is null or empty and 551 when it has text.
            a = string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 551 + 1 * 1 : 551;
        }

        private static List<string> RemoveAuditRuleGetEntryAssembly(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> i, ref string[] j, ref int k, ref string l, ref List<string>.Enumerator m, ref string n, CodeIDEPythonComponent o)
        {
            // The HashSet uses ordinal, case-sensitive comparison. Here "Lib" and "lib" count as
            // different, unlike the ignore-case de-duplication earlier.
            StringComparer ordinal = StringComparer.Ordinal;
            List<string> list = new List<string>();
            g = list;
            HashSet<string> hashSet = new HashSet<string>(ordinal);
            i = hashSet;
            // Splits on Path.PathSeparator (';' on Windows). StringSplitOptions.None keeps empty
            // segments, so "a;;b" yields ["a","","b"]. A null f throws here.
            string[] array = f.Split(new char[] { Path.PathSeparator }, StringSplitOptions.None);
            j = array;
            int num = 0;
            // The index k starts at 0 and a is set to 737. The method returns null and hands its
            // results back only through g, i, j and k.
            k = num;
            a = 737;
            return null;
        }

        private static List<NumberNegativePatternObjectCloneHelper> RIPEMDManagedWriteLineAsync(ref int a, ref int b, ref int c, Exception d, ref List<NumberNegativePatternObjectCloneHelper> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Open, string Close)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Open, string Close)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // y must not be null, or Dispose throws and b stays unchanged. After disposal, y
            // should not be used again.
            y.Dispose();
            // b is set to 3 and the returned list is always null.
            b = 3;
            return default;
        }
    }
}
