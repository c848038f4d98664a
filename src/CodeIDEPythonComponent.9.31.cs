/*
 * Static step methods of CodeIDEPythonComponent, each doing one small piece of a larger routine
 * and reporting where to go next by writing an integer code into its first ref parameter a, and
 * sometimes into b and c. Shared state travels through the long ref parameter lists. A value one
 * step stores, such as an enumerator, a regex match or a list being built, is read by a later step
 * that is passed the same variables. The steps parse regex matches into a name-to-pair dictionary,
 * list subdirectories in descending name order, copy Grasshopper inputs into a Python dict, gather
 * search paths, inspect the runtime info and write the script file. Most steps return null or
 * false, so their real output is the ref slots they assign, and they must run in the order the
 * codes dictate.
 */
#nullable disable
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Python.Runtime;
using Rhino;

namespace GhostWriter
{
  public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Consumes the match the enumerator u currently points at and records it in the dictionary s.
    /// It then advances u and encodes whether another match follows. The caller must already have
    /// called u.MoveNext() and got true, because reading Current on an unstarted or finished
    /// MatchCollection enumerator throws InvalidOperationException. The method's own return value
    /// is always null; its results are the updated s, the three strings v, w and x, and the code in
    /// a.
    /// </summary>
    private static List<AppIdToBaseTransform.ReadBlockTryUpdate> getAsyncStateContextInline(
      ref
      #nullable enable
      int a,
      #nullable disable
      ref int b,
      ref int c,
      Exception d,
      ref
      #nullable enable
      List<AppIdToBaseTransform.ReadBlockTryUpdate> e,
      ref
      #nullable disable
      string f,
      ref
      #nullable enable
      string[] g,
      ref
      #nullable disable
      object i,
      ref
      #nullable enable
      string j,
      ref
      #nullable disable
      Py.GILState k,
      ref object l,
      ref object m,
      ref object n,
      ref
      #nullable enable
      IEnumerator o,
      ref
      #nullable disable
      object p,
      ref object q,
      ref string r,
      ref
      #nullable enable
      Dictionary<string, (string, string)> s,
      ref
      #nullable disable
      Regex t,
      ref
      #nullable enable
      IEnumerator u,
      ref
      #nullable disable
      string v,
      ref
      #nullable enable
      string w,
      ref
      #nullable disable
      string x,
      ref
      #nullable enable
      IDisposable y,
      ref
      #nullable disable
      Dictionary<string, (string, string)> z,
      ref
      #nullable enable
      bool aa,
      ref
      #nullable disable
      string[] ab,
      ref
      #nullable enable
      int ac,
      ref
      #nullable disable
      string ad,
      ref
      #nullable enable
      Match ae,
      ref
      #nullable disable
      int af,
      ref
      #nullable enable
      int ag,
      ref
      #nullable disable
      int ah,
      ref int ai,
      ref
      #nullable enable
      object aj,
      ref
      #nullable disable
      string ak,
      ref
      #nullable enable
      string al,
      ref
      #nullable disable
      bool am,
      ref
      #nullable enable
      string an,
      ref
      #nullable disable
      string ao,
      ref
      #nullable enable
      List<string> ap,
      ref object aq,
      ref object ar,
      ref object as_,
      ref object at,
      ref
      #nullable disable
      List<string> au,
      ref object av,
      ref object aw,
      ref
      #nullable enable
      IEnumerator ax,
      ref
      #nullable disable
      object ay,
      ref
      #nullable enable
      int az,
      ref string ba,
      ref
      #nullable disable
      bool bb,
      ref
      #nullable enable
      string bc,
      CodeIDEPythonComponent bd)
    {
      // The cast to Match holds only because u enumerates a MatchCollection. A non-Match item here
      // would throw InvalidCastException.
      Match match = (Match)u.Current;
      // Group 1 becomes the dictionary key. A group that took part in no match yields an empty
      // string, not null, so the key is never null.
      string str1 = match.Groups[1].Value;
      v = str1;
      // Groups 2 and 3 supply the two halves of the stored tuple. The regex behind u therefore
      // needs at least three capturing groups, or these reads fall back to Group.Empty values.
      string str2 = match.Groups[2].Value;
      w = str2;
      string str3 = match.Groups[3].Value;
      x = str3;
      // The indexer overwrites rather than adds, so a name matched twice keeps only the pair from
      // its later match, and no duplicate-key exception is raised.
      s[v] = ValueTuple.Create<string, string>(w, x);
      // MoveNext is called here, so the next step that reads u.Current sees the following match
      // without advancing again.
      int num2 = u.MoveNext() ? 1 : 0;
      // More matches give 1 * -2 + 75 = 73, and no more matches give 0 * -2 + 75 = 75. Two
      // distinct codes separate continuing the loop from leaving it.
      a = num2 * -2 + 75;
      return (List<AppIdToBaseTransform.ReadBlockTryUpdate>) null;
    }

    /// <summary>
    /// Turns the flag e into one of two step codes in a and touches nothing else. The other
    /// parameters, including the runtime info f, pass through unread.
    /// </summary>
    private static void getKeyAvailablegetIconFile(
      ref
      #nullable enable
      int a,
      #nullable disable
      ref
      #nullable enable
      int b,
      ref
      #nullable disable
      int c,
      ref
      #nullable enable
      string d,
      #nullable disable
      bool e,
      #nullable enable
      CodeIDEPythonComponent.PyRuntimeInfo f)
    {
      // A true e gives 1 * 1 + 547 = 548 and a false e gives 547. Code 548 therefore means the
      // flag was set.
      int num = e ? 1 : 0;
      a = num * 1 + 547;
    }

    /// <summary>
    /// Hands back the task held in g and sets b to 0. It does not await or start the task.
    /// </summary>
    private static Task StringToHGlobalAutoInternalSink(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref object e,
      ref bool f,
      ref Task g,
      CodeIDEPythonComponent i)
    {
      // The task is read from the ref slot before b is changed, so the caller gets whatever a
      // previous step stored in g, including null if none was stored.
      Task ineworked = g;
      // b is set to 0 here, as in several other steps. No step shown reads b, so the meaning of 0
      // rests with the caller.
      b = 0;
      return ineworked;
    }

