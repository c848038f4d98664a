/*
 * Static step methods for CodeIDEPythonComponent, each of which does one small piece of work on
 * variables passed by reference and then records where control goes next. It does so either by
 * writing a numeric code into a or by setting b, and in one case also c, to a fixed value. Nearly
 * all working state lives in ref parameters, so one step's effects carry over to the next step,
 * and the order of steps decides which enumerator, list or lock is current. Steps branch on static
 * cached fields, advance enumerators, test loop bounds, take a Monitor lock, check the Python
 * engine, deserialize JSON or dispose resources. Non-void steps return null or false, except the
 * three that set b to 0 and hand back a value.
 */
using System;
using System.IO;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Windows.Forms;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Reflection;
using System.Diagnostics;
using System.Text;
using System.Threading;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Text.Json.Nodes;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using Python.Runtime;
using Grasshopper.Kernel.Parameters;
using Microsoft.CSharp;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Rhino;
using Rhino.Geometry;
using Rhino.DocObjects.Tables;
using System.Linq.Expressions;
using GhostWriter;
using System.Text.RegularExpressions;



namespace GhostWriter
{
  public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Reads the current element of enumerator t into aq, then chooses code 118 or 117 depending
    /// only on whether the static AddPathListSecurityEnabled field is already set.
    /// IEnumerator.Current is only meaningful after a MoveNext that returned true, so this step
    /// must follow a successful advance of t, such as the one in
    /// ChangeWrapperHandleStrengthOpenFile.
    /// </summary>
    private static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> lpstrSchemasetCurrencyNegativePattern(ref int a, ref int b, ref int c, Exception d, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
    {
      aq = t.Current;
      if (SoapTokengetAssemblyIsPrivate.AddPathListSecurityEnabled != null)
      {
          a = 118;
      }
      else
      {
          a = 117;
      }

      return null;
    }
    private static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> RequiresStringComparisongetIndex(ref int a, ref int b, ref int c, Exception d, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
    {
      // The Convert-to-IEnumerable call site is created on every call and stored in the static
      // field before it is read back. This differs from the GetMember site below, which is created
      // only while its field is still null and is reused after that.
      SoapTokengetAssemblyIsPrivate.RMControlValidAsDispatch = CallSite<Func<CallSite, object, IEnumerable>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.Convert(Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags.None, typeof(IEnumerable), typeof(CodeIDEPythonComponent)));
      var convertSite = SoapTokengetAssemblyIsPrivate.RMControlValidAsDispatch;
      // Lazily builds the dynamic GetMember call site once, bound in the context of
      // CodeIDEPythonComponent so that member lookup follows that type's accessibility, and caches
      // it in a static field for later calls.
      if (SoapTokengetAssemblyIsPrivate.getParamNamesGetTransparentProxy == null)
      {
          // The four-character member name is assembled at run time from XOR'd character
          // constants. h keeps a reference to the same char array.
          var memberName = new char[4];
          h = memberName;
          memberName[0] = (char)(103u ^ 5u);
          memberName[1] = (char)(147u ^ 252u);
          memberName[2] = (char)(240u ^ 148u);
          memberName[3] = (char)(184u ^ 193u);
          SoapTokengetAssemblyIsPrivate.getParamNamesGetTransparentProxy = CallSite<Func<CallSite, object, object>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.GetMember(Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags.None, new string(memberName), typeof(CodeIDEPythonComponent), new Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo[] { Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo.Create(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags.None, null) }));
      }
      var getMemberSite = SoapTokengetAssemblyIsPrivate.getParamNamesGetTransparentProxy;
      // Dynamically reads the named member from m, converts the result to IEnumerable and takes an
      // enumerator over it. The C# runtime binder throws a RuntimeBinderException if m has no such
      // member or the value cannot be converted, so nothing reaches n in that case.
      var bg = convertSite.Target(convertSite, getMemberSite.Target(getMemberSite, m)).GetEnumerator();
      n = bg;

      // Unconditional continuation code: this step has a single outcome, with the new enumerator
      // stored in n.
      a = 62;
      return null;
    }
    /// <summary>
    /// Disposes the PyDict held in x and sets b to 4, leaving every other parameter untouched. x
    /// must be non-null here, or the call throws NullReferenceException before b is written.
    /// </summary>
    private static void DXYMWeak(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> f, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
    {
      x.Dispose();
      b = 4;
    }
    /// <summary>
    /// Appends j to the result list f, then advances g and picks 561 while elements remain or 565
    /// once the list is exhausted. List&lt;string&gt;.Enumerator is a struct, so only because g is
    /// passed by ref does the MoveNext advance persist in the caller's variable. If the source list
    /// changed since enumeration began, MoveNext throws InvalidOperationException.
    /// </summary>
    private static List<CodeIDEPythonComponent.PyRuntimeInfo> getRemotingConfigurationAssemblyQualifiedName(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<CodeIDEPythonComponent.PyRuntimeInfo> f, ref List<string>.Enumerator g, ref string h, ref string i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string k, CodeIDEPythonComponent l)
    {
      f.Add(j);
      a = (g.MoveNext() ? 561 : 565);
      return null;
    }
    private static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> BeginExceptionBlockRMControlValid(ref int a, ref int b, ref int c, Exception d, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
    {
      // A fresh, empty list is created on each call and published through at, replacing whatever
      // list the caller held there.
      var bd = new List<string>();
      at = bd;
      // Chooses 152 or 151 solely on whether the static GetTypeCompgetWindow field is already set.
      if (SoapTokengetAssemblyIsPrivate.GetTypeCompgetWindow != null)
      {
          a = 152;
      }
      else
      {
          a = 151;
      }

      return null;
    }
    private static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> ChangeWrapperHandleStrengthOpenFile(ref int a, ref int b, ref int c, Exception d, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
    {
      // Loop test over t: 75 when another element is available, 77 when the enumeration has ended.
      // A MoveNext returning false is what ends the loop, and an empty sequence goes straight to
      // 77.
      a = t.MoveNext() ? 75 : 77;
      return null;
    }
    /// <summary>
    /// Takes the Monitor lock on e and returns with it still held. f is the lockTaken flag:
    /// Monitor.Enter requires it to be false on entry, throwing ArgumentException otherwise, and
    /// sets it to true once the lock is acquired, so whoever continues must call Monitor.Exit on e
    /// only when f is true.
    /// </summary>
    private static Task IsFinalizingForUnloadOnStop(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent h)
    {
      Monitor.Enter(e, ref f);
      // Branches while holding the lock, so the Python engine's initialization state is tested
      // under mutual exclusion: 525 when already initialized, 527 when not.
      if (PythonEngine.IsInitialized)
      {
          a = 525;
      }
      else
      {
          a = 527;
      }

      return null;
    }
    /// <summary>
    /// Exit step: sets b to 0 and returns the boolean accumulated in k.
    /// </summary>
    private static bool UserNamegetStartOffset(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object h, ref BoundingBox i, ref object j, ref bool k, ref BoundingBox l, CodeIDEPythonComponent m)
    {
      var n = k;
      b = 0;
      return n;
    }
    /// <summary>
    /// Exit step: sets b to 0 and returns the list in e as the result, with no copy made.
    /// </summary>
    private static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> SystemThreadingThreadLocalDebugViewOriginScheme(ref int a, ref int b, ref int c, Exception d, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
    {
      var bd = e;
      b = 0;
      return bd;
    }
    private static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> AdminNestedPublic(ref int a, ref int b, ref int c, Exception d, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
    {
      // Advances the index ab and tests it against the length of aa. For example, with three
      // elements, ab going from 1 to 2 gives 82, and going from 2 to 3 gives 89. If aa is null,
      // reading Length throws NullReferenceException.
      var bd = ab + 1; ab = bd;
      a = ab < aa.Length ? 82 : 89;
      return null;
    }
    private static bool KeyPairRenewing(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
    {
      // Reads the current element of o into p. As with any IEnumerator, this is only valid after a
      // MoveNext on o returned true.
      p = o.Current;
      // Chooses 331 or 330 only on whether the static getExceptionTypeCompressedStackSwitcher
      // field is set.
      if (setLeaseTimegetCancellationToken.getExceptionTypeCompressedStackSwitcher != null)
      {
          a = 331;
      }
      else
      {
          a = 330;
      }

      return false;
    }
    /// <summary>
    /// Has no component parameter, so it works only on the values passed in. A null enumerator in o
    /// leads to 651 and a non-null one to 650; o is not advanced here.
    /// </summary>
    private static string DecoderExceptionFallbackBufferSetHeaders(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
    {
      if (o == null)
      {
          a = 651;
      }
      else
      {
          a = 650;
      }

      return null;
    }
    private static bool FieldOffsetAttributeOpenExistingResult(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref WindowsDeviceGroupTypeLibVersionAttribute.getFailedAssemblyInfoPI h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m)
    {
      // Advances i over the string sequence: 502 while items remain, 506 at the end, including
      // straight away for an empty sequence.
      a = (i.MoveNext() ? 502 : 506);
      return false;
    }
    private static void BindToNamePublisher(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> f, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
    {
      // Bounds check of index i against the Count of the component's
      // getDirectorySectionDangerousGetHandle collection. With Count 2, i = 0 gives 226 and i = 2
      // gives 238. The check does not reject negative i.
      a = (i < ai.getDirectorySectionDangerousGetHandle.Count ? 226 : 238);
    }
    private static bool GetManagedThunkForUnmanagedMethodPtrToLocalTime(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
    {
      // Passes the set g and the string t to PortableDefineEvent, then advances m, not o, choosing
      // 322 while m has more elements and 349 when it is exhausted.
      PortableDefineEvent(g, t);
      a = (m.MoveNext() ? 322 : 349);
      return false;
    }
    /// <summary>
    /// Records the message of d in the component's persistCompMsg list before branching on the
    /// static pyRuntimeInfo field: 539 when it is set, 540 when it is null.
    /// </summary>
    private static void ResourceManagerReleasingResourcesInterop(ref int a, ref int b, ref int c, ref SecurityAttributeRegisterObjectBound d, ref object e, CodeIDEPythonComponent f)
    {
      f.persistCompMsg.Add(d.Message);
      if (pyRuntimeInfo != null)
      {
          a = 539;
      }
      else
      {
          a = 540;
      }

    }
    /// <summary>
    /// Exit step: sets b to 0 and returns the string in m unchanged.
    /// </summary>
    private static string GetStringBuilderThisAssembly(ref int a, ref int b, ref int c, Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
    {
      var p = m;
      b = 0;
      return p;
    }
    /// <summary>
    /// Sets both b to 5 and c to 619 and returns null. It is the only step here that writes c.
    /// </summary>
    private static string GuidAttributeSequentialLayout(ref int a, ref int b, ref int c, Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
    {
      b = 5;
      c = 619;
      return null;
    }
    /// <summary>
    /// Unconditional jump code 191; no other state is touched.
    /// </summary>
    private static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> getCountJitOnDemand(ref int a, ref int b, ref int c, Exception d, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
    {
      a = 191;
      return null;
    }
    private static Task GetMinutelist(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent h)
    {
      // When given the lockTaken flag from IsFinalizingForUnloadOnStop, this tests whether that
      // Monitor.Enter actually acquired the lock: 532 when f is true, 533 when it is false.
      if (f)
      {
          a = 532;
      }
      else
      {
          a = 533;
      }

      return null;
    }
    /// <summary>
    /// Reads the component's VarpushThreadTransferSendObj field.
    /// </summary>
    private static string BgeUnSDelete(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDEPythonComponent f)
    {
      var i = f.VarpushThreadTransferSendObj;
      char[] j = new char[0];
      d = j;
      // string != compares by value, so this tests the field's text against the string built from
      // the char array j, which d also receives. A differing value gives 14 and an equal one gives
      // 15; a null field counts as different.
      if (i != new string(j))
      {
          a = 14;
      }
      else
      {
          a = 15;
      }

      return null;
    }
    private static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> ImportantKeyContainerPermissionAccessEntry(ref int a, ref int b, ref int c, Exception d, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
    {
      // A null or empty AssemblyConfigurationAttributeInvalidOleVariantTypeException on the
      // component leads to 201, and any other text leads to 200.
      if (string.IsNullOrEmpty(bc.AssemblyConfigurationAttributeInvalidOleVariantTypeException))
      {
          a = 201;
      }
      else
      {
          a = 200;
      }

      return null;
    }
    private static bool TaskExceptionHolderIgnoreCase(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref AddressKindPerMilleSymbol g, ref Version h, ref int i, ref Task j, ref TaskAwaiter k, ref Py.GILState l, ref PyModule m, ref RhinoDoc n, ref GH_Document o, ref string p, ref PyObject q, ref Exception r, CodeIDEPythonComponent s, GH_IReader t)
    {
      // Deserializes the bytes in f as UTF-8 JSON into g, using default options because a null
      // options argument is passed. Malformed JSON throws JsonException. A null f converts to an
      // empty span, which also throws. The JSON literal null yields a null g.
      g = JsonSerializer.Deserialize<AddressKindPerMilleSymbol>((ReadOnlySpan<byte>)f, (JsonSerializerOptions)null);
      // Only a successfully materialized object goes to 475; a null result goes to 476.
      if (g != null)
      {
          a = 475;
      }
      else
      {
          a = 476;
      }

      return false;
    }
    private static string FRequestEditEnumerablePartitionerOptions(ref int a, ref int b, ref int c, Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
    {
      // Disposes the resource held in l and sets b to 3. l must be non-null or the call throws
      // before b is written.
      l.Dispose();
      b = 3;
      return null;
    }
    private static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> GetSourceStartEndremoveUnobservedTaskException(ref int a, ref int b, ref int c, Exception d, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
    {
      // Chooses 91 or 90 depending only on whether the static
      // WindowClassHostDllgetRequestedExecutionLevelUIAccess field is already set.
      if (SoapTokengetAssemblyIsPrivate.WindowClassHostDllgetRequestedExecutionLevelUIAccess != null)
      {
          a = 91;
      }
      else
      {
          a = 90;
      }
      
      return null;
    }
  }
}
