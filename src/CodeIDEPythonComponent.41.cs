/*
 * Each static method here runs one step of the Python script component's work and then hands
 * control back to its caller. It reads and writes the caller's locals through ref parameters and
 * leaves the number of the next step in a. A branch is chosen by arithmetic: a boolean test
 * becomes 1 or 0, is multiplied by an offset and added to a base, so one expression picks one of
 * two successor states. Steps that finish usually set b to 0 and return a value, while other steps
 * set b and c to other codes and return only a default. The steps cover splitting and binding
 * component parameters, calling Python objects and disposing them, releasing component handles,
 * filling PyRuntimeInfo entries, checking the script file path and parsing version strings.
 */
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Parameters.Hints;
using Grasshopper.Kernel.Types;
using Grasshopper.Special;
using Grasshopper.GUI.Base;
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI.Gradient;

using Rhino;
using Rhino.Geometry;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.DocObjects.Tables;
using Rhino.UI;

using Python.Runtime;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Emit;

using System;
using System.IO;
using System.IO.Enumeration;
using System.Reflection;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Text.Json;

#pragma warning disable CA2211
#pragma warning disable CA1303
#pragma warning disable CS8321
#pragma warning disable CS9113
#pragma warning disable CS0168
#pragma warning disable CS0219
#pragma warning disable CS0436

namespace GhostWriter
{
  public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Stores the value from DXYNNStringToken in e, zeroes f and continues at state 619. The
    /// returned string is always null, so the caller gets the result only through e and f.
    /// </summary>
    private static string threadLocalsSandboxInterop(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref nint g, ref string h, ref string i, ref object j, ref string k)
    {
      uint l = DXYNNStringToken();
      e = l;
      uint m = 0U;
      f = m;
      a = 619;
      string n = default;
      return n;
    }