    /// <summary>
    /// Lists the subdirectories of the folder in o and stores a lazily sorted enumerator over them
    /// in p. It then sets the next step to 600 unconditionally.
    /// </summary>
    private static string PrimitiveArrayMuiResourceTypeIdIntIntegerIds(
      ref
      #nullable enable
      int a,
      #nullable disable
      ref int b,
      ref
      #nullable enable
      int c,
      Exception d,
      ref
      #nullable disable
      List<string> e,
      ref
      #nullable enable
      string f,
      ref
      #nullable disable
      string g,
      ref
      #nullable enable
      object i,
      ref
      #nullable disable
      string j,
      ref List<string>.Enumerator k,
      ref
      #nullable enable
      string l,
      ref
      #nullable disable
      string[] m,
      ref
      #nullable enable
      int n,
      ref
      #nullable disable
      string o,
      ref IEnumerator<string> p,
      ref string q,
      ref IEnumerator<string> r,
      ref
      #nullable enable
      string s,
      ref
      #nullable disable
      string t)
    {
      // Directory.GetDirectories returns full paths of the immediate subfolders only, and it
      // throws DirectoryNotFoundException if o does not exist. OrderByDescending with the default
      // string comparer sorts textually, not numerically: a folder ending "3.9" comes before one
      // ending "3.12" because '9' compares above '1'. The sort runs on the first MoveNext, not
      // here.
      IEnumerator<string> currentRuntimeDriversEnumerator = ((IEnumerable<string>) Directory.GetDirectories(o)).OrderByDescending<string, string>((Func<string, string>) (x => x)).GetEnumerator();
      // The enumerator is stored unstarted. The step that consumes it must call MoveNext before
      // reading Current.
      p = currentRuntimeDriversEnumerator;
      // The code is fixed at 600 regardless of how many folders were found, so an empty folder is
      // detected only later, when MoveNext first returns false.
      a = 600;
      return (string) null;
    }

    /// <summary>
    /// Its only effect is to set b to 0. The flag e and the strings d and f are left untouched.
    /// </summary>
    private static void ToUniversalTimeGetInteropFieldTypeAndNameFromXmlAttribute(
      ref
      #nullable enable
      int a,
      #nullable disable
      ref int b,
      ref
      #nullable enable
      int c,
      ref string d,
      ref
      #nullable disable
      bool e,
      ref
      #nullable enable
      string f,
      CodeIDEPythonComponent g)
    {
      b = 0;
    }

    /// <summary>
    /// Copies the string in s into t and sets b to 4 and c to 625. It leaves a alone and returns
    /// null.
    /// </summary>
    private static string GetIndexedPropertySettings(
      ref
      #nullable enable
      int a,
      #nullable disable
      ref int b,
      ref
      #nullable enable
      int c,
      Exception d,
      ref
      #nullable disable
      List<string> e,
      ref
      #nullable enable
      string f,
      ref
      #nullable disable
      string g,
      ref
      #nullable enable
      object i,
      ref
      #nullable disable
      string j,
      ref List<string>.Enumerator k,
      ref
      #nullable enable
      string l,
      ref
      #nullable disable
      string[] m,
      ref
      #nullable enable
      int n,
      ref
      #nullable disable
      string o,
      ref IEnumerator<string> p,
      ref string q,
      ref IEnumerator<string> r,
      ref
      #nullable enable
      string s,
      ref
      #nullable disable
      string t)
    {
      // This is a plain reference copy. If s is null, t becomes null too, and no check is made
      // here.
      string dotNetVersionMax = s;
      t = dotNetVersionMax;
      // Both b and c are written together: b takes 4 and c takes 625. A caller that reads either
      // one sees both values from the same step.
      b = 4;
      c = 625;
      return (string) null;
    }

    /// <summary>
    /// Passes the data access object ak, together with the index af and the Python object ag, to
    /// the component's StoreOperationStageComponentFileLoadHint. It then sets b to 5 and c to 283.
    /// </summary>
    private static void GetPreambleHashElementDigestMethod(
      ref
      #nullable enable
      int a,
      #nullable disable
      ref int b,
      ref
      #nullable enable
      int c,
      Exception d,
      ref
      #nullable disable
      object e,
      ref
      #nullable enable
      List<AppIdToBaseTransform.ReadBlockTryUpdate> f,
      ref
      #nullable disable
      List<AppIdToBaseTransform.ReadBlockTryUpdate> g,
      ref
      #nullable enable
      object[] i,
      ref
      #nullable disable
      int j,
      ref
      #nullable enable
      int k,
      ref
      #nullable disable
      object l,
      ref
      #nullable enable
      System.Type m,
      ref
      #nullable disable
      object n,
      ref System.Reflection.MethodInfo o,
      ref
      #nullable enable
      object[] p,
      ref
      #nullable disable
      System.Reflection.MethodInfo q,
      ref
      #nullable enable
      object r,
      ref
      #nullable disable
      System.Type s,
      ref
      #nullable enable
      object t,
      ref
      #nullable disable
      System.Reflection.MethodInfo u,
      ref
      #nullable enable
      object[] v,
      ref
      #nullable disable
      Py.GILState w,
      ref
      #nullable enable
      List<PyObject> x,
      ref
      #nullable disable
      PyDict y,
      ref
      #nullable enable
      int z,
      ref
      #nullable disable
      bool aa,
      ref
      #nullable enable
      PyTuple ab,
      ref
      #nullable disable
      PyObject ac,
      ref
      #nullable enable
      PyTuple ad,
      ref
      #nullable disable
      int ae,
      ref
      #nullable enable
      int af,
      ref PyObject ag,
      ref PythonException ah,
      ref
      #nullable disable
      Exception ai,
      CodeIDEPythonComponent aj,
      IGH_DataAccess ak)
    {
      // The instance call runs before b and c are written. If it throws, b and c keep their
      // previous values.
      aj.StoreOperationStageComponentFileLoadHint(ak, af, ag);
      b = 5;
      c = 283;
    }

    /// <summary>
    /// Always returns false and sets b to 0. Its parameters, including the string k and the
    /// exception slot j, are not read.
    /// </summary>
    private static bool GetRequiredCustomModifierssetHashName(
      ref
      #nullable enable
      int a,
      #nullable disable
      ref int b,
      ref
      #nullable enable
      int c,
      Exception d,
      ref
      #nullable disable
      List<string> e,
      ref
      #nullable enable
      object f,
      ref
      #nullable disable
      string g,
      ref
      #nullable enable
      bool i,
      ref
      #nullable disable
      Exception j,
      string k,
      CodeIDEPythonComponent l)
    {
      bool flag = false;
      b = 0;
      return flag;
    }

    /// <summary>
    /// Chooses the next step from the flag f and returns null.
    /// </summary>
    private static List<string> STOREASSEMBLYgetHashValue(
      ref
      #nullable enable
      int a,
      #nullable disable
      ref int b,
      ref
      #nullable enable
      int c,
      Exception d,
      ref
      #nullable disable
      List<string> e,
      ref
      #nullable enable
      bool f,
      ref
      #nullable disable
      string g,
      ref
      #nullable enable
      object i,
      ref
      #nullable disable
      IEnumerator<string> j,
      ref
      #nullable enable
      string k,
      ref
      #nullable disable
      string l,
      ref
      #nullable enable
      string m)
    {
      // The flag is inverted. A true f gives 0 * 4 + 667 = 667 and a false f gives 1 * 4 + 667 =
      // 671, so a larger code marks the false case.
      int num = f ? 0 : 1;
      a = num * 4 + 667;
      return (List<string>) null;
    }

