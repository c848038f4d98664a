/*
 * Holds small static steps of CodeIDEPythonComponent that check Python paths and files, describe
 * an interpreter in a PyRuntimeInfo, walk enumerators and regex matches, take the Python lock and
 * rebuild Grasshopper input parameters. The steps keep no locals of their own. Working values
 * travel through ref parameters, so an enumerator, disposable or path written by one step is what
 * a later step reads. Every method writes an integer into a, b or c, often choosing between two
 * values by a test. Most return null or false, so their real output is in those ref arguments.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using GhostWriter.Properties;
using Grasshopper.GUI;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Special;
using Python.Runtime;
using Rhino;
using Rhino.Runtime;

namespace GhostWriter
{
  public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Copies the component's RemoveRangeIsNotPublic value into its Description, then sets b to 0;
    /// no other argument is touched.
    /// </summary>
    private static void getPreviousApplicationIdentitySuspended(
      ref int a,
      ref int b,
      ref int c,
      ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> d,
      ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> e,
      ref int f,
      ref int g,
      ref Type i,
      ref IGH_Param j,
      ref IGH_Param k,
      ref int l,
      ref int m,
      ref Type n,
      ref IGH_Param o,
      ref IGH_Param p,
      ref object q,
      CodeIDEPythonComponent r)
    {
      r.Description = r.RemoveRangeIsNotPublic;
      b = 0;
    }

    /// <summary>
    /// Sets a to 587 when the static field getSupportsDynamicPartitionsCCCDECL of
    /// GenericMethodUCOMIStream holds a value and to 586 when it is null; the bool result is always
    /// false and carries no information.
    /// </summary>
    private static bool ISymbolDocumentRunSynchronously(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref string e,
      ref string f,
      ref HashSet<string> g,
      ref Py.GILState i,
      ref object j,
      ref object k,
      ref object l,
      ref object m,
      ref IEnumerator n,
      ref object o,
      ref IEnumerator p,
      ref object q,
      ref string r,
      ref IDisposable s,
      ref int t,
      ref string u,
      ref bool v,
      ref string w,
      CodeIDEPythonComponent x)
    {
      a = GenericMethodUCOMIStream.getSupportsDynamicPartitionsCCCDECL != null ? 587 : 586;
      return false;
    }

    /// <summary>
    /// Builds a new PyRuntimeInfo from the lines in l, trimming each, stores it in m and branches
    /// on whether a DLL path was found; the method returns null, so the result goes out only
    /// through m.
    /// </summary>
    private static CodeIDEPythonComponent.PyRuntimeInfo ClientSponsorIEquatable(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref object e,
      ref Process f,
      ref string g,
      ref string i,
      ref DefaultInterpolatedStringHandler j,
      ref CodeIDEPythonComponent.PyRuntimeInfo k,
      ref string[] l,
      ref PyRuntimeInfo m,
      ref string n,
      ref string o,
      ref string p,
      ref Exception q,
      ref string r,
      string s,
      bool t)
    {
      PyRuntimeInfo pyRuntimeInfo = new PyRuntimeInfo();
      // s is the interpreter executable path and is kept as given, untrimmed, while every other
      // field comes from l.
      pyRuntimeInfo.PythonExe = s;
      // Reads l by fixed position: 0 is the home folder, then indices 2 through 8 in order, and
      // index 1 is not read here. l must have at least nine entries or an IndexOutOfRangeException
      // is thrown, and a null entry throws on Trim.
      pyRuntimeInfo.PythonHome = l[0].Trim();
      pyRuntimeInfo.PythonLib = l[2].Trim();
      pyRuntimeInfo.PythonDllPath = l[3].Trim();
      pyRuntimeInfo.PythonVersion = l[4].Trim();
      pyRuntimeInfo.VersionDll = l[5].Trim();
      pyRuntimeInfo.SysPath = l[6].Trim();
      pyRuntimeInfo.Architecture = l[7].Trim();
      pyRuntimeInfo.OpenSslVersion = l[8].Trim();
      m = pyRuntimeInfo;
      // Trim turns a whitespace-only line into an empty string. For example, l[3] = "   " gives
      // PythonDllPath = "" and a = 511, while l[3] = " x.dll " gives "x.dll" and a = 519.
      a = string.IsNullOrEmpty(m.PythonDllPath) ? 511 : 519;
      return null;
    }

    /// <summary>
    /// Releases the object held in s through Dispose and then sets b to 4; s must be non-null here,
    /// since calling Dispose on null throws NullReferenceException.
    /// </summary>
    private static bool RIPEMDManagedFullTrustZoneTrusted(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref string e,
      ref string f,
      ref HashSet<string> g,
      ref Py.GILState i,
      ref object j,
      ref object k,
      ref object l,
      ref object m,
      ref IEnumerator n,
      ref object o,
      ref IEnumerator p,
      ref object q,
      ref string r,
      ref IDisposable s,
      ref int t,
      ref string u,
      ref bool v,
      ref string w,
      CodeIDEPythonComponent x)
    {
      s.Dispose();
      b = 4;
      return false;
    }

    /// <summary>
    /// Sets b to 4 and returns false without reading any other argument; it ends like
    /// RIPEMDManagedFullTrustZoneTrusted but disposes nothing.
    /// </summary>
    private static bool ASCIIEncodingCurrencyGroupSeparator(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref string e,
      ref string f,
      ref HashSet<string> g,
      ref Py.GILState i,
      ref object j,
      ref object k,
      ref object l,
      ref object m,
      ref IEnumerator n,
      ref object o,
      ref IEnumerator p,
      ref object q,
      ref string r,
      ref IDisposable s,
      ref int t,
      ref string u,
      ref bool v,
      ref string w,
      CodeIDEPythonComponent x)
    {
      b = 4;
      return false;
    }

    /// <summary>
    /// Sets a to 330 when rhinoPyPath is null or empty and to 329 when it holds text; because the
    /// method is static, rhinoPyPath is reached as a static or constant member.
    /// </summary>
    private static void SyncStackByteLength(
      ref int a,
      ref int b,
      ref int c,
      ref object d,
      ref string e,
      ref SetNumberOfFramesReflectionRestrictedMemberAccess f,
      ref DefaultInterpolatedStringHandler g,
      CodeIDEPythonComponent i)
    {
      a = string.IsNullOrEmpty(rhinoPyPath) ? 330 : 329;
    }

    /// <summary>
    /// Sets a to 418 unconditionally and returns null; none of the list, enumerator or string
    /// arguments are read.
    /// </summary>
    private static string VTARRAYMachineKeyStore(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref List<string> e,
      ref string f,
      ref string g,
      ref object i,
      ref string j,
      ref List<string>.Enumerator k,
      ref string l,
      ref string[] m,
      ref int n,
      ref string o,
      ref IEnumerator<string> p,
      ref string q,
      ref IEnumerator<string> r,
      ref string s,
      ref string t)
    {
      a = 418;
      return null;
    }

    /// <summary>
    /// Takes the entry at index k of j into l and records in a whether that folder exists: 486 when
    /// it does not and 485 when it does.
    /// </summary>
    private static PyRuntimeInfo EventCommandEventArgsEmit(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref bool e,
      ref List<string> f,
      ref string g,
      ref object i,
      ref string[] j,
      ref int k,
      ref string l,
      ref string m,
      ref List<string> n,
      ref List<string> o,
      ref IEnumerator<string> p,
      ref string q,
      ref string r,
      ref PyRuntimeInfo s,
      ref string t,
      ref PyRuntimeInfo u,
      string v,
      CodeIDEPythonComponent w)
    {
      string path = j[k];
      l = path;
      // Directory.Exists returns false rather than throwing for a null, empty or malformed path,
      // so those cases take the 486 branch; j[k] with k outside the array bounds throws before the
      // test.
      a = !Directory.Exists(l) ? 486 : 485;
      return null;
    }

    /// <summary>
    /// Copies m into n, then sets b to 3 and c to 447; no test is made, so this step always ends
    /// the same way.
    /// </summary>
    private static string DispatchChannelSinkProviderIsJitIntrinsic(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref Process e,
      ref object f,
      ref Regex g,
      ref IEnumerator i,
      ref string j,
      ref string k,
      ref string l,
      ref string m,
      ref string n,
      ref string o,
      ref IDisposable p)
    {
      string str = m;
      n = str;
      b = 3;
      c = 447;
      return null;
    }

    /// <summary>
    /// Replaces the input parameter at position f with a fresh parameter of type i, configured from
    /// the entry at index g of PushpushgetHasInfo, keeping the same position in the input list.
    /// </summary>
    private static void IEnumUnknownBlt(
      ref int a,
      ref int b,
      ref int c,
      ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> d,
      ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> e,
      ref int f,
      ref int g,
      ref Type i,
      ref IGH_Param j,
      ref IGH_Param k,
      ref int l,
      ref int m,
      ref Type n,
      ref IGH_Param o,
      ref IGH_Param p,
      ref object q,
      CodeIDEPythonComponent r)
    {
      // The old parameter is unregistered first, so registering the new one at index f puts it
      // back in the same slot instead of shifting the others; f must be a valid index into
      // Params.Input.
      r.Params.UnregisterInputParameter(r.Params.Input[f], true);
      // i must be a concrete type with a public parameterless constructor and must implement
      // IGH_Param; otherwise Activator.CreateInstance or the cast throws.
      IGH_Param instance = (IGH_Param) Activator.CreateInstance(i);
      j = instance;
      j.Name = r.PushpushgetHasInfo[g].Name;
      // NickName takes the entry's Name as well, so the new parameter's nickname and name are
      // equal.
      j.NickName = r.PushpushgetHasInfo[g].Name;
      j.Description = r.PushpushgetHasInfo[g].Description;
      j.Access = r.PushpushgetHasInfo[g].Access;
      // Access and Optional are copied so that the new parameter keeps the item, list or tree
      // access mode and the optional flag described by the entry.
      j.Optional = r.PushpushgetHasInfo[g].IsOptional;
      // After registration, a is set to 201.
      r.Params.RegisterInputParam(j, f);
      a = 201;
    }

    /// <summary>
    /// Sets b to 0 and returns null; no other argument changes.
    /// </summary>
    private static string PopDirectionIsolateIntegerIdsSize(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref Process e,
      ref object f,
      ref Regex g,
      ref IEnumerator i,
      ref string j,
      ref string k,
      ref string l,
      ref string m,
      ref string n,
      ref string o,
      ref IDisposable p)
    {
      b = 0;
      return null;
    }

    /// <summary>
    /// Checks whether the enumerator i also implements IDisposable, the check a foreach over a
    /// non-generic IEnumerator makes before disposing it.
    /// </summary>
    private static string getXmlTypeNamespaceHostSecurityManagerOptions(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref Process e,
      ref object f,
      ref Regex g,
      ref IEnumerator i,
      ref string j,
      ref string k,
      ref string l,
      ref IDisposable m)
    {
      IDisposable disposable = i as IDisposable;
      m = disposable;
      // The as cast yields null for an enumerator that does not implement IDisposable, giving a =
      // 376; a disposable enumerator is kept in m and gives 375.
      a = m == null ? 376 : 375;
      return null;
    }

    /// <summary>
    /// Sets a to 490 when the first element of f is null and to 491 otherwise; f must contain at
    /// least one element, since f[0] on an empty list throws ArgumentOutOfRangeException.
    /// </summary>
    private static PyRuntimeInfo VTUIEncodedEnumType(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref bool e,
      ref List<string> f,
      ref string g,
      ref object i,
      ref string[] j,
      ref int k,
      ref string l,
      ref string m,
      ref List<string> n,
      ref List<string> o,
      ref IEnumerator<string> p,
      ref string q,
      ref string r,
      ref PyRuntimeInfo s,
      ref string t,
      ref PyRuntimeInfo u,
      string v,
      CodeIDEPythonComponent w)
    {
      a = f[0] == null ? 490 : 491;
      return null;
    }

    /// <summary>
    /// Disposes the object held in y, then sets b to 4; y must have been set by an earlier step,
    /// since y.Dispose() on null throws.
    /// </summary>
    private static List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> IgnoreAllocateBufferAged(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> e,
      ref string f,
      ref string[] g,
      ref object i,
      ref string j,
      ref Py.GILState k,
      ref object l,
      ref object m,
      ref object n,
      ref IEnumerator o,
      ref object p,
      ref object q,
      ref string r,
      ref Dictionary<string, (string Path, string Content)> s,
      ref Regex t,
      ref IEnumerator u,
      ref string v,
      ref string w,
      ref string x,
      ref IDisposable y,
      ref Dictionary<string, (string Path, string Content)> z,
      ref bool aa,
      ref string[] ab,
      ref int ac,
      ref string ad,
      ref Match ae,
      ref int af,
      ref int ag,
      ref int ah,
      ref int ai,
      ref object aj,
      ref string ak,
      ref string al,
      ref bool am,
      ref string an,
      ref string ao,
      ref List<string> ap,
      ref object aq,
      ref object ar,
      ref object @as,
      ref object at,
      ref List<string> au,
      ref object av,
      ref object aw,
      ref IEnumerator ax,
      ref object ay,
      ref int az,
      ref string ba,
      ref bool bb,
      ref string bc,
      CodeIDEPythonComponent bd)
    {
      y.Dispose();
      b = 4;
      return null;
    }

    /// <summary>
    /// Resets o to null before the check, so no value from an earlier step stays in it, then
    /// records in a whether the file named by n exists.
    /// </summary>
    private static PyRuntimeInfo SetAccessRuleProtectionEnqueue(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref object e,
      ref Process f,
      ref string g,
      ref string i,
      ref DefaultInterpolatedStringHandler j,
      ref CodeIDEPythonComponent.PyRuntimeInfo k,
      ref string[] l,
      ref PyRuntimeInfo m,
      ref string n,
      ref string o,
      ref string p,
      ref Exception q,
      ref string r,
      string s,
      bool t)
    {
      string str = null;
      o = str;
      // File.Exists is false for a null, empty or invalid path and for a path that names a folder,
      // and all of these give 516; an existing file gives 515.
      a = !File.Exists(n) ? 516 : 515;
      return null;
    }

    /// <summary>
    /// Sets a to 410 when the enumerator r is null and to 409 when it is present; no other argument
    /// is read.
    /// </summary>
    private static string TypeNameNativesetAsBool(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref List<string> e,
      ref string f,
      ref string g,
      ref object i,
      ref string j,
      ref List<string>.Enumerator k,
      ref string l,
      ref string[] m,
      ref int n,
      ref string o,
      ref IEnumerator<string> p,
      ref string q,
      ref IEnumerator<string> r,
      ref string s,
      ref string t)
    {
      a = r == null ? 410 : 409;
      return null;
    }

    /// <summary>
    /// Sets b to 5 and c to 471 and returns null; k and the other arguments are not read.
    /// </summary>
    private static List<string> FileSizeContinuationTask(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref List<string> e,
      ref object f,
      ref IEnumerator<string> g,
      ref string i,
      ref string j,
      string k)
    {
      b = 5;
      c = 471;
      return null;
    }

    /// <summary>
    /// Reads the regex match at the current position of u, stores its three captured groups as a
    /// name-to-(Path, Content) entry in s, then advances u.
    /// </summary>
    private static List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> ResourceAttributesgetLocalVariables(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> e,
      ref string f,
      ref string[] g,
      ref object i,
      ref string j,
      ref Py.GILState k,
      ref object l,
      ref object m,
      ref object n,
      ref IEnumerator o,
      ref object p,
      ref object q,
      ref string r,
      ref Dictionary<string, (string Path, string Content)> s,
      ref Regex t,
      ref IEnumerator u,
      ref string v,
      ref string w,
      ref string x,
      ref IDisposable y,
      ref Dictionary<string, (string Path, string Content)> z,
      ref bool aa,
      ref string[] ab,
      ref int ac,
      ref string ad,
      ref Match ae,
      ref int af,
      ref int ag,
      ref int ah,
      ref int ai,
      ref object aj,
      ref string ak,
      ref string al,
      ref bool am,
      ref string an,
      ref string ao,
      ref List<string> ap,
      ref object aq,
      ref object ar,
      ref object @as,
      ref object at,
      ref List<string> au,
      ref object av,
      ref object aw,
      ref IEnumerator ax,
      ref object ay,
      ref int az,
      ref string ba,
      ref bool bb,
      ref string bc,
      CodeIDEPythonComponent bd)
    {
      // u.Current must be a Match, because the explicit cast throws InvalidCastException for
      // anything else; a group that did not take part in the match yields an empty string, not
      // null.
      Match current = (Match) u.Current;
      string str1 = current.Groups[1].Value;
      v = str1;
      string str2 = current.Groups[2].Value;
      w = str2;
      string str3 = current.Groups[3].Value;
      x = str3;
      // The dictionary indexer overwrites an existing key, so when two matches share the same
      // group 1 text the later one wins. For example, groups "util", "lib/util.py" and "def f():
      // pass" give s["util"] = ("lib/util.py", "def f(): pass").
      s[v] = (w, x);
      // a is 63 while u has another match and 65 once it is exhausted.
      a = u.MoveNext() ? 63 : 65;
      return null;
    }

    /// <summary>
    /// Sets a to 539 when i has a null or empty PythonDllPath and to 538 when it has one; the two
    /// Version references and g are not touched.
    /// </summary>
    private static bool ThrowIfCancellationRequestedgetIsString(
      ref int a,
      ref int b,
      ref int c,
      ref object d,
      ref Version e,
      ref Version f,
      ref string g,
      CodeIDEPythonComponent.PyRuntimeInfo i)
    {
      a = string.IsNullOrEmpty(i.PythonDllPath) ? 539 : 538;
      return false;
    }

    /// <summary>
    /// Sets b to 4 and returns a null Task; the Task in g is neither read nor awaited.
    /// </summary>
    private static Task getParamTypesRSAPKCSKeyExchangeFormatter(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref object e,
      ref bool f,
      ref Task g,
      CodeIDEPythonComponent i)
    {
      b = 4;
      return null;
    }

    /// <summary>
    /// Records in a whether the folder v exists: 478 when it does not and 477 when it does.
    /// </summary>
    private static PyRuntimeInfo ruleIsolationDllName(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref bool e,
      ref List<string> f,
      ref string g,
      ref object i,
      ref string[] j,
      ref int k,
      ref string l,
      ref string m,
      ref List<string> n,
      ref List<string> o,
      ref IEnumerator<string> p,
      ref string q,
      ref string r,
      ref PyRuntimeInfo s,
      ref string t,
      ref PyRuntimeInfo u,
      string v,
      CodeIDEPythonComponent w)
    {
      a = !Directory.Exists(v) ? 478 : 477;
      return null;
    }

    /// <summary>
    /// Sets b to 0 and leaves the Python lock state, document and exception arguments unchanged.
    /// </summary>
    private static void getLargestWindowWidthsetCursorSize(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref string e,
      ref string f,
      ref Py.GILState g,
      ref object i,
      ref object j,
      ref RhinoDoc k,
      ref GH_Document l,
      ref PyObject m,
      ref Exception n,
      CodeIDEPythonComponent o)
    {
      b = 0;
    }

    /// <summary>
    /// Clears f to null first, so no Version from an earlier step stays in it. It then sets a to
    /// 543 when g has visible text and to 542 when g is null, empty or only whitespace, such as "
    /// ".
    /// </summary>
    private static bool DoAsyncCallMvidValue(
      ref int a,
      ref int b,
      ref int c,
      ref object d,
      ref Match e,
      ref Version f,
      string g)
    {
      f = null;
      a = !string.IsNullOrWhiteSpace(g) ? 543 : 542;
      return false;
    }

    /// <summary>
    /// Advances the non-generic enumerator o and sets a to 51 when another element is available and
    /// to 180 when the sequence is finished.
    /// </summary>
    private static List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> StlocSClosedDelegateOnly(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> e,
      ref string f,
      ref string[] g,
      ref object i,
      ref string j,
      ref Py.GILState k,
      ref object l,
      ref object m,
      ref object n,
      ref IEnumerator o,
      ref object p,
      ref object q,
      ref string r,
      ref Dictionary<string, (string Path, string Content)> s,
      ref Regex t,
      ref IEnumerator u,
      ref string v,
      ref string w,
      ref string x,
      ref IDisposable y,
      ref Dictionary<string, (string Path, string Content)> z,
      ref bool aa,
      ref string[] ab,
      ref int ac,
      ref string ad,
      ref Match ae,
      ref int af,
      ref int ag,
      ref int ah,
      ref int ai,
      ref object aj,
      ref string ak,
      ref string al,
      ref bool am,
      ref string an,
      ref string ao,
      ref List<string> ap,
      ref object aq,
      ref object ar,
      ref object @as,
      ref object at,
      ref List<string> au,
      ref object av,
      ref object aw,
      ref IEnumerator ax,
      ref object ay,
      ref int az,
      ref string ba,
      ref bool bb,
      ref string bc,
      CodeIDEPythonComponent bd)
    {
      a = o.MoveNext() ? 51 : 180;
      return null;
    }

    /// <summary>
    /// Sets a to 563 unconditionally and returns false.
    /// </summary>
    private static bool getThreadingModelGetTimeOfLastChange(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref string e,
      ref string f,
      ref HashSet<string> g,
      ref Py.GILState i,
      ref object j,
      ref object k,
      ref object l,
      ref object m,
      ref IEnumerator n,
      ref object o,
      ref IEnumerator p,
      ref object q,
      ref string r,
      ref IDisposable s,
      ref int t,
      ref string u,
      ref bool v,
      ref string w,
      CodeIDEPythonComponent x)
    {
      a = 563;
      return false;
    }

    /// <summary>
    /// Sets a to 64 unconditionally and returns null.
    /// </summary>
    private static List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> AllMembershipConditionFUNCFLAGFDEFAULTBIND(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> e,
      ref string f,
      ref string[] g,
      ref object i,
      ref string j,
      ref Py.GILState k,
      ref object l,
      ref object m,
      ref object n,
      ref IEnumerator o,
      ref object p,
      ref object q,
      ref string r,
      ref Dictionary<string, (string Path, string Content)> s,
      ref Regex t,
      ref IEnumerator u,
      ref string v,
      ref string w,
      ref string x,
      ref IDisposable y,
      ref Dictionary<string, (string Path, string Content)> z,
      ref bool aa,
      ref string[] ab,
      ref int ac,
      ref string ad,
      ref Match ae,
      ref int af,
      ref int ag,
      ref int ah,
      ref int ai,
      ref object aj,
      ref string ak,
      ref string al,
      ref bool am,
      ref string an,
      ref string ao,
      ref List<string> ap,
      ref object aq,
      ref object ar,
      ref object @as,
      ref object at,
      ref List<string> au,
      ref object av,
      ref object aw,
      ref IEnumerator ax,
      ref object ay,
      ref int az,
      ref string ba,
      ref bool bb,
      ref string bc,
      CodeIDEPythonComponent bd)
    {
      a = 64;
      return null;
    }

    /// <summary>
    /// Converts the native pointer g into a managed string by reading ANSI characters up to the
    /// first zero byte, stores it in i and branches on whether anything was read.
    /// </summary>
    private static string getOaepHashAlgorithmCanResume(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref uint e,
      ref uint f,
      ref IntPtr g,
      ref string i,
      ref string j,
      ref object k,
      ref string l)
    {
      string str = Marshal.PtrToStringAnsi(g);
      i = str;
      // Marshal.PtrToStringAnsi returns null for IntPtr.Zero, so a null pointer and a pointer to
      // an empty string both give a = 360; any text gives 353.
      a = !string.IsNullOrEmpty(i) ? 353 : 360;
      return null;
    }

    /// <summary>
    /// Sets a to 603 when a Python lock state is held in i and to 604 when i is null.
    /// </summary>
    private static bool ConditionalAttributeLegacyBehavior(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref string e,
      ref string f,
      ref HashSet<string> g,
      ref Py.GILState i,
      ref object j,
      ref object k,
      ref object l,
      ref object m,
      ref IEnumerator n,
      ref object o,
      ref IEnumerator p,
      ref object q,
      ref string r,
      ref IDisposable s,
      ref int t,
      ref string u,
      ref bool v,
      ref string w,
      CodeIDEPythonComponent x)
    {
      a = i != null ? 603 : 604;
      return false;
    }

    /// <summary>
    /// Acquires the Python global interpreter lock and sets a to 223.
    /// </summary>
    private static void SendToResourceTableMappingFinalStringMapped(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref Task e,
      ref object f,
      ref TaskAwaiter g,
      ref Py.GILState i,
      ref Exception j,
      ref Exception k,
      ref string l,
      CodeIDEPythonComponent m)
    {
      // Py.GIL blocks until the lock is held and returns a state object, which is kept in i. The
      // lock stays held until that state is disposed, so i has to be disposed on every exit path,
      // including failures.
      Py.GILState gilState = Py.GIL();
      i = gilState;
      a = 223;
    }

    /// <summary>
    /// Returns the full path of the folder that contains EventCacheKeyGetKey and sets b to 0. For
    /// example, C:\tools\py\python.exe gives C:\tools\py. Directory.GetParent returns null for a
    /// root path such as C:\, and reading FullName then throws.
    /// </summary>
    private static string IsolatedStorageFilePermissionSystemAclProtected(
      ref int a,
      ref int b,
      ref int c,
      ref object d,
      CodeIDEPythonComponent e)
    {
      string fullName = Directory.GetParent(e.EventCacheKeyGetKey).FullName;
      b = 0;
      return fullName;
    }

    /// <summary>
    /// Sets a to 411 unconditionally and returns null.
    /// </summary>
    private static string AbortRequestedReadFromUnderlyingStreamAsyncd(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref List<string> e,
      ref string f,
      ref string g,
      ref object i,
      ref string j,
      ref List<string>.Enumerator k,
      ref string l,
      ref string[] m,
      ref int n,
      ref string o,
      ref IEnumerator<string> p,
      ref string q,
      ref IEnumerator<string> r,
      ref string s,
      ref string t)
    {
      a = 411;
      return null;
    }

    /// <summary>
    /// Sets b to 4 and c to 423, reads nothing else and returns null.
    /// </summary>
    private static string EncoderReplacementFallbackDoesTextualDefinitionMatchTextualReference(
      ref int a, ref int b, ref int c, Exception d,
      ref List<string> e, ref string f, ref string g, ref object i, ref string j,
      ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o,
      ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
    {
      b = 4;
      c = 423;
      return null;
    }

    /// <summary>
    /// Starts an enumeration over the component's persistCompMsg list of message level and text
    /// pairs, stores the enumerator in e and sets a to 293.
    /// </summary>
    private static void UpdateKwdTriggersscode(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e,
      ref Tuple<GH_RuntimeMessageLevel, string> f,
      CodeIDEPythonComponent g)
    {
      List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator enumerator = g.persistCompMsg.GetEnumerator();
      // List<T>.Enumerator is a struct, so it is kept in the ref argument e and not copied,
      // because MoveNext on a copy would not advance e. Adding to or removing from persistCompMsg
      // while this enumerator is in use makes its next MoveNext throw InvalidOperationException.
      e = enumerator;
      a = 293;
    }

    /// <summary>
    /// Calls LocationgetNewEnum with s, letting it fill t through its out parameter, and sets a to
    /// 497 when it returns true and to 496 when it returns false.
    /// </summary>
    private static CodeIDEPythonComponent.PyRuntimeInfo getEffectiveKeySizegetXmlFieldOrder(
      ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<string> f, ref string g, ref object i,
      ref string[] j, ref int k, ref string l, ref string m, ref List<string> n, ref List<string> o,
      ref IEnumerator<string> p, ref string q, ref string r, ref PyRuntimeInfo s, ref string t,
      ref PyRuntimeInfo u, string v, CodeIDEPythonComponent w)
    {
      a = LocationgetNewEnum(s, out t) ? 497 : 496;
      return null;
    }

    /// <summary>
    /// Tests only the file name part of j against the regex g, so folder names in the path cannot
    /// produce a match.
    /// </summary>
    private static string setCurrentCultureModifierSymbol(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref Process e,
      ref object f,
      ref Regex g,
      ref IEnumerator i,
      ref string j,
      ref string k,
      ref string l,
      ref IDisposable m)
    {
      // Path.GetFileName keeps the text after the last directory separator, for example
      // C:\py\libpy.dll gives libpy.dll; a null j gives null, and g.IsMatch then throws
      // ArgumentNullException.
      string fileName = Path.GetFileName(j);
      k = fileName;
      // a is 371 for a matching name and 372 otherwise.
      a = g.IsMatch(k) ? 371 : 372;
      return null;
    }

    /// <summary>
    /// Sets a to 160 unconditionally and returns null.
    /// </summary>
    private static List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> LdfldGetCustData(
      ref int a, ref int b, ref int c, Exception d,
      ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> e, ref string f, ref string[] g,
      ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o,
      ref object p, ref object q, ref string r, ref Dictionary<string, (string Path, string Content)> s,
      ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y,
      ref Dictionary<string, (string Path, string Content)> z, ref bool aa, ref string[] ab, ref int ac,
      ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak,
      ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq,
      ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw,
      ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
    {
      a = 160;
      return null;
    }

    /// <summary>
    /// Sets a to 97 when the static member SubcategoryMembershipMemberPrimitiveTyped of
    /// SystemAuditCallbackCMSASSEMBLYDEPLOYMENTFLAGINSTALL is set and to 96 when it is null.
    /// </summary>
    private static List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> cPropertiesToTestHasDefaultValue(
      ref int a, ref int b, ref int c, Exception d,
      ref List<getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> e, ref string f, ref string[] g,
      ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o,
      ref object p, ref object q, ref string r, ref Dictionary<string, (string Path, string Content)> s,
      ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y,
      ref Dictionary<string, (string Path, string Content)> z, ref bool aa, ref string[] ab, ref int ac,
      ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak,
      ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq,
      ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw,
      ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
    {
      a = SystemAuditCallbackCMSASSEMBLYDEPLOYMENTFLAGINSTALL.SubcategoryMembershipMemberPrimitiveTyped != null ? 97 : 96;
      return null;
    }
  }
}