    private static void FieldMetadataCreateAggregatedObject(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> f, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
    {
      // Loop test on y. While y is below f.Count the value is 1 * -6 + 272 = 266. For example,
      // with y = 2 and three entries it is 266, and with y = 3 it is 272, which leaves the loop.
      var ak = ((((y < f.Count) ? 1 : 0) * (-6)) + 272);
      a = ak;
    }

    private static void ThreadPoolCallBackEvidenceLockHolder(ref int a, ref int b, ref int c, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> d, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref int f, ref int g, ref Type h, ref IGH_Param i, ref IGH_Param j, ref int k, ref int l, ref Type m, ref IGH_Param n, ref IGH_Param o, ref object p, CodeIDEPythonComponent q)
    {
      {
        // Both indices advance by one in the same step, so f and g stay in lockstep. The bound is
        // checked only against g.
        var r = f + 1;
        f = r;
        var s = g + 1;
        g = s;
      }
      // Continues at 205 while g still indexes an entry of XmlTypeNameFileSystemEnumerableFactory,
      // and at 214 once g reaches its Count.
      a = ((((g < q.XmlTypeNameFileSystemEnumerableFactory.Count) ? 1 : 0) * (-9)) + 214);
    }

    private static bool BinaryLengthConfig(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
    {
      // Only the codes matter here: b becomes 5 and c becomes 381. The returned bool is just its
      // default, false.
      b = 5;
      c = 381;
      bool x = default;
      return x;
    }

    private static List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> SoapYearMonthSerObjectInfoInit(ref int a, ref int b, ref int c, Exception d, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string type, string param)> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string type, string param)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
    {
      {
        // Advances the index into aa before the bound is checked, so the first test after entry
        // already covers position ab + 1.
        var bd = ab + 1;
        ab = bd;
      }
      // While ab is still below aa.Length the next state is 80 (87 - 7). When ab reaches the
      // length it is 87. With aa.Length = 2 and ab moving from 1 to 2, the result is 87.
      a = ((((ab < aa.Length) ? 1 : 0) * (-7)) + 87);
      List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> be = default;
      return be;
    }

    private static string RegistrationServicesGetBindOptions(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s)
    {
      // Reads the enumerator's current entry into k without calling MoveNext. Advancing the
      // enumerator is left to another step.
      var t = j.Current;
      k = t;
      // Goes to 654 when the directory k exists and to 676 (654 + 22) when it does not.
      a = (((System.IO.Directory.Exists(k)) ? 0 : 1) * (22) + 654);
      string u = default;
      return u;
    }

    private static void MTAINVOCATIONFLAGSNEEDSECURITY(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> f, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
    {
      // z records whether slot y of h already holds a value. f and h are indexed by the same y
      // because h was sized to f.Count.
      z = ((h[y] != null) ? true : false);
      // An optional parameter at position y moves on to 268, and a required one moves on to 267.
      a = ((((f[y].IsOptional) ? 1 : 0) * (1)) + 267);
    }

    private static void FileHashValueSizeAllLocalFiles(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> f, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
    {
      // Stores k in slot j of h. The caller continues at 259.
      h[j] = k;
      a = 259;
    }

    private static List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> GetFileColumnNumbergetAbbreviatedMonthNames(ref int a, ref int b, ref int c, Exception d, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string type, string param)> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string type, string param)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
    {
      // Goes to 83 when z is true and to 85 when z is false.
      a = ((((z) ? 0 : 1) * (2)) + 83);
      List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> be = default;
      return be;
    }

    private static bool EnclosingMarkGetFileNameWithoutExtension(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool h, CodeIDEPythonComponent i, PyObject j, IGH_PreviewArgs k)
    {
      // Releases the Python object held in f. The result of the step then depends only on b being
      // set to 3.
      f.Dispose();
      b = 3;
      bool l = default;
      return l;
    }

    private static bool getInnerExceptionsSecurityContextSwitcher(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
    {
      // Returns the flag u and marks completion with b = 0.
      var x = u;
      b = 0;
      return x;
    }

    private static bool KeyContainerPermissionFlagsgetPlatform(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object h, ref BoundingBox i, ref object j, ref bool k, ref BoundingBox l, CodeIDEPythonComponent m)
    {
      // Returns the flag k and marks completion with b = 0.
      var n = k;
      b = 0;
      return n;
    }

    private static void GenericInstContextAttributeEntry(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> h, ref List<PyObject>.Enumerator i, ref object j, ref object k, PyObject l, IGH_DataAccess m, int n)
    {
      // A new empty list is created for every call. Output n therefore receives an empty list
      // instead of keeping whatever it held before.
      var o = new List<object>();
      f = o;
      {
        m.SetDataList(n, f);
      }
      b = 0;
    }

    private static void CreateTokenIIDIEnumSTOREDEPLOYMENTMETADATAPROPERTY(ref int a, ref int b, ref int c, ref PoprefpopipopigetUsageAllowed d, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
    {
      // Continues at 580 when the static pyRuntimeInfo is null and at 576 when it is set.
      a = (((pyRuntimeInfo == null) ? 1 : 0) * (4) + 576);
    }

    private static List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> getWrapNonExceptionThrowsCustomQueryInterfaceMode(ref int a, ref int b, ref int c, Exception d, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string type, string param)> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string type, string param)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
    {
      {
        // Picks 177 when RemoveClaimRemoveMember is set and 176 when it is null.
        a = (((getIsSingleByteCheckId.RemoveClaimRemoveMember != null) ? 1 : 0) * (1) + 176);
        List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> be = default;
        return be;
      }
    }

    private static bool ClassgetDeclaredConstructors(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
    {
      // v is cleared before the file path is looked up, so no earlier text survives into either
      // branch.
      v = string.Empty;
      e = w.GetScriptFilePath();
      // An existing script file leads to 336 and a missing one leads to 337.
      a = ((((System.IO.File.Exists(e)) ? 0 : 1) * (1)) + 336);
      bool z = default;
      return z;
    }

    private static bool DateTimeRawInfoCHARINFO(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object h, ref BoundingBox i, ref object j, ref bool k, ref BoundingBox l, CodeIDEPythonComponent m)
    {
      // Calls the Python object e with no arguments and keeps the result in g, which is later
      // released through Dispose. The caller continues at 429.
      var n = e.Invoke();
      g = n;
      a = 429;
      bool o = default;
      return o;
    }

    private static void ComEventsMethodShortInlineBrTarget(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
    {
      // If the first handle is already null, nothing is disposed or cleared and the step ends with
      // state 477.
      if ((d.IsInstanceOfTypesetCreate) == null)
      {
        {
          a = 477;
          return;
        }
      }
      else
      {
        (d.IsInstanceOfTypesetCreate).Dispose();
        // The field is cleared right after Dispose. If the next check leaves early, a later call
        // then finds null here and does not dispose this handle twice.
        d.IsInstanceOfTypesetCreate = null;
      }
      // A null second handle returns with state 478. The first handle has already been disposed
      // and its field cleared, but the other fields still hold their references.
      if ((d.ApartmentStateRegisteredWaitHandleSafe) == null)
      {
        {
          a = 478;
          return;
        }
      }
      else
      {
        (d.ApartmentStateRegisteredWaitHandleSafe).Dispose();
      }
// The remaining fields are cleared only after both handles were disposed, so a later call does not
// dispose them a second time.
d.setProviderNameFDefaultCollelem = null;
      d.IsInstanceOfTypesetCreate = null;
      d.ApartmentStateRegisteredWaitHandleSafe = null;
      // b = 0 is reached only when both handles were non-null and have been disposed.
      b = 0;
    }

    private static bool DoubleToIntBitsNumberBufferToDecimal(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool h, CodeIDEPythonComponent i, PyObject j, IGH_PreviewArgs k)
    {
      // Returns the flag h and marks completion with b = 0.
      var l = h;
      b = 0;
      return l;
    }

    private static bool ContractArgumentValidatorAttributeAccountDomainUsersSid(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
    {
      // Disposes r, the IDisposable taken from an enumerator, before setting b to 4.
      r.Dispose();
      b = 4;
      bool x = default;
      return x;
    }

    private static List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> FieldNamesApplicationTrustEnumerator(ref int a, ref int b, ref int c, Exception d, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string type, string param)> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string type, string param)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
    {
      // Only sets b to 4 and c to 148. The returned list is null.
      b = 4;
      c = 148;
      List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> bd = default;
      return bd;
    }

    private static void HostResolvePolicyCreateInstanceFromAndUnwrap(ref int a, ref int b, ref int c, ref string d, bool e, PyRuntimeInfo f)
    {
      // Records the path given in d as the runtime's DLL path and marks the runtime as embedded.
      // Parameter e is not read.
      f.PythonDllPath = d;
f.IsEmbedded = true;
      b = 0;
    }

    private static void GetUpperBoundMbcsString(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> f, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
    {
      {
        // Uses two predicates to split the component's parameter collection into two lists, f and
        // g. The original order is kept within each list.
        f = ai.XmlTypeNameFileSystemEnumerableFactory
             .Where(ReplacementFallbackSafeViewOfFileHandle.SerializationSetValueNativeRegister.DynamicMethodUnwrap)
             .ToList();
        g = ai.XmlTypeNameFileSystemEnumerableFactory
             .Where(ReplacementFallbackSafeViewOfFileHandle.SerializationSetValueNativeRegister.ObjectUserDisableActivateAsActivator)
             .ToList();
        // h gets one slot per entry of f. Later steps read h[y] next to f[y], so the two must stay
        // the same length.
        h = new object[f.Count];
        // Both indices start at zero before the loop at state 261.
        i = 0;
        j = 0;
        a = 261;
      }
    }

    private static void SetLocalSignatureRegisterObject(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> f, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
    {
      // Passes the data access object, index 0 and the Python object ab to
      // getApplicationEvidenceVTUINT. It then sets b to 4 and c to 292.
      ai.getApplicationEvidenceVTUINT(aj, 0, ab);
      b = 4;
      c = 292;
    }

    private static bool GCLargeObjectHeapCompactionModeprimes(ref int a, ref int b, ref int c, Exception d, ref StringComparison e, ref bool f, string g, string h)
    {
      // Always returns false and sets b to 0. Its inputs are not examined.
      var i = false;
      b = 0;
      return i;
    }

    private static void FUNCDISPATCHCMSASSEMBLYDEPLOYMENTFLAGINSTALL(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref Exception h, CodeIDEPythonComponent i)
    {
      // Only marks completion with b = 0. None of the ref values change.
      b = 0;
    }

    private static List<PyRuntimeInfo> NotifyTokenRestrictedSids(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<PyRuntimeInfo> f, ref List<string>.Enumerator g, ref string h, ref string i, ref PyRuntimeInfo j, ref string k, CodeIDEPythonComponent l)
    {
      // Adds entry j to f before the enumerator g is tested.
      f.Add(j);
      // MoveNext both tests and advances g. If another item exists the step goes to 583 (587 - 4),
      // otherwise to 587.
      a = ((((g.MoveNext()) ? 1 : 0) * (-4)) + 587);
      List<PyRuntimeInfo> n = default;
      return n;
    }

    private static void StoreCategoryEnumerationPEPlus(ref int a, ref int b, ref int c, ref PoprefpopipopigetUsageAllowed d, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
    {
      // The opposite test to the one at state 576/580: a non-null pyRuntimeInfo leads to 568 and a
      // null one leads to 558.
      a = ((((pyRuntimeInfo) == null) != true ? 1 : 0) * (10) + 558);
    }

    private static List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> getApplicationIdExceptionType(ref int a, ref int b, ref int c, Exception d, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string type, string param)> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string type, string param)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
    {
      {
        // The as cast yields null when the enumerator t does not implement IDisposable. In that
        // case there is nothing to release.
        var bd = t as IDisposable;
        x = bd;
        // An enumerator that can be disposed goes to 77 and any other goes to 78.
        a = ((((x) != null) ? 0 : 1) * (1) + 77);
        List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> be = default;
        return be;
      }
    }

    private static bool getKeysOrderedAcrossPartitionsBindReferenceToAssemblyManifest(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string g, PyRuntimeInfo h)
    {
      // Always reports true and marks completion with b = 0.
      var i = true;
      b = 0;
      return i;
    }

    private static string IsInvalidNumberUnmappedIdentities(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
    {
      // Only sets b to 0. The returned string is null.
      b = 0;
      string m = default;
      return m;
    }

    private static bool getIsCanceledgetCurrencyDecimalSeparator(ref int a, ref int b, ref int c, ref object d, ref Match e, ref Version f, string g)
    {
      // f is reset to null before the branch, so no version from an earlier call reaches either
      // successor state.
      f = null;
      // A null, empty or whitespace-only g goes to 799. Any other string goes to 800.
      a = ((((string.IsNullOrWhiteSpace(g)) ? 0 : 1) * (1)) + 799);
      var h = default(bool);
      return h;
    }

    private static bool ListDictionaryInternalMVID(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string g, ref bool h, ref Exception i, string j, CodeIDEPythonComponent k)
    {
      // Always returns false and marks completion with b = 0.
      var l = false;
      b = 0;
      return l;
    }

    private static void AllowDashesObjectWithMap(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent l)
    {
      // Clears the static ready flag before state 228 continues. Whatever reads
      // pythonReadyThisSolve sees false until it is set again.
      pythonReadyThisSolve = false;
      a = 228;
    }

    private static Task setPriorityDictionaryKeyCollection(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent h)
    {
      {
        // Sets b to 4 and returns a null Task.
        b = 4;
        Task i = default;
        return i;
      }
    }

    private static bool SimplegetKeyChar(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object h, ref BoundingBox i, ref object j, ref bool k, ref BoundingBox l, CodeIDEPythonComponent m)
    {
      {
        // Sets b to 5 and returns the default false.
        b = 5;
        bool n = default;
        return n;
      }
    }

    private static string SetFaultvarkind(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
    {
      // Sets b to 3 and returns a null string.
      b = 3;
      string p = default;
      return p;
    }

    private static PoprefpopipopigetUsageAllowed CUSTOMTXTS(ref int a, ref int b, ref int c, ref RuntimeVersionMatchClosure d, ref System.Collections.Generic.List<PyRuntimeInfo> e, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo h, ref PyRuntimeInfo i, ref DefaultInterpolatedStringHandler j, ref string k, ref DefaultInterpolatedStringHandler l, BrowserRefreshCustom m, CodeIDEPythonComponent n)
    {
      // Parses the current entry's PythonVersion straight into the closure's field. A text such as
      // "3.11" parses, so the step goes to 600. Unparsable text leaves the field null and goes to
      // 599.
      a = (((Version.TryParse(d.Current.PythonVersion, out d.OSXgetTickCount)) ? 1 : 0) * (1) + 599);
            PoprefpopipopigetUsageAllowed o = default;
            return o;
    }
  }
}