    /// <summary>
    /// Disposes the object in s, sets b to 4 and returns false.
    /// </summary>
    private static bool SecurityLogonTypeTypesWhenNeeded(
      ref
      #nullable enable
      int a,
      #nullable disable
      ref int b,
      ref
      #nullable enable
      int c,
      Exception d,
      ref
      #nullable disable
      string e,
      ref
      #nullable enable
      string f,
      ref
      #nullable disable
      HashSet<string> g,
      ref
      #nullable enable
      Py.GILState i,
      ref
      #nullable disable
      object j,
      ref object k,
      ref object l,
      ref object m,
      ref
      #nullable enable
      IEnumerator n,
      ref
      #nullable disable
      object o,
      ref IEnumerator p,
      ref object q,
      ref
      #nullable enable
      string r,
      ref
      #nullable disable
      IDisposable s,
      ref
      #nullable enable
      int t,
      ref
      #nullable disable
      string u,
      ref
      #nullable enable
      bool v,
      ref
      #nullable disable
      string w,
      CodeIDEPythonComponent x)
    {
      // s must hold a live object. A null s throws NullReferenceException before b is updated.
      // After this call, any step that uses s again sees a disposed object.
      s.Dispose();
      b = 4;
      return false;
    }

    /// <summary>
    /// Checks whether the counter m is still inside the component's getStackTraceIsClrTypeNamespace
    /// list. It writes the result as a step code without touching the list.
    /// </summary>
    private static void TraceLevelgetLocal(
      ref
      #nullable enable
      int a,
      #nullable disable
      ref int b,
      ref
      #nullable enable
      int c,
      ref
      #nullable disable
      List<AppIdToBaseTransform.ReadBlockTryUpdate> d,
      ref
      #nullable enable
      List<AppIdToBaseTransform.ReadBlockTryUpdate> e,
      ref
      #nullable disable
      int f,
      ref int g,
      ref
      #nullable enable
      System.Type i,
      ref
      #nullable disable
      IGH_Param j,
      ref IGH_Param k,
      ref int l,
      ref int m,
      ref
      #nullable enable
      Type n,
      ref
      #nullable disable
      IGH_Param o,
      ref IGH_Param p,
      ref
      #nullable enable
      object q,
      CodeIDEPythonComponent r)
    {
      // With three entries and m = 2, the comparison is true and a becomes 1 * -9 + 224 = 215.
      // With m = 3 it is false and a becomes 224, which is the loop-exit code.
      int num = m < r.getStackTraceIsClrTypeNamespace.Count ? 1 : 0;
      a = num * -9 + 224;
    }

    /// <summary>
    /// Tests the class-level pyRuntimeInfo for null and encodes the answer in a. The task slot g is
    /// neither read nor written, and the return is always null.
    /// </summary>
    private static Task GetOrCreateEventRegistrationTokenTableAssertFailure(
      ref
      #nullable enable
      int a,
      #nullable disable
      ref int b,
      ref
      #nullable enable
      int c,
      Exception d,
      ref
      #nullable disable
      object e,
      ref
      #nullable enable
      bool f,
      ref
      #nullable disable
      Task g,
      CodeIDEPythonComponent i)
    {
      // A present runtime info gives 0 * 1 + 491 = 491 and a missing one gives 492. Code 491
      // therefore leads to the branch that may use pyRuntimeInfo.
      int num = pyRuntimeInfo != null ? 0 : 1;
      a = num * 1 + 491;
      return (Task) null;
    }

    /// <summary>
    /// Tries to turn the OpenSSL version text of the runtime info i into a Version stored in f. It
    /// then sets a to one of two codes and always returns false.
    /// </summary>
    private static bool LeftToRightIsolateIsSeparator(
      ref
      #nullable enable
      int a,
      #nullable disable
      ref int b,
      ref
      #nullable enable
      int c,
      ref
      #nullable disable
      object d,
      ref System.Version e,
      ref
      #nullable enable
      Version f,
      ref string g,
      CodeIDEPythonComponent.PyRuntimeInfo i)
    {
      // The helper returns a bool and writes its result through the out argument f. A true result
      // is negated to 0, giving 735, and a false result gives 736. Reading i.OpenSslVersion throws
      // NullReferenceException if i is null.
      int num = !FormDTraceSynchronousWorkEnd(i.OpenSslVersion, out f) ? 1 : 0;
      a = num * 1 + 735;
      return false;
    }

    /// <summary>
    /// One pass of a loop that copies input values into the Python dictionary y. The key is the
    /// Name of entry z in f and the value is item z of i, converted with ToPython. It then advances
    /// z and decides whether to continue. The array i must hold at least f.Count items, or indexing
    /// past its end throws IndexOutOfRangeException. Because SetItem replaces existing keys, two
    /// entries with the same Name leave only the later value in y.
    /// </summary>
    private static void RuntimeParameterInfoFilter(
      ref
      #nullable enable
      int a,
      #nullable disable
      ref int b,
      ref
      #nullable enable
      int c,
      Exception d,
      ref
      #nullable disable
      object e,
      ref
      #nullable enable
      List<AppIdToBaseTransform.ReadBlockTryUpdate> f,
      ref
      #nullable disable
      List<AppIdToBaseTransform.ReadBlockTryUpdate> g,
      ref
      #nullable enable
      object[] i,
      ref
      #nullable disable
      int j,
      ref
      #nullable enable
      int k,
      ref
      #nullable disable
      object l,
      ref
      #nullable enable
      System.Type m,
      ref
      #nullable disable
      object n,
      ref System.Reflection.MethodInfo o,
      ref
      #nullable enable
      object[] p,
      ref
      #nullable disable
      System.Reflection.MethodInfo q,
      ref
      #nullable enable
      object r,
      ref
      #nullable disable
      System.Type s,
      ref
      #nullable enable
      object t,
      ref
      #nullable disable
      System.Reflection.MethodInfo u,
      ref
      #nullable enable
      object[] v,
      ref
      #nullable disable
      Py.GILState w,
      ref
      #nullable enable
      List<PyObject> x,
      ref
      #nullable disable
      PyDict y,
      ref
      #nullable enable
      int z,
      ref
      #nullable disable
      bool aa,
      ref
      #nullable enable
      PyTuple ab,
      ref
      #nullable disable
      PyObject ac,
      ref
      #nullable enable
      PyTuple ad,
      ref
      #nullable disable
      int ae,
      ref
      #nullable enable
      int af,
      ref PyObject ag,
      ref PythonException ah,
      ref
      #nullable disable
      Exception ai,
      CodeIDEPythonComponent aj,
      IGH_DataAccess ak)
    {
      ((PyObject) y).SetItem(f[z].Name, ((object) i[z]).ToPython());
      // The increment happens after SetItem, so the current pass uses the old z. The next pass
      // reads the following slot.
      int num1 = z + 1;
      z = num1;
      // Taking f.Count = 2 and starting from z = 0: after the first pass z is 1, the test 1 < 2 is
      // true and a is 1 * -6 + 272 = 266. After the second pass z is 2 and a is 272, which ends
      // the loop. An empty f is never handled here, because the first SetItem would already fail
      // on f[0].
      int num2 = z < f.Count ? 1 : 0;
      a = num2 * -6 + 272;
    }

