/*
 * Small static step methods of the Grasshopper component that runs Python code. Each one acts on
 * state the caller passes by reference and writes an integer code into a, and in some cases into b
 * and c. Many codes are computed as (test ? 1 : 0) * factor + base, so the method yields one of
 * two fixed numbers from a single test: a file existing, the Python engine being initialized, a
 * set accepting a new item, or an enumerator advancing. State also flows through the component
 * instance: one step parses parameters into setSurrogateSelectorXmlAttribute, another reads
 * IsOutput from that list, and another invokes the cached Python object. Most return values are
 * default, so real results come back through the ref parameters.
 */
using Grasshopper.Kernel.Parameters;
using Python.Runtime;
using System.Reflection;
using Grasshopper;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Grasshopper.Kernel.Types;
using System.Text.RegularExpressions;
using static GhostWriter.CodeIDEPythonComponent;
using Rhino;
using Grasshopper.Kernel;
using System.Diagnostics;
using System.IO;
using Python.Runtime.Codecs;
using GH_IO;
using GH_IO.Serialization;
using System;
using System.Threading.Tasks;
using Grasshopper.Kernel.Undo;
using Grasshopper.Kernel.Undo.Actions;
using System.Collections;
using Microsoft.CodeAnalysis.Scripting;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace GhostWriter
{
  /// <summary>
  /// Represents a Grasshopper component that executes Python code within the Rhino environment.
  /// This component allows for the execution of dynamic Python scripts and integrates
  /// with Grasshopper's data flow architecture.
  /// </summary>
  public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Calls the cached Python script object with positional and keyword arguments, stores the
    /// call's result in ac, and writes a code into a that depends on how many entries g holds.
    /// </summary>
    private static void getMinuteSupportsLastError(ref int a,
      ref int b, ref int c, Exception d, ref object e, ref
      List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> f, ref
      List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> g, ref object[] i,
      ref int j, ref int k, ref object l, ref Type m, ref
      object n, ref global::System.Reflection.MethodInfo o,
      ref object[] p, ref global::System.Reflection.MethodInfo
       q, ref object r, ref Type s, ref object t, ref global::System.Reflection.MethodInfo u,
      ref object[] v, ref global::Python.Runtime.Py.GILState w, ref
      List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref
      PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae,
      ref int af, ref PyObject ag, ref PythonException ah,
      ref Exception ai, CodeIDEPythonComponent aj,
      global::Grasshopper.Kernel.IGH_DataAccess ak)
    {
      // Runs before the cast and call below, so the object read from OwnerFromAsync reflects
      // whatever UpdateCacheScriptObject leaves in place.
      aj.UpdateCacheScriptObject();
      // Python.NET's Invoke(PyTuple, PyDict) calls the object with ab as the positional arguments
      // and y as the keyword arguments, so both must already be built. An exception raised by the
      // Python code propagates out of this method before a is written.
      PyObject invokeResult = ((PyObject)aj.OwnerFromAsync).Invoke(ab, y);
      ac = invokeResult;
      // If g.Count > 1 the term is (1 - 1) * -1 * 10 + 252 = 252. For 0 or 1 items it is (0 - 1) *
      // -1 * 10 + 252 = 262.
      int num = ((g.Count > 1 ? 1 : 0) + -1) * -1 * 10 + 252;
      a = num;
    }
    /// <summary>
    /// Creates an empty PyObject list and an empty PyDict, hands them back through x and y, and
    /// writes the fixed code 241 into a.
    /// </summary>
    private static void LdlocSGetCheckSum(ref int a, ref int b,
      ref int c, Exception d, ref object e, ref
      List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> f, ref
      List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> g, ref object[] i,
      ref int j, ref int k, ref object l, ref Type m, ref
      object n, ref MethodInfo o, ref object[] p, ref MethodInfo
       q, ref object r, ref Type s, ref object t, ref MethodInfo u,
      ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref
      PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref
      PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref
      PyObject ag, ref PythonException ah, ref Exception ai,
      CodeIDEPythonComponent aj, IGH_DataAccess ak)
    {
      List<PyObject> removingDuration = new List<PyObject>();
      x = removingDuration;
      // This dictionary fills the same y slot that getMinuteSupportsLastError passes to Invoke as
      // keyword arguments, so it starts empty and nothing in this method adds to it.
      PyDict finallyExceptionState = new PyDict();
      y = finallyExceptionState;
      a = 241;
    }
    /// <summary>
    /// Only sets b to 0 and returns null; every other ref argument is left untouched.
    /// </summary>
    private static string GetDomainIDHashProperty(ref int a, ref int
       b, ref int c, Exception d, ref Process e, ref object f,
      ref Regex g, ref IEnumerator i, ref string j, ref string k,
      ref string l, ref IDisposable m)
    {
      b = 0;
      return null;
    }
    /// <summary>
    /// Writes a code into a that tells whether exception k wraps an inner exception. k must not be
    /// null here, because InnerException is read from it directly.
    /// </summary>
    private static void getDefaultCheckOpenSubKeyWithWritablePermission(ref
       int a, ref int b, ref int c, Exception d, ref Task e, ref
      object f, ref TaskAwaiter g, ref Py.GILState i, ref
      Exception j, ref Exception k, ref string l,
      CodeIDEPythonComponent m)
    {
      int differentOfType;
      if (k.InnerException == null)
      {
        differentOfType = 0;
      }
      else
      {
        differentOfType = 1;
      }
      // No inner exception gives 0 * -2 + 219 = 219; an inner exception gives 1 * -2 + 219 = 217.
      int num = differentOfType * -2 + 219;
      a = num;
    }
    /// <summary>
    /// Advances index k by one, then compares the new value with the length of array j to pick a
    /// code for a. Returns null.
    /// </summary>
    private static List<string>
      convertersetTwoDigitYearMax(ref int a, ref int b, ref int c,
      Exception d, ref object e, ref string f, ref List<string>
      g, ref HashSet<string> i, ref string[] j, ref int k, ref
      string l, ref List<string>.Enumerator m, ref string n,
      CodeIDEPythonComponent o)
    {
      // The increment happens before the comparison, so with j.Length 3 and k entering as 2, k
      // becomes 3 and the test fails.
      int part = k + 1;
      k = part;
      // While k is still below j.Length the code is -10 + 738 = 728. Once k reaches the end it is
      // 738.
      int num = (k < j.Length ? 1 : 0) * -10 + 738;
      a = num;
      return default;
    }
    private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>
      BufferHeightSecurityPermissionAttribute(ref int a, ref
      int b, ref int c, Exception d, ref
      List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> e, ref string f, ref
      string[] g, ref object i, ref string j, ref Py.GILState k,
      ref object l, ref object m, ref object n, ref IEnumerator
       o, ref object p, ref object q, ref string r, ref
      Dictionary<string, (string, string)> s, ref Regex t, ref
      IEnumerator u, ref string v, ref string w, ref string x, ref
      IDisposable y, ref Dictionary<string, (string,
      string)> z, ref bool aa, ref string[] ab, ref int ac, ref
      string ad, ref Match ae, ref int af, ref int ag, ref int ah,
      ref int ai, ref object aj, ref string ak, ref string al, ref
      bool am, ref string an, ref string ao, ref List<string> ap,
      ref object aq, ref object ar, ref object @as, ref object at,
      ref List<string> au, ref object av, ref object aw, ref
      IEnumerator ax, ref object ay, ref int az, ref string ba, ref
      bool bb, ref string bc, CodeIDEPythonComponent bd)
    {
      a = 119;
      return default;
    }
    /// <summary>
    /// Writes fixed codes into b and c (3 and 724) and returns null; no other argument changes.
    /// </summary>
    private static List<string>
      AssemblyInformationalVersionAttributesetCalendar(ref int a,
      ref int b, ref int c, Exception d, ref List<string> e, ref
      bool f, ref string g, ref object i, ref
      IEnumerator<string> j, ref string k, ref string l, ref
      string m)
    {
      b = 3;
      c = 724;
      return default;
    }
    /// <summary>
    /// Makes sure the script files exist, re-parses the script's parameter list into the component,
    /// and writes a code into a from the engine's initialization state.
    /// </summary>
    private static void ParallelForkDecoratedNameAttribute(ref int
      a, ref int b, ref int c, Exception d, ref string e, ref
      string f, ref Py.GILState g, ref object i, ref object j, ref
       PyModule k, ref RhinoDoc l, ref GH_Document m, ref PyObject
       n, ref Exception o, CodeIDEPythonComponent p)
    {
      // Runs before ParseScriptParams, so parsing sees the files in whatever state
      // EnsureScriptFiles leaves them.
      p.EnsureScriptFiles();
      // The parsed result replaces the component's previous parameter list outright.
      // ByteEqualityComparerNaNSymbol later indexes this list and reads IsOutput from its entries.
      p.setSurrogateSelectorXmlAttribute =
        p.ParseScriptParams();
      // An initialized Python engine gives 457; an engine that is not yet initialized gives 456.
      int num = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 456;
      a = num;
    }
    /// <summary>
    /// Reads the enumerator's current string into n and records it in set i, which makes i track
    /// which names have already been seen.
    /// </summary>
    private static List<string>
      FieldAccessExceptiongetSystemDirectory(ref int a, ref int b,
      ref int c, Exception d, ref object e, ref string f, ref
      List<string> g, ref HashSet<string> i, ref string[] j, ref
      int k, ref string l, ref List<string>.Enumerator m, ref
      string n, CodeIDEPythonComponent o)
    {
      // Current is only meaningful after a MoveNext on m has returned true, so this step depends
      // on the enumerator having been advanced first.
      string memberIDString = m.Current;
      n = memberIDString;
      int num2;
      // HashSet.Add returns false for a value that is already present. A first occurrence of "x"
      // therefore gives 0 + 732 = 732, and a repeat of "x" gives 733. Each string keeps only one
      // entry in i.
      if (i.Add(n))
      {
        num2 = 0;
      }
      else
      {
        num2 = 1;
      }
      int num = num2 * 1 + 732;
      a = num;
      return default;
    }
    /// <summary>
    /// Writes 21 into a when a file exists at path e and 20 when it does not. A null or empty e
    /// makes File.Exists return false, so it yields 20.
    /// </summary>
    private static void
      LocalizationResourcesgetSafeFileHandle(ref int a, ref int b,
      ref int c, ref object d, ref string e, ref string f, ref
      string g, ref string i, ref string j, ref string k, ref
      string l, ref string m, ref string n, ref string o, ref
      string p, ref string q, ref string r, ref string s, ref
      DefaultInterpolatedStringHandler t, ref string u, ref string
       v, ref string w, string x, string y, CodeIDEPythonComponent
       z)
    {
      int num = (File.Exists(e) ? 1 : 0) * 1 + 20;
      a = num;
    }
    /// <summary>
    /// Writes fixed codes into b and c (4 and 659) and returns null.
    /// </summary>
    private static string ValueAtReturnCMSSECTIONIDFILESECTION(ref int
      a, ref int b, ref int c, Exception d, ref List<string> e,
      ref string f, ref string g, ref object i, ref string j, ref
      List<string>.Enumerator k, ref string l, ref string[] m, ref
      int n, ref string o, ref IEnumerator<string> p, ref string
      q, ref IEnumerator<string> r, ref string s, ref string t)
    {
      b = 4;
      c = 659;
      return default;
    }
    /// <summary>
    /// Copies TwoLetterISOLanguageNamePopref into the component's Description, writes 202 into a,
    /// and returns null.
    /// </summary>
    private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>
      MutexTryCodeHelperAppIdAuthority(ref int a, ref int b, ref
      int c, Exception d, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>
       e, ref string f, ref string[] g, ref object i, ref string
      j, ref Py.GILState k, ref object l, ref object m, ref
      object n, ref IEnumerator o, ref object p, ref object q, ref
       string r, ref Dictionary<string, (string, string)> s, ref
      Regex t, ref IEnumerator u, ref string v, ref string w, ref
      string x, ref IDisposable y, ref Dictionary<string,
      (string, string)> z, ref bool aa, ref string[] ab,
      ref int ac, ref string ad, ref Match ae, ref int af, ref int
      ag, ref int ah, ref int ai, ref object aj, ref string ak,
      ref string al, ref bool am, ref string an, ref string ao,
      ref List<string> ap, ref object aq, ref object ar, ref
      object @as, ref object at, ref List<string> au, ref object
      av, ref object aw, ref IEnumerator ax, ref object ay, ref
      int az, ref string ba, ref bool bb, ref string bc,
      CodeIDEPythonComponent bd)
    {
      bd.Description = bd.TwoLetterISOLanguageNamePopref;
      a = 202;
      return default;
    }
    /// <summary>
    /// Overwrites the file at path l with empty text and returns an empty string, with b set to 0.
    /// </summary>
    private static string IAssemblyReferenceEntryNoContext(ref int a,
       ref int b, ref int c, ref object d, ref string e, ref
      Process f, ref Process g, ref Task<string> i, ref
      Task<string> j, ref string k, ref string l,
      CodeIDEPythonComponent m)
    {
      // File.WriteAllText creates the file if it is missing and truncates it if it exists, so any
      // earlier content at l is lost. The directory of l must already exist, or an exception is
      // thrown.
      File.WriteAllText(l, string.Empty);
      string result = string.Empty;
      b = 0;
      return result;
    }
    /// <summary>
    /// Extracts the file name from path j into k and tests it against regex g to choose a code for
    /// a. Returns null.
    /// </summary>
    private static string
      PackForNativeDefineInitializedData(ref int a, ref int b, ref
      int c, Exception d, ref Process e, ref object f, ref Regex
      g, ref IEnumerator i, ref string j, ref string k, ref
      string l, ref string m, ref string n, ref string o, ref
      IDisposable p)
    {
      // Only the final name segment is kept, so "scripts/run.py" becomes "run.py". The regex never
      // sees directory names.
      string written = Path.GetFileName(j);
      k = written;
      int num3;
      // A match gives 0 * 5 + 666 = 666; no match gives 671.
      if (g.IsMatch(k))
      {
        num3 = 0;
      }
      else
      {
        num3 = 1;
      }
      int num = num3 * 5 + 666;
      a = num;
      return default;
    }
    /// <summary>
    /// Passes the static pyRuntimeInfo and a Windows flag to BaseBinaryFailureKind, then writes a
    /// code into a from whether pyRuntimeInfo is set once that call returns.
    /// </summary>
    private static void ObjectHandleOnStackOptions(ref int a, ref int
       b, ref int c, ref RegistryGetUserStoreForSite d, ref
      object e, ref DefaultInterpolatedStringHandler f,
      CodeIDEPythonComponent g)
    {
      // The platform flag comes from RuntimeInformation.IsOSPlatform, so it is true only on
      // Windows.
      BaseBinaryFailureKind(pyRuntimeInfo,
        RuntimeInformation.IsOSPlatform(OSPlatform.Windows));
      int flagState;
      // The field is read after the call, so the result reflects any change BaseBinaryFailureKind
      // makes to it. Null gives 541; a value gives 542.
      if (pyRuntimeInfo == null)
      {
        flagState = 0;
      }
      else
      {
        flagState = 1;
      }
      int num = flagState * 1 + 541;
      a = num;
    }
    /// <summary>
    /// Reads input k from the Grasshopper data access into l, then chooses a code for a from
    /// whether the value is a Grasshopper IGH_Goo wrapper.
    /// </summary>
    private static void
      SoapAssertResourceManagerStreamFound(ref int a, ref int b,
      ref int c, Exception d, ref object e, ref
      List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> f, ref
      List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> g, ref object[] i,
      ref int j, ref int k, ref object l, ref Type m, ref
      object n, ref global::System.Reflection.MethodInfo o,
      ref object[] p, ref global::System.Reflection.MethodInfo
       q, ref object r, ref Type s, ref object t, ref global::System.Reflection.MethodInfo u,
      ref object[] v, ref global::Python.Runtime.Py.GILState w, ref
      List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref
      PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae,
      ref int af, ref PyObject ag, ref PythonException ah,
      ref Exception ai, CodeIDEPythonComponent aj,
      global::Grasshopper.Kernel.IGH_DataAccess ak)
    {
      // l is reset before the read, so a value left from an earlier input cannot be tested if
      // GetData leaves the destination unchanged.
      object emptyValue = null;
      l = emptyValue;
      ak.GetData<object>(k, ref l);
      int arbitraryMole;
      // A goo-wrapped value gives 229. Any other value, including null, gives 230.
      if (l is global::Grasshopper.Kernel.Types.IGH_Goo)
      {
        arbitraryMole = 0;
      }
      else
      {
        arbitraryMole = 1;
      }
      int num = arbitraryMole * 1 + 229;
      a = num;
    }
    /// <summary>
    /// Only sets b to 3 and returns null.
    /// </summary>
    private static string
      ComEventsSinkAuthenticationMethod(ref int a, ref int b, ref
      int c, Exception d, ref Process e, ref object f, ref Regex
       g, ref IEnumerator i, ref string j, ref string k, ref
      string l, ref string m, ref string n, ref string o, ref
      IDisposable p)
    {
      b = 3;
      return default;
    }
    /// <summary>
    /// Writes a code into a from whether MaxDefinedAceTypeCustomErrorsMode is set: null gives 158,
    /// any value gives 159. Returns null.
    /// </summary>
    private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>
      GetEtwSessionChineseEra(ref int a, ref int b, ref int c,
      Exception d, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> e, ref
      string f, ref string[] g, ref object i, ref string j, ref
      Py.GILState k, ref object l, ref object m, ref object n,
      ref IEnumerator o, ref object p, ref object q, ref string r,
       ref Dictionary<string, (string, string)> s, ref
      Regex t, ref IEnumerator u, ref string v, ref string w, ref
      string x, ref IDisposable y, ref Dictionary<string,
      (string, string)> z, ref bool aa, ref string[] ab,
      ref int ac, ref string ad, ref Match ae, ref int af, ref int
      ag, ref int ah, ref int ai, ref object aj, ref string ak,
      ref string al, ref bool am, ref string an, ref string ao,
      ref List<string> ap, ref object aq, ref object ar, ref
      object @as, ref object at, ref List<string> au, ref object
      av, ref object aw, ref IEnumerator ax, ref object ay, ref
      int az, ref string ba, ref bool bb, ref string bc,
      CodeIDEPythonComponent bd)
    {
      int nullState;
      if (EventFieldAttributeIsBrowserSave.MaxDefinedAceTypeCustomErrorsMode == null)
      {
        nullState = 0;
      }
      else
      {
        nullState = 1;
      }
      int num = nullState * 1 + 158;
      a = num;
      return default;
    }
    /// <summary>
    /// Puts DefaultGrantSetPinningHelper into e, clears flag f, and writes 524 into a. It returns a
    /// null Task rather than a completed one, so the result must not be awaited.
    /// </summary>
    private static System.Threading.Tasks.Task
      TKINDDISPATCHRemoveMember(ref int a, ref int b, ref int c,
      Exception d, ref object e, ref bool f, ref
      Task g, CodeIDEPythonComponent i)
    {
      object defaultGrant = DefaultGrantSetPinningHelper;
      e = defaultGrant;
      bool local = false;
      f = local;
      a = 524;
      return default;
    }
    /// <summary>
    /// Writes fixed codes into b and c (3 and 482) and returns false; the reader u and the other
    /// arguments are not touched.
    /// </summary>
    private static bool
      RequestedExecutionLevelUIAccessBackup(ref int a, ref int b,
      ref int c, Exception d, ref object e, ref byte[] f, ref
      REQUIRESNEWsetEnvoyInfo g, ref Version i, ref int j, ref
      Task k, ref TaskAwaiter l, ref Py.GILState m, ref
      PyModule n, ref RhinoDoc o, ref GH_Document p, ref string q,
       ref PyObject r, ref Exception s, CodeIDEPythonComponent t,
      GH_IReader u)
    {
      b = 3;
      c = 482;
      return default;
    }
    /// <summary>
    /// Writes a code into a from pyRuntimeInfo. The mapping here is the reverse of
    /// ObjectHandleOnStackOptions: a set field gives 361 and null gives 362. Returns null.
    /// </summary>
    private static string
      PermissionTokenFactoryflushStream(ref int a, ref int b, ref int
       c, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> i, ref Task<string> j, ref string k, ref string l,
      CodeIDEPythonComponent m)
    {
      int nullState;
      if (pyRuntimeInfo != null)
      {
        nullState = 0;
      }
      else
      {
        nullState = 1;
      }
      int num = nullState * 1 + 361;
      a = num;
      return default;
    }
    /// <summary>
    /// Writes fixed codes into b and c (4 and 619) and returns null.
    /// </summary>
    private static string
      setPartialTrustVisibleAssembliesgetChars(ref int a, ref int
      b, ref int c, Exception d, ref Process e, ref object f, ref
      Regex g, ref IEnumerator i, ref string j, ref string k, ref
      string l, ref IDisposable m)
    {
      b = 4;
      c = 619;
      return default;
    }
    /// <summary>
    /// Writes 445 into a when the Python engine is initialized and 444 when it is not.
    /// </summary>
    private static void
      EraseEndOfFileSetProperty(ref int a, ref int b, ref int c,
      Exception d, ref Py.GILState e, CodeIDEPythonComponent f)
    {
      int num = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 444;
      a = num;
    }
    /// <summary>
    /// Checks whether the Python DLL path recorded in i exists on disk and writes a code into a. i
    /// must not be null. Returns false in both cases.
    /// </summary>
    private static bool StfldMethodReturn(ref int a, ref int b, ref
      int c, ref object d, ref Version e, ref Version f, ref
      string g, PyRuntimeInfo i)
    {
      int mlX;
      // An existing file gives 775; a missing file, or a null or empty path, gives 774.
      mlX = (File.Exists(i.PythonDllPath) ? 1 : 0) * 1 + 774;
      a = mlX;
      return default;
    }
    /// <summary>
    /// Writes the fixed code 671 into a and returns null.
    /// </summary>
    private static string setStackTraceOffset(ref int a, ref int b,
      ref int c, Exception d, ref Process e, ref object f, ref
      Regex g, ref IEnumerator i, ref string j, ref string k, ref
      string l, ref string m, ref string n, ref string o, ref
      IDisposable p)
    {
      a = 671;
      return default;
    }
    /// <summary>
    /// Only sets b to 0; every other ref argument is left unchanged.
    /// </summary>
    private static void MaskGenerationMethodMD(ref int a, ref int b,
      ref int c, Exception d, ref string e, ref string f, ref
      Py.GILState g, ref object i, ref object j, ref PyModule k,
      ref RhinoDoc l, ref GH_Document m, ref PyObject n, ref
      Exception o, CodeIDEPythonComponent p)
    {
      b = 0;
    }
    /// <summary>
    /// Starts a fresh string list in e and stores the file name of the current process's main
    /// module in f, then picks a code for a from whether that name is usable.
    /// </summary>
    private static string WinSetCallContext(ref int a, ref int b, ref
      int c, Exception d, ref List<string> e, ref string f, ref
      string g, ref object i, ref string j,
      ref List<string>.Enumerator k, ref string l, ref string[] m,
      ref int n, ref string o, ref IEnumerator<string> p, ref
      string q, ref IEnumerator<string> r, ref string s, ref
      string t)
    {
      List<string> obsolete = new List<string>();
      e = obsolete;
      // The null-conditional makes f null when MainModule is null instead of throwing.
      string mainModuleFileName = Process.GetCurrentProcess().MainModule?.FileName;
      f = mainModuleFileName;
      // A null or empty name gives 7 + 622 = 629; a real path gives 622.
      int num = (string.IsNullOrEmpty(f) ? 1 : 0) * 7 + 622;
      a = num;
      return default;
    }
    /// <summary>
    /// Releases the disposable held in y and sets b to 2. y must not be null, and it should not be
    /// used again after this call.
    /// </summary>
    private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>
      RoleClaimProviderSetLocalSymInfo(ref int a, ref int b, ref
      int c, Exception d, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> e,
       ref string f, ref string[] g, ref object i, ref string j,
      ref Py.GILState k, ref object l, ref object m, ref object
      n, ref IEnumerator o, ref object p, ref object q, ref
      string r, ref Dictionary<string, (string, string)>
      s, ref Regex t, ref IEnumerator u, ref string v, ref string
      w, ref string x, ref IDisposable y, ref Dictionary<string,
      (string, string)> z, ref bool aa, ref string[] ab,
      ref int ac, ref string ad, ref Match ae, ref int af, ref int
      ag, ref int ah, ref int ai, ref object aj, ref string ak,
      ref string al, ref bool am, ref string an, ref string ao,
      ref List<string> ap, ref object aq, ref object ar, ref
      object @as, ref object at, ref List<string> au, ref object
      av, ref object aw, ref IEnumerator ax, ref object ay, ref
      int az, ref string ba, ref bool bb, ref string bc,
      CodeIDEPythonComponent bd)
    {
      y.Dispose();
      b = 2;
      return default;
    }
    /// <summary>
    /// Writes a code into a from whether parameter j in the parsed parameter list is an output.
    /// </summary>
    private static void ByteEqualityComparerNaNSymbol(ref int a, ref
      int b, ref int c, Exception d, ref object e, ref
      List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> f, ref
      List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> g, ref object[] i,
      ref int j, ref int k, ref object l, ref Type m, ref
      object n, ref global::System.Reflection.MethodInfo o,
      ref object[] p, ref global::System.Reflection.MethodInfo
       q, ref object r, ref Type s, ref object t, ref global::System.Reflection.MethodInfo u,
      ref object[] v, ref global::Python.Runtime.Py.GILState w, ref
      List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref
      PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae,
      ref int af, ref PyObject ag, ref PythonException ah,
      ref Exception ai, CodeIDEPythonComponent aj,
      global::Grasshopper.Kernel.IGH_DataAccess ak)
    {
      int structure;
      // j must be a valid index into setSurrogateSelectorXmlAttribute, which
      // ParallelForkDecoratedNameAttribute fills. An output gives 9 + 227 = 236; an input gives
      // 227.
      structure =
        (aj.setSurrogateSelectorXmlAttribute[j].IsOutput ? 1 : 0) * 9 +
        227;
      a = structure;
    }
    /// <summary>
    /// Writes 500 into a when the component's script folder exists and 499 when it does not.
    /// Returns false either way.
    /// </summary>
    private static bool
      GetSecurityDescriptorSddlFormsetAllowUnassigned(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref Microsoft.CodeAnalysis.PageDownIKeyValuePairEnumerator.RegisterTrackingHandlerDBCSDecoder i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)
    {
      int num;
      num =
        (n.ScriptFolderPathExist() ? 1 : 0) * 1 +
        499;
      a = num;
      return default;
    }
    /// <summary>
    /// Writes a code into a from whether getScheduledExclusiveIsNumber is set: null gives 95, any
    /// value gives 96. Returns null.
    /// </summary>
    private static List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>
      EndCriticalRegionppString(ref int a, ref int b, ref int c,
      Exception d, ref List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> e, ref
      string f, ref string[] g, ref object i, ref string j, ref
      Py.GILState k, ref object l, ref object m, ref object n,
      ref IEnumerator o, ref object p, ref object q, ref string r,
       ref Dictionary<string, (string, string)> s, ref
      Regex t, ref IEnumerator u, ref string v, ref string w, ref
      string x, ref IDisposable y, ref Dictionary<string,
      (string, string)> z, ref bool aa, ref string[] ab,
      ref int ac, ref string ad, ref Match ae, ref int af, ref int
      ag, ref int ah, ref int ai, ref object aj, ref string ak,
      ref string al, ref bool am, ref string an, ref string ao,
      ref List<string> ap, ref object aq, ref object ar, ref
      object @as, ref object at, ref List<string> au, ref object
      av, ref object aw, ref IEnumerator ax, ref object ay, ref
      int az, ref string ba, ref bool bb, ref string bc,
      CodeIDEPythonComponent bd)
    {
      int nullState;
      if (EventFieldAttributeIsBrowserSave.getScheduledExclusiveIsNumber == null)
      {
        nullState = 0;
      }
      else
      {
        nullState = 1;
      }
      int num = nullState * 1 + 95;
      a = num;
      return default;
    }
    /// <summary>
    /// Advances enumerator j once and records the outcome in a.
    /// </summary>
    private static void CurrentStateVTSTOREDOBJECT(ref int a, ref int
       b, ref int c, Exception d, ref List<PyObject> e, ref
      List<object> f, ref Type g, ref List<object> i, ref
      List<PyObject>.Enumerator j, ref object k, ref object l,
      PyObject m, IGH_DataAccess n, int o)
    {
      int mlX;
      // The enumerator is a struct passed by ref, so the advance persists for the caller. An
      // available item gives -2 + 294 = 292; exhaustion gives 294.
      mlX =
        (j.MoveNext() ? 1 : 0) * -2 + 294;
      a = mlX;
    }
    /// <summary>
    /// Compares index n with the length of array m and writes a code into a. Returns null.
    /// </summary>
    private static string VolatileReadStrongName(ref int a, ref int
      b, ref int c, Exception d, ref List<string> e, ref string f,
      ref string g, ref object i, ref string j, ref
      List<string>.Enumerator k, ref string l, ref string[] m,
      ref int n, ref string o, ref IEnumerator<string> p, ref
      string q, ref IEnumerator<string> r, ref string s, ref
      string t)
    {
      int flagState;
      // An index still inside the array gives -21 + 654 = 633. Once n reaches m.Length the code is
      // 654; for example, n = 2 with a two-element array gives 654.
      flagState = (n < m.Length ? 1 : 0) * -21 + 654;
      a = flagState;
      return default;
    }
    /// <summary>
    /// Writes fixed codes into b and c (1 and 272); no other state changes.
    /// </summary>
    private static void FilterOffsetHeader(ref int a, ref int b, ref
      int c, Exception d, ref object e, ref
      List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> f, ref
      List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> g, ref object[] i,
      ref int j, ref int k, ref object l, ref Type m, ref
      object n, ref global::System.Reflection.MethodInfo o,
      ref object[] p, ref global::System.Reflection.MethodInfo
       q, ref object r, ref Type s, ref object t, ref global::System.Reflection.MethodInfo u,
      ref object[] v, ref global::Python.Runtime.Py.GILState w, ref
      List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref
      PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae,
      ref int af, ref PyObject ag, ref PythonException ah,
      ref Exception ai, CodeIDEPythonComponent aj,
      global::Grasshopper.Kernel.IGH_DataAccess ak)
    {
      b = 1;
      c = 272;
    }
    /// <summary>
    /// Wraps runtime info i in a new RegistryGetUserStoreForSite, with null as the second argument,
    /// sets b to 0, and returns it. The g and j runtime infos and the list e are not used.
    /// </summary>
    private static RegistryGetUserStoreForSite
      StrongNameKeyGengetApplicationManifestBytes(ref int a, ref int
       b, ref int c, ref setSerializationFormatterwLibFlags d, ref
      List<PyRuntimeInfo> e, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo i, ref PyRuntimeInfo j, ref DefaultInterpolatedStringHandler k, ref string l, ref
      DefaultInterpolatedStringHandler m, REQUIRESNEWsetEnvoyInfo n,
      CodeIDEPythonComponent o)
    {
      RegistryGetUserStoreForSite result =
        new RegistryGetUserStoreForSite(i, null);
      b = 0;
      return result;
    }
    /// <summary>
    /// Only sets b to 4 and returns false; the Python objects and preview arguments are not
    /// touched.
    /// </summary>
    private static bool
      DomainIsolationByUserFromBaseTransformMode(ref int a, ref int
      b, ref int c, Exception d, ref Py.GILState e, ref PyObject f,
       ref PyObject g, ref bool i, CodeIDEPythonComponent j,
      PyObject k, IGH_PreviewArgs l)
    {
      b = 4;
      return default;
    }
    /// <summary>
    /// Only sets b to 0.
    /// </summary>
    private static void PreLoadEntrygetOrdinal(ref int a, ref int b,
      ref int c, Exception d, ref string e, ref string f, ref
      Py.GILState g, ref object i, ref object j, ref PyModule k,
      ref RhinoDoc l, ref GH_Document m, ref PyObject n, ref
      Exception o, CodeIDEPythonComponent p)
    {
      b = 0;
    }
    /// <summary>
    /// Only sets b to 3 and returns null.
    /// </summary>
    private static string
      IsSystemAclCanonicalModeInvalidEscape(ref int a, ref int b,
      ref int c, Exception d, ref Process e, ref object f, ref
      Regex g, ref IEnumerator i, ref string j, ref string k, ref
      string l, ref IDisposable m)
    {
      b = 3;
      return default;
    }
  }
}
