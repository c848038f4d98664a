/*
 * Static step methods for the Python code component. Each takes its working values by reference,
 * writes results back into them, and most return only a default value. Many steps compute an
 * integer into a as a fixed base plus an offset chosen by one test, or set b and c to constants.
 * The tests and side effects touch Python runtime settings, Grasshopper input reads, process
 * handles, enumerators, runtime lists and menu items. Several steps share ref values with each
 * other: one casts an enumerator into y and another disposes y, and one reads an input into l that
 * another stores into an array.
 */
using System;
using System.Text.Json;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Python.Runtime;
using Rhino.Geometry;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Rhino.UI;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;


namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Picks a from whether PrivilegeInputEncoding.InvalidOperationEnumEndedCHARINFO is null.
        /// Null gives 0*1+125 = 125, and any other value gives 126. The list it returns is default,
        /// which is null, so the return value carries no data here.
        /// </summary>
        private static List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> IsAppEarlierThanSilverlightMethodCall(ref int a, ref int b, ref int c, Exception d, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {a=(PrivilegeInputEncoding.InvalidOperationEnumEndedCHARINFO==null?0:1)*1+125;return default;}

        /// <summary>
        /// Splits g on '\n' and maps each piece through a selector that is cached in
        /// OemCommaEndEntity.NoCurrentDateDefaultGetYear. The selector is built once through ??=
        /// and reused on later calls. Then a = ((k.Length&lt;9?1:0)-1)*-1+746: three lines give
        /// (1-1)*-1 = 0, so 746, while nine or more lines give (0-1)*-1 = 1, so 747. A null g
        /// throws on Split.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo DeleteQueueEnumerator(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string[] k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref string m, ref string n, ref System.Exception o, ref string p, string q, bool r, bool s)
        {k=g.Split('\n').Select(OemCommaEndEntity.NoCurrentDateDefaultGetYear??=OemCommaEndEntity.MaximumAllowedXmlTypeName.CommonPicturesFamORAssem).ToArray();a=((k.Length<9?1:0)+-1)*-1*1+746;return default;}

        /// <summary>
        /// Stores an empty char array in d. It then compares e.CurrencySymbolParsingInfo with an
        /// empty string built from an empty array. A value that differs from that empty string
        /// gives a = 35, and an equal value gives 36.
        /// </summary>
        private static void setSecurityInfrastructuregetStringIds(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {d=new char[]{};a=(e.CurrencySymbolParsingInfo!=new string(new char[]{})?0:1)*1+35;}

        /// <summary>
        /// Sets b to 0 and returns m as passed in. None of the other arguments are read or changed.
        /// </summary>
        private static bool BindableIterableToEnumerableAdapterReferenceTypeConstraint(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref NotSupportedKeyCollectionSetMethodReturn.BackupOperatorCommonObjectSecurity.IgnoreReturnOSDescription i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)
        {b=0;return m;}

        /// <summary>
        /// Same shape as IsAppEarlierThanSilverlightMethodCall, but it tests
        /// PrivilegeInputEncoding.ResponseXmlElementNamedepHnd. Null gives a = 95 and non-null
        /// gives 96, and the returned list is null.
        /// </summary>
        private static List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> XMLUtilGenericTypeParameterBuilder(ref int a, ref int b, ref int c, Exception d, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {a=(PrivilegeInputEncoding.ResponseXmlElementNamedepHnd==null?0:1)*1+95;return default;}

        /// <summary>
        /// Disposes the process held in e, then sets b to 5 and returns null. A null e throws
        /// NullReferenceException before b is written.
        /// </summary>
        private static string TotalHoursIIDIEnumSTOREASSEMBLY(ref int a, ref int b, ref int c, Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref System.IDisposable p)
        {e.Dispose();b=5;return default;}

        /// <summary>
        /// Copies ap[az] into ba, so az must lie in 0..ap.Count-1 or the indexer throws
        /// ArgumentOutOfRangeException. It then sets a = ((z.Count&gt;0?1:0)-1)*-1*2+187. A
        /// non-empty z gives 187, and an empty z gives (0-1)*-1*2 = 2, so 189. A null z throws
        /// NullReferenceException when its Count is read.
        /// </summary>
        private static List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> GetDirectoriesConvertToUtf(ref int a, ref int b, ref int c, Exception d, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {ba=ap[az];a=((z.Count>0?1:0)+-1)*-1*2+187;return default;}

        /// <summary>
        /// Copies the string in i into l, sets b to 5 and c to 601, and returns null.
        /// </summary>
        private static string RsaKeyExchangeSetSystemAclProtection(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref nint g, ref string i, ref string j, ref object k, ref string l)
        {l=i;b=5;c=601;return default;}

        /// <summary>
        /// Sets a to 671 unconditionally and returns null. It changes no other argument.
        /// </summary>
        private static string GetTypeInfoCountRegularTokenMask(ref int a, ref int b, ref int c, Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref System.IDisposable p)
        {a=671;return default;}

        /// <summary>
        /// Advances the list enumerator j. Because j is a struct passed by ref, the advance
        /// persists in the caller's variable, and a copy would not. Another element gives a =
        /// 1*-2+294 = 292, and an exhausted list gives 294. MoveNext throws
        /// InvalidOperationException if the list changed after the enumerator was created.
        /// </summary>
        private static void StaticIndexRangePartitionerOid(ref int a, ref int b, ref int c, Exception d, ref List<Python.Runtime.PyObject> e, ref List<object> f, ref Type g, ref List<object> i, ref List<Python.Runtime.PyObject>.Enumerator j, ref object k, ref object l, Python.Runtime.PyObject m, Grasshopper.Kernel.IGH_DataAccess n, int o)
        {a=(j.MoveNext()?1:0)*-2+294;}

        /// <summary>
        /// Disposes y, which OnDeserializingAttributegetRelativeSearchPath fills by casting the
        /// enumerator ax. It then sets b to 3. A null y throws here, so this step relies on that
        /// cast having succeeded.
        /// </summary>
        private static List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> MethodAttributesJava(ref int a, ref int b, ref int c, Exception d, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {y.Dispose();b=3;return default;}

        /// <summary>
        /// Stores in g the first runtime entry in e that matches the predicate
        /// d.ComVisibleAttributeOriginalIssuer, or null when none matches. A match gives a = 573
        /// and no match gives 574. A null e or a null predicate makes FirstOrDefault throw
        /// ArgumentNullException.
        /// </summary>
        private static CodeIDEPythonComponent.BeginGetRequestStreamVTBOOL OemCommaExtensibleClassFactory(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.setCreatesetOffsetLow d, ref List<CodeIDEPythonComponent.PyRuntimeInfo> e, ref object f, ref CodeIDEPythonComponent.PyRuntimeInfo g, ref CodeIDEPythonComponent.PyRuntimeInfo i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string k, CodeIDEPythonComponent.HasSecuritygetIsNull l, CodeIDEPythonComponent m)
        {g=e.FirstOrDefault(d.ComVisibleAttributeOriginalIssuer);a=(g!=null?0:1)*1+573;return default;}

        /// <summary>
        /// Copies pyRuntimeInfo.PythonHome into PythonEngine.PythonHome, then tests SysPath on the
        /// same object. A null or empty SysPath gives a = 552, and any other text gives 551.
        /// </summary>
        private static void SignatureIDIsLittleEndian(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.BeginGetRequestStreamVTBOOL d, ref object e, CodeIDEPythonComponent f)
        {PythonEngine.PythonHome=pyRuntimeInfo.PythonHome;a=(string.IsNullOrEmpty(pyRuntimeInfo.SysPath)?1:0)*1+551;}

        /// <summary>
        /// Copies l into j, sets b to 6 and c to 760, and returns null. Only the ref j carries the
        /// result, so callers read j rather than the return value.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo ParseRecordgetConfiguredGuid(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string[] k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref string m, ref string n, ref System.Exception o, ref string p, string q, bool r, bool s)
        {j=l;b=6;c=760;return default;}

        /// <summary>
        /// Sets b to 0 and returns l as passed in. The bounding boxes, Python objects and GIL state
        /// are left unchanged.
        /// </summary>
        private static bool LunisolarCalendarFUNCFLAGFNONBROWSABLE(ref int a, ref int b, ref int c, Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref object i, ref Rhino.Geometry.BoundingBox j, ref object k, ref bool l, ref Rhino.Geometry.BoundingBox m, CodeIDEPythonComponent n)
        {b=0;return l;}

        /// <summary>
        /// Filters d with a predicate cached once in OemCommaEndEntity.getClaimsToChar. It then
        /// removes duplicates using StringComparer.Ordinal, which is case-sensitive and keeps the
        /// first occurrence in order. For example, ["a","A","a"] becomes ["a","A"] when all three
        /// pass the filter. The comparer is also written back into f, and the result is a new list,
        /// so d is not modified.
        /// </summary>
        private static List<string> HighestGetGroup(ref int a, ref int b, ref int c, ref List<string> d, ref string e, ref System.StringComparer f, CodeIDEPythonComponent g)
        {f=StringComparer.Ordinal;List<string> result=d.Where(OemCommaEndEntity.getClaimsToChar??=OemCommaEndEntity.MaximumAllowedXmlTypeName.HashtableEnumeratorTryRemove).Distinct(f).ToList();b=0;return result;}

        /// <summary>
        /// Sets b to 3 and c to 51. The menu items, runtime list and drop-down are left untouched.
        /// </summary>
        private static void setDecoderFallbackdwCookie(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Windows.Forms.ToolStripMenuItem f, ref List<CodeIDEPythonComponent.PyRuntimeInfo> g, ref System.Windows.Forms.ToolStripMenuItem i, ref System.Windows.Forms.ToolStripMenuItem j, ref List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref CodeIDEPythonComponent.AuditRuleTypeNotSpecified m, CodeIDEPythonComponent n, ToolStripDropDown o)
        {b=3;c=51;}

        /// <summary>
        /// Clears l before asking ak for the input at index k, so a read that sets nothing cannot
        /// leave an earlier item in l. An item that is an IGH_Goo gives a = 229, and anything else,
        /// including a null that was left in place, gives 230.
        /// </summary>
        private static void DequeueAddCustom(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> f, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> g, ref System.Object[] i, ref int j, ref int k, ref System.Object l, ref System.Type m, ref System.Object n, ref System.Reflection.MethodInfo o, ref System.Object[] p, ref System.Reflection.MethodInfo q, ref System.Object r, ref System.Type s, ref System.Object t, ref System.Reflection.MethodInfo u, ref System.Object[] v, ref Python.Runtime.Py.GILState w, ref List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {l=null;ak.GetData(k,ref l);a=(l is Grasshopper.Kernel.Types.IGH_Goo?0:1)*1+229;}

        /// <summary>
        /// Sets b to 2 and c to 680 and returns null. The process, regex and enumerator arguments
        /// are untouched.
        /// </summary>
        private static string DaytimeDurationgetTypeHandle(ref int a, ref int b, ref int c, Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref System.IDisposable p)
        {b=2;c=680;return default;}

        /// <summary>
        /// Pre-increments n and compares the new value with m.Length. With m.Length = 3, n = 1
        /// becomes 2, which is still an index, so a = 1*-21+654 = 633. n = 2 becomes 3, which is
        /// past the end, so a = 654. The increment persists through ref even when the end is
        /// reached.
        /// </summary>
        private static string DigitSubstitutionPropertyAnalysis(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {a=((++n)<m.Length?1:0)*-21+654;return default;}

        /// <summary>
        /// Tests pyRuntimeInfo.PythonExe. Null, empty or whitespace-only text gives a = 362, and
        /// any other text gives 363. The returned string is null.
        /// </summary>
        private static string getPercentNegativePatternDeployment(ref int a, ref int b, ref int c, ref object d, ref string e, ref System.Diagnostics.Process f, ref System.Diagnostics.Process g, ref System.Threading.Tasks.Task<string> i, ref System.Threading.Tasks.Task<string> j, ref string k, ref string l, CodeIDEPythonComponent m)
        {a=(string.IsNullOrWhiteSpace(pyRuntimeInfo.PythonExe)?0:1)*1+362;return default;}

        /// <summary>
        /// Builds a three-character suffix from XOR-ed character codes and stores those characters
        /// in d. It appends the same suffix to f.GetComponentIdentifier and keeps that name in e.
        /// The name is joined to f.GetScriptFolderPath() with Path.Combine, and the full path is
        /// returned. Path.Combine drops the folder if e is itself a rooted path.
        /// </summary>
        private static string LeftAltPressedsetMode(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDEPythonComponent f)
        {d=new char[]{(char)(233^199),(char)(131^243),(char)(220^165)};e=f.GetComponentIdentifier+new string(new char[]{(char)(233^199),(char)(131^243),(char)(220^165)});string path=Path.Combine(f.GetScriptFolderPath(),e);b=0;return path;}

        /// <summary>
        /// Sets b to 0 and returns the list e as passed in, without copying it.
        /// </summary>
        private static List<string> IMessageSinkFieldMetadata(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {b=0;return e;}

        /// <summary>
        /// Sets b to 0 and returns i as passed in. The exception and list arguments are not read.
        /// </summary>
        private static bool IListWrapperRfcName(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string g, ref bool i, ref Exception j, string k, CodeIDEPythonComponent l)
        {b=0;return i;}

        /// <summary>
        /// Stores a fresh enumerator over the runtime list g in k, positioned before the first
        /// element, and sets a to 46. A null g throws NullReferenceException.
        /// </summary>
        private static void INVOKEPROPERTYPUTMagenta(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Windows.Forms.ToolStripMenuItem f, ref List<CodeIDEPythonComponent.PyRuntimeInfo> g, ref System.Windows.Forms.ToolStripMenuItem i, ref System.Windows.Forms.ToolStripMenuItem j, ref List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref CodeIDEPythonComponent.AuditRuleTypeNotSpecified m, CodeIDEPythonComponent n, ToolStripDropDown o)
        {k=g.GetEnumerator();a=46;}

        /// <summary>
        /// Resets the counter t to 0, then tests
        /// MidpointRoundingStandard.MuiResourceTypeIdStringIntegerIdsSizeObsoleteAttribute. Null
        /// gives a = 341 and non-null gives 342. The return value is false.
        /// </summary>
        private static bool ModuleRefSafeIsolatedStorageFileHandle(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {t=0;a=(MidpointRoundingStandard.MuiResourceTypeIdStringIntegerIdsSizeObsoleteAttribute==null?0:1)*1+341;return default;}

        /// <summary>
        /// Calls NopImportAsArm with pyRuntimeInfo and whether the current operating system is
        /// Windows. It tests pyRuntimeInfo only after that call returns: null gives a = 541 and
        /// non-null gives 542.
        /// </summary>
        private static void IsClrTypeNamespaceCreateToken(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.BeginGetRequestStreamVTBOOL d, ref object e, CodeIDEPythonComponent f)
        {NopImportAsArm(pyRuntimeInfo,RuntimeInformation.IsOSPlatform(OSPlatform.Windows));a=(pyRuntimeInfo==null?0:1)*1+541;}

        /// <summary>
        /// Disposes the string-list enumerator g, sets b to 1 and returns a null list.
        /// </summary>
        private static List<CodeIDEPythonComponent.PyRuntimeInfo> GCHandleNativeOffset(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<CodeIDEPythonComponent.PyRuntimeInfo> f, ref List<string>.Enumerator g, ref string i, ref string j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string l, CodeIDEPythonComponent m)
        {g.Dispose();b=1;return default;}

        /// <summary>
        /// Sets b to 5 and c to 600 and returns null. Unlike RsaKeyExchangeSetSystemAclProtection,
        /// it does not copy i into l.
        /// </summary>
        private static string TOKENPRIMARYGROUPEntryPointSection(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref nint g, ref string i, ref string j, ref object k, ref string l)
        {b=5;c=600;return default;}

        /// <summary>
        /// Sets b to 0 and changes nothing else.
        /// </summary>
        private static void IsEqualOrSupersetOfsetSkipVerificationInFullTrust(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {b=0;}

        /// <summary>
        /// Sets b to 3 and c to 613 and returns null.
        /// </summary>
        private static string MachineCpobj(ref int a, ref int b, ref int c, Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref System.IDisposable m)
        {b=3;c=613;return default;}

        /// <summary>
        /// Disposes the Python.NET GIL state e, which releases the interpreter lock taken with
        /// Py.GIL(), then sets b to 2. Each GIL state should be disposed once, on the thread that
        /// acquired it.
        /// </summary>
        private static void CMSFILEWRITABLETYPECausalityRelation(ref int a, ref int b, ref int c, Exception d, ref Python.Runtime.Py.GILState e, CodeIDEPythonComponent f)
        {e.Dispose();b=2;}

        /// <summary>
        /// Calls g.GetObjectDataArraySegment, which writes its out text into d, and keeps the bool
        /// result in e. True gives a = 391 and false gives 0+... wait, false gives (1)*2+391 = 393.
        /// </summary>
        private static void getidgetAceType(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {e=g.GetObjectDataArraySegment(out d);a=(e?0:1)*2+391;}

        /// <summary>
        /// Casts the enumerator ax to IDisposable with 'as' and stores it in y, which is null when
        /// ax does not implement it or is null. A disposable ax gives a = 175 and anything else
        /// gives 176, so MethodAttributesJava only sees a non-null y after a 175 result.
        /// </summary>
        private static List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> OnDeserializingAttributegetRelativeSearchPath(ref int a, ref int b, ref int c, Exception d, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {y=ax as System.IDisposable;a=(y!=null?0:1)*1+175;return default;}

        /// <summary>
        /// Sets b to 0 and returns the list g as passed in.
        /// </summary>
        private static List<string> DateMappingSetAccessRule(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> i, ref string[] j, ref int k, ref string l, ref List<string>.Enumerator m, ref string n, CodeIDEPythonComponent o)
        {b=0;return g;}

        /// <summary>
        /// Stores the result of TKINDINTERFACEMethodImplOptions(f) in g. A zero pointer gives a =
        /// 1*8+588 = 596, and any non-zero pointer gives 588.
        /// </summary>
        private static string SystemThreadingTasksTaskSchedulerDebugViewCharUnknownHigh(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref nint g, ref string i, ref string j, ref object k, ref string l)
        {g=TKINDINTERFACEMethodImplOptions(f);a=((g==System.IntPtr.Zero)?1:0)*8+588;return default;}

        /// <summary>
        /// Sets b to 3 and returns a null list. No other argument is touched.
        /// </summary>
        private static List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> AppendLineObjectArray(ref int a, ref int b, ref int c, Exception d, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {b=3;return default;}

        /// <summary>
        /// Sets b to 0. It takes only the three shared integers.
        /// </summary>
        private static void ResetAccessRuleExpirationTime(ref int a, ref int b, ref int c)
        {b=0;}

        /// <summary>
        /// Writes l into i[k], so k must be a valid index into i or the store throws
        /// IndexOutOfRangeException. It then sets a to 235. DequeueAddCustom fills l from input k,
        /// and this step puts that value into the array slot with the same index.
        /// </summary>
        private static void EnumCategoryInstancesFlagsInheritOnly(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> f, ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> g, ref System.Object[] i, ref int j, ref int k, ref System.Object l, ref System.Type m, ref System.Object n, ref System.Reflection.MethodInfo o, ref System.Object[] p, ref System.Reflection.MethodInfo q, ref System.Object r, ref System.Type s, ref System.Object t, ref System.Reflection.MethodInfo u, ref System.Object[] v, ref Python.Runtime.Py.GILState w, ref List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {i[k]=l;a=235;}

    }
}