    /// <summary>
    /// Inspects the static CryptoConfigStart member of GetClassLayoutSafePEFileHandle and routes on
    /// whether it is null. All ref slots are left untouched and the return is always null.
    /// </summary>
    private static List<AppIdToBaseTransform.ReadBlockTryUpdate> GRSA(
      ref
      #nullable enable
      int a,
      #nullable disable
      ref int b,
      ref
      #nullable enable
      int c,
      Exception d,
      ref
      #nullable disable
      List<AppIdToBaseTransform.ReadBlockTryUpdate> e,
      ref
      #nullable enable
      string f,
      ref
      #nullable disable
      string[] g,
      ref
      #nullable enable
      object i,
      ref
      #nullable disable
      string j,
      ref Py.GILState k,
      ref
      #nullable enable
      object l,
      ref
      #nullable disable
      object m,
      ref
      #nullable enable
      object n,
      ref IEnumerator o,
      ref
      #nullable disable
      object p,
      ref
      #nullable enable
      object q,
      ref
      #nullable disable
      string r,
      ref
      #nullable enable
      Dictionary<string, (string, string)> s,
      ref
      #nullable disable
      Regex t,
      ref
      #nullable enable
      IEnumerator u,
      ref
      #nullable disable
      string v,
      ref
      #nullable enable
      string w,
      ref
      #nullable disable
      string x,
      ref
      #nullable enable
      IDisposable y,
      ref
      #nullable disable
      Dictionary<string, (string, string)> z,
      ref
      #nullable enable
      bool aa,
      ref
      #nullable disable
      string[] ab,
      ref
      #nullable enable
      int ac,
      ref
      #nullable disable
      string ad,
      ref
      #nullable enable
      Match ae,
      ref
      #nullable disable
      int af,
      ref
      #nullable enable
      int ag,
      ref
      #nullable disable
      int ah,
      ref int ai,
      ref
      #nullable enable
      object aj,
      ref
      #nullable disable
      string ak,
      ref
      #nullable enable
      string al,
      ref
      #nullable disable
      bool am,
      ref
      #nullable enable
      string an,
      ref
      #nullable disable
      string ao,
      ref
      #nullable enable
      List<string> ap,
      ref object aq,
      ref object ar,
      ref object as_,
      ref object at,
      ref
      #nullable disable
      List<string> au,
      ref object av,
      ref object aw,
      ref
      #nullable enable
      IEnumerator ax,
      ref
      #nullable disable
      object ay,
      ref
      #nullable enable
      int az,
      ref string ba,
      ref
      #nullable disable
      bool bb,
      ref
      #nullable enable
      string bc,
      CodeIDEPythonComponent bd)
    {
      // A null member gives 0 * 1 + 111 = 111 and a non-null member gives 112.
      int num = GetClassLayoutSafePEFileHandle.CryptoConfigStart == null ? 0 : 1;
      a = num * 1 + 111;
      return (List<AppIdToBaseTransform.ReadBlockTryUpdate>) null;
    }

    /// <summary>
    /// Reads entry az of the string list ap into ba. It then branches on whether the dictionary z
    /// has any entries.
    /// </summary>
    private static List<AppIdToBaseTransform.ReadBlockTryUpdate> SafeCspKeyHandleJAPAN(
      ref
      #nullable enable
      int a,
      #nullable disable
      ref int b,
      ref
      #nullable enable
      int c,
      Exception d,
      ref
      #nullable disable
      List<AppIdToBaseTransform.ReadBlockTryUpdate> e,
      ref
      #nullable enable
      string f,
      ref
      #nullable disable
      string[] g,
      ref
      #nullable enable
      object i,
      ref
      #nullable disable
      string j,
      ref Py.GILState k,
      ref
      #nullable enable
      object l,
      ref
      #nullable disable
      object m,
      ref
      #nullable enable
      object n,
      ref IEnumerator o,
      ref
      #nullable disable
      object p,
      ref
      #nullable enable
      object q,
      ref
      #nullable disable
      string r,
      ref
      #nullable enable
      Dictionary<string, (string, string)> s,
      ref
      #nullable disable
      Regex t,
      ref
      #nullable enable
      IEnumerator u,
      ref
      #nullable disable
      string v,
      ref
      #nullable enable
      string w,
      ref
      #nullable disable
      string x,
      ref
      #nullable enable
      IDisposable y,
      ref
      #nullable disable
      Dictionary<string, (string, string)> z,
      ref
      #nullable enable
      bool aa,
      ref
      #nullable disable
      string[] ab,
      ref
      #nullable enable
      int ac,
      ref
      #nullable disable
      string ad,
      ref
      #nullable enable
      Match ae,
      ref
      #nullable disable
      int af,
      ref
      #nullable enable
      int ag,
      ref
      #nullable disable
      int ah,
      ref int ai,
      ref
      #nullable enable
      object aj,
      ref
      #nullable disable
      string ak,
      ref
      #nullable enable
      string al,
      ref
      #nullable disable
      bool am,
      ref
      #nullable enable
      string an,
      ref
      #nullable disable
      string ao,
      ref
      #nullable enable
      List<string> ap,
      ref object aq,
      ref object ar,
      ref object as_,
      ref object at,
      ref
      #nullable disable
      List<string> au,
      ref object av,
      ref object aw,
      ref
      #nullable enable
      IEnumerator ax,
      ref
      #nullable disable
      object ay,
      ref
      #nullable enable
      int az,
      ref string ba,
      ref
      #nullable disable
      bool bb,
      ref
      #nullable enable
      string bc,
      CodeIDEPythonComponent bd)
    {
      // az must satisfy 0 <= az < ap.Count, otherwise ArgumentOutOfRangeException is thrown before
      // any code is written. ap is the list that CompoundAceILOnly creates.
      string str = ap[az];
      ba = str;
      // A non-empty z gives 0 * 2 + 185 = 185 and an empty z gives 187. The item has already been
      // copied into ba in both cases.
      int num = z.Count > 0 ? 0 : 1;
      a = num * 2 + 185;
      return (List<AppIdToBaseTransform.ReadBlockTryUpdate>) null;
    }

    /// <summary>
    /// Its only effect is to set b to 4 and return null, and it leaves a unchanged.
    /// </summary>
    private static List<AppIdToBaseTransform.ReadBlockTryUpdate> EventListenerSerializable(
      ref
      #nullable enable
      int a,
      #nullable disable
      ref int b,
      ref
      #nullable enable
      int c,
      Exception d,
      ref
      #nullable disable
      List<AppIdToBaseTransform.ReadBlockTryUpdate> e,
      ref
      #nullable enable
      string f,
      ref
      #nullable disable
      string[] g,
      ref
      #nullable enable
      object i,
      ref
      #nullable disable
      string j,
      ref Py.GILState k,
      ref
      #nullable enable
      object l,
      ref
      #nullable disable
      object m,
      ref
      #nullable enable
      object n,
      ref IEnumerator o,
      ref
      #nullable disable
      object p,
      ref
      #nullable enable
      object q,
      ref
      #nullable disable
      string r,
      ref
      #nullable enable
      Dictionary<string, (string, string)> s,
      ref
      #nullable disable
      Regex t,
      ref
      #nullable enable
      IEnumerator u,
      ref
      #nullable disable
      string v,
      ref
      #nullable enable
      string w,
      ref
      #nullable disable
      string x,
      ref
      #nullable enable
      IDisposable y,
      ref
      #nullable disable
      Dictionary<string, (string, string)> z,
      ref
      #nullable enable
      bool aa,
      ref
      #nullable disable
      string[] ab,
      ref
      #nullable enable
      int ac,
      ref
      #nullable disable
      string ad,
      ref
      #nullable enable
      Match ae,
      ref
      #nullable disable
      int af,
      ref
      #nullable enable
      int ag,
      ref
      #nullable disable
      int ah,
      ref int ai,
      ref
      #nullable enable
      object aj,
      ref
      #nullable disable
      string ak,
      ref
      #nullable enable
      string al,
      ref
      #nullable disable
      bool am,
      ref
      #nullable enable
      string an,
      ref
      #nullable disable
      string ao,
      ref
      #nullable enable
      List<string> ap,
      ref object aq,
      ref object ar,
      ref object as_,
      ref object at,
      ref
      #nullable disable
      List<string> au,
      ref object av,
      ref object aw,
      ref
      #nullable enable
      IEnumerator ax,
      ref
      #nullable disable
      object ay,
      ref
      #nullable enable
      int az,
      ref string ba,
      ref
      #nullable disable
      bool bb,
      ref
      #nullable enable
      string bc,
      CodeIDEPythonComponent bd)
    {
      b = 4;
      return (List<AppIdToBaseTransform.ReadBlockTryUpdate>) null;
    }

    /// <summary>
    /// Returns false and sets b to 0. The hash set g and the remaining parameters are not used.
    /// </summary>
    private static bool DaylightNameEvidenceTypeGenerated(
      ref
      #nullable enable
      int a,
      #nullable disable
      ref int b,
      ref
      #nullable enable
      int c,
      Exception d,
      ref
      #nullable disable
      string e,
      ref
      #nullable enable
      object f,
      ref
      #nullable disable
      HashSet<string> g,
      ref
      #nullable enable
      GlobalizationExtensionsResolveRef.LocalSigWmiGuidObject i,
      ref
      #nullable disable
      IEnumerator<string> j,
      ref
      #nullable enable
      string k,
      ref
      #nullable disable
      string l,
      ref
      #nullable enable
      bool m,
      CodeIDEPythonComponent n)
    {
      bool flag = false;
      b = 0;
      return flag;
    }

    /// <summary>
    /// Saves the current item of the enumerator p into q. It then chooses the next step from
    /// whether a static member of getHostDllCurrentEncoding is null.
    /// </summary>
    private static bool EventSourceCreatedEventArgsReleaseWriterLock(
      ref
      #nullable enable
      int a,
      #nullable disable
      ref int b,
      ref
      #nullable enable
      int c,
      Exception d,
      ref
      #nullable disable
      string e,
      ref
      #nullable enable
      string f,
      ref
      #nullable disable
      HashSet<string> g,
      ref
      #nullable enable
      Py.GILState i,
      ref
      #nullable disable
      object j,
      ref object k,
      ref object l,
      ref object m,
      ref
      #nullable enable
      IEnumerator n,
      ref
      #nullable disable
      object o,
      ref IEnumerator p,
      ref object q,
      ref
      #nullable enable
      string r,
      ref
      #nullable disable
      IDisposable s,
      ref
      #nullable enable
      int t,
      ref
      #nullable disable
      string u,
      ref
      #nullable enable
      bool v,
      ref
      #nullable disable
      string w,
      CodeIDEPythonComponent x)
    {
      // p must already be positioned on an element by a successful MoveNext. No advance happens in
      // this step, so the caller controls iteration.
      object current = p.Current;
      q = current;
      // A null member gives 354 and a non-null member gives 355. The saved item in q is kept
      // either way.
      int num = getHostDllCurrentEncoding.getIsBackgroundFUNCNONVIRTUAL == null ? 0 : 1;
      a = num * 1 + 354;
      return false;
    }

    /// <summary>
    /// Like several siblings, it only sets b to 4 and returns null.
    /// </summary>
    private static List<AppIdToBaseTransform.ReadBlockTryUpdate> DynamicDaylightTimeDisabledReadFromUnderlyingStreamAsyncd(
      ref
      #nullable enable
      int a,
      #nullable disable
      ref int b,
      ref
      #nullable enable
      int c,
      Exception d,
      ref
      #nullable disable
      List<AppIdToBaseTransform.ReadBlockTryUpdate> e,
      ref
      #nullable enable
      string f,
      ref
      #nullable disable
      string[] g,
      ref
      #nullable enable
      object i,
      ref
      #nullable disable
      string j,
      ref Py.GILState k,
      ref
      #nullable enable
      object l,
      ref
      #nullable disable
      object m,
      ref
      #nullable enable
      object n,
      ref IEnumerator o,
      ref
      #nullable disable
      object p,
      ref
      #nullable enable
      object q,
      ref
      #nullable disable
      string r,
      ref
      #nullable enable
      Dictionary<string, (string, string)> s,
      ref
      #nullable disable
      Regex t,
      ref
      #nullable enable
      IEnumerator u,
      ref
      #nullable disable
      string v,
      ref
      #nullable enable
      string w,
      ref
      #nullable disable
      string x,
      ref
      #nullable enable
      IDisposable y,
      ref
      #nullable disable
      Dictionary<string, (string, string)> z,
      ref
      #nullable enable
      bool aa,
      ref
      #nullable disable
      string[] ab,
      ref
      #nullable enable
      int ac,
      ref
      #nullable disable
      string ad,
      ref
      #nullable enable
      Match ae,
      ref
      #nullable disable
      int af,
      ref
      #nullable enable
      int ag,
      ref
      #nullable disable
      int ah,
      ref int ai,
      ref
      #nullable enable
      object aj,
      ref
      #nullable disable
      string ak,
      ref
      #nullable enable
      string al,
      ref
      #nullable disable
      bool am,
      ref
      #nullable enable
      string an,
      ref
      #nullable disable
      string ao,
      ref
      #nullable enable
      List<string> ap,
      ref object aq,
      ref object ar,
      ref object as_,
      ref object at,
      ref
      #nullable disable
      List<string> au,
      ref object av,
      ref object aw,
      ref
      #nullable enable
      IEnumerator ax,
      ref
      #nullable disable
      object ay,
      ref
      #nullable enable
      int az,
      ref string ba,
      ref
      #nullable disable
      bool bb,
      ref
      #nullable enable
      string bc,
      CodeIDEPythonComponent bd)
    {
      b = 4;
      return (List<AppIdToBaseTransform.ReadBlockTryUpdate>) null;
    }

    /// <summary>
    /// Obtains a Process object for the running process, stores it in e and sets the next step to
    /// 600 minus 32, that is 568. The other slots stay as they were.
    /// </summary>
    private static string LogicalCallContextOther(
      ref
      #nullable enable
      int a,
      #nullable disable
      ref int b,
      ref
      #nullable enable
      int c,
      Exception d,
      ref
      #nullable disable
      Process e,
      ref
      #nullable enable
      object f,
      ref
      #nullable disable
      Regex g,
      ref
      #nullable enable
      IEnumerator i,
      ref
      #nullable disable
      string j,
      ref
      #nullable enable
      string k,
      ref
      #nullable disable
      string l,
      ref IDisposable m)
    {
      // Process.GetCurrentProcess creates a new Process component on each call, so e refers to a
      // fresh object. Because Process is IDisposable, the object in e stays live until whoever
      // holds it disposes it.
      Process currentProcess = Process.GetCurrentProcess();
      e = currentProcess;
      a = 568;
      return (string) null;
    }

    /// <summary>
    /// Routes on the flag f. The task slot g is not read and the return is always null.
    /// </summary>
    private static Task IsSuffixgetIsSecuritySafeCritical(
      ref
      #nullable enable
      int a,
      #nullable disable
      ref int b,
      ref
      #nullable enable
      int c,
      Exception d,
      ref
      #nullable disable
      object e,
      ref
      #nullable enable
      bool f,
      ref
      #nullable disable
      Task g,
      CodeIDEPythonComponent i)
    {
      // A true f gives 0 * 1 + 497 = 497 and a false f gives 498.
      int num = f ? 0 : 1;
      a = num * 1 + 497;
      return (Task) null;
    }

    /// <summary>
    /// Maps the Type of entry m in getStackTraceIsClrTypeNamespace through a helper and stores the
    /// result in n. It then checks the separate counter l against the component's output parameter
    /// count. The two counters are independent, so m is assumed to be a valid index while l drives
    /// the branch.
    /// </summary>
    private static void OwnerDefaultedNumberLock(
      ref
      #nullable enable
      int a,
      #nullable disable
      ref int b,
      ref
      #nullable enable
      int c,
      ref
      #nullable disable
      List<AppIdToBaseTransform.ReadBlockTryUpdate> d,
      ref
      #nullable enable
      List<AppIdToBaseTransform.ReadBlockTryUpdate> e,
      ref
      #nullable disable
      int f,
      ref int g,
      ref
      #nullable enable
      System.Type i,
      ref
      #nullable disable
      IGH_Param j,
      ref IGH_Param k,
      ref int l,
      ref int m,
      ref
      #nullable enable
      Type n,
      ref
      #nullable disable
      IGH_Param o,
      ref IGH_Param p,
      ref
      #nullable enable
      object q,
      CodeIDEPythonComponent r)
    {
      // m must lie inside getStackTraceIsClrTypeNamespace. TraceLevelgetLocal is the step that
      // performs that bound check before this one uses the index.
      System.Type type = GREGORIANStubHelpers.IsCanonicalByteTokenEncoding.addProcessExitFUNCFLAGFBINDABLE(r.getStackTraceIsClrTypeNamespace[m].Type);
      n = type;
      // With two outputs and l = 1 the test is true and a becomes 0 * 3 + 217 = 217. With l = 2 it
      // becomes 220.
      int num = l < r.Params.Output.Count ? 0 : 1;
      a = num * 3 + 217;
    }

    /// <summary>
    /// Sets b to 4 and returns null, with no other effect.
    /// </summary>
    private static List<AppIdToBaseTransform.ReadBlockTryUpdate> DeploymentCallContext(
      ref
      #nullable enable
      int a,
      #nullable disable
      ref int b,
      ref
      #nullable enable
      int c,
      Exception d,
      ref
      #nullable disable
      List<AppIdToBaseTransform.ReadBlockTryUpdate> e,
      ref
      #nullable enable
      string f,
      ref
      #nullable disable
      string[] g,
      ref
      #nullable enable
      object i,
      ref
      #nullable disable
      string j,
      ref Py.GILState k,
      ref
      #nullable enable
      object l,
      ref
      #nullable disable
      object m,
      ref
      #nullable enable
      object n,
      ref IEnumerator o,
      ref
      #nullable disable
      object p,
      ref
      #nullable enable
      object q,
      ref
      #nullable disable
      string r,
      ref
      #nullable enable
      Dictionary<string, (string, string)> s,
      ref
      #nullable disable
      Regex t,
      ref
      #nullable enable
      IEnumerator u,
      ref
      #nullable disable
      string v,
      ref
      #nullable enable
      string w,
      ref
      #nullable disable
      string x,
      ref
      #nullable enable
      IDisposable y,
      ref
      #nullable disable
      Dictionary<string, (string, string)> z,
      ref
      #nullable enable
      bool aa,
      ref
      #nullable disable
      string[] ab,
      ref
      #nullable enable
      int ac,
      ref
      #nullable disable
      string ad,
      ref
      #nullable enable
      Match ae,
      ref
      #nullable disable
      int af,
      ref
      #nullable enable
      int ag,
      ref
      #nullable disable
      int ah,
      ref int ai,
      ref
      #nullable enable
      object aj,
      ref
      #nullable disable
      string ak,
      ref
      #nullable enable
      string al,
      ref
      #nullable disable
      bool am,
      ref
      #nullable enable
      string an,
      ref
      #nullable disable
      string ao,
      ref
      #nullable enable
      List<string> ap,
      ref object aq,
      ref object ar,
      ref object as_,
      ref object at,
      ref
      #nullable disable
      List<string> au,
      ref object av,
      ref object aw,
      ref
      #nullable enable
      IEnumerator ax,
      ref
      #nullable disable
      object ay,
      ref
      #nullable enable
      int az,
      ref string ba,
      ref
      #nullable disable
      bool bb,
      ref
      #nullable enable
      string bc,
      CodeIDEPythonComponent bd)
    {
      b = 4;
      return (List<AppIdToBaseTransform.ReadBlockTryUpdate>) null;
    }

    /// <summary>
    /// Ignores the reader s and every ref slot except b and c, which it sets to 6 and 449. It
    /// always returns false.
    /// </summary>
    private static bool AppDomainIDgetApplicationName(
      ref
      #nullable enable
      int a,
      #nullable disable
      ref int b,
      ref
      #nullable enable
      int c,
      Exception d,
      ref
      #nullable disable
      object e,
      ref
      #nullable enable
      byte[] f,
      ref
      #nullable disable
      CodeIDEPythonComponent.GetFieldNameReflectedType g,
      ref
      #nullable enable
      Version i,
      ref
      #nullable disable
      int j,
      ref
      #nullable enable
      Task k,
      ref TaskAwaiter l,
      ref Py.GILState m,
      ref
      #nullable disable
      RhinoDoc n,
      ref
      #nullable enable
      GH_Document o,
      ref
      #nullable disable
      PyObject p,
      ref
      #nullable enable
      Exception q,
      CodeIDEPythonComponent r,
      GH_IReader s)
    {
      b = 6;
      c = 449;
      return false;
    }

    /// <summary>
    /// Builds the list of search folders in d in a fixed order. Folders derived from the path in
    /// rhinoPyPath come first, then one platform-specific folder, then the folders from
    /// getNextSpinWillYieldRequestedExecutionLevelUIAccess. Blank entries from the first two
    /// sources are skipped, but duplicates are not removed, so the same folder can appear twice.
    /// The list is delivered through d and the return value is always null.
    /// </summary>
    private static List<string> TwoLetterISOLanguageNameOutOfMemory(
      ref
      #nullable enable
      int a,
      #nullable disable
      ref int b,
      ref
      #nullable enable
      int c,
      ref
      #nullable disable
      List<string> d,
      ref
      #nullable enable
      string e,
      ref StringComparer f,
      CodeIDEPythonComponent g)
    {
      // The Windows check is made once and reused twice: to pick the platform folder and to form
      // the step code.
      bool flag = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
      // A new list is created on every call, so entries from an earlier run never carry over into
      // d.
      List<string> stringList = new List<string>();
      d = stringList;
      // The static rhinoPyPath is overwritten here as a side effect. Code elsewhere that reads it
      // sees the value from the latest call.
      rhinoPyPath = getAvailableWaitHandlegetAppDomainInitializer();
      // IsNullOrWhiteSpace rejects null, "" and all-space values. In those cases
      // SaveCompletedNextDouble is never called, and no folders come from the first source.
      if (!string.IsNullOrWhiteSpace(rhinoPyPath))
        d.AddRange((IEnumerable<string>) g.SaveCompletedNextDouble(rhinoPyPath));
      // Only one of the two lookups runs, chosen by the Windows check, and its result is kept in e
      // for the caller as well as added to the list.
      string propertyValueFromBooleanString = flag ? CharSetAutoReadWriteTask() : GetManifestResourceNamesXml();
      e = propertyValueFromBooleanString;
      if (!string.IsNullOrWhiteSpace(e))
        d.Add(e);
      // This source is appended without a blank check. Whatever collection the helper returns is
      // added as given, and AddRange throws if it is null.
      d.AddRange((IEnumerable<string>) g.getNextSpinWillYieldRequestedExecutionLevelUIAccess());
      // On Windows the code is 1 * 1 + 705 = 706; on other platforms it is 705.
      int num = (flag ? 1 : 0) * 1 + 705;
      a = num;
      return (List<string>) null;
    }

    /// <summary>
    /// Checks whether the class-level runtime info has a PythonHome value and encodes the answer in
    /// a. The handler f and the slot d are not used.
    /// </summary>
    private static void EndsWithsetDenySetInstance(
      ref
      #nullable enable
      int a,
      #nullable disable
      ref int b,
      ref
      #nullable enable
      int c,
      ref AddChannelgetBaseUtcOffset d,
      ref
      #nullable disable
      object e,
      ref DefaultInterpolatedStringHandler f,
      CodeIDEPythonComponent g)
    {
      // A null or empty PythonHome gives 515 and any other value gives 514. A value of only spaces
      // counts as present here. pyRuntimeInfo must be non-null, or reading PythonHome throws
      // NullReferenceException.
      int num = string.IsNullOrEmpty(pyRuntimeInfo.PythonHome) ? 1 : 0;
      a = num * 1 + 514;
    }

    /// <summary>
    /// Kills the process passed in e, then sets b to 4 and c to 327.
    /// </summary>
    private static void ZoneObjectBegin(
      ref
      #nullable enable
      int a,
      #nullable disable
      ref int b,
      ref
      #nullable enable
      int c,
      Exception d,
      Process e)
    {
      // Process.Kill asks the operating system to end the process immediately, without letting it
      // run any cleanup. If e is null, NullReferenceException is thrown before b and c change.
      e.Kill();
      b = 4;
      c = 327;
    }

    /// <summary>
    /// Writes the component's script to disk and sets b to 0. The folder comes from
    /// GetScriptFolderPath and the file name part from GetComponentIdentifier.
    /// </summary>
    private static void IsPrivateStopped(
      ref
      #nullable enable
      int a,
      #nullable disable
      ref int b,
      ref int c,
      ref
      #nullable enable
      object d,
      CodeIDEPythonComponent e)
    {
      // The folder path is computed on every call rather than cached, so a change in what
      // GetScriptFolderPath returns affects the next write.
      e.WriteScriptFile(e.GetScriptFolderPath(), e.GetComponentIdentifier);
      b = 0;
    }

    /// <summary>
    /// Bound check for a loop over the string array ab, using ac as the index. Nothing else is read
    /// or written.
    /// </summary>
    private static List<AppIdToBaseTransform.ReadBlockTryUpdate> EventRegistrationTokenListWithCountGetRefTypeOfImplType(
      ref
      #nullable enable
      int a,
      #nullable disable
      ref int b,
      ref
      #nullable enable
      int c,
      Exception d,
      ref
      #nullable disable
      List<AppIdToBaseTransform.ReadBlockTryUpdate> e,
      ref
      #nullable enable
      string f,
      ref
      #nullable disable
      string[] g,
      ref
      #nullable enable
      object i,
      ref
      #nullable disable
      string j,
      ref Py.GILState k,
      ref
      #nullable enable
      object l,
      ref
      #nullable disable
      object m,
      ref
      #nullable enable
      object n,
      ref IEnumerator o,
      ref
      #nullable disable
      object p,
      ref
      #nullable enable
      object q,
      ref
      #nullable disable
      string r,
      ref
      #nullable enable
      Dictionary<string, (string, string)> s,
      ref
      #nullable disable
      Regex t,
      ref
      #nullable enable
      IEnumerator u,
      ref
      #nullable disable
      string v,
      ref
      #nullable enable
      string w,
      ref
      #nullable disable
      string x,
      ref
      #nullable enable
      IDisposable y,
      ref
      #nullable disable
      Dictionary<string, (string, string)> z,
      ref
      #nullable enable
      bool aa,
      ref
      #nullable disable
      string[] ab,
      ref
      #nullable enable
      int ac,
      ref
      #nullable disable
      string ad,
      ref
      #nullable enable
      Match ae,
      ref
      #nullable disable
      int af,
      ref
      #nullable enable
      int ag,
      ref
      #nullable disable
      int ah,
      ref int ai,
      ref
      #nullable enable
      object aj,
      ref
      #nullable disable
      string ak,
      ref
      #nullable enable
      string al,
      ref
      #nullable disable
      bool am,
      ref
      #nullable enable
      string an,
      ref
      #nullable disable
      string ao,
      ref
      #nullable enable
      List<string> ap,
      ref object aq,
      ref object ar,
      ref object as_,
      ref object at,
      ref
      #nullable disable
      List<string> au,
      ref object av,
      ref object aw,
      ref
      #nullable enable
      IEnumerator ax,
      ref
      #nullable disable
      object ay,
      ref
      #nullable enable
      int az,
      ref string ba,
      ref
      #nullable disable
      bool bb,
      ref
      #nullable enable
      string bc,
      CodeIDEPythonComponent bd)
    {
      // With ab.Length = 3 and ac = 1 the result is 1 * -7 + 87 = 80, which continues the loop.
      // Once ac reaches 3 the result is 87. A null ab throws NullReferenceException.
      int num = ac < ab.Length ? 1 : 0;
      a = num * -7 + 87;
      return (List<AppIdToBaseTransform.ReadBlockTryUpdate>) null;
    }

    /// <summary>
    /// Sets the next step to 317 and does nothing else. The Python object m, the data access n and
    /// the index o are not used.
    /// </summary>
    private static void IMPFASTFLOWASMCACHE(
      ref
      #nullable enable
      int a,
      #nullable disable
      ref int b,
      ref int c,
      Exception d,
      ref List<PyObject> e,
      ref List<object> f,
      ref Type g,
      ref List<object> i,
      ref List<PyObject>.Enumerator j,
      ref object k,
      ref object l,
      PyObject m,
      IGH_DataAccess n,
      int o)
    {
      a = 317;
    }

    /// <summary>
    /// Sets the next step to 672 and returns null. None of the list or enumerator slots are
    /// touched.
    /// </summary>
    private static List<string> ClaimTypesTracingStatusChangedEventArgs(
      ref int a,
      ref int b,
      ref int c,
      Exception d,
      ref List<string> e,
      ref bool f,
      ref string g,
      ref object i,
      ref IEnumerator<string> j,
      ref string k,
      ref string l,
      ref string m)
    {
      a = 672;
      return (List<string>) null;
    }

    /// <summary>
    /// Starts a fresh list in ap, which later steps index with az. It then routes on whether the
    /// static CreateSubdirectoryremoveTypeResolve member is null.
    /// </summary>
    private static List<AppIdToBaseTransform.ReadBlockTryUpdate> CompoundAceILOnly(
      ref
      #nullable enable
      int a,
      #nullable disable
      ref int b,
      ref
      #nullable enable
      int c,
      Exception d,
      ref
      #nullable disable
      List<AppIdToBaseTransform.ReadBlockTryUpdate> e,
      ref
      #nullable enable
      string f,
      ref
      #nullable disable
      string[] g,
      ref
      #nullable enable
      object i,
      ref
      #nullable disable
      string j,
      ref Py.GILState k,
      ref
      #nullable enable
      object l,
      ref
      #nullable disable
      object m,
      ref
      #nullable enable
      object n,
      ref IEnumerator o,
      ref
      #nullable disable
      object p,
      ref
      #nullable enable
      object q,
      ref
      #nullable disable
      string r,
      ref
      #nullable enable
      Dictionary<string, (string, string)> s,
      ref
      #nullable disable
      Regex t,
      ref
      #nullable enable
      IEnumerator u,
      ref
      #nullable disable
      string v,
      ref
      #nullable enable
      string w,
      ref
      #nullable disable
      string x,
      ref
      #nullable enable
      IDisposable y,
      ref
      #nullable disable
      Dictionary<string, (string, string)> z,
      ref
      #nullable enable
      bool aa,
      ref
      #nullable disable
      string[] ab,
      ref
      #nullable enable
      int ac,
      ref
      #nullable disable
      string ad,
      ref
      #nullable enable
      Match ae,
      ref
      #nullable disable
      int af,
      ref
      #nullable enable
      int ag,
      ref
      #nullable disable
      int ah,
      ref int ai,
      ref
      #nullable enable
      object aj,
      ref
      #nullable disable
      string ak,
      ref
      #nullable enable
      string al,
      ref
      #nullable disable
      bool am,
      ref
      #nullable enable
      string an,
      ref
      #nullable disable
      string ao,
      ref
      #nullable enable
      List<string> ap,
      ref object aq,
      ref object ar,
      ref object as_,
      ref object at,
      ref
      #nullable disable
      List<string> au,
      ref object av,
      ref object aw,
      ref
      #nullable enable
      IEnumerator ax,
      ref
      #nullable disable
      object ay,
      ref
      #nullable enable
      int az,
      ref string ba,
      ref
      #nullable disable
      bool bb,
      ref
      #nullable enable
      string bc,
      CodeIDEPythonComponent bd)
    {
      // Any list that ap held before is replaced rather than cleared, so other holders of the old
      // list still see its contents.
      List<string> stringList = new List<string>();
      ap = stringList;
      // A null member gives 103 and a non-null member gives 104. The new empty list is in place in
      // both cases.
      int num = GetClassLayoutSafePEFileHandle.CreateSubdirectoryremoveTypeResolve == null ? 0 : 1;
      a = num * 1 + 103;
      return (List<AppIdToBaseTransform.ReadBlockTryUpdate>) null;
    }

    /// <summary>
    /// Tests whether the string l is already in the list e and encodes the answer in a.
    /// </summary>
    private static List<string> AsyncFlowControlHostExecutionContextManager(
      ref
      #nullable enable
      int a,
      #nullable disable
      ref int b,
      ref
      #nullable enable
      int c,
      Exception d,
      ref
      #nullable disable
      List<string> e,
      ref
      #nullable enable
      bool f,
      ref
      #nullable disable
      string g,
      ref
      #nullable enable
      object i,
      ref
      #nullable disable
      IEnumerator<string> j,
      ref
      #nullable enable
      string k,
      ref
      #nullable disable
      string l,
      ref
      #nullable enable
      string m)
    {
      // List<string>.Contains compares with the default string equality, which is case-sensitive
      // and ordinal. For example, "Lib" and "lib" count as different entries. A present entry
      // gives 689 and an absent one gives 688. A null e throws NullReferenceException.
      int num = e.Contains(l) ? 1 : 0;
      a = num * 1 + 688;
      return (List<string>) null;
    }
  }
}
